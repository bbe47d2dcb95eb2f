using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace JalneRo.Padroes
{
    /// <summary>
    /// Small modal dialog that edits one amount in reais. Show returns true only when the user
    /// confirms a valid amount; the amount passed by ref is changed only in that case.
    /// </summary>
    public class FrmAlterarValorEmReais : Form
    {
        private readonly TextBox txtValor;
        private readonly Button btnOk;
        private readonly Button btnCancelar;
        private readonly bool _obrigatorioMaiorQueZero;

        /// <summary>
        /// The amount confirmed by the user (the initial amount until confirm).
        /// </summary>
        public decimal Valor { get; private set; }

        private FrmAlterarValorEmReais(decimal pValor, string pTitulo, bool pObrigatorioMaiorQueZero)
        {
            Valor = pValor;
            _obrigatorioMaiorQueZero = pObrigatorioMaiorQueZero;

            Text = string.IsNullOrWhiteSpace(pTitulo) ? "Alterar valor" : pTitulo;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            KeyPreview = true;
            ClientSize = new Size(260, 80);

            var lblValor = new Label { Text = "Valor R$", Location = new Point(10, 14), AutoSize = true };
            txtValor = new TextBox
            {
                Location = new Point(75, 10),
                Size = new Size(175, 20),
                TextAlign = HorizontalAlignment.Right,
                Text = pValor.ToString("N2", CultureInfo.CurrentCulture)
            };
            btnOk = new Button { Text = "OK", Location = new Point(94, 45), Size = new Size(75, 25) };
            btnCancelar = new Button { Text = "Cancelar", Location = new Point(175, 45), Size = new Size(75, 25), DialogResult = DialogResult.Cancel };

            btnOk.Click += btnOk_Click;
            AcceptButton = btnOk;
            CancelButton = btnCancelar;

            Controls.Add(lblValor);
            Controls.Add(txtValor);
            Controls.Add(btnOk);
            Controls.Add(btnCancelar);

            Shown += (s, e) => { txtValor.Focus(); txtValor.SelectAll(); };
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                decimal valor = FenvoVex.ClsStatica.Converter.ToDecimal(txtValor.Text, "Valor");

                if (valor < 0)
                    throw new Exception("O valor não pode ser negativo.");
                if (_obrigatorioMaiorQueZero && valor == 0)
                    throw new Exception("Informe um valor maior que zero.");

                Valor = decimal.Round(valor, 2, MidpointRounding.AwayFromZero);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtValor.Focus();
                txtValor.SelectAll();
            }
        }

        /// <summary>
        /// Opens the dialog over pOwner. Returns true and writes the new amount to pValor when the
        /// user confirms; returns false and leaves pValor untouched when the user cancels.
        /// pObrigatorioMaiorQueZero refuses zero (negative amounts are always refused).
        /// </summary>
        public static bool Show(ref decimal pValor, string pTitulo, IWin32Window pOwner, bool pObrigatorioMaiorQueZero = false)
        {
            using (var frm = new FrmAlterarValorEmReais(pValor, pTitulo, pObrigatorioMaiorQueZero))
            {
                if (frm.ShowDialog(pOwner) != DialogResult.OK)
                    return false;

                pValor = frm.Valor;
                return true;
            }
        }
    }
}
