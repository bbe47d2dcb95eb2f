/*
 * Prints an NFC-e DANFE as plain text on a non-fiscal printer and emails the DANFE as a PDF,
 * together with the authorization or cancellation XML, to the recipient. It also holds helpers for
 * the note: filling e-mail placeholders, clearing the recipient, a cached lookup of the delivery
 * address, choosing the destination of the operation, checks before cancelling, and loading notes
 * by id or by origin. When ClsNFeFull_OnUpdatedSituacao runs for an authorized or cancelled note
 * and automatic sending is on, it calls EnviarEmail on a BackgroundWorker. EnviarEmail writes the
 * XML under ClsConfigEmail.LocalArquivos, renders the report to PDF in that folder, fills subject
 * and body through FormataTextoEmailAutomatico, and sends over SMTP with SSL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Npgsql;
using FenvoVex;
using FenvoVex.Componentes.Controles.Endereco;
using FenvoVex.Utils;
using ZalteLix.ImpressoraNaoFiscal;
using GarriLor.Administrativo.Parametrizacoes.ConfigEmail;
using GarriLor.NFe.Danfe;
using GarriLor.NFe.EventosNFe;
using GarriLor.NotaFiscal;

namespace GarriLor.NFe
{
    public abstract partial class ClsNFeFull : ClsNFe, INFe, IEventoNFeOwner
    {
        /// <summary>
        /// Builds the receipt text in StringBuilders and sends it to the printer in three parts:
        /// header and items, then the QR code, then an optional footer, then the paper is cut.
        /// pDanfeNFCeResumido drops the item list, but only for a note that is not a pending
        /// contingency emission.
        /// </summary>
        private void ImprimeDanfeNFCeTexto(ClsImpressoraNaoFiscal impressoraNaoFiscal, bool pDanfeNFCeResumido = false)
        {
            // Guard: only NFC-e notes have this text layout; NF-e goes through the report forms in
            // EnviarEmail.
            if (this.Modelo != EnumModeloNF.NFCe)
                throw new Exception("O DANFE NFC-e não pode ser impresso porque a nota fiscal não é uma NFC-e.");

            // Offline notes may be printed as well as authorized ones, so contingency receipts can
            // be handed out before authorization arrives.
            if (this.Situacao != SituacaoNFe.Autorizada && this.Situacao != SituacaoNFe.Offline)
                throw new Exception("O DANFE não pode ser impresso porque a nota fiscal está '" + SituacaoNFeString + "'.");

            // A contingency note still pending authorization prints twice (pass 1 for the
            // consumer, pass 2 for the company, see the footer label); otherwise one copy.
            int lQtdImpressoes = this.EmissaoEmContingenciaSituacaoNaoAutorizada ? 2 : 1;
            ClsNFeFull lNFe = this;
            for (int lIndice = 1; lIndice <= lQtdImpressoes; lIndice++)
            {
                // A new builder is made on each pass, so the second copy does not repeat the first
                // one's text.
                StringBuilder lSBTextoCabecalho = new StringBuilder();
                lSBTextoCabecalho.AppendLine(impressoraNaoFiscal.AlinharCentro(string.Format("CNPJ: {0} {1}", ClsStatica.FormatarCNPJ(lNFe.CNPJEmitente), lNFe.RazaoSocialEmitente), 0, true, true, false, false));
                lSBTextoCabecalho.AppendLine(impressoraNaoFiscal.AlinharCentro(lNFe.EnderecoCompletoEmitente, 0, true, true, false, false));
                lSBTextoCabecalho.AppendLine(impressoraNaoFiscal.AlinharCentro("Documento Auxiliar da Nota Fiscal de Consumidor Eletrônica", 0, true, true, false, false));
                // The contingency warning appears both here in the header and again near the
                // access key further down.
                if (this.EmissaoEmContingenciaSituacaoNaoAutorizada)
                {
                    lSBTextoCabecalho.AppendLine();
                    lSBTextoCabecalho.AppendLine(impressoraNaoFiscal.AlinharCentro("EMITIDA EM CONTINGÊNCIA", 0, true, true, false, false));
                    lSBTextoCabecalho.AppendLine(impressoraNaoFiscal.AlinharCentro("Pendente de autorização", 0, true, true, false, false));
                }
                lSBTextoCabecalho.AppendLine(impressoraNaoFiscal.Separador('-'));

                // The full item list is forced for pending contingency notes even when the
                // summarized DANFE is asked for.
                if (this.EmissaoEmContingenciaSituacaoNaoAutorizada || !pDanfeNFCeResumido)
                {
                    // Condensed line width above 45 characters is taken as the 80mm layout with
                    // one line per item; otherwise the 58mm layout uses two lines per item. In
                    // every AlinharValores call in this method the column widths of a row add up
                    // to 100.
                    if (impressoraNaoFiscal.GetLargutaTextoCondensado() > 45)
                    {
                        //Impressora 80mm
                        lSBTextoCabecalho.AppendLine(impressoraNaoFiscal.AlinharValores(new ClsValorTabelado[] {
                        new ClsValorTabelado("Código Descrição", 54, HorizontalAlignment.Left),
                        new ClsValorTabelado("Qtde", 10, HorizontalAlignment.Right),
                        new ClsValorTabelado("Un", 8, HorizontalAlignment.Left),
                        new ClsValorTabelado("Vl Unit", 15, HorizontalAlignment.Right),
                        new ClsValorTabelado("Vl Tot", 13, HorizontalAlignment.Right)}, ' ', true, false));
                        lSBTextoCabecalho.AppendLine(impressoraNaoFiscal.Separador('='));

                        // ItensDanfe is the item list printed here, while the total count printed
                        // below comes from QuantidadeItens.
                        foreach (INFeItens item in lNFe.ItensDanfe)
                        {
                            string lCodigoDescricao = string.Format("{0} {1}", item.Codigo, item.Descricao);
                            // The quantity, unit and prices are joined with two spaces and kept
                            // whole; only the code and description part is cut to fit what is
                            // left.
                            string lResto = string.Format("{0}  {1}  {2}  {3}", item.QtdComercial, item.UnidComercial, item.ValorUnitBruto.ToString("0.00"), item.ValorTotalBruto.ToString("0.00"));
                            // Worked example: width 64 and rest "2  UN  10.00  20.00" (19 chars)
                            // gives 64 - 19 - 1 = 44, so code+description is padded to 64 then cut
                            // to 44, and with the joining space the line is exactly 64. The rest
                            // must be shorter than the width, or Substring gets a negative length
                            // and throws.
                            lCodigoDescricao = lCodigoDescricao.PadRight(impressoraNaoFiscal.GetLargutaTextoCondensado(), ' ').Substring(0, impressoraNaoFiscal.GetLargutaTextoCondensado() - lResto.Length - 1);
                            lSBTextoCabecalho.AppendLine(impressoraNaoFiscal.AlinharEsquerda(lCodigoDescricao + " " + lResto, 0, false, true, false, false, 0));
                            // A per-item discount gets its own indented line under the item, in
                            // both layouts.
                            if (item.ValorDescontoReais > 0)
                                lSBTextoCabecalho.AppendLine(impressoraNaoFiscal.AlinharValores(new[] {
                                    new ClsValorTabelado("   desconto", 30, HorizontalAlignment.Left),
                                    new ClsValorTabelado(item.ValorDescontoReais.ToString("0.00"), 70, HorizontalAlignment.Right)}, ' ', true, false));
                        }
                    }
                    else
                    {
                        //Impressora 58mm
                        lSBTextoCabecalho.AppendLine(impressoraNaoFiscal.AlinharEsquerda("Código Descrição", 0, false, false, false, false, 0));
                        // On 58mm the empty third column holds the "X" placed between unit and
                        // unit price on each item line.
                        lSBTextoCabecalho.AppendLine(impressoraNaoFiscal.AlinharValores(new ClsValorTabelado[] {
                            new ClsValorTabelado("Qtde", 20, HorizontalAlignment.Left),
                            new ClsValorTabelado("Un", 10, HorizontalAlignment.Left),
                            new ClsValorTabelado("", 10, HorizontalAlignment.Center),
                            new ClsValorTabelado("Vl Unit", 30, HorizontalAlignment.Right),
                            new ClsValorTabelado("Vl Tot", 30, HorizontalAlignment.Right)}, ' ', true, false));
                        lSBTextoCabecalho.AppendLine(impressoraNaoFiscal.Separador('='));

                        foreach (INFeItens item in lNFe.ItensDanfe)
                        {
                            lSBTextoCabecalho.AppendLine(impressoraNaoFiscal.AlinharEsquerda(string.Format("{0} {1}", item.Codigo, item.Descricao), 0, false, true, false, false, 0));
                            lSBTextoCabecalho.AppendLine(impressoraNaoFiscal.AlinharValores(new[] {
                                new ClsValorTabelado(item.QtdComercial.ToString(), 20, HorizontalAlignment.Left),
                                new ClsValorTabelado(item.UnidComercial, 10, HorizontalAlignment.Left),
                                new ClsValorTabelado("X", 10, HorizontalAlignment.Center),
                                new ClsValorTabelado(item.ValorUnitBruto.ToString("0.00"), 30, HorizontalAlignment.Right),
                                new ClsValorTabelado(item.ValorTotalBruto.ToString("0.00"), 30, HorizontalAlignment.Right)}, ' ', true, false));
                            if (item.ValorDescontoReais > 0)
                                lSBTextoCabecalho.AppendLine(impressoraNaoFiscal.AlinharValores(new[] {
                                    new ClsValorTabelado("   desconto", 30, HorizontalAlignment.Left),
                                    new ClsValorTabelado(item.ValorDescontoReais.ToString("0.00"), 70, HorizontalAlignment.Right)}, ' ', true, false));
                        }
                    }
                    // Closes the item block; it is printed only when the item list was printed.
                    lSBTextoCabecalho.AppendLine(impressoraNaoFiscal.Separador('-'));
                }
                // Totals are printed whether or not the item list was printed.
                lSBTextoCabecalho.AppendLine(impressoraNaoFiscal.AlinharValores(new[] {
                        new ClsValorTabelado("Qtd. total de itens", 70, HorizontalAlignment.Left),
                        new ClsValorTabelado(lNFe.QuantidadeItens.ToString(), 30, HorizontalAlignment.Right)}, ' ', false, false));
                // Valor Total is the gross value (ValorBruto); the amount due is printed only if
                // it differs.
                lSBTextoCabecalho.AppendLine(impressoraNaoFiscal.AlinharValores(new[] {
                        new ClsValorTabelado("Valor Total R$", 70, HorizontalAlignment.Left),
                        new ClsValorTabelado(lNFe.ValorBruto.ToString("0.00"), 30, HorizontalAlignment.Right)}, ' ', false, false));

                // Only when gross and net differ are the adjustment and the amount due printed.
                if (lNFe.ValorBruto != lNFe.ValorTotal)
                {
                    // Net adjustment: freight + insurance + other charges - discount. Example: 5 +
                    // 0 + 2 - 10 = -3, labelled "Descontos R$" and printed as -3.00 with its sign.
                    decimal lAcrescimoDesconto = lNFe.ValorFrete + lNFe.ValorSeguro + lNFe.ValorOutrasDespesas - lNFe.ValorDesconto;
                    // Only a positive sum is called an increase; zero or negative is labelled as
                    // discounts.
                    string lTextoAcrescimoDesconto = lAcrescimoDesconto > 0 ? "Acréscimos R$" : "Descontos R$";
                    lSBTextoCabecalho.AppendLine(impressoraNaoFiscal.AlinharValores(new[] {
                        new ClsValorTabelado(lTextoAcrescimoDesconto, 70, HorizontalAlignment.Left),
                        new ClsValorTabelado(lAcrescimoDesconto.ToString("0.00"), 30, HorizontalAlignment.Right)}, ' ', false, false));
                    lSBTextoCabecalho.AppendLine(impressoraNaoFiscal.AlinharValores(new[] {
                        new ClsValorTabelado("Valor a Pagar R$", 70, HorizontalAlignment.Left),
                        new ClsValorTabelado(lNFe.ValorTotal.ToString("0.00"), 30, HorizontalAlignment.Right)}, ' ', false, false));
                }

                // The payment block, header and one line per payment, is skipped when there are no
                // payments.
                if (lNFe.FormasPagamentoNFCe.Count > 0)
                {
                    lSBTextoCabecalho.AppendLine(impressoraNaoFiscal.AlinharValores(new[] {
                        new ClsValorTabelado("Forma de Pagamento", 60, HorizontalAlignment.Left),
                        new ClsValorTabelado("Valor Pago", 40, HorizontalAlignment.Right)}, ' ', false, false));
                    foreach (IFormaPagamento formasPagamento in lNFe.NFCeFormasPagamento)
                    {
                        lSBTextoCabecalho.AppendLine(impressoraNaoFiscal.AlinharValores(new[] {
                            new ClsValorTabelado(formasPagamento.FormaPagamentoDisplay, 70, HorizontalAlignment.Left),
                            new ClsValorTabelado(formasPagamento.Valor.ToString("0.00"), 30, HorizontalAlignment.Right)}, ' ', false, false));
                    }
                }

                // Change is what was paid minus the amount due. Example: payments of 50.00 on a
                // total of 42.30 print "Troco R$ 7.70"; nothing is printed when the payments do
                // not exceed the total.
                if (lNFe.NFCeFormasPagamento.Sum(it => it.Valor) > lNFe.ValorTotal)
                {
                    lSBTextoCabecalho.AppendLine(impressoraNaoFiscal.AlinharValores(new[] {
                        new ClsValorTabelado("Troco R$", 60, HorizontalAlignment.Left),
                        new ClsValorTabelado((lNFe.NFCeFormasPagamento.Sum(it => it.Valor) - lNFe.ValorTotal).ToString("0.00"), 40, HorizontalAlignment.Right)}, ' ', false, false));
                }
                lSBTextoCabecalho.AppendLine(impressoraNaoFiscal.Separador('-'));

                lSBTextoCabecalho.AppendLine(impressoraNaoFiscal.AlinharCentro(
                    string.Format("Consulte pela Chave de Acesso em", lNFe.EnderecoConsultaNFCe), 0, true, true, false, false));
                lSBTextoCabecalho.AppendLine(impressoraNaoFiscal.AlinharCentro(
                    lNFe.EnderecoConsultaNFCe, 0, true, true, false, false));
                lSBTextoCabecalho.AppendLine(impressoraNaoFiscal.AlinharCentro(
                    lNFe.ChaveAcessoFormatada, 0, true, true, false, false));

                lSBTextoCabecalho.AppendLine();
                // A missing recipient prints the anonymous consumer line instead of a CPF/CNPJ.
                if (lNFe.GetDestinatario() == null)
                {
                    lSBTextoCabecalho.AppendLine(impressoraNaoFiscal.AlinharCentro("CONSUMIDOR NÃO IDENTIFICADO", 0, false, false, false, false));
                }
                else
                {
                    // PessoaFisicaOuJuridica true selects the CPF label and CPF formatting; false
                    // selects CNPJ.
                    lSBTextoCabecalho.AppendLine(impressoraNaoFiscal.AlinharCentro(
                        string.Format("CONSUMIDOR {0}: {1} {2}",
                            lNFe.GetDestinatario().PessoaFisicaOuJuridica ? "CPF" : "CNPJ",
                            lNFe.GetDestinatario().PessoaFisicaOuJuridica ?
                                ClsStatica.FormatarCPF(lNFe.CpfCnpjDestinatario) :
                                ClsStatica.FormatarCNPJ(lNFe.CpfCnpjDestinatario),
                            lNFe.RazaoSocialDestinatario),
                        0, true, false, false, false));
                    // The address line is added only when the recipient's full address has text.
                    if (!string.IsNullOrWhiteSpace(lNFe.EnderecoCompletoDestinatario))
                        lSBTextoCabecalho.AppendLine(impressoraNaoFiscal.AlinharCentro("ENDEREÇO - " + lNFe.EnderecoCompletoDestinatario, 0, true, false, false, false));
                }

                lSBTextoCabecalho.AppendLine();
                // The via label is added only for pending contingency notes: pass 1 is "Via
                // consumidor", pass 2 "Via empresa".
                lSBTextoCabecalho.AppendLine(impressoraNaoFiscal.AlinharCentro(
                    string.Format("NFC-e nº {0} Série {1} {2}{3}",
                        lNFe.NumeroNFeDisplay, lNFe.Serie.ToString(), lNFe.DataEmissao.ToString(), 
                        EmissaoEmContingenciaSituacaoNaoAutorizada ? (lIndice == 1 ? " Via consumidor" : " Via empresa") : ""), 0, true, true, false, false));

                // Pending contingency notes have no protocol yet, so the warning takes the place
                // of the protocol and authorization date.
                if (this.EmissaoEmContingenciaSituacaoNaoAutorizada)
                {
                    lSBTextoCabecalho.AppendLine(impressoraNaoFiscal.AlinharCentro("EMITIDA EM CONTINGÊNCIA", 0, true, true, false, false));
                    lSBTextoCabecalho.AppendLine(impressoraNaoFiscal.AlinharCentro("Pendente de autorização", 0, true, true, false, false));
                }
                else
                {
                    lSBTextoCabecalho.AppendLine(impressoraNaoFiscal.AlinharCentro(
                    string.Format("Protocolo de Autorização: {0}", lNFe.Protocolo.ToString()), 0, true, true, false, false));
                    lSBTextoCabecalho.AppendLine(impressoraNaoFiscal.AlinharCentro(
                        string.Format("Data de Autorização: {0}", lNFe.DhRec.ToString()), 0, true, true, false, false));
                }

                // Homologation (test environment) notes carry the no-fiscal-value line.
                if (lNFe.IsAmbienteHomologacao)
                {
                    lSBTextoCabecalho.AppendLine(impressoraNaoFiscal.AlinharCentro("EMITIDA EM AMBIENTE DE HOMOLOGAÇÃO - SEM VALOR FISCAL", 0, true, true, false, false));
                }
                if (!string.IsNullOrWhiteSpace(lNFe.InformacoesAdicionaisFisco))
                {
                    lSBTextoCabecalho.AppendLine(impressoraNaoFiscal.AlinharCentro(lNFe.InformacoesAdicionaisFisco, 0, true, true, false, false));
                }
                if (!string.IsNullOrWhiteSpace(lNFe.ReservadoAoFisco))
                {
                    lSBTextoCabecalho.AppendLine(impressoraNaoFiscal.AlinharCentro(lNFe.ReservadoAoFisco, 0, true, true, false, false));
                }

                // The header is sent before the QR code and the footer after it, so the QR code
                // prints between the two text parts.
                impressoraNaoFiscal.ImprimirTexto(lSBTextoCabecalho.ToString());
                impressoraNaoFiscal.ImprimirQRCode(lNFe.GetConteudoQRCode(), 4);

                // Footer starts with the total taxes line, so it is never empty; the Length check
                // below is therefore always true.
                StringBuilder lSBTextoRodape = new StringBuilder();
                lSBTextoRodape.AppendLine(impressoraNaoFiscal.AlinharEsquerda("Tributos Totais Incidentes (Lei Federal 12.741/2012) - R$" + lNFe.ValorTotalTributos.ToString("0.00"), 0, true, true, false, false, 0));
                if (!string.IsNullOrWhiteSpace(this.FonteValorTotalTributos))
                {
                    lSBTextoRodape.AppendLine(impressoraNaoFiscal.AlinharEsquerda(this.FonteValorTotalTributos, 0, true, true, false, false, 0));
                }
                if (!string.IsNullOrWhiteSpace(lNFe.DadosAdicionais2))
                {
                    lSBTextoRodape.AppendLine(impressoraNaoFiscal.AlinharEsquerda(lNFe.DadosAdicionais2, 0, true, true, false, false, 0));
                }
                // The delivery line uses EnderecoEntregaDisplay, but prints only when the
                // EnderecoEntrega object is set.
                if (lNFe.EnderecoEntrega != null)
                {
                    lSBTextoRodape.AppendLine(impressoraNaoFiscal.AlinharEsquerda(string.Format("Endereço de Entrega: {0}", lNFe.EnderecoEntregaDisplay), 0, true, false, false, false, 0));
                }
                if (!string.IsNullOrWhiteSpace(this.InformacoesAdicionaisForaDoXML))
                {
                    lSBTextoRodape.AppendLine(impressoraNaoFiscal.AlinharEsquerda(this.InformacoesAdicionaisForaDoXML, 0, true, false, false, false, 0));
                }

                if (lSBTextoRodape.Length > 0)
                    impressoraNaoFiscal.ImprimirTexto(lSBTextoRodape.ToString());

                // Cut at the end of each pass, so a contingency note comes out as two separate
                // receipts.
                impressoraNaoFiscal.AcionarGuilhotina();
            }
        }

        /// <summary>
        /// Returns false, with no file written and no mail sent, for any situation other than
        /// Autorizada or Cancelada; throws on missing configuration or recipient data; returns true
        /// after a send that did not throw. pDanfeNFCeResumido only affects the NFC-e report form.
        /// </summary>
        public bool EnviarEmail(bool pDanfeNFCeResumido)
        {
            // SMTP server, user and password must be non-empty and the port positive before
            // anything is exported.
            if (ClsNFeFramework.GetInstancia().GetDadosEmpresa().SmtpServer == null || ClsNFeFramework.GetInstancia().GetDadosEmpresa().SmtpServer.Length == 0
                || ClsNFeFramework.GetInstancia().GetDadosEmpresa().SmtpPassword == null || ClsNFeFramework.GetInstancia().GetDadosEmpresa().SmtpPassword.Length == 0
                || ClsNFeFramework.GetInstancia().GetDadosEmpresa().SmtpUser == null || ClsNFeFramework.GetInstancia().GetDadosEmpresa().SmtpUser.Length == 0
                || ClsNFeFramework.GetInstancia().GetDadosEmpresa().SmtpPort <= 0)
            {
                throw new Exception("Configuração para envio de e-mail automático não está completo.");
            }
            // A recipient record and a non-blank e-mail text are both required; the e-mail text
            // may hold several addresses.
            if (GetDestinatario() == null)
                throw new Exception("Destinatário não informado");
            if (EmailDestinatario == null || EmailDestinatario.Trim().Length == 0)
                throw new Exception("E-mail do destinatário não informado");
            // LocalArquivos is the folder where the XML, the PDF and the error log of the
            // automatic sending are written.
            if (ClsConfigEmail.GetInstancia().LocalArquivos == null || ClsConfigEmail.GetInstancia().LocalArquivos.Trim().Length == 0)
                throw new Exception("Local dos arquivos não foi configurado.");

            // The XML exported here, by situation, is the one attached later with the same file
            // name.
            if (Situacao == SituacaoNFe.Autorizada)
            {
                try
                {
                    ExportarNFe(ClsConfigEmail.GetInstancia().LocalArquivos + "\\" + GetNomeArquivoXmlNFe());
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            else if (Situacao == SituacaoNFe.Cancelada)
            {
                try
                {
                    ExportarCancelamento(ClsConfigEmail.GetInstancia().LocalArquivos + "\\" + GetNomeArquivoXmlCancelamento());
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            else
            {
                return false;
            }

            // The DANFE form is built through ClsUIThreadUtils.Run, since it is a WinForms form,
            // and its ReportViewer is then used only to render the report.
            ReportViewer lReportViewer = null;
            if (this.Modelo == EnumModeloNF.NFCe)
            {
                FrmDanfeNFCe frmDanfeNFCe = null;
                ClsUIThreadUtils.Run(delegate ()
                {
                    frmDanfeNFCe = new FrmDanfeNFCe(this, pDanfeNFCeResumido, false);
                });
                lReportViewer = frmDanfeNFCe.GetReportViewer();
            }
            else
            {
                FrmDanfe frm = null;
                ClsUIThreadUtils.Run(delegate ()
                {
                    frm = new FrmDanfe(this);
                });
                lReportViewer = frm.GetReportViewer();
            }

            // FileInfo.Exists is true only for a file, so a folder at LocalArquivos is left alone,
            // while a plain file with that exact path is deleted.
            FileInfo lFileInfoPastaArquivos = new FileInfo(ClsConfigEmail.GetInstancia().LocalArquivos);
            if (lFileInfoPastaArquivos.Exists)
                lFileInfoPastaArquivos.Delete();

            string mimetype;
            string encoding;
            string filenameExtension;
            string[] streamids;
            Warning[] warnings;

            // Renders the form's local report as PDF bytes; the out values are required by Render
            // but not used.
            byte[] bytes = lReportViewer.LocalReport.Render("PDF", null, out mimetype, out encoding, out filenameExtension, out streamids, out warnings);
            // FileMode.Create overwrites an earlier PDF for the same access key, so a resend
            // replaces the file.
            FileStream fs = new FileStream(ClsConfigEmail.GetInstancia().LocalArquivos + "\\DANFE - " + this.ChaveAcesso + ".pdf", FileMode.Create);
            fs.Write(bytes, 0, bytes.Length);
            fs.Close();

            SmtpClient lSmtpClient = new SmtpClient(ClsNFeFramework.GetInstancia().GetDadosEmpresa().SmtpServer, ClsNFeFramework.GetInstancia().GetDadosEmpresa().SmtpPort);
            lSmtpClient.Credentials = new NetworkCredential(ClsNFeFramework.GetInstancia().GetDadosEmpresa().SmtpUser, ClsNFeFramework.GetInstancia().GetDadosEmpresa().SmtpPassword);
            lSmtpClient.EnableSsl = true;

            // Addresses may be separated by ';' or ','. The first, trimmed, is the primary
            // recipient and the others are added as further To addresses.
            string[] lEmailsDestinatario = EmailDestinatario.Split(";,".ToCharArray());
            MailMessage mail = new MailMessage(ClsNFeFramework.GetInstancia().GetDadosEmpresa().SmtpUser, lEmailsDestinatario[0].Trim());

            try
            {
                for (int lIndice = 1; lIndice < lEmailsDestinatario.Length; lIndice++)
                    mail.To.Add(lEmailsDestinatario[lIndice]);
                // HTML body is needed because {url_consulta} is replaced with an anchor tag.
                mail.IsBodyHtml = true;

                // NFC-e and NF-e each have their own subject and message templates in
                // ClsConfigEmail.
                if (this.Modelo == EnumModeloNF.NFCe)
                {
                    mail.Subject = FormataTextoEmailAutomatico(ClsConfigEmail.GetInstancia().EmailAssuntoNFCe);
                    mail.Body = FormataTextoEmailAutomatico(ClsConfigEmail.GetInstancia().EmailMsgNFCe);
                }
                else
                {
                    mail.Subject = FormataTextoEmailAutomatico(ClsConfigEmail.GetInstancia().EmailAssunto);
                    mail.Body = FormataTextoEmailAutomatico(ClsConfigEmail.GetInstancia().EmailMsg);
                }

                // Attaches the PDF written above; the path must match the one used when creating
                // it.
                mail.Attachments.Add(new Attachment(ClsConfigEmail.GetInstancia().LocalArquivos + "\\DANFE - " + this.ChaveAcesso + ".pdf"));

                if (Situacao == SituacaoNFe.Autorizada)
                {
                    mail.Attachments.Add(new Attachment(ClsConfigEmail.GetInstancia().LocalArquivos + "\\" + GetNomeArquivoXmlNFe()));
                }
                else if (Situacao == SituacaoNFe.Cancelada)
                {
                    mail.Attachments.Add(new Attachment(ClsConfigEmail.GetInstancia().LocalArquivos + "\\" + GetNomeArquivoXmlCancelamento()));
                }
                else
                {
                    return false;
                }
                lSmtpClient.Send(mail);
            }
            finally
            {
                mail.Dispose();
                lSmtpClient.Dispose();
            }
            return true;
        }

        /// <summary>
        /// Replaces the fixed placeholders in a template with this note's data; text without
        /// placeholders comes back unchanged. {nro_nota} is zero-padded to nine digits, so note 123
        /// becomes "000000123". A null template throws.
        /// </summary>
        private string FormataTextoEmailAutomatico(string pString)
        {
            string lString = pString;

            lString = lString.Replace("{chave_acesso}", this.ChaveAcesso);
            lString = lString.Replace("{cpf_cnpj_destinatario}", this.CpfCnpjDestinatario);
            lString = lString.Replace("{protocolo}", this.Protocolo.ToString());
            lString = lString.Replace("{razao_social_destinatario}", this.RazaoSocialDestinatario);
            lString = lString.Replace("{razao_social_emitente}", this.RazaoSocialEmitente);
            lString = lString.Replace("{nro_nota}", this.Numero.ToString("000000000"));
            // The consultation URL is wrapped in an HTML link, which only shows as a link because
            // the body is sent as HTML.
            lString = lString.Replace("{url_consulta}", "<A href=\"" + this.EnderecoConsultaNFCe + "\">" + this.EnderecoConsultaNFCe + "</A>");

            return lString;
        }

        /// <summary>
        /// Does nothing when the note can no longer be changed. When it can, the user must also
        /// have permission for the recipient, or it throws.
        /// </summary>
        public new void LimparDestinatario()
        {
            if (this.PermiteAlteracao())
            {
                if (this.UsuarioPodeAlterarDestinatario)
                    base.SetDestinatario(null);
                else
                    throw new Exception("Usuário não tem permissão para alterar o destinatário.");
            }
        }

        /// <summary>
        /// Fetches the delivery address from the note's origin at most once: the
        /// _buscouEnderecoEntregaOrigem flag keeps a null result from being fetched again, and
        /// without an origin nothing is fetched and null is returned.
        /// </summary>
        public ClsEndereco GetEnderecoEntregaByOrigem()
        {
            if (_enderecoEntregaOrigem == null && TemOrigem && !_buscouEnderecoEntregaOrigem)
            {
                _enderecoEntregaOrigem = ClsNFeFramework.GetInstancia().GetEnderecoEntregaByOrigem(GetOrigem());
                _buscouEnderecoEntregaOrigem = true;
            }
            return _enderecoEntregaOrigem;
        }

        /// <summary>
        /// With no recipient, DestinoOperacao keeps its current value. NFC-e is always internal;
        /// otherwise it is internal only when the recipient's city is in the issuer's state. A
        /// recipient without a city on an NF-e becomes interstate.
        /// </summary>
        public void AtualizaDestinoOperacaoDestinatario()
        {
            if (GetDestinatario() != null)
            {
                if (((this.GetDestinatario().GetCidade() != null && this.GetDestinatario().GetCidade().CodigoEstado == this.Emitente.Cidade.CodigoEstado)
                    || Modelo == EnumModeloNF.NFCe))
                {
                    DestinoOperacao = EnumDestinoOperacao.Interna;
                }
                else
                {
                    DestinoOperacao = EnumDestinoOperacao.Interestadual;
                }
            }
        }

        /// <summary>
        /// True for an operation inside the issuer's state (DestinoOperacao Interna).
        /// </summary>
        public bool IsOperacaoNoEstado => DestinoOperacao == EnumDestinoOperacao.Interna;

        /// <summary>
        /// Checks run in order and the first failure throws with its message, so true is the only
        /// value returned. Order matters: the null checks on parameters, company and city come
        /// before their members are read.
        /// </summary>
        public bool ValidarCancelamento()
        {
            if (this.Situacao != SituacaoNFe.Autorizada)
                throw new Exception("Somente NF-e na situação 'Autorizada' pode ser cancelada.");

            if (GetParametrizacoesNFe() == null)
                throw new Exception("As parametrizações da NF-e não foram configuradas.");

            if (GetParametrizacoesNFe().CertificadoDigital == null)
                throw new Exception("Certificado não selecionado.");

            if (GetDadosEmpresa() == null)
                throw new Exception("Os dados da empresa não foram cadastrados.");

            if (GetDadosEmpresa().Cidade == null)
                throw new Exception("A Cidade da empresa não foi informada.");

            if (GetDadosEmpresa().Cidade.SiglaEstado == null
                    || GetDadosEmpresa().Cidade.SiglaEstado.Trim().Length == 0)
                throw new Exception("A Sigla do Estado (UF) da empresa não foi informada.");

            return true;
        }

        /// <summary>
        /// Automatic sending runs only for authorized or cancelled notes that have a recipient,
        /// with ClsConfigEmail.EnviarAutomaticamente on. The mail goes out on a BackgroundWorker so
        /// the caller is not blocked, always with the full (not summarized) DANFE.
        /// </summary>
        private void ClsNFeFull_OnUpdatedSituacao(ClsNFeFull pNFe)
        {
            if ((pNFe.Situacao == SituacaoNFe.Autorizada || pNFe.Situacao == SituacaoNFe.Cancelada) && ClsConfigEmail.GetInstancia().EnviarAutomaticamente)
            {
                if (pNFe.GetDestinatario() != null)
                {
                    BackgroundWorker bw = new BackgroundWorker();
                    bw.DoWork += delegate (object sender, DoWorkEventArgs e)
                    {
                        try
                        {
                            this.EnviarEmail(false);
                        }
                        catch (Exception ex)
                        {
                            // Errors are not thrown back to the caller; the message and the inner
                            // message, if any, are written to the log file in LocalArquivos. A
                            // false return from EnviarEmail is not logged.
                            GarriLor.Padroes.ClsStatica.EscreverLog(ex.Message + " \r\n" + (ex.InnerException != null ? ex.InnerException.Message : ""),
                            ClsConfigEmail.GetInstancia().LocalArquivos + "\\Log_errosEnvioEmailNFe.txt");
                        }
                    };
                    bw.RunWorkerAsync();
                }
            }
        }

        /// <summary>
        /// Loads one note by id through the general Get overload and throws ExcNFeNaoEncontrada
        /// when no row matches, so a non-null note is always returned.
        /// </summary>
        public new static ClsNFeFull Get(NpgsqlConnection pConnection, long pId)
        {
            ClsNFeFull lNFe = Get(pConnection, null, false, null, pId, null, null, null, true, null).FirstOrDefault();
            if (lNFe != null)
                return lNFe;
            else
                throw new ExcNFeNaoEncontrada();
        }

        /// <summary>
        /// Same query filtered by origin with id 0; it returns every note found for that origin,
        /// possibly an empty list.
        /// </summary>
        public new static List<ClsNFeFull> GetByOrigem(NpgsqlConnection pConnection, INFeOrigem pOrigem)
        {
            return Get(pConnection, null, false, null, 0, pOrigem, null, null, true, null);
        }
    }
}
