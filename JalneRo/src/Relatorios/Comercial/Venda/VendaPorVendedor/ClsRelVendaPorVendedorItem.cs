/*
 * Builds the per-seller rows of the report from one grouped PostgreSQL query, and exposes totals
 * that optionally net out returns. Get assembles SQL whose commission columns depend on the
 * commission-type filter, adds a caixa join when the closing-option filter yields SQL, limits by
 * period and optional product ids, and groups by user id. Each result row becomes an item, with
 * the user looked up only when the id is present. Items keep the raw sums plus the returns flag,
 * and their properties subtract returned amounts only when that flag is set. The list comes back
 * ordered by net sold value, largest first.
 */
using JalneRo.Administrativo.Usuario;
using JalneRo.Comercial.Caixa;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using JalneRo.Cadastros.Produto;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes;
using JalneRo.Relatorios.Financeiro;

namespace JalneRo.Relatorios.Comercial.Venda.VendaPorVendedor
{
    public class ClsRelVendaPorVendedorItem : IRelVendaPorVendedorItem
    {
        /// <summary>
        /// Null when the grouped row had no user id; VendedorNome then reports "Outros".
        /// </summary>
        private ClsUsuario _vendedor;

        private decimal _totalComissaoReais;

        private decimal _totalComissaoReaisDevolvido;

        private decimal _totalVendidoLiquido;

        private decimal _totalDevolvidoLiquido;

        private decimal _totalDescontoReais;

        private bool _considerarDevolucao;

        public string VendedorNome
        {
            get
            {
                if (this._vendedor != null)
                    return this._vendedor.Nome;
                return "Outros";
            }
        }

        /// <summary>
        /// With returns considered, a commission of 150 with 20 returned gives 130; otherwise it
        /// gives 150.
        /// </summary>
        public decimal TotalComissaoReais
        {
            get
            {
                if (this._considerarDevolucao)
                    return this._totalComissaoReais - this.TotalComissaoReaisDevolvido;
                return this._totalComissaoReais;
            }
        }

        public decimal TotalComissaoReaisDevolvido
        {
            get
            {
                return this._totalComissaoReaisDevolvido;
            }
        }

        /// <summary>
        /// Adds the discount back to the net sold value, so the result is the amount before
        /// discount. Sold 900, discount 100 and returned 200 give 800 with returns considered, 1000
        /// without.
        /// </summary>
        public decimal SubTotal
        {
            get
            {
                if (this._considerarDevolucao)
                    return this._totalVendidoLiquido + this._totalDescontoReais - this._totalDevolvidoLiquido;
                return this._totalVendidoLiquido + this._totalDescontoReais;
            }
        }

        public decimal TotalDescontoReais
        {
            get
            {
                return this._totalDescontoReais;
            }
        }

        /// <summary>
        /// With the flag set, sold 900 and returned 200 give 700; without it, 900.
        /// </summary>
        public decimal TotalVendidoLiquido
        {
            get
            {
                if (_considerarDevolucao)
                    return this._totalVendidoLiquido - this._totalDevolvidoLiquido;
                return this._totalVendidoLiquido;
            }
        }

        /// <summary>
        /// The flag passed here decides, for the item's whole life, whether the commission,
        /// SubTotal and TotalVendidoLiquido properties deduct returns.
        /// </summary>
        public ClsRelVendaPorVendedorItem(ClsUsuario pVendedor, decimal pTotalComissaoReais, decimal pTotalComissaoReaisDevolvido, decimal pTotalVendidoLiquido, decimal pTotalDevolvidoLiquido, decimal pTotalDescontoReais, bool pConsiderarDevolucao)
        {
            this._vendedor = pVendedor;
            this._totalComissaoReais = (pTotalComissaoReais);
            this._totalComissaoReaisDevolvido = (pTotalComissaoReaisDevolvido);
            this._totalVendidoLiquido = (pTotalVendidoLiquido);
            this._totalDevolvidoLiquido = (pTotalDevolvidoLiquido);
            this._totalDescontoReais = (pTotalDescontoReais);
            this._considerarDevolucao = (pConsiderarDevolucao);
        }

