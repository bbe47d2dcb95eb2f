/*
 * Product record extended with the product's iMarket id, the iMarket id of its subgroup and the
 * image path last stored for iMarket. The constructor forwards the shared product fields to
 * ClsProdutoSimple and always passes a null limiteProdutosMultisabores. Only the three iMarket
 * fields are kept in this class.
 */
using JalneRo.Padroes.IntegracaoDelivery.DataLink;
using JalneRo.Padroes.IntegracaoDelivery.IMarket.DataLink;
using System;

namespace JalneRo.Padroes.IntegracaoDelivery.Imarket.DataLink
{
    public class ClsIMarketProdutoSimple : ClsProdutoSimple
    {
        private long? idIMarket;
        private long idSubGrupoIMarket;
        private string caminhoImagemIMarket;
        /// <summary>
        /// idSubGrupoIMarket and idProdSubGrupo are different values: the first is the subgroup's
        /// id in iMarket and is kept here, while the second is the local subgroup id passed to the
        /// base. The repository passes 0 for idProdSubGrupo and ordem.
        /// </summary>
        public ClsIMarketProdutoSimple( string idLink,
                                        Int64? idIMarket,
                                        String descricao,
                                        String descricaoDetalhada,
                                        Boolean inativo,
                                        String codigoBarras,
                                        Decimal precoVenda,
                                        long idSubGrupoIMarket,
                                        ClsImagemSimple foto,
                                        decimal quantidadeEstoque,
                                        decimal quantidadeMinimaEstoque,
                                        string caminhoImagemIMarket,
                                        Int64 ordem,
                                        Int64 idProdSubGrupo
            )
            : base(
                  idLink: idLink,
                  descricao: descricao,
                  descricaoDetalhada: descricaoDetalhada,
                  inativo: inativo,
                  codigoBarras: codigoBarras,
                  precoVenda: precoVenda,
                  foto: foto,
                  quantidadeEstoque: quantidadeEstoque,
                  quantidadeMinimaEstoque: quantidadeMinimaEstoque,
                  ordem: ordem,
                  idProdSubGrupo: idProdSubGrupo,
                  limiteProdutosMultisabores: null
                  )
        {
            this.idIMarket = idIMarket;
            this.idSubGrupoIMarket = idSubGrupoIMarket;
            this.caminhoImagemIMarket = caminhoImagemIMarket;
        }
        public Int64? IdIMarket { get => idIMarket; set => idIMarket = value; }

        /// <summary>
        /// Despite its name, this returns the iMarket subgroup id, not the local one. It is
        /// non-nullable, so the repository supplies 0 when the subgroup has no iMarket id yet.
        /// </summary>
        public Int64 IdSubGrupo { get => idSubGrupoIMarket; set => idSubGrupoIMarket = value; }

        /// <summary>
        /// Loaded from caminho_imagem_imarket and written back by UpdateIMarketCaminhoImage.
        /// </summary>
        public string CaminhoImagemIMarket { get => caminhoImagemIMarket; set => caminhoImagemIMarket = value; }
    }
}
