/*
 * Sets which controls of the NF-e form are enabled, visible or read-only for each form state
 * (alter, browse, inactive, saved), mostly from permission methods and flags on the ClsNFeFull
 * currently selected in bdsNFe. Each state override first runs the base state, then sets
 * destination, toolbar, transport and intermediary controls. Shared helpers rebuild
 * state-dependent toolbar buttons by swapping their click handlers and captions. The remaining
 * methods open the transmission form, add an item to the grid, pick a save path for XML export and
 * toggle groups of tax columns.
 */
using System;
using System.Windows.Forms;

using FenvoVex;
using GarriLor.NotaFiscal;
using GarriLor.NFe;

namespace GarriLor.NFe
{
    public partial class FrmNFe : FrmModeloFull
    {

        #region Estados

        /// <summary>
        /// Editing state. Toolbar actions follow the current note's permissions, but transmit/CC-e
        /// gets false so it stays disabled while unsaved edits may exist. Transport, exit date and
        /// vehicle fields unlock only when the note has the matching flag.
        /// </summary>
        public override void EstadoAlterar()
        {
            base.EstadoAlterar();
            // Both destination buttons share one permission flag, so a note whose destination is
            // locked can be neither searched nor cleared.
            this.btnBuscarDestinatario.Enabled  = ((ClsNFeFull)bdsNFe.Current).UsuarioPodeAlterarDestinatario;
            this.btnLimparDestinatario.Enabled  = ((ClsNFeFull)bdsNFe.Current).UsuarioPodeAlterarDestinatario;
            this.btnVisualizarDestinatario.Enabled = true;
            AtualizaEstadoTransmitirOuCCe(false);
            // An already cancelled note keeps this button enabled; AtualizaTextoCancelarNFe then
            // relabels it to show the cancellation reason instead of cancelling again.
            this.tsbCancelarNFe.Enabled = ((ClsNFeFull)bdsNFe.Current).PodeCancelar() || ((ClsNFeFull)bdsNFe.Current).Situacao == SituacaoNFe.Cancelada;
            AtualizaTextoCancelarNFe();
            AtualizaImprimirDanfe(((ClsNFeFull)bdsNFe.Current).PodeImprimirDanfe());
            // The e-mail dropdown is enabled when at least one of its two items is, so it is never
            // enabled with both items disabled.
            this.tsdEnviarEmail.Enabled = ((ClsNFeFull)bdsNFe.Current).PodeEnviarEmailNFe() || ((ClsNFeFull)bdsNFe.Current).PodeEnviarEmailCancelamento();
            this.tsmEnviarEmailNFe.Enabled = ((ClsNFeFull)bdsNFe.Current).PodeEnviarEmailNFe();
            this.tsmEnviarEmailCancelamento.Enabled = ((ClsNFeFull)bdsNFe.Current).PodeEnviarEmailCancelamento();
            // Same rule for the export dropdown across its three items. The import item is also
            // hidden, not just greyed, when import is not allowed.
            this.tsdExportar.Enabled = ((ClsNFeFull)bdsNFe.Current).PodeExportarXmlNFe() || ((ClsNFeFull)bdsNFe.Current).PodeExportarXmlCancelamento() || ((ClsNFeFull)bdsNFe.Current).PodeImportarXmlNFe();
            this.tsmExportarCancelamento.Enabled = ((ClsNFeFull)bdsNFe.Current).PodeExportarXmlCancelamento();
            this.tsmExportarNFe.Enabled = ((ClsNFeFull)bdsNFe.Current).PodeExportarXmlNFe();
            this.tsmImportarXMLNFe.Enabled = ((ClsNFeFull)bdsNFe.Current).PodeImportarXmlNFe();
            this.tsmImportarXMLNFe.Visible = ((ClsNFeFull)bdsNFe.Current).PodeImportarXmlNFe();
            AtualizaTextoExportarNFe();
           

            this.gbxVeiculo.Enabled             = ((ClsNFeFull)bdsNFe.Current).TemVeiculo;
            this.dtpSaida.Enabled               = ((ClsNFeFull)bdsNFe.Current).TemDataSaida;
            this.gbxTransportadora.Enabled      = ((ClsNFeFull)bdsNFe.Current).TemFrete;
            // The vehicle panel follows the freight flag, while the vehicle group box follows
            // TemVeiculo.
            this.pnlVeiculo.Enabled             = ((ClsNFeFull)bdsNFe.Current).TemFrete;
            this.btnInformarEnderecoEntrega.Enabled = true;
            this.btnLimparEnderecoEntrega.Enabled   = true;
            // In contingency issuance the note number cannot be changed and the series becomes
            // read-only.
            this.btnAlterarNumeroNFe.Enabled    = !((ClsNFeFull)bdsNFe.Current).EmissaoEmContingencia;
            this.txtSerie.ReadOnly              = ((ClsNFeFull)bdsNFe.Current).EmissaoEmContingencia;
            AtualizaEstadoColunaSemEdicaoItem();
            // SelectedValue is cast straight to the enum, so the combo must be bound with
            // EnumIndicadorIntermediador values before any state runs. The four intermediary
            // controls are enabled only for an operation with an intermediary.
            if ((EnumIndicadorIntermediador)this.cmbIndicadorIntermediador.SelectedValue == EnumIndicadorIntermediador.OperacaoComIntermediador)
            {
                this.txtUsuarioIntermediador.Enabled = true;
                this.lblUsuarioIntermediador.Enabled = true;
                this.lblCNPJIntermediador.Enabled = true;
                this.mskCNPJintermediador.Enabled = true;
            }
            else
            {
                this.txtUsuarioIntermediador.Enabled = false;
                this.lblUsuarioIntermediador.Enabled = false;
                this.lblCNPJIntermediador.Enabled = false;
                this.mskCNPJintermediador.Enabled = false;
            }
        }

