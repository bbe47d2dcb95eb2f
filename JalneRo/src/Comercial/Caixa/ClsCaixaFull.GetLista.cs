/*
 * Loads closed cash-register entries (caixa rows) from PostgreSQL, each with its payments,
 * operator, negotiation, payment plan, participant, consumer note, gift vouchers and transfer
 * request, and optionally the sold, cancelled and returned items. One command object first runs
 * fnc_analyze_resumo_caixa, then is reused for a SELECT built piece by piece, with filters added
 * as parameters or SQL fragments. The joins return one flat row per combination of child records.
 * That table goes to GeraCaixasByDataTable with the connection and both load flags. The
 * pCarregarItens flag switches columns, joins and sort keys in separate places that must stay in
 * step.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ConfigNegociacaoCaixa;
using JalneRo.Administrativo.Usuario;
using JalneRo.Administrativo.Usuario.Perfil;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoCliente;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoEmAtrasoCliente;
using JalneRo.Comercial.Caixa;
using JalneRo.Comercial.Negociacao;
using JalneRo.Comercial.Negociacao.NotaConsumidor;
using JalneRo.Comercial.NFe;
using JalneRo.ContaDigital.Interface;
using JalneRo.Estoque;
using JalneRo.ImpressoraFiscal;
using JalneRo.Padroes;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using GarriLor.NFe;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Transactions;

namespace JalneRo.Comercial.Caixa
{
    public partial class ClsCaixaFull : ClsCaixa,
        ImpressoraFiscal.IImpressoraFiscalVenda,
        Negociacao.Impresso.IImpressoNegociacao,
        Administrativo.Usuario.Perfil.Comportamento.UsarCreditoCliente.IUsarCreditoClienteOwner,
        TEF.ITEFVenda,
        Administrativo.Usuario.Perfil.Comportamento.UsarCreditoEmAtrasoCliente.IUsarCreditoEmAtrasoClienteOwner,
        JalneRo.Comercial.NFe.INFeOrigemLink,
        GarriLor.NFe.INFeOrigem,
        ContaDigital.Interface.IContaDigitalVenda
    {
        /// <summary>
        /// Every argument is optional; with all defaults the query returns every active caixa with
        /// items and fiscal coupons requested. pConnection is given to both the command and
        /// GeraCaixasByDataTable, so both statements and the later loading share it. The filters
        /// combine with AND, so each one narrows the result further.
        /// </summary>
        public static List<ClsCaixaFull> Get(
            NpgsqlConnection pConnection = null,
            Administrativo.Usuario.ClsUsuario pOperador = null,
            bool pSomenteSemEstacaoCaixa = false,
            Administrativo.Parametrizacoes.ConfigNegociacao.ConfigNegociacaoCaixa.ClsConfigNegociacaoCaixa pEstacaoCaixa = null,
            FenvoVex.ClsPeriodo pPeriodo = null,
            OpcaoFinalizacaoCaixaFiltro? pOpcaoFinalizacao = null,
            bool pCarregarCuponsFiscais = true,
            bool pCarregarItens = true
            )
        {
            // Starts as an empty list, so a query with no matching rows returns an empty list.
            List<ClsCaixaFull> lRetorno = new List<ClsCaixaFull>();

            // The same command object is used for both statements: first the analyze call, then
            // the main SELECT with its parameters.
            NpgsqlCommand lCommand = new NpgsqlCommand();
            lCommand.Connection = pConnection;
            // This runs before any parameter is added, so it executes with an empty parameter
            // collection. It is run only for its effect on the database; no value from it is kept
            // here.
            lCommand.CommandText = "SELECT fnc_analyze_resumo_caixa();";
            Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQuery(lCommand);

            // Columns from tables joined more than once (usuario as operator and as negotiation
            // user) get prefixed aliases so they do not collide in the DataTable. Each audited
            // table contributes one hash column, made by turning its whole row into an hstore and
            // passing it to fnc_valida_hash. The fragment ends with a comma because more columns
            // always follow.
            StringBuilder lSql = new StringBuilder(@"
                SELECT
	                -- Caixa
	                caixa.id_caixa, 
	                caixa.id_negociacao, 
	                caixa.venda, 
	                caixa.valor_entrada, 
	                caixa.data_hora, 
	                caixa.forma_pagamento_entrada, 
	                caixa.valor_recebido, 
	                caixa.opcao_finalizacao, 
	                caixa.forma_pagamento_troco_saida, 
	                caixa.vencimento_troco, 	                
	                caixa.inativo AS caixa_inativo, 
	                caixa.id_caixa_estacao, 
	                caixa.coo, 
	                caixa.ccf, 
	                caixa.id_pc_lancamento_parcela_vale_credito, 
	                caixa.id_cartao_fidelidade,
                    caixa.id_cfe_sat,
                    caixa.id_cfe_mfe,
                    

	                fnc_valida_hash(hstore(caixa.*)) as hash_valido_caixa, 

	                -- Caixa Parcela
	                caixa_parcela.id_caixa_parcela AS caixa_parcela_id_caixa_parcela, 
	                caixa_parcela.id_negociacao_parcela AS caixa_parcela_id_negociacao_parcela, 
	                caixa_parcela.valor AS caixa_parcela_valor, 
	                caixa_parcela.forma_pagamento_venda AS caixa_parcela_forma_pagamento_venda, 
	                caixa_parcela.data_vencimento AS caixa_parcela_data_vencimento, 
	                caixa_parcela.forma_pagamento AS caixa_parcela_forma_pagamento,
	                caixa_parcela.coo_ccd AS caixa_parcela_coo_ccd,
	                caixa_parcela.id_tef_retorno AS caixa_parcela_id_tef_retorno, 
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
	                fnc_valida_hash(hstore(caixa_parcela.*)) as hash_valido_caixa_parcela,

	                -- Caixa Usuário
	                caixa_usuario.id_usuario AS caixa_usuario_id_usuario, 
	                caixa_usuario.login_usuario AS caixa_usuario_login_usuario,  
	                caixa_usuario.senha AS caixa_usuario_senha,  
	                caixa_usuario.perfil AS caixa_usuario_perfil,  
	                caixa_usuario.inativo AS caixa_usuario_inativo,  
                    caixa_usuario.login_habilitado AS caixa_usuario_login_habilitado,
	                caixa_usuario.nome AS caixa_usuario_nome, 
	                caixa_usuario.comissao AS caixa_usuario_comissao, 

	                /* Negociação */
	                negociacao.desconto_percentual, 
	                negociacao.opcao_pagamento, 
	                negociacao.id_negociacao_copiada, 
	                negociacao.data_hora_transmissao,
	                negociacao.nome_usuario,
	                negociacao.id_negociacao,
	                negociacao.data,
	                negociacao.id_cliente,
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
	                negociacao.acrescimo_percentual, 
	                negociacao.obs AS obs_negociacao,
	                negociacao.cliente_nao_cadastrado_cpf_cnpj,
	                negociacao.cliente_nao_cadastrado_nome,
	                negociacao.cliente_nao_cadastrado_endereco,
	                negociacao.cliente_nao_cadastrado_email,
	                negociacao.id_ecf_movimentacao,
	                negociacao.id_negociacao_orcamento,
	                negociacao.id_negociacao_finalizada,
	                negociacao.pre_venda_codigo,
	                negociacao.id_endereco_entrega,
                    negociacao.tipo_pagamento_desconto_condicional,
                    negociacao.tipo,
                    negociacao.versao,
                    negociacao.venda_entrega_futura,
	                fnc_valida_hash(hstore(negociacao.*)) as hash_valido_negociacao, 

                    /* Condição de Pagamento */
                    condicao_pagamento.id_condicao_pagamento, 
                    condicao_pagamento.condicao_pagamento_codigo, 
                    condicao_pagamento.descricao AS descricao_condicao_pagamento, 
                    condicao_pagamento.inativo AS inativo_condicao_pagamento, 
                    condicao_pagamento.possui_entrada, 
                    condicao_pagamento.numero_parcelas, 
                    condicao_pagamento.dias_primeira_parcela,
                    condicao_pagamento.primeira_parcela_dias_fixa,
                    condicao_pagamento.data_primeira_parcela,

                    /* Participante */
                    cliente_participante.id_cliente_participante,
                    cliente_participante.id_cliente,  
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

	                /* Nota fiscal de consumidor */
	                negociacao_nota_consumidor.id_negociacao_nota_consumidor, 
	                negociacao_nota_consumidor.cfop AS cfop_nota_consumidor, 
	                negociacao_nota_consumidor.numero AS numero_nota_consumidor, 
	                negociacao_nota_consumidor.serie AS serie_nota_consumidor, 
	                negociacao_nota_consumidor.subserie AS subserie_nota_consumidor, 
	                negociacao_nota_consumidor.data_emissao AS data_emissao_nota_consumidor, 
                    fnc_valida_hash(hstore(negociacao_nota_consumidor.*)) as hash_valido_nota_consumidor, 

	                /* Negociação Usuário */
	                negociacao_usuario.id_usuario AS negociacao_usuario_id_usuario, 
	                negociacao_usuario.login_usuario AS negociacao_usuario_login_usuario, 
	                negociacao_usuario.senha AS negociacao_usuario_senha, 
	                negociacao_usuario.perfil AS negociacao_usuario_perfil, 
	                negociacao_usuario.inativo AS negociacao_usuario_inativo, 
                    negociacao_usuario.login_habilitado AS negociacao_usuario_login_habilitado,
	                negociacao_usuario.nome AS negociacao_usuario_nome, 
	                negociacao_usuario.comissao AS negociacao_usuario_comissao, 

	                /* Negociação Parcela */
	                negociacao_parcela.id_negociacao_parcela AS negociacao_parcela_id_negociacao_parcela, 
	                negociacao_parcela.data_vencimento AS negociacao_parcela_data_vencimento, 
	                negociacao_parcela.forma_pagamento AS negociacao_parcela_forma_pagamento, 
	                negociacao_parcela.valor AS negociacao_parcela_valor, ");
            // The item columns are selected only when items are wanted, because their tables are
            // joined only under the same flag. Without the matching joins, these column references
            // would make the query fail.
            if (pCarregarItens)
            {
                // The NFS-e flags use a correlated EXISTS, which is true when the item appears in
                // any nfse_item whose nfse situation is neither 'Cancelado' nor 'Denegado'. The
                // service description falls back from the item's own text to the service order's
                // text through COALESCE. The block ends with a comma so the gift-voucher columns
                // can follow directly.
                lSql.AppendLine(@"

	                /* Item Vendido */
	                negociacao_item_vendido.id_negociacao_item_vendido, 
	                negociacao_item_vendido.qtd AS qtd_vendida, 
	                negociacao_item_vendido.preco_bruto_unitario, 
	                negociacao_item_vendido.desconto_percentual AS desconto_percentual_item_vendido, 
	                negociacao_item_vendido.valor_acrescimo_padrao, 
	                negociacao_item_vendido.id_os_servico,
	                negociacao_item_vendido.id_os_produto, 
	                negociacao_item_vendido.descricao_unidade,
	                negociacao_item_vendido.numero_casas_decimais_unidade,
	                negociacao_item_vendido.preco_custo_produto as preco_custo_produto_item_vendido,
	                negociacao_item_vendido.outros_custos_produto as outros_custos_produto_item_vendido,
	                negociacao_item_vendido.unidade_ou_hora_servico, 
	                negociacao_item_vendido.id_ecf_movimentacao_cupom_fiscal_item, 
	                fnc_valida_hash(hstore(negociacao_item_vendido.*)) as hash_valido_item_vendido,
	                negociacao_item_vendido.numero_item AS numero_item_vendido, 
	                negociacao_item_vendido.cod_ncm, 
                    negociacao_item_vendido.id_pedido_condicional_item, 
                    negociacao_item_vendido.id_atendimento_item AS id_atendimento_item_item_vendido, 
                    
                    -- Taxa
                    config_taxa_servico.id_config_taxa_servico IS NOT NULL AS tem_taxa_servico_vinculada_item_vendido,
                    config_taxa_servico.gorjeta AS gorjeta_item_vendido,
                    
                    -- Finalizado na NFS-e
                    EXISTS(
                        SELECT 1 
                        FROM nfse_item 
                        INNER JOIN nfse USING (id_nfse) 
                        WHERE nfse_item.id_negociacao_item_vendido = negociacao_item_vendido.id_negociacao_item_vendido 
                        AND nfse.situacao <> 'Cancelado' 
                        AND nfse.situacao <> 'Denegado'
                    ) AS finalizado_nfse,

	                /* Serviço */
	                servico.id_servico, 
                    COALESCE(negociacao_item_vendido.descricao_informada_servico, os_servico.descricao_informada) AS descricao_informada_servico, 

	                /* Item Cancelado */
	                negociacao_item_vendido_cancelado.id_negociacao_item_vendido_cancelado, 
	                negociacao_item_vendido_cancelado.qtd AS qtd_vendida_cancelado, 
	                negociacao_item_vendido_cancelado.preco_bruto_unitario AS preco_bruto_unitario_cancelado, 
	                negociacao_item_vendido_cancelado.desconto_percentual AS desconto_percentual_item_vendido_cancelado, 
	                negociacao_item_vendido_cancelado.valor_acrescimo_padrao AS valor_acrescimo_padrao_cancelado, 
	                negociacao_item_vendido_cancelado.id_os_servico AS id_os_servico_cancelado, 
	                negociacao_item_vendido_cancelado.id_os_produto AS id_os_produto_cancelado, 
	                negociacao_item_vendido_cancelado.descricao_unidade AS descricao_unidade_cancelado,
	                negociacao_item_vendido_cancelado.numero_casas_decimais_unidade AS numero_casas_decimais_unidade_cancelado,
	                negociacao_item_vendido_cancelado.unidade_ou_hora_servico AS unidade_ou_hora_servico_cancelado,
	                negociacao_item_vendido_cancelado.id_ecf_movimentacao_cupom_fiscal_item AS id_ecf_movimentacao_cupom_fiscal_item_cancelado, 
	                fnc_valida_hash(hstore(negociacao_item_vendido_cancelado.*)) AS hash_valido_item_vendido_cancelado, 
	                negociacao_item_vendido_cancelado.numero_item AS numero_item_vendido_cancelado, 
                    negociacao_item_vendido_cancelado.id_atendimento_item AS id_atendimento_item_item_vendido_cancelado, 
                    
                    -- Taxa
                    config_taxa_servico_cancelado.id_config_taxa_servico IS NOT NULL AS tem_taxa_servico_vinculada_item_vendido_cancelado,
                    
                    -- Finalizado na NFS-e
                    EXISTS(
                        SELECT 1 
                        FROM nfse_item 
                        INNER JOIN nfse USING (id_nfse) 
                        WHERE nfse_item.id_negociacao_item_vendido = negociacao_item_vendido_cancelado.id_negociacao_item_vendido_cancelado
                        AND nfse.situacao <> 'Cancelado' 
                        AND nfse.situacao <> 'Denegado'
                    ) AS finalizado_nfse_item_vendido_cancelado,

                    negociacao_item_vendido_cancelado.cod_ncm AS cod_ncm_cancelado, 

	                /* Serviço do Item Cancelado */
	                servico_cancelado.id_servico AS id_servico_cancelado, 
                    COALESCE(negociacao_item_vendido_cancelado.descricao_informada_servico, os_servico_cancelado.descricao_informada) AS descricao_informada_servico_cancelado, 

	                /* Item Devolvido */
	                negociacao_item_devolvido.id_negociacao_item_devolvido, 
	                negociacao_item_devolvido.qtd AS qtd_devolvida, 
	                negociacao_item_devolvido.preco_liquido_unitario AS preco_liquido_unitario_item_devolvido,
	                negociacao_item_devolvido.preco_custo_produto AS preco_custo_produto_item_devolvido,
	                negociacao_item_devolvido.outros_custos_produto AS outros_custos_produto_item_devolvido,
	                negociacao_item_devolvido.id_negociacao_item_vendido AS id_negociacao_item_vendido_item_devolvido, 

	                /* Item Vendido Devolvido */
	                negociacao_item_vendido_devolvido.descricao_unidade AS descricao_unidade_item_vendido_devolvido,
	                negociacao_item_vendido_devolvido.numero_casas_decimais_unidade AS numero_casas_decimais_unidade_item_vendido_devolvido,   ");
            }

            // The gift-voucher columns are always selected, because their join is unconditional.
            // The trailing comma leaves room for the optional product columns or the fixed closing
            // columns.
            lSql.AppendLine(@"

                    -- Vale presente
                    negociacao_vale_presente.id_negociacao_vale_presente, 
                    negociacao_vale_presente.observacao as observacao_vale_presente, 
                    negociacao_vale_presente.valor as valor_vale_presente,
                    negociacao_vale_presente.id_pc_lancamento_parcela as id_pc_lancamento_parcela_vale_presente,

            ");
            // The product ids of sold, cancelled and returned items sit in a second conditional
            // fragment on the same flag. They must stay in step with the item joins, since they
            // use the same table aliases.
            if (pCarregarItens) lSql.AppendLine(@"
	                /* Produto */
	                negociacao_item_vendido.id_produto AS id_produto_vendido,
	                negociacao_item_vendido_cancelado.id_produto AS id_produto_vendido_cancelado, 
	                negociacao_item_devolvido.id_produto AS id_produto_devolvido, ");

            // isFinalizada counts any caixa row for the negotiation, whatever its inativo value.
            // The transfer request id is the last selected column and has no trailing comma, so
            // the FROM clause can follow directly.
            lSql.AppendLine(@"

	                EXISTS(SELECT caixa.id_caixa FROM caixa WHERE caixa.id_negociacao = negociacao.id_negociacao)AS isFinalizada, 

                    -- Pedido de transferência
	                transferencia_pedido.id_transferencia_pedido ");
            // The INNER JOINs drop a caixa that has no matching operator or negotiation; the LEFT
            // JOINs keep it when child rows are missing, filling nulls. Child tables multiply
            // rows. For example, 2 caixa parcels times 3 negotiation parcels, with no items or
            // vouchers, gives 6 rows for that caixa.
            lSql.AppendLine(@"
                FROM
                    -- Caixa
	                caixa
	                INNER JOIN usuario AS caixa_usuario ON caixa_usuario.id_usuario = caixa.id_usuario
	                LEFT JOIN caixa_parcela USING(id_caixa)

	                -- Negociação
	                INNER JOIN negociacao USING(id_negociacao)
	                LEFT JOIN usuario AS negociacao_usuario ON negociacao_usuario.id_usuario = negociacao.id_usuario 
	                LEFT JOIN negociacao_parcela ON negociacao_parcela.id_negociacao = negociacao.id_negociacao 
	                LEFT JOIN cliente ON cliente.id_cliente = negociacao.id_cliente

                    -- Condição de pagamento
                    LEFT JOIN condicao_pagamento ON negociacao.id_condicao_pagamento = condicao_pagamento.id_condicao_pagamento
	                
                    /* Participante */
                    LEFT JOIN cliente_participante ON negociacao.id_cliente_participante = cliente_participante.id_cliente_participante 
                    LEFT JOIN cidade AS cidade_participante ON cidade_participante.id_cidade = cliente_participante.id_cidade 

	                /* Nota fiscal de venda a consumidor */
	                LEFT JOIN negociacao_nota_consumidor ON negociacao_nota_consumidor.id_negociacao = negociacao.id_negociacao 

                    -- Vale presente
                    LEFT JOIN negociacao_vale_presente ON negociacao_vale_presente.id_negociacao = negociacao.id_negociacao

                    ");
            // These joins add the item tables only when items are wanted. A service is matched
            // either through the service order or through the item's own id_servico. A returned
            // item joins negociacao_item_vendido a second time under its own alias to read the
            // original sale's unit data. Every item table here multiplies the row count further.
            if (pCarregarItens) lSql.AppendLine(@"
	                /* Itens vendidos */
	                LEFT JOIN negociacao_item_vendido ON negociacao_item_vendido.id_negociacao = negociacao.id_negociacao 
	                LEFT JOIN os_servico ON os_servico.id_os_servico = negociacao_item_vendido.id_os_servico 
	                LEFT JOIN servico ON servico.id_servico = os_servico.id_servico OR servico.id_servico = negociacao_item_vendido.id_servico 
                    LEFT JOIN config_taxa_servico ON config_taxa_servico.id_produto = negociacao_item_vendido.id_produto


	                /* Itens cancelados */
	                LEFT JOIN negociacao_item_vendido_cancelado ON negociacao_item_vendido_cancelado.id_negociacao = negociacao.id_negociacao 
	                LEFT JOIN os_servico AS os_servico_cancelado ON os_servico_cancelado.id_os_servico = negociacao_item_vendido_cancelado.id_os_servico 
	                LEFT JOIN servico AS servico_cancelado ON servico_cancelado.id_servico = os_servico_cancelado.id_servico OR servico_cancelado.id_servico = negociacao_item_vendido_cancelado.id_servico 
                    LEFT JOIN config_taxa_servico AS config_taxa_servico_cancelado ON config_taxa_servico_cancelado.id_produto = negociacao_item_vendido_cancelado.id_produto

	                /* Itens devolvidos */
	                LEFT JOIN negociacao_item_devolvido ON negociacao_item_devolvido.id_negociacao = negociacao.id_negociacao 

	                /* Itens vendidos devolvidos */
	                LEFT JOIN negociacao_item_vendido AS negociacao_item_vendido_devolvido 
	                ON negociacao_item_vendido_devolvido.id_negociacao_item_vendido = negociacao_item_devolvido.id_negociacao_item_vendido ");
            // Always joined, because transferencia_pedido.id_transferencia_pedido is always
            // selected.
            lSql.AppendLine(@"

                    LEFT JOIN transferencia_pedido ON transferencia_pedido.id_negociacao = negociacao.id_negociacao ");
            // Inactive caixas are always excluded. Every later filter starts with AND, so it
            // attaches to this clause.
            lSql.AppendLine(@" 
                WHERE caixa.inativo IS FALSE ");

            // Filters by the operator who closed the caixa; with a null operator, caixas of all
            // users are returned.
            if (pOperador != null)
            {
                lSql.Append(
                    "\r\n                    AND caixa.id_usuario = @id_usuario_caixa "
                );
                // The operator id is bound as a bigint parameter taken from GetId.
                lCommand.Parameters.Add("@id_usuario_caixa", NpgsqlDbType.Bigint).Value = pOperador.GetId();
            }


            // Estação de caixa 
            if (pSomenteSemEstacaoCaixa)
            {
                // Asking only for caixas without a station takes priority, so any pEstacaoCaixa
                // given alongside it is ignored.
                lSql.Append(
                    "\r\n                        AND caixa.id_caixa_estacao IS NULL"
                );
            }
            else if (pEstacaoCaixa != null)
            {
                if (!pEstacaoCaixa.TodosTerminais)
                {
                    lSql.Append(
                        "   \r\n                        AND caixa.id_caixa_estacao = @id_caixa_estacao "
                    );
                    lCommand.Parameters.Add("@id_caixa_estacao", NpgsqlDbType.Bigint).Value = pEstacaoCaixa.GetId();
                }
            }


            // Período de FECHAMENTO de caixa
            if (pPeriodo != null)
            {
                // The period filters on caixa.data_hora, and BETWEEN includes both ends. For
                // example, a period from 00:00:00 to 23:59:59 still includes a caixa stamped
                // exactly 23:59:59.
                lSql.Append(
                    "\r\n                    AND caixa.data_hora BETWEEN @data_hora_inicial AND @data_hora_final "
                );
                // Both bounds are bound as timestamp parameters taken from the period's initial
                // and final dates.
                lCommand.Parameters.Add("@data_hora_inicial", NpgsqlDbType.Timestamp).Value = pPeriodo.DataInicial;
                lCommand.Parameters.Add("@data_hora_final", NpgsqlDbType.Timestamp).Value = pPeriodo.DataFinal;
            }

            // Tipo da opção de finalização
            DataTable lDataTable;
            if (pOpcaoFinalizacao != null)
            {
                // The finalization option becomes a SQL condition from
                // ComboBoxOpcaoFinalizacao.MontarSql with EnumTipoOperacaoCaixa.QualquerTipo. That
                // condition is concatenated into the text rather than bound as a parameter.
                string lStringWhereOpcaoFinalizacao = Padroes.Componentes.ComboBoxOpcaoFinalizacao.MontarSql(pOpcaoFinalizacao.Value, EnumTipoOperacaoCaixa.QualquerTipo);
                // An empty or whitespace condition adds nothing, which would otherwise leave a
                // dangling AND.
                if (!string.IsNullOrWhiteSpace(lStringWhereOpcaoFinalizacao))
                {
                    lSql.Append(
                        "\r\n                        AND " + lStringWhereOpcaoFinalizacao
                    );
                }
            }

            // Sorting by id_caixa first keeps all rows of one caixa together. They are then
            // ordered by caixa parcel, negotiation, items, vouchers and negotiation parcel. The
            // trailing comma leaves room for the optional item sort keys.
            lSql.AppendLine(@"
                ORDER BY 
                    caixa.id_caixa, 
                    caixa_parcela.id_caixa_parcela, 
                    negociacao.id_negociacao ASC, ");

            // Item sort keys appear only with the item joins, since they name the same aliases.
            if (pCarregarItens) lSql.AppendLine(@"
                    negociacao_item_vendido.id_negociacao_item_vendido ASC, 
                    negociacao_item_devolvido.id_negociacao_item_devolvido ASC, ");

            // The last sort keys close the list and end the statement with a semicolon.
            lSql.AppendLine(@"
                    negociacao_vale_presente.id_negociacao_vale_presente ASC,
                    negociacao_parcela.id_negociacao_parcela ASC;");

            // This replaces the analyze call with the assembled SELECT; the parameters added above
            // now bind to it.
            lCommand.CommandText = lSql.ToString();

            // Runs the query through the shared ClsBDPostgreSQL instance with the command that now
            // holds both the SQL and its parameters.
            lDataTable = Padroes.ClsBDPostgreSQL.GetInstancia().PreencheDataTable(lCommand, null);

            // Objects are built only when rows came back; otherwise the empty list from the start
            // is returned.
            if (lDataTable.Rows.Count > 0)
            {
                // The flat rows, the connection and both load flags are handed on to build the
                // ClsCaixaFull objects. This replaces the initial list.
                lRetorno = GeraCaixasByDataTable(lDataTable, pConnection, pCarregarCuponsFiscais, pCarregarItens);
            }

            // The list comes back in the row order produced by ORDER BY, starting from the lowest
            // id_caixa.
            return lRetorno;
        }
    }
}
