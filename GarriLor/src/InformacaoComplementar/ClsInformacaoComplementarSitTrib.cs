/*
 * Holds, validates and persists one per-tax-situation setting of complementary information,
 * together with its list of product exceptions, in PostgreSQL tables through the framework's
 * database singleton. Get rebuilds these objects from one joined query and groups the rows by
 * setting id. Save inserts the setting and then each exception inside one transaction, so the
 * exceptions can read the newly returned id. Update writes another object's values over this row
 * and passes both exception lists to ClsStatica.SincronizarLista with the exception class's
 * id-matching Find. Validar runs before Save and Update and rejects complementary text containing
 * tags the ICMS situation cannot fill.
 */
using Npgsql;
using NpgsqlTypes;
using GarriLor.DadosEmpresa;
using GarriLor.Tributacao.SitTrib.Icms;
using FenvoVex;
using System;
using System.Collections.Generic;
using System.Data.Common;
using GarriLor.Produto;
using static FenvoVex.ClsStatica;

namespace GarriLor.InformacaoComplementar {
    /// <summary>
    /// Classe responsável pela configuração da informação complementar, de acordo com as situações tributárias da empresa.
    /// </summary>
    public class ClsInformacaoComplementarSitTrib : IDataTreatment {

        /// <summary>
        /// _id stays 0 until Save stores the key returned by the INSERT, or until a constructor
        /// receives it from a loaded row; Update and Delete target the row with this value.
        /// </summary>
        private long _id;
        /// <summary>
        /// Both readonly fields have defaults, but each constructor overwrites them; readonly still
        /// allows assignment inside a constructor body.
        /// </summary>
        private readonly EnumTipoRegimeTributario _regimeTributario = EnumTipoRegimeTributario.SIMPLES;
        /// <summary>
        /// Validar and Save read the situation's Regime, flags and Codigo from this reference.
        /// </summary>
        private readonly ClsSitTribIcms _sitTribIcms = ClsSitTribIcmsSimples.GetDefault();
        private ClsInformacaoComplementar _informacaoComplementar;
        /// <summary>
        /// Product exceptions belonging to this setting. Each one refers back to this object as its
        /// owner, so Save must set _id before it saves them.
        /// </summary>
        private List<ClsInformacaoComplementarSitTribProduto> _produtosExcecoes = new List<ClsInformacaoComplementarSitTribProduto>();

        public ClsSitTribIcms SitTribICMS { get { return _sitTribIcms; } }
        /// <summary>
        /// Joins code and description with a dash, so Codigo "A" and Descricao "B" give "A - B"; a
        /// null situation yields an empty string.
        /// </summary>
        public string CodigoDescricaoSitTribICMS { get {
                if(_sitTribIcms != null)
                    return _sitTribIcms.Codigo + " - " + _sitTribIcms.Descricao;
                else
                    return "";
            } }
        public ClsInformacaoComplementar InformacaoComplementar {
            get { return _informacaoComplementar; }
            set { _informacaoComplementar = value; }
        }
        /// <summary>
        /// Null-tolerant accessors: when no complementary information is set, they read as code 0
        /// and empty text instead of throwing.
        /// </summary>
        public int CodigoInformacaoComplementar { get { return _informacaoComplementar == null ? 0 : _informacaoComplementar.Codigo; } }
        public string DescricaoInformacaoComplementar { get { return _informacaoComplementar == null ? "" : _informacaoComplementar.InformacaoComplementar; } }
        public List<ClsInformacaoComplementarSitTribProduto> ProdutosExcecoes { get { return _produtosExcecoes; } }

        /// <summary>
        /// Constructor for a new setting. It rejects a null situation, and it rejects a situation
        /// whose Regime differs from the given regime, so a SIMPLES setting cannot hold a NORMAL
        /// situation. The id stays 0 and no complementary information is attached yet.
        /// </summary>
        public ClsInformacaoComplementarSitTrib(EnumTipoRegimeTributario pRegimeTributario, ClsSitTribIcms pSitTribIcms) {
            if(pSitTribIcms == null) throw new Exception("Situação Tributária não informada.");
            if(pRegimeTributario != pSitTribIcms.Regime) throw new Exception("Situação tributária inválida para o regime tributário.");

            _regimeTributario = pRegimeTributario;
            _sitTribIcms = pSitTribIcms;
        }

