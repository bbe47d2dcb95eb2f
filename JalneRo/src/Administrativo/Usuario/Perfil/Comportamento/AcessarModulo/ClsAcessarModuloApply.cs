/*
 * Access behaviour that lets every module through without any check.
 */
using JalneRo.Padroes;

namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.AcessarModulo
{
    public class ClsAcessarModuloApply : ClsAcessarModulo
    {
        public override void AcessarModulo(Usuario.ClsModulo.Modulo pModulo)
        {
        }
    }
}
