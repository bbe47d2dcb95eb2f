/*
 * Gives two answers to whether a user may open the negotiation cash-box options. The Apply variant
 * grants them outright, while the NoApply variant hands the choice to ClsDeny and returns the
 * answer from the profile of the user it supplies.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.AcessarOpcoesCaixaNegociacao
{
    public class ClsAcessarOpcoesCaixaNegociacaoApply : ClsAcessarOpcoesCaixaNegociacao
    {
        public override bool AcessarOpcoesCaixaNegociacao()
        {
            return true;
        }
    }

    public class ClsAcessarOpcoesCaixaNegociacaoNoApply : ClsAcessarOpcoesCaixaNegociacao
    {
        public override bool AcessarOpcoesCaixaNegociacao()
        {
            try
            {
                ClsDeny denyComportamento = new ClsDeny("Usuário precisa de privilégio para acessar esta opção.", this);
                // Stays false unless the callback runs and sets it.
                bool acessar = false;
                denyComportamento.AutorizarComportamento(u => acessar = u.GetPerfil().AcessarOpcoesCaixaNegociacao());
                return acessar;
            }
            catch
            {
                // Any exception during authorization counts as a denial.
                return false;
            }
        }
    }
}
