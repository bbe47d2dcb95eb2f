/*
 * Drives a receipt printer installed in Windows through the print spooler. Text, QR codes and
 * barcodes either print at once or, between NovoDocumento and FinalizarDocumento, build up in one
 * ClsPrintDocumentUtils held in _document and print together at the end. Whether _document is set
 * picks that path and also decides whether the condensed and bold helpers add markup tags. Reports
 * and the drawer use NomeImpressora, while text and documents use NomeImpressoraSomenteTexto, the
 * only name Configurar checks.
 */
using Microsoft.Reporting.WinForms;
using FenvoVex.Extensions;
using ZalteLix.Config;
using ZalteLix.Utils;
using ZalteLix.Utils.Enums;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Printing;

namespace ZalteLix.ImpressoraNaoFiscal.Impressoras
{
    public class ClsImpressoraWindows : ClsImpressoraNaoFiscal
    {

        #region Tags textos

        /// <summary>
        /// Markup pairs that the GetTexto helpers wrap around text. Each opening tag has a matching
        /// closing tag, so changing one means changing its pair.
        /// </summary>
        public const string TAG_ABERTURA_IMPRESSAO_DUPLA_ALTURA = "<da>";
        public const string TAG_FECHAMENTO_IMPRESSAO_DUPLA_ALTURA = "</da>";

        public const string TAG_ABERTURA_IMPRESSAO_CONDENSADA = "<c>";
        public const string TAG_FECHAMENTO_IMPRESSAO_CONDENSADA = "</c>";

        public const string TAG_ABERTURA_IMPRESSAO_NEGRITO = "<b>";
        public const string TAG_FECHAMENTO_IMPRESSAO_NEGRITO = "</b>";

        #endregion

        //ASSUMIDO POR PROBLEMAS (BRKs) EM IMPRESSORAS WINDOWS THERMICS, 
        //NÃO É POSSVIEL CONTROLAR O TÉRMINO CORRETO DAS IMPRESSÕES 100% DE ACORDO 
        //COM AS INFORMAÇÕES DO WINDOWS UTILIZADAS PELO CONTROLE.

        private ClsPrintDocumentUtils _document;
        [Obsolete("(08/11/2017) Carlos/Marcos: Não conseguimos fazer funcionar 100% o controle da fila do Windows. O último problema encontrado foi que os objetos utilizados para tratar a fila não retornam os valores atualizados em alguns casos aleatórios.", false)]
        public const int TIMEOUT_FILA_TRAVADA = 15000;
        [Obsolete("(08/11/2017) Carlos/Marcos: Não conseguimos fazer funcionar 100% o controle da fila do Windows. O último problema encontrado foi que os objetos utilizados para tratar a fila não retornam os valores atualizados em alguns casos aleatórios.", false)]
        public const int TIMEOUT_CONFIRMACAO_IMPRESSAO = 30000;

        public ClsImpressoraWindows(IConfigImpressoraNaoFiscal pConfig)
            : base(pConfig)
        {
        }

        /// <summary>
        /// Only validates. Nothing is opened until NovoDocumento or a direct print call.
        /// </summary>
        public override void Configurar()
        {
            ValidarConfig();
        }

        private void ValidarConfig()
        {
            // Null, empty and whitespace-only names all fail, and the message reads "Erro
            // Impressora Nao Fiscal. Problema ao iniciar impressora não fiscal: Impressora não
            // configurada."
            if (string.IsNullOrWhiteSpace(Config.NomeImpressoraSomenteTexto))
            {
                throw new ExcImpressoraNaoIniciada("Impressora não configurada.");
            }
        }

        public override void NovoDocumento()
        {
            // Overwrites any document already open without printing it, so call FinalizarDocumento
            // first to keep its contents.
            _document = new ClsPrintDocumentUtils()
                            {
                                NomeImpressora = Config.NomeImpressoraSomenteTexto,
                                TamanhoFonte = Config.TamanhoFonte
                            };
        }

        public override void FinalizarDocumento()
        {
            // Needs a prior NovoDocumento, because with _document null this throws
            // NullReferenceException.
            _document.Imprimir();

            // Clearing _document sends later calls back to the immediate-print paths.
            _document = null;
        }

        public override void ImprimirTexto(string pTexto)
        {
            if (_document == null)
            {
                // With no open document the text becomes its own job: the text, a line break,
                // Separador('-') and another line break, printed at GetTamanho() size. For
                // example, Medio prints at 9f.
                ClsPrintTextUtils documento = new ClsPrintTextUtils(
                    pTexto + "\r\n" + Separador('-') + "\r\n",
                    Config.NomeImpressoraSomenteTexto, Config.TamanhoFonte.GetTamanho());

                documento.ImprimirTexto(null);

                documento.Dispose();

                return;
            }

            // Float division. With ClsConfigImpressoraWindows, LarguraCondensada returns Largura,
            // so 48/48 gives 1. A zero LarguraCondensada gives Infinity or NaN rather than an
            // exception.
            float fator = (float)Config.Largura / (float)Config.LarguraCondensada;

            _document.AddTexto(pTexto, fator);
        }

