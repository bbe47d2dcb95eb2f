/*
 * Picks a cheque due date. The constructor stores the date, OnShown copies it into the picker, and
 * confirming passes the picker's value to the base btnInAlt_Click as its sender argument.
 */
using System;
using System.Windows.Forms;

namespace JalneRo.Padroes.Componentes.Pagamento
{
    public partial class FrmPagamentoVencimentoCheque : FrmModeloSimple
    {
        /// <summary>
        /// Holds the date until OnShown fills the picker.
        /// </summary>
        private DateTime _dataVencimento;

        public FrmPagamentoVencimentoCheque( DateTime pDataVencimento ) : base( JalneRo.Administrativo.Usuario.EnumModulo.indefinido )
        {
            InitializeComponent();

            this._dataVencimento = pDataVencimento;
        }

        protected override void OnShown( EventArgs e )
        {
            this.dtpDataVencimento.Value = this._dataVencimento;

            base.OnShown( e );
        }

        public override void btnInAlt_Click( object sender, EventArgs e )
        {
            base.btnInAlt_Click( this.dtpDataVencimento.Value, e );
        }
    }
}
