using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalneRo.ImpressoraFiscal.EnvioFisco
{
    /// <summary>
    /// Pede o ano do arquivo de estoque (posição em 31/12) a gerar. "Gerar" dispara
    /// btnConfirmarClick_User com o ano (int) como sender e fecha a tela; "Cancelar" só fecha.
    /// O ano sugerido é o anterior ao atual.
    /// </summary>
    public class FrmEnvioFiscoNovoDocEstoque : Form
    {
        private readonly NumericUpDown nudAno;

        public event EventHandler btnConfirmarClick_User;

        public FrmEnvioFiscoNovoDocEstoque()
        {
            Text = "Gerar arquivo de estoque";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(260, 100);

            var lblAno = new Label { Text = "Ano do estoque (31/12):", Location = new Point(12, 16), AutoSize = true };
            nudAno = new NumericUpDown { Location = new Point(160, 12), Size = new Size(86, 20), Minimum = 2000, Maximum = DateTime.Today.Year, Value = DateTime.Today.Year - 1 };

            var btnGerar = new Button { Text = "Gerar", Location = new Point(76, 60), Size = new Size(82, 28) };
            btnGerar.Click += (s, e) =>
            {
                btnConfirmarClick_User?.Invoke((int)nudAno.Value, EventArgs.Empty);
                DialogResult = DialogResult.OK;
                Close();
            };

            var btnCancelar = new Button { Text = "Cancelar", Location = new Point(164, 60), Size = new Size(82, 28), DialogResult = DialogResult.Cancel };

            Controls.AddRange(new Control[] { lblAno, nudAno, btnGerar, btnCancelar });
            AcceptButton = btnGerar;
            CancelButton = btnCancelar;
        }
    }
}
