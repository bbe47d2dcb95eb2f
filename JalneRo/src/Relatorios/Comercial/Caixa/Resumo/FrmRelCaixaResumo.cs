/*
 * Builds a cash register summary report. The filter controls produce a ClsRelCaixaResumoFiltros,
 * and ClsRelCaixaResumo turns it into the collections bound to the data sets of the embedded
 * report. The parameterless constructor fills the header and the terminal list. The second
 * constructor chains to it, copies preset filters into the controls and runs Filtrar at once.
 * Filtrar rebuilds _filtros from the controls on each call, and OnShown reads _filtros to set the
 * period before display. Side buttons open the older summary form and the report settings form,
 * and the operator search control feeds bdsOperador.
 */
namespace JalneRo.Relatorios.Comercial.Caixa.Resumo {
  using JalneRo.Administrativo.Parametrizacoes.ConfigKeyValue;
  using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ConfigNegociacaoCaixa;
  using JalneRo.Administrativo.Parametrizacoes.ConfigRelatorio.ResumoCaixa;
  using JalneRo.Administrativo.Usuario;
  using JalneRo.Comercial.Caixa;
  using JalneRo.Padroes;
  using JalneRo.Relatorios.Financeiro.ResumoCaixa;
  using Microsoft.Reporting.WinForms;
  using FenvoVex;
  using System;
  using System.Collections.Generic;
  using System.Windows.Forms;
  using FrmModeloRelatorioComFiltro = JalneRo.Padroes.FrmModeloRelatorioComFiltro;

  /// <summary>
  /// Inherits the filter group, the filter button and the report viewer from
  /// FrmModeloRelatorioComFiltro, and overrides Filtrar to load this report's data.
  /// </summary>
  public class FrmRelCaixaResumo : FrmModeloRelatorioComFiltro {
    /// <summary>
    /// Holds either the filters passed to the constructor or the ones built by the last Filtrar,
    /// and OnShown reads the period from it; stays null until one of those sets it.
    /// </summary>
    private ClsRelCaixaResumoFiltros _filtros;
    private FenvoVex.Componentes.ButtonDefault btnAbrirVersaoAntiga;
    private JalneRo.Padroes.Componentes.ComboBoxOpcaoFinalizacao cmbOpcaoFinalizacao;
    private FenvoVex.Componentes.UserControlBusca uscBuscaOperador;
    private FenvoVex.Componentes.ComboBoxDefault cmbEstacao;
    private FenvoVex.Componentes.LabelDefault labelDefault3;
    private FenvoVex.Componentes.LabelDefault labelDefault2;
    private FenvoVex.Componentes.UserControlPeriodo uscPeriodo;
    private FenvoVex.Componentes.LabelDefault labelDefault1;
    /// <summary>
    /// Holds at most the one chosen operator; Current is null when none is chosen, and Filtrar then
    /// passes a null operator.
    /// </summary>
    private FenvoVex.Componentes.BindingSourceDefault bdsOperador;
    private FenvoVex.Componentes.BindingSourceDefault bdsEstacao;
    private FenvoVex.Componentes.BindingSourceDefault bdsOperacoes;
    private FenvoVex.Componentes.BindingSourceDefault bdsOperacoesTotais;
    private FenvoVex.Componentes.BindingSourceDefault bdsFormasPagamentoTotais;
    private FenvoVex.Componentes.BindingSourceDefault bdsCabecalho;
    private FenvoVex.Componentes.BindingSourceDefault bdsFiltros;
    private FenvoVex.Componentes.BindingSourceDefault bdsCartoesTotais;
    private FenvoVex.Componentes.ButtonDefault btnConfig;
    private FrmUsuarioBusca frmUsuarioBusca;
    private FenvoVex.Componentes.BindingSourceDefault bdsFormasPagamentosOperacoes;
    private FenvoVex.Componentes.BindingSourceDefault bdsOperacoesReparcelamentos;
    /// <summary>
    /// Owns the binding sources created with it in InitializeComponent, so Dispose releases them
    /// together.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Form that lists register movements with totals per operation, payment method and card,
    /// filtered by period, operator, terminal and closing status.
    /// </summary>
    public FrmRelCaixaResumo() : base(EnumModulo.rel_resumo_caixa) {
      // Must run before any other line, because every control and binding source field is null
      // until it is created here.
      this.InitializeComponent();
      this.bdsCabecalho.DataSource = new ClsModeloCabecalho("Resumo das Movimentações de Caixa");
      this.bdsEstacao.DataSource = ClsConfigNegociacaoCaixa.GetWithTodosTerminais(null);
      this.cmbEstacao.SelectedIndex = ((List<ClsConfigNegociacaoCaixa>)this.bdsEstacao.DataSource).FindIndex((ClsConfigNegociacaoCaixa it) => it.TodosTerminais);

      // The button that opens the older report is shown only when this key is true. It is hidden
      // when the key is missing, because the default passed is false.
      if (ClsConfigKeyValue.GetValue<bool>("btn_rel_caixa_resumo_antigo", null, false, null))
        this.btnAbrirVersaoAntiga.Visible = true;
      else
        this.btnAbrirVersaoAntiga.Visible = false;
    }

