/*
 * Picks a non-fiscal printer implementation from a configuration and keeps one shared framework
 * object for it. The constructor hands off to CarregaImpressoraNaoFiscal, which chooses the
 * concrete class by the config's Tipo. GetInstancia rebuilds the shared object when the given
 * config differs from the current printer's.
 */
using ZalteLix.Config;
using ZalteLix.ImpressoraNaoFiscal;
using ZalteLix.ImpressoraNaoFiscal.Impressoras;
using System;

namespace JalneRo.ImpressoraNaoFiscal
{
    public class ClsImpressoraNaoFiscalFramework
    {
        private static ClsImpressoraNaoFiscalFramework _instancia;

        private ClsImpressoraNaoFiscal _impressoraNaoFiscal;
        public ClsImpressoraNaoFiscal ImpressoraNaoFiscal 
        {
            get 
            {
                return _impressoraNaoFiscal;
            }
        }

        public ClsImpressoraNaoFiscalFramework(IConfigImpressoraNaoFiscal pConfig)
        {
            CarregaImpressoraNaoFiscal(pConfig);
        }

        /// <summary>
        /// Replaces the current printer. EscPos and EscPosGenerica both get ClsEscPos. Any other
        /// Tipo throws, and the previous printer is left in place.
        /// </summary>
        public void CarregaImpressoraNaoFiscal(IConfigImpressoraNaoFiscal pConfig)
        {
            switch (pConfig.Tipo)
            {
                case EnumTipoImpressora.Daruma:
                    _impressoraNaoFiscal = new ClsDaruma(pConfig);
                    break;
                case EnumTipoImpressora.Epson:
                    _impressoraNaoFiscal = new ClsEpson(pConfig);
                    break;
                case EnumTipoImpressora.EscPos:
                case EnumTipoImpressora.EscPosGenerica:
                    _impressoraNaoFiscal = new ClsEscPos(pConfig);
                    break;
                case EnumTipoImpressora.Windows:
                    _impressoraNaoFiscal = new ClsImpressoraWindows(pConfig);
                    break;
                default:
                    throw new Exception("Impressora não fiscal não foi configurada corretamente");
            }
        }

        public static ClsImpressoraNaoFiscalFramework GetInstancia(IConfigImpressoraNaoFiscal pConfig)
        {
            // Compares against the Config held by the current printer, so an equal config reuses
            // the instance and any other config builds a new one.
            if (_instancia == null || ((pConfig.Equals(_instancia.ImpressoraNaoFiscal.Config) is true ) == false))
            {
                _instancia = new ClsImpressoraNaoFiscalFramework(pConfig);
            }

            return _instancia;
        }

        /// <summary>
        /// The next GetInstancia call then builds a fresh instance.
        /// </summary>
        public static void Destruct()
        {
            if (_instancia != null)
            {
                _instancia = null;
            }
        }
    }
}
