/*
 * Builds the requests that send a delivery order to the courier app service, resend it, finalize
 * it and unlink a courier, all through one shared HTTP client held by a lazily created single
 * instance. EnviarPedido checks the order, optionally geocodes the address, then flattens payments
 * and line items into contracts and posts them. Once the post returns, it writes the remote id and
 * a pending status back onto the order. ReenviarPedidoConectaEntregador removes the earlier remote
 * order and sends again, and FinalizarPedido reports the payments and marks the order finished.
 */
using AutoMapper;
using JalneRo.AppEntregador.DataContracts;
using JalneRo.AppEntregador.Enum;
using JalneRo.Cadastros.Entregador;
using JalneRo.Comercial.Atendimento;
using JalneRo.Comercial.Delivery;
using JalneRo.Padroes.Geolocator;
using JalneRo.Padroes.IntegracaoDelivery.Catalogo.DataContracts;
using JalneRo.Padroes.IntegracaoDelivery.Catalogo.Services;
using FenvoVex.Extensions;
using System;
using System.Linq;
using System.Collections.Generic;
using JalneRo.Padroes.Componentes.Pagamento;
using JalneRo.Administrativo.Parametrizacoes.ConfigContaDigital;
using JalneRo.Administrativo.Parametrizacoes.ConfigConectaEntregador;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Administrativo.Licenca;

namespace JalneRo.AppEntregador
{
    public class ClsAppEntregador
    {
        /// <summary>
        /// The one shared instance; it stays null until the first GetInstancia call creates it.
        /// </summary>
        private static ClsAppEntregador _instancia;
        /// <summary>
        /// Creates the instance on the first call and returns that same object on every later call,
        /// so all callers share one set of HTTP clients.
        /// </summary>
        public static ClsAppEntregador GetInstancia()
        {
            if (_instancia == null)
                _instancia = new ClsAppEntregador();

            return _instancia;
        }

