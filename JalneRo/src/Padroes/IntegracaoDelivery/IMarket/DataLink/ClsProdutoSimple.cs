/*
 * Carries local product data to be synced. The constructor fills every property except Pesado, and
 * Composicao starts as an empty list.
 */
using System.Collections.Generic;

namespace JalneRo.Padroes.IntegracaoDelivery.IMarket.DataLink
{
    public class ClsProdutoSimple : Padroes.IntegracaoDelivery.DataLink.SimpleBase.ClsSimpleBase
    {
        /// <summary>
        /// Pesado is not among the parameters, so it stays false unless a caller sets it after
        /// construction.
        /// </summary>
        public ClsProdutoSimple(string idLink, string descricao, string descricaoDetalhada, bool inativo, string codigoBarras, decimal precoVenda, Padroes.IntegracaoDelivery.DataLink.ClsImagemSimple foto, decimal quantidadeEstoque, decimal quantidadeMinimaEstoque, long ordem, long idProdSubGrupo, int? limiteProdutosMultisabores) : base(idLink)
        {
            Descricao = descricao;
            DescricaoDetalhada = descricaoDetalhada;
            Inativo = inativo;
            CodigoBarras = codigoBarras;
            PrecoVenda = precoVenda;
            Foto = foto;
            QuantidadeEstoque = quantidadeEstoque;
            QuantidadeMinimaEstoque = quantidadeMinimaEstoque;
            Ordem = ordem;
            IdProdSubGrupo = idProdSubGrupo;
            // Composicao starts as an empty list, never null, so callers can add composition
            // entries without a null check.
            Composicao = new List<Padroes.IntegracaoDelivery.DataLink.ClsProdutoComposicaoSimple>();
            LimiteProdutosMultisabores = limiteProdutosMultisabores;
        }

        public string Descricao { get; set; }
        public string DescricaoDetalhada { get; set; }
        public bool Inativo { get; set; }
        public string CodigoBarras { get; set; }
        public decimal PrecoVenda { get; set; }
        public Padroes.IntegracaoDelivery.DataLink.ClsImagemSimple Foto { get; set; }
        public bool Pesado { get; set; }
        public decimal QuantidadeEstoque { get; set; }
        public decimal QuantidadeMinimaEstoque { get; set; }
        public long Ordem { get; set; }
        public long IdProdSubGrupo { get; set; }
        /// <summary>
        /// Nullable, so "no limit given" (null) stays distinct from a limit of 0.
        /// </summary>
        public int? LimiteProdutosMultisabores { get; set; }
        public List<Padroes.IntegracaoDelivery.DataLink.ClsProdutoComposicaoSimple> Composicao { get; set; }
    }
}
