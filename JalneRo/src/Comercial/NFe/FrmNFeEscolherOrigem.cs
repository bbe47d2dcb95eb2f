/*
 * Shows a modal choice of where a new NF-e comes from: each of the four buttons stores one
 * EnumOrigemNFeInk value in _origem and closes the form, and the static Show builds the form,
 * blocks on ShowDialog and then returns that field.
 */
using System;
using System.Windows.Forms;

namespace JalneRo.Comercial.NFe
{
    public partial class FrmNFeEscolherOrigem : Padroes.FrmDefault
    {
        /// <summary>
        /// Stays Indefinido when the dialog is closed without pressing a button, so callers receive
        /// that value in that case.
        /// </summary>
        private EnumOrigemNFeInk _origem = EnumOrigemNFeInk.Indefinido;

        /// <summary>
        /// Private, so the form is reached through the static Show.
        /// </summary>
        private FrmNFeEscolherOrigem()
        {
            InitializeComponent();
        }

        private void btnVenda_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            _origem = EnumOrigemNFeInk.MovimentacaoCaixaVenda;

            Close();

            Cursor.Current = Cursors.Default;
        }

        private void btnManualmente_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            _origem = EnumOrigemNFeInk.Avulso;

            Close();

            Cursor.Current = Cursors.Default;
        }

        private void btnDevolucao_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            _origem = EnumOrigemNFeInk.MovimentacaoCaixaDevolucao;

            Close();

            Cursor.Current = Cursors.Default;
        }

        public static EnumOrigemNFeInk Show()
        {
            FrmNFeEscolherOrigem frm = new FrmNFeEscolherOrigem();

            frm.ShowDialog();

            return frm._origem;
        }

        private void btnDevolucaoFornecedor_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            _origem = EnumOrigemNFeInk.MovimentacaoDevolucaoParaFornecedor;

            Close();

            Cursor.Current = Cursors.Default;
        }
    }
}