        /// <summary>
        /// Every remote call in this class goes through this client.
        /// </summary>
        readonly ClsAppEntregadorHttpClient _conectaHttpClient = new ClsAppEntregadorHttpClient();
        readonly ClsCatalogoHttpClient _catalogoHttpClient = new ClsCatalogoHttpClient();
        /// <summary>
        /// Looks up remote orders by their ids in a single request.
        /// </summary>
        public List<ClsAppEntregadorPedidoContract> GetPedidosById(List<Guid> ids)
        {
            // A null or empty id list returns an empty list without making any remote call.
            if (ids == null || ids.Count == 0)
            {
                return new List<ClsAppEntregadorPedidoContract>();
            }

            return _conectaHttpClient.EncontrarPedidosComIdsAppEntregador(ids);
        }
        /// <summary>
        /// Validates the order, builds the full order contract, posts it, and then stores the
        /// returned id on the order. On success the order's delivery holds the remote id and status
        /// Pendente.
        /// </summary>
        public void EnviarPedido(ClsAtendimentoFull atendimento)
        {
            // The checks run in a fixed order before any remote work: a courier must be selected,
            // the courier must have a valid link, and the street, number and city must not be
            // blank.
            if (atendimento?.Delivery?.Entregador == null)
                throw new Exception("Não é possível enviar o pedido sem entregador selecionado.");

            if (atendimento.Delivery.Entregador?.HasConectaEntregadorValido != true)
                throw new Exception("O entregador não possui vínculo com o Conecta Entregador.");

            if (atendimento.Delivery.EnderecoDeliveryLogradouro.IsNullOrWhiteSpace() || atendimento.Delivery.EnderecoDeliveryNumero.IsNullOrWhiteSpace() || atendimento.Delivery.EnderecoDeliveryCidade.IsNullOrWhiteSpace())
                throw new Exception("O pedido não pôde ser enviado ao Conecta Entregador porque o endereço de entrega está incompleto. Por favor, preencha logradouro, número e cidade para prosseguir.");

            // The license authorization check runs only after the local validations pass and
            // before geocoding or the post.
            ClsLicenca.ValidaAutorizacaoCatalogoOnlinePlus(null);

            var configConectaEntregador = ClsConfigConectaEntregador.GetInstancia();
            // Coordinates start from an empty object, so an order is still sent without latitude
            // and longitude when no maps API key is configured.
            var geoLocalizacao = new ClsGeoLocalizacao();

            if (configConectaEntregador?.KeyGoogleMapsApi.NotIsNullOrWhiteSpace() ?? false)
            {
                geoLocalizacao = new ClsGeoLocalizacaoHttpClient(configConectaEntregador.KeyGoogleMapsApi).Get(atendimento.Delivery.EnderecoDelivery.Endereco);
            }

            var formaPagamentoAppContract = new List<ClsFormaPagamentoAppEntregadorContract>();
            var pontoReferencia = string.Empty;

            // When the delivery's order id field renders to a non-blank string, the last segment
            // of the notes is used as the reference point. For example, the notes "Pedido
            // online<br />Perto da praça" split into two parts, so "Perto da praça" is taken.
            if (atendimento.Delivery.IdPedidoTray.ToString().NotIsNullOrWhiteSpace())
            {
                var observacaoSeparada = atendimento.Obs.Split(new[] { "<br />" }, StringSplitOptions.RemoveEmptyEntries);
                pontoReferencia = observacaoSeparada[observacaoSeparada.Length - 1];
            }

            // Each payment installment becomes one payment contract with an empty order id,
            // because the remote order does not exist yet. Its payment type is mapped through
            // ConverterEmPagamentoConectaEntregador.
            foreach (var parcela in atendimento.Pagamento.Parcelas)
            {
                formaPagamentoAppContract.Add(new ClsFormaPagamentoAppEntregadorContract(
                        null,
                        parcela.GetId().ToString(),
                        Guid.Empty,
                        ConverterEmPagamentoConectaEntregador(parcela.FormaPagamento),
                        parcela.Valor,
                        parcela.NumeroAutorizacaoNFCe,
                    parcela.InstituicaoFinanceira?.CpfCnpj,
                        parcela.InstituicaoFinanceira?.Nome
                        )
                    );
            }

            var configContaDigital = ClsConfigContaDigital.GetInstancia();
            // The digital account token is sent only when that account is enabled and its courier
            // payment forms include Pix; in every other case the token is null.
            var tokenConectaPix = configContaDigital.Habilitado && configContaDigital.FormasPagamentoConectaEntregador.Contains(EnumFormasPagamentoAppEntregador.Pix)
                ? configContaDigital.Token
                : null;
            var dadosEmpresa = ClsDadosEmpresa.GetInstancia();
            // The arguments are positional, so their order must match the contract's constructor.
            var appEntregadorPedido = new ClsAppEntregadorPedidoContract(
                atendimento.Delivery.IdPedidoConectaEntregador,
                DateTime.Now,
                DateTime.Now,
                ConverterStatusPedidoConectaEntregador(atendimento.Status),
                $"{dadosEmpresa.CPFCNPJSemFormatacao}_{ClsLicenca.GetIdCliente()}_{atendimento.GetId()}",
                atendimento.Delivery.EnderecoDelivery.Logradouro,
                atendimento.Delivery.EnderecoDelivery.Numero,
                atendimento.Delivery.EnderecoDelivery.CEP,
                atendimento.Delivery.EnderecoDelivery.Complemento,
                atendimento.Delivery.EnderecoDelivery.Bairro,
                atendimento.Delivery.EnderecoDelivery.Cidade.DescricaoCidade,
                atendimento.Delivery.EnderecoDelivery.SiglaEstado,
                atendimento.Delivery.EnderecoDelivery.PontoReferencia,
                DateTime.Now,
                null,
                CriarItensAppEntregadorContract(atendimento),
                atendimento.ValorTotalTaxas,
                atendimento.ValorTotalAcrescimos,
                atendimento.ValorTotalDescontos + atendimento.DescontoReaisPagamento,
                atendimento.ValorTotalBruto - atendimento.ValorTotalTaxas,
                atendimento.Pagamento.ValorTotalAPagar,
                atendimento.Pagamento.ValorTotalParcelas,
                formaPagamentoAppContract,
                atendimento.ClienteDeliveryDisplay,
                atendimento.ClienteDeliveryFonesDisplay,
                dadosEmpresa.NomeFantasia,
                dadosEmpresa.CPFCNPJSemFormatacao,
                pontoReferencia.IsNullOrWhiteSpace()
                    ? atendimento.Obs
                    : pontoReferencia,
                atendimento.Delivery.Entregador.ConectaEntregadorIdVinculacao,
                atendimento.NumeroAtendimento.ToString(),
                geoLocalizacao.Latitude,
                geoLocalizacao.Longitude,
                atendimento.OrdemPagamento?.IdOrdemPagamento,
                tokenConectaPix
            );

            // The order id and status are assigned only after the post returns, so an exception
            // from the client leaves both fields on the order unchanged.
            var resultadoAppEntregadorPedido = _conectaHttpClient.EnviarPedidoAppEntregador(appEntregadorPedido);

            atendimento.Delivery.IdPedidoConectaEntregador = resultadoAppEntregadorPedido.Id;
            atendimento.Delivery.StatusPedidoConectaEntregador = EnumStatusPedidoConectaEntregador.Pendente;
        }


