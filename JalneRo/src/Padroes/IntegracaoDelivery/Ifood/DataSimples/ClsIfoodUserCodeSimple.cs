/*
 * Holds a user code, its verifier, two verification URLs and an expiry, all set through the
 * constructor and kept publicly settable. ExpiresIn is a DateTime, a moment rather than a
 * duration, so a seconds count must be turned into a point in time before it is passed in.
 */
using System;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.DataSimples
{
    public class ClsIfoodUserCodeSimple
    {
        public string UserCode { get; set; }
        public string AuthorizationCodeVerifier { get; set; }
        public string VerificationUrl { get; set; }
        public string VerificationUrlComplete { get; set; }
        public DateTime ExpiresIn { get; set; }

        public ClsIfoodUserCodeSimple(string userCode, string authorizationCodeVerifier, string verificationUrl, string verificationUrlComplete, DateTime expiresIn)
        {
            this.UserCode = userCode;
            this.AuthorizationCodeVerifier = authorizationCodeVerifier;
            this.VerificationUrl = verificationUrl;
            this.VerificationUrlComplete = verificationUrlComplete;
            this.ExpiresIn = expiresIn;
        }
    }
}
