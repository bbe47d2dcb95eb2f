/*
 * Holds the checkout state for finalizing a sale negotiation: the payment parcels, the cash
 * received, the change (troco) and its form, and the fiscal document options (NF-e/NFC-e, SAT,
 * MFe, ECF COO/CCF). Item lists and totals are read through to the wrapped ClsNegociacaoFull,
 * while the payment amounts are derived from the caixa's own parcels. ValorEntrada,
 * ValorTotalRecebido and ValorTroco build on each other, so changing the parcels or ValorRecebido
 * shifts all three. Both constructors finish with CarregarConfiguracaoNFCe, which reads the
 * attendances to pick the NFC-e presence indicator.
 */
using JalneRo.Comercial.Atendimento;
using JalneRo.Comercial.NFe;
using JalneRo.Comercial.Negociacao;
using JalneRo.Comercial.Negociacao.Impresso;
using JalneRo.Comercial.NFSe;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes.Pagamento;
using ImpressoraFiscalFramework;
using ImpressoraFiscalFramework.ECF;
using ImpressoraFiscalFramework.ECF.Movimentacao;
using JalneRo.Administrativo.Parametrizacoes.ConfigDescontoCondicional;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.DescontoCondicional;
using JalneRo.ImpressoraFiscal;
using JalneRo.TEF;
using DaldeVio.Financeiro.Lancamento;
using static FenvoVex.ClsStatica;
using GarriLor.NFe;
using System;
using System.Linq;
using System.Collections.Generic;
using JalneRo.Comercial.Negociacao.Parcela;
using JalneRo.ContaDigital;
using JalneRo.ContaDigital.Enums;
using JalneRo.Administrativo.Parametrizacoes.ConfigCondicaoPagamento;
using JalneRo.ContaDigital.Interface;

namespace JalneRo.Comercial.Caixa
{
    public partial class ClsCaixaFull : ClsCaixa, IImpressoraFiscalVenda, IImpressoNegociacao, Administrativo.Usuario.Perfil.Comportamento.UsarCreditoCliente.IUsarCreditoClienteOwner, ITEFVenda, Administrativo.Usuario.Perfil.Comportamento.UsarCreditoEmAtrasoCliente.IUsarCreditoEmAtrasoClienteOwner, INFeOrigemLink, INFeOrigem, IContaDigitalVenda
    {
        /// <summary>
        /// These NFS-e services are resolved through ClsNFSeFrameworkInk.Get as field initializers,
        /// so every instance, including each clone, asks for its own references at construction.
        /// </summary>
        private GarvoTro.NFSe.Services.INFSeService _nfseService = NFSe.ClsNFSeFrameworkInk.Get<GarvoTro.NFSe.Services.INFSeService>();
        private GarvoTro.NFSe.Services.INFSeConfigCidadeService _nfseConfigCidadeService = NFSe.ClsNFSeFrameworkInk.Get<GarvoTro.NFSe.Services.INFSeConfigCidadeService>();
        private GarvoTro.Config.Services.INFSeConfigDadosEmpresaService _nfseConfigDadosEmpresaService = NFSe.ClsNFSeFrameworkInk.Get<GarvoTro.Config.Services.INFSeConfigDadosEmpresaService>();

        private  readonly Negociacao.ClsNegociacaoFull _negociacao;

        private NFe.ClsNFeInk _nfe;
        public NFe.ClsNFeInk Nfe
        {
            // Lazy load: the first read with no NF-e calls CarregarNFe, so merely displaying
            // NFeOuNFCeDisplay can trigger loading.
            get
            {
                if (_nfe == null)
                    CarregarNFe();
                return _nfe;
            }
            set
            {
                // The timeout and the transmission log path are applied only when a non-null NF-e
                // is assigned; assigning null just clears the field.
                _nfe = value;
                if (_nfe != null)
                {
                    _nfe.Timeout = ClsConfig.NFeTempoLimiteVenda;
                    if (ClsConfig.HabilitarLogVenda) _nfe.PathLogTransmissao = ClsConfig.PathLogVendas;
                }
            }
        }

        public List<ClsNegociacaoItemVendido> ItensVendidos
        {
            get { return _negociacao.ItensVendidos; }
        }

