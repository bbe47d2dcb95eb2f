/*
 * Models one payment installment of a cash-register sale owned by a ClsCaixaFull, holding its due
 * date, payment form and value along with the card, TEF, Pix and digital-account data tied to it.
 * Instances come from three constructors: one copies a negotiation installment, one rebuilds a
 * stored row (used by Clone and GetStandAlone), and one creates a free installment. The first and
 * last of these run ValidarFormaPagamento; the row constructor does not. The due-date and
 * payment-form setters refuse changes once a TEF return exists or the owner's fiscal coupon is
 * printed, apply the new value tentatively, validate it and restore the old value if validation
 * throws. Save validates, stores the TEF return if needed, inserts the row, updates its hash and
 * may generate a boleto, inside its own transaction unless the caller passes a connection.
 * Explicit interface members let fiscal-printing, TEF, boleto, hash and digital-account code read
 * and adjust the installment.
 */
using Registro;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using ImpressoraFiscalFramework;
using JalneRo.Comercial.Negociacao;
using JalneRo.Comercial.Negociacao.Parcela;
using DaldeVio.Financeiro.PlanoDeContas;
using Npgsql;
using JalneRo.Administrativo.Parametrizacoes.ConfigFormaPagamento;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Administrativo.Parametrizacoes.ConfigCondicaoPagamento;
using ILinkBoleto = JalneRo.Boleto.IBoletoOrigem;
using ILinkTEF = JalneRo.TEF.ITEFParcela;
using ILinkImpressoraFiscalPagamento = JalneRo.ImpressoraFiscal.IImpressoraFiscalPagamento;
using JalneRo.Financeiro.Adm;
using JalneRo.Cadastros.Cliente;
using JalneRo.Boleto;
using ILinkImpressoNegociacaoParcela = JalneRo.Comercial.Negociacao.Impresso.IImpressoNegociacaoParcela;
using FenvoVex;
using JalneRo.TEF;
using FenvoVex.Extensions;
using static FenvoVex.ClsStatica;
using JalneRo.Padroes.Componentes.Pagamento;
using JalneRo.StateManagement;
using ImpressoraFiscalFramework.Hash;
using JalneRo.Comercial.Caixa.Resumo;
using JalneRo.Comercial.Negociacao.Acerto;
using JalneRo.Comercial.Negociacao.Devolucao;
using GarriLor.NFe.FormaPagamento;
using JalneRo.Cadastros.InstituicaoFinanceira;
using ILinkImpressoNegociacaoFormaPagamento = JalneRo.Comercial.Negociacao.Impresso.IImpressoNegociacaoFormaPagamento;
using JalneRo.Cadastros.POS;
using JalneRo.OrdemPagamento;
using ILinkContaDigitalParcela = JalneRo.ContaDigital.Interface.IContaDigitalParcela;
using EnumFormaPagamento = ImpressoraFiscalFramework.EnumFormaPagamento;

namespace JalneRo.Comercial.Caixa
{
    /// <summary>
    /// The installment is bound to one owner (_owner) for its whole life and may also point to a
    /// negotiation installment; that link decides which fields may still be edited at the register.
    /// </summary>
    public class ClsCaixaParcela : IDataTreatment, ILinkImpressoraFiscalPagamento, ILinkImpressoNegociacaoParcela, ILinkBoleto, ILinkTEF, IOwnerHash, IHash, ILinkImpressoNegociacaoFormaPagamento, IParcelaCartao, ILinkContaDigitalParcela
    {
        #region Propriedades

        /// <summary>
        /// Assigning the same date is a no-op. Otherwise the guards run in this order: TEF
        /// approved, coupon printed, then a pre-sale whose negotiation is cash-only while the
        /// configuration forbids editing pre-sales at the register.
        /// </summary>
        public DateTime DataVencimento { get => _dataVencimento;
            set
            {
                if (_dataVencimento != value)
                {
                    if (IsTEFAprovado) throw new ExcTEFAprovado("O vencimento da parcela não pode ser alterado porque o TEF já foi aprovado.");

                    if (GetOwner().IsCupomJaImpresso())
                        throw new ExcCupomJaImpresso("O vencimento da parcela não pode ser alterado porque o cupom fiscal já foi impresso.");

                    if (GetOwner().Tipo == TipoCaixa.PreVenda && GetOwner().GetNegociacao().IsAVista && !ClsConfigNegociacao.GetInstancia().PodeAlterarPreVendaNoCaixa)
                        throw new Exception("O vencimento não pode ser alterado porque a opção de pagamento definida na negociação é 'A Vista'.");

                    // The field is written before validation because ValidarFormaPagamento and
                    // IsFlutuante read DataVencimento. For example, a cheque dated on the sale day
                    // counts as cash, but one dated the next day counts as deferred, so the check
                    // must see the new date.
                    var oldVal = _dataVencimento;
                    try
                    {
                        _dataVencimento = value;
                        ValidarFormaPagamento(FormaPagamento);
                    }
                    catch
                    {
                        // Restores the previous date so a rejected value leaves the installment
                        // unchanged, then rethrows the original exception.
                        _dataVencimento = oldVal;
                        throw;
                    }
                } 
            }
        }
        public string DataVencimentoDisplay { get {
                // The date is shown only for floating installments, or for undefined-form
                // installments that came from the negotiation; everything else is labelled cash.
                // IsFlutuante can throw here when the networked automatic account for the form is
                // missing.
                if (IsFlutuante() || (FormaPagamento == EnumFormaPagCaixaAPrazo.Indefinida && (IsParcelaNegociacao || CopiadaDaNegociacao)))
                {
                    return DataVencimento.ToString("dd/MM/yyyy");
                }
                else return "A Vista";
            } 
            set {
                try
                {
                    // The value is parsed with the current culture's date format. Only
                    // FormatException is turned into the generic message; a null string still
                    // raises ArgumentNullException.
                    DataVencimento = DateTime.Parse(value);
                }
                catch (FormatException)
                {
                    throw new Exception("Data inválida.");
                }

            }
        }
        public bool FormaPagamentoPix => FormaPagamento == EnumFormaPagCaixaAPrazo.Pix;
        /// <summary>
        /// The order matters: the permission check comes first, then the TEF and coupon guards,
        /// then a tentative write with validation, then a possible due-date recalculation and
        /// clearing of document fields, and finally a recalculation of all owner installments
        /// outside the try block.
        /// </summary>
        public EnumFormaPagCaixaAPrazo FormaPagamento { get => _formaPagamento;
            set
            {
                if (value != FormaPagamento)
                {
                    // The error message explains the reason for the lock: the form came from the
                    // negotiation, the payment-condition slot is locked, or some other restriction
                    // applies.
                    if (!PodeAlterarFormaPagamento)
                    {
                        if (IsParcelaNegociacao) throw new Exception("Forma de pagamento já definida na negociação");
                        else if (TemCondicaoPagamentoFormaPagamento && !CondicaoPagamentoFormaPagamento.PodeAlterar) throw new Exception("A condição de pagamento não permite a alteração desta forma de pagamento");
                        else throw new Exception("Forma de pagamento não pode ser alterada");
                    }
                    // An approved TEF blocks the change unless the TEF return itself is Pix.
                    if (IsTEFAprovado && !RetornoTEF.IsPix) throw new ExcTEFAprovado("A forma de pagamento da parcela não pode ser alterada porque o TEF já foi aprovado.");

                    if (GetOwner().IsCupomJaImpresso())
                        throw new ExcCupomJaImpresso("A forma de pagamento da parcela não pode ser alterada porque o cupom fiscal já foi impresso.");

                    // The floating state is captured before the field changes, so the code below
                    // can detect a flip between floating and non-floating.
                    var flutLocal = IsFlutuante();
                    var oldVal = FormaPagamento;
                    try
                    {
                        _formaPagamento = value;
                        ValidarFormaPagamento(value);
                        // For example, an offline change from Dinheiro (not floating) to
                        // Nota_Promissoria (floating) flips the state and triggers
                        // AtualizarVencimento. Installments linked to or copied from the
                        // negotiation keep their dates.
                        if (!IsParcelaNegociacao && !CopiadaDaNegociacao && (oldVal == EnumFormaPagCaixaAPrazo.Indefinida || flutLocal != IsFlutuante())) //flutLocal != IsFlutuante(): quando a parcela passa de flutuante para não flutuante (ou o inverso) a data de vencimento deve ser recalculada.
                        {
                            AtualizarVencimento();
                        }
                        // Document, series and notes belong to the previous form and are cleared.
                        // This runs only if validation and the date update succeeded, because it
                        // sits after them inside the try block.
                        Documento = null;
                        Serie = null;
                        Obs = null;
                    }
                    catch
                    {
                        // Only the form is restored. A date already set by AtualizarVencimento
                        // before a later failure is not rolled back here.
                        _formaPagamento = oldVal;
                        throw;
                    }
                    // This runs after the change is committed. It redistributes the owner's
                    // installments when this one has no value yet, or when its value was neither
                    // typed by the user nor copied from the negotiation.
                    if (Valor == 0 || (!ValorInformadoManualmente && !CopiadaDaNegociacao)) GetOwner().RecalcularParcelas();
                }
            } 
        }

