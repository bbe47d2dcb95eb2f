/*
 * Handles the NF-e form's actions on the note in bdsNFe.Current (cast to ClsNFeFull) and on its
 * child lists: items, referenced documents, NFC-e payment forms and parties authorized to download
 * the XML. E-mail, XML export and the SEFAZ status query pass the real work to ClsNFeFull methods,
 * while the handlers set the cursor, check permissions and show messages. To add to a child list,
 * a dialog gets a new object tied to the current note, and its confirm event appends that object.
 * To edit, the dialog gets the result of Clone, and its confirm event puts the sender back at the
 * binding source's position. Afterwards bdsNFe.ResetBindings(false) redisplays the bound controls.
 */
using FenvoVex;
using static FenvoVex.ClsStatica;
using FenvoVex.Componentes;
using GarriLor.NotaFiscal;
using GarriLor.NFe.CartaCorrecao;
using GarriLor.NFe.DocumentoFiscalReferenciado;
using GarriLor.NFe.FormaPagamento;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;
using GarriLor.Parametrizacoes;

namespace GarriLor.NFe
{
    public partial class FrmNFe : FrmModeloFull
    {
        /// <summary>
        /// Sends the cancellation of the selected note by e-mail. The checks run in order: a note
        /// must be selected, then PodeEnviarEmailCancelamento must allow it, and only then is the
        /// user asked which way to send. Every early return resets Cursor.Current, because the wait
        /// cursor is set before the first check.
        /// </summary>
        private void tsmEnviarEmailCancelamento_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (bdsNFe.Current == null)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show("Nenhuma NF-e selecionada.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (!((ClsNFeFull)bdsNFe.Current).PodeEnviarEmailCancelamento())
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show("Cancelamento da NF-e não pode ser enviado por e-mail.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The returned choice picks the branch; any value other than Outlook or Auto falls to
            // default, and only the cursor is reset after the switch.
            var ret = FrmNFeEmailOutlookOuAuto.Show();

            switch (ret)
            {
                case FrmNFeEmailOutlookOuAuto.RetornoEmailOutlookOuAuto.Outlook:
                    Microsoft.Office.Interop.Outlook.Application oApp = null;
                    Microsoft.Office.Interop.Outlook._MailItem oMailItem = null;
                    Type tpOutlook = null;
                    object comObject = null;
                    try
                    {
                        // This check sits inside the try whose catch has no exception variable, so
                        // for another model the user sees the Outlook start-up message instead of
                        // this text.
                        if (((ClsNFeFull)bdsNFe.Current).Modelo != EnumModeloNF.NFe)
                            throw new Exception("Somente é possível enviar NF-e por e-mail utilizando o Outlook.");

                        // Outlook is found by its COM ProgID at run time. If it is not registered,
                        // GetTypeFromProgID returns null and Activator.CreateInstance throws,
                        // which the catch below turns into the install hint.
                        tpOutlook = Type.GetTypeFromProgID("Outlook.Application");
                        comObject = Activator.CreateInstance(tpOutlook);
                        oApp = (Microsoft.Office.Interop.Outlook.Application)Activator.CreateInstance(tpOutlook);
                        oMailItem = (Microsoft.Office.Interop.Outlook._MailItem)oApp.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olMailItem);
                        oMailItem.UnRead = true;
                    }
                    catch
                    {
                        oApp = null;
                        oMailItem = null;
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show("Não foi possível inicializar o Outlook.\nVerifique se o mesmo está instalado no seu computador.");
                        return;
                    }

                    try
                    {
                        IParametrizacoes parametrizacoes = ClsNFeFramework.GetInstancia().GetParametrizacoesNFe();

                        try
                        {
                            // The suggested cancellation file name goes through
                            // GetFileNameFullExportarXml, and the XML is written to the returned
                            // path before the attachment is added, so Attachments.Add reads a file
                            // that already exists.
                            string fileName = GetFileNameFullExportarXml(((ClsNFeFull)bdsNFe.Current).GetNomeArquivoXmlCancelamento());
                            ((ClsNFeFull)bdsNFe.Current).ExportarCancelamento(fileName);

                            // When the returned path is null or blank, no attachment is added and
                            // the handler returns without any message or mail window.
                            if (fileName != null && fileName.Trim().Length > 0)
                                oMailItem.Attachments.Add(fileName, Microsoft.Office.Interop.Outlook.OlAttachmentType.olByValue, 'n', ((ClsNFeFull)bdsNFe.Current).GetNomeArquivoXmlCancelamento());
                            else
                            {
                                Cursor.Current = Cursors.Default;
                                return;
                            }
                        }
                        catch (Exception ex)
                        {
                            // An export or attachment error stops here, before the recipient,
                            // subject and body are filled, and the created mail item is never
                            // displayed.
                            Cursor.Current = Cursors.Default;
                            MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        // To is set only when the recipient address has non-blank text; otherwise
                        // the field stays empty for the user to fill in Outlook.
                        if (((ClsNFeFull)bdsNFe.Current).EmailDestinatario != null && ((ClsNFeFull)bdsNFe.Current).EmailDestinatario.Trim().Length > 0)
                            oMailItem.To = ((ClsNFeFull)bdsNFe.Current).EmailDestinatario;
                        oMailItem.Subject = "Cancelamento de NF-e";
                        // The body is an HTML table built by concatenating the note's
                        // series/number, recipient name and CPF/CNPJ, access key and issuer name
                        // straight into the markup.
                        oMailItem.HTMLBody = "<table border=\"0\" cellpadding=\"0\" width=\"700\" style=\"width:500.0pt;background:#F0F0F0\">" +
                            "<tbody>" +
                            "<tr>" +
                            "<td colspan=\"2\" style=\"padding:9.0pt 9.0pt 9.0pt 9.0pt\"><p>Esta mensagem refere-se ao Cancelamento da Nota Fiscal Eletrônica Nacional de serie/número [" + ((ClsNFeFull)bdsNFe.Current).Serie + "/" + ((ClsNFeFull)bdsNFe.Current).NumeroNFeDisplay + "] emitida para:</p></td>" +
                            "</tr>" +
                            "<tr>" +
                            "<td width=\"10\" nowrap style=\"width:10pt;padding:9.0pt 9.0pt 9.0pt 9.0pt\">" +
                            "<p style=\"margin-bottom:12.0pt\">Razão Social:<br>CNPJ:</p></td>" +
                            "<td width=\"400\" style=\"width:244.5pt;padding:9.0pt 9.0pt 9.0pt 1.0pt\">" +
                            "<p style=\"margin-bottom:12.0pt\">" + ((ClsNFeFull)bdsNFe.Current).RazaoSocialDestinatario + "<br>" + ((ClsNFeFull)bdsNFe.Current).CpfCnpjDestinatario + "</p></td>" +
                            "</tr>" +
                            "<tr>" +
                            "<td colspan=\"2\" style=\"padding:9.0pt 9.0pt 9.0pt 9.0pt\"><p>Para verificar o cancelamento da SEFAZ referente à nota acima mencionada, acesse o site <a href=\"http://www.nfe.fazenda.gov.br/portal\" target=\"_blank\">http://www.nfe.fazenda.gov.br/<WBR>portal</a></p></td>" +
                            "</tr>" +
                            "<tr>" +
                            "<td nowrap style=\"padding:9.0pt 9.0pt 9.0pt 9.0pt\"><p>Chave de acesso: </p></td>" +
                            "<td style=\"padding:9.0pt 9.0pt 9.0pt 1.0pt\"><p class=\"MsoNormal\"><span><WBR>" + ((ClsNFeFull)bdsNFe.Current).ChaveAcesso + " </span></p></td>" +
                            "</tr>" +
                            "<tr><td colspan=\"2\" style=\"padding:9.0pt 9.0pt 9.0pt 9.0pt\"><p>Este e-mail foi enviado automaticamente pelo Sistema de Nota Fiscal Eletrônica (NF-e) da empresa " + ((ClsNFeFull)bdsNFe.Current).RazaoSocialEmitente + "</p></td>" +
                            "</tr>" +
                            "<tr><td colspan=\"2\" style=\"padding:9.0pt 9.0pt 9.0pt 9.0pt\"><p class=\"MsoNormal\"><em><u><span style=\"font-size:10.0pt;color:#254061\">Desenvolvido por Mibedex Tecnologia</span></u></em><span style=\"font-size:8.0pt;color:#254061\"></span></p></td></tr>" +
                            "</tbody>" +
                            "</table>";
                        // Display opens the message for the user to review and send; this code
                        // never sends it.
                        oMailItem.Display(oApp);
                    }
                    catch (Exception ex)
                    {
                        // Errors while filling or showing the message are only reported; the
                        // cursor is reset after the switch.
                        MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                    oApp = null;
                    oMailItem = null;
                    break;
                // EnviarEmail(false) sends the mail itself. A false result is turned into an
                // exception with an empty message, so success and failure share one pair of
                // message boxes.
                case FrmNFeEmailOutlookOuAuto.RetornoEmailOutlookOuAuto.Auto:
                    try
                    {
                        if (((ClsNFeFull)bdsNFe.Current).EnviarEmail(false))
                            MessageBox.Show(string.Format("E-mail da {0} {1}/{2} enviado com sucesso para {3}.",
                                ((ClsNFeFull)bdsNFe.Current).ModeloNFeOuNFCeDisplay, ((ClsNFeFull)bdsNFe.Current).NumeroNFe, ((ClsNFeFull)bdsNFe.Current).Serie, ((ClsNFeFull)bdsNFe.Current).EmailDestinatario),
                            "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        else
                            throw new Exception("");
                    }
                    catch (Exception ex)
                    {
                        // The failure text ends with a newline and ex.Message; after a false
                        // return from EnviarEmail that part is empty.
                        MessageBox.Show(string.Format("Não foi possível enviar o e-mail da {0} {1}/{2} para {3}.{4}",
                                ((ClsNFeFull)bdsNFe.Current).ModeloNFeOuNFCeDisplay, ((ClsNFeFull)bdsNFe.Current).NumeroNFe, ((ClsNFeFull)bdsNFe.Current).Serie, ((ClsNFeFull)bdsNFe.Current).EmailDestinatario, "\n" + ex.Message),
                                "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                    break;
                default:
                    break;
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Exports the authorized XML of the selected note. A refused permission check is thrown
        /// and reported by the same catch as export errors. A blank path skips the export without a
        /// message. This handler sets the form's Cursor property, while the e-mail handler uses
        /// Cursor.Current.
        /// </summary>
        private void tsmExportarNFe_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                if (!((ClsNFeFull)bdsNFe.Current).PodeExportarXmlNFe())
                    throw new Exception("NF-e não pode ser exportada.");

                string fileName = GetFileNameFullExportarXml(((ClsNFeFull)bdsNFe.Current).GetNomeArquivoXmlNFe());
                if (fileName != null && fileName.Trim().Length > 0)
                    ((ClsNFeFull)bdsNFe.Current).ExportarNFe(fileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same flow as tsmExportarNFe_Click, but it checks PodeExportarXmlCancelamento and writes
        /// the cancellation XML under its own suggested file name.
        /// </summary>
        private void tsmExportarCancelamento_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                if (!((ClsNFeFull)bdsNFe.Current).PodeExportarXmlCancelamento())
                    throw new Exception("Cancelamento da NF-e não pode ser exportada.");

                string fileName = GetFileNameFullExportarXml(((ClsNFeFull)bdsNFe.Current).GetNomeArquivoXmlCancelamento());
                if (fileName != null && fileName.Trim().Length > 0)
                    ((ClsNFeFull)bdsNFe.Current).ExportarCancelamento(fileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Copies the selected item's NaturezaOperacao to every item of the note. When that value
        /// is null, all items are set to null, which matches the clear label that cmsItens_Opening
        /// shows in that case. With no item selected, nothing changes.
        /// </summary>
        private void tsmAplicarCfop_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            if (bdsItens.Current != null)
            {
                foreach (ClsNFeItem item in ((ClsNFeFull)bdsNFe.Current).Itens)
                    item.NaturezaOperacao = ((ClsNFeItem)bdsItens.Current).NaturezaOperacao;

                // ResetBindings(false) refreshes the values in bound controls without re-reading
                // the schema, so the grids show the new CFOP of every item.
                bdsNFe.ResetBindings(false);
            }

            Cursor = Cursors.Default;
        }

        private void cmsItens_Opening(object sender, CancelEventArgs e)
        {
            if (bdsItens.Current == null || ((ClsNFeItem)bdsItens.Current).NaturezaOperacao == null)
                tsmAplicarCfop.Text = "Limpar CFOP de todos os itens";
            else
                tsmAplicarCfop.Text = "Aplicar CFOP \"" + ((ClsNFeItem)bdsItens.Current).NaturezaOperacao.Cfop.ToString() + "\" para todos os itens";

            // With no item selected, the discount entry keeps its previous text. The label shows
            // DescontoPercentagem, while tsmAplicarDesconto_Click copies the Desconto property.
            if (bdsItens.Current != null)
                tsmAplicarDesconto.Text = "Aplicar desconto " + ((ClsNFeItem)bdsItens.Current).DescontoPercentagem.ToString() + "% a todos os itens";
        }

        /// <summary>
        /// Assigns the selected item's Desconto value to every item of the note, then refreshes the
        /// bindings so the totals are shown again.
        /// </summary>
        private void tsmAplicarDesconto_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            if (bdsItens.Current != null)
            {
                foreach (ClsNFeItem item in ((ClsNFeFull)bdsNFe.Current).Itens)
                    item.Desconto = ((ClsNFeItem)bdsItens.Current).Desconto;

                bdsNFe.ResetBindings(false);
            }

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Opens the item window without blocking and owned by this form, on the object returned by
        /// the selected item's Clone for the current note, cast to ClsNotaFiscalItem. Errors from
        /// the clone or the window constructor are shown as messages.
        /// </summary>
        private void tsmVisualizarItem_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (bdsItens.Current != null)
            {
                try
                {
                    FrmNotaFiscalItem frmNotaFiscalItem = new FrmNotaFiscalItem((ClsNotaFiscalItem)((ClsNFeItem)bdsItens.Current).Clone((ClsNFeFull)bdsNFe.Current), true, false);
                    frmNotaFiscalItem.Owner = this;
                    frmNotaFiscalItem.Show();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Any change to a volume cell refreshes the note's bindings, so fields bound to the note
        /// show values that depend on the volumes.
        /// </summary>
        private void dtgVolumes_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            bdsNFe.ResetBindings(false);
        }

        #region Documento Fiscal Referenciado
        /// <summary>
        /// A new referenced document tied to the current note opens in a modal dialog. Only the
        /// confirm handler below adds it to the note's list.
        /// </summary>
        private void dtgDocumentosReferenciados_AddNewItem_User(object sender, EventArgs e)
        {
            FrmNFeDocumentoFiscalReferenciado frmAddNewDocumentoFiscalReferenciado = new FrmNFeDocumentoFiscalReferenciado(new ClsNFeDocumentoFiscalReferenciado((ClsNFeFull)bdsNFe.Current));
            frmAddNewDocumentoFiscalReferenciado.btnConfirmarClick_User += new EventHandler(frmAddNewDocumentoFiscalReferenciado_btnConfirmarClick_User);

            frmAddNewDocumentoFiscalReferenciado.ShowDialog();
        }

        /// <summary>
        /// The sender is the confirmed document raised by the dialog; it is cast and appended to
        /// DocumentosFiscaisReferenciados.
        /// </summary>
        private void frmAddNewDocumentoFiscalReferenciado_btnConfirmarClick_User(object sender, EventArgs e)
        {
            ((ClsNFeFull)bdsNFe.Current).DocumentosFiscaisReferenciados.Add((ClsNFeDocumentoFiscalReferenciado)sender);

            bdsNFe.ResetBindings(false);
        }

        /// <summary>
        /// Removing a row is cancelled unless the user answers Yes.
        /// </summary>
        private void dtgDocumentosReferenciados_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            e.Cancel = !(MessageBox.Show("Remover documento referenciado?", "Remover?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes);
        }

        /// <summary>
        /// The dialog edits the object returned by Clone; the grid row is replaced only if the
        /// confirm handler runs. With no current row, nothing opens.
        /// </summary>
        private void dtgDocumentosReferenciados_UpdateItem_User(object sender, EventArgs e)
        {
            if (bdsDocumentosFiscaisReferenciados.Current != null)
            {
                FrmNFeDocumentoFiscalReferenciado frmUpdateDocumentoFiscalReferenciado = new FrmNFeDocumentoFiscalReferenciado(((ClsNFeDocumentoFiscalReferenciado)bdsDocumentosFiscaisReferenciados.Current).Clone((ClsNFeFull)bdsNFe.Current));
                frmUpdateDocumentoFiscalReferenciado.btnConfirmarClick_User += new EventHandler(frmAlterarDocumentoFiscalReferenciado_btnConfirmarClick_User);

                frmUpdateDocumentoFiscalReferenciado.ShowDialog();
            }
        }

        private void frmAlterarDocumentoFiscalReferenciado_btnConfirmarClick_User(object sender, EventArgs e)
        {
            // Position is read when confirm is clicked. The dialog is modal, so it still points at
            // the row that was opened, and the sender takes that row's place.
            bdsDocumentosFiscaisReferenciados[bdsDocumentosFiscaisReferenciados.Position] = sender;

            ComponentesValueChanged_User(sender, e);
        }
        #endregion

        /// <summary>
        /// Shows the selected referenced document read-only. EstadoInativo is applied and no
        /// confirm handler is attached, so nothing is written back to the list.
        /// </summary>
        private void tsmVisualizar_Click(object sender, EventArgs e)
        {
            if (bdsDocumentosFiscaisReferenciados.Current != null)
            {
                FrmNFeDocumentoFiscalReferenciado frmUpdateDocumentoFiscalReferenciado = new FrmNFeDocumentoFiscalReferenciado(((ClsNFeDocumentoFiscalReferenciado)bdsDocumentosFiscaisReferenciados.Current).Clone((ClsNFeFull)bdsNFe.Current));
                frmUpdateDocumentoFiscalReferenciado.Text += " (Somente Visualização)";
                frmUpdateDocumentoFiscalReferenciado.EstadoInativo();
                frmUpdateDocumentoFiscalReferenciado.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the CC-e search dialog for the current note. After it closes, the bindings are
        /// refreshed and EstadoBuscar resets the form state.
        /// </summary>
        private void tsmiConsultarCCe_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            FrmNFeCartaCorrecaoBusca frmCCeBusca = new FrmNFeCartaCorrecaoBusca((ClsNFeFull)bdsNFe.Current);
            frmCCeBusca.ShowDialog();

            bdsNFe.ResetBindings(false);
            EstadoBuscar();
            Cursor = Cursors.Default;
        }

        #region Forma Pagamento NFC-e
        /// <summary>
        /// Same add pattern as referenced documents: a new payment form tied to the current note,
        /// added to FormasPagamentoNFCe only through the confirm handler.
        /// </summary>
        private void dtgFormasPagamentoNFCe_AddNewItem_User(object sender, EventArgs e)
        {
            FrmNFeFormaPagamento frmAddNewFormaPagamento = new FrmNFeFormaPagamento(new ClsNFeFormaPagamento((ClsNFeFull)bdsNFe.Current));
            frmAddNewFormaPagamento.btnConfirmarClick_User += new EventHandler(frmAddNewFormaPagamento_btnConfirmarClick_User);

            frmAddNewFormaPagamento.ShowDialog();
        }

        private void frmAddNewFormaPagamento_btnConfirmarClick_User(object sender, EventArgs e)
        {
            ((ClsNFeFull)bdsNFe.Current).FormasPagamentoNFCe.Add((ClsNFeFormaPagamento)sender);

            bdsNFe.ResetBindings(false);
        }

        private void dtgFormasPagamentoNFCe_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            // Removing a payment row is cancelled unless the user answers Yes.
            e.Cancel = !(MessageBox.Show("Remover forma de pagamento?", "Remover?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes);
        }

        /// <summary>
        /// After a payment row is removed, the note's bindings are refreshed so dependent fields
        /// redisplay.
        /// </summary>
        private void dtgFormasPagamentoNFCe_RowRemoved_User(object sender, DataGridViewRowEventArgs e)
        {
            bdsNFe.ResetBindings(false);
        }

        /// <summary>
        /// Edits the object returned by Clone for the selected payment form.
        /// </summary>
        private void dtgFormasPagamentoNFCe_UpdateItem_User(object sender, EventArgs e)
        {
            if (bdsFormasPagamentoNFCe.Current != null)
            {
                FrmNFeFormaPagamento frmUpdateFormaPagamento = new FrmNFeFormaPagamento(((ClsNFeFormaPagamento)bdsFormasPagamentoNFCe.Current).Clone((ClsNFeFull)bdsNFe.Current));

                frmUpdateFormaPagamento.btnConfirmarClick_User += new EventHandler(frmUpdateFormaPagamento_btnConfirmarClick_User);

                frmUpdateFormaPagamento.ShowDialog();
                // The bindings are refreshed once the dialog closes, whether or not it was
                // confirmed; the referenced-document edit has no such refresh.
                bdsNFe.ResetBindings(false);
            }
        }

        private void frmUpdateFormaPagamento_btnConfirmarClick_User(object sender, EventArgs e)
        {
            // Replaces the payment at the current position with the confirmed object, then calls
            // ComponentesValueChanged_User as other edits do.
            bdsFormasPagamentoNFCe[bdsFormasPagamentoNFCe.Position] = sender;

            ComponentesValueChanged_User(sender, e);
        }
        #endregion

        /// <summary>
        /// Checks the certificate, then queries SEFAZ. VerificarSituacao maps the response to a
        /// SituacaoNFe. If it differs from the stored status, the user is asked whether to update.
        /// If it matches, only the response code, reason and protocol are shown. Every error is
        /// reported in the catch.
        /// </summary>
        private void btnConsultarSituacao_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (bdsNFe.Current != null)
                {
                    ClsNFeFramework.GetInstancia().ValidarCertificado();

                    var retConsSitNFe = ((ClsNFeFull)bdsNFe.Current).ConsultarSituacao(null);
                    var situacao = ((ClsNFeFull)bdsNFe.Current).VerificarSituacao(retConsSitNFe);

                    if (((ClsNFeFull)bdsNFe.Current).Situacao != situacao)
                    {
                        // EmDigitacao gets its own question, saying the note is not in the SEFAZ
                        // database. Any other difference shows the system and SEFAZ statuses side
                        // by side, with NFC-e or NF-e chosen from Modelo.
                        if (MessageBox.Show(this, situacao == SituacaoNFe.EmDigitacao ? string.Format("{0} não consta na base de dados da SEFAZ.\nDeseja atualizar a situação da {0} no sistema para \"Em Digitação\"?", (((ClsNFeFull)bdsNFe.Current).Modelo == EnumModeloNF.NFCe ? "NFC-e" : "NF-e")) : string.Format("A situação da {0} no sistema está diferente da SEFAZ.\nSistema: {1} - SEFAZ: {2}\nDeseja atualizar a situação da {0} no sistema?", (((ClsNFeFull)bdsNFe.Current).Modelo == EnumModeloNF.NFCe ? "NFC-e" : "NF-e"), ((ClsNFeFull)bdsNFe.Current).SituacaoNFeString, ClsEnums.ObterDescricao(situacao)), "Consulta situação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            ((ClsNFeFull)bdsNFe.Current).AtualizarSituacao(null, retConsSitNFe, null);
                            bdsNFe.ResetBindings(false);

                            // Only in the Selecionado state, the last entry selected in the search
                            // form is replaced by Clone of the updated note, so the search list
                            // shows the new status.
                            if (EstadoAtual == Estados.Selecionado)
                            {
                                frmNFeBusca.SubstituiUltimoSelecionado(((ClsNFeFull)bdsNFe.Current).Clone());
                            }

                            EstadoBuscar();

                            MessageBox.Show(this, string.Format("Situação da {0} atualizada com sucesso.", (((ClsNFeFull)bdsNFe.Current).Modelo == EnumModeloNF.NFCe ? "NFC-e" : "NF-e")), "Consulta situação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        // When protNFe is null, the protocol is shown as "-".
                        MessageBox.Show(string.Format("Situação: {0} - {1}\nProtocolo: {2}", retConsSitNFe.cStat, retConsSitNFe.xMotivo, retConsSitNFe.protNFe == null ? "-" : retConsSitNFe.protNFe.infProt.nProt), "Situação NF-e", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show("Nenhum NF-e selecionada.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Sets the six column-group entries (ICMS, PIS, COFINS, freight, insurance, other
        /// expenses) to the check state of the "all" entry, then updates which columns are visible.
        /// </summary>
        private void tsmColunasTodas_Click(object sender, EventArgs e)
        {
            tsmColunasIcms.Checked = tsmColunasTodas.Checked;
            tsmColunasPis.Checked = tsmColunasTodas.Checked;
            tsmColunasCofins.Checked = tsmColunasTodas.Checked;
            tsmColunasFrete.Checked = tsmColunasTodas.Checked;
            tsmColunasSeguro.Checked = tsmColunasTodas.Checked;
            tsmColunasOutrasDespesas.Checked = tsmColunasTodas.Checked;

            AtualizarColunasVisiveis();
        }

        /// <summary>
        /// Toggling any single column group unchecks the "all" entry before the visible columns are
        /// recalculated.
        /// </summary>
        private void tsmColunas_Click(object sender, EventArgs e)
        {
            tsmColunasTodas.Checked = false;
            AtualizarColunasVisiveis();
        }

        #region AutorizadoDownload
        /// <summary>
        /// A new download authorization tied to the current note opens in a modal dialog; the
        /// confirm handler appends it.
        /// </summary>
        private void dtgAutorizacaoDownload_AddNewItem_User(object sender, EventArgs e)
        {
            AutorizadoDownload.FrmNFeAutorizadoDownload frmAddNewAutorizadoDownload = new AutorizadoDownload.FrmNFeAutorizadoDownload(new AutorizadoDownload.ClsNFeAutorizadoDownload((ClsNFeFull)bdsNFe.Current));
            frmAddNewAutorizadoDownload.btnConfirmarClick_User += new EventHandler(frmAddNewAutorizadoDownload_btnConfirmarClick_User);

            frmAddNewAutorizadoDownload.ShowDialog();
        }

        private void frmAddNewAutorizadoDownload_btnConfirmarClick_User(object sender, EventArgs e)
        {
            // A null sender is ignored, so the list and bindings stay unchanged.
            if (sender != null)
            {
                ((ClsNFeFull)bdsNFe.Current).AutorizadosDownload.Add((AutorizadoDownload.ClsNFeAutorizadoDownload)sender);
                bdsNFe.ResetBindings(false);
            }
        }

        private void dtgAutorizacaoDownload_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            // Removing an authorized party is cancelled unless the user answers Yes.
            e.Cancel = !(MessageBox.Show("Remover autorizado a obter XML?", "Remover?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes);
        }

        /// <summary>
        /// After an authorization row is removed, the note's bindings are refreshed.
        /// </summary>
        private void dtgAutorizacaoDownload_RowRemoved_User(object sender, DataGridViewRowEventArgs e)
        {
            bdsNFe.ResetBindings(false);
        }
        #endregion
    }
}