        public List<ClsNegociacaoItemVendido> ProdutosVendidos
        {
            // Items are split by IsProdutoOuServico: true counts as a product, false as a service,
            // so ProdutosVendidos and ServicosVendidos together always cover ItensVendidos.
            get { return ItensVendidos.FindAll(it => it.GetProdutoOuServico().IsProdutoOuServico); }
        }

        public List<ClsNegociacaoItemVendido> ServicosVendidos
        {
            get { return ItensVendidos.FindAll(it => !it.GetProdutoOuServico().IsProdutoOuServico); }
        }

        public List<ClsNegociacaoItemVendido> ServicosVendidosComNFSe
        {
            // A subset of ServicosVendidos: only services already flagged FinalizadoNFSe.
            get { return ItensVendidos.FindAll(it => !it.GetProdutoOuServico().IsProdutoOuServico && it.FinalizadoNFSe); }
        }

        private decimal _valorRecebido;
        private List<ClsCaixaParcela> _parcelas = new List<ClsCaixaParcela>();
        private EnumFormaPagCaixaAVista _formaPagamentoEntrada = EnumFormaPagCaixaAVista.Nenhum;
        public EnumFormaPagCaixaAVista FormaPagamentoEntrada
        {
            get { return _formaPagamentoEntrada; }
            set
            {
                // Assigning the current value is a no-op and never throws, even when the sale has
                // no down payment.
                if (_formaPagamentoEntrada != value)
                {
                    if (TemEntrada)
                    {
                        // With a down payment, Dinheiro is the only form accepted; any other value
                        // throws and the field keeps its old value.
                        if (value != EnumFormaPagCaixaAVista.Dinheiro)
                            throw new Exception("Forma de pagamento não permitida para a entrada.");
                        _formaPagamentoEntrada = value;
                    }
                    else
                    {
                        throw new Exception("Esta venda não possui valor de entrada");
                    }
                }
            }
        }
        private OpcaoFinalizacaoCaixa _opcaoFinalizacao = OpcaoFinalizacaoCaixa.Indefinido;
        private ClsUsuario _usuario;
        private EnumFormaPagamentoTrocoSaida? _trocoSaida;
        private ClsLancamentoParcela _parcelaTrocoSaida;
        public EnumFormaPagamentoTrocoSaida? OpcaoTrocoSaida
        {
            get { return _trocoSaida; }
            set { _trocoSaida = value; }
        }
        public string OpcaoTrocoSaidaDisplay
        {
            get { return ClsEnums.ObterDescricao(OpcaoTrocoSaida); }
        }
        public string TituloTrocoSaida
        {
            get { return string.Format("F6 - Troco: {0}", OpcaoTrocoSaidaDisplay); }
        }
        private DateTime _vencimentoTroco;
        public DateTime VencimentoTroco
        {
            get { return _vencimentoTroco; }
            set { _vencimentoTroco = value; }
        }
        public bool IsTrocoDinheiro => _trocoSaida == EnumFormaPagamentoTrocoSaida.Dinheiro;
        public bool IsTrocoCheque => _trocoSaida == EnumFormaPagamentoTrocoSaida.Cheque;
        public bool IsTrocoNotaPromissoria => _trocoSaida == EnumFormaPagamentoTrocoSaida.NotaPromissoria;
        public bool IsTrocoCartao => _trocoSaida == EnumFormaPagamentoTrocoSaida.Cartao;
        public bool IsTrocoPix => _trocoSaida == EnumFormaPagamentoTrocoSaida.Pix;

