/*
 * Lets the user choose products and stores, then synchronizes the products into each chosen store
 * through a single ClsSincronizarLojas instance held as the current item of bdsSincronizacao,
 * which the product and store grids read through the Produtos and Itens child binding sources.
 * Products come from a multi-select search dialog and stores from a store picker, and both skip
 * entries already in the list. While a synchronization runs, HabilitarDesabilitar locks editing.
 * Status and completion events are passed to the UI thread with Invoke before any control is
 * touched. Re-enabling happens when the completion event arrives or after a cancel, and closing
 * the form is refused while ThreadIsAlive is true.
 */
using EtiquetasFramework;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Text;
using Registro;

namespace JalneRo.Cadastros.Produto.SincronizarLojas
{
    public partial class FrmSincronizarLojas : JalneRo.Padroes.FrmModeloSimple
    {        
        /// <summary>
        /// Each picker dialog is created once in the constructor and reused for every add, so its
        /// selection state and confirm subscription carry over between openings.
        /// </summary>
        private FrmProdutoBusca _frmProdutoBusca;
        private Administrativo.Parametrizacoes.DadosEmpresa.FrmDadosEmpresaSelecionarLoja _frmSelecionarLoja;

        public FrmSincronizarLojas()
            : base(Administrativo.Usuario.ClsModulo.Modulo.cadastro_sincronizar_lojas)
        {
            // InitializeComponent must run first, because the next lines replace the data source
            // the designer configured.
            InitializeComponent();

            EstadoInativo();

            // Replaces the designer's type-only data source with a live instance; every handler
            // below casts bdsSincronizacao.Current to reach it, so the event subscriptions must
            // come after this assignment.
            bdsSincronizacao.DataSource = new ClsSincronizarLojas();
            ((ClsSincronizarLojas)bdsSincronizacao.Current).SituacaoSincronizacaoItemChanged += new EventStatusSincronizacaoChanged(FrmSincronizarLojas_SituacaoSincronizacaoItemChanged);
            ((ClsSincronizarLojas)bdsSincronizacao.Current).SincronizacaoFinalizada += new EventSincronizacaoFinalizada(FrmSincronizarLojas_SincronizacaoFinalizada);

            _frmProdutoBusca = new FrmProdutoBusca();
            // With multi-select on, the confirm event delivers a List<ClsProduto> as sender, which
            // the confirm handler relies on.
            _frmProdutoBusca.MultiSelect_User = true;
            _frmProdutoBusca.btnConfirmarClick_User += new EventHandler(_frmProdutoBusca_btnConfirmarClick_User);
            _frmSelecionarLoja = new Administrativo.Parametrizacoes.DadosEmpresa.FrmDadosEmpresaSelecionarLoja();
            _frmSelecionarLoja.btnConfirmarClick_User += new EventHandler(_frmSelecionarLoja_btnConfirmarClick_User);
        }

