/*
 * Report form that lists NF-e/NFC-e totals by CFOP for a date period, and can limit them to
 * operations inside or outside the state. Filtrar reads the period control and the two state
 * options, then asks ClsRelCFOP.GetByFiltros for rows. It puts those rows and a header object into
 * the two binding sources, which the embedded RDLC report reads through its named data sources.
 * Ticking the state checkbox enables the inside/outside radio group.
 */
using JalneRo.Administrativo.Usuario;
using JalneRo.Padroes;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalneRo.Relatorios.Comercial.NFe.CFOP
{
    public class FrmRelCFOP: FrmModeloRelatorioComFiltro
    {
        private FenvoVex.Componentes.UserControlPeriodo uscPeriodo;
        private FenvoVex.Componentes.CheckBoxDefault chkDentroEstado;
        private FenvoVex.Componentes.GroupBoxDefault grpDentroForaEstado;
        private FenvoVex.Componentes.RadioButtonDefault rdbDentroEstado;
        private FenvoVex.Componentes.RadioButtonDefault rdbForaEstado;

        private BindingSource bdsNFeCFOP;
        private BindingSource bdsModeloCabecalho;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Starts with the state filter on and "inside" selected, so the radio group begins
        /// enabled.
        /// </summary>
        public FrmRelCFOP()
            : base(EnumModulo.rel_nfe_cfop)
        {
            InitializeComponent();

            this.chkDentroEstado.Checked = true;
            this.rdbDentroEstado.Checked = true;
        }

        /// <summary>
        /// Only rdbDentroEstado.Checked is passed to the query; because both radios sit in one
        /// group box, false means "outside" was chosen. When no rows come back, the method returns
        /// before reaching base.Filtrar, but after an exception it still calls base.Filtrar.
        /// </summary>
        protected override void Filtrar()
        {
            try
            {
                this.bdsModeloCabecalho.DataSource = new ClsModeloCabecalho("NF-e/NFC-e por CFOP");

                List<ClsRelCFOP> nositens = ClsRelCFOP.GetByFiltros(this.uscPeriodo.Checked_User, this.uscPeriodo.DataInicial_User, 
                    this.uscPeriodo.DataFinal_User, this.chkDentroEstado.Checked, this.rdbDentroEstado.Checked);

                if (nositens.Count == 0)
                {
                    MessageBox.Show("Nenhum resultado encontrado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Cursor.Current = Cursors.Default;
                    return;
                }

                this.bdsNFeCFOP.DataSource = nositens;

                // Atualização de Relatório
                this.RefreshReport();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Cursor.Current = Cursors.Default;
            }

            base.Filtrar();
        }

        /// <summary>
        /// The radios only matter while the checkbox is ticked, so the group's Enabled state
        /// follows the checkbox.
        /// </summary>
        private void chkDentroEstado_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkDentroEstado.Checked)
                this.grpDentroForaEstado.Enabled = true;
            else
                this.grpDentroForaEstado.Enabled = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.bdsNFeCFOP = new System.Windows.Forms.BindingSource(this.components);
            this.bdsModeloCabecalho = new System.Windows.Forms.BindingSource(this.components);
            this.chkDentroEstado = new FenvoVex.Componentes.CheckBoxDefault();
            this.grpDentroForaEstado = new FenvoVex.Componentes.GroupBoxDefault();
            this.rdbDentroEstado = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbForaEstado = new FenvoVex.Componentes.RadioButtonDefault();
            this.uscPeriodo = new FenvoVex.Componentes.UserControlPeriodo();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsNFeCFOP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModeloCabecalho)).BeginInit();
            this.grpDentroForaEstado.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.chkDentroEstado);
            this.gbxFiltros.Controls.Add(this.grpDentroForaEstado);
            this.gbxFiltros.Controls.Add(this.uscPeriodo);
            this.gbxFiltros.Location = new System.Drawing.Point(2, 2);
            this.gbxFiltros.Size = new System.Drawing.Size(891, 74);
            this.gbxFiltros.TabIndex = 0;
            this.gbxFiltros.Controls.SetChildIndex(this.uscPeriodo, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.grpDentroForaEstado, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.chkDentroEstado, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.btnFiltrar, 0);
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Location = new System.Drawing.Point(808, 43);
            this.btnFiltrar.TabIndex = 2;
            // 
            // btnShowFiltros
            // 
            this.btnShowFiltros.Location = new System.Drawing.Point(809, 4);
            // 
            // rptDeveloper
            // 
            reportDataSource1.Name = "JalneRo_Relatorios_Comercial_NFe_CFOP_ClsRelCFOP";
            reportDataSource1.Value = this.bdsNFeCFOP;
            reportDataSource2.Name = "dsCabecalho";
            reportDataSource2.Value = this.bdsModeloCabecalho;
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource1);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource2);
            this.rptDeveloper.LocalReport.ReportEmbeddedResource = "JalneRo.Relatorios.Comercial.NFe.CFOP.RepRelCFOP.rdlc";
            this.rptDeveloper.Location = new System.Drawing.Point(2, 2);
            this.rptDeveloper.Size = new System.Drawing.Size(891, 445);
            this.rptDeveloper.TabIndex = 1;
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 451);
            this.pnlDefault.Size = new System.Drawing.Size(895, 30);
            // 
            // bdsNFeCFOP
            // 
            this.bdsNFeCFOP.DataMember = "ClsRelCFOP";
            // 
            // bdsModeloCabecalho
            // 
            this.bdsModeloCabecalho.DataMember = "IModeloCabecalho";
            // 
            // chkDentroEstado
            // 
            this.chkDentroEstado.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.chkDentroEstado.AutoSize = true;
            this.chkDentroEstado.AutoState_User = true;
            this.chkDentroEstado.BackColor = System.Drawing.Color.Transparent;
            this.chkDentroEstado.EnabledAnteriorBusca = false;
            this.chkDentroEstado.Location = new System.Drawing.Point(484, 14);
            this.chkDentroEstado.Name = "chkDentroEstado";
            this.chkDentroEstado.Size = new System.Drawing.Size(59, 17);
            this.chkDentroEstado.TabIndex = 1;
            this.chkDentroEstado.Text = "Estado";
            this.chkDentroEstado.UseVisualStyleBackColor = true;
            this.chkDentroEstado.CheckedChanged += new System.EventHandler(this.chkDentroEstado_CheckedChanged);
            // 
            // grpDentroForaEstado
            // 
            this.grpDentroForaEstado.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.grpDentroForaEstado.AutoState_User = true;
            this.grpDentroForaEstado.BackColor = System.Drawing.Color.Transparent;
            this.grpDentroForaEstado.Controls.Add(this.rdbDentroEstado);
            this.grpDentroForaEstado.Controls.Add(this.rdbForaEstado);
            this.grpDentroForaEstado.EnabledAnteriorBusca = false;
            this.grpDentroForaEstado.Location = new System.Drawing.Point(475, 15);
            this.grpDentroForaEstado.Name = "grpDentroForaEstado";
            this.grpDentroForaEstado.Size = new System.Drawing.Size(149, 45);
            this.grpDentroForaEstado.TabIndex = 1;
            this.grpDentroForaEstado.TabStop = false;
            // 
            // rdbDentroEstado
            // 
            this.rdbDentroEstado.AutoSize = true;
            this.rdbDentroEstado.AutoState_User = true;
            this.rdbDentroEstado.BackColor = System.Drawing.Color.Transparent;
            this.rdbDentroEstado.EnabledAnteriorBusca = false;
            this.rdbDentroEstado.Location = new System.Drawing.Point(17, 19);
            this.rdbDentroEstado.Name = "rdbDentroEstado";
            this.rdbDentroEstado.Size = new System.Drawing.Size(57, 17);
            this.rdbDentroEstado.TabIndex = 0;
            this.rdbDentroEstado.TabStop = true;
            this.rdbDentroEstado.Text = "Dentro";
            this.rdbDentroEstado.UseVisualStyleBackColor = true;
            // 
            // rdbForaEstado
            // 
            this.rdbForaEstado.AutoSize = true;
            this.rdbForaEstado.AutoState_User = true;
            this.rdbForaEstado.BackColor = System.Drawing.Color.Transparent;
            this.rdbForaEstado.EnabledAnteriorBusca = false;
            this.rdbForaEstado.Location = new System.Drawing.Point(80, 19);
            this.rdbForaEstado.Name = "rdbForaEstado";
            this.rdbForaEstado.Size = new System.Drawing.Size(46, 17);
            this.rdbForaEstado.TabIndex = 1;
            this.rdbForaEstado.TabStop = true;
            this.rdbForaEstado.Text = "Fora";
            this.rdbForaEstado.UseVisualStyleBackColor = true;
            // 
            // uscPeriodo
            // 
            this.uscPeriodo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.uscPeriodo.AutoState_User = true;
            this.uscPeriodo.BackColor = System.Drawing.Color.Transparent;
            this.uscPeriodo.Checked_User = true;
            this.uscPeriodo.CustomFormat_User = null;
            this.uscPeriodo.DataFinal_User = new System.DateTime(2010, 3, 24, 15, 8, 34, 362);
            this.uscPeriodo.DataInicial_User = new System.DateTime(2010, 3, 24, 15, 10, 3, 336);
            this.uscPeriodo.EnabledAnteriorBusca = false;
            this.uscPeriodo.Location = new System.Drawing.Point(267, 14);
            this.uscPeriodo.Name = "uscPeriodo";
            this.uscPeriodo.PeriodoObrigatorio_User = true;
            this.uscPeriodo.Size = new System.Drawing.Size(200, 45);
            this.uscPeriodo.TabIndex = 0;
            // 
            // FrmRelCFOP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(895, 481);
            this.MinimumSize = new System.Drawing.Size(911, 517);
            this.Name = "FrmRelCFOP";
            this.Text = "Relatório de NF-e/NFC-e por CFOP";
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsNFeCFOP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModeloCabecalho)).EndInit();
            this.grpDentroForaEstado.ResumeLayout(false);
            this.grpDentroForaEstado.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
