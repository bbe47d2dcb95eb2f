/*
 * Maps rows of the mesa table to objects and reads them. Both public Get overloads go through
 * GetDefault, which builds one SELECT with optional filters and returns the rows ordered by
 * number.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigGeral;
using JalneRo.Padroes;
using Npgsql;
using System.Collections.Generic;
using System.Linq;

namespace JalneRo.Administrativo.Atendimento.ConfigMesa
{
    public class ClsMesa
    {
        private long _id;
        private int _numero;
        private bool _inativo;

        public int Numero { get => _numero; set => _numero = value; }
        public bool Inativo { get => _inativo; set => _inativo = value; }

        /// <summary>
        /// Used for numbers not yet saved; the id stays 0.
        /// </summary>
        public ClsMesa(int pNumero)
        {
            _numero = pNumero;
        }

        public ClsMesa(long pId, int pNumero, bool pInativo)
        {
            _id = pId;
            _numero = pNumero;
            _inativo = pInativo;
        }

        public long GetId()
        {
            return _id;
        }

        /// <summary>
        /// Returns the active table with that number, or null when no row matches.
        /// </summary>
        public static ClsMesa Get(long pNumero, NpgsqlConnection pConnection = null)
        {
            return GetDefault(false, pNumero, pConnection).FirstOrDefault();
        }

        /// <summary>
        /// Returns every table, or only the active ones when pVerInativas is false, using the given
        /// connection.
        /// </summary>
        public static List<ClsMesa> Get(bool pVerInativas, NpgsqlConnection pConnection)
        {
            return GetDefault(pVerInativas, null, pConnection);  
        }

        private static List<ClsMesa> GetDefault(bool pVerInativas, long? pNumero, NpgsqlConnection pConnection)
        {
            List<ClsMesa> list = new List<ClsMesa>();

            // Joiner for the next filter: the first filter added gets WHERE, and after that it
            // becomes AND. With pVerInativas false and pNumero 5, the query ends in WHERE NOT
            // inativo AND numero = @numero ORDER BY numero. With pVerInativas true and no number,
            // the query has no WHERE at all.
            string where = @"
                WHERE ";

            NpgsqlCommand cmd = new NpgsqlCommand(@"
                SELECT 
                    id_mesa,
                    numero, 
                    inativo
                FROM 
                    mesa
            ", pConnection);

            if (!pVerInativas)
            {
                cmd.CommandText += where;
                where = @" 
                    AND ";

                cmd.CommandText += @"
                    NOT inativo";
            }

            if (pNumero != null)
            {
                cmd.CommandText += where;
                where = @" 
                    AND ";
                cmd.CommandText += @"
                    numero = @numero";
                cmd.Parameters.Add("@numero", NpgsqlTypes.NpgsqlDbType.Integer).Value = pNumero;
            }

            cmd.CommandText += @"
                ORDER BY 
                    numero;";

            NpgsqlDataReader dr = null;
            try
            {
                dr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmd);

                while (dr.Read())
                {
                    list.Add(new ClsMesa(dr.GetInt64(dr.GetOrdinal("id_mesa")),
                                         dr.GetInt32(dr.GetOrdinal("numero")),
                                         dr.GetBoolean(dr.GetOrdinal("inativo"))));
                }
            }
            finally
            {
                // The reader is closed even when reading throws.
                if (dr != null && !dr.IsClosed)
                    dr.Close();
            }

            return list;
        }

        public static bool ExisteMesaCadastrada()
        {
            // True when any row exists, active or inactive.
            return (bool)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(new NpgsqlCommand($"SELECT EXISTS(SELECT FROM mesa);"));
        }
    }
}
