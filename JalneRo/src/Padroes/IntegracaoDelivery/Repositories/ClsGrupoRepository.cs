/*
 * Group repository that adds nothing beyond the connection setup done by the base constructor.
 */
using JalneRo.Padroes.IntegracaoDelivery.Repositories.Base;

namespace JalneRo.Padroes.IntegracaoDelivery.Repositories
{
    public class ClsGrupoRepository : ClsRepositoryBase
    {
        public ClsGrupoRepository() : base()
        {
        }
    }
}
