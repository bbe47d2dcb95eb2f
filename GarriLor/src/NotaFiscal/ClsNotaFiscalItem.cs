/*
 * Models one line of an invoice. It holds the product, quantity, unit price and a text discount,
 * and turns them into gross, net and operation totals using the invoice's choice of rounding or
 * truncation. It owns one tax object each for ICMS or ISSQN, IPI, PIS, COFINS and IBS/CBS. Most of
 * its properties pass straight through to those objects. Almost every setter that changes an
 * amount raises ValoresItemChanged, which the constructor routes to the owning invoice's
 * NotifyValoresItemChanged so the invoice can recompute. Validar checks the finished line against
 * the fiscal rules before it is used, and subclasses supply the product-permission flag and two
 * SPED amounts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using FenvoVex;
using FenvoVex.Extensions;
using GarriLor.DadosEmpresa;
using GarriLor.NaturezaOperacao;
using GarriLor.Padroes;
using GarriLor.Tributacao;
using GarriLor.Tributacao.SitTrib;
using ClsSitTribIcms = GarriLor.Tributacao.SitTrib.Icms.ClsSitTribIcms;
using ClsSitTribIcmsNormal = GarriLor.Tributacao.SitTrib.Icms.ClsSitTribIcmsNormal;
using ClsSitTribIcmsSimples = GarriLor.Tributacao.SitTrib.Icms.ClsSitTribIcmsSimples;
using ClsSitTribIpi = GarriLor.Tributacao.SitTrib.Ipi.ClsSitTribIpi;
using ClsSitTribCofins = GarriLor.Tributacao.SitTrib.Cofins.ClsSitTribCofins;
using ClsSitTribPis = GarriLor.Tributacao.SitTrib.Pis.ClsSitTribPis;
using GarriLor.Produto;
using ClsStatica = FenvoVex.ClsStatica;

namespace GarriLor.NotaFiscal
{
    /// <summary>
    /// Abstract base for an invoice line. Each instance is bound to one invoice and one product
    /// from construction, and every tax object it creates is handed this item as its owner.
    /// </summary>
    public abstract class ClsNotaFiscalItem
    {
        /// <summary>
        /// CodigoAnp is compared with this code in Validar. Only a line with this code must have
        /// its three GLP percentages add up to 0 or 100.
        /// </summary>
        public const string CODIGO_ANP_PRODUTO_GLP = "210203001";

        /// <summary>
        /// Set by the constructor and by SetId, and read through GetId. Changing it raises no
        /// event.
        /// </summary>
        private long _id;
        /// <summary>
        /// Never null after construction, because both the constructor and SetProduto reject a null
        /// product. Getters such as Descricao and GetPercentualAliquotaDesonerada rely on this.
        /// </summary>
        private IProduto _produto;
        private string _descricao;
        private decimal _valorBrutoUnitario;
        /// <summary>
        /// The constructor replaces this initial instance with the ClsDecimal passed in, so the
        /// line and its caller share that object. GetQtdNF returns it, and SetProduto changes its
        /// decimal places in place.
        /// </summary>
        private ClsDecimal _qtdNF = new ClsDecimal();
        /// <summary>
        /// Kept as text and read only through ClsStatica.CalculaDescontoSobreDesconto. The
        /// DescontoPercentagem and DescontoReaisTotal setters both store their result here as a
        /// string.
        /// </summary>
        private string _desconto;
        private int _ordemSeq;
        private string _ncm;
        private string _exTipi;
        /// <summary>
        /// Holds the active ICMS object. It is null on a service line, and most ICMS getters then
        /// return 0, null or an empty string.
        /// </summary>
        private ClsNotaFiscalItemIcms _icms;
        private ClsNotaFiscalItemIpi _ipi;
        /// <summary>
        /// PIS and COFINS are created in the constructor and can only be replaced through SetPis
        /// and SetCofins, which check the owner. Several members read them without a null check.
        /// </summary>
        private ClsNotaFiscalItemPis _pis;
        private ClsNotaFiscalItemCofins _cofins;
        /// <summary>
        /// Holds the active ISSQN object. It is non-null exactly when _icms is null, as long as
        /// only IsICMS switches between the two.
        /// </summary>
        private ClsNotaFiscalItemIssqn _issqn;
        private string _infAdic;
        private ClsNaturezaOperacao _naturezaOperacao;
        private decimal _valorFrete;
        private decimal _valorSeguro;
        private decimal _valorOutrasDespesas;
        private string _fci;
        private string _cEAN;
        private string _cEANTrib;

        /// <summary>
        /// These readonly instances are created once in the constructor. Switching the tax type
        /// brings them back, so settings entered before a switch are still there after switching
        /// back.
        /// </summary>
        private readonly ClsNotaFiscalItemIcms _icmsDefault;
        private readonly ClsNotaFiscalItemIssqn _issqnDefault;
        private readonly ClsNotaFiscalItemIpi _ipiDefault;

        /// <summary>
        /// The owning invoice, never null. It supplies the rounding setting, the operation
        /// direction, the company data and the model, and it receives every value-change
        /// notification.
        /// </summary>
        private ClsNotaFiscalFull _notaFiscal;

        /// <summary>
        /// A null value means the total is computed from unit price and quantity. A non-null value
        /// means it was typed in. InformarValorTotalBruto and InformarValorTotalLiquido read
        /// nothing but this null test.
        /// </summary>
        private ClsDecimal _valorTotalBrutoInformado = null;
        private ClsDecimal _valorTotalLiquidoInformado = null;

        private string _cest;

        private string _codigoAnp;
        private string _descricaoAnp;
        private decimal _percentualGlp;
        private decimal _percentualGlgnn;
        private decimal _percentualGlgni;
        private decimal _valorPartidaGlp;
        private decimal _aliqAdRemICMSRet;

        /// <summary>
        /// The backing delegate for ProdutoChanged. SetProduto is the only caller that invokes it.
        /// </summary>
        private EventProdutoChanged _produtoChanged;

        private string _codigoBeneficioFiscal;

        private string _numeroPedidoCompra;
        private int _numeroItemPedidoCompra;
        /// <summary>
        /// Stays null unless the constructor or the Lotes setter supplies a list, and it is stored
        /// as given.
        /// </summary>
        private List<ClsNotaFiscalItemLote> _lotes = null;
        private EnumIndicadorImportacao? _indicadorImportacao;
        /// <summary>
        /// These three start at 0, but the constructor always overwrites them with its arguments,
        /// which may be null.
        /// </summary>
        private int? _codigoUFOrigem = 0;
        private decimal? _percentualOriginarioUF = 0;
        private decimal? _percentualBiodiesel = 0;
        private string _chaveAcessoDFeReferenciado;
        private int? _numeroItemDFeReferenciado;

        /// <summary>
        /// SetProduto checks this before anything else, so a subclass that returns false makes
        /// every product change throw.
        /// </summary>
        public abstract bool UsuarioPodeAlterarProduto { get; }
        public abstract decimal ValorAjusteApuracaoIN482018SpedFiscal { get; }
        public abstract decimal ValorItemC170SpedFiscal { get; }

        /// <summary>
        /// The backing delegates for the public events below. The first six hold a single handler
        /// because their add accessors replace the delegate.
        /// </summary>
        private event EventHandler _tipoTributacaoChanged;
        private event EventHandler _sitTribICMSChanged;
        private event EventHandler _sitTribIPIChanged;
        private event EventHandler _sitTribPISChanged;
        private event EventHandler _sitTribCOFINSChanged;
        private event EventHandler _temIPIChanged;
        private event EventValoresItemChanged _valoresItemChanged;

        /// <summary>
        /// Raised only by the IsICMS setter when the tax type really changes, with this item as
        /// sender and null arguments.
        /// </summary>
        public event EventHandler TipoTributacaoChanged
        {
            // Unlike ValoresItemChanged and ProdutoChanged, these accessors replace the handler
            // instead of combining handlers. Only the last subscriber is called, and removing any
            // handler clears the event for everyone.
            add { _tipoTributacaoChanged = value; }
            remove { _tipoTributacaoChanged = null; }
        }

        /// <summary>
        /// Same replace-on-add pattern. The SitTribICMS setter raises it with the new tax
        /// situation, not the item, as sender.
        /// </summary>
        public event EventHandler SitTribICMSChanged
        {
            add { _sitTribICMSChanged = value; }
            remove { _sitTribICMSChanged = null; }
        }

        /// <summary>
        /// Raised by the SitTribIPI setter, with the new IPI situation as sender.
        /// </summary>
        public event EventHandler SitTribIPIChanged
        {
            add { _sitTribIPIChanged = value; }
            remove { _sitTribIPIChanged = null; }
        }

        /// <summary>
        /// Raised by the SitTribPIS setter, with the new PIS situation as sender.
        /// </summary>
        public event EventHandler SitTribPISChanged
        {
            add { _sitTribPISChanged = value; }
            remove { _sitTribPISChanged = null; }
        }

        /// <summary>
        /// Raised by the SitTribCOFINS setter, with the new COFINS situation as sender.
        /// </summary>
        public event EventHandler SitTribCOFINSChanged
        {
            add { _sitTribCOFINSChanged = value; }
            remove { _sitTribCOFINSChanged = null; }
        }

        /// <summary>
        /// Raised by the TemIPI setter, with the new boolean value as sender.
        /// </summary>
        public event EventHandler TemIPIChanged
        {
            add { _temIPIChanged = value; }
            remove { _temIPIChanged = null; }
        }

        public event EventValoresItemChanged ValoresItemChanged
        {
            // Multicast: handlers accumulate. The constructor subscribes the forwarding handler
            // that notifies the invoice, so removing every external handler still leaves that one
            // in place.
            add { if (_valoresItemChanged == null) _valoresItemChanged = value; else _valoresItemChanged += value; }
            remove { if (_valoresItemChanged != null) _valoresItemChanged -= value; }
        }

        /// <summary>
        /// Handlers receive the previous product first and the new one second. The first add stores
        /// the delegate and later adds combine with it.
        /// </summary>
        public event EventProdutoChanged ProdutoChanged
        {
            add { if (_produtoChanged == null) _produtoChanged = value; else _produtoChanged += value; }
            remove { if (_produtoChanged != null)  _produtoChanged -= value; }
        }

        /// <summary>
        /// The unit always comes from the product. The setter throws on every call, so any code
        /// that writes to this property fails.
        /// </summary>
        public virtual string Unidade
        {
            get { return _produto == null ? "" : _produto.GetUnidade(); }
            set { throw new Exception("Unidade do produto não pode ser alterada"); }
        }

        public virtual string UnidadeDisplay
        {
            get { return Unidade; }
        }

        /// <summary>
        /// Read-only. It always reflects the current product, including right after SetProduto.
        /// </summary>
        public string Codigo
        {
            get { return _produto == null ? "" : _produto.GetCodigo(); }
        }

        public string Descricao
        {
            // An empty or blank description falls back to the product's description. SetProduto
            // clears _descricao so the new product's text is shown.
            get { return (_descricao != null && _descricao.Trim().Length != 0) ? _descricao : _produto.GetDescricao(); }
            set { _descricao = value; }
        }

        /// <summary>
        /// Changed only through SetOrdemSeq, which accepts positive values only. Validar puts this
        /// number in every error message.
        /// </summary>
        public int OrdemSeq
        {
            get { return _ordemSeq; }
        }

        /// <summary>
        /// Changing the NCM raises no event. Validar later requires a non-blank value of exactly 8
        /// characters after trimming.
        /// </summary>
        public virtual string NCM
        {
            get { return _ncm; }
            set
            {
                if (_ncm != value)
                    _ncm = value;
            }
        }

        public virtual string ExTipi
        {
            get { return _exTipi; }
            set
            {
                if (value != _exTipi)
                    _exTipi = value;
            }
        }

        public virtual string InfAdic
        {
            get { return _infAdic; }
            set
            {
                if (value != _infAdic)
                    _infAdic = value;
            }
        }

        /// <summary>
        /// Assigning a nature raises no ValoresItemChanged, so a CFOP change does not notify the
        /// invoice. Validar requires it to be non-null and to match the invoice direction.
        /// </summary>
        public virtual ClsNaturezaOperacao NaturezaOperacao
        {
            get { return _naturezaOperacao; }
            set
            {
                if (_naturezaOperacao != value)
                    _naturezaOperacao = value;
            }
        }

        public virtual string CFOP
        {
            // The CFOP is read from the operation nature. Setting it looks up the nature by
            // number, and an empty or null value clears the nature.
            get { return _naturezaOperacao == null ? "" : _naturezaOperacao.Cfop.ToString(); }
            set
            {
                // Compares against the current CFOP text, so assigning the same number does
                // nothing. Example: with nature 5102 loaded, assigning "5102" skips the lookup.
                if (CFOP != value)
                {
                    // A non-blank value is converted with ClsStatica.Converter.ToInt32, using
                    // "CFOP" as the field label, and then looked up. Example: "5102" looks up the
                    // nature for 5102.
                    if (value != null && value.Trim().Length > 0)
                        NaturezaOperacao = ClsNaturezaOperacao.GetByCFOP(ClsStatica.Converter.ToInt32(value, "CFOP"));
                    else
                        NaturezaOperacao = null;
                }
            }
        }

        /// <summary>
        /// Example: CFOP 5102 with description "Venda" gives "5102 - Venda". Without a nature the
        /// result is an empty string.
        /// </summary>
        public string CFOPDescricao
        {
            get { return _naturezaOperacao == null ? "" : _naturezaOperacao.Cfop.ToString() + " - " + _naturezaOperacao.Descricao; }
        }

        public string DescricaoNatOp
        {
            get { return _naturezaOperacao == null ? "" : _naturezaOperacao.Descricao; }
        }

        /// <summary>
        /// The setter notifies the invoice only when the value really changes. The value is written
        /// into the shared ClsDecimal, not into a new object.
        /// </summary>
        public virtual decimal QtdNF
        {
            get { return _qtdNF.Valor; }
            set
            {
                if (_qtdNF.Valor != value)
                {
                    _qtdNF.Valor = value;
                    _valoresItemChanged?.Invoke(this);
                }
            }
        }

        /// <summary>
        /// Only an actual change of text notifies the invoice. The text is interpreted only when
        /// DescontoPercentagem is read.
        /// </summary>
        public virtual string Desconto
        {
            get { return _desconto; }
            set
            {
                if (_desconto != value)
                {
                    _desconto = value;
                    _valoresItemChanged?.Invoke(this);
                }
            }
        }

        public decimal DescontoPercentagem
        {
            // _desconto is a text value that ClsStatica.CalculaDescontoSobreDesconto turns into a
            // single percentage, rounded to 5 places.
            get { return decimal.Round(ClsStatica.CalculaDescontoSobreDesconto(_desconto), 5); }
            // The setter goes through Desconto, so the invoice is notified. The percentage is
            // stored as the decimal's string form.
            set { Desconto = value.ToString(); }
        }

        public decimal DescontoReaisUnitario
        {
            // The unit discount is the percentage applied to the unit price. Example: 10 % of
            // 25.0000 is 2.5000. It is not rounded here.
            get { return DescontoPercentagem * ValorBrutoUnitario / 100; }
        }

        public decimal DescontoReaisTotal
        {
            // Example: a unit discount of 2.5 times a quantity of 3 gives 7.50.
            get { return decimal.Round(DescontoReaisUnitario * QtdNF, 2); }
            set
            {
                // The base here is the unrounded unit price times the quantity, not
                // ValorBrutoTotal. Example: a total of 7.50 on 3 × 25.00 = 75.00 stores "10",
                // meaning 10 %.
                decimal valorBruto = ValorBrutoUnitario * QtdNF;
                // This writes the field directly, so ValoresItemChanged is not raised. A zero
                // quantity or a zero unit price makes valorBruto zero, and the division then
                // throws.
                _desconto = (value * 100 / valorBruto).ToString();
            }
        }

        public virtual decimal ValorBrutoUnitario
        {
            get
            {
                // The invoice settings choose rounding or truncation for every derived amount. The
                // unit price keeps 4 decimal places and totals keep 2. Example: 10.12345 becomes
                // 10.1235 when rounded and 10.1234 when truncated.
                if (GetNotaFiscal().GetParametrizacoesNFe().ArredondamentoOuTruncamento)
                    return decimal.Round(_valorBrutoUnitario, 4);
                else
                    return ClsStatica.Truncate(_valorBrutoUnitario, 4);
            }
            // The comparison uses the raw field, not the rounded getter value. So 10.12341 and
            // 10.12344 count as different even though both show as 10.1234.
            set
            {
                if (_valorBrutoUnitario != value)
                {
                    _valorBrutoUnitario = value;
                    _valoresItemChanged?.Invoke(this);
                }
            }
        }

        public decimal ValorBrutoTotal
        {
            get
            {
                // A total typed in by the user replaces the computed unit price times quantity,
                // but it still goes through the same rounding or truncation to 2 places.
                if (_valorTotalBrutoInformado == null)
                {
                    // Each call reads the invoice setting again, so changing that setting changes
                    // every total right away without any event.
                    if (GetNotaFiscal().GetParametrizacoesNFe().ArredondamentoOuTruncamento)
                        return decimal.Round(ValorBrutoUnitario * QtdNF, 2);
                    else
                        return ClsStatica.Truncate(ValorBrutoUnitario * QtdNF, 2);
                }
                else
                {
                    if (GetNotaFiscal().GetParametrizacoesNFe().ArredondamentoOuTruncamento)
                        return decimal.Round(_valorTotalBrutoInformado.Valor, 2);
                    else
                        return ClsStatica.Truncate(_valorTotalBrutoInformado.Valor, 2);
                }
            }
            // A value can only be assigned after InformarValorTotalBruto is turned on. Otherwise
            // the total is computed and this setter throws.
            set
            {
                // This writes into the existing entered-value object through its Valor property.
                // The ValorTotalBrutoInformado setter does not run, so ValoresItemChanged is not
                // raised here.
                if (InformarValorTotalBruto)
                    ValorTotalBrutoInformado.Valor = value;
                else
                    throw new Exception("O valor total bruto está sendo calculado pelo sistema.");
            }
        }

        /// <summary>
        /// Not rounded. Example: 25.0000 − 2.5000 = 22.5000.
        /// </summary>
        public decimal ValorLiquidoUnitario
        {
            get { return ValorBrutoUnitario - DescontoReaisUnitario; }
        }

        public decimal ValorLiquidoTotal
        {
            get
            {
                // In computed mode the result depends on ValorBrutoTotal, which may itself be an
                // entered value. So entering a gross total also moves the computed net total.
                if (_valorTotalLiquidoInformado == null)
                {
                    // The computed net total is the gross total minus the discount total, each
                    // already taken to 2 places. Example: gross 100.00 and discount 10.00 give
                    // 90.00.
                    decimal valorLiquido = ValorBrutoTotal - DescontoReaisTotal;
                    if (GetNotaFiscal().GetParametrizacoesNFe().ArredondamentoOuTruncamento)
                        return decimal.Round(valorLiquido, 2);
                    else
                        return ClsStatica.Truncate(valorLiquido, 2);
                }
                else
                {
                    // An entered net total ignores the discount completely. Changing Desconto
                    // afterwards leaves this total unchanged.
                    if (GetNotaFiscal().GetParametrizacoesNFe().ArredondamentoOuTruncamento)
                        return decimal.Round(_valorTotalLiquidoInformado.Valor, 2);
                    else
                        return ClsStatica.Truncate(_valorTotalLiquidoInformado.Valor, 2);
                }
            }
            set
            {
                // Like the gross setter, this writes into the existing entered object without
                // raising ValoresItemChanged.
                if (InformarValorTotalLiquido)
                    ValorTotalLiquidoInformado.Valor = value;
                else
                    throw new Exception("O valor total líquido está sendo calculado pelo sistema.");
            }
        }

        /// <summary>
        /// Unlike QtdNF, this setter notifies the invoice even when the value is unchanged. The
        /// same is true for ValorSeguro and ValorOutrasDespesas.
        /// </summary>
        public decimal ValorFrete
        {
            get { return _valorFrete; }
            set
            {
                _valorFrete = value;
                _valoresItemChanged?.Invoke(this);
            }
        }

        public decimal ValorSeguro
        {
            get { return _valorSeguro; }
            set
            {
                _valorSeguro = value;
                _valoresItemChanged?.Invoke(this);
            }
        }

        public decimal ValorOutrasDespesas
        {
            get { return _valorOutrasDespesas; }
            set
            {
                _valorOutrasDespesas = value;
                _valoresItemChanged?.Invoke(this);
            }
        }

        public virtual decimal ValorOperacao
        {
            // The discount argument is zero because ValorLiquidoTotal already has the discount
            // taken out.
            get { return CalculaValorOperacao(ValorLiquidoTotal, 0, _icms?.ValorICMSDesonerado ?? 0, ValorSTICMS, ValorFcpSt, ValorFrete, ValorSeguro, ValorOutrasDespesas, ValorIPI); }
        }

        /// <summary>
        /// Stored as given. Validar checks it through IsFCIValido whenever it has content besides
        /// dashes and blanks.
        /// </summary>
        public string FCI
        {
            get { return _fci; }
            set { _fci = value; }
        }

        /// <summary>
        /// The setter stores any value, skipping the constructor's pairing and length check.
        /// Validar then checks each non-blank barcode with ClsNotaFiscal.ValidarEAN.
        /// </summary>
        public string CEAN
        {
            get { return _cEAN; }
            set { _cEAN = value; }
        }

        public string CEANTrib
        {
            get { return _cEANTrib; }
            set { _cEANTrib = value; }
        }

        public bool InformarValorTotalBruto
        {
            get { return _valorTotalBrutoInformado != null; }
            // Turning the flag off assigns null through ValorTotalBrutoInformado, which notifies
            // the invoice. The seed is computed while the field is still null, so the computed
            // branch gives it its value.
            set
            {
                if (value)
                {
                    // Turning the flag on seeds the entered value with the total computed at that
                    // moment. Turning it on again keeps the value already entered.
                    if (_valorTotalBrutoInformado == null)
                        ValorTotalBrutoInformado = new ClsDecimal(ValorBrutoTotal, 2);
                }
                else
                    ValorTotalBrutoInformado = null;
            }
        }

        public bool InformarValorTotalLiquido
        {
            get { return _valorTotalLiquidoInformado != null; }
            // The net seed comes from ValorLiquidoTotal, which may already reflect an entered
            // gross total. Example: entered gross 100.00 with a 10.00 discount seeds 90.00.
            set
            {
                if (value)
                {
                    if (_valorTotalLiquidoInformado == null)
                        ValorTotalLiquidoInformado = new ClsDecimal(ValorLiquidoTotal, 2);
                }
                else
                    ValorTotalLiquidoInformado = null;
            }
        }

        /// <summary>
        /// Assigning a new object, or null, notifies the invoice. Changing Valor on the object
        /// returned here does not notify it.
        /// </summary>
        public ClsDecimal ValorTotalBrutoInformado
        {
            get { return _valorTotalBrutoInformado; }
            set
            {
                _valorTotalBrutoInformado = value;
                _valoresItemChanged?.Invoke(this);
            }
        }

        public ClsDecimal ValorTotalLiquidoInformado
        {
            get { return _valorTotalLiquidoInformado; }
            set
            {
                _valorTotalLiquidoInformado = value;
                _valoresItemChanged?.Invoke(this);
            }
        }

        /// <summary>
        /// Read from the invoice on each call. The item stores no copy.
        /// </summary>
        public string IncidenciaTributariaDisplay
        {
            get { return GetNotaFiscal().IncidenciaTributariaDisplay; }
        }

        public string CEST
        {
            get { return _cest; }
            set { _cest = value; }
        }

        /// <summary>
        /// Validar checks that a non-blank code has exactly 9 digits, and compares it with
        /// CODIGO_ANP_PRODUTO_GLP for the GLP sum rule.
        /// </summary>
        public string CodigoAnp
        {
            get { return _codigoAnp; }
            set { _codigoAnp = value; }
        }

        /// <summary>
        /// When filled in, Validar requires between 2 and 95 characters.
        /// </summary>
        public string DescricaoAnp
        {
            get { return _descricaoAnp; }
            set { _descricaoAnp = value; }
        }

        /// <summary>
        /// This and the two percentages below must each be between 0 and 100. For the GLP code
        /// their sum is also checked.
        /// </summary>
        public decimal PercentualGlp
        {
            get { return _percentualGlp; }
            set { _percentualGlp = value; }
        }

        public decimal PercentualGlgnn
        {
            get { return _percentualGlgnn; }
            set { _percentualGlgnn = value; }
        }

        public decimal PercentualGlgni
        {
            get { return _percentualGlgni; }
            set { _percentualGlgni = value; }
        }

        public decimal ValorPartidaGlp
        {
            get { return _valorPartidaGlp; }
            set { _valorPartidaGlp = value; }
        }

        public EnumIndicadorImportacao? IndicadorImportacao
        {
            get { return _indicadorImportacao; }
            set { _indicadorImportacao = value; }
        }

        public int? CodigoUFOrigem
        {
            get { return _codigoUFOrigem; }
            set { _codigoUFOrigem = value; }
        }

        /// <summary>
        /// Converts in both directions through ClsUF, from the stored numeric code to the text form
        /// and back. The property stores only the numeric code.
        /// </summary>
        public string UFOrigem
        {
            get { return ClsUF.GetUFOrigem(_codigoUFOrigem); }
            set { _codigoUFOrigem = ClsUF.GetCodigoUFOrigem(value); }
        }

        public decimal? PercentualOriginarioUF
        {
            get { return _percentualOriginarioUF; }
            set { _percentualOriginarioUF = value; }
        }

        public decimal? PercentualBiodiesel
        {
            get { return _percentualBiodiesel; }
            set { _percentualBiodiesel = value; }
        }

        /// <summary>
        /// Unlike the other fields, the constructor does not set this one. It starts at 0 until it
        /// is assigned here.
        /// </summary>
        public decimal AliqAdRemICMSRet
        {
            get { return _aliqAdRemICMSRet; }
            set { _aliqAdRemICMSRet = value; }
        }

        /// <summary>
        /// The value comes from the product. The setter throws on every call, just like Unidade and
        /// UnidadeTributavel.
        /// </summary>
        public decimal FatorConversaoUnTributavel
        {
            get { return _produto == null ? 0 : _produto.GetFatorConversaoUnTributavel(); }
            set { throw new Exception("o fator de conversão do produto não pode ser alterado"); }
        }

        public virtual string UnidadeTributavel
        {
            get { return _produto == null ? "" : _produto.GetUnidadeTributavel(); }
            set { throw new Exception("Unidade tributável do produto não pode ser alterada"); }
        }

        public string CodigoBeneficioFiscal
        {
            get { return _codigoBeneficioFiscal; }
            set { _codigoBeneficioFiscal = value; }
        }

        public string NumeroPedidoCompra
        {
            get { return _numeroPedidoCompra; }
            set { _numeroPedidoCompra = value; }
        }

        public int NumeroItemPedidoCompra
        {
            get { return _numeroItemPedidoCompra; }
            set { _numeroItemPedidoCompra = value; }
        }

        /// <summary>
        /// Validar requires exactly 44 characters when this is non-blank.
        /// </summary>
        public virtual string ChaveAcessoDFeReferenciado
        {
            get { return _chaveAcessoDFeReferenciado; }
            set { _chaveAcessoDFeReferenciado = value; }
        }

        /// <summary>
        /// Validar rejects a negative number and accepts null.
        /// </summary>
        public virtual int? NumeroItemDFeReferenciado
        {
            get { return _numeroItemDFeReferenciado; }
            set { _numeroItemDFeReferenciado = value; }
        }

        /// <summary>
        /// The list reference is stored and returned as is, so changes made by the caller show
        /// through.
        /// </summary>
        public List<ClsNotaFiscalItemLote> Lotes
        {
            get { return _lotes; }
            set { _lotes = value; }
        }

        public bool IsICMS
        {
            // The only test for the tax type is whether ICMS is present. IsISSQN and TemISSQN
            // follow from that.
            get { return ICMS != null; }
            set
            {
                // Assigning the current value does nothing and raises no event.
                if (value != IsICMS)
                {
                    if (value)
                    {
                        // Switching to ICMS brings back the kept ICMS object and drops ISSQN.
                        // Switching to ISSQN also drops IPI, since a service item cannot carry
                        // IPI. IPI is not turned back on by itself when the item returns to ICMS.
                        _icms = _icmsDefault;
                        _issqn = null;
                    }
                    else
                    {
                        _icms = null;
                        _ipi = null;
                        _issqn = _issqnDefault;
                    }

                    // This event reports a change of tax type only. It does not raise
                    // ValoresItemChanged, so the invoice totals are not notified from here.
                    _tipoTributacaoChanged?.Invoke(this, null);
                }
            }
        }

        /// <summary>
        /// Defined as the opposite of IsICMS. Setting it goes through the IsICMS setter.
        /// </summary>
        public bool IsISSQN
        {
            get { return !IsICMS; }
            set
            {
                if (value != IsISSQN)
                    IsICMS = !value;
            }
        }

        /// <summary>
        /// Read from the invoice. The item's own ICMS regime is exposed separately as
        /// RegimeTributario.
        /// </summary>
        public string RegimeDadosEmpresa
        {
            get { return GetNotaFiscal().RegimeDadosEmpresa; }
        }

        public EnumTipoRegimeTributario RegimeTributario
        {
            // With ICMS present, the regime comes from the item's ICMS object. Otherwise it falls
            // back to the company data on the invoice.
            get
            {
                if (_icms != null)
                    return _icms.GetIcms().Regime;
                else
                    return _notaFiscal.GetDadosEmpresa().TipoRegimeTributario;
            }
        }

        /// <summary>
        /// Null on a service line. The NFC-e and PIS/COFINS checks in Validar dereference it or its
        /// situation without a null check.
        /// </summary>
        public ClsNotaFiscalItemIcms ICMS
        {
            get { return _icms; }
        }

        public List<ClsSitTribIcmsNormal> SituacoesTributariasICMSNormal
        {
            get { return ClsSitTribIcmsNormal.Get(); }
        }

        public List<ClsSitTribIcmsSimples> SituacoesTributariasICMSSimples
        {
            get { return ClsSitTribIcmsSimples.Get(); }
        }

        /// <summary>
        /// A new list is built on every read. The regime is decided by RegimeTributario, so it
        /// follows the item's ICMS object when one is present.
        /// </summary>
        public List<ClsSitTribIcms> SituacoesTributariasICMS
        {
            get
            {
                List<ClsSitTribIcms> situacoes = new List<ClsSitTribIcms>();
                if (RegimeTributario == EnumTipoRegimeTributario.SIMPLES)
                {
                    foreach (ClsSitTribIcmsSimples sitTrib in SituacoesTributariasICMSSimples)
                        situacoes.Add(sitTrib);
                }
                else
                {
                    foreach (ClsSitTribIcmsNormal sitTrib in SituacoesTributariasICMSNormal)
                        situacoes.Add(sitTrib);
                }
                return situacoes;
            }
        }

        public List<ClsIcmsOrigem> OrigensICMS
        {
            get { return ClsIcmsOrigem.Get(); }
        }

        public List<ClsIcmsNormalModalidadeBC> ModalidadesBCICMS
        {
            get { return ClsIcmsNormalModalidadeBC.Get(); }
        }

        public List<ClsIcmsModalidadeBCST> ModalidadesBCICMSST
        {
            get { return ClsIcmsModalidadeBCST.Get(); }
        }

        public ClsSitTribIcms SitTribICMS
        {
            // The setter below updates the ICMS object first, then raises SitTribICMSChanged, then
            // ValoresItemChanged. On a service line it throws.
            get { return _icms == null ? null : _icms.GetIcms().SitTrib; }
            set
            {
                if (_icms != null)
                {
                    _icms.SetSitTrib(value);
                    _sitTribICMSChanged?.Invoke(value, null);
                    _valoresItemChanged?.Invoke(this);
                }
                else
                    throw new Exception("O item não tem ICMS.");
            }
        }

        public string DescSitTribICMS
        {
            // Empty on a service line. Otherwise the code-and-description text comes from the ICMS
            // object.
            get { return _icms == null ? "" : _icms.GetIcms().CodigoDescricaoSitTrib; }
        }

        public virtual string CodSitTribICMS
        {
            // The code is the origin digit followed by the tax situation code. OrigemICMS must be
            // set whenever SitTribICMS is set.
            get { return SitTribICMS == null ? "" : OrigemICMS.Codigo.ToString() + SitTribICMS.Codigo; }
            set
            {
                // The code must be exactly 3 characters. Under the Simples regime the whole value
                // is used as the CSOSN. Otherwise the first digit is the goods origin and the last
                // two are the CST. Example: "060" gives origin 0 and CST "60".
                if (value == null || value.Length != 3) throw new Exception("CST/CSOSN inválido.");

                // This branch reads the regime from the invoice's company data, not from the
                // item's ICMS object as RegimeTributario does.
                if (GetNotaFiscal().GetDadosEmpresa().TipoRegimeTributario == EnumTipoRegimeTributario.SIMPLES)
                {
                    // The whole three-character value is looked up as a CSOSN. Example: "102" is
                    // looked up as "102".
                    SitTribICMS = ClsSitTribIcms.GetByCstCsosn(value);
                }
                else
                {
                    int codOrigem = int.Parse(value.Substring(0, 1));
                    string cst = value.Substring(1, 2);
                    // An unknown origin digit gives a null origin. int.Parse throws if the first
                    // character is not a digit.
                    OrigemICMS = OrigensICMS.FirstOrDefault(it => it.Codigo == codOrigem);
                    // Each of these two assignments raises ValoresItemChanged, so a single CST
                    // change notifies the invoice twice.
                    SitTribICMS = ClsSitTribIcms.GetByCstCsosn(cst);
                }
            }
        }

        public virtual ClsIcmsOrigem OrigemICMS
        {
            // Null on a service line. Setting it on a service line throws.
            get { return _icms == null ? null : _icms.OrigemMercadoria; }
            set
            {
                if (_icms != null)
                {
                    _icms.OrigemMercadoria = value;
                    _valoresItemChanged?.Invoke(this);
                }
                else
                    throw new Exception("O item não tem ICMS.");
            }
        }

        public string DescricaoOrigemICMS
        {
            get { return OrigemICMS == null ? "" : OrigemICMS.Descricao; }
        }

        public virtual ClsIcmsNormalModalidadeBC ModalidadeBCICMS
        {
            // The setter changes the calculation-base mode on the ICMS object and notifies the
            // invoice, and it throws on a service line.
            get { return _icms == null ? null : _icms.GetIcms().ModalidadeBC; }
            set
            {
                if (_icms != null)
                {
                    _icms.GetIcms().ModalidadeBC = value;
                    _valoresItemChanged?.Invoke(this);
                }
                else
                    throw new Exception("O item não tem ICMS.");
            }
        }

        public string DescricaoModalidadeBCICMS
        {
            get { return ModalidadeBCICMS == null ? "" : ModalidadeBCICMS.Descricao; }
        }

        /// <summary>
        /// Unlike the rate and situation setters, this one does nothing when the item has no ICMS
        /// instead of throwing. The other Informar flags behave the same way.
        /// </summary>
        public bool InformarValorBcIcms
        {
            get { return _icms != null ? _icms.InformarValorBC : false; }
            set
            {
                if (_icms != null)
                {
                    _icms.InformarValorBC = value;
                    _valoresItemChanged?.Invoke(this);
                }
            }
        }

        /// <summary>
        /// Inverted view of the same flag, for bindings that need the opposite sense. Writing it
        /// goes through InformarValorBcIcms.
        /// </summary>
        public bool NaoInformarValorBcIcms
        {
            get { return !InformarValorBcIcms; }
            set { InformarValorBcIcms = !value; }
        }

        /// <summary>
        /// With no ICMS the getter returns 0, and the setter ignores the value.
        /// </summary>
        public decimal ValorBCICMS
        {
            get { return _icms != null ? _icms.ValorBC : 0; }
            set
            {
                if (_icms != null)
                {
                    _icms.ValorBC = value;
                    _valoresItemChanged?.Invoke(this);
                }
            }
        }

        /// <summary>
        /// Validar rejects values above 100. GetPercentualAliquotaDesonerada uses this as the
        /// scaling factor when the situation has a BC reduction.
        /// </summary>
        public virtual decimal PercentualReducaoBCICMS
        {
            get { return _icms == null ? 0 : _icms.GetIcms().PercentualReducaoBC; }
            set
            {
                if (_icms != null)
                {
                    _icms.GetIcms().PercentualReducaoBC = value;
                    _valoresItemChanged?.Invoke(this);
                }
                else
                    throw new Exception("O item não tem ICMS.");
            }
        }

        /// <summary>
        /// Uses null propagation to give 0 without ICMS. The setter throws on a service line.
        /// </summary>
        public virtual decimal PercentualDiferimento
        {
            get { return _icms?.GetIcms().PercentualDiferimento ?? 0; }
            set
            {
                if (_icms != null)
                {
                    _icms.GetIcms().PercentualDiferimento = value;
                    _valoresItemChanged?.Invoke(this);
                }
                else
                    throw new Exception("O item não tem ICMS");
            }
        }

        /// <summary>
        /// The ordinary ICMS rate stored on the ICMS object. Its setter throws on a service line.
        /// </summary>
        public virtual decimal ValorAliquotaICMS
        {
            get { return _icms == null ? 0 : _icms.GetIcms().ValorAliquota; }
            set
            {
                if (_icms != null)
                {
                    _icms.GetIcms().ValorAliquota = value;
                    _valoresItemChanged?.Invoke(this);
                }
                else
                    throw new Exception("O item não tem ICMS.");
            }
        }

        public bool InformarValorIcms
        {
            get { return _icms != null ? _icms.InformarValorIcms : false; }
            set
            {
                if (_icms != null)
                {
                    _icms.InformarValorIcms = value;
                    _valoresItemChanged?.Invoke(this);
                }
            }
        }

        public bool NaoInformarValorIcms
        {
            get { return !InformarValorIcms; }
            set { InformarValorIcms = !value; }
        }

        /// <summary>
        /// Without ICMS the getter returns 0, and the setter ignores the value.
        /// </summary>
        public decimal ValorICMS
        {
            get { return _icms != null ? _icms.ValorICMS : 0; }
            set
            {
                if (_icms != null)
                {
                    _icms.ValorICMS = value;
                    _valoresItemChanged?.Invoke(this);
                }
            }
        }

        /// <summary>
        /// The full ICMS amount is returned only when the company data asks for ICMS to be deducted
        /// from the PIS/COFINS base. Otherwise the result is 0.
        /// </summary>
        public decimal ValorIcmsAbaterPisCofins
        {
            get { return GetNotaFiscal().GetDadosEmpresa().AbaterIcmsBcPisCofins ? ValorICMS : 0; }
        }

        public decimal ValorICMSOperacao
        {
            get { return _icms?.ValorICMSOperacao ?? 0; }
        }

        public decimal ValorICMSDiferido
        {
            get { return _icms?.ValorICMSDiferido ?? 0; }
        }

        /// <summary>
        /// A plain alias of ValorICMS that reads and writes the same value.
        /// </summary>
        public decimal VALOR_ICMS_BINDING
        {
            get { return ValorICMS; }
            set { ValorICMS = value; }
        }

        /// <summary>
        /// The setter writes to the ICMS object and notifies the invoice, and it throws on a
        /// service line.
        /// </summary>
        public virtual ClsIcmsModalidadeBCST ModalidadeBCSTICMS
        {
            get { return _icms == null ? null : _icms.GetIcms().ModalidadeBCST; }
            set
            {
                if (_icms != null)
                {
                    _icms.GetIcms().ModalidadeBCST = value;
                    _valoresItemChanged?.Invoke(this);
                }
                else
                    throw new Exception("O item não tem ICMS.");
            }
        }

        public bool InformarValorBcIcmsSt
        {
            get { return _icms != null ? _icms.InformarValorBcSt : false; }
            set
            {
                if (_icms != null)
                {
                    _icms.InformarValorBcSt = value;
                    _valoresItemChanged?.Invoke(this);
                }
            }
        }

        public bool NaoInformarValorBcIcmsSt
        {
            get { return !InformarValorBcIcmsSt; }
            set { InformarValorBcIcmsSt = !value; }
        }

        /// <summary>
        /// Without ICMS the getter returns 0, and the setter ignores the value.
        /// </summary>
        public decimal ValorBCSTICMS
        {
            get { return _icms == null ? 0 : _icms.ValorBCST; }
            set
            {
                if (_icms != null)
                {
                    _icms.ValorBCST = value;
                    _valoresItemChanged?.Invoke(this);
                }
            }
        }

        /// <summary>
        /// Validar rejects values above 100, just as for the normal BC reduction.
        /// </summary>
        public virtual decimal PercentualReducaoBCSTICMS
        {
            get { return _icms == null ? 0 : _icms.GetIcms().PercentualReducaoBCST; }
            set
            {
                if (_icms != null)
                {
                    _icms.GetIcms().PercentualReducaoBCST = value;
                    _valoresItemChanged?.Invoke(this);
                }
                else
                    throw new Exception("O item não tem ICMS.");
            }
        }

        public virtual decimal ValorAliquotaSTICMS
        {
            get { return _icms == null ? 0 : _icms.GetIcms().ValorAliquotaST; }
            set
            {
                if (_icms != null)
                {
                    _icms.GetIcms().ValorAliquotaST = value;
                    _valoresItemChanged?.Invoke(this);
                }
                else
                    throw new Exception("O item não tem ICMS.");
            }
        }

        /// <summary>
        /// The value-added margin for ST, stored on the ICMS object. The setter throws on a service
        /// line.
        /// </summary>
        public virtual decimal ValorMVAICMS
        {
            get { return _icms == null ? 0 : _icms.GetIcms().ValorMVA; }
            set
            {
                if (_icms != null)
                {
                    _icms.GetIcms().ValorMVA = value;
                    _valoresItemChanged?.Invoke(this);
                }
                else
                    throw new Exception("O item não tem ICMS.");
            }
        }

        public bool InformarValorIcmsSt
        {
            get { return _icms != null ? _icms.InformarValorIcmsSt : false; }
            set
            {
                if (_icms != null)
                {
                    _icms.InformarValorIcmsSt = value;
                    _valoresItemChanged?.Invoke(this);
                }
            }
        }

        public bool NaoInformarValorIcmsSt
        {
            get { return !InformarValorIcmsSt; }
            set { InformarValorIcmsSt = !value; }
        }

        /// <summary>
        /// ValorOperacao adds this amount. Validar rejects a negative value.
        /// </summary>
        public decimal ValorSTICMS
        {
            get { return _icms == null ? 0 : _icms.ValorICMSST; }
            set
            {
                if (_icms != null)
                {
                    _icms.ValorICMSST = value;
                    _valoresItemChanged?.Invoke(this);
                }
            }
        }

        public decimal GetValorICMSDesonerado()
        {
            // The base is built as if for resale, from the discounted gross total, freight,
            // insurance, other expenses and IPI.
            decimal valorBc = ClsSitTribIcms.GetValorBcIcms(ValorBrutoTotal - DescontoReaisTotal, ValorFrete, ValorSeguro, ValorOutrasDespesas, ValorIPI, 0, EnumAplicacaoMaterial.REVENDA, 0);
            // Example: a base of 100.00 at an exempted rate of 8 % gives 8.00. That is then
            // rounded or truncated to 2 places according to the invoice setting.
            decimal valorDesonerado = valorBc * GetPercentualAliquotaDesonerada() / 100;
            if (GetNotaFiscal().GetParametrizacoesNFe().ArredondamentoOuTruncamento)
                return decimal.Round(valorDesonerado, 2);
            else
                return ClsStatica.Truncate(valorDesonerado, 2);
        }

        public decimal GetPercentualAliquotaDesonerada()
        {
            // This assumes ICMS is present, because _icms is used without a null check. Situations
            // without exemption give 0.
            if (!_icms.GetIcms().SitTrib.TemDesoneracao)
                return 0;

            // The exempted rate is the product's ICMS rate for the operation direction plus the
            // FCP percentage. With BC reduction it is scaled by the reduction percentage. Example:
            // 18 % + 2 % with a 40 % reduction gives 0.4 × 20 = 8 %.
            decimal aliquota = GetProduto().GetAliqICMS(GetNotaFiscal().TipoOperacao == EnumTipoOperacaoNF.Saida) + PercentualFcp;
            // TemPercentualReducaoBC reads the same situation object as the check above, so here
            // it only decides between the plain and the scaled rate.
            if (!TemPercentualReducaoBC)
                return aliquota;
            else
                return PercentualReducaoBCICMS / 100 * aliquota;
        }

        public bool InformarValorICMSSimples
        {
            get { return _icms != null ? _icms.InformarValorICMSSimples : false; }
            set
            {
                if (_icms != null)
                {
                    _icms.InformarValorICMSSimples = value;
                    _valoresItemChanged?.Invoke(this);
                }
            }
        }

        public bool NaoInformarValorICMSSimples
        {
            get { return !InformarValorICMSSimples; }
            set { InformarValorICMSSimples = !value; }
        }

        public decimal ValorICMSSimples
        {
            get { return _icms == null ? 0 : _icms.ValorICMSSimples; }
            set
            {
                if (_icms != null)
                {
                    _icms.ValorICMSSimples = value;
                    _valoresItemChanged?.Invoke(this);
                }
            }
        }

        public virtual decimal ValorAliquotaICMSSimples
        {
            get
            {
                if (_icms == null) return 0;
                // The Simples fields exist only on ClsIcmsSimples, so the regime is checked before
                // the cast. The getter returns 0 under any other regime.
                return _icms.GetIcms().Regime == EnumTipoRegimeTributario.SIMPLES
                    ? ((ClsIcmsSimples)_icms.GetIcms()).ValorAliquotaICMSSimples
                    : 0;
            }
            // Throws outside the Simples regime, but does nothing at all when the item has no
            // ICMS.
            set
            {
                if (_icms != null)
                {
                    if (_icms.GetIcms().Regime == EnumTipoRegimeTributario.SIMPLES)
                    {
                        ((ClsIcmsSimples)_icms.GetIcms()).ValorAliquotaICMSSimples = value;
                        _valoresItemChanged?.Invoke(this);
                    }
                    else
                        throw new Exception("O Regime Tributário não é o Simples Nacional.");
                }
            }
        }

        /// <summary>
        /// This is a per-unit amount. The two Total properties below multiply it by QtdNF.
        /// </summary>
        public decimal BcIcmsSTRetidoAnteriormente
        {
            get { return _icms == null ? 0 : _icms.GetIcms().BcIcmsSTRetidoAnteriormente; }
            set
            {
                if (_icms != null)
                {
                    _icms.GetIcms().BcIcmsSTRetidoAnteriormente = value;
                    _valoresItemChanged?.Invoke(this);
                }
            }
        }

        public decimal IcmsSTRetidoAnteriormente
        {
            // Returns 0 on a service line. The setter below does nothing in that case.
            get { return _icms == null ? 0 : _icms.GetIcms().IcmsSTRetidoAnteriormente; }
            set
            {
                // Unlike its neighbours, this setter does not raise ValoresItemChanged.
                if (_icms != null)
                    _icms.GetIcms().IcmsSTRetidoAnteriormente = value;
            }
        }

        /// <summary>
        /// Example: 50.00 per unit times a quantity of 2 gives 100.00. No rounding is applied.
        /// </summary>
        public decimal BcIcmsSTRetidoAnteriormenteTotal
        {
            get { return BcIcmsSTRetidoAnteriormente * QtdNF; }
        }

        public decimal IcmsSTRetidoAnteriormenteTotal
        {
            get { return IcmsSTRetidoAnteriormente * QtdNF; }
        }

        public decimal ValorIcmsSubstituto
        {
            // Example: a previously withheld base of 50 per unit times 2 units is 100. At an ST
            // rate of 18 % this is 18.00, minus 15.00 already withheld, giving 3.00. A negative
            // result is capped at zero.
            get { return Math.Max(BcIcmsSTRetidoAnteriormenteTotal * ValorAliquotaSTICMS / 100 - IcmsSTRetidoAnteriormenteTotal, 0); }
        }

        /// <summary>
        /// Each Tem flag reads one capability from the current ICMS situation and is false without
        /// ICMS. The screens and Validar use these to decide which fields apply.
        /// </summary>
        public bool TemAliquotaICMS
        {
            get { return _icms != null && _icms.GetIcms().SitTrib.TemAliquota; }
        }

        public bool TemValorICMS
        {
            get { return _icms != null && _icms.GetIcms().SitTrib.TemValorIcms; }
        }

        public bool TemModalidadeDeterminacaoBCICMS
        {
            get { return _icms != null && _icms.GetIcms().SitTrib.TemModalidadeDeterminacaoBC; }
        }

        public bool TemPercentualReducaoBC
        {
            get { return _icms != null && _icms.GetIcms().SitTrib.TemPercentualReducaoBC; }
        }

        public bool TemPercentualDiferimento
        {
            get { return _icms?.GetIcms().SitTrib.TemPercentualDiferimento ?? false; }
        }

        public bool TemValorBCICMS
        {
            get { return _icms != null && _icms.GetIcms().SitTrib.TemValorBC; }
        }

        public bool TemModalidadeDeterminacaoBCICMSST
        {
            get { return _icms != null && _icms.GetIcms().SitTrib.TemModalidadeDeterminacaoBCST; }
        }

        public bool TemPercentualMargemValorAdicionadoICMSST
        {
            get { return _icms != null && _icms.GetIcms().SitTrib.TemPercentualMargemValorAdicionadoST; }
        }

        public bool TemPercentualReducaoBCICMSST
        {
            get { return _icms != null && _icms.GetIcms().SitTrib.TemPercentualReducaoBCST; }
        }

        /// <summary>
        /// Returns exactly the same value as TemPercentualDiferimento.
        /// </summary>
        public bool TemPercetualDiferimento
        {
            get { return _icms?.GetIcms().SitTrib.TemPercentualDiferimento ?? false; }
        }

        public bool TemValorBCICMSST
        {
            get { return _icms != null && _icms.GetIcms().SitTrib.TemValorBCST; }
        }

        public bool TemAliquotaICMSST
        {
            get { return _icms != null && _icms.GetIcms().SitTrib.TemAliquotaST; }
        }

        public bool TemValorICMSST
        {
            get { return _icms != null && _icms.GetIcms().SitTrib.TemValorIcmsST; }
        }

        /// <summary>
        /// The &amp;&amp; short-circuits, so the cast to ClsIcmsSimples runs only after the regime
        /// check passes. The same holds in TemValorICMSSimples.
        /// </summary>
        public bool TemAliquotaICMSSimples
        {
            get
            {
                return _icms != null &&
                       _icms.GetIcms().Regime == EnumTipoRegimeTributario.SIMPLES &&
                       ((ClsIcmsSimples)_icms.GetIcms()).GetSitTrib().TemAliquotaIcmsSimples;
            }
        }

        public bool TemValorICMSSimples
        {
            get
            {
                return _icms != null &&
                       _icms.GetIcms().Regime == EnumTipoRegimeTributario.SIMPLES &&
                       ((ClsIcmsSimples)_icms.GetIcms()).GetSitTrib().TemValorIcmsSimples;
            }
        }

        public bool TemFCPNormal
        {
            get { return _icms != null && _icms.GetIcms().SitTrib.TemFCPnormal; }
        }

        public bool TemFCPST
        {
            get { return _icms != null && _icms.GetIcms().SitTrib.TemFCPST; }
        }

        public bool TemFCPRetido
        {
            get { return _icms != null && _icms.GetIcms().SitTrib.TemFCPRetidoST; }
        }

        public decimal ValorBcFcp
        {
            get { return _icms == null ? 0 : _icms.ValorBcFcp; }
        }

        /// <summary>
        /// Always rounded to 2 places, whatever the invoice's rounding setting. decimal.Round
        /// without a mode sends a midpoint to the even digit, so 1.225 gives 1.22 and 1.235 gives
        /// 1.24.
        /// </summary>
        public decimal ValorFcp
        {
            get { return _icms == null ? 0 : decimal.Round(_icms.ValorFcp, 2); }
        }

        /// <summary>
        /// This percentage is also added to the exempted rate in GetPercentualAliquotaDesonerada.
        /// </summary>
        public decimal PercentualFcp
        {
            get { return _icms == null ? 0 : _icms.PercentualFcp; }
            set
            {
                if (_icms != null)
                {
                    _icms.PercentualFcp = value;
                    _valoresItemChanged?.Invoke(this);
                }
            }
        }

        public decimal ValorBcFcpSt
        {
            get { return _icms == null ? 0 : _icms.ValorBcFcpST; }
        }

        public decimal PercentualFcpSt
        {
            get { return _icms == null ? 0 : _icms.PercentualFcpSt; }
            set
            {
                if (_icms != null)
                {
                    _icms.PercentualFcpSt = value;
                    _valoresItemChanged?.Invoke(this);
                }
            }
        }

        /// <summary>
        /// Added into ValorOperacao and into TemValorFcp.
        /// </summary>
        public decimal ValorFcpSt
        {
            get { return _icms == null ? 0 : _icms.ValorFcpSt; }
        }

        /// <summary>
        /// Read-only here. The flag is controlled on the ICMS object.
        /// </summary>
        public bool InformarFcpSt
        {
            get { return _icms != null && _icms.InformarFcpSt; }
        }

        public decimal ValorBcFcpStRet
        {
            get { return _icms == null ? 0 : _icms.ValorBcFcpSTRet; }
        }

        public decimal PercentualFcpStRet
        {
            get { return _icms == null ? 0 : _icms.PercentualFcpStRet; }
            set
            {
                if (_icms != null)
                {
                    _icms.PercentualFcpStRet = value;
                    _valoresItemChanged?.Invoke(this);
                }
            }
        }

        public decimal ValorFcpStRet
        {
            get { return _icms == null ? 0 : _icms.ValorFcpStRet; }
        }

        public virtual bool TemIPI
        {
            get { return _ipi != null; }
            set
            {
                if (value != TemIPI)
                {
                    // IPI is allowed only on ICMS (goods) items. Changing it on a service item
                    // throws, but setting the value it already has is a no-op and does not throw.
                    if (IsICMS)
                    {
                        // Switching back on restores the same IPI object, so its earlier situation
                        // and rates come back with it.
                        if (value)
                            _ipi = _ipiDefault;
                        else
                            _ipi = null;

                        // TemIPIChanged gets the new flag as sender before the invoice is told
                        // about the change.
                        _temIPIChanged?.Invoke(value, null);
                        _valoresItemChanged?.Invoke(this);
                    }
                    else
                        throw new Exception("Um serviço não pode ter IPI.");
                }
            }
        }

        public ClsNotaFiscalItemIpi IPI
        {
            // Null when TemIPI is false. IsICMS also clears it when the line switches to ISSQN.
            get { return _ipi; }
        }

        public List<ClsSitTribIpi> SituacoesTributariasIPI
        {
            get { return ClsSitTribIpi.Get(); }
        }

        /// <summary>
        /// The setter throws when IPI is off. Validar checks its direction against the invoice's
        /// direction.
        /// </summary>
        public ClsSitTribIpi SitTribIPI
        {
            get { return _ipi == null ? null : _ipi.GetIpi().SitTrib; }
            set
            {
                if (_ipi != null)
                {
                    _ipi.SetSitTrib(value);
                    _sitTribIPIChanged?.Invoke(value, null);
                    _valoresItemChanged?.Invoke(this);
                }
                else
                    throw new Exception("O item não tem IPI.");
            }
        }

        public string DescricaoSitTribIPI
        {
            get { return _ipi == null ? "" : _ipi.GetIpi().CodigoDescricaoST; }
        }

        public bool InformarValorBcIpi
        {
            get { return _ipi != null ? _ipi.InformarValorBcIpi : false; }
            set
            {
                if (_ipi != null)
                {
                    _ipi.InformarValorBcIpi = value;
                    _valoresItemChanged?.Invoke(this);
                }
            }
        }

        public bool NaoInformarValorBcIpi
        {
            get { return !InformarValorBcIpi; }
            set { InformarValorBcIpi = !value; }
        }

        public decimal ValorBCIPI
        {
            get { return _ipi != null ? _ipi.ValorBC : 0; }
            set
            {
                if (_ipi != null)
                {
                    _ipi.ValorBC = value;
                    _valoresItemChanged?.Invoke(this);
                }
            }
        }

        /// <summary>
        /// Validar rejects a rate above 100, but accepts exactly 100.
        /// </summary>
        public virtual decimal ValorAliquotaIPI
        {
            get { return _ipi == null ? 0 : _ipi.GetIpi().ValorAliquota; }
            set
            {
                if (_ipi != null)
                {
                    _ipi.GetIpi().ValorAliquota = value;
                    _valoresItemChanged?.Invoke(this);
                }
                else
                    throw new Exception("O item não tem IPI");
            }
        }

        public bool InformarValorIpi
        {
            get { return _ipi != null ? _ipi.InformarValorIpi : false; }
            set
            {
                if (_ipi != null)
                {
                    _ipi.InformarValorIpi = value;
                    _valoresItemChanged?.Invoke(this);
                }
            }
        }

        public bool NaoInformarValorIpi
        {
            get { return !InformarValorIpi; }
            set { InformarValorIpi = !value; }
        }

        /// <summary>
        /// Used by ValorOperacao and as part of the ICMS exemption base in GetValorICMSDesonerado.
        /// </summary>
        public decimal ValorIPI
        {
            get { return _ipi != null ? _ipi.Valor : 0; }
            set
            {
                if (_ipi != null)
                {
                    _ipi.Valor = value;
                    _valoresItemChanged?.Invoke(this);
                }
            }
        }

        public decimal VALOR_IPI_BINDING
        {
            get { return ValorIPI; }
            set { ValorIPI = value; }
        }

        /// <summary>
        /// Read-only here, unlike ClasseEnqIPI and the control-seal fields below it, which can be
        /// set.
        /// </summary>
        public string CodEnqIPI
        {
            get { return _ipi == null ? "" : _ipi.GetIpi().CodEnq; }
        }

        public string ClasseEnqIPI
        {
            get { return _ipi == null ? "" : _ipi.GetIpi().ClasseEnq; }
            set
            {
                if (_ipi != null)
                    _ipi.ClasseEnq = value;
                else
                    throw new Exception("O item não tem IPI.");
            }
        }

        /// <summary>
        /// None of the three seal and class setters raises ValoresItemChanged. Each one throws when
        /// IPI is off.
        /// </summary>
        public string CodSeloControleIPI
        {
            get { return _ipi == null ? "" : _ipi.CodSeloControle; }
            set
            {
                if (_ipi != null)
                    _ipi.CodSeloControle = value;
                else
                    throw new Exception("O item não tem IPI.");
            }
        }

        public long QtdSeloControleIPI
        {
            get { return _ipi == null ? 0 : _ipi.QtdSeloControle; }
            set
            {
                if (_ipi != null)
                    _ipi.QtdSeloControle = value;
                else
                    throw new Exception("O item não tem IPI.");
            }
        }

        /// <summary>
        /// False whenever IPI is off. Otherwise the flag comes from the IPI situation.
        /// </summary>
        public bool TemValorBCIPI
        {
            get { return _ipi != null && _ipi.GetIpi().SitTrib.TemValorBC; }
        }

        public bool TemAliquotaIPI
        {
            get { return _ipi != null && _ipi.GetIpi().SitTrib.TemAliquota; }
        }

        public bool TemValorIPI
        {
            get { return _ipi != null && _ipi.GetIpi().SitTrib.TemValor; }
        }

        public ClsNotaFiscalItemPis PIS
        {
            get { return _pis; }
        }

        public List<ClsSitTribPis> SituacoesTributariasPIS
        {
            // The situation list is filtered by the invoice's tax incidence, so the options can
            // change when that incidence changes.
            get { return ClsSitTribPis.Get(GetNotaFiscal().IncidenciaTributaria); }
        }

        public ClsSitTribPis SitTribPIS
        {
            // No null check is needed here because the constructor always creates _pis. The setter
            // raises SitTribPISChanged and then ValoresItemChanged.
            get { return _pis.GetPis().SitTrib; }
            set
            {
                _pis.SetSitTrib(value);
                _sitTribPISChanged?.Invoke(value, null);
                _valoresItemChanged?.Invoke(this);
            }
        }

        public string DescSitTribPIS
        {
            get { return _pis == null ? "" : _pis.CodigoDescricaoST; }
        }

        /// <summary>
        /// Unlike the ICMS and IPI rate setters, this one does nothing instead of throwing when the
        /// object is missing.
        /// </summary>
        public virtual decimal ValorAliquotaPIS
        {
            get { return _pis == null ? 0 : _pis.GetPis().ValorAliquota; }
            set
            {
                if (_pis != null)
                {
                    _pis.GetPis().ValorAliquota = value;
                    _valoresItemChanged?.Invoke(this);
                }
            }
        }

        public bool InformarValorBcPis
        {
            get { return _pis != null ? _pis.InformarValorBcPis : false; }
            set
            {
                if (_pis != null)
                {
                    _pis.InformarValorBcPis = value;
                    _valoresItemChanged?.Invoke(this);
                }
            }
        }

        public bool NaoInformarValorBcPis
        {
            get { return !InformarValorBcPis; }
            set { InformarValorBcPis = !value; }
        }

        /// <summary>
        /// Validar requires this base to be equal to the COFINS base when PIS/COFINS validation is
        /// on.
        /// </summary>
        public decimal ValorBCPIS
        {
            get { return _pis != null ? _pis.ValorBC : 0; }
            set
            {
                if (_pis != null)
                {
                    _pis.ValorBC = value;
                    _valoresItemChanged?.Invoke(this);
                }
            }
        }

        public bool InformarValorPis
        {
            get { return _pis != null ? _pis.InformarValorPis : false; }
            set
            {
                if (_pis != null)
                {
                    _pis.InformarValorPis = value;
                    _valoresItemChanged?.Invoke(this);
                }
            }
        }

        public bool NaoInformarValorPis
        {
            get { return !InformarValorPis; }
            set { InformarValorPis = !value; }
        }

        /// <summary>
        /// On an incoming invoice, Validar rejects a positive amount when the PIS situation gives
        /// no credit right.
        /// </summary>
        public decimal ValorPIS
        {
            get { return _pis != null ? _pis.Valor : 0; }
            set
            {
                if (_pis != null)
                {
                    _pis.Valor = value;
                    _valoresItemChanged?.Invoke(this);
                }
            }
        }

        public bool TemValorBCPIS
        {
            get { return _pis != null && _pis.GetPis().SitTrib.TemValorBC; }
        }

        /// <summary>
        /// Tells whether the PIS rate is a percentage or a fixed amount. Each situation declares
        /// this itself.
        /// </summary>
        public bool TemAliquotaEmPercentualPIS
        {
            get { return _pis != null && _pis.GetPis().SitTrib.TemAliquotaEmPercentual; }
        }

        public bool TemAliquotaEmReaisPIS
        {
            get { return _pis != null && _pis.GetPis().SitTrib.TemAliquotaEmReais; }
        }

        public bool TemValorPIS
        {
            get { return _pis != null && _pis.GetPis().SitTrib.TemValor; }
        }

        /// <summary>
        /// Tells whether the PIS situation works on quantity sold. COFINS has its own flag,
        /// TemQuantidadeVendidaCOFINS.
        /// </summary>
        public bool TemQuantidadeVendida
        {
            get { return _pis != null && _pis.GetPis().SitTrib.TemQuantidadeVendida; }
        }

        public ClsNotaFiscalItemCofins COFINS
        {
            get { return _cofins; }
        }

        public List<ClsSitTribCofins> SituacoesTributariasCOFINS
        {
            // Filtered by the invoice's tax incidence, the same way as the PIS list.
            get { return ClsSitTribCofins.Get(GetNotaFiscal().IncidenciaTributaria); }
        }

        public ClsSitTribCofins SitTribCOFINS
        {
            // Read without a null check, the same as SitTribPIS. The setter raises
            // SitTribCOFINSChanged and then ValoresItemChanged.
            get { return _cofins.GetCofins().SitTrib; }
            set
            {
                _cofins.SetSitTrib(value);
                _sitTribCOFINSChanged?.Invoke(value, null);
                _valoresItemChanged?.Invoke(this);
            }
        }

        public string DescSitTribCOFINS
        {
            get { return _cofins == null ? "" : _cofins.GetCofins().CodigoDescricaoST; }
        }

        public bool InformarValorBcCofins
        {
            get { return _cofins != null ? _cofins.InformarValorBcCofins : false; }
            set
            {
                if (_cofins != null)
                {
                    _cofins.InformarValorBcCofins = value;
                    _valoresItemChanged?.Invoke(this);
                }
            }
        }

        public bool NaoInformarValorBcCofins
        {
            get { return !InformarValorBcCofins; }
            set { InformarValorBcCofins = !value; }
        }

        public decimal ValorBCCOFINS
        {
            get { return _cofins != null ? _cofins.ValorBC : 0; }
            set
            {
                if (_cofins != null)
                {
                    _cofins.ValorBC = value;
                    _valoresItemChanged?.Invoke(this);
                }
            }
        }

        public virtual decimal ValorAliquotaCOFINS
        {
            get { return _cofins == null ? 0 : _cofins.GetCofins().ValorAliquota; }
            set
            {
                if (_cofins != null)
                {
                    _cofins.GetCofins().ValorAliquota = value;
                    _valoresItemChanged?.Invoke(this);
                }
            }
        }

        public bool InformarValorCofins
        {
            get { return _cofins != null ? _cofins.InformarValorCofins : false; }
            set
            {
                if (_cofins != null)
                {
                    _cofins.InformarValorCofins = value;
                    _valoresItemChanged?.Invoke(this);
                }
            }
        }

        public bool NaoInformarValorCofins
        {
            get { return !InformarValorCofins; }
            set { InformarValorCofins = !value; }
        }

        /// <summary>
        /// The counterpart of ValorPIS. Validar uses it the same way on incoming invoices.
        /// </summary>
        public decimal ValorCOFINS
        {
            get { return _cofins != null ? _cofins.Valor : 0; }
            set
            {
                if (_cofins != null)
                {
                    _cofins.Valor = value;
                    _valoresItemChanged?.Invoke(this);
                }
            }
        }

        /// <summary>
        /// These COFINS flags mirror the PIS flags, but some names differ, such as Percentual
        /// versus EmPercentual.
        /// </summary>
        public bool TemValorBaseCalculoCOFINS
        {
            get { return _cofins != null && _cofins.GetCofins().SitTrib.TemValorBC; }
        }

        public bool TemAliquotaPercentualCOFINS
        {
            get { return _cofins != null && _cofins.GetCofins().SitTrib.TemAliquotaPercentual; }
        }

        public bool TemAliquotaReaisCOFINS
        {
            get { return _cofins != null && _cofins.GetCofins().SitTrib.TemAliquotaReais; }
        }

        public bool TemValorCOFINS
        {
            get { return _cofins != null && _cofins.GetCofins().SitTrib.TemValor; }
        }

        public bool TemQuantidadeVendidaCOFINS
        {
            get { return _cofins != null && _cofins.GetCofins().SitTrib.TemQuantidadeVendida; }
        }

        /// <summary>
        /// True exactly when the line is a service line, as long as only IsICMS switches between
        /// ICMS and ISSQN.
        /// </summary>
        public bool TemISSQN
        {
            get { return _issqn != null; }
        }

        public ClsNotaFiscalItemIssqn ISSQN
        {
            get { return _issqn; }
        }

        public List<ClsIssqnServico> ServicosISSQN
        {
            get { return ClsIssqnServico.Get(); }
        }

        /// <summary>
        /// Changing the service raises no ValoresItemChanged. Setting it throws on a goods line.
        /// </summary>
        public ClsIssqnServico ServicoISSQN
        {
            get { return _issqn == null ? null : _issqn.Servico; }
            set
            {
                if (_issqn != null)
                    _issqn.Servico = value;
                else
                    throw new Exception("O item não tem ISSQN.");
            }
        }

        public string DescricaoISSQN
        {
            get { return _issqn == null ? "" : _issqn.CodigoDescricaoServico; }
        }

        /// <summary>
        /// The ISSQN rate setter notifies the invoice, and it throws on a goods line.
        /// </summary>
        public decimal ValorAliquotaISSQN
        {
            get { return _issqn == null ? 0 : _issqn.ValorAliquota; }
            set
            {
                if (_issqn != null)
                {
                    _issqn.ValorAliquota = value;
                    _valoresItemChanged?.Invoke(this);
                }
                else
                    throw new Exception("O item não tem ISSQN.");
            }
        }

        /// <summary>
        /// Read-only. The base and the amount are computed by the ISSQN object.
        /// </summary>
        public decimal ValorBCISSQN
        {
            get { return _issqn == null ? 0 : _issqn.ValorBC; }
        }

        public decimal ValorISSQN
        {
            get { return _issqn == null ? 0 : _issqn.Valor; }
        }

        /// <summary>
        /// Changing the city raises no event. The two text properties below give empty strings when
        /// no city is set.
        /// </summary>
        public ICidade CidadeISSQN
        {
            get { return _issqn == null ? null : _issqn.Cidade; }
            set
            {
                if (_issqn != null)
                    _issqn.Cidade = value;
                else
                    throw new Exception("O item não tem ISSQN.");
            }
        }

        public string DescricaoCidadeISSQN
        {
            get { return CidadeISSQN == null ? "" : CidadeISSQN.DescricaoCidade; }
        }

        public string SiglaEstadoCidadeISSQN
        {
            get { return CidadeISSQN == null ? "" : CidadeISSQN.SiglaEstado; }
        }

        public TributacaoIssqn TributacaoISSQN
        {
            // A goods line reports Normal, even though it has no ISSQN object.
            get { return _issqn == null ? TributacaoIssqn.Normal : _issqn.Tributacao; }
            set
            {
                if (_issqn != null)
                {
                    _issqn.Tributacao = value;
                    _valoresItemChanged?.Invoke(this);
                }
                else
                    throw new Exception("O item não tem ISSQN.");
            }
        }

        /// <summary>
        /// Always created in the constructor, but the public setter accepts null. That is why every
        /// member below uses null propagation or returns early.
        /// </summary>
        public ClsNotaFiscalItemIbsCbs IbsCbs { get; set; }

        public bool TemIbsCbs
        {
            // The block counts as present only when its CST is non-blank. Validar calls
            // IbsCbs.Validar only in that case.
            get { return IbsCbs != null && IbsCbs.CstIbsCbs.NotIsNullOrWhiteSpace(); }
        }

        public string CstIbsCbs
        {
            get { return IbsCbs?.CstIbsCbs; }
        }

        public decimal ValorBcIbsCbs
        {
            get { return IbsCbs?.ValorBcIbsCbs ?? 0; }
        }

        public string CodClassTribIbsCbs
        {
            get { return IbsCbs?.CodClassTribIbsCbs; }
            set
            {
                if (IbsCbs == null) return;
                IbsCbs.CodClassTribIbsCbs = value;
                // The CST is the first three characters of the classification code, or the whole
                // code if it is shorter. A null code gives an empty CST.
                IbsCbs.CstIbsCbs = value?.Substring(0, Math.Min(value.Length, 3)) ?? "";
            }
        }

        public decimal? PercIbsUf
        {
            // Returns null when there is no IBS/CBS block. The setter then returns without storing
            // anything.
            get { return IbsCbs?.PercIbsUf; }
            set
            {
                if (IbsCbs == null) return;
                // Setting null stores zero.
                IbsCbs.PercIbsUf = value.GetValueOrDefault();
            }
        }

        public decimal? PercRedAliqIbsUf
        {
            get { return IbsCbs?.PercRedAliqIbsUf; }
            set
            {
                if (IbsCbs == null) return;
                IbsCbs.PercRedAliqIbsUf = value.GetValueOrDefault();
            }
        }

        /// <summary>
        /// Read-only. The effective rate and the amounts below come from the IBS/CBS object.
        /// </summary>
        public decimal PercAliqEfetIbsUf
        {
            get { return IbsCbs?.PercAliqEfetIbsUf ?? 0; }
        }

        public decimal ValorIbsUf
        {
            get { return IbsCbs?.ValorIbsUf ?? 0; }
        }

        public decimal ValorIbs
        {
            get { return IbsCbs?.ValorIbs ?? 0; }
        }

        /// <summary>
        /// Like the IBS setters, this one stores 0 for null and does nothing when there is no
        /// block.
        /// </summary>
        public decimal? PercCbs
        {
            get { return IbsCbs?.PercCbs; }
            set
            {
                if (IbsCbs == null) return;
                IbsCbs.PercCbs = value.GetValueOrDefault();
            }
        }

        public decimal? PercRedAliqCbs
        {
            get { return IbsCbs?.PercRedAliqCbs; }
            set
            {
                if (IbsCbs == null) return;
                IbsCbs.PercRedAliqCbs = value.GetValueOrDefault();
            }
        }

        public decimal PercAliqEfetCbs
        {
            get { return IbsCbs?.PercAliqEfetCbs ?? 0; }
        }

        public decimal ValorCbs
        {
            get { return IbsCbs?.ValorCbs ?? 0; }
        }

        public virtual decimal ValorTotalTributos
        {
            get
            {
                // Example: a net total of 200.00 and a product figure of 15 give 30.00. The result
                // is always rounded, whatever the invoice's rounding setting.
                decimal valorTributos = ValorLiquidoTotal * GetProduto().GetValorTributos() / 100;
                return decimal.Round(valorTributos, 2);
            }
        }

        public decimal ValorTributosPercentual
        {
            get
            {
                // A zero net total makes this division throw.
                decimal percentual = ValorTotalTributos * 100 / ValorLiquidoTotal;
                // Example: 30.00 of tax on a net total of 200.00 gives 15.00.
                return decimal.Round(percentual, 2);
            }
        }

        public bool TemValorFcp
        {
            // True when any of the three FCP amounts is positive. On a service line all three are
            // 0.
            get { return ValorFcp + ValorFcpSt + ValorFcpStRet > 0; }
        }

        public bool isItemProdutoFinanceiro
        {
            // Read from the product on each call.
            get { return GetProduto().IsProdutoFinanceiro; }
        }

        /// <summary>
        /// Stores each argument in its field as given, apart from the paired barcodes. It creates
        /// the tax objects bound to this item, and it rejects a missing product or invoice before
        /// any field is set.
        /// </summary>
        protected ClsNotaFiscalItem(
            long pId,
            IProduto pProduto,
            string pDescricao,
            decimal pValorBrutoUnitario,
            ClsDecimal pQtdNF,
            string pDesconto,
            int pOrdemSeq,
            string pNcm,
            string pExTipi,
            string pInfAdic,
            ClsNaturezaOperacao pNaturezaOperacao,
            bool pIsIcms,
            decimal pValorFrete,
            decimal pValorSeguro,
            decimal pValorOutrasDespesas,
            string pFCI,
            string pCEAN,
            string pCEANTrib,
            ClsNotaFiscalFull pNotaFiscal,
            ClsDecimal pValorTotalBrutoInformado,
            ClsDecimal pValorTotalLiquidoInformado,
            string pCest,
            string pCodigoAnp,
            string pDescricaoAnp,
            decimal pPercentualGlp,
            decimal pPercentualGlgnn,
            decimal pPercentualGlgni,
            decimal pValorPartidaGlp,
            string pCodigoBeneficioFiscal,
            string pNumeroPedidoCompra,
            int pNumeroItemPedidoCompra,
            List<ClsNotaFiscalItemLote> pLotes,
            EnumIndicadorImportacao? pIndicadorImportacao,
            int? pCodigoUFOrigem,
            decimal? pPercentualOriginarioUF,
            decimal? pPercentualBiodiesel,
            string pChaveAcessoDFeReferenciado,
            int? pNumeroItemDFeReferenciado
            )
        {
            // A product and an invoice are both required. Many getters use them without null
            // checks.
            if (pProduto == null) throw new Exception("Produto não informado.");
            if (pNotaFiscal == null) throw new Exception("Nota fiscal não informada.");

            _notaFiscal = pNotaFiscal;

            _id = pId;
            _produto = pProduto;
            _descricao = pDescricao;
            _valorBrutoUnitario = pValorBrutoUnitario;
            // The caller's ClsDecimal is stored by reference, so a null argument makes every QtdNF
            // read throw.
            _qtdNF = pQtdNF;
            _desconto = pDesconto;
            _ordemSeq = pOrdemSeq;
            _ncm = pNcm;
            _exTipi = pExTipi;
            _infAdic = pInfAdic;
            _naturezaOperacao = pNaturezaOperacao;
            _valorFrete = pValorFrete;
            _valorSeguro = pValorSeguro;
            _valorOutrasDespesas = pValorOutrasDespesas;
            _fci = pFCI;

            // Both barcodes are kept only when both are filled in and the taxable one has at most
            // 14 characters. Otherwise neither is stored, and both stay null.
            if (!string.IsNullOrWhiteSpace(pCEAN) &&
                !string.IsNullOrWhiteSpace(pCEANTrib) &&
                pCEANTrib.Length <= 14)
            {
                _cEAN = pCEAN;
                _cEANTrib = pCEANTrib;
            }

            // PIS and COFINS always exist on an item, so SitTribPIS and SitTribCOFINS read them
            // without a null check. ICMS and ISSQN exclude each other, and pIsIcms decides which
            // one starts active.
            _pis = new ClsNotaFiscalItemPis(this);
            _cofins = new ClsNotaFiscalItemCofins(this);

            // pIsIcms chooses the starting type. The other type's object is still created below as
            // the default, so IsICMS can switch to it later.
            if (pIsIcms)
                _icms = new ClsNotaFiscalItemIcms(this);
            else
                _issqn = new ClsNotaFiscalItemIssqn(this);

            //Criando ICMS para operação na alteração do regime de ISSQN para ICMS.
            if (_icms != null)
                _icmsDefault = _icms;
            else
                _icmsDefault = new ClsNotaFiscalItemIcms(this);

            //Criando ISSQN para operação na alteração do regime de ICMS para ISSQN.
            if (_issqn != null)
                _issqnDefault = _issqn;
            else
                _issqnDefault = new ClsNotaFiscalItemIssqn(this);

            // IPI always starts off. TemIPI = true activates this instance.
            _ipiDefault = new ClsNotaFiscalItemIpi(this);

            // Every new line gets an IBS/CBS block. It counts as present only after a
            // classification code is set.
            IbsCbs = new ClsNotaFiscalItemIbsCbs(this);

            // A non-null argument starts the line in entered-total mode for that total.
            _valorTotalBrutoInformado = pValorTotalBrutoInformado;
            _valorTotalLiquidoInformado = pValorTotalLiquidoInformado;

            _cest = pCest;

            _codigoAnp = pCodigoAnp;
            _descricaoAnp = pDescricaoAnp;
            _percentualGlp = pPercentualGlp;
            _percentualGlgnn = pPercentualGlgnn;
            _percentualGlgni = pPercentualGlgni;
            _valorPartidaGlp = pValorPartidaGlp;
            _codigoBeneficioFiscal = pCodigoBeneficioFiscal;

            _numeroPedidoCompra = pNumeroPedidoCompra;
            _numeroItemPedidoCompra = pNumeroItemPedidoCompra;
            _lotes = pLotes;
            _indicadorImportacao = pIndicadorImportacao;
            _codigoUFOrigem = pCodigoUFOrigem;
            _percentualOriginarioUF = pPercentualOriginarioUF;
            _percentualBiodiesel = pPercentualBiodiesel;
            _chaveAcessoDFeReferenciado = pChaveAcessoDFeReferenciado;
            _numeroItemDFeReferenciado = pNumeroItemDFeReferenciado;

            // Every change to a value on this line goes through this handler, which notifies the
            // owning invoice so it can recompute its totals. The handler is added last, after
            // every field has its value.
            _valoresItemChanged += ClsNotaFiscalItem__valoresItemChanged;
        }

        /// <summary>
        /// The invoice is told about the item that raised the event, which is always this item.
        /// </summary>
        private void ClsNotaFiscalItem__valoresItemChanged(ClsNotaFiscalItem pItem)
        {
            _notaFiscal.NotifyValoresItemChanged(pItem);
        }

        /// <summary>
        /// Never null, because the constructor requires it. Many amount getters call it to read the
        /// rounding setting.
        /// </summary>
        public ClsNotaFiscalFull GetNotaFiscal()
        {
            return _notaFiscal;
        }

        public long GetId()
        {
            return _id;
        }

        /// <summary>
        /// Replaces the identifier without any event or check.
        /// </summary>
        public void SetId(long pId)
        {
            _id = pId;
        }

        public IProduto GetProduto()
        {
            return _produto;
        }

        public void SetProduto(IProduto pProduto, int pNumeroCasasDecimais)
        {
            // The permission check comes before the null check, so a user without permission gets
            // the permission error even when no product is given.
            if (!UsuarioPodeAlterarProduto)
            {
                throw new Exception("Usuário não tem permissão para alterar o produto.");
            }
            
            if (pProduto == null) throw new Exception("Produto não informado.");

            // The previous product is captured before _produto is replaced so the ProdutoChanged
            // handlers receive both the old and the new product. The quantity's number of decimal
            // places follows the new product.
            IProduto produtoAnterior = _produto;
            _produto = pProduto;
            _descricao = null;
            // Existing quantity objects change precision in place. The quantity value is not
            // rewritten here.
            _qtdNF.NumeroCasasDecimais = pNumeroCasasDecimais;
            
            // The handlers run after every field already holds the new product. This method does
            // not raise ValoresItemChanged.
            if (_produtoChanged != null) 
                _produtoChanged(produtoAnterior, pProduto);
        }

        /// <summary>
        /// Zero or a negative number throws, and the current position is kept.
        /// </summary>
        public virtual void SetOrdemSeq(int pOrdemSeq)
        {
            if (pOrdemSeq > 0)
                _ordemSeq = pOrdemSeq;
            else
                throw new Exception("Ordem do item inválida.");
        }

        public void SetPis(ClsNotaFiscalItemPis pPis)
        {
            // The owner check keeps each tax object tied to this item. ISSQN and IPI are assigned
            // with no such check.
            if (pPis.GetOwner() != this) throw new Exception("Item relacionado ao PIS é diferente do item relacionado à Nota Fiscal.");
            // Replaces the active PIS object. Later reads of the PIS members use the new one.
            _pis = pPis;
        }

        public void SetCofins(ClsNotaFiscalItemCofins pCofins)
        {
            if (pCofins.GetOwner() != this) throw new Exception("Item relacionado ao COFINS é diferente do item relacionado à Nota Fiscal.");
            _cofins = pCofins;
        }

        public void SetIcms(ClsNotaFiscalItemIcms pIcms)
        {
            if (pIcms.GetOwner() != this) throw new Exception("Item relacionado ao ICMS é diferente do item relacionado à Nota Fiscal.");
            // Replaces only the active ICMS. _icmsDefault is not changed, so switching to ISSQN
            // and back brings the default instance back instead of this one.
            _icms = pIcms;
        }

        public void SetIssqn(ClsNotaFiscalItemIssqn pIssqn)
        {
            // Assigned without an owner check. _issqnDefault is not changed, so switching the tax
            // type restores the default instance.
            _issqn = pIssqn;
        }

        public void SetIpi(ClsNotaFiscalItemIpi pIpi)
        {
            // Assigned directly, without the IsICMS check that TemIPI makes, and _ipiDefault is
            // not changed.
            _ipi = pIpi;
        }

        public void SetValorBrutoUnitario(decimal pValorBrutoUnitario)
        {
            // This writes the field directly, without notifying the invoice, unlike the
            // ValorBrutoUnitario setter.
            _valorBrutoUnitario = pValorBrutoUnitario;
        }

        public bool IsFCIValido()
        {
            // An FCI made only of dashes or blanks counts as not filled in. The pattern is not
            // anchored, so it matches if any part of the text has the 8-4-4-4-12 uppercase
            // hexadecimal layout.
            if ((FCI != null) && (FCI.Replace("-", "").Trim().Length > 0))
            {
                // Example: "12345678-ABCD-1234-ABCD-1234567890AB" matches. The same text in
                // lowercase does not match, because the classes allow only A-F and digits.
                var regex = new Regex(@"[A-F0-9]{8}[-]{1}[A-F0-9]{4}[-]{1}[A-F0-9]{4}[-]{1}[A-F0-9]{4}[-]{1}[A-F0-9]{12}");
                return regex.IsMatch(FCI);
            }
            // Returned for null, empty or dash-only values. Validar skips the FCI check in those
            // cases.
            return false;
        }

        /// <summary>
        /// Each rule throws on its first failure, with the item number in the message. The order
        /// matters, because later checks rely on earlier ones, such as NaturezaOperacao being
        /// checked for null before IsSaida is read.
        /// </summary>
        public virtual void Validar()
        {
            if (Descricao == null || Descricao.Trim().Length == 0) throw new Exception("Descrição do item " + OrdemSeq + " não informada.");
            // Only negative quantities are rejected here, so a zero quantity passes.
            if (QtdNF < 0) throw new Exception("Quantidade do item " + OrdemSeq + " inválida.");

            // An access key must be exactly 44 characters when it is filled in. The item number
            // may be left empty.
            if (ChaveAcessoDFeReferenciado.NotIsNullOrWhiteSpace() &&
                !(ChaveAcessoDFeReferenciado.Length == 44))
                throw new Exception("Chave de Acesso do DFe Referenciado do item " + OrdemSeq + " inválida.");

            if (NumeroItemDFeReferenciado.HasValue &&
                NumeroItemDFeReferenciado < 0)
                throw new Exception("Número do item do DFe Referenciado do item " + OrdemSeq + " inválido.");

            // A null or blank NCM is reported as missing before the length is checked.
            if (NCM == null || NCM.Trim().Length == 0) throw new Exception("NCM do item " + OrdemSeq + " não informado.");

            // The NCM is checked after trimming, so surrounding spaces are accepted.
            if (NCM.Trim().Length != 8)
                throw new Exception("NCM do item " + OrdemSeq + " inválido.\n" +
                                    "O NCM pode ter somente 8 caracteres.");

            // This repeats IsFCIValido's own pre-check, so a blank or dash-only FCI is accepted.
            if ((FCI != null) && (FCI.Replace("-", "").Trim().Length > 0))
            {
                if (!IsFCIValido()) throw new Exception("FCI do item " + OrdemSeq + " inválido.\n" +
                                                        "Use apenas algarismos ou letras maiúsculas de A a F.");
            }

            if (NaturezaOperacao == null) throw new Exception("CFOP do item " + OrdemSeq + " não informado.");
            // The direction of the CFOP must match the direction of the invoice, in both
            // directions.
            if ((GetNotaFiscal().TipoOperacao == EnumTipoOperacaoNF.Entrada) && (NaturezaOperacao.IsSaida))
                throw new Exception("CFOP do item " + OrdemSeq + " é de Saída e a Nota Fiscal é de Entrada.\n" +
                                    "CFOP: " + NaturezaOperacao.Cfop);

            if ((GetNotaFiscal().TipoOperacao == EnumTipoOperacaoNF.Saida) && (NaturezaOperacao.IsEntrada))
                throw new Exception("CFOP do item " + OrdemSeq + " é de Entrada e a Nota Fiscal é de Saída.\n" +
                                    "CFOP: " + NaturezaOperacao.Cfop);

            // IPI rules apply only when IPI is on. A service line never reaches them.
            if (TemIPI)
            {
                if ((GetNotaFiscal().TipoOperacao == EnumTipoOperacaoNF.Entrada) && (SitTribIPI.IsSaida))
                    throw new Exception("CST IPI do item " + OrdemSeq + " é de Saída e a Nota Fiscal é de Entrada.\n" + "CST IPI: " + SitTribIPI.Codigo);

                if ((GetNotaFiscal().TipoOperacao == EnumTipoOperacaoNF.Saida) && (SitTribIPI.IsEntrada))
                    throw new Exception("CST IPI do item " + OrdemSeq + " é de Entrada e a Nota Fiscal é de Saída.\n" + "CST IPI: " + SitTribIPI.Codigo);

                // Rates up to and including 100 pass.
                if (ValorAliquotaIPI > 100) 
                    throw new Exception("Alíquota IPI do item " + OrdemSeq + " inválida.\n" + "Alíquota: '" + ValorAliquotaIPI + "'");
            }

            // These checks also run on service lines, where each getter returns 0 and passes.
            if (ValorSTICMS < 0) throw new Exception("Valor de ICMS ST do item " + OrdemSeq + " inválido: R$ " + ValorSTICMS.ToString("0.00"));
            if (PercentualReducaoBCSTICMS > 100) throw new Exception("Valor do percentual da redução da base de cálculo do ICMS ST do item " + OrdemSeq + " inválido: " + PercentualReducaoBCSTICMS.ToString("0.00") + " %");
            if (PercentualReducaoBCICMS > 100) throw new Exception("Valor do percentual da redução da base de cálculo do ICMS do item " + OrdemSeq + " inválido: " + PercentualReducaoBCICMS.ToString("0.00") + " %");

            if (GetNotaFiscal().Modelo == EnumModeloNF.NFCe)
            {
                //Checando CSTs/CSOSNs permitidos para NFC-e
                List<string> csosnsNFCe = new List<string>() { "00", "20", "40", "41", "60", "61", "90", "102", "103", "300", "400", "500", "900" };
                // NFC-e accepts only the listed CST/CSOSN codes, and the check assumes the item
                // has ICMS. Codes 60, 61 and 500 also require a CFOP from the ST list. Every other
                // code requires a CFOP from the list for goods in general.
                if (!csosnsNFCe.Contains(SitTribICMS.Codigo))
                    throw new Exception(string.Format("{0} do item {1} inválido.\nO {0} \"{2}\" não é permitido para NFC-e.\nProduto: {3} - {4}", SitTribICMS.Regime == EnumTipoRegimeTributario.NORMAL ? "CST" : "CSOSN", OrdemSeq, SitTribICMS.Codigo
                            , Codigo, Descricao));

                //Checando CFOPs permitidos para NFC-e
                List<string> cfopsSTNFCe = new List<string>() { "5405", "5656", "5667", "5910", "5933", "5949" };
                // 5910, 5933 and 5949 appear in both lists, so those CFOPs pass whichever CST
                // branch is taken below.
                List<string> cfopsUFNFCe = new List<string>() { "5101", "5102", "5103", "5104", "5115", "5910", "5933", "5949" };

                //Checando se o CFOP é permitido para NFC-e
                if (!cfopsSTNFCe.Contains(CFOP) && !cfopsUFNFCe.Contains(CFOP))
                    throw new Exception(string.Format("CFOP do item {0} inválido.\nO CFOP \"{1}\" não é permitido para NFC-e.", OrdemSeq, CFOP));

                //Checando se o CFOP permitido para NFC-e é compatível com a CST/CSOSN (com ST ou com isenção do ICMS)
                if (SitTribICMS.Codigo == "61" || SitTribICMS.Codigo == "60" || SitTribICMS.Codigo == "500")
                {
                    // Example: CST 60 with CFOP 5405 passes, while CST 60 with 5102 throws.
                    if (!cfopsSTNFCe.Contains(CFOP))
                        throw new Exception(string.Format("CFOP do item {0} inválido.\nO CFOP \"{1}\" não é permitido para o {2} \"{3}\".",
                            OrdemSeq, CFOP, SitTribICMS.Regime == EnumTipoRegimeTributario.NORMAL ? "CST" : "CSOSN", SitTribICMS.Codigo));
                }
                else
                {
                    // Example: CST 00 with 5102 passes, while CST 00 with 5405 throws.
                    if (!cfopsUFNFCe.Contains(CFOP))
                        throw new Exception(string.Format("CFOP do item {0} inválido.\nO CFOP \"{1}\" não é permitido para o {2} \"{3}\".",
                            OrdemSeq, CFOP, SitTribICMS.Regime == EnumTipoRegimeTributario.NORMAL ? "CST" : "CSOSN", SitTribICMS.Codigo));
                }
            }

            // Barcodes are checked only when filled in, so a line without barcodes passes.
            if (!string.IsNullOrWhiteSpace(CEAN))
            {
                if (!ClsNotaFiscal.ValidarEAN(CEAN))
                    throw new Exception("EAN do item " + OrdemSeq + " inválido.");
            }

            if (!string.IsNullOrWhiteSpace(CEANTrib))
            {
                if (!ClsNotaFiscal.ValidarEAN(CEANTrib))
                    throw new Exception("EAN Trib. do item " + OrdemSeq + " inválido.");
            }

            // This whole block runs only when the framework turns on PIS/COFINS validation. It
            // checks the direction, that both taxes use the same CST and base, and the credit
            // rules on incoming invoices.
            if (ClsNFeFramework.GetInstancia().HabilitarValidacaoPisCofins)
            {
                // These four checks reject a PIS or COFINS situation whose direction is the
                // opposite of the invoice's direction.
                if ((GetNotaFiscal().TipoOperacao == EnumTipoOperacaoNF.Entrada) && (SitTribPIS.Tipo == GarriLor.Tributacao.SitTrib.Pis.EnumTipoPis.Saida))
                    throw new Exception("CST PIS do item " + OrdemSeq + " é de Saída e a Nota Fiscal é de Entrada.\n" + "CST PIS: " + SitTribPIS.Codigo);

                if ((GetNotaFiscal().TipoOperacao == EnumTipoOperacaoNF.Saida) && (SitTribPIS.Tipo == GarriLor.Tributacao.SitTrib.Pis.EnumTipoPis.Entrada))
                    throw new Exception("CST PIS do item " + OrdemSeq + " é de Entrada e a Nota Fiscal é de Saída.\n" + "CST PIS: " + SitTribPIS.Codigo);

                if ((GetNotaFiscal().TipoOperacao == EnumTipoOperacaoNF.Entrada) && (SitTribCOFINS.Tipo == GarriLor.Tributacao.SitTrib.Cofins.EnumTipoCofins.Saida))
                    throw new Exception("CST COFINS do item " + OrdemSeq + " é de Saída e a Nota Fiscal é de Entrada.\n" + "CST COFINS: " + SitTribCOFINS.Codigo);

                if ((GetNotaFiscal().TipoOperacao == EnumTipoOperacaoNF.Saida) && (SitTribCOFINS.Tipo == GarriLor.Tributacao.SitTrib.Cofins.EnumTipoCofins.Entrada))
                    throw new Exception("CST COFINS do item " + OrdemSeq + " é de Entrada e a Nota Fiscal é de Saída.\n" + "CST COFINS: " + SitTribCOFINS.Codigo);

                // PIS and COFINS must use the same CST and the same base amount.
                if (!PIS.GetPis().SitTrib.Codigo.Equals(COFINS.GetCofins().SitTrib.Codigo) || !PIS.ValorBC.Equals(COFINS.ValorBC))
                    throw new Exception("PIS e/ou COFINS do item " + OrdemSeq + " inválido.\n" + "O CST referente ao PIS/PASEP deve ser igual ao CST referente à COFINS, assim como o Valor da base de cálculo do PIS/PASEP deve ser igual ao Valor da base de cálculo da COFINS.");

                if (GetNotaFiscal().TipoOperacao == EnumTipoOperacaoNF.Entrada)
                {
                    // The credit check is made once and used for both PIS and COFINS.
                    bool cfopComDireitoCredito = NaturezaOperacao.VerificarCfopGeradorCredito();

                    if (PIS.GetPis().SitTrib.TemDireitoCredito && !cfopComDireitoCredito)
                        throw new Exception("CST PIS e/ou CFOP do item " + OrdemSeq + " inválido.\n" + "CST informado, referente a Operações com Direito a Crédito (50 a 56 - Créditos Básicos; ou 60 a 66 - Crédito Presumido) incompatível com CFOP informado, não constante na Tabela CFOP - Operações Geradoras de Crédito.");

                    if (COFINS.GetCofins().SitTrib.TemDireitoCredito && !cfopComDireitoCredito)
                        throw new Exception("CST COFINS e/ou CFOP do item " + OrdemSeq + " inválido.\n" + "CST informado, referente a Operações com Direito a Crédito (50 a 56 - Créditos Básicos; ou 60 a 66 - Crédito Presumido) incompatível com CFOP informado, não constante na Tabela CFOP - Operações Geradoras de Crédito.");

                    // On incoming invoices, a CST without credit rights must not carry a PIS or
                    // COFINS amount.
                    if (!PIS.GetPis().SitTrib.TemDireitoCredito && PIS.Valor > 0)
                        throw new Exception("PIS do item " + OrdemSeq + " inválido.\n" + "Não deve ter valor para o PIS em operações sem direito a crédito.");

                    // Only a strictly positive amount is rejected, so zero is allowed.
                    if (!COFINS.GetCofins().SitTrib.TemDireitoCredito && COFINS.Valor > 0)
                        throw new Exception("COFINS do item " + OrdemSeq + " inválido.\n" + "Não deve ter valor para o COFINS em operações sem direito a crédito.");
                }

                try
                {
                    // The rate checks and the regime check below read company data from the
                    // framework instance, not from this invoice's company data.
                    ClsPis.ValidarAliquotaBasicaPis(ValorAliquotaPIS, SitTribPIS, ClsNFeFramework.GetInstancia().GetDadosEmpresa().Regime);
                    ClsCofins.ValidarAliquotaBasicaCofins(ValorAliquotaCOFINS, SitTribCOFINS, ClsNFeFramework.GetInstancia().GetDadosEmpresa().Regime);
                }
                catch (Exception e)
                {
                    // The rate error is rethrown with the item number added, and the original
                    // message is kept.
                    throw new Exception("Item " + OrdemSeq + " inválido.\n" + e.Message);
                }

                // The regime on the item's ICMS must match the company's regime. The check assumes
                // ICMS is present.
                if (ICMS.GetIcms().Regime != ClsNFeFramework.GetInstancia().GetDadosEmpresa().TipoRegimeTributario) throw new Exception("Regime tributário da nota fiscal diferente da empresa.");
            }

            if (!string.IsNullOrWhiteSpace(CodigoAnp))
            {
                // The ANP code must have exactly 9 digits, and an empty code is skipped.
                if (CodigoAnp.Length != 9 || !ClsStatica.IsNumerico(CodigoAnp))
                    throw new Exception("Código ANP deve ter 9 dígitos.");
            }

            // A blank description is skipped. Example: a single character throws, and 95
            // characters pass.
            if (!string.IsNullOrWhiteSpace(DescricaoAnp))
            {
                if (DescricaoAnp.Length < 2 || DescricaoAnp.Length > 95)
                    throw new Exception("Descrição do produto conforme ANP dever ter entre 2 e 95 caractéres.");
            }

            // Each percentage is range-checked on every line. The sum rule below applies only to
            // the GLP code.
            if (PercentualGlp < 0 || PercentualGlp > 100) throw new Exception("O valor para o percentual de GLP deve estar entre 0 e 100.");
            if (PercentualGlgnn < 0 || PercentualGlgnn > 100) throw new Exception("O valor para o percentual de GLGNn deve estar entre 0 e 100.");
            if (PercentualGlgni < 0 || PercentualGlgni > 100) throw new Exception("O valor para o percentual de GLGNi deve estar entre 0 e 100.");

            decimal somaPercentuaisGLP = PercentualGlp + PercentualGlgnn + PercentualGlgni;
            // For the GLP product code, the three percentages must add up to 0, meaning not filled
            // in, or exactly 100. Example: 60 + 30 + 10 is accepted, and 60 + 30 is rejected.
            if ((CodigoAnp == CODIGO_ANP_PRODUTO_GLP) && ((somaPercentuaisGLP != 0) && (somaPercentuaisGLP != 100)))
            {
                throw new Exception($"O item {OrdemSeq} - '{Descricao}' é do tipo GLP (Código ANP = {CODIGO_ANP_PRODUTO_GLP}). Pra itens GLP a soma dos campos 'GLP', 'GLGNn' e 'GLGNi' deve ser igual a 100.");
            }

            // The IBS/CBS block is validated only when a CST has been set.
            if (TemIbsCbs) 
                IbsCbs.Validar();
        }

        /// <summary>
        /// Returns the entered-value object itself, or null when the total is computed. Changing it
        /// does not notify the invoice.
        /// </summary>
        public ClsDecimal GetValorTotalBrutoInformado()
        {
            return _valorTotalBrutoInformado;
        }

        public ClsDecimal GetValorTotalLiquidoInformado()
        {
            return _valorTotalLiquidoInformado;
        }

        /// <summary>
        /// Returns the shared quantity object, not a copy of the value.
        /// </summary>
        public ClsDecimal GetQtdNF()
        {
            return _qtdNF;
        }

        public static decimal CalculaValorOperacao(decimal valorProduto, decimal valorDesconto, decimal valorIcmsDesonerado, decimal valorIcmsSt, decimal valorFcpSt, decimal valorFrete, decimal valorSeguro, decimal valorOutrasDespesas, decimal valorIpi)
        {
            // The caller passes any discount separately; ValorOperacao passes the line's net total
            // with a zero discount so it is not subtracted twice. The formula subtracts the
            // exempted ICMS and adds ICMS ST, FCP ST, freight, insurance, other expenses and IPI.
            // Example: net 100.00, exempted 7.00, ST 12.00, FCP ST 2.00, freight 5.00, IPI 10.00
            // gives 100 - 7 + 12 + 2 + 5 + 10 = 122.00.
            return (valorProduto - valorDesconto) - valorIcmsDesonerado + valorIcmsSt + valorFcpSt + valorFrete + valorSeguro + valorOutrasDespesas + valorIpi;
        }
    }
}
