/*
 * Builds a side-by-side comparison of a purchase with its goods receipts and invoices, with one
 * row per product and unit cost. The constructor fills in each source not passed by looking up
 * records linked to the arguments and loading each one in full. It then folds every item line into
 * the row list, invoices first, then receipts, then purchases. Each row holds a quantity and a
 * unit cost per source. Itens returns either all rows or only the rows with a difference,
 * depending on which of the four boolean filter properties was last set true, so the filter can
 * change without rebuilding the rows.
 */
using System;
using System.Collections.Generic;

using JalneRo.Cadastros.Produto;
using JalneRo.Estoque.Compra;
using JalneRo.Estoque.Entrada;
using JalneRo.Estoque.NotaEntrada;

using FenvoVex;

namespace JalneRo.Estoque.ComparaCompraEntradaNF {
    public class ClsComparaCompraEntradaNF {
        /// <summary>
        /// Rows are filled only in the constructor; Itens filters them again on every read.
        /// </summary>
        private readonly List<ClsComparaCompraEntradaNFItem> _itens = new();
        /// <summary>
        /// Source documents, either the argument itself or every record found linked to the
        /// arguments, each in its full form with item lines.
        /// </summary>
        private readonly List<ClsNotaEntradaFull> _notaEntradas = new();
        private readonly List<ClsEntradaFull> _entradas = new();
        private readonly List<ClsCompraFull> _compras = new();

        private EnumFiltroTipoExibicao _filtroItens = EnumFiltroTipoExibicao.Todos;

        public List<ClsComparaCompraEntradaNFItem> Itens {
            get {
                switch (_filtroItens) {
                    case EnumFiltroTipoExibicao.Todos:
                        return _itens;
                    case EnumFiltroTipoExibicao.PossuiAlgumaDiferenca:
                        List<ClsComparaCompraEntradaNFItem> itensComAlgumaDiferenca = new();
                        foreach (ClsComparaCompraEntradaNFItem it in _itens)
                            if (it.HasDiferenceQtd || it.HasDiferenceValor)
                                itensComAlgumaDiferenca.Add(it);

                        return itensComAlgumaDiferenca;
                    case EnumFiltroTipoExibicao.PossuiDiferencaQtd:
                        List<ClsComparaCompraEntradaNFItem> itensComDiferencaQtd = new();
                        foreach (ClsComparaCompraEntradaNFItem it in _itens)
                            if (it.HasDiferenceQtd)
                                itensComDiferencaQtd.Add(it);

                        return itensComDiferencaQtd;
                    case EnumFiltroTipoExibicao.PossuiDiferencaValor:
                        List<ClsComparaCompraEntradaNFItem> itensComDiferencaValor = new();
                        foreach (ClsComparaCompraEntradaNFItem it in _itens)
                            if (it.HasDiferenceValor)
                                itensComDiferencaValor.Add(it);

                        return itensComDiferencaValor;
                }

                // Any enum value not handled above falls back to every row.
                return _itens;
            }
        }

        public bool FiltroTodos {
            get {
                return _filtroItens == EnumFiltroTipoExibicao.Todos;
            }
            // Setting false does nothing; only setting true selects this filter, which suits
            // radio-button binding where one option is always on.
            set {
                if (value)
                    _filtroItens = EnumFiltroTipoExibicao.Todos;
            }
        }

        /// <summary>
        /// Same pattern as FiltroTodos: all four properties read the one _filtroItens field, so
        /// setting one true makes the other three read false.
        /// </summary>
        public bool FiltroDiferenca {
            get {
                return _filtroItens == EnumFiltroTipoExibicao.PossuiAlgumaDiferenca;
            }
            set {
                if (value)
                    _filtroItens = EnumFiltroTipoExibicao.PossuiAlgumaDiferenca;
            }
        }
        public bool FiltroDiferencaQtd {
            get {
                return _filtroItens == EnumFiltroTipoExibicao.PossuiDiferencaQtd;
            }
            set {
                if (value)
                    _filtroItens = EnumFiltroTipoExibicao.PossuiDiferencaQtd;
            }
        }
        public bool FiltroDiferencaValor {
            get {
                return _filtroItens == EnumFiltroTipoExibicao.PossuiDiferencaValor;
            }
            set {
                if (value)
                    _filtroItens = EnumFiltroTipoExibicao.PossuiDiferencaValor;
            }
        }

