/*
 * Decides whether a profile may complete a sale without TEF. Apply permits outright. NoApply also
 * permits outright while UtilizarAutenticacaoVendaSemTEF is off in the negotiation settings, and
 * otherwise requests authorization from ClsDeny.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;

namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.VendaSemTEF
{
    public abstract class ClsVendaSemTEF : ClsComportamentoPerfil
    {
        public override EnumComportamentoPerfilUsuario ComportamentoPerfil => EnumComportamentoPerfilUsuario.VendaSemTEF;

        public abstract bool PermiteVendaSemTEF();
    }

    internal class ClsVendaSemTEFApply : ClsVendaSemTEF
    {
        public override bool PermiteVendaSemTEF()
        {
            return true;
        }
    }

    internal class ClsVendaSemTEFNoApply : ClsVendaSemTEF
    {
        public override bool PermiteVendaSemTEF()
        {
            if (ClsConfigNegociacao.GetInstancia().UtilizarAutenticacaoVendaSemTEF)
            {
                ClsDeny denyComportamento = new ClsDeny("Usuário sem permissão para realizar venda sem TEF.", this);
                bool permiteVendaSemTEF = false;
                // The supplied user's profile decides. If the callback does not run, the sale
                // without TEF is refused.
                denyComportamento.AutorizarComportamento(u => permiteVendaSemTEF = u.GetPerfil().PermiteVendaSemTEF());
                return permiteVendaSemTEF;
            }
            else
            {
                return true;
            }
        }
    }
}
