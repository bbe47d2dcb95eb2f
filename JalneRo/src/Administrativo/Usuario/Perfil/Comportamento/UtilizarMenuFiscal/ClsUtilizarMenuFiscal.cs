/*
 * Abstract behavior run before the fiscal menu is used, keyed by UtilizarMenuFiscal. It takes no
 * arguments and returns nothing.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.UtilizarMenuFiscal
{
    public abstract class ClsUtilizarMenuFiscal : ClsComportamentoPerfil
    {
        public abstract void UtilizarMenuFiscal();

        #region Propriedades

        public override EnumComportamentoPerfilUsuario ComportamentoPerfil
        {
            get { return EnumComportamentoPerfilUsuario.UtilizarMenuFiscal; }
        }
        #endregion
    }
}