        /// <summary>
        /// Passing false shows a wait cursor over both grids and blocks add, delete, clear and
        /// synchronize; passing true restores them. btnCancelar is not touched, so a running
        /// synchronization can still be cancelled.
        /// </summary>
        private void HabilitarDesabilitar(bool pEnabled)
        {
            try
            {
                if (!pEnabled)
                {
                    dtgLojas.Cursor = Cursors.WaitCursor;
                    dtgProdutos.Cursor = Cursors.WaitCursor;
                }
                else
                {
                    dtgLojas.Cursor = Cursors.Default;
                    dtgProdutos.Cursor = Cursors.Default;
                }
                
                dtgProdutos.AllowUserToAlterStructOnReadOnly_User = pEnabled;
                dtgLojas.AllowUserToAlterStructOnReadOnly_User = pEnabled;

                btnSincronizar.Enabled = pEnabled;
                userControlInAltDelItens.Enabled = pEnabled;
                userControlInAltDelProdutos.Enabled = pEnabled;
                btnLimparTodos.Enabled = pEnabled;
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The row's DataBoundItem must be a ClsSincronizarLojasItem. Both error states share red,
        /// and any status not listed falls back to black.
        /// </summary>
        private void AtualizarCorItem(DataGridViewRow pRow)
        {
            //Primeiro atualiza a cor.                
            switch (((ClsSincronizarLojasItem)pRow.DataBoundItem).GetSituacaoSincronizacao())
            {
                case StatusSincronizacao.Sincronizando:
                    pRow.DefaultCellStyle.ForeColor = Color.Gray;
                    break;

                case StatusSincronizacao.BemSucedida:
                    pRow.DefaultCellStyle.ForeColor = Color.Green;
                    break;

                case StatusSincronizacao.ErroProduto:
                    pRow.DefaultCellStyle.ForeColor = Color.Red;
                    break;

                case StatusSincronizacao.ErroSincronizacao:
                    pRow.DefaultCellStyle.ForeColor = Color.Red;
                    break;

                default:
                    pRow.DefaultCellStyle.ForeColor = Color.Black;
                    break;
            }
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Setting e.Cancel before calling base lets the base handlers see that the close was
            // refused.
            if (((ClsSincronizarLojas)bdsSincronizacao.Current).ThreadIsAlive)
            {
                //Se a thread ainda estiver viva o fechamento do formulário será negado.
                e.Cancel = true;
                MessageBox.Show("Existe uma sincronização em andamento\nEspere ou cancele a mesma para sair.", "Sincronização em andamento.", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            
            base.OnClosing(e);
        }

        /// <summary>
        /// pItem is ignored; every row is refreshed instead of just the changed one.
        /// </summary>
        void FrmSincronizarLojas_SituacaoSincronizacaoItemChanged(ClsSincronizarLojasItem pItem)
        {
            // Invoke blocks the raising thread until the UI thread has finished the refresh.
            dtgLojas.Invoke(new EventHandler(Invoke_SituacaoSincronizacaoItemChanged));
        }

        public void Invoke_SituacaoSincronizacaoItemChanged(object sender, EventArgs e)
        {
            // Passing false means only values changed, not the schema; this also refreshes the
            // bound product-count label.
            bdsSincronizacao.ResetBindings(false);

            foreach (DataGridViewRow row in dtgLojas.Rows)
            {
                // Colors are reapplied to every row after the reset, since resetting the bindings
                // rebuilds the grid rows and discards per-row styles.
                AtualizarCorItem(row);
            }
        }

        void FrmSincronizarLojas_SincronizacaoFinalizada()
        {
            dtgProdutos.Invoke(new EventHandler(Invoke_SincronizacaoFinalizada));
        }
        
        public void Invoke_SincronizacaoFinalizada(object sender, EventArgs e)
        {
            // This is the normal path that re-enables the controls after a successful Sincronizar
            // call.
            HabilitarDesabilitar(true);
        }

        private void dtgProdutos_AddNewItem_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            _frmProdutoBusca.ShowDialog();

            Cursor.Current = Cursors.Default;
        }

        private void _frmProdutoBusca_btnConfirmarClick_User(object sender, EventArgs e)
        {
            // Products are matched by Codigo, and only new ones are loaded in full by id. Example:
            // if code 10 is listed and the user confirms 10 and 11, only 11 is added.
            foreach (ClsProduto produto in (List<ClsProduto>)sender)
            {
                if (!((ClsSincronizarLojas)bdsSincronizacao.Current).Produtos.Exists(p => p.Codigo == produto.Codigo))
                {
                    ((ClsSincronizarLojas)bdsSincronizacao.Current).Produtos.Add(ClsProdutoFull.Get(produto.GetId()));
                }
            }

            bdsSincronizacao.ResetBindings(false);
        }

        private void dtgLojas_AddNewItem_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            _frmSelecionarLoja.ShowDialog();
                        
            Cursor.Current = Cursors.Default;
        }

        private void _frmSelecionarLoja_btnConfirmarClick_User(object sender, EventArgs e)
        {
            // A null sender means no store was chosen, which raises an exception with a message
            // instead of adding anything.
            if (sender != null)
            {
                Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresaLoja loja = (Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresaLoja)sender;

                //Verifica se essa loja já já foi adicionada.
                if (!((ClsSincronizarLojas)bdsSincronizacao.Current).Itens.Exists(it => it.GetLoja().GetId() == loja.GetId()))
                {
                    ((ClsSincronizarLojas)bdsSincronizacao.Current).AddItem(new ClsSincronizarLojasItem((ClsSincronizarLojas)bdsSincronizacao.Current, loja));
                    
                    bdsSincronizacao.ResetBindings(false);

                    foreach (DataGridViewRow row in dtgLojas.Rows)
                    {
                        AtualizarCorItem(row);
                    }
                }
            }
            else
            {
                throw new Exception("Selecione alguma loja.");
            }
        }

        private void btnLimparTodos_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Only Yes clears the list; No and Cancel leave it unchanged. Stores are never cleared
            // here.
            if (MessageBox.Show("Remover todos os produtos?", "Remover todos?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                ((ClsSincronizarLojas)bdsSincronizacao.Current).Produtos.Clear();
                bdsSincronizacao.ResetBindings(false);
            }

            Cursor.Current = Cursors.Default;
        }

        private void btnSincronizar_Click(object sender, EventArgs e)
        {
            // Controls are locked before the call so nothing can be edited while it starts; on
            // success they stay locked until the completion event arrives.
            HabilitarDesabilitar(false);

            try
            {
                ((ClsSincronizarLojas)bdsSincronizacao.Current).Sincronizar();
            }
            catch (Exception erro)
            {
                // If Sincronizar throws before the run starts, the controls are unlocked here and
                // the message is shown as a notice.
                HabilitarDesabilitar(true);

                MessageBox.Show(erro.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // When a ThreadAbortException leaves Cancelar, the re-enable call after it is skipped,
            // so the controls remain locked on that path.
            try
            {
                ((ClsSincronizarLojas)bdsSincronizacao.Current).Cancelar();
                HabilitarDesabilitar(true);
            }
            catch (ThreadAbortException)
            {
                //Faz nada, pq foi realmente cancelado mesmo!
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            Cursor.Current = Cursors.Default;
        }

        private void tsmVisualizarErros_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Does nothing when no store row is current or that store has no errors.
            if (bdsItens.Current != null && ((ClsSincronizarLojasItem)bdsItens.Current).Erros != null && ((ClsSincronizarLojasItem)bdsItens.Current).Erros.Count > 0)
            {
                StringBuilder erros = new StringBuilder();

                foreach (ClsSincronizarLojasItemErro erro in ((ClsSincronizarLojasItem)bdsItens.Current).Erros)
                {
                    // The check compares each error to the first by reference, so a separator goes
                    // before every error except the first. Example: three errors give text1,
                    // dashes, text2, dashes, text3.
                    if (erro != ((ClsSincronizarLojasItem)bdsItens.Current).Erros[0])
                    {
                        erros.AppendLine("--------");
                    }

                    erros.AppendLine(erro.DisplayErro);
                }

                //Chamar form para exibir os erros.
                FrmSincronizarLojasErros frm = new FrmSincronizarLojasErros(erros.ToString());
                frm.ShowDialog();
            }

            Cursor.Current = Cursors.Default;
        }
    }
}
