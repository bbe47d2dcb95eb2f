/*
 * Tracks one product's cost change by pairing its stored state (_produtoOld) with a separate
 * full-product copy (_produtoNew) that the user edits. The constructor seeds that copy with the
 * proposed cost, the original margin and an optional sale price. The Old/New properties expose
 * both sides for display. TemAlteracao compares the two sides, while the TemDiferenca properties
 * compare this item with the owner's other displayed items for the same product. Update writes the
 * edits back and resets the baseline.
 */
using System;
using System.Drawing;

namespace JalneRo.Financeiro.GerenciaCustos
{
    public class ClsGerenciaCustosItem
    {
        /// <summary>
        /// Its ItensDisplay list is what the TemDiferenca properties scan for sibling items.
        /// </summary>
        private ClsGerenciaCustos _owner;

        private IGerenciaCustosFonte _fonte;
        /// <summary>
        /// Baseline values; these change only in Update.
        /// </summary>
        private IGerenciaCustosProduto _produtoOld;
        /// <summary>
        /// Receives every edit made through the setters below.
        /// </summary>
        private IGerenciaCustosProduto _produtoNew;

        /// <summary>
        /// Proposed cost as given to the constructor, kept apart from PrecoCustoUtilizado so it
        /// stays visible after the cost in use is edited.
        /// </summary>
        private decimal _precoCustoNovo;
        private decimal _qtd;

        private bool _selecionado = true;

        public string FonteDisplay
        {
            get
            {
                if (_fonte != null)
                    return _fonte.FonteDisplay;
                // Items with no source are labelled with this fixed text.
                return "Avulso";
            }
        }

        public string Codigo { get { return _produtoNew.Codigo; } }

        public string Descricao { get { return _produtoNew.Descricao; } }

        /// <summary>
        /// Direct cast, so it throws if _produtoNew is not a ClsProdutoFull.
        /// </summary>
        public string Grupo { get { return ((Cadastros.Produto.ClsProdutoFull)_produtoNew).GrupoDescricao; } }

        public string Subrupo { get { return ((Cadastros.Produto.ClsProdutoFull)_produtoNew).SubgrupoDescricao; } }

        public decimal QtdEstoque { get { return _produtoNew.QtdEstoque; } }

        public decimal PrecoCustoOld { get { return _produtoOld.PrecoCusto; } }
        public decimal PrecoCustoNew { get { return _precoCustoNovo; } }
        public decimal PrecoCustoUtilizado { get { return _produtoNew.PrecoCusto; } set { _produtoNew.PrecoCusto = value; } }

        public decimal OutrosCustosOld { get { return _produtoOld.OutrosCustos; } }
        public decimal OutrosCustosNew { get { return _produtoNew.OutrosCustos; } set { _produtoNew.OutrosCustos = value; } }

        public decimal MargemOld { get { return _produtoOld.Margem; } }
        public decimal MargemNew { get { return _produtoNew.Margem; } set { _produtoNew.Margem = value; } }

        public decimal PrecoVendaOld { get { return _produtoOld.PrecoVenda; } }
        public decimal PrecoVendaNew { get { return _produtoNew.PrecoVenda; } set { _produtoNew.PrecoVenda = value; } }

        public bool Selecionado { get { return _selecionado; } set { _selecionado = value;  } }

        public Color ForeColorPrecoCustoNovo
        {
            get
            {
                // Compares the proposed cost, not the edited PrecoCustoUtilizado, against the
                // stored cost.
                if (PrecoCustoNew == PrecoCustoOld)
                    return Color.Black;
                else if (PrecoCustoNew > PrecoCustoOld)
                    return Color.Red;
                else
                    return Color.FromArgb(1, 55, 199);
            }
        }

        public decimal Qtd { get { return _qtd; } }