        /// <summary>
        /// Browsing state. Destination, transport, vehicle and delivery-address editing are all
        /// off, but toolbar actions (transmit, cancel, print, e-mail, export) still follow the
        /// current note's permissions so they can be used without entering edit mode.
        /// </summary>
        public override void EstadoBuscar()
        {
            base.EstadoBuscar();
            this.btnBuscarDestinatario.Enabled      = false;
            this.btnLimparDestinatario.Enabled      = false;
            this.btnVisualizarDestinatario.Enabled  = true;
            this.btnAlterarNumeroNFe.Enabled        = false;
            AtualizaEstadoTransmitirOuCCe(true);
            this.tsbCancelarNFe.Enabled = ((ClsNFeFull)bdsNFe.Current).PodeCancelar() || ((ClsNFeFull)bdsNFe.Current).Situacao == SituacaoNFe.Cancelada;
            AtualizaTextoCancelarNFe();
            AtualizaImprimirDanfe(((ClsNFeFull)bdsNFe.Current).PodeImprimirDanfe());
            this.tsdEnviarEmail.Enabled = ((ClsNFeFull)bdsNFe.Current).PodeEnviarEmailNFe() || ((ClsNFeFull)bdsNFe.Current).PodeEnviarEmailCancelamento();
            this.tsmEnviarEmailNFe.Enabled = ((ClsNFeFull)bdsNFe.Current).PodeEnviarEmailNFe();
            this.tsmEnviarEmailCancelamento.Enabled = ((ClsNFeFull)bdsNFe.Current).PodeEnviarEmailCancelamento();
            this.tsdExportar.Enabled = ((ClsNFeFull)bdsNFe.Current).PodeExportarXmlNFe() || ((ClsNFeFull)bdsNFe.Current).PodeExportarXmlCancelamento() || ((ClsNFeFull)bdsNFe.Current).PodeImportarXmlNFe();
            this.tsmExportarCancelamento.Enabled = ((ClsNFeFull)bdsNFe.Current).PodeExportarXmlCancelamento();
            this.tsmExportarNFe.Enabled = ((ClsNFeFull)bdsNFe.Current).PodeExportarXmlNFe();
            this.tsmImportarXMLNFe.Visible = ((ClsNFeFull)bdsNFe.Current).PodeImportarXmlNFe();
            this.tsmImportarXMLNFe.Enabled = ((ClsNFeFull)bdsNFe.Current).PodeImportarXmlNFe();
            AtualizaTextoExportarNFe();

            this.gbxVeiculo.Enabled             = false;
            this.dtpSaida.Enabled               = false;
            this.gbxTransportadora.Enabled      = false;
            this.pnlVeiculo.Enabled             = false;
            this.btnInformarEnderecoEntrega.Enabled = false;
            this.btnLimparEnderecoEntrega.Enabled   = false;
            AtualizaEstadoColunaSemEdicaoItem();
            // Intermediary controls follow the selected indicator here as well, exactly as in the
            // editing and saved states.
            if ((EnumIndicadorIntermediador)this.cmbIndicadorIntermediador.SelectedValue == EnumIndicadorIntermediador.OperacaoComIntermediador)
            {
                this.txtUsuarioIntermediador.Enabled = true;
                this.lblUsuarioIntermediador.Enabled = true;
                this.lblCNPJIntermediador.Enabled = true;
                this.mskCNPJintermediador.Enabled = true;
            }
            else
            {
                this.txtUsuarioIntermediador.Enabled = false;
                this.lblUsuarioIntermediador.Enabled = false;
                this.lblCNPJIntermediador.Enabled = false;
                this.mskCNPJintermediador.Enabled = false;
            }
        }

