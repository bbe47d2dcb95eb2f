using JalneRo.Padroes.IntegracaoDelivery.ContractBase;
using JalneRo.Padroes.IntegracaoDelivery.Repositories;
using System.Runtime.Serialization;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts.Request
{
    #region Classe ClsUserCodeContractRequest
    /// <summary>Parâmetros para envio de requisição de geração de código do usuario.
    /// </summary>
    public class ClsUserCodeContractRequest : ClsIFoodContractBase
    {
        /// <summary>
        /// The client id is read from configuration each time the property is read, not copied when
        /// the object is built.
        /// </summary>
        private ClsConfigRepository _repository;

        /// <summary>
        /// Construtor vazio 
        /// </summary>
        public ClsUserCodeContractRequest() : base(null)
        {
            _repository = new ClsConfigRepository();
        }

        /// <summary>
        /// Codigo do cliente utilizado na geração do token de acesso.
        /// </summary>
        [DataMember(Name = "clientId")]
        public string clientId { get => _repository.GetValue<string>("ifood_client_id"); }
    }
    #endregion

}
