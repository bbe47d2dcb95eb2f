/*
 * Shows a small modal dialog with two buttons and returns which one was pressed. The constructor
 * is private, so the static Show is the only way to open it. Each button's handler stores its
 * choice in _opcao and closes the dialog, and Show reads that field after ShowDialog returns and
 * before the form is disposed.
 */
using System.Drawing;
using System.Windows.Forms;

namespace JalneRo.ImpressoraFiscal.MenuFiscal
{
    /// <summary>
    /// Pergunta se a busca do Menu Fiscal é de produtos ou de serviços. Fechar a tela sem
    /// escolher dá Indefinido.
    /// </summary>
    public class FrmMenuFiscalProdOuServico : Form
    {
        /// <summary>
        /// Starts at Indefinido and changes only in Escolher, so any other way of closing the
        /// dialog leaves it at Indefinido.
        /// </summary>
        private EnumOpcoesMenuFiscalProdOuServico _opcao = EnumOpcoesMenuFiscalProdOuServico.Indefinido;

        private FrmMenuFiscalProdOuServico()
        {
            Text = "Menu Fiscal";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(240, 60);

            var btnProduto = new Button { Text = "Produto", Location = new Point(12, 16), Size = new Size(100, 28) };
            btnProduto.Click += (s, e) => Escolher(EnumOpcoesMenuFiscalProdOuServico.Produto);
            var btnServico = new Button { Text = "Serviço", Location = new Point(128, 16), Size = new Size(100, 28) };
            btnServico.Click += (s, e) => Escolher(EnumOpcoesMenuFiscalProdOuServico.Servico);

            Controls.AddRange(new Control[] { btnProduto, btnServico });
        }

        private void Escolher(EnumOpcoesMenuFiscalProdOuServico pOpcao)
        {
            _opcao = pOpcao;
            DialogResult = DialogResult.OK;
            Close();
        }

        public static EnumOpcoesMenuFiscalProdOuServico Show()
        {
            using (var frm = new FrmMenuFiscalProdOuServico())
            {
                frm.ShowDialog();
                // The field is read inside the using block, and the form is disposed only after
                // the value has been returned.
                return frm._opcao;
            }
        }
    }
}
