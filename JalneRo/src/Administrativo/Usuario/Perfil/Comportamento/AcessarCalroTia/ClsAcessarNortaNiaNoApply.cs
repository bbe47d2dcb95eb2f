/*
 * Restricted NortaNia access asks for authorization instead of showing the window, and reuses a
 * deny form that is already open.
 */
using JalneRo.NortaNia;
using System.Linq;
using System.Windows.Forms;

namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.AcessarCalroTia
{
    /// <summary>
    /// Asks for authorization to open the NortaNia window.
    /// </summary>
    public class ClsAcessarNortaNiaNoApply : ClsAcessarNortaNia
    {
        public override void AcessarNortaNia(FrmNortaNia pFrmNortaNia)
        {
            var l_FrmDeny = Application.OpenForms.OfType<FrmDeny>().FirstOrDefault();

            // If a FrmDeny is already open, it is only activated and no new ClsDeny is created for
            // this call.
            if (l_FrmDeny != null)
            {
                l_FrmDeny.Activate();
            }
            else
            {
                // The callback repeats AcessarNortaNia on the authorizing user's profile with the
                // same form, so that profile decides whether the window appears.
                new ClsDeny("Usuário sem permissão para acessar o NortaNia.", this).AutorizarComportamento(new EventDenyUsuarioAutorizadorInformado((u => u.GetPerfil().AcessarNortaNia(pFrmNortaNia))));
            }
        }
    }
}
