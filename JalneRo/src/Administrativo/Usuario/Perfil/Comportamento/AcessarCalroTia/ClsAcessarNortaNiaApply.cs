/*
 * Unrestricted NortaNia access: the given form is focused, raised, shown and set back to normal
 * size, and its tray icon is hidden.
 */
using JalneRo.NortaNia;
using System.Windows.Forms;

namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.AcessarCalroTia
{
    public class ClsAcessarNortaNiaApply : ClsAcessarNortaNia
    {
        public override void AcessarNortaNia(FrmNortaNia pFrmNortaNia)
        {
            pFrmNortaNia.Focus();
            pFrmNortaNia.BringToFront();
            pFrmNortaNia.Show();
            pFrmNortaNia.WindowState = FormWindowState.Normal;
            pFrmNortaNia.notifyIcon.Visible = false;
        }
    }
}
