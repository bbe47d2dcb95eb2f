/*
 * Event handlers of the partial FrmNFe form that act on the note currently selected in bdsNFe,
 * cast to ClsNFeFull. They remove contributor observations and referenced processes, set or clear
 * the operation nature and the carrier, and transmit, cancel, print, export and e-mail the note.
 * Each handler reads bdsNFe.Current, calls a method of the note and then calls
 * ResetBindings(false) so the bound controls reread the changed object. Child forms report back
 * through btnConfirmarClick_User or btnInAltClick_user events whose sender carries the chosen
 * object or text. After transmission or cancellation changes the note, the copy held by
 * frmNFeBusca is replaced with a clone and the form goes back to its search state.
 */
using System;
using System.Windows.Forms;
using FenvoVex;
using FenvoVex.Componentes;
using GarriLor.NaturezaOperacao;
using GarriLor.NFe.Danfe;
using GarriLor.NotaFiscal;
using GarriLor.Transportadora;

namespace GarriLor.NFe
{
    public partial class FrmNFe : FrmModeloFull
    {
        private void dtgObsContribuinte_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            // The grid's own deletion is always cancelled, so a row only goes away through the
            // note's RemoverObsContribuinte. The question defaults to Cancel (Button3), so only an
            // explicit Yes removes the observation; No, Cancel or closing the box keep it.
            e.Cancel = true;
            if (bdsObsContribuinte.Current != null)
            {
                if (MessageBox.Show("Remover Observação?", "Atenção", MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) == DialogResult.Yes)
                {
                    ((ClsNFeFull)bdsNFe.Current).RemoverObsContribuinte((ObsContribuinte.ClsNFeObsContribuinte)bdsObsContribuinte.Current);
                    // Only the observation binding source is refreshed, which redraws that grid
                    // without rereading the rest of the note.
                    bdsObsContribuinte.ResetBindings(false);
                }
            }
        }

        #region ProcessoReferenciado

        private void dtgProcessosReferenciados_AddNewItem_User(object sender, EventArgs e)
        {
            // Show is modeless, so the wait cursor covers only the creation of the entry form and
            // returns to default straight away, not after the user confirms.
            this.Cursor = Cursors.WaitCursor;
            NotaFiscal.ProcessoReferenciado.FrmNotaFiscalProcessoReferenciado frmInserir = new GarriLor.NotaFiscal.ProcessoReferenciado.FrmNotaFiscalProcessoReferenciado();
            // The confirm event's sender is the ClsNotaFiscalProcessoReferenciado typed by the
            // user, which the handler below turns into an item of the note.
            frmInserir.btnConfirmarClick_User += new System.EventHandler(frmInserirProcessoReferenciado_btnConfirmarClick_User);
            // Setting Owner keeps the modeless entry form tied to this form.
            frmInserir.Owner = this;
            frmInserir.Show();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Copies GetId(), Processo and Origem from the entered item into a new
        /// ClsNFeProcessoReferenciado linked to the current note, then adds it. Because the entry
        /// form is modeless, bdsNFe.Current is read at confirm time, so the item goes to whichever
        /// note is current at that moment.
        /// </summary>
        private void frmInserirProcessoReferenciado_btnConfirmarClick_User(object sender, EventArgs e)
        {
            ((ClsNFeFull)bdsNFe.Current).AddProcessoReferenciado(new ProcessoReferenciado.ClsNFeProcessoReferenciado(((NotaFiscal.ProcessoReferenciado.ClsNotaFiscalProcessoReferenciado)sender).GetId(),
                ((NotaFiscal.ProcessoReferenciado.ClsNotaFiscalProcessoReferenciado)sender).Processo,
                ((NotaFiscal.ProcessoReferenciado.ClsNotaFiscalProcessoReferenciado)sender).Origem,
                (ClsNFeFull)bdsNFe.Current));
            // Resetting bdsNFe rather than the child source refreshes every binding of the note,
            // including the process grid.
            bdsNFe.ResetBindings(false);
        }

        private void dtgProcessosReferenciados_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            // As with observations, the grid deletion is always cancelled and removal goes through
            // the note only after an explicit Yes.
            e.Cancel = true;
            if (bdsProcessosReferenciados.Current != null)
            {
                if (MessageBox.Show("Remover Processo Referenciado?", "Atenção", MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) == DialogResult.Yes)
                {
                    ((ClsNFeFull)bdsNFe.Current).RemoverProcessoReferenciado((ProcessoReferenciado.ClsNFeProcessoReferenciado)bdsProcessosReferenciados.Current);
                    bdsNFe.ResetBindings(false);
                }
            }
        }

