/*
 * Imports an online-store order from Tray into a local ClsAtendimentoFull. BuscarAtendimento
 * refreshes authentication, fetches the complete order by id and hands it to AtendimentoBuilder.
 * AtendimentoBuilder turns shipping, the payment-method rate, taxes and each sold product into
 * items, sums the discounts, links marketplace intermediaries and financial institutions, adds one
 * instalment for the order total and attaches a customer. The customer is matched by Tray id and
 * then by CPF/CNPJ, and is either updated or newly registered, with its city resolved by postal
 * code or by name and state. The shared ClsTraySessionSimple instance supplies the access token
 * and the store id.
 */
using Newtonsoft.Json;

using System;
using System.Linq;
using System.Collections.Generic;

using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Cidade;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.InstituicaoFinanceira;
using JalneRo.Cadastros.Intermediador;
using JalneRo.Cadastros.Produto;
using JalneRo.Comercial.Atendimento;
using JalneRo.Comercial.Delivery;
using JalneRo.Padroes.IntegracaoDelivery.Tray.Controllers;
using JalneRo.Padroes.IntegracaoDelivery.Tray.DataContracts;
using JalneRo.Padroes.IntegracaoDelivery.Tray.DataSimple;
using JalneRo.Padroes.IntegracaoDelivery.Tray.Repositories;
using JalneRo.Padroes.IntegracaoDelivery.Tray.Sync;
using JalneRo.Padroes.Componentes.Pagamento;

using FenvoVex.Componentes.Controles.BuscaCep;
using FenvoVex.Extensions;

using DaldeVio.Financeiro.PlanoDeContas;

using GarriLor.NFe.FormaPagamento;

using static JalneRo.Padroes.IntegracaoDelivery.Tray.Controllers.ClsProductController;
using static FenvoVex.ClsStatica;

namespace JalneRo.Padroes.IntegracaoDelivery.Tray.Controllers
{
    public class ClsOrderController : ClsBaseController<Object, Object, ClsOrderResponseContract>
    {
        private readonly ClsProductRepository _productRepository;
        /// <summary>
        /// Session data shared through GetInstance; BuscarAtendimento runs ClsAuthSync before
        /// GetResult reads AccessToken from here, and AtendimentoBuilder later reads StoreId.
        /// </summary>
        private readonly ClsTraySessionSimple _traySession = ClsTraySessionSimple.GetInstance();

        public ClsOrderController()
        {
            _productRepository = new ClsProductRepository();
        }

        public ClsAtendimentoFull BuscarAtendimento(long idAtendimento)
        {
            try
            {
                // Sync runs before the order request so the session token used in GetResult is
                // refreshed first; the using block disposes the sync object straight away.
                using (ClsAuthSync _oSync = new ClsAuthSync())
                {
                    _oSync.Sync();
                }

                ClsOrderResponseContract objClsOrderResponseContract = this.GetResult(idAtendimento);

                // A null contract is what GetResult returns on a 404, and a contract without an
                // Order is treated the same way, with a message asking the user to check the order
                // number.
                if (objClsOrderResponseContract?.Order == null)
                    throw new Exception("Não foi possível importar o atendimento, verifique se o número do pedido foi preenchido corretamente e tente novamente.");

                return AtendimentoBuilder(objClsOrderResponseContract.Order);
            }
            catch (Exception ex)
            {
                // The message is written to the console and the same exception is rethrown with
                // its stack, so callers still receive the duplicate-order, missing-product and
                // missing-city errors raised further down.
                System.Console.WriteLine(ex.Message);
                throw;
            }
        }

        private ClsOrderResponseContract GetResult(long idAtendimento)
        {
            ClsOrderResponseContract objClsOrderResponseContract;

            try
            {
                // Requests {UrlOrders}/{id}/complete with the token as a query parameter; for
                // example, id 1234 asks for .../1234/complete?access_token=....
                objClsOrderResponseContract = Get($"{ClsDados.GetInstancia().TrayConfig.UrlOrders}/{idAtendimento}/complete",
                                            new KeyValuePair<string, string>("access_token", _traySession.AccessToken)
                                            );
            }
            catch (Exception exc)
            {
                // Only a 404 code read from the inner exception's JSON message becomes a null
                // result, and any other code rethrows the original exception. A message that isn't
                // JSON of that shape makes the deserialization itself throw.
                if (exc.InnerException?.Message != null &&
                    JsonConvert.DeserializeObject<ClsDefaultResponseContract>(exc.InnerException.Message).Code == 404
                    )
                {
                    objClsOrderResponseContract = null;
                }
                else
                {
                    throw;
                }
            }

            return objClsOrderResponseContract;
        }

