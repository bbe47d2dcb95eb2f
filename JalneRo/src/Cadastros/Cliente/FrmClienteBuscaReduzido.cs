/*
 * Runs a small modal dialog for picking a registered customer and returns it through the static
 * Show. The embedded search form raises its event with the chosen ClsCliente. The handler binds
 * it, replaces it with the full record and shows the loyalty card expiry. Confirming on this form
 * sets a flag and closes. The result and the flag live in static fields that every instance
 * shares, so Show can read them once ShowDialog returns. Exit and clear reset both.
 */
using System;
using System.Windows.Forms;

namespace JalneRo.Cadastros.Cliente
{
    public partial class FrmClienteBuscaReduzido : Padroes.FrmModeloSimple
    {
        #region Private Wide Attributes...

        /// <summary>
        /// Static so that Show can still read the choice after the dialog closes.
        /// </summary>
        private static ClsCliente _cliente = null;
        private static bool _selecionouCliente = false;

        #endregion

        public FrmClienteBuscaReduzido()
            : base(Administrativo.Usuario.EnumModulo.indefinido)
        {
            InitializeComponent();
        }

        #region Overrides...

        public override void btnSair_Click(object sender, EventArgs e)
        {
            // Resets the choice so that leaving without confirming makes Show return null.
            _cliente = null;
            _selecionouCliente = false;
            bdsCliente.Clear();            

            base.btnSair_Click(sender, e);
        }

        #endregion

        #region Event Main...

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // F9 confirms as the button does. Delete clears the choice and moves focus back into
            // the group box.
            if (e.KeyCode == Keys.F9)
            {
                Cursor.Current = Cursors.WaitCursor;
                btnInAlt_Click(this, e);
                Cursor.Current = Cursors.Default;
            }
            else if (e.KeyCode == Keys.Delete)
            {
                Cursor.Current = Cursors.WaitCursor;
                uscCliente_Limpar_User(null, null);
                this.SelectNextControl(groupBoxDefault1, true, true, true, true);
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        #region Events Users...

        private void frmClienteBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            if (sender != null)
            {
                // The sender carries the chosen customer. It is bound for display first, then
                // swapped for the full record that Show will return.
                _cliente = (ClsCliente)sender;
                bdsCliente.DataSource = sender;
                _cliente = ClsClienteFull.GetByCliente(_cliente);

                // The expiry is computed from today. The label is left empty when there is no
                // card.
                if (((ClsClienteFull)_cliente).GetCartaoFidelidade() != null)
                    lblVencimento.Text = "Vencimento do cartão fidelidade: " + ((ClsClienteFull)_cliente).GetCartaoFidelidade().CalculaDataVencimento(DateTime.Today).ToShortDateString() + ".";
                else
                    lblVencimento.Text = "";
            }
        }

        private void FrmClienteBuscaReduzido_Load(object sender, EventArgs e)
        {
            this.SelectNextControl(groupBoxDefault1, true, true, true, true);
        }

        private void uscCliente_Limpar_User(object sender, EventArgs e)
        {
            _cliente = null;
            _selecionouCliente = false;

            bdsCliente.Clear();
            lblVencimento.Text = "";
        }

        private void FrmClienteBuscaReduzido_btnInAltClick_user(object sender, EventArgs e)
        {
            // The flag is set only here; Show returns null without it.
            _selecionouCliente = true;
            this.Close();
        }

        #endregion

        #region Statics...

        public static ClsCliente Show()
        {
            _cliente = null;
            FrmClienteBuscaReduzido frm = new FrmClienteBuscaReduzido();
            frm.ShowDialog();

            // A closed dialog counts as a choice only if the confirm handler has run.
            if (!_selecionouCliente)
                return null;

            return _cliente;
        }

        #endregion
    }
}
