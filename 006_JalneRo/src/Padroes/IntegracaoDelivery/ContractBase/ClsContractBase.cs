using System.Runtime.Serialization;

namespace JalneRo.Padroes.IntegracaoDelivery.ContractBase
{
    /// <summary>
    /// Base dos contratos das integracoes de delivery. Nao declara membros serializados: cada
    /// contrato declara os seus.
    /// </summary>
    [DataContract]
    public abstract class ClsContractBase : IClsContractBase
    {
    }
}
