
/*
 * Subclasses override AcessarCaixaTotais to either ask another user for authorization or return
 * without a check; the property tags the rule with its behavior value.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.AcessarCaixaTotais
{
    /// <summary>
    /// Base rule for viewing cashier totals.
    /// </summary>
    public abstract class ClsAcessarCaixaTotais : ClsComportamentoPerfil
    {
        public abstract void AcessarCaixaTotais();
        public override EnumComportamentoPerfilUsuario ComportamentoPerfil { get { return EnumComportamentoPerfilUsuario.AcessarCaixaTotais; } }
    }
}
