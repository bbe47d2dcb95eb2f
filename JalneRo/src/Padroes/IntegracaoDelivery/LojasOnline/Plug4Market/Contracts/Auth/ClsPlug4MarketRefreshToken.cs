/*
 * Two token shapes: the request body sends a single refreshToken string, and the reply is read
 * into an accessToken string and a refreshToken string.
 */
using Newtonsoft.Json;

namespace JalneRo.Padroes.IntegracaoDelivery.LojasOnline.Plug4Market.Contracts.Auth
{
	public class ClsPlug4MarketRefreshTokenRequestContract
    {
		[JsonProperty("refreshToken")]
		public string RefreshToken { get; set; }
	}
    
    public class ClsPlug4MarketRefreshTokenResponseContract
    {
		[JsonProperty("accessToken")]
		public string AccessToken { get; set; }

		[JsonProperty("refreshToken")]
		public string RefreshToken { get; set; }
	}
}
