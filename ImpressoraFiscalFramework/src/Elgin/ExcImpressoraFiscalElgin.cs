/*
 * Derives from ExcImpressoraFiscalFramework and only forwards its message text unchanged to the
 * base constructor.
 */
namespace ImpressoraFiscalFramework.Elgin
{
    using ImpressoraFiscalFramework.Exceptions;

    public class ExcImpressoraFiscalElgin : ExcImpressoraFiscalFramework
    {
        #region Construtores

        public ExcImpressoraFiscalElgin(string pMessage)
            : base(pMessage)
        {
        }

        #endregion Construtores
    }
}
