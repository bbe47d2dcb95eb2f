/*
 * Wraps one catalog order as an importable order card: it displays the order's data and, on first
 * access to Atendimento, builds a delivery attendance from it that is then cached. Confirmar saves
 * that attendance, marks the order CONFIRMADO through the repository on a new connection, then
 * tells the catalog service the order is open. Cancelar marks it CANCELADO and informs the
 * service, together with any coupon id. Building the attendance finds or registers the customer
 * and city, writes observations, adds items through the static CriarItensAtendimento and GetOpcoes
 * helpers, and records prepaid payment and coupon data. Table and comanda attendances reuse the
 * same item helpers.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigTaxa.TaxaDelivery;
using JalneRo.Cadastros.Cidade;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.InstituicaoFinanceira;
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.Produto.GrupoSubGrupo;
using JalneRo.Comercial.Atendimento;
using JalneRo.Comercial.Delivery;
using JalneRo.Padroes.Componentes.Pagamento;
using JalneRo.Padroes.IntegracaoDelivery.Catalogo.DataContract;
using JalneRo.Padroes.IntegracaoDelivery.Catalogo.DataContracts;
using JalneRo.Padroes.IntegracaoDelivery.Catalogo.Repositories;
using JalneRo.Padroes.IntegracaoDelivery.Catalogo.Services;
using JalneRo.Padroes.IntegracaoDelivery.ImportacaoPedidos;
using Npgsql;
using Registro;
using FenvoVex;
using FenvoVex.Componentes.Controles.BuscaCep;
using FenvoVex.Mensagem;
using GarriLor.NFe;
using GarriLor.NFe.FormaPagamento;

using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using JalneRo.Administrativo.Atendimento.ConfigMesa;
using JalneRo.Administrativo.Atendimento.ConfigComanda;
using JalneRo.Administrativo.Atendimento.ConfigCatalogo.ConfigCupomDesconto.Enum;
using FenvoVex.Extensions;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa.Catalogo;
using JalneRo.Administrativo.Usuario;

namespace JalneRo.Padroes.IntegracaoDelivery.Catalogo.DataSimples
{
    /// <summary>
    /// State is the order contract, the lazily built attendance and two resolution flags; nothing
    /// here reloads the contract after construction.
    /// </summary>
    public class ClsCatalogoPedidoSimple : IImportacaoPedidoCard
    {
        /// <summary>
        /// Created in each constructor and used only to write the order status inside Confirmar and
        /// Cancelar.
        /// </summary>
        private readonly ClsCatalogoRepository _catalogoPedidosRepository;

        private ClsPedidoContract _pedidoContract;
        private ClsAtendimentoFull _atendimento;
        /// <summary>
        /// Both flags false means the order is still pending; once either property is set, the two
        /// flags always hold opposite values.
        /// </summary>
        private bool _confirmado = false;
        private bool _cancelado = false;
        public EnumTipoIntegrador TipoIntegrador => EnumTipoIntegrador.Catalogo;
        public bool TemEntregaRetiradaPrevista => false;
        public string IdPedido => _pedidoContract.Id.ToString();
        /// <summary>
        /// Setting Confirmado to true clears Cancelado, and setting it to false marks the order
        /// cancelled, so the card can never be in both states.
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
        public bool Resolvido => Confirmado || Cancelado;

        /// <summary>
        /// The creation timestamp arrives as text, is read with DateTime.Parse and converted to
        /// local time; the result is null when the contract or the text is null, and DateTime.Parse
        /// throws on a malformed value.
        /// </summary>
        public DateTime? DataHoraCriado => _pedidoContract?.DataHoraCriado?.Let(it => DateTime.Parse(it).ToLocalTime());

        /// <summary>
        /// Shows day, abbreviated month and 24-hour time, using the current thread culture for the
        /// month name; empty when there is no creation time.
        /// </summary>
        public string DataHoraCriadoDisplay => DataHoraCriado?.ToString("dd MMM HH:mm") ?? "";

        public string DataHoraEntregaPrevistaDisplay => "";

        /// <summary>
        /// The address is only shown for orders delivered to an address and only when the customer
        /// sent a full address.
        /// </summary>
        public string EnderecoDisplay => (TipoEntrega == EnumTipoEntrega.EntregarNoEndereco && _pedidoContract.Cliente?.EnderecoCompleto != null) ? _pedidoContract.Cliente.EnderecoCompleto : "";

        /// <summary>
        /// Joins the integrator description, the order Codigo and the formatted creation time into
        /// the card title.
        /// </summary>
        public string PedidoDisplay => TipoIntegrador.GetDescription() + " - Pedido #" + _pedidoContract.Codigo + " - " + DataHoraCriadoDisplay;

        public string ClienteDisplay
        {
            get
            {
                var lista = new List<string>();
                // Name and phone, when not blank, are joined with " - "; if both are blank the
                // card shows "Não informado".
                if (!string.IsNullOrWhiteSpace(_pedidoContract.Cliente?.Nome)) lista.Add(_pedidoContract.Cliente?.Nome);
                if (!string.IsNullOrWhiteSpace(_pedidoContract.Cliente?.Telefone)) lista.Add(_pedidoContract.Cliente?.Telefone);
                return lista.Any() ? string.Join(" - ", lista) : "Não informado";
            }
        }

        public string LabelEntregaRetiradaPrevista => "";

        /// <summary>
        /// Reading Atendimento can build the attendance for the first time, which queries the
        /// database and may throw, for example when a product is not found; the exception message
        /// is then shown in place of the item list.
        /// </summary>
        public string ItensDisplay
        {
            get
            {
                try
                {
                    return Atendimento.ItensDisplay;
                }
                catch (Exception ex)
                {
                    return ex.Message;
                }
            }
        }

        // Adicionando display dos dados Too
        public bool? CobrancaAntecipada => _pedidoContract.CobrancaAntecipada;

        /// <summary>
        /// Prepaid collection takes priority; otherwise the label follows the delivery type, and it
        /// is empty when there is no type or the type matches no case.
        /// </summary>
        public string MomentoCobrancaDisplay
        {
            get
            {
                if (CobrancaAntecipada.GetValueOrDefault()) return "Cobrança antecipada";
                if (TipoEntrega == null) return "";
                switch (TipoEntrega)
                {
                    case EnumTipoEntrega.EntregarNoEndereco:
                        return "Cobrança na entrega";
                    case EnumTipoEntrega.ConsumirNoLocal:
                        return "Cobrança no local";
                    case EnumTipoEntrega.RetirarNoLocal:
                        return "Cobrança na retirada";
                }
                return "";
            }
        }

        public EnumFormasPagamento? FormaPagamento => _pedidoContract.FormaPagamento?.FormaPagamento;
        public bool TemFormaPagamento => FormaPagamento != null;
        public string FormaPagamentoDisplay => FormaPagamento.GetDescription();

        public EnumTipoEntrega? TipoEntrega => _pedidoContract.FormaEntrega.TipoEntrega;
        public string TipoEntregaDisplay => TipoEntrega?.GetDescription() ?? "";

        /// <summary>
        /// Built once and cached, so Confirmar saves the same instance the card displayed. Building
        /// has side effects: it can save a new customer, update an existing one, register a city or
        /// a financial institution, even when only the display reads it.
        /// </summary>
        public ClsAtendimentoFull Atendimento
        {
            get
            {
                if (_atendimento == null) _atendimento = CriarAtendimentoDelivery();
                return _atendimento;
            }
        }

        /// <summary>
        /// The summary's Pedido field carries the full order as JSON, which is deserialized into
        /// ClsPedidoContract here.
        /// </summary>
        public ClsCatalogoPedidoSimple(ClsPedidoResumoContract pedidoResumoContract)
        {
            _catalogoPedidosRepository = new ClsCatalogoRepository();
            _pedidoContract = JsonConvert.DeserializeObject<ClsPedidoContract>(pedidoResumoContract.Pedido);
        }

        public ClsCatalogoPedidoSimple(ClsPedidoContract pedidoContract)
        {
            _catalogoPedidosRepository = new ClsCatalogoRepository();
            _pedidoContract = pedidoContract;
        }

        /// <summary>
        /// Steps run in this order: a duplicate check, saving the attendance, the status write,
        /// then the service notification. If Save throws, the status and the flag stay unchanged. A
        /// service failure is only logged and shown, so the order still ends up Confirmado.
        /// </summary>
        public void Confirmar()
        {
            // Refuses an order whose catalog Id is already linked to a saved delivery attendance,
            // so the same order cannot create two attendances.
            if (ClsAtendimentoDeliveryFull.TemPedidoCatalogo(_pedidoContract.Id)) throw new Exception("Este pedido já foi importado anteriormente.");

            Atendimento.Save();

            // Trecho não pode retornar erro (Precisa ser transacionado)
            ClsBDPostgreSQL.UsingNewConnectionEmRede(conn =>
                _catalogoPedidosRepository.AtualizarStatus(_pedidoContract.Id, EnumStatusPedido.CONFIRMADO, conn)
            );

            try
            {
                // Runs after the status write on a separate connection, so a failure here leaves
                // the local status as CONFIRMADO while the catalog side may not be updated; the
                // error is logged and shown to the user.
                var catalogoService = new ClsCatalogoService();
                catalogoService.AtualizarStatusPedido(_pedidoContract.Id, EnumStatusAtendimentoDelivery.Aberto);
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex);
                FrmMensagem.ShowMsg(ex);
            }

            Confirmado = true;
        }

        /// <summary>
        /// Cancelling uses the same duplicate check but never builds or saves an attendance.
        /// </summary>
        public void Cancelar()
        {
            if (ClsAtendimentoDeliveryFull.TemPedidoCatalogo(_pedidoContract.Id)) throw new Exception("Este pedido já foi importado anteriormente.");

            // Trecho não pode retornar erro (Precisa ser transacionado)
            ClsBDPostgreSQL.UsingNewConnectionEmRede(conn =>
                _catalogoPedidosRepository.AtualizarStatus(_pedidoContract.Id, EnumStatusPedido.CANCELADO, conn)
            );

            try
            {
                // The coupon id is sent as Int64 only when the coupon exists and its Id is not
                // blank; otherwise the service receives null.
                if (_pedidoContract.CupomPedido != null && _pedidoContract.CupomPedido.Id.NotIsNullOrWhiteSpace()) 
                    new ClsCatalogoService().CancelarPedido(_pedidoContract.Id, _pedidoContract.CupomPedido?.Id.ToInt64());
                else
                    new ClsCatalogoService().CancelarPedido(_pedidoContract.Id, null);
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex);
                FrmMensagem.ShowMsg(ex);
            }

            Cancelado = true;
        }

        /// <summary>
        /// Builds the delivery attendance. It first resolves the customer and the city, then sets
        /// the delivery address, fee, items, prepaid parcel and coupon data, and joins the
        /// collected observations with line breaks.
        /// </summary>
        public ClsAtendimentoFull CriarAtendimentoDelivery()
        {
            // The Delivery object is filled through a nested initializer; when the contract has no
            // FormaEntrega, the delivery type falls back to RetirarNoLocal.
            var atendimento = new ClsAtendimentoFull(true)
            {
                Delivery =
                {
                    IdPedidoCatalogo = _pedidoContract.Id,
                    CodigoPedidoCatalogo = _pedidoContract.Codigo,
                    Status = EnumStatusAtendimentoDelivery.Aberto,

                    TipoEntrega = _pedidoContract.FormaEntrega?.TipoEntrega ?? EnumTipoEntrega.RetirarNoLocal
                }
            };

            var obs = new List<string>();
            var cobrancaAntecipada = _pedidoContract.CobrancaAntecipada ?? false;

            // Maps the delivery type to the suffix used in the collection label when the order is
            // not prepaid.
            var entregaDescriao = string.Empty;
            switch (_pedidoContract.FormaEntrega.TipoEntrega)
            {
                case EnumTipoEntrega.EntregarNoEndereco:
                    entregaDescriao = "na entrega";
                    break;
                case EnumTipoEntrega.RetirarNoLocal:
                    entregaDescriao = "na retirada";
                    break;
                case EnumTipoEntrega.ConsumirNoLocal:
                    entregaDescriao = "no local";
                    break;
                default:
                    entregaDescriao = string.Empty;
                    break;
            }


            // For an unpaid delivery order with a payment named "Dinheiro", the label becomes
            // "Cobrança na entrega (Dinheiro)"; for an unmatched type it is "Cobrança " plus the
            // payment name, which is still non-blank and is therefore added.
            var cobrancaDesc = cobrancaAntecipada ? "Cobrança antecipada" : "Cobrança " + entregaDescriao;
            var cobrancaLabel = cobrancaDesc + (_pedidoContract.FormaPagamento != null ? " (" + _pedidoContract.FormaPagamento.Nome + ")" : "");
            if (cobrancaLabel.NotIsNullOrWhiteSpace())
                obs.Add(cobrancaLabel);

            // A prepaid label says nothing about how the order leaves, so the delivery type
            // description is added as its own observation.
            if (_pedidoContract.FormaEntrega != null & cobrancaAntecipada) obs.Add(_pedidoContract.FormaEntrega.TipoEntrega.GetDescription());
            // Adiciona o troco na observação
            if (_pedidoContract.Troco > 0) obs.Add(String.Format("Troco para: {0:C2}", _pedidoContract.Troco));

            var clientes = new List<ClsClienteFull>();
            var cpfCnpj = "";
            bool? pessoaFisica = null;
            ClsClienteFull cliente = null;
            var descricaoCliente = "";
            // Limpando espaços
            var nomeCliente = _pedidoContract.Cliente.Nome.Trim();

            // Busca cidade já no inicio para se não achar por cpfCnpj nem por nome e telefone já estar carregado
            var cidade = _pedidoContract.Cliente.CodigoCidade.NotIsNullOrWhiteSpace()
                ? ClsCidade.Get(Convert.ToInt32(_pedidoContract.Cliente.CodigoCidade))
                : null;

            // CPF/CNPJ search: the mask is removed, and among the customers with that document the
            // one whose name matches case-insensitively is preferred, otherwise the first. Eleven
            // digits make a natural person, any other length a company. The nickname keeps the
            // masked document as sent.
            if (_pedidoContract.Cliente.CpfCnpj.NotIsNullOrWhiteSpace())
            {
                cpfCnpj = _pedidoContract.Cliente.CpfCnpj.RemoverMascaraCpfCnpj();
                clientes = ClsClienteFull.Get(null, cpfCnpj);
                cliente = clientes.FirstOrDefault(it => it.Nome.ToLower().Trim() == nomeCliente.ToLower().Trim());
                if (cliente == null) cliente = clientes.FirstOrDefault();
                pessoaFisica = cpfCnpj.RemoverMascaraCpfCnpj().Length == 11;
                descricaoCliente = nomeCliente + " - " + _pedidoContract.Cliente.CpfCnpj;
            }

            // Se não achou por cpf, procura por nome ou apelido
            if (cliente == null)
            {
                var apelidoTelefone = nomeCliente + " - " + _pedidoContract.Cliente.Telefone;
                var apelidoCpfCnpj = nomeCliente + " - " + _pedidoContract.Cliente.CpfCnpj;
                descricaoCliente = _pedidoContract.Cliente.CpfCnpj.IsNullOrWhiteSpace() ? apelidoTelefone : apelidoCpfCnpj;

                cliente = ClsClienteFull.GetByNomeFoneOrApelido(null, nomeCliente, _pedidoContract.Cliente.Telefone, apelidoTelefone, apelidoCpfCnpj).FirstOrDefault();
            }

            // With no registered customer, the name, phone and address go into the observations so
            // the operator still sees who placed the order.
            if (cliente == null)
            {
                if (nomeCliente.NotIsNullOrWhiteSpace()) obs.Add(nomeCliente);
                if (_pedidoContract.Cliente.Telefone.NotIsNullOrWhiteSpace()) obs.Add(_pedidoContract.Cliente.Telefone);
                if (_pedidoContract.Cliente.EnderecoCompleto.NotIsNullOrWhiteSpace()) obs.Add(_pedidoContract.Cliente.EnderecoCompleto);
            }

            // Changes are made on the Clone of the found customer and applied later through
            // Update; when nothing was found, a new customer is started.
            var clienteNovo = cliente?.Clone() ?? new ClsClienteFull();

            clienteNovo.Nome = nomeCliente;
            // With no document, pessoaFisica stays null, so Cpf and Cnpj are both null and
            // PessoaFisica is false.
            clienteNovo.Cpf = pessoaFisica.GetValueOrDefault() ? cpfCnpj : null;
            clienteNovo.Cnpj = pessoaFisica == false ? cpfCnpj : null;
            clienteNovo.PessoaFisica = pessoaFisica.GetValueOrDefault();
            clienteNovo.Apelido = descricaoCliente;
            clienteNovo.Logradouro = _pedidoContract.Cliente.Logradouro;
            clienteNovo.Numero = _pedidoContract.Cliente.Numero;
            clienteNovo.Complemento = _pedidoContract.Cliente.Complemento;
            clienteNovo.Bairro = _pedidoContract.Cliente.Bairro;
            clienteNovo.PontoReferencia = _pedidoContract.Cliente.PontoReferencia;
            clienteNovo.Cep = _pedidoContract.Cliente.Cep;
            clienteNovo.TipoContribuinte = EnumIndicadorInscEstadual.NaoContribuinte;

            // Compares phones by digits only, e.g. "(11) 98765-4321" becomes "11987654321". The
            // order's phone is inserted first, in its original form, only when no existing phone
            // matches, so repeated imports do not add duplicates.
            var novoFone = new Regex("[^\\d]").Replace(_pedidoContract.Cliente.Telefone, "").Trim();
            if (!clienteNovo.Fones.Any(it => it.FoneSemMascara.Trim() == novoFone))
            {
                clienteNovo.Fones.Insert(0, new FenvoVex.Componentes.Fone.ClsFone(_pedidoContract.Cliente.Telefone));
            }

            // City resolution runs in order: the order's city code, then city name without accents
            // plus UF, then a CEP lookup, then automatic registration. Each later step runs only
            // while the city is still null.
            if (cidade == null && _pedidoContract.Cliente.Cidade.NotIsNullOrWhiteSpace() && _pedidoContract.Cliente.Uf.NotIsNullOrWhiteSpace())
            {
                cidade = ClsCidade.GetByDescricaoSiglaEstado(ClsStatica.ClsString.TiraAcentos(_pedidoContract.Cliente.Cidade), _pedidoContract.Cliente.Uf);
            }
            ClsCepContract cepContract;
            // Tenta pelo cep (Somente caso não ache por descrição)
            if (cidade == null && _pedidoContract.Cliente.Cep.NotIsNullOrWhiteSpace())
            {
                // CEP lookup errors are only logged, leaving the city null; when the response has
                // no IBGE code, the city is searched by the name and UF it returned.
                try
                {
                    cepContract = ClsBuscaCep.ConsultaCep(clienteNovo.Cep);
                    cidade = string.IsNullOrEmpty(cepContract?.CodigoIBGE)
                        ? ClsCidade.GetByDescricaoSiglaEstado(cepContract.Cidade, cepContract.Uf)
                        : ClsCidade.Get(Convert.ToInt32(cepContract.CodigoIBGE));
                }
                catch (Exception ex)
                {
                    ClsErrosLog.RegistrarErro(ex);
                }
            }

            // Caso não ache, vai estritamente pela cidade retornada pelo cliente, e caso a cidade não exista, vai cadastrar automaticamente
            // Só realiza o cadastro automatico caso seja entrega, no caso retirada, o código poderá ser null
            if (cidade == null && _pedidoContract.Cliente.Cidade.NotIsNullOrWhiteSpace() && _pedidoContract.Cliente.Uf.NotIsNullOrWhiteSpace() && _pedidoContract.FormaEntrega.TipoEntrega == EnumTipoEntrega.EntregarNoEndereco)
            {
                // Registers the city with the order's name without accents, its UF and its city
                // code; this branch is reached only for delivery to an address.
                cidade = ClsCidade.SetByDescricaoECodigoCidadeSiglaEstado(ClsStatica.ClsString.TiraAcentos(_pedidoContract.Cliente.Cidade), _pedidoContract.Cliente.Uf, Convert.ToInt32(_pedidoContract.Cliente.CodigoCidade));
            }

            clienteNovo.Cidade = cidade;

            // The delivery address is set and the customer is saved or updated only when a city
            // was resolved; otherwise the unsaved customer is still attached to the attendance.
            if (clienteNovo.Cidade != null)
            {
                atendimento.Delivery.EnderecoDelivery = new ClsAtendimentoDeliveryEndereco(null, "Catálogo Online", new FenvoVex.Componentes.Controles.Endereco.ClsEndereco(clienteNovo.Logradouro, clienteNovo.Numero, clienteNovo.Complemento, clienteNovo.Bairro, clienteNovo.Cidade, clienteNovo.Cep, "", "", clienteNovo.PontoReferencia));

                if (cliente == null)
                {
                    // A new customer receives the default loyalty plan before its first save.
                    clienteNovo.SetPlanoFidelidadePadrao();
                    clienteNovo.Save(false);
                }
                // Atualiza os dados do cliente antigo que encontramos
                else
                {
                    // The customer that was found receives the values gathered in the clone.
                    cliente.Update(clienteNovo);
                }
            }

            atendimento.Cliente = clienteNovo;
            atendimento.Obs = string.Join(Environment.NewLine, obs);

            // The delivery fee is looked up by the id sent in the order and only for delivery to
            // an address; if the id is not found, the attendance keeps whatever fee it already
            // had.
            if (_pedidoContract.TaxaDelivery != null && _pedidoContract.FormaEntrega?.TipoEntrega == EnumTipoEntrega.EntregarNoEndereco)
            {
                var taxa = ClsTaxaDelivery.GetById(_pedidoContract.TaxaDelivery.Id);
                if (taxa != null) atendimento.Delivery.TaxaDelivery = taxa;
            }

            CriarItensAtendimento(atendimento, _pedidoContract);

            // Prepaid orders accept only Pix or card; any other method throws, which also aborts
            // Confirmar before anything is saved.
            if (cobrancaAntecipada)
            {
                if (!new List<EnumFormasPagamento> { EnumFormasPagamento.Pix, EnumFormasPagamento.Cartao }.Contains(_pedidoContract.FormaPagamento.FormaPagamento))
                    throw new Exception($"Forma de pagamento ({_pedidoContract.FormaPagamento.FormaPagamento.GetDescription()}) não disponível para cobranças antecipadas.");

                var bandeiraCartao = _pedidoContract.FormaPagamento.Transacao?.CartaoTBand;
                var cnpjInstituicaoFinanceira = _pedidoContract.FormaPagamento.Transacao?.CnpjInstituicaoFinanceira;
                ClsInstituicaoFinanceira instituicao = null;
                if (_pedidoContract.FormaPagamento.Transacao?.PossuiInstituicaoFinanceira ?? false)
                {
                    // The financial institution is matched by Cnpj; when none matches, one is
                    // created with the document and name from the transaction and saved.
                    instituicao = ClsInstituicaoFinanceira.Get().FindAll(it => it.Cnpj == cnpjInstituicaoFinanceira).FirstOrDefault();
                    if (instituicao == null)
                    {
                        instituicao = new ClsInstituicaoFinanceira
                        {
                            CpfCnpj = _pedidoContract.FormaPagamento.Transacao.CnpjInstituicaoFinanceira,
                            Nome = _pedidoContract.FormaPagamento.Transacao.NomeInstituicaoFinanceira
                        };
                        instituicao.Save();
                    }
                }

                // A single parcel covers the order Total rounded to two decimals. The
                // authorization number takes the first non-null of the card authorization code,
                // the card NSU and the Pix end-to-end id. Card parcels are marked TEFIgnorado.
                atendimento.Pagamento.AddParcela(new ClsPagamentoParcela(atendimento.Pagamento)
                {
                    FormaPagamento = _pedidoContract.FormaPagamento.FormaPagamento,
                    Valor = decimal.Round(_pedidoContract.Total, 2),
                    NumeroAutorizacaoNFCe = _pedidoContract.FormaPagamento.Transacao?.CartaoCodigoAutorizacao ?? _pedidoContract.FormaPagamento.Transacao?.CartaoNsu ?? _pedidoContract.FormaPagamento.Transacao?.PixEndToEndId,
                    Bandeira = bandeiraCartao.NotIsNullOrWhiteSpace() ? ClsStatica.ClsEnums.GetValue<EnumBandeiraCartao>(bandeiraCartao) : (EnumBandeiraCartao?)null,
                    TEFIgnorado = _pedidoContract.FormaPagamento.FormaPagamento == EnumFormasPagamento.Cartao,
                    InstituicaoFinanceira = instituicao,
                    CobrancaPagaPelaContaDigital = true,
                });
            }

            // Any outgoing change is set to be returned in cash.
            if (atendimento.Pagamento.TemTrocoSaida)
                atendimento.Pagamento.FormaPagamentoTrocoSaida = EnumFormaPagamentoTrocoSaida.Dinheiro;

            // Copies the coupon onto the delivery record. A fixed discount value becomes
            // DescontoReais, but for free-shipping coupons the later assignment replaces it with
            // the delivery fee value, so that value is the one kept.
            if (_pedidoContract.CupomPedido != null)
            {
                atendimento.Delivery.IdCupomCatalogo = _pedidoContract.CupomPedido.Id.ToInt64();
                atendimento.Delivery.CodigoCupomCatalogo = _pedidoContract.CupomPedido.CodigoCupom;
                atendimento.Delivery.IsDescontoPercentualCupomCatalogo = _pedidoContract.CupomPedido.IsDescontoPercentual;
                atendimento.Delivery.TipoAplicacaoCupomCatalogo = _pedidoContract.CupomPedido.AplicacaoCupom;
                atendimento.Delivery.ValorDescontoCupomCatalogo = _pedidoContract.CupomPedido.ValorDescontoAplicadoCupom;

                if (atendimento.Pagamento != null)
                {
                    if (atendimento.Delivery.ValorDescontoCupomCatalogo.HasValue)
                    {
                        atendimento.Pagamento.DescontoReais = atendimento.Delivery.ValorDescontoCupomCatalogo.Value;
                    }

                    if (atendimento.Delivery.TipoAplicacaoCupomCatalogo == EnumAplicacaoCupom.FreteGratis)
                        atendimento.Pagamento.DescontoReais = atendimento.Delivery.ValorTaxaDelivery;
                }
            }

            return atendimento;
        }

        /// <summary>
        /// Builds a table or comanda attendance with items only: it sets no customer, payment,
        /// observations or delivery data.
        /// </summary>
        public ClsAtendimentoFull CriarAtendimentoMesasComandas(ClsMesa mesa, ClsComanda comanda, NpgsqlConnection pConnection = null)
        {
            var atendimento = new ClsAtendimentoFull(false)
            {
                Mesa = mesa,
                Comanda = comanda,
            };

            CriarItensAtendimento(atendimento, _pedidoContract, pConnection);

            return atendimento;
        }

        /// <summary>
        /// For each order item the product is loaded by id and its Clone gets the price sent in the
        /// order. Menu order id and code are filled only when the order came from a table or
        /// comanda. Unknown products throw and stop building the whole attendance.
        /// </summary>
        public static void CriarItensAtendimento(ClsAtendimentoFull atendimento, ClsPedidoContract pedidoContract, NpgsqlConnection pConnection = null)
        {
            pedidoContract.Itens.ForEach(item =>
            {
                var produto = ClsProduto.GetById(item.Produto.Id.ToInt64())?.Clone();
                if (produto == null) throw new Exception($"Produto \"{item.Produto.Nome}\" não encontrado.");

                if (item.Produto.TipoProdutoComposicao == null || item.Produto.TipoProdutoComposicao == EnumTipoProdutoComposicao.Normal)
                {
                    produto.PrecoVenda = (decimal)item.Produto.Preco;
                    atendimento.AdicionarItem(new ClsAtendimentoItem(atendimento, produto, (decimal)item.Quantidade, produto.CodNcm, null, GetOpcoes(item.SubItens), null, null)
                    {
                        Obs = item.Observacao,

                        IdPedidoMenuDigital = pedidoContract.MesaComanda != null ? pedidoContract.Id : (long?)null,
                        CodigoPedidoMenuDigital = pedidoContract.MesaComanda != null ? pedidoContract.Codigo : null,
                    });
                }
                else if (item.Produto.TipoProdutoComposicao == EnumTipoProdutoComposicao.Multisabores)
                {
                    // A multi-flavor item must list its flavors, and the registered product must
                    // still be multi-flavor; otherwise building stops with a message naming the
                    // product.
                    if (!(item.Composicoes?.Any() == true)) throw new Exception($"Nenhum sabor informado para o produto \"{item.Produto.Nome}\".");
                    if (produto.TipoProdutoComposicao != EnumTipoProdutoComposicao.Multisabores) throw new Exception($"O produto \"{produto.Descricao}\" não é mais do tipo multissabor.");

                    // Each flavor product is loaded once, before the quantity loop, and takes the
                    // flavor price sent in the order.
                    var produtos = item.Composicoes.Select(it =>
                    {
                        var prod = ClsProduto.GetById(it.IdProduto.ToInt64())?.Clone();
                        if (prod == null) throw new Exception($"Produto \"{item.Produto.Nome}\" não encontrado.");
                        prod.PrecoVenda = it.Preco;
                        return prod;
                    }).ToList();

                    // One mixed group is created per unit: quantity 2 with two flavors gives 2
                    // groups and 4 items. A fractional quantity such as 1.5 still runs two
                    // iterations.
                    for (int i = 0; i < item.Quantidade; i++)
                    {
                        var itemMisto = new ClsAtendimentoItemMisto(0, atendimento, produto.DescricaoProdutoAtendimento, GetOpcoes(item.SubItens), produto.TipoProdutoComposicao, produto, item.Observacao);

                        foreach (var composicao in item.Composicoes)
                        {
                            // Each flavor item is linked to the current mixed group and gets the
                            // composition quantity; options belong to the group, so the flavor
                            // items receive an empty option list.
                            var prod = produtos.Find(it => it.GetId() == composicao.IdProduto.ToInt64());
                            atendimento.AdicionarItem(new ClsAtendimentoItem(atendimento, prod, composicao.Quantidade, prod.CodNcm, null, new List<ClsAtendimentoItemOpcao>(), itemMisto, null)
                            {
                                IdPedidoMenuDigital = pedidoContract.MesaComanda != null ? pedidoContract.Id : (long?)null,
                                CodigoPedidoMenuDigital = pedidoContract.MesaComanda != null ? pedidoContract.Codigo : null,
                            });
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Flattens complements into options, one per chosen item, carrying the complement's
        /// minimum and maximum quantities; a null list gives an empty result.
        /// </summary>
        public static List<ClsAtendimentoItemOpcao> GetOpcoes(List<ClsPedidoSubItemContract> subItens)
        {
            var opcoes = new List<ClsAtendimentoItemOpcao>();

            if (subItens != null)
            {
                foreach (var subItem in subItens)
                {
                    // Verificando se tem mais de um complemento com mesmo nome, deixa descritivo, para poder diferenciar na tela de troca de opcoes tb
                    var descricaoComplemento = "";
                    // When two complements share a name, ignoring case and spaces, the subgroup
                    // description is appended, for example "Borda - " plus the subgroup name. This
                    // keeps the options distinguishable on screen.
                    if (subItens.Count(it => it.Complemento.Nome.ToLower().Trim() == subItem.Complemento.Nome.ToLower().Trim()) > 1)
                    {
                        var subGrupo = ClsSubGrupo.GetByIdOpcaoProduto((subItem.Complemento.Id.ToInt64()));
                        descricaoComplemento = " - " + subGrupo.Descricao;
                    }

                    foreach (var item in subItem.Itens)
                    {
                        opcoes.Add(new ClsAtendimentoItemOpcao(subItem.Complemento.Nome + descricaoComplemento, subItem.Complemento.QuantidadeMinima, subItem.Complemento.QuantidadeMaxima, item.Nome, item.Valor, true));
                    }
                }
            }

            return opcoes;
        }
    }
}
