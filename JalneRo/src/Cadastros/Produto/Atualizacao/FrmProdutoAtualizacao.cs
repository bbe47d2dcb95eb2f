/*
 * A one-button form whose click sends the product-update notification through
 * ClsProdutoAtualizacao and reports success or the exception message.
 */
using JalneRo.Padroes;
using JalneRo.Administrativo.Usuario;
using System;

using System.Windows.Forms;

namespace JalneRo.Cadastros.Produto.Atualizacao
{
    public partial class FrmProdutoAtualizacao : FrmModeloSimple
    {
        public FrmProdutoAtualizacao() : base(EnumModulo.cadastro_produto)
        {
            InitializeComponent();
        }

        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            // The wait cursor covers the database call, and because the catch swallows any
            // exception, the reset at the end runs on both paths.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                ClsProdutoAtualizacao oProdutoAtualizacao = new ClsProdutoAtualizacao();
                oProdutoAtualizacao.Notificar();
                // Success only means the NOTIFY was sent, not that any other computer acted on it.
                MessageBox.Show("Solicitação para atualização dos computadores foi enviada.", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            Cursor.Current = Cursors.Default;
        }
    }
}
