using System;

namespace GarriLor.NotaFiscal
{
    public partial class ClsNotaFiscal
    {
        /// <summary>
        /// Called when the date the instalments count from (issue date, or exit date when there is
        /// one) changes from pDataAnterior to pDataNova. A document without billing has nothing to
        /// move; ClsNotaFiscalFull moves its instalments.
        /// </summary>
        protected virtual void AtualizaVencimentoDuplicatas(DateTime pDataAnterior, DateTime pDataNova, bool pDataEmissao)
        {
        }
    }
}