        public override void ImprimirQRCode(string pConteudoQRCode, int pModulo)
        {
            // QR codes only go into an open document. Outside one, the call returns without
            // printing.
            if (_document == null)
            {
                return;
            }

            // pModulo is not read, and the image size is fixed at 170 by 170.
            Bitmap qrCodeBmp = pConteudoQRCode.ToQrCodeBitmap(170, 170);

            _document.AddImagem(qrCodeBmp, null, null, EnumAlinhamentoImagem.Centro);
        }

        public override void ImprimirCodigoBarras128(string pConteudoCodigoBarras)
        {
            // Like the QR code, the barcode is skipped when no document is open.
            if (_document == null)
            {
                return;
            }

            // GerarCodigoBarras128BmpTemp builds the image. It is then added left-aligned, with
            // null and 40 as AddImagem's second and third arguments.
            Bitmap imagemCodigoBarras = GerarCodigoBarras128BmpTemp(pConteudoCodigoBarras);

            _document.AddImagem(imagemCodigoBarras, null, 40, EnumAlinhamentoImagem.Esquerda);
        }

        public override void ImprimirReport(ReportViewer pReport)
        {
            double largura = 0;

            // The millimetre width is divided by ten: mm80 gives 8 and mm58 gives 5.8. A null
            // setting falls into default and throws before anything prints.
            switch (Config.LarguraImpressaoSpooler)
            {
                case EnumLarguraImpressaoSpooler.mm80:
                    largura = 8;
                    break;
                case EnumLarguraImpressaoSpooler.mm58:
                    largura = 5.8;
                    break;
                default:
                    throw new Exception("Configuração de largura para a impressão spooler não configurada.");
            }

            // Reports go to NomeImpressora, not the text-only printer, with 29.7, the chosen width
            // and four zeros passed as they stand.
            ClsPrintReportUtils documento = new ClsPrintReportUtils(pReport, Config.NomeImpressora, 29.7, largura, 0, 0, 0, 0);

            documento.ImprimirReport(null);

            // Each report call creates and disposes its own ClsPrintReportUtils, so nothing
            // carries over between reports.
            documento.Dispose();
        }

        /// <summary>
        /// No cut command is sent, so the call returns without effect.
        /// </summary>
        public override void AcionarGuilhotina()
        {
        }

        /// <summary>
        /// Returns the text unchanged when no document is open. Inside a document, "x" becomes
        /// "&lt;c&gt;x&lt;/c&gt;".
        /// </summary>
        public override string GetTextoCondensado(string pTexto)
        {
            if (_document == null)
            {
                return pTexto;
            }

            return TAG_ABERTURA_IMPRESSAO_CONDENSADA + pTexto + TAG_FECHAMENTO_IMPRESSAO_CONDENSADA;
        }

        /// <summary>
        /// Unlike the condensed and bold helpers, this always wraps, so "Total" becomes
        /// "&lt;da&gt;Total&lt;/da&gt;".
        /// </summary>
        public override string GetTextoDuplaAltura(string pTexto)
        {
            //Este método se faz necessário porque mesmo não existindo o documento onde o texto será adcionado, a própria impressora termina de traduzir as tags
            return TAG_ABERTURA_IMPRESSAO_DUPLA_ALTURA + pTexto + TAG_FECHAMENTO_IMPRESSAO_DUPLA_ALTURA;
        }

        /// <summary>
        /// Same rule as the condensed helper: "x" becomes "&lt;b&gt;x&lt;/b&gt;" only while a
        /// document is open.
        /// </summary>
        public override string GetTextoNegrito(string pTexto)
        {
            if (_document == null)
            {
                return pTexto;
            }

            return TAG_ABERTURA_IMPRESSAO_NEGRITO + pTexto + TAG_FECHAMENTO_IMPRESSAO_NEGRITO;
        }

        public override int GetLargutaTextoCondensado()
        {
            // With ClsConfigImpressoraWindows this equals Largura.
            return Config.LarguraCondensada;
        }

        public override void AbrirGaveta()
        {
            try
            {
                // Sends three raw control strings, built from character codes, to NomeImpressora
                // in order, each as a separate call. A failure stops the remaining sends.
                ClsPrintRawUtils.SendStringToPrinter(Config.NomeImpressora, (Convert.ToChar(27).ToString() + Convert.ToChar(112).ToString() + Convert.ToChar(0).ToString() + Convert.ToChar(50).ToString() + Convert.ToChar(200).ToString()));
                ClsPrintRawUtils.SendStringToPrinter(Config.NomeImpressora, ((Convert.ToChar(27).ToString() + Convert.ToChar(118).ToString()) + Convert.ToChar(60).ToString()));
                ClsPrintRawUtils.SendStringToPrinter(Config.NomeImpressora, (Convert.ToChar(10).ToString() + Convert.ToChar(14).ToString() + Convert.ToChar(1).ToString() + Convert.ToChar(0).ToString() + Convert.ToChar(5).ToString()));
            }
            catch (Exception ex)
            {
                // Only the original message is kept, so callers see it prefixed with the drawer
                // and non-fiscal printer texts.
                throw new ExcAbrirGaveta(ex.Message);
            }
        }