        /// <summary>
        /// At least one argument must be non-null, or an exception is thrown; each missing source
        /// is loaded through the first given one, with the purchase tried first, then the receipt,
        /// then the invoice.
        /// </summary>
        public ClsComparaCompraEntradaNF(ClsNotaEntradaFull pNotaEntrada, ClsEntradaFull pEntrada, ClsCompraFull pCompra) {
            // ClsCompra.Get takes the invoice id first and the receipt id second; the side not
            // being searched gets 0.
            if (pCompra == null) {
                List<ClsCompra> compras;
                if (pEntrada != null) {
                    compras = ClsCompra.Get(0, pEntrada.GetId());
                }
                else if (pNotaEntrada != null) {
                    compras = ClsCompra.Get(pNotaEntrada.GetId(), 0);
                }
                else
                    throw new Exception("É preciso passar valor para algum parâmetro para comparação.");

                // Each record found is reloaded in full by its id so its item lines are available.
                foreach (ClsCompra compra in compras)
                    _compras.Add(ClsCompraFull.Get(compra.GetId()));
            }
            else
                _compras.Add(pCompra);


            if (pEntrada == null) {
                List<ClsEntrada> entradas;
                // The lookup uses only the arguments and not the purchases just loaded, so when
                // only an invoice is passed, receipts are found by the invoice id.
                if (pCompra != null) {
                    entradas = ClsEntrada.Get(pCompra.GetId(), 0, null);
                }
                else if (pNotaEntrada != null) {
                    entradas = ClsEntrada.Get(0, pNotaEntrada.GetId(), null);
                }
                else
                    throw new Exception("É preciso passar valor para algum parâmetro para comparação.");

                // Unlike the other two sources, the receipt is reloaded from the record itself
                // rather than from its id.
                foreach (ClsEntrada entrada in entradas)
                    _entradas.Add(ClsEntradaFull.Get(entrada, null));
            }
            else
                _entradas.Add(pEntrada);


            if (pNotaEntrada == null) {
                List<ClsNotaEntrada> notaEntradas;
                if (pCompra != null) {
                    // With a purchase passed, invoices are found by its id, and any receipt passed
                    // is ignored for this lookup.
                    notaEntradas = ClsNotaEntrada.Get(pCompra.GetId(), 0);
                }
                else if (pEntrada != null) {
                    notaEntradas = ClsNotaEntrada.Get(0, pEntrada.GetId());
                }
                else
                    throw new Exception("É preciso passar valor para algum parâmetro para comparação.");

                foreach (ClsNotaEntrada ne in notaEntradas)
                    _notaEntradas.Add(ClsNotaEntradaFull.Get(ne.GetId()));
            }
            else
                _notaEntradas.Add(pNotaEntrada);

            // Invoices are read first, then receipts, then purchases; this order decides which row
            // each later line lands in when a product has several costs.
            if (_notaEntradas != null && _notaEntradas.Count > 0) {
                foreach (ClsNotaEntradaFull ne in _notaEntradas) {
                    foreach (ClsNotaEntradaItem itNF in ne.Itens) {
                        // A line joins a row for the same product whose invoice cost is still 0
                        // (no invoice line yet) or equal to this line's cost. Example: invoice
                        // lines for P at cost 10 qty 2 and P at cost 12 qty 3 give two rows,
                        // because no row has invoice cost 0 or 12 when the second line arrives.
                        ClsComparaCompraEntradaNFItem? thisIt =
                            _itens.Find(i => i.GetProduto().GetId() == itNF.GetProduto().GetId() &&
                                   (i.ValorNF == 0M || i.ValorNF == itNF.GetValorCustoUnitario()));
                        if (thisIt != null) {
                            // Quantities from several invoices or lines for the same product and
                            // cost add up; with several rows matching, Find takes the first one
                            // added.
                            thisIt.qtdNF.Valor += itNF.QtdEstoque;
                            // The matched row's cost was either 0 or already this value, so this
                            // sets it on first match and leaves it unchanged afterwards.
                            thisIt.valorNF = itNF.GetValorCustoUnitario();
                        }
                        else
                            _itens.Add(new ClsComparaCompraEntradaNFItem((ClsProduto)itNF.GetProduto(), 0M, 0M, itNF.QtdEstoque, 0M, 0M, itNF.GetValorCustoUnitario()));
                    }
                }
            }

            if (_entradas != null && _entradas.Count > 0) {
                foreach (ClsEntradaFull e in _entradas) {
                    foreach (ClsEntradaItem itE in e.ItensEntrada) {
                        // The match tests only the receipt cost, so a receipt line can land on a
                        // row created at another invoice cost. Continuing the example, a receipt
                        // for P at cost 12 qty 5 matches the cost-10 row, whose receipt cost is
                        // still 0, and both rows are then flagged.
                        ClsComparaCompraEntradaNFItem? thisIt =
                            _itens.Find(i => i.GetProduto().GetId() == itE.GetProduto().GetId() &&
                                   (i.ValorEntrada == 0M || i.ValorEntrada == itE.GetValorCustoUnitario()));
                        if (thisIt != null) {
                            thisIt.qtdEntrada.Valor += itE.QtdRecebida;
                            // Setting the receipt cost here is what stops a later receipt line at
                            // a different cost from joining this row.
                            thisIt.valorEntrada = itE.GetValorCustoUnitario();
                        }
                        else
                            _itens.Add(new ClsComparaCompraEntradaNFItem(itE.GetProduto(), 0M, itE.QtdRecebida, 0M, 0M, itE.GetValorCustoUnitario(), 0M));
                    }
                }
            }

            if (_compras != null && _compras.Count > 0) {
                foreach (ClsCompraFull c in _compras) {
                    // Purchases are folded in last, so a purchase line likewise joins the first
                    // row for the product whose purchase cost is 0 or equal.
                    foreach (ClsCompraItem itC in c.Itens) {
                        ClsComparaCompraEntradaNFItem? thisIt =
                            _itens.Find(i => i.GetProduto().GetId() == itC.GetProduto().GetId() &&
                                   (i.ValorCompra == 0M || i.ValorCompra == itC.GetValorCustoUnitario()));
                        if (thisIt != null) {
                            // Adds to the quantity inside the ClsDecimal wrapper, which keeps the
                            // product's number of decimal places.
                            thisIt.qtdCompra.Valor += itC.Qtd;
                            thisIt.valorCompra = itC.GetValorCustoUnitario();
                        }
                        else
                            _itens.Add(new ClsComparaCompraEntradaNFItem(itC.GetProduto(), itC.Qtd, 0M, 0M, itC.GetValorCustoUnitario(), 0M, 0M));
                    }
                }
            }
        }
    }

