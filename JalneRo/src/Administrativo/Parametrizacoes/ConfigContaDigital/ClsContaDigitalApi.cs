/*
 * Wraps the Conta Digital HTTP API: it builds the panel and registration URL, registers the
 * application, and creates, queries and cancels charges (faturas). Every call goes through the
 * generic Request method, which adds the bearer token, query parameters and a JSON or encrypted
 * body, then turns failed responses into exceptions. Charge creation encrypts its body with the
 * service's public key, which is fetched once into a static cache and refetched when the service
 * reports a key error. Callers get the shared instance via GetInstancia, and the charge methods
 * read the token from ClsConfigContaDigital on every call.
 */
namespace JalneRo.Administrativo.Parametrizacoes.ConfigContaDigital
{
    using JalneRo.Administrativo.Parametrizacoes.ConfigContaDigital.DataContracts;
    using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
    using JalneRo.ContaDigital.DataContracts.ContaDigitalCobranca;
    using JalneRo.ContaDigital.DataContracts.ContaDigitalCriarCobranca;
    using JalneRo.Padroes;
    using Microsoft.IdentityModel.Tokens;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using RestSharp;
    using FenvoVex.Extensions;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Security.Cryptography;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// Classe responsável por toda a comunicação com a API da Conta Digital.
    /// </summary>
    public class ClsContaDigitalApi
    {
        /// <summary>
        /// Guarda a instância única da classe
        /// </summary>
        private static ClsContaDigitalApi _instancia;
        /// <summary>
        /// Request builds each endpoint as BASE_URL + "api" + requestUri, so "/faturas" becomes
        /// "{BASE_URL}api/faturas". The panel URL also appends "admin/register" directly, which
        /// relies on the trailing slash kept here.
        /// </summary>
        public string BASE_URL = "https://contadigital.example/";

        /// <summary>
        /// Timeout passed to RestClient in milliseconds, so each request waits at most 30 seconds.
        /// </summary>
        private const int TIMEOUT_CONEXAO = 30000;
        /// <summary>
        /// Static key set shared by every instance, keyed by "keys". CarregarJwks fills it lazily,
        /// Request sets it back to null on a key error, and EncriptData reads only its first entry.
        /// </summary>
        private static Dictionary<string, Dictionary<string, object>[]> _jwks;

        /// <summary>
        /// Retorna a URL para a página onde os usuários podem gerenciar seus dados na Conta Digital.
        /// Opcionalmente, também é possível passar informações iniciais para cadastro de uma nova aplicação.
        /// </summary>
        public string ContaDigitalPainelUrl(bool registerApp = false)
        {
            string url = BASE_URL;
            // Without registerApp the bare base URL is returned and the company data is not read.
            if (!registerApp) return url;

            ClsDadosEmpresa dadosEmpresa = ClsDadosEmpresa.GetInstancia();

            // The check uses CpfCnpj, but the URL carries CPFCNPJSemFormatacao.
            if (string.IsNullOrWhiteSpace(dadosEmpresa.CpfCnpj))
            {
                throw new Exception("CPF/CNPJ não preenchido nos dados da empresa.");
            }

            url += $"admin/register";
            // Each value is UTF-8 encoded and then Base64Url encoded, so it needs no further URL
            // escaping. The optional name, email and phone parameters are appended only when they
            // are not blank.
            url += $"?new-app={Base64UrlEncoder.Encode(Encoding.UTF8.GetBytes(Application.ProductName))}";
            url += $"&cpf-cnpj={Base64UrlEncoder.Encode(Encoding.UTF8.GetBytes(dadosEmpresa.CPFCNPJSemFormatacao))}";
            if (!string.IsNullOrWhiteSpace(dadosEmpresa.NomeFantasia)) url += $"&nome={Base64UrlEncoder.Encode(Encoding.UTF8.GetBytes(dadosEmpresa.NomeFantasia))}";
            if (!string.IsNullOrWhiteSpace(dadosEmpresa.Email)) url += $"&email={Base64UrlEncoder.Encode(Encoding.UTF8.GetBytes(dadosEmpresa.Email))}";
            if (!string.IsNullOrWhiteSpace(dadosEmpresa.Fone)) url += $"&fone={Base64UrlEncoder.Encode(Encoding.UTF8.GetBytes(dadosEmpresa.Fone))}";

            return url;
        }

