using Newtonsoft.Json;

namespace JalneRo.Administrativo.Portal.Contracts
{
    /// <summary>
    /// Token pair returned by both the login and the refresh call.
    /// </summary>
    public class ClsPortalLoginLojasOnlineContract
    {
        [JsonProperty("accessToken")]
        public string AccessToken { get; set; }
        [JsonProperty("refreshToken")]
        public string RefreshToken { get; set; }
    }
}
