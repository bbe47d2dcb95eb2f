/*
 * Subgroup repository with no members of its own, relying on the base constructor for its database
 * instance and connection.
 */
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.Produto.GrupoSubGrupo;
using JalneRo.Cadastros.Produto.Unidade;
using JalneRo.Padroes.IntegracaoDelivery.Repositories.Base;
using GarriLor.Tributacao.SitTrib.Icms;

namespace JalneRo.Padroes.IntegracaoDelivery.Repositories
{
    public class ClsSubGrupoRepository : ClsRepositoryBase
    {
        public ClsSubGrupoRepository() : base()
        {
        }
    }
}
