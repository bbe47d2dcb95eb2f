/*
 * Reads products, variation groups and photos from PostgreSQL to build Tray store payloads, and
 * writes the store's ids back. GetProductsToSync turns product rows into ClsProductRequestContract
 * objects. LoadProductsImagesToSync or LoadProductsImagesDefaultToSync then fills each contract's
 * fifteen image slots with a cloud redirect URL or an FTP-uploaded file name. The variation
 * queries group products under prod_descricao rows for variant payloads. The Update methods store
 * the ids the store assigns, and the delete queries read those same ids back to find rows still
 * linked but no longer shown. GetProductsToSync and GetProductsVariant share one config
 * checkpoint, id_produto_movimentacao_sincronizacao_tray, which limits them to recently moved
 * stock.
 */
using JalneRo.Administrativo.Licenca;
using JalneRo.Cloud.Config;
using JalneRo.Padroes.IntegracaoDelivery.Repositories;
using JalneRo.Padroes.IntegracaoDelivery.Tray.DataContracts;
using JalneRo.Padroes.IntegracaoDelivery.Tray.DataSimple;
using JalneRo.Padroes.IntegracaoDelivery.Tray.Utils;
using Npgsql;
using static FenvoVex.ClsStatica;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Security.Cryptography;
using System.Web;

