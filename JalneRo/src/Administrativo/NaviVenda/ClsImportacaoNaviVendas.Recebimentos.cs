/*
 * Copies payment receipts of finished, non-deleted sales from a SQLite database into PostgreSQL,
 * reading them through one reader and writing them in batches. Each batch turns its rows into up
 * to four lists of VALUES tuples that share one parameter list, and each non-empty list becomes
 * one multi-row INSERT. The inserts run in a fixed order so that later ones can look up rows
 * written by earlier ones through scalar subselects on the *_navi id columns. Two helpers map a
 * numeric payment-method code to a name, and a name to a query that selects a matching
 * dados_empresa column.
 */
using JalneRo.Padroes;
using JalneRo.Padroes.Extensions;
using Npgsql;
using FenvoVex.ThreadManagement.AndamentoThread;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;

namespace JalneRo.Administrativo.NaviVenda
{
    public partial class ClsImportacaoNaviVendas
    {

        /// <summary>
        /// Runs one SELECT against the SQLite connection, then loops: it reads up to maxInserts
        /// rows into the four tuple lists, flushes them as INSERTs, and repeats until the reader
        /// runs out. Nothing is imported when the receipt table is absent.
        /// </summary>
        private void ImportarRecebimentosVendas(SQLiteConnection naviConnection, Action<string> notify = null)
        {
            // Returning here lets the import run against SQLite files that have no receipt table,
            // instead of failing the SELECT below.
            if (!TableExists(naviConnection, "recebimento_pagamento"))
            {
                return;
            }

            notify?.Invoke("Carregando recebimentos");

            // Builds the sum that filters sales by net value. With 100 net and -30 in receipts the
            // sum is 70, so the sale is kept. Newer files also add the returns total.
            string selectValorTotalLiquidoCondition = "venda.valor_total_liquido + venda.valor_total_liquido_recebimentos";

            // The returns column is added only when the file's version is at least
            // versaoMinimaNaviComDevolucao, so older files get a query that names no missing
            // column.
            if (VersaoSqliteNaviVendas >= versaoMinimaNaviComDevolucao)
            {
                selectValorTotalLiquidoCondition += " + venda.valor_total_liquido_devolucoes";
            }

            // Keeps only receipts that are not deleted and belong to a sale that is finished, not
            // deleted, and whose summed net value is above zero. The sale totals come along for
            // the routing decision per row.
            SQLiteCommand selectRecebimentosCmd = new SQLiteCommand($@"
                    SELECT 
	                    recebimento_pagamento.*,
                        venda.valor_total,
                        venda.valor_total_liquido
                    FROM 
	                    recebimento_pagamento 
	                    INNER JOIN venda USING (id_venda)
                    WHERE 
	                    venda.data_hora_deletado is null
                        AND venda.data_hora_finalizada is not null
                        AND ({selectValorTotalLiquidoCondition}) > 0
	                    AND recebimento_pagamento.data_hora_deletado is null", naviConnection);

            SQLiteDataReader selectResult = selectRecebimentosCmd.ExecuteReader();
            // A cancellation check comes right after the query and again after each row and each
            // insert, so a cancelled import stops between steps.
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();

            // read starts true so the outer loop runs at least once. It is set by each Read()
            // call, so it turns false only when the reader is exhausted.
            bool read = true;
            // insertId is never reset. Parameter names such as @valor_7 therefore stay unique
            // across batches. inserts counts rows in the current batch only.
            int insertId = 0;
            int inserts = 0;

            // Each pass builds a fresh batch. A batch that fills up breaks out of the inner loop
            // with read still true, so this loop comes back for the next batch.
            while (read)
            {

                // One parameter list serves all four INSERTs of the batch. Every row's parameters
                // are added whether or not that row's tuple lands in a given list.
                List<NpgsqlParameter> parameters = new List<NpgsqlParameter>();

                List<string> valuesQuery1 = new List<string>();
                List<string> valuesQuery2 = new List<string>();
                List<string> valuesQuery3 = new List<string>();
                List<string> valuesQuery4 = new List<string>();

                // The assignment inside the condition is what ends the outer loop. If the row
                // count is an exact multiple of maxInserts, the last pass reads nothing and all
                // four lists stay empty.
                while (read = selectResult.Read())
                {
                    insertId++;
                    inserts++;

                    string id_recebimento_pagamento_navi = selectResult.Get<string>("id_recebimento_pagamento");
                    string id_venda_navi = selectResult.Get<string>("id_venda");
                    string id_conta_pagar_receber_navi = selectResult.Get<string>("id_conta_pagar_receber");
                    decimal juros_percentual = selectResult.Get<decimal>("juros_percentual", 0);
                    decimal juros_reais = selectResult.Get<decimal>("juros_reais", 0);
                    decimal multa_percentual = selectResult.Get<decimal>("multa_percentual", 0);
                    decimal multa_reais = selectResult.Get<decimal>("multa_reais", 0);

                    decimal valor = selectResult.Get<decimal>("valor", 0);
                    decimal valor_liquidado = selectResult.Get<decimal>("valor_liquidado", 0);

                    int carencia = selectResult.Get<int>("carencia", 0);
                    // tipo_juros 0 is stored as true (simple interest). Every other value becomes
                    // false.
                    bool juros_simples = selectResult.Get<int>("tipo_juros", 0) == 0;

                    // Read with GetDecimal directly, without the fallback form used for the other
                    // columns.
                    decimal venda_valor_total_liquido = selectResult.GetDecimal(selectResult.GetOrdinal("valor_total_liquido"));
                    // valor_total is used when present, otherwise the net total. A value of 0 or
                    // more routes the row to pc_lancamento_fonte. For example, null with net 50
                    // gives true, and -20 gives false, which sends the row to
                    // pc_lancamento_parcela.
                    var vendaCompleta = (selectResult.Get<decimal?>("valor_total", null) ?? venda_valor_total_liquido) >= 0;

                    // These four values are the same for every row. Each is still passed as a
                    // per-row parameter.
                    double desconto = 0;
                    bool venda = true;
                    bool origem_positiva = false;
                    string tipo_fonte = "entrega";

                    // Every receipt gets a negociacao_acerto tuple. The negociation and
                    // installment ids are resolved in PostgreSQL by matching the Navi sale and
                    // account ids, and a scalar subselect with no match yields NULL.
                    valuesQuery1.Add($@"
                        (
                            @id_recebimento_pagamento_navi_{insertId},
                            (SELECT id_negociacao FROM negociacao WHERE id_venda_navi = @id_venda_navi_{insertId}),
                            @venda_{insertId},
                            (SELECT id_pc_lancamento_parcela FROM pc_lancamento_parcela WHERE id_conta_pagar_receber_navi = @id_conta_pagar_receber_navi_{insertId}),
                            @juros_{insertId},
                            @dias_carencia_{insertId},
                            @desconto_{insertId},
                            @multa_{insertId},
                            @juros_simples_ou_composto_{insertId}
                        )
                    ");

                    // The two branches are exclusive: each receipt becomes either a fonte row or a
                    // child parcela row, never both.
                    if (vendaCompleta)
                    {
                        valuesQuery2.Add($@"
                                (
                                    @id_recebimento_pagamento_navi_{insertId},
                                    (SELECT id_pc_lancamento FROM pc_lancamento WHERE id_venda_navi = @id_venda_navi_{insertId}),
                                    (SELECT pc_codigo_destino FROM pc_lancamento_parcela WHERE id_conta_pagar_receber_navi = @id_conta_pagar_receber_navi_{insertId}),
                                    @origem_positiva_{insertId}, 
                                    @valor_{insertId},
                                    (SELECT id_pc_lancamento_parcela FROM pc_lancamento_parcela WHERE id_conta_pagar_receber_navi = @id_conta_pagar_receber_navi_{insertId}),
                                    (SELECT id_negociacao FROM negociacao WHERE id_venda_navi = @id_venda_navi_{insertId}),
                                    @tipo_fonte_{insertId},
                                    @valor_liquidado_{insertId}
                                )
                            ");
                    }
                    else
                    {
                        // The literal TRUE, FALSE, TRUE fill flutuante_destino, destino_positiva
                        // and liquidada by position. The matched installment becomes
                        // id_pc_lancamento_parcela_owner of the new parcela.
                        valuesQuery3.Add($@"
                                (
                                    @id_recebimento_pagamento_navi_{insertId},
                                    (SELECT id_pc_lancamento FROM pc_lancamento WHERE id_venda_navi = @id_venda_navi_{insertId}),
                                    @valor_{insertId},
                                    (SELECT pc_codigo_destino FROM pc_lancamento_parcela WHERE id_conta_pagar_receber_navi = @id_conta_pagar_receber_navi_{insertId}),
                                    TRUE,
                                    FALSE,
                                    (SELECT id_pc_lancamento_parcela FROM pc_lancamento_parcela WHERE id_conta_pagar_receber_navi = @id_conta_pagar_receber_navi_{insertId}),
                                    TRUE,
                                    @valor_liquidado_{insertId}
                                      
                                )
                            ");
                    }



                    // Interest and fine amounts each add their own pc_lancamento_adicional row. A
                    // receipt with juros_reais 5 and multa_reais 2 adds two rows, and one with
                    // neither adds none.
                    if (juros_reais > 0)
                    {
                        // The fonte id is found by this receipt's Navi id. For receipts routed to
                        // pc_lancamento_parcela no fonte row is inserted here, so the lookup finds
                        // one only if it already exists.
                        valuesQuery4.Add($@"
                            (
                                @id_recebimento_pagamento_navi_{insertId},
                                (SELECT id_pc_lancamento FROM pc_lancamento WHERE id_venda_navi = @id_venda_navi_{insertId}),
                                (SELECT id_pc_lancamento_fonte FROM pc_lancamento_fonte WHERE id_recebimento_pagamento_navi = @id_recebimento_pagamento_navi_{insertId}),
                                (SELECT pc_juro_recebido FROM dados_empresa),
                                @juros_reais_{insertId}
                            )
                        ");
                    }

                    // Uses the same lookups as the interest row but takes the account from
                    // pc_multa_recebida.
                    if (multa_reais > 0)
                    {
                        valuesQuery4.Add($@"
                            (
                                @id_recebimento_pagamento_navi_{insertId},
                                (SELECT id_pc_lancamento FROM pc_lancamento WHERE id_venda_navi = @id_venda_navi_{insertId}),
                                (SELECT id_pc_lancamento_fonte FROM pc_lancamento_fonte WHERE id_recebimento_pagamento_navi = @id_recebimento_pagamento_navi_{insertId}),
                                (SELECT pc_multa_recebida FROM dados_empresa),
                                @multa_reais_{insertId}
                            )
                        ");
                    }

                    // Parameter names carry the insertId suffix, so they match the placeholders in
                    // this row's tuples.
                    parameters.Add(new NpgsqlParameter("@id_recebimento_pagamento_navi_" + insertId, id_recebimento_pagamento_navi));
                    parameters.Add(new NpgsqlParameter("@id_conta_pagar_receber_navi_" + insertId, id_conta_pagar_receber_navi));
                    parameters.Add(new NpgsqlParameter("@id_venda_navi_" + insertId, id_venda_navi));
                    parameters.Add(new NpgsqlParameter("@venda_" + insertId, venda));
                    parameters.Add(new NpgsqlParameter("@juros_" + insertId, juros_percentual));
                    parameters.Add(new NpgsqlParameter("@juros_reais_" + insertId, juros_reais));
                    parameters.Add(new NpgsqlParameter("@dias_carencia_" + insertId, carencia));
                    parameters.Add(new NpgsqlParameter("@desconto_" + insertId, desconto));
                    parameters.Add(new NpgsqlParameter("@multa_" + insertId, multa_percentual));
                    parameters.Add(new NpgsqlParameter("@multa_reais_" + insertId, multa_reais));
                    parameters.Add(new NpgsqlParameter("@juros_simples_ou_composto_" + insertId, juros_simples));
                    parameters.Add(new NpgsqlParameter("@valor_" + insertId, valor));
                    parameters.Add(new NpgsqlParameter("@valor_liquidado_" + insertId, valor_liquidado));
                    parameters.Add(new NpgsqlParameter("@origem_positiva_" + insertId, origem_positiva));
                    parameters.Add(new NpgsqlParameter("@tipo_fonte_" + insertId, tipo_fonte));

                    ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();

                    // Comparing after the increment makes each full batch hold exactly maxInserts
                    // rows. The counter resets before leaving, so the next batch starts from zero.
                    if (inserts == maxInserts)
                    {
                        inserts = 0;
                        break;
                    }
                }

                // The statements run in this order: negociacao_acerto, pc_lancamento_fonte,
                // pc_lancamento_parcela, then pc_lancamento_adicional.
                if (valuesQuery1.Any())
                {
                    notify?.Invoke("Importando vendas");

                    NpgsqlCommand insertCmb1 = new NpgsqlCommand($@"
                            INSERT INTO negociacao_acerto (
                                id_recebimento_pagamento_navi,
                                id_negociacao,
                                venda,
                                id_pc_lancamento_parcela,
                                juros,
                                dias_carencia,
                                desconto,
                                multa,
                                juros_simples_ou_composto
                            ) VALUES
                        " + string.Join(", ", valuesQuery1) + ";");
                    // Each command gets cloned parameter objects rather than the shared list's own
                    // instances. Every command receives the whole set, including names its SQL
                    // does not use.
                    insertCmb1.Parameters.AddRange(parameters.Select(it => it.Clone()).ToArray());
                    ClsBDPostgreSQL.GetInstancia().ExecutaQuery(insertCmb1);

                    ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                }

                // Must run before the pc_lancamento_adicional insert below, because those tuples
                // look up id_pc_lancamento_fonte by the receipt's Navi id.
                if (valuesQuery2.Any())
                {
                    notify?.Invoke("Importando vendas");

                    NpgsqlCommand insertCmb2 = new NpgsqlCommand($@"
                            INSERT INTO pc_lancamento_fonte(
                                id_recebimento_pagamento_navi,
                                id_pc_lancamento,
                                pc_codigo_origem,
                                origem_positiva,
                                valor,
                                id_pc_lancamento_parcela,
                                id_fonte,
                                tipo_fonte,
                                valor_liquidado
                            ) VALUES
                        " + string.Join(", ", valuesQuery2) + ";");
                    insertCmb2.Parameters.AddRange(parameters.Select(it => it.Clone()).ToArray());
                    ClsBDPostgreSQL.GetInstancia().ExecutaQuery(insertCmb2);

                    ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                }

                // Holds the rows whose sale total was negative, written as child installments of
                // the installment matched through id_conta_pagar_receber_navi.
                if (valuesQuery3.Any())
                {
                    notify?.Invoke("Importando recebimentos das vendas");

                    NpgsqlCommand insertCmb3 = new NpgsqlCommand($@"
                        INSERT INTO pc_lancamento_parcela (
                            id_recebimento_pagamento_navi,
                            id_pc_lancamento,
                            valor,
                            pc_codigo_destino,
                            flutuante_destino,
                            destino_positiva,
                            id_pc_lancamento_parcela_owner,
                            liquidada,
                            valor_liquidado
                        ) VALUES
                            " + string.Join(", ", valuesQuery3) + ";");
                    insertCmb3.Parameters.AddRange(parameters.Select(it => it.Clone()).ToArray());
                    ClsBDPostgreSQL.GetInstancia().ExecutaQuery(insertCmb3);

                    ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                }

                // Runs last in the batch so that its fonte lookup can see the pc_lancamento_fonte
                // rows just inserted.
                if (valuesQuery4.Any())
                {
                    notify?.Invoke("Importando recebimentos das vendas");

                    NpgsqlCommand insertCmb4 = new NpgsqlCommand($@"
                            INSERT INTO pc_lancamento_adicional(
                                id_recebimento_pagamento_navi,
                                id_pc_lancamento,
                                id_pc_lancamento_fonte,
                                pc_codigo,
                                valor
                            ) VALUES
                        " + string.Join(", ", valuesQuery4) + ";");
                    insertCmb4.Parameters.AddRange(parameters.Select(it => it.Clone()).ToArray());
                    ClsBDPostgreSQL.GetInstancia().ExecutaQuery(insertCmb4);

                    ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                }
            }

        }

        /// <summary>
        /// Returns SQL text that selects a single dados_empresa column for a payment-method name.
        /// Any name not listed, "Outros" included, falls back to pc_item_outros.
        /// </summary>
        private object GetSelectPcContaFormaPagamento(string forma_pagamento)
        {
            switch (forma_pagamento)
            {
                case "Dinheiro":
                    return "SELECT pc_item_dinheiro FROM dados_empresa";
                case "Cartao":
                    return "SELECT pc_item_cartao FROM dados_empresa";
                case "Nota_Promissoria":
                    return "SELECT pc_item_nota_promissoria_receber FROM dados_empresa";
                case "Pix":
                    return "SELECT pc_item_pix FROM dados_empresa";
                default:
                    return "SELECT pc_item_outros FROM dados_empresa";
            }
        }

        /// <summary>
        /// Maps the numeric Navi code to the names used by GetSelectPcContaFormaPagamento. Codes 1,
        /// 4, 5 and 6 all become Cartao, and any other unlisted code becomes Outros.
        /// </summary>
        private string FormaPagamentoFromNavi(int formaPagamentoNavi)
        {
            switch (formaPagamentoNavi)
            {
                case 0:
                    return "Dinheiro";
                case 1:
                case 4:
                case 5:
                case 6:
                    return "Cartao";
                case 2:
                    return "Nota_Promissoria";
                case 3:
                    return "Pix";
                default:
                    return "Outros";
            }
        }
    }
}
