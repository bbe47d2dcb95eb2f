using Microsoft.Reporting.WinForms;
using ZalteLix.Config;
using ZalteLix.Utils;
using System;
using System.IO.Ports;
using System.Text;
using System.Text.RegularExpressions;

namespace ZalteLix.ImpressoraNaoFiscal.Impressoras
{
    /// <summary>
    /// Receipt printer spoken to in ESC/POS commands: over the serial port Config.Porta at
    /// Config.Velocidade, or, when Config.Porta names no COM port, as raw data to the Windows
    /// printer of that name. The text helpers mark spans with tags that ImprimirTexto turns into
    /// commands.
    /// </summary>
    public class ClsEscPos : ClsImpressoraNaoFiscal
    {
        #region Comandos

        protected const string ESC = "\x1B";
        protected const string GS = "\x1D";

        private const string INICIALIZAR = ESC + "@";
        private const string NEGRITO_LIGA = ESC + "E\x01";
        private const string NEGRITO_DESLIGA = ESC + "E\x00";
        private const string CONDENSADO_LIGA = ESC + "!\x01";
        private const string DUPLA_ALTURA_LIGA = ESC + "!\x10";
        private const string MODO_NORMAL = ESC + "!\x00";
        private const string GUILHOTINA = GS + "V\x01";
        private static readonly byte[] GAVETA = { 0x1B, 0x70, 0x00, 0x32, 0xC8 };

        #endregion

        public ClsEscPos(IConfigImpressoraNaoFiscal pConfig) : base(pConfig)
        {
        }

        public override void Configurar()
        {
            if (string.IsNullOrWhiteSpace(Config.Porta))
            {
                throw new ExcImpressoraNaoIniciada("Porta da impressora não configurada.");
            }
        }

        /// <summary>
        /// Turns the text's tags into ESC/POS commands: "&lt;b&gt;" bold, "&lt;c&gt;" condensed,
        /// "&lt;da&gt;" double height; closing tags return to normal print.
        /// </summary>
        public static string TraduzirTags(string pTexto)
        {
            return pTexto.Replace("<b>", NEGRITO_LIGA).Replace("</b>", NEGRITO_DESLIGA)
                         .Replace("<c>", CONDENSADO_LIGA).Replace("</c>", MODO_NORMAL)
                         .Replace("<da>", DUPLA_ALTURA_LIGA).Replace("</da>", MODO_NORMAL);
        }

        /// <summary>
        /// Sends the bytes to the configured port in one piece.
        /// </summary>
        protected void Enviar(byte[] pDados)
        {
            try
            {
                if (Regex.IsMatch(Config.Porta, @"^COM\d+$", RegexOptions.IgnoreCase))
                {
                    using (SerialPort porta = new SerialPort(Config.Porta, Config.Velocidade))
                    {
                        porta.WriteTimeout = 10000;
                        porta.Open();
                        porta.Write(pDados, 0, pDados.Length);
                        porta.Close();
                    }
                }
                else
                {
                    ClsPrintRawUtils.SendBytesToPrinter(Config.Porta, pDados);
                }
            }
            catch (ExcImpressoraNaoFiscal)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new ExcImpressoraNaoFiscal(ex.Message);
            }
        }

        /// <summary>
        /// Text goes out in code page 850, the printers' usual table for Portuguese accents.
        /// </summary>
        protected void Enviar(string pComandos)
        {
            Enviar(Encoding.GetEncoding(850).GetBytes(pComandos));
        }

        public override void ImprimirTexto(string pTexto)
        {
            Enviar(INICIALIZAR + TraduzirTags(pTexto) + MODO_NORMAL + "\n");
        }

        public override void ImprimirTexto_SAT(string texto, EnumTipoImpressaoCFeSat tipo, bool completoOuSimplificado = true)
        {
            ImprimirTexto(texto);
        }

        /// <summary>
        /// QR code of model 2 with modules of pModulo dots (GS ( k).
        /// </summary>
        public override void ImprimirQRCode(string pConteudoQRCode, int pModulo = 4)
        {
            byte[] dados = Encoding.ASCII.GetBytes(pConteudoQRCode);
            int tamanho = dados.Length + 3;
            string comandos = ESC + "a\x01"
                + GS + "(k\x04\x00\x31\x41\x32\x00"
                + GS + "(k\x03\x00\x31\x43" + (char)pModulo
                + GS + "(k\x03\x00\x31\x45\x30"
                + GS + "(k" + (char)(tamanho % 256) + (char)(tamanho / 256) + "\x31\x50\x30";
            string imprimir = GS + "(k\x03\x00\x31\x51\x30" + ESC + "a\x00\n";

            byte[] inicio = Encoding.GetEncoding(28591).GetBytes(comandos);
            byte[] fim = Encoding.GetEncoding(28591).GetBytes(imprimir);
            byte[] tudo = new byte[inicio.Length + dados.Length + fim.Length];
            inicio.CopyTo(tudo, 0);
            dados.CopyTo(tudo, inicio.Length);
            fim.CopyTo(tudo, inicio.Length + dados.Length);
            Enviar(tudo);
        }

        /// <summary>
        /// Code 128 in character set B (GS k 73), 80 dots high, human-readable text below.
        /// </summary>
        public override void ImprimirCodigoBarras128(string pConteudoCodigoBarras)
        {
            string dados = "{B" + pConteudoCodigoBarras;
            Enviar(GS + "h\x50" + GS + "H\x02" + GS + "k\x49" + (char)dados.Length + dados + "\n");
        }

        /// <summary>
        /// A report is printed through the Windows spooler, on the printer Config.NomeImpressora.
        /// </summary>
        public override void ImprimirReport(ReportViewer pReport)
        {
            double largura = Config.LarguraImpressaoSpooler == EnumLarguraImpressaoSpooler.mm58 ? 5.8 : 8;

            using (ClsPrintReportUtils documento = new ClsPrintReportUtils(pReport, Config.NomeImpressora, 29.7, largura, 0, 0, 0, 0))
            {
                documento.ImprimirReport(null);
            }
        }

        public override void AcionarGuilhotina()
        {
            try
            {
                Enviar("\n\n\n" + GUILHOTINA);
            }
            catch (Exception ex)
            {
                throw new ExcAcionarGuilhotina(ex.Message);
            }
        }

        public override string GetTextoCondensado(string pTexto)
        {
            return "<c>" + pTexto + "</c>";
        }

        public override string GetTextoDuplaAltura(string pTexto)
        {
            return "<da>" + pTexto + "</da>";
        }

        public override string GetTextoNegrito(string pTexto)
        {
            return "<b>" + pTexto + "</b>";
        }

        public override int GetLargutaTextoCondensado()
        {
            return Config.LarguraCondensada;
        }

        public override void AbrirGaveta()
        {
            try
            {
                Enviar(GAVETA);
            }
            catch (Exception ex)
            {
                throw new ExcAbrirGaveta(ex.Message);
            }
        }
    }
}
