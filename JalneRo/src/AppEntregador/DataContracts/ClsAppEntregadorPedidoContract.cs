/*
 * Data contract for one order as exchanged with the delivery app. It holds status, delivery
 * address, timestamps, item lines, monetary totals, payment methods, customer and company
 * identification, linkage ids and coordinates. One constructor assigns every property except
 * PedidoVisualizado straight from its arguments. No totals are computed or checked, so ValorTotal
 * and ValorTotalLiquido are only as consistent as the values passed in. The polling class reads
 * Id, Status and FormasPagamento from instances returned by GetPedidosById.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using JalneRo.AppEntregador.Enum;

namespace JalneRo.AppEntregador.DataContracts
{
    [DataContract(Name = "AppEntregador")]
    public class ClsAppEntregadorPedidoContract
    {
        [DataMember(Name = "id")] public Guid? Id { get; set; }
        [DataMember(Name = "dataHoraCriado")] public DateTime? DataHoraCriado { get; set; }
        [DataMember(Name = "dataHoraAlterado")] public DateTime? DataHoraAlterado { get; set; }
        /// <summary>
        /// Non-nullable enum, so a status absent from the payload is left at the enum's default
        /// value. The polling loop acts only on Finalizado, Recusado and EmRota and ignores every
        /// other value.
        /// </summary>
        [DataMember(Name = "status")] public EnumStatusPedidoConectaEntregador Status { get; set; }
        [DataMember(Name = "externalId")] public string ExternalId { get; set; }
        [DataMember(Name = "logradouro")] public string Logradouro { get; set; }
        [DataMember(Name = "numero")] public string Numero { get; set; }
        [DataMember(Name = "cep")] public string CEP { get; set; }
        [DataMember(Name = "complemento")] public string Complemento { get; set; }
        [DataMember(Name = "bairro")] public string Bairro { get; set; }
        [DataMember(Name = "cidade")] public string Cidade { get; set; }
        [DataMember(Name = "uf")] public string UF { get; set; }
        [DataMember(Name = "referencia")] public string Referencia { get; set; }
        /// <summary>
        /// Both timestamps are nullable and may be missing from the payload.
        /// </summary>
        [DataMember(Name = "dataHoraPedidoRealizado")] public DateTime? DataHoraPedidoRealizado { get; set; }
        [DataMember(Name = "dataHoraEntrega")] public DateTime? DataHoraEntrega { get; set; }
        [DataMember(Name = "itens")] public List<ClsAppEntregadorItemContract> Itens { get; set; }
        /// <summary>
        /// Taxa, Acrescimo, Desconto, ValorTotal and ValorTotalLiquido are plain decimals, so an
        /// absent amount reads as 0. TrocoParaQuanto, by contrast, can be null.
        /// </summary>
        [DataMember(Name = "taxa")] public decimal Taxa { get; set; }
        [DataMember(Name = "acrescimo")] public decimal Acrescimo { get; set; }
        [DataMember(Name = "desconto")] public decimal Desconto { get; set; }
        [DataMember(Name = "valorTotal")] public decimal ValorTotal { get; set; }
        [DataMember(Name = "valorTotalLiquido")] public decimal ValorTotalLiquido { get; set; }
        [DataMember(Name = "trocoParaQuanto")] public decimal? TrocoParaQuanto { get; set; }
        /// <summary>
        /// The polling loop iterates this list without a null check when the order is Finalizado
        /// and the local attendance has no payment order. In that case the list must be non-null.
        /// </summary>
        [DataMember(Name = "formasPagamento")] public List<ClsFormaPagamentoAppEntregadorContract> FormasPagamento { get; set; }
        [DataMember(Name = "nome")] public string Nome { get; set; }
        [DataMember(Name = "telefone")] public string Telefone { get; set; }
        [DataMember(Name = "empresa")] public string Empresa { get; set; }
        [DataMember(Name = "cpfCnpjEmpresa")] public string CpfCnpjEmpresa { get; set; }
        [DataMember(Name = "observacao")] public string Observacao { get; set; }
        [DataMember(Name = "idVinculacaoEntregador")] public Guid? IdVinculacaoEntregador { get; set; }
        [DataMember(Name = "numeroPedido")] public string NumeroPedido { get; set; }
        /// <summary>
        /// The wire name is visualizado while the property is PedidoVisualizado. The constructor
        /// takes no argument for it, so constructed instances start as false.
        /// </summary>
        [DataMember(Name = "visualizado")] public bool PedidoVisualizado { get; set; }
        /// <summary>
        /// Set only from the optional last constructor parameter, which defaults to null.
        /// </summary>
        [DataMember(Name = "tokenContaDigital")] public string TokenContaDigital { get; set; }
        [DataMember(Name = "idOrdemPagamento")] public long? IdOrdemPagamento { get; set; }
        /// <summary>
        /// Coordinates are nullable; an order may arrive without a position.
        /// </summary>
        [DataMember(Name = "latitude")] public double? Latitude { get; set; }
        [DataMember(Name = "longitude")] public double? Longitude { get; set; }

        /// <summary>
        /// Parameters follow property order except at the tail, where latitude, longitude and
        /// idOrdemPagamento come before tokenContaDigital. Positional callers must match that
        /// order. Because tokenContaDigital is optional, it has to stay last.
        /// </summary>
        public ClsAppEntregadorPedidoContract(Guid? id, DateTime? dataHoraCriado, DateTime? dataHoraAlterado, EnumStatusPedidoConectaEntregador status,
                                              string externalId, string logradouro, string numero, string cep, string complemento,
                                              string bairro, string cidade, string uf, string referencia, DateTime? dataHoraPedidoRealizado,
                                              DateTime? dataHoraEntrega, List<ClsAppEntregadorItemContract> itens, decimal taxa, decimal acrescimo, decimal desconto,
                                              decimal valorTotal, decimal valorTotalLiquido, decimal? trocoParaQuanto,
                                              List<ClsFormaPagamentoAppEntregadorContract> formasPagamento, string nome, string telefone,
                                              string empresa, string cpfCnpjEmpresa, string observacao, Guid? idVinculacaoEntregador, 
                                              string numeroPedido, double? latitude, double? longitude, long? idOrdemPagamento, 
                                              string tokenContaDigital = null)
        {
            Id = id;
            DataHoraCriado = dataHoraCriado;
            DataHoraAlterado = dataHoraAlterado;
            Status = status;
            ExternalId = externalId;
            Logradouro = logradouro;
            Numero = numero;
            CEP = cep;
            Complemento = complemento;
            Bairro = bairro;
            Cidade = cidade;
            UF = uf;
            Referencia = referencia;
            DataHoraPedidoRealizado = dataHoraPedidoRealizado;
            DataHoraEntrega = dataHoraEntrega;
            // Both lists are stored by reference, not copied.
            Itens = itens;
            Taxa = taxa;
            Acrescimo = acrescimo;
            Desconto = desconto;
            ValorTotal = valorTotal;
            ValorTotalLiquido = valorTotalLiquido;
            TrocoParaQuanto = trocoParaQuanto;
            FormasPagamento = formasPagamento;
            Nome = nome;
            Telefone = telefone;
            Empresa = empresa;
            CpfCnpjEmpresa = cpfCnpjEmpresa;
            Observacao = observacao;
            IdVinculacaoEntregador = idVinculacaoEntregador;
            NumeroPedido = numeroPedido;
            Latitude = latitude;
            Longitude = longitude;
            IdOrdemPagamento = idOrdemPagamento;
            TokenContaDigital = tokenContaDigital;
        }
    }
}