        public bool IsFormaPagamentoCheque
        {
            get { return _formaPagamentoEntrada == EnumFormaPagCaixaAVista.Cheque; }
        }
        public bool IsFormaPagamentoCartao
        {
            get { return _formaPagamentoEntrada == EnumFormaPagCaixaAVista.Cartao; }
        }
        public bool TemEntrada
        {
            // ValorEntrada is derived (total minus floating parcels), so this flag changes
            // whenever parcels are added or removed.
            get { return ValorEntrada > 0; }
        }
        public bool TemParcelas
        {
            get { return Parcelas != null && Parcelas.Count > 0; }
        }
        public bool TemParcelasAPrazo
        {
            // IsFlutuante marks a deferred (a prazo) parcel; the same test separates deferred from
            // cash parcels in every total below.
            get { return Parcelas != null && Parcelas.Exists(it => it.IsFlutuante()); }
        }
        public bool TemOuPodeInserirParcelas
        {
            // True even with no parcels yet, as long as there is a positive amount left to split
            // into parcels.
            get { return TemParcelas || ValorTotalNegociacao > 0; }
        }
        public bool TemTrocoSaida
        {
            get { return ValorTroco > 0; }
        }
        public List<ClsCaixaParcela> Parcelas
        {
            get { return _parcelas; }
            set { _parcelas = value; }
        }
        public List<ClsCaixaParcela> ParcelasEmOrdem
        {
            get {

                var listParcelas = new List<ClsCaixaParcela>();

                // When cash payment forms are hidden, only floating parcels are listed; the copy
                // into a new list keeps the sort from reordering _parcels itself.
                var filtroParcelas = ExibirFormaPagamentoAvistaVenda ? _parcelas : _parcelas.FindAll(it => it.IsFlutuante());
                foreach (var parcela in filtroParcelas)
                {
                    listParcelas.Add(parcela);
                }

                listParcelas.Sort((aa, bb) => ClsCaixaParcela.Compare(aa, bb));
                return listParcelas;
            }
        }
        public string DiaVencimento
        {
            get
            {
                // Returns the day of month only when every parcel shares it: due dates on the 10th
                // of two months give "10", the 10th and the 15th give "".
                if(_parcelas.Count > 0)
                {
                    var dia = _parcelas[0].DataVencimento.Day;
                    foreach (var parcela in _parcelas)
                    {
                        if (dia != parcela.DataVencimento.Day) return "";
                    }
                    return dia.ToString();
                }
                else
                {
                    return "";
                }
            }
        }
        public string NomeUsuario
        {
            get { return _usuario.Nome; }
        }
        public string NomeVendedor
        {
            get { return _negociacao.NomeVendedor; }
        }
        public TipoCaixa Tipo
        {
            get { return _negociacao.Tipo; }
        }
        public bool PossuiPagamentoTEF
        {
            // Requires the TEF setting and at least one Cartao or Pix parcel; other forms never
            // count as TEF.
            get { return ClsConfig.HabilitarTEF && Parcelas != null && Parcelas.Exists(p => new[] { EnumFormaPagCaixaAPrazo.Cartao, EnumFormaPagCaixaAPrazo.Pix }.Contains(p.FormaPagamento)); }
        }

        public bool PossuiPagamentoIntegrado {
            // Builds a new ClsConfigPagamentoIntegrado on each read and requires at least one
            // configured POS besides a Cartao or Pix parcel.
            get =>
                Parcelas != null && Parcelas.Exists(p => new[] { EnumFormaPagCaixaAPrazo.Cartao, EnumFormaPagCaixaAPrazo.Pix }.Contains(p.FormaPagamento)) &&
                new Administrativo.Parametrizacoes.ConfigPagamentoIntegrado.ClsConfigPagamentoIntegrado().POSs.Any();
        }

        private EnumStatusQrCodePixContaDigitalDialog? _statusQrCodePixContaDigitalDialog;

        public EnumStatusQrCodePixContaDigitalDialog? StatusQrCodePixContaDigitalDialog
        {
            get { return _statusQrCodePixContaDigitalDialog; }
            set { _statusQrCodePixContaDigitalDialog = value; }
        }

        private string _tipoVenda;

        public string DisplayNumeroParcelas
        {
            get {
                if (Parcelas == null || Parcelas.Count == 0)
                    return "Formas de pagamento:";
                else
                    return "Formas de pagamento (" + Parcelas.Count.ToString() + "):";
            }
        }

