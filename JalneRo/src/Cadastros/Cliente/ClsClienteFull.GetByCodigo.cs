/*
 * Loads one customer in full from PostgreSQL, looked up by its customer code. A single query joins
 * the customer row with its city, ramo_atividade, profissao, cartao_fidelidade with its pc_itens
 * account, plano_fidelidade, and its participants with their own cities. Since participants are a
 * one-to-many join, the reader returns one row per participant: the first row builds the
 * ClsClienteFull and any row carrying participant columns appends a ClsClienteParticipante to it.
 * Once the reader is closed, secondary addresses, anexos, verifications and fingerprints are
 * loaded onto the same object by separate calls. Participant fingerprints are fetched in one batch
 * and then split by owner id.
 */
using BarcodeLib;
using JalneRo.Cadastros.Cidade;
using JalneRo.Cadastros.CartaoFidelidade;
using JalneRo.Cadastros.PlanoFidelidade;
using JalneRo.Cadastros.ImpressaoDigital;
using JalneRo.Cadastros.Profissao;
using JalneRo.Cadastros.RamoAtividade;
using JalneRo.Cadastros.Produto.TabelaPreco;
using JalneRo.Padroes;
using JalneRo.Relatorios.Ficha.ClienteImpresso;
using JalneRo.Relatorios.Fiscal.Sped;
using JalneRo.Relatorios.Fiscal.Sintegra;
using Npgsql;
using DaldeVio.Financeiro.PlanoDeContas;
using FenvoVex;
using FenvoVex.Componentes.Controles.BuscaCep;
using FenvoVex.Componentes.Controles.Endereco;
using FenvoVex.Componentes.Fone;
using JalneRo.Comercial.Negociacao;
using System;
using System.Collections.Generic;
using System.Data;
using FenvoVex.Extensions;
using GarriLor.NFe;
using GarvoTro.NFSe.Entities;
using GarvoTro.Padroes.Repositories;

namespace JalneRo.Cadastros.Cliente
{
    public partial class ClsClienteFull : ClsCliente, QualaRio.Cliente.ICliente, INFeParticipante, IRelClienteImpresso, ISpedParticipante, ISintegraParticipante, INegociacaoCliente, ICliente, IFrmModeloBuscaItem, IImpressaoDigitalPessoa, IDataTreatment, IEnderecoCEP, INFSeTomador, IBaseEntity
    {

        #region Métodos
        
