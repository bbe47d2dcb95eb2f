/*
 * Reads local subgroups for sending to iMarket together with their parent group's iMarket id, and
 * writes back the iMarket id assigned to a subgroup. The join with prod_grupo supplies the parent
 * id that ClsSubGrupoSync sends as the department.
 */
using JalneRo.Padroes.IntegracaoDelivery.DataLink;
using JalneRo.Padroes.IntegracaoDelivery.Imarket.DataLink;
using JalneRo.Padroes.IntegracaoDelivery.Repositories;
using Npgsql;
using FenvoVex.Extensions;
using System.Collections.Generic;
using JalneRo.Padroes.IntegracaoDelivery.IMarket.Config;

namespace JalneRo.Padroes.IntegracaoDelivery.Imarket.Repository
{
    public class ClsIMarketSubGrupoRepository : ClsSubGrupoRepository, IClsIMarketRepository<ClsIMarketSubGrupoSimple>
    {
        /// <summary>
        /// The INNER JOIN drops subgroups whose group row is missing. With an iMarket id, this
        /// returns the subgroups mapped to it. Without one, it returns only subgroups holding at
        /// least one product with vendido_no_integrador = TRUE.
        /// </summary>
        public List<ClsIMarketSubGrupoSimple> GetIMarketSimpleToSync(long? IdIMarket = null)
        {
            NpgsqlCommand comando = new NpgsqlCommand(@"
                SELECT id_prod_subgrupo,
                    prod_subgrupo.descricao,
                    prod_subgrupo.inativo,
                    id_subgrupo_imarket,
                    prod_subgrupo.id_prod_grupo,
                    id_grupo_imarket
                FROM prod_subgrupo
                INNER JOIN prod_grupo on prod_subgrupo.id_prod_grupo = prod_grupo.id_prod_grupo ");

            if (IdIMarket != null)
            {
                comando.CommandText += " WHERE id_subgrupo_imarket = @id_subgrupo_imarket;";
                comando.Parameters.AddWithValue("@id_subgrupo_imarket", IdIMarket);
            }
            else
                comando.CommandText += " WHERE id_prod_subgrupo IN\r\n" +
                    "                                        (SELECT DISTINCT id_prod_subgrupo FROM produto WHERE vendido_no_integrador = TRUE);";

            List<ClsIMarketSubGrupoSimple> subGrupos = new List<ClsIMarketSubGrupoSimple>();

            // A parent group with no iMarket id yet yields idGrupoIMarket 0 rather than null. The
            // subgroup's own iMarket id stays null when unset, which the sync treats as "not
            // created yet".
            _banco.ExecutaLeitura(comando, dr =>
            {
                subGrupos.Add(
                     new ClsIMarketSubGrupoSimple(
                     idLink: dr.Get("id_prod_subgrupo", (long)0).ToString(),
                     idIMarket: dr.Get("id_subgrupo_imarket", (long?)null),
                     descricao: dr.Get("descricao", (string)null),
                     inativo: dr.Get("inativo", (bool)false),
                     idGrupoIMarket: dr.Get("id_grupo_imarket", 0L)
                     )
                     );

            });

            return subGrupos;
        }
        /// <summary>
        /// Skipped when simple is null, IdLink is null or the iMarket id is absent. IdLink must
        /// parse as a long, or long.Parse throws.
        /// </summary>
        public void UpdateIMarketId(ClsIMarketSubGrupoSimple simple)
        {
            if (!(simple is null) && !(simple.IdLink is null) && !(simple is null) && simple.IdIMarket.HasValue)
            {
                var command = new NpgsqlCommand("UPDATE prod_subgrupo SET id_subgrupo_imarket = @id_subgrupo_imarket WHERE id_prod_subgrupo = @id_prod_subgrupo;");
                command.Parameters.Add("@id_subgrupo_imarket", NpgsqlTypes.NpgsqlDbType.Bigint).Value = simple.IdIMarket;
                command.Parameters.Add("@id_prod_subgrupo", NpgsqlTypes.NpgsqlDbType.Bigint).Value = long.Parse(simple.IdLink);
                _banco.ExecutaQuery(command);
            }
        }
    }
}
