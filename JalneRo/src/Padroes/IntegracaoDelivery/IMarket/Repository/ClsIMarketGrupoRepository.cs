/*
 * Reads local product groups for sending to iMarket and writes back the iMarket id assigned to a
 * group. Rows become ClsIMarketGrupoSimple with the local id as a string IdLink. Writes go through
 * the inherited _banco.
 */
using Npgsql;
using FenvoVex.Extensions;
using System.Collections.Generic;
using JalneRo.Padroes.IntegracaoDelivery.Imarket.DataLink;
using JalneRo.Padroes.IntegracaoDelivery.Repositories;
using JalneRo.Padroes.IntegracaoDelivery.IMarket.Config;

namespace JalneRo.Padroes.IntegracaoDelivery.Imarket.Repository
{
    public class ClsIMarketGrupoRepository : ClsGrupoRepository, IClsIMarketRepository<ClsIMarketGrupoSimple>
    {
        /// <summary>
        /// With an iMarket id, this returns the groups already mapped to it. Without one, it
        /// returns only groups that own a subgroup containing at least one product with
        /// vendido_no_integrador = TRUE. Groups with no product sold through the integration are
        /// never sent.
        /// </summary>
        public List<ClsIMarketGrupoSimple> GetIMarketSimpleToSync(long? IdIMarket = null)
        {
            using NpgsqlCommand comando = new NpgsqlCommand(@"
                    SELECT id_prod_grupo,
                        descricao,
                        inativo,
                        id_grupo_imarket
                    FROM prod_grupo");

            if (IdIMarket != null)
            {
                comando.CommandText += " WHERE id_grupo_imarket = @id_grupo_imarket;";
                comando.Parameters.AddWithValue("@id_grupo_imarket", IdIMarket);
            }
            else
                comando.CommandText += " WHERE id_prod_grupo IN\r\n" +
                    "                                        (SELECT id_prod_grupo FROM prod_subgrupo WHERE id_prod_subgrupo IN\r\n" +
                    "                                            (SELECT DISTINCT id_prod_subgrupo FROM produto WHERE vendido_no_integrador = TRUE));";

            List<ClsIMarketGrupoSimple> grupos = new List<ClsIMarketGrupoSimple>();

            // Each row becomes one record. A null id_grupo_imarket stays null, marking a group not
            // yet created in iMarket. descricaoDetalhada is always empty and ordem always null. A
            // null id_prod_grupo would turn into the IdLink "0".
            _banco.ExecutaLeitura(comando, dr =>
            {
                grupos.Add(
                     new ClsIMarketGrupoSimple(
                     idLink: dr.Get("id_prod_grupo", (long)0).ToString(),
                     idIMarket: dr.Get("id_grupo_imarket", (long?)null),
                     descricao: dr.Get("descricao", (string)null),
                     descricaoDetalhada: "",
                     inativo: dr.Get("inativo", (bool)false),
                     ordem: (long?)null)
                     );

            });

            return grupos;
        }

        /// <summary>
        /// Does nothing when simple is null, IdLink is null or no iMarket id is set. IdLink must
        /// parse as a long, otherwise long.Parse throws before any update runs.
        /// </summary>
        public void UpdateIMarketId(ClsIMarketGrupoSimple simple)
        {
            if (!(simple is null) && !(simple.IdLink is null) && !(simple is null) && simple.IdIMarket.HasValue)
            {
                var command = new NpgsqlCommand("UPDATE prod_grupo SET id_grupo_imarket = @id_grupo_imarket WHERE id_prod_grupo = @id_prod_grupo;");
                command.Parameters.Add("@id_grupo_imarket", NpgsqlTypes.NpgsqlDbType.Bigint).Value = simple.IdIMarket;
                command.Parameters.Add("@id_prod_grupo", NpgsqlTypes.NpgsqlDbType.Bigint).Value = long.Parse(simple.IdLink);
                _banco.ExecutaQuery(command);
            }
        }
    }
}
