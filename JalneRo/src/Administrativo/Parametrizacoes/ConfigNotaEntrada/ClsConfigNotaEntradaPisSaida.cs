/*
 * Holds one exit-side PIS CST mapped under a ClsConfigNotaEntradaPis parent, and both the parent
 * and a CST not of type Entrada are mandatory. Save inserts the row with the parent's id as
 * foreign key, so the parent must be saved first, as its own Save does before looping over
 * children. Update rewrites the CST under this id, and Find pairs instances by id for list
 * synchronisation.
 */
using Npgsql;
using FenvoVex;
using GarriLor.Tributacao.SitTrib.Pis;
using System;
using System.Collections.Generic;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigNotaEntrada
{
    public class ClsConfigNotaEntradaPisSaida: IDataTreatment
    {
        #region ATRIBUTOS

        private long _id;
        private ClsSitTribPis _sitTribPis;
        private ClsConfigNotaEntradaPis _owner;
        #endregion

        #region PROPRIEDADES
        /// <summary>
        /// There is no null check because the constructor refuses a null CST.
        /// </summary>
        public string CodigoSitTribPis
        {
            get
            {
                return _sitTribPis.Codigo;
            }
        }

        public string DescricaoSitTribPis
        {
            get
            {
                return _sitTribPis.Descricao;
            }
        }
        #endregion

        #region CONSTRUTORES

        /// <summary>
        /// Owner and CST are both required, and an Entrada CST is refused, the opposite of the
        /// parent's rule.
        /// </summary>
        public ClsConfigNotaEntradaPisSaida(long pId, ClsSitTribPis pSitTribPis, ClsConfigNotaEntradaPis pOwner)
        {
            if (pOwner == null)
                throw new Exception("CST Pis de entrada não informado.");
            if (pSitTribPis == null)
                throw new Exception("CST Pis de saída não informado.");
            if (pSitTribPis.Tipo == EnumTipoPis.Entrada)
                throw new Exception("Escolha um CST Pis de saída.");

            _id = pId;
            _sitTribPis = pSitTribPis;
            _owner = pOwner;
        }
        #endregion

        #region MÉTODOS
        /// <summary>
        /// Same id and CST object, new parent; this is called from the parent's Clone.
        /// </summary>
        public ClsConfigNotaEntradaPisSaida Clone(ClsConfigNotaEntradaPis pOwner)
        {
            return new ClsConfigNotaEntradaPisSaida(_id, _sitTribPis, pOwner);
        }

        public long GetId()
        {
            return _id;
        }
        public ClsConfigNotaEntradaPis GetOwner()
        {
            return _owner;
        }
        public ClsSitTribPis GetSitTribPis()
        {
            return _sitTribPis;
        }
        /// <summary>
        /// Repeats the constructor's checks; Save calls it on this instance and Update on the
        /// incoming one.
        /// </summary>
        public void Validar()
        {
            if (GetOwner() == null)
                throw new Exception("CST Pis de entrada não informado.");
            if (GetSitTribPis() == null)
                throw new Exception("CST Pis não informado.");
            if (GetSitTribPis().Tipo == EnumTipoPis.Entrada)
                throw new Exception("Escolha um CST Pis de saída.");
        }
        public void Save()
        {
            Validar();
            NpgsqlCommand comm = new NpgsqlCommand(
                @"INSERT INTO config_nota_entrada_pis_saida(
                        sit_trib_pis, 
                        id_config_nota_entrada_pis)
                    VALUES (
                        @sit_trib_pis, 
                        @id_config_nota_entrada_pis)
                    RETURNING id_config_nota_entrada_pis_saida;");
                       
            comm.Parameters.Add("@sit_trib_pis", NpgsqlTypes.NpgsqlDbType.Text).Value = GetSitTribPis().Codigo;
            // This relies on the parent having stored its own returned id already, which
            // ClsConfigNotaEntradaPis.Save does before saving children.
            comm.Parameters.Add("@id_config_nota_entrada_pis", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetOwner().GetId();

            // Overwrites the constructor's id with the key returned by the INSERT.
            _id = (long)JalneRo.Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(comm);
        }

        /// <summary>
        /// The CST is taken from the incoming instance, and the row is matched by this instance's
        /// id.
        /// </summary>
        public void Update(ClsConfigNotaEntradaPisSaida pConfigPisSaida)
        {
            pConfigPisSaida.Validar();
            NpgsqlCommand comm = new NpgsqlCommand(
                @"UPDATE config_nota_entrada_pis_saida
                       SET sit_trib_pis = @sit_trib_pis 
                     WHERE id_config_nota_entrada_pis_saida = @id_config_nota_entrada_pis_saida;");

            comm.Parameters.Add("@sit_trib_pis", NpgsqlTypes.NpgsqlDbType.Text).Value = pConfigPisSaida.GetSitTribPis().Codigo;
            comm.Parameters.Add("@id_config_nota_entrada_pis_saida", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();

            JalneRo.Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQuery(comm);
        }

        /// <summary>
        /// Removes just this exit row, by id.
        /// </summary>
        public void Delete()
        {
            NpgsqlCommand comm = new NpgsqlCommand(
                @"DELETE FROM config_nota_entrada_pis_saida WHERE id_config_nota_entrada_pis_saida = @id_config_nota_entrada_pis_saida;");

            comm.Parameters.Add("@id_config_nota_entrada_pis_saida", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();

            JalneRo.Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQuery(comm);
        }
        #endregion

        #region IDataTreatment

        /// <summary>
        /// Returns the first item in pList with the same id as pObject, or null; any other type
        /// fails the casts.
        /// </summary>
        internal static IDataTreatment Find(List<IDataTreatment> pList, IDataTreatment pObject)
        {
            return pList.Find(it => ((ClsConfigNotaEntradaPisSaida)it).GetId() == ((ClsConfigNotaEntradaPisSaida)pObject).GetId());
        }
        /// <summary>
        /// Casts and forwards to the typed Update.
        /// </summary>
        void IDataTreatment.Update(IDataTreatment pNovoObjeto)
        {
            Update((ClsConfigNotaEntradaPisSaida)pNovoObjeto);
        }
        #endregion
    }
}