    /// <summary>
    /// One row per product and unit cost, holding purchased, received and invoiced quantities and
    /// their unit costs; a zero cost means that source has no line yet.
    /// </summary>
    public class ClsComparaCompraEntradaNFItem {
        private readonly ClsProduto _produto;

        /// <summary>
        /// The comparer updates these public fields directly while merging lines. Quantities are
        /// wrapped in ClsDecimal; costs are plain decimals.
        /// </summary>
        public ClsDecimal qtdCompra;
        public ClsDecimal qtdEntrada;
        public ClsDecimal qtdNF;
        public decimal valorCompra;
        public decimal valorEntrada;
        public decimal valorNF;

        /// <summary>
        /// Read-only properties expose the same values as plain decimals, along with the product's
        /// description, code and unit.
        /// </summary>
        public decimal QtdCompra => qtdCompra.Valor;
        public decimal QtdEntrada => qtdEntrada.Valor;
        public decimal QtdNF => qtdNF.Valor;
        public decimal ValorCompra => valorCompra;
        public decimal ValorEntrada => valorEntrada;
        public decimal ValorNF => valorNF;
        public string DescricaoProduto => _produto.Descricao;
        public string CodigoProduto => _produto.Codigo;
        public string UnidadeProduto => _produto.DescricaoUnidade;

        public bool HasDiferenceQtd {
            get {
                // True when any two of the three quantities differ; a product missing from one
                // source has zero there and so is always flagged.
                return !(qtdCompra.Valor == qtdEntrada.Valor && qtdEntrada.Valor == qtdNF.Valor) ||
                         !(qtdNF.Valor == qtdCompra.Valor);
            }
        }
        /// <summary>
        /// Example: purchase cost 10, receipt cost 10 and no invoice line (cost 0) give true; all
        /// three at 10 give false.
        /// </summary>
        public bool HasDiferenceValor {
            get {
                // A source with no line for the product keeps cost zero, so its row is flagged as
                // a cost difference whenever another source has a cost.
                return !(valorCompra == valorEntrada && valorEntrada == valorNF) ||
                         !(valorCompra == valorNF);
            }
        }

        /// <summary>
        /// Arguments run quantities then costs, each in the order purchase, receipt, invoice. The
        /// comparer passes the line's own quantity and cost in its source's slots and zeros
        /// elsewhere.
        /// </summary>
        public ClsComparaCompraEntradaNFItem(ClsProduto pProduto, decimal pQtdCompra, decimal pQtdEntrada, decimal pQtdNF, decimal pValorCompra, decimal pValorEntrada, decimal pValorNF) {
            // The product must be non-null, since the next lines read its NumeroCasasDecimais.
            _produto = pProduto;

            // Quantities keep the product's number of decimal places.
            qtdCompra = new(pQtdCompra, _produto.NumeroCasasDecimais);
            qtdEntrada = new(pQtdEntrada, _produto.NumeroCasasDecimais);
            qtdNF = new(pQtdNF, _produto.NumeroCasasDecimais);
            valorCompra = pValorCompra;
            valorEntrada = pValorEntrada;
            valorNF = pValorNF;
        }

        public ClsProduto GetProduto() {
            return _produto;
        }
    }
}
