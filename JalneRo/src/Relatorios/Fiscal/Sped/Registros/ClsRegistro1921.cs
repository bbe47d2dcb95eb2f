/*
 * Stores and reloads 1921 ST adjustments in sped_registro_1921. Save inserts one row and keeps the
 * generated id, DeleteByKey removes every row of one apuração code, and Get reads the rows dated
 * within a period. Each call opens its own connection through UsingNewConnectionEmRede. Save never
 * updates, so calling it twice on one object inserts two rows. To replace an apuração's
 * adjustments, call DeleteByKey first and then Save for each new entry.
 */
using JalneRo.Padroes;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using System;
using System.Collections.Generic;

namespace JalneRo.Relatorios.Fiscal.Sped.Registros
{
    /// <summary>
    /// Registro 1921: ajuste da apuração do ICMS ST, gravado em sped_registro_1921 para ser lido
    /// nos períodos em que vence.
    /// </summary>
    public class ClsRegistro1921
    {
        /// <summary>
        /// Set by the constructor and replaced by Save with the id that the insert returns.
        /// </summary>
        private long _id;
        private string _codApuracao;
        private DateTime _data;

        public string Codigo { get; }
        public string Descricao { get; }
        public decimal Valor { get; }

        public ClsRegistro1921(long pId, string pCodApuracao, DateTime pData, string pCodigo, string pDescricao, decimal pValor)
        {
            _id = pId;
            _codApuracao = pCodApuracao;
            _data = pData;
            Codigo = pCodigo;
            Descricao = pDescricao;
            Valor = pValor;
        }

        public long GetId()
        {
            return _id;
        }

        public void Save()
        {
            NpgsqlCommand cmd = new NpgsqlCommand(@"
                INSERT INTO sped_registro_1921 (cod_apuracao, data, codigo, descricao, valor)
                VALUES (@cod_apuracao, @data, @codigo, @descricao, @valor) RETURNING id_sped_registro_1921;");
            cmd.Parameters.Add("@cod_apuracao", NpgsqlDbType.Text).Value = _codApuracao;
            cmd.Parameters.Add("@data", NpgsqlDbType.Date).Value = _data;
            cmd.Parameters.Add("@codigo", NpgsqlDbType.Text).Value = Codigo;
            // A null Descricao is sent as DBNull.Value, so the column stores SQL NULL; Get maps it
            // back to null.
            cmd.Parameters.Add("@descricao", NpgsqlDbType.Text).Value = (object)Descricao ?? DBNull.Value;
            cmd.Parameters.Add("@valor", NpgsqlDbType.Numeric).Value = Valor;
            ClsBDPostgreSQL.UsingNewConnectionEmRede(conexao =>
            {
                cmd.Connection = conexao;
                // ExecuteScalar yields the RETURNING id, so the object now refers to its new row.
                _id = Convert.ToInt64(cmd.ExecuteScalar());
            });
        }

        public static void DeleteByKey(string pCodApuracao)
        {
            // Removes all rows of the apuração code, whatever their date.
            NpgsqlCommand cmd = new NpgsqlCommand("DELETE FROM sped_registro_1921 WHERE cod_apuracao = @cod_apuracao;");
            cmd.Parameters.Add("@cod_apuracao", NpgsqlDbType.Text).Value = pCodApuracao;
            ClsBDPostgreSQL.UsingNewConnectionEmRede(conexao =>
            {
                cmd.Connection = conexao;
                cmd.ExecuteNonQuery();
            });
        }

        /// <summary>
        /// Os ajustes cuja data cai no período, em ordem de data.
        /// </summary>
        public static List<ClsRegistro1921> Get(ClsPeriodo pPeriodo)
        {
            var registros = new List<ClsRegistro1921>();
            NpgsqlCommand cmd = new NpgsqlCommand(@"
                SELECT id_sped_registro_1921, cod_apuracao, data, codigo, descricao, valor FROM sped_registro_1921
                WHERE data BETWEEN @data_inicial AND @data_final ORDER BY data, id_sped_registro_1921;");
            // .Date drops the time of both period ends, so an entry dated on the last day is
            // included even when DataFinal has a later time.
            cmd.Parameters.Add("@data_inicial", NpgsqlDbType.Date).Value = pPeriodo.DataInicial.Date;
            cmd.Parameters.Add("@data_final", NpgsqlDbType.Date).Value = pPeriodo.DataFinal.Date;
            ClsBDPostgreSQL.UsingNewConnectionEmRede(conexao =>
            {
                cmd.Connection = conexao;
                using (NpgsqlDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                        registros.Add(new ClsRegistro1921(reader.GetInt64(0), reader.GetString(1), reader.GetDateTime(2), reader.GetString(3),
                            reader.IsDBNull(4) ? null : reader.GetString(4), reader.GetDecimal(5)));
                }
            });
            return registros;
        }
    }
}
