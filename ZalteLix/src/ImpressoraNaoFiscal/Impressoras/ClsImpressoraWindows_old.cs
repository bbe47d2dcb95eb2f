using Microsoft.Reporting.WinForms;
using ZalteLix.Config;
using ZalteLix.Utils;
using System;

namespace ZalteLix.ImpressoraNaoFiscal.Impressoras
{
    public class ClsImpressoraWindows_old : ClsImpressoraNaoFiscal
    {
        public const string TAG_ABERTURA_IMPRESSAO_DUPLA_ALTURA = "<da>";
        public const string TAG_FECHAMENTO_IMPRESSAO_DUPLA_ALTURA = "</da>";

        /// <summary>
        /// Neither timeout is read anywhere in this class.
        /// </summary>
        [Obsolete("(08/11/2017) Ana/Bruno: Não conseguimos fazer funcionar 100% o controle da fila do Windows. O último problema encontrado foi que os objetos utilizados para tratar a fila não retornam os valores atualizados em alguns casos aleatórios.")]
        public const int TIMEOUT_FILA_TRAVADA = 15000;
        [Obsolete("(08/11/2017) Ana/Bruno: Não conseguimos fazer funcionar 100% o controle da fila do Windows. O último problema encontrado foi que os objetos utilizados para tratar a fila não retornam os valores atualizados em alguns casos aleatórios.")]
        public const int TIMEOUT_CONFIRMACAO_IMPRESSAO = 30000;

        public ClsImpressoraWindows_old(IConfigImpressoraNaoFiscal pConfig) : base(pConfig)
        {

        }


        public override void Configurar()
        {
            ValidarConfig();
        }

        private void ValidarConfig()
        {
            // Only the text printer name is checked; NomeImpressora, used by reports and the
            // drawer, is not.
            if (string.IsNullOrWhiteSpace(Config.NomeImpressoraSomenteTexto))
            {
                throw new ExcImpressoraNaoIniciada("Impressora não configurada.");
            }
        }

        public override void ImprimirTexto(string pTexto)
        {
            // The text is always followed by a line break, the separator and another break, e.g.
            // "ABC" becomes "ABC\r\n" + Separador() + "\r\n".
            ClsPrintTextUtils lPrint = new ClsPrintTextUtils(pTexto + "\r\n" + Separador() + "\r\n", Config.NomeImpressoraSomenteTexto, Config.TamanhoFonte.GetTamanho());

            lPrint.ImprimirTexto();

            lPrint.Dispose();
        }

        public override void ImprimirQRCode(string pConteudoQRCode, int pModulo)
        {
            //O método de impressão de QRCode ainda não funciona corretamente na impressora NetPrinter
            //Porém é possível imprimir o valor direto pela página a qual fornece o QRCode, portanto, não é necessário realizar
            //a impressão por aqui, utilizar o servidor de impressão..
        }

        /// <summary>
        /// Code 128 printing does nothing here and raises no error, the same as QR code and cut.
        /// </summary>
        public override void ImprimirCodigoBarras128(string pConteudoCodigoBarras)
        {
        }

        public override void ImprimirReport(ReportViewer pReport)
        {
            double lLarguraPapelCodigoBarras = 0;

            // The paper width passed on is the enum's millimetres divided by ten: mm80 gives 8,
            // mm58 gives 5.8.
            switch (Config.LarguraImpressaoSpooler)
            {
                case EnumLarguraImpressaoSpooler.mm80:
                    lLarguraPapelCodigoBarras = 8;
                    break;
                case EnumLarguraImpressaoSpooler.mm58:
                    lLarguraPapelCodigoBarras = 5.8;
                    break;
                // A null or unknown width throws before anything is sent to the printer.
                case null:
                default:
                    throw new Exception("Configuração de largura para a impressão spooler não configurada.");
            }


            ClsPrintReportUtils lPrint = new ClsPrintReportUtils(pReport, Config.NomeImpressora, 29.7, lLarguraPapelCodigoBarras);

            lPrint.ImprimirReport();

            lPrint.Dispose();
        }

        public override void AcionarGuilhotina()
        {
        }

        #region Ajustes de tipo de texto
        public override string GetTextoCondensado(string pTexto)
        {
            return pTexto;//Texto condensado não está sendo utilizado nas impressões de Windows por enquanto..
        }

        /// <summary>
        /// Double height is marked with tags, not printer bytes: "Total" becomes
        /// "&lt;da&gt;Total&lt;/da&gt;".
        /// </summary>
        public override string GetTextoDuplaAltura(string pTexto)
        {
            return TAG_ABERTURA_IMPRESSAO_DUPLA_ALTURA + pTexto + TAG_FECHAMENTO_IMPRESSAO_DUPLA_ALTURA;
        }

        public override string GetTextoNegrito(string pTexto)
        {
            return pTexto;//Texto em negrito é muito fraco nesse tipo de impressão, não está sendo utilizado no momento..
        }
        #endregion

        public override int GetLargutaTextoCondensado()
        {
            return Config.LarguraCondensada;
        }

        /// <summary>
        /// Keep the three sends separate and in this order; per the comment below, the drawer does
        /// not open without the second one.
        /// </summary>
        public override void AbrirGaveta()
        {
            //esta documentado da seguinte maneira

            // 1B  = esc   = inicio da sequencia
            // 70  = p     = pulso do gaveteiro
            // 00  = m     = gaveteiro indicado, considerando 0 para 1º gaveta e 1 para 2ª gaveta
            // 32  = t1    = tempo de desligamento do pulso vai de 00 - FF (hexadecimal)
            // C8  = t2    = tempo total de duracao do pulso comeco n ligar + tempo de desligar
            // 0A  = LF    = caracter de finalizacao da sequencia
            // 0E  = SO

            try
            {
                //chama abertura de gaveta
                ClsPrintRawUtils.SendStringToPrinter(Config.NomeImpressora, Convert.ToChar(27).ToString() + Convert.ToChar(112) + Convert.ToChar(0/*Gaveta 1*/) + Convert.ToChar(50) + Convert.ToChar(200));

                //agora não lembro o comando para ajustar a dupla altura, mas surte efeito, sem isso a máquina não abre a gaveta..
                ClsPrintRawUtils.SendStringToPrinter(Config.NomeImpressora, Convert.ToChar(27).ToString() + Convert.ToChar(118) + Convert.ToChar(60));

                //fecha a gaveta
                ClsPrintRawUtils.SendStringToPrinter(Config.NomeImpressora, $"{Convert.ToChar(10)}{Convert.ToChar(14)}{Convert.ToChar(1)}{Convert.ToChar(0)}{Convert.ToChar(5)}");
            }
            catch (Exception lEx)
            {
                // Only the message is kept in ExcAbrirGaveta; the original exception is not
                // attached.
                throw new ExcAbrirGaveta(lEx.Message);
            }
        }
    }
}