        //PropertyChange para binding
        public string FormaPagamentoDisplay { get
            {
                // Most forms take their label from the form-of-payment configuration. Pix uses the
                // enum's description attribute, Outros and Indefinida have fixed text, and any
                // other value throws.
                switch (FormaPagamento)
                {
                    case EnumFormaPagCaixaAPrazo.Boleto:
                        return ClsConfigFormaPagamento.GetInstancia().DescricaoBoleto;
                    case EnumFormaPagCaixaAPrazo.Cartao:
                        return ClsConfigFormaPagamento.GetInstancia().DescricaoCartao;
                    case EnumFormaPagCaixaAPrazo.Cheque:
                        return ClsConfigFormaPagamento.GetInstancia().DescricaoCheque;
                    case EnumFormaPagCaixaAPrazo.Nota_Promissoria:
                        return ClsConfigFormaPagamento.GetInstancia().DescricaoCrediario;
                    case EnumFormaPagCaixaAPrazo.Dinheiro:
                        return ClsConfigFormaPagamento.GetInstancia().DescricaoDinheiro;
                    case EnumFormaPagCaixaAPrazo.Pix:
                        return EnumFormaPagCaixaAPrazo.Pix.GetDescription();
                    case EnumFormaPagCaixaAPrazo.Outros:
                        return "Outros";
                    case EnumFormaPagCaixaAPrazo.Indefinida:
                        return "---";
                    default:
                        throw new Exception("Forma de pagamento não identificada.");

                }
            } 
        }
        /// <summary>
        /// These guards run on every write, including the writes made by ValorByMoeda and the TEF
        /// value adjustment. Zero passes here; Validar rejects it later at save time.
        /// </summary>
        public decimal Valor { get => _valor;
            set {
                if (IsParcelaNegociacao) throw new Exception("Valor da parcela definida na negociação.");
                if (IsTEFAprovado) throw new ExcTEFAprovado("O valor da parcela não pode ser alterado porque o TEF já foi aprovado.");
                if (GetOwner().IsCupomJaImpresso())
                    throw new ExcCupomJaImpresso("O valor da parcela não pode ser alterado porque o cupom fiscal já foi impresso.");

                // Only negative values are rejected at this point.
                if (value < 0) throw new Exception("O valor das parcelas deve ser maior que zero.");

                _valor = value; 
            }
        }
        /// <summary>
        /// Falls back to "R$" when the owner has no currency set.
        /// </summary>
        public string SimboloMoeda => _owner.Moeda != null ? _owner.Moeda.Simbolo : "R$";
        /// <summary>
        /// Valor is stored in the base currency and converted with the owner's exchange rate. With
        /// a rate of 5, a Valor of 100 reads as 20, and writing 20 stores 100 through the Valor
        /// setter with all its guards.
        /// </summary>
        public decimal ValorByMoeda
        {
            get
            {
                return _owner.Moeda != null ? Valor / _owner.Moeda.Cotacao : Valor;
            }
            set
            {
                if (_owner.Moeda != null)
                    Valor = value * _owner.Moeda.Cotacao;
                else
                    Valor = value;
            }
        }
        //PropertyChange para binding
        public bool IsFormaPagamentoCaixa { get => _parcelaNegociacao == null || _parcelaNegociacao.FormaPagamento == FormaPagamentoVenda.Outros; }
        /// <summary>
        /// The first constructor can leave this false even for an installment taken from a
        /// negotiation, so the test reads "still linked", not "came from a negotiation" (see
        /// CopiadaDaNegociacao).
        /// </summary>
        public bool IsParcelaNegociacao { get => _parcelaNegociacao != null; }
        //PropertyChange para binding
        public bool PodeAlterarFormaPagamento { get => FormaPagamento == EnumFormaPagCaixaAPrazo.Indefinida || ((!TemCondicaoPagamentoFormaPagamento || CondicaoPagamentoFormaPagamento.PodeAlterar) && (!IsParcelaNegociacao || _parcelaNegociacao.FormaPagamento == FormaPagamentoVenda.Outros)); }
        //PropertyChange para binding
        public bool CobrancaPagaPelaContaDigital { get => _cobrancaPagaContaDigital.GetValueOrDefault(); set => _cobrancaPagaContaDigital = value; }
        /// <summary>
        /// This flag is persisted by Save and reloaded by GetStandAlone.
        /// </summary>
        public bool CobrancaPagaPeloPixManual { get => _cobrancaPagaPeloPixManual; set => _cobrancaPagaPeloPixManual = value; }
        /// <summary>
        /// The backing field is nullable so Save can write null when the flag was never set; the
        /// getter reads unset as false.
        /// </summary>
        public bool ContaDigitalIgnorada { get => _contaDigitalIgnorada.GetValueOrDefault(); set => _contaDigitalIgnorada = value; }
        //PropertyChange para binding
        public Color ColorDisplay
        {
            get
            {
                // Green marks an installment already settled by TEF or by the digital account,
                // gray marks one locked by the negotiation, and black marks a free one.
                if (IsTEFAprovado || CobrancaPagaPelaContaDigital) 
                {
                    return Color.Green;
                }
                else if (IsParcelaNegociacao)
                {
                    return ClsConfig.ColorGrayListItemDefault;
                }
                else
                {
                    return ClsConfig.ColorBlackListItemDefault;
                }
            }
        }
        //PropertyChange para binding
        public Color ColorValorDisplay { get
            {
                // A manually typed value is highlighted in dark blue; otherwise the value column
                // uses the row colour.
                if (ValorInformadoManualmente == true)
                {
                    return ClsConfig.ColorDarkBlueListItemDefault;
                }
                else
                {
                    return ColorDisplay;
                }
            }
        }
        /// <summary>
        /// TEF approval is inferred only from the presence of a TEF return object, so setting
        /// RetornoTEF locks the date, form and value setters.
        /// </summary>
        public bool IsTEFAprovado => _retornoTEF != null;                
        public long COOCCD { get => _cooCCD; set => _cooCCD = value; }
        public ClsTEFRetorno RetornoTEF { get => _retornoTEF; set => _retornoTEF = value; }
        /// <summary>
        /// The card account is exposed only while the form is Cartao. The field is kept, so
        /// switching back to Cartao shows the earlier account again.
        /// </summary>
        public ClsPlanoDeContasItem ContaFormaPagamentoCartao { get => FormaPagamento == EnumFormaPagCaixaAPrazo.Cartao ? _contaFormaPagamentoCartao : null; set => _contaFormaPagamentoCartao = value; }
        /// <summary>
        /// This returns null for any form other than card, which is what Save writes to
        /// credito_ou_debito_cartao.
        /// </summary>
        public bool? CreditoOuDebitoFormaPagamentoCartao { get => FormaPagamento != EnumFormaPagCaixaAPrazo.Cartao ? null : _creditoOuDebitoFormaPagamentoCartao; set => _creditoOuDebitoFormaPagamentoCartao = value; }
        //PropertyChange para binding
        public string ContaFormaPagamentoCartaoDisplay { get => _contaFormaPagamentoCartao != null ? _contaFormaPagamentoCartao.Descricao : ""; }
        /// <summary>
        /// New installments start undefined. Validar refuses to save that state, and the form
        /// setter treats leaving it as a reason to recalculate the due date.
        /// </summary>
        private EnumFormaPagCaixaAPrazo _formaPagamento = EnumFormaPagCaixaAPrazo.Indefinida;
        /// <summary>
        /// A lazily filled cache used by GetBoleto. Save resets it before generating a new boleto.
        /// </summary>
        private ClsBoletoInk _boleto = null;
        /// <summary>
        /// This value is held only in memory: Save does not write it and GetStandAlone does not
        /// read it.
        /// </summary>
        private string _contaDigitalCodigoExterno = null;
        public string Documento { get => _documento; set => _documento = value; }
        public string Serie { get => _serie; set => _serie = value; }
        public string Obs { get => _obs; set => _obs = value; }
        //PropertyChange para binding
        public bool IsLiberada { get => !IsTEFAprovado && !IsParcelaNegociacao && !CobrancaPagaPelaContaDigital; }
        //PropertyChange para binding
        public string DocumentoParcela
        {
            get
            {
                // Floating installments get a generated "sale-position/total" label instead of the
                // stored document.
                if (IsFlutuante())
                {
                    // Every owner installment is checked with IsFlutuante and the floating ones
                    // are sorted by due date. The position depends on the other installments'
                    // dates, so it changes when any of them changes.
                    List<ClsCaixaParcela> flutuantes = GetOwner().Parcelas.FindAll(it => it.IsFlutuante()).OrderBy(it => it.DataVencimento).ToList();
                    // With CodVenda 57, this installment second of 3 floating ones and Documento
                    // "X", the result is "57-2/3 - X". With CodVenda 0 and no document it is
                    // "2/3".
                    return string.Format("{0}{1}/{2}{3}", GetOwner().CodVenda > 0 ? GetOwner().CodVenda + "-" : "", flutuantes.FindIndex(it => it == this) + 1, flutuantes.Count, Documento != null ? " - " + Documento : "");
                }
                else
                {
                    return _documento;
                }
            }
        }