        /// <summary>
        /// Constructor for a stored row, used by Get and Clone. It takes the id and the
        /// complementary information as given and does not compare the regime with the situation's
        /// Regime.
        /// </summary>
        public ClsInformacaoComplementarSitTrib(long pId, ClsInformacaoComplementar pInformacaoComplementar, EnumTipoRegimeTributario pRegimeTributario, ClsSitTribIcms pSitTribIcms) {
            if(_sitTribIcms == null) throw new Exception("Situação Tributária não informada.");

            _id = pId;
            _informacaoComplementar = pInformacaoComplementar;
            _regimeTributario = pRegimeTributario;
            _sitTribIcms = pSitTribIcms;
        }

        /// <summary>
        /// Copies the setting through the stored-row constructor, sharing the same
        /// complementary-information and situation references. It clones each exception with the
        /// copy as its new owner, so the copied exceptions point to the copy rather than to this
        /// object.
        /// </summary>
        public ClsInformacaoComplementarSitTrib Clone() {
            ClsInformacaoComplementarSitTrib i = new ClsInformacaoComplementarSitTrib(_id, _informacaoComplementar, _regimeTributario, _sitTribIcms);
            foreach(var e in _produtosExcecoes)
                i._produtosExcecoes.Add(e.Clone(i));

            return i;
        }

        public long GetId() {
            return _id;
        }

        /// <summary>
        /// Duplicates are detected by product id, not by reference: adding a second exception for a
        /// product already in the list throws, even when it is a different object. The list changes
        /// only in memory; nothing is written until Save or Update.
        /// </summary>
        public void AddProdutoExcecao(ClsInformacaoComplementarSitTribProduto pProdutoExcecao) {
            if(ProdutosExcecoes.Exists(it => it.GetProduto().GetId() == pProdutoExcecao.GetProduto().GetId())) {
                throw new Exception("Produto já adicionado.");
            }
            ProdutosExcecoes.Add(pProdutoExcecao);
        }

        /// <summary>
        /// Removes by reference, because the exception class does not override Equals; List.Remove
        /// silently ignores an object that is not in the list.
        /// </summary>
        public void RemoverProdutoExcecao(ClsInformacaoComplementarSitTribProduto pProdutoExcecao) {
            ProdutosExcecoes.Remove(pProdutoExcecao);
        }

        /// <summary>
        /// Throws unless complementary information is set and every tag it contains can be filled
        /// by the situation.
        /// </summary>
        public void Validar() {
            if(_informacaoComplementar == null) {
                throw new Exception(string.Format("Informação complementar não informada.\nSituação Tributária: {0}.", SitTribICMS.CodigoDescricao));
            }

            // Text containing {aliquota_sn} is allowed only for a non-NORMAL regime whose
            // situation has TemAliquotaIcmsSimples. The Regime test comes first, so the cast to
            // ClsSitTribIcmsSimples runs only when the regime is not NORMAL.
            if(_informacaoComplementar.InformacaoComplementar.Contains("{aliquota_sn}") 
                && (SitTribICMS.Regime == EnumTipoRegimeTributario.NORMAL || !((ClsSitTribIcmsSimples) SitTribICMS).TemAliquotaIcmsSimples)) {
                    throw new Exception(string.Format("Configuração de informação complementar inválida.\nSituação Tributária '{0}' não possui valor para TAG '{1}'.", SitTribICMS.CodigoDescricao, "{aliquota_sn}"));
            }

            // The same rule applies to {valor_sn}, checked against TemValorIcmsSimples; text
            // containing neither tag passes both checks.
            if(_informacaoComplementar.InformacaoComplementar.Contains("{valor_sn}")
                && (SitTribICMS.Regime == EnumTipoRegimeTributario.NORMAL || !((ClsSitTribIcmsSimples) SitTribICMS).TemValorIcmsSimples)) {
                    throw new Exception(string.Format("Configuração de informação complementar inválida.\nSituação Tributária '{0}' não possui valor para TAG '{1}'.", SitTribICMS.CodigoDescricao, "{valor_sn}"));
            }            
        }