namespace JalneRo.Padroes.IntegracaoDelivery.Tray.Repositories
{
    /// <summary>
    /// Every query runs through the inherited _banco helper. The delete-selection queries also bind
    /// their commands to the inherited _connection, while the other reads create commands without a
    /// connection.
    /// </summary>
    public class ClsProductRepository : ClsProdutoRepository
    {
		/// <summary>
		/// Builds the product payloads for the store. A given idTray takes priority over idProduto,
		/// and with neither, all products flagged exibir_no_tray are returned. buscarVariacoes has
		/// three states: true keeps only products that belong to a variation, false excludes them,
		/// and null applies no filter.
		/// </summary>
		public List<ClsProductRequestContract> GetProductsToSync(long? idTray = null, long? idProduto = null, bool? buscarVariacoes = null, bool formatarParaSincronizacao = true)
        {
			
			// The lateral join gives at most one barcode per product, and with no ORDER BY any
			// barcode may be the one chosen. The inner joins to prod_unidade and prod_subgrupo
			// drop products that lack a unit or subgroup. The brand join is a LEFT JOIN, so a
			// missing brand reads as null. The platform filter sits inside the price join's ON
			// clause rather than in a WHERE, so products without an override still return a row.
			using (var cmd = new NpgsqlCommand(@"
                    SELECT 
                        produto_link.id_produto, 
                        produto_link.descricao,
                        produto_link.descricao_resumida,
                        produto_link.descricao_detalhada,                      
                        produto_link.inativo, 
                        produto_link.cod_ncm, 
                        produto_link.qtd_estoque, 
                        COALESCE(produto_preco_por_plataforma.preco_venda_plataforma, produto_link.preco_venda) as preco_venda, 
                        produto_link.preco_custo, 
                        produto_link.produto_balanca,
                        produto_link.qtd_estoque_minimo, 
                        produto_link.id_produto_tray, 
                        produto_link.produto_fisico_virtual,
                        produto_link.altura_produto_fisico,
                        produto_link.largura_produto_fisico,
                        produto_link.comprimento_produto_fisico,
                        produto_link.peso_produto_fisico,
                        produto_link.id_variant_tray, 
                        prod_subgrupo.id_categoria_tray AS id_categoria_tray_subgrupo, 
                        --prod_grupo.id_categoria_tray AS id_categoria_tray_grupo, 
                        prod_unidade.numero_casas_decimais,
                        cod_barras_produto_link.codigo_barra,
                        marca.descricao AS descricao_marca
                        --produto_foto.id_produto_foto, 
                        --produto_foto.foto
                    FROM public.produto AS produto_link
                    LEFT JOIN LATERAL (
                        SELECT id_produto, codigo_barra
                        FROM prod_cod_barras AS cod_barras
                        WHERE cod_barras.id_produto = produto_link.id_produto
                        LIMIT 1
                    ) AS cod_barras_produto_link ON (produto_link.id_produto = cod_barras_produto_link.id_produto)
                    --LEFT JOIN produto_foto ON produto_link.id_produto = produto_foto.id_produto
                    INNER JOIN prod_unidade ON produto_link.id_prod_unidade = prod_unidade.id_prod_unidade
                    INNER JOIN prod_subgrupo ON produto_link.id_prod_subgrupo = prod_subgrupo.id_prod_subgrupo
                    LEFT JOIN marca ON produto_link.id_marca = marca.id_marca
                    --INNER JOIN prod_grupo ON prod_subgrupo.id_prod_grupo = prod_grupo.id_prod_grupo
                    LEFT JOIN produto_preco_por_plataforma 
                        on produto_link.id_produto = produto_preco_por_plataforma.id_produto AND produto_preco_por_plataforma.plataforma_vinculada = @codigo_plataforma_vinculada
                "))
            {
				// Platform code 1 picks this store's price override from
				// produto_preco_por_plataforma. When there is no override, the COALESCE falls back
				// to preco_venda.
				cmd.Parameters.AddWithValue("@codigo_plataforma_vinculada", 1);
                // The idTray and idProduto branches end the statement with a semicolon and skip
                // the exibir_no_tray, variation and checkpoint filters. A product looked up by id
                // therefore comes back even when it is hidden or inactive.
                if (idTray != null)
                {
                    // The WHERE clauses are appended after the last join, so the base query must
                    // not have a WHERE of its own.
                    cmd.CommandText += " WHERE id_produto_tray = @id_produto_tray;";
                    // id_produto_tray is left unqualified. Among the joined tables, only produto
                    // supplies it.
                    cmd.Parameters.AddWithValue("@id_produto_tray", idTray);
                }
                else if (idProduto != null)
                {
                    // Only this branch and the idTray branch can return a product whose
                    // exibir_no_tray flag is false.
                    cmd.CommandText += " WHERE produto_link.id_produto = @id_produto;";
                    cmd.Parameters.AddWithValue("@id_produto", idProduto);
                }
                else
                {
                    // No inativo filter applies here, so inactive flagged products are still
                    // returned, mapped to Available 0 with a null Availability.
                    cmd.CommandText += " WHERE produto_link.exibir_no_tray = TRUE ";

                    // The coalesce makes this test true only for an explicit true. Both null and
                    // false fall through to the next test.
                    if (buscarVariacoes ?? false)
                    {
                        // Membership in prod_descricao_variacao_item_produto is what marks a
                        // product as part of a variation, which is the same table the variant
                        // queries join through.
                        cmd.CommandText += @" AND produto_link.id_produto IN (
                                        SELECT id_produto
                                        FROM prod_descricao_variacao_item_produto) ";
                    }
                    else if (buscarVariacoes == false)
                    {
                        // This branch runs only for an explicit false. With null, neither
                        // membership filter is added, and variation and plain products come back
                        // together.
                        cmd.CommandText += @" AND produto_link.id_produto NOT IN (
                                        SELECT id_produto
                                        FROM prod_descricao_variacao_item_produto) ";
                    }

                    // When the checkpoint is set, only products with a stock movement id higher
                    // than it are synced. A null checkpoint means all flagged products are
                    // included.
                    var idProdutoMovimentacaoSincronizacaoTray = Administrativo.Parametrizacoes.ConfigKeyValue.ClsConfigKeyValue
                        .GetValue<long?>("id_produto_movimentacao_sincronizacao_tray");

                    // The checkpoint is read on every call that reaches this branch. This method
                    // does not advance it.
                    if (idProdutoMovimentacaoSincronizacaoTray != null)
                    {
                        // Each product moved after the checkpoint appears once in the subquery
                        // because of the GROUP BY. For example, with a checkpoint of 100 and
                        // movements 101 and 105 on product 7, product 7 is included once.
                        cmd.CommandText += @" AND produto_link.id_produto IN (
                                        SELECT id_produto
                                        FROM produto_movimentacao
                                        WHERE id_produto_movimentacao > @id_produto_movimentacao
                                        GROUP BY id_produto)";
                        cmd.Parameters.AddWithValue("@id_produto_movimentacao", idProdutoMovimentacaoSincronizacaoTray);
                    }
                }
                
                // The list stays empty when no row matches. The method never returns null.
                var products = new List<ClsProductRequestContract>();

                // The callback runs once per row, so the list holds the rows in the order the
                // database returns them, and the query sets no ORDER BY.
                _banco.ExecutaLeitura(cmd, dr =>
                {
                    // The raw detailed description is read first so the optional HTML conversion
                    // below can replace it before the contract is built.
                    var descricaoDetalhada = dr.Get<string>("descricao_detalhada");
                    if (formatarParaSincronizacao)
                    {
                        // When formatting is on, newlines in the description become <br> and
                        // carriage returns are removed, so "a\r\nb" becomes "a<br>b". A null
                        // description stays null.
                        descricaoDetalhada = descricaoDetalhada
                            ?.Replace("\n", "<br>")
                            ?.Replace("\r", "");
                    }

                    // inativo is read twice, once for Available and once for Availability, so the
                    // two fields stay consistent: an active product gets 1 and "Imediata", an
                    // inactive one gets 0 and null. VirtualProduct is inverted the same way: a
                    // true produto_fisico_virtual gives 0. The four dimensions are read as int?
                    // and widened to long?, so a null dimension stays null. Ean and Brand come
                    // from outer joins and can be null.
                    products.Add(new ClsProductRequestContract()
                    {
                        LinkId = dr.Get<long>("id_produto"),
                        TrayId = dr.Get<long?>("id_produto_tray"),
                        Ean = dr.Get<string>("codigo_barra"),
                        Name = dr.Get<string>("descricao"),
                        Description = descricaoDetalhada,
                        Brand = dr.Get<string>("descricao_marca"),
                        CategoryId = dr.Get<long?>("id_categoria_tray_subgrupo"),
                        Available = dr.Get<bool>("inativo") ? 0 : 1,
                        Availability = dr.Get<bool>("inativo") ? null : "Imediata",
                        DescriptionSmall = dr.Get<string>("descricao_resumida").ValueOrNull(),
                        Price = dr.Get<decimal>("preco_venda"),
                        CostPrice = dr.Get<decimal>("preco_custo"),
                        Stock = dr.Get<decimal>("qtd_estoque"),
                        Ncm = dr.Get<string>("cod_ncm"),
                        VirtualProduct = dr.Get<bool>("produto_fisico_virtual") ? 0 : 1,
                        Height = (long?)dr.Get<int?>("altura_produto_fisico"),
                        Width = (long?)dr.Get<int?>("largura_produto_fisico"),
                        Length = (long?)dr.Get<int?>("comprimento_produto_fisico"),
                        Weight = (long?)dr.Get<int?>("peso_produto_fisico"),
                        VariantTrayId = dr.Get<long?>("id_variant_tray"),
                    });
                }, false);

                // Image slots are not loaded here. The contracts hold only the product columns
                // until one of the photo loaders runs on them.
                return products;
            }
        }

