/*
 * Adapts the NFSe library's key-value repository interface to the ClsConfigKeyValue store, passing
 * the key, the default and the optional connection straight through.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigKeyValue;
using Npgsql;
using GarvoTro.Repositories.ConfigKeyValue;

namespace JalneRo.Comercial.NFSe
{
    public class ClsNFSeConfigKeyValueRepositoryInk : INFSeConfigKeyValueRepository
    {
        public T GetValue<T>(string key, T defaultValue = default, NpgsqlConnection connection = null) =>
            ClsConfigKeyValue.GetValue(key, defaultValue: defaultValue, connection: connection);

        public void SetValue(string key, object value, NpgsqlConnection connection = null) =>
            ClsConfigKeyValue.SetValue(key, value, connection: connection);
    }
}
