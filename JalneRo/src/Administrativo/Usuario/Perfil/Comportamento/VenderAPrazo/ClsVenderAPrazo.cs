/*
 * Abstract behavior run before selling on credit to a client, keyed by VenderAPrazo. Its variants
 * accept, deny, or demand a complete client record.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.VenderAPrazo
{
    using JalneRo.Cadastros.Cliente;

    public abstract class ClsVenderAPrazo : ClsComportamentoPerfil
    {
        public abstract void VenderAPrazo(ClsClienteFull pCliente);

        #region Propriedades
        public override EnumComportamentoPerfilUsuario ComportamentoPerfil
        {
            get { return EnumComportamentoPerfilUsuario.VenderAPrazo; }
        }
        #endregion
    }
}
