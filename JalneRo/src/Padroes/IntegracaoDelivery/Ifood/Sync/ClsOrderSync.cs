/*
 * Turns iFood orders into local service records (atendimentos) and sends order status changes back
 * to iFood. The Sync methods each handle one polling event: they fetch the order or update the
 * local record, then acknowledge the event. Acknowledgment ids are queued in a shared list, posted
 * in one request and then cleared. CriarAtendimentoDelivery builds a full record from an order
 * contract: it creates or updates the customer, expands items and multi-flavor items, adds fees,
 * splits payments into parcels, applies discounts and composes the observation text. Each call to
 * the remote API first refreshes the token when it is no longer valid.
 */
using DevExpress.Utils.Extensions;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.Produto;
using JalneRo.Comercial.Atendimento;
using JalneRo.Comercial.Delivery;
using JalneRo.Padroes.Componentes.Pagamento;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Config;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Controllers;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts.Base;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts.Request;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.DataSimples;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Repository;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Repositories;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Utils;
using JalneRo.Padroes.IntegracaoDelivery.Repositories;
using Npgsql;
using FenvoVex;
using FenvoVex.Componentes.Controles.BuscaCep;
using FenvoVex.Componentes.Controles.Endereco;
using FenvoVex.Extensions;
using GarriLor.NFe;
using GarriLor.NFe.FormaPagamento;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.Sync
{
    public class ClsOrderSync : IDisposable
    {
        /// <summary>
        /// Supplies the token, the authentication header and the endpoint URLs used for every
        /// remote call; its token can be refreshed by any method of this class.
        /// </summary>
        private readonly ClsIFoodConfig config;
        private readonly ClsOrderController orderController;
        private readonly ClsProdutoRepository produtoRepository;
        private readonly ClsAknoledgmentController aknoledgmentController;
        private readonly ClsIFoodAtendimentoRepository atendimentoRepository;
        private readonly ClsOrderCancellationController cancellationController;
        private readonly ClsIFoodAtendimentoDeliveryIfoodReferenceRepository referenceRepository;
        /// <summary>
        /// Acknowledgment ids waiting to be posted. It is shared by every Sync method and by
        /// callers of AddAknowledgmentReference, so it must be cleared after each send or old ids
        /// would be posted again.
        /// </summary>
        private List<ClsAknoledgmentContract> aknoledgmentIds;

        /// <summary>
        /// Only the configuration is injected; every controller and repository is created here and
        /// owned by this instance.
        /// </summary>
        public ClsOrderSync(ClsIFoodConfig config)
        {
            this.config = config;

            aknoledgmentIds = new List<ClsAknoledgmentContract>();
            orderController = new ClsOrderController();
            produtoRepository = new ClsProdutoRepository();
            aknoledgmentController = new ClsAknoledgmentController();
            atendimentoRepository = new ClsIFoodAtendimentoRepository();
            cancellationController = new ClsOrderCancellationController();
            referenceRepository = new ClsIFoodAtendimentoDeliveryIfoodReferenceRepository();
        }

        /// <summary>
        /// Fetches the full order for a "placed" polling event and stores its raw JSON through the
        /// reference repository for later import. The counter is incremented only when an order is
        /// actually saved. It is not incremented when the fetch returns null or when the order is
        /// skipped by ConferePedidoComEntregador.
        /// </summary>
        public void SyncPlacedOrder(ClsPollingContract polling, ref int contadorPedidos)
        {
            try
            {
                // The event is queued before any remote call, so the finally block acknowledges it
                // even when the token refresh, the fetch or the save throws.
                aknoledgmentIds.Add(new ClsAknoledgmentContract(polling.Id));

                // Refreshing only when the token is invalid avoids a token request on every event;
                // the header built next reads the refreshed token.
                if (!config.TokenIsValid(config.Token))
                    config.RefreshToken();
                ClsOrderContract order = orderController.GetJson(config.AuthenticationHeader(), config.GetEndPoint("ifood_url_detalhe_order_get").Replace("{id}", polling.OrderId));

                if (order != null)
                {
                    // Orders matched by ConferePedidoComEntregador are not stored, but the finally
                    // block still acknowledges their event.
                    if (ConferePedidoComEntregador(order))
                        return;

                    // The order is stored as serialized JSON with its id, display id and creation
                    // time, so CriarAtendimentoDelivery can later rebuild the record from it.
                    ClsAtendimentoDeliveryIfoodOrderSimple atendimentoDeliveryIfoodOrder = new ClsAtendimentoDeliveryIfoodOrderSimple(order.Id, order.DisplayId,
                       order.CreatedAt, order.ToJson(), false, null);
                    referenceRepository.SaveOrder(atendimentoDeliveryIfoodOrder);
                    contadorPedidos++;
                }
            }
            catch (Exception ex)
            {
                // The rethrown message adds the order reference and the event metadata, so a
                // logged failure can be traced to its iFood order.
                throw new Exception($"{ex.Message} \nReferência do pedido: {polling.OrderId} \n {polling.MetaData}", ex.InnerException);
            }
            finally
            {
                // Runs on success, on early return and on failure alike; clearing right after
                // sending keeps this event's id out of the next batch.
                SendAknowledgment();
                ClearAknowledgmentList();
            }
        }

        /// <summary>
        /// Cancels the local delivery linked to the iFood order id and returns the repository's
        /// result, which may be null. The event is acknowledged after the local change, so if
        /// CancelarDelivery throws, no acknowledgment is sent.
        /// </summary>
        public long? SyncCancelledOrder(ClsPollingContract pollingOrder)
        {
            long? ret = atendimentoRepository.CancelarDelivery(pollingOrder.OrderId);

            aknoledgmentIds.Add(new ClsAknoledgmentContract(pollingOrder.Id));

            SendAknowledgment();

            ClearAknowledgmentList();

            return ret;
        }

        /// <summary>
        /// Reactivates the local delivery when iFood reports that a cancellation request failed. It
        /// acknowledges the event the same way SyncCancelledOrder does and returns the repository's
        /// result unchanged.
        /// </summary>
        public long? SyncCancellationRequestFailedOrder(ClsPollingContract pollingOrder)
        {
            long? ret = atendimentoRepository.AtivarDelivery(pollingOrder.OrderId);
            aknoledgmentIds.Add(new ClsAknoledgmentContract(pollingOrder.Id));

            SendAknowledgment();

            ClearAknowledgmentList();

            return ret;
        }

        /// <summary>
        /// Builds a complete record without saving the record itself. Only the customer is saved
        /// here, on delivery orders that carry a document number. Steps run in a fixed order:
        /// delivery data, customer, items, fees, payments, discount, then observations. Payments
        /// must come after fees because they use the delivery fee worked out in the fee step.
        /// </summary>
        public ClsAtendimentoFull CriarAtendimentoDelivery(ClsOrderContract order)
        {
            string obsServico = "";

            if (order == null)
                throw new ArgumentNullException("order", "Não foi possível importar o pedido, verifique se o pedido foi preenchido corretamente e tente novamente.");

            ClsAtendimentoFull atendimento = new ClsAtendimentoFull(true);

            atendimento.Delivery.Status = EnumStatusAtendimentoDelivery.Aberto;
            atendimento.Delivery.IdIfood = order.Id;

            // Only scheduled orders get a delivery window. Both ends are converted to local time,
            // and the observation text later reads them through IsPedidoAgendado.
            if (order.OrderTiming.ToUpper() == "SCHEDULED")
            {
                atendimento.Delivery.DataHoraInicioAgendamento = order.Schedule.DeliveryDateTimeStart.ToLocalTime();
                atendimento.Delivery.DataHoraFimAgendamento = order.Schedule.DeliveryDateTimeEnd.ToLocalTime();
            }

            // The comparison uses upper case, so the order type is matched regardless of case. Any
            // type not listed here, such as an unknown value, falls back to pickup.
            switch (order.OrderType.ToUpper())
            {
                case "DELIVERY":
                    atendimento.Delivery.TipoEntrega = EnumTipoEntrega.EntregarNoEndereco;
                    break;
                case "TAKEOUT":
                case "INDOOR":
                    atendimento.Delivery.TipoEntrega = EnumTipoEntrega.RetirarNoLocal;
                    break;
                case "DINE_IN":
                    atendimento.Delivery.TipoEntrega = EnumTipoEntrega.ConsumirNoLocal;
                    break;

                default:
                    atendimento.Delivery.TipoEntrega = EnumTipoEntrega.RetirarNoLocal;
                    break;
            }

            // A customer is created or updated only for delivery orders with a document number.
            // Other orders keep the customer that the ClsAtendimentoFull constructor set up.
            if (order.Customer.DocumentNumber != null && order.Customer.DocumentNumber != string.Empty && atendimento.Delivery.TipoEntrega == EnumTipoEntrega.EntregarNoEndereco)
            {
                string pCpfCnpj = order.Customer.DocumentNumber;
                // The document is classed as a person's CPF when its unmasked form has 11
                // characters; any other length is stored as a CNPJ.
                bool pessoaFisica = ClsStatica.RemoverMascaraCpfCnpj(pCpfCnpj).Length == 11;
                var clientesComMesmoCpfCnpj = ClsClienteFull.Get(null, ClsStatica.RemoverMascaraCpfCnpj(pCpfCnpj));
                // Among customers with the same document, one whose trimmed name matches
                // case-insensitively is preferred, otherwise the first. Example: with "ANA SOUZA"
                // and "Ana Souza " on record for the order name "ana souza", the first of them to
                // match is taken.
                var cliente = clientesComMesmoCpfCnpj.FirstOrDefault(it => it.Nome.ToLower().Trim() == order.Customer.Name.ToLower().Trim());
                if (cliente == null) cliente = clientesComMesmoCpfCnpj.FirstOrDefault();

                // The changes go into a clone, so the stored customer object stays unchanged until
                // Update is called with the new values.
                var clienteNovo = cliente?.Clone() ?? new ClsClienteFull();
                clienteNovo.Nome = order.Customer.Name;
                clienteNovo.PessoaFisica = pessoaFisica;
                clienteNovo.Cpf = pessoaFisica ? ClsStatica.RemoverMascaraCpfCnpj(pCpfCnpj) : null;
                clienteNovo.Cnpj = !pessoaFisica ? ClsStatica.RemoverMascaraCpfCnpj(pCpfCnpj) : null;
                // The nickname is the name plus the unmasked document, e.g. "Ana Souza -
                // 12345678901".
                clienteNovo.Apelido = clienteNovo.Nome + " - " + ClsStatica.RemoverMascaraCpfCnpj(pCpfCnpj);
                clienteNovo.Logradouro = order.Delivery.DeliveryAddress.StreetName;
                clienteNovo.Bairro = order.Delivery.DeliveryAddress.Neighborhood;
                clienteNovo.Numero = order.Delivery.DeliveryAddress.StreetNumber;
                clienteNovo.Complemento = order.Delivery.DeliveryAddress.Complement;
                clienteNovo.PontoReferencia = order.Delivery.DeliveryAddress.Reference;
                clienteNovo.Cep = order.Delivery.DeliveryAddress.PostalCode;
                // The city is first looked up by its name without accents plus the state code; the
                // postal-code lookup runs only when this fails and a postal code is present.
                clienteNovo.Cidade = JalneRo.Cadastros.Cidade.ClsCidade.GetByDescricaoSiglaEstado(ClsStatica.ClsString.TiraAcentos(order.Delivery.DeliveryAddress.City), order.Delivery.DeliveryAddress.State);
                if (clienteNovo.Cidade == null && clienteNovo.Cep.NotIsNullOrWhiteSpace())
                {
                    try
                    {
                        ClsCepContract consultaCep = ClsBuscaCep.ConsultaCep(clienteNovo.Cep);
                        // The lookup prefers the IBGE city code; when the response has none, it
                        // uses the city name and state returned by the postal-code service.
                        clienteNovo.Cidade = string.IsNullOrEmpty(consultaCep?.CodigoIBGE) ? JalneRo.Cadastros.Cidade.ClsCidade.GetByDescricaoSiglaEstado(consultaCep.Cidade, consultaCep.Uf) : JalneRo.Cadastros.Cidade.ClsCidade.Get(Convert.ToInt32(consultaCep.CodigoIBGE));
                    }
                    catch (Exception ex)
                    {
                        // A failing postal-code lookup is only logged, so the check below decides
                        // whether the import stops.
                        ClsErrosLog.RegistrarErro(ex);
                    }
                }

                // A delivery customer cannot be saved without a city, so the whole import stops
                // with the postal code, name and state of the address.
                if (clienteNovo.Cidade == null)
                    throw new Exception("Cidade não cadastrada, verifique e tente novamente.\n\nCEP: " + order.Delivery.DeliveryAddress.PostalCode + "\nNome: " + order.Delivery.DeliveryAddress.City + "\nUF: " + order.Delivery.DeliveryAddress.State);

                clienteNovo.TipoContribuinte = EnumIndicadorInscEstadual.NaoContribuinte;

                // New customers get the default loyalty plan before their first save. Existing
                // customers keep their id and are updated from the clone.
                if (cliente == null)
                {
                    clienteNovo.SetPlanoFidelidadePadrao();
                    clienteNovo.Save(false);
                }
                else
                {
                    clienteNovo.Id = cliente.Id;
                    cliente.Update(clienteNovo);
                }

                // Called after Save or Update so the clone assigned to the record carries its
                // database id.
                clienteNovo.GetId();

                atendimento.Cliente = clienteNovo;

                // The delivery address is copied from the customer just saved, not read again from
                // the order, so the city is the one resolved above.
                atendimento.Delivery.EnderecoDelivery = new ClsAtendimentoDeliveryEndereco(null, "ifood", new ClsEndereco(clienteNovo.Logradouro, clienteNovo.Numero, clienteNovo.Complemento,
                    clienteNovo.Bairro, clienteNovo.Cidade, clienteNovo.Cep, "", "", clienteNovo.PontoReferencia));
            }

            order.Items.ForEach(orderItem =>
            {
                List<ClsAtendimentoItemOpcao> opcoes = new List<ClsAtendimentoItemOpcao>();

                // The product id is the digits of the item's external code, e.g. "P123" gives 123.
                // A code with no digits is reported as a missing product.
                string itemCodigo = orderItem.ExternalCode.ExtrairNumeros();

                ClsProdutoFull produtoItem = null;
                try
                {
                    if (string.IsNullOrWhiteSpace(itemCodigo))
                        throw new Exception("Produto '" + orderItem.Name + "' não encontrado.");
                    produtoItem = ClsProdutoFull.Get(itemCodigo.ToLong());
                    if (produtoItem == null)
                        throw new Exception("Produto '" + itemCodigo + " - " + orderItem.Name + "' não encontrado.");
                }
                catch (Exception ex)
                {
                    ClsErrosLog.RegistrarErro(ex);
                    // Any lookup failure is logged and replaced by a message naming the item and
                    // the order's display id.
                    throw new Exception("Não foi possível encontrar o vínculo com o produto \"" + orderItem.Name + "\".\nVerifique o pedido número \"" + order.DisplayId + "\"");
                }

                if (produtoItem.Inativo)
                    throw new Exception("Produto '" + produtoItem.Descricao + "' está inativo. \nVerifique o pedido número '" + order.DisplayId + "'");

                if (produtoItem.TipoProdutoComposicao == EnumTipoProdutoComposicao.Normal || produtoItem.TipoProdutoComposicao == EnumTipoProdutoComposicao.Composto)
                {
                    if (orderItem.ExternalCode == null)
                        throw new Exception("Não foi possível encontrar o vínculo com o produto '" + orderItem.Name + "'\nVerifique o pedido número '" + order.DisplayId + "'");

                    if (orderItem.Options != null)
                    {
                        // Option prices are added to the item's unit price before it is copied to
                        // the record. Example: a unit price of 20 with two options at 1.50 gives
                        // 23. The options themselves are then added with price 0, so they are not
                        // charged twice.
                        orderItem.UnitPrice += orderItem.Options.Sum(it => it.Quantity * it.UnitPrice);

                        foreach (Options option in orderItem.Options)
                        {
                            string nome;

                            // One option record is added per unit of quantity. Repeats get a
                            // counter in their name: quantity 2 of "Bacon" gives "Bacon" and
                            // "Bacon (2)".
                            for (int i = 1; i <= option.Quantity; i++)
                            {
                                // Options without an external code skip the lookup; their owner
                                // name defaults to "iFood" and their description to the option
                                // name.
                                var opcao = option.ExternalCode?.Let(externalCode =>
                                {
                                    long id = option.ExternalCode.ExtrairNumeros().ToLong();
                                    return ClsAtendimentoItemOpcao.GetBy(produtoOpcaoItemId: id).FirstOrDefault();
                                });

                                if ((i - 1) > 0)
                                    nome = opcao?.Descricao + " (" + i + ")";
                                else
                                    nome = opcao?.Descricao ?? option.Name;
                                opcoes.Add(new ClsAtendimentoItemOpcao(opcao?.NomeOwner ?? "iFood", opcao?.LimiteMinimoOpcoesOwner, opcao?.LimiteMaximoOpcoesOwner, nome, 0, true));
                            }
                        }
                    }
                    // Dots in the quantity are replaced with commas before conversion, e.g. "1.5"
                    // becomes "1,5". The unit price set here is the one that already includes the
                    // options.
                    atendimento.AdicionarItem(new ClsAtendimentoItem(atendimento, produtoItem, orderItem.Quantity.Replace(".", ",").ToDecimal(), produtoItem.CodNcm, null, opcoes, null, null).Apply(it =>
                    {
                        it.PrecoBrutoUnitario = orderItem.UnitPrice;
                        it.Obs = orderItem.Observations;
                    }));
                }
                else if (produtoItem.TipoProdutoComposicao == EnumTipoProdutoComposicao.Multisabores)
                {
                    // Each unit of a multi-flavor item is built separately. Quantity must be a
                    // whole number here, because long.Parse is used.
                    for (int x = 0; x < long.Parse(orderItem.Quantity); x++)
                    {
                        if (!orderItem.Options.Any())
                            throw new Exception("Nenhum sabor informado para o produto \"" + produtoItem.Descricao + "\".");

                        ClsAtendimentoItemOpcao opcaoOwner = null;

                        List<ClsAtendimentoItem> itensMisto = new List<ClsAtendimentoItem>();
                        ClsAtendimentoItemMisto misto = new ClsAtendimentoItemMisto(0, atendimento, produtoItem.DescricaoProdutoAtendimento,
                            new List<ClsAtendimentoItemOpcao>(),
                            produtoItem.TipoProdutoComposicao, produtoItem, orderItem.Observations);
                        foreach (Options option in orderItem.Options)
                        {
                            // The first character of the option's external code picks its role.
                            // "M" or "B" marks the one owner option allowed per unit; any other
                            // prefix marks a flavor.
                            switch (option.ExternalCode.Substring(0, 1))
                            {
                                case "M":
                                case "B":
                                    // A second "M" or "B" option in the same unit stops the
                                    // import.
                                    if (opcaoOwner != null)
                                        throw new Exception("\"" + option.Name + "\" não sincronizado pelo aplicativo.");

                                    opcaoOwner = ClsAtendimentoItemOpcao.GetBy(produtoOpcaoItemId: option.ExternalCode.ExtrairNumeros().ToLong()).FirstOrDefault();
                                    // The owner option keeps its unit price, unlike the options of
                                    // normal items, which are added at price 0.
                                    misto.Opcoes.Add(new ClsAtendimentoItemOpcao(opcaoOwner?.Descricao ?? "iFood", opcaoOwner?.LimiteMinimoOpcoesOwner, opcaoOwner?.LimiteMaximoOpcoesOwner, option.Name, option.UnitPrice, true));
                                    break;

                                default:
                                    if (option.Price == 0)
                                        throw new Exception("\"" + option.Name + "\" deve ter o preço de venda maior que zero.");

                                    for (int i = 1; i <= option.Quantity; i++)
                                    {
                                        // The flavor's product id comes from the digits before the
                                        // first "C" in the external code, e.g. "S12C3" gives 12.
                                        // The product must be part of the multi-flavor product's
                                        // composition.
                                        ClsProduto produt = produtoItem.Composicao.FirstOrDefault(it => it.GetItem().GetId() == option.ExternalCode.Split('C')[0].ExtrairNumeros().ToLong())?.GetItem();
                                        if (produt == null)
                                            throw new Exception("Produto \"" + option.Name + "\" não encontrado.");

                                        var itemOpcao = new ClsAtendimentoItem(atendimento, produt, 1, produt.CodNcm, null, new List<ClsAtendimentoItemOpcao>(), misto, atendimento.UsuarioAtendenteFazendoPedidoAtendimento);
                                        // Each flavor unit starts at quantity 1, priced at the
                                        // option's unit price plus its addition.
                                        // TratarDiferencasItensMultissabor then changes both the
                                        // quantity and the price.
                                        itemOpcao.PrecoBrutoUnitario = option.UnitPrice + option.Addition;
                                        itensMisto.Add(itemOpcao);
                                    }
                                    break;
                            }
                        }

                        // The sum of the flavor prices is passed as the first amount and the first
                        // flavor's per-unit option total as the second; the adjustment targets
                        // their sum.
                        decimal valorTotalComplementos = itensMisto.Sum(it => it.PrecoBrutoUnitario);

                        TratarDiferencasItensMultissabor(itensMisto, valorTotalComplementos, itensMisto.FirstOrDefault()?.ValorTotalOpcoesUnitario ?? 0);

                        foreach (var itemMisto in itensMisto)
                        {
                            atendimento.AdicionarItem(itemMisto);
                        }
                    }
                }
            });

            decimal deliveryFeeSemDesconto = 0;
            ClsProduto produtoAtendimento;

            // The delivery fee is handled only for orders whose type is exactly "DELIVERY" and
            // whose fee is above zero.
            if (order.Total.DeliveryFee > 0 && order.OrderType == "DELIVERY")
            {
                // When the merchant delivers, the fee becomes an item of the linked product. Its
                // price is set on the product before the item is built from it.
                if (order.Delivery.DeliveredBy == "MERCHANT")
                {
                    produtoAtendimento = produtoRepository.SincronizaProdutoVinculado();
                    produtoAtendimento.PrecoVenda = order.Total.DeliveryFee;

                    atendimento.AdicionarItem(new ClsAtendimentoItem(atendimento, produtoAtendimento, 1, produtoAtendimento.CodNcm, null, new List<ClsAtendimentoItemOpcao>(), null, null));
                }
                else
                {
                    // When iFood delivers, the fee is not added as an item. It is taken out of the
                    // payments below, after subtracting delivery-fee discounts and never going
                    // below zero. Example: a fee of 7 with a 5 discount leaves 2.
                    deliveryFeeSemDesconto = order.Total.DeliveryFee;
                    obsServico = $"| Entrega intermediada pelo iFood (Plano Entrega): R$ {deliveryFeeSemDesconto:0.00} |";

                    if (order.Benefits?.Count() > 0)
                    {
                        foreach (Benefits benefit in order.Benefits)
                            if (benefit.Target == "DELIVERY_FEE")
                                deliveryFeeSemDesconto = Math.Max(deliveryFeeSemDesconto - benefit.Value, 0);
                    }
                }
            }

            if (order.AdditionalFees?.Count() > 0)
            {
                foreach (AdditionalFees fee in order.AdditionalFees)
                {
                    // Each fee above zero becomes a separate item of the expenses product, priced
                    // at that fee.
                    if (fee.Value > 0)
                    {
                        produtoAtendimento = produtoRepository.ObterProdutoTaxaDespesas();
                        produtoAtendimento.PrecoVenda = fee.Value;

                        atendimento.AdicionarItem(new ClsAtendimentoItem(atendimento, produtoAtendimento, 1, produtoAtendimento.CodNcm, null, new List<ClsAtendimentoItemOpcao>(), null, null));
                    }
                }
            }

            decimal valorPagamentoTemp;
            decimal decrementoTemp;
            ClsPagamentoParcela parcela;

            // Only paid methods become parcels, largest first, so the iFood-delivered fee is taken
            // from the largest payments first.
            foreach (Methods payment in order.Payments.Methods.Where(it => it.Pago).OrderByDescending(it => it.Value).ToList())
            {
                valorPagamentoTemp = payment.Value;

                if (deliveryFeeSemDesconto > 0)
                {
                    // Each payment keeps at least one cent. Example: a fee of 5.99 taken from a
                    // payment of 30 leaves a parcel of 24.01. Taken from a payment of 3, it leaves
                    // a parcel of 0.01, and the remaining 3.00 of the fee is taken from the next
                    // payment.
                    decrementoTemp = Math.Min(valorPagamentoTemp - 0.01m, deliveryFeeSemDesconto);
                    valorPagamentoTemp -= decrementoTemp;
                    deliveryFeeSemDesconto -= decrementoTemp;
                }

                if (valorPagamentoTemp > 0)
                {
                    // The card brand is matched case-insensitively against EnumBandeiraCartao and
                    // falls back to Outros. Card parcels are marked so they do not go through TEF.
                    atendimento.Pagamento.AddParcela(parcela = new ClsPagamentoParcela(atendimento.Pagamento)
                    {
                        Valor = valorPagamentoTemp,
                        FormaPagamento = ClsIFoodUtils.ConverteFormaPagamentoIFood(payment.Method),
                        InstituicaoFinanceira = ClsConfigIfood.GetInstancia().InstituicaoFinanceira,
                        Bandeira = (EnumBandeiraCartao?)ClsStatica.ClsEnums.Find(typeof(EnumBandeiraCartao), payment.Card?.Brand, true) ?? EnumBandeiraCartao.Outros,
                        TEFIgnorado = ClsIFoodUtils.ConverteFormaPagamentoIFood(payment.Method) == EnumFormasPagamento.Cartao
                    });
                }
            }

            deliveryFeeSemDesconto = 0;
            // The discount is the order's total benefits. Sponsorship values of delivery-fee
            // benefits are subtracted from it when iFood delivers, because those values were
            // already removed from the payments above.
            if (order.Total.Benefits > 0)
            {
                decimal beneficio = order.Total.Benefits;
                for (int j = 0; j < order.Benefits.Count(); j++)
                {
                    foreach (SponsorshipValues value in order.Benefits[j].SponsorshipValues)
                    {
                        if (order.Delivery?.DeliveredBy != "MERCHANT" && order.Benefits[j].Target == "DELIVERY_FEE")
                            beneficio -= value.Value;

                        if (value.Value > 0)
                        {
                            // Each coupon with a positive value replaces obsServico, so only the
                            // last one is shown, and it also replaces the iFood delivery-fee note.
                            obsServico = $"| Desconto aplicado por cupom: {value.NameDisplay}";
                            obsServico += order.Benefits[j].Target == "DELIVERY_FEE" ? "| Cupom aplicado na entrega" : "";
                        }
                    }
                }

                atendimento.Pagamento.DescontoReais = beneficio;
            }

            atendimento.Delivery.Intermediador = ClsConfigIfood.GetInstancia().Intermediador;

            string obsTroco = "", obsPagamento = "";

            obsPagamento = "Pagamento: ";
            // The payment note treats methods of type "online" (any case) as paid, with a
            // description for each kind. Any other type is reported as pending, together with the
            // brand for non-cash methods and the change requested.
            foreach (Methods metodo in order.Payments.Methods)
            {
                if (metodo.Type.ToLower() == "online")
                {
                    switch (metodo.Method.ToUpper())
                    {
                        case "CASH":
                            obsPagamento += $"{metodo.MethodDisplay.ToUpper()}R$ {metodo.Value} / Pagamento na entrega. | ";
                            break;

                        case "CREDIT":
                            obsPagamento += $"{metodo.MethodDisplay.ToUpper()} CRÉDITO - R$ {metodo.Value} via iFood / Cartão. Bandeira: {metodo.Card.Brand}. | ";
                            break;

                        case "DEBIT":
                            obsPagamento += $"{metodo.MethodDisplay.ToUpper()} DÉBITO - R$ {metodo.Value} via iFood / Cartão. Bandeira: {metodo.Card.Brand}. | ";
                            break;

                        case "MEAL_VOUCHER":
                        case "FOOD_VOUCHER":
                            obsPagamento += $"{metodo.MethodDisplay.ToUpper()} R$ {metodo.Value} via iFood / Cartão. Bandeira: {metodo.Card.Brand}. | ";
                            break;

                        case "DIGITAL_WALLET":
                            obsPagamento += $"{metodo.MethodDisplay.ToUpper()} R$ {metodo.Value} via iFood / Carteira digital: {metodo.Wallet.Name}. | ";
                            break;

                        case "PIX ":
                            obsPagamento += $"{metodo.MethodDisplay.ToUpper()} R$ {metodo.Value} via iFood / Carteira digital: {metodo.Card.Brand}. | ";
                            break;

                        case "OTHER":
                            obsPagamento += $"{metodo.MethodDisplay.ToUpper()} R$ {metodo.Value} | ";
                            break;
                    }
                }
                else
                {
                    // The pending amount comes from the order total, so it is repeated for every
                    // method that is not online.
                    obsPagamento += $"Pendente de pagamento R$ {order.Payments.Pending} | {metodo.MethodDisplay} | ";
                    if (metodo.Method != "CASH")
                        obsPagamento += " " + metodo.Card.Brand + " ";

                    if ((metodo.Cash?.ChangeFor ?? 0) > 0)
                        obsTroco += $"Troco para: R$ {metodo.Cash.ChangeFor} | ";
                }
            }

            // The observation is rebuilt from empty on every call, in a fixed order: schedule,
            // customer, delivery mode, phone, change, payment, coupons, extra info.
            atendimento.Obs = "";

            // The schedule shows the first three letters of the Portuguese weekday name and the
            // time window, e.g. "seg • 19:00 - 19:30".
            if (atendimento.Delivery.IsPedidoAgendado)
                atendimento.Obs += $"Entrega agendada: {(new CultureInfo("pt-BR")).DateTimeFormat.GetDayName(atendimento.Delivery.DataHoraInicioAgendamento.Value.DayOfWeek).ToString().Substring(0, 3)} • {atendimento.Delivery.DataHoraInicioAgendamento.Value.ToString("HH:mm")} - {atendimento.Delivery.DataHoraFimAgendamento.Value.ToString("HH:mm")} | ";

            atendimento.Obs += "Nome: " + order.Customer.Name + "  | ";

            if (order.Customer.DocumentNumber.NotIsNullOrWhiteSpace())
                atendimento.Obs += order.Customer.DocumentNumber + "  | ";

            if (order.Delivery?.Observations?.NotIsNullOrWhiteSpace() == true)
                atendimento.Obs += "Obs: " + order.Delivery.Observations + "  | ";

            if (order.Takeout != null)
            {
                if (order.Takeout.Mode.ToUpper() == "DEFAULT")
                    atendimento.Obs += "Retirada no balcão. | ";
                else if (order.Takeout.Mode.ToUpper() == "PICKUP_AREA")
                    atendimento.Obs += "Retirada em vaga especial/estacionamento. | ";

                atendimento.Obs += $" Hora da retirada: {order.Takeout.TakeoutDateTime.ToDateTime()} ";
                if (!atendimento.Obs.IsNullOrWhiteSpace())
                    atendimento.Obs += order.Takeout.Observations + " | ";
            }
            else
            {
                if (order.OrderType == "INDOOR")
                    atendimento.Obs += "Entregar na " + order.Indoor.Table + " | ";
                else if (order.OrderType == "DINE_IN")
                {
                    atendimento.Obs += $" | Data/hora entrega ou retirada: {order.DineIn.deliveryDateTime}";
                }
                else
                {
                    // Any delivery mode other than "DEFAULT" is shown as "EXPRESS".
                    atendimento.Obs += " | Modo entrega: " + (order.Delivery.Mode == "DEFAULT" ? "PADRÃO" : "EXPRESS");
                    atendimento.Obs += " | Responsável entrega: " + order.Delivery.DeliveredByDisplay;
                    atendimento.Obs += $" | Data/hora entrega: {order.Delivery.DeliveryDateTime}";
                    atendimento.Obs += " | Endereço entrega: " + order.Delivery.DeliveryAddress.StreetName + ", " + order.Delivery.DeliveryAddress.StreetNumber + ", " + order.Delivery.DeliveryAddress.Complement + " | CEP:" + order.Delivery.DeliveryAddress.PostalCode + ". " + order.Delivery.DeliveryAddress.City + " / " + order.Delivery.DeliveryAddress.State + " | Referência: " + order.Delivery.DeliveryAddress.Reference + " | ";
                }
            }
            atendimento.Obs += "Telefone: " + order.Customer.Phone.PhoneDisplay + " | ";
            if (obsTroco != "")
                atendimento.Obs += obsTroco + " | ";

            atendimento.Obs += obsPagamento + " | ";

            // Only orders whose benefit list is not null get the service note, even when it is
            // empty.
            if (order.Benefits != null)
                atendimento.Obs += obsServico + " | ";

            if (order.ExtraInfo.NotIsNullOrWhiteSpace())
                atendimento.Obs += "\n\nInformações adicionais: " + order.ExtraInfo;

            return atendimento;
        }

        /// <summary>
        /// Tells iFood the order is confirmed. Errors are written to the console and then rethrown
        /// to the caller.
        /// </summary>
        public void SetConfirmationState(string id)
        {
            try
            {
                if (!config.TokenIsValid(config.Token))
                    config.RefreshToken();
                orderController.PostStatusAsync(config.AuthenticationHeader(), config.GetEndPoint("ifood_url_order_confirm_by_id_post").Replace("{id}", id));
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw ex;
            }
        }

        /// <summary>
        /// Tells iFood the order is ready for pickup, handling errors the same way as
        /// SetConfirmationState.
        /// </summary>
        public void SetReadyToDeliver(string id)
        {
            try
            {
                if (!config.TokenIsValid(config.Token))
                    config.RefreshToken();
                orderController.PostStatusAsync(config.AuthenticationHeader(), config.GetEndPoint("ifood_url_order_ready_to_pickup_post").Replace("{id}", id));
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw ex;
            }
        }

        /// <summary>
        /// Tells iFood the order was dispatched; any exception goes straight to the caller.
        /// </summary>
        public void SetDispatchState(string id)
        {
            if (!config.TokenIsValid(config.Token))
                config.RefreshToken();
            orderController.PostStatusAsync(config.AuthenticationHeader(), config.GetEndPoint("ifood_url_order_dispatch_post").Replace("{id}", id));
        }

        /// <summary>
        /// Posts the cancellation request and then marks the reference as cancelled locally. If the
        /// post throws, the local mark is not made.
        /// </summary>
        public void SendCancellationRequested(string reference, ClsOrderCancellationContractRequest contract)
        {
            if (!config.TokenIsValid(config.Token))
                config.RefreshToken();
            cancellationController.PostPatchJson(config.AuthenticationHeader(), config.GetEndPoint("ifood_url_order_request_cancellation_post").Replace("{id}", reference), contract, Method.POST);
            referenceRepository.UpdateCancelamentoIfoodReference(reference);
        }

        public void ClearAknowledgmentList()
        {
            aknoledgmentIds.Clear();
        }

        /// <summary>
        /// Lets callers queue acknowledgments for events handled outside the Sync methods. They
        /// must call SendAknowledgment and then ClearAknowledgmentList themselves.
        /// </summary>
        public void AddAknowledgmentReference(ClsPollingContract pollingOrder)
        {
            aknoledgmentIds.Add(new ClsAknoledgmentContract(pollingOrder.Id));
        }

        /// <summary>
        /// Posts every queued id in one request, but only when the queue is not empty. The list is
        /// not cleared here, so a repeated call sends the same ids again.
        /// </summary>
        public void SendAknowledgment()
        {
            if (aknoledgmentIds.Any())
            {
                if (!config.TokenIsValid(config.Token))
                    config.RefreshToken();
                aknoledgmentController.PostPatchJsonList(config.AuthenticationHeader(), config.GetEndPoint("ifood_url_acknowledgment_eventos_post"), aknoledgmentIds, Method.POST);
            }
        }

        public void Dispose()
        {
            orderController.Dispose();
            produtoRepository.Dispose();
            aknoledgmentController.Dispose();
            atendimentoRepository.Dispose();
            cancellationController.Dispose();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Spreads a multi-flavor unit evenly over its flavors, then moves prices by one cent at a
        /// time until the items' ValorTotal sum matches the target. Example with three flavors: 1/3
        /// rounds to 0.33, so the first gets 0.34 and the others 0.33. Each starts at the price
        /// passed in as valorTotalItemPedido.
        /// </summary>
        private void TratarDiferencasItensMultissabor(List<ClsAtendimentoItem> itens, decimal valorTotalItemPedido, decimal valorTotalComplementosPedido)
        {
            decimal quantidadePadrao = decimal.One / itens.Count;
            quantidadePadrao = Math.Round(quantidadePadrao, 2, MidpointRounding.ToEven);

            decimal qtdTemp;
            // The leftover from rounding goes to the first item, so the quantities always add up
            // to 1. With two flavors the leftover is 0; with three it is 0.01.
            qtdTemp = 1 - (quantidadePadrao * itens.Count);

            itens.ForEach(it =>
            {
                it.PrecoBrutoUnitario = valorTotalItemPedido;
                it.Qtd = quantidadePadrao;
            });

            itens.First().Qtd += qtdTemp;

            decimal diferenca = itens.Sum(it => it.ValorTotal) - (valorTotalItemPedido + valorTotalComplementosPedido);
            if (diferenca == 0)
                return;

            // The loop runs at most max(difference, 3) passes after truncation. A difference of
            // 0.05, or any negative one, allows 3 passes, and 12.4 allows 12.
            int maxIteracoes = (int)Math.Max(diferenca, 3);

            int iteracoesAtuais = 0;
            while (diferenca != 0)
            {
                iteracoesAtuais++;
                foreach (ClsAtendimentoItem item in itens)
                {
                    // Items are lowered by a cent when the total is too high and raised when too
                    // low. The difference is recomputed after each item, so the adjustment stops
                    // on the first item that reaches an exact match.
                    item.PrecoBrutoUnitario -= diferenca > 0 ? 0.01m : -0.01m;

                    decimal totalItens = itens.Sum(it => it.ValorTotal);
                    diferenca = totalItens - (valorTotalItemPedido + valorTotalComplementosPedido);

                    if (diferenca == 0)
                        break;

                }

                if (iteracoesAtuais == maxIteracoes)
                    return;
            }
        }

        /// <summary>
        /// True when any item is named "sem itens selecionados" (case-insensitive) and has an empty
        /// external code. SyncPlacedOrder does not store such orders.
        /// </summary>
        public bool ConferePedidoComEntregador(ClsOrderContract pOrder)
        {
            return pOrder.Items != null && pOrder.Items.Any(it => it.Name.ToLower() == "sem itens selecionados" && it.ExternalCode.IsNullOrWhiteSpace());
        }
    }
}
