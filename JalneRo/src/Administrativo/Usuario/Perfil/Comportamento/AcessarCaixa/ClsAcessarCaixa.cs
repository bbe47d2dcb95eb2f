
/*
 * Base for the cash-register access rule: subclasses implement AcessarCaixa, and the property tags
 * the rule as AcessarCaixa.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.AcessarCaixa
{
    public abstract class ClsAcessarCaixa : ClsComportamentoPerfil
    {
        public abstract void AcessarCaixa();
        public override EnumComportamentoPerfilUsuario ComportamentoPerfil { get { return EnumComportamentoPerfilUsuario.AcessarCaixa; } }
    }
}
