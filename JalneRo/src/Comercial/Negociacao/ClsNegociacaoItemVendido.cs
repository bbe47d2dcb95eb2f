/*
 * Represents one line of a sale or quote negotiation and moves it between memory, PostgreSQL and
 * the fiscal and print layers. All price, quantity, discount and surcharge values live in a
 * ClsPreco instance; the properties here add permission checks and derived totals such as cost,
 * margin, minimum price and taxes. Save inserts a row and Update or Delete change it by id, and
 * each one then refreshes the row hash through ClsHashController. Get and GetStandAlone read rows
 * back through the full constructor. The explicit interface members map the same values for
 * receipts, fiscal printers, SAT and MFE coupons, payment booklets and the negotiated-value flow.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Npgsql;
using NpgsqlTypes;
using FenvoVex.Extensions;
using JalneRo.Padroes;
using ImpressoraFiscalFramework.Hash;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Administrativo.Parametrizacoes.ConfigFiscal;
using JalneRo.Administrativo.Parametrizacoes.ConfigProduto;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.NegociarValor;
using JalneRo.Cadastros.Produto;
using JalneRo.Exceptions;
using MfeCFe = JalneRo.Padroes.Componentes.MFE.CFe;
using SatCFe = JalneRo.Padroes.Componentes.SAT.CFe;
using JalneRo.Padroes.Preco;
using JalneRo.Padroes.Preco.Extensions;
using GarriLor.NaturezaOperacao;
using GarriLor.Tributacao;
using GarriLor.Tributacao.SitTrib.Icms;

#endregion

namespace JalneRo.Comercial.Negociacao
{
    /// <summary>
    /// One negotiated item tied to its owning ClsNegociacaoFull. When IsProdutoOuServico is true
    /// the item holds a ClsProduto, and when it is false a ClsServico: the code casts to each type
    /// in those branches.
    /// </summary>
    public class ClsNegociacaoItemVendido : FenvoVex.IDataTreatment, Impresso.IImpressoNegociacaoItem, ImpressoraFiscal.IImpressoraFiscalVendaItem, IOwnerHash, IHash,
        Cadastros.DescontoCondicional.IDescontoCondicionalItem, Relatorios.Carne.ICarneItemVendido, JalneRo.Comercial.InformarNcm.IInformarNcm,
        Padroes.Preco.IPrecoItem, SatCFe.ICFeItem, INegociarValorItem, MfeCFe.ICFeItem
    {
        #region ATRIBUTOS
        /// <summary>
        /// Database key. It is zero until Save stores the value returned by the insert, or until a
        /// loading constructor or SetId sets it.
        /// </summary>
        private long _id;
        /// <summary>
        /// Owning negotiation. Every constructor rejects a null owner, and the quantity,
        /// discount-limit and SAT numbering rules read its item lists.
        /// </summary>
        private ClsNegociacaoFull _owner;
        private readonly Cadastros.IProdutoOuServico _produtoOuServico;
        /// <summary>
        /// Handlers for DescontoNegado. They are invoked only from the DescontoPercentual setter,
        /// when the user's profile refuses the discount.
        /// </summary>
        private EventDescontoNegado _descontoNegado;
        /// <summary>
        /// A nonzero value in this field or in _idOsProduto marks the item as coming from a service
        /// order, which locks its quantity.
        /// </summary>
        private long _idOsServico;
        private long _idOsProduto;
        private readonly string _descricaoUnidade;
        private readonly int _numeroCasasDecimaisUnidade;
        private bool _unidadeOuHoraServico;
        /// <summary>
        /// Fiscal coupon line this item was printed on, or null. Save and Update store its id as a
        /// foreign key.
        /// </summary>
        private ImpressoraFiscalFramework.ECF.Movimentacao.ClsECFMovimentacaoCupomFiscalItem _itemCupomFiscal;
        /// <summary>
        /// Built from this item and its product, and called after each insert, update, delete or
        /// NCM change to refresh the stored hashes.
        /// </summary>
        private ClsHashController _hashController;
        private readonly ClsHash _hash;
        private int _numeroItem;
        private string _codNCM;
        /// <summary>
        /// Non-null only for items made from a conditional order; that locks the quantity and is
        /// written to id_pedido_condicional_item.
        /// </summary>
        private long? _idPedidoCondicionalItem;
        /// <summary>
        /// Holds the quantity, unit price, discount percentage and per-unit surcharge, and computes
        /// every price total this class exposes.
        /// </summary>
        private ClsPreco _precoVendaUtils;
        private bool _vendaEntregaFutura;
        /// <summary>
        /// Cost snapshot. The loading constructors take it from the stored row, the product
        /// constructor takes it from the product, and Save refreshes it from the product.
        /// </summary>
        private decimal _custoUnitario;
        /// <summary>
        /// A percentage applied on top of _custoUnitario in CustoTotal, not an amount in currency.
        /// </summary>
        private decimal _outrosCustosUnitario;
        #endregion

        /// <summary>
        /// Custom accessors that keep handlers in a private delegate field. Removing a handler when
        /// none are attached does nothing.
        /// </summary>
        public event EventDescontoNegado DescontoNegado
        {
            add
            {
                if (_descontoNegado == null)
                {
                    _descontoNegado = value;
                }
                else
                {
                    _descontoNegado += value;
                }
            }

            remove
            {
                if (_descontoNegado != null)
                {
                    _descontoNegado -= value;
                }
            }
        }

        #region PROPRIEDADES
        public string CodigoItem
        {
            get { return _produtoOuServico.Codigo; }
        }
        public string DescricaoItem
        {
            get { return _produtoOuServico.Descricao; }
        }
        /// <summary>
        /// Quantity as held by ClsPreco, with that ClsDecimal's number of decimal places.
        /// </summary>
        public decimal Qtd
        {
            get
            {
                return _precoVendaUtils.Qtd.Valor;
            }
            set
            {
                // Setting the current value again skips every check below, so a locked item can
                // still receive its own quantity.
                if (value != Qtd)
                {
                    if (IsFromOS)
                    {
                        throw new Exception("Não é permitido alterar a quantidade de um item de uma OS.");
                    }
                    if (IsFromPedidoCondicional)
                    {
                        throw new Exception("Não é permitido alterar a quantidade de um item de um pedido condicional.");
                    }
                    if (isFromAtendimento)
                    {
                        throw new Exception("Não é permitido alterar um item de um atendimento.");
                    }
                    if (FinalizadoNFSe)
                    {
                        throw new Exception("Não é permitido alterar um item de uma NFS-e gerada.");
                    }
                    if (value < 0)
                    {
                        throw new Exception("Quantidade deve ser maior que zero.");
                    }
                    // With this setting on, any global percentage discount or surcharge on the
                    // negotiation freezes item quantities until it is removed.
                    if (ClsConfigNegociacao.GetInstancia().CalcularDescontoGlobalSomenteEmItensSemDesconto &&
                        (GetOwner().DescontoPercentual > 0 || GetOwner().AcrescimoPercentual > 0))
                    {
                        throw new Exception("Item não pode ser alterado porque a negociação já possui desconto/acréscimo global." + "\n" +
                                            "Remova o desconto/acréscimo global para liberar esta operação.");
                    }
                    // The stock check applies only to products, only when the quantity grows, and
                    // only for items already in the owner's list.
                    if (GetProdutoOuServico().IsProdutoOuServico)
                    {
                        if (value > Qtd)
                        {
                            if (GetOwner().ItensVendidos.Contains(this))
                            {
                                EstoqueNegativoAutorizado = false;
                                ((ClsProduto) GetProdutoOuServico()).VerificaEstoqueNegativo(value - Qtd, GetOwner());
                                EstoqueNegativoAutorizado = true;
                            }
                        }
                    }
                    // Reached only after all checks pass; this write is the one that changes the
                    // stored quantity.
                    _precoVendaUtils.Qtd.Valor = value;
                }
            }
        }

        public bool IsFromOS
        {
            get { return _idOsServico != 0 || _idOsProduto != 0; }
        }

        public bool isFromAtendimento
        {
            // An item counts as coming from an attendance when it has an attendance item id other
            // than null or zero, or when it is linked to a service fee.
            get { return (IdAtendimentoItem != 0 && IdAtendimentoItem != null) || TemTaxaServicoVinculada; }
        }

        public bool IsFromPedidoCondicional
        {
            get { return _idPedidoCondicionalItem != null; }
        }

        /// <summary>
        /// Services have no stored unit. They report "UN" when UnidadeOuHoraServico is true and
        /// "Hora" otherwise, while products return the unit captured at construction.
        /// </summary>
        public string DescricaoUnidade {
            get
            {
                if (!_produtoOuServico.IsProdutoOuServico) return UnidadeOuHoraServico ? "UN" : "Hora";
                else return _descricaoUnidade;
            }
        }

        /// <summary>
        /// Services use 2 decimal places when billed per unit and 0 when billed per hour. Products
        /// use the captured unit precision.
        /// </summary>
        public int NumeroCasasDecimaisUnidade
        {
            get
            {
                if (!_produtoOuServico.IsProdutoOuServico) return UnidadeOuHoraServico ? 2 : 0; 
                else return _numeroCasasDecimaisUnidade;
            }
        }

        public bool UnidadeOuHoraServico {
            get { return _unidadeOuHoraServico; }
            set { _unidadeOuHoraServico = value; }
        }

        public ImpressoraFiscalFramework.ECF.Movimentacao.ClsECFMovimentacaoCupomFiscalItem ItemCupomFiscal {
            get { return _itemCupomFiscal; }
        }

        public decimal CustoTotal {
            get {
                // The other-costs percentage is added to the unit cost, the unit cost is rounded
                // to cents with banker's rounding, and only then multiplied by the quantity. For
                // example, cost 10 with 5% other costs gives 10.50, and with quantity 3 the result
                // is 31.50.
                decimal custoTotal = _custoUnitario * (1 + (_outrosCustosUnitario / 100));
                return (decimal.Round(custoTotal, 2, MidpointRounding.ToEven)) * Qtd;
            }
        }

        public decimal CustoUnitario
        {
            get { return _custoUnitario; }
        }

        public decimal OutrosCustosUnitario {
            get { return _outrosCustosUnitario; }
        }

        public decimal PrecoBrutoUnitario {
            get { return _precoVendaUtils.PrecoBrutoUnitario; }
            set { _precoVendaUtils.PrecoBrutoUnitario = value; }
        }

        public decimal PrecoBrutoTotal
        {
            get { return _precoVendaUtils.PrecoBrutoTotal; }
        }

        public decimal PrecoBrutoMaisAcrescimoUnitario
        {
            get { return _precoVendaUtils.PrecoBrutoMaisAcrescimoUnitario; }
        }

        public decimal PrecoBrutoMaisAcrescimoTotal
        {
            get { return _precoVendaUtils.PrecoBrutoMaisAcrescimoTotal; }
        }

        /// <summary>
        /// Getting and setting the unit price use different paths. The getter reads ClsPreco, and
        /// the setter turns the target price into either a surcharge or a discount percentage over
        /// the gross unit price.
        /// </summary>
        public decimal PrecoLiquidoUnitario
        {
            get
            {
                return _precoVendaUtils.PrecoLiquidoUnitario;
            }
            set
            {
                // Above the gross price, the discount is cleared and the gap becomes a per-unit
                // surcharge. With gross 10 and a target of 12.50, the surcharge is 2.50.
                if (value > PrecoBrutoUnitario)
                {
                    DescontoPercentual = 0;
                    _precoVendaUtils.AcrescimoReaisUnitario = value.RoundDefault(2) - PrecoBrutoUnitario;
                }
                else
                {
                    _precoVendaUtils.AcrescimoReaisUnitario = 0;
                    // At or below the gross price, the gap becomes a percentage through the
                    // profile-checked DescontoPercentual setter. With gross 10 and a target of 8,
                    // the result is 20%, unless the profile refuses it.
                    DescontoPercentual = ((PrecoBrutoUnitario - value) * 100) / PrecoBrutoUnitario;
                }
            }
        }

        public decimal PrecoLiquidoTotal
        {
            get { return _precoVendaUtils.PrecoLiquidoTotal; }
            set { _precoVendaUtils.PrecoLiquidoTotal = value; }
        }

        public decimal DescontoPercentual
        {
            get { return _precoVendaUtils.DescontoPercentual; }
            // The user's profile returns the percentage it allows for this item, and that value is
            // what gets stored.
            set
            {
                try
                {
                    _precoVendaUtils.DescontoPercentual = ClsConfig.Usuario.GetPerfil().AplicarDesconto(this, value);
                }
                catch (ExcAcessoNegado)
                {
                    // On a refusal the stored percentage does not change, and handlers receive the
                    // percentage still in effect. Exceptions other than ExcAcessoNegado propagate
                    // to the caller.
                    if (_descontoNegado != null)
                        _descontoNegado(_precoVendaUtils.DescontoPercentual);
                }
            }
        }

        public decimal DescontoReaisUnitario
        {
            get { return _precoVendaUtils.DescontoReaisUnitario; }
            set { _precoVendaUtils.DescontoReaisUnitario = value; }
        }

        public decimal DescontoReaisTotal
        {
            get { return _precoVendaUtils.DescontoReaisTotal; }
            set
            {
                _precoVendaUtils.DescontoReaisTotal = value;
            }
        }
        /// <summary>
        /// Plain auto-property. Nothing in this class reads or writes it.
        /// </summary>
        public decimal? DescontoReaisTotalOld { get; set; }
        public decimal AcrescimoPercentual
        {
            get { return _precoVendaUtils.AcrescimoPercentual; }
            set { _precoVendaUtils.AcrescimoPercentual = value; }
        }
        public decimal AcrescimoReaisTotal
        {
            get { return _precoVendaUtils.AcrescimoReaisTotal; }
            set { _precoVendaUtils.AcrescimoReaisTotal = value; }
        }
        public decimal DescontoMaximoPercentual
        {
            get
            {
                // Expresses the currency limit as a percentage of gross plus surcharge, rounded to
                // 4 places. A limit of 13 on 200 gives 6.5. A zero gross-plus-surcharge total
                // makes the division throw.
                var descontoRsMax = (DescontoMaximoReaisTotal * 100) / PrecoBrutoMaisAcrescimoTotal;
                return decimal.Round(descontoRsMax, 4, MidpointRounding.ToEven);
            }
        }
        public decimal DescontoMaximoReaisTotal
        {
            get
            {
                // Limit from the catalogue: the product's discount percentage applied to gross
                // plus surcharge.
                var descontoMaximoReaisItem = GetDescontoMaximoCadastradoReais();

                // For an item already in the negotiation, the discount it already holds is added
                // back to the negotiation's remaining budget, and the smaller of the two limits
                // wins. With a catalogue limit of 20, a budget of 5 and 8 already given, the
                // result is 13.
                if (_owner.ItensVendidos.Contains(this))
                {
                    var descontoMaximoReaisEdicaoItem = _owner.DescontoDisponivelReais + DescontoReaisTotal;
                    
                    if (descontoMaximoReaisItem < descontoMaximoReaisEdicaoItem)
                        return descontoMaximoReaisItem;
                    return descontoMaximoReaisEdicaoItem;
                }
                return descontoMaximoReaisItem;
            }
        }
        public decimal PrecoMinimoUnitario {
            get {
                // Returns 0 for a zero or negative quantity. Otherwise it divides the minimum
                // total and rounds to cents.
                if (Qtd > 0)
                    return decimal.Round(PrecoMinimoTotal / Qtd, 2, MidpointRounding.ToEven);
                return 0;
            }
        }
        public decimal PrecoMinimoTotal {
            // The lowest total the item may reach: gross plus surcharge minus the largest discount
            // allowed now.
            get { return PrecoBrutoMaisAcrescimoTotal - DescontoMaximoReaisTotal; }
        }
        public decimal ValorPis
        {
            // PIS and COFINS apply the product's rate to the net total with no rounding. Services
            // use whatever rate their catalogue entry reports.
            get { return PrecoLiquidoTotal * GetProdutoOuServico().AliquotaPis / 100; }
        }
        public decimal ValorCofins
        {
            get { return PrecoLiquidoTotal * GetProdutoOuServico().AliquotaCofins / 100; }
        }
        public decimal ValorBcIcms
        {
            get 
            {
                if (GetProdutoOuServico().IsProdutoOuServico)
                {
                    ClsProduto lProduto = (ClsProduto) GetProdutoOuServico();
                    ClsIcms lIcms = lProduto.GetIcmsSaidaProdOuPadrao();
                    // The ICMS base starts from the net total with no freight, insurance, other
                    // charges or IPI. It uses the base-reduction percentage of the product's
                    // output ICMS and treats the goods as bought for resale.
                    decimal valorBc = ClsSitTribIcms.GetValorBcIcms(PrecoLiquidoTotal, decimal.Zero, decimal.Zero, decimal.Zero, decimal.Zero, lIcms.PercentualReducaoBC, EnumAplicacaoMaterial.REVENDA, 0);
                    return valorBc;
                }
                return decimal.Zero;
            }
        }
        public decimal ValorIcms {
            get
            {
                if (GetProdutoOuServico().IsProdutoOuServico)
                {
                    ClsProduto lProduto = (ClsProduto) GetProdutoOuServico();
                    // ICMS is the reduced base times the output ICMS rate, unrounded. Services
                    // always yield zero.
                    decimal valorIcms = ValorBcIcms * lProduto.GetIcmsSaidaProdOuPadrao().ValorAliquota / 100;
                    return valorIcms;
                }
                return decimal.Zero;
            }
        }
        public decimal ValorReducaoBcIcms
        {
            get
            {
                if (GetProdutoOuServico().IsProdutoOuServico)
                {
                    ClsProduto lProduto = (ClsProduto) GetProdutoOuServico();
                    ClsIcms lIcms = lProduto.GetIcmsSaidaProdOuPadrao();
                    // Asks the tax situation of the output ICMS how much the base was reduced,
                    // using the same inputs as ValorBcIcms.
                    return lIcms.SitTrib.GetValorReducaoBcIcms(PrecoLiquidoTotal, decimal.Zero, decimal.Zero, decimal.Zero, decimal.Zero, lIcms.PercentualReducaoBC, EnumAplicacaoMaterial.REVENDA);
                }
                return decimal.Zero;
            }
        }
        public int NumeroItem
        {
            get { return _numeroItem; }
            set { _numeroItem = value; }
        }

        public bool Cancelado
        {
            // Items of this type never report as cancelled. The negotiation keeps cancelled items
            // in its separate ItensCancelados list.
            get { return false; }
        }

        public string CodNcm
        {
            get { return _codNCM; }
            set { _codNCM = value; }
        }

        public decimal MargemProduto {
            get {
                // The margin is net total over total cost, minus 100. With a cost total of 20 and
                // a net total of 30, the margin is 50. A cost of zero or less returns 0.
                if (CustoUnitario > 0) {
                    decimal margem = (PrecoLiquidoTotal * 100) / CustoTotal - 100;
                    return Math.Round(margem, 2, MidpointRounding.ToEven);
                }
                return 0;
            }
            set {
                // The setter applies the margin to the unit cost alone, without the other-costs
                // percentage, and sets the net unit price: a cost of 10 with a margin of 50 gives
                // 15. Because the getter divides by CustoTotal, the two only agree when other
                // costs are zero.
                PrecoLiquidoUnitario = decimal.Round(CustoUnitario * (1 + (value/100)), 2, MidpointRounding.ToEven);
            }
        }

        public long? IdAtendimentoItem { get; set; }
        /// <summary>
        /// Propriedade utilizada apenas para carregar do DB, jamais setar!
        /// </summary>
        public bool TemTaxaServicoVinculada { get; set; }
        public bool Gorjeta { get; set; }
        public string DescricaoInformadaServico
        {
            get; set;
        }
        public bool FinalizadoNFSe
        {
            get; set;
        }

		/// <summary>
		/// Propriedade LOCAL para ser utilizada apenas em controles de Validação.
		/// Essa propriedade deverá ser Setada no objeto Merchandising que estará 
		/// chamando o método que efetua as transações. 
		/// </summary>
        public bool EstoqueNegativoAutorizado { get; set; }
        #endregion

        #region CONSTRUTORES
        /// <summary>
        /// Full constructor used by the loaders and by Clone. Every stored value, including hash
        /// validity, comes in from the caller.
        /// </summary>
        public ClsNegociacaoItemVendido(ClsNegociacaoFull pOwner, long pId, Cadastros.IProdutoOuServico pProdutoOuServico, decimal pQtd,
                                        decimal pDescontoPercentual, decimal pPrecoBrutoUnitario, decimal pValorAcrescimoPadrao, long pIdOsServico, long pIdOsProduto,
                                        string pDescricaoUnidade, int pNumeroCasasDecimaisUnidade,
                                        bool pUnidadeOuHoraServico,
                                        ImpressoraFiscalFramework.ECF.Movimentacao.ClsECFMovimentacaoCupomFiscalItem pItemCupomFiscal,
                                        bool pHashValido,
                                        int pNumeroItem, string pCodNCM, long? pIdPedidoCondicionalItem,
                                        decimal pCustoUnitario, decimal pOutrosCustosUnitario, bool vendaEntregaFutura, long? pIdAtendimentoItem, bool pTemTaxaServicoVinculada, bool pGorjeta,
                                        string descricaoInformadaServico, bool finalizadoNFSe)
        {
            if (pProdutoOuServico == null)
                throw new Exception("Produto não informado.");

            if (pOwner == null)
                throw new Exception("Negociação não informada.");
            _id = pId;
            _produtoOuServico = pProdutoOuServico;
            _owner = pOwner;

            // For products the quantity precision comes from the stored unit, and for services
            // from the catalogue entry's own precision.
            _precoVendaUtils = new ClsPreco(pPrecoBrutoUnitario,
                                            pProdutoOuServico.IsProdutoOuServico ? new FenvoVex.ClsDecimal(pQtd, pNumeroCasasDecimaisUnidade) : new FenvoVex.ClsDecimal(pQtd, pProdutoOuServico.NumeroCasasDecimais),
                                            pDescontoPercentual,
                                            pValorAcrescimoPadrao);

            _idOsServico = pIdOsServico;
            _idOsProduto = pIdOsProduto;
            _descricaoUnidade = pDescricaoUnidade;
            _numeroCasasDecimaisUnidade = pNumeroCasasDecimaisUnidade;
            _unidadeOuHoraServico = pUnidadeOuHoraServico;
            _itemCupomFiscal = pItemCupomFiscal;
            
            _numeroItem = pNumeroItem;

            _codNCM = pCodNCM;
            _idPedidoCondicionalItem = pIdPedidoCondicionalItem;
            _vendaEntregaFutura = vendaEntregaFutura;

            _custoUnitario = pCustoUnitario;
            _outrosCustosUnitario = pOutrosCustosUnitario;

            IdAtendimentoItem = pIdAtendimentoItem;

            TemTaxaServicoVinculada = pTemTaxaServicoVinculada;

            Gorjeta = pGorjeta;

            DescricaoInformadaServico = descricaoInformadaServico;

            FinalizadoNFSe = finalizadoNFSe;

            // The hash is built after all fields are set, and the controller after the hash,
            // because both take this instance.
            _hash = new ClsHash(this, pHashValido);
            InicializaHashController();
        }

        /// <summary>
        /// Constructor for a new item picked from the catalogue: quantity 1, the current sale
        /// price, no discount, no surcharge, and a hash marked valid.
        /// </summary>
        public ClsNegociacaoItemVendido(ClsNegociacaoFull pOwner, Cadastros.IProdutoOuServico pProdutoOuServico)
        {
            if (pProdutoOuServico == null)
                throw new Exception("Produto não informado.");

            if (pOwner == null)
                throw new Exception("Negociação não informada.");

            _produtoOuServico = pProdutoOuServico;
            _owner = pOwner;

            _precoVendaUtils = new ClsPreco(_produtoOuServico.PrecoVenda, new FenvoVex.ClsDecimal(1, pProdutoOuServico.NumeroCasasDecimais), 0, 0);
            
            
            if (pProdutoOuServico.IsProdutoOuServico)
            {
                _descricaoUnidade = ((ClsProduto) pProdutoOuServico).Unidade.Descricao;
                _numeroCasasDecimaisUnidade = ((ClsProduto) pProdutoOuServico).Unidade.NumeroCasasDecimais;
                _unidadeOuHoraServico = false;
                // Cost and other-costs are copied from the product now, so margin values work
                // before the first Save.
                _custoUnitario = ((ClsProduto)pProdutoOuServico).PrecoCusto;
                _outrosCustosUnitario = ((ClsProduto)pProdutoOuServico).OutrosCustos;
            }
            else
            {
                _descricaoUnidade = null;
                _numeroCasasDecimaisUnidade = 0;
                _unidadeOuHoraServico = ((Cadastros.Servico.ClsServico) pProdutoOuServico).UnidadeOuHora;
                // Services start with their catalogue description as the editable service text.
                DescricaoInformadaServico = pProdutoOuServico.Descricao;
            }
            _codNCM = pProdutoOuServico.CodNcm;
            _hash = new ClsHash(this, true);
            InicializaHashController();
        }

        /// <summary>
        /// The discount, surcharge and gross-price parameters come in a different order here than
        /// in the full constructor. Quantity precision always comes from the catalogue entry, and
        /// cost fields stay zero.
        /// </summary>
        public ClsNegociacaoItemVendido(ClsNegociacaoFull pOwner, Cadastros.IProdutoOuServico pProdutoOuServico, decimal pQtd,
            decimal pDescontoPercentual, decimal pValorAcrescimoPadrao, decimal pPrecoBrutoUnitario, long pIdOsServico, long pIdOsProduto,
            int pNumeroItem, string pCodNCM, long? pIdAtendimentoItem, bool pTemTaxaServicoVinculada, bool pGorjeta, string descricaoInformadaServico)
        {
            if (pProdutoOuServico == null)
                throw new Exception("Produto não informado.");

            if (pOwner == null)
                throw new Exception("Negociação não informada.");

            _produtoOuServico = pProdutoOuServico;
            _owner = pOwner;
            _precoVendaUtils = new ClsPreco(pPrecoBrutoUnitario, new FenvoVex.ClsDecimal(pQtd, pProdutoOuServico.NumeroCasasDecimais), pDescontoPercentual, pValorAcrescimoPadrao);

            _idOsServico = pIdOsServico;
            _idOsProduto = pIdOsProduto;
            if (pProdutoOuServico.IsProdutoOuServico)
            {
                _descricaoUnidade = ((ClsProduto) pProdutoOuServico).Unidade.Descricao;
                _numeroCasasDecimaisUnidade = ((ClsProduto) pProdutoOuServico).Unidade.NumeroCasasDecimais;
                _unidadeOuHoraServico = false;
            }
            else
            {
                _descricaoUnidade = null;
                _numeroCasasDecimaisUnidade = 0;
                _unidadeOuHoraServico = ((Cadastros.Servico.ClsServico) pProdutoOuServico).UnidadeOuHora;
            }
            _numeroItem = pNumeroItem;
            _codNCM = pCodNCM;
            IdAtendimentoItem = pIdAtendimentoItem;
            TemTaxaServicoVinculada = pTemTaxaServicoVinculada;
            Gorjeta = pGorjeta;
            DescricaoInformadaServico = descricaoInformadaServico;

            _hash = new ClsHash(this, true);
            InicializaHashController();
        }

        /// <summary>
        /// Builds a catalogue item for the order's product, then sets the quantity to sell and the
        /// order link. The quantity is written into ClsPreco directly, so the Qtd setter checks do
        /// not run.
        /// </summary>
        public ClsNegociacaoItemVendido(ClsNegociacaoFull pOwner, Comercial.PedidoCondicional.Adm.ClsAdmPedidosCondicionaisItem pAdmPedidoCondicionalItem)
            : this(pOwner, pAdmPedidoCondicionalItem.GetItemPedidoCondicional().GetProduto())
        {
            _precoVendaUtils.Qtd.Valor = pAdmPedidoCondicionalItem.QtdVender;
            _idPedidoCondicionalItem = pAdmPedidoCondicionalItem.GetItemPedidoCondicional().GetId();
        }

        /// <summary>
        /// Chains with no discount or surcharge, no service order, item number 0 and the product's
        /// current NCM. The body then takes quantity precision from the attendance item's quantity.
        /// </summary>
        public ClsNegociacaoItemVendido(ClsNegociacaoFull pOwner, Comercial.Atendimento.ClsAtendimentoItem pItemAtendimento)
			: this(pOwner, pItemAtendimento.Produto, pItemAtendimento.Qtd, 0, 0, pItemAtendimento.PrecoBrutoUnitario, 0, 0, 0, pItemAtendimento.Produto.CodNcm, pItemAtendimento.GetId(), false, false, null)
        {
            _precoVendaUtils.Qtd.NumeroCasasDecimais = pItemAtendimento.GetQtd().NumeroCasasDecimais;
            _numeroCasasDecimaisUnidade = pItemAtendimento.GetQtd().NumeroCasasDecimais;
        }

        private void InicializaHashController()
        {
            // The controller covers this item and its product. The product must implement IHash,
            // or the cast throws.
            _hashController = new ClsHashController(this, new List<IHash> { this, (IHash)GetProdutoOuServico() });
        }
        #endregion

        #region MÉTODOS

        /// <summary>
        /// Copies every field, including hash validity, the fiscal coupon line reference and
        /// EstoqueNegativoAutorizado, onto a new instance for another owner. Because it goes
        /// through the full constructor, ClsPreco is rebuilt and not shared.
        /// </summary>
        internal ClsNegociacaoItemVendido Clone(ClsNegociacaoFull pOwner)
        {
            return new ClsNegociacaoItemVendido(pOwner, _id, _produtoOuServico, _precoVendaUtils.Qtd.Valor, _precoVendaUtils.DescontoPercentual,
                                                _precoVendaUtils.PrecoBrutoUnitario, _precoVendaUtils.AcrescimoReaisUnitario, _idOsServico, _idOsProduto,
                                                _descricaoUnidade, _numeroCasasDecimaisUnidade, _unidadeOuHoraServico, _itemCupomFiscal,
                                                _hash.Valido, _numeroItem, _codNCM, _idPedidoCondicionalItem,
                                                _custoUnitario, _outrosCustosUnitario, _vendaEntregaFutura, IdAtendimentoItem, TemTaxaServicoVinculada, Gorjeta, DescricaoInformadaServico, FinalizadoNFSe) { EstoqueNegativoAutorizado = EstoqueNegativoAutorizado };
        }

        public ClsNegociacaoFull GetOwner()
        {
            return _owner;
        }
        internal long GetId()
        {
            return _id;
        }

        public Cadastros.IProdutoOuServico GetProdutoOuServico()
        {
            return _produtoOuServico;
        }

        public decimal GetDescontoDisponivelReais()
        {
            decimal lDescontoDisponivelReais;
            // Room left for more discount: the net total minus the minimum total. It is negative
            // when the item is already below its minimum.
            lDescontoDisponivelReais = PrecoLiquidoTotal - PrecoMinimoTotal;

            return lDescontoDisponivelReais;
        }

        public decimal GetValorAcrescimoPadrao()
        {
            return _precoVendaUtils.AcrescimoReaisUnitario;
        }

        private decimal GetDescontoMaximoCadastradoReais()
        {
            // The catalogue discount percentage applied to gross plus surcharge, rounded to 4
            // places. With a total of 200 and 10%, the result is 20.
            var descontoMaximoReais = PrecoBrutoMaisAcrescimoTotal * GetProdutoOuServico().PercDesconto / 100;
            descontoMaximoReais = decimal.Round(descontoMaximoReais, 4, MidpointRounding.ToEven);
            return descontoMaximoReais;
        }

        public long GetIdOsServico()
        {
            return _idOsServico;
        }

        public long GetIdOsProduto()
        {
            return _idOsProduto;
        }

        public long? GetIdPedidoCondicionalItem()
        {
            return _idPedidoCondicionalItem;
        }

        public decimal GetQtdDevolvida()
        {
            return Devolucao.ClsNegociacaoItemDevolvido.GetQtdDevolvida(this);
        }

        public ClsHashController GetHashController()
        {
            return _hashController;
        }

        public ClsHash GetHash()
        {
            return _hash;
        }

        public void SetValorAcrescimoPadrao(decimal pValor)
        {
            // Rounds to cents with banker's rounding: 1.005 becomes 1.00 and 1.015 becomes 1.02.
            _precoVendaUtils.AcrescimoReaisUnitario = decimal.Round(pValor, 2, MidpointRounding.ToEven);
        }

        internal void SetId(long pId)
        {
            _id = pId;
        }
        public void AplicarDescontoCondicional(decimal pDescontoPercentual)
        {
            // Writes the percentage straight into ClsPreco. This skips the profile permission
            // check and the DescontoNegado event used by DescontoPercentual.
            _precoVendaUtils.DescontoPercentual = pDescontoPercentual;
        }

        public void Validar()
        {
            if (_produtoOuServico == null)
                throw new Exception("Produto não informado.");

            if (_owner == null)
                throw new Exception("Negociação não informada.");

            // Checks run in this order. Discount must be in [0, 100), quantity and net total must
            // be positive, and the gross price may be zero only when a per-unit surcharge is set.
            if (_precoVendaUtils.DescontoPercentual < 0 || _precoVendaUtils.DescontoPercentual >= 100)
                throw new Exception("O desconto deve ser maior ou igual a zero e menor que cem.");

            if (Qtd <= 0)
                throw new Exception("Quantidade deve ser maior que zero.");

            if (PrecoBrutoUnitario <= 0 && GetValorAcrescimoPadrao() <= 0)
                throw new Exception("Preço unitário deve ser maior que zero.");

            if (PrecoLiquidoTotal <= 0)
                throw new Exception("Preço total deve ser maior que zero.");

            #region Log
            // More than two decimals in the gross price is only logged, not rejected. The
            // negotiation id is added to the message when it is not zero.
            if (ClsDecimalUtils.GetNumeroCasasDecimais(PrecoBrutoUnitario) > 2)
                ClsErrosLog.RegistrarErro($"Preço bruto unitário da venda possui mais de duas casas decimais: PrecoBrutoUnitario = {PrecoBrutoUnitario}" + (GetOwner().GetId() != 0 ? $" | id_negociacao = {GetOwner().GetId()}" : ""), "ClsNegociacaoItemVendido.Validar");
            #endregion
        }

        public void Save()
        {
            Save(null);
        }

        public void Save(NpgsqlConnection pConnection)
        {
            // Validation runs before any SQL, so an invalid item never reaches the database.
            Validar();

            var lSql = @"INSERT INTO negociacao_item_vendido(
                    id_negociacao, 
                    venda, 
                    id_produto, 
                    id_servico, 
                    qtd, 
                    preco_bruto_unitario, 
                    desconto_percentual, 
                    valor_acrescimo_padrao, 
                    preco_custo_produto, 
                    outros_custos_produto, 
                    preco_venda_produto, 
                    comissao_produto,
                    id_os_servico,
                    id_os_produto,
                    comissao_vendedor,
                    descricao_unidade,
                    numero_casas_decimais_unidade,
                    unidade_ou_hora_servico,
                    id_ecf_movimentacao_cupom_fiscal_item,
                    numero_item,
                    cod_ncm,
                    id_pedido_condicional_item,
                    numero_item_sat,
                    venda_entrega_futura,
                    id_atendimento_item,
                    descricao_informada_servico
                ) VALUES (
                    @id_negociacao, 
                    @venda, 
                    @id_produto, 
                    @id_servico,
                    @qtd, 
                    @preco_bruto_unitario, 
                    @desconto_percentual, 
                    @valor_acrescimo_padrao, 
                    @preco_custo_produto, 
                    @outros_custos_produto, 
                    @preco_venda_produto, 
                    @comissao_produto,
                    @id_os_servico,
                    @id_os_produto,
                    @comissao_vendedor,
                    @descricao_unidade,
                    @numero_casas_decimais_unidade,
                    @unidade_ou_hora_servico,
                    @id_ecf_movimentacao_cupom_fiscal_item,
                    @numero_item,
                    @cod_ncm,
                    @id_pedido_condicional_item,
                    @numero_item_sat,                    
                    @venda_entrega_futura,
                    @id_atendimento_item,
                    @descricao_informada_servico
                ) RETURNING id_negociacao_item_vendido;";

            var lNpgsqlCommand = new NpgsqlCommand(lSql.ToString());

            lNpgsqlCommand.Parameters.Add("@id_negociacao", NpgsqlDbType.Bigint).Value = _owner.GetId();
            lNpgsqlCommand.Parameters.Add("@venda", NpgsqlDbType.Boolean).Value = _owner.Venda;

            // Products store a snapshot of cost, other costs, sale price, commission and unit in
            // the row. Services add those parameters with no value.
            if (_produtoOuServico.IsProdutoOuServico)
            {
                lNpgsqlCommand.Parameters.Add("@preco_custo_produto", NpgsqlDbType.Numeric).Value = _produtoOuServico.PrecoCusto;
                lNpgsqlCommand.Parameters.Add("@outros_custos_produto", NpgsqlDbType.Numeric).Value = _produtoOuServico.OutrosCustos;
                lNpgsqlCommand.Parameters.Add("@preco_venda_produto", NpgsqlDbType.Numeric).Value = _produtoOuServico.PrecoVenda;
                lNpgsqlCommand.Parameters.Add("@comissao_produto", NpgsqlDbType.Numeric).Value = _produtoOuServico.Comissao;
                lNpgsqlCommand.Parameters.Add("@descricao_unidade", NpgsqlDbType.Text).Value = DescricaoUnidade;
                lNpgsqlCommand.Parameters.Add("@numero_casas_decimais_unidade", NpgsqlDbType.Integer).Value = NumeroCasasDecimaisUnidade;
                // After the snapshot, the in-memory cost fields are brought up to the product's
                // current values.
                _custoUnitario = _produtoOuServico.PrecoCusto;
                _outrosCustosUnitario = _produtoOuServico.OutrosCustos;
            }
            else
            {
                lNpgsqlCommand.Parameters.Add("@preco_custo_produto", NpgsqlDbType.Numeric);
                lNpgsqlCommand.Parameters.Add("@outros_custos_produto", NpgsqlDbType.Numeric);
                lNpgsqlCommand.Parameters.Add("@preco_venda_produto", NpgsqlDbType.Numeric);
                lNpgsqlCommand.Parameters.Add("@comissao_produto", NpgsqlDbType.Numeric);
                lNpgsqlCommand.Parameters.Add("@descricao_unidade", NpgsqlDbType.Text);
                lNpgsqlCommand.Parameters.Add("@numero_casas_decimais_unidade", NpgsqlDbType.Integer);
            }

            lNpgsqlCommand.Parameters.Add("@qtd", NpgsqlDbType.Numeric).Value = Qtd;
            lNpgsqlCommand.Parameters.Add("@preco_bruto_unitario", NpgsqlDbType.Numeric).Value = PrecoBrutoUnitario;
            lNpgsqlCommand.Parameters.Add("@desconto_percentual", NpgsqlDbType.Numeric).Value = _precoVendaUtils.DescontoPercentual;
            lNpgsqlCommand.Parameters.Add("@valor_acrescimo_padrao", NpgsqlDbType.Numeric).Value = _precoVendaUtils.AcrescimoReaisUnitario;
            lNpgsqlCommand.Parameters.Add("@unidade_ou_hora_servico", NpgsqlDbType.Boolean);
            lNpgsqlCommand.Parameters.Add("@id_produto", NpgsqlDbType.Bigint);
            lNpgsqlCommand.Parameters.Add("@id_servico", NpgsqlDbType.Bigint);

            lNpgsqlCommand.Parameters.Add("@id_os_servico", NpgsqlDbType.Bigint);
            lNpgsqlCommand.Parameters.Add("@id_os_produto", NpgsqlDbType.Bigint);
            // Seller commission is 0 when the negotiation has no user.
            lNpgsqlCommand.Parameters.Add("@comissao_vendedor", NpgsqlDbType.Numeric).Value = GetOwner().GetUsuario() == null ? 0 : GetOwner().GetUsuario().Comissao;
            // Only one of id_produto and id_servico receives a value. The service-order id is
            // filled only for items that came from a service order.
            if (_produtoOuServico.IsProdutoOuServico)
            {
                lNpgsqlCommand.Parameters["@id_produto"].Value = _produtoOuServico.GetId();
                if (IsFromOS)
                    lNpgsqlCommand.Parameters["@id_os_produto"].Value = _idOsProduto;
            }
            else
            {
                lNpgsqlCommand.Parameters["@id_servico"].Value = _produtoOuServico.GetId();
                if (IsFromOS)
                    lNpgsqlCommand.Parameters["@id_os_servico"].Value = _idOsServico;
                lNpgsqlCommand.Parameters["@unidade_ou_hora_servico"].Value = UnidadeOuHoraServico;
            }

            if (ItemCupomFiscal != null)
                lNpgsqlCommand.Parameters.Add("@id_ecf_movimentacao_cupom_fiscal_item", NpgsqlDbType.Bigint).Value = ItemCupomFiscal.GetId();
            else
                lNpgsqlCommand.Parameters.Add("@id_ecf_movimentacao_cupom_fiscal_item", NpgsqlDbType.Bigint);

            lNpgsqlCommand.Parameters.Add("@numero_item", NpgsqlDbType.Integer).Value = NumeroItem;
            // Goes through the SAT interface, so the stored SAT number excludes cancelled items
            // and sold services numbered at or before this item.
            lNpgsqlCommand.Parameters.Add("@numero_item_sat", NpgsqlDbType.Integer).Value = ((SatCFe.ICFeItem)this).NumeroItemSat;
            if(CodNcm != null && !string.IsNullOrEmpty(CodNcm))
                lNpgsqlCommand.Parameters.Add("@cod_ncm", NpgsqlDbType.Text).Value = CodNcm;
            else
                lNpgsqlCommand.Parameters.Add("@cod_ncm", NpgsqlDbType.Text);
            if (IsFromPedidoCondicional)
                lNpgsqlCommand.Parameters.Add("@id_pedido_condicional_item", NpgsqlDbType.Bigint).Value = GetIdPedidoCondicionalItem().Value;
            else
                lNpgsqlCommand.Parameters.Add("@id_pedido_condicional_item", NpgsqlDbType.Bigint);

            // The future-delivery flag saved is the owner's, not this item's field.
            lNpgsqlCommand.Parameters.Add("@venda_entrega_futura", NpgsqlDbType.Boolean).Value = _owner.VendaEntregaFutura;
            lNpgsqlCommand.Parameters.AddWithValue("@id_atendimento_item", IdAtendimentoItem);
            lNpgsqlCommand.Parameters.AddWithValue("@descricao_informada_servico", DescricaoInformadaServico);

            // Without a connection, the shared database instance runs the insert and the hash
            // update on its own connection. Otherwise both run on the connection given. The
            // returned id becomes _id before the hash is refreshed.
            if (pConnection == null)
            {
                var dbPostgresClass = ClsBDPostgreSQL.GetInstancia();
                _id = (long)dbPostgresClass.ExecutaQueryScalar(lNpgsqlCommand);
                _hashController.Update(dbPostgresClass.Conexao);
            }
            else
            {
                lNpgsqlCommand.Connection = pConnection;
                _id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(lNpgsqlCommand);
                _hashController.Update(pConnection);
            }
        }

        /// <summary>
        /// Validates the incoming copy and rejects any change of product or service, or of its
        /// kind. It then writes the copy's values into the row keyed by this item's id.
        /// </summary>
        public void Update(ClsNegociacaoItemVendido pItemVendido)
        {
            pItemVendido.Validar();

            if (pItemVendido._produtoOuServico.IsProdutoOuServico != _produtoOuServico.IsProdutoOuServico ||
                pItemVendido._produtoOuServico.GetId() != _produtoOuServico.GetId())
                throw new Exception("Produto ou serviço não pode ser alterado.");

            // Only these columns change. Service-order links, unit data, cost snapshot, item
            // numbers and the attendance link keep their inserted values.
            StringBuilder lSql = new StringBuilder();

            lSql.Append("UPDATE negociacao_item_vendido ");
            lSql.Append("SET ");
            lSql.Append("venda = @venda, ");
            lSql.Append("qtd = @qtd, ");
            lSql.Append("preco_bruto_unitario = @preco_bruto_unitario, ");
            lSql.Append("desconto_percentual = @desconto_percentual, ");
            lSql.Append("valor_acrescimo_padrao = @valor_acrescimo_padrao, ");
            lSql.Append("comissao_vendedor = @comissao_vendedor, ");
            lSql.Append("id_ecf_movimentacao_cupom_fiscal_item = @id_ecf_movimentacao_cupom_fiscal_item, ");
            lSql.Append("cod_ncm = @cod_ncm, ");
            lSql.Append("id_pedido_condicional_item = @id_pedido_condicional_item, ");
            lSql.Append("descricao_informada_servico = @descricao_informada_servico ");
            lSql.Append("WHERE id_negociacao_item_vendido = @id;");

            var lNpgsqlCommand = new NpgsqlCommand(lSql.ToString());

            lNpgsqlCommand.Parameters.Add("@venda", NpgsqlDbType.Boolean).Value = pItemVendido._owner.Venda;
            lNpgsqlCommand.Parameters.Add("@qtd", NpgsqlDbType.Numeric).Value = pItemVendido.Qtd;
            lNpgsqlCommand.Parameters.Add("@preco_bruto_unitario", NpgsqlDbType.Numeric).Value = pItemVendido.PrecoBrutoUnitario;
            lNpgsqlCommand.Parameters.Add("@desconto_percentual", NpgsqlDbType.Numeric).Value = pItemVendido._precoVendaUtils.DescontoPercentual;
            lNpgsqlCommand.Parameters.Add("@valor_acrescimo_padrao", NpgsqlDbType.Numeric).Value = pItemVendido._precoVendaUtils.AcrescimoReaisUnitario;
            lNpgsqlCommand.Parameters.Add("@comissao_vendedor", NpgsqlDbType.Numeric).Value = pItemVendido.GetOwner().GetUsuario() == null ? 0 : pItemVendido.GetOwner().GetUsuario().Comissao;

            lNpgsqlCommand.Parameters.Add("@id", NpgsqlDbType.Bigint).Value = _id;

            if (pItemVendido.ItemCupomFiscal != null)
                lNpgsqlCommand.Parameters.Add("@id_ecf_movimentacao_cupom_fiscal_item", NpgsqlDbType.Bigint).Value = pItemVendido.ItemCupomFiscal.GetId();
            else
                lNpgsqlCommand.Parameters.Add("@id_ecf_movimentacao_cupom_fiscal_item", NpgsqlDbType.Bigint);
            if (pItemVendido.CodNcm != null && !string.IsNullOrEmpty(pItemVendido.CodNcm))
                lNpgsqlCommand.Parameters.Add("@cod_ncm", NpgsqlDbType.Text).Value = pItemVendido.CodNcm;
            else
                lNpgsqlCommand.Parameters.Add("@cod_ncm", NpgsqlDbType.Text);
            if (pItemVendido.IsFromPedidoCondicional)
                lNpgsqlCommand.Parameters.Add("@id_pedido_condicional_item", NpgsqlDbType.Bigint).Value = pItemVendido.GetIdPedidoCondicionalItem().Value;
            else
                lNpgsqlCommand.Parameters.Add("@id_pedido_condicional_item", NpgsqlDbType.Bigint);

            lNpgsqlCommand.Parameters.AddWithValue("@descricao_informada_servico", pItemVendido.DescricaoInformadaServico);

            var dbPostgresClass = ClsBDPostgreSQL.GetInstancia();
            dbPostgresClass.ExecutaQuery(lNpgsqlCommand);

            // The hash is refreshed through this instance's controller, so it reads the row by
            // this item's id.
            _hashController.Update(dbPostgresClass.Conexao);
        }

        public void Delete()
        {
            var dbPostgresClass = ClsBDPostgreSQL.GetInstancia();

            // Removes the row by _id and then refreshes hashes. An unsaved item has id 0.
            var lNpgsqlCommand = new NpgsqlCommand("DELETE FROM negociacao_item_vendido WHERE id_negociacao_item_vendido = @id;");

            lNpgsqlCommand.Parameters.Add("@id", NpgsqlDbType.Bigint).Value = _id;

            dbPostgresClass.ExecutaQuery(lNpgsqlCommand);

            _hashController.Update(dbPostgresClass.Conexao);
        }

        public void AtualizaNCMCadastro()
        {
            // Only null is refused. An empty NCM is written to the product as it is.
            if (CodNcm == null)
                throw new Exception("Não é possível atualizar o Cod. NCM no cadastro." + "\n" + "NCM não informado para o item.");

            // Copies the item's NCM back into the product catalogue row.
            var lSql = @"UPDATE produto SET cod_ncm=@cod_ncm WHERE id_produto=@id_produto;";

            var lCmd = new NpgsqlCommand(lSql);
            lCmd.Parameters.Add("@cod_ncm", NpgsqlDbType.Text).Value = CodNcm;
            lCmd.Parameters.Add("@id_produto", NpgsqlDbType.Bigint).Value = GetProdutoOuServico().GetId();

            var dbPostgresClass = ClsBDPostgreSQL.GetInstancia();
            dbPostgresClass.ExecutaQuery(lCmd);

            _hashController.Update(dbPostgresClass.Conexao);
        }

        #region Métodos Estáticos
        public static FenvoVex.IDataTreatment Find(List<FenvoVex.IDataTreatment> pItens, FenvoVex.IDataTreatment pItem)
        {
            // Matches by database id. All unsaved items have id 0, so any of them matches the
            // first unsaved entry in the list.
            return pItens.Find(it => ((ClsNegociacaoItemVendido)it).GetId() == ((ClsNegociacaoItemVendido)pItem).GetId());
        }

        public static int Compare(ClsNegociacaoItemVendido pItem1, ClsNegociacaoItemVendido pItem2)
        {
            // Culture-sensitive comparison of descriptions, in the form List.Sort accepts as a
            // Comparison delegate.
            return string.Compare(pItem1.DescricaoItem, pItem2.DescricaoItem);
        }

        /// <summary>
        /// Loads the items of a negotiation from a separate stand-alone database, using only the
        /// connection given.
        /// </summary>
        public static ClsNegociacaoItemVendidoCollection GetStandAlone(ClsNegociacaoFull pNegociacaoStandAlone, NpgsqlConnection pConnectionStandAlone)
        {
            if (pNegociacaoStandAlone == null)
                throw new Exception("Negociação não informada.");

            if (pConnectionStandAlone == null)
                throw new Exception("Conexão com o banco de dados Stand Alone não informada.");

            ClsNegociacaoItemVendidoCollection listaItens = new ClsNegociacaoItemVendidoCollection();
            
            #region SELECT
            // fnc_valida_hash runs over the whole row as an hstore, and its result becomes the
            // item's hash validity.
            var lSql = @"SELECT 
                        negociacao_item_vendido.id_negociacao_item_vendido, 
                        negociacao_item_vendido.id_produto, 
                        negociacao_item_vendido.qtd, 
                        negociacao_item_vendido.preco_bruto_unitario, 
                        negociacao_item_vendido.desconto_percentual, 
                        negociacao_item_vendido.valor_acrescimo_padrao,
                        negociacao_item_vendido.descricao_unidade, 
                        negociacao_item_vendido.numero_casas_decimais_unidade, 
                        negociacao_item_vendido.unidade_ou_hora_servico, 
                        fnc_valida_hash(hstore(negociacao_item_vendido.*)) as hash_valido_item_vendido, 
                        negociacao_item_vendido.numero_item AS numero_item_vendido, 
                        negociacao_item_vendido.cod_ncm,
                        negociacao_item_vendido.id_pedido_condicional_item,
                        negociacao_item_vendido.preco_custo_produto,
                        negociacao_item_vendido.outros_custos_produto,
                        negociacao_item_vendido.venda_entrega_futura,
                        negociacao_item_vendido.id_atendimento_item,
                        -- Cupom Fiscal
                        ecf_movimentacao_cupom_fiscal_item.numero_item
                    FROM negociacao_item_vendido
                        LEFT JOIN ecf_movimentacao_cupom_fiscal_item USING(id_ecf_movimentacao_cupom_fiscal_item)
                    WHERE negociacao_item_vendido.id_negociacao = @id_negociacao;";

            NpgsqlCommand lCommand = new NpgsqlCommand(lSql);
            
            #endregion
            
            lCommand.Parameters.Add("@id_negociacao", NpgsqlDbType.Bigint).Value = pNegociacaoStandAlone.GetId();
            lCommand.Connection = pConnectionStandAlone;

            NpgsqlDataAdapter lAdapter = new NpgsqlDataAdapter(lCommand);

            DataTable lDt = new DataTable();
            lAdapter.Fill(lDt);
            
            foreach (DataRow row in lDt.Rows)
            {
                ClsProduto lProduto = null;

                try
                {
                    // Looks in the main catalogue first. A product missing there is rebuilt
                    // through ClsProdutoStandAlone instead of failing the load.
                    lProduto = ClsProduto.GetById((long)row["id_produto"]);
                }
                catch (ExcProdutoNaoEncontrado)
                {
                    lProduto = ClsProdutoStandAlone.CriarProdutoBasePrincipal((long) row["id_produto"]);
                }

                // Each row is built as a product item with no service-order link. Missing numeric
                // columns default to 0 and missing text to null. The coupon line is found by
                // number in the owner's CupomFiscal. Service-fee, tip, service text and NFS-e
                // flags are all false or null.
                listaItens.Add(new ClsNegociacaoItemVendido(pNegociacaoStandAlone,
                                                            (long)row["id_negociacao_item_vendido"],
                                                            lProduto,
                                                            (decimal)row["qtd"],
                                                            (decimal)row["desconto_percentual"],
                                                            (decimal)row["preco_bruto_unitario"], 
                                                            row.IsNull("valor_acrescimo_padrao") 
                                                                ? 0 
                                                                : (decimal) row["valor_acrescimo_padrao"], 
                                                            0, 
                                                            0, 
                                                            row.IsNull("descricao_unidade")
                                                                ? null 
                                                                : (string) row["descricao_unidade"], 
                                                            row.IsNull("numero_casas_decimais_unidade") 
                                                                ? 0 
                                                                : (int) row["numero_casas_decimais_unidade"],
                                                            !row.IsNull("unidade_ou_hora_servico") && (bool) row["unidade_ou_hora_servico"]
                                                                ? true 
                                                                : false
                                                            ,
                                                            row.IsNull("numero_item") 
                                                                ? null 
                                                                : pNegociacaoStandAlone.CupomFiscal.Itens.Find(it => it.NumeroItem == (int) row["numero_item"]), 
                                                            (bool) row["hash_valido_item_vendido"],
                                                            (int) row["numero_item_vendido"],
                                                            row.IsNull("cod_ncm")
                                                                ? null 
                                                                : (string) row["cod_ncm"],
                                                            !row.IsNull("id_pedido_condicional_item")
                                                                ? (long?) row["id_pedido_condicional_item"]
                                                                : null,
                                                            row.IsNull("preco_custo_produto")
                                                                ? 0
                                                                : (decimal)row["preco_custo_produto"],
                                                            row.IsNull("outros_custos_produto")
                                                                ? 0
                                                                : (decimal)row["outros_custos_produto"],
                                                            !row.IsNull("venda_entrega_futura") && (bool)row["venda_entrega_futura"],
                                                            !row.IsNull("id_atendimento_item")
                                                                ? (long?) row["id_atendimento_item"]
                                                                : null, false, false, null, false));
            }
            // An empty collection when the negotiation has no rows.
            return listaItens;
        }

        public static ClsNegociacaoItemVendido GetById(long idItemNegociacao)
        {
            return Get(idItemNegociacao);
        }

        /// <summary>
        /// Loads one item by id. Its owner negotiation is loaded in full for the row, and the
        /// product is looked up by id.
        /// </summary>
        public static ClsNegociacaoItemVendido Get(long idItemNegociacao)
        {
            List<ClsNegociacaoItemVendido> lNegociacaoItemVendido = new List<ClsNegociacaoItemVendido>();

            #region SELECT
            // The left join on config_taxa_servico flags products set up as a service fee and
            // carries their tip flag. The EXISTS marks items already on an NFS-e that is neither
            // cancelled nor denied.
            var lSql = @"
                SELECT 
                    negociacao_item_vendido.id_negociacao_item_vendido,
                    negociacao_item_vendido.id_negociacao,
                    negociacao_item_vendido.venda,
                    negociacao_item_vendido.id_produto,
                    negociacao_item_vendido.qtd,
                    negociacao_item_vendido.preco_bruto_unitario,
                    negociacao_item_vendido.desconto_percentual,
                    negociacao_item_vendido.valor_acrescimo_padrao,
                    negociacao_item_vendido.preco_custo_produto,
                    negociacao_item_vendido.outros_custos_produto,
                    negociacao_item_vendido.preco_venda_produto,
                    negociacao_item_vendido.comissao_produto,
                    negociacao_item_vendido.id_os_servico,
                    negociacao_item_vendido.id_os_produto,
                    negociacao_item_vendido.comissao_vendedor,
                    negociacao_item_vendido.descricao_unidade,
                    negociacao_item_vendido.numero_casas_decimais_unidade,
                    negociacao_item_vendido.unidade_ou_hora_servico,
                    negociacao_item_vendido.id_ecf_movimentacao_cupom_fiscal_item,
                    fnc_valida_hash(hstore(negociacao_item_vendido.*)) as hash_valido_item_vendido,                        
                    negociacao_item_vendido.data_inclusao,
                    negociacao_item_vendido.numero_item,
                    negociacao_item_vendido.cod_ncm,
                    negociacao_item_vendido.id_pedido_condicional_item,
                    negociacao_item_vendido.numero_item_sat,
                    negociacao_item_vendido.numero_item_mfe,
                    negociacao_item_vendido.venda_entrega_futura,
                    negociacao_item_vendido.id_atendimento_item,
                    -- Taxa
                    config_taxa_servico.id_config_taxa_servico IS NOT null AS tem_taxa_servico_vinculada,
                    config_taxa_servico.gorjeta,
                    -- Finalizado na NFS-e
                    EXISTS(
                        SELECT 1 
                        FROM nfse_item 
                        INNER JOIN nfse USING (id_nfse) 
                        WHERE nfse_item.id_negociacao_item_vendido = negociacao_item_vendido.id_negociacao_item_vendido  
                        AND nfse.situacao <> 'Cancelado' 
                        AND nfse.situacao <> 'Denegado'
                    ) AS finalizado_nfse
                FROM 
                    negociacao_item_vendido
                    LEFT JOIN config_taxa_servico ON negociacao_item_vendido.id_produto = config_taxa_servico.id_produto
                WHERE 
                    id_negociacao_item_vendido = @id_negociacao_item_vendido;";

            var lCommand = new NpgsqlCommand(lSql);
            #endregion
            lCommand.Parameters.Add("@id_negociacao_item_vendido", NpgsqlDbType.Bigint).Value = idItemNegociacao;

            // An empty result from ToString() serves as the null test here, because a database
            // null stringifies to an empty string.
            ClsBDPostgreSQL.GetInstancia().ExecutaLeituraDt(lCommand, row => {
                ClsNegociacaoFull lNegociacao = null;

                lNegociacao = ClsNegociacaoFull.GetById((long)row["id_negociacao"]);

                Cadastros.IProdutoOuServico lProdutoOuServico = null;

                lProdutoOuServico = ClsProduto.GetById((long)row["id_produto"]);

                // The fiscal coupon line is not loaded here and stays null.
                ImpressoraFiscalFramework.ECF.Movimentacao.ClsECFMovimentacaoCupomFiscalItem lItemCupomFiscal = null;
                    
                // A null row NCM falls back to the product's current NCM. The service description
                // is not read and is passed as null.
                lNegociacaoItemVendido.Add(new ClsNegociacaoItemVendido(lNegociacao,
                    (long) row["id_negociacao_item_vendido"],
                    lProdutoOuServico,
                    (decimal) row["qtd"],
                    row["desconto_percentual"].ToString() == "" ? 0 : (decimal) row["desconto_percentual"],
                    (decimal) row["preco_bruto_unitario"],
                    (decimal) row["valor_acrescimo_padrao"],
                    row["id_os_servico"].ToString() == "" ? 0 : (long) row["id_os_servico"],
                    row["id_os_produto"].ToString() == "" ? 0 : (long) row["id_os_produto"],
                    row["descricao_unidade"].ToString() == "" ? null : (string) row["descricao_unidade"],
                    row["numero_casas_decimais_unidade"].ToString() == ""
                        ? 0
                        : (int) row["numero_casas_decimais_unidade"],
                    !(row["unidade_ou_hora_servico"].ToString() == "") && (bool) row["unidade_ou_hora_servico"],
                    lItemCupomFiscal,
                    (bool) row["hash_valido_item_vendido"],
                    (int) row["numero_item"],
                    row["cod_ncm"].ToString() == ""
                        ? lProdutoOuServico.CodNcm
                        : (string) row["cod_ncm"],
                    row["id_pedido_condicional_item"].ToString() != "" ? (long?) row["id_pedido_condicional_item"] : null,
                    row["preco_custo_produto"].ToString() == "" ? 0 : (decimal) row["preco_custo_produto"],
                    row["outros_custos_produto"].ToString() == "" ? 0 : (decimal) row["outros_custos_produto"],
                    !(row["venda_entrega_futura"].ToString() == "") && (bool) row["venda_entrega_futura"],
                    !(row.IsNull("id_atendimento_item")) ? (long?) row["id_atendimento_item"] : null,
                    (bool)row["tem_taxa_servico_vinculada"], !row.IsNull("gorjeta") && (bool)row["gorjeta"], null,
                    row.Get("finalizado_nfse", false)));
            }, false);

            // Returns null when no row has that id.
            return lNegociacaoItemVendido.FirstOrDefault();
        }
        #endregion
        #endregion

        #region IImpressoNegociacaoItem

        public string Descricao
        {
            get
            {
                string lDescricao = DescricaoItem;
                // Printed descriptions get an extra surcharge line only in production mode, only
                // when the surcharge is not folded into the item value, and only on quotes. With a
                // surcharge of 2.5 the text gets "Acréscimo unitário: R$2.50" under the name.
                if (!ClsConfig.ModoHom)
                {
                    if (!ClsConfigProduto.GetInstancia().AcrescimoCompoeValorItem)
                    {
                        if(GetOwner().IsOrcamento)
                        {
                            var lAcrescimo = GetValorAcrescimoPadrao();
                            if(lAcrescimo > 0)
                                lDescricao += "\nAcréscimo unitário: R$" + lAcrescimo.ToString("0.00");
                        }
                    }
                }
                return lDescricao;
            }
        }

        public string CodigoDeBarrasConcatenado
        {
            get
            {
                string lCodigosBarras = "";
                int i = 0;
                // Joins all barcodes with line breaks, with no leading break. Returns an empty
                // string when there are none.
                if (_produtoOuServico.CodBarras != null && _produtoOuServico.CodBarras.Count > 0)
                {
                    foreach (ClsProdutoCodBarras lCodBarra in _produtoOuServico.CodBarras)
                    {
                        lCodigosBarras += i == 0 ? lCodBarra.CodigoBarras : "\n" + lCodBarra.CodigoBarras;
                        i++;
                    }
                }
                return lCodigosBarras;
            }
        }

        public decimal Total
        {
            // The net total rounded to cents with banker's rounding.
            get { return decimal.Round(PrecoLiquidoTotal, 2, MidpointRounding.ToEven); }
        }

        #endregion

        #region IImpressoraFiscalVendaItem

        decimal ImpressoraFiscal.IImpressoraFiscalVendaItem.GetQtd()
        {
            return Qtd;
        }

        decimal ImpressoraFiscal.IImpressoraFiscalVendaItem.GetPrecoUnitario()
        {
            // Fiscal printers see the surcharge inside the unit price when the surcharge setting
            // folds it into the item value.
            if (ClsConfigProduto.GetInstancia().AcrescimoCompoeValorItem)
                return PrecoBrutoMaisAcrescimoUnitario;
            return PrecoBrutoUnitario;
        }

        decimal ImpressoraFiscal.IImpressoraFiscalVendaItem.GetDescontoAcrescimoTotal()
        {
            ImpressoraFiscal.IImpressoraFiscalVendaItem lItem = this;
            // The gross value is the printer's unit price times the quantity, rounded or cut to
            // cents as configured. The result is the net total minus that gross value, so it is
            // negative for a discount. With 10 × 3 and a net of 27, the result is −3.
            decimal lValorBruto = lItem.GetPrecoUnitario() * lItem.GetQtd();
            if (ClsConfigProduto.GetInstancia().ArredondamentoOuTruncamento)
                lValorBruto = decimal.Round(lValorBruto, 2, MidpointRounding.ToEven);
            else
                lValorBruto = FenvoVex.ClsStatica.Truncate(lValorBruto, 2);
            decimal lDescontoAcrescimo = PrecoLiquidoTotal - lValorBruto;
            return lDescontoAcrescimo;
        }

        Cadastros.IProdutoOuServico ImpressoraFiscal.IImpressoraFiscalVendaItem.GetProduto()
        {
            return GetProdutoOuServico();
        }

        ImpressoraFiscalFramework.ECF.Movimentacao.ClsECFMovimentacaoCupomFiscalItem ImpressoraFiscal.IImpressoraFiscalVendaItem.ItemCupomFiscal
        {
            get { return _itemCupomFiscal; }
            set { _itemCupomFiscal = value; }
        }

        int ImpressoraFiscal.IImpressoraFiscalVendaItem.GetNumeroItem()
        {
            return NumeroItem;
        }

        #endregion

        #region IDataTreatment

        void FenvoVex.IDataTreatment.Update(FenvoVex.IDataTreatment pNovoObjeto)
        {
            // The generic update entry point. The cast throws if the new object is not a
            // ClsNegociacaoItemVendido.
            Update((ClsNegociacaoItemVendido) pNovoObjeto);
        }

        #endregion

        #region IHash

        /// <summary>
        /// Table, key column and key value the hash controller uses to find this item's row.
        /// </summary>
        string IHash.GetNomeTabela()
        {
            return "negociacao_item_vendido";
        }

        string IHash.GetNomeColunaId()
        {
            return "id_negociacao_item_vendido";
        }

        object IHash.GetValorColunaId()
        {
            return GetId();
        }

        #endregion

        #region IDescontoCondicionalItem

        Cadastros.DescontoCondicional.IDescontoCondicionalOwner Cadastros.DescontoCondicional.IDescontoCondicionalItem.GetOwner()
        {
            return GetOwner();
        }

        #endregion

        #region INegociarValorItem

        public decimal? ValorDescontoTotalOld { get; set; }

        /// <summary>
        /// Another name for DescontoReaisTotal, so the negotiated-value flow changes the same
        /// ClsPreco value.
        /// </summary>
        public decimal ValorDescontoTotal
        {
            get => DescontoReaisTotal;
            set => DescontoReaisTotal = value;
        }

        /// <summary>
        /// Read straight from ClsPreco, the same source as PrecoBrutoMaisAcrescimoTotal.
        /// </summary>
        public decimal ValorBrutoMaisAcrescimoTotal => _precoVendaUtils.PrecoBrutoMaisAcrescimoTotal;

        #endregion

        #region ICarneItemVendido

        public string DescricaoItemVendidoCarne
        {
            get
            {
                // Adds a second line with the discount percentage to two decimals, such as "Desc.:
                // 12.50%", only when a discount is set.
                return string.Format("{0}{1}", DescricaoItem,
                    DescontoPercentual > 0 ? string.Format("{0}Desc.: {1:N2}%", Environment.NewLine, DescontoPercentual) : "");
            }
        }

        #endregion

        #region EVENTOS GLOBAIS
        /// <summary>
        /// Receives the discount percentage still in effect after a refused change.
        /// </summary>
        public delegate void EventDescontoNegado(decimal pDesconto);
        #endregion

        #region ICFeItem SAT

        /// <summary>
        /// SAT numbers skip cancelled items and sold services numbered at or before this item. Item
        /// 5, with cancelled items 2 and 7 and a service numbered 3, becomes SAT item 3.
        /// </summary>
        int SatCFe.ICFeItem.NumeroItemSat => NumeroItem - GetOwner().ItensCancelados.Count(it => it.NumeroItem <= NumeroItem) - GetOwner().ServicosVendidos.Count(it => it.NumeroItem <= NumeroItem);

        SatCFe.ICFeProduto SatCFe.ICFeItem.Produto
        {
            get
            {
                // Exposes the catalogue entry as a SAT product. Services go through the same
                // property with the other cast.
                if (GetProdutoOuServico().IsProdutoOuServico)
                    return (ClsProduto)GetProdutoOuServico();
                return (Cadastros.Servico.ClsServico) GetProdutoOuServico();
            }
        }

        int SatCFe.ICFeItem.CFOP
        {
            get
            {
                // Services have no CFOP here and make this property throw. The lookup also depends
                // on whether the product's outgoing ICMS is by tax substitution.
                if (!GetProdutoOuServico().IsProdutoOuServico)
                    throw new Exception("Não deve ser gerado CF-e-SAT de serviços.");

                ClsProduto lProduto = (ClsProduto) GetProdutoOuServico();

                // A missing CFOP configuration for a sale within the state raises an exception
                // rather than returning a default.
                var lConfigCfop = ClsConfigFiscal.GetInstancia().FindConfigCFOP(
                                EnumFindConfigCFOPTipoMovimentacao.VendaCompra,
                                EnumTipoOperacaoCFOP.SaidaParaOEstado,
                                lProduto.GetIcmsSaidaProdOuPadrao().SitTrib.TipoTributacao ==
                                TipoTributacaoIcms.SubstituicaoTributaria,
                                lProduto)
                            ?? throw new Exception("CFOP não encontrado.");

                return lConfigCfop.GetNaturezaOperacao().Cfop;
            }
        }

        decimal SatCFe.ICFeItem.Quantidade => Qtd;

        public decimal ValorDesconto => DescontoReaisTotal;

        /// <summary>
        /// When the surcharge is folded into the unit price, the coupon reports no separate
        /// surcharge, so it is not counted twice.
        /// </summary>
        public decimal ValorAcrescimo => ClsConfigProduto.GetInstancia().AcrescimoCompoeValorItem ? 0 : AcrescimoReaisTotal;

        /// <summary>
        /// Item-level subtotal apportionment is always zero in this mapping.
        /// </summary>
        public decimal ValorRateioDescontoSubtotal => 0;

        public decimal ValorRateioAcrescimoSubtotal => 0;

        public decimal ValorLiquidoTotal => PrecoLiquidoTotal;

        /// <summary>
        /// The SAT unit has its accents removed. DescricaoUnidade is null for a product loaded
        /// without a stored unit.
        /// </summary>
        string SatCFe.ICFeItem.Unidade => DescricaoUnidade.RemoverAcentos();

        /// <summary>
        /// The SAT gross unit price includes the surcharge under the same setting that zeroes
        /// ValorAcrescimo.
        /// </summary>
        decimal SatCFe.ICFeItem.PrecoBrutoUnitario => ClsConfigProduto.GetInstancia().AcrescimoCompoeValorItem ? PrecoBrutoMaisAcrescimoUnitario : PrecoBrutoUnitario;

        string SatCFe.ICFeItem.CodNcm => CodNcm;

        decimal SatCFe.ICFeItem.ValorDesconto => DescontoReaisTotal;

        decimal SatCFe.ICFeItem.ValorAcrescimo => ClsConfigProduto.GetInstancia().AcrescimoCompoeValorItem ? 0 : AcrescimoReaisTotal;

        decimal SatCFe.ICFeItem.ValorLiquidoTotal => PrecoLiquidoTotal;

        /// <summary>
        /// Per-item flag set from the row. Save stores the owner's flag instead.
        /// </summary>
        public bool VendaEntregaFutura { get => _vendaEntregaFutura; set => _vendaEntregaFutura = value; }

        #endregion

        #region ICFeItem MFE

        /// <summary>
        /// MFE numbering follows the same rule as NumeroItemSat: item 5, with one cancelled item
        /// and one service at or before it, becomes 3.
        /// </summary>
        int MfeCFe.ICFeItem.NumeroItemMFE => NumeroItem - GetOwner().ItensCancelados.Count(it => it.NumeroItem <= NumeroItem) - GetOwner().ServicosVendidos.Count(it => it.NumeroItem <= NumeroItem);

        MfeCFe.ICFeProduto MfeCFe.ICFeItem.Produto
        {
            get
            {
                if (GetProdutoOuServico().IsProdutoOuServico)
                    return (ClsProduto)GetProdutoOuServico();
                return (Cadastros.Servico.ClsServico)GetProdutoOuServico();
            }
        }

        string MfeCFe.ICFeItem.CodNcm => CodNcm;

        /// <summary>
        /// Same lookup and failure rules as the SAT CFOP, for MFE coupons.
        /// </summary>
        int MfeCFe.ICFeItem.CFOP
        {
            get
            {
                if (!GetProdutoOuServico().IsProdutoOuServico)
                    throw new Exception("Não deve ser gerado CF-e-SAT de serviços.");

                ClsProduto lProduto = (ClsProduto) GetProdutoOuServico();

                var lConfigCfop = ClsConfigFiscal.GetInstancia().FindConfigCFOP(
                                EnumFindConfigCFOPTipoMovimentacao.VendaCompra,
                                EnumTipoOperacaoCFOP.SaidaParaOEstado,
                                lProduto.GetIcmsSaidaProdOuPadrao().SitTrib.TipoTributacao ==
                                TipoTributacaoIcms.SubstituicaoTributaria,
                                lProduto)
                            ?? throw new Exception("CFOP não encontrado.");

                return lConfigCfop.GetNaturezaOperacao().Cfop;
            }
        }

        decimal MfeCFe.ICFeItem.Quantidade => Qtd;

        decimal MfeCFe.ICFeItem.ValorDesconto => DescontoReaisTotal;

        /// <summary>
        /// Reports no separate surcharge when it is folded into the item value, as in the SAT
        /// mapping.
        /// </summary>
        decimal MfeCFe.ICFeItem.ValorAcrescimo => ClsConfigProduto.GetInstancia().AcrescimoCompoeValorItem ? 0 : AcrescimoReaisTotal;

        decimal MfeCFe.ICFeItem.ValorRateioDescontoSubtotal => 0;

        decimal MfeCFe.ICFeItem.ValorRateioAcrescimoSubtotal => 0;

        decimal MfeCFe.ICFeItem.ValorLiquidoTotal => PrecoLiquidoTotal;

        /// <summary>
        /// Unlike the SAT mapping, the MFE gross unit price never includes the surcharge, and the
        /// MFE unit keeps its accents.
        /// </summary>
        decimal MfeCFe.ICFeItem.PrecoBrutoUnitario => PrecoBrutoUnitario;

        string MfeCFe.ICFeItem.Unidade => DescricaoUnidade;

        #endregion
    }
}
