/*
 * Edits an entry amount. The constructor writes the given decimal into the text box with two
 * decimal places. Confirming converts the text back to a decimal and passes it to the base
 * btnInAlt_Click in place of the sender.
 */
using System;
using FenvoVex;
using System.Windows.Forms;
using FenvoVex.Mensagem;

namespace JalneRo.Padroes.Componentes.Pagamento
{
    public partial class FrmPagamentoValorEntrada : FrmModeloSimple
    {
        public FrmPagamentoValorEntrada( Decimal pValorEntrada ) : base( Eoperacao.Ok, JalneRo.Administrativo.Usuario.EnumModulo.indefinido )
        {
            InitializeComponent();

            this.txtValorEntrada.Text = pValorEntrada.ToString( "0.00" );
        }

        public override void btnInAlt_Click( object sender, EventArgs e )
        {
            try
            {
                base.btnInAlt_Click( ClsStatica.Converter.ToDecimal( this.txtValorEntrada.Text, "Valor de entrada"), e );
            }
            catch ( Exception ex )
            {
                // If the conversion fails, a warning is shown and the base handler is not called.
                FrmMensagem.ShowMsg( ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Warning );
            }
        }

        #region [EVENTOS]

        private void FrmValorEntrada_KeyDown( object sender, KeyEventArgs e )
        {
            // F9 and Enter both run the same confirm path.
            if ( e.KeyCode == Keys.F9 || e.KeyCode == Keys.Return )
            {
                this.btnInAlt_Click( null, null );
            }
        }

        #endregion
    }
}
