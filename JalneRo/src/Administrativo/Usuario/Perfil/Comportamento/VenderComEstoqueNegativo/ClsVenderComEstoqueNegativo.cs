/*
 * Base for the rule on selling a product with insufficient stock. Implementations receive the
 * acting user and the product and return whether the sale may proceed.
 */
using JalneRo.Cadastros.Produto;

namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.VenderComEstoqueNegativo
{
    public abstract class ClsVenderComEstoqueNegativo : ClsComportamentoPerfil
    {
        public abstract bool PermiteVenderComEstoqueNegativo(Usuario.ClsUsuarioFull pUsuarioFull, ClsProduto produto);
        public override EnumComportamentoPerfilUsuario ComportamentoPerfil { get { return EnumComportamentoPerfilUsuario.VenderEstoqueNegativo; } }
    }
}
