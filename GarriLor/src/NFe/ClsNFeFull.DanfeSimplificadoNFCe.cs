/*
 * Formats and prints DANFE documents for the current note on a non-fiscal printer, in two ways.
 * ImprimeDanfeSimplificadoNFe builds the simplified NF-e receipt as text using the printer's
 * alignment helpers. It sends that text in two chunks, one on each side of the Code 128 barcode of
 * the access key, and then finalizes the document and cuts the paper.
 * ImprimeDanfeNFCeImpressoraWindows picks an NFC-e report form by the configured spooler width,
 * builds it on the UI thread and prints its report viewer. For offline emission it prints once
 * more with the form's third constructor argument set to true. Both methods check the note's model
 * and situation first and throw a plain Exception when these don't match.
 */
namespace GarriLor.NFe {
    using FenvoVex;
    using FenvoVex.Log;
    using FenvoVex.Utils;
    using ZalteLix.ImpressoraNaoFiscal;
    using GarriLor.NFe;
    using GarriLor.NFe.Danfe;
    using GarriLor.NFe.EnderecoEntrega;
    using GarriLor.NFe.EventosNFe;
    using GarriLor.NFe.FormaPagamento;
    using System;
    using System.IO.Compression;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Web.Services;
    using System.Windows.Forms;
    using System.Xml.Serialization;

