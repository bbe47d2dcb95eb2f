/*
 * Gate for switching a customer between active and inactive. The Apply variant allows the change
 * silently. When the value really changes, the NoApply variant raises a ClsDeny whose callback
 * repeats the check with the authorizing user's profile.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.AlterarInativoCliente
{
    public abstract class ClsAlterarInativoCliente : ClsComportamentoPerfil
    {
        public abstract void AutenticaAlteracaoInativoCliente(bool pValorAnterior, bool pValorNovo);

        public override EnumComportamentoPerfilUsuario ComportamentoPerfil => EnumComportamentoPerfilUsuario.AlterarInativoCliente;
    }

    public class ClsAlterarInativoClienteApply : ClsAlterarInativoCliente
    {

        public override void AutenticaAlteracaoInativoCliente(bool pValorAnterior, bool pValorNovo)
        {

        }
    }

    public class ClsAlterarInativoClienteNoApply : ClsAlterarInativoCliente
    {


        public override void AutenticaAlteracaoInativoCliente(bool pValorAnterior, bool pValorNovo)
        {
            // An unchanged value needs no authorization. The message says "inativar" when the new
            // value is true and "ativar" when it is false.
            if (pValorAnterior != pValorNovo)
            {
                new ClsDeny(
                    $"Usuário sem permissão para {(pValorNovo ? "inativar" : "ativar")} o cliente.", this)
                    .AutorizarComportamento(u => u.GetPerfil().AutenticaAlteracaoInativoCliente(pValorAnterior, pValorNovo));
            }
        }
    }
}
