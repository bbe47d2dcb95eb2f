/*
 * Holds the configuration used when importing incoming invoices: four flags plus rule lists that
 * map a supplier's outgoing CFOP, ICMS CST/CSOSN, IPI, PIS and COFINS codes to the codes used on
 * entry, and a list of exceptions for registration differences. CarregarConfiguracoes fills one
 * object from a header row and several LEFT JOIN queries, grouping the flat rows back into parent
 * and child objects by id. The Converter and GetConfig methods answer lookups against those lists
 * during import. Save inserts a new configuration and Update reconciles an edited copy, both
 * inside a transaction and both ending by copying the result into the shared static instance.
 * UpdateToDefault rewrites the ICMS rules in SQL and then drops the shared instance so the next
 * GetInstancia starts empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JalneRo.Padroes;
using JalneRo.Cadastros.Produto;
using FenvoVex;
using Npgsql;
using NpgsqlTypes;
using GarriLor.NaturezaOperacao;
using GarriLor.Tributacao.SitTrib.Cofins;
using GarriLor.Tributacao.SitTrib.Icms;
using GarriLor.Tributacao.SitTrib.Ipi;
using GarriLor.Tributacao.SitTrib.Pis;
using System.Windows.Forms;
using JalneRo.Cadastros.Fornecedor;
using GarriLor.Tributacao;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigNotaEntrada
{
    /// <summary>
    /// One object carries the whole configuration: the header flags and id, plus every rule list.
    /// Child rule objects are built with a reference to the object that owns them, so copies are
    /// always made through Clone(parent) rather than by sharing the lists.
    /// </summary>
    public class ClsConfigNotaEntrada : ClsConfigDefault
    {
        /// <summary>
        /// Shared instance returned by GetInstancia, refreshed by AtualizarInstancia after each
        /// Save or Update and cleared by Destruct.
        /// </summary>
        private static ClsConfigNotaEntrada _instancia;

        /// <summary>
        /// These initial values are what an instance reports before any load and what Save writes
        /// if they were never changed: two flags on, two off.
        /// </summary>
        private Boolean _verificarDiferencasCadastroAoSalvar = true;
        private Boolean _gerarEntradaAutomaticamente = false;
        private Boolean _importarCodigoProdutoFornecedor = false;
        private Boolean _usarCstCsosnNotaOuPadrao = true;

        /// <summary>
        /// Primary key of the header row; set by the load or by the RETURNING clause in Save, and
        /// zero on an instance that has neither.
        /// </summary>
        private long _id;
        /// <summary>
        /// The lists are created empty here so the load, the Add methods and the lookups can use
        /// them without null checks; Clone and AtualizarInstancia replace or refill them, never
        /// share them.
        /// </summary>
        private List<ClsConfigNotaEntradaCfop> _configuracoesCfop = new List<ClsConfigNotaEntradaCfop>();
        private List<ClsConfigNotaEntradaCstCsosn> _configuracoesCstCsosn = new List<ClsConfigNotaEntradaCstCsosn>();
        private List<ClsConfigNotaEntradaIpi> _configuracoesIpi = new List<ClsConfigNotaEntradaIpi>();
        private List<ClsConfigNotaEntradaPis> _configuracoesPis = new List<ClsConfigNotaEntradaPis>();
        private List<ClsConfigNotaEntradaCofins> _configuracoesCofins = new List<ClsConfigNotaEntradaCofins>();
        private List<ClsConfigNotaEntradaExcecoesDifCadastro> _excecoesDifCadastros = new List<ClsConfigNotaEntradaExcecoesDifCadastro>();


        public ClsConfigNotaEntrada()
        {
        }


        /// <summary>
        /// Read and written directly by Save, Update and AtualizarInstancia through the backing
        /// field.
        /// </summary>
        public Boolean UsarCstCsosnNotaOuPadrao
        {
            get { return _usarCstCsosnNotaOuPadrao; }
            set { _usarCstCsosnNotaOuPadrao = value; }
        }

        /// <summary>
        /// Plain negation of UsarCstCsosnNotaOuPadrao, with no field of its own, so it always
        /// follows the stored flag.
        /// </summary>
        public Boolean NotUsarCstCsosnNotaOuPadrao => !UsarCstCsosnNotaOuPadrao;

        public Boolean VerificarDiferencasCadastroAoSalvar
        {
            get { return _verificarDiferencasCadastroAoSalvar; }
            set { _verificarDiferencasCadastroAoSalvar = value; }
        }

        public Boolean GerarEntradaAutomaticamente
        {
            get { return _gerarEntradaAutomaticamente; }
            set { _gerarEntradaAutomaticamente = value; }
        }

        public Boolean ImportarCodigoProdutoFornecedor
        {
            get { return _importarCodigoProdutoFornecedor; }
            set { _importarCodigoProdutoFornecedor = value; }
        }


        public List<ClsConfigNotaEntradaCfop> ConfiguracoesCfop => _configuracoesCfop;

        public List<ClsConfigNotaEntradaCstCsosn> ConfiguracoesCstCsosn => _configuracoesCstCsosn;

        public List<ClsConfigNotaEntradaIpi> ConfiguracoesIpi => _configuracoesIpi;

        public List<ClsConfigNotaEntradaPis> ConfiguracoesPis => _configuracoesPis;

        public List<ClsConfigNotaEntradaCofins> ConfiguracoesCofins => _configuracoesCofins;

        /// <summary>
        /// Not stored in this configuration: each read asks the company data singleton again, so it
        /// reflects that object's current state rather than the state at load time.
        /// </summary>
        public Boolean IsExclusivamenteRegimeCumulativo => DadosEmpresa.ClsDadosEmpresa.GetInstancia().IsExclusivamenteRegimeCumulativo;

        public Boolean IsNotExclusivamenteRegimeCumulativo => !IsExclusivamenteRegimeCumulativo;

        /// <summary>
        /// Unlike the rule lists, this one has a setter, so a caller can replace the whole list;
        /// Clone and AtualizarInstancia still rebuild it item by item.
        /// </summary>
        public List<ClsConfigNotaEntradaExcecoesDifCadastro> ExcecoesDifCadastros { get => _excecoesDifCadastros; set => _excecoesDifCadastros = value; }


        /// <summary>
        /// Returns false, leaving every field at its initializer value, when config_nota_entrada
        /// has no row; otherwise reads the first row only and then runs five grouped queries and
        /// the exceptions query in sequence, returning true. Each reader is closed before the next
        /// command runs on the same database singleton.
        /// </summary>
        protected override bool CarregarConfiguracoes()
        {

            NpgsqlCommand cmd = new NpgsqlCommand(
                    @"SELECT 
                        usar_cst_csosn_nota_ou_padrao, 
                        verificar_diferencas_cadastro_ao_salvar,
                        gerar_entrada_automaticamente,
                        importar_codigo_produto_fornecedor,
                        id_config_nota_entrada 
                    FROM config_nota_entrada;");

            // Only the first row is consumed; any further rows in config_nota_entrada are never
            // read.
            NpgsqlDataReader dr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmd);

            if (dr.HasRows)
            {
                dr.Read();
                _usarCstCsosnNotaOuPadrao = dr.GetBoolean(dr.GetOrdinal("usar_cst_csosn_nota_ou_padrao"));
                _verificarDiferencasCadastroAoSalvar = dr.GetBoolean(dr.GetOrdinal("verificar_diferencas_cadastro_ao_salvar"));
                _gerarEntradaAutomaticamente = dr.GetBoolean(dr.GetOrdinal("gerar_entrada_automaticamente"));
                _importarCodigoProdutoFornecedor = dr.GetBoolean(dr.GetOrdinal("importar_codigo_produto_fornecedor"));
                _id = dr.GetInt64(dr.GetOrdinal("id_config_nota_entrada"));

                // Closed here because the branch goes on to open more readers; the no-row path
                // closes it at the end instead.
                dr.Close();

                // Loaded once and reused for every CFOP and CST lookup below. When an id is not in
                // this list, Find yields null and the rule is built with a null operation nature.
                List<ClsNaturezaOperacao> naturezasOperacoes = ClsNaturezaOperacao.Get();

                // The three LEFT JOINs fan out: a CFOP rule with two outgoing CFOPs, each with
                // three CST codes, and two product types produces 2 × 3 × 2 = 12 rows. Children
                // come back NULL when absent, so each level is checked with IsDBNull and
                // deduplicated by id in the loop.
                cmd = new NpgsqlCommand(
                    @"SELECT 
	                        config_nota_entrada_cfop.id_config_nota_entrada_cfop, 
	                        config_nota_entrada_cfop.id_natureza_operacao AS id_natureza_operacao_cfop,

	                        config_nota_entrada_cfop_saida.id_config_nota_entrada_cfop_saida, 
	                        config_nota_entrada_cfop_saida.id_natureza_operacao AS id_natureza_operacao_cfop_saida,

	                        config_nota_entrada_cfop_saida_cst_csosn.id_config_nota_entrada_cfop_saida_cst_csosn,
	                        config_nota_entrada_cfop_saida_cst_csosn.sit_trib_icms_normal,
	                        config_nota_entrada_cfop_saida_cst_csosn.sit_trib_icms_simples,

	                        config_nota_entrada_cfop_tipo_produto.id_config_nota_entrada_cfop_tipo_produto, 
	                        config_nota_entrada_cfop_tipo_produto.tipo_produto

                        FROM config_nota_entrada_cfop
                        LEFT JOIN config_nota_entrada_cfop_saida ON config_nota_entrada_cfop_saida.id_config_nota_entrada_cfop = config_nota_entrada_cfop.id_config_nota_entrada_cfop
                        LEFT JOIN config_nota_entrada_cfop_saida_cst_csosn ON config_nota_entrada_cfop_saida_cst_csosn.id_config_nota_entrada_cfop_saida = config_nota_entrada_cfop_saida.id_config_nota_entrada_cfop_saida
                        LEFT JOIN config_nota_entrada_cfop_tipo_produto ON config_nota_entrada_cfop_tipo_produto.id_config_nota_entrada_cfop = config_nota_entrada_cfop.id_config_nota_entrada_cfop
                        ORDER BY 
                            config_nota_entrada_cfop.id_config_nota_entrada_cfop, 
                            config_nota_entrada_cfop_saida.id_config_nota_entrada_cfop_saida, 
                            config_nota_entrada_cfop_saida_cst_csosn.id_config_nota_entrada_cfop_saida_cst_csosn,
                            config_nota_entrada_cfop_tipo_produto.id_config_nota_entrada_cfop_tipo_produto;");

                dr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmd);
                

                // Each row may repeat a parent already built, so every level is looked up by id
                // first and only created when missing; this undoes the duplication caused by the
                // joins.
                while (dr.Read())
                {
                    // Linear search of the list built so far. Because Find scans the whole list,
                    // grouping does not depend on the ORDER BY; the ordering only fixes the order
                    // in which objects are appended.
                    var configCfop = _configuracoesCfop.Find(it => it.GetId() == dr.GetInt64(dr.GetOrdinal("id_config_nota_entrada_cfop")));

                    if (configCfop == null)
                    {
                        // The parent is created with empty child lists and a reference to this
                        // configuration, then filled by the following blocks on this and later
                        // rows.
                        configCfop = new ClsConfigNotaEntradaCfop(
                            dr.GetInt64(dr.GetOrdinal("id_config_nota_entrada_cfop")),
                            naturezasOperacoes.Find(natOp => natOp.GetId() == dr.GetInt64(dr.GetOrdinal("id_natureza_operacao_cfop"))),
                            new List<ClsConfigNotaEntradaCfopSaida>(),
                            new List<ClsConfigNotaEntradaCfopTipoProduto>(),
                            this);
                        _configuracoesCfop.Add(configCfop);
                    }

                    // NULL here means the CFOP rule has no outgoing CFOP rows; the row can still
                    // carry product type data, so the loop does not stop.
                    if (!dr.IsDBNull(dr.GetOrdinal("id_config_nota_entrada_cfop_saida")))
                    {
                        if (!configCfop.ConfiguracoesCfopSaida.Exists(it => it.GetId() == dr.GetInt64(dr.GetOrdinal("id_config_nota_entrada_cfop_saida"))))
                        {
                            configCfop.ConfiguracoesCfopSaida.Add(new ClsConfigNotaEntradaCfopSaida(
                                dr.GetInt64(dr.GetOrdinal("id_config_nota_entrada_cfop_saida")),
                                configCfop,
                                naturezasOperacoes.Find(natOp => natOp.GetId() == dr.GetInt64(dr.GetOrdinal("id_natureza_operacao_cfop_saida"))),
                                new List<ClsConfigNotaEntradaCfopSaidaCstCsosn>()));
                        }
                    }

                    // Through the join chain a non-null CST id can only appear with a non-null
                    // outgoing CFOP id, and that outgoing entry was added by the block above on
                    // this same row, so the Find on the next line has a match.
                    if (!dr.IsDBNull(dr.GetOrdinal("id_config_nota_entrada_cfop_saida_cst_csosn")))
                    {
                        var configCfopSaida = configCfop.ConfiguracoesCfopSaida.Find(it => it.GetId() == dr.GetInt64(dr.GetOrdinal("id_config_nota_entrada_cfop_saida")));
                        if (!configCfopSaida.ConfiguracoesCstCsosnCfopSaida.Exists(it => it.GetId() == dr.GetInt64(dr.GetOrdinal("id_config_nota_entrada_cfop_saida_cst_csosn"))))
                        {
                            ClsSitTribIcms sitTribIcms = null;
                            // A row stores the code in one of two columns; when the normal column
                            // is NULL the simples column is read, and the resulting object type
                            // follows from which column was used.
                            if (dr.IsDBNull(dr.GetOrdinal("sit_trib_icms_normal")))
                                sitTribIcms = ClsSitTribIcmsSimples.Get(dr.GetString(dr.GetOrdinal("sit_trib_icms_simples")));
                            else
                                sitTribIcms = ClsSitTribIcmsNormal.Get(dr.GetString(dr.GetOrdinal("sit_trib_icms_normal")));

                            configCfopSaida.ConfiguracoesCstCsosnCfopSaida.Add(new ClsConfigNotaEntradaCfopSaidaCstCsosn(
                                dr.GetInt64(dr.GetOrdinal("id_config_nota_entrada_cfop_saida_cst_csosn")),
                                sitTribIcms,
                                configCfopSaida));
                        }
                    }

                    // Product types join directly on the CFOP rule, independent of the
                    // outgoing-CFOP branch, so they are combined with every outgoing row and
                    // deduplicated by id.
                    if (!dr.IsDBNull(dr.GetOrdinal("id_config_nota_entrada_cfop_tipo_produto")))
                    {
                        if (!configCfop.ConfiguracoesTipoProduto.Exists(it => it.GetId() == dr.GetInt64(dr.GetOrdinal("id_config_nota_entrada_cfop_tipo_produto"))))
                        {
                            // The integer column is cast straight to EnumTipoProduto; a cast to an
                            // enum never fails, so an unlisted number becomes an enum value with
                            // no named member.
                            configCfop.ConfiguracoesTipoProduto.Add(new ClsConfigNotaEntradaCfopTipoProduto(
                                dr.GetInt64(dr.GetOrdinal("id_config_nota_entrada_cfop_tipo_produto")),
                                configCfop,
                                (EnumTipoProduto)dr.GetInt32(dr.GetOrdinal("tipo_produto"))));
                        }
                    }
                }
                dr.Close();


                // Same grouping pattern as the CFOP query: one parent per CST/CSOSN rule, with two
                // independent LEFT JOIN children (outgoing codes and incoming CFOPs), which
                // multiply into one row per combination.
                cmd = new NpgsqlCommand(
                    @"SELECT 
	                        config_nota_entrada_cst_csosn.id_config_nota_entrada_cst_csosn, 
	                        config_nota_entrada_cst_csosn.sit_trib_icms_normal, 
	                        config_nota_entrada_cst_csosn.sit_trib_icms_simples,

	                        config_nota_entrada_cst_csosn_saida.id_config_nota_entrada_cst_csosn_saida, 
	                        config_nota_entrada_cst_csosn_saida.id_config_nota_entrada_cst_csosn, 
	                        config_nota_entrada_cst_csosn_saida.sit_trib_icms_normal AS sit_trib_icms_normal_saida, 
	                        config_nota_entrada_cst_csosn_saida.sit_trib_icms_simples AS sit_trib_icms_simples_saida,

                            config_nota_entrada_cst_csosn_cfop_entrada.id_config_nota_entrada_cst_csosn_cfop_entrada, 
	                        config_nota_entrada_cst_csosn_cfop_entrada.id_natureza_operacao

                        FROM config_nota_entrada_cst_csosn
                        LEFT JOIN config_nota_entrada_cst_csosn_saida ON config_nota_entrada_cst_csosn_saida.id_config_nota_entrada_cst_csosn = config_nota_entrada_cst_csosn.id_config_nota_entrada_cst_csosn
                        LEFT JOIN config_nota_entrada_cst_csosn_cfop_entrada ON config_nota_entrada_cst_csosn_cfop_entrada.id_config_nota_entrada_cst_csosn = config_nota_entrada_cst_csosn.id_config_nota_entrada_cst_csosn
                        ORDER BY 
                            config_nota_entrada_cst_csosn.id_config_nota_entrada_cst_csosn, 
                            config_nota_entrada_cst_csosn_saida.id_config_nota_entrada_cst_csosn_saida,
                            config_nota_entrada_cst_csosn_cfop_entrada.id_config_nota_entrada_cst_csosn_cfop_entrada;");

                dr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmd);


                while (dr.Read())
                {
                    // Searched through the property, which returns the same list object as
                    // _configuracoesCstCsosn.
                    var configCst = ConfiguracoesCstCsosn.Find(it =>
                    {
                        return it.GetId() == dr.GetInt64(dr.GetOrdinal("id_config_nota_entrada_cst_csosn"));
                    });

                    if (configCst == null)
                    {
                        // The parent code is read from the normal column when present, else from
                        // the simples column; the outgoing block below applies the same rule to
                        // its aliased columns.
                        ClsSitTribIcms sitTribIcms = null;
                        if (!dr.IsDBNull(dr.GetOrdinal("sit_trib_icms_normal")))
                        {
                            sitTribIcms = ClsSitTribIcmsNormal.Get(dr.GetString(dr.GetOrdinal("sit_trib_icms_normal")));
                        }
                        else
                        {
                            sitTribIcms = ClsSitTribIcmsSimples.Get(dr.GetString(dr.GetOrdinal("sit_trib_icms_simples")));
                        }

                        configCst = new ClsConfigNotaEntradaCstCsosn(
                            dr.GetInt64(dr.GetOrdinal("id_config_nota_entrada_cst_csosn")),
                            sitTribIcms,
                            new List<ClsConfigNotaEntradaCstCsosnCfopEntrada>(),
                            new List<ClsConfigNotaEntradaCstCsosnSaida>(),
                            this);
                        ConfiguracoesCstCsosn.Add(configCst);
                    }

                    // Outgoing codes are deduplicated by their own id because each one repeats
                    // once for every incoming-CFOP row of the same parent.
                    if (!dr.IsDBNull(dr.GetOrdinal("id_config_nota_entrada_cst_csosn_saida")))
                    {
                        if (!configCst.ConfiguracoesCstSaida.Exists(it =>
                        {
                            return it.GetId() == dr.GetInt64(dr.GetOrdinal("id_config_nota_entrada_cst_csosn_saida"));
                        }))
                        {
                            ClsSitTribIcms sitTribIcms = null;
                            if (!dr.IsDBNull(dr.GetOrdinal("sit_trib_icms_normal_saida")))
                            {
                                sitTribIcms = ClsSitTribIcmsNormal.Get(dr.GetString(dr.GetOrdinal("sit_trib_icms_normal_saida")));
                            }
                            else
                            {
                                sitTribIcms = ClsSitTribIcmsSimples.Get(dr.GetString(dr.GetOrdinal("sit_trib_icms_simples_saida")));
                            }

                            configCst.ConfiguracoesCstSaida.Add(new ClsConfigNotaEntradaCstCsosnSaida(
                                dr.GetInt64(dr.GetOrdinal("id_config_nota_entrada_cst_csosn_saida")),
                                configCst,
                                sitTribIcms));
                        }
                    }

                    if (!dr.IsDBNull(dr.GetOrdinal("id_config_nota_entrada_cst_csosn_cfop_entrada")))
                    {
                        if (!configCst.ConfiguracoesCfopEntrada.Exists(it =>
                        {
                            return it.GetId() == dr.GetInt64(dr.GetOrdinal("id_config_nota_entrada_cst_csosn_cfop_entrada"));
                        }))
                        {
                            // The incoming CFOP is resolved against the operation natures loaded
                            // earlier; an unknown id leaves a null nature on the child.
                            configCst.ConfiguracoesCfopEntrada.Add(new ClsConfigNotaEntradaCstCsosnCfopEntrada(
                                dr.GetInt64(dr.GetOrdinal("id_config_nota_entrada_cst_csosn_cfop_entrada")),
                                configCst,
                                naturezasOperacoes.Find(natOp =>
                                {
                                    return natOp.GetId() == dr.GetInt64(dr.GetOrdinal("id_natureza_operacao"));
                                })));
                        }
                    }
                }
                dr.Close();


                // IPI rules have a single child level, so each row is one parent plus at most one
                // outgoing code.
                cmd = new NpgsqlCommand(
                    @"SELECT 
	                        config_nota_entrada_ipi.id_config_nota_entrada_ipi, 
	                        config_nota_entrada_ipi.sit_trib_ipi, 

	                        config_nota_entrada_ipi_saida.id_config_nota_entrada_ipi_saida, 
	                        config_nota_entrada_ipi_saida.sit_trib_ipi AS sit_trib_ipi_saida 
		
                        FROM config_nota_entrada_ipi 
                        LEFT JOIN config_nota_entrada_ipi_saida ON config_nota_entrada_ipi_saida.id_config_nota_entrada_ipi = config_nota_entrada_ipi.id_config_nota_entrada_ipi
                        ORDER BY config_nota_entrada_ipi.id_config_nota_entrada_ipi, config_nota_entrada_ipi_saida.id_config_nota_entrada_ipi_saida;");

                dr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmd);


                while (dr.Read())
                {
                    // Same find-or-create step as the other rule groups, keyed on the IPI rule id.
                    var configIpi = ConfiguracoesIpi.Find(it => it.GetId() == dr.GetInt64(dr.GetOrdinal("id_config_nota_entrada_ipi")));

                    if (configIpi == null)
                    {
                        // The parent code is read without an IsDBNull check, unlike the PIS and
                        // COFINS parents.
                        configIpi = new ClsConfigNotaEntradaIpi(
                            dr.GetInt64(dr.GetOrdinal("id_config_nota_entrada_ipi")),
                            ClsSitTribIpi.Get(dr.GetString(dr.GetOrdinal("sit_trib_ipi"))),
                            new List<ClsConfigNotaEntradaIpiSaida>(),
                            this);
                        ConfiguracoesIpi.Add(configIpi);
                    }

                    // A NULL outgoing id means the IPI rule has no outgoing codes yet; the parent
                    // was still added above.
                    if (!dr.IsDBNull(dr.GetOrdinal("id_config_nota_entrada_ipi_saida")))
                    {
                        if (!configIpi.ConfiguracoesIpiSaida.Exists(it => it.GetId() == dr.GetInt64(dr.GetOrdinal("id_config_nota_entrada_ipi_saida"))))
                        {
                            configIpi.ConfiguracoesIpiSaida.Add(new ClsConfigNotaEntradaIpiSaida(
                                dr.GetInt64(dr.GetOrdinal("id_config_nota_entrada_ipi_saida")),
                                ClsSitTribIpi.Get(dr.GetString(dr.GetOrdinal("sit_trib_ipi_saida"))),
                                configIpi));
                        }
                    }
                }
                dr.Close();


                // The ORDER BY sorts by code rather than id; grouping still works because the loop
                // looks parents and children up by id, and only the order the rules are appended
                // to the list changes.
                cmd = new NpgsqlCommand(
                    @"SELECT 
	                        config_nota_entrada_pis.id_config_nota_entrada_pis, 
	                        config_nota_entrada_pis.sit_trib_pis, 

	                        config_nota_entrada_pis_saida.id_config_nota_entrada_pis_saida, 
	                        config_nota_entrada_pis_saida.sit_trib_pis AS sit_trib_pis_saida 
		
                        FROM config_nota_entrada_pis 
                        LEFT JOIN config_nota_entrada_pis_saida ON config_nota_entrada_pis_saida.id_config_nota_entrada_pis = config_nota_entrada_pis.id_config_nota_entrada_pis
                        ORDER BY config_nota_entrada_pis.sit_trib_pis, config_nota_entrada_pis_saida.sit_trib_pis;");

                dr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmd);


                while (dr.Read())
                {
                    // Find-or-create by PIS rule id, as in the IPI loop.
                    var configPis = ConfiguracoesPis.Find(it => it.GetId() == dr.GetInt64(dr.GetOrdinal("id_config_nota_entrada_pis")));

                    if (configPis == null)
                    {
                        // The parent code may be NULL, giving a rule with no code. Codes are
                        // resolved with the company's IncidenciaTributaria as read at load time; a
                        // later change there is not applied to rules already loaded.
                        configPis = new ClsConfigNotaEntradaPis(
                            dr.GetInt64(dr.GetOrdinal("id_config_nota_entrada_pis")),
                            dr.IsDBNull(dr.GetOrdinal("sit_trib_pis")) ? null : ClsSitTribPis.Get(dr.GetString(dr.GetOrdinal("sit_trib_pis")), DadosEmpresa.ClsDadosEmpresa.GetInstancia().IncidenciaTributaria),
                            new List<ClsConfigNotaEntradaPisSaida>(),
                            this);
                        ConfiguracoesPis.Add(configPis);
                    }

                    if (!dr.IsDBNull(dr.GetOrdinal("id_config_nota_entrada_pis_saida")))
                    {
                        if (!configPis.ConfiguracoesPisSaida.Exists(it => it.GetId() == dr.GetInt64(dr.GetOrdinal("id_config_nota_entrada_pis_saida"))))
                        {
                            // The outgoing PIS code is read without a NULL check and resolved with
                            // the same IncidenciaTributaria as its parent.
                            configPis.ConfiguracoesPisSaida.Add(new ClsConfigNotaEntradaPisSaida(
                                dr.GetInt64(dr.GetOrdinal("id_config_nota_entrada_pis_saida")),
                                ClsSitTribPis.Get(dr.GetString(dr.GetOrdinal("sit_trib_pis_saida")), DadosEmpresa.ClsDadosEmpresa.GetInstancia().IncidenciaTributaria),
                                configPis));
                        }
                    }
                }
                dr.Close();


                // Mirrors the PIS query and loop, including the code-based ORDER BY and the
                // nullable parent code.
                cmd = new NpgsqlCommand(
                    @"SELECT 
	                        config_nota_entrada_cofins.id_config_nota_entrada_cofins, 
	                        config_nota_entrada_cofins.sit_trib_cofins, 

	                        config_nota_entrada_cofins_saida.id_config_nota_entrada_cofins_saida, 
	                        config_nota_entrada_cofins_saida.sit_trib_cofins AS sit_trib_cofins_saida 
		
                        FROM config_nota_entrada_cofins 
                        LEFT JOIN config_nota_entrada_cofins_saida ON config_nota_entrada_cofins_saida.id_config_nota_entrada_cofins = config_nota_entrada_cofins.id_config_nota_entrada_cofins
                        ORDER BY config_nota_entrada_cofins.sit_trib_cofins, config_nota_entrada_cofins_saida.sit_trib_cofins;");

                dr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmd);


                while (dr.Read())
                {
                    var configCofins = ConfiguracoesCofins.Find(it => it.GetId() == dr.GetInt64(dr.GetOrdinal("id_config_nota_entrada_cofins")));

                    if (configCofins == null)
                    {
                        // As with PIS, a NULL parent code yields a rule whose COFINS code is null,
                        // and resolution depends on the company's IncidenciaTributaria.
                        configCofins = new ClsConfigNotaEntradaCofins(
                            dr.GetInt64(dr.GetOrdinal("id_config_nota_entrada_cofins")),
                            dr.IsDBNull(dr.GetOrdinal("sit_trib_cofins")) ? null : ClsSitTribCofins.Get(dr.GetString(dr.GetOrdinal("sit_trib_cofins")), DadosEmpresa.ClsDadosEmpresa.GetInstancia().IncidenciaTributaria),
                            new List<ClsConfigNotaEntradaCofinsSaida>(),
                            this);
                        ConfiguracoesCofins.Add(configCofins);
                    }

                    if (!dr.IsDBNull(dr.GetOrdinal("id_config_nota_entrada_cofins_saida")))
                    {
                        if (!configCofins.ConfiguracoesCofinsSaida.Exists(it => it.GetId() == dr.GetInt64(dr.GetOrdinal("id_config_nota_entrada_cofins_saida"))))
                        {
                            configCofins.ConfiguracoesCofinsSaida.Add(new ClsConfigNotaEntradaCofinsSaida(
                                dr.GetInt64(dr.GetOrdinal("id_config_nota_entrada_cofins_saida")),
                                ClsSitTribCofins.Get(dr.GetString(dr.GetOrdinal("sit_trib_cofins_saida")), DadosEmpresa.ClsDadosEmpresa.GetInstancia().IncidenciaTributaria),
                                configCofins));
                        }
                    }
                }
                dr.Close();


                #region Exceção de diferenças de cadastros.
                // Exception rows are flat with no joins, so every row becomes one object and no
                // deduplication is needed.
                cmd = new NpgsqlCommand(
                    @"
                    SELECT 
                        id_config_nota_entrada_excecoes_dif_cadastro, 
                        id_fornecedor, 
                        id_produto, 
                        com_cest_nf, 
                        com_cest_cadastro, 
                        cst_csosn_nf, 
                        cst_csosn_cadastro
                    FROM 
                        public.config_nota_entrada_excecoes_dif_cadastro;
                ");

                dr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmd);

                while (dr.Read())
                {
                    // Every column except the id may be NULL and is passed as null. Products are
                    // loaded one call per row, while suppliers are built here from the id alone
                    // and replaced by fully loaded records after the loop.
                    _excecoesDifCadastros.Add(new ClsConfigNotaEntradaExcecoesDifCadastro(
                        pId: dr.GetInt64(dr.GetOrdinal("id_config_nota_entrada_excecoes_dif_cadastro")),
                        pFornecedor:
                            dr.IsDBNull(dr.GetOrdinal("id_fornecedor")) ? null
                            : new ClsFornecedor(dr.GetInt64(dr.GetOrdinal("id_fornecedor"))),
                        pProduto:
                            dr.IsDBNull(dr.GetOrdinal("id_produto")) ? null
                            : ClsProduto.GetById(dr.GetInt64(dr.GetOrdinal("id_produto"))),
                        pComCestNf:
                            dr.IsDBNull(dr.GetOrdinal("com_cest_nf")) ? default(Boolean?)
                            : dr.GetBoolean(dr.GetOrdinal("com_cest_nf")),
                        pComCestCadastro:
                            dr.IsDBNull(dr.GetOrdinal("com_cest_cadastro")) ? default(Boolean?)
                            : dr.GetBoolean(dr.GetOrdinal("com_cest_cadastro")),
                        pCstCsosnNf:
                            dr.IsDBNull(dr.GetOrdinal("cst_csosn_nf")) ? null
                            : ClsSitTribIcms.GetByCstCsosn(dr.GetString(dr.GetOrdinal("cst_csosn_nf"))),
                        pCstCsosnCadastro:
                            dr.IsDBNull(dr.GetOrdinal("cst_csosn_cadastro")) ? null
                            : ClsSitTribIcms.GetByCstCsosn(dr.GetString(dr.GetOrdinal("cst_csosn_cadastro")))));
                }
                dr.Close();

                // Lista com todos os fornecedores das exceções por diferenças de cadastros.
                if (_excecoesDifCadastros.Any(it => it.Fornecedor != null))
                {
                    // One batched supplier query instead of one per row; the id list can repeat an
                    // id when several exceptions share a supplier.
                    var fornecedoresDasExcecoesDifCadastro = ClsFornecedor.Get(pIds: _excecoesDifCadastros.FindAll(it => it.Fornecedor != null).Select(it => it.Fornecedor.GetId()).ToList());

                    // Each id-only supplier is swapped for the matching loaded record; if Get did
                    // not return that id, Find gives null and the exception's supplier becomes
                    // null.
                    _excecoesDifCadastros.FindAll(it => it.Fornecedor != null).ForEach(it => it.Fornecedor = fornecedoresDasExcecoesDifCadastro.Find(fornecedor => fornecedor.GetId() == it.Fornecedor.GetId()));
                }
                #endregion

                // True signals that a header row existed and every list was filled.
                return true;
            }

            // Reached only when the first query returned no rows, so this closes the header reader
            // and reports nothing loaded.
            dr.Close();
            return false;
        }

        /// <summary>
        /// Deep copy suited to editing: changing the copy's lists or child rules leaves this
        /// instance untouched, and the copy can later be passed to Update.
        /// </summary>
        public ClsConfigNotaEntrada Clone()
        {
            // MemberwiseClone copies every field, including _id and inherited fields, but at this
            // point the list fields still point at the original's lists, so each one is replaced
            // below before anything is added.
            var clone = (ClsConfigNotaEntrada)MemberwiseClone();
            clone._configuracoesCfop = new List<ClsConfigNotaEntradaCfop>();
            clone._configuracoesCstCsosn = new List<ClsConfigNotaEntradaCstCsosn>();
            clone._configuracoesIpi = new List<ClsConfigNotaEntradaIpi>();
            clone._configuracoesPis = new List<ClsConfigNotaEntradaPis>();
            clone._configuracoesCofins = new List<ClsConfigNotaEntradaCofins>();
            clone._excecoesDifCadastros = new List<ClsConfigNotaEntradaExcecoesDifCadastro>();

            // Rule objects are cloned with the new object as their owner, so a cloned rule never
            // refers back to the original configuration.
            foreach (ClsConfigNotaEntradaCfop config in _configuracoesCfop)
                clone._configuracoesCfop.Add(config.Clone(clone));

            foreach (ClsConfigNotaEntradaCstCsosn config in _configuracoesCstCsosn)
                clone._configuracoesCstCsosn.Add(config.Clone(clone));

            foreach (ClsConfigNotaEntradaIpi config in _configuracoesIpi)
                clone._configuracoesIpi.Add(config.Clone(clone));

            foreach (ClsConfigNotaEntradaPis config in _configuracoesPis)
                clone._configuracoesPis.Add(config.Clone(clone));

            foreach (ClsConfigNotaEntradaCofins config in _configuracoesCofins)
                clone._configuracoesCofins.Add(config.Clone(clone));
            
            // Exceptions are cloned without an owner argument, so they carry no back reference to
            // either configuration.
            foreach (var it in _excecoesDifCadastros)
                clone._excecoesDifCadastros.Add(it.Clone());

            return clone;
        }

        /// <summary>
        /// Zero until a load or Save has set it.
        /// </summary>
        public long GetId()
        {
            return _id;
        }

        /// <summary>
        /// At most one CFOP rule per operation nature: a second rule whose nature has the same id
        /// is refused with an exception instead of being added.
        /// </summary>
        public void AddConfiguracoesCfop(ClsConfigNotaEntradaCfop pConfigCfop)
        {
            if (pConfigCfop == null)
                throw new Exception("Configuração não informada.");

            // Compares nature ids, so two different nature objects with the same id count as
            // duplicates. A rule with a null nature would fail inside this comparison when the
            // list is not empty.
            if (!_configuracoesCfop.Exists(it =>
            {
                return it.GetNaturezaOperacao().GetId() == pConfigCfop.GetNaturezaOperacao().GetId();
            }))
            {
                _configuracoesCfop.Add(pConfigCfop);
            }
            else throw new Exception("CFOP já adicionada.");
        }

        /// <summary>
        /// Uniqueness is by the ICMS code string; a normal and a simples code with equal text would
        /// count as the same.
        /// </summary>
        public void AddConfiguracoesCstCsosn(ClsConfigNotaEntradaCstCsosn pConfigCstCsosn)
        {
            if (!ConfiguracoesCstCsosn.Exists(it =>
            {
                return it.GetSitTribIcms().Codigo.Equals(pConfigCstCsosn.GetSitTribIcms().Codigo);
            }))
            {
                ConfiguracoesCstCsosn.Add(pConfigCstCsosn);
            }
            else throw new Exception("CST/CSOSN já adicionada.");
        }

        public void AddConfiguracoesIpi(ClsConfigNotaEntradaIpi pConfigIpi)
        {
            // IPI rules are unique per code, compared with Equals on Codigo.
            if (!ConfiguracoesIpi.Exists(it => it.GetSitTribIpi().Codigo.Equals(pConfigIpi.GetSitTribIpi().Codigo)))
            {
                ConfiguracoesIpi.Add(pConfigIpi);
            }
            else throw new Exception("CST IPI já adicionada.");
        }

        public void AddConfiguracoesPis(ClsConfigNotaEntradaPis pConfigPis)
        {
            // PIS rules are unique per CodigoSitTribPis, so ConfiguracoesPis holds each code at
            // most once when filled through this method.
            if (!ConfiguracoesPis.Exists(it => it.CodigoSitTribPis.Equals(pConfigPis.CodigoSitTribPis)))
            {
                ConfiguracoesPis.Add(pConfigPis);
            }
            else throw new Exception("CST PIS já adicionada.");
        }

        public void AddConfiguracoesCofins(ClsConfigNotaEntradaCofins pConfigCofins)
        {
            if (!ConfiguracoesCofins.Exists(it => it.CodigoSitTribCofins.Equals(pConfigCofins.CodigoSitTribCofins)))
            {
                ConfiguracoesCofins.Add(pConfigCofins);
            }
            else throw new Exception("CST COFINS já adicionada.");
        }

        /// <summary>
        /// No duplicate check: the same exception can be added more than once.
        /// </summary>
        public void AddExcecaoDifCadastro(ClsConfigNotaEntradaExcecoesDifCadastro pExcecaoDifCadastro)
        {
            ExcecoesDifCadastros.Add(pExcecaoDifCadastro);
        }

        /// <summary>
        /// Returns the entry CFOP for an outgoing CFOP from an imported invoice. Every rule whose
        /// Contem accepts the outgoing CFOP, product type and ICMS code is collected; exactly one
        /// match yields that rule's nature, none yields null, and more than one throws.
        /// </summary>
        public ClsNaturezaOperacao ConverterCFOP(ClsNaturezaOperacao pCFOPSaida, EnumTipoProduto pTipoProduto, ClsSitTribIcms pSitTribIcms)
        {
            if (pCFOPSaida == null)
                throw new Exception("Informe uma natureza de operação.");
            // The input must be an outgoing CFOP; an entry CFOP is rejected before any rule is
            // consulted.
            if (pCFOPSaida.IsEntrada)
                throw new Exception("O CFOP da nota importada deve ser de saída.\nCFOP inválido: " + pCFOPSaida.Cfop);
            if (pSitTribIcms == null)
                throw new ArgumentNullException("pSitTribIcms");

            // FindAll tests every rule instead of stopping at the first, so overlapping rules are
            // detected rather than resolved by list order.
            var execao = ConfiguracoesCfop.FindAll(it => it.Contem(pCFOPSaida, pTipoProduto, pSitTribIcms));


            // With rules A and B both matching the same input, Count is 2 and the dedicated
            // exception carries both rules so the caller can show the conflict.
            if (execao.Count == 1)
            {
                return execao.First().GetNaturezaOperacao();
            }
            else if (execao.Count > 1)
            {
                throw new ExcConfigNotaEntradaCfopMesmaSituacao(execao, pCFOPSaida, pTipoProduto);
            }

            // Zero matches: null tells the caller no rule applies, leaving the choice of fallback
            // to it.
            return null;
        }

        /// <summary>
        /// Maps an imported ICMS CST/CSOSN to the one used on entry, using the same one, none or
        /// many rule as ConverterCFOP.
        /// </summary>
        public ClsSitTribIcms ConverterCstCsosn(ClsSitTribIcms pCstCsosnNotaImportada, ClsNaturezaOperacao pCFOPEntrada)
        {
            if (pCstCsosnNotaImportada == null)
                throw new Exception("CST/CSOSN da nota importada não informado.");
            // The CFOP is optional here; when given it must already be the converted entry CFOP
            // (for example the result of ConverterCFOP), and an outgoing one is refused.
            if (pCFOPEntrada != null && pCFOPEntrada.IsSaida)
                throw new Exception("O CFOP informado deve ser o de entrada já convertido.\nCFOP inválido: " + pCFOPEntrada.Cfop);
            
            // A null CFOP is passed on to each rule's Contem, which decides how a missing CFOP is
            // matched.
            var execao = ConfiguracoesCstCsosn.FindAll(it =>
            {
                return it.Contem(pCstCsosnNotaImportada, pCFOPEntrada);
            });

            if (execao.Count == 1)
            {
                return execao.First().GetSitTribIcms();
            }

            else if (execao.Count > 1)
            {
                throw new ExcClsConfigNotaEntradaCstCsosnMesmaSituacao(execao, pCstCsosnNotaImportada, pCFOPEntrada);
            }

            return null;
        }

        /// <summary>
        /// Finds the first IPI rule listing the imported code among its outgoing codes and returns
        /// that rule's own entry code, or null when none does.
        /// </summary>
        public ClsSitTribIpi ConverterIpi(ClsSitTribIpi pCstIpiNotaImportada)
        {
            if (pCstIpiNotaImportada == null)
                throw new Exception("CST IPI da nota importada não informado.");

            // Unlike the CFOP and CST conversions there is no ambiguity check: if two rules list
            // the same outgoing code, the one earlier in the list wins.
            ClsConfigNotaEntradaIpi execao = ConfiguracoesIpi.FirstOrDefault(ipiEntrada =>
                ipiEntrada.ConfiguracoesIpiSaida.Exists(ipiSaida => ipiSaida.GetSitTribIpi().Codigo.Equals(pCstIpiNotaImportada.Codigo)));

            if (execao != null) return execao.GetSitTribIpi();

            return null;
        }

        /// <summary>
        /// Returns the whole PIS rule, not only its code, for the first rule whose outgoing list
        /// contains the imported code; null when no rule matches. First match in list order wins.
        /// </summary>
        public ClsConfigNotaEntradaPis GetConfigPis(ClsSitTribPis pCstPisNotaImportada)
        {
            if (pCstPisNotaImportada == null)
                throw new Exception("CST PIS da nota importada não informado.");

            ClsConfigNotaEntradaPis config = ConfiguracoesPis.FirstOrDefault(cofinsEntrada =>
                cofinsEntrada.ConfiguracoesPisSaida.Exists(cofinsSaida => cofinsSaida.GetSitTribPis().Codigo.Equals(pCstPisNotaImportada.Codigo)));

            return config;
        }

        /// <summary>
        /// COFINS counterpart of GetConfigPis: first rule listing the imported code among its
        /// outgoing codes, or null.
        /// </summary>
        public ClsConfigNotaEntradaCofins GetConfigCofins(ClsSitTribCofins pCstCofinsNotaImportada)
        {
            if (pCstCofinsNotaImportada == null)
                throw new Exception("CST COFINS da nota importada não informado.");

            ClsConfigNotaEntradaCofins config = ConfiguracoesCofins.FirstOrDefault(cofinsEntrada =>
                cofinsEntrada.ConfiguracoesCofinsSaida.Exists(cofinsSaida => cofinsSaida.GetSitTribCofins().Codigo.Equals(pCstCofinsNotaImportada.Codigo)));

            return config;
        }

        /// <summary>
        /// Inserts a configuration that has never been stored. The header goes first to obtain its
        /// id, then each rule group and the exceptions are saved, then base.Save runs and the
        /// shared instance is refreshed, all inside one transaction.
        /// </summary>
        public override void Save()
        {
            // Guard against inserting a second header; an existing configuration must go through
            // Update.
            if (_cadastrada)
                throw new Exception("Configurações da nota de entrada já cadastradas.");

            // RETURNING gives back the generated key, read through ExecutaQueryScalar below.
            NpgsqlCommand cmd = new NpgsqlCommand(
                @"INSERT INTO config_nota_entrada(
                        usar_cst_csosn_nota_ou_padrao,
                        verificar_diferencas_cadastro_ao_salvar,
                        gerar_entrada_automaticamente,
                        importar_codigo_produto_fornecedor)
                    VALUES (
                        @usar_cst_csosn_nota_ou_padrao,
                        @verificar_diferencas_cadastro_ao_salvar,
                        @gerar_entrada_automaticamente,
                        @importar_codigo_produto_fornecedor)
                    RETURNING id_config_nota_entrada;");

            cmd.Parameters.Add("@usar_cst_csosn_nota_ou_padrao", NpgsqlDbType.Boolean).Value = UsarCstCsosnNotaOuPadrao;
            cmd.Parameters.Add("@verificar_diferencas_cadastro_ao_salvar", NpgsqlDbType.Boolean).Value = VerificarDiferencasCadastroAoSalvar;
            cmd.Parameters.Add("@gerar_entrada_automaticamente", NpgsqlDbType.Boolean).Value = GerarEntradaAutomaticamente;
            cmd.Parameters.Add("@importar_codigo_produto_fornecedor", NpgsqlDbType.Boolean).Value = ImportarCodigoProdutoFornecedor;

            // The transaction is opened on the singleton connection used by every query here.
            using (var transacao = ClsBDPostgreSQL.GetInstancia().Conexao.BeginTransaction())
            {
                try
                {
                    // _id is assigned before any child Save runs, so it is already set when the
                    // rule groups are saved.
                    _id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd);

                    // Child groups are saved in a fixed order: CFOP, CST/CSOSN, IPI, PIS, COFINS,
                    // then exceptions.
                    foreach (ClsConfigNotaEntradaCfop configCfop in ConfiguracoesCfop)
                        configCfop.Save();

                    foreach (ClsConfigNotaEntradaCstCsosn configCst in ConfiguracoesCstCsosn)
                        configCst.Save();

                    foreach (ClsConfigNotaEntradaIpi configIpi in ConfiguracoesIpi)
                        configIpi.Save();

                    foreach (ClsConfigNotaEntradaPis configPis in ConfiguracoesPis)
                        configPis.Save();

                    foreach (ClsConfigNotaEntradaCofins configCofins in ConfiguracoesCofins)
                        configCofins.Save();

                    foreach (var excecaoDifCadastro in ExcecoesDifCadastros)
                        excecaoDifCadastro.Save();

                    base.Save();
                    // Runs inside the try, so if the shared instance has never been created the
                    // exception it throws also rolls back the insert.
                    AtualizarInstancia(this);
                }
                catch
                {
                    // Any failure, whether in the header, a child or the instance refresh, undoes
                    // the whole transaction and rethrows the original exception.
                    transacao.Rollback();
                    throw;
                }
                finally
                {
                    // Commit runs on both paths; an InvalidOperationException from it is
                    // swallowed, so after the Rollback above the original exception still
                    // propagates.
                    try { transacao.Commit(); } catch (InvalidOperationException) { }
                }
            }
        }

        /// <summary>
        /// This instance supplies the stored state and pConfigNotaEntrada the edited state, such as
        /// a copy made with Clone. The header flags are written from the argument, every list is
        /// reconciled, and the shared instance takes the argument's values.
        /// </summary>
        public void Update(ClsConfigNotaEntrada pConfigNotaEntrada)
        {
            // Opposite guard to Save: only a configuration already stored can be updated.
            if (!_cadastrada)
                throw new Exception("As configurações da nota de entrada ainda não foram cadastradas.");

            // The UPDATE has no WHERE clause, so the flags are written to every row of
            // config_nota_entrada.
            NpgsqlCommand cmd = new NpgsqlCommand(
                @"UPDATE config_nota_entrada SET 
                        usar_cst_csosn_nota_ou_padrao=@usar_cst_csosn_nota_ou_padrao,
                        verificar_diferencas_cadastro_ao_salvar=@verificar_diferencas_cadastro_ao_salvar,
                        gerar_entrada_automaticamente=@gerar_entrada_automaticamente,
                        importar_codigo_produto_fornecedor=@importar_codigo_produto_fornecedor;");

            // All four values come from the argument, not from this instance.
            cmd.Parameters.Add("@usar_cst_csosn_nota_ou_padrao", NpgsqlDbType.Boolean).Value = pConfigNotaEntrada.UsarCstCsosnNotaOuPadrao;
            cmd.Parameters.Add("@verificar_diferencas_cadastro_ao_salvar", NpgsqlDbType.Boolean).Value = pConfigNotaEntrada.VerificarDiferencasCadastroAoSalvar;
            cmd.Parameters.Add("@gerar_entrada_automaticamente", NpgsqlDbType.Boolean).Value = pConfigNotaEntrada.GerarEntradaAutomaticamente;
            cmd.Parameters.Add("@importar_codigo_produto_fornecedor", NpgsqlDbType.Boolean).Value = pConfigNotaEntrada.ImportarCodigoProdutoFornecedor;


            using (var transacao = ClsBDPostgreSQL.GetInstancia().Conexao.BeginTransaction())
            {
                try
                {
                    ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);

                    // Each call reconciles one of this instance's lists against the edited list,
                    // using that rule type's static Find to match items; which rows are inserted,
                    // changed or removed is decided inside SincronizarLista.
                    ClsStatica.SincronizarLista(ConfiguracoesCfop, pConfigNotaEntrada.ConfiguracoesCfop, ClsConfigNotaEntradaCfop.Find);
                    ClsStatica.SincronizarLista(ConfiguracoesCstCsosn, pConfigNotaEntrada.ConfiguracoesCstCsosn, ClsConfigNotaEntradaCstCsosn.Find);
                    ClsStatica.SincronizarLista(ConfiguracoesIpi, pConfigNotaEntrada.ConfiguracoesIpi, ClsConfigNotaEntradaIpi.Find);
                    ClsStatica.SincronizarLista(ConfiguracoesPis, pConfigNotaEntrada.ConfiguracoesPis, ClsConfigNotaEntradaPis.Find);
                    ClsStatica.SincronizarLista(ConfiguracoesCofins, pConfigNotaEntrada.ConfiguracoesCofins, ClsConfigNotaEntradaCofins.Find);
                    ClsStatica.SincronizarLista(ExcecoesDifCadastros, pConfigNotaEntrada.ExcecoesDifCadastros, ClsConfigNotaEntradaExcecoesDifCadastro.Find);


                    // The shared instance is refreshed from the edited object, including its
                    // _cadastrada value.
                    AtualizarInstancia(pConfigNotaEntrada);
                }
                catch
                {
                    transacao.Rollback();
                    throw;
                }
                finally
                {
                    // Same commit pattern as Save: attempted in finally, with
                    // InvalidOperationException ignored.
                    try { transacao.Commit(); } catch (InvalidOperationException) { }
                }
            }
        }

        /// <summary>
        /// Created on first call and not loaded here: until something fills it, every field has its
        /// initializer value.
        /// </summary>
        public static ClsConfigNotaEntrada GetInstancia()
        {
            if (_instancia == null)
                _instancia = new ClsConfigNotaEntrada();

            return _instancia;
        }

        /// <summary>
        /// Copies the given configuration into the existing shared instance instead of replacing
        /// the reference, so code already holding that instance sees the new values. It throws if
        /// no instance exists yet.
        /// </summary>
        static void AtualizarInstancia(ClsConfigNotaEntrada pConfigNotaEntrada)
        {
            if (_instancia != null)
            {
                // Scalars are copied field by field, including _id.
                _instancia._usarCstCsosnNotaOuPadrao = pConfigNotaEntrada._usarCstCsosnNotaOuPadrao;
                _instancia._verificarDiferencasCadastroAoSalvar = pConfigNotaEntrada._verificarDiferencasCadastroAoSalvar;
                _instancia._gerarEntradaAutomaticamente = pConfigNotaEntrada._gerarEntradaAutomaticamente;
                _instancia._importarCodigoProdutoFornecedor = pConfigNotaEntrada._importarCodigoProdutoFornecedor;
                _instancia._id = pConfigNotaEntrada._id;

                // Each list is cleared and refilled with clones owned by the shared instance, so
                // later edits to the source object do not reach it.
                _instancia._configuracoesCfop.Clear();
                foreach (ClsConfigNotaEntradaCfop configCfop in pConfigNotaEntrada._configuracoesCfop)
                    _instancia._configuracoesCfop.Add(configCfop.Clone(_instancia));

                _instancia._configuracoesCstCsosn.Clear();
                foreach (ClsConfigNotaEntradaCstCsosn configCst in pConfigNotaEntrada._configuracoesCstCsosn)
                    _instancia._configuracoesCstCsosn.Add(configCst.Clone(_instancia));

                _instancia._configuracoesIpi.Clear();
                foreach (ClsConfigNotaEntradaIpi configIpi in pConfigNotaEntrada._configuracoesIpi)
                    _instancia._configuracoesIpi.Add(configIpi.Clone(_instancia));

                _instancia._configuracoesPis.Clear();
                foreach (ClsConfigNotaEntradaPis configPis in pConfigNotaEntrada._configuracoesPis)
                    _instancia._configuracoesPis.Add(configPis.Clone(_instancia));

                _instancia._configuracoesCofins.Clear();
                foreach (ClsConfigNotaEntradaCofins configCofins in pConfigNotaEntrada._configuracoesCofins)
                    _instancia._configuracoesCofins.Add(configCofins.Clone(_instancia));
                
                _instancia._excecoesDifCadastros.Clear();
                // Exceptions are cloned without an owner, as in Clone.
                foreach (var it in pConfigNotaEntrada._excecoesDifCadastros)
                    _instancia._excecoesDifCadastros.Add(it.Clone());

                // Carries over the stored flag so Save and Update on the shared instance apply the
                // right guard afterwards.
                _instancia._cadastrada = pConfigNotaEntrada._cadastrada;
            }
            else
                throw new Exception("Configurações da nota de entrada não carregadas.");
        }

        /// <summary>
        /// Resets the rules in the database with one SQL batch: it removes all CST/CSOSN rules,
        /// inserts a default set chosen by dados_empresa.regime_tributario, removes all
        /// registration exceptions, and then drops the shared instance. CFOP, IPI, PIS and COFINS
        /// rules and the header flags are not touched.
        /// </summary>
        public static void UpdateToDefault()
        {
            // The batch starts by emptying the CST/CSOSN rule table, so the NOT EXISTS guards on
            // the parent inserts below always find nothing to skip.
            string query = @"
                DELETE FROM config_nota_entrada_cst_csosn;";

            #region Configurações para as situações tributárias do ICMS

            // First block: the '102' and '500' parents are inserted only when regime_tributario is
            // 0 or 4. Each child insert selects from the parent with its code, so when the regime
            // test fails no parent exists and every child insert in the block adds zero rows. The
            // NOT EXISTS on the outgoing table is checked against the code over the whole table,
            // not per parent, so each outgoing code ends up under at most one default parent.
            query +=
                @"
                INSERT INTO config_nota_entrada_cst_csosn (id_config_nota_entrada, sit_trib_icms_simples)
	                SELECT * 
	                FROM (
		                SELECT id_config_nota_entrada, '102'::TEXT as situacao_tributaria_icms
		                FROM config_nota_entrada, dados_empresa
		                WHERE dados_empresa.regime_tributario in (0, 4)) as config --regime_tributario = 0 ou 4 => Igual a Simples Nacional
	                WHERE NOT EXISTS (
		                SELECT id_config_nota_entrada 
		                FROM config_nota_entrada_cst_csosn 
		                WHERE config_nota_entrada_cst_csosn.sit_trib_icms_simples = config.situacao_tributaria_icms);

                -- 00 > 102
                INSERT INTO config_nota_entrada_cst_csosn_saida(id_config_nota_entrada_cst_csosn, sit_trib_icms_normal)
	                SELECT * 
	                FROM (
		                SELECT config_nota_entrada_cst_csosn.id_config_nota_entrada_cst_csosn, '00'::TEXT as sit_trib_icms_normal
		                FROM config_nota_entrada_cst_csosn
		                WHERE config_nota_entrada_cst_csosn.sit_trib_icms_simples = '102') as config
	                WHERE NOT EXISTS (
		                SELECT id_config_nota_entrada_cst_csosn_saida 
		                FROM config_nota_entrada_cst_csosn_saida 
		                WHERE config_nota_entrada_cst_csosn_saida.sit_trib_icms_normal = config.sit_trib_icms_normal);	

                -- 20 > 102
                INSERT INTO config_nota_entrada_cst_csosn_saida(id_config_nota_entrada_cst_csosn, sit_trib_icms_normal)
	                SELECT * 
	                FROM (
		                SELECT config_nota_entrada_cst_csosn.id_config_nota_entrada_cst_csosn, '20'::TEXT as sit_trib_icms_normal
		                FROM config_nota_entrada_cst_csosn
		                WHERE config_nota_entrada_cst_csosn.sit_trib_icms_simples = '102') as config
	                WHERE NOT EXISTS (
		                SELECT id_config_nota_entrada_cst_csosn_saida 
		                FROM config_nota_entrada_cst_csosn_saida 
		                WHERE config_nota_entrada_cst_csosn_saida.sit_trib_icms_normal = config.sit_trib_icms_normal);	

                -- 101 > 102
                INSERT INTO config_nota_entrada_cst_csosn_saida(id_config_nota_entrada_cst_csosn, sit_trib_icms_simples)
	                SELECT * 
	                FROM (
		                SELECT config_nota_entrada_cst_csosn.id_config_nota_entrada_cst_csosn, '101'::TEXT as sit_trib_icms_simples
		                FROM config_nota_entrada_cst_csosn
		                WHERE config_nota_entrada_cst_csosn.sit_trib_icms_simples = '102') as config
	                WHERE NOT EXISTS (
		                SELECT id_config_nota_entrada_cst_csosn_saida 
		                FROM config_nota_entrada_cst_csosn_saida 
		                WHERE config_nota_entrada_cst_csosn_saida.sit_trib_icms_simples = config.sit_trib_icms_simples);	

                -- 102 > 102
                INSERT INTO config_nota_entrada_cst_csosn_saida(id_config_nota_entrada_cst_csosn, sit_trib_icms_simples)
	                SELECT * 
	                FROM (
		                SELECT config_nota_entrada_cst_csosn.id_config_nota_entrada_cst_csosn, '102'::TEXT as sit_trib_icms_simples
		                FROM config_nota_entrada_cst_csosn
		                WHERE config_nota_entrada_cst_csosn.sit_trib_icms_simples = '102') as config
	                WHERE NOT EXISTS (
		                SELECT id_config_nota_entrada_cst_csosn_saida 
		                FROM config_nota_entrada_cst_csosn_saida 
		                WHERE config_nota_entrada_cst_csosn_saida.sit_trib_icms_simples = config.sit_trib_icms_simples);	

                -- 103 > 102
                INSERT INTO config_nota_entrada_cst_csosn_saida(id_config_nota_entrada_cst_csosn, sit_trib_icms_simples)
	                SELECT * 
	                FROM (
		                SELECT config_nota_entrada_cst_csosn.id_config_nota_entrada_cst_csosn, '103'::TEXT as sit_trib_icms_simples
		                FROM config_nota_entrada_cst_csosn
		                WHERE config_nota_entrada_cst_csosn.sit_trib_icms_simples = '102') as config
	                WHERE NOT EXISTS (
		                SELECT id_config_nota_entrada_cst_csosn_saida 
		                FROM config_nota_entrada_cst_csosn_saida 
		                WHERE config_nota_entrada_cst_csosn_saida.sit_trib_icms_simples = config.sit_trib_icms_simples);	




                -- 500
                INSERT INTO config_nota_entrada_cst_csosn (id_config_nota_entrada, sit_trib_icms_simples)
	                SELECT * 
	                FROM (
		                SELECT id_config_nota_entrada, '500'::TEXT as situacao_tributaria_icms
		                FROM config_nota_entrada, dados_empresa
		                WHERE dados_empresa.regime_tributario in (0, 4)) as config --regime_tributario = 0 ou 4 => Igual a Simples Nacional
	                WHERE NOT EXISTS (
		                SELECT id_config_nota_entrada 
		                FROM config_nota_entrada_cst_csosn 
		                WHERE config_nota_entrada_cst_csosn.sit_trib_icms_simples = config.situacao_tributaria_icms);

                -- 10 > 500
                INSERT INTO config_nota_entrada_cst_csosn_saida(id_config_nota_entrada_cst_csosn, sit_trib_icms_normal)
	                SELECT * 
	                FROM (
		                SELECT config_nota_entrada_cst_csosn.id_config_nota_entrada_cst_csosn, '10'::TEXT as sit_trib_icms_normal
		                FROM config_nota_entrada_cst_csosn
		                WHERE config_nota_entrada_cst_csosn.sit_trib_icms_simples = '500') as config
	                WHERE NOT EXISTS (
		                SELECT id_config_nota_entrada_cst_csosn_saida 
		                FROM config_nota_entrada_cst_csosn_saida 
		                WHERE config_nota_entrada_cst_csosn_saida.sit_trib_icms_normal = config.sit_trib_icms_normal);	

                -- 30 > 500
                INSERT INTO config_nota_entrada_cst_csosn_saida(id_config_nota_entrada_cst_csosn, sit_trib_icms_normal)
	                SELECT * 
	                FROM (
		                SELECT config_nota_entrada_cst_csosn.id_config_nota_entrada_cst_csosn, '30'::TEXT as sit_trib_icms_normal
		                FROM config_nota_entrada_cst_csosn
		                WHERE config_nota_entrada_cst_csosn.sit_trib_icms_simples = '500') as config
	                WHERE NOT EXISTS (
		                SELECT id_config_nota_entrada_cst_csosn_saida 
		                FROM config_nota_entrada_cst_csosn_saida 
		                WHERE config_nota_entrada_cst_csosn_saida.sit_trib_icms_normal = config.sit_trib_icms_normal);	

                -- 60 > 500
                INSERT INTO config_nota_entrada_cst_csosn_saida(id_config_nota_entrada_cst_csosn, sit_trib_icms_normal)
	                SELECT * 
	                FROM (
		                SELECT config_nota_entrada_cst_csosn.id_config_nota_entrada_cst_csosn, '60'::TEXT as sit_trib_icms_normal
		                FROM config_nota_entrada_cst_csosn
		                WHERE config_nota_entrada_cst_csosn.sit_trib_icms_simples = '500') as config
	                WHERE NOT EXISTS (
		                SELECT id_config_nota_entrada_cst_csosn_saida 
		                FROM config_nota_entrada_cst_csosn_saida 
		                WHERE config_nota_entrada_cst_csosn_saida.sit_trib_icms_normal = config.sit_trib_icms_normal);	

                -- 70 > 500
                INSERT INTO config_nota_entrada_cst_csosn_saida(id_config_nota_entrada_cst_csosn, sit_trib_icms_normal)
	                SELECT * 
	                FROM (
		                SELECT config_nota_entrada_cst_csosn.id_config_nota_entrada_cst_csosn, '70'::TEXT as sit_trib_icms_normal
		                FROM config_nota_entrada_cst_csosn
		                WHERE config_nota_entrada_cst_csosn.sit_trib_icms_simples = '500') as config
	                WHERE NOT EXISTS (
		                SELECT id_config_nota_entrada_cst_csosn_saida 
		                FROM config_nota_entrada_cst_csosn_saida 
		                WHERE config_nota_entrada_cst_csosn_saida.sit_trib_icms_normal = config.sit_trib_icms_normal);	
		
                -- 201 > 500
                INSERT INTO config_nota_entrada_cst_csosn_saida(id_config_nota_entrada_cst_csosn, sit_trib_icms_simples)
	                SELECT * 
	                FROM (
		                SELECT config_nota_entrada_cst_csosn.id_config_nota_entrada_cst_csosn, '201'::TEXT as sit_trib_icms_simples
		                FROM config_nota_entrada_cst_csosn
		                WHERE config_nota_entrada_cst_csosn.sit_trib_icms_simples = '500') as config
	                WHERE NOT EXISTS (
		                SELECT id_config_nota_entrada_cst_csosn_saida 
		                FROM config_nota_entrada_cst_csosn_saida 
		                WHERE config_nota_entrada_cst_csosn_saida.sit_trib_icms_simples = config.sit_trib_icms_simples);	

                -- 202 > 500
                INSERT INTO config_nota_entrada_cst_csosn_saida(id_config_nota_entrada_cst_csosn, sit_trib_icms_simples)
	                SELECT * 
	                FROM (
		                SELECT config_nota_entrada_cst_csosn.id_config_nota_entrada_cst_csosn, '202'::TEXT as sit_trib_icms_simples
		                FROM config_nota_entrada_cst_csosn
		                WHERE config_nota_entrada_cst_csosn.sit_trib_icms_simples = '500') as config
	                WHERE NOT EXISTS (
		                SELECT id_config_nota_entrada_cst_csosn_saida 
		                FROM config_nota_entrada_cst_csosn_saida 
		                WHERE config_nota_entrada_cst_csosn_saida.sit_trib_icms_simples = config.sit_trib_icms_simples);

                -- 203 > 500
                INSERT INTO config_nota_entrada_cst_csosn_saida(id_config_nota_entrada_cst_csosn, sit_trib_icms_simples)
	                SELECT * 
	                FROM (
		                SELECT config_nota_entrada_cst_csosn.id_config_nota_entrada_cst_csosn, '203'::TEXT as sit_trib_icms_simples
		                FROM config_nota_entrada_cst_csosn
		                WHERE config_nota_entrada_cst_csosn.sit_trib_icms_simples = '500') as config
	                WHERE NOT EXISTS (
		                SELECT id_config_nota_entrada_cst_csosn_saida 
		                FROM config_nota_entrada_cst_csosn_saida 
		                WHERE config_nota_entrada_cst_csosn_saida.sit_trib_icms_simples = config.sit_trib_icms_simples);

                -- 500 > 500
                INSERT INTO config_nota_entrada_cst_csosn_saida(id_config_nota_entrada_cst_csosn, sit_trib_icms_simples)
	                SELECT * 
	                FROM (
		                SELECT config_nota_entrada_cst_csosn.id_config_nota_entrada_cst_csosn, '500'::TEXT as sit_trib_icms_simples
		                FROM config_nota_entrada_cst_csosn
		                WHERE config_nota_entrada_cst_csosn.sit_trib_icms_simples = '500') as config
	                WHERE NOT EXISTS (
		                SELECT id_config_nota_entrada_cst_csosn_saida 
		                FROM config_nota_entrada_cst_csosn_saida 
		                WHERE config_nota_entrada_cst_csosn_saida.sit_trib_icms_simples = config.sit_trib_icms_simples);";




            // Second block, the complement of the first: parents '00', '20' and '60' are inserted
            // only when regime_tributario is not 0 or 4. Since exactly one of the two regime tests
            // holds for a given company row, only one block's parents are created, and the other
            // block's child inserts find no parent.
            query +=
                @"
                -- 00
                INSERT INTO config_nota_entrada_cst_csosn (id_config_nota_entrada, sit_trib_icms_normal)
	                SELECT * 
	                FROM (
		                SELECT id_config_nota_entrada, '00'::TEXT as situacao_tributaria_icms
		                FROM config_nota_entrada, dados_empresa
		                WHERE dados_empresa.regime_tributario not in (0, 4)) as config --regime_tributario = 0 ou 4 => Simples Nacional
	                WHERE NOT EXISTS (
		                SELECT id_config_nota_entrada 
		                FROM config_nota_entrada_cst_csosn 
		                WHERE config_nota_entrada_cst_csosn.sit_trib_icms_normal = config.situacao_tributaria_icms);

                -- 00 > 00
                INSERT INTO config_nota_entrada_cst_csosn_saida(id_config_nota_entrada_cst_csosn, sit_trib_icms_normal)
	                SELECT * 
	                FROM (
		                SELECT config_nota_entrada_cst_csosn.id_config_nota_entrada_cst_csosn, '00'::TEXT as sit_trib_icms_normal
		                FROM config_nota_entrada_cst_csosn
		                WHERE config_nota_entrada_cst_csosn.sit_trib_icms_normal = '00') as config
	                WHERE NOT EXISTS (
		                SELECT id_config_nota_entrada_cst_csosn_saida 
		                FROM config_nota_entrada_cst_csosn_saida 
		                WHERE config_nota_entrada_cst_csosn_saida.sit_trib_icms_normal = config.sit_trib_icms_normal);	

                -- 101 > 00
                INSERT INTO config_nota_entrada_cst_csosn_saida(id_config_nota_entrada_cst_csosn, sit_trib_icms_simples)
	                SELECT * 
	                FROM (
		                SELECT config_nota_entrada_cst_csosn.id_config_nota_entrada_cst_csosn, '101'::TEXT as sit_trib_icms_simples
		                FROM config_nota_entrada_cst_csosn
		                WHERE config_nota_entrada_cst_csosn.sit_trib_icms_normal = '00') as config
	                WHERE NOT EXISTS (
		                SELECT id_config_nota_entrada_cst_csosn_saida 
		                FROM config_nota_entrada_cst_csosn_saida 
		                WHERE config_nota_entrada_cst_csosn_saida.sit_trib_icms_simples = config.sit_trib_icms_simples);	

                -- 102 > 00
                INSERT INTO config_nota_entrada_cst_csosn_saida(id_config_nota_entrada_cst_csosn, sit_trib_icms_simples)
	                SELECT * 
	                FROM (
		                SELECT config_nota_entrada_cst_csosn.id_config_nota_entrada_cst_csosn, '102'::TEXT as sit_trib_icms_simples
		                FROM config_nota_entrada_cst_csosn
		                WHERE config_nota_entrada_cst_csosn.sit_trib_icms_normal = '00') as config
	                WHERE NOT EXISTS (
		                SELECT id_config_nota_entrada_cst_csosn_saida 
		                FROM config_nota_entrada_cst_csosn_saida 
		                WHERE config_nota_entrada_cst_csosn_saida.sit_trib_icms_simples = config.sit_trib_icms_simples);	

                -- 103 > 00
                INSERT INTO config_nota_entrada_cst_csosn_saida(id_config_nota_entrada_cst_csosn, sit_trib_icms_simples)
	                SELECT * 
	                FROM (
		                SELECT config_nota_entrada_cst_csosn.id_config_nota_entrada_cst_csosn, '103'::TEXT as sit_trib_icms_simples
		                FROM config_nota_entrada_cst_csosn
		                WHERE config_nota_entrada_cst_csosn.sit_trib_icms_normal = '00') as config
	                WHERE NOT EXISTS (
		                SELECT id_config_nota_entrada_cst_csosn_saida 
		                FROM config_nota_entrada_cst_csosn_saida 
		                WHERE config_nota_entrada_cst_csosn_saida.sit_trib_icms_simples = config.sit_trib_icms_simples);	




                -- 20
                INSERT INTO config_nota_entrada_cst_csosn (id_config_nota_entrada, sit_trib_icms_normal)
	                SELECT * 
	                FROM (
		                SELECT id_config_nota_entrada, '20'::TEXT as situacao_tributaria_icms
		                FROM config_nota_entrada, dados_empresa
		                WHERE dados_empresa.regime_tributario not in (0, 4)) as config --regime_tributario = 0 ou 4 => Simples Nacional
	                WHERE NOT EXISTS (
		                SELECT id_config_nota_entrada 
		                FROM config_nota_entrada_cst_csosn 
		                WHERE config_nota_entrada_cst_csosn.sit_trib_icms_normal = config.situacao_tributaria_icms);

                -- 20 > 20
                INSERT INTO config_nota_entrada_cst_csosn_saida(id_config_nota_entrada_cst_csosn, sit_trib_icms_normal)
	                SELECT * 
	                FROM (
		                SELECT config_nota_entrada_cst_csosn.id_config_nota_entrada_cst_csosn, '20'::TEXT as sit_trib_icms_normal
		                FROM config_nota_entrada_cst_csosn
		                WHERE config_nota_entrada_cst_csosn.sit_trib_icms_normal = '20') as config
	                WHERE NOT EXISTS (
		                SELECT id_config_nota_entrada_cst_csosn_saida 
		                FROM config_nota_entrada_cst_csosn_saida 
		                WHERE config_nota_entrada_cst_csosn_saida.sit_trib_icms_normal = config.sit_trib_icms_normal);	




                -- 60
                INSERT INTO config_nota_entrada_cst_csosn (id_config_nota_entrada, sit_trib_icms_normal)
	                SELECT * 
	                FROM (
		                SELECT id_config_nota_entrada, '60'::TEXT as situacao_tributaria_icms
		                FROM config_nota_entrada, dados_empresa
		                WHERE dados_empresa.regime_tributario not in (0, 4)) as config --regime_tributario = 0 ou 4 => Simples Nacional
	                WHERE NOT EXISTS (
		                SELECT id_config_nota_entrada 
		                FROM config_nota_entrada_cst_csosn 
		                WHERE config_nota_entrada_cst_csosn.sit_trib_icms_normal = config.situacao_tributaria_icms);

                -- 10 > 60
                INSERT INTO config_nota_entrada_cst_csosn_saida(id_config_nota_entrada_cst_csosn, sit_trib_icms_normal)
	                SELECT * 
	                FROM (
		                SELECT config_nota_entrada_cst_csosn.id_config_nota_entrada_cst_csosn, '10'::TEXT as sit_trib_icms_normal
		                FROM config_nota_entrada_cst_csosn
		                WHERE config_nota_entrada_cst_csosn.sit_trib_icms_normal = '60') as config
	                WHERE NOT EXISTS (
		                SELECT id_config_nota_entrada_cst_csosn_saida 
		                FROM config_nota_entrada_cst_csosn_saida 
		                WHERE config_nota_entrada_cst_csosn_saida.sit_trib_icms_normal = config.sit_trib_icms_normal);	

                -- 30 > 60
                INSERT INTO config_nota_entrada_cst_csosn_saida(id_config_nota_entrada_cst_csosn, sit_trib_icms_normal)
	                SELECT * 
	                FROM (
		                SELECT config_nota_entrada_cst_csosn.id_config_nota_entrada_cst_csosn, '30'::TEXT as sit_trib_icms_normal
		                FROM config_nota_entrada_cst_csosn
		                WHERE config_nota_entrada_cst_csosn.sit_trib_icms_normal = '60') as config
	                WHERE NOT EXISTS (
		                SELECT id_config_nota_entrada_cst_csosn_saida 
		                FROM config_nota_entrada_cst_csosn_saida 
		                WHERE config_nota_entrada_cst_csosn_saida.sit_trib_icms_normal = config.sit_trib_icms_normal);	

                -- 60 > 60
                INSERT INTO config_nota_entrada_cst_csosn_saida(id_config_nota_entrada_cst_csosn, sit_trib_icms_normal)
	                SELECT * 
	                FROM (
		                SELECT config_nota_entrada_cst_csosn.id_config_nota_entrada_cst_csosn, '60'::TEXT as sit_trib_icms_normal
		                FROM config_nota_entrada_cst_csosn
		                WHERE config_nota_entrada_cst_csosn.sit_trib_icms_normal = '60') as config
	                WHERE NOT EXISTS (
		                SELECT id_config_nota_entrada_cst_csosn_saida 
		                FROM config_nota_entrada_cst_csosn_saida 
		                WHERE config_nota_entrada_cst_csosn_saida.sit_trib_icms_normal = config.sit_trib_icms_normal);	

                -- 70 > 60
                INSERT INTO config_nota_entrada_cst_csosn_saida(id_config_nota_entrada_cst_csosn, sit_trib_icms_normal)
	                SELECT * 
	                FROM (
		                SELECT config_nota_entrada_cst_csosn.id_config_nota_entrada_cst_csosn, '70'::TEXT as sit_trib_icms_normal
		                FROM config_nota_entrada_cst_csosn
		                WHERE config_nota_entrada_cst_csosn.sit_trib_icms_normal = '60') as config
	                WHERE NOT EXISTS (
		                SELECT id_config_nota_entrada_cst_csosn_saida 
		                FROM config_nota_entrada_cst_csosn_saida 
		                WHERE config_nota_entrada_cst_csosn_saida.sit_trib_icms_normal = config.sit_trib_icms_normal);	
		
                -- 201 > 60
                INSERT INTO config_nota_entrada_cst_csosn_saida(id_config_nota_entrada_cst_csosn, sit_trib_icms_simples)
	                SELECT * 
	                FROM (
		                SELECT config_nota_entrada_cst_csosn.id_config_nota_entrada_cst_csosn, '201'::TEXT as sit_trib_icms_simples
		                FROM config_nota_entrada_cst_csosn
		                WHERE config_nota_entrada_cst_csosn.sit_trib_icms_normal = '60') as config
	                WHERE NOT EXISTS (
		                SELECT id_config_nota_entrada_cst_csosn_saida 
		                FROM config_nota_entrada_cst_csosn_saida 
		                WHERE config_nota_entrada_cst_csosn_saida.sit_trib_icms_simples = config.sit_trib_icms_simples);	

                -- 202 > 60
                INSERT INTO config_nota_entrada_cst_csosn_saida(id_config_nota_entrada_cst_csosn, sit_trib_icms_simples)
	                SELECT * 
	                FROM (
		                SELECT config_nota_entrada_cst_csosn.id_config_nota_entrada_cst_csosn, '202'::TEXT as sit_trib_icms_simples
		                FROM config_nota_entrada_cst_csosn
		                WHERE config_nota_entrada_cst_csosn.sit_trib_icms_normal = '60') as config
	                WHERE NOT EXISTS (
		                SELECT id_config_nota_entrada_cst_csosn_saida 
		                FROM config_nota_entrada_cst_csosn_saida 
		                WHERE config_nota_entrada_cst_csosn_saida.sit_trib_icms_simples = config.sit_trib_icms_simples);

                -- 203 > 60
                INSERT INTO config_nota_entrada_cst_csosn_saida(id_config_nota_entrada_cst_csosn, sit_trib_icms_simples)
	                SELECT * 
	                FROM (
		                SELECT config_nota_entrada_cst_csosn.id_config_nota_entrada_cst_csosn, '203'::TEXT as sit_trib_icms_simples
		                FROM config_nota_entrada_cst_csosn
		                WHERE config_nota_entrada_cst_csosn.sit_trib_icms_normal = '60') as config
	                WHERE NOT EXISTS (
		                SELECT id_config_nota_entrada_cst_csosn_saida 
		                FROM config_nota_entrada_cst_csosn_saida 
		                WHERE config_nota_entrada_cst_csosn_saida.sit_trib_icms_simples = config.sit_trib_icms_simples);

                -- 500 > 60
                INSERT INTO config_nota_entrada_cst_csosn_saida(id_config_nota_entrada_cst_csosn, sit_trib_icms_simples)
	                SELECT * 
	                FROM (
		                SELECT config_nota_entrada_cst_csosn.id_config_nota_entrada_cst_csosn, '500'::TEXT as sit_trib_icms_simples
		                FROM config_nota_entrada_cst_csosn
		                WHERE config_nota_entrada_cst_csosn.sit_trib_icms_normal = '60') as config
	                WHERE NOT EXISTS (
		                SELECT id_config_nota_entrada_cst_csosn_saida 
		                FROM config_nota_entrada_cst_csosn_saida 
		                WHERE config_nota_entrada_cst_csosn_saida.sit_trib_icms_simples = config.sit_trib_icms_simples);";


            #endregion

            #region Excecoes por diferencas de cadastros

            // The leading line break separates this statement from the end of the previous text;
            // every exception row is removed as part of the same reset.
            query += "\r\n                DELETE FROM public.config_nota_entrada_excecoes_dif_cadastro;";

            #endregion

            // The whole text is sent in one ExecutaQuery call, so all statements run in the order
            // they were appended.
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(query);
            // Dropping the shared instance makes the next GetInstancia create a fresh, unloaded
            // object instead of returning one that still holds the rules removed above.
            Destruct();
        }

        /// <summary>
        /// Only clears the static reference; objects already obtained from GetInstancia keep their
        /// data.
        /// </summary>
        internal static void Destruct()
        {
            if (_instancia != null)
            {
                _instancia = null;
            }
        }
    }
}
