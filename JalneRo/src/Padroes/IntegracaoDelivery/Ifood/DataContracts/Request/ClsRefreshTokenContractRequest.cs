using JalneRo.Padroes.IntegracaoDelivery.ContractBase;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.LinkData;
using JalneRo.Padroes.IntegracaoDelivery.Repositories;
using Newtonsoft.Json;
using FenvoVex.Extensions;
using System.Runtime.Serialization;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts.Request
{

    #region Classe ClsRefreshTokenContractRequest
    /// <summary>información parâmetros de envio
    /// </summary>
    public class ClsRefreshTokenContractRequest : ClsIFoodContractBase
    {
        /// <summary>
        /// Each property getter reads the configuration repository on access, so the payload
        /// carries whatever values are stored at the moment it is serialized, not when it was
        /// built.
        /// </summary>
        private ClsConfigRepository _repository;

        /// <summary>
        /// Construtor vazio 
        /// </summary>
        public ClsRefreshTokenContractRequest() : base(null)
        {
            _repository = new ClsConfigRepository();      
        }

        /// <summary>
        /// Codigo a ser informado ao integrador.
        /// </summary>
        [DataMember(Name = "clientId")]
        public string clientId { get => _repository.GetValue<string>("ifood_client_id"); }

        /// <summary>
        /// Codigo secreto correspondente do integrador.
        /// </summary>
        [DataMember(Name = "clientSecret")]
        public string clientSecret { get => _repository.GetValue<string>("ifood_client_secret"); }

        /// <summary>
        /// Identifica o processo de criação do token.
        /// </summary>
        [DataMember(Name = "grantType")]
        public string grantType { get => "refresh_token"; }

        /// <summary>
        /// Refresh Token previamente obtido na autenticação anterior ou em um outro Refresh token.
        /// </summary>
        [DataMember(Name = "refreshToken")]
        public string refreshToken 
        { 
            // Returns null when no token data has been stored, or when it is blank, so a renewal
            // can be sent before any login has saved a refresh token.
            get 
            {
                string data = _repository.GetValue<string>("ifood_token_data");
                // The stored value is the JSON of the earlier token response, and only its
                // RefreshToken field is sent back.
                if (data.NotIsNullOrWhiteSpace())
                    return JsonConvert.DeserializeObject<ClsIFoodTokenSimple>(data).RefreshToken;
                else
                    return null;
            } 
        }
    }
    #endregion

}