        private ClsAtendimentoFull AtendimentoBuilder(Order order)
        {
            var _oAtendimento = new ClsAtendimentoFull(true);
            _oAtendimento.Obs = order.StoreNote;

            // Duplicate guard: an order already linked to this Tray order id and store id is
            // rejected before any item is added. Order.Id and StoreId must have values, because
            // .Value throws otherwise.
            if (ClsAtendimentoDeliveryFull.TemPedidoTray(order.Id.Value, _traySession.StoreId.Value))
                throw new Exception("Não é possível importar um pedido já importado anteriormente.");

            _oAtendimento.Delivery.IdPedidoTray = order.Id;
            _oAtendimento.Delivery.IdLojaTray = _traySession.StoreId;

            // Shipping, the payment-method rate and taxes each become a one-unit item priced at
            // that amount, using a product from the repository. A null or zero amount adds
            // nothing, since a null compared with > 0 is false.
            if (order.ShipmentValue > 0)
            {
                ClsProduto prodFrete = _productRepository.SincronizaProdutoVinculado();
                // The price is set on the product object the repository returned, before the item
                // is built from it.
                prodFrete.PrecoVenda = order.ShipmentValue.GetValueOrDefault();
                _oAtendimento.AdicionarItem(new ClsAtendimentoItem(_oAtendimento, prodFrete, 1, prodFrete.CodNcm, null, new List<ClsAtendimentoItemOpcao>(), null, null));
            }

            // Only a positive rate becomes an item here; a negative rate is added to the discount
            // further down.
            if (order.PaymentMethodRate > 0)
            {
                ClsProduto prodTaxa = _productRepository.ObterProdutoTaxaFormaPagamento();
                prodTaxa.PrecoVenda = order.PaymentMethodRate.GetValueOrDefault();
                _oAtendimento.AdicionarItem(new ClsAtendimentoItem(_oAtendimento, prodTaxa, 1, prodTaxa.CodNcm, null, new List<ClsAtendimentoItemOpcao>(), null, null));
            }

            if (order.Taxes > 0)
            {
                ClsProduto produtoTaxa = _productRepository.ObterProdutoTaxaDespesas();
                produtoTaxa.PrecoVenda = order.Taxes.GetValueOrDefault();
                _oAtendimento.AdicionarItem(new ClsAtendimentoItem(_oAtendimento, produtoTaxa, 1, produtoTaxa.CodNcm, null, new List<ClsAtendimentoItemOpcao>(), null, null));
            }

            // Each sold product is looked up through the repository: by the local product id
            // mapped from VariantId when that is positive, otherwise by the Tray ProductId. The
            // first match's LinkId names the local product.
            order.ProductsSold.ForEach(i =>
            {
                var productResponse = (i.ProductSold.VariantId > 0)
                    ? _productRepository.GetProductsToSync(null, _productRepository.GetIdProdutoByIdVariantTray(i.ProductSold.VariantId), null).FirstOrDefault()
                    : _productRepository.GetProductsToSync(i.ProductSold.ProductId).FirstOrDefault();
                if (productResponse?.LinkId != null)
                {
                    // The Tray unit price is set on a Clone of the local product, not on the
                    // object GetById returned, and PercDesconto is set to 1.
                    var objClsProduto = JalneRo.Cadastros.Produto.ClsProduto.GetById((long)productResponse.LinkId)?.Clone();
                    objClsProduto.PrecoVenda = i.ProductSold.Price.Value;
                    objClsProduto.PercDesconto = 1;
                    // Quantity is converted to decimal for the item; Price and Quantity must both
                    // have values.
                    _oAtendimento.AdicionarItem(new ClsAtendimentoItem(_oAtendimento, objClsProduto, (decimal)i.ProductSold.Quantity.Value, objClsProduto.CodNcm, null, new List<ClsAtendimentoItemOpcao>(), null, null));
                }
                else
                {
                    // A single unmatched product aborts the whole import; the message shows the
                    // name chosen by GetProductName and the Tray product id.
                    throw new Exception($"Nenhum produto encontrado, verifique o número do pedido.\n\nProduto: {GetProductName(i.ProductSold)}\nCódigo: {i.ProductSold.ProductId}");
                }
            });
            
            // The discount is the order discount plus the coupon discount, each null counting as
            // 0. For example, 10 + 5 gives 15, and a PaymentMethodRate of -3 then raises it to 18.
            _oAtendimento.Pagamento.DescontoReais = order.Discount.GetValueOrDefault() + (order.Coupon?.Discount).GetValueOrDefault();

            if (order.PaymentMethodRate < 0)
                _oAtendimento.Pagamento.DescontoReais += -order.PaymentMethodRate.GetValueOrDefault();

            var intermediadores = new List<ClsIntermediador>();
            var instituicoes = new List<ClsInstituicaoFinanceira>();

            // Intermediaries are processed only when the list is non-empty and its first entry
            // carries a marketplace document; only that first entry is checked.
            if (order.MarketplaceOrder?.Count > 0 && FenvoVex.Extensions.ClsString.NotIsNullOrWhiteSpace(order.MarketplaceOrder.FirstOrDefault()?.MarketplaceOrder.MarketplaceDocument))
            {
                foreach (MarketplacesOrder intermediador in order.MarketplaceOrder)
                {
                    // Registered intermediaries are matched by unformatted CPF/CNPJ against the
                    // document as received. An unknown one is saved with the formatted document, a
                    // name made of the marketplace name plus the document, and a fixed note in
                    // Logradouro.
                    var intermediadorCadastrado = ClsIntermediador.Get().FindAll(it => it.CpfCnpjSemFormatacao == intermediador.MarketplaceOrder.MarketplaceDocument).FirstOrDefault();

                    if (intermediadorCadastrado == null)
                    {
                        var intermediadorAdicionar = new ClsIntermediador
                        {
                            CpfCnpj = FormatarCPFCNPJ(intermediador.MarketplaceOrder.MarketplaceDocument),
                            Nome = $"{intermediador.MarketplaceOrder.MarketplaceName } - {intermediador.MarketplaceOrder.MarketplaceDocument}",
                            Logradouro = "Intermediador cadastrado por pedido Tray."
                        };

                        intermediadorAdicionar.Save();
                        intermediadores.Add(intermediadorAdicionar);
                    }
                    else
                    {
                        intermediadores.Add(intermediadorCadastrado);
                    }

                    // When a payment-responsible document is present, a financial institution is
                    // matched and, if none is found, saved, both with the mask removed from the
                    // document.
                    if (FenvoVex.Extensions.ClsString.NotIsNullOrWhiteSpace(intermediador.MarketplaceOrder.PaymentResponsibleDocument))
                    {
                        string cpfCnpjInstituicaoFinanceira = RemoverMascaraCpfCnpj(intermediador.MarketplaceOrder.PaymentResponsibleDocument);
                        var instituicaoFinanceiraCadastrada = ClsInstituicaoFinanceira.Get(null, null, true).FindAll(it => it.CpfCnpj == cpfCnpjInstituicaoFinanceira).FirstOrDefault();

                        if (instituicaoFinanceiraCadastrada == null)
                        {
                            var instituicaoFinanceiraAdicionar = new ClsInstituicaoFinanceira
                            {
                                CpfCnpj = cpfCnpjInstituicaoFinanceira,
                                Nome = $"{intermediador.MarketplaceOrder.MarketplaceName} - {intermediador.MarketplaceOrder.PaymentResponsibleDocument}"
                            };
                            instituicaoFinanceiraAdicionar.Save();
                            instituicoes.Add(instituicaoFinanceiraAdicionar);
                        }
                        else
                        {
                            instituicoes.Add(instituicaoFinanceiraCadastrada);
                        }
                    }
                }
            }
            // Only the first intermediary is used here, and only the first institution in the
            // instalment below, even when the order lists several; when none were gathered, both
            // are null.
            _oAtendimento.Delivery.Intermediador = intermediadores?.FirstOrDefault();

            // One instalment covers the whole order Total, dated now, with form ContaCorrenteTray;
            // Total must have a value.
            _oAtendimento.Pagamento.Parcelas.Add(
                new ClsPagamentoParcela(
                        0,
                        _oAtendimento.Pagamento,
                        ClsConfig.Usuario,
                        null,
                        null,
                        DateTime.Now,
                        order.Total.Value,
                        EnumFormasPagamento.ContaCorrenteTray,
                        default(DateTime),
                        null,
                        null,
                        instituicoes?.FirstOrDefault(),
                        null,
                        null,
                        true,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        true // conta digital ignorada, como no pedido Plug4Market (pago na loja online)
                    )
            );

            // The customer is attached last; the delivery address takes its name and GetEndereco
            // result from the record as it was saved or updated inside AdicionarCliente.
            ClsClienteFull cliente = AdicionarCliente(order.Customer);
            _oAtendimento.Cliente = cliente;
            _oAtendimento.Delivery.EnderecoDelivery = new ClsAtendimentoDeliveryEndereco(null, _oAtendimento.Cliente.Nome, cliente.GetEndereco());
            
            return _oAtendimento;
        }

