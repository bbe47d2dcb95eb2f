using JalneRo.Padroes.IntegracaoDelivery.ContractBase;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.DataSimples;
using JalneRo.Padroes.IntegracaoDelivery.Repositories;
using Newtonsoft.Json;
using FenvoVex.Extensions;
using System.Runtime.Serialization;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts.Request
{
    #region Classe ClsTokenContractRequest
    /// <summary>información parâmetros de envio
    /// </summary>
    [DataContractAttribute(Name = "Token")]
    public class ClsTokenContractRequest : ClsIFoodContractBase
    {
        /// <summary>
        /// Kept protected so that subclasses can reuse the repository and the authorization code.
        /// </summary>
        protected ClsConfigRepository _repository;

        protected string _authorizationCode = null;
        
        /// <summary>
        /// Construtor
        /// </summary>
        /// <param name="authorizationCode">Codigo de autorização obtido anteriormente.</param>
        public ClsTokenContractRequest(string authorizationCode) : base(null)
        {
            _repository = new ClsConfigRepository();
            _authorizationCode = authorizationCode;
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
        public string grantType { get => "authorization_code"; }

        /// <summary>
        /// Codigo de autorização obtido anteriormente.
        /// </summary>
        [DataMember(Name = "authorizationCode")]
        public string authorizationCode { get => _authorizationCode; }

        /// <summary>
        /// Codigo user code obtido na autenticação anterior
        /// </summary>
        [DataMember(Name = "authorizationCodeVerifier")]
        public string authorizationCodeVerifier
        {
            // Returns null unless user code data has already been stored; the verifier comes from
            // the JSON saved by the user code step, so that step must run before this request is
            // built.
            get
            {
                string authorizationInfo = _repository.GetValue<string>("ifood_user_code_data");
                // Unlike the refresh token check, only null or zero length counts as missing here,
                // so a whitespace value still reaches the JSON parser.
                if (authorizationInfo?.Length > 0)
                    return JsonConvert.DeserializeObject<ClsIfoodUserCodeSimple>(authorizationInfo).AuthorizationCodeVerifier;
                else
                    return null;
            }
        }
    }
    #endregion
}
