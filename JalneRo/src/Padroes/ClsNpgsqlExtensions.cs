using System;
using Npgsql;

namespace JalneRo.Padroes
{
    public static class ClsNpgsqlExtensions
    {
        /// <summary>
        /// Abre a conexão e a devolve, para encadear na criação (como o ClsSQLiteExtensions.OpenAndReturn).
        /// </summary>
        public static NpgsqlConnection OpenAndReturn(this NpgsqlConnection conn)
        {
            conn.Open();
            return conn;
        }

        /// <summary>
        /// Lê cada linha do comando com action; abre e fecha a conexão do comando só se ela estava
        /// fechada (como o ClsSQLiteExtensions.ExecutaLeitura).
        /// </summary>
        public static void ExecutaLeitura(this NpgsqlCommand cmm, Action<NpgsqlDataReader> action)
        {
            if (cmm.Connection is null) throw new Exception($"A conexão do command (cmm) deve ser preenchida.");
            bool autoConn = cmm.Connection.State == System.Data.ConnectionState.Closed;
            try
            {
                if (autoConn) cmm.Connection.Open();
                using (NpgsqlDataReader dr = cmm.ExecuteReader())
                    while (dr.Read())
                        action.Invoke(dr);
            }
            finally
            {
                if (autoConn && cmm.Connection.State != System.Data.ConnectionState.Closed) cmm.Connection.Close();
            }
        }
    }
}
