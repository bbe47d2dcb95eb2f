/*
 * Windows Forms report screen that fetches the fiscal documents for a period and a document type
 * and shows them as a summary, an entries list and an exits list. The constructor styles the
 * grids, presets the date-type radio buttons from the company settings and fills the document-type
 * combo. The filter button, or Ctrl+F, hands the period, the date-type flag and the type to
 * ClsAndamentoThread, which calls Filtrar. Filtrar stores the result in _relDocumentosFiscais and
 * then marshals CarregarDocumentosFiscais onto the UI thread to bind it. When an entries or exits
 * grid raises its item event, ShowDocumentoFiscal opens the underlying document in one of three
 * forms.
 */
using JalneRo.Administrativo.Parametrizacoes;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Administrativo.Usuario;
using JalneRo.Padroes;
using FenvoVex.Componentes;
using FenvoVex.Mensagem;
using FenvoVex.ThreadManagement.AndamentoThread;
using GarriLor.NFe;
using GarriLor.NotaFiscal;
using System;
using System.Linq;
using System.Windows.Forms;
using JalneRo.Comercial.Negociacao.Impresso;
using JalneRo.Comercial.Caixa;
using JalneRo.Comercial.NFe;
using JalneRo.Estoque.NotaEntrada;
using Npgsql;
using FenvoVex;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Relatorios.Fiscal.DocumentoFiscal
{
    public partial class FrmRelDocumentoFiscal : Padroes.FrmModeloSimple
    {
        // VARIÁVEIS ---------------------------------------
        private ClsRelDocumentoFiscal _relDocumentosFiscais;
        //--------------------------------------------------

        //CONTROLES ---------------------------------------
        
        #region CONTROLES

        private GroupBoxDefault gbxFiltros;
        /// <summary>
        /// The tab control holds three pages: summary, entries and exits. CarregarDocumentosFiscais
        /// rewrites the entries and exits tab captions with document counts after each filter.
        /// </summary>
        private TabControlDefault tbcDocumentosFiscais;
        private TabPageDefault tbpResumo;
        private TabPageDefault tbpEntradas;
        private TabPageDefault tbpSaidas;
        private UserControlPeriodo uscPeriodo;
        private ButtonDefault btnFiltrar;
        private DataGridViewChange dtgEntradas;
        /// <summary>
        /// This is the only binding source whose DataSource is set in this file. It receives the
        /// whole report object after each filter. bdsEntradas and bdsSaidas are only read, through
        /// Current, when a grid row is opened.
        /// </summary>
        private BindingSourceDefault bdsRelDocumentosFiscais;
        private BindingSourceDefault bdsEntradas;
        private BindingSourceDefault bdsSaidas;
        /// <summary>
        /// These two radio buttons select which date the period filters on. Only
        /// rdbPeriodoEmissao.Checked is passed to Filtrar: true means emission date, and false
        /// means exit date.
        /// </summary>
        private RadioButtonDefault rdbPeriodoSaida;
        private RadioButtonDefault rdbPeriodoEmissao;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private DataGridViewChange dtgTotaisEntradaPorSituacao;
        private BindingSourceDefault bdsTotaisEntradaPorSituacao;
        private BindingSourceDefault bdsTotaisSaidaPorSituacao;
        private LabelDefault labelDefault2;
        private DataGridViewChange dtgTotaisSaidaPorSituacao;
        private DataGridViewChange dtgSaidas;
        private BindingSourceDefault bdsResumoEntradas;
        private BindingSourceDefault bdsResumoSaidas;
        private DataGridViewChange dtgResumoEntradas;
        private ComboBoxDefault cmbTipoDocumento;
        private LabelDefault labelDefault6;
        private DataGridViewChange dtgResumoSaidas;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault39;
        /// <summary>
        /// The two total boxes and lblTotalResumoSaidaMenosEntrada are filled from the report's
        /// summary totals in CarregarDocumentosFiscais, formatted with "N".
        /// </summary>
        private TextBoxDefault txtTotalResumoEntradas;
        private TextBoxDefault txtTotalResumoSaidas;
        private LabelDefault labelDefault10;
        private LabelDefault labelDefault9;
        private GroupBoxDefault groupBoxDefault1;
        private LabelDefault lblTotalResumoSaidaMenosEntrada;
        private GroupBoxDefault groupBoxDefault3;
        private GroupBoxDefault groupBoxDefault4;
        private GroupBoxDefault groupBoxDefault2;
        private LabelDefault lblTipoDocumento;
        private LabelDefault lblPeriodoValor;
        private LabelDefault labelDefault4;
        private LabelDefault lblPeriodoDescricao;
        private LabelDefault labelDefault8;
        /// <summary>
        /// These labels are shown only when the matching summary list comes back empty, so an empty
        /// report reads as such and not as an unloaded grid.
        /// </summary>
        private LabelDefault lblNaoHaRegistrosSaidas;
        private LabelDefault lblNaoHaRegistrosEntradas;
        private DataGridViewTextBoxColumnDefault TipoDocumento;
        private DataGridViewTextBoxColumnDefault IndicadorEmitente;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault52;
        private DataGridViewTextBoxColumnDefault situacaoDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumnDefault bcIcmsDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumnDefault valorIcmsDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumnDefault bcIcmsStDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumnDefault valorIcmsStDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumnDefault valorIpiDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumnDefault valorPisDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumnDefault valorCofinsDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumnDefault valorFreteDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumnDefault valorSeguroDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumnDefault valorDescontoDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumnDefault valorOutrasDespesasDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumnDefault valorBrutoDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumnDefault valorTotalDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumnDefault dataEmissaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault dataSaidaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault numeroDocumentoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault modeloDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault serieDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault situacaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault cpfCnpjDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault iEDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault nomeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault municipioDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault uFDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault IndicadorEmitenteDisplay;
        private DataGridViewTextBoxColumnDefault bcIcmsDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault valorIcmsDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault bcIcmsStDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault valorIcmsStDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault valorIpiDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault valorPisDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault valorCofinsDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault valorFreteDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault valorSeguroDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault valorDescontoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault valorOutrasDespesasDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault valorBrutoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault valorTotalDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault1;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault2;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault3;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault4;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault5;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault6;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault7;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault8;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault9;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault10;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault11;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault12;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault13;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault14;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault15;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault16;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault17;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault18;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault19;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault20;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault21;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault22;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault25;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault24;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault23;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault26;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault27;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault28;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault29;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault30;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault31;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault32;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault33;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault34;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault35;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault36;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault37;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault38;

        #endregion
        //--------------------------------------------------

        // MÉTODOS -----------------------------------------

        #region MÉTODOS

        public FrmRelDocumentoFiscal()
            : base(Eoperacao.Consultar, EnumModulo.rel_documento_fiscal)
        {
            InitializeComponent();
            // The four list and total grids use the search-grid selection colours from the shared
            // configuration. This keeps their highlighted rows consistent with other lookup
            // screens.
            dtgEntradas.CurrentBackColorNotEdit_User = FenvoVex.ClsConfig.DataGridViewBusca_SelectionBackColor;
            dtgEntradas.SelectionBackColorNotEdit_User = FenvoVex.ClsConfig.DataGridViewBusca_SelectionBackColor;
            dtgEntradas.SelectionForeColor_User = FenvoVex.ClsConfig.DataGridViewBusca_SelectionForeColor;

            dtgTotaisEntradaPorSituacao.CurrentBackColorNotEdit_User = FenvoVex.ClsConfig.DataGridViewBusca_SelectionBackColor;
            dtgTotaisEntradaPorSituacao.SelectionBackColorNotEdit_User = FenvoVex.ClsConfig.DataGridViewBusca_SelectionBackColor;
            dtgTotaisEntradaPorSituacao.SelectionForeColor_User = FenvoVex.ClsConfig.DataGridViewBusca_SelectionForeColor;

            dtgSaidas.CurrentBackColorNotEdit_User = FenvoVex.ClsConfig.DataGridViewBusca_SelectionBackColor;
            dtgSaidas.SelectionBackColorNotEdit_User = FenvoVex.ClsConfig.DataGridViewBusca_SelectionBackColor;
            dtgSaidas.SelectionForeColor_User = FenvoVex.ClsConfig.DataGridViewBusca_SelectionForeColor;

            dtgTotaisSaidaPorSituacao.CurrentBackColorNotEdit_User = FenvoVex.ClsConfig.DataGridViewBusca_SelectionBackColor;
            dtgTotaisSaidaPorSituacao.SelectionBackColorNotEdit_User = FenvoVex.ClsConfig.DataGridViewBusca_SelectionBackColor;
            dtgTotaisSaidaPorSituacao.SelectionForeColor_User = FenvoVex.ClsConfig.DataGridViewBusca_SelectionForeColor;


            // The two summary grids keep a white background for the current and selected cell when
            // not editing, so selecting a summary row shows no highlight.
            dtgResumoEntradas.CurrentBackColorNotEdit_User = System.Drawing.Color.White;
            dtgResumoEntradas.SelectionBackColorNotEdit_User = System.Drawing.Color.White;
            dtgResumoSaidas.CurrentBackColorNotEdit_User = System.Drawing.Color.White;
            dtgResumoSaidas.SelectionBackColorNotEdit_User = System.Drawing.Color.White;

            // The date-type default comes from the company's bookkeeping date setting. If the
            // setting matches neither value, both radios stay unchecked, and the filter then sends
            // false and searches by exit date.
            rdbPeriodoEmissao.Checked = ClsDadosEmpresa.GetInstancia().TipoDataEscrituracao == EnumTipoDataEscrituracao.Emissao;
            rdbPeriodoSaida.Checked = ClsDadosEmpresa.GetInstancia().TipoDataEscrituracao == EnumTipoDataEscrituracao.EntradaSaida;

            // The combo is filled from EnumTipoDocumento. btnFiltrar unboxes SelectedValue
            // straight to that enum, so the combo must hold enum values. A null selection throws
            // there and is shown by the click handler's catch.
            cmbTipoDocumento.CarregarEnum(typeof(EnumTipoDocumento));

            EstadoInativo();
        }

        /// <summary>
        /// Runs as the delegate given to ClsAndamentoThread.Executar. pParams must follow the order
        /// built in btnFiltrar_Click: [0] the ClsPeriodo, [1] the emission-date flag, [2] the
        /// EnumTipoDocumento. A different order or type fails the casts below.
        /// </summary>
        private void Filtrar(EventMetodoThreadStatusChanged pStatusChanged,
                                    EventMetodoThreadErroOcorrido pErroOcorrido,
                                    EventMetodoThreadConcluido pMetodoConcluido,
                                    params object[] pParams)
        {
            // Reports a status before the fetch starts. The same callback is passed into
            // ClsRelDocumentoFiscal.Get, so that call can report its own progress.
            pStatusChanged("Buscando documentos fiscais");
            try
            {
                var periodo = (ClsPeriodo)pParams[0];
                var filtroPeriodoEmissaoOuSaida = (bool)pParams[1];
                var tipoDocumento = (EnumTipoDocumento)pParams[2];
                // The result goes into the field before the Invoke below, because
                // CarregarDocumentosFiscais takes no arguments and reads the field.
                _relDocumentosFiscais = ClsRelDocumentoFiscal.Get(periodo, filtroPeriodoEmissaoOuSaida, tipoDocumento, pStatusChanged);
                // Control.Invoke runs the binding and label updates on the thread that owns the
                // form's controls, and waits for them to finish. An exception raised there ends up
                // in the catch below.
                dtgEntradas.Invoke(new EventVoid(CarregarDocumentosFiscais));
            }
            catch (Exception ex)
            {
                // Errors are handed to the thread manager's callback, not rethrown. Execution then
                // falls through, so the completion callback runs on success and on failure alike.
                pErroOcorrido(ex);
            }
            pMetodoConcluido();
        }

        /// <summary>
        /// Pushes the last fetched report into the bindings and the header labels.
        /// _relDocumentosFiscais must already be set, or every line here throws.
        /// </summary>
        private void CarregarDocumentosFiscais()
        {
            bdsRelDocumentosFiscais.DataSource = _relDocumentosFiscais;
            lblNaoHaRegistrosEntradas.Visible = _relDocumentosFiscais.ResumoEntradas.Count == 0;
            lblNaoHaRegistrosSaidas.Visible = _relDocumentosFiscais.ResumoSaidas.Count == 0;
            // Tab captions carry the document counts, so twelve entries show as "Entradas (12)".
            // These count the document lists, while the no-records labels above test the summary
            // lists.
            tbpEntradas.Text = string.Format("Entradas ({0})", _relDocumentosFiscais.DocumentosFiscaisEntrada.Count);
            tbpSaidas.Text = string.Format("Saídas ({0})", _relDocumentosFiscais.DocumentosFiscaisSaida.Count);
            // The period shows as "start à end", each as day/month/two-digit year with hours and
            // minutes. Both values are taken from the filter stored in the report, not from the
            // current controls, so editing the controls afterwards does not change what is
            // displayed.
            lblPeriodoValor.Text = string.Format("{0} {1} {2}", _relDocumentosFiscais.FiltroPeriodo.DataInicial.ToString("dd/MM/yy HH:mm"), "à", _relDocumentosFiscais.FiltroPeriodo.DataFinal.ToString("dd/MM/yy HH:mm"));
            // A flag of true means the period filtered by emission date. false is labelled as exit
            // date, matching the two radio buttons.
            lblPeriodoDescricao.Text = _relDocumentosFiscais.FiltroPeriodoEmissaoOuSaida ? "Emissão" : "Saída";
            lblTipoDocumento.Text = ClsStatica.ClsEnums.ObterDescricao(_relDocumentosFiscais.FiltroTipoDocumento);
            txtTotalResumoEntradas.Text = _relDocumentosFiscais.ValorTotalResumoEntradas.ToString("N");
            txtTotalResumoSaidas.Text = _relDocumentosFiscais.ValorTotalResumoSaidas.ToString("N");
            // The balance is exits minus entries. With exits of 1,500.00 and entries of 400.00 it
            // reads 1,100.00, and it goes negative when entries are larger.
            lblTotalResumoSaidaMenosEntrada.Text = (_relDocumentosFiscais.ValorTotalResumoSaidas - _relDocumentosFiscais.ValorTotalResumoEntradas).ToString("N");
        }

        /// <summary>
        /// Opens the source record behind a report row. A fiscal coupon opens its sale's printout.
        /// A document with the own-issue indicator opens the NF-e form, and any other document
        /// opens the incoming-invoice form. Exceptions propagate to the grid event handlers, which
        /// show them in a message box.
        /// </summary>
        private void ShowDocumentoFiscal(ClsDocumentoFiscal pDocumentoFiscal)
        {
            if (pDocumentoFiscal.TipoDocumento == EnumTipoDocumento.CupomFiscal)
            {
                // The coupon's Id is used to find the cash sale, with no connection or transaction
                // passed in. A null result means the sale is missing and stops here with a message
                // instead of opening an empty printout.
                var caixaFull = ClsCaixaFull.Get((NpgsqlConnection)null, null, null, pDocumentoFiscal.Id);
                if (caixaFull == null)
                    throw new Exception("Venda referente ao Cupom Fiscal não foi encontrada.");

                #region Log

                // The log is written only when sale-print logging is enabled. It records the
                // configured print mode: resumo is logged as "resumida", reduzido as "reduzida",
                // and any other value as "completa".
                if (Padroes.ClsConfig.HabilitarLogImpressaoVenda)
                {
                    ClsStatica.EscreverLog("", Padroes.ClsConfig.PathLogImpressaoVendas, true);
                    ClsStatica.EscreverLog($">>> FrmRelDocumentoFiscal/ShowDocumentoFiscal - impressão rel. doc. fisc. {(ClsConfigNegociacao.GetInstancia().impressaoVenda == ClsConfigNegociacao.ImpressaoVenda.resumo ? "resumida" : (ClsConfigNegociacao.GetInstancia().impressaoVenda == ClsConfigNegociacao.ImpressaoVenda.reduzido ? "reduzida" : "completa"))}",
                                           Padroes.ClsConfig.PathLogImpressaoVendas, false);
                }

                #endregion

                // The printout form receives the result of the ClsCaixaFull.Get overload that
                // takes the caixaFull loaded above, not that object itself.
                var frm = new FrmImpressoNegociacao(ClsCaixaFull.Get(caixaFull));
                // When this report is an MDI child, the opened document joins the same MDI parent
                // and is shown without blocking. Otherwise it opens as a modal dialog owned by
                // this form. The same choice repeats in the two branches below.
                if (MdiParent != null)
                {
                    frm.MdiParent = MdiParent;
                    frm.Show();
                }
                else
                {
                    frm.ShowDialog(this);
                }
            }
            else
            {
                if (pDocumentoFiscal.IndicadorEmitente == EnumIndicadorEmitente.EmissaoPropria)
                {
                    // The loaded NF-e is cast directly to ClsNFeInk, so a result of another type
                    // throws InvalidCastException. The grid handler then reports that error to the
                    // user.
                    var frm = new FrmNFeInk((ClsNFeInk)ClsNFeFull.Get(null, pDocumentoFiscal.Id), false);
                    if (MdiParent != null)
                    {
                        frm.MdiParent = MdiParent;
                        frm.Show();
                    }
                    else
                    {
                        frm.ShowDialog(this);
                    }
                }
                else
                {
                    var frm = new FrmNotaEntrada(ClsNotaEntradaFull.Get(pDocumentoFiscal.Id), false);
                    if (MdiParent != null)
                    {
                        frm.MdiParent = MdiParent;
                        frm.Show();
                    }
                    else
                    {
                        frm.ShowDialog(this);
                    }
                }
            }
        }
        #endregion
        //--------------------------------------------------

        //EVENTOS -----------------------------------------

        #region EVENTOS

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Ctrl+F goes through PerformClick, so it takes exactly the same path as clicking the
            // filter button. The base handler still runs afterwards.
            if (e.Control && e.KeyCode == Keys.F)
            {
                btnFiltrar.PerformClick();
            }
            base.OnKeyDown(e);
        }

        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            try
            {
                // The array order must match the casts in Filtrar. This catch only sees failures
                // while building the arguments or starting execution, such as a null combo
                // selection. Errors inside Filtrar go through its error callback instead.
                ClsAndamentoThread.GetInstancia().Executar(Filtrar,
                                        new object[3]
                                        {
                                            uscPeriodo.Periodo_User,
                                            rdbPeriodoEmissao.Checked,
                                            ((EnumTipoDocumento)cmbTipoDocumento.SelectedValue)
                                        });
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
        }

        /// <summary>
        /// Opens the selected exit document. Current is null when no row is selected, and then
        /// nothing happens. Errors such as a missing sale for a coupon are shown as a warning, and
        /// the cursor is restored afterwards in every case.
        /// </summary>
        private void dtgSaidas_UpdateItem_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (bdsSaidas.Current != null)
            {
                try
                {
                    var documentoFiscal = (ClsDocumentoFiscal)bdsSaidas.Current;
                    ShowDocumentoFiscal(documentoFiscal);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Same as the exits handler, but reads the selected row from bdsEntradas.
        /// </summary>
        private void dtgEntradas_UpdateItem_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (bdsEntradas.Current != null)
            {
                try
                {
                    var documentoFiscal = (ClsDocumentoFiscal)bdsEntradas.Current;
                    ShowDocumentoFiscal(documentoFiscal);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Disposes the designer component container, when there is one, before the base form
        /// releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        //--------------------------------------------------
    }
}
