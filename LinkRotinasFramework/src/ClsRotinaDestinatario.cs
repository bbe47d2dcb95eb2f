/*
 * Describes one recipient of a routine, with fixed snake_case JSON names for Newtonsoft.Json.
 */
using Newtonsoft.Json;

namespace LinkRotinasFramework
{
    public class ClsRotinaDestinatario
    {
        /// <summary>
        /// Lets Newtonsoft.Json create the object before setting its properties.
        /// </summary>
        public ClsRotinaDestinatario() { }
        public ClsRotinaDestinatario(bool clienteOuParceiro, long id, string nome, string cnpj)
        {
            ClienteOuParceiro = clienteOuParceiro;
            Id = id;
            Nome = nome;
            Cnpj = cnpj;
        }

        /// <summary>
        /// A single boolean covers both recipient kinds under one JSON key.
        /// </summary>
        [JsonProperty("cliente_ou_parceiro")]
        public bool ClienteOuParceiro { get; set; }
        [JsonProperty("id")]
        public long Id { get; set; }
        [JsonProperty("nome")]
        public string Nome { get; set; }
        [JsonProperty("cnpj")]
        public string Cnpj { get; set; }
    }
}
