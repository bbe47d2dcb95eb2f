/*
 * Loads and saves the online-store settings, kept as one row of config_lojas_online under the
 * fixed key 1, and caches them in a static instance. GetInstancia reads through Get once and
 * reuses the result. Upsert and UpdateDispositivoPolling write to the database and then clear the
 * cache, so the next GetInstancia call reloads the stored values. PollingHere tells whether the
 * device stored for polling is the station this object was built on.
 */
using JalneRo.Padroes;
using Npgsql;
using FenvoVex.Extensions;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigLojasOnline
{
    public class ClsConfigLojasOnline
    {
        /// <summary>
        /// Shared cache behind GetInstancia. Null means the next GetInstancia call reads the
        /// database again.
        /// </summary>
        private static ClsConfigLojasOnline _instancia;

        public bool Habilitado { get; set; }

        public string MercadoLivreSellerId { get; set; }

        public bool AvisoSonoro { get; set; }

        public bool AvisoSonoroContinuo { get; set; }

        public string IdDispositivoPolling { get; set; }

        /// <summary>
        /// Set once in the constructor from the current station id, so each instance remembers the
        /// station it was created on.
        /// </summary>
        private string SerialDispositivoAtual { get; set; }

        /// <summary>
        /// True only when the stored polling device id equals this station's id, as compared by
        /// string equality.
        /// </summary>
        public bool PollingHere => IdDispositivoPolling == SerialDispositivoAtual;

        public ClsConfigLojasOnline()
        {
            SerialDispositivoAtual = ClsConfig.GetIdEstacao();
        }

        /// <summary>
        /// Chains to the parameterless constructor so SerialDispositivoAtual is filled before the
        /// stored values are copied in.
        /// </summary>
        public ClsConfigLojasOnline(
            bool habilitado,
            string mercadoLivreSellerId,
            bool avisoSonoro,
            bool avisoSonoroContinuo,
            string idDispositivoPolling
        ) : this()
        {
            Habilitado = habilitado;
            MercadoLivreSellerId = mercadoLivreSellerId;
            AvisoSonoro = avisoSonoro;
            AvisoSonoroContinuo = avisoSonoroContinuo;
            IdDispositivoPolling = idDispositivoPolling;
        }

        public void UpdateDispositivoPolling()
        {
            // Has no WHERE clause, so it rewrites the column on every row. If the table is still
            // empty, nothing is stored until Upsert creates the row.
            NpgsqlCommand command = new NpgsqlCommand(@"
                UPDATE config_lojas_online 
                SET id_dispositivo_polling = @id_dispositivo_polling;
            ");
            command.Parameters.AddWithValue("@id_dispositivo_polling", ClsConfig.GetIdEstacao());

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(command);

            // Drops the cached instance so the new polling device is seen on the next GetInstancia
            // call.
            _instancia = null;
        }

        private void Validar()
        {
            // The licence check runs only when the feature is being switched on, so disabled
            // settings can be saved without it.
            if (Habilitado)
            {
                Administrativo.Licenca.ClsLicenca.ValidaAutorizacaoLojasOnline(null);
            }
        }

        public void Upsert()
        {
            Validar();

            string query = @"
                INSERT INTO config_lojas_online(
                    id_config_lojas_online,
                    habilitado,
                    mercado_livre_seller_id,
                    aviso_sonoro,
                    aviso_sonoro_continuo,
                    id_dispositivo_polling
                ) VALUES (
                    @id_config_lojas_online,
                    @habilitado,
                    @mercado_livre_seller_id,
                    @aviso_sonoro,
                    @aviso_sonoro_continuo,
                    @id_dispositivo_polling
                ) ON CONFLICT(
                    id_config_lojas_online
                ) DO UPDATE SET
                    habilitado = EXCLUDED.habilitado,
                    mercado_livre_seller_id = EXCLUDED.mercado_livre_seller_id,
                    aviso_sonoro = EXCLUDED.aviso_sonoro,
                    aviso_sonoro_continuo = EXCLUDED.aviso_sonoro_continuo,
                    id_dispositivo_polling = EXCLUDED.id_dispositivo_polling;
                ";

            NpgsqlCommand command = new NpgsqlCommand(query);
            // The key is always 1, so ON CONFLICT updates the single existing row instead of
            // adding another.
            command.Parameters.AddWithValue("@id_config_lojas_online", 1);
            command.Parameters.AddWithValue("@habilitado", Habilitado);
            command.Parameters.AddWithValue("@mercado_livre_seller_id", MercadoLivreSellerId);
            command.Parameters.AddWithValue("@aviso_sonoro", AvisoSonoro);
            command.Parameters.AddWithValue("@aviso_sonoro_continuo", AvisoSonoroContinuo);
            command.Parameters.AddWithValue("@id_dispositivo_polling", IdDispositivoPolling);

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(command);

            // Cleared after the write so readers pick up the saved values instead of the old
            // cached ones.
            _instancia = null;
        }

        public static ClsConfigLojasOnline GetInstancia()
        {
            if (_instancia == null)
                _instancia = Get() ?? new ClsConfigLojasOnline();

            return _instancia;
        }

        public static ClsConfigLojasOnline Get()
        {
            ClsConfigLojasOnline config = null;

            // The read runs on a newly opened connection passed in as conn.
            ClsBDPostgreSQL.UsingNewConnectionEmRede((conn) =>
            {
                NpgsqlCommand command = new NpgsqlCommand(@"
                    SELECT 
                        config_lojas_online.habilitado,
                        config_lojas_online.mercado_livre_seller_id,
                        config_lojas_online.aviso_sonoro,
                        config_lojas_online.aviso_sonoro_continuo,
                        config_lojas_online.id_dispositivo_polling
                    FROM 
                        config_lojas_online;", conn);

                // The callback runs once for each returned row. If there are several rows the last
                // one wins; if there are none, config stays null.
                ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(command, (dr) =>
                {
                    config = new ClsConfigLojasOnline(
                        dr.Get<bool>("habilitado", false),
                        dr.Get<string>("mercado_livre_seller_id", null),
                        dr.Get<bool>("aviso_sonoro", false),
                        dr.Get<bool>("aviso_sonoro_continuo", false),
                        dr.Get<string>("id_dispositivo_polling", null)
                    );
                }, false);
            });

            return config;
        }

        /// <summary>
        /// Both URL helpers return constant strings; the interpolated strings have no placeholders.
        /// </summary>
        public static string GetUrlImageRedirect()
        {
            return $"https://api.lojas-online.example/image";
        }

        public static string GetUrlBucket()
        {
            return $"https://cdn.lojas-online.example";
        }
    }
}
