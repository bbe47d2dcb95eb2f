/*
 * Edits the links between products and suppliers. The user fixes either one product or one
 * supplier, and the grid lists that side's links with supplier code, barcode, supplier unit and
 * quantity. A radio button picks which side is fixed, and ExibirProdutoOuFornecedor shows the
 * matching search panel and sets the search form that Ctrl+F opens. CarregarProdutoOuFornecedor
 * fills the grid and copies it into _itensOld. btnInAlt_Click writes the differences between that
 * copy and the grid in one transaction, then copies the grid again. Searches and Ctrl+F first pass
 * through uscBusca_Buscando_User, which offers to save pending edits.
 */
using JalneRo.Administrativo;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Produto;
using JalneRo.Padroes;
using Npgsql;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Componentes.Behaviors.FormatarColuna;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FrmModeloSimple = JalneRo.Padroes.FrmModeloSimple;
using ClsStatica = JalneRo.Padroes.ClsStatica;
using Usuario = JalneRo.Administrativo.Usuario;

namespace JalneRo.Cadastros.ProdutoFornecedor
{
    /// <summary>
    /// The fixed product or supplier is held in bdsProduto or bdsFornecedor. Most handlers check
    /// which of the two has a current item to decide which side to ask for or which column to show.
    /// </summary>
    public class FrmProdutoFornecedor : FrmModeloSimple
    {
        /// <summary>
        /// Clones of the rows as last loaded or saved. btnInAlt_Click compares it with the grid
        /// list to find inserts, updates and deletes, so it must be rebuilt after every load and
        /// every successful save.
        /// </summary>
        private List<ClsProdutoFornecedor> _itensOld;
        private GroupBoxDefault gbxFiltro;
        /// <summary>
        /// Grid rows. Its DataSource is the List&lt;ClsProdutoFornecedor&gt; that the save code
        /// casts and passes to the sync.
        /// </summary>
        private BindingSourceDefault bdsProdutosFornecedores;
        /// <summary>
        /// CarregarProdutoOuFornecedor clears both of these and fills one, so after a load at most
        /// one has a current item.
        /// </summary>
        private BindingSourceDefault bdsProduto;
        private BindingSourceDefault bdsFornecedor;
        private RadioButtonDefault rdbProduto;
        private RadioButtonDefault rdbFornecedor;
        private PanelDefault pnlFornecedor;
        private PanelDefault pnlProduto;
        private UserControlBusca uscBuscaFornecedor;
        /// <summary>
        /// Filter search form for suppliers. Confirming in it reloads the grid through
        /// frmFornecedorBusca_btnInAltClick_user.
        /// </summary>
        private FrmFornecedorBusca frmFornecedorBusca;
        private FrmProdutoBusca frmProdutoBusca;
        private UserControlBusca uscBuscaProduto;
        private TextBoxDefault txtUn;
        private LabelDefault labelDefault1;
        private DataGridViewChange dtgProdutosFornecedores;
        private UserControlInAltDel uscInAltDelProdutosFornecedores;
        private DataGridViewTextBoxColumnDefault descricaoProdutoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault unidadeProdutoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault nomeFornecedorDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault codigoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault CodBarras;
        private DataGridViewTextBoxColumnDefault unidadeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault qtdProdutoDataGridViewTextBoxColumn;
        /// <summary>
        /// Separate search instances used only to pick the other side of a new row, so that picking
        /// there adds a row instead of reloading the grid as the filter search forms do.
        /// </summary>
        private FrmProdutoBusca _frmProdutoBuscaInserir = new FrmProdutoBusca();
        private FrmFornecedorBusca _frmFornecedorBuscaInserir = new FrmFornecedorBusca();
        /// <summary>
        /// Set only by the constructor that takes a ready list, and read once in OnShown.
        /// </summary>
        private bool _iniciarFocoQtdGrid;
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because ExibirProdutoOuFornecedor reads rdbProduto,
        /// which the designer creates checked. The form therefore starts on the product panel with
        /// frmProdutoBusca as the Ctrl+F search.
        /// </summary>
        public FrmProdutoFornecedor(Eoperacao pOperacao) : base(pOperacao, Usuario.EnumModulo.cadastro_produto_produtos_de_fornecedor)
        {
            InitializeComponent();

            ExibirProdutoOuFornecedor();

            // Picking from these forms calls InserirItem with the chosen item and the side already
            // loaded.
            _frmProdutoBuscaInserir.btnConfirmarClick_User += _frmProdutoBuscaInserir_btnConfirmarClick_User;
            _frmFornecedorBuscaInserir.btnConfirmarClick_User += _frmFornecedorBuscaInserir_btnConfirmarClick_User;

            // (006 build) No base form here exposes a movingBindingSourceBusca_User event, so the
            // handler below is left unsubscribed; uscBusca_Buscando_User still guards searches.
            // movingBindingSourceBusca_User += FrmProdutoFornecedor_movingBindingSourceBusca_User;
        }

        /// <summary>
        /// The parameterless constructor opens in Alterar mode.
        /// </summary>
        public FrmProdutoFornecedor() : this(Eoperacao.Alterar)
        {
        }

