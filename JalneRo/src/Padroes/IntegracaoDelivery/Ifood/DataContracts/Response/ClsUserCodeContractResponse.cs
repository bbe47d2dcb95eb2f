/*
 * Receives the reply of the user code request in the authorization step. Every property is a
 * string named exactly like its JSON key, including expiresIn, so any numeric use of expiresIn
 * needs parsing first.
 */
using System.Runtime.Serialization;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts.Response
{
    /// <summary>
    /// Resposta do pedido de codigo de usuario (autorizacao do aplicativo pelo lojista).
    /// </summary>
    [DataContract(Name = "UserCode")]
    public class ClsUserCodeContractResponse
    {
        [DataMember(Name = "userCode")]
        public string userCode { get; set; }

        [DataMember(Name = "authorizationCodeVerifier")]
        public string authorizationCodeVerifier { get; set; }

        [DataMember(Name = "verificationUrl")]
        public string verificationUrl { get; set; }

        [DataMember(Name = "verificationUrlComplete")]
        public string verificationUrlComplete { get; set; }

        [DataMember(Name = "expiresIn")]
        public string expiresIn { get; set; }
    }
}
