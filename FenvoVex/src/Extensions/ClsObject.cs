using System;
using System.Data;
using System.Globalization;

namespace FenvoVex.Extensions
{
    public static class ClsObject
    {
        /// <summary>
        /// O objeto em JSON (Newtonsoft; respeita JsonProperty e DataMember).
        /// </summary>
        public static string ToJson(this object @this)
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(@this);
        }

        /// <summary>
        /// Aplica uma função na instância e retorna um outro objeto de outro tipo, segundo a função.
        /// </summary>
        public static R Let<T, R>(this T @this, Func<T, R> block)
        {
            // Maps the receiver through block; unlike Apply, the result replaces it.
            return block(@this);
        }

        /// <summary>
        /// Aplica uma função na instância e retorna ela mesma.
        /// </summary>
        public static T Apply<T>(this T @this, Action<T> block)
        {
            block(@this);
            // Returning the receiver allows chaining after side effects.
            return @this;
        }

        public static T ReturnIfTrue<T>(this T @this, bool condition, T defaultValue = default(T))
        {
            // The condition is evaluated by the caller before this runs, whatever the receiver.
            return @this.ReturnIfTrue(it => condition, defaultValue);
        }

        public static T ReturnIfTrue<T>(this T @this, Func<T, bool> block, T defaultValue = default(T))
        {
            // On false, defaultValue is returned, which is null for reference types when omitted.
            return block(@this) ? @this : defaultValue;
        }

        /// <summary>
        /// The instance as T, or default(T) when it is not one (like the "as" operator).
        /// </summary>
        public static T As<T>(this object @this)
        {
            return @this is T valor ? valor : default(T);
        }

        public static bool IsSameOrSubclass<T>(this object obj)
        {
            // Exact type or a derived class; null gives false, and an interface T never matches.
            return obj != null && (obj.GetType() == typeof(T) || obj.GetType().IsSubclassOf(typeof(T)));
        }

    
        #region Leitura de linhas

        /// <summary>
        /// Reads a column of a DataRow or of a data reader. A missing column or a NULL gives
        /// valorPadrao; numbers are converted to T, and to an enum by their value.
        /// </summary>
        public static T Get<T>(this object data, string coluna, T valorPadrao = default)
        {
            object valor = Valor(data, coluna);
            if (valor == null)
                return valorPadrao;
            Type tipo = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            if (tipo.IsInstanceOfType(valor))
                return (T)valor;
            if (tipo.IsEnum)
                return (T)(valor is string texto ? Enum.Parse(tipo, texto) : Enum.ToObject(tipo, Convert.ToInt64(valor)));
            return (T)Convert.ChangeType(valor, tipo, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// True when the column is NULL or not in the row.
        /// </summary>
        public static bool IsNull(this object data, string coluna)
        {
            return Valor(data, coluna) == null;
        }

        private static object Valor(object data, string coluna)
        {
            object valor = null;
            if (data is DataRow row)
            {
                if (row.Table.Columns.Contains(coluna))
                    valor = row[coluna];
            }
            else if (data is IDataRecord record)
            {
                for (int i = 0; i < record.FieldCount; i++)
                {
                    if (string.Equals(record.GetName(i), coluna, StringComparison.OrdinalIgnoreCase))
                    {
                        valor = record.GetValue(i);
                        break;
                    }
                }
            }
            else
                throw new ArgumentException("Tipo de linha não suportado: " + data?.GetType().Name);
            return valor is DBNull ? null : valor;
        }

        #endregion

        public static string ToStringSN(this bool valor)
        {
            return valor ? "Sim" : "Não";
        }
    }

}
