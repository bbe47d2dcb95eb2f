/*
 * Process-wide holder for the API session, created on the first GetInstance call and reused
 * afterward. SetSession stores the token data and marks the session active, and DestroySession
 * clears it. Reading AccessToken checks the expiry and, when the token is close to expiring or has
 * no expiry, runs ClsAuthSync.Sync before returning the stored token.
 */
using JalneRo.Padroes.IntegracaoDelivery.Tray.Sync;
using System;

namespace JalneRo.Padroes.IntegracaoDelivery.Tray.DataSimple
{
    public class ClsTraySessionSimple
    {
        private static ClsTraySessionSimple _instance;

        private bool _active { get; set; }
        private String _accessToken { get; set; }
        public static ClsTraySessionSimple GetInstance()
        {
            if (_instance == null)
                _instance = new ClsTraySessionSimple();

            return _instance;
        }



        public String AccessToken
        {
            get
            {
                return Validatetoken();
            }
            private set
            {
                _accessToken = value;
            }
        }

        private String Validatetoken()
        {

            // Whatever _accessToken holds after Auth is returned, and this method does not check
            // it a second time.
            if (!TokenIsValid())
                Auth();

            return _accessToken;
        }
        public String RefreshToken { get; private set; }
        public DateTime? DateExpirationAccessToken { get; private set; }
        public DateTime? DateExpirationRefreshToken { get; private set; }
        public DateTime? DateActivated { get; private set; }
        public String ApiHost { get; private set; }
        public long? StoreId { get; private set; }
        public void SetSession(String accessToken, String refreshToken, DateTime? dateExpirationAccessToken, DateTime? dateExpirationRefreshToken, DateTime? dateActivated, String apiHost, long? storeId)
        {
            // Goes through the private setter, which writes _accessToken directly without the
            // validity check that the getter performs.
            AccessToken = accessToken;
            RefreshToken = refreshToken;
            DateExpirationAccessToken = dateExpirationAccessToken;
            DateExpirationRefreshToken = dateExpirationRefreshToken;
            DateActivated = dateActivated;
            ApiHost = apiHost;
            StoreId = storeId;
            _active = true;
        }

        public void DestroySession()
        {
            AccessToken = null;
            RefreshToken = null;
            DateExpirationAccessToken = null;
            DateExpirationRefreshToken = null;
            DateActivated = null;
            ApiHost = null;
            StoreId = null;
            _active = false;
        }

        /// <summary>
        /// Reflects only SetSession and DestroySession calls, not token expiry.
        /// </summary>
        public bool IsActive()
        {
            return _active;
        }


        public bool TokenIsValid()
        {
            // Treats the token as expired three minutes early. With expiry at 10:02 and the time
            // now 10:00, the test 10:02 > 10:03 is false, so Auth runs. A null expiry also makes
            // the lifted comparison false.
            return DateExpirationAccessToken > DateTime.Now.Add(TimeSpan.FromMinutes(3));
        }

        public bool RefreshTokenIsValid()
        {
            // There is no safety margin here, and a null expiry also yields false.
            return DateExpirationRefreshToken > DateTime.Now;
        }
        public void Auth()
        {
            using (ClsAuthSync sync = new ClsAuthSync())
            {
                sync.Sync();
            }
        }
    }
}
