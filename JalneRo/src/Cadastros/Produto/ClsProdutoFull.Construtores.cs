/*
 * Builds a full product record in three ways. The parameterless constructor calls base() and
 * starts with empty composition, combo and per-state FCP lists. The long constructor passes most
 * values to the base class constructor, including group and subgroup ids read from the subgroup.
 * It keeps the rest in this class's fields and turns null lists into empty ones. The model
 * constructor chains to the parameterless one and copies registration data through properties, Set
 * methods and fields. It clones barcodes and FCP entries so they belong to the new product, and
 * anything it does not take keeps the parameterless defaults.
 */
using System.Collections.Generic;
using JalneRo.Administrativo.Parametrizacoes.PontoImpressao;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Marca;
using JalneRo.Cadastros.Produto.Combo;
using JalneRo.Cadastros.Produto.Departamento;
using JalneRo.Cadastros.Produto.GrupoSubGrupo;
using JalneRo.Cadastros.Produto.InformacoesNutricionais;
using JalneRo.Cadastros.Produto.ProdutoPrecoPorPlataforma;
using JalneRo.Cadastros.Produto.Tara;
using JalneRo.Cadastros.Produto.Unidade;
using JalneRo.Relatorios.Fiscal.Sped;
using GarriLor.Produto;
using GarriLor.Tributacao;
using GarriLor.Tributacao.SitTrib.Cofins;
using GarriLor.Tributacao.SitTrib.Pis;

namespace JalneRo.Cadastros.Produto
{
    public partial class ClsProdutoFull
    {
        #region Construtores

        /// <summary>
        /// Produto novo, com a tributação padrão do regime da empresa e as listas vazias.
        /// </summary>
        public ClsProdutoFull() : base()
        {
            // The lists start empty so callers can add items at once. The model constructor relies
            // on _fcpsUFProduto existing before it appends cloned entries.
            _composicao = new List<ClsProdutoComposicao>();
            // Combo items are set through the property, not a backing field, so its setter also
            // runs here.
            ItensCombo = new List<ClsProdutoCombo>();
            _fcpsUFProduto = new List<ClsProdutoFcpUF>();
        }