        public string RegistrarAplicativo(string codigo)
        {
            try
            {
                ClsDadosEmpresa dadosEmpresa = ClsDadosEmpresa.GetInstancia();

                if (string.IsNullOrWhiteSpace(dadosEmpresa?.CpfCnpj))
                {
                    throw new Exception("CPF/CNPJ não preenchido nos dados da empresa.");
                }

                // Hyphens and surrounding spaces are removed before the length check, so " 123-456
                // " becomes "123456" and passes, while "12-34" becomes "1234" and is rejected.
                string codigoAtivacao = codigo.Trim().Replace("-", "");

                if (codigoAtivacao.IsNullOrWhiteSpace() || codigoAtivacao.Length != 6)
                    throw new Exception("O código de ativação deve conter 6 digitos.");

                var regContract = new ClsRegistrarAplicativoContract(Application.ProductName, dadosEmpresa.CPFCNPJSemFormatacao, codigo);

                // No token is sent because this call is the one that yields the token. The Token
                // from the response goes back to the caller.
                ClsAplicativoRegistradoContract resp = Request<ClsAplicativoRegistradoContract>(Method.POST, $"/aplicativo/registrar", regContract);

                return resp.Token;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Cria uma ou mais cobranças na API da Conta Digital.
        /// Processamento em lote.
        /// </summary>
        /// <param name="cobrancas">Cobranças que serão criadas</param>
        /// <returns>Informações sobre as cobranças criadas</returns>
        /// <exception cref="ArgumentException"></exception>
        public List<ContaDigitalCobrancaContract> CriarCobranca(List<ContaDigitalCriarCobrancaContract> cobrancas)
        {
            // A null or empty list fails here, before any request is sent.
            if (cobrancas == null || cobrancas.Count <= 0)
                throw new ArgumentException("Não foi possível criar as cobranças. Adicione pelo menos uma cobrança para prosseguir.");

            try
            {
                List<ContaDigitalCobrancaContract> fatCobrada = new List<ContaDigitalCobrancaContract>();

                foreach (ContaDigitalCriarCobrancaContract cobranca in cobrancas)
                {
                    // The token is read again on every iteration from the configuration singleton.
                    string token = ClsConfigContaDigital.GetInstancia().Token;
                    // The body is sent as an encrypted JWE, and retry is set, so one key-refresh
                    // attempt is allowed.
                    ContaDigitalCobrancaContract resp = Request<ContaDigitalCobrancaContract>(Method.POST, $"/faturas", cobranca, token, null, true, true);

                    // Results keep the input order. If a later charge fails, the ones already
                    // created stay created and no partial list is returned.
                    fatCobrada.Add(resp);
                }

                return fatCobrada;
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex);
                throw;
            }
        }

        public ContaDigitalCobrancaStatusContract AtualizarCobranca(long idFatura)
        {
            if (idFatura <= 0)
                throw new ArgumentException("Não foi possível consultar o status da cobrança. O identificador da fatura é inválido. Certifique-se de que a fatura foi gerada corretamente.");

            // The columns parameter lists the fields the status request asks for.
            Dictionary<string, string> queryParams = new Dictionary<string, string>
            {
                 { "columns", "pagamentos.0.status,pagamentos.0.pix_*,faturado_em" }
            };

            try
            {
                string token = ClsConfigContaDigital.GetInstancia().Token;
                // A GET with no body, so nothing is encrypted.
                var resp = Request<ContaDigitalCobrancaStatusContract>(Method.GET, $"/faturas/{idFatura}/status", null, token, queryParams);

                return resp;
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex);
                throw;
            }
        }

        /// <summary>
        /// Cancela cobranças na API da Conta Digital.
        /// Processamento em lote.
        /// </summary>
        /// <param name="idsFatura">Identificadores das faturas que serão canceladas</param>
        /// <exception cref="ArgumentException"></exception>
        public void CancelarCobrancas(List<long> idsFatura)
        {
            if (idsFatura == null || idsFatura.Count <= 0)
                throw new ArgumentException("Não foi possível cancelar as cobranças. Nenhum ID de fatura foi informado. Verifique e tente novamente.");

            try
            {
                // Cancellations run one at a time. The first failure stops the loop, and faturas
                // already deleted stay deleted.
                foreach (long idFatura in idsFatura)
                {
                    string token = ClsConfigContaDigital.GetInstancia().Token;
                    // The response is deserialized as object and discarded.
                    Request<object>(Method.DELETE, $"/faturas/{idFatura}", null, token);
                }
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex);
                throw;
            }
        }

