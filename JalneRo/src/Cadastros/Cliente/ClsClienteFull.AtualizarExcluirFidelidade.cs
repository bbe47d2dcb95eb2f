/*
 * Saves and maintains a full client record in PostgreSQL. Update writes an edited copy over the
 * row identified by this instance inside one transaction. In the same transaction it synchronises
 * the child lists and logs any change in loyalty points, then adjusts price-table membership in
 * memory. Delete removes the row outright. The loyalty-point methods change the stored balance
 * with single UPDATE ... RETURNING statements and copy the returned total into PontosFidelidade.
 * The remaining members build and print an account statement from CtaAtivas, manage attachments,
 * the fidelity card and plan, and generate or check an eight-character code ending in a check
 * digit.
 */
#pragma warning disable CS8032 // An instance of analyzer cannot be created from
#pragma warning disable CS8032 // An instance of analyzer cannot be created from
using JalneRo.Administrativo.Parametrizacoes.ConfigFinanceiro;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.CartaoFidelidade;
using JalneRo.Cadastros.ImpressaoDigital;
using JalneRo.Cadastros.PlanoFidelidade;
using JalneRo.Cadastros.Produto.TabelaPreco;
using JalneRo.Comercial.Caixa;
using JalneRo.ImpressoraNaoFiscal;
using JalneRo.Padroes;
using JalneRo.Relatorios.Carne;
using Npgsql;
using QualaRio.Cliente;
using DaldeVio.Financeiro.Contas;
using FenvoVex;
using FenvoVex.Componentes.Controles.Endereco;
using FenvoVex.Componentes.Fone;
using FenvoVex.Extensions;
using GarriLor.NFe;
using GarvoTro.NFSe.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using ClsConfig = JalneRo.Padroes.ClsConfig;

