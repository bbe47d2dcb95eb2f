/*
 * Holds the single stored messaging configuration row and a static shared copy of it. GetInstancia
 * loads the row from config_whatsapp on first use and caches it in Instancia. Update upserts the
 * fields into that table under key 1, then copies them onto the cached instance so later readers
 * see the saved values. Clone gives callers a separate copy to edit before saving.
 */
using JalneRo.Padroes;
using Newtonsoft.Json;
using FenvoVex.Extensions;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigWhatsApp.Models
{
    public class ClsConfigWhatsapp
    {
        /// <summary>
        /// Shared cached configuration; null until GetInstancia has loaded a row, after which
        /// Update writes into it field by field.
        /// </summary>
        public static ClsConfigWhatsapp Instancia { get; set; } = null;

        /// <summary>
        /// Serialized to JSON under the name id, while the database column is id_config_whatsapp.
        /// </summary>
        [JsonProperty("id")]
        public long IdConfigWhatsApp { get; set; }
        public string Nome { get; set; }
        public string Token { get; set; }
        public bool HabilitadoNoCatalogo { get; set; }
        public string ExternalId { get; set; }
        public ClsConfigWhatsapp()
        {

        }
        
        public static ClsConfigWhatsapp Get()
        {
            // Stays null when the read yields no row, so Get and GetInstancia can hand back null.
            ClsConfigWhatsapp configCatalogo = null;

            Npgsql.NpgsqlCommand pgCommand = new Npgsql.NpgsqlCommand("SELECT * FROM config_whatsapp;");
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(pgCommand, (dr) =>
            {
                configCatalogo = new ClsConfigWhatsapp
                {
                    IdConfigWhatsApp = dr.Get<long>("id_config_whatsapp", 0),
                    Nome = dr.Get<string>("nome", null),
                    Token = dr.Get<string>("token", null),
                    HabilitadoNoCatalogo = dr.Get<bool>("habilitado_no_catalogo", false),
                    ExternalId = dr.Get<string>("external_id",null)
                };

            }, false);

            return configCatalogo;
        }

        public void Update(ClsConfigWhatsapp pConfigWhatsApp)
        {
            // Upsert keyed on id_config_whatsapp: the first save inserts the row and later saves
            // overwrite every column of it, because the id parameter is always 1.
            Npgsql.NpgsqlCommand pgCommand = new Npgsql.NpgsqlCommand(@"INSERT INTO config_whatsapp (id_config_whatsapp,nome, token, habilitado_no_catalogo, external_id)
                      VALUES (@id,@nome, @token, @habilitado_no_catalogo, @external_id)
                      ON CONFLICT (id_config_whatsapp)
                      DO UPDATE SET
                          id_config_whatsapp = EXCLUDED.id_config_whatsapp,
                          nome = EXCLUDED.nome,
                          token = EXCLUDED.token,
                          habilitado_no_catalogo = EXCLUDED.habilitado_no_catalogo,
                          external_id = EXCLUDED.external_id;");
            //Apesar de ser um Id ele serve para buscar na tabela a instancia ou atualizar a mesma.
            pgCommand.Parameters.AddWithValue("@id", 1);
            pgCommand.Parameters.AddWithValue("@nome", pConfigWhatsApp.Nome);
            pgCommand.Parameters.AddWithValue("@token", pConfigWhatsApp.Token);
            pgCommand.Parameters.AddWithValue("@habilitado_no_catalogo", pConfigWhatsApp.HabilitadoNoCatalogo);
            pgCommand.Parameters.AddWithValue("@external_id", pConfigWhatsApp.ExternalId);
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(pgCommand);
            // Copies the fields of this object onto the cached Instancia after the write, so later
            // GetInstancia calls return the saved values.
            AtualizarInstancia(this);
        }
        private void AtualizarInstancia(ClsConfigWhatsapp configWhatsapp)
        {
            Instancia.IdConfigWhatsApp = configWhatsapp.IdConfigWhatsApp;
            Instancia.Nome = configWhatsapp.Nome;
            Instancia.Token = configWhatsapp.Token;
            Instancia.HabilitadoNoCatalogo = configWhatsapp.HabilitadoNoCatalogo;
            Instancia.ExternalId = configWhatsapp.ExternalId;
        }
        
        /// <summary>
        /// Quando o usuario for trocar das abas, usará a clase ClsCatalogo(Padrões), primeiro verificará se a intancia existe,
        /// se ele existir ele retorna a mesma para ele definir o QrCode na página da classe ClsConfigGeral(Catalogo)
        /// </summary>
        /// <returns></returns>
        public static ClsConfigWhatsapp GetInstancia()
        {
            // If Get found no row, Instancia remains null and the next call queries the table
            // again.
            if (Instancia == null)
            {
                Instancia = ClsConfigWhatsapp.Get();
            }

            return Instancia;
        }
        /// <summary>
        /// Shallow copy; every field is a value type or an immutable string, so editing the copy
        /// leaves Instancia untouched until Update copies it back.
        /// </summary>
        public ClsConfigWhatsapp Clone() => (ClsConfigWhatsapp)this.MemberwiseClone();
    }
}
