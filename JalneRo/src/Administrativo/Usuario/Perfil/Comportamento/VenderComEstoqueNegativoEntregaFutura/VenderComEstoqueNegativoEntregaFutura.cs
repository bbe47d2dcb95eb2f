/*
 * Decides whether a profile may sell a product with insufficient stock, counting on future
 * delivery. ApplyLimited requests authorization only when the product settings turn on
 * UtilizarAutenticarVendaComEstoqueInsuficienteParaEntregaFutura and the user lacks
 * PermitirVendaEstoqueNegativo. In every other case it defers to ApplyUnlimited, which permits
 * outright.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.VenderComEstoqueNegativoEntregaFutura
{
    public abstract class ClsVenderComEstoqueNegativoEntregaFutura : ClsComportamentoPerfil
    {
        public override EnumComportamentoPerfilUsuario ComportamentoPerfil
        {
            // The behaviour key is VenderProdutoConsiderarEntregaFutura, which differs from the
            // class name.
            get { return EnumComportamentoPerfilUsuario.VenderProdutoConsiderarEntregaFutura; }
        }

        public abstract bool PermiteVenderComEstoqueNegativoEntregaFutura(ClsUsuarioFull pUsuarioFull, Cadastros.Produto.ClsProduto produto);
    }

    internal class ClsVenderComEstoqueNegativoEntregaFuturaApplyLimited : ClsVenderComEstoqueNegativoEntregaFutura
    {
        public override bool PermiteVenderComEstoqueNegativoEntregaFutura(ClsUsuarioFull pUsuarioFull, Cadastros.Produto.ClsProduto produto)
        {
            if (Parametrizacoes.ConfigProduto.ClsConfigProduto.GetInstancia().UtilizarAutenticarVendaComEstoqueInsuficienteParaEntregaFutura && !pUsuarioFull.PermitirVendaEstoqueNegativo)
            {
                // The detail text names the product that lacks stock.
                ClsDeny denyComportamento = new ClsDeny("Usuário não tem permissão para vender produtos sem estoque (Considerando entrega futura)", this, "O produto \"" + produto.Descricao + "\" não tem estoque suficiente para realizar esta operação.", "Detalhes");
                bool permiteVenderComEstoqueNegativoEntregaFutura = false;
                // Here the profile is asked with the product alone, not the user. The result stays
                // false if the callback does not run.
                denyComportamento.AutorizarComportamento(u => permiteVenderComEstoqueNegativoEntregaFutura = u.GetPerfil().PermiteVenderComEstoqueNegativoEntregaFutura(produto));
                return permiteVenderComEstoqueNegativoEntregaFutura;
            }
            else
            {
                // Example: with the setting off, or with a user already allowed to sell on
                // negative stock, the result is true through the unlimited variant.
                var aplyUnlimited = new ClsVenderComEstoqueNegativoEntregaFuturaApplyUnlimited();
                return aplyUnlimited.PermiteVenderComEstoqueNegativoEntregaFutura(pUsuarioFull, produto);
            }
        }
    }

    internal class ClsVenderComEstoqueNegativoEntregaFuturaApplyUnlimited : ClsVenderComEstoqueNegativoEntregaFutura
    {
        public override bool PermiteVenderComEstoqueNegativoEntregaFutura(ClsUsuarioFull pUsuarioFull, Cadastros.Produto.ClsProduto produto)
        {
            return true;
        }
    }
}
