/*
 * Copies every row of the SQLite sangria table, and the positive, undeleted rows of the suprimento
 * table, into PostgreSQL ledger tables. Each method reads its rows in batches of up to maxInserts.
 * For each row it builds one VALUES tuple per target table, with parameter names suffixed by a
 * running row counter, and then sends one multi-row INSERT per table. The five INSERTs run in a
 * fixed order: pc_lancamento, pc_lancamento_fonte, pc_lancamento_parcela, outras_operacoes and
 * outras_operacoes_forma_pagamento. Later tuples find their parent rows through subqueries on the
 * imported id, so that order matters. Both methods share the class members maxInserts and
 * VersaoSqliteNaviVendas, the latter deciding whether two extra outras_operacoes columns are
 * written, and both call the ClsAndamentoThread cancellation check between steps.
 */
using DevExpress.XtraEditors;
using JalneRo.Padroes;
using JalneRo.Padroes.Extensions;
using Npgsql;
using FenvoVex.ThreadManagement.AndamentoThread;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace JalneRo.Administrativo.NaviVenda
{
    public partial class ClsImportacaoNaviVendas
    {
        /// <summary>
        /// Reads all sangria rows, deleted ones included, and writes them to PostgreSQL batch by
        /// batch; a deleted row gets only the outras_operacoes and outras_operacoes_forma_pagamento
        /// tuples, never the three pc_lancamento ones.
        /// </summary>
        void ImportarSangrias(SQLiteConnection naviConnection, Action<string> notify = null)
        {
            // The pending-cancellation check runs before the query, after it, after each row and
            // after each INSERT, so it happens between any two steps of the import.
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();

            notify?.Invoke("Carregando sangrias");
            // There is no WHERE clause here, unlike the suprimento query: deleted rows and rows of
            // any sign are read, and the deleted ones are handled by the data_hora_deletado checks
            // below.
            SQLiteCommand cmd = new SQLiteCommand("SELECT * FROM sangria;", naviConnection);
            SQLiteDataReader reader = cmd.ExecuteReader();

            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();

            // haveNext drives both loops. The inner loop assigns reader.Read() to it, so when the
            // reader runs out it becomes false and the outer loop ends after flushing the last
            // batch; a break on a full batch leaves it true, so another batch starts.
            bool haveNext = true;
            // totalCount is never reset, so every parameter name in the whole import is unique;
            // insertCount counts rows in the current batch only and goes back to zero at each full
            // batch.
            int totalCount = 0;
            int insertCount = 0;
            while (haveNext)
            {
                // Rebuilt for each batch, this list holds the parameters of every row in the batch
                // and is cloned whole into each of the five commands, so a command also carries
                // parameters its SQL never references, such as @obs_n in the
                // outras_operacoes_forma_pagamento insert.
                List<NpgsqlParameter> mandatoryParams = new List<NpgsqlParameter>();

                // Each list gathers one parenthesised VALUES tuple per row for one target table;
                // after the inner loop they are joined with commas into a single INSERT.
                List<string> disposablePcLancamentoNames = new List<string>();
                List<string> disposablePcLancamentoFonteNames = new List<string>();
                List<string> disposablePcLancamentoParcelaNames = new List<string>();
                List<string> disposableOutrasOperacoesNames = new List<string>();
                List<string> disposableOutrasOperacoesFormasPagamentoNames = new List<string>();


                // Example with maxInserts 500 and 1000 rows: the first pass reads rows 1 to 500
                // and breaks, the second reads 501 to 1000 and breaks, and a third pass gets false
                // from Read at once, leaves every list empty and runs no INSERT. If maxInserts is
                // zero or negative, insertCount never equals it and all rows go into one batch.
                while (haveNext = reader.Read())
                {
                    totalCount++;
                    insertCount++;

                    // A NULL id becomes String.Empty, which then serves as the key that the later
                    // subqueries match on.
                    string id_sangria_navi = reader.IsDBNull(reader.GetOrdinal("id_sangria")) ? String.Empty : reader.GetString(reader.GetOrdinal("id_sangria"));
                    // data_hora_criado and valor are read with typed getters and no null check, so
                    // a NULL in either column ends the import with an exception.
                    DateTime data_hora = reader.GetDateTime(reader.GetOrdinal("data_hora_criado"));
                    DateTime? data_hora_deletado = reader.Get<DateTime?>("data_hora_deletado", null);
                    // The second argument depends on the deletion time: a deleted row gets "Motivo
                    // não informado." and a live one an empty string. The value is written only
                    // when VersaoSqliteNaviVendas is at least 39.
                    string motivo_exclusao = reader.Get<string>("motivo_exclusao", data_hora_deletado.HasValue ? "Motivo não informado." : "");
                    decimal valor = reader.GetDecimal(reader.GetOrdinal("valor"));

                    #region DisposableParams

                    // The values in this region are the same for every row; they still become
                    // per-row parameters so each tuple can refer to them by its own suffix. tipo
                    // is 1 here, where the suprimento import uses 2.
                    var tipo = 1;
                    var obs = "Sangria - Navi";
                    var orientacao = true;

                    var origem_positiva = false;
                    var tipo_fonte = "outros";
                    var outros = true;

                    var flutuante_destino = false;
                    var destino_positiva = true;
                    var liquidada = true;

                    var tipo_forma_pagamento_outras_operacoes = 1;
                    var positivo_ou_negativo = false;
                    #endregion

                    // Only live rows get pc_lancamento, pc_lancamento_fonte and
                    // pc_lancamento_parcela tuples. A deleted row still gets an outras_operacoes
                    // tuple, whose id_pc_lancamento subquery then returns NULL unless
                    // pc_lancamento already holds a row with the same id.
                    if (!data_hora_deletado.HasValue)
                    {
                        // The amount is the absolute value, so a row with valor -50 is stored here
                        // as 50; id_usuario is the lowest id found in usuario.
                        disposablePcLancamentoNames.Add(
                            $@"
                            (
                                @id_sangria_navi_{totalCount},
                                @data_hora_{totalCount},
                                @obs_{totalCount}, 
                                @valor_abs_{totalCount},
                                @orientacao_{totalCount},
                                (SELECT MIN(id_usuario) FROM usuario)
                            )
                        ");
                        // The subquery finds the pc_lancamento row written by the previous INSERT
                        // of this same batch, which is why that INSERT must run first. PostgreSQL
                        // rejects the statement if more than one pc_lancamento row carries the
                        // same id. The source account is the company's pc_item_dinheiro.
                        disposablePcLancamentoFonteNames.Add(
                            $@"
                            (
                                @id_sangria_navi_{totalCount},
                                (SELECT id_pc_lancamento FROM pc_lancamento WHERE id_sangria_navi = @id_sangria_navi_{totalCount}),
                                (SELECT pc_item_dinheiro FROM dados_empresa),
                                @origem_positiva_{totalCount}, 
                                @valor_abs_{totalCount},
                                @outros_{totalCount},    
                                @tipo_fonte_{totalCount}
                            )
                        ");
                        // The destination account is pc_item_sangria; the suprimento import swaps
                        // the two, using pc_item_suprimento as source and pc_item_dinheiro as
                        // destination.
                        disposablePcLancamentoParcelaNames.Add(
                            $@"
                            (
                                @id_sangria_navi_{totalCount},
                                (SELECT id_pc_lancamento FROM pc_lancamento WHERE id_sangria_navi = @id_sangria_navi_{totalCount}),
                                @valor_abs_{totalCount},
                                @obs_{totalCount},
                                (SELECT pc_item_sangria FROM dados_empresa),
                                @flutuante_destino_{totalCount},
                                @destino_positiva_{totalCount},
                                @liquidada_{totalCount}
                            )
                        ");
                    }

                    // Here valor keeps its sign, unlike in the pc_lancamento tuples. The tuple has
                    // seven values, or nine when VersaoSqliteNaviVendas is at least 39. This
                    // condition must stay in step with the column list built before the INSERT and
                    // with the parameters added below, or the value and column counts will not
                    // match.
                    disposableOutrasOperacoesNames.Add(
                        $@"
                        (
                            @id_sangria_navi_{totalCount},
                            @tipo_{totalCount},
                            @data_hora_{totalCount},
                            @valor_{totalCount},
                            (SELECT MIN(id_usuario) FROM usuario),
                            (SELECT pc_item_sangria FROM dados_empresa),
                            (SELECT id_pc_lancamento FROM pc_lancamento WHERE id_sangria_navi = @id_sangria_navi_{totalCount})
                            {(VersaoSqliteNaviVendas >= 39 ? $", @inativo_{totalCount}, @motivo_cancelamento_{totalCount}" : "")}  
                        )
                    ");

                    // This tuple looks up the outras_operacoes row by the imported id, so this
                    // table is filled last, after the batch's outras_operacoes INSERT.
                    disposableOutrasOperacoesFormasPagamentoNames.Add(
                        $@"
                        (
                            @id_sangria_navi_{totalCount},
                            (SELECT id_outras_operacoes FROM outras_operacoes WHERE id_sangria_navi = @id_sangria_navi_{totalCount}),
                            @tipo_forma_pagamento_outras_operacoes_{totalCount},
                            @valor_{totalCount},
                            @positivo_ou_negativo_{totalCount}
                        )
                    ");

                    #region MandatoryParams
                    // Every row adds the same set of parameter names with its own suffix; for
                    // example, the third row read adds @id_sangria_navi_3, @valor_3 and
                    // @valor_abs_3.
                    mandatoryParams.Add(new NpgsqlParameter($"@id_sangria_navi_{totalCount}", id_sangria_navi));
                    mandatoryParams.Add(new NpgsqlParameter($"@data_hora_{totalCount}", data_hora));
                    mandatoryParams.Add(new NpgsqlParameter($"@valor_{totalCount}", valor));
                    mandatoryParams.Add(new NpgsqlParameter($"@valor_abs_{totalCount}", Math.Abs(valor)));
                    mandatoryParams.Add(new NpgsqlParameter($"@tipo_{totalCount}", tipo));
                    mandatoryParams.Add(new NpgsqlParameter($"@obs_{totalCount}", obs));
                    mandatoryParams.Add(new NpgsqlParameter($"@orientacao_{totalCount}", orientacao));

                    mandatoryParams.Add(new NpgsqlParameter($"@origem_positiva_{totalCount}", origem_positiva));
                    mandatoryParams.Add(new NpgsqlParameter($"@tipo_fonte_{totalCount}", tipo_fonte));
                    mandatoryParams.Add(new NpgsqlParameter($"@outros_{totalCount}", outros));

                    mandatoryParams.Add(new NpgsqlParameter($"@flutuante_destino_{totalCount}", flutuante_destino));
                    mandatoryParams.Add(new NpgsqlParameter($"@destino_positiva_{totalCount}", destino_positiva));
                    mandatoryParams.Add(new NpgsqlParameter($"@liquidada_{totalCount}", liquidada));

                    mandatoryParams.Add(new NpgsqlParameter($"@tipo_forma_pagamento_outras_operacoes_{totalCount}", tipo_forma_pagamento_outras_operacoes));
                    mandatoryParams.Add(new NpgsqlParameter($"@positivo_ou_negativo_{totalCount}", positivo_ou_negativo));

                    // inativo is true exactly when the row has a deletion time.
                    if (VersaoSqliteNaviVendas >= 39)
                    {
                        mandatoryParams.Add(new NpgsqlParameter($"@inativo_{totalCount}", data_hora_deletado.HasValue));
                        mandatoryParams.Add(new NpgsqlParameter($"@motivo_cancelamento_{totalCount}", motivo_exclusao));
                    }
                    #endregion

                    // A full batch ends the inner loop with haveNext still true, and resetting
                    // insertCount starts the next batch's count at zero.
                    ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                    if (insertCount == maxInserts)
                    {
                        insertCount = 0;
                        break;
                    }
                }

                // Each INSERT is guarded by Any because an empty VALUES list would be invalid SQL.
                // A batch of only deleted rows fills the outras_operacoes lists but leaves the
                // three pc_lancamento lists empty, and the final pass after an exact multiple of
                // maxInserts leaves all five empty.
                if (disposablePcLancamentoNames.Any())
                {
                    notify?.Invoke("Importando sangrias");
                    // Only the generated tuple text, made of parameter names and subqueries, is
                    // spliced into the SQL; every row value travels as a parameter.
                    NpgsqlCommand cmd_pc_lancamento = new NpgsqlCommand($@"
                    INSERT INTO pc_lancamento(
                        id_sangria_navi,
                        data_emissao,
                        obs,
                        valor,
                        orientacao,
                        id_usuario
                    ) VALUES
                        {string.Join(", ", disposablePcLancamentoNames)};");
                    // Cloning gives each command its own parameter objects, so the same
                    // mandatoryParams list can feed all five commands of the batch.
                    cmd_pc_lancamento.Parameters.AddRange(mandatoryParams.Select(it => it.Clone()).ToArray());
                    ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd_pc_lancamento);
                    ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                }

                if (disposablePcLancamentoFonteNames.Any())
                {
                    notify?.Invoke("Importando sangrias");
                    NpgsqlCommand cmd_pc_lancamento_fonte = new NpgsqlCommand($@"
                    INSERT INTO pc_lancamento_fonte(
                        id_sangria_navi,
                        id_pc_lancamento,
                        pc_codigo_origem,
                        origem_positiva,
                        valor,
                        outros,
                        tipo_fonte
                    ) VALUES
                        {string.Join(", ", disposablePcLancamentoFonteNames)};");
                    // This must run after the pc_lancamento INSERT above so its id_pc_lancamento
                    // subqueries find the rows just written.
                    cmd_pc_lancamento_fonte.Parameters.AddRange(mandatoryParams.Select(it => it.Clone()).ToArray());
                    ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd_pc_lancamento_fonte);
                    ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                }

                if (disposablePcLancamentoParcelaNames.Any())
                {
                    notify?.Invoke("Importando sangrias");
                    NpgsqlCommand cmd_pc_lancamento_parcela = new NpgsqlCommand($@"
                    INSERT INTO pc_lancamento_parcela (
                        id_sangria_navi,
                        id_pc_lancamento,
                        valor,
                        obs,
                        pc_codigo_destino,
                        flutuante_destino,
                        destino_positiva,
                        liquidada
                    ) VALUES
                        {string.Join(", ", disposablePcLancamentoParcelaNames)};");
                    // The same order dependency holds here: the parcela tuples look up
                    // pc_lancamento by the imported id.
                    cmd_pc_lancamento_parcela.Parameters.AddRange(mandatoryParams.Select(it => it.Clone()).ToArray());
                    ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd_pc_lancamento_parcela);
                    ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                }

                if (disposableOutrasOperacoesNames.Any())
                {
                    notify?.Invoke("Importando sangrias");
                    // This is the column list for outras_operacoes. Its length, seven or nine, has
                    // to match the tuples built in the inner loop.
                    List<string> outrasOperacoesFields = new List<string> {
                        "id_sangria_navi", "tipo", "data", "valor", "id_usuario", "pc_codigo", "id_pc_lancamento",
                    };

                    if (VersaoSqliteNaviVendas >= 39)
                    {
                        outrasOperacoesFields.AddRange(new List<string> { "inativo", "motivo_cancelamento" });
                    }

                    NpgsqlCommand cmd_outras_operacoes = new NpgsqlCommand($@"
                    INSERT INTO outras_operacoes (
                        {string.Join(", ", outrasOperacoesFields)}               
                    ) VALUES
                        {string.Join(", ", disposableOutrasOperacoesNames)};");
                    cmd_outras_operacoes.Parameters.AddRange(mandatoryParams.Select(it => it.Clone()).ToArray());
                    // This must run before outras_operacoes_forma_pagamento, whose tuples read
                    // id_outras_operacoes from these rows.
                    ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd_outras_operacoes);
                    ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                }

                if (disposableOutrasOperacoesFormasPagamentoNames.Any())
                {
                    notify?.Invoke("Importando sangrias");
                    NpgsqlCommand cmd_outras_operacoes_forma_pagamento = new NpgsqlCommand($@"
                    INSERT INTO outras_operacoes_forma_pagamento (
                        id_sangria_navi, 
                        id_outras_operacoes,
                        tipo,
                        valor,
                        positivo_ou_negativo
                    ) VALUES
                        {string.Join(", ", disposableOutrasOperacoesFormasPagamentoNames)};");
                    cmd_outras_operacoes_forma_pagamento.Parameters.AddRange(mandatoryParams.Select(it => it.Clone()).ToArray());
                    // This is the last step of the batch; control then returns to the outer loop,
                    // which starts a new batch only if haveNext is still true.
                    ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd_outras_operacoes_forma_pagamento);
                    ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                }
            }
        }

        /// <summary>
        /// ImportarSuprimento uses the same batching and INSERT sequence as ImportarSangrias, with
        /// the id_suprimento_navi column, tipo 2 and the two accounts swapped. Its query returns
        /// only rows that are positive and not deleted.
        /// </summary>
        void ImportarSuprimento(SQLiteConnection naviConnection, Action<string> notify = null)
        {
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();

            notify?.Invoke("Carregando suprimentos");
            // Because deleted rows are filtered out here, the data_hora_deletado checks below
            // always see no deletion time: every row gets all five tuples and inativo is always
            // false. Rows with a zero or negative valor are not imported, so valor and valor_abs
            // are equal.
            SQLiteCommand cmd = new SQLiteCommand("SELECT * FROM suprimento WHERE valor > 0 AND data_hora_deletado IS NULL;", naviConnection);
            SQLiteDataReader reader = cmd.ExecuteReader();

            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();

            // The loop control is the same as in ImportarSangrias: haveNext ends the outer loop
            // once Read returns false, and totalCount keeps parameter names unique across batches.
            bool haveNext = true;
            int totalCount = 0;
            int insertCount = 0;
            while (haveNext)
            {
                List<NpgsqlParameter> mandatoryParams = new List<NpgsqlParameter>();

                List<string> disposablePcLancamentoNames = new List<string>();
                List<string> disposablePcLancamentoFonteNames = new List<string>();
                List<string> disposablePcLancamentoParcelaNames = new List<string>();
                List<string> disposableOutrasOperacoesNames = new List<string>();
                List<string> disposableOutrasOperacoesFormasPagamentoNames = new List<string>();

                while (haveNext = reader.Read())
                {
                    totalCount++;
                    insertCount++;

                    string id_suprimento_navi = reader.IsDBNull(reader.GetOrdinal("id_suprimento")) ? String.Empty : reader.GetString(reader.GetOrdinal("id_suprimento"));
                    DateTime data_hora = reader.GetDateTime(reader.GetOrdinal("data_hora_criado"));
                    DateTime? data_hora_deletado = reader.Get<DateTime?>("data_hora_deletado", null);
                    // Because of the query filter the deletion time is NULL in every source row,
                    // so the second argument is always the live-row empty string.
                    string motivo_exclusao = reader.Get<string>("motivo_exclusao", data_hora_deletado.HasValue ? "Motivo não informado." : "");
                    decimal valor = reader.GetDecimal(reader.GetOrdinal("valor"));

                    #region DisposableParams
                    // tipo is 2 here, against 1 in the sangria import; the other constants match
                    // that import.
                    var tipo = 2;
                    var obs = "Suprimento - Navi";
                    var orientacao = true;

                    var origem_positiva = false;
                    var tipo_fonte = "outros";
                    var outros = true;

                    var flutuante_destino = false;
                    var destino_positiva = true;
                    var liquidada = true;

                    var tipo_forma_pagamento_outras_operacoes = 1;
                    var positivo_ou_negativo = false;
                    #endregion

                    if (!data_hora_deletado.HasValue)
                    {
                        disposablePcLancamentoNames.Add(
                            $@"
                            (
                                @id_suprimento_navi_{totalCount},
                                @data_hora_{totalCount},
                                @obs_{totalCount}, 
                                @valor_abs_{totalCount},
                                @orientacao_{totalCount},
                                (SELECT MIN(id_usuario) FROM usuario)
                            )
                        ");

                        // The source account here is pc_item_suprimento, and the parcela below
                        // goes to pc_item_dinheiro, the reverse of the sangria import.
                        disposablePcLancamentoFonteNames.Add(
                            $@"
                            (
                                @id_suprimento_navi_{totalCount},
                                (SELECT id_pc_lancamento FROM pc_lancamento WHERE id_suprimento_navi = @id_suprimento_navi_{totalCount}),
                                (SELECT pc_item_suprimento FROM dados_empresa),
                                @origem_positiva_{totalCount}, 
                                @valor_abs_{totalCount},
                                @outros_{totalCount},    
                                @tipo_fonte_{totalCount}
                            )
                        ");

                        disposablePcLancamentoParcelaNames.Add(
                            $@"
                            (
                                @id_suprimento_navi_{totalCount},
                                (SELECT id_pc_lancamento FROM pc_lancamento WHERE id_suprimento_navi = @id_suprimento_navi_{totalCount}),
                                @valor_abs_{totalCount},
                                @obs_{totalCount},
                                (SELECT pc_item_dinheiro FROM dados_empresa),
                                @flutuante_destino_{totalCount},
                                @destino_positiva_{totalCount},
                                @liquidada_{totalCount}
                            )
                        ");
                    }

                    // This tuple is built for every row, as in the sangria import. The version-39
                    // text differs only in spacing, and both forms add the same two values.
                    disposableOutrasOperacoesNames.Add(
                        $@"
                        (
                            @id_suprimento_navi_{totalCount},
                            @tipo_{totalCount},
                            @data_hora_{totalCount},
                            @valor_{totalCount},
                            (SELECT MIN(id_usuario) FROM usuario),
                            (SELECT pc_item_suprimento FROM dados_empresa),
                            (SELECT id_pc_lancamento FROM pc_lancamento WHERE id_suprimento_navi = @id_suprimento_navi_{totalCount})
                            {(VersaoSqliteNaviVendas >= 39 ? $",@inativo_{totalCount} , @motivo_cancelamento_{totalCount}" : "")}  
                        )
                    ");

                    disposableOutrasOperacoesFormasPagamentoNames.Add(
                        $@"
                        (
                            @id_suprimento_navi_{totalCount},
                            (SELECT id_outras_operacoes FROM outras_operacoes WHERE id_suprimento_navi = @id_suprimento_navi_{totalCount}),
                            @tipo_forma_pagamento_outras_operacoes_{totalCount},
                            @valor_{totalCount},
                            @positivo_ou_negativo_{totalCount}
                        )
                    ");

                    #region MandatoryParams
                    // The id parameter is named @id_suprimento_navi_n to match the tuples above;
                    // renaming only one side would leave a placeholder with no value.
                    mandatoryParams.Add(new NpgsqlParameter($"@id_suprimento_navi_{totalCount}", id_suprimento_navi));
                    mandatoryParams.Add(new NpgsqlParameter($"@data_hora_{totalCount}", data_hora));
                    mandatoryParams.Add(new NpgsqlParameter($"@valor_{totalCount}", valor));
                    mandatoryParams.Add(new NpgsqlParameter($"@valor_abs_{totalCount}", Math.Abs(valor)));
                    mandatoryParams.Add(new NpgsqlParameter($"@tipo_{totalCount}", tipo));
                    mandatoryParams.Add(new NpgsqlParameter($"@obs_{totalCount}", obs));
                    mandatoryParams.Add(new NpgsqlParameter($"@orientacao_{totalCount}", orientacao));

                    mandatoryParams.Add(new NpgsqlParameter($"@origem_positiva_{totalCount}", origem_positiva));
                    mandatoryParams.Add(new NpgsqlParameter($"@tipo_fonte_{totalCount}", tipo_fonte));
                    mandatoryParams.Add(new NpgsqlParameter($"@outros_{totalCount}", outros));

                    mandatoryParams.Add(new NpgsqlParameter($"@flutuante_destino_{totalCount}", flutuante_destino));
                    mandatoryParams.Add(new NpgsqlParameter($"@destino_positiva_{totalCount}", destino_positiva));
                    mandatoryParams.Add(new NpgsqlParameter($"@liquidada_{totalCount}", liquidada));

                    mandatoryParams.Add(new NpgsqlParameter($"@tipo_forma_pagamento_outras_operacoes_{totalCount}", tipo_forma_pagamento_outras_operacoes));
                    mandatoryParams.Add(new NpgsqlParameter($"@positivo_ou_negativo_{totalCount}", positivo_ou_negativo));

                    if (VersaoSqliteNaviVendas >= 39)
                    {
                        mandatoryParams.Add(new NpgsqlParameter($"@inativo_{totalCount}", data_hora_deletado.HasValue));
                        mandatoryParams.Add(new NpgsqlParameter($"@motivo_cancelamento_{totalCount}", motivo_exclusao));
                    }
                    #endregion

                    ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                    // With maxInserts rows gathered, the batch closes and is flushed below before
                    // more rows are read.
                    if (insertCount == maxInserts)
                    {
                        insertCount = 0;
                        break;
                    }
                }

                // pc_lancamento goes first because the fonte, parcela and outras_operacoes tuples
                // all look up its rows by id_suprimento_navi.
                if (disposablePcLancamentoNames.Any())
                {
                    notify?.Invoke("Importando suprimentos");
                    NpgsqlCommand cmd_pc_lancamento = new NpgsqlCommand($@"
                    INSERT INTO pc_lancamento(
                        id_suprimento_navi,
                        data_emissao,
                        obs,
                        valor,
                        orientacao,
                        id_usuario
                    ) VALUES
                        {string.Join(", ", disposablePcLancamentoNames)};");
                    // Each command gets clones of every parameter of the batch, as in the sangria
                    // import.
                    cmd_pc_lancamento.Parameters.AddRange(mandatoryParams.Select(it => it.Clone()).ToArray());
                    ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd_pc_lancamento);
                    ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                }

                if (disposablePcLancamentoFonteNames.Any())
                {
                    notify?.Invoke("Importando suprimentos");
                    NpgsqlCommand cmd_pc_lancamento_fonte = new NpgsqlCommand($@"
                    INSERT INTO pc_lancamento_fonte(
                        id_suprimento_navi,
                        id_pc_lancamento,
                        pc_codigo_origem,
                        origem_positiva,
                        valor,
                        outros,
                        tipo_fonte
                    ) VALUES
                        {string.Join(", ", disposablePcLancamentoFonteNames)};");
                    cmd_pc_lancamento_fonte.Parameters.AddRange(mandatoryParams.Select(it => it.Clone()).ToArray());
                    ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd_pc_lancamento_fonte);
                    ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                }

                if (disposablePcLancamentoParcelaNames.Any())
                {
                    notify?.Invoke("Importando suprimentos");
                    NpgsqlCommand cmd_pc_lancamento_parcela = new NpgsqlCommand($@"
                    INSERT INTO pc_lancamento_parcela (
                        id_suprimento_navi,
                        id_pc_lancamento,
                        valor,
                        obs,
                        pc_codigo_destino,
                        flutuante_destino,
                        destino_positiva,
                        liquidada
                    ) VALUES
                        {string.Join(", ", disposablePcLancamentoParcelaNames)};");
                    cmd_pc_lancamento_parcela.Parameters.AddRange(mandatoryParams.Select(it => it.Clone()).ToArray());
                    ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd_pc_lancamento_parcela);
                    ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                }

                if (disposableOutrasOperacoesNames.Any())
                {
                    notify?.Invoke("Importando suprimentos");
                    // The column list must match the tuple length, seven values, or nine when
                    // VersaoSqliteNaviVendas is at least 39.
                    List<string> outrasOperacoesFields = new List<string> {
                        "id_suprimento_navi", "tipo", "data", "valor", "id_usuario", "pc_codigo", "id_pc_lancamento",
                    };

                    if (VersaoSqliteNaviVendas >= 39)
                    {
                        outrasOperacoesFields.AddRange(new List<string> { "inativo", "motivo_cancelamento" });
                    }

                    NpgsqlCommand cmd_outras_operacoes = new NpgsqlCommand($@"
                    INSERT INTO outras_operacoes (
                        {string.Join(", ", outrasOperacoesFields)}
                    ) VALUES
                        {string.Join(", ", disposableOutrasOperacoesNames)};");
                    cmd_outras_operacoes.Parameters.AddRange(mandatoryParams.Select(it => it.Clone()).ToArray());
                    ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd_outras_operacoes);
                    ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                }

                if (disposableOutrasOperacoesFormasPagamentoNames.Any())
                {
                    notify?.Invoke("Importando suprimentos");
                    // This last INSERT runs after outras_operacoes, since its subquery reads
                    // id_outras_operacoes by id_suprimento_navi.
                    NpgsqlCommand cmd_outras_operacoes_forma_pagamento = new NpgsqlCommand($@"
                    INSERT INTO outras_operacoes_forma_pagamento (
                        id_suprimento_navi, 
                        id_outras_operacoes,
                        tipo,
                        valor,
                        positivo_ou_negativo
                    ) VALUES
                        {string.Join(", ", disposableOutrasOperacoesFormasPagamentoNames)};");
                    cmd_outras_operacoes_forma_pagamento.Parameters.AddRange(mandatoryParams.Select(it => it.Clone()).ToArray());
                    ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd_outras_operacoes_forma_pagamento);
                    ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                }
            }
        }
    }
}
