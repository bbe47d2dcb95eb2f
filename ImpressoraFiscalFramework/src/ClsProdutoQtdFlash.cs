/*
 * Pairs a product id with a decimal quantity, both fixed at construction and read-only afterwards.
 */
namespace ImpressoraFiscalFramework
{
    public class ClsProdutoQtdFlash
    {
        private long _idProduto;
        private decimal _qtdFlash;

        public long IdProduto { get { return _idProduto; } }
        public decimal QtdFlash { get { return _qtdFlash; } }

        /// <summary>
        /// Stores both values unchecked, so zero or negative values pass through as given.
        /// </summary>
        public ClsProdutoQtdFlash(long pIdProduto, decimal pQtdFlash)
        {
            _idProduto = pIdProduto;
            _qtdFlash = pQtdFlash;
        }
    }
}