        public void Save() {
            // Validation happens before any database work, so an invalid setting never opens a
            // transaction.
            Validar();
            string comando = @"INSERT INTO fisc_informacao_complementar_sit_trib(
                    id_fisc_informacao_complementar, 
                    regime_tributario, 
                    sit_trib_icms_simples, 
                    sit_trib_icms_normal)
                VALUES (
                    @id_fisc_informacao_complementar, 
                    @regime_tributario, 
                    @sit_trib_icms_simples, 
                    @sit_trib_icms_normal)
                RETURNING id_fisc_informacao_complementar_sit_trib;";
            NpgsqlCommand dbComm = new NpgsqlCommand(comando);
            dbComm.Parameters.Add("@id_fisc_informacao_complementar", NpgsqlDbType.Bigint).Value = _informacaoComplementar.GetId();
            dbComm.Parameters.Add("@regime_tributario", NpgsqlDbType.Integer).Value = (int) _regimeTributario;
            // Only the column matching the regime receives the situation code, and the other
            // parameter is declared without a value. For a SIMPLES setting the code goes to
            // sit_trib_icms_simples; otherwise it goes to sit_trib_icms_normal.
            if(_regimeTributario == EnumTipoRegimeTributario.SIMPLES) {
                dbComm.Parameters.Add("@sit_trib_icms_simples", NpgsqlDbType.Text).Value = _sitTribIcms.Codigo;
                dbComm.Parameters.Add("@sit_trib_icms_normal", NpgsqlDbType.Text);
            } else {
                dbComm.Parameters.Add("@sit_trib_icms_simples", NpgsqlDbType.Text);
                dbComm.Parameters.Add("@sit_trib_icms_normal", NpgsqlDbType.Text).Value = _sitTribIcms.Codigo;
            }

            // The setting row and all exception rows are written in one unit of work. Any failure
            // rolls back and rethrows, and the commit runs only after every exception has saved.
            ClsNFeFramework.GetInstancia().GetBD().BeginWork();
            try {
                // The id returned by RETURNING is stored before the loop, because each exception's
                // Save reads its owner's id as the foreign key.
                _id = (long) ClsNFeFramework.GetInstancia().GetBD().ExecutaQueryScalar(dbComm);

                foreach(var i in _produtosExcecoes)
                    i.Save();
            }catch { ClsNFeFramework.GetInstancia().GetBD().RollBack(); throw; }
            ClsNFeFramework.GetInstancia().GetBD().CommitWork();
        }

        /// <summary>
        /// Overwrites the stored row identified by this object's _id with the values of the given
        /// object, which is validated first; the given object's own id is not used.
        /// </summary>
        public void Update(ClsInformacaoComplementarSitTrib pInformacaoComplementarSitTrib) {          
            pInformacaoComplementarSitTrib.Validar(); 
            string comando = @"UPDATE fisc_informacao_complementar_sit_trib SET 
                    id_fisc_informacao_complementar = @id_fisc_informacao_complementar, 
                    regime_tributario = @regime_tributario, 
                    sit_trib_icms_simples = @sit_trib_icms_simples, 
                    sit_trib_icms_normal = @sit_trib_icms_normal
                WHERE id_fisc_informacao_complementar_sit_trib = @id_fisc_informacao_complementar_sit_trib;";

            NpgsqlCommand dbComm = new NpgsqlCommand(comando);
            dbComm.Parameters.Add("@id_fisc_informacao_complementar", NpgsqlDbType.Bigint).Value = pInformacaoComplementarSitTrib._informacaoComplementar.GetId();
            dbComm.Parameters.Add("@regime_tributario", NpgsqlDbType.Integer).Value = (int) pInformacaoComplementarSitTrib._regimeTributario;
            if(pInformacaoComplementarSitTrib._regimeTributario == EnumTipoRegimeTributario.SIMPLES) {
                dbComm.Parameters.Add("@sit_trib_icms_simples", NpgsqlDbType.Text).Value = pInformacaoComplementarSitTrib._sitTribIcms.Codigo;
                dbComm.Parameters.Add("@sit_trib_icms_normal", NpgsqlDbType.Text);
            } else {
                dbComm.Parameters.Add("@sit_trib_icms_simples", NpgsqlDbType.Text);
                dbComm.Parameters.Add("@sit_trib_icms_normal", NpgsqlDbType.Text).Value = pInformacaoComplementarSitTrib._sitTribIcms.Codigo;
            }            
            // The WHERE key comes from this instance, while every SET value comes from the
            // parameter.
            dbComm.Parameters.Add("@id_fisc_informacao_complementar_sit_trib", NpgsqlDbType.Bigint).Value = _id;

            ClsNFeFramework.GetInstancia().GetBD().BeginWork();
            try {
                ClsNFeFramework.GetInstancia().GetBD().ExecutaQuery(dbComm);

                // Passes this object's exception list and the new one to SincronizarLista,
                // together with the exception class's Find, which pairs items by id. It runs in
                // the same transaction as the UPDATE, so a failure here also undoes the row
                // change.
                ClsStatica.SincronizarLista(_produtosExcecoes, pInformacaoComplementarSitTrib._produtosExcecoes, ClsInformacaoComplementarSitTribProduto.Find);
            }catch { ClsNFeFramework.GetInstancia().GetBD().RollBack(); throw; }
            ClsNFeFramework.GetInstancia().GetBD().CommitWork();
        }  
        
