/*
 * Decides whether a profile may change a sale or pre-sale negotiation, under
 * EnumComportamentoPerfilUsuario.AlterarVenda. The Apply variant permits outright. The NoApply
 * variant also permits outright unless the negotiation settings turn on
 * UtilizarAutenticacaoAlterarVenda. In that case it asks ClsDeny for authorization and takes the
 * answer that the supplied user's profile gives for the same negotiation.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;

namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.AlterarVenda
{
    public abstract class ClsAlterarVenda : ClsComportamentoPerfil
    {
        public override EnumComportamentoPerfilUsuario ComportamentoPerfil
        {
            get { return EnumComportamentoPerfilUsuario.AlterarVenda; }
        }

        public abstract bool PermiteAlterarVenda(Comercial.Negociacao.ClsNegociacaoFull pNegociacao);
    }

    public class ClsAlterarVendaApply : ClsAlterarVenda
    {
        public override bool PermiteAlterarVenda(Comercial.Negociacao.ClsNegociacaoFull pNegociacao)
        {
            return true;
        }
    }

    public class ClsAlterarVendaNoApply : ClsAlterarVenda
    {
        public override bool PermiteAlterarVenda(Comercial.Negociacao.ClsNegociacaoFull pNegociacao)
        {
            if (ClsConfigNegociacao.GetInstancia().UtilizarAutenticacaoAlterarVenda)
            {
                // TemCodPreVenda picks the wording: with a pre-sale code both the message and the
                // code label say pré-venda, otherwise venda. CodigoDisplay is shown beside them.
                ClsDeny denyComportamento = new ClsDeny(string.Format("Usuário sem permissão para alterar a {0}.", (pNegociacao.TemCodPreVenda ? "pré-venda" : "venda")), this,
                                                        pNegociacao.CodigoDisplay,
                                                        string.Format("Código {0}", (pNegociacao.TemCodPreVenda ? "pré-venda" : "venda")));
                bool permiteAlterarVenda = false;
                denyComportamento
                .AutorizarComportamento(
                    u => permiteAlterarVenda =
                         u.GetPerfil().PermiteAlterarVenda(pNegociacao));

                // False when the callback never runs, so the change is refused.
                return permiteAlterarVenda;
            }
            else
            {
                return true;
            }
        }
    }
}
