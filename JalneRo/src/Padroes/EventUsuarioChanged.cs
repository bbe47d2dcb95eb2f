/*
 * Callback that receives the previous and the new ClsUsuario.
 */
using JalneRo.Administrativo.Usuario;

namespace JalneRo.Padroes
{
    public delegate void EventUsuarioChanged(ClsUsuario pOldUsuario, ClsUsuario pNewUsuario);
}
