/*
 * Builds a purchase suggestion from sales over a chosen period, or from minimum stock levels, for
 * the local store and optionally other stores, and turns the selected lines into a purchase. The
 * caller sets the option properties and then calls Filtrar, which rebuilds the item list through
 * the two loaders of ClsSugestaoCompraItem. The user ticks items through Selecionado or
 * CheckStateItens, and GerarCompra then builds the purchase. Each item keeps a reference back to
 * this object and reads its options when computing quantities, so changing an option after Filtrar
 * changes the suggested quantities without reloading.
 */
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Cadastros.Produto;
using JalneRo.Estoque.Compra;
using JalneRo.Padroes;
using Npgsql;
using FenvoVex;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace JalneRo.Estoque.SugestaoCompra
{
   public class ClsSugestaoCompra
   {
      private bool _considerarLojaLocal = true;
      public bool ConsiderarLojaLocal {
         get { return _considerarLojaLocal; }
         set { _considerarLojaLocal = value; }
      }

      private bool _considerarOutrasLojas = false;
      public bool ConsiderarOutrasLojas {
         get { return _considerarOutrasLojas; }
         set { _considerarOutrasLojas = value; }
      }

      /// <summary>
      /// Stores queried, each through its own connection, when ConsiderarOutrasLojas is set;
      /// Filtrar requires at least one store in that case.
      /// </summary>
      private List<ClsDadosEmpresaLoja> _lojas = new List<ClsDadosEmpresaLoja>();
      public List<ClsDadosEmpresaLoja> Lojas {
         get { return _lojas; }
         set { _lojas = value; }
      }

      /// <summary>
      /// Sales window for the period mode: its dates bound the query, and its length in days
      /// divides the sold quantity.
      /// </summary>
      private ClsPeriodo _periodoVendasBase;
      public ClsPeriodo PeriodoVendasBase {
         get { return _periodoVendasBase; }
         set { _periodoVendasBase = value; }
      }

      /// <summary>
      /// Restricts both queries to these products by codigo_sinc; an empty list means every
      /// product.
      /// </summary>
      private List<ClsProduto> _produtos = new List<ClsProduto>();
      public List<ClsProduto> Produtos {
         get { return _produtos; }
         set { _produtos = value; }
      }

      /// <summary>
      /// When set, returned quantities are subtracted from sold quantities in the period query.
      /// </summary>
      private bool _considerarDevolucao = false;
      public bool ConsiderarDevolucao {
         get { return _considerarDevolucao; }
         set { _considerarDevolucao = value; }
      }

      /// <summary>
      /// Number of days of average sales that a suggestion should cover.
      /// </summary>
      private int _diasASuprir = 30;
      public int DiasASuprir {
         get { return _diasASuprir; }
         set { _diasASuprir = value; }
      }

      private bool _considerarEstoqueNegativo = false;
      public bool ConsiderarEstoqueNegativo {
         get { return _considerarEstoqueNegativo; }
         set { _considerarEstoqueNegativo = value; }
      }

      private bool _considerarEstoqueAtual = true;
      public bool ConsiderarEstoqueAtual {
         get { return _considerarEstoqueAtual; }
         set { _considerarEstoqueAtual = value; }
      }

      private bool _considerarEstoqueMinimo = false;
      public bool ConsiderarEstoqueMinimo {
         get { return _considerarEstoqueMinimo; }
         set { _considerarEstoqueMinimo = value; }
      }

      private List<ClsSugestaoCompraItem> _itens = new List<ClsSugestaoCompraItem>();
      public List<ClsSugestaoCompraItem> Itens {
         // With ExibirTodosItens off, hides lines whose suggestion is zero in both modes; that
         // filtered result is a new list, so adding to it does not change the stored items.
         get { return ((this.ExibirTodosItens) ? this._itens : this._itens.FindAll(it => it.QtdSugerida > 0 || it.QtdSugeridaEstoqueMinimo > 0)); }
         set { this._itens = value; }
      }

      /// <summary>
      /// Always drawn from the full list, so items hidden by the Itens filter still count if they
      /// were selected.
      /// </summary>
      public List<ClsSugestaoCompraItem> ItensSelecionados {
         get { return this._itens.FindAll(it => it.Selecionado); }
      }

      public CheckState CheckStateItens {
         get {
            int qtdItensSelecionados = this.ItensSelecionados.Count;
            int qtdItensTotais = this.Itens.Count;

            // Compares the count selected over all items with the count of visible items: none
            // selected gives Unchecked, equal counts give Checked, anything else gives
            // Indeterminate.
            if (qtdItensSelecionados == 0)
               return CheckState.Unchecked;
            else if (qtdItensSelecionados == qtdItensTotais)
               return CheckState.Checked;

            return CheckState.Indeterminate;
         }
         // Only Checked and Unchecked change the selection, and only for the visible items;
         // Indeterminate is ignored.
         set {
            if (value == CheckState.Checked)
               this.Itens.ForEach(it => it.Selecionado = true);
            else if (value == CheckState.Unchecked)
               this.Itens.ForEach(it => it.Selecionado = false);
         }
      }

      /// <summary>
      /// One line per other store, giving how many returned codes had no matching product; cleared
      /// at the start of each Filtrar.
      /// </summary>
      private StringBuilder _logQtdProdutosNaoEncontradosLoja = new StringBuilder();
      public StringBuilder LogQtdProdutosNaoEncontradosLoja {
         get { return _logQtdProdutosNaoEncontradosLoja; }
         set { _logQtdProdutosNaoEncontradosLoja = value; }
      }

      public bool ExibirTodosItens { get; set; }

      public bool ExibirSomenteItensComQtdSugerida {
         get { return !this.ExibirTodosItens; }
      }

      public ClsSugestaoCompra() { 
      }

      /// <summary>
      /// Validation runs before anything is cleared, so a rejected call leaves the previous items
      /// and log intact.
      /// </summary>
      public void Filtrar() {
         if (!ConsiderarLojaLocal && !ConsiderarOutrasLojas)
            throw new Exception("Selecione pelo menos uma das opções de lojas.");

         if (ConsiderarOutrasLojas && Lojas.Count == 0)
            throw new Exception("Selecione pelo menos uma loja se a opção considerar outras lojas estiver selecionada.");

         this._itens = new List<ClsSugestaoCompraItem>();
         LogQtdProdutosNaoEncontradosLoja.Clear();
         
         if (ConsiderarLojaLocal) {
            int qtdProdutosNaoEncontrados;
            // The local store is queried with a null connection, while the other stores below pass
            // their own opened connection.
            this._itens.AddRange(this.ConsiderarEstoqueMinimo ? ClsSugestaoCompraItem.GetByEstoqueMinimo(null, this) : ClsSugestaoCompraItem.GetByPeriodoVendas(null, this, out qtdProdutosNaoEncontrados));
         }

         // Items from every store, local included, are then merged by product id, summing both
         // stock figures, sold quantity and minimum stock; stores with stock 10 and -4 give 10 for
         // the positive-only figure and 6 for the figure with negatives.
         if (ConsiderarOutrasLojas) {
            foreach (ClsDadosEmpresaLoja loja in this.Lojas) {
               // Each store gets a new connection, and the finally block closes it even when the
               // query or product lookup throws, before the next store is tried.
               NpgsqlConnection conn = loja.GetNewConnection();
               try {
                  conn.Open();

                  int qtdProdutosNaoEncontradosLoja = 0;
                  this._itens.AddRange(this.ConsiderarEstoqueMinimo ? ClsSugestaoCompraItem.GetByEstoqueMinimo(conn, this) : ClsSugestaoCompraItem.GetByPeriodoVendas(conn, this, out qtdProdutosNaoEncontradosLoja));

                  if (qtdProdutosNaoEncontradosLoja > 0)
                     this.LogQtdProdutosNaoEncontradosLoja.AppendLine("Loja: " + loja.NomeDisplay + " - Produtos não encontrados: " + qtdProdutosNaoEncontradosLoja);
               } finally {
                  if (conn != null && conn.State != System.Data.ConnectionState.Closed) 
                     conn.Close();
               }
            }

            //Dá um SUM em cima dos itens para agrupar itens com os mesmos produtos
            this._itens = this._itens.GroupBy(it => it.GetProduto().GetId()).Select(grupo => new ClsSugestaoCompraItem(grupo.First().GetOwner(), grupo.First().GetProduto(),
                                                                                                                       grupo.Sum(it => it.QtdEstoqueTotalProdutoSomenteEstoquePositivo),
                                                                                                                       grupo.Sum(it => it.QtdEstoqueTotalProdutoConsiderandoEstoqueNegativo),
                                                                                                                       grupo.Sum(it => it.QtdVendidaTotal), 
                                                                                                                       grupo.Sum(it => it.QtdEstoqueMinimo))).ToList();
         }

         //Filtra produtos sem movimentção
         if (ConsiderarEstoqueMinimo)
            this._itens = this._itens.Where(it => it.QtdEstoqueMinimo >= 0).OrderBy(it => it.DescricaoProduto).ToList();
         else
            this._itens = this._itens.Where(it => it.QtdVendidaTotal > 0).OrderBy(it => it.DescricaoProduto).ToList();
      }

      /// <summary>
      /// Builds an unsaved purchase dated now, with one line per selected item at the product's
      /// cost price. Each line takes the minimum-stock suggestion or the period suggestion,
      /// depending on ConsiderarEstoqueMinimo. Throws when nothing is selected.
      /// </summary>
      public ClsCompraFull GerarCompra() {
         if (this.ItensSelecionados.Count == 0)
            throw new Exception("Nenhum item selecionado.");

         // Gera os itens com o custo do produto
         ClsCompraFull oCompraFull = new ClsCompraFull(new ClsCompra(DateTime.Now, DateTime.Now, DateTime.Now, true, null, 0),
                                                       new List<ClsCompraItem>(),
                                                       "Compra gerada a partir do módulo de sugestão de compras.", null, 0, EnumCompraFonte.Avulso, 0);

         foreach (ClsSugestaoCompraItem item in this.ItensSelecionados) {
            oCompraFull.AddItem(new ClsCompraItem(0, oCompraFull, item.GetProduto(),
                                                  item.GetProduto().PrecoCusto,
                                                  this.ConsiderarEstoqueMinimo ? item.QtdSugeridaEstoqueMinimo : item.QtdSugerida,
                                                  null, 0, 0, 0, false, 0, 0, 0, 0, 0, 0, null, null, 0, 0));
         }

         return oCompraFull;
      }
   }
}
