/*
 * Restricted negative-stock sale. A prompt appears only when the product config enables
 * authentication for it and the user lacks PermitirVendaEstoqueNegativo; otherwise the
 * unrestricted rule answers true.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigProduto;
using JalneRo.Cadastros.Produto;
using JalneRo.Padroes;

namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.VenderComEstoqueNegativo
{
    class ClsVenderComEstoqueNegativoApplyLimited : ClsVenderComEstoqueNegativo
    {
        public override bool PermiteVenderComEstoqueNegativo(Usuario.ClsUsuarioFull pUsuarioFull, ClsProduto produto)
        {
            if (ClsConfigProduto.GetInstancia().UtilizarAutenticacaoVendaEstoqueNegativo && !pUsuarioFull.PermitirVendaEstoqueNegativo)
            {
                var permiteVenderComEstoqueNegativo = false;
                // The details text quotes the product description. The callback calls the
                // profile's PermiteVenderComEstoqueNegativo with only the product, and the result
                // stays false unless the callback sets it.
                new ClsDeny("Usuário não tem permissão para vender produtos sem estoque.", this, "O produto \"" + produto.Descricao + "\" não tem estoque suficiente para realizar esta operação.", "Detalhes").AutorizarComportamento(new EventDenyUsuarioAutorizadorInformado(u => { permiteVenderComEstoqueNegativo = u.GetPerfil().PermiteVenderComEstoqueNegativo(produto); }));
                return permiteVenderComEstoqueNegativo;
            }
            else
            {
                ClsVenderComEstoqueNegativo l_VendaComEstoqueNegativo = new ClsVenderComEstoqueNegativoApplyUnlimited();
                return l_VendaComEstoqueNegativo.PermiteVenderComEstoqueNegativo(pUsuarioFull, produto);
            }
        }

    }
}
