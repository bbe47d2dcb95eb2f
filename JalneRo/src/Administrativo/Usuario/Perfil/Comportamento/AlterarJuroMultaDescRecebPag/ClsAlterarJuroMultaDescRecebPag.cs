
/*
 * Base for the rule on changing interest, fine or discount on receipts and payments: Alterar takes
 * the old and new values plus a label and returns whether the change is allowed.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.AlterarJuroMultaDescRecebPag
{
    public abstract class ClsAlterarJuroMultaDescRecebPag : ClsComportamentoPerfil
    {
        public abstract bool Alterar(decimal pValorAnterior, decimal pValorNovo, string pDescricaoValor);
        public override EnumComportamentoPerfilUsuario ComportamentoPerfil { get { return EnumComportamentoPerfilUsuario.AlterarJuroMultaDescRecebPag; } }

    }
}
