/*
 * Reads and writes the iFood side of product groups in prod_grupo. GetSimpleToSync picks the
 * groups to send to iFood: either one group by id, or every group reached through a subgroup by a
 * product that is marked exibir_no_ifood, is not inactive and has a tipo_produto_composicao other
 * than 4. GetSimpleToDelete returns the opposite set, limited to groups that already carry an
 * iFood id. UpdateIdIFood stores the id iFood assigned back on the local group. All three methods
 * run on the inherited _connection through _banco.
 */
using JalneRo.Padroes.IntegracaoDelivery.Ifood.LinkData;
using Npgsql;
using NpgsqlTypes;
using FenvoVex.Extensions;
using System.Collections.Generic;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.Repository
{
    public class ClsIFoodGrupoRepository : IntegracaoDelivery.Repositories.ClsGrupoRepository
    {
        public void UpdateIdIFood(ClsIFoodGrupoSimple simple)
        {
            // Returns without doing anything when there is no local group to point at.
            if (simple == null || simple.IdLink == null)
                return;

            var command = new NpgsqlCommand(@"UPDATE prod_grupo SET id_prod_grupo_ifood = @id_prod_grupo_ifood WHERE id_prod_grupo = @id_prod_grupo;");

            command.Parameters.Add("@id_prod_grupo_ifood", NpgsqlDbType.Text).Value = simple.Id_prod_grupo_Ifood;
            // IdLink holds the group id as text, because the select queries cast it that way, so
            // it is converted back to a number here.
            command.Parameters.Add("@id_prod_grupo", NpgsqlDbType.Bigint).Value = System.Convert.ToInt32(simple.IdLink);

            command.Connection = _connection;
            _banco.ExecutaQuery(command, true);
        }

        public List<ClsIFoodGrupoSimple> GetSimpleToSync(long? Id = null)
        {
            // The ordem column is numbered by id over the rows left after the WHERE filter. For
            // example, eligible groups 5, 9 and 12 get ordem 1, 2 and 3 even though the output is
            // sorted by descricao. In single-id mode ordem is always 1.
            using var command = new NpgsqlCommand(@"
                    SELECT cast(id_prod_grupo as text),
                        id_prod_grupo_ifood ,
                        descricao,
                        inativo,                                            
                        ROW_NUMBER () OVER (ORDER BY id_prod_grupo) as ordem
                    FROM prod_grupo");

            // With an explicit id, product eligibility is not checked, so a group is returned even
            // if none of its products is shown on iFood.
            if (Id != null)
            {
                command.CommandText += " WHERE id_prod_grupo = @id_prod_grupo";

                command.Parameters.AddWithValue("@id_prod_grupo", Id);
            }
            else
                command.CommandText += @" WHERE id_prod_grupo IN
                                        (SELECT id_prod_grupo FROM prod_subgrupo WHERE id_prod_subgrupo IN
                                            (SELECT DISTINCT id_prod_subgrupo FROM produto WHERE exibir_no_ifood and NOT inativo and tipo_produto_composicao != 4))";

            // ORDER BY is appended last because it must follow whichever WHERE clause was chosen
            // above.
            command.CommandText += " ORDER BY descricao;";

            var grupos = new List<ClsIFoodGrupoSimple>();

            command.Connection = _connection;
            _banco.ExecutaLeitura(command, dr =>
            {
                grupos.Add(new ClsIFoodGrupoSimple(
                    idLink: dr.Get<string>("id_prod_grupo")
                    , id_prod_grupo_Ifood: dr.Get<string>("id_prod_grupo_ifood")
                    , descricao: dr.Get<string>("descricao")
                    , inativo: dr.Get<bool>("inativo")
                    , ordem: dr.Get<long?>("ordem")
                ));
            }, true);

            return grupos;
        }

        public List<ClsIFoodGrupoSimple> GetSimpleToDelete()
        {
            // IS DISTINCT FROM NULL works like IS NOT NULL here. It keeps only groups that already
            // have an iFood id and no longer reach any eligible product.
            using var command = new NpgsqlCommand(@"
                    SELECT id_prod_grupo::TEXT,
                           id_prod_grupo_ifood,
                           descricao,
                           inativo
                    FROM prod_grupo
                    WHERE id_prod_grupo_ifood IS DISTINCT FROM NULL AND id_prod_grupo NOT IN
                        (SELECT id_prod_grupo 
                         FROM prod_subgrupo 
                         WHERE id_prod_subgrupo IN
                            (SELECT DISTINCT id_prod_subgrupo 
                             FROM produto 
                             WHERE exibir_no_ifood and NOT inativo and tipo_produto_composicao != 4));");

            var grupos = new List<ClsIFoodGrupoSimple>();

            command.Connection = _connection;

            _banco.ExecutaLeitura(command, dr =>
            {
                grupos.Add(new ClsIFoodGrupoSimple(
                    idLink: dr.Get<string>("id_prod_grupo")
                    , id_prod_grupo_Ifood: dr.Get<string>("id_prod_grupo_ifood")
                    , descricao: dr.Get<string>("descricao")
                    , inativo: dr.Get<bool>("inativo")
                    , ordem: null
                ));
            }, true);

            return grupos;
        }
    }
}