    /// <summary>
    /// Opens the form with preset filters. When pHabilitarFiltros is false, the whole filter group
    /// is disabled so the preset cannot be changed.
    /// </summary>
    public FrmRelCaixaResumo(ClsRelCaixaResumoFiltros pFiltros, bool pHabilitarFiltros) : this() {
      // The chained constructor has already run, so the values below overwrite its defaults rather
      // than being overwritten by them.
      this._filtros = pFiltros;
      // btnFiltrar sits inside gbxFiltros, so disabling the group also stops the user from running
      // the filter again.
      if (!pHabilitarFiltros)
        this.gbxFiltros.Enabled = false;
      if (this._filtros != null) {
        if (this._filtros.Periodo != null) {
          this.uscPeriodo.DataInicial_User = this._filtros.Periodo.DataInicial;
          this.uscPeriodo.DataFinal_User = this._filtros.Periodo.DataFinal;
        }
        if (this._filtros.Operador != null)
          this.bdsOperador.DataSource = this._filtros.Operador;
        if (this._filtros.EstacaoCaixa != null) {
          // Finds the saved terminal by NomeEstacao, not by reference, because the list is rebuilt
          // by GetWithTodosTerminais in the parameterless constructor. If no name matches,
          // FindIndex returns -1 and both the position and the combo selection receive it.
          this.bdsEstacao.Position = ((List<ClsConfigNegociacaoCaixa>)this.bdsEstacao.List).FindIndex((ClsConfigNegociacaoCaixa c) => c.NomeEstacao == this._filtros.EstacaoCaixa.NomeEstacao);
          this.cmbEstacao.SelectedIndex = this.bdsEstacao.Position;
        }
        // Overrides the designer default of Finalizadas with the preset closing status.
        this.cmbOpcaoFinalizacao.OpcaoFinalizacao_User = this._filtros.OpcaoFinalizacao;

        // Runs the report straight away only when filters were passed in. Callers that pass null
        // get an empty form and must press the filter button.
        this.Filtrar();
      }
    }

    /// <summary>
    /// The report is rebuilt from scratch on each call, and nothing from the previous run's result
    /// object is reused.
    /// </summary>
    protected override void Filtrar() {
      // Rebuilds the filter object from the current control state on every run, so the values
      // passed to the constructor are replaced after the first filter.
      this._filtros = new ClsRelCaixaResumoFiltros((ClsUsuario)this.bdsOperador.Current, (ClsConfigNegociacaoCaixa)this.cmbEstacao.SelectedItem, this.uscPeriodo.Periodo_User, this.cmbOpcaoFinalizacao.OpcaoFinalizacao_User);
      // Each property read below from this result feeds exactly one binding source, which
      // InitializeComponent ties by name to a data set of the report.
      ClsRelCaixaResumo clsRelCaixaResumo = new ClsRelCaixaResumo(this._filtros, true);
      this.bdsFiltros.DataSource = this._filtros;
      this.bdsOperacoes.DataSource = clsRelCaixaResumo.Operacoes;
      this.bdsOperacoesTotais.DataSource = clsRelCaixaResumo.OperacoesTotais;
      this.bdsFormasPagamentoTotais.DataSource = clsRelCaixaResumo.FormasPagamentoTotais;
      this.bdsCartoesTotais.DataSource = clsRelCaixaResumo.CartoesTotais;
      this.bdsFormasPagamentosOperacoes.DataSource = clsRelCaixaResumo.FormasPagamentoOperacoes;
      this.bdsOperacoesReparcelamentos.DataSource = clsRelCaixaResumo.OperacoesReparcelamentos;

      // The report expects this parameter as text, so the boolean is passed as "True" or "False".
      this.rptDeveloper.LocalReport.SetParameters(new ReportParameter("TemDiferencaCartoes", clsRelCaixaResumo.TemDiferencaCartoes.ToString()));

      // The report is refreshed only after all eight binding sources and the parameter are set, so
      // it never renders a mix of old and new data.
      this.RefreshReport();
      // The base Filtrar runs last, after the report has been refreshed with the new data.
      base.Filtrar();
    }

