/*
 * Keeps a list of cost-review items, held by reference from the caller, and exposes it through
 * ItensDisplay, which narrows it to items whose new cost differs from the old one when
 * MostrarSomenteComPrecoCustoAlterado is set. The bulk Usar and Manter actions and Update work
 * only on that displayed view, and the Usar and Manter actions change only selected items. Update
 * refuses to run while TemDiferenca holds. It then writes each displayed item, and after that each
 * distinct source, inside one database transaction.
 */
using Npgsql;
using FenvoVex;
using JalneRo.Padroes;
using static FenvoVex.ClsStatica;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace JalneRo.Financeiro.GerenciaCustos
{
    public class ClsGerenciaCustos
    {
        #region Variáveis

        private bool _mostrarSomenteComPrecoCustoAlterado = false;
        private List<ClsGerenciaCustosItem> _itens;

        #endregion

        #region Getters

        /// <summary>
        /// With the filter on, FindAll builds a new list, so adding to the returned list does not
        /// reach _itens; with the filter off the stored list itself is returned.
        /// </summary>
        public List<ClsGerenciaCustosItem> ItensDisplay { get
            {
                if (MostrarSomenteComPrecoCustoAlterado)
                    return _itens.FindAll(it => it.PrecoCustoNew != it.PrecoCustoOld);
                else return _itens;
            } }

        #endregion

        #region Setters

        public bool MostrarSomenteComPrecoCustoAlterado {
            get
            {
                return _mostrarSomenteComPrecoCustoAlterado;
            }
            set
            {
                _mostrarSomenteComPrecoCustoAlterado = value;
            }
        }

        public bool MostrarTodos { get { return !MostrarSomenteComPrecoCustoAlterado; } set { MostrarSomenteComPrecoCustoAlterado = !value; } }

        public bool SelecionarTodos { 
            // Also true when the displayed list is empty, because no unselected item exists.
            get { return !ItensDisplay.Exists(it => !it.Selecionado); } 
            set { foreach (ClsGerenciaCustosItem item in ItensDisplay) item.Selecionado = value; } }

        #endregion

        #region Construtores

        public ClsGerenciaCustos(List<ClsGerenciaCustosItem> pItens)
        {
            _itens = pItens;
        }

        public List<ClsGerenciaCustosItem> GetItens()
        {
            return _itens;
        }

        #endregion

        #region Funcoes

        public void UsarPrecoCustoAntigoEmTodos()
        {
            foreach (ClsGerenciaCustosItem item in ItensDisplay)
            {
                if (item.Selecionado)
                    item.PrecoCustoUtilizado = item.PrecoCustoOld;
            }
        }

        public void UsarPrecoCustoNovoEmTodos()
        {
            foreach (ClsGerenciaCustosItem item in ItensDisplay)
            {
                if (item.Selecionado)
                    item.PrecoCustoUtilizado = item.PrecoCustoNew;
            }
        }

        public void UsarPrecoCustoMedio()
        {

            // Selected displayed items are grouped by product id, so several lines of one product
            // get one shared averaged cost.
            foreach (var groupItem in from it in ItensDisplay where it.Selecionado group it by it.GetProdutoNew().GetId())
            {
                // Old stock and cost come from the first item of the group, and negative stock
                // counts as zero. Example: 10 units in stock at 5.00 plus one line of 10 units at
                // 7.00 gives (50 + 70) / 20 = 6.00.
                decimal qtdOld = groupItem.First().GetProdutoOld().QtdEstoque;
                if (qtdOld < 0)
                    qtdOld = 0;
                decimal valorTotalOld = qtdOld * groupItem.First().GetProdutoOld().PrecoCusto;
                decimal valorTotalNew = groupItem.Sum(it => it.Qtd * it.PrecoCustoNew);
                decimal qtdeTotal = qtdOld + groupItem.Sum(it => it.Qtd);

                decimal precoCustoUtilizado = (valorTotalOld + valorTotalNew) / qtdeTotal;

                foreach (ClsGerenciaCustosItem item in groupItem)
                {
                    item.PrecoCustoUtilizado = precoCustoUtilizado;
                }
            }
        }

        public void ManterPrecoVendaAntigoEmTodos()
        {
            foreach (ClsGerenciaCustosItem item in ItensDisplay)
            {
                if (item.Selecionado)
                    item.PrecoVendaNew = item.PrecoVendaOld;
            }
        }

        public void ManterMargemVendaAntigaEmTodos()
        {
            foreach (ClsGerenciaCustosItem item in ItensDisplay)
            {
                if (item.Selecionado)
                    item.MargemNew = item.MargemOld;
            }
        }

        public FrmGerenciaCustos Display()
        {
            return new FrmGerenciaCustos(this);
        }

        public bool TemAlgumPrecoCustoAlterado()
        {
            return _itens.Exists(it => it.PrecoCustoNew != it.PrecoCustoOld);
        }

        public void Update()
        {
            // Items of one product that disagree block the save before any transaction is opened.
            if (TemDiferenca) throw new Exception("Existem itens do mesmo produto que estão com valores diferentes.\nAjuste estes valores para poder continuar.");
            ClsBDPostgreSQL BD = ClsBDPostgreSQL.GetInstancia();
            BD.BeginWork();
            try
            {
                foreach (var it in ItensDisplay)
                {
                    it.Update();
                }
                // Sources are updated after all items, once per distinct source; items without a
                // source fall under a null key, which the ?. skips.
                foreach (var it in from it in ItensDisplay group it by it.GetFonte())
                {
                    it.Key?.Update(this);
                }
            }
            catch
            {
                // A failure in any item or source undoes the whole batch, and the original
                // exception is rethrown to the caller.
                BD.RollBack();
                throw;
            }
            BD.CommitWork();
        }

        /// <summary>
        /// Checks every item, not only the displayed ones, unlike TemDiferenca below.
        /// </summary>
        public bool TemAlteracao { get { return GetItens().Any(it => it.TemAlteracao); } }

        public bool TemDiferenca { get { return ItensDisplay.Exists(it => it.TemDiferenca); } }

        #endregion

    }
}
