/*
 * Builds a commission-per-sale report from a filter panel holding a period, a salesperson, a
 * commission type, a finalization option and two checkboxes. The salesperson reaches the query
 * through bdsVendedor: the hidden user search form fills it, and the search control's clear event
 * empties it. Filtrar reads every filter and calls ClsComissaoPorVenda.GetByFiltros. It then sets
 * the report footnote parameter and binds the header and the rows to the two data sources that
 * InitializeComponent registered on the local report. InitializeComponent must run before the
 * constructor loads the commission-type combo, because the combo does not exist until then.
 */
#region [ using ]

using JalneRo.Administrativo.Usuario;
using JalneRo.Comercial.Caixa;
using JalneRo.Padroes;
using Microsoft.Reporting.WinForms;
using FenvoVex;
using FenvoVex.Componentes;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FrmModeloRelatorioComFiltro = JalneRo.Padroes.FrmModeloRelatorioComFiltro;

#endregion [ using ]

namespace JalneRo.Relatorios.Financeiro.ComissaoPorVenda
{
    /// <summary>
    /// Report screen that queries commission per sale from the filter panel and binds the header
    /// and rows to the embedded report.
    /// </summary>
    public class FrmRelComissaoPorVenda : FrmModeloRelatorioComFiltro
    {
        #region [ construtores ]

        /// <summary>
        /// Passes the module value to the base report form before the controls are built.
        /// </summary>
        public FrmRelComissaoPorVenda() : base(EnumModulo.rel_comissao_venda)
        {
            InitializeComponent();

            // Filtrar casts SelectedValue back to TipoValorFiltro, so the items loaded here must
            // carry that enum's values.
            cmbTipoComissao.CarregarEnum(typeof(TipoValorFiltro));
            // Index 1 selects the second member of TipoValorFiltro as the default, so reordering
            // that enum changes the initial filter.
            cmbTipoComissao.SelectedIndex = 1;
        }

        #endregion [ construtores ]

        #region [ eventos da classe ]

