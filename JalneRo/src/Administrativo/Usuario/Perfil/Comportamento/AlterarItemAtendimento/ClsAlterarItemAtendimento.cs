/*
 * Decides whether the current user may alter an item of an attendance. The limited variant asks
 * for authorization only when the negotiation config's AlterarItemAtendimento flag is on.
 * Otherwise it delegates to the unlimited variant, which always returns true.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;

namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.AlterarItemAtendimento
{
    internal abstract class ClsAlterarItemAtendimento : ClsComportamentoPerfil
    {
        public abstract bool AlterarItemAtendimento(ClsUsuarioFull Usuario = null);
        public override EnumComportamentoPerfilUsuario ComportamentoPerfil => EnumComportamentoPerfilUsuario.AlterarItemAtendimento;
    }

    class ClsAlterarItemAtendimentoApplyLimited : ClsAlterarItemAtendimento
    {
        public override bool AlterarItemAtendimento(ClsUsuarioFull Usuario = null)
        {
            if(ClsConfigNegociacao.GetInstancia().AlterarItemAtendimento)
            {
                // Starts as false, so the result stays false unless the ClsDeny callback runs.
                // When it runs, it stores what the authorizing user's profile returns from
                // AlterartemAtendimento.
                bool alterarItem = false;
                new ClsDeny("Usuário não tem permissão para alterar o iten do atendimento.", this)
                    .AutorizarComportamento(u => alterarItem = u.GetPerfil().AlterartemAtendimento());
                return alterarItem;
            }
            else
            {
                return new ClsAlterarItemAtendimentoApplyUnlimited().AlterarItemAtendimento();
                
            }
            
        }
    }

    class ClsAlterarItemAtendimentoApplyUnlimited : ClsAlterarItemAtendimento
    {
        public override bool AlterarItemAtendimento(ClsUsuarioFull Usuario = null)
        {
            return true;
        }
    }
}
