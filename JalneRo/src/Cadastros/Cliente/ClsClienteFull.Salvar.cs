/*
 * Inserts a new client row into PostgreSQL, then saves the client's child collections, hash data
 * and any loyalty points inside one transaction that is committed only if every step succeeds.
 * When Codigo is blank, the database supplies the code and the INSERT returns it; otherwise the
 * given code is inserted and only the id comes back. On any failure the transaction is rolled back
 * and Codigo is restored. After a successful commit the client is linked to its in-memory price
 * table and, on request, the call blocks until the in-memory client list contains this id.
 */
using System;
using System.Diagnostics;
using System.Linq;
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.PlanoFidelidade;
using JalneRo.Cadastros.ImpressaoDigital;
using JalneRo.Comercial.Negociacao;
using JalneRo.Relatorios.Fiscal.Sintegra;
using JalneRo.Padroes;
using JalneRo.Relatorios.Fiscal.Sped;
using JalneRo.Relatorios.Ficha.ClienteImpresso;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using FenvoVex.Componentes.Controles.BuscaCep;
using FenvoVex.Componentes.Controles.Endereco;
using FenvoVex.Componentes.Fone;
using FenvoVex.Extensions;
using GarriLor.NFe;
using GarvoTro.NFSe.Entities;
using GarvoTro.Padroes.Repositories;

