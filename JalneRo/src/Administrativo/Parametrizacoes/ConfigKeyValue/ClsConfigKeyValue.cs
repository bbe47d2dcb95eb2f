/*
 * Reads and writes keyed settings in the config_key_value table, where a row belongs either to one
 * user or, with a null user id, to everyone. GetValue looks for the user's row or the global one,
 * preferring the user's, and converts the scalar it gets to T. SetValue sends one batch that first
 * inserts the key/user row if it is missing and then updates its value. Both methods accept an
 * optional connection and hand the database singleton a flag that is true only when that supplied
 * connection is closed.
 */
using JalneRo.Administrativo.Usuario;
using JalneRo.Padroes;
using Npgsql;
using NpgsqlTypes;
using FenvoVex.Extensions;
using System;
using System.Data;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigKeyValue
{
    public class ClsConfigKeyValue
    {
        public static T GetValue<T>(string key, ClsUsuario usuario = null, T defaultValue = default(T), NpgsqlConnection connection = null)
        {
            if (key.IsNullOrWhiteSpace()) throw new Exception("Key não informado.");
            // PostgreSQL sorts NULLs last in ascending order, so when both a user row and a global
            // row exist, the user's row comes first and wins the LIMIT 1.
            NpgsqlCommand command = new NpgsqlCommand(@"
                SELECT 
	                value
                FROM 
	                config_key_value 
                WHERE 
	                key = @key
	                AND (id_usuario = @id_usuario OR id_usuario IS NULL)
                ORDER BY 
	                id_usuario
                LIMIT 1;
            ");

            command.Connection = connection;
            command.Parameters.AddWithValue("@key", key);
            command.Parameters.AddWithNullableValue("@id_usuario", usuario?.GetId());

            object r = ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(command, connection != null && connection.State == ConnectionState.Closed);

            if (r == null || r.GetType() == typeof(DBNull))
                return defaultValue;

            Type t = typeof(T);

            // Convert.ChangeType rejects Nullable types, so for T = int? the value is converted to
            // int, and the boxed int then unboxes into int?.
            t = Nullable.GetUnderlyingType(t) ?? t;

            return (T)Convert.ChangeType(r, t);
        }

        public static void SetValue(string key, object value, ClsUsuario usuario, NpgsqlConnection connection = null)
        {
            // SQL "= NULL" never matches, so global rows have to be selected with IS NULL.
            String whereUser = usuario == null ? " IS NULL" : " = @id_usuario";
            NpgsqlCommand command = new NpgsqlCommand(@"
                INSERT INTO config_key_value(id_usuario, key)
                    SELECT @id_usuario, @key
                    WHERE NOT EXISTS (SELECT id_config_key_value FROM config_key_value WHERE key = @key AND id_usuario" + whereUser + @");

                UPDATE config_key_value
                   SET value = @value
                 WHERE key = @key AND id_usuario" + whereUser + @";
            ");
            
            command.Connection = connection;
            command.Parameters.AddWithValue("@key", key);
            command.Parameters.AddWithNullableValue("@value", value);

            // The INSERT always names @id_usuario, so the parameter has to exist even for a global
            // row. Here it is declared as Bigint with no value assigned.
            if (usuario != null)
                command.Parameters.AddWithValue("@id_usuario", usuario?.GetId());
            else
                command.Parameters.Add("@id_usuario", NpgsqlDbType.Bigint);

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(command, connection != null && connection.State == ConnectionState.Closed);
        }

        public static void SetValue(string key, object value, NpgsqlConnection connection = null)
        {
            // Writes the global row, the one with a null user id, that GetValue falls back to.
            SetValue(key, value, null, connection);
        }
    }
}