        /// <summary>
        /// Deletes only this setting's row, keyed by _id. It runs without BeginWork and does not
        /// touch the in-memory exception list.
        /// </summary>
        public void Delete() {
            string comando = @"DELETE FROM fisc_informacao_complementar_sit_trib WHERE id_fisc_informacao_complementar_sit_trib = @id_fisc_informacao_complementar_sit_trib;";

            NpgsqlCommand dbComm = new NpgsqlCommand(comando);
            dbComm.Parameters.Add("@id_fisc_informacao_complementar_sit_trib", NpgsqlDbType.Bigint).Value = _id;

            /*Execução*/
            ClsNFeFramework.GetInstancia().GetBD().ExecutaQuery(dbComm);
        }

        /// <summary>
        /// Loads settings, optionally filtered by setting id, by complementary-information id, or
        /// by both; with no filter it returns every setting.
        /// </summary>
        public static List<ClsInformacaoComplementarSitTrib> Get(long? pId = null, long? pIdInformacaoComplementar = null) {
            List<ClsInformacaoComplementarSitTrib> lista = new List<ClsInformacaoComplementarSitTrib>();
            // The first filter added is prefixed with WHERE and any later one with AND, so giving
            // both ids produces a single WHERE followed by one AND.
            string sWhere = " WHERE ";
            NpgsqlCommand dbComm = new NpgsqlCommand();
            string comando = @"SELECT 
	                -- Configuração por situação tributária
	                fisc_informacao_complementar_sit_trib.id_fisc_informacao_complementar_sit_trib, 
	                fisc_informacao_complementar_sit_trib.regime_tributario, 
	                fisc_informacao_complementar_sit_trib.sit_trib_icms_simples, 
	                fisc_informacao_complementar_sit_trib.sit_trib_icms_normal,

	                -- Informação Complementar da Situação Tributária
	                inf_comp_sit_trib.id_fisc_informacao_complementar AS sit_trib_id_fisc_informacao_complementar, 
	                inf_comp_sit_trib.fisc_informacao_complementar_codigo AS sit_trib_fisc_informacao_complementar_codigo,
	                inf_comp_sit_trib.informacao_complementar AS sit_trib_informacao_complementar,

	                -- Exceções por produto
	                fisc_informacao_complementar_sit_trib_produto.id_fisc_informacao_complementar_sit_trib_produto, 

	                -- Informação Complementar da Exceção por Produto
	                inf_comp_produto.id_fisc_informacao_complementar AS prod_id_fisc_informacao_complementar, 
	                inf_comp_produto.fisc_informacao_complementar_codigo AS prod_fisc_informacao_complementar_codigo,
	                inf_comp_produto.informacao_complementar AS prod_informacao_complementar,

	                -- Produto
	                vw_fisc_produto.id AS id_produto,
	                vw_fisc_produto.codigo AS codigo_produto,
	                vw_fisc_produto.descricao AS descricao_produto,
	                vw_fisc_produto.unidade AS unidade_produto

                FROM fisc_informacao_complementar_sit_trib
                INNER JOIN fisc_informacao_complementar AS inf_comp_sit_trib ON inf_comp_sit_trib.id_fisc_informacao_complementar = fisc_informacao_complementar_sit_trib.id_fisc_informacao_complementar
                LEFT JOIN fisc_informacao_complementar_sit_trib_produto ON fisc_informacao_complementar_sit_trib_produto.id_fisc_informacao_complementar_sit_trib = fisc_informacao_complementar_sit_trib.id_fisc_informacao_complementar_sit_trib
                LEFT JOIN fisc_informacao_complementar AS inf_comp_produto ON inf_comp_produto.id_fisc_informacao_complementar = fisc_informacao_complementar_sit_trib_produto.id_fisc_informacao_complementar
                LEFT JOIN vw_fisc_produto ON vw_fisc_produto.id = fisc_informacao_complementar_sit_trib_produto.id_produto ";

            if(pId != null) {
                comando += sWhere + " fisc_informacao_complementar_sit_trib.id_fisc_informacao_complementar_sit_trib=@id_fisc_informacao_complementar_sit_trib ";
                dbComm.Parameters.Add("@id_fisc_informacao_complementar_sit_trib", NpgsqlDbType.Bigint).Value = pId;
                sWhere = " AND ";
            }

            if(pIdInformacaoComplementar != null) {
                comando += sWhere + " inf_comp_sit_trib.id_fisc_informacao_complementar=@inf_comp_sit_trib_id_fisc_informacao_complementar ";
                dbComm.Parameters.Add("@inf_comp_sit_trib_id_fisc_informacao_complementar", NpgsqlDbType.Bigint).Value = pIdInformacaoComplementar;
                sWhere = " AND ";
            }

            // Ordering by setting id keeps all the rows of one setting together in the result.
            comando += " ORDER BY fisc_informacao_complementar_sit_trib.id_fisc_informacao_complementar_sit_trib;";

            dbComm.CommandText = comando;
            NpgsqlDataReader dr = ClsNFeFramework.GetInstancia().GetBD().ExecutaQueryComLeitura(dbComm);
            // The LEFT JOINs give one row per exception, or one row with null exception columns
            // when a setting has none. For example, a setting with two exceptions arrives as two
            // rows: the first row builds the setting, and both rows add an exception to it.
            while(dr.Read()) {
                // Reuses the setting already built for this id, so the setting columns of later
                // rows for the same id are not read again.
                ClsInformacaoComplementarSitTrib iSit = lista.Find(it => it._id == dr.GetInt64(dr.GetOrdinal("id_fisc_informacao_complementar_sit_trib")));
                if(iSit == null) {
                    EnumTipoRegimeTributario regimeTributarioEmpresa = (EnumTipoRegimeTributario) dr.GetInt32(dr.GetOrdinal("regime_tributario"));
                    ClsSitTribIcms sitTrib = null;
                    // The regime column decides which code column is read and which lookup
                    // resolves the situation.
                    if(regimeTributarioEmpresa == EnumTipoRegimeTributario.SIMPLES) {
                        sitTrib = ClsSitTribIcmsSimples.Get(dr.GetString(dr.GetOrdinal("sit_trib_icms_simples")));
                    } else {
                        sitTrib = ClsSitTribIcmsNormal.Get(dr.GetString(dr.GetOrdinal("sit_trib_icms_normal")));
                    }

                    iSit = new ClsInformacaoComplementarSitTrib(
                        dr.GetInt64(dr.GetOrdinal("id_fisc_informacao_complementar_sit_trib")),
                        new ClsInformacaoComplementar(
                            dr.GetInt64(dr.GetOrdinal("sit_trib_id_fisc_informacao_complementar")),
                            dr.GetInt32(dr.GetOrdinal("sit_trib_fisc_informacao_complementar_codigo")), 
                            dr.GetString(dr.GetOrdinal("sit_trib_informacao_complementar"))),
                        regimeTributarioEmpresa,
                        sitTrib
                    );                    
                    lista.Add(iSit);
                }

                // A null exception id means the LEFT JOIN found no exception, so the setting is
                // kept with an empty exception list.
                if(!dr.IsDBNull(dr.GetOrdinal("id_fisc_informacao_complementar_sit_trib_produto"))) {
                    iSit._produtosExcecoes.Add(new ClsInformacaoComplementarSitTribProduto(
                        dr.GetInt64(dr.GetOrdinal("id_fisc_informacao_complementar_sit_trib_produto")),
                        iSit,
                        new ClsProduto(
                            dr.GetInt64(dr.GetOrdinal("id_produto")),
                            dr.GetString(dr.GetOrdinal("codigo_produto")),
                            dr.GetString(dr.GetOrdinal("descricao_produto")),
                            dr.GetString(dr.GetOrdinal("unidade_produto"))),
                        new ClsInformacaoComplementar(
                            dr.GetInt64(dr.GetOrdinal("prod_id_fisc_informacao_complementar")),
                            dr.GetInt32(dr.GetOrdinal("prod_fisc_informacao_complementar_codigo")),
                            dr.GetString(dr.GetOrdinal("prod_informacao_complementar")))
                    ));
                }
            }
            // The reader is closed only after every row has been consumed.
            dr.Close();

            return lista;
        }

        /// <summary>
        /// Matches a setting in a list by GetId only; both arguments are cast, so a list holding
        /// another IDataTreatment type throws InvalidCastException.
        /// </summary>
        public static IDataTreatment Find(List<IDataTreatment> pList, IDataTreatment pObject) {
            return pList.Find(it => ((ClsInformacaoComplementarSitTrib)it).GetId() == ((ClsInformacaoComplementarSitTrib)pObject).GetId());
        }

        /// <summary>
        /// Explicit interface entry point that casts and forwards to the typed Update.
        /// </summary>
        void IDataTreatment.Update(IDataTreatment pNovoObjeto) {
            Update((ClsInformacaoComplementarSitTrib) pNovoObjeto);
        }
    }
}
