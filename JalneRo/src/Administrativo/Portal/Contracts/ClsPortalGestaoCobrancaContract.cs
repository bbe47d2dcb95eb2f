/*
 * Charge record read from the portal. Newtonsoft maps JSON keys such as idCobranca, qrCodePix and
 * valorCobranca onto shorter property names, and the charge status arrives as an enum value.
 */
using JalneRo.Administrativo.Portal.Enums;
using Newtonsoft.Json;

namespace JalneRo.Administrativo.Portal.Contracts
{
    public class ClsPortalGestaoCobrancaContract
    {
        [JsonProperty("idCobranca")]
        public int Id { get; set; }
        [JsonProperty("tituloCobranca")]
        public string Titulo { get; set; }
        [JsonProperty("mensagemCobranca")]
        public string Mensagem { get; set; }
        [JsonProperty("statusCobranca")]
        public EnumStatusCobrancaGestaoCobrancas StatusPagamento { get; set; }
        [JsonProperty("qrCodePix")]
        public string PixQrcode { get; set; }
        [JsonProperty("valorCobranca")]
        public decimal ValorTotal { get; set; }
    }
}