        /// <summary>
        /// Produto completo como lido do banco (ou copiado por Clone). O grupo é o dono do
        /// subgrupo.
        /// </summary>
        public ClsProdutoFull(long pId, string pCodigo, string pCodigoSinc, string pDescricao, string pDescricaoResumida, ClsUnidade pUnidade, bool pInativo,
            bool pPossuiAcrescimoPadrao, decimal pQtdEstoque, decimal pQtdEstoqueMinimo, ClsSubGrupo pSubgrupo, ClsFornecedor pFornecedor, string pObs,
            decimal pPercDesconto, List<ClsProdutoCodBarras> pCodBarras, string pCodNcm, int? pExNcm, decimal pPrecoCusto, decimal pOutrosCustos,
            decimal pPrecoVenda, decimal pDescontoCondicionalPercentualAtual, decimal pDescontoCondicionalPercentualAvistaAtual,
            decimal pDescontoCondicionalPercentualAprazoAtual, decimal pQtdMinimaDescontoAtual, decimal pQtdMinimaDescontoAvistaAtual,
            decimal pQtdMinimaDescontoAprazoAtual, decimal pComissao, ClsIcms pIcms, ClsSitTribPis pSitTribPis, decimal pAliquotaPis,
            ClsSitTribCofins pSitTribCofins, decimal pAliquotaCofins, decimal pAliquotaIcmsNormal, decimal pQtdRefComposicao,
            bool pMontarProdutoCompostoFazerVenda, bool pUsarCustoComposicaoComoPrecoCusto, List<ClsProdutoComposicao> pComposicao,
            List<ClsProdutoCombo> pItensCombo, bool pProdutoBalanca, bool pProdutoPesadoCaixa, ClsProdutoConfigFiscal pConfigFiscalEntrada,
            bool pInformarIcmsEntrada, bool pInformarPisEntrada, bool pInformarCofinsEntrada, decimal pAliquotaIcmsOutroEstado,
            decimal pMvaStIcmsOutroEstado, decimal pPeso, EnumTipoProduto pTipo, EnumTipoProdutoComposicao pTipoProdutoComposicao, int pDiasValidade,
            string pIngredientes, ClsDepartamento pDepartamento, ClsInformacoesNutricionais pInformacoesNutricionais, ClsTara pTara, bool pHashValido,
            bool pMarcador, bool pProducaoPropria, decimal pQtdFlash, ClsSpedTabelaRegistro pNaturezaReceitaPis, ClsSpedTabelaRegistro pNaturezaReceitaCofins,
            ClsIbsCbs pIbsCbs, ClsMarca pMarca, string pCest, bool pRecebidoConsignacao, ClsIcmsOrigem pOrigemMercadoria, ClsUnidade pUnidadeFundamental,
            decimal? pFatorConversaoUnidadeFundamental, string pCodigoAnp, string pDescricaoAnp, decimal pPercentualGlp, decimal pPercentualGlgnn,
            decimal pPercentualGlgni, decimal pValorPartidaGlp, List<ClsProdutoSetorEstoque> pSetoresEstoqueProduto, bool pVendidoAtendimento,
            ClsPontoImpressao pPontoImpressao, string pAplicacao, string pCEAN, string pCEANTrib, int? pLimiteProdutosMultisabores,
            EnumFormaCalculoPrecoVendaMultisabores pFormaCalculoPrecoVendaMultisabores, bool pIsentoTaxaServico, List<ClsProdutoFcpUF> pFcpsUFProduto,
            decimal? pFatorConversaoUnidadeTributavel, ClsUnidade pUnidadeTributavel, string pCodigoBeneficioFiscal, string pDescricaoDetalhada,
            long? pIdProdutoImarket, bool pProdutoFisico, int pPesoProdutoFisico, int pAlturaProdutoFisico, int pLarguraProdutoFisico,
            int pComprimentoProdutoFisico, bool pExibirNoCatalogo, bool pExibirNoiFood, bool pExibirNoTray, bool pExibirNoMenuDigital,
            ClsProdutoPrecoPorPlataforma pPrecoIfood, ClsProdutoPrecoPorPlataforma pPrecoTray, ClsProdutoPrecoPorPlataforma pPrecoCatalogo,
            ClsProdutoPrecoPorPlataforma pPrecoMenu, decimal pAdRemICMSRet, EnumIndicadorImportacao? pIndicadorImportacao, int? pCodigoUFOrigem,
            decimal? pPercentualOriginarioUF, decimal? pPercentualBiodiesel, string pIngredientesProducao, string pModoPreparo, decimal pFcpNesteEstado,
            bool pControleEstoqueProdutoCatalogoOnlineHabilitado, bool pControleEstoqueProdutoMenuDigitalHabilitado,
            bool pAvisoEscassezProdutoCatalogoOnlineHabilitado)
            : base(pId, pCodigo, pCodigoSinc, pDescricao, pDescricaoResumida, pUnidade, pInativo, pPossuiAcrescimoPadrao, pQtdEstoque, pQtdEstoqueMinimo,
                  pPrecoCusto, pOutrosCustos, pPrecoVenda, pDescontoCondicionalPercentualAtual, pDescontoCondicionalPercentualAvistaAtual,
                  pDescontoCondicionalPercentualAprazoAtual, pQtdMinimaDescontoAtual, pQtdMinimaDescontoAvistaAtual, pQtdMinimaDescontoAprazoAtual,
                  pCodBarras, pSubgrupo?.GetOwner()?.GetId() ?? 0, pSubgrupo?.GetId() ?? 0, pProdutoBalanca, pProdutoPesadoCaixa, pPeso, pFornecedor,
                  pDiasValidade, pIngredientes, pDepartamento, pInformacoesNutricionais, pTara, pComissao, pPercDesconto, pHashValido, pMarcador,
                  pProducaoPropria, pQtdFlash, pCodNcm, pExNcm, pTipo, pTipoProdutoComposicao, pIcms, pSitTribPis, pAliquotaPis, pSitTribCofins,
                  pAliquotaCofins, pAliquotaIcmsNormal, pConfigFiscalEntrada, pInformarIcmsEntrada, pInformarPisEntrada, pInformarCofinsEntrada, pIbsCbs,
                  pMarca, pCest, pRecebidoConsignacao, pOrigemMercadoria, pCodigoAnp, pDescricaoAnp, pPercentualGlp, pPercentualGlgnn, pPercentualGlgni,
                  pValorPartidaGlp, pVendidoAtendimento, pAplicacao, pCEAN, pCEANTrib, pIsentoTaxaServico, pFatorConversaoUnidadeTributavel,
                  pUnidadeTributavel, pIdProdutoImarket, pProdutoFisico, pPesoProdutoFisico, pAlturaProdutoFisico, pLarguraProdutoFisico,
                  pComprimentoProdutoFisico, pAdRemICMSRet, pPontoImpressao, pIngredientesProducao, pModoPreparo, pCodigoBeneficioFiscal, pFcpNesteEstado)
        {
            // The base constructor already received the ids: the subgroup owner's id as the group
            // id and the subgroup's own id, each falling back to 0. Here the objects themselves
            // are kept. With a null subgroup, _subgrupo and _grupo are both null and the base sees
            // ids 0 and 0.
            _subgrupo = pSubgrupo;
            // The group is never passed in separately. It is always the subgroup's owner, so the
            // group and subgroup agree at construction.
            _grupo = pSubgrupo?.GetOwner();
            _obs = pObs;
            // Only Valor of the existing _qtdRefComposicao object is written; the object itself is
            // not replaced. It must therefore already exist when this body runs.
            _qtdRefComposicao.Valor = pQtdRefComposicao;
            // Set through the property rather than a backing field, unlike most neighbouring
            // lines.
            MontarProdutoCompostoFazerVenda = pMontarProdutoCompostoFazerVenda;
            _usarCustoComposicaoComoPrecoCusto = pUsarCustoComposicaoComoPrecoCusto;
            // A null list from the caller becomes an empty one, so later code can enumerate it
            // without null checks. A non-null list is stored by reference, so the caller and this
            // product share the same list.
            _composicao = pComposicao ?? new List<ClsProdutoComposicao>();
            // Same null-to-empty rule for combo items, written through the property.
            ItensCombo = pItensCombo ?? new List<ClsProdutoCombo>();
            // The other-state ICMS rate and MVA are stored only in this class; neither is
            // forwarded to the base constructor.
            _aliquotaIcmsOutroEstado = pAliquotaIcmsOutroEstado;
            _mvaStIcmsOutroEstado = pMvaStIcmsOutroEstado;
            // The PIS and COFINS revenue-nature registers are stored as given and may be null;
            // nothing here checks them.
            _naturezaReceitaPis = pNaturezaReceitaPis;
            _naturezaReceitaCofins = pNaturezaReceitaCofins;
            // The fundamental unit and its conversion factor are kept as given. A null factor
            // stays null rather than becoming a default number.
            _unidadeFundamental = pUnidadeFundamental;
            _fatorConversaoUnidadeFundamental = pFatorConversaoUnidadeFundamental;
            // Stock sectors follow the same rule: null becomes an empty list, otherwise the given
            // list is kept by reference.
            _setoresEstoqueProduto = pSetoresEstoqueProduto ?? new List<ClsProdutoSetorEstoque>();
            // pAplicacao is also handed to the base constructor; this line additionally stores it
            // in _aplicacao.
            _aplicacao = pAplicacao;
            // The multi-flavour limit is nullable and stays null when no limit is given.
            _limiteProdutosMultisabores = pLimiteProdutosMultisabores;
            _formaCalculoPrecoVendaMultisabores = pFormaCalculoPrecoVendaMultisabores;
            // FCP-per-state entries are stored by reference here. The model constructor instead
            // clones each entry for the new owner.
            _fcpsUFProduto = pFcpsUFProduto ?? new List<ClsProdutoFcpUF>();
            _descricaoDetalhada = pDescricaoDetalhada;
            // The display flags for catalogue, iFood, Tray and digital menu are stored
            // independently of the per-platform prices set just below.
            _exibirNoCatalogo = pExibirNoCatalogo;
            _exibirNoiFood = pExibirNoiFood;
            _exibirNoTray = pExibirNoTray;
            _exibirNoMenuDigital = pExibirNoMenuDigital;
            // Per-platform prices are kept as the given objects and may be null.
            _precoIfood = pPrecoIfood;
            _precoTray = pPrecoTray;
            _precoCatalogo = pPrecoCatalogo;
            _precoMenu = pPrecoMenu;
            // The import indicator, origin state code and origin and biodiesel percentages are
            // nullable and stay null when absent.
            _indicadorImportacao = pIndicadorImportacao;
            _codigoUFOrigem = pCodigoUFOrigem;
            _percentualOriginarioUF = pPercentualOriginarioUF;
            _percentualBiodiesel = pPercentualBiodiesel;
            // These three stock and scarcity flags are held only in this class; the base
            // constructor does not receive them.
            _controleEstoqueProdutoCatalogoOnlineHabilitado = pControleEstoqueProdutoCatalogoOnlineHabilitado;
            _controleEstoqueProdutoMenuDigitalHabilitado = pControleEstoqueProdutoMenuDigitalHabilitado;
            _avisoEscassezProdutoCatalogoOnlineHabilitado = pAvisoEscassezProdutoCatalogoOnlineHabilitado;
        }