        /// <summary>
        /// Opens locked to one supplier. With pAbrirComoBusca the form starts in insert mode, and a
        /// double click on a row saves.
        /// </summary>
        public FrmProdutoFornecedor(List<ClsProdutoFornecedor> pItens, ClsFornecedor pFornecedor, bool pAbrirComoBusca) : this(pAbrirComoBusca ? Eoperacao.Inserir : Eoperacao.Alterar)
        {
            // A supplier is required because the product radio button and the supplier search box
            // are disabled below.
            if (pFornecedor == null) throw new Exception("Fornecedor não informado.");

            bdsFornecedor.DataSource = pFornecedor;
            // Both radio buttons sit directly on the form, so checking this one unchecks
            // rdbProduto.
            rdbFornecedor.Checked = true;
            ExibirProdutoOuFornecedor();

            if (pItens == null)
            {
                // With no list given, the supplier's links are read from the database, and the
                // baseline and inactive state are set there.
                CarregarProdutoOuFornecedor(pFornecedor, null);
            }
            else
            {
                // Uses the list the caller passed in, not a reload from the database, so the
                // caller's unsaved rows are kept.
                _itensOld = new List<ClsProdutoFornecedor>();
                bdsProdutosFornecedores.DataSource = pItens;
                foreach (ClsProdutoFornecedor it in pItens)
                {
                    // Rows with id 0 have not been saved yet, so they stay out of the baseline and
                    // are inserted on save.
                    if (it.GetId() != 0) _itensOld.Add(it.Clone());
                }
                // Same column layout as a supplier load in CarregarProdutoOuFornecedor: the
                // supplier name is hidden because every row has the same supplier.
                nomeFornecedorDataGridViewTextBoxColumn.Visible = false;
                descricaoProdutoDataGridViewTextBoxColumn.Visible = true;
                unidadeProdutoDataGridViewTextBoxColumn.Visible = true;
                // OnShown reads this flag and puts the cursor on the quantity of the first row.
                _iniciarFocoQtdGrid = true;
            }

            // Locking the product option and the supplier box keeps the form on the supplier given
            // here.
            rdbProduto.Enabled = false;
            uscBuscaFornecedor.ReadOnly_User = true;

            if (pAbrirComoBusca)
            {
                dtgProdutosFornecedores.CellDoubleClick += dtgProdutosFornecedores_CellDoubleClick;
                // Overrides the FormPrincipal = true set in InitializeComponent, which already ran
                // through the chained constructor.
                FormPrincipal = false;
            }
        }

        /// <summary>
        /// The visible panel and FrmModeloBusca must match the radio button, because Ctrl+F opens
        /// whichever search form is set here.
        /// </summary>
        private void ExibirProdutoOuFornecedor()
        {
            // Both panels are docked Fill in gbxFiltro, so only the visible one occupies the box.
            pnlProduto.Visible = rdbProduto.Checked;
            pnlFornecedor.Visible = !rdbProduto.Checked;

            FrmModeloBusca = null;
            if (rdbProduto.Checked)
            {
                FrmModeloBusca = frmProdutoBusca;
            }
            else
            {
                FrmModeloBusca = frmFornecedorBusca;
            }
        }