        /// <summary>
        /// Inactive state: every control handled here is disabled.
        /// </summary>
        public override void EstadoInativo()
        {
            base.EstadoInativo();
            this.btnBuscarDestinatario.Enabled      = false;
            this.btnLimparDestinatario.Enabled      = false;
            this.btnVisualizarDestinatario.Enabled  = false;
            this.btnAlterarNumeroNFe.Enabled        = false;

            // Set directly rather than through AtualizaEstadoTransmitirOuCCe, which would call
            // PodeTransmitir on the current note.
            this.tsbTransmitirOrCCe.Enabled       = false;
            this.tsbCancelarNFe.Enabled           = false;
            // AtualizaTextoCancelarNFe, AtualizaImprimirDanfe and AtualizaTextoExportarNFe all
            // handle a null current item, so they can run here even with nothing selected.
            AtualizaTextoCancelarNFe();
            AtualizaImprimirDanfe(false);
            this.tsdEnviarEmail.Enabled = false;
            this.tsmEnviarEmailNFe.Enabled = false;
            this.tsmEnviarEmailCancelamento.Enabled = false;
            this.tsdExportar.Enabled = false;
            this.tsmExportarCancelamento.Enabled = false;
            this.tsmExportarNFe.Enabled = false;
            this.tsmImportarXMLNFe.Enabled = false;
            AtualizaTextoExportarNFe();


            this.gbxVeiculo.Enabled             = false;
            this.dtpSaida.Enabled               = false;
            this.gbxTransportadora.Enabled      = false;
            this.pnlVeiculo.Enabled             = false;
            this.btnInformarEnderecoEntrega.Enabled = false;
            this.btnLimparEnderecoEntrega.Enabled   = false;
            AtualizaEstadoColunaSemEdicaoItem();
            this.txtUsuarioIntermediador.Enabled = false;
            this.lblUsuarioIntermediador.Enabled = false;
            this.lblCNPJIntermediador.Enabled = false;
            this.mskCNPJintermediador.Enabled = false;
        }

