/*
 * Export screen built on the inherited invoice search, with the status filters fixed to authorized
 * invoices, that writes the listed invoices out as XML through ClsNFe.ExportarXmlNFe. The action
 * button passes the bound list and the checkbox choice to the export and then re-reads the
 * binding. It reports success only when nothing is left listed. The checkbox's tooltip says it
 * splits the files into separate folders by nature of operation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.Common;
using System.Data.SqlClient;
using FenvoVex.Componentes;
using FenvoVex;

namespace GarriLor.NFe
{
    public class FrmNFeExportarXml : FrmNFeBusca
    {
        /// <summary>
        /// Its Checked value is read only when exporting, where it becomes the second argument of
        /// ExportarXmlNFe.
        /// </summary>
        private CheckBoxDefault chkSepararPorNatOp;
        private ToolTipDefault toolTipDefault1; 
        private IContainer components = null;

        public FrmNFeExportarXml()
            : base(Eoperacao.Edita)
        {
            InitializeComponent();
            Text = "Exportar Notas Fiscais";
            // Status filters are locked with only Autorizada checked, so the search can list only
            // authorized invoices. The exit-date period starts unchecked.
            uscPeriodoDtSaida.Checked_User = false;
            chkAutorizada.Checked = true;
            chkAutorizada.Enabled = false;
            chkCancelada.Enabled = false;
            chkDenegada.Enabled = false;
            chkEmDigitacao.Enabled = false;
            chkNaoConsultada.Enabled = false;
            chkOffline.Enabled = false;
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            // This is set before the try, so it happens even when the export fails.
            this.BtnInAlt_Default = false;
            try
            {
                // With an empty result nothing is exported and no message is shown.
                if (this.bdsNFe.Count > 0)
                {
                    // The cast requires the binding source to hold a List<ClsNFe>. Any exception
                    // from the cast or the export is caught below and shown to the user.
                    ClsNFe.ExportarXmlNFe((List<ClsNFe>)this.bdsNFe.List, chkSepararPorNatOp.Checked);
                    // The list is re-read after export. Whatever remains is reported as not
                    // exported, so an empty list means every invoice was exported.
                    this.bdsNFe.ResetBindings(false);
                    if (this.bdsNFe.Count == 0)
                    {
                        MessageBox.Show("Todas as notas foram exportadas com sucesso", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else 
                    {
                        MessageBox.Show("As notas apresentadas na tela não foram exportadas.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are shown with the Information icon, the same one the success message
                // uses, not the Warning icon.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // The cursor is reset on every path, including an empty list and a failure; this
            // handler does not call the base btnInAlt_Click.
            this.Cursor = Cursors.Default;
        }

        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.chkSepararPorNatOp = new FenvoVex.Componentes.CheckBoxDefault();
            this.toolTipDefault1 = new FenvoVex.Componentes.ToolTipDefault(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bdsNFe)).BeginInit();
            this.gbxFiltros.SuspendLayout();
            this.SuspendLayout();
            // 
            // uscPeriodo
            // 
            this.uscPeriodo.DataFinal_User = new System.DateTime(2013, 4, 8, 23, 59, 59, 0);
            this.uscPeriodo.DataInicial_User = new System.DateTime(2013, 4, 8, 0, 0, 0, 0);
            this.uscPeriodo.PeriodoObrigatorio_User = false;
            // 
            // uscPeriodoDtSaida
            // 
            this.uscPeriodoDtSaida.DataFinal_User = new System.DateTime(2013, 4, 8, 23, 59, 59, 0);
            this.uscPeriodoDtSaida.DataInicial_User = new System.DateTime(2013, 4, 8, 0, 0, 0, 0);
            this.uscPeriodoDtSaida.PeriodoObrigatorio_User = false;
            // 
            // gbxResultadosBusca
            // 
            this.gbxResultadosBusca.Size = new System.Drawing.Size(758, 289);
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Size = new System.Drawing.Size(758, 100);
            this.gbxFiltros.Controls.SetChildIndex(this.chkEmDigitacao, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.chkAutorizada, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.chkCancelada, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.chkDenegada, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.chkOffline, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.chkNaoConsultada, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.txtSerie, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.txtNumero, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.cmbOrigem, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscPeriodo, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscPeriodoDtSaida, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.pnlBtnBuscar, 0);
            // 
            // chkSepararPorNatOp
            // 
            this.chkSepararPorNatOp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSepararPorNatOp.AutoSize = true;
            this.chkSepararPorNatOp.AutoState_User = true;
            this.chkSepararPorNatOp.BackColor = System.Drawing.Color.Transparent;
            this.chkSepararPorNatOp.EnabledAnteriorBusca = false;
            this.chkSepararPorNatOp.Location = new System.Drawing.Point(423, 408);
            this.chkSepararPorNatOp.Name = "chkSepararPorNatOp";
            this.chkSepararPorNatOp.Size = new System.Drawing.Size(231, 17);
            this.chkSepararPorNatOp.TabIndex = 18;
            this.chkSepararPorNatOp.TabStop = false;
            this.chkSepararPorNatOp.Text = "Separar arquivos por natureza da operação";
            this.toolTipDefault1.SetToolTip(this.chkSepararPorNatOp, "Marque esta opção para separar os arquivos por natureza da operação em pastas dif" +
        "erentes");
            this.chkSepararPorNatOp.UseVisualStyleBackColor = false;
            // 
            // FrmNFeExportarXml
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(766, 432);
            this.Controls.Add(this.chkSepararPorNatOp);
            this.Name = "FrmNFeExportarXml";
            this.Text = "Exportar Notas Fiscais";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.gbxFiltros, 0);
            this.Controls.SetChildIndex(this.gbxResultadosBusca, 0);
            this.Controls.SetChildIndex(this.chkSepararPorNatOp, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bdsNFe)).EndInit();
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
