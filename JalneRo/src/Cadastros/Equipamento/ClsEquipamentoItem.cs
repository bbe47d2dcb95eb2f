/*
 * Represents one identified unit of an equipment and stores it in the PostgreSQL table
 * equipamento_item through the shared ClsBDPostgreSQL instance. Each item is tied to a non-null
 * owner equipment, whose id becomes the foreign key on insert and update. Save inserts the row and
 * keeps the generated key in _id. Update, Delete and Find all rely on that key, so an item needs
 * to be saved, or built with an id, before those calls reach an existing row.
 */
using JalneRo.Padroes;
using Npgsql;
using FenvoVex;
using System;
using System.Collections.Generic;

namespace JalneRo.Cadastros.Equipamento
{
    public class ClsEquipamentoItem : IDataTreatment
    {
        /// <summary>
        /// Zero until Save assigns the generated key or the full constructor supplies one.
        /// </summary>
        private long _id;
        private ClsEquipamento _owner;
        private string _identificador;
        private string _obs;

        public string Identificador
        {
            get { return _identificador; }
            set { _identificador = value; }
        }
        public string Obs
        {
            get { return _obs; }
            set { _obs = value; }
        }

        /// <summary>
        /// Reads and writes the owner's Descricao directly, so setting it changes the shared owner
        /// equipment seen by every item holding it.
        /// </summary>
        public string DescricaoEquipamento
        {
            get { return _owner.Descricao; }
            set { _owner.Descricao = value; }
        }

        public ClsEquipamentoItem(ClsEquipamento pOwner)
        {
            if (pOwner == null)
                throw new Exception("Equipamento não informado");

            _owner = pOwner;
        }

        public ClsEquipamentoItem(long pId, ClsEquipamento pOwner, string pIdentificador, string pObs)
        {
            if (pOwner == null)
                throw new Exception("Equipamento não informado");

            _id = pId;
            _owner = pOwner;
            _identificador = pIdentificador;
            _obs = pObs;
        }

        /// <summary>
        /// Keeps the id while swapping the owner, so the clone addresses the same database row and
        /// Update or Delete on it act on the original record.
        /// </summary>
        public ClsEquipamentoItem Clone(ClsEquipamento pOwner)
        {
            return new ClsEquipamentoItem(_id, pOwner, _identificador, _obs);
        }

        public long GetId()
        {
            return _id;
        }

        public ClsEquipamento GetOwner()
        {
            return _owner;
        }

        /// <summary>
        /// Rejects null, empty or whitespace-only identifiers: "  " trims to length 0 and throws
        /// before any insert or update.
        /// </summary>
        private void Validar()
        {
            if (_identificador == null || _identificador.Trim().Length == 0)
                throw new Exception("Identificador não informado");
        }

        public void Save()
        {
            Validar();

            using (NpgsqlCommand lQuery = new NpgsqlCommand(@"INSERT INTO equipamento_item(id_equipamento, identificador, obs)
                                                        VALUES (@id_equipamento, @identificador, @obs)
                                                        RETURNING id_equipamento_item;"))
            {
                lQuery.Parameters.Add("@id_equipamento", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _owner.GetId();
                lQuery.Parameters.Add("@identificador", NpgsqlTypes.NpgsqlDbType.Text).Value = _identificador;

                // A blank observation gets a parameter with no value assigned; otherwise the
                // trimmed text is sent, so " note " is stored as "note".
                if (_obs == null || _obs.Trim().Length == 0)
                    lQuery.Parameters.Add("@obs", NpgsqlTypes.NpgsqlDbType.Text);
                else
                    lQuery.Parameters.Add("@obs", NpgsqlTypes.NpgsqlDbType.Text).Value = _obs.Trim();

                // RETURNING makes the scalar result the new row key, which is kept for later
                // Update and Delete calls.
                _id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(lQuery);
            }
        }

        /// <summary>
        /// Writes the argument's values, including its owner's id, into the row keyed by this
        /// instance's id, so the argument may be an edited copy; this object's own fields stay
        /// unchanged.
        /// </summary>
        public void Update(ClsEquipamentoItem pEquipamentoItem)
        {
            pEquipamentoItem.Validar();

            using (NpgsqlCommand lQuery = new NpgsqlCommand(@"UPDATE equipamento_item 
                                                           SET id_equipamento=@id_equipamento, identificador=@identificador, obs=@obs 
                                                           WHERE id_equipamento_item = @id_equipamento_item;"))
            {
                lQuery.Parameters.Add("@id_equipamento", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pEquipamentoItem._owner.GetId();
                lQuery.Parameters.Add("@identificador", NpgsqlTypes.NpgsqlDbType.Text).Value = pEquipamentoItem._identificador;

                if (pEquipamentoItem._obs == null || pEquipamentoItem._obs.Trim().Length == 0)
                    lQuery.Parameters.Add("@obs", NpgsqlTypes.NpgsqlDbType.Text);
                else
                    lQuery.Parameters.Add("@obs", NpgsqlTypes.NpgsqlDbType.Text).Value = pEquipamentoItem._obs.Trim();

                lQuery.Parameters.Add("@id_equipamento_item", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();

                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(lQuery);
            }
        }

        public void Delete()
        {
            using (NpgsqlCommand lQuery = new NpgsqlCommand("DELETE FROM equipamento_item WHERE id_equipamento_item = @id_equipamento_item;"))
            {
                lQuery.Parameters.Add("@id_equipamento_item", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(lQuery);
            }
        }

        /// <summary>
        /// The cast makes any other IDataTreatment type throw InvalidCastException.
        /// </summary>
        void IDataTreatment.Update(IDataTreatment pNovoObjeto)
        {
            Update((ClsEquipamentoItem)pNovoObjeto);
        }

        /// <summary>
        /// Returns the first entry whose id equals pObject's id, or null if none does; every entry
        /// is cast, so other types throw.
        /// </summary>
        public static IDataTreatment Find(List<IDataTreatment> pList, IDataTreatment pObject)
        {
            return pList.Find(it => ((ClsEquipamentoItem)it).GetId() == ((ClsEquipamentoItem)pObject).GetId());
        }
    }
}
