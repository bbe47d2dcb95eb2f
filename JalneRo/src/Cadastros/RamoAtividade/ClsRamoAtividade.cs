/*
 * Maps rows of the ramo_atividade table to objects and runs their insert, update, delete and
 * select statements through the shared ClsBDPostgreSQL instance. A new object has id 0 until Save
 * writes the row and reads the generated id back. Update runs on the instance that holds the row's
 * id but writes the category and note of the object passed in. A caller therefore keeps an old
 * copy made by Clone and passes the edited object to it. Both Get methods build objects from query
 * results and turn a NULL note into an empty string.
 */
using JalneRo.Padroes;
using Npgsql;
using FenvoVex;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace JalneRo.Cadastros.RamoAtividade
{
    public class ClsRamoAtividade : IFrmModeloBuscaItem
    {
        public string Categoria
        {
            get
            {
                return _categoria;
            }
            set
            {
                _categoria = value;
            }
        }

        public string Obs
        {
            get
            {
                return _obs;
            }
            set
            {
                _obs = value;
            }
        }

        /// <summary>
        /// Row key. It stays 0 until Save assigns the generated id, and it is the key that Update
        /// and Delete target.
        /// </summary>
        private long _id = 0;
        private string _categoria = "";
        private string _obs = "";

        public ClsRamoAtividade(long pId, string pCategoria, string pObs)
        {
            _id = pId;
            _categoria = pCategoria;
            _obs = pObs;
        }

        public ClsRamoAtividade()
        {

        }

        /// <summary>
        /// Copies all three fields, id included, so the copy can later serve as the target of
        /// Update for the same row.
        /// </summary>
        public ClsRamoAtividade Clone()
        {
            return new ClsRamoAtividade(_id, _categoria, _obs);
        }

        public long GetId()
        {
            return _id;
        }

        public void Save()
        {
            // The property returns _categoria, so a null, blank or whitespace-only category is
            // rejected before any SQL runs.
            if (Categoria == null || Categoria.Trim().Length == 0)
                throw new Exception("Categoria não informada.");

            NpgsqlCommand command = new NpgsqlCommand("INSERT INTO ramo_atividade(categoria, obs) VALUES (@categoria, @obs) RETURNING id_ramo_atividade;");

            command.Parameters.Add("@categoria", NpgsqlTypes.NpgsqlDbType.Varchar);
            command.Parameters.Add("@obs", NpgsqlTypes.NpgsqlDbType.Varchar);

            // Values are stored trimmed. A blank field leaves its parameter with no assigned
            // value.
            if (_categoria != null && _categoria.Trim().Length > 0)
                command.Parameters["@categoria"].Value = _categoria.Trim();

            if (_obs != null && _obs.Trim().Length > 0)
                command.Parameters["@obs"].Value = _obs.Trim();

            ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();

            // The scalar result is the id from RETURNING. It is cast to long and kept so later
            // Update or Delete calls reach the new row.
            _id = (long)bd.ExecutaQueryScalar(command);
        }


        public void Update(ClsRamoAtividade pRamoAtividade)
        {
            // Validation and the new values come from the argument, not from this instance.
            if (pRamoAtividade.Categoria == null || pRamoAtividade.Categoria.Trim().Length == 0)
                throw new Exception("Categoria não informada.");

            NpgsqlCommand command = new NpgsqlCommand("UPDATE ramo_atividade SET categoria=@categoria, obs=@obs WHERE id_ramo_atividade=@id_ramo_atividade;");

            command.Parameters.Add("@categoria", NpgsqlTypes.NpgsqlDbType.Varchar);
            command.Parameters.Add("@obs", NpgsqlTypes.NpgsqlDbType.Varchar);
            command.Parameters.Add("@id_ramo_atividade", NpgsqlTypes.NpgsqlDbType.Bigint);

            if (pRamoAtividade._categoria != null && pRamoAtividade._categoria.Trim().Length > 0)
                command.Parameters["@categoria"].Value = pRamoAtividade._categoria.Trim();

            if (pRamoAtividade._obs != null && pRamoAtividade._obs.Trim().Length > 0)
                command.Parameters["@obs"].Value = pRamoAtividade._obs.Trim();

            // The key comes from this instance, not from the argument, so Update must be called on
            // an object that holds the row's id.
            command.Parameters["@id_ramo_atividade"].Value = _id;

            ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();

            bd.ExecutaQuery(command);
        }

        public void Delete()
        {
            // Targets the row whose key is this instance's _id. For a never-saved object that key
            // is 0.
            NpgsqlCommand command = new NpgsqlCommand("DELETE FROM ramo_atividade WHERE id_ramo_atividade=@id_ramo_atividade;");

            command.Parameters.Add("@id_ramo_atividade", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _id;
            ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();

            bd.ExecutaQuery(command);
        }

        public static List<ClsRamoAtividade> Get(string pCategoria, bool pValorExato = false)
        {
            List<ClsRamoAtividade> retorno = new List<ClsRamoAtividade>();

            NpgsqlCommand command = new NpgsqlCommand();
            StringBuilder sql = new StringBuilder();

            sql.Append("SELECT id_ramo_atividade, categoria, obs FROM ramo_atividade ");


            // A null or blank filter adds no WHERE clause, so every row is returned.
            if (pCategoria != null && pCategoria.Trim().Length > 0)
            {
                // Exact mode compares with = and uses the value untrimmed. Otherwise ILIKE wraps
                // the value in %, a case-insensitive containment test, so "com" matches
                // "Comércio".
                string op = (pValorExato) ? "=" : "ILIKE";

                sql.Append("WHERE categoria " + op + " @categoria ");
                string valor = (pValorExato) ? pCategoria : "%" + pCategoria + "%";

                command.Parameters.Add("@categoria", NpgsqlTypes.NpgsqlDbType.Varchar).Value = valor;
            }

            command.CommandText = sql.ToString();

            var bd = ClsBDPostgreSQL.GetInstancia();

            var data = bd.ExecutaQueryComLeitura(command);

            while (data.Read())
            {
                // A NULL obs is read as an empty string, while categoria is read with no NULL
                // check.
                retorno.Add(new ClsRamoAtividade(
                       data.GetInt64(data.GetOrdinal("id_ramo_atividade")),
                       data.GetString(data.GetOrdinal("categoria")),
                      (data.IsDBNull(data.GetOrdinal("obs"))) ? "" : data.GetString(data.GetOrdinal("obs"))
                    ));
            }
            data.Close();

            return retorno;
        }

        /// <summary>
        /// Uses the same query and row mapping as the filtered Get, with no WHERE clause.
        /// </summary>
        public static List<ClsRamoAtividade> Get()
        {
            List<ClsRamoAtividade> retorno = new List<ClsRamoAtividade>();

            NpgsqlCommand command = new NpgsqlCommand();
            StringBuilder sql = new StringBuilder();

            sql.Append("SELECT id_ramo_atividade, categoria, obs FROM ramo_atividade ");

            command.CommandText = sql.ToString();

            var bd = ClsBDPostgreSQL.GetInstancia();

            var data = bd.ExecutaQueryComLeitura(command);

            while (data.Read())
            {
                retorno.Add(new ClsRamoAtividade(
                       data.GetInt64(data.GetOrdinal("id_ramo_atividade")),
                       data.GetString(data.GetOrdinal("categoria")),
                      (data.IsDBNull(data.GetOrdinal("obs"))) ? "" : data.GetString(data.GetOrdinal("obs"))
                    ));
            }
            data.Close();

            return retorno;
        }

        /// <summary>
        /// Explicit interface member that returns the typed copy from Clone.
        /// </summary>
        IFrmModeloBuscaItem IFrmModeloBuscaItem.Clone()
        {
            return Clone();
        }
    }
}
