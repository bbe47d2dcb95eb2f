/*
 * Per-product fiscal classification response carrying title, subtitle, colors, an icon, a button
 * name and a redirect URL. It has no JsonObject attribute, yet Newtonsoft still maps its public
 * properties by their JsonProperty names. Instances are built through the constructor.
 */
using JalneRo.Tributone.Api.Enums;
using Newtonsoft.Json;

namespace JalneRo.Tributone.Api.DataContracts
{
    public class ClsTributoneClassificaoFiscalProdutoResponseContract
    {
        [JsonProperty("titulo")]
        public string Titulo { get; set; }

        [JsonProperty("subtitulo")]
        public string Subtitulo { get; set; }

        [JsonProperty("corFundo")]
        public string CorFundo { get; set; }

        [JsonProperty("corTitulo")]
        public string CorTitulo { get; set; }

        [JsonProperty("corSubtitulo")]
        public string CorSubtitulo { get; set; }

        /// <summary>
        /// This is a byte array, and Newtonsoft reads and writes byte arrays as base64 strings. In
        /// the item card contract the icon is a plain string instead.
        /// </summary>
        [JsonProperty("icone")]
        public byte[] Icone { get; set; }

        [JsonProperty("nomeBotao")]
        public string NomeBotao { get; set; }

        [JsonProperty("urlRedirecionamento")]
        public string UrlRedirecionamento { get; set; }

        /// <summary>
        /// There is no parameterless constructor, so Newtonsoft deserializes through this one and
        /// binds each parameter to a JSON property by name.
        /// </summary>
        public ClsTributoneClassificaoFiscalProdutoResponseContract(
            string titulo,
            string subtitulo,
            string corFundo,
            string corTitulo,
            string corSubtitulo,
            byte[] icone,
            string nomeBotao,
            string urlRedirecionamento)
        {
            Titulo = titulo;
            Subtitulo = subtitulo;
            CorFundo = corFundo;
            CorTitulo = corTitulo;
            CorSubtitulo = corSubtitulo;
            Icone = icone;
            NomeBotao = nomeBotao;
            UrlRedirecionamento = urlRedirecionamento;
        }
    }
}
