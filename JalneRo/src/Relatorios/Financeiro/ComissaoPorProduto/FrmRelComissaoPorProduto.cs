/*
 * Builds a commission-by-product report from filters for period, salesperson, valuation type,
 * returns and closing option, and shows it in a local report viewer. Filtrar builds a header
 * object and queries ClsComissaoPorProduto.GetByFiltros with the controls' values. It then sets
 * the report parameter, binds the rows and refreshes the report. The salesperson filter lives in
 * bdsVendedor: the search form's selection handler fills it and the clear handler empties it.
 * InitializeComponent wires the report's two data sources to the header and commission binding
 * sources.
 */
using JalneRo.Administrativo.Usuario;
using JalneRo.Comercial.Caixa;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes;
using Microsoft.Reporting.WinForms;
using FenvoVex.Componentes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace JalneRo.Relatorios.Financeiro.ComissaoPorProduto
{
    /// <summary>
    /// Passes its module identifier to the base report form, which supplies the filter group box,
    /// Filtrar button, report viewer and RefreshReport used below.
    /// </summary>
    public class FrmRelComissaoPorProduto : FrmModeloRelatorioComFiltro
    {
        private ComboBoxDefault cmbTipoComissao;
        private LabelDefault labelDefault3;
        private UserControlBusca uscVendedor;
        private LabelDefault labelDefault1;
        private UserControlPeriodo uscPeriodo;
        /// <summary>
        /// Holds the ClsUsuario picked in the search form; its Nome is bound to uscVendedor's text,
        /// and Filtrar reads Current as the salesperson filter.
        /// </summary>
        private BindingSourceDefault bdsVendedor;
        /// <summary>
        /// Hidden search form opened through uscVendedor; its btnInAltClick_user event delivers the
        /// chosen user to this form.
        /// </summary>
        private FrmUsuarioBusca frmUsuarioBusca;
        /// <summary>
        /// Bound to the report's dsCabecalho source; Filtrar replaces its DataSource with a new
        /// header on each run.
        /// </summary>
        private BindingSourceDefault bdsModeloCabecalho;
        /// <summary>
        /// Feeds the report's commission data source; it starts typed to IRelComissaoPorProduto and
        /// Filtrar assigns the result list.
        /// </summary>
        private BindingSourceDefault bdsComissaoPorProduto;
        private CheckBoxDefault chkConsiderarDevolucao;
        private LabelDefault labelDefault2;
        private ComboBoxOpcaoFinalizacao cmbOpcaoFinalizacao;
        private ToolTipDefault toolTipDefault1;

        /// <summary>
        /// Necessário para suportar o Designer - não remova ou modifique
        /// o conteúdo desse método com o editor de código.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Construtor/Destrutor

        public FrmRelComissaoPorProduto()
            : base(EnumModulo.rel_comissao_produto)
        {
            InitializeComponent();

            // Fills the combo with the TipoValorFiltro members so Filtrar can cast SelectedValue
            // back to that enum.
            this.cmbTipoComissao.CarregarEnum(typeof(TipoValorFiltro));
            // Index 1 selects the second TipoValorFiltro member as the default valuation;
            // reordering that enum changes the default.
            this.cmbTipoComissao.SelectedIndex = 1;
        }

        #endregion Construtor/Destrutor

        #region Métodos

        protected override void Filtrar()
        {
            try
            {
                ClsModeloCabecalho cabecalho = new ClsModeloCabecalho("Comissão por Produto");
                bdsModeloCabecalho.DataSource = cabecalho;

                // A null vendedor is passed when no salesperson is picked, so the query covers
                // every salesperson; Current is null until a search result is bound or after
                // Limpar clears it.
                List<ClsComissaoPorProduto> listaComissao = ClsComissaoPorProduto.GetByFiltros( uscPeriodo.DataInicial_User, uscPeriodo.DataFinal_User, bdsVendedor.Current == null ? null : (ClsUsuario)bdsVendedor.Current, (TipoValorFiltro)cmbTipoComissao.SelectedValue, chkConsiderarDevolucao.Checked, this.cmbOpcaoFinalizacao.OpcaoFinalizacao_User );

                // On an empty result the report is left as it was and base.Filtrar is skipped, so
                // anything the base does after filtering only runs when rows were found.
                if (listaComissao.Count == 0)
                {
                    MessageBox.Show("Nenhum resultado encontrado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // The cursor is reset here because this early return bypasses base.Filtrar.
                    Cursor.Current = Cursors.Default;
                    return;
                }

                // The parameter text is MsgRelatorioConsideraSomenteProdutos alone when returns
                // are off, and that message followed by two explanatory lines when the checkbox is
                // checked.
                List<ReportParameter> rptParams = new List<ReportParameter>()
                {
                    new ReportParameter( "pConsiderarDevolucao", string.Format( this.chkConsiderarDevolucao.Checked ? "{0}\n* Comissão: considera a comissão configurada por produto e/ou vendedor.\n* Os dados exibidos abaixo estão considerando devoluções." : "{0}", MsgRelatorioConsideraSomenteProdutos ) )
                };
                // Parameters are set before the data source is swapped and RefreshReport runs, so
                // the rendered text matches the checkbox state used for this query.
                rptDeveloper.LocalReport.SetParameters( rptParams );
                // Assigning the list rebinds the commission data source the report reads on
                // refresh.
                bdsComissaoPorProduto.DataSource = listaComissao;

                RefreshReport();
            }
            catch (Exception ex)
            {
                // Errors are shown and swallowed; base.Filtrar still runs afterwards.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // Reached after a successful refresh and after a caught error, but not after the
            // empty-result return.
            base.Filtrar();
        }

        private void frmUsuarioBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            if (sender != null)
            {
                // The search form passes the chosen ClsUsuario as sender; a null sender leaves the
                // current vendedor unchanged.
                bdsVendedor.DataSource = (ClsUsuario)sender;
                // ResetBindings(false) refreshes bound values without a schema change, so
                // uscVendedor shows the new Nome.
                bdsVendedor.ResetBindings(false);
            }
        }

        private void uscVendedor_Limpar_User(object sender, EventArgs e)
        {
            if (bdsVendedor.Current != null)
            {
                // Clearing empties the binding so Current becomes null and the next filter covers
                // every salesperson.
                bdsVendedor.Clear();
            }
        }

        #endregion Métodos

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container holds the binding sources and tooltip created with it, so
            // disposing it releases them.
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
        private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
			Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRelComissaoPorProduto));
			this.bdsModeloCabecalho = new FenvoVex.Componentes.BindingSourceDefault(this.components);
			this.bdsComissaoPorProduto = new FenvoVex.Componentes.BindingSourceDefault(this.components);
			this.cmbTipoComissao = new FenvoVex.Componentes.ComboBoxDefault();
			this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
			this.uscVendedor = new FenvoVex.Componentes.UserControlBusca();
			this.bdsVendedor = new FenvoVex.Componentes.BindingSourceDefault(this.components);
			this.frmUsuarioBusca = new JalneRo.Administrativo.Usuario.FrmUsuarioBusca();
			this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
			this.uscPeriodo = new FenvoVex.Componentes.UserControlPeriodo();
			this.chkConsiderarDevolucao = new FenvoVex.Componentes.CheckBoxDefault();
			this.cmbOpcaoFinalizacao = new JalneRo.Padroes.Componentes.ComboBoxOpcaoFinalizacao();
			this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
			this.toolTipDefault1 = new FenvoVex.Componentes.ToolTipDefault(this.components);
			this.gbxFiltros.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bdsModeloCabecalho)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bdsComissaoPorProduto)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bdsVendedor)).BeginInit();
			this.SuspendLayout();
			// 
			// gbxFiltros
			// 
			this.gbxFiltros.Controls.Add(this.cmbTipoComissao);
			this.gbxFiltros.Controls.Add(this.uscPeriodo);
			this.gbxFiltros.Controls.Add(this.cmbOpcaoFinalizacao);
			this.gbxFiltros.Controls.Add(this.labelDefault2);
			this.gbxFiltros.Controls.Add(this.labelDefault1);
			this.gbxFiltros.Controls.Add(this.uscVendedor);
			this.gbxFiltros.Controls.Add(this.labelDefault3);
			this.gbxFiltros.Controls.Add(this.chkConsiderarDevolucao);
			this.gbxFiltros.Size = new System.Drawing.Size(844, 68);
			this.gbxFiltros.TabIndex = 0;
			this.gbxFiltros.Controls.SetChildIndex(this.chkConsiderarDevolucao, 0);
			this.gbxFiltros.Controls.SetChildIndex(this.labelDefault3, 0);
			this.gbxFiltros.Controls.SetChildIndex(this.uscVendedor, 0);
			this.gbxFiltros.Controls.SetChildIndex( this.labelDefault1, 0 );
			this.gbxFiltros.Controls.SetChildIndex(this.labelDefault2, 0);
			this.gbxFiltros.Controls.SetChildIndex(this.cmbOpcaoFinalizacao, 0);
			this.gbxFiltros.Controls.SetChildIndex(this.uscPeriodo, 0);
			this.gbxFiltros.Controls.SetChildIndex(this.cmbTipoComissao, 0);
			this.gbxFiltros.Controls.SetChildIndex(this.btnFiltrar, 0);
			// 
			// btnFiltrar
			// 
			this.btnFiltrar.Location = new System.Drawing.Point( 762, 39 );
			this.btnFiltrar.TabIndex = 8;
			// 
			// btnShowFiltros
			// 
			this.btnShowFiltros.Location = new System.Drawing.Point( 765, 4 );
			// 
			// rptDeveloper
			// 
			reportDataSource1.Name = "dsCabecalho";
			reportDataSource1.Value = this.bdsModeloCabecalho;
			reportDataSource2.Name = "LinkPaf_Relatorios_Financeiro_ComissaoPorProduto_IRelComissaoPorProduto";
			reportDataSource2.Value = this.bdsComissaoPorProduto;
			this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource1);
			this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource2);
			this.rptDeveloper.LocalReport.ReportEmbeddedResource = "LinkPaf.Relatorios.Financeiro.ComissaoPorProduto.RptComissaoPorProduto.rdlc";
			this.rptDeveloper.Location = new System.Drawing.Point( 2, 2 );
			this.rptDeveloper.Size = new System.Drawing.Size( 844, 421 );
			this.rptDeveloper.TabIndex = 1;
			this.rptDeveloper.TabStop = false;
			// 
			// pnlDefault
			// 
			this.pnlDefault.Size = new System.Drawing.Size(851, 30);
			// 
			// bdsModeloCabecalho
			// 
			this.bdsModeloCabecalho.DataSource = typeof(DaldeVio.Relatorios.IModeloCabecalho);
			this.bdsModeloCabecalho.SupportsSorting_User = true;
			// 
			// bdsComissaoPorProduto
			// 
			this.bdsComissaoPorProduto.DataSource = typeof(IRelComissaoPorProduto);
			this.bdsComissaoPorProduto.SupportsSorting_User = true;
			// 
			// cmbTipoComissao
			// 
            this.cmbTipoComissao.AutoState_User = true;
            this.cmbTipoComissao.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbTipoComissao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoComissao.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoComissao.EnabledAnteriorBusca = false;
            this.cmbTipoComissao.FormattingEnabled = true;
            this.cmbTipoComissao.Location = new System.Drawing.Point(360, 40);
            this.cmbTipoComissao.Name = "cmbTipoComissao";
            this.cmbTipoComissao.ReadOnly_User = false;
            this.cmbTipoComissao.Size = new System.Drawing.Size(75, 21);
            this.cmbTipoComissao.TabIndex = 4;
			// 
			// labelDefault3
			// 
			this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(299, 43);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(55, 13);
            this.labelDefault3.TabIndex = 3;
            this.labelDefault3.Text = "Comissão:";
			// 
			// uscVendedor
			// 
            this.uscVendedor.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right);
            this.uscVendedor.AutoState_User = true;
            this.uscVendedor.BackColor = System.Drawing.Color.Transparent;
            this.uscVendedor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsVendedor, "Nome", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uscVendedor.EnabledAnteriorBusca = false;
            this.uscVendedor.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscVendedor.FrmModeloBusca = this.frmUsuarioBusca;
            this.uscVendedor.Location = new System.Drawing.Point(360, 13);
            this.uscVendedor.MostrarBotao = true;
            this.uscVendedor.Name = "uscVendedor";
            this.uscVendedor.ReadOnly_User = false;
            this.uscVendedor.Size = new System.Drawing.Size(400, 22);
            this.uscVendedor.TabIndex = 2;
            this.uscVendedor.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Personalizado;
            this.uscVendedor.Limpar_User += new System.EventHandler(this.uscVendedor_Limpar_User);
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
            this.frmUsuarioBusca.ClientSize = new System.Drawing.Size(509, 316);
            this.frmUsuarioBusca.FrmModeloBusca = null;
            this.frmUsuarioBusca.FrmOwner = null;
            this.frmUsuarioBusca.HelpKeyword_User = null;
            this.frmUsuarioBusca.KeyPreview = true;
            this.frmUsuarioBusca.Location = new System.Drawing.Point(416, 246);
            this.frmUsuarioBusca.MinimumSize = new System.Drawing.Size(448, 352);
            this.frmUsuarioBusca.Name = "frmUsuarioBusca";
            this.frmUsuarioBusca.ShowIcon = false;
            this.frmUsuarioBusca.ShowInTaskbar = false;
            this.frmUsuarioBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmUsuarioBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmUsuarioBusca.Text = "Buscar Usuário";
            this.frmUsuarioBusca.Visible = false;
            this.frmUsuarioBusca.btnInAltClick_user += new System.EventHandler(this.frmUsuarioBusca_btnInAltClick_user);
			// 
			// labelDefault1
			// 
			this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(298, 16);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(56, 13);
            this.labelDefault1.TabIndex = 1;
            this.labelDefault1.Text = "Vendedor:";
			// 
			// uscPeriodo
			// 
            this.uscPeriodo.AutoState_User = true;
            this.uscPeriodo.BackColor = System.Drawing.Color.Transparent;
            this.uscPeriodo.Checked_User = true;
            this.uscPeriodo.CustomFormat_User = "dd/MM/yyyy HH:mm";
            this.uscPeriodo.DataFinal_User = new System.DateTime(2010, 3, 24, 15, 8, 34, 362);
            this.uscPeriodo.DataInicial_User = new System.DateTime(2010, 3, 24, 15, 10, 3, 336);
            this.uscPeriodo.EnabledAnteriorBusca = false;
            this.uscPeriodo.Format_User = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.uscPeriodo.Location = new System.Drawing.Point(7, 13);
            this.uscPeriodo.Name = "uscPeriodo";
            this.uscPeriodo.PeriodoObrigatorio_User = true;
            this.uscPeriodo.Size = new System.Drawing.Size(277, 45);
            this.uscPeriodo.TabIndex = 0;
			// 
			// chkConsiderarDevolucao
			// 
			this.chkConsiderarDevolucao.AutoSize = true;
            this.chkConsiderarDevolucao.AutoState_User = true;
            this.chkConsiderarDevolucao.BackColor = System.Drawing.Color.Transparent;
            this.chkConsiderarDevolucao.Checked = true;
            this.chkConsiderarDevolucao.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkConsiderarDevolucao.EnabledAnteriorBusca = false;
            this.chkConsiderarDevolucao.Location = new System.Drawing.Point(618, 42);
            this.chkConsiderarDevolucao.Name = "chkConsiderarDevolucao";
            this.chkConsiderarDevolucao.Size = new System.Drawing.Size(134, 17);
            this.chkConsiderarDevolucao.TabIndex = 7;
            this.chkConsiderarDevolucao.Text = "Considerar devoluções";
            this.chkConsiderarDevolucao.UseVisualStyleBackColor = false;
			// 
			// cmbOpcaoFinalizacao
			// 
            this.cmbOpcaoFinalizacao.AutoState_User = true;
            this.cmbOpcaoFinalizacao.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbOpcaoFinalizacao.DataSource = ((object)(resources.GetObject("cmbOpcaoFinalizacao.DataSource")));
            this.cmbOpcaoFinalizacao.DisplayMember = "Value";
            this.cmbOpcaoFinalizacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpcaoFinalizacao.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpcaoFinalizacao.EnabledAnteriorBusca = false;
            this.cmbOpcaoFinalizacao.FormattingEnabled = true;
            this.cmbOpcaoFinalizacao.Location = new System.Drawing.Point(510, 40);
            this.cmbOpcaoFinalizacao.Name = "cmbOpcaoFinalizacao";
            this.cmbOpcaoFinalizacao.OpcaoFinalizacao_User = JalneRo.Comercial.Caixa.OpcaoFinalizacaoCaixaFiltro.QualquerOpcao;
            this.cmbOpcaoFinalizacao.ReadOnly_User = false;
            this.cmbOpcaoFinalizacao.Size = new System.Drawing.Size(98, 21);
            this.cmbOpcaoFinalizacao.TabIndex = 6;
            this.cmbOpcaoFinalizacao.ValueMember = "Key";
			// 
			// labelDefault2
			// 
			this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(441, 43);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(63, 13);
            this.labelDefault2.TabIndex = 5;
            this.labelDefault2.Text = "Finalização:";
            this.toolTipDefault1.SetToolTip(this.labelDefault2, "Opção de finalização");
			// 
			// FrmRelComissaoPorProduto
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(851, 456);
			this.MinimumSize = new System.Drawing.Size(867, 495);
			this.Name = "FrmRelComissaoPorProduto";
			this.Text = "Relatório de Comissão por Produto";
			this.gbxFiltros.ResumeLayout(false);
			this.gbxFiltros.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.bdsModeloCabecalho)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bdsComissaoPorProduto)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bdsVendedor)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
		#endregion Dispose
	}
}
