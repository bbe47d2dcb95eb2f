/*
 * Device-linking data. It has no JsonProperty attributes, so by default a serializer uses these
 * property names as written.
 */
namespace JalneRo.GarnoRio.API.Contracts
{
    public class ClsVinculacaoContract
    {
        public string CodigoVinculacao { get; set; }
        public string CpfCnpj { get; set; }
        public long IdCliente { get; set; }
        public string SerialDispositivo { get; set; }
        public string NomeDispositivo { get; set; }
        public string NomeAplicativo { get; set; }
    }
}
