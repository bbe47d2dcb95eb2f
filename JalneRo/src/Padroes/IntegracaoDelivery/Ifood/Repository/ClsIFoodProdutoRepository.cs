/*
 * Reads products, multi-flavour products, compositions, option groups and option items from
 * PostgreSQL, turns them into the simple objects used to sync with iFood, and writes back the
 * identifiers iFood returns. Each read builds an NpgsqlCommand, sometimes appends WHERE clauses at
 * run time, binds it to the inherited _connection and passes a row callback to
 * _banco.ExecutaLeitura, which fills a local list that the method returns. Each write goes through
 * _banco.ExecutaQuery. Product ids are prefixed with 'P' and option item ids with 'C', and
 * GetOptionWithinOptionGroup builds externalCode in the same 'C' form. Deletion rows that
 * GetSimpleOptionItemToDelete reads stay pending until UpdateProductDeleted marks them synced.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigKeyValue;
using JalneRo.Padroes.IntegracaoDelivery.DataLink;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.DataSimples;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.LinkData;
using JalneRo.Padroes.IntegracaoDelivery.Repositories;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using static FenvoVex.ClsStatica;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.Repository
{
    /// <summary>
    /// Every method here relies on the _connection and _banco members inherited from
    /// ClsProdutoRepository.
    /// </summary>
    public class ClsIFoodProdutoRepository : ClsProdutoRepository
    {
        /// <summary>
        /// With an Id, returns only that product. It skips the visibility and active filters and
        /// the complement rows, so a hidden or inactive product can still be fetched this way.
        /// Without an Id, it returns the visible, active products that are not
        /// tipo_produto_composicao 4, then the option items as extra rows, all sorted by descricao.
        /// </summary>
        public List<ClsIFoodProdutoSimple> GetSimpleToSync(long? Id = null)
        {
            using NpgsqlCommand oCommand = new NpgsqlCommand(@"
                    SELECT 
                        CONCAT('P', produto_link.id_produto) id_produto, 
                        id_produto_ifood as idIfood, 
                        produto_link.descricao,
                        produto_link.id_item_ifood, 
                        prod_unidade.numero_casas_decimais,
                        produto_link.inativo, 
                        qtd_estoque, 
                        COALESCE(produto_preco_por_plataforma.preco_venda_plataforma, produto_link.preco_venda) as preco_venda, 
                        produto_balanca,
                        qtd_estoque_minimo,  
                        '' as codigo_barra,
                        produto_foto.id_produto_foto, 
                        produto_foto.foto, 
                        produto_link.descricao_detalhada, 
                        produto_link.id_prod_subgrupo,
                        produto_link.limite_produtos_multisabores,
                        ROW_NUMBER () OVER (ORDER BY id_prod_grupo) as ordem
                    FROM public.produto as produto_link                   
                        LEFT JOIN LATERAL (
                            SELECT id_produto, id_produto_foto, foto
		                    FROM produto_foto
		                    WHERE produto_foto.id_produto = produto_link.id_produto AND foto is distinct from null
		                    ORDER BY id_produto, id_produto_foto
		                    LIMIT 1
                        ) as produto_foto on produto_link.id_produto = produto_foto.id_produto
                        INNER JOIN prod_unidade on produto_link.id_prod_unidade = prod_unidade.id_prod_unidade
                        INNER JOIN prod_subgrupo on produto_link.id_prod_subgrupo = prod_subgrupo.id_prod_subgrupo
                        LEFT JOIN produto_preco_por_plataforma on produto_link.id_produto = produto_preco_por_plataforma.id_produto AND produto_preco_por_plataforma.plataforma_vinculada = @codigo_plataforma_vinculada
                ");
            // The price LEFT JOIN matches only platform rows with plataforma_vinculada 0. When no
            // such row exists, COALESCE falls back to produto.preco_venda. For example, no
            // platform row and preco_venda 12.50 gives 12.50.
            oCommand.Parameters.AddWithValue("@codigo_plataforma_vinculada", 0);

            if (Id != null)
            {
                // This path adds no ORDER BY and no union, so it returns at most the matching
                // product rows.
                oCommand.CommandText += " WHERE produto_link.id_produto = @id_produto ";

                oCommand.Parameters.AddWithValue("@id_produto", Id);
            }
            else
            {
                // Rows with tipo_produto_composicao 4 are left out here because
                // GetMultissaboresToSync reads them separately.
                oCommand.CommandText += " WHERE  produto_link.exibir_no_ifood and produto_link.inativo = false and produto_link.tipo_produto_composicao != 4";

                // The value read from this key acts as a watermark. When it is null, no movement
                // filter is added and every visible product is returned.
                var id_produto_movimentacao = ClsConfigKeyValue.GetValue<long?>("id_produto_movimentacao_sincronizacao_ifood", ClsConfig.Usuario, null, _connection);
                if (id_produto_movimentacao != null)
                {
                    // Keeps only products that have a movement row with an id above the watermark.
                    // For example, with a watermark of 1500, a product whose newest movement has
                    // id 1498 is dropped. GROUP BY returns each id_produto once, however many
                    // movements it has.
                    oCommand.CommandText += @" AND produto_link.id_produto IN (
                                            SELECT id_produto
                                            FROM produto_movimentacao
                                            WHERE id_produto_movimentacao > @id_produto_movimentacao                                                
                                            GROUP BY id_produto)";
                    oCommand.Parameters.AddWithValue("@id_produto_movimentacao", id_produto_movimentacao);
                }
                // Appends option items so they can be registered as items too. The column list
                // must match the product SELECT in count and order for UNION ALL to work, so
                // constants and nulls fill the missing columns. The 'C' prefix keeps an option
                // item with id 7 ("C7") distinct from product 7 ("P7"). ROW_NUMBER is computed
                // separately in each branch, so ordem values repeat between products and option
                // items.
                oCommand.CommandText += " \r\n                    union all --para cadastrar item de complemento\r\n                    select concat('C', id_opcao_produto_item) as id_produto,id_opcao_produto_item_ifood as idIfood, descricao, null as id_item_ifood,\r\n                    0 as numero_casas_decimais, false as inativo,null as qtd_estoque, preco as preco_venda, false as produto_balanca,\r\n                    0 as qtd_estoque_minimo, null as codigo_barra,null as id_produto_foto,\r\n                    null as foto, null as descricao_detalhada, null as id_prod_subgrupo, null as limite_produtos_multisabores, \r\n                    ROW_NUMBER() OVER(ORDER BY id_opcao_produto_item) as ordem\r\n                    from opcao_produto_item";
                    // This ORDER BY follows the union, so it sorts products and option items
                    // together by descricao.
                    oCommand.CommandText += " ORDER BY descricao;";
            }

            List<ClsIFoodProdutoSimple> produtos = new();

            oCommand.Connection = _connection;
            _banco.ExecutaLeitura(oCommand,
                (dr) =>
                {
                    // The photo column is read twice: once as raw bytes for the data URI argument,
                    // and once below through IsDBNull so ClsImagemSimple gets an empty array
                    // instead of null.
                    byte[] foto = dr.Get<byte[]>("foto");
                    // A product with no photo gets an empty ClsImagemSimple with id 0 and an empty
                    // image string. The LATERAL subquery keeps at most one photo per product, the
                    // one with the lowest id_produto_foto among non-null photos, so a product with
                    // several photos still produces one row.
                    produtos.Add(new ClsIFoodProdutoSimple(
                        dr.Get<string>("id_produto"),
                        dr.Get<string>("idIfood"),
                        dr.Get<string>("descricao"),
                        dr.Get<string>("descricao_detalhada"),
                        dr.Get("inativo", false),
                        dr.Get<string>("codigo_barra"),
                        dr.Get("preco_venda", 0M),
                        new ClsImagemSimple(dr.IsDBNull(dr.GetOrdinal("foto")) ? new byte[0] : (byte[])dr.GetValue(dr.GetOrdinal("foto")), dr.IsDBNull(dr.GetOrdinal("id_produto_foto")) ? 0 : dr.Get<long>("id_produto_foto")),
                        dr.Get("qtd_estoque", 0.0M),
                        dr.Get("qtd_estoque_minimo", 0.0M),
                        dr.Get("ordem", 0L),
                        dr.Get("id_prod_subgrupo", 0L),
                        "NOT_APPLICABLE",
                        new List<string>(),
                        foto == null ? "" : "data:image/jpeg;base64,/" + Convert.ToBase64String(foto),
                        dr.Get<int?>("limite_produtos_multisabores"),
                        null,
                        dr.Get<string>("id_item_ifood")
                    ));
                },
                true
            );

            return produtos;
        }

        public ClsIFoodProdutoSimple GetSimpleByIdToSync(long Id)
        {
            // Returns null when the id matches no product, because FirstOrDefault is applied to
            // the list.
            return GetSimpleToSync(Id).FirstOrDefault();
        }

        /// <summary>
        /// Reads the visible, active products with tipo_produto_composicao 4 in one subgroup,
        /// ordered by descricao. Unlike GetSimpleToSync, it keeps the raw id without a prefix,
        /// applies no platform price, and also reads id_size_pizza_ifood, which is passed as the
        /// second-to-last constructor argument.
        /// </summary>
        public List<ClsIFoodProdutoSimple> GetMultissaboresToSync(string id)
        {
            using NpgsqlCommand oCommand = new NpgsqlCommand(@"
                    SELECT 
                        produto_link.id_produto::TEXT, 
                        produto_link.id_produto_ifood, 
                        produto_link.id_item_ifood,
                        produto_link.descricao,
                        produto_link.inativo, 
                        produto_link.qtd_estoque, 
                        produto_link.preco_venda, 
                        produto_link.produto_balanca,
                        produto_link.qtd_estoque_minimo, 
                        '' as codigo_barra,
                        produto_foto.id_produto_foto, 
                        produto_foto.foto, 
                        produto_link.descricao_detalhada, 
                        produto_link.id_prod_subgrupo,
                        produto_link.limite_produtos_multisabores,
                        produto_link.id_size_pizza_ifood,
                        ROW_NUMBER () OVER (ORDER BY id_prod_grupo) as ordem
                    FROM public.produto as produto_link                   
                    LEFT JOIN LATERAL (
			            SELECT id_produto, id_produto_foto, foto
			            FROM produto_foto
			            WHERE produto_foto.id_produto = produto_link.id_produto AND foto is distinct from null
			            ORDER BY id_produto, id_produto_foto
			            LIMIT 1
                    ) as produto_foto on produto_link.id_produto = produto_foto.id_produto
                    INNER JOIN prod_subgrupo on produto_link.id_prod_subgrupo = prod_subgrupo.id_prod_subgrupo
                ");

            oCommand.CommandText += @" WHERE produto_link.id_prod_subgrupo = @id_prod_subgrupo 
                                       AND produto_link.exibir_no_ifood 
                                       AND produto_link.inativo = false                                        
                                       AND produto_link.tipo_produto_composicao = 4 ";

            // The subgroup id arrives as a string and is bound as a text parameter, so the
            // comparison depends on how PostgreSQL resolves text against the id_prod_subgrupo
            // column type.
            oCommand.Parameters.AddWithValue("@id_prod_subgrupo", id);

            oCommand.CommandText += " ORDER BY descricao;";

            oCommand.Connection = _connection;

            List<ClsIFoodProdutoSimple> produtos = new();

            _banco.ExecutaLeitura(oCommand,
                (dr) =>
                {
                    byte[] foto = dr.Get<byte[]>("foto");
                    produtos.Add(new ClsIFoodProdutoSimple(
                        dr.Get<string>("id_produto"),
                        dr.Get<string>("id_produto_ifood"),
                        dr.Get<string>("descricao"),
                        dr.Get<string>("descricao_detalhada"),
                        dr.Get("inativo", false),
                        dr.Get<string>("codigo_barra"),
                        dr.Get("preco_venda", 0M),
                        new ClsImagemSimple(dr.IsDBNull(dr.GetOrdinal("foto")) ? new byte[0] : (byte[])dr.GetValue(dr.GetOrdinal("foto")), dr.IsDBNull(dr.GetOrdinal("id_produto_foto")) ? 0 : dr.Get<long>("id_produto_foto")),
                        dr.Get("qtd_estoque", 0.0M),
                        dr.Get("qtd_estoque_minimo", 0.0M),
                        dr.Get("ordem", 0L),
                        dr.Get("id_prod_subgrupo", 0L),
                        "NOT_APPLICABLE",
                        new List<string>(),
                        foto == null ? "" : "data:image/jpeg;base64,/" + Convert.ToBase64String(foto),
                        dr.Get<int?>("limite_produtos_multisabores"),
                        dr.Get<string>("id_size_pizza_ifood"),
                        dr.Get<string>("id_item_ifood")
                    ));
                },
                true
            );

            return produtos;
        }

        /// <summary>
        /// Lists the tipo_produto_composicao 4 products of a subgroup that already have an iFood
        /// product id, whatever their visibility or active state. Only the four ids are loaded,
        /// enough to identify each item on iFood.
        /// </summary>
        public List<ClsIFoodProdutoSimple> GetMultissaboresToDelete(string idSubgrupo)
        {
            using NpgsqlCommand oCommand = new NpgsqlCommand(@"
                    SELECT 
                        id_produto::TEXT, 
                        id_produto_ifood, 
                        id_item_ifood,
                        id_size_pizza_ifood
                    FROM produto
                    WHERE id_prod_subgrupo = @id_prod_subgrupo 
                        AND tipo_produto_composicao = 4
                        AND id_produto_ifood IS DISTINCT FROM NULL;
                ");

            oCommand.Parameters.AddWithValue("@id_prod_subgrupo", idSubgrupo);

            oCommand.Connection = _connection;

            List<ClsIFoodProdutoSimple> produtos = new();

            _banco.ExecutaLeitura(oCommand,
                (dr) =>
                {
                    produtos.Add(new ClsIFoodProdutoSimple(
                        dr.Get<string>("id_produto"),
                        dr.Get<string>("id_produto_ifood"),
                        dr.Get<string>("id_item_ifood"),
                        dr.Get<string>("id_size_pizza_ifood")
                    ));
                },
                true
            );

            return produtos;
        }


        /// <summary>
        /// Loads the composition rows of one composite product, ordered for numbering by
        /// id_prod_composicao, together with each row's topping id on iFood.
        /// </summary>
        public List<ClsProdutoComposicaoSimple> GetComposicoesToSync(ClsIFoodProdutoSimple multissabor)
        {
            using NpgsqlCommand oCommand = new NpgsqlCommand(@"
                    SELECT 
                        id_prod_composicao::TEXT,
                        id_produto_composto,
                        id_produto_item,
                        qtd,
                        ROW_NUMBER () OVER (ORDER BY id_prod_composicao) as ordem,
                        id_topping_pizza_ifood
                    FROM public.prod_composicao
                ");

            oCommand.CommandText += " WHERE id_produto_composto = @id_produto_composto ";

            // The null-conditional means a null multissabor does not throw on this line; its
            // IdLink becomes the bound value.
            oCommand.Parameters.AddWithValue("@id_produto_composto", multissabor?.IdLink);

            oCommand.Connection = _connection;

            List<ClsProdutoComposicaoSimple> composicoes = new();

            _banco.ExecutaLeitura(oCommand,
                (dr) =>
                {
                    composicoes.Add(new ClsProdutoComposicaoSimple(
                        dr.Get<string>("id_prod_composicao"),
                        dr.Get("id_produto_composto", 0L),
                        dr.Get("id_produto_item", 0L),
                        dr.Get("qtd", 0.0M),
                        dr.Get("ordem", 0L),
                        dr.Get<string>("id_topping_pizza_ifood")
                    ));
                },
                true
            );


            return composicoes;
        }

        /// <summary>
        /// Reads pending deletions of option items from log_delete_ifood, meaning rows not yet
        /// flagged sinc_ifood. The numeric id_registro is turned into a string for the first
        /// constructor argument.
        /// </summary>
        public List<ClsIFoodProdutoSimple> GetSimpleOptionItemToDelete()
        {
            using NpgsqlCommand oCommand = new NpgsqlCommand(@"
                SELECT 
	                * 
                FROM 
	                log_delete_ifood
                WHERE 
	                tabela = 'opcao_produto_item' AND 
	                NOT sinc_ifood;");

            List<ClsIFoodProdutoSimple> produto = new();

            oCommand.Connection = _connection;

            _banco.ExecutaLeitura(oCommand,
                (dr) =>
                {
                    produto.Add(new ClsIFoodProdutoSimple(
                        dr.Get<long>("id_registro").ToString(),
                        dr.Get<string>("id_registro_ifood"),
                        null,
                        null
                    ));
                },
                true
            );

            return produto;
        }

        /// <summary>
        /// Finds products that already have a non-empty iFood id but are now inactive or hidden
        /// from iFood, so they can be cleared there. The ids use the same 'P' prefix as
        /// GetSimpleToSync. Rows with tipo_produto_composicao 4 are excluded.
        /// </summary>
        public List<ClsIFoodProdutoSimple> GetProdutosParaLimparIfood()
        {
            using NpgsqlCommand oCommand = new NpgsqlCommand(@"select 
                                                        concat('P',produto.id_produto) as id_produto,
                                                        produto.id_produto_ifood
                                                        from produto
                                                        where produto.id_produto_ifood is not null and produto.id_produto_ifood <> ''
                                                        and produto.tipo_produto_composicao != 4
                                                        and (produto.inativo = true or produto.exibir_no_ifood = false)");

            List<ClsIFoodProdutoSimple> produto = new();

            oCommand.Connection = _connection;

            _banco.ExecutaLeitura(oCommand,
                (dr) =>
                {
                    produto.Add(new ClsIFoodProdutoSimple(
                        dr.Get<string>("id_produto"),
                        dr.Get<string>("id_produto_ifood"),
                        null,
                        null
                    ));
                },
                true
            );

            return produto;
        }

        /// <summary>
        /// Generic write-back of an iFood id. Table and column names cannot be bound as parameters,
        /// so they are concatenated into the SQL and must pass IsIdentificadorValido first.
        /// </summary>
        public void UpdateIdIFood(string tabela, string idIfood, string idLink, string colunaIfood, string colunaLink)
        {
            // A null idLink or any invalid identifier makes the method return without writing
            // anything and without reporting it.
            if (idLink == null)
                return;
            if (!IsIdentificadorValido(tabela) || !IsIdentificadorValido(colunaIfood) || !IsIdentificadorValido(colunaLink))
                return;
            NpgsqlCommand oCommand = new NpgsqlCommand("UPDATE " + tabela + " SET " + colunaIfood + "= @idIfood WHERE " + colunaLink + " = @idLink;");

            // A null idIfood is written as DBNull, which clears the stored iFood id.
            oCommand.Parameters.Add("@idIfood", NpgsqlDbType.Text).Value = (object)idIfood ?? DBNull.Value;
            // idLink must convert to a 64-bit integer, since the key column is compared as bigint.
            oCommand.Parameters.Add("@idLink", NpgsqlDbType.Bigint).Value = ClsStatica.Converter.ToInt64(idLink, nameof(idLink));

            oCommand.Connection = _connection;
            _banco.ExecutaQuery(oCommand, true);
        }

        private static bool IsIdentificadorValido(string nome)
        {
            // Accepts one identifier with an optional schema prefix. "produto" and
            // "public.produto" pass; "1produto", "a.b.c", an empty string and names with spaces or
            // quotes fail.
            return !string.IsNullOrEmpty(nome) && Regex.IsMatch(nome, @"^[A-Za-z_][A-Za-z0-9_]*(\.[A-Za-z_][A-Za-z0-9_]*)?$");
        }

        /// <summary>
        /// Marks a log_delete_ifood row as synced, so GetSimpleOptionItemToDelete no longer returns
        /// it. simple.IdLink must hold the numeric id_registro.
        /// </summary>
        public void UpdateProductDeleted(ClsIFoodProdutoSimple simple)
        {
            NpgsqlCommand oCommand = new NpgsqlCommand("UPDATE log_delete_ifood SET sinc_ifood = TRUE WHERE id_registro = @id_registro;");

            oCommand.Parameters.Add("@id_registro", NpgsqlDbType.Bigint).Value = ClsStatica.Converter.ToInt64(simple.IdLink, nameof(simple.IdLink));

            oCommand.Connection = _connection;
            _banco.ExecutaQuery(oCommand, true);
        }

        /// <summary>
        /// Pairs each option group's iFood id with the iFood id of each of its items, using a fixed
        /// 'AVAILABLE' status, the item price and a 'C'-prefixed externalCode. There is no WHERE
        /// filter, so rows whose iFood ids are still null are returned too. sequence numbers all
        /// rows by id_opcao_produto, so items in the same group get distinct numbers in no defined
        /// order among themselves.
        /// </summary>
        public List<ClsIfoodOptionWithinOptionGroupSimple> GetOptionWithinOptionGroup()
        {
            using NpgsqlCommand oCommand = new NpgsqlCommand(@"SELECT opcao_produto.id_opcao_produto_ifood,
                                    opcao_produto_item.id_opcao_produto_item_ifood,
                                    'AVAILABLE' as status,
                                    opcao_produto_item.preco, 
                                    CONCAT('C', opcao_produto_item.id_opcao_produto_item) as externalCode,
                                    ROW_NUMBER () OVER (ORDER BY opcao_produto.id_opcao_produto) as sequence
                                    FROM opcao_produto
                                    INNER JOIN opcao_produto_item on opcao_produto.id_opcao_produto = opcao_produto_item.id_opcao_produto
                                    /*where 
                                    opcao_produto.id_opcao_produto_ifood is not null 
                                    and opcao_produto_item.id_opcao_produto_item_ifood is not null*/");

            List<ClsIfoodOptionWithinOptionGroupSimple> produtosLink = new();

            oCommand.Connection = _connection;
            _banco.ExecutaLeitura(oCommand,
                (dr) =>
                {
                    produtosLink.Add(new ClsIfoodOptionWithinOptionGroupSimple(
                        dr.Get<string>("id_opcao_produto_ifood"),
                        dr.Get<string>("id_opcao_produto_item_ifood"),
                        dr.Get<string>("status"),
                        dr.Get("preco", 0.0M),
                        dr.Get<string>("externalCode"),
                        dr.Get("sequence", 0L)
                    ));
                },
                true
            );

            return produtosLink;
        }

        /// <summary>
        /// Returns every option group of the subgroup, with no complement type filter.
        /// </summary>
        public List<ClsOpcaoProdutoProdutoSimple> GetOpcoesProduto(string idSubgrupo)
        {
            return GetOpcoesProduto(idSubgrupo, null);
        }

        /// <summary>
        /// Keeps only tipo_complemento 2. Returns the first group by nome, or null if there is
        /// none.
        /// </summary>
        public ClsOpcaoProdutoProdutoSimple GetOpcoesProdutoTipoMassa(string idSubgrupo)
        {
            return GetOpcoesProduto(idSubgrupo, 2).FirstOrDefault();
        }

        /// <summary>
        /// Keeps only tipo_complemento 3. Returns the first group by nome, or null if there is
        /// none.
        /// </summary>
        public ClsOpcaoProdutoProdutoSimple GetOpcoesProdutoTipoBorda(string idSubgrupo)
        {
            return GetOpcoesProduto(idSubgrupo, 3).FirstOrDefault();
        }

        /// <summary>
        /// Shared query for the three public overloads. When tipoComplemento is null, the type
        /// condition is not appended. Groups are numbered and sorted by nome, and limite_minimo and
        /// limite_maximo default to 0 when null.
        /// </summary>
        private List<ClsOpcaoProdutoProdutoSimple> GetOpcoesProduto(string idSubgrupo, int? tipoComplemento)
        {
            using NpgsqlCommand oCommand = new NpgsqlCommand(@"
                    SELECT
                        id_opcao_produto::TEXT,
                        id_prod_subgrupo,
                        nome,
                        limite_maximo,
                        limite_minimo,
                        tipo_complemento,
                        id_opcao_produto_ifood,
                        ROW_NUMBER () OVER (ORDER BY nome) as ordem
                    FROM opcao_produto
                ");

            oCommand.CommandText += @" WHERE id_prod_subgrupo = @id_prod_subgrupo ";
            oCommand.CommandText += tipoComplemento == null ? string.Empty : @" AND tipo_complemento = @tipo_complemento ";

            oCommand.Parameters.AddWithValue("@id_prod_subgrupo", idSubgrupo);
            oCommand.Parameters.AddWithValue("@tipo_complemento", tipoComplemento);

            oCommand.CommandText += " ORDER BY nome;";

            oCommand.Connection = _connection;

            List<ClsOpcaoProdutoProdutoSimple> opcoesProduto = new();

            _banco.ExecutaLeitura(oCommand,
                (dr) =>
                {
                    opcoesProduto.Add(new ClsOpcaoProdutoProdutoSimple(
                        dr.Get<string>("id_opcao_produto"),
                        dr.Get<string>("id_opcao_produto_ifood"),
                        null,
                        dr.Get<string>("nome"),
                        dr.Get("limite_minimo", 0),
                        dr.Get("limite_maximo", 0),
                        dr.Get("ordem", 0L),
                        null
                    ));
                },
                true
            );

            return opcoesProduto;
        }

        public List<ClsOpcaoProdutoItemSimple> GetOpcaoProdutoItens(long? idOpcaoProduto = null)
        {
            using NpgsqlCommand oCommand = new NpgsqlCommand(@"
                SELECT 
                    id_opcao_produto_item::TEXT,
                    descricao,
                    preco,
                    id_opcao_produto_item_ifood,
                    id_edge_crust_pizza_ifood,
                    ROW_NUMBER () OVER (ORDER BY descricao)::INT as ordem
                FROM opcao_produto_item
                ");

            // Without an idOpcaoProduto, items from every option group are returned.
            if (idOpcaoProduto != null) oCommand.CommandText += " WHERE id_opcao_produto = @id_opcao_produto ";
            oCommand.CommandText += " ORDER BY descricao;";

            oCommand.Parameters.AddWithValue("@id_opcao_produto", idOpcaoProduto);

            oCommand.Connection = _connection;

            List<ClsOpcaoProdutoItemSimple> itens = new();

            // ordem is cast to INT in the SQL, so it is read with an int default rather than a
            // long one.
            _banco.ExecutaLeitura(oCommand,
                (dr) =>
                {
                    itens.Add(new ClsOpcaoProdutoItemSimple(
                        dr.Get<string>("id_opcao_produto_item"),
                        dr.Get<string>("descricao"),
                        dr.Get("preco", 0.0M),
                        dr.Get<string>("id_opcao_produto_item_ifood"),
                        dr.Get<string>("id_edge_crust_pizza_ifood"),
                        dr.Get("ordem", 0)
                    ));
                },
                true
            );

            return itens;
        }

        /// <summary>
        /// Links each visible, active product that is not tipo_produto_composicao 4 to the iFood id
        /// of its group, reached through its subgroup. The price uses the same platform-0 COALESCE
        /// and the id the same 'P' prefix as GetSimpleToSync.
        /// </summary>
        public List<ClsIFoodProdutoGrupoLinkSimple> GetProdutoCategoriaSimples()
        {
            using NpgsqlCommand oCommand = new NpgsqlCommand(@"
                SELECT 
                    produto.id_produto_ifood, 
                    prod_grupo.id_prod_grupo_ifood,
                    produto.inativo, 
                    COALESCE(produto_preco_por_plataforma.preco_venda_plataforma, produto.preco_venda) as preco_venda,
                    CONCAT('P',produto.id_produto) as id_produto,
                    ROW_NUMBER () OVER (ORDER BY produto.id_produto) as sequence
                FROM produto
                    INNER JOIN prod_subgrupo on produto.id_prod_subgrupo = prod_subgrupo.id_prod_subgrupo
                    INNER JOIN prod_grupo on prod_grupo.id_prod_grupo = prod_subgrupo.id_prod_grupo                                               
                    LEFT JOIN produto_preco_por_plataforma 
                        on produto.id_produto = produto_preco_por_plataforma.id_produto AND produto_preco_por_plataforma.plataforma_vinculada = @codigo_plataforma_vinculada
                WHERE 
                    produto.exibir_no_ifood 
                    AND NOT produto.inativo 
                    AND produto.tipo_produto_composicao != 4 ");

            oCommand.Parameters.AddWithValue("@codigo_plataforma_vinculada", 0);
            // Same watermark filter as in GetSimpleToSync, so both methods pick the same changed
            // products. A null key value leaves every matching product in the result.
            var id_produto_movimentacao = ClsConfigKeyValue.GetValue<long?>("id_produto_movimentacao_sincronizacao_ifood");
            if (id_produto_movimentacao != null)
            {
                oCommand.CommandText += @" AND produto.id_produto IN (
                                                SELECT id_produto
                                                FROM produto_movimentacao
                                                WHERE id_produto_movimentacao > @MovimentacaoFinal
                                                GROUP BY id_produto)";
                oCommand.Parameters.AddWithValue("@MovimentacaoFinal", id_produto_movimentacao);
            }
            List<ClsIFoodProdutoGrupoLinkSimple> produtosLink = new();

            oCommand.Connection = _connection;
            _banco.ExecutaLeitura(oCommand,
                (dr) =>
                {
                    produtosLink.Add(new ClsIFoodProdutoGrupoLinkSimple(
                        dr.Get<string>("id_produto_ifood"),
                        dr.Get<string>("id_prod_grupo_ifood"),
                        dr.Get("sequence", 0L),
                        dr.Get<bool>("inativo", false),
                        dr.Get("preco_venda", 0.00M),
                        dr.Get<string>("id_produto")
                    ));
                },
                true
            );

            return produtosLink;
        }

        /// <summary>
        /// Runs one UPDATE per item, each through its own ExecutaQuery call. Itens must not be
        /// null.
        /// </summary>
        public void UpdateIdEdgeCrustPizzaIFoodItens(ClsOpcaoProdutoProdutoSimple complemento)
        {
            complemento.Itens.ForEach(i => UpdateIdEdgeCrustPizzaIFood(i));
        }

        /// <summary>
        /// Writes the edge-crust id iFood returned for an option item, matched by
        /// id_opcao_produto_item.
        /// </summary>
        public void UpdateIdEdgeCrustPizzaIFood(ClsOpcaoProdutoItemSimple complemento)
        {
            NpgsqlCommand oCommand = new NpgsqlCommand(@"
                    UPDATE opcao_produto_item SET 
                        id_edge_crust_pizza_ifood = @id_edge_crust_pizza_ifood 
                    WHERE 
                        id_opcao_produto_item = @id_opcao_produto_item;");

            oCommand.Parameters.AddWithValue("@id_edge_crust_pizza_ifood", complemento.IdEdgeCrustPizzaIFood);
            oCommand.Parameters.AddWithValue("@id_opcao_produto_item", complemento.IdLink);

            oCommand.Connection = _connection;
            _banco.ExecutaQuery(oCommand, true);
        }

        /// <summary>
        /// Writes back in one statement the three iFood ids returned for a multi-flavour product,
        /// so an IdIfood, IdItemIfood or IdSizePizzaIFood left null overwrites the stored value.
        /// </summary>
        public void UpdateIdSizePizzaIFood(ClsIFoodProdutoSimple produto)
        {
            NpgsqlCommand oCommand = new NpgsqlCommand(@"
                    UPDATE produto SET 
                        id_produto_ifood = @id_produto_ifood,
                        id_item_ifood = @id_item_ifood,
                        id_size_pizza_ifood = @id_size_pizza_ifood 
                    WHERE 
                        id_produto = @id_produto;");

            oCommand.Parameters.AddWithValue("@id_produto_ifood", produto.IdIfood);
            oCommand.Parameters.AddWithValue("@id_item_ifood", produto.IdItemIfood);
            oCommand.Parameters.AddWithValue("@id_size_pizza_ifood", produto.IdSizePizzaIFood);
            oCommand.Parameters.AddWithValue("@id_produto", produto.IdLink);

            oCommand.Connection = _connection;
            _banco.ExecutaQuery(oCommand, true);
        }

        /// <summary>
        /// Runs one UPDATE per composition row. produto.Composicao must not be null.
        /// </summary>
        public void UpdateIdToppingPizzaIFoodComposicoes(ClsIFoodProdutoSimple produto)
        {
            produto.Composicao.ForEach(c => UpdateIdToppingPizzaIFood(c));
        }

        /// <summary>
        /// Writes the topping id iFood returned for a composition row, matched by
        /// id_prod_composicao, the key that GetComposicoesToSync returns as text.
        /// </summary>
        public void UpdateIdToppingPizzaIFood(ClsProdutoComposicaoSimple composicao)
        {
            NpgsqlCommand oCommand = new NpgsqlCommand(@"
                    UPDATE prod_composicao SET 
                        id_topping_pizza_ifood = @id_topping_pizza_ifood 
                    WHERE 
                        id_prod_composicao = @id_prod_composicao;");

            oCommand.Parameters.AddWithValue("@id_topping_pizza_ifood", composicao.IdToppingPizzaIFood);
            oCommand.Parameters.AddWithValue("@id_prod_composicao", composicao.IdLink);

            oCommand.Connection = _connection;
            _banco.ExecutaQuery(oCommand, true);
        }
    }
}
