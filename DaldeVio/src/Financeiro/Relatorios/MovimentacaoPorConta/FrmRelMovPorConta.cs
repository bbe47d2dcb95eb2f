/*
 * Runs a report of account movements over a period and shows it in an embedded local report. The
 * user picks an account through a hidden search form, whose event stores the chosen item on the
 * report object held as bdsMovPorConta.Current; clearing the search box sets it back to null. The
 * filter button reads that account and the period control's dates, fetches the result, and rebinds
 * the header and item binding sources that feed the report's two datasets before refreshing.
 * Filtering before an account is chosen stops with a message.
 */
namespace DaldeVio.Financeiro.Relatorios.MovimentacaoPorConta
{
    using Microsoft.Reporting.WinForms;
    using DaldeVio.Financeiro.PlanoDeContas;
    using FenvoVex;
    using FenvoVex.Componentes;
    using System;
    using System.Windows.Forms;

    public class FrmRelMovPorConta : FrmModeloRelatorio
    {
        private GroupBoxDefault grbFiltros;
        private LabelDefault labelDefault2;
        private UserControlBusca uscContaPrincipal;
        private ButtonDefault btnFiltrar;
        private UserControlPeriodo uscPeriodo;
        /// <summary>
        /// Hidden search form assigned as the account box's FrmModeloBusca; its btnInAltClick_user
        /// event passes the chosen plan item as sender.
        /// </summary>
        private FrmItemPlanoDeContasBusca frmItemPlanoDeContasBuscaPrincipal;
        private BindingSource bdsMovPorConta;
        private BindingSource bdsMovPorContaItem;
        private System.ComponentModel.IContainer components = null;

        public FrmRelMovPorConta()
        {
            this.InitializeComponent();
            // Seeds the binding source with an empty report object so the account search and the
            // filter click always have a Current item to cast and fill.
            this.bdsMovPorConta.DataSource = new ClsRelMovPorConta();
        }

        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            try
            {
                // An account is required before querying; the thrown message is shown by the catch
                // below like any other failure.
                if (((ClsRelMovPorConta)this.bdsMovPorConta.Current).ContaFiltrada == null)
                    throw new Exception("Conta não foi selecionada.");

                Cursor.Current = Cursors.WaitCursor;
                // The period comes straight from the period control, which InitializeComponent
                // marks as required.
                var doc = ClsRelMovPorConta.Get(((ClsRelMovPorConta)this.bdsMovPorConta.Current).ContaFiltrada,
                    this.uscPeriodo.DataInicial_User, this.uscPeriodo.DataFinal_User);

                // A null or empty item list keeps the previous report and bindings on screen and
                // only tells the user nothing was found.
                if (doc.Itens == null || doc.Itens.Count == 0)
                {
                    MessageBox.Show("Nenhum resultado encontrado.", "Atenção",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Cursor.Current = Cursors.Default;
                    return;
                }

                // The header source is set before the item source so both report datasets describe
                // the same result when the report is refreshed.
                this.bdsMovPorConta.DataSource = doc;
                this.bdsMovPorContaItem.DataSource = doc.Itens;
                RefreshReport();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Cursor.Current = Cursors.Default;
            }
            // Reached after the success path and after a caught failure; the no-result path
            // returns early and restores the cursor itself.
            Cursor.Current = Cursors.Default;
        }

        private void frmItemPlanoDeContasBuscaPrincipal_btnInAltClick_user(object sender, EventArgs e)
        {
            // A null sender carries no chosen account, so the current filter is left as it was.
            if (sender != null)
            {
                ((ClsRelMovPorConta)this.bdsMovPorConta.Current).ContaFiltrada = (ClsPlanoDeContasItem)sender;
                // ResetBindings makes the search box re-read ContaFiltradaDescricao, since its
                // binding never writes back.
                this.bdsMovPorConta.ResetBindings(false);
            }
        }

        private void uscContaPrincipal_Limpar_User(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            ((ClsRelMovPorConta)this.bdsMovPorConta.Current).ContaFiltrada = null;
            this.bdsMovPorConta.ResetBindings(false);
            this.Cursor = Cursors.Default;
        }

