/*
 * Builds an average-ticket report in a filter form. The period, grouping, salesperson,
 * show-empty-values and finalization filters go to ClsRelTicketMedio.Get, and its result plus a
 * fresh header are bound to three binding sources that the report viewer reads by name. The chosen
 * salesperson lives in bdsVendedor: the search window's handler fills it, the clear handler
 * empties it, and Filtrar reads its Current.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JalneRo.Administrativo.Usuario;
using JalneRo.Comercial.Caixa;
using FenvoVex;
using FenvoVex.Componentes;

namespace JalneRo.Relatorios.Comercial.Venda.TicketMedio
{
    /// <summary>
    /// Report form for average sale value: fills the header, summary and item binding sources that
    /// the embedded RDLC report reads, then lets the base class refresh the viewer.
    /// </summary>
    public class FrmRelTicketMedio : JalneRo.Padroes.FrmModeloRelatorioComFiltro
    {
        private UserControlPeriodo userControlPeriodo;
        private LabelDefault labelDefault5;
        private ComboBoxDefault cmbTipoAgrupamento;
        private IContainer components = null;
        /// <summary>
        /// These three sources are registered with the viewer as dsTicketMedio, dsTicketMedioItem
        /// and dsCabecalho, and the report's datasets are matched by those names.
        /// </summary>
        private BindingSource bdsTicketMedio;
        private BindingSource bdsTicketMedioItem;
        private BindingSource bdsCabecalho;
        private LabelDefault labelDefault1;
        private UserControlBusca uscVendedorBusca;
        private CheckBoxDefault chkExibirValoresVazios;
        private FrmUsuarioBusca frmUsuarioBusca;
        /// <summary>
        /// Holds at most the one salesperson picked in the search window. The search box text is
        /// bound to its Nome property, so the box shows the chosen name.
        /// </summary>
        private BindingSourceDefault bdsVendedor;
        private JalneRo.Padroes.Componentes.ComboBoxOpcaoFinalizacao cmbOpcaoFinalizacao;
        private LabelDefault labelDefault6;

        public FrmRelTicketMedio()
            : base(EnumModulo.rel_ticket_medio)
        {
            // This must run first, because it creates cmbTipoAgrupamento, which the next lines
            // fill.
            InitializeComponent();

            // The grouping combo is filled from the enum before an index is set, since setting
            // SelectedIndex on an empty list would throw.
            cmbTipoAgrupamento.CarregarEnum(typeof(TipoAgrupamento));
            cmbTipoAgrupamento.SelectedIndex = 0;
        }

        protected override void Filtrar()
        {
            // The wait cursor is set on entry, and each way out of the method puts the default
            // cursor back.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // A new header object is built on every filter run, so the title is rebound each
                // time.
                ClsModeloCabecalho cabecalho = new ClsModeloCabecalho("Relatório de Ticket Médio");

                bdsCabecalho.DataSource = cabecalho;

                // With no salesperson chosen, null is passed, so the report is not filtered by
                // salesperson.
                ClsRelTicketMedio relatorio = ClsRelTicketMedio.Get((TipoAgrupamento)cmbTipoAgrupamento.SelectedValue,
                    userControlPeriodo.Periodo_User, bdsVendedor.Current != null ? (ClsUsuario)bdsVendedor.Current : null,
                    chkExibirValoresVazios.Checked, cmbOpcaoFinalizacao.OpcaoFinalizacao_User);

                // An empty result leaves the previous report data bound and skips base.Filtrar, so
                // the cursor must be reset here before returning.
                if (relatorio.Itens.Count > 0)
                {
                    // The item source gets ItensComMes, while the emptiness check above looks at
                    // Itens.
                    bdsTicketMedio.DataSource = relatorio;
                    bdsTicketMedioItem.DataSource = relatorio.ItensComMes;

                    // Both sources are assigned before the refresh, so the viewer reads the new
                    // result and not the previous one.
                    RefreshReport();
                }
                else
                {
                    MessageBox.Show("Nenhum resultado encontrado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    Cursor.Current = Cursors.Default;

                    return;
                }
            }
            catch (Exception ex)
            {
                // Any failure while building the report is only shown to the user; execution still
                // falls through to base.Filtrar.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // This is reached both after a successful bind and after a caught exception.
            base.Filtrar();

            Cursor.Current = Cursors.Default;
        }

        private void frmUsuarioBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // The search window hands the chosen user over as the sender; a null sender leaves the
            // current selection unchanged.
            if (sender != null)
            {
                // ResetBindings makes the bound search box reread Nome and show the new
                // salesperson. The false argument means the schema is unchanged.
                bdsVendedor.DataSource = (ClsUsuario)sender;
                bdsVendedor.ResetBindings(false);
            }
        }

        private void uscVendedorBusca_Limpar_User(object sender, EventArgs e)
        {
            // Clearing only when a salesperson is bound; afterwards Current is null, so the next
            // filter runs across all salespeople.
            if (bdsVendedor.Current != null)
                bdsVendedor.Clear();
        }

        private void uscVendedorBusca_Visualizar_User(object sender, EventArgs e)
        {
            if (bdsVendedor.Current != null)
            {
                // Loads the full record of the selected salesperson and opens it modally, with
                // this form as owner.
                FrmUsuario frm = new FrmUsuario(ClsUsuarioFull.Get((ClsUsuario)bdsVendedor.Current));
                // The confirm handler is empty, so confirming in the user window does not change
                // the selection shown here.
                frm.btnConfirmarClick_User += (s1, e1) =>
                {
                };

                frm.ShowDialog(this);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container owns the binding sources created with it in InitializeComponent, so
            // disposing it releases them too.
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
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource3 = new Microsoft.Reporting.WinForms.ReportDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRelTicketMedio));
            this.bdsTicketMedio = new System.Windows.Forms.BindingSource(this.components);
            this.bdsTicketMedioItem = new System.Windows.Forms.BindingSource(this.components);
            this.bdsCabecalho = new System.Windows.Forms.BindingSource(this.components);
            this.userControlPeriodo = new FenvoVex.Componentes.UserControlPeriodo();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.cmbTipoAgrupamento = new FenvoVex.Componentes.ComboBoxDefault();
            this.uscVendedorBusca = new FenvoVex.Componentes.UserControlBusca();
            this.bdsVendedor = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmUsuarioBusca = new JalneRo.Administrativo.Usuario.FrmUsuarioBusca();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.chkExibirValoresVazios = new FenvoVex.Componentes.CheckBoxDefault();
            this.cmbOpcaoFinalizacao = new JalneRo.Padroes.Componentes.ComboBoxOpcaoFinalizacao();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsTicketMedio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsTicketMedioItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCabecalho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsVendedor)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.cmbOpcaoFinalizacao);
            this.gbxFiltros.Controls.Add(this.labelDefault6);
            this.gbxFiltros.Controls.Add(this.chkExibirValoresVazios);
            this.gbxFiltros.Controls.Add(this.labelDefault1);
            this.gbxFiltros.Controls.Add(this.uscVendedorBusca);
            this.gbxFiltros.Controls.Add(this.labelDefault5);
            this.gbxFiltros.Controls.Add(this.cmbTipoAgrupamento);
            this.gbxFiltros.Controls.Add(this.userControlPeriodo);
            this.gbxFiltros.Size = new System.Drawing.Size(849, 74);
            this.gbxFiltros.TabIndex = 0;
            this.gbxFiltros.Controls.SetChildIndex(this.btnFiltrar, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.userControlPeriodo, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.cmbTipoAgrupamento, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault5, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscVendedorBusca, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault1, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.chkExibirValoresVazios, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault6, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.cmbOpcaoFinalizacao, 0);
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Location = new System.Drawing.Point(766, 43);
            // 
            // btnShowFiltros
            // 
            this.btnShowFiltros.Location = new System.Drawing.Point(768, 4);
            // 
            // rptDeveloper
            // 
            reportDataSource1.Name = "dsTicketMedio";
            reportDataSource1.Value = this.bdsTicketMedio;
            reportDataSource2.Name = "dsTicketMedioItem";
            reportDataSource2.Value = this.bdsTicketMedioItem;
            reportDataSource3.Name = "dsCabecalho";
            reportDataSource3.Value = this.bdsCabecalho;
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource1);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource2);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource3);
            this.rptDeveloper.LocalReport.ReportEmbeddedResource = "LinkPaf.Relatorios.Comercial.Venda.TicketMedio.RptRelTicketMedio.rdlc";
            this.rptDeveloper.Location = new System.Drawing.Point(2, 2);
            this.rptDeveloper.Size = new System.Drawing.Size(849, 421);
            this.rptDeveloper.TabIndex = 1;
            // 
            // pnlDefault
            // 
            this.pnlDefault.Size = new System.Drawing.Size(854, 30);
            // 
            // bdsTicketMedio
            // 
            this.bdsTicketMedio.DataSource = typeof(IRelTicketMedio);
            // 
            // bdsTicketMedioItem
            // 
            this.bdsTicketMedioItem.DataSource = typeof(IRelTicketMedioItem);
            // 
            // bdsCabecalho
            // 
            this.bdsCabecalho.DataSource = typeof(DaldeVio.Relatorios.IModeloCabecalho);
            // 
            // userControlPeriodo
            // 
            this.userControlPeriodo.AutoState_User = true;
            this.userControlPeriodo.BackColor = System.Drawing.Color.Transparent;
            this.userControlPeriodo.Checked_User = true;
            this.userControlPeriodo.CustomFormat_User = "dd/MM/yyyy HH:mm";
            this.userControlPeriodo.DataFinal_User = new DateTime(2010, 3, 24, 15, 8, 34, 362);
            this.userControlPeriodo.DataInicial_User = new DateTime(2010, 3, 24, 15, 10, 3, 336);
            this.userControlPeriodo.EnabledAnteriorBusca = false;
            this.userControlPeriodo.Format_User = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.userControlPeriodo.Location = new System.Drawing.Point(10, 15);
            this.userControlPeriodo.Name = "userControlPeriodo";
            this.userControlPeriodo.PeriodoObrigatorio_User = true;
            this.userControlPeriodo.Size = new System.Drawing.Size(277, 46);
            this.userControlPeriodo.TabIndex = 0;
            // 
            // labelDefault5
            // 
            this.labelDefault5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(313, 18);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(65, 13);
            this.labelDefault5.TabIndex = 1;
            this.labelDefault5.Text = "Agrupar por:";
            // 
            // cmbTipoAgrupamento
            // 
            this.cmbTipoAgrupamento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbTipoAgrupamento.AutoState_User = true;
            this.cmbTipoAgrupamento.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbTipoAgrupamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoAgrupamento.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoAgrupamento.EnabledAnteriorBusca = false;
            this.cmbTipoAgrupamento.FormattingEnabled = true;
            this.cmbTipoAgrupamento.Location = new System.Drawing.Point(384, 14);
            this.cmbTipoAgrupamento.Name = "cmbTipoAgrupamento";
            this.cmbTipoAgrupamento.ReadOnly_User = false;
            this.cmbTipoAgrupamento.Size = new System.Drawing.Size(102, 21);
            this.cmbTipoAgrupamento.TabIndex = 2;
            // 
            // uscVendedorBusca
            // 
            this.uscVendedorBusca.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscVendedorBusca.AutoState_User = true;
            this.uscVendedorBusca.BackColor = System.Drawing.Color.Transparent;
            this.uscVendedorBusca.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsVendedor, "Nome", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uscVendedorBusca.EnabledAnteriorBusca = false;
            this.uscVendedorBusca.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscVendedorBusca.FrmModeloBusca = this.frmUsuarioBusca;
            this.uscVendedorBusca.Location = new System.Drawing.Point(384, 41);
            this.uscVendedorBusca.MostrarBotao = true;
            this.uscVendedorBusca.Name = "uscVendedorBusca";
            this.uscVendedorBusca.ReadOnly_User = false;
            this.uscVendedorBusca.Size = new System.Drawing.Size(313, 22);
            this.uscVendedorBusca.TabIndex = 6;
            this.uscVendedorBusca.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TextoNormal;
            this.uscVendedorBusca.Limpar_User += new System.EventHandler(this.uscVendedorBusca_Limpar_User);
            this.uscVendedorBusca.Visualizar_User += new System.EventHandler(this.uscVendedorBusca_Visualizar_User);
            // 
            // bdsVendedor
            // 
            this.bdsVendedor.DataSource = typeof(JalneRo.Administrativo.Usuario.ClsUsuario);
            this.bdsVendedor.SupportsSorting_User = true;
            // 
            // frmUsuarioBusca
            // 
            this.frmUsuarioBusca.AbreFiltrado_User = true;
            this.frmUsuarioBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmUsuarioBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmUsuarioBusca.ClientSize = new System.Drawing.Size(509, 313);
            this.frmUsuarioBusca.FrmModeloBusca = null;
            this.frmUsuarioBusca.FrmOwner = null;
            this.frmUsuarioBusca.HelpKeyword_User = null;
            this.frmUsuarioBusca.KeyPreview = true;
            this.frmUsuarioBusca.Location = new System.Drawing.Point(420, 193);
            this.frmUsuarioBusca.MinimumSize = new System.Drawing.Size(525, 352);
            this.frmUsuarioBusca.Name = "frmUsuarioBusca";
            this.frmUsuarioBusca.ShowIcon = false;
            this.frmUsuarioBusca.ShowInTaskbar = false;
            this.frmUsuarioBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmUsuarioBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmUsuarioBusca.Text = "Buscar vendedor";
            this.frmUsuarioBusca.Visible = false;
            this.frmUsuarioBusca.btnInAltClick_user += new System.EventHandler(this.frmUsuarioBusca_btnInAltClick_user);
            // 
            // labelDefault1
            // 
            this.labelDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(322, 47);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(56, 13);
            this.labelDefault1.TabIndex = 5;
            this.labelDefault1.Text = "Vendedor:";
            // 
            // chkExibirValoresVazios
            // 
            this.chkExibirValoresVazios.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkExibirValoresVazios.AutoSize = true;
            this.chkExibirValoresVazios.AutoState_User = true;
            this.chkExibirValoresVazios.BackColor = System.Drawing.Color.Transparent;
            this.chkExibirValoresVazios.Checked = true;
            this.chkExibirValoresVazios.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkExibirValoresVazios.EnabledAnteriorBusca = false;
            this.chkExibirValoresVazios.Location = new System.Drawing.Point(719, 17);
            this.chkExibirValoresVazios.Name = "chkExibirValoresVazios";
            this.chkExibirValoresVazios.Size = new System.Drawing.Size(121, 17);
            this.chkExibirValoresVazios.TabIndex = 7;
            this.chkExibirValoresVazios.Text = "Exibir valores vazios";
            this.chkExibirValoresVazios.UseVisualStyleBackColor = true;
            // 
            // cmbOpcaoFinalizacao
            // 
            this.cmbOpcaoFinalizacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbOpcaoFinalizacao.AutoState_User = true;
            this.cmbOpcaoFinalizacao.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbOpcaoFinalizacao.DataSource = resources.GetObject("cmbOpcaoFinalizacao.DataSource");
            this.cmbOpcaoFinalizacao.DisplayMember = "Value";
            this.cmbOpcaoFinalizacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpcaoFinalizacao.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpcaoFinalizacao.EnabledAnteriorBusca = false;
            this.cmbOpcaoFinalizacao.FormattingEnabled = true;
            this.cmbOpcaoFinalizacao.Location = new System.Drawing.Point(561, 14);
            this.cmbOpcaoFinalizacao.Name = "cmbOpcaoFinalizacao";
            this.cmbOpcaoFinalizacao.OpcaoFinalizacao_User = JalneRo.Comercial.Caixa.OpcaoFinalizacaoCaixaFiltro.QualquerOpcao;
            this.cmbOpcaoFinalizacao.ReadOnly_User = false;
            this.cmbOpcaoFinalizacao.Size = new System.Drawing.Size(136, 21);
            this.cmbOpcaoFinalizacao.TabIndex = 4;
            this.cmbOpcaoFinalizacao.ValueMember = "Key";
            // 
            // labelDefault6
            // 
            this.labelDefault6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(492, 18);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(63, 13);
            this.labelDefault6.TabIndex = 3;
            this.labelDefault6.Text = "Finalização:";
            // 
            // FrmRelTicketMedio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(854, 456);
            this.MinimumSize = new System.Drawing.Size(870, 495);
            this.Name = "FrmRelTicketMedio";
            this.Text = "Relatório de Ticket Médio";
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsTicketMedio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsTicketMedioItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCabecalho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsVendedor)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
