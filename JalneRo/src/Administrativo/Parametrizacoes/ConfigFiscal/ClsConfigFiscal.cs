/*
 * Keeps the company's fiscal settings in memory: the items read from config_fiscal with their
 * optional return-of-goods ICMS-ST data, and the CFOP entries. FindConfigCFOP maps a movement kind
 * and product traits to an EnumTipoCFOP and looks that type up. GetInstancia caches one shared
 * instance, and Destruct drops it so the next call reads the database again. An editor works on a
 * Clone, and Save applies it to a freshly loaded instance through Update, which writes each item
 * and then syncs the CFOP list inside a transaction. PIS and COFINS change events from the items
 * are raised again as events of the whole configuration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FenvoVex;
using GarriLor.DadosEmpresa;
using GarriLor.NaturezaOperacao;
using GarriLor.Tributacao;
using GarriLor.Tributacao.SitTrib.Cofins;
using GarriLor.Tributacao.SitTrib.Icms;
using GarriLor.Tributacao.SitTrib.Pis;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Cadastros.Produto;
using JalneRo.Padroes;
using JalneRo.Relatorios.Fiscal.Sped;
using Npgsql;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigFiscal
{
    /// <summary>
    /// The company's fiscal settings: one ClsConfigFiscalItem per EnumTipoConfigFiscal (the fixed
    /// rows of config_fiscal) and the CFOP chosen for each kind of movement (config_cfop). One
    /// shared instance is handed out by GetInstancia; the screen edits a Clone.
    /// </summary>
    public class ClsConfigFiscal : ClsConfigDefault
    {
        #region Atributos

        /// <summary>
        /// Null until GetInstancia loads a configuration that has rows; Destruct resets it, and
        /// UpdateToDefault calls Destruct first.
        /// </summary>
        private static ClsConfigFiscal _instancia;
        /// <summary>
        /// CarregarConfiguracoes and Clone replace this list, while Update and UpdateToDefault
        /// change its items in place.
        /// </summary>
        private List<ClsConfigFiscalItem> _configuracoesFiscais = new List<ClsConfigFiscalItem>();
        /// <summary>
        /// Replaced by a new list in CarregarConfiguracoes, in Clone, and in Update both after
        /// success and after a rollback, so a list taken earlier through ConfiguracoesCFOP can go
        /// stale.
        /// </summary>
        private List<ClsConfigFiscalCFOP> _configuracoesCFOP = new List<ClsConfigFiscalCFOP>();

        #endregion

        #region Eventos

        public event EventVoid SitTribPisChanged;
        public event EventVoid SitTribCofinsChanged;

        #endregion

        #region Construtores

        /// <summary>
        /// GetInstancia uses this constructor; Clone and Save use the one below with an explicit
        /// flag.
        /// </summary>
        private ClsConfigFiscal() : base(true)
        {
        }

        private ClsConfigFiscal(bool pCarregar) : base(pCarregar)
        {
        }

        #endregion

        #region Propriedades

        public List<ClsConfigFiscalItem> ConfiguracoesFiscais => _configuracoesFiscais;
        public List<ClsConfigFiscalCFOP> ConfiguracoesCFOP => _configuracoesCFOP;

        /// <summary>
        /// Each of these looks up its item on every read and throws ExcConfigFiscalNaoCadastrada,
        /// rather than returning null, when that row was not loaded.
        /// </summary>
        public ClsConfigFiscalItem Entrada => GetItem(EnumTipoConfigFiscal.Entrada);
        public ClsConfigFiscalItem Saida => GetItem(EnumTipoConfigFiscal.Saida);
        public ClsConfigFiscalItem Transferencia => GetItem(EnumTipoConfigFiscal.Transferencia);
        public ClsConfigFiscalItem DevolucaoRegimeSimples => GetItem(EnumTipoConfigFiscal.DevolucaoRegimeSimples);
        public ClsConfigFiscalItem DevolucaoRegimeNormal => GetItem(EnumTipoConfigFiscal.DevolucaoRegimeNormal);

        /// <summary>
        /// Built on each read from the company's current regime, and cast to the common base type
        /// so that both regimes return the same list type.
        /// </summary>
        public List<ClsSitTribIcms> SituacoesTributariasICMS
        {
            get
            {
                if (ClsDadosEmpresa.GetInstancia().TipoRegimeTributario == EnumTipoRegimeTributario.SIMPLES)
                    return ClsSitTribIcmsSimples.Get().Cast<ClsSitTribIcms>().ToList();
                return ClsSitTribIcmsNormal.Get().Cast<ClsSitTribIcms>().ToList();
            }
        }

        /// <summary>
        /// The incidence is read on every access, so a change of incidence shows up without
        /// reloading this object.
        /// </summary>
        public List<ClsSitTribPis> SituacoesTributariasPis => ClsSitTribPis.Get(ClsDadosEmpresa.GetInstancia().IncidenciaTributaria);
        public List<ClsSitTribCofins> SituacoesTributariasCofins => ClsSitTribCofins.Get(ClsDadosEmpresa.GetInstancia().IncidenciaTributaria);
        public List<ClsIcmsNormalModalidadeBC> ModalidadesBCICMS => ClsIcmsNormalModalidadeBC.Get();
        public List<ClsIcmsModalidadeBCST> ModalidadesBCICMSST => ClsIcmsModalidadeBCST.Get();

        #endregion

        #region Instancia

        /// <summary>
        /// Throws ExcConfigFiscalNaoCadastrada while config_fiscal has none of its rows.
        /// </summary>
        public static ClsConfigFiscal GetInstancia()
        {
            // The first call loads from the database, and later calls return the cached object
            // until Destruct.
            if (_instancia == null)
            {
                ClsConfigFiscal config = new ClsConfigFiscal();
                // A load with no rows is not cached, so every call throws until the rows exist.
                if (!config.IsCadastrada)
                    throw new ExcConfigFiscalNaoCadastrada();
                _instancia = config;
            }
            return _instancia;
        }

        public static void Destruct()
        {
            // Only the cached instance's items are destructed; the items of clones are not
            // visited.
            if (_instancia != null)
                _instancia._configuracoesFiscais.ForEach(it => it.Destruct());
            _instancia = null;
        }

        #endregion

        #region Metodos

        private ClsConfigFiscalItem GetItem(EnumTipoConfigFiscal pTipo)
        {
            // FirstOrDefault gives null for a missing type, and ?? turns that into the same
            // exception GetInstancia throws.
            return _configuracoesFiscais.FirstOrDefault(it => it.TipoConfigFiscal == pTipo)
                ?? throw new ExcConfigFiscalNaoCadastrada();
        }

        private void AssinarEventos()
        {
            foreach (ClsConfigFiscalItem item in _configuracoesFiscais)
            {
                // The lambdas read the event field when they run, so handlers attached to this
                // object later are still called. Subscribing the same items twice would raise each
                // event twice per change.
                item.SitTribPisChanged += () => SitTribPisChanged?.Invoke();
                item.SitTribCofinsChanged += () => SitTribCofinsChanged?.Invoke();
            }
        }

        /// <summary>
        /// The CFOP configured for the movement, for the operation's destination (in the state,
        /// another state...), with or without tax substitution. A product made by the company, a
        /// fuel (ANP code) or one received on consignment takes the CFOP of its own kind. Null
        /// when no such CFOP is configured.
        /// </summary>
        public ClsConfigFiscalCFOP FindConfigCFOP(EnumFindConfigCFOPTipoMovimentacao pTipoMovimentacao, EnumTipoOperacaoCFOP pTipoOperacao, bool pSubstituicao = false, ClsProduto pProduto = null)
        {
            // Without a product, all three flags are false and the plain normal or substitution
            // type is chosen.
            bool producaoPropria = pProduto != null && pProduto.ProducaoPropria;
            bool combustivel = pProduto != null && !string.IsNullOrWhiteSpace(pProduto.CodigoAnp);
            bool consignacao = pProduto != null && pProduto.RecebidoConsignacao;

            EnumTipoCFOP tipo;
            switch (pTipoMovimentacao)
            {
                case EnumFindConfigCFOPTipoMovimentacao.VendaCompra:
                case EnumFindConfigCFOPTipoMovimentacao.ProdutoFinanceiro:
                    // Fuel comes first, then consignment, then own production; for example, an
                    // own-production fuel under substitution gets VendaCompraCombustivel, and the
                    // substitution flag is ignored.
                    tipo = combustivel ? EnumTipoCFOP.VendaCompraCombustivel
                        : consignacao ? EnumTipoCFOP.VendaCompraRecebidaConsignacao
                        : producaoPropria ? (pSubstituicao ? EnumTipoCFOP.VendaCompraProducaoPropriaSubstituicao : EnumTipoCFOP.VendaCompraProducaoPropriaNormal)
                        : (pSubstituicao ? EnumTipoCFOP.VendaCompraSubstituicao : EnumTipoCFOP.VendaCompraNormal);
                    break;
                case EnumFindConfigCFOPTipoMovimentacao.Devolucao:
                    tipo = combustivel ? EnumTipoCFOP.DevolucaoCombustivel
                        : consignacao ? EnumTipoCFOP.DevolucaoRecebidaConsignacao
                        : producaoPropria ? (pSubstituicao ? EnumTipoCFOP.DevolucaoProducaoPropriaSubstituicao : EnumTipoCFOP.DevolucaoProducaoPropriaNormal)
                        : (pSubstituicao ? EnumTipoCFOP.DevolucaoSubstituicao : EnumTipoCFOP.DevolucaoNormal);
                    break;
                // Transfers have no consignment type, so a consigned product falls through to the
                // own-production or plain types.
                case EnumFindConfigCFOPTipoMovimentacao.Tranferencia:
                    tipo = combustivel ? EnumTipoCFOP.TransferenciaCombustivel
                        : producaoPropria ? (pSubstituicao ? EnumTipoCFOP.TransferenciaProducaoPropriaSubstituicao : EnumTipoCFOP.TransferenciaProducaoPropriaNormal)
                        : (pSubstituicao ? EnumTipoCFOP.TransferenciaSubstituicao : EnumTipoCFOP.TransferenciaNormal);
                    break;
                case EnumFindConfigCFOPTipoMovimentacao.RessarcimentoIcmsSt:
                    tipo = EnumTipoCFOP.RessarcimentoIcmsSt;
                    break;
                case EnumFindConfigCFOPTipoMovimentacao.VendaNFeComBaseNaNFCe:
                    tipo = EnumTipoCFOP.NFeNFCe;
                    break;
                case EnumFindConfigCFOPTipoMovimentacao.VendaComEntregaFutura:
                    tipo = EnumTipoCFOP.VendaEntregaFuturaNormal;
                    break;
                // Here the substitution, fuel and consignment flags play no part.
                case EnumFindConfigCFOPTipoMovimentacao.EntrefaEfetivaVendaEntregaFutura:
                    tipo = producaoPropria ? EnumTipoCFOP.EntregaEfetivaProducaoPropriaNormal : EnumTipoCFOP.EntregaEfetivaNormal;
                    break;
                case EnumFindConfigCFOPTipoMovimentacao.Gorjeta:
                    tipo = EnumTipoCFOP.Gorjeta;
                    break;
                // Any other movement kind maps to OutrasOperacoes.
                default:
                    tipo = EnumTipoCFOP.OutrasOperacoes;
                    break;
            }

            // Both the CFOP type and the operation must match, and the first match wins; callers
            // get null when there is none.
            return _configuracoesCFOP.FirstOrDefault(it => it.Tipo == tipo && it.TipoOperacao == pTipoOperacao);
        }

        public void AdicionarConfigCFOP(ClsConfigFiscalCFOP pConfigCFOP)
        {
            _configuracoesCFOP.Add(pConfigCFOP);
        }

        public void AlterarConfigCFOP(ClsConfigFiscalCFOP pConfigCFOPAtual, ClsConfigFiscalCFOP pConfigCFOPNovo)
        {
            // IndexOf matches by the element's Equals, and the new object takes the old one's
            // slot, so the order is kept.
            int indice = _configuracoesCFOP.IndexOf(pConfigCFOPAtual);
            if (indice < 0)
                throw new Exception("Configuração de CFOP não encontrada.");
            _configuracoesCFOP[indice] = pConfigCFOPNovo;
        }

        public void RemoverConfigCFOP(ClsConfigFiscalCFOP pConfigCFOP)
        {
            // Remove does nothing when the element is absent, unlike AlterarConfigCFOP, which
            // throws.
            _configuracoesCFOP.Remove(pConfigCFOP);
        }

        /// <summary>
        /// The copy has its own items and CFOP list, so editing it leaves this instance unchanged.
        /// </summary>
        public ClsConfigFiscal Clone()
        {
            // The flag passed is false, and the state is copied by hand, including _cadastrada.
            ClsConfigFiscal clone = new ClsConfigFiscal(false);
            clone._cadastrada = _cadastrada;
            clone._configuracoesFiscais = _configuracoesFiscais.Select(it => it.Clone()).ToList();
            clone._configuracoesCFOP = _configuracoesCFOP.Select(it => it.Clone()).ToList();
            // The cloned items get handlers that raise this clone's events, not the source's.
            clone.AssinarEventos();
            return clone;
        }

        protected override bool CarregarConfiguracoes()
        {
            // Items are loaded first, and events are attached only to the items just loaded.
            _configuracoesFiscais = CarregarItens();
            _configuracoesCFOP = ClsConfigFiscalCFOP.Get(null);
            AssinarEventos();
            // The result depends only on fiscal rows; the CFOP list does not count.
            return _configuracoesFiscais.Any();
        }

        /// <summary>
        /// Reads the config_fiscal rows (one per EnumTipoConfigFiscal) with their return-of-goods
        /// settings. The ICMS columns read are those of the company's regime.
        /// </summary>
        private static List<ClsConfigFiscalItem> CarregarItens()
        {
            var itens = new List<ClsConfigFiscalItem>();
            // The return-of-goods values are kept raw per item and turned into objects only after
            // dr.Close, once the reader is no longer open.
            var devolucoes = new Dictionary<ClsConfigFiscalItem, object[]>();
            EnumTipoRegimeTributario regime = ClsDadosEmpresa.GetInstancia().TipoRegimeTributario;
            EnumIncidenciaTributaria incidencia = ClsDadosEmpresa.GetInstancia().IncidenciaTributaria;

            // The LEFT JOIN keeps fiscal rows that have no return-of-goods settings; hash_valido
            // is the database function's result over the row's columns as hstore.
            NpgsqlCommand cmd = new NpgsqlCommand(@"SELECT config_fiscal.*, fnc_valida_hash(hstore(config_fiscal.*)) AS hash_valido,
                    devolucao.id_config_fiscal_devolucao_st, devolucao.opcao_icms_proprio, devolucao.opcao_icms_st,
                    devolucao.informar_icms_proprio_inf_cpl, devolucao.informar_icms_st_inf_cpl,
                    devolucao.id_produto_adjudicacao, devolucao.id_produto_ressarcimento
                FROM config_fiscal
                LEFT JOIN config_fiscal_devolucao_st AS devolucao ON devolucao.id_config_fiscal = config_fiscal.id_config_fiscal
                WHERE config_fiscal.tipo_config IS NOT NULL
                ORDER BY config_fiscal.tipo_config;");
            NpgsqlDataReader dr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmd);
            try
            {
                while (dr.Read())
                {
                    // Ler returns pPadrao for NULL and otherwise casts the raw value, so T must
                    // match the provider's type exactly; Ler("aliquota_icms", 0m) works because
                    // Npgsql returns numeric as decimal.
                    T Ler<T>(string pColuna, T pPadrao) => dr.IsDBNull(dr.GetOrdinal(pColuna)) ? pPadrao : (T)dr.GetValue(dr.GetOrdinal(pColuna));
                    // The value goes through ToString and Trim before conversion, so a padded text
                    // such as "3 " yields 3, and NULL yields null.
                    int? Modalidade(string pColuna) => dr.IsDBNull(dr.GetOrdinal(pColuna)) ? (int?)null : Convert.ToInt32(dr.GetValue(dr.GetOrdinal(pColuna)).ToString().Trim());

                    EnumTipoConfigFiscal tipo = (EnumTipoConfigFiscal)dr.GetInt32(dr.GetOrdinal("tipo_config"));
                    int? modalidadeBC = Modalidade("modalidade_bc_icms");
                    int? modalidadeBCST = Modalidade("modalidade_bc_st_icms");
                    // The column read depends on the regime; NULL leaves icms null, so the item
                    // gets no ICMS object.
                    string sitTribIcms = Ler<string>(regime == EnumTipoRegimeTributario.SIMPLES ? "sit_trib_icms_simples" : "sit_trib_icms", null);

                    ClsIcms icms = null;
                    // Modality ids that are NULL give null modalities, and numeric columns default
                    // to 0.
                    if (sitTribIcms != null && regime == EnumTipoRegimeTributario.SIMPLES)
                        icms = new ClsIcmsSimples(ClsSitTribIcmsSimples.Get(sitTribIcms),
                            modalidadeBCST.HasValue ? ClsIcmsModalidadeBCST.Get(modalidadeBCST.Value) : null, Ler("mva_st_icms", 0m), Ler("aliquota_st_icms", 0m), Ler("perc_red_bc_st_icms", 0m),
                            modalidadeBC.HasValue ? ClsIcmsNormalModalidadeBC.Get(modalidadeBC.Value) : null, Ler("perc_red_bc_icms", 0m), Ler("aliquota_icms", 0m),
                            Ler("aliquota_icms_simples", 0m), Ler("bc_icms_st_retido_anteriormente", 0m), Ler("icms_st_retido_anteriormente", 0m), Ler("perc_diferimento", 0m));
                    else if (sitTribIcms != null)
                        icms = new ClsIcmsNormal(modalidadeBC.HasValue ? ClsIcmsNormalModalidadeBC.Get(modalidadeBC.Value) : null, Ler("perc_red_bc_icms", 0m), ClsSitTribIcmsNormal.Get(sitTribIcms),
                            modalidadeBCST.HasValue ? ClsIcmsModalidadeBCST.Get(modalidadeBCST.Value) : null, Ler("mva_st_icms", 0m), Ler("aliquota_st_icms", 0m), Ler("perc_red_bc_st_icms", 0m),
                            Ler("aliquota_icms", 0m), Ler("bc_icms_st_retido_anteriormente", 0m), Ler("icms_st_retido_anteriormente", 0m), Ler("perc_diferimento", 0m));

                    string sitTribPis = Ler<string>("sit_trib_pis", null);
                    string sitTribCofins = Ler<string>("sit_trib_cofins", null);
                    long? idNaturezaPis = Ler<long?>("id_sped_tabela_registro_natureza_receita_pis", null);
                    long? idNaturezaCofins = Ler<long?>("id_sped_tabela_registro_natureza_receita_cofins", null);

                    // Only Saida passes true as the fifth argument. PIS and COFINS fall back to
                    // the incidence's default situation when their columns are NULL, and a NULL
                    // hash_valido reads as true.
                    ClsConfigFiscalItem item = new ClsConfigFiscalItem(
                        dr.GetInt64(dr.GetOrdinal("id_config_fiscal")),
                        tipo,
                        "ICMS padrão - " + ClsStatica.ClsEnums.ObterDescricao(tipo),
                        null,
                        tipo == EnumTipoConfigFiscal.Saida,
                        false,
                        icms,
                        Ler("aliquota_icms", 0m),
                        sitTribPis == null ? ClsSitTribPis.GetDefault(incidencia) : ClsSitTribPis.Get(sitTribPis, incidencia),
                        Ler("aliquota_pis", 0m),
                        sitTribCofins == null ? ClsSitTribCofins.GetDefault(incidencia) : ClsSitTribCofins.Get(sitTribCofins, incidencia),
                        Ler("aliquota_cofins", 0m),
                        idNaturezaPis.HasValue ? ClsSpedTabelas.GetInstancia().GetRegistroById(idNaturezaPis.Value) : null,
                        idNaturezaCofins.HasValue ? ClsSpedTabelas.GetInstancia().GetRegistroById(idNaturezaCofins.Value) : null,
                        null,
                        new ClsIbsCbs(Ler<string>("cst_ibs_cbs", null), Ler<string>("cod_class_trib_ibs_cbs", null), Ler("perc_ibs_uf", 0m), Ler("perc_red_aliq_ibs_uf", 0m), Ler("perc_cbs", 0m), Ler("perc_red_aliq_cbs", 0m)),
                        Ler("hash_valido", true));
                    itens.Add(item);

                    // An entry is made only where the join found settings; a NULL option reads as
                    // 0 and a NULL flag as false.
                    if (!dr.IsDBNull(dr.GetOrdinal("id_config_fiscal_devolucao_st")))
                        devolucoes[item] = new object[] {
                            dr.GetInt64(dr.GetOrdinal("id_config_fiscal_devolucao_st")),
                            (EnumOpcoesIcmsProprioDevolucao)Ler("opcao_icms_proprio", 0),
                            (EnumOpcoesIcmsStDevolucao)Ler("opcao_icms_st", 0),
                            Ler("informar_icms_proprio_inf_cpl", false),
                            Ler("informar_icms_st_inf_cpl", false),
                            Ler<long?>("id_produto_adjudicacao", null),
                            Ler<long?>("id_produto_ressarcimento", null) };
                }
            }
            finally
            {
                dr.Close();
            }

            // Each object is built with a back reference to its item, and items with no entry are
            // left unchanged.
            foreach (var devolucao in devolucoes)
                devolucao.Key.ConfigFiscalDevolucaoSt = new ClsConfigFiscalDevolucaoSt((long)devolucao.Value[0], devolucao.Key,
                    (EnumOpcoesIcmsProprioDevolucao)devolucao.Value[1], (EnumOpcoesIcmsStDevolucao)devolucao.Value[2],
                    (bool)devolucao.Value[3], (bool)devolucao.Value[4], (long?)devolucao.Value[5], (long?)devolucao.Value[6]);
            return itens;
        }

        /// <summary>
        /// The fiscal rows are fixed (created with the database), so saving writes this
        /// configuration over them.
        /// </summary>
        public override void Save()
        {
            // Update runs on an instance read fresh from the database, not on the one cached by
            // GetInstancia.
            ClsConfigFiscal gravada = new ClsConfigFiscal(true);
            if (!gravada.IsCadastrada)
                throw new ExcConfigFiscalNaoCadastrada();
            gravada.Update(this);
            // base.Save runs only if every item write and the CFOP sync succeeded.
            base.Save();
        }

        /// <summary>
        /// Writes each item and the CFOP list of pConfigFiscal (an edited clone) and takes them
        /// into this instance.
        /// </summary>
        public void Update(ClsConfigFiscal pConfigFiscal)
        {
            // The items are written before BeginWork, so the rollback below covers only the CFOP
            // sync.
            foreach (ClsConfigFiscalItem itemNovo in pConfigFiscal._configuracoesFiscais)
            {
                // GetItem throws if the edited configuration has a type that this instance lacks.
                ClsConfigFiscalItem item = GetItem(itemNovo.TipoConfigFiscal);
                item.Update(itemNovo);
                // AtualizaInstancia copies the values in memory only after Update has returned
                // without throwing.
                item.AtualizaInstancia(itemNovo);
            }

            ClsBDPostgreSQL.GetInstancia().BeginWork();
            try
            {
                // The stored list, the edited list and ClsConfigFiscalCFOP.Find as the matching
                // function are handed to SincronizarLista.
                ClsStatica.SincronizarLista(_configuracoesCFOP, pConfigFiscal._configuracoesCFOP, ClsConfigFiscalCFOP.Find);
                ClsBDPostgreSQL.GetInstancia().CommitWork();
            }
            catch
            {
                ClsBDPostgreSQL.GetInstancia().RollBack();
                // After a rollback the list is read again so this instance matches what is stored,
                // and then the error is rethrown.
                _configuracoesCFOP = ClsConfigFiscalCFOP.Get(null);
                throw;
            }
            // On success this instance takes copies, so later edits to the clone do not reach it.
            _configuracoesCFOP = pConfigFiscal._configuracoesCFOP.Select(it => it.Clone()).ToList();
        }

        /// <summary>
        /// After the regime is chosen (first steps), every fiscal row takes the default PIS and
        /// COFINS situations of the company's incidence and the ICMS of the new regime.
        /// </summary>
        public static void UpdateToDefault()
        {
            // The cache is dropped first so that GetInstancia reads the rows again, including the
            // ICMS columns for the regime now set.
            Destruct();
            EnumIncidenciaTributaria incidencia = ClsDadosEmpresa.GetInstancia().IncidenciaTributaria;
            foreach (ClsConfigFiscalItem item in GetInstancia()._configuracoesFiscais)
            {
                ClsConfigFiscalItem padrao = item.Clone();
                padrao.SitTribPis = ClsSitTribPis.GetDefault(incidencia);
                padrao.SitTribCofins = ClsSitTribCofins.GetDefault(incidencia);
                // ICMS is switched on wherever it is mandatory, and an item already informing ICMS
                // keeps it on.
                padrao.InformarIcms = padrao.InformarIcms || padrao.IcmsObrigatorio;
                // The defaults are set on a clone and passed through the same write-then-apply
                // pair that Update(ClsConfigFiscal) uses.
                item.Update(padrao);
                item.AtualizaInstancia(padrao);
            }
        }

        #endregion
    }
}
