/*
 * Transaction returned when the hub answers a payment or an exclusion, and sent back as the
 * argument of SolicitarExclusaoPagamentoAsync. It carries the POS, client and device serials and
 * the origin connection. It also holds the identifiers and codes of the transaction, amount,
 * installments, acquirer and institution data, card brand and external code. Creation and
 * cancellation times, payment form, point-of-sale data and installment type complete it. Field
 * names map one-to-one to the JSON keys in the attributes.
 */
using Newtonsoft.Json;
using JalneRo.PagamentoIntegrado.Enums;
using System;

namespace JalneRo.PagamentoIntegrado.Dtos
{
    [JsonObject]
    public class ClsTransacaoHubDto
    {
        [JsonProperty("serialPOS")]
        public string SerialPOS { get; set; }

        [JsonProperty("serialCliente")]
        public string SerialCliente { get; set; }

        [JsonProperty("serialDispositivo")]
        public string SerialDispositivo { get; set; }

        [JsonProperty("origemConexaoId")]
        public string OrigemConexaoId { get; set; }

        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("codigoAutorizacao")]
        public string CodigoAutorizacao { get; set; }

        [JsonProperty("codigoTransacao")]
        public string CodigoTransacao { get; set; }

        [JsonProperty("valor")]
        public decimal Valor { get; set; }

        [JsonProperty("nsu")]
        public string Nsu { get; set; }

        [JsonProperty("parcelas")]
        public int Parcelas { get; set; }

        [JsonProperty("nomeAdquirente")]
        public string NomeAdquirente { get; set; }

        [JsonProperty("cnpjInstituicaoFinanceira")]
        public string CnpjInstituicaoFinanceira { get; set; }

        [JsonProperty("bandeiraCartao")]
        public int BandeiraCartao { get; set; }

        [JsonProperty("codigoExterno")]
        public string CodigoExterno { get; set; }

        /// <summary>
        /// Nullable times: an absent or null JSON value deserializes to null rather than
        /// DateTime.MinValue.
        /// </summary>
        [JsonProperty("dataHoraCriado")]
        public DateTime? DataHoraCriado { get; set; }

        [JsonProperty("dataHoraCancelada")]
        public DateTime? DataHoraCancelada { get; set; }

        /// <summary>
        /// Read as an enum here, while ClsPagamentoHubDto sends tipo as an int. Newtonsoft.Json
        /// maps a JSON integer to the enum member with that value.
        /// </summary>
        [JsonProperty("tipo")]
        public EnumFormaPagamentoHub? Tipo { get; set; }

        [JsonProperty("pdv")]
        public ClsPDVHubDto PDV { get; set; }

        [JsonProperty("tipoParcelamento")]
        public EnumTipoParcelamentoHub? TipoParcelamento { get; set; }

        /// <summary>
        /// Having no parameterless constructor, Newtonsoft.Json calls this one and fills each
        /// parameter from the JSON key with the same name. A missing key passes the type's default,
        /// such as 0 for valor or null for the nullable fields.
        /// </summary>
        public ClsTransacaoHubDto(string serialPOS, string serialCliente, string serialDispositivo, string origemConexaoId, string id, string codigoAutorizacao, string codigoTransacao, decimal valor, string nsu, int parcelas, string nomeAdquirente, string cnpjInstituicaoFinanceira, int bandeiraCartao, string codigoExterno, DateTime? dataHoraCriado, DateTime? dataHoraCancelada, EnumFormaPagamentoHub? tipo, ClsPDVHubDto pdv, EnumTipoParcelamentoHub? tipoParcelamento)
        {
            SerialPOS = serialPOS;
            SerialCliente = serialCliente;
            SerialDispositivo = serialDispositivo;
            OrigemConexaoId = origemConexaoId;
            Id = id;
            CodigoAutorizacao = codigoAutorizacao;
            CodigoTransacao = codigoTransacao;
            Valor = valor;
            Nsu = nsu;
            Parcelas = parcelas;
            NomeAdquirente = nomeAdquirente;
            CnpjInstituicaoFinanceira = cnpjInstituicaoFinanceira;
            BandeiraCartao = bandeiraCartao;
            CodigoExterno = codigoExterno;
            DataHoraCriado = dataHoraCriado;
            DataHoraCancelada = dataHoraCancelada;
            Tipo = tipo;
            PDV = pdv;
            TipoParcelamento = tipoParcelamento;
        }
    }
}
