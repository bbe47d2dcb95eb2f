/*
 * Holds one exit-side COFINS CST mapped under a ClsConfigNotaEntradaCofins parent, and it cannot
 * exist without that parent or without a CST that is not of type Entrada. Save inserts the row
 * using the parent's id, so the parent must already be saved; the parent's own Save arranges this
 * by saving its children last. Update writes another instance's CST under this id, and Find pairs
 * instances by id for list synchronisation.
 */
using Npgsql;
using FenvoVex;
using GarriLor.Tributacao.SitTrib.Cofins;
using System;
using System.Collections.Generic;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigNotaEntrada
{
    public class ClsConfigNotaEntradaCofinsSaida: IDataTreatment
    {
        #region ATRIBUTOS

        private long _id;
        private ClsSitTribCofins _sitTribCofins;
        private ClsConfigNotaEntradaCofins _owner;
        #endregion

        #region PROPRIEDADES
        /// <summary>
        /// No null check is needed here, because the constructor rejects a null CST.
        /// </summary>
        public string CodigoSitTribCofins
        {
            get
            {
                return _sitTribCofins.Codigo;
            }
        }

        public string DescricaoSitTribCofins
        {
            get
            {
                return _sitTribCofins.Descricao;
            }
        }
        #endregion

        #region CONSTRUTORES

        /// <summary>
        /// Requires both owner and CST, and the CST may not be of type Entrada, which is the
        /// reverse of the parent's rule.
        /// </summary>
        public ClsConfigNotaEntradaCofinsSaida(long pId, ClsSitTribCofins pSitTribCofins, ClsConfigNotaEntradaCofins pOwner)
        {
            if (pOwner == null)
                throw new Exception("CST Cofins de entrada não informado.");
            if (pSitTribCofins == null)
                throw new Exception("CST Cofins de saída não informado.");
            if (pSitTribCofins.Tipo == EnumTipoCofins.Entrada)
                throw new Exception("Escolha um CST Cofins de saída.");

            _id = pId;
            _sitTribCofins = pSitTribCofins;
            _owner = pOwner;
        }
        #endregion

        #region MÉTODOS
        /// <summary>
        /// Keeps the id and CST object and swaps only the parent, which is what the parent's Clone
        /// passes in.
        /// </summary>
        public ClsConfigNotaEntradaCofinsSaida Clone(ClsConfigNotaEntradaCofins pOwner)
        {
            return new ClsConfigNotaEntradaCofinsSaida(_id, _sitTribCofins, pOwner);
        }

        public long GetId()
        {
            return _id;
        }
        public ClsConfigNotaEntradaCofins GetOwner()
        {
            return _owner;
        }
        public ClsSitTribCofins GetSitTribCofins()
        {
            return _sitTribCofins;
        }
        /// <summary>
        /// Repeats the constructor's checks before any write; Save runs it on this instance and
        /// Update on the incoming one.
        /// </summary>
        public void Validar()
        {
            if (GetOwner() == null)
                throw new Exception("CST Cofins de entrada não informado.");
            if (GetSitTribCofins() == null)
                throw new Exception("CST Cofins não informado.");
            if (GetSitTribCofins().Tipo == EnumTipoCofins.Entrada)
                throw new Exception("Escolha um CST Cofins de saída.");
        }
        public void Save()
        {
            Validar();
            NpgsqlCommand comm = new NpgsqlCommand(
                @"INSERT INTO config_nota_entrada_cofins_saida(
                        sit_trib_cofins, 
                        id_config_nota_entrada_cofins)
                    VALUES (
                        @sit_trib_cofins, 
                        @id_config_nota_entrada_cofins)
                    RETURNING id_config_nota_entrada_cofins_saida;");
                       
            comm.Parameters.Add("@sit_trib_cofins", NpgsqlTypes.NpgsqlDbType.Text).Value = GetSitTribCofins().Codigo;
            // The parent's id must already come from its own INSERT;
            // ClsConfigNotaEntradaCofins.Save stores it before saving its children.
            comm.Parameters.Add("@id_config_nota_entrada_cofins", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetOwner().GetId();

            // Replaces the id given to the constructor with the key returned by the INSERT.
            _id = (long)JalneRo.Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(comm);
        }

        /// <summary>
        /// The CST comes from the incoming instance, while the row is chosen by this instance's id.
        /// </summary>
        public void Update(ClsConfigNotaEntradaCofinsSaida pConfigCofinsSaida)
        {
            pConfigCofinsSaida.Validar();
            NpgsqlCommand comm = new NpgsqlCommand(
                @"UPDATE config_nota_entrada_cofins_saida
                       SET sit_trib_cofins = @sit_trib_cofins 
                     WHERE id_config_nota_entrada_cofins_saida = @id_config_nota_entrada_cofins_saida;");

            comm.Parameters.Add("@sit_trib_cofins", NpgsqlTypes.NpgsqlDbType.Text).Value = pConfigCofinsSaida.GetSitTribCofins().Codigo;
            comm.Parameters.Add("@id_config_nota_entrada_cofins_saida", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();

            JalneRo.Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQuery(comm);
        }

        /// <summary>
        /// Removes only this exit row, by id.
        /// </summary>
        public void Delete()
        {
            NpgsqlCommand comm = new NpgsqlCommand(
                @"DELETE FROM config_nota_entrada_cofins_saida WHERE id_config_nota_entrada_cofins_saida = @id_config_nota_entrada_cofins_saida;");

            comm.Parameters.Add("@id_config_nota_entrada_cofins_saida", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();

            JalneRo.Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQuery(comm);
        }
        #endregion

        #region IDataTreatment

        /// <summary>
        /// Returns the first item in pList with pObject's id, or null when none matches; other
        /// types throw InvalidCastException at the casts.
        /// </summary>
        internal static IDataTreatment Find(List<IDataTreatment> pList, IDataTreatment pObject)
        {
            return pList.Find(it => ((ClsConfigNotaEntradaCofinsSaida)it).GetId() == ((ClsConfigNotaEntradaCofinsSaida)pObject).GetId());
        }
        /// <summary>
        /// Casts and forwards to the typed Update.
        /// </summary>
        void IDataTreatment.Update(IDataTreatment pNovoObjeto)
        {
            Update((ClsConfigNotaEntradaCofinsSaida)pNovoObjeto);
        }
        #endregion
    }
}
