/*
 * Stores the route states of a manifest as rows of fisc_mdfe_percurso in PostgreSQL, through the
 * database object that ClsNFeFramework.GetInstancia() returns. Get loads every row of one manifest
 * into instances that all share that manifest as owner. Save inserts a row and keeps the key it
 * returns. Update and Delete address the row whose key equals the id this instance holds, so a row
 * created elsewhere can be changed through an instance rebuilt with its id. The generic
 * IDataTreatment path passes into the typed Update.
 */
using FenvoVex;
using Npgsql;
using NpgsqlTypes;

namespace GarriLor.MDFe.Percurso
{
    /// <summary>
    /// Route state of a manifest, stored one row per state. The id stays 0 until Save.
    /// </summary>
    public class ClsMDFePercurso : IDataTreatment
    {
        /// <summary>
        /// Matched against id_fisc_mdfe_local_percurso by Update and Delete; Delete leaves it
        /// unchanged.
        /// </summary>
        private long _id;
        private string _ufPercurso;
        /// <summary>
        /// Manifest whose GetId() supplies the id_fisc_mdfe foreign key on insert and update.
        /// </summary>
        private ClsMDFeFull _owner;

        public string UfPercurso
        {
            get { return _ufPercurso; }
        }

        public ClsMDFePercurso(long pId, string pUfPercurso, ClsMDFeFull pOwner)
        {
            _id = pId;
            _ufPercurso = pUfPercurso;
            _owner = pOwner;
        }

        /// <summary>
        /// Keeps the same id so updates made through the clone still target the stored row.
        /// </summary>
        public ClsMDFePercurso Clone(ClsMDFeFull pOwner)
        {
            // Only the owner differs, so calling Update on the original with the clone moves the
            // stored row to the clone's manifest.
            return new ClsMDFePercurso(GetId(), UfPercurso, pOwner);
        }

        public long GetId()
        {
            return _id;
        }

        public ClsMDFeFull GetOwner()
        {
            return _owner;
        }

        public void Save()
        {
            NpgsqlCommand cmd = new NpgsqlCommand
            (
            @"
                INSERT INTO fisc_mdfe_percurso(
                    uf_percurso, 
                    id_fisc_mdfe
                ) VALUES (
                    @uf_percurso, 
                    @id_fisc_mdfe
                )
                RETURNING
                    id_fisc_mdfe_local_percurso;"
            );
            cmd.Parameters.Add("@uf_percurso", NpgsqlDbType.Text).Value = UfPercurso;
            // The owner's id is read at the moment of the insert, so the owner must already hold
            // the key the row should point to.
            cmd.Parameters.Add("@id_fisc_mdfe", NpgsqlDbType.Bigint).Value = GetOwner().GetId();

            // Assigns the generated key; saving again inserts a second row for the same state.
            _id = (long)ClsNFeFramework.GetInstancia().GetBD().ExecutaQueryScalar(cmd);
        }

        public void Update(ClsMDFePercurso pPercurso)
        {
            NpgsqlCommand cmd = new NpgsqlCommand
            (
            @"
                UPDATE fisc_mdfe_percurso SET 
                    uf_percurso=@uf_percurso, 
                    id_fisc_mdfe=@id_fisc_mdfe

                WHERE 
                    id_fisc_mdfe_local_percurso=@id_fisc_mdfe_local_percurso;"
            );
            // The row key comes from this instance, while the state and owner come from pPercurso,
            // so a.Update(b) writes b's values into a's row and leaves any row of b's own id
            // untouched.
            cmd.Parameters.Add("id_fisc_mdfe_local_percurso", NpgsqlDbType.Bigint).Value = GetId();
            cmd.Parameters.Add("@uf_percurso", NpgsqlDbType.Text).Value = pPercurso.UfPercurso;
            cmd.Parameters.Add("@id_fisc_mdfe", NpgsqlDbType.Bigint).Value = pPercurso.GetOwner().GetId();

            ClsNFeFramework.GetInstancia().GetBD().ExecutaQuery(cmd);
        }

        public void Delete()
        {
            NpgsqlCommand cmd = new NpgsqlCommand
            (
                @"
                DELETE FROM fisc_mdfe_percurso 
                WHERE id_fisc_mdfe_local_percurso=@id_fisc_mdfe_local_percurso;"
            );
            // After the delete, this instance still holds the old id.
            cmd.Parameters.Add("id_fisc_mdfe_local_percurso", NpgsqlDbType.Bigint).Value = GetId();

            ClsNFeFramework.GetInstancia().GetBD().ExecutaQuery(cmd);
        }

        /// <summary>
        /// Returns the states in the order they were saved, ordered by the generated id.
        /// </summary>
        public static System.Collections.Generic.List<ClsMDFePercurso> Get(ClsMDFeFull pMdfe)
        {
            System.Collections.Generic.List<ClsMDFePercurso> percursos = new System.Collections.Generic.List<ClsMDFePercurso>();

            NpgsqlCommand cmd = new NpgsqlCommand
            (
                @"
                SELECT 
                    id_fisc_mdfe_local_percurso, 
                    uf_percurso
                FROM 
                    fisc_mdfe_percurso
                WHERE 
                    id_fisc_mdfe = @id_fisc_mdfe
                ORDER BY 
                    id_fisc_mdfe_local_percurso;"
            );
            // Only rows of this manifest's id match; if there are none, an empty list is returned.
            cmd.Parameters.Add("@id_fisc_mdfe", NpgsqlDbType.Bigint).Value = pMdfe.GetId();

            // The using block disposes the reader even if reading a row throws.
            using (NpgsqlDataReader dr = ClsNFeFramework.GetInstancia().GetBD().ExecutaQueryComLeitura(cmd))
            {
                while (dr.Read())
                {
                    // Each loaded instance gets pMdfe as owner, so later updates keep the row
                    // linked to that manifest unless another owner is supplied.
                    percursos.Add(new ClsMDFePercurso(dr.GetInt64(dr.GetOrdinal("id_fisc_mdfe_local_percurso")), dr.GetString(dr.GetOrdinal("uf_percurso")), pMdfe));
                }
            }

            return percursos;
        }

        /// <summary>
        /// Explicit interface entry point; the cast fails for any other IDataTreatment type.
        /// </summary>
        void IDataTreatment.Update(IDataTreatment pNovoObjeto)
        {
            Update((ClsMDFePercurso)pNovoObjeto);
        }
    }
}
