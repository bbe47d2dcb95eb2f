/*
 * Turns a label layout and a list of products into a printable label report. Each product with a
 * positive quantity gets one label whose text comes from the layout, optionally with a barcode
 * image sized to the layout's proportions, and that label is added once per unit of quantity.
 * MesmaQtd and QtdPorProduto share state: while MesmaQtd is true, each QtdPorProduto assignment is
 * pushed to every product's Qtd. GerarRelatorio reads the current state each time it is called, so
 * changes to products or settings show up in the next report.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JalneRo.Cadastros.Produto;
using BarcodeLib;
using FenvoVex;


namespace JalneRo.Etiqueta
{
    public class ClsEtiquetaInkImpressao
    {
        private ClsEtiquetaInk _etiqueta;
        private List<ClsEtiquetaInkProduto> _produtos;
        /// <summary>
        /// Starts true, so the MesmaQtd setter only runs its copy loop when the value actually
        /// changes from what is stored.
        /// </summary>
        private Boolean _mesmaQtd = true;
        private Int32 _qtdPorProduto = 1;
        /// <summary>
        /// One-based slot where printing begins, passed to the report; the setter keeps it at 1 or
        /// more.
        /// </summary>
        private Int32 _posicaoInicialImpressao = 1;
        private BarcodeLib.TYPE _tipoCodBarras = BarcodeLib.TYPE.EAN13;

        public String NomeEtiqueta
        {
            get
            {
                return _etiqueta.Nome;
            }
        }
        public String DescricaoEtiqueta
        {
            get
            {
                return _etiqueta.Descricao;
            }
        }
        public String TamanhoEtiqueta
        {
            get
            {
                return _etiqueta.Tamanho;
            }
        }
        public List<ClsEtiquetaInkProduto> Produtos
        {
            get
            {
                return _produtos;
            }
        }
        public Int32 QtdEtiquetas
        {
            get
            {
                // Counts labels rather than products: quantities 2, 0 and 3 give 5, and an empty
                // list gives 0.
                return _produtos.Sum(p => p.Qtd);
            }
        }

        public Boolean MesmaQtd
        {
            get
            {
                return _mesmaQtd;
            }
            set
            {
                // Only a change of value does anything. Switching to true overwrites each
                // product's Qtd with _qtdPorProduto; switching to false keeps whatever quantities
                // the products already have.
                if (value != _mesmaQtd)
                {
                    _mesmaQtd = value;
                    if (value)
                    {
                        foreach (ClsEtiquetaInkProduto produto in _produtos)
                            produto.Qtd = _qtdPorProduto;
                    }
                }
            }
        }
        public Boolean NaoUsarMesmaQtd
        {
            get
            {
                return !_mesmaQtd;
            }
        }
        public Int32 QtdPorProduto
        {
            get
            {
                return _qtdPorProduto;
            }
            set
            {
                // Ignored while products use their own quantities. Products refuse negative Qtd
                // values, so a negative value would be stored here but not reach them.
                if (_mesmaQtd)
                {
                    _qtdPorProduto = value;
                    foreach (ClsEtiquetaInkProduto produto in _produtos)
                        produto.Qtd = _qtdPorProduto;
                }
            }
        }

        public Int32 PosicaoInicialImpressao
        {
            get
            {
                return _posicaoInicialImpressao;
            }
            set
            {
                // Zero and negative positions are ignored, keeping the previous start slot.
                if (value > 0)
                    _posicaoInicialImpressao = value;
            }
        }

        public BarcodeLib.TYPE TipoCodBarras
        {
            get
            {
                return _tipoCodBarras;
            }
            set
            {
                _tipoCodBarras = value;
            }
        }

        public ClsEtiquetaInk Etiqueta
        {
            get
            {
                return _etiqueta;

            }

            set
            {
                // A null label is ignored so GerarRelatorio always has a layout to read.
                if (value != null)
                    _etiqueta = value;
            }
        }

        public ClsEtiquetaInkImpressao(ClsEtiquetaInk pEtiqueta, List<ClsEtiquetaInkProduto> pProdutos, Boolean pMesmaQtd, Int32 pQtdPorProduto)
        {
            _etiqueta = pEtiqueta;
            _produtos = pProdutos;
            _qtdPorProduto = pQtdPorProduto;
            // Assigned after _qtdPorProduto so that any copy the MesmaQtd setter makes uses the
            // quantity passed in.
            MesmaQtd = pMesmaQtd;
        }
        public ClsEtiquetaInkImpressao(ClsEtiquetaInk pEtiqueta, List<ClsEtiquetaInkProduto> pProdutos, Boolean pMesmaQtd, Int32 pQtdPorProduto, BarcodeLib.TYPE pTipoCodBarras)
        {
            _etiqueta = pEtiqueta; 
            _produtos = pProdutos; 
            _qtdPorProduto = pQtdPorProduto;
            _tipoCodBarras = pTipoCodBarras;
            MesmaQtd = pMesmaQtd;
        }

        public EtiquetasFramework.ClsEtiquetaRelatorio GerarRelatorio()
        {
            EtiquetasFramework.ClsEtiquetaRelatorio rRetorno = new EtiquetasFramework.ClsEtiquetaRelatorio(new List<EtiquetasFramework.ClsEtiqueta>(), _etiqueta.Config, _posicaoInicialImpressao);
            foreach (ClsEtiquetaInkProduto produto in _produtos)
            {
                if (produto.Qtd > 0)
                {
                    // Paragraph tags in the layout's content are rewritten as DIV tags before the
                    // label is built.
                    String conteudo = _etiqueta.GetConteudo(produto).Replace("<P", "<DIV").Replace("</P>", "</DIV>");
                    EtiquetasFramework.ClsEtiqueta etiqueta = new EtiquetasFramework.ClsEtiqueta(rRetorno, conteudo, _etiqueta.ExibirBorda);
                    if (_etiqueta.ExibirImagemCodBarras)
                    {
                        if (produto.CodBarrasDisplay != null && produto.CodBarrasDisplay.Trim().Length > 0)
                        {
                            // Any failure while sizing or encoding is swallowed; the label is then
                            // kept with its text and no image.
                            try
                            {
                                BarcodeLib.Barcode barcode = new BarcodeLib.Barcode();
                                // Height is fixed at 50 for horizontal codes and width at 50 for
                                // vertical ones. For example, 40 high by 20 wide gives ratio 2 and
                                // an image 50 wide by 100 high. For 20 high by 40 wide it gives
                                // ratio 0.5 and an image 50 high by 100 wide.
                                Decimal proporcao = _etiqueta.AlturaImagemCodBarras / _etiqueta.LarguraImagemCodBarras;
                                Decimal altMax = (Decimal)50;
                                Decimal larMax = 0;
                                if (_etiqueta.AlturaImagemCodBarras > _etiqueta.LarguraImagemCodBarras) // vertical
                                {
                                    larMax = altMax;
                                    altMax = larMax * proporcao;
                                }
                                else // horizontal
                                {
                                    larMax = altMax / proporcao;
                                }
                                barcode.Height = Decimal.ToInt32(altMax);
                                barcode.Width = Decimal.ToInt32(larMax);
                                System.Drawing.Image imagem = null;
                                // An eight-character code is always encoded as EAN8, whatever
                                // TipoCodBarras holds.
                                TYPE tipo = (produto.CodBarrasDisplay.Length == 8) ? BarcodeLib.TYPE.EAN8 : TipoCodBarras;
                                imagem = barcode.Encode(tipo, produto.CodBarrasDisplay);
                                etiqueta.Imagem = imagem;
                                // The report-wide image height follows this layout's barcode
                                // height.
                                if (rRetorno.Config.AlturaImagem != _etiqueta.AlturaImagemCodBarras)
                                    rRetorno.Config.AlturaImagem = _etiqueta.AlturaImagemCodBarras;
                            }
                            catch { }
                            
                        }
                    }

                    // The same label instance is added Qtd times, so every copy shares one content
                    // string and one image.
                    for (Int32 i = 0; i < produto.Qtd; i++)
                    {
                        rRetorno.Etiquetas.Add(etiqueta);
                    }                    
                }
            }
            return rRetorno;
        }
        public void AdicionarProduto(ClsEtiquetaInkProduto pProduto)
        {
            // No duplicate check is made. The added product keeps its own Qtd even while MesmaQtd
            // is true.
            _produtos.Add(pProduto);
        }
    }
}
