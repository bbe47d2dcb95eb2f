/*
 * Models a product both as an in-memory object and as a row in PostgreSQL: its properties carry
 * catalog, price, stock and tax data. Most tax getters whose names end in ProdOuPadrao return the
 * product's own block when the matching Informar flag is on, and otherwise the company-wide output
 * or input default from ClsConfigFiscal. Static lookups and filters scan the cached DataTable
 * ClsDados.Produtos, whose "Produto" column holds each ClsProduto instance. Stock checks, scale
 * codes, generated barcodes, cost updates and the financial pseudo-products issue Npgsql commands
 * through ClsBDPostgreSQL. Both constructors create an ICMS object for the company's regime when
 * none is given, then a photo manager and a hash, and wire the hash controller last. Explicit
 * interface members feed the same data to fiscal-document, cost, search and hash consumers, mostly
 * through the ProdOuPadrao getters.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigFiscal;
using JalneRo.Administrativo.Parametrizacoes.ConfigNcm;
using JalneRo.Administrativo.Parametrizacoes.ConfigProduto;
using JalneRo.Administrativo.Parametrizacoes.ConfigRelatorio.Venda;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Administrativo.Parametrizacoes.PontoImpressao;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Marca;
using JalneRo.Cadastros.Produto.Departamento;
using JalneRo.Cadastros.Produto.GrupoSubGrupo;
using JalneRo.Cadastros.Produto.InformacoesNutricionais;
using JalneRo.Cadastros.Produto.Tara;
using JalneRo.Cadastros.Produto.Unidade;
using JalneRo.Comercial.Atendimento;
using JalneRo.Comercial.Negociacao;
using JalneRo.Estoque.Transferencia.Pedido;
using JalneRo.Financeiro.GerenciaCustos;
using JalneRo.ImpressoraFiscal;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes.SAT.CFe;
using JalneRo.Relatorios.Cadastros.Produto.AlteracaoPrecoVenda;
using JalneRo.Relatorios.Comercial.Venda.VendaPorProduto;
using JalneRo.StateManagement;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using FenvoVex.Comparers;
using FenvoVex.Extensions;
using ImpressoraFiscalFramework.Hash;
using GarriLor;
using GarriLor.DadosEmpresa;
using GarriLor.Produto;
using GarriLor.Tributacao;
using GarriLor.Tributacao.SitTrib.Cofins;
using GarriLor.Tributacao.SitTrib.Icms;
using GarriLor.Tributacao.SitTrib.Pis;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using ClsConfig = JalneRo.Padroes.ClsConfig;

namespace JalneRo.Cadastros.Produto
{
    // Classe referente ao produto
    public class ClsProduto : IFrmModeloBuscaItem, IGerenciaCustosProduto, IProduto, IProdutoOuServico, IOwnerHash, IHash, ICFeProduto, Padroes.Componentes.MFE.CFe.ICFeProduto, IIdOwner
    {
        /// <summary>
        /// Prefix shared by the financial pseudo-product codes. IsProdutoFinanceiro tests Codigo
        /// with Contains, so the three suffixed codes below, such as CFOP5949_2, count as financial
        /// too, as does any other code that embeds this prefix.
        /// </summary>
        public const string CODIGO_PRODUTO_FINANCEIRO = "CFOP5949";
        public const string CODIGO_PRODUTO_FINANCEIRO_VALE_PRESENTE = "CFOP5949_1";
        public const string CODIGO_PRODUTO_FINANCEIRO_CREDIARIO = "CFOP5949_2";
        public const string CODIGO_PRODUTO_FINANCEIRO_SERVICO = "CFOP5949_3";
        /// <summary>
        /// Result strings expected from the stock-check database functions. The
        /// VerificaEstoqueNegativo overloads switch on them and call the matching permission check
        /// on the current user's profile. They take no action for any other returned value, null
        /// included.
        /// </summary>
        public const string ESTOQUE_NEGATIVO = "ESTOQUE_NEGATIVO";
        public const string ESTOQUE_NEGATIVO_ENTREGA_FUTURA = "ESTOQUE_NEGATIVO_ENTREGA_FUTURA";

        /// <summary>
        /// Backed by _unidadeChanged, which stays null until the first handler arrives. Assigning
        /// on null and combining otherwise gives the same result as plain delegate combination, and
        /// remove does nothing while no handler is attached. The Unidade setter raises it with the
        /// old and the new unit.
        /// </summary>
        public event EventProdutoUnidadeChanged UnidadeChanged
        {
            add
            {
                if (_unidadeChanged == null)
                    _unidadeChanged = value;
                else
                    _unidadeChanged += value;
            }
            remove
            {
                if (_unidadeChanged != null)
                    _unidadeChanged -= value;
            }
        }
        /// <summary>
        /// Raised by the SitTribPis setter only when a different situation is assigned. The
        /// constructors write _sitTribPis directly, so loading a product never fires it.
        /// </summary>
        public event EventVoid SitTribPisChanged
        {
            add
            {
                if (_sitTribPisChanged == null)
                    _sitTribPisChanged = value;
                else
                    _sitTribPisChanged += value;
            }
            remove
            {
                if (_sitTribPisChanged != null)
                    _sitTribPisChanged -= value;
            }
        }
        /// <summary>
        /// Counterpart of SitTribPisChanged for COFINS. Only the SitTribCofins setter raises it,
        /// when the situation actually changes, and it is never raised during construction.
        /// </summary>
        public event EventVoid SitTribCofinsChanged
        {
            add
            {
                if (_sitTribCofinsChanged == null)
                    _sitTribCofinsChanged = value;
                else
                    _sitTribCofinsChanged += value;
            }
            remove
            {
                if (_sitTribCofinsChanged != null)
                    _sitTribCofinsChanged -= value;
            }
        }

        #region Atributos
        /// <summary>
        /// Database key of the product. The full constructor stores it and SetId replaces it, and
        /// GetId, the cache lookups and the SQL commands all use it. The hash identifies the row by
        /// product code instead.
        /// </summary>
        protected long _id;
        private string _codigo;
        private string _codigoSinc;
        private string _descricao;
        /// <summary>
        /// Starts empty rather than null, so a product made with the parameterless constructor
        /// shows its full description through DescricaoResumidaOuCompleta. The full constructor may
        /// still store null here, and that property treats null as missing too.
        /// </summary>
        private string _descricaoResumida = "";
        private ClsUnidade _unidade;
        private bool _inativo;
        private bool _possuiAcrescimoPadrao;
        /// <summary>
        /// Holder for the stock quantity and its decimal count. QtdEstoque reads and writes its
        /// Valor, and the Unidade setter and the full constructor copy the unit's decimal count
        /// into it.
        /// </summary>
        private ClsQtdEstoque _qtdEstoque = new ClsQtdEstoque();
        private ClsQtdEstoque _qtdEstoqueMinimo = new ClsQtdEstoque();
        private decimal _precoCusto;
        private decimal _outrosCustos;
        private decimal _precoVenda;
        private decimal _descontoCondicionalPercentualAtual;
        private decimal _descontoCondicionalPercentualAvistaAtual;
        private decimal _descontoCondicionalPercentualAprazoAtual;
        private decimal _qtdMinimaDescontoAtual;
        private decimal _qtdMinimaDescontoAvistaAtual;
        private decimal _qtdMinimaDescontoAprazoAtual;
        /// <summary>
        /// Starts as an empty list, but the full constructor replaces it with the caller's own list
        /// object, so barcodes added through CodBarras land in that list. Clone gives the copy a
        /// new list filled with barcode objects owned by the copy.
        /// </summary>
        private List<ClsProdutoCodBarras> _codBarras = new List<ClsProdutoCodBarras>();
        private long _idGrupo;
        private long _idSubGrupo;
        private bool _produtoBalanca = false;
        private bool _produtoPesadoCaixa = false;
        private decimal _peso;
        private ClsFornecedor _fornecedor;
        private ClsMarca _marca;
        private int _diasValidade;
        private string _ingredientes;
        private ClsDepartamento _departamento;
        private ClsInformacoesNutricionais _informacoesNutricionais;
        private ClsTara _tara;
        private decimal _comissao;
        private decimal _percDesconto;
        /// <summary>
        /// Built in both constructors by InicializaHashController after _hash exists, with this
        /// product as the owner and as the only item it hashes.
        /// </summary>
        private ClsHashController _hashController;
        /// <summary>
        /// Each constructor creates this with the product and a validity flag: true for a new
        /// product, the stored flag for a loaded one. Clone carries the current validity over.
        /// </summary>
        private ClsHash _hash;
        private bool _marcador;
        private bool _producaoPropria = false;
        private decimal _qtdFlash;
        private string _codNcm;
        /// <summary>
        /// NCM exception used in the tax-estimate lookups. There 0 is treated like null, so a
        /// product with exception 0 matches a configuration entry that has no exception.
        /// </summary>
        private int? _exNcm;
        private EnumTipoProduto _tipo = EnumTipoProduto.MercadoriaParaRevenda;
        private EnumTipoProdutoComposicao _tipoProdutoComposicao = EnumTipoProdutoComposicao.Normal;
        private bool _informarIcms = false;
        /// <summary>
        /// Non-null after either constructor. When no ICMS block is supplied, a ClsIcmsNormal or
        /// ClsIcmsSimples is built from the company's regime, so the ICMS setters below can be
        /// used. _informarIcms still decides whether GetIcms and the ProdOuPadrao getters expose
        /// this object or fall back to the default.
        /// </summary>
        private ClsIcms _icms;
        /// <summary>
        /// ICMS rate held apart from the _icms object. ValorAliquotaICMS, the effective-rate
        /// calculation and GetAliquotaICMSProdOuPadrao read this field, whereas GetAliqICMS and
        /// ICFeProduto.AliquotaIcms read ValorAliquota from the ICMS object itself.
        /// </summary>
        private decimal _aliquotaIcmsNormal = 0;
        /// <summary>
        /// The full constructor sets this to whether a PIS situation was supplied. When it is
        /// false, GetSitTribPisProdOuPadrao and GetAliquotaPisProdOuPadrao return the output
        /// defaults, and Clone passes null for the situation so the copy stays off too.
        /// </summary>
        private bool _informarPis = false;
        private ClsSitTribPis _sitTribPis;
        private decimal _aliquotaPis;
        private bool _informarCofins = false;
        private ClsSitTribCofins _sitTribCofins;
        private decimal _aliquotaCofins;
        private bool _informarIbsCbs = false;
        /// <summary>
        /// Always holds an object, even when _informarIbsCbs is false, so the IBS/CBS pass-through
        /// properties can be read and written without a null check. GetIbsCbs exposes it only while
        /// the flag is on.
        /// </summary>
        private ClsIbsCbs _ibsCbs = new ClsIbsCbs();
        /// <summary>
        /// Input-side tax block. The full constructor assigns it only in network state or when the
        /// NortaNia OnLine flag is set, so it can stay null. The ...Entrada pass-through properties
        /// dereference it without checking, while GetPercentualReducaoBCICMSEntradaProdOuPadrao
        /// falls back to the input default when it is null.
        /// </summary>
        private ClsProdutoConfigFiscal _configFiscalEntrada;
        private bool _informarIcmsEntrada = false;
        private bool _informarPisEntrada = false;
        private bool _informarCofinsEntrada = false;
        private string _cest = null;
        private bool _recebidoConsignacao = false;
        /// <summary>
        /// Default origin for products built with the parameterless constructor. The full
        /// constructor overwrites it with its argument as given, null included.
        /// </summary>
        private ClsIcmsOrigem _origemMercadoria = ClsIcmsOrigem.GetDefault();
        private string _codigoAnp;
        private string _descricaoAnp;
        private decimal _percentualGlp;
        private decimal _percentualGlgnn;
        private decimal _percentualGlgni;
        private decimal _valorPartidaGlp;
        private decimal _adRemICMSRet;
        private bool _vendidoAtendimento = true;
        private string _aplicacao;
        /// <summary>
        /// Protected. Clone replaces it only when the source has a photo loaded; otherwise each
        /// instance keeps the manager its own constructor created for it.
        /// </summary>
        protected ClsProdutoFotoManager _fotoManager;
        private string _cEAN;
        private string _cEANTrib;
        private bool _isentoTaxaServico = false;
        /// <summary>
        /// The full constructor derives this from whether a taxable unit was given. The conversion
        /// factor is stored separately and does not affect this flag.
        /// </summary>
        private bool _utilizarUnidadeTributavel = false;
        private decimal? _fatorConversaoUnTributavel;
        private ClsUnidade _unidadeTributavel;
        private long? _idProdutoImarket;
        private decimal _fcpNesteEstado = 0;
        #endregion

        #region Properties

        /// <summary>
        /// Joins code and description with " - ". A null part concatenates as an empty string, so
        /// code "10" with a null description gives "10 - ".
        /// </summary>
        public string CodigoEDescricao
        {
            get
            {
                return _codigo + " - " + _descricao;
            }
        }

        // Código do produto
        public string Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }

        // Código de sincronização do produto
        // Este código foi criado para que o produto possa ser cadastrado no Line
        // e houver a necessidade de se ler o código para sincronizar no cadastro de produtos do Paf.
        public string CodigoSinc
        {
            get { return _codigoSinc; }
            set { _codigoSinc = value; }
        }

        /// Descrição completa do produto
        public string Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }

        /// Descrição reduzida
        public string DescricaoResumida
        {
            get { return _descricaoResumida; }
            set { _descricaoResumida = value; }
        }

        /// <summary>
        /// Whitespace-only text counts as no short description, so a short description of "   "
        /// falls back to Descricao.
        /// </summary>
        public string DescricaoResumidaOuCompleta
        {
            get
            {
                return !string.IsNullOrWhiteSpace(DescricaoResumida) ? DescricaoResumida : Descricao;
            }
        }

        /// <summary>
        /// A global product setting decides this on every read. When the setting is off, the full
        /// description is shown even if a short one exists.
        /// </summary>
        public string DescricaoProdutoAtendimento
        {
            get
            {
                return ClsConfigProduto.GetInstancia().UtilizarDescricaoResumidaAtendimento ? DescricaoResumidaOuCompleta : Descricao;
            }
        }

        // Informa se o produto é da balança semelhante ao do emissor (Balanca)
        public bool ProdutoBalanca
        {
            get { return _produtoBalanca; }
            set { _produtoBalanca = value; }
        }

        // Informa se o produto é pesado na caixa ou se é por item
        public bool ProdutoPesadoCaixa
        {
            get { return _produtoPesadoCaixa; }
            set { _produtoPesadoCaixa = value; }
        }

        // Unidade do produto
        public virtual ClsUnidade Unidade
        {
            get { return _unidade; }
            set
            {
                // The previous unit is kept so the handler receives both values. The event fires
                // on every assignment, including re-assigning the same unit or assigning null.
                ClsUnidade unidadeBefore = _unidade;
                _unidade = value;
                // A null unit leaves the stock holder's decimal count at its last value instead of
                // resetting it.
                if (_unidade != null)
                    _qtdEstoque.NumeroCasasDecimais = _unidade.NumeroCasasDecimais;
                if (_unidadeChanged != null)
                    _unidadeChanged(unidadeBefore, _unidade);
            }
        }

        private EventProdutoUnidadeChanged _unidadeChanged;
        private EventVoid _sitTribPisChanged;
        private EventVoid _sitTribCofinsChanged;

        public string DescricaoUnidade
        {
            // Returns an empty string, not null, when no unit is set, so display bindings and
            // IProduto.GetUnidade never receive null.
            get { return _unidade == null ? "" : _unidade.Descricao; }
        }

        public int NumeroCasasDecimais
        {
            // Falls back to 0 decimal places without a unit.
            // IProduto.GetNumeroCasasDecimaisUnidade reports 4 in the same case.
            get { return _unidade == null ? 0 : _unidade.NumeroCasasDecimais; }
        }

        public bool ProdutoFracionado
        {
            // Any positive decimal count marks the product as fractional. With no unit the count
            // is 0, so such a product is treated as sold in whole units.
            get { return NumeroCasasDecimais > 0; }
        }

        // Informa se o produto não pode ser mais utilizado após a alteração
        public bool Inativo
        {
            get { return _inativo; }
            set { _inativo = value; }
        }

        // Informa se o produto utiliza o acréscimo padrão sugerido do seu grupo
        // Utilizado principalmente nas comandas de pedidos de restaurantes
        public bool PossuiAcrescimoPadrao
        {
            get { return _possuiAcrescimoPadrao; }
            set { _possuiAcrescimoPadrao = value; }
        }

        public string AcrescimoPadraoDisplay
        {
            // The label text is read from the global product configuration on every access, so
            // changing the surcharge name there changes this caption for all products at once.
            get { return $"Possui {ClsConfigProduto.GetInstancia().DescricaoAcrescimo}"; }
        }

        // O setter desta propriedade define a quantidade do estoque.
        // Caso a unidade do produto esteja com o número de casas decimais definida,
        // caso a quantidade atribuída tenha mais quantidade de casas decimais que a unidade do produto,
        // a quantidade atribuída será arredondada.
        public virtual decimal QtdEstoque
        {
            get { return _qtdEstoque.Valor; }
            set { _qtdEstoque.Valor = value; }
        }

        // O setter desta propriedade define a quantidade do estoque mínimo.
        // Caso a unidade do produto esteja com o número de casas decimais definida,
        // caso a quantidade atribuída tenha mais quantidade de casas decimais que a unidade do produto,
        // a quantidade atribuída será arredondada.
        public decimal QtdEstoqueMinimo
        {
            get { return _qtdEstoqueMinimo.Valor; }
            set { _qtdEstoqueMinimo.Valor = value; }
        }

        // Preço de custo do produto
        public decimal PrecoCusto
        {
            get { return _precoCusto; }
            set { _precoCusto = value; }
        }

        // Outros Custos do produto
        public decimal OutrosCustos
        {
            get { return _outrosCustos; }
            set { _outrosCustos = value; }
        }

        /// <summary>
        /// Converts the OutrosCustos percentage into money on top of PrecoCusto, rounded to cents
        /// with banker's rounding. For example, cost 10.00 with 15 percent gives 10.00 × 0.15 =
        /// 1.50.
        /// </summary>
        public decimal OutrosCustosReais
        {
            get
            {
                decimal valor = this.PrecoCusto * (this.OutrosCustos / 100);
                return Decimal.Round(valor, 2, MidpointRounding.ToEven);
            }
        }

        /// <summary>
        /// Cost plus the other-costs percentage in one step, rounded to cents with banker's
        /// rounding: cost 10.00 with 15 percent gives 10.00 × 1.15 = 11.50. The Margem getter and
        /// setter both work from this total rather than from PrecoCusto alone.
        /// </summary>
        public decimal CustoTotal
        {
            get
            {
                decimal valor = this.PrecoCusto * (1 + (this.OutrosCustos / 100));
                return Decimal.Round(valor, 2, MidpointRounding.ToEven);
            }
        }

        // Preço de venda do produto
        public decimal PrecoVenda
        {
            get { return _precoVenda; }
            set { _precoVenda = value; }
        }

        public string UnidadeEPrecoVendaDisplay
        {
            get
            {
                // A price is shown only under the ND requirement profile. With a minimum discount
                // quantity set it shows the full PrecoVenda; otherwise it shows the current
                // conditional price, which is the full price when no current discount exists.
                // Other profiles show only the unit.
                return (JalneRo.Administrativo.Parametrizacoes.PerfilRequisitos.ClsPerfilRequisitos.GetInstancia().Perfil == JalneRo.Administrativo.Parametrizacoes.PerfilRequisitos.PerfilPafEcf.ND) ?
                    $"{DescricaoUnidade}    R$ {(TemQtdMinimaDescontoAtual ? PrecoVenda.ToString("0.00") : PrecoVendaComDescontoCondicionalAtualDisplay.ToString("0.00"))}" :
                    $"{DescricaoUnidade}";
            }
        }

        public string UnidadeEPrecoVendaDisplayAtendimento
        {
            get
            {
                // Same profile gate as the display above, but it always shows the undiscounted
                // PrecoVenda, whatever discounts are configured.
                return (JalneRo.Administrativo.Parametrizacoes.PerfilRequisitos.ClsPerfilRequisitos.GetInstancia().Perfil == JalneRo.Administrativo.Parametrizacoes.PerfilRequisitos.PerfilPafEcf.ND) ?
                    $"{DescricaoUnidade}    R$ {PrecoVenda.ToString("0.00")}" :
                    $"{DescricaoUnidade}";
            }
        }

        public string PrecoCondicionalDisplay
        {
            get
            {
                // Collects the discounted prices for whichever of the current, cash and term
                // discounts are active, then summarises them by how many there are. With no active
                // discount the text is "-".
                List<decimal> listPrecos = new List<decimal>();

                if (this.TemDescontoCondicionalAtual)
                    listPrecos.Add(this.PrecoVendaComDescontoCondicionalAtual);

                if (this.TemDescontoCondicionalAvistaAtual)
                    listPrecos.Add(this.PrecoVendaComDescontoCondicionalAVistaAtual);

                if (this.TemDescontoCondicionalAprazoAtual)
                    listPrecos.Add(this.PrecoVendaComDescontoCondicionalAprazoAtual);

                // One price shows alone, two as "min / max" and three as "min...max"; for example,
                // 17.91 and 18.50 give "17.91 / 18.50". The values use default decimal formatting
                // rather than the "0.00" pattern of the other price displays.
                switch (listPrecos.Count())
                {
                    case 0: return "-";
                    case 1: return $"{listPrecos.Min()}";
                    case 2: return $"{listPrecos.Min()} / {listPrecos.Max()}";
                    default: return $"{listPrecos.Min()}...{listPrecos.Max()}";
                }
            }
        }

        // Desconto condicional do produto
        /*  Padrão 12 - 10.1 - Se na tela de produtos o contribuinte realiza a liberação do desconto condicional, 
         *  deve:
         *  b) incluir o percentual de desconto condicional na base de cálculo do ICMS.
         *  p.76
         */
        public decimal DescontoCondicionalPercentualAtual
        {
            get { return _descontoCondicionalPercentualAtual; }
            set { _descontoCondicionalPercentualAtual = value; }
        }
        public decimal DescontoCondicionalPercentualAvistaAtual
        {
            get { return _descontoCondicionalPercentualAvistaAtual; }
            set { _descontoCondicionalPercentualAvistaAtual = value; }
        }
        public decimal DescontoCondicionalPercentualAprazoAtual
        {
            get { return _descontoCondicionalPercentualAprazoAtual; }
            set { _descontoCondicionalPercentualAprazoAtual = value; }
        }
        public decimal QtdMinimaDescontoAtual { get => _qtdMinimaDescontoAtual; set => _qtdMinimaDescontoAtual = value; }
        public decimal QtdMinimaDescontoAvistaAtual { get => _qtdMinimaDescontoAvistaAtual; set => _qtdMinimaDescontoAvistaAtual = value; }
        public decimal QtdMinimaDescontoAprazoAtual { get => _qtdMinimaDescontoAprazoAtual; set => _qtdMinimaDescontoAprazoAtual = value; }

        public bool TemDescontoCondicionalAtual
        {
            // Only positive percentages count, so zero or a negative value is treated as no
            // current discount. The PrecoVendaComDesconto getters still apply whatever percentage
            // is stored, so the display getters check these flags first.
            get { return this.DescontoCondicionalPercentualAtual > 0; }
        }
        public bool TemDescontoCondicionalAvistaAtual
        {
            get { return this.DescontoCondicionalPercentualAvistaAtual > 0; }
        }
        public bool TemDescontoCondicionalAprazoAtual
        {
            get { return this.DescontoCondicionalPercentualAprazoAtual > 0; }
        }
        /// <summary>
        /// True when any of the three discount kinds has a positive percentage. This is independent
        /// of the minimum-quantity fields.
        /// </summary>
        public bool TemDescontoCondicional => (TemDescontoCondicionalAtual || TemDescontoCondicionalAvistaAtual || TemDescontoCondicionalAprazoAtual);

        /// <summary>
        /// A positive minimum quantity marks the discount as quantity-dependent.
        /// UnidadeEPrecoVendaDisplay then shows the full price instead of the discounted one.
        /// </summary>
        public bool TemQtdMinimaDescontoAtual { get => _qtdMinimaDescontoAtual > 0; }
        public bool TemQtdMinimaDescontoAvistaAtual { get => _qtdMinimaDescontoAvistaAtual > 0; }
        public bool TemQtdMinimaDescontoAprazoAtual { get => _qtdMinimaDescontoAprazoAtual > 0; }

        public decimal PrecoVendaComDescontoCondicionalAtual
        {
            // Price minus its own percentage, rounded to cents with banker's rounding. At 19.90
            // and 15 percent: 19.90 − 2.985 = 16.915, which rounds to 16.92 because the preceding
            // digit 1 is odd.
            get { return Decimal.Round((this.PrecoVenda - ((this.DescontoCondicionalPercentualAtual * this.PrecoVenda) / 100)), 2, MidpointRounding.ToEven); }
        }
        public decimal PrecoVendaComDescontoCondicionalAVistaAtual
        {
            // Same formula with the cash-payment percentage. With 0 percent it returns PrecoVenda
            // rounded to cents.
            get { return Decimal.Round((this.PrecoVenda - ((this.DescontoCondicionalPercentualAvistaAtual * this.PrecoVenda) / 100)), 2, MidpointRounding.ToEven); }
        }
        public decimal PrecoVendaComDescontoCondicionalAprazoAtual
        {
            // Same formula with the term-payment percentage, rounded the same way.
            get { return Decimal.Round((this.PrecoVenda - ((this.DescontoCondicionalPercentualAprazoAtual * this.PrecoVenda) / 100)), 2, MidpointRounding.ToEven); }
        }

        public decimal PrecoVendaComDescontoCondicionalAtualDisplay
        {
            get
            {
                // Falls back to the unrounded PrecoVenda when no current discount is active.
                // Otherwise it returns the rounded discounted price.
                if (this.TemDescontoCondicionalAtual)
                    return this.PrecoVendaComDescontoCondicionalAtual;
                return this.PrecoVenda;
            }
        }

        public string PrecoVendaComDescontoCondicionalAVistaAtualDisplay
        {
            get
            {
                // Text form for grids: the discounted price formatted "0.00" when the cash
                // discount is active, "-" otherwise. The term-payment display below follows the
                // same rule with its own flag.
                if (this.TemDescontoCondicionalAvistaAtual)
                    return this.PrecoVendaComDescontoCondicionalAVistaAtual.ToString("0.00");
                return "-";
            }
        }

        public string PrecoVendaComDescontoCondicionalAprazoAtualDisplay
        {
            get
            {
                if (this.TemDescontoCondicionalAprazoAtual)
                    return this.PrecoVendaComDescontoCondicionalAprazoAtual.ToString("0.00");
                return "-";
            }
        }

        // Margem de lucro do produto em porcentagem
        public decimal Margem
        {
            get
            {
                // The guard tests PrecoCusto, not CustoTotal. A product without cost reports
                // margin 0 instead of dividing by a zero total.
                if (PrecoCusto > 0)
                {
                    // Markup over total cost in percent: price 23.00 on total cost 11.50 gives 23
                    // × 100 / 11.50 − 100 = 100, then rounded to two places.
                    decimal valor = PrecoVenda * 100 / CustoTotal - 100;
                    return Decimal.Round(valor, 2, MidpointRounding.ToEven);
                }
                return 0;
            }
            set 
            {
                // Inverse of the getter, leaving the price unrounded: margin 50 on total cost
                // 11.50 sets PrecoVenda to 11.50 × 1.5 = 17.25. With cost 0, any margin sets the
                // price to 0.
                this.PrecoVenda = this.CustoTotal * (1 + (value / 100));
            }
        }

        public List<ClsProdutoCodBarras> CodBarras
        {
            // Returns the live list, so callers add or remove barcodes directly. There is no
            // setter; the full constructor decides which list object this is.
            get { return _codBarras; }
        }

        /// Código do grupo do qual o produto pertence
        public long IdGrupo { get => _idGrupo; set => _idGrupo = value; }

        /// Código do subgrupo do qual o produto pertence
        public long IdSubGrupo { get => _idSubGrupo; set => _idSubGrupo = value; }

        // Código de barras concatenado do produto
        public String CodBarrasConcatenado
        {
            get
            {
                // Joins every barcode with " / " in list order, so entries "111" and "222" give
                // "111 / 222". No barcodes, or a null list, give an empty string.
                string codBarras = "";
                int i = 0;
                if (_codBarras != null && _codBarras.Count > 0)
                {
                    foreach (ClsProdutoCodBarras cb in _codBarras)
                    {
                        codBarras += (i == 0 ? cb.CodigoBarras : " / " + cb.CodigoBarras);
                        i++;
                    }
                }
                return codBarras;
            }
        }

        // Peso do produto
        public decimal Peso
        {
            get { return _peso; }
            set { _peso = value; }
        }

        // Fornecedor 
        public ClsFornecedor Fornecedor
        {
            get { return _fornecedor; }
            set { _fornecedor = value; }
        }

        /// <summary>
        /// Empty string when there is no supplier or the supplier has no trade name.
        /// </summary>
        public string NomeFornecedor => _fornecedor?.NomeFantasia ?? "";

        public ClsMarca Marca
        {
            get { return _marca; }
            set { _marca = value; }
        }

        public string MarcaDescricao => _marca?.Descricao ?? "";

        // Valor dos impostos de "De olho no imposto" do produto
        public virtual decimal ValorTributos => ValorTributosFederal + ValorTributosEstadual + ValorTributosMunicipal;

        // Valor dos impostos de "De olho no imposto" federal do produto
        public virtual decimal ValorTributosFederal
        {
            // Federal estimated tax taken from the NCM configuration table. A blank NCM, or an NCM
            // with no configured entry, gives 0.
            get
            {
                if (!string.IsNullOrWhiteSpace(CodNcm))
                {
                    decimal valor = 0;
                    // Matches both code and exception. ExNcm 0 is mapped to null before comparing,
                    // so products saved with exception 0 or with null both find the entry whose
                    // Excecao is null.
                    var configItem = ClsConfigNcm.GetInstancia().ConfiguracaoNcm.Find(it => it.CodNcm == CodNcm && it.Excecao == (ExNcm == 0 ? null : ExNcm));
                    if (configItem != null)
                    {
                        // Only the federal value depends on origin: when
                        // OrigemMercadoria.IsNacionalOuEstrangeira is true the national federal
                        // figure is used, otherwise the imported one.
                        if (OrigemMercadoria.IsNacionalOuEstrangeira)
                            valor = configItem.ValorTributosNacionalFederal;
                        else
                            valor = configItem.ValorTributosImportadosFederal;
                    }
                    return valor;
                }
                else
                    return 0;
            }
        }

        // Valor dos impostos de "De olho no imposto" estadual do produto
        public virtual decimal ValorTributosEstadual
        {
            get
            {
                // Same NCM lookup as the federal value, without an origin split. It also returns 0
                // for a blank NCM or a missing entry.
                if (!string.IsNullOrWhiteSpace(CodNcm))
                {
                    decimal valor = 0;
                    var configItem = ClsConfigNcm.GetInstancia().ConfiguracaoNcm.Find(it => it.CodNcm == CodNcm && it.Excecao == (ExNcm == 0 ? null : ExNcm));
                    if (configItem != null)
                        valor = configItem.ValorTributosEstadual;

                    return valor;
                }
                else
                    return 0;
            }
        }

        // Valor dos impostos de "De olho no imposto" municipal do produto
        public virtual decimal ValorTributosMunicipal
        {
            get
            {
                // Third copy of the same lookup, returning the municipal figure. ValorTributos
                // adds the federal, state and municipal values.
                if (!string.IsNullOrWhiteSpace(CodNcm))
                {
                    decimal valor = 0;
                    var configItem = ClsConfigNcm.GetInstancia().ConfiguracaoNcm.Find(it => it.CodNcm == CodNcm && it.Excecao == (ExNcm == 0 ? null : ExNcm));
                    if (configItem != null)
                        valor = configItem.ValorTributosMunicipal;

                    return valor;
                }
                else
                    return 0;
            }
        }

        // Dias válidos do produto para consumo
        public int DiasValidade
        {
            get { return _diasValidade; }
            set { _diasValidade = value; }
        }

        // Ingredientes que compõem o produto
        public string Ingredientes
        {
            get { return _ingredientes; }
            set { _ingredientes = value; }
        }

        /// <summary>
        /// GetDepartamento is called twice, and both calls return the same field. No department
        /// gives an empty string.
        /// </summary>
        public string DescricaoDepartamento => GetDepartamento() != null ? GetDepartamento().Descricao : "";

        // Percentual de comissão do produto
        public decimal Comissao
        {
            get
            {
                return _comissao;
            }
            set
            {
                // Zero is accepted and negative values throw. The full constructor and Clone write
                // _comissao directly and do not go through this check.
                if (value >= 0)
                    _comissao = value;
                else
                    throw new Exception("Comissão inválida.");
            }
        }

        public decimal PercDesconto
        {
            get { return _percDesconto; }
            set { _percDesconto = value; }
        }

        // Marcador customizado para usar na selecao em lista
        public bool Marcador
        {
            get { return _marcador; }
            set { _marcador = value; }
        }

        // Marcador que indica que o produto é fabricado
        // pelo próprio usuário.
        public bool ProducaoPropria
        {
            get { return _producaoPropria; }
            set { _producaoPropria = value; }
        }

        /// <summary>
        /// O setter desta propriedade define a quantidade flash.
        /// Caso a unidade do produto esteja com o número de casas decimais definida,
        /// caso a quantidade atribuída tenha mais quantidade de casas decimais que a unidade do produto,
        /// a quantidade atribuída será arredondada.
        /// </summary>
        public decimal QtdFlash
        {
            // Rounds on both read and write to the current unit's decimal count through
            // ClsDecimal. A raw value stored by the constructor, or one kept across a unit change,
            // is therefore reported at the unit's precision.
            get { return new ClsDecimal(_qtdFlash, NumeroCasasDecimais).Valor; }
            set { _qtdFlash = new ClsDecimal(value, NumeroCasasDecimais).Valor; }
        }

        public decimal ValorAliquotaICMS
        {
            // Stored in its own field, not in the _icms object. GetAliquotaICMSProdOuPadrao
            // returns it when the product has its own ICMS.
            get { return _aliquotaIcmsNormal; }
            set { _aliquotaIcmsNormal = value; }
        }

        // Alíquota efetiva
       public decimal ValorAliquotaICMSEfetiva
        {
            // ClsIcms derives the effective rate from the BC reduction and the nominal rate. The
            // setter works backwards to a reduction percentage and does nothing when the nominal
            // rate is 0.
            get { return ClsIcms.CalcularAliquotaEfetiva(this.PercentualReducaoBCICMS, this.ValorAliquotaICMS); }
            set { if (this.ValorAliquotaICMS != 0) this.PercentualReducaoBCICMS = ClsIcms.CalcularPercentualReducaoBcIcms(this.ValorAliquotaICMS, value); }
        }

        // Código NCM do produto
        public string CodNcm
        {
            get { return _codNcm; }
            set { _codNcm = value; }
        }

        // Exceção NCM do produto
        public int? ExNcm
        {
            get { return _exNcm; }
            set { _exNcm = value; }
        }

        public EnumTipoProduto Tipo
        {
            get { return _tipo; }
            set { _tipo = value; }
        }

        public EnumTipoProdutoComposicao TipoProdutoComposicao
        {
            get { return _tipoProdutoComposicao; }
            set { _tipoProdutoComposicao = value; }
        }

        public string TipoProdutoComposicaoDisplay => FenvoVex.ClsStatica.ClsEnums.ObterDescricao(TipoProdutoComposicao);

        public bool InformarIcms
        {
            get { return _informarIcms; }
            set { _informarIcms = value; }
        }

        public bool InformarPis
        {
            get { return _informarPis; }
            set { _informarPis = value; }
        }

        public bool InformarCofins
        {
            get { return _informarCofins; }
            set { _informarCofins = value; }
        }

        /// <summary>
        /// The full constructor sets this to whether an IBS/CBS block was supplied. With it off,
        /// GetIbsCbsSaidaProdOuPadrao returns the output default.
        /// </summary>
        public bool InformarIbsCbs { get => _informarIbsCbs; set => _informarIbsCbs = value; }
        public ClsIbsCbs IbsCbs { get => _ibsCbs; set => _ibsCbs = value; }

        public string CstIbsCbs { get => this.IbsCbs.CstIbsCbs; set => this.IbsCbs.CstIbsCbs = value; }
        public string CodClassTribIbsCbs
        {
            get => this.IbsCbs.CodClassTribIbsCbs;
            // Setting the classification code also overwrites the CST with its first three
            // characters: "410999" gives CST "410", a code of up to three characters is used
            // whole, and null or empty sets the CST to null.
            set
            {
                this.IbsCbs.CodClassTribIbsCbs = value;
                this.IbsCbs.CstIbsCbs = String.IsNullOrEmpty(value) ? null : value.Substring(0, Math.Min(value.Length, 3));
            }
        }
        public decimal PercIbsUf { get => this.IbsCbs.PercIbsUf; set => this.IbsCbs.PercIbsUf = value; }
        public decimal PercRedAliqIbsUf { get => this.IbsCbs.PercRedAliqIbsUf; set => this.IbsCbs.PercRedAliqIbsUf = value; }
        /// <summary>
        /// Read-only. The effective rates are computed inside ClsIbsCbs from the rates and
        /// reductions set above.
        /// </summary>
        public decimal PercAliqEfetIbsUf { get => this.IbsCbs.PercAliqEfetIbsUf; }
        public decimal PercCbs { get => this.IbsCbs.PercCbs; set => this.IbsCbs.PercCbs = value; }
        public decimal PercRedAliqCbs { get => this.IbsCbs.PercRedAliqCbs; set => this.IbsCbs.PercRedAliqCbs = value; }
        public decimal PercAliqEfetCbs { get => this.IbsCbs.PercAliqEfetCbs; }


        public virtual decimal FcpNesteEstado { get => _fcpNesteEstado; set => _fcpNesteEstado = value; }

        public EnumTipoRegimeTributario TipoRegimeTributario
        {
            get
            {
                // Read from the company data on each access, so it reflects the company's current
                // regime rather than anything stored on the product.
                return ClsDadosEmpresa.GetInstancia().TipoRegimeTributario;
            }
        }

        public bool IsRegimeSimples
        {
            get
            {
                return TipoRegimeTributario == EnumTipoRegimeTributario.SIMPLES;
            }
        }

        public ImpressoraFiscalFramework.EnumTributacao TributacaoCupomFiscal
        {
            get
            {
                // Uses this product's own ICMS situation even when InformarIcms is off;
                // GetTributacaoCupomFiscalProdOuPadrao is the variant that falls back to the
                // default. Unknown tax types throw in ConverterTipoTributacao.
                return ConverterTipoTributacao(this.SitTribICMS.TipoTributacao);
            }
        }

        public List<ClsSitTribIcmsNormal> SituacoesTributariasICMSNormal
        {
            get
            {
                return ClsSitTribIcmsNormal.Get();
            }
        }

        public List<ClsSitTribIcmsSimples> SituacoesTributariasICMSSimples
        {
            get
            {
                return ClsSitTribIcmsSimples.Get();
            }
        }

        public List<ClsSitTribIcms> SituacoesTributariasICMS
        {
            get
            {
                List<ClsSitTribIcms> lstSitTrib = new List<ClsSitTribIcms>();

                // The choice follows the company's regime, not the regime of the product's ICMS
                // object.
                if (this.TipoRegimeTributario == EnumTipoRegimeTributario.SIMPLES)
                {
                    foreach (ClsSitTribIcmsSimples cst in SituacoesTributariasICMSSimples)
                        lstSitTrib.Add(cst);
                }
                else
                {
                    // In the normal regime the codes "02", "15" and "53" are left out of the
                    // selectable list. The simples list is copied whole.
                    foreach (ClsSitTribIcmsNormal cst in SituacoesTributariasICMSNormal)
                        if (cst.Codigo != "02" && cst.Codigo != "15" && cst.Codigo != "53")
                            lstSitTrib.Add(cst);
                }

                return lstSitTrib;
            }
        }

        public List<ClsIcmsNormalModalidadeBC> ModalidadesBCICMS
        {
            get
            {
                return ClsIcmsNormalModalidadeBC.Get();
            }
        }

        public List<ClsIcmsModalidadeBCST> ModalidadesBCICMSST
        {
            get
            {
                return ClsIcmsModalidadeBCST.Get();
            }
        }

        /// <summary>
        /// Returns the product's ICMS or the output default through GetIcmsSaidaProdOuPadrao.
        /// Unlike GetIcms, it returns the default object instead of null when InformarIcms is off.
        /// </summary>
        public ClsIcms ICMS => GetIcmsSaidaProdOuPadrao();

        public ClsSitTribIcms SitTribICMS
        {
            get { return _icms == null ? null : _icms.SitTrib; }
            // Null is rejected, and the value is written only when it differs from the current
            // one. The setter throws when the product has no ICMS object.
            set
            {
                if (_icms != null)
                {
                    if (value == null)
                        throw new Exception("Situação tributária do ICMS não informada.");

                    if (_icms.SitTrib != value)
                        _icms.SitTrib = value;
                }
                else
                    throw new Exception("O item não tem ICMS.");
            }
        }

        public string DescSitTribICMS
        {
            // Empty text without an ICMS object; otherwise the ICMS object's combined
            // code-and-description text.
            get { return _icms == null ? "" : _icms.CodigoDescricaoSitTrib; }
        }

        public ClsIcmsNormalModalidadeBC ModalidadeBCICMS
        {
            get { return _icms == null ? null : _icms.ModalidadeBC; }
            // Accepts null as the modality, unlike ModalidadeBCSTICMS. It throws only when there
            // is no ICMS object.
            set
            {
                if (_icms != null)
                    _icms.ModalidadeBC = value;
                else
                    throw new Exception("O item não tem ICMS.");
            }
        }

        public string DescricaoModalidadeBCICMS
        {
            get { return this.ModalidadeBCICMS == null ? "" : this.ModalidadeBCICMS.Descricao; }
        }

        public virtual decimal PercentualReducaoBCICMS
        {
            get { return _icms == null ? 0 : _icms.PercentualReducaoBC; }
            set
            {
                if (_icms != null)
                {
                    _icms.PercentualReducaoBC = value;
                }
                else
                    throw new Exception("O item não tem ICMS.");
            }
        }

        public virtual decimal PercentualDiferimento
        {
            // The getter yields 0 without an ICMS object through the null-conditional; the setter
            // throws in that case.
            get => _icms?.PercentualDiferimento ?? 0;
            set
            {
                if (_icms != null)
                    _icms.PercentualDiferimento = value;
                else
                    throw new Exception("O item não tem ICMS.");

            }
        }

        public ClsIcmsModalidadeBCST ModalidadeBCSTICMS
        {
            get { return _icms == null ? null : _icms.ModalidadeBCST; }
            set
            {
                if (_icms != null)
                {
                    // The throw expression rejects null before the assignment, so the stored
                    // modality keeps its old value when null is passed.
                    _icms.ModalidadeBCST = value ?? throw new Exception("Modalidade BC ST não informada.");
                }
                else
                    throw new Exception("O item não tem ICMS.");
            }
        }

        public decimal PercentualReducaoBCSTICMS
        {
            get { return _icms == null ? 0 : _icms.PercentualReducaoBCST; }
            set
            {
                if (_icms != null)
                {
                    _icms.PercentualReducaoBCST = value;
                }
                else
                    throw new Exception("O item não tem ICMS.");
            }
        }

        public decimal ValorAliquotaSTICMS
        {
            get { return _icms == null ? 0 : _icms.ValorAliquotaST; }
            set
            {
                if (_icms != null)
                    _icms.ValorAliquotaST = value;
                else
                    throw new Exception("O item não tem ICMS.");
            }
        }

        public decimal ValorMVAICMS
        {
            get { return _icms == null ? 0 : _icms.ValorMVA; }

            set
            {
                if (_icms != null)
                {
                    _icms.ValorMVA = value;
                }
                else
                {
                    throw new Exception("O item não tem ICMS.");
                }
            }
        }

        public decimal ValorAliquotaICMSSimples
        {
            // Reads the Simples rate only when the ICMS object itself is in the Simples regime,
            // casting it to ClsIcmsSimples; otherwise it returns 0.
            get { return _icms == null ? 0 : (_icms.Regime == EnumTipoRegimeTributario.SIMPLES ? ((ClsIcmsSimples)_icms).ValorAliquotaICMSSimples : 0); }
            set
            {
                if (_icms != null)
                {
                    // The setter checks the company's regime, not the ICMS object's regime, before
                    // casting. Without an ICMS object the assignment is silently ignored.
                    if (ClsDadosEmpresa.GetInstancia().RegimeTributario.TipoRegime == EnumTipoRegimeTributario.SIMPLES)
                        ((ClsIcmsSimples)_icms).ValorAliquotaICMSSimples = value;
                    else
                        throw new Exception("O Regime Tributário não é o Simples Nacional.");
                }
            }
        }

        /*  Padrão 12 - 17.5 - Indicar o valor da BC do imposto sobre produtos industrializados (ICMS ou ICMS-ST), 
         *  cobrado em operações anteriores, dos produtos enquadrados em Substituição Tributária (Tabela C). 
         *  Valor total.
         *  p.102
         */
        public decimal BcIcmsSTRetidoAnteriormente
        {
            get { return _icms == null ? 0 : _icms.BcIcmsSTRetidoAnteriormente; }
            // Unlike most ICMS setters, this one and IcmsSTRetidoAnteriormente ignore the
            // assignment instead of throwing when there is no ICMS object.
            set
            {
                if (_icms != null)
                {
                    _icms.BcIcmsSTRetidoAnteriormente = value;
                }
            }
        }

        /*  Padrão 12 - 17.5 - Indicar o valor do imposto sobre produtos industrializados (ICMS ou ICMS-ST), 
         *  cobrado em operações anteriores, dos produtos enquadrados em Substituição Tributária (Tabela C). 
         *  Valor total.
         *  p.102
         */
        public decimal IcmsSTRetidoAnteriormente
        {
            get { return _icms == null ? 0 : _icms.IcmsSTRetidoAnteriormente; }
            set
            {
                if (_icms != null)
                {
                    _icms.IcmsSTRetidoAnteriormente = value;
                }
            }
        }

        public bool TemAliquotaICMS
        {
            get
            {
                if (_icms != null)
                {
                    // Branches on the ICMS object's own regime. Any regime other than Simples or
                    // Normal throws.
                    switch (_icms.Regime)
                    {
                        case EnumTipoRegimeTributario.SIMPLES:
                            // In Simples the rate also applies when the coupon taxation is
                            // Tributado, even if the situation itself reports no rate. The normal
                            // regime relies on the situation's flag alone.
                            return (_icms.SitTrib.TemAliquota || this.TributacaoCupomFiscal == ImpressoraFiscalFramework.EnumTributacao.Tributado);
                        case EnumTipoRegimeTributario.NORMAL:
                            return _icms.SitTrib.TemAliquota;
                        default:
                            throw new Exception("Regime tributário não identificado.");
                    }
                }
                else
                    return false;
            }
        }

        public bool TemValorICMS
        {
            get
            {
                // These Tem* flags ask the ICMS situation which fields apply. Each returns false
                // when there is no ICMS object instead of throwing, and each expects a present
                // object to carry a situation.
                return _icms != null && _icms.SitTrib.TemValorIcms;
            }
        }

        public bool TemModalidadeDeterminacaoBCICMS
        {
            get
            {
                return _icms != null && _icms.SitTrib.TemModalidadeDeterminacaoBC;
            }
        }

        public bool TemPercentualReducaoBC
        {
            get
            {
                return _icms != null && _icms.SitTrib.TemPercentualReducaoBC;
            }
        }

        /// <summary>
        /// Null-conditional form of the same check, falling back to false.
        /// </summary>
        public bool TemPercentualDiferimento => _icms?.SitTrib.TemPercentualDiferimento ?? false;


        public bool TemValorBCICMS
        {
            get
            {
                return _icms != null && _icms.SitTrib.TemValorBC;
            }
        }

        public bool TemModalidadeDeterminacaoBCICMSST
        {
            get
            {
                return _icms != null && _icms.SitTrib.TemModalidadeDeterminacaoBCST;
            }
        }

        public bool TemPercentualMargemValorAdicionadoICMSST
        {
            get
            {
                return _icms != null && _icms.SitTrib.TemPercentualMargemValorAdicionadoST;
            }
        }

        public bool TemPercentualReducaoBCICMSST
        {
            get
            {
                return _icms != null && _icms.SitTrib.TemPercentualReducaoBCST;
            }
        }

        public bool TemValorBCICMSST
        {
            get
            {
                return _icms != null && _icms.SitTrib.TemValorBCST;
            }
        }

        public bool TemAliquotaICMSST
        {
            get
            {
                return _icms != null && _icms.SitTrib.TemAliquotaST;
            }
        }

        public bool TemValorICMSST
        {
            get
            {
                return _icms != null && _icms.SitTrib.TemValorIcmsST;
            }
        }

        public bool TemAliquotaICMSSimples
        {
            get
            {
                // Simples-only flags. They cast to ClsIcmsSimples only after checking the object's
                // regime, and return false for the normal regime.
                return _icms != null && (_icms.Regime == EnumTipoRegimeTributario.SIMPLES ? ((ClsIcmsSimples)_icms).GetSitTrib().TemAliquotaIcmsSimples : false);
            }
        }

        public bool TemValorICMSSimples
        {
            get
            {
                return _icms != null && (_icms.Regime == EnumTipoRegimeTributario.SIMPLES ? ((ClsIcmsSimples)_icms).GetSitTrib().TemValorIcmsSimples : false);
            }
        }

        public ClsSitTribPis SitTribPis
        {
            get { return _sitTribPis; }
            set
            {
                // Null throws. Assigning the same situation again is a no-op and raises no event.
                if (value == null)
                    throw new Exception("Situação tributária de PIS não informada.");

                if (_sitTribPis != value)
                {
                    _sitTribPis = value;
                    if (_sitTribPisChanged != null)
                        _sitTribPisChanged();
                }
            }
        }

        public decimal AliquotaPis
        {
            // The stored rate is returned only when the situation uses a percentage rate. The
            // field is kept otherwise, so switching back to a percentage situation brings the old
            // rate back.
            get { return this.SitTribPis == null ? 0 : (this.SitTribPis.TemAliquotaEmPercentual ? _aliquotaPis : 0); }
            set { _aliquotaPis = value; }
        }

        public List<ClsSitTribPis> SituacoesTributariasPis
        {
            get
            {
                // The list depends on the company's tax incidence setting and is fetched again on
                // each access.
                return ClsSitTribPis.Get(ClsDadosEmpresa.GetInstancia().IncidenciaTributaria);
            }
        }

        public ClsSitTribCofins SitTribCofins
        {
            get { return _sitTribCofins; }
            set
            {
                // Same rules as SitTribPis: null throws, and the field and the
                // SitTribCofinsChanged event change only when the situation differs.
                if (value == null)
                    throw new Exception("Situação tributária de COFINS não informada.");

                if (_sitTribCofins != value)
                {
                    _sitTribCofins = value;
                    if (_sitTribCofinsChanged != null)
                        _sitTribCofinsChanged();
                }
            }
        }

        public decimal AliquotaCofins
        {
            // Same masking as AliquotaPis, here through the COFINS situation's
            // TemAliquotaPercentual flag.
            get { return this.SitTribCofins == null ? 0 : (this.SitTribCofins.TemAliquotaPercentual ? _aliquotaCofins : 0); }
            set { _aliquotaCofins = value; }
        }

        public List<ClsSitTribCofins> SituacoesTributariasCofins
        {
            get
            {
                return ClsSitTribCofins.Get(ClsDadosEmpresa.GetInstancia().IncidenciaTributaria);
            }
        }

        #region PROPERTIES CONFIG FISCAL DE ENTRADA
        /// <summary>
        /// These input flags steer only GetIcmsEntrada and the ...EntradaProdOuPadrao getters. The
        /// direct ...Entrada pass-through properties below do not consult them.
        /// </summary>
        public bool InformarIcmsEntrada
        {
            get { return _informarIcmsEntrada; }
            set { _informarIcmsEntrada = value; }
        }
        public bool InformarPisEntrada
        {
            get { return _informarPisEntrada; }
            set { _informarPisEntrada = value; }
        }
        public bool InformarCofinsEntrada
        {
            get { return _informarCofinsEntrada; }
            set { _informarCofinsEntrada = value; }
        }
        public ClsProdutoConfigFiscal ConfigFiscalEntrada
        {
            get { return _configFiscalEntrada; }
            // The protected setter rejects null, so only this class and its subclasses can replace
            // the block here. The constructors write the field directly.
            protected set
            {
                if (value == null)
                    throw new Exception("Configuração fiscal de entrada não informada.");
                _configFiscalEntrada = value;
            }
        }

        /// <summary>
        /// Retorna o regime tributário da Configuração Fiscal de Entrada para o produto atual
        /// </summary>
        public EnumTipoRegimeTributario RegimeTributarioEntrada
        {
            // From here on, the ...Entrada members forward straight to _configFiscalEntrada. None
            // checks it for null, and none consults InformarIcmsEntrada, InformarPisEntrada or
            // InformarCofinsEntrada, so they read and write the product's own input block whatever
            // those flags say.
            get
            {
                return _configFiscalEntrada.RegimeTributario;
            }
        }

        /// <summary>
        /// Avalia se o a Configuração Fiscal de Entrada para o produto atual possui Regime Tributário Simples
        /// </summary>
        public bool IsRegimeSimplesEntrada
        {
            get
            {
                return _configFiscalEntrada.IsRegimeSimples;
            }
        }

        /// <summary>
        /// Retorna a tributação do cupom fiscal da Configuração Fiscal de Entrada para o produto atual
        /// </summary>
        public ImpressoraFiscalFramework.EnumTributacao TributacaoCupomFiscalEntrada
        {
            get
            {
                return _configFiscalEntrada.TributacaoCupomFiscal;
            }
        }

        /// <summary>
        /// Retorna uma lista de <see cref="ClsSitTribIcmsNormal"/> da Configuração Fiscal de Entrada para o produto atual
        /// </summary>
        public List<ClsSitTribIcmsNormal> SituacoesTributariasICMSNormalEntrada
        {
            get
            {
                return _configFiscalEntrada.SituacoesTributariasICMSNormal;
            }
        }

        /// <summary>
        /// Retorna uma lista de <see cref="ClsSitTribIcmsSimples"/> da Configuração Fiscal de Entrada para o produto atual
        /// </summary>
        public List<ClsSitTribIcmsSimples> SituacoesTributariasICMSSimplesEntrada
        {
            get
            {
                return _configFiscalEntrada.SituacoesTributariasICMSSimples;
            }
        }

        /// <summary>
        /// Retorna uma lista de <see cref="ClsSitTribIcms"/> da Configuração Fiscal de Entrada para o produto atual
        /// </summary>
        public List<ClsSitTribIcms> SituacoesTributariasICMSEntrada
        {
            get
            {
                return _configFiscalEntrada.SituacoesTributariasICMS;
            }
        }

        /// <summary>
        /// Retorna uma lista de <see cref="ClsIcmsNormalModalidadeBC"/> da Configuração Fiscal de Entrada para o produto atual
        /// </summary>
        public List<ClsIcmsNormalModalidadeBC> ModalidadesBCICMSEntrada
        {
            get
            {
                return _configFiscalEntrada.ModalidadesBCICMS;
            }
        }

        /// <summary>
        /// Retorna uma lista de <see cref="ClsIcmsModalidadeBCST"/> da Configuração Fiscal de Entrada para o produto atual
        /// </summary>
        public List<ClsIcmsModalidadeBCST> ModalidadesBCICMSSTEntrada
        {
            get
            {
                return _configFiscalEntrada.ModalidadesBCICMSST;
            }
        }

        /// <summary>
        /// Obtem ou define a Situação Tributária de ICMS da Configuração Fiscal de Entrada para o produto atual
        /// </summary>
        public ClsSitTribIcms SitTribICMSEntrada
        {
            get
            {
                return _configFiscalEntrada.SitTribICMS;
            }
            set
            {
                // Nothing is validated here; whatever checks apply to the input ICMS situation
                // happen inside ClsProdutoConfigFiscal.
                _configFiscalEntrada.SitTribICMS = value;
            }
        }

        /// <summary>
        /// Retorna a descrição da Situação Tributária de ICMS da Configuração Fiscal de Entrada para o produto atual
        /// </summary>
        public string DescSitTribICMSEntrada
        {
            get
            {
                return _configFiscalEntrada.DescSitTribICMS;
            }
        }

        /// <summary>
        /// Obtem ou define a Modalidade de BC de ICMS da Configuração Fiscal de Entrada para o produto atual
        /// </summary>
        public ClsIcmsNormalModalidadeBC ModalidadeBCICMSEntrada
        {
            get
            {
                return _configFiscalEntrada.ModalidadeBCICMS;
            }
            set
            {
                _configFiscalEntrada.ModalidadeBCICMS = value;
            }
        }

        /// <summary>
        /// Retorna a descrição da Modalidade de BC d eICMS da Configuração Fiscal de Entrada para o produto atual
        /// </summary>
        public string DescricaoModalidadeBCICMSEntrada
        {
            get
            {
                return _configFiscalEntrada.DescricaoModalidadeBCICMS;
            }
        }

        /// <summary>
        /// Obtem ou define o Percentual de Redução do BC de ICMS da Configuração Fiscal de Entrada para o produto atual
        /// </summary>
        public decimal PercentualReducaoBCICMSEntrada
        {
            get
            {
                // GetPercentualReducaoBCICMSEntradaProdOuPadrao reads this same value whenever the
                // input block exists.
                return _configFiscalEntrada.PercentualReducaoBCICMS;
            }
            set
            {
                _configFiscalEntrada.PercentualReducaoBCICMS = value;
            }
        }

        /// <summary>
        /// Obtem ou define o Valor da Alíquota de ICMS da Configuração Fiscal de Entrada para o produto atual
        /// </summary>
        public decimal ValorAliquotaICMSEntrada
        {
            get
            {
                return _configFiscalEntrada.ValorAliquotaICMS;
            }
            set
            {
                _configFiscalEntrada.ValorAliquotaICMS = value;
            }
        }

        /// <summary>
        /// Obtem ou define a Modalidade de BC de ICMS por Substituição Tributária da Configuração Fiscal de Entrada para o produto atual
        /// </summary>
        public ClsIcmsModalidadeBCST ModalidadeBCSTICMSEntrada
        {
            get
            {
                return _configFiscalEntrada.ModalidadeBCSTICMS;
            }
            set
            {
                _configFiscalEntrada.ModalidadeBCSTICMS = value;
            }
        }

        /// <summary>
        /// Obtem ou define o Percentual de Redução de BC de ICMS por Substituição Tributária da Configuração Fiscal de Entrada para o produto atual
        /// </summary>
        public decimal PercentualReducaoBCSTICMSEntrada
        {
            get
            {
                return _configFiscalEntrada.PercentualReducaoBCSTICMS;
            }
            set
            {
                _configFiscalEntrada.PercentualReducaoBCSTICMS = value;
            }
        }

        /// <summary>
        /// Obtem ou define o Valor da Alíquota de ICMS por Substituição Tributária da Configuração Fiscal de Entrada para o produto atual
        /// </summary>
        public decimal ValorAliquotaSTICMSEntrada
        {
            get
            {
                return _configFiscalEntrada.ValorAliquotaSTICMS;
            }
            set
            {
                _configFiscalEntrada.ValorAliquotaSTICMS = value;
            }
        }

        /// <summary>
        /// Obtem ou define o Valor da Margem de Valor Agregado de ICMS da Configuração Fiscal de Entrada para o produto atual
        /// </summary>
        public decimal ValorMVAICMSEntrada
        {
            get
            {
                return _configFiscalEntrada.ValorMVAICMS;
            }
            set
            {
                _configFiscalEntrada.ValorMVAICMS = value;
            }
        }

        /// <summary>
        /// Obtem ou define o Valor da Alíquota de ICMS Simples da Configuração Fiscal de Entrada para o produto atual
        /// </summary>
        public decimal ValorAliquotaICMSSimplesEntrada
        {
            get
            {
                return _configFiscalEntrada.ValorAliquotaICMSSimples;
            }
            set
            {
                _configFiscalEntrada.ValorAliquotaICMSSimples = value;
            }
        }

        /// <summary>
        /// Obtem ou define o Valor do BC de ICMS ST retido anteriormente da Configuração Fiscal de Entrada para o produto atual
        /// </summary>
        public decimal BcIcmsSTRetidoAnteriormenteEntrada
        {
            get
            {
                return _configFiscalEntrada.BcIcmsSTRetidoAnteriormente;
            }
            set
            {
                _configFiscalEntrada.BcIcmsSTRetidoAnteriormente = value;
            }
        }

        /// <summary>
        /// Obtem ou define o Valor do ICMS ST retido anteriormente da Configuração Fiscal de Entrada para o produto atual
        /// </summary>
        public decimal IcmsSTRetidoAnteriormenteEntrada
        {
            get
            {
                return _configFiscalEntrada.IcmsSTRetidoAnteriormente;
            }
            set
            {
                _configFiscalEntrada.IcmsSTRetidoAnteriormente = value;
            }
        }

        /// <summary>
        /// Avalia se o item possui alíquota relativa ao ICMS da Configuração Fiscal de Entrada para o produto atual
        /// </summary>
        public bool TemAliquotaICMSEntrada
        {
            get
            {
                return _configFiscalEntrada.TemAliquotaICMS;
            }
        }

        /// <summary>
        /// Avalia se o item possui valor específico de ICMS na Configuração Fiscal de Entrada para o produto atual
        /// </summary>
        public bool TemValorICMSEntrada
        {
            get
            {
                return _configFiscalEntrada.TemValorICMS;
            }
        }

        /// <summary>
        /// Avalia se o item possui modalidade de ICMS da Configuração Fiscal de Entrada para o produto atual
        /// </summary>
        public bool TemModalidadeDeterminacaoBCICMSEntrada
        {
            get
            {
                return _configFiscalEntrada.TemModalidadeDeterminacaoBCICMS;
            }
        }

        /// <summary>
        /// Avalia se o item possui percentual de redução de BC de ICMS da Configuração Fiscal de Entrada para o produto atual
        /// </summary>
        public bool TemPercentualReducaoBCEntrada
        {
            get
            {
                return _configFiscalEntrada.TemPercentualReducaoBC;
            }
        }

        /// <summary>
        /// Avalia se o item possui valor de BC de ICMS da Configuração Fiscal de Entrada para o produto atual
        /// </summary>
        public bool TemValorBCICMSEntrada
        {
            get
            {
                return _configFiscalEntrada.TemValorBCICMS;
            }
        }

        /// <summary>
        /// Avalia se o item possui valor de modalidade de ICMS por Substituição Tributária da Configuração Fiscal de Entrada para o produto atual
        /// </summary>
        public bool TemModalidadeDeterminacaoBCICMSSTEntrada
        {
            get
            {
                return _configFiscalEntrada.TemModalidadeDeterminacaoBCICMSST;
            }
        }

        /// <summary>
        /// Avalia se o item possui percentual de margem de valor agregado de ICMS por Substituição da Configuração Fiscal de Entrada para o produto atual
        /// </summary>
        public bool TemPercentualMargemValorAdicionadoICMSSTEntrada
        {
            get
            {
                return _configFiscalEntrada.TemPercentualMargemValorAdicionadoICMSST;
            }
        }

        /// <summary>
        /// Avalia se o item possui percentual de redução de ICMS por Substituição Tributária da Configuração Fiscal de Entrada para o produto atual
        /// </summary>
        public bool TemPercentualReducaoBCICMSSTEntrada
        {
            get
            {
                return _configFiscalEntrada.TemPercentualReducaoBCICMSST;
            }
        }

        /// <summary>
        /// Avalia se o item possui valor de ICMS por Substituição da Configuração Fiscal de Entrada para o produto atual
        /// </summary>
        public bool TemValorBCICMSSTEntrada
        {
            get
            {
                return _configFiscalEntrada.TemValorBCICMSST;
            }
        }

        /// <summary>
        /// Avalia se o item possui alíquota relativa a ICMS por Substituição Tributária da Configuração Fiscal de Entrada para o produto atual
        /// </summary>
        public bool TemAliquotaICMSSTEntrada
        {
            get
            {
                return _configFiscalEntrada.TemAliquotaICMSST;
            }
        }

        /// <summary>
        /// Avalia se o item possui valor específico de ICMS por Substituição da Configuração Fiscal de Entrada para o produto atual
        /// </summary>
        public bool TemValorICMSSTEntrada
        {
            get
            {
                return _configFiscalEntrada.TemValorICMSST;
            }
        }

        /// <summary>
        /// Avalia se o item possui alíquota relativa a ICMS Simples da Configuração Fiscal de Entrada para o produto atual
        /// </summary>
        public bool TemAliquotaICMSSimplesEntrada
        {
            get
            {
                return _configFiscalEntrada.TemAliquotaICMSSimples;
            }
        }

        /// <summary>
        /// Avalia se o item possui valor específico de ICMS Simples da Configuração Fiscal de Entrada para o produto atual
        /// </summary>
        public bool TemValorICMSSimplesEntrada
        {
            get
            {
                return _configFiscalEntrada.TemValorICMSSimples;
            }
        }

        /// <summary>
        /// Obtem ou define a Situação Tributária de PIS da Configuração Fiscal de Entrada para o produto atual
        /// </summary>
        public ClsSitTribPis SitTribPisEntrada
        {
            get
            {
                return _configFiscalEntrada.SitTribPis;
            }
            set
            {
                // The input PIS situation lives inside the input block, separate from SitTribPis,
                // so setting it does not raise SitTribPisChanged.
                _configFiscalEntrada.SitTribPis = value;
            }
        }

        /// <summary>
        /// Obtem ou define a Alíquota de PIS da Configuração Fiscal de Entrada para o produto atual
        /// </summary>
        public decimal AliquotaPisEntrada
        {
            get
            {
                return _configFiscalEntrada.AliquotaPis;
            }
            set
            {
                _configFiscalEntrada.AliquotaPis = value;
            }
        }

        /// <summary>
        /// Retorna uma lista de <see cref="ClsSitTribPis"/> da Configuração Fiscal de Entrada para o produto atual
        /// </summary>
        public List<ClsSitTribPis> SituacoesTributariasPisEntrada
        {
            get
            {
                return _configFiscalEntrada.SituacoesTributariasPis;
            }
        }

        /// <summary>
        /// Obtem ou define a Situação Tributária de Cofins da Configuração Fiscal de Entrada para o produto atual
        /// </summary>
        public ClsSitTribCofins SitTribCofinsEntrada
        {
            get
            {
                return _configFiscalEntrada.SitTribCofins;
            }
            set
            {
                // Likewise, the input COFINS situation is kept apart from SitTribCofins and does
                // not raise SitTribCofinsChanged.
                _configFiscalEntrada.SitTribCofins = value;
            }
        }

        /// <summary>
        /// Obtem ou define a Alíquota de Cofins da Configuração Fiscal de Entrada para o produto atual
        /// </summary>
        public decimal AliquotaCofinsEntrada
        {
            get
            {
                return _configFiscalEntrada.AliquotaCofins;
            }
            set
            {
                _configFiscalEntrada.AliquotaCofins = value;
            }
        }

        /// <summary>
        /// Retorna uma lista de <see cref="ClsSitTribCofins"/> da Configuração Fiscal de Entrada para o produto atual
        /// </summary>
        public List<ClsSitTribCofins> SituacoesTributariasCofinsEntrada
        {
            get
            {
                return _configFiscalEntrada.SituacoesTributariasCofins;
            }
        }
        #endregion

        /// <summary>
        /// Starts null. GetToDataRows treats null and whitespace alike when filtering for products
        /// without CEST.
        /// </summary>
        public string CEST { get => _cest; set => _cest = value; }

        /// <summary>
        /// Matched in GetToDataRows by the nullable consignment criterion, where null means no
        /// filter.
        /// </summary>
        public bool RecebidoConsignacao { get => _recebidoConsignacao; set => _recebidoConsignacao = value; }

        /// <summary>
        /// Not null-checked: GetCSTComOrigemProdOuPadrao and the federal tax-estimate getter
        /// dereference it.
        /// </summary>
        public ClsIcmsOrigem OrigemMercadoria { get => _origemMercadoria; set => _origemMercadoria = value; }

        /// <summary>
        /// Exposed to the CFe consumer through ICFeProduto.CodigoAnp.
        /// </summary>
        public string CodigoAnp { get => _codigoAnp; set => _codigoAnp = value; }

        public string DescricaoAnp { get => _descricaoAnp; set => _descricaoAnp = value; }

        public decimal PercentualGlp { get => _percentualGlp; set => _percentualGlp = value; }

        public decimal PercentualGlgnn { get => _percentualGlgnn; set => _percentualGlgnn = value; }

        public decimal PercentualGlgni { get => _percentualGlgni; set => _percentualGlgni = value; }

        public decimal ValorPartidaGlp { get => _valorPartidaGlp; set => _valorPartidaGlp = value; }

        /// <summary>
        /// Exposed to fiscal documents through IProduto.GetAliqAdRem.
        /// </summary>
        public decimal AdRemICMSRet { get => _adRemICMSRet; set => _adRemICMSRet = value; }

        /// <summary>
        /// Defaults to true. The Get overloads can restrict their result to products with or
        /// without this flag.
        /// </summary>
        public bool VendidoAtendimento { get => _vendidoAtendimento; set => _vendidoAtendimento = value; }

        /// <summary>
        /// Searched in memory by the live-description filter and, in the database, by the
        /// application criterion that GetToDataRows passes to GetIdentificadores.
        /// </summary>
        public string Aplicacao { get => _aplicacao; set => _aplicacao = value; }

        /// <summary>
        /// Thumbnails are kept in their own list and filled by callers. Neither constructor loads
        /// them and Clone does not copy them.
        /// </summary>
        public List<Image> Fotos48 { get; set; } = new List<Image>();

        public ClsProdutoFotoManager FotoManager => _fotoManager;

        /// <summary>
        /// Asks the photo manager on every read and returns the first photo's image, or null when
        /// the manager has none.
        /// </summary>
        public Image Foto => FotoManager.GetProdutoFotos().FirstOrDefault()?.Foto;

        /// <summary>
        /// First thumbnail or null. The null-conditional also covers the list having been set to
        /// null.
        /// </summary>
        public Image Foto48 => Fotos48?.FirstOrDefault();

        // CEAN do Produto
        public string CEAN
        {
            get { return _cEAN; }
            set { _cEAN = value; }
        }

        // CEAN Tributavel do Produto
        public string CEANTrib
        {
            get { return _cEANTrib; }
            set { _cEANTrib = value; }
        }

        /// <summary>
        /// Informa se o produto é isento de taxa de serviço
        /// </summary>
        public bool IsentoTaxaServico
        {
            get => _isentoTaxaServico;
            set => _isentoTaxaServico = value;
        }

        public bool UtilizarUnidadeTributavel
        {
            // Also set by the full constructor from whether a taxable unit was given.
            get => _utilizarUnidadeTributavel;
            set => _utilizarUnidadeTributavel = value;
        }

        public decimal? FatorConversaoUnidadeTributavel
        {
            // Null when no conversion is set. IProduto.GetFatorConversaoUnTributavel reports that
            // case as 0.
            get => _fatorConversaoUnTributavel;
            set => _fatorConversaoUnTributavel = value;
        }

        public ClsUnidade UnidadeTributavel
        {
            get => _unidadeTributavel;
            set => _unidadeTributavel = value;
        }

        public string DescricaoUnidadeTributavel
        {
            get
            {
                // Null, not an empty string, when no taxable unit is set.
                return this._unidadeTributavel?.Descricao;
            }
        }

        /// <summary>
        /// Armazena o identificador do produto no iMarket
        /// </summary>
        public long? IdProdutoImarket
        {
            get => _idProdutoImarket;
            set
            {
                _idProdutoImarket = value;
            }
        }

        /// <summary>
        /// Defaults to false, so products start as virtual. ProdutoVirtual is simply the negation.
        /// </summary>
        public bool ProdutoFisico { get; set; } = false;

        public bool ProdutoVirtual => !ProdutoFisico;

        public int PesoProdutoFisico { get; set; }

        public int AlturaProdutoFisico { get; set; }

        public int LarguraProdutoFisico { get; set; }

        public int ComprimentoProdutoFisico { get; set; }

        public ClsPontoImpressao PontoImpressao { get; set; }

        /// <summary>
        /// Empty text when there is no print point.
        /// </summary>
        public string PontoImpressaoDescricao => PontoImpressao?.Descricao ?? "";

        /// <summary>
        /// A substring test, so "CFOP5949", "CFOP5949_1" and any code embedding that prefix count
        /// as financial. Codigo must be set before this is read.
        /// </summary>
        public bool IsProdutoFinanceiro => Codigo.Contains(CODIGO_PRODUTO_FINANCEIRO);

        public string IngredientesProducao { get; set; }

        public string ModoPreparo { get; set; }

        public string CodigoBeneficioFiscal { get; set; }
        #endregion

        #region Constructors
        /// <summary>
        /// Construtor da classe ClsProduto com todos os parâmetros
        /// </summary>
        /// <param name="pId">Identificador do produto</param>
        /// <param name="pCodigo">Código do produto</param>
        /// <param name="pCodigoSinc">Código de sincronização do produto</param>
        /// <param name="pDescricao">Descrição do produto</param>
        /// <param name="pDescricaoResumida">Descrição resumida do produto</param>
        /// <param name="pUnidade">Unidade do produto</param>
        /// <param name="pInativo">Flag que indica se o produto está inativo</param>
        /// <param name="pPossuiAcrescimoPadrao">Flag que indica se o produto possui acréscimo padrão</param>
        /// <param name="pQtdEstoque">Quantidade de estoque</param>
        /// <param name="pQtdEstoqueMinimo">Quantidade de estoque mínimo</param>
        /// <param name="pPrecoCusto">Preço de custo</param>
        /// <param name="pOutrosCustos">Outros custos</param>
        /// <param name="pPrecoVenda">Preço de venda</param>
        /// <param name="pDescontoCondicionalPercentualAtual">Desconto condicional percentual atual</param>
        /// <param name="pDescontoCondicionalPercentualAvistaAtual">Desconto condicional percentual à vista atual</param>
        /// <param name="pDescontoCondicionalPercentualAprazoAtual">Desconto condicional percentual à prazo atual</param>
        /// <param name="pCodBarras">Lista dos códigos de barras do produto</param>
        /// <param name="pIdGrupo">ID do grupo no qual o produto pertence</param>
        /// <param name="pIdSubGrupo">ID do subgrupo no qual o produto pertence</param>
        /// <param name="pProdutoBalanca">Flag que indica se o produto é da balança</param>
        /// <param name="pProdutoPesadoCaixa">Flag que indica se o produto é pesado na caixa ou se é por item</param>
        /// <param name="pPeso">Peso do produto</param>
        /// <param name="pFornecedor">Fornecedor do produto</param>
        /// <param name="pDiasValidade">Dias úteis para consumo do produto</param>
        /// <param name="pIngredientes">Ingredientes que compõem o produto</param>
        /// <param name="pDepartamento">Departamento no qual o produto pertence</param>
        /// <param name="pInformacoesNutricionais">Informações nutricionais que compõem o produto</param>
        /// <param name="pTara">Valor da tara do produto</param>
        /// <param name="pComissao">Valor da comissão do produto</param>
        /// <param name="pPercDesconto">Valor do percentual de desconto</param>
        /// <param name="pHashValido">Indica se o hash está válido (true) ou não (false)</param>
        /// <param name="pMarcador">Indica se é marcado (true) ou não (false) para usar na selecao em lista</param>
        /// <param name="pProducaoPropria">Indica se o produto é fabricado pelo próprio usuário</param>
        /// <param name="pQtdFlash">Quantidade flash do produto</param>
        /// <param name="pCodNcm">Código NCM do produto</param>
        /// <param name="pExNcm">Exceção NCM do produto</param>
        /// <param name="pTipo">Informa o tipo do produto</param>
        /// <param name="pTipoProdutoComposicao">Informa o tipo de composição do produto</param>
        /// <param name="pIcms">Instância da classe ClsIcms</param>
        /// <param name="pSitTribPis">Instância da classe ClsSitTribPis</param>
        /// <param name="pAliquotaPis">Alíquota em porcentagem de PIS do produto</param>
        /// <param name="pSitTribCofins">Instância da classe ClsSitTribCofins</param>
        /// <param name="pAliquotaCofins">Alíquota em porcentagem de Cofins do produto</param>
        /// <param name="pAliquotaIcmsNormal">Alíquota em porcentagem de ICMS do produto</param>
        /// <param name="pConfigFiscalEntrada">Instância da classe ClsProdutoConfigFiscal</param>
        /// <param name="pInformarIcmsEntrada">Indica se é para informar (true) ou não (false) o ICMS de entrada</param>
        /// <param name="pInformarPisEntrada">Indica se é para informar (true) ou não (false) o PIS de entrada</param>
        /// <param name="pInformarCofinsEntrada">Indica se é para informar (true) ou não (false) o Cofins de entrada</param>
        /// <param name="pIbsCbs">Instância da classe ClsIbsCbs</param>
        /// <param name="pMarca">Marca do produto</param>
        /// <param name="pCest">CEST do produto</param>
        /// <param name="pRecebidoConsignacao">Indica se o produto foi recebido em consignação (true) ou não (false)</param>
        /// <param name="pOrigemMercadoria">Instância da classe ClsIcmsOrigem</param>
        /// <param name="pCodigoAnp">Código ANP do produto</param>
        /// <param name="pDescricaoAnp">Descrição ANP do produto</param>
        /// <param name="pPercentualGlp">Percentual de Glp do produto</param>
        /// <param name="pPercentualGlgnn">Percentual de Glgnn do produto</param>
        /// <param name="pPercentualGlgni">Percentual de Glgni do produto</param>
        /// <param name="pValorPartidaGlp">Valor de partida de Glp do produto</param>
        /// <param name="pVendidoAtendimento">Indica se o produto é (true) ou não (false) vendido em atendimentos</param>
        /// <param name="pFatorConversaoUnTributavel">Fator de conversão da unidade tributável</param>
        /// <param name="pUnidadeTributavel">Unidade tributável</param>
        /// <param name="pIdProdutoImarket">ID do produto no iMarket</param>
        /// <param name="fcpNesteEstado">Percentual do FCP donde sera vendido o produto</param>
        public ClsProduto(
        long pId, string pCodigo, string pCodigoSinc, string pDescricao, string pDescricaoResumida, ClsUnidade pUnidade, bool pInativo, bool pPossuiAcrescimoPadrao, decimal pQtdEstoque, decimal pQtdEstoqueMinimo, decimal pPrecoCusto, decimal pOutrosCustos, decimal pPrecoVenda, decimal pDescontoCondicionalPercentualAtual, decimal pDescontoCondicionalPercentualAvistaAtual, decimal pDescontoCondicionalPercentualAprazoAtual, decimal pQtdMinimaDescontoAtual, decimal pQtdMinimaDescontoAvistaAtual, decimal pQtdMinimaDescontoAprazoAtual, List<ClsProdutoCodBarras> pCodBarras, long pIdGrupo, long pIdSubGrupo, bool pProdutoBalanca, bool pProdutoPesadoCaixa, decimal pPeso, ClsFornecedor pFornecedor, int pDiasValidade, string pIngredientes, ClsDepartamento pDepartamento, ClsInformacoesNutricionais pInformacoesNutricionais, ClsTara pTara, decimal pComissao, decimal pPercDesconto, bool pHashValido, bool pMarcador, bool pProducaoPropria, decimal pQtdFlash, string pCodNcm, int? pExNcm, EnumTipoProduto pTipo, EnumTipoProdutoComposicao pTipoProdutoComposicao, ClsIcms pIcms, ClsSitTribPis pSitTribPis, decimal pAliquotaPis, ClsSitTribCofins pSitTribCofins, decimal pAliquotaCofins, decimal pAliquotaIcmsNormal, ClsProdutoConfigFiscal pConfigFiscalEntrada, bool pInformarIcmsEntrada, bool pInformarPisEntrada, bool pInformarCofinsEntrada, ClsIbsCbs pIbsCbs, ClsMarca pMarca, string pCest, bool pRecebidoConsignacao, ClsIcmsOrigem pOrigemMercadoria, string pCodigoAnp, string pDescricaoAnp, decimal pPercentualGlp, decimal pPercentualGlgnn, decimal pPercentualGlgni, decimal pValorPartidaGlp, bool pVendidoAtendimento, string pAplicacao, string pCEAN, string pCEANTrib, bool pIsentoTaxaServico, decimal? pFatorConversaoUnTributavel, ClsUnidade pUnidadeTributavel, long? pIdProdutoImarket,
        bool ProdutoFisicoVirtual, int PesoProdutoFisico, int AlturaProdutoFisico, int LarguraProdutoFisico, int ComprimentoProdutoFisico,
        decimal AdRemICMSRet, ClsPontoImpressao PontoImpressao, string ingredientesProducao, string modoPreparo, string codigoBeneficioFiscal, decimal fcpNesteEstado)
        {
            _id = pId;
            _codigo = pCodigo;
            _codigoSinc = pCodigoSinc;
            _descricao = pDescricao;
            _descricaoResumida = pDescricaoResumida;
            _unidade = pUnidade;
            _inativo = pInativo;
            _possuiAcrescimoPadrao = pPossuiAcrescimoPadrao;
            _precoCusto = pPrecoCusto;
            _outrosCustos = pOutrosCustos;
            _precoVenda = pPrecoVenda;
            _descontoCondicionalPercentualAtual = pDescontoCondicionalPercentualAtual;
            _qtdMinimaDescontoAtual = pQtdMinimaDescontoAtual;
            _descontoCondicionalPercentualAvistaAtual = pDescontoCondicionalPercentualAvistaAtual;
            _qtdMinimaDescontoAvistaAtual = pQtdMinimaDescontoAvistaAtual;
            _descontoCondicionalPercentualAprazoAtual = pDescontoCondicionalPercentualAprazoAtual;
            _qtdMinimaDescontoAprazoAtual = pQtdMinimaDescontoAprazoAtual;
            _codBarras = pCodBarras;
            _comissao = pComissao;
            _percDesconto = pPercDesconto;
            this.IdGrupo = pIdGrupo;
            this.IdSubGrupo = pIdSubGrupo;
            _qtdEstoque.Valor = pQtdEstoque;
            _qtdEstoqueMinimo.Valor = pQtdEstoqueMinimo;
            // Values are assigned first, then the stock holder receives the unit's decimal count.
            // _unidade is written directly above, so UnidadeChanged is not raised during
            // construction.
            if (pUnidade != null)
                _qtdEstoque.NumeroCasasDecimais = pUnidade.NumeroCasasDecimais;
            _produtoBalanca = pProdutoBalanca;
            _produtoPesadoCaixa = pProdutoPesadoCaixa;
            _peso = pPeso;
            _fornecedor = pFornecedor;
            _diasValidade = pDiasValidade;
            _ingredientes = pIngredientes;
            _departamento = pDepartamento;
            _informacoesNutricionais = pInformacoesNutricionais;
            _tara = pTara;
            _marcador = pMarcador;
            _producaoPropria = pProducaoPropria;
            _qtdFlash = pQtdFlash;
            _codNcm = pCodNcm;
            _exNcm = pExNcm;
            _tipo = pTipo;
            _tipoProdutoComposicao = pTipoProdutoComposicao;
            // InformarIcms mirrors whether a block was supplied. Without one, a blank ICMS object
            // for the company's regime is created so the ICMS setters work, while GetIcms still
            // returns null.
            _informarIcms = pIcms != null;
            if (pIcms != null)
            {
                _icms = pIcms;
            }
            else
            {
                if (ClsDadosEmpresa.GetInstancia().TipoRegimeTributario == EnumTipoRegimeTributario.NORMAL)
                    _icms = new ClsIcmsNormal();
                else
                    _icms = new ClsIcmsSimples();

            }
            _aliquotaIcmsNormal = pAliquotaIcmsNormal;
            _informarPis = (pSitTribPis != null);
            _sitTribPis = pSitTribPis;
            _aliquotaPis = pAliquotaPis;
            _informarCofins = (pSitTribCofins != null);
            _sitTribCofins = pSitTribCofins;
            _aliquotaCofins = pAliquotaCofins;
            // The input block is kept only in network state or when the NortaNia OnLine flag is
            // set. Otherwise the argument is discarded and the field keeps its null initial value,
            // even when a block was passed in, as Clone does.
            if (ClsStateManager.GetInstancia().State == JalneRo.StateManagement.EnumState.EmRede || NortaNia.ClsNortaNia.GetInstancia().OnLine)
            {
                if (pConfigFiscalEntrada != null)
                    _configFiscalEntrada = pConfigFiscalEntrada;
                else
                    _configFiscalEntrada = new ClsProdutoConfigFiscal();
            }
            // The input flags are stored whether or not a block was assigned above. Code that
            // turns them on relies on the block being present.
            _informarCofinsEntrada = pInformarCofinsEntrada;
            _informarIcmsEntrada = pInformarIcmsEntrada;
            _informarPisEntrada = pInformarPisEntrada;
            _informarIbsCbs = (pIbsCbs != null);
            // The flag records whether the block came from the caller. A blank ClsIbsCbs is
            // supplied otherwise, so the pass-through properties always have an object.
            _ibsCbs = pIbsCbs ?? new ClsIbsCbs();
            _marca = pMarca;
            _cest = pCest;
            _recebidoConsignacao = pRecebidoConsignacao;
            _origemMercadoria = pOrigemMercadoria;
            _codigoAnp = pCodigoAnp;
            _descricaoAnp = pDescricaoAnp;
            _percentualGlp = pPercentualGlp;
            _percentualGlgnn = pPercentualGlgnn;
            _percentualGlgni = pPercentualGlgni;
            _valorPartidaGlp = pValorPartidaGlp;
            // Uses the parameter named AdRemICMSRet, which shadows the property of the same name
            // inside this constructor.
            this._adRemICMSRet = AdRemICMSRet;
            _vendidoAtendimento = pVendidoAtendimento;
            _aplicacao = pAplicacao;
            _cEAN = pCEAN;
            _cEANTrib = pCEANTrib;
            _isentoTaxaServico = pIsentoTaxaServico;
            _fatorConversaoUnTributavel = pFatorConversaoUnTributavel;
            _unidadeTributavel = pUnidadeTributavel;
            // The flag follows the unit alone: a unit with no conversion factor still sets it, and
            // a factor without a unit leaves it false.
            _utilizarUnidadeTributavel = pUnidadeTributavel != null;
            _idProdutoImarket = pIdProdutoImarket;

            // Created after the fields above are filled, so the manager is built over a populated
            // product.
            this._fotoManager = new ClsProdutoFotoManager(this);

            // Validity comes from the caller. A product built by the parameterless constructor
            // starts valid.
            this._hash = new ClsHash(this, pHashValido);

            ProdutoFisico = ProdutoFisicoVirtual;
            this.PesoProdutoFisico = PesoProdutoFisico;
            this.AlturaProdutoFisico = AlturaProdutoFisico;
            this.LarguraProdutoFisico = LarguraProdutoFisico;
            this.ComprimentoProdutoFisico = ComprimentoProdutoFisico;

            this.PontoImpressao = PontoImpressao;

            this.IngredientesProducao = ingredientesProducao;
            this.ModoPreparo = modoPreparo;
            this.CodigoBeneficioFiscal = codigoBeneficioFiscal;
            _fcpNesteEstado = fcpNesteEstado;

            // Runs last, after _hash has been created, since the controller is built around this
            // product as its hashed item.
            InicializaHashController();
        }

        /// <summary>
        /// Construtor da classe ClsProduto sem parâmetros
        /// </summary>
        public ClsProduto()
        {
            // Builds a blank product: ICMS for the company's regime, an input block created
            // unconditionally, and an empty IBS/CBS object. Every Informar flag stays false, so
            // the ProdOuPadrao getters return defaults until a flag is set.
            if (ClsDadosEmpresa.GetInstancia().TipoRegimeTributario == EnumTipoRegimeTributario.NORMAL)
                _icms = new ClsIcmsNormal();
            else
                _icms = new ClsIcmsSimples();

            _configFiscalEntrada = new ClsProdutoConfigFiscal();

            _ibsCbs = new ClsIbsCbs();

            this._fotoManager = new ClsProdutoFotoManager(this);

            this._hash = new ClsHash(this, true);

            InicializaHashController();
        }

        private void InicializaHashController()
        {
            // The product is both the owner and the only entry in the hashed list, so the
            // controller covers just this record.
            _hashController = new ClsHashController(this, new List<ImpressoraFiscalFramework.Hash.IHash>() { this });
        }
        #endregion

        #region Métodos

        public virtual ClsProduto Clone()
        {
            // Rebuilds the copy through the full constructor, so its rules apply again. Blocks
            // switched off are passed as null and regenerated blank, the input block is cloned but
            // still dropped outside network or online state, and _unidade.Clone() needs a unit.
            // PIS/COFINS situations, supplier, brand, department, tara and the IBS/CBS object are
            // passed as the same references.
            ClsProduto clone = new ClsProduto(_id,
                _codigo,
                _codigoSinc,
                _descricao,
                _descricaoResumida,
                _unidade.Clone(),
                _inativo,
                _possuiAcrescimoPadrao,
                _qtdEstoque.Valor,
                _qtdEstoqueMinimo.Valor,
                _precoCusto,
                _outrosCustos,
                _precoVenda,
                _descontoCondicionalPercentualAtual,
                _descontoCondicionalPercentualAvistaAtual,
                _descontoCondicionalPercentualAprazoAtual,
                _qtdMinimaDescontoAtual,
                _qtdMinimaDescontoAvistaAtual,
                _qtdMinimaDescontoAprazoAtual,
                new List<ClsProdutoCodBarras>(),
                IdGrupo,
                IdSubGrupo,
                _produtoBalanca,
                _produtoPesadoCaixa,
                _peso,
                _fornecedor,
                _diasValidade,
                _ingredientes,
                _departamento,
                _informacoesNutricionais,
                _tara,
                _comissao,
                _percDesconto,
                _hash.Valido,
                _marcador,
                _producaoPropria,
                _qtdFlash,
                _codNcm,
                _exNcm,
                _tipo,
                _tipoProdutoComposicao,
                this.InformarIcms ? GetIcms() == null ? null : GetIcms().Clone() : null,
                this.InformarPis ? this.SitTribPis : null,
                this.AliquotaPis,
                this.InformarCofins ? this.SitTribCofins : null,
                this.AliquotaCofins,
                this.ValorAliquotaICMS,
                this.ConfigFiscalEntrada == null ? null : this.ConfigFiscalEntrada.Clone(),
                this.InformarIcmsEntrada,
                this.InformarPisEntrada,
                this.InformarCofinsEntrada,
                this.GetIbsCbs(),
                _marca,
                _cest,
                _recebidoConsignacao,
                _origemMercadoria,
                _codigoAnp,
                _descricaoAnp,
                _percentualGlp,
                _percentualGlgnn,
                _percentualGlgni,
                _valorPartidaGlp,
                _vendidoAtendimento,
                _aplicacao,
                _cEAN,
                _cEANTrib,
                _isentoTaxaServico,
                _fatorConversaoUnTributavel,
                _unidadeTributavel,
                _idProdutoImarket,
                this.ProdutoFisico,
                this.PesoProdutoFisico,
                this.AlturaProdutoFisico,
                this.LarguraProdutoFisico,
                this.ComprimentoProdutoFisico,
                this._adRemICMSRet,
                this.PontoImpressao,
                this.IngredientesProducao,
                this.ModoPreparo,
                this.CodigoBeneficioFiscal,
                this._fcpNesteEstado);

            // Barcodes keep their ids but get the copy as owner, so adding or removing barcodes on
            // the copy leaves the source's list unchanged.
            foreach (ClsProdutoCodBarras cb in this._codBarras)
            {
                clone.CodBarras.Add(new ClsProdutoCodBarras(cb.GetId(), cb.CodigoBarras, clone));
            }

            // Photos are copied only when already loaded. Otherwise the copy keeps the fresh
            // manager its constructor made.
            if (this.FotoManager.TemFotoCarregada)
                clone._fotoManager = this._fotoManager.Clone(clone);

            return clone;
        }

        public long GetId()
        {
            return _id;
        }

        public long GetIdGrupo()
        {
            return this.IdGrupo;
        }

        public long GetIdSubGrupo()
        {
            return this.IdSubGrupo;
        }

        public ClsDepartamento GetDepartamento()
        {
            return _departamento;
        }

        public ClsInformacoesNutricionais GetInformacoesNutricionais()
        {
            return _informacoesNutricionais;
        }

        public ClsIcms GetIcms()
        {
            // Returns null when the product uses the default ICMS, even though _icms is populated.
            if (_informarIcms)
                return _icms;
            return null;
        }

        public ClsIcms GetIcmsSaida()
        {
            // Same result as GetIcmsSaidaProdOuPadrao: the product's own ICMS when informed,
            // otherwise the ICMS of the output default.
            if (_informarIcms)
                return _icms;
            return ClsConfigFiscal.GetInstancia().Saida.GetIcms();
        }

        /// <returns>ICMS de Entrada do produto ou null caso o mesmo não seja informado.</returns>
        public ClsIcms GetIcmsEntrada()
        {
            // With the flag on, the input block must exist. With it off, null is returned without
            // touching the block.
            if (this.InformarIcmsEntrada)
                return this._configFiscalEntrada.GetIcms();
            return null;
        }

        /// <returns>ICMS de Entrada do produto ou, caso o mesmo não exista, o ICMS de Entrada padrão.</returns>
        public ClsIcms GetIcmsEntradaProdOuPadrao()
        {
            if (this.InformarIcmsEntrada)
                return GetIcmsEntrada();
            // Input default from ClsConfigFiscal when the product has no input ICMS of its own.
            return ClsConfigFiscal.GetInstancia().Entrada.GetIcms();
        }

        /// <summary>
        /// Retorna a tributação do cupom fiscal do produto ou do padrão caso o produto não tenha o bloco do ICMS
        /// </summary>
        /// <returns>Tributação do cupom fiscal</returns>
        public virtual ImpressoraFiscalFramework.EnumTributacao GetTributacaoCupomFiscalProdOuPadrao()
        {
            // Maps the own or default output ICMS situation to the fiscal-printer enum. Unknown
            // tax types throw in ConverterTipoTributacao.
            if (this.InformarIcms)
                return ConverterTipoTributacao(this.SitTribICMS.TipoTributacao);
            return ConverterTipoTributacao(ClsConfigFiscal.GetInstancia().Saida.SitTribICMS.TipoTributacao);
        }

        /// <summary>
        /// Retorna o percentual de redução da BC do ICMS de entrada do produto ou do padrão caso o produto não tenha o bloco do ICMS
        /// </summary>
        /// <returns>Percentual de redução da BC do ICMS</returns>
        public decimal GetPercentualReducaoBCICMSEntradaProdOuPadrao()
        {
            // Checks whether the input block exists, not InformarIcmsEntrada, so an existing block
            // is used even when the flag is off.
            if (_configFiscalEntrada != null)
                return _configFiscalEntrada.PercentualReducaoBCICMS;
            return ClsConfigFiscal.GetInstancia().Entrada.PercentualReducaoBCICMS;
        }

        /// <summary>
        /// Retorna a alíquota do ICMS do produto ou do padrão caso o produto não tenha o bloco do ICMS
        /// </summary>
        /// <returns>Alíquota do ICMS</returns>
        public virtual decimal GetAliquotaICMSProdOuPadrao()
        {
            // Returns the product's nominal rate from _aliquotaIcmsNormal when InformarIcms is on,
            // otherwise the output default. The aliquot filter in GetToDataRows compares against
            // this value.
            if (this.InformarIcms)
                return this.ValorAliquotaICMS;
            return ClsConfigFiscal.GetInstancia().Saida.ValorAliquotaICMS;
        }

        /// <summary>
        /// Retorna a alíquota efetiva do ICMS do produto ou do padrão caso o produto não tenha o bloco do ICMS
        /// </summary>
        /// <returns>Alíquota efetiva do ICMS</returns>
        public virtual decimal GetAliquotaICMSEfetivaProdOuPadrao()
        {
            // Same choice for the effective rate, which also drives the effective-rate filter.
            if (this.InformarIcms)
                return this.ValorAliquotaICMSEfetiva;
            return ClsConfigFiscal.GetInstancia().Saida.ValorAliquotaICMSEfetiva;
        }

        /// <summary>
        /// Retorna a situação tributária de PIS do produto ou do padrão caso o produto não tenha o bloco do PIS
        /// </summary>
        /// <returns>Instância da classe "ClsSitTribPis"</returns>
        public ClsSitTribPis GetSitTribPisProdOuPadrao()
        {
            // The PIS and COFINS getters below follow one pattern: the product's value when its
            // Informar flag is on, otherwise the output default. The rate getters go through
            // AliquotaPis or AliquotaCofins, so the situation can still mask the stored rate.
            if (this.InformarPis)
                return this.SitTribPis;
            return ClsConfigFiscal.GetInstancia().Saida.SitTribPis;
        }

        /// <summary>
        /// Retorna a alíquota do PIS do produto ou do padrão caso o produto não tenha o bloco do PIS
        /// </summary>
        /// <returns>Alíquota do PIS</returns>
        public decimal GetAliquotaPisProdOuPadrao()
        {
            if (this.InformarPis)
                return this.AliquotaPis;
            return ClsConfigFiscal.GetInstancia().Saida.AliquotaPis;
        }

        /// <summary>
        /// Retorna a situação tributária do Cofins do produto ou do padrão caso o produto não tenha o bloco do Cofins
        /// </summary>
        /// <returns>Instância da classe "ClsSitTribCofins"</returns>
        public ClsSitTribCofins GetSitTribCofinsProdOuPadrao()
        {
            if (this.InformarCofins)
                return this.SitTribCofins;
            return ClsConfigFiscal.GetInstancia().Saida.SitTribCofins;
        }

        /// <summary>
        /// Retorna a alíquota do Cofins do produto ou do padrão caso o produto não tenha o bloco do Cofins
        /// </summary>
        /// <returns>Alíquota do Cofins</returns>
        public decimal GetAliquotaCofinsProdOuPadrao()
        {
            if (this.InformarCofins)
                return this.AliquotaCofins;
            return ClsConfigFiscal.GetInstancia().Saida.AliquotaCofins;
        }

        /// <summary>
        /// Retorna a situação tributária de PIS de entrada do produto ou do padrão caso o produto não tenha o bloco do PIS
        /// </summary>
        /// <returns>Instância da classe "ClsSitTribPis"</returns>
        public ClsSitTribPis GetSitTribPisEntradaProdOuPadrao()
        {
            // Input variants: with the flag on they read through the input block, which must then
            // exist; otherwise they return the input default.
            if (this.InformarPisEntrada)
                return this.SitTribPisEntrada;
            return ClsConfigFiscal.GetInstancia().Entrada.SitTribPis;
        }

        /// <summary>
        /// Retorna a alíquota do PIS de entrada do produto ou do padrão caso o produto não tenha o bloco do PIS
        /// </summary>
        /// <returns>Alíquota do PIS</returns>
        public decimal GetAliquotaPisEntradaProdOuPadrao()
        {
            if (this.InformarPisEntrada)
                return this.AliquotaPisEntrada;
            return ClsConfigFiscal.GetInstancia().Entrada.AliquotaPis;
        }

        /// <summary>
        /// Retorna a situação tributária do Cofins de entrada do produto ou do padrão caso o produto não tenha o bloco do Cofins
        /// </summary>
        /// <returns>Instância da classe "ClsSitTribCofins"</returns>
        public ClsSitTribCofins GetSitTribCofinsEntradaProdOuPadrao()
        {
            if (this.InformarCofinsEntrada)
                return this.SitTribCofinsEntrada;
            return ClsConfigFiscal.GetInstancia().Entrada.SitTribCofins;
        }

        /// <summary>
        /// Retorna a alíquota do Cofins de entrada do produto ou do padrão caso o produto não tenha o bloco do Cofins
        /// </summary>
        /// <returns>Alíquota do Cofins</returns>
        public decimal GetAliquotaCofinsEntradaProdOuPadrao()
        {
            if (this.InformarCofinsEntrada)
                return this.AliquotaCofinsEntrada;
            return ClsConfigFiscal.GetInstancia().Entrada.AliquotaCofins;
        }

        public ClsIcms GetIcmsSaidaProdOuPadrao()
        {
            // Returns GetIcms, which is _icms here because the flag is on. The CFe interfaces, the
            // tax-type filter and IProduto.GetCodigoSitTrib all use this method.
            if (InformarIcms)
                return GetIcms();
            return ClsConfigFiscal.GetInstancia().Saida.GetIcms();
        }

        public string GetCSTComOrigemProdOuPadrao()
        {
            ClsIcms icms = this.GetIcmsSaidaProdOuPadrao();
            if (icms != null)
            {
                // Simples returns the situation code alone. The normal regime prefixes the origin
                // code, so origin 0 with CST "20" gives "020". The result is null only when the
                // chosen ICMS is null.
                if (icms.Regime == EnumTipoRegimeTributario.SIMPLES)
                    return icms.SitTrib.Codigo;
                else
                    return this.OrigemMercadoria.Codigo.ToString() + icms.SitTrib.Codigo;
            }
            else
                return null;
        }

        public ClsIbsCbs GetIbsCbs()
        {
            // Hides the always-present object while the flag is off.
            if (this.InformarIbsCbs)
                return this._ibsCbs;
            return null;
        }

        /// <summary>
        /// Retorna <see cref="IbsCbs"/> do produto ou do padrão caso o produto não tenha o bloco do IBS/CBS.
        /// </summary>
        public ClsIbsCbs GetIbsCbsSaidaProdOuPadrao()
        {
            // Falls back to the output default by null-coalescing when the product has no IBS/CBS
            // block.
            return this.GetIbsCbs() ?? ClsConfigFiscal.GetInstancia().Saida.IbsCbs;
        }

        public ClsTara GetTara()
        {
            return _tara;
        }

        public ClsHashController GetHashController()
        {
            return _hashController;
        }

        public ClsHash GetHash()
        {
            return _hash;
        }

        public ClsDecimal GetQtdEstoque()
        {
            // Returns the holder itself, so changes made through it alter this product's stock
            // value and precision.
            return _qtdEstoque;
        }

        public ClsDecimal GetQtdEstoqueMinimo()
        {
            return _qtdEstoqueMinimo;
        }

        public string GetCodigoBalanca()
        {
            string codigo = this.Codigo;

            // With the barcode option, the scale code comes from the barcodes instead of Codigo.
            // An empty barcode list then yields an empty string.
            if (ClsConfigProduto.GetInstancia().UsarCodBarrasNaBalanca)
            {
                codigo = "";
                foreach (ClsProdutoCodBarras cb in this.CodBarras)
                {
                    // Picks the first barcode of at most six characters, or the last barcode when
                    // none is that short. ["7891000", "12345"] gives "12345", and two long
                    // barcodes give the second one.
                    if (cb.CodigoBarras.Length <= 6 || this.CodBarras.Last() == cb)
                    {
                        codigo = cb.CodigoBarras;
                        break;
                    }
                }
            }

            return codigo;
        }

        public void SetId(long pId)
        {
            // Only the in-memory key changes here. Nothing is written to the database or to the
            // cached table.
            _id = pId;
        }

        public void SetDepartamento(ClsDepartamento pDepartamento)
        {
            _departamento = pDepartamento;
        }

        public void SetInformacoesNutricionais(ClsInformacoesNutricionais pInformacoesNutricionais)
        {
            _informacoesNutricionais = pInformacoesNutricionais;
        }

        public void SetTara(ClsTara pTara)
        {
            _tara = pTara;
        }

        internal void SetIcms(ClsIcms pIcms)
        {
            // Replaces _icms without changing _informarIcms, so the flag still decides whether
            // GetIcms exposes it. Passing null makes the ICMS setters throw.
            _icms = pIcms;
        }

        void IGerenciaCustosProduto.Update(IGerenciaCustosProduto pProdutoNew)
        {
            // Updates only the three price columns in the database. This object's in-memory prices
            // are not changed by this method.
            ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();
            // The price-change log is built from this object, which still holds the old price, and
            // saved before the UPDATE runs. It is written only when the sale price differs.
            if (this.PrecoVenda != pProdutoNew.PrecoVenda)
            {
                ClsProdutoLogPrecoVenda log = new ClsProdutoLogPrecoVenda(this, ClsConfig.Usuario, "", null);
                log.Save();
            }
            // Keyed by id_produto, so only the row with this product's id changes. The new prices
            // come from the argument, not from this object.
            string query =
                "UPDATE produto\r\n                  SET\r\n                  preco_custo = @preco_custo,\r\n                  outros_custos = @outros_custos,\r\n                  preco_venda = @preco_venda\r\n                  WHERE id_produto = @id_produto;";
            NpgsqlCommand command = new NpgsqlCommand(query);
            command.Parameters.Add("preco_custo", NpgsqlDbType.Numeric).Value = pProdutoNew.PrecoCusto;
            command.Parameters.Add("outros_custos", NpgsqlDbType.Numeric).Value = pProdutoNew.OutrosCustos;
            command.Parameters.Add("preco_venda", NpgsqlDbType.Numeric).Value = pProdutoNew.PrecoVenda;
            command.Parameters.Add("@id_produto", NpgsqlDbType.Bigint).Value = this.GetId();
            bd.ExecutaQuery(command);
        }

        public void Delete()
        {
            ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();
            // Deletes the database row by id only. The cached row in ClsDados is not touched here.
            NpgsqlCommand command = new NpgsqlCommand("DELETE FROM produto WHERE id_produto = @id_produto");
            command.Parameters.Add("@id_produto", NpgsqlDbType.Bigint).Value = this.GetId();
            bd.ExecutaQuery(command);
        }

        public decimal GetPercentualAliquotaDesonerada(decimal aliquotaFCPUF)
        {
            // Situations without desoneration return 0 before any rate is read.
            if (!_icms.SitTrib.TemDesoneracao)
                return 0;

            // The FCP rate passed by the caller is added to the nominal ICMS rate. Without BC
            // reduction that sum is returned: 18 + 2 = 20.
            decimal aliquota = this.ValorAliquotaICMS + aliquotaFCPUF;
            if (!this.TemPercentualReducaoBC)
                return aliquota;
            // With reduction, the sum is scaled by the reduction percentage: 40 percent of 20
            // gives 8.
            return this.PercentualReducaoBCICMS / 100 * aliquota;
        }

        public void VerificaEstoqueNegativo(decimal pQtdMovimentada, ClsNegociacaoFull pNegociacao)
        {
            // Adds the quantity of this product already among the negotiation's sold items to the
            // quantity being moved, so the database check sees the negotiation's total demand.
            decimal qtdNegociacao = pNegociacao.ItensVendidos.FindAll(it => it.GetProdutoOuServico().GetId() == GetId()).Sum(it => it.Qtd);
            ClsTransferenciaPedido pedidoTransferencia = pNegociacao.GetPedidoTransferencia();
            // Quantities in the negotiation's transfer order are sent separately as the extra
            // amount. Without an order the extra is 0.
            decimal qtdTransferencia = pedidoTransferencia == null ? 0 : pedidoTransferencia.Itens.FindAll(it => it.Produto.GetId() == GetId()).Sum(it => it.Qtd);

            // The database function decides. ESTOQUE_NEGATIVO and the future-delivery variant
            // trigger the matching profile check, and any other value is ignored.
            switch (VerificarEstoqueNegativoNegociacao(null, GetId(), pNegociacao.GetId(), pQtdMovimentada + qtdNegociacao, qtdTransferencia))
            {
                case ESTOQUE_NEGATIVO:
                    ClsConfig.Usuario.GetPerfil().PermiteVenderComEstoqueNegativo(this);
                    break;
                case ESTOQUE_NEGATIVO_ENTREGA_FUTURA:
                    ClsConfig.Usuario.GetPerfil().PermiteVenderComEstoqueNegativoEntregaFutura(this);
                    break;
            }
        }

        public void VerificaEstoqueNegativo(decimal pQtdMovimentada, ClsAtendimentoFull pAtendimento)
        {
            // Cancelled service items are left out of the total before the check.
            decimal qtdAtendimento = pAtendimento.Itens.FindAll(it => !it.Cancelado && it.GetProdutoOuServico().GetId() == GetId()).Sum(it => it.Qtd);

            switch (VerificarEstoqueNegativoAtendimento(null, GetId(), pAtendimento.GetId(), pQtdMovimentada + qtdAtendimento))
            {
                case ESTOQUE_NEGATIVO:
                    ClsConfig.Usuario.GetPerfil().PermiteVenderComEstoqueNegativo(this);
                    break;
                case ESTOQUE_NEGATIVO_ENTREGA_FUTURA:
                    ClsConfig.Usuario.GetPerfil().PermiteVenderComEstoqueNegativoEntregaFutura(this);
                    break;
            }
        }

        public void VerificaEstoqueNegativo(decimal pQtdMovimentada)
        {
            // Plain stock check with no document context. VerificarEstoqueNegativoProduto passes
            // the extra quantity as 0.
            switch (VerificarEstoqueNegativoProduto(null, GetId(), pQtdMovimentada))
            {
                case ESTOQUE_NEGATIVO:
                    ClsConfig.Usuario.GetPerfil().PermiteVenderComEstoqueNegativo(this);
                    break;
                case ESTOQUE_NEGATIVO_ENTREGA_FUTURA:
                    ClsConfig.Usuario.GetPerfil().PermiteVenderComEstoqueNegativoEntregaFutura(this);
                    break;
            }
        }

        public static List<ClsProduto> Get(bool pVerInativos, params EnumTipoProdutoComposicao?[] pTipoProdutoComposicao)
        {
            // Overload chain: missing filters are passed as null, which the last overload treats
            // as no restriction.
            return Get(pVerInativos, null, pTipoProdutoComposicao);
        }

        public static List<ClsProduto> Get(bool pVerInativos, bool? pVendidosNoAtendimento, params EnumTipoProdutoComposicao?[] pTipoProdutoComposicao)
        {
            return Get(pVerInativos, pVendidosNoAtendimento, null, pTipoProdutoComposicao);
        }

        public static List<ClsProduto> Get(bool pVerInativos, bool? pVendidosNoAtendimento, ClsUnidade pUnidade, params EnumTipoProdutoComposicao?[] pTipoProdutoComposicao)
        {
            List<ClsProduto> produtos = new List<ClsProduto>();
            // Copies the rows into an array first, so the scan runs over a snapshot of the cached
            // table.
            DataRow[] rows = new DataRow[ClsDados.GetInstancia().Produtos.Rows.Count];
            ClsDados.GetInstancia().Produtos.Rows.CopyTo(rows, 0);

            foreach (DataRow row in rows)
            {
                ClsProduto produto = (ClsProduto)row["Produto"];
                // A null or empty composition list accepts every composition, and a null vendidos
                // flag accepts both values. The unit filter compares ids, so each product it
                // checks must have a unit.
                if ((pVerInativos || !produto.Inativo)
                    && (pTipoProdutoComposicao == null || pTipoProdutoComposicao.Length == 0 || pTipoProdutoComposicao.Contains(produto.TipoProdutoComposicao))
                    && (!pVendidosNoAtendimento.HasValue || produto.VendidoAtendimento == pVendidosNoAtendimento.Value)
                    && (pUnidade == null || produto.Unidade.GetId() == pUnidade.GetId()))
                {
                    produtos.Add(produto);
                }
            }

            // Results are sorted by description, whatever order the cached table holds.
            return produtos.OrderBy(it => it.Descricao).ToList();
        }

        public static DataRow[] GetToDataRows(string pCodigo, string pDescricao, string pCodBarras, bool pVerInativos, bool pUsarMarcador, bool pMarcador, OpcaoFiltroProduto pOpcaoFiltro, ClsGrupo pGrupo, ClsSubGrupo pSubGrupo, bool pFiltrarSomenteDeBalanca, ClsFornecedor pFornecedor, decimal? pAliquota, decimal? pAliquotaEfetiva, bool pSemNCM, string pNCM, ClsMarca pMarca, bool pSemCEST, EnumTipoTributacaoProdutoFiltro pOpcaoTributacao, bool? pRecebidoConsignacao, string pAplicacao, bool pVerEstoqueAbaixoDoMinimo, bool? pVerEstoqueNegativo, EnumPlataformaVenda? plataformaVenda)
        {
            List<long> identificadores = null;
            // Aplicacao or a specific sales platform needs a database query. Its conditions are
            // joined with OR in any-filter mode and AND otherwise, and a null list means no id
            // restriction.
            if (ClsString.NotIsNullOrWhiteSpace(pAplicacao) || (plataformaVenda.HasValue && plataformaVenda.Value != EnumPlataformaVenda.QualquerOpcao))
                identificadores = GetIdentificadores(null, pAplicacao, plataformaVenda, pOpcaoFiltro == OpcaoFiltroProduto.ComQualquerUmDosFiltros ? "OR" : "AND");

            List<DataRow> rowsFiltradas = new List<DataRow>();

            // Any-filter mode: after the inactive and stock checks, which always apply, a product
            // passes when it meets at least one of the given criteria.
            if (pOpcaoFiltro == OpcaoFiltroProduto.ComQualquerUmDosFiltros)
            {
                DataRow[] rows = new DataRow[ClsDados.GetInstancia().Produtos.Rows.Count];
                ClsDados.GetInstancia().Produtos.Rows.CopyTo(rows, 0);

                foreach (DataRow row in rows)
                {
                    ClsProduto produto = (ClsProduto)row["Produto"];

                    // These three checks reject rows before the criteria in both modes.
                    // pVerEstoqueNegativo true keeps only negative stock, false keeps zero or
                    // positive stock, and null skips the check.
                    if (!pVerInativos && produto.Inativo)
                        continue;
                    if (pVerEstoqueAbaixoDoMinimo && !(produto.QtdEstoque < produto.QtdEstoqueMinimo))
                        continue;
                    if (pVerEstoqueNegativo.HasValue && !(pVerEstoqueNegativo.Value ? produto.QtdEstoque < 0 : produto.QtdEstoque >= 0))
                        continue;

                    // Works out whether any criterion was given. With none, every row that
                    // survived the checks above is accepted.
                    bool possuiFiltro = pFiltrarSomenteDeBalanca || pUsarMarcador || pCodigo.Trim().Length != 0 || pCodBarras.Trim().Length != 0
                        || pDescricao.Trim().Length != 0 || pGrupo != null || pSubGrupo != null || pFornecedor != null
                        || pAliquota.HasValue || pAliquotaEfetiva.HasValue || pSemNCM || pNCM.Trim().Length != 0 || pMarca != null || pSemCEST
                        || pOpcaoTributacao != EnumTipoTributacaoProdutoFiltro.QualquerOpcao || pRecebidoConsignacao.HasValue || pVerEstoqueAbaixoDoMinimo;

                    // Each criterion is tested only when given. A subgroup takes precedence over
                    // the group, so the group is compared only when no subgroup is passed. Code
                    // and description match case-insensitively by substring, barcode by exact
                    // value, and NCM by substring.
                    if (!possuiFiltro
                        || (pUsarMarcador && produto.Marcador == pMarcador)
                        || (pFiltrarSomenteDeBalanca && produto.ProdutoBalanca)
                        || (pCodigo.Trim().Length != 0 && produto.Codigo.ToUpper().Contains(pCodigo.ToUpper()))
                        || (pCodBarras.Trim().Length != 0 && produto.CodBarras.Exists(cb => cb.CodigoBarras == pCodBarras))
                        || (pDescricao.Trim().Length != 0 && produto.Descricao.ToUpper().Contains(pDescricao.ToUpper()))
                        || (pSubGrupo != null ? produto.GetIdSubGrupo() == pSubGrupo.GetId() : pGrupo != null && produto.GetIdGrupo() == pGrupo.GetId())
                        || (pFornecedor != null && produto._fornecedor != null && produto._fornecedor.GetId() == pFornecedor.GetId())
                        || (pAliquota.HasValue && produto.GetAliquotaICMSProdOuPadrao() == pAliquota.Value)
                        || (pAliquotaEfetiva.HasValue && produto.GetAliquotaICMSEfetivaProdOuPadrao() == pAliquotaEfetiva.Value)
                        || (pSemNCM && string.IsNullOrWhiteSpace(produto.CodNcm))
                        || (!pSemNCM && pNCM.Trim().Length != 0 && produto.CodNcm != null && produto.CodNcm.Contains(pNCM))
                        || (pMarca != null && produto._marca != null && produto._marca.GetId() == pMarca.GetId())
                        || (pSemCEST && string.IsNullOrWhiteSpace(produto.CEST))
                        || (pOpcaoTributacao != EnumTipoTributacaoProdutoFiltro.QualquerOpcao && CompararTributacao(pOpcaoTributacao, produto.GetIcmsSaidaProdOuPadrao().SitTrib.TipoTributacao))
                        || (pRecebidoConsignacao.HasValue && produto.RecebidoConsignacao == pRecebidoConsignacao.Value)
                        || (identificadores != null && identificadores.Contains(produto.GetId())))
                    {
                        rowsFiltradas.Add(row);
                    }
                }
            }
            else
            {
                // All-filter mode: every criterion must hold. Empty code and description strings
                // match every product, because Contains with an empty string is true.
                foreach (DataRow row in ClsDados.GetInstancia().Produtos.Rows)
                {
                    ClsProduto produto = (ClsProduto)row["Produto"];

                    if (!pVerInativos && produto.Inativo)
                        continue;
                    if (pVerEstoqueAbaixoDoMinimo && !(produto.QtdEstoque < produto.QtdEstoqueMinimo))
                        continue;
                    if (pVerEstoqueNegativo.HasValue && !(pVerEstoqueNegativo.Value ? produto.QtdEstoque < 0 : produto.QtdEstoque >= 0))
                        continue;

                    // Group and subgroup are checked independently here. The tax-type filter
                    // compares the own-or-default output ICMS situation through
                    // CompararTributacao.
                    if ((!pUsarMarcador || produto.Marcador == pMarcador)
                        && (!pFiltrarSomenteDeBalanca || produto.ProdutoBalanca)
                        && produto.Codigo.ToUpper().Contains(pCodigo.ToUpper())
                        && (pCodBarras.Trim().Length == 0 || produto.CodBarras.Exists(cb => cb.CodigoBarras == pCodBarras))
                        && produto.Descricao.ToUpper().Contains(pDescricao.ToUpper())
                        && (pGrupo == null || pGrupo.GetId() == produto.GetIdGrupo())
                        && (pSubGrupo == null || pSubGrupo.GetId() == produto.GetIdSubGrupo())
                        && (pFornecedor == null || (produto._fornecedor != null && produto._fornecedor.GetId() == pFornecedor.GetId()))
                        && (!pAliquota.HasValue || produto.GetAliquotaICMSProdOuPadrao() == pAliquota.Value)
                        && (!pAliquotaEfetiva.HasValue || produto.GetAliquotaICMSEfetivaProdOuPadrao() == pAliquotaEfetiva.Value)
                        && (!pSemNCM || string.IsNullOrWhiteSpace(produto.CodNcm))
                        && (pSemNCM || pNCM.Trim().Length == 0 || (produto.CodNcm != null && produto.CodNcm.Contains(pNCM)))
                        && (pMarca == null || (produto._marca != null && produto._marca.GetId() == pMarca.GetId()))
                        && (!pSemCEST || string.IsNullOrWhiteSpace(produto.CEST))
                        && (pOpcaoTributacao == EnumTipoTributacaoProdutoFiltro.QualquerOpcao || CompararTributacao(pOpcaoTributacao, produto.GetIcmsSaidaProdOuPadrao().SitTrib.TipoTributacao))
                        && (!pRecebidoConsignacao.HasValue || produto.RecebidoConsignacao == pRecebidoConsignacao.Value)
                        && (identificadores == null || identificadores.Contains(produto.GetId())))
                    {
                        rowsFiltradas.Add(row);
                    }
                }
            }

            return rowsFiltradas.ToArray();
        }

        /// <summary>
        /// Runs the regular filter first, then narrows its result word by word with the live search
        /// text.
        /// </summary>
        public static DataRow[] GetToDataRows(string pCodigo, string pDescricao, string pCodBarras, bool pVerInativos, bool pUsarMarcador, bool pMarcador, OpcaoFiltroProduto pOpcaoFiltro, ClsGrupoFull pGrupo, ClsSubGrupo pSubGrupo, string pDescricaoLive, bool pFiltrarSomenteDeBalanca, ClsFornecedor pFornecedor, decimal? pAliquota, decimal? pAliquotaEfetiva, bool pSemNCM, string pNCM, ClsMarca pMarca, bool pSemCEST, EnumTipoTributacaoProdutoFiltro pOpcaoTributacao, bool? pRecebidoConsignacao, string pAplicacao, bool pVerEstoqueAbaixoDoMinimo, bool? pVerEstoqueNegativo, EnumPlataformaVenda? plataformaVenda)
        {
            DataRow[] rows = GetToDataRows(pCodigo, pDescricao, pCodBarras, pVerInativos, pUsarMarcador, pMarcador, pOpcaoFiltro, pGrupo, pSubGrupo, pFiltrarSomenteDeBalanca, pFornecedor, pAliquota, pAliquotaEfetiva, pSemNCM, pNCM, pMarca, pSemCEST, pOpcaoTributacao, pRecebidoConsignacao, pAplicacao, pVerEstoqueAbaixoDoMinimo, pVerEstoqueNegativo, plataformaVenda);

            if (rows.Length > 0 && pDescricaoLive != null && pDescricaoLive.Trim().Length > 0)
            {
                // Splits on single spaces, so "coca  lata" yields an empty piece. That piece is
                // skipped but still counts toward qtdPalavras.
                string[] palavras = pDescricaoLive.Split(' ');
                int qtdPalavras = palavras.Length;

                foreach (string palavra in palavras)
                {
                    if (palavra == null || palavra.Trim().Length == 0)
                        continue;

                    // A single-word search first tries an exact barcode lookup and returns only
                    // that product if it is among the filtered rows. Otherwise it falls through to
                    // the text match.
                    if (qtdPalavras == 1)
                    {
                        DataRow codBarras = ClsDados.GetInstancia().CodBarras.Rows.Find(palavra);
                        if (codBarras != null)
                        {
                            DataRow encontrado = rows.FirstOrDefault(it => it["Id"].ToString().Equals(codBarras["IdProduto"].ToString()));
                            if (encontrado != null)
                                return new DataRow[] { encontrado };
                        }
                    }

                    // Each word keeps only rows whose code, description or application contains
                    // it, ignoring case, so "coca lata" returns rows that contain both words in
                    // any of those fields.
                    List<DataRow> rowsFiltradas = new List<DataRow>();
                    foreach (DataRow row in rows)
                    {
                        if (row == null)
                            continue;

                        ClsProduto produto = (ClsProduto)row["Produto"];
                        if (produto.Codigo.ToUpper().Contains(palavra.ToUpper())
                            || produto.Descricao.ToUpper().Contains(palavra.ToUpper())
                            || (produto.Aplicacao?.ToUpper().Contains(palavra.ToUpper()) ?? false))
                        {
                            rowsFiltradas.Add(row);
                        }
                    }
                    // The narrowed set feeds the next word, so the words combine as an AND.
                    rows = rowsFiltradas.ToArray();
                }
            }

            return rows;
        }

        public static ClsProduto GetByCodBarras(string pCodBarras, bool pVerInativos)
        {
            // Looks up the barcode table by primary key, then the product by IdProduto. Inactive
            // products are found only when pVerInativos is true, and any miss throws
            // ExcProdutoNaoEncontrado rather than returning null.
            DataRow codBarras = ClsDados.GetInstancia().CodBarras.Rows.Find(pCodBarras);
            if (codBarras != null)
            {
                DataRow row = ClsDados.GetInstancia().Produtos.Rows.Find(codBarras["IdProduto"]);
                if (row != null && (pVerInativos || !((ClsProduto)row["Produto"]).Inativo))
                    return (ClsProduto)row["Produto"];
            }
            throw new ExcProdutoNaoEncontrado("Nenhum produto encontrado com o código de barras informado.\nCódigo de barras: " + pCodBarras);
        }

        public static ClsProduto GetByCodigo(string pCodigo)
        {
            DataRow[] rows = new DataRow[ClsDados.GetInstancia().Produtos.Rows.Count];
            ClsDados.GetInstancia().Produtos.Rows.CopyTo(rows, 0);
            foreach (DataRow row in rows)
            {
                ClsProduto produto = (ClsProduto)row["Produto"];
                // Exact, case-sensitive match on the code over a snapshot. The first match wins
                // and no match throws.
                if (produto.Codigo.Equals(pCodigo))
                    return produto;
            }
            throw new ExcProdutoNaoEncontrado("Nenhum produto encontrado com o código informado.\nCódigo: " + pCodigo);
        }

        public static ClsProduto GetByCEANorCEANTrib(string pCEAN, string pCEANTrib)
        {
            DataRow[] rows = new DataRow[ClsDados.GetInstancia().Produtos.Rows.Count];
            ClsDados.GetInstancia().Produtos.Rows.CopyTo(rows, 0);
            foreach (DataRow row in rows)
            {
                ClsProduto produto = (ClsProduto)row["Produto"];
                // Blank stored values are skipped, so a blank argument cannot match products that
                // lack a CEAN. Either code matching is enough.
                if ((!string.IsNullOrWhiteSpace(produto.CEAN) && produto.CEAN.Equals(pCEAN))
                    || (!string.IsNullOrWhiteSpace(produto.CEANTrib) && produto.CEANTrib.Equals(pCEANTrib)))
                    return produto;
            }
            throw new ExcProdutoNaoEncontrado("Nenhum produto encontrado com o CEAN ou CEAN trib.");
        }

        public static ClsProduto GetByCodigoSinc(string pCodigoSinc)
        {
            DataRow[] rows = new DataRow[ClsDados.GetInstancia().Produtos.Rows.Count];
            ClsDados.GetInstancia().Produtos.Rows.CopyTo(rows, 0);
            foreach (DataRow row in rows)
            {
                ClsProduto produto = (ClsProduto)row["Produto"];
                // Exact, case-sensitive match on the sync code. No match throws
                // ExcProdutoNaoEncontrado.
                if (produto.CodigoSinc.Equals(pCodigoSinc))
                    return produto;
            }
            throw new ExcProdutoNaoEncontrado("Nenhum produto encontrado com o código de sincronização informado.\nCódigo de sincronização: " + pCodigoSinc);
        }

        public static ClsProduto GetById(long pId)
        {
            // Primary-key lookup on the cached table. A missing id throws ExcProdutoNaoEncontrado.
            DataRow row = ClsDados.GetInstancia().Produtos.Rows.Find(pId);
            if (row == null)
                throw new ExcProdutoNaoEncontrado("Produto não encontrado.");
            return (ClsProduto)row["Produto"];
        }

        /// <summary>
        /// Iterator method: the snapshot and the scan run only when the result is enumerated, and
        /// each enumeration takes a fresh snapshot. Output follows table order, not the order of
        /// the ids.
        /// </summary>
        public static IEnumerable<ClsProduto> GetByIds(List<long> ids)
        {
            DataRow[] rows = new DataRow[ClsDados.GetInstancia().Produtos.Rows.Count];
            ClsDados.GetInstancia().Produtos.Rows.CopyTo(rows, 0);
            foreach (DataRow row in rows)
            {
                ClsProduto produto = (ClsProduto)row["Produto"];
                if (ids.Contains(produto.GetId()))
                    yield return produto;
            }
        }

        public static bool ExisteCodBarras(string pCodBarras)
        {
            // Key lookup only; the barcode table is keyed by the barcode text.
            return ClsDados.GetInstancia().CodBarras.Rows.Find(pCodBarras) != null;
        }

        public static bool ExisteProdutoComPontoImpressao()
        {
            // Counts active products only, so a print point used only by inactive products gives
            // false.
            NpgsqlCommand command = new NpgsqlCommand(@"
                SELECT EXISTS 
                (
                    SELECT 
                        id_produto 
                    FROM 
                        produto 
                    WHERE 
                        NOT inativo
                        AND id_ponto_impressao IS NOT NULL
                );");
            return (bool)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(command);
        }

        public static bool IsVariacao(long idProduto)
        {
            // True when the product appears as an item of a description variation.
            NpgsqlCommand command = new NpgsqlCommand(@"
                SELECT EXISTS 
                (
                    SELECT 
                        id_produto 
                    FROM 
                        prod_descricao_variacao_item_produto 
                    WHERE 
                        id_produto = @id_produto
                );");
            command.Parameters.AddWithValue("@id_produto", idProduto);
            return (bool)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(command);
        }

        public static bool GetMontarProdutoCompostoFazerVenda(long idProduto)
        {
            // Reads this product's flag straight from the database rather than from the cache.
            NpgsqlCommand command = new NpgsqlCommand(@"
                    SELECT 
                        montar_produto_composto_fazer_venda 
                    FROM 
                        produto
                    WHERE 
                        id_produto = @id_produto;");
            command.Parameters.AddWithValue("@id_produto", idProduto);
            return (bool)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(command);
        }

        public static ImpressoraFiscalFramework.EnumTributacao ConverterTipoTributacao(TipoTributacaoIcms pTipoTributacaoIcms)
        {
            // One-to-one map from the tax type to the fiscal-printer enum. Unlisted values throw.
            switch (pTipoTributacaoIcms)
            {
                case TipoTributacaoIcms.Tributado:
                    return ImpressoraFiscalFramework.EnumTributacao.Tributado;
                case TipoTributacaoIcms.SubstituicaoTributaria:
                    return ImpressoraFiscalFramework.EnumTributacao.SubstituicaoTributaria;
                case TipoTributacaoIcms.NaoIncidencia:
                    return ImpressoraFiscalFramework.EnumTributacao.NaoIncidencia;
                case TipoTributacaoIcms.Isencao:
                    return ImpressoraFiscalFramework.EnumTributacao.Isencao;
                default:
                    throw new Exception("Tipo de tributação não identificada.");
            }
        }

        public static TipoTributacaoIcms ConverterTipoTributacao(ImpressoraFiscalFramework.EnumTributacao pTipoTributacaoIcms)
        {
            // Reverse of the map above, with the same four pairs.
            switch (pTipoTributacaoIcms)
            {
                case ImpressoraFiscalFramework.EnumTributacao.Tributado:
                    return TipoTributacaoIcms.Tributado;
                case ImpressoraFiscalFramework.EnumTributacao.SubstituicaoTributaria:
                    return TipoTributacaoIcms.SubstituicaoTributaria;
                case ImpressoraFiscalFramework.EnumTributacao.NaoIncidencia:
                    return TipoTributacaoIcms.NaoIncidencia;
                case ImpressoraFiscalFramework.EnumTributacao.Isencao:
                    return TipoTributacaoIcms.Isencao;
                default:
                    throw new Exception("Tipo de tributação não identificada.");
            }
        }

        private static bool CompararTributacao(EnumTipoTributacaoProdutoFiltro pOpcaoTributacao, TipoTributacaoIcms pTipoTributacaoIcms)
        {
            // True only when the filter option names the same tax type. QualquerOpcao returns
            // false here, so callers test for it first.
            switch (pTipoTributacaoIcms)
            {
                case TipoTributacaoIcms.Isencao:
                    return pOpcaoTributacao == EnumTipoTributacaoProdutoFiltro.Isencao;
                case TipoTributacaoIcms.NaoIncidencia:
                    return pOpcaoTributacao == EnumTipoTributacaoProdutoFiltro.NaoIncidencia;
                case TipoTributacaoIcms.SubstituicaoTributaria:
                    return pOpcaoTributacao == EnumTipoTributacaoProdutoFiltro.SubstituicaoTributaria;
                case TipoTributacaoIcms.Tributado:
                    return pOpcaoTributacao == EnumTipoTributacaoProdutoFiltro.Tributado;
                default:
                    throw new Exception("Tipo de tributação não identificada.");
            }
        }

        public static void AtualizaQtdFlashEmMemoria()
        {
            // Reloads every product's flash quantity into the cached objects. The QtdFlash setter
            // rounds each value to the product's unit precision.
            NpgsqlCommand command = new NpgsqlCommand("SELECT id_produto, qtd_flash FROM produto;");
            NpgsqlDataReader reader = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(command);
            try
            {
                while (reader.Read())
                {
                    long idProduto = reader.GetInt64(0);
                    decimal qtdFlash = reader.GetDecimal(1);
                    // A database id missing from the cache makes GetById throw, which ends the
                    // loop. The finally block still closes the reader.
                    ClsProduto produto = GetById(idProduto);
                    produto.QtdFlash = qtdFlash;
                }
            }
            finally
            {
                if (!reader.IsClosed)
                    reader.Close();
            }
        }

        public void GerarCodigoProdutoBalanca()
        {
            // Refuses to generate when a valid scale code already exists; otherwise it takes the
            // next free number from the database.
            if (this.ValidarCodigoBalanca())
                throw new Exception("Este produto já possui um código válido para balança.");

            long proximoCodigoBalanca = GetProximoCodigoProdutoBalanca();
            this.SetCodigoProdutoBalanca(proximoCodigoBalanca.ToString());
        }

        //Método que altera o código do produto/gera um novo código de barras dependendo do parametro de configuração
        public void SetCodigoProdutoBalanca(string pCodigoBalanca)
        {
            // The configuration decides the target. With the product-code option the code is
            // overwritten; otherwise the number is appended as a new barcode with id 0.
            if (ClsConfigProduto.GetInstancia().UsarCodProdutoNaBalanca)
                this.Codigo = pCodigoBalanca;
            else
                this.CodBarras.Add(new ClsProdutoCodBarras(0, pCodigoBalanca, this));
        }

        public ClsProdutoCodBarras GerarCodBarras()
        {
            NpgsqlCommand command = new NpgsqlCommand("SELECT fnc_gerar_cod_barras();");
            object codBarras = ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(command);
            // A null or DBNull result yields null instead of a barcode.
            if (codBarras != null && codBarras.GetType() != typeof(DBNull))
            {
                // The check digit from Padroes.ClsStatica.CheckDigit is appended to the base
                // number, and the new barcode is owned by this product with id 0.
                string cb = (string)codBarras + Padroes.ClsStatica.CheckDigit((string)codBarras);
                return new ClsProdutoCodBarras(0, cb, this);
            }
            return null;
        }

        private bool PossuiCodBarras(string pCodBarras)
        {
            foreach (ClsProdutoCodBarras cb in _codBarras)
            {
                // Exact, case-sensitive comparison against each stored barcode.
                if (cb.CodigoBarras == pCodBarras)
                    return true;
            }
            return false;
        }

        public bool ValidarCodigoBalanca()
        {
            // The same configuration as SetCodigoProdutoBalanca decides whether Codigo or the
            // barcodes are tested. In barcode mode, one valid barcode is enough.
            if (ClsConfigProduto.GetInstancia().UsarCodProdutoNaBalanca)
            {
                return ValidarCodigoBalanca(this.Codigo);
            }
            else
            {
                return (CodBarras != null && CodBarras.Exists(it => ValidarCodigoBalanca(it.CodigoBarras)));
            }
        }

        public static bool ValidarCodigoBalanca(string pCodigo)
        {
            // Valid means non-blank and exactly the configured length after trimming. With length
            // 6, " 012345 " passes and "12345" fails.
            return !string.IsNullOrWhiteSpace(pCodigo) && pCodigo.Trim().Length == ClsConfigProduto.GetInstancia().TamanhoCodProdutoBalanca;
        }

        private static string VerificarEstoqueNegativoProduto(NpgsqlConnection pConnection, long idProduto, decimal qtdMovimentada)
        {
            NpgsqlCommand command = new NpgsqlCommand("SELECT fnc_verifica_estoque_negativo_produto(@idProduto, @qtdMovimentada, @qtdExtra);", pConnection);
            command.Parameters.AddWithValue("@idProduto", idProduto);
            command.Parameters.AddWithValue("@qtdMovimentada", qtdMovimentada);
            // The extra quantity is always 0 for the plain product check.
            command.Parameters.AddWithValue("@qtdExtra", 0);
            return (string)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(command);
        }

        private static string VerificarEstoqueNegativoNegociacao(NpgsqlConnection pConnection, long idProduto, long idNegociacao, decimal qtdMovimentada, decimal qtdExtra)
        {
            // Same database check, with the negotiation id and the transfer quantity as the extra
            // amount.
            NpgsqlCommand command = new NpgsqlCommand("SELECT fnc_verifica_estoque_negativo_produto_negociacao(@idProduto, @idNegociacao, @qtdMovimentada, @qtdExtra);", pConnection);
            command.Parameters.AddWithValue("@idProduto", idProduto);
            command.Parameters.AddWithValue("@idNegociacao", idNegociacao);
            command.Parameters.AddWithValue("@qtdMovimentada", qtdMovimentada);
            command.Parameters.AddWithValue("@qtdExtra", qtdExtra);
            return (string)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(command);
        }

        private static string VerificarEstoqueNegativoAtendimento(NpgsqlConnection pConnection, long idProduto, long idAtendimento, decimal qtdMovimentada)
        {
            // Service-order variant, which takes no extra quantity.
            NpgsqlCommand command = new NpgsqlCommand("SELECT fnc_verifica_estoque_negativo_produto_atendimento(@idProduto, @idAtendimento, @qtdMovimentada);", pConnection);
            command.Parameters.AddWithValue("@idProduto", idProduto);
            command.Parameters.AddWithValue("@idAtendimento", idAtendimento);
            command.Parameters.AddWithValue("@qtdMovimentada", qtdMovimentada);
            return (string)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(command);
        }

        public static long GetProximoCodigoProdutoBalanca()
        {
            string query = "";
            if (ClsConfigProduto.GetInstancia().UsarCodProdutoNaBalanca)
            {
                // Product-code mode: among numeric codes whose length without leading zeros equals
                // the configured size, takes the largest plus one, or 1 when there are none.
                query += @"SELECT 
                    COALESCE(MAX(produto_codigo::BIGINT),0) + 1 AS codigo_balanca
                    FROM produto 
                    WHERE fnc_is_numero(produto_codigo) IS TRUE
                    AND length(ltrim(produto_codigo, '0')) = @tamanho_codigo";
            }
            else
            {
                // Barcode mode applies the same rule to the barcode table joined to products.
                query += @"SELECT 
                    COALESCE(MAX(prod_cod_barras.codigo_barra::BIGINT),0) + 1 AS codigo_balanca
                    FROM produto 
                    LEFT JOIN prod_cod_barras USING(id_produto)
                    WHERE fnc_is_numero(prod_cod_barras.codigo_barra) IS TRUE
                    AND length(ltrim(prod_cod_barras.codigo_barra, '0')) = @tamanho_codigo";
            }

            NpgsqlCommand command = new NpgsqlCommand(query);
            command.Parameters.Add("@tamanho_codigo", NpgsqlDbType.Integer).Value = ClsConfigProduto.GetInstancia().TamanhoCodProdutoBalanca;
            NpgsqlDataReader reader = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(command);
            // The aggregate always returns one row, so a single Read is enough.
            reader.Read();
            long codigoBalanca = reader.GetInt64(reader.GetOrdinal("codigo_balanca"));
            reader.Close();

            int tamanhoCodigo = ClsConfigProduto.GetInstancia().TamanhoCodProdutoBalanca;
            // Pads short results up to the configured length by adding a power of ten. With size 6
            // and no existing codes, 1 becomes 1 + 10^5 = 100001; a result already six digits
            // long, such as 100042, is left as it is.
            if (codigoBalanca.ToString().Length < tamanhoCodigo)
                codigoBalanca += (long)Math.Pow(10, tamanhoCodigo - codigoBalanca.ToString().Length);

            return codigoBalanca;
        }

        private static List<long> GetIdentificadores(NpgsqlConnection pConnection, string pAplicacao, EnumPlataformaVenda? plataformaVenda, string pOperadorLogicoSqlQuery = "AND")
        {
            List<long> identificadores = new List<long>();
            NpgsqlCommand command = new NpgsqlCommand() { Connection = pConnection };
            List<string> condicoes = new List<string>();

            // The application filter is a case-insensitive substring match through ILIKE, with the
            // text wrapped in %.
            if (ClsString.NotIsNullOrWhiteSpace(pAplicacao))
            {
                condicoes.Add("aplicacao ILIKE @aplicacao");
                command.Parameters.AddWithValue("@aplicacao", "%" + pAplicacao + "%");
            }

            // Each platform adds its own flag column as a boolean condition. A platform without a
            // mapped column adds nothing.
            if (plataformaVenda == EnumPlataformaVenda.IFood)
                condicoes.Add("exibir_no_ifood");
            if (plataformaVenda == EnumPlataformaVenda.Tray)
                condicoes.Add("exibir_no_tray");
            if (plataformaVenda == EnumPlataformaVenda.CatalogoOnline)
                condicoes.Add("exibir_no_catalogo");
            if (plataformaVenda == EnumPlataformaVenda.MenuDigital)
                condicoes.Add("exibir_no_menu_digital");

            // Conditions are joined with the chosen operator, for example "aplicacao ILIKE
            // @aplicacao OR exibir_no_catalogo".
            command.CommandText = @"
                SELECT 
                    id_produto
                FROM produto 
                WHERE " + string.Join(" " + pOperadorLogicoSqlQuery + " ", condicoes) + @"
            ";

            NpgsqlDataReader reader = null;
            try
            {
                reader = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(command);
                while (reader.Read())
                {
                    identificadores.Add(FenvoVex.Extensions.ClsObject.Get<long>(reader, "id_produto", 0L));
                }
            }
            finally
            {
                if (!reader.IsClosed)
                    reader.Close();
            }

            return identificadores;
        }

        public static ClsProduto GetProdutoFinanceiroValePresente(decimal valor = 0m)
        {
            try
            {
                // Wraps any lookup or creation error in a message naming the gift-voucher item and
                // keeps the original as the inner exception. The two wrappers below do the same
                // for their items.
                return GetProdutoFinanceiro("COMPRA DE VALE PRESENTE", CODIGO_PRODUTO_FINANCEIRO_VALE_PRESENTE, valor, true);
            }
            catch (Exception ex)
            {
                throw new Exception("Ocorreu um erro ao buscar o item Produto Financeiro - Vale Presente.", ex);
            }
        }

        public static ClsProduto GetProdutoFinanceiroRecebimentoCrediario(decimal valor = 0m)
        {
            try
            {
                return GetProdutoFinanceiro("PAGAMENTO DE CREDIÁRIO", CODIGO_PRODUTO_FINANCEIRO_CREDIARIO, valor, true);
            }
            catch (Exception ex)
            {
                throw new Exception("Ocorreu um erro ao buscar o item Produto Financeiro - Recebimento Crediário.", ex);
            }
        }

        public static ClsProduto GetProdutoFinanceiroSevico(decimal valor = 0m)
        {
            try
            {
                return GetProdutoFinanceiro("PAGAMENTO DE SERVIÇO", CODIGO_PRODUTO_FINANCEIRO_SERVICO, valor, true);
            }
            catch (Exception ex)
            {
                throw new Exception("Ocorreu um erro ao buscar o item Produto Financeiro - Serviço.", ex);
            }
        }

        public static ClsProduto GetProdutoFinanceiro(string descricao, string codigo, decimal valorProduto = 0m, bool inativo = true)
        {
            // Conflicting rows are deactivated first, so the code lookup that follows sees the
            // updated table.
            InativarProdutoFinanceiroInvalido(descricao, codigo);

            // When the lookup returns null, the item is created and saved with the given inactive
            // flag, which defaults to true.
            ClsProduto produto = ClsProdutoFull.GetByCodigo(codigo);
            if (produto == null)
            {
                ClsProdutoFull produtoNovo = CriarProdutoFinanceiro(descricao, codigo, valorProduto, inativo);
                produtoNovo.Save();
                produto = produtoNovo;
            }

            // The price is set on the returned object on every call, for existing products too,
            // and is not saved here.
            produto.PrecoVenda = valorProduto;
            return produto;
        }

        private static ClsProdutoFull CriarProdutoFinanceiro(string descricao, string codigo, decimal valorProduto, bool inativo)
        {
            // The new item gets fixed tax data: NCM "00000000", ICMS situation "90" or "900"
            // depending on the company regime, PIS and COFINS situation "08", and IBS/CBS CST
            // "410" with classification "410999", with every Informar flag on. Its price starts at
            // 0.
            return new ClsProdutoFull()
            {
                Codigo = codigo,
                CodigoSinc = codigo,
                CEAN = "SEM GTIN",
                Descricao = descricao,
                CodNcm = "00000000",
                CodigoBeneficioFiscal = "RS052999",
                Unidade = ClsUnidade.GetOrCreateUnidadePadrao(),
                PrecoVenda = 0,
                PossuiAcrescimoPadrao = true,
                CEANTrib = "SEM GTIN",
                Fornecedor = ClsFornecedor.GetOrCreateFornecedorUsoInterno(),
                Grupo = ClsGrupoFull.GetOrCreateGrupoUsoInterno(),
                Subgrupo = ClsGrupoFull.GetOrCreateGrupoUsoInterno().SubGrupos.FirstOrDefault(),
                OrigemMercadoria = ClsIcmsOrigem.GetDefault(),
                Inativo = inativo,
                InformarIcms = true,
                SitTribICMS = ClsDadosEmpresa.GetInstancia().RegimeTributario.IsRegimeNormal ? ClsSitTribIcms.GetByCstCsosn("90") : ClsSitTribIcms.GetByCstCsosn("900"),
                InformarPis = true,
                SitTribPis = ClsSitTribPis.Get("08", ClsDadosEmpresa.GetInstancia().IncidenciaTributaria),
                InformarCofins = true,
                SitTribCofins = ClsSitTribCofins.Get("08", ClsDadosEmpresa.GetInstancia().IncidenciaTributaria),
                InformarIbsCbs = true,
                IbsCbs = new ClsIbsCbs() { CstIbsCbs = "410", CodClassTribIbsCbs = "410999" }
            };
        }

        public static void InativarProdutoFinanceiroInvalido(string descricao, string codigo)
        {
            // Deactivates rows that have the description but not the code, or the code but not the
            // description, and appends "_DESATIVADO_" plus a fourteen-digit timestamp. The regex
            // strips earlier suffixes first, so a row caught again keeps a single, refreshed
            // suffix.
            using (NpgsqlCommand command = new NpgsqlCommand(@"
                UPDATE produto
                    SET inativo = true, descricao = regexp_replace(descricao, '(_DESATIVADO_[0-9]{14})+', '', 'g') || '_DESATIVADO_' || to_char(NOW(), 'YYYYMMDDHH24MISS')
                WHERE (descricao = @descricao AND produto_codigo != @codigo) 
                    OR (descricao != @descricao AND produto_codigo = @codigo);"))
            {
                command.Parameters.AddWithValue("@descricao", descricao);
                command.Parameters.AddWithValue("@codigo", codigo);
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(command);
            }
        }

        IGerenciaCustosProduto IGerenciaCustosProduto.Clone()
        {
            // Both explicit Clone members return the result of the public Clone.
            return this.Clone();
        }

        IFrmModeloBuscaItem IFrmModeloBuscaItem.Clone()
        {
            return this.Clone();
        }

        ClsNFeFrameworkColumnDB IProduto.ColumnDB
        {
            get
            {
                // Column descriptor that ties IProduto consumers to the id_produto bigint column.
                return new ClsNFeFrameworkColumnDB("id_produto", NpgsqlDbType.Bigint, "");
            }
        }

        bool IProdutoOuServico.IsProdutoOuServico => true;

        string IProduto.GetCodigo()
        {
            // A null code is reported as an empty string.
            if (this.Codigo != null)
                return this.Codigo.ToString();
            return "";
        }

        string IProduto.GetDescricao()
        {
            // Prefixes the concatenated barcodes when the sales-report setting asks for them and
            // the product has any; otherwise returns the plain description.
            if (!ClsConfigRelVenda.GetInstancia().ShowCodBarras || string.IsNullOrWhiteSpace(this.CodBarrasConcatenado))
            {
                return this.Descricao;
            }
            else
            {
                return this.CodBarrasConcatenado + " - " + this.Descricao;
            }
        }

        string IProduto.GetUnidade()
        {
            return this.DescricaoUnidade;
        }

        string IProduto.GetCEAN()
        {
            return this.CEAN;
        }

        string IProduto.GetCEANTrib()
        {
            return this.CEANTrib;
        }
        decimal IProduto.GetPeso()
        {
            return this._peso;
        }

        int IProduto.GetNumeroCasasDecimaisUnidade()
        {
            // Reports 4 decimal places when no unit is set, whereas NumeroCasasDecimais reports 0.
            return this._unidade == null ? 4 : this._unidade.NumeroCasasDecimais;
        }

        decimal IProduto.GetValorTributos()
        {
            return this.ValorTributos;
        }

        decimal IProduto.GetPrecoVenda()
        {
            return this._precoVenda;
        }
        decimal IProduto.GetFatorConversaoUnTributavel()
        {
            // A missing conversion factor is reported as 0.
            return this._fatorConversaoUnTributavel.HasValue ? this._fatorConversaoUnTributavel.Value : 0;
        }
        string IProduto.GetUnidadeTributavel()
        {
            return this._unidadeTributavel?.Descricao;
        }

        string IProduto.GetCodNcm()
        {
            return this._codNcm;
        }

        string IProduto.GetCodigoSitTrib()
        {
            // Code of the situation on the own-or-default output ICMS.
            return this.GetIcmsSaidaProdOuPadrao().CodigoSitTrib;
        }

        string IProduto.GetExNcm()
        {
            // A null exception becomes an empty string through Nullable ToString.
            return this._exNcm.ToString();
        }

        string IProduto.GetCEST()
        {
            return this._cest;
        }

        decimal IProduto.GetAliqAdRem()
        {
            return this._adRemICMSRet;
        }

        decimal IProduto.GetAliqICMS(bool saida)
        {
            // Output uses GetIcmsSaida and input uses GetIcmsEntradaProdOuPadrao. Both read
            // ValorAliquota on the ICMS object rather than ValorAliquotaICMS.
            return saida ? this.GetIcmsSaida().ValorAliquota : this.GetIcmsEntradaProdOuPadrao().ValorAliquota;
        }

        /// <summary>
        /// Rates for the product-or-service view come from the nominal and effective ProdOuPadrao
        /// getters.
        /// </summary>
        decimal IProdutoOuServico.AliquotaIcmsOuIss { get => this.GetAliquotaICMSProdOuPadrao(); }
        decimal IProdutoOuServico.AliquotaIcmsOuIssEfetiva { get => this.GetAliquotaICMSEfetivaProdOuPadrao(); }
        string IProdutoOuServico.Unidade => DescricaoUnidade;
        EnumIAT IProdutoOuServico.IAT
        {
            get
            {
                // The rounding-or-truncation setting is global, and the same mapping is repeated
                // for both CFe interfaces below.
                if (ClsConfigProduto.GetInstancia().ArredondamentoOuTruncamento)
                    return EnumIAT.Arredondamento;
                return EnumIAT.Truncamento;
            }
        }
        /// <summary>
        /// Coupon taxation for the product-or-service view falls back to the output default when
        /// InformarIcms is off.
        /// </summary>
        ImpressoraFiscalFramework.EnumTributacao IProdutoOuServico.TributacaoCupomFiscal
        {
            get => this.GetTributacaoCupomFiscalProdOuPadrao();
        }

        /// <summary>
        /// Compares Tipo with the type that new products receive by default.
        /// </summary>
        public bool IsMercadoriaParaRevenda => this.Tipo == EnumTipoProduto.MercadoriaParaRevenda;

        string ICFeProduto.Codigo => this.Codigo;
        string ICFeProduto.Descricao => this.Descricao;
        EnumIAT ICFeProduto.IAT
        {
            get
            {
                if (ClsConfigProduto.GetInstancia().ArredondamentoOuTruncamento)
                    return EnumIAT.Arredondamento;
                return EnumIAT.Truncamento;
            }
        }
        string ICFeProduto.CEAN => this.CEAN;
        string ICFeProduto.CEST => this.CEST;
        ClsIcmsOrigem ICFeProduto.OrigemMercadoria => this.OrigemMercadoria;
        decimal ICFeProduto.ValorTotalTributos => this.ValorTributos;
        decimal ICFeProduto.AliquotaPis => this.GetAliquotaPisProdOuPadrao();
        decimal ICFeProduto.AliquotaCofins => this.GetAliquotaCofinsProdOuPadrao();
        ClsIcms ICFeProduto.ICMS => this.GetIcmsSaidaProdOuPadrao();
        /// <summary>
        /// This CFe interface takes the rate from the ICMS object's ValorAliquota. The MFE
        /// interface below uses GetAliquotaICMSProdOuPadrao, which reads ValorAliquotaICMS when the
        /// product has its own ICMS.
        /// </summary>
        decimal ICFeProduto.AliquotaIcms => this.GetIcmsSaidaProdOuPadrao().ValorAliquota;
        decimal ICFeProduto.AliquotaIcmsEfetiva => this.GetAliquotaICMSEfetivaProdOuPadrao();
        ClsSitTribPis ICFeProduto.SitTribPis => this.GetSitTribPisProdOuPadrao();
        ClsSitTribCofins ICFeProduto.SitTribCofins => this.GetSitTribCofinsProdOuPadrao();

        string Padroes.Componentes.MFE.CFe.ICFeProduto.Codigo => Codigo;
        string ICFeProduto.CodigoAnp => CodigoAnp;
        string Padroes.Componentes.MFE.CFe.ICFeProduto.Descricao => Descricao;
        EnumIAT Padroes.Componentes.MFE.CFe.ICFeProduto.IAT
        {
            get
            {
                if (ClsConfigProduto.GetInstancia().ArredondamentoOuTruncamento)
                    return EnumIAT.Arredondamento;
                return EnumIAT.Truncamento;
            }
        }
        string Padroes.Componentes.MFE.CFe.ICFeProduto.CEAN => CEAN;
        string Padroes.Componentes.MFE.CFe.ICFeProduto.CEST => CEST;
        ClsIcmsOrigem Padroes.Componentes.MFE.CFe.ICFeProduto.OrigemMercadoria => OrigemMercadoria;
        decimal Padroes.Componentes.MFE.CFe.ICFeProduto.ValorTotalTributos => ValorTributos;
        ClsIcms Padroes.Componentes.MFE.CFe.ICFeProduto.ICMS => GetIcmsSaidaProdOuPadrao();
        /// <summary>
        /// Nominal rate from _aliquotaIcmsNormal or the output default, unlike the ICFeProduto
        /// member above.
        /// </summary>
        decimal Padroes.Componentes.MFE.CFe.ICFeProduto.AliquotaIcms => GetAliquotaICMSProdOuPadrao();
        decimal Padroes.Componentes.MFE.CFe.ICFeProduto.AliquotaIcmsEfetiva => GetAliquotaICMSEfetivaProdOuPadrao();
        ClsSitTribPis Padroes.Componentes.MFE.CFe.ICFeProduto.SitTribPis => GetSitTribPisProdOuPadrao();
        decimal Padroes.Componentes.MFE.CFe.ICFeProduto.AliquotaPis => GetAliquotaPisProdOuPadrao();
        ClsSitTribCofins Padroes.Componentes.MFE.CFe.ICFeProduto.SitTribCofins => GetSitTribCofinsProdOuPadrao();
        decimal Padroes.Componentes.MFE.CFe.ICFeProduto.AliquotaCofins => GetAliquotaCofinsProdOuPadrao();

        string ImpressoraFiscalFramework.Hash.IHash.GetNomeTabela()
        {
            // Hash records identify the row by table "produto" and column "produto_codigo", not by
            // the numeric id.
            return "produto";
        }

        string ImpressoraFiscalFramework.Hash.IHash.GetNomeColunaId()
        {
            return "produto_codigo";
        }

        /// <summary>
        /// Returns Codigo as the key value, so the hash row follows the product code.
        /// </summary>
        object ImpressoraFiscalFramework.Hash.IHash.GetValorColunaId()
        {
            return this.Codigo;
        }
        #endregion
    }
}
