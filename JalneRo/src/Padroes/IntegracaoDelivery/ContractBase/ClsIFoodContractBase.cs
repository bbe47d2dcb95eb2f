using System.Runtime.Serialization;

namespace JalneRo.Padroes.IntegracaoDelivery.ContractBase
{
    /// <summary>
    /// Base dos contratos do iFood que levam o codigo externo (codigo do registro no sistema).
    /// O valor nao e serializado aqui: o contrato que o envia redeclara a propriedade com o nome
    /// do campo.
    /// </summary>
    [DataContract]
    public abstract class ClsIFoodContractBase : ClsContractBase
    {
        protected ClsIFoodContractBase(string externalCode)
        {
            this.ExternalCode = externalCode;
        }

        public string ExternalCode { get; set; }
    }
}
