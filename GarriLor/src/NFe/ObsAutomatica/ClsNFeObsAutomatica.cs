/*
 * Holds one key/value observation for an NF-e and maps it to a row of nfe_obs_automatica. Each
 * instance keeps its row id and the owning ClsNFeFull, whose id fills the id_nfe column. Save
 * inserts and takes the generated key, Update rewrites this row from another instance, Delete
 * removes it, and the static Get loads every row of one NF-e. All of them run their commands
 * through the database object returned by ClsNFeFramework.GetInstancia().GetBD().
 */
using Npgsql;

using FenvoVex;
using System;
using System.Collections.Generic;
using System.Data;

namespace GarriLor.NFe.ObsAutomatica {
    public class ClsNFeObsAutomatica: IDataTreatment {

        /// <summary>
        /// Row key: the constructor sets it, and Save replaces it with the key the INSERT returns.
        /// </summary>
        private long _id;
        /// <summary>
        /// Never null once constructed; Save and Update read its GetId() for the id_nfe column.
        /// </summary>
        private ClsNFeFull _owner;
        private string _chave;
        private string _valor;

        public string Chave {
            get => _chave;
            set => _chave = value;
        }

        public string Valor {
            get => _valor;
            set => _valor = value;
        }

        /// <summary>
        /// Only the owner is validated; the key and value are stored as given.
        /// </summary>
        public ClsNFeObsAutomatica(long pId, ClsNFeFull pOwner, string pChave, string pValor) {
            if (pOwner == null)
                throw new Exception("A NF-e deve ser informada.");

            _id = pId;
            _owner = pOwner;
            _chave = pChave;
            _valor = pValor;
        }

        /// <summary>
        /// The clone keeps the same _id, so its Update and Delete reach the same row while it
        /// reports the new owner.
        /// </summary>
        public ClsNFeObsAutomatica Clone(ClsNFeFull pOwner) {
            return new ClsNFeObsAutomatica(_id, pOwner, _chave, _valor);
        }

        public long GetId() {
            return _id;
        }

        public ClsNFeFull GetOwner() {
            return _owner;
        }

        /// <summary>
        /// Always inserts and never looks at _id first, so calling Save twice writes two rows, and
        /// _id ends up holding the second key. The cast expects the RETURNING value to come back as
        /// a 64-bit integer.
        /// </summary>
        public void Save() {
            NpgsqlCommand lSQLcmd =
                new NpgsqlCommand("INSERT INTO nfe_obs_automatica(id_nfe, chave, valor) VALUES (:id_nfe, :chave, :valor) RETURNING id_nfe_obs_automatica;");
            lSQLcmd.Parameters.Add(":id_nfe", NpgsqlTypes.NpgsqlDbType.Bigint).Value = this._owner.GetId();
            lSQLcmd.Parameters.Add(":chave", NpgsqlTypes.NpgsqlDbType.Text).Value = this._chave;
            lSQLcmd.Parameters.Add(":valor", NpgsqlTypes.NpgsqlDbType.Text).Value = this._valor;

            INFeFrameworkDB lBD = ClsNFeFramework.GetInstancia().GetBD();
            this._id = (long)lBD.ExecutaQueryScalar(lSQLcmd);
        }

        /// <summary>
        /// The new values come from the argument, including its owner's NF-e id, while the WHERE
        /// uses this object's id; a.Update(b) rewrites a's row with b's key, value and NF-e.
        /// </summary>
        public void Update(ClsNFeObsAutomatica pObsAutomatica) {
            NpgsqlCommand lSQLcmd =
               new NpgsqlCommand("UPDATE nfe_obs_automatica SET id_nfe=:id_nfe, chave=:chave, valor=:valor WHERE id_nfe_obs_automatica=:id_nfe_obs_automatica;");

            lSQLcmd.Parameters.Add(":id_nfe", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pObsAutomatica._owner.GetId();
            lSQLcmd.Parameters.Add(":chave", NpgsqlTypes.NpgsqlDbType.Text).Value = pObsAutomatica.Chave;
            lSQLcmd.Parameters.Add(":valor", NpgsqlTypes.NpgsqlDbType.Text).Value = pObsAutomatica.Valor;
            lSQLcmd.Parameters.Add(":id_nfe_obs_automatica", NpgsqlTypes.NpgsqlDbType.Bigint).Value = this.GetId();

            INFeFrameworkDB lBD = ClsNFeFramework.GetInstancia().GetBD();
            lBD.ExecutaQuery(lSQLcmd);
        }

        public void Delete() {
            NpgsqlCommand lSQLcmd =
                new NpgsqlCommand("DELETE FROM nfe_obs_automatica WHERE id_nfe_obs_automatica=:id_nfe_obs_automatica;");
            lSQLcmd.Parameters.Add(":id_nfe_obs_automatica", NpgsqlTypes.NpgsqlDbType.Bigint).Value = this.GetId();

            INFeFrameworkDB lBD = ClsNFeFramework.GetInstancia().GetBD();
            lBD.ExecutaQuery(lSQLcmd);
        }

        /// <summary>
        /// Every object built shares pOwner, and no matching rows gives an empty list. The command
        /// is bound to pConnection before it is passed on.
        /// </summary>
        public static List<ClsNFeObsAutomatica> Get(NpgsqlConnection pConnection, ClsNFeFull pOwner) {
            List<ClsNFeObsAutomatica> lLista = new List<ClsNFeObsAutomatica>();
            if (pOwner == null)
                throw new Exception("NFe-e não informada.");

            string lSql = @"
                SELECT id_nfe_obs_automatica, chave, valor
                FROM nfe_obs_automatica
                WHERE id_nfe=@id_nfe";
            NpgsqlCommand lSqlCmd = new NpgsqlCommand(lSql, pConnection);
            lSqlCmd.Parameters.Add("@id_nfe", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pOwner.GetId();

            INFeFrameworkDB lBD = ClsNFeFramework.GetInstancia().GetBD();
            NpgsqlDataReader lReader = lBD.ExecutaQueryComLeitura(lSqlCmd);

            try {
                while (lReader.Read())
                    lLista.Add(new ClsNFeObsAutomatica(
                        lReader.GetInt64(lReader.GetOrdinal("id_nfe_obs_automatica")),
                        pOwner,
                        lReader.GetString(lReader.GetOrdinal("chave")),
                        lReader.GetString(lReader.GetOrdinal("valor"))
                    ));
            } finally {
                // The finally block closes the reader even when reading or building a row throws.
                if (!lReader.IsClosed)
                    lReader.Close();
            }

            return lLista;
        }

        /// <summary>
        /// Explicit interface form; an argument that is not a ClsNFeObsAutomatica fails the cast
        /// with InvalidCastException.
        /// </summary>
        void IDataTreatment.Update(IDataTreatment pNovoObjeto) {
            Update((ClsNFeObsAutomatica)pNovoObjeto);
        }

    }
}