        private string GetProductName(ProductSold productsSold)
        {
            // Prefers OriginalName and falls back to Name when OriginalName is null, empty or
            // whitespace.
            if (string.IsNullOrWhiteSpace(productsSold.OriginalName))
                return productsSold.Name;
            else
                return productsSold.OriginalName;
        }

        private ClsClienteFull AdicionarCliente(OrderCustomer customer)
        {
            ClsClienteFull objCliente;
            string cpfCnpj;

            // An order with no customer id skips every lookup and yields a null customer.
            if (customer?.Id == null)
                return null;

            // Lookup order: the Tray customer id first, then the CPF (Type 0) or the CNPJ with the
            // mask removed. A match by either is updated from the order; otherwise a new customer
            // is registered.
            objCliente = ClsClienteFull.GetByIdTray((long)customer.Id);

            if (objCliente != null)
                return AtualizarCliente(objCliente, customer);

            cpfCnpj = (customer.Type == 0)
                        ? customer.Cpf
                        : customer.Cnpj;

            objCliente = ClsClienteFull.GetByCpfCnpj(RemoverMascaraCpfCnpj(cpfCnpj));

            if (objCliente == null)
                return CadastrarCliente(customer);

            return AtualizarCliente(objCliente, customer);
        }

        private ClsCidade GetCidade(OrderCustomer customer)
        {
            char[] c = { '-' };

            // The city name is passed through TiraAcentos, then upper-cased and trimmed, for the
            // name-and-state fallback.
            var nomeCidade = ClsStatica.ClsString.TiraAcentos(customer.City, true, c).ToUpper().Trim();

            ClsCepContract objCep;

            // Any failure in the postal-code lookup is swallowed, so the method falls back to
            // matching by city name and state.
            try
            {
                objCep = ClsBuscaCep.ConsultaCep(ClsStatica.ClsString.TiraAcentos(customer.ZipCode));
            }
            catch (Exception)
            {
                objCep = null;
            }


            // An IBGE code from the postal-code lookup wins and loads the city by that number; an
            // empty or missing code uses the name plus the state. Convert.ToInt32 throws if the
            // code isn't numeric.
            ClsCidade cidade = string.IsNullOrEmpty(objCep?.CodigoIBGE)
                ? ClsCidade.GetByDescricaoSiglaEstado(nomeCidade, customer.State)
                : ClsCidade.Get(Convert.ToInt32(objCep.CodigoIBGE), null);

            return cidade;

        }

