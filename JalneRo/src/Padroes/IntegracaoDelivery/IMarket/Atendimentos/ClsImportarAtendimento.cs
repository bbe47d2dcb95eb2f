/*
 * Imports one remote order as a local pickup-ready atendimento. GetAtendimento fetches the order
 * by id with an authenticated GET and accepts it only when its status is "SEPARADO". It then
 * builds a summary note and a freight line that reuses the product loaded in the constructor. Each
 * order line is mapped to a local product through the IMarket product link repository. A missing
 * response, a line with no linked product, or any other error is written to the console and
 * rethrown to the caller.
 */
using JalneRo.Cadastros.Produto;
using JalneRo.Comercial.Atendimento;
using JalneRo.Padroes.IntegracaoDelivery.IMarket.Config;
using JalneRo.Padroes.IntegracaoDelivery.IMarket.DataContracts.PedidoContract;
using JalneRo.Padroes.IntegracaoDelivery.IMarket.WebClient;
using System;
using System.Linq;
using System.Net.Http;
using System.Collections.Generic;
using JalneRo.Padroes.IntegracaoDelivery.Imarket.Repository;
using static FenvoVex.ClsStatica;
using JalneRo.Comercial.Delivery;
using JalneRo.Padroes.IntegracaoDelivery.Repositories;

namespace JalneRo.Padroes.IntegracaoDelivery.IMarket.Atendimentos
{
    public class ClsImportarAtendimento
    {
        /// <summary>
        /// Loaded once in the constructor and reused for every freight line; GetAtendimento
        /// overwrites its PrecoVenda on each call where freight is positive.
        /// </summary>
        private ClsProduto produto;
        private ClsIMarketConfig config;
        private ClsProdutoRepository produtoRepository;

        public ClsImportarAtendimento(ClsIMarketConfig config)
        {
            this.config = config;
            this.produtoRepository = new ClsProdutoRepository();
            this.produto = produtoRepository.SincronizaProdutoVinculado();
        }

        public ClsAtendimentoFull GetAtendimento(long idAtendimento)
        {
            try
            {
                // This is a GET, so no body is sent; ClsWebClient adds "/{IdIMarket}" to the URL
                // only when the contract's IdIMarket is non-zero.
                var res = ClsWebClient<ClsPedidoContract>.RequestWithContractAndBearerToken(config.Authorization, config.url_base, config.sufix_url_pedido, new ClsPedidoContract(idAtendimento), HttpMethod.Get);

                // Status and delivery type are set before the response is checked, so every
                // imported order is pickup-ready and local pickup, even when it has an address.
                ClsAtendimentoFull atendimento = new ClsAtendimentoFull(true);
                atendimento.Delivery.Status = EnumStatusAtendimentoDelivery.ProntoParaRetirar;
                atendimento.Delivery.TipoEntrega = EnumTipoEntrega.RetirarNoLocal;

                if (res != null)
                {
                    // The comparison is made after ToUpper, so "separado" or "Separado" also
                    // passes.
                    if (res.Status.ToUpper() != "SEPARADO")
                        throw new Exception($"O pedido {idAtendimento} não foi separado para entrega.");

                    // The troco segment is left out when ValorParaTroco is null, and a null
                    // Endereco gives "Retirar no local"; for order 123 without change the note
                    // reads "Pedido: 123,  \r\nNome: …, \r\nEndereço: Retirar no local".
                    atendimento.Obs = ($"Pedido: {idAtendimento}, "
                    + (res.ValorParaTroco == null ? "" : $"Troco para: {res.ValorParaTroco},")
                    + $" \r\nNome: {res.Cliente.Nome}, \r\nEndereço: "
                    + (res.Endereco == null ? "Retirar no local" : res.Endereco.EnderecoCompleto));

                    // A null freight counts as 0, so the freight item is added only for a strictly
                    // positive value.
                    if (res.ValorTotalFrete.GetValueOrDefault() > 0)
                    {
                        produto.PrecoVenda = (decimal)res.ValorTotalFrete.GetValueOrDefault();
                        atendimento.AdicionarItem(new ClsAtendimentoItem(atendimento, produto,
                                        1, produto.CodNcm, null, new List<ClsAtendimentoItemOpcao>(), null, null));
                    }

                    var atendimentoOld = new ClsAtendimento();

                    // A throw from inside this ForEach stops the whole import, and the partly
                    // filled atendimento is never returned.
                    res.ItensPedidos.ForEach(i =>
                    {
                        // Only the first link record for the remote ProdutoId is used, and its
                        // IdLink holds the local product id.
                        var prod = new ClsIMarketProdutoRepository().GetIMarketSimpleToSync(i.ProdutoId).FirstOrDefault();
                        if (prod != null && prod.IdLink != null)
                        {
                            // This local produto is loaded fresh for each line and hides the
                            // freight field inside the lambda, so line prices never touch the
                            // freight product.
                            var produto = JalneRo.Cadastros.Produto.ClsProduto.GetById(Convert.ToInt64(prod.IdLink));
                            produto.PrecoVenda = i.Produto.Valor;
                            // The checked weight wins over the ordered quantity: a weight of 1.25
                            // gives quantity 1.25, and with no weight a quantity of 3 gives 3; if
                            // both are null, .Value throws InvalidOperationException.
                            atendimento.AdicionarItem(new ClsAtendimentoItem(atendimento, produto,
                                (decimal)(i.PesoConferido.HasValue ? i.PesoConferido : i.Quantidade).Value, produto.CodNcm, null, new List<ClsAtendimentoItemOpcao>(), null, null));
                        }
                        else
                        {
                            throw new Exception("Nenhum produto encontrado, verifique o numero do pedido.\nProduto: " + i.Produto.Descricao);
                        }
                        return;
                    });
                }
                else
                    throw new Exception("Não foi possível importar o atendimento, verifique se o número de atendimento foi preenchido corretamente e tente novamente.");

                return atendimento;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                // A bare throw keeps the original exception type and stack trace for the caller.
                throw;
            }
        }
    }
}
