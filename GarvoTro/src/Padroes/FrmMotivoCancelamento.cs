/*
 * Dialog that collects a cancellation reason. Each text change refreshes the character counter and
 * enables saving only once the trimmed text reaches 15 characters. The confirm handler passes the
 * text to the base handler in place of the sender.
 */
using FenvoVex;
using System;
using System.Windows.Forms;

namespace GarvoTro.Padroes
{
    public partial class FrmMotivoCancelamento : FrmModeloSimple
    {
        /// <summary>
        /// Leading and trailing spaces don't count, so "  abc  " gives 3.
        /// </summary>
        private int NumeroDeCaracteres => txtMotivoCancelamento.Text.Trim().Length;

        public FrmMotivoCancelamento() : base(FrmModeloSimple.Eoperacao.Salvar)
        {
            InitializeComponent();
            EstadoInativo();
        }

        /// <summary>
        /// Shows an existing reason as read-only; assigning Text raises TextChanged, so the counter
        /// and the enabled state follow it.
        /// </summary>
        public FrmMotivoCancelamento(string pMotivo) : this()
        {
            txtMotivoCancelamento.Text = pMotivo;
            txtMotivoCancelamento.ReadOnly = true;
        }

        private void ControlaEstado()
        {
            if (NumeroDeCaracteres >= 15)
                EstadoNormal();
            else
                EstadoInativo();
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                base.btnInAlt_Click(txtMotivoCancelamento.Text, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Cursor = Cursors.Default;
        }

        private void txtMotivoCancelamento_TextChanged(object sender, EventArgs e)
        {
            lblContChar.Text = NumeroDeCaracteres.ToString();
            ControlaEstado();
        }
    }
}
