/*
 * Department record exchanged with the remote API, serialized as "Departamento" with the members
 * id, nome and desativado; the constructor passes idLink to the base contract.
 */
using JalneRo.Padroes.IntegracaoDelivery.IMarket.DataContracts.ContractBase;
using System.Runtime.Serialization;

namespace JalneRo.Padroes.IntegracaoDelivery.IMarket.DataContracts
{
    [DataContract(Name = "Departamento")]
    public class ClsGrupoContract : ClsIMarketContractBase
    {
        [DataMember(Name = "id")]
        public override long IdIMarket { get; set; }

        [DataMember(Name = "nome")]
        public string Nome;

        [DataMember(Name = "desativado")]
        public bool Desativado;


        public ClsGrupoContract(long idIMarket, string idLink, string nome, bool desativado) : base(idLink)
        {
            IdIMarket = idIMarket;
            Nome = nome;
            Desativado = desativado;
        }
    }
}
