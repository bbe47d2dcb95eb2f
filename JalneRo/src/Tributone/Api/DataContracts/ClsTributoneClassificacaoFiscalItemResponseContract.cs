/*
 * Describes one item card in a fiscal classification response: a count, title and subtitle, their
 * colors, an icon, a button name and a redirect URL. Newtonsoft maps each property by the name
 * given in its JsonProperty attribute. The class is used as an element of the Itens list in
 * ClsTributoneClassificacaoFiscalResponseContract.
 */
using JalneRo.Tributone.Api.Enums;
using Newtonsoft.Json;

namespace JalneRo.Tributone.Api.DataContracts
{
    [JsonObject]
    public class ClsTributoneClassificacaoFiscalItemResponseContract
    {
        /// <summary>
        /// Nullable, so a missing or null "quantidade" in the JSON is kept as null rather than
        /// turned into 0.
        /// </summary>
        [JsonProperty("quantidade")]
        public int? Quantidade { get; set; }

        [JsonProperty("titulo")]
        public string Titulo { get; set; }

        [JsonProperty("subtitulo")]
        public string Subtitulo { get; set; }

        /// <summary>
        /// The colors are plain strings. This class neither parses nor checks their format.
        /// </summary>
        [JsonProperty("corFundo")]
        public string CorFundo { get; set; }

        [JsonProperty("corQuantidade")]
        public string CorQuantidade { get; set; }

        [JsonProperty("corTitulo")]
        public string CorTitulo { get; set; }

        [JsonProperty("corSubtitulo")]
        public string CorSubtitulo { get; set; }

        [JsonProperty("icone")]
        public string Icone { get; set; }

        [JsonProperty("nomeBotao")]
        public string NomeBotao { get; set; }

        [JsonProperty("urlRedirecionamento")]
        public string UrlRedirecionamento { get; set; }

        /// <summary>
        /// This is the only constructor and there is no parameterless one, so Newtonsoft builds
        /// instances through it. It matches each parameter to a JSON property by name.
        /// </summary>
        public ClsTributoneClassificacaoFiscalItemResponseContract(
            int? quantidade,
            string titulo,
            string subtitulo,
            string corFundo,
            string corQuantidade,
            string corTitulo,
            string corSubtitulo,
            string icone,
            string nomeBotao,
            string urlRedirecionamento)
        {
            Quantidade = quantidade;
            Titulo = titulo;
            Subtitulo = subtitulo;
            CorFundo = corFundo;
            CorQuantidade = corQuantidade;
            CorTitulo = corTitulo;
            CorSubtitulo = corSubtitulo;
            Icone = icone;
            NomeBotao = nomeBotao;
            UrlRedirecionamento = urlRedirecionamento;
        }
    }
}
