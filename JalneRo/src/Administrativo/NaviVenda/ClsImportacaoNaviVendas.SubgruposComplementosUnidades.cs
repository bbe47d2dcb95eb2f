/*
 * Copies product subgroups, complements, complement items and units from a SQLite source
 * connection into PostgreSQL tables. Each method runs one SELECT on the source, then walks the
 * reader row by row. For every row it builds a VALUES tuple with placeholders numbered by a row
 * counter, so a single multi-row INSERT, or upsert for units, goes through the ClsBDPostgreSQL
 * singleton. The target rows are linked by the source ids kept in the *_navi columns, so
 * ImportarComplementos must run after ImportarSubgrupos, and ImportarItensComplementos after
 * ImportarComplementos. VerificarCancelamentoPendente on the ClsAndamentoThread singleton is
 * called before reading, after opening the reader, after each row and after the insert.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using JalneRo.Padroes;
using Npgsql;
using FenvoVex.ThreadManagement.AndamentoThread;

namespace JalneRo.Administrativo.NaviVenda
{
    public partial class ClsImportacaoNaviVendas
    {
        /// <summary>
        /// Writes one prod_subgrupo row per source subgroup that is returned by the query below,
        /// resolving its parent group through prod_grupo.id_prod_grupo_navi. That lookup yields
        /// NULL when no group carries the source group id, so groups need to be present in
        /// prod_grupo first.
        /// </summary>
        private void ImportarSubgrupos(SQLiteConnection naviConnection, Action<string> notify = null)
        {
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();

            notify?.Invoke("Carregando subgrupos");

            // A subgroup is kept when neither it nor its group is deleted, or when a sale exists
            // for some product of the same group, since produto is joined on id_prod_grupo.
            // DISTINCT collapses the fan-out from the sale joins to one row per subgroup. The
            // outer window count flags descriptions shared by more than one kept subgroup,
            // compared case-insensitively through UPPER.
            var naviSubgruposCommand = new SQLiteCommand(  @"
                SELECT 
                    Count() OVER(PARTITION BY UPPER(prod_subgrupo.descricao)) > 1 AS repetido,
                    *
                FROM (
                    SELECT DISTINCT 
                        prod_subgrupo.* 
                    FROM 
                        prod_subgrupo
                        INNER JOIN prod_grupo using (id_prod_grupo)
                        LEFT JOIN produto USING (id_prod_grupo)
                        LEFT JOIN venda_item USING (id_produto)
                        LEFT JOIN venda USING (id_venda)
                    WHERE 
                        (prod_subgrupo.data_hora_deletado is null AND prod_grupo.data_hora_deletado is null)
                        OR NOT id_venda IS NULL
                    ) as prod_subgrupo;", naviConnection);
            var naviSubgruposRow = naviSubgruposCommand.ExecuteReader();
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();

            var parametros = new List<NpgsqlParameter>();
            var insert = new List<string>();

            var count = 0;

            while (naviSubgruposRow.Read())
            {
                count++;
                var id_prod_subgrupo_navi = naviSubgruposRow.GetString(naviSubgruposRow.GetOrdinal("id_prod_subgrupo"));
                var id_prod_grupo_navi = naviSubgruposRow.GetString(naviSubgruposRow.GetOrdinal("id_prod_grupo"));
                // Deleted subgroups that survive the filter because of sales are imported as
                // inactive rather than skipped.
                var inativo = !naviSubgruposRow.IsDBNull(naviSubgruposRow.GetOrdinal("data_hora_deletado"));
                // The comparison in the query comes back as 0 or 1, so it is read as an integer.
                // Repeated descriptions get the row counter appended. For example, "Bebidas" read
                // as row 3 and "BEBIDAS" read as row 7 become "Bebidas (3)" and "BEBIDAS (7)",
                // while unique ones stay unchanged.
                var descricao = naviSubgruposRow.GetInt32(naviSubgruposRow.GetOrdinal("repetido")) == 1
                                    ? $"{naviSubgruposRow.GetString(naviSubgruposRow.GetOrdinal("descricao"))} ({count})"
                                    : naviSubgruposRow.GetString(naviSubgruposRow.GetOrdinal("descricao"));

                // The code subquery sees the table as it was before this statement, so each tuple
                // offsets the existing maximum by its position. With a current maximum of 40 and
                // three rows, the codes become 41, 42 and 43.
                insert.Add(
                    $@"(
                    (SELECT max(prod_subgrupo_codigo) + {insert.Count + 1} FROM prod_subgrupo),
                    @id_prod_subgrupo_navi_{count}, 
                    @descricao_{count}, 
                    (SELECT id_prod_grupo FROM prod_grupo WHERE id_prod_grupo_navi = @id_prod_grupo_{count}),
                    @inativo_{count}
                )");

                // Parameter names carry the same counter as the tuple's placeholders, which keeps
                // every name unique inside the single statement.
                parametros.Add(new NpgsqlParameter("@id_prod_subgrupo_navi_" + count, id_prod_subgrupo_navi));
                parametros.Add(new NpgsqlParameter("@id_prod_grupo_" + count, id_prod_grupo_navi));
                parametros.Add(new NpgsqlParameter("@descricao_" + count, descricao));
                parametros.Add(new NpgsqlParameter("@inativo_" + count, inativo));

                ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            }

            // When the source returns no rows, no statement is built or executed.
            if (insert.Any())
            {
                notify?.Invoke("Importando subgrupos");

                var pgCommand = new Npgsql.NpgsqlCommand($@"
                    INSERT INTO prod_subgrupo(
                        prod_subgrupo_codigo, 
                        id_prod_subgrupo_navi, 
                        descricao, 
                        id_prod_grupo,
                        inativo
                    ) VALUES
                        {string.Join(@", ", insert)};
                    ");
                // Copies of the collected parameters are attached to the command, not the original
                // objects.
                pgCommand.Parameters.AddRange(parametros.Select(it => it.Clone()).ToArray());

                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(pgCommand);

                ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            }
        }

        /// <summary>
        /// Inserts each active source complement into opcao_produto. The parent subgroup is found
        /// by the source subgroup id that ImportarSubgrupos stored in id_prod_subgrupo_navi.
        /// </summary>
        private void ImportarComplementos(SQLiteConnection naviConnection, Action<string> notify = null)
        {
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();

            notify?.Invoke("Carregando complementos");

            // Because the join is LEFT, a complement whose subgroup row is missing also passes the
            // filter, since the joined deleted column is NULL. Its id_prod_subgrupo lookup then
            // yields NULL.
            var naviComplementoCommand = new SQLiteCommand(@"
		        SELECT
			        prod_complemento.*
		        FROM
			        prod_complemento
		        LEFT JOIN
			        prod_subgrupo USING(id_prod_subgrupo)
		        WHERE
			        prod_complemento.data_hora_deletado is null AND prod_subgrupo.data_hora_deletado is null;", naviConnection);
            var naviComplementoRow = naviComplementoCommand.ExecuteReader();
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();

            var parametros = new List<NpgsqlParameter>();
            var insert = new List<string>();

            var count = 0;
            while (naviComplementoRow.Read())
            {
                count++;

                var id_prod_complemento_navi = naviComplementoRow.GetString(naviComplementoRow.GetOrdinal("id_prod_complemento"));
                var id_prod_subgrupo_navi = naviComplementoRow.GetString(naviComplementoRow.GetOrdinal("id_prod_subgrupo"));
                var nome = naviComplementoRow.GetString(naviComplementoRow.GetOrdinal("nome"));

                // A stored limit of zero means no limit and is sent as SQL NULL. Limits of 0 and 5
                // are inserted as NULL and 5.
                var limite_minimo = naviComplementoRow.GetDecimal(naviComplementoRow.GetOrdinal("limite_minimo"));
                var limite_minimo_preenchido = limite_minimo != 0;

                var limite_maximo = naviComplementoRow.GetDecimal(naviComplementoRow.GetOrdinal("limite_maximo"));
                var limite_maximo_preenchido = limite_maximo != 0;

                var tipoComplemento = naviComplementoRow.GetInt32(naviComplementoRow.GetOrdinal("tipo_complemento"));

                insert.Add(
                    $@"(
                    @id_prod_complemento_navi_{count}, 
                    (SELECT id_prod_subgrupo FROM prod_subgrupo WHERE id_prod_subgrupo_navi = @id_prod_subgrupo_navi_{count}),
                    @nome_{count}, 
                    @limite_minimo_{count},
                    @limite_maximo_{count},
                    @tipo_complemento_{count}
                )");

                parametros.Add(new NpgsqlParameter("@id_prod_complemento_navi_" + count, id_prod_complemento_navi));
                parametros.Add(new NpgsqlParameter("@id_prod_subgrupo_navi_" + count, id_prod_subgrupo_navi));
                parametros.Add(new NpgsqlParameter("@nome_" + count, nome));
                parametros.Add(new NpgsqlParameter("@limite_minimo_" + count, limite_minimo_preenchido ? limite_minimo : (decimal?)null));
                parametros.Add(new NpgsqlParameter("@limite_maximo_" + count, limite_maximo_preenchido ? limite_maximo : (decimal?)null));
                parametros.Add(new NpgsqlParameter("@tipo_complemento_" + count, tipoComplemento));

                ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            }

            if (insert.Any())
            {
                notify?.Invoke("Importando complementos");

                // Plain INSERT with no conflict handling; the stored id_prod_complemento_navi is
                // what ImportarItensComplementos uses to find each option.
                var pgCommand = new Npgsql.NpgsqlCommand($@"
                    INSERT INTO opcao_produto(
                        id_prod_complemento_navi, 
                        id_prod_subgrupo, 
                        nome, 
                        limite_minimo,
                        limite_maximo,
                        tipo_complemento
                    ) VALUES
                        {string.Join(@", ", insert)};
                    ");
                pgCommand.Parameters.AddRange(parametros.Select(it => it.Clone()).ToArray());

                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(pgCommand);

                ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            }
        }

        /// <summary>
        /// Inserts the active items of active complements into opcao_produto_item, attaching each
        /// item to the opcao_produto row created from the same source complement.
        /// </summary>
        private void ImportarItensComplementos(SQLiteConnection naviConnection, Action<string> notify = null)
        {
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();

            notify?.Invoke("Carregando itens dos complementos");

            // The filters repeat those of the complement query and add the item's own deleted
            // check, so every item read belongs to a complement that ImportarComplementos also
            // read.
            var naviItensComplementoCommand = new SQLiteCommand(@"
                SELECT 
                    prod_complemento_item.*
                FROM 
                    prod_complemento_item
                INNER JOIN
                    prod_complemento USING(id_prod_complemento)
				LEFT JOIN 
					prod_subgrupo USING(id_prod_subgrupo)
                WHERE
                    prod_complemento_item.data_hora_deletado is null AND
                    prod_complemento.data_hora_deletado is null AND
					prod_subgrupo.data_hora_deletado is null;", naviConnection);
            var naviItensComplementoRow = naviItensComplementoCommand.ExecuteReader();
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();

            var parametros = new List<NpgsqlParameter>();
            var insert = new List<string>();

            var count = 0;

            while (naviItensComplementoRow.Read())
            {
                count += 1;

                var id_prod_complemento_item_navi = naviItensComplementoRow.GetString(naviItensComplementoRow.GetOrdinal("id_prod_complemento_item"));
                var id_prod_complemento_navi = naviItensComplementoRow.GetString(naviItensComplementoRow.GetOrdinal("id_prod_complemento"));
                var descricao = naviItensComplementoRow.GetString(naviItensComplementoRow.GetOrdinal("descricao"));
                // The price is read as a decimal and passed through unchanged.
                var preco = naviItensComplementoRow.GetDecimal(naviItensComplementoRow.GetOrdinal("preco"));

                // The option id comes from a lookup on the source complement id, which yields NULL
                // if that complement was not imported.
                insert.Add(
                    $@"(
                    @id_prod_complemento_item_navi_{count}, 
                    (SELECT id_opcao_produto FROM opcao_produto WHERE id_prod_complemento_navi = @id_prod_complemento_navi_{count}),
                    @descricao_{count}, 
                    @preco_{count}
                )");

                parametros.Add(new NpgsqlParameter("@id_prod_complemento_item_navi_" + count, id_prod_complemento_item_navi));
                parametros.Add(new NpgsqlParameter("@id_prod_complemento_navi_" + count, id_prod_complemento_navi));
                parametros.Add(new NpgsqlParameter("@descricao_" + count, descricao));
                parametros.Add(new NpgsqlParameter("@preco_" + count, preco));

                ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            }

            if (insert.Any())
            {
                notify?.Invoke("Importando itens dos complementos");

                var pgCommand = new Npgsql.NpgsqlCommand($@"
                    INSERT INTO opcao_produto_item(
                        id_prod_complemento_item_navi, 
                        id_opcao_produto, 
                        descricao, 
                        preco
                    ) VALUES
                        {string.Join(@", ", insert)};
                    ");
                pgCommand.Parameters.AddRange(parametros.Select(it => it.Clone()).ToArray());

                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(pgCommand);

                ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            }
        }

        /// <summary>
        /// Upserts source units into prod_unidade, matching existing rows by description.
        /// </summary>
        private void ImportarUnidades(SQLiteConnection naviConnection, Action<string> notify = null)
        {
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();

            notify?.Invoke("Carregando unidades");

            // A unit is kept when it is not deleted, or when any product using it appears in a
            // sale. DISTINCT removes duplicates from the joins, and the window count flags
            // case-insensitive duplicate descriptions in the same way as for subgroups.
            var naviUnidadesCommand = new SQLiteCommand(  @"
                SELECT 
                    Count() OVER(PARTITION BY UPPER(prod_unidade.descricao)) > 1 AS repetido,
                    *
                FROM (
                    SELECT DISTINCT
                        prod_unidade.* 
                    FROM 
                        prod_unidade 
                        LEFT JOIN produto USING (id_prod_unidade)
                        LEFT JOIN venda_item USING (id_produto)
                        LEFT JOIN venda USING (id_venda)
                    WHERE 
                        prod_unidade.data_hora_deletado is null
                        OR NOT id_venda IS NULL
                    ) as prod_unidade;", naviConnection);
            var naviUnidadesRow = naviUnidadesCommand.ExecuteReader();
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();

            var parametros = new List<NpgsqlParameter>();
            var insert = new List<string>();

            var count = 0;

            while (naviUnidadesRow.Read())
            {
                count += 1;
                var id_prod_unidade_navi = naviUnidadesRow.GetString(naviUnidadesRow.GetOrdinal("id_prod_unidade"));
                // Repeated descriptions get the row counter suffix, so units that differ only by
                // case end up with different descriptions in the batch.
                var descricao = naviUnidadesRow.GetInt32(naviUnidadesRow.GetOrdinal("repetido")) == 1
                                    ? $"{naviUnidadesRow.GetString(naviUnidadesRow.GetOrdinal("descricao"))} ({count})"
                                    : naviUnidadesRow.GetString(naviUnidadesRow.GetOrdinal("descricao"));
                // Deleted units kept because of sales are marked inactive.
                var inativo = !naviUnidadesRow.IsDBNull(naviUnidadesRow.GetOrdinal("data_hora_deletado"));
                var numero_casa_decimais = naviUnidadesRow.GetInt32(naviUnidadesRow.GetOrdinal("numero_casas_decimais"));

                insert.Add(
                    $@"(
                    @id_prod_unidade_navi_{count}, 
                    @descricao_{count}, 
                    @numero_casas_decimais_{count},
                    @inativo_{count}
                )");

                parametros.Add(new NpgsqlParameter("@id_prod_unidade_navi_" + count, id_prod_unidade_navi));
                parametros.Add(new NpgsqlParameter("@descricao_" + count, descricao));
                parametros.Add(new NpgsqlParameter("@numero_casas_decimais_" + count, numero_casa_decimais));
                parametros.Add(new NpgsqlParameter("@inativo_" + count, inativo));

                ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            }

            if (insert.Any())
            {
                notify?.Invoke("Importando unidades");

                // A row whose description already exists in prod_unidade is updated in place,
                // taking the source id, decimal places and inactive flag. For example, an existing
                // "UN" becomes linked to the source "UN" when that name is not repeated in the
                // source. PostgreSQL needs a unique constraint or index on descricao for this
                // clause. It also rejects a statement that updates the same row twice, which the
                // suffixes above avoid for repeated names.
                var pgCommand = new Npgsql.NpgsqlCommand($@"
                    INSERT INTO prod_unidade (
                        id_prod_unidade_navi, 
                        descricao, 
                        numero_casas_decimais,
                        inativo
                    ) VALUES
                        {string.Join(@", ", insert)}
                    ON CONFLICT (descricao) DO UPDATE SET 
                        id_prod_unidade_navi = EXCLUDED.id_prod_unidade_navi, 
                        descricao = EXCLUDED.descricao, 
                        numero_casas_decimais = EXCLUDED.numero_casas_decimais,
                        inativo = EXCLUDED.inativo;");
                // Copies of the parameters are attached, as in the other imports.
                pgCommand.Parameters.AddRange(parametros.Select(it => it.Clone()).ToArray());

                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(pgCommand);

                ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            }
        }
    }
}
