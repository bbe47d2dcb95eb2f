/*
 * Unrestricted negative-stock sale: returns true and ignores both the user and the product.
 */
using JalneRo.Cadastros.Produto;

namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.VenderComEstoqueNegativo
{
    class ClsVenderComEstoqueNegativoApplyUnlimited : ClsVenderComEstoqueNegativo
    {
        public override bool PermiteVenderComEstoqueNegativo(Usuario.ClsUsuarioFull pUsuarioFull, ClsProduto produto)
        {
            return true;
        }
    }
}