        private long _coo = 0;
        private long _ccf = 0;
        public long COO { get { return _coo; } }
        public long CCF { get { return _ccf; } }
        public bool IsCupomAberto { get; set; } = false;
        public bool TemTEFAprovado
        {
            get { return Parcelas.Exists(p => p.IsTEFAprovado); }
        }
        public bool TemDescontoTEF
        {
            get { return Parcelas.Exists(p => p.RetornoTEF != null && p.RetornoTEF.ValorDescontoTef > 0); }
        }
        public decimal ValorEntrada
        {
            // The down payment is whatever part of the total is not covered by floating parcels:
            // total 100 with 60 in floating parcels gives 40.
            get { return ValorTotalNegociacao - ValorTotalParcelasAPrazo; }
        }
        public decimal ValorTotalSemDesconto
        {
            get { return _negociacao.ValorTotalProdutosVendidos; }
        }
        public decimal ValorRecebido
        {
            get { return _valorRecebido; }
            set
            {
                // Setting the same value skips the printed-coupon check; a changed value throws
                // once the fiscal coupon is printed, and negatives are stored as 0.
                if (value != _valorRecebido)
                {
                    if (IsCupomJaImpresso()) throw new ExcCupomJaImpresso("O valor recebido não pode ser alterado porque o cupom fiscal já foi impresso.");
                    if (value < 0)
                        _valorRecebido = 0;
                    else
                        _valorRecebido = value;
                }
            }
        }
        public decimal ValorTotalRecebido
        {
            // Counts the cash typed in plus every non-floating parcel: ValorRecebido 20 plus a 30
            // cash parcel gives 50.
            get { return ValorRecebido + Parcelas.FindAll(it => !it.IsFlutuante()).Sum(it => it.Valor); }
        }
        public decimal ValorTroco
        {
            get
            {
                // Change is received minus down payment: with 50 received and an entrada of 40,
                // ValorTroco is 10; a negative result means the down payment is not fully paid
                // yet.
                return ValorTotalRecebido - ValorEntrada;
            }
        }
        public decimal ValorTotalParcelas
        {
            get { return Parcelas.Sum(p => p.Valor); }
        }
        public decimal ValorTotalParcelasAPrazo
        {
            get { return Parcelas.FindAll(it => it.IsFlutuante()).Sum(it => it.Valor); }
        }
        public decimal ValorTotalParcelasAVista
        {
            get { return Parcelas.FindAll(it => !it.IsFlutuante()).Sum(it => it.Valor); }
        }

        /// <summary>
        /// Sums the same floating parcels as ValorTotalParcelasAPrazo, through a plain loop over
        /// _parcelas.
        /// </summary>
        public decimal ValorTotalCreditoUtilizado
        {
            get
            {
                decimal c = 0;
                foreach (var parcela in _parcelas)
                {
                    if (parcela.IsFlutuante())
                        c += parcela.Valor;
                }
                return c;
            }
        }
        public decimal ValorTotalProdutosVendidos
        {
            get
            {
                return GetNegociacao().ValorTotalProdutosVendidos;
            }
        }
        public decimal ValorTotalBrutoProdutosVendidos
        {
            get => GetNegociacao().ValorTotalBrutoProdutosVendidos;
        }
        public decimal DescontoTotalProdutosVendidos
        {
            get => GetNegociacao().DescontoTotalProdutosVendidos;
        }
        public decimal ValorTotalSomenteProdutos
        {
            get
            {
                decimal v = 0;
                // Only product items enter the sum; service items are left out before the
                // negotiation's percentages are applied.
                foreach (var item in ItensVendidos)
                {
                    if (item.GetProdutoOuServico().IsProdutoOuServico)
                        v += item.PrecoLiquidoTotal;
                }
                // The surcharge is applied on the already discounted value: 200 with 10% off gives
                // 180, then 5% surcharge gives 189; rounding to two places uses banker's rounding.
                v -= v * (GetNegociacao().DescontoPercentual / 100);
                v += v * (GetNegociacao().AcrescimoPercentual / 100);
                return decimal.Round(v, 2, MidpointRounding.ToEven);
            }
        }

        public ClsECFMovimentacaoCupomFiscal CupomFiscal
        {
            get { return GetNegociacao().CupomFiscal; }
            set { GetNegociacao().CupomFiscal = value; }
        }
        public Negociacao.NotaConsumidor.ClsNotaConsumidor NotaConsumidor
        {
            get { return GetNegociacao().NotaConsumidor; }
        }
        private bool _imprimirDanfeNFCeResumido = false;

