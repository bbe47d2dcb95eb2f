/*
 * Holds one product with its quantity in the product's own unit. The stock quantity is not stored:
 * both quantity properties read and write the same _quantidade field, scaled by a factor taken
 * from the owning specification.
 */
namespace JalneRo.Estoque.NotaEntrada.Especificacao
{
    public class ClsNotaEntradaEspecificacaoItem
    {
        /// <summary>
        /// Set only by the constructor; QuantidadeEstoque reads the owner's factor on every access.
        /// </summary>
        private ClsNotaEntradaEspecificacao _owner;

        private Cadastros.Produto.ClsProduto _produto;
        public Cadastros.Produto.ClsProduto Produto
        {
            get
            {
                return _produto;
            }
            set
            {
                _produto = value;
            }
        }
        /// <summary>
        /// Reads straight through _produto, so a null product makes this property and the next two
        /// throw.
        /// </summary>
        public string ProdutoCodigoDisplay
        {
            get
            {
                return _produto.Codigo;
            }
        }
        public string ProdutoDescricaoDisplay
        {
            get
            {
                return _produto.Descricao;
            }
        }
        public string ProdutoDescricaoUnidade
        {
            get
            {
                return _produto.DescricaoUnidade;
            }
        }

        private decimal _quantidade;
        /// <summary>
        /// Quantidade do produto na UNIDADE do produto. 
        /// </summary>
        public decimal Quantidade
        {
            get
            {
                return new FenvoVex.ClsDecimal(_quantidade, 4).Valor;
            }
            set
            {
                _quantidade = value;
            }
        }
        /// <summary>
        /// Quantidade do produto, na unidade convertida para insercao em estoque. 
        /// </summary>
        public decimal QuantidadeEstoque
        {
            get
            {
                // With a stored quantity of 2 and an owner factor of 12, this yields 24.
                return new FenvoVex.ClsDecimal(_quantidade * _owner.ProdutoQtdProdutoDisplay, 4).Valor;
            }
            set
            {
                // Setting 24 with a factor of 12 stores 2; a factor of zero throws
                // DivideByZeroException.
                _quantidade = value / _owner.ProdutoQtdProdutoDisplay;
            }
        }

        public ClsNotaEntradaEspecificacaoItem(ClsNotaEntradaEspecificacao pOwner, Cadastros.Produto.ClsProduto pProduto, decimal pQuantidade)
        {
            _owner = pOwner;
            _produto = pProduto;
            _quantidade = pQuantidade;
        }
    }
}
