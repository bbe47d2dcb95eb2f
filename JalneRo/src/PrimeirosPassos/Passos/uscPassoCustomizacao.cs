/*
 * Copies the modules ticked on this first-run step into the shared general configuration object,
 * then passes it to Update.
 */
using System;
using JalneRo.Administrativo.Parametrizacoes.ConfigGeral;
using FenvoVex.Componentes;

namespace JalneRo.PrimeirosPassos.Passos
{
    public partial class uscPassoCustomizacao : UserControlDefault, IPasso
    {
        public string Titulo => "Customização";

        public bool DesabilitarContinuar => false;

        public uscPassoCustomizacao()
        {
            InitializeComponent();
        }

        public void ExecutarPasso()
        {
            var config = ClsConfigGeral.GetInstancia();
            // Clearing first drops modules that were enabled earlier but are now unticked.
            config.AmbientesCustomizaveisHabilitados.Clear();
            if (chkOS.Checked) config.AmbientesCustomizaveisHabilitados.Add(EnumAmbientesCustomizaveis.OS);
            if (chkBaresRestaurantes.Checked)
            {
                config.AmbientesCustomizaveisHabilitados.Add(EnumAmbientesCustomizaveis.BaresERestaurantes);
                // Set only when bars is ticked: true means "Conta de cliente", false means the
                // default "Mesa"; otherwise the earlier value stays.
                config.ComandaOuMesa = rdbContaCliente.Checked;
            }
            config.Update(config);
        }

        private void chkBaresRestaurantes_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons start disabled and follow the bars checkbox.
            rdbContaCliente.Enabled = rdbMesa.Enabled = chkBaresRestaurantes.Checked;
        }
    }
}
