/*
 * Searches conditional orders by code and period. FiltrarDefault puts the given value in the code
 * box before the base default filter runs. btnFiltrar_Click treats a blank code as no code filter
 * and passes the period only when its checkbox is ticked. It binds the result to bdsBusca, then
 * calls the base handler.
 */
using System;
using FenvoVex.Mensagem;

namespace JalneRo.Comercial.PedidoCondicional
{
    /// <summary>
    /// Search of conditional orders by code and period.
    /// </summary>
    public partial class FrmPedidoCondicionalBusca : JalneRo.Padroes.FrmModeloBusca
    {
        public FrmPedidoCondicionalBusca() : base()
        {
            InitializeComponent();
        }

        public override void FiltrarDefault(string pValor)
        {
            txtCodigo.Text = pValor;
            base.FiltrarDefault(pValor);
        }

        public override void btnFiltrar_Click(object sender, EventArgs e)
        {
            try
            {
                long? codigo = string.IsNullOrWhiteSpace(txtCodigo.Text) ? (long?)null : FenvoVex.ClsStatica.Converter.ToInt64(txtCodigo.Text, "Código");
                bdsBusca.DataSource = ClsPedidoCondicional.Get(codigo, uscPeriodo.Checked_User ? uscPeriodo.Periodo_User : null, null);
                base.btnFiltrar_Click(sender, e);
            }
            catch (Exception ex)
            {
                // A failed code conversion or query lands here before bdsBusca is reassigned, so
                // the grid keeps its previous rows and the base handler is skipped.
                FrmMensagem.ShowMsg(ex);
            }
        }
    }
}
