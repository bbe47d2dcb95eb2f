/*
 * Holds one local product group's description, detailed description, inactive flag and optional
 * order, keyed by the IdLink passed to the base. The constructor only copies its arguments into
 * settable properties.
 */
using JalneRo.Padroes.IntegracaoDelivery.DataLink.SimpleBase;

namespace JalneRo.Padroes.IntegracaoDelivery.DataLink
{
    /// <summary>
    /// Dados locais de um grupo de produtos enviados as plataformas.
    /// </summary>
    public class ClsGrupoSimple : ClsSimpleBase
    {
        public ClsGrupoSimple(string idLink, string descricao, string descricaoDetalhada, bool inativo, long? ordem) : base(idLink)
        {
            this.Descricao = descricao;
            this.DescricaoDetalhada = descricaoDetalhada;
            this.Inativo = inativo;
            this.Ordem = ordem;
        }

        public string Descricao { get; set; }
        public string DescricaoDetalhada { get; set; }
        public bool Inativo { get; set; }
        /// <summary>
        /// Nullable, so a group may have no order.
        /// </summary>
        public long? Ordem { get; set; }
    }
}
