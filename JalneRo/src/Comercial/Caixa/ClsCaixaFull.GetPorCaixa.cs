/*
 * Loads one complete cash-register movement (caixa) from PostgreSQL, with its operator, its
 * negotiation and its payment installments. Every query LEFT JOINs caixa_parcela, so the result
 * has one row per installment, each repeating the caixa, user and negotiation columns. A caixa
 * with no installments instead returns a single row whose installment columns are all null. The
 * Get overload that takes a ClsCaixa maps these rows itself, while the connection-based Get and
 * GetLastCupomFiscal pick the caixa by a key or as the latest one with a COO and pass the
 * DataTable to GeraCaixaByDataTable. Each method throws a plain Exception when its query returns
 * no rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Npgsql;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes.Pagamento;
using JalneRo.Comercial.Negociacao;
using static FenvoVex.ClsStatica;
using JalneRo.ImpressoraFiscal;
using JalneRo.Comercial.Negociacao.Impresso;
using JalneRo.Administrativo.Usuario.Perfil;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoCliente;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoEmAtrasoCliente;
using JalneRo.Administrativo.Usuario;
using JalneRo.Comercial.Atendimento;
using FenvoVex;
using JalneRo.TEF;
using JalneRo.ContaDigital.Interface;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ConfigNegociacaoCaixa;
using ClsStatica = JalneRo.Padroes.ClsStatica;
using ClsConfig = JalneRo.Padroes.ClsConfig;

namespace JalneRo.Comercial.Caixa
{
    public partial class ClsCaixaFull : ClsCaixa, IImpressoraFiscalVenda, IImpressoNegociacao, IUsarCreditoClienteOwner, ITEFVenda, IUsarCreditoEmAtrasoClienteOwner, NFe.INFeOrigemLink, IContaDigitalVenda
    {
        #region Métodos

        /// <summary>
        /// Builds the full object for a caixa the caller already holds. Header fields are read from
        /// the first row only. The negotiation and the atendimentos are reloaded through their own
        /// loaders rather than from this query. Installments are rebuilt from every row of the
        /// result.
        /// </summary>
        public static ClsCaixaFull Get(ClsCaixa pCaixa)
        {
            // Only caixa, usuario and caixa_parcela columns are read here, because the negotiation
            // is fetched separately by id. The hash_valido_caixa_parcela column holds, per
            // installment row, the result of fnc_valida_hash over that row converted to hstore. It
            // is passed unchanged into each ClsCaixaParcela.
            const string sqlCaixa = @"
                SELECT 
                    -- Caixa
                    caixa.forma_pagamento_entrada, 
                    caixa.valor_recebido, 
                    caixa.opcao_finalizacao, 
                    caixa.forma_pagamento_troco_saida, 
                    caixa.vencimento_troco, 
                    caixa.valor_entrada, 
                    caixa.coo,
                    caixa.ccf, 
                    caixa.inativo AS caixa_inativo,
                    caixa.id_cfe_sat,
                    caixa.id_cfe_mfe,
                        

                    -- Usuário
                    usuario.id_usuario, 
                    usuario.login_usuario,  
                    usuario.senha,  
                    usuario.perfil,  
                    usuario.inativo AS inativo_usuario,  
                    usuario.login_habilitado,
                    usuario.nome AS nome_usuario, 
                    usuario.comissao, 

                    -- Parcela
                    caixa_parcela.id_caixa_parcela, 
                    caixa_parcela.id_negociacao_parcela, 
                    caixa_parcela.valor, 
                    caixa_parcela.forma_pagamento_venda, 
                    caixa_parcela.data_vencimento, 
                    caixa_parcela.forma_pagamento,
                    caixa_parcela.coo_ccd AS coo_ccd_parcela,
                    caixa_parcela.id_tef_retorno AS id_tef_retorno_parcela,
                    caixa_parcela.documento, 
                    caixa_parcela.serie,
                    caixa_parcela.obs,   
                    caixa_parcela.id_cfe_mfe_pos,
                    caixa_parcela.credito_ou_debito_cartao,
                    caixa_parcela.id_instituicao_financeira,
                    caixa_parcela.numero_autorizacao_nfce,
                    caixa_parcela.bandeira_cartao,
                    caixa_parcela.id_ordem_pagamento AS id_ordem_pagamento_caixa_parcela,
                    caixa_parcela.id_ordem_pagamento_transacao AS id_ordem_pagamento_transacao_caixa_parcela,
                    caixa_parcela.cobranca_paga_pelo_pix_manual as cobranca_paga_pelo_pix_manual,
                    caixa_parcela.id_fatura_conta_digital AS id_fatura_conta_digital,
                    caixa_parcela.cobranca_paga_pela_conta_digital AS cobranca_paga_pela_conta_digital,
                    caixa_parcela.conta_digital_ignorada AS conta_digital_ignorada,
                    fnc_valida_hash(hstore(caixa_parcela.*)) as hash_valido_caixa_parcela
                FROM caixa
                INNER JOIN usuario ON usuario.id_usuario = caixa.id_usuario 
                LEFT JOIN caixa_parcela ON caixa_parcela.id_caixa = caixa.id_caixa 
                LEFT JOIN cfe_sat USING(id_cfe_sat)
                WHERE caixa.id_caixa = @id_caixa;";


            NpgsqlCommand command = new NpgsqlCommand(sqlCaixa);
            // The only filter is the id of the ClsCaixa passed in, so its GetId must already refer
            // to a stored caixa.
            command.Parameters.Add("@id_caixa", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pCaixa.GetId();

            ClsBDPostgreSQL Padrao = ClsBDPostgreSQL.GetInstancia();
            DataTable dt = Padrao.PreencheDataTable(command);

            // The usuario join is INNER, so a caixa whose id_usuario has no matching user row also
            // returns zero rows. That case ends in the same not-found exception as a missing id.
            if (dt.Rows.Count > 0)
            {
                // The negotiation is loaded only when the given caixa references one. Otherwise it
                // stays null, and the installment mapping below then skips the
                // negotiation-installment lookup.
                ClsNegociacaoFull negociacao = pCaixa.GetNegociacao() == null ? null : ClsNegociacaoFull.GetById(pCaixa.GetNegociacao().GetId());
                // The atendimentos are loaded for this caixa through a separate query. The
                // positional flags are passed exactly as shown.
                List<ClsAtendimentoFull> atendimentos = ClsAtendimentoFull.GetFull(false, pCaixa, null, null, false, null, null, null, false, false, false, null, null, true, true);

                // forma_pagamento_troco_saida is stored as an integer and cast straight to the
                // enum. A null column stays a null enum instead of falling back to a default
                // member.
                EnumFormaPagamentoTrocoSaida? pTrocoSaida = !dt.Rows[0].IsNull("forma_pagamento_troco_saida") ? (EnumFormaPagamentoTrocoSaida?)(int)dt.Rows[0]["forma_pagamento_troco_saida"] : (EnumFormaPagamentoTrocoSaida?)null;

                // The caixa is built with an empty installment list because each ClsCaixaParcela
                // created in the loop below takes this caixa as an argument, so the caixa must
                // exist first. Null defaults: forma_pagamento_entrada becomes Nenhum,
                // opcao_finalizacao becomes the value 9 cast to OpcaoFinalizacaoCaixa,
                // vencimento_troco becomes the current time at load, and coo and ccf become 0.
                // Because of the clock fallback, two loads of the same record can give different
                // dates. Text columns holding enums are resolved through ClsEnums.Find. A non-null
                // id_cfe_sat or id_cfe_mfe calls First on the lookup, which throws if nothing
                // comes back.
                ClsCaixaFull caixa = new ClsCaixaFull(
                    pCaixa,
                    negociacao,
                    !dt.Rows[0].IsNull("forma_pagamento_entrada") ? (EnumFormaPagCaixaAVista)ClsStatica.ClsEnums.Find(typeof(EnumFormaPagCaixaAVista), (string)dt.Rows[0]["forma_pagamento_entrada"]) : EnumFormaPagCaixaAVista.Nenhum,
                    new List<ClsCaixaParcela>(),
                    (Decimal)dt.Rows[0]["valor_recebido"],
                    (OpcaoFinalizacaoCaixa)(dt.Rows[0].IsNull("opcao_finalizacao") ? 9 : (int)dt.Rows[0]["opcao_finalizacao"]),
                    new ClsUsuario(
                        (long)dt.Rows[0]["id_usuario"],
                        (String)dt.Rows[0]["login_usuario"],
                        (String)dt.Rows[0]["senha"],
                        (EnumPerfilUsuario)ClsStatica.ClsEnums.Find(typeof(EnumPerfilUsuario), (String)dt.Rows[0]["perfil"]),
                        (Boolean)dt.Rows[0]["inativo_usuario"],
                        (Boolean)dt.Rows[0]["login_habilitado"],
                        (String)dt.Rows[0]["nome_usuario"],
                        (decimal)dt.Rows[0]["comissao"]
                    ),
                    pTrocoSaida,
                    !dt.Rows[0].IsNull("vencimento_troco") ? (DateTime)dt.Rows[0]["vencimento_troco"] : DateTime.Now,
                    !dt.Rows[0].IsNull("coo") ? (long)dt.Rows[0]["coo"] : 0,
                    !dt.Rows[0].IsNull("ccf") ? (long)dt.Rows[0]["ccf"] : 0,
                    atendimentos,
                    !dt.Rows[0].IsNull("id_cfe_sat") ?
                        ClsCaixaCFeSat.Get(id: (long)dt.Rows[0]["id_cfe_sat"]).First()
                        : null,
                    !dt.Rows[0].IsNull("id_cfe_mfe") ?
                        ClsCaixaCFeMFe.Get(id: (long)dt.Rows[0]["id_cfe_mfe"]).First()
                        : null
                    );

                // Example: a caixa with three installments returns three rows that repeat the same
                // header, so three parcels are added. A caixa with none returns one row with a
                // null id_caixa_parcela, so the list stays empty.
                foreach (DataRow row in dt.Rows)
                {
                    Cadastros.InstituicaoFinanceira.ClsInstituicaoFinanceira instFin = null;

                    // The institution lookup runs for every row, before the check for whether that
                    // row carries an installment. FirstOrDefault leaves instFin null when no
                    // institution has that id.
                    if (!row.IsNull("id_instituicao_financeira"))
                        instFin = Cadastros.InstituicaoFinanceira.ClsInstituicaoFinanceira.Get(pId: Convert.ToInt64(row["id_instituicao_financeira"]))
                            .FirstOrDefault();

                    // A null id_caixa_parcela marks the LEFT JOIN row that exists only because the
                    // caixa has no installments.
                    if (!row.IsNull("id_caixa_parcela"))
                    {
                        // The negotiation installment is matched by id only when a negotiation was
                        // loaded and id_negociacao_parcela is set; otherwise it is null. coo_ccd
                        // falls back to 0, and the other nullable columns fall back to null.
                        // bandeira_cartao is parsed by member name ignoring case, and Enum.Parse
                        // throws for text that matches no member. data_vencimento,
                        // forma_pagamento, valor, hash_valido_caixa_parcela and
                        // cobranca_paga_pelo_pix_manual are cast directly, so they must be
                        // non-null in every installment row.
                        caixa._parcelas.Add(new ClsCaixaParcela(
                                                (long)row["id_caixa_parcela"],
                                                caixa,
                                                negociacao != null && !row.IsNull("id_negociacao_parcela") ? negociacao.Parcelas.Find(p => p.GetId() == (long)row["id_negociacao_parcela"]) : null,
                                                (DateTime)row["data_vencimento"],
                                                (EnumFormaPagCaixaAPrazo)ClsStatica.ClsEnums.Find(typeof(EnumFormaPagCaixaAPrazo), (string)row["forma_pagamento"]),
                                                (Decimal)row["valor"],
                                                row.IsNull("coo_ccd_parcela") ? 0 : (long)row["coo_ccd_parcela"],
                                                !row.IsNull("id_tef_retorno_parcela") ? TEF.ClsTEFRetorno.Get((long)row["id_tef_retorno_parcela"]) : null,
                                                (bool)row["hash_valido_caixa_parcela"],
                                                !row.IsNull("documento") ? (string)row["documento"] : null,
                                                !row.IsNull("serie") ? (string)row["serie"] : null,
                                                !row.IsNull("obs") ? (string)row["obs"] : null,
                                                !row.IsNull("id_cfe_mfe_pos") ? Cadastros.POS.ClsPOS.Get((long)row["id_cfe_mfe_pos"]) : null,
                                                !row.IsNull("credito_ou_debito_cartao") ? (bool?)row["credito_ou_debito_cartao"] : null,
                                                instFin != null ? instFin : null,
                                                !row.IsNull("bandeira_cartao") ? (GarriLor.NFe.FormaPagamento.EnumBandeiraCartao?)
                                                                                    Enum.Parse(typeof(GarriLor.NFe.FormaPagamento.EnumBandeiraCartao),
                                                                                         row["bandeira_cartao"].ToString(), true) : null,
                                                !row.IsNull("numero_autorizacao_nfce") ? (string)row["numero_autorizacao_nfce"] : null,
                                                !row.IsNull("id_ordem_pagamento_caixa_parcela") ? (long?)row["id_ordem_pagamento_caixa_parcela"] : null,
                                                !row.IsNull("id_ordem_pagamento_transacao_caixa_parcela") ? OrdemPagamento.ClsOrdemPagamentoTransacao.Get((long)row["id_ordem_pagamento_transacao_caixa_parcela"]) : null,
                                                (bool)row["cobranca_paga_pelo_pix_manual"],
                                                !row.IsNull("id_fatura_conta_digital") ? (long?)row["id_fatura_conta_digital"] : null,
                                                !row.IsNull("cobranca_paga_pela_conta_digital") ? (bool?)row["cobranca_paga_pela_conta_digital"] : null,
                                                !row.IsNull("conta_digital_ignorada") ? (bool?)row["conta_digital_ignorada"] : null
                                            ));
                    }
                }

                // The returned object holds one installment per non-null id_caixa_parcela row, in
                // the order the rows came back. The query has no ORDER BY.
                return caixa;
            }
            else
            {
                // Reached when no row matched the given id together with its user.
                throw new Exception("Movimentação de Caixa não encontrada");
            }
        }

        /// <summary>
        /// Loads a caixa by exactly one key. The keys are checked in the order caixa id,
        /// negotiation id, then ECF movement id, and the first non-null one wins. Example: passing
        /// pIdCaixa = 5 and pIdNegociacao = 8 filters only by caixa 5. This query INNER JOINs
        /// negociacao, so a caixa without a negotiation returns no rows and ends in the not-found
        /// exception.
        /// </summary>
        public static ClsCaixaFull Get(NpgsqlConnection pConnection, long? pIdCaixa = null, long? pIdNegociacao = null, long? pIdEcfMovimentacao = null)
        {
            NpgsqlCommand command = new NpgsqlCommand();

            // The command is bound to the caller's connection, and that connection is also passed
            // on to GeraCaixaByDataTable below.
            command.Connection = pConnection;

            // Besides the caixa, user and installment columns, this query selects the negotiation
            // columns and a hash check for both caixa and negociacao. From cliente it selects only
            // id_cliente, through a LEFT JOIN, so a negotiation without a client still returns
            // rows. The base text ends with a space after the last JOIN so the WHERE appended
            // below stays separate from it.
            command.CommandText = @"SELECT 

                    /*Caixa*/
                    caixa.id_caixa, 
                    caixa.venda, 
                    caixa.valor_entrada, 
                    caixa.data_hora, 
                    caixa.forma_pagamento_entrada, 
                    caixa.valor_recebido, 
                    caixa.opcao_finalizacao,
                    caixa.forma_pagamento_troco_saida, 
                    caixa.vencimento_troco, 
                    caixa.valor_entrada, 
                    caixa.coo,
                    caixa.ccf, 
                    caixa.inativo AS caixa_inativo,
                    caixa.id_cfe_sat,  
                    caixa.id_cfe_mfe,
                    fnc_valida_hash(hstore(caixa.*)) as hash_valido_caixa, 

                    /*Usuário*/
                    usuario.id_usuario, 
                    usuario.login_usuario,  
                    usuario.senha,  
                    usuario.perfil,  
                    usuario.inativo AS inativo_usuario,  
                    usuario.login_habilitado,
                    usuario.nome AS nome_usuario, 
                    usuario.comissao, 

                    /*Negociação*/
                    negociacao.id_negociacao, 
                    negociacao.data, 
                    negociacao.desconto_percentual, 
                    negociacao.opcao_pagamento, 
                    negociacao.venda, 
                    negociacao.valor_entrada, 
                    negociacao.venda_codigo, 
                    negociacao.orcamento_codigo, 
                    negociacao.valor_total_venda, 
                    negociacao.valor_total_devolucao, 
                    negociacao.valor_total_pagamentos,
                    negociacao.valor_total_recebimentos,
                    negociacao.valor_total_vale_presente,
                    negociacao.senha_atendimento, 
                    negociacao.obs AS obs_negociacao, 
                    negociacao.cliente_nao_cadastrado_cpf_cnpj,
                    negociacao.cliente_nao_cadastrado_nome,
                    negociacao.cliente_nao_cadastrado_endereco,
                    negociacao.cliente_nao_cadastrado_email,
                    negociacao.id_negociacao_orcamento,
                    negociacao.id_negociacao_finalizada,
                    negociacao.pre_venda_codigo,
                    negociacao.versao,
                    negociacao.venda_entrega_futura,
                    fnc_valida_hash(hstore(negociacao.*)) as hash_valido_negociacao, 

                    /*Cliente*/
                    cliente.id_cliente, 
                    
                    /* Carlos: Os dados do cliente simple são obtidos da memória
                    cliente.cliente_codigo, 
                    cliente.nome, 
                    cliente.apelido, 
                    cliente.inativo, 
                    cliente.pessoa_fisica, 
                    cliente.razao_social, 
                    cliente.limite_credito, 
                    cliente.id_cidade,
                    fnc_valida_hash(hstore(cliente.*)) as hash_valido,
                    */

                    /*Parcela*/
                    caixa_parcela.id_caixa_parcela, 
                    caixa_parcela.id_negociacao_parcela, 
                    caixa_parcela.valor, 
                    caixa_parcela.forma_pagamento_venda, 
                    caixa_parcela.data_vencimento, 
                    caixa_parcela.forma_pagamento,
                    caixa_parcela.coo_ccd AS coo_ccd_parcela ,
                    caixa_parcela.id_tef_retorno AS id_tef_retorno_parcela, 
                    caixa_parcela.documento, 
                    caixa_parcela.serie,
                    caixa_parcela.obs,
                    caixa_parcela.id_cfe_mfe_pos,
                    caixa_parcela.credito_ou_debito_cartao,
                    caixa_parcela.id_instituicao_financeira,
                    caixa_parcela.bandeira_cartao,
                    caixa_parcela.numero_autorizacao_nfce,
                    caixa_parcela.id_ordem_pagamento AS id_ordem_pagamento_caixa_parcela,
                    caixa_parcela.id_ordem_pagamento_transacao AS id_ordem_pagamento_transacao_caixa_parcela,
                    caixa_parcela.cobranca_paga_pelo_pix_manual as cobranca_paga_pelo_pix_manual,
                    caixa_parcela.id_fatura_conta_digital AS id_fatura_conta_digital,
                    caixa_parcela.cobranca_paga_pela_conta_digital AS cobranca_paga_pela_conta_digital,
                    caixa_parcela.conta_digital_ignorada AS conta_digital_ignorada,
                    fnc_valida_hash(hstore(caixa_parcela.*)) as hash_valido_caixa_parcela 

                /*Tabelas*/
                FROM caixa
                INNER JOIN usuario ON usuario.id_usuario = caixa.id_usuario 
                INNER JOIN negociacao ON negociacao.id_negociacao = caixa.id_negociacao 
                LEFT JOIN cliente ON negociacao.id_cliente = cliente.id_cliente 
                LEFT JOIN caixa_parcela ON caixa_parcela.id_caixa = caixa.id_caixa ";

            // Each branch appends one WHERE clause and binds the same @id parameter name to its
            // value. When all three keys are null, no query runs and an exception is thrown
            // instead.
            if (pIdCaixa != null)
            {
                command.CommandText += @"WHERE caixa.id_caixa = @id;";

                command.Parameters.Add("@id", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pIdCaixa;
            }
            else if (pIdNegociacao != null)
            {
                // Filtering by negotiation returns the installment rows of every caixa row joined
                // to that negotiation.
                command.CommandText += @"WHERE negociacao.id_negociacao = @id;";

                command.Parameters.Add("@id", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pIdNegociacao;
            }
            else if (pIdEcfMovimentacao != null)
            {
                // id_ecf_movimentacao is a column of negociacao, not of caixa, so this branch
                // depends on the negociacao join.
                command.CommandText += @"WHERE negociacao.id_ecf_movimentacao = @id;";

                command.Parameters.Add("@id", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pIdEcfMovimentacao;
            }
            else
                throw new Exception("Nenhum identificador informado.");

            // The shared database instance fills the table from the command built above.
            DataTable dt = ClsBDPostgreSQL.GetInstancia().PreencheDataTable(command);

            if (dt.Rows.Count > 0)
            {
                // Turning the rows into the full object, including the negotiation and
                // installments read from the same result, is left to GeraCaixaByDataTable.
                var caixa = GeraCaixaByDataTable(dt, pConnection);
                return caixa;
            }
            else
            {
                // Reached when the chosen key matched no caixa that has both a user and a
                // negotiation.
                throw new Exception("Movimentação de caixa não encontrada");
            }
        }

        /// <summary>
        /// Retorna a última movimentação de caixa com cupom fiscal.
        /// </summary>
        /// <param name="pEstacaoCaixa">Estação caixa associada a movimentação.</param>
        public static ClsCaixaFull GetLastCupomFiscal(ClsConfigNegociacaoCaixa pEstacaoCaixa)
        {
            // Selects the caixa with the highest id_caixa among those with a non-null coo,
            // optionally limited to one station. Example: for caixas 40 (no coo), 39 (coo set,
            // station 2) and 38 (coo set, station 1), station 1 returns 38 and no station returns
            // 39. The subquery's opening parenthesis is left open here so the station filter can
            // be added inside it. Unlike the connection-based Get, this query selects the full
            // client columns with their hash check.
            string sql = @"SELECT
                    -- Caixa
                    caixa.id_caixa, 
                    caixa.venda, 
                    caixa.valor_entrada, 
                    caixa.data_hora, 
                    caixa.forma_pagamento_entrada, 
                    caixa.valor_recebido, 
                    caixa.opcao_finalizacao, 
                    caixa.forma_pagamento_troco_saida, 
                    caixa.vencimento_troco, 
                    caixa.valor_entrada,
                    caixa.coo,
                    caixa.ccf,
                    caixa.inativo AS caixa_inativo,
                    caixa.id_cfe_sat,
                    caixa.id_cfe_mfe,
                    fnc_valida_hash(hstore(caixa.*)) as hash_valido_caixa, 

                    -- Usuário
                    usuario.id_usuario, 
                    usuario.login_usuario,  
                    usuario.senha,  
                    usuario.perfil,  
                    usuario.inativo AS inativo_usuario,  
                    usuario.login_habilitado,
                    usuario.nome AS nome_usuario, 
                    usuario.comissao, 

                    -- Negociação
                    negociacao.id_negociacao, 
                    negociacao.data, 
                    negociacao.desconto_percentual, 
                    negociacao.opcao_pagamento, 
                    negociacao.venda, 
                    negociacao.valor_entrada, 
                    negociacao.venda_codigo, 
                    negociacao.orcamento_codigo, 
                    negociacao.valor_total_venda, 
                    negociacao.valor_total_devolucao, 
                    negociacao.valor_total_pagamentos, 
                    negociacao.valor_total_recebimentos, 
                    negociacao.valor_total_vale_presente, 
                    negociacao.senha_atendimento, 
                    negociacao.obs AS obs_negociacao, 
                    negociacao.cliente_nao_cadastrado_cpf_cnpj,
                    negociacao.cliente_nao_cadastrado_nome,
                    negociacao.cliente_nao_cadastrado_endereco,
                    negociacao.cliente_nao_cadastrado_email,
                    negociacao.id_negociacao_orcamento,
                    negociacao.id_negociacao_finalizada,
                    negociacao.pre_venda_codigo, 
                    negociacao.versao,
                    negociacao.venda_entrega_futura,
                    fnc_valida_hash(hstore(negociacao.*)) as hash_valido_negociacao, 

                    -- Cliente
                    cliente.id_cliente, 
                    cliente.cliente_codigo, 
                    cliente.nome, 
                    cliente.apelido, 
                    cliente.inativo, 
                    cliente.razao_social, 
                    cliente.pessoa_fisica, 
                    cliente.limite_credito, 
                    cliente.id_cidade,
                    fnc_valida_hash(hstore(cliente.*)) as hash_valido,

                    -- Parcela
                    caixa_parcela.id_caixa_parcela, 
                    caixa_parcela.id_negociacao_parcela, 
                    caixa_parcela.valor, 
                    caixa_parcela.forma_pagamento_venda, 
                    caixa_parcela.data_vencimento, 
                    caixa_parcela.forma_pagamento,
                    caixa_parcela.coo_ccd AS coo_ccd_parcela,
                    caixa_parcela.id_tef_retorno AS id_tef_retorno_parcela, 
                    caixa_parcela.documento, 
                    caixa_parcela.serie,
                    caixa_parcela.obs,
                    caixa_parcela.id_cfe_mfe_pos,
                    caixa_parcela.credito_ou_debito_cartao,
                    caixa_parcela.id_instituicao_financeira,
                    caixa_parcela.numero_autorizacao_nfce,
                    caixa_parcela.bandeira_cartao,
                    caixa_parcela.id_ordem_pagamento AS id_ordem_pagamento_caixa_parcela,
                    caixa_parcela.id_ordem_pagamento_transacao AS id_ordem_pagamento_transacao_caixa_parcela,
                    caixa_parcela.cobranca_paga_pelo_pix_manual as cobranca_paga_pelo_pix_manual,
                    caixa_parcela.id_fatura_conta_digital AS id_fatura_conta_digital,
                    caixa_parcela.cobranca_paga_pela_conta_digital AS cobranca_paga_pela_conta_digital,
                    caixa_parcela.conta_digital_ignorada AS conta_digital_ignorada,
                    fnc_valida_hash(hstore(caixa_parcela.*)) as hash_valido_caixa_parcela 
                FROM 
                    caixa
                    INNER JOIN usuario ON usuario.id_usuario = caixa.id_usuario 
                    INNER JOIN negociacao ON negociacao.id_negociacao = caixa.id_negociacao 
                    LEFT JOIN cliente ON negociacao.id_cliente = cliente.id_cliente 
                    LEFT JOIN caixa_parcela ON caixa_parcela.id_caixa = caixa.id_caixa 
                WHERE 
                    caixa.id_caixa = (SELECT MAX(id_caixa) FROM caixa WHERE coo IS NOT NULL";

            // With a null station the subquery has no station condition, so the latest caixa with
            // a COO across all stations is returned.
            if (pEstacaoCaixa != null)
                sql += " AND id_caixa_estacao = @id_caixa_estacao";

            // The parenthesis must be closed after the optional filter, or the station condition
            // would land outside the MAX subquery.
            sql += ");";

            ClsBDPostgreSQL Padrao = ClsBDPostgreSQL.GetInstancia();
            NpgsqlCommand command = new NpgsqlCommand(sql.ToString());
            command.Parameters.Add("@modo_hom", NpgsqlTypes.NpgsqlDbType.Boolean).Value = ClsConfig.ModoHom;

            // The station parameter is bound under the same condition that appended its
            // placeholder, so placeholder and parameter are always added together.
            if (pEstacaoCaixa != null)
                command.Parameters.Add("@id_caixa_estacao", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pEstacaoCaixa.GetId();

            // Because of the LEFT JOIN on caixa_parcela, the selected caixa can still come back as
            // several rows, one per installment.
            DataTable dt = Padrao.PreencheDataTable(command);

            if (dt.Rows.Count > 0)
            {
                // No connection is passed here, unlike the connection-based Get, so
                // GeraCaixaByDataTable gets null for it.
                var caixa = GeraCaixaByDataTable(dt, null);
                return caixa;
            }
            else
            {
                // Thrown when no caixa has a coo, or none does for the given station.
                throw new Exception("Não existem movimentações de caixa com Cupom Fiscal.");
            }
        }

        #endregion
    }
}
