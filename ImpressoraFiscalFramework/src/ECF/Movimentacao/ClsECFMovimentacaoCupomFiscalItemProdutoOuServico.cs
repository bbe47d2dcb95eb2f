/*
 * Immutable holder of a boolean flag and a long id. The constructor sets both once, and
 * IsProdutoOuServico and GetId expose them read-only.
 */
namespace ImpressoraFiscalFramework.ECF.Movimentacao
{
	public class ClsECFMovimentacaoCupomFiscalItemProdutoOuServico
	{
		private readonly bool _isProdutoOuServico;
		private readonly long _id;

		public bool IsProdutoOuServico { get => _isProdutoOuServico; }

		public ClsECFMovimentacaoCupomFiscalItemProdutoOuServico(bool pIsProdutoOuServico, long pId)
		{
			_isProdutoOuServico = pIsProdutoOuServico;
			_id = pId;
		}

        public long GetId()
        {
            return _id;
        }

    }
}
