/*
 * Wraps one stored online-store order and its full order response as an importable order card:
 * display properties format the creation date, delivery address, customer and payment for a list,
 * and the lazily built Atendimento turns the response into a sale with freight, items, discount,
 * intermediary, one payment installment and a customer. Confirmar saves that sale and stamps the
 * stored order inside one database transaction, while Cancelar cancels the order remotely and
 * marks the stored order canceled. Building the sale can save intermediaries, financial
 * institutions and customers as a side effect, so even reading Atendimento or ItensDisplay may
 * write registrations.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JalneRo.Cadastros.Cidade;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.InstituicaoFinanceira;
using JalneRo.Cadastros.Intermediador;
using JalneRo.Cadastros.Produto;
using JalneRo.Comercial.Atendimento;
using JalneRo.Comercial.Delivery;
using JalneRo.Padroes.Componentes.Pagamento;
using JalneRo.Padroes.IntegracaoDelivery.ImportacaoPedidos;
using JalneRo.Padroes.IntegracaoDelivery.LojasOnline.Plug4Market.Contracts.Order.GetOrder;
using JalneRo.Padroes.IntegracaoDelivery.LojasOnline.Plug4Market.Resources;
using JalneRo.Padroes.IntegracaoDelivery.Repositories;
using Npgsql;
using FenvoVex;
using FenvoVex.Componentes.Controles.BuscaCep;
using FenvoVex.Extensions;

namespace JalneRo.Padroes.IntegracaoDelivery.LojasOnline;

public class ClsPlug4MarketPedidoSimple : IImportacaoPedidoCard
{
    #region << IImportacaoPedidoCard >>

    public EnumTipoIntegrador TipoIntegrador => EnumTipoIntegrador.LojasOnline;
    public bool TemEntregaRetiradaPrevista => true;
    public string IdPedido => Order.IdExterno;

    #endregion

    #region << IPedidoIntegrador >> 

    public ClsLojasOnlinePedido Order
    {
        get => _order;
        set => _order = value;
    }

    public ClsPlug4MarketGetOrderResponseContract OrderFull
    {
        get => _orderFull;
        set => _orderFull = value;
    }

    /// <summary>
    /// Setting either flag forces the other to its opposite, so assigning false here marks the
    /// order as canceled.
    /// </summary>
    public bool Confirmado
    {
        get => _confirmado;
        set
        {
            _confirmado = value;
            _cancelado = !value;
        }
    }

    public bool Cancelado
    {
        get => _cancelado;
        set
        {
            _cancelado = value;
            _confirmado = !value;
        }
    }

    public DateTime? DataHoraCriado => Order?.DataHoraCriado;
    /// <summary>
    /// Formatted with the current culture's abbreviated month, e.g. "05 mar 14:30"; empty when
    /// there is no creation date.
    /// </summary>
    public string DataHoraCriadoDisplay => DataHoraCriado?.ToString("dd MMM HH:mm") ?? "";

    public string DataHoraEntregaPrevistaDisplay
    {
        get
        {
            // Because TipoEntrega is fixed to EntregarNoEndereco, this effectively depends only on
            // whether an estimated delivery exists; the value is converted to local time before
            // formatting.
            return TipoEntrega == EnumTipoEntrega.EntregarNoEndereco && OrderFull?.EstimatedDeliveredAt is not null
                ? OrderFull.EstimatedDeliveredAt?.ToLocalTime().ToString("dd MMM HH:mm")
                : "";
        }
    }

    public string EnderecoDisplay
    {
        get
        {
            // Concatenates the shipping block into one line, e.g. "Rua A, 10, Centro - CEP
            // 01000-000 - Cidade/SP" plus "- Complemento: ap 2" only when a complement is present;
            // empty without shipping data.
            return TipoEntrega == EnumTipoEntrega.EntregarNoEndereco 
                   && OrderFull?.Shipping != null
                   ? OrderFull.Shipping.Street + ", " +
                     OrderFull.Shipping.StreetNumber + ", " + 
                     OrderFull.Shipping.District +
                     " - CEP " + OrderFull.Shipping.ZipCode + " - " +
                     OrderFull.Shipping.City + "/" + OrderFull.Shipping.State +
                     (OrderFull.Shipping.StreetComplement.NotIsNullOrWhiteSpace()
                         ? "- Complemento: " + OrderFull.Shipping.StreetComplement
                         : "")
                   : "";
        }

    }

    /// <summary>
    /// Null parts render as empty text, so a missing response still yields " - Pedido # - "
    /// followed by the date.
    /// </summary>
    public string PedidoDisplay => $"{OrderFull?.SaleChannelName} - Pedido #{OrderFull?.OrderId} - {DataHoraCriadoDisplay}";
    public string ClienteDisplay => OrderFull?.Shipping?.RecipientName ?? "";

    public string LabelEntregaRetiradaPrevista
    {
        get
        {
            // A label is returned only when an estimated date text exists; otherwise the result is
            // empty.
            if (DataHoraEntregaPrevistaDisplay.NotIsNullOrWhiteSpace())
            {
                if (TipoEntrega == EnumTipoEntrega.EntregarNoEndereco) return "Entrega prevista:";
                if (TipoEntrega == EnumTipoEntrega.RetirarNoLocal) return "Retirada prevista:";
            }

            return "";
        }
    }

    public string ItensDisplay
    {
        get
        {
            // Reading Atendimento builds the sale on first access, which throws for
            // already-imported orders, unlinked products or unknown cities; the error message is
            // shown as the item text instead of propagating.
            try
            {
                return Atendimento?.ItensDisplay ?? "";
            }
            catch (Exception e)
            {
                return e.Message;
            }
        }
    }

    public bool? CobrancaAntecipada => true;
    public string MomentoCobrancaDisplay => "Cobrança antecipada";
    /// <summary>
    /// Requires OrderFull to be set; only PaymentMethods is null-checked.
    /// </summary>
    public bool TemFormaPagamento => OrderFull.PaymentMethods?.Any() ?? false;

    public string FormaPagamentoDisplay
    {
        get
        {
            // Only the first payment method is considered; a blank or missing one maps to
            // Indefinida.
            var formaPagamento = OrderFull.PaymentMethods?.FirstOrDefault()?.Method;
            return ObterFormaPagamento(formaPagamento).ToString();
        }
    }

    public ClsAtendimentoFull Atendimento
    {
        get
        {
            // Built once and cached; if CriarAtendimento throws, nothing is cached and the next
            // read tries again.
            if (_atendimento == null) _atendimento = CriarAtendimento(OrderFull);
            return _atendimento;
        }
    }

    public EnumTipoEntrega? TipoEntrega => EnumTipoEntrega.EntregarNoEndereco;
    public string TipoEntregaDisplay => TipoEntrega?.GetDescription() ?? "";

    /// <summary>
    /// Since each setter fixes both flags, this is true as soon as either Confirmado or Cancelado
    /// has been assigned.
    /// </summary>
    public bool Resolvido => (Confirmado || Cancelado);

    #endregion

    /// <summary>
    /// Created per instance in the constructor and used only to obtain the freight product.
    /// </summary>
    private readonly ClsProdutoRepository _produtoRepository;
    private ClsLojasOnlinePedido _order;
    private ClsPlug4MarketGetOrderResponseContract _orderFull;
    private ClsAtendimentoFull _atendimento;
    private bool _confirmado;
    private bool _cancelado;

    public ClsPlug4MarketPedidoSimple(ClsLojasOnlinePedido pOrder, ClsPlug4MarketGetOrderResponseContract pOrderFull)
    {
        _order = pOrder;
        _orderFull = pOrderFull;
        _produtoRepository = new();
    }

    /// <summary>
    /// The duplicate-import check runs first so no registrations are touched for an order already
    /// imported. Steps then run in order: freight item, one item per order line, summed discount,
    /// intermediary, a single installment, and finally the customer and delivery address.
    /// </summary>
    public ClsAtendimentoFull CriarAtendimento(ClsPlug4MarketGetOrderResponseContract order)
    {
        if (ClsAtendimentoDeliveryFull.TemPedidoLojasOnline(order.IdExterno))
            throw new Exception("Não é possível importar um pedido já importado anteriormente.");

        var atendimento = new ClsAtendimentoFull(true)
        {
            Obs = "Pedido " + OrderFull.IdExterno + " - " + DataHoraCriadoDisplay + " - " +
                  OrderFull.Shipment.ShippingName
        };
        atendimento.Delivery.IdPedidoLojasOnline = order.IdExterno;

        // A null ShippingCost compares false, so no freight item is added; a cost of 15.90 adds
        // one unit of the freight product priced 15.90.
        if (order.ShippingCost > 0)
        {
            var produtoFrete = _produtoRepository.SincronizaProdutoVinculado();
            produtoFrete.PrecoVenda = order.ShippingCost.Value;
            atendimento.AdicionarItem(new ClsAtendimentoItem(atendimento, produtoFrete, 1, produtoFrete.CodNcm, null, new List<ClsAtendimentoItemOpcao>(), null, null));
        }

        // Linked products are keyed by the text of IdProduto, and each order line's ProductId text
        // is looked up in that map; ToDictionary throws if two links share the same key.
        var produtosModel = ClsLojasOnlineProdutoVinculo.GetAll(null,
            order.OrderItems.Select(i => i.ProductId).ToList()).ToDictionary(p => p.IdProduto.ToString());
        order.OrderItems?.ForEach(i =>
        {
            // A single unlinked line aborts the whole build, and the message names that line's
            // product and code.
            if (!produtosModel.TryGetValue(i.ProductId.ToString(), out var produtoVinculado))
                throw new Exception("Nenhum produto encontrado, verifique o número do pedido.\n\n" +
                                    "Produto: " + i.Name + "\n" +
                                    "Código: " + i.ProductId);


            var produto = ClsProduto.GetById(produtoVinculado.IdProduto);
            // The loaded product's sale price is replaced with the order's unit price before
            // adding, so the sale uses the marketplace price; quantity is converted to decimal.
            produto.PrecoVenda = i.Price!.Value;
            atendimento.AdicionarItem(new ClsAtendimentoItem(atendimento, produto, (decimal)i.Quantity!.Value, produto.CodNcm, null, new List<ClsAtendimentoItemOpcao>(), null, null));
        });

        // Null discounts are skipped by Sum, so lines with 2.00, null and 3.50 give a discount of
        // 5.50.
        atendimento.Pagamento.DescontoReais = order.OrderItems.Sum(p => p.Discount).Value;
        atendimento.Delivery.Intermediador = ObterIntermediador(order);

        // One installment covers the whole TotalAmount, dated at the order's creation time or now
        // when that is missing, with the form taken from the first payment method and the
        // institution from the sales channel document.
        atendimento.Pagamento.Parcelas.Add(new ClsPagamentoParcela(
            0,
            atendimento.Pagamento,
            ClsConfig.Usuario,
            null,
            null,
            order.CreatedAt ?? DateTime.Now,
            order.TotalAmount.Value,
            ObterFormaPagamento(OrderFull.PaymentMethods?.FirstOrDefault()?.Method),
            default,
            default,
            default,
            ObterInstituicaoFinanceira(order),
            default, 
            default,
            true,  
            default,
            default,
            default,
            default,
            default,
            default,
            true));

        // The customer is looked up by billing document and created or updated; the delivery
        // address comes from the customer's registered address, not from the shipping block.
        var cliente = AdicionarCliente(order);
        atendimento.Cliente = cliente;
        atendimento.Delivery.EnderecoDelivery =
            new ClsAtendimentoDeliveryEndereco(default, atendimento.Cliente.Nome, cliente.GetEndereco());
        return atendimento;
    }

    /// <summary>
    /// Returns null without a sales channel document; otherwise reuses the intermediary found for
    /// that document or saves a new one with the formatted document and a fixed marker text in
    /// Logradouro.
    /// </summary>
    private ClsIntermediador ObterIntermediador(ClsPlug4MarketGetOrderResponseContract order)
    {
        if (order.SaleChannelDocumentId.IsNullOrWhiteSpace()) return null;
        var intermediador = ClsIntermediador.Get(
            null, order.SaleChannelDocumentId).FirstOrDefault();
        if (intermediador != null) return intermediador;


        intermediador = new ClsIntermediador
        {
            CpfCnpj = ClsStatica.FormatarCPFCNPJ(order.SaleChannelDocumentId),
            Nome = order.SaleChannelName + " - " + order.SaleChannelDocumentId,
            Logradouro = "Intermediador cadastrado por pedido Lojas Online."
        };
        intermediador.Save();

        return intermediador;
    }

    /// <summary>
    /// Loads all institutions and compares CpfCnpj with the raw document; when none matches, a new
    /// one is saved and returned. Null without a document.
    /// </summary>
    private ClsInstituicaoFinanceira ObterInstituicaoFinanceira(ClsPlug4MarketGetOrderResponseContract order)
    {
        ClsInstituicaoFinanceira instituicaoFinanceira = null;

        if (order.SaleChannelDocumentId.NotIsNullOrWhiteSpace())
        {
            instituicaoFinanceira = ClsInstituicaoFinanceira.Get()
                .FindAll(it => it.CpfCnpj == order.SaleChannelDocumentId)
                .FirstOrDefault();

            if (instituicaoFinanceira == null)
            {
                var model = new ClsInstituicaoFinanceira
                {
                    CpfCnpj = order.SaleChannelDocumentId,
                    Nome = order.SaleChannelName + " - " + order.SaleChannelDocumentId
                };
                model.Save();
                instituicaoFinanceira = model;
            }
        }

        return instituicaoFinanceira;
    }

    private ClsClienteFull AdicionarCliente(ClsPlug4MarketGetOrderResponseContract order)
    {
        // Without a billing document no customer is looked up or created.
        if (order?.Billing?.DocumentId == null) return null;

        var cliente = ClsClienteFull.GetByCpfCnpj(order.Billing.DocumentId);

        return cliente != null ? AtualizarCliente(cliente, order) : CadastrarCliente(order);
    }

    /// <summary>
    /// Tries the postal-code lookup first and ignores any failure; an IBGE code from it selects the
    /// city directly, otherwise the accent-stripped, upper-cased city name and state are used.
    /// </summary>
    private ClsCidade GetCidade(ClsPlug4MarketGetOrderResponseContract order)
    {
        var nomeCidade = ClsStatica.ClsString.TiraAcentos(order.Billing.City, true, '-').ToUpper().Trim();
        ClsCepContract cep;

        try
        {
            cep = ClsBuscaCep.ConsultaCep(ClsStatica.ClsString.TiraAcentos(order.Billing.ZipCode));
        }
        catch (Exception)
        {
            cep = null;
        }

        var cidade = string.IsNullOrEmpty(cep?.CodigoIBGE)
            ? ClsCidade.GetByDescricaoSiglaEstado(nomeCidade, order.Billing.State)
            : ClsCidade.Get(Convert.ToInt32(cep.CodigoIBGE));

        return cidade;
    }


    /// <summary>
    /// Throws when no city can be resolved, before anything is saved. Cpf and Cnpj are filled only
    /// when the document validates as that kind, and PessoaFisica follows the CPF check; address
    /// texts are cut to 60 characters.
    /// </summary>
    private ClsClienteFull CadastrarCliente(ClsPlug4MarketGetOrderResponseContract order)
    {
        if (order == null) return null;

        var cidade = GetCidade(order);

        if (cidade == null)
            throw new Exception("Cidade não cadastrada, verifique e tente novamente.\n\n" +
                                "CEP: " + order.Billing.ZipCode + "\n" +
                                "Nome: " + order.Billing.City + "\n" +
                                "UF: " + order.Billing.State);

        var cliente = new ClsClienteFull
        {
            Nome = order.Billing.Name,
            Bairro = order.Billing.District.Truncate(60),
            Cep = order.Billing.ZipCode,
            Cidade = cidade,
            Cnpj = ClsStatica.ValidaCnpj(order.Billing.DocumentId) ? order.Billing.DocumentId : null,
            Cpf = ClsStatica.ValidaCpf(order.Billing.DocumentId) ? order.Billing.DocumentId : null,
            Complemento = order.Billing.StreetComplement.Truncate(60),
            DataNascimento = order.Billing.DateOfBirth.ToDateTime(),
            Email = order.Billing.Email,
            FonePrincipal = order.Billing.Phone,
            Logradouro = order.Billing.Street.Truncate(60),
            Numero = order.Billing.StreetNumber.Truncate(60),
            PessoaFisica = ClsStatica.ValidaCpf(order.Billing.DocumentId),
            TipoContribuinte = GarriLor.NFe.EnumIndicadorInscEstadual.NaoContribuinte
        };

        // The default loyalty plan is set before the first save.
        cliente.SetPlanoFidelidadePadrao();
        cliente.Save(false);

        return cliente;
    }

    /// <summary>
    /// Only fields with a non-blank order value overwrite the stored ones, while the city is always
    /// replaced; documents and birth date are left unchanged.
    /// </summary>
    private ClsClienteFull AtualizarCliente(ClsClienteFull cliente, ClsPlug4MarketGetOrderResponseContract order)
    {
        if (order == null) return null;
        var cidade = GetCidade(order);

        if (cidade == null)
            throw new Exception("Cidade não cadastrada, verifique e tente novamente.\n\n" +
                                "CEP: " + order.Billing.ZipCode + "\n" +
                                "Nome: " + order.Billing.City + "\n" +
                                "UF: " + order.Billing.State);

        cliente.Nome = RetornaValor(order.Billing.Name, cliente.Nome);
        cliente.Bairro = RetornaValor(order.Billing.District.Truncate(60), cliente.Bairro);
        cliente.Cep = RetornaValor(order.Billing.ZipCode, cliente.Cep);
        cliente.Cidade = cidade;
        cliente.Complemento = RetornaValor(order.Billing.StreetComplement.Truncate(60), cliente.Complemento);
        cliente.Email = RetornaValor(order.Billing.Email, cliente.Email);
        cliente.FonePrincipal = RetornaValor(order.Billing.Phone, cliente.FonePrincipal);
        cliente.Logradouro = RetornaValor(order.Billing.Street.Truncate(60), cliente.Logradouro);
        cliente.Numero = RetornaValor(order.Billing.StreetNumber.Truncate(60), cliente.Numero);

        cliente.Update(cliente);

        return cliente;
    }


    /// <summary>
    /// Keeps the stored value when the incoming one is blank: (" ", "Maria") gives "Maria", ("Ana",
    /// "Maria") gives "Ana".
    /// </summary>
    private string RetornaValor(string customerValue, string clienteValue)
    {
        return !string.IsNullOrWhiteSpace(customerValue?.ToString()) ? customerValue : clienteValue;
    }

    /// <summary>
    /// Walks the enum values in declaration order and returns the first whose description, with
    /// underscores turned into spaces, appears case-insensitively inside the given text; e.g. a
    /// description "Pix" matches "PIX QRCODE". Blank input gives Indefinida, no match gives Outros.
    /// </summary>
    private static EnumFormasPagamento ObterFormaPagamento(string formaPagamento)
    {
        if (string.IsNullOrWhiteSpace(formaPagamento)) return EnumFormasPagamento.Indefinida;

        foreach (EnumFormasPagamento forma in Enum.GetValues(typeof(EnumFormasPagamento)))
        {
            if (formaPagamento.ToLower().Contains(forma.GetDescription().Replace("_", " ").ToLower())) return forma;
        }

        return EnumFormasPagamento.Outros;
    }

    #region << Confirmar/Cancelar >>

    /// <summary>
    /// The canceled-status guard runs before the transaction, so nothing is saved for an order
    /// already canceled.
    /// </summary>
    public void Confirmar()
    {
        if (Order == null) throw new Exception("Número do pedido não encontrado.");
        if (Order.Status == "CANCELED")
            throw new Exception($"Pedido #{OrderFull.OrderId} foi cancelado. " +
                                $"Verifique na tela de atendimento.");

        try
        {
            ClsBDPostgreSQL.GetInstancia().BeginWork();

            // If the sale was not built earlier, this access builds it here, so its registrations
            // are written inside the transaction.
            Atendimento.Delivery.IdPedidoLojasOnline = Order.IdExterno;
            Atendimento.Save();

            Order.DataHoraConfirmado = DateTime.Now;
            Order.Upsert();

            // Confirmado is set only after the commit succeeds, so a failure leaves the card
            // unresolved.
            ClsBDPostgreSQL.GetInstancia().CommitWork();

            Confirmado = true;
        }
        catch (NpgsqlException e)
        {
            ClsBDPostgreSQL.GetInstancia().RollBack();
            ClsErrosLog.RegistrarErro(e);
            // PostgreSQL code 23505 is a unique-constraint violation, reported here as a repeated
            // import after rollback and logging.
            if (e.Code.Equals("23505"))
            {
                throw new Exception("Não é possível importar um pedido já importado anteriomente. " +
                                    "Atualize a tela de pedidos.");
            }

            throw;
        }
        catch (Exception)
        {
            ClsBDPostgreSQL.GetInstancia().RollBack();
            throw;
        }
    }

    /// <summary>
    /// The database rollback covers only local changes; the remote cancellation requested before
    /// the status update is not undone if the Upsert or commit fails.
    /// </summary>
    public void Cancelar()
    {
        if (ClsLojasOnlinePedido.ExistePedidoComIdLojasOnline(Order.IdExterno))
            throw new Exception("Não é possível importar um pedido já importado anteriomente. " +
                                "Atualize a tela de pedidos.");

        try
        {
            ClsBDPostgreSQL.GetInstancia().BeginWork();

            ClsPlug4MarketOrderResource.CancelarPedido(Order.IdExterno, Order.SaleChannelId);

            Order.Status = "CANCELED";
            Order.Upsert();

            ClsBDPostgreSQL.GetInstancia().CommitWork();

            Cancelado = true;
        }
        catch (Exception)
        {
            ClsBDPostgreSQL.GetInstancia().RollBack();
            throw;
        }
    }

    #endregion
}
