/*
 * Models one entrada CFOP rule inside a nota de entrada configuration: the entrada natureza de
 * operação, the saída CFOPs it covers and the product types it is limited to, and writes that tree
 * to PostgreSQL. Save, Update and Delete run the SQL for this row and pass the child lists to
 * their own classes, which hold this object as owner and read its id when they insert. Contem
 * tells whether a given saída CFOP, product type and ICMS situation falls under the rule. Validar
 * uses Contem across the owner's sibling rules to reject overlapping rules before anything is
 * written.
 */
using JalneRo.Cadastros.Produto;
using JalneRo.Padroes;
using Npgsql;
using FenvoVex;
using GarriLor.NaturezaOperacao;
using GarriLor.Tributacao.SitTrib.Icms;
using System;
using System.Collections.Generic;
using System.Linq;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigNotaEntrada
{
    public class ClsConfigNotaEntradaCfop : IDataTreatment
    {
        /// <summary>
        /// Database key. Save sets it from the RETURNING clause and Clone copies it, which is what
        /// lets Find match a clone to its source.
        /// </summary>
        private long _id;
        private List<ClsConfigNotaEntradaCfopSaida> _configuracoesCfopSaida = new List<ClsConfigNotaEntradaCfopSaida>();
        private ClsNaturezaOperacao _naturezaOperacao;
        private List<ClsConfigNotaEntradaCfopTipoProduto> _configuracoesTipoProduto = new List<ClsConfigNotaEntradaCfopTipoProduto>();
        /// <summary>
        /// The configuration this rule belongs to. SetNaturezaOperacao and Validar scan its
        /// ConfiguracoesCfop to find sibling rules.
        /// </summary>
        private ClsConfigNotaEntrada _owner;

        /// <summary>
        /// Passes through to the natureza, which is not null after construction because both the
        /// constructor and SetNaturezaOperacao reject null.
        /// </summary>
        public int Cfop
        {
            get { return _naturezaOperacao.Cfop; }
        }

        public string DescricaoNaturezaOperacao
        {
            get { return _naturezaOperacao.Descricao; }
        }

        public string CfopAndDescricao
        {
            get { return _naturezaOperacao.CfopAndDescricao; }
        }

        public List<ClsConfigNotaEntradaCfopSaida> ConfiguracoesCfopSaida
        {
            get
            {
                return _configuracoesCfopSaida;
            }

            set
            {

                _configuracoesCfopSaida = value;
            }
        }

        public List<ClsConfigNotaEntradaCfopTipoProduto> ConfiguracoesTipoProduto
        {
            get
            {
                return _configuracoesTipoProduto;
            }

            set
            {

                _configuracoesTipoProduto = value;
            }
        }

        /// <summary>
        /// Rejects a missing owner, a missing natureza and a natureza flagged IsSaida, so each
        /// instance starts with an entrada CFOP. The two lists are stored as given, not copied, and
        /// are not null-checked here.
        /// </summary>
        public ClsConfigNotaEntradaCfop(long pId, ClsNaturezaOperacao pNaturezaOperacao, List<ClsConfigNotaEntradaCfopSaida> pConfiguracoesCfopSaida
            , List<ClsConfigNotaEntradaCfopTipoProduto> pConfiguracoesTipoProduto, ClsConfigNotaEntrada pOwner)
        {
            if (pOwner == null)
                throw new Exception("Configuração da nota de entrada não informada.");

            if (pNaturezaOperacao == null)
                throw new Exception("CFOP não informado.");

            if (pNaturezaOperacao.IsSaida)
                throw new Exception("Escolha um CFOP de entrada.");

            this._id = pId;
            this._naturezaOperacao = pNaturezaOperacao;
            this._configuracoesCfopSaida = pConfiguracoesCfopSaida;
            this._configuracoesTipoProduto = pConfiguracoesTipoProduto;
            this._owner = pOwner;
        }

        /// <summary>
        /// Builds a deep copy for editing. The id and the natureza reference are shared, but each
        /// child is cloned with the new object as its owner, so GetOwner on the copied children
        /// points at the copy. The constructor gets empty lists that are filled afterwards, because
        /// the child clones need the new parent to exist first.
        /// </summary>
        public ClsConfigNotaEntradaCfop Clone(ClsConfigNotaEntrada pOwner)
        {
            ClsConfigNotaEntradaCfop configCfop = new ClsConfigNotaEntradaCfop(this._id, this._naturezaOperacao,
                new List<ClsConfigNotaEntradaCfopSaida>(), new List<ClsConfigNotaEntradaCfopTipoProduto>(), pOwner);

            foreach (ClsConfigNotaEntradaCfopSaida configCfopSaida in this._configuracoesCfopSaida)
                configCfop._configuracoesCfopSaida.Add(configCfopSaida.Clone(configCfop));

            foreach (ClsConfigNotaEntradaCfopTipoProduto configTipoProduto in this._configuracoesTipoProduto)
                configCfop._configuracoesTipoProduto.Add(configTipoProduto.Clone(configCfop));

            return configCfop;
        }

        public long GetId()
        {
            return this._id;
        }

        public ClsConfigNotaEntrada GetOwner()
        {
            return this._owner;
        }

        public ClsNaturezaOperacao GetNaturezaOperacao()
        {
            return this._naturezaOperacao;
        }

        /// <summary>
        /// Duplicates are found by natureza id, not by reference, so a second saída config for the
        /// same CFOP throws even when it is a different object.
        /// </summary>
        public void AddConfiguracoesCfopSaida(ClsConfigNotaEntradaCfopSaida pConfigCfopSaida)
        {
            if (pConfigCfopSaida == null)
                throw new Exception("Configuração não informada.");

            if (pConfigCfopSaida.GetNaturezaOperacao() == null)
                throw new Exception("CFOP não informado.");

            if (!_configuracoesCfopSaida.Exists(delegate (ClsConfigNotaEntradaCfopSaida it)
            {
                return it.GetNaturezaOperacao().GetId() == pConfigCfopSaida.GetNaturezaOperacao().GetId();
            }))
            {
                this._configuracoesCfopSaida.Add(pConfigCfopSaida);
            }
            else
                throw new Exception("CFOP já adicionado.");
        }

        /// <summary>
        /// List.Remove uses Equals, and this class defines no override, so only the same instance
        /// is removed; an item that is not found is ignored.
        /// </summary>
        public void RemoverConfiguracoesTipoProduto(ClsConfigNotaEntradaCfopTipoProduto pConfigCfopTipoProduto)
        {
            this.ConfiguracoesTipoProduto.Remove(pConfigCfopTipoProduto);
        }

        /// <summary>
        /// Runs the constructor's checks, then two more. Once saída CFOPs are linked, the new
        /// natureza must have the current TipoOperacao. No other rule of the same owner may already
        /// use its id; the sibling scan skips this object by reference, so picking the current CFOP
        /// again passes.
        /// </summary>
        public void SetNaturezaOperacao(ClsNaturezaOperacao pNaturezaOperacao)
        {
            if (pNaturezaOperacao == null)
                throw new Exception("CFOP não informado.");

            if (pNaturezaOperacao.IsSaida)
                throw new Exception("Escolha um CFOP de entrada.");

            if (this.ConfiguracoesCfopSaida.Count() > 0)
            {
                if (this.GetNaturezaOperacao().TipoOperacao != pNaturezaOperacao.TipoOperacao)
                    throw new Exception("Escolha um CFOP do mesmo tipo.\nDeve ser o mesmo porque já existe CFOP de saída relacionado.");
            }

            if (!this._owner.ConfiguracoesCfop.Exists(delegate (ClsConfigNotaEntradaCfop it)
            {
                return it.GetNaturezaOperacao().GetId() == pNaturezaOperacao.GetId() && it != this;
            }))
            {
                this._naturezaOperacao = pNaturezaOperacao;
            }
            else
                throw new Exception("CFOP já configurado.");
        }

        /// <summary>
        /// A saída config matches when its Cfop number equals pCFOPSaida.Cfop and one of these
        /// holds: it lists no CST/CSOSN, pSitTribIcms is null, or a listed code equals
        /// pSitTribIcms.Codigo. Separately, the rule's product-type list must be null or empty,
        /// pTipoProduto must be null, or the list must contain that type. Example: a rule with
        /// saída 5102 limited to code 00 and no product types gives true for (5102, any, 00) and
        /// (5102, any, null), and false for (5102, any, 10).
        /// </summary>
        public bool Contem(ClsNaturezaOperacao pCFOPSaida, EnumTipoProduto? pTipoProduto, ClsSitTribIcms pSitTribIcms)
        {
            if (pCFOPSaida == null)
                throw new Exception("Informe o CFOP de saída.");

            bool contem = this.ConfiguracoesCfopSaida.Exists(delegate (ClsConfigNotaEntradaCfopSaida configCfopSaida)
            {
                return configCfopSaida.Cfop.Equals(pCFOPSaida.Cfop)
                                    && (configCfopSaida.ConfiguracoesCstCsosnCfopSaida.Count == 0 || pSitTribIcms == null
                                        || (configCfopSaida.ConfiguracoesCstCsosnCfopSaida.Exists(delegate (ClsConfigNotaEntradaCfopSaidaCstCsosn configCstCsosnCfopSaida)
                                        {
                                            return configCstCsosnCfopSaida.SitTribIcms.Codigo == pSitTribIcms.Codigo;
                                        }
                                        )));
            })
            && (ConfiguracoesTipoProduto == null || ConfiguracoesTipoProduto.Count == 0 || pTipoProduto == null || ConfiguracoesTipoProduto.Exists(it => it.GetTipoProduto() == pTipoProduto));

            return contem;
        }

        /// <summary>
        /// Checks that no sibling rule in the owner claims the same situation. For each saída
        /// config it builds every covered combination (each product type or none, crossed with each
        /// CST/CSOSN or none) and counts the owner's rules whose Contem accepts it. A count above 1
        /// throws ExcConfigNotaEntradaCfopMesmaSituacao. The limit is 1 so that one matching rule,
        /// such as this one when it sits in the owner's list, is allowed.
        /// </summary>
        private void Validar()
        {
            // At least one saída CFOP is required, because Contem returns false for a rule with no
            // saída configs.
            if (this.ConfiguracoesCfopSaida == null || this.ConfiguracoesCfopSaida.Count == 0)
                throw new Exception("Escolha pelo menos um CFOP de saída para o CFOP \"" + this.Cfop.ToString() + "\"");

            foreach (ClsConfigNotaEntradaCfopSaida configCfopSaida in this.ConfiguracoesCfopSaida)
            {
                if (this.ConfiguracoesTipoProduto == null || this.ConfiguracoesTipoProduto.Count == 0)
                {
                    if (configCfopSaida.ConfiguracoesCstCsosnCfopSaida.Count == 0)
                    {
                        // Null type and situation act as wildcards in Contem, so any sibling that
                        // shares this saída CFOP counts, whatever its own CST or product
                        // restrictions are.
                        List<ClsConfigNotaEntradaCfop> configCfopIguais = this.GetOwner().ConfiguracoesCfop.FindAll(
                                configCfop => configCfop.Contem(configCfopSaida.GetNaturezaOperacao(), null, null));

                        if (configCfopIguais.Count > 1)
                            throw new ExcConfigNotaEntradaCfopMesmaSituacao(configCfopIguais, configCfopSaida.GetNaturezaOperacao());
                    }
                    else
                    {
                        foreach (ClsConfigNotaEntradaCfopSaidaCstCsosn configCstCsosnCfopSaida in configCfopSaida.ConfiguracoesCstCsosnCfopSaida)
                        {
                            List<ClsConfigNotaEntradaCfop> configCfopIguais = this.GetOwner().ConfiguracoesCfop.FindAll(
                                    configCfop => configCfop.Contem(configCfopSaida.GetNaturezaOperacao(), null, configCstCsosnCfopSaida.SitTribIcms));

                            if (configCfopIguais.Count > 1)
                                throw new ExcConfigNotaEntradaCfopMesmaSituacao(configCfopIguais, configCfopSaida.GetNaturezaOperacao());
                        }
                    }
                }
                else
                {
                    // Each product type is checked on its own, so two rules overlap only if they
                    // share a type or one of them has no type list.
                    foreach (ClsConfigNotaEntradaCfopTipoProduto tipoProduto in this.ConfiguracoesTipoProduto)
                    {
                        if (configCfopSaida.ConfiguracoesCstCsosnCfopSaida.Count == 0)
                        {
                            List<ClsConfigNotaEntradaCfop> configCfopIguais = this.GetOwner().ConfiguracoesCfop.FindAll(
                                    configCfop => configCfop.Contem(configCfopSaida.GetNaturezaOperacao(), tipoProduto.GetTipoProduto(), null));

                            if (configCfopIguais.Count > 1)
                                throw new ExcConfigNotaEntradaCfopMesmaSituacao(configCfopIguais, configCfopSaida.GetNaturezaOperacao());
                        }
                        else
                        {
                            foreach (ClsConfigNotaEntradaCfopSaidaCstCsosn configCstCsosnCfopSaida in configCfopSaida.ConfiguracoesCstCsosnCfopSaida)
                            {
                                List<ClsConfigNotaEntradaCfop> configCfopIguais = this.GetOwner().ConfiguracoesCfop.FindAll(
                                        configCfop => configCfop.Contem(configCfopSaida.GetNaturezaOperacao(), tipoProduto.GetTipoProduto(), configCstCsosnCfopSaida.SitTribIcms));

                                if (configCfopIguais.Count > 1)
                                    throw new ExcConfigNotaEntradaCfopMesmaSituacao(configCfopIguais, configCfopSaida.GetNaturezaOperacao());
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Validar runs before any SQL, so an overlapping rule writes nothing. The parent row goes
        /// in first and its id is stored in _id because each child Save reads GetOwner().GetId() as
        /// its foreign key.
        /// </summary>
        public void Save()
        {
            this.Validar();

            NpgsqlCommand cmd = new NpgsqlCommand(@"INSERT INTO config_nota_entrada_cfop(
                        id_natureza_operacao,
                        id_config_nota_entrada)
                    VALUES (
                        @id_natureza_operacao,
                        @id_config_nota_entrada)
                    RETURNING id_config_nota_entrada_cfop;");

            cmd.Parameters.Add("@id_natureza_operacao", NpgsqlTypes.NpgsqlDbType.Bigint).Value = this.GetNaturezaOperacao().GetId();
            cmd.Parameters.Add("@id_config_nota_entrada", NpgsqlTypes.NpgsqlDbType.Bigint).Value = this.GetOwner().GetId();

            // ExecutaQueryScalar returns the RETURNING column, which is cast straight to long.
            this._id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd);

            foreach (ClsConfigNotaEntradaCfopSaida configCfopSaida in this.ConfiguracoesCfopSaida)
                configCfopSaida.Save();

            foreach (ClsConfigNotaEntradaCfopTipoProduto configTipoProduto in this.ConfiguracoesTipoProduto)
                configTipoProduto.Save();
        }

        /// <summary>
        /// Applies an edited copy to this stored rule. The copy's natureza is written under this
        /// object's id, then the child lists are reconciled through ClsStatica.SincronizarLista,
        /// using each child class's Find to pair old and new items by id.
        /// </summary>
        public void Update(ClsConfigNotaEntradaCfop pConfigCfop)
        {
            // Validation runs on the incoming copy, whose lists hold the edited state, not on this
            // object.
            pConfigCfop.Validar();

            NpgsqlCommand cmd = new NpgsqlCommand(@"UPDATE config_nota_entrada_cfop SET 
                        id_natureza_operacao=@id_natureza_operacao
                    WHERE id_config_nota_entrada_cfop = @id_config_nota_entrada_cfop;");

            cmd.Parameters.Add("@id_natureza_operacao", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pConfigCfop.GetNaturezaOperacao().GetId();
            cmd.Parameters.Add("@id_config_nota_entrada_cfop", NpgsqlTypes.NpgsqlDbType.Bigint).Value = this.GetId();

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);

            ClsStatica.SincronizarLista(this.ConfiguracoesCfopSaida, pConfigCfop.ConfiguracoesCfopSaida, ClsConfigNotaEntradaCfopSaida.Find);
            ClsStatica.SincronizarLista(this.ConfiguracoesTipoProduto, pConfigCfop.ConfiguracoesTipoProduto, ClsConfigNotaEntradaCfopTipoProduto.Find);
        }

        public void Delete()
        {
            NpgsqlCommand cmd = new NpgsqlCommand(@"DELETE FROM config_nota_entrada_cfop WHERE id_config_nota_entrada_cfop = @id_config_nota_entrada_cfop;");
            cmd.Parameters.Add("@id_config_nota_entrada_cfop", NpgsqlTypes.NpgsqlDbType.Bigint).Value = this.GetId();
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
        }

        /// <summary>
        /// Pairs items across two lists by _id. Both arguments are cast, so an item of any other
        /// IDataTreatment type throws InvalidCastException.
        /// </summary>
        public static IDataTreatment Find(List<IDataTreatment> pList, IDataTreatment pObject)
        {
            return pList.Find(delegate (IDataTreatment it)
            {
                return ((ClsConfigNotaEntradaCfop)it)._id == ((ClsConfigNotaEntradaCfop)pObject)._id;
            });
        }

        /// <summary>
        /// Explicit interface bridge, so code that holds only IDataTreatment reaches the typed
        /// Update; the cast throws for any other type.
        /// </summary>
        void IDataTreatment.Update(IDataTreatment pNovoObjeto)
        {
            this.Update((ClsConfigNotaEntradaCfop)pNovoObjeto);
        }
    }
}
