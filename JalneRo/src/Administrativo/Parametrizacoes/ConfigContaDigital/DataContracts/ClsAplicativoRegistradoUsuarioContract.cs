/*
 * Describes the user tied to a registered app, mapped to JSON keys "id", "nome", "email" and
 * "cpf_cnpj"; it is nested under "usuario" in the registration result.
 */
using Newtonsoft.Json;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigContaDigital.DataContracts
{
    public class ClsAplicativoRegistradoUsuarioContract
    {
        [JsonProperty("id")]
        public long Id { get; set; }

        [JsonProperty("nome")]
        public string Nome { get; set; }

        [JsonProperty("email")]
        public string Email { get; set; }

        [JsonProperty("cpf_cnpj")]
        public string CpfCnpj { get; set; }

        /// <summary>
        /// Newtonsoft.Json uses this constructor for deserialization, pairing each parameter with
        /// the property of the same name, so renaming a parameter changes what gets filled in.
        /// </summary>
        public ClsAplicativoRegistradoUsuarioContract(
            long id,
            string nome,
            string email,
            string cpfCnpj
        )
        {
            Id = id;
            Nome = nome;
            Email = email;
            CpfCnpj = cpfCnpj;
        }
    }
}
