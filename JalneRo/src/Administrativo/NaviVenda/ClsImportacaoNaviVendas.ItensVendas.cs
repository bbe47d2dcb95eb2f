/*
 * Copies finished sale items, returned items and sale fees from a SQLite sales database into the
 * PostgreSQL negociacao item tables. Each method runs one SELECT on the SQLite connection, walks
 * the reader, and sends one multi-row INSERT per batch of up to maxInserts rows; each row's
 * placeholders end with a running counter so names stay unique inside a command. Sale and product
 * keys are resolved in PostgreSQL by subqueries on id_venda_navi and the product's navi id, so the
 * matching negociacao and produto rows must already be there, or those columns come out NULL.
 * Returns, and the extra devolucoes term in the sale filter, apply only when
 * VersaoSqliteNaviVendas reaches versaoMinimaNaviComDevolucao.
 */
using Npgsql;
using FenvoVex.ThreadManagement;
using FenvoVex.ThreadManagement.AndamentoThread;
using Registro;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;
using JalneRo.Padroes;

namespace JalneRo.Administrativo.NaviVenda
{
    public partial class ClsImportacaoNaviVendas
    {
        #region Produtos
        /// <summary>
        /// Imports every item of a sale that is not deleted, is finalized and has a positive
        /// combined net total, splitting each batch into sold and cancelled rows that go to two
        /// different tables.
        /// </summary>
        private void ImportarItensVendas(SQLiteConnection naviConnection, Action<string> notify = null)
        {
            // Multiplier that turns a fraction into a percentage when the discount is derived from
            // a value in reais.
            int prec = 100;
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();

            notify?.Invoke("Carregando itens das vendas");
            // The sale counts only if net value plus net value from receipts (plus returns, on
            // newer schemas) is above zero, so a sale with a positive total that was fully offset
            // is skipped.
            var wheresVendaTotalLiquido = "venda.valor_total_liquido + venda.valor_total_liquido_recebimentos";
            if (VersaoSqliteNaviVendas >= versaoMinimaNaviComDevolucao)
            {
                wheresVendaTotalLiquido += " + venda.valor_total_liquido_devolucoes";
            }
            // The inner join with produto drops items whose product is missing from the SQLite
            // product table, even though the product id is later resolved against PostgreSQL.
            SQLiteCommand command = new SQLiteCommand(@"
                SELECT 
                    venda_item.*
                FROM venda_item
                    INNER JOIN venda using (id_venda)
                    INNER JOIN produto using (id_produto)
                WHERE venda_item.data_hora_deletado is null
                    AND venda.data_hora_deletado is null
                    AND venda.data_hora_finalizada is not null
                    AND (" + wheresVendaTotalLiquido + ") > 0;", naviConnection);
            SQLiteDataReader res = command.ExecuteReader();
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();

            // seHaRegistro is written by the inner loop's Read call; it stays true after a break
            // at the batch limit, so the outer loop runs again, and turns false once the reader is
            // exhausted.
            bool seHaRegistro = true;
            int numInsert = 0;
            int totalInserts = 0;
            // Each pass builds and flushes one batch. If the row count is an exact multiple of
            // maxInserts, the last pass reads nothing and both inserts are skipped because their
            // lists are empty.
            while (seHaRegistro)
            {
                // Fresh lists per batch, so parameters and tuples from earlier batches never reach
                // later commands.
                List<NpgsqlParameter> parametrosComando = new List<NpgsqlParameter>();
                List<string> valores = new List<string>();
                List<string> valoresCancelados = new List<string>();
                while (seHaRegistro = res.Read())
                {
                    // numInsert is never reset and makes the placeholder suffix and numero_item;
                    // totalInserts is reset at each batch limit and only decides where a batch
                    // ends. With maxInserts of 3 and 7 rows, batches hold rows 1-3, 4-6 and 7.
                    numInsert++;
                    totalInserts++;

                    //venda_item
                    string id_venda_item_navi = res.GetString(res.GetOrdinal("id_venda_item"));
                    string id_venda_navi = res.GetString(res.GetOrdinal("id_venda"));
                    string id_produto_navi = res.GetString(res.GetOrdinal("id_produto"));
                    decimal qtd = res.GetDecimal(res.GetOrdinal("qtd"));
                    DateTime data_inclusao = res.GetDateTime(res.GetOrdinal("data_hora_criado"));
                    // A NULL unit is passed through as null instead of failing GetString.
                    string unidade_negociacao = res.IsDBNull(res.GetOrdinal("unidade")) ? null : res.GetString(res.GetOrdinal("unidade"));
                    int numero_casas_decimais_unidade = res.GetInt32(res.GetOrdinal("casas_decimais_unidade"));
                    decimal preco_venda_produto = res.GetDecimal(res.GetOrdinal("valor_unitario"));
                    decimal valor_total_bruto = res.GetDecimal(res.GetOrdinal("valor_total_bruto"));
                    decimal valor_total_complementos = res.GetDecimal(res.GetOrdinal("valor_total_complementos"));
                    // Gross value used as the base for a discount given in reais: item gross plus
                    // complements.
                    decimal valortotalbruto = valor_total_bruto + valor_total_complementos;
                    decimal? desconto_percentual = res.IsDBNull(res.GetOrdinal("desconto_percentual")) ? null : (decimal?)res.GetDecimal(res.GetOrdinal("desconto_percentual"));
                    decimal? desconto_reais = res.IsDBNull(res.GetOrdinal("desconto_reais")) ? null : (decimal?)res.GetDecimal(res.GetOrdinal("desconto_reais"));
                    // A stored percentage wins; otherwise the value in reais is turned into a
                    // percentage, and with neither the discount is zero. Example: desconto_reais
                    // 5, valor_total_bruto 40 and complementos 10 give 5 / 50 * 100 = 10.
                    if (desconto_percentual == null && desconto_reais != null)
                    {
                        desconto_percentual = (desconto_reais / valortotalbruto) * prec;
                    }
                    else if (desconto_percentual == null)
                    {
                        desconto_percentual = 0;
                    }

                    // The cancelado flag only picks which INSERT receives the tuple; the fields
                    // and parameters are the same for both.
                    bool cancelado = res.GetInt32(res.GetOrdinal("cancelado")) == 1;
                    // Every imported row is written with venda true and zero cost fields.
                    bool venda = true;
                    int preco_custo_produto = 0;
                    int outros_custos_produto = 0;

                    // One VALUES tuple, in the same order as the INSERT column lists below; the
                    // two subqueries map the SQLite sale and product ids to PostgreSQL keys.
                    string commandText = $@"
                        (
                            @id_venda_item_navi_{numInsert},
                            (SELECT id_negociacao FROM negociacao WHERE id_venda_navi = @id_venda_navi_{numInsert}),
                            @venda_{numInsert},
                            (SELECT id_produto FROM produto WHERE id_produto_navi = @id_produto_{numInsert}),
                            @qtd_{numInsert},
                            @preco_bruto_unitario_{numInsert},
                            @desconto_percentual_{numInsert},
                            @preco_venda_produto_{numInsert},
                            @valor_acrescimo_padrao_{numInsert},
                            @descricao_unidade_{numInsert},
                            @numero_casas_decimais_unidade_{numInsert},
                            @data_inclusao_{numInsert},
                            @numero_item_{numInsert},
                            @preco_custo_produto_{numInsert},
                            @outros_custos_produto_{numInsert}
                        )
                    ";
                    if (cancelado)
                    {
                        valoresCancelados.Add(commandText);
                    }
                    else
                    {
                        valores.Add(commandText);
                    }

                    // All parameters go into one shared list whatever the cancelado flag, so both
                    // the sold and the cancelled INSERT of a batch get the full set.
                    parametrosComando.Add(new NpgsqlParameter("@id_venda_item_navi_" + numInsert, id_venda_item_navi));
                    parametrosComando.Add(new NpgsqlParameter("@id_venda_navi_" + numInsert, id_venda_navi));
                    parametrosComando.Add(new NpgsqlParameter("@venda_" + numInsert, venda));
                    parametrosComando.Add(new NpgsqlParameter("@id_produto_" + numInsert, id_produto_navi));
                    parametrosComando.Add(new NpgsqlParameter("@qtd_" + numInsert, qtd));
                    // The unit price fills both preco_bruto_unitario and preco_venda_produto; the
                    // discount is stored only as a percentage.
                    parametrosComando.Add(new NpgsqlParameter("@preco_bruto_unitario_" + numInsert, preco_venda_produto));     
                    parametrosComando.Add(new NpgsqlParameter("@desconto_percentual_" + numInsert, desconto_percentual));     
                    parametrosComando.Add(new NpgsqlParameter("@preco_venda_produto_" + numInsert, preco_venda_produto));     
                    // valor_acrescimo_padrao takes the complements total, the same value added to
                    // the gross base above.
                    parametrosComando.Add(new NpgsqlParameter("@valor_acrescimo_padrao_" + numInsert, valor_total_complementos));     
                    parametrosComando.Add(new NpgsqlParameter("@descricao_unidade_" + numInsert, unidade_negociacao));
                    parametrosComando.Add(new NpgsqlParameter("@numero_casas_decimais_unidade_" + numInsert, numero_casas_decimais_unidade));
                    parametrosComando.Add(new NpgsqlParameter("@data_inclusao_" + numInsert, data_inclusao));
                    // numero_item is the global row count of this import, not a position within
                    // its sale.
                    parametrosComando.Add(new NpgsqlParameter("@numero_item_" + numInsert, numInsert));
                    parametrosComando.Add(new NpgsqlParameter("@preco_custo_produto_" + numInsert, preco_custo_produto));
                    parametrosComando.Add(new NpgsqlParameter("@outros_custos_produto_" + numInsert, outros_custos_produto));
                    ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();

                    // Ending the inner loop at the batch size limits how many tuples and
                    // parameters go into a single statement.
                    if (totalInserts == maxInserts) 
                    {
                        totalInserts = 0;
                        break;
                    }
                }

                // Sold items are written only when the batch has any, so an all-cancelled batch
                // sends no empty INSERT.
                if (valores.Any())
                {
                    notify?.Invoke("Importando itens das vendas");
                    NpgsqlCommand insertCommand = new NpgsqlCommand($@"
                    INSERT INTO negociacao_item_vendido (
                        id_venda_item_navi,
                        id_negociacao,
                        venda,
                        id_produto,
                        qtd,
                        preco_bruto_unitario,
                        desconto_percentual,
                        preco_venda_produto,
                        valor_acrescimo_padrao,
                        descricao_unidade,
                        numero_casas_decimais_unidade,
                        data_inclusao,
                        numero_item,
                        preco_custo_produto,
                        outros_custos_produto
                    ) VALUES
                        " + string.Join(", ", valores) + ";");
                    // Each command gets clones, so the same parameter list can feed both this
                    // INSERT and the cancelled one below.
                    insertCommand.Parameters.AddRange(parametrosComando.Select(it => it.Clone()).ToArray());
                    ClsBDPostgreSQL.GetInstancia().ExecutaQuery(insertCommand);
                    ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                }

                // Cancelled items go to their own table, with the same column layout and numbering
                // as sold items.
                if (valoresCancelados.Any())
                {
                    notify?.Invoke("Importando itens das vendas");
                    NpgsqlCommand insertCommand = new NpgsqlCommand($@"
                    INSERT INTO negociacao_item_vendido_cancelado (
                        id_venda_item_navi,
                        id_negociacao,
                        venda,
                        id_produto,
                        qtd,
                        preco_bruto_unitario,
                        desconto_percentual,
                        preco_venda_produto,
                        valor_acrescimo_padrao,
                        descricao_unidade,
                        numero_casas_decimais_unidade,
                        data_inclusao,
                        numero_item,
                        preco_custo_produto,
                        outros_custos_produto
                    ) VALUES
                        " + string.Join(", ", valoresCancelados) + ";");
                    // Clones again, since the same list was already used for the sold-items
                    // command.
                    insertCommand.Parameters.AddRange(parametrosComando.Select(it => it.Clone()).ToArray());
                    ClsBDPostgreSQL.GetInstancia().ExecutaQuery(insertCommand);
                    ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                }
            }
        }
        #endregion

        #region Itens devolvidos
        /// <summary>
        /// Imports returned items of qualifying sales into negociacao_item_devolvido; on schema
        /// versions older than versaoMinimaNaviComDevolucao it returns at once.
        /// </summary>
        private void ImportarItensDevolvidos(SQLiteConnection naviConnection, Action<string> notify = null)
        {
            if (VersaoSqliteNaviVendas < versaoMinimaNaviComDevolucao)
            {
                return;
            }

            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            notify?.Invoke("Carregando itens devolvidos das vendas");
            // Same sale filter as the item import; the version test here always passes, since
            // older versions already returned above.
            var wheresVendaTotalLiquido = "venda.valor_total_liquido + venda.valor_total_liquido_recebimentos";
            if (VersaoSqliteNaviVendas >= versaoMinimaNaviComDevolucao)
            {
                wheresVendaTotalLiquido += " + venda.valor_total_liquido_devolucoes";
            }
            // Selects every column from both tables; the reader looks columns up by name, so
            // values come from the first column with that name.
            SQLiteCommand command = new SQLiteCommand(@"
                SELECT 
                    *
                FROM venda_item_devolvido
                    INNER JOIN venda using (id_venda)
                WHERE venda_item_devolvido.data_hora_deletado is null
                    AND venda.data_hora_deletado is null
                    AND venda.data_hora_finalizada is not null
                    AND (" + wheresVendaTotalLiquido + ") > 0;", naviConnection);
            SQLiteDataReader res = command.ExecuteReader();
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();

            bool seHaRegistro = true;
            int numInsert = 0;
            int totalInserts = 0;
            while (seHaRegistro)
            {
                List<NpgsqlParameter> parametrosComando = new List<NpgsqlParameter>();
                List<string> valores = new List<string>();
                // Batching works as in ImportarItensVendas: a break at maxInserts keeps
                // seHaRegistro true for the next pass, and an exhausted reader ends the outer
                // loop.
                while (seHaRegistro = res.Read())
                {
                    numInsert++;
                    totalInserts++;

                    string id_venda_item_devolvido_navi = res.GetString(res.GetOrdinal("id_venda_item_devolvido"));
                    string id_venda_navi = res.GetString(res.GetOrdinal("id_venda"));
                    string id_produto_navi = res.GetString(res.GetOrdinal("id_produto"));
                    // Returns read quantity from quantidade and price from preco_venda, not the
                    // qtd and valor_unitario columns of sale items.
                    decimal qtd = res.GetDecimal(res.GetOrdinal("quantidade"));
                    string unidade_negociacao = res.IsDBNull(res.GetOrdinal("unidade")) ? null : res.GetString(res.GetOrdinal("unidade"));
                    DateTime data_inclusao = res.GetDateTime(res.GetOrdinal("data_hora_criado"));
                    int numero_casas_decimais_unidade = res.GetInt32(res.GetOrdinal("casas_decimais_unidade"));
                    bool venda = true;
                    // Unit, creation date and decimal places are read but not bound or inserted
                    // for returns.
                    decimal preco_venda_produto = res.GetDecimal(res.GetOrdinal("preco_venda"));
                    int comissao_produto = 0;
                    int preco_custo_produto = 0;
                    int outros_custos_produto = 0;

                    // Tuple order matches the negociacao_item_devolvido column list; the sale and
                    // product keys are resolved in PostgreSQL as for sold items.
                    string commandText = $@"
                        (
                            @id_venda_item_devolvido_navi_{numInsert},
                            (SELECT id_negociacao FROM negociacao WHERE id_venda_navi = @id_venda_navi_{numInsert}),
                            @venda_{numInsert},
                            (SELECT id_produto FROM produto WHERE id_produto_navi = @id_produto_navi_{numInsert}),
                            @qtd_{numInsert},
                            @preco_liquido_unitario_{numInsert}, 
                            @preco_venda_produto_{numInsert},
                            @comissao_produto_{numInsert},
                            @preco_custo_produto_{numInsert},
                            @outros_custos_produto_{numInsert}
                        )
                    ";
                    valores.Add(commandText);

                    parametrosComando.Add(new NpgsqlParameter("@id_venda_item_devolvido_navi_" + numInsert, id_venda_item_devolvido_navi));
                    parametrosComando.Add(new NpgsqlParameter("@id_venda_navi_" + numInsert, id_venda_navi));
                    parametrosComando.Add(new NpgsqlParameter("@venda_" + numInsert, venda));
                    parametrosComando.Add(new NpgsqlParameter("@id_produto_navi_" + numInsert, id_produto_navi));
                    parametrosComando.Add(new NpgsqlParameter("@qtd_" + numInsert, qtd));
                    // The same sale price fills both preco_liquido_unitario and
                    // preco_venda_produto; commission and cost fields are zero.
                    parametrosComando.Add(new NpgsqlParameter("@preco_liquido_unitario_" + numInsert, preco_venda_produto));     
                    parametrosComando.Add(new NpgsqlParameter("@preco_venda_produto_" + numInsert, preco_venda_produto));     
                    parametrosComando.Add(new NpgsqlParameter("@comissao_produto_" + numInsert, comissao_produto));
                    parametrosComando.Add(new NpgsqlParameter("@preco_custo_produto_" + numInsert, preco_custo_produto));
                    parametrosComando.Add(new NpgsqlParameter("@outros_custos_produto_" + numInsert, outros_custos_produto));
                    ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();

                    // Closes the batch at maxInserts and resets the per-batch count.
                    if (totalInserts == maxInserts) 
                    {
                        totalInserts = 0;
                        break;
                    }
                }

                if (valores.Any())
                {
                    notify?.Invoke("Importando itens devolvidos das vendas");
                    NpgsqlCommand insertCommand = new NpgsqlCommand($@"
                    INSERT INTO negociacao_item_devolvido (
                        id_venda_item_devolvido_navi,
                        id_negociacao,
                        venda,
                        id_produto,
                        qtd,
                        preco_liquido_unitario,
                        preco_venda_produto,
                        comissao_produto,
                        preco_custo_produto,
                        outros_custos_produto
                    ) VALUES
                        " + string.Join(", ", valores) + ";");
                    // Clones the accumulated parameters into the command and sends the batch, then
                    // polls for cancellation.
                    insertCommand.Parameters.AddRange(parametrosComando.Select(it => it.Clone()).ToArray());
                    ClsBDPostgreSQL.GetInstancia().ExecutaQuery(insertCommand);
                    ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                }
            }
        }
        #endregion

        #region Taxas
        /// <summary>
        /// Turns delivery fees and, when taxa_servico exists, selected service fees of qualifying
        /// sales into extra rows in negociacao_item_vendido, each one unit of a fee product.
        /// </summary>
        private void ImportarTaxasVendas(SQLiteConnection naviConnection, Action<string> notify = null)
        {
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            notify?.Invoke("Carregando taxas das vendas");

            // Stays empty when taxa_servico is missing, so only delivery fees are read.
            string sqlWhereTaxasServicoVenda = "";
            if (TableExists(naviConnection, "taxa_servico"))
            {
                // Selected, not deleted service fees of finalized sales with a positive total,
                // using the same five columns as the delivery branch so UNION ALL can combine
                // them.
                sqlWhereTaxasServicoVenda = $@"
                    UNION ALL
                    SELECT
                        venda_taxa_servico.id_taxa_servico,
                        venda_taxa_servico.id_venda,
                        venda_taxa_servico.data_hora_criado,
                        venda_taxa_servico.nome,
                        venda_taxa_servico.valor_total
                    FROM
                        venda_taxa_servico
                        INNER JOIN venda using (id_venda)
                    WHERE
                        venda_taxa_servico.data_hora_deletado is null
                        AND venda_taxa_servico.selecionada
                        AND venda.data_hora_deletado is null
                        AND venda.data_hora_finalizada is not null
                        AND venda.valor_total > 0";
            }

            // Each sale that has a delivery fee gives one row; the fee id is looked up by name in
            // taxa_delivery and falls back to @codTaxaDefault when no name matches.
            string sql = $@"
                SELECT
                    COALESCE((SELECT id_taxa_delivery FROM taxa_delivery WHERE nome = delivery_taxa_nome), @codTaxaDefault) AS id_taxa_servico,
                    id_venda,
                    data_hora_criado,
                    delivery_taxa_nome AS nome,
                    delivery_taxa_valor AS valor_total
                FROM
                    venda
                WHERE
                    venda.data_hora_deletado is null
                    AND venda.data_hora_finalizada is not null
                    AND venda.valor_total > 0
                    AND NOT delivery_taxa_valor IS NULL
                {sqlWhereTaxasServicoVenda}
            ";
            SQLiteCommand command = new SQLiteCommand(sql, naviConnection);
            // A null codTaxaDefault is bound as an empty string, so the COALESCE fallback always
            // gets a text value.
            command.Parameters.AddWithValue("@codTaxaDefault", this.codTaxaDefault ?? "");
            SQLiteDataReader res = command.ExecuteReader();
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();

            bool seHaRegistro = true;
            int numInsert = 0;
            int totalInserts = 0;
            while (seHaRegistro)
            {
                List<NpgsqlParameter> parametrosComando = new List<NpgsqlParameter>();
                List<string> valores = new List<string>();
                while (seHaRegistro = res.Read())
                {
                    numInsert++;
                    totalInserts++;

                    // The fee id read from SQLite is bound as id_config_taxa_servico_navi and used
                    // to find the matching fee product in PostgreSQL.
                    string id_taxa_servico_navi = res.GetString(res.GetOrdinal("id_taxa_servico"));
                    string id_venda_navi = res.GetString(res.GetOrdinal("id_venda"));
                    DateTime data_inclusao = res.GetDateTime(res.GetOrdinal("data_hora_criado"));
                    decimal preco_venda_produto = res.GetDecimal(res.GetOrdinal("valor_total"));

                    // Quantity 1, zero discount and zero costs are written as literals; the unit
                    // comes from the 'UN' row of prod_unidade. numero_item is the sale's highest
                    // stored numero_item plus numInsert, so fees follow items already imported for
                    // that sale. Example: highest item 4 and numInsert 2 give 6.
                    string commandText = $@"
                        (
                            @id_config_taxa_servico_navi_{numInsert},
                            (SELECT id_negociacao FROM negociacao WHERE id_venda_navi = @id_venda_navi_{numInsert}),
                            true, --venda
                            (SELECT id_produto FROM produto WHERE id_config_taxa_servico_navi = @id_config_taxa_servico_navi_{numInsert}),
                            1, --qtd,
                            @preco_bruto_unitario_{numInsert},
                            0, --desconto_percentual,
                            @preco_venda_produto_{numInsert},
                            (SELECT descricao FROM prod_unidade WHERE descricao = 'UN'),
                            (SELECT numero_casas_decimais FROM prod_unidade WHERE descricao = 'UN'),
                            @data_inclusao_{numInsert},
                            (SELECT COALESCE(MAX(numero_item), 0) + {numInsert} FROM negociacao_item_vendido WHERE id_negociacao = (SELECT id_negociacao FROM negociacao WHERE id_venda_navi = @id_venda_navi_{numInsert})),
                            0, --preco_custo_produto,
                            0 --outros_custos_produto
                        )
                    ";
                    valores.Add(commandText);

                    parametrosComando.Add(new NpgsqlParameter("@id_config_taxa_servico_navi_" + numInsert, id_taxa_servico_navi));
                    parametrosComando.Add(new NpgsqlParameter("@id_venda_navi_" + numInsert, id_venda_navi));
                    parametrosComando.Add(new NpgsqlParameter("@preco_bruto_unitario_" + numInsert, preco_venda_produto));     
                    parametrosComando.Add(new NpgsqlParameter("@preco_venda_produto_" + numInsert, preco_venda_produto));
                    parametrosComando.Add(new NpgsqlParameter("@data_inclusao_" + numInsert, data_inclusao));
                    ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();

                    // Same batch limit as the item and return imports.
                    if (totalInserts == maxInserts) 
                    {
                        totalInserts = 0;
                        break;
                    }
                }

                // The column list has no valor_acrescimo_padrao, so that column is left out for
                // fee rows; the order matches the tuple above.
                if (valores.Any())
                {
                    notify?.Invoke("Importando taxas das vendas");
                    NpgsqlCommand insertCommand = new NpgsqlCommand($@"
                    INSERT INTO negociacao_item_vendido (
                        id_config_taxa_servico_navi,
                        id_negociacao,
                        venda,
                        id_produto,
                        qtd,
                        preco_bruto_unitario,
                        desconto_percentual,
                        preco_venda_produto,
                        descricao_unidade,
                        numero_casas_decimais_unidade,
                        data_inclusao,
                        numero_item,
                        preco_custo_produto,
                        outros_custos_produto
                    ) VALUES
                        " + string.Join(", ", valores) + ";");
                    // Clones the batch's parameters into the command, runs the fee INSERT, then
                    // polls for cancellation again.
                    insertCommand.Parameters.AddRange(parametrosComando.Select(it => it.Clone()).ToArray());
                    ClsBDPostgreSQL.GetInstancia().ExecutaQuery(insertCommand);
                    ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                }
            }
        }
        #endregion
    }
}
