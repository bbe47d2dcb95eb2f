using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Comercial.OutrasOperacoes;

namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento
{
    /// <summary>
    /// Cancelling a cash withdrawal/reinforcement (outras operações) of the register.
    /// </summary>
    public abstract class ClsExcluirOutrasOperacoesNegociacao : ClsComportamentoPerfil
    {
        public override EnumComportamentoPerfilUsuario ComportamentoPerfil
        {
            get { return EnumComportamentoPerfilUsuario.ExcluirOutrasOperacoesNegociacao; }
        }

        public abstract bool AutenticaExcluirOutrasOperacoes(ClsUsuarioFull pUsuario, EnumTipoOperacaoOutrasOperacoes pTipo, string pMotivoCancelamento);
    }

    public class ClsExcluirOutrasOperacoesNegociacaoApplyLimited : ClsExcluirOutrasOperacoesNegociacao
    {
        public override bool AutenticaExcluirOutrasOperacoes(ClsUsuarioFull pUsuario, EnumTipoOperacaoOutrasOperacoes pTipo, string pMotivoCancelamento)
        {
            if (ClsConfigNegociacao.GetInstancia().UtilizarAutenticacaoCancelamentos && !pUsuario.PermitirCancelamentos)
            {
                ClsDeny denyComportamento = new ClsDeny("Usuário sem permissão para excluir " + FenvoVex.ClsStatica.ClsEnums.ObterDescricao(pTipo).ToLower() + ".", this, pMotivoCancelamento, "Motivo");
                bool permiteExcluir = false;
                denyComportamento.AutorizarComportamento(u => permiteExcluir = u.GetPerfil().ExcluirOutrasOperacoesNegociacao.AutenticaExcluirOutrasOperacoes(u, pTipo, pMotivoCancelamento));
                return permiteExcluir;
            }
            else
            {
                return true;
            }
        }
    }

    public class ClsExcluirOutrasOperacoesNegociacaoApplyUnlimited : ClsExcluirOutrasOperacoesNegociacao
    {
        public override bool AutenticaExcluirOutrasOperacoes(ClsUsuarioFull pUsuario, EnumTipoOperacaoOutrasOperacoes pTipo, string pMotivoCancelamento)
        {
            return true;
        }
    }
}
