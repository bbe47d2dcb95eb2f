/*
 * Typed key-value store: GetValue takes a key and a defaultValue, and both methods accept an
 * optional Npgsql connection.
 */
using Npgsql;

namespace GarvoTro.Repositories.ConfigKeyValue {
    public interface INFSeConfigKeyValueRepository {
        T GetValue<T>(string key, T defaultValue = default(T), NpgsqlConnection connection = null);
        void SetValue(string key, object value, NpgsqlConnection connection = null);
    }
}
