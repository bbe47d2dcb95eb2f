/*
 * Event handlers of the NFe form that edit parts of the note currently selected in bdsNFe. They
 * cover editing a download-authorization row, setting or clearing the delivery address, importing
 * a transmitted XML after matching its access key, and enabling the intermediary fields. Child
 * dialogs report back through their btnConfirmarClick_User event, passing the edited object as
 * sender. The form then stores that object and calls ResetBindings so the bound controls show the
 * change.
 */
using System;
using System.Windows.Forms;
using FenvoVex.Mensagem;
using GarriLor.NFe.AutorizadoDownload;
using GarriLor.NFe.EnderecoEntrega;
using System.IO;
using System.Xml;

namespace GarriLor.NFe
{
    public partial class FrmNFe : FenvoVex.FrmModeloFull
    {
        #region GRID DOWNLOAD NFe
        private void dtgAutorizacaoDownload_UpdateItem_User(object sender, EventArgs e)
        {
            if(bdsAutorizacaoDownload.Current != null)
            {
                // The dialog gets a clone built from the selected row and the current note; only
                // the confirm handler puts the edited object back into the list.
                FrmNFeAutorizadoDownload frmUpdateAutorizadoDownload = new FrmNFeAutorizadoDownload(((ClsNFeAutorizadoDownload)bdsAutorizacaoDownload.Current).Clone((ClsNFeFull)bdsNFe.Current));
                frmUpdateAutorizadoDownload.btnConfirmarClick_User += new EventHandler(frmUpdateAutorizadoDownload_btnConfirmarClick_User);
                frmUpdateAutorizadoDownload.ShowDialog();
                // ResetBindings(false) refreshes the bound values without re-reading the list's
                // schema.
                bdsNFe.ResetBindings(false);
            }
        }

        void frmUpdateAutorizadoDownload_btnConfirmarClick_User(object sender, EventArgs e)
        {
            // Replaces the item at the current Position, so the grid selection must not move while
            // the dialog is open.
            bdsAutorizacaoDownload[bdsAutorizacaoDownload.Position] = sender;
            ComponentesValueChanged_User(sender, e);
        }
        #endregion

        #region ENDEREÇO ENTREGA
        private void btnInformarEnderecoEntrega_Click(object sender, EventArgs e)
        {
            ClsNFeEnderecoEntrega endEntrega = ((ClsNFeFull)bdsNFe.Current).EnderecoEntrega;
            // With no address yet, a new one tied to the current note is created; it is attached
            // to the note only when the dialog is confirmed.
            if (((ClsNFeFull)bdsNFe.Current).EnderecoEntrega == null)
                endEntrega = new ClsNFeEnderecoEntrega((ClsNFeFull)bdsNFe.Current);

            FrmNFeEnderecoEntrega frmEndEntrega = new FrmNFeEnderecoEntrega(endEntrega);
            frmEndEntrega.btnConfirmarClick_User += new EventHandler(frmEndEntrega_btnConfirmarClick_User);
            frmEndEntrega.ShowDialog();
        }

        void frmEndEntrega_btnConfirmarClick_User(object sender, EventArgs e)
        {
            // With no current note, the confirmed address is dropped, but the bindings are still
            // refreshed.
            if (bdsNFe.Current != null)
                ((ClsNFeFull)bdsNFe.Current).EnderecoEntrega = (ClsNFeEnderecoEntrega)sender;
            
            bdsNFe.ResetBindings(false);
        }

        private void btnLimparEnderecoEntrega_Click(object sender, EventArgs e)
        {
            // Bindings are reset only when there was an address to remove.
            if (bdsNFe.Current != null && ((ClsNFeFull)bdsNFe.Current).EnderecoEntrega != null)
            {
                ((ClsNFeFull)bdsNFe.Current).EnderecoEntrega = null;
                bdsNFe.ResetBindings(false);
            }
        }
        #endregion

