/*
 * Group record extended with the iMarket id, which the repository fills from id_grupo_imarket and
 * which stays null until an id has been stored locally.
 */
using System;
using JalneRo.Padroes.IntegracaoDelivery.DataLink;

namespace JalneRo.Padroes.IntegracaoDelivery.Imarket.DataLink
{
    public class ClsIMarketGrupoSimple : ClsGrupoSimple
    {

        private Int64? idIMarket;

        public Int64? IdIMarket { get => idIMarket; set => idIMarket = value; }

        public ClsIMarketGrupoSimple(string idLink, Int64? idIMarket, string descricao, string descricaoDetalhada, Boolean inativo, Int64? ordem) : 
            base(idLink, descricao, descricaoDetalhada, inativo, ordem)
        {
            this.idIMarket = idIMarket;
        }
    }
}
