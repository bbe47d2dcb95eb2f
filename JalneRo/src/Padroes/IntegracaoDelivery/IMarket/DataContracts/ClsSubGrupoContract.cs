/*
 * Carries one local subgroup to the marketplace as a subdepartment. The constructor fills all four
 * serialized members and passes the local link key to the base class.
 */
using JalneRo.Padroes.IntegracaoDelivery.IMarket.DataContracts.ContractBase;
using System.Runtime.Serialization;

namespace JalneRo.Padroes.IntegracaoDelivery.IMarket.DataContracts
{
    /// <summary>
    /// Enviado ao marketplace como subdepartamento, ligado ao departamento DepartamentoId.
    /// </summary>
    [DataContract(Name = "SubDepartamento")]
    public class ClsSubGrupoContract : ClsIMarketContractBase
    {
        /// <summary>
        /// Declared here rather than in the base so that this contract maps it to its own "id" key.
        /// </summary>
        [DataMember(Name = "id")]
        public override long IdIMarket { get; set; }

        [DataMember(Name = "nome")]
        public string Nome;

        [DataMember(Name = "desativado")]
        public bool Desativado;

        [DataMember(Name = "departamentoId")]
        public long DepartamentoId;

        /// <summary>
        /// The constructor does not check nome or departamentoId, so null or 0 reach the serialized
        /// body as given.
        /// </summary>
        public ClsSubGrupoContract(long idIMarket, string idLink, string nome, bool desativado, long departamentoId) : base(idLink)
        {
            IdIMarket = idIMarket;
            Nome = nome;
            Desativado = desativado;
            DepartamentoId = departamentoId;
        }
    }
}
