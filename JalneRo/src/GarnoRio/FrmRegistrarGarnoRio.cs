/*
 * Handles a device registration dialog that shows a QR code and collects a six-character code into
 * one controller bound through bdsController. The text boxes push each keystroke into the
 * controller, and the controller's CodigoCompleto enables the register button. Focus moves between
 * the boxes by tab order. Registration and cloud activation both end with ResetBindings so the
 * bound controls read the new state.
 */
using JalneRo.Padroes;
using System;
using System.Windows.Forms;
using FenvoVex.Mensagem;

namespace JalneRo.GarnoRio
{
    public partial class FrmRegistrarGarnoRio : FrmModeloSimple
    {
        #region Propriedades

        /// <summary>
        /// Current is the single controller set in the constructor, so every handler works on that
        /// same instance.
        /// </summary>
        private ClsRegistrarGarnoRioController Controller => (ClsRegistrarGarnoRioController)bdsController.Current;

        #endregion

        #region Construtor

        public FrmRegistrarGarnoRio()
            : base(FenvoVex.FrmModeloSimple.Eoperacao.Alterar, JalneRo.Administrativo.Usuario.EnumModulo.indefinido)
        {
            InitializeComponent();

            GetBtnInAlt().Visible = false;

            // Set after InitializeComponent so the designer bindings attach to a real controller
            // instead of the type-only schema.
            bdsController.DataSource = new ClsRegistrarGarnoRioController();
        }

        #endregion

        #region Métodos e Eventos Sobrescritos

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // PerformClick does nothing while the button is disabled, so Enter cannot register
                // an incomplete code.
                btnRegistrar.PerformClick();
            }
            base.OnKeyDown(e);
        }

        #endregion

        #region Eventos

        private void btnRegistrar_Click(object sender, EventArgs e)
        {
            try
            {
                var dispositivo = Controller.Registrar();
                FrmMensagem.ShowMsg("Dispositivo \"" + dispositivo.NomeEstacao + "\" registrado com sucesso.", "Registro", EnumMensagemButtons.Ok, EnumMensagemIcon.Informacao);

                // Re-reads every controller property so the bound controls reflect the state left
                // by Registrar.
                bdsController.ResetBindings(false);

                Close();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
        }

        private void txtCodigo_TextChanged(object sender, EventArgs e)
        {
            var tb = (TextBox)sender;

            // With MaxLength 1, one typed character fills the box; focus then advances in TabIndex
            // order, for example from txtCodigo3 to txtCodigo4.
            if (tb != txtCodigo6 && tb.Text.Length == 1)
            {
                SelectNextControl(tb, true, true, true, true);
            }
        }

        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            var tb = (TextBox)sender;

            if (e.KeyCode == Keys.Back)
            {
                // The box is checked before the key is processed, so the first Backspace deletes
                // the character and the second moves back.
                if (tb != txtCodigo1 && tb.Text.Length == 0)
                {
                    SelectNextControl(tb, false, true, true, true);
                }
            }
            else if (e.KeyCode == Keys.Left)
            {
                if (tb != txtCodigo1)
                {
                    SelectNextControl(tb, false, true, true, true);
                }
            }
            else if (e.KeyCode == Keys.Right)
            {
                if (tb != txtCodigo6)
                {
                    SelectNextControl(tb, true, true, true, true);
                }
            }
        }

        private void labelDefault3_Click(object sender, EventArgs e)
        {
            Controller.TrataCloudAtivo();

            // TrataCloudAtivo's changes reach the bound Visible, Enabled and image values only
            // through this reset.
            bdsController.ResetBindings(false);
        }

        #endregion
    }
}
