/*
 * Holds one address of a client, linked by IdCliente, with a city id and a Principal flag that
 * marks the main address; it is a plain settable data object with no logic.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace JalneRo.Administrativo.NaviVenda
{
    public class ClsExportacaoClienteEndereco
    {
        public string IdClienteEndereco { get; set; }

        public string Nome { get; set; }

        public long IdCliente { get; set; }

        public string Logradouro { get; set; }

        public string Numero { get; set; }

        public string Complemento { get; set; }

        public string Bairro { get; set; }

        public string Cep { get; set; }

        public long IdCidade { get; set; }

        public string PontoReferencia { get; set; }

        public bool Principal { get; set; }
    }
}
