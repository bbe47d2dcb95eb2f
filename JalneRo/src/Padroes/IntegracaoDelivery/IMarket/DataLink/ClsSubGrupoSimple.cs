/*
 * Holds subgroup data for sync, with properties backed by private fields. A short constructor
 * covers the cases with no detailed description and no ordering.
 */
using JalneRo.Padroes.IntegracaoDelivery.DataLink.SimpleBase;

namespace JalneRo.Padroes.IntegracaoDelivery.IMarket.DataLink
{
    public class ClsSubGrupoSimple : ClsSimpleBase
    {
        public string Descricao { get => descricao; set => descricao = value; }
        public bool Inativo { get => inativo; set => inativo = value; }
        /// <summary>
        /// Nullable so that a missing order stays distinct from order 0.
        /// </summary>
        public long? Ordem { get => ordem; set => ordem = value; }
        public string DescricaoDetalhada { get => descricaoDetalhada; set => descricaoDetalhada = value; }

        private string descricao;
        private bool inativo;
        private long? ordem;
        private string descricaoDetalhada;


        public ClsSubGrupoSimple(string idLink, string descricao, string descricaoDetalhada, bool inativo, long? ordem) : base(idLink)
        {
            this.descricao = descricao;
            this.descricaoDetalhada = descricaoDetalhada;
            this.inativo = inativo;
            this.ordem = ordem;
        }

        /// <summary>
        /// Chains to the full constructor with a null detailed description and a null Ordem, so
        /// Ordem stays null rather than becoming 0.
        /// </summary>
        public ClsSubGrupoSimple(string idLink, string descricao, bool inativo) : this(idLink, descricao, (string)null, inativo, (long?)null) { }
    }
}
