/*
 * Holds one POS terminal and reads, inserts, updates or deletes its row in
 * config_pagamento_integrado_pos, always on a connection the caller passes in, so the caller's
 * transaction covers the work. Serial is the terminal's identity: Equals compares only it, and the
 * insert conflicts on it. The numeric id is what Delete matches on, and Upsert sets it from the
 * database.
 */
using FenvoVex.Extensions;
using Npgsql;
using System;
using System.Collections.Generic;
using JalneRo.Padroes;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigPagamentoIntegrado
{
    public class ClsConfigPagamentoIntegradoPOS
    {
        /// <summary>
        /// 0 until it is loaded by Get or assigned by Upsert.
        /// </summary>
        private long _id;

        public string Nome { get; set; }
        public string Serial { get; set; }

        public ClsConfigPagamentoIntegradoPOS()
        {

        }

        public ClsConfigPagamentoIntegradoPOS(long id, string nome, string serial)
        {
            this._id = id;
            this.Nome = nome;
            this.Serial = serial;
        }

        public override bool Equals(object obj)
        {
            // Ordinal, case-sensitive match on Serial; Nome and the id play no part.
            return obj is ClsConfigPagamentoIntegradoPOS pos && this.Serial.Equals(pos.Serial);
        }

        public long GetId() => _id;

        /// <summary>
        /// Inserting a serial that already exists updates only nome and still returns that existing
        /// row's id.
        /// </summary>
        public void Upsert(NpgsqlConnection connection)
        {
            NpgsqlCommand command = new NpgsqlCommand(@"
                INSERT INTO config_pagamento_integrado_pos(
                    nome, 
                    serial
                ) VALUES (
                    @nome, 
                    @serial
                ) ON CONFLICT (
                    serial
                ) DO UPDATE SET
                    nome = EXCLUDED.nome
                RETURNING
                    id_config_pagamento_integrado_pos;", connection);

            command.Parameters.AddWithValue("@nome", Nome);
            command.Parameters.AddWithValue("@serial", Serial);

            // The scalar is the RETURNING id; casting the object to long unboxes it, which works
            // only if the driver returns a long.
            this._id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(command);
        }

        public void Delete(NpgsqlConnection connection)
        {
            NpgsqlCommand command = new NpgsqlCommand(@"
                DELETE FROM 
                    config_pagamento_integrado_pos 
                WHERE 
                    id_config_pagamento_integrado_pos = @id_config_pagamento_integrado_pos;", connection);

            // Matches on the stored id only, so the serial plays no part in choosing the row to
            // delete.
            command.Parameters.AddWithValue("@id_config_pagamento_integrado_pos", GetId());

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(command);
        }

        public static List<ClsConfigPagamentoIntegradoPOS> Get(NpgsqlConnection connection)
        {
            List<ClsConfigPagamentoIntegradoPOS> posLista = new List<ClsConfigPagamentoIntegradoPOS>();

            NpgsqlCommand command = new NpgsqlCommand("SELECT * FROM config_pagamento_integrado_pos;", connection);
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(command, dr =>
            {
                // A column that is missing or null falls back to 0 for the id and null for the
                // text fields.
                posLista.Add(new ClsConfigPagamentoIntegradoPOS(
                    dr.Get<long>("id_config_pagamento_integrado_pos", 0L),
                    dr.Get<string>("nome", null),
                    dr.Get<string>("serial", null)
                ));
            }, false);

            return posLista;
        }
    }
}