        /// <summary>
        /// Returns one row per product and variation description, where qtd_variacoes counts the
        /// joined variation items. Only active products flagged for the store are included.
        /// filtrarMovimentacao applies the movement checkpoint only when that checkpoint is set.
        /// </summary>
        public List<ClsProdutoVariacaoSimple> GetProductsVariant(long? idProdDescricao = null, bool filtrarMovimentacao = false)
        {
            // The four inner joins keep only products linked to a variation item under some
            // description. COUNT(*) counts the item links of one product within one description.
            // For example, a product tied to two items of the same description gets qtd_variacoes
            // 2.
            using (var cmd = new NpgsqlCommand(@"
                    SELECT p.id_produto, d.id_produto_tray, v.id_prod_descricao, COUNT(*) qtd_variacoes FROM prod_descricao d
                    INNER JOIN prod_descricao_variacao v ON v.id_prod_descricao = d.id_prod_descricao
                    INNER JOIN prod_descricao_variacao_item i ON i.id_prod_descricao_variacao = v.id_prod_descricao_variacao
                    INNER JOIN prod_descricao_variacao_item_produto p ON p.id_prod_descricao_variacao_item = i.id_prod_descricao_variacao_item
                    INNER JOIN produto t ON t.id_produto = p.id_produto
                    WHERE t.exibir_no_tray IS true AND NOT t.inativo 
                "))
            {
                // Without an id, every description with active displayed products is returned.
                if(idProdDescricao != null)
                {
                    // The filter is appended before GROUP BY, which the later append depends on.
                    cmd.CommandText += " AND v.id_prod_descricao = @id_prod_descricao";
                    cmd.Parameters.AddWithValue("@id_prod_descricao", idProdDescricao);
                }

                var idProdutoMovimentacaoSincronizacaoTray = Administrativo.Parametrizacoes.ConfigKeyValue.ClsConfigKeyValue
                        .GetValue<long?>("id_produto_movimentacao_sincronizacao_tray");
                // The checkpoint is fetched even when filtrarMovimentacao is false, but it is
                // applied only when both conditions hold. The default of false therefore returns
                // every qualifying product.
                if(idProdutoMovimentacaoSincronizacaoTray != null && filtrarMovimentacao)
                {
                    // This is the same movement subquery GetProductsToSync uses, keyed here on the
                    // variation link's product id.
                    cmd.CommandText += @" AND p.id_produto IN (
                                        SELECT id_produto
                                        FROM produto_movimentacao
                                        WHERE id_produto_movimentacao > @id_produto_movimentacao
                                        GROUP BY id_produto)";
                    cmd.Parameters.AddWithValue("@id_produto_movimentacao", idProdutoMovimentacaoSincronizacaoTray);
                }

                // GROUP BY and ORDER BY must come after every optional AND filter, so this text is
                // appended last.
                cmd.CommandText += @" 
                    GROUP BY 
                        p.id_produto, 
                        d.id_produto_tray, 
                        v.id_prod_descricao,
                        t.descricao
                    ORDER BY 
                        t.descricao;";

                // The rows arrive sorted by product name because of the ORDER BY appended above.
                var variants = new List<ClsProdutoVariacaoSimple>();

                // The callback maps each grouped row to one ClsProdutoVariacaoSimple.
                _banco.ExecutaLeitura(cmd, dr =>
                {
                    // IdProdutoTray here is the description's store id from prod_descricao, not
                    // the product's own id_produto_tray.
                    variants.Add(new ClsProdutoVariacaoSimple()
                    {
                        IdProduto = dr.Get<long>("id_produto"),
                        IdProdutoTray = dr.Get<long?>("id_produto_tray"),
                        IdProdDescricao = dr.Get<long>("id_prod_descricao"),
                        QtdVariacoes = dr.Get<long>("qtd_variacoes")
                    });
                }, false);

                return variants;
            }
        }

        /// <summary>
        /// Returns variation descriptions that have active, displayed products, keeping only those
        /// where the join to prod_descricao_variacao gives fewer than 3 rows.
        /// </summary>
        public List<ClsProdutoVariacaoSimple> GetVariants()
        {
            // The outer join repeats each description once per prod_descricao_variacao row, and
            // the GROUP BY collapses them, so COUNT(*) is the number of variation rows per
            // description. A description with 2 variation rows passes the HAVING, and one with 3
            // is dropped. The IN subquery only checks that at least one active displayed product
            // is linked.
            using (var cmd = new NpgsqlCommand(@"
                    SELECT e.id_prod_descricao, e.descricao, e.id_produto_tray FROM prod_descricao e
                    INNER JOIN prod_descricao_variacao v ON v.id_prod_descricao = e.id_prod_descricao
                    WHERE e.id_prod_descricao IN
                    (SELECT DISTINCT d.id_prod_descricao FROM prod_descricao d
                    INNER JOIN prod_descricao_variacao v ON v.id_prod_descricao = d.id_prod_descricao
                    INNER JOIN prod_descricao_variacao_item i ON i.id_prod_descricao_variacao = v.id_prod_descricao_variacao
                    INNER JOIN prod_descricao_variacao_item_produto p ON p.id_prod_descricao_variacao_item = i.id_prod_descricao_variacao_item
                    INNER JOIN produto t ON t.id_produto = p.id_produto
                    WHERE t.exibir_no_tray IS true AND NOT t.inativo)
                    GROUP BY e.id_prod_descricao, e.descricao, e.id_produto_tray
                    HAVING COUNT(*) < 3;
                "))
            {
                // An empty list means no description passes both the product check and the count
                // limit.
                var variants = new List<ClsProdutoVariacaoSimple>();

                // The callback runs once per description that passes the count limit.
                _banco.ExecutaLeitura(cmd, dr =>
                {
                    // IdProduto is left unset because the query groups by description and selects
                    // no product.
                    variants.Add(new ClsProdutoVariacaoSimple()
                    {
                        IdProdutoTray = dr.Get<long?>("id_produto_tray"),
                        IdProdDescricao = dr.Get<long>("id_prod_descricao"),
                        Descricao = dr.Get<string>("descricao")
                    });
                }, false);

                return variants;
            }
        }

        /// <summary>
        /// Maps each variation type to its value for the product. Dictionary.Add throws if the
        /// product has two values under the same type name.
        /// </summary>
        public Dictionary<string, string> GetVariantTypeValue(long idProduto)
        {
            // Each row pairs the variation name from prod_descricao_variacao with the item name
            // chosen for this product. The ORDER BY inserts the keys in type-name order.
            using (var cmd = new NpgsqlCommand(@"
                    SELECT d.descricao tipo, i.descricao valor FROM public.prod_descricao_variacao_item_produto p
                    INNER JOIN prod_descricao_variacao_item i ON i.id_prod_descricao_variacao_item = p.id_prod_descricao_variacao_item
                    INNER JOIN prod_descricao_variacao d ON d.id_prod_descricao_variacao = i.id_prod_descricao_variacao
                    WHERE p.id_produto = @id_produto
                    ORDER BY tipo;
                "))
            {
                // A product with no variation links yields no rows and an empty dictionary.
                cmd.Parameters.AddWithValue("@id_produto", idProduto);

                // The dictionary is created empty, and each row adds one key.
                var values = new Dictionary<string, string>();

                _banco.ExecutaLeitura(cmd, dr =>
                {
                    // Keys are the type names. Two types sharing a description under different
                    // groups would collide on this Add.
                    values.Add(dr.Get<string>("tipo"), dr.Get<string>("valor"));
                }, false);

                return values;
            }
        }

        /// <summary>
        /// Finds descriptions still linked to a store id that no longer have any active displayed
        /// product. Its command runs on the shared _connection, unlike the reads above.
        /// </summary>
        public List<ClsProdutoVariacaoSimple> GetVariantsToDelete()
        {
            var variants = new List<ClsProdutoVariacaoSimple>();

            // IS DISTINCT FROM null is true for every non-null value, so only descriptions holding
            // a store id are considered. The NOT IN list uses the same active-and-displayed
            // product chain as GetVariants. A description whose products are all hidden or
            // inactive, or one with no products, is therefore selected.
            var cmd = new NpgsqlCommand(@"
                SELECT
                    id_prod_descricao,
                    id_produto_tray
                FROM 
                    prod_descricao
                WHERE 
                    id_produto_tray IS DISTINCT FROM null AND 
                    id_prod_descricao NOT IN
                    (SELECT DISTINCT d.id_prod_descricao FROM prod_descricao d
                    INNER JOIN prod_descricao_variacao v ON v.id_prod_descricao = d.id_prod_descricao
                    INNER JOIN prod_descricao_variacao_item i ON i.id_prod_descricao_variacao = v.id_prod_descricao_variacao
                    INNER JOIN prod_descricao_variacao_item_produto p ON p.id_prod_descricao_variacao_item = i.id_prod_descricao_variacao_item
                    INNER JOIN produto t ON t.id_produto = p.id_produto
                    WHERE t.exibir_no_tray IS true AND NOT t.inativo);"
            , _connection);

            // The trailing true differs from the reads above that pass false, and it goes with the
            // command bound to _connection.
            _banco.ExecutaLeitura(cmd, dr =>
            {
                // id_produto_tray is read as a plain long. The WHERE clause excludes nulls, so
                // every row has a value.
                variants.Add(new ClsProdutoVariacaoSimple()
                {
                    IdProdDescricao = dr.Get<long>("id_prod_descricao"),
                    IdProdutoTray = dr.Get<long>("id_produto_tray"),
                });
            }, true);

            return variants;
        }

        /// <summary>
        /// Selects products that still hold a store id but are now hidden from the store. Inactive
        /// products that are still displayed are not selected. Each contract carries only LinkId
        /// and TrayId.
        /// </summary>
        public List<ClsProductRequestContract> GetProductsToDelete()
        {
            var produtos = new List<ClsProductRequestContract>();

            // The condition on id_produto_tray leaves out products that were never sent.
            var cmd = new NpgsqlCommand(@"
                SELECT
                    produto.id_produto,
                    produto.id_produto_tray
                FROM 
                    produto
                WHERE 
                    produto.id_produto_tray is distinct from null and 
                    produto.exibir_no_tray = false", _connection);

            // TrayId is read as a non-nullable long, which is consistent because null ids are
            // filtered out in the SQL.
            _banco.ExecutaLeitura(cmd, dr =>
            {
                // The contract is built with only the two ids, so every other field keeps its
                // default value.
                produtos.Add(new ClsProductRequestContract()
                {
                    LinkId = dr.Get<long>("id_produto"),
                    TrayId = dr.Get<long>("id_produto_tray")
                });
            }, true);

            return produtos;
        }

        /// <summary>
        /// A variant is selected for removal when its product is hidden from the store or inactive,
        /// whereas GetProductsToDelete uses the hidden flag alone.
        /// </summary>
        public List<ClsProductRequestContract> GetProductsVariantsToDelete()
        {
            // The result list is empty when no variant link points at a hidden or inactive
            // product.
            var productsVariants = new List<ClsProductRequestContract>();

            // The parentheses group the two status tests so the not-null check on id_variant_tray
            // applies to both. Without them, a hidden product with no variant id would match.
            var cmd = new NpgsqlCommand(@"
                SELECT
                    produto.id_produto,
                    produto.id_variant_tray
                FROM 
                    produto
                WHERE 
                    produto.id_variant_tray is distinct from null and 
                    (produto.exibir_no_tray = false or produto.inativo = true)", _connection);

            // Rows are mapped in the same way as GetProductsToDelete, but here the store id comes
            // from id_variant_tray.
            _banco.ExecutaLeitura(cmd, dr =>
            {
                // Only LinkId and VariantTrayId are set. TrayId stays unset because the variant
                // id, not the product id, identifies what to remove.
                productsVariants.Add(new ClsProductRequestContract()
                {
                    LinkId = dr.Get<long>("id_produto"),
                    VariantTrayId = dr.Get<long>("id_variant_tray")
                });
            }, true);

            return productsVariants;
        }

        /// <summary>
        /// If several products carry the same variant id, LIMIT 1 with no ORDER BY returns any one
        /// of them. No match gives null.
        /// </summary>
        public long? GetIdProdutoVinculadoVariantTray(long variantId)
        {
            // This is the reverse lookup of UpdateProdutoVariantTrayId: it finds the local product
            // that holds a given store variant id.
            using (var cmd = new NpgsqlCommand(@"
                    SELECT 
                        id_produto 
                    FROM produto
                    WHERE id_variant_tray = @id_variant_tray
                    LIMIT 1;
                "))
            {
                // The id is non-nullable here, so the query always compares against a real value.
                cmd.Parameters.AddWithValue("@id_variant_tray", variantId);

                // id stays null when the reader produces no row.
                long? id = null;

                // LIMIT 1 means the callback runs at most once, so the last assignment is also the
                // only one.
                _banco.ExecutaLeitura(cmd, dr =>
                {
                    id = dr.Get<long?>("id_produto");
                }, false);

                // The caller gets either the matched id_produto or null.
                return id;
            }
        }

        /// <summary>
        /// Same lookup as GetIdProdutoVinculadoVariantTray, but it takes a nullable id. A null id
        /// matches no row, because "= NULL" is never true, so the result is null.
        /// </summary>
        public long? GetIdProdutoByIdVariantTray(long? idVariant)
        {
            using (var cmd = new NpgsqlCommand(@"
                    SELECT 
                        id_produto 
                    FROM produto
                    WHERE id_variant_tray = @id_variant_tray
                    LIMIT 1;
                "))
            {
                // This is the only difference from GetIdProdutoVinculadoVariantTray: the value may
                // be a null long?.
                cmd.Parameters.AddWithValue("@id_variant_tray", idVariant);

                long? id = null;

                _banco.ExecutaLeitura(cmd, dr =>
                {
                    id = dr.Get<long?>("id_produto");
                }, false);

                return id;
            }
        }

        /// <summary>
        /// Fills the contract's Images slots in place for one product and marks each photo it sent
        /// as synced. The slot values are either cloud redirect URLs or names returned by the FTP
        /// upload. Calls that find every photo already synced change no photo slots and run no
        /// UPDATE.
        /// </summary>
        public void LoadProductsImagesToSync(ClsProductRequestContract productContract)
        {
            // The account upload check and the cloud flag are both read once per call, before any
            // query runs.
            bool uploadImagensContaTrayIsValid = ClsDados.GetInstancia().TrayConfig.UploadImagensIsValid();
            ICloudConfig sincConfig = JalneRo.Cloud.Config.ClsCloudConfig.GetInstancia();
            // The cloud flag is read on the shared ClsBDPostgreSQL connection, not through _banco.
            bool cloudHabilitado = sincConfig.GetAtivarLinkCloud(ClsBDPostgreSQL.GetInstancia().Conexao);
            // Returns with the image slots unchanged when the account has no valid image upload
            // and the cloud is off.
            if (!uploadImagensContaTrayIsValid && !cloudHabilitado)
            {
                return;
            }

            // Only photos with non-null bytes are read, in id order, at most 15, one per
            // PictureSource slot. A 16th photo is never sent.
            using (var cmd = new NpgsqlCommand(@"
                    SELECT 
                        id_produto_foto, 
                        foto,
                        formato,
                        sinc_tray
                    FROM 
                        produto_foto
                    WHERE 
                        id_produto = @id_produto
                        AND foto IS DISTINCT FROM NULL
                    ORDER BY
                        id_produto, id_produto_foto
                    LIMIT 15;
                "))
            {
                // The contract's LinkId selects the photos, so GetProductsToSync or another source
                // must fill it before this call.
                cmd.Parameters.AddWithValue("@id_produto", productContract.LinkId);
                // counter ends equal to the number of rows read, at most 15, and sets where the
                // blank-filling loop starts.
                int counter = 0;
                // The list collects only photos actually sent in this call, and it feeds the
                // UPDATE after the read.
                List<long> idsProdutoFotoAtualizados = new List<long>();
                long licencaGestao = ClsLicenca.GetIdCliente();

                // The FTP client is created even when the cloud is on and no upload will happen,
                // and it is disposed once the read loop ends.
                using (ClsTrayFtpImageClient client = new ClsTrayFtpImageClient())
                {
                    _banco.ExecutaLeitura(cmd, dr =>
                    {
                        // The counter moves forward for every row, synced or not, so a photo's
                        // slot always matches its place in the id order. Already-synced rows leave
                        // their slot as it was, and the gap-filling loop below starts only after
                        // the last row.
                        counter++;
                        // Photos marked sinc_tray are skipped, so each photo is uploaded or linked
                        // once. A null or missing sinc_tray reads as false and is sent.
                        if (!dr.Get("sinc_tray", false))
                        {
                            // The photo id is used both for the cloud URL and for the later
                            // sinc_tray update.
                            long idProdutoFoto = dr.Get<long>("id_produto_foto");
                            var fotoFormat = dr.Get<string>("formato");
                            string fotoNome = "";
                            // With the cloud on, the image becomes a redirect URL built from the
                            // photo id and format, and no bytes are read or uploaded. Otherwise
                            // the bytes go over FTP under the name the client returns.
                            if (cloudHabilitado)
                            {
                                // In cloud mode the foto column is never read, so the bytes the
                                // query fetched are not used.
                                fotoNome = sincConfig.GetUrlImagemProdutoRedirect(idProdutoFoto, fotoFormat);
                            }
                            else
                            {
                                // The query excludes null foto values, so the cast to byte[]
                                // always gets bytes.
                                var fotoBytea = (byte[])dr.GetValue(dr.GetOrdinal("foto"));
                                Image fotoImage = ClsStatica.Converter.ByteToImage(fotoBytea);
                                // The MD5 of the photo bytes, written as uppercase hex without
                                // dashes, goes into the file name, so identical bytes for a
                                // product always give the same name. A sample name is
                                // image_product_42_<32 hex chars>.jpg.
                                string sourceHash = BitConverter.ToString(
                            new MD5CryptoServiceProvider().ComputeHash(fotoBytea)).Replace("-", "");
                                fotoNome = $"image_product_{productContract.LinkId}_{sourceHash}.{fotoFormat}";
                                // Whatever name the client returns overwrites the one computed
                                // above, and that returned name is what goes into the slot.
                                fotoNome = client.UploadImageFtp(fotoImage, fotoNome);
                            }

                            // counter never exceeds 15 because of LIMIT 15, so every value
                            // reaching this switch has a matching case.
                            switch (counter)
                            {
                                case 1:
                                    productContract.Images.PictureSource1 = fotoNome; break;
                                case 2:
                                    productContract.Images.PictureSource2 = fotoNome; break;
                                case 3:
                                    productContract.Images.PictureSource3 = fotoNome; break;
                                case 4:
                                    productContract.Images.PictureSource4 = fotoNome; break;
                                case 5:
                                    productContract.Images.PictureSource5 = fotoNome; break;
                                case 6:
                                    productContract.Images.PictureSource6 = fotoNome; break;
                                case 7:
                                    productContract.Images.PictureSource7 = fotoNome; break;
                                case 8:
                                    productContract.Images.PictureSource8 = fotoNome; break;
                                case 9:
                                    productContract.Images.PictureSource9 = fotoNome; break;
                                case 10:
                                    productContract.Images.PictureSource10 = fotoNome; break;
                                case 11:
                                    productContract.Images.PictureSource11 = fotoNome; break;
                                case 12:
                                    productContract.Images.PictureSource12 = fotoNome; break;
                                case 13:
                                    productContract.Images.PictureSource13 = fotoNome; break;
                                case 14:
                                    productContract.Images.PictureSource14 = fotoNome; break;
                                case 15:
                                    productContract.Images.PictureSource15 = fotoNome; break;
                            }

                            // The id is recorded only after the slot is set, so a photo whose
                            // upload throws is not added.
                            idsProdutoFotoAtualizados.Add(idProdutoFoto);
                        }
                    }, false);
                }

                // Once the photo query ends, fills every slot after the last row read with a
                // single space, up to slot 15. With 3 photos, slots 4 to 15 each get " ". Slots
                // for photos skipped as already synced keep whatever value they had before.
                for (int imgNumber = counter + 1; imgNumber <= 15; imgNumber++)
                {
                    switch (imgNumber)
                    {
                        case 1:
                            productContract.Images.PictureSource1 = " "; break;
                        case 2:
                            productContract.Images.PictureSource2 = " "; break;
                        case 3:
                            productContract.Images.PictureSource3 = " "; break;
                        case 4:
                            productContract.Images.PictureSource4 = " "; break;
                        case 5:
                            productContract.Images.PictureSource5 = " "; break;
                        case 6:
                            productContract.Images.PictureSource6 = " "; break;
                        case 7:
                            productContract.Images.PictureSource7 = " "; break;
                        case 8:
                            productContract.Images.PictureSource8 = " "; break;
                        case 9:
                            productContract.Images.PictureSource9 = " "; break;
                        case 10:
                            productContract.Images.PictureSource10 = " "; break;
                        case 11:
                            productContract.Images.PictureSource11 = " "; break;
                        case 12:
                            productContract.Images.PictureSource12 = " "; break;
                        case 13:
                            productContract.Images.PictureSource13 = " "; break;
                        case 14:
                            productContract.Images.PictureSource14 = " "; break;
                        case 15:
                            productContract.Images.PictureSource15 = " "; break;
                    }
                }

                // With no photos sent in this call, no UPDATE runs.
                if (idsProdutoFotoAtualizados.Any())
                {
                    // The ids are longs taken from the database and joined into the IN list, for
                    // example "IN (5, 9, 12)". This runs only after all rows are read and the FTP
                    // client is disposed, so an exception during upload leaves every photo in this
                    // batch unmarked.
                    _banco.ExecutaQuery(new NpgsqlCommand($"UPDATE produto_foto SET sinc_tray = true WHERE id_produto_foto in ({string.Join(", ", idsProdutoFotoAtualizados)})"));
                }
            }
        }

        /// <summary>
        /// Fills the image slots like LoadProductsImagesToSync, with the same account and cloud
        /// checks and the same query. It differs in the existing inner comments and in not tracking
        /// updated ids.
        /// </summary>
        public void LoadProductsImagesDefaultToSync(ClsProductRequestContract productContract)
        {
            // When neither the upload account nor the cloud is available, the method returns
            // before any slot is touched.
            bool uploadImagensContaTrayIsValid = ClsDados.GetInstancia().TrayConfig.UploadImagensIsValid();
            ICloudConfig sincConfig = JalneRo.Cloud.Config.ClsCloudConfig.GetInstancia();
            bool cloudHabilitado = sincConfig.GetAtivarLinkCloud(ClsBDPostgreSQL.GetInstancia().Conexao);
            if (!uploadImagensContaTrayIsValid && !cloudHabilitado)
            {
                return;
            }

            // The query text matches LoadProductsImagesToSync, including the null-bytes filter and
            // the limit of 15.
            using (var cmd = new NpgsqlCommand(@"
                    SELECT 
                        id_produto_foto, 
                        foto,
                        formato,
                        sinc_tray
                    FROM 
                        produto_foto
                    WHERE 
                        id_produto = @id_produto
                        AND foto IS DISTINCT FROM NULL
                    ORDER BY
                        id_produto, id_produto_foto
                    LIMIT 15;
                "))
            {
                // LinkId must already be set on the contract, as with the other loader.
                cmd.Parameters.AddWithValue("@id_produto", productContract.LinkId);
                long licencaGestao = ClsLicenca.GetIdCliente();

                // Every row read advances this counter, because no sinc_tray check skips any.
                int counter = 0;
                // The FTP client is disposed before the blank-filling loop runs.
                using (ClsTrayFtpImageClient client = new ClsTrayFtpImageClient())
                {
                    // Unlike LoadProductsImagesToSync, this ignores sinc_tray: every photo up to
                    // 15 is resent, and no row is marked as synced afterwards.
                    _banco.ExecutaLeitura(cmd, dr =>
                    {
                        // The id and format are read before the counter moves, but the counter
                        // still advances once per row, so slot n holds the nth photo in id order.
                        long idProdutoFoto = dr.Get<long>("id_produto_foto");
                        var fotoFormat = dr.Get<string>("formato");
                        string fotoNome = "";
                        counter++;
                        if (cloudHabilitado)
                        {
                            fotoNome = sincConfig.GetUrlImagemProdutoRedirect(idProdutoFoto, fotoFormat);
                        }
                        else
                        {
                            // As in the other loader, the bytes are read only when the cloud is
                            // off.
                            var fotoBytea = (byte[])dr.GetValue(dr.GetOrdinal("foto"));
                            Image fotoImage = ClsStatica.Converter.ByteToImage(fotoBytea);
                            string sourceHash = BitConverter.ToString(
                        new MD5CryptoServiceProvider().ComputeHash(fotoBytea)).Replace("-", "");
                            fotoNome = $"image_product_{productContract.LinkId}_{sourceHash}.{fotoFormat}";
                            // The name returned by the upload replaces the hashed name in the
                            // slot.
                            fotoNome = client.UploadImageFtp(fotoImage, fotoNome);
                        }

                        // Each row overwrites its slot whether or not that photo was sent before.
                        switch (counter)
                        {
                            case 1:
                                productContract.Images.PictureSource1 = fotoNome; break;
                            case 2:
                                productContract.Images.PictureSource2 = fotoNome; break;
                            case 3:
                                productContract.Images.PictureSource3 = fotoNome; break;
                            case 4:
                                productContract.Images.PictureSource4 = fotoNome; break;
                            case 5:
                                productContract.Images.PictureSource5 = fotoNome; break;
                            case 6:
                                productContract.Images.PictureSource6 = fotoNome; break;
                            case 7:
                                productContract.Images.PictureSource7 = fotoNome; break;
                            case 8:
                                productContract.Images.PictureSource8 = fotoNome; break;
                            case 9:
                                productContract.Images.PictureSource9 = fotoNome; break;
                            case 10:
                                productContract.Images.PictureSource10 = fotoNome; break;
                            case 11:
                                productContract.Images.PictureSource11 = fotoNome; break;
                            case 12:
                                productContract.Images.PictureSource12 = fotoNome; break;
                            case 13:
                                productContract.Images.PictureSource13 = fotoNome; break;
                            case 14:
                                productContract.Images.PictureSource14 = fotoNome; break;
                            case 15:
                                productContract.Images.PictureSource15 = fotoNome; break;
                        }
                    }, false);
                }

                // Here the blank-filling stops at slot 6, while the photo loop above fills up to
                // slot 15. With 2 photos, slots 3 to 6 get " " and slots 7 to 15 keep their
                // previous values.
                for (int imgNumber = counter + 1; imgNumber <= 6; imgNumber++)
                {
                    // The cases from 7 to 15 can never run, because imgNumber stops at 6.
                    switch (imgNumber)
                    {
                        case 1:
                            productContract.Images.PictureSource1 = " "; break;
                        case 2:
                            productContract.Images.PictureSource2 = " "; break;
                        case 3:
                            productContract.Images.PictureSource3 = " "; break;
                        case 4:
                            productContract.Images.PictureSource4 = " "; break;
                        case 5:
                            productContract.Images.PictureSource5 = " "; break;
                        case 6:
                            productContract.Images.PictureSource6 = " "; break;
                        case 7:
                            productContract.Images.PictureSource7 = " "; break;
                        case 8:
                            productContract.Images.PictureSource8 = " "; break;
                        case 9:
                            productContract.Images.PictureSource9 = " "; break;
                        case 10:
                            productContract.Images.PictureSource10 = " "; break;
                        case 11:
                            productContract.Images.PictureSource11 = " "; break;
                        case 12:
                            productContract.Images.PictureSource12 = " "; break;
                        case 13:
                            productContract.Images.PictureSource13 = " "; break;
                        case 14:
                            productContract.Images.PictureSource14 = " "; break;
                        case 15:
                            productContract.Images.PictureSource15 = " "; break;
                    }
                }
            }
        }

        /// <summary>
        /// Stores the product id the store assigned. This is the value GetProductsToSync filters on
        /// with idTray and GetProductsToDelete reads back.
        /// </summary>
        public void UpdateTrayId(ClsProductRequestContract product)
        {
            using (var cmd = new NpgsqlCommand(@"UPDATE produto SET id_produto_tray = @id_produto_tray WHERE id_produto = @id_produto;"))
            {
                // A null TrayId writes NULL, which unlinks the product from the store.
                cmd.Parameters.Add("@id_produto_tray", NpgsqlTypes.NpgsqlDbType.Bigint).Value = product.TrayId;
                // Both parameters are typed as Bigint, so a null TrayId still binds with a known
                // type.
                cmd.Parameters.Add("@id_produto", NpgsqlTypes.NpgsqlDbType.Bigint).Value = product.LinkId;
                // The update runs through _banco, without the shared _connection.
                _banco.ExecutaQuery(cmd);
            }
        }

        /// <summary>
        /// Stores the description's store id. GetProductsVariant and GetVariants return this value
        /// as IdProdutoTray, and GetVariantsToDelete looks for it.
        /// </summary>
        public void UpdateProdDescricaoTrayId(ClsProdutoVariacaoSimple variacao)
        {
            using (var cmd = new NpgsqlCommand(@"UPDATE prod_descricao SET id_produto_tray = @id_produto_tray WHERE id_prod_descricao = @id_prod_descricao;"))
            {
				// A null IdProdutoTray writes NULL, which removes the description from
				// GetVariantsToDelete.
				cmd.Parameters.Add("@id_produto_tray", NpgsqlTypes.NpgsqlDbType.Bigint).Value = variacao.IdProdutoTray;
				cmd.Parameters.Add("@id_prod_descricao", NpgsqlTypes.NpgsqlDbType.Bigint).Value = variacao.IdProdDescricao;
				_banco.ExecutaQuery(cmd);
            }
        }

        /// <summary>
        /// Stores or clears a product's store variant id. This is the value read by the two
        /// variant-id lookups and by GetProductsVariantsToDelete.
        /// </summary>
        public void UpdateProdutoVariantTrayId(long? idVariantTray, long idProduto)
        {
            using (var cmd = new NpgsqlCommand(@"UPDATE produto SET id_variant_tray = @id_variant_tray WHERE id_produto = @id_produto;"))
            {
                // Passing null for idVariantTray clears the link, so the product no longer matches
                // GetProductsVariantsToDelete.
                cmd.Parameters.Add("@id_variant_tray", NpgsqlTypes.NpgsqlDbType.Bigint).Value = idVariantTray;
                cmd.Parameters.Add("@id_produto", NpgsqlTypes.NpgsqlDbType.Bigint).Value = idProduto;
                _banco.ExecutaQuery(cmd);
            }
        }

        /// <summary>
        /// Both statements run in one command and clear every variant and description link to the
        /// store, across all products at once.
        /// </summary>
        public void DesvincularVariacoes()
        {
            // Once both updates run, GetVariantsToDelete and GetProductsVariantsToDelete return
            // empty lists, and the variant lookups return null, until new ids are written.
            using (var cmd = new NpgsqlCommand(@"
                    UPDATE produto SET id_variant_tray = null WHERE id_variant_tray is distinct from null;
                    UPDATE prod_descricao SET id_produto_tray = null WHERE id_produto_tray is distinct from null;
                "))
            {
                _banco.ExecutaQuery(cmd);
            }
        }

        /// <summary>
        /// Counts only photos with non-null bytes, the same rule the photo loaders use.
        /// </summary>
        public bool ExistsFotoProduto(long idProduto)
        {
            // EXISTS always yields true or false, so the scalar can be cast straight to bool.
            using (var cmd = new NpgsqlCommand(@"SELECT EXISTS(
                        SELECT * FROM produto_foto
                        WHERE id_produto = @id_produto AND foto IS DISTINCT FROM null
                    );"))
            {
                cmd.Parameters.Add("@id_produto", NpgsqlTypes.NpgsqlDbType.Bigint).Value = idProduto;
                // This goes through the ClsBDPostgreSQL singleton directly rather than the _banco
                // helper the other methods use.
                return (bool)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd);
            }
        }
    }
}
