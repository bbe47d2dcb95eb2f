/*
 * Builds the request body for creating a charge. One constructor takes every field, including the
 * customer, item, payment-method and split lists, and Newtonsoft.Json writes them under snake_case
 * keys. Nested contracts from the same namespace give each list its element shape.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace JalneRo.ContaDigital.DataContracts.ContaDigitalCriarCobranca
{
    public class ContaDigitalCriarCobrancaContract
    {
        [JsonProperty("codigo_externo")]
        public string CodigoExterno { get; set; }
        /// <summary>
        /// Written as a nested cliente object that holds only the name.
        /// </summary>
        [JsonProperty("cliente")]
        public ContaDigitalCriarCobrancaClienteContract Cliente { get; set; }
        [JsonProperty("nome_fantasia")]
        public string NomeFantasia { get; set; }
        [JsonProperty("origem")]
        public string Origem { get; set; }
        [JsonProperty("tipo")]
        public string Tipo { get; set; }
        [JsonProperty("notificacao_titulo")]
        public string NotificacaoTitulo { get; set; }
        [JsonProperty("descricao")]
        public string Descricao { get; set; }
        /// <summary>
        /// Decimal keeps currency exact, so 10.10 is written as 10.10 and not as a binary
        /// floating-point approximation.
        /// </summary>
        [JsonProperty("valor_cobrado")]
        public decimal ValorCobrado { get; set; }
        [JsonProperty("estornavel")]
        public bool Estornavel { get; set; }
        [JsonProperty("itens")]
        public List<ContaDigitalCriarCobrancaItemContract> Itens { get; set; }
        [JsonProperty("pagamentos")]
        public List<ContaDigitalCriarCobrancaPagamentoContract> Pagamentos { get; set; }
        [JsonProperty("divisoes")]
        public List<ContaDigitalCriarCobrancaDivisaoContract> Divisoes { get; set; }

        /// <summary>
        /// Assigns each argument as given, with no checks. Null lists, or a ValorCobrado that
        /// differs from the item or split totals, go straight into the JSON.
        /// </summary>
        public ContaDigitalCriarCobrancaContract(string codigoExterno, 
            ContaDigitalCriarCobrancaClienteContract cliente, 
            string nomeFantasia,
            string origem, 
            string tipo,
            string notificacaoTitulo,
            string descricao, 
            decimal valorCobrado, 
            bool estornavel, 
            List<ContaDigitalCriarCobrancaItemContract> itens, 
            List<ContaDigitalCriarCobrancaPagamentoContract> pagamentos, 
            List<ContaDigitalCriarCobrancaDivisaoContract> divisoes)
        {
            CodigoExterno = codigoExterno;
            Cliente = cliente;
            NomeFantasia = nomeFantasia;
            Origem = origem;
            Tipo = tipo;
            NotificacaoTitulo = notificacaoTitulo;
            Descricao = descricao;
            ValorCobrado = valorCobrado;
            Estornavel = estornavel;
            Itens = itens;
            Pagamentos = pagamentos;
            Divisoes = divisoes;
        }
    }
}