        /// <summary>
        /// Produto novo feito a partir de outro (o modelo): copia os dados cadastrais e fica com a
        /// tributação padrão de um produto novo, sem id nem código.
        /// </summary>
        public ClsProdutoFull(string pDescricao, string pDescricaoResumida, ClsUnidade pUnidade, bool pInativo, bool pPossuiAcrescimoPadrao,
            ClsSubGrupo pSubgrupo, ClsFornecedor pFornecedor, string pObs, decimal pPercDesconto, List<ClsProdutoCodBarras> pCodBarras, string pCodNcm,
            int? pExNcm, decimal pPrecoCusto, decimal pOutrosCustos, decimal pPrecoVenda, decimal pDescontoCondicionalPercentualAtual,
            decimal pDescontoCondicionalPercentualAvistaAtual, decimal pDescontoCondicionalPercentualAprazoAtual, decimal pQtdMinimaDescontoAtual,
            decimal pQtdMinimaDescontoAvistaAtual, decimal pQtdMinimaDescontoAprazoAtual, decimal pComissao, int pDiasValidade, string pIngredientes,
            ClsDepartamento pDepartamento, ClsInformacoesNutricionais pInformacoesNutricionais, ClsTara pTara, bool pMarcador, bool pProducaoPropria,
            decimal pQtdFlash, ClsMarca pMarca, string pCest, bool pRecebidoConsignacao, ClsIcmsOrigem pOrigemMercadoria, ClsUnidade pUnidadeFundamental,
            decimal? pFatorConversaoUnidadeFundamental, string pCodigoAnp, string pDescricaoAnp, decimal pPercentualGlp, decimal pPercentualGlgnn,
            decimal pPercentualGlgni, decimal pValorPartidaGlp, bool pVendidoAtendimento, ClsPontoImpressao pPontoImpressao, string pAplicacao,
            string pCEAN, string pCEANTrib, List<ClsProdutoFcpUF> pFcpsUFProduto, decimal? pFatorConversaoUnidadeTributavel, ClsUnidade pUnidadeTributavel,
            long? pIdProdutoImarket, bool pProdutoFisico, int pPesoProdutoFisico, int pAlturaProdutoFisico, int pLarguraProdutoFisico,
            int pComprimentoProdutoFisico, bool pExibirNoCatalogo, bool pExibirNoiFood, bool pExibirNoTray, bool pExibirNoMenuDigital,
            ClsProdutoPrecoPorPlataforma pPrecoIfood, ClsProdutoPrecoPorPlataforma pPrecoTray, ClsProdutoPrecoPorPlataforma pPrecoCatalogo,
            ClsProdutoPrecoPorPlataforma pPrecoMenu, decimal pAdRemICMSRet, EnumIndicadorImportacao? pIndicadorImportacao, int? pCodigoUFOrigem,
            decimal? pPercentualOriginarioUF, decimal? pPercentualBiodiesel, string pIngredientesProducao, string pModoPreparo,
            bool pControleEstoqueProdutoCatalogoOnlineHabilitado, bool pControleEstoqueProdutoMenuDigitalHabilitado,
            bool pAvisoEscassezProdutoCatalogoOnlineHabilitado, string pCodigoBeneficioFiscal, decimal pFcpNesteEstado)
            : this()
        {
            // this() has already run, so the composition, combo and FCP lists exist. From here,
            // values go mostly through public properties and Set methods, so any logic in those
            // setters applies. Underscored fields are written directly.
            Descricao = pDescricao;
            DescricaoResumida = pDescricaoResumida;
            Unidade = pUnidade;
            Inativo = pInativo;
            PossuiAcrescimoPadrao = pPossuiAcrescimoPadrao;
            // The group is taken from the subgroup's owner, as in the full constructor. This path
            // does not pass group or subgroup ids to a base constructor, because this() calls
            // base() with no arguments.
            _grupo = pSubgrupo?.GetOwner();
            _subgrupo = pSubgrupo;
            Fornecedor = pFornecedor;
            _obs = pObs;
            PercDesconto = pPercDesconto;
            // Each model barcode is cloned with this product as owner, so the two products share
            // no barcode objects. A model with two barcodes gives the new product two new entries;
            // a null list adds none.
            pCodBarras?.ForEach(it => CodBarras.Add(it.Clone(this)));
            CodNcm = pCodNcm;
            ExNcm = pExNcm;
            PrecoCusto = pPrecoCusto;
            OutrosCustos = pOutrosCustos;
            PrecoVenda = pPrecoVenda;
            DescontoCondicionalPercentualAtual = pDescontoCondicionalPercentualAtual;
            DescontoCondicionalPercentualAvistaAtual = pDescontoCondicionalPercentualAvistaAtual;
            DescontoCondicionalPercentualAprazoAtual = pDescontoCondicionalPercentualAprazoAtual;
            QtdMinimaDescontoAtual = pQtdMinimaDescontoAtual;
            QtdMinimaDescontoAvistaAtual = pQtdMinimaDescontoAvistaAtual;
            QtdMinimaDescontoAprazoAtual = pQtdMinimaDescontoAprazoAtual;
            Comissao = pComissao;
            DiasValidade = pDiasValidade;
            Ingredientes = pIngredientes;
            // Department, nutrition data and tare are applied through Set methods rather than
            // plain property assignment.
            SetDepartamento(pDepartamento);
            SetInformacoesNutricionais(pInformacoesNutricionais);
            SetTara(pTara);
            Marcador = pMarcador;
            ProducaoPropria = pProducaoPropria;
            QtdFlash = pQtdFlash;
            Marca = pMarca;
            CEST = pCest;
            RecebidoConsignacao = pRecebidoConsignacao;
            OrigemMercadoria = pOrigemMercadoria;
            // The fundamental unit and its factor bypass any property setter and go straight to
            // the fields, as in the full constructor.
            _unidadeFundamental = pUnidadeFundamental;
            _fatorConversaoUnidadeFundamental = pFatorConversaoUnidadeFundamental;
            CodigoAnp = pCodigoAnp;
            DescricaoAnp = pDescricaoAnp;
            PercentualGlp = pPercentualGlp;
            PercentualGlgnn = pPercentualGlgnn;
            PercentualGlgni = pPercentualGlgni;
            ValorPartidaGlp = pValorPartidaGlp;
            VendidoAtendimento = pVendidoAtendimento;
            PontoImpressao = pPontoImpressao;
            _aplicacao = pAplicacao;
            CEAN = pCEAN;
            CEANTrib = pCEANTrib;
            // FCP entries are cloned like barcodes and appended to the list created by this(). A
            // null model list leaves it empty.
            pFcpsUFProduto?.ForEach(it => _fcpsUFProduto.Add(it.Clone(this)));
            FatorConversaoUnidadeTributavel = pFatorConversaoUnidadeTributavel;
            UnidadeTributavel = pUnidadeTributavel;
            IdProdutoImarket = pIdProdutoImarket;
            ProdutoFisico = pProdutoFisico;
            PesoProdutoFisico = pPesoProdutoFisico;
            AlturaProdutoFisico = pAlturaProdutoFisico;
            LarguraProdutoFisico = pLarguraProdutoFisico;
            ComprimentoProdutoFisico = pComprimentoProdutoFisico;
            // Display flags are written directly to fields, skipping any setter logic.
            _exibirNoCatalogo = pExibirNoCatalogo;
            _exibirNoiFood = pExibirNoiFood;
            _exibirNoTray = pExibirNoTray;
            _exibirNoMenuDigital = pExibirNoMenuDigital;
            // The price objects are the model's own instances, not clones. Both products therefore
            // reference the same per-platform price objects.
            _precoIfood = pPrecoIfood;
            _precoTray = pPrecoTray;
            _precoCatalogo = pPrecoCatalogo;
            _precoMenu = pPrecoMenu;
            AdRemICMSRet = pAdRemICMSRet;
            // Import and origin data are copied as given, including nulls.
            _indicadorImportacao = pIndicadorImportacao;
            _codigoUFOrigem = pCodigoUFOrigem;
            _percentualOriginarioUF = pPercentualOriginarioUF;
            _percentualBiodiesel = pPercentualBiodiesel;
            IngredientesProducao = pIngredientesProducao;
            ModoPreparo = pModoPreparo;
            // The three stock and scarcity flags go straight to fields, as in the full
            // constructor.
            _controleEstoqueProdutoCatalogoOnlineHabilitado = pControleEstoqueProdutoCatalogoOnlineHabilitado;
            _controleEstoqueProdutoMenuDigitalHabilitado = pControleEstoqueProdutoMenuDigitalHabilitado;
            _avisoEscassezProdutoCatalogoOnlineHabilitado = pAvisoEscassezProdutoCatalogoOnlineHabilitado;
            // The benefit code and in-state FCP are set last. Composition and combo items are
            // never taken from the model, so they stay as the empty lists this() created.
            CodigoBeneficioFiscal = pCodigoBeneficioFiscal;
            FcpNesteEstado = pFcpNesteEstado;
        }

        #endregion
    }
}
