/*
 * Extends the shared product record with iFood ids, pizza size id, serving, image and dietary
 * restrictions. One constructor builds a bare id-only link and the other forwards full product
 * data to the base and then sets the iFood extras.
 */
using System.Collections.Generic;
using JalneRo.Padroes.IntegracaoDelivery.DataLink;
using JalneRo.Padroes.IntegracaoDelivery.IMarket.DataLink;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.LinkData
{
    public class ClsIFoodProdutoSimple : JalneRo.Padroes.IntegracaoDelivery.IMarket.DataLink.ClsProdutoSimple
    {
        public string IdIfood { get; set; }

        public string IdItemIfood { get; set; }

        public string IdSizePizzaIFood { get; set; }
        public string Serving { get; set; }
        public string Image { get; set; }
        public List<string> DietaryRestrictions { get; set; }

        /// <summary>
        /// Id-only form: the base gets empty texts, zero prices and stock, zero order and subgroup,
        /// and null photo and multi-flavour limit, while Serving, Image and DietaryRestrictions
        /// stay null; for example new(idLink, "abc") leaves IdSizePizzaIFood and IdItemIfood null.
        /// </summary>
        public ClsIFoodProdutoSimple(string idLink, string idIfood, string idSizePizzaIFood = null, string idItemIfood = null):
            base(idLink, "", "", false, "", decimal.Zero, null, decimal.Zero, decimal.Zero, 0, 0, null)
        {
            this.IdIfood = idIfood;
            this.IdItemIfood = idItemIfood;
            this.IdSizePizzaIFood = idSizePizzaIFood;
        }

        /// <summary>
        /// Full form: the first twelve product values go to the base unchanged, and the last two
        /// ids arrive in the same order as in the short form (size before item), so both forms map
        /// them alike.
        /// </summary>
        public ClsIFoodProdutoSimple(string idLink, string idIfood, string descricao, string descricaoDetalhada, bool inativo, string codigoBarras,
                                    decimal precoVenda, ClsImagemSimple foto, decimal quantidadeEstoque, decimal quantidadeMinimaEstoque,
                                    long ordem, long idProdSubGrupo, string serving, List<string> dietaryRestrictions, string image, int? limiteProdutosMultisabores, string idSizePizzaIFood, string idItemIfood)
            : base(idLink, descricao, descricaoDetalhada, inativo, codigoBarras, precoVenda, foto, quantidadeEstoque, quantidadeMinimaEstoque,
                  ordem, idProdSubGrupo, limiteProdutosMultisabores)
        {
            this.IdIfood = idIfood;
            this.IdItemIfood = idItemIfood;
            this.IdSizePizzaIFood = idSizePizzaIFood;
            this.Serving = serving;
            this.Image = image;
            this.DietaryRestrictions = dietaryRestrictions;
        }
    }
}