        public bool ImprimirDanfeNFCeResumido
        {
            get { return _imprimirDanfeNFCeResumido; }
            set { _imprimirDanfeNFCeResumido = value; }
        }
        private EnumIndicadorPresenca _indicadorPresencaNFCe = EnumIndicadorPresenca.NaoSeAplica;

        public EnumIndicadorPresenca IndicadorPresencaNFCe
        {
            get { return _indicadorPresencaNFCe; }
            set { _indicadorPresencaNFCe = value; }
        }
        public bool IsDeliveryComEntrega => Atendimentos.FirstOrDefault()?.Delivery?.TipoEntrega ==
                                            Delivery.EnumTipoEntrega.EntregarNoEndereco;

        private bool _clienteAlteradoNoCaixa = false;
        public bool ClienteAlteradoNoCaixa
        {
            get { return _clienteAlteradoNoCaixa; }
        }
        public decimal DescontoPercentual
        {
            get
            {
                return GetNegociacao().DescontoPercentual;
            }
            set
            {
                GetNegociacao().DescontoPercentual = value;
            }
        }
        public EnumTipoPagamento? TipoPagamentoVendaByParcelas
        {
            get
            {
                // Classifies the sale for conditional discount: A prazo when any payment falls
                // outside the forms the discount config accepts, A vista when everything paid is
                // accepted, and null when nothing was received and there are no parcels.
                EnumTipoPagamento? ret = null;
                ClsConfigDescontoCondicional configDescontoCondicional = ClsConfigDescontoCondicional.GetInstancia();
                // Cash typed into ValorRecebido makes the sale A prazo when the config does not
                // accept Dinheiro.
                if (!configDescontoCondicional.Dinheiro && ValorRecebido > 0)
                    ret = EnumTipoPagamento.APrazo;
                if (Parcelas.Exists(it =>
                {
                    // Any floating parcel makes the whole sale A prazo regardless of its form.
                    if (it.IsFlutuante()) return true;
                    switch (it.FormaPagamento)
                    {
                        case EnumFormaPagCaixaAPrazo.Cartao:
                            // With card payments disabled every card parcel is A prazo; with cards
                            // enabled and an empty card list any card qualifies; otherwise only
                            // cards whose code is in the list qualify.
                            if (!configDescontoCondicional.Cartao) return true;
                            if (configDescontoCondicional.Cartoes == null || configDescontoCondicional.Cartoes.Count == 0) return false;
                            return !configDescontoCondicional.Cartoes.Exists(cartao => cartao.GetCartao().PcItemCartao.Codigo == it.ContaFormaPagamentoCartao.Codigo);
                        case EnumFormaPagCaixaAPrazo.Cheque:
                            return !configDescontoCondicional.ChequeAVista;
                        case EnumFormaPagCaixaAPrazo.Dinheiro: return !configDescontoCondicional.Dinheiro;
                        case EnumFormaPagCaixaAPrazo.Pix: return !configDescontoCondicional.Pix;
                    }
                    // Forms not listed in the switch never force A prazo.
                    return false;
                }))
                {
                    ret = EnumTipoPagamento.APrazo;
                }
                // A vista is chosen only when no earlier check set A prazo and something was
                // actually paid.
                if (ret == null && (ValorRecebido > 0 || TemParcelas))
                    ret = EnumTipoPagamento.AVista;
                return ret;
            }
        }

        private ClsConfigCondicaoPagamento _condicaoPagamento;
        public ClsConfigCondicaoPagamento CondicaoPagamento
        {
            get { return _condicaoPagamento; }
            set { _condicaoPagamento = value; }
        }

        public bool TemCondicaoPagamento
        {
            get { return CondicaoPagamento != null; }
        }

        public string CondicaoPagamentoDisplay
        {
            get { return TemCondicaoPagamento ? CondicaoPagamento.Descricao : "---"; }
        }

        private List<ClsAtendimentoFull> _atendimentos = new List<ClsAtendimentoFull>();
        public List<ClsAtendimentoFull> Atendimentos
        {
            get { return _atendimentos; }
            set { _atendimentos = value; }
        }
        public bool TemAtendimentos
        {
            // The null-conditional yields false when the list itself is null.
            get { return Atendimentos?.Count > 0; }
        }

        public Administrativo.Parametrizacoes.ConfigMoeda.ClsConfigMoedaItem Moeda { get; set; }

