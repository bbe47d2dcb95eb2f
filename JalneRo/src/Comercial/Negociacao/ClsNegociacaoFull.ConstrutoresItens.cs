/*
 * Builds and edits one full sales negotiation. The constructors can create an empty negotiation
 * after checking that the configured user may negotiate, rebuild one from stored parts, or copy
 * another negotiation's client, payment settings and items. Sold, cancelled and returned items
 * live in `_collections`; settlements (`_acertos`), gift vouchers (`_valesPresente`) and
 * instalments (`_parcelas`) are kept in their own lists. Most add and remove methods change a list
 * and then invoke `_negociacaoChanged`, so listeners can recompute. `Clone` makes a deep copy in
 * which each child is re-created with the copy as its owner.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Cliente;
using JalneRo.Comercial.Caixa;
using JalneRo.Comercial.Negociacao.Acerto;
using JalneRo.Comercial.Negociacao.Devolucao;
using JalneRo.Comercial.Negociacao.NotaConsumidor;
using JalneRo.Comercial.Negociacao.Parcela;
using JalneRo.Comercial.Negociacao.ValePresente;
using JalneRo.Cadastros.DescontoCondicional;
using JalneRo.Financeiro.ContasPagarReceber;
using JalneRo.Padroes;
using JalneRo.Padroes.Preco;
using QualaRio.Boleto;
using DaldeVio.Financeiro.Contas;
using ImpressoraFiscalFramework.ECF.Movimentacao;
using JalneRo.Administrativo.Parametrizacoes.ConfigCondicaoPagamento;

namespace JalneRo.Comercial.Negociacao
{
    public partial class ClsNegociacaoFull :
        ClsNegociacao,
        Impresso.IImpressoNegociacao,
        JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoCliente.IUsarCreditoClienteOwner,
        JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoEmAtrasoCliente.IUsarCreditoEmAtrasoClienteOwner,
        IPrecoItemOwner,
        JalneRo.Administrativo.Usuario.Perfil.Comportamento.NegociarValor.INegociarValorItem,
        IDescontoCondicionalOwner
    {
        /// <summary>
        /// Holds the sold, cancelled and returned item lists. The full constructor replaces them
        /// with the lists it receives, and `Clone` fills a fresh set with cloned items.
        /// </summary>
        private NegociacaoCollections _collections = new NegociacaoCollections();

        private List<ClsNegociacaoAcerto> _acertos = new List<ClsNegociacaoAcerto>();

        private List<ClsValePresenteItem> _valesPresente = new List<ClsValePresenteItem>();

        private decimal _descontoPercentual = 0;

        private List<ClsNegociacaoParcela> _parcelas = new List<ClsNegociacaoParcela>();

        private long _idNegociacaoCopiada = 0;

        /// <summary>
        /// `Clone` hands this same list instance to the copy, so the original and the clone share
        /// one list of merged negotiations.
        /// </summary>
        private List<ClsNegociacaoFull> NegociacoesMescladas { get; set; } = new List<ClsNegociacaoFull>();

        /// <summary>
        /// Raised by each successful `AddNewItemVendido`. `RemoveItemVendido` here does not lower
        /// it, so `TemItensInseridosEmTempoExecucao` stays true after the inserted items are
        /// removed again.
        /// </summary>
        public int _contItensInseridos = 0;

        /// <summary>
        /// Appends the participant name in parentheses when a participant is set, giving for
        /// example "X (Y)"; otherwise it returns `ClienteDisplay` unchanged.
        /// </summary>
        public string ClienteParticipanteDisplay
        {
            get
            {
                var value = ClienteDisplay;
                if (Participante != null)
                    value += $" ({Participante.Nome})";
                return value;
            }
        }
        /// <summary>
        /// Returns zero when no registered client is set. Otherwise it loads the complete client
        /// record and returns its `GetCreditoUtilizado(false)` value.
        /// </summary>
        public decimal SaldoDevedorCliente
        {
            get
            {
                decimal value = default(decimal);
                if (GetClienteCadastrado() != null)
                    value = GetClienteCadastradoCompleto().GetCreditoUtilizado(false);
                return value;
            }
        }

        private bool _temDataHoraTransmissao = false;

        private decimal _acrescimoPercentual = 0;

        public JalneRo.Administrativo.Parametrizacoes.ConfigCondicaoPagamento.ClsConfigCondicaoPagamento CondicaoPagamento
        {
            get => _condicaoPagamento;
            set
            {
                _condicaoPagamento = value;
            }
        }
        public bool TemCondicaoPagamento => CondicaoPagamento != null;

        /// <summary>
        /// Returns an empty string rather than null when no payment condition is chosen, so callers
        /// can show it directly.
        /// </summary>
        public string CondicaoPagamentoDisplay
        {
            get
            {
                if (_condicaoPagamento == null)
                    return "";

                return _condicaoPagamento.Display;
            }
        }
        /// <summary>
        /// Defaults to `PreVenda`. The constructors that take a `TipoCaixa` overwrite it, which
        /// `readonly` allows because the writes happen inside constructors.
        /// </summary>
        private readonly TipoCaixa _tipo = TipoCaixa.PreVenda;

        public TipoCaixa Tipo => _tipo;

        public bool TemItensInseridosEmTempoExecucao => _contItensInseridos > 0;

        /// <summary>
        /// Builds a new list on each read, so adding to or removing from the result does not change
        /// `ItensVendidos`.
        /// </summary>
        public List<IDescontoCondicionalItem> ItensNegociacao => ItensVendidos.Cast<IDescontoCondicionalItem>().ToList();

        public EnumTipoPagamento? TipoPagamentoDescontoCondicional
        {
            get => _tipoPagamentoDescontoCondicional;
            set => _tipoPagamentoDescontoCondicional = value;
        }

        public bool AplicandoDescontoCondicional { get; set; }

        /// <summary>
        /// Undoes the global adjustments by adding the discount back and taking the surcharge out.
        /// For example, a total of 95 with a discount of 10 and a surcharge of 5 gives 95 + 10 − 5
        /// = 100.
        /// </summary>
        public decimal ValorTotalSemDescontoAcrescimoGlobal => ValorTotalNegociacao + DescontoReais -
                                                               AcrescimoReais;

        public decimal ValorTotalDescontos => DescontoReais;
        public bool TemItensVendidosCondicionais => ItensVendidos.Any(it => it.IsFromPedidoCondicional);

        /// <summary>
        /// Rebuilds a stored negotiation. The base part comes from `pNegociacao`, but with
        /// `pVersao` as its version and its hash validity as a flag. The lists are kept by
        /// reference, not copied, and the event subscription and totals setup run only after every
        /// field has been assigned.
        /// </summary>
        public ClsNegociacaoFull(ClsNegociacao pNegociacao, decimal pDescontoPercentual, ClsNegociacaoItemVendidoCollection pItensVendidos, ClsNegociacaoItemVendidoCanceladoCollection pItensCancelados, List<ClsNegociacaoItemDevolvido> pItensDevolvidos, List<ClsNegociacaoAcerto> pAcertos, List<ClsValePresenteItem> pValesPresente, ClsNegociacaoOpcaoPagamento pOpcaoPagamento, List<ClsNegociacaoParcela> pParcelas, ClsUsuario pUsuario, long pIdNegociacaoCopiada, DateTime pDataHoraTransmissao, bool pTemDataHoraTransmissao, string pNomeUsuario, decimal pAcrescimoPercentual, bool pIsFinalizada, ClsECFMovimentacaoCupomFiscal pCupomFiscal, ClsNotaConsumidor pNotaConsumidor, Estoque.Transferencia.Pedido.ClsTransferenciaPedido pPedidoTransferencia, FenvoVex.Componentes.Controles.Endereco.ClsEnderecoListaItem pEnderecoEntrega, ClsClienteParticipante pParticipante, EnumTipoPagamento? pTipoPagamentoDescontoCondicional, ClsConfigCondicaoPagamento pCondicaoPagamento, long pVersao, TipoCaixa pTipo) : base(pNegociacao.GetId(), pNegociacao.Data, pNegociacao.Cliente, pNegociacao.Venda, pNegociacao.ValorEntrada, pNegociacao.ValorTotalVenda, pNegociacao.ValorTotalDevolucao, pNegociacao.ValorTotalPagamentos, pNegociacao.ValorTotalRecebimentos, pNegociacao.ValorTotalValesPresente, pNegociacao.CodVenda, pNegociacao.CodOrcamento, pNegociacao.SenhaAtendimento, pNegociacao.Obs, pNegociacao.GetOrcamento(), pNegociacao.GetNegociacaoFinalizada(), pNegociacao.CodPreVenda, pVersao, pNegociacao.GetHash().Valido, pNegociacao.VendaEntregaFutura)
        {
            _descontoPercentual = pDescontoPercentual;
            _collections.ItensVendidos = pItensVendidos;
            _collections.ItensCancelados = pItensCancelados;
            _collections.ItensDevolvidos = pItensDevolvidos;
            _acertos = pAcertos;
            _valesPresente = pValesPresente;
            _opcaoPagamento = pOpcaoPagamento;
            _parcelas = pParcelas;
            _usuario = pUsuario;
            _idNegociacaoCopiada = pIdNegociacaoCopiada;
            _dataHoraTransmissao = pDataHoraTransmissao;
            _temDataHoraTransmissao = pTemDataHoraTransmissao;
            _nomeUsuario = pNomeUsuario;
            _acrescimoPercentual = pAcrescimoPercentual;
            _isFinalizada = pIsFinalizada;
            _cupomFiscal = pCupomFiscal;
            _notaConsumidor = pNotaConsumidor;
            _pedidoTransferencia = pPedidoTransferencia;
            _enderecoEntrega = pEnderecoEntrega;
            _participante = pParticipante;
            _tipoPagamentoDescontoCondicional = pTipoPagamentoDescontoCondicional;
            _condicaoPagamento = pCondicaoPagamento;
            _tipo = pTipo;

            ClienteAlterado += ClsNegociacaoFull_ClienteAlterado;
            InicializaTotaisItens();
        }
        /// <summary>
        /// Sets up only the price totals. It does no user check and does not subscribe to
        /// `ClienteAlterado`; the other constructors chain here and add those steps.
        /// </summary>
        public ClsNegociacaoFull()
        {
            InicializaTotaisItens();
        }

        /// <summary>
        /// Fails fast when there is no configured user or the user may not negotiate, before the
        /// type is set or the client event is wired.
        /// </summary>
        public ClsNegociacaoFull(TipoCaixa pTipo)
            : this()
        {
            if (ClsConfig.Usuario == null)
                throw new Exception("Usuário não informado.");

            if (!JalneRo.Padroes.ClsConfig.Usuario.PodeNegociar())
                throw new Exception("Usuário não tem permissão para negociar.");

            _tipo = pTipo;
            ClienteAlterado += ClsNegociacaoFull_ClienteAlterado;
        }

        /// <summary>
        /// Copies a negotiation into a new editable one. Items are re-created with this negotiation
        /// as their owner and added through the normal add methods, so version, stock and
        /// inactive-product checks run again, and each copied sold item raises
        /// `_contItensInseridos`.
        /// </summary>
        public ClsNegociacaoFull(ClsNegociacaoFull pNegociacaoCopiadaOuFinalizada, bool pCopiarItensCancelados, TipoCaixa pTipo, bool validarPermissaoDesconto = true)
            : this()
        {
            if (pNegociacaoCopiadaOuFinalizada == null)
                throw new Exception("Negociação não informada.");

            if (ClsConfig.Usuario == null)
                throw new Exception("Usuário não informado.");

            if (!ClsConfig.Usuario.PodeNegociar())
                throw new Exception("Usuário não tem permissão para negociar.");

            Cliente = pNegociacaoCopiadaOuFinalizada.Cliente;
            Participante = pNegociacaoCopiadaOuFinalizada.Participante;
            // The `DescontoPercentual` property setter is used when the permission check is
            // wanted; otherwise the value is written straight into the field.
            if (validarPermissaoDesconto)
                DescontoPercentual = pNegociacaoCopiadaOuFinalizada.DescontoPercentual;
            else
                _descontoPercentual = pNegociacaoCopiadaOuFinalizada.DescontoPercentual;
            OpcaoPagamento = pNegociacaoCopiadaOuFinalizada.OpcaoPagamento;
            CondicaoPagamento = pNegociacaoCopiadaOuFinalizada.CondicaoPagamento;
            AcrescimoPercentual = pNegociacaoCopiadaOuFinalizada.AcrescimoPercentual;
            EnderecoEntrega = pNegociacaoCopiadaOuFinalizada.EnderecoEntrega;
            Obs = pNegociacaoCopiadaOuFinalizada.Obs;
            if (pCopiarItensCancelados)
            {
                foreach (ClsNegociacaoItemVendidoCancelado item in pNegociacaoCopiadaOuFinalizada.ItensCancelados)
                {
                    AddItemCancelado(new ClsNegociacaoItemVendidoCancelado(item.GetProdutoOuServico(), item.Qtd, item.DescontoPercentual, item.GetValorAcrescimoPadrao(), this, item.PrecoBrutoUnitario, item.GetIdOsServico(), item.GetIdOsProduto(), item.NumeroItem, item.CodNcm));
                }
            }
            // When cancelled items are not copied, the sold items are renumbered one after
            // another. For example, sold items 1 and 3 with item 2 cancelled become 1 and 2. When
            // cancelled items are kept, the original numbers stay so they do not clash with the
            // cancelled ones.
            int numeroItem = 0;
            foreach (ClsNegociacaoItemVendido item in pNegociacaoCopiadaOuFinalizada.ItensVendidos)
            {
                numeroItem++;
                AddNewItemVendido(new ClsNegociacaoItemVendido(this, item.GetProdutoOuServico(), item.Qtd, item.DescontoPercentual, item.GetValorAcrescimoPadrao(), item.PrecoBrutoUnitario, item.GetIdOsServico(), item.GetIdOsProduto(), pCopiarItensCancelados ? item.NumeroItem : numeroItem, item.CodNcm, default(long?), item.TemTaxaServicoVinculada, item.Gorjeta, item.DescricaoInformadaServico));
            }
            foreach (ClsNegociacaoItemDevolvido item in pNegociacaoCopiadaOuFinalizada.ItensDevolvidos)
            {
                // The returned items are re-created with id 0 and this negotiation as owner, so
                // they count as new records.
                AddNewItemDevolvido(new ClsNegociacaoItemDevolvido(0, this, item.GetProduto(), item.Qtd, item.PrecoLiquidoUnitario, item.GetIdItemVendido(), item.GetDescricaoUnidadeItemVendido(), item.GetNumeroCasasDecimaisItemVendido(), item.PrecoCustoUnitario, item.OutrosCustosUnitario));
            }
            // `AddNewAcerto` skips duplicate accounts and may fill in the client from the
            // accounts' source.
            foreach (ClsNegociacaoAcerto acerto in pNegociacaoCopiadaOuFinalizada.Acertos)
                AddNewAcerto(acerto.GetContaPagarReceber());

            foreach (var valePresente in pNegociacaoCopiadaOuFinalizada.ValesPresente)
                AddValePresente(new ClsValePresenteItem(this, 0, valePresente.Observacao, valePresente.Valor, null));

            // For a sale, the same instalment objects are added without cloning. For any other
            // negotiation the instalments are worked out again by `RecalcularParcelas`.
            if (pNegociacaoCopiadaOuFinalizada.Venda)
            {
                foreach (ClsNegociacaoParcela parcela in pNegociacaoCopiadaOuFinalizada.Parcelas)
                    _parcelas.Add(parcela);
            }
            else
                RecalcularParcelas();
            // The client event is subscribed only at the end, so the `Cliente` assignment made
            // earlier during the copy does not reach `ClsNegociacaoFull_ClienteAlterado`.
            _tipo = pTipo;
            ClienteAlterado += ClsNegociacaoFull_ClienteAlterado;
        }

        /// <summary>
        /// Creates three totals objects: one for all sold items, using this negotiation as owner,
        /// and one each for products and services. The latter two read the percentages through
        /// lambdas on every use and write back through the property setters, so they always see the
        /// current values.
        /// </summary>
        private void InicializaTotaisItens()
        {
            _totaisItensVendidos = new ClsPrecoTotais(this);
            _totaisProdutosVendidos = new ClsPrecoTotais(
                new ClsPrecoItemOwnerDefault(() => AcrescimoPercentual, (value) => AcrescimoPercentual = value
                , () => DescontoPercentual, (value) => DescontoPercentual = value
                , () => ProdutosVendidos));

            _totaisServicosVendidos = new ClsPrecoTotais(new ClsPrecoItemOwnerDefault(() => AcrescimoPercentual, (value) => AcrescimoPercentual = value
                , () => DescontoPercentual, (value) => DescontoPercentual = value
                , () => ServicosVendidos));
        }
        /// <summary>
        /// Passes empty collections and a rebuilt payment option (an empty string and no down
        /// payment when none is set) to the full constructor, then fills the copy with clones of
        /// every child owned by the copy. The consumer note and transfer order are passed as null
        /// and cloned separately; the fiscal coupon, delivery address, participant and payment
        /// condition are shared by reference.
        /// </summary>
        internal virtual ClsNegociacaoFull Clone()
        {
            ClsNegociacaoFull negociacao = new ClsNegociacaoFull(base.Clone(), _descontoPercentual, new ClsNegociacaoItemVendidoCollection(), new ClsNegociacaoItemVendidoCanceladoCollection(), new List<ClsNegociacaoItemDevolvido>(), new List<ClsNegociacaoAcerto>(), new List<ClsValePresenteItem>(), new ClsNegociacaoOpcaoPagamento(_opcaoPagamento == null ? "" : _opcaoPagamento.OpcaoPagamento, _opcaoPagamento != null && _opcaoPagamento.HasEntrada), new List<ClsNegociacaoParcela>(), _usuario, _idNegociacaoCopiada, _dataHoraTransmissao, _temDataHoraTransmissao, _nomeUsuario, _acrescimoPercentual, _isFinalizada, _cupomFiscal, null, null, _enderecoEntrega, _participante, _tipoPagamentoDescontoCondicional, _condicaoPagamento, Versao, _tipo);
            negociacao.NegociacoesMescladas = NegociacoesMescladas;

            if (NotaConsumidor != null)
                negociacao.NotaConsumidor = NotaConsumidor.Clone(negociacao);

            if (_pedidoTransferencia != null)
                negociacao._pedidoTransferencia = _pedidoTransferencia.Clone(negociacao);
            // Items are added straight to the collections, skipping `AddNewItemVendido`, so no
            // validation runs and the clone's `_contItensInseridos` stays at zero.
            foreach (ClsNegociacaoItemVendido item in _collections.ItensVendidos)
                negociacao.ItensVendidos.Add(item.Clone(negociacao));
            foreach (ClsNegociacaoItemVendidoCancelado item in _collections.ItensCancelados)
                negociacao._collections.ItensCancelados.Add(item.Clone(negociacao));
            foreach (ClsNegociacaoItemDevolvido item in _collections.ItensDevolvidos)
                negociacao._collections.ItensDevolvidos.Add(item.Clone(negociacao));
            foreach (ClsNegociacaoAcerto acerto in _acertos)
                negociacao._acertos.Add(acerto.Clone(negociacao));
            _valesPresente.ForEach(it => negociacao._valesPresente.Add(it.Clone(negociacao)));
            foreach (ClsNegociacaoParcela parcela in _parcelas)
                negociacao._parcelas.Add(parcela.Clone(negociacao));
            return negociacao;
        }
        /// <summary>
        /// Created once from the complete client record on the first call and cached. A later
        /// change of client does not refresh it.
        /// </summary>
        public ClsDadosImpressaoRecibo GetDadosImpressaoRecibo()
        {
            if (_dadosImpressaoRecibo == null)
                _dadosImpressaoRecibo = new ClsDadosImpressaoRecibo(this.GetClienteCadastradoCompleto());
            return _dadosImpressaoRecibo;
        }

        public Estoque.Transferencia.Pedido.ClsTransferenciaPedido GetPedidoTransferencia()
        {
            return _pedidoTransferencia;
        }
        public void SetPedidoTransferencia(Estoque.Transferencia.Pedido.ClsTransferenciaPedido pPedidoTransferencia)
        {
            _pedidoTransferencia = pPedidoTransferencia;
        }
        /// <summary>
        /// When no transfer order exists yet, takes the order that owns the item. The call fails if
        /// that order belongs to another negotiation or has already been transmitted, and listeners
        /// are notified only after the item is added.
        /// </summary>
        public void AddItemPedidoTransferencia(Estoque.Transferencia.Pedido.ClsTransferenciaPedidoItem pItem)
        {
            if (_pedidoTransferencia == null)
                _pedidoTransferencia = pItem.GetOwner();
            if (_pedidoTransferencia.Negociacao != this)
                throw new Exception("Negociação relacionada com o pedido de transferência diferente da negociação atual.");
            if (_pedidoTransferencia.IsTransmitido)
                throw new Exception("Pedido de transferência não pode ser alterado porque já foi transmitido.");
            _pedidoTransferencia.Itens.Add(pItem);
            if (_negociacaoChanged != null)
                _negociacaoChanged();
        }
        /// <summary>
        /// Throws when there is no order, when the order was already transmitted, or when the item
        /// is not in its list, so a failed removal is never silent.
        /// </summary>
        public void RemoveItemPedidoTransferencia(Estoque.Transferencia.Pedido.ClsTransferenciaPedidoItem pItem)
        {
            if (_pedidoTransferencia == null)
                throw new Exception("Nenhum pedido de transferência encontrado para esta negociação.");
            if (_pedidoTransferencia.IsTransmitido)
                throw new Exception("Pedido de transferência não pode ser alterado porque já foi transmitido.");
            if (!_pedidoTransferencia.Itens.Remove(pItem))
                throw new Exception("Não foi possível remover o item do pedido de transferência.");
            if (_negociacaoChanged != null)
                _negociacaoChanged();
        }

        /// <summary>
        /// The surcharge is worked out on products only. For example, products worth 200 with a 5%
        /// surcharge give 200 × 5 / 100 = 10.
        /// </summary>
        private decimal GetValorAcrescimoReais()
        {
            decimal value = (ValorTotalProdutosVendidos * this.AcrescimoPercentual) / 100;
            return value;
        }
        /// <summary>
        /// The discount is applied after the surcharge. With the same 200 and 10, a 10% discount
        /// gives (200 + 10) × 10 / 100 = 21.
        /// </summary>
        private decimal GetValorDescontoReais()
        {
            decimal subTotal = ValorTotalProdutosVendidos + GetValorAcrescimoReais();
            decimal value = (subTotal * this.DescontoPercentual) / 100;
            return value;
        }

        /// <summary>
        /// Collects the boleto of each instalment paid by boleto and casts it to `ClsBoletoFull`.
        /// It throws as soon as one such instalment has no boleto, so a partial list is never
        /// returned.
        /// </summary>
        public List<ClsBoletoFull> GetBoletos()
        {
            var value = new List<ClsBoletoFull>();
            foreach (ClsNegociacaoParcela parcela in _parcelas)
            {
                if (parcela.FormaPagamento == FormaPagamentoVenda.Boleto)
                {
                    if (parcela.GetBoleto() != null)
                        value.Add((ClsBoletoFull)parcela.GetBoleto());
                    else
                        throw new Exception("Boleto não encontrado.");
                }
            }
            return value;
        }
        /// <summary>
        /// In the approval mode, with items turned on in the negotiation settings, it returns the
        /// full receipt text; otherwise it builds a short text from the service password.
        /// </summary>
        public string GetTicket()
        {
            if (ClsConfig.ModoHom && ClsConfigNegociacao.GetInstancia().TicketHasItens)
            {
                return CarregarComprovanteCompleto().ToString();
            }
            else
            {
                var value = "";
                // Any profile other than `ND` gets only the password line. `ND` also gets the
                // total, the client when one is set, the print time and the seller.
                if (!(Administrativo.Parametrizacoes.PerfilRequisitos.ClsPerfilRequisitos.GetInstancia().Perfil == Administrativo.Parametrizacoes.PerfilRequisitos.PerfilPafEcf.ND))
                {
                    value = "TICKET: " + SenhaAtendimento.ToString();
                }
                else
                {
                    // Produces lines such as "Total: R$ 150.00" and "Impresso em: 05/03/24
                    // 14:30:00", joined with `Environment.NewLine`.
                    value =
                    "TICKET: " + SenhaAtendimento.ToString() + Environment.NewLine +
                    "Total: R$ " + ValorTotalNegociacao.ToString("0.00") + Environment.NewLine +
                    (Cliente != null ? "Cliente: " + ((ICliente)Cliente).Display + Environment.NewLine : "") +
                    "Impresso em: " + DateTime.Now.ToString("dd/MM/yy HH:mm:ss") + Environment.NewLine +
                    "Vendedor: " + NomeVendedor;
                }
                return value;
            }
        }

        public ClsUsuario GetUsuario()
        {
            return _usuario;
        }
        protected void SetUsuario(ClsUsuarioFull pUsuario)
        {
            _usuario = pUsuario;
        }
        public void SetNomeUsuario(string pNomeUsuario)
        {
            _nomeUsuario = pNomeUsuario;
        }
        public void SetUsuario(ClsUsuario pUsuario)
        {
            _usuario = pUsuario;
        }

        public void LimparCliente()
        {
            Cliente = null;
        }

        /// <summary>
        /// Turns on the negative-stock check and leaves the inactive-product check to the
        /// configuration, since `pValidarProdutoInativo` stays null.
        /// </summary>
        public void AddNewItemVendido(ClsNegociacaoItemVendido pItemVendido)
        {
            this.AddNewItemVendido(pItemVendido, true);
        }
        /// <summary>
        /// The version and item checks run before the add, so an exception leaves the list, the
        /// counter and the listeners untouched.
        /// </summary>
        public void AddNewItemVendido(ClsNegociacaoItemVendido pItemVendido, bool pValidarEstoqueNegativo = true, bool? pValidarProdutoInativo = null)
        {
            ValidarVersaoRegistro();
            ValidarItemVendido(pItemVendido, pValidarEstoqueNegativo, pValidarProdutoInativo);
            _collections.ItensVendidos.Add(pItemVendido);
            _contItensInseridos++;
            _negociacaoChanged?.Invoke();
        }
        /// <summary>
        /// Runs the item's own validation, then the inactive-product check, the owner check, the
        /// rule that a conditional-order item needs a registered client, and finally the stock
        /// check for products.
        /// </summary>
        public void ValidarItemVendido(ClsNegociacaoItemVendido pItemVendido, bool pValidarEstoqueNegativo = true, bool? pValidarProdutoInativo = null)
        {
            pItemVendido.Validar();

            if (pValidarProdutoInativo == null)
            {
                // A null argument means the configuration decides: the check runs unless inactive
                // products are allowed to be sold.
                pValidarProdutoInativo = !ClsConfigNegociacao.GetInstancia().PermiteVendaProdutosInativos;
            }
            if (pValidarProdutoInativo == true && pItemVendido.GetProdutoOuServico().IsProdutoOuServico &&
                ((JalneRo.Cadastros.Produto.ClsProduto)(object)pItemVendido.GetProdutoOuServico()).Inativo)
            {
                throw new Exception($"O produto '{pItemVendido.GetProdutoOuServico().Descricao}' está inativo.");
            }
            if (pItemVendido.GetOwner() != this)
                throw new Exception("Não é possível inserir item de outra negociação.");
            if (pItemVendido.IsFromPedidoCondicional && GetClienteCadastrado() == null)
                throw new Exception("Não é possível inserir item de pedido condicional sem cliente selecionado.");
            if (pValidarEstoqueNegativo)
            {
                if (pItemVendido.GetProdutoOuServico().IsProdutoOuServico)
                {
                    // The flag is cleared first and set again only if `VerificaEstoqueNegativo`
                    // returns normally. If it throws, the item is left marked as not authorised.
                    pItemVendido.EstoqueNegativoAutorizado = false;
                    ((JalneRo.Cadastros.Produto.ClsProduto)(object)pItemVendido.GetProdutoOuServico()).VerificaEstoqueNegativo(pItemVendido.Qtd, this);
                    pItemVendido.EstoqueNegativoAutorizado = true;
                }
            }
        }
        /// <summary>
        /// Listeners are notified even when the item was not in the list.
        /// </summary>
        public void RemoveItemVendido(ClsNegociacaoItemVendido pItemVendido)
        {
            _collections.ItensVendidos.Remove(pItemVendido);
            if (_negociacaoChanged != null)
                _negociacaoChanged();
        }

        /// <summary>
        /// Turns a sold item into a cancelled record. A quantity of zero or less becomes 1, so the
        /// record passes the quantity check in the other overload.
        /// </summary>
        public void AddItemCancelado(ClsNegociacaoItemVendido pItemVendido)
        {
            AddItemCancelado(new ClsNegociacaoItemVendidoCancelado(pItemVendido.GetProdutoOuServico(), pItemVendido.Qtd <= 0 ? 1 : pItemVendido.Qtd, pItemVendido.DescontoPercentual, pItemVendido.PrecoBrutoUnitario, pItemVendido.GetValorAcrescimoPadrao(), this, pItemVendido.GetIdOsServico(), pItemVendido.GetIdOsProduto(), pItemVendido.DescricaoUnidade, pItemVendido.NumeroCasasDecimaisUnidade, pItemVendido.UnidadeOuHoraServico, pItemVendido.ItemCupomFiscal, pItemVendido.GetHash().Valido, pItemVendido.NumeroItem, 0, pItemVendido.CodNcm, pItemVendido.IdAtendimentoItem, pItemVendido.TemTaxaServicoVinculada, pItemVendido.DescricaoInformadaServico, pItemVendido.FinalizadoNFSe));
        }
        /// <summary>
        /// Checks the record version and rejects a quantity of zero or less. Unlike the other add
        /// methods, it does not invoke `_negociacaoChanged`.
        /// </summary>
        public void AddItemCancelado(ClsNegociacaoItemVendidoCancelado pItemCancelado)
        {
            ValidarVersaoRegistro();
            if (pItemCancelado.Qtd <= 0)
                throw new Exception("A quantidade do item cancelado deve ser maior que zero.");
            _collections.ItensCancelados.Add(pItemCancelado);
        }

        public void AddNewItemDevolvido(ClsNegociacaoItemDevolvido pItemDevolvido)
        {
            if (pItemDevolvido.GetOwner() != this)
                throw new Exception("Não é possível inserir item de outra negociação.");
            _collections.ItensDevolvidos.Add(pItemDevolvido);
            if (_negociacaoChanged != null)
                _negociacaoChanged();
        }
        public void RemoveItemDevolvido(ClsNegociacaoItemDevolvido pItemDevolvido)
        {
            _collections.ItensDevolvidos.Remove(pItemDevolvido);
            if (_negociacaoChanged != null)
                _negociacaoChanged();
        }

        /// <summary>
        /// Together with the two methods below, it lets callers mark returned items and then drop
        /// the marked ones or keep only those.
        /// </summary>
        internal void SelecionarItensDevolvidos(bool pSelecionar)
        {
            foreach (ClsNegociacaoItemDevolvido item in _collections.ItensDevolvidos)
                item.Selecionado = pSelecionar;
        }
        internal void RemoverItensDevolvidosSelecionados()
        {
            _collections.ItensDevolvidos.RemoveAll(it => it.Selecionado);
        }
        internal void DeixarSomenteItensDevolvidosSelecionados()
        {
            _collections.ItensDevolvidos.RemoveAll(it => !it.Selecionado);
        }

        /// <summary>
        /// An account is ignored when one with the same non-zero id is already present; accounts
        /// with id 0 are always added. For client accounts, the client is worked out from the
        /// current client or, failing that, from the first client account's source id.
        /// </summary>
        public void AddNewAcerto(ClsContasPagarOuReceber pCtaReceber)
        {
            if (
                !_acertos.Exists(ac =>
                    ac.GetContaPagarReceber().GetId() == pCtaReceber.GetId() && ac.GetContaPagarReceber().GetId() != 0
                )
            )
            {
                var acerto = new ClsNegociacaoAcerto(0, this, new ClsAcertoCtaPagarReceber(pCtaReceber));
                _acertos.Add(acerto);
                if (acerto.IsDeCliente)
                {
                    long idCli = 0;
                    if (GetClienteCadastrado() != null)
                        idCli = GetClienteCadastrado().GetId();
                    bool clientesDiferentes = false;
                    // Example: no client is set and the accounts come from sources 7, 7 and 9.
                    // `idCli` becomes 7, then 9 does not match, so the accounts are marked as
                    // belonging to different clients.
                    foreach (ClsNegociacaoAcerto ac in _acertos)
                    {
                        if (ac.IsDeCliente)
                        {
                            if (idCli == 0)
                                idCli = ac.GetContaPagarReceber().GetIdFonte();
                            else if (ac.GetContaPagarReceber().GetIdFonte() != idCli)
                            {
                                clientesDiferentes = true;
                                break;
                            }
                        }
                    }
                    // When every client account matches and no client is set, the client is loaded
                    // by id. When they differ, the client is cleared through `base.Cliente`.
                    if (!clientesDiferentes)
                    {
                        if (base.Cliente == null && idCli > 0)
                            Cliente = ClsClienteFull.GetById(idCli);
                    }
                    else
                        base.Cliente = null;
                }

                if (_negociacaoChanged != null)
                    _negociacaoChanged();
            }
        }
        /// <summary>
        /// Listeners are notified even when the settlement was not in the list.
        /// </summary>
        public void RemoveAcerto(ClsNegociacaoAcerto pAcerto)
        {
            _acertos.Remove(pAcerto);
            if (_negociacaoChanged != null)
                _negociacaoChanged();
        }

        /// <summary>
        /// Adds the voucher without checking its owner or looking for duplicates, then notifies
        /// listeners.
        /// </summary>
        public void AddValePresente(ClsValePresenteItem pValePresente)
        {
            _valesPresente.Add(pValePresente);
            _negociacaoChanged?.Invoke();
        }
        /// <summary>
        /// Listeners are notified even when the voucher was not in the list.
        /// </summary>
        public void RemoveValePresente(ClsValePresenteItem pValePresente)
        {
            _valesPresente.Remove(pValePresente);
            _negociacaoChanged?.Invoke();
        }
    }
}
