/*
 * Subgroup record extended with its own iMarket id and the iMarket id of its parent group.
 */
using System;
using JalneRo.Padroes.IntegracaoDelivery.DataLink;
using JalneRo.Padroes.IntegracaoDelivery.IMarket.DataLink;

namespace JalneRo.Padroes.IntegracaoDelivery.Imarket.DataLink
{
    public class ClsIMarketSubGrupoSimple : ClsSubGrupoSimple
    {

        private Int64? idIMarket;
        private Int64? idGrupoIMarket;

        public Int64? IdIMarket { get => idIMarket; set => idIMarket = value; }
        public Int64? IdGrupoIMarket { get => idGrupoIMarket; set => idGrupoIMarket = value; }

        /// <summary>
        /// idGrupoIMarket is non-nullable here, so objects built through this constructor never
        /// hold a null IdGrupoIMarket, even though the property allows one.
        /// </summary>
        public ClsIMarketSubGrupoSimple(string idLink, Int64? idIMarket, string descricao, Boolean inativo, Int64 idGrupoIMarket ) : base(idLink, descricao, inativo)
        {
            this.idIMarket = idIMarket;
            this.idGrupoIMarket = idGrupoIMarket;
        }
    }
}
