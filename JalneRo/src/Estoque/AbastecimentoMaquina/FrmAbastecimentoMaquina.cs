/*
 * Edits a machine-supply record: a header with date and notes bound to bdsAbastecimento, and an
 * item grid bound through bdsItens to that record's Itens list. Corantes are picked through a
 * search form into bdsCoranteAInserir and added with a quantity from the insert panel. The state
 * overrides show the insert panel in Novo, Alterar and Salvo, and hide it in Inativo and Buscar.
 * Saving calls Save on a new record, and otherwise calls Update on a clone taken when editing
 * began. The Obsolete attribute has its error flag set, so any code that references this form
 * fails to compile.
 */
using System;
using System.Windows.Forms;
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Corante;

namespace JalneRo.Estoque.AbastecimentoMaquina
{
    [Obsolete("O recurso abastecimento de máquina foi removido do sistema", true)]
    public partial class FrmAbastecimentoMaquina : JalneRo.Padroes.FrmModeloFull
    {
        #region Atributos

        /// <summary>
        /// Copy of the record taken in btnAlterar_Click and refreshed after every successful save;
        /// btnSalvar_Click calls Update on it, passing the edited record.
        /// </summary>
        private ClsAbastecimentoMaquinaFull _abastecimentoClone;
        /// <summary>
        /// Designer height of the insert row in tlpItens, read in OnLoad so MostrarInserirItem can
        /// restore it after EsconderInserirItem has set it to 0.
        /// </summary>
        private Single _heightInicialInserirItens;

        #endregion

        #region Construtores

        public FrmAbastecimentoMaquina()
            :base(EnumModulo.indefinido)
        {
            this.InitializeComponent();
        }

        #endregion

        #region Métodos

        public override void EstadoInativo()
        {
            base.EstadoInativo();
            // Drops any corante still pending and resets the quantity to 1, so the next edit
            // starts from an empty insert panel.
            this.bdsCoranteAInserir.Clear();
            this.dudQtd.Text = "1";
            this.EsconderInserirItem();
        }

        public override void EstadoNovo()
        {
            base.EstadoNovo();
            this.MostrarInserirItem();
        }

        public override void EstadoBuscar()
        {
            base.EstadoBuscar();
            this.EsconderInserirItem();
        }

        public override void EstadoAlterar()
        {
            base.EstadoAlterar();
            this.MostrarInserirItem();
        }

        public override void EstadoSalvo()
        {
            base.EstadoSalvo();
            this.MostrarInserirItem();
        }

        private void MostrarInserirItem()
        {
            this.gbxInserirNovoItem.Visible = true;
            // Until OnLoad has run, this field still holds its default of 0, so the row would stay
            // collapsed.
            this.tlpItens.RowStyles[0].Height = _heightInicialInserirItens;
            this.uscBuscaCorante.ReadOnly_User = false;
            this.uscBuscaCorante.Enabled = true;
            this.dudQtd.ReadOnly = false;
            this.dudQtd.Enabled = true;
        }

        private void EsconderInserirItem()
        {
            this.gbxInserirNovoItem.Visible = false;
            // A zero-height absolute row leaves the whole of tlpItens to the percent row that
            // holds the grid.
            this.tlpItens.RowStyles[0].Height = 0;
            this.uscBuscaCorante.ReadOnly_User = true;
            this.uscBuscaCorante.Enabled = false;
            this.dudQtd.ReadOnly = true;
            this.dudQtd.Enabled = false;
        }

        protected override void OnLoad(EventArgs e)
        {
            // Read before base.OnLoad and before any state method can zero the row.
            _heightInicialInserirItens = this.tlpItens.RowStyles[0].Height;
            base.OnLoad(e);
        }

        #endregion

        #region Eventos

        #region botões

        public override void btnNovo_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The empty record is bound before the base handler runs, so the header and grid show
            // it when the form enters the new state.
            this.bdsAbastecimento.DataSource = new ClsAbastecimentoMaquinaFull();

            base.btnNovo_Click(sender, e);
            Cursor.Current = Cursors.Default;
        }

        private void frmAbastecimentoMaquinaBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // The sender is the record chosen in the search form; Get builds the full version,
            // including its items, for binding.
            this.bdsAbastecimento.DataSource = ClsAbastecimentoMaquinaFull.Get((ClsAbastecimentoMaquina)sender);
            this.EstadoBuscar();
        }

        public override void btnAlterar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The clone is taken before any field is edited, so it keeps the values from before
            // the change.
            this._abastecimentoClone = ((ClsAbastecimentoMaquinaFull)this.bdsAbastecimento.Current).Clone();
            base.btnAlterar_Click(sender, e);
            Cursor.Current = Cursors.Default;
        }

        public override void btnExcluir_Click_Yes()
        {
            // The record is deleted first; if that throws, the message is shown and the base
            // handler is skipped, so the form keeps its current state.
            try
            {
                ((ClsAbastecimentoMaquinaFull)this.bdsAbastecimento.Current).Delete();
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            base.btnExcluir_Click_Yes();
        }

        public override void btnSalvar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            //existe esse evento para atualizar a data do banco antes de salvar/atualizar,
            //para que não tenhamos problemas com a data no objeto, que pode estar com algum problema
            //depois de algum tempo
            ((ClsAbastecimentoMaquinaFull)this.bdsAbastecimento.Current).DataAbastecimento = dtpData.Value;
            
            try
            {
                // A new record is inserted with Save. In any other state, this relies on
                // btnAlterar_Click having already set _abastecimentoClone.
                if (this.EstadoAtual == FenvoVex.FrmModeloFull.Estados.Novo)
                {
                    ((ClsAbastecimentoMaquinaFull)this.bdsAbastecimento.Current).Save();
                }
                else
                {
                    this._abastecimentoClone.Update((ClsAbastecimentoMaquinaFull)this.bdsAbastecimento.Current);
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The clone is replaced by a copy of the saved record, and that copy is passed to the
            // base handler as the sender.
            this._abastecimentoClone = ((ClsAbastecimentoMaquinaFull)this.bdsAbastecimento.Current).Clone();
            base.btnSalvar_Click(this._abastecimentoClone, e);
            Cursor.Current = Cursors.Default;
        }

        #endregion

        private void dtgItens_AddNewItem_User(object sender, EventArgs e)
        {
            this.uscBuscaCorante.Focus();
        }

        private void uscBuscaCorante_Limpar_User(object sender, EventArgs e)
        {
            this.bdsCoranteAInserir.Clear();
        }

        private void uscBuscaCorante_Visualizar_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Nothing opens unless a corante has been chosen in the insert panel.
            if (this.bdsCoranteAInserir.Current != null)
            {
                FrmCorante frm = new FrmCorante(ClsCoranteFull.Get((ClsCorante)this.bdsCoranteAInserir.Current));
                frm.btnConfirmarClick_User += new EventHandler(frmVisualizarCorante_btnConfirmarClick_User);
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Evento assinado no form de visualização do corante; não contém código.
        /// </summary>
        private void frmVisualizarCorante_btnConfirmarClick_User(object sender, EventArgs e)
        {
        }

        private void frmCoranteBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // The sender is the corante chosen in the search form, and it becomes the only item in
            // bdsCoranteAInserir.
            this.bdsCoranteAInserir.DataSource = sender;
        }

        private void dudQtd_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter pressed with no modifier key acts like the Inserir button; btnInserir_Click
            // reads neither argument, so passing null is harmless.
            if(!e.Control && !e.Alt && !e.Shift && e.KeyCode ==  Keys.Return)
            {
                this.btnInserir_Click(null, null);
            }
        }

        private void btnInserir_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (this.bdsCoranteAInserir.Current != null)
            {
                try
                {
                    // A quantity of 0 or -2 is rejected here, and the converter then parses Text.
                    // Any exception is shown in a message box, and the entered corante and
                    // quantity stay in place for correction.
                    if (this.dudQtd.ValorUpDown_User <= 0)
                        throw new Exception("Quantidade inválida.");

                    Decimal qtd = FenvoVex.ClsStatica.Converter.ToDecimal(this.dudQtd.Text, "Quantidade");
                    ((ClsAbastecimentoMaquinaFull)this.bdsAbastecimento.Current).InserirItem((ClsCorante)this.bdsCoranteAInserir.Current, qtd);
                    // Refreshes the bindings so the grid, bound through bdsItens, shows the item
                    // just added to the record.
                    this.bdsAbastecimento.ResetBindings(false);
                    this.dudQtd.Text = "1";
                    this.bdsCoranteAInserir.Clear();
                    this.uscBuscaCorante.Focus();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            Cursor.Current = Cursors.Default;
        }

        private void dtgItens_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            // The grid's own row removal is always cancelled. The item is removed from the record
            // only on Yes; No, or the default Cancel, leaves the record unchanged.
            e.Cancel = true;

            if (MessageBox.Show("Remover item?", "Atenção", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) == DialogResult.Yes)
            {
                ((ClsAbastecimentoMaquinaFull)this.bdsAbastecimento.Current).RemoverItem((ClsAbastecimentoMaquinaItem)this.bdsItens.Current);
                this.bdsAbastecimento.ResetBindings(false);
            }
        }

        #endregion
    }
}
