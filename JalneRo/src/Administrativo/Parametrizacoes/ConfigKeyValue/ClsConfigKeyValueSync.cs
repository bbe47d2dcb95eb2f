/*
 * Reads and writes settings in sync.config_sync, keyed by key alone with no user scoping. It
 * follows the same scalar-read and insert-then-update batch pattern as the per-user settings.
 * GetValue adds text parsing for enum types and for Guid?. SetValue overwrites the value of the
 * single row for a key.
 */
using System;
using FenvoVex.Extensions;
using Npgsql;
using JalneRo.Padroes;
using System.Data;
using FenvoVex;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigKeyValue
{
    public class ClsConfigKeyValueSync
    {
        public static T GetValue<T>(string key, T defaultValue = default(T), NpgsqlConnection connection = null)
        {
            if (key.IsNullOrWhiteSpace()) throw new Exception("Key não informado.");
            // The command sits inside a using block, so it is disposed even when conversion
            // throws.
            using (var command = new NpgsqlCommand (@"
                SELECT 
	                value
                FROM 
	                sync.config_sync
                WHERE 
	                key = @key
                LIMIT 1;
            ", connection)) {

                command.Parameters.AddWithValue("@key", key);

                object r = ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(command, connection != null && connection.State == ConnectionState.Closed);

                if (r == null || r.GetType() == typeof(DBNull))
                    return defaultValue;

                Type t = typeof(T);

                t = Nullable.GetUnderlyingType(t) ?? t;

                // Stored enum text may be a member name or a numeric string, since Enum.Parse
                // accepts both. The cast to String requires the column to come back as text.
                if (typeof(T).IsEnum)
                    return (T)Enum.Parse(typeof(T), (String)r);
                // Guid? is parsed from text and converted to a boxed Guid, which then unboxes into
                // Guid?.
                if(typeof(T) == typeof(Guid?))
                    return (T)Convert.ChangeType(Guid.Parse((string)r), typeof(Guid));

                return (T)Convert.ChangeType(r, t);
            }
        }

        public static void SetValue(string key, object value, NpgsqlConnection connection = null)
        {
            // The NOT EXISTS guard keeps repeated calls from adding a second row for the same key.
            // The UPDATE then sets the value whether or not the row was just created.
            using (var command = new NpgsqlCommand(@"
                INSERT INTO sync.config_sync(key)
                    SELECT @key
                    WHERE NOT EXISTS (SELECT id_config_sync FROM sync.config_sync WHERE key = @key);

                UPDATE sync.config_sync
                   SET value = @value
                 WHERE key = @key;
            "))
            {
                command.Connection = connection;
                command.Parameters.AddWithValue("@key", key);
                command.Parameters.AddWithNullableValue("@value", value);

                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(command, connection != null && connection.State == ConnectionState.Closed);
            }
        }
    }
}
