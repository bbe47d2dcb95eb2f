/*
 * Copies product photos, barcodes, per-platform prices and fees from a SQLite source into
 * PostgreSQL, and seeds the internal-use records and stock-sector rows that depend on them. Each
 * import runs one SELECT on the SQLite connection and turns each row into a numbered VALUES tuple
 * with matching NpgsqlParameters. It then sends multi-row INSERTs through the ClsBDPostgreSQL
 * singleton. Product ids are mapped by subselects on produto.id_produto_navi, so those products
 * must already exist in PostgreSQL. Fee products look up the 'USO INTERNO' subgroup and supplier
 * that CriarCadastrosDeUsoInterno creates.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using Npgsql;
using JalneRo.Padroes;
using JalneRo.Padroes.Extensions;
using FenvoVex.ThreadManagement.AndamentoThread;

namespace JalneRo.Administrativo.NaviVenda {
    public partial class ClsImportacaoNaviVendas {

        /// <summary>
        /// Reads non-deleted photos of non-deleted products and inserts them 200 rows per
        /// statement, storing both the original bytes and the result of GerarFoto48. The whole
        /// method is skipped when VersaoSqliteNaviVendas is below 42.
        /// </summary>
        private void ImportarFotosProduto(SQLiteConnection naviConnection, Action<string> notify = null) {
            if (VersaoSqliteNaviVendas < 42)
                return;
            
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            notify?.Invoke("Carregando fotos de produtos");
            var naviProduto = new SQLiteCommand(
                @"
                    SELECT 
                        prod_foto.* 
                    FROM 
                        prod_foto 
                        INNER JOIN produto using (id_produto)
                    WHERE
                        produto.data_hora_deletado IS NULL AND prod_foto.data_hora_deletado IS NULL;",
                naviConnection
            );
            
            var naviProdutoReader = naviProduto.ExecuteReader();
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            
            // next carries the last Read result out of the inner loop. A break at the batch limit
            // leaves it true, so another batch is read; exhausting the reader sets it false and
            // ends the outer loop after the final flush. With 450 rows the batches are 200, 200
            // and 50; with exactly 400 the third pass reads nothing and sends no statement.
            var next = true;
            var nRowsInserted = 0;
            // j is never reset, so parameter suffixes keep growing across batches, and names
            // within one statement stay unique; for example, the second batch uses @foto_201 to
            // @foto_400.
            var j = 0;
            while (next) {
                var insertString = new List<string>();
                var parameters = new List<NpgsqlParameter>();

                while ((next = naviProdutoReader.Read())) {
                    ++j;
                    ++nRowsInserted;

                    // A NULL foto becomes null rather than a byte array before it reaches
                    // GerarFoto48 and the @foto parameter.
                    var naviFoto = naviProdutoReader.IsDBNull(naviProdutoReader.GetOrdinal("foto"))
                        ? default
                        : naviProdutoReader.GetValue(naviProdutoReader.GetOrdinal("foto"));
                    
                    var naviIdProduto = naviProdutoReader.Get<string>("id_produto");
                    var naviFoto48 = GerarFoto48((byte[]) naviFoto, naviIdProduto);

                    // The PostgreSQL product id comes from a scalar subselect on id_produto_navi;
                    // if no product matches, the subselect yields NULL for id_produto.
                    insertString.Add($@"
                            (
                                (SELECT id_produto FROM produto WHERE id_produto_navi = @id_produto_navi_{j}),
                                @foto_{j},
                                @foto_48_{j}
                            )
                        ");
                    parameters.Add(new NpgsqlParameter($"@id_produto_navi_{j}", naviIdProduto));
                    parameters.Add(new NpgsqlParameter($"@foto_{j}", naviFoto));
                    parameters.Add(new NpgsqlParameter($"@foto_48_{j}", naviFoto48));
                    
                    ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                    // The batch size here is a literal 200, independent of the maxInserts used by
                    // the other imports; the counter is reset before the break so the next batch
                    // counts from zero.
                    if (nRowsInserted == 200) {
                        nRowsInserted = 0;
                        break;
                    }
                }

                if (insertString.Any()) {
                    notify?.Invoke("Importando fotos de produtos");
                    var command = new NpgsqlCommand($@"
                            INSERT INTO produto_foto(
                                id_produto, 
                                foto,
                                foto_48
                            ) VALUES
                                { string.Join(", ", insertString) };
                        "
                    );
                    // Each parameter is cloned, so the command gets its own parameter objects
                    // instead of the ones held in the list.
                    command.Parameters.AddRange(parameters.Select(it => it.Clone()).ToArray());
                    ClsBDPostgreSQL.GetInstancia().ExecutaQuery(command);
                    ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();    
                }
            }
        }
        
        /// <summary>
        /// Uses the same batching as the photo import, but with maxInserts rows per statement and
        /// no version check. It keeps the source barcode id in id_prod_cod_barras_navi alongside
        /// the code and the mapped product.
        /// </summary>
        private void ImportarCodigosBarrasProdutos(SQLiteConnection naviConnection, Action<string> notify = null) {
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            notify?.Invoke("Carregando códigos de barras");
            var naviCodBarras = new SQLiteCommand(
                @"
                SELECT 
                    prod_cod_barras.* 
                FROM 
                    prod_cod_barras 
                    INNER JOIN produto using (id_produto)
                WHERE
                    produto.data_hora_deletado is null
                    AND prod_cod_barras.data_hora_deletado is null;",
                naviConnection
            );
            
            var naviCodBarrasReader = naviCodBarras.ExecuteReader();
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            
            var next = true;
            var nRowsInserted = 0;
            var j = 0;
            while (next) {
                var insertString = new List<string>();
                var parameters = new List<NpgsqlParameter>();

                while ((next = naviCodBarrasReader.Read())) {
                    ++j;
                    ++nRowsInserted;

                    var naviIdProdCodBarras = naviCodBarrasReader.Get<string>("id_prod_cod_barras");
                    var naviCodigoBarra = naviCodBarrasReader.Get<string>("codigo_barra");
                    var naviIdProduto = naviCodBarrasReader.Get<string>("id_produto");

                    insertString.Add(
                        $@"(
                        @id_prod_cod_barras_navi_{j},
                        @codigo_barra_{j},
                        (SELECT id_produto FROM produto WHERE id_produto_navi = @id_produto_{j})
                    )"
                    );
                    
                    parameters.Add(new NpgsqlParameter($"@id_prod_cod_barras_navi_{j}", naviIdProdCodBarras));
                    parameters.Add(new NpgsqlParameter($"@codigo_barra_{j}", naviCodigoBarra));
                    parameters.Add(new NpgsqlParameter($"@id_produto_{j}", naviIdProduto));
                    
                    ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                    // The counter is compared for equality after incrementing, so each batch holds
                    // exactly maxInserts rows until the reader runs out.
                    if (nRowsInserted == maxInserts) {
                        nRowsInserted = 0;
                        break;
                    }
                }
                
                
                if (insertString.Any()) {
                    notify?.Invoke("Importando códigos de barras");
                    var command = new NpgsqlCommand($@"
                    INSERT INTO prod_cod_barras(
                        id_prod_cod_barras_navi,
                        codigo_barra,
                        id_produto
                    ) VALUES
                        { string.Join(", ", insertString) };
                    ");
                    command.Parameters.AddRange(parameters.Select(it => it.Clone()).ToArray());
                    ClsBDPostgreSQL.GetInstancia().ExecutaQuery(command);
                    ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                }
            }
        }

        /// <summary>
        /// Imports the non-deleted per-platform sale prices of non-deleted products in batches of
        /// maxInserts rows. The cancellation check runs before the version test, so it fires even
        /// when a database below version 42 makes the method return early.
        /// </summary>
        private void ImportarPrecosPorPlataformaProduto(SQLiteConnection naviConnection, Action<string> notify = null) {
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();

            if (VersaoSqliteNaviVendas < 42)
                return;
            
            notify?.Invoke("Carregando preços por plataforma");
            var naviProdPreco = new SQLiteCommand(
                @"
                SELECT
                    prod_preco_plataforma.*
                FROM
                    prod_preco_plataforma
                    INNER JOIN produto using (id_produto)
                WHERE
                    produto.data_hora_deletado is null AND
                    prod_preco_plataforma.data_hora_deletado is null;",
                naviConnection
            );
            
            var naviProdPrecoReader = naviProdPreco.ExecuteReader();
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            
            var next = true;
            var nRowsInserted = 0;
            var j = 0;
            while (next) {
                var insertString = new List<string>();
                var parameters = new List<NpgsqlParameter>();

                // This is reported once per outer pass, before reading, so a final pass that finds
                // no rows still announces the step.
                notify?.Invoke("Importando preços por plataforma");
                while ((next = naviProdPrecoReader.Read())) {
                    ++j;
                    ++nRowsInserted;

                    var idProdutoPrecoPorPlataformaNavi = naviProdPrecoReader.GetString(
                        naviProdPrecoReader.GetOrdinal("id_prod_preco_plataforma")
                    );
                    var plataforma = naviProdPrecoReader.GetInt32(
                        naviProdPrecoReader.GetOrdinal("plataforma_venda")
                    );
                    var idProduto = naviProdPrecoReader.GetString(
                        naviProdPrecoReader.GetOrdinal("id_produto")
                    );
                    var precoDeVenda = naviProdPrecoReader.GetDecimal(
                        naviProdPrecoReader.GetOrdinal("preco_venda")
                    );

                    insertString.Add($@"
                        (
                            @id_produto_preco_por_plataforma_navi_{j},
                            (SELECT id_produto FROM produto WHERE id_produto_navi = @id_produto_{j}),
                            @preco_venda_plataforma_{j},
                            @plataforma_vinculada_{j}
                        )
                    ");

                    parameters.Add(new NpgsqlParameter($"@id_produto_preco_por_plataforma_navi_{j}", idProdutoPrecoPorPlataformaNavi));
                    parameters.Add(new NpgsqlParameter($"@id_produto_{j}", idProduto));
                    parameters.Add(new NpgsqlParameter($"@preco_venda_plataforma_{j}", precoDeVenda));
                    
                    // Codes 0, 1 and 2 pass through unchanged as plataforma_vinculada. Any other
                    // code throws, which stops the import after the statements for earlier batches
                    // have already been sent.
                    switch (plataforma) {
                        case 0:
                            parameters.Add(new NpgsqlParameter($"@plataforma_vinculada_{j}", plataforma)); // Navi's lanchonete, kept as the same code
                            break;
                        case 1:
                            parameters.Add(new NpgsqlParameter($"@plataforma_vinculada_{j}", plataforma)); // Navi's restaurante, kept as the same code
                            break;
                        case 2:
                            parameters.Add(new NpgsqlParameter($"@plataforma_vinculada_{j}", plataforma)); // Navi's delivery, kept as the same code
                            break;
                        default:
                            throw new Exception("Plataforma não encontrada.");
                    }
                    
                    ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                    if (nRowsInserted == maxInserts) {
                        nRowsInserted = 0;
                        break;
                    }
                }
                
                if (insertString.Any()) {
                    var command = new NpgsqlCommand(
                        @"
                    INSERT INTO produto_preco_por_plataforma (
                        id_produto_preco_por_plataforma_navi,
                        id_produto,
                        preco_venda_plataforma,
                        plataforma_vinculada
                    ) VALUES " + string.Join(", ", insertString) + ";"
                    );
                    // Unlike the other imports, parameters are added straight from the list
                    // without cloning; the list is rebuilt on every outer pass.
                    command.Parameters.AddRange(parameters.ToArray());
                    ClsBDPostgreSQL.GetInstancia().ExecutaQuery(command);
                    ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                }
            }
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
        }
        
        /// <summary>
        /// Gives every row present in produto at call time a stock entry in sector 1 carrying its
        /// qtd_estoque, in a single INSERT … SELECT. Products inserted after this call get no entry
        /// from it.
        /// </summary>
        private void AtualizaSetorEstoqueProdutos(Action<string> notify = null) {
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            notify?.Invoke("Atualizando setor de estoque");
            var command = new NpgsqlCommand(
                @"
                    INSERT INTO produto_setor_estoque (
                        id_setor_estoque,
                        id_produto,
                        qtd_estoque
                    ) 
                    SELECT 
                        1::bigint, 
                        id_produto, 
                        qtd_estoque 
                    FROM 
                        produto;"
            );
            
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(command);
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
        }
        
        /// <summary>
        /// Turns each source delivery fee, one default delivery fee and, when the taxa_servico
        /// table exists, each service fee into two PostgreSQL rows: an internal product and a
        /// config_taxa_servico entry that points to it. All rows go in one INSERT per table, with
        /// no batching.
        /// </summary>
        private void ImportarTaxas(SQLiteConnection naviConnection, Action<string> notify = null) {
            
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            notify?.Invoke("Carregando taxas");

            var fromTaxaServico = "";
            // When taxa_servico is absent, fromTaxaServico stays empty, so the UNION covers only
            // delivery fees and the default row.
            if (TableExists(naviConnection, "taxa_servico")) {
                // Service fees take their mandatory flag from obrigatoria, are marked as
                // percentage when tipo = 1, and are flagged delivery 0.
                fromTaxaServico = @"
                    UNION ALL
                    SELECT
                       id_taxa_servico AS id_config_taxa_servico_navi,
                       nome,
                       valor,
                       NOT data_hora_deletado IS NULL inativo,
                       obrigatoria AS obrigatorio_ou_opcional,
                       tipo = 1 AS percentual_ou_valor,
                       0 AS delivery
                    FROM taxa_servico";
            }

             // repetido is true when more than one row shares a name after CR and LF are removed
             // and the name is upper-cased. The window count spans every source in the UNION, so a
             // service fee and a delivery fee with the same name are both flagged. The cleaned
             // nome is selected ahead of the raw columns from *.
             var mainQuery = $@"
                SELECT 
                    Count() OVER(PARTITION BY UPPER(REPLACE(REPLACE(nome, char(13), ''), char(10),''))) > 1 AS repetido,
                    REPLACE(REPLACE(nome, char(13),''), char(10),'') as nome,
                    *
                FROM (
                    SELECT
                       id_taxa_delivery AS id_config_taxa_servico_navi,
                       nome,
                       valor,
                       NOT data_hora_deletado IS NULL inativo,
                       1 AS obrigatorio_ou_opcional,
                       0 AS percentual_ou_valor,
                       1 AS delivery
                    FROM taxa_delivery
                    UNION ALL
                     SELECT 
                     @cod_taxa_default AS id_config_taxa_servico_navi,
                      'Taxa de Entrega' as nome,
                      0 as valor,
                      1 as inativo,
                      1 AS obrigatorio_ou_opcional,
                      0 AS percentual_ou_valor,
                      1 AS delivery
                    {fromTaxaServico}
                ) AS taxas";
            
            var sqliteComanTaxas = new SQLiteCommand(mainQuery, naviConnection);
            // The synthetic 'Taxa de Entrega' row is always part of the result, inactive and with
            // value 0, and its id is bound from codTaxaDefault; a null field is bound as an empty
            // string.
            sqliteComanTaxas.Parameters.AddWithValue("@cod_taxa_default", codTaxaDefault ?? string.Empty);

            var naviTaxaReader = sqliteComanTaxas.ExecuteReader();
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();

            var parametersProduto = new List<NpgsqlParameter>();
            var insertStringProduto = new List<string>();
            
            var insertStringTaxa = new List<string>();
            var i = 0;
            // i numbers both the parameters and the duplicate-name suffix; it starts at 1 and
            // counts every row.
            while (naviTaxaReader.Read()) {
                i++;
                var naviIdTaxaServico = naviTaxaReader.GetString(
                    naviTaxaReader.GetOrdinal("id_config_taxa_servico_navi")
                );
                
                // A duplicated name gets the row counter appended. Two rows both named Entrega,
                // read third and fifth, become 'Entrega (3)' and 'Entrega (5)', which keeps the
                // names distinct.
                var naviNomeTaxaServico = naviTaxaReader.GetInt32(
                    naviTaxaReader.GetOrdinal("repetido")
                ) == 1 ? $"{naviTaxaReader.GetString(naviTaxaReader.GetOrdinal("nome"))} ({i})" : naviTaxaReader.GetString(naviTaxaReader.GetOrdinal("nome"));

                var naviValorTaxaServico = naviTaxaReader.GetDecimal(
                    naviTaxaReader.GetOrdinal("valor")
                );
                var naviInativoTaxaServico = naviTaxaReader.GetBoolean(
                    naviTaxaReader.GetOrdinal("inativo")
                );
                var naviTaxaServicoObrigatoriaOuOpcional = naviTaxaReader.GetBoolean(
                    naviTaxaReader.GetOrdinal("obrigatorio_ou_opcional")
                );
                var naviTaxaServicoPercentualOuValor = naviTaxaReader.GetBoolean(
                    naviTaxaReader.GetOrdinal("percentual_ou_valor")
                );
                var naviTaxaServicoDeliveryOuOpcional = naviTaxaReader.GetBoolean(
                    naviTaxaReader.GetOrdinal("delivery")
                );
                
                var naviDescricao = "Taxa de serviço - " + naviNomeTaxaServico;
                // Each fee draws its own value from codigo_taxa_seq with a separate scalar query,
                // giving a code of "taxa_" followed by that number. The same code is bound to both
                // produto_codigo and codigo_sinc.
                var naviCodigoSinc = $"taxa_{ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(new NpgsqlCommand("select nextval ('public.codigo_taxa_seq')"))}";
                // Fees flagged percentual_ou_valor get a product price of 0, while the others copy
                // valor. For example, a percentage fee with valor 10 yields preco_venda 0, while
                // config_taxa_servico.valor still receives 10.
                var naviValor = naviTaxaServicoPercentualOuValor ? 0 : naviValorTaxaServico;
                
                // The product is created inactive and exempt from service fee, with unit 'UN' and
                // the 'USO INTERNO' subgroup and supplier found by description; a failed lookup
                // leaves that column NULL.
                insertStringProduto.Add($@"(
                    @id_config_taxa_servico_navi_{i}, 
                    @codigo_sinc_{i}, --produto_codigo
                    @codigo_sinc_{i}, --codigo_sinc
                    @descricao_{i}, 
                    @preco_venda_{i},
                    TRUE, --inativo
                    TRUE, --isento_taxa_servico
                    '00000000', --cod_ncm 
                    0, --perc_desconto
                    0, --preco_custo
                    0, --outros_custos
                    (SELECT id_prod_unidade FROM prod_unidade WHERE descricao = 'UN' LIMIT 1),
                    (SELECT id_prod_subgrupo FROM prod_subgrupo WHERE descricao = 'USO INTERNO' LIMIT 1),
                    (SELECT id_fornecedor FROM fornecedor WHERE nome_fantasia = 'USO INTERNO' LIMIT 1)
                )");
                
                // The config row finds its product through id_config_taxa_servico_navi, so it
                // links only if the product INSERT below has already run; the two statements must
                // keep that order.
                insertStringTaxa.Add($@"(
                    @id_config_taxa_servico_navi_{i}, 
                    @nome_{i},
                    @valor_{i},
                    @inativo_{i},
                    @obrigatorio_ou_opcional_{i},
                    @percentual_ou_valor_{i},
                    @delivery_{i},
                    (SELECT id_produto FROM produto WHERE id_config_taxa_servico_navi = @id_config_taxa_servico_navi_{i})
                )");
                
                // One parameter list feeds both statements, and each INSERT references only its
                // own subset of the names.
                parametersProduto.Add(new NpgsqlParameter($"@id_config_taxa_servico_navi_{i}", naviIdTaxaServico));
                parametersProduto.Add(new NpgsqlParameter($"@descricao_{i}", naviDescricao));
                parametersProduto.Add(new NpgsqlParameter($"@nome_{i}", naviNomeTaxaServico));
                parametersProduto.Add(new NpgsqlParameter($"@valor_{i}", naviValorTaxaServico));
                parametersProduto.Add(new NpgsqlParameter($"@inativo_{i}", naviInativoTaxaServico));
                parametersProduto.Add(new NpgsqlParameter($"@obrigatorio_ou_opcional_{i}", naviTaxaServicoObrigatoriaOuOpcional));
                parametersProduto.Add(new NpgsqlParameter($"@percentual_ou_valor_{i}", naviTaxaServicoPercentualOuValor));
                parametersProduto.Add(new NpgsqlParameter($"@delivery_{i}", naviTaxaServicoDeliveryOuOpcional));
                parametersProduto.Add(new NpgsqlParameter($"@preco_venda_{i}", naviValor));
                parametersProduto.Add(new NpgsqlParameter($"@codigo_sinc_{i}", naviCodigoSinc));
                
                ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            }
            
            if (insertStringProduto.Any()) {
                notify?.Invoke("Importando taxas");
                var command = new NpgsqlCommand($@"
                    INSERT INTO produto (
                        id_config_taxa_servico_navi, 
                        produto_codigo,
                        codigo_sinc,
                        descricao, 
                        preco_venda,
                        inativo,
                        isento_taxa_servico,
                        cod_ncm, 
                        perc_desconto,
                        preco_custo,
                        outros_custos,
                        id_prod_unidade,
                        id_prod_subgrupo,
                        id_fornecedor
                    ) VALUES
                        { string.Join(", ", insertStringProduto) };");
                // Cloning gives this command its own copies, leaving the list's objects free to be
                // cloned again for the config_taxa_servico command.
                command.Parameters.AddRange(parametersProduto.Select(it => it.Clone()).ToArray());
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(command);
                ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            }
            
            if (insertStringTaxa.Any()) {
                notify?.Invoke("Importando taxas");
                var command = new NpgsqlCommand($@"
                    INSERT INTO config_taxa_servico (
                        id_config_taxa_servico_navi, 
                        nome,
                        valor,
                        inativo,
                        obrigatorio_ou_opcional,
                        percentual_ou_valor,
                        delivery,
                        id_produto
                    ) VALUES
                        { string.Join(", ", insertStringTaxa) };");
                // This command gets fresh clones of the full list, including the names that only
                // the product statement uses.
                command.Parameters.AddRange(parametersProduto.Select(it => it.Clone()).ToArray());
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(command);
                ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            }
        }

        /// <summary>
        /// Creates an inactive 'USO INTERNO' product group, a subgroup with code 0 under it, and a
        /// supplier with that name; ImportarTaxas needs these for its fee products. With ON
        /// CONFLICT DO NOTHING, a row that clashes with a unique constraint is skipped instead of
        /// failing the command.
        /// </summary>
        private void CriarCadastrosDeUsoInterno(Action<string> notify = null) {
            notify?.Invoke("Criando cadastros de uso interno");
            // The statements run in sequence, so the subgroup's subselect sees the group inserted,
            // or already present, just before it.
            var command = new NpgsqlCommand(@"
                INSERT INTO prod_grupo(descricao, inativo) VALUES('USO INTERNO', true) ON CONFLICT DO NOTHING;
                INSERT INTO prod_subgrupo(prod_subgrupo_codigo, descricao, inativo, id_prod_grupo) VALUES(0, 'USO INTERNO', true, (SELECT id_prod_grupo FROM prod_grupo WHERE descricao = 'USO INTERNO')) ON CONFLICT DO NOTHING;
                INSERT INTO fornecedor(razao_social, nome_fantasia, tipo_contribuinte) VALUES('USO INTERNO', 'USO INTERNO', 2) ON CONFLICT DO NOTHING;
            ");
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(command);
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
        }
    }
}
