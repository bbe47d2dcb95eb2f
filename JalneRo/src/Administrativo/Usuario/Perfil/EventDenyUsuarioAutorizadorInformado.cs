/*
 * Delegate type for void handlers that receive a ClsUsuarioFull.
 */
namespace JalneRo.Administrativo.Usuario.Perfil
{
	public delegate void EventDenyUsuarioAutorizadorInformado(ClsUsuarioFull pUsuario);
}
