/*
 * Wraps a product for label printing with a print quantity, one chosen barcode and a set of
 * conditional discount figures. The constructors chain down to the full one. The shorter forms
 * pass no barcode, or read the product's current discount, price and minimum-quantity values. The
 * full constructor checks that a given barcode belongs to the product, or else takes the product's
 * first one. Descriptive values are read live from the wrapped product, while the discount figures
 * are kept as the values passed in.
 */
using JalneRo.Cadastros.Produto;
using FenvoVex.Comparers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JalneRo.Etiqueta
{
    public class ClsEtiquetaInkProduto : IIdOwner
    {
        private JalneRo.Cadastros.Produto.ClsProdutoFull _produto;
        private Int32 _qtd;
        /// <summary>
        /// Null means no barcode is selected; CodBarrasDisplay then returns an empty string and no
        /// barcode image is drawn.
        /// </summary>
        private JalneRo.Cadastros.Produto.ClsProdutoCodBarras _codBarras = null;
        /// <summary>
        /// These discount and price values are stored once at construction and do not follow later
        /// changes to the product.
        /// </summary>
        private Decimal _descontoCondicionalPercentual;
        private Decimal _descontoCondicionalPercentualAvista;
        private Decimal _descontoCondicionalPercentualAprazo;
        private Decimal _precoVendaCondicional;
        private Decimal _precoVendaCondicionalAvista;
        private Decimal _precoVendaCondicionalAprazo;

        private Decimal _qtdMinimaDescontoAtual = Decimal.Zero;
        private Decimal _qtdMinimaDescontoAvistaAtual = Decimal.Zero;
        private Decimal _qtdMinimaDescontoAprazoAtual = Decimal.Zero;

        public String Codigo
        {
            get => _produto.Codigo;
        }
        public String Descricao
        {
            get
            {
                return _produto.Descricao;
            }
        }
        public String DescricaoUnidade
        {
            get
            {
                return _produto.DescricaoUnidade;
            }
        }
        public Int32 Qtd
        {
            get
            {
                return _qtd;
            }
            set
            {
                // Negative quantities are ignored and the old value stays. The constructor stores
                // its quantity without this check.
                if (value >= 0)
                    _qtd = value;
            }
        }
        public Decimal QtdEstoque
        {
            get
            {
                return _produto.QtdEstoque;
            }
        }

        public String CodBarrasDisplay
        {
            get
            {
                if (_codBarras != null)
                    return _codBarras.CodigoBarras;
                else
                    return "";
            }
        }        
        public ClsProdutoCodBarras CodBarras
        {
            get
            {
                return _codBarras;
            }
            set
            {
                _codBarras = value;
            }
        }
        
        public Boolean TemCodBarrasSelecionado
        {
            get
            {
                return _codBarras != null;
            }
            set
            {
                // Setting true replaces any current choice with the product's first barcode, or
                // null when the product has none; false clears the selection.
                if (value)
                    _codBarras = _produto.CodBarras == null ? null : _produto.CodBarras.Count == 0 ? null : _produto.CodBarras[0];
                else
                    _codBarras = null;
            }
        }
        /// <summary>
        /// Returns the product's own list, not a copy held by this class.
        /// </summary>
        public List<ClsProdutoCodBarras> CodigosBarras { get => _produto.CodBarras; }

        public Decimal DescontoCondicionalPercentual { get => _descontoCondicionalPercentual; }
        public Decimal DescontoCondicionalPercentualAvista { get => _descontoCondicionalPercentualAvista; }
        public Decimal DescontoCondicionalPercentualAprazo { get => _descontoCondicionalPercentualAprazo; }
        /// <summary>
        /// Minimum-quantity figures, unlike the discount and price figures, can be replaced after
        /// construction.
        /// </summary>
        public Decimal QtdMinimaDescontoAtual { 
            get => _qtdMinimaDescontoAtual; 
            set => _qtdMinimaDescontoAtual = value; 
        }
        public Decimal QtdMinimaDescontoAvistaAtual { 
            get => _qtdMinimaDescontoAvistaAtual; 
            set => _qtdMinimaDescontoAvistaAtual = value; 
        }
        public Decimal QtdMinimaDescontoAprazoAtual { 
            get => _qtdMinimaDescontoAprazoAtual; 
            set => _qtdMinimaDescontoAprazoAtual = value; 
        }
        public Decimal PrecoVendaCondicional { get => _precoVendaCondicional; }
        public Decimal PrecoVendaCondicionalAvista { get => _precoVendaCondicionalAvista; }
        public Decimal PrecoVendaCondicionalAprazo { get => _precoVendaCondicionalAprazo; }

        public String DescricaoLocalizacaoPrincipalPrimeiroSetorEstoque
        {
            get
            {
                // Sectors are sorted by their description and the location of the first one is
                // returned; First throws when the product has no stock sectors.
                return (from it in _produto.SetoresEstoqueProduto orderby it.DescricaoSetorEstoque select it).First().DescricaoLocal;
            }
        }

        public ClsEtiquetaInkProduto(ClsProdutoFull pProduto, Int32 pQtd) : this(pProduto, pQtd, null)
        {
        }
        /// <summary>
        /// Fills the discount, price and minimum-quantity arguments from the product's current
        /// values.
        /// </summary>
        public ClsEtiquetaInkProduto(ClsProdutoFull pProduto, Int32 pQtd, ClsProdutoCodBarras pCodBarras)
            : this(pProduto, pQtd, pCodBarras, pProduto.DescontoCondicionalPercentualAtual, pProduto.DescontoCondicionalPercentualAvistaAtual, pProduto.DescontoCondicionalPercentualAprazoAtual, pProduto.PrecoVendaComDescontoCondicionalAtual, pProduto.PrecoVendaComDescontoCondicionalAVistaAtual, pProduto.PrecoVendaComDescontoCondicionalAprazoAtual, pProduto.QtdMinimaDescontoAtual, pProduto.QtdMinimaDescontoAvistaAtual, pProduto.QtdMinimaDescontoAprazoAtual)
        {

        }
        public ClsEtiquetaInkProduto(ClsProdutoFull pProduto, Int32 pQtd, ClsProdutoCodBarras pCodBarras, Decimal pDescontoCondicionalPercentual, Decimal pDescontoCondicionalPercentualAvista, Decimal pDescontoCondicionalPercentualAprazo, Decimal pPrecoVendaCondicional, Decimal pPrecoVendaCondicionalAvista, Decimal pPrecoVendaCondicionalAprazo, Decimal pQtdMinimaDescontoAtual,Decimal pQtdMinimaDescontoAvistaAtual,Decimal pQtdMinimaDescontoAprazoAtual)
        {
            _produto = pProduto;
            _qtd = pQtd;
            if (pCodBarras != null)
            {
                // Membership is checked by reference, so an equal-valued barcode object that is
                // not in the product's list raises the exception.
                if (pProduto.CodBarras != null && pProduto.CodBarras.Count > 0 && pProduto.CodBarras.Exists(it => ((object)it == (object)pCodBarras)))
                    _codBarras = pCodBarras;
                else
                    throw new Exception("Código de barras informado não pertence ao produto.");
            }
            else
            {
                // With no barcode given, the product's first barcode becomes the default; a
                // product without barcodes leaves the selection null.
                if (pProduto.CodBarras != null && pProduto.CodBarras.Count > 0)
                    _codBarras = pProduto.CodBarras[0];
            }
            _descontoCondicionalPercentual = pDescontoCondicionalPercentual;
            _descontoCondicionalPercentualAvista = pDescontoCondicionalPercentualAvista;
            _descontoCondicionalPercentualAprazo = pDescontoCondicionalPercentualAprazo;
            _precoVendaCondicional = pPrecoVendaCondicional;
            _precoVendaCondicionalAvista = pPrecoVendaCondicionalAvista;
            _precoVendaCondicionalAprazo = pPrecoVendaCondicionalAprazo;
            _qtdMinimaDescontoAtual = pQtdMinimaDescontoAtual;
            _qtdMinimaDescontoAvistaAtual = pQtdMinimaDescontoAvistaAtual;
            _qtdMinimaDescontoAprazoAtual = pQtdMinimaDescontoAprazoAtual;
        }
        public ClsProdutoFull GetProduto()
        {
            return _produto;
        }

        /// <summary>
        /// Returns 0 when no product is wrapped.
        /// </summary>
        public long GetId() => _produto?.GetId() ?? 0;
    }
}
