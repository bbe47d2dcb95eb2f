/*
 * Looks up clients by CPF or CNPJ, or lists every client when no document is given, and returns
 * them as fully loaded ClsClienteFull objects. A single joined query brings each client together
 * with its city, line of business, profession, loyalty card with its chart-of-accounts item,
 * loyalty plan and contact participants. The reader is folded into one object per client, with one
 * participant added per row. After the reader is closed, further queries on the same connection
 * add addresses, attachments, verifications and fingerprint records to each client and
 * participant.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JalneRo.Cadastros.CartaoFidelidade;
using JalneRo.Cadastros.Cidade;
using JalneRo.Cadastros.ImpressaoDigital;
using JalneRo.Cadastros.PlanoFidelidade;
using JalneRo.Cadastros.Produto.TabelaPreco;
using JalneRo.Cadastros.Profissao;
using JalneRo.Cadastros.RamoAtividade;
using JalneRo.Padroes;
using JalneRo.Relatorios.Ficha.ClienteImpresso;
using JalneRo.Relatorios.Fiscal.Sintegra;
using Npgsql;
using QualaRio.Cliente;
using DaldeVio.Financeiro.PlanoDeContas;
using FenvoVex;
using FenvoVex.Componentes.Controles.BuscaCep;
using FenvoVex.Componentes.Controles.Endereco;
using FenvoVex.Componentes.Fone;
using FenvoVex.Extensions;
using GarriLor.NFe;
using GarvoTro.NFSe.Entities;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Cadastros.Cliente
{
    public partial class ClsClienteFull : ClsCliente, QualaRio.Cliente.ICliente, INFeParticipante, IRelClienteImpresso, JalneRo.Relatorios.Fiscal.Sped.ISpedParticipante, ISintegraParticipante, JalneRo.Comercial.Negociacao.INegociacaoCliente, ICliente, IFrmModeloBuscaItem, IImpressaoDigitalPessoa, IDataTreatment, IEnderecoCEP, INFSeTomador, GarvoTro.Padroes.Repositories.IBaseEntity
    {
        /// <summary>
        /// Returns one ClsClienteFull per client found, or an empty list when nothing matches. A
        /// null pCpfCnpj adds no filter, so every client in the table is loaded. pConnection is
        /// used for the main command and for each follow-up load after the reader closes.
        /// </summary>
        public static List<ClsClienteFull> Get(NpgsqlConnection pConnection, string pCpfCnpj)
        {
            // Result list, filled in reader order. Participant rows are attached to whatever
            // client is currently last in it.
            var lista = new List<ClsClienteFull>();
            // Every join is a LEFT JOIN, so a client with no city, profession, card, plan or
            // participant still comes back, with NULL in those columns. The participant join makes
            // one row per participant. For example, a client with three participants yields three
            // rows that repeat the client columns. Several columns are aliased with suffixes such
            // as _participante, pf_ and cf_ so that GetOrdinal can tell apart fields that share a
            // name in different tables.
            NpgsqlCommand comando = new NpgsqlCommand(@"
                SELECT 
                    cliente.id_cliente, 
                    cliente.cliente_codigo, 
                    cliente.nome, 
                    cliente.apelido, 
                    cliente.inativo, 
                    cliente.pessoa_fisica, 
                    cliente.razao_social, 
                    cliente.limite_credito, 
                    cliente.data_inicio_atividade, 
                    cliente.fone, 
                    cliente.obs, 
                    cliente.logradouro, 
                    cliente.numero, 
                    cliente.complemento, 
                    cliente.bairro, 
                    cliente.cep, 
                    cliente.ponto_referencia, 
                    cliente.email, 
                    cliente.site, 
                    cliente.cnpj, 
                    cliente.insc_estadual, 
                    cliente.insc_municipal,
                    cliente.tipo_contribuinte,
                    cliente.suframa,
                    cliente.cpf, 
                    cliente.rg, 
                    cliente.data_nascimento, 
                    cliente.nome_pai, 
                    cliente.nome_mae, 
                    cliente.pessoa_fisica, 
                    cliente.assinado,
                    cliente.conjuge, 
                    cliente.id_tabela_preco,
                    cliente.desconto,
                    cliente.excecao_notificacao_ultima_verificacao,
                    fnc_valida_hash(hstore(cliente.*)) as hash_valido, 
                    cliente.id_cliente_tray,
                    cliente.pontos_fidelidade,
                    cliente.id_plano_fidelidade,

                    /* Cidade */
                    cidade.id_cidade, 
                    cidade.cod_cidade, 
                    cidade.descricao, 
                    cidade.cod_estado, 
                    cidade.sigla_estado, 
                    cidade.populacao, 
                    cidade.inativo,

                    /* Ramo de Atividade */
                    ramo_atividade.id_ramo_atividade, 
                    ramo_atividade.categoria, 
                    ramo_atividade.obs AS obs_ramo_atividade, 

                    /* Participante */                
                    cliente_participante.id_cliente_participante, 
                    cliente_participante.nome AS nome_participante, 
                    cliente_participante.fone AS fone_participante, 
                    cliente_participante.obs AS obs_participante, 
                    cliente_participante.id_cidade AS id_cidade_participante, 
                    cliente_participante.logradouro AS logradouro_participante, 
                    cliente_participante.numero AS numero_participante, 
                    cliente_participante.complemento AS complemento_participante, 
                    cliente_participante.bairro AS bairro_participante, 
                    cliente_participante.cep AS cep_participante, 
                    cliente_participante.ponto_referencia AS ponto_referencia_participante, 
                    cliente_participante.email AS email_participante, 
                    cliente_participante.cpf AS cpf_participante, 
                    cliente_participante.rg AS rg_participante, 
                    cliente_participante.data_nascimento AS data_nascimento_participante, 
                    cliente_participante.cargo AS cargo_participante, 
                    cliente_participante.autorizado AS autorizado_participante, 
                
                    /* Cidade do Participante */ 
                    cidade_participante.id_cidade AS id_cidade_participante,  
                    cidade_participante.cod_cidade AS cod_cidade_participante, 
                    cidade_participante.descricao AS descricao_participante, 
                    cidade_participante.cod_estado AS cod_estado_participante, 
                    cidade_participante.sigla_estado AS sigla_estado_participante, 
                    cidade_participante.populacao AS populacao_participante,
                    cidade_participante.inativo AS inativo_participante, 

                    /* Profissão */
                    profissao.id_profissao, 
                    profissao.nome AS nome_profissao, 
                    profissao.obs AS obs_profissao,

                    /* Cartão fidelidade  */                
                    cartao_fidelidade.id_cartao_fidelidade, cartao_fidelidade.descricao AS cf_descricao, 
                    cartao_fidelidade.dia_mes, cartao_fidelidade.dias_carencia, cartao_fidelidade.pc_codigo, 
                    pc_itens.id_pc_itens, pc_itens.descricao AS pc_descricao, pc_itens.pc_codigo_pai, pc_itens.dre_ou_bp, 
                    pc_itens.credito_ou_debito, pc_itens.flutuante, pc_itens.valor_ativo, 

                    /* Plano fidelidade  */                
                    plano_fidelidade.id_plano_fidelidade, plano_fidelidade.descricao AS pf_descricao, 
                    plano_fidelidade.valor_por_ponto, plano_fidelidade.valor_minimo_venda, plano_fidelidade.pontos_resgate, 
                    plano_fidelidade.valor_resgate, plano_fidelidade.somente_a_vista, plano_fidelidade.inativo

                FROM cliente 
                    LEFT JOIN cidade ON cidade.id_cidade = cliente.id_cidade 
                    LEFT JOIN ramo_atividade ON ramo_atividade.id_ramo_atividade = cliente.id_ramo_atividade 
                    LEFT JOIN profissao ON profissao.id_profissao = cliente.id_profissao 
                    LEFT JOIN cliente_participante USING (id_cliente)
                    LEFT JOIN cidade AS cidade_participante ON cidade_participante.id_cidade = cliente_participante.id_cidade 
                    LEFT JOIN cartao_fidelidade USING (id_cartao_fidelidade) 
                    LEFT JOIN pc_itens USING (pc_codigo)
                    LEFT JOIN plano_fidelidade USING (id_plano_fidelidade) ", pConnection);

            // Added only when a document is given. With no document the query has no WHERE clause.
            string where = @"
                WHERE ";

            // Null means no filter. An empty string is still a filter and is compared like any
            // other value.
            if (pCpfCnpj != null)
            {
                // The value is sent to the cnpj column only when ClsStatica.ValidaCnpj accepts it.
                // Any value that fails that check is compared against the cpf column.
                if (!ClsStatica.ValidaCnpj(pCpfCnpj))
                {
                    // The leading space keeps the WHERE from running into the last JOIN line of
                    // the base query.
                    comando.CommandText += " " + where + " cliente.cpf = @cpf";
                    // The document is passed as a bound parameter, not concatenated into the SQL
                    // text.
                    comando.Parameters.AddWithValue("@cpf", pCpfCnpj);
                }
                else
                {
                    // Same concatenation as the CPF branch, but matching the cnpj column.
                    comando.CommandText += " " + where + " cliente.cnpj = @cnpj";
                    // The parameter name must match the @cnpj placeholder added on the line
                    // before.
                    comando.Parameters.AddWithValue("@cnpj", pCpfCnpj);
                }
            }

            // Declared outside the try so the finally block can close it even when the query or a
            // row conversion throws.
            NpgsqlDataReader leitura = null;
            // Any exception while mapping rows goes up to the caller after the reader is closed.
            // In that case the partly filled list is never returned.
            try
            {
                // The command carries pConnection, but it is run through the ClsBDPostgreSQL
                // singleton's ExecutaQueryComLeitura, which hands back an open reader.
                leitura = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(comando);
                // Each row is one client-participant pair, or one client alone when it has no
                // participants.
                while (leitura.Read())
                {
                    // A new client object is made only when this row's id_cliente differs from the
                    // last client added. Rows for one client are merged only while they arrive
                    // next to each other. For example, ids 5, 5, 7 give two clients, but 5, 7, 5
                    // would give three.
                    if (lista.Count == 0 || lista.LastOrDefault().GetId() != leitura.GetInt64(leitura.GetOrdinal("id_cliente")))
                    {
                        // Nullable text columns become "", and nullable numbers fall back to zero.
                        // Phones come from a string array column through ClsFone.ArrayToFones, or
                        // an empty list when NULL. Missing data_inicio_atividade and
                        // data_nascimento become DateTime.Now, paired with a false flag that marks
                        // the date as absent. A null id_cidade, id_ramo_atividade, id_profissao,
                        // id_cartao_fidelidade or id_plano_fidelidade gives a null related object
                        // instead of reading the joined columns. The price table is loaded by a
                        // separate ClsTabelaPreco.Get call for each new client. Participants,
                        // verifications and fingerprints start as empty lists and are filled
                        // further down. In the chart-of-accounts item, a NULL dre_ou_bp or
                        // flutuante reads as false, but a NULL credito_ou_debito reads as true.
                        lista.Add(new ClsClienteFull(new ClsCliente(leitura.GetInt64(leitura.GetOrdinal("id_cliente")),
                                leitura.GetString(leitura.GetOrdinal("cliente_codigo")),
                                leitura.GetString(leitura.GetOrdinal("nome")),
                                leitura.IsDBNull(leitura.GetOrdinal("apelido")) ? "" : leitura.GetString(leitura.GetOrdinal("apelido")),
                                leitura.GetBoolean(leitura.GetOrdinal("inativo")),
                                leitura.GetBoolean(leitura.GetOrdinal("pessoa_fisica")),
                                !leitura.IsDBNull(leitura.GetOrdinal("razao_social")) ? leitura.GetString(leitura.GetOrdinal("razao_social")) : "",
                                leitura.GetDecimal(leitura.GetOrdinal("limite_credito")),
                                leitura.GetInt64(leitura.GetOrdinal("id_cidade")),
                                leitura.GetBoolean(leitura.GetOrdinal("hash_valido")),
                                leitura.IsDBNull(leitura.GetOrdinal("cpf")) ? "" : leitura.GetString(leitura.GetOrdinal("cpf")),
                                leitura.IsDBNull(leitura.GetOrdinal("cnpj")) ? "" : leitura.GetString(leitura.GetOrdinal("cnpj")),
                                leitura.IsDBNull(leitura.GetOrdinal("desconto")) ? 0.0M : leitura.GetDecimal(leitura.GetOrdinal("desconto")),
                                leitura.IsDBNull(leitura.GetOrdinal("fone")) ? new List<ClsFone>() : ClsFone.ArrayToFones((string[])leitura.GetValue(leitura.GetOrdinal("fone"))),
                                leitura.Get<int>("pontos_fidelidade", 0)),
                            leitura.IsDBNull(leitura.GetOrdinal("data_inicio_atividade")) ? DateTime.Now : leitura.GetDateTime(leitura.GetOrdinal("data_inicio_atividade")),
                            !leitura.IsDBNull(leitura.GetOrdinal("data_inicio_atividade")),
                            leitura.IsDBNull(leitura.GetOrdinal("obs")) ? "" : leitura.GetString(leitura.GetOrdinal("obs")),
                            leitura.IsDBNull(leitura.GetOrdinal("id_cidade")) ? null : new ClsCidade(leitura.GetInt64(leitura.GetOrdinal("id_cidade")),
                                leitura.GetInt32(leitura.GetOrdinal("cod_cidade")),
                                leitura.GetString(leitura.GetOrdinal("descricao")),
                                leitura.GetInt32(leitura.GetOrdinal("cod_estado")),
                                leitura.GetString(leitura.GetOrdinal("sigla_estado")),
                                leitura.GetInt32(leitura.GetOrdinal("populacao")),
                                leitura.GetBoolean(leitura.GetOrdinal("inativo"))
                                ),
                            leitura.IsDBNull(leitura.GetOrdinal("logradouro")) ? "" : leitura.GetString(leitura.GetOrdinal("logradouro")),
                            leitura.IsDBNull(leitura.GetOrdinal("numero")) ? "" : leitura.GetString(leitura.GetOrdinal("numero")),
                            leitura.IsDBNull(leitura.GetOrdinal("complemento")) ? "" : leitura.GetString(leitura.GetOrdinal("complemento")),
                            leitura.IsDBNull(leitura.GetOrdinal("bairro")) ? "" : leitura.GetString(leitura.GetOrdinal("bairro")),
                            leitura.IsDBNull(leitura.GetOrdinal("cep")) ? "" : leitura.GetString(leitura.GetOrdinal("cep")),
                            leitura.IsDBNull(leitura.GetOrdinal("ponto_referencia")) ? "" : leitura.GetString(leitura.GetOrdinal("ponto_referencia")),
                            leitura.IsDBNull(leitura.GetOrdinal("email")) ? "" : leitura.GetString(leitura.GetOrdinal("email")),
                            leitura.IsDBNull(leitura.GetOrdinal("site")) ? "" : leitura.GetString(leitura.GetOrdinal("site")),
                            leitura.IsDBNull(leitura.GetOrdinal("id_ramo_atividade")) ? null : new ClsRamoAtividade(
                                    leitura.GetInt64(leitura.GetOrdinal("id_ramo_atividade")),
                                    leitura.GetString(leitura.GetOrdinal("categoria")),
                                    leitura.IsDBNull(leitura.GetOrdinal("obs_ramo_atividade")) ? "" : leitura.GetString(leitura.GetOrdinal("obs_ramo_atividade"))),
                            leitura.IsDBNull(leitura.GetOrdinal("insc_estadual")) ? "" : leitura.GetString(leitura.GetOrdinal("insc_estadual")),
                            leitura.IsDBNull(leitura.GetOrdinal("insc_municipal")) ? "" : leitura.GetString(leitura.GetOrdinal("insc_municipal")), (EnumIndicadorInscEstadual)leitura.GetInt32(leitura.GetOrdinal("tipo_contribuinte")),
                            leitura.IsDBNull(leitura.GetOrdinal("suframa")) ? "" : leitura.GetString(leitura.GetOrdinal("suframa")),
                            leitura.IsDBNull(leitura.GetOrdinal("id_profissao")) ? null : new ClsProfissao(leitura.GetInt64(leitura.GetOrdinal("id_profissao")),
                                            leitura.GetString(leitura.GetOrdinal("nome_profissao")),
                                            leitura.IsDBNull(leitura.GetOrdinal("obs_profissao")) ? "" : leitura.GetString(leitura.GetOrdinal("obs_profissao"))),
                            leitura.IsDBNull(leitura.GetOrdinal("rg")) ? "" : leitura.GetString(leitura.GetOrdinal("rg")),
                            leitura.IsDBNull(leitura.GetOrdinal("data_nascimento")) ? DateTime.Now : leitura.GetDateTime(leitura.GetOrdinal("data_nascimento")),
                            !leitura.IsDBNull(leitura.GetOrdinal("data_nascimento")),
                            leitura.IsDBNull(leitura.GetOrdinal("nome_pai")) ? "" : leitura.GetString(leitura.GetOrdinal("nome_pai")),
                            leitura.IsDBNull(leitura.GetOrdinal("nome_mae")) ? "" : leitura.GetString(leitura.GetOrdinal("nome_mae")),
                            leitura.GetBoolean(leitura.GetOrdinal("assinado")),
                            new List<ClsClienteParticipante>(),
                            leitura.IsDBNull(leitura.GetOrdinal("conjuge")) ? "" : leitura.GetString(leitura.GetOrdinal("conjuge")),
                            leitura.IsDBNull(leitura.GetOrdinal("id_tabela_preco")) ? null : ClsTabelaPreco.Get(leitura.GetInt64(leitura.GetOrdinal("id_tabela_preco"))),
                            leitura.IsDBNull(leitura.GetOrdinal("id_cartao_fidelidade")) ? null : new ClsCartaoFidelidade(
                                    leitura.GetInt64(leitura.GetOrdinal("id_cartao_fidelidade")),
                                    leitura.GetString(leitura.GetOrdinal("cf_descricao")),
                                    leitura.GetInt32(leitura.GetOrdinal("dia_mes")),
                                    leitura.GetInt32(leitura.GetOrdinal("dias_carencia")),
                                    new ClsPlanoDeContasItem(
                                        leitura.GetString(leitura.GetOrdinal("pc_codigo")),
                                        leitura.GetString(leitura.GetOrdinal("pc_codigo_pai")),
                                        leitura.GetString(leitura.GetOrdinal("pc_descricao")),
                                        !leitura.IsDBNull(leitura.GetOrdinal("dre_ou_bp")) && leitura.GetBoolean(leitura.GetOrdinal("dre_ou_bp")),
                                        new List<ClsPlanoDeContasItem>(),
                                        leitura.IsDBNull(leitura.GetOrdinal("credito_ou_debito")) || leitura.GetBoolean(leitura.GetOrdinal("credito_ou_debito")),
                                        !leitura.IsDBNull(leitura.GetOrdinal("flutuante")) && leitura.GetBoolean(leitura.GetOrdinal("flutuante")),
                                        false,
                                        leitura.GetDecimal(leitura.GetOrdinal("valor_ativo")))),
                            new List<ClsClienteVerificacao>(),
                            leitura.GetBoolean(leitura.GetOrdinal("excecao_notificacao_ultima_verificacao")),
                            new List<ClsImpressaoDigital>(),
                            leitura.Get<long?>("id_cliente_tray", null),
                            leitura.IsDBNull(leitura.GetOrdinal("id_plano_fidelidade")) ? null : new ClsPlanoFidelidade(
                                leitura.Get<long>("id_plano_fidelidade", 0L),
                                leitura.Get<string>("pf_descricao", null),
                                leitura.Get<decimal>("valor_por_ponto", 0.0M),
                                leitura.Get<decimal>("valor_minimo_venda", 0.0M),
                                leitura.Get<int>("pontos_resgate", 0),
                                leitura.Get<decimal>("valor_resgate", 0.0M),
                                leitura.Get<bool>("somente_a_vista", false),
                                leitura.Get<bool>("inativo", false)
                            )
                            ));
                    }
                    // Skips rows where the participant join found nothing, since LEFT JOIN gives
                    // NULL ids there. It also skips a row whose participant id equals the last
                    // participant already added to the current client, so a repeated consecutive
                    // row does not make a duplicate.
                    if (!leitura.IsDBNull(leitura.GetOrdinal("id_cliente_participante"))
                        && (lista.LastOrDefault().Participantes.LastOrDefault() == null
                        || lista.LastOrDefault().Participantes.LastOrDefault().GetId() != leitura.GetInt64(leitura.GetOrdinal("id_cliente_participante"))))
                    {
                        // Each participant keeps a reference back to its owning client, which is
                        // the last client in the list. A NULL birth date becomes DateTime.MinValue
                        // with a false flag. The participant's email is passed both to the
                        // participant and to its ClsEndereco.
                        lista.LastOrDefault().Participantes
                            .Add(new ClsClienteParticipante(leitura.GetInt64(leitura.GetOrdinal("id_cliente_participante")),
                                lista.LastOrDefault(),
                                leitura.GetString(leitura.GetOrdinal("nome_participante")),
                                leitura.IsDBNull(leitura.GetOrdinal("data_nascimento_participante")) ? DateTime.MinValue : leitura.GetDateTime(leitura.GetOrdinal("data_nascimento_participante")),
                                leitura.IsDBNull(leitura.GetOrdinal("cargo_participante")) ? "" : leitura.GetString(leitura.GetOrdinal("cargo_participante")),
                                leitura.IsDBNull(leitura.GetOrdinal("email_participante")) ? "" : leitura.GetString(leitura.GetOrdinal("email_participante")),
                                leitura.IsDBNull(leitura.GetOrdinal("rg_participante")) ? "" : leitura.GetString(leitura.GetOrdinal("rg_participante")),
                                leitura.IsDBNull(leitura.GetOrdinal("cpf_participante")) ? "" : leitura.GetString(leitura.GetOrdinal("cpf_participante")),
                                !leitura.IsDBNull(leitura.GetOrdinal("data_nascimento_participante")),
                                new ClsEndereco(leitura.IsDBNull(leitura.GetOrdinal("logradouro_participante")) ? "" : leitura.GetString(leitura.GetOrdinal("logradouro_participante")),
                                leitura.IsDBNull(leitura.GetOrdinal("numero_participante")) ? "" : leitura.GetString(leitura.GetOrdinal("numero_participante")),
                                leitura.IsDBNull(leitura.GetOrdinal("complemento_participante")) ? "" : leitura.GetString(leitura.GetOrdinal("complemento_participante")),
                                leitura.IsDBNull(leitura.GetOrdinal("bairro_participante")) ? "" : leitura.GetString(leitura.GetOrdinal("bairro_participante")),
                                leitura.IsDBNull(leitura.GetOrdinal("id_cidade_participante")) ? null : new ClsCidade(leitura.GetInt64(leitura.GetOrdinal("id_cidade_participante")), leitura.GetInt32(leitura.GetOrdinal("cod_cidade_participante")), leitura.GetString(leitura.GetOrdinal("descricao_participante")), leitura.GetInt32(leitura.GetOrdinal("cod_estado_participante")), leitura.GetString(leitura.GetOrdinal("sigla_estado_participante")), leitura.GetInt32(leitura.GetOrdinal("populacao_participante")), leitura.GetBoolean(leitura.GetOrdinal("inativo_participante"))),
                                leitura.IsDBNull(leitura.GetOrdinal("cep_participante")) ? "" : leitura.GetString(leitura.GetOrdinal("cep_participante")),
                                leitura.IsDBNull(leitura.GetOrdinal("email_participante")) ? "" : leitura.GetString(leitura.GetOrdinal("email_participante")),
                                null,
                                leitura.IsDBNull(leitura.GetOrdinal("ponto_referencia_participante")) ? "" : leitura.GetString(leitura.GetOrdinal("ponto_referencia_participante"))
                                    ),
                                leitura.IsDBNull(leitura.GetOrdinal("fone_participante")) ? new List<ClsFone>() : ClsFone.ArrayToFones((string[])leitura.GetValue(leitura.GetOrdinal("fone_participante"))),
                                leitura.IsDBNull(leitura.GetOrdinal("obs_participante")) ? "" : leitura.GetString(leitura.GetOrdinal("obs_participante")),
                                leitura.GetBoolean(leitura.GetOrdinal("autorizado_participante")), new List<ClsImpressaoDigital>()

                                ));
                    }
                }
            }
            finally
            {
                // Guards against a null reader, which happens when the query itself threw. It also
                // avoids closing a reader that is already closed. The reader must be closed before
                // the follow-up queries below, because Npgsql allows only one open reader per
                // connection.
                if (leitura != null && !leitura.IsClosed)
                    leitura.Close();
            }
            // An empty result skips all follow-up loading and returns the empty list.
            if (lista.Count > 0)
            {
                // These three loads run one client at a time, so each costs queries that grow with
                // the number of clients returned.
                foreach (var cliente in lista)
                {
                    // Addresses are loaded into the client's own ListaEnderecos collection.
                    cliente.ListaEnderecos.CarregarEnderecos(pConnection);
                    // Attachments are written straight into the private _anexos field, which is
                    // passed by ref.
                    ClsClienteAnexo.PreencheByCliente(cliente, ref cliente._anexos, pConnection);
                    // Verifications are appended to the list that started empty in the constructor
                    // call.
                    cliente.Verificacoes.AddRange(ClsClienteVerificacao.Get(cliente, pConnection));
                }
                // Fingerprints for all clients are fetched in one batched call. The list is copied
                // as IImpressaoDigitalPessoa so ClsImpressaoDigital.Get can take clients and
                // participants through the same interface.
                List<ClsImpressaoDigital> impressoesDigitais = ClsImpressaoDigital.Get(new List<IImpressaoDigitalPessoa>(lista), pConnection);
                // Each client keeps only the fingerprints whose Pessoa id equals its own. A client
                // with none gets an empty list from FindAll.
                lista.ForEach(cliente => cliente.ImpressoesDigitais = impressoesDigitais.FindAll(it => it.Pessoa.GetId() == cliente.GetId()));

                // Flattens the participants of every client into one list for a single batched
                // fingerprint lookup.
                List<ClsClienteParticipante> listaParticipantes = lista.SelectMany(it => it.Participantes).ToList();
                // When no client has participants, the second fingerprint query is not run.
                if (listaParticipantes.Count > 0)
                {
                    // This is a separate call from the client lookup, so participant ids are
                    // matched only against participant fingerprints and never mixed with client
                    // ids.
                    List<ClsImpressaoDigital> impressoesDigitaisParticipantes = ClsImpressaoDigital.Get(new List<IImpressaoDigitalPessoa>(listaParticipantes), pConnection);
                    // Same id matching as for clients, applied to each participant.
                    listaParticipantes.ForEach(participante => participante.ImpressoesDigitais = impressoesDigitaisParticipantes.FindAll(it => it.Pessoa.GetId() == participante.GetId()));
                }
            }
            // Clients appear in the order their first row came from the reader, each with
            // participants in row order.
            return lista;
        }
    }
}
