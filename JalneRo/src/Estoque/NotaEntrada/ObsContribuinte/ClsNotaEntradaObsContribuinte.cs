/*
 * Stores contributor observations, each a Campo/Obs text pair, for an inbound note in
 * nota_entrada_obs_contribuinte. Each instance carries the note that owns it and writes itself
 * through the shared Padroes.ClsBDPostgreSQL instance. The static Get rebuilds all observations of
 * one note from that table. Update and Delete address the row by the object's id, which comes
 * either from the constructor or from the key Save stores.
 */
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using GarriLor.NotaFiscal.ObsContribuinte;
using System;
using System.Collections.Generic;

namespace JalneRo.Estoque.NotaEntrada.ObsContribuinte
{
    public class ClsNotaEntradaObsContribuinte : ClsNotaFiscalObsContribuinte, IDataTreatment
    {
        /// <summary>
        /// Owning note; its id fills id_nota_entrada on insert and update. The constructor refuses
        /// null, so those calls always have a note to read.
        /// </summary>
        private ClsNotaEntradaFull _owner;

        #region Construtores & Destrutores
        public ClsNotaEntradaObsContribuinte(Int64 pId, String pCampo, String pObs, ClsNotaEntradaFull pOwner)
            :base(pId, pCampo, pObs)
        {
            if (pOwner == null)
                throw new Exception("A NF-e deve ser informada.");
            _owner = pOwner;
        }
        #endregion

        #region Métodos públicos
        /// <summary>
        /// The copy keeps the same id and so still names the same database row; only the owner
        /// changes, letting a cloned note carry its observations without inserting new rows.
        /// </summary>
        public ClsNotaEntradaObsContribuinte Clone(ClsNotaEntradaFull pOwner)
        {
            return new ClsNotaEntradaObsContribuinte(GetId(), Campo, Obs, pOwner);
        }
        #endregion

        #region Métodos da IDataTreatment
        public void Delete()
        {
            NpgsqlCommand cmd = new NpgsqlCommand(@"DELETE FROM nota_entrada_obs_contribuinte WHERE id_nota_entrada_obs_contribuinte = :id_nota_entrada_obs_contribuinte;");
            cmd.Parameters.Add(":id_nota_entrada_obs_contribuinte", GetId());
            Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
        }

        public void Save()
        {
            NpgsqlCommand cmd = new NpgsqlCommand(@"INSERT INTO nota_entrada_obs_contribuinte(campo, obs, id_nota_entrada) VALUES (:campo, :obs, :id_nota_entrada) RETURNING id_nota_entrada_obs_contribuinte;");
            cmd.Parameters.Add(":campo", NpgsqlDbType.Text).Value = Campo;
            cmd.Parameters.Add(":obs", NpgsqlDbType.Text).Value = Obs;
            cmd.Parameters.Add(":id_nota_entrada", NpgsqlDbType.Integer).Value = _owner.GetId();
            SetId((long)Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd));
        }

        /// <summary>
        /// Writes pNovoObjeto's Campo, Obs and its owner's note id into the row whose id is this
        /// object's, so the row keeps its key while taking the other object's values; an argument
        /// of any other IDataTreatment type throws InvalidCastException at the cast.
        /// </summary>
        public void Update(IDataTreatment pNovoObjeto)
        {
            NpgsqlCommand cmd = new NpgsqlCommand(@"UPDATE nota_entrada_obs_contribuinte SET campo=:campo, obs=:obs, id_nota_entrada=:id_nota_entrada WHERE id_nota_entrada_obs_contribuinte = :id_nota_entrada_obs_contribuinte;");
            cmd.Parameters.Add(":campo", NpgsqlDbType.Text).Value = ((ClsNotaEntradaObsContribuinte)pNovoObjeto).Campo;
            cmd.Parameters.Add(":obs", NpgsqlDbType.Text).Value = ((ClsNotaEntradaObsContribuinte)pNovoObjeto).Obs;
            cmd.Parameters.Add(":id_nota_entrada", NpgsqlDbType.Integer).Value = ((ClsNotaEntradaObsContribuinte)pNovoObjeto)._owner.GetId();
            cmd.Parameters.Add(":id_nota_entrada_obs_contribuinte", GetId());
            Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
        }

        public static List<ClsNotaFiscalObsContribuinte> Get(ClsNotaEntradaFull pOwner, NpgsqlConnection pConnection)
        {
            if (pOwner == null)
                throw new Exception("Nota Fiscal não informada.");

            NpgsqlCommand cmd = new NpgsqlCommand(@"SELECT id_nota_entrada_obs_contribuinte, campo, obs FROM nota_entrada_obs_contribuinte WHERE id_nota_entrada = :id_nota_entrada;");
            cmd.Parameters.Add(":id_nota_entrada", pOwner.GetId());
            NpgsqlDataReader dr = null;
            // With no connection given, the command goes through the shared database instance;
            // otherwise it runs directly on the caller's connection, which must already be open
            // for ExecuteReader to succeed.
            if (pConnection == null)
            {
                dr = Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmd);
            }
            else
            {
                cmd.Connection = pConnection;
                dr = cmd.ExecuteReader();
            }

            List<ClsNotaFiscalObsContribuinte> obsList = new List<ClsNotaFiscalObsContribuinte>();
            while (dr.Read())
            {
                // Each row becomes an observation owned by pOwner; a note with no rows yields an
                // empty list, not null.
                obsList.Add(new ClsNotaEntradaObsContribuinte(dr.GetInt64(dr.GetOrdinal("id_nota_entrada_obs_contribuinte")),
                    dr.GetString(dr.GetOrdinal("campo")),
                    dr.GetString(dr.GetOrdinal("obs")),
                    pOwner));
            }
            dr.Close();
            return obsList;
        }
        #endregion
    }
}
