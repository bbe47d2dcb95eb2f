/*
 * Edits one conditional discount record through bdsDescontoCondicional, whose product lines are
 * exposed to the grid through bdsDescontosCondicionaisPorProduto, a child binding over the
 * record's DescontosCondicionaisPorProduto list. The state overrides decide which date,
 * payment-type and toolbar controls are enabled. Grid, menu and button handlers change the product
 * list in memory and then call ResetBindingsDefault, which rebinds values and recomputes the
 * product count and the colouring of the max-discount column. Products come from a reusable
 * multi-select product search dialog. Conflicting discounts open as further instances of this
 * form, and label printing turns each product line into label data split by payment type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JalneRo.Administrativo.Parametrizacoes.ConfigDescontoCondicional;
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Produto;
using JalneRo.Etiqueta;
using JalneRo.Padroes.Comparers;
using FenvoVex;
using FenvoVex.Mensagem;

namespace JalneRo.Cadastros.DescontoCondicional {
    public partial class FrmDescontoCondicional : Padroes.FrmModeloFull {
        /// <summary>
        /// Created once in the constructor and reused for every add request; it is multi-select, so
        /// its result arrives as a list of products.
        /// </summary>
        private FrmProdutoBusca _frmProdutoBusca;

        /// <summary>
        /// The base receives the module id, a flag, and a lambda that builds an empty
        /// ClsDescontoCondicional.
        /// </summary>
        public FrmDescontoCondicional() : base(
            EnumModulo.cadastro_desconto_condicional, true,
            () => new ClsDescontoCondicional()) {
            InitializeComponent();
            // The three combos are filled from their enums only after InitializeComponent has
            // created them and attached their SelectedValue bindings.
            cmbTipoPagamento.CarregarEnum(typeof(EnumTipoPagamento));
            cmbFormaDeAplicacao.CarregarEnum(typeof(EnumFormaDeAplicacao));
            cmbRegraAplicacao.CarregarEnum(typeof(EnumRegraAplicacaoDescontoCondicionalGeral));
            _frmProdutoBusca = new FrmProdutoBusca { BloquearRetornoProdutoTipoKit = false, MultiSelect_User = true };
            _frmProdutoBusca.btnInAltClick_user += frmProdutoBusca_btnInAltClick_user;
            // The conflict column starts hidden and is only shown after a save that reports a
            // conflict.
            CodigoDescontoCondicionalConflitante.Visible = false;
            AtualizaComponentes();
        }

        /// <summary>
        /// Opens an existing record: it replaces the default data source, refreshes the bindings
        /// and the derived labels, then switches to the search state.
        /// </summary>
        public FrmDescontoCondicional(ClsDescontoCondicional pDescontoCondicional) : this() {
            bdsDescontoCondicional.DataSource = pDescontoCondicional;
            ResetBindingsDefault();
            EstadoBuscar();
        }

        /// <summary>
        /// Chains through the previous constructor, so the record is already bound before the child
        /// position is moved to the line whose product id matches pProduto.
        /// </summary>
        public FrmDescontoCondicional(ClsDescontoCondicional pDescontoCondicional, ClsProduto pProduto) : this(pDescontoCondicional) {
            bdsDescontosCondicionaisPorProduto.Position = bdsDescontosCondicionaisPorProduto.IndexOf(pDescontoCondicional.DescontosCondicionaisPorProduto.Find(it => it.GetProduto().GetId() == pProduto.GetId()));
        }

        /// <summary>
        /// While editing, each date picker and the payment combo follows its checkbox, and the
        /// config and label buttons are disabled until the record is saved.
        /// </summary>
        public override void EstadoAlterar() {
            base.EstadoAlterar();            
            dtpDataInicial.Enabled = chkDataInicial.Checked;
            dtpDataFinal.Enabled = chkDataFinal.Checked;
            cmbTipoPagamento.Enabled = chkTemTipoPagamento.Checked;            
            btnConfiguracoes.Enabled = false;
            btnGerarEtiqueta.Enabled = false;
            // Re-reads the bound values without rebuilding the schema, so the controls reflect the
            // record after the base state change.
            bdsDescontoCondicional.ResetBindings(false);
        }

        /// <summary>
        /// In the search state the date pickers and payment combo stay disabled whatever the
        /// checkboxes say, and both buttons are available.
        /// </summary>
        public override void EstadoBuscar() {
            base.EstadoBuscar();
            dtpDataInicial.Enabled = false;
            dtpDataFinal.Enabled = false;
            cmbTipoPagamento.Enabled = false;            
            btnConfiguracoes.Enabled = true;
            btnGerarEtiqueta.Enabled = true;
        }

        /// <summary>
        /// Same as the search state, except that labels cannot be generated for an inactive record.
        /// </summary>
        public override void EstadoInativo() {
            base.EstadoInativo();
            dtpDataInicial.Enabled = false;
            dtpDataFinal.Enabled = false;
            cmbTipoPagamento.Enabled = false;
            btnConfiguracoes.Enabled = true;
            btnGerarEtiqueta.Enabled = false;
        }

        /// <summary>
        /// A new record follows the same enabling rules as editing, then its bindings are refreshed
        /// and focus goes to the description.
        /// </summary>
        public override void EstadoNovo() {
            base.EstadoNovo();
            dtpDataInicial.Enabled = chkDataInicial.Checked;
            dtpDataFinal.Enabled = chkDataFinal.Checked;
            cmbTipoPagamento.Enabled = chkTemTipoPagamento.Checked;
            btnConfiguracoes.Enabled = false;
            btnGerarEtiqueta.Enabled = false;
            ResetBindingsDefault();
            txtDescricao.Focus();
        }

        /// <summary>
        /// After a save the checkbox-driven enabling is kept and both buttons become available
        /// again.
        /// </summary>
        public override void EstadoSalvo() {
            base.EstadoSalvo();
            dtpDataInicial.Enabled = chkDataInicial.Checked;
            dtpDataFinal.Enabled = chkDataFinal.Checked;
            cmbTipoPagamento.Enabled = chkTemTipoPagamento.Checked;
            btnConfiguracoes.Enabled = true;
            btnGerarEtiqueta.Enabled = true;
        }

        /// <summary>
        /// Any change to the product list should end here, so that the grid values, the count label
        /// and the cell colours stay in step.
        /// </summary>
        private void ResetBindingsDefault() {
            bdsDescontoCondicional.ResetBindings(false);
            AtualizaComponentes();            
        }

        /// <summary>
        /// The count is the grid's row count; AllowUserToAddRows is off, so there is no empty
        /// placeholder row inflating it.
        /// </summary>
        private void AtualizaComponentes() {
            lblDisplayQtdProdutos.Text = dtgDescontosCondicionaisPorProduto.Rows.Count.ToString();
            foreach (DataGridViewRow row in dtgDescontosCondicionaisPorProduto.Rows) {
                // Every row is assumed to be bound to a ClsDescontoCondicionalProduto.
                var descontoCondicionalProduto = (ClsDescontoCondicionalProduto)row.DataBoundItem;

                // The max-discount cell turns dark red only when the product has a positive
                // maximum below the conditional discount, e.g. max 10 and discount 15. A max of 0
                // never turns red.
                if (descontoCondicionalProduto.DescontoPercentualMaximoProduto > 0 &&
                    descontoCondicionalProduto.DescontoPercentualMaximoProduto < descontoCondicionalProduto.DescontoPercentual) {
                    row.Cells[DescontoPercentualProduto.Index].Style.ForeColor = Color.DarkRed;
                    row.Cells[DescontoPercentualProduto.Index].Style.SelectionForeColor = Color.DarkRed;
                } else {
                    // Cell styles persist, so a cell that was red must be set back to black
                    // explicitly when its values no longer qualify.
                    row.Cells[DescontoPercentualProduto.Index].Style.ForeColor = Color.Black;
                    row.Cells[DescontoPercentualProduto.Index].Style.SelectionForeColor = Color.Black;
                }           
            }
        }

        /// <summary>
        /// The visibility is computed before the base call, and any error here is shown to the user
        /// without stopping that call.
        /// </summary>
        protected override void OnComportamentoPadraoSalvarFinalizado() {
            try {
                //Mostra coluna de conflito caso algum produto tenha conflito com outro desconto condicional
                CodigoDescontoCondicionalConflitante.Visible = bdsDescontoCondicional.Current != null && ((ClsDescontoCondicional) bdsDescontoCondicional.Current).TemConflito;
                ResetBindingsDefault();
            }
            catch (Exception ex) {
                FrmMensagem.ShowMsg(ex.Message);
            }
            base.OnComportamentoPadraoSalvarFinalizado();
        }

        /// <summary>
        /// The search form passes the chosen record as sender; its product lines are loaded before
        /// binding so the grid shows them.
        /// </summary>
        private void frmDescontoCondicionalBusca_btnInAltClick_user(Object sender, EventArgs e) {
            var descontoCondicional = (ClsDescontoCondicional)sender;
            descontoCondicional.CarregarDescontosCondicionaisPorProduto();
            bdsDescontoCondicional.DataSource = descontoCondicional;
            ResetBindingsDefault();
        }

        /// <summary>
        /// The grid's add request only opens the product search modally; the chosen products are
        /// handled in frmProdutoBusca_btnInAltClick_user.
        /// </summary>
        private void dtgDescontosCondicionaisPorProduto_AddNewItem_User(Object sender, EventArgs e) {
            _frmProdutoBusca.ShowDialog(this);
        }

        /// <summary>
        /// A null sender means nothing was returned, and nothing changes.
        /// </summary>
        private void frmProdutoBusca_btnInAltClick_user(Object sender, EventArgs e) {
            if (sender != null) {
                var produtos = (List<ClsProduto>)sender;
                var descontoCondicional = (ClsDescontoCondicional)bdsDescontoCondicional.Current;

                var produtosDoDesconto = new List<ClsProduto>();
                foreach (var item in descontoCondicional.DescontosCondicionaisPorProduto) produtosDoDesconto.Add(item.GetProduto());
                // BinarySearch needs a list sorted with the same comparer it searches with, so
                // both calls use ClsProdutoComparer.
                produtosDoDesconto.Sort(new ClsProdutoComparer());

                foreach (var item in produtos) {
                    // A negative index means the product is not yet in the discount. With existing
                    // [A, C] and a selection of [B, C], only B is added, with id 0 and a zero
                    // percentage and minimum quantity.
                    var indexOf = produtosDoDesconto.BinarySearch(item, new ClsProdutoComparer());
                    if(indexOf < 0) {
                        descontoCondicional.DescontosCondicionaisPorProduto.Add(new ClsDescontoCondicionalProduto(0,
                            descontoCondicional, item, 0, 0));
                    }
                }

                ResetBindingsDefault();
            }
        }

        /// <summary>
        /// Removing a row needs a full refresh, so that the product count drops as well.
        /// </summary>
        private void dtgDescontosCondicionaisPorProduto_RowRemoved_User(Object sender, DataGridViewRowEventArgs e) {
            ResetBindingsDefault();
        }

        /// <summary>
        /// An edited discount value can change whether the max-discount cell should be red.
        /// </summary>
        private void dtgDescontosCondicionaisPorProduto_CellValueChanged(Object sender, DataGridViewCellEventArgs e) {
            AtualizaComponentes();
        }

        /// <summary>
        /// After the rows are reordered, the colours are applied again row by row.
        /// </summary>
        private void dtgDescontosCondicionaisPorProduto_Sorted(Object sender, EventArgs e) {
            AtualizaComponentes();
        }

        /// <summary>
        /// The wait cursor is reset at the end whether or not an error was caught and shown.
        /// </summary>
        private void dtgDescontosCondicionaisPorProduto_CellClick(Object sender, DataGridViewCellEventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            try {
                // RowIndex below 0 is the header, so only clicks on the conflict link cell of a
                // data row act.
                if (e.RowIndex >= 0 && e.ColumnIndex == CodigoDescontoCondicionalConflitante.Index) {
                    // Reads the line through the binding's Current, which relies on the click
                    // having made that row current.
                    var descontoCondicionalProduto = (ClsDescontoCondicionalProduto)bdsDescontosCondicionaisPorProduto.Current;
                    if (descontoCondicionalProduto.CodigoDescontoCondicionalConflitante != null) {
                        // The conflicting record is loaded by its code together with its product
                        // lines, then opened non-modally as a sibling window 30 pixels down and
                        // right, already positioned on the same product.
                        var descontoCondicional = ClsDescontoCondicional.GetByCodigo(descontoCondicionalProduto.CodigoDescontoCondicionalConflitante.Value, true);
                        descontoCondicional.CarregarDescontosCondicionaisPorProduto();
                        var frm = new FrmDescontoCondicional(descontoCondicional, descontoCondicionalProduto.GetProduto()) {
                            MdiParent = MdiParent, Owner = Owner, StartPosition = FormStartPosition.Manual,
                            Location = new Point(Location.X + 30, Location.Y + 30)
                        };
                        frm.Show();
                        frm.BringToFront();
                        frm.Focus();
                    }
                }
            } catch (Exception ex) {
                FrmMensagem.ShowMsg(ex.Message);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The whole list is cleared only after a Yes answer, followed by the usual refresh.
        /// </summary>
        private void btnRemoverTodos_Click(Object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            try {
                if (FrmMensagem.ShowMsg("Remover todos os produtos?", "Remover todos?",
                        EnumMensagemButtons.YesNo, EnumMensagemIcon.Question) == EnumMensagemResult.Yes) {
                    ((ClsDescontoCondicional) bdsDescontoCondicional.Current).DescontosCondicionaisPorProduto.Clear();
                    ResetBindingsDefault();
                }
            } catch (Exception ex) {
                FrmMensagem.ShowMsg(ex.Message);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Both menu items are hidden when no product line is current; otherwise their text shows
        /// the current line's value formatted to two places, e.g. 12.5 becomes "12.50".
        /// </summary>
        private void cmsDescontosCondicionaisPorProduto_Opening(Object sender, CancelEventArgs e) {
            //Aplica desconto para todos
            tsmAplicarDescontoPercentualParaTodos.Visible = bdsDescontosCondicionaisPorProduto.Current != null;
            if (bdsDescontosCondicionaisPorProduto.Current != null) { 
                tsmAplicarDescontoPercentualParaTodos.Text = string.Format("Aplicar {0}% de desconto para todos", ((ClsDescontoCondicionalProduto) bdsDescontosCondicionaisPorProduto.Current).DescontoPercentual.ToString("0.00"));
            }

            //Aplica qtd mínima para todos
            tsmAplicarQtdMinimaParaTodos.Visible = bdsDescontosCondicionaisPorProduto.Current != null;
            if (bdsDescontosCondicionaisPorProduto.Current != null) {
                tsmAplicarQtdMinimaParaTodos.Text = string.Format("Aplicar qtd. mínima {0} para todos", ((ClsDescontoCondicionalProduto)bdsDescontosCondicionaisPorProduto.Current).QtdMinimaDesconto.ToString("0.00"));
            }
        }

        /// <summary>
        /// Copies the current line's percentage to every line of the record after a Yes answer; the
        /// try is the body of the inner if.
        /// </summary>
        private void tsmAplicarDescontoPercentualParaTodos_Click(Object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            if (bdsDescontosCondicionaisPorProduto.Current != null) {
                if (FrmMensagem.ShowMsg(
                        string.Format("Aplicar {0}% de desconto para todos os produtos?", ((ClsDescontoCondicionalProduto) bdsDescontosCondicionaisPorProduto.Current).DescontoPercentual.ToString("0.00")),
                        "Aplicar desconto para todos?", EnumMensagemButtons.YesNo, EnumMensagemIcon.Question,
                        default(EnumMensagemDefaultButton), false, this) ==
                    EnumMensagemResult.Yes)
                    try {
                        foreach (var item in ((ClsDescontoCondicional) bdsDescontoCondicional.Current).DescontosCondicionaisPorProduto) item.DescontoPercentual = ((ClsDescontoCondicionalProduto) bdsDescontosCondicionaisPorProduto.Current).DescontoPercentual;
                    } catch (Exception ex) {
                        FrmMensagem.ShowMsg(ex.Message);
                    }
                    finally {
                        // The refresh runs in finally, so the grid shows whatever was assigned
                        // even if a setter threw partway through.
                        ResetBindingsDefault();
                    }
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Same pattern as the percentage action, but it copies the current line's minimum quantity
        /// to every line.
        /// </summary>
        private void tsmAplicarQtdMinimaParaTodos_Click(Object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            if (bdsDescontosCondicionaisPorProduto.Current != null) {
                if (FrmMensagem.ShowMsg(
                        string.Format("Aplicar qtd. mínima {0} para todos os produtos?", ((ClsDescontoCondicionalProduto)bdsDescontosCondicionaisPorProduto.Current).QtdMinimaDesconto.ToString("0.00")),
                        "Aplicar qtd mínima para todos?", EnumMensagemButtons.YesNo, EnumMensagemIcon.Question,
                        default(EnumMensagemDefaultButton), false, this) ==
                    EnumMensagemResult.Yes)
                    try {
                        foreach (var item in ((ClsDescontoCondicional)bdsDescontoCondicional.Current).DescontosCondicionaisPorProduto) item.QtdMinimaDesconto = ((ClsDescontoCondicionalProduto)bdsDescontosCondicionaisPorProduto.Current).QtdMinimaDesconto;
                    } catch (Exception ex) {
                        FrmMensagem.ShowMsg(ex.Message);
                    } finally {
                        ResetBindingsDefault();
                    }
            }
            Cursor.Current = Cursors.Default;
        }

        private void btnGerarEtiqueta_Click(Object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            try {
                if (bdsDescontoCondicional.Current != null) {
                    var lsEtiquetas = ClsEtiquetaInk.Get();
                    // At least one label layout must exist, and the first one returned is always
                    // used.
                    if (lsEtiquetas.Count == 0)
                        throw new Exception(
                            "Nenhuma etiqueta cadastrada no sistema.\nCadastre uma nova etiqueta antes de continuar.");

                    var descontoCondicional = (ClsDescontoCondicional)bdsDescontoCondicional.Current;

                    var lsProdutos = new List<ClsEtiquetaInkProduto>();
                    foreach (var item in descontoCondicional.DescontosCondicionaisPorProduto) {
                        // Each line fills exactly one of three slots: general when the record has
                        // no payment type, or the cash or term slot otherwise. The unused slots
                        // stay at zero.
                        var descontoPercentual = 0M;
                        var descontoPercentualPrazo = 0M;
                        var descontoPercentualAVista = 0M;

                        var precoComDesconto = 0M;
                        var precoComDescontoPrazo = 0M;
                        var precoComDescontoAVista = 0M;

                        var qtdMinimaDesconto = 0M;
                        var qtdMinimaDescontoPrazo = 0M;
                        var qtdMinimaDescontoAVista = 0M;

                        if (item.GetOwner().TemTipoPagamento) {
                            // A TipoPagamento that matches neither case leaves all nine values at
                            // zero for that product.
                            switch (item.GetOwner().TipoPagamento) {
                                case EnumTipoPagamento.AVista:
                                    descontoPercentualAVista = item.DescontoPercentual;
                                    precoComDescontoAVista = item.PrecoComDesconto;
                                    qtdMinimaDescontoAVista = item.QtdMinimaDesconto;
                                    break;
                                case EnumTipoPagamento.APrazo:
                                    descontoPercentualPrazo = item.DescontoPercentual;
                                    precoComDescontoPrazo = item.PrecoComDesconto;
                                    qtdMinimaDescontoPrazo = item.QtdMinimaDesconto;
                                    break;
                            }
                        }
                        else {
                            descontoPercentual = item.DescontoPercentual;
                            precoComDesconto = item.PrecoComDesconto;
                            qtdMinimaDesconto = item.QtdMinimaDesconto;
                        }

                        // The product is fetched again in full by id for the label, with a
                        // quantity of 1.
                        lsProdutos.Add(new ClsEtiquetaInkProduto(ClsProdutoFull.Get(item.GetProduto().GetId()), 1, null,
                            descontoPercentual, descontoPercentualAVista,
                            descontoPercentualPrazo, precoComDesconto,
                            precoComDescontoAVista, precoComDescontoPrazo, qtdMinimaDesconto,
                            qtdMinimaDescontoAVista, qtdMinimaDescontoPrazo));
                    }

                    // The print confirmation opens non-modally and is owned by this form.
                    var frm = new FrmEtiquetaConfirmarImpressao(lsEtiquetas[0], lsProdutos);
                    frm.Owner = this;
                    frm.Show();
                } else
                    throw new Exception("Desconto condicional não carregado");
            } catch (Exception ex) {
                Cursor.Current = Cursors.Default;
                // Both the missing-record and no-layout errors end up here as an informational
                // box.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;
        }

        private void btnConfiguracoes_Click(Object sender, EventArgs e) {
            // Opens the conditional discount settings as a modal dialog; no result is read back.
            var frm = new FrmConfigDescontoCondicional();
            frm.ShowDialog();
        }

        private void cmbFormaDeAplicacao_SelectedIndexChanged(Object sender, EventArgs e) {
            try {
                // Runs only while creating or editing, and only once the bound record already
                // reports the general mode, since the combo pushes its value on each property
                // change.
                if ((EstadoAtual == Estados.Novo || EstadoAtual == Estados.Alterar) && ((ClsDescontoCondicional) bdsDescontoCondicional.Current).FormaDeAplicacaoGeral) {
                    if (bdsDescontosCondicionaisPorProduto.Count > 0) {
                        // This compares the combo's index with the enum's numeric value, so it
                        // depends on the item order matching the enum. Confirming clears the
                        // product lines; any other answer puts the combo back to per-product.
                        if (cmbFormaDeAplicacao.SelectedIndex == (int)EnumFormaDeAplicacao.Geral &&
                            FrmMensagem
                                .ShowMsg(
                                    "A forma de aplicação Geral não pode ter produtos vinculados.\nDeseja limpar a lista de produtos vinculados ao desconto condicional?",
                                    "Lista de produtos", EnumMensagemButtons.YesNo, EnumMensagemIcon.Warning) ==
                            EnumMensagemResult.Yes)
                            bdsDescontosCondicionaisPorProduto.Clear();
                        else
                            cmbFormaDeAplicacao.SelectedValue = EnumFormaDeAplicacao.PorProduto;
                    }
                }
            } catch (Exception ex) {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
