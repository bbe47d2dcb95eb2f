/*
 * Plain property bags for a session reply: SessionResponse carries a code, a success flag and
 * error text, and wraps a SessionData holding session details, login and connection flags, a QR
 * code and an id.
 */
namespace JalneRo.Administrativo.Parametrizacoes.ConfigWhatsApp.Services
{
    public class SessionResponse
    {
        public int Code { get; set; }
        /// <summary>
        /// Created up front, so reading Data's fields finds no null unless a caller or deserializer
        /// replaces it.
        /// </summary>
        public SessionData Data { get; set; } = new SessionData();
        public bool Success { get; set; }
        public string Error { get; set; }
    }


    public class SessionData
    {
        public string Details { get; set; }
        public string Events { get; set; }
        public string Jid { get; set; }
        public string Webhook { get; set; }
        public bool LoggedIn { get; set; }
        public bool Connected { get; set; }
        public string QRCode { get; set; }
        public string Id { get; set; }
    }
}