        public static List<ClsRelVendaPorVendedorItem> Get(ClsPeriodo pPeriodo, List<ClsProduto> pProdutos, bool pConsiderarDevolucao, TipoValorFiltro pTipoComissaoFiltro, OpcaoFinalizacaoCaixaFiltro pOpcaoFinalizacao)
        {
            List<ClsRelVendaPorVendedorItem> result = new List<ClsRelVendaPorVendedorItem>();
            System.Text.StringBuilder builder = new System.Text.StringBuilder();

            #region SELECT

            builder.Append(@"SELECT
                        usuario.id_usuario, ");

            // The Vendido filter takes the commission percentages carried on each view row. Any
            // other value takes the rates in the produto and usuario tables. In both cases a
            // missing rate counts as 0, and the product and seller percentages are added before
            // applying them. Value 200 with rates 5 and 2 gives 200 × 7 / 100 = 14.
            if(pTipoComissaoFiltro == TipoValorFiltro.Vendido)
                builder.Append(@"SUM(valor_total_vendido * (COALESCE(vw_itens_vendidos_devolvidos.comissao_produto, 0) + COALESCE(vw_itens_vendidos_devolvidos.comissao_vendedor, 0)) / 100) AS total_comissao_reais, ");
            else
                builder.Append(@"SUM(valor_total_vendido * (COALESCE(produto.comissao, 0) + COALESCE(usuario.comissao,0)) / 100) AS total_comissao_reais,");

            // Applies the same rate choice to the returned value, giving the commission on
            // returns.
            if (pTipoComissaoFiltro == TipoValorFiltro.Vendido)
                builder.Append(@"SUM(valor_total_devolvido * (COALESCE(vw_itens_vendidos_devolvidos.comissao_produto, 0) + COALESCE(vw_itens_vendidos_devolvidos.comissao_vendedor,0)) / 100) AS total_comissao_dev_reais, ");
            else
                builder.Append(@"SUM(valor_total_devolvido * (COALESCE(produto.comissao, 0) + COALESCE(usuario.comissao, 0)) / 100) AS total_comissao_dev_reais, ");


            // The LEFT JOINs keep sales whose negotiation has no user or whose product row is
            // missing; those fall into the null-user group. The INNER JOIN drops view rows with no
            // matching negociacao.
            builder.Append(@"SUM(vw_itens_vendidos_devolvidos.valor_total_vendido) AS total_vendido_liq,	
                SUM(vw_itens_vendidos_devolvidos.valor_total_devolvido) AS total_devolvido_liq,
                SUM(vw_itens_vendidos_devolvidos.desconto_reais) AS total_desconto_reais

                FROM vw_itens_vendidos_devolvidos
                INNER JOIN negociacao ON negociacao.id_negociacao = vw_itens_vendidos_devolvidos.id_negociacao 
                LEFT JOIN usuario ON usuario.id_usuario = negociacao.id_usuario 
                LEFT JOIN produto ON produto.id_produto = vw_itens_vendidos_devolvidos.id_produto ");

            // An empty or blank fragment means no caixa join, so there is no closing-option filter
            // and rows without a caixa stay in. Otherwise the fragment is appended straight after
            // "AND", so it must be a join condition.
            string sqlFilhoCaixa = ComboBoxOpcaoFinalizacao.MontarSql(pOpcaoFinalizacao, EnumTipoOperacaoCaixa.QualquerTipo);

            //filtro opção finalização
            if (!string.IsNullOrWhiteSpace(sqlFilhoCaixa))
            {
                builder.Append(@"INNER JOIN caixa ON caixa.id_caixa = vw_itens_vendidos_devolvidos.id_caixa AND ");

                builder.Append(sqlFilhoCaixa);
            }
                
            

            #endregion //SELECT

            // BETWEEN includes both the start and end timestamps.
            builder.Append(@"WHERE vw_itens_vendidos_devolvidos.data_hora BETWEEN @periodoInicial AND @periodoFinal ");

            NpgsqlCommand comando = new NpgsqlCommand();

            comando.Parameters.Add("@periodoInicial", NpgsqlDbType.Timestamp).Value = pPeriodo.DataInicial;
            comando.Parameters.Add("@periodoFinal", NpgsqlDbType.Timestamp).Value = pPeriodo.DataFinal;

            // An empty product list applies no product filter. The separator starts empty to avoid
            // a leading comma, so ids 3 and 7 become "IN (3, 7)".
            if (pProdutos.Count > 0)
            {
                builder.Append(@" AND vw_itens_vendidos_devolvidos.id_produto IN (");
                string vgl = "";
                foreach (ClsProduto prod in pProdutos)
                {
                    builder.Append(vgl + prod.GetId().ToString());
                    vgl = ", ";
                }
                builder.Append(") ");
            }

            // Produces one row per user id, with every sale lacking a user falling into a single
            // null group.
            builder.Append(" GROUP BY usuario.id_usuario ");
            comando.CommandText = builder.ToString();

            ClsUsuario usuario = null;
            ClsBDPostgreSQL instancia = ClsBDPostgreSQL.GetInstancia();
            DataTable lDataTable = instancia.PreencheDataTable(comando, null);
            // An empty result gives an empty list.
            if (lDataTable.Rows.Count > 0)
            {
                foreach (DataRow row in lDataTable.Rows)
                {
                    if (!row.IsNull("id_usuario"))
                    {
                        usuario = ClsUsuario.Get((long)row["id_usuario"], null);
                    }
                    else
                        usuario = null;

                    // Commission sums that come back NULL are read as 0.
                    result.Add(new ClsRelVendaPorVendedorItem
                        (
                            usuario,
                            row.IsNull("total_comissao_reais")      ? 0 : (decimal)row["total_comissao_reais"],
                            row.IsNull("total_comissao_dev_reais")  ? 0 : (decimal)row["total_comissao_dev_reais"],
                            /*valor total vendido*/                    (decimal)row["total_vendido_liq"],
                            (decimal)row["total_devolvido_liq"],
                            (decimal)row["total_desconto_reais"],
                            pConsiderarDevolucao
                        ));
                }
            }

            // OrderBy sorts ascending and Reverse flips it to descending. The key already reflects
            // the returns flag, and rows with equal values end up in the reverse of their query
            // order.
            result = result.OrderBy(it => it.TotalVendidoLiquido).Reverse().ToList();

            return result;

        }
    }
}