        /// <summary>
        /// Set by the negotiation constructor when there is neither a payment condition nor a
        /// negotiation link. It stops the form setter from recalculating installments and changes
        /// the value colour.
        /// </summary>
        public bool ValorInformadoManualmente { get; set; }
        /// <summary>
        /// The payment-condition slot this installment fills, or null. ValidarFormaPagamento and
        /// the form setter enforce its entry/deferred and lock rules.
        /// </summary>
        public ClsConfigCondicaoPagamentoFormaPagamento CondicaoPagamentoFormaPagamento { get => _condicaoPagamentoFormaPagamento; set => _condicaoPagamentoFormaPagamento = value; }
        public bool TemCondicaoPagamentoFormaPagamento => CondicaoPagamentoFormaPagamento != null;
        public ClsConfigCondicaoPagamentoFormaPagamento _condicaoPagamentoFormaPagamento;
        /// <summary>
        /// Only the negotiation constructor sets this to true. Rows rebuilt from the database,
        /// clones and free installments report false.
        /// </summary>
        public bool CopiadaDaNegociacao { get => _copiadaDaNegociacao; }
        private bool _copiadaDaNegociacao = false;
        public EnumBandeiraCartao? Bandeira { get => _bandeira; set => _bandeira = value; }
        private EnumBandeiraCartao? _bandeira = null;

        public string NumeroAutorizacaoNFCe { get => _numeroAutorizacaoNFCe; set => _numeroAutorizacaoNFCe = value; }
        private string _numeroAutorizacaoNFCe = null;

        public ClsPOS Pos { get => _pos; set => _pos = value; }

        public ClsInstituicaoFinanceira InstituicaoFinanceira { get => _instituicaoFinanceira; set => _instituicaoFinanceira = value; }
        public bool TEFIgnorado { get; set; }

        public long? IdOrdemPagamento { get => _idOrdemPagamento; set => _idOrdemPagamento = value; }

        public ClsOrdemPagamentoTransacao OrdemPagamentoTransacao { get => _ordemPagamentoTransacao; set => _ordemPagamentoTransacao = value; }
        public long? IdFaturaContaDigital { get => _idFaturaContaDigital; set => _idFaturaContaDigital = value; }

        /// <summary>
        /// Both accessors go through RetornoTEF, so this property needs a TEF return to be present.
        /// </summary>
        public EnumTipoTef TipoTef { get => RetornoTEF.TipoTef; set => RetornoTEF.TipoTef = value; }

        #endregion

        #region Campos

        /// <summary>
        /// Zero until Save stores the id returned by the INSERT.
        /// </summary>
        private long _id;
        private ClsCaixaFull _owner;
        private ClsNegociacaoParcela _parcelaNegociacao;
        private DateTime _dataVencimento;
        private decimal _valor;
        private long _cooCCD;
        private ClsTEFRetorno _retornoTEF;
        private bool _cobrancaPagaPeloPixManual;
        private long? _idFaturaContaDigital;
        private bool? _cobrancaPagaContaDigital;
        private bool? _contaDigitalIgnorada;
        private ClsPlanoDeContasItem _contaFormaPagamentoCartao;
        private bool? _creditoOuDebitoFormaPagamentoCartao;
        /// <summary>
        /// Recomputes this row's hash; Save calls it after the insert on the same connection.
        /// </summary>
        private ClsHashController _hashController;
        /// <summary>
        /// Holds whether the stored hash matched. New installments start valid, and loaded ones
        /// take the flag computed by the query.
        /// </summary>
        private ClsHash _hash;
        public string _documento;
        public string _serie;
        public string _obs;
        private ClsPOS _pos;
        private ClsInstituicaoFinanceira _instituicaoFinanceira;
        private long? _idOrdemPagamento;
        private ClsOrdemPagamentoTransacao _ordemPagamentoTransacao;
        #endregion

        #region Construtores

        /// <summary>
        /// Copies the due date, value and form from a negotiation installment and marks the copy
        /// with CopiadaDaNegociacao.
        /// </summary>
        public ClsCaixaParcela(ClsCaixaFull pOwner, ClsNegociacaoParcela pParcelaNegociacao)
        {
            _owner = pOwner;
            // The link is kept only when pre-sales may not be edited at the register, or when the
            // installment is a boleto. Otherwise the installment is a free copy that can still be
            // edited.
            if (!ClsConfigNegociacao.GetInstancia().PodeAlterarPreVendaNoCaixa || pParcelaNegociacao.FormaPagamento == FormaPagamentoVenda.Boleto)
                _parcelaNegociacao = pParcelaNegociacao;
            _dataVencimento = pParcelaNegociacao.DataVencimento;
            _valor = pParcelaNegociacao.Valor;
            _copiadaDaNegociacao = true;

            // Only Boleto, Nota_Promissoria and Outros are mapped here; every other negotiation
            // form leaves the initial Indefinida.
            switch (pParcelaNegociacao.FormaPagamento)
            {
                case FormaPagamentoVenda.Boleto:
                    _formaPagamento = EnumFormaPagCaixaAPrazo.Boleto;
                    break;
                case FormaPagamentoVenda.Nota_Promissoria:
                    _formaPagamento = EnumFormaPagCaixaAPrazo.Nota_Promissoria;
                    break;
                case FormaPagamentoVenda.Outros:
                    // Outros becomes Cheque only when the negotiation has a payment condition;
                    // without one it stays Indefinida.
                    if (pParcelaNegociacao.GetOwner().TemCondicaoPagamento)
                    {
                        //Atribui um valor para evitar que no bind do grid seja atribuído algo como forma de pagamento boleto à parcela
                        _formaPagamento = EnumFormaPagCaixaAPrazo.Cheque;
                    }
                    break;
            }
            if (pOwner.TemCondicaoPagamento)
            {
                // Keeps the condition's deferred (non-entry) slots whose numbers are not yet used
                // by owner installments that already hold a slot. Those numbers come from each
                // installment's position in ParcelasEmOrdem.
                var itensNaoUsados = pOwner.CondicaoPagamento.FormasPagamento.FindAll(it => !it.IsEntradaOuParcela && !pOwner.Parcelas.FindAll(p => p.TemCondicaoPagamentoFormaPagamento).Select(n => n.NumeroParcela).Contains(it.NumeroParcela));
                // Takes the first unused slot with the same form, or null when none matches. A
                // null leaves the installment free of condition rules.
                _condicaoPagamentoFormaPagamento = itensNaoUsados.Find(it => it.FormaPagamento == _formaPagamento);
            }
            else
            {
                if (_parcelaNegociacao == null)
                {
                    // With no condition and no link, the copied value counts as typed by hand, so
                    // later form changes do not redistribute it.
                    ValorInformadoManualmente = true;
                }
            }

            // Validation runs before the hash is created; an exception aborts construction.
            ValidarFormaPagamento(_formaPagamento);
            _hash = new ClsHash(this, true);
            InicializaHashController();
        }

        // usado para criar a parcela armazenada no BD
        public ClsCaixaParcela(long pId, ClsCaixaFull pOwner, ClsNegociacaoParcela pParcelaNegociacao, DateTime pDataVencimento, EnumFormaPagCaixaAPrazo pFormaPagamento, decimal pValor, long pCOOCCD, ClsTEFRetorno pRetornoTEF,bool pHashValido, string pDocumento, string pSerie, string pObs, ClsPOS pos, bool? pCreditoOuDebitoFormaPagamentoCartao, ClsInstituicaoFinanceira pInstituicaoFinanceira, EnumBandeiraCartao? bandeira, string numeroAutorizacaoNFCe, System.Nullable<long> idOrdemPagamento, ClsOrdemPagamentoTransacao ordemPagamentoTransacao, bool cobrancaPagaPeloPixManual, long? idFaturaContaDigital, bool? cobrancaPagaContaDigital, bool? contaDigitalIgnorada)
        {
            // Copies every argument into fields without the setters, so none of the TEF, coupon or
            // validation guards run. CopiadaDaNegociacao stays false, and the hash validity comes
            // from the caller.
            _id = pId;
            _owner = pOwner;
            _parcelaNegociacao = pParcelaNegociacao;
            _dataVencimento = pDataVencimento;
            _formaPagamento = pFormaPagamento;
            _valor = pValor;
            _cooCCD = pCOOCCD;
            _retornoTEF = pRetornoTEF;
            _documento = pDocumento;
            _serie = pSerie;
            _obs = pObs;
            _pos = pos;
            _creditoOuDebitoFormaPagamentoCartao = pCreditoOuDebitoFormaPagamentoCartao;
            _instituicaoFinanceira = pInstituicaoFinanceira;
            _bandeira = bandeira;
            _numeroAutorizacaoNFCe = numeroAutorizacaoNFCe;
            _idOrdemPagamento = idOrdemPagamento;
            _ordemPagamentoTransacao = ordemPagamentoTransacao;
            _cobrancaPagaPeloPixManual = cobrancaPagaPeloPixManual;
            _idFaturaContaDigital = idFaturaContaDigital;
            _cobrancaPagaContaDigital = cobrancaPagaContaDigital;
            _contaDigitalIgnorada = contaDigitalIgnorada;
            _hash = new ClsHash(this, pHashValido);
            InicializaHashController();
        }

