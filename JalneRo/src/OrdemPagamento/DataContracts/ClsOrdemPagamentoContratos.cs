using JalneRo.Padroes.Componentes.Pagamento;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace JalneRo.OrdemPagamento.DataContracts
{
    /// <summary>
    /// Ordem de pagamento trocada com o servico das maquininhas (POS): o que cobrar do
    /// atendimento e, depois de paga, os pagamentos feitos.
    /// </summary>
    public class ClsOrdemPagamentoContract
    {
        [JsonConstructor]
        public ClsOrdemPagamentoContract(long id, long idPOS, long? idStatus, DateTime dataHoraCriada, DateTime? dataHoraFinalizada, string cliente, string localizacao, string clienteDisplay, string clienteDocumento, string clienteEnderecoCompleto, string clienteTelefone, string observacoes, List<ClsOrdemPagamentoItemContract> itens, List<ClsOrdemPagamentoTaxaContract> taxas, List<ClsOrdemPagamentoPagamentoContract> pagamentos, decimal valorRestante, decimal descontoReais, decimal acrescimoReais)
        {
            Id = id;
            IdPOS = idPOS;
            IdStatus = idStatus;
            DataHoraCriada = dataHoraCriada;
            DataHoraFinalizada = dataHoraFinalizada;
            Cliente = cliente;
            Localizacao = localizacao;
            ClienteDisplay = clienteDisplay;
            ClienteDocumento = clienteDocumento;
            ClienteEnderecoCompleto = clienteEnderecoCompleto;
            ClienteTelefone = clienteTelefone;
            Observacoes = observacoes;
            Itens = itens;
            Taxas = taxas;
            Pagamentos = pagamentos;
            ValorRestante = valorRestante;
            DescontoReais = descontoReais;
            AcrescimoReais = acrescimoReais;
        }

        public long Id { get; set; }
        public long IdPOS { get; set; }
        public long? IdStatus { get; set; }
        public DateTime DataHoraCriada { get; set; }
        /// <summary>
        /// Nula enquanto a ordem nao foi paga.
        /// </summary>
        public DateTime? DataHoraFinalizada { get; set; }
        public string Cliente { get; set; }
        public string Localizacao { get; set; }
        public string ClienteDisplay { get; set; }
        public string ClienteDocumento { get; set; }
        public string ClienteEnderecoCompleto { get; set; }
        public string ClienteTelefone { get; set; }
        public string Observacoes { get; set; }
        public List<ClsOrdemPagamentoItemContract> Itens { get; set; }
        public List<ClsOrdemPagamentoTaxaContract> Taxas { get; set; }
        public List<ClsOrdemPagamentoPagamentoContract> Pagamentos { get; set; }
        public decimal ValorRestante { get; set; }
        public decimal DescontoReais { get; set; }
        public decimal AcrescimoReais { get; set; }
        /// <summary>
        /// Maquininha que recebeu a ordem (so na resposta).
        /// </summary>
        public ClsPOSContract POS { get; set; }
    }

    /// <summary>
    /// Item cobrado na ordem, com os subitens (opcoes ou partes de um produto misto).
    /// </summary>
    public class ClsOrdemPagamentoItemContract
    {
        public ClsOrdemPagamentoItemContract(long id, long idAtendimentoItem, bool cancelado, string descricao, decimal qtd, int casasDecimaisQtd, string notasMesa, List<ClsOrdemPagamentoSubItemContract> subitens, decimal valorBrutoTotalItem, decimal descontoReaisTotalItem, decimal acrescimoReaisUnitario)
        {
            Id = id;
            IdAtendimentoItem = idAtendimentoItem;
            Cancelado = cancelado;
            Descricao = descricao;
            Qtd = qtd;
            CasasDecimaisQtd = casasDecimaisQtd;
            NotasMesa = notasMesa;
            Subitens = subitens;
            ValorBrutoTotalItem = valorBrutoTotalItem;
            DescontoReaisTotalItem = descontoReaisTotalItem;
            AcrescimoReaisUnitario = acrescimoReaisUnitario;
        }

        public long Id { get; set; }
        public long IdAtendimentoItem { get; set; }
        public bool Cancelado { get; set; }
        public string Descricao { get; set; }
        public decimal Qtd { get; set; }
        public int CasasDecimaisQtd { get; set; }
        public string NotasMesa { get; set; }
        public List<ClsOrdemPagamentoSubItemContract> Subitens { get; set; }
        public decimal ValorBrutoTotalItem { get; set; }
        public decimal DescontoReaisTotalItem { get; set; }
        public decimal AcrescimoReaisUnitario { get; set; }
    }

    public class ClsOrdemPagamentoSubItemContract
    {
        public ClsOrdemPagamentoSubItemContract(long id, long idOrdemPagamentoItem, string descricao, decimal preco, string notasMesa)
        {
            Id = id;
            IdOrdemPagamentoItem = idOrdemPagamentoItem;
            Descricao = descricao;
            Preco = preco;
            NotasMesa = notasMesa;
        }

        public long Id { get; set; }
        public long IdOrdemPagamentoItem { get; set; }
        public string Descricao { get; set; }
        public decimal Preco { get; set; }
        public string NotasMesa { get; set; }
    }

    public class ClsOrdemPagamentoTaxaContract
    {
        public ClsOrdemPagamentoTaxaContract(long id, long idOrdemPagamento, string nome, decimal valor)
        {
            Id = id;
            IdOrdemPagamento = idOrdemPagamento;
            Nome = nome;
            Valor = valor;
        }

        public long Id { get; set; }
        public long IdOrdemPagamento { get; set; }
        public string Nome { get; set; }
        public decimal Valor { get; set; }
    }

    /// <summary>
    /// Pagamento feito na maquininha; Transacao e nula quando nao houve cartao.
    /// </summary>
    public class ClsOrdemPagamentoPagamentoContract
    {
        public decimal Valor { get; set; }
        public DateTime? DataHoraPagamento { get; set; }
        /// <summary>
        /// Nome da forma de pagamento (por exemplo "Cartao", "Pix", "Dinheiro").
        /// </summary>
        public string FormaPagamento { get; set; }
        public bool? IsCredito { get; set; }
        public ClsOrdemPagamentoTransacaoContract Transacao { get; set; }

        /// <summary>
        /// A forma de pagamento pelo nome; um nome desconhecido conta como Outros.
        /// </summary>
        [JsonIgnore]
        public EnumFormasPagamento FormaPagamentoEnum =>
            Enum.TryParse(FormaPagamento, true, out EnumFormasPagamento forma) && Enum.IsDefined(typeof(EnumFormasPagamento), forma) ? forma : EnumFormasPagamento.Outros;
    }

    /// <summary>
    /// Transacao de cartao de um pagamento da ordem.
    /// </summary>
    public class ClsOrdemPagamentoTransacaoContract
    {
        public long Id { get; set; }
        public string CodigoAutorizacao { get; set; }
        public string CodigoTransacao { get; set; }
        public string Nsu { get; set; }
        public long? Parcelas { get; set; }
        public string NomeAdquirente { get; set; }
        public string CnpjInstituicaoFinanceira { get; set; }
        public long BandeiraCartao { get; set; }
        public EnumTipoParcelamentoOrdemPagamento? TipoParcelamento { get; set; }
        public string SerialDispositivo { get; set; }
    }

    /// <summary>
    /// Empresa autenticada no servico e o token das proximas chamadas.
    /// </summary>
    public class ClsAuthenticateContract
    {
        public string Token { get; set; }
        public ClsEmpresaContract Empresa { get; set; }
    }

    public class ClsEmpresaContract
    {
        public long Id { get; set; }
    }

    /// <summary>
    /// Maquininha (POS) vinculada a empresa.
    /// </summary>
    public class ClsPOSContract
    {
        public long Id { get; set; }
        public string Nome { get; set; }
        public string Serial { get; set; }
    }

    /// <summary>
    /// Resposta da vinculacao de uma maquininha pelo codigo exibido nela.
    /// </summary>
    public class ClsVinculacaoContract
    {
        public ClsPOSContract POS { get; set; }
    }

    /// <summary>
    /// Corpo de erro devolvido pelo servico.
    /// </summary>
    public class HttpExceptionRequestErrorContract
    {
        public string Message { get; set; }
    }
}