        public bool TemAlteracao
        {
            get
            {
                // Values are rounded to two places first, so 10.004 against 10.001 (both 10.00)
                // counts as no change.
                return
                    decimal.Round(PrecoCustoUtilizado, 2) != decimal.Round(PrecoCustoOld, 2) ||
                    decimal.Round(OutrosCustosNew, 2) != decimal.Round(OutrosCustosOld, 2) ||
                    decimal.Round(MargemNew, 2) != decimal.Round(MargemOld, 2) ||
                    decimal.Round(PrecoVendaNew, 2) != decimal.Round(PrecoVendaOld, 2);
            }
        }

        /// <summary>
        /// Finds any displayed item with the same product id whose rounded value differs; this item
        /// never matches itself because its values are equal. Each read walks the whole list.
        /// </summary>
        public bool TemDiferencaPrecoCusto { get { return _owner.ItensDisplay.Exists(it => it.GetProdutoNew().GetId() == GetProdutoNew().GetId() && decimal.Round(it.PrecoCustoUtilizado, 2) != decimal.Round(PrecoCustoUtilizado, 2)); } }
        public bool TemDiferencaOutrosCustos { get { return _owner.ItensDisplay.Exists(it => it.GetProdutoNew().GetId() == GetProdutoNew().GetId() && decimal.Round(it.OutrosCustosNew, 2) != decimal.Round(OutrosCustosNew, 2)); } }
        public bool TemDiferencaMargem { get { return _owner.ItensDisplay.Exists(it => it.GetProdutoNew().GetId() == GetProdutoNew().GetId() && decimal.Round(it.MargemNew, 2) != decimal.Round(MargemNew, 2)); } }
        public bool TemDiferencaPrecoVenda { get { return _owner.ItensDisplay.Exists(it => it.GetProdutoNew().GetId() == GetProdutoNew().GetId() && decimal.Round(it.PrecoVendaNew, 2) != decimal.Round(PrecoVendaNew, 2)); } }
        public bool TemDiferenca { get { return TemDiferencaPrecoCusto || TemDiferencaOutrosCustos || TemDiferencaMargem || TemDiferencaPrecoVenda; } }

        public ClsGerenciaCustosItem(ClsGerenciaCustos pOwner, IGerenciaCustosFonte pFonte, IGerenciaCustosProduto pProduto, decimal pQtd, decimal pPrecoCusto, decimal? pPrecoVenda)
        {
            if (pOwner == null)
                throw new ArgumentNullException(nameof(pOwner));

            // Only zero is rejected; negative quantities pass.
            if (pQtd == 0)
                throw new ArgumentException("Quantidade inválida.");

            _owner = pOwner;

            _fonte = pFonte;
            _produtoOld = pProduto;

            // Exact type test, so a subclass of ClsProdutoFull is reloaded by id rather than
            // cloned.
            if (pProduto.GetType() != typeof(Cadastros.Produto.ClsProdutoFull))
                _produtoNew = Cadastros.Produto.ClsProdutoFull.Get(pProduto.GetId());
            else
                _produtoNew = ((Cadastros.Produto.ClsProdutoFull)pProduto).Clone();

            _qtd = pQtd;

           _precoCustoNovo = pPrecoCusto;

            // Margin comes from the original product; sale price keeps the product's value unless
            // one is supplied.
            _produtoNew.PrecoCusto = pPrecoCusto;
            _produtoNew.Margem = pProduto.Margem;
            if (pPrecoVenda != null)
                _produtoNew.PrecoVenda = pPrecoVenda.Value;
        }

        public IGerenciaCustosFonte GetFonte() { return _fonte; }

        public IGerenciaCustosProduto GetProdutoOld() { return _produtoOld; }

        public IGerenciaCustosProduto GetProdutoNew() { return _produtoNew; }

        public void Update()
        {
            // Edits are pushed into the stored product first, then the baseline becomes a clone so
            // later edits to _produtoNew no longer alter it and TemAlteracao reads false.
            _produtoOld.Update(_produtoNew);
            _produtoOld = _produtoNew.Clone();
        }
    }
}
