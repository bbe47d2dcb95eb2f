/*
 * Shows one ClsComissaoAcertoVenda through bdsComissaoAcertoEntrega, with its Itens list in the
 * grid via bdsItens. The totals boxes never write back, so edits to the grid or the select-all box
 * reach them only when the handlers reset the bindings and the form re-reads the object.
 */
using JalneRo.Cadastros.Cliente;
using JalneRo.Padroes;
using System;
using System.Windows.Forms;

namespace JalneRo.Financeiro.Comissao
{
  
    public partial class FrmComissaoAcertoVenda : FrmModeloSimple
    {
        /// <summary>
        /// Guards against re-entry while ResetBindings runs, so a refresh never starts another one.
        /// </summary>
        private bool _controleResetBindings = false;


        public FrmComissaoAcertoVenda(ClsComissaoAcertoVenda pComissaoAcertoEntrega) : base(Administrativo.Usuario.EnumModulo.indefinido)
        {
            InitializeComponent();

            // Replaces the design-time type source; bdsItens follows through its "Itens" data
            // member.
            bdsComissaoAcertoEntrega.DataSource = pComissaoAcertoEntrega;
        }

        private void chkSelecionarTodosItens_Validated(object sender, EventArgs e)
        {
            if (!_controleResetBindings)
            {
                _controleResetBindings = true;

                // Passing false re-reads values only, keeping the grid columns and bindings
                // intact.
                this.bdsComissaoAcertoEntrega.ResetBindings(false);

                _controleResetBindings = false;
            }
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            base.btnInAlt_Click(sender, e);

            this.Close();
        }

        private void frmVisualizaVenda_btnConfirmarClick_User(object sender, EventArgs e)
        {

        }

        private void btnVisualizarCliente_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // Current is null when no object is bound.
            if (bdsComissaoAcertoEntrega.Current != null)
            {
                FrmCliente lForm = new FrmCliente(ClsClienteFull.GetByCodigo(((ClsComissaoAcertoVenda)bdsComissaoAcertoEntrega.Current).ClienteCodigo), true);
                lForm.btnConfirmarClick_User += new EventHandler(frmVisualizaVenda_btnConfirmarClick_User);
                lForm.MdiParent = this.MdiParent;
                lForm.Show();
                lForm.EstadoBuscar();
            }
            else
                MessageBox.Show("Nenhum cliente selecionado", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Cursor = Cursors.Default;
        }

        private void dtgItens_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Any cell edit, such as ticking Selecionado, runs the same totals refresh.
            chkSelecionarTodosItens_Validated(sender, e);
        }
    }
}
