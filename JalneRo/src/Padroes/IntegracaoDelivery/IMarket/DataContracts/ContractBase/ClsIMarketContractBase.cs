using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace JalneRo.Padroes.IntegracaoDelivery.IMarket.DataContracts.ContractBase
{
    /// <summary>
    /// Base dos contratos do iMarket: IdIMarket e o id na plataforma (0 = ainda nao enviado) e
    /// IdLink a chave local, que nao e serializada.
    /// </summary>
    [DataContract]
    public abstract class ClsIMarketContractBase
    {
        protected ClsIMarketContractBase(string idLink)
        {
            this.IdLink = idLink;
        }

        public abstract long IdIMarket { get; set; }

        [IgnoreDataMember]
        public string IdLink { get; set; }

        public string ToJson(bool indentar)
        {
            return JsonConvert.SerializeObject(this, indentar ? Formatting.Indented : Formatting.None);
        }
    }
}
