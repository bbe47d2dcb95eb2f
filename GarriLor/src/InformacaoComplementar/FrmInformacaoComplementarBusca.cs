/*
 * Lists the complementary information texts that contain the typed filter. btnFiltrar_Click loads
 * every text through ClsInformacaoComplementar.Get(), keeps the matching ones, binds the result to
 * bdsBusca and then runs the base handler.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;

namespace GarriLor.InformacaoComplementar
{
    /// <summary>
    /// Search form of the complementary information texts; the filter matches any part of the text, ignoring case.
    /// </summary>
    public partial class FrmInformacaoComplementarBusca : GarriLor.Padroes.FrmModeloBusca
    {
        public FrmInformacaoComplementarBusca()
        {
            InitializeComponent();
        }

        public override void FiltrarDefault(string pValor)
        {
            // The filter in btnFiltrar_Click reads only this text box, so the value is set here
            // before the base call.
            txtInformacaoComplementar.Text = pValor;
            base.FiltrarDefault(pValor);
        }

        public override void btnFiltrar_Click(object sender, EventArgs e)
        {
            // A blank filter makes Vazio return null, and then every text is kept. Otherwise the
            // trimmed filter is searched inside each text, with a null text treated as "". For
            // example, " icms " matches "Redução do ICMS".
            bdsBusca.DataSource = ClsInformacaoComplementar.Get().Where(it => Vazio(txtInformacaoComplementar.Text) == null || (it.InformacaoComplementar ?? "").IndexOf(txtInformacaoComplementar.Text.Trim(), StringComparison.OrdinalIgnoreCase) >= 0).ToList();
            base.btnFiltrar_Click(sender, e);
        }

        private static string Vazio(string pTexto)
        {
            return string.IsNullOrWhiteSpace(pTexto) ? null : pTexto.Trim();
        }
    }
}
