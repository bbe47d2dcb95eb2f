/*
 * SQLite helper extensions. One writes null parameters as DBNull. Another reads a column by name
 * into a typed value with a fallback for NULL. Another runs a command and hands each row to a
 * callback, opening and closing the connection only when it started closed. The last opens a
 * connection and returns it so calls can be chained.
 */
using System;
using System.Data.SQLite;

namespace JalneRo.Padroes.Extensions
{
    public static class ClsSQLiteExtensions
    {
        public static SQLiteParameter AddWithNullableValue(this SQLiteParameterCollection collection, string parameterName, object value)
        {
            // ADO.NET parameters need DBNull.Value rather than null to send SQL NULL.
            if (value == null)
                return collection.AddWithValue(parameterName, DBNull.Value);
            return collection.AddWithValue(parameterName, value);
        }
        public static T Get<T>(this SQLiteDataReader dr, string name, T defaultValue = default)
        {
            // A NULL column returns the caller's fallback, which is default(T) unless one is
            // given. Non-null values are never produced for this case.
            if (dr.IsNull(name))
            {
                return defaultValue;
            }
            else
            {
                // The typed getters are chosen for both the plain and the nullable form of each
                // type. The boxed result unboxes into either, so a non-null int column read as
                // int? gives a filled int?.
                if (typeof(T) == typeof(DateTime) || typeof(T) == typeof(DateTime?))
                    return (T)(object)dr.GetDateTime(dr.GetOrdinal(name));
                else if (typeof(T) == typeof(decimal) || typeof(T) == typeof(decimal?))
                    return (T)(object)dr.GetDecimal(dr.GetOrdinal(name));
                else if (typeof(T) == typeof(int) || typeof(T) == typeof(int?))
                    return (T)(object)dr.GetInt32(dr.GetOrdinal(name));
                else if (typeof(T) == typeof(bool) || typeof(T) == typeof(bool?))
                    return (T)(object)dr.GetBoolean(dr.GetOrdinal(name));
                else return (T)dr.GetValue(dr.GetOrdinal(name));
            }
        }

        public static bool IsNull(this SQLiteDataReader dr, string name) => dr.IsDBNull(dr.GetOrdinal(name));
        public static void ExecutaLeitura(this SQLiteCommand cmm, Action<SQLiteDataReader> action)
        {
            if (cmm.Connection is null) throw new Exception($"A conexão do command (cmm) deve ser preenchida.");
            // Records whether this call has to open the connection, so the finally block closes
            // only a connection it opened and leaves an already open one as it found it.
            bool autoConn = cmm.Connection.State == System.Data.ConnectionState.Closed;
            SQLiteDataReader dr = null;
            try
            {
                if (autoConn) cmm.Connection.Open();
                dr = cmm.ExecuteReader();
                while (dr.Read())
                    action.Invoke(dr);
            }
            finally
            {
                // The reader is closed even if the action throws on a row, and it is closed before
                // the connection.
                if (dr != null && !dr.IsClosed) dr.Close();
                if (autoConn && cmm.Connection.State != System.Data.ConnectionState.Closed) cmm.Connection.Close();
            }
        }
        public static SQLiteConnection OpenAndReturn(this SQLiteConnection conn)
        {
            conn.Open();
            return conn;
        }

    }
}