        #endregion

        #region NatOp

        private void uscBuscaNaturezaOperacao_Limpar_User(object sender, EventArgs e)
        {           
            this.Cursor = Cursors.WaitCursor;
            // Clearing sets NaturezaOperacao to null; any exception thrown by the note's setter is
            // shown as a message instead of escaping the handler.
            try
            {
                ((ClsNFeFull)bdsNFe.Current).NaturezaOperacao = null;
                bdsNFe.ResetBindings(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // The cursor is reset after the try/catch, so it returns to default whether or not the
            // setter threw.
            this.Cursor = Cursors.Default;
        }

        private void uscBuscaNaturezaOperacao_Visualizar_User(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // When no nature is set nothing opens and the wait cursor is reset at once.
            if (((ClsNFeFull)bdsNFe.Current).NaturezaOperacao != null)
            {
                // The viewing form is shown with ShowDialog, so the wait cursor stays until that
                // form closes.
                FrmNaturezaOperacao frmNatOper = new FrmNaturezaOperacao(((ClsNFeFull)bdsNFe.Current).NaturezaOperacao, true);
                frmNatOper.btnConfirmarClick_User += new System.EventHandler(frmVisualizarNatOp_btnConfirmarClick_User);
                frmNatOper.ShowDialog();
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Confirming in the viewing form changes nothing on the note.
        /// </summary>
        private void frmVisualizarNatOp_btnConfirmarClick_User(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sender is the ClsNaturezaOperacao chosen in the search form; it replaces the note's
        /// nature and the bindings are refreshed so the search control shows it.
        /// </summary>
        private void FrmNaturezaOperacaoBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            ((ClsNFeFull)bdsNFe.Current).NaturezaOperacao = (NaturezaOperacao.ClsNaturezaOperacao)sender;
            bdsNFe.ResetBindings(false);
        }


        #endregion

        #region Transportadora

        private void uscBuscaTransportadora_Limpar_User(object sender, EventArgs e)
        {
            // Same pattern as clearing the nature: Transportadora is set to null, setter errors
            // become a message, and the cursor is restored afterwards.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                ((ClsNFeFull)bdsNFe.Current).Transportadora = null;
                bdsNFe.ResetBindings(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            this.Cursor = Cursors.Default;
        }

        private void uscBuscaTransportadora_Visualizar_User(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Viewing is delegated to the ClsNFeFramework singleton and is skipped when the note
            // has no carrier.
            if (((ClsNFeFull)bdsNFe.Current).Transportadora != null)
                ClsNFeFramework.GetInstancia().VisualizarTransportadora(((ClsNFeFull)bdsNFe.Current).Transportadora);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Sender is cast to ITransportadora, so the search form must raise this event with a
        /// carrier object; any other sender throws InvalidCastException.
        /// </summary>
        private void FrmTransportadoraBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            ((ClsNFeFull)bdsNFe.Current).Transportadora = (ITransportadora)sender;
            bdsNFe.ResetBindings(false);
        }
        #endregion

        private void tsbTransmitir_Click(object sender, EventArgs e)
        {
            try
            {
                // Certificate validation runs before the wait cursor and before the environment
                // check; if it throws, the catch shows its message and nothing is transmitted.
                ClsNFeFramework.GetInstancia().ValidarCertificado();
                this.Cursor = Cursors.WaitCursor;             

                // Short-circuit: a note in PRODUCAO goes straight to transmission, while any other
                // environment first asks for confirmation, and Cancel stops there.
                if (((ClsNFeFull)bdsNFe.Current).Ambiente == EnumAmbiente.PRODUCAO ||
                    MessageBox.Show("NF-e está sendo transmitida em ambiente de Homologação.", "Ambiente de Homologação", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                {
                    this.TransmitirNFe();                   
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            finally
            {
                // The finally block restores the cursor after success, a declined confirmation and
                // an error alike.
                this.Cursor = Cursors.Default;
            }
        }

        private void frmTransmitir_btnSairClick_user(object sender, EventArgs e)
        {
            // Runs when the transmission form is left through its exit button: the stored
            // reference to that form is dropped and this form is enabled again.
            _frmTransmitir = null;
            this.Enabled = true;
            if (bdsNFe.Current != null)
            {
                // A note still NaoConsultada is left as it is; any other situation means
                // transmission changed it, so bindings are refreshed, the search list receives a
                // clone and the form switches to search mode.
                if (((ClsNFeFull)bdsNFe.Current).Situacao != SituacaoNFe.NaoConsultada)
                {
                    bdsNFe.ResetBindings(false);
                    // The search list gets the result of the note's Clone() rather than the
                    // instance bound here.
                    frmNFeBusca.SubstituiUltimoSelecionado(((ClsNFeFull)bdsNFe.Current).Clone());
                    this.EstadoBuscar();
                }
            }
            else
                MessageBox.Show("Nenhuma NF-e selecionada.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Empty and virtual, so a derived form can override it to react when the transmission form
        /// closes.
        /// </summary>
        protected virtual void frmTransmitir_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        private void tsbCancelarNFe_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // PodeCancelar picks the path. A note that can be cancelled asks for a reason, after
            // the same homologation confirmation as transmission. A note already Cancelada opens
            // the reason form with its stored MotivoCancelamento and no confirm handler, so
            // confirming there does nothing here. Any other note gets a refusal message.
            if (((ClsNFeFull)bdsNFe.Current).PodeCancelar())
            {
                if (((ClsNFeFull)bdsNFe.Current).Ambiente == EnumAmbiente.PRODUCAO ||
                    MessageBox.Show("NF-e está sendo cancelada em ambiente de Homologação.", "Ambiente de Homologação", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                {
                    Padroes.FrmMotivoCancelamento frmMotCanc = new Padroes.FrmMotivoCancelamento();
                    frmMotCanc.btnConfirmarClick_User += new EventHandler(frmMotivoCancelamento_btnConfirmarClick_User);
                    frmMotCanc.ShowDialog();
                }
            } else {
                if (((ClsNFeFull)bdsNFe.Current).Situacao == SituacaoNFe.Cancelada) {
                    Padroes.FrmMotivoCancelamento frmMotCanc = new Padroes.FrmMotivoCancelamento(((ClsNFeFull)bdsNFe.Current).MotivoCancelamento);
                    frmMotCanc.ShowDialog();
                }
                else
                    MessageBox.Show("NF-e não pode ser cancelada.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            this.Cursor = Cursors.Default;
        }

        private void frmMotivoCancelamento_btnConfirmarClick_User(object sender, EventArgs e)
        {
            // Sender is the reason text typed by the user, passed to Cancelar with null as the
            // first argument. On true, the bindings, the search list copy and the form state are
            // refreshed as after transmission.
            if (((ClsNFeFull)bdsNFe.Current).Cancelar(null, (string)sender))
            {
                MessageBox.Show("NF-e cancelada com sucesso.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                bdsNFe.ResetBindings(false);
                frmNFeBusca.SubstituiUltimoSelecionado(((ClsNFeFull)bdsNFe.Current).Clone());
                this.EstadoBuscar();
            }
        }

        private void tsmImprimirDanfeSimplificado_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The simplified DANFE prints only for model NFe when PodeImprimirDanfe allows it;
                // otherwise the handler ends without a message.
                if (((ClsNFeFull)bdsNFe.Current).PodeImprimirDanfe() && ((ClsNFeFull)bdsNFe.Current).Modelo == EnumModeloNF.NFe)
                {
                    ((ClsNFeFull)bdsNFe.Current).ImprimeDanfeSimplificadoNFe();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void tsmImprimirDanfePadrao_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // When printing is not allowed, a plain message box without title or icon is shown
            // instead.
            if (((ClsNFeFull)bdsNFe.Current).PodeImprimirDanfe())
            {
                try
                {
                    if (((ClsNFeFull)bdsNFe.Current).Modelo == EnumModeloNF.NFe)
                    {
                        FrmDanfe frmDanfe = new FrmDanfe((INFe)bdsNFe.Current);
                        // The DANFE form joins this form's MDI parent. When there is no MDI parent
                        // and this form was opened modally, the DANFE is shown as a dialog owned
                        // by this form; otherwise it is shown modelessly.
                        frmDanfe.MdiParent = this.MdiParent;
                        if (this.MdiParent == null && this.Modal) frmDanfe.ShowDialog(this); else frmDanfe.Show(); // as the transmission's window
                    }
                    else if (((ClsNFeFull)bdsNFe.Current).Modelo == EnumModeloNF.NFCe)
                    {
                        bool viaConsumidor = false;
                        // The selector returns the output kind and sets viaConsumidor. Report
                        // opens the NFC-e DANFE under the MDI parent, ImpressoraNaoFiscal prints
                        // it directly, and any other result does nothing.
                        switch (FrmNFeSelecionarDanfeNFCe.Show(out viaConsumidor))
                        {
                            case EnumTipoEmissaoDanfe.Report:
                                ((ClsNFeFull)bdsNFe.Current).ApresentaDanfeNFCe(viaConsumidor, this.MdiParent);
                                break;
                            case EnumTipoEmissaoDanfe.ImpressoraNaoFiscal:
                                ((ClsNFeFull)bdsNFe.Current).ImprimeDanfeNFCe(viaConsumidor);
                                break;
                        }                       
                    }                  
                }
                catch (Exception ex)
                {
                    // The cursor is restored before the error box, so the user is not left with a
                    // wait cursor while reading it.
                    this.Cursor = Cursors.Default;
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else
                MessageBox.Show("Não pode imprimir o DANFE para esta NF-e");
            this.Cursor = Cursors.Default;
        }

        private void tsbExportarCancelamento_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // An export that is not allowed becomes an exception so it reaches the shared
                // message box in the catch.
                if (!((ClsNFeFull)bdsNFe.Current).PodeExportarXmlCancelamento())
                    throw new Exception("Cancelamento da NF-e não pode ser exportado.");
                // GetFileNameFullExportarXml receives the default cancellation file name; a null
                // or blank result means no file was chosen and nothing is exported.
                string arquivo = GetFileNameFullExportarXml(((ClsNFeFull)bdsNFe.Current).GetNomeArquivoXmlCancelamento());
                if (arquivo != null && arquivo.Trim().Length > 0)
                    ((ClsNFeFull)bdsNFe.Current).ExportarCancelamento(arquivo);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            this.Cursor = Cursors.Default;
        }

        private void tsmEnviarEmailNFe_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Each guard restores the cursor before its message and returns, so no chooser is
            // shown for a missing or non-sendable note.
            if (bdsNFe.Current == null)
            {
                Cursor = Cursors.Default;
                MessageBox.Show("Nenhuma NF-e selecionada.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (!((ClsNFeFull)bdsNFe.Current).PodeEnviarEmailNFe())
            {
                Cursor = Cursors.Default;
                MessageBox.Show("NF-e não pode ser enviada por e-mail.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The chooser returns Outlook or Auto; any other result skips both branches and only
            // the cursor is reset.
            switch (FrmNFeEmailOutlookOuAuto.Show())
            {
                case FrmNFeEmailOutlookOuAuto.RetornoEmailOutlookOuAuto.Outlook:
                    //REALIZA O ENVIO DE EMAIL COM O OUTLOOK
                    Cursor.Current = Cursors.WaitCursor;

                    #region Outlook
                    Microsoft.Office.Interop.Outlook.Application outlookApp = null;
                    Microsoft.Office.Interop.Outlook._MailItem outlookMailItem = null;
                    Type outlookObj = null;
                    object objOutlook = null;

                    try
                    {
                        // The Outlook path accepts only model NFe. This exception lands in the
                        // bare catch below and is reported with the same message as a failed
                        // Outlook start.
                        if (((ClsNFeFull)bdsNFe.Current).Modelo != EnumModeloNF.NFe)
                            throw new Exception("Somente é possível enviar NF-e por e-mail utilizando o Outlook.");

                        // Outlook is started through COM by its ProgID. GetTypeFromProgID returns
                        // null when the ProgID is not registered, and CreateInstance then throws,
                        // which also lands in the catch.
                        outlookObj = Type.GetTypeFromProgID("Outlook.Application");
                        objOutlook = Activator.CreateInstance(outlookObj);
                        outlookApp = (Microsoft.Office.Interop.Outlook.Application)Activator.CreateInstance(outlookObj);
                        // A new mail item is created and marked unread before it is filled.
                        outlookMailItem = (Microsoft.Office.Interop.Outlook._MailItem)outlookApp.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olMailItem);
                        outlookMailItem.UnRead = true;
                    }
                    catch
                    {
                        outlookApp = null;
                        outlookMailItem = null;

                        Cursor = Cursors.Default;
                        MessageBox.Show("Não foi possível inicializar o Outlook.\nVerifique se o mesmo está instalado no seu computador.");
                        return;
                    }

                    try
                    {
                        Parametrizacoes.IParametrizacoes Parametrizacoes = ClsNFeFramework.GetInstancia().GetParametrizacoesNFe();

                        try
                        {
                            // The XML is exported to the path the user picked and attached by
                            // value under the note's default file name. A null or blank path ends
                            // the flow silently, and an export error is reported; both stop before
                            // the mail is displayed.
                            string arquivo = GetFileNameFullExportarXml(((ClsNFeFull)bdsNFe.Current).GetNomeArquivoXmlNFe());
                            ((ClsNFeFull)bdsNFe.Current).ExportarNFe(arquivo);
                            if (arquivo != null && arquivo.Trim().Length > 0)
                            {
                                outlookMailItem.Attachments.Add(arquivo, Microsoft.Office.Interop.Outlook.OlAttachmentType.olByValue, 'n', ((ClsNFeFull)bdsNFe.Current).GetNomeArquivoXmlNFe());
                            }
                            else
                            {
                                Cursor = Cursors.Default;
                                return;
                            }
                        }
                        catch (Exception ex)
                        {
                            Cursor = Cursors.Default;
                            MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }

                        // The recipient is filled only when the note has a non-blank destination
                        // address; otherwise the user types it in the displayed mail.
                        if (((ClsNFeFull)bdsNFe.Current).EmailDestinatario != null && ((ClsNFeFull)bdsNFe.Current).EmailDestinatario.Trim().Length > 0)
                            outlookMailItem.To = ((ClsNFeFull)bdsNFe.Current).EmailDestinatario;
                        outlookMailItem.Subject = "Autorização de uso da NF-e";
                        // The HTML body is a fixed table that inserts the series and number, the
                        // recipient's name and CPF/CNPJ, the access key, the protocol and the
                        // issuer's name, taken from the current note.
                        outlookMailItem.HTMLBody =
                            "<table border=\"0\" cellpadding=\"0\" width=\"700\" style=\"width:500.0pt;background:#F0F0F0\">" +
                                "<tbody>" +
                                    "<tr>" +
                                        "<td colspan=\"2\" style=\"padding:9.0pt 9.0pt 9.0pt 9.0pt\">" +
                                            "<p>Esta mensagem refere-se a Nota Fiscal Eletrônica Nacional de serie/número [" + ((ClsNFeFull)bdsNFe.Current).Serie.ToString() + "/" + ((ClsNFeFull)bdsNFe.Current).NumeroNFeDisplay + "] emitida para:</p>" +
                                        "</td>" +
                                    "</tr>" +
                                    "<tr>" +
                                        "<td width=\"10\" nowrap style=\"width:10pt;padding:9.0pt 9.0pt 9.0pt 9.0pt\">" +
                                            "<p style=\"margin-bottom:12.0pt\">Razão Social:<br>CNPJ:</p>" +
                                        "</td>" +
                                        "<td width=\"400\" style=\"width:244.5pt;padding:9.0pt 9.0pt 9.0pt 1.0pt\">" +
                                            "<p style=\"margin-bottom:12.0pt\">" + ((ClsNFeFull)bdsNFe.Current).RazaoSocialDestinatario + "<br>" + ((ClsNFeFull)bdsNFe.Current).CpfCnpjDestinatario + "</p>" +
                                        "</td>" +
                                    "</tr>" +
                                    "<tr>" +
                                        "<td colspan=\"2\" style=\"padding:9.0pt 9.0pt 9.0pt 9.0pt\">" +
                                            "<p>Para verificar a autorização da SEFAZ referente à nota acima mencionada, acesse o site <a href=\"http://www.nfe.fazenda.gov.br/portal\" target=\"_blank\">http://www.nfe.fazenda.gov.br/<WBR>portal</a></p>" +
                                        "</td>" +
                                    "</tr>" +
                                    "<tr>" +
                                        "<td nowrap style=\"padding:9.0pt 9.0pt 9.0pt 9.0pt\">" +
                                            "<p>Chave de acesso: <br>Protocolo:</p>" +
                                        "</td>" +
                                        "<td style=\"padding:9.0pt 9.0pt 9.0pt 1.0pt\">" +
                                            "<p class=\"MsoNormal\">" +
                                                "<span><WBR>" + ((ClsNFeFull)bdsNFe.Current).ChaveAcesso + " </span>" +
                                                "<span><br>" +
                                                    "<span>" + ((ClsNFeFull)bdsNFe.Current).Protocolo.ToString() + " </span>" +
                                                "</span>" +
                                            "</p>" +
                                        "</td>" +
                                    "</tr>" +
                                    "<tr>" +
                                        "<td colspan=\"2\" style=\"padding:9.0pt 9.0pt 9.0pt 9.0pt\">" +
                                            "<p>Este e-mail foi enviado automaticamente pelo Sistema de Nota Fiscal Eletrônica (NF-e) da empresa " + ((ClsNFeFull)bdsNFe.Current).RazaoSocialEmitente + "</p>" +
                                        "</td>" +
                                    "</tr>" +
                                    "<tr>" +
                                        "<td colspan=\"2\" style=\"padding:9.0pt 9.0pt 9.0pt 9.0pt\">" +
                                            "<p class=\"MsoNormal\"><em><u><span style=\"font-size:10.0pt;color:#254061\">Desenvolvido por Mibedex Tecnologia</span></u></em><span style=\"font-size:8.0pt;color:#254061\"></span></p>" +
                                        "</td>" +
                                    "</tr>" +
                                "</tbody>" +
                            "</table>";

                        // Display opens the mail for the user to review and send; nothing is sent
                        // from this code.
                        outlookMailItem.Display(outlookApp);
                    }
                    catch (Exception ex)
                    {
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    // Only the local references are cleared once the Outlook branch ends, whether
                    // or not an error was shown.
                    outlookApp = null;
                    outlookMailItem = null;
                    #endregion
                    break;
                case FrmNFeEmailOutlookOuAuto.RetornoEmailOutlookOuAuto.Auto:
                    //REALIZA O ENVIO DE EMAIL SELECIONADO PARAMETRO
                    Cursor.Current = Cursors.WaitCursor;
                    try
                    {
                        // Auto sends through the note's own EnviarEmail with false. A false result
                        // becomes an exception with empty text, so both failure cases end in the
                        // same failure message, whose detail after the line break is then empty.
                        if (((ClsNFeFull)bdsNFe.Current).EnviarEmail(false))
                            MessageBox.Show(string.Format("E-mail da {0} {1}/{2} enviado com sucesso para {3}.", ((ClsNFeFull)bdsNFe.Current).ModeloNFeOuNFCeDisplay, ((ClsNFeFull)bdsNFe.Current).NumeroNFe, ((ClsNFeFull)bdsNFe.Current).Serie, ((ClsNFeFull)bdsNFe.Current).EmailDestinatario), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        else
                            throw new Exception("");
                    }
                    catch (Exception ex)
                    {
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show(string.Format("Não foi possível enviar o e-mail da {0} {1}/{2} para {3}.{4}", ((ClsNFeFull)bdsNFe.Current).ModeloNFeOuNFCeDisplay, ((ClsNFeFull)bdsNFe.Current).NumeroNFe, ((ClsNFeFull)bdsNFe.Current).Serie, ((ClsNFeFull)bdsNFe.Current).EmailDestinatario,
                            "\n" + ex.Message), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    break;
            }
            // The cursor is reset after either branch and after an unknown chooser result.
            Cursor.Current = Cursors.Default;
        }
    }
}
