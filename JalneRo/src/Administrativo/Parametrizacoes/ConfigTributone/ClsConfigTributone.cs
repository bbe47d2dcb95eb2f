/*
 * Reads and writes the integration settings in the config_tributone table, which the code treats
 * as a single row. Upsert always writes key 1, inserting the row or overwriting its columns on
 * conflict. Get builds an instance from whatever the SELECT returns. UpdateErro (static) and
 * UpdateDispositivoPolling (instance) each change one column with an UPDATE that has no WHERE
 * clause, so they touch every row present. Habilitado is computed from Token and is not stored.
 */
using JalneRo.Padroes;
using Npgsql;
using FenvoVex.Extensions;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigTributone
{
    public class ClsConfigTributone
    {
        public long Id { get; private set; }

        /// <summary>
        /// Computed from Token on every read and has no column of its own, so it changes as soon as
        /// Token is assigned.
        /// </summary>
        public bool Habilitado => Token.NotIsNullOrWhiteSpace();

        public string Token { get; set; }

        public string IdDispositivoPolling { get; set; }

        public string Erro { get; set; }

        /// <summary>
        /// Construtor usado pelo Get().
        /// </summary>
        public ClsConfigTributone(long id, string token, string idDispositivoPolling, string erro)
        {
            Id = id;
            Token = token;
            IdDispositivoPolling = idDispositivoPolling;
            Erro = erro;
        }

        /// <summary>
        /// Construtor usado p/ criar um novo registro.
        /// </summary>
        public ClsConfigTributone()
        {
        }

        /// <summary>
        /// On an empty table this inserts the row with key 1; later calls hit the conflict and
        /// update token, id_dispositivo_polling and erro of that same row, and Id ends up as 1
        /// either way through RETURNING.
        /// </summary>
        public void Upsert(NpgsqlConnection connection = null)
        {
            var cmd = new NpgsqlCommand(@"
                INSERT INTO config_tributone(
                    id_config_tributone,
                    token,
                    id_dispositivo_polling,
                    erro
                ) VALUES (
                    @id_config_tributone,
                    @token,
                    @id_dispositivo_polling,
                    @erro
                ) ON CONFLICT (
                    id_config_tributone
                ) DO UPDATE SET
                    token = EXCLUDED.token,
                    id_dispositivo_polling = EXCLUDED.id_dispositivo_polling,
                    erro = EXCLUDED.erro
                RETURNING id_config_tributone;
            ", connection);

            // The key is fixed at 1 rather than taken from Id, which keeps this method writing one
            // and the same row.
            cmd.Parameters.AddWithValue("@id_config_tributone", 1);
            cmd.Parameters.AddWithValue("@token", Token);
            cmd.Parameters.AddWithValue("@id_dispositivo_polling", IdDispositivoPolling);
            cmd.Parameters.AddWithValue("@erro", Erro);

            Id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd);
        }

        /// <summary>
        /// The property is assigned only after the query returns, so if ExecutaQuery throws, the
        /// object keeps its previous value.
        /// </summary>
        public void UpdateDispositivoPolling(string idDispositivo)
        {
            var cmd = new NpgsqlCommand("UPDATE config_tributone SET id_dispositivo_polling = @id_dispositivo_polling;");
            cmd.Parameters.AddWithValue("@id_dispositivo_polling", idDispositivo);

            var BDLink = ClsBDPostgreSQL.GetInstancia();
            BDLink.ExecutaQuery(cmd);

            IdDispositivoPolling = idDispositivo;
        }

        /// <summary>
        /// Uses the four-argument constructor so the copy keeps Id, whose setter is private and
        /// could not be set from outside.
        /// </summary>
        public ClsConfigTributone Clone()
        {
            return new ClsConfigTributone(Id, Token, IdDispositivoPolling, Erro);
        }

        #region Métodos estáticos (singleton)

        /// <summary>
        /// Returns null when the query yields no rows, since config is only assigned inside the row
        /// callback; if several rows exist, each one replaces the previous instance and the last
        /// one read wins.
        /// </summary>
        public static ClsConfigTributone Get(NpgsqlConnection connection = null)
        {
            ClsConfigTributone config = null;
            var cmd = new NpgsqlCommand(@"
                SELECT
                    id_config_tributone,
                    token,
                    id_dispositivo_polling,
                    erro
                FROM config_tributone;
            ", connection);
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(cmd, dr =>
            {
                config = new ClsConfigTributone(
                    id: dr.Get("id_config_tributone", 0L),
                    token: dr.Get<string>("token"),
                    idDispositivoPolling: dr.Get<string>("id_dispositivo_polling"),
                    erro: dr.Get<string>("erro")
                );
            });
            return config;
        }

        /// <summary>
        /// Static so the error text can be written without loading the settings first; it changes
        /// erro on every row.
        /// </summary>
        public static void UpdateErro(string erro, NpgsqlConnection connection = null)
        {
            var cmd = new NpgsqlCommand(@"
                UPDATE config_tributone
                SET erro = @erro;
            ", connection);
            cmd.Parameters.AddWithValue("@erro", erro);

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
        }

        #endregion
    }
}