    public abstract partial class ClsNFeFull : ClsNFe, GarriLor.NFe.Danfe.INFe, GarriLor.NFe.EventosNFe.IEventoNFeOwner {
        /// <summary>
        /// Prints the simplified DANFE for an authorized NF-e as plain text plus barcodes. The
        /// printer calls run in a fixed order: NovoDocumento, the first text chunk, the barcode,
        /// the second text chunk, FinalizarDocumento and then AcionarGuilhotina. One StringBuilder
        /// is reused for both text chunks and is cleared after the first flush, so no line is
        /// printed twice.
        /// </summary>
        public void ImprimeDanfeSimplificadoNFe() {
            // Only model NFe is accepted here; NFC-e notes go through
            // ImprimeDanfeNFCeImpressoraWindows instead.
            if ((this.Modelo != GarriLor.NotaFiscal.EnumModeloNF.NFe)) {
                throw new Exception("O DANFE Simplificado da NF-e não pode ser impresso porque a nota fiscal não é uma NF-e.");
            }
            // Only Autorizada passes, and the current situation text is quoted in the message. The
            // NFC-e path also accepts Offline, but this one does not.
            if ((this.Situacao != SituacaoNFe.Autorizada)) {
                throw new Exception(("O DANFE não pode ser impresso porque a nota fiscal está \'" 
                            + (this.SituacaoNFeString + "\'.")));
            }
            // The printer comes from the framework singleton, not from a parameter. A null result
            // means no non-fiscal printer is available, and the method throws before anything is
            // sent.
            ClsImpressoraNaoFiscal printer = ClsNFeFramework.GetInstancia().GetImpressoraNaoFiscal();
            if ((printer == null)) {
                throw new ExcNFeImpressoaNaoFiscal();
            }
            printer.NovoDocumento();
            // A condensed width of 45 columns or fewer selects the narrow layout: a width of 42
            // gives true, and a width of 64 gives false. The narrow layout splits the barcode in
            // two and puts each item's description on its own line.
            bool condensado = (printer.GetLargutaTextoCondensado() <= 45);
            System.Text.StringBuilder textoSb = new System.Text.StringBuilder();
            textoSb.AppendLine(printer.AlinharCentro("DANFE SIMPLIFICADO", 0, false, false, false, false));
            textoSb.AppendLine(printer.Separador('-'));
            // Strips the CNPJ to bare digits and then formats it again, so the printout shows the
            // same mask however the value was stored.
            String cnpjEmitSemMascara = FenvoVex.ClsStatica.RemoverMascaraCpfCnpj(this.CNPJEmitente);
            String cnpjEmitComMascara = FenvoVex.ClsStatica.FormatarCNPJ(cnpjEmitSemMascara);
            // A null company name becomes an empty line; the address, IE and other fields on this
            // receipt are passed through without a null check.
            textoSb.AppendLine(printer.AlinharCentro((this.RazaoSocialEmitente ?? ""), 0, true, true, false, true));
            textoSb.AppendLine(printer.AlinharCentro(("CNPJ: " 
                            + (cnpjEmitComMascara + (" IE " + this.InscEstadualEmitente))), 0, true, true, false, false));
            textoSb.AppendLine(printer.AlinharCentro(this.EnderecoCompletoEmitente, 0, true, true, false, false));
            textoSb.AppendLine(printer.Separador('-'));
            textoSb.AppendLine(printer.AlinharCentro("DADOS DA EMISSAO", 0, false, false, false, true));
            textoSb.AppendLine(printer.AlinharCentro("TIPO DE EMISSAO: NORMAL", 0, false, false, false, false));
            // Any operation type other than Entrada prints as "1 - SAIDA".
            String opEntSai = ((this.TipoOperacao == GarriLor.NotaFiscal.EnumTipoOperacaoNF.Entrada) ? "0 - ENTRADA" : "1 - SAIDA");
            textoSb.AppendLine(printer.AlinharCentro(("ENTRADA / SAIDA: " + opEntSai), 0, false, false, false, false));
            // The series is padded to three digits, so series 1 prints as "001".
            textoSb.AppendLine(printer.AlinharCentro(string.Format("NF-e n°: {0}   Serie: {1:000}", this.NumeroNFeDisplay, this.Serie), 0, false, false, false, false));
            textoSb.AppendLine(printer.AlinharCentro(string.Format("Data de emissao: {0:dd/MM/yyyy HH:mm:ss}", this.DataEmissao), 0, false, false, false, false));
            // DhRec is printed as the authorization date and time, in the same format as the
            // emission date.
            textoSb.AppendLine(printer.AlinharCentro(string.Format("Autorizacao: {0:dd/MM/yyyy HH:mm:ss}", this.DhRec), 0, false, false, false, false));
            textoSb.AppendLine(printer.AlinharCentro(string.Format("Protocolo: {0}", this.Protocolo), 0, false, false, false, false));
            textoSb.AppendLine();
            // The test-environment warning is added only for homologação notes.
            if (this.IsAmbienteHomologacao) {
                textoSb.AppendLine(printer.AlinharCentro("EMITIDA EM AMBIENTE DE HOMOLOGAÇÃO - SEM VALOR FISCAL", 0, true, true, false, true));
            }
            if (!string.IsNullOrWhiteSpace(this.InformacoesAdicionaisFisco)) {
                textoSb.AppendLine(printer.AlinharCentro(this.InformacoesAdicionaisFisco, 0, true, true, false, false));
            }
            if (!string.IsNullOrWhiteSpace(this.ReservadoAoFisco)) {
                textoSb.AppendLine(printer.AlinharCentro(this.ReservadoAoFisco, 0, true, true, false, false));
            }
            textoSb.AppendLine(printer.Separador('-'));
            textoSb.AppendLine(printer.AlinharCentro("CHAVE DE ACESSO", 0, false, false, false, true));
            textoSb.AppendLine(printer.AlinharCentro(this.ChaveAcessoFormatada, 0, true, true, false, false));
            // The text gathered so far is sent before the barcode because the barcode is a
            // separate printer call. The builder is then cleared so the rest of the receipt starts
            // empty.
            printer.ImprimirTexto(textoSb.ToString());
            textoSb.Clear();
            // In the narrow layout the key is printed as two barcodes of 22 characters, with a
            // line break between them. Substring(22, 22) needs a key of at least 44 characters; a
            // shorter key throws ArgumentOutOfRangeException.
            if (condensado) {
                printer.ImprimirCodigoBarras128(this.ChaveAcesso.Substring(0, 22));
                printer.ImprimirTexto(Environment.NewLine);
                printer.ImprimirCodigoBarras128(this.ChaveAcesso.Substring(22, 22));
            }
            else {
                // On wider paper the whole access key fits in one barcode.
                printer.ImprimirCodigoBarras128(this.ChaveAcesso);
            }
            textoSb.AppendLine(printer.Separador('-'));
            textoSb.AppendLine(printer.AlinharCentro("DADOS DO DESTINATARIO", 0, false, false, false, true));
            // With no recipient object, only the unidentified-consumer line is printed. Otherwise
            // the name, the document number and an optional address follow.
            if ((this.GetDestinatario() == null)) {
                textoSb.AppendLine(printer.AlinharCentro("Consumidor nao identificado", 0, false, false, false, false));
            }
            else {
                textoSb.AppendLine(printer.AlinharCentro(this.RazaoSocialDestinatario, 0, true, false, false, false));
                string cpfCnpjDestino = FenvoVex.ClsStatica.RemoverMascaraCpfCnpj(this.CpfCnpjDestinatario);
                // PessoaFisicaOuJuridica true formats the digits as a CPF, and false formats them
                // as a CNPJ. The same flag picks the "CPF" or "CNPJ" label on the next line.
                string cpfCnpjDestinoFormatado = (this.GetDestinatario().PessoaFisicaOuJuridica ? FenvoVex.ClsStatica.FormatarCPF(cpfCnpjDestino) : FenvoVex.ClsStatica.FormatarCNPJ(cpfCnpjDestino));
                textoSb.AppendLine(printer.AlinharCentro(string.Format("{0} {1}", this.GetDestinatario().PessoaFisicaOuJuridica ? "CPF" : "CNPJ", cpfCnpjDestinoFormatado), 0, true, false, false, false));
                // The address line is added only when the recipient's full address is not blank.
                if (!(string.IsNullOrWhiteSpace(this.EnderecoCompletoDestinatario))) {
                    textoSb.AppendLine(printer.AlinharCentro("ENDEREÇO - " + this.EnderecoCompletoDestinatario, 0, true, false, false, false));
                }
            }
            textoSb.AppendLine(printer.Separador('-'));
            // In the narrow layout the description takes its own line and the numbers go on a
            // five-column row below it. The column widths in each row here add up to 100, the same
            // total as the two-column rows further down.
            if (condensado) {
                textoSb.AppendLine(printer.AlinharEsquerda("Descrição", 0, false, false, false, false, 0));
                // The header row uses the same column widths as the item rows below it, so the
                // headings line up with the values.
                textoSb.AppendLine(printer.AlinharValores(new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado[] {
                                            new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado("Qtde", 20, System.Windows.Forms.HorizontalAlignment.Left),
                                            new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado("Un", 10, System.Windows.Forms.HorizontalAlignment.Left),
                                            new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado("", 10, System.Windows.Forms.HorizontalAlignment.Center),
                                            new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado("Vl Unit", 30, System.Windows.Forms.HorizontalAlignment.Right),
                                            new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado("Vl Tot", 30, System.Windows.Forms.HorizontalAlignment.Right)},
                                        ' ', true, true));
                textoSb.AppendLine(printer.Separador('='));
                foreach (GarriLor.NFe.Danfe.INFeItens item in this.ItensDanfe) {
                    textoSb.AppendLine(printer.AlinharEsquerda(item.Descricao, 0, false, true, false, false, 0));
                    textoSb.AppendLine(printer.AlinharValores(new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado[] {
                                                new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado(item.QtdComercial.ToString(), 20, System.Windows.Forms.HorizontalAlignment.Left),
                                                new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado(item.UnidComercial, 10, System.Windows.Forms.HorizontalAlignment.Left),
                                                new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado("X", 10, System.Windows.Forms.HorizontalAlignment.Center),
                                                new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado(item.ValorUnitBruto.ToString("0.00"), 30, System.Windows.Forms.HorizontalAlignment.Right),
                                                new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado(item.ValorTotalBruto.ToString("0.00"), 30, System.Windows.Forms.HorizontalAlignment.Right)},
                                            ' ', true, false));
                    // A discount line is printed only for items with a positive discount; zero or
                    // negative discounts are skipped.
                    if ((item.ValorDescontoReais > decimal.Zero)) {
                        textoSb.AppendLine(printer.AlinharValores(new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado[] {
                                                    new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado("   desconto", 30, System.Windows.Forms.HorizontalAlignment.Left),
                                                    new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado(item.ValorDescontoReais.ToString("0.00"), 70, System.Windows.Forms.HorizontalAlignment.Right)},
                                                ' ', true, false));
                    }
                }
            }
            else {
                // The wide layout puts the description and all values on one line, with widths
                // 54+10+8+15+13 = 100.
                textoSb.AppendLine(printer.AlinharValores(new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado[] {
                                            new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado("Descrição", 54, System.Windows.Forms.HorizontalAlignment.Left),
                                            new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado("Qtde", 10, System.Windows.Forms.HorizontalAlignment.Right),
                                            new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado("Un", 8, System.Windows.Forms.HorizontalAlignment.Left),
                                            new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado("Vl Unit", 15, System.Windows.Forms.HorizontalAlignment.Right),
                                            new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado("Vl Tot", 13, System.Windows.Forms.HorizontalAlignment.Right)},
                                        ' ', true, true));
                textoSb.AppendLine(printer.Separador('='));
                foreach (GarriLor.NFe.Danfe.INFeItens item in this.ItensDanfe) {
                    String descrProd = item.Descricao;
                    // The quantity, unit, unit price and total are joined with two spaces each,
                    // and this string's length sets how much room the description gets.
                    String qtdValoresConcatenados = string.Format("{0}  {1}  {2}  {3}", new object[] {
                                        item.QtdComercial.ToString(),
                                        item.UnidComercial,
                                        item.ValorUnitBruto.ToString("0.00"),
                                        item.ValorTotalBruto.ToString("0.00")});
                    // The description is padded to the full condensed width and then cut, so that
                    // description + space + values fill exactly one printed line. For example,
                    // with width 64 and values "2  UN  5.00  10.00" (18 characters), the
                    // description keeps 64-18-1 = 45 characters. The padding stops short
                    // descriptions from breaking Substring, but the values string must be shorter
                    // than the width or the length goes negative and Substring throws.
                    descrProd = descrProd.PadRight(printer.GetLargutaTextoCondensado(), ' ').Substring(0, printer.GetLargutaTextoCondensado() - qtdValoresConcatenados.Length - 1);
                    textoSb.AppendLine(printer.AlinharEsquerda((descrProd + (" " + qtdValoresConcatenados)), 0, false, true, false, false, 0));
                    if ((item.ValorDescontoReais > decimal.Zero)) {
                        textoSb.AppendLine(printer.AlinharValores(new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado[] {
                                                    new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado("   desconto", 30, System.Windows.Forms.HorizontalAlignment.Left),
                                                    new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado(item.ValorDescontoReais.ToString("0.00"), 70, System.Windows.Forms.HorizontalAlignment.Right)},
                                                ' ', true, false));
                    }
                }
            }
            textoSb.AppendLine(printer.Separador('-'));
            // The item count comes from QuantidadeItens, not from counting ItensDanfe here.
            textoSb.AppendLine(printer.AlinharValores(new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado[] {
                                        new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado("Qtd. total de itens", 70, System.Windows.Forms.HorizontalAlignment.Left),
                                        new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado(this.QuantidadeItens.ToString(), 30, System.Windows.Forms.HorizontalAlignment.Right)},
                                    ' ', false, false));
            // The gross value is printed first; the adjustment and amount-to-pay lines follow only
            // when it differs from the total.
            textoSb.AppendLine(printer.AlinharValores(new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado[] {
                                        new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado("Valor Total R$", 70, System.Windows.Forms.HorizontalAlignment.Left),
                                        new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado(this.ValorBruto.ToString("0.00"), 30, System.Windows.Forms.HorizontalAlignment.Right)},
                                    ' ', false, false));
            // When gross and total differ, the net adjustment is freight + insurance + other
            // expenses - discount. For example, with freight 10 and discount 15, the adjustment is
            // -5, which is labelled "Descontos R$" and printed as -5.00 with its sign. A net value
            // of zero also takes the Descontos label.
            if ((this.ValorBruto != this.ValorTotal)) {
                decimal descAcres = ((this.ValorFrete 
                                + (this.ValorSeguro + this.ValorOutrasDespesas)) 
                                - this.ValorDesconto);
                String DescontoOuAcrescimo = ((descAcres > decimal.Zero) ? "Acréscimos R$" : "Descontos R$");
                textoSb.AppendLine(printer.AlinharValores(new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado[] {
                                            new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado(DescontoOuAcrescimo, 70, System.Windows.Forms.HorizontalAlignment.Left),
                                            new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado(descAcres.ToString("0.00"), 30, System.Windows.Forms.HorizontalAlignment.Right)},
                                        ' ', false, false));
                textoSb.AppendLine(printer.AlinharValores(new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado[] {
                                            new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado("Valor a Pagar R$", 70, System.Windows.Forms.HorizontalAlignment.Left),
                                            new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado(this.ValorTotal.ToString("0.00"), 30, System.Windows.Forms.HorizontalAlignment.Right)},
                                        ' ', false, false));
            }
            // The payment header depends on FormasPagamentoNFCe having entries, while the rows are
            // taken from NFCeFormasPagamento.
            if ((this.FormasPagamentoNFCe.Count > 0)) {
                textoSb.AppendLine(printer.AlinharValores(new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado[] {
                                            new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado("Forma de Pagamento", 60, System.Windows.Forms.HorizontalAlignment.Left),
                                            new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado("Valor Pago", 40, System.Windows.Forms.HorizontalAlignment.Right)},
                                        ' ', false, false));
                foreach (GarriLor.NFe.Danfe.IFormaPagamento formaPgto in this.NFCeFormasPagamento) {
                    textoSb.AppendLine(printer.AlinharValores(new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado[] {
                                                new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado(formaPgto.FormaPagamentoDisplay, 70, System.Windows.Forms.HorizontalAlignment.Left),
                                                new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado(formaPgto.Valor.ToString("0.00"), 30, System.Windows.Forms.HorizontalAlignment.Right)},
                                            ' ', false, false));
                }
            }
            // Change is the amount paid over the total and is printed only when positive. For
            // example, 50.00 paid against a total of 42.30 prints "Troco R$ 7.70". With no
            // payments the sum is zero, so no change line appears.
            decimal totalVlrPago = this.NFCeFormasPagamento.Sum(it => it.Valor);
            if ((totalVlrPago > this.ValorTotal)) {
                textoSb.AppendLine(printer.AlinharValores(new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado[] {
                                            new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado("Troco R$", 60, System.Windows.Forms.HorizontalAlignment.Left),
                                            new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado((totalVlrPago - this.ValorTotal).ToString("0.00"), 40, System.Windows.Forms.HorizontalAlignment.Right)},
                                        ' ', false, false));
            }
            // Each optional block below is printed only when it has content, and each has its own
            // separator line.
            if (!string.IsNullOrWhiteSpace(this.DadosAdicionais2)) {
                textoSb.AppendLine(printer.Separador('-'));
                textoSb.AppendLine(printer.AlinharEsquerda(this.DadosAdicionais2, 0, true, true, false, false, 0));
            }
            if ((this.EnderecoEntrega != null)) {
                textoSb.AppendLine(printer.Separador('-'));
                textoSb.AppendLine(printer.AlinharEsquerda(string.Format("Endereço de Entrega: {0}", this.EnderecoEntregaDisplay), 0, true, false, false, false, 0));
            }
            if (!string.IsNullOrWhiteSpace(this.InformacoesAdicionaisForaDoXML)) {
                textoSb.AppendLine(printer.Separador('-'));
                textoSb.AppendLine(printer.AlinharEsquerda(this.InformacoesAdicionaisForaDoXML, 0, true, false, false, false, 0));
            }
            // Sends the rest of the receipt, then finalizes the document, and only then cuts the
            // paper.
            printer.ImprimirTexto(textoSb.ToString());
            printer.FinalizarDocumento();
            printer.AcionarGuilhotina();
        }