        public override void ImprimirTexto_SAT(string texto, EnumTipoImpressaoCFeSat tipo, bool completoOuSimplificado = true)
        {
            throw new NotImplementedException();
        }

        [Obsolete("(08/11/2017) Carlos/Marcos: Não conseguimos fazer funcionar 100% o controle da fila do Windows. O último problema encontrado foi que os objetos utilizados para tratar a fila não retornam os valores atualizados em alguns casos aleatórios.", true)]
        private void ConfirmaImpressao(string pNomeImpressora, string pNomeDocumento)
        {
            //Tornado obsoleto .... não faz mais sentido esse método visto o comentário de BRKs feitos acima

            PrintSystemJobInfo impressaoDocumento;
            DateTime tempoDeProcurar = DateTime.Now;
            DateTime ultimaImpressao = DateTime.Now;
            bool impressaoConfirmada = false;
            bool HouveErroAnterior = false;
            int posicaoDeBarra = pNomeImpressora.LastIndexOf("\\");
            PrintQueue fila = null;

            if (posicaoDeBarra >= 0)
            {
                PrintServer serv = new PrintServer(pNomeImpressora.Substring(0, posicaoDeBarra));

                fila = serv.GetPrintQueue(pNomeImpressora.Substring(posicaoDeBarra + 1, pNomeImpressora.Length - posicaoDeBarra - 1));
            }
            else
            {
                LocalPrintServer serv = new LocalPrintServer();

                fila = serv.GetPrintQueue(pNomeImpressora);
            }

            do
            {
                fila.Refresh();

                impressaoDocumento = fila.GetPrintJobInfoCollection().FirstOrDefault(it => it.Name == pNomeDocumento);

                if ((impressaoDocumento == null) || ((impressaoDocumento.JobStatus & PrintJobStatus.Completed) == PrintJobStatus.Completed))
                {
                    impressaoConfirmada = true;
                }
                else
                {
                    List<PrintSystemJobInfo> todos = fila.GetPrintJobInfoCollection().Where(it => it.PositionInPrintQueue < impressaoDocumento.PositionInPrintQueue).ToList();

                    foreach (PrintSystemJobInfo teste in todos)
                    {
                        if ((teste.JobStatus & PrintJobStatus.Error) == PrintJobStatus.Error ||
                            (teste.JobStatus & PrintJobStatus.Retained) == PrintJobStatus.Retained ||
                            (teste.JobStatus & PrintJobStatus.Blocked) == PrintJobStatus.Blocked ||
                            (teste.JobStatus & PrintJobStatus.UserIntervention) == PrintJobStatus.UserIntervention ||
                            (teste.JobStatus & PrintJobStatus.Offline) == PrintJobStatus.Offline)
                        {
                            HouveErroAnterior = true;

                            break;
                        }
                    }

                    if ((todos.Count > 0) && (!HouveErroAnterior))
                    {
                        ultimaImpressao = DateTime.Now;
                    }
                    else if (((impressaoDocumento.JobStatus & PrintJobStatus.Printing) == PrintJobStatus.Printing) &&
                            ((impressaoDocumento.JobStatus & PrintJobStatus.Error) != PrintJobStatus.Error) &&
                            ((impressaoDocumento.JobStatus & PrintJobStatus.Retained) != PrintJobStatus.Retained) &&
                            ((impressaoDocumento.JobStatus & PrintJobStatus.Blocked) != PrintJobStatus.Blocked) &&
                            ((impressaoDocumento.JobStatus & PrintJobStatus.UserIntervention) != PrintJobStatus.UserIntervention) &&
                            ((impressaoDocumento.JobStatus & PrintJobStatus.Offline) != PrintJobStatus.Offline))
                    {
                        ultimaImpressao = DateTime.Now;
                    }
                }

                if (impressaoConfirmada)
                {
                    break;
                }
                else
                {
                    if (DateTime.Now.Subtract(ultimaImpressao).TotalMilliseconds > TIMEOUT_FILA_TRAVADA)
                    {
                        break;
                    }

                    if (DateTime.Now.Subtract(tempoDeProcurar).TotalMilliseconds > TIMEOUT_CONFIRMACAO_IMPRESSAO)
                    {
                        break;
                    }
                }
            } while (true);

            if (!impressaoConfirmada)
            {
                impressaoDocumento.Cancel();
                throw new ExcTempoExcedido();
            }
        }
    }
}