namespace JalneRo.Cadastros.Cliente
{
    public partial class ClsClienteFull : ClsCliente, ICliente, INFeParticipante
    {
        #region Atualizar
        /// <summary>
        /// Writes pCliente's values over the row whose id comes from this instance. This instance
        /// is treated as the stored state and pCliente as the edited state, and comparing the two
        /// decides which permission checks, list changes and point entries are needed.
        /// </summary>
        public void Update(ClsClienteFull pCliente)
        {
            // Validation and the profile authorisation checks run before any SQL is built, so a
            // rejected edit throws without touching the database.
            pCliente.Validar();

            // A change to the credit limit or the inactive flag goes through the logged user's
            // profile, which receives the old and new values; an unchanged value skips its check
            // entirely.
            if (LimiteCredito != pCliente.LimiteCredito)
                ClsConfig.Usuario.GetPerfil().AlterarLimiteCreditoCliente(LimiteCredito, pCliente.LimiteCredito, pCliente);

            if (Inativo != pCliente.Inativo)
                ClsConfig.Usuario.GetPerfil().AutenticaAlteracaoInativoCliente(Inativo, pCliente.Inativo);

            // The code is required here even after Validar has run; a null or whitespace-only code
            // stops the update with an exception.
            if (pCliente.Codigo == null || pCliente.Codigo.Trim().Length == 0)
                throw new Exception("Código não informado.");

            // Every column is listed, so each one is overwritten on every update; optional fields
            // below get a value only when the edited client supplies one.
            NpgsqlCommand cmd = new NpgsqlCommand(@"
                UPDATE cliente SET 
                    cliente_codigo=@cliente_codigo,
                    nome=@nome,
                    apelido=@apelido, 
                    inativo=@inativo, 
                    data_inicio_atividade=@data_inicio_atividade, 
                    fone=@fone, 
                    obs=@obs, 
                    id_cidade=@id_cidade, 
                    logradouro=@logradouro,
                    numero=@numero, 
                    complemento=@complemento, 
                    bairro=@bairro, 
                    cep=@cep, 
                    ponto_referencia=@ponto_referencia, 
                    email=@email, 
                    site=@site, 
                    id_ramo_atividade=@id_ramo_atividade, 
                    razao_social=@razao_social, 
                    cnpj=@cnpj, 
                    insc_estadual=@insc_estadual, 
                    insc_municipal=@insc_municipal,
                    tipo_contribuinte=@tipo_contribuinte, 
                    suframa=@suframa, 
                    id_profissao=@id_profissao, 
                    cpf=@cpf, 
                    rg=@rg, 
                    data_nascimento=@data_nascimento, 
                    nome_pai=@nome_pai, 
                    nome_mae=@nome_mae, 
                    pessoa_fisica=@pessoa_fisica, 
                    limite_credito=@limite_credito, 
                    assinado=@assinado, 
                    conjuge=@conjuge, 
                    id_tabela_preco = @id_tabela_preco, 
                    id_cartao_fidelidade = @id_cartao_fidelidade, 
                    desconto = @desconto, 
                    excecao_notificacao_ultima_verificacao = @excecao_notificacao_ultima_verificacao,
                    id_cliente_tray = @id_cliente_tray,
                    id_plano_fidelidade = @id_plano_fidelidade
                WHERE id_cliente=@id_cliente;");

            cmd.Parameters.Add("@cliente_codigo", NpgsqlTypes.NpgsqlDbType.Text).Value = pCliente.Codigo;

            // Optional parameters are declared with only a type; the blocks below assign a Value
            // only when the source field is present, trimming text first.
            cmd.Parameters.Add("@nome", NpgsqlTypes.NpgsqlDbType.Text);
            cmd.Parameters.Add("@apelido", NpgsqlTypes.NpgsqlDbType.Text);
            cmd.Parameters.Add("@inativo", NpgsqlTypes.NpgsqlDbType.Boolean);
            cmd.Parameters.Add("@data_inicio_atividade", NpgsqlTypes.NpgsqlDbType.Date);
            cmd.Parameters.Add("@fone", NpgsqlTypes.NpgsqlDbType.Array | NpgsqlTypes.NpgsqlDbType.Text);
            cmd.Parameters.Add("@obs", NpgsqlTypes.NpgsqlDbType.Text);
            cmd.Parameters.Add("@id_cidade", NpgsqlTypes.NpgsqlDbType.Bigint);
            cmd.Parameters.Add("@logradouro", NpgsqlTypes.NpgsqlDbType.Text);
            cmd.Parameters.Add("@numero", NpgsqlTypes.NpgsqlDbType.Text);
            cmd.Parameters.Add("@complemento", NpgsqlTypes.NpgsqlDbType.Text);
            cmd.Parameters.Add("@bairro", NpgsqlTypes.NpgsqlDbType.Text);
            cmd.Parameters.Add("@cep", NpgsqlTypes.NpgsqlDbType.Text);
            cmd.Parameters.Add("@ponto_referencia", NpgsqlTypes.NpgsqlDbType.Text);
            cmd.Parameters.Add("@email", NpgsqlTypes.NpgsqlDbType.Text);
            cmd.Parameters.Add("@site", NpgsqlTypes.NpgsqlDbType.Text);
            cmd.Parameters.Add("@pessoa_fisica", NpgsqlTypes.NpgsqlDbType.Boolean);
            cmd.Parameters.Add("@insc_estadual", NpgsqlTypes.NpgsqlDbType.Text);
            cmd.Parameters.Add("@insc_municipal", NpgsqlTypes.NpgsqlDbType.Text);
            cmd.Parameters.Add("@tipo_contribuinte", NpgsqlTypes.NpgsqlDbType.Integer);
            cmd.Parameters.Add("@id_ramo_atividade", NpgsqlTypes.NpgsqlDbType.Bigint);
            cmd.Parameters.Add("@razao_social", NpgsqlTypes.NpgsqlDbType.Text);
            cmd.Parameters.Add("@cnpj", NpgsqlTypes.NpgsqlDbType.Text);
            cmd.Parameters.Add("@suframa", NpgsqlTypes.NpgsqlDbType.Text);
            cmd.Parameters.Add("@id_profissao", NpgsqlTypes.NpgsqlDbType.Bigint);
            cmd.Parameters.Add("@cpf", NpgsqlTypes.NpgsqlDbType.Text);
            cmd.Parameters.Add("@rg", NpgsqlTypes.NpgsqlDbType.Text);
            cmd.Parameters.Add("@data_nascimento", NpgsqlTypes.NpgsqlDbType.Date);
            cmd.Parameters.Add("@nome_pai", NpgsqlTypes.NpgsqlDbType.Text);
            cmd.Parameters.Add("@nome_mae", NpgsqlTypes.NpgsqlDbType.Text);
            cmd.Parameters.Add("@conjuge", NpgsqlTypes.NpgsqlDbType.Text);
            cmd.Parameters.Add("@id_cliente", NpgsqlTypes.NpgsqlDbType.Bigint);
            cmd.Parameters.Add("@id_tabela_preco", NpgsqlTypes.NpgsqlDbType.Bigint);
            cmd.Parameters.Add("@desconto", NpgsqlTypes.NpgsqlDbType.Numeric);

            // Blank strings count as absent, so a name of only spaces leaves @nome without a value
            // rather than storing an empty string.
            if (pCliente.Nome != null && pCliente.Nome.Trim().Length > 0)
                cmd.Parameters["@nome"].Value = pCliente.Nome.Trim();

            if (pCliente.Apelido != null && pCliente.Apelido.Trim().Length > 0)
                cmd.Parameters["@apelido"].Value = pCliente.Apelido.Trim();

            // The inactive flag is written on every update, with no presence test.
            cmd.Parameters["@inativo"].Value = pCliente.Inativo;

            // The start date is sent only when its flag says it was set, so the value in
            // _dataInicioAtividade alone never decides it.
            if (pCliente._temDataInicioAtividade)
                cmd.Parameters["@data_inicio_atividade"].Value = pCliente._dataInicioAtividade;

            // Phones are sent as a text array, and a null or empty list leaves @fone unassigned.
            if (pCliente.Fones?.Any() == true)
                cmd.Parameters["@fone"].Value = ClsFone.FonesToArray(pCliente.Fones);

            if (pCliente._obs != null && pCliente._obs.Trim().Length > 0)
                cmd.Parameters["@obs"].Value = pCliente._obs.Trim();

            // The city is stored by its id; without a city, id_cidade stays unassigned.
            if (pCliente._endereco.Cidade != null)
                cmd.Parameters["@id_cidade"].Value = pCliente._endereco.Cidade.GetId();

            if (pCliente._endereco.Logradouro != null && pCliente._endereco.Logradouro.Trim().Length > 0)
                cmd.Parameters["@logradouro"].Value = pCliente._endereco.Logradouro.Trim();

            if (pCliente._endereco.Numero != null && pCliente._endereco.Numero.Trim().Length > 0)
                cmd.Parameters["@numero"].Value = pCliente._endereco.Numero.Trim();

            if (pCliente._endereco.Complemento != null && pCliente._endereco.Complemento.Trim().Length > 0)
                cmd.Parameters["@complemento"].Value = pCliente._endereco.Complemento.Trim();

            if (pCliente._endereco.Bairro != null && pCliente._endereco.Bairro.Trim().Length > 0)
                cmd.Parameters["@bairro"].Value = pCliente._endereco.Bairro.Trim();

            if (pCliente._endereco.CEP != null && pCliente._endereco.CEP.Trim().Length > 0)
                cmd.Parameters["@cep"].Value = pCliente._endereco.CEP.Trim();

            if (pCliente._endereco.PontoReferencia != null && pCliente._endereco.PontoReferencia.Trim().Length > 0)
                cmd.Parameters["@ponto_referencia"].Value = pCliente._endereco.PontoReferencia;

            if (pCliente._endereco.Email != null && pCliente._endereco.Email.Trim().Length > 0)
                cmd.Parameters["@email"].Value = pCliente._endereco.Email.Trim();

            if (pCliente._endereco.Site != null && pCliente._endereco.Site.Trim().Length > 0)
                cmd.Parameters["@site"].Value = pCliente._endereco.Site.Trim();

            cmd.Parameters["@pessoa_fisica"].Value = pCliente.PessoaFisica;

            if (pCliente._inscEstadual != null && pCliente._inscEstadual.Trim().Length > 0)
                cmd.Parameters["@insc_estadual"].Value = pCliente._inscEstadual.Trim();

            if (pCliente._inscMunicipal.NotIsNullOrWhiteSpace())
                cmd.Parameters["@insc_municipal"].Value = pCliente._inscMunicipal.Trim();

            // The contributor type enum is stored as its integer value.
            cmd.Parameters["@tipo_contribuinte"].Value = (int)pCliente.TipoContribuinte;

            // Only one set of identity columns is filled. A legal entity gets activity branch,
            // company name, CNPJ and SUFRAMA; otherwise the client gets profession, CPF, RG, birth
            // date, parents and spouse. The other set's parameters stay unassigned in the same
            // UPDATE.
            if (pCliente.PessoaJuridica)
            {
                if (pCliente._ramoAtividade != null)
                    cmd.Parameters["@id_ramo_atividade"].Value = pCliente._ramoAtividade.GetId();

                if (pCliente.RazaoSocial != null && pCliente.RazaoSocial.Trim().Length > 0)
                    cmd.Parameters["@razao_social"].Value = pCliente.RazaoSocial.Trim();

                if (pCliente.Cnpj != null && pCliente.Cnpj.Trim().Length > 0)
                    cmd.Parameters["@cnpj"].Value = pCliente.Cnpj.Trim();

                if (!string.IsNullOrWhiteSpace(pCliente._suframa))
                    cmd.Parameters["@suframa"].Value = pCliente.Suframa.Trim();
            }
            else
            {
                if (pCliente._profissao != null)
                    cmd.Parameters["@id_profissao"].Value = pCliente._profissao.GetId();

                if (pCliente.Cpf != null && pCliente.Cpf.Trim().Length > 0)
                    cmd.Parameters["@cpf"].Value = pCliente.Cpf.Trim();

                if (pCliente._rg != null && pCliente._rg.Trim().Length > 0)
                    cmd.Parameters["@rg"].Value = pCliente._rg.Trim();

                // The birth date follows the same flag rule as the start date, through
                // TemDataNascimento.
                if (pCliente.TemDataNascimento)
                    cmd.Parameters["@data_nascimento"].Value = pCliente._dataNascimento;

                if (pCliente._nomePai != null && pCliente._nomePai.Trim().Length > 0)
                    cmd.Parameters["@nome_pai"].Value = pCliente._nomePai.Trim();

                if (pCliente._nomeMae != null && pCliente._nomeMae.Trim().Length > 0)
                    cmd.Parameters["@nome_mae"].Value = pCliente._nomeMae.Trim();

                if (pCliente._conjuge != null && pCliente._conjuge.Trim().Length > 0)
                    cmd.Parameters["@conjuge"].Value = pCliente._conjuge.Trim();
            }

            // Credit limit and the signed flag are written exactly as given, with no presence
            // test, as is the notification exception flag further down.
            cmd.Parameters.Add("@limite_credito", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pCliente.LimiteCredito;
            cmd.Parameters.Add("@assinado", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pCliente._assinado;
            // The WHERE id comes from this instance, not from pCliente, so the edited copy's own
            // id is not consulted.
            cmd.Parameters["@id_cliente"].Value = GetId();

            // The price table and discount are set to DBNull explicitly when absent. A discount of
            // zero or less is stored as null: 0 becomes NULL, while 5 is stored as 5.
            if (pCliente.TabelaPreco != null)
                cmd.Parameters["@id_tabela_preco"].Value = pCliente.TabelaPreco.GetId();
            else
                cmd.Parameters["@id_tabela_preco"].Value = DBNull.Value;

            // The fidelity card and plan are stored by id and stay unassigned when the edited
            // client has none.
            cmd.Parameters.Add("@id_cartao_fidelidade", NpgsqlTypes.NpgsqlDbType.Bigint);

            if (pCliente._cartaoFidelidade != null)
                cmd.Parameters["@id_cartao_fidelidade"].Value = pCliente._cartaoFidelidade.GetId();

            cmd.Parameters.Add("@id_plano_fidelidade", NpgsqlTypes.NpgsqlDbType.Bigint);

            if (pCliente._planoFidelidade != null)
                cmd.Parameters["@id_plano_fidelidade"].Value = pCliente._planoFidelidade.GetId();

            if (pCliente.Desconto > 0)
                cmd.Parameters["@desconto"].Value = pCliente.Desconto;
            else
                cmd.Parameters["@desconto"].Value = DBNull.Value;

            cmd.Parameters.Add("@excecao_notificacao_ultima_verificacao", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pCliente._excecaoNotificacaoUltimaVerificacao;
            // IdClienteTray is read from this instance, so a different value on pCliente does not
            // reach the database through this statement.
            cmd.Parameters.AddWithValue("@id_cliente_tray", IdClienteTray);

            // The row update, child-list synchronisation, hash update and point log all run in one
            // transaction on the shared database instance.
            ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();

            try
            {
                bd.BeginWork();
                bd.ExecutaQuery(cmd);

                // Each SincronizarLista call compares this instance's list with pCliente's,
                // pairing items through a finder that matches by GetId. Participants, receipts,
                // addresses and attachments use the typed finders below; fingerprints and
                // verifications use inline lambdas.
                FenvoVex.ClsStatica.SincronizarLista(_participantes, pCliente._participantes, FindParticipantes);
                FenvoVex.ClsStatica.SincronizarLista(_impressoesDigitais, pCliente._impressoesDigitais, (pList, pObject) => pList.Find(it => it.GetId() == pObject.GetId()));
                FenvoVex.ClsStatica.SincronizarLista(Receitas, pCliente.Receitas, FindReceitas);
                FenvoVex.ClsStatica.SincronizarLista(Enderecos, pCliente.Enderecos, FindEnderecos);
                FenvoVex.ClsStatica.SincronizarLista(Anexos, pCliente.Anexos, FindAnexos);
                FenvoVex.ClsStatica.SincronizarLista(Verificacoes, pCliente.Verificacoes, (pList, pObject) => pList.Find(it => it.GetId() == pObject.GetId()));

                // The edited client's hash controller is updated on the same shared connection
                // before commit.
                pCliente.GetHashController().Update(ClsBDPostgreSQL.GetInstancia().Conexao);

                // A change in point balance is recorded as a movement holding only the difference.
                // Old 100 and new 130 logs +30; old 100 and new 80 logs -20. The movement is tied
                // to pCliente and to the logged-in user.
                if (pCliente.PontosFidelidade != PontosFidelidade)
                {
                    ClsClientePontosFidelidade oClientePontosFidelidade = new ClsClientePontosFidelidade()
                    {
                        PontosFidelidade = pCliente.PontosFidelidade - PontosFidelidade,
                        DataHora = DateTime.Now
                    };

                    oClientePontosFidelidade.SetCliente(pCliente);
                    oClientePontosFidelidade.SetUsuario(ClsUsuario.AutenticarUsuario(EnumFormaAutenticacaoUsuario.UsuarioLogado));
                    oClientePontosFidelidade.Save();
                }

                bd.CommitWork();
            }
            catch
            {
                // Any failure in the steps above rolls the whole transaction back and rethrows the
                // original exception, so partial list or point changes are not committed.
                bd.RollBack();
                throw;
            }

            // After commit, the cached price tables in ClsDados are adjusted. If this client had a
            // table and the edited client has none or a different one, this client is removed by
            // id from the old table's Clientes list.
            if (TabelaPreco != null)
            {
                if (pCliente.TabelaPreco == null || TabelaPreco.GetId() != pCliente.TabelaPreco.GetId())
                {
                    ClsTabelaPreco tp = ClsDados.GetInstancia().TabelaPrecos.Find(it => it.GetId() == TabelaPreco.GetId());

                    if (tp != null)
                    {
                        int index = tp.Clientes.FindIndex(it => it.GetId() == GetId());
                        if (index >= 0)
                            tp.Clientes.RemoveAt(index);
                    }
                }
            }

            // The edited client object is then added to its new table's Clientes list; a table
            // missing from the cache is skipped through the null-conditional call.
            if (pCliente.TabelaPreco != null)
            {
                ClsTabelaPreco tp = ClsDados.GetInstancia().TabelaPrecos.Find(it => it.GetId() == pCliente.TabelaPreco.GetId());
                tp?.Clientes.Add(pCliente);
            }
        }
        #endregion

        #region Excluir
        /// <summary>
        /// Deletes only the cliente row for this id, in a single statement run without BeginWork or
        /// CommitWork.
        /// </summary>
        public void Delete()
        {
            NpgsqlCommand cmd = new NpgsqlCommand("DELETE FROM cliente WHERE id_cliente=@id_cliente;");
            cmd.Parameters.Add("@id_cliente", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();
            ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();
            bd.ExecutaQuery(cmd);
        }
        #endregion

        #region Find
        /// <summary>
        /// These finders serve SincronizarLista. Each casts both the list item and the probe to the
        /// concrete child type and returns the first item with the same id, or null when none
        /// matches. An item of another type makes the cast throw.
        /// </summary>
        private IDataTreatment FindParticipantes(List<IDataTreatment> pList, IDataTreatment pObject)
        {
            return pList.Find(it => ((ClsClienteParticipante)it).GetId() == ((ClsClienteParticipante)pObject).GetId());
        }
        private IDataTreatment FindReceitas(List<IDataTreatment> pList, IDataTreatment pObject)
        {
            return pList.Find(it => ((ClsClienteReceita)it).GetId() == ((ClsClienteReceita)pObject).GetId());
        }
        private IDataTreatment FindEnderecos(List<IDataTreatment> pList, IDataTreatment pObject)
        {
            return pList.Find(it => ((ClsEnderecoListaItem)it).GetId() == ((ClsEnderecoListaItem)pObject).GetId());
        }
        private IDataTreatment FindAnexos(List<IDataTreatment> pList, IDataTreatment pObject)
        {
            return pList.Find(it => ((ClsClienteAnexo)it).GetId() == ((ClsClienteAnexo)pObject).GetId());
        }
        #endregion

        /// <summary>
        /// Builds a carnê statement from the client's active accounts. Only accounts whose
        /// destination has CreditoOuDebito set become installments.
        /// </summary>
        public ClsCarne GetExtrato(bool pConsiderarJurosMulta)
        {
            ClsCarne cc = new ClsCarne(new List<ClsCarneItem>(), this);

            foreach (ClsContasPagarOuReceber it in CtaAtivas)
            {
                if (it.GetPcDestino().CreditoOuDebito)
                {
                    // When interest and fine are requested, the global interest and fine settings
                    // are copied onto each account object before its ValorLiquido is read, so
                    // those account instances keep the new settings afterwards; otherwise the
                    // plain Valor is used.
                    if (pConsiderarJurosMulta)
                    {
                        it.JurosSimplesOuComposto = ClsConfigJurosMulta.GetInstancia().JurosSimplesOuComposto;
                        it.Juros = ClsConfigJurosMulta.GetInstancia().Juros;
                        it.DiasCarencia = ClsConfigJurosMulta.GetInstancia().DiasCarencia;
                        it.Multa = ClsConfigJurosMulta.GetInstancia().Multa;
                    }
                    // Each installment carries the account id, due date, chosen amount, a paid
                    // flag taken as the inverse of Ativo, the destination's floating flag and the
                    // document.
                    cc.Parcelas.Add(new ClsCarneItem(it.GetId(), cc, it.Vencimento, pConsiderarJurosMulta ? it.ValorLiquido : it.Valor, !it.Ativo, it.GetPcDestino().Flutuante, it.Documento));
                }
            }

            return cc;
        }

        /// <summary>
        /// Rejects a second attachment with the same file name, compared with case-sensitive
        /// Equals. When _anexos is null the call does nothing and raises no error.
        /// </summary>
        public void AddAnexo(ClsClienteAnexo pAnexo)
        {
            if (_anexos != null)
            {
                foreach (ClsClienteAnexo it in _anexos)
                {
                    if (it.NomeArquivo.Equals(pAnexo.NomeArquivo))
                        throw new Exception("Anexo já esta na lista.");
                }

                _anexos.Add(pAnexo);
            }
        }
        /// <summary>
        /// Removes through List.Remove, which relies on the attachment's equality; a null list or a
        /// missing item is ignored.
        /// </summary>
        public void RemoveAnexo(ClsClienteAnexo pAnexo)
        {
            if (_anexos != null)
            {
                _anexos.Remove(pAnexo);
            }
        }

        /// <summary>
        /// Clears CtaAtivas and then calls GetCtaAtivas with the given connection to obtain the
        /// accounts again.
        /// </summary>
        public void RecarregarFinanceiro(NpgsqlConnection pConnection)
        {
            CtaAtivas = null;
            GetCtaAtivas(pConnection);
        }

        public void SetCartaoFidelidade(ClsCartaoFidelidade pCartaoFidelidade)
        {
            _cartaoFidelidade = pCartaoFidelidade;
        }
        public ClsCartaoFidelidade GetCartaoFidelidade()
        {
            return _cartaoFidelidade;
        }

        public void SetPlanoFidelidade(ClsPlanoFidelidade pPlanoFidelidade)
        {
            _planoFidelidade = pPlanoFidelidade;
        }
        /// <summary>
        /// Assigns the default plan only when no plan is set; if GetPlanoPadrao returns null, the
        /// client keeps no plan.
        /// </summary>
        public void SetPlanoFidelidadePadrao()
        {
            if (_planoFidelidade == null)
            {
                ClsPlanoFidelidade oPlanoFidelidade = ClsPlanoFidelidade.GetPlanoPadrao();
                if (oPlanoFidelidade != null)
                    SetPlanoFidelidade(oPlanoFidelidade);
            }
        }
        public ClsPlanoFidelidade GetPlanoFidelidade()
        {
            return _planoFidelidade;
        }

        /// <summary>
        /// The database function supplies the base code, and a check digit from
        /// ClsStatica.CheckDigit is appended to it. A null or DBNull result leaves Codigo
        /// unchanged.
        /// </summary>
        public void GerarCodigoEAN8()
        {
            NpgsqlCommand cmd = new NpgsqlCommand("SELECT fnc_gerar_codigo_cliente();");

            object codigoEAN = ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd);

            if (codigoEAN != null && codigoEAN.GetType() != typeof(DBNull))
            {
                string codigoEANCD = (string)codigoEAN + Padroes.ClsStatica.CheckDigit((string)codigoEAN);

                Codigo = codigoEANCD;
            }
        }

        /// <summary>
        /// Accepts only an eight-character code whose last character equals the check digit
        /// recomputed from the first seven. For Codigo 1234567X, 1234567 plus CheckDigit(1234567)
        /// must equal 1234567X exactly; any other length returns false.
        /// </summary>
        public bool ValidarCodigoCartaoFidelidade()
        {
            if (!string.IsNullOrWhiteSpace(Codigo) && Codigo.Length == 8)
            {
                string codigoSemdigiro = Codigo.Substring(0, 7);
                string codigoEANCD = codigoSemdigiro + Padroes.ClsStatica.CheckDigit(codigoSemdigiro);

                return Codigo.Equals(codigoEANCD);
            }

            return false;
        }

        /// <summary>
        /// Refuses to print when no active account has a destination with CreditoOuDebito set, the
        /// same filter GetExtrato applies, so an empty statement never reaches the printer.
        /// </summary>
        public void ImprimirExtratoFinanceiro(EnumLayoutImpressao pLayoutImpressao, bool pConsiderarJurosMulta)
        {
            if (CtaAtivas.Count(it => it.GetPcDestino().CreditoOuDebito) == 0)
                throw new Exception("Cliente não possui nenhuma conta a receber.");

            ClsCarne lCarne = GetExtrato(pConsiderarJurosMulta);
            ClsImpressoraNaoFiscalComprovantes.ImprimirCarne(null, pLayoutImpressao, lCarne, false);
        }

        /// <summary>
        /// Atualiza a quantidade de pontos de fidelidade no cliente
        /// </summary>
        /// <param name="pClientePontosFidelidade">Pontos a adicionar ou remover no cliente</param>
        public void AdicionarPontosFidelidade(ClsClientePontosFidelidade pClientePontosFidelidade)
        {
            // The increment is done in SQL, so the new balance comes from the stored value rather
            // than from this instance's cached PontosFidelidade. A negative amount lowers it:
            // stored 50 plus -20 returns 30.
            ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();
            string strUpdate = @"UPDATE cliente SET 
                    pontos_fidelidade = (pontos_fidelidade + @pontos_fidelidade) 
                  WHERE id_cliente = @id_cliente
                  RETURNING pontos_fidelidade;";
            NpgsqlCommand cmdUpdate = new NpgsqlCommand(strUpdate);
            cmdUpdate.Parameters.AddWithValue("@id_cliente", GetId());
            cmdUpdate.Parameters.AddWithValue("@pontos_fidelidade", pClientePontosFidelidade.PontosFidelidade);

            // The returned column value is unboxed directly to int and replaces the cached
            // balance.
            PontosFidelidade = (int)bd.ExecutaQueryScalar(cmdUpdate);
        }

        /// <summary>
        /// Exclui a pontuação vinculada ao caixa, em caso de cancelamento da venda
        /// </summary>
        /// <param name="pClientePontosFidelidade">Quantidade de pontos a ser subtraído do cliente</param>
        /// <param name="pCaixa">Caixa que referencia o lançamento dos pontos</param>
        public void DeletarClientePontosFidelidade(ClsClientePontosFidelidade pClientePontosFidelidade, ClsCaixaFull pCaixa)
        {
            // The error is raised only when both the entry's client id and the register's client
            // differ from this client; a match on either one lets the deletion proceed.
            if (pClientePontosFidelidade.IdCliente != GetId() && pCaixa.GetClienteCadastradoCompleto().GetId() != GetId())
                throw new Exception("Identificador do cliente do caixa não corresponde ao do lançamento dos pontos.");

            ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();

            // Removes every point entry of this client linked to that register, then subtracts the
            // given entry's points from the balance.
            NpgsqlCommand cmd = new NpgsqlCommand("DELETE FROM cliente_pontos_fidelidade WHERE id_cliente = @id_cliente AND id_caixa = @id_caixa;");
            cmd.Parameters.AddWithValue("@id_cliente", GetId());
            cmd.Parameters.AddWithValue("@id_caixa", pCaixa.GetId());
            bd.ExecutaQueryScalar(cmd);

            RemoverPontosFidelidade(pClientePontosFidelidade);
        }

        /// <summary>
        /// Remove a quantidade de pontos de fidelidade no cliente
        /// </summary>
        /// <param name="pClientePontosFidelidade">Pontos a remover no cliente</param>
        public void RemoverPontosFidelidade(ClsClientePontosFidelidade pClientePontosFidelidade)
        {
            // Both public overloads reduce to the private integer version, one passing earned
            // points and the other passing redeemed points.
            RemoverPontosFidelidade(pClientePontosFidelidade.PontosFidelidade);
        }

        /// <summary>
        /// Remove a quantidade de pontos resgatados no cliente.
        /// </summary>
        /// <param name="pClienteResgatePontos">Resgate de pontos a remover do cliente</param>
        public void RemoverPontosFidelidade(ClsClienteResgatePontos pClienteResgatePontos)
        {
            RemoverPontosFidelidade(pClienteResgatePontos.PontosResgatados);
        }

        /// <summary>
        /// The new balance is whatever fnc_calcula_pontos_fidelidade returns for the stored balance
        /// and the amount. That returned value replaces both the column and PontosFidelidade.
        /// </summary>
        private void RemoverPontosFidelidade(int pPontos)
        {
            ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();
            string strUpdate = @"UPDATE cliente SET 
                    pontos_fidelidade = fnc_calcula_pontos_fidelidade(pontos_fidelidade, @pontos_fidelidade) 
                  WHERE id_cliente = @id_cliente
                  RETURNING pontos_fidelidade;";
            NpgsqlCommand cmdUpdate = new NpgsqlCommand(strUpdate);
            cmdUpdate.Parameters.AddWithValue("@id_cliente", GetId());
            cmdUpdate.Parameters.AddWithValue("@pontos_fidelidade", pPontos);
            PontosFidelidade = (int)bd.ExecutaQueryScalar(cmdUpdate);
        }

        /// <summary>
        /// Loads the full client record through GetById, using the id of the given client object.
        /// </summary>
        public static ClsClienteFull GetByCliente(ClsCliente pCliente)
        {
            return GetById(pCliente.GetId());
        }

    }
}
