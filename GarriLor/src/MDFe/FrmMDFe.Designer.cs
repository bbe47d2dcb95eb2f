using System.Windows.Forms;
using FenvoVex;

namespace GarriLor.MDFe
{
    public partial class FrmMDFe
    {
        #region | Code Gerado |
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMDFe));
            // 
            // tsbEncerrar
            // 
            this.tsbEncerrar.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsbEncerrar.Image = ((System.Drawing.Image)(resources.GetObject("tsbEncerrar.Image")));
            this.tsbEncerrar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEncerrar.Margin = new System.Windows.Forms.Padding(40, 0, 0, 0);
            this.tsbEncerrar.Name = "tsbEncerrar";
            this.tsbEncerrar.Padding = new System.Windows.Forms.Padding(5, 8, 0, 8);
            this.tsbEncerrar.Size = new System.Drawing.Size(59, 35);
            this.tsbEncerrar.Text = "Encerrar";
            this.tsbEncerrar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbEncerrar.Click += new System.EventHandler(this.tsbEncerrar_Click);
            // 
            // tsbCancelar
            // 
            this.tsbCancelar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbCancelar.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsbCancelar.Image = ((System.Drawing.Image)(resources.GetObject("tsbCancelar.Image")));
            this.tsbCancelar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCancelar.Margin = new System.Windows.Forms.Padding(40, 0, 0, 0);
            this.tsbCancelar.Name = "tsbCancelar";
            this.tsbCancelar.Padding = new System.Windows.Forms.Padding(5, 8, 0, 8);
            this.tsbCancelar.Size = new System.Drawing.Size(62, 35);
            this.tsbCancelar.Text = "Cancelar";
            this.tsbCancelar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbCancelar.ToolTipText = "Cancelar";
            this.tsbCancelar.Click += new System.EventHandler(this.tsbCancelar_Click);
            // 
            // tsbImprimirDamdfe
            // 
            this.tsbImprimirDamdfe.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbImprimirDamdfe.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsbImprimirDamdfe.Enabled = false;
            this.tsbImprimirDamdfe.Image = ((System.Drawing.Image)(resources.GetObject("tsbImprimirDamdfe.Image")));
            this.tsbImprimirDamdfe.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbImprimirDamdfe.Margin = new System.Windows.Forms.Padding(40, 0, 0, 0);
            this.tsbImprimirDamdfe.Name = "tsbImprimirDamdfe";
            this.tsbImprimirDamdfe.Padding = new System.Windows.Forms.Padding(5, 8, 0, 8);
            this.tsbImprimirDamdfe.Size = new System.Drawing.Size(63, 35);
            this.tsbImprimirDamdfe.Text = "DAMDFE";
            this.tsbImprimirDamdfe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbImprimirDamdfe.ToolTipText = "Imprimir DANFE";
            this.tsbImprimirDamdfe.Click += new System.EventHandler(this.tsbImprimirDamdfe_Click);
            // 
            // tsbExportarXML
            // 
            this.tsbExportarXML.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbExportarXML.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsbExportarXML.Image = ((System.Drawing.Image)(resources.GetObject("tsbExportarXML.Image")));
            this.tsbExportarXML.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExportarXML.Margin = new System.Windows.Forms.Padding(40, 0, 0, 0);
            this.tsbExportarXML.Name = "tsbExportarXML";
            this.tsbExportarXML.Padding = new System.Windows.Forms.Padding(5, 8, 0, 8);
            this.tsbExportarXML.Size = new System.Drawing.Size(86, 35);
            this.tsbExportarXML.Text = "Exportar XML";
            this.tsbExportarXML.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbExportarXML.ToolTipText = "Exportar XML";
            this.tsbExportarXML.Click += new System.EventHandler(this.tsbExportarXML_Click);

            // 
            // panelDefault1
            // 
            this.panelDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.panelDefault1.AutoState_User = true;
            this.panelDefault1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panelDefault1.Controls.Add(this.tspOpcoes);
            this.panelDefault1.EnabledAnteriorBusca = false;
            this.panelDefault1.Location = new System.Drawing.Point(5, 354);
            this.panelDefault1.Name = "panelDefault1";
            this.panelDefault1.Size = new System.Drawing.Size(739, 38);
            this.panelDefault1.TabIndex = 39;
            //
            // frmMDFeBusca
            // 
            this.frmMDFeBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmMDFeBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmMDFeBusca.ClientSize = new System.Drawing.Size(601, 354);
            this.frmMDFeBusca.FrmModeloBusca = null;
            this.frmMDFeBusca.FrmOwner = this;
            this.frmMDFeBusca.HelpKeyword_User = null;
            this.frmMDFeBusca.KeyPreview = true;
            this.frmMDFeBusca.Location = new System.Drawing.Point(451, 196);
            this.frmMDFeBusca.MinimizeBox = false;
            this.frmMDFeBusca.MinimumSize = new System.Drawing.Size(617, 393);
            this.frmMDFeBusca.Name = "frmMDFeBusca";
            this.frmMDFeBusca.ShowIcon = false;
            this.frmMDFeBusca.ShowInTaskbar = false;
            this.frmMDFeBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmMDFeBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmMDFeBusca.Text = "Buscar MDF-e";
            this.frmMDFeBusca.Visible = false;

            // 
            // FrmMDFe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BindingSourcePrincipal_User = this.bdsMDFe;
            this.ClientSize = new System.Drawing.Size(749, 424);
            this.Controls.Add(this.panelDefault1);
            this.Controls.Add(this.tbcMDFe);
            this.Controls.Add(this.gbxCabecalho);
            this.Controls.Add(this.gbxAmbiente);
            this.FrmModeloBusca = this.frmMDFeBusca; //Comentar para desativar busca
            this.MinimumSize = new System.Drawing.Size(765, 463);
            this.Name = "FrmMDFe";
            this.Text = "MDF-e";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.gbxAmbiente, 0);
            this.Controls.SetChildIndex(this.gbxCabecalho, 0);
            this.Controls.SetChildIndex(this.tbcMDFe, 0);
            this.Controls.SetChildIndex(this.panelDefault1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.gbxCabecalho.ResumeLayout(false);
            this.gbxCabecalho.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsMDFe)).EndInit();
            this.gbxAmbiente.ResumeLayout(false);
            this.tbcMDFe.ResumeLayout(false);
            this.tbpDadosMDFe.ResumeLayout(false);
            this.gbxDadosVeiculoTracao.ResumeLayout(false);
            this.gbxDadosVeiculoTracao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgCondutores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCondutores)).EndInit();
            this.gpxDadosMDFe.ResumeLayout(false);
            this.gpxDadosMDFe.PerformLayout();
            this.tbpLocaisTransporte.ResumeLayout(false);
            this.groupBoxDefault3.ResumeLayout(false);
            this.groupBoxDefault3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgLocaisDescarregamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsLocaisDescarregamento)).EndInit();
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgPercursos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsPercursos)).EndInit();
            this.gbxLocalCarregamento.ResumeLayout(false);
            this.gbxLocalCarregamento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgLocaisCarregamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsLocaisCarregamento)).EndInit();
            this.tbpDocumentosFiscaisRefenciados.ResumeLayout(false);
            this.tbpDocumentosFiscaisRefenciados.PerformLayout();
            this.groupBoxDefault1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgLocaisDescarregamentoDocRef)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.dtgDocumentosFiscaisReferenciados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDocumentosReferenciados)).EndInit();

            this.tbpProdutoPredominante.ResumeLayout(false);
            this.gbpxCarregamentoDescarregamento.ResumeLayout(false);
            this.gbpxCarregamentoDescarregamento.PerformLayout();
            this.groupBoxDefault5.ResumeLayout(false);
            this.groupBoxDefault5.PerformLayout();
            this.tbpCiot.ResumeLayout(false);
            this.gbxCiot.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgInfCiot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsInfCiot)).EndInit();
            this.tbpInformacoesPagamento.ResumeLayout(false);
            this.gbxComponentes.ResumeLayout(false);
            this.gbxComponentes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsInformacoesPagamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgComponentes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsTipoComponente)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.bdsComponentes)).EndInit();

            this.gbxInformacoesBancarias.ResumeLayout(false);
            this.gbxInformacoesBancarias.PerformLayout();
            this.pnlBancoAgencia.ResumeLayout(false);
            this.pnlBancoAgencia.PerformLayout();
            this.pnlCnpjIpef.ResumeLayout(false);
            this.pnlCnpjIpef.PerformLayout();
            this.pnlPix.ResumeLayout(false);
            this.pnlPix.PerformLayout();
            this.gbxResponsavel.ResumeLayout(false);
            this.gbxResponsavel.PerformLayout();
            this.gbxParcelas.ResumeLayout(false);
            this.gbxParcelas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgParcelas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsParcelas)).EndInit();
            this.tbpInformacoesAdicionais.ResumeLayout(false);
            this.tbpInformacoesAdicionais.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutoPredominante)).EndInit();
            this.tspOpcoes.ResumeLayout(false);
            this.tspOpcoes.PerformLayout();
            this.panelDefault1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