        /// <summary>
        /// Deletes the remote order with the given id.
        /// </summary>
        public void RemoverPedido(Guid idPedido)
        {
            _conectaHttpClient.RemoverPedidoAppEntregador(idPedido);
        }

        /// <summary>
        /// Resends an order after it has been edited. It throws if the new order is null, and it
        /// does nothing unless the integration is enabled and the order status is SaiuParaEntrega.
        /// </summary>
        public void ReenviarPedidoConectaEntregador(
            ClsAtendimentoFull atendimento,
            ClsAtendimentoFull atendimentoOld)
        {
            if (atendimento == null)
                throw new ArgumentException($"{nameof(atendimento)} não pode ser nulo.");

            if (ClsConfigConectaEntregador.GetInstancia()
                ?.HabilitadoConectaEntregador != true)
                return;

            if (atendimento?.Status != EnumStatusAtendimentoDelivery.SaiuParaEntrega)
                return;

            // When the previous version of the order had a remote id, that remote order is removed
            // first. Any exception from the removal is swallowed, so the resend still goes ahead.
            if (atendimentoOld?.Delivery?.IdPedidoConectaEntregador != null)
            {
                try
                {
                    RemoverPedido(atendimentoOld.Delivery.IdPedidoConectaEntregador.Value);
                }
                catch (Exception)
                {
                }

                // The id and status are cleared so that a skipped resend, caused by a courier
                // without a valid link, leaves no stale remote id on the order.
                atendimento.Delivery.IdPedidoConectaEntregador = null;
                atendimento.Delivery.StatusPedidoConectaEntregador = null;
            }

            // The order is sent again only for a courier with a valid link; EnviarPedido then sets
            // the new id and the Pendente status.
            if (atendimento.Delivery.Entregador?.HasConectaEntregadorValido ?? false)
            {
                EnviarPedido(atendimento);
            }
        }

        /// <summary>
        /// Requires a remote order id and a courier link id, and throws if either is missing. It
        /// then reports the payments to the service and sets the local status to Finalizado.
        /// </summary>
        public void FinalizarPedido(ClsAtendimentoFull atendimento)
        {
            if (atendimento.Delivery?.IdPedidoConectaEntregador == null)
                throw new Exception($"Não é possível finalizar um pedido no Conecta Entregador sem o ID do pedido.");

            if (atendimento.Delivery.Entregador?.ConectaEntregadorIdVinculacao == null)
                throw new Exception($"Não é possível finalizar um pedido no Conecta Entregador sem o ID de vinculação do entregador.");

            var formasPagamentos = new List<ClsFormaPagamentoAppEntregadorContract>();
            foreach (var pagamento in atendimento.Pagamento.Parcelas)
            {
                // Unlike in EnviarPedido, each payment here carries the existing remote order id.
                formasPagamentos.Add(new ClsFormaPagamentoAppEntregadorContract(
                        null,
                        pagamento.GetId().ToString(),
                        atendimento.Delivery.IdPedidoConectaEntregador,
                        ConverterEmPagamentoConectaEntregador(pagamento.FormaPagamento),
                        pagamento.Valor,
                        pagamento.NumeroAutorizacaoNFCe,
                        pagamento.InstituicaoFinanceira?.CpfCnpj,
                        pagamento.InstituicaoFinanceira?.Nome
                        )
                    );


                // Each call sends the payments collected so far together with the courier link id.
                var pedidoAppEntregadorFinalizacao = new ClsAppEntregadorFinalizacaoContract(
                    formasPagamentos,
                    atendimento.Delivery.Entregador.ConectaEntregadorIdVinculacao.Value
                );

                _conectaHttpClient.FinalizarPedido(pedidoAppEntregadorFinalizacao);

                atendimento.Delivery.StatusPedidoConectaEntregador = EnumStatusPedidoConectaEntregador.Finalizado;
            }
        }

