/*
 * Modal list of POS entries displayed by Nome. The chosen entry, or null, reaches the caller only
 * through the btnInAltClick_user event raised by Confirmar, not through a return value.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigOrdemPagamento;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace JalneRo.OrdemPagamento
{
    /// <summary>
    /// Escolha do POS que recebe a ordem de pagamento. "Selecionar" e "Sem POS" disparam
    /// btnInAltClick_user com o POS escolhido como sender (null em "Sem POS") e fecham a tela;
    /// fechar pelo X não dispara o evento.
    /// </summary>
    public class FrmSelecionarPOS : Form
    {
        private readonly ListBox lstPOS;

        public event EventHandler btnInAltClick_user;

        public FrmSelecionarPOS(List<ClsConfigOrdemPagamentoPOS> poss)
        {
            Text = "Selecionar POS";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(320, 260);

            lstPOS = new ListBox { Location = new Point(12, 12), Size = new Size(296, 196), DisplayMember = nameof(ClsConfigOrdemPagamentoPOS.Nome) };
            // A null list is replaced by an empty one, so the form still opens and Selecionar then
            // only shows the notice.
            lstPOS.DataSource = poss ?? new List<ClsConfigOrdemPagamentoPOS>();
            // Double-click passes whatever is selected, so with no selection it sends null, the
            // same sender as Sem POS.
            lstPOS.DoubleClick += (s, e) => Confirmar(lstPOS.SelectedItem);

            var btnSelecionar = new Button { Text = "Selecionar", Location = new Point(126, 220), Size = new Size(88, 28) };
            btnSelecionar.Click += (s, e) =>
            {
                if (lstPOS.SelectedItem == null)
                    MessageBox.Show(this, "Selecione um POS.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    Confirmar(lstPOS.SelectedItem);
            };

            var btnSemPOS = new Button { Text = "Sem POS", Location = new Point(220, 220), Size = new Size(88, 28) };
            btnSemPOS.Click += (s, e) => Confirmar(null);

            Controls.AddRange(new Control[] { lstPOS, btnSelecionar, btnSemPOS });
            // Enter anywhere in the form acts as Selecionar, with the same empty-selection notice.
            AcceptButton = btnSelecionar;
        }

        private void Confirmar(object pos)
        {
            // Subscribers run before the form closes, while it is still on screen. The POS is the
            // sender, and the EventArgs carries nothing.
            btnInAltClick_user?.Invoke(pos, EventArgs.Empty);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
