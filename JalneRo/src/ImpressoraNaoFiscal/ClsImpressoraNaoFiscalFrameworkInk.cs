/*
 * Builds the non-fiscal printer driver that matches a configuration's Tipo and keeps one shared
 * holder of it. The constructor and CarregaImpressoraNaoFiscal store the driver in the instance,
 * falling back to ClsConfig.GetConfigInk() when none is passed, while
 * CarregaImpressoraNaoFiscalByPontoImpressao returns a driver without storing it. GetInstancia
 * lazily creates the static holder and lets callers swap its driver; Destruct drops it so the next
 * GetInstancia builds a new one.
 */
using JalneRo.Padroes;
using ZalteLix.Config;
using ZalteLix.ImpressoraNaoFiscal;
using ZalteLix.ImpressoraNaoFiscal.Impressoras;

namespace JalneRo.ImpressoraNaoFiscal
{
    public class ClsImpressoraNaoFiscalFrameworkInk
    {
        private static ClsImpressoraNaoFiscalFrameworkInk _instancia;

        #region Variáveis

        private ClsImpressoraNaoFiscal _impressoraNaoFiscal;

        #endregion

        #region Propriedades

        public ClsImpressoraNaoFiscal ImpressoraNaoFiscal
        {
            get { return _impressoraNaoFiscal; }
            set { _impressoraNaoFiscal = value; }
        }

        #endregion

        public ClsImpressoraNaoFiscalFrameworkInk(ClsImpressoraNaoFiscal impressoraNaoFiscal = null)
        {
            if (impressoraNaoFiscal == null)
                CarregaImpressoraNaoFiscal(ClsConfig.GetConfigInk());
            else _impressoraNaoFiscal = impressoraNaoFiscal;
        }

        /// <summary>
        /// Unlike the static variant, this switch has no Ink case, so an Ink-typed config reaches
        /// default and throws ExcImpressoraNaoFiscalLink; EscPos and EscPosGenerica both get
        /// ClsEscPos.
        /// </summary>
        public void CarregaImpressoraNaoFiscal(IConfigImpressoraNaoFiscal pConfig)
        {
            switch (pConfig.Tipo)
            {
                case EnumTipoImpressora.Daruma:
                    this._impressoraNaoFiscal = new ClsDaruma(pConfig);
                    break;
                case EnumTipoImpressora.Epson:
                    this._impressoraNaoFiscal = new ClsEpson(pConfig);
                    break;
                case EnumTipoImpressora.EscPos:
                case EnumTipoImpressora.EscPosGenerica:
                    this._impressoraNaoFiscal = new ClsEscPos(pConfig);
                    break;
                case EnumTipoImpressora.Windows:
                    this._impressoraNaoFiscal = new ClsImpressoraWindows(pConfig);
                    break;
                default: throw new ExcImpressoraNaoFiscalLink("Impressora não fiscal não foi configurada corretamente");
            }
        }

        public static ClsImpressoraNaoFiscal CarregaImpressoraNaoFiscalByPontoImpressao(IConfigImpressoraNaoFiscal pConfig)
        {
            switch (pConfig.Tipo)
            {
                case EnumTipoImpressora.Daruma:
                    return new ClsDaruma(pConfig);
                case EnumTipoImpressora.Epson:
                    return new ClsEpson(pConfig);
                case EnumTipoImpressora.EscPos:
                case EnumTipoImpressora.EscPosGenerica:
                    return new ClsEscPos(pConfig);
                case EnumTipoImpressora.Windows:
                    return new ClsImpressoraWindows(pConfig);
                case EnumTipoImpressora.Ink:
                    // Ink defers to the Ink configuration: a fresh holder, not the static
                    // instance, loads from ClsConfig.GetConfigInk() and its driver is returned, so
                    // pConfig itself is not used in this case.
                    return new ClsImpressoraNaoFiscalFrameworkInk().ImpressoraNaoFiscal;
                default: throw new ExcImpressoraNaoFiscalLink("Impressora não fiscal não foi configurada corretamente");
            }
        }

        /// <summary>
        /// The argument counts only when non-null: on the first call it becomes the driver (null
        /// makes the constructor load from config), and on later calls it replaces the current
        /// driver, while a null on later calls keeps the existing one.
        /// </summary>
        public static ClsImpressoraNaoFiscalFrameworkInk GetInstancia(ClsImpressoraNaoFiscal impressoraNaoFiscal = null)
        {
            if (_instancia == null)
                _instancia = new ClsImpressoraNaoFiscalFrameworkInk(impressoraNaoFiscal);
            if (impressoraNaoFiscal != null)
                _instancia.ImpressoraNaoFiscal = impressoraNaoFiscal;
            return _instancia;
        }

        public static void Destruct()
        {
            if (_instancia != null) _instancia = null;
        }
    }
}