        /// <summary>
        /// Unlinks a courier from the app. A null id throws before any remote call is made.
        /// </summary>
        public void DesvincularEntregador(Guid? id)
        {
            if (id == null)
                throw new ArgumentNullException("Esse entregador já está desvinculado.");

            _conectaHttpClient.DesvincularAppDoEntregador(id);
        }

        /// <summary>
        /// Turns the order's items that are not cancelled into item contracts. A mixed product
        /// becomes one main item whose subitems list its components and options, and a plain item
        /// becomes one item with its selected options.
        /// </summary>
        private List<ClsAppEntregadorItemContract> CriarItensAppEntregadorContract(
            ClsAtendimentoFull atendimento)
        {
            var itens = new List<ClsAppEntregadorItemContract>();
            // Holds the components already emitted under a mixed product. A later mixed row whose
            // id matches one of them is skipped, so it is not sent a second time.
            var itensPreenchidos = new List<ClsAtendimentoItem>();

            foreach (var item in atendimento.Itens.Where(it => !it.Cancelado))
            {
                if (item.TemItemMisto)
                {
                    if (itensPreenchidos.Any(it => it.GetId() == item.GetId()))
                    {
                        continue;
                    }

                    // Each component becomes one subitem with price 0. For a component whose own
                    // mixed product is a combo, that component's selected options are added after
                    // it with their prices, and they carry the outer item's id and notes.
                    var listaComposicoes = item.ItemMisto.ItensDoProdutoMisto.SelectMany(it =>
                        {
                            if (it.ItemMisto.IsCombo)
                            {
                                var composicoes = new List<ClsAppEntregadorSubitemContract>();

                                var composicoesOpcoes = it.Opcoes.Where(it2 => it2.Selecionado)
                                    .Select(composicao => new ClsAppEntregadorSubitemContract(
                                        Guid.NewGuid(),
                                        DateTime.Now,
                                        DateTime.Now,
                                        item.GetId().ToString(),
                                        item.Obs,
                                        composicao.Descricao,
                                        composicao.Preco
                                    ))
                                    .ToList();

                                composicoes.Add(new ClsAppEntregadorSubitemContract(
                                    Guid.NewGuid(),
                                    DateTime.Now,
                                    DateTime.Now,
                                    it.GetId().ToString(),
                                    it.Obs,
                                    it.DescricaoProduto,
                                    0
                                ));

                                if (composicoesOpcoes != null && composicoesOpcoes.Any())
                                    composicoes.AddRange(composicoesOpcoes);

                                return composicoes;
                            }

                            var composicoes2 = new List<ClsAppEntregadorSubitemContract>();

                            composicoes2.Add(new ClsAppEntregadorSubitemContract(
                                Guid.NewGuid(),
                                DateTime.Now,
                                DateTime.Now,
                                it.GetId().ToString(),
                                it.Obs,
                                it.DescricaoProduto,
                                0
                            ));

                            return composicoes2;
                        }

                    ).ToList();

                    // For a mixed product that is not a combo, its own selected options are added
                    // after the components with their prices.
                    if (!item.ItemMisto.IsCombo)
                    {
                        listaComposicoes.AddRange(
                        item.ItemMisto.Opcoes.Where(opcao => opcao.Selecionado).Select(opcao => new ClsAppEntregadorSubitemContract(
                                Guid.NewGuid(),
                                DateTime.Now,
                                DateTime.Now,
                                item.GetId().ToString(),
                                item.Obs,
                                opcao.Descricao,
                                opcao.Preco
                            ))
                    );
                    }

                    ClsAppEntregadorItemContract itemPrincipal;
                    // For multi-flavor items, the decimal places come from the quantity itself
                    // when the quantity is below 1 and the unit allows no decimals. For example, a
                    // quantity of 0.5 prints as "0,5" or "0.5", and the part after the separator
                    // "5" gives 1 decimal place.
                    if (item.TemItemMisto && item.ItemMisto.IsMultisabores)
                    {
                        int tamanhoLengthProduto;
                        if (item.Qtd < 1 && item.ItemMisto.Produto.Unidade.NumeroCasasDecimais == 0)
                        {
                            var casasDecimais = item.Qtd.ToString().Split(',');
                            tamanhoLengthProduto = casasDecimais.Length > 1 ? casasDecimais[1].Length : item.Qtd.ToString().Split('.')[1].Length;
                        }
                        else
                        {
                            tamanhoLengthProduto = item.ItemMisto.Produto.Unidade.NumeroCasasDecimais;
                        }

                        itemPrincipal = new ClsAppEntregadorItemContract(
                            null,
                            DateTime.Now,
                            DateTime.Now,
                            item.GetId().ToString(),
                            item.Qtd,
                            item.Qtd >= 1
                                ? (item.ItemMisto.ValorBrutoTotal / item.Qtd)
                                : item.ItemMisto.ValorBrutoTotal,
                            item.ItemMisto.Descricao,
                             tamanhoLengthProduto,
                            listaComposicoes,
                            item.ItemMisto.Obs,
                            item.Produto.DescricaoUnidade
                        );
                    }
                    else
                    {
                        itemPrincipal = new ClsAppEntregadorItemContract(
                                                                            null,
                            DateTime.Now,
                            DateTime.Now,
                            item.GetId().ToString(),
                            item.Qtd,
                            item.Qtd > 1
                                ? (item.ItemMisto.ValorBrutoTotal / item.Qtd)
                                : item.ItemMisto.ValorBrutoTotal,
                            item.ItemMisto.Descricao,
                             item.ItemMisto.Produto.Unidade.NumeroCasasDecimais,
                            listaComposicoes,
                            item.ItemMisto.Obs,
                            item.Produto.DescricaoUnidade);
                    }

                    itens.Add(itemPrincipal);
                    // Records the components of this mixed product so that matching mixed rows
                    // later in the loop are skipped.
                    itensPreenchidos.AddRange(item.ItemMisto.ItensDoProdutoMisto);
                    continue;
                }

                // A plain item sends its unit price the same way, dividing by the quantity only
                // above 1. Its selected options become subitems with a default id and no notes.
                itens.Add(new ClsAppEntregadorItemContract(
                        null,
                        DateTime.Now,
                        DateTime.Now,
                        item.GetId().ToString(),
                        item.Qtd,
                        item.Qtd > 1
                            ? (item.ValorBrutoTotal / item.Qtd)
                            : item.ValorBrutoTotal,
                        item.DescricaoProduto,
                        item.Produto.NumeroCasasDecimais,
                        item.Opcoes.Where(opcao => opcao.Selecionado).Select(opcao => new ClsAppEntregadorSubitemContract
                        (	default,
                            DateTime.Now,
                            DateTime.Now,
                            item.GetId().ToString(),
                            null,
                            opcao.Descricao,
                            opcao.Preco)).ToList(),
                        item.Obs,
                        item.Produto.DescricaoUnidade));
            }

            return itens;
        }

