/*
 * Wraps one displayed order item so it can be listed and ticked for reprinting, exposing quantity,
 * unit, description and print point. Mixed items (non-null ItemMisto) always read as one unit
 * "UN", and take their print point from their component products.
 */
using JalneRo.Cadastros.Produto;
using static JalneRo.Comercial.Atendimento.FrmAtendimento;

namespace JalneRo.Comercial.Atendimento.Reimpressao
{
    public class ClsAtendimentoItemReimpressao
    {
        private ClsItemDisplay _itemDisplay;
        /// <summary>
        /// Cache for the mixed item's print point; it is only kept once non-blank, so a mix with no
        /// print point re-queries its components on every read.
        /// </summary>
        private string _pontoImpressaoMisto;
        private bool _imprimir = false;

        public bool Imprimir
        {
            get => _imprimir;
            set => _imprimir = value;
        }

        public decimal Qtd
        {
            get
            {
                decimal res = 1;
                // A mixed item counts as a single unit whatever the wrapped Qtd holds.
                if (_itemDisplay.ItemMisto != null) return res;
                return _itemDisplay.Qtd;
            }
        }

        public string DescricaoProduto
        {
            get => _itemDisplay.DescricaoProduto;
        }

        public string DescricaoUnidadeProduto
        {
            get
            {
                if (_itemDisplay.ItemMisto != null) return "UN";
                return _itemDisplay.DescricaoUnidadeProduto;
            }
        }

        public string PontoImpressaoDisplay
        {
            get
            {
                if (_itemDisplay.ItemMisto != null)
                {
                    if (string.IsNullOrWhiteSpace(_pontoImpressaoMisto))
                    {
                        foreach (var item in _itemDisplay.ItemMisto.ItensDoProdutoMisto)
                        {
                            // Loads each component's full product by id and stops at the first
                            // non-blank description; if all are blank the last value read is
                            // returned.
                            _pontoImpressaoMisto = ClsProdutoFull.Get(item.Produto.GetId()).PontoImpressaoDescricao;
                            if (!string.IsNullOrWhiteSpace(_pontoImpressaoMisto))
                            {
                                break;
                            }
                        }
                    }
                    return _pontoImpressaoMisto;
                }
                else
                {
                    // The exact type match means a product of any other type, including a
                    // subclass, yields "".
                    if (_itemDisplay.ItemAtendimento.Produto.GetType() == typeof(ClsProdutoFull) && ((ClsProdutoFull)_itemDisplay.ItemAtendimento.Produto).PontoImpressao != null)
                        return ((ClsProdutoFull)_itemDisplay.ItemAtendimento.Produto).PontoImpressao.Descricao;
                    else return "";
                }
            }
        }

        public ClsAtendimentoItemReimpressao(ClsItemDisplay pItemDisplay)
        {
            _itemDisplay = pItemDisplay;
        }

        public ClsItemDisplay GetItem()
        {
            return _itemDisplay;
        }
    }
}
