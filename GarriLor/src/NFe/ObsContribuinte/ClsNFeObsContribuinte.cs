/*
 * Specialises the generic invoice observation for an NF-e and persists it in nfe_obs_contribuinte.
 * Campo and Obs only change when the value differs and the owning NF-e's PermiteAlteracao() allows
 * it; otherwise the assignment is dropped without error. Save, Update and Delete work on the row
 * identified by the base GetId/SetId, and Get rebuilds every row of one NF-e as base-typed list
 * entries whose owner is that NF-e.
 */
using Npgsql;

using FenvoVex;

using GarriLor.NotaFiscal.ObsContribuinte;

using System;
using System.Collections.Generic;
using System.Data;
namespace GarriLor.NFe.ObsContribuinte {
     
    public class ClsNFeObsContribuinte : ClsNotaFiscalObsContribuinte, IDataTreatment {

        /// <summary>
        /// Set once in the constructor and consulted by both overridden setters.
        /// </summary>
        private ClsNFeFull _owner;

        public override string Campo {
            get => base.Campo;
            // An equal value or a locked NF-e makes the assignment a no-op rather than an
            // exception, so callers cannot tell it was ignored.
            set {
                if (value != this.Campo && _owner.PermiteAlteracao())
                    base.Campo = value;
            }
        }

        public override string Obs {
            get => base.Obs;
            set {
                if (value != this.Obs && _owner.PermiteAlteracao())
                    base.Obs = value;
            }
        }

        /// <summary>
        /// The base constructor receives the values before the owner is checked; a null owner still
        /// throws.
        /// </summary>
        public ClsNFeObsContribuinte(long pId, string pCampo, string pObs, ClsNFeFull pOwner):
            base(pId, pCampo, pObs) {
            if (pOwner == null)
                throw new Exception("A NF-e deve ser informada.");

            this._owner = pOwner;
        }

        /// <summary>
        /// Same id as this instance, so the copy maps to the same row under the new owner.
        /// </summary>
        public ClsNFeObsContribuinte Clone(ClsNFeFull pOwner) {
            return new ClsNFeObsContribuinte(GetId(), this.Campo, this.Obs, pOwner);
        }

        public void Delete() {
            NpgsqlCommand lSQLcmd =
                new NpgsqlCommand("DELETE FROM nfe_obs_contribuinte WHERE id_nfe_obs_contribuinte = :id_nfe_obs_contribuinte;");
            // The id is bound by value, so Npgsql infers the parameter type from GetId()'s type.
            lSQLcmd.Parameters.Add(":id_nfe_obs_contribuinte", GetId());

            INFeFrameworkDB lBD = ClsNFeFramework.GetInstancia().GetBD();
            lBD.ExecutaQuery(lSQLcmd);
        }

        /// <summary>
        /// Always inserts; SetId then stores the key the INSERT returns.
        /// </summary>
        public void Save() {
            NpgsqlCommand lSQLcmd =
                new NpgsqlCommand("INSERT INTO nfe_obs_contribuinte(campo, obs, id_nfe) VALUES (:campo, :obs, :id_nfe) RETURNING id_nfe_obs_contribuinte;");
            lSQLcmd.Parameters.Add(":campo", NpgsqlTypes.NpgsqlDbType.Text).Value = this.Campo;
            lSQLcmd.Parameters.Add(":obs", NpgsqlTypes.NpgsqlDbType.Text).Value = this.Obs;
            lSQLcmd.Parameters.Add(":id_nfe", NpgsqlTypes.NpgsqlDbType.Integer).Value = this._owner.GetId();

            INFeFrameworkDB lBD = ClsNFeFramework.GetInstancia().GetBD();
            this.SetId((long)lBD.ExecutaQueryScalar(lSQLcmd));

        }

        /// <summary>
        /// Values and NF-e id come from pNovoObjeto; the WHERE uses this object's id. A
        /// non-ClsNFeObsContribuinte argument throws at the first cast.
        /// </summary>
        public void Update(IDataTreatment pNovoObjeto) {
            NpgsqlCommand lSQLcmd =
               new NpgsqlCommand("UPDATE nfe_obs_contribuinte SET campo=:campo, obs=:obs, id_nfe=:id_nfe WHERE id_nfe_obs_contribuinte = :id_nfe_obs_contribuinte;");

            lSQLcmd.Parameters.Add(":campo", NpgsqlTypes.NpgsqlDbType.Text).Value = ((ClsNFeObsContribuinte)pNovoObjeto).Campo;
            lSQLcmd.Parameters.Add(":obs", NpgsqlTypes.NpgsqlDbType.Text).Value = ((ClsNFeObsContribuinte)pNovoObjeto).Obs;
            lSQLcmd.Parameters.Add(":id_nfe", NpgsqlTypes.NpgsqlDbType.Integer).Value = ((ClsNFeObsContribuinte)pNovoObjeto)._owner.GetId();

            lSQLcmd.Parameters.Add(":id_nfe_obs_contribuinte", GetId());

            INFeFrameworkDB lBD = ClsNFeFramework.GetInstancia().GetBD();
            lBD.ExecutaQuery(lSQLcmd);
        }

        /// <summary>
        /// The DataTable is filled through the framework database object on pConnection. The (long)
        /// and (string) casts throw if a column holds DBNull or another type.
        /// </summary>
        public static List<ClsNotaFiscalObsContribuinte> Get(NpgsqlConnection pConnection, ClsNFeFull pOwner) {
            if (pOwner == null)
                throw new Exception("Nota Fiscal não informada.");

            NpgsqlCommand pSQLcmd = new NpgsqlCommand("SELECT id_nfe_obs_contribuinte, campo, obs " +
                            "FROM nfe_obs_contribuinte WHERE id_nfe = :id_nfe;");
            pSQLcmd.Parameters.Add(":id_nfe", pOwner.GetId());
            pSQLcmd.Connection = pConnection;

            INFeFrameworkDB lBD = ClsNFeFramework.GetInstancia().GetBD();

            DataTable lDT = lBD.PreencheDataTable(pSQLcmd);

            List<ClsNotaFiscalObsContribuinte> lLista =
                new List<ClsNotaFiscalObsContribuinte>();

            if (lDT.Rows.Count > 0) {
                foreach (DataRow lRow in lDT.Rows) {
                    lLista.Add(new ClsNFeObsContribuinte((long)lRow["id_nfe_obs_contribuinte"],
                        (string)lRow["campo"],
                        (string)lRow["obs"],
                        pOwner));
                }
            }

            return lLista;
        }

    }
}
