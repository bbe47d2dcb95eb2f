/*
 * Carries the result of an app registration: a token plus the registered user, written to and read
 * from JSON under the keys "token" and "usuario".
 */
using Newtonsoft.Json;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigContaDigital.DataContracts
{
    public class ClsAplicativoRegistradoContract
    {
        [JsonProperty("token")]
        public string Token { get; set; }

        [JsonProperty("usuario")]
        public ClsAplicativoRegistradoUsuarioContract Usuario { get; set; }

        /// <summary>
        /// With no parameterless constructor, Newtonsoft.Json builds the object through this one,
        /// matching parameters to properties by name.
        /// </summary>
        public ClsAplicativoRegistradoContract(string token, ClsAplicativoRegistradoUsuarioContract usuario)
        {
            Token = token;
            Usuario = usuario;
        }
    }
}
