/*
 * Serializable pair of a token string and a user role string, written under the wire names token
 * and userRole.
 */
using System.Runtime.Serialization;

namespace JalneRo.AppEntregador.DataContracts
{
    [DataContract(Name = "authenticateEntregador")]
    public class ClsAppEntregadorAuthTokenContract
    {
        [DataMember(Name = "token")] public string Token { get; set; }

        [DataMember(Name = "userRole")] public string UserRole { get; set; }
    }
}