        private ClsClienteFull CadastrarCliente(OrderCustomer customer)
        {
            ClsClienteFull objCliente;

            if (customer == null)
                return null;

            ClsCidade cidade = GetCidade(customer);

            // A city that can't be resolved stops the import, and the message shows the postal
            // code, city name and state so the user can check them.
            if (cidade == null)
                throw new Exception("Cidade não cadastrada, verifique e tente novamente.\n\nCEP: " + customer.ZipCode + "\nNome: " + customer.City + "\nUF: " + customer.State);

            // Address text fields are cut to 60 characters, the CNPJ has its mask removed, the CPF
            // keeps only digits, and Apelido is "id - name". PessoaFisica is true only for Type 0.
            objCliente = new ClsClienteFull
            {
                IdClienteTray = customer.Id,
                Apelido = $"{customer.Id} - {customer.Name}",
                Nome = customer.Name,
                Bairro = customer.Neighborhood.Truncate(60),
                Cep = customer.ZipCode,
                Cidade = cidade,
                Cnpj = RemoverMascaraCpfCnpj(customer.Cnpj),
                Cpf = ExtrairNumeros(customer.Cpf),
                Complemento = customer.Complement.Truncate(60),
                DataInicioAtividade = customer.RegistrationDate.ToDateTime(),
                DataNascimento = customer.BirthDate.ToDateTime(),
                Email = customer.Email,
                FonePrincipal = customer.Cellphone,
                InscEstadual = customer.StateInscription,
                Logradouro = customer.Address.Truncate(60),
                Numero = customer.Number.Truncate(60),
                Obs = customer.Observation,
                PessoaFisica = customer.Type == 0,
                RazaoSocial = customer.CompanyName,
                Rg = customer.Rg
            };

            // SetPlanoFidelidadePadrao runs before Save(false), so the new record is stored with
            // that default already set.
            objCliente.SetPlanoFidelidadePadrao();
            objCliente.Save(false);
            return objCliente;
        }

