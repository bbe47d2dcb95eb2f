/*
 * Builds the accounts payable/receivable report from a row of filter controls. The constructor
 * binds a header model and a new report object to binding sources, which feed the embedded RDLC
 * through the data sources named in InitializeComponent. Filtrar turns the period, period type,
 * source, orientation and status controls into nullable arguments, asks the report object to
 * filter itself, then rebinds its item list and refreshes the viewer. The Obsolete attribute is
 * set with error true, so any code that references this class fails to compile.
 */
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Cliente;
using DaldeVio.Financeiro.Contas;
using DaldeVio.Padroes.Componentes.Controles;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Mensagem;
using System;
using System.Linq;

namespace JalneRo.Relatorios.Financeiro.PagamentosRecebimentos
{
    [Obsolete("Migrado para o DaldeVio", true)]
    public class FrmRelPagamentosRecebimentos : JalneRo.Padroes.FrmModeloRelatorioComFiltro
    {
        #region BIND

        #region Report

        /// <summary>
        /// Each of these three sources is registered as a named report data source (dsCabecalho,
        /// dsRecebimentos, dsRelatorio), so the report reads whatever they currently hold.
        /// </summary>
        private BindingSourceDefault bdsCabecalho;
        private BindingSourceDefault bdsRecebimentos;
        private BindingSourceDefault bdsRelatorio;

        #endregion Report

        public CheckBoxDefault chkPeriodo;
        private GroupBoxDefault gbxPeriodo;
        public RadioButtonDefault rdbLiquidacao;
        public RadioButtonDefault rdbVencimento;
        public RadioButtonDefault rdbEmissao;
        public UserControlPeriodo uscPeriodo;
        private BindingSourceDefault bdsCliente;
        private FrmClienteBusca frmClienteBusca;
        public UscFinanceiroFonte uscFonte;
        public RadioButtonDefault rdbAmbos;
        public RadioButtonDefault rdbNegativo;
        public RadioButtonDefault rdbPositivo;
        private GroupBoxDefault groupBoxDefault2;
        public RadioButtonDefault rdbSituacaoLiquidado;
        public RadioButtonDefault rdbSituacaoAtivo;
        public RadioButtonDefault rdbSituacaoAmbos;
        private GroupBoxDefault groupBoxDefault1;
        private CheckBoxDefault chkExibirContasSemVencimento;

        #endregion BIND

        #region CONSTRUÇÃO

        public FrmRelPagamentosRecebimentos() : base(EnumModulo.rel_pagamentos_recebimentos)
        {
            InitializeComponent();

            //INICIALIZA OS CABEÇALHOS
            ClsModeloCabecalho modeloCabecalho = new ClsModeloCabecalho("Relatório de Contas a Pagar/Receber");
            // The header model supplies the report title and is set once here; Filtrar never
            // changes it.
            this.bdsCabecalho.DataSource = modeloCabecalho;

            //INICIALIZA O RELATÓRIO
            this.bdsRelatorio.DataSource = new ClsRelPagamentosRecebimentos();
        }

        #endregion CONSTRUÇÃO

        #region AÇÕES

        /// <summary>
        /// Runs when the filter is applied; any exception, including the "no results" case, is
        /// shown as a message rather than propagated.
        /// </summary>
        protected override void Filtrar()
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                // Starts as nenhum so that Value below is never null: it stays nenhum when the
                // period box is unchecked or no period radio button is selected.
                ClsContasPagarOuReceber.TipoPeriodo? tipoPeriodo = ClsContasPagarOuReceber.TipoPeriodo.nenhum;

                if (this.chkPeriodo.Checked == true)
                {
                    if (this.rdbEmissao.Checked == true)
                        tipoPeriodo = ClsContasPagarOuReceber.TipoPeriodo.emissao;
                    else if (this.rdbVencimento.Checked == true)
                        tipoPeriodo = ClsContasPagarOuReceber.TipoPeriodo.vencimento;
                    else if (this.rdbLiquidacao.Checked == true)
                        tipoPeriodo = ClsContasPagarOuReceber.TipoPeriodo.liquidacao;
                }

