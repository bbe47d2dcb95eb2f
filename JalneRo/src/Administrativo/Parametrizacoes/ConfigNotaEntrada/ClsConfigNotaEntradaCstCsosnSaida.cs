/*
 * Models one CST/CSOSN from an imported note that its owning configuration answers for. The
 * owner's Contem compares CodigoSitTribIcms against an imported code, and Validar uses these codes
 * to detect configurations that overlap. Persistence mirrors the owner: the code goes into the
 * normal or the simples column according to the situation's regime. Save needs the owner's id,
 * Update and Delete address the row by this object's id, and Find pairs items by id for list
 * synchronisation.
 */
using System.Collections.Generic;
using FenvoVex;
using System;
using JalneRo.Padroes;
using GarriLor.Tributacao.SitTrib.Icms;
using Npgsql;
using NpgsqlTypes;
using GarriLor.DadosEmpresa;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigNotaEntrada
{
    public class ClsConfigNotaEntradaCstCsosnSaida : IDataTreatment
    {
        private long _id;

        private readonly ClsConfigNotaEntradaCstCsosn _owner;
        /// <summary>
        /// Read-only, so changing the situation means writing a new instance's values through
        /// Update rather than mutating this one.
        /// </summary>
        private readonly ClsSitTribIcms _sitTribIcms;
        public string CodigoSitTribIcms
        {
            get { return this._sitTribIcms.Codigo; }
        }
        public string DescricaoSitTribIcms
        {
            get { return this._sitTribIcms.Descricao; }
        }

        /// <summary>
        /// Both arguments are required. The situation is checked before the owner, so when both are
        /// null the message is about the CST/CSOSN.
        /// </summary>
        public ClsConfigNotaEntradaCstCsosnSaida(long pId, ClsConfigNotaEntradaCstCsosn pOwner, ClsSitTribIcms pSitTribIcms)
        {
            if (pSitTribIcms == null) throw new Exception("CST/CSOSN não informado.");
            if (pOwner == null) throw new Exception("Configuração de CST/CSOSN não informada.");

            this._id = pId;
            this._owner = pOwner;
            this._sitTribIcms = pSitTribIcms;
        }

        /// <summary>
        /// Keeps the id and the same situation instance under the new owner; used by the owner's
        /// Clone.
        /// </summary>
        public ClsConfigNotaEntradaCstCsosnSaida Clone(ClsConfigNotaEntradaCstCsosn pOwner)
        {
            return new ClsConfigNotaEntradaCstCsosnSaida(this._id, pOwner, this._sitTribIcms);
        }

        public long GetId()
        {
            return this._id;
        }

        public ClsConfigNotaEntradaCstCsosn GetOwner()
        {
            return this._owner;
        }

        public ClsSitTribIcms GetSitTribIcms()
        {
            return this._sitTribIcms;
        }
        /// <summary>
        /// Runs from the owner's Save once the owner's id is known, because the foreign key is read
        /// through GetOwner().GetId().
        /// </summary>
        public void Save()
        {
            NpgsqlCommand cmd = new NpgsqlCommand(
                @"INSERT INTO config_nota_entrada_cst_csosn_saida(
                        id_config_nota_entrada_cst_csosn, 
                        sit_trib_icms_normal, 
                        sit_trib_icms_simples)
                    VALUES (
                        @id_config_nota_entrada_cst_csosn, 
                        @sit_trib_icms_normal, 
                        @sit_trib_icms_simples)
                    RETURNING id_config_nota_entrada_cst_csosn_saida;");
            cmd.Parameters.Add("@id_config_nota_entrada_cst_csosn", NpgsqlDbType.Bigint).Value = this.GetOwner().GetId();
            cmd.Parameters.Add("@sit_trib_icms_normal", NpgsqlDbType.Text);
            cmd.Parameters.Add("@sit_trib_icms_simples", NpgsqlDbType.Text);
            // The code lands only in the column for its regime, NORMAL or SIMPLES. Any other
            // regime throws before the insert runs, so no row is written.
            switch (this.GetSitTribIcms().Regime)
            {
                case EnumTipoRegimeTributario.NORMAL: cmd.Parameters["sit_trib_icms_normal"].Value = this.GetSitTribIcms().Codigo; break;
                case EnumTipoRegimeTributario.SIMPLES: cmd.Parameters["sit_trib_icms_simples"].Value = this.GetSitTribIcms().Codigo; break;
                default: throw new Exception("Regime não identificado.");
            }
            // The returned key overwrites the id given at construction.
            this._id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd);
        }

        /// <summary>
        /// Writes the passed object's code into the regime column of the row keyed by this object's
        /// id. The same regime rule as Save applies.
        /// </summary>
        public void Update(ClsConfigNotaEntradaCstCsosnSaida pConfigCstCsosnSaida)
        {
            NpgsqlCommand cmd = new NpgsqlCommand(@"UPDATE config_nota_entrada_cst_csosn_saida SET 
                        sit_trib_icms_normal = @sit_trib_icms_normal, 
                        sit_trib_icms_simples = @sit_trib_icms_simples
                    WHERE id_config_nota_entrada_cst_csosn_saida = @id_config_nota_entrada_cst_csosn_saida;");
            cmd.Parameters.Add("@sit_trib_icms_normal", NpgsqlDbType.Text);
            cmd.Parameters.Add("@sit_trib_icms_simples", NpgsqlDbType.Text);
            switch (pConfigCstCsosnSaida.GetSitTribIcms().Regime)
            {
                case EnumTipoRegimeTributario.NORMAL: cmd.Parameters["sit_trib_icms_normal"].Value = pConfigCstCsosnSaida.GetSitTribIcms().Codigo; break;
                case EnumTipoRegimeTributario.SIMPLES: cmd.Parameters["sit_trib_icms_simples"].Value = pConfigCstCsosnSaida.GetSitTribIcms().Codigo; break;
                default: throw new Exception("Regime não identificado.");
            }
            cmd.Parameters.Add("@id_config_nota_entrada_cst_csosn_saida", NpgsqlDbType.Bigint).Value = this.GetId();
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
        }

        /// <summary>
        /// Deletes only the row matching this object's id.
        /// </summary>
        public void Delete()
        {
            NpgsqlCommand cmd = new NpgsqlCommand(@"DELETE FROM config_nota_entrada_cst_csosn_saida 
                    WHERE id_config_nota_entrada_cst_csosn_saida = @id_config_nota_entrada_cst_csosn_saida;");
            cmd.Parameters.Add("@id_config_nota_entrada_cst_csosn_saida", NpgsqlDbType.Bigint).Value = this.GetId();
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
        }

        /// <summary>
        /// Matches by equal id. Both arguments are cast, so an item of another type throws
        /// InvalidCastException.
        /// </summary>
        internal static IDataTreatment Find(List<IDataTreatment> pList, IDataTreatment pObject)
        {
            return pList.Find(delegate (IDataTreatment it) { return ((ClsConfigNotaEntradaCstCsosnSaida)it).GetId() == ((ClsConfigNotaEntradaCstCsosnSaida)pObject).GetId(); });
        }
        
        /// <summary>
        /// Casts and forwards, which lets a list sync call Update through the interface.
        /// </summary>
        void IDataTreatment.Update(IDataTreatment pNovoObjeto)
        {
            this.Update((ClsConfigNotaEntradaCstCsosnSaida)pNovoObjeto);
        }
    }
}
