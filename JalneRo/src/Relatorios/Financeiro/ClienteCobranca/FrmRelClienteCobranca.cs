/*
 * Builds a customer collection report from the filter controls and shows it in the embedded report
 * viewer. Filtrar sends the current customer, the overdue choice, the due period and the two check
 * boxes to ClsRelClienteCobranca.Get. It places the result in binding sources that
 * InitializeComponent registers as the viewer's report data sources, then refreshes the report.
 * The customer filter is filled by the search form's event and cleared through the search control.
 * Toggling the period resets the overdue combo and switches it on or off.
 */
using System;
using System.Windows.Forms;
using JalneRo.Cadastros.Cliente;
using JalneRo.Padroes;
using JalneRo.Administrativo.Usuario;
using FenvoVex;
using System.ComponentModel;
using FrmModeloRelatorioComFiltro = JalneRo.Padroes.FrmModeloRelatorioComFiltro;

namespace JalneRo.Relatorios.Financeiro.ClienteCobranca {
    /// <summary>
    /// Customer debt report; filters on due period, customer, overdue limit, interest and charges
    /// without due date.
    /// </summary>
    public class FrmRelClienteCobranca : FrmModeloRelatorioComFiltro {
        private FenvoVex.Componentes.UserControlBusca uscCliente;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.ComboBoxDefault cmbVencidoEm;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        /// <summary>
        /// Its Current is the customer passed to Filtrar. uscCliente shows that customer's Nome
        /// through a data binding.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsCliente;
        private FenvoVex.Componentes.BindingSourceDefault bdsClienteCobrancaItem;
        private FenvoVex.Componentes.BindingSourceDefault bdsClienteCobranca;
        private FenvoVex.Componentes.BindingSourceDefault bdsModeloCabecalho;
        /// <summary>
        /// Search dialog attached to uscCliente. Its btnInAltClick_user event delivers the chosen
        /// customer into bdsCliente.
        /// </summary>
        private FrmClienteBusca frmClienteBusca;
        private FenvoVex.Componentes.UserControlPeriodo uscPeriodo;
        private FenvoVex.Componentes.CheckBoxDefault chkExibirValorComJuros;
        private FenvoVex.Componentes.CheckBoxDefault chkExibirContasSemVencimento;
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmRelClienteCobranca()
            : base(EnumModulo.rel_cobrancas) {
            // This must run before the combo is loaded, because it is what creates cmbVencidoEm.
            InitializeComponent();

            // Loading the enum and selecting index 0 here gives Filtrar a value even before the
            // user touches the combo.
            cmbVencidoEm.CarregarEnum(typeof(TipoVencimentoFiltro));
            cmbVencidoEm.SelectedIndex = 0;
        }

