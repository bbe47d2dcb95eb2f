/*
 * Abstract behavior for registering a new client, keyed by CadastrarCliente. The two flags make
 * the full address and a phone mandatory, and the new full client is returned.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.CadastrarCliente
{
    using JalneRo.Cadastros.Cliente;
    public abstract class ClsCadastrarCliente : ClsComportamentoPerfil
    {
        #region Métodos
        public abstract ClsClienteFull CadastrarCliente(bool pObrigarEnderecoCompleto, bool pObrigarFone);
        #endregion

        #region Propriedades
        public override EnumComportamentoPerfilUsuario ComportamentoPerfil
        {
            get { return EnumComportamentoPerfilUsuario.CadastrarCliente; }
        }
        #endregion
    }
}
