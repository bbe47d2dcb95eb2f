/*
 * Restricted cash-register access: when the negotiation config enables authentication for it, a
 * ClsDeny prompt is raised whose callback repeats AcessarCaixa on the authorizing user's profile;
 * otherwise nothing happens.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;

namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.AcessarCaixa
{
    public class ClsAcessarCaixaApplyLimited : ClsAcessarCaixa
    {
        public override void AcessarCaixa()
        {
            if (ClsConfigNegociacao.GetInstancia().UtilizarAutenticacaoAcessarCaixa)
            {
                new ClsDeny("Usuário precisa de permissão para acessar caixa.", this).AutorizarComportamento(new EventDenyUsuarioAutorizadorInformado(((pUsuarioIn) => pUsuarioIn.GetPerfil().AcessarCaixa() )));
            }
        }
    }
}
