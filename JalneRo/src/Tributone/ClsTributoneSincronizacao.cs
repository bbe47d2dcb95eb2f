/*
 * Holds and clears rows of the PostgreSQL table tributone_sincronizacao. Each row names an entity
 * id, its kind and an operation, with a creation time and a next-send time. A reader fetches the
 * rows that are already due, handles them, and then removes them by id. A separate delete drops
 * the rows of given entities that are not yet due. Every method passes its optional connection
 * straight to the command it builds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JalneRo.Padroes;
using FenvoVex.Extensions;
using Npgsql;

namespace JalneRo.Tributone
{
    public class ClsTributoneSincronizacao
    {
        public Int64 Id { get; private set; }
        public DateTime DataHoraCriado { get; private set; }
        public DateTime DataHoraProximoEnvio { get; private set; }
        public Int64 IdEntidade { get; set; }
        public EnumTributoneSincronizacaoEntidade Entidade { get; set; }
        public EnumTributoneSincronizacaoOperacao Operacao { get; set; }

        public ClsTributoneSincronizacao(
            Int64 id,
            DateTime dataHoraCriado,
            DateTime dataHoraProximoEnvio,
            Int64 idEntidade,
            EnumTributoneSincronizacaoEntidade entidade,
            EnumTributoneSincronizacaoOperacao operacao
        ) {
            Id = id;
            DataHoraCriado = dataHoraCriado;
            DataHoraProximoEnvio = dataHoraProximoEnvio;
            IdEntidade = idEntidade;
            Entidade = entidade;
            Operacao = operacao;
        }

        /// <summary>
        /// Only rows whose next-send time is strictly before NOW() are returned, oldest creation
        /// first. At most 1000 rows come back, so a larger backlog needs repeated calls, for
        /// example after each batch is deleted.
        /// </summary>
        public static List<ClsTributoneSincronizacao> GetComProximoEnvioPendente(
            NpgsqlConnection connection = null
        ) {
            var sql = new NpgsqlCommand
            {
                CommandText = @"
                SELECT
                    id_tributone_sincronizacao,
                    data_hora_criado,
                    data_hora_proximo_envio,
                    id_entidade,
                    entidade,
                    operacao
                FROM tributone_sincronizacao
                WHERE data_hora_proximo_envio < NOW()
                ORDER BY data_hora_criado
                LIMIT 1000;
            ",
                Connection = connection
            };

            var sincronizacoes = new List<ClsTributoneSincronizacao>();

            // The callback runs once per result row and appends to the list. The entidade and
            // operacao columns hold the enum members' string values and are mapped back to the
            // enums here.
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(sql, (dr) => {
                sincronizacoes.Add(new ClsTributoneSincronizacao(
                    id: dr.Get<Int64>("id_tributone_sincronizacao"),
                    dataHoraCriado: dr.Get<DateTime>("data_hora_criado"),
                    dataHoraProximoEnvio: dr.Get<DateTime>("data_hora_proximo_envio"),
                    idEntidade: dr.Get<Int64>("id_entidade"),
                    entidade: dr.Get<String>("entidade").GetValueFromMemberValue<EnumTributoneSincronizacaoEntidade>(),
                    operacao: dr.Get<String>("operacao").GetValueFromMemberValue<EnumTributoneSincronizacaoOperacao>()
                ));
            }, false);

            return sincronizacoes;
        }

        public static void DeleteByIds(List<Int64> ids, NpgsqlConnection connection = null)
        {
            var sql = new NpgsqlCommand
            {
                CommandText = @"
                DELETE FROM tributone_sincronizacao
                WHERE id_tributone_sincronizacao = ANY(@ids);
            ",
                Connection = connection
            };
            // The id list is bound as a single array parameter, so ANY(@ids) matches all ids in
            // one statement. An empty list runs the statement but matches no row.
            sql.Parameters.AddWithValue("@ids", ids);
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(sql);
        }

        public static void DeleteComProximoEnvioAtrasado(
            List<Int64> idsEntidades,
            EnumTributoneSincronizacaoEntidade entidade,
            NpgsqlConnection connection = null
        ) {
            // An empty list returns before any command is built, so no round trip to the database
            // is made.
            if (!idsEntidades.Any()) return;

            // Only rows whose next-send time is NOW() or later are deleted. Rows already due stay
            // in the table, where GetComProximoEnvioPendente still picks them up.
            var sql = new NpgsqlCommand
            {
                CommandText = @"
                DELETE FROM tributone_sincronizacao
                WHERE 
                    id_entidade = ANY(@idsEntidades) AND
                    entidade = @entidade AND
                    data_hora_proximo_envio >= NOW();
            ",
                Connection = connection
            };
            sql.Parameters.AddWithValue("@idsEntidades", idsEntidades);
            // The enum is bound as its member string value, the same form the reader converts back
            // from.
            sql.Parameters.AddWithValue("@entidade", entidade.GetEnumMemberValue());
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(sql);
        }
    }
}
