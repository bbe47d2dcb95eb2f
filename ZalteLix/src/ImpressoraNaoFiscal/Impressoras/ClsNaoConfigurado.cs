/*
 * Printer implementation for when no printer type is set. Most operations return without doing
 * anything, and the text-formatting helpers give their input back unchanged, so callers can run
 * the same printing code without a device. The constructor also marks the config it receives as
 * NaoConfigurado.
 */
using Microsoft.Reporting.WinForms;
using ZalteLix.Config;
using System;

namespace ZalteLix.ImpressoraNaoFiscal.Impressoras
{
    public class ClsNaoConfigurado : ClsImpressoraNaoFiscal
    {

        public ClsNaoConfigurado(IConfigImpressoraNaoFiscal pConfig)
            : base(pConfig)
        {
            // Writes into the caller's config object, so anyone sharing that object sees Tipo as
            // NaoConfigurado afterwards.
            pConfig.Tipo = EnumTipoImpressora.NaoConfigurado;
        }

        public override void Configurar()
        {
            //Nao faz nada
        }

        private void ValidarConfig()
        {
           
        }

        public override void ImprimirTexto(string pTexto)
        {
            
        }

        public override void ImprimirQRCode(string pConteudoQRCode, int pModulo)
        {

        }

        public override void ImprimirCodigoBarras128(string pConteudoCodigoBarras)
        {
            throw new NotImplementedException();
        }

        public override void ImprimirReport(ReportViewer pReport)
        {
        }

        public override void AcionarGuilhotina()
        {
        }

        /// <summary>
        /// No markup is added, so "x" stays "x" here and in the double-height and bold helpers
        /// below.
        /// </summary>
        public override string GetTextoCondensado(string pTexto)
        {
            return pTexto;
        }

        public override string GetTextoDuplaAltura(string pTexto)
        {
            return pTexto;
        }

        public override string GetTextoNegrito(string pTexto)
        {
            return pTexto;
        }

        public override int GetLargutaTextoCondensado()
        {
            // Still read from the config, so callers sizing condensed text get the configured
            // width even without a printer.
            return Config.LarguraCondensada;
        }

        public override void AbrirGaveta()
        {
        }

        public override void ImprimirTexto_SAT(string texto, EnumTipoImpressaoCFeSat tipo, bool completoOuSimplificado = true)
        {
            throw new NotImplementedException();
        }
    }
}
