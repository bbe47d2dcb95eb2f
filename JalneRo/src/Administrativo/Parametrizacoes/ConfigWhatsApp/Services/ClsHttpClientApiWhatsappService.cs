/*
 * Sends configuration requests to a remote messaging HTTP API and turns the JSON replies into
 * SessionResponse objects, images or flags. Every method first clears the default headers of the
 * one HttpClient shared by all methods. It then adds the header that endpoint needs: the admin
 * Authorization value for admin/users calls, or the user's token header for session calls. The
 * controller creates a user, opens a session, then asks for the QR code or status, and logs out
 * before deleting the user.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigWhatsApp.Exceptions;
using JalneRo.Padroes;
using System;
using System.Drawing;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Web;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigWhatsApp.Services
{
    public class ClsHttpClientApiWhatsappService
    {
        /// <summary>
        /// One client reused by all methods; because credentials travel in DefaultRequestHeaders,
        /// each method must clear and reset them before sending.
        /// </summary>
        private readonly HttpClient _httpClient = new HttpClient();
        private readonly string _baseUrl = "https://whatsappapi.example/";
        private readonly string _tokenAdmin = "YOUR_ADMIN_TOKEN";

        public async Task<SessionResponse> CriarUsuarioAsync(string nome, string tokenUsuario)
        {
            // Clearing drops any token header left by a session call, so only the admin
            // Authorization value goes out with this request.
            _httpClient.DefaultRequestHeaders.Clear();
            _httpClient.DefaultRequestHeaders.Add("Authorization", _tokenAdmin);
            _httpClient.DefaultRequestHeaders.Add("X-systemname", ClsConfig.ModoHom ? "Link Pro" : "JalneRo");

            // 🔹 Corpo JSON correto
            var body = new
            {
                name = nome,
                token = tokenUsuario,
                events = "All"
            };

            // 🔹 Serializa manualmente
            string jsonBody = Newtonsoft.Json.JsonConvert.SerializeObject(body);
            var content = new StringContent(jsonBody, Encoding.UTF8, "application/json");

            // 🔹 Envia a requisição
            HttpResponseMessage response = await _httpClient.PostAsync($"{_baseUrl}admin/users", content);
            string jsonResponse = await response.Content.ReadAsStringAsync();

            // 🔹 Desserializa manualmente
            SessionResponse data = Newtonsoft.Json.JsonConvert.DeserializeObject<SessionResponse>(jsonResponse);
            return data;
        }

        public async Task<Image> GetQrCodeAsync(string token)
        {
            _httpClient.DefaultRequestHeaders.Clear();
            _httpClient.DefaultRequestHeaders.Add("token", token);
            _httpClient.DefaultRequestHeaders.Add("X-systemname", ClsConfig.ModoHom ? "Link Pro" : "JalneRo");

            await Task.Delay(1000);
            HttpResponseMessage response = await _httpClient.GetAsync($"{_baseUrl}session/qr");
            string jsonResponse = await response.Content.ReadAsStringAsync();

            // An empty or literal null body deserializes to null and is turned into an
            // HttpException asking the user to refresh.
            var requestResponse = Newtonsoft.Json.JsonConvert.DeserializeObject<SessionResponse>(jsonResponse)
                ?? throw new HttpException("A resposta do servidor é nula. Não foi possível gerar o QR Code. Clique em 'Atualizar' para tentar novamente.");

            // Only two error texts under code 500 are mapped to messages; any other 500 error
            // continues to the parsing below.
            if (requestResponse.Code == 500)
            {
                if (requestResponse.Error == "already logged in")
                    throw new HttpException("Número já está vinculado ao WhatsApp.");
                if (requestResponse.Error == "no session")
                    throw new HttpException("Caso o Qrcode não seja gerado automaticamente, clique em 'Atualizar' para gerar novamente.");
            }
            if (requestResponse.Code == 200 || requestResponse.Code == 401)
            {
                // A 200 or 401 reply without a QR value is rejected here, before the string is
                // split.
                if (requestResponse.Data == null || string.IsNullOrWhiteSpace(requestResponse.Data.QRCode))
                    throw new HttpException("Caso o Qrcode não seja gerado automaticamente, clique em 'Atualizar' para gerar novamente.");
            }

            // The QR value is expected as a prefix and a base64 payload separated by a comma. For
            // "head,AAAA" the split yields two parts and AAAA is decoded, while a value without a
            // comma yields one part and an empty string.
            string[] partes = requestResponse.Data.QRCode?.Split(',');
            string qrcode = partes?.Length > 1 ? partes[1].TrimStart() : string.Empty;

            if (string.IsNullOrWhiteSpace(qrcode))
            {
                throw new HttpException("Caso o Qrcode não seja gerado automaticamente, clique em 'Atualizar' para gerar novamente.");
            }

            // Convert.FromBase64String throws FormatException for text that is not valid base64,
            // and that exception is not caught here.
            byte[] imagemEmBytes = Convert.FromBase64String(qrcode);
            using (var ms = new MemoryStream(imagemEmBytes))
            {
                if (ms.Length == 0)
                {
                    throw new HttpException("Não foi possível gerar o QrCode, clique em 'Atualizar' para gerar novamente.");
                }

                Image image = Image.FromStream(ms);
                return image;
            }
        }

        /// <summary>
        /// Never throws from its body: any exception, including a null deserialized reply that
        /// makes data.Success throw, becomes a SessionResponse with Success false and the exception
        /// message in Error.
        /// </summary>
        public async Task<SessionResponse> AbrirSessaoAsync(string token)
        {
            try
            {
                _httpClient.DefaultRequestHeaders.Clear();
                _httpClient.DefaultRequestHeaders.Add("X-systemname", ClsConfig.ModoHom ? "Link Pro" : "JalneRo");
                _httpClient.DefaultRequestHeaders.Add("token", token);

                var body = new
                {
                    subscribe = new[] { "Message", "ChatPresence" },
                    immediate = true // Se true, conecta na hora. Se false, conecta só quando solicitado quando chamar pelo endpoint '/session/qr'
                };

                string jsonBody = Newtonsoft.Json.JsonConvert.SerializeObject(body);
                var content = new StringContent(jsonBody, Encoding.UTF8, "application/json");

                HttpResponseMessage response = await _httpClient.PostAsync($"{_baseUrl}session/connect", content);
                string jsonResponse = await response.Content.ReadAsStringAsync();
                SessionResponse data = Newtonsoft.Json.JsonConvert.DeserializeObject<SessionResponse>(jsonResponse);

                if (data.Success && data.Code == 200)
                {
                    return data;
                }

                // An already connected session counts as success, so ValidarRequisicaoWhatsApp
                // goes on to the API call instead of clearing the token and external id.
                if ((data.Code == 500 || data.Code == 409) && data.Error == "already connected")
                {
                    data.Success = true;
                    return data;
                }

                return data;
            }
            catch (Exception ex)
            {
                return new SessionResponse { Success = false, Error = "Erro ao abrir sessão: " + ex.Message, Data = null };
            }
        }

        public async Task<bool> GetStatusVinculacaoAsync(string token)
        {
            _httpClient.DefaultRequestHeaders.Clear();
            _httpClient.DefaultRequestHeaders.Add("token", token);

            HttpResponseMessage response = await _httpClient.GetAsync($"{_baseUrl}session/status");
            string jsonResponse = await response.Content.ReadAsStringAsync();
            SessionResponse status = Newtonsoft.Json.JsonConvert.DeserializeObject<SessionResponse>(jsonResponse);

            // True only when the session reports both connected and logged in; a connected session
            // that is not logged in reads as not linked.
            return status.Data.Connected && status.Data.LoggedIn;
        }

        public async Task<bool> LogoutAsync(string token)
        {
            _httpClient.DefaultRequestHeaders.Clear();
            _httpClient.DefaultRequestHeaders.Add("token", token);

            HttpResponseMessage response = await _httpClient.PostAsync($"{_baseUrl}session/logout", null);
            string jsonResponse = await response.Content.ReadAsStringAsync();
            SessionResponse content = Newtonsoft.Json.JsonConvert.DeserializeObject<SessionResponse>(jsonResponse);

            // Success is judged by the Code inside the JSON body, not by the HTTP status of the
            // response.
            return content.Code == 200;
        }

        public async Task<bool> DesvincularAsync(string ExternalId)
        {
            _httpClient.DefaultRequestHeaders.Clear();
            _httpClient.DefaultRequestHeaders.Add("Authorization", _tokenAdmin);

            // Uses the admin credentials and the stored external id; Desvincular awaits this after
            // logout and discards the returned flag.
            HttpResponseMessage response = await _httpClient.DeleteAsync($"{_baseUrl}admin/users/{ExternalId}/full");
            string jsonResponse = await response.Content.ReadAsStringAsync();
            SessionResponse content = Newtonsoft.Json.JsonConvert.DeserializeObject<SessionResponse>(jsonResponse);

            return content.Success;
        }

        /// <summary>
        /// Recebe o external_id e chama o endpoint para verificar se existe um usuario com esse id.
        /// Como a resposta do endpoint é uma lista, é usado o dynamic para tratar a variavel como uma lista.
        /// </summary>
        /// <param name="ExternalId"></param>
        /// <returns></returns>
        public async Task<string> GetUsuarioByIdAsync(string ExternalId)
        {
            _httpClient.DefaultRequestHeaders.Clear();
            _httpClient.DefaultRequestHeaders.Add("Authorization", _tokenAdmin);

            HttpResponseMessage response = await _httpClient.GetAsync($"{_baseUrl}admin/users/{ExternalId}");
            var jsonResponse = await response.Content.ReadAsStringAsync();
            var jsonObject = Newtonsoft.Json.JsonConvert.DeserializeObject<dynamic>(jsonResponse);

            // Verifica se jsonObject.data existe e se é uma lista (array)
            if (jsonObject.data != null && jsonObject.data is Newtonsoft.Json.Linq.JArray)
            {
                var dataArray = (Newtonsoft.Json.Linq.JArray)jsonObject.data;
                if (dataArray.Count > 0)
                {
                    // Only the first element's id is read; an absent or empty id also returns
                    // null, which ValidarRequisicaoWhatsApp takes as a missing user, so it creates
                    // a new one.
                    string id = dataArray[0]["id"]?.ToString();
                    if (!string.IsNullOrEmpty(id))
                    {
                        return id;
                    }
                }
            }
            return null;
        }
    }
}