    /// <summary>
    /// After the constructor has called Filtrar, _filtros.Periodo comes from
    /// uscPeriodo.Periodo_User, so the period shown matches the one the report ran with.
    /// </summary>
    protected override void OnShown(EventArgs e) {
      // Applies the period again on show because the period control's values set in the
      // constructor are overwritten before display. Without saved filters the period defaults to
      // today, for example 00:00:00 to 23:59:59.
      if (this._filtros != null && this._filtros.Periodo != null) {
        this.uscPeriodo.DataInicial_User = this._filtros.Periodo.DataInicial;
        this.uscPeriodo.DataFinal_User = this._filtros.Periodo.DataFinal;
      } else {
        // Now is read once, so both bounds fall on the same day even if midnight passes between
        // the two assignments.
        DateTime dataAtual = DateTime.Now;
        this.uscPeriodo.DataInicial_User = new DateTime(dataAtual.Year, dataAtual.Month, dataAtual.Day, 0, 0, 0);
        this.uscPeriodo.DataFinal_User = new DateTime(dataAtual.Year, dataAtual.Month, dataAtual.Day, 23, 59, 59);
      }

      // The base call comes after the period assignments, so the Shown event is raised with the
      // period already set.
      base.OnShown(e);
    }

    private void btnAbrirVersaoAntiga_Click(object sender, EventArgs e) {
      // Set before the form is built, so the wait cursor also covers loading the older form.
      Cursor.Current = Cursors.WaitCursor;
      try {
        // Passes operator, terminal and period only; the closing status is not carried over to the
        // older report.
        FrmResumoCaixa frmResumoCaixa = new FrmResumoCaixa((ClsUsuario)this.bdsOperador.Current, (ClsConfigNegociacaoCaixa)this.cmbEstacao.SelectedItem, this.uscPeriodo.Periodo_User, false);
        // Copying MdiParent and Owner opens the older form inside the same parent window as this
        // one.
        frmResumoCaixa.MdiParent = this.MdiParent;
        frmResumoCaixa.Owner = this.Owner;
        frmResumoCaixa.Show();
      } catch (Exception ex) {
        MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }
      // Restores the cursor after the catch, so the wait cursor ends even when the form fails to
      // open.
      Cursor.Current = Cursors.Default;
    }

    /// <summary>
    /// Opens the settings form without a modal dialog, so this report is not refreshed when the
    /// settings change; the user must filter again.
    /// </summary>
    private void btnConfig_Click(object sender, EventArgs e) {
      Cursor.Current = Cursors.WaitCursor;
      try {
        FrmConfigRelResumoCaixa frmConfigRelResumoCaixa = new FrmConfigRelResumoCaixa();
        // Owner set to this keeps the settings form above the report and closes it together with
        // the report.
        frmConfigRelResumoCaixa.Owner = this;
        frmConfigRelResumoCaixa.Show();
      } catch (Exception ex) {
        MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }
      Cursor.Current = Cursors.Default;
    }

    #region FrmUsuarioBusca
    /// <summary>
    /// Wired to btnInAltClick_user in InitializeComponent. The cast throws if sender is not a
    /// ClsUsuario.
    /// </summary>
    private void frmUsuarioBusca_btnInAltClick_user(object sender, EventArgs e) {
      // The search form raises this event with the chosen user as sender, which replaces the
      // current operator.
      this.bdsOperador.DataSource = (ClsUsuario)sender;
    }