namespace JalneRo.Cadastros.Cliente
{
    public partial class ClsClienteFull : ClsCliente,
        QualaRio.Cliente.ICliente, INFeParticipante, INegociacaoCliente,
        IRelClienteImpresso, ISpedParticipante, ISintegraParticipante, ICliente, IFrmModeloBuscaItem,
        IImpressaoDigitalPessoa, IDataTreatment, IEnderecoCEP, INFSeTomador, IBaseEntity
    {
        /// <summary>
        /// pAguardarCarregarEmMemoria makes the call poll the in-memory client list for up to 10
        /// seconds after the commit. A timeout is thrown only after the row has already been
        /// committed.
        /// </summary>
        public void Save(bool pAguardarCarregarEmMemoria = false)
        {
            // Validation runs before any SQL is built or any transaction starts, so a rejected
            // client leaves no partial work behind.
            Validar();
            NpgsqlCommand iComandoSQL = new NpgsqlCommand();
            iComandoSQL.CommandText = @"INSERT INTO cliente( ";
            // The blank-code test here must match the ones at the VALUES list, the parameter and
            // the RETURNING clause, or the column and value lists fall out of step. A code of "
            // " counts as blank.
            if (Codigo != null && Codigo.Trim().Length > 0) iComandoSQL.CommandText += "cliente_codigo, ";
            iComandoSQL.CommandText += @"nome, apelido, inativo, data_inicio_atividade,
                                        fone, obs, id_cidade, logradouro, numero, complemento, bairro, cep,
                                        ponto_referencia, email, site, id_ramo_atividade, razao_social, cnpj, 
                                        insc_estadual, insc_municipal, tipo_contribuinte, suframa, id_profissao, cpf, rg, data_nascimento, nome_pai, nome_mae, 
                                        pessoa_fisica, limite_credito, assinado, conjuge, id_tabela_preco, 
                                        id_cartao_fidelidade, desconto, excecao_notificacao_ultima_verificacao,
                                        id_cliente_tray, id_plano_fidelidade) VALUES (
                                        ";
            // The placeholder is added only with the column above, so both lists keep the same
            // count and order.
            if (Codigo != null && Codigo.Trim().Length > 0) iComandoSQL.CommandText += "@cliente_codigo, ";
            iComandoSQL.CommandText += @"@nome, @apelido, @inativo, @data_inicio_atividade, @fone, @obs, @id_cidade, @logradouro, 
                                    @numero, @complemento, @bairro, @cep, @ponto_referencia, @email, @site, @id_ramo_atividade, 
                                    @razao_social, @cnpj, @insc_estadual, @insc_municipal, @tipo_contribuinte, @suframa, @id_profissao, @cpf, @rg, @data_nascimento, @nome_pai, 
                                    @nome_mae, @pessoa_fisica, @limite_credito, @assinado, @conjuge, @id_tabela_preco,
                                    @id_cartao_fidelidade, @desconto, @excecao_notificacao_ultima_verificacao, @id_cliente_tray, @id_plano_fidelidade) 
                                    RETURNING id_cliente";
            // With no code, RETURNING becomes "id_cliente, cliente_codigo", so the reader below
            // gets the new id at column 0 and the database-assigned code at column 1. With a code,
            // only id_cliente is returned and read as a scalar.
            if (Codigo == null || Codigo.Trim().Length == 0) iComandoSQL.CommandText += ", cliente_codigo";
            iComandoSQL.CommandText += @";";

            // The stored code is trimmed: " 0042 " is saved as "0042".
            if (Codigo != null && Codigo.Trim().Length > 0) iComandoSQL.Parameters.Add("@cliente_codigo", NpgsqlDbType.Text).Value = Codigo.Trim();
            // These parameters are declared without values first, and each is given a value below
            // only when its source field has content. A blank or whitespace-only string leaves the
            // parameter without an assigned value instead of storing an empty string.
            iComandoSQL.Parameters.Add("@nome", NpgsqlDbType.Text);
            iComandoSQL.Parameters.Add("@apelido", NpgsqlDbType.Text);
            iComandoSQL.Parameters.Add("@inativo", NpgsqlDbType.Boolean);
            iComandoSQL.Parameters.Add("@data_inicio_atividade", NpgsqlDbType.Date);
            iComandoSQL.Parameters.Add("@fone", NpgsqlDbType.Array | NpgsqlDbType.Text);
            iComandoSQL.Parameters.Add("@obs", NpgsqlDbType.Text);
            iComandoSQL.Parameters.Add("@id_cidade", NpgsqlDbType.Bigint);
            iComandoSQL.Parameters.Add("@logradouro", NpgsqlDbType.Text);
            iComandoSQL.Parameters.Add("@numero", NpgsqlDbType.Text);
            iComandoSQL.Parameters.Add("@complemento", NpgsqlDbType.Text);
            iComandoSQL.Parameters.Add("@bairro", NpgsqlDbType.Text);
            iComandoSQL.Parameters.Add("@cep", NpgsqlDbType.Text);
            iComandoSQL.Parameters.Add("@ponto_referencia", NpgsqlDbType.Text);
            iComandoSQL.Parameters.Add("@email", NpgsqlDbType.Text);
            iComandoSQL.Parameters.Add("@site", NpgsqlDbType.Text);
            iComandoSQL.Parameters.Add("@pessoa_fisica", NpgsqlDbType.Boolean);
            iComandoSQL.Parameters.Add("@insc_estadual", NpgsqlDbType.Text);
            iComandoSQL.Parameters.Add("@insc_municipal", NpgsqlDbType.Text);
            iComandoSQL.Parameters.Add("@tipo_contribuinte", NpgsqlDbType.Integer);
            iComandoSQL.Parameters.Add("@id_ramo_atividade", NpgsqlDbType.Bigint);
            iComandoSQL.Parameters.Add("@razao_social", NpgsqlDbType.Text);
            iComandoSQL.Parameters.Add("@cnpj", NpgsqlDbType.Text);
            iComandoSQL.Parameters.Add("@suframa", NpgsqlDbType.Text);
            iComandoSQL.Parameters.Add("@id_profissao", NpgsqlDbType.Bigint);
            iComandoSQL.Parameters.Add("@cpf", NpgsqlDbType.Text);
            iComandoSQL.Parameters.Add("@rg", NpgsqlDbType.Text);
            iComandoSQL.Parameters.Add("@data_nascimento", NpgsqlDbType.Date);
            iComandoSQL.Parameters.Add("@nome_pai", NpgsqlDbType.Text);
            iComandoSQL.Parameters.Add("@nome_mae", NpgsqlDbType.Text);
            iComandoSQL.Parameters.Add("@conjuge", NpgsqlDbType.Text);
            if (Nome != null && Nome.Trim().Length > 0) iComandoSQL.Parameters["@nome"].Value = Nome.Trim();
            if (Apelido != null && Apelido.Trim().Length > 0) iComandoSQL.Parameters["@apelido"].Value = Apelido.Trim();
            iComandoSQL.Parameters["@inativo"].Value = Inativo;
            // The date is sent only when the flag says one was set, so an unset field's default
            // value is never written as a real start date.
            if (_temDataInicioAtividade) iComandoSQL.Parameters["@data_inicio_atividade"].Value = _dataInicioAtividade;
            // The phone array is filled only when Fones holds at least one entry. A null or empty
            // list skips it.
            if(Fones?.Any() ?? false) iComandoSQL.Parameters["@fone"].Value = ClsFone.FonesToArray(Fones);
            if (_obs != null && _obs.Trim().Length > 0) iComandoSQL.Parameters["@obs"].Value = _obs.Trim();
            // Only the city's id is stored, and only when a city is set.
            if (_endereco.Cidade != null) iComandoSQL.Parameters["@id_cidade"].Value = _endereco.Cidade.GetId();
            if (_endereco.Logradouro != null && _endereco.Logradouro.Trim().Length > 0) iComandoSQL.Parameters["@logradouro"].Value = _endereco.Logradouro.Trim();
            if (_endereco.Numero != null && _endereco.Numero.Trim().Length > 0) iComandoSQL.Parameters["@numero"].Value = _endereco.Numero.Trim();
            if (_endereco.Complemento != null && _endereco.Complemento.Trim().Length > 0) iComandoSQL.Parameters["@complemento"].Value = _endereco.Complemento.Trim();
            if (_endereco.Bairro != null && _endereco.Bairro.Trim().Length > 0) iComandoSQL.Parameters["@bairro"].Value = _endereco.Bairro.Trim();
            if (_endereco.CEP != null && _endereco.CEP.Trim().Length > 0) iComandoSQL.Parameters["@cep"].Value = _endereco.CEP.Trim();
            if (_endereco.PontoReferencia != null && _endereco.PontoReferencia.Trim().Length > 0) iComandoSQL.Parameters["@ponto_referencia"].Value = _endereco.PontoReferencia;
            if (_endereco.Email != null && _endereco.Email.Trim().Length > 0) iComandoSQL.Parameters["@email"].Value = _endereco.Email.Trim();
            if (_endereco.Site != null && _endereco.Site.Trim().Length > 0) iComandoSQL.Parameters["@site"].Value = _endereco.Site.Trim();
            iComandoSQL.Parameters["@pessoa_fisica"].Value = PessoaFisica;
            if (_inscEstadual != null && _inscEstadual.Trim().Length > 0) iComandoSQL.Parameters["@insc_estadual"].Value = _inscEstadual.Trim();
            if(_inscMunicipal.NotIsNullOrWhiteSpace()) iComandoSQL.Parameters["@insc_municipal"].Value = _inscMunicipal.Trim();
            // The contribuinte type is always sent, as the enum's integer value.
            iComandoSQL.Parameters["@tipo_contribuinte"].Value = (int)_tipoContribuinte;
            // Only one group of document fields is filled. For a legal entity, the company fields
            // are set and the person fields are left unset. Otherwise the reverse applies, even if
            // the object still holds data for the other group.
            if (PessoaJuridica)
            {
                if (_ramoAtividade != null) iComandoSQL.Parameters["@id_ramo_atividade"].Value = _ramoAtividade.GetId();
                if (RazaoSocial != null && RazaoSocial.Trim().Length > 0) iComandoSQL.Parameters["@razao_social"].Value = RazaoSocial.Trim();
                if (Cnpj != null && Cnpj.Trim().Length > 0) iComandoSQL.Parameters["@cnpj"].Value = Cnpj.Trim();
                if (string.IsNullOrWhiteSpace(_suframa) == false) iComandoSQL.Parameters["@suframa"].Value = _suframa.Trim();                
            }
            else
            {
                if (_profissao != null) iComandoSQL.Parameters["@id_profissao"].Value = _profissao.GetId();
                if (Cpf != null && Cpf.Trim().Length > 0) iComandoSQL.Parameters["@cpf"].Value = Cpf.Trim();
                if (_rg != null && _rg.Trim().Length > 0) iComandoSQL.Parameters["@rg"].Value = _rg.Trim();
                if (TemDataNascimento) iComandoSQL.Parameters["@data_nascimento"].Value = _dataNascimento;
                if (_nomePai != null && _nomePai.Trim().Length > 0) iComandoSQL.Parameters["@nome_pai"].Value = _nomePai.Trim();
                if (_nomeMae != null && _nomeMae.Trim().Length > 0) iComandoSQL.Parameters["@nome_mae"].Value = _nomeMae.Trim();
                if (_conjuge != null && _conjuge.Trim().Length > 0) iComandoSQL.Parameters["@conjuge"].Value = _conjuge.Trim();
            }
            // These parameters are added here rather than in the list above, but placeholders are
            // matched by name, so the order in which they are added does not matter.
            iComandoSQL.Parameters.Add("@limite_credito", NpgsqlDbType.Numeric).Value = LimiteCredito;
            iComandoSQL.Parameters.Add("@assinado", NpgsqlDbType.Boolean).Value = _assinado;
            // Both branches add @id_tabela_preco, because the SQL always references it. Only the
            // value depends on whether a price table is set.
            if (TabelaPreco != null) iComandoSQL.Parameters.Add("@id_tabela_preco", NpgsqlDbType.Bigint).Value = TabelaPreco.GetId(); else iComandoSQL.Parameters.Add("@id_tabela_preco", NpgsqlDbType.Bigint);
            iComandoSQL.Parameters.Add("@id_cartao_fidelidade", NpgsqlDbType.Bigint);
            if (_cartaoFidelidade != null) iComandoSQL.Parameters["@id_cartao_fidelidade"].Value = _cartaoFidelidade.GetId();
            iComandoSQL.Parameters.Add("@id_plano_fidelidade", NpgsqlDbType.Bigint);
            if (_planoFidelidade != null) iComandoSQL.Parameters["@id_plano_fidelidade"].Value = _planoFidelidade.GetId();            
            iComandoSQL.Parameters.Add("@desconto", NpgsqlDbType.Numeric);
            // Only a positive discount is written. A discount of 0, or a negative one, leaves the
            // parameter without a value.
            if (Desconto > 0) iComandoSQL.Parameters["@desconto"].Value = Desconto;
            iComandoSQL.Parameters.Add("@excecao_notificacao_ultima_verificacao", NpgsqlDbType.Boolean).Value = _excecaoNotificacaoUltimaVerificacao;
            // The tray id is added with AddWithValue, so its database type is inferred from the
            // value instead of being declared.
            iComandoSQL.Parameters.AddWithValue("@id_cliente_tray", IdClienteTray);

            var iBanco = ClsBDPostgreSQL.GetInstancia();
            // The code is captured before the transaction, because the no-code branch overwrites
            // Codigo with the database value and the catch block needs the old one back.
            var codigoOriginal = Codigo;

            try
            {
                iBanco.BeginWork();

                if (Codigo == null || Codigo.Trim().Length == 0)
                {
                    // The reader path expects exactly one row with two columns. The second column
                    // is read as a string and replaces Codigo.
                    NpgsqlDataReader iDataReader = iBanco.ExecutaQueryComLeitura(iComandoSQL);
                    iDataReader.Read();
                    SetId(iDataReader.GetInt64(0));
                    Codigo = iDataReader.GetString(1);
                    // The reader is closed before the child saves below run their own commands on
                    // the same database instance.
                    iDataReader.Close();
                }
                else {
                    // When the code was supplied, the single returned column is id_cliente, which
                    // is cast to long.
                    SetId((long)iBanco.ExecutaQueryScalar(iComandoSQL));
                }

                // The child collections are saved only after SetId, so this object already carries
                // its new id when each child saves. All of these saves run inside the transaction
                // opened above, so a failure in any one of them undoes the client insert too.
                foreach (var participante in Participantes)
                    participante.Save();

                foreach (var impressaoDigital in ImpressoesDigitais)
                    impressaoDigital.Save();

                foreach (var receita in Receitas)
                    receita.Save();

                foreach (ClsEnderecoListaItem enderecoListaItem in Enderecos)
                    enderecoListaItem.Save();

                foreach (var anexo in Anexos)
                    anexo.Save();
                
                foreach (var verificacao in Verificacoes)
                    verificacao.Save();

                // The hash controller is updated on the shared instance's connection, inside the
                // same transaction, after all child records are written.
                GetHashController().Update(ClsBDPostgreSQL.GetInstancia().Conexao);
                                
                // A points record is created only for a positive balance. It is stamped with the
                // current local time and the currently logged-in user, and it is saved before the
                // commit.
                if (PontosFidelidade > 0)
                {
                    var clientePontosFidelidade = new ClsClientePontosFidelidade()
                    {
                        PontosFidelidade = PontosFidelidade,
                        DataHora = DateTime.Now,
                    };
                    clientePontosFidelidade.SetCliente(this);
                    clientePontosFidelidade.SetUsuario(ClsUsuario.AutenticarUsuario(EnumFormaAutenticacaoUsuario.UsuarioLogado, null, null));
                    clientePontosFidelidade.Save();
                }

                // The commit is reached only when the insert, every child save, the hash update
                // and the points record all succeed.
                iBanco.CommitWork();
            }
            catch
            {
                //Sempre restaura o código anterior caso gere erro no salvamento do cliente
                Codigo = codigoOriginal;
                // The rollback undoes the client row and every child row written so far. The
                // original exception is then rethrown unchanged to the caller.
                iBanco.RollBack();
                throw;
            }                

            //Atualiza a tabela de preço, faz aqui pois é depois que o save do banco funcionou
            if (TabelaPreco != null)
            {
                // The in-memory price table is found by id, not by reference, so the instance held
                // in ClsDados receives the client. If no table with that id is loaded, nothing is
                // added.
                var tabelaPreco = ClsDados.GetInstancia().TabelaPrecos.Find(t => t.GetId() == TabelaPreco.GetId());
                if (tabelaPreco != null) tabelaPreco.Clientes.Add(this);
            }

            //Só retorna quando terminar de carregar o cliente na classe de dados de memória
            if (pAguardarCarregarEmMemoria)
            {
                var iStopWatch = new Stopwatch();
                iStopWatch.Start();
                // This loop spins without sleeping, polling the shared in-memory list until an
                // entry with this id appears. Null entries are skipped.
                while (!ClsDados.GetInstancia().Clientes.Exists(it => it != null && it.GetId() == GetId()))
                {
                    // The 10000 ms limit is measured from the start of the wait. Because the
                    // commit has already happened, a timeout here means the client was saved but
                    // had not yet appeared in memory.
                    if (iStopWatch.ElapsedMilliseconds > 10000)
                        throw new TimeoutException("Tempo limite de espera para carregar o cliente em memória expirou.");
                }
            }
        }   
    }
}