        protected override void Filtrar()
        {
            try
            {
                var cabecalho = new ClsModeloCabecalho("Comissão por Venda");
                // A new header object is bound on every run, including runs that end with no
                // results.
                bdsModeleoCabecalho.DataSource = cabecalho;

                // When no salesperson is bound, bdsVendedor.Current is null, and null is passed as
                // the salesperson filter.
                var retorno = ClsComissaoPorVenda.GetByFiltros(
                    uscPeriodo.DataInicial_User,
                    uscPeriodo.DataFinal_User,
                    (ClsUsuario)bdsVendedor.Current,
                    (TipoValorFiltro)cmbTipoComissao.SelectedValue,
                    chkConsiderarDevolucoes.Checked,
                    cmbOpcaoFinalizacao.OpcaoFinalizacao_User,
                    chkConsiderarServicos.Checked);

                // On an empty result the previous report data stays bound and base.Filtrar is
                // skipped; the cursor is reset here because the early return bypasses that call.
                if (retorno.Count == 0)
                {
                    MessageBox.Show("Nenhum resultado encontrado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    Cursor.Current = Cursors.Default;

                    return;
                }

                // The footnote about returns is appended only when returns are included; otherwise
                // the parameter carries just the products-and-services message, so the report must
                // declare pConsiderarDevolucao or SetParameters throws.
                rptDeveloper.LocalReport.SetParameters(new List<ReportParameter>
                {
                    new ReportParameter("pConsiderarDevolucao",
                        $"{MsgRelatorioConsideraProdutosEServicos}{(chkConsiderarDevolucoes.Checked ? "\n* Comissão: considera a comissão configurada por produto e/ou vendedor.\n* Os dados exibidos abaixo estão considerando devoluções." : string.Empty)}")
                });

                // The data is bound only after the parameters are set, so the refresh below
                // renders with the current footnote.
                bdsComissaoPorVenda.DataSource = retorno;

                RefreshReport();
            }
            catch (Exception ex)
            {
                // Any failure from the query or the report is shown to the user as a message, and
                // base.Filtrar still runs afterwards.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            base.Filtrar();
        }

        #endregion [ eventos da classe ]

        #region [ métodos e funções da classe ]

        /// <summary>
        /// Wired in InitializeComponent to the search form's btnInAltClick_user event; the sender
        /// is the user chosen there.
        /// </summary>
        private void frmUsuarioBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // A null sender from the search form means nothing was picked, and the current
            // salesperson is kept.
            if (sender != null)
            {
                bdsVendedor.DataSource = (ClsUsuario)sender;
                // ResetBindings makes uscVendedor, whose Text is bound to Nome, show the new
                // salesperson; false means only values changed, not the property schema.
                bdsVendedor.ResetBindings(false);
            }
        }

        /// <summary>
        /// Wired in InitializeComponent to the search control's Limpar_User event.
        /// </summary>
        private void uscVendedor_Limpar_User(object sender, EventArgs e)
        {
            // Clear runs only when a salesperson is bound, so clearing an empty field does
            // nothing.
            if (bdsVendedor.Current != null)
            {
                bdsVendedor.Clear();
            }
        }

        #endregion [ métodos e funções da classe ]

        #region [ designer generated code ]

        private FenvoVex.Componentes.UserControlBusca uscVendedor;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.UserControlPeriodo uscPeriodo;
        private FenvoVex.Componentes.ComboBoxDefault cmbTipoComissao;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.BindingSourceDefault bdsModeleoCabecalho;
        private FenvoVex.Componentes.BindingSourceDefault bdsComissaoPorVenda;
        /// <summary>
        /// Holds the single salesperson assigned by the search form, and Filtrar reads its Current
        /// item.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsVendedor;
        private JalneRo.Administrativo.Usuario.FrmUsuarioBusca frmUsuarioBusca;
        private FenvoVex.Componentes.CheckBoxDefault chkConsiderarDevolucoes;
        private JalneRo.Padroes.Componentes.ComboBoxOpcaoFinalizacao cmbOpcaoFinalizacao;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.ToolTipDefault toolTipDefault1;
        private FenvoVex.Componentes.CheckBoxDefault chkConsiderarServicos;

        /// <summary>
        /// Owns the binding sources and the tooltip created with it, so Dispose releases them
        /// together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The report data source names must match the dataset names inside the embedded report
        /// definition. bdsModeleoCabecalho feeds the header set and bdsComissaoPorVenda feeds the
        /// rows, so Filtrar only has to replace their DataSource values.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRelComissaoPorVenda));
            this.bdsModeleoCabecalho = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsComissaoPorVenda = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.uscVendedor = new FenvoVex.Componentes.UserControlBusca();
            this.bdsVendedor = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmUsuarioBusca = new JalneRo.Administrativo.Usuario.FrmUsuarioBusca();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.uscPeriodo = new FenvoVex.Componentes.UserControlPeriodo();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.cmbTipoComissao = new FenvoVex.Componentes.ComboBoxDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.cmbOpcaoFinalizacao = new JalneRo.Padroes.Componentes.ComboBoxOpcaoFinalizacao();
            this.chkConsiderarDevolucoes = new FenvoVex.Componentes.CheckBoxDefault();
            this.toolTipDefault1 = new FenvoVex.Componentes.ToolTipDefault(this.components);
            this.chkConsiderarServicos = new FenvoVex.Componentes.CheckBoxDefault();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModeleoCabecalho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsComissaoPorVenda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsVendedor)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.chkConsiderarServicos);
            this.gbxFiltros.Controls.Add(this.cmbOpcaoFinalizacao);
            this.gbxFiltros.Controls.Add(this.labelDefault3);
            this.gbxFiltros.Controls.Add(this.uscPeriodo);
            this.gbxFiltros.Controls.Add(this.chkConsiderarDevolucoes);
            this.gbxFiltros.Controls.Add(this.uscVendedor);
            this.gbxFiltros.Controls.Add(this.labelDefault1);
            this.gbxFiltros.Controls.Add(this.cmbTipoComissao);
            this.gbxFiltros.Controls.Add(this.labelDefault2);
            this.gbxFiltros.Size = new System.Drawing.Size(909, 68);
            this.gbxFiltros.TabIndex = 0;
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault2, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.cmbTipoComissao, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault1, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscVendedor, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.chkConsiderarDevolucoes, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscPeriodo, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault3, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.cmbOpcaoFinalizacao, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.btnFiltrar, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.chkConsiderarServicos, 0);
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Location = new System.Drawing.Point(827, 39);
            this.btnFiltrar.TabIndex = 9;
            // 
            // btnShowFiltros
            // 
            this.btnShowFiltros.Location = new System.Drawing.Point(830, 4);
            // 
            // rptDeveloper
            // 
            reportDataSource1.Name = "dsCabecalho";
            reportDataSource1.Value = this.bdsModeleoCabecalho;
            reportDataSource2.Name = "LinkPaf_Relatorios_Financeiro_ComissaoPorVenda_IRelComissaoPorVenda";
            reportDataSource2.Value = this.bdsComissaoPorVenda;
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource1);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource2);
            this.rptDeveloper.LocalReport.ReportEmbeddedResource = "LinkPaf.Relatorios.Financeiro.ComissaoPorVenda.RptComissaoPorVenda.rdlc";
            this.rptDeveloper.Location = new System.Drawing.Point(2, 2);
            this.rptDeveloper.Size = new System.Drawing.Size(909, 418);
            this.rptDeveloper.TabIndex = 1;
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 425);
            this.pnlDefault.Size = new System.Drawing.Size(916, 30);
            // 
            // bdsModeleoCabecalho
            // 
            this.bdsModeleoCabecalho.DataSource = typeof(DaldeVio.Relatorios.IModeloCabecalho);
            this.bdsModeleoCabecalho.SupportsSorting_User = true;
            // 
            // bdsComissaoPorVenda
            // 
            this.bdsComissaoPorVenda.DataSource = typeof(IRelComissaoPorVenda);
            this.bdsComissaoPorVenda.SupportsSorting_User = true;
            // 
            // uscVendedor
            // 
            this.uscVendedor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscVendedor.AutoState_User = true;
            this.uscVendedor.BackColor = System.Drawing.Color.Transparent;
            this.uscVendedor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsVendedor, "Nome", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uscVendedor.EnabledAnteriorBusca = false;
            this.uscVendedor.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscVendedor.FrmModeloBusca = this.frmUsuarioBusca;
            this.uscVendedor.Location = new System.Drawing.Point(351, 13);
            this.uscVendedor.MostrarBotao = true;
            this.uscVendedor.Name = "uscVendedor";
            this.uscVendedor.ReadOnly_User = false;
            this.uscVendedor.Size = new System.Drawing.Size(328, 22);
            this.uscVendedor.TabIndex = 2;
            this.uscVendedor.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.String;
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
            this.frmUsuarioBusca.Location = new System.Drawing.Point(616, 364);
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
            this.labelDefault1.Location = new System.Drawing.Point(290, 16);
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
            this.uscPeriodo.DataFinal_User = new DateTime(2010, 3, 24, 15, 8, 34, 362);
            this.uscPeriodo.DataInicial_User = new DateTime(2010, 3, 24, 15, 10, 3, 336);
            this.uscPeriodo.EnabledAnteriorBusca = false;
            this.uscPeriodo.Format_User = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.uscPeriodo.Location = new System.Drawing.Point(7, 13);
            this.uscPeriodo.Name = "uscPeriodo";
            this.uscPeriodo.PeriodoObrigatorio_User = true;
            this.uscPeriodo.Size = new System.Drawing.Size(277, 45);
            this.uscPeriodo.TabIndex = 0;
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(290, 43);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(55, 13);
            this.labelDefault2.TabIndex = 4;
            this.labelDefault2.Text = "Comissão:";
            // 
            // cmbTipoComissao
            // 
            this.cmbTipoComissao.AutoState_User = true;
            this.cmbTipoComissao.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbTipoComissao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoComissao.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoComissao.EnabledAnteriorBusca = false;
            this.cmbTipoComissao.FormattingEnabled = true;
            this.cmbTipoComissao.Location = new System.Drawing.Point(351, 40);
            this.cmbTipoComissao.Name = "cmbTipoComissao";
            this.cmbTipoComissao.ReadOnly_User = false;
            this.cmbTipoComissao.Size = new System.Drawing.Size(75, 21);
            this.cmbTipoComissao.TabIndex = 5;
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(432, 43);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(63, 13);
            this.labelDefault3.TabIndex = 6;
            this.labelDefault3.Text = "Finalização:";
            this.toolTipDefault1.SetToolTip(this.labelDefault3, "Opção de finalização");
            // 
            // cmbOpcaoFinalizacao
            // 
            this.cmbOpcaoFinalizacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbOpcaoFinalizacao.AutoState_User = true;
            this.cmbOpcaoFinalizacao.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbOpcaoFinalizacao.DataSource = ((object)(resources.GetObject("cmbOpcaoFinalizacao.DataSource")));
            this.cmbOpcaoFinalizacao.DisplayMember = "Value";
            this.cmbOpcaoFinalizacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpcaoFinalizacao.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpcaoFinalizacao.EnabledAnteriorBusca = false;
            this.cmbOpcaoFinalizacao.FormattingEnabled = true;
            this.cmbOpcaoFinalizacao.Location = new System.Drawing.Point(501, 40);
            this.cmbOpcaoFinalizacao.Name = "cmbOpcaoFinalizacao";
            this.cmbOpcaoFinalizacao.OpcaoFinalizacao_User = JalneRo.Comercial.Caixa.OpcaoFinalizacaoCaixaFiltro.QualquerOpcao;
            this.cmbOpcaoFinalizacao.ReadOnly_User = false;
            this.cmbOpcaoFinalizacao.Size = new System.Drawing.Size(178, 21);
            this.cmbOpcaoFinalizacao.TabIndex = 7;
            this.cmbOpcaoFinalizacao.ValueMember = "Key";
            // 
            // chkConsiderarDevolucoes
            // 
            this.chkConsiderarDevolucoes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkConsiderarDevolucoes.AutoSize = true;
            this.chkConsiderarDevolucoes.AutoState_User = true;
            this.chkConsiderarDevolucoes.BackColor = System.Drawing.Color.Transparent;
            this.chkConsiderarDevolucoes.Checked = true;
            this.chkConsiderarDevolucoes.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkConsiderarDevolucoes.EnabledAnteriorBusca = false;
            this.chkConsiderarDevolucoes.Location = new System.Drawing.Point(687, 18);
            this.chkConsiderarDevolucoes.Name = "chkConsiderarDevolucoes";
            this.chkConsiderarDevolucoes.Size = new System.Drawing.Size(134, 17);
            this.chkConsiderarDevolucoes.TabIndex = 3;
            this.chkConsiderarDevolucoes.Text = "Considerar devoluções";
            this.chkConsiderarDevolucoes.UseVisualStyleBackColor = false;
            // 
            // chkConsiderarServicos
            // 
            this.chkConsiderarServicos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkConsiderarServicos.AutoSize = true;
            this.chkConsiderarServicos.AutoState_User = true;
            this.chkConsiderarServicos.BackColor = System.Drawing.Color.Transparent;
            this.chkConsiderarServicos.Checked = true;
            this.chkConsiderarServicos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkConsiderarServicos.EnabledAnteriorBusca = false;
            this.chkConsiderarServicos.Location = new System.Drawing.Point(687, 42);
            this.chkConsiderarServicos.Name = "chkConsiderarServicos";
            this.chkConsiderarServicos.Size = new System.Drawing.Size(118, 17);
            this.chkConsiderarServicos.TabIndex = 8;
            this.chkConsiderarServicos.Text = "Considerar serviços";
            this.chkConsiderarServicos.UseVisualStyleBackColor = false;
            // 
            // FrmRelComissaoPorVenda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(916, 455);
            this.MinimumSize = new System.Drawing.Size(932, 494);
            this.Name = "FrmRelComissaoPorVenda";
            this.Text = "Relatório de Comissão por Venda";
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModeleoCabecalho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsComissaoPorVenda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsVendedor)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion [ designer generated code ]
    }
}