        /// <summary>
        /// Saved state: same rules as EstadoAlterar, except transmit/CC-e receives true so it
        /// becomes usable once the note is persisted.
        /// </summary>
        public override void EstadoSalvo()
        {
            base.EstadoSalvo();
            this.btnBuscarDestinatario.Enabled      = ((ClsNFeFull)bdsNFe.Current).UsuarioPodeAlterarDestinatario;
            this.btnLimparDestinatario.Enabled      = ((ClsNFeFull)bdsNFe.Current).UsuarioPodeAlterarDestinatario;
            this.btnVisualizarDestinatario.Enabled  = true;
            AtualizaEstadoTransmitirOuCCe(true);
            this.tsbCancelarNFe.Enabled = ((ClsNFeFull)bdsNFe.Current).PodeCancelar() || ((ClsNFeFull)bdsNFe.Current).Situacao == SituacaoNFe.Cancelada;
            AtualizaTextoCancelarNFe();
            AtualizaImprimirDanfe(((ClsNFeFull)bdsNFe.Current).PodeImprimirDanfe());
            this.tsdEnviarEmail.Enabled = ((ClsNFeFull)bdsNFe.Current).PodeEnviarEmailNFe() || ((ClsNFeFull)bdsNFe.Current).PodeEnviarEmailCancelamento();
            this.tsmEnviarEmailNFe.Enabled = ((ClsNFeFull)bdsNFe.Current).PodeEnviarEmailNFe();
            this.tsmEnviarEmailCancelamento.Enabled = ((ClsNFeFull)bdsNFe.Current).PodeEnviarEmailCancelamento();
            this.tsdExportar.Enabled = ((ClsNFeFull)bdsNFe.Current).PodeExportarXmlNFe() || ((ClsNFeFull)bdsNFe.Current).PodeExportarXmlCancelamento() || ((ClsNFeFull)bdsNFe.Current).PodeImportarXmlNFe();
            this.tsmExportarCancelamento.Enabled = ((ClsNFeFull)bdsNFe.Current).PodeExportarXmlCancelamento();
            this.tsmExportarNFe.Enabled = ((ClsNFeFull)bdsNFe.Current).PodeExportarXmlNFe();
            this.tsmImportarXMLNFe.Enabled = ((ClsNFeFull)bdsNFe.Current).PodeImportarXmlNFe();
            this.tsmImportarXMLNFe.Visible = ((ClsNFeFull)bdsNFe.Current).PodeImportarXmlNFe();
            AtualizaTextoExportarNFe();
           
            this.gbxVeiculo.Enabled             = ((ClsNFeFull)bdsNFe.Current).TemVeiculo;
            this.dtpSaida.Enabled               = ((ClsNFeFull)bdsNFe.Current).TemDataSaida;
            this.gbxTransportadora.Enabled      = ((ClsNFeFull)bdsNFe.Current).TemFrete;
            this.pnlVeiculo.Enabled             = ((ClsNFeFull)bdsNFe.Current).TemFrete;
            this.btnInformarEnderecoEntrega.Enabled = true;
            this.btnLimparEnderecoEntrega.Enabled   = true;
            this.btnAlterarNumeroNFe.Enabled    = !((ClsNFeFull)bdsNFe.Current).EmissaoEmContingencia;
            this.txtSerie.ReadOnly              = ((ClsNFeFull)bdsNFe.Current).EmissaoEmContingencia;
            AtualizaEstadoColunaSemEdicaoItem();
            if ((EnumIndicadorIntermediador)this.cmbIndicadorIntermediador.SelectedValue == EnumIndicadorIntermediador.OperacaoComIntermediador)
            {
                this.txtUsuarioIntermediador.Enabled = true;
                this.lblUsuarioIntermediador.Enabled = true;
                this.lblCNPJIntermediador.Enabled = true;
                this.mskCNPJintermediador.Enabled = true;
            }
            else
            {
                this.txtUsuarioIntermediador.Enabled = false;
                this.lblUsuarioIntermediador.Enabled = false;
                this.lblCNPJIntermediador.Enabled = false;
                this.mskCNPJintermediador.Enabled = false;
            }
        }
    
        #endregion

        #region Metodos
        
        /// <summary>
        /// Resizes the header group box relative to gbxAmbiente. Example with header X=10, ambiente
        /// X=500 and width 150: in homologation the width is 500-10-4 = 486, stopping 4 px short of
        /// gbxAmbiente; otherwise it is 500+150-10 = 640, reaching gbxAmbiente's right edge.
        /// </summary>
        private void AtualizaTamanhoCabecalho()
        {
            this.gbxCabecalho.Width = ((ClsNFeFull)bdsNFe.Current).IsAmbienteHomologacao ? this.gbxAmbiente.Location.X - this.gbxCabecalho.Location.X - 4 : this.gbxAmbiente.Location.X + this.gbxAmbiente.Width - this.gbxCabecalho.Location.X;
        }