        protected override void RefreshReport()
        {
            base.RefreshReport();
            // The layout is set after the base refresh, and the zoom after the layout, so the 100
            // percent zoom is the value that stays.
            GetRptDisplay().PrintLayout = true;
            GetRptDisplay().ZoomMode = ZoomMode.Percent;
            this.rptDeveloper.ZoomPercent = 100;
        }

        /// <summary>
        /// Disposing components also disposes the two binding sources, because both were created
        /// with that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The report dataset names dsMovPorConta and dsMovPorContaItem must match the datasets in
        /// the embedded report definition, and each one is bound to its matching binding source.
        /// The type-only DataSource values set here give a schema until the constructor and the
        /// filter click put real objects in place.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.bdsMovPorConta = new System.Windows.Forms.BindingSource(this.components);
            this.bdsMovPorContaItem = new System.Windows.Forms.BindingSource(this.components);
            this.grbFiltros = new FenvoVex.Componentes.GroupBoxDefault();
            this.btnFiltrar = new FenvoVex.Componentes.ButtonDefault();
            this.uscPeriodo = new FenvoVex.Componentes.UserControlPeriodo();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.uscContaPrincipal = new FenvoVex.Componentes.UserControlBusca();
            this.frmItemPlanoDeContasBuscaPrincipal = new DaldeVio.Financeiro.PlanoDeContas.FrmItemPlanoDeContasBusca();
            ((System.ComponentModel.ISupportInitialize)(this.bdsMovPorConta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsMovPorContaItem)).BeginInit();
            this.grbFiltros.SuspendLayout();
            this.SuspendLayout();
            // 
            // rptDeveloper
            // 
            reportDataSource1.Name = "dsMovPorConta";
            reportDataSource1.Value = this.bdsMovPorConta;
            reportDataSource2.Name = "dsMovPorContaItem";
            reportDataSource2.Value = this.bdsMovPorContaItem;
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource1);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource2);
            this.rptDeveloper.LocalReport.ReportEmbeddedResource = "DaldeVio.Relatorios.MovimentacaoPorConta.RptRelMovPorConta.rdlc";
            this.rptDeveloper.Location = new System.Drawing.Point(2, 71);
            this.rptDeveloper.Size = new System.Drawing.Size(803, 359);
            this.rptDeveloper.TabIndex = 1;
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 436);
            this.pnlDefault.Size = new System.Drawing.Size(805, 30);
            // 
            // bdsMovPorConta
            // 
            this.bdsMovPorConta.DataSource = typeof(IRelMovPorConta);
            // 
            // bdsMovPorContaItem
            // 
            this.bdsMovPorContaItem.DataSource = typeof(IRelMovPorContaItem);
            // 
            // grbFiltros
            // 
            this.grbFiltros.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbFiltros.AutoState_User = true;
            this.grbFiltros.Controls.Add(this.btnFiltrar);
            this.grbFiltros.Controls.Add(this.uscPeriodo);
            this.grbFiltros.Controls.Add(this.labelDefault2);
            this.grbFiltros.Controls.Add(this.uscContaPrincipal);
            this.grbFiltros.EnabledAnteriorBusca = false;
            this.grbFiltros.Location = new System.Drawing.Point(2, 2);
            this.grbFiltros.Name = "grbFiltros";
            this.grbFiltros.Size = new System.Drawing.Size(803, 63);
            this.grbFiltros.TabIndex = 0;
            this.grbFiltros.TabStop = false;
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFiltrar.AutoState_User = true;
            this.btnFiltrar.EnabledAnteriorBusca = false;
            this.btnFiltrar.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.btnFiltrar.Location = new System.Drawing.Point(722, 24);
            this.btnFiltrar.Name = "btnFiltrar";
            this.btnFiltrar.Size = new System.Drawing.Size(75, 23);
            this.btnFiltrar.TabIndex = 3;
            this.btnFiltrar.Text = "Filtrar";
            this.btnFiltrar.UseVisualStyleBackColor = true;
            this.btnFiltrar.Click += new System.EventHandler(this.btnFiltrar_Click);
            // 
            // uscPeriodo
            // 
            this.uscPeriodo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uscPeriodo.AutoState_User = true;
            this.uscPeriodo.BackColor = System.Drawing.Color.Transparent;
            this.uscPeriodo.Checked_User = true;
            this.uscPeriodo.CustomFormat_User = null;
            this.uscPeriodo.DataFinal_User = new System.DateTime(2010, 3, 24, 15, 8, 34, 362);
            this.uscPeriodo.DataInicial_User = new System.DateTime(2010, 3, 24, 15, 10, 3, 336);
            this.uscPeriodo.EnabledAnteriorBusca = false;
            this.uscPeriodo.Location = new System.Drawing.Point(508, 10);
            this.uscPeriodo.Name = "uscPeriodo";
            this.uscPeriodo.PeriodoObrigatorio_User = true;
            this.uscPeriodo.Size = new System.Drawing.Size(201, 45);
            this.uscPeriodo.TabIndex = 2;
            this.uscPeriodo.Text_User = "Período (Emissão):";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(10, 29);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(38, 13);
            this.labelDefault2.TabIndex = 0;
            this.labelDefault2.Text = "Conta:";
            // 
            // uscContaPrincipal
            // 
            this.uscContaPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscContaPrincipal.AutoState_User = true;
            this.uscContaPrincipal.BackColor = System.Drawing.Color.Transparent;
            this.uscContaPrincipal.CampoObrigatorio = true;
            this.uscContaPrincipal.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsMovPorConta, "ContaFiltradaDescricao", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscContaPrincipal.EnabledAnteriorBusca = false;
            this.uscContaPrincipal.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscContaPrincipal.FrmModeloBusca = this.frmItemPlanoDeContasBuscaPrincipal;
            this.uscContaPrincipal.Location = new System.Drawing.Point(54, 25);
            this.uscContaPrincipal.MostrarBotao = true;
            this.uscContaPrincipal.Name = "uscContaPrincipal";
            this.uscContaPrincipal.ReadOnly_User = false;
            this.uscContaPrincipal.Size = new System.Drawing.Size(448, 22);
            this.uscContaPrincipal.TabIndex = 1;
            this.uscContaPrincipal.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Indefinido;
            this.uscContaPrincipal.Limpar_User += new System.EventHandler(this.uscContaPrincipal_Limpar_User);
            // 
            // frmItemPlanoDeContasBuscaPrincipal
            // 
            this.frmItemPlanoDeContasBuscaPrincipal.AbreFiltrado_User = true;
            this.frmItemPlanoDeContasBuscaPrincipal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmItemPlanoDeContasBuscaPrincipal.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmItemPlanoDeContasBuscaPrincipal.ClientSize = new System.Drawing.Size(448, 296);
            this.frmItemPlanoDeContasBuscaPrincipal.FrmModeloBusca = null;
            this.frmItemPlanoDeContasBuscaPrincipal.FrmOwner = null;
            this.frmItemPlanoDeContasBuscaPrincipal.HelpKeyword_User = null;
            this.frmItemPlanoDeContasBuscaPrincipal.KeyPreview = true;
            this.frmItemPlanoDeContasBuscaPrincipal.Location = new System.Drawing.Point(488, 306);
            this.frmItemPlanoDeContasBuscaPrincipal.MinimumSize = new System.Drawing.Size(155, 38);
            this.frmItemPlanoDeContasBuscaPrincipal.Name = "frmItemPlanoDeContasBuscaPrincipal";
            this.frmItemPlanoDeContasBuscaPrincipal.ShowIcon = false;
            this.frmItemPlanoDeContasBuscaPrincipal.ShowInTaskbar = false;
            this.frmItemPlanoDeContasBuscaPrincipal.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmItemPlanoDeContasBuscaPrincipal.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmItemPlanoDeContasBuscaPrincipal.Text = "Buscar Item do Plano de Contas";
            this.frmItemPlanoDeContasBuscaPrincipal.Visible = false;
            this.frmItemPlanoDeContasBuscaPrincipal.btnInAltClick_user += new System.EventHandler(this.frmItemPlanoDeContasBuscaPrincipal_btnInAltClick_user);
            // 
            // FrmRelMovPorConta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(805, 466);
            this.Controls.Add(this.grbFiltros);
            this.MinimumSize = new System.Drawing.Size(821, 504);
            this.Name = "FrmRelMovPorConta";
            this.Text = "Relatório de movimentação por conta com saldo anterior";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.rptDeveloper, 0);
            this.Controls.SetChildIndex(this.grbFiltros, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bdsMovPorConta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsMovPorContaItem)).EndInit();
            this.grbFiltros.ResumeLayout(false);
            this.grbFiltros.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
