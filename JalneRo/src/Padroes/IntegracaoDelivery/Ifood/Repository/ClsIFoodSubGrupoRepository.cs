/*
 * Reads and updates the links between local product subgroups in prod_subgrupo and their
 * marketplace counterparts. GetSimpleToSync picks the subgroups to send, GetSimpleToDelete lists
 * linked subgroups that have lost every qualifying product, and UpdateIdIFood writes back the
 * marketplace category and option-group ids for one subgroup. LimparMultissaboresInativos clears
 * the marketplace ids of composition-type-4 products that are hidden or inactive, along with the
 * topping ids of their composition rows. All methods use the connection and query executor of the
 * base repository, and both read methods build ClsIFoodSubGrupoSimple with the same argument
 * order.
 */
using System;
using System.Collections.Generic;
using JalneRo.Padroes.IntegracaoDelivery.DataLink;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.LinkData;
using JalneRo.Padroes.IntegracaoDelivery.Repositories.Base;
using Npgsql;
using FenvoVex.Extensions;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.Repository
{
    public class ClsIFoodSubGrupoRepository : ClsRepositoryBase, IIFoodSubGrupoRepository
    {
        /// <summary>
        /// All five marketplace id columns are overwritten together. A caller that wants to keep an
        /// existing id must pass it back in the object, because leaving that property null clears
        /// the column.
        /// </summary>
        public void UpdateIdIFood(ClsIFoodSubGrupoSimple simple)
        {
            // Rows with no local subgroup id are skipped, since the UPDATE would match nothing.
            if (simple?.IdLink == null)
                return;

            // If no row has the given id_prod_subgrupo, the UPDATE changes nothing and raises no
            // error.
            NpgsqlCommand cmd = new NpgsqlCommand(@"UPDATE prod_subgrupo SET 
                    id_prod_subgrupo_ifood = @id_prod_subgrupo_ifood,
                    id_option_group_sizes_ifood = @id_option_group_sizes_ifood,
                    id_option_group_crusts_ifood = @id_option_group_crusts_ifood,
                    id_option_group_edges_ifood = @id_option_group_edges_ifood,
                    id_option_group_toppings_ifood = @id_option_group_toppings_ifood
                    WHERE id_prod_subgrupo = @id_prod_subgrupo;");

            // The id is narrowed to Int32 before binding as Bigint, so an id above Int32.MaxValue
            // throws OverflowException here.
            cmd.Parameters.Add("@id_prod_subgrupo", NpgsqlTypes.NpgsqlDbType.Bigint).Value = Convert.ToInt32(simple.IdLink);
            // Null marketplace ids are written as NULL, clearing the stored link for that column.
            cmd.Parameters.Add("@id_prod_subgrupo_ifood", NpgsqlTypes.NpgsqlDbType.Text).Value = simple.IdProdSubGrupoIfood;
            // The four option-group ids for sizes, crusts, edges and toppings are bound as text,
            // the same way as the subgroup's own marketplace id.
            cmd.Parameters.Add("@id_option_group_sizes_ifood", NpgsqlTypes.NpgsqlDbType.Text).Value = simple.IdOptionGroupSizesIfood;
            cmd.Parameters.Add("@id_option_group_crusts_ifood", NpgsqlTypes.NpgsqlDbType.Text).Value = simple.IdOptionGroupCrustsIfood;
            cmd.Parameters.Add("@id_option_group_edges_ifood", NpgsqlTypes.NpgsqlDbType.Text).Value = simple.IdOptionGroupEdgesIfood;
            cmd.Parameters.Add("@id_option_group_toppings_ifood", NpgsqlTypes.NpgsqlDbType.Text).Value = simple.IdOptionGroupToppingsIfood;
            cmd.Connection = _connection;
            _banco.ExecutaQuery(cmd, true);
        }

        /// <summary>
        /// Returns one subgroup when Id is given, otherwise every subgroup holding at least one
        /// product shown on the marketplace, active and with tipo_produto_composicao = 4.
        /// </summary>
        public List<ClsIFoodSubGrupoSimple> GetSimpleToSync(long? Id = null)
        {
            // ordem numbers rows by id_prod_subgrupo after the WHERE filter, not by the final
            // description order. For example, subgroup 5 "Zeta" and subgroup 9 "Alfa" come back as
            // Alfa with ordem 2, then Zeta with ordem 1.
            using (NpgsqlCommand cmd = new NpgsqlCommand(@"
                    SELECT cast(id_prod_subgrupo as text),
                        id_prod_subgrupo_ifood,
                        id_option_group_sizes_ifood,
                        id_option_group_crusts_ifood,
                        id_option_group_edges_ifood,
                        id_option_group_toppings_ifood,
                        descricao,
                        descricao_detalhada,
                        inativo,                                            
                        ROW_NUMBER () OVER (ORDER BY id_prod_subgrupo) as ordem
                    FROM prod_subgrupo"))
            {
                if (Id != null)
                {
                    // The WHERE is appended before ORDER BY; appending clauses in another order
                    // would produce invalid SQL.
                    cmd.CommandText += @" WHERE id_prod_subgrupo = @id_prod_subgrupo ;";

                    // AddWithValue infers the parameter type from the boxed long value of Id.
                    cmd.Parameters.AddWithValue("@id_prod_subgrupo", Id);
                }
                else
                    cmd.CommandText += @" WHERE id_prod_subgrupo  IN
                                        (SELECT id_prod_subgrupo FROM prod_subgrupo WHERE id_prod_subgrupo IN
                                            (SELECT DISTINCT id_prod_subgrupo FROM produto 
                                                WHERE exibir_no_ifood and NOT inativo and tipo_produto_composicao = 4))";


                // This sort sets the order of the returned list, because rows are added in the
                // order they are read.
                cmd.CommandText += @" ORDER BY descricao;";
                cmd.Connection = _connection;

                // ExecutaLeitura fills the list through its callback, so the list stays empty when
                // no row matches.
                List<ClsIFoodSubGrupoSimple> subgrupos = new List<ClsIFoodSubGrupoSimple>();
                // id_prod_subgrupo is read as string because the query casts it to text.
                _banco.ExecutaLeitura(cmd, (dr) => subgrupos.Add(new ClsIFoodSubGrupoSimple(
                                                                dr.Get<string>("id_prod_subgrupo"),
                                                                dr.Get<string>("id_prod_subgrupo_ifood"),
                                                                dr.Get<string>("id_option_group_sizes_ifood"),
                                                                dr.Get<string>("id_option_group_crusts_ifood"),
                                                                dr.Get<string>("id_option_group_edges_ifood"),
                                                                dr.Get<string>("id_option_group_toppings_ifood"),
                                                                dr.Get<string>("descricao"),
                                                                dr.Get<string>("descricao_detalhada"),
                                                                dr.Get<bool>("inativo"),
                                                                dr.Get<long?>("ordem")
                                                                        )), true);

                return subgrupos;
            }
        }

        /// <summary>
        /// Lists subgroups already linked to the marketplace that no longer have any qualifying
        /// product, so they can be removed there.
        /// </summary>
        public List<ClsIFoodSubGrupoSimple> GetSimpleToDelete()
        {
            // The RIGHT JOIN keeps every subgroup. The product conditions sit in the ON clause so
            // that a subgroup with no qualifying product still appears with an all-null p, which
            // COUNT(p.*) does not count. For example, a linked subgroup whose only product has
            // exibir_no_ifood false gets a count of 0 and is returned. Unlike GetSimpleToSync,
            // this query does not check inativo, so an inactive but shown type-4 product still
            // keeps its subgroup off this list. IS DISTINCT FROM null works as IS NOT NULL, so
            // only subgroups that already have a marketplace id are considered.
            using (NpgsqlCommand cmd = new NpgsqlCommand(@"
                    SELECT 
                        s.id_prod_subgrupo::TEXT, 
                        s.id_prod_subgrupo_ifood, 
                        s.id_option_group_sizes_ifood,
                        s.id_option_group_crusts_ifood,
                        s.id_option_group_edges_ifood,
                        s.id_option_group_toppings_ifood,
                        s.descricao, 
                        s.descricao_detalhada, 
                        s.inativo
                    FROM produto p
                    RIGHT JOIN prod_subgrupo s ON p.id_prod_subgrupo = s.id_prod_subgrupo
                    AND p.tipo_produto_composicao = 4
                    AND p.exibir_no_ifood
                    WHERE s.id_prod_subgrupo_ifood IS DISTINCT FROM null
                    GROUP BY s.id_prod_subgrupo
                    HAVING COUNT(p.*) = 0;
                "))
            {

                cmd.Connection = _connection;

                List<ClsIFoodSubGrupoSimple> subgrupos = new List<ClsIFoodSubGrupoSimple>();
                // ordem is passed as null because this query computes no row number.
                _banco.ExecutaLeitura(cmd, (dr) => subgrupos.Add(new ClsIFoodSubGrupoSimple(
                                                                dr.Get<string>("id_prod_subgrupo"),
                                                                dr.Get<string>("id_prod_subgrupo_ifood"),
                                                                dr.Get<string>("id_option_group_sizes_ifood"),
                                                                dr.Get<string>("id_option_group_crusts_ifood"),
                                                                dr.Get<string>("id_option_group_edges_ifood"),
                                                                dr.Get<string>("id_option_group_toppings_ifood"),
                                                                dr.Get<string>("descricao"),
                                                                dr.Get<string>("descricao_detalhada"),
                                                                dr.Get<bool>("inativo"),
                                                                null
                                                            )), true);

                return subgrupos;
            }
        }

        /// <summary>
        /// Unlinks composition-type-4 products that are hidden from the marketplace or inactive,
        /// clearing their marketplace ids.
        /// </summary>
        public void LimparMultissaboresInativos()
        {
            // Two statements run in one command, and their order matters. The first finds the
            // composed products through id_produto_ifood being not null, which the second
            // statement then sets to null. If they ran the other way round, the composition rows
            // would match nothing, and id_topping_pizza_ifood would never be cleared.
            using (NpgsqlCommand cmd = new NpgsqlCommand(@"
                    UPDATE prod_composicao SET
    	                id_topping_pizza_ifood = null
                    WHERE id_produto_composto IN
                        (SELECT id_produto_composto FROM prod_composicao
	                    INNER JOIN produto p ON id_produto = id_produto_composto
                        WHERE 
	                        (p.exibir_no_ifood = false OR p.inativo = true)
	                        AND p.id_produto_ifood is not null
	                        AND p.tipo_produto_composicao = 4
                        GROUP BY id_produto_composto);
                    UPDATE produto SET
                        id_produto_ifood = null, 
                        id_size_pizza_ifood = null,
                        id_item_ifood = null
                    WHERE 
                        (exibir_no_ifood = false OR inativo = true)
                        AND id_produto_ifood is not null
                        AND tipo_produto_composicao = 4;
                "))
            {

                // The command gets the base repository's shared connection just before running,
                // like every other method here.
                cmd.Connection = _connection;

                _banco.ExecutaQuery(cmd, true);
            }
        }

    }


}