                ClsRelPagamentosRecebimentos current = (ClsRelPagamentosRecebimentos)this.bdsRelatorio.Current;

                // Three-state radio groups map to nullable booleans: Ambos gives null (no filter),
                // Positivo gives true and Negativo false; likewise Ativo gives true and Liquidado
                // false. The period and source are passed as null when their check boxes are off.
                current.Filtrar(this.chkPeriodo.Checked ? uscPeriodo.Periodo_User : null,
                                      tipoPeriodo.Value, uscFonte.chkFonte.Checked ? uscFonte.GetTipoFonteSelecionada() : (DaldeVio.Financeiro.Lancamento.TiposLancamentoFonte?)null,
                                      uscFonte.chkFonte.Checked ? uscFonte.GetFonteSelecionada() : null,
                                      rdbAmbos.Checked ? (bool?)null : rdbPositivo.Checked,
                                      rdbSituacaoAmbos.Checked ? (bool?)null : rdbSituacaoAtivo.Checked, this.chkExibirContasSemVencimento.Checked);

                // An empty result throws so the catch shows the message; the report is then not
                // refreshed and keeps its previous content.
                if (((ClsRelPagamentosRecebimentos)bdsRelatorio.Current).Recebimentos.Any())
                {
                    // Rebinding the report object lets report-level fields pick up the values
                    // Filtrar just computed.
                    this.bdsRelatorio.ResetBindings(false);
                    this.bdsRecebimentos.DataSource = ((ClsRelPagamentosRecebimentos)bdsRelatorio.Current).Recebimentos;

                    RefreshReport();
                }
                else
                {
                    throw new Exception("Nenhum resultado encontrado.");
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message);
            }
            finally
            {
                // Restores the cursor on both the success and the failure path.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }

            // The base filter step runs after this one whether or not results were found.
            base.Filtrar();
        }

