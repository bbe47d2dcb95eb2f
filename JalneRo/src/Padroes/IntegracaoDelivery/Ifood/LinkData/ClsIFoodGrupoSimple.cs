/*
 * Extends the generic group record with the iFood group id, forwarding the shared fields to the
 * base and keeping the iFood id in its own backing field.
 */
using JalneRo.Padroes.IntegracaoDelivery.DataLink;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.LinkData
{
    public class ClsIFoodGrupoSimple : ClsGrupoSimple
    {
        private string id_prod_grupo_Ifood;

        public string Id_prod_grupo_Ifood
        {
            get => id_prod_grupo_Ifood;
            set => id_prod_grupo_Ifood = value;
        }

        /// <summary>
        /// The base receives null in the third position, so that base field is never filled from
        /// this constructor.
        /// </summary>
        public ClsIFoodGrupoSimple(string idLink, string id_prod_grupo_Ifood, string descricao, bool inativo, long? ordem) : base(idLink, descricao, null, inativo, ordem)
        {
            this.id_prod_grupo_Ifood = id_prod_grupo_Ifood;
        }
    }
}
