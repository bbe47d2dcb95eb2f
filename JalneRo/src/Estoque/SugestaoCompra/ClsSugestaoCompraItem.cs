/*
 * Represents one product line of a purchase suggestion and loads these lines from a PostgreSQL
 * database. Each item holds its product, two stock figures (one with negative stock clamped to
 * zero, one raw), the quantity sold and the minimum stock. It computes averages and suggested
 * quantities on demand from the options of its owning ClsSugestaoCompra. GetByPeriodoVendas reads
 * sold quantities for the owner's period, spreading sales of composite products onto their
 * components, and GetByEstoqueMinimo reads minimum stock levels; both map each codigo_sinc to a
 * product and skip codes with no matching product.
 */
using JalneRo.Cadastros.Produto;
using JalneRo.Padroes;
using Npgsql;
using FenvoVex;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace JalneRo.Estoque.SugestaoCompra
{
   public class ClsSugestaoCompraItem
   {
      /// <summary>
      /// Owning suggestion whose options (negative stock, current stock, period, days to cover)
      /// drive every computed quantity below.
      /// </summary>
      private ClsSugestaoCompra _owner;

      public bool Selecionado { get; set; }

      private ClsProduto _produto;
      public string CodigoProduto { 
         get { return _produto.Codigo; } 
      }

      public string DescricaoProduto {
         get { return _produto.Descricao; }
      }

      public string DescricaoUnidadeProduto {
         get { return _produto.DescricaoUnidade; }
      }

      public decimal PrecoCustoProduto {
         get { return _produto.PrecoCusto; }
      }

      /// <summary>
      /// Raw stock when ConsiderarEstoqueNegativo is set, otherwise the figure built from stock
      /// clamped at zero.
      /// </summary>
      public decimal QtdEstoqueProduto {
         get {
            return !this.GetOwner().ConsiderarEstoqueNegativo ? this.QtdEstoqueTotalProdutoSomenteEstoquePositivo :
                                                                this.QtdEstoqueTotalProdutoConsiderandoEstoqueNegativo;
         }
      }

      /// <summary>
      /// Built from stock clamped at zero for each store, so a merged item sums only the stores
      /// that had positive stock.
      /// </summary>
      private ClsQtdEstoque _qtdEstoqueTotalProdutoSomenteEstoquePositivo;
      public decimal QtdEstoqueTotalProdutoSomenteEstoquePositivo {
         get { return _qtdEstoqueTotalProdutoSomenteEstoquePositivo.Valor; }
      }

      private ClsQtdEstoque _qtdEstoqueTotalProdutoConsiderandoEstoqueNegativo;
      public decimal QtdEstoqueTotalProdutoConsiderandoEstoqueNegativo {
         get { return _qtdEstoqueTotalProdutoConsiderandoEstoqueNegativo.Valor; }
      }

      /// <summary>
      /// Sold quantity for the period, net of returns when the owner asks for that; zero for items
      /// loaded by minimum stock.
      /// </summary>
      private ClsDecimal _qtdVendidaTotal;
      public decimal QtdVendidaTotal {
         get { return _qtdVendidaTotal.Valor; }
         set { _qtdVendidaTotal.Valor = value; }
      }

      public decimal QtdVendidaTotalDisplay {
         get { return this.QtdVendidaTotal; }
      }

      /// <summary>
      /// Divides the sold quantity by the period length rounded up to whole days and keeps three
      /// decimals with banker's rounding: 10 sold over 2.4 days gives 10 / 3 = 3.333. The period
      /// must be set and longer than zero days, or this throws.
      /// </summary>
      public decimal QtdMediaVendasPorDia {
         get { return Math.Round(this.QtdVendidaTotal / Math.Ceiling(this.GetOwner().PeriodoVendasBase.IntervaloEmDias), 3, MidpointRounding.ToEven); }
      }

      /// <summary>
      /// Daily average times DiasASuprir, again to three decimals: 3.333 per day over 30 days gives
      /// 99.990.
      /// </summary>
      public decimal QtdMediaVendasPorDiasASuprir {
         get { return Math.Round(this.QtdMediaVendasPorDia * this.GetOwner().DiasASuprir, 3, MidpointRounding.ToEven); }
      }

      /// <summary>
      /// Period-mode suggestion: the coverage need minus the stock taken into account, never below
      /// zero.
      /// </summary>
      public decimal QtdSugerida {
         get {
            ClsDecimal qtdSugeridaCompra = new ClsDecimal(0, _produto.NumeroCasasDecimais);

            decimal qtdEstoqueProduto = 0;

            // With ConsiderarEstoqueAtual off, stock stays at 0 and the whole coverage need is
            // suggested.
            if (GetOwner().ConsiderarEstoqueAtual) {
               qtdEstoqueProduto = this.QtdEstoqueProduto;
               // Se o tipo de filtro é um Orçamento de compra com Sugestão por Período e está considerando estoque atual, por padrão considera estoque maior que zero, pois estocar valores negativos não faz sentido para seleção de compra
               if (!GetOwner().ConsiderarEstoqueNegativo && qtdEstoqueProduto < 0)
                  qtdEstoqueProduto = 0;
            }

            // Products not sold in fractions round the need up first: a need of 99.990 with 20 in
            // stock gives 100 - 20 = 80, while a fractional product gives 79.990.
            qtdSugeridaCompra.Valor = (_produto.ProdutoFracionado ? this.QtdMediaVendasPorDiasASuprir :
                                                                    Math.Ceiling(this.QtdMediaVendasPorDiasASuprir)) - qtdEstoqueProduto;

            // Stock above the need yields zero rather than a negative quantity.
            if (qtdSugeridaCompra.Valor < 0)
               qtdSugeridaCompra.Valor = 0;

            return qtdSugeridaCompra.Valor;
         }
      }

      private ClsDecimal _qtdEstoqueMinimo;
      /// <summary>
      /// Minimum-stock suggestion: the minimum minus the stock chosen by QtdEstoqueProduto, never
      /// below zero; a minimum of 10 with stock 4 gives 6, and with stock 12 gives 0.
      /// </summary>
      public decimal QtdSugeridaEstoqueMinimo {
         get {
            ClsDecimal qtdSugeridaCompra = new ClsDecimal(0, _produto.NumeroCasasDecimais);

            qtdSugeridaCompra.Valor = this._qtdEstoqueMinimo.Valor - this.QtdEstoqueProduto;
            if (qtdSugeridaCompra.Valor < 0)
               qtdSugeridaCompra.Valor = 0;

            return qtdSugeridaCompra.Valor;
         }
      }

      public decimal QtdEstoqueMinimo {
         get { return _qtdEstoqueMinimo.Valor; }
         set { _qtdEstoqueMinimo.Valor = value; }
      }

      /// <summary>
      /// Both owner and product are required, and each quantity is wrapped with the product's
      /// number of decimal places. The optional sold and minimum quantities default to zero, which
      /// is how each loader leaves the figure it does not read.
      /// </summary>
      public ClsSugestaoCompraItem(ClsSugestaoCompra pOwner ,ClsProduto pProduto, decimal pQtdQtdEstoqueTotalProdutoSomenteEstoquePositivo, decimal pQtdEstoqueTotalProdutoConsiderandoEstoqueNegativo,
                                   decimal pQtdVendidaTotal = 0m, decimal pQtdEstoqueMinimo = 0m) {
         if (pOwner == null)
            throw new ArgumentNullException("pOwner");

         if(pProduto == null)
            throw new ArgumentNullException("pProduto");

         _owner = pOwner;
         _produto = pProduto;
         _qtdEstoqueTotalProdutoSomenteEstoquePositivo = new ClsQtdEstoque(pQtdQtdEstoqueTotalProdutoSomenteEstoquePositivo, pProduto.NumeroCasasDecimais);
         _qtdEstoqueTotalProdutoConsiderandoEstoqueNegativo = new ClsQtdEstoque(pQtdEstoqueTotalProdutoConsiderandoEstoqueNegativo, pProduto.NumeroCasasDecimais);
         _qtdVendidaTotal = new ClsDecimal(pQtdVendidaTotal, pProduto.NumeroCasasDecimais);
         _qtdEstoqueMinimo = new ClsDecimal(pQtdEstoqueMinimo, pProduto.NumeroCasasDecimais);
      }

      public ClsSugestaoCompra GetOwner() {
         return this._owner;
      }

      public ClsProduto GetProduto() {
         return this._produto;
      }

      /// <summary>
      /// Runs the period query on the given connection and returns one item per codigo_sinc with
      /// nonzero stock or positive sales. pQtdProdutosNaoEncontrados counts rows whose code has no
      /// matching product; those rows are logged and skipped.
      /// </summary>
      public static List<ClsSugestaoCompraItem> GetByPeriodoVendas(NpgsqlConnection pConnection, ClsSugestaoCompra pOwner, out int pQtdProdutosNaoEncontrados) {
         pQtdProdutosNaoEncontrados = 0;

         List < ClsSugestaoCompraItem > lstRetorno = new List<ClsSugestaoCompraItem>();
         // The recursive part repeats each sale row for the components of a composite product,
         // scaled by component quantity over the composite's reference quantity: 3 sold of a
         // composite using 2 units per reference of 1 gives 6 for the component, and nested
         // composites repeat this. RIGHT JOIN produto keeps products without sales, COALESCE turns
         // their missing quantities into 0, and MAX takes one stock value per codigo_sinc.
         NpgsqlCommand oCmdSql = new NpgsqlCommand(@"
                    SELECT 
                        *   
                    FROM 
                        (
                            SELECT 
                                codigo_sinc,
                                MAX(qtd_estoque) AS qtd_estoque,
                                " + (pOwner.ConsiderarDevolucao ? "(SUM(COALESCE(qtd_total_vendida, 0)) - SUM(COALESCE(qtd_total_devolvida, 0)))" : "SUM(COALESCE(qtd_total_vendida, 0))") + @" AS qtd_total_vendida
                            FROM 
                                (
                                    WITH RECURSIVE produtos_vendidos_com_composicao AS (
                                        SELECT 
                                            id_produto,
                                            qtd_total_vendida,
                                            qtd_total_devolvida
                                        FROM
                                            vw_produtos_vendidos_devolvidos
                                        WHERE data_hora BETWEEN @dataInicial AND @dataFinal 
                                        UNION ALL
                                        SELECT 
                                            prod_composicao.id_produto_item as id_produto,
                                            qtd_total_vendida * prod_composicao.qtd / produto_composto.qtd_ref_composicao as qtd_total_vendida,
                                            qtd_total_devolvida * prod_composicao.qtd / produto_composto.qtd_ref_composicao as qtd_total_devolvida
                                        FROM
                                            produtos_vendidos_com_composicao 
                                            inner join prod_composicao ON produtos_vendidos_com_composicao.id_produto = prod_composicao.id_produto_composto
                                            inner join produto as produto_composto on prod_composicao.id_produto_composto = produto_composto.id_produto
                                            inner join produto on prod_composicao.id_produto_item = produto.id_produto
                                    ) 
                                    SELECT * FROM produtos_vendidos_com_composicao
                                ) AS vw_produtos_vendidos_devolvidos
                                RIGHT JOIN produto USING (id_produto)
                            " + (pOwner.Produtos.Count == 0 ? "" : "WHERE codigo_sinc = ANY(@codigosSinc)") + @"
                            GROUP BY 
                                codigo_sinc
                        ) AS foo
                    WHERE
                        qtd_estoque != 0
                        OR qtd_total_vendida > 0;", pConnection);

         // The product filter and its parameter are added under the same condition, so the SQL
         // never references an unbound @codigosSinc.
         if (pOwner.Produtos.Count > 0)
            oCmdSql.Parameters.AddWithValue("@codigosSinc", pOwner.Produtos.Select(it => it.CodigoSinc).ToArray());

         // Filtrar calls this method only in period mode, so both date parameters are set for its
         // calls; BETWEEN makes the range inclusive at both ends.
         if (!pOwner.ConsiderarEstoqueMinimo) {
            oCmdSql.Parameters.Add("@dataInicial", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pOwner.PeriodoVendasBase.DataInicial;
            oCmdSql.Parameters.Add("@dataFinal", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pOwner.PeriodoVendasBase.DataFinal;
         }

         using (NpgsqlDataReader oReader = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(oCmdSql)) {
            while (oReader.Read()) {
               try {
                  // The clamped stock feeds the positive-only figure, and the raw value feeds the
                  // figure that keeps negatives.
                  lstRetorno.Add(new ClsSugestaoCompraItem(pOwner, ClsProduto.GetByCodigoSinc(oReader.GetString(oReader.GetOrdinal("codigo_sinc"))), 
                                                           Math.Max(oReader.GetDecimal(oReader.GetOrdinal("qtd_estoque")), 0),
                                                           oReader.GetDecimal(oReader.GetOrdinal("qtd_estoque")),
                                                           oReader.GetDecimal(oReader.GetOrdinal("qtd_total_vendida")), 0));
               } catch (ExcProdutoNaoEncontrado e) {
                  ClsErrosLog.RegistrarErro(e.Message, "ClsSugestaoCompraItem.Get");
                  pQtdProdutosNaoEncontrados++;
               }
            }
         }

         return lstRetorno;
      }

      /// <summary>
      /// Returns one item per codigo_sinc whose minimum stock is not negative, carrying stock and
      /// minimum stock with a sold quantity of zero. Rows with no matching product are logged and
      /// skipped without being counted.
      /// </summary>
      public static List<ClsSugestaoCompraItem> GetByEstoqueMinimo(NpgsqlConnection pConnection, ClsSugestaoCompra pOwner) {
         List<ClsSugestaoCompraItem> lstRetorno = new List<ClsSugestaoCompraItem>();
         NpgsqlCommand oCmdSql = new NpgsqlCommand(@"
                    SELECT 
                        codigo_sinc,
                        MAX(qtd_estoque) AS qtd_estoque,
                        MAX(qtd_estoque_minimo) AS qtd_estoque_minimo
                    FROM produto
                    WHERE qtd_estoque_minimo >= 0
                    " + (pOwner.Produtos.Count == 0 ? "" : " AND codigo_sinc = ANY(@codigosSinc)") + @"
                    GROUP BY 
                        codigo_sinc;", pConnection);

         if (pOwner.Produtos.Count > 0)
            oCmdSql.Parameters.AddWithValue("@codigosSinc", pOwner.Produtos.Select(it => it.CodigoSinc).ToArray());

         using (NpgsqlDataReader oReader = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(oCmdSql)) {
            while (oReader.Read()) {
               try {
                  // Filtrar calls this method only when ConsiderarEstoqueMinimo is set, so calls
                  // from there always take this branch.
                  if (pOwner.ConsiderarEstoqueMinimo) {
                     lstRetorno.Add(new ClsSugestaoCompraItem(pOwner, ClsProduto.GetByCodigoSinc(oReader.GetString(oReader.GetOrdinal("codigo_sinc"))),
                                                           Math.Max(oReader.GetDecimal(oReader.GetOrdinal("qtd_estoque")), 0),
                                                           oReader.GetDecimal(oReader.GetOrdinal("qtd_estoque")),
                                                           0, oReader.GetDecimal(oReader.GetOrdinal("qtd_estoque_minimo"))));
                  } else {
                     lstRetorno.Add(new ClsSugestaoCompraItem(pOwner, ClsProduto.GetByCodigoSinc(oReader.GetString(oReader.GetOrdinal("codigo_sinc"))),
                                                              Math.Max(oReader.GetDecimal(oReader.GetOrdinal("qtd_estoque")), 0),
                                                              oReader.GetDecimal(oReader.GetOrdinal("qtd_estoque")),
                                                              oReader.GetDecimal(oReader.GetOrdinal("qtd_total_vendida")), 0));
                  }

               } catch (ExcProdutoNaoEncontrado e) {
                  ClsErrosLog.RegistrarErro(e.Message, "ClsSugestaoCompraItem.Get");
               }
            }
         }

         return lstRetorno;
      }
   }
}
