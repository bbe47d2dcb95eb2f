/*
 * Shows an invoice's DANFE in a report viewer by feeding an embedded RDLC report through five
 * binding sources: the invoice, three installment lists and the items. The constructor binds the
 * data and applies the item-sort setting, and Load renders the report. The checkbox then rebinds
 * the items, either sorted by ClsNFeItem.Compare or from _itensOriginal, and renders again.
 */
using Microsoft.Reporting.WinForms;
using FenvoVex;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace GarriLor.NFe.Danfe
{
	public class FrmDanfe : FrmModeloSimple
	{
		/// <summary>
		/// Items list that is sorted in place and bound to bdsItens; it stays null until the
		/// constructor assigns it, and the CheckedChanged handler tests for that null.
		/// </summary>
		private List<INFeItens> _itens;

		private List<INFeItens> _itensOriginal;

        /// <summary>
        /// Renders the embedded rptDanfe.rdlc; the five ReportDataSource names set in
        /// InitializeComponent must match the report's dataset names, or the report cannot find its
        /// data.
        /// </summary>
        private FenvoVex.Componentes.ReportViewerDefault rptDanfe;

        private FenvoVex.Componentes.BindingSourceDefault bdsNFe;

		/// <summary>
		/// Each of the three installment sources is fed from its own INFe collection and reaches
		/// the report under its own dataset name.
		/// </summary>
		private FenvoVex.Componentes.BindingSourceDefault bdsDuplicatas1;

		private FenvoVex.Componentes.BindingSourceDefault bdsDuplicatas2;

		private FenvoVex.Componentes.BindingSourceDefault bdsDuplicatas3;

		private FenvoVex.Componentes.BindingSourceDefault bdsItens;

		private FenvoVex.Componentes.CheckBoxDefault chkOrdenarItensDescricao;

        private IContainer components = null;

		/// <summary>
		/// Parameterless constructor used only by the Windows Forms designer.
		/// </summary>
		private FrmDanfe() : base(Eoperacao.ALTERACAO)
		{
			this.InitializeComponent();
			base.EstadoInativo();
		}

		public FrmDanfe(INFe pNFe) : base(Eoperacao.ALTERACAO)
		{
			this.InitializeComponent();
			base.EstadoInativo();
            // Settings are read only once, here, so a later change to the setting does not affect
            // a form that is already open.
            GarriLor.Parametrizacoes.IParametrizacoes parametrizacoes = ClsNFeFramework.GetInstancia().GetParametrizacoesNFe();
			this.bdsNFe.DataSource = pNFe;
			this.bdsDuplicatas1.DataSource = pNFe.DuplicatasCobranca1;
			this.bdsDuplicatas2.DataSource = pNFe.DuplicatasCobranca2;
			this.bdsDuplicatas3.DataSource = pNFe.DuplicatasCobranca3;
            // The checkbox is set while _itens is still null, so the CheckedChanged handler does
            // nothing here and the sort below runs only once.
            this.chkOrdenarItensDescricao.Checked = parametrizacoes.OrdenarItensDescricao;
            this._itens = pNFe.ItensDanfe;
            this._itensOriginal = pNFe.ItensDanfe;
            // The initial order follows the NFe parameter setting, not the checkbox state.
            if (parametrizacoes.OrdenarItensDescricao)
            {
                // Sorts the list held in _itens in place, using ClsNFeItem.Compare.
                this._itens.Sort(new Comparison<INFeItens>(ClsNFeItem.Compare));
            }
            this.bdsItens.DataSource = _itens;
		}

		private void FrmDanfe_Load(object sender, EventArgs e)
		{
			this.rptDanfe.RefreshReport();
		}

		private void chkOrdenarItensDescricao_CheckedChanged(object sender, EventArgs e)
		{
			// Guards against the CheckedChanged event raised from the constructor before _itens is
			// assigned.
			if (_itens != null)
			{
                if (chkOrdenarItensDescricao.Checked)
                {
                    this._itens.Sort(new Comparison<INFeItens>(ClsNFeItem.Compare));
                    // The source is reassigned and the report refreshed, because sorting in place
                    // alone does not redraw the viewer.
                    this.bdsItens.DataSource = _itens;
                    this.rptDanfe.RefreshReport();
                }
                else
                {
                    // Rebinds _itensOriginal and refreshes the viewer.
                    this.bdsItens.DataSource = _itensOriginal;
                    this.rptDanfe.RefreshReport();
                }
            }           

		}

		public Microsoft.Reporting.WinForms.ReportViewer GetReportViewer()
		{
			return this.rptDanfe;
		}

        protected override void Dispose(bool disposing)
        {
            // Disposing components also disposes the five binding sources, which were created with
            // it as their container.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource3 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource4 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource5 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.bdsNFe = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsDuplicatas1 = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsDuplicatas2 = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsDuplicatas3 = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsItens = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.rptDanfe = new FenvoVex.Componentes.ReportViewerDefault();
            this.chkOrdenarItensDescricao = new FenvoVex.Componentes.CheckBoxDefault();
            ((System.ComponentModel.ISupportInitialize)(this.bdsNFe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDuplicatas1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDuplicatas2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDuplicatas3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 426);
            this.pnlDefault.Size = new System.Drawing.Size(764, 30);
            // 
            // bdsNFe
            // 
            this.bdsNFe.DataSource = typeof(GarriLor.NFe.Danfe.INFe);
            this.bdsNFe.SupportsSorting_User = true;
            // 
            // bdsDuplicatas1
            // 
            this.bdsDuplicatas1.DataSource = typeof(GarriLor.NFe.Danfe.INFeFatura);
            this.bdsDuplicatas1.SupportsSorting_User = true;
            // 
            // bdsDuplicatas2
            // 
            this.bdsDuplicatas2.DataSource = typeof(GarriLor.NFe.Danfe.INFeFatura);
            this.bdsDuplicatas2.SupportsSorting_User = true;
            // 
            // bdsDuplicatas3
            // 
            this.bdsDuplicatas3.DataSource = typeof(GarriLor.NFe.Danfe.INFeFatura);
            this.bdsDuplicatas3.SupportsSorting_User = true;
            // 
            // bdsItens
            // 
            this.bdsItens.DataSource = typeof(GarriLor.NFe.Danfe.INFeItens);
            this.bdsItens.SupportsSorting_User = true;
            // 
            // rptDanfe
            // 
            this.rptDanfe.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rptDanfe.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.rptDanfe.AutoState_User = false;
            this.rptDanfe.EnabledAnteriorBusca = false;
            reportDataSource1.Name = "GarriLor_NFe_Danfe_INFe";
            reportDataSource1.Value = this.bdsNFe;
            reportDataSource2.Name = "GarriLor_NFe_Danfe_DuplicatasCobranca1";
            reportDataSource2.Value = this.bdsDuplicatas1;
            reportDataSource3.Name = "GarriLor_NFe_Danfe_DuplicatasCobranca2";
            reportDataSource3.Value = this.bdsDuplicatas2;
            reportDataSource4.Name = "GarriLor_NFe_Danfe_DuplicatasCobranca3";
            reportDataSource4.Value = this.bdsDuplicatas3;
            reportDataSource5.Name = "GarriLor_NFe_Danfe_INFeItens";
            reportDataSource5.Value = this.bdsItens;
            this.rptDanfe.LocalReport.DataSources.Add(reportDataSource1);
            this.rptDanfe.LocalReport.DataSources.Add(reportDataSource2);
            this.rptDanfe.LocalReport.DataSources.Add(reportDataSource3);
            this.rptDanfe.LocalReport.DataSources.Add(reportDataSource4);
            this.rptDanfe.LocalReport.DataSources.Add(reportDataSource5);
            this.rptDanfe.LocalReport.ReportEmbeddedResource = "GarriLor.NFe.Danfe.rptDanfe.rdlc";
            this.rptDanfe.Location = new System.Drawing.Point(4, 5);
            this.rptDanfe.Name = "rptDanfe";
            this.rptDanfe.ShowFindControls = false;
            this.rptDanfe.ShowRefreshButton = false;
            this.rptDanfe.ShowStopButton = false;
            this.rptDanfe.Size = new System.Drawing.Size(756, 417);
            this.rptDanfe.TabIndex = 18;
            // 
            // chkOrdenarItensDescricao
            // 
            this.chkOrdenarItensDescricao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkOrdenarItensDescricao.AutoSize = true;
            this.chkOrdenarItensDescricao.AutoState_User = true;
            this.chkOrdenarItensDescricao.BackColor = System.Drawing.Color.Transparent;
            this.chkOrdenarItensDescricao.EnabledAnteriorBusca = false;
            this.chkOrdenarItensDescricao.Location = new System.Drawing.Point(45, 432);
            this.chkOrdenarItensDescricao.Name = "chkOrdenarItensDescricao";
            this.chkOrdenarItensDescricao.Size = new System.Drawing.Size(161, 17);
            this.chkOrdenarItensDescricao.TabIndex = 19;
            this.chkOrdenarItensDescricao.Text = "Ordenar itens pela descrição";
            this.chkOrdenarItensDescricao.UseVisualStyleBackColor = false;
            this.chkOrdenarItensDescricao.CheckedChanged += new System.EventHandler(this.chkOrdenarItensDescricao_CheckedChanged);
            // 
            // FrmDanfe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 456);
            this.Controls.Add(this.chkOrdenarItensDescricao);
            this.Controls.Add(this.rptDanfe);
            this.MinimumSize = new System.Drawing.Size(780, 494);
            this.Name = "FrmDanfe";
            this.Text = "DANFE";
            this.Load += new System.EventHandler(this.FrmDanfe_Load);
            this.Controls.SetChildIndex(this.rptDanfe, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.chkOrdenarItensDescricao, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bdsNFe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDuplicatas1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDuplicatas2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDuplicatas3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