        #region EXPORTAÇÃO NFe
        private void tsmImportarXMLNFe_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (ofdBuscarXML.ShowDialog() == DialogResult.OK)
                {
                    using (StreamReader sr = new StreamReader(ofdBuscarXML.FileName))
                    {
                        String xmlString = sr.ReadToEnd();
                        String testeDadosNota = "<NFe";
                        String testeDadosNotaFinal = "</NFe>";
                        // The note text is cut between the first "<NFe" and the end of the first
                        // "</NFe>". For example, with posIniNota 40 and posFimNota 900, the length
                        // is 900-40+6 = 866. If the closing tag is missing, Substring gets a
                        // negative length and throws, and the catch below shows that error.
                        int posIniNota = xmlString.IndexOf(testeDadosNota);
                        int posFimNota = xmlString.IndexOf(testeDadosNotaFinal);
                        if (posIniNota == -1)
                            throw new Exception(@"Tag <NFe> não encontrada no arquivo");
                        String dadosNota = xmlString.Substring(posIniNota, (posFimNota - posIniNota) + testeDadosNotaFinal.Length);

                        // The file is read a second time as XML to find the first infNFe element.
                        // A null XmlResolver and DtdProcessing.Ignore keep external resources and
                        // DTDs from being loaded.
                        XmlTextReader reader = new XmlTextReader(ofdBuscarXML.FileName);
                        reader.XmlResolver = null;
                        reader.DtdProcessing = DtdProcessing.Ignore;
                        bool encontrouChaveNFe = false;
                        while (reader.Read())
                        {
                            if (reader.Name == "infNFe" && reader.NodeType == XmlNodeType.Element)
                            {
                                String chaveNFe = reader.GetAttribute("Id");
                                if (String.IsNullOrWhiteSpace(chaveNFe))
                                    throw new Exception("Chave de acesso não encontrada no XML");
                                // The Id attribute carries an "NFe" prefix. For example, "NFe123"
                                // becomes "123" before it is compared with the note's ChaveAcesso.
                                if (chaveNFe.Replace("NFe", "") != ((ClsNFeFull)bdsNFe.Current).ChaveAcesso)
                                    throw new Exception("Chave de acesso do XML não corresponde à esta nota fiscal");

                                encontrouChaveNFe = true;
                                break;
                            }
                        }
                        
                        // Reached when the file has no infNFe element at all.
                        if (!encontrouChaveNFe)
                            throw new Exception("Chave de acesso não encontrada no XML");

                        ((ClsNFeFull)bdsNFe.Current).UpdateXmlNFeTransmitido(dadosNota);
                        ((ClsNFeFull)bdsNFe.Current).SetXmlNFeTransmitido(dadosNota);
                        // The menu states are recomputed from the note after import. The Exportar
                        // dropdown stays enabled if any of the three actions still applies.
                        tsdExportar.Enabled = ((ClsNFeFull)bdsNFe.Current).PodeExportarXmlNFe() || ((ClsNFeFull)bdsNFe.Current).PodeExportarXmlCancelamento() || ((ClsNFeFull)bdsNFe.Current).PodeImportarXmlNFe();
                        tsmExportarCancelamento.Enabled = ((ClsNFeFull)bdsNFe.Current).PodeExportarXmlCancelamento();
                        tsmExportarNFe.Enabled = ((ClsNFeFull)bdsNFe.Current).PodeExportarXmlNFe();
                        tsmImportarXMLNFe.Enabled = ((ClsNFeFull)bdsNFe.Current).PodeImportarXmlNFe();
                        tsmImportarXMLNFe.Visible = ((ClsNFeFull)bdsNFe.Current).PodeImportarXmlNFe();
                        AtualizaTextoExportarNFe();
                    }
                }
            }
            catch (Exception ex)
            {
                // Missing tags, a key mismatch and read errors all end here, before anything has
                // been stored.
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                // The finally block restores the cursor even when the dialog is cancelled or an
                // error occurs.
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region INTERMEDIADOR
        private void cmbIndicadorIntermediador_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The user and CNPJ fields and their labels are enabled only for an operation with an
            // intermediary and disabled for every other value.
            if ((EnumIndicadorIntermediador)cmbIndicadorIntermediador.SelectedValue == EnumIndicadorIntermediador.OperacaoComIntermediador)
            {
                txtUsuarioIntermediador.Enabled = true;
                lblUsuarioIntermediador.Enabled = true;
                lblCNPJIntermediador.Enabled = true;
                mskCNPJintermediador.Enabled = true;
            }
            else
            {
                txtUsuarioIntermediador.Enabled = false;
                lblUsuarioIntermediador.Enabled = false;
                lblCNPJIntermediador.Enabled = false;
                mskCNPJintermediador.Enabled = false;
            }
        }
        #endregion

        /// <summary>
        /// The designer's components container is disposed only on an explicit Dispose, and the
        /// base form is disposed in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
