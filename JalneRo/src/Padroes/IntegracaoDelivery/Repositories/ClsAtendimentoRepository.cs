/*
 * Declares a repository type that adds no members of its own and relies entirely on the inherited
 * base repository.
 */
using Npgsql;
using System.Data.Common;
using FenvoVex.Extensions;
using JalneRo.Padroes.IntegracaoDelivery.Repositories.Base;
using FenvoVex.Mensagem;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.DataSimples;
using JalneRo.Administrativo.Usuario;

namespace JalneRo.Padroes.IntegracaoDelivery.Repositories
{
    /// <summary>
    /// Adds nothing beyond the base repository.
    /// </summary>
    public class ClsAtendimentoRepository : ClsRepositoryBase
    {
        /// <summary>
        /// Only the implicit base constructor runs.
        /// </summary>
        public ClsAtendimentoRepository()
        {
        }
    }
}
