/*
 * Loads negotiations with all their child records from PostgreSQL in one joined query and rebuilds
 * them as ClsNegociacaoFull objects. Get assembles the SQL text, filtering negociacao rows inside
 * a subquery and consumer-note rows after the joins, and binds every filter value as a parameter
 * on a single NpgsqlCommand. The flattened rows, sorted by negotiation id, are walked once: a
 * change of id closes the current object and starts the next, and each child record is added only
 * the first time its id appears, because the joins repeat it. Some children need further lookups,
 * such as products, the fiscal coupon, transfer requests and ledger entries, and
 * GetLancamentoDaParcela serves the gift-voucher instalments.
 */
using AutoMapper; 
using ImpressoraFiscalFramework.ECF.Movimentacao;
using JalneRo.Administrativo.Parametrizacoes.ConfigCondicaoPagamento;
using JalneRo.Administrativo.Parametrizacoes.ConfigGeral;
using JalneRo.Administrativo.Usuario;
using JalneRo.Administrativo.Usuario.Perfil;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.NegociarValor;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoCliente;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoEmAtrasoCliente;
using JalneRo.Cadastros;
using JalneRo.Cadastros.Cidade;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.DescontoCondicional;
using JalneRo.Cadastros.ImpressaoDigital;
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.Servico;
using JalneRo.Comercial.Caixa;
using JalneRo.Comercial.Negociacao.Acerto;
using JalneRo.Comercial.Negociacao.Devolucao;
using JalneRo.Comercial.Negociacao.Impresso;
using JalneRo.Comercial.Negociacao.NotaConsumidor;
using JalneRo.Comercial.Negociacao.Parcela;
using JalneRo.Comercial.Negociacao.ValePresente;
using JalneRo.Estoque;
using JalneRo.Estoque.Transferencia.Pedido;
using JalneRo.Padroes;
using JalneRo.Padroes.Preco;
using Npgsql;
using NpgsqlTypes;
using DaldeVio.Financeiro;
using DaldeVio.Financeiro.Contas;
using DaldeVio.Financeiro.Lancamento;
using DaldeVio.Financeiro.PlanoDeContas;
using FenvoVex;
using FenvoVex.Componentes.Controles.Endereco;
using FenvoVex.Componentes.Fone;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using static JalneRo.Padroes.ClsBDPostgreSQL;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Comercial.Negociacao
{
    public partial class ClsNegociacaoFull : ClsNegociacao, IImpressoNegociacao, IUsarCreditoClienteOwner, IUsarCreditoEmAtrasoClienteOwner, IPrecoItemOwner, INegociarValorItem, IDescontoCondicionalOwner
    {
        /// <summary>
        /// Every argument is an optional filter, and with none given the query returns every
        /// negotiation in the table. pPeriodo, pSomentePreVendasPendentes, pId and cliente narrow
        /// the negociacao rows before any join. pSomenteNotaConsumidor and
        /// pPeriodoEmissaoNotaConsumidor act on the joined consumer-note columns. The result is an
        /// empty list when nothing matches, never null.
        /// </summary>
        public static List<ClsNegociacaoFull> Get(ClsPeriodo pPeriodo = null, bool pSomentePreVendasPendentes = false, long pId = 0, bool pSomenteNotaConsumidor = false, ClsPeriodo pPeriodoEmissaoNotaConsumidor = null, ClsCliente cliente = null, bool entregaEfetiva = false)
        {
            // Loaded once up front so that every service-based item, sold or cancelled, is
            // resolved by matching its id against this in-memory list instead of querying per row.
            // A service id missing from the list makes the load throw "Serviço não encontrado.".
            List<ClsServico> Servicos = ClsServico.Get();

            // Collects finished negotiations in the query's ascending id order. A negotiation is
            // added only when the loop meets a different id or reaches the end.
            List<ClsNegociacaoFull> NegociacoesFull = new List<ClsNegociacaoFull>();


            // Created before the SQL is built so that each filter block can add its parameter
            // while it appends the matching condition. The text itself is attached just before
            // execution.
            NpgsqlCommand Command = new NpgsqlCommand();
            StringBuilder StrBuilder = new StringBuilder();
            // Tracks the joiner for the conditions inside the negociacao subquery: the first
            // active filter writes " WHERE " and switches it to " AND " for the next one. For
            // example, with pPeriodo and pId both set, the subquery ends "FROM negociacao  WHERE
            // data BETWEEN @dataInicial AND @dataFinal AND negociacao.id_negociacao =
            // @id_negociacao".
            string clausula = " WHERE ";
            // A separate joiner for the outer query's WHERE, which comes after all the joins. It
            // is independent of clausula because the inner WHERE sits inside the parenthesised
            // subquery, so the outer condition must open with its own WHERE.
            string clausulaUsada = " WHERE ";

            #region Query

            // The select list flattens the negotiation and all its children into one row shape.
            // Columns from different tables that share a name get suffixes such as _participante,
            // _cancelado or _item_vendido, so the loop can tell them apart. Each
            // fnc_valida_hash(hstore(table.*)) call yields a boolean per row that is handed to the
            // matching object. The EXISTS subqueries also yield booleans: finalizado_nfse is true
            // when an NFS-e item points at the sold item and that NFS-e's situacao is neither
            // 'Cancelado' nor 'Denegado'.
            StrBuilder.Append("SELECT \n" +
                "fnc_get_id_fonte_by_id_pc_lancamento(pc_lancamento.id_pc_lancamento) AS id_fonte,\n\n" +

                "pc_lancamento_parcela.id_pc_lancamento_parcela, \n\t\t" +
                "pc_lancamento_parcela.pc_codigo_destino, \n" +
                "pc_lancamento_parcela.documento, \n" +
                "pc_lancamento_parcela.serie, \n" +
                "pc_lancamento_parcela.valor AS valor_parcela, \n" +
                "pc_lancamento_parcela.obs AS obs_parcela, \n" +
                "pc_lancamento_parcela.data_vencimento AS vencimento_parcela, \n" +
                "pc_lancamento_parcela.liquidada, \n\n" +

                "/* Lançamento */ \n" +
                "pc_lancamento.id_pc_lancamento, \n" +
                "pc_lancamento.data_emissao, \n" +
                "pc_lancamento.obs AS obs_lancamento, \n" +
                "fnc_get_desc_fonte_by_id_pc_lancamento(pc_lancamento.id_pc_lancamento) AS fonte , \n\n" +

                "/* Destino */ \n" +
                "pc_itens_destino.id_pc_itens AS destino_id_pc_itens, \n" +
                "pc_itens_destino.pc_codigo AS destino_pc_codigo, \n" +
                "pc_itens_destino.descricao AS destino_descricao, \n" +
                "pc_itens_destino.pc_codigo_pai AS destino_pc_codigo_pai, \n" +
                "pc_itens_destino.dre_ou_bp AS destino_dre_ou_bp, \n" +
                "pc_itens_destino.credito_ou_debito AS destino_credito_ou_debito, \n" +
                "pc_itens_destino.flutuante AS destino_flutuante, \n" +
                "pc_itens_destino.valor_ativo AS destino_valor_ativo, \n\n" +
                "pc_itens_destino.credito_ou_debito,\n\n" +

                "/* Negociação */\n" +
                "negociacao.desconto_percentual, \n" +
                "negociacao.opcao_pagamento, \n" +
                "negociacao.id_negociacao_copiada, \n" +
                "negociacao.data_hora_transmissao,\n" +
                "negociacao.nome_usuario,\n" +
                "negociacao.id_negociacao,\n" +
                "negociacao.data,\n" +
                "negociacao.id_cliente,\n" +
                "negociacao.venda, \n" +
                "negociacao.valor_entrada,\n" +
                "negociacao.venda_codigo, \n" +
                "negociacao.orcamento_codigo, \n" +
                "negociacao.valor_total_venda, \n" +
                "negociacao.valor_total_devolucao,\n" +
                "negociacao.valor_total_pagamentos,\n" +
                "negociacao.valor_total_recebimentos, \n" +
                "negociacao.valor_total_vale_presente, \n" +
                "negociacao.senha_atendimento, \n" +
                "negociacao.acrescimo_percentual, \n" +
                "negociacao.obs AS obs_negociacao,\n" +
                "negociacao.cliente_nao_cadastrado_cpf_cnpj,\n" +
                "negociacao.cliente_nao_cadastrado_nome,\n" +
                "negociacao.cliente_nao_cadastrado_endereco,\n" +
                "negociacao.cliente_nao_cadastrado_email,\n" +
                "negociacao.id_ecf_movimentacao,\n" +
                "negociacao.id_negociacao_orcamento,\n" +
                "negociacao.id_negociacao_finalizada,\n" +
                "negociacao.pre_venda_codigo,\n" +
                "negociacao.id_endereco_entrega,\n" +
                "negociacao.tipo_pagamento_desconto_condicional,\n" +
                "negociacao.tipo,\n" +
                "negociacao.versao,\n" +
                "negociacao.venda_entrega_futura,\n" +
                "fnc_valida_hash(hstore(negociacao.*)) as hash_valido_negociacao, \n\n" +

                "/* Condição de Pagamento */\n" +
                "condicao_pagamento.id_condicao_pagamento, \n" +
                "condicao_pagamento.condicao_pagamento_codigo, \n" +
                "condicao_pagamento.descricao AS descricao_condicao_pagamento, \n" +
                "condicao_pagamento.inativo AS inativo_condicao_pagamento, \n" +
                "condicao_pagamento.possui_entrada, \n" +
                "condicao_pagamento.numero_parcelas, \n" +
                "condicao_pagamento.dias_primeira_parcela,\n" +
                "condicao_pagamento.primeira_parcela_dias_fixa,\n" +
                "condicao_pagamento.data_primeira_parcela,\n\n" +

                "/* Participante */\n" +
                "cliente_participante.id_cliente_participante,\n" +
                "cliente_participante.id_cliente,  \n" +
                "cliente_participante.nome AS nome_participante, \n" +
                "cliente_participante.fone AS fone_participante, \n" +
                "cliente_participante.obs AS obs_participante, \n" +
                "cliente_participante.id_cidade AS id_cidade_participante, \n" +
                "cliente_participante.logradouro AS logradouro_participante, \n" +
                "cliente_participante.numero AS numero_participante, \n" +
                "cliente_participante.complemento AS complemento_participante, \n" +
                "cliente_participante.bairro AS bairro_participante, \n" +
                "cliente_participante.cep AS cep_participante, \n" +
                "cliente_participante.ponto_referencia AS ponto_referencia_participante, \n" +
                "cliente_participante.email AS email_participante, \n" +
                "cliente_participante.cpf AS cpf_participante, \n" +
                "cliente_participante.rg AS rg_participante, \n" +
                "cliente_participante.data_nascimento AS data_nascimento_participante, \n" +
                "cliente_participante.cargo AS cargo_participante, \n" +
                "cliente_participante.autorizado AS autorizado_participante,\n\n" +

                "/* Cidade do Participante */ \n" +
                "cidade_participante.id_cidade AS id_cidade_participante,  \n" +
                "cidade_participante.cod_cidade AS cod_cidade_participante, \n" +
                "cidade_participante.descricao AS descricao_participante, \n" +
                "cidade_participante.cod_estado AS cod_estado_participante, \n" +
                "cidade_participante.sigla_estado AS sigla_estado_participante, \n" +
                "cidade_participante.populacao AS populacao_participante,\n" +
                "cidade_participante.inativo AS inativo_participante, \n\n" +

                "/* Nota fiscal de consumidor */\n" +
                "negociacao_nota_consumidor.id_negociacao_nota_consumidor, \n" +
                "negociacao_nota_consumidor.cfop AS cfop_nota_consumidor, \n" +
                "negociacao_nota_consumidor.numero AS numero_nota_consumidor, \n" +
                "negociacao_nota_consumidor.serie AS serie_nota_consumidor, \n" +
                "negociacao_nota_consumidor.subserie AS subserie_nota_consumidor, \n" +
                "negociacao_nota_consumidor.data_emissao AS data_emissao_nota_consumidor, \n" +
                "fnc_valida_hash(hstore(negociacao_nota_consumidor.*)) as hash_valido_nota_consumidor, \n\n" +

                 "/*Usuário*/\n" +
                "usuario.id_usuario, \n" +
                "usuario.login_usuario, \n" +
                "usuario.senha, \n" +
                "usuario.perfil, \n" +
                "usuario.inativo AS inativo_usuario, \n" +
                "usuario.login_habilitado,\n" +
                "usuario.nome AS usuario_nome, \n" +
                "usuario.comissao, \n\n" +

                 "/*Parcela*/\n" +
                "negociacao_parcela.id_negociacao_parcela, \n" +
                "negociacao_parcela.data_vencimento, \n" +
                "negociacao_parcela.forma_pagamento, \n" +
                "negociacao_parcela.valor, \n\n" +

                 "/*Item Vendido */\n" +
                "negociacao_item_vendido.id_negociacao_item_vendido, \n" +
                "negociacao_item_vendido.qtd AS qtd_vendida, \n" +
                "negociacao_item_vendido.preco_bruto_unitario, \n" +
                "negociacao_item_vendido.desconto_percentual AS desconto_percentual_item_vendido, \n" +
                "negociacao_item_vendido.valor_acrescimo_padrao, \n" +
                "negociacao_item_vendido.id_os_servico,\n" +
                "negociacao_item_vendido.id_os_produto, \n" +
                "negociacao_item_vendido.descricao_unidade,\n" +
                "negociacao_item_vendido.preco_custo_produto AS preco_custo_unitario_item_vendido,\n" +
                "negociacao_item_vendido.outros_custos_produto AS outros_custos_produto_item_vendido,\n" +
                "negociacao_item_vendido.numero_casas_decimais_unidade,\n" +
                "negociacao_item_vendido.unidade_ou_hora_servico, \n" +
                "negociacao_item_vendido.id_ecf_movimentacao_cupom_fiscal_item, \n" +
                "fnc_valida_hash(hstore(negociacao_item_vendido.*)) as hash_valido_item_vendido,\n" +
                "negociacao_item_vendido.numero_item AS numero_item_vendido, \n" +
                "negociacao_item_vendido.cod_ncm,\n" +
                "negociacao_item_vendido.id_pedido_condicional_item, \n" +
                "negociacao_item_vendido.id_atendimento_item as id_atendimento_item_item_vendido, \n" +
                
                "-- Taxa\n\n" +

                "config_taxa_servico.id_config_taxa_servico IS NOT NULL AS tem_taxa_servico_vinculada_item_vendido,\n" +
                "config_taxa_servico.gorjeta AS gorjeta_item_vendido,\n" +
                

                "-- Finalizado na NFS-e\n" +
                "EXISTS(\n" +
                "    SELECT 1 \n" +
                "    FROM nfse_item \n" +
                "    INNER JOIN nfse USING (id_nfse) \n" +
                "    WHERE nfse_item.id_negociacao_item_vendido = negociacao_item_vendido.id_negociacao_item_vendido \n" +
                "    AND nfse.situacao <> 'Cancelado' \n" +
                "    AND nfse.situacao <> 'Denegado'\n" +
                ") AS finalizado_nfse,\n\n" +

                "/* Serviço */\n" +
                "servico.id_servico, \n" +
                "COALESCE(negociacao_item_vendido.descricao_informada_servico, os_servico.descricao_informada) AS descricao_informada_servico, \n\n" +

                 "/* Item Cancelado */\n" +
                "negociacao_item_vendido_cancelado.id_negociacao_item_vendido_cancelado, \n" +
                "negociacao_item_vendido_cancelado.qtd AS qtd_vendida_cancelado, \n" +
                "negociacao_item_vendido_cancelado.preco_bruto_unitario AS preco_bruto_unitario_cancelado, \n" +
                "negociacao_item_vendido_cancelado.desconto_percentual AS desconto_percentual_item_vendido_cancelado, \n" +
                "negociacao_item_vendido_cancelado.valor_acrescimo_padrao AS valor_acrescimo_padrao_cancelado, \n" +
                "negociacao_item_vendido_cancelado.id_os_servico AS id_os_servico_cancelado, \n" +
                "negociacao_item_vendido_cancelado.id_os_produto AS id_os_produto_cancelado, \n" +
                "negociacao_item_vendido_cancelado.descricao_unidade AS descricao_unidade_cancelado,\n" +
                "negociacao_item_vendido_cancelado.numero_casas_decimais_unidade AS numero_casas_decimais_unidade_cancelado,\n" +
                "negociacao_item_vendido_cancelado.unidade_ou_hora_servico AS unidade_ou_hora_servico_cancelado,\n" +
                "negociacao_item_vendido_cancelado.id_ecf_movimentacao_cupom_fiscal_item AS id_ecf_movimentacao_cupom_fiscal_item_cancelado, \n" +
                "fnc_valida_hash(hstore(negociacao_item_vendido_cancelado.*)) AS hash_valido_item_vendido_cancelado, \n" +
                "negociacao_item_vendido_cancelado.numero_item AS numero_item_vendido_cancelado, \n" +
                "negociacao_item_vendido_cancelado.id_atendimento_item AS id_atendimento_item_item_vendido_cancelado, \n" +
                
                "-- Taxa\n" +
                "config_taxa_servico_cancelado.id_config_taxa_servico IS NOT NULL AS tem_taxa_servico_vinculada_item_vendido_cancelado,\n\n" +

                "-- Finalizado na NFS-e\n" +
                "EXISTS(\n" +
                "    SELECT 1 \n" +
                "    FROM nfse_item \n" +
                "    INNER JOIN nfse USING (id_nfse) \n" +
                "    WHERE nfse_item.id_negociacao_item_vendido = negociacao_item_vendido_cancelado.id_negociacao_item_vendido_cancelado \n" +
                "    AND nfse.situacao <> 'Cancelado' \n" +
                "    AND nfse.situacao <> 'Denegado'\n" +
                ") AS finalizado_nfse_item_vendido_cancelado,\n\n" +

                "negociacao_item_vendido_cancelado.cod_ncm AS cod_ncm_cancelado,\n\n" +

                 "/* Serviço do Item Cancelado */\n" +
                "servico_cancelado.id_servico AS id_servico_cancelado, \n" +
                "COALESCE(negociacao_item_vendido_cancelado.descricao_informada_servico, os_servico_cancelado.descricao_informada) AS descricao_informada_servico_cancelado, \n\n" +

                 "/* Item Devolvido */\n" +
                "negociacao_item_devolvido.id_negociacao_item_devolvido, \n" +
                "negociacao_item_devolvido.qtd AS qtd_devolvida,\n" +
                "negociacao_item_devolvido.preco_custo_produto AS preco_custo_unitario_item_devolvido,\n" +
                "negociacao_item_devolvido.outros_custos_produto AS outros_custos_produto_item_devolvido,\n" +
                "negociacao_item_devolvido.preco_liquido_unitario AS preco_liquido_unitario_item_devolvido,\n" +
                "negociacao_item_devolvido.id_negociacao_item_vendido AS id_negociacao_item_vendido_item_devolvido, \n\n" +

                "/*Item Vendido Devolvido*/ \n" +
                "negociacao_item_vendido_devolvido.descricao_unidade AS descricao_unidade_item_vendido_devolvido,\n" +
                "negociacao_item_vendido_devolvido.numero_casas_decimais_unidade AS numero_casas_decimais_unidade_item_vendido_devolvido,\n\n" +

                "/* Acerto */\n" +
                "negociacao_acerto.id_negociacao_acerto, \n" +
                "negociacao_acerto.juros, \n" +
                "negociacao_acerto.desconto AS desconto_acerto, \n" +
                "negociacao_acerto.dias_carencia, \n" +
                "negociacao_acerto.multa,\n" +
                "negociacao_acerto.juros_simples_ou_composto,\n\n" +

                "-- Vale presente\n" +
                "negociacao_vale_presente.id_negociacao_vale_presente, \n" +
                "negociacao_vale_presente.observacao as observacao_vale_presente, \n" +
                "negociacao_vale_presente.valor as valor_vale_presente, \n" +
                "negociacao_vale_presente.id_pc_lancamento_parcela as id_pc_lancamento_parcela_vale_presente, \n\n" +

                "/*Produto */\n" +
                "negociacao_item_vendido.id_produto AS id_produto_vendido,\n" +
                "negociacao_item_vendido_cancelado.id_produto AS id_produto_vendido_cancelado, \n" +
                "negociacao_item_devolvido.id_produto AS id_produto_devolvido,\n\n" +

                "/* Data de liquidação */\n" +
                "COALESCE(lancamento_fonte.data_emissao, lancamento_fonte_parcela.data_emissao) AS data_liquidacao,\n\n" +

                "EXISTS(SELECT caixa.id_caixa FROM caixa WHERE caixa.id_negociacao = negociacao.id_negociacao) AS isFinalizada, \n\n" +

                "-- Pedido de transferência\n" +
                "transferencia_pedido.id_transferencia_pedido ");

            #region Filtros de negociação

            // The negotiation table is wrapped in a subquery so the filters below trim it before
            // the joins multiply its rows. The subquery is aliased back to negociacao, so the
            // select list and the join conditions keep using that name.
            StrBuilder.Append("FROM \n" +
                "(\n" +
                "    SELECT *\n" +
                "    FROM negociacao ");

            // Pending pre-sales are sale negotiations (venda true) that no caixa row references.
            // The same caixa test produces the isFinalizada column, so every negotiation this
            // filter keeps reads isFinalizada as false.
            if (pSomentePreVendasPendentes)
            {
                // Each filter first writes the current joiner and then switches it to " AND ". The
                // order of the if blocks therefore only changes the order of the conditions in the
                // text, not their meaning.
                StrBuilder.Append(clausula);
                clausula = " AND ";

                // Somente venda e que não possua caixa.
                StrBuilder.Append("negociacao.venda IS TRUE \n" +
                "    AND NOT EXISTS (SELECT id_caixa FROM caixa WHERE caixa.id_negociacao = negociacao.id_negociacao)");
            }
            // BETWEEN includes both ends, and both bounds are sent as timestamps, so the time part
            // of each bound takes part in the comparison. A DataFinal at midnight leaves out
            // negotiations dated later on that same day.
            if (pPeriodo != null)
            {
                StrBuilder.Append(clausula);
                clausula = " AND ";

                StrBuilder.Append("data BETWEEN @dataInicial AND @dataFinal");

                Command.Parameters.Add("@dataInicial", NpgsqlDbType.Timestamp).Value = pPeriodo.DataInicial;
                Command.Parameters.Add("@dataFinal", NpgsqlDbType.Timestamp).Value = pPeriodo.DataFinal;
            }
            // Only a positive id adds this filter. 0, the default, and negative values leave the
            // query unrestricted by id, so pId = -1 returns every negotiation that passes the
            // other filters.
            if (pId > 0)
            {
                StrBuilder.Append(clausula);
                clausula = " AND ";

                StrBuilder.Append("negociacao.id_negociacao = @id_negociacao");

                Command.Parameters.Add("@id_negociacao", NpgsqlDbType.Bigint).Value = pId;
            }
            // Here the customer object supplies only its GetId value, which is bound as a bigint.
            if (cliente != null)
            {
                StrBuilder.Append(clausula);
                clausula = " AND ";

                StrBuilder.Append("negociacao.id_cliente = @id_cliente");

                Command.Parameters.Add("@id_cliente", NpgsqlDbType.Bigint).Value = cliente.GetId();
            }

            // Closes the subquery. When no filter above was active it reads simply "SELECT * FROM
            // negociacao )AS negociacao", which is the whole table.
            StrBuilder.Append(")AS negociacao ");

            #endregion

            // Every join is a LEFT JOIN, so a negotiation with no children still yields one row
            // with null child columns, which the loop's IsNull checks skip. A negotiation with
            // several kinds of children yields their cross product: two sold items and three
            // parcels give six rows, with each item seen three times and each parcel twice. That
            // is why every child block below checks for an existing id before adding.
            StrBuilder.Append("\n" +
                "/* Condição de pagamento */\n" +
                "LEFT JOIN condicao_pagamento ON negociacao.id_condicao_pagamento = condicao_pagamento.id_condicao_pagamento\n\n" +

                "/* Participante */\n" +
                "LEFT JOIN cliente_participante ON negociacao.id_cliente_participante = cliente_participante.id_cliente_participante \n" +
                "LEFT JOIN cidade AS cidade_participante ON cidade_participante.id_cidade = cliente_participante.id_cidade \n\n" +

                "/* Nota fiscal de venda a consumidor */\n" +
                "LEFT JOIN negociacao_nota_consumidor ON negociacao_nota_consumidor.id_negociacao = negociacao.id_negociacao \n\n" +

                "LEFT JOIN usuario ON usuario.id_usuario = negociacao.id_usuario \n" +
                "LEFT JOIN negociacao_parcela ON negociacao_parcela.id_negociacao = negociacao.id_negociacao \n\n" +

                "/* Acerto */\n" +
                "LEFT JOIN negociacao_acerto ON negociacao_acerto.id_negociacao = negociacao.id_negociacao\n" +
                "LEFT JOIN pc_lancamento_parcela ON pc_lancamento_parcela.id_pc_lancamento_parcela = negociacao_acerto.id_pc_lancamento_parcela\n" +
                "LEFT JOIN pc_lancamento ON pc_lancamento.id_pc_lancamento = pc_lancamento_parcela.id_pc_lancamento \n" +
                "LEFT JOIN pc_itens AS pc_itens_destino ON pc_itens_destino.pc_codigo = pc_lancamento_parcela.pc_codigo_destino \n" +
                "\n-- Vale presente\n" +
                "LEFT JOIN negociacao_vale_presente ON negociacao_vale_presente.id_negociacao = negociacao.id_negociacao\n\n" +

                "/* Itens vendidos */\n" +
                "LEFT JOIN negociacao_item_vendido ON negociacao_item_vendido.id_negociacao = negociacao.id_negociacao \n" +
                "LEFT JOIN os_servico ON os_servico.id_os_servico = negociacao_item_vendido.id_os_servico \n" +
                "LEFT JOIN servico ON servico.id_servico = os_servico.id_servico OR servico.id_servico = negociacao_item_vendido.id_servico \n" +
                "\n" +
                "LEFT JOIN config_taxa_servico ON config_taxa_servico.id_produto = negociacao_item_vendido.id_produto" +
                
                "\n\n/* Itens cancelados */\n" +
                "LEFT JOIN negociacao_item_vendido_cancelado ON negociacao_item_vendido_cancelado.id_negociacao = negociacao.id_negociacao \n" +
                "LEFT JOIN os_servico AS os_servico_cancelado ON os_servico_cancelado.id_os_servico = negociacao_item_vendido_cancelado.id_os_servico \n" +
                "LEFT JOIN servico AS servico_cancelado ON servico_cancelado.id_servico = os_servico_cancelado.id_servico OR servico_cancelado.id_servico = negociacao_item_vendido_cancelado.id_servico \n" +
                "\n" +
                "LEFT JOIN config_taxa_servico AS config_taxa_servico_cancelado ON config_taxa_servico_cancelado.id_produto = negociacao_item_vendido_cancelado.id_produto\n\n" +
                 "/* Itens devolvidos */\n" +
                "LEFT JOIN negociacao_item_devolvido ON negociacao_item_devolvido.id_negociacao = negociacao.id_negociacao \n\n" +
                
                "/* Itens vendidos devolvidos */\n" +
                "LEFT JOIN negociacao_item_vendido AS negociacao_item_vendido_devolvido \n\t\t\t" +
                    "ON negociacao_item_vendido_devolvido.id_negociacao_item_vendido = negociacao_item_devolvido.id_negociacao_item_vendido \n\n" +

                "/* Lançamento Fonte e Lançamento Parcela */\n" +
                "LEFT JOIN pc_lancamento_fonte ON pc_lancamento_fonte.id_pc_lancamento_parcela =  pc_lancamento_parcela.id_pc_lancamento_parcela\n" +
                "LEFT JOIN pc_lancamento AS lancamento_fonte ON lancamento_fonte.id_pc_lancamento = pc_lancamento_fonte.id_pc_lancamento\n\n" +

                "LEFT JOIN pc_lancamento_parcela AS parcela_fonte ON parcela_fonte.id_pc_lancamento_parcela_owner = pc_lancamento_parcela.id_pc_lancamento_parcela\n" +
                "LEFT JOIN pc_lancamento AS lancamento_fonte_parcela ON lancamento_fonte_parcela.id_pc_lancamento = parcela_fonte.id_pc_lancamento \n\n" + 
                
                "LEFT JOIN transferencia_pedido ON transferencia_pedido.id_negociacao = negociacao.id_negociacao ");

            // Applied after the LEFT JOIN, so requiring a non-null note id drops every negotiation
            // without a consumer note, just as an inner join would.
            if (pSomenteNotaConsumidor)
            {
                // Uses clausulaUsada, so the first of the two note filters writes WHERE and the
                // second writes AND, whatever the subquery used.
                StrBuilder.Append(clausulaUsada);
                clausulaUsada = " AND ";

                StrBuilder.Append("negociacao_nota_consumidor.id_negociacao_nota_consumidor IS NOT NULL ");
            }
            // Bound as Date, so only the date part of each bound is used. A negotiation without a
            // consumer note has a null emission date, BETWEEN is then not true, and this filter
            // alone also removes negotiations without a note.
            if (pPeriodoEmissaoNotaConsumidor != null)
            {
                StrBuilder.Append(clausulaUsada);
                clausulaUsada = " AND ";

                StrBuilder.Append("negociacao_nota_consumidor.data_emissao BETWEEN @dataInicialEmissao AND @dataFinalEmissao ");

                Command.Parameters.Add("@dataInicialEmissao", NpgsqlDbType.Date).Value = pPeriodoEmissaoNotaConsumidor.DataInicial;
                Command.Parameters.Add("@dataFinalEmissao", NpgsqlDbType.Date).Value = pPeriodoEmissaoNotaConsumidor.DataFinal;
            }

            // Sorting by negotiation id keeps all rows of one negotiation together. The loop
            // starts a new object whenever the id changes, so without this sort one negotiation
            // could be split into several objects. The remaining keys only order the listed
            // children inside a negotiation, which fixes the order in which they are added.
            StrBuilder.Append("ORDER BY \n" +
                            "negociacao.id_negociacao ASC,\n" +
                            "negociacao_item_vendido.id_negociacao_item_vendido ASC, \n" +
                            "negociacao_item_devolvido.id_negociacao_item_devolvido ASC, \n" +
                            "negociacao_acerto.id_negociacao_acerto ASC,\n" +
                            "negociacao_vale_presente.id_negociacao_vale_presente ASC,\n" +
                            "negociacao_parcela.id_negociacao_parcela ASC;");

            #endregion

            // Uses its own connection from GetNewConnectionEmRede. The using block disposes it,
            // and the finally block closes it even when building a row throws.
            using (NpgsqlConnection dbCon = ClsBDPostgreSQL.GetNewConnectionEmRede(true, false))
            {
                dbCon.Open();

                try
                {
                    // The text is attached only now, after every filter has appended both its SQL
                    // and its parameter.
                    Command.CommandText = StrBuilder.ToString();
                    Command.Connection = dbCon;

                    NpgsqlDataAdapter Adapter = new NpgsqlDataAdapter(Command);

                    DataTable dtNegociacoes = new DataTable();

                    // Fill reads the whole result into memory before the loop starts. No reader is
                    // left open on dbCon when the transfer-request lookup below reuses that
                    // connection.
                    Adapter.Fill(dtNegociacoes);

                    // Holds the negotiation whose rows are being read. It is null until the first
                    // row, and a null here after the loop means the query returned no rows.
                    ClsNegociacaoFull Negociacao = null;

                    foreach (DataRow dr in dtNegociacoes.Rows)
                    {
                        // A new id marks the first row of the next negotiation. Because of the
                        // sort, the previous negotiation is complete and is stored before the new
                        // object is built from this row's negotiation-level columns. For ids 10,
                        // 10, 11: the first row builds 10, the second only adds children, and the
                        // third stores 10 and builds 11.
                        if (Negociacao == null || Negociacao.GetId() != (long)dr["id_negociacao"])
                        {
                            if (Negociacao != null)
                            {
                                NegociacoesFull.Add(Negociacao);
                            }

                            // FillNegociacao reads the base negotiation from the row, and the full
                            // object below wraps it together with the values read from the other
                            // columns.
                            ClsNegociacao negociacao = FillNegociacao(dr);

                            // A null percentage is read as 0.
                            decimal descontoPercentual = dr.IsNull("desconto_percentual") ? 0 : (decimal)dr["desconto_percentual"];
                            
                            // Empty child collections are handed to the constructor. The child
                            // blocks after this if add each child as its rows appear.
                            ClsNegociacaoItemVendidoCollection itensVendidos = new ();
                            ClsNegociacaoItemVendidoCanceladoCollection itensCancelados = new ();

                            List<ClsNegociacaoItemDevolvido> itensDevolvidos = new List<ClsNegociacaoItemDevolvido>();
                            List<ClsNegociacaoAcerto> acertos = new List<ClsNegociacaoAcerto>();
                            List<ClsValePresenteItem> valesPresente = new List<ClsValePresenteItem>();

                            // The second argument is true only when a payment option is recorded
                            // and valor_entrada is above zero. With no option, the short-circuit
                            // means valor_entrada is not read at all. With an option present,
                            // valor_entrada is cast directly.
                            ClsNegociacaoOpcaoPagamento opcaoPagamento =
                                new ClsNegociacaoOpcaoPagamento(dr.IsNull("opcao_pagamento") ? null : (string)dr["opcao_pagamento"], !dr.IsNull("opcao_pagamento") && (decimal)dr["valor_entrada"] > 0);

                            // A missing user row leaves usuario null. Otherwise every user column
                            // is cast directly, and perfil is text that is turned into
                            // EnumPerfilUsuario through ClsEnums.Find.
                            ClsUsuario usuario = dr.IsNull("id_usuario") ? null : new ClsUsuario(
                                                                                  (long)dr["id_usuario"],
                                                                                  (string)dr["login_usuario"],
                                                                                  (string)dr["senha"],
                                                                                  (EnumPerfilUsuario)ClsStatica.ClsEnums.Find(
                                                                                      typeof(EnumPerfilUsuario),
                                                                                      (string)dr["perfil"], 
                                                                                      false),
                                                                                  (bool)dr["inativo_usuario"],
                                                                                  (bool)dr["login_habilitado"],
                                                                                  (string)dr["usuario_nome"],
                                                                                  (decimal)dr["comissao"]);

                            // 0 stands for a negotiation that was not copied from another one.
                            long copia = dr.IsNull("id_negociacao_copiada") ? 0 : (long)dr["id_negociacao_copiada"];

                            // An untransmitted negotiation gets the default DateTime, 1 January of
                            // year 1, and transmitido false. The flag, not the date, is what tells
                            // the two cases apart.
                            DateTime dataHoraTransmissao = dr.IsNull("data_hora_transmissao") ? new DateTime() : (DateTime)dr["data_hora_transmissao"];
                            bool transmitido = !dr.IsNull("data_hora_transmissao");
                            // A null nome_usuario stays null rather than becoming an empty string.
                            string nomeUsuario = dr.IsNull("nome_usuario") ? null : (string)dr["nome_usuario"];

                            // Cast without a null check, so acrescimo_percentual has to be present
                            // on every negotiation row.
                            decimal acrescimoPercentual = (decimal)dr["acrescimo_percentual"];

                            // Comes from EXISTS over caixa, so it is never null. It is true as
                            // soon as any caixa row references the negotiation.
                            bool isFinalizada = (bool)dr["isFinalizada"];

                            // The coupon movement is loaded through the shared ClsBDPostgreSQL
                            // instance's connection, not through dbCon, once for each negotiation
                            // that references one. It is passed to the constructor, and the item
                            // rows later look up their coupon items through
                            // Negociacao.CupomFiscal.
                            ClsECFMovimentacaoCupomFiscal ecfMov = dr.IsNull("id_ecf_movimentacao") ? null : ClsECFMovimentacaoCupomFiscal.GetById(ClsBDPostgreSQL.GetInstancia().Conexao, (long)dr["id_ecf_movimentacao"], true);

                            ClsClienteParticipante participante = null;
                            
                            // A participant is built only when the negotiation references one. Its
                            // text fields fall back to empty strings when the columns are null.
                            if (!dr.IsNull("id_cliente_participante"))
                            {
                                // The address is built from the participant's columns. The city is
                                // built only when id_cidade_participante is set, and in that case
                                // every city column is cast directly.
                                ClsEndereco endCliente = 
                                    new ClsEndereco(
                                        dr.IsNull("logradouro_participante") ? "" : (string)dr["logradouro_participante"],
                                        dr.IsNull("numero_participante") ? "" : (string)dr["numero_participante"],
                                        dr.IsNull("complemento_participante") ? "" : (string)dr["complemento_participante"],
                                        dr.IsNull("bairro_participante") ? "" : (string)dr["bairro_participante"], 
                                        dr.IsNull("id_cidade_participante") ? null : new ClsCidade(
                                            (long)dr["id_cidade_participante"],                                                                                         
                                            (int)dr["cod_cidade_participante"],                                                                                         
                                            (string)dr["descricao_participante"],                                                                                         
                                            (int)dr["cod_estado_participante"],                                                                                         
                                            (string)dr["sigla_estado_participante"],                                                                                         
                                            (int)dr["populacao_participante"],
                                            (bool)dr["inativo_participante"]
                                            ),
                                        dr.IsNull("cep_participante") ? "" : (string)dr["cep_participante"], 
                                        dr.IsNull("email_participante") ? "" : (string)dr["email_participante"], 
                                        null,
                                        dr.IsNull("ponto_referencia_participante") ? "" : (string)dr["ponto_referencia_participante"]
                                        );

                                // A null birth date becomes DateTime.MinValue with the following
                                // flag argument false, so the flag records whether the date is
                                // real. Phones are stored as a text array and converted by
                                // ClsFone.ArrayToFones, or become an empty list. The owning
                                // customer is fetched by id with ClsCliente.GetById, and the
                                // fingerprint list starts empty.
                                participante = new ClsClienteParticipante(
                                    (long)dr["id_cliente_participante"],
                                    ClsCliente.GetById((long)dr["id_cliente"]),
                                    (string)dr["nome_participante"],
                                    dr.IsNull("data_nascimento_participante") ? DateTime.MinValue : (DateTime)dr["data_nascimento_participante"],
                                    dr.IsNull("cargo_participante") ? "" : (string)dr["cargo_participante"],
                                    dr.IsNull("email_participante") ? "" : (string)dr["email_participante"],
                                    dr.IsNull("rg_participante") ? "" : (string)dr["rg_participante"],
                                    dr.IsNull("cpf_participante") ? "" : (string)dr["cpf_participante"],
                                    !dr.IsNull("data_nascimento_participante"),
                                    endCliente,
                                    dr.IsNull("fone_participante") ? new List<ClsFone>() : ClsFone.ArrayToFones((string[])dr["fone_participante"]),
                                    dr.IsNull("obs_participante") ? "" : (string)dr["obs_participante"],
                                    (bool)dr["autorizado_participante"],
                                    new List<ClsImpressaoDigital>());
                            }
                            // Stored as an integer and converted to EnumTipoPagamento by value. A
                            // null column stays null.
                            EnumTipoPagamento? tipoPagamentoDescontoCondicional = 
                                dr.IsNull("tipo_pagamento_desconto_condicional") ? null : (EnumTipoPagamento?)(EnumTipoPagamento)(int)dr["tipo_pagamento_desconto_condicional"];

                            // The payment condition is built only when the negotiation references
                            // one; it gets an empty list of payment forms, and DateTime.Now when
                            // data_primeira_parcela is null. The tipo column is read as text and
                            // only its first character is used, cast to TipoCaixa by its character
                            // code, so an empty text would throw on the index.
                            Negociacao = new ClsNegociacaoFull(
                                negociacao,
                                descontoPercentual,
                                itensVendidos,
                                itensCancelados,
                                itensDevolvidos,
                                acertos,
                                valesPresente,
                                opcaoPagamento,
                                null,
                                usuario,
                                copia,
                                dataHoraTransmissao,
                                transmitido,
                                nomeUsuario,
                                acrescimoPercentual,
                                isFinalizada,
                                ecfMov,
                                null,
                                null,
                                null,
                                participante,
                                tipoPagamentoDescontoCondicional,
                                !dr.IsNull("id_condicao_pagamento") ? new ClsConfigCondicaoPagamento((long)dr["id_condicao_pagamento"],
                                    (long)dr["condicao_pagamento_codigo"],
                                    (string)dr["descricao_condicao_pagamento"],
                                    (bool)dr["inativo_condicao_pagamento"],
                                    (bool)dr["possui_entrada"],
                                    (int)dr["numero_parcelas"],
                                    (int)dr["dias_primeira_parcela"],
                                    new List<ClsConfigCondicaoPagamentoFormaPagamento>(),
                                    (bool)dr["primeira_parcela_dias_fixa"],
                                    dr.IsNull("data_primeira_parcela") ? DateTime.Now : (DateTime)dr["data_primeira_parcela"]) : null,
                                (long)dr["versao"],
                                (TipoCaixa)dr["tipo"].ToString()[0]);

                            // The delivery address is looked up only for a registered customer,
                            // among the addresses of the complete customer record. If no address
                            // there has the stored id, FirstOrDefault sets EnderecoEntrega to
                            // null.
                            if (Negociacao.GetClienteCadastrado() != null && !dr.IsNull("id_endereco_entrega"))
                                Negociacao.EnderecoEntrega = Negociacao.GetClienteCadastradoCompleto().Enderecos.FirstOrDefault(it => it.GetId() == (long)dr["id_endereco_entrega"]);

                            // Resets the parcel list to empty before AddParcela in the parcel
                            // block below adds this negotiation's parcels.
                            Negociacao._parcelas = new List<ClsNegociacaoParcela>();

                            if (!dr.IsNull("id_negociacao_nota_consumidor"))
                            {
                                // The note receives the negotiation itself as its owner. numero
                                // and data_emissao are cast without null checks, while serie and
                                // subserie may be null.
                                Negociacao.NotaConsumidor = new ClsNotaConsumidor(
                                    (long)dr["id_negociacao_nota_consumidor"],
                                    Negociacao,
                                    (int?)dr["cfop_nota_consumidor"],
                                    (int)dr["numero_nota_consumidor"],
                                    dr.IsNull("serie_nota_consumidor") ? null : (string)dr["serie_nota_consumidor"],
                                    dr.IsNull("subserie_nota_consumidor") ? null : (string)dr["subserie_nota_consumidor"],
                                    (DateTime)dr["data_emissao_nota_consumidor"],
                                    (bool)dr["hash_valido_nota_consumidor"]);
                            }

                            // The transfer request is loaded with the open dbCon, which is free
                            // because Fill has already read every row.
                            if (!dr.IsNull("id_transferencia_pedido"))
                            {
                                //Carregar pedido
                                Negociacao._pedidoTransferencia =
                                    ClsTransferenciaPedido.GetByNegociacao(
                                        Negociacao,
                                        dbCon);
                            }       
                        }

                        // Runs on every row that carries a sold item, but the Exists check adds
                        // each item id only once, because the joins repeat it across rows.
                        if (!dr.IsNull("id_negociacao_item_vendido"))
                        {
                            if (!Negociacao._collections.ItensVendidos.Exists(it => it.GetId() == (long)dr["id_negociacao_item_vendido"]))
                            {
                                IProdutoOuServico produtoOuServico = null;

                                // A product id takes priority, and ClsProduto.GetById runs once
                                // for each distinct sold product item. Otherwise the service
                                // joined through os_servico or through the item's own id_servico
                                // is matched in the preloaded list. A row with neither throws.
                                if (!dr.IsNull("id_produto_vendido"))
                                {
                                    produtoOuServico = ClsProduto.GetById((long)dr["id_produto_vendido"]);
                                }
                                else if (!dr.IsNull("id_servico"))
                                {
                                    // dr.Get with a default of 0 reads the service id. The lookup
                                    // is in memory against Servicos, and an id missing from that
                                    // list throws rather than leaving the item without a product
                                    // or service.
                                    produtoOuServico = Servicos.FirstOrDefault(it => it.Id == dr.Get("id_servico", (long)0))
                                        ?? throw new Exception("Serviço não encontrado.");
                                    
                                }
                                else throw new Exception("Item vendido não é produto nem serviço.");

                                // A sold item that points at a coupon item needs the negotiation's
                                // CupomFiscal to be present. When it is null, the load stops with
                                // an exception instead of leaving the link empty.
                                if (!dr.IsNull("id_ecf_movimentacao_cupom_fiscal_item") && Negociacao.CupomFiscal == null) throw new Exception("Cupom Fiscal não foi carregado.");

                                // Optional columns fall back to defaults: discount, costs,
                                // service-order ids and unit decimals to 0, and the hour and tip
                                // flags to false. cod_ncm falls back to the product or service's
                                // own CodNcm. The coupon item is found by id in CupomFiscal.Itens
                                // and is null if it is not there. venda_entrega_futura comes from
                                // the negotiation row, so every item of one negotiation gets the
                                // same value. The service-fee flag is true when a
                                // config_taxa_servico row exists for the product.
                                Negociacao._collections.ItensVendidos.Add(
                                    new ClsNegociacaoItemVendido(
                                        Negociacao,
                                        (long)dr["id_negociacao_item_vendido"],
                                        produtoOuServico,
                                        (decimal)dr["qtd_vendida"],
                                        dr.IsNull("desconto_percentual_item_vendido") ? (decimal)0 : (decimal)dr["desconto_percentual_item_vendido"],
                                        (decimal)dr["preco_bruto_unitario"],
                                        (decimal)dr["valor_acrescimo_padrao"],
                                        dr.IsNull("id_os_servico") ? 0 : (long)dr["id_os_servico"],
                                        dr.IsNull("id_os_produto") ? 0 : (long)dr["id_os_produto"],
                                        dr.IsNull("descricao_unidade") ? null : (string)dr["descricao_unidade"],
                                        dr.IsNull("numero_casas_decimais_unidade") ? 0 : (int)dr["numero_casas_decimais_unidade"],
                                        !dr.IsNull("unidade_ou_hora_servico") && (bool)dr["unidade_ou_hora_servico"],
                                        dr.IsNull("id_ecf_movimentacao_cupom_fiscal_item") ? null : Negociacao.CupomFiscal.Itens.Find(it => it.GetId() == (long)dr["id_ecf_movimentacao_cupom_fiscal_item"]),
                                        (bool)dr["hash_valido_item_vendido"],
                                        (int)dr["numero_item_vendido"],
                                        dr.IsNull("cod_ncm") ? produtoOuServico.CodNcm : (string)dr["cod_ncm"],
                                        !dr.IsNull("id_pedido_condicional_item") ? (long?)dr["id_pedido_condicional_item"] : null,
                                        (decimal)(dr.IsNull("preco_custo_unitario_item_vendido") ? 0 : (decimal)dr["preco_custo_unitario_item_vendido"]),
                                        (decimal)(dr.IsNull("outros_custos_produto_item_vendido") ? 0 : (decimal)dr["outros_custos_produto_item_vendido"]),
                                        (bool)dr["venda_entrega_futura"],
                                        !dr.IsNull("id_atendimento_item_item_vendido") ? (long?)dr["id_atendimento_item_item_vendido"] : null,
                                        (bool)dr["tem_taxa_servico_vinculada_item_vendido"],
                                        !dr.IsNull("gorjeta_item_vendido") && (bool)dr["gorjeta_item_vendido"],
                                        dr.Get("descricao_informada_servico", (string?)null),
                                        dr.Get("finalizado_nfse", false)
                                        )
                                    );
                            }
                        }

                        // Deduplicated by id like the sold items, with the same
                        // product-then-service resolution and the same exceptions.
                        if (!dr.IsNull("id_negociacao_item_vendido_cancelado"))
                        {
                            if (!Negociacao._collections.ItensCancelados.Exists(it => it.GetId() == (long)dr["id_negociacao_item_vendido_cancelado"]))
                            {
                                IProdutoOuServico produtoOuServico = null;

                                if (!dr.IsNull("id_produto_vendido_cancelado"))
                                {
                                    produtoOuServico = ClsProduto.GetById((long)dr["id_produto_vendido_cancelado"]);
                                }
                                else if (!dr.IsNull("id_servico_cancelado"))
                                {
                                    produtoOuServico = Servicos.FirstOrDefault(it => it.Id == dr.Get("id_servico_cancelado", (long)0)) 
                                        ?? throw new Exception("Serviço não encontrado.");
                                }
                                else throw new Exception("Item vendido não é produto nem serviço.");

                                // The argument order differs from the sold-item constructor. The
                                // product or service comes first, the negotiation is sixth, and
                                // the item id follows numero_item, so copying arguments between
                                // the two calls needs care. A coupon item id is looked up in
                                // CupomFiscal.Itens as it is for sold items.
                                Negociacao._collections.ItensCancelados.Add(
                                    new ClsNegociacaoItemVendidoCancelado(
                                        produtoOuServico,
                                        (decimal)dr["qtd_vendida_cancelado"],
                                        dr.IsNull("desconto_percentual_item_vendido_cancelado") ? (decimal)0 : (decimal)dr["desconto_percentual_item_vendido_cancelado"],
                                        (decimal)dr["preco_bruto_unitario_cancelado"],
                                        (decimal)dr["valor_acrescimo_padrao_cancelado"],
                                        Negociacao,
                                        dr.IsNull("id_os_servico_cancelado") ? 0 : (long)dr["id_os_servico_cancelado"],
                                        dr.IsNull("id_os_produto_cancelado") ? 0 : (long)dr["id_os_produto_cancelado"],
                                        dr.IsNull("descricao_unidade_cancelado") ? null : (string)dr["descricao_unidade_cancelado"],
                                        dr.IsNull("numero_casas_decimais_unidade_cancelado") ? 0 : (int)dr["numero_casas_decimais_unidade_cancelado"],
                                        !dr.IsNull("unidade_ou_hora_servico_cancelado") && (bool)dr["unidade_ou_hora_servico_cancelado"],
                                        dr.IsNull("id_ecf_movimentacao_cupom_fiscal_item_cancelado") ? null : Negociacao.CupomFiscal.Itens.Find(it => it.GetId() == (long)dr["id_ecf_movimentacao_cupom_fiscal_item_cancelado"]),
                                        (bool)dr["hash_valido_item_vendido_cancelado"],
                                        (int)dr["numero_item_vendido_cancelado"],
                                        (long)dr["id_negociacao_item_vendido_cancelado"],
                                        dr.IsNull("cod_ncm_cancelado") ? produtoOuServico.CodNcm : (string)dr["cod_ncm_cancelado"],
                                        !dr.IsNull("id_atendimento_item_item_vendido_cancelado") ? (long?)dr["id_atendimento_item_item_vendido_cancelado"] : null,
                                        (bool)dr["tem_taxa_servico_vinculada_item_vendido_cancelado"],
                                        dr.Get("descricao_informada_servico_cancelado", (string?)null),
                                        dr.Get("finalizado_nfse_item_vendido_cancelado", false)
                                        )
                                    );
                            }
                        }

                        // Returned items are deduplicated by id like the other children.
                        if (!dr.IsNull("id_negociacao_item_devolvido"))
                        {
                            if (!Negociacao._collections.ItensDevolvidos.Exists(it => it.GetId() == (long)dr["id_negociacao_item_devolvido"]))
                            {
                                // A returned item is read as a product: id_produto_devolvido is
                                // cast without a check and fetched with ClsProduto.GetById.
                                ClsProduto produto = ClsProduto.GetById((long)dr["id_produto_devolvido"]);

                                // When the return is linked to a sold item, its unit description
                                // and decimal places come from that item through the
                                // negociacao_item_vendido_devolvido join. An unlinked return gets
                                // id 0, an empty description and 0 decimals. Missing costs become
                                // 0.
                                Negociacao._collections.ItensDevolvidos.Add(
                                    new ClsNegociacaoItemDevolvido(
                                        (long)dr["id_negociacao_item_devolvido"],
                                        Negociacao,
                                        produto,
                                        (decimal)dr["qtd_devolvida"],
                                        (decimal)dr["preco_liquido_unitario_item_devolvido"],
                                        dr.IsNull("id_negociacao_item_vendido_item_devolvido") ? 0 : (long)dr["id_negociacao_item_vendido_item_devolvido"],
                                        dr.IsNull("id_negociacao_item_vendido_item_devolvido") ? "" : (string)dr["descricao_unidade_item_vendido_devolvido"],
                                        dr.IsNull("id_negociacao_item_vendido_item_devolvido") ? 0 : (int)dr["numero_casas_decimais_unidade_item_vendido_devolvido"],
                                        dr.IsNull("preco_custo_unitario_item_devolvido") ? 0 : (decimal)dr["preco_custo_unitario_item_devolvido"],
                                        dr.IsNull("outros_custos_produto_item_devolvido") ? 0 : (decimal)dr["outros_custos_produto_item_devolvido"]));
                            }
                        }

                        // A settlement is read only when its ledger instalment also joined. A
                        // settlement row whose instalment is missing is skipped without an error.
                        if (!dr.IsNull("id_negociacao_acerto") && !dr.IsNull("id_pc_lancamento_parcela"))
                        {
                            // The joins through pc_lancamento_fonte and parcela_fonte can repeat a
                            // settlement over several rows, so it is added once per id.
                            if (!Negociacao._acertos.Exists(ac => ac.GetId() == (long)dr["id_negociacao_acerto"]))
                            {
                                // The receivable or payable is rebuilt from the instalment, its
                                // ledger entry and the destination chart-of-accounts item. A null
                                // flutuante counts as true, and a null due date becomes
                                // DateTime.Now with the following flag false. liquidada is passed
                                // negated. data_liquidacao is the emission date of the entry
                                // linked through pc_lancamento_fonte, or else of the entry holding
                                // an instalment owned by this one, and it becomes
                                // DateTime.MinValue when neither exists.
                                ClsContasPagarOuReceber ctaAcerto = new ClsContasPagarOuReceber((long)dr["id_pc_lancamento_parcela"],
                                                                                                (long)dr["id_pc_lancamento"],
                                                                                                (decimal)dr["valor_parcela"],
                                                                                                new ClsPlanoDeContasItem((string)dr["destino_pc_codigo"],
                                                                                                                         (dr.IsNull("destino_pc_codigo_pai") ? null : (string)dr["destino_pc_codigo_pai"]),
                                                                                                                         (dr.IsNull("destino_descricao") ? null : (string)dr["destino_descricao"]),
                                                                                                                         (bool)dr["destino_dre_ou_bp"],
                                                                                                                         new List<ClsPlanoDeContasItem>(),
                                                                                                                         (bool)dr["destino_credito_ou_debito"],
                                                                                                                         (dr.IsNull("destino_flutuante") || (bool)dr["destino_flutuante"]),
                                                                                                                         false,
                                                                                                                         (decimal)dr["destino_valor_ativo"]),
                                                                                                (dr.IsNull("vencimento_parcela") ? DateTime.Now : (DateTime)dr["vencimento_parcela"]),
                                                                                                !dr.IsNull("vencimento_parcela"),
                                                                                                (DateTime)dr["data_emissao"],
                                                                                                (dr.IsNull("fonte") ? null : (string)dr["fonte"]),
                                                                                                (dr.IsNull("id_fonte") ? 0 : (long)dr["id_fonte"]),
                                                                                                (dr.IsNull("documento") ? null : (string)dr["documento"]),
                                                                                                !((bool)dr["liquidada"]),
                                                                                                dr.IsNull("data_liquidacao") ? DateTime.MinValue : (DateTime)dr["data_liquidacao"]);

                                // Interest, grace days, discount, fine and interest mode are
                                // copied from the settlement row only when the destination
                                // account's CreditoOuDebito is true. Otherwise they keep whatever
                                // ClsContasPagarOuReceber starts with. In that branch all five
                                // columns are cast directly.
                                if (ctaAcerto.GetPcDestino().CreditoOuDebito)
                                {
                                    ctaAcerto.Juros = (decimal)dr["juros"];
                                    ctaAcerto.DiasCarencia = (int)dr["dias_carencia"];
                                    ctaAcerto.DescontoPercentual = (decimal)dr["desconto_acerto"];
                                    ctaAcerto.Multa = (decimal)dr["multa"];
                                    ctaAcerto.JurosSimplesOuComposto = (bool)dr["juros_simples_ou_composto"];
                                    // The liquidation day is taken from the negotiation's date,
                                    // not from the data_liquidacao column read above.
                                    ctaAcerto.diaLiquidacao = Negociacao.Data;
                                }

                                // The account is wrapped in ClsAcertoCtaPagarReceber, and that in
                                // turn in a settlement that points back to the negotiation.
                                Negociacao._acertos.Add(new ClsNegociacaoAcerto((long)dr["id_negociacao_acerto"],
                                                                                Negociacao,
                                                                                new ClsAcertoCtaPagarReceber(ctaAcerto)));
                            }
                        }

                        // Vale presente
                        if (!dr.IsNull("id_negociacao_vale_presente"))
                        {
                            // Vouchers are checked against the negotiation's ValesPresente, so a
                            // voucher added by AddValePresente from an earlier row is not added
                            // again.
                            if (!Negociacao.ValesPresente.Any(it => it.GetId().Equals((long)dr["id_negociacao_vale_presente"])))
                            {
                                ClsLancamentoParcela parcela = null;

                                // A voucher tied to a ledger instalment costs two extra lookups:
                                // GetLancamentoDaParcela loads the whole owning entry, and the
                                // instalment is then found among its Parcelas by id. parcela stays
                                // null when the instalment id is null, when the entry is not
                                // found, or when the entry has no instalment with that id.
                                if (!dr.IsNull("id_pc_lancamento_parcela_vale_presente"))
                                {
                                    var lancamento = GetLancamentoDaParcela((long)dr["id_pc_lancamento_parcela_vale_presente"]);

                                    parcela = lancamento?.Parcelas.Find(it => it.GetId() == (long?)dr["id_pc_lancamento_parcela_vale_presente"]);
                                }

                                // A null observation stays null, while valor_vale_presente is cast
                                // directly.
                                Negociacao.AddValePresente(
                                    new ClsValePresenteItem(
                                        Negociacao,
                                        (long)dr["id_negociacao_vale_presente"],
                                        (string?)(dr.IsNull("observacao_vale_presente") ? null : dr["observacao_vale_presente"]),
                                        (decimal)dr["valor_vale_presente"],
                                        parcela));
                            }
                        }

                        // A parcel repeats once for each combination of the other children, so
                        // AddParcela runs only when ExisteParcela reports the id as new. Due date,
                        // value and payment form are cast without null checks.
                        if (!dr.IsNull("id_negociacao_parcela"))
                        {
                            if (!Negociacao.ExisteParcela((long)dr["id_negociacao_parcela"]))
                            {
                                Negociacao.AddParcela((long)dr["id_negociacao_parcela"], (DateTime)dr["data_vencimento"], (decimal)dr["valor"], (string)dr["forma_pagamento"]);
                            }
                        }
                    }

                    // The last negotiation has no following id change to store it, so it is added
                    // here. This is skipped when the query returned no rows.
                    if (Negociacao != null)
                    {
                        NegociacoesFull.Add(Negociacao);
                    }
                }
                finally
                {
                    dbCon.Close();
                }
            }

            // Returned in ascending negotiation id order, and empty when no negotiation matched.
            return NegociacoesFull;
        }

        /// <summary>
        /// The ledger entry that owns the instalment, or null when the instalment row or its entry
        /// no longer exists.
        /// </summary>
        internal static ClsLancamentoFull GetLancamentoDaParcela(long pIdParcela)
        {
            // First only the owning ledger entry id is read, through the shared ClsBDPostgreSQL
            // instance rather than a caller's connection.
            var cmd = new NpgsqlCommand("SELECT id_pc_lancamento FROM pc_lancamento_parcela WHERE id_pc_lancamento_parcela = @id_pc_lancamento_parcela;");
            cmd.Parameters.AddWithValue("@id_pc_lancamento_parcela", pIdParcela);
            var idLancamento = ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd);
            // null covers a missing instalment row, and DBNull covers a row whose id_pc_lancamento
            // is null. In both cases no entry is loaded.
            if (idLancamento == null || idLancamento is DBNull)
                return null;
            try
            {
                // The scalar is unboxed directly as long before the full entry is loaded, so the
                // column has to map to a 64-bit integer.
                return ClsLancamentoFull.Get((long)idLancamento);
            }
            catch (Exception ex) when (ex.Message == "Lançamento não encontrado.")
            {
                // Only an exception whose message is exactly "Lançamento não encontrado." becomes
                // null. Any other failure, including the same case reported with different text,
                // still propagates to the caller.
                return null;
            }
        }
    }
}
