/*
 * Loads customers from PostgreSQL whose name matches the given name after TRIM and UPPER, and who
 * also match on a phone in their phone array or on an alias equal to either alias argument. One
 * joined query returns each customer with its city, activity branch, profession, loyalty card with
 * its chart-of-accounts item, and loyalty plan, plus one row per participant. Rows are folded into
 * customers and participants by comparing ids with the last object added. After the reader closes,
 * each customer's addresses, attachments and checks are loaded on the same connection.
 * Fingerprints are then fetched in one batch for customers and one for participants, and split by
 * person id.
 */
using JalneRo.Cadastros.CartaoFidelidade;
using JalneRo.Cadastros.Cidade;
using JalneRo.Cadastros.ImpressaoDigital;
using JalneRo.Cadastros.PlanoFidelidade;
using JalneRo.Cadastros.Profissao;
using JalneRo.Cadastros.RamoAtividade;
using JalneRo.Padroes;
using Npgsql;
using DaldeVio.Financeiro.PlanoDeContas;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using JalneRo.Cadastros.Cliente;

namespace JalneRo.Cadastros.Cliente {
    public partial class ClsClienteFull : ClsCliente,
        QualaRio.Cliente.ICliente,
        GarriLor.NFe.INFeParticipante,
        JalneRo.Relatorios.Ficha.ClienteImpresso.IRelClienteImpresso,
        JalneRo.Relatorios.Fiscal.Sped.ISpedParticipante,
        JalneRo.Relatorios.Fiscal.Sintegra.ISintegraParticipante,
        JalneRo.Comercial.Negociacao.INegociacaoCliente,
        ICliente,
        FenvoVex.IFrmModeloBuscaItem,
        JalneRo.Cadastros.ImpressaoDigital.IImpressaoDigitalPessoa,
        FenvoVex.IDataTreatment,
        FenvoVex.Componentes.Controles.BuscaCep.IEnderecoCEP,
        GarvoTro.NFSe.Entities.INFSeTomador,
        GarvoTro.Padroes.Repositories.IBaseEntity {

        /// <summary>
        /// Returns every customer whose name matches pNome and who also matches at least one of the
        /// other three arguments. pTelefone must equal one element of the stored phone array
        /// exactly. pApelidoTelefone and pApelidoCpfCnpj are both compared with the same apelido
        /// column. The list is empty when nothing matches.
        /// </summary>
        public static List<ClsClienteFull> GetByNomeFoneOrApelido(NpgsqlConnection pConnection, string pNome, string pTelefone, string pApelidoTelefone, string pApelidoCpfCnpj) {

            // Customers are appended in the order the reader first meets their id, so the last
            // element is always the customer whose rows are being read.
            List<ClsClienteFull> clienteLista = new();

            // The same TRIM, UPPER and fnc_retira_acentos chain is applied to the column and to
            // the argument, so case and outer spaces do not prevent a match. For example, "  maria
            // " and "MARIA" both become "MARIA" before the function runs. The name test is
            // required. The parenthesised OR group then needs only one of the phone or alias tests
            // to hold.
            string cond = $@"
                fnc_retira_acentos(TRIM(UPPER(cliente.nome)))
                    = fnc_retira_acentos(TRIM(UPPER(@nome)))
                AND (
                    @fone = ANY(cliente.fone)
                    OR cliente.apelido = @apelidoCpf
                    OR cliente.apelido = @apelidoFone
                )";

            // Every join is a LEFT JOIN, so a customer with no city, branch, profession, card or
            // plan is still returned, with NULLs in those columns. The join to
            // cliente_participante produces one row per participant and repeats the customer
            // columns on each row. For example, a customer with three participants yields three
            // rows, and a customer with none yields one row with NULL participant columns.
            // hash_valido is computed on every row by passing the whole customer row, converted
            // with hstore, to fnc_valida_hash.
            NpgsqlCommand pQuery = new NpgsqlCommand($@"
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
                    LEFT JOIN plano_fidelidade USING (id_plano_fidelidade) 
                WHERE
                    {cond}", pConnection);

            // The values are bound as parameters rather than spliced into the SQL text, so their
            // contents are only ever compared and never parsed as SQL.
            pQuery.Parameters.AddWithValue("@nome", pNome);
            // This is a single string compared against the elements of the stored phone array with
            // = ANY, so a partial number does not match.
            pQuery.Parameters.AddWithValue("@fone", pTelefone);
            // Both alias arguments are checked against the same apelido column. A CPF/CNPJ alias
            // and a phone alias therefore widen the search in the same way.
            pQuery.Parameters.AddWithValue("@apelidoCpf", pApelidoCpfCnpj);
            pQuery.Parameters.AddWithValue("@apelidoFone", pApelidoTelefone);

            // Declared before the try so the finally block can reach it. It remains null if the
            // query call throws before returning a reader.
            NpgsqlDataReader pResult = null;

            try {
                // The command is already bound to pConnection. The reader returned here has to be
                // closed before the later loads on that connection can run.
                pResult = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(pQuery);

                // Each row may start a new customer, add a participant to the current customer, do
                // both, or do neither.
                while (pResult.Read()) {

                    // A customer object is built only when the row's id differs from the last
                    // customer added, or when the list is still empty. For example, rows with ids
                    // 7, 7, 9 create customer 7 from the first row, skip the second, and create 9
                    // from the third. All nested objects come from the first row of each customer.
                    if (clienteLista.Count == 0 || clienteLista.LastOrDefault().GetId() != pResult.GetInt64(pResult.GetOrdinal("id_cliente"))) {
                        // NULL text columns become "", and a NULL discount becomes zero. A NULL
                        // date becomes DateTime.Now and is paired with a false flag, so callers
                        // can tell a real date from the placeholder. A NULL phone array becomes an
                        // empty list. Participants, checks and fingerprints start as empty
                        // collections that later steps fill. For the card's account item, a NULL
                        // dre_ou_bp or flutuante reads as false and a NULL credito_ou_debito reads
                        // as true. The price table is fetched through ClsTabelaPreco.Get while the
                        // reader is still open.
                        clienteLista.Add(
                            new ClsClienteFull(new ClsCliente(
                                pId: pResult.GetInt64(pResult.GetOrdinal("id_cliente")),
                                pCodigo: pResult.GetString(pResult.GetOrdinal("cliente_codigo")),
                                pNome: pResult.GetString(pResult.GetOrdinal("nome")),
                                pApelido: !pResult.IsDBNull(pResult.GetOrdinal("apelido")) ? pResult.GetString(pResult.GetOrdinal("apelido")) : "",
                                pInativo: pResult.GetBoolean(pResult.GetOrdinal("inativo")),
                                pPessoaFisica: pResult.GetBoolean(pResult.GetOrdinal("pessoa_fisica")),
                                pRazaoSocial: !pResult.IsDBNull(pResult.GetOrdinal("razao_social")) ? pResult.GetString(pResult.GetOrdinal("razao_social")) : "",
                                pLimiteCredito: pResult.GetDecimal(pResult.GetOrdinal("limite_credito")),
                                pIdCidade: pResult.GetInt64(pResult.GetOrdinal("id_cidade")),
                                pHashValido: pResult.GetBoolean(pResult.GetOrdinal("hash_valido")),
                                pCpf: !pResult.IsDBNull(pResult.GetOrdinal("cpf")) ? pResult.GetString(pResult.GetOrdinal("cpf")) : "",
                                pCnpj: !pResult.IsDBNull(pResult.GetOrdinal("cnpj")) ? pResult.GetString(pResult.GetOrdinal("cnpj")) : "",
                                pDesconto: !pResult.IsDBNull(pResult.GetOrdinal("desconto")) ? pResult.GetDecimal(pResult.GetOrdinal("desconto")) : decimal.Zero,
                                pFones: !pResult.IsDBNull(pResult.GetOrdinal("fone"))
                                    ? FenvoVex.Componentes.Fone.ClsFone.ArrayToFones((string[])pResult.GetValue(pResult.GetOrdinal("fone")))
                                    : new List<FenvoVex.Componentes.Fone.ClsFone>(),
                                pPontosfidelidade: pResult.Get("pontos_fidelidade", 0)),

                                !pResult.IsDBNull(pResult.GetOrdinal("data_inicio_atividade")) ? pResult.GetDateTime(pResult.GetOrdinal("data_inicio_atividade")) : DateTime.Now,
                                !pResult.IsDBNull(pResult.GetOrdinal("data_inicio_atividade")),
                                pObs: !pResult.IsDBNull(pResult.GetOrdinal("obs")) ? pResult.GetString(pResult.GetOrdinal("obs")) : "",
                                pCidade: !pResult.IsDBNull(pResult.GetOrdinal("id_cidade"))
                                    ? new ClsCidade(
                                        pResult.GetInt64(pResult.GetOrdinal("id_cidade")),
                                        pResult.GetInt32(pResult.GetOrdinal("cod_cidade")),
                                        pResult.GetString(pResult.GetOrdinal("descricao")),
                                        pResult.GetInt32(pResult.GetOrdinal("cod_estado")),
                                        pResult.GetString(pResult.GetOrdinal("sigla_estado")),
                                        pResult.GetInt32(pResult.GetOrdinal("populacao")),
                                        pResult.GetBoolean(pResult.GetOrdinal("inativo")))
                                    : default,
                                pLogradouro: !pResult.IsDBNull(pResult.GetOrdinal("logradouro")) ? pResult.GetString(pResult.GetOrdinal("logradouro")) : "",
                                pNumero: !pResult.IsDBNull(pResult.GetOrdinal("numero")) ? pResult.GetString(pResult.GetOrdinal("numero")) : "",
                                pComplemento: !pResult.IsDBNull(pResult.GetOrdinal("complemento")) ? pResult.GetString(pResult.GetOrdinal("complemento")) : "",
                                pBairro: !pResult.IsDBNull(pResult.GetOrdinal("bairro")) ? pResult.GetString(pResult.GetOrdinal("bairro")) : "",
                                pCep: !pResult.IsDBNull(pResult.GetOrdinal("cep")) ? pResult.GetString(pResult.GetOrdinal("cep")) : "",
                                pPontoReferencia: !pResult.IsDBNull(pResult.GetOrdinal("ponto_referencia")) ? pResult.GetString(pResult.GetOrdinal("ponto_referencia")) : "",
                                pEmail: !pResult.IsDBNull(pResult.GetOrdinal("email")) ? pResult.GetString(pResult.GetOrdinal("email")) : "",
                                pSite: !pResult.IsDBNull(pResult.GetOrdinal("site")) ? pResult.GetString(pResult.GetOrdinal("site")) : "",
                                pRamoAtividade: !pResult.IsDBNull(pResult.GetOrdinal("id_ramo_atividade"))
                                    ? new ClsRamoAtividade(
                                        pResult.GetInt64(pResult.GetOrdinal("id_ramo_atividade")),
                                        pResult.GetString(pResult.GetOrdinal("categoria")),
                                        !pResult.IsDBNull(pResult.GetOrdinal("obs_ramo_atividade")) ? pResult.GetString(pResult.GetOrdinal("obs_ramo_atividade")) : "")
                                    : default,
                                pInscEstadual: !pResult.IsDBNull(pResult.GetOrdinal("insc_estadual")) ? pResult.GetString(pResult.GetOrdinal("insc_estadual")) : "",
                                pInscMunicipal: !pResult.IsDBNull(pResult.GetOrdinal("insc_municipal")) ? pResult.GetString(pResult.GetOrdinal("insc_municipal")) : "",
                                pTipoContribuinte: (GarriLor.NFe.EnumIndicadorInscEstadual)pResult.GetInt32(pResult.GetOrdinal("tipo_contribuinte")),
                                pSuframa: !pResult.IsDBNull(pResult.GetOrdinal("suframa")) ? pResult.GetString(pResult.GetOrdinal("suframa")) : "",
                                pProfissao: !pResult.IsDBNull(pResult.GetOrdinal("id_profissao"))
                                    ? new ClsProfissao(
                                        pResult.GetInt64(pResult.GetOrdinal("id_profissao")),
                                        pResult.GetString(pResult.GetOrdinal("nome_profissao")),
                                        !pResult.IsDBNull(pResult.GetOrdinal("obs_profissao")) ? pResult.GetString(pResult.GetOrdinal("obs_profissao")) : "")
                                    : default,
                                pRg: !pResult.IsDBNull(pResult.GetOrdinal("rg")) ? pResult.GetString(pResult.GetOrdinal("rg")) : "",
                                pDataNascimento: !pResult.IsDBNull(pResult.GetOrdinal("data_nascimento"))
                                    ? pResult.GetDateTime(pResult.GetOrdinal("data_nascimento"))
                                    : DateTime.Now,
                                pTemDataNascimento: !pResult.IsDBNull(pResult.GetOrdinal("data_nascimento")),
                                pNomePai: !pResult.IsDBNull(pResult.GetOrdinal("nome_pai")) ? pResult.GetString(pResult.GetOrdinal("nome_pai")) : "",
                                pNomeMae: !pResult.IsDBNull(pResult.GetOrdinal("nome_mae")) ? pResult.GetString(pResult.GetOrdinal("nome_mae")) : "",
                                pAssinado: pResult.GetBoolean(pResult.GetOrdinal("assinado")),
                                pParticipantes: new List<ClsClienteParticipante>(),
                                pConjuge: !pResult.IsDBNull(pResult.GetOrdinal("conjuge")) ? pResult.GetString(pResult.GetOrdinal("conjuge")) : "",
                                pTabelaPreco: !pResult.IsDBNull(pResult.GetOrdinal("id_tabela_preco"))
                                    ? Produto.TabelaPreco.ClsTabelaPreco.Get(pResult.GetInt64(pResult.GetOrdinal("id_tabela_preco")))
                                    : default,
                                pCartaoFidelidade: !pResult.IsDBNull(pResult.GetOrdinal("id_cartao_fidelidade"))
                                        ? new ClsCartaoFidelidade(
                                            pResult.GetInt64(pResult.GetOrdinal("id_cartao_fidelidade")),
                                            pResult.GetString(pResult.GetOrdinal("cf_descricao")),
                                            pResult.GetInt32(pResult.GetOrdinal("dia_mes")),
                                            pResult.GetInt32(pResult.GetOrdinal("dias_carencia")),
                                            new DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem(
                                                pResult.GetString(pResult.GetOrdinal("pc_codigo")),
                                                pResult.GetString(pResult.GetOrdinal("pc_codigo_pai")),
                                                pResult.GetString(pResult.GetOrdinal("pc_descricao")),
                                                !pResult.IsDBNull(pResult.GetOrdinal("dre_ou_bp")) && pResult.GetBoolean(pResult.GetOrdinal("dre_ou_bp")), new List<ClsPlanoDeContasItem>(),
                                                pResult.IsDBNull(pResult.GetOrdinal("credito_ou_debito")) || pResult.GetBoolean(pResult.GetOrdinal("credito_ou_debito")),
                                                !pResult.IsDBNull(pResult.GetOrdinal("flutuante")) && pResult.GetBoolean(pResult.GetOrdinal("flutuante")), false,
                                                pResult.GetDecimal(pResult.GetOrdinal("valor_ativo"))))
                                        : default,
                                pVerificacoes: new(),
                                pExcecaoNotificacaoUltimaVerificacao: pResult.GetBoolean(pResult.GetOrdinal("excecao_notificacao_ultima_verificacao")),
                                pImpressoesDigitais: new(),
                                pIdClienteTray: pResult.Get<long?>("id_cliente_tray"),
                                pPlanoFidelidade: pResult.IsDBNull(pResult.GetOrdinal("id_plano_fidelidade"))
                                        ? default
                                        : new ClsPlanoFidelidade(
                                            pResult.Get("id_plano_fidelidade", 0L),
                                            pResult.Get<string>("pf_descricao"),
                                            pResult.Get("valor_por_ponto", decimal.Zero),
                                            pResult.Get("valor_minimo_venda", decimal.Zero),
                                            pResult.Get<int>("pontos_resgate"),
                                            pResult.Get<decimal>("valor_resgate"),
                                            pResult.Get("somente_a_vista", false),
                                            pResult.Get("inativo", false)
                                        )
                                    )
                            );
                    }

                    // This runs on every row, including the row that just created a customer. A
                    // participant is added only when the row has one, because the LEFT JOIN leaves
                    // its id NULL otherwise. It must also differ from the last participant of the
                    // current customer. For example, participant ids 3, 3, 5 for customer 7
                    // produce participants 3 and 5.
                    if (!pResult.IsDBNull(pResult.GetOrdinal("id_cliente_participante"))
                        && (clienteLista.LastOrDefault().Participantes.LastOrDefault() == null
                            || clienteLista.LastOrDefault().Participantes.LastOrDefault().GetId() != pResult.GetInt64(pResult.GetOrdinal("id_cliente_participante")))) {

                        // The participant receives the current customer as its owner. A NULL birth
                        // date becomes DateTime.MinValue with a false flag. The participant's own
                        // columns go into a ClsEndereco, with the email passed both to the
                        // participant and to the address. A missing city becomes default. NULL
                        // phone arrays become empty lists, and the last argument starts an empty
                        // collection.
                        clienteLista.LastOrDefault().Participantes.Add(new ClsClienteParticipante(
                            pResult.GetInt64(pResult.GetOrdinal("id_cliente_participante")),
                            clienteLista.LastOrDefault(),
                            pResult.GetString(pResult.GetOrdinal("nome_participante")),
                            pResult.IsDBNull(pResult.GetOrdinal("data_nascimento_participante")) ? DateTime.MinValue
                                : pResult.GetDateTime(pResult.GetOrdinal("data_nascimento_participante")),
                            pResult.IsDBNull(pResult.GetOrdinal("cargo_participante")) ? "" : pResult.GetString(pResult.GetOrdinal("cargo_participante")),
                            pResult.IsDBNull(pResult.GetOrdinal("email_participante")) ? "" : pResult.GetString(pResult.GetOrdinal("email_participante")),
                            pResult.IsDBNull(pResult.GetOrdinal("rg_participante")) ? "" : pResult.GetString(pResult.GetOrdinal("rg_participante")),
                            pResult.IsDBNull(pResult.GetOrdinal("cpf_participante")) ? "" : pResult.GetString(pResult.GetOrdinal("cpf_participante")),
                            !pResult.IsDBNull(pResult.GetOrdinal("data_nascimento_participante")),
                            new FenvoVex.Componentes.Controles.Endereco.ClsEndereco(
                                pResult.IsDBNull(pResult.GetOrdinal("logradouro_participante")) ? "" : pResult.GetString(pResult.GetOrdinal("logradouro_participante")),
                                pResult.IsDBNull(pResult.GetOrdinal("numero_participante")) ? "" : pResult.GetString(pResult.GetOrdinal("numero_participante")),
                                pResult.IsDBNull(pResult.GetOrdinal("complemento_participante")) ? "" : pResult.GetString(pResult.GetOrdinal("complemento_participante")),
                                pResult.IsDBNull(pResult.GetOrdinal("bairro_participante")) ? "" : pResult.GetString(pResult.GetOrdinal("bairro_participante")),
                                !pResult.IsDBNull(pResult.GetOrdinal("id_cidade_participante")) ? new ClsCidade(
                                    pResult.GetInt64(pResult.GetOrdinal("id_cidade_participante")),
                                    pResult.GetInt32(pResult.GetOrdinal("cod_cidade_participante")),
                                    pResult.GetString(pResult.GetOrdinal("descricao_participante")),
                                    pResult.GetInt32(pResult.GetOrdinal("cod_estado_participante")),
                                    pResult.GetString(pResult.GetOrdinal("sigla_estado_participante")),
                                    pResult.GetInt32(pResult.GetOrdinal("populacao_participante")),
                                    pResult.GetBoolean(pResult.GetOrdinal("inativo_participante")))
                                    : default,
                                pResult.IsDBNull(pResult.GetOrdinal("cep_participante")) ? "" : pResult.GetString(pResult.GetOrdinal("cep_participante")),
                                pResult.IsDBNull(pResult.GetOrdinal("email_participante")) ? "" : pResult.GetString(pResult.GetOrdinal("email_participante")),
                                null,
                                pResult.IsDBNull(pResult.GetOrdinal("ponto_referencia_participante")) ? "" : pResult.GetString(pResult.GetOrdinal("ponto_referencia_participante"))),
                            pResult.IsDBNull(pResult.GetOrdinal("fone_participante")) ? new List<FenvoVex.Componentes.Fone.ClsFone>() : FenvoVex.Componentes.Fone.ClsFone.ArrayToFones((string[])pResult.GetValue(pResult.GetOrdinal("fone_participante"))),
                            pResult.IsDBNull(pResult.GetOrdinal("obs_participante")) ? "" : pResult.GetString(pResult.GetOrdinal("obs_participante")),
                            pResult.GetBoolean(pResult.GetOrdinal("autorizado_participante")),
                            new()));
                    }
                }
            } finally {
                // The reader is closed whether reading finished or threw, and the IsClosed check
                // avoids closing it twice. Npgsql runs one command at a time per connection, and
                // the loads below reuse pConnection, so the reader must be closed first.
                if (pResult != null && !pResult.IsClosed)
                    pResult.Close();
            }

            // With no matching rows, every follow-up query is skipped and the empty list is
            // returned.
            if (clienteLista.Count > 0) {
                // Each customer needs its own calls here, so the number of round trips grows with
                // the number of matches.
                foreach (ClsClienteFull cliente in clienteLista) {
                    // Addresses are loaded separately from the main query and use the connection
                    // passed in.
                    cliente.ListaEnderecos.CarregarEnderecos(pConnection);
                    // Attachments are written straight into the private _anexos field through ref,
                    // instead of being returned.
                    ClsClienteAnexo.PreencheByCliente(cliente, ref cliente._anexos, pConnection);
                    // Checks are appended to Verificacoes, which the constructor left empty, so
                    // this is its only content.
                    cliente.Verificacoes.AddRange(ClsClienteVerificacao.Get(cliente, pConnection));
                }

                // The list is copied into a list of the interface type because
                // List<ClsClienteFull> cannot be passed where List<IImpressaoDigitalPessoa> is
                // expected. One call then serves every customer.
                List<ClsImpressaoDigital> impressoesDigitais = ImpressaoDigital.ClsImpressaoDigital.Get(new List<ImpressaoDigital.IImpressaoDigitalPessoa>(clienteLista), pConnection);

                // Each customer keeps only the fingerprints whose Pessoa id equals its own.
                // FindAll returns an empty list when none match, so no customer is left with a
                // null list. The cost is one pass over the fingerprints for each customer.
                clienteLista.ForEach(cliente => cliente.ImpressoesDigitais = impressoesDigitais.FindAll(it => it.Pessoa.GetId() == cliente.GetId()));

                /* Todos os participante de todos os clientes da lista */
                List<ClsClienteParticipante> participantes = clienteLista.SelectMany(it => it.Participantes).ToList();

                // The second fingerprint query runs only when at least one customer has
                // participants.
                if (participantes.Count > 0) {
                    // Participants from all customers are sent in one batch, the same way as the
                    // customer call above.
                    List<ClsImpressaoDigital> impressoesDigitaisParticipantes = ImpressaoDigital.ClsImpressaoDigital.Get(new List<ImpressaoDigital.IImpressaoDigitalPessoa>(participantes), pConnection);
                    // The participant batch is split by id in the same way as the customers.
                    // Because each batch is matched separately, a participant id equal to a
                    // customer id does not mix the two sets.
                    participantes.ForEach(participante => participante.ImpressoesDigitais = impressoesDigitaisParticipantes.FindAll(it => it.Pessoa.GetId() == participante.GetId()));
                }
            }

            // Customers come back in the order their first row was read, each with participants,
            // addresses, attachments, checks and fingerprints attached.
            return clienteLista;
        }


    }
}
