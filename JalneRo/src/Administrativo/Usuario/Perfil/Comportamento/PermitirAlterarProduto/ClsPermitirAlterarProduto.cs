/*
 * Decides whether a user may alter products. The unlimited variant always returns true. The
 * limited variant allows the default profile at once, then loads the user's group and allows
 * members of a group whose modules include cadastro_produto. Otherwise it raises a ClsDeny, and so
 * does the NoApply variant in every case. Both variants return true whenever ClsDeny returns
 * normally, and the callback's result is not used.
 */
using JalneRo.Exceptions;
using FenvoVex.Mensagem;

namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.PermitirAlterarProduto
{
    public class ClsPermitirAlterarProdutoApplyUnlimited : ClsPermitirAlterarProduto
    {
        public override bool PermitirAlterarProduto(ClsUsuarioFull pUsuario) => true;
    }

    public abstract class ClsPermitirAlterarProduto : ClsComportamentoPerfil
    {
        public abstract bool PermitirAlterarProduto(ClsUsuarioFull pUsuario);

        public override EnumComportamentoPerfilUsuario ComportamentoPerfil => EnumComportamentoPerfilUsuario.PermitirAlterarProduto;
    }

    class ClsPermitirAlterarProdutoApplyLimited : ClsPermitirAlterarProduto
    {
        public override bool PermitirAlterarProduto(ClsUsuarioFull pUsuario)
        {
            if (Padroes.ClsConfig.Usuario.IsPerfilPadrao) return true;

            // Overwrites Grupo on the object passed in, so the caller sees the reloaded group
            // afterwards. A null group yields false through the ?? operator and leads to the
            // ClsDeny.
            pUsuario.Grupo = ClsGrupoUsuario.Get(pUsuario.GetId());

            if (pUsuario.Grupo?.GetModulos().Exists(it => it.GetModulo() == EnumModulo.cadastro_produto) ?? false) return true;

                new ClsDeny("Usuário não possui permissão para alterar produtos.", this)
                .AutorizarComportamento(u => u.GetPerfil().PermiteAlterarProduto(u));

            return true;
        }
    }

    public class ClsPermitirAlterarProdutoNoApply : ClsPermitirAlterarProduto
    {
        public override bool PermitirAlterarProduto(ClsUsuarioFull pUsuario)
        {
            new ClsDeny("Usuário não possui permissão para alterar produtos.", this)
                .AutorizarComportamento(u => u.GetPerfil().PermiteAlterarProduto(u));
            return true;

        }
    }

}
