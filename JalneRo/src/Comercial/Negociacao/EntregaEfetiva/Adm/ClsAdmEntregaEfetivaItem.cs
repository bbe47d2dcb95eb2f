/*
 * Lists sold items from future-delivery negotiations that still have quantity left to deliver,
 * optionally filtered by client and product. Get builds one SQL query, and for each result row it
 * loads the client and product by id and keeps the sold and delivered quantities truncated to
 * three decimals. The caller then sets QtdEntregar, and Saldo derives what would remain after that
 * delivery. GetOwner loads the full negotiation on demand.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Npgsql;

namespace JalneRo.Comercial.Negociacao.EntregaEfetiva.Adm {
    public class ClsAdmEntregaEfetivaItem : FenvoVex.IFrmModeloBuscaItem {
        public long IdNegociacaoItemVendido {
            get;
            set;
        }

        public long IdNegociacao {
            get;
            set;
        }

        public Cadastros.Cliente.ClsCliente Cliente {
            get;
            set;
        }

        public Cadastros.Produto.ClsProduto Produto {
            get;
            set;
        }

        public decimal QtdVendida {
            get;
            set;
        }

        public decimal QtdEntregar {
            get;
            set;
        }

        public decimal Saldo {
            // Saldo is what remains after this delivery: sold minus already delivered minus the
            // amount to deliver now. For example, 10 sold, 4 delivered and 3 to deliver gives 3.
            // Get never sets QtdEntregar, so it starts at 0.
            get => QtdVendida - QtdJaEntregue - QtdEntregar;
            set => Saldo = value;
        }

        public string ClienteDisplay => Cliente.Nome;
        public string ProdutoUniDisplay => Produto.Unidade.Descricao;
        public string ProdutoCodDisplay => Produto.Codigo;
        public string ProdutoDisplay => Produto.Descricao;

        public decimal QtdJaEntregue {
            get;
            set;
        }

        /// <summary>
        /// Stays 0 when the cash record has no linked nfe row.
        /// </summary>
        public long idNFeOrigem {
            get;
            set;
        } = 0;

        public ClsAdmEntregaEfetivaItem() {}

        public FenvoVex.IFrmModeloBuscaItem Clone() {
            // This is a shallow copy: the clone shares the same Cliente and Produto objects.
            return (FenvoVex.IFrmModeloBuscaItem) MemberwiseClone();
        }

        public long GetId() {
            // Returns the negotiation id, not IdNegociacaoItemVendido, so all items of one
            // negotiation share an id.
            return IdNegociacao;
        }

        public ClsNegociacaoFull GetOwner() {
            // Loads the full negotiation from storage on every call; nothing is cached.
            return ClsNegociacaoFull.GetById(IdNegociacao);
        }

        public static List<ClsAdmEntregaEfetivaItem> Get(Cadastros.Cliente.ClsCliente cliente = null , Cadastros.Produto.ClsProduto produto = null) {
            var itensEntregaFutura = new List<ClsAdmEntregaEfetivaItem>();
            // Only future-delivery negotiations whose cash record is not inactive are included.
            // Delivery rows are LEFT joined, so items with no delivery yet still appear.
            var query = new NpgsqlCommand() { CommandText = @"
                                SELECT 
                                        negociacao.id_negociacao,
	                                    negociacao_item_vendido.id_negociacao_item_vendido,
	                                    nfe.id_nfe,
	                                    negociacao.id_cliente,
	                                    negociacao_item_vendido.id_produto,
	                                    MAX(negociacao_item_vendido.qtd) AS vendido,
	                                    SUM(entrega_efetiva_item.qtd_entregue) AS entregue
                                    FROM 
                                    negociacao_item_vendido
                                    INNER JOIN negociacao USING (id_negociacao)
                                    LEFT JOIN entrega_efetiva_item USING (id_negociacao_item_vendido)
                                    LEFT JOIN entrega_efetiva USING (id_entrega_efetiva)
                                    INNER JOIN caixa USING (id_negociacao)
                                    LEFT JOIN nfe USING (id_caixa)
                                    WHERE negociacao.venda_entrega_futura = TRUE
                                        AND caixa.inativo = FALSE" };
            // Filters are appended before the GROUP BY added below, which must come after them.
            // Values are passed as parameters.
            if (cliente != null) {
                query.CommandText += $@"
                    AND negociacao.id_cliente = @id_cliente ";
                query.Parameters.AddWithValue("@id_cliente" , cliente.GetId());
            }
            if (produto != null) {
                query.CommandText += $@"
                    AND negociacao_item_vendido.id_produto = @id_produto ";
                query.Parameters.AddWithValue("@id_produto" , produto.GetId());
            }
            // Joining delivery rows repeats the sold row once per delivery, so MAX takes the sold
            // quantity once while SUM totals the deliveries. Grouping by id_nfe gives one row per
            // linked nfe. HAVING keeps items with something left, and COALESCE turns no deliveries
            // into 0. For example, sold 5 and delivered 2 passes, while sold 5 and delivered 5 is
            // dropped.
            query.CommandText += $@"
                GROUP BY 
                    negociacao.id_negociacao, 
                    negociacao_item_vendido.id_negociacao_item_vendido, 
                    nfe.id_nfe, 
                    negociacao.id_cliente, 
                    negociacao_item_vendido.id_produto
                HAVING 
                    MAX(Coalesce(negociacao_item_vendido.qtd, 0)) - SUM(Coalesce(entrega_efetiva_item.qtd_entregue , 0)) > 0
                ORDER BY 
                    negociacao.id_negociacao;";
            Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaLeituraDt(query , delegate (DataRow row) {
                // Quantities are cut, not rounded, to three decimals, so 2.3459 becomes 2.345. A
                // NULL delivered sum, meaning no deliveries yet, becomes 0.
                itensEntregaFutura.Add(new ClsAdmEntregaEfetivaItem() {
                    Cliente = row.IsNull("id_cliente") ? null : Cadastros.Cliente.ClsCliente.GetById((long) row["id_cliente"]) ,
                    Produto = row.IsNull("id_produto") ? null : Cadastros.Produto.ClsProduto.GetById((long) row["id_produto"]) ,
                    QtdVendida = Math.Truncate((row.IsNull("vendido") ? 0 : (decimal) row["vendido"]) * 1000) / 1000 ,
                    QtdJaEntregue = Math.Truncate((row.IsNull("entregue") ? 0 : (decimal) row["entregue"]) * 1000) / 1000 ,
                    IdNegociacao = row.IsNull("id_negociacao") ? 0 : (long) row["id_negociacao"] ,
                    IdNegociacaoItemVendido = row.IsNull("id_negociacao_item_vendido") ? 0 : (long) row["id_negociacao_item_vendido"] ,
                    idNFeOrigem = row.IsNull("id_nfe") ? 0 : (long) row["id_nfe"]
                });
            } , false);
            return itensEntregaFutura;
        }
    }
}