        public string ValorTotalNegociacaoDisplay
        {
            get { return FormataValorPorMoeda(Moeda, ValorTotalNegociacao); }
        }

        public string ValorTotalParcelasDisplay
        {
            get { return FormataValorPorMoeda(Moeda, ValorTotalParcelas); }
        }

        public string ValorTrocoDisplay
        {
            get { return FormataValorPorMoeda(Moeda, ValorTroco); }
        }

        public string NFeOuNFCeDisplay
        {
            get
            {
                // The chosen finalization option takes priority; only when it is neither NF-e nor
                // NFC-e is the model read from the NF-e object, which may load it.
                if (GetOpcaoFinalizacao() == OpcaoFinalizacaoCaixa.NFe)
                    return "NF-e";
                else if (GetOpcaoFinalizacao() == OpcaoFinalizacaoCaixa.NFCe)
                    return "NFC-e";
                else
                    return (Nfe?.ModeloNFeOuNFCeDisplay ?? "");
            }
        }

        private ClsCaixaCFeSat _caixaCFeSat;
        private ClsCaixaCFeSat _caixaCFeSatComplementar;
        private ClsCaixaCFeMFe _caixaCFeMFe;

        /// <summary>
        /// The SAT and MFe holders are only assigned through the restore constructor, so a caixa
        /// built from a negotiation starts with both flags false.
        /// </summary>
        public bool TemCFeSat => _caixaCFeSat != null;
        public bool TemCFeMFe => _caixaCFeMFe != null;

        /// <summary>
        /// True only when the company's CidadeUF is "RS" and the sale includes receipts, gift
        /// vouchers or services.
        /// </summary>
        public bool EmissaoNFCeProdutoFinanceiro =>
            Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresa.GetInstancia().CidadeUF == "RS" &&
            (GetNegociacao().ValorTotalRecebimentos > 0 || GetNegociacao().ValesPresente.Count > 0 ||
             GetNegociacao().ServicosVendidos.Count > 0);

        public bool NFCeSemCliente { get; set; }

        public ClsCaixaFull(ClsNegociacaoFull pNegociacao)
            : base(pNegociacao)
        {
            // Checked before anything else: there must be a logged-in user and a negotiation
            // marked as a sale, not a quote.
            if (ClsConfig.Usuario == null)
                throw new Exception("Usuário não informado.");
            if (pNegociacao == null)
                throw new Exception("Negociação não informada.");
            if (!pNegociacao.Venda)
                throw new Exception("Um orçamento não pode ser finalizado.");

            _negociacao = pNegociacao;

            CondicaoPagamento = pNegociacao.CondicaoPagamento;
            if (TemCondicaoPagamento)
            {
                CondicaoPagamento.CarregarFormasPagamento();
            }

            // Each negotiation parcel is wrapped with this caixa as its owner.
            foreach (var item in pNegociacao.Parcelas)
                _parcelas.Add(new ClsCaixaParcela(this, item));

            // The negotiation's down payment becomes an extra parcel dated at the caixa's
            // DataHora, with form Indefinida unless a payment condition supplies one.
            if (pNegociacao.ValorEntrada > 0)
            {
                var parcela = new ClsCaixaParcela(this, DataHora, EnumFormaPagCaixaAPrazo.Indefinida, pNegociacao.ValorEntrada);
                if (TemCondicaoPagamento)
                {
                    // Takes the first condition form flagged IsEntradaOuParcela and copies its
                    // payment form onto the down payment parcel.
                    parcela.CondicaoPagamentoFormaPagamento = CondicaoPagamento.FormasPagamento.FirstOrDefault(it => it.IsEntradaOuParcela);
                    parcela.FormaPagamento = parcela.CondicaoPagamentoFormaPagamento.FormaPagamento;
                }
                Parcelas.Add(parcela);
            }

            _usuario = ClsConfig.Usuario;
            // New checkouts default the change to cash, due now.
            _trocoSaida = EnumFormaPagamentoTrocoSaida.Dinheiro;
            _vencimentoTroco = DateTime.Now;

            // Runs last, after the negotiation is set, because the delivery check reads
            // Atendimentos.
            CarregarConfiguracaoNFCe();
        }