        private string EncriptData(string payload)
        {
            // Requires CarregarJwks to have filled _jwks first. The RSA key is built from the
            // Base64Url "n" (modulus) and "e" (exponent) of the first key only.
            Dictionary<string, object> jwk = _jwks["keys"][0];

            RSA rsa = RSA.Create();
            rsa.ImportParameters(new RSAParameters
            {
                Modulus = Jose.Base64Url.Decode((string)jwk["n"]),
                Exponent = Jose.Base64Url.Decode((string)jwk["e"])
            });

            // The output is a compact JWE string encrypted with the service's RSA public key, so
            // only the service can read the charge data.
            // The library writes the alg and enc headers itself (jose-jwt 5 refuses them
            // again as extra headers).
            return Jose.JWT.Encode(payload, rsa, Jose.JweAlgorithm.RSA_OAEP, Jose.JweEncryption.A128CBC_HS256);
        }

        private void CarregarJwks()
        {
            try
            {
                // Keys are fetched only once per process, until Request clears the cache after a
                // key error.
                if (_jwks != null) return;
                // Fetched without a token or body.
                _jwks = Request<Dictionary<string, Dictionary<string, object>[]>>(Method.GET, $"/jwks_e", null);
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex);
                // The original error is logged and kept as the inner exception, while the caller
                // sees a generic secure-connection message.
                throw new Exception("Ocorreu um erro ao tentar estabelecer uma conexão segura.", ex);
            }
        }

        /// <summary>
        /// Sends one HTTP call and deserializes a successful body into T. Otherwise it throws,
        /// after one optional retry for key errors on encrypted calls, and every exception is
        /// logged and rethrown.
        /// </summary>
        private T Request<T>(Method method, string requestUri, object contract, string token = null, Dictionary<string, string> queryParameters = null, bool encrypted = false, bool retry  = false)
        {
            try
            {
                var requestUrl = $"{BASE_URL}api{requestUri}";
                var client = new RestClient(requestUrl) { Timeout = TIMEOUT_CONEXAO };
                var request = new RestRequest(method);

                // The Authorization header is added only when a token is given, as for the
                // registration and key calls.
                if (!string.IsNullOrEmpty(token))
                {
                    request.AddHeader("Authorization", $"Bearer {token}");
                }

                if (contract != null)
                {
                    // Encryption applies only when there is a contract, so a GET with encrypted
                    // set would send nothing.
                    if (encrypted)
                    {
                        // Loads the keys before EncriptData indexes into _jwks.
                        CarregarJwks();

                        var contractJson = JsonConvert.SerializeObject(contract);
                        var encryptedData = EncriptData(contractJson);

                        request.AddHeader("X-Encrypted-Payload", "true");
                        // The header tells the service the raw body is a compact JWE string rather
                        // than JSON.
                        request.AddParameter("plain/text", encryptedData, ParameterType.RequestBody);
                    }
                    else
                    {
                        request.AddJsonBody(JsonConvert.SerializeObject(contract));
                    }
                }

                if (queryParameters != null)
                {
                    foreach (var queryParameter in queryParameters)
                    {
                        request.AddQueryParameter(queryParameter.Key, queryParameter.Value);
                    }
                }

                var response = client.Execute(request);
                if (!response.IsSuccessful)
                {
                    // Verifica se é um erro de JWKS inválidos e se deve tentar novamente.
                    var jwksError = response.Headers?.FirstOrDefault(h => string.Equals(h.Name, "X-Encrypted-Payload-Error", StringComparison.OrdinalIgnoreCase))
                        ?.Value?.ToString();

                    // The recursive call passes retry as false, so a second key error fails
                    // normally and cannot loop. The cache is cleared first, so the retry fetches
                    // fresh keys.
                    if (!string.IsNullOrEmpty(jwksError) && retry)
                    {
                        _jwks = null; // Força o recarregamento das chaves.

                        return Request<T>(method, requestUri, contract, token, queryParameters, encrypted, false);
                    }

                    // If the body is blank, the transport ErrorMessage is used. Otherwise the
                    // "message" field of the JSON error body is used, and the next line falls back
                    // to the exception message when both are missing.
                    string mensagem = string.IsNullOrWhiteSpace(response.Content) ? response.ErrorMessage :  JsonConvert.DeserializeObject<JObject>(response?.Content)?["message"]?.ToString();

                    throw new Exception(mensagem ?? response.ErrorException?.Message);
                }

                var jsonResponse = JsonConvert.DeserializeObject<T>(response.Content);

                return jsonResponse;
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex);
                throw;
            }
        }

        #region | SINGLETON |

        /// <summary>
        /// Retorna a única instância da classe
        /// </summary>
        /// <returns></returns>
        public static ClsContaDigitalApi GetInstancia()
        {
            // The instance is created lazily on first use, and later calls return the same object.
            if (_instancia == null)
                _instancia = new ClsContaDigitalApi();

            return _instancia;
        }
        #endregion
    }
}
