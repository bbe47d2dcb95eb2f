/*
 * Holds the customer and address part of an order, mapped to JSON keys by the DataMember names.
 * Its only logic is EnderecoCompleto, which builds one display line through the private CepDisplay
 * helper. Neither of those two is a DataMember, so under DataContract opt-in they are not
 * serialized.
 */
using System.Linq;
using System.Runtime.Serialization;
using FenvoVex.Extensions;

namespace JalneRo.Padroes.IntegracaoDelivery.Catalogo.DataContract
{
    [DataContract(Name = "Cliente")]
    public class ClsPedidoClienteContract
    {
        [DataMember(Name = "Nome")]
        public string Nome { get; set; }

        [DataMember(Name = "Telefone")]
        public string Telefone { get; set; }

        [DataMember(Name = "Logradouro")]
        public string Logradouro { get; set; }

        [DataMember(Name = "CpfCnpj")]
        public string CpfCnpj { get; set; }

        [DataMember(Name = "Numero")]
        public string Numero { get; set; }

        [DataMember(Name = "Complemento")]
        public string Complemento { get; set; }

        [DataMember(Name = "Bairro")]
        public string Bairro { get; set; }

        [DataMember(Name = "Cep")]
        public string Cep { get; set; }

        [DataMember(Name = "PontoReferencia")]
        public string PontoReferencia { get; set; }

        [DataMember(Name = "Cidade")]
        public string Cidade { get; set; }

        [DataMember(Name = "CodigoCidade")]
        public string CodigoCidade { get; set; }

        [DataMember(Name = "Uf")]
        public string Uf { get; set; }

        /// <summary>
        /// A non-blank postal code gets a label, e.g. Cep "12345-000" gives "CEP: 12345-000";
        /// otherwise Cep is returned unchanged so the filter below can drop it.
        /// </summary>
        private string CepDisplay => Cep.NotIsNullOrWhiteSpace() ? $"CEP: {Cep}" : Cep;

        public string EnderecoCompleto
        {
            get
            {
                // Parts are joined with ", " in this fixed order, keeping only those that pass
                // NotIsNullOrWhiteSpace; Nome, Telefone, CpfCnpj, Uf and CodigoCidade never
                // appear.
                return string.Join(
                    ", ",
                    new System.Collections.Generic.List<string>()
                    {
                        Logradouro,
                        Numero,
                        Complemento,
                        Bairro,
                        Cidade,
                        PontoReferencia,
                        CepDisplay
                    }.Where(it => it.NotIsNullOrWhiteSpace())
                );
            }
        }
    }
}
