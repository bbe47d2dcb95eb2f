/*
 * Builds a Windows Forms report screen that forecasts accounts payable and receivable, on top of
 * FrmModeloRelatorio. The constructor runs InitializeComponent first and then fills the header
 * binding source and the two enum combos. Clicking Filtrar, or pressing Ctrl+F, sends the
 * grouping, detail level, due-date period and two checkbox flags to ClsRelContasPagarReceber.Get.
 * The handler then binds the result to the report viewer and refreshes it. Ticking or clearing the
 * period checkbox shows or hides the option for bills without a due date.
 */
using DaldeVio.Financeiro.PlanoDeContas;
using FenvoVex;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DaldeVio.Relatorios.ContasPagarReceber
{
    public class FrmRelContasPagarReceber : FrmModeloRelatorio
    {
        /// <summary>
        /// Holds the whole report object returned by ClsRelContasPagarReceber.Get; until the first
        /// filter it is typed only, so the report sees an empty list.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsRelatorio;
        private FenvoVex.Componentes.BindingSourceDefault bdsItens;
        private FenvoVex.Componentes.BindingSourceDefault bdsCabecalho;
        /// <summary>
        /// Typed as ClsPlanoDeContasItem, which is why the chart-of-accounts namespace is imported.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsDisponibilidades;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.ButtonDefault btnFiltrar;
        private FenvoVex.Componentes.ComboBoxDefault cmbDetalharPor;
        private FenvoVex.Componentes.ComboBoxDefault cmbAgruparPor;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.UserControlPeriodo uscPeriodoVencimento;
        private FenvoVex.Componentes.CheckBoxDefault chkCalcularAcrescimos;
        private FenvoVex.Componentes.ToolTipDefault toolTipDefault1;
        private FenvoVex.Componentes.CheckBoxDefault chkExibirContasSemVencimento;
        private System.ComponentModel.IContainer components = null;

        public FrmRelContasPagarReceber()
        {
            this.InitializeComponent();

            // The header source is set once here; later filtering replaces only the other three
            // sources.
            this.bdsCabecalho.DataSource = ClsDaldeVio.GetNewCabecalho("Previsão de Contas a Pagar/Receber");
            // Filled after InitializeComponent, so the casts in btnFiltrar_Click read values of
            // these enum types.
            this.cmbAgruparPor.CarregarEnum(typeof(EnumAgrupadorVencimento));
            this.cmbDetalharPor.CarregarEnum(typeof(EnumFormaDetalhamentoItens));
        }

        /// <summary>
        /// Only defers to the base; it is the single refresh point the filter handler calls after
        /// rebinding.
        /// </summary>
        protected override void RefreshReport()
        {
            base.RefreshReport();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Ctrl+F runs the same path as clicking Filtrar, so any validation belongs in the
            // click handler.
            if (e.Control && e.KeyCode == Keys.F)
                this.btnFiltrar.PerformClick();

            base.OnKeyDown(e);
        }

        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Casting SelectedValue assumes both combos still hold the enum values loaded in
                // the constructor; an empty selection makes the cast throw, which the catch below
                // reports as a message box.
                var relatorio = ClsRelContasPagarReceber.Get((EnumAgrupadorVencimento)this.cmbAgruparPor.SelectedValue,
                    (EnumFormaDetalhamentoItens)this.cmbDetalharPor.SelectedValue,
                    this.uscPeriodoVencimento.Periodo_User,
                    this.chkCalcularAcrescimos.Checked,
                    this.chkExibirContasSemVencimento.Checked);

                // The three binding sources feed the report data sources named dsRelatorio, dsItem
                // and dsDisponibilidades, so these names must keep matching the datasets in the
                // embedded RDLC.
                this.bdsRelatorio.DataSource = relatorio;
                // If Get returned null, this dereference throws and the catch reports it instead
                // of rendering.
                this.bdsItens.DataSource = relatorio.Itens;
                this.bdsDisponibilidades.DataSource = relatorio.Disponibilidades;
                this.RefreshReport();
            }
            catch (Exception ex)
            {
                // Only the exception message is shown; if Get itself fails, the sources keep the
                // previous report's data.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            finally
            {
                // Restored in finally so a failed query never leaves the wait cursor showing.
                Cursor.Current = Cursors.Default;
            }
        }

        private void uscPeriodoVencimento_chkUsarPeriodoCheckedChanged_User(object sender, EventArgs e)
        {
            // Mirrors the period checkbox: the option for bills without a due date is shown only
            // while a due-date range is in use, and it starts hidden although checked.
            this.chkExibirContasSemVencimento.Visible = this.uscPeriodoVencimento.Checked_User;
        }

        /// <summary>
        /// The container owns the four binding sources and the tool tip, because they were created
        /// with this.components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The four ReportDataSource names are the link to the embedded RDLC datasets.
        /// BeginInit/EndInit bracket the binding sources so their typed DataSource settings apply
        /// together before layout resumes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource3 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource4 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.bdsItens = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsRelatorio = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsCabecalho = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsDisponibilidades = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkExibirContasSemVencimento = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkCalcularAcrescimos = new FenvoVex.Componentes.CheckBoxDefault();
            this.uscPeriodoVencimento = new FenvoVex.Componentes.UserControlPeriodo();
            this.btnFiltrar = new FenvoVex.Componentes.ButtonDefault();
            this.cmbDetalharPor = new FenvoVex.Componentes.ComboBoxDefault();
            this.cmbAgruparPor = new FenvoVex.Componentes.ComboBoxDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.toolTipDefault1 = new FenvoVex.Componentes.ToolTipDefault(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsRelatorio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCabecalho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDisponibilidades)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            this.SuspendLayout();
            // 
            // rptDeveloper
            // 
            reportDataSource1.Name = "dsItem";
            reportDataSource1.Value = this.bdsItens;
            reportDataSource2.Name = "dsRelatorio";
            reportDataSource2.Value = this.bdsRelatorio;
            reportDataSource3.Name = "dsCabecalho";
            reportDataSource3.Value = this.bdsCabecalho;
            reportDataSource4.Name = "dsDisponibilidades";
            reportDataSource4.Value = this.bdsDisponibilidades;
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource1);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource2);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource3);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource4);
            this.rptDeveloper.LocalReport.ReportEmbeddedResource = "DaldeVio.Relatorios.ContasPagarReceber.RptRelContasPagarReceber" +
    ".rdlc";
            this.rptDeveloper.Location = new System.Drawing.Point(3, 79);
            this.rptDeveloper.Size = new System.Drawing.Size(778, 398);
            this.rptDeveloper.TabIndex = 1;
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 481);
            this.pnlDefault.Size = new System.Drawing.Size(784, 30);
            // 
            // bdsItens
            // 
            this.bdsItens.DataSource = typeof(DaldeVio.Relatorios.ContasPagarReceber.ClsRelContasPagarReceberItem);
            this.bdsItens.SupportsSorting_User = true;
            // 
            // bdsRelatorio
            // 
            this.bdsRelatorio.DataSource = typeof(DaldeVio.Relatorios.ContasPagarReceber.ClsRelContasPagarReceber);
            this.bdsRelatorio.SupportsSorting_User = true;
            // 
            // bdsCabecalho
            // 
            this.bdsCabecalho.DataSource = typeof(DaldeVio.Relatorios.IModeloCabecalho);
            this.bdsCabecalho.SupportsSorting_User = true;
            // 
            // bdsDisponibilidades
            // 
            this.bdsDisponibilidades.DataSource = typeof(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem);
            this.bdsDisponibilidades.SupportsSorting_User = true;
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.chkExibirContasSemVencimento);
            this.groupBoxDefault1.Controls.Add(this.chkCalcularAcrescimos);
            this.groupBoxDefault1.Controls.Add(this.uscPeriodoVencimento);
            this.groupBoxDefault1.Controls.Add(this.btnFiltrar);
            this.groupBoxDefault1.Controls.Add(this.cmbDetalharPor);
            this.groupBoxDefault1.Controls.Add(this.cmbAgruparPor);
            this.groupBoxDefault1.Controls.Add(this.labelDefault2);
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(3, 1);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(778, 72);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            // 
            // chkExibirContasSemVencimento
            // 
            this.chkExibirContasSemVencimento.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.chkExibirContasSemVencimento.AutoSize = true;
            this.chkExibirContasSemVencimento.AutoState_User = true;
            this.chkExibirContasSemVencimento.BackColor = System.Drawing.Color.Transparent;
            this.chkExibirContasSemVencimento.Checked = true;
            this.chkExibirContasSemVencimento.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkExibirContasSemVencimento.EnabledAnteriorBusca = false;
            this.chkExibirContasSemVencimento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkExibirContasSemVencimento.Location = new System.Drawing.Point(41, 49);
            this.chkExibirContasSemVencimento.Name = "chkExibirContasSemVencimento";
            this.chkExibirContasSemVencimento.Size = new System.Drawing.Size(166, 17);
            this.chkExibirContasSemVencimento.TabIndex = 1;
            this.chkExibirContasSemVencimento.Text = "Exibir contas sem vencimento";
            this.chkExibirContasSemVencimento.UseVisualStyleBackColor = false;
            this.chkExibirContasSemVencimento.Visible = false;
            // 
            // chkCalcularAcrescimos
            // 
            this.chkCalcularAcrescimos.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.chkCalcularAcrescimos.AutoSize = true;
            this.chkCalcularAcrescimos.AutoState_User = true;
            this.chkCalcularAcrescimos.BackColor = System.Drawing.Color.Transparent;
            this.chkCalcularAcrescimos.EnabledAnteriorBusca = false;
            this.chkCalcularAcrescimos.Location = new System.Drawing.Point(567, 31);
            this.chkCalcularAcrescimos.Name = "chkCalcularAcrescimos";
            this.chkCalcularAcrescimos.Size = new System.Drawing.Size(120, 17);
            this.chkCalcularAcrescimos.TabIndex = 6;
            this.chkCalcularAcrescimos.Text = "Calcular acréscimos";
            this.toolTipDefault1.SetToolTip(this.chkCalcularAcrescimos, "Exibir valores com juros, multa e outros acréscimos");
            this.chkCalcularAcrescimos.UseVisualStyleBackColor = false;
            // 
            // uscPeriodoVencimento
            // 
            this.uscPeriodoVencimento.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.uscPeriodoVencimento.AutoState_User = true;
            this.uscPeriodoVencimento.BackColor = System.Drawing.Color.Transparent;
            this.uscPeriodoVencimento.CustomFormat_User = null;
            this.uscPeriodoVencimento.DataFinal_User = new System.DateTime(2010, 3, 24, 15, 8, 34, 362);
            this.uscPeriodoVencimento.DataInicial_User = new System.DateTime(2010, 3, 24, 15, 10, 3, 336);
            this.uscPeriodoVencimento.EnabledAnteriorBusca = false;
            this.uscPeriodoVencimento.Location = new System.Drawing.Point(9, 10);
            this.uscPeriodoVencimento.Name = "uscPeriodoVencimento";
            this.uscPeriodoVencimento.Size = new System.Drawing.Size(230, 57);
            this.uscPeriodoVencimento.TabIndex = 0;
            this.uscPeriodoVencimento.Text_User = "Vencimento:";
            this.uscPeriodoVencimento.chkUsarPeriodoCheckedChanged_User += new System.EventHandler(this.uscPeriodoVencimento_chkUsarPeriodoCheckedChanged_User);
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFiltrar.AutoState_User = true;
            this.btnFiltrar.EnabledAnteriorBusca = false;
            this.btnFiltrar.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFiltrar.Location = new System.Drawing.Point(694, 28);
            this.btnFiltrar.Name = "btnFiltrar";
            this.btnFiltrar.Size = new System.Drawing.Size(75, 23);
            this.btnFiltrar.TabIndex = 10;
            this.btnFiltrar.Text = "Filtrar";
            this.btnFiltrar.UseVisualStyleBackColor = true;
            this.btnFiltrar.Click += new System.EventHandler(this.btnFiltrar_Click);
            // 
            // cmbDetalharPor
            // 
            this.cmbDetalharPor.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbDetalharPor.AutoState_User = true;
            this.cmbDetalharPor.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbDetalharPor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDetalharPor.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDetalharPor.EnabledAnteriorBusca = false;
            this.cmbDetalharPor.FormattingEnabled = true;
            this.cmbDetalharPor.Location = new System.Drawing.Point(459, 29);
            this.cmbDetalharPor.Name = "cmbDetalharPor";
            this.cmbDetalharPor.ReadOnly_User = false;
            this.cmbDetalharPor.Size = new System.Drawing.Size(95, 21);
            this.cmbDetalharPor.TabIndex = 5;
            // 
            // cmbAgruparPor
            // 
            this.cmbAgruparPor.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbAgruparPor.AutoState_User = true;
            this.cmbAgruparPor.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbAgruparPor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAgruparPor.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAgruparPor.EnabledAnteriorBusca = false;
            this.cmbAgruparPor.FormattingEnabled = true;
            this.cmbAgruparPor.Location = new System.Drawing.Point(314, 29);
            this.cmbAgruparPor.Name = "cmbAgruparPor";
            this.cmbAgruparPor.ReadOnly_User = false;
            this.cmbAgruparPor.Size = new System.Drawing.Size(65, 21);
            this.cmbAgruparPor.TabIndex = 3;
            // 
            // labelDefault2
            // 
            this.labelDefault2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(387, 32);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(68, 13);
            this.labelDefault2.TabIndex = 4;
            this.labelDefault2.Text = "Detalhar por:";
            // 
            // labelDefault1
            // 
            this.labelDefault1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(245, 32);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(65, 13);
            this.labelDefault1.TabIndex = 2;
            this.labelDefault1.Text = "Agrupar por:";
            // 
            // FrmRelContasPagarReceber
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 511);
            this.Controls.Add(this.groupBoxDefault1);
            this.MinimumSize = new System.Drawing.Size(800, 550);
            this.Name = "FrmRelContasPagarReceber";
            this.Text = "Relatório de Previsão de Contas a Pagar/Receber";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.rptDeveloper, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsRelatorio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCabecalho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDisponibilidades)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
