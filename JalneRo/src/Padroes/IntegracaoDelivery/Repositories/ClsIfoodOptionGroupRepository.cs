/*
 * Reads and updates the local option-group tables that feed the delivery-service sync, all through
 * the inherited connection and database helper. GetSimpleToSync lists every group,
 * GetOpcaoProdutoProduto pairs groups with products, and GetSimpleToDelete lists pending deletions
 * from the log table. The write methods close these loops. UpdateIdFood stores a remote id, which
 * a group needs before it can appear in GetOpcaoProdutoProduto. UpdateOptionProductDeleted flags
 * log rows so GetSimpleToDelete stops returning them.
 */
using System;
using System.Collections.Generic;
using Npgsql;
using System.Data.Common;
using FenvoVex.Extensions;
using JalneRo.Padroes.IntegracaoDelivery.Repositories.Base;
using FenvoVex.Mensagem;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.DataSimples;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.LinkData;

namespace JalneRo.Padroes.IntegracaoDelivery.Repositories
{
    public class ClsIfoodOptionGroupRepository : ClsRepositoryBase
    {
        /// <summary>
        /// Lists every option group ordered by name; the Id argument is not used to filter.
        /// </summary>
        public List<ClsOpcaoProdutoSimple> GetSimpleToSync(long? Id = null)
        {
            // Starts empty, so a table with no rows yields an empty list rather than null.
            List<ClsOpcaoProdutoSimple> OpcaoProdutos = new List<ClsOpcaoProdutoSimple>();
            using (NpgsqlCommand cmd = new NpgsqlCommand(@"
                        SELECT id_opcao_produto,
                        id_opcao_produto_ifood,
                        nome
                        FROM opcao_produto"))
            {
                // The ORDER BY is appended to the base query after construction.
                cmd.CommandText += " ORDER BY Nome;";

                // Uses the connection held by the base repository, which every method here shares.
                cmd.Connection = this._connection;
                // The callback runs once per row read and appends to the list captured from the
                // outer scope.
                _banco.ExecutaLeitura(cmd, (dr) =>
                {
                    // A null id reads as 0 and so becomes "0", while an id of 15 becomes "15"; the
                    // delivery-service id stays null for groups not yet sent.
                    OpcaoProdutos.Add(new ClsOpcaoProdutoSimple(
                        dr.Get<long>("id_opcao_produto", 0).ToString(),
                        dr.Get<string>("nome"),
                        dr.Get<string>("id_opcao_produto_ifood")
                        ));
                }, true);
                return OpcaoProdutos;
            }
        }

        /// <summary>
        /// Returns option groups deleted locally but not yet removed on the delivery service.
        /// </summary>
        public List<ClsOpcaoProdutoSimple> GetSimpleToDelete()
        {
            List<ClsOpcaoProdutoSimple> OpcaoProdutos = new List<ClsOpcaoProdutoSimple>();
            // Filters the shared deletion log by table name, so entries logged for other tables
            // are not returned.
            using (NpgsqlCommand cmd = new NpgsqlCommand(@"
                SELECT 
	                * 
                FROM 
	                log_delete_ifood
                WHERE 
	                tabela = 'opcao_produto' AND 
	                NOT sinc_ifood;"))
            {
                cmd.Connection = this._connection;
                _banco.ExecutaLeitura(cmd, (dr) =>
                {
                    // A log row has no name, so nome is null; the local id comes from id_registro.
                    OpcaoProdutos.Add(new ClsOpcaoProdutoSimple(
                        idLink: dr.Get<long>("id_registro", 0).ToString(),
                        nome: null,
                        idOpcaoGrupoIfood: dr.Get<string>("id_registro_ifood")
                        ));
                }, true);
                return OpcaoProdutos;
            }
        }

        /// <summary>
        /// Marks the deletion log entry as sent so it is not returned again; the id must convert to
        /// a 64-bit integer.
        /// </summary>
        public void UpdateOptionProductDeleted(ClsOpcaoProdutoSimple simple)
        {
            NpgsqlCommand cmd = new NpgsqlCommand(@"UPDATE log_delete_ifood SET sinc_ifood = TRUE WHERE id_registro = @id_registro;");
            // The string id is parsed to match the Bigint parameter, so "15" becomes 15.
            cmd.Parameters.Add("@id_registro", NpgsqlTypes.NpgsqlDbType.Bigint).Value = FenvoVex.ClsStatica.Converter.ToInt64(simple.IdOpcaoProduto, "IdLink");
            cmd.Connection = this._connection;
            _banco.ExecutaQuery(cmd, true);

        }

        /// <summary>
        /// One row per product and option group pair for products sharing the group's subgroup;
        /// both need delivery-service ids, and products of composition type 4 are left out.
        /// </summary>
        public List<ClsOpcaoProdutoProdutoSimple> GetOpcaoProdutoProduto()
        {

            try
            {
                // The join yields one row per product and group in the same subgroup, so a
                // subgroup with 2 groups and 3 products gives 6 rows. A null maximum becomes 1,
                // and the id is cast to text so it reads as a string.
                using (NpgsqlCommand cmd = new NpgsqlCommand(@"
                                SELECT produto.id_produto_ifood,
                                opcao_produto.id_opcao_produto_ifood,
                                produto.id_produto_Ifood,
                                cast(opcao_produto.id_opcao_produto as text) as id_opcao_produto,
                                opcao_produto.id_prod_subgrupo,
                                opcao_produto.nome,
                                opcao_produto.limite_minimo,
                                case when opcao_produto.limite_maximo is null then 1
                                else opcao_produto.limite_maximo end as limite_maximo,
                                ROW_NUMBER () OVER (ORDER BY produto.id_produto) as ordem
                                FROM opcao_produto
                                INNER JOIN produto on produto.id_prod_subgrupo = opcao_produto.id_prod_subgrupo
                                where 
                                produto.id_produto_ifood is not null 
                                and produto.tipo_produto_composicao != 4
                                and opcao_produto.id_opcao_produto_ifood is not null"))
                {
                    // Nome resolves to the selected output column, which is the group's name, so
                    // rows come out by group name. Ordem was numbered by product id inside the
                    // query, so it need not rise down the list.
                    cmd.CommandText += " ORDER BY Nome;";

                    List<ClsOpcaoProdutoProdutoSimple> OpcaoProdutos = new List<ClsOpcaoProdutoProdutoSimple>();
                    cmd.Connection = _connection;
                    _banco.ExecutaLeitura(cmd, (dr) =>
                    {
                        // The same text id fills both idOpcaoProduto and idLink. A null
                        // limite_minimo reads as 0, while limite_maximo is never null after the
                        // CASE. For ordem, product 10 with groups A and B gets 1 and 2, and
                        // product 11 then gets 3.
                        OpcaoProdutos.Add(new ClsOpcaoProdutoProdutoSimple(
                            idOpcaoProduto: dr.Get<string>("id_opcao_produto"),
                            idOpcaoProdutoIfood: dr.Get<string>("id_opcao_produto_ifood"),
                            idLink: dr.Get<string>("id_opcao_produto"),
                            nome: dr.Get<string>("nome"),
                            limiteMinimo: dr.Get<int>("limite_minimo", 0),
                            limiteMaximo: dr.Get<int>("limite_maximo", 0),
                            ordem: dr.Get<long>("ordem", 0),
                            idProdutoIfood: dr.Get<string>("id_produto_Ifood")
                        ));
                    }, true);
                    return OpcaoProdutos;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                // The bare throw keeps the original stack trace after the message is written to
                // the console.
                throw;
            }
        }

        /// <summary>
        /// Nothing is written when the option or its delivery-service id is null.
        /// </summary>
        public void UpdateIdFood(ClsOpcaoProdutoSimple simple)
        {
            if (simple?.IdOpcaoGrupoIfood == null) return;

            NpgsqlCommand cmd = new NpgsqlCommand(@"UPDATE opcao_produto SET id_opcao_produto_ifood = @id_opcao_produto_ifood WHERE id_opcao_produto = @id_opcao_produto;");
            cmd.Parameters.Add("@id_opcao_produto_ifood", NpgsqlTypes.NpgsqlDbType.Text).Value = simple.IdOpcaoGrupoIfood;
            cmd.Parameters.Add("@id_opcao_produto", NpgsqlTypes.NpgsqlDbType.Bigint).Value = simple.IdOpcaoProduto;
            cmd.Connection = this._connection;
            // Runs immediately and its result is not checked, so an id that matches no row changes
            // nothing and raises no error here.
            _banco.ExecutaQuery(cmd, true);
        }
    }
}