        #region DANFE
        /// <summary>
        /// Prints the NFC-e DANFE through a report form sent to the Windows spooler.
        /// pDanfeNFCeResumido is passed unchanged to the chosen form. Authorized and offline notes
        /// are both accepted.
        /// </summary>
        private void ImprimeDanfeNFCeImpressoraWindows(ZalteLix.ImpressoraNaoFiscal.ClsImpressoraNaoFiscal impressoraNaoFiscal, bool pDanfeNFCeResumido = false) {
            if ((this.Modelo != GarriLor.NotaFiscal.EnumModeloNF.NFCe)) {
                throw new Exception("O DANFE NFC-e não pode ser impresso porque a nota fiscal não é uma NFC-e.");
            }
            if (((this.Situacao != SituacaoNFe.Autorizada)
                        && (this.Situacao != SituacaoNFe.Offline))) {
                throw new Exception(("O DANFE não pode ser impresso porque a nota fiscal está \'" 
                            + (this.SituacaoNFeString + "\'.")));
            }
            // The paper width is read from the framework's printer configuration, not from the
            // impressoraNaoFiscal argument, which is only used to print. The width is nullable; a
            // null value or any value other than mm80 or mm58 skips this first print.
            ZalteLix.Config.EnumLarguraImpressaoSpooler? larguraSpooler = ClsNFeFramework.GetInstancia().GetImpressoraNaoFiscal().Config.LarguraImpressaoSpooler;
            if ((larguraSpooler == ZalteLix.Config.EnumLarguraImpressaoSpooler.mm80)) {
                GarriLor.NFe.Danfe.FrmDanfeNFCe frmDanfeNFCe = null;
                // The form is built inside ClsUIThreadUtils.Run and read on the next line. The
                // lambda must therefore have assigned it by the time Run returns, or
                // GetReportViewer is called on null.
                FenvoVex.Utils.ClsUIThreadUtils.Run(new Action(() =>{
                            frmDanfeNFCe = new GarriLor.NFe.Danfe.FrmDanfeNFCe(this, pDanfeNFCeResumido, false);
                        }));
                impressoraNaoFiscal.ImprimirReport(frmDanfeNFCe.GetReportViewer());
            }
            else if ((larguraSpooler == ZalteLix.Config.EnumLarguraImpressaoSpooler.mm58)) {
                GarriLor.NFe.Danfe.FrmDanfeNFCeReduzido frmDanfeNFCeReduzido = null;
                FenvoVex.Utils.ClsUIThreadUtils.Run(new Action(() =>{
                            frmDanfeNFCeReduzido = new GarriLor.NFe.Danfe.FrmDanfeNFCeReduzido(this, pDanfeNFCeResumido, false);
                        }));
                impressoraNaoFiscal.ImprimirReport(frmDanfeNFCeReduzido.GetReportViewer());
            }
            // For NFC-e offline emission, the same width check runs again and the form is printed
            // a second time with its third constructor argument set to true. A note that passes
            // the situation check but was not emitted offline prints only once.
            if ((this.TipoEmissao == GarriLor.NFe.EnumTipoEmissao.NFCeOffLine)) {
                // The width is read again from the framework configuration, so the offline print
                // follows the same width rules as the first one.
                ZalteLix.Config.EnumLarguraImpressaoSpooler? larguraSpoolerOffline = ClsNFeFramework.GetInstancia().GetImpressoraNaoFiscal().Config.LarguraImpressaoSpooler;
                if ((larguraSpoolerOffline == ZalteLix.Config.EnumLarguraImpressaoSpooler.mm80)) {
                    GarriLor.NFe.Danfe.FrmDanfeNFCe frmDanfeNFCe = null;
                    FenvoVex.Utils.ClsUIThreadUtils.Run(new Action(() =>{
                                frmDanfeNFCe = new GarriLor.NFe.Danfe.FrmDanfeNFCe(this, pDanfeNFCeResumido, true);
                            }));
                    impressoraNaoFiscal.ImprimirReport(frmDanfeNFCe.GetReportViewer());
                }
                else if ((larguraSpoolerOffline == ZalteLix.Config.EnumLarguraImpressaoSpooler.mm58)) {
                    GarriLor.NFe.Danfe.FrmDanfeNFCeReduzido frmDanfeNFCeReduzido = null;
                    FenvoVex.Utils.ClsUIThreadUtils.Run(new Action(() =>{
                                frmDanfeNFCeReduzido = new GarriLor.NFe.Danfe.FrmDanfeNFCeReduzido(this, pDanfeNFCeResumido, true);
                            }));
                    impressoraNaoFiscal.ImprimirReport(frmDanfeNFCeReduzido.GetReportViewer());
                }
            }
        }
        #endregion
    }
}
