/*
 * Keeps the payment of one owner (an IPagamentoOwner such as a sale): a percentage discount on the
 * owner's total, the installments (parcelas) that pay it, the per-product split, the fees, any
 * change or outflow (troco) and the number of people sharing the bill. Every total is derived on
 * demand from the owner's ValorTotalAPagar, so nothing goes stale when the owner changes. At
 * checkout, RealizarVendaContaDigital shows the Pix QR dialog and stores its status.
 * RealizarVendaTEF then reads that status to skip TEF or force integrated payment, so the two must
 * run in that order. RealizarVendaPixManual handles static Pix codes. Save, Update and Get persist
 * the pagamento row and its fees, parcels and products inside one transaction.
 */
using Npgsql;
using FenvoVex;
using static FenvoVex.ClsStatica;
using FenvoVex.Extensions;
using LinkConfig;
using JalneRo.Administrativo.Licenca;
using JalneRo.Administrativo.Parametrizacoes.ConfigContaDigital;
using JalneRo.Administrativo.Parametrizacoes.ConfigPagamentoIntegrado;
using JalneRo.Administrativo.Parametrizacoes.ConfigPix;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.NegociarValor;
using JalneRo.Cadastros.Cliente;
using JalneRo.ContaDigital;
using JalneRo.ContaDigital.Enums;
using JalneRo.ContaDigital.Interface;
using JalneRo.Padroes.Componentes.Pix;
using JalneRo.TEF;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace JalneRo.Padroes.Componentes.Pagamento
{
    /// <summary>
    /// Implements the negotiation, TEF and digital-account interfaces so one object can be handed
    /// to each of those flows; the digital-account members are mostly explicit implementations that
    /// forward to the owner or to this class.
    /// </summary>
    public class ClsPagamento : INegociarValorItem, ITEFVenda, IContaDigitalVenda
    {
        #region Atributos

        /// <summary>
        /// Zero means the payment has not been persisted yet (see IsNovo); only Save assigns a real
        /// value, and Save puts it back to zero when the transaction fails.
        /// </summary>
        private long _id;
        /// <summary>
        /// Both constructors reject null, so every derived total can dereference the owner without
        /// a check.
        /// </summary>
        private IPagamentoOwner _owner;

        private bool _inativo = false;

        /// <summary>
        /// Required by Validar whenever there is change (TemTrocoSaida); Save and Update store the
        /// due date only when this is Cheque.
        /// </summary>
        private EnumFormaPagamentoTrocoSaida? _formaPagamentoTrocoSaida;
        private DateTime? _dataVencimentoTrocoSaida;

        /// <summary>
        /// Both lists are replaced wholesale by their setters, by Get and by the full constructor,
        /// which keeps the caller's list instance rather than a copy.
        /// </summary>
        private List<ClsPagamentoParcela> _parcelas = new List<ClsPagamentoParcela>();
        private List<ClsPagamentoProduto> _produtos = new List<ClsPagamentoProduto>();

        /// <summary>
        /// Divisor of ValorPorPessoa; the property setter rejects values below one.
        /// </summary>
        private int _numeroPessoas = 1;

        private List<ClsPagamentoTaxa> _taxas = new List<ClsPagamentoTaxa>();

        /// <summary>
        /// Written by RealizarVendaContaDigital on the payment it receives and read by
        /// RealizarVendaTEF to decide whether to skip TEF or route to integrated payment.
        /// </summary>
        private EnumStatusQrCodePixContaDigitalDialog? _statusQrCodePixContaDigitalDialog;
        #endregion

        /// <summary>
        /// When false, ProdutosDisplay hides products already tied to a parcel.
        /// </summary>
        public bool MostrarPagos { get; set; } = true;

        #region Propriedades

        public bool Inativo
        {
            get => _inativo;
            set => _inativo = value;
        }

        public bool TemDesconto => DescontoPercentual > 0;

        public decimal DescontoPercentual { get; set; }

        /// <summary>
        /// Stores nothing itself; it converts to and from DescontoPercentual against the owner's
        /// total. Example: owner total 200 and 10% gives 20; setting 15 stores 7.5%. A zero owner
        /// total makes the setter's decimal division throw DivideByZeroException.
        /// </summary>
        public decimal DescontoReais
        {
            get
            {
                return (DescontoPercentual / 100) * _owner.ValorTotalAPagar;
            }
            set
            {
                DescontoPercentual = 100 * value / _owner.ValorTotalAPagar;
            }
        }

        public decimal ValorTotal => _owner.ValorTotalAPagar;

        /// <summary>
        /// The discount is rounded to cents first and then the difference is rounded again, both
        /// with banker's rounding. Example: owner total 100.10 at 5% gives a discount of 5.005,
        /// which rounds to 5.00 (even digit), so 95.10 is due.
        /// </summary>
        public decimal ValorTotalAPagar => decimal.Round((_owner.ValorTotalAPagar - decimal.Round(DescontoReais, 2, MidpointRounding.ToEven)), 2, MidpointRounding.ToEven);

        /// <summary>
        /// Clamped at zero, so overpayment never shows here; the excess appears as ValorTrocoSaida
        /// instead.
        /// </summary>
        public decimal ValorFaltaPagar => Math.Max((ValorTotalAPagar - ValorTotalParcelas), 0);

        public List<ClsPagamentoTaxa> Taxas
        {
            get => _taxas;
            set => _taxas = value;
        }

        /// <summary>
        /// Adds the fee totals carried by each product plus the full value of products whose item
        /// is itself a fee (Item.Taxa set).
        /// </summary>
        public decimal ValorTotalTaxas => Produtos.Sum(it => it.ValorTotalTaxas) +
            Produtos.FindAll(it => it.Item.Taxa != null).Sum(it => it.ValorTotal);

        /// <summary>
        /// Example: 100 due with parcels summing 40 leaves 60 open, so the status is
        /// PagoParcialmente. With no parcels, the amount open equals the amount due, giving
        /// EmAberto. When nothing is due at all, the amount open is 0, giving PagoTotalmente.
        /// </summary>
        public EnumStatusPagamento Status
        {
            get
            {
                if (ValorFaltaPagar == 0)
                    return EnumStatusPagamento.PagoTotalmente;
                else if (ValorFaltaPagar > 0 && ValorFaltaPagar != ValorTotalAPagar)
                    return EnumStatusPagamento.PagoParcialmente;
                else
                    return EnumStatusPagamento.EmAberto;
            }
        }

        public List<ClsPagamentoParcela> Parcelas
        {
            get
            {
                return _parcelas;
            }
            set
            {
                _parcelas = value;
            }
        }

        public decimal ValorTotalParcelas
        {
            get
            {
                return _parcelas.Sum(it => it.Valor);
            }
        }

        public string DisplayNumeroParcelas
        {
            get
            {
                if (Parcelas == null ||
                    Parcelas.Count == 0)
                    return "Formas de pagamento:";
                else
                    return "Formas de pagamento (" + Parcelas.Count + "):";
            }
        }

        /// <summary>
        /// True when any parcel reports IsFlutuante; GetProximaDataVencimento uses the same test.
        /// </summary>
        public bool TemParcelasAPrazo
        {
            get
            {
                return Parcelas != null &&
                    Parcelas.Exists(it => it.IsFlutuante());
            }
        }

        /// <summary>
        /// Negative while the payment is short and positive once the parcels exceed the amount due.
        /// Example: parcels of 50 against 45.50 due give 4.50 of change.
        /// </summary>
        public decimal ValorTrocoSaida
        {
            get
            {
                return ValorTotalParcelas - ValorTotalAPagar;
            }
        }

        public EnumFormaPagamentoTrocoSaida? FormaPagamentoTrocoSaida
        {
            get
            {
                return _formaPagamentoTrocoSaida;
            }
            set
            {
                _formaPagamentoTrocoSaida = value;
            }
        }

        /// <summary>
        /// Falls back to the Dinheiro description when no form has been chosen yet, so the title in
        /// TituloTrocoSaida always has text.
        /// </summary>
        public string FormaPagamentoTrocoSaidaDisplay
        {
            get
            {
                if (FormaPagamentoTrocoSaida != null)
                    return ClsEnums.ObterDescricao(FormaPagamentoTrocoSaida);
                else
                    return ClsEnums.ObterDescricao(EnumFormaPagamentoTrocoSaida.Dinheiro);
            }
        }

        public DateTime? DataVencimentoTrocoSaida
        {
            get
            {
                return _dataVencimentoTrocoSaida;
            }
            set
            {
                _dataVencimentoTrocoSaida = value;
            }
        }

        public bool TemTrocoSaida
        {
            get
            {
                return ValorTrocoSaida > 0;
            }
        }

        public string TituloTrocoSaida => $"Troco: {FormaPagamentoTrocoSaidaDisplay}";

        /// <summary>
        /// A product counts as selected for payment only while it is not yet linked to a parcel;
        /// RemoverParcela clears both flags when a parcel goes away.
        /// </summary>
        public bool TemProdutosSelecionados => Produtos.Any(it => it.Selecionado && it.ParcelaVinculada == null);

        public List<ClsPagamentoProduto> Produtos
        {
            get => _produtos;
            set => _produtos = value;
        }

        public List<ClsPagamentoProduto> ProdutosSelecionadosAPagar => Produtos.FindAll(it => it.Selecionado && it.ParcelaVinculada == null);

        /// <summary>
        /// Sums each product's own amount due, for the selected products that are not yet linked to
        /// a parcel.
        /// </summary>
        public decimal ValorTotalProdutosSelecionadosAPagar => ProdutosSelecionadosAPagar.Sum(it => it.ValorTotalAPagar);

        public int NumeroPessoas
        {
            get => _numeroPessoas;
            set
            {
                if (value < 1)
                    throw new Exception("O número de pessoas não pode ser menor que um.");
                _numeroPessoas = value;
            }
        }

        /// <summary>
        /// Example: 100.00 split among 3 people gives 33.333..., which rounds to 33.33; the cent
        /// lost to rounding is not redistributed here.
        /// </summary>
        public decimal ValorPorPessoa => decimal.Round(ValorTotalAPagar / NumeroPessoas, 2, MidpointRounding.ToEven);

        public List<ClsPagamentoProduto> ProdutosDisplay => MostrarPagos ? Produtos : Produtos.FindAll(it => it.ParcelaVinculada == null);

        /// <summary>
        /// The owner's items come first, then the fees whose TaxaServico.PercentualOuValor is
        /// false, that are not cancelled and that have a positive value. Union drops duplicates by
        /// default equality. Clone relies on this order matching position by position between the
        /// original and its copy.
        /// </summary>
        public List<IPagamentoOwnerItem> FonteItensASeremPagos => _owner.Itens.Union(Taxas.FindAll(it => !it.TaxaServico.PercentualOuValor && !it.Cancelado && it.Valor > 0)).ToList();

        public bool IsNovo => GetId() == 0;

        /// <summary>
        /// Expresses the discount still available on the items as a percentage of the owner's
        /// total, rounded to two places; a zero total throws.
        /// </summary>
        public decimal DescontoMaximoPercentual
        {
            get
            {
                var value = (DescontoDisponivelReaisItens * 100) / ValorTotal;

                return decimal.Round(value, 2, MidpointRounding.ToEven);
            }
        }

        /// <summary>
        /// For each payable item, the maximum discount is the unit price plus surcharge, times the
        /// product's PercDesconto percent, times the quantity, rounded to four places; the discount
        /// already given is then subtracted. Example: price 10, 20% and quantity 3 give 6.0000;
        /// with 1.50 already given, the item adds 4.50. An item already over its limit lowers the
        /// sum.
        /// </summary>
        public decimal DescontoDisponivelReaisItens
        {
            get
            {
                decimal value = 0;

                foreach (var item in FonteItensASeremPagos)
                {
                    var descontoMaximoPreco = item.PrecoBrutoUnitarioMaisAcrescimo * item.Produto.PercDesconto / 100 * item.Qtd;
                    descontoMaximoPreco = decimal.Round(descontoMaximoPreco, 4, MidpointRounding.ToEven);

                    value += descontoMaximoPreco - item.DescontoReaisTotal;
                }

                return value;
            }
        }

        public decimal DescontoReaisItens => FonteItensASeremPagos.Sum(it => it.DescontoReaisTotal);

        #endregion

        #region Construtores

        /// <summary>
        /// Starts a new payment with empty lists, id 0 and one person.
        /// </summary>
        public ClsPagamento(IPagamentoOwner pOwner)
        {
            _owner = pOwner ?? throw new ArgumentNullException(nameof(pOwner));
        }

        /// <summary>
        /// Used by Clone and Get; the values are assigned as given, so NumeroPessoas skips the
        /// setter check and the lists are shared with the caller.
        /// </summary>
        public ClsPagamento(long pId,
                IPagamentoOwner pOwner,
                bool pInativo,

                EnumFormaPagamentoTrocoSaida? pFormaPagamentoTrocoSaida,
                DateTime? pDataVencimentoTrocoSaida,

                List<ClsPagamentoParcela> pParcelas,
                List<ClsPagamentoProduto> pProdutos,

                int pNumeroPessoas,

                List<ClsPagamentoTaxa> pTaxas,
                decimal descontoPercentual)
        {
            _owner = pOwner ?? throw new ArgumentNullException(nameof(pOwner));
            _id = pId;
            _inativo = pInativo;

            _formaPagamentoTrocoSaida = pFormaPagamentoTrocoSaida;
            _dataVencimentoTrocoSaida = pDataVencimentoTrocoSaida;

            _parcelas = pParcelas;
            _produtos = pProdutos;

            _numeroPessoas = pNumeroPessoas;

            _taxas = pTaxas;

            DescontoPercentual = descontoPercentual;
        }

        #endregion

        #region Métodos públicos

        /// <summary>
        /// Builds a copy with the same id bound to a new owner. Fees are cloned first because
        /// result.FonteItensASeremPagos includes result.Taxas. Parcels are cloned before products
        /// so each product can be relinked. Links are rebuilt by position: the linked parcel's
        /// index in this list picks the clone's parcel, and the item's index in this payable list
        /// picks the clone's item. If the new owner's items do not line up, the index lookup throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public ClsPagamento Clone(IPagamentoOwner ownerNew)
        {
            var result = new ClsPagamento(
                GetId(),
                ownerNew,
                Inativo,

                FormaPagamentoTrocoSaida,
                DataVencimentoTrocoSaida,

                new List<ClsPagamentoParcela>(),
                new List<ClsPagamentoProduto>(),

                NumeroPessoas,

                new List<ClsPagamentoTaxa>(),
                DescontoPercentual);

            foreach (var it in Taxas)
                result.Taxas.Add(it.Clone(result));

            foreach (var it in Parcelas)
                result.Parcelas.Add(it.Clone(result));

            foreach (var produto in Produtos)
                result.Produtos.Add(produto.Clone(result,
                                                    produto.ParcelaVinculada == null ? null : result.Parcelas[Parcelas.IndexOf(produto.ParcelaVinculada)],
                                                    result.FonteItensASeremPagos[FonteItensASeremPagos.FindIndex(it => it == produto.Item)]));

            return result;
        }

        /// <summary>
        /// Works on the payment passed in, not on this instance. It selects Pix parcels that are
        /// not already paid by the digital account, not ignored by the account or by TEF, not
        /// TEF-approved and without a payment order. The license check and the QR dialog run only
        /// when such parcels exist and the configuration allows Pix at the checkout. Statuses
        /// outside the break list, such as the two "Continuar" values, fall through for
        /// RealizarVendaTEF to act on.
        /// </summary>
        public void RealizarVendaContaDigital(ClsPagamento pPagamento)
        {
            var config = ClsConfigContaDigital.GetInstancia();

            var vendasComPix = pPagamento.Parcelas
                .Where(Parcela => Parcela.FormaPagamento == EnumFormasPagamento.Pix
                    && !Parcela.CobrancaPagaPelaContaDigital)
                .Where(s => s.ContaDigitalIgnorada == false)
                .Where(s => s.TEFIgnorado == false && s.IsTEFAprovado == false)
                .Where(p => p.OrdemPagamentoTransacao == null)
                .ToList();

            if (vendasComPix != null && vendasComPix.Count > 0 && config.PodePagarComPixNoCaixa)
            {
                ClsLicenca.ValidaAutorizacaoPixPdv();

                // The dialog reads the sale type through IContaDigitalVenda.TipoVenda, which
                // forwards to the owner, so it is set before the QR code is shown.
                if (pPagamento.GetOwner().Delivery)
                    pPagamento.GetOwner().TipoVenda = "Delivery";
                else
                    pPagamento.GetOwner().TipoVenda = "Atendimento";
                
                pPagamento.statusQrCodePixContaDigitalDialog = FrmQRCodePixContaDigital.ShowQrCode(pPagamento);

                // A null status means the dialog gave no answer, which is treated as a failure
                // rather than a cancellation.
                if (pPagamento.statusQrCodePixContaDigitalDialog == null)
                    throw new Exception("Ocorreu um erro ao processar as parcelas pela conta digital.");

                EnumStatusQrCodePixContaDigitalDialog[] situacoesBreak = { EnumStatusQrCodePixContaDigitalDialog.Pendente, 
                    EnumStatusQrCodePixContaDigitalDialog.Interrompida, 
                    EnumStatusQrCodePixContaDigitalDialog.Cancelada, 
                    EnumStatusQrCodePixContaDigitalDialog.Erro };

                // The status is known to be non-null here; any listed outcome aborts the sale by
                // throwing.
                if (situacoesBreak.Contains(pPagamento.statusQrCodePixContaDigitalDialog.GetValueOrDefault(EnumStatusQrCodePixContaDigitalDialog.Erro)))
                    throw new Exception("Operação cancelada.");
            }
        }
            
        /// <summary>
        /// With no forms given, both Pix and card parcels are sent. When the account dialog
        /// returned ContinuarSemConfirmacao, the method does nothing. Otherwise it picks TEF when
        /// TEF applies and integrated payment when it does not, unless the dialog asked for
        /// integrated payment. Parcels still unapproved after TEF are offered to integrated payment
        /// when POS devices are configured. Card parcels whose TEF return reports Pix are then
        /// relabelled as Pix.
        /// </summary>
        public void RealizarVendaTEF(params EnumFormasPagamento[] formasPagamento)
        {
            
            if (formasPagamento == null || formasPagamento.Count() == 0)
            {
                formasPagamento = new EnumFormasPagamento[] { EnumFormasPagamento.Pix, EnumFormasPagamento.Cartao };
            }

            if (statusQrCodePixContaDigitalDialog == EnumStatusQrCodePixContaDigitalDialog.ContinuarSemConfirmacao)
                return;

            EnumTipoTef tipoTefDefinido = PossuiPagamentoTEF ? EnumTipoTef.Tef : EnumTipoTef.PagamentoIntegrado;

            if (statusQrCodePixContaDigitalDialog == EnumStatusQrCodePixContaDigitalDialog.ContinuarComPagamentoIntegrado)
                tipoTefDefinido = EnumTipoTef.PagamentoIntegrado;

            if (!PossuiPagamentoTEF && !PossuiPagamentoIntegrado)
                throw new Exception("Esta venda não possui pagamentos para serem realizados no TEF ou no Pagamento Integrado.");

            // A parcel goes to the terminal only if its form was requested and it is not yet
            // approved, not ignored and not already paid through the digital account.
            List<ITEFParcela> parcelasATEF = Parcelas.FindAll(it => formasPagamento.Contains(it.FormaPagamento) && !it.IsTEFAprovado && !it.TEFIgnorado && !it.CobrancaPagaPelaContaDigital).ToList<ITEFParcela>();
            if (parcelasATEF.Count > 0)
            {
                ClsTEF.GetInstancia().Get(tipoTefDefinido).Vender(this, parcelasATEF.ToList<ITEFParcela>());
                // Re-reads the parcels after the first terminal run; this filter does not check
                // TEFIgnorado, so every still-unapproved parcel of the requested forms is kept.
                parcelasATEF = Parcelas.FindAll(it => !it.IsTEFAprovado && !it.CobrancaPagaPelaContaDigital && formasPagamento.Contains(it.FormaPagamento)).OfType<ITEFParcela>().ToList();
                if (tipoTefDefinido == EnumTipoTef.Tef && parcelasATEF.Any())
                {
                    var configPagamentoIntegrado = new ClsConfigPagamentoIntegrado();
                    if (configPagamentoIntegrado.POSs.Any())
                    {
                        ClsTEF.GetInstancia().Get(EnumTipoTef.PagamentoIntegrado).Vender(this, parcelasATEF.ToList<ITEFParcela>());
                    }
                }

                /*
                 * Troca a forma de pagamento do cartão caso seja Pix!!
                 */
                foreach (var item in Parcelas)
                {
                    if (item.FormaPagamento == EnumFormasPagamento.Cartao && item.RetornoTEF?.IsPix == true)
                    {
                        item.FormaPagamento = EnumFormasPagamento.Pix;
                    }
                }
            }
        }

        /// <summary>
        /// Runs only when Pix is enabled for the checkout. For each Pix parcel not yet saved,
        /// without a payment order, not approved and not already paid by the account or by manual
        /// Pix, it shows a static QR code labelled "n of total" and marks the parcel paid when the
        /// operator confirms.
        /// </summary>
        public void RealizarVendaPixManual()
        {
            ClsConfigPix _configPix = ClsConfigPix.GetInstancia();

            if (!_configPix.HabilitadoCaixa)
                return;

            List<ClsPagamentoParcela> vendasComPix = Parcelas
                .Where(it => it.FormaPagamento == EnumFormasPagamento.Pix
                    && !it.IsParcelaSalva
                    && !it.TemOrdemPagamento
                    && !it.IsTEFAprovado
                    && !it.CobrancaPagaPelaContaDigital
                    && !it.CobrancaPagaPeloPixManual).ToList<ClsPagamentoParcela>();

            foreach (var parcela in vendasComPix)
            {
                // The payload is built from the Pix configuration plus this parcel's value, so
                // each parcel gets its own code.
                ClsPix pix = new ClsPix(_configPix.Chave, _configPix.Descricao, _configPix.Titular, _configPix.Cidade, "Pix", parcela.Valor, _configPix.TipoChave);

                if (FrmQRCodePix.ShowQrCode(pix.GerarPayload(), parcela.Valor, vendasComPix.IndexOf(parcela) + 1, vendasComPix.Count()))
                    parcela.CobrancaPagaPeloPixManual = true;
            }

            // Each unconfirmed parcel has its TEFIgnorado flag inverted rather than set, and then
            // the whole operation is cancelled with OperationCanceledException.
            var parcelaRemoves = vendasComPix.Where(it => !it.CobrancaPagaPeloPixManual).ToList();
            foreach (var parcela in parcelaRemoves)
            {
                parcela.TEFIgnorado = !parcela.TEFIgnorado;
            }

            if (parcelaRemoves.Any())
                throw new OperationCanceledException();
        }

        /// <summary>
        /// Rebuilds the product split against the current payable items. A product is kept only if
        /// its item is still payable and the quantities and values of all products for that item
        /// add up to the item's quantity and net total; otherwise every product for that item is
        /// dropped. Each payable item left without a product then gets one fresh product. The copy
        /// exists because RemoveAll compacts Produtos while the predicate runs, so the sums must
        /// read a stable list.
        /// </summary>
        public void SincronizarProdutos()
        {
            var copiaListaProdutos = new List<ClsPagamentoProduto>(Produtos);

            Produtos.RemoveAll(prod => (FonteItensASeremPagos.Contains(prod.Item) && !(prod.Item.Qtd != copiaListaProdutos.Where(it => it.Item == prod.Item).Sum(it => it.Qtd) || prod.Item.PrecoLiquidoTotal != copiaListaProdutos.Where(it => it.Item == prod.Item).Sum(it => it.ValorTotal))) == false);
            Produtos.AddRange(FonteItensASeremPagos.FindAll(it => !Produtos.Exists(prod => prod.Item == it)).Select(it => new ClsPagamentoProduto(this, it, it.Produto?.IsentoTaxaServico ?? false)));
        }

        public long GetId()
        {
            return _id;
        }

        /// <summary>
        /// Only Save assigns the id, after the INSERT returns it.
        /// </summary>
        private void SetId(long pId)
        {
            _id = pId;
        }

        public IPagamentoOwner GetOwner()
        {
            return _owner;
        }

        /// <summary>
        /// Rejects a parcel when nothing is due, or when the parcel was created for a different
        /// payment; it does not rebalance the other parcels.
        /// </summary>
        public void AddParcela(ClsPagamentoParcela pParcela)
        {
            if (ValorTotalAPagar <= 0)
                throw new Exception("Não existe valor a pagar.");
            if (pParcela.GetOwner() != this)
                throw new Exception("A parcela deve ser adicionada no pagamento ao qual ela pertence.");

            Parcelas.Add(pParcela);
        }

        /// <summary>
        /// TEF-approved parcels are locked. After the removal, the remaining free parcels are
        /// rebalanced, and the products that pointed at the parcel are unlinked and deselected so
        /// they can be paid again. Removing a parcel that is not in the list still triggers the
        /// rebalance.
        /// </summary>
        public void RemoverParcela(ClsPagamentoParcela pParcela)
        {
            if (pParcela.IsTEFAprovado)
                throw new Exception("A parcela não pode ser removida porque o TEF já foi aprovado.");

            Parcelas.Remove(pParcela);
            RecalcularParcelas();

            Produtos.FindAll(p => p.ParcelaVinculada == pParcela).ForEach(it =>
            {
                it.ParcelaVinculada = null;
                it.Selecionado = false;
            });
        }

        /// <summary>
        /// Spreads what the fixed parcels leave unpaid over the parcels flagged
        /// IsLiberadaToRecalcularValor, rounding away from zero; the last free parcel takes the
        /// remainder. Example: 100 due with no fixed parcels and three free ones gives 33.33, 33.33
        /// and 33.34. If nothing is left to spread, the free parcels keep their values.
        /// </summary>
        public void RecalcularParcelas()
        {
            List<ClsPagamentoParcela> parcelasLib = Parcelas.FindAll(it => it.IsLiberadaToRecalcularValor);
            List<ClsPagamentoParcela> parcelasNoLib = Parcelas.FindAll(it => !it.IsLiberadaToRecalcularValor);

            if (parcelasLib.Count > 0)
            {
                var restoDivisao = ValorTotalAPagar - parcelasNoLib.Sum(it => it.Valor);
                if (restoDivisao > 0)
                {
                    decimal valorCadaParcela = decimal.Round(restoDivisao / parcelasLib.Count, 2, MidpointRounding.AwayFromZero);

                    foreach (var parcela in parcelasLib)
                    {
                        if (parcela != parcelasLib.Last())
                        {
                            parcela.Valor = valorCadaParcela;
                            restoDivisao -= valorCadaParcela;
                        }
                        else
                        {
                            parcela.Valor = restoDivisao;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Takes the latest due date among floating parcels and adds one month; with no floating
        /// parcel, it uses one month from now.
        /// </summary>
        public DateTime GetProximaDataVencimento()
        {
            var parcela = _parcelas.FindAll(it => it.IsFlutuante()).OrderBy(it => it.DataVencimento).LastOrDefault();
            return parcela == null ? DateTime.Now.AddMonths(1) : parcela.DataVencimento.AddMonths(1);
        }
        #endregion

        #region Persistência

        /// <summary>
        /// Called by Save and by Update on the new state before any SQL runs.
        /// </summary>
        private void Validar()
        {
            if (GetOwner() == null)
                throw new Exception("Owner não carregado.");

            if (TemTrocoSaida && FormaPagamentoTrocoSaida == null)
                throw new Exception("Forma de pagamento do troco/saída não informado.");

            // Checked only when some products exist, so an empty product list passes.
            if (Produtos.Any() && FonteItensASeremPagos.Any(it => !Produtos.Any(prod => prod.Item == it)))
                throw new Exception("Existem itens não adicionados na lista de produtos a serem pagos.");
        }

        /// <summary>
        /// Always inserts a new row; Update is the path for existing rows. The owner's id column
        /// name comes from the owner. Inside one transaction, the id is set first so that the fees,
        /// parcels and products saved next can reference it. Any failure resets the id to zero and
        /// rethrows.
        /// </summary>
        public void Save(IFenvoVexDB database = null)
        {
            Validar();

            if (database == null)
                database = ClsBDPostgreSQL.GetInstancia();

            NpgsqlCommand cmm = new NpgsqlCommand(@"
                INSERT INTO pagamento(
                    " + GetOwner().NomeColunaId + @",
                    inativo,
                    valor_total_a_pagar,
                    valor_troco_saida,
                    forma_pagamento_troco_saida,
                    data_vencimento_troco_saida,
                    numero_pessoas,
                    desconto_percentual
                ) VALUES (
                    @id_owner,
                    @inativo,
                    @valor_total_a_pagar,
                    @valor_troco_saida,
                    @forma_pagamento_troco_saida,
                    @data_vencimento_troco_saida,
                    @numero_pessoas,
                    @desconto_percentual
                )
                RETURNING
                    id_pagamento;");

            cmm.Parameters.AddWithValue("@id_owner", NpgsqlTypes.NpgsqlDbType.Bigint, GetOwner().GetId());
            cmm.Parameters.AddWithValue("@inativo", NpgsqlTypes.NpgsqlDbType.Boolean, Inativo);
            
            cmm.Parameters.AddWithValue("@valor_total_a_pagar", NpgsqlTypes.NpgsqlDbType.Numeric, ValorTotalAPagar);

            cmm.Parameters.AddWithValue("@numero_pessoas", NumeroPessoas);

            cmm.Parameters.AddWithValue("@desconto_percentual", DescontoPercentual);

            // With no change, the three troco columns are written as NULL; the due date is stored
            // only for a cheque.
            if (TemTrocoSaida)
            {
                cmm.Parameters.AddWithValue("@valor_troco_saida", NpgsqlTypes.NpgsqlDbType.Numeric, ValorTrocoSaida);
                
                cmm.Parameters.AddWithValue("@forma_pagamento_troco_saida", NpgsqlTypes.NpgsqlDbType.Integer, (int)FormaPagamentoTrocoSaida.Value);
                if(FormaPagamentoTrocoSaida == EnumFormaPagamentoTrocoSaida.Cheque)
                    cmm.Parameters.AddWithValue("@data_vencimento_troco_saida", NpgsqlTypes.NpgsqlDbType.Date, DataVencimentoTrocoSaida);
                else
                    cmm.Parameters.Add("@data_vencimento_troco_saida", NpgsqlTypes.NpgsqlDbType.Date).Value = DBNull.Value;
            }
            else
            {
                cmm.Parameters.Add("@valor_troco_saida", NpgsqlTypes.NpgsqlDbType.Numeric).Value = DBNull.Value;
                cmm.Parameters.Add("@forma_pagamento_troco_saida", NpgsqlTypes.NpgsqlDbType.Integer).Value = DBNull.Value;
                cmm.Parameters.Add("@data_vencimento_troco_saida", NpgsqlTypes.NpgsqlDbType.Date).Value = DBNull.Value;
            }

            try
            {
                database.ExecutaTransacao(b =>
                {
                    SetId((long)database.ExecutaQueryScalar(cmm));

                    foreach (var it in Taxas)
                    {
                        it.Save(database);
                    }

                    foreach (var it in Parcelas)
                    {
                        it.Save(database);
                    }

                    ClsPagamentoProduto.SincronizarPagamentoProdutos(this, database);
                }, null);
            }
            catch
            {
                _id = 0;
                throw;
            }
        }

        /// <summary>
        /// Called on the stored state, with pPagamento as the edited state. This instance supplies
        /// the row id and the old fee and parcel lists, and SincronizarLista matches them by id
        /// against the new ones. Column values and validation come from pPagamento. Unlike Save,
        /// this method does not reset any id on failure.
        /// </summary>
        public void Update(ClsPagamento pPagamento, IFenvoVexDB database = null)
        {
            pPagamento.Validar();

            if (database == null)
                database = ClsBDPostgreSQL.GetInstancia();

            NpgsqlCommand cmm = new NpgsqlCommand(@"
                UPDATE pagamento SET
                    " + pPagamento.GetOwner().NomeColunaId + @"=@id_owner,
                    inativo=@inativo,
                    valor_total_a_pagar=@valor_total_a_pagar,
                    valor_troco_saida=@valor_troco_saida,
                    forma_pagamento_troco_saida=@forma_pagamento_troco_saida,
                    data_vencimento_troco_saida=@data_vencimento_troco_saida,
                    numero_pessoas=@numero_pessoas,
                    desconto_percentual=@desconto_percentual
                WHERE
                    id_pagamento=@id_pagamento;");

            cmm.Parameters.AddWithValue("@id_pagamento", NpgsqlTypes.NpgsqlDbType.Bigint, GetId());
            cmm.Parameters.AddWithValue("@id_owner", NpgsqlTypes.NpgsqlDbType.Bigint, pPagamento.GetOwner().GetId());
            cmm.Parameters.AddWithValue("@inativo", NpgsqlTypes.NpgsqlDbType.Boolean, pPagamento.Inativo);
            cmm.Parameters.AddWithValue("@valor_total_a_pagar", NpgsqlTypes.NpgsqlDbType.Numeric, pPagamento.ValorTotalAPagar);
            cmm.Parameters.AddWithValue("@numero_pessoas", pPagamento.NumeroPessoas);
            cmm.Parameters.AddWithValue("@desconto_percentual", pPagamento.DescontoPercentual);

            if (pPagamento.TemTrocoSaida)
            {
                cmm.Parameters.AddWithValue("@valor_troco_saida", NpgsqlTypes.NpgsqlDbType.Numeric, pPagamento.ValorTrocoSaida);
                
                cmm.Parameters.AddWithValue("@forma_pagamento_troco_saida", NpgsqlTypes.NpgsqlDbType.Integer, (int)pPagamento.FormaPagamentoTrocoSaida.Value);
                
                if (pPagamento.FormaPagamentoTrocoSaida == EnumFormaPagamentoTrocoSaida.Cheque)
                    cmm.Parameters.AddWithValue("@data_vencimento_troco_saida", NpgsqlTypes.NpgsqlDbType.Date, pPagamento.DataVencimentoTrocoSaida);
                else
                    cmm.Parameters.Add("@data_vencimento_troco_saida", NpgsqlTypes.NpgsqlDbType.Date).Value = DBNull.Value;
            }
            else
            {
                cmm.Parameters.Add("@valor_troco_saida", NpgsqlTypes.NpgsqlDbType.Numeric).Value = DBNull.Value;
                cmm.Parameters.Add("@forma_pagamento_troco_saida", NpgsqlTypes.NpgsqlDbType.Integer).Value = DBNull.Value;
                cmm.Parameters.Add("@data_vencimento_troco_saida", NpgsqlTypes.NpgsqlDbType.Date).Value = DBNull.Value;
            }

            database.ExecutaTransacao(b =>
            {
                database.ExecutaQuery(cmm);
                
                ClsStatica.SincronizarLista(Taxas, pPagamento.Taxas, (list, obj) => list.Find(it => it.Id == obj.Id), null, database);

                ClsStatica.SincronizarLista(Parcelas, pPagamento.Parcelas, (pList, pObject) => pList.Find(it => it.GetId() == pObject.GetId()), null, database);

                ClsPagamentoProduto.SincronizarPagamentoProdutos(pPagamento, database);
            }, null);
        }

        /// <summary>
        /// Issues a single DELETE on the default database instance by id, outside any transaction.
        /// </summary>
        public void Delete()
        {
            NpgsqlCommand cmm = new NpgsqlCommand(@"
                DELETE FROM pagamento
                WHERE id_pagamento=@id_pagamento;");

            cmm.Parameters.AddWithValue("@id_pagamento", GetId());

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmm);
        }

        /// <summary>
        /// Loads the owner's payment or returns null when no row matches. The stored totals are not
        /// read because they are recomputed from the owner. Fees, parcels and products are loaded
        /// afterwards, each with the new payment as their owner, over the same optional connection.
        /// </summary>
        public static ClsPagamento Get(IPagamentoOwner pOwner, NpgsqlConnection pConnection = null)
        {
            ClsPagamento pagamento = null;

            NpgsqlCommand cmm = new NpgsqlCommand(@"
                SELECT
                    id_pagamento,
                    inativo,
                    forma_pagamento_troco_saida,
                    data_vencimento_troco_saida,
                    numero_pessoas,
                    desconto_percentual
                FROM
                    pagamento
                WHERE
                    " + pOwner.NomeColunaId + @" = @id_owner;");

            cmm.Parameters.AddWithValue("@id_owner", NpgsqlTypes.NpgsqlDbType.Bigint, pOwner.GetId());
            // A null connection is passed through as given and left to the database layer.
            cmm.Connection = pConnection;

            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(cmm, dr =>
            {

                long id = dr.GetInt64(dr.GetOrdinal("id_pagamento"));
                var owner = pOwner;
                bool inativo = dr.GetBoolean(dr.GetOrdinal("inativo"));
                EnumFormaPagamentoTrocoSaida? formaPagamentoTrocoSaida = dr.IsDBNull(dr.GetOrdinal("forma_pagamento_troco_saida")) ? null : (EnumFormaPagamentoTrocoSaida?)dr.GetInt32(dr.GetOrdinal("forma_pagamento_troco_saida"));
                DateTime? dataVencimentoTrocoSaida = dr.IsDBNull(dr.GetOrdinal("data_vencimento_troco_saida")) ? null : (DateTime?)dr.GetDateTime(dr.GetOrdinal("data_vencimento_troco_saida"));
                pagamento = new ClsPagamento(
                    id,
                    owner,
                    inativo,

                    formaPagamentoTrocoSaida,
                    dataVencimentoTrocoSaida,

                    new List<ClsPagamentoParcela>(),
                    new List<ClsPagamentoProduto>(),

                    dr.GetInt32(dr.GetOrdinal("numero_pessoas")),

                    new List<ClsPagamentoTaxa>(),
                    dr.Get<decimal>("desconto_percentual"));
            });

            if (pagamento != null)
            {
                pagamento.Taxas = ClsPagamentoTaxa.Get(pagamento, pConnection);
                pagamento.Parcelas = ClsPagamentoParcela.Get(pagamento, pConnection);
                pagamento.Produtos = ClsPagamentoProduto.Get(pagamento, pConnection);
            }

            return pagamento;
        }
        #endregion

        #region INegociarValorItem
        string INegociarValorItem.Descricao => "Pagamento";

        /// <summary>
        /// Intentionally empty here; the cupom state lives only in the two properties below.
        /// </summary>
        public void FinalizarCupom() { }

        public bool IsCupomAberto { get; set; }

        public string NomeOperadorCaixa { get; set; }

        /// <summary>
        /// The negotiation code for this payment is the owner's id as text.
        /// </summary>
        public string Codigo => GetOwner().GetId().ToString();
        #endregion

        #region IContaDigitalVenda
        ICliente IContaDigitalVenda.Cliente => GetOwner().Cliente;

        string IContaDigitalVenda.TipoVenda { get => _owner.TipoVenda; set => _owner.TipoVenda = value; }
        /// <summary>
        /// Returns a new cast list on each call, so adding to or removing from it does not change
        /// the payment's parcels.
        /// </summary>
        List<IContaDigitalParcela> IContaDigitalVenda.Parcelas => _parcelas.Cast<IContaDigitalParcela>().ToList();
        bool IContaDigitalVenda.PossuiPagamentoTEF => PossuiPagamentoTEF;
        bool IContaDigitalVenda.PossuiPagamentoIntegrado => PossuiPagamentoIntegrado;
        #endregion

        /// <summary>
        /// Requires the global TEF switch plus at least one card or Pix parcel, whatever the state
        /// of those parcels.
        /// </summary>
        public bool PossuiPagamentoTEF => ClsConfig.HabilitarTEF && Parcelas != null && Parcelas.Exists(p => p.FormaPagamento == EnumFormasPagamento.Cartao || p.FormaPagamento == EnumFormasPagamento.Pix);
        
        /// <summary>
        /// Pedido da tela de atendimento para emitir as NFC-e pendentes ao finalizar (conta no
        /// balcão ou conta marcada). Só é guardado aqui, não é gravado no banco.
        /// </summary>
        public bool EmitirNfcPendentes { get; set; }

        /// <summary>
        /// Constructs a new integrated-payment configuration on each access and requires at least
        /// one configured POS.
        /// </summary>
        public bool PossuiPagamentoIntegrado => Parcelas != null && Parcelas.Exists(p => p.FormaPagamento == EnumFormasPagamento.Cartao || p.FormaPagamento == EnumFormasPagamento.Pix) && new ClsConfigPagamentoIntegrado().POSs.Any();

        public bool TemTEFAprovado => Parcelas.Exists(p => p.IsTEFAprovado);

        /// <summary>
        /// Lower-case name kept as it stands; set by RealizarVendaContaDigital and consulted by
        /// RealizarVendaTEF.
        /// </summary>
        public EnumStatusQrCodePixContaDigitalDialog? statusQrCodePixContaDigitalDialog
        {
            get
            {
                return _statusQrCodePixContaDigitalDialog;
            }
            set
            {
                _statusQrCodePixContaDigitalDialog = value;
            }
        }
    }
}
