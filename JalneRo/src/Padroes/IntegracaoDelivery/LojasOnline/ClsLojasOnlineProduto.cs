/*
 * Loads the products set up for the online store and keeps their listing state in the
 * lojas_online_produto table. GetProdutosParaEnvio runs one joined query and folds its repeated
 * rows into one object per id_produto, adding photos and sales channels as they appear. The three
 * update methods each run a single UPDATE through the shared ClsBDPostgreSQL instance: one stamps
 * the sync time, one writes the listing id, one clears it. Each takes the product id as text and
 * parses it with long.Parse, so an id that is not a valid long throws before the command runs.
 */
using Npgsql;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace JalneRo.Padroes.IntegracaoDelivery.LojasOnline
{
    /// <summary>
    /// Product as published to the online store, bundling catalogue data, listing state, photos and
    /// sales channels.
    /// </summary>
    public class ClsLojasOnlineProduto
    {
        #region Propriedades
        /// <summary>
        /// Holds id_lojas_online_produto, the store-side row id, not the catalogue id kept in
        /// IdProduto. Only the constructor or a subclass can set it, so loaded objects keep the
        /// database value.
        /// </summary>
        public long Id { get; protected set; }
        public long IdProduto { get; set; }
        public string DescricaoProduto { get; set; }
        public string DescricaoDetalhadaProduto { get; set; }
        /// <summary>
        /// As loaded by GetProdutosParaEnvio this is the CASE result, not the raw produto.inativo
        /// column. A product with a deletion time is therefore true here even when the catalogue
        /// marks it active.
        /// </summary>
        public bool ProdutoInativo { get; set; }
        public string MarcaDescricao { get; set; }
        /// <summary>
        /// The four physical measures are read as int columns; no unit or conversion is applied
        /// here.
        /// </summary>
        public int LarguraProdutoFisico { get; set; }
        public int AlturaProdutoFisico { get; set; }
        public int ComprimentoProdutoFisico { get; set; }
        public int PesoProdutoFisico { get; set; }
        /// <summary>
        /// QtdEstoque, PrecoVenda, PrecoCusto and EstoqueMinimo are decimals taken straight from
        /// the produto row with no rounding.
        /// </summary>
        public decimal QtdEstoque { get; set; }
        public decimal PrecoVenda { get; set; }
        public decimal PrecoCusto { get; set; }
        /// <summary>
        /// Comes from the LATERAL subquery with LIMIT 1, so a product with several barcodes carries
        /// just one of them. With no ORDER BY, which one it gets is not fixed.
        /// </summary>
        public string CodigoBarra { get; set; }
        public string CodNcm { get; set; }
        public decimal EstoqueMinimo { get; set; }
        public long IdProdutoSubgrupo { get; set; }
        public EnumLojasOnlineTipoAnuncio? TipoAnuncio { get; set; }
        /// <summary>
        /// Gives null when TipoAnuncio is unset; otherwise the enum member's name.
        /// </summary>
        public string DescricaoTipoAnuncio => TipoAnuncio?.ToString();
        /// <summary>
        /// Read from lojas_online_produto.announcement_id. UpdateAnnouncementId writes it and
        /// DeleteAnnouncementId sets it to NULL, and neither method touches this in-memory value.
        /// </summary>
        public string AnnouncementId { get; set; }
        /// <summary>
        /// UpdateProdutoSincronizado sets this column to the database's NOW(), so the stored time
        /// follows the server clock, not the caller's.
        /// </summary>
        public DateTime? DataHoraSincronizado { get; set; }
        /// <summary>
        /// A set DataHoraDeletado makes GetProdutosParaEnvio report the product as inactive,
        /// whatever produto.inativo says.
        /// </summary>
        public DateTime? DataHoraDeletado { get; set; }

        /// <summary>
        /// Both lists are null after the parameterless constructor. Objects built by
        /// GetProdutosParaEnvio always start with empty lists, so the merge code can add to them
        /// without a null check.
        /// </summary>
        public List<ClsLojasOnlineFoto> Fotos { get; set; }
        public List<ClsLojasOnlineCanalVenda> CanaisVendas { get; set; }
        #endregion

        #region Construtor
        /// <summary>
        /// Leaves Id at 0 and both lists null; a caller using this overload has to create Fotos and
        /// CanaisVendas before adding to them.
        /// </summary>
        public ClsLojasOnlineProduto() { }
        /// <summary>
        /// Assigns every value as given, with no checks. The lists are stored by reference, so the
        /// caller's list and this object share the same instance.
        /// </summary>
        public ClsLojasOnlineProduto(
            long id,
            long idProduto,
            string descricaoProduto,
            string descricaoDetalhadaProduto,
            bool produtoInativo,
            string marcaDescricao,
            int larguraProdutoFisico,
            int alturaProdutoFisico,
            int comprimentoProdutoFisico,
            int pesoProdutoFisico,
            decimal qtdEstoque,
            decimal precoVenda,
            decimal precoCusto,
            string codigoBarra,
            decimal estoqueMinimo,
            string codNcm,
            long idProdutoSubgrupo,
            EnumLojasOnlineTipoAnuncio? tipoAnuncio,
            string announcementId,
            DateTime? dataHoraSincronizado,
            DateTime? dataHoraDeletado,
            List<ClsLojasOnlineFoto> fotos,
            List<ClsLojasOnlineCanalVenda> canaisVendas
        ) : this()
        {
            Id = id;
            IdProduto = idProduto;
            DescricaoProduto = descricaoProduto;
            DescricaoDetalhadaProduto = descricaoDetalhadaProduto;
            ProdutoInativo = produtoInativo;
            MarcaDescricao = marcaDescricao;
            LarguraProdutoFisico = larguraProdutoFisico;
            AlturaProdutoFisico = alturaProdutoFisico;
            ComprimentoProdutoFisico = comprimentoProdutoFisico;
            PesoProdutoFisico = pesoProdutoFisico;
            QtdEstoque = qtdEstoque;
            PrecoVenda = precoVenda;
            PrecoCusto = precoCusto;
            CodigoBarra = codigoBarra;
            CodNcm = codNcm;
            EstoqueMinimo = estoqueMinimo;
            IdProdutoSubgrupo = idProdutoSubgrupo;
            TipoAnuncio = tipoAnuncio;
            AnnouncementId = announcementId;
            DataHoraSincronizado = dataHoraSincronizado;
            DataHoraDeletado = dataHoraDeletado;
            Fotos = fotos;
            CanaisVendas = canaisVendas;
        }
        #endregion

        #region Métodos
        /// <summary>
        /// Returns one entry per id_produto. The query gives one row for each photo × channel pair,
        /// so rows are merged here and each photo and channel is added only once.
        /// </summary>
        public static List<ClsLojasOnlineProduto> GetProdutosParaEnvio()
        {
            // Keyed by id_produto, this map is the merge point: the first row for a product
            // creates its object, and every later row with the same key reaches that same object.
            Dictionary<long, ClsLojasOnlineProduto> produtos = new Dictionary<long, ClsLojasOnlineProduto>();
            // The INNER JOINs leave out products with no brand, no lojas_online_produto row or no
            // sales channel. Photos are LEFT JOINed, so a product with no photo still appears.
            using (NpgsqlCommand select = new NpgsqlCommand(@"
                    SELECT
                       -- Produto
                       produto.id_produto AS id_produto,
                       produto.produto_codigo AS produto_codigo,
                       produto.descricao AS produto_descricao,
                       produto.descricao_detalhada AS produto_descricao_detalhada,
                       produto.cod_ncm AS produto_cod_ncm,
                       produto.qtd_estoque AS produto_qtd_estoque,
                       produto.preco_venda AS produto_preco_venda,
                       produto.preco_custo AS produto_preco_custo,
                       produto.largura_produto_fisico AS produto_largura_produto_fisico,
                       produto.altura_produto_fisico AS produto_altura_produto_fisico,
                       produto.peso_produto_fisico AS produto_peso_produto_fisico,
                       produto.comprimento_produto_fisico AS produto_comprimento_produto_fisico,
                       produto.id_prod_subgrupo AS produto_id_prod_subgrupo,
                       produto.qtd_estoque_minimo AS produto_qtd_estoque_minimo,

                       CASE WHEN 
                           lojas_online_produto.data_hora_deletado IS NOT NULL THEN TRUE
                       ELSE 
                           produto.inativo 
                       END AS produto_inativo,

                       -- Lojas Online Produto
                       lojas_online_produto.id_lojas_online_produto AS id_lojas_online_produto,
                       lojas_online_produto.data_hora_sincronizado AS lojas_online_produto_data_hora_sincronizado,
                       lojas_online_produto.data_hora_deletado AS lojas_online_produto_data_hora_deletado,
                       lojas_online_produto.announcement_id AS lojas_online_announcement_id,

                       -- Cod barras
                       cod_barras_produto.codigo_barra AS produto_codigo_barra,

                       -- Marca
                       marca.descricao AS marca_descricao,

                       --Canal venda
                       lojas_online_canal_venda.id_lojas_online_canal_venda AS lojas_online_canal_venda_id,
                       lojas_online_canal_venda.nome AS lojas_online_canal_venda_nome,

                       -- Produto Fotos
                       produto_foto.id_produto_foto AS produto_foto_id,
                       produto_foto.foto AS produto_foto_foto,
                       produto_foto.formato AS produto_foto_formato,
                       produto_foto.sinc_lojas_online AS produto_sinc_lojas_online
                       
                    FROM
                        produto
                    LEFT JOIN LATERAL (
                        SELECT
                            id_produto, codigo_barra
                        FROM
                            prod_cod_barras AS cod_barras
                        WHERE
                            cod_barras.id_produto = produto.id_produto
                        LIMIT 1
                    ) AS cod_barras_produto ON (produto.id_produto = cod_barras_produto.id_produto)
                    LEFT JOIN produto_foto ON produto.id_produto = produto_foto.id_produto
                    INNER JOIN marca ON produto.id_marca = marca.id_marca
                    INNER JOIN lojas_online_produto ON produto.id_produto = lojas_online_produto.id_produto
                    INNER JOIN lojas_online_produto_canal_venda ON lojas_online_produto.id_lojas_online_produto = lojas_online_produto_canal_venda.id_lojas_online_produto
                    INNER JOIN lojas_online_canal_venda ON lojas_online_produto_canal_venda.id_lojas_online_canal_venda = lojas_online_canal_venda.id_lojas_online_canal_venda
                "))
            {
                // The lambda gets the reader as dr and merges whatever row it is on into produtos,
                // so the dictionary must exist before this call.
                ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(select, dr =>
                {
                    // The key is read first because it decides whether this row starts a new
                    // product or only adds to one already built.
                    var IdProduto = dr.Get<long>("id_produto");
                    ClsLojasOnlineProduto produto;

                    // Scalar fields are read from the first row seen for a product only; later
                    // rows just add photos and channels.
                    if (!produtos.TryGetValue(IdProduto, out produto))
                    {
                        var idLojasOnlineProduto = dr.Get<long>("id_lojas_online_produto");
                        var descricaoProduto = dr.Get<string>("produto_descricao");
                        var descricaoDetalhadaProduto = dr.Get<string>("produto_descricao_detalhada");
                        // When data_hora_deletado is set, the CASE in the query returns TRUE;
                        // otherwise it passes produto.inativo through.
                        var produtoInativo = dr.Get<bool>("produto_inativo");
                        var marcaDescricao = dr.Get<string>("marca_descricao");
                        var larguraProdutoFisico = dr.Get<int>("produto_largura_produto_fisico");
                        var alturaProdutoFisico = dr.Get<int>("produto_altura_produto_fisico");
                        var comprimentoProdutoFisico = dr.Get<int>("produto_comprimento_produto_fisico");
                        var pesoProdutoFisico = dr.Get<int>("produto_peso_produto_fisico");
                        var qtdEstoque = dr.Get<decimal>("produto_qtd_estoque");
                        var precoVenda = dr.Get<decimal>("produto_preco_venda");
                        var precoCusto = dr.Get<decimal>("produto_preco_custo");
                        // A product with no barcode still has a row, because the LATERAL subquery
                        // is LEFT JOINed; this column is then NULL.
                        var codigoBarra = dr.Get<string>("produto_codigo_barra");
                        var estoqueMinimo = dr.Get<decimal>("produto_qtd_estoque_minimo");
                        var codNcm = dr.Get<string>("produto_cod_ncm");
                        var idProdutoSubgrupo = dr.Get<long>("produto_id_prod_subgrupo");
                        // The listing type is never read from the database, so every product
                        // returned has a null TipoAnuncio.
                        EnumLojasOnlineTipoAnuncio? tipoAnura = null;
                        var announcementId = dr.Get<string>("lojas_online_announcement_id");
                        // Both timestamps are read as DateTime? so that a NULL column can be held
                        // as a missing value instead of a date.
                        var dataHoraSincronizado = dr.Get<DateTime?>("lojas_online_produto_data_hora_sincronizado");
                        var dataHoraDeletado = dr.Get<DateTime?>("lojas_online_produto_data_hora_deletado");

                        // The two lists start empty and are filled by the photo and channel blocks
                        // below, on this row and on every later row for the product.
                        produto = new ClsLojasOnlineProduto(
                            idLojasOnlineProduto,
                            IdProduto,
                            descricaoProduto,
                            descricaoDetalhadaProduto,
                            produtoInativo,
                            marcaDescricao,
                            larguraProdutoFisico,
                            alturaProdutoFisico,
                            comprimentoProdutoFisico,
                            pesoProdutoFisico,
                            qtdEstoque,
                            precoVenda,
                            precoCusto,
                            codigoBarra,
                            estoqueMinimo,
                            codNcm,
                            idProdutoSubgrupo,
                            tipoAnura,
                            announcementId,
                            dataHoraSincronizado,
                            dataHoraDeletado,
                            new List<ClsLojasOnlineFoto>(),
                            new List<ClsLojasOnlineCanalVenda>()
                        );
                        // Add is reached only after TryGetValue has missed, so the key is never
                        // already present here.
                        produtos.Add(IdProduto, produto);
                    }

                    // A product with no photo yields a row whose photo columns are all NULL; this
                    // test stops a phantom photo from being made.
                    if (!dr.IsDBNull(dr.GetOrdinal("produto_foto_id")))
                    {
                        // The id is read only after the NULL test above, so this only ever sees
                        // rows that hold a real photo.
                        var idFoto = dr.Get<long>("produto_foto_id");
                        // Each photo repeats on one row per channel, so without this lookup a
                        // product with 2 photos and 3 channels would end up with 6 photos instead
                        // of 2.
                        var foto = produto.Fotos.FirstOrDefault(f => f.IdFoto.Equals(idFoto));
                        // Only the first row for a photo id creates an entry. Later copies of that
                        // photo skip reading the produto_foto_foto bytes altogether.
                        if (foto == null)
                        {
                            // The photo takes its product id from the merged object rather than
                            // from the row; both are the same id_produto.
                            produto.Fotos.Add(new ClsLojasOnlineFoto(
                                idFoto,
                                dr.Get<bool>("produto_sinc_lojas_online"),
                                dr.Get<byte[]>("produto_foto_foto"),
                                produto.IdProduto,
                                dr.Get<string>("produto_foto_formato")
                            ));
                        }
                    }

                    // Mirrors the photo test, so a row without a channel id adds no channel.
                    if (!dr.IsDBNull(dr.GetOrdinal("lojas_online_canal_venda_id")))
                    {
                        // Example: a product with 2 photos and 3 channels yields 6 rows. Every
                        // channel id then shows up twice, once for each photo.
                        var idCanalVenda = dr.Get<long>("lojas_online_canal_venda_id");
                        // Likewise a channel repeats once per photo; the dedup keeps one entry per
                        // channel id.
                        var canalVenda = produto?.CanaisVendas?.FirstOrDefault(c => c.Id.Equals(idCanalVenda));
                        // A null result means this channel id is not on the product yet, so it is
                        // added once.
                        if (canalVenda == null)
                        {
                            // Each channel gets an empty ClsLojasOnlineProdutoVinculo list,
                            // because the query fetches no link data to fill it.
                            produto.CanaisVendas.Add(new ClsLojasOnlineCanalVenda(
                                idCanalVenda,
                                dr.Get<string>("lojas_online_canal_venda_nome"),
                                new List<ClsLojasOnlineProdutoVinculo>()
                            ));
                        }
                    }
                });

                // Built from the dictionary's values, so there is one entry per product. The query
                // has no ORDER BY, so no particular order is set. Returning inside the using block
                // disposes the command once the list is built.
                return produtos.Values.ToList();
            }
        }

        /// <summary>
        /// Updates the sync time of every lojas_online_produto row for the product, using the
        /// database clock.
        /// </summary>
        public static void UpdateProdutoSincronizado(string idProduto, NpgsqlConnection connection = null)
        {
            // The WHERE clause matches on id_produto, so every lojas_online_produto row for that
            // product is stamped. When no row matches, the statement changes nothing.
            NpgsqlCommand cmdUpdate = new NpgsqlCommand(@"
                UPDATE lojas_online_produto
                SET data_hora_sincronizado = NOW()
                WHERE id_produto = @id_produto;
            ", connection);

            // the product's id, given as the SKU text, goes as the number the column holds (Npgsql 4
            // sends a string parameter as text, which PostgreSQL does not compare with a bigint)
            cmdUpdate.Parameters.AddWithNullableValue("@id_produto", long.Parse(idProduto));
            // The UPDATE returns no row, so whatever the scalar call gives back is not used.
            ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmdUpdate);
        }

        /// <summary>
        /// Stores the hub listing id for the product; a null announcementId goes through
        /// AddWithNullableValue.
        /// </summary>
        public static void UpdateAnnouncementId(string idProduto, string announcementId, NpgsqlConnection connection = null)
        {
            // Overwrites announcement_id on every row for the product and leaves
            // data_hora_sincronizado untouched. A caller that also wants the sync time recorded
            // has to call UpdateProdutoSincronizado as well.
            NpgsqlCommand cmdUpdate = new NpgsqlCommand(@"
                UPDATE lojas_online_produto
                SET announcement_id = @announcement_id
                WHERE id_produto = @id_produto;
            ", connection);

            // Parsed to long, the same way as in UpdateProdutoSincronizado, to match the numeric
            // id_produto column.
            cmdUpdate.Parameters.AddWithNullableValue("@id_produto", long.Parse(idProduto));
            // The text is stored as given; it is not trimmed or checked for length or format
            // first.
            cmdUpdate.Parameters.AddWithNullableValue("@announcement_id", announcementId);
            // As in the other updates, the result of the scalar call is not used.
            ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmdUpdate);
        }

        /// <summary>
        /// Clears the listing id and leaves the sync time as it was.
        /// </summary>
        public static void DeleteAnnouncementId(string idProduto, NpgsqlConnection connection = null)
        {
            // The row itself stays, and so does data_hora_deletado. The product keeps appearing in
            // GetProdutosParaEnvio, now with a null AnnouncementId.
            NpgsqlCommand cmdUpdate = new NpgsqlCommand(@"
                UPDATE lojas_online_produto
                SET announcement_id = NULL
                WHERE id_produto = @id_produto;
            ", connection);

            // The same long.Parse rule applies, so the id must be numeric text for the command to
            // run.
            cmdUpdate.Parameters.AddWithNullableValue("@id_produto", long.Parse(idProduto));
            ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmdUpdate);
        }
        #endregion
    }
}