        private ClsClienteFull AtualizarCliente(ClsClienteFull cliente, OrderCustomer customer)
        {
            if (customer == null)
                return null;

            ClsCidade cidade = GetCidade(customer);

            if (cidade == null)
                throw new Exception("Cidade não cadastrada, verifique e tente novamente.\n\nCEP: " + customer.ZipCode + "\nNome: " + customer.City + "\nUF: " + customer.State);

            // Tray id, Apelido, Cidade and PessoaFisica are always overwritten. The other fields
            // go through RetornaValor, so a blank value in the order keeps the stored one.
            cliente.IdClienteTray = customer.Id;
            cliente.Apelido = $"{customer.Id} - {customer.Name}";
            cliente.Nome = RetornaValor(customer.Name, cliente.Nome);
            cliente.Bairro = RetornaValor(customer.Neighborhood.Truncate(60), cliente.Bairro);
            cliente.Cep = RetornaValor(customer.ZipCode, cliente.Cep);
            cliente.Cidade = cidade;
            cliente.Cnpj = RetornaValor(RemoverMascaraCpfCnpj(customer.Cnpj), cliente.Cnpj);
            cliente.Cpf = RetornaValor(ExtrairNumeros(customer.Cpf), cliente.Cpf);
            cliente.Complemento = RetornaValor(customer.Complement.Truncate(60), cliente.Complemento);
            cliente.Email = RetornaValor(customer.Email, cliente.Email);
            cliente.FonePrincipal = RetornaValor(customer.Cellphone, cliente.FonePrincipal);
            cliente.InscEstadual = RetornaValor(customer.StateInscription, cliente.InscEstadual);
            cliente.Logradouro = RetornaValor(customer.Address.Truncate(60), cliente.Logradouro);
            cliente.Numero = RetornaValor(customer.Number.Truncate(60), cliente.Numero);
            cliente.Obs = RetornaValor(customer.Observation, cliente.Obs);
            cliente.PessoaFisica = (customer.Type == 0);
            cliente.RazaoSocial = RetornaValor(customer.CompanyName, cliente.RazaoSocial);
            cliente.Rg = RetornaValor(customer.Rg, cliente.Rg);
            cliente.Update(cliente);
            return cliente;
        }

        private string RetornaValor(string customerValue, string clienteValue)
        {
            // Returns the order's value unless it is null, empty or whitespace; for example, (" ",
            // "Centro") gives "Centro".
            return !string.IsNullOrWhiteSpace(customerValue) ? customerValue : clienteValue;
        }
    }
}