        /// <summary>
        /// Picks the cancel button caption. With no current item, or any situation other than
        /// Cancelada, it reads as a cancel action; a cancelled note gets the cancellation-reason
        /// caption.
        /// </summary>
        private void AtualizaTextoCancelarNFe()
        {
            if (bdsNFe.Current == null || ((ClsNFeFull)bdsNFe.Current).Situacao != SituacaoNFe.Cancelada)
            {
                this.tsbCancelarNFe.Text = "Cancelar NF-e";
                this.tsbCancelarNFe.ToolTipText = "Cancelar NF-e";
            }
            else
            {
                this.tsbCancelarNFe.Text = "Motivo canc.";
                this.tsbCancelarNFe.ToolTipText = "Motivo cancelamento";
            }
        }

        /// <summary>
        /// Rebuilds the DANFE print button each time. The dropdown is cleared and the direct click
        /// handler removed first, so repeated calls never stack handlers or duplicate items.
        /// </summary>
        private void AtualizaImprimirDanfe(bool pHabilitado)
        {
            this.tsbImprimirDanfe.Enabled = pHabilitado;
            this.tsbImprimirDanfe.DropDownItems.Clear();
            this.tsbImprimirDanfe.Click -= tsmImprimirDanfePadrao_Click;
            // The null-conditional makes a missing current item fall into the else branch. A
            // model-NFe note gets a dropdown offering standard and simplified DANFE; any other
            // model, or none, prints the standard DANFE directly on click.
            if (((ClsNFeFull)bdsNFe.Current)?.Modelo == EnumModeloNF.NFe)
            {
                this.tsbImprimirDanfe.DropDownItems.AddRange(new ToolStripItem[]
                {
                    this.tsmImprimirDanfePadrao,
                    this.tsmImprimirDanfeSimplificado,
                });
                this.tsbImprimirDanfe.ShowDropDownArrow = true;
            }
            else
            {
                this.tsbImprimirDanfe.Click += tsmImprimirDanfePadrao_Click;
                this.tsbImprimirDanfe.ShowDropDownArrow = false;
            }
        }
     
        /// <summary>
        /// Labels the export-NF-e item "Offline" only when the current note's situation is Offline.
        /// A null current item or any other situation gets the "Autorizada" caption.
        /// </summary>
        private void AtualizaTextoExportarNFe()
        {
            if (bdsNFe.Current == null || ((ClsNFeFull)bdsNFe.Current).Situacao != SituacaoNFe.Offline)
            {
                this.tsmExportarNFe.Text = "Exportar NF-e Autorizada";
                this.tsmExportarNFe.ToolTipText = "Exportar NF-e Autorizada";
            }
            else
            {
                this.tsmExportarNFe.Text = "Exportar NF-e Offline";
                this.tsmExportarNFe.ToolTipText = "Exportar NF-e Offline";
            }
        }

