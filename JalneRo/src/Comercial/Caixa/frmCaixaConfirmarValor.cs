/*
 * Modal prompt that shows a cash amount for the operator to accept or edit. Show opens it with
 * ShowDialog, then reads the confirmed flag and the final amount from the closed form. Until OK
 * sets them, the amount stays the value passed in and the flag stays false.
 */
namespace JalneRo.Comercial.Caixa
{
    public partial class FrmCaixaConfirmarValor : JalneRo.Padroes.FrmModeloSimple
    {
        /// <summary>
        /// Original amount, which Sair restores so that cancelling returns it even after the text
        /// was edited.
        /// </summary>
        private decimal _valorInformado;
        /// <summary>
        /// Result read by Show; it starts equal to the input, so closing the window any other way
        /// returns the input unchanged.
        /// </summary>
        private decimal _valorRetornado;
        private bool _valorConfirmado;
        public FrmCaixaConfirmarValor(decimal pValor, ref bool pValorConfirmado) : base(JalneRo.Administrativo.Usuario.EnumModulo.indefinido)
        {
            InitializeComponent();
            _valorInformado = pValor;
            _valorRetornado = pValor;
            // Fixed two decimals, for example 5 shows as 5.00.
            this.txtValorRecebido.Text = pValor.ToString("0.00");
            FenvoVex.ClsStatica.BeepErro();
            this.GetBtnInAlt().Text = "OK (F10)";
            // Focus reaching OK is sent back to the amount box.
            this.GetBtnInAlt().GotFocus += btnInAlt_GotFocus;
        }
        public static decimal Show(decimal pValor, ref bool pValorConfirmado)
        {
            var childForm = new FrmCaixaConfirmarValor(pValor, ref pValorConfirmado);
            childForm.ShowDialog();
            pValorConfirmado = childForm._valorConfirmado;
            return childForm._valorRetornado;
        }
        private void FrmCaixaConfirmarValor_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.F10:
                    this.btnInAlt_Click(this, e);
                    break;
                // Enter only beeps instead of confirming, so F10 or the OK button is needed.
                case System.Windows.Forms.Keys.Return:
                    FenvoVex.ClsStatica.BeepErro();
                    break;
            }
        }
        public override void btnInAlt_Click(object sender, System.EventArgs e)
        {
            // The result is the typed text converted to decimal, so changing 50.00 to 45.00
            // returns 45.
            _valorRetornado = FenvoVex.ClsStatica.Converter.ToDecimal(this.txtValorRecebido.Text, "Valor Recebido");
            _valorConfirmado = true;
            base.btnInAlt_Click(sender, e);
            // Closing ends ShowDialog, so Show can read the fields.
            this.Close();
        }
        public override void btnSair_Click(object sender, System.EventArgs e)
        {
            _valorRetornado = _valorInformado;
            _valorConfirmado = false;
            base.btnSair_Click(sender, e);
        }
        private void btnInAlt_GotFocus(object sender, System.EventArgs e)
        {
            this.txtValorRecebido.Focus();
        }
    }
}
