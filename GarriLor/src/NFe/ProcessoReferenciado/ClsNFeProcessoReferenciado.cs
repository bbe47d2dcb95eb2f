/*
 * Specialises the generic referenced process for an NF-e and persists it in
 * nfe_processo_referenciado. Processo and Origem setters only apply a change when the owning
 * NF-e's PermiteAlteracao() allows it. Origem is stored as its integer Codigo and rebuilt on load
 * through ClsNotaFiscalProcessoReferenciadoOrigem.Get. Save inserts and records the new key with
 * SetId, Update rewrites this object's row from another instance, Delete removes it, and Get
 * returns every process of one NF-e as base-typed entries.
 */
using Npgsql;
using FenvoVex;
using GarriLor.NotaFiscal.ProcessoReferenciado;
using System;
using System.Collections.Generic;
using System.Data;

namespace GarriLor.NFe.ProcessoReferenciado {
    public class ClsNFeProcessoReferenciado : ClsNotaFiscalProcessoReferenciado, IDataTreatment  {

        /// <summary>
        /// Set once in the constructor after a null check; read by both setters and by the
        /// persistence methods for id_nfe.
        /// </summary>
        private ClsNFeFull _owner;

        public override string Processo {
            get => base.Processo;
            set {
                if (value != this.Processo && _owner.PermiteAlteracao())
                    base.Processo = value;
            }
        }

        public override ClsNotaFiscalProcessoReferenciadoOrigem Origem {
            get => base.Origem;
            set {
                // Origins are compared by Codigo, not by reference, and a null on either side
                // counts as a change. Replacing origin 1 with another object of code 1 is ignored;
                // setting null over a non-null origin goes through if unlocked.
                if ((value == null || this.Origem == null || value.Codigo != this.Origem.Codigo) && _owner.PermiteAlteracao())
                    base.Origem = value;
            }
        }

        /// <summary>
        /// The base constructor runs first; a null owner then throws before the object can be used.
        /// </summary>
        public ClsNFeProcessoReferenciado(long pId, string pProcesso, ClsNotaFiscalProcessoReferenciadoOrigem pOrigem, ClsNFeFull pOwner):
            base(pId, pProcesso, pOrigem) {
            if (pOwner == null)
                throw new Exception("A NF-e deve ser informada.");

            this._owner = pOwner;
        }

        public ClsNFeProcessoReferenciado Clone(ClsNFeFull pOwner) {
            // Keeps the row id and clones Origem, so Origem must be non-null here or Clone throws
            // NullReferenceException.
            return new ClsNFeProcessoReferenciado(GetId(), this.Processo, this.Origem.Clone(), pOwner);
        }

        public ClsNFeFull GetOwner() {
            return this._owner;
        }

        public void Delete() {
            NpgsqlCommand lSQLcmd =
                new NpgsqlCommand("DELETE FROM nfe_processo_referenciado WHERE id_nfe_processo_referenciado = :id_nfe_processo_referenciado;");
            lSQLcmd.Parameters.Add(":id_nfe_processo_referenciado", GetId());

            INFeFrameworkDB lBD = ClsNFeFramework.GetInstancia().GetBD();
            lBD.ExecutaQuery(lSQLcmd);
        }

        public void Save() {
            NpgsqlCommand lSQLcmd =
                new NpgsqlCommand("INSERT INTO nfe_processo_referenciado(processo, origem, id_nfe) VALUES (:processo, :origem, :id_nfe) RETURNING id_nfe_processo_referenciado;");
            lSQLcmd.Parameters.Add(":processo", NpgsqlTypes.NpgsqlDbType.Text).Value = this.Processo;
            lSQLcmd.Parameters.Add(":origem", NpgsqlTypes.NpgsqlDbType.Integer).Value = this.Origem.Codigo;
            lSQLcmd.Parameters.Add(":id_nfe", NpgsqlTypes.NpgsqlDbType.Integer).Value = this._owner.GetId();

            INFeFrameworkDB lBD = ClsNFeFramework.GetInstancia().GetBD();
            this.SetId((long)lBD.ExecutaQueryScalar(lSQLcmd));

        }

        /// <summary>
        /// a.Update(b) writes b's Processo, origin code and NF-e id into a's row. A
        /// non-ClsNFeProcessoReferenciado argument fails the cast.
        /// </summary>
        public void Update(IDataTreatment pNovoObjeto) {
            NpgsqlCommand lSQLcmd =
               new NpgsqlCommand("UPDATE nfe_processo_referenciado SET processo=:processo, origem=:origem, id_nfe=:id_nfe WHERE id_nfe_processo_referenciado = :id_nfe_processo_referenciado;");

            lSQLcmd.Parameters.Add(":processo", NpgsqlTypes.NpgsqlDbType.Text).Value = ((ClsNFeProcessoReferenciado)pNovoObjeto).Processo;
            lSQLcmd.Parameters.Add(":origem", NpgsqlTypes.NpgsqlDbType.Integer).Value = ((ClsNFeProcessoReferenciado)pNovoObjeto).Origem.Codigo;
            lSQLcmd.Parameters.Add(":id_nfe", NpgsqlTypes.NpgsqlDbType.Integer).Value = ((ClsNFeProcessoReferenciado)pNovoObjeto)._owner.GetId();

            lSQLcmd.Parameters.Add(":id_nfe_processo_referenciado", GetId());

            INFeFrameworkDB lBD = ClsNFeFramework.GetInstancia().GetBD();
            lBD.ExecutaQuery(lSQLcmd);
        }

        public static List<ClsNotaFiscalProcessoReferenciado> Get(NpgsqlConnection pConnection, ClsNFeFull pOwner) {
            if (pOwner == null)
                throw new Exception("Nota Fiscal não informada.");

            NpgsqlCommand pSQLcmd = new NpgsqlCommand("SELECT id_nfe_processo_referenciado, processo, origem " +
                            "FROM nfe_processo_referenciado WHERE id_nfe = :id_nfe;");
            pSQLcmd.Parameters.Add(":id_nfe", pOwner.GetId());
            pSQLcmd.Connection = pConnection;

            INFeFrameworkDB lBD = ClsNFeFramework.GetInstancia().GetBD();

            // Rows come back through a DataTable filled on pConnection; an empty table leaves the
            // list empty.
            DataTable lDT = lBD.PreencheDataTable(pSQLcmd);

            List<ClsNotaFiscalProcessoReferenciado> lLista =
                new List<ClsNotaFiscalProcessoReferenciado>();

            if (lDT.Rows.Count > 0) {
                foreach (DataRow lRow in lDT.Rows) {
                    // origem is cast to int and turned back into an origin object through the
                    // static lookup; processo must not be DBNull or the string cast throws.
                    lLista.Add(new ClsNFeProcessoReferenciado((long)lRow["id_nfe_processo_referenciado"],
                        (string)lRow["processo"],
                        ClsNotaFiscalProcessoReferenciadoOrigem.Get((int)lRow["origem"]),
                        pOwner));
                }
            }

            return lLista;
        }

    }
}
