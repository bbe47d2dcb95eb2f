/*
 * Saved user logins, scoped to a store or to no store, held in the usuario_login_salvo table.
 * Upsert writes one row and stores the id PostgreSQL returns back into Id, Delete removes the row
 * by that Id, and Get reads every row for a store into new objects. Each call gives its command a
 * new standalone connection from ClsBDPostgreSQL rather than sharing one.
 */
using System;
using System.Collections.Generic;
using JalneRo.Padroes;
using Npgsql;
using FenvoVex.Extensions;

namespace JalneRo.Login
{
    public class ClsUsuarioLoginSalvo
    {
        public long Id { get; set; }
        public long? CodigoLoja { get; set; }
        public string LoginUsuario { get; set; }
        public string Senha { get; set; }
        public DateTime DataHoraUltimoLogin { get; set; }

        public ClsUsuarioLoginSalvo(
            long id,
            long? codigoLoja,
            string loginUsuario,
            string senha,
            DateTime dataHoraUltimoLogin)
        {
            Id = id;
            CodigoLoja = codigoLoja;
            LoginUsuario = loginUsuario;
            Senha = senha;
            DataHoraUltimoLogin = dataHoraUltimoLogin;
        }

        public void Upsert()
        {
            // Rows with and without a store are deduplicated separately: with a store the conflict
            // key is (codigo_loja, login_usuario), without one it is login_usuario among rows
            // whose codigo_loja is null, so the same login can be saved once per store and once
            // unscoped. On conflict only senha and data_hora_ultimo_login are overwritten.
            var cmd = CodigoLoja.HasValue
                ? new NpgsqlCommand(@"
                            INSERT INTO usuario_login_salvo(codigo_loja, login_usuario, senha, data_hora_ultimo_login)
                                VALUES (@codigo_loja, @login_usuario, @senha, @data_hora_ultimo_login)
                                    ON CONFLICT (codigo_loja, login_usuario) WHERE codigo_loja IS NOT NULL
                                    DO UPDATE SET
	                                    senha = EXCLUDED.senha,
	                                    data_hora_ultimo_login = EXCLUDED.data_hora_ultimo_login
                                RETURNING id_usuario_login_salvo;
                        ")
                : new NpgsqlCommand(@"
                            INSERT INTO usuario_login_salvo(login_usuario, senha, data_hora_ultimo_login)
                                VALUES (@login_usuario, @senha, @data_hora_ultimo_login)
                                    ON CONFLICT (login_usuario) WHERE codigo_loja IS NULL
                                    DO UPDATE SET
	                                    senha = EXCLUDED.senha,
	                                    data_hora_ultimo_login = EXCLUDED.data_hora_ultimo_login
                                RETURNING id_usuario_login_salvo;
                        ");
            cmd.Parameters.AddWithValue("@codigo_loja", CodigoLoja);
            cmd.Parameters.AddWithValue("@login_usuario", LoginUsuario);
            cmd.Parameters.AddWithValue("@senha", Senha);
            cmd.Parameters.AddWithValue("@data_hora_ultimo_login", DataHoraUltimoLogin);

            cmd.Connection = ClsBDPostgreSQL.GetNewConnectionStandAlone();
            // RETURNING yields the row's id for both an insert and a conflict update, so Id ends
            // up pointing at the existing row when the login was already saved.
            Id = (long) ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd, true);
        }

        /// <summary>
        /// Relies on Id matching a stored row, as set by Upsert or Get; an Id with no matching row
        /// deletes nothing.
        /// </summary>
        public void Delete()
        {
            var cmd = new NpgsqlCommand(@"
                DELETE FROM usuario_login_salvo
                WHERE id_usuario_login_salvo = @id_usuario_login_salvo;
            ");
            cmd.Parameters.AddWithValue("@id_usuario_login_salvo", Id);

            cmd.Connection = ClsBDPostgreSQL.GetNewConnectionStandAlone();
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd, true);
        }

        public static List<ClsUsuarioLoginSalvo> Get(long? codigoLoja)
        {
            List<ClsUsuarioLoginSalvo> loginsSalvos = new List<ClsUsuarioLoginSalvo>();

            // A null store is filtered with IS NULL because codigo_loja = NULL never matches in
            // SQL; for example Get(null) returns only unscoped logins and Get(5) only those of
            // store 5, each list sorted by login_usuario.
            var cmd = new NpgsqlCommand($@"
                SELECT 
                    id_usuario_login_salvo, 
                    codigo_loja, 
                    login_usuario, 
                    senha, 
                    data_hora_ultimo_login
                FROM 
                    usuario_login_salvo
                WHERE 
                    {(!codigoLoja.HasValue ? "codigo_loja IS NULL" : "codigo_loja = @codigo_loja")}
                ORDER BY 
                    login_usuario;
            ");
            cmd.Parameters.AddWithNullableValue("@codigo_loja", codigoLoja);
            cmd.Connection = ClsBDPostgreSQL.GetNewConnectionStandAlone();
            // Each row read becomes a new object; a null codigo_loja column maps back to a null
            // CodigoLoja, so these objects upsert through the same unscoped branch.
            cmd.ExecutaLeitura(dr => loginsSalvos.Add(new ClsUsuarioLoginSalvo(
                dr.GetInt64(dr.GetOrdinal("id_usuario_login_salvo")),
                !dr.IsDBNull(dr.GetOrdinal("codigo_loja"))
                    ? (long?) dr.GetInt64(dr.GetOrdinal("codigo_loja"))
                    : null,
                dr.GetString(dr.GetOrdinal("login_usuario")),
                dr.GetString(dr.GetOrdinal("senha")),
                dr.GetDateTime(dr.GetOrdinal("data_hora_ultimo_login"))
            )));

            return loginsSalvos;
        }
    }
}
