/*
 * Company data sent as the body of the link-confirmation POST in
 * ClsTributoneIntegracoesResource.ConfirmarVinculo. It includes the portal client id, CPF or CNPJ,
 * name, tax regime, city and state. Each property is serialized under its JsonProperty name.
 */
using JalneRo.Tributone.Api.Enums;
using Newtonsoft.Json;

namespace JalneRo.Tributone.Api.DataContracts
{
    [JsonObject]
    public class ClsTributoneConfirmacaoVinculoContract
    {
        [JsonProperty("idClientePortal")]
        public string IdClientePortal { get; set; }

        [JsonProperty("cpfCnpj")]
        public string CpfCnpj { get; set; }

        [JsonProperty("nome")]
        public string Nome { get; set; }

        [JsonProperty("regimeTributario")]
        public EnumTributoneRegimeTributario RegimeTributario { get; set; }

        [JsonProperty("cidade")]
        public string Cidade { get; set; }

        [JsonProperty("uf")]
        public string Uf { get; set; }

        /// <summary>
        /// Assigns the six fields straight from the arguments without any validation or formatting.
        /// </summary>
        public ClsTributoneConfirmacaoVinculoContract(
            string idClientePortal,
            string cpfCnpj,
            string nome,
            EnumTributoneRegimeTributario regimeTributario,
            string cidade,
            string uf)
        {
            IdClientePortal = idClientePortal;
            CpfCnpj = cpfCnpj;
            Nome = nome;
            RegimeTributario = regimeTributario;
            Cidade = cidade;
            Uf = uf;
        }
    }
}
