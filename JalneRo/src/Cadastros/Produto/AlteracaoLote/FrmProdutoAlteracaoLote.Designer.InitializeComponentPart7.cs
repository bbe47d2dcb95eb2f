/*
 * Finishes building the form: sets up the print-point lookup and its search form, a three-state
 * checkbox and a background worker that reports progress.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


using FenvoVex.Componentes;
using FenvoVex;
using System.Data.SqlClient;
using Registro;
using System.Linq.Expressions;
using DevExpress.XtraEditors;

namespace JalneRo.Cadastros.Produto.AlteracaoLote
{
    public partial class FrmProdutoAlteracaoLote : JalneRo.Padroes.FrmModeloSimple
    {
        #region Design

        /// <summary>
        /// The EndInit and ResumeLayout calls come last, so bindings and layout are applied once,
        /// after every property is set.
        /// </summary>
        private void InitializeComponentPart7()
        {
            ((FenvoVex.Componentes.UserControlDefault)this.uscPontoImpressao).EnabledAnteriorBusca = false;
            this.uscPontoImpressao.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscPontoImpressao.FrmModeloBusca = this.frmPontoImpressaoBusca;
            this.uscPontoImpressao.Location = new System.Drawing.Point(8, 38);
            this.uscPontoImpressao.MostrarBotao = true;
            this.uscPontoImpressao.Name = "uscPontoImpressao";
            this.uscPontoImpressao.ReadOnly_User = false;
            this.uscPontoImpressao.Size = new System.Drawing.Size(293, 22);
            this.uscPontoImpressao.TabIndex = 1;
            this.uscPontoImpressao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.NumeroInteiroDecimalNegativo;
            this.bdsPontoImpressao.DataSource = typeof(JalneRo.Administrativo.Parametrizacoes.PontoImpressao.ClsPontoImpressao);
            // 
            // frmPontoImpressaoBusca
            // 
            this.frmPontoImpressaoBusca.AbreFiltrado_User = true;
            this.frmPontoImpressaoBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmPontoImpressaoBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmPontoImpressaoBusca.ClientSize = new System.Drawing.Size(585, 353);
            this.frmPontoImpressaoBusca.FrmModeloBusca = null;
            this.frmPontoImpressaoBusca.FrmOwner = null;
            this.frmPontoImpressaoBusca.HelpKeyword_User = null;
            this.frmPontoImpressaoBusca.KeyPreview = true;
            this.frmPontoImpressaoBusca.Location = new System.Drawing.Point(438, 187);
            this.frmPontoImpressaoBusca.MinimizeBox = false;
            this.frmPontoImpressaoBusca.MinimumSize = new System.Drawing.Size(490, 353);
            this.frmPontoImpressaoBusca.Name = "frmPontoImpressaoBusca";
            this.frmPontoImpressaoBusca.ShowIcon = false;
            this.frmPontoImpressaoBusca.ShowInTaskbar = false;
            this.frmPontoImpressaoBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmPontoImpressaoBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmPontoImpressaoBusca.Text = "Buscar Ponto de Impressão";
            this.frmPontoImpressaoBusca.Visible = false;
            this.frmPontoImpressaoBusca.btnInAltClick_user += new System.EventHandler(this.frmPontoImpressaoBusca_btnInAltClick_user);
            // 
            // chkVendidoNoAtendimento
            // 
            this.chkVendidoNoAtendimento.AutoSize = true;
            this.chkVendidoNoAtendimento.AutoState_User = false;
            this.chkVendidoNoAtendimento.BackColor = System.Drawing.Color.Transparent;
            this.chkVendidoNoAtendimento.Checked = true;
            this.chkVendidoNoAtendimento.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.chkVendidoNoAtendimento.EnabledAnteriorBusca = false;
            this.chkVendidoNoAtendimento.Location = new System.Drawing.Point(8, 90);
            this.chkVendidoNoAtendimento.Name = "chkVendidoNoAtendimento";
            this.chkVendidoNoAtendimento.Size = new System.Drawing.Size(141, 17);
            this.chkVendidoNoAtendimento.TabIndex = 3;
            this.chkVendidoNoAtendimento.Text = "Vendido no atendimento";
            this.chkVendidoNoAtendimento.ThreeState = true;
            this.chkVendidoNoAtendimento.UseVisualStyleBackColor = false;
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.WorkerReportsProgress = true;
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_ProgressChanged);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            // 
            // bdsTipoProduto
            // 
            this.bdsTipoProduto.SupportsSorting_User = true;
            // 
            // FrmProdutoAlteracaoLote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(749, 448);
            this.Controls.Add(this.tbcProduto);
            this.MinimumSize = new System.Drawing.Size(765, 477);
            this.Name = "FrmProdutoAlteracaoLote";
            this.Text = "Alteração em Lote de Produtos";
            this.btnInAltClick_user += new System.EventHandler(this.FrmProdutoAlteracaoLote_btnInAltClick_user);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.tbcProduto, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutos)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsOrigensIcms)).EndInit();
            this.tbcProduto.ResumeLayout(false);
            this.tbpProdutos.ResumeLayout(false);
            this.tbpProdutos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgProdutos)).EndInit();
            this.tbpGeral.ResumeLayout(false);
            this.groupBoxDefault6.ResumeLayout(false);
            this.groupBoxDefault6.PerformLayout();
            this.groupBoxDefault4.ResumeLayout(false);
            this.groupBoxDefault4.PerformLayout();
            this.groupBoxDefault3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bdsProduto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsUnidade)).EndInit();
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            this.groupBoxDefault5.ResumeLayout(false);
            this.groupBoxDefault5.PerformLayout();
            this.gbxCalculoPrecoVenda.ResumeLayout(false);
            this.gbxCalculoPrecoVenda.PerformLayout();
            this.gbxAlterarPrecoVenda.ResumeLayout(false);
            this.gbxAlterarPrecoVenda.PerformLayout();
            this.gbxGeral.ResumeLayout(false);
            this.gbxGeral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsMarcas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFornecedor)).EndInit();
            this.gbxMarcadores.ResumeLayout(false);
            this.gbxMarcadores.PerformLayout();
            this.tbpFiscalSaida.ResumeLayout(false);
            this.tbpFiscalSaida.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutoBase)).EndInit();
            this.gbxIbsCbs.ResumeLayout(false);
            this.gbxIbsCbs.PerformLayout();
            this.gbxCbs.ResumeLayout(false);
            this.gbxCbs.PerformLayout();
            this.gbxIbsUf.ResumeLayout(false);
            this.gbxIbsUf.PerformLayout();
            this.gbxIcms.ResumeLayout(false);
            this.gbxIcms.PerformLayout();
            this.gbxIcmsSt.ResumeLayout(false);
            this.gbxIcmsSt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSitTribIcms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModalidadesBCICMSST)).EndInit();
            this.gbxIcmsStRetidoAnteriormente.ResumeLayout(false);
            this.gbxIcmsStRetidoAnteriormente.PerformLayout();
            this.gbxIcmsNormal.ResumeLayout(false);
            this.gbxIcmsNormal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModalidadesBCICMS)).EndInit();
            this.gbxPis.ResumeLayout(false);
            this.gbxPis.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSitTribPis)).EndInit();
            this.gbxCofins.ResumeLayout(false);
            this.gbxCofins.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSitTribCofins)).EndInit();
            this.tbpFiscalEntrada.ResumeLayout(false);
            this.tbpFiscalEntrada.PerformLayout();
            this.gbxIcmsEntrada.ResumeLayout(false);
            this.gbxIcmsEntrada.PerformLayout();
            this.gbxIcmsSTEntrada.ResumeLayout(false);
            this.gbxIcmsSTEntrada.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSitTribIcmsEntrada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModalidadesBCICMSSTEntrada)).EndInit();
            this.gbxIcmsStRetidoAnteriormenteEntrada.ResumeLayout(false);
            this.gbxIcmsStRetidoAnteriormenteEntrada.PerformLayout();
            this.gbxIcmsNormalEntrada.ResumeLayout(false);
            this.gbxIcmsNormalEntrada.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModalidadesBCICMSEntrada)).EndInit();
            this.gbxPisEntrada.ResumeLayout(false);
            this.gbxPisEntrada.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSitTribPisEntrada)).EndInit();
            this.gbxCofinsEntrada.ResumeLayout(false);
            this.gbxCofinsEntrada.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSitTribCofinsEntrada)).EndInit();
            this.tabFCPPorUf.ResumeLayout(false);
            this.tabFCPPorUf.PerformLayout();
            this.gbxFcpPorUf.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgFcpPorUF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFcpUF)).EndInit();
            this.tbpPlataformasVenda.ResumeLayout(false);
            this.gbxPlataformasVenda.ResumeLayout(false);
            this.panelDefault1.ResumeLayout(false);
            this.pnlMenuDigital.ResumeLayout(false);
            this.pnlMenuDigital.PerformLayout();
            this.gbxPrecoMenuDigital.ResumeLayout(false);
            this.gbxPrecoMenuDigital.PerformLayout();
            this.pnlCatalogo.ResumeLayout(false);
            this.pnlCatalogo.PerformLayout();
            this.gbxPrecoCatalogo.ResumeLayout(false);
            this.gbxPrecoCatalogo.PerformLayout();
            this.pnlIfood.ResumeLayout(false);
            this.pnlIfood.PerformLayout();
            this.gbxPrecoIfood.ResumeLayout(false);
            this.gbxPrecoIfood.PerformLayout();
            this.pnlTray.ResumeLayout(false);
            this.pnlTray.PerformLayout();
            this.pnlProdutoFisicoVirtual.ResumeLayout(false);
            this.pnlProdutoFisicoVirtual.PerformLayout();
            this.gbxProdutoFisicoVirtualDimensoes.ResumeLayout(false);
            this.pnlMsg.ResumeLayout(false);
            this.gbxPrecoTray.ResumeLayout(false);
            this.gbxPrecoTray.PerformLayout();
            this.tbpOutros.ResumeLayout(false);
            this.gbxObs.ResumeLayout(false);
            this.gbxObs.PerformLayout();
            this.pnlOutrosBottom.ResumeLayout(false);
            this.pnlOutrosBottomLeft.ResumeLayout(false);
            this.gbxBaresERestaurantes.ResumeLayout(false);
            this.gbxBaresERestaurantes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsPontoImpressao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsTipoProduto)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
