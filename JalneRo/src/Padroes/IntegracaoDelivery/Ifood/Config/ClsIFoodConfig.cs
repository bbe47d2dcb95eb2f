/*
 * Manages the iFood login and the calls made with it. GetUserCode requests a user code,
 * GenerateNewToken exchanges an authorization code for a token, and RefreshToken renews it. Each
 * result is saved through the inherited repository and kept in memory. Endpoint URLs are read from
 * the repository into EndPoints under the keys from ClsIFoodConfigIntegracaoDeliveryKey. Every
 * merchant and catalog call first refreshes an expired or missing token and then puts the merchant
 * id into the URL template. Several calls take their auth header from
 * ClsDados.GetInstancia().IFoodConfig, not from this object.
 */
using JalneRo.Padroes.IntegracaoDelivery.ConfigBase;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Controllers;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts.Request;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts.Response;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.DataSimples;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.LinkData;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Sync;

using FenvoVex.Extensions;
using FenvoVex;

using Newtonsoft.Json;

using System.Collections.Generic;
using System.Linq;
using System.Net.Http.Headers;
using System.Text.RegularExpressions;
using System;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.Config
{
    public class ClsIFoodConfig : ClsConfigBase
    {
        /// <summary>
        /// Created only by the callback constructor. The parameterless constructor leaves both
        /// controllers null and loads neither a token nor endpoints.
        /// </summary>
        ClsTokenController tokenController;
        ClsMerchantController merchantController;
        public ClsIfoodUserCodeSimple UserCode { get; set; }
        public ClsIFoodTokenSimple Token { get; set; }
        public string MerchantUuid { get; set; }
        /// <summary>
        /// Filled by LoadEndPoints with one entry per key from GetAll, holding whatever the
        /// repository returns for that key.
        /// </summary>
        public Dictionary<string, string> EndPoints { get; private set; } = new Dictionary<string, string>();
        /// <summary>
        /// Called at construction when a stored token exists, and again after GenerateNewToken gets
        /// a new token.
        /// </summary>
        private Action<ClsIFoodConfig> OnConfigurationChanged { get; set; }
        /// <summary>
        /// Set by CheckVersion from the catalog version reported by iFood.
        /// </summary>
        public int CatalogVersion { get; set; }

        /// <summary>
        /// Order matters: the token and endpoints are loaded before the callback runs, so the
        /// callback sees a usable configuration.
        /// </summary>
        public ClsIFoodConfig(Action<ClsIFoodConfig> onLoginChanged)
        {
            OnConfigurationChanged = onLoginChanged;
            tokenController = new ClsTokenController();
            merchantController = new ClsMerchantController();

            LoadToken();
            LoadEndPoints();

            if (Token != null)
            {
                OnConfigurationChanged?.Invoke(this);
            }
        }

        public ClsIFoodConfig()
        {
        }

        /// <summary>
        /// Token must not be null. Its Type becomes the scheme and AccessToken the parameter.
        /// </summary>
        public AuthenticationHeaderValue AuthenticationHeader()
            => new AuthenticationHeaderValue(Token.Type, Token.AccessToken);
        /// <summary>
        /// Compares the local clock with the stored expiry, which already has a safety margin taken
        /// off, so a token is treated as expired a little early.
        /// </summary>
        public bool TokenIsValid(ClsIFoodTokenSimple token)
        {
            if (token == null)
            {
                return false;
            }
            return DateTime.Now <= token.ExpiresIn;
        }
        public ClsIfoodUserCodeSimple GetUserCode()
        {
            ClsUserCodeContractResponse response = tokenController.GetUserCode(new ClsUserCodeContractRequest(), GetEndPoint(ClsIFoodConfigIntegracaoDeliveryKey.URL_USER_CODE_POST));
            // Expiry is now plus expiresIn minus 30 seconds. For example, expiresIn 600 makes the
            // code count as expired after 570 seconds.
            ClsIfoodUserCodeSimple userCodeSimple = new ClsIfoodUserCodeSimple(
                response.userCode,
                response.authorizationCodeVerifier,
                response.verificationUrl,
                response.verificationUrlComplete,
                DateTime.Now.AddSeconds(response.expiresIn.ToInt() - 30));

            SaveUserCode(userCodeSimple);

            return userCodeSimple;
        }
        public void SaveUserCode(ClsIfoodUserCodeSimple userCode)
        {
            repository.SaveUserCode(userCode);
            UserCode = userCode;
        }
        public void SaveToken(ClsIFoodTokenSimple token)
        {
            repository.SaveIfoodToken(token);
            Token = token;
        }

        public ClsIFoodTokenSimple GetToken()
        {
            // The token is stored as JSON under TOKEN_DATA; a null or empty value means no saved
            // login.
            string tokenData = repository.GetValue<string>(ClsIFoodConfigIntegracaoDeliveryKey.TOKEN_DATA);

            if (tokenData?.Length > 0)
                return JsonConvert.DeserializeObject<ClsIFoodTokenSimple>(tokenData);
            else
                return null;
        }

        public string GetMerchantUuid()
        {
            // Refreshes when the token is missing or past its stored expiry before calling the
            // merchant list.
            if (!TokenIsValid(Token))
                RefreshToken();

            List<ClsMerchantContract> merchants = merchantController.GetMerchants(
                ClsDados.GetInstancia().IFoodConfig.AuthenticationHeader(),
                GetEndPoint(ClsIFoodConfigIntegracaoDeliveryKey.URL_MERCHANT_GET));

            if (merchants == null
                    || !merchants.Any())
                throw new Exception("Nenhuma loja do iFood encontrada.");
            // With a single store, no details request is made.
            if (merchants.Count == 1)
                return merchants.First().Id;

            // With several stores, details are fetched in list order and the first Available one
            // wins; if none is Available, the first store is used. Example: [A closed, B
            // available] returns B.
            foreach (ClsMerchantContract item in merchants)
            {
                ClsMerchantDetailsContract merchantDetails = merchantController.GetMerchantDetails(
                    ClsDados.GetInstancia().IFoodConfig.AuthenticationHeader(),
                    GetEndPoint(ClsIFoodConfigIntegracaoDeliveryKey.URL_MERCHANT_ID_GET)
                        .Replace("{merchantId}", item.Id));
                if (merchantDetails.Status == MerchantStatus.Available)
                    return item.Id;
            }

            return merchants.First().Id;
        }

        public void LoadToken()
        {
            Token = GetToken();
        }
        public void LoadMerchantUuid()
        {
            MerchantUuid = GetMerchantUuid();
        }



        /// <summary>
        /// When the key is missing, TryGetValue sets value to null, so the method returns null, not
        /// the empty string.
        /// </summary>
        public string GetEndPoint(string endPointKey)
        {
            string value = "";
            EndPoints.TryGetValue(endPointKey, out value);
            return value;
        }

        public void LoadEndPoints()
        {
            // Clearing first lets LoadEndPoints be called again, since Dictionary.Add throws on a
            // key that is already present.
            if (EndPoints.Any())
                EndPoints.Clear();

            // Loads every key from GetAll, including non-URL settings such as TOKEN_DATA and
            // AUTENTICAR_NOVAMENTE.
            ClsIFoodConfigIntegracaoDeliveryKey.GetAll().ForEach(it => EndPoints.Add(it, repository.GetValue<string>(it)));
        }

        public void RefreshToken()
        {
            ClsTokenContractResponse response = tokenController.RefreshToken(
                new ClsRefreshTokenContractRequest(),
                GetEndPoint(ClsIFoodConfigIntegracaoDeliveryKey.URL_TOKEN_POST));

            // Takes a 1800-second margin off the lifetime. Example: expiresIn 21600 makes the
            // token count as expired after 19800 seconds.
            ClsIFoodTokenSimple token = new ClsIFoodTokenSimple(response.accessToken, response.refreshToken, response.type,
                DateTime.Now.AddSeconds(response.expiresIn.ToInt() - 1800));
            SaveToken(token);
        }
        public void GenerateNewToken(ClsIfoodUserCodeSimple userCode, string authorizationCode)
        {
            // Rejects an expired user code before making any request.
            if (DateTime.Now > userCode.ExpiresIn)
                throw new Exception("O código de autorização expirou.");

            SaveUserCode(userCode);
            ClsTokenContractResponse response = tokenController.GetToken(
                new ClsTokenContractRequest(authorizationCode),
                GetEndPoint(ClsIFoodConfigIntegracaoDeliveryKey.URL_TOKEN_POST));

            ClsIFoodTokenSimple token = new ClsIFoodTokenSimple(
                response.accessToken,
                response.refreshToken,
                response.type,
                DateTime.Now.AddSeconds(response.expiresIn.ToInt() - 30));
            SaveToken(token);

            // The flag is compared case-insensitively; when it reads "true" it is reset to "false"
            // under the current user after a successful login.
            if (repository.GetValue<string>(ClsIFoodConfigIntegracaoDeliveryKey.AUTENTICAR_NOVAMENTE).ToLower() == "true")
                repository.SetValue(ClsIFoodConfigIntegracaoDeliveryKey.AUTENTICAR_NOVAMENTE, "false", ClsConfig.Usuario);

            OnConfigurationChanged?.Invoke(this);
        }

        /// <summary>
        /// Reloads from storage and only checks that a token exists; an expired stored token still
        /// counts as valid.
        /// </summary>
        public override bool IsValid()
        {
            LoadToken();
            return Token != null;
        }

        public List<ClsMerchantStatusContract> GetStatusFromMerchant()
        {
            if (!TokenIsValid(Token))
                RefreshToken();

            // GetMerchantUuid runs again here, repeating the merchant lookup rather than using
            // MerchantUuid.
            return merchantController.GetMerchantStatus(
               AuthenticationHeader(),
               GetEndPoint(ClsIFoodConfigIntegracaoDeliveryKey.URL_MERCHANT_STATUS_GET)
                    .Replace("{merchantId}", GetMerchantUuid()));
        }

        public void CheckVersion()
        {
            CatalogVersion = GetVersion();

            // Version 1 is upgraded at once; any other value is only stored in CatalogVersion.
            if (CatalogVersion == 1)
                UpgradeVersion();
        }
        public int GetVersion()
        {
            if (!TokenIsValid(Token))
                RefreshToken();

            string data = merchantController.GetCatalogVersion(
                ClsDados.GetInstancia().IFoodConfig.AuthenticationHeader(),
                GetEndPoint(ClsIFoodConfigIntegracaoDeliveryKey.URL_CATALOG_VERSION_GET).Replace("{merchantId}", GetMerchantUuid()));

            // Keeps digits only before converting. Example: "v2" becomes "2" and then 2.
            return Regex.Replace(data, "[^\\d]", "").ToInt();
        }

        public void UpgradeVersion()
        {
            if (!TokenIsValid(Token))
                RefreshToken();

            merchantController.PostVersion(
                  ClsDados.GetInstancia().IFoodConfig.AuthenticationHeader(),
                  GetEndPoint(ClsIFoodConfigIntegracaoDeliveryKey.URL_UPGRADE_VERSION_POST).Replace("{merchantId}", GetMerchantUuid()));

            // After the upgrade is posted, the local iFood catalog records are cleared; the sync
            // object is disposed when the using block ends.
            using (ClsProdutoSync syncProduct = new ClsProdutoSync(this))
            {
                syncProduct.LimparCadastrosIfoodAsync();
            }
        }
        /// <summary>
        /// Unlike UpgradeVersion, this only posts to iFood and leaves local catalog records alone.
        /// </summary>
        public void DowngradeVersion()
        {
            if (!TokenIsValid(Token))
                RefreshToken();

            merchantController.PostVersion(
                ClsDados.GetInstancia().IFoodConfig.AuthenticationHeader(),
                GetEndPoint(ClsIFoodConfigIntegracaoDeliveryKey.URL_DOWNGRADE_VERSION_POST).Replace("{merchantId}", GetMerchantUuid()));
        }
    }
}
