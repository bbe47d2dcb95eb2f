/*
 * Extends the shared subgroup record with the iFood subgroup id and four option-group ids for
 * pizza sizes, crusts, edges and toppings. The shared fields go to the base and the iFood ids are
 * set afterwards, each as given, null included.
 */
using JalneRo.Padroes.IntegracaoDelivery.DataLink;
using JalneRo.Padroes.IntegracaoDelivery.IMarket.DataLink;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.LinkData
{
    public class ClsIFoodSubGrupoSimple : JalneRo.Padroes.IntegracaoDelivery.IMarket.DataLink.ClsSubGrupoSimple
    {
        public string IdProdSubGrupoIfood { get; set; }

        public string IdOptionGroupSizesIfood { get; set; }
        public string IdOptionGroupCrustsIfood { get; set; }
        public string IdOptionGroupEdgesIfood { get; set; }
        public string IdOptionGroupToppingsIfood { get; set; }

        /// <summary>
        /// The four option-group ids follow the subgroup id in a fixed order (sizes, crusts, edges,
        /// toppings); swapping two positions in a call stores them under the wrong property with no
        /// error.
        /// </summary>
        public ClsIFoodSubGrupoSimple(string idLink, string idProdSubGrupoIfood, string idOptionGroupSizesIfood, string idOptionGroupCrustsIfood,
        string idOptionGroupEdgesIfood, string idOptionGroupToppingsIfood, string descricao, string descricaoDetalhada,
        bool inativo, long? ordem) : base(idLink, descricao, descricaoDetalhada, inativo, ordem)
        {
            IdProdSubGrupoIfood = idProdSubGrupoIfood;
            IdOptionGroupSizesIfood = idOptionGroupSizesIfood;
            IdOptionGroupCrustsIfood = idOptionGroupCrustsIfood;
            IdOptionGroupEdgesIfood = idOptionGroupEdgesIfood;
            IdOptionGroupToppingsIfood = idOptionGroupToppingsIfood;
        }
    }
}
