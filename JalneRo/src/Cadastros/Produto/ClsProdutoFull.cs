/*
 * Holds the full editable state of a product on top of ClsProduto: group and subgroup, PIS/COFINS
 * revenue natures, stock sectors, per-state FCP percentages, per-platform prices, multi-flavour
 * rules, price-table entries, and the composition of kit and composite products. Setters cascade
 * into each other. Setting the unit applies its decimal places to the composition quantities.
 * Changing stock updates the default deposit sector and recomputes the assemble and disassemble
 * amounts. Changing the reference quantity or the composition items reprices the product. Clone
 * passes scalar state to the constructor and then clones each child list with the new copy as its
 * owner.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using FenvoVex;
using GarriLor.Tributacao;
using JalneRo.Padroes;
using GarriLor.Padroes;
using JalneRo.Cadastros.Produto.TabelaPreco;
using JalneRo.Cadastros.Produto.Combo;
using JalneRo.Cadastros.Produto.Unidade;
using JalneRo.Cadastros.Produto.GrupoSubGrupo;
using JalneRo.Relatorios.Fiscal.Sped;
using JalneRo.Administrativo.Parametrizacoes.ConfigProduto;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Cadastros.Produto.LoteValidade;
using JalneRo.Cadastros.Produto.ProdutoPrecoPorPlataforma;

namespace JalneRo.Cadastros.Produto
{
    public partial class ClsProdutoFull : ClsProduto, IDataTreatment
    {
        /// <summary>
        /// Built on demand by TabelaPrecoProdutos. Null means not yet built, so assigning null
        /// through the setter makes the next read rebuild the list from the current price tables.
        /// </summary>
        private List<ClsTabelaPrecoProduto> tabelaPrecoProdutos;
        public List<ClsTabelaPrecoProduto> tabelaPrecoProdutosAlterados = new List<ClsTabelaPrecoProduto>();

        public bool MontarProdutoCompostoFazerVenda { get; set; }

        /// <summary>
        /// Turning this on immediately copies the composition cost into PrecoCusto, but only for
        /// composite products (see AualizarCustoProdutoComposto). Turning it off leaves the current
        /// PrecoCusto unchanged.
        /// </summary>
        public bool UsarCustoComposicaoComoPrecoCusto 
        {
            get { return _usarCustoComposicaoComoPrecoCusto; }
            set 
            {
                _usarCustoComposicaoComoPrecoCusto = value;
                if (value)
                    AualizarCustoProdutoComposto();
            }
        }
        /// <summary>
        /// Setting a subgroup also sets the group to that subgroup's owner, which keeps the pair
        /// consistent. Setting null clears only the subgroup and keeps the group.
        /// </summary>
        public ClsSubGrupo Subgrupo
        {
            get
            {
                return _subgrupo;
            }
            set
            {
                _subgrupo = value;
                if (value != null)
                    _grupo = value.GetOwner();
            }
        }
        public string SubgrupoDescricao
        {
            get
            {
                return _subgrupo==null? "" : _subgrupo.Descricao;
            }
        }
        public bool TemSubgrupo
        {
            get { return Subgrupo != null; }
        }
        /// <summary>
        /// Choosing a different non-null group drops the subgroup, which belonged to the old group.
        /// Reassigning the same group keeps the subgroup. Setting null clears the group but leaves
        /// the subgroup in place.
        /// </summary>
        public ClsGrupo Grupo
        {
            get
            {
                return _grupo;
            }
            set
            {
                if (value != null && _grupo != value)
                    _subgrupo = null;
                _grupo = value;
            }
        }
        public bool NaoTemGrupo
        {
            get { return Grupo == null; }
        }
        public string GrupoDescricao
        {
            get
            {
                return Grupo == null? "" : Grupo.Descricao;
            }
        }
        public string Obs
        {
            get { return _obs; }
            set { _obs = value; }
        }

        private ClsGrupo _grupo;
        private ClsSubGrupo _subgrupo;
        private string _obs;
        /// <summary>
        /// Quantity of this product that one run of the composition list yields. Per-unit
        /// composition totals and assemble amounts are scaled by it. It starts at 1, so a new
        /// product's totals are per single unit.
        /// </summary>
        private readonly ClsDecimal _qtdRefComposicao = new ClsDecimal(true) { Valor = 1 };
        private List<ClsProdutoComposicao> _composicao;
        /// <summary>
        /// Current amounts that can be assembled and disassembled, rewritten by
        /// AtualizarQuantidadeMontarDesmontar whenever stock or the composition changes.
        /// </summary>
        private ClsDecimal _qtdMontarComposicao = new ClsDecimal(true) { Valor = 0 };
        private ClsDecimal _qtdDesmontarComposicao = new ClsDecimal(true) { Valor = 0 };
        /// <summary>
        /// Net quantity assembled through the composition methods. MontarProdutoComposto adds to it
        /// and DesmontarProdutoComposto subtracts from it, so it can go negative.
        /// </summary>
        private ClsDecimal _qtdProduzidaComposicao = new ClsDecimal(true) { Valor = 0 };
        private ClsSpedTabelaRegistro _naturezaReceitaPis;
        private ClsSpedTabelaRegistro _naturezaReceitaCofins;
        private decimal _aliquotaIcmsOutroEstado;
        private decimal _mvaStIcmsOutroEstado;
        private ClsUnidade _unidadeFundamental;
        private decimal? _fatorConversaoUnidadeFundamental;
        private List<ClsProdutoSetorEstoque> _setoresEstoqueProduto = new List<ClsProdutoSetorEstoque>();
        private string _aplicacao;
        private int? _limiteProdutosMultisabores;
        private EnumFormaCalculoPrecoVendaMultisabores _formaCalculoPrecoVendaMultisabores;
        private List<ClsProdutoFcpUF> _fcpsUFProduto;
        private string _descricaoDetalhada;
        private bool _usarCustoComposicaoComoPrecoCusto = false;

        private List<ClsLoteValidade> _lotesValidades;
        private ClsProdutoPrecoPorPlataforma _precoIfood;
        private ClsProdutoPrecoPorPlataforma _precoTray;
        private ClsProdutoPrecoPorPlataforma _precoCatalogo;
        private ClsProdutoPrecoPorPlataforma _precoMenu;

        private bool _exibirNoCatalogo;
        private bool _exibirNoiFood;
        private bool _exibirNoTray;
        private bool _exibirNoMenuDigital;
        private EnumIndicadorImportacao? _indicadorImportacao;
        private int? _codigoUFOrigem;
        private decimal? _percentualOriginarioUF;
        private decimal? _percentualBiodiesel;
        private bool _controleEstoqueProdutoCatalogoOnlineHabilitado;
        private bool _controleEstoqueProdutoMenuDigitalHabilitado;
        private bool _avisoEscassezProdutoCatalogoOnlineHabilitado;

        public ClsProdutoFull Clone()
        {
            // Child lists are passed in empty and filled after construction, because each child's
            // Clone takes the new product as its owner, and that product exists only once the
            // constructor returns. The ICMS and PIS/COFINS situations are passed only when their
            // Informar flags are set; otherwise the copy receives null for them.
            ClsProdutoFull produto = new ClsProdutoFull(
                _id,
                Codigo,
                CodigoSinc,
                Descricao,
                DescricaoResumida,
                Unidade,
                Inativo,
                PossuiAcrescimoPadrao,
                QtdEstoque,
                QtdEstoqueMinimo,
                _subgrupo,
                Fornecedor,
                _obs,
                PercDesconto,
                new List<ClsProdutoCodBarras>(),
                CodNcm,
                ExNcm,
                PrecoCusto,
                OutrosCustos,
                PrecoVenda,
                DescontoCondicionalPercentualAtual,
                DescontoCondicionalPercentualAvistaAtual,
                DescontoCondicionalPercentualAprazoAtual,
                QtdMinimaDescontoAtual,
                QtdMinimaDescontoAvistaAtual,
                QtdMinimaDescontoAprazoAtual,
                Comissao,
                InformarIcms && GetIcms() != null ? GetIcms().Clone() : null,
                InformarPis ? SitTribPis : null,
                AliquotaPis,
                InformarCofins ? SitTribCofins : null,
                AliquotaCofins,
                ValorAliquotaICMS,
                _qtdRefComposicao.Valor,
                MontarProdutoCompostoFazerVenda,
                UsarCustoComposicaoComoPrecoCusto,
                new List<ClsProdutoComposicao>(),
                new List<ClsProdutoCombo>(),
                ProdutoBalanca,
                ProdutoPesadoCaixa,
                ConfigFiscalEntrada?.Clone(),
                InformarIcmsEntrada,
                InformarPisEntrada,
                InformarCofinsEntrada,
                _aliquotaIcmsOutroEstado,
                _mvaStIcmsOutroEstado,
                Peso,
                Tipo,
                TipoProdutoComposicao,
                DiasValidade,
                Ingredientes,
                GetDepartamento(),
                GetInformacoesNutricionais(),
                GetTara(),
                GetHash().Valido,
                Marcador,
                ProducaoPropria,
                QtdFlash,
                _naturezaReceitaPis,
                _naturezaReceitaCofins,
                GetIbsCbs()?.Clone(),
                Marca,
                CEST,
                RecebidoConsignacao,
                OrigemMercadoria,
                _unidadeFundamental,
                _fatorConversaoUnidadeFundamental,
                CodigoAnp,
                DescricaoAnp,
                PercentualGlp,
                PercentualGlgnn,
                PercentualGlgni,
                ValorPartidaGlp,
                new List<ClsProdutoSetorEstoque>(),
                VendidoAtendimento,
                PontoImpressao,
                _aplicacao,
                CEAN,
                CEANTrib,
                _limiteProdutosMultisabores,
                _formaCalculoPrecoVendaMultisabores,
                IsentoTaxaServico,
                new List<ClsProdutoFcpUF>(),
                FatorConversaoUnidadeTributavel,
                UnidadeTributavel,
                CodigoBeneficioFiscal,
                DescricaoDetalhada,
                IdProdutoImarket,
                ProdutoFisico,
                PesoProdutoFisico,
                AlturaProdutoFisico,
                LarguraProdutoFisico,
                ComprimentoProdutoFisico,
                ExibirNoCatalogo,
                ExibirNoiFood,
                ExibirNoTray,
                ExibirNoMenuDigital,
                PrecoIfood,
                PrecoTray,
                PrecoCatalogo,
                PrecoMenu,
                AdRemICMSRet,
                _indicadorImportacao,
                _codigoUFOrigem,
                _percentualOriginarioUF,
                _percentualBiodiesel,
                IngredientesProducao,
                ModoPreparo,
                FcpNesteEstado,
                ControleEstoqueProdutoCatalogoOnlineHabilitado,
                ControleEstoqueProdutoMenuDigitalHabilitado,
                AvisoEscassezProdutoCatalogoOnlineHabilitado);

            // Each barcode is re-owned by the copy instead of pointing back at this product.
            foreach (var cod in CodBarras)
                produto.CodBarras.Add(cod.Clone(produto));
            // The copy gets a lot list only when the source has one, so a null list stays null in
            // the copy.
            if (LotesValidades != null)
            {
                produto._lotesValidades = new List<ClsLoteValidade>();
                foreach (var pr in _lotesValidades)
                    produto.LotesValidades.Add(pr.Clone());
            }
            // Composition items are cloned with the copy as owner and added to the list the
            // constructor prepared.
            if (_composicao != null)
                foreach (var pr in _composicao)
                    produto._composicao.Add(pr.Clone(produto));

            ItensCombo.ForEach(it => produto.ItensCombo.Add(it.Clone(produto)));

            foreach (var pr in SetoresEstoqueProduto)
                produto.SetoresEstoqueProduto.Add(pr.Clone(produto));
            foreach (var fcpUf in FcpsUFProduto)
                produto.FcpsUFProduto.Add(fcpUf.Clone(produto));
            // The photo manager is cloned only when a photo is loaded; otherwise it is not carried
            // over.
            if (FotoManager.TemFotoCarregada)
                produto._fotoManager = _fotoManager.Clone(produto);
            // The last stock adjustment (see ClsProdutoFull.UltimoAjuste.cs) is shared, not
            // copied: ClsProdutoAjusteMotivo compares the snapshot's reference with the live one.
            produto.UltimoAjuste = UltimoAjuste;
            return produto;
        }

        public ClsSpedTabelaRegistro NaturezaReceitaPis
        {
            get
            {
                return _naturezaReceitaPis;
            }
            set
            {
                _naturezaReceitaPis = value;
            }
        }
        public string NaturezaReceitaPisDisplay
        {
            get
            {
                if (NaturezaReceitaPis != null)
                    return NaturezaReceitaPis.Display;
                return "";
            }
        }
        /// <summary>
        /// Lists the SPED tables of revenue natures allowed for the current PIS situation code.
        /// With no situation the list is empty, which makes TemTabelasNaturezaReceitaPis false.
        /// Each read queries ClsSpedTabelas again.
        /// </summary>
        public List<ClsSpedTabela> TabelasNaturezaReceitaPis
        {
            get
            {
                if (SitTribPis != null)
                    return ClsSpedTabelas.GetInstancia().GetTabelasNaturezaReceita(SitTribPis.Codigo, false);
                return new List<ClsSpedTabela>();
            }
        }
        public bool TemTabelasNaturezaReceitaPis
        {
            get
            {
                return TabelasNaturezaReceitaPis.Count > 0;
            }
        }


        /// <summary>
        /// Mirrors the PIS members above, keyed on SitTribCofins instead of SitTribPis.
        /// </summary>
        public ClsSpedTabelaRegistro NaturezaReceitaCofins
        {
            get
            {
                return _naturezaReceitaCofins;
            }
            set
            {
                _naturezaReceitaCofins = value;
            }
        }
        public string NaturezaReceitaCofinsDisplay
        {
            get
            {
                if (NaturezaReceitaCofins != null)
                    return NaturezaReceitaCofins.Display;
                return "";
            }
        }
        public List<ClsSpedTabela> TabelasNaturezaReceitaCofins
        {
            get
            {
                if (SitTribCofins != null)
                    return ClsSpedTabelas.GetInstancia().GetTabelasNaturezaReceita(SitTribCofins.Codigo, false);
                return new List<ClsSpedTabela>();
            }
        }
        public bool TemTabelasNaturezaReceitaCofins
        {
            get
            {
                return TabelasNaturezaReceitaCofins.Count > 0;
            }
        }

        public ClsUnidade UnidadeFundamental
        {
            get { return _unidadeFundamental; }
            set { _unidadeFundamental = value; }
        }
        public string DescricaoUnidadeFundamental
        {
            get
            {
                return UnidadeFundamental == null ? "" : UnidadeFundamental.Descricao;
            }
        }

        public decimal? FatorConversaoUnidadeFundamental
        {
            get { return _fatorConversaoUnidadeFundamental; }
            set { _fatorConversaoUnidadeFundamental = value; }
        }
        public List<ClsProdutoSetorEstoque> SetoresEstoqueProduto
        {
            get { return _setoresEstoqueProduto; }
            set { _setoresEstoqueProduto = value; }
        }
        public string Aplicacao
        {
            get { return _aplicacao; }
            set { _aplicacao = value; }
        }
        public int? LimiteProdutosMultisabores
        {
            get
            {
                return _limiteProdutosMultisabores;
            }
            set
            {
                _limiteProdutosMultisabores = value;
            }
        }
        /// <summary>
        /// Enabled means the limit is non-null. Enabling when no limit exists starts it at 2,
        /// enabling again keeps an existing limit, and disabling discards the limit by setting it
        /// to null.
        /// </summary>
        public bool LimiteProdutosMultisaboresHabilitado
        {
            get
            {
                return LimiteProdutosMultisabores != null;
            }
            set
            {
                if (value && LimiteProdutosMultisabores == null)
                    LimiteProdutosMultisabores = 2;
                else
                    if (!value && LimiteProdutosMultisabores != null)
                    LimiteProdutosMultisabores = null;
            }
        }
        public EnumFormaCalculoPrecoVendaMultisabores FormaCalculoPrecoVendaMultisabores
        {
            get
            {
                return _formaCalculoPrecoVendaMultisabores;
            }
            set
            {
                _formaCalculoPrecoVendaMultisabores = value;
            }
        }
        /// <summary>
        /// Only two choices are written here: true selects Proporcional and false selects
        /// MaiorPreco. Any stored value other than Proporcional reads as false.
        /// </summary>
        public bool FormaCalculoPrecoVendaMultisaboresIsProporcional
        {
            get
            {
                return FormaCalculoPrecoVendaMultisabores == EnumFormaCalculoPrecoVendaMultisabores.Proporcional;
            }
            set
            {
                if (value)
                    FormaCalculoPrecoVendaMultisabores = EnumFormaCalculoPrecoVendaMultisabores.Proporcional;
                else
                    FormaCalculoPrecoVendaMultisabores = EnumFormaCalculoPrecoVendaMultisabores.MaiorPreco;
            }
        }
        /// <summary>
        /// Exact inverse of the proportional flag, so it reads true for every value other than
        /// Proporcional.
        /// </summary>
        public bool FormaCalculoPrecoVendaMultisaboresIsMaiorPreco
        {
            get
            {
                return !FormaCalculoPrecoVendaMultisaboresIsProporcional;
            }
            set
            {
                FormaCalculoPrecoVendaMultisaboresIsProporcional = !value;
            }
        }

        public List<ClsProdutoFcpUF> FcpsUFProduto
        {
            get { return _fcpsUFProduto; }
            set { _fcpsUFProduto = value; }
        }

        public string DescricaoDetalhada
        {
            get { return _descricaoDetalhada; }
            set { _descricaoDetalhada = value; }
        }
        public List<ClsLoteValidade> LotesValidades
        {
            get { return _lotesValidades; }
        }
        /// <summary>
        /// Builds a new filtered list on each read, so adding to or removing from the result does
        /// not change LotesValidades.
        /// </summary>
        public List<ClsLoteValidade> LotesValidadesAtivosDisplay
        {
            get { return _lotesValidades.Where(it => !it.Inativo).ToList(); }
        }
        public ClsProdutoPrecoPorPlataforma PrecoIfood
        {
            get { return _precoIfood; }
            set { _precoIfood = value; }
        }

        /// <summary>
        /// Passes straight through to PrecoIfood, so PrecoIfood must be set before this is read or
        /// written. The same holds for the Tray, Catalogo and Menu pairs below.
        /// </summary>
        public decimal PrecoPlataformaIfood
        {
            get
            {
                return PrecoIfood.PrecoVendaPlataforma;
            }
            set
            {
                PrecoIfood.PrecoVendaPlataforma = value;
            }
        }
        public bool PrecoDiferenteIfood
        {
            get
            {
                return PrecoIfood.PrecoDiferente;
            }
            set
            {
                PrecoIfood.PrecoDiferente = value;
            }
        }


        public ClsProdutoPrecoPorPlataforma PrecoTray
        {
            get { return _precoTray; }
            set { _precoTray = value; }
        }
        public decimal PrecoPlataformaTray
        {
            get
            {
                return PrecoTray.PrecoVendaPlataforma;
            }
            set
            {
                PrecoTray.PrecoVendaPlataforma = value;
            }
        }
        public bool PrecoDiferenteTray
        {
            get
            {
                return PrecoTray.PrecoDiferente;
            }
            set
            {
                PrecoTray.PrecoDiferente = value;
            }
        }


        public ClsProdutoPrecoPorPlataforma PrecoCatalogo
        {
            get { return _precoCatalogo; }
            set { _precoCatalogo = value; }
        }

        public decimal PrecoPlataformaCatalogo
        {
            get
            {
                return PrecoCatalogo.PrecoVendaPlataforma;
            }
            set
            {
                PrecoCatalogo.PrecoVendaPlataforma = value;
            }
        }
        public bool PrecoDiferenteCatalogo
        {
            get
            {
                return PrecoCatalogo.PrecoDiferente;
            }
            set
            {
                PrecoCatalogo.PrecoDiferente = value;
            }
        }

        public ClsProdutoPrecoPorPlataforma PrecoMenu
        {
            get { return _precoMenu; }
            set { _precoMenu = value; }
        }
        public decimal PrecoPlataformaMenu
        {
            get
            {
                return PrecoMenu.PrecoVendaPlataforma;
            }
            set
            {
                PrecoMenu.PrecoVendaPlataforma = value;
            }
        }
        public bool PrecoDiferenteMenu
        {
            get
            {
                return PrecoMenu.PrecoDiferente;
            }
            set
            {
                PrecoMenu.PrecoDiferente = value;
            }
        }

        public bool ExibirNoCatalogo
        {
            get { return _exibirNoCatalogo; }
            set { _exibirNoCatalogo = value; }
        }

        public bool ExibirNoiFood
        {
            get { return _exibirNoiFood; }
            set { _exibirNoiFood = value; }
        }

        public bool ExibirNoTray
        {
            get { return _exibirNoTray; }
            set { _exibirNoTray = value; }
        }

        public bool ExibirNoMenuDigital
        {
            get { return _exibirNoMenuDigital; }
            set { _exibirNoMenuDigital = value; }
        }
        public EnumIndicadorImportacao? IndicadorImportacao
        {
            get { return _indicadorImportacao; }
            set { _indicadorImportacao = value; }
        }

        public int? CodigoUFOrigem
        {
            get { return _codigoUFOrigem; }
            set
            {
                _codigoUFOrigem = value;
            }
        }

        /// <summary>
        /// Text view of CodigoUFOrigem. Both directions convert through ClsUF, and only the numeric
        /// code is stored.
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
        public bool ControleEstoqueProdutoCatalogoOnlineHabilitado 
        {
            get { return _controleEstoqueProdutoCatalogoOnlineHabilitado; }
            set { _controleEstoqueProdutoCatalogoOnlineHabilitado = value; }
        }

        public bool ControleEstoqueProdutoMenuDigitalHabilitado
        {
            get { return _controleEstoqueProdutoMenuDigitalHabilitado; }
            set { _controleEstoqueProdutoMenuDigitalHabilitado = value; }
        }

        public bool AvisoEscassezProdutoCatalogoOnlineHabilitado
        {
            get { return _avisoEscassezProdutoCatalogoOnlineHabilitado; }
            set { _avisoEscassezProdutoCatalogoOnlineHabilitado = value; }
        }

        /// <summary>
        /// Reads and writes the FCP entry whose state abbreviation matches the company's city. With
        /// no matching entry the getter returns zero, while the setter adds a new entry with id 0
        /// for that state. For example, setting 2 when no entry exists for the company's state
        /// creates one with percentage 2, and setting 3 afterwards updates that same entry.
        /// </summary>
        public override decimal FcpNesteEstado
        {
            get { return FcpsUFProduto.FirstOrDefault(e => e.SiglaEstado == ClsDadosEmpresa.GetInstancia()?.Cidade?.SiglaEstado)?.PercentualFcp ?? decimal.Zero; }
            set
            {
                // The abbreviation is resolved once, so the lookup and any new entry use the same
                // value. If no company or city is loaded it is null, and an entry with a null
                // abbreviation is matched or created.
                string siglaEstado = ClsDadosEmpresa.GetInstancia()?.Cidade?.SiglaEstado;
                ClsProdutoFcpUF fcp = FcpsUFProduto.FirstOrDefault(e => e.SiglaEstado == siglaEstado);
                if(fcp == null)
                {
                    fcp = new ClsProdutoFcpUF(0, siglaEstado, this, value);
                    FcpsUFProduto.Add(fcp);
                }
                fcp.PercentualFcp = value;
            }
        }
        public decimal GetAliquotaICMSOutroEstado()
        {
            return _aliquotaIcmsOutroEstado;
        }
        public decimal GetValorMVAICMSOutroEstado()
        {
            return _mvaStIcmsOutroEstado;
        }
        /// <summary>
        /// Only a real change triggers repricing, because every composition total is divided by
        /// this value.
        /// </summary>
        public decimal QtdRefComposicao
        {
            get { return _qtdRefComposicao.Valor; }
            set
            {
                if (_qtdRefComposicao.Valor != value)
                {
                    _qtdRefComposicao.Valor = value;
                    AualizarCustoProdutoComposto();
                }
            }
        }

        /// <summary>
        /// After a non-null unit is set, the composition quantities and each stock sector's
        /// quantity take the unit's number of decimal places. Setting null keeps the previous
        /// precision.
        /// </summary>
        public override ClsUnidade Unidade { get { return base.Unidade; } set { base.Unidade = value; if (Unidade != null) { AtualizarCasasDecimaisQuantidades(); } } }
        /// <summary>
        /// A change is applied as a difference to the sector that matches the configured default
        /// deposit, and that sector absorbs the whole difference. For example, stock 10 set to 7
        /// lowers that sector by 3. Without such a sector only the total changes. Setting the same
        /// value does nothing at all.
        /// </summary>
        public override decimal QtdEstoque
        {
            get { return base.QtdEstoque; }
            set
            {
                if (base.QtdEstoque != value)
                {
                    ClsProdutoSetorEstoque setor = SetoresEstoqueProduto.FirstOrDefault(it => it.GetSetorEstoque().GetId() == ClsConfigProduto.GetInstancia().SetorEstoquePadraoDeposito.GetId());
                    // The difference is taken before base.QtdEstoque is overwritten below; taken
                    // afterwards it would always be zero.
                    if (setor != null)
                        setor.QtdEstoque += value - base.QtdEstoque;
                    base.QtdEstoque = value;
                    // The assemble and disassemble amounts depend on stock, so they are recomputed
                    // after every change.
                    AtualizarQuantidadeMontarDesmontar();
                }
            }
        }

        /// <summary>
        /// Exposes the live list. Adding to or removing from it directly skips the recalculations
        /// that AdicionarItemComposicao and RemoverItemComposicao perform.
        /// </summary>
        public List<ClsProdutoComposicao> Composicao
        {
            get { return _composicao; }
        }

        public List<ClsProdutoCombo> ItensCombo { get; set; }

        public bool TemItensCombo
        {
            get { return ItensCombo.Any(); }
        }

        public decimal QtdMontarComposicao
        {
            get { return _qtdMontarComposicao.Valor; }
            set { _qtdMontarComposicao.Valor = value; }
        }
        public decimal QtdDesmontarComposicao
        {
            get { return _qtdDesmontarComposicao.Valor; }
            set { _qtdDesmontarComposicao.Valor = value; }
        }

        /// <summary>
        /// Stock plus the net amount assembled through the composition methods; disassembling
        /// lowers it.
        /// </summary>
        public decimal QtdEstoqueMaisProducaoComposicao
        {
            get { return QtdEstoque + _qtdProduzidaComposicao.Valor; }
        }
        /// <summary>
        /// Cost of one unit of this product: each item's total cost divided by the reference
        /// quantity, then summed. For example, items costing 6 and 4 with QtdRefComposicao 2 give 3
        /// + 2 = 5. A reference of zero or less yields 0 instead of dividing by zero.
        /// </summary>
        public decimal PrecoCustoTotalComposicao
        {
            get
            {
                return QtdRefComposicao <= 0 ? 0 : Composicao.Sum(it => (it.PrecoCustoTotal / QtdRefComposicao));
            }
        }
        /// <summary>
        /// Same per-unit split as the cost total, applied to each item's sale total.
        /// </summary>
        public decimal PrecoVendaTotalComposicao
        {
            get
            {
                return QtdRefComposicao <= 0 ? 0 : Composicao.Sum(it => (it.PrecoVendaTotal / QtdRefComposicao));
            }
        }

        public decimal GetQtdProduzidaComposicao()
        {
            return _qtdProduzidaComposicao.Valor;
        }

        /// <summary>
        /// Built once per instance from every price table in ClsDados. Each table is cloned. In
        /// each clone, the product's existing entry is reused, or else a new zero-price entry with
        /// id 0 is added to the clone. All entries therefore live in clones, so editing them leaves
        /// the shared tables untouched.
        /// </summary>
        public List<ClsTabelaPrecoProduto> TabelaPrecoProdutos
        {
            get
            {
                if (tabelaPrecoProdutos == null)
                {
                    tabelaPrecoProdutos = new List<ClsTabelaPrecoProduto>();

                    foreach (var tb in ClsDados.GetInstancia().TabelaPrecos)
                    {
                        ClsTabelaPreco tbClone = (ClsTabelaPreco)tb.Clone();
                        ClsTabelaPrecoProduto tpr = tbClone.GetPrecos().Find(t => t.GetProduto().GetId() == GetId());

                        if (tpr != null)
                            tabelaPrecoProdutos.Add(tpr);
                        else
                        {
                            ClsTabelaPrecoProduto nTpr = new ClsTabelaPrecoProduto(0, tbClone, this, 0, 0);

                            tbClone.Precos.Add(nTpr);
                            tabelaPrecoProdutos.Add(nTpr);
                        }

                        // The entry just added is always the last one. Unsubscribing before
                        // subscribing keeps ClsProdutoFull_OnPrecoAltered attached only once, even
                        // if the entry already carried this handler.
                        tabelaPrecoProdutos[tabelaPrecoProdutos.Count - 1].OnPrecoAltered -= new EventHandler(ClsProdutoFull_OnPrecoAltered);
                        tabelaPrecoProdutos[tabelaPrecoProdutos.Count - 1].OnPrecoAltered += new EventHandler(ClsProdutoFull_OnPrecoAltered);
                    }
                }
                return tabelaPrecoProdutos;
            }
            set { tabelaPrecoProdutos = value; }
        }
        /// <summary>
        /// Called from the Unidade setter only after a non-null unit is set, so Unidade is
        /// available here.
        /// </summary>
        private void AtualizarCasasDecimaisQuantidades()
        {
            _qtdRefComposicao.NumeroCasasDecimais = Unidade.NumeroCasasDecimais;
            _qtdMontarComposicao.NumeroCasasDecimais = Unidade.NumeroCasasDecimais;
            _qtdDesmontarComposicao.NumeroCasasDecimais = Unidade.NumeroCasasDecimais;
            _qtdProduzidaComposicao.NumeroCasasDecimais = Unidade.NumeroCasasDecimais;
            foreach (var it in SetoresEstoqueProduto)
                it.GetQtdEstoque().NumeroCasasDecimais = Unidade.NumeroCasasDecimais;
        }
        /// <summary>
        /// The disassemble amount is everything available, including what was assembled. The
        /// assemble amount is the smallest figure the items allow: for each item with Qtd above
        /// zero, stock not yet used in production divided by Qtd, times QtdRefComposicao. For
        /// example, one item with 10 available needing 2 and another with 9 available needing 3,
        /// with reference 1, give 5 and 3, so 3 can be assembled. An empty composition leaves the
        /// amount at 0.
        /// </summary>
        public void AtualizarQuantidadeMontarDesmontar()
        {
            _qtdDesmontarComposicao.Valor = QtdEstoqueMaisProducaoComposicao;
            _qtdMontarComposicao.Valor = 0;
            foreach (var it in Composicao)
            {
                if (it.Qtd > 0)
                {
                    decimal qtdMontar = it.QtdEstoqueMenosUtilizadoProducao / it.Qtd * QtdRefComposicao;
                    // The first item in the list sets the starting value, and later items can only
                    // lower it. Items whose Qtd is zero or negative are skipped.
                    if (it == Composicao[0] || _qtdMontarComposicao.Valor > qtdMontar)
                        _qtdMontarComposicao.Valor = qtdMontar;
                }
            }
        }

        /// <summary>
        /// The item must already be owned by this product, and its component must not be in the
        /// list yet; either violation throws. After adding, the buildable amounts are recomputed.
        /// Kits then reprice through AtualizarPrecosKit. Composite products recompute cost only for
        /// items with id 0, so adding an item that already has an id does not change PrecoCusto.
        /// </summary>
        public void AdicionarItemComposicao(ClsProdutoComposicao pItemComposicao)
        {
            if (pItemComposicao.GetOwner() != this)
                throw new Exception("Item da composição inválido.");
            if (Composicao.Exists(it => it.GetItem().GetId() == pItemComposicao.GetItem().GetId()) == false)
            {
                Composicao.Add(pItemComposicao);
                AtualizarQuantidadeMontarDesmontar();
                if (TipoProdutoComposicao == EnumTipoProdutoComposicao.Kit)
                    AtualizarPrecosKit();
                else
                    if (pItemComposicao.GetId() == 0 && TipoProdutoComposicao == EnumTipoProdutoComposicao.Composto)
                    AualizarCustoProdutoComposto();
            }
            else
                throw new Exception("Produto já adicionado.");
        }
        /// <summary>
        /// Has an effect only for composite products with UsarCustoComposicaoComoPrecoCusto on;
        /// otherwise PrecoCusto stays as it is.
        /// </summary>
        public void AualizarCustoProdutoComposto()
        {
            if (TipoProdutoComposicao == EnumTipoProdutoComposicao.Composto && UsarCustoComposicaoComoPrecoCusto)            
                PrecoCusto = PrecoCustoTotalComposicao;
        }
        /// <summary>
        /// Removal checks neither ownership nor id. Composite cost is recomputed for any removed
        /// item, and also when the item was not in the list.
        /// </summary>
        public void RemoverItemComposicao(ClsProdutoComposicao pItemComposicao)
        {
            Composicao.Remove(pItemComposicao);
            AtualizarQuantidadeMontarDesmontar();
            if (TipoProdutoComposicao == EnumTipoProdutoComposicao.Kit)
                AtualizarPrecosKit();
            else
                if (TipoProdutoComposicao == EnumTipoProdutoComposicao.Composto)
                    AualizarCustoProdutoComposto();
        }

        /// <summary>
        /// Adds the current assemble amount to the produced total and then recomputes. Because the
        /// disassemble amount is stock plus produced, it grows by the same amount.
        /// </summary>
        public void MontarProdutoComposto()
        {
            _qtdProduzidaComposicao.Valor += QtdMontarComposicao;
            AtualizarQuantidadeMontarDesmontar();
        }
        /// <summary>
        /// Subtracts the current disassemble amount, which after a recompute equals stock plus
        /// produced. For example, with stock 4 and produced 3, produced becomes -4 and the
        /// recomputed disassemble amount becomes 0.
        /// </summary>
        public void DesmontarProdutoComposto()
        {
            _qtdProduzidaComposicao.Valor -= QtdDesmontarComposicao;
            AtualizarQuantidadeMontarDesmontar();
        }

        /// <summary>
        /// Writes the total through base.QtdEstoque, bypassing this class's override. As a result,
        /// no sector is adjusted and the assemble and disassemble amounts are not recomputed.
        /// </summary>
        public void SincQtdEstoqueBySetores()
        {
            base.QtdEstoque = SetoresEstoqueProduto.Sum(it => it.QtdEstoque);
        }
    }

}
