/*
 * Copies payment data from the Navi Vendas SQLite database into PostgreSQL in batches. One method
 * turns each payment of a finished sale into a row in caixa_parcela and a row in
 * pc_lancamento_parcela. The other turns each account payable or receivable that has no sale into
 * a pc_lancamento header with one source row and one instalment row. Both read rows through a
 * single SQLite reader, build multi-row INSERT statements with numbered parameters, and check for
 * a pending cancellation after each row and each insert. Rows are linked to records imported
 * earlier by looking up Navi ids in subselects, so caixa, pc_lancamento and cliente must already
 * hold imported data.
 */
using JalneRo.Padroes;
using JalneRo.Padroes.Extensions;
using Npgsql;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SQLite;
using ClsAndamentoThread = FenvoVex.ThreadManagement.AndamentoThread.ClsAndamentoThread;

namespace JalneRo.Administrativo.NaviVenda
{
    /// <summary>
    /// Classe para importacao de dados do Navi para o Link POS
    /// </summary>
    public partial class ClsImportacaoNaviVendas
    {

        #region Métodos

        /// <summary>
        /// Método para importar os pagamentos da vendas
        /// </summary>
        /// <param name="naviConnection">Instância da conexão com o SQLite do Navi Vendas</param>
        private void ImportarFormasPagamentoVendas(SQLiteConnection naviConnection, Action<string> notify = null)
        {
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();

            notify?.Invoke("Carregando pagamentos das vendas");

            // The conta_pagar_receber table decides which query runs: with it, payments are joined
            // to their accounts and filtered by payment code and paid amount; without it, every
            // non-deleted payment of a non-deleted sale is read.
            bool temContaPagarReceber = TableExists(naviConnection, "conta_pagar_receber");
            // Builds the SQL sum that must be positive for a sale's payments to be imported; for
            // example totals of 80, 0 and -80 add up to 0, so that sale is skipped.
            string sqlPago = "venda.valor_total_liquido + venda.valor_total_liquido_recebimentos";
            // The returns column is added only when the Navi database version is at least the
            // minimum that has returns.
            if (VersaoSqliteNaviVendas >= versaoMinimaNaviComDevolucao)
            {
                sqlPago += " + venda.valor_total_liquido_devolucoes";
            }

            // In the first query, liquidada is true when the payment has no linked account, or
            // when its account appears in a non-deleted recebimento_pagamento row; rows come in
            // descending payment id order.
            SQLiteCommand dbImportVendasForma = new SQLiteCommand(temContaPagarReceber ?
                //Com cancelamento
                @"
                        SELECT 
	                        venda_forma_pagamento.*,
	                        conta_pagar_receber.id_conta_pagar_receber,
	                        conta_pagar_receber.tipo_conta,
	                        conta_pagar_receber.id_cliente,
	                        conta_pagar_receber.positiva_negativa,
	                        conta_pagar_receber.documento,
	                        (conta_pagar_receber.id_conta_pagar_receber is null OR conta_pagar_receber.id_conta_pagar_receber IN (SELECT DISTINCT id_conta_pagar_receber FROM recebimento_pagamento WHERE data_hora_deletado IS NULL)) AS liquidada
                        FROM 
                            venda_forma_pagamento 
	                        INNER JOIN venda using(id_venda)
	                        LEFT JOIN conta_pagar_receber using(id_venda_forma_pagamento)
                        WHERE
                            venda_forma_pagamento.data_hora_deletado is null
                            AND venda_forma_pagamento.forma_pagamento < 100
	                        AND venda.data_hora_deletado is null
                            AND venda.data_hora_finalizada is not null
                            AND (" + sqlPago + @") > 0
	                    ORDER 
                            BY id_venda_forma_pagamento desc"
                //Sem cancelamento
                : @"
                        SELECT 
	                        venda_forma_pagamento.*
                        FROM 
                            venda_forma_pagamento 
	                        INNER JOIN venda using(id_venda)
                        WHERE 
                            venda_forma_pagamento.data_hora_deletado is null
	                        AND venda.data_hora_deletado is null
	                    ORDER 
                            BY id_venda_forma_pagamento desc"
                , naviConnection);

            // The reader stays open across every batch below, and each inner loop continues from
            // the row where the previous one stopped.
            SQLiteDataReader sqliteDataReaderVendasForma = dbImportVendasForma.ExecuteReader();

            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();

            // The outer loop writes one batch per pass, and the inner loop reads up to maxInserts
            // rows into it. A break leaves continuar true, so another pass starts. When Read
            // returns false, the last partial batch is written and the loop ends. For example,
            // with maxInserts 1000 and 2500 rows, the batches hold 1000, 1000 and 500 rows.
            bool continuar = true;
            // count is never reset, so each row gets a unique parameter suffix; count1Mil counts
            // only the rows in the current batch.
            int count = 0;
            int count1Mil = 0;
            while (continuar)
            {
                // A new list of parameters and VALUES tuples is made for each batch.
                var pars = new List<NpgsqlParameter>();
                var valores = new List<string>();
                var dadosPC = new List<string>();
                while (continuar = sqliteDataReaderVendasForma.Read())
                {
                    count++;
                    count1Mil++;

                    var id_venda_forma_pagamento_navi = sqliteDataReaderVendasForma.Get<string>("id_venda_forma_pagamento");
                    var id_venda_navi = sqliteDataReaderVendasForma.Get<string>("id_venda");
                    // The Navi account id is kept only for promissory notes; for every other
                    // payment kind it is null.
                    var id_pgto_prazo_pc_lancamento_parcela_navi = FormaPagamentoFromNavi(sqliteDataReaderVendasForma.Get<int>("forma_pagamento")) == "Nota_Promissoria" ? sqliteDataReaderVendasForma.Get<string>("id_conta_pagar_receber") : null;
                    var data_hora_criado = sqliteDataReaderVendasForma.Get<DateTime>("data_hora_criado");
                    // data_hora_criado is passed as the fallback, so a payment with no due date
                    // gets its creation time.
                    var vencimento = sqliteDataReaderVendasForma.Get<DateTime?>("vencimento", sqliteDataReaderVendasForma.Get<DateTime>("data_hora_criado"));
                    var forma_pagamento = FormaPagamentoFromNavi(sqliteDataReaderVendasForma.Get<int>("forma_pagamento"));
                    var valor = sqliteDataReaderVendasForma.Get<decimal>("valor");
                    var documento = sqliteDataReaderVendasForma.Get<string>("documento");
                    // Only promissory notes are marked as floating at the destination; every
                    // destination is marked positive.
                    bool pcFlutuante = forma_pagamento == "Nota_Promissoria" ? true : false;
                    bool pcPositiva = true;
                    bool liquidada = sqliteDataReaderVendasForma.Get<bool>("liquidada");
                    bool? credito_ou_debito_cartao = null;
                    // Only card payments get a value here: true when the raw Navi code is 1, false
                    // for any other card code. Non-card payments keep null.
                    if (forma_pagamento == "Cartao")
                    {
                        credito_ou_debito_cartao = sqliteDataReaderVendasForma.Get<int>("forma_pagamento") == 1;
                    }

                    // The id_caixa subselect finds the cash record already imported for the same
                    // Navi sale. Promissory notes are dated by their due date, and all other
                    // payment kinds by their creation date.
                    valores.Add(
$@"
                        (
                            @id_venda_forma_pagamento_navi_{count},
                            (SELECT id_caixa FROM caixa WHERE id_venda_navi = @id_venda_navi_{count}),
                            {(forma_pagamento == "Nota_Promissoria" ? $"@data_vencimento_{count}" : $"@data_criado_{count}")},
                            @forma_pagamento_{count},
                            @credito_ou_debito_cartao_{count},
                            @valor_{count},
                            @documento_{count}
                        )
                    ");

                    // The ledger instalment is linked to the entry imported for the same Navi
                    // sale. Its destination account comes from the SQL fragment returned by
                    // GetSelectPcContaFormaPagamento for this payment kind, inserted as a
                    // subselect.
                    dadosPC.Add(
$@"
                        (
                            @id_venda_forma_pagamento_navi_{count},
                            (SELECT id_pc_lancamento FROM pc_lancamento WHERE id_venda_navi = @id_venda_navi_{count}),
                            @id_conta_pagar_receber_navi_{count},
                            @data_vencimento_{count},
                            @valor_{count},
                            ({GetSelectPcContaFormaPagamento(forma_pagamento)}),
                            @documento_{count},
                            @flutuante_destino_{count},
                            @destino_positiva_{count},
                            @liquidada_{count}
                        )
                    ");

                    // One parameter list serves both INSERT statements, so it also holds values
                    // that only one of them uses.
                    pars.Add(new NpgsqlParameter("@id_venda_forma_pagamento_navi_" + count, id_venda_forma_pagamento_navi));
                    pars.Add(new NpgsqlParameter("@id_venda_navi_" + count, id_venda_navi));
                    pars.Add(new NpgsqlParameter("@id_conta_pagar_receber_navi_" + count, id_pgto_prazo_pc_lancamento_parcela_navi));
                    pars.Add(new NpgsqlParameter("@data_criado_" + count, data_hora_criado));
                    pars.Add(new NpgsqlParameter("@data_vencimento_" + count, vencimento));
                    pars.Add(new NpgsqlParameter("@forma_pagamento_" + count, forma_pagamento));
                    pars.Add(new NpgsqlParameter("@credito_ou_debito_cartao_" + count, credito_ou_debito_cartao));
                    pars.Add(new NpgsqlParameter("@valor_" + count, valor));
                    pars.Add(new NpgsqlParameter("@documento_" + count, documento));
                    pars.Add(new NpgsqlParameter("@flutuante_destino_" + count, pcFlutuante));
                    pars.Add(new NpgsqlParameter("@destino_positiva_" + count, pcPositiva));
                    pars.Add(new NpgsqlParameter("@liquidada_" + count, liquidada));

                    // A cancellation check runs after every row. When the batch is full, the
                    // counter is reset and the inner loop stops with the reader still holding
                    // rows.
                    ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                    if (count1Mil == maxInserts)
                    {
                        count1Mil = 0;
                        break;
                    }
                }

                // An empty batch, as when the row count is an exact multiple of maxInserts, writes
                // nothing.
                if (valores.Any())
                {
                    notify?.Invoke("Importando pagamentos das vendas");

                    // All the tuples in the batch go into one INSERT statement, joined with
                    // commas.
                    string query =
@"
                    INSERT INTO caixa_parcela (
                        id_venda_forma_pagamento_navi,
                        id_caixa,
                        data_vencimento,
                        forma_pagamento,
                        credito_ou_debito_cartao,
                        valor,
                        documento
                    ) VALUES
                        " + String.Join(", ", valores) + @";";

                    var dbInsertQueryVendaFormaPagamento = new NpgsqlCommand(query);
                    // Each command gets clones of the parameters, so the same list can be attached
                    // to the second INSERT below.
                    dbInsertQueryVendaFormaPagamento.Parameters.AddRange(pars.Select(it => it.Clone()).ToArray());

                    ClsBDPostgreSQL.GetInstancia().ExecutaQuery(dbInsertQueryVendaFormaPagamento);

                    ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                }
                // Written after caixa_parcela for the same batch, with the same numbered
                // parameters.
                if (dadosPC.Any())
                {
                    notify?.Invoke("Importando pagamentos das vendas");

                    string query =
@"
                    INSERT INTO pc_lancamento_parcela (
                        id_venda_forma_pagamento_navi,
                        id_pc_lancamento,
                        id_conta_pagar_receber_navi,
                        data_vencimento, 
                        valor,
                        pc_codigo_destino,
                        documento,
                        flutuante_destino,
                        destino_positiva,
                        liquidada
                    ) VALUES
                        " + String.Join(", ", dadosPC) + @";";

                    var dbInsertQueryVendaFormaPagamento = new NpgsqlCommand(query);
                    dbInsertQueryVendaFormaPagamento.Parameters.AddRange(pars.Select(it => it.Clone()).ToArray());

                    ClsBDPostgreSQL.GetInstancia().ExecutaQuery(dbInsertQueryVendaFormaPagamento);

                    ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                }
            }
        }

        /// <summary>
        /// Imports Navi accounts that are linked to no sale and no sale payment. Each becomes a
        /// ledger entry, a source row pointing to the client, and one instalment row. Nothing
        /// happens when the Navi database has no conta_pagar_receber table.
        /// </summary>
        private void ImportarContasPagarReceberAvulsas(SQLiteConnection naviConnection, Action<string> notify = null)
        {
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();

            notify?.Invoke("Carregando contas a pagar/receber sem venda");

            bool temContaPagarReceber = TableExists(naviConnection, "conta_pagar_receber");
            if (temContaPagarReceber)
            {
                // liquidada is computed as in the payment query: an account counts as settled when
                // a non-deleted recebimento_pagamento row refers to it.
                SQLiteCommand dbImportContasAvulsas = new SQLiteCommand(@"
                        SELECT
                            conta_pagar_receber.*,
                            (conta_pagar_receber.id_conta_pagar_receber is null OR conta_pagar_receber.id_conta_pagar_receber IN (SELECT DISTINCT id_conta_pagar_receber FROM recebimento_pagamento WHERE data_hora_deletado IS NULL)) AS liquidada
                        FROM
                            conta_pagar_receber
                        WHERE
                            conta_pagar_receber.id_venda IS NULL
                            AND conta_pagar_receber.id_venda_forma_pagamento IS NULL
                            AND conta_pagar_receber.data_hora_deletado is null;
                    ", naviConnection);

                SQLiteDataReader sqliteDataReaderContasAvulsas = dbImportContasAvulsas.ExecuteReader();

                ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();

                // The batching works as in ImportarFormasPagamentoVendas: up to maxInserts rows
                // per pass, a break keeps the outer loop running, and the end of the reader stops
                // it.
                bool continuar = true;
                int count = 0;
                int count1Mil = 0;
                while (continuar)
                {
                    var pars = new List<NpgsqlParameter>();
                    var valores = new List<string>();
                    var dadosPC = new List<string>();
                    // Each batch fills three lists, one for each target table, in the order they
                    // are inserted below.
                    var destinosPC = new List<string>();
                    while (continuar = sqliteDataReaderContasAvulsas.Read())
                    {
                        count++;
                        count1Mil++;

                        var id_conta_pagar_receber = sqliteDataReaderContasAvulsas.Get<string>("id_conta_pagar_receber");
                        var id_cliente = sqliteDataReaderContasAvulsas.Get<string>("id_cliente");
                        var data_hora = sqliteDataReaderContasAvulsas.Get<DateTime>("data_hora_criado");
                        // As with sale payments, an account with no due date falls back to its
                        // creation time.
                        var vencimento = sqliteDataReaderContasAvulsas.Get<DateTime?>("vencimento", sqliteDataReaderContasAvulsas.Get<DateTime>("data_hora_criado"));
                        var obs = "Importado do Navi";
                        var valor = sqliteDataReaderContasAvulsas.Get<decimal>("valor");
                        var documento = sqliteDataReaderContasAvulsas.Get<string>("documento");
                        // Every imported account gets the same fixed orientation, source kind and
                        // observation text; none of them is read from Navi.
                        bool orientacao = true;
                        var tipo_fonte = "cliente";
                        bool liquidada = sqliteDataReaderContasAvulsas.Get<bool>("liquidada");

                        // The ledger header's user is the lowest id_usuario in the usuario table.
                        valores.Add(
$@"
                            (
                                @id_conta_pagar_receber_navi_{count},
                                @data_hora_{count},
                                @obs_{count}, 
                                @valor_{count},
                                @orientacao_{count},
                                (SELECT MIN(id_usuario) FROM usuario)
                            )
                        ");

                        // The source row finds its ledger entry through the Navi account id, so it
                        // only resolves after the pc_lancamento insert of the same batch. The
                        // client is matched through id_cliente_navi, and the origin account comes
                        // from dados_empresa.
                        dadosPC.Add(
$@"
                            (
                                @id_conta_pagar_receber_navi_{count},
                                (SELECT id_pc_lancamento FROM pc_lancamento WHERE id_conta_pagar_receber_navi = @id_conta_pagar_receber_navi_{count}),
                                (SELECT pc_item_venda_origem FROM dados_empresa),
                                @orientacao_{count}, 
                                @valor_{count},
                                @tipo_fonte_{count},
                                (SELECT id_cliente FROM cliente WHERE id_cliente_navi = @id_cliente_navi_{count})
                            )
                        ");

                        // The orientation value fills both flutuante_destino and destino_positiva.
                        // The destination account is the company's receivable promissory-note
                        // account in dados_empresa.
                        destinosPC.Add(
$@"
                            (
                                @id_conta_pagar_receber_navi_{count},
                                (SELECT id_pc_lancamento FROM pc_lancamento WHERE id_conta_pagar_receber_navi = @id_conta_pagar_receber_navi_{count}),
                                @data_vencimento_{count},
                                @valor_{count},
                                (SELECT pc_item_nota_promissoria_receber FROM dados_empresa),
                                @documento_{count},
                                @orientacao_{count},
                                @orientacao_{count},
                                @liquidada_{count}
                            )
                        ");

                        // These are the only parameters the three statements refer to, and each
                        // statement uses just the ones its tuples name.
                        pars.Add(new NpgsqlParameter("@id_conta_pagar_receber_navi_" + count, id_conta_pagar_receber));
                        pars.Add(new NpgsqlParameter("@id_cliente_navi_" + count, id_cliente));
                        pars.Add(new NpgsqlParameter("@data_hora_" + count, data_hora));
                        pars.Add(new NpgsqlParameter("@data_vencimento_" + count, vencimento));
                        pars.Add(new NpgsqlParameter("@obs_" + count, obs));
                        pars.Add(new NpgsqlParameter("@valor_" + count, valor));
                        pars.Add(new NpgsqlParameter("@documento_" + count, documento));
                        pars.Add(new NpgsqlParameter("@orientacao_" + count, orientacao));
                        pars.Add(new NpgsqlParameter("@tipo_fonte_" + count, tipo_fonte));
                        pars.Add(new NpgsqlParameter("@liquidada_" + count, liquidada));

                        ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                        // The batch ends after maxInserts rows, as in the payment loop.
                        if (count1Mil == maxInserts)
                        {
                            count1Mil = 0;
                            break;
                        }
                    }

                    // The headers must be inserted first, because the next two inserts look up
                    // id_pc_lancamento by id_conta_pagar_receber_navi.
                    if (valores.Any())
                    {
                        notify?.Invoke("Importando contas a pagar/receber sem venda");

                        string query =
@"
                            INSERT INTO pc_lancamento(
                                id_conta_pagar_receber_navi,
                                data_emissao,
                                obs,
                                valor,
                                orientacao,
                                id_usuario
                            ) VALUES
                                " + String.Join(", ", valores) + @";";

                        // Cloned parameters let the same list be attached to all three commands of
                        // the batch.
                        var dbInsertQueryVendaFormaPagamento = new NpgsqlCommand(query);
                        dbInsertQueryVendaFormaPagamento.Parameters.AddRange(pars.Select(it => it.Clone()).ToArray());

                        ClsBDPostgreSQL.GetInstancia().ExecutaQuery(dbInsertQueryVendaFormaPagamento);

                        ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                    }

                    // Written after the headers of the same batch, so the id_pc_lancamento
                    // subselect can find them.
                    if (dadosPC.Any())
                    {
                        notify?.Invoke("Importando contas a pagar/receber sem venda");

                        string query =
@"
                            INSERT INTO pc_lancamento_fonte(
                                id_conta_pagar_receber_navi,
                                id_pc_lancamento,
                                pc_codigo_origem,
                                origem_positiva,
                                valor,
                                tipo_fonte,
                                id_cliente
                            ) VALUES
                            " + String.Join(", ", dadosPC) + @";";

                        var dbInsertQueryVendaFormaPagamento = new NpgsqlCommand(query);
                        dbInsertQueryVendaFormaPagamento.Parameters.AddRange(pars.Select(it => it.Clone()).ToArray());

                        ClsBDPostgreSQL.GetInstancia().ExecutaQuery(dbInsertQueryVendaFormaPagamento);

                        ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                    }

                    // The instalment rows are written last, using the same numbered parameters,
                    // with one instalment per account for its full value.
                    if (destinosPC.Any())
                    {
                        notify?.Invoke("Importando contas a pagar/receber sem venda");

                        string query =
@"
                            INSERT INTO pc_lancamento_parcela (
                                id_conta_pagar_receber_navi,
                                id_pc_lancamento,
                                data_vencimento, 
                                valor,
                                pc_codigo_destino,
                                documento,
                                flutuante_destino,
                                destino_positiva,
                                liquidada
                            ) VALUES
                                " + String.Join(", ", destinosPC) + @";";

                        var dbInsertQueryVendaFormaPagamento = new NpgsqlCommand(query);
                        dbInsertQueryVendaFormaPagamento.Parameters.AddRange(pars.Select(it => it.Clone()).ToArray());

                        ClsBDPostgreSQL.GetInstancia().ExecutaQuery(dbInsertQueryVendaFormaPagamento);

                        ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                    }
                }
            }
        }

        #endregion
    }
}
