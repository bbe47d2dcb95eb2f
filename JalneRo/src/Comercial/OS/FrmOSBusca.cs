/*
 * Searches service orders by an optional code and an optional period, and binds ClsOS.Get results
 * directly to bdsBusca. The base handler runs only after a successful load.
 */
using System;
using FenvoVex.Mensagem;

namespace JalneRo.Comercial.OS
{
    /// <summary>
    /// Search of service orders by code and period.
    /// </summary>
    public partial class FrmOSBusca : JalneRo.Padroes.FrmModeloBusca
    {
        public FrmOSBusca() : base()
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
                // Empty text becomes 0. Other text must convert to Int32, unlike the Int64 code
                // used for negotiations.
                int codigo = string.IsNullOrWhiteSpace(txtCodigo.Text) ? 0 : FenvoVex.ClsStatica.Converter.ToInt32(txtCodigo.Text, "Código");
                bool porPeriodo = uscPeriodo.Checked_User;
                // When the period box is unchecked, porPeriodo is false and the dates sent span
                // DateTime.MinValue to DateTime.MaxValue.
                bdsBusca.DataSource = ClsOS.Get(codigo, null, null, porPeriodo,
                    porPeriodo ? uscPeriodo.Periodo_User.DataInicial : DateTime.MinValue,
                    porPeriodo ? uscPeriodo.Periodo_User.DataFinal : DateTime.MaxValue,
                    null, null, null);
                base.btnFiltrar_Click(sender, e);
            }
            catch (Exception ex)
            {
                // Failures end here before DataSource changes, so earlier results stay listed.
                FrmMensagem.ShowMsg(ex);
            }
        }
    }
}
