/*
 * Windows Forms dialog that records items returned against one negotiation held in bdsNegociacao.
 * The grid shows that negotiation's ItensDevolvidos list through bdsItensDevolvidos. Items come in
 * two ways. In the first, a product picked in the search control is staged as one item in
 * bdsItemInserir and then passed to DevolverItem. In the second, every item of another sale chosen
 * in a cash search dialog is copied, along with any unpaid installments of that sale. After each
 * change the form calls ResetBindings on bdsNegociacao so the read-only total fields recompute,
 * and it shows the bulk-remove buttons only while some returned item is marked. Closing only hides
 * the form, so the same instance and its state can be shown again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Produto;
using JalneRo.Comercial.Caixa;
using JalneRo.Padroes;
using FenvoVex.Componentes;
using DaldeVio.Financeiro.Contas;
using DaldeVio.Financeiro.Lancamento;
using JalneRo.Properties;

namespace JalneRo.Comercial.Negociacao.Devolucao
{
    public class FrmDevolucao : FrmModeloSimple
    {
        #region Atributos

        /// <summary>
        /// Shared timer that delays the tooltip shown after importing another sale by 300 ms; each
        /// start attaches one Tick handler, which detaches itself on its first tick.
        /// </summary>
        private Timer _timerShowToolTip = new Timer();
        /// <summary>
        /// Cash search dialog created on first use and kept for the life of the form, so its event
        /// subscription and fixed filters are set up only once.
        /// </summary>
        private FrmCaixaBusca _FrmBuscarCaixaADevolver = null;

        private bool _readOnly = false;

        #endregion

        #region Construtor

        /// <summary>
        /// Builds the controls only; the public constructor chains here, so the base form always
        /// gets the Incluir operation and the indefinido module.
        /// </summary>
        private FrmDevolucao()
            : base(Eoperacao.Incluir, EnumModulo.indefinido)
        {
            this.InitializeComponent();

            // The select-all checkbox sits at (16,85), over the header of the grid's first column
            // (the grid starts at 6,81), so its border is hidden to blend into the header.
            chkSelecionarTodos.SetBorderVisible(false);
        }

        /// <summary>
        /// A null negotiation throws before anything is bound; pReadOnly decides whether insertion,
        /// direct entry and import from another sale are available.
        /// </summary>
        public FrmDevolucao(ClsNegociacaoFull pNegociacao, bool pReadOnly)
            : this()
        {
            if (pNegociacao == null)
                throw new Exception("Negociação não informada.");

            _readOnly = pReadOnly;

            bdsNegociacao.DataSource = pNegociacao;

            if (pReadOnly == true)
            {
                this.Text = this.Text + " (Somente Visualização)";

                dtgDevolucao.AllowUserToAlterStructOnReadOnly_User = false;
                dtgDevolucao.ReadOnly = true;

                gbxInserirItem.Enabled = false;
                chkEntradaDireta.Enabled = false;
                btnDevolverDeOutraVenda.Enabled = false;
                tsmDevolverDeOutraVenda.Enabled = false;

                EstadoInativo();
            }
            else
            {
                dtgDevolucao.AllowUserToAlterStructOnReadOnly_User = true;
                dtgDevolucao.ReadOnly = false;

                gbxInserirItem.Enabled = true;
                chkEntradaDireta.Enabled = true;
                btnDevolverDeOutraVenda.Enabled = true;
                tsmDevolverDeOutraVenda.Enabled = true;

                EstadoNormal();
            }

            // Initial visibility of the two bulk buttons follows TemItemDevolvidoSelecionado; the
            // grid and checkbox handlers below repeat the same pair whenever the marks may change.
            if (bdsNegociacao.Current != null)
            {
                btnRemoverSelecionados.Visible = ((ClsNegociacaoFull)bdsNegociacao.Current).TemItemDevolvidoSelecionado;
                btnDeixarSomenteSelecionados.Visible = ((ClsNegociacaoFull)bdsNegociacao.Current).TemItemDevolvidoSelecionado;
            }
        }

        #endregion


        /// <summary>
        /// Cancelling before calling the base handler turns every close, including the one from
        /// btnInAlt_Click, into a Hide, so the form is not disposed by the user closing it.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            e.Cancel = true;
            base.OnClosing(e);

            this.Hide();
        }

        #region Eventos

        /// <summary>
        /// F3 and F6 act only while the grid is not focused. F3 ends up focusing the product search
        /// through the AddNewItem handler. F9 compares KeyData, so it fires only with no modifier
        /// keys held.
        /// </summary>
        protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3 && dtgDevolucao.Focused == false)
            {
                dtgDevolucao.Focus();
                dtgDevolucao_AddNewItem_User(this, e);
            }
            else if (e.KeyCode == Keys.F6 && dtgDevolucao.Focused == false)
            {
                dtgDevolucao.Focus();
                tsmDevolverDeOutraVenda_Click(this, e);
            }
            else if (e.KeyData == Keys.F9)
            {
                btnInAlt_Click(this, e);
            }
            else
                base.OnKeyDown(e);
        }

        #region Botões do formulário

        /// <summary>
        /// Runs the base confirm logic first, then closes, which OnClosing turns into hiding the
        /// form.
        /// </summary>
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            base.btnInAlt_Click(sender, e);

            this.Close();
        }

        #endregion

        #region Eventos dos componentes

        /// <summary>
        /// The sender is the chosen ClsProduto. A fresh item is staged with quantity 1, the
        /// product's PrecoVenda as unit price, and its unit and cost data. With direct entry
        /// checked it is inserted at once; otherwise focus goes to the quantity box for editing.
        /// </summary>
        private void frmProdutoBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            bdsItemInserir.DataSource = new ClsNegociacaoItemDevolvido(0, (ClsNegociacaoFull)bdsNegociacao.Current, (ClsProduto)sender, 1, ((ClsProduto)sender).PrecoVenda, 0,
                                                                       ((ClsProduto)sender).Unidade.Descricao, ((ClsProduto)sender).Unidade.NumeroCasasDecimais,
                                                                       ((ClsProduto)sender).PrecoCusto, ((ClsProduto)sender).OutrosCustos);

            if (chkEntradaDireta.Checked)
            {
                btnInserir_Click(sender, e);
            }
            else
                dupQtd.Focus();
        }

        private void uscBuscaProduto_Limpar_User(object sender, EventArgs e)
        {
            bdsItemInserir.Clear();
        }

        /// <summary>
        /// Reloads the full product by the staged item's product id and shows it modally; the
        /// confirm handler passed in is empty, so nothing flows back to this form.
        /// </summary>
        private void uscBuscaProduto_Visualizar_User(object sender, EventArgs e)
        {
            if (bdsItemInserir.Current != null)
            {
                FrmProduto FrmProdutoVisualizar = new FrmProduto(ClsProdutoFull.Get(((ClsNegociacaoItemDevolvido)bdsItemInserir.Current).GetProduto().GetId()), true,
                                                                 new EventHandler(frmProdutoVisualizar_btnConfirmarClick_User), false, false);
                FrmProdutoVisualizar.ShowDialog();
            }
        }

        private void frmProdutoVisualizar_btnConfirmarClick_User(object sender, EventArgs e)
        {

        }

        #region Inserir

        /// <summary>
        /// Only acts when an item is staged. Product, Qtd and PrecoLiquidoUnitario come from the
        /// staged item as edited through the bound controls. If DevolverItem throws, the message is
        /// shown and the staged item is kept so the user can correct it. The cursor is restored on
        /// both paths.
        /// </summary>
        private void btnInserir_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (bdsItemInserir.Current != null)
            {
                try
                {
                    ((ClsNegociacaoFull)bdsNegociacao.Current).DevolverItem(((ClsNegociacaoItemDevolvido)bdsItemInserir.Current).GetProduto(), ((ClsNegociacaoItemDevolvido)bdsItemInserir.Current).Qtd,
                                             ((ClsNegociacaoItemDevolvido)bdsItemInserir.Current).PrecoLiquidoUnitario);

                    bdsItemInserir.Clear();
                    this.uscBuscaProduto.Focus();

                    //Mover o cursor para o próximo, se esxiir, vai pro final.
                    this.bdsItensDevolvidos.MoveNext();
                    // Refreshes every binding on the negotiation so the grid and the totals show
                    // the newly added item.
                    this.bdsNegociacao.ResetBindings(false);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }

            Cursor.Current = Cursors.Default;
        }

        #endregion

        #region Devolver de outra venda

        /// <summary>
        /// Delegates to the menu handler so the button and F6 share the same Enabled and null
        /// checks.
        /// </summary>
        private void btnDevolverDeOutraVenda_Click(object sender, EventArgs e)
        {
            tsmDevolverDeOutraVenda_Click(sender, e);
        }

        private void tsmDevolverDeOutraVenda_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // F6 calls this handler directly, so this check is what blocks it in read-only mode,
            // where the menu item is disabled.
            if (tsmDevolverDeOutraVenda.Enabled)
            {
                if (bdsNegociacao.Current != null)
                {
                    try
                    {
                        // Subscription and the sales-only, locked operation filter happen once,
                        // when the dialog is first created.
                        if (_FrmBuscarCaixaADevolver == null)
                        {
                            _FrmBuscarCaixaADevolver = new FrmCaixaBusca();
                            _FrmBuscarCaixaADevolver.btnInAltClick_user += new EventHandler(_FrmBuscarCaixaADevolver_btnInAltClick_user);

                            _FrmBuscarCaixaADevolver.FiltroTipoOperacao = EnumTipoOperacaoCaixa.Venda;
                            _FrmBuscarCaixaADevolver.FiltroTipoOperacao_Enabled = false;
                            _FrmBuscarCaixaADevolver.PermiteAlterarTerminal = true;
                        }

                        // Unlike the filters above, the completion filter is reset to any option
                        // each time the dialog opens.
                        _FrmBuscarCaixaADevolver.FiltroOpcaoFinalizacao = OpcaoFinalizacaoCaixaFiltro.QualquerOpcao;

                        _FrmBuscarCaixaADevolver.ShowDialog();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The sender is the chosen ClsCaixa. Its negotiation is reloaded by id and all of its
        /// items are copied into the current negotiation. Only for a finalized sale is the
        /// financial entry examined. Each unpaid installment is added as an acerto, and a tooltip
        /// reports the outcome. A sale that is not finalized gets no acerto and no tooltip.
        /// </summary>
        private void _FrmBuscarCaixaADevolver_btnInAltClick_user(object sender, EventArgs e)
        {
            ClsNegociacaoFull negociacao = ClsNegociacaoFull.GetById(((ClsCaixa)sender).GetNegociacao().GetId());

            ((ClsNegociacaoFull)bdsNegociacao.Current).DevolverItensDaNegociacao(negociacao);

            //Se a venda já foi finalizada...
            if (negociacao.IsFinalizada)
            {
                ClsCaixa caixa = ClsCaixa.GetByNegociacao(negociacao.GetId());
                ClsLancamentoFull lancamento = caixa.GetLancamentoFinanceiro();

                //Guardar os que não foram liquidados do lançamento em uma lista.
                List<ClsLancamentoParcela> ParcelasNaoLiquidadas = lancamento.Parcelas.FindAll(parcela => parcela.Liquidada == false);

                //Verificar se existe alguma parcela da venda que não foi liquidada.
                if (ParcelasNaoLiquidadas.Count > 0)
                {
                    //Adicionar o que não foi liquidado para ser descontado.
                    foreach (ClsLancamentoParcela parcelaAReceber in ParcelasNaoLiquidadas)
                    {
                        ((ClsNegociacaoFull)bdsNegociacao.Current).AddNewAcerto(ClsContasPagarOuReceber.Get(parcelaAReceber.GetId()));
                    }

                    // The message is not shown here; the timer raises it 300 ms later through the
                    // handler attached below.
                    _timerShowToolTip.Interval = 300;
                    _timerShowToolTip.Tick += new EventHandler(timerShowToolTip_TickComNaoLiquidadas);
                    _timerShowToolTip.Start();
                }
                else
                {
                    _timerShowToolTip.Interval = 300;
                    _timerShowToolTip.Tick += new EventHandler(timerShowToolTip_TickTodasLiquidadas);
                    _timerShowToolTip.Start();
                }
            }

            bdsNegociacao.ResetBindings(false);
        }

        private void timerShowToolTip_TickTodasLiquidadas(object sender, EventArgs e)
        {
            // Stops and detaches before showing, so the shared timer carries no leftover handler
            // into the next import; the tooltip stays 6000 ms on the receipts total box.
            _timerShowToolTip.Stop();
            _timerShowToolTip.Tick -= new EventHandler(timerShowToolTip_TickTodasLiquidadas);
            //Mostrar o tooltip na ajuda
            ttpRecebimentosOutraVenda.Show("Todas as parcelas da venda já foram liquidadas.", txtTotalRecebimentos, 6000);
        }

        private void timerShowToolTip_TickComNaoLiquidadas(object sender, EventArgs e)
        {
            _timerShowToolTip.Stop();
            _timerShowToolTip.Tick -= new EventHandler(timerShowToolTip_TickComNaoLiquidadas);
            //Mostrar o tooltip na ajuda
            ttpRecebimentosOutraVenda.Show("As parcelas não liquidadas da venda foram\nincluídas em recebimentos para serem abatidas.", txtTotalRecebimentos, 6000);
        }

        #endregion

        #region Devolução de item

        private void dtgDevolucao_AddNewItem_User(object sender, EventArgs e)
        {
            this.uscBuscaProduto.Focus();
        }

        /// <summary>
        /// Always cancels the grid's own row removal. The item is removed through
        /// RemoveItemDevolvido only after a Yes answer; No or Cancel leave it in place.
        /// </summary>
        private void dtgDevolucao_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            e.Cancel = true;
            if (bdsItensDevolvidos.Current != null)
            {
                try
                {
                    if (MessageBox.Show("Remover item devolvido?", "Atenção", MessageBoxButtons.YesNoCancel,
                                        MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        ((ClsNegociacaoFull)bdsNegociacao.Current).RemoveItemDevolvido((ClsNegociacaoItemDevolvido)bdsItensDevolvidos.Current);
                        this.bdsNegociacao.ResetBindings(false);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Edits to quantity or price change the totals, so the bindings are refreshed. Because the
        /// dirty-state handler commits checkbox edits at once, a click on a mark also lands here
        /// immediately and updates the bulk buttons.
        /// </summary>
        private void dtgDevolucao_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            bdsNegociacao.ResetBindings(false);

            if (bdsNegociacao.Current != null)
            {
                btnRemoverSelecionados.Visible = ((ClsNegociacaoFull)bdsNegociacao.Current).TemItemDevolvidoSelecionado;
                btnDeixarSomenteSelecionados.Visible = ((ClsNegociacaoFull)bdsNegociacao.Current).TemItemDevolvidoSelecionado;
            }
        }

        /// <summary>
        /// Column 0 is Selecionado, the first column added to the grid; the buttons reflect the
        /// marks as they stand before this edit.
        /// </summary>
        private void dtgDevolucao_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            //Se for a coluna 0(Selecionado)
            if (e.ColumnIndex == 0)
            {
                if (bdsNegociacao.Current != null)
                {
                    btnRemoverSelecionados.Visible = ((ClsNegociacaoFull)bdsNegociacao.Current).TemItemDevolvidoSelecionado;
                    btnDeixarSomenteSelecionados.Visible = ((ClsNegociacaoFull)bdsNegociacao.Current).TemItemDevolvidoSelecionado;
                }
            }
        }

        private void dtgDevolucao_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (bdsNegociacao.Current != null)
            {
                btnRemoverSelecionados.Visible = ((ClsNegociacaoFull)bdsNegociacao.Current).TemItemDevolvidoSelecionado;
                btnDeixarSomenteSelecionados.Visible = ((ClsNegociacaoFull)bdsNegociacao.Current).TemItemDevolvidoSelecionado;
            }
        }

        /// <summary>
        /// Marks or unmarks every returned item through the negotiation, then refreshes the grid
        /// and the button visibility.
        /// </summary>
        private void chkSelecionarTodos_CheckedChanged(object sender, EventArgs e)
        {
            ((ClsNegociacaoFull)bdsNegociacao.Current).SelecionarItensDevolvidos(chkSelecionarTodos.Checked);
            this.bdsNegociacao.ResetBindings(false);
            if (bdsNegociacao.Current != null)
            {
                btnRemoverSelecionados.Visible = ((ClsNegociacaoFull)bdsNegociacao.Current).TemItemDevolvidoSelecionado;
                btnDeixarSomenteSelecionados.Visible = ((ClsNegociacaoFull)bdsNegociacao.Current).TemItemDevolvidoSelecionado;
            }
        }

        //Remove os itens marcados
        private void btnRemoverSelecionados_Click(object sender, EventArgs e)
        {
            ((ClsNegociacaoFull)bdsNegociacao.Current).RemoverItensDevolvidosSelecionados();
            bdsNegociacao.ResetBindings(false);

            // The marked items are gone, so both buttons are hidden directly.
            btnRemoverSelecionados.Visible = false;
            btnDeixarSomenteSelecionados.Visible = false;
            // If the box was checked, this raises CheckedChanged, which unmarks all the remaining
            // items.
            chkSelecionarTodos.Checked = false;
        }

        //Deixa somente eles e remove os outros.
        private void btnDeixarSomenteSelecionados_Click(object sender, EventArgs e)
        {
            ((ClsNegociacaoFull)bdsNegociacao.Current).DeixarSomenteItensDevolvidosSelecionados();
            bdsNegociacao.ResetBindings(false);
        }

        #endregion

        /// <summary>
        /// Also attached to txtPrecoVendaAtual, so Enter in either price box inserts the staged
        /// item.
        /// </summary>
        private void txtPrecoUnit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btnInserir_Click((object)sender, e);
        }

        /// <summary>
        /// The price box's Enabled is bound to NotIsProdutoTipoKit. For kit products, Enter on the
        /// quantity inserts at once; for other products the user moves on to the price box.
        /// </summary>
        private void dupQtd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && this.txtPrecoUnit.Enabled == false)
                this.btnInserir_Click((object)sender, e);
        }


        #endregion


        private void dtgDevolucao_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            //Esta rotina permite que a edição da célula de checkboxes tenha efeito imadiato
            //quando o checkbox é clicado. Sem esta rotina o evento, clique na calula do checkbox,
            //só acontecerá após o click na célula ser confirmado.

            //Verificar se está em uma célula checkbox...
            if (dtgDevolucao.CurrentCell != null && dtgDevolucao.CurrentCell.ColumnIndex == this.Selecionado.Index && dtgDevolucao.IsCurrentCellDirty)
            {
                //commit the edit. This will raise the cellValueChanged Event
                dtgDevolucao.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Owns the binding sources and tooltips created with it; they are disposed with it in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bdsNegociacao = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtTotalValePresente = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.txtTotalVendido = new FenvoVex.Componentes.TextBoxDefault();
            this.txtTotalDevolucao = new FenvoVex.Componentes.TextBoxDefault();
            this.txtTotalPagamentos = new FenvoVex.Componentes.TextBoxDefault();
            this.txtTotalRecebimentos = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault10 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.dtgDevolucao = new FenvoVex.Componentes.DataGridViewChange();
            this.Selecionado = new FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault();
            this.descricaoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.uNDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.qtdDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.PrecoLiquidoUnitario = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.valorTotalDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.cmsDevolucao = new FenvoVex.Componentes.ContextMenuStripDefault();
            this.tsmDevolverDeOutraVenda = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.bdsItensDevolvidos = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.lblTotal = new FenvoVex.Componentes.LabelDefault();
            this.toolTipDefault1 = new FenvoVex.Componentes.ToolTipDefault(this.components);
            this.btnDevolverDeOutraVenda = new FenvoVex.Componentes.ButtonDefault();
            this.chkEntradaDireta = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkSelecionarTodos = new FenvoVex.Componentes.CheckBoxDefault();
            this.txtPrecoVendaAtual = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsItemInserir = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.gbxInserirItem = new FenvoVex.Componentes.GroupBoxDefault();
            this.btnInserir = new FenvoVex.Componentes.ButtonDefault();
            this.txtPrecoUnit = new FenvoVex.Componentes.TextBoxDefault();
            this.txtUnidade = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault12 = new FenvoVex.Componentes.LabelDefault();
            this.dupQtd = new FenvoVex.Componentes.DomainUpDownNumerico();
            this.labelDefault9 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault8 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault7 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.uscBuscaProduto = new FenvoVex.Componentes.UserControlBusca();
            this.frmProdutoBusca = new JalneRo.Cadastros.Produto.FrmProdutoBusca();
            this.btnRemoverSelecionados = new FenvoVex.Componentes.ButtonDefault();
            this.btnDeixarSomenteSelecionados = new FenvoVex.Componentes.ButtonDefault();
            this.ttpRecebimentosOutraVenda = new FenvoVex.Componentes.ToolTipDefault(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsNegociacao)).BeginInit();
            this.groupBoxDefault2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgDevolucao)).BeginInit();
            this.cmsDevolucao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItensDevolvidos)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItemInserir)).BeginInit();
            this.gbxInserirItem.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 318);
            this.pnlDefault.Size = new System.Drawing.Size(647, 30);
            this.pnlDefault.TabIndex = 3;
            // 
            // bdsNegociacao
            // 
            this.bdsNegociacao.DataSource = typeof(JalneRo.Comercial.Negociacao.ClsNegociacaoFull);
            this.bdsNegociacao.SupportsSorting_User = true;
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxDefault2.Controls.Add(this.txtTotalValePresente);
            this.groupBoxDefault2.Controls.Add(this.labelDefault3);
            this.groupBoxDefault2.Controls.Add(this.txtTotalVendido);
            this.groupBoxDefault2.Controls.Add(this.txtTotalDevolucao);
            this.groupBoxDefault2.Controls.Add(this.txtTotalPagamentos);
            this.groupBoxDefault2.Controls.Add(this.txtTotalRecebimentos);
            this.groupBoxDefault2.Controls.Add(this.labelDefault10);
            this.groupBoxDefault2.Controls.Add(this.labelDefault6);
            this.groupBoxDefault2.Controls.Add(this.labelDefault4);
            this.groupBoxDefault2.Controls.Add(this.labelDefault2);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(479, 81);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(162, 157);
            this.groupBoxDefault2.TabIndex = 3;
            this.groupBoxDefault2.TabStop = false;
            this.groupBoxDefault2.Text = "Totais R$:";
            // 
            // txtTotalValePresente
            // 
            this.txtTotalValePresente.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtTotalValePresente.AutoState_User = true;
            this.txtTotalValePresente.BackColor = System.Drawing.SystemColors.Control;
            this.txtTotalValePresente.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNegociacao, "ValorTotalValesPresente", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N2"));
            this.txtTotalValePresente.EnabledAnteriorBusca = false;
            this.txtTotalValePresente.ForeColor = System.Drawing.Color.Blue;
            this.txtTotalValePresente.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Financeiro;
            this.txtTotalValePresente.Location = new System.Drawing.Point(90, 45);
            this.txtTotalValePresente.Name = "txtTotalValePresente";
            this.txtTotalValePresente.ReadOnly = true;
            this.txtTotalValePresente.Size = new System.Drawing.Size(64, 20);
            this.txtTotalValePresente.TabIndex = 9;
            this.txtTotalValePresente.TabStop = false;
            this.txtTotalValePresente.Text = "0";
            this.txtTotalValePresente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalValePresente.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Caractere;
            this.txtTotalValePresente.ValorPadrao_User = "0";
            // 
            // labelDefault3
            // 
            this.labelDefault3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(13, 48);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(75, 13);
            this.labelDefault3.TabIndex = 10;
            this.labelDefault3.Text = "Vale presente:";
            // 
            // txtTotalVendido
            // 
            this.txtTotalVendido.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtTotalVendido.AutoState_User = true;
            this.txtTotalVendido.BackColor = System.Drawing.SystemColors.Control;
            this.txtTotalVendido.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNegociacao, "ValorTotalVenda", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N2"));
            this.txtTotalVendido.EnabledAnteriorBusca = false;
            this.txtTotalVendido.ForeColor = System.Drawing.Color.Blue;
            this.txtTotalVendido.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Financeiro;
            this.txtTotalVendido.Location = new System.Drawing.Point(90, 19);
            this.txtTotalVendido.Name = "txtTotalVendido";
            this.txtTotalVendido.ReadOnly = true;
            this.txtTotalVendido.Size = new System.Drawing.Size(64, 20);
            this.txtTotalVendido.TabIndex = 0;
            this.txtTotalVendido.TabStop = false;
            this.txtTotalVendido.Text = "0";
            this.txtTotalVendido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalVendido.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Caractere;
            this.txtTotalVendido.ValorPadrao_User = "0";
            // 
            // txtTotalDevolucao
            // 
            this.txtTotalDevolucao.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtTotalDevolucao.AutoState_User = true;
            this.txtTotalDevolucao.BackColor = System.Drawing.SystemColors.Control;
            this.txtTotalDevolucao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNegociacao, "ValorTotalDevolucao", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N2"));
            this.txtTotalDevolucao.EnabledAnteriorBusca = false;
            this.txtTotalDevolucao.ForeColor = System.Drawing.Color.Red;
            this.txtTotalDevolucao.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Financeiro;
            this.txtTotalDevolucao.Location = new System.Drawing.Point(90, 123);
            this.txtTotalDevolucao.Name = "txtTotalDevolucao";
            this.txtTotalDevolucao.ReadOnly = true;
            this.txtTotalDevolucao.Size = new System.Drawing.Size(64, 20);
            this.txtTotalDevolucao.TabIndex = 2;
            this.txtTotalDevolucao.TabStop = false;
            this.txtTotalDevolucao.Text = "0";
            this.txtTotalDevolucao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalDevolucao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Caractere;
            this.txtTotalDevolucao.ValorPadrao_User = "0";
            // 
            // txtTotalPagamentos
            // 
            this.txtTotalPagamentos.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtTotalPagamentos.AutoState_User = true;
            this.txtTotalPagamentos.BackColor = System.Drawing.SystemColors.Control;
            this.txtTotalPagamentos.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNegociacao, "ValorTotalPagamentos", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N2"));
            this.txtTotalPagamentos.EnabledAnteriorBusca = false;
            this.txtTotalPagamentos.ForeColor = System.Drawing.Color.Red;
            this.txtTotalPagamentos.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Financeiro;
            this.txtTotalPagamentos.Location = new System.Drawing.Point(90, 97);
            this.txtTotalPagamentos.Name = "txtTotalPagamentos";
            this.txtTotalPagamentos.ReadOnly = true;
            this.txtTotalPagamentos.Size = new System.Drawing.Size(64, 20);
            this.txtTotalPagamentos.TabIndex = 2;
            this.txtTotalPagamentos.TabStop = false;
            this.txtTotalPagamentos.Text = "0";
            this.txtTotalPagamentos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalPagamentos.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Caractere;
            this.toolTipDefault1.SetToolTip(this.txtTotalPagamentos, "Pagamentos (Ctrl+R)");
            this.txtTotalPagamentos.ValorPadrao_User = "0";
            // 
            // txtTotalRecebimentos
            // 
            this.txtTotalRecebimentos.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtTotalRecebimentos.AutoState_User = true;
            this.txtTotalRecebimentos.BackColor = System.Drawing.SystemColors.Control;
            this.txtTotalRecebimentos.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNegociacao, "ValorTotalRecebimentos", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N2"));
            this.txtTotalRecebimentos.EnabledAnteriorBusca = false;
            this.txtTotalRecebimentos.ForeColor = System.Drawing.Color.Blue;
            this.txtTotalRecebimentos.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Financeiro;
            this.txtTotalRecebimentos.Location = new System.Drawing.Point(90, 71);
            this.txtTotalRecebimentos.Name = "txtTotalRecebimentos";
            this.txtTotalRecebimentos.ReadOnly = true;
            this.txtTotalRecebimentos.Size = new System.Drawing.Size(64, 20);
            this.txtTotalRecebimentos.TabIndex = 1;
            this.txtTotalRecebimentos.TabStop = false;
            this.txtTotalRecebimentos.Text = "0";
            this.txtTotalRecebimentos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalRecebimentos.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Caractere;
            this.toolTipDefault1.SetToolTip(this.txtTotalRecebimentos, "Recebimentos (Ctrl+R)");
            this.txtTotalRecebimentos.ValorPadrao_User = "0";
            // 
            // labelDefault10
            // 
            this.labelDefault10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault10.AutoSize = true;
            this.labelDefault10.AutoState_User = true;
            this.labelDefault10.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault10.EnabledAnteriorBusca = false;
            this.labelDefault10.Location = new System.Drawing.Point(19, 100);
            this.labelDefault10.Name = "labelDefault10";
            this.labelDefault10.Size = new System.Drawing.Size(69, 13);
            this.labelDefault10.TabIndex = 4;
            this.labelDefault10.Text = "Pagamentos:";
            this.toolTipDefault1.SetToolTip(this.labelDefault10, "Pagamentos (Ctrl+R)");
            // 
            // labelDefault6
            // 
            this.labelDefault6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(10, 74);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(78, 13);
            this.labelDefault6.TabIndex = 4;
            this.labelDefault6.Text = "Recebimentos:";
            this.toolTipDefault1.SetToolTip(this.labelDefault6, "Recebimentos (Ctrl+R)");
            // 
            // labelDefault4
            // 
            this.labelDefault4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(26, 126);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(62, 13);
            this.labelDefault4.TabIndex = 2;
            this.labelDefault4.Text = "Devolução:";
            // 
            // labelDefault2
            // 
            this.labelDefault2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(47, 22);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(41, 13);
            this.labelDefault2.TabIndex = 0;
            this.labelDefault2.Text = "Venda:";
            // 
            // dtgDevolucao
            // 
            this.dtgDevolucao.AllowUserToAddRows = false;
            this.dtgDevolucao.AllowUserToAlterStructOnReadOnly_User = true;
            this.dtgDevolucao.AllowUserToResizeRows = false;
            this.dtgDevolucao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgDevolucao.AutoGenerateColumns = false;
            this.dtgDevolucao.AutoState_User = false;
            this.dtgDevolucao.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgDevolucao.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgDevolucao.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgDevolucao.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgDevolucao.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgDevolucao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgDevolucao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Selecionado,
            this.descricaoDataGridViewTextBoxColumn,
            this.uNDataGridViewTextBoxColumn,
            this.qtdDataGridViewTextBoxColumn,
            this.PrecoLiquidoUnitario,
            this.valorTotalDataGridViewTextBoxColumn});
            this.dtgDevolucao.ContextMenuStrip = this.cmsDevolucao;
            this.dtgDevolucao.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgDevolucao.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgDevolucao.DataSource = this.bdsItensDevolvidos;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgDevolucao.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgDevolucao.EnabledAnteriorBusca = false;
            this.dtgDevolucao.Location = new System.Drawing.Point(6, 81);
            this.dtgDevolucao.Name = "dtgDevolucao";
            this.dtgDevolucao.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgDevolucao.RowHeadersVisible = false;
            this.dtgDevolucao.RowHeadersWidth = 25;
            this.dtgDevolucao.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgDevolucao.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgDevolucao.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgDevolucao.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgDevolucao.Size = new System.Drawing.Size(467, 231);
            this.dtgDevolucao.StandardTab = true;
            this.dtgDevolucao.TabIndex = 2;
            this.dtgDevolucao.AddNewItem_User += new System.EventHandler(this.dtgDevolucao_AddNewItem_User);
            this.dtgDevolucao.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgDevolucao_RowRemoving_User);
            this.dtgDevolucao.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dtgDevolucao_CellBeginEdit);
            this.dtgDevolucao.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgDevolucao_CellEndEdit);
            this.dtgDevolucao.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgDevolucao_CellValueChanged);
            this.dtgDevolucao.CurrentCellDirtyStateChanged += new System.EventHandler(this.dtgDevolucao_CurrentCellDirtyStateChanged);
            // 
            // Selecionado
            // 
            this.Selecionado.DataPropertyName = "Selecionado";
            this.Selecionado.ExportarParaExcel = true;
            this.Selecionado.HeaderText = "";
            this.Selecionado.Name = "Selecionado";
            this.Selecionado.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Selecionado.Width = 30;
            // 
            // descricaoDataGridViewTextBoxColumn
            // 
            this.descricaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.descricaoDataGridViewTextBoxColumn.DataPropertyName = "Descricao";
            this.descricaoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.descricaoDataGridViewTextBoxColumn.HeaderText = "Descrição";
            this.descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
            this.descricaoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // uNDataGridViewTextBoxColumn
            // 
            this.uNDataGridViewTextBoxColumn.DataPropertyName = "UN";
            this.uNDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.uNDataGridViewTextBoxColumn.HeaderText = "UN";
            this.uNDataGridViewTextBoxColumn.Name = "uNDataGridViewTextBoxColumn";
            this.uNDataGridViewTextBoxColumn.ReadOnly = true;
            this.uNDataGridViewTextBoxColumn.ToolTipText = "Unidade";
            this.uNDataGridViewTextBoxColumn.Width = 50;
            // 
            // qtdDataGridViewTextBoxColumn
            // 
            this.qtdDataGridViewTextBoxColumn.DataPropertyName = "Qtd";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.qtdDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.qtdDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.qtdDataGridViewTextBoxColumn.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Numerico;
            this.qtdDataGridViewTextBoxColumn.HeaderText = "Qtd";
            this.qtdDataGridViewTextBoxColumn.Name = "qtdDataGridViewTextBoxColumn";
            this.qtdDataGridViewTextBoxColumn.ToolTipText = "Quantidade";
            this.qtdDataGridViewTextBoxColumn.Width = 53;
            // 
            // PrecoLiquidoUnitario
            // 
            this.PrecoLiquidoUnitario.DataPropertyName = "PrecoLiquidoUnitario";
            this.PrecoLiquidoUnitario.ExportarParaExcel = true;
            this.PrecoLiquidoUnitario.HeaderText = "Unit. R$";
            this.PrecoLiquidoUnitario.Name = "PrecoLiquidoUnitario";
            this.PrecoLiquidoUnitario.Width = 70;
            // 
            // valorTotalDataGridViewTextBoxColumn
            // 
            this.valorTotalDataGridViewTextBoxColumn.DataPropertyName = "ValorTotal";
            this.valorTotalDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.valorTotalDataGridViewTextBoxColumn.HeaderText = "Total R$";
            this.valorTotalDataGridViewTextBoxColumn.Name = "valorTotalDataGridViewTextBoxColumn";
            this.valorTotalDataGridViewTextBoxColumn.ReadOnly = true;
            this.valorTotalDataGridViewTextBoxColumn.Width = 75;
            // 
            // cmsDevolucao
            // 
            this.cmsDevolucao.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmDevolverDeOutraVenda});
            this.cmsDevolucao.Name = "contextMenuStripDefault1";
            this.cmsDevolucao.Size = new System.Drawing.Size(222, 54);
            // 
            // tsmDevolverDeOutraVenda
            // 
            this.tsmDevolverDeOutraVenda.Name = "tsmDevolverDeOutraVenda";
            this.tsmDevolverDeOutraVenda.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.tsmDevolverDeOutraVenda.Size = new System.Drawing.Size(221, 22);
            this.tsmDevolverDeOutraVenda.Text = "Devolver de outra venda";
            this.tsmDevolverDeOutraVenda.Click += new System.EventHandler(this.tsmDevolverDeOutraVenda_Click);
            // 
            // bdsItensDevolvidos
            // 
            this.bdsItensDevolvidos.DataMember = "ItensDevolvidos";
            this.bdsItensDevolvidos.DataSource = this.bdsNegociacao;
            this.bdsItensDevolvidos.SupportsSorting_User = true;
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxDefault1.Controls.Add(this.lblTotal);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(479, 244);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(162, 68);
            this.groupBoxDefault1.TabIndex = 4;
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Text = "Total R$:";
            // 
            // lblTotal
            // 
            this.lblTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotal.AutoState_User = true;
            this.lblTotal.BackColor = System.Drawing.Color.Transparent;
            this.lblTotal.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNegociacao, "ValorTotalNegociacao", true, System.Windows.Forms.DataSourceUpdateMode.Never, "0", "N2"));
            this.lblTotal.EnabledAnteriorBusca = false;
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblTotal.Location = new System.Drawing.Point(6, 12);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(150, 49);
            this.lblTotal.TabIndex = 0;
            this.lblTotal.Text = "0,00";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTipDefault1.SetToolTip(this.lblTotal, "Valor total a receber");
            // 
            // btnDevolverDeOutraVenda
            // 
            this.btnDevolverDeOutraVenda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDevolverDeOutraVenda.AutoState_User = true;
            this.btnDevolverDeOutraVenda.EnabledAnteriorBusca = false;
            this.btnDevolverDeOutraVenda.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDevolverDeOutraVenda.Image = global::JalneRo.Properties.Resources.Shopping_Baske_32;
            this.btnDevolverDeOutraVenda.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnDevolverDeOutraVenda.Location = new System.Drawing.Point(479, 9);
            this.btnDevolverDeOutraVenda.Name = "btnDevolverDeOutraVenda";
            this.btnDevolverDeOutraVenda.Size = new System.Drawing.Size(73, 66);
            this.btnDevolverDeOutraVenda.TabIndex = 1;
            this.btnDevolverDeOutraVenda.Text = "Devolver de outra venda";
            this.btnDevolverDeOutraVenda.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTipDefault1.SetToolTip(this.btnDevolverDeOutraVenda, "Devolver de outra venda");
            this.btnDevolverDeOutraVenda.UseVisualStyleBackColor = true;
            this.btnDevolverDeOutraVenda.Click += new System.EventHandler(this.btnDevolverDeOutraVenda_Click);
            // 
            // chkEntradaDireta
            // 
            this.chkEntradaDireta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkEntradaDireta.AutoSize = true;
            this.chkEntradaDireta.AutoState_User = true;
            this.chkEntradaDireta.BackColor = System.Drawing.Color.Transparent;
            this.chkEntradaDireta.EnabledAnteriorBusca = false;
            this.chkEntradaDireta.Location = new System.Drawing.Point(386, 3);
            this.chkEntradaDireta.Name = "chkEntradaDireta";
            this.chkEntradaDireta.Size = new System.Drawing.Size(92, 17);
            this.chkEntradaDireta.TabIndex = 9;
            this.chkEntradaDireta.TabStop = false;
            this.chkEntradaDireta.Text = "Entrada direta";
            this.toolTipDefault1.SetToolTip(this.chkEntradaDireta, "Marque esta opção para inserir automáticamente ao buscar um produto");
            this.chkEntradaDireta.UseVisualStyleBackColor = false;
            // 
            // chkSelecionarTodos
            // 
            this.chkSelecionarTodos.AutoSize = true;
            this.chkSelecionarTodos.AutoState_User = true;
            this.chkSelecionarTodos.BackColor = System.Drawing.SystemColors.Control;
            this.chkSelecionarTodos.EnabledAnteriorBusca = false;
            this.chkSelecionarTodos.Location = new System.Drawing.Point(16, 85);
            this.chkSelecionarTodos.Name = "chkSelecionarTodos";
            this.chkSelecionarTodos.Size = new System.Drawing.Size(15, 14);
            this.chkSelecionarTodos.TabIndex = 19;
            this.chkSelecionarTodos.TabStop = false;
            this.toolTipDefault1.SetToolTip(this.chkSelecionarTodos, "Selecionar");
            this.chkSelecionarTodos.UseVisualStyleBackColor = false;
            this.chkSelecionarTodos.CheckedChanged += new System.EventHandler(this.chkSelecionarTodos_CheckedChanged);
            // 
            // txtPrecoVendaAtual
            // 
            this.txtPrecoVendaAtual.AlwaysSelectAll_User = true;
            this.txtPrecoVendaAtual.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPrecoVendaAtual.AutoState_User = true;
            this.txtPrecoVendaAtual.BackColor = System.Drawing.SystemColors.Control;
            this.txtPrecoVendaAtual.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItemInserir, "PrecoVendaAtual", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtPrecoVendaAtual.EnabledAnteriorBusca = false;
            this.txtPrecoVendaAtual.Location = new System.Drawing.Point(342, 43);
            this.txtPrecoVendaAtual.Name = "txtPrecoVendaAtual";
            this.txtPrecoVendaAtual.ReadOnly = true;
            this.txtPrecoVendaAtual.Size = new System.Drawing.Size(54, 20);
            this.txtPrecoVendaAtual.TabIndex = 7;
            this.txtPrecoVendaAtual.TabStop = false;
            this.txtPrecoVendaAtual.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Financeiro;
            this.toolTipDefault1.SetToolTip(this.txtPrecoVendaAtual, "Preço de venda atual do produto");
            this.txtPrecoVendaAtual.ValorPadrao_User = "0";
            this.txtPrecoVendaAtual.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPrecoUnit_KeyDown);
            // 
            // bdsItemInserir
            // 
            this.bdsItemInserir.DataSource = typeof(JalneRo.Comercial.Negociacao.Devolucao.ClsNegociacaoItemDevolvido);
            this.bdsItemInserir.SupportsSorting_User = true;
            // 
            // gbxInserirItem
            // 
            this.gbxInserirItem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxInserirItem.AutoState_User = true;
            this.gbxInserirItem.Controls.Add(this.btnInserir);
            this.gbxInserirItem.Controls.Add(this.txtPrecoVendaAtual);
            this.gbxInserirItem.Controls.Add(this.txtPrecoUnit);
            this.gbxInserirItem.Controls.Add(this.txtUnidade);
            this.gbxInserirItem.Controls.Add(this.labelDefault12);
            this.gbxInserirItem.Controls.Add(this.dupQtd);
            this.gbxInserirItem.Controls.Add(this.labelDefault9);
            this.gbxInserirItem.Controls.Add(this.labelDefault8);
            this.gbxInserirItem.Controls.Add(this.labelDefault7);
            this.gbxInserirItem.Controls.Add(this.labelDefault1);
            this.gbxInserirItem.Controls.Add(this.uscBuscaProduto);
            this.gbxInserirItem.EnabledAnteriorBusca = false;
            this.gbxInserirItem.Location = new System.Drawing.Point(6, 4);
            this.gbxInserirItem.Name = "gbxInserirItem";
            this.gbxInserirItem.Size = new System.Drawing.Size(467, 71);
            this.gbxInserirItem.TabIndex = 0;
            this.gbxInserirItem.TabStop = false;
            this.gbxInserirItem.Text = "Inserir item devolvido:";
            // 
            // btnInserir
            // 
            this.btnInserir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInserir.AutoState_User = true;
            this.btnInserir.EnabledAnteriorBusca = false;
            this.btnInserir.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInserir.Location = new System.Drawing.Point(402, 42);
            this.btnInserir.Name = "btnInserir";
            this.btnInserir.Size = new System.Drawing.Size(59, 23);
            this.btnInserir.TabIndex = 8;
            this.btnInserir.Text = "Inserir";
            this.btnInserir.UseVisualStyleBackColor = true;
            this.btnInserir.Click += new System.EventHandler(this.btnInserir_Click);
            // 
            // txtPrecoUnit
            // 
            this.txtPrecoUnit.AlwaysSelectAll_User = true;
            this.txtPrecoUnit.AutoState_User = true;
            this.txtPrecoUnit.BackColor = System.Drawing.SystemColors.Window;
            this.txtPrecoUnit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItemInserir, "PrecoLiquidoUnitario", true));
            this.txtPrecoUnit.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsItemInserir, "NotIsProdutoTipoKit", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtPrecoUnit.EnabledAnteriorBusca = false;
            this.txtPrecoUnit.Location = new System.Drawing.Point(177, 42);
            this.txtPrecoUnit.Name = "txtPrecoUnit";
            this.txtPrecoUnit.Size = new System.Drawing.Size(65, 20);
            this.txtPrecoUnit.TabIndex = 2;
            this.txtPrecoUnit.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Financeiro;
            this.txtPrecoUnit.ValorPadrao_User = "0";
            this.txtPrecoUnit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPrecoUnit_KeyDown);
            // 
            // txtUnidade
            // 
            this.txtUnidade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUnidade.AutoState_User = true;
            this.txtUnidade.BackColor = System.Drawing.SystemColors.Control;
            this.txtUnidade.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItemInserir, "UN", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtUnidade.EnabledAnteriorBusca = false;
            this.txtUnidade.Location = new System.Drawing.Point(402, 17);
            this.txtUnidade.Name = "txtUnidade";
            this.txtUnidade.ReadOnly = true;
            this.txtUnidade.Size = new System.Drawing.Size(59, 20);
            this.txtUnidade.TabIndex = 5;
            this.txtUnidade.TabStop = false;
            this.txtUnidade.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Financeiro;
            this.txtUnidade.ValorPadrao_User = "0";
            // 
            // labelDefault12
            // 
            this.labelDefault12.AutoSize = true;
            this.labelDefault12.AutoState_User = true;
            this.labelDefault12.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault12.EnabledAnteriorBusca = false;
            this.labelDefault12.Location = new System.Drawing.Point(248, 46);
            this.labelDefault12.Name = "labelDefault12";
            this.labelDefault12.Size = new System.Drawing.Size(88, 13);
            this.labelDefault12.TabIndex = 6;
            this.labelDefault12.Text = "Preço venda R$:";
            // 
            // dupQtd
            // 
            this.dupQtd.AlwaysSelectAll_User = true;
            this.dupQtd.AutoState_User = true;
            this.dupQtd.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItemInserir, "Qtd", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupQtd.EnabledAnteriorBusca = false;
            this.dupQtd.Location = new System.Drawing.Point(58, 43);
            this.dupQtd.Name = "dupQtd";
            this.dupQtd.Size = new System.Drawing.Size(58, 20);
            this.dupQtd.TabIndex = 1;
            this.dupQtd.Text = "1";
            this.dupQtd.TipoValor_User = FenvoVex.Componentes.DomainUpDownNumerico.TiposValorDomainUpDownNumerico.Decimal;
            this.dupQtd.ValorPadrao_User = "0";
            this.dupQtd.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.dupQtd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dupQtd_KeyDown);
            // 
            // labelDefault9
            // 
            this.labelDefault9.AutoSize = true;
            this.labelDefault9.AutoState_User = true;
            this.labelDefault9.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault9.EnabledAnteriorBusca = false;
            this.labelDefault9.Location = new System.Drawing.Point(122, 46);
            this.labelDefault9.Name = "labelDefault9";
            this.labelDefault9.Size = new System.Drawing.Size(49, 13);
            this.labelDefault9.TabIndex = 6;
            this.labelDefault9.Text = "Unit. R$:";
            // 
            // labelDefault8
            // 
            this.labelDefault8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault8.AutoSize = true;
            this.labelDefault8.AutoState_User = true;
            this.labelDefault8.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault8.EnabledAnteriorBusca = false;
            this.labelDefault8.Location = new System.Drawing.Point(370, 20);
            this.labelDefault8.Name = "labelDefault8";
            this.labelDefault8.Size = new System.Drawing.Size(26, 13);
            this.labelDefault8.TabIndex = 4;
            this.labelDefault8.Text = "UN:";
            // 
            // labelDefault7
            // 
            this.labelDefault7.AutoSize = true;
            this.labelDefault7.AutoState_User = true;
            this.labelDefault7.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault7.EnabledAnteriorBusca = false;
            this.labelDefault7.Location = new System.Drawing.Point(22, 46);
            this.labelDefault7.Name = "labelDefault7";
            this.labelDefault7.Size = new System.Drawing.Size(30, 13);
            this.labelDefault7.TabIndex = 2;
            this.labelDefault7.Text = "Qtd.:";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(5, 20);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(47, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Produto:";
            // 
            // uscBuscaProduto
            // 
            this.uscBuscaProduto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscBuscaProduto.AutoState_User = true;
            this.uscBuscaProduto.BackColor = System.Drawing.Color.Transparent;
            this.uscBuscaProduto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItemInserir, "Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscBuscaProduto.EnabledAnteriorBusca = false;
            this.uscBuscaProduto.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaProduto.FrmModeloBusca = this.frmProdutoBusca;
            this.uscBuscaProduto.Location = new System.Drawing.Point(57, 16);
            this.uscBuscaProduto.MostrarBotao = true;
            this.uscBuscaProduto.Name = "uscBuscaProduto";
            this.uscBuscaProduto.ReadOnly_User = false;
            this.uscBuscaProduto.Size = new System.Drawing.Size(310, 22);
            this.uscBuscaProduto.TabIndex = 0;
            this.uscBuscaProduto.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Financeiro;
            this.uscBuscaProduto.Visualizar_User += new System.EventHandler(this.uscBuscaProduto_Visualizar_User);
            this.uscBuscaProduto.Limpar_User += new System.EventHandler(this.uscBuscaProduto_Limpar_User);
            // 
            // frmProdutoBusca
            // 
            this.frmProdutoBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmProdutoBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmProdutoBusca.BloquearRetornoProdutoTipoKit = false;
            this.frmProdutoBusca.ClientSize = new System.Drawing.Size(831, 471);
            this.frmProdutoBusca.FrmModeloBusca = null;
            this.frmProdutoBusca.FrmOwner = null;
            this.frmProdutoBusca.HelpKeyword_User = null;
            this.frmProdutoBusca.KeyPreview = true;
            this.frmProdutoBusca.Location = new System.Drawing.Point(1655, 129);
            this.frmProdutoBusca.MinimumSize = new System.Drawing.Size(788, 507);
            this.frmProdutoBusca.Name = "frmProdutoBusca";
            this.frmProdutoBusca.ShowIcon = false;
            this.frmProdutoBusca.ShowInTaskbar = false;
            this.frmProdutoBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmProdutoBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmProdutoBusca.Text = "Buscar Produto";
            this.frmProdutoBusca.Visible = false;
            this.frmProdutoBusca.btnInAltClick_user += new System.EventHandler(this.frmProdutoBusca_btnInAltClick_user);
            // 
            // btnRemoverSelecionados
            // 
            this.btnRemoverSelecionados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRemoverSelecionados.AutoState_User = true;
            this.btnRemoverSelecionados.EnabledAnteriorBusca = false;
            this.btnRemoverSelecionados.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoverSelecionados.Location = new System.Drawing.Point(6, 321);
            this.btnRemoverSelecionados.Name = "btnRemoverSelecionados";
            this.btnRemoverSelecionados.Size = new System.Drawing.Size(118, 23);
            this.btnRemoverSelecionados.TabIndex = 9;
            this.btnRemoverSelecionados.Text = "Remover selecionados";
            this.btnRemoverSelecionados.UseVisualStyleBackColor = true;
            this.btnRemoverSelecionados.Click += new System.EventHandler(this.btnRemoverSelecionados_Click);
            // 
            // btnDeixarSomenteSelecionados
            // 
            this.btnDeixarSomenteSelecionados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDeixarSomenteSelecionados.AutoState_User = true;
            this.btnDeixarSomenteSelecionados.EnabledAnteriorBusca = false;
            this.btnDeixarSomenteSelecionados.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeixarSomenteSelecionados.Location = new System.Drawing.Point(126, 321);
            this.btnDeixarSomenteSelecionados.Name = "btnDeixarSomenteSelecionados";
            this.btnDeixarSomenteSelecionados.Size = new System.Drawing.Size(134, 23);
            this.btnDeixarSomenteSelecionados.TabIndex = 20;
            this.btnDeixarSomenteSelecionados.Text = "Deixar somente selecionados";
            this.btnDeixarSomenteSelecionados.UseVisualStyleBackColor = true;
            this.btnDeixarSomenteSelecionados.Click += new System.EventHandler(this.btnDeixarSomenteSelecionados_Click);
            // 
            // ttpRecebimentosOutraVenda
            // 
            this.ttpRecebimentosOutraVenda.ToolTipTitle = "Recebimentos (Ctrl+R)";
            // 
            // FrmDevolucao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(647, 348);
            this.Controls.Add(this.chkSelecionarTodos);
            this.Controls.Add(this.btnDeixarSomenteSelecionados);
            this.Controls.Add(this.btnRemoverSelecionados);
            this.Controls.Add(this.chkEntradaDireta);
            this.Controls.Add(this.btnDevolverDeOutraVenda);
            this.Controls.Add(this.gbxInserirItem);
            this.Controls.Add(this.groupBoxDefault2);
            this.Controls.Add(this.groupBoxDefault1);
            this.Controls.Add(this.dtgDevolucao);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(663, 387);
            this.Name = "FrmDevolucao";
            this.Text = "Devolução";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.dtgDevolucao, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault2, 0);
            this.Controls.SetChildIndex(this.gbxInserirItem, 0);
            this.Controls.SetChildIndex(this.btnDevolverDeOutraVenda, 0);
            this.Controls.SetChildIndex(this.chkEntradaDireta, 0);
            this.Controls.SetChildIndex(this.btnRemoverSelecionados, 0);
            this.Controls.SetChildIndex(this.btnDeixarSomenteSelecionados, 0);
            this.Controls.SetChildIndex(this.chkSelecionarTodos, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsNegociacao)).EndInit();
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgDevolucao)).EndInit();
            this.cmsDevolucao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bdsItensDevolvidos)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bdsItemInserir)).EndInit();
            this.gbxInserirItem.ResumeLayout(false);
            this.gbxInserirItem.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private GroupBoxDefault groupBoxDefault2;
        private TextBoxDefault txtTotalPagamentos;
        private TextBoxDefault txtTotalRecebimentos;
        private TextBoxDefault txtTotalVendido;
        private LabelDefault labelDefault6;
        private LabelDefault labelDefault4;
        private LabelDefault labelDefault2;
        /// <summary>
        /// Bound to bdsItensDevolvidos; the grid's own add-row is off, and removals are routed
        /// through dtgDevolucao_RowRemoving_User.
        /// </summary>
        private DataGridViewChange dtgDevolucao;
        private ContextMenuStripDefault cmsDevolucao;
        private ToolStripMenuItemDefault tsmDevolverDeOutraVenda;
        private TextBoxDefault txtTotalDevolucao;
        private LabelDefault labelDefault10;
        /// <summary>
        /// Holds the single negotiation. Every total box is bound with update mode Never and format
        /// N2, so totals are display-only and change only when ResetBindings runs.
        /// </summary>
        private BindingSourceDefault bdsNegociacao;
        /// <summary>
        /// Uses bdsNegociacao as its source with DataMember ItensDevolvidos, so it follows whatever
        /// list the current negotiation exposes.
        /// </summary>
        private BindingSourceDefault bdsItensDevolvidos;
        private GroupBoxDefault groupBoxDefault1;
        /// <summary>
        /// Bound to ValorTotalNegociacao and shows "0" when the value is null.
        /// </summary>
        private LabelDefault lblTotal;
        private ToolTipDefault toolTipDefault1;
        private GroupBoxDefault gbxInserirItem;
        private ButtonDefault btnInserir;
        private TextBoxDefault txtPrecoUnit;
        private TextBoxDefault txtUnidade;
        /// <summary>
        /// Bound with OnPropertyChanged, so the staged item's Qtd changes as the user types, before
        /// Enter triggers insertion.
        /// </summary>
        private DomainUpDownNumerico dupQtd;
        private LabelDefault labelDefault9;
        private LabelDefault labelDefault8;
        private LabelDefault labelDefault7;
        private LabelDefault labelDefault1;
        private UserControlBusca uscBuscaProduto;
        private ButtonDefault btnDevolverDeOutraVenda;
        /// <summary>
        /// Kept hidden and opened by uscBuscaProduto as its search dialog; its confirm event feeds
        /// frmProdutoBusca_btnInAltClick_user.
        /// </summary>
        private FrmProdutoBusca frmProdutoBusca;
        /// <summary>
        /// Holds the one staged item before insertion; it is cleared after a successful insert or
        /// when the search control is cleared.
        /// </summary>
        private BindingSourceDefault bdsItemInserir;
        private CheckBoxDefault chkEntradaDireta;
        private ButtonDefault btnRemoverSelecionados;
        private CheckBoxDefault chkSelecionarTodos;
        private ButtonDefault btnDeixarSomenteSelecionados;
        /// <summary>
        /// Titled like the receipts total box and used only by the two timer handlers.
        /// </summary>
        private ToolTipDefault ttpRecebimentosOutraVenda;
        private TextBoxDefault txtPrecoVendaAtual;
        private LabelDefault labelDefault12;
        /// <summary>
        /// First grid column, bound to the item's Selecionado flag; dtgDevolucao_CellBeginEdit
        /// tests for it by index 0.
        /// </summary>
        private DataGridViewCheckBoxColumnDefault Selecionado;
        private DataGridViewTextBoxColumnDefault descricaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault uNDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault qtdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault PrecoLiquidoUnitario;
        private DataGridViewTextBoxColumnDefault valorTotalDataGridViewTextBoxColumn;
        private TextBoxDefault txtTotalValePresente;
        private LabelDefault labelDefault3;
    }
}