        private void frmClienteBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            if (sender != null)
            {
                // The search form passes the chosen client as sender; a null sender leaves the
                // current client binding unchanged.
                this.bdsCliente.DataSource = sender;
                this.bdsCliente.ResetBindings(false);
            }
        }

        private void uscCliente_Limpar_User(object sender, EventArgs e)
        {
            if (bdsCliente.Current != null)
            {
                bdsCliente.Clear();
            }
        }

        private void uscCliente_Visualizar_User(object sender, EventArgs e)
        {
            if (bdsCliente.Current != null)
            {
                // Loads the full client record for the bound client and shows it modally; the
                // confirm handler attached below does nothing.
                FrmCliente frm = new FrmCliente(ClsClienteFull.GetByCliente((ClsCliente)this.bdsCliente.Current), true);

                frm.btnConfirmarClick_User += (x, y) =>
                {
                };
                frm.ShowDialog();
            }
        }

        private void chkPeriodo_CheckedChanged(object sender, EventArgs e)
        {
            // Period options can be edited only while the period check box is ticked.
            this.gbxPeriodo.Enabled = chkPeriodo.Checked;
        }

        private void rdbVencimento_CheckedChanged(object sender, EventArgs e)
        {
            // Shown only in due-date mode, but its Checked value (true by default) is still passed
            // to Filtrar in every mode.
            chkExibirContasSemVencimento.Visible = rdbVencimento.Checked;
        }

        #endregion AÇÕES

        #region DESIGNER



        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: defaults are period on with Emissão selected, and Ambos in both the
        /// orientation and status groups, so a first filter applies no orientation or status
        /// restriction.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource3 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.bdsCabecalho = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsRecebimentos = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsRelatorio = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsCliente = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.chkPeriodo = new FenvoVex.Componentes.CheckBoxDefault();
            this.gbxPeriodo = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkExibirContasSemVencimento = new FenvoVex.Componentes.CheckBoxDefault();
            this.rdbLiquidacao = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbVencimento = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbEmissao = new FenvoVex.Componentes.RadioButtonDefault();
            this.uscPeriodo = new FenvoVex.Componentes.UserControlPeriodo();
            this.frmClienteBusca = new JalneRo.Cadastros.Cliente.FrmClienteBusca();
            this.uscFonte = new DaldeVio.Padroes.Componentes.Controles.UscFinanceiroFonte();
            this.rdbAmbos = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbNegativo = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbPositivo = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbSituacaoAmbos = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbSituacaoLiquidado = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbSituacaoAtivo = new FenvoVex.Componentes.RadioButtonDefault();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCabecalho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsRecebimentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsRelatorio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCliente)).BeginInit();
            this.gbxPeriodo.SuspendLayout();
            this.groupBoxDefault1.SuspendLayout();
            this.groupBoxDefault2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.groupBoxDefault2);
            this.gbxFiltros.Controls.Add(this.groupBoxDefault1);
            this.gbxFiltros.Controls.Add(this.uscFonte);
            this.gbxFiltros.Controls.Add(this.chkPeriodo);
            this.gbxFiltros.Controls.Add(this.gbxPeriodo);
            this.gbxFiltros.Size = new System.Drawing.Size(912, 90);
            this.gbxFiltros.TabIndex = 0;
            this.gbxFiltros.Text = "";
            this.gbxFiltros.Controls.SetChildIndex(this.btnFiltrar, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.gbxPeriodo, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.chkPeriodo, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscFonte, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.groupBoxDefault2, 0);
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFiltrar.Location = new System.Drawing.Point(829, 61);
            this.btnFiltrar.TabIndex = 8;
            // 
            // btnShowFiltros
            // 
            this.btnShowFiltros.Location = new System.Drawing.Point(831, 4);
            this.btnShowFiltros.TabIndex = 1;
            // 
            // rptDeveloper
            // 
            reportDataSource1.Name = "dsCabecalho";
            reportDataSource1.Value = this.bdsCabecalho;
            reportDataSource2.Name = "dsRecebimentos";
            reportDataSource2.Value = this.bdsRecebimentos;
            reportDataSource3.Name = "dsRelatorio";
            reportDataSource3.Value = this.bdsRelatorio;
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource1);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource2);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource3);
            this.rptDeveloper.LocalReport.ReportEmbeddedResource = "JalneRo.Relatorios.Financeiro.PagamentosRecebimentos.RptRelPagamentosRecebimentos." +
    "rdlc";
            this.rptDeveloper.Location = new System.Drawing.Point(2, 2);
            this.rptDeveloper.Size = new System.Drawing.Size(912, 423);
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 431);
            this.pnlDefault.Size = new System.Drawing.Size(917, 30);
            // 
            // bdsCabecalho
            // 
            this.bdsCabecalho.DataMember = "IModeloCabecalho";
            this.bdsCabecalho.SupportsSorting_User = true;
            // 
            // bdsRecebimentos
            // 
            this.bdsRecebimentos.DataSource = typeof(IRelPagamentosRecebimentosItem);
            this.bdsRecebimentos.SupportsSorting_User = true;
            // 
            // bdsRelatorio
            // 
            this.bdsRelatorio.DataSource = typeof(IRelPagamentosRecebimentos);
            this.bdsRelatorio.SupportsSorting_User = true;
            // 
            // bdsCliente
            // 
            this.bdsCliente.DataSource = typeof(JalneRo.Cadastros.Cliente.ClsCliente);
            this.bdsCliente.SupportsSorting_User = true;
            // 
            // chkPeriodo
            // 
            this.chkPeriodo.AutoSize = true;
            this.chkPeriodo.AutoState_User = true;
            this.chkPeriodo.BackColor = System.Drawing.Color.Transparent;
            this.chkPeriodo.Checked = true;
            this.chkPeriodo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPeriodo.EnabledAnteriorBusca = false;
            this.chkPeriodo.Location = new System.Drawing.Point(21, 10);
            this.chkPeriodo.Name = "chkPeriodo";
            this.chkPeriodo.Size = new System.Drawing.Size(67, 17);
            this.chkPeriodo.TabIndex = 0;
            this.chkPeriodo.Text = "Período:";
            this.chkPeriodo.UseVisualStyleBackColor = true;
            this.chkPeriodo.CheckedChanged += new System.EventHandler(this.chkPeriodo_CheckedChanged);
            // 
            // gbxPeriodo
            // 
            this.gbxPeriodo.AutoState_User = true;
            this.gbxPeriodo.Controls.Add(this.chkExibirContasSemVencimento);
            this.gbxPeriodo.Controls.Add(this.rdbLiquidacao);
            this.gbxPeriodo.Controls.Add(this.rdbVencimento);
            this.gbxPeriodo.Controls.Add(this.rdbEmissao);
            this.gbxPeriodo.Controls.Add(this.uscPeriodo);
            this.gbxPeriodo.EnabledAnteriorBusca = false;
            this.gbxPeriodo.Location = new System.Drawing.Point(10, 12);
            this.gbxPeriodo.Name = "gbxPeriodo";
            this.gbxPeriodo.Size = new System.Drawing.Size(255, 72);
            this.gbxPeriodo.TabIndex = 1;
            this.gbxPeriodo.TabStop = false;
            this.gbxPeriodo.Text = "                    ";
            // 
            // chkExibirContasSemVencimento
            // 
            this.chkExibirContasSemVencimento.AutoSize = true;
            this.chkExibirContasSemVencimento.AutoState_User = true;
            this.chkExibirContasSemVencimento.BackColor = System.Drawing.Color.Transparent;
            this.chkExibirContasSemVencimento.Checked = true;
            this.chkExibirContasSemVencimento.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkExibirContasSemVencimento.EnabledAnteriorBusca = false;
            this.chkExibirContasSemVencimento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkExibirContasSemVencimento.Location = new System.Drawing.Point(44, 53);
            this.chkExibirContasSemVencimento.Name = "chkExibirContasSemVencimento";
            this.chkExibirContasSemVencimento.Size = new System.Drawing.Size(166, 17);
            this.chkExibirContasSemVencimento.TabIndex = 4;
            this.chkExibirContasSemVencimento.Text = "Exibir contas sem vencimento";
            this.chkExibirContasSemVencimento.UseVisualStyleBackColor = false;
            this.chkExibirContasSemVencimento.Visible = false;
            // 
            // rdbLiquidacao
            // 
            this.rdbLiquidacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbLiquidacao.AutoSize = true;
            this.rdbLiquidacao.AutoState_User = true;
            this.rdbLiquidacao.BackColor = System.Drawing.Color.Transparent;
            this.rdbLiquidacao.BorderVisible_User = false;
            this.rdbLiquidacao.EnabledAnteriorBusca = false;
            this.rdbLiquidacao.Location = new System.Drawing.Point(159, 13);
            this.rdbLiquidacao.Name = "rdbLiquidacao";
            this.rdbLiquidacao.Padding = new System.Windows.Forms.Padding(8, 0, 10, 0);
            this.rdbLiquidacao.Size = new System.Drawing.Size(95, 17);
            this.rdbLiquidacao.TabIndex = 2;
            this.rdbLiquidacao.Text = "Liquidação";
            this.rdbLiquidacao.UseVisualStyleBackColor = true;
            // 
            // rdbVencimento
            // 
            this.rdbVencimento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbVencimento.AutoSize = true;
            this.rdbVencimento.AutoState_User = true;
            this.rdbVencimento.BackColor = System.Drawing.Color.Transparent;
            this.rdbVencimento.BorderVisible_User = false;
            this.rdbVencimento.EnabledAnteriorBusca = false;
            this.rdbVencimento.Location = new System.Drawing.Point(71, 13);
            this.rdbVencimento.Name = "rdbVencimento";
            this.rdbVencimento.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.rdbVencimento.Size = new System.Drawing.Size(89, 17);
            this.rdbVencimento.TabIndex = 1;
            this.rdbVencimento.Text = "Vencimento";
            this.rdbVencimento.UseVisualStyleBackColor = true;
            this.rdbVencimento.CheckedChanged += new System.EventHandler(this.rdbVencimento_CheckedChanged);
            // 
            // rdbEmissao
            // 
            this.rdbEmissao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbEmissao.AutoSize = true;
            this.rdbEmissao.AutoState_User = true;
            this.rdbEmissao.BackColor = System.Drawing.Color.Transparent;
            this.rdbEmissao.BorderVisible_User = false;
            this.rdbEmissao.Checked = true;
            this.rdbEmissao.EnabledAnteriorBusca = false;
            this.rdbEmissao.Location = new System.Drawing.Point(0, 13);
            this.rdbEmissao.Name = "rdbEmissao";
            this.rdbEmissao.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.rdbEmissao.Size = new System.Drawing.Size(72, 17);
            this.rdbEmissao.TabIndex = 0;
            this.rdbEmissao.TabStop = true;
            this.rdbEmissao.Text = "Emissão";
            this.rdbEmissao.UseVisualStyleBackColor = true;
            // 
            // uscPeriodo
            // 
            this.uscPeriodo.AutoState_User = false;
            this.uscPeriodo.BackColor = System.Drawing.Color.Transparent;
            this.uscPeriodo.Checked_User = true;
            this.uscPeriodo.CustomFormat_User = "dd/MM/yy HH:mm";
            this.uscPeriodo.DataFinal_User = new System.DateTime(2010, 3, 24, 15, 8, 34, 362);
            this.uscPeriodo.DataInicial_User = new System.DateTime(2010, 3, 24, 15, 10, 3, 336);
            this.uscPeriodo.EnabledAnteriorBusca = false;
            this.uscPeriodo.Format_User = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.uscPeriodo.Location = new System.Drawing.Point(0, 14);
            this.uscPeriodo.Name = "uscPeriodo";
            this.uscPeriodo.PeriodoObrigatorio_User = true;
            this.uscPeriodo.Size = new System.Drawing.Size(256, 59);
            this.uscPeriodo.TabIndex = 3;
            this.uscPeriodo.Text_User = "";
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
            this.frmClienteBusca.Location = new System.Drawing.Point(0, 0);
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
            // uscFonte
            // 
            this.uscFonte.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscFonte.AutoState_User = true;
            this.uscFonte.BackColor = System.Drawing.Color.Transparent;
            this.uscFonte.EnabledAnteriorBusca = false;
            this.uscFonte.Location = new System.Drawing.Point(470, 14);
            this.uscFonte.Name = "uscFonte";
            this.uscFonte.Size = new System.Drawing.Size(353, 70);
            this.uscFonte.TabIndex = 4;
            // 
            // rdbAmbos
            // 
            this.rdbAmbos.AutoSize = true;
            this.rdbAmbos.AutoState_User = true;
            this.rdbAmbos.BackColor = System.Drawing.Color.Transparent;
            this.rdbAmbos.Checked = true;
            this.rdbAmbos.EnabledAnteriorBusca = false;
            this.rdbAmbos.Location = new System.Drawing.Point(6, 48);
            this.rdbAmbos.Name = "rdbAmbos";
            this.rdbAmbos.Size = new System.Drawing.Size(57, 17);
            this.rdbAmbos.TabIndex = 7;
            this.rdbAmbos.TabStop = true;
            this.rdbAmbos.Text = "Ambos";
            this.rdbAmbos.UseVisualStyleBackColor = true;
            // 
            // rdbNegativo
            // 
            this.rdbNegativo.AutoSize = true;
            this.rdbNegativo.AutoState_User = true;
            this.rdbNegativo.BackColor = System.Drawing.Color.Transparent;
            this.rdbNegativo.EnabledAnteriorBusca = false;
            this.rdbNegativo.Location = new System.Drawing.Point(6, 32);
            this.rdbNegativo.Name = "rdbNegativo";
            this.rdbNegativo.Size = new System.Drawing.Size(68, 17);
            this.rdbNegativo.TabIndex = 6;
            this.rdbNegativo.Text = "Negativo";
            this.rdbNegativo.UseVisualStyleBackColor = true;
            // 
            // rdbPositivo
            // 
            this.rdbPositivo.AutoSize = true;
            this.rdbPositivo.AutoState_User = true;
            this.rdbPositivo.BackColor = System.Drawing.Color.Transparent;
            this.rdbPositivo.EnabledAnteriorBusca = false;
            this.rdbPositivo.Location = new System.Drawing.Point(6, 16);
            this.rdbPositivo.Name = "rdbPositivo";
            this.rdbPositivo.Size = new System.Drawing.Size(62, 17);
            this.rdbPositivo.TabIndex = 5;
            this.rdbPositivo.Text = "Positivo";
            this.rdbPositivo.UseVisualStyleBackColor = true;
            // 
            // rdbSituacaoAmbos
            // 
            this.rdbSituacaoAmbos.AutoSize = true;
            this.rdbSituacaoAmbos.AutoState_User = true;
            this.rdbSituacaoAmbos.BackColor = System.Drawing.Color.Transparent;
            this.rdbSituacaoAmbos.Checked = true;
            this.rdbSituacaoAmbos.EnabledAnteriorBusca = false;
            this.rdbSituacaoAmbos.Location = new System.Drawing.Point(6, 48);
            this.rdbSituacaoAmbos.Name = "rdbSituacaoAmbos";
            this.rdbSituacaoAmbos.Size = new System.Drawing.Size(57, 17);
            this.rdbSituacaoAmbos.TabIndex = 11;
            this.rdbSituacaoAmbos.TabStop = true;
            this.rdbSituacaoAmbos.Text = "Ambos";
            this.rdbSituacaoAmbos.UseVisualStyleBackColor = true;
            // 
            // rdbSituacaoLiquidado
            // 
            this.rdbSituacaoLiquidado.AutoSize = true;
            this.rdbSituacaoLiquidado.AutoState_User = true;
            this.rdbSituacaoLiquidado.BackColor = System.Drawing.Color.Transparent;
            this.rdbSituacaoLiquidado.EnabledAnteriorBusca = false;
            this.rdbSituacaoLiquidado.Location = new System.Drawing.Point(6, 32);
            this.rdbSituacaoLiquidado.Name = "rdbSituacaoLiquidado";
            this.rdbSituacaoLiquidado.Size = new System.Drawing.Size(71, 17);
            this.rdbSituacaoLiquidado.TabIndex = 10;
            this.rdbSituacaoLiquidado.Text = "Liquidado";
            this.rdbSituacaoLiquidado.UseVisualStyleBackColor = true;
            // 
            // rdbSituacaoAtivo
            // 
            this.rdbSituacaoAtivo.AutoSize = true;
            this.rdbSituacaoAtivo.AutoState_User = true;
            this.rdbSituacaoAtivo.BackColor = System.Drawing.Color.Transparent;
            this.rdbSituacaoAtivo.EnabledAnteriorBusca = false;
            this.rdbSituacaoAtivo.Location = new System.Drawing.Point(6, 16);
            this.rdbSituacaoAtivo.Name = "rdbSituacaoAtivo";
            this.rdbSituacaoAtivo.Size = new System.Drawing.Size(49, 17);
            this.rdbSituacaoAtivo.TabIndex = 9;
            this.rdbSituacaoAtivo.Text = "Ativo";
            this.rdbSituacaoAtivo.UseVisualStyleBackColor = true;
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.rdbPositivo);
            this.groupBoxDefault1.Controls.Add(this.rdbNegativo);
            this.groupBoxDefault1.Controls.Add(this.rdbAmbos);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(370, 12);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(94, 72);
            this.groupBoxDefault1.TabIndex = 3;
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Text = "Orientação:";
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.rdbSituacaoLiquidado);
            this.groupBoxDefault2.Controls.Add(this.rdbSituacaoAtivo);
            this.groupBoxDefault2.Controls.Add(this.rdbSituacaoAmbos);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(270, 12);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(94, 72);
            this.groupBoxDefault2.TabIndex = 2;
            this.groupBoxDefault2.TabStop = false;
            this.groupBoxDefault2.Text = "Situação:";
            // 
            // FrmRelPagamentosRecebimentos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(917, 461);
            this.MinimumSize = new System.Drawing.Size(933, 500);
            this.Name = "FrmRelPagamentosRecebimentos";
            this.Text = "Relatório de Contas a Pagar/Receber";
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCabecalho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsRecebimentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsRelatorio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCliente)).EndInit();
            this.gbxPeriodo.ResumeLayout(false);
            this.gbxPeriodo.PerformLayout();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion DESIGNER



    }
}
