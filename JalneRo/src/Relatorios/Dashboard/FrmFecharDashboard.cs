/*
 * Asks whether to close the dashboard and whether to stop opening it with the system. Both answers
 * are left in properties for the caller to read after ShowDialog returns.
 */
using System;
using System.Windows.Forms;
using JalneRo.Administrativo.Parametrizacoes.ConfigKeyValue;
using JalneRo.Padroes;

namespace JalneRo.Relatorios.Dashboard
{
    public partial class FrmFecharDashboard : FrmDefault
    {
        public bool Fechar { get; set; }
        public bool NaoExibirNovamenteAoAbrirOSistema { get; set; }

        public FrmFecharDashboard() : base(false, true)
        {
            InitializeComponent();
        }


        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // The checkbox starts checked only when the stored flag reads false, with true passed
            // as the last argument.
            chkNaoAbrirNovamente.Checked = !ClsConfigKeyValue.GetValue<bool>("abrir_dashboard_ao_iniciar_sistema", null, true);

            btnSim.Focus();
        }

        private void btnSim_Click(object sender, EventArgs e)
        {
            Fechar = true;
            NaoExibirNovamenteAoAbrirOSistema = chkNaoAbrirNovamente.Checked;
            Close();
        }

        /// <summary>
        /// The checkbox is still copied when the user answers Não, so the preference is reported
        /// either way.
        /// </summary>
        private void btnNao_Click(object sender, EventArgs e)
        {
            Fechar = false;
            NaoExibirNovamenteAoAbrirOSistema = chkNaoAbrirNovamente.Checked;
            Close();
        }
    }
}
