/*
 * Maps one linked POS device to a row of config_ordem_pagamento_pos, reading, upserting and
 * deleting through the shared ClsBDPostgreSQL instance. The database id in _id is set by Get or by
 * the RETURNING clause of Upsert, and Delete uses that id. IdPOS is the device's id on the remote
 * service and the conflict key for upserts.
 */
using JalneRo.Padroes;
using Npgsql;
using FenvoVex;
using FenvoVex.Extensions;
using System.Collections.Generic;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigOrdemPagamento
{
    public class ClsConfigOrdemPagamentoPOS
    {
        private long _id;
        public long IdPOS { get; set; }
        public string Nome { get; set; }
        public string Serial { get; set; }

        public ClsConfigOrdemPagamentoPOS()
        {
        }

        public ClsConfigOrdemPagamentoPOS(long id, long idPOS, string nome, string serial)
        {
            _id = id;
            IdPOS = idPOS;
            Nome = nome;
            Serial = serial;
        }

        public long GetId() => _id;

        public void Upsert(NpgsqlConnection connection = null)
        {
            NpgsqlCommand cmd = new NpgsqlCommand(@"
                INSERT INTO config_ordem_pagamento_pos(
                    id_pos,
                    nome,
                    serial
                ) VALUES (
                    @id_pos,
                    @nome,
                    @serial
                ) ON CONFLICT (
                    id_pos
                ) DO UPDATE SET
                    nome = EXCLUDED.nome,
                    serial = EXCLUDED.serial
                RETURNING id_config_ordem_pagamento_pos;", connection);

            cmd.Parameters.AddWithValue("@id_pos", IdPOS);
            cmd.Parameters.AddWithValue("@nome", Nome);
            cmd.Parameters.AddWithValue("@serial", Serial);
            // Both the insert and the update branch return the row id, so a device built with id 0
            // gets its real database id here.
            _id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd);
        }

        public void Delete(NpgsqlConnection connection = null)
        {
            NpgsqlCommand cmd = new NpgsqlCommand(@"
                DELETE FROM
                    config_ordem_pagamento_pos
                WHERE
                    id_config_ordem_pagamento_pos = @id_config_ordem_pagamento_pos;"
            , connection);

            // Deletes by the database id in _id, not by IdPOS, so it needs the id that Get or
            // Upsert sets.
            cmd.Parameters.AddWithValue("@id_config_ordem_pagamento_pos", GetId());
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
        }

        public override bool Equals(object obj)
        {
            var outro = obj as ClsConfigOrdemPagamentoPOS;

            // Two devices are equal only when both Serial and IdPOS match. Nome is ignored here;
            // AdicionarPOS checks names separately.
            return outro != null && Serial.Equals(outro.Serial) && IdPOS.Equals(outro.IdPOS);
        }

        public static List<ClsConfigOrdemPagamentoPOS> Get(NpgsqlConnection connection = null)
        {
            List<ClsConfigOrdemPagamentoPOS> poss = new List<ClsConfigOrdemPagamentoPOS>();
            // Rows are ordered by nome, so after a load POSs lists the devices in name order.
            NpgsqlCommand cmd = new NpgsqlCommand($"SELECT * FROM config_ordem_pagamento_pos ORDER BY nome;", connection);

            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(cmd, dr =>
            {
                // Missing columns default to 0 for the ids and null for the text fields.
                poss.Add(new ClsConfigOrdemPagamentoPOS(
                    dr.Get<long>("id_config_ordem_pagamento_pos", 0),
                    dr.Get<long>("id_pos", 0),
                    dr.Get<string>("nome", null),
                    dr.Get<string>("serial", null)
                ));
            }, false);

            return poss;
        }
    }
}
