/*
 * Reads and writes single configuration values stored by text key in the nfe_config_key_value
 * table; the constants name the keys used for DF-e NSU tracking and the next allowed query time.
 */
using Npgsql;
using FenvoVex.Extensions;
using System;

namespace GarriLor.ConfigKeyValue {
    public class ClsNFeConfigKeyValue {
        public const string DFE_ULT_NSU = "dfe_ult_nsu";
        public const string DFE_MAX_NSU = "dfe_max_nsu";
        public const string DFE_DATA_HORA_PROXIMA_CONSULTA_PERMITIDA = "dfe_data_hora_proxima_consulta_permitida";

        /// <summary>
        /// Returns defaultValue when no row matches or the stored value is SQL NULL. Otherwise the
        /// value is converted with Convert.ChangeType to T, with a Nullable wrapper removed first:
        /// T = long? converts to long.
        /// </summary>
        public static T GetValue<T>(string key, T defaultValue = default) {
            if (key.IsNullOrWhiteSpace())
                throw new Exception("Key não informado.");

            NpgsqlCommand cmd = new NpgsqlCommand(@"
                SELECT 
	                value
                FROM 
	                nfe_config_key_value 
                WHERE 
	                key = @key
                LIMIT 1;
            ");
            cmd.Parameters.AddWithValue("@key", key);
            var value = ClsNFeFramework.GetInstancia().GetBD().ExecutaQueryScalar(cmd);
            if (value is null || value.GetType() == typeof(DBNull))
                return defaultValue;

            Type t = typeof(T);
            t = Nullable.GetUnderlyingType(t) ?? t;
            return (T)Convert.ChangeType(value, t);
        }

        /// <summary>
        /// Two statements in one command: the INSERT creates the key only if it is not there yet,
        /// and the UPDATE then writes the value, so the call works for both new and existing keys.
        /// </summary>
        public static void SetValue(string key, object value) {
            NpgsqlCommand cmd = new NpgsqlCommand(@"
                INSERT INTO nfe_config_key_value(key)
                    SELECT @key
                    WHERE NOT EXISTS (SELECT id_nfe_config_key_value FROM nfe_config_key_value WHERE key = @key);

                UPDATE nfe_config_key_value
                    SET value = @value
                WHERE key = @key;
            ");
            cmd.Parameters.AddWithValue("@key", key);
            cmd.Parameters.AddWithNullableValue("@value", value);
            ClsNFeFramework.GetInstancia().GetBD().ExecutaQuery(cmd);
        }
    }
}