        /// <summary>
        /// Creates a free installment with no negotiation link. It is not marked as copied or
        /// manual, so later form changes can trigger a full recalculation.
        /// </summary>
        public ClsCaixaParcela(ClsCaixaFull pOwner, DateTime pDataVencimento,  EnumFormaPagCaixaAPrazo pFormaPagamento, decimal pValor)
        {
            _owner = pOwner;
            _dataVencimento = pDataVencimento;
            _formaPagamento = pFormaPagamento;
            _valor = pValor;

            ValidarFormaPagamento(pFormaPagamento);
            _hash = new ClsHash(this, true);
            InicializaHashController();
        }

        private void InicializaHashController()
        {
            // The controller tracks only this installment's own hash.
            _hashController = new ClsHashController(this, new List<IHash>() { this });
        }

        /// <summary>
        /// Enforces two independent sets of rules: pre-sale cash/deferred rules when pre-sales may
        /// not be edited at the register, and payment-condition slot rules whenever a slot is
        /// attached.
        /// </summary>
        private void ValidarFormaPagamento(EnumFormaPagCaixaAPrazo pFormaPagamento)
        {
            if (GetOwner().Tipo == TipoCaixa.PreVenda)
            {
                if (!ClsConfigNegociacao.GetInstancia().PodeAlterarPreVendaNoCaixa)
                {
                    // True when the form is deferred. That means it is none of Dinheiro, Pix,
                    // Cartao or Outros, it is not a cheque dated on the sale day, and it is not
                    // Indefinida unless the installment is linked. A cheque dated on the sale day
                    // gives false; one dated the next day gives true.
                    bool semEntradaEntrada = pFormaPagamento != EnumFormaPagCaixaAPrazo.Dinheiro && pFormaPagamento != EnumFormaPagCaixaAPrazo.Pix && pFormaPagamento != EnumFormaPagCaixaAPrazo.Cartao && pFormaPagamento != EnumFormaPagCaixaAPrazo.Outros && (pFormaPagamento != EnumFormaPagCaixaAPrazo.Cheque || DataVencimento.Date != GetOwner().Data.Date) && (pFormaPagamento != EnumFormaPagCaixaAPrazo.Indefinida || IsParcelaNegociacao);

                    if (!IsParcelaNegociacao)
                    {
                        // A free installment in such a pre-sale can only pay the down payment, so
                        // it must use a cash form.
                        if (semEntradaEntrada) throw new Exception("Forma de pagamento inválida para o valor de entrada da negociação. Escolha uma forma de pagamento 'À Vista'.");
                    }
                    else
                    {
                        // A linked "Outros" installment must take a deferred form. Other linked
                        // forms are not checked here.
                        if (_parcelaNegociacao.FormaPagamento == FormaPagamentoVenda.Outros)
                        {
                            if (!semEntradaEntrada) throw new Exception("Forma de pagamento inválida para parcela 'Outros' da negociação. Escolha uma formas de pagamento 'A Prazo'.");
                        }
                    }
                }
            }
            if (TemCondicaoPagamentoFormaPagamento)
            {
                // An entry slot needs a non-floating installment and a deferred slot needs a
                // floating one; a match in either direction throws.
                if (CondicaoPagamentoFormaPagamento.IsEntradaOuParcela == IsFlutuante())
                {
                    throw new Exception(string.Format("Forma de pagamento inválida para {0}.", CondicaoPagamentoFormaPagamento.IsEntradaOuParcela ? "entrada" : "parcela a prazo"));
                }
                else if (!CondicaoPagamentoFormaPagamento.PodeAlterar && CondicaoPagamentoFormaPagamento.FormaPagamento != FormaPagamento)
                {
                    throw new Exception(String.Format("As formas de pagamento à vista (entradas) não podem ser diferentes de '{0}'.", CondicaoPagamentoFormaPagamento.FormaPagamentoDisplay));
                }
            }
        }

        #endregion
        /// <summary>
        /// Goes through the row constructor, so hash validity, ids and references carry over
        /// unchanged. CopiadaDaNegociacao, ValorInformadoManualmente, TEFIgnorado, the condition
        /// slot, the boleto cache and the digital-account code are not copied.
        /// </summary>
        public ClsCaixaParcela Clone(ClsCaixaFull pOwner)
        {
            // The card account and credit/debit flag are set again through the initializer, after
            // the constructor has already set the flag.
            var parcela = new ClsCaixaParcela(_id, pOwner, _parcelaNegociacao, _dataVencimento, _formaPagamento, _valor, _cooCCD, _retornoTEF, _hash.Valido, _documento, _serie, _obs, _pos, _creditoOuDebitoFormaPagamentoCartao, _instituicaoFinanceira, _bandeira, _numeroAutorizacaoNFCe, _idOrdemPagamento, _ordemPagamentoTransacao, _cobrancaPagaPeloPixManual, _idFaturaContaDigital, _cobrancaPagaContaDigital, _contaDigitalIgnorada) { ContaFormaPagamentoCartao = _contaFormaPagamentoCartao, CreditoOuDebitoFormaPagamentoCartao = _creditoOuDebitoFormaPagamentoCartao};
            return parcela;
        }

        public long GetId()
        {
            return _id;
        }

        public ClsCaixaFull GetOwner()
        {
            return _owner;
        }

        public ClsNegociacaoParcela GetParcelaNegociacao()
        {
            return _parcelaNegociacao;
        }

        public void SetParcelaNegociacao(ClsNegociacaoParcela pParcelaNegociacao)
        {
            _parcelaNegociacao = pParcelaNegociacao;
        }

        public ClsBoletoInk GetBoleto()
        {
            // Loaded once, and only when the form is Boleto and nothing is cached. A boleto from
            // the register is looked up for this installment; otherwise the negotiation
            // installment's boleto is used.
            if (FormaPagamento == EnumFormaPagCaixaAPrazo.Boleto && _boleto == null)
            {
                if (IsFormaPagamentoCaixa)
                    _boleto = ClsBoletoInk.Get(this);
                else
                    _boleto = _parcelaNegociacao.GetBoleto();
            }
            return _boleto;
        }

        public ClsHashController GetHashController()
        {
            return _hashController;
        }

        public ClsHash GetHash()
        {
            return _hash;
        }

        public bool IsFlutuante()
        {
            // In networked state the answer comes from the Flutuante flag of the automatic account
            // configured for the form. Offline it comes from fixed rules.
            if (ClsStateManager.GetInstancia().State == EnumState.EmRede)
            {
                ClsPlanoDeContasItem contaAutomatica = null;
                switch (FormaPagamento)
                {
                    case EnumFormaPagCaixaAPrazo.Boleto:
                        contaAutomatica = ClsFinanceiroAdm.GetInstancia().GetBoletoReceber();
                        break;
                    case EnumFormaPagCaixaAPrazo.Cartao:
                        // Card returns false directly, without an automatic-account lookup.
                        return false;
                    case EnumFormaPagCaixaAPrazo.Cheque:
                        // A cheque dated on or before the sale day uses the cash-cheque account; a
                        // later one uses the receivable-cheque account.
                        if (DataVencimento.Date <= GetOwner().Data.Date)
                        {
                            contaAutomatica = ClsFinanceiroAdm.GetInstancia().GetCheque();
                        }
                        else
                        {
                            contaAutomatica = ClsFinanceiroAdm.GetInstancia().GetChequeReceber();
                        }
                        break;
                    case EnumFormaPagCaixaAPrazo.Nota_Promissoria:
                        contaAutomatica = ClsFinanceiroAdm.GetInstancia().GetNotaPromissoriaReceber();
                        break;
                    case EnumFormaPagCaixaAPrazo.Dinheiro:
                        contaAutomatica = ClsFinanceiroAdm.GetInstancia().GetDinheiro();
                        break;
                    case EnumFormaPagCaixaAPrazo.Pix:
                        contaAutomatica = ClsFinanceiroAdm.GetInstancia().GetPix();
                        break;
                    case EnumFormaPagCaixaAPrazo.Outros:
                        contaAutomatica = ClsFinanceiroAdm.GetInstancia().GetOutros();
                        break;
                    case EnumFormaPagCaixaAPrazo.Indefinida:
                        // An undefined form is not floating in networked state, while the offline
                        // branch below treats it as floating.
                        return false;
                    default:
                        throw new Exception("Forma de pagamento da parcela não identificada.");
                }
                // A missing automatic account for the form throws, which also makes the display
                // and validation paths that call this method throw.
                if (contaAutomatica != null)
                    return contaAutomatica.Flutuante;
                else
                    throw new Exception("Forma de pagamento \"" + FormaPagamentoDisplay + "\" não configurada em Contas Automáticas.");
            }
            else
            {
                switch (FormaPagamento)
                {
                    case EnumFormaPagCaixaAPrazo.Cheque:
                        // Offline, only post-dated cheques float.
                        return DataVencimento.Date > GetOwner().Data.Date; //Cheque Pré
                    case EnumFormaPagCaixaAPrazo.Cartao:
                    case EnumFormaPagCaixaAPrazo.Dinheiro:
                    case EnumFormaPagCaixaAPrazo.Pix:
                        return false;
                    default:
                        // Boleto, Nota_Promissoria, Outros and Indefinida float offline.
                        return true;
                }
            }
        }

