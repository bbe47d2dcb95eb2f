/*
 * Shows a read-only grid with the history of responsible-person changes for one OS, loaded once in
 * the constructor.
 */
using System;
using System.Windows.Forms;

namespace JalneRo.Comercial.OS.Responsavel
{
    public partial class FrmOsResponsavelHistorico : Padroes.FrmModeloSimple
    {
        public FrmOsResponsavelHistorico(ClsOS pOs) : base(Administrativo.Usuario.EnumModulo.comercial_os)
        {
            InitializeComponent();
            bdsResponsavelHistorico.DataSource = ClsOsResponsavelHistorico.Get(pOs);
            // The count goes into the title only when there are records; for example, 3 records
            // end the title with "(3 Alterações)".
            Text = $"Histórico de alteração de responsável { (bdsResponsavelHistorico.Count > 0 ? $"({ bdsResponsavelHistorico.Count } Alterações)" : "") }";
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }
    }
}
