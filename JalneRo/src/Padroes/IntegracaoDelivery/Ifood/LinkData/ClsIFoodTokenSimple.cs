/*
 * Holds an iFood token set and a login pair. Both classes only store what the constructor
 * receives.
 */
using System;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.LinkData
{
    public class ClsIFoodTokenSimple
    {
        public string AccessToken { get; set; }
        public string RefreshToken { get; set; }
        public string Type { get; set; }
        /// <summary>
        /// A DateTime, so this holds a point in time, not a number of seconds; the caller must
        /// convert any lifetime before building the object.
        /// </summary>
        public DateTime ExpiresIn { get; set; }

        public ClsIFoodTokenSimple(string accessToken, string refreshToken, string type, DateTime expiresIn)
        {
            AccessToken = accessToken;
            RefreshToken = refreshToken;
            Type = type;
            ExpiresIn = expiresIn;
        }
    }

    public class ClsIFoodLoginSimple
    {
        private string _password;
        private string _username;
        public string Username { get => _username; set => _username = value; }
        public string Password { get => _password; set => _password = value; }

        /// <summary>
        /// Password comes first and username second, the reverse of the property order above.
        /// </summary>
        public ClsIFoodLoginSimple(string password, string username)
        {
            _password = password;
            _username = username;
        }
    }
}