        private void AtualizarVencimento()
        {
            //Atualiza a data de vencimento para a parcela flutuante a partir do histórico de pagamento do cliente
            DateTime? vencimento = null;
            // History is used only when this is the owner's single floating installment and the
            // negotiation has receipt or payment acertos; otherwise the date falls back below.
            if (_owner.Parcelas.Count(it => it.IsFlutuante()) == 1 && _owner.GetNegociacao().Acertos.Exists(it => it.IsRecebimentoOuPagamento()))
            {
                // The amount already covered is the sum of the register's received value, the
                // non-receipt acertos, the returned items and the non-floating installments.
                decimal valorPago = 0M;
                valorPago += _owner.ValorRecebido;
                valorPago += _owner.GetNegociacao().Acertos.Where(it => !it.IsRecebimentoOuPagamento()).Sum(it => it.Valor);
                valorPago += _owner.GetNegociacao().ItensDevolvidos.Sum(it => it.ValorTotal);
                valorPago += _owner.Parcelas.Where(it => !it.IsFlutuante()).Sum(it => it.Valor);


                // Only receipt acertos that have a due date are considered, taken in due-date
                // order.
                var acertos = _owner.GetNegociacao().Acertos.Where(it => it.IsRecebimentoOuPagamento() && it.GetContaPagarReceber().GetHasVencimento()).OrderBy(it => it.Vencimento).ToList();
                // Each acerto fully covered is consumed. The first one not covered supplies its
                // due date unless it is overdue. Example: with 150 covered and two acertos of 100,
                // the first leaves 50 and the second, not covered, gives its date.
                foreach (var acerto in acertos)
                {
                    if (valorPago >= acerto.Valor)
                        valorPago -= acerto.Valor;
                    else
                    {
                        if (!acerto.IsVencido(true))
                            vencimento = acerto.Vencimento;
                        break;
                    }
                }
            }
            // The date is written through the DataVencimento setter, so its guards and validation
            // apply to the new date.
            if (vencimento.HasValue)
            {
                DataVencimento = vencimento.Value;
            }
            else
            {
                // Without history, a floating installment takes the owner's next due date and a
                // cash one takes the sale date.
                if (IsFlutuante())
                    DataVencimento = GetOwner().GetProximaDataVencimento();
                else
                    DataVencimento = GetOwner().Data;
            }
        }

        /// <summary>
        /// These are the checks run before every save: a positive value, a defined form and, for a
        /// register boleto, a boleto built in memory without a connection.
        /// </summary>
        public void Validar()
        {
            if (Valor <= 0) throw new Exception("O valor das parcelas deve ser maior que zero.");

            if (_formaPagamento == EnumFormaPagCaixaAPrazo.Indefinida)
                throw new Exception("Forma de pagamento da parcela não definida.");
            
            if (IsFormaPagamentoCaixa && _formaPagamento == EnumFormaPagCaixaAPrazo.Boleto)
            {
                var boleto = new ClsBoletoInk(this, null);
                boleto.Validar();
            }
        }

        /// <summary>
        /// Cash movements are insert-only, so delete always throws.
        /// </summary>
        public void Delete()
        {
            throw new Exception("A movimentação de caixa não pode ser alterada.");
        }

        public void Save()
        {
            // With no connection, Save uses the shared database instance and opens its own
            // transaction.
            Save(null);
        }

