/*
 * Loads products for sending to iMarket and writes back the iMarket id and image path the remote
 * side assigned. Outside a lookup by iMarket id, it sends only products flagged
 * vendido_no_integrador. When a movement mark is stored, it narrows further to products moved
 * after that mark. The worker advances that mark after a complete run.
 */
using JalneRo.Padroes.IntegracaoDelivery.DataLink;
using JalneRo.Padroes.IntegracaoDelivery.Imarket.DataLink;
using JalneRo.Padroes.IntegracaoDelivery.Repositories;
using Npgsql;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;
using JalneRo.Padroes.IntegracaoDelivery.IMarket.Config;
using JalneRo.Administrativo.Parametrizacoes.ConfigKeyValue;

namespace JalneRo.Padroes.IntegracaoDelivery.Imarket.Repository
{
    public class ClsIMarketProdutoRepository : ClsProdutoRepository, IClsIMarketRepository<ClsIMarketProdutoSimple>
    {
        /// <summary>
        /// Each LEFT JOIN LATERAL attaches at most one row per product, so a product never appears
        /// twice. One join picks any one barcode, since there is no ORDER BY. The other picks the
        /// non-null photo with the lowest id_produto_foto. Products lacking a barcode or photo
        /// still appear with nulls. The INNER JOINs drop products with no matching unit or subgroup
        /// row.
        /// </summary>
        public List<ClsIMarketProdutoSimple> GetIMarketSimpleToSync(long? IdIMarket = null)
        {
            using var command = new NpgsqlCommand(@"
                    SELECT produto_link.id_produto, produto_link.descricao,
                        prod_subgrupo.id_subgrupo_imarket, prod_unidade.numero_casas_decimais,
                        produto_link.inativo, qtd_estoque, preco_venda, produto_balanca,
                        qtd_estoque_minimo, id_produto_imarket, cod_barras_produto_link.codigo_barra,
                        produto_foto.id_produto_foto, produto_foto.foto, produto_link.caminho_imagem_imarket
                    FROM public.produto as produto_link
                    LEFT JOIN LATERAL (
                        SELECT id_produto, codigo_barra
                        FROM prod_cod_barras as cod_barras
                        WHERE cod_barras.id_produto = produto_link.id_produto
                        LIMIT 1
                    ) as cod_barras_produto_link on (produto_link.id_produto = cod_barras_produto_link.id_produto)
                    LEFT JOIN LATERAL (
			            SELECT id_produto, id_produto_foto, foto
			            FROM produto_foto
			            WHERE produto_foto.id_produto = produto_link.id_produto AND foto is distinct from null
			            ORDER BY id_produto, id_produto_foto
			            LIMIT 1
                    ) as produto_foto on produto_link.id_produto = produto_foto.id_produto
                    INNER JOIN prod_unidade on produto_link.id_prod_unidade = prod_unidade.id_prod_unidade
                    INNER JOIN prod_subgrupo on produto_link.id_prod_subgrupo = prod_subgrupo.id_prod_subgrupo
                ");


            // A lookup by iMarket id skips both the vendido_no_integrador filter and the movement
            // filter.
            if (IdIMarket != null)
            {
                command.CommandText += " WHERE id_produto_imarket = @id_produto_imarket;";
                command.Parameters.AddWithValue("@id_produto_imarket", IdIMarket);
            }
            else
            {
                command.CommandText += " WHERE  produto_link.vendido_no_integrador = TRUE ";
                var id_produto_movimentacao_sincronizacao = ClsConfigKeyValue.GetValue<long?>(
                    key: "id_produto_movimentacao_sincronizacao_imarket");
                // With no mark stored (for example, the first run), every flagged product is
                // returned. With a mark of 500, only flagged products that have a movement
                // numbered 501 or higher are returned. GROUP BY yields each product id once.
                if (id_produto_movimentacao_sincronizacao.HasValue)
                {
                    command.CommandText += " AND produto_link.id_produto IN (\r\n" +
                    "                                        SELECT id_produto\r\n" +
                    "                                        FROM produto_movimentacao\r\n" +
                    "                                        WHERE id_produto_movimentacao > @id_produto_movimentacao\r\n" +
                    "                                        GROUP BY id_produto)";
                    command.Parameters.AddWithValue("@id_produto_movimentacao", id_produto_movimentacao_sincronizacao);
                }
            }

            List<ClsIMarketProdutoSimple> grupos = new List<ClsIMarketProdutoSimple>();
            // Nulls are replaced so the non-nullable constructor arguments always get a value. A
            // missing photo becomes an empty byte array with id 0, a missing subgroup iMarket id
            // becomes 0, and missing stock values become 0. The description goes through
            // Truncate(100). ordem and idProdSubGrupo are always 0.
            _banco.ExecutaLeitura(command, dr =>
            {
                grupos.Add(
                    new ClsIMarketProdutoSimple(
                            idLink: dr.Get("id_produto", (long)0).ToString(),
                            idIMarket: dr.Get("id_produto_imarket", (long?)null),
                            descricao: dr.Get("descricao", (string)null).Truncate(100),
                            descricaoDetalhada: "",
                            inativo: dr.Get("inativo", (bool)false),
                            codigoBarras: dr.Get("codigo_barra", (string)null),
                            precoVenda: dr.Get<decimal>("preco_venda", 0),
                            idSubGrupoIMarket: dr.Get("id_subgrupo_imarket", (long)0),
                            foto: new ClsImagemSimple(
                                foto: dr["foto"] is DBNull ? new byte[0] : (byte[])dr["foto"],
                                idProdutoFoto: dr["id_produto_foto"] is DBNull ? 0 : dr.Get("id_produto_foto", (long)0)),
                            quantidadeEstoque: dr.Get("qtd_estoque", 0.0m),
                            quantidadeMinimaEstoque: dr.Get("qtd_estoque_minimo", 0.0m),
                            caminhoImagemIMarket: dr.Get("caminho_imagem_imarket", (string)null),
                            ordem: 0,
                            idProdSubGrupo: 0
                        )
                    );
            });
            return grupos;
        }

        /// <summary>
        /// Skipped when simple is null, IdLink is null or the iMarket id is absent. IdLink must be
        /// a numeric string for long.Parse.
        /// </summary>
        public void UpdateIMarketId(ClsIMarketProdutoSimple simple)
        {
            if (!(simple is null) && !(simple.IdLink is null) && !(simple is null) && simple.IdIMarket.HasValue)
            {
                using var command = new NpgsqlCommand("UPDATE produto SET id_produto_imarket = @id_produto_imarket WHERE id_produto = @id_produto;");
                command.Parameters.Add("@id_produto_imarket", NpgsqlTypes.NpgsqlDbType.Bigint).Value = simple.IdIMarket;
                command.Parameters.Add("@id_produto", NpgsqlTypes.NpgsqlDbType.Bigint).Value = long.Parse(simple.IdLink);
                _banco.ExecutaQuery(command);
            }
        }
        /// <summary>
        /// Unlike UpdateIMarketId, this has no guard. simple and IdLink must be non-null, and
        /// IdLink numeric, or the call throws before the update.
        /// </summary>
        public void UpdateIMarketCaminhoImage(ClsIMarketProdutoSimple simple)
        {
            using var command = new NpgsqlCommand("UPDATE produto SET caminho_imagem_imarket = @caminho_imagem_imarket WHERE id_produto = @id_produto;");
            command.Parameters.Add("@caminho_imagem_imarket", NpgsqlTypes.NpgsqlDbType.Text).Value = simple.CaminhoImagemIMarket;
            command.Parameters.Add("@id_produto", NpgsqlTypes.NpgsqlDbType.Bigint).Value = long.Parse(simple.IdLink);
            _banco.ExecutaQuery(command);

        }
    }
}
