/*
 * Payment request sent by SolicitarPagamentoAsync and AbortarPagamentoAsync, serialized with these
 * attribute names and then encrypted. It names the target POS and client serials, the originating
 * connection id, amount, numeric type, an external code, installment count, point-of-sale data and
 * an optional installment type.
 */
using Newtonsoft.Json;
using JalneRo.PagamentoIntegrado.Enums;

namespace JalneRo.PagamentoIntegrado.Dtos
{
    [JsonObject]
    public class ClsPagamentoHubDto
    {
        [JsonProperty("serialPOS")]
        public string SerialPOS { get; set; }

        [JsonProperty("serialCliente")]
        public string SerialCliente { get; set; }

        [JsonProperty("origemConexaoId")]
        public string OrigemConexaoId { get; set; }

        [JsonProperty("valor")]
        public decimal Valor { get; set; }

        [JsonProperty("tipo")]
        public int Tipo { get; set; }

        [JsonProperty("codigoExterno")]
        public string CodigoExterno { get; set; }

        /// <summary>
        /// Parcelas is sent under numeroParcelas, whereas ClsTransacaoHubDto reads its count from
        /// parcelas.
        /// </summary>
        [JsonProperty("numeroParcelas")]
        public int Parcelas { get; set; }

        [JsonProperty("pdv")]
        public ClsPDVHubDto PDV { get; set; }

        /// <summary>
        /// Nullable so it can stay unset; Newtonsoft.Json writes a null value as JSON null by
        /// default.
        /// </summary>
        [JsonProperty("tipoParcelamento")]
        public EnumTipoParcelamentoHub? TipoParcelamento { get; set; }

        public ClsPagamentoHubDto(string serialPOS, string serialCliente, string origemConexaoId, decimal valor, int tipo, string codigoExterno, int parcelas, ClsPDVHubDto pdv, EnumTipoParcelamentoHub? tipoParcelamento)
        {
            SerialPOS = serialPOS;
            SerialCliente = serialCliente;
            OrigemConexaoId = origemConexaoId;
            Valor = valor;
            Tipo = tipo;
            CodigoExterno = codigoExterno;
            Parcelas = parcelas;
            PDV = pdv;
            TipoParcelamento = tipoParcelamento;
        }
    }
}
