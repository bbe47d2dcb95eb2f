/*
 * Edits a purchase (ClsCompraFull) held in bdsCompra, driven by the FrmModeloFull state overrides
 * for new, search, alter, saved and inactive. These overrides show or collapse the new-item panel
 * and decide whether the cost-management, comparison, invoice and entry buttons can be used. A
 * product picked in the search form is staged in bdsItemAInserir, checked, and added to the
 * current purchase. After each change, bdsCompra bindings are reset and the item layout is
 * refreshed. Alter mode snapshots the purchase into _compraClone, which saving uses to update the
 * record. After a successful save, a fresh snapshot is taken and the user is offered cost
 * management built from the items.
 */
using JalneRo.Administrativo;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Produto;
using JalneRo.Estoque.Entrada;
using JalneRo.Estoque.NotaEntrada;
using JalneRo.Financeiro;
using JalneRo.Financeiro.GerenciaCustos;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes.GerarOuAbrirButton;
using JalneRo.Relatorios.Estoque.UltimaCompraPorProduto;
using Npgsql;
using DaldeVio.Financeiro.PlanoDeContas;
using FenvoVex;
using FenvoVex.Componentes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace JalneRo.Estoque.Compra
{
    public partial class FrmCompra : JalneRo.Padroes.FrmModeloFull
    {
        /// <summary>
        /// Snapshot of the purchase taken when alter mode begins and again after each successful
        /// save. Outside the novo state, btnSalvar_Click calls Update on this snapshot with the
        /// edited purchase, so it must already be set by then.
        /// </summary>
        private ClsCompraFull _compraClone;
        /// <summary>
        /// Design-time height of the first tlpCompra row, which holds the new-item panel. It is
        /// read in the constructor so MostrarInserirItem can restore it after EsconderInserirItem
        /// has set the row to 0.
        /// </summary>
        private float _heightInicialInserirItens;
        private FrmDadosEmpresaSelecionarLoja _frmSelecionarLoja;
        private ClsDadosEmpresaLoja _lojaSelecionada;
        /// <summary>
        /// Value the quantity cell held when editing of that cell began; dtgItens_CellBeginEdit
        /// sets it only for the quantity column.
        /// </summary>
        private object _qtdAntesEdicao;

        private GroupBoxDefault groupBoxDefault1;
        private LabelDefault labelDefault3;
        private UserControlBusca uscFornecedor;
        private TextBoxDefault txtNumeroCompra;
        private LabelDefault labelDefault1;
        private LabelDefault labelDefault5;
        private DateTimePickerDefault dtpPrevisaoRecebimento;
        private LabelDefault labelDefault4;
        private DateTimePickerDefault dtpCompra;
        private CheckBoxDefault chkRecebimentoCompleto;
        private DataGridViewChange dtgItens;
        private GroupBoxDefault gbxInserirNovoItem;
        private UserControlBusca uscBuscaProduto;
        private LabelDefault labelDefault7;
        private LabelDefault labelDefault8;
        private TextBoxDefault txtPreco;
        public BindingSourceDefault bdsCompra;
        private BindingSourceDefault bdsItens;
        private BindingSourceDefault bdsItemAInserir;
        private ButtonDefault btnInserir;
        private FrmProdutoBusca frmProdutoBusca;
        private FrmFornecedorBusca frmFornecedorBusca;
        private FrmCompraBusca frmCompraBusca;
        private DataGridViewTextBoxColumnDefault precoCompraDataGridViewTextBoxColumn;
        private GroupBoxDefault groupBoxDefault3;
        private TextBoxDefault txtObs;
        private GroupBoxDefault groupBoxDefault4;
        private GroupBoxDefault groupBoxDefault5;
        private LabelDefault labelDefault6;
        private TableLayoutPanelDefault tlpCompra;
        private PanelDefault pnlItens;
        private DomainUpDownNumerico dupQtdAInserir;
        private ButtonDefault btnGerenciaCustos;
        private ToolTipDefault ttpCompra;
        private TabControlDefault tabControlDefault1;
        private TabPageDefault tbpItens;
        private TabPageDefault tbpFinanceiro;
        private GroupBoxDefault gbxInsertParcela;
        private ButtonDefault btnInserirParcela;
        private DateTimePickerDefault dtpVencimento;
        private LabelDefault labelDefault11;
        private LabelDefault labelDefault10;
        private TextBoxDefault txtDoc;
        private TextBoxDefault txtValorParcela;
        private ComboBoxDefault cmbFormaPg;
        private DataGridViewChange dtgFinanceiro;
        private BindingSourceDefault bdsCompraParcelas;
        private LabelDefault lblValorParcelas;
        private LabelDefault lblDiferencaFinanceira;
        private TextBoxDefault txtDesconto;
        private LabelDefault labelDefault12;
        private TextBoxDefault txtAcrescimoFinanceiro;
        private LabelDefault labelDefault13;
        private ContextMenuStripDefault cmsItens;
        private ToolStripMenuItemDefault tsmCopiarVenda;
        private DataGridViewTextBoxColumnDefault valorDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault dataVencimentoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault descricaoPcDestinoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault statusDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault documentoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault serieDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault obsDataGridViewTextBoxColumn;
        private GerarOuAbrirButtonNF uscButtonNF;
        private GerarOuAbrirButtonEntrada uscButtonEntrada;
        private TextBoxDefault txtUnidade;
        private LabelDefault labelDefault20;
        private LabelDefault labelDefault21;
        private GroupBoxDefault groupBoxDefault2;
        private LabelDefault labelDefault22;
        private LabelDefault labelDefault19;
        private LabelDefault labelDefault18;
        private LabelDefault labelDefault17;
        private LabelDefault labelDefault15;
        private LabelDefault labelDefault14;
        private LabelDefault labelDefault2;
        private TextBoxDefault txtProdutos;
        private TextBoxDefault txtOutrasDespesas;
        private TextBoxDefault textBoxDefault5;
        private TextBoxDefault txtSeguro;
        private TextBoxDefault txtFrete;
        private TextBoxDefault txtIpi;
        private TextBoxDefault txtIcmsSt;
        private TabPageDefault tbpObs;
        private TextBoxDefault txtDescontoPercentual;
        private LabelDefault labelDefault9;
        private ButtonDefault btnComparacao;
        private ButtonDefault btnImprimiCompra;
        private ToolStripMenuItemDefault tsmiUltimasCompras;
        private TextBoxDefault txtDiferencialAliquota;
        private LabelDefault labelDefault23;
        private DataGridViewTextBoxColumnDefault ValorDiferencialAliquota;
        private BindingSourceDefault bdsPc;
        private FrmItemPlanoDeContasBusca frmPcBusca;
        private UserControlBusca uscPc;
        private CheckBoxDefault chkInformarContaPc;
        private ToolStripMenuItemDefault tsmExibirUnFornecedor;
        private DataGridViewTextBoxColumnDefault descProdutoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault qtdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault descUnidadeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault PrecoBrutoUnitario;
        private DataGridViewTextBoxColumnDefault QtdFornecedor;
        private DataGridViewTextBoxColumnDefault UNFornecedor;
        private DataGridViewTextBoxColumnDefault PrecoBrutoTotalFornecedor;
        private DataGridViewTextBoxColumnDefault PrecoBrutoTotal;
        private DataGridViewTextBoxColumnDefault ValorIcmsSt;
        private DataGridViewTextBoxColumnDefault ValorFCP;
        private DataGridViewTextBoxColumnDefault ValorIpi;
        private DataGridViewTextBoxColumnDefault ValorFrete;
        private DataGridViewTextBoxColumnDefault ValorSeguro;
        private DataGridViewTextBoxColumnDefault ValorDesconto;
        private DataGridViewTextBoxColumnDefault ValorOutrasDespesas;
        private DataGridViewTextBoxColumnDefault PrecoTotal;
        private DataGridViewTextBoxColumnDefault CST;
        private DataGridViewTextBoxColumnDefault ValorDiferencialAliquotaIcms;
        private DataGridViewTextBoxColumnDefault FatorConversaoUnFornecedor;
        private TextBoxDefault txtValorTotalFCP;
        private LabelDefault labelDefault16;
        private TextBoxDefault txtDesoneracaoICMS;
        private LabelDefault labelDefault24;
        private System.ComponentModel.IContainer components = null;

        public FrmCompra() : base(EnumModulo.estoque_compra)
        {
            InitializeComponent();

            // This must come after InitializeComponent, because the row styles only exist once the
            // designer code has run.
            _heightInicialInserirItens = tlpCompra.RowStyles[0].Height;

            // Adds two menu entries to the product search box, "Ir para último item" on F2 and
            // "Últimas compras" on F7, with their click handlers.
            uscBuscaProduto.AddItemContextMenuStrip(new ToolStripMenuItemDefault("Ir para último item", null, IrParaUltimoItem, Keys.F2));
            uscBuscaProduto.AddItemContextMenuStrip(new ToolStripMenuItemDefault("Últimas compras", JalneRo.Properties.Resources.Icon_Entry_16, UltimaCompraPorProduto_Click, Keys.F7));
        }
        /// <summary>
        /// Opens the form on an existing or new purchase. Id 0 picks EstadoNovo and any other id
        /// picks EstadoBuscar, after the invoice and entry buttons have been set for that purchase.
        /// </summary>
        public FrmCompra(ClsCompraFull pCompra) : this()
        {
            bdsCompra.DataSource = pCompra;
            ((ClsCompraFull)bdsCompra.Current).CarregarUnFornecedorItens();
            VerificarNF();
            VerificarEntrada();
            if (pCompra.GetId() == 0)
                EstadoNovo();
            else
                EstadoBuscar();
        }
        /// <summary>
        /// Besides the base behaviour, this drops any staged item, collapses the insertion panel
        /// and locks the invoice and entry buttons.
        /// </summary>
        public override void EstadoInativo()
        {
            base.EstadoInativo();
            bdsItemAInserir.Clear();
            EsconderInserirItem();
            uscButtonEntrada.Enabled_User = false;
            uscButtonNF.Enabled_User = false;
        }
        /// <summary>
        /// New purchases can take items but cannot use cost management, comparison, invoice or
        /// entry until they are saved.
        /// </summary>
        public override void EstadoNovo()
        {
            base.EstadoNovo();
            MostrarInserirItem();
            btnGerenciaCustos.Enabled = false;
            btnComparacao.Enabled = false;
            uscButtonEntrada.Enabled_User = false;
            uscButtonNF.Enabled_User= false;
        }
        /// <summary>
        /// Search mode is read-only for items: the panel is collapsed, while the buttons that act
        /// on a stored purchase are enabled.
        /// </summary>
        public override void EstadoBuscar()
        {
            base.EstadoBuscar();
            EsconderInserirItem();
            btnGerenciaCustos.Enabled = true;
            btnComparacao.Enabled = true;
            uscButtonEntrada.Enabled_User = true;
            uscButtonNF.Enabled_User = true;
        }
        /// <summary>
        /// Alter mode mirrors EstadoNovo. The buttons that work from the stored purchase stay
        /// disabled until the edit is saved.
        /// </summary>
        public override void EstadoAlterar()
        {
            base.EstadoAlterar();
            MostrarInserirItem();
            btnGerenciaCustos.Enabled = false;
            btnComparacao.Enabled = false;
            uscButtonEntrada.Enabled_User = false;
            uscButtonNF.Enabled_User = false;
        }
        /// <summary>
        /// Unlike EstadoBuscar, the saved state keeps the insertion panel visible while also
        /// enabling the post-save buttons.
        /// </summary>
        public override void EstadoSalvo()
        {
            base.EstadoSalvo();
            MostrarInserirItem();
            btnGerenciaCustos.Enabled = true;
            btnComparacao.Enabled = true;
            uscButtonEntrada.Enabled_User = true;
            uscButtonNF.Enabled_User = true;
        }

        /// <summary>
        /// Restoring the row height, and not only Visible, gives the panel back its space in the
        /// table layout.
        /// </summary>
        private void MostrarInserirItem()
        {
            gbxInserirNovoItem.Visible = true;
            tlpCompra.RowStyles[0].Height = _heightInicialInserirItens;
            gbxInserirNovoItem.Enabled = true;
        }
        /// <summary>
        /// The row height is set to 0 as well as the panel being hidden, so the rows below take
        /// over the freed space.
        /// </summary>
        private void EsconderInserirItem()
        {
            gbxInserirNovoItem.Visible = false;
            tlpCompra.RowStyles[0].Height = 0;
            gbxInserirNovoItem.Enabled = false;
        }

        /// <summary>
        /// Builds a cost-management set with one entry per item of the current purchase. The
        /// collection being filled is passed to each item's GerarItemGerenciaCusto. With no items,
        /// the set is empty.
        /// </summary>
        private ClsGerenciaCustos CarregarGerenciaCustos()
        {
            ClsGerenciaCustos lCustos = new ClsGerenciaCustos(new List<ClsGerenciaCustosItem>());
            foreach (ClsCompraItem lItemCompra in ((ClsCompraFull)bdsCompra.Current).Itens)
                lCustos.GetItens().Add(lItemCompra.GerarItemGerenciaCusto(lCustos));

            return lCustos;
        }

        /// <summary>
        /// GerarOuAbrir becomes false only when a purchase is loaded, its id is above 0, and
        /// ClsNotaEntrada.Exists(id, 0) returns true. A missing purchase, an unsaved purchase with
        /// id 0, or a false Exists all set it to true.
        /// </summary>
        private void VerificarNF()
        {
            if (bdsCompra.Current != null && ((ClsCompraFull)bdsCompra.Current).GetId() > 0
                && ClsNotaEntrada.Exists(((ClsCompraFull)bdsCompra.Current).GetId(), 0))
            {
                uscButtonNF.GerarOuAbrir = false;
            }
            else
            {
                uscButtonNF.GerarOuAbrir = true;
            }
        }
        /// <summary>
        /// Same rule as VerificarNF, but checked against ClsEntrada for the entry button.
        /// </summary>
        private void VerificarEntrada()
        {
            if (bdsCompra.Current != null && ((ClsCompraFull)bdsCompra.Current).GetId() > 0
                && ClsEntrada.Exists(((ClsCompraFull)bdsCompra.Current).GetId(), 0))
            {
                uscButtonEntrada.GerarOuAbrir = false;
            }
            else
            {
                uscButtonEntrada.GerarOuAbrir = true;
            }
        }

        /// <summary>
        /// Shows the last-purchases report for one product as a non-modal window owned by this
        /// form. The finally block resets the wait cursor even when building the report throws, and
        /// the error is shown as a message.
        /// </summary>
        private void OpenUltimasComprasPorProduto(ClsProdutoFull pProduto)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                FrmRelUltimaCompraImpresso lFormRel = new FrmRelUltimaCompraImpresso(pProduto);
                lFormRel.Owner = this;
                lFormRel.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The payment combo defaults to its first entry and the due date to now, with the date
        /// disabled. These are set before base.OnLoad so they are in place when the Load event
        /// handlers run.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            cmbFormaPg.SelectedIndex = 0;
            dtpVencimento.Value = DateTime.Now;
            dtpVencimento.Enabled = false;

            base.OnLoad(e);
        }

        /// <summary>
        /// Changes to chkRecebimentoCompleto are kept from the base handler, while every other
        /// component change still reaches it.
        /// </summary>
        protected override void ComponentesValueChanged_User(object sender, EventArgs e)
        {     
            if (sender != chkRecebimentoCompleto)
            {
                base.ComponentesValueChanged_User(sender, e);
            }
        }

        #region Botões do Modelo ========================================
        /// <summary>
        /// Swaps in a blank purchase before the base switches state. With id 0, VerificarNF and
        /// VerificarEntrada both set GerarOuAbrir to true, and ResetBindings refreshes the controls
        /// bound to the old object.
        /// </summary>
        public override void btnNovo_Click(object sender, EventArgs e)
        {
            bdsCompra.DataSource = new ClsCompraFull();
            ((ClsCompraFull)bdsCompra.Current).CarregarUnFornecedorItens();
            VerificarNF();
            VerificarEntrada();
            bdsCompra.ResetBindings(false);
            AtualizaLayoutItens();
            base.btnNovo_Click(sender, e);
        }
        /// <summary>
        /// The sender is the purchase picked in the search form. Only its id is used, to load the
        /// full purchase, which is then shown in search mode.
        /// </summary>
        private void frmCompraBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            bdsCompra.DataSource = ClsCompraFull.Get(((ClsCompra)sender).GetId());
            ((ClsCompraFull)bdsCompra.Current).CarregarUnFornecedorItens();
            VerificarNF();
            VerificarEntrada();
            AtualizaLayoutItens();
            EstadoBuscar();
        }
        /// <summary>
        /// Refuses to edit when the first item's ICMS regime differs from the company's current
        /// regime; only item 0 is checked, and a purchase with no items passes. The clone is taken
        /// before the base switches to alter mode, so it holds the pre-edit values. Any exception
        /// is shown as a warning, and the state stays unchanged because the base call is never
        /// reached.
        /// </summary>
        public override void btnAlterar_Click(object sender, EventArgs e)
        {
            try
            {
                if (((ClsCompraFull)bdsCompra.Current).Itens != null && ((ClsCompraFull)bdsCompra.Current).Itens.Count > 0)
                {
                    if (((ClsCompraFull)bdsCompra.Current).Itens[0].SitTribIcms.Regime != ClsDadosEmpresa.GetInstancia().TipoRegimeTributario)
                        throw new Exception("Compra não pode ser alterada porque foi feita em um regime diferente do atual.");
                }

                _compraClone = ((ClsCompraFull)bdsCompra.Current).Clone();
                base.btnAlterar_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// PostgreSQL error 23503 is a foreign-key violation, so that case gets a "data in use"
        /// message; other errors show their own text. Every failure returns before
        /// base.btnExcluir_Click_Yes, so the base handling for a completed delete does not run.
        /// </summary>
        public override void btnExcluir_Click_Yes()
        {
            try
            {
                ((ClsCompraFull)bdsCompra.Current).Delete();
            }
            catch (NpgsqlException ex)
            {
                Cursor.Current = Cursors.Default;

                if (ex.Code == "23503")
                    MessageBox.Show("Não foi possível excluir.\nExiste dado sendo utilizado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                return;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            base.btnExcluir_Click_Yes();
        }
        /// <summary>
        /// Saving runs in this order: clear automatic entry or invoice links whose records no
        /// longer exist, insert or update, then refresh the snapshot, the base state and the
        /// product search, and finally offer cost management. If an exception occurs in the first
        /// two steps, it is shown and the method returns, leaving the state and _compraClone as
        /// they were.
        /// </summary>
        public override void btnSalvar_Click(object sender, EventArgs e)
        {
            ClsGerenciaCustos lCustos;
            string lMsgPergunCusto;

            try
            {
                // A stored automatic-entry id that no longer matches an existing ClsEntrada is
                // reset to 0, and the entry button is re-evaluated before saving.
                if (((ClsCompraFull)bdsCompra.Current).GetIdEntradaAutomatica() != 0)
                {
                    if (!ClsEntrada.Exists(((ClsCompraFull)bdsCompra.Current).GetIdEntradaAutomatica()))
                    {
                        ((ClsCompraFull)bdsCompra.Current).SetIdEntradaAutomatica(0);
                        VerificarEntrada();
                    }
                }

                // The same cleanup applies to the automatic invoice link, checked through
                // ClsNotaEntrada.
                if (((ClsCompraFull)bdsCompra.Current).GetIdNotaEntradaAutomatica() != 0)
                {
                    if (!ClsNotaEntrada.Exists(((ClsCompraFull)bdsCompra.Current).GetIdNotaEntradaAutomatica()))
                    {
                        ((ClsCompraFull)bdsCompra.Current).SetIdNotaEntradaAutomatica(0);
                        VerificarNF();
                    }
                }

                // Only the novo state inserts. Every other state goes through _compraClone.Update,
                // so reaching this point without a snapshot would fail on a null clone.
                if (base.EstadoAtual == Estados.novo)
                    ((ClsCompraFull)bdsCompra.Current).Save();
                else
                    _compraClone.Update((ClsCompraFull)bdsCompra.Current);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The snapshot is retaken after a successful save, so a following alter-and-save
            // compares against what was just written.
            _compraClone = ((ClsCompraFull)bdsCompra.Current).Clone();
            // The base handler receives the new snapshot as its sender, not the button.
            base.btnSalvar_Click(_compraClone, e);
            frmProdutoBusca.AtualizarProdutosAsync();

            lCustos = CarregarGerenciaCustos();
            lMsgPergunCusto = "";

            // The prompt wording depends on whether any item's cost price changed. In both cases
            // the dialog defaults to No (Button2), so pressing Enter skips cost management.
            if (lCustos.TemAlgumPrecoCustoAlterado())
                lMsgPergunCusto = "Deseja abrir a gerência de custos agora?";
            else
                lMsgPergunCusto = "Nenhum preço de custo alterado.\nDeseja abrir a gerência de custos mesmo assim?";

            if (MessageBox.Show(lMsgPergunCusto, "Abrir gerência de custos?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                FrmGerenciaCustos frm = lCustos.Display();
                frm.Owner = this;
                frm.Show();
            }
        }
        #endregion ======================================================

        #region Fornecedor ==============================================
        /// <summary>
        /// The sender is the supplier picked in the search form. ResetBindings(false) refreshes the
        /// bound controls without rebuilding their schema.
        /// </summary>
        private void frmFornecedorBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            ((ClsCompraFull)bdsCompra.Current).SetFornecedor((ClsFornecedor)sender);
            bdsCompra.ResetBindings(false);
        }
        /// <summary>
        /// Clearing the search box sets the purchase's supplier to null.
        /// </summary>
        private void uscFornecedor_Limpar_User(object sender, EventArgs e)
        {
            ((ClsCompraFull)bdsCompra.Current).SetFornecedor(null);
            bdsCompra.ResetBindings(false);
        }
        /// <summary>
        /// Does nothing when no supplier is set. Otherwise it loads the full supplier record and
        /// opens it as a child of this form's MDI parent.
        /// </summary>
        private void uscFornecedor_Visualizar_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (((ClsCompraFull)bdsCompra.Current).GetFornecedor() != null)
            {
                FrmFornecedor lFormInAlt = new FrmFornecedor(ClsFornecedorFull.Get(((ClsCompraFull)bdsCompra.Current).GetFornecedor(), null), true);
                lFormInAlt.btnConfirmarClick_User += frmVizualizaFornecedor_btnConfirmarClick_User;
                lFormInAlt.MdiParent = this.MdiParent;
                lFormInAlt.Show();
            }

            Cursor.Current = Cursors.Default;
        }
        private void frmVizualizaFornecedor_btnConfirmarClick_User(object sender, EventArgs e)
        {
        }
        #endregion ======================================================

        #region Produto =================================================
        /// <summary>
        /// The sender is the product chosen in the search form, passed on to
        /// CarregarProdutoAInserir to fill the staging item.
        /// </summary>
        private void frmProdutoBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            ClsProduto lProdutoBase = (ClsProduto)sender;
            CarregarProdutoAInserir(lProdutoBase);
        }
        /// <summary>
        /// When the search form closes or opens, focus goes back to the product box if nothing is
        /// staged, otherwise to the quantity control.
        /// </summary>
        private void frmProdutoBusca_VisibleChanged(object sender, EventArgs e)
        {
            if (bdsItemAInserir.Current == null)
                uscBuscaProduto.Focus();
            else
                dupQtdAInserir.Focus();
        }
        private void uscBuscaProduto_Limpar_User(object sender, EventArgs e)
        {
            bdsItemAInserir.Clear();
        }
        /// <summary>
        /// Opens the staged item's product in its own form, as a child of the same MDI parent, with
        /// an empty callback. When nothing is staged, only the cursor changes.
        /// </summary>
        private void uscBuscaProduto_Visualizar_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if ((ClsCompraItem)bdsItemAInserir.Current != null)
            {
                FrmProduto lFormInAlt = new FrmProduto(ClsProdutoFull.Get(((ClsCompraItem)bdsItemAInserir.Current).GetProduto().GetId()), (sender1, e1) => { });
                lFormInAlt.MdiParent = this.MdiParent;
                lFormInAlt.Show();
            }

            Cursor.Current = Cursors.Default;
        }
        #endregion ======================================================

        #region Itens ===================================================
        /// <summary>
        /// Nothing happens without a staged item. A quantity of 0 or less raises "Quantidade deve
        /// ser maior que zero.", which the general catch shows after focusing and selecting the
        /// price box. An invalid NCM code shows its message only, without moving focus. On success,
        /// the item is added, supplier units are reloaded, staging is cleared, focus returns to the
        /// search box, and the grid moves to its last row.
        /// </summary>
        private void btnInserir_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (bdsItemAInserir.Current != null)
            {
                try
                {
                    if (((ClsCompraItem)bdsItemAInserir.Current).Qtd <= 0) throw new Exception("Quantidade deve ser maior que zero.");
                    ((ClsCompraFull)bdsCompra.Current).AddItem((ClsCompraItem)bdsItemAInserir.Current);
                    ((ClsCompraFull)bdsCompra.Current).CarregarUnFornecedorItens();
                    bdsCompra.ResetBindings(false);
                    bdsItemAInserir.Clear();
                    uscBuscaProduto.Focus();
                    bdsItens.MoveLast();
                    AtualizaLayoutItens();
                }
                catch(ExcCodNcmInvalido Exc)
                {
                    MessageBox.Show(Exc.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                catch (Exception Ex)
                {
                    txtPreco.Focus();
                    txtPreco.SelectAll();
                    MessageBox.Show(Ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Any edited grid cell can change purchase totals, so bindings and item layout are
        /// refreshed on every change.
        /// </summary>
        private void dtgItens_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            bdsCompra.ResetBindings(false);
            AtualizaLayoutItens();
        }
        /// <summary>
        /// Records the old value only when the current cell is in the quantity column and a row is
        /// selected; edits to other columns leave _qtdAntesEdicao untouched.
        /// </summary>
        private void dtgItens_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (bdsItens.Current != null && dtgItens.CurrentCell != null
                && dtgItens.CurrentCell.ColumnIndex == qtdDataGridViewTextBoxColumn.Index)
            {
                _qtdAntesEdicao = dtgItens.CurrentCell.Value;
            }
        }
        #endregion
    }
}
