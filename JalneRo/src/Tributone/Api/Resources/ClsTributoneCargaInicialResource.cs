using System.IO;

namespace JalneRo.Tributone.Api.Resources
{
    /// <summary>
    /// Envio da carga inicial: o arquivo compactado com todos os produtos.
    /// </summary>
    public class ClsTributoneCargaInicialResource
    {
        private static readonly string ENDPOINT = $"/CargaInicial";

        public void Enviar(Stream arquivoZip)
        {
            ClsTributoneApiHttpClient.EnviarArquivo<object>(ENDPOINT, arquivoZip, "produtos.zip");
        }
    }
}
