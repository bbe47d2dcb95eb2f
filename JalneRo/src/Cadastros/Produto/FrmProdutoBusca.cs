/*
 * Product search form built on FrmModeloBusca. It loads product rows from the shared ClsDados
 * cache on a worker thread and binds them, through a DataView, to bdsProdutos and the dtgItens
 * grid, with the grid updates marshalled back to the UI thread. FiltrarDefault lets a caller put a
 * value in the free-text box and run the live filter at once, and it shows a not-found window when
 * nothing matches. _produtos keeps the last loaded rows so they can be rebound later. Static flags
 * guard filter re-entry across every instance of the form. _produtosSelecionados holds the checked
 * products, and the grid's select check boxes are redrawn from it.
 */
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Administrativo.Usuario.Perfil;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Marca;
using JalneRo.Cadastros.Produto.GrupoSubGrupo;
using JalneRo.Cadastros.Produto.Multiloja.ConsultaEstoqueLojas;
using JalneRo.Padroes;
using JalneRo.Relatorios.Comercial.Venda.VendaPorProduto;
using JalneRo.StateManagement;
using FenvoVex.Componentes;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace JalneRo.Cadastros.Produto
{
    public partial class FrmProdutoBusca : FrmModeloBusca
    {
        #region Atributos
        /// <summary>
        /// Designer-exposed default filter option. LimparFiltros writes it back into cmbOpcaoFiltro
        /// each time the filters are cleared.
        /// </summary>
        [DisplayName("[OpcaoFiltroPadrao]")]
        [Description("A opção padrão de busca")]
        [DefaultValue(typeof(OpcaoFiltroProduto), nameof(OpcaoFiltroProduto.ComTodosOsFiltros))]
        public OpcaoFiltroProduto OpcaoFiltroPadrao
        {
            get => _opcaoFiltroPadrao;
            set => _opcaoFiltroPadrao = value;
        }

        /// <summary>
        /// Backed by _mostrarPrecoCondicional. Its initializer matches the DefaultValue attribute,
        /// which only informs the designer and does not set the value itself.
        /// </summary>
        [DisplayName("[MostrarPrecoCondicional]")]
        [Description("A opção padrão para exibir ou não as colunas referentes ao preço condicional")]
        [DefaultValue(true)]
        public bool MostrarPrecoCondicional
        {
            get => _mostrarPrecoCondicional;
            set => _mostrarPrecoCondicional = value;
        }

        /// <summary>
        /// Read when rows are built, by CarregarDataTable and NewRow, so a change only shows up
        /// after the next load or row replacement.
        /// </summary>
        [DisplayName("[MostrarPrevisaoRecebimento]")]
        [Description("Habilitar para exibir a coluna referente a próxima previsão de recebimento dos produtos.")]
        [DefaultValue(false)]
        public bool MostrarPrevisaoRecebimento { get; set; } = false;

        /// <summary>
        /// Like the two properties below, the real default comes from the auto-property
        /// initializer; the DefaultValue attribute only tells the designer which value not to
        /// serialize.
        /// </summary>
        [DisplayName("[BloquearRetornoProdutoTipoKit]")]
        [Description("Habilitar para que a busca não possa retornar protudos do tipo Kit. " +
            "Neste caso a busca irá disparar erro caso o usuário tenha selecionado produtos deste tipo.")]
        [DefaultValue(true)]
        public bool BloquearRetornoProdutoTipoKit { get; set; } = true;

        [DisplayName("[BloquearRetornoProdutoTipoMultisabores]")]
        [Description("Habilitar para que a busca não possa retornar protudos do tipo Multisabores. " +
            "Neste caso a busca irá disparar erro caso o usuário tenha selecionado produtos deste tipo.")]
        [DefaultValue(true)]
        public bool BloquearRetornoProdutoTipoMultisabores { get; set; } = true;

        [DisplayName("[BloquearRetornoProdutoTipoCombo]")]
        [Description("Habilitar para que a busca não possa retornar protudos do tipo Combo. " +
            "Neste caso a busca irá disparar erro caso o usuário tenha selecionado produtos deste tipo.")]
        [DefaultValue(true)]
        public bool BloquearRetornoProdutoTipoCombo { get; set; } = true;
        #endregion

        #region Construtor

        public FrmProdutoBusca()
        {
            // Must run first: every control touched below is created here.
            InitializeComponent();

            // Starts the grid sorted by description. CarregarProdutos falls back to this same
            // column when the grid has no sorted column.
            dtgItens.Sort(descricaoDataGridViewTextBoxColumn, ListSortDirection.Ascending);
            bdsProdutos.SetUsarSortPadrao(false);

            cmbOpcaoFiltro.CarregarEnum(typeof(OpcaoFiltroProduto));

            _atualizarProdutos = new EventHandler(FrmProdutoBusca_ProdutosAtualizados);

            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            {
                // Loading runs on a worker thread, so the constructor returns right away. The
                // progress panel stays visible until CarregarProdutos hides it from the UI thread.
                CarregarProdutosAsync();
                pncProgresso.Visible = true;

                // In any state other than StandAlone, the form subscribes to cache updates and
                // shows the store-stock menu item only when the company has active stores.
                if(!(ClsStateManager.GetInstancia().State == EnumState.StandAlone))
                {
                    ClsDados.GetInstancia().ProdutosAtualizados += _atualizarProdutos;

                    tsmConsultarEstoqueLojas.Enabled = ClsDadosEmpresa.GetInstancia().PossuiLojasAtivas;
                    tsmConsultarEstoqueLojas.Visible = ClsDadosEmpresa.GetInstancia().PossuiLojasAtivas;
                }

                if (ClsConfig.Usuario != null)
                {
                    // The new-product button needs an unexpired licence and either the
                    // Administrador or the Padrao profile. The non-short-circuit | evaluates both
                    // comparisons, with the same result as ||.
                    btnNovoProduto.Visible = !ClsDados.GetInstancia().LicencaExpirada && (ClsConfig.Usuario.Perfil == EnumPerfilUsuario.Administrador | ClsConfig.Usuario.Perfil == EnumPerfilUsuario.Padrao);
                }

                // Only administrators may change the visibility of the three cost columns.
                PrecoCusto.UsuarioPodeAlterarVisible = ClsConfig.Usuario.IsPerfilAdministrador;
                OutrosCustosReais.UsuarioPodeAlterarVisible = ClsConfig.Usuario.IsPerfilAdministrador;
                CustoTotal.UsuarioPodeAlterarVisible = ClsConfig.Usuario.IsPerfilAdministrador;
            }

            cmbOpcaoTributacao.CarregarEnum(typeof(EnumTipoTributacaoProdutoFiltro));
            // Selects the fifth entry of the tax-type combo. This depends on the order in which
            // CarregarEnum adds the enum items.
            cmbOpcaoTributacao.SelectedItem = cmbOpcaoTributacao.Items[4];

            dtgItens.ChkSelectAll.CheckedChanged += dtgItens_ChkSelectAll_CheckedChanged;

            // Debounce timer for typed filters. Each tick goes to _timerFiltro_Tick 300 ms after
            // the timer is started.
            _timerFiltro = new System.Windows.Forms.Timer();
            _timerFiltro.Tick += _timerFiltro_Tick;
            _timerFiltro.Interval = 300;

            dtgItens.Focus();

            //hook for when the row counter changes
            gbxResultadosBusca.TextChanged += GbxResultadosBusca_TextChanged;
        }
        #endregion

        #region Eventos

        #region Eventos personalizados

        public event EventLojaSelecionada LojaSelecionada
        {
            // Custom accessors: the first handler is assigned directly and later ones are
            // combined. Removal is skipped while nothing is subscribed.
            add { if (_lojaSelecionada == null) _lojaSelecionada = value; else _lojaSelecionada += value; }
            remove { if (_lojaSelecionada != null) _lojaSelecionada -= value; }
        }

        public event CancelEventHandler BeforeBtnInAlt_Click
        {
            // Same add/remove pattern as LojaSelecionada, backed by _beforeBtnInAlt_Click.
            add { if (_beforeBtnInAlt_Click == null) _beforeBtnInAlt_Click = value; else _beforeBtnInAlt_Click += value; }
            remove { if (_beforeBtnInAlt_Click != null) _beforeBtnInAlt_Click -= value; }
        }

        #endregion

        #endregion

        #region Variáveis fixas

        private const string PREVISAO_RECEBIMENTO_DEFAULT = "Sem previsão";

        #endregion

        /// <summary>
        /// Real se o filtro padrão está em andamento, utilizado para previnir múltiplas execuções do filtro.
        /// </summary>
        private static bool _filtrandoDefault;

        /// <summary>
        /// Rows from the most recent CarregarProdutos call. AtualizarProdutos rebinds them without
        /// going back to the cache.
        /// </summary>
        private DataRow[] _produtos;
        private bool suppressEnter = false;
        private ClsProduto _produtoSelecionado;

        /// <summary>
        /// EventHandler para atualizar a lista de produtos quando houver alterações.
        /// </summary>
        private EventHandler _atualizarProdutos;

        /// <summary>
        /// Backing delegate for the BeforeBtnInAlt_Click event.
        /// </summary>
        private CancelEventHandler _beforeBtnInAlt_Click;

        /// <summary>
        /// Initial value matches the DefaultValue attribute of OpcaoFiltroPadrao.
        /// </summary>
        private OpcaoFiltroProduto _opcaoFiltroPadrao = OpcaoFiltroProduto.ComTodosOsFiltros;
        /// <summary>
        /// Armazena uma lista de todos os Produtos que foram selecionados. Itens são inseridos ou removidos sempre que 
        /// o usuário um item na linha em campo de código de barras do dtgItens.
        /// </summary>
        private List<ClsProduto> _produtosSelecionados = new List<ClsProduto>();

        /// <summary>
        /// Produto que vai ser inserido/atualizado no tbcProdutos
        /// </summary>
        public ClsProdutoFull novoProduto;
        /// <summary>
        /// Set to true at the end of every CarregarProdutos call that receives a non-null array.
        /// </summary>
        private bool _produtosAtualizados = false;
        private bool _reabrirBusca = true;
        /// <summary>
        /// Backing delegate for the LojaSelecionada event accessors.
        /// </summary>
        private JalneRo.Cadastros.Produto.Multiloja.ConsultaEstoqueLojas.EventLojaSelecionada _lojaSelecionada;
        private FrmConsultaEstoqueLojas _frmConsultarEstoqueLojas;
        /// <summary>
        /// Set to true by FiltrarDefault just before the free-text box is filled. It is checked
        /// after that assignment, so it decides whether the live filter runs there.
        /// </summary>
        private bool _buscarNoFiltrarDefault = false;
        private bool _mostrarPrecoCondicional = true;

        /// <summary>
        /// Real se uma busca com filtro live (KeyUp) está em andamento, utilizado para previnir múltiplas execuções do filtro.
        /// </summary>
        private static bool _buscandoComFiltroLive;
        /// <summary>
        /// Holds only the most recently started load thread; each CarregarProdutosAsync call
        /// replaces it.
        /// </summary>
        private Thread _threadCarregarProdutos;
        private System.Windows.Forms.Timer _timerFiltro;
        private string _filtro;

        #region Componentes

        private IContainer components = null;
        private DataGridViewBusca dtgItens;
        private TextBoxDefault txtCodigo;
        private TextBoxDefault txtDescricao;
        private LabelDefault labelDefault2;
        private LabelDefault labelDefault1;
        private CheckBoxDefault chkVerInativos;
        private ComboBoxDefault cmbOpcaoFiltro;
        private ToolTipDefault ttpProdutoBusca;
        public TextBoxDefault txtDescricaoLivre;
        public BindingSourceDefault bdsProdutos;
        private BindingSourceDefault bdsProdutoGrupo;
        private ContextMenuStripDefault cmsProdutos;
        private ToolStripMenuItemDefault tsmConsultarEstoqueLojas;
        private TextBoxDefault txtCodBarras;
        private LabelDefault labelDefault3;
        private LabelDefault labelDefault6;
        private LabelDefault labelDefault5;
        private FolderBrowserDialog folderBrowserDialog;
        private CheckBoxDefault chkFiltrarSomenteDeBalanca;
        private ToolStripMenuItemDefault tsmAtualizaProduto;
        private ToolStripSeparatorDefault toolStripSeparatorDefault1;
        private ButtonDefault btnNovoProduto;
        private LabelDefault labelDefault7;
        private UserControlBusca uscBuscaFornecedor;
        private FrmFornecedorBusca frmFornecedorBusca;
        private BindingSourceDefault bdsFornecedor;
        private ToolStripMenuItemDefault tsmVisualizar;
        private CheckBoxDefault chkMarcador;
        private TextBoxDefault txtAliquotaEfetiva;
        private TextBoxDefault txtAliquota;
        private LabelDefault labelDefault8;
        private LabelDefault labelDefault9;
        private CheckBoxDefault chkSemNCM;
        private LabelDefault labelDefault10;
        private TextBoxDefault txtNCM;
        private UserControlBusca uscBuscaMarca;
        private LabelDefault labelDefault11;
        private BindingSourceDefault bdsMarca;
        private FrmMarcaBusca frmMarcaBusca;
        private CheckBoxDefault chkSemCEST;
        private ComboBoxDefault cmbOpcaoTributacao;
        private LabelDefault labelDefault12;
        private GroupBoxDefault groupBoxDefault1;
        private GroupBoxDefault groupBoxDefault2;
        private ToolStripMenuItemDefault tsmUltimasCompras;
        private CheckBoxDefault chkRecebidoConsignacao;
        private LinkLabelDefault lnkQtdProdutosSelecionados;
        private ToolStripMenuItemDefault tsmAbrirDescontoCondicionalAtual;
        private ToolStripMenuItemDefault tsmVisualizarFotoProduto;
        private ToolStripSeparatorDefault toolStripSeparatorDefault3;
        private ToolStripSeparatorDefault toolStripSeparatorDefault2;
        private PanelDefault pncProgresso;
        private LabelDefault lblProgresso;
        private TextBoxDefault txtAplicacao;
        private LabelDefault labelDefault4;
        private UscSubgrupo uscSubgrupo;
        private UscGrupo uscGrupo;
        private CheckBoxDefault chkEstoqueMinimo;
        private ToolStripMenuItemDefault tsmAlterarProduto;
        private DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect1;
        private DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect2;
        private DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect3;
        private CheckBoxDefault chkEstoqueNegativo;
        private DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect4;
        private DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect5;
        private DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect6;
        private DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect7;
        private DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect8;
        private DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect9;
        private DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect10;
        private DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect11;
        private ComboBoxDefault cmbOpcaoPlataformaVendas;
        private LabelDefault lblPlataformaVendas;
        private DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect12;
        private DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect13;
        private DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect14;
        private DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect15;
        private DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect16;
        private DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect17;
        private DataGridViewTextBoxColumnDefault codigoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault CodBarrasConcatenado;
        private DataGridViewTextBoxColumnDefault descricaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault DescricaoUnidade;
        private DataGridViewTextBoxColumnDefault TipoProdutoComposicaoDisplay;
        private DataGridViewTextBoxColumnDefault MarcaDescricao;
        private DataGridViewTextBoxColumnDefault QtdEstoque;
        private DataGridViewTextBoxColumnDefault QtdEstoqueMinimo;
        private DataGridViewTextBoxColumnDefault PrecoCusto;
        private DataGridViewTextBoxColumnDefault OutrosCustosReais;
        private DataGridViewTextBoxColumnDefault CustoTotal;
        private DataGridViewTextBoxColumnDefault PrecoVenda;
        private DataGridViewTextBoxColumnDefault PrecoCondicionalDisplay;
        private DataGridViewTextBoxColumnDefault percDescontoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault ProximoRecebimento;

        #endregion

        #region Métodos

        /// <summary>
        /// Método que implementa o filtro padrão de busca, nesse caso, o filtro de produto.
        /// Nesse método seta o texto no textbox e realiza uma busca com o filtro KeyUp.
        /// **Efetua uma compatibilidade com o antigo modo de busca padrão, pois no novo modo de busca terá inicio
        /// com a descrição do produto. No caso antigo, busca começava pelo código (a partir do momento que o dtgPrincipal.RowEnter
        /// foi alterado para ditio_RowEnter(busca por texto)).** 
        /// </summary>
        /// <param name="pValor">Valor do filtro passado para realizar a busca por código.</param>
        public override void FiltrarDefault(string pValor)
        {
            // Because the flag is static, a default search already running in any instance makes
            // this call log an entry and return without filtering.
            if(_filtrandoDefault)
            {
                ClsErrosLog.RegistrarErro("Busca padrão ignorada.", "FrmProdutoBusca.FiltrarDefault");
                return;
            }

            try
            {
                _filtrandoDefault = true;

                // Clears the earlier criteria first, so the search uses only pValor plus the
                // default filter option.
                LimparFiltros();

                _buscarNoFiltrarDefault = true;

                // The value goes into the free-text box, so the search starts from the description
                // and not from the code.
                txtDescricaoLivre.Text = pValor;

                // Stops the debounce timer, so any pending tick does not run a second filter after
                // the direct call below.
                _timerFiltro.Stop();

                // The flag is read after the text assignment above, so any handler run by that
                // assignment could have changed it before this check.
                if (_buscarNoFiltrarDefault)
				{
                    BuscarComFiltroLive();
                }

                // An empty binding source after the synchronous filter means nothing matched
                // pValor.
                if (bdsProdutos.Count == 0)
                {
		            var msg = "Nenhum produto encontrado.\nValor filtrado: " + pValor;

					// The miss is written to the error log only when the application runs in the
					// EmRede state.
					if (ClsStateManager.GetInstancia().State == EnumState.EmRede)
					{
						ClsErrosLog.RegistrarErro(msg, "FrmProdutoBusca.FiltrarDefault");
					}

                    // When the owner is the negotiation form, its product search box is cleared
                    // and focused, so the user can type a new value there.
                    if (FrmOwner != null && FrmOwner.GetType() == typeof(Comercial.Negociacao.FrmNegociacao))
                    {
                        ((JalneRo.Comercial.Negociacao.FrmNegociacao)FrmOwner).uscBuscaProduto.txtBusca.Clear();
                        ((JalneRo.Comercial.Negociacao.FrmNegociacao)FrmOwner).uscBuscaProduto.Focus();
                    }
					
		            FrmProdutoNaoEncontrado.Show(msg);
	            }
            }
            catch (Exception ex)
            {
	            // The exception is logged and then rethrown unchanged; the finally block still
	            // clears the guard.
	            ClsErrosLog.RegistrarErro(ex.Message, "FrmProdutoBusca.FiltrarDefault");
	            throw;
            }
            finally
			{
                // Always reset, even after an exception, so later default searches are not blocked
                // for good.
                _filtrandoDefault = false;
			}
        }
        /// <summary>
        /// Resets only the free-text, code, description and barcode boxes, the inactive and
        /// minimum-stock check boxes, and the filter option. Other criteria, such as supplier,
        /// brand or group, keep their values.
        /// </summary>
        public void LimparFiltros()
        {
            txtDescricaoLivre.Clear();
            txtCodigo.Clear();
            txtDescricao.Clear();
            chkVerInativos.Checked = false;
            chkEstoqueMinimo.Checked = false;
            txtCodBarras.Clear();
            cmbOpcaoFiltro.SelectedValue = (object)_opcaoFiltroPadrao;
        }

        /// <summary>
        /// Replaces the row at the given position with a freshly built row for produtoNew, then
        /// moves the cursor to that same position.
        /// </summary>
        private void SubstituirProduto(ClsProduto produtoNew, int index)
        {
            DataView dataView = (DataView)bdsProdutos.DataSource;
            // NewRow builds the row on the view's own table with the current forecast setting, so
            // its columns match the rows already loaded.
            DataRow rowProduto = NewRow(dataView.Table, produtoNew, MostrarPrevisaoRecebimento);

            // The old row is deleted through the view, then the new one is inserted into the
            // underlying table at the same index.
            dataView.Delete(index);
            dataView.Table.Rows.InsertAt(rowProduto, index);

            bdsProdutos.Position = index;
        }

        /// <summary>
        /// Linear scan comparing each row's code column, read through the grid column's
        /// DataPropertyName, with pProduto.Codigo. With three rows and a match in the third, it
        /// returns 2. It returns -1 when no row matches or the list is empty.
        /// </summary>
        private int FindIndexProduto(ClsProduto pProduto)
        {
            for (int i = 0; i < bdsProdutos.Count; i++)
            {
                if ((string)((DataRowView)bdsProdutos[i])[codigoDataGridViewTextBoxColumn.DataPropertyName] == pProduto.Codigo)
                {
                    return i;
                }
            }
            return -1;
        }

        public ClsProduto GetProdutoCurrent()
        {
            // Every row carries its ClsProduto object in the "Produto" column. This returns that
            // object for the current row, or null when there is no current row.
            if (bdsProdutos.Current != null) return (ClsProduto)((DataRowView)bdsProdutos.Current).Row["Produto"]; else return null;
        }

        public override void RemoveUltimoSelecionado()
        {
        }

        public override void SubstituiUltimoSelecionado(object pNovoObjeto)
        {
        }

        /// <summary>
        /// Rebinds the last loaded array, keeping the grid's present sort through the reorder
        /// overload.
        /// </summary>
        private void AtualizarProdutos()
        {
            CarregarProdutos(_produtos);
        }

        public void AtualizarProdutosAsync()
        {
            // Returns without doing anything once the form is disposed or disposing, so no new
            // load thread starts for a closed form.
            if (IsDisposed || Disposing) return;
            CarregarProdutosAsync();
        }

        private void CarregarProdutosAsync()
        {
            _threadCarregarProdutos = new Thread((ThreadStart)(() =>
            {
                try
                {
                    // Short delay before reading the cache on the worker thread.
                    Thread.Sleep(250);
                    // Takes the cache rows whose Inativo value matches the inactive check box and
                    // orders them by product description. pReordenar is false because the rows
                    // arrive already ordered.
                    this.CarregarProdutos(ClsDados.GetInstancia().Produtos.Select("Inativo = " + this.chkVerInativos.Checked.ToString()).OrderBy<DataRow, string>(it => ((ClsProduto)it["Produto"]).Descricao).ToArray<DataRow>(), false);
                }
                catch (ThreadAbortException)
				{
					if (Debugger.IsAttached)
					{
                        // Ignora exceção quando a thread é abortada ao fechar o formulário durante debug.
                    }
				}
                catch (Exception ex)
                {
                    // Other failures are logged and shown as a warning; they do not propagate out
                    // of the worker thread.
                    ClsErrosLog.RegistrarErro(ex.Message, "FrmProdutoBusca.CarregarProdutosAsync");
                    FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Warning, EnumMensagemDefaultButton.OK, false, null, new int?(), null, new int?(), null, null);
                }
            }));
            _threadCarregarProdutos.Start();
        }

        public void CarregarProdutos(DataRow[] pProdutos)
        {
            // Convenience overload that re-applies the grid's current sort after binding.
            CarregarProdutos(pProdutos, true);
        }

        public void CarregarProdutos(DataRow[] pProdutos, bool pReordenar)
        {
            // A null array leaves the grid, _produtos and the updated flag unchanged.
            if (pProdutos == null) return;
            // The DataView and the conditional-discount check are built on the calling thread,
            // possibly the worker. Only the binding work inside the action touches controls.
            var dvProdutos = new DataView(CarregarDataTable(pProdutos, MostrarPrevisaoRecebimento));

            var existemProdutosComDescontoCondicional = ClsProduto.Get(true).Exists(it => it.TemDescontoCondicional);

            Action action = () =>
            {
                // Captures the current sort column, order and scroll position before rebinding,
                // because changing the data source resets them.
                var sortedColumn = dtgItens.SortedColumn ?? descricaoDataGridViewTextBoxColumn;
                var sortOrder = dtgItens.SortOrder;

                var firstDisplayedScrollingRowIndex = dtgItens.FirstDisplayedScrollingRowIndex;

                bdsProdutos.DataSource = dvProdutos;
                _produtos = pProdutos;

                if (pReordenar)
                    dtgItens.Sort(sortedColumn, sortOrder == SortOrder.Descending ? ListSortDirection.Descending : ListSortDirection.Ascending);

                // The conditional-price column is shown only when at least one product returned by
                // ClsProduto.Get(true) has a conditional discount.
                dtgItens.Columns[PrecoCondicionalDisplay.Name].Visible = existemProdutosComDescontoCondicional;

                // Scroll is restored only when the old first visible row still exists. For
                // example, a previous index of 120 is dropped when only 50 rows are loaded now.
                if (firstDisplayedScrollingRowIndex >= 0 && firstDisplayedScrollingRowIndex < dtgItens.Rows.Count)
                    dtgItens.FirstDisplayedScrollingRowIndex = firstDisplayedScrollingRowIndex;

                pncProgresso.Visible = false;

                // Refreshes the results group-box title with the new count. This changes its text,
                // which also fires the TextChanged hook set in the constructor.
                gbxResultadosBusca.AtualizarTituloComQuantidade(CountResults);
            };

            // Invoke runs the action on the UI thread and blocks until it finishes. So by the time
            // the flag below is set, the grid already shows the new rows.
            if (dtgItens.InvokeRequired)
                dtgItens.Invoke(action);
            else
                action();

            _produtosAtualizados = true;
        }

        /// <summary>
        /// Redraws every row's select check box from _produtosSelecionados. Each row's index is
        /// used to reach its product in bdsProdutos.List.
        /// </summary>
        private void AtualizarProdutosSelecionadosGrid(DataGridViewBusca pDtgItens)
        {
            for (int index = 0; index < pDtgItens.Rows.Count; index++)
            {
                // BinarySearch gives reliable results only if _produtosSelecionados is kept sorted
                // with ClsProdutoComparer. A non-negative result means the product is in the list,
                // so the box is checked.
                int indexOf = _produtosSelecionados.BinarySearch((ClsProduto)((DataRowView)bdsProdutos.List[pDtgItens.Rows[index].Index]).Row["Produto"], new JalneRo.Padroes.Comparers.ClsProdutoComparer());
                ((DataGridViewCheckBoxCell)pDtgItens.Rows[index].Cells[pDtgItens.GetColunaSelect().Index]).Value = indexOf >= 0;
            }
        }

        private void AtualizalnkProdutosSelecionados()
        {
            // For 3 selections the text is "3 marcado(s) (desmarcar)", which is 24 characters
            // long.
            string lbl = string.Format("{0} marcado(s) (desmarcar)", _produtosSelecionados.Count);
            // The link starts 10 characters from the end and spans 9, covering only "desmarcar"
            // inside the parentheses. For the 24-character text that is a start of 14 and a length
            // of 9.
            lnkQtdProdutosSelecionados.LinkArea = new LinkArea(lbl.Length - 10, 9);
            lnkQtdProdutosSelecionados.Text = lbl;
            // The label is hidden while nothing is selected.
            lnkQtdProdutosSelecionados.Visible = _produtosSelecionados.Count > 0;
        }
		#endregion
	}
}
