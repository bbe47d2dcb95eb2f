/*
 * Holds the delivery address sent inside ClsEnviarLinkLocalizacaoEntregador; the constructor only
 * copies its arguments into the public properties.
 */
namespace JalneRo.Padroes.IntegracaoDelivery.Catalogo.Services
{
    public class ClsEnderecoPedido
    {
        public string Logradouro { get; set; }

        public string Bairro { get; set; }

        public string Uf { get; set; }

        public string Cidade { get; set; }

        /// <summary>
        /// An int here, whereas ClsPedidoClienteContract keeps CodigoCidade as text; the city name
        /// arrives through the cidadeDescricao parameter.
        /// </summary>
        public int CodigoCidade { get; set; }

        public string Numero { get; set; }

        public string Cep { get; set; }

        public string PontoReferencia { get; set; }

        public ClsEnderecoPedido
        (
            string logradouro,
            string bairro,
            string uf,
            string cidadeDescricao,
            int codigoCidade,
            string numero,
            string cep,
            string pontoReferencia
        )
        {
            Logradouro = logradouro;
            Bairro = bairro;
            Uf = uf;
            Cidade = cidadeDescricao;
            CodigoCidade = codigoCidade;
            Numero = numero;
            Cep = cep;
            PontoReferencia = pontoReferencia;
        }
    }
}
