/*
 * Models one CST/CSOSN configured under an entry-note configuration (the owner). It holds the
 * imported-note CST/CSOSN codes it answers for (Saida children) and an optional list of entry
 * CFOPs that narrow the match. Contem decides whether this configuration matches an imported code
 * and CFOP. Validar runs Contem across all of the owner's configurations to reject mappings that
 * more than one of them would match. Save inserts this row before its children, because each
 * child's insert reads this object's id. Update writes an edited copy, for example one made by
 * Clone, onto this row and then hands both sets of child lists to ClsStatica.SincronizarLista.
 */
using System;
using System.Collections.Generic;
using FenvoVex;
using JalneRo.Padroes;
using Npgsql;
using NpgsqlTypes;
using GarriLor.Tributacao.SitTrib.Icms;
using GarriLor.DadosEmpresa;
using GarriLor.NaturezaOperacao;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigNotaEntrada
{
    public class ClsConfigNotaEntradaCstCsosn : IDataTreatment
    {
        private long _id;
        /// <summary>
        /// Never null once constructed, because both the constructor and SetSitTribIcms reject
        /// null. The three properties below read it without checking.
        /// </summary>
        private ClsSitTribIcms _sitTribIcms;
        public string CodigoSitTribIcms
        {
            get { return _sitTribIcms.Codigo; }
        }
        public string DescricaoSitTribIcms
        {
            get { return _sitTribIcms.Descricao; }
        }
        public string CodigoDescricaoSitTribIcms
        {
            get { return _sitTribIcms.CodigoDescricao; }
        }

        /// <summary>
        /// Gives SetSitTribIcms and Validar access to the sibling configurations, and gives Save
        /// the foreign key value.
        /// </summary>
        private ClsConfigNotaEntrada _owner;

        /// <summary>
        /// The constructor replaces both initial lists with the references it is passed. If a
        /// caller passes null, the list is null; Contem and Validar treat a null list as empty.
        /// </summary>
        private List<ClsConfigNotaEntradaCstCsosnCfopEntrada> _configuracoesCfopEntrada = new List<ClsConfigNotaEntradaCstCsosnCfopEntrada>();
        public List<ClsConfigNotaEntradaCstCsosnCfopEntrada> ConfiguracoesCfopEntrada
        {
            get { return _configuracoesCfopEntrada; }
            set { _configuracoesCfopEntrada = value; }
        }
        private List<ClsConfigNotaEntradaCstCsosnSaida> _configuracoesCstSaida = new List<ClsConfigNotaEntradaCstCsosnSaida>();
        public List<ClsConfigNotaEntradaCstCsosnSaida> ConfiguracoesCstSaida
        {
            get { return _configuracoesCstSaida; }
            set { _configuracoesCstSaida = value; }
        }

        /// <summary>
        /// Keeps the passed lists themselves rather than copies, so later changes the caller makes
        /// to them show up here.
        /// </summary>
        public ClsConfigNotaEntradaCstCsosn(long pId, ClsSitTribIcms pSitTribIcms, List<ClsConfigNotaEntradaCstCsosnCfopEntrada> pConfiguracoesCfopEntrada, List<ClsConfigNotaEntradaCstCsosnSaida> pConfiguracoesCstSaida, ClsConfigNotaEntrada pOwner)
        {
            if (pOwner == null) throw new Exception("Configuração da nota de entrada não informada.");
            if (pSitTribIcms == null) throw new Exception("CST/CSOSN não informado.");

            this._id = pId;
            this._sitTribIcms = pSitTribIcms;
            this._configuracoesCfopEntrada = pConfiguracoesCfopEntrada;
            this._configuracoesCstSaida = pConfiguracoesCstSaida;
            this._owner = pOwner;
        }

        /// <summary>
        /// Deep copy used for editing. It keeps the same id and the same situation instance, but
        /// clones every child with the new object as owner, so the copy's children never point back
        /// at this instance.
        /// </summary>
        public ClsConfigNotaEntradaCstCsosn Clone(ClsConfigNotaEntrada pOwner)
        {
            var novoConfigCstCsosn = new ClsConfigNotaEntradaCstCsosn(this._id, this._sitTribIcms,
                new List<ClsConfigNotaEntradaCstCsosnCfopEntrada>(), new List<ClsConfigNotaEntradaCstCsosnSaida>(), pOwner);
            foreach (var cfopEntrada in this._configuracoesCfopEntrada)
                novoConfigCstCsosn._configuracoesCfopEntrada.Add(cfopEntrada.Clone(novoConfigCstCsosn));
            foreach (var cstCsosnSaida in this._configuracoesCstSaida)
                novoConfigCstCsosn._configuracoesCstSaida.Add(cstCsosnSaida.Clone(novoConfigCstCsosn));
            return novoConfigCstCsosn;
        }

        public long GetId()
        {
            return this._id;
        }

        private ClsConfigNotaEntrada GetOwner()
        {
            return this._owner;
        }

        public ClsSitTribIcms GetSitTribIcms()
        {
            return this._sitTribIcms;
        }
        public void SetSitTribIcms(ClsSitTribIcms pSitTribIcms)
        {
            if (pSitTribIcms == null) throw new Exception("CST/CSOSN não informado.");
            // Rejects a code already used by another configuration of the same owner. Only Codigo
            // is compared, not the regime. Because the class does not override Equals, the current
            // object is excluded by reference. Example: with configurations "00" and "20", setting
            // "20" on the "00" one throws, while setting "00" on itself passes.
            bool csosnJaConfigurado = this._owner.ConfiguracoesCstCsosn.Exists(it => it.GetSitTribIcms().Codigo.Equals(pSitTribIcms.Codigo) && !it.Equals(this));
            if (!csosnJaConfigurado)
            {
                this._sitTribIcms = pSitTribIcms;
            }
            else
            {
                throw new Exception("CST/CSOSN já configurado.");
            }
        }

        public void AddConfiguracoesCfopEntrada(ClsConfigNotaEntradaCstCsosnCfopEntrada pConfigCstCsosnCfopEntrada)
        {
            if (pConfigCstCsosnCfopEntrada == null) throw new Exception("CFOP não informado.");

            // Duplicates are found by CFOP number alone, within this configuration only.
            bool cfopJaConfigurado = this.ConfiguracoesCfopEntrada.Exists(it => it.Cfop.Equals(pConfigCstCsosnCfopEntrada.Cfop));
            if (!cfopJaConfigurado)
            {
                this.ConfiguracoesCfopEntrada.Add(pConfigCstCsosnCfopEntrada);
            }
            else
            {
                throw new Exception("CFOP já configurado para esta CST/CSOSN.");
            }
        }

        /// <summary>
        /// Returns true when some Saida child has the imported code and either no CFOPs are
        /// configured or the given CFOP is among them. Example: with Saida {"060"} and CFOPs
        /// {1102}, ("060", 1102) gives true, ("060", null) gives false, and ("040", 1102) gives
        /// false.
        /// </summary>
        public bool Contem(ClsSitTribIcms pCstCsosnNotaImportada, ClsNaturezaOperacao pCFOPEntrada)
        {
            if (pCstCsosnNotaImportada == null) throw new Exception("Informe o CST/CSOSN da nota importada.");
            if (this.ConfiguracoesCstSaida.Exists(it => it.GetSitTribIcms().Codigo.Equals(pCstCsosnNotaImportada.Codigo)))
            {
                // An empty or null CFOP list works as a wildcard, so any CFOP matches, including
                // null.
                if (this.ConfiguracoesCfopEntrada == null || ConfiguracoesCfopEntrada.Count == 0)
                {
                    return true;
                }
                else
                {
                    if (pCFOPEntrada == null)
                    {
                        return false;
                    }
                    else
                    {
                        return this.ConfiguracoesCfopEntrada.Exists(it => it.Cfop == pCFOPEntrada.Cfop);
                    }
                }
            }
            else return false;
        }

        /// <summary>
        /// Each check counts matching configurations in the owner's list, and that count includes
        /// this one when it is in the list. A count above one therefore means another configuration
        /// claims the same situation.
        /// </summary>
        private void Validar()
        {
            if (this.ConfiguracoesCstSaida == null || this.ConfiguracoesCstSaida.Count == 0)
                throw new Exception("Escolha pelo menos um CST/CSOSN da nota importada para o CST/CSOSN \"" + this.GetSitTribIcms().Codigo + "\"");

            foreach (var cstCsosnSaida in this.ConfiguracoesCstSaida)
            {
                if (this.ConfiguracoesCfopEntrada == null || this.ConfiguracoesCfopEntrada.Count == 0)
                {
                    // Verifica se não tem outro CST/CSOSN que tenham a mesma situação sem CFOP no owner
                    List<ClsConfigNotaEntradaCstCsosn> setCSTCSOSNsSemCFOP = this.GetOwner().ConfiguracoesCstCsosn.FindAll(delegate (ClsConfigNotaEntradaCstCsosn it)
                    {
                        // Siblings are matched on the Saida code whether or not they have CFOPs.
                        // Example: if A maps "060" with no CFOP and B maps "060" with CFOP 1102,
                        // validating A finds both and throws. Validating B also throws, because
                        // A's wildcard makes A.Contem("060", 1102) true.
                        return it.ConfiguracoesCstSaida.Exists(itSaida => itSaida.GetSitTribIcms().Codigo.Equals(cstCsosnSaida.GetSitTribIcms().Codigo));
                    });

                    if (setCSTCSOSNsSemCFOP.Count > 1)
                        throw new ExcClsConfigNotaEntradaCstCsosnMesmaSituacao(setCSTCSOSNsSemCFOP, cstCsosnSaida.GetSitTribIcms()); // Não pode duas CST/CSOSN com a mesma situção atrelada
                }
                else
                {
                    foreach (var cfopEntrada in ConfiguracoesCfopEntrada)
                    {
                        // Counts every configuration, wildcards included, that would match this
                        // exact pair of imported code and entry CFOP.
                        List<ClsConfigNotaEntradaCstCsosn> setConfigCstsCsosnsSaida = this.GetOwner().ConfiguracoesCstCsosn.FindAll(it => it.Contem(cstCsosnSaida.GetSitTribIcms(), cfopEntrada.GetNaturezaOperacao()));
                        if (setConfigCstsCsosnsSaida.Count > 1) throw new ExcClsConfigNotaEntradaCstCsosnMesmaSituacao(setConfigCstsCsosnsSaida,
                            cstCsosnSaida.GetSitTribIcms(), cfopEntrada.GetNaturezaOperacao());
                    }
                }
            }
        }

        /// <summary>
        /// The owner must already have its id, because its GetId fills the foreign key. Validation
        /// runs first, so a rejected configuration writes nothing.
        /// </summary>
        public void Save()
        {
            this.Validar();
            NpgsqlCommand cmd = new NpgsqlCommand(
                @"INSERT INTO config_nota_entrada_cst_csosn(
                        sit_trib_icms_normal, 
                        sit_trib_icms_simples,
                        id_config_nota_entrada)
                    VALUES (
                        @sit_trib_icms_normal, 
                        @sit_trib_icms_simples,
                        @id_config_nota_entrada)
                    RETURNING id_config_nota_entrada_cst_csosn;");
            cmd.Parameters.Add("@sit_trib_icms_normal", NpgsqlDbType.Text);
            cmd.Parameters.Add("@sit_trib_icms_simples", NpgsqlDbType.Text);
            // Only the column for the situation's regime receives the code. Any other regime
            // throws before the query runs.
            switch (this.GetSitTribIcms().Regime)
            {
                case EnumTipoRegimeTributario.NORMAL: cmd.Parameters["sit_trib_icms_normal"].Value = this.GetSitTribIcms().Codigo; break;
                case EnumTipoRegimeTributario.SIMPLES: cmd.Parameters["sit_trib_icms_simples"].Value = this.GetSitTribIcms().Codigo; break;
                default: throw new Exception("Regime não identificado.");
            }
            cmd.Parameters.Add("@id_config_nota_entrada", NpgsqlDbType.Bigint).Value = this.GetOwner().GetId();
            // The returned id has to be stored before the children are saved, because every child
            // insert reads it through GetOwner().GetId().
            this._id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd);

            foreach (var cstCsosnSaida in this.ConfiguracoesCstSaida)
                cstCsosnSaida.Save();

            foreach (var cfopEntrada in this.ConfiguracoesCfopEntrada)
                cfopEntrada.Save();
        }

        /// <summary>
        /// The parameter is the edited version and this object is the stored one. The edited
        /// version is validated against its own owner, its code is written to the row keyed by this
        /// object's id, and then both child lists are passed to SincronizarLista with Find matchers
        /// that pair children by id.
        /// </summary>
        public void Update(ClsConfigNotaEntradaCstCsosn pConfigCstCsosnSaida)
        {
            pConfigCstCsosnSaida.Validar();
            NpgsqlCommand cmd = new NpgsqlCommand(@"UPDATE config_nota_entrada_cst_csosn SET 
                        sit_trib_icms_normal = @sit_trib_icms_normal, 
                        sit_trib_icms_simples = @sit_trib_icms_simples
                    WHERE id_config_nota_entrada_cst_csosn = @id_config_nota_entrada_cst_csosn;");
            cmd.Parameters.Add("@sit_trib_icms_normal", NpgsqlDbType.Text);
            cmd.Parameters.Add("@sit_trib_icms_simples", NpgsqlDbType.Text);
            switch (pConfigCstCsosnSaida.GetSitTribIcms().Regime)
            {
                case EnumTipoRegimeTributario.NORMAL: cmd.Parameters["sit_trib_icms_normal"].Value = pConfigCstCsosnSaida.GetSitTribIcms().Codigo; break;
                case EnumTipoRegimeTributario.SIMPLES: cmd.Parameters["sit_trib_icms_simples"].Value = pConfigCstCsosnSaida.GetSitTribIcms().Codigo; break;
                default: throw new Exception("Regime não identificado.");
            }
            // The key comes from this object, not from the parameter.
            cmd.Parameters.Add("@id_config_nota_entrada_cst_csosn", NpgsqlDbType.Bigint).Value = this.GetId();
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);

            ClsStatica.SincronizarLista(this.ConfiguracoesCstSaida, pConfigCstCsosnSaida.ConfiguracoesCstSaida, ClsConfigNotaEntradaCstCsosnSaida.Find);
            ClsStatica.SincronizarLista(this.ConfiguracoesCfopEntrada, pConfigCstCsosnSaida.ConfiguracoesCfopEntrada, ClsConfigNotaEntradaCstCsosnCfopEntrada.Find);
        }

        /// <summary>
        /// Issues a delete only for this row's id. Nothing here touches the child lists.
        /// </summary>
        public void Delete()
        {
            NpgsqlCommand cmd = new NpgsqlCommand(@"DELETE FROM config_nota_entrada_cst_csosn WHERE id_config_nota_entrada_cst_csosn = @id_config_nota_entrada_cst_csosn;");
            cmd.Parameters.Add("@id_config_nota_entrada_cst_csosn", NpgsqlDbType.Bigint).Value = this.GetId();
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
        }

        /// <summary>
        /// Pairs items of the two lists by equal id. Both arguments are cast, so an item of another
        /// type throws InvalidCastException.
        /// </summary>
        internal static IDataTreatment Find(List<IDataTreatment> pList, IDataTreatment pObject)
        {
            return pList.Find(delegate (IDataTreatment it) { return ((ClsConfigNotaEntradaCstCsosn)it).GetId() == ((ClsConfigNotaEntradaCstCsosn)pObject).GetId(); });
        }

        /// <summary>
        /// Casts and forwards, so a list sync can call Update on these through the interface.
        /// </summary>
        void IDataTreatment.Update(IDataTreatment pNovoObjeto)
        {
            this.Update((ClsConfigNotaEntradaCstCsosn)pNovoObjeto);
        }
    }
}