        public void Save(NpgsqlConnection pConnection)
        {
            // Validation runs before anything is written, so an invalid installment leaves no TEF
            // return or row behind.
            Validar();
            if (RetornoTEF != null)
            {
                // The TEF return is stored first, so its id can be referenced. This happens only
                // on the main database: either the shared connection, or a passed connection whose
                // database name matches the configured one.
                if (pConnection == null || pConnection.Database == Padroes.ClsConfig.BDDatabase)
                {
                    if (!ClsTEFRetorno.Exists(RetornoTEF.GetId(), pConnection))
                    {
                        RetornoTEF.TipoTef = TipoTef;
                        RetornoTEF.Save(pConnection);
                    }
                }
            }
            // RETURNING gives back the new id, which becomes _id.
            NpgsqlCommand com = new NpgsqlCommand("INSERT INTO caixa_parcela(\n" +
                        "id_caixa, \n" +
                        "id_negociacao_parcela, \n" +
                        "valor, \n" +
                        "forma_pagamento_venda, \n" +
                        "data_vencimento, \n" +
                        "forma_pagamento,\n" +
                        "coo_ccd,\n" +
                        "id_tef_retorno,\n" +                        
                        "documento, \n" +
                        "serie,\n" +
                        "obs,\n" +
                        "id_cfe_mfe_pos,\n" +
                        "credito_ou_debito_cartao, \n" +
                        "id_instituicao_financeira,\n" +
                        "bandeira_cartao,\n" +
                        "numero_autorizacao_nfce,\n" +
                        "id_ordem_pagamento,\n" +
                        "id_ordem_pagamento_transacao,\n" +
                        "cobranca_paga_pelo_pix_manual,\n" +
                        "id_fatura_conta_digital,\n" +
                        "cobranca_paga_pela_conta_digital,\n" +
                        "conta_digital_ignorada\n" +
                    ")\n" +
                    "VALUES (\n" +
                        "@id_caixa, \n" +
                        "@id_negociacao_parcela, \n" +
                        "@valor, \n" +
                        "@forma_pagamento_venda, \n" +
                        "@data_vencimento, \n" +
                        "@forma_pagamento,\n" +
                        "@coo_ccd,\n" +
                        "@id_tef_retorno,\n" +
                        "@documento, \n" +
                        "@serie,\n" +
                        "@obs,\n" +                        
                        "@id_cfe_mfe_pos,\n" +
                        "@credito_ou_debito_cartao,\n" +
                        "@id_instituicao_financeira,\n" +
                        "@bandeira_cartao,\n" +
                        "@numero_autorizacao_nfce,\n" +
                        "@id_ordem_pagamento,\n" +
                        "@id_ordem_pagamento_transacao,\n" +
                        "@cobranca_paga_pelo_pix_manual,\n" +
                        "@id_fatura_conta_digital,\n" +
                        "@cobranca_paga_pela_conta_digital,\n" +
                        "@conta_digital_ignorada)\n" +
                    "RETURNING id_caixa_parcela");


            com.Parameters.Add("@id_caixa", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _owner.GetId();
            // Linked installments write the negotiation installment id and its form as text; free
            // ones add both parameters with no value assigned.
            if (_parcelaNegociacao != null)
            {
                com.Parameters.Add("@id_negociacao_parcela", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _parcelaNegociacao.GetId();
                com.Parameters.Add("@forma_pagamento_venda", NpgsqlTypes.NpgsqlDbType.Varchar).Value = _parcelaNegociacao.FormaPagamento.ToString();
            }
            else
            {
                com.Parameters.Add("@id_negociacao_parcela", NpgsqlTypes.NpgsqlDbType.Bigint);
                com.Parameters.Add("@forma_pagamento_venda", NpgsqlTypes.NpgsqlDbType.Varchar);
            }
            com.Parameters.Add("@valor", NpgsqlTypes.NpgsqlDbType.Numeric).Value = _valor;
            com.Parameters.Add("@data_vencimento", NpgsqlTypes.NpgsqlDbType.Date).Value = _dataVencimento;
            com.Parameters.Add("@forma_pagamento", NpgsqlTypes.NpgsqlDbType.Varchar).Value = _formaPagamento.ToString();
            // A COO of zero or less is not written.
            if (COOCCD > 0)
                com.Parameters.Add("@coo_ccd", NpgsqlTypes.NpgsqlDbType.Bigint).Value = COOCCD;
            else
                com.Parameters.Add("@coo_ccd", NpgsqlTypes.NpgsqlDbType.Bigint);
            if (RetornoTEF != null)
                com.Parameters.Add("@id_tef_retorno", NpgsqlTypes.NpgsqlDbType.Bigint).Value = RetornoTEF.GetId();
            else
                com.Parameters.Add("@id_tef_retorno", NpgsqlTypes.NpgsqlDbType.Bigint);            
            // Uses DocumentoParcela, so a floating installment stores its generated label (for
            // example "57-2/3") instead of the raw document.
            if (!string.IsNullOrWhiteSpace(DocumentoParcela))
                com.Parameters.Add("@documento", NpgsqlTypes.NpgsqlDbType.Varchar).Value = DocumentoParcela;
            else
                com.Parameters.Add("@documento", NpgsqlTypes.NpgsqlDbType.Varchar);
            if (!string.IsNullOrWhiteSpace(Serie))
                com.Parameters.Add("@serie", NpgsqlTypes.NpgsqlDbType.Varchar).Value = Serie;
            else
                com.Parameters.Add("@serie", NpgsqlTypes.NpgsqlDbType.Varchar);
            if (!string.IsNullOrWhiteSpace(Obs))
                com.Parameters.Add("@obs", NpgsqlTypes.NpgsqlDbType.Varchar).Value = Obs;
            else
                com.Parameters.Add("@obs", NpgsqlTypes.NpgsqlDbType.Varchar);
            if (Pos != null)
                com.Parameters.Add("@id_cfe_mfe_pos", NpgsqlTypes.NpgsqlDbType.Bigint).Value = Pos.GetId();
            else
                com.Parameters.Add("@id_cfe_mfe_pos", NpgsqlTypes.NpgsqlDbType.Bigint);
            // The card flag comes from the getter, so non-card forms pass null.
            com.Parameters.AddWithValue("@credito_ou_debito_cartao", CreditoOuDebitoFormaPagamentoCartao);
            if (InstituicaoFinanceira != null)
                com.Parameters.Add("@id_instituicao_financeira", NpgsqlTypes.NpgsqlDbType.Bigint).Value = InstituicaoFinanceira.GetId();
            else
                com.Parameters.Add("@id_instituicao_financeira", NpgsqlTypes.NpgsqlDbType.Bigint);
            // The brand is stored as a two-digit code of its enum value, for example 3 becomes
            // "03"; GetStandAlone parses it back with Enum.Parse.
            if (Bandeira != null)
                com.Parameters.Add("@bandeira_cartao", NpgsqlTypes.NpgsqlDbType.Varchar).Value = ((int)_bandeira.Value).ToString("00");
            else
                com.Parameters.Add("@bandeira_cartao", NpgsqlTypes.NpgsqlDbType.Varchar);
            if (NumeroAutorizacaoNFCe != null)
                com.Parameters.Add("@numero_autorizacao_nfce", NpgsqlTypes.NpgsqlDbType.Varchar).Value = _numeroAutorizacaoNFCe;
            else
                com.Parameters.Add("@numero_autorizacao_nfce", NpgsqlTypes.NpgsqlDbType.Varchar);
            com.Parameters.AddWithValue("@id_ordem_pagamento", IdOrdemPagamento);
            com.Parameters.AddWithValue("@id_ordem_pagamento_transacao", OrdemPagamentoTransacao?.GetId());
            com.Parameters.AddWithValue("@cobranca_paga_pelo_pix_manual", _cobrancaPagaPeloPixManual);
            com.Parameters.AddWithValue("@id_fatura_conta_digital", _idFaturaContaDigital);
            com.Parameters.AddWithValue("@cobranca_paga_pela_conta_digital", _cobrancaPagaContaDigital);
            // The nullable flags go straight from their fields, so an unset flag is written as
            // null rather than false.
            com.Parameters.AddWithValue("@conta_digital_ignorada", _contaDigitalIgnorada);

            // A transaction is opened only when Save owns the connection; a caller passing a
            // connection manages its own.
            if (pConnection == null)
                Padroes.ClsBDPostgreSQL.GetInstancia().BeginWork();
            try
            {
                if (pConnection == null)
                {
                    // The id is read from the RETURNING clause, and the hash is then updated on
                    // the same connection so that it covers the inserted row.
                    _id = (long)Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(com);
                    _hashController.Update(Padroes.ClsBDPostgreSQL.GetInstancia().Conexao);
                }
                else
                {
                    com.Connection = pConnection;
                    _id = (long)Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(com);
                    _hashController.Update(pConnection);
                }
                //Evita um erro de FK que estava ocorrendo em GetBoleto de que a parcela não existia no banco
                _boleto = null;
                // A boleto is generated only for register boletos (not ones from the negotiation)
                // and only on the main database.
                if (IsFormaPagamentoCaixa && FormaPagamento == EnumFormaPagCaixaAPrazo.Boleto)
                {
                    if (pConnection == null || pConnection.Database == Padroes.ClsConfig.BDDatabase)
                    {
                        if (pConnection != null)
                        {
                            // On a passed connection, a registered client that is not yet a
                            // ClsClienteFull is reloaded in full through that connection before
                            // the boleto is built.
                            if (GetOwner().GetCliente() != null && GetOwner().GetCliente().IsCadastrado && GetOwner().GetCliente().GetType() != typeof(ClsClienteFull) && !GetOwner().GetCliente().GetType().IsSubclassOf(typeof(ClsClienteFull)))
                            {
                                GetOwner().SetCliente(ClsClienteFull.GetById(GetOwner().GetCliente().GetId(), pConnection));
                            }
                        }
                        // The boleto is built after the insert, because it needs the installment
                        // row that now exists.
                        _boleto = new ClsBoletoInk(this, pConnection);
                        _boleto.Save(pConnection);
                    }
                }
            }
            //Caso algum erro ocorra aborta a transação
            catch
            {
                // Rolls back only the transaction that Save opened, then rethrows; with a passed
                // connection the caller must roll back.
                if (pConnection == null)
                    Padroes.ClsBDPostgreSQL.GetInstancia().RollBack();
                throw;
            }
            if (pConnection == null)
                Padroes.ClsBDPostgreSQL.GetInstancia().CommitWork();
        }

        /// <summary>
        /// Stored installments cannot be changed, so update always throws.
        /// </summary>
        public void Update(IDataTreatment pNovoObjeto)
        {
            throw new Exception("A movimentação de caixa não pode ser alterada.");
        }

        public static IDataTreatment Find(List<IDataTreatment> pList, IDataTreatment pObject)
        {
            // Matches by database id. Both objects are cast to ClsCaixaParcela, so any other type
            // in the list raises InvalidCastException.
            return pList.Find(p => ((ClsCaixaParcela)p).GetId() == ((ClsCaixaParcela)pObject).GetId());
        }
        public static int Compare(ClsCaixaParcela pParcela1, ClsCaixaParcela pParcela2)
        {
            // Orders installments by due date; its shape suits List.Sort.
            return DateTime.Compare(pParcela1.DataVencimento, pParcela2.DataVencimento);
        }

        /// <summary>
        /// Rebuilds every stored installment of one register from the given connection, using the
        /// row constructor.
        /// </summary>
        public static List<ClsCaixaParcela> GetStandAlone(ClsCaixaFull pCaixaStandAlone, NpgsqlConnection pConnectionStandAlone)
        {
            if (pCaixaStandAlone == null) throw new Exception("Venda não informada.");
            if (pConnectionStandAlone == null) throw new Exception("Conexão com o banco de dados Stand Alone não informada.");
            var resultado = new List<ClsCaixaParcela>();
            // The hash validity of each row is computed inside the query by fnc_valida_hash over
            // the row converted with hstore.
            var comando = new NpgsqlCommand("SELECT \n" +
                        "id_caixa_parcela, \n" +
                        "id_negociacao_parcela, \n" +
                        "valor, \n" +
                        "forma_pagamento_venda, \n" +
                        "data_vencimento, \n" +
                        "forma_pagamento, \n" +
                        "coo_ccd, \n" +
                        "id_tef_retorno, \n" +
                        "documento, \n" +
                        "serie,\n" +
                        "obs,\n" +
                        "id_cfe_mfe_pos,\n" +
                        "credito_ou_debito_cartao,\n" +
                        "id_instituicao_financeira,\n" +
                        "bandeira_cartao, \n" +
                        "numero_autorizacao_nfce,\n" +
                        "fnc_valida_hash(hstore(caixa_parcela.*)) as hash_valido_caixa_parcela,\n" +
                        "id_ordem_pagamento,\n" +
                        "id_ordem_pagamento_transacao,\n" +
                        "cobranca_paga_pelo_pix_manual,\n" +
                        "id_fatura_conta_digital,\n" +
                        "cobranca_paga_pela_conta_digital,\n" +
                        "conta_digital_ignorada\n" +
                    "FROM caixa_parcela\n" +
                    "WHERE id_caixa = @id_caixa;");
            comando.Parameters.Add("@id_caixa", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pCaixaStandAlone.GetId();
            comando.Connection = pConnectionStandAlone;
            var adap = new NpgsqlDataAdapter(comando);
            var dt = new DataTable();
            adap.Fill(dt);
            foreach (DataRow row in dt.Rows)
            {
                ClsInstituicaoFinanceira instituicaoFinanceira = null;
                // The financial institution is looked up only when the column is not blank, using
                // the same connection.
                if (FenvoVex.Extensions.ClsString.NotIsNullOrWhiteSpace(row["id_instituicao_financeira"].ToString()))
                    instituicaoFinanceira = ClsInstituicaoFinanceira.Get(null, null, true, Convert.ToInt64(row["id_instituicao_financeira"]), false, pConnectionStandAlone).FirstOrDefault();

                // The negotiation link is resolved from the owner's in-memory negotiation
                // installments and becomes null if no id matches. The form is parsed from the text
                // that Save wrote.
                resultado.Add(new ClsCaixaParcela((long)row["id_caixa_parcela"], pCaixaStandAlone, row.IsNull("id_negociacao_parcela") ? null : pCaixaStandAlone.GetNegociacao().Parcelas.Find(p => p.GetId() == (long)row["id_negociacao_parcela"]), (DateTime)row["data_vencimento"], (EnumFormaPagCaixaAPrazo)ClsEnums.Find(typeof(EnumFormaPagCaixaAPrazo), (string)row["forma_pagamento"], false),
                        (decimal)row["valor"], row.IsNull("coo_ccd") ? 0 : (long)row["coo_ccd"], row.IsNull("id_tef_retorno") ? null : ClsTEFRetorno.Get((long)row["id_tef_retorno"], pConnectionStandAlone), (bool)row["hash_valido_caixa_parcela"], row.IsNull("documento") ? null : (string)row["documento"],

                        row.IsNull("serie") ? null : (string)row["serie"], row.IsNull("obs") ? null : (string)row["obs"], row.IsNull("id_cfe_mfe_pos") ? null : ClsPOS.Get((long)row["id_cfe_mfe_pos"]), row.IsNull("credito_ou_debito_cartao") ? null : (bool?)row["credito_ou_debito_cartao"], instituicaoFinanceira != null ? instituicaoFinanceira : null, row.IsNull("bandeira_cartao") ? null : (EnumBandeiraCartao?)(Enum.Parse(typeof(EnumBandeiraCartao), row["bandeira_cartao"].ToString(), true)), row.IsNull("numero_autorizacao_nfce") ? null : (string)row["numero_autorizacao_nfce"], row.IsNull("id_ordem_pagamento") ? null : (long?)row["id_ordem_pagamento"], row.IsNull("id_ordem_pagamento_transacao") ? null : ClsOrdemPagamentoTransacao.Get((long)row["id_ordem_pagamento_transacao"], pConnectionStandAlone), (bool)row["cobranca_paga_pelo_pix_manual"], row.IsNull("id_fatura_conta_digital") ? null : (long?)row["id_fatura_conta_digital"], row.IsNull("cobranca_paga_pela_conta_digital") ? null : (bool?)row["cobranca_paga_pela_conta_digital"], row.IsNull("conta_digital_ignorada") ? null : (bool?)row["conta_digital_ignorada"]));
            }
            return resultado;
        }

        #region Casting Tipo Pagamento Caixa Resumo

        /// <summary>
        /// Maps summary payment types to fiscal ones. Nota promissória becomes Crediario and any
        /// unlisted value becomes Outros.
        /// </summary>
        public static EnumFormaPagamento ConverterFormaPagamento(EnumTipoFormaPagamentoCaixaResumo pFormaPagamentoCaixaResumo)
        {
            EnumFormaPagamento fpagamento = 0;
            switch (pFormaPagamentoCaixaResumo)
            {
                case EnumTipoFormaPagamentoCaixaResumo.Dinheiro:
                    fpagamento = EnumFormaPagamento.Dinheiro;
                    break;
                case EnumTipoFormaPagamentoCaixaResumo.Cartao:
                    fpagamento = EnumFormaPagamento.Cartao;
                    break;
                case EnumTipoFormaPagamentoCaixaResumo.Cheque:
                    fpagamento = EnumFormaPagamento.Cheque;
                    break;
                case EnumTipoFormaPagamentoCaixaResumo.NotaPromissoria:
                    fpagamento = EnumFormaPagamento.Crediario;
                    break;
                case EnumTipoFormaPagamentoCaixaResumo.Boleto:
                    fpagamento = EnumFormaPagamento.Boleto;
                    break;
                default:
                    fpagamento = EnumFormaPagamento.Outros;
                    break;
            }
            return fpagamento;
        }

        #endregion
        #region Casting Tipo Pagamento Negociacao

        /// <summary>
        /// Maps negotiation forms to register forms one-to-one; any unlisted value becomes
        /// Indefinida.
        /// </summary>
        public static EnumFormaPagCaixaAPrazo ConverterFormaPagamento(EnumFormasPagamento pFormaPagamento)
        {
            EnumFormaPagCaixaAPrazo formaPagamento = EnumFormaPagCaixaAPrazo.Dinheiro;
            switch (pFormaPagamento)
            {
                case EnumFormasPagamento.Dinheiro:
                    formaPagamento = EnumFormaPagCaixaAPrazo.Dinheiro;
                    break;
                case EnumFormasPagamento.Cartao:
                    formaPagamento = EnumFormaPagCaixaAPrazo.Cartao;
                    break;
                case EnumFormasPagamento.Cheque:
                    formaPagamento = EnumFormaPagCaixaAPrazo.Cheque;
                    break;
                case EnumFormasPagamento.Nota_Promissoria:
                    formaPagamento = EnumFormaPagCaixaAPrazo.Nota_Promissoria;
                    break;
                case EnumFormasPagamento.Boleto:
                    formaPagamento = EnumFormaPagCaixaAPrazo.Boleto;
                    break;
                case EnumFormasPagamento.Outros:
                    formaPagamento = EnumFormaPagCaixaAPrazo.Outros;
                    break;
                case EnumFormasPagamento.Pix:
                    formaPagamento = EnumFormaPagCaixaAPrazo.Pix;
                    break;
                default:
                    formaPagamento = EnumFormaPagCaixaAPrazo.Indefinida;
                    break;
            }
            return formaPagamento;
        }

        #endregion

        /// <summary>
        /// Checks whether any installment stored as 'Pix' belongs to a register whose data_hora is
        /// later than now minus dias days (30 by default), using the local clock.
        /// </summary>
        public static bool TemPix(int dias = 30, NpgsqlConnection connection = null)
        {
            NpgsqlCommand com = new NpgsqlCommand("SELECT EXISTS(\n" +
                        "SELECT p.id_caixa_parcela\n" +
                        "FROM caixa_parcela p\n" +
                        "INNER JOIN caixa c ON c.id_caixa = p.id_caixa\n" +
                        "WHERE forma_pagamento = 'Pix'\n" +
                        "AND c.data_hora > @data_hora\n" +
                        "LIMIT 1\n" +
                    ");");
            com.Connection = connection;
            // The cutoff is measured from DateTime.Now, so with the default 30 days the window
            // moves with the current moment.
            com.Parameters.AddWithValue("@data_hora", DateTime.Now.AddDays(-dias));
            return (bool)Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(com);
        }

        #region ILink
        /// <summary>
        /// Pix, Outros and Indefinida all reach the default branch and are reported as Outros;
        /// Nota_Promissoria maps to Crediario.
        /// </summary>
        ImpressoraFiscalFramework.EnumFormaPagamento ILinkImpressoraFiscalPagamento.GetFormaPagamento()
        {
            switch (FormaPagamento)
            {
                case EnumFormaPagCaixaAPrazo.Boleto:
                    return EnumFormaPagamento.Boleto;
                case EnumFormaPagCaixaAPrazo.Cartao:
                    return EnumFormaPagamento.Cartao;
                case EnumFormaPagCaixaAPrazo.Cheque:
                    return EnumFormaPagamento.Cheque;                
                case EnumFormaPagCaixaAPrazo.Nota_Promissoria:
                    return EnumFormaPagamento.Crediario;
                case EnumFormaPagCaixaAPrazo.Dinheiro:
                    return EnumFormaPagamento.Dinheiro;
                default:
                    return EnumFormaPagamento.Outros;
            }
        }

        string ILinkImpressoraFiscalPagamento.DescricaoFormaPagamento
        {
            get { return FormaPagamentoDisplay; }
        }

        void ILinkImpressoraFiscalPagamento.SetValor(decimal pValor)
        {
            // Writes the field directly, skipping the TEF, coupon and negative-value guards that
            // the Valor setter applies.
            _valor = pValor;
        }
        public string FormaPagamentoTela
        {
            get
            {
                return FormaPagamentoDisplay;
            }
        }

        //PropertyChange para Data Binding
        public int NumeroParcela
        {
            // Gives the 1-based position in the owner's ordered installments. An installment
            // missing from that list gets 0, because IndexOf returns -1.
            get
            {
                int numeroparc = 1;
                numeroparc = _owner.ParcelasEmOrdem.IndexOf(this);
                numeroparc++;
                return numeroparc;
            }
        }

        // PropertyChange para Data Binding
        public bool IsNotaPromissoria { get => FormaPagamento == EnumFormaPagCaixaAPrazo.Nota_Promissoria; }

        ClsClienteFull ILinkBoleto.Cliente
        {
            get
            {
                // The boleto uses the owner's fully loaded registered client.
                return GetOwner().GetClienteCadastradoCompleto();
            }
        }

        /// <summary>
        /// Tells the boleto code that its link to this installment uses the id_caixa_parcela
        /// column.
        /// </summary>
        ColunaAdicionalBoleto ILinkBoleto.Coluna => ColunaAdicionalBoleto.id_caixa_parcela;

        /// <summary>
        /// The TEF date is the register's date and time, not the due date.
        /// </summary>
        DateTime ILinkTEF.Data => GetOwner().DataHora;

        public long COOCupomFiscal => GetOwner().COO;

        /// <summary>
        /// The sequence number and pending TEF are kept only in memory; Save does not write them.
        /// </summary>
        int ILinkTEF.Sequencial { get; set; }

        ClsTEFPendente ILinkTEF.TEFPendente { get; set; }

        decimal ILinkTEF.Valor
        {
            get
            {
                return Valor;
            }
            // Balances the sale when the TEF amount differs from the installment. Because it
            // writes through the Valor setter, it must run before RetornoTEF is set, and it fails
            // for negotiation-linked installments.
            set
            {
                decimal diferencaValor = value - ((ILinkTEF)this).Valor;
                if (diferencaValor != 0)
                {
                    if (diferencaValor > 0)
                    {
                        // An amount higher than expected is added to the negotiation surcharge and
                        // to this installment.
                        GetOwner().GetNegociacao().AcrescimoReais += diferencaValor;
                        Valor += diferencaValor;
                    }
                    else
                    {
                        // A lower amount is first absorbed as sale discount, but at least 0.01 of
                        // the sale total is kept.
                        if (GetOwner().GetNegociacao().ValorTotalVenda > 0) //Se for uma venda
                        {
                            decimal diferencaVenda = GetOwner().GetNegociacao().ValorTotalVenda - 0.01M;
                            // Example: Valor 100 and TEF 90 give a difference of -10. With a sale
                            // total of 50, the room is 49.99, so the discount grows by 10 and
                            // Valor becomes 90. With a sale total of 5, only 4.99 fits: Valor
                            // becomes 95.01 and -5.01 is left over.
                            if (diferencaVenda >= diferencaValor * -1)
                            {
                                GetOwner().GetNegociacao().DescontoReais -= diferencaValor;
                                Valor += diferencaValor;
                                diferencaValor = 0;
                            }
                            else
                            {
                                GetOwner().GetNegociacao().DescontoReais += diferencaVenda;
                                Valor -= diferencaVenda;
                                diferencaValor += diferencaVenda;
                            }
                        }
                        // Any remainder is taken as discount on the receipt acertos, largest
                        // first, with each one keeping at least 0.01.
                        if (diferencaValor < 0 && GetOwner().GetNegociacao().ValorTotalRecebimentos > 0) //Se houver recebimentos
                        {
                            foreach (var acerto in GetOwner().GetNegociacao().Acertos.FindAll(it => it.IsRecebimentoOuPagamento()).OrderByDescending(it => it.Valor))
                            {
                                var diferencaAcerto = acerto.Valor - 0.01M;
                                // Continuing the example, an acerto of 20 has 19.99 of room. That
                                // covers the remaining 5.01, so its discount grows by 5.01, Valor
                                // reaches 90 and the loop stops.
                                if (diferencaAcerto >= diferencaValor * -1)
                                {
                                    acerto.GetContaPagarReceber().ValorDesconto -= diferencaValor;
                                    Valor += diferencaValor;
                                    diferencaValor = 0;
                                }
                                else
                                {
                                    acerto.GetContaPagarReceber().ValorDesconto += diferencaAcerto;
                                    Valor -= diferencaAcerto;
                                    diferencaValor += diferencaAcerto;
                                }
                                if (diferencaValor == 0)
                                {
                                    break;
                                }
                            }
                        }
                    }
                    //Corrige o problema do desconto e acréscimo percentual zerarem para reais nos casos em que os mesmos são compensados
                    if (GetOwner().GetNegociacao().DescontoPercentual > 0 && GetOwner().GetNegociacao().AcrescimoPercentual > 0)
                    {
                        // Keeps the total unchanged while both percentages are reset to zero. This
                        // runs after both the surcharge and the discount paths.
                        decimal temp = GetOwner().GetNegociacao().ValorTotalVenda;
                        GetOwner().GetNegociacao().DescontoPercentual = 0;
                        GetOwner().GetNegociacao().AcrescimoPercentual = 0;
                        GetOwner().GetNegociacao().ValorTotalVenda = temp;
                    }
                }
            }
        }

        ITEFVenda ILinkTEF.Venda
        {
            get
            {
                // The TEF sees the owning register as its sale.
                return GetOwner();
            }
        }

        string IHash.GetNomeTabela()
        {
            // The table and id column named here must match the ones used by Save's INSERT and by
            // the hash check in GetStandAlone.
            return "caixa_parcela";
        }

        string IHash.GetNomeColunaId()
        {
            return "id_caixa_parcela";
        }

        object IHash.GetValorColunaId()
        {
            return GetId();
        }

        /// <summary>
        /// Clones into the same owner, with the omissions described at Clone.
        /// </summary>
        IParcelaCartao IParcelaCartao.Clone() => Clone(GetOwner());
        /// <summary>
        /// An unset credit/debit flag is read as true, and so is the flag for any non-card form,
        /// because the getter returns null for them.
        /// </summary>
        bool IParcelaCartao.CreditoOuDebitoFormaPagamentoCartao { get => CreditoOuDebitoFormaPagamentoCartao.GetValueOrDefault(true); set => CreditoOuDebitoFormaPagamentoCartao = value; }
        /// <summary>
        /// The Pix end-to-end id shares the NFC-e authorization field, so it is saved to
        /// numero_autorizacao_nfce.
        /// </summary>
        string ILinkContaDigitalParcela.PixEndToEndId { get => NumeroAutorizacaoNFCe; set => NumeroAutorizacaoNFCe = value; }
        /// <summary>
        /// The external code lives only in memory; see the field.
        /// </summary>
        string ILinkContaDigitalParcela.CodigoExterno { get => _contaDigitalCodigoExterno; set => _contaDigitalCodigoExterno = value; }
        /// <summary>
        /// Persisted through id_fatura_conta_digital by Save.
        /// </summary>
        long? ILinkContaDigitalParcela.IdFaturaContaDigital { get => IdFaturaContaDigital; set => IdFaturaContaDigital = value; }
        decimal ILinkContaDigitalParcela.Valor => Valor;
        bool ILinkContaDigitalParcela.FormaPagamentoPix => FormaPagamento == EnumFormaPagCaixaAPrazo.Pix;
        /// <summary>
        /// Setting this turns the row green and removes it from IsLiberada.
        /// </summary>
        bool ILinkContaDigitalParcela.CobrancaPagaPelaContaDigital { get => CobrancaPagaPelaContaDigital; set => CobrancaPagaPelaContaDigital = value; }
        bool ILinkContaDigitalParcela.ContaDigitalIgnorada { get => ContaDigitalIgnorada; set => ContaDigitalIgnorada = value; }
        bool ILinkContaDigitalParcela.TEFIgnorado => TEFIgnorado;
        bool ILinkContaDigitalParcela.IsTEFAprovado => IsTEFAprovado;
        /// <summary>
        /// Read-only here; it is changed through the public OrdemPagamentoTransacao property.
        /// </summary>
        ClsOrdemPagamentoTransacao ILinkContaDigitalParcela.OrdemPagamentoTransacao => _ordemPagamentoTransacao;
        ClsInstituicaoFinanceira ILinkContaDigitalParcela.InstituicaoFinanceira { get => InstituicaoFinanceira; set => InstituicaoFinanceira = value; }
        #endregion
    }
}
