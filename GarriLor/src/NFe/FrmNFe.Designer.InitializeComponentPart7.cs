/*
 * Finishes the form's designer setup by configuring its last controls, then ending component
 * initialization and resuming layout.
 */
using FenvoVex;
using System;
using System.Windows.Forms;

namespace GarriLor.NFe
{
    public partial class FrmNFe : FrmModeloFull
    {
        #region "Métodos"

        #region "Métodos Privados"

        private void InitializeComponentPart7()
        {
            campoDataGridViewTextBoxColumn.Name = "campoDataGridViewTextBoxColumn";
            campoDataGridViewTextBoxColumn.ReadOnly = true;
            campoDataGridViewTextBoxColumn.Width = 80;
            // 
            // obsDataGridViewTextBoxColumn
            // 
            this.obsDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.obsDataGridViewTextBoxColumn.DataPropertyName = "Obs";
            this.obsDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.obsDataGridViewTextBoxColumn.HeaderText = "Observação";
            this.obsDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.obsDataGridViewTextBoxColumn.Name = "obsDataGridViewTextBoxColumn";
            this.obsDataGridViewTextBoxColumn.ReadOnly = true;
            this.obsDataGridViewTextBoxColumn.ToolTipText = "Observação";

            //
            // txtInformacoesAdicionaisFisco
            //
            this.txtInformacoesAdicionaisFisco.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.txtInformacoesAdicionaisFisco.AutoState_User = true;
            this.txtInformacoesAdicionaisFisco.BackColor = System.Drawing.SystemColors.Control;
            this.txtInformacoesAdicionaisFisco.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNFe, "InformacoesAdicionaisFisco", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtInformacoesAdicionaisFisco.EnabledAnteriorBusca = false;
            this.txtInformacoesAdicionaisFisco.Location = new System.Drawing.Point(177, 16);
            this.txtInformacoesAdicionaisFisco.Multiline = true;
            this.txtInformacoesAdicionaisFisco.Name = "txtInformacoesAdicionaisFisco";
            this.txtInformacoesAdicionaisFisco.ReadOnly = true;
            this.txtInformacoesAdicionaisFisco.Size = new System.Drawing.Size(291, 238);
            this.txtInformacoesAdicionaisFisco.TabIndex = 1;
            this.txtInformacoesAdicionaisFisco.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtInformacoesAdicionaisFisco.ValorPadrao_User = "0";
            //
            // labelDefault59
            //
            this.labelDefault59.AutoSize = true;
            this.labelDefault59.AutoState_User = true;
            this.labelDefault59.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault59.EnabledAnteriorBusca = false;
            this.labelDefault59.Location = new System.Drawing.Point(176, 2);
            this.labelDefault59.Name = "labelDefault59";
            this.labelDefault59.Size = new System.Drawing.Size(158, 13);
            this.labelDefault59.TabIndex = 9;
            this.labelDefault59.Text = "Informações adicionais do fisco:";
            //
            // groupBoxDefault4
            //
            this.groupBoxDefault4.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.groupBoxDefault4.AutoState_User = true;
            this.groupBoxDefault4.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxDefault4.Controls.Add(this.txtTotalFCP);
            this.groupBoxDefault4.Controls.Add(this.txtTotalFCPST);
            this.groupBoxDefault4.Controls.Add(this.labelDefault72);
            this.groupBoxDefault4.Controls.Add(this.labelDefault74);
            this.groupBoxDefault4.EnabledAnteriorBusca = false;
            this.groupBoxDefault4.Location = new System.Drawing.Point(423, 351);
            this.groupBoxDefault4.Name = "groupBoxDefault4";
            this.groupBoxDefault4.Size = new System.Drawing.Size(98, 105);
            this.groupBoxDefault4.TabIndex = 26;
            this.groupBoxDefault4.TabStop = false;
            this.groupBoxDefault4.Text = "FCP R$:";
            //
            // labelDefault72
            //
            this.labelDefault72.AutoSize = true;
            this.labelDefault72.AutoState_User = true;
            this.labelDefault72.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault72.EnabledAnteriorBusca = false;
            this.labelDefault72.Location = new System.Drawing.Point(13, 58);
            this.labelDefault72.Name = "labelDefault72";
            this.labelDefault72.Size = new System.Drawing.Size(24, 13);
            this.labelDefault72.TabIndex = 2;
            this.labelDefault72.Text = "ST:";
            //
            // labelDefault74
            //
            this.labelDefault74.AutoSize = true;
            this.labelDefault74.AutoState_User = true;
            this.labelDefault74.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault74.EnabledAnteriorBusca = false;
            this.labelDefault74.Location = new System.Drawing.Point(3, 21);
            this.labelDefault74.Name = "labelDefault74";
            this.labelDefault74.Size = new System.Drawing.Size(43, 13);
            this.labelDefault74.TabIndex = 0;
            this.labelDefault74.Text = "Normal:";
            //
            // ofdBuscarXML
            //
            this.ofdBuscarXML.Filter = "Documento XML (*.xml) | *.xml";
            this.ofdBuscarXML.Title = "Arquivo XML da NF-e";
            //
            // FrmNFe
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.ClientSize = new System.Drawing.Size(880, 493);
            this.Controls.Add(this.gbxAmbiente);
            this.Controls.Add(this.groupBoxDefault4);
            this.Controls.Add(this.tspOpcoes);
            this.Controls.Add(this.gbxIcms);
            this.Controls.Add(this.gbxIssqn);
            this.Controls.Add(this.gbxTotais);
            this.Controls.Add(this.gbxOutrosImpostos);
            this.Controls.Add(this.tbcCorpo);
            this.Controls.Add(this.gbxCabecalho);
            this.FrmModeloBusca = this.frmNFeBusca;
            this.HelpKeyword_User = "Padraodeformulrios.html";
            this.MinimumSize = new System.Drawing.Size(896, 532);
            this.Name = "FrmNFe";
            this.Text = "m";
            this.Load += new System.EventHandler(this.FrmNFe_Load);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.gbxCabecalho, 0);
            this.Controls.SetChildIndex(this.tbcCorpo, 0);
            this.Controls.SetChildIndex(this.gbxOutrosImpostos, 0);
            this.Controls.SetChildIndex(this.gbxTotais, 0);
            this.Controls.SetChildIndex(this.gbxIssqn, 0);
            this.Controls.SetChildIndex(this.gbxIcms, 0);
            this.Controls.SetChildIndex(this.tspOpcoes, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault4, 0);
            this.Controls.SetChildIndex(this.gbxAmbiente, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.gbxCabecalho.ResumeLayout(false);
            this.gbxCabecalho.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsNFe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFormasPagamento)).EndInit();
            this.cmsItens.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsVolumes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDuplicatas)).EndInit();
            this.cmsDocumentosFiscaisReferenciados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bdsDocumentosFiscaisReferenciados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProcessosReferenciados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsObsContribuinte)).EndInit();
            this.gbxIcms.ResumeLayout(false);
            this.gbxIcms.PerformLayout();
            this.tspOpcoes.ResumeLayout(false);
            this.tspOpcoes.PerformLayout();
            this.gbxIssqn.ResumeLayout(false);
            this.gbxIssqn.PerformLayout();
            this.gbxOutrosImpostos.ResumeLayout(false);
            this.gbxOutrosImpostos.PerformLayout();
            this.gbxTotais.ResumeLayout(false);
            this.gbxTotais.PerformLayout();
            this.gbxAmbiente.ResumeLayout(false);
            this.tbpInformacoesComplementares.ResumeLayout(false);
            this.tbpInformacoesComplementares.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewChange1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsObservacoesAutomaticas)).EndInit();
            this.tbpCobranca.ResumeLayout(false);
            this.gbxDuplicatas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgDuplicatas)).EndInit();
            this.gbxFatura.ResumeLayout(false);
            this.gbxFatura.PerformLayout();
            this.tbpTransporte.ResumeLayout(false);
            this.gbxModalidadeFrete.ResumeLayout(false);
            this.gbxVolumes.ResumeLayout(false);
            this.gbxVolumes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgVolumes)).EndInit();
            this.gbxTransportadora.ResumeLayout(false);
            this.pnlVeiculo.ResumeLayout(false);
            this.pnlVeiculo.PerformLayout();
            this.gbxVeiculo.ResumeLayout(false);
            this.gbxVeiculo.PerformLayout();
            this.tbpItens.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgProdutos)).EndInit();
            this.tbpDadosNFe.ResumeLayout(false);
            this.gbxDestinatario.ResumeLayout(false);
            this.gbxDestinatario.PerformLayout();
            this.groupBoxDefault3.ResumeLayout(false);
            this.groupBoxDefault3.PerformLayout();
            this.gbxDadosNFe.ResumeLayout(false);
            this.gbxDadosNFe.PerformLayout();
            this.tbcCorpo.ResumeLayout(false);
            this.tbpFormasPagamento.ResumeLayout(false);
            this.tbpFormasPagamento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgFormasPagamentoNFCe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFormasPagamentoNFCe)).EndInit();
            this.tbpDocumentosFiscaisReferenciados.ResumeLayout(false);
            this.tbpDocumentosFiscaisReferenciados.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgDocumentosReferenciados)).EndInit();
            this.tbpOutros.ResumeLayout(false);
            this.tbpOutros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgAutorizacaoDownload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsAutorizacaoDownload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgProcessosReferenciados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgObsContribuinte)).EndInit();
            this.groupBoxDefault4.ResumeLayout(false);
            this.groupBoxDefault4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
