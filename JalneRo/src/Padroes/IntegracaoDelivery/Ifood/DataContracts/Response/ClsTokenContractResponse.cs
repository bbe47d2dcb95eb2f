/*
 * Holds a token response's access token, refresh token and type, with expiresIn kept as text.
 */
namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts.Response
{
    public class ClsTokenContractResponse
    {
        public string accessToken { get; set; }

        public string refreshToken { get; set; }

        public string type { get; set; }
        public string expiresIn { get; set; }

    }
}