        /// <summary>
        /// Rebuilds a caixa from saved or cloned state; the parcel list and attendance list are
        /// stored as given, not copied.
        /// </summary>
        public ClsCaixaFull(ClsCaixa pCaixa, Negociacao.ClsNegociacaoFull pNegociacao, EnumFormaPagCaixaAVista pFormaPagamentoEntrada, List<ClsCaixaParcela> pParcelas, decimal pValorRecebido, OpcaoFinalizacaoCaixa pOpcaoFinalizacao, ClsUsuario pUsuario, EnumFormaPagamentoTrocoSaida? pOpcaoTrocoSaida, DateTime pVencimentoTroco, long pCOO, long pCCF, List<ClsAtendimentoFull> pAtendimentos, ClsCaixaCFeSat caixaSAT, ClsCaixaCFeMFe caixaMFe)
            : base(pCaixa.GetId(), pCaixa.DataHora, pNegociacao, pCaixa.GetHash().Valido, pCaixa.Inativo)
        {
            if (pUsuario == null)
                throw new Exception("Usuário não informado.");
            if (pNegociacao == null)
                throw new Exception("Negociação não informada.");
            _negociacao = pNegociacao;
            _formaPagamentoEntrada = pFormaPagamentoEntrada;
            _parcelas = pParcelas;
            // Goes through the property setter, so a negative stored value is restored as 0.
            ValorRecebido = pValorRecebido;
            _opcaoFinalizacao = pOpcaoFinalizacao;
            _usuario = pUsuario;
            _trocoSaida = pOpcaoTrocoSaida;
            _vencimentoTroco = pVencimentoTroco;
            _coo = pCOO;
            _ccf = pCCF;
            // Attendances must be assigned before CarregarConfiguracaoNFCe, which reads them to
            // detect a delivery with home delivery.
            _atendimentos = pAtendimentos;
            _caixaCFeSat = caixaSAT;
            _caixaCFeMFe = caixaMFe;

            CarregarConfiguracaoNFCe();
        }
        public ClsCaixaFull Clone()
        {
            // An empty parcel list is passed so each parcel can be cloned with the new caixa as
            // its owner; the negotiation is cloned, while the attendance list and the SAT/MFe
            // objects are the same references as in the original.
            var c = new ClsCaixaFull(base.Clone(),
                _negociacao.Clone(),
                _formaPagamentoEntrada,
                new List<ClsCaixaParcela>(),
                _valorRecebido,
                _opcaoFinalizacao,
                _usuario,
                _trocoSaida,
                _vencimentoTroco,
                _coo,
                _ccf,
                _atendimentos,
                _caixaCFeSat,
                _caixaCFeMFe
                );
            foreach (var item in _parcelas)
                c.Parcelas.Add(item.Clone(c));
            return c;
        }


        private void CarregarConfiguracaoNFCe()
        {
            // With NFC-e disabled the defaults stay: no resumed DANFE and presence indicator
            // NaoSeAplica.
            if (ClsConfig.HabilitarNFCe)
            {
                var configComprovanteNFCe = ClsConfigNegociacao.GetInstancia().GetConfigComprovante(Administrativo.Parametrizacoes.ConfigNegociacao.EnumConfigNegociacaoComprovante.DanfeNFCe);
                // The resumed DANFE is printed only when the configured layout is Resumido; both
                // Nenhum and any other layout leave it false.
                if (configComprovanteNFCe.LayoutDanfeNFCe != EnumLayoutDanfeNFCe.Nenhum)
                {
                    _imprimirDanfeNFCeResumido = configComprovanteNFCe.LayoutDanfeNFCe == EnumLayoutDanfeNFCe.Resumido;
                }
                else
                {
                    _imprimirDanfeNFCeResumido = false;
                }
                _indicadorPresencaNFCe = Administrativo.Parametrizacoes.ConfigNFe.ClsConfigNFe.GetInstancia().IndicadorPresencaNFCe;

                // A delivery to the customer's address overrides the configured presence indicator
                // with NFCeEntregaDomicilio.
                if(IsDeliveryComEntrega)
                    _indicadorPresencaNFCe = EnumIndicadorPresenca.NFCeEntregaDomicilio;
            }
        }

       
    }
}
