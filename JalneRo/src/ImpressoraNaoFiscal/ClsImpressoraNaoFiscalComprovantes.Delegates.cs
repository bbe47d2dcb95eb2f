/*
 * Declares, inside the static partial class, two delegate types that both take a boolean
 * segundaVia parameter and return nothing; only the first also takes a
 * ClsConfigNegociacaoComprovante.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using FenvoVex.Extensions;
using FenvoVex.ThreadManagement.AndamentoThread;
using ZalteLix.ImpressoraNaoFiscal.Impressoras;

namespace JalneRo.ImpressoraNaoFiscal
{
    public static partial class ClsImpressoraNaoFiscalComprovantes
    {
        #region Delegates

        /// <summary>
        /// Matching handlers receive a ClsConfigNegociacaoComprovante before the segundaVia flag.
        /// </summary>
        public delegate void OnImprimirComprovanteByConfig(ClsConfigNegociacaoComprovante configComprovante, bool segundaVia);

        /// <summary>
        /// Same shape as OnImprimirComprovanteByConfig, but with no configuration argument.
        /// </summary>
        public delegate void OnImprimirComprovante(bool segundaVia);

        #endregion
    }
}