    private void uscBuscaOperador_Limpar_User(object sender, EventArgs e) {
      // Empties the list, so Current becomes null and the name bound to uscBuscaOperador is
      // cleared.
      this.bdsOperador.Clear();
    }

    private void uscBuscaOperador_Visualizar_User(object sender, EventArgs e) {
      // Does nothing when no operator is selected, because Current is null.
      if (this.bdsOperador.Current != null) {
        // Loads the complete user record from the selected ClsUsuario through ClsUsuarioFull.Get
        // before opening the user form.
        FrmUsuario frmUsuario = new FrmUsuario(ClsUsuarioFull.Get((ClsUsuario)this.bdsOperador.Current));
        frmUsuario.btnConfirmarClick_User += (object sender1, EventArgs e1) => {
        };
        // Modal with this form as owner, so this form waits until the user form is closed.
        frmUsuario.ShowDialog(this);
      }
    }
    #endregion FrmUsuarioBusca

    #region Dispose
    /// <summary>
    /// Releases the container's components when disposing is true, then lets the base form release
    /// its own controls.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }
    #endregion Dispose

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
      Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
      Microsoft.Reporting.WinForms.ReportDataSource reportDataSource3 = new Microsoft.Reporting.WinForms.ReportDataSource();
      Microsoft.Reporting.WinForms.ReportDataSource reportDataSource4 = new Microsoft.Reporting.WinForms.ReportDataSource();
      Microsoft.Reporting.WinForms.ReportDataSource reportDataSource5 = new Microsoft.Reporting.WinForms.ReportDataSource();
      Microsoft.Reporting.WinForms.ReportDataSource reportDataSource6 = new Microsoft.Reporting.WinForms.ReportDataSource();
      Microsoft.Reporting.WinForms.ReportDataSource reportDataSource7 = new Microsoft.Reporting.WinForms.ReportDataSource();
      Microsoft.Reporting.WinForms.ReportDataSource reportDataSource8 = new Microsoft.Reporting.WinForms.ReportDataSource();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRelCaixaResumo));
      this.bdsOperacoes = new FenvoVex.Componentes.BindingSourceDefault(this.components);
      this.bdsOperacoesTotais = new FenvoVex.Componentes.BindingSourceDefault(this.components);
      this.bdsFormasPagamentoTotais = new FenvoVex.Componentes.BindingSourceDefault(this.components);
      this.bdsCabecalho = new FenvoVex.Componentes.BindingSourceDefault(this.components);
      this.bdsFiltros = new FenvoVex.Componentes.BindingSourceDefault(this.components);
      this.bdsCartoesTotais = new FenvoVex.Componentes.BindingSourceDefault(this.components);
      this.bdsFormasPagamentosOperacoes = new FenvoVex.Componentes.BindingSourceDefault(this.components);
      this.bdsOperacoesReparcelamentos = new FenvoVex.Componentes.BindingSourceDefault(this.components);
      this.btnAbrirVersaoAntiga = new FenvoVex.Componentes.ButtonDefault();
      this.cmbOpcaoFinalizacao = new JalneRo.Padroes.Componentes.ComboBoxOpcaoFinalizacao();
      this.uscBuscaOperador = new FenvoVex.Componentes.UserControlBusca();
      this.bdsOperador = new FenvoVex.Componentes.BindingSourceDefault(this.components);
      this.frmUsuarioBusca = new FrmUsuarioBusca();
      this.cmbEstacao = new FenvoVex.Componentes.ComboBoxDefault();
      this.bdsEstacao = new FenvoVex.Componentes.BindingSourceDefault(this.components);
      this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
      this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
      this.uscPeriodo = new FenvoVex.Componentes.UserControlPeriodo();
      this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
      this.btnConfig = new FenvoVex.Componentes.ButtonDefault();
      this.gbxFiltros.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.bdsOperacoes)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bdsOperacoesTotais)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bdsFormasPagamentoTotais)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bdsCabecalho)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bdsFiltros)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bdsCartoesTotais)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bdsFormasPagamentosOperacoes)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bdsOperacoesReparcelamentos)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bdsOperador)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bdsEstacao)).BeginInit();
      this.SuspendLayout();
      // 
      // gbxFiltros
      // 
      this.gbxFiltros.Controls.Add(this.cmbOpcaoFinalizacao);
      this.gbxFiltros.Controls.Add(this.uscBuscaOperador);
      this.gbxFiltros.Controls.Add(this.cmbEstacao);
      this.gbxFiltros.Controls.Add(this.labelDefault3);
      this.gbxFiltros.Controls.Add(this.labelDefault2);
      this.gbxFiltros.Controls.Add(this.uscPeriodo);
      this.gbxFiltros.Controls.Add(this.labelDefault1);
      this.gbxFiltros.Size = new System.Drawing.Size(835, 74);
      this.gbxFiltros.TabIndex = 0;
      this.gbxFiltros.Controls.SetChildIndex(this.btnFiltrar, 0);
      this.gbxFiltros.Controls.SetChildIndex(this.labelDefault1, 0);
      this.gbxFiltros.Controls.SetChildIndex(this.uscPeriodo, 0);
      this.gbxFiltros.Controls.SetChildIndex(this.labelDefault2, 0);
      this.gbxFiltros.Controls.SetChildIndex(this.labelDefault3, 0);
      this.gbxFiltros.Controls.SetChildIndex(this.cmbEstacao, 0);
      this.gbxFiltros.Controls.SetChildIndex(this.uscBuscaOperador, 0);
      this.gbxFiltros.Controls.SetChildIndex(this.cmbOpcaoFinalizacao, 0);
      // 
      // btnFiltrar
      // 
      this.btnFiltrar.Location = new System.Drawing.Point(752, 43);
      this.btnFiltrar.TabIndex = 4;
      // 
      // btnShowFiltros
      // 
      this.btnShowFiltros.Location = new System.Drawing.Point(754, 4);
      // 
      // rptDeveloper.LocalReport
      // 
      reportDataSource1.Name = "dtgOperacao";
      reportDataSource1.Value = this.bdsOperacoes;
      reportDataSource2.Name = "dtgOperacoesTotais";
      reportDataSource2.Value = this.bdsOperacoesTotais;
      reportDataSource3.Name = "dtgFormasPagamentoTotais";
      reportDataSource3.Value = this.bdsFormasPagamentoTotais;
      reportDataSource4.Name = "dsCabecalho";
      reportDataSource4.Value = this.bdsCabecalho;
      reportDataSource5.Name = "dtsFiltros";
      reportDataSource5.Value = this.bdsFiltros;
      reportDataSource6.Name = "dtsCartoesTotais";
      reportDataSource6.Value = this.bdsCartoesTotais;
      reportDataSource7.Name = "dtsFormasPagamentoOperacoes";
      reportDataSource7.Value = this.bdsFormasPagamentosOperacoes;
      reportDataSource8.Name = "dtsOperacoesReparcelamentos";
      reportDataSource8.Value = this.bdsOperacoesReparcelamentos;
      this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource1);
      this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource2);
      this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource3);
      this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource4);
      this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource5);
      this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource6);
      this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource7);
      this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource8);
      this.rptDeveloper.LocalReport.ReportEmbeddedResource = "LinkPaf.Relatorios.Comercial.Caixa.Resumo.RptRelCaixaResumo.rdlc";
      this.rptDeveloper.Location = new System.Drawing.Point(2, 83);
      this.rptDeveloper.Size = new System.Drawing.Size(835, 340);
      this.rptDeveloper.TabIndex = 1;
      this.rptDeveloper.TabStop = false;
      // 
      // pnlDefault
      // 
      this.pnlDefault.Size = new System.Drawing.Size(840, 30);
      // 
      // bdsOperacoes
      // 
      this.bdsOperacoes.DataSource = typeof(IRelCaixaResumoOperacao);
      this.bdsOperacoes.SupportsSorting_User = true;
      // 
      // bdsOperacoesTotais
      // 
      this.bdsOperacoesTotais.DataSource = typeof(IRelCaixaResumoTotal);
      this.bdsOperacoesTotais.SupportsSorting_User = true;
      // 
      // bdsFormasPagamentoTotais
      // 
      this.bdsFormasPagamentoTotais.DataSource = typeof(IRelCaixaResumoTotal);
      this.bdsFormasPagamentoTotais.SupportsSorting_User = true;
      // 
      // bdsCabecalho
      // 
      this.bdsCabecalho.DataSource = typeof(DaldeVio.Relatorios.IModeloCabecalho);
      this.bdsCabecalho.SupportsSorting_User = true;
      // 
      // bdsFiltros
      // 
      this.bdsFiltros.DataSource = typeof(IRelCaixaResumoFiltros);
      this.bdsFiltros.SupportsSorting_User = true;
      // 
      // bdsCartoesTotais
      // 
      this.bdsCartoesTotais.DataSource = typeof(IRelCaixaResumoTotal);
      this.bdsCartoesTotais.SupportsSorting_User = true;
      // 
      // bdsFormasPagamentosOperacoes
      // 
      this.bdsFormasPagamentosOperacoes.DataSource = typeof(IRelCaixaResumoOperacaoFormaPagamento);
      this.bdsFormasPagamentosOperacoes.SupportsSorting_User = true;
      // 
      // bdsOperacoesReparcelamentos
      // 
      this.bdsOperacoesReparcelamentos.DataSource = typeof(IRelCaixaResumoOperacao);
      this.bdsOperacoesReparcelamentos.SupportsSorting_User = true;
      // 
      // btnAbrirVersaoAntiga
      // 
      this.btnAbrirVersaoAntiga.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
      this.btnAbrirVersaoAntiga.AutoState_User = true;
      this.btnAbrirVersaoAntiga.EnabledAnteriorBusca = false;
      this.btnAbrirVersaoAntiga.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnAbrirVersaoAntiga.Location = new System.Drawing.Point(105, 429);
      this.btnAbrirVersaoAntiga.Name = "btnAbrirVersaoAntiga";
      this.btnAbrirVersaoAntiga.Size = new System.Drawing.Size(100, 23);
      this.btnAbrirVersaoAntiga.TabIndex = 2;
      this.btnAbrirVersaoAntiga.Text = "Abrir versão antiga...";
      this.btnAbrirVersaoAntiga.UseVisualStyleBackColor = true;
      this.btnAbrirVersaoAntiga.Click += new System.EventHandler(this.btnAbrirVersaoAntiga_Click);
      // 
      // cmbOpcaoFinalizacao
      // 
      this.cmbOpcaoFinalizacao.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
      this.cmbOpcaoFinalizacao.AutoState_User = true;
      this.cmbOpcaoFinalizacao.BackColor = System.Drawing.Color.AliceBlue;
      this.cmbOpcaoFinalizacao.DataSource = resources.GetObject("cmbOpcaoFinalizacao.DataSource");
      this.cmbOpcaoFinalizacao.DisplayMember = "Value";
      this.cmbOpcaoFinalizacao.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cmbOpcaoFinalizacao.DropDownStyleDefault = ComboBoxStyle.DropDownList;
      this.cmbOpcaoFinalizacao.EnabledAnteriorBusca = false;
      this.cmbOpcaoFinalizacao.FormattingEnabled = true;
      this.cmbOpcaoFinalizacao.Location = new System.Drawing.Point(648, 44);
      this.cmbOpcaoFinalizacao.Name = "cmbOpcaoFinalizacao";
      this.cmbOpcaoFinalizacao.OpcaoFinalizacao_User = OpcaoFinalizacaoCaixaFiltro.Finalizadas;
      this.cmbOpcaoFinalizacao.ReadOnly_User = false;
      this.cmbOpcaoFinalizacao.Size = new System.Drawing.Size(98, 21);
      this.cmbOpcaoFinalizacao.TabIndex = 3;
      this.cmbOpcaoFinalizacao.ValueMember = "Key";
      // 
      // uscBuscaOperador
      // 
      this.uscBuscaOperador.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
      this.uscBuscaOperador.AutoState_User = true;
      this.uscBuscaOperador.BackColor = System.Drawing.Color.Transparent;
      this.uscBuscaOperador.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsOperador, "Nome", true, System.Windows.Forms.DataSourceUpdateMode.Never));
      this.uscBuscaOperador.EnabledAnteriorBusca = false;
      this.uscBuscaOperador.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.uscBuscaOperador.FrmModeloBusca = this.frmUsuarioBusca;
      this.uscBuscaOperador.Location = new System.Drawing.Point(354, 17);
      this.uscBuscaOperador.MostrarBotao = true;
      this.uscBuscaOperador.Name = "uscBuscaOperador";
      this.uscBuscaOperador.ReadOnly_User = false;
      this.uscBuscaOperador.Size = new System.Drawing.Size(473, 22);
      this.uscBuscaOperador.TabIndex = 1;
      this.uscBuscaOperador.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
      this.uscBuscaOperador.Visualizar_User += new System.EventHandler(this.uscBuscaOperador_Visualizar_User);
      this.uscBuscaOperador.Limpar_User += new System.EventHandler(this.uscBuscaOperador_Limpar_User);
      // 
      // bdsOperador
      // 
      this.bdsOperador.DataSource = typeof(ClsUsuario);
      this.bdsOperador.SupportsSorting_User = true;
      // 
      // frmUsuarioBusca
      // 
      this.frmUsuarioBusca.AbreFiltrado_User = true;
      this.frmUsuarioBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
      this.frmUsuarioBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
      this.frmUsuarioBusca.ClientSize = new System.Drawing.Size(432, 316);
      this.frmUsuarioBusca.FrmModeloBusca = null;
      this.frmUsuarioBusca.FrmOwner = null;
      this.frmUsuarioBusca.HelpKeyword_User = null;
      this.frmUsuarioBusca.KeyPreview = true;
      this.frmUsuarioBusca.Location = new System.Drawing.Point(459, 186);
      this.frmUsuarioBusca.MinimumSize = new System.Drawing.Size(448, 352);
      this.frmUsuarioBusca.Name = "frmUsuarioBusca";
      this.frmUsuarioBusca.ShowIcon = false;
      this.frmUsuarioBusca.ShowInTaskbar = false;
      this.frmUsuarioBusca.SizeGripStyle = SizeGripStyle.Hide;
      this.frmUsuarioBusca.StartPosition = FormStartPosition.CenterScreen;
      this.frmUsuarioBusca.Text = "frmUsuarioBusca1";
      this.frmUsuarioBusca.Visible = false;
      this.frmUsuarioBusca.btnInAltClick_user += new System.EventHandler(this.frmUsuarioBusca_btnInAltClick_user);
      // 
      // cmbEstacao
      // 
      this.cmbEstacao.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
      this.cmbEstacao.AutoState_User = false;
      this.cmbEstacao.BackColor = System.Drawing.Color.AliceBlue;
      this.cmbEstacao.DataSource = this.bdsEstacao;
      this.cmbEstacao.DisplayMember = "NomeEstacao";
      this.cmbEstacao.DropDownStyleDefault = ComboBoxStyle.DropDown;
      this.cmbEstacao.EnabledAnteriorBusca = false;
      this.cmbEstacao.FormattingEnabled = true;
      this.cmbEstacao.Location = new System.Drawing.Point(355, 44);
      this.cmbEstacao.Name = "cmbEstacao";
      this.cmbEstacao.ReadOnly_User = false;
      this.cmbEstacao.Size = new System.Drawing.Size(217, 21);
      this.cmbEstacao.TabIndex = 2;
      this.cmbEstacao.ValueMember = "NomeEstacao";
      // 
      // bdsEstacao
      // 
      this.bdsEstacao.DataSource = typeof(ClsConfigNegociacaoCaixa);
      this.bdsEstacao.SupportsSorting_User = true;
      // 
      // labelDefault3
      // 
      this.labelDefault3.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
      this.labelDefault3.AutoSize = true;
      this.labelDefault3.AutoState_User = true;
      this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
      this.labelDefault3.EnabledAnteriorBusca = false;
      this.labelDefault3.Location = new System.Drawing.Point(578, 48);
      this.labelDefault3.Name = "labelDefault3";
      this.labelDefault3.Size = new System.Drawing.Size(63, 13);
      this.labelDefault3.TabIndex = 25;
      this.labelDefault3.Text = "Finalização:";
      // 
      // labelDefault2
      // 
      this.labelDefault2.AutoSize = true;
      this.labelDefault2.AutoState_User = true;
      this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
      this.labelDefault2.EnabledAnteriorBusca = false;
      this.labelDefault2.Location = new System.Drawing.Point(299, 48);
      this.labelDefault2.Name = "labelDefault2";
      this.labelDefault2.Size = new System.Drawing.Size(50, 13);
      this.labelDefault2.TabIndex = 23;
      this.labelDefault2.Text = "Terminal:";
      // 
      // uscPeriodo
      // 
      this.uscPeriodo.AutoState_User = false;
      this.uscPeriodo.BackColor = System.Drawing.Color.Transparent;
      this.uscPeriodo.Checked_User = true;
      this.uscPeriodo.CustomFormat_User = "dd/MM/yy HH:mm:ss";
      this.uscPeriodo.DataFinal_User = new System.DateTime(2010, 3, 24, 15, 8, 34, 362);
      this.uscPeriodo.DataInicial_User = new System.DateTime(2010, 3, 24, 15, 10, 3, 336);
      this.uscPeriodo.EnabledAnteriorBusca = false;
      this.uscPeriodo.Format_User = DateTimePickerFormat.Custom;
      this.uscPeriodo.Location = new System.Drawing.Point(6, 16);
      this.uscPeriodo.Name = "uscPeriodo";
      this.uscPeriodo.PeriodoObrigatorio_User = true;
      this.uscPeriodo.Size = new System.Drawing.Size(283, 45);
      this.uscPeriodo.TabIndex = 0;
      // 
      // labelDefault1
      // 
      this.labelDefault1.AutoSize = true;
      this.labelDefault1.AutoState_User = true;
      this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
      this.labelDefault1.EnabledAnteriorBusca = false;
      this.labelDefault1.Location = new System.Drawing.Point(295, 21);
      this.labelDefault1.Name = "labelDefault1";
      this.labelDefault1.Size = new System.Drawing.Size(54, 13);
      this.labelDefault1.TabIndex = 21;
      this.labelDefault1.Text = "Operador:";
      // 
      // btnConfig
      // 
      this.btnConfig.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
      this.btnConfig.AutoState_User = true;
      this.btnConfig.EnabledAnteriorBusca = false;
      this.btnConfig.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnConfig.Location = new System.Drawing.Point(2, 429);
      this.btnConfig.Name = "btnConfig";
      this.btnConfig.Size = new System.Drawing.Size(100, 23);
      this.btnConfig.TabIndex = 21;
      this.btnConfig.Text = "Configuração ...";
      this.btnConfig.UseVisualStyleBackColor = true;
      this.btnConfig.Click += new System.EventHandler(this.btnConfig_Click);
      // 
      // FrmRelCaixaResumo
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(840, 456);
      this.Controls.Add(this.btnAbrirVersaoAntiga);
      this.Controls.Add(this.btnConfig);
      this.MinimumSize = new System.Drawing.Size(856, 495);
      this.Name = "FrmRelCaixaResumo";
      this.Text = "Resumo das Movimentações de Caixa";
      this.Controls.SetChildIndex(this.rptDeveloper, 0);
      this.Controls.SetChildIndex(this.btnShowFiltros, 0);
      this.Controls.SetChildIndex(this.pnlDefault, 0);
      this.Controls.SetChildIndex(this.gbxFiltros, 0);
      this.Controls.SetChildIndex(this.btnConfig, 0);
      this.Controls.SetChildIndex(this.btnAbrirVersaoAntiga, 0);
      this.gbxFiltros.ResumeLayout(false);
      this.gbxFiltros.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.bdsOperacoes)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bdsOperacoesTotais)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bdsFormasPagamentoTotais)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bdsCabecalho)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bdsFiltros)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bdsCartoesTotais)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bdsFormasPagamentosOperacoes)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bdsOperacoesReparcelamentos)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bdsOperador)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bdsEstacao)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion
  }
}
