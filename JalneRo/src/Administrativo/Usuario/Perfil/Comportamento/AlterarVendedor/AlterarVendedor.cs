/*
 * Decides whether a profile may change the salesperson, under
 * EnumComportamentoPerfilUsuario.AlterarVendedor. Apply permits outright. NoApply permits outright
 * while UtilizarAutenticacaoAlterarVendedor is off in the negotiation settings; when it is on, it
 * asks ClsDeny for authorization.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;

namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.AlterarVendedor
{
    public abstract class ClsAlterarVendedor : ClsComportamentoPerfil
    {
        public override EnumComportamentoPerfilUsuario ComportamentoPerfil
        {
            get { return EnumComportamentoPerfilUsuario.AlterarVendedor; }
        }

        public abstract bool PermiteAlterarVendedor();
    }

    public class ClsAlterarVendedorApply : ClsAlterarVendedor
    {
        public override bool PermiteAlterarVendedor()
        {
            return true;
        }
    }

    public class ClsAlterarVendedorNoApply : ClsAlterarVendedor
    {
        public override bool PermiteAlterarVendedor()
        {
            if (ClsConfigNegociacao.GetInstancia().UtilizarAutenticacaoAlterarVendedor)
            {
                ClsDeny denyComportamento = new ClsDeny("Usuário sem permissão para alterar o vendedor.", this);
                bool permiteAlterarVendedor = false;
                // The supplied user's profile decides. permiteAlterarVendedor stays false if the
                // callback never runs, so the change is refused.
                denyComportamento.AutorizarComportamento(u => permiteAlterarVendedor = u.GetPerfil().PermiteAlterarVendedor());
                return permiteAlterarVendedor;
            }
            else
            {
                // With the setting off no authorization is requested at all.
                return true;
            }
        }
    }
}
