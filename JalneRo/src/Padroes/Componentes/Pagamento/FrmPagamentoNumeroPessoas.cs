/*
 * Asks for a number of people on a touch up/down control, starts it at the constructor's value,
 * and hands the chosen value to the caller's callback. Confirming is reached three ways, and each
 * runs tsbSalvar's click: the button, F9 anywhere on the form, or Enter in the control's text box.
 */
using System;
using System.Windows.Forms;
using FenvoVex;
using FenvoVex.Mensagem;

namespace JalneRo.Padroes.Componentes.Pagamento
{
    public partial class FrmPagamentoNumeroPessoas : FrmDefault
    {
        public FrmPagamentoNumeroPessoas(int numeroPessoas, Action<int> action) : base( true, true )
        {
            this.InitializeComponent();
            this.uscNumericUpDownTouch.Valor_User = numeroPessoas;

            // Enter is caught on the inner text box itself and sent to the confirm button.
            this.uscNumericUpDownTouch.txtValor.KeyDown += ( s1, e1 ) =>
            {
                switch ( e1.KeyCode )
                {
                    case Keys.Return:
                        this.tsbSalvar.PerformClick();
                        break;
                }
            };

            this.tsbSalvar.Click += ( s1, e1 ) =>
            {
                try
                {
                    // A null callback does nothing, and any exception it throws is shown in a
                    // message box.
                    action?.Invoke( this.uscNumericUpDownTouch.Valor_User );
                }
                catch ( Exception ex )
                {
                    FrmMensagem.ShowMsg( ex, false );
                }
            };

            tsbSair.Click += ( s1, e1 ) => this.Close();
        }

        #region Atalhos

        /// <summary>
        /// Because KeyPreview is on, F9 and Escape reach this method before the focused child
        /// control sees them.
        /// </summary>
        protected override void OnKeyDown( KeyEventArgs e )
        {
            switch ( e.KeyCode )
            {
                case Keys.F9:
                    this.tsbSalvar.PerformClick();
                    break;

                case Keys.Escape:
                    this.tsbSair.PerformClick();
                    break;
            }
            base.OnKeyDown( e );

        }

        #endregion


    }
}
