/*
 * Modal "product not found" notice. It beeps, shows the given message and widens and heightens
 * itself for multi-line text. It reports Sair when the user presses Escape and Enter otherwise.
 */
using FenvoVex;
using JalneRo.Padroes;
using System;
using System.Linq;
using System.Windows.Forms;
using FrmDefault = JalneRo.Padroes.FrmDefault;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Cadastros.Produto
{
    public partial class FrmProdutoNaoEncontrado : FrmDefault
    {
        private FrmProdutoNaoEncontrado() : base(false, true)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stays Enter unless Escape closes the form, so any other way of closing also reports
        /// Enter.
        /// </summary>
        EnumMsgProdutoNaoCadastrado _result = EnumMsgProdutoNaoCadastrado.Enter;
        protected override void OnKeyDown(KeyEventArgs kea)
        {
            if (kea.KeyCode == Keys.Enter)
                ClsStatica.BeepErro();

            else if (kea.KeyCode == Keys.Escape)
            {
                _result = EnumMsgProdutoNaoCadastrado.Sair;
                this.Close();
            }

            base.OnKeyDown(kea);
        }

        public static EnumMsgProdutoNaoCadastrado Show(string pMensagem)
        {
            ClsStatica.BeepErro();
            int separarNumLinhas = pMensagem.Count(f => f == '\n');

            FrmProdutoNaoEncontrado tmp = new FrmProdutoNaoEncontrado();
            tmp.lblMensagem.Text = pMensagem;

            // Each newline adds 30 to the height, e.g. two newlines add 60. The width grows by
            // half just once, whatever the count.
            if (separarNumLinhas > 0)
            {
                tmp.Height += (30 * separarNumLinhas);
                tmp.Width += tmp.Width / 2;
            }

            tmp.ShowDialog();
            return tmp._result;
        }
    }
}