        /// <summary>
        /// Returns the customer whose cliente_codigo equals pCodigo, with participants, addresses,
        /// anexos, verifications and fingerprints already loaded, or throws when no row matches; it
        /// never returns null. pCodigo is compared as text with =, so it must match the stored code
        /// exactly: "0042" will not find a customer stored as "42". Other loaders in the class
        /// (ClsTabelaPreco.Get, ClsClienteVerificacao.Get, ClsImpressaoDigital.Get,
        /// ClsClienteAnexo.PreencheByCliente, CarregarEnderecos) are called from here, so a failure
        /// in any of them surfaces to the caller of this method.
        /// </summary>
        public static ClsClienteFull GetByCodigo(String pCodigo)
        {
            // Every join is a LEFT JOIN, so a customer with no city, profession, participant, card
            // or plan still returns a row, with NULLs in those columns that the mapping below
            // turns into null objects or empty strings. With three participants the same customer
            // columns repeat on three rows; with none there is a single row. Participant and
            // participant-city columns are aliased with _participante, and card, account and plan
            // descriptions with cf_, pc_ and pf_, because the mapping looks columns up by name.
            // hash_valido is computed in the query by fnc_valida_hash over the whole customer row
            // passed through hstore.
            var lComm = new NpgsqlCommand(
   @"SELECT 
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
                WHERE cliente.cliente_codigo = @cliente_codigo");

            // The code is bound as a typed Text parameter rather than pasted into the SQL string,
            // so quotes or other characters in pCodigo are sent as data and cannot change the
            // statement.
            lComm.Parameters.Add("@cliente_codigo", NpgsqlTypes.NpgsqlDbType.Text).Value = pCodigo;

            // Database access goes through the instance returned by ClsBDPostgreSQL.GetInstancia;
            // this method does not open or dispose a connection itself, only the reader it gets
            // back.
            var lDB = ClsBDPostgreSQL.GetInstancia();
            // The reader is read forward once, row by row, and is closed in the finally block
            // below; every follow-up load that needs the complete object runs after that close.
            var lReader = lDB.ExecutaQueryComLeitura(lComm);
            // No rows means no customer has this code, and control goes to the else branch that
            // throws "Nenhum cliente encontrado", so callers must handle an exception instead of
            // checking for null.
            if (lReader.HasRows)
            {
                // Remains null until the first row has been mapped; its null state is also the
                // signal the loop uses to decide whether the customer part of a row still has to
                // be built.
                ClsClienteFull lRetorno = null;

                // The try/finally closes the reader even if mapping throws, for example on an
                // InvalidCastException from a NULL in a column read without an IsDBNull check; in
                // that case the exception propagates and nothing is returned.
                try
                {
                    // Each row is one customer/participant pair, so walking every row is what
                    // collects all participants onto the single customer object.
                    while (lReader.Read())
                    {
                        // Only the first row builds the customer and its card, plan, city,
                        // profession and price table; later rows carry identical customer columns
                        // and are used only for their participant columns. Rebuilding on each row
                        // would repeat the ClsTabelaPreco.Get call and discard the participants
                        // already added to the previous object.
                        if (lRetorno == null)
                        {
                            // Nullable text becomes "" and a missing joined row becomes a null
                            // object; nome, inativo, limite_credito, tipo_contribuinte and
                            // assinado have no IsDBNull guard and must be non-null. A NULL
                            // data_inicio_atividade or data_nascimento gives DateTime.Now paired
                            // with false, so check that boolean, not the date. For the account
                            // item, NULL dre_ou_bp and flutuante read as false but NULL
                            // credito_ou_debito reads as true. The price table comes from
                            // ClsTabelaPreco.Get by id, not from joined columns. The participant,
                            // verification and fingerprint lists start empty and are filled later.
                            lRetorno = new ClsClienteFull(
                                                                    new ClsCliente(
                                                                        lReader.GetInt64(lReader.GetOrdinal("id_cliente")),
                                                                        lReader.GetString(lReader.GetOrdinal("cliente_codigo")),
                                                                        lReader.GetString(lReader.GetOrdinal("nome")),
                                                                        lReader.IsDBNull(lReader.GetOrdinal("apelido")) ? "" : lReader.GetString(lReader.GetOrdinal("apelido")),
                                                                        lReader.GetBoolean(lReader.GetOrdinal("inativo")),
                                                                        lReader.GetBoolean(lReader.GetOrdinal("pessoa_fisica")),
                                                                        !lReader.IsDBNull(lReader.GetOrdinal("razao_social")) ? lReader.GetString(lReader.GetOrdinal("razao_social")) : "",
                                                                        lReader.GetDecimal(lReader.GetOrdinal("limite_credito")),
                                                                        lReader.GetInt64(lReader.GetOrdinal("id_cidade")),
                                                                        lReader.GetBoolean(lReader.GetOrdinal("hash_valido")),
                                                                        lReader.IsDBNull(lReader.GetOrdinal("cpf")) ? "" : lReader.GetString(lReader.GetOrdinal("cpf")),
                                                                        lReader.IsDBNull(lReader.GetOrdinal("cnpj")) ? "" : lReader.GetString(lReader.GetOrdinal("cnpj")),
                                                                        lReader.IsDBNull(lReader.GetOrdinal("desconto")) ? 0 : lReader.GetDecimal(lReader.GetOrdinal("desconto")),
                                                                        lReader.IsDBNull(lReader.GetOrdinal("fone")) ? new List<ClsFone>() : ClsFone.ArrayToFones((String[])lReader.GetValue(lReader.GetOrdinal("fone"))),
                                                                        (int)lReader.Get("pontos_fidelidade", 0)
                                                                    ),
                                                                    lReader.IsDBNull(lReader.GetOrdinal("data_inicio_atividade")) ? DateTime.Now : lReader.GetDateTime(lReader.GetOrdinal("data_inicio_atividade")),
                                                                    !lReader.IsDBNull(lReader.GetOrdinal("data_inicio_atividade")),
                                                                    lReader.IsDBNull(lReader.GetOrdinal("obs")) ? "" : lReader.GetString(lReader.GetOrdinal("obs")),
                                                                    lReader.IsDBNull(lReader.GetOrdinal("id_cidade")) ? null : new ClsCidade(
                                                                        lReader.GetInt64(lReader.GetOrdinal("id_cidade")),
                                                                        lReader.GetInt32(lReader.GetOrdinal("cod_cidade")),
                                                                        lReader.GetString(lReader.GetOrdinal("descricao")),
                                                                        lReader.GetInt32(lReader.GetOrdinal("cod_estado")),
                                                                        lReader.GetString(lReader.GetOrdinal("sigla_estado")),
                                                                        lReader.GetInt32(lReader.GetOrdinal("populacao")),
                                                                        lReader.GetBoolean(lReader.GetOrdinal("inativo"))
                                                                    ),
                                                                    lReader.IsDBNull(lReader.GetOrdinal("logradouro")) ? "" : lReader.GetString(lReader.GetOrdinal("logradouro")),
                                                                    lReader.IsDBNull(lReader.GetOrdinal("numero")) ? "" : lReader.GetString(lReader.GetOrdinal("numero")),
                                                                    lReader.IsDBNull(lReader.GetOrdinal("complemento")) ? "" : lReader.GetString(lReader.GetOrdinal("complemento")),
                                                                    lReader.IsDBNull(lReader.GetOrdinal("bairro")) ? "" : lReader.GetString(lReader.GetOrdinal("bairro")),
                                                                    lReader.IsDBNull(lReader.GetOrdinal("cep")) ? "" : lReader.GetString(lReader.GetOrdinal("cep")),
                                                                    lReader.IsDBNull(lReader.GetOrdinal("ponto_referencia")) ? "" : lReader.GetString(lReader.GetOrdinal("ponto_referencia")),
                                                                    lReader.IsDBNull(lReader.GetOrdinal("email")) ? "" : lReader.GetString(lReader.GetOrdinal("email")),
                                                                    lReader.IsDBNull(lReader.GetOrdinal("site")) ? "" : lReader.GetString(lReader.GetOrdinal("site")),
                                                                    lReader.IsDBNull(lReader.GetOrdinal("id_ramo_atividade")) ? null : new ClsRamoAtividade(
                                                                        lReader.GetInt64(lReader.GetOrdinal("id_ramo_atividade")),
                                                                        lReader.GetString(lReader.GetOrdinal("categoria")),
                                                                        lReader.IsDBNull(lReader.GetOrdinal("obs_ramo_atividade")) ? "" : lReader.GetString(lReader.GetOrdinal("obs_ramo_atividade"))
                                                                    ),
                                                                    lReader.IsDBNull(lReader.GetOrdinal("insc_estadual")) ? "" : lReader.GetString(lReader.GetOrdinal("insc_estadual")),
                                                                    lReader.IsDBNull(lReader.GetOrdinal("insc_municipal")) ? "" : lReader.GetString(lReader.GetOrdinal("insc_municipal")),
                                                                    (EnumIndicadorInscEstadual)lReader.GetInt32(lReader.GetOrdinal("tipo_contribuinte")),
                                                                    lReader.IsDBNull(lReader.GetOrdinal("suframa")) ? "" : lReader.GetString(lReader.GetOrdinal("suframa")),
                                                                    lReader.IsDBNull(lReader.GetOrdinal("id_profissao")) ? null : new ClsProfissao(
                                                                        lReader.GetInt64(lReader.GetOrdinal("id_profissao")),
                                                                        lReader.GetString(lReader.GetOrdinal("nome_profissao")),
                                                                        lReader.IsDBNull(lReader.GetOrdinal("obs_profissao")) ? "" : lReader.GetString(lReader.GetOrdinal("obs_profissao"))
                                                                    ),
                                                                    lReader.IsDBNull(lReader.GetOrdinal("rg")) ? "" : lReader.GetString(lReader.GetOrdinal("rg")),
                                                                    lReader.IsDBNull(lReader.GetOrdinal("data_nascimento")) ? DateTime.Now : lReader.GetDateTime(lReader.GetOrdinal("data_nascimento")),
                                                                    !lReader.IsDBNull(lReader.GetOrdinal("data_nascimento")),
                                                                    lReader.IsDBNull(lReader.GetOrdinal("nome_pai")) ? "" : lReader.GetString(lReader.GetOrdinal("nome_pai")),
                                                                    lReader.IsDBNull(lReader.GetOrdinal("nome_mae")) ? "" : lReader.GetString(lReader.GetOrdinal("nome_mae")),
                                                                    lReader.GetBoolean(lReader.GetOrdinal("assinado")),
                                                                    new List<ClsClienteParticipante>(),
                                                                    lReader.IsDBNull(lReader.GetOrdinal("conjuge")) ? "" : lReader.GetString(lReader.GetOrdinal("conjuge")),
                                                                    lReader.IsDBNull(lReader.GetOrdinal("id_tabela_preco")) ? null : ClsTabelaPreco.Get(lReader.GetInt64(lReader.GetOrdinal("id_tabela_preco"))),
                                                                    lReader.IsDBNull(lReader.GetOrdinal("id_cartao_fidelidade")) ? null : 
                                                                    new ClsCartaoFidelidade(
                                                                        lReader.GetInt64(lReader.GetOrdinal("id_cartao_fidelidade")),
                                                                        lReader.GetString(lReader.GetOrdinal("cf_descricao")),
                                                                        lReader.GetInt32(lReader.GetOrdinal("dia_mes")),
                                                                        lReader.GetInt32(lReader.GetOrdinal("dias_carencia")),
                                                                        new ClsPlanoDeContasItem(
                                                                            lReader.GetString(lReader.GetOrdinal("pc_codigo")),
                                                                            lReader.GetString(lReader.GetOrdinal("pc_codigo_pai")),
                                                                            lReader.GetString(lReader.GetOrdinal("pc_descricao")),
                                                                            !lReader.IsDBNull(lReader.GetOrdinal("dre_ou_bp")) && lReader.GetBoolean(lReader.GetOrdinal("dre_ou_bp")),
                                                                            new List<ClsPlanoDeContasItem>(),
                                                                            lReader.IsDBNull(lReader.GetOrdinal("credito_ou_debito")) || lReader.GetBoolean(lReader.GetOrdinal("credito_ou_debito")),
                                                                            !lReader.IsDBNull(lReader.GetOrdinal("flutuante")) && lReader.GetBoolean(lReader.GetOrdinal("flutuante")),
                                                                            false,
                                                                            lReader.GetDecimal(lReader.GetOrdinal("valor_ativo"))
                                                                            )
                                                                    ),
                                                                    new List<ClsClienteVerificacao>(),
                                                                    lReader.GetBoolean(lReader.GetOrdinal("excecao_notificacao_ultima_verificacao")),
                                                                    new List<ClsImpressaoDigital>(),
                                                                    lReader.Get<long?>("id_cliente_tray", null),
                                                                    lReader.IsDBNull(lReader.GetOrdinal("id_plano_fidelidade")) ? null : new ClsPlanoFidelidade(
                                                                        lReader.Get<long>("id_plano_fidelidade", 0),
                                                                        lReader.Get<string>("pf_descricao", null),
                                                                        lReader.Get<decimal>("valor_por_ponto", 0),
                                                                        lReader.Get<decimal>("valor_minimo_venda", 0),
                                                                        lReader.Get<int>("pontos_resgate", 0),
                                                                        lReader.Get<decimal>("valor_resgate", 0),
                                                                        lReader.Get<bool>("somente_a_vista", false),
                                                                        lReader.Get<bool>("inativo", false)
                                                                    )
                                                                );
                        }

                        //Busca participante
                        if (lRetorno != null && !lReader.IsDBNull(lReader.GetOrdinal("id_cliente_participante")))
                        {
                            // Runs for the first row too, right after the customer is built, so a
                            // customer with one participant still gets it. Each participant keeps
                            // a reference back to lRetorno. A NULL participant birth date becomes
                            // DateTime.MinValue, not DateTime.Now as for the customer, together
                            // with false in the flag argument. The participant's city comes from
                            // the cidade_participante aliases or stays null, its phones from the
                            // fone_participante text array, and email_participante is passed both
                            // to the participant and to its ClsEndereco. Its fingerprint list
                            // starts empty and is filled after the loop.
                            lRetorno.Participantes.Add(new ClsClienteParticipante(
                                                                        lReader.GetInt64(lReader.GetOrdinal("id_cliente_participante")),
                                                                        lRetorno,
                                                                        lReader.GetString(lReader.GetOrdinal("nome_participante")),
                                                                        lReader.IsDBNull(lReader.GetOrdinal("data_nascimento_participante")) ? DateTime.MinValue : lReader.GetDateTime(lReader.GetOrdinal("data_nascimento_participante")),
                                                                        lReader.IsDBNull(lReader.GetOrdinal("cargo_participante")) ? "" : lReader.GetString(lReader.GetOrdinal("cargo_participante")),
                                                                        lReader.IsDBNull(lReader.GetOrdinal("email_participante")) ? "" : lReader.GetString(lReader.GetOrdinal("email_participante")),
                                                                        lReader.IsDBNull(lReader.GetOrdinal("rg_participante")) ? "" : lReader.GetString(lReader.GetOrdinal("rg_participante")),
                                                                        lReader.IsDBNull(lReader.GetOrdinal("cpf_participante")) ? "" : lReader.GetString(lReader.GetOrdinal("cpf_participante")),
                                                                        !lReader.IsDBNull(lReader.GetOrdinal("data_nascimento_participante")),
                                                                        new ClsEndereco(
                                                                           lReader.IsDBNull(lReader.GetOrdinal("logradouro_participante")) ? "" : lReader.GetString(lReader.GetOrdinal("logradouro_participante")),
                                                                           lReader.IsDBNull(lReader.GetOrdinal("numero_participante")) ? "" : lReader.GetString(lReader.GetOrdinal("numero_participante")),
                                                                           lReader.IsDBNull(lReader.GetOrdinal("complemento_participante")) ? "" : lReader.GetString(lReader.GetOrdinal("complemento_participante")),
                                                                           lReader.IsDBNull(lReader.GetOrdinal("bairro_participante")) ? "" : lReader.GetString(lReader.GetOrdinal("bairro_participante")),
                                                                           lReader.IsDBNull(lReader.GetOrdinal("id_cidade_participante")) ? null : new ClsCidade(
                                                                                   lReader.GetInt64(lReader.GetOrdinal("id_cidade_participante")),
                                                                                   lReader.GetInt32(lReader.GetOrdinal("cod_cidade_participante")),
                                                                                   lReader.GetString(lReader.GetOrdinal("descricao_participante")),
                                                                                   lReader.GetInt32(lReader.GetOrdinal("cod_estado_participante")),
                                                                                   lReader.GetString(lReader.GetOrdinal("sigla_estado_participante")),
                                                                                   lReader.GetInt32(lReader.GetOrdinal("populacao_participante")),
                                                                                   lReader.GetBoolean(lReader.GetOrdinal("inativo_participante"))
                                                                               ),
                                                                           lReader.IsDBNull(lReader.GetOrdinal("cep_participante")) ? "" : lReader.GetString(lReader.GetOrdinal("cep_participante")),
                                                                           lReader.IsDBNull(lReader.GetOrdinal("email_participante")) ? "" : lReader.GetString(lReader.GetOrdinal("email_participante")),
                                                                           null,
                                                                           lReader.IsDBNull(lReader.GetOrdinal("ponto_referencia_participante")) ? "" : lReader.GetString(lReader.GetOrdinal("ponto_referencia_participante"))
                                                                        ),
                                                                        lReader.IsDBNull(lReader.GetOrdinal("fone_participante")) ? new List<ClsFone>() : ClsFone.ArrayToFones((String[])lReader.GetValue(lReader.GetOrdinal("fone_participante"))),
                                                                        lReader.IsDBNull(lReader.GetOrdinal("obs_participante")) ? "" : lReader.GetString(lReader.GetOrdinal("obs_participante")),
                                                                        lReader.GetBoolean(lReader.GetOrdinal("autorizado_participante")),
                                                                        new List<ClsImpressaoDigital>()
             
                                                                    )
                                                                );

                        }

                    }
                }
                finally
                {
                    // The IsClosed check stops a second Close on a reader that is already closed.
                    // All loads after this block need the complete participant list, which exists
                    // only once the loop has consumed every row.
                    if (lReader != null && !lReader.IsClosed)
                        lReader.Close();
                }

                // Carrega endereços secundários
                lRetorno.ListaEnderecos.CarregarEnderecos();

                /* Busca os anexos */
                ClsClienteAnexo.PreencheByCliente(lRetorno, ref lRetorno._anexos);

                // Busca as verificações do cliente
                lRetorno.Verificacoes.AddRange(ClsClienteVerificacao.Get(lRetorno));

                // Busca as Impressões Digitais
                lRetorno.ImpressoesDigitais = ClsImpressaoDigital.Get(new List<IImpressaoDigitalPessoa>() { lRetorno });
                // Skips the participant fingerprint query when the customer has no participants,
                // so ClsImpressaoDigital.Get is never called with an empty list from here.
                if (lRetorno.Participantes.Count > 0)
                {
                    // One query covers every participant instead of one query each. The
                    // participant list is copied into a List<IImpressaoDigitalPessoa>, which the
                    // compiler accepts only because ClsClienteParticipante implements that
                    // interface, the same one the customer passes for its own fingerprints above.
                    List<ClsImpressaoDigital> impressoesDigitais = ClsImpressaoDigital.Get(new List<IImpressaoDigitalPessoa>(lRetorno.Participantes));
                    // Splits the batch by owner, giving each participant the fingerprints whose
                    // Pessoa id equals its own GetId. For example, with participants 7 and 9 and
                    // fingerprints owned by 7, 7 and 9, participant 7 gets two entries and
                    // participant 9 gets one. A participant with no match gets an empty list from
                    // FindAll, not null, and this assignment replaces the empty list set in the
                    // constructor.
                    lRetorno.Participantes.ForEach(participante => participante.ImpressoesDigitais = impressoesDigitais.FindAll(it => it.Pessoa.GetId() == participante.GetId()));
                }

                // The returned object now holds the first-row customer data, every participant
                // row, secondary addresses, anexos, verifications and fingerprints for both the
                // customer and its participants.
                return lRetorno;
            }
            else
                throw new Exception("Nenhum cliente encontrado");
        }


        #endregion

    }
}