        /// <summary>
        /// One toolbar button serves two actions, checked in order: transmitting takes precedence
        /// over the correction letter (CC-e). Both handlers are removed before one is added, so
        /// after each call exactly the chosen handler is attached.
        /// </summary>
        private void AtualizaEstadoTransmitirOuCCe(bool pHabilitado)
        {
            if (((ClsNFeFull)bdsNFe.Current).PodeTransmitir())
            {
                // pHabilitado only decides enablement when an action is available; the caller
                // decides whether the state allows it.
                this.tsbTransmitirOrCCe.Enabled = pHabilitado;
                this.tsbTransmitirOrCCe.Text = "Transmitir";
                this.tsbTransmitirOrCCe.Click -= tsmiConsultarCCe_Click;
                this.tsbTransmitirOrCCe.Click -= tsbTransmitir_Click;
                this.tsbTransmitirOrCCe.Click += tsbTransmitir_Click;
            }
            else if (((ClsNFeFull)bdsNFe.Current).PodeFazerCCe())
            {
                this.tsbTransmitirOrCCe.Enabled = pHabilitado;
                // The caption shows the number of correction letters, e.g. a note with 2 letters
                // reads "CC-e (2)".
                this.tsbTransmitirOrCCe.Text = "CC-e (" + ((ClsNFeFull)bdsNFe.Current).CartasCorrecao.Count.ToString() + ")";
                this.tsbTransmitirOrCCe.Click -= tsmiConsultarCCe_Click;
                this.tsbTransmitirOrCCe.Click -= tsbTransmitir_Click;
                this.tsbTransmitirOrCCe.Click += tsmiConsultarCCe_Click;
            }
            else
            {
                // With neither action available the button is disabled whatever pHabilitado says.
                this.tsbTransmitirOrCCe.Text = "-";
                this.tsbTransmitirOrCCe.Enabled = false;
            }
        }

        /// <summary>
        /// Asks the user where to save an exported XML, suggesting pNomeArquivo in the desktop
        /// folder. It returns the chosen path, and on any dialog result other than OK it throws
        /// instead of returning null, so callers must catch that exception to treat a cancelled
        /// dialog as an abort.
        /// </summary>
        private string GetFileNameFullExportarXml(string pNomeArquivo)
        {
            string vFileNameFull = null;
            SaveFileDialog vDialogo = new SaveFileDialog();
            vDialogo.RestoreDirectory = false;
            vDialogo.DefaultExt = "xml";
            vDialogo.Filter = "Documento XML|*.xml";
            vDialogo.FileName = pNomeArquivo;
            vDialogo.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            if (vDialogo.ShowDialog(this) == DialogResult.OK)
                vFileNameFull = vDialogo.FileName;
            else
                throw new Exception("Caminho não definido.");
            return vFileNameFull;
        }
        