        protected override void Filtrar() {
            try {
                // A new header object is built on every call, so the report title always comes
                // from this literal.
                ClsModeloCabecalho cab = new ClsModeloCabecalho("Relatório de Cobranças");
                bdsModeloCabecalho.DataSource = cab;
                
                // A null current customer is passed when the customer filter was cleared;
                // SelectedValue is cast to the enum, so the combo must stay loaded from
                // TipoVencimentoFiltro.
                ClsRelClienteCobranca rcc = ClsRelClienteCobranca.Get((ClsCliente)bdsCliente.Current, (TipoVencimentoFiltro)cmbVencidoEm.SelectedValue,
                    uscPeriodo.Checked_User,
                    uscPeriodo.DataInicial_User,
                    uscPeriodo.DataFinal_User,
                    chkExibirValorComJuros.Checked,
                    chkExibirContasSemVencimento.Checked);

                // With no customers, the report keeps its previous data sources and is not
                // refreshed, so the last rendered result stays on screen.
                if (rcc.Clientes.Count == 0) {
                    MessageBox.Show("Nenhum resultado encontrado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The early return skips RefreshReport, so the cursor is reset here before
                    // leaving.
                    Cursor.Current = Cursors.Default;
                    return;
                }

                // These sources feed the report datasets "dsRelatorio" and "dsRelCobrancaItem";
                // the header source is set first so every path shows this title.
                bdsClienteCobranca.DataSource = rcc;
                // The item source gets the customer list itself, so the report's item dataset rows
                // are the entries of rcc.Clientes.
                bdsClienteCobrancaItem.DataSource = rcc.Clientes;

                RefreshReport();
            } catch (Exception err) {
                // Any failure is shown as a message and swallowed, including an empty combo whose
                // null SelectedValue fails the enum cast, or an error from Get.
                MessageBox.Show(err.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // The base filter runs on every path, including the empty result and the caught
            // exception.
            base.Filtrar();
        }

        private void frmClienteBusca_btnInAltClick_user(object sender, EventArgs e) {
            // A null sender means no customer was returned from the search, so the current
            // selection is kept.
            if (sender != null) {
                // Making the returned object the data source makes it Current, which is what
                // Filtrar reads. ResetBindings(false) refreshes the bound Nome in uscCliente
                // without rereading the schema.
                bdsCliente.DataSource = sender;
                bdsCliente.ResetBindings(false);
            }
        }

        private void uscCliente_Limpar_User(object sender, EventArgs e) {
            if (bdsCliente.Current != null) {
                // Emptying the source leaves Current null, which is how a cleared customer filter
                // reaches Filtrar.
                bdsCliente.Clear();
            }
        }

        private void uscCliente_Visualizar_User(object sender, EventArgs e) {
            if (bdsCliente.Current != null) {
                // The customer form is opened with the full record loaded from the current
                // customer, and ShowDialog blocks until it closes.
                FrmCliente FrmCliente = new FrmCliente(ClsClienteFull.GetByCliente((ClsCliente)bdsCliente.Current), true);
                FrmCliente.btnConfirmarClick_User += new EventHandler(frmCli_btnConfirmarClick_User);
                FrmCliente.ShowDialog();
            }
        }

        private void frmCli_btnConfirmarClick_User(object sender, EventArgs e) {
        }

        /// <summary>
        /// Toggling the period forces the "overdue up to" choice back to its first entry, so a
        /// value picked earlier is never sent together with a date range.
        /// </summary>
        private void uscPeriodo_chkUsarPeriodoCheckedChanged_User(object sender, EventArgs e) {
            // Index 0 is the same entry the constructor selects, so after any toggle the filter
            // goes back to its starting overdue choice.
            cmbVencidoEm.SelectedIndex = 0;
            cmbVencidoEm.Text = cmbVencidoEm.Text;
            // The overdue choice is usable only while the period is off; the designer starts the
            // period checked and the combo disabled, matching this rule.
            cmbVencidoEm.Enabled = !uscPeriodo.Checked_User;
        }

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing) {
            // The binding sources were built with this container, so disposing it also releases
            // them.
            if (disposing && components != null) {
                components.Dispose();
            }
            
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource3 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.bdsClienteCobrancaItem = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsClienteCobranca = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsModeloCabecalho = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.uscCliente = new FenvoVex.Componentes.UserControlBusca();
            this.bdsCliente = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmClienteBusca = new JalneRo.Cadastros.Cliente.FrmClienteBusca();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.cmbVencidoEm = new FenvoVex.Componentes.ComboBoxDefault();
            this.uscPeriodo = new FenvoVex.Componentes.UserControlPeriodo();
            this.chkExibirValorComJuros = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkExibirContasSemVencimento = new FenvoVex.Componentes.CheckBoxDefault();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsClienteCobrancaItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsClienteCobranca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModeloCabecalho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCliente)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.chkExibirContasSemVencimento);
            this.gbxFiltros.Controls.Add(this.chkExibirValorComJuros);
            this.gbxFiltros.Controls.Add(this.uscPeriodo);
            this.gbxFiltros.Controls.Add(this.cmbVencidoEm);
            this.gbxFiltros.Controls.Add(this.labelDefault1);
            this.gbxFiltros.Controls.Add(this.uscCliente);
            this.gbxFiltros.Controls.Add(this.labelDefault2);
            this.gbxFiltros.Size = new System.Drawing.Size(798, 90);
            this.gbxFiltros.TabIndex = 0;
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault2, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscCliente, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault1, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.cmbVencidoEm, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.chkExibirContasSemVencimento, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.btnFiltrar, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscPeriodo, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.chkExibirValorComJuros, 0);
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Location = new System.Drawing.Point(717, 29);
            this.btnFiltrar.TabIndex = 6;
            // 
            // btnShowFiltros
            // 
            this.btnShowFiltros.Location = new System.Drawing.Point(719, 4);
            // 
            // rptDeveloper
            // 
            reportDataSource1.Name = "dsRelCobrancaItem";
            reportDataSource1.Value = this.bdsClienteCobrancaItem;
            reportDataSource2.Name = "dsRelatorio";
            reportDataSource2.Value = this.bdsClienteCobranca;
            reportDataSource3.Name = "dsCabecalho";
            reportDataSource3.Value = this.bdsModeloCabecalho;
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource1);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource2);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource3);
            this.rptDeveloper.LocalReport.ReportEmbeddedResource = "JalneRo.Relatorios.Financeiro.ClienteCobranca.RptRelClienteCobranca.rdlc";
            this.rptDeveloper.Location = new System.Drawing.Point(2, 2);
            this.rptDeveloper.Size = new System.Drawing.Size(798, 420);
            this.rptDeveloper.TabIndex = 1;
            this.rptDeveloper.TabStop = false;
            // 
            // pnlDefault
            // 
            this.pnlDefault.Size = new System.Drawing.Size(805, 30);
            // 
            // bdsClienteCobrancaItem
            // 
            this.bdsClienteCobrancaItem.DataSource = typeof(JalneRo.Relatorios.Financeiro.ClienteCobranca.IRelClienteCobrancaItem);
            this.bdsClienteCobrancaItem.SupportsSorting_User = true;
            // 
            // bdsClienteCobranca
            // 
            this.bdsClienteCobranca.DataSource = typeof(JalneRo.Relatorios.Financeiro.ClienteCobranca.IRelClienteCobranca);
            this.bdsClienteCobranca.SupportsSorting_User = true;
            // 
            // bdsModeloCabecalho
            // 
            this.bdsModeloCabecalho.DataSource = typeof(DaldeVio.Relatorios.IModeloCabecalho);
            this.bdsModeloCabecalho.SupportsSorting_User = true;
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(338, 15);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(42, 13);
            this.labelDefault1.TabIndex = 3;
            this.labelDefault1.Text = "Cliente:";
            // 
            // uscCliente
            // 
            this.uscCliente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscCliente.AutoState_User = true;
            this.uscCliente.BackColor = System.Drawing.Color.Transparent;
            this.uscCliente.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCliente, "Nome", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uscCliente.EnabledAnteriorBusca = false;
            this.uscCliente.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscCliente.FrmModeloBusca = this.frmClienteBusca;
            this.uscCliente.Location = new System.Drawing.Point(339, 30);
            this.uscCliente.MostrarBotao = true;
            this.uscCliente.Name = "uscCliente";
            this.uscCliente.ReadOnly_User = false;
            this.uscCliente.Size = new System.Drawing.Size(231, 22);
            this.uscCliente.TabIndex = 4;
            this.uscCliente.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.SomenteTexto;
            this.uscCliente.Visualizar_User += new System.EventHandler(this.uscCliente_Visualizar_User);
            this.uscCliente.Limpar_User += new System.EventHandler(this.uscCliente_Limpar_User);
            // 
            // bdsCliente
            // 
            this.bdsCliente.DataSource = typeof(JalneRo.Cadastros.Cliente.ClsCliente);
            this.bdsCliente.SupportsSorting_User = true;
            // 
            // frmClienteBusca
            // 
            this.frmClienteBusca.AbreFiltrado_User = true;
            this.frmClienteBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmClienteBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmClienteBusca.ClientSize = new System.Drawing.Size(779, 472);
            this.frmClienteBusca.FrmModeloBusca = null;
            this.frmClienteBusca.FrmOwner = null;
            this.frmClienteBusca.HelpKeyword_User = null;
            this.frmClienteBusca.KeyPreview = true;
            this.frmClienteBusca.Location = new System.Drawing.Point(442, 323);
            this.frmClienteBusca.MinimumSize = new System.Drawing.Size(795, 511);
            this.frmClienteBusca.Name = "frmClienteBusca";
            this.frmClienteBusca.ShowIcon = false;
            this.frmClienteBusca.ShowInTaskbar = false;
            this.frmClienteBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmClienteBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmClienteBusca.Text = "Buscar Cliente";
            this.frmClienteBusca.Visible = false;
            this.frmClienteBusca.btnInAltClick_user += new System.EventHandler(this.frmClienteBusca_btnInAltClick_user);
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(236, 15);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(67, 13);
            this.labelDefault2.TabIndex = 1;
            this.labelDefault2.Text = "Vencido até:";
            // 
            // cmbVencidoEm
            // 
            this.cmbVencidoEm.AutoState_User = true;
            this.cmbVencidoEm.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbVencidoEm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVencidoEm.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVencidoEm.Enabled = false;
            this.cmbVencidoEm.EnabledAnteriorBusca = false;
            this.cmbVencidoEm.FormattingEnabled = true;
            this.cmbVencidoEm.Location = new System.Drawing.Point(237, 30);
            this.cmbVencidoEm.Name = "cmbVencidoEm";
            this.cmbVencidoEm.ReadOnly_User = false;
            this.cmbVencidoEm.Size = new System.Drawing.Size(96, 21);
            this.cmbVencidoEm.TabIndex = 2;
            // 
            // uscPeriodo
            // 
            this.uscPeriodo.AutoState_User = true;
            this.uscPeriodo.BackColor = System.Drawing.Color.Transparent;
            this.uscPeriodo.Checked_User = true;
            this.uscPeriodo.CustomFormat_User = null;
            this.uscPeriodo.DataFinal_User = new System.DateTime(2010, 3, 24, 15, 8, 34, 362);
            this.uscPeriodo.DataInicial_User = new System.DateTime(2010, 3, 24, 15, 10, 3, 336);
            this.uscPeriodo.EnabledAnteriorBusca = false;
            this.uscPeriodo.Location = new System.Drawing.Point(7, 13);
            this.uscPeriodo.Name = "uscPeriodo";
            this.uscPeriodo.Size = new System.Drawing.Size(224, 45);
            this.uscPeriodo.TabIndex = 0;
            this.uscPeriodo.Text_User = "Vencimento:";
            this.uscPeriodo.chkUsarPeriodoCheckedChanged_User += new System.EventHandler(this.uscPeriodo_chkUsarPeriodoCheckedChanged_User);
            // 
            // chkExibirValorComJuros
            // 
            this.chkExibirValorComJuros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkExibirValorComJuros.AutoSize = true;
            this.chkExibirValorComJuros.AutoState_User = true;
            this.chkExibirValorComJuros.BackColor = System.Drawing.Color.Transparent;
            this.chkExibirValorComJuros.EnabledAnteriorBusca = false;
            this.chkExibirValorComJuros.Location = new System.Drawing.Point(586, 32);
            this.chkExibirValorComJuros.Name = "chkExibirValorComJuros";
            this.chkExibirValorComJuros.Size = new System.Drawing.Size(125, 17);
            this.chkExibirValorComJuros.TabIndex = 5;
            this.chkExibirValorComJuros.Text = "Exibir valor com juros";
            this.chkExibirValorComJuros.UseVisualStyleBackColor = false;
            // 
            // chkExibirContasSemVencimento
            // 
            this.chkExibirContasSemVencimento.AutoSize = true;
            this.chkExibirContasSemVencimento.AutoState_User = true;
            this.chkExibirContasSemVencimento.BackColor = System.Drawing.Color.Transparent;
            this.chkExibirContasSemVencimento.Checked = true;
            this.chkExibirContasSemVencimento.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkExibirContasSemVencimento.EnabledAnteriorBusca = false;
            this.chkExibirContasSemVencimento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkExibirContasSemVencimento.Location = new System.Drawing.Point(10, 64);
            this.chkExibirContasSemVencimento.Name = "chkExibirContasSemVencimento";
            this.chkExibirContasSemVencimento.Size = new System.Drawing.Size(166, 17);
            this.chkExibirContasSemVencimento.TabIndex = 8;
            this.chkExibirContasSemVencimento.Text = "Exibir contas sem vencimento";
            this.chkExibirContasSemVencimento.UseVisualStyleBackColor = false;
            // 
            // FrmRelClienteCobranca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(805, 456);
            this.MinimumSize = new System.Drawing.Size(821, 495);
            this.Name = "FrmRelClienteCobranca";
            this.Text = "Relatório de Cobranças";
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsClienteCobrancaItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsClienteCobranca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModeloCabecalho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCliente)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