        /// <summary>
        /// Only Finalizado maps to the finished remote status; every other order status is sent as
        /// pending.
        /// </summary>
        static EnumStatusPedidoConectaEntregador ConverterStatusPedidoConectaEntregador(EnumStatusAtendimentoDelivery statusPedido)
        {
            switch (statusPedido)
            {
                case EnumStatusAtendimentoDelivery.Finalizado: return EnumStatusPedidoConectaEntregador.Finalizado;
                default: return EnumStatusPedidoConectaEntregador.Pendente;
            }
        }

        /// <summary>
        /// Pix and card map directly, and a promissory note maps to credit. Every other payment
        /// form, including any value not listed here, is sent as cash.
        /// </summary>
        static EnumFormasPagamentoAppEntregador ConverterEmPagamentoConectaEntregador(
            EnumFormasPagamento formaPagamento)
        {
            if (formaPagamento == EnumFormasPagamento.Pix)
                return EnumFormasPagamentoAppEntregador.Pix;

            if (formaPagamento == EnumFormasPagamento.Cartao)
                return EnumFormasPagamentoAppEntregador.Cartao;

            if (formaPagamento == EnumFormasPagamento.Nota_Promissoria)
                return EnumFormasPagamentoAppEntregador.Crediario;

            return EnumFormasPagamentoAppEntregador.Dinheiro;
        }
    }
}