        /// <summary>
        /// Opens the transmission form for the current note, re-checking PodeTransmitir first
        /// because the button's state may lag behind the note. It shares this form's MDI parent,
        /// and its exit and close events are subscribed before it is shown.
        /// </summary>
        private void TransmitirNFe()
        {
            if (((ClsNFeFull)bdsNFe.Current).PodeTransmitir())
            {
                try
                {
                    this._frmTransmitir = new FrmNFeTransmitir((ClsNFeFull)this.bdsNFe.Current);
                    this._frmTransmitir.MdiParent = this.MdiParent;
                    this._frmTransmitir.btnSairClick_user += this.frmTransmitir_btnSairClick_user;
                    this._frmTransmitir.FormClosed += this.frmTransmitir_FormClosed;
                    // This form is disabled before the transmission form is shown so the note
                    // cannot be edited during transmission.
                    this.Enabled = false;
                    // Opened from the till this form is itself a dialog, and Mono gives no other window input meanwhile.
                    if (this.MdiParent == null && this.Modal) this._frmTransmitir.ShowDialog(this); else this._frmTransmitir.Show();
                }
                catch (Exception exc)
                {
                    // If creating or showing the transmission form fails, the error is shown and
                    // this form re-enabled so it is not left locked.
                    MessageBox.Show(exc.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Enabled = true;
                }
            }
            else
                MessageBox.Show("NF-e não pode ser transmitida.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion

        #region Metodos Virtuais

        /// <summary>
        /// Asks the NF-e framework singleton for a new item for the current note; a null result
        /// means nothing was chosen and the note is left untouched. Virtual so derived forms can
        /// change how items are added.
        /// </summary>
        public virtual void AdicionarItem()
        {
            ClsNFeItem vItem = ClsNFeFramework.GetInstancia().InserirItemNFe((ClsNFeFull)this.bdsNFe.Current, this);
            if (vItem != null)
            {
                ((ClsNFeFull)this.bdsNFe.Current).InserirItem(vItem);
                // ResetBindings(false) refreshes bound values (not the schema) so the grid shows
                // the new row.
                this.bdsNFe.ResetBindings(false);
                // Focuses the quantity cell of the last grid row, where the just-inserted item is
                // expected, so the user can type its quantity next.
                this.dtgProdutos.CurrentCell = this.dtgProdutos[this.qtdDataGridViewTextBoxColumn.Name, this.dtgProdutos.Rows.Count - 1];
            }
        }

        #endregion

        #region Metodos Publicos

        /// <summary>
        /// Exposes the grid's quantity column object to code outside the form.
        /// </summary>
        public DataGridViewColumn GetColumnQtd()
        {
            return this.qtdDataGridViewTextBoxColumn;
        }


        #endregion

        #region Metodos Privados

        /// <summary>
        /// These four item columns are forced read-only in every state, including editing, so their
        /// values can never be typed in the grid.
        /// </summary>
        private void AtualizaEstadoColunaSemEdicaoItem()
        {
            this.ValorLiquidoTotal.ReadOnly             = true;
            this.unidadeDataGridViewTextBoxColumn.ReadOnly  = true;
            this.codigoDataGridViewTextBoxColumn.ReadOnly   = true;
            this.ordemSeqDataGridViewTextBoxColumn.ReadOnly = true;
        }

        /// <summary>
        /// Each checked column menu item shows one group of item-grid columns: ICMS drives ten
        /// columns (own, ST, MVA and deferral), PIS and COFINS two each, and freight, insurance and
        /// other expenses one each. Unchecking hides the whole group.
        /// </summary>
        private void AtualizarColunasVisiveis()
        {
            
            this.PercentualReducaoBCICMS.Visible            = this.tsmColunasIcms.Checked;
            this.ValorBCICMS.Visible                        = this.tsmColunasIcms.Checked;
            this.ValorAliquotaICMS.Visible                  = this.tsmColunasIcms.Checked;
            this.ValorICMS.Visible                          = this.tsmColunasIcms.Checked;
            this.PercentualReducaoBCSTICMS.Visible          = this.tsmColunasIcms.Checked;
            this.ValorBCSTICMS.Visible                      = this.tsmColunasIcms.Checked;
            this.ValorAliquotaSTICMS.Visible                = this.tsmColunasIcms.Checked;
            this.ValorMVAICMS.Visible                       = this.tsmColunasIcms.Checked;
            this.ValorSTICMS.Visible                        = this.tsmColunasIcms.Checked;
            this.PercentualDiferimentoColumn.Visible        = this.tsmColunasIcms.Checked;
            this.ValorBCPIS.Visible                         = this.tsmColunasPis.Checked;
            this.ValorPIS.Visible                           = this.tsmColunasPis.Checked;
            this.ValorBCCOFINS.Visible                      = this.tsmColunasCofins.Checked;
            this.ValorCOFINS.Visible                        = this.tsmColunasCofins.Checked;
            this.ValorFrete.Visible                         = this.tsmColunasFrete.Checked;
            this.ValorSeguro.Visible                        = this.tsmColunasSeguro.Checked;
            this.ValorOutrasDespesas.Visible                = this.tsmColunasOutrasDespesas.Checked;
        }

        /// <summary>
        /// The seven destination-state ICMS/FCP columns are shown only when there is a current note
        /// and it has TemIcmsUfDest; with no current item they are hidden.
        /// </summary>
        private void AtualizarColunasVisiveisIcmsUfDest()
        {
            bool vIcmsUfDest = this.bdsNFe.Current != null && ((ClsNFeFull)this.bdsNFe.Current).TemIcmsUfDest;
            this.ValorBcIcmsUfDest.Visible      = vIcmsUfDest;
            this.FcpUfDest.Visible              = vIcmsUfDest;
            this.AliquotaIcmsUfDest.Visible     = vIcmsUfDest;
            this.AliquotaIcmsInterestadual.Visible  = vIcmsUfDest;
            this.ValorFcpUfDest.Visible         = vIcmsUfDest;
            this.ValorIcmsUfDest.Visible        = vIcmsUfDest;
            this.ValorIcmsUfRemetente.Visible   = vIcmsUfDest;
        }
        #endregion
    }
}