        /// <summary>
        /// Nothing happens when both arguments are null. Otherwise exactly one is expected, and the
        /// supplier takes precedence.
        /// </summary>
        private void CarregarProdutoOuFornecedor(ClsFornecedor pFornecedor, ClsProduto pProduto)
        {
            // Each call site passes one argument and null for the other, so exactly one branch
            // below runs.
            if (pFornecedor != null || pProduto != null)
            {
                // All three sources are cleared first, so rows from the previous product or
                // supplier never mix with the new ones.
                bdsProduto.Clear();
                bdsFornecedor.Clear();
                bdsProdutosFornecedores.Clear();

                if (pFornecedor != null)
                {
                    bdsFornecedor.DataSource = pFornecedor;
                    nomeFornecedorDataGridViewTextBoxColumn.Visible = false;
                    descricaoProdutoDataGridViewTextBoxColumn.Visible = true;
                    unidadeProdutoDataGridViewTextBoxColumn.Visible = true;
                }
                else
                {
                    bdsProduto.DataSource = pProduto;
                    nomeFornecedorDataGridViewTextBoxColumn.Visible = true;
                    descricaoProdutoDataGridViewTextBoxColumn.Visible = false;
                    unidadeProdutoDataGridViewTextBoxColumn.Visible = false;
                }

                try
                {
                    // Only the product or supplier filter is set; the other three filters are
                    // passed as null.
                    bdsProdutosFornecedores.DataSource = ClsProdutoFornecedor.Get(pFornecedor, pProduto, null, null, null);

                    // Sorts by the column that changes between rows: product description when the
                    // supplier is fixed, supplier name when the product is fixed.
                    if (pFornecedor != null)
                        dtgProdutosFornecedores.Sort(descricaoProdutoDataGridViewTextBoxColumn, ListSortDirection.Ascending);
                    else
                        dtgProdutosFornecedores.Sort(nomeFornecedorDataGridViewTextBoxColumn, ListSortDirection.Ascending);

                    // The baseline is taken after loading, while nothing has been edited yet.
                    _itensOld = new List<ClsProdutoFornecedor>();
                    // The cast assumes Get returns a List<ClsProdutoFornecedor>. Any other type
                    // throws here and lands in the catch below.
                    foreach (ClsProdutoFornecedor it in (List<ClsProdutoFornecedor>)bdsProdutosFornecedores.DataSource)
                    {
                        _itensOld.Add(it.Clone());
                    }

                    // A fresh load counts as unchanged.
                    EstadoInativo();
                }
                catch (Exception erro)
                {
                    // On a load error the grid stays empty, since it was cleared above.
                    MessageBox.Show(erro.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
        }

        /// <summary>
        /// pProduto must not be null, since its unit is read. The callers pass the picked product
        /// or bdsProduto.Current, which dtgProdutosFornecedores_AddNewItem_User has already
        /// checked.
        /// </summary>
        private void InserirItem(ClsProduto pProduto, ClsFornecedor pFornecedor)
        {
            // A new link starts with id 0, an empty supplier code and barcode, and quantity 1. Its
            // unit defaults to the product's own unit, so one supplier unit means one product unit
            // until the user edits it.
            bdsProdutosFornecedores.Add(new ClsProdutoFornecedor(0, pProduto, pFornecedor, "", pProduto.DescricaoUnidade, 1, "", true));
        }

        protected override void OnShown(EventArgs e)
        {
            if (_iniciarFocoQtdGrid)
            {
                dtgProdutosFornecedores.Focus();
                // The guard avoids indexing row 0 of an empty grid, which would throw.
                if (dtgProdutosFornecedores.Rows.Count > 0)
                    dtgProdutosFornecedores.CurrentCell = dtgProdutosFornecedores[qtdProdutoDataGridViewTextBoxColumn.Index, 0];

                // The database load path calls EstadoInativo instead. Here the form starts in the
                // normal state, because the list came from the caller and may hold unsaved rows.
                EstadoNormal();
            }

            // The base handler runs after the focus is set.
            base.OnShown(e);
        }

        /// <summary>
        /// Other senders are dropped here, so edits outside the grid, such as the filter boxes,
        /// don't reach the base handler.
        /// </summary>
        protected override void ComponentesValueChanged_User(object sender, EventArgs e)
        {
            // Only grid changes made while a product or supplier is loaded mark the form as
            // changed, so filling or clearing the grid doesn't prompt for a save.
            if (sender == dtgProdutosFornecedores && (bdsProduto.Current != null || bdsFornecedor.Current != null))
            {
                base.ComponentesValueChanged_User(sender, e);
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.F)
            {
                // A new CancelEventArgs starts with Cancel false, so when there are no unsaved
                // changes the search opens at once.
                CancelEventArgs argBuscavel = new CancelEventArgs();
                // Ctrl+F follows the same rule as the search boxes and can be cancelled by the
                // save prompt.
                uscBusca_Buscando_User(this, argBuscavel);
                if (!argBuscavel.Cancel)
                {
                    // Owning the search form keeps it tied to this window. FrmModeloBusca is
                    // whichever form ExibirProdutoOuFornecedor chose last.
                    FrmModeloBusca.Owner = this;
                    FrmModeloBusca.Show();
                }
            }

            // Runs for every key, including Ctrl+F after the search form is shown.
            base.OnKeyDown(e);
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            // With neither side loaded there is nothing to save, and the click is ignored.
            if (bdsProduto.Current != null || bdsFornecedor.Current != null)
            {
                try
                {
                    // Rows count as duplicates only when product id, supplier id, supplier code,
                    // supplier unit and barcode all match. A product can still be linked twice to
                    // one supplier if, say, one row has unit "CX" and the other "UN".
                    var qtdProds = ((List<ClsProdutoFornecedor>)bdsProdutosFornecedores.List).GroupBy(it => new { IdProduto = it.GetProduto().GetId(), IdFornecedor = it.GetFornecedor().GetId(), it.Codigo, it.Unidade, it.CodBarras });
                    // This check runs before any database work, so a rejected list writes nothing
                    // and leaves the grid as the user left it.
                    if (qtdProds.FirstOrDefault(it => it.Count() > 1) != null) throw new Exception("Não podem existir relações entre produto e fornecedor duplicadas");

                    // The sync and the commit share one transaction, so a failure partway through
                    // leaves the database as it was before the save.
                    ClsBDPostgreSQL.GetInstancia().BeginWork();
                    // Compares the baseline snapshot with the current grid list, using
                    // ClsProdutoFornecedor.Find to pair rows, and writes the differences.
                    ClsStatica.SincronizarLista(_itensOld, (List<ClsProdutoFornecedor>)bdsProdutosFornecedores.DataSource, ClsProdutoFornecedor.Find);
                    ClsBDPostgreSQL.GetInstancia().CommitWork();

                    // The baseline is rebuilt only after a successful commit, so the next save
                    // compares against what is now stored.
                    _itensOld = new List<ClsProdutoFornecedor>();
                    // This walks the same list that was just synced, so rows inserted by the save
                    // are now part of the baseline.
                    foreach (ClsProdutoFornecedor it in (List<ClsProdutoFornecedor>)bdsProdutosFornecedores.DataSource)
                    {
                        // Clones are stored so that later grid edits don't also change the
                        // baseline.
                        _itensOld.Add(it.Clone());
                    }

                    // The current grid row is passed as sender. uscBusca_Buscando_User reads
                    // EstadoAtual after this method returns to tell whether the save went through.
                    base.btnInAlt_Click(bdsProdutosFornecedores.Current, e);
                }
                catch (Exception erro)
                {
                    // Any wait cursor set before the failure is reset before the message box.
                    Cursor.Current = Cursors.Default;

                    ClsBDPostgreSQL.GetInstancia().RollBack();

                    MessageBox.Show(erro.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Fires when the supplier search box is cleared. The baseline in _itensOld is left as it
        /// was until the next load.
        /// </summary>
        private void uscBuscaFornecedor_Limpar_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Clearing the supplier also empties the links, since they belong to it.
            if (bdsFornecedor.Current != null)
            {
                bdsFornecedor.Clear();
                bdsProdutosFornecedores.Clear();
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Does nothing when no supplier is loaded.
        /// </summary>
        private void uscBuscaFornecedor_Visualizar_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (bdsFornecedor.Current != null)
            {
                // The supplier is opened read-only, and the confirm handler is empty, so nothing
                // comes back to this screen.
                FrmFornecedor frmFornecedor = new FrmFornecedor(ClsFornecedorFull.Get((ClsFornecedor)bdsFornecedor.Current), true);
                frmFornecedor.btnConfirmarClick_User += frmVisualizarFornecedor_btnConfirmarClick_User;
                frmFornecedor.ShowDialog(this);
            }

            Cursor.Current = Cursors.Default;
        }

        private void frmVisualizarFornecedor_btnConfirmarClick_User(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// sender is the supplier confirmed in the filter search form. Loading it replaces the grid
        /// and resets the baseline.
        /// </summary>
        private void frmFornecedorBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            CarregarProdutoOuFornecedor((ClsFornecedor)sender, null);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The product-side counterpart of uscBuscaFornecedor_Limpar_User.
        /// </summary>
        private void uscBuscaProduto_Limpar_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Clearing the product also empties the links, since they belong to it.
            if (bdsProduto.Current != null)
            {
                bdsProduto.Clear();
                bdsProdutosFornecedores.Clear();
            }

            Cursor.Current = Cursors.Default;
        }

        private void uscBuscaProduto_Visualizar_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (bdsProduto.Current != null)
            {
                // Unlike FrmFornecedor, FrmProduto takes the confirm handler as a constructor
                // argument. The full product is loaded by id.
                FrmProduto frmProduto = new FrmProduto(ClsProdutoFull.Get(((ClsProduto)bdsProduto.Current).GetId()), frmVisualizarProduto_btnConfirmarClick_User);
                frmProduto.ShowDialog(this);
            }

            Cursor.Current = Cursors.Default;
        }

        private void frmVisualizarProduto_btnConfirmarClick_User(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// sender is the product confirmed in the filter search form. Loading it replaces the grid
        /// and resets the baseline.
        /// </summary>
        private void frmProdutoBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            CarregarProdutoOuFornecedor(null, (ClsProduto)sender);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// AllowUserToAddRows is false, so new rows come only through this handler. With nothing
        /// loaded it opens no form and adds nothing.
        /// </summary>
        private void dtgProdutosFornecedores_AddNewItem_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // The missing side is asked for: with a product loaded the user picks a supplier, and
            // the other way round.
            if (bdsProduto.Current != null)
            {
                _frmFornecedorBuscaInserir.ShowDialog(this);
            }
            else if (bdsFornecedor.Current != null)
            {
                _frmProdutoBuscaInserir.ShowDialog(this);
            }

            Cursor.Current = Cursors.Default;
        }

        private void _frmProdutoBuscaInserir_btnConfirmarClick_User(object sender, EventArgs e)
        {
            // The supplier comes from the loaded side, and the product from the search form that
            // raised the event.
            InserirItem((ClsProduto)sender, (ClsFornecedor)bdsFornecedor.Current);
            // The new row is appended last, so the cursor jumps to its supplier code cell, which
            // is the first field to fill in.
            dtgProdutosFornecedores.CurrentCell = dtgProdutosFornecedores[codigoDataGridViewTextBoxColumn.Index, dtgProdutosFornecedores.Rows.Count - 1];
            dtgProdutosFornecedores.Focus();
        }

        private void _frmFornecedorBuscaInserir_btnConfirmarClick_User(object sender, EventArgs e)
        {
            // The mirror of the handler above: the product comes from the loaded side and the
            // supplier from the search.
            InserirItem((ClsProduto)bdsProduto.Current, (ClsFornecedor)sender);
            dtgProdutosFornecedores.CurrentCell = dtgProdutosFornecedores[codigoDataGridViewTextBoxColumn.Index, dtgProdutosFornecedores.Rows.Count - 1];
            dtgProdutosFornecedores.Focus();
        }

        private void dtgProdutosFornecedores_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            // A null Current short-circuits and cancels without asking.
            Cursor.Current = Cursors.WaitCursor;
            // The removal is cancelled unless the user answers Yes. Cancel is the default button,
            // so pressing Enter keeps the row.
            e.Cancel = bdsProdutosFornecedores.Current == null || MessageBox.Show("Remover item?", "Atenção", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) != DialogResult.Yes;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Switching options raises CheckedChanged on both radio buttons. ExibirProdutoOuFornecedor
        /// only reads the current Checked values, so running it twice gives the same result.
        /// </summary>
        private void rdbProduto_CheckedChanged(object sender, EventArgs e)
        {
            ExibirProdutoOuFornecedor();
        }

        private void rdbFornecedor_CheckedChanged(object sender, EventArgs e)
        {
            ExibirProdutoOuFornecedor();
        }

        /// <summary>
        /// Runs before any search or record move while there are unsaved changes. Yes tries to save
        /// and cancels the move if the form is still not inactive, which means the save failed.
        /// Cancel always stays. No goes on and discards the changes.
        /// </summary>
        private void uscBusca_Buscando_User(object sender, CancelEventArgs e)
        {
            // Inativo is the state set after a load, so any other state counts as unsaved.
            if (EstadoAtual != Estados.Inativo)
            {
                switch (MessageBox.Show("Existem dados que não foram salvos.\nDeseja tentar salvar antes de continuar?", "Salvar?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3))
                {
                    case DialogResult.Yes:
                        // btnInAlt_Click catches its own errors and shows them, so a failed save
                        // returns here normally and is detected only through EstadoAtual.
                        btnInAlt_Click(sender, e);
                        e.Cancel = EstadoAtual != Estados.Inativo;
                        break;

                    case DialogResult.Cancel:
                        e.Cancel = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Moving to another record goes through the same unsaved-changes prompt as a search.
        /// </summary>
        private void FrmProdutoFornecedor_movingBindingSourceBusca_User(object sender, CancelEventArgs e)
        {
            uscBusca_Buscando_User(sender, e);
        }

        /// <summary>
        /// Subscribed only when the form opens as a search, where a double click saves the list.
        /// </summary>
        private void dtgProdutosFornecedores_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnInAlt_Click(sender, e);
        }

        /// <summary>
        /// components owns the three binding sources created in InitializeComponent, so they are
        /// disposed with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and bindings. The search boxes and the unit box bind with
        /// DataSourceUpdateMode.Never, so they only display the loaded item. AutoGenerateColumns is
        /// false, so the grid shows only the seven columns listed, each tied to a
        /// ClsProdutoFornecedor property through DataPropertyName.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            DataGridViewCellStyle estiloCabecalho = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloCelula = new DataGridViewCellStyle();
            gbxFiltro = new GroupBoxDefault();
            pnlProduto = new PanelDefault();
            labelDefault1 = new LabelDefault();
            uscBuscaProduto = new UserControlBusca();
            bdsProduto = new BindingSourceDefault(components);
            frmProdutoBusca = new FrmProdutoBusca();
            txtUn = new TextBoxDefault();
            pnlFornecedor = new PanelDefault();
            uscBuscaFornecedor = new UserControlBusca();
            bdsFornecedor = new BindingSourceDefault(components);
            frmFornecedorBusca = new FrmFornecedorBusca();
            bdsProdutosFornecedores = new BindingSourceDefault(components);
            rdbProduto = new RadioButtonDefault();
            rdbFornecedor = new RadioButtonDefault();
            dtgProdutosFornecedores = new DataGridViewChange();
            uscInAltDelProdutosFornecedores = new UserControlInAltDel();
            descricaoProdutoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumnDefault();
            unidadeProdutoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumnDefault();
            nomeFornecedorDataGridViewTextBoxColumn = new DataGridViewTextBoxColumnDefault();
            codigoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumnDefault();
            CodBarras = new DataGridViewTextBoxColumnDefault();
            unidadeDataGridViewTextBoxColumn = new DataGridViewTextBoxColumnDefault();
            qtdProdutoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumnDefault();
            gbxFiltro.SuspendLayout();
            pnlProduto.SuspendLayout();
            ((ISupportInitialize)bdsProduto).BeginInit();
            pnlFornecedor.SuspendLayout();
            ((ISupportInitialize)bdsFornecedor).BeginInit();
            ((ISupportInitialize)bdsProdutosFornecedores).BeginInit();
            ((ISupportInitialize)dtgProdutosFornecedores).BeginInit();
            SuspendLayout();
            // 
            // pnlDefault
            // 
            pnlDefault.Location = new Point(0, 378);
            pnlDefault.Size = new Size(687, 30);
            // 
            // gbxFiltro
            // 
            gbxFiltro.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            gbxFiltro.AutoState_User = true;
            gbxFiltro.Controls.Add(pnlProduto);
            gbxFiltro.Controls.Add(pnlFornecedor);
            gbxFiltro.EnabledAnteriorBusca = false;
            gbxFiltro.Location = new Point(5, 12);
            gbxFiltro.Name = "gbxFiltro";
            gbxFiltro.Size = new Size(677, 54);
            gbxFiltro.TabIndex = 2;
            gbxFiltro.TabStop = false;
            // 
            // pnlProduto
            // 
            pnlProduto.AutoState_User = true;
            pnlProduto.BackColor = Color.Transparent;
            pnlProduto.Controls.Add(labelDefault1);
            pnlProduto.Controls.Add(uscBuscaProduto);
            pnlProduto.Controls.Add(txtUn);
            pnlProduto.Dock = DockStyle.Fill;
            pnlProduto.EnabledAnteriorBusca = false;
            pnlProduto.Location = new Point(3, 16);
            pnlProduto.Name = "pnlProduto";
            pnlProduto.Size = new Size(671, 35);
            pnlProduto.TabIndex = 0;
            // 
            // labelDefault1
            // 
            labelDefault1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelDefault1.AutoSize = true;
            labelDefault1.AutoState_User = true;
            labelDefault1.BackColor = Color.Transparent;
            labelDefault1.EnabledAnteriorBusca = false;
            labelDefault1.Location = new Point(574, 7);
            labelDefault1.Name = "labelDefault1";
            labelDefault1.Size = new Size(26, 13);
            labelDefault1.TabIndex = 1;
            labelDefault1.Text = "UN:";
            // 
            // uscBuscaProduto
            // 
            uscBuscaProduto.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uscBuscaProduto.AutoState_User = true;
            uscBuscaProduto.BackColor = Color.Transparent;
            uscBuscaProduto.DataBindings.Add(new Binding("Text", bdsProduto, "CodigoEDescricao", true, DataSourceUpdateMode.Never));
            uscBuscaProduto.EnabledAnteriorBusca = false;
            uscBuscaProduto.Font_User = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            uscBuscaProduto.FrmModeloBusca = frmProdutoBusca;
            uscBuscaProduto.Location = new Point(4, 3);
            uscBuscaProduto.MostrarBotao = true;
            uscBuscaProduto.Name = "uscBuscaProduto";
            uscBuscaProduto.ReadOnly_User = false;
            uscBuscaProduto.Size = new Size(565, 22);
            uscBuscaProduto.TabIndex = 0;
            uscBuscaProduto.TipoValor_User = TextBoxDefault.TiposValor.Texto;
            uscBuscaProduto.Buscando_User += uscBusca_Buscando_User;
            uscBuscaProduto.Visualizar_User += uscBuscaProduto_Visualizar_User;
            uscBuscaProduto.Limpar_User += uscBuscaProduto_Limpar_User;
            // 
            // bdsProduto
            // 
            bdsProduto.DataSource = typeof(ClsProduto);
            bdsProduto.SupportsSorting_User = true;
            // 
            // frmProdutoBusca
            // 
            frmProdutoBusca.BackColor = Color.FromArgb(185, 209, 234);
            frmProdutoBusca.BackColor_User = Color.FromArgb(185, 209, 234);
            frmProdutoBusca.ClientSize = new Size(803, 471);
            frmProdutoBusca.FrmModeloBusca = null;
            frmProdutoBusca.FrmOwner = null;
            frmProdutoBusca.HelpKeyword_User = null;
            frmProdutoBusca.KeyPreview = true;
            frmProdutoBusca.Location = new Point(1655, 129);
            frmProdutoBusca.MinimumSize = new Size(788, 507);
            frmProdutoBusca.Name = "frmProdutoBusca";
            frmProdutoBusca.ShowIcon = false;
            frmProdutoBusca.ShowInTaskbar = false;
            frmProdutoBusca.SizeGripStyle = SizeGripStyle.Hide;
            frmProdutoBusca.StartPosition = FormStartPosition.CenterScreen;
            frmProdutoBusca.Text = "Buscar Produto";
            frmProdutoBusca.Visible = false;
            frmProdutoBusca.btnInAltClick_user += frmProdutoBusca_btnInAltClick_user;
            // 
            // txtUn
            // 
            txtUn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtUn.AutoState_User = false;
            txtUn.BackColor = SystemColors.Control;
            txtUn.DataBindings.Add(new Binding("Text", bdsProduto, "DescricaoUnidade", true, DataSourceUpdateMode.Never));
            txtUn.EnabledAnteriorBusca = false;
            txtUn.Location = new Point(606, 4);
            txtUn.Name = "txtUn";
            txtUn.ReadOnly = true;
            txtUn.Size = new Size(61, 20);
            txtUn.TabIndex = 1;
            txtUn.TabStop = false;
            txtUn.TipoValor_User = TextBoxDefault.TiposValor.Texto;
            txtUn.ValorPadrao_User = "0";
            // 
            // pnlFornecedor
            // 
            pnlFornecedor.AutoState_User = true;
            pnlFornecedor.BackColor = Color.Transparent;
            pnlFornecedor.Controls.Add(uscBuscaFornecedor);
            pnlFornecedor.Dock = DockStyle.Fill;
            pnlFornecedor.EnabledAnteriorBusca = false;
            pnlFornecedor.Location = new Point(3, 16);
            pnlFornecedor.Name = "pnlFornecedor";
            pnlFornecedor.Size = new Size(671, 35);
            pnlFornecedor.TabIndex = 0;
            // 
            // uscBuscaFornecedor
            // 
            uscBuscaFornecedor.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uscBuscaFornecedor.AutoState_User = true;
            uscBuscaFornecedor.BackColor = Color.Transparent;
            uscBuscaFornecedor.DataBindings.Add(new Binding("Text", bdsFornecedor, "RazaoSocial", true, DataSourceUpdateMode.Never));
            uscBuscaFornecedor.EnabledAnteriorBusca = false;
            uscBuscaFornecedor.Font_User = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            uscBuscaFornecedor.FrmModeloBusca = frmFornecedorBusca;
            uscBuscaFornecedor.Location = new Point(4, 3);
            uscBuscaFornecedor.MostrarBotao = true;
            uscBuscaFornecedor.Name = "uscBuscaFornecedor";
            uscBuscaFornecedor.ReadOnly_User = false;
            uscBuscaFornecedor.Size = new Size(663, 22);
            uscBuscaFornecedor.TabIndex = 0;
            uscBuscaFornecedor.TipoValor_User = TextBoxDefault.TiposValor.Texto;
            uscBuscaFornecedor.Buscando_User += uscBusca_Buscando_User;
            uscBuscaFornecedor.Visualizar_User += uscBuscaFornecedor_Visualizar_User;
            uscBuscaFornecedor.Limpar_User += uscBuscaFornecedor_Limpar_User;
            // 
            // bdsFornecedor
            // 
            bdsFornecedor.DataSource = typeof(ClsFornecedor);
            bdsFornecedor.SupportsSorting_User = true;
            // 
            // frmFornecedorBusca
            // 
            frmFornecedorBusca.AbreFiltrado_User = true;
            frmFornecedorBusca.BackColor = Color.FromArgb(185, 209, 234);
            frmFornecedorBusca.BackColor_User = Color.FromArgb(185, 209, 234);
            frmFornecedorBusca.FrmModeloBusca = null;
            frmFornecedorBusca.FrmOwner = null;
            frmFornecedorBusca.HelpKeyword_User = null;
            frmFornecedorBusca.KeyPreview = true;
            frmFornecedorBusca.Location = new Point(1755, 186);
            frmFornecedorBusca.Name = "frmFornecedorBusca";
            frmFornecedorBusca.ShowIcon = false;
            frmFornecedorBusca.ShowInTaskbar = false;
            frmFornecedorBusca.SizeGripStyle = SizeGripStyle.Hide;
            frmFornecedorBusca.StartPosition = FormStartPosition.CenterScreen;
            frmFornecedorBusca.Text = "Buscar Fornecedor";
            frmFornecedorBusca.Visible = false;
            frmFornecedorBusca.btnInAltClick_user += frmFornecedorBusca_btnInAltClick_user;
            // 
            // bdsProdutosFornecedores
            // 
            bdsProdutosFornecedores.DataSource = typeof(ClsProdutoFornecedor);
            bdsProdutosFornecedores.SupportsSorting_User = true;
            // 
            // rdbProduto
            // 
            rdbProduto.AutoSize = true;
            rdbProduto.AutoState_User = true;
            rdbProduto.BackColor = Color.Transparent;
            rdbProduto.Checked = true;
            rdbProduto.EnabledAnteriorBusca = false;
            rdbProduto.Location = new Point(16, 10);
            rdbProduto.Name = "rdbProduto";
            rdbProduto.Size = new Size(62, 17);
            rdbProduto.TabIndex = 0;
            rdbProduto.TabStop = true;
            rdbProduto.Text = "Produto";
            rdbProduto.UseVisualStyleBackColor = false;
            rdbProduto.CheckedChanged += rdbProduto_CheckedChanged;
            // 
            // rdbFornecedor
            // 
            rdbFornecedor.AutoSize = true;
            rdbFornecedor.AutoState_User = true;
            rdbFornecedor.BackColor = Color.Transparent;
            rdbFornecedor.EnabledAnteriorBusca = false;
            rdbFornecedor.Location = new Point(78, 10);
            rdbFornecedor.Name = "rdbFornecedor";
            rdbFornecedor.Size = new Size(79, 17);
            rdbFornecedor.TabIndex = 1;
            rdbFornecedor.Text = "Fornecedor";
            rdbFornecedor.UseVisualStyleBackColor = false;
            rdbFornecedor.CheckedChanged += rdbFornecedor_CheckedChanged;
            // 
            // dtgProdutosFornecedores
            // 
            dtgProdutosFornecedores.AllowUserToAddRows = false;
            dtgProdutosFornecedores.AllowUserToAlterStructOnReadOnly_User = false;
            dtgProdutosFornecedores.AllowUserToResizeRows = false;
            dtgProdutosFornecedores.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dtgProdutosFornecedores.AutoGenerateColumns = false;
            dtgProdutosFornecedores.AutoState_User = true;
            dtgProdutosFornecedores.BackgroundColor = Color.AliceBlue;
            dtgProdutosFornecedores.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            estiloCabecalho.Alignment = DataGridViewContentAlignment.MiddleLeft;
            estiloCabecalho.BackColor = SystemColors.Control;
            estiloCabecalho.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            estiloCabecalho.ForeColor = SystemColors.WindowText;
            estiloCabecalho.SelectionBackColor = SystemColors.Highlight;
            estiloCabecalho.SelectionForeColor = SystemColors.HighlightText;
            estiloCabecalho.WrapMode = DataGridViewTriState.True;
            dtgProdutosFornecedores.ColumnHeadersDefaultCellStyle = estiloCabecalho;
            dtgProdutosFornecedores.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dtgProdutosFornecedores.Columns.AddRange(new DataGridViewColumn[] {
            descricaoProdutoDataGridViewTextBoxColumn,
            unidadeProdutoDataGridViewTextBoxColumn,
            nomeFornecedorDataGridViewTextBoxColumn,
            codigoDataGridViewTextBoxColumn,
            CodBarras,
            unidadeDataGridViewTextBoxColumn,
            qtdProdutoDataGridViewTextBoxColumn});
            dtgProdutosFornecedores.CurrentBackColorNotEdit_User = Color.FromArgb(223, 225, 240);
            dtgProdutosFornecedores.DataSource = bdsProdutosFornecedores;
            estiloCelula.Alignment = DataGridViewContentAlignment.MiddleLeft;
            estiloCelula.BackColor = SystemColors.Window;
            estiloCelula.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            estiloCelula.ForeColor = SystemColors.ControlText;
            estiloCelula.SelectionBackColor = Color.FromArgb(238, 239, 247);
            estiloCelula.SelectionForeColor = Color.FromArgb(0, 0, 0);
            estiloCelula.WrapMode = DataGridViewTriState.False;
            dtgProdutosFornecedores.DefaultCellStyle = estiloCelula;
            dtgProdutosFornecedores.EnabledAnteriorBusca = false;
            dtgProdutosFornecedores.Location = new Point(5, 72);
            dtgProdutosFornecedores.Name = "dtgProdutosFornecedores";
            dtgProdutosFornecedores.RightToLeft = RightToLeft.No;
            dtgProdutosFornecedores.RowHeadersWidth = 25;
            dtgProdutosFornecedores.SelectionBackColorNotEdit_User = Color.FromArgb(238, 239, 247);
            dtgProdutosFornecedores.SelectionForeColor_User = Color.FromArgb(0, 0, 0);
            dtgProdutosFornecedores.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dtgProdutosFornecedores.Size = new Size(677, 277);
            dtgProdutosFornecedores.StandardTab = true;
            dtgProdutosFornecedores.TabIndex = 3;
            dtgProdutosFornecedores.AddNewItem_User += dtgProdutosFornecedores_AddNewItem_User;
            dtgProdutosFornecedores.RowRemoving_User += dtgProdutosFornecedores_RowRemoving_User;
            // 
            // uscInAltDelProdutosFornecedores
            // 
            uscInAltDelProdutosFornecedores.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            uscInAltDelProdutosFornecedores.AutoState_User = true;
            uscInAltDelProdutosFornecedores.BackColor = Color.Transparent;
            uscInAltDelProdutosFornecedores.EnabledAnteriorBusca = false;
            uscInAltDelProdutosFornecedores.Location = new Point(596, 350);
            uscInAltDelProdutosFornecedores.Name = "uscInAltDelProdutosFornecedores";
            uscInAltDelProdutosFornecedores.Owner_User = dtgProdutosFornecedores;
            uscInAltDelProdutosFornecedores.Size = new Size(86, 24);
            uscInAltDelProdutosFornecedores.TabIndex = 21;
            uscInAltDelProdutosFornecedores.TabStop = false;
            // 
            // descricaoProdutoDataGridViewTextBoxColumn
            // 
            descricaoProdutoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            descricaoProdutoDataGridViewTextBoxColumn.DataPropertyName = "DescricaoProduto";
            descricaoProdutoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            descricaoProdutoDataGridViewTextBoxColumn.Format_User = TiposFormatacao.Nenhum;
            descricaoProdutoDataGridViewTextBoxColumn.HeaderText = "Produto";
            descricaoProdutoDataGridViewTextBoxColumn.Name = "descricaoProdutoDataGridViewTextBoxColumn";
            descricaoProdutoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // unidadeProdutoDataGridViewTextBoxColumn
            // 
            unidadeProdutoDataGridViewTextBoxColumn.DataPropertyName = "UnidadeProduto";
            unidadeProdutoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            unidadeProdutoDataGridViewTextBoxColumn.FillWeight = 10F;
            unidadeProdutoDataGridViewTextBoxColumn.Format_User = TiposFormatacao.Nenhum;
            unidadeProdutoDataGridViewTextBoxColumn.HeaderText = "UN";
            unidadeProdutoDataGridViewTextBoxColumn.Name = "unidadeProdutoDataGridViewTextBoxColumn";
            unidadeProdutoDataGridViewTextBoxColumn.ReadOnly = true;
            unidadeProdutoDataGridViewTextBoxColumn.Width = 30;
            // 
            // nomeFornecedorDataGridViewTextBoxColumn
            // 
            nomeFornecedorDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            nomeFornecedorDataGridViewTextBoxColumn.DataPropertyName = "NomeFornecedor";
            nomeFornecedorDataGridViewTextBoxColumn.ExportarParaExcel = true;
            nomeFornecedorDataGridViewTextBoxColumn.Format_User = TiposFormatacao.Nenhum;
            nomeFornecedorDataGridViewTextBoxColumn.HeaderText = "Fornecedor";
            nomeFornecedorDataGridViewTextBoxColumn.Name = "nomeFornecedorDataGridViewTextBoxColumn";
            nomeFornecedorDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // codigoDataGridViewTextBoxColumn
            // 
            codigoDataGridViewTextBoxColumn.DataPropertyName = "Codigo";
            codigoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            codigoDataGridViewTextBoxColumn.FillWeight = 20F;
            codigoDataGridViewTextBoxColumn.Format_User = TiposFormatacao.Nenhum;
            codigoDataGridViewTextBoxColumn.HeaderText = "Código fornec.";
            codigoDataGridViewTextBoxColumn.Name = "codigoDataGridViewTextBoxColumn";
            codigoDataGridViewTextBoxColumn.ToolTipText = "Código do fornecedor";
            codigoDataGridViewTextBoxColumn.Width = 80;
            // 
            // CodBarras
            // 
            CodBarras.DataPropertyName = "CodBarras";
            CodBarras.ExportarParaExcel = true;
            CodBarras.FillWeight = 20F;
            CodBarras.Format_User = TiposFormatacao.Nenhum;
            CodBarras.HeaderText = "Código barras";
            CodBarras.Name = "CodBarras";
            CodBarras.ToolTipText = "Código de barras";
            CodBarras.Width = 80;
            // 
            // unidadeDataGridViewTextBoxColumn
            // 
            unidadeDataGridViewTextBoxColumn.DataPropertyName = "Unidade";
            unidadeDataGridViewTextBoxColumn.ExportarParaExcel = true;
            unidadeDataGridViewTextBoxColumn.FillWeight = 5F;
            unidadeDataGridViewTextBoxColumn.Format_User = TiposFormatacao.Nenhum;
            unidadeDataGridViewTextBoxColumn.HeaderText = "UN fornec.";
            unidadeDataGridViewTextBoxColumn.Name = "unidadeDataGridViewTextBoxColumn";
            unidadeDataGridViewTextBoxColumn.ToolTipText = "Unidade do fornecedor";
            unidadeDataGridViewTextBoxColumn.Width = 50;
            // 
            // qtdProdutoDataGridViewTextBoxColumn
            // 
            qtdProdutoDataGridViewTextBoxColumn.DataPropertyName = "QtdProduto";
            qtdProdutoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            qtdProdutoDataGridViewTextBoxColumn.FillWeight = 5F;
            qtdProdutoDataGridViewTextBoxColumn.Format_User = TiposFormatacao.Nenhum;
            qtdProdutoDataGridViewTextBoxColumn.HeaderText = "Qtd.";
            qtdProdutoDataGridViewTextBoxColumn.Name = "qtdProdutoDataGridViewTextBoxColumn";
            qtdProdutoDataGridViewTextBoxColumn.ToolTipText = "Quantidade de produtos para comercialização da empresa para uma unidade do fornecedor";
            qtdProdutoDataGridViewTextBoxColumn.Width = 50;
            // 
            // FrmProdutoFornecedor
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(687, 408);
            Controls.Add(rdbFornecedor);
            Controls.Add(uscInAltDelProdutosFornecedores);
            Controls.Add(dtgProdutosFornecedores);
            Controls.Add(rdbProduto);
            Controls.Add(gbxFiltro);
            FormPrincipal = true;
            MinimumSize = new Size(703, 447);
            Name = "FrmProdutoFornecedor";
            Text = "Relação de Produtos e Fornecedores";
            Controls.SetChildIndex(gbxFiltro, 0);
            Controls.SetChildIndex(rdbProduto, 0);
            Controls.SetChildIndex(dtgProdutosFornecedores, 0);
            Controls.SetChildIndex(uscInAltDelProdutosFornecedores, 0);
            Controls.SetChildIndex(rdbFornecedor, 0);
            Controls.SetChildIndex(pnlDefault, 0);
            gbxFiltro.ResumeLayout(false);
            pnlProduto.ResumeLayout(false);
            pnlProduto.PerformLayout();
            ((ISupportInitialize)bdsProduto).EndInit();
            pnlFornecedor.ResumeLayout(false);
            ((ISupportInitialize)bdsFornecedor).EndInit();
            ((ISupportInitialize)bdsProdutosFornecedores).EndInit();
            ((ISupportInitialize)dtgProdutosFornecedores).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
