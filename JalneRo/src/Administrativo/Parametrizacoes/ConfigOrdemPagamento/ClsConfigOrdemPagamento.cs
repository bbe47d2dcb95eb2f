/*
 * Holds the single payment-order configuration row and its linked POS devices, loading them from
 * PostgreSQL and saving them back. Get reads the config row and attaches the POS list only when a
 * row was read. GetInstancia caches that result in a static field until Upsert clears it. Remote
 * calls through ClsOrdemPagamentoHttpClient set the company and link or unlink devices, while
 * AdicionarPOS checks each new device against the in-memory list before it is saved.
 */
using JalneRo.OrdemPagamento;
using JalneRo.OrdemPagamento.DataContracts;
using JalneRo.Padroes;
using Newtonsoft.Json.Serialization;
using Npgsql;
using FenvoVex;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigOrdemPagamento
{
    public class ClsConfigOrdemPagamento
    {
        /// <summary>
        /// Filled on the first GetInstancia call and set back to null by Upsert, so the next
        /// GetInstancia reads the saved data again.
        /// </summary>
        private static ClsConfigOrdemPagamento _instancia;

        private long _id;
        public bool Habilitado { get; set; }
        public long IdEmpresa { get; set; }
        /// <summary>
        /// Replaced only by Get with the stored devices; AdicionarPOS adds new entries after its
        /// duplicate checks.
        /// </summary>
        public List<ClsConfigOrdemPagamentoPOS> POSs { get; private set; } = new List<ClsConfigOrdemPagamentoPOS>();

        public ClsConfigOrdemPagamento(long id, bool habilitado, long idEmpresa)
        {
            _id = id;
            Habilitado = habilitado;
            IdEmpresa = idEmpresa;
        }

        public ClsConfigOrdemPagamento() { }

        public void Validate()
        {
            // Zero is the default until Autenticar or a loaded row sets the company, so saving is
            // refused before either has happened.
            if(IdEmpresa == 0)
                throw new Exception($"Empresa não cadastrada no aplicativo Ordem de Pagamento.");
        }

        public void Upsert()
        {
            Validate();

            ClsBDPostgreSQL.GetInstancia().ExecutaTransacao(b =>
            {
                NpgsqlCommand cmdConfig = new NpgsqlCommand(@"
                    INSERT INTO config_ordem_pagamento(
                        id_config_ordem_pagamento, 
                        habilitado, 
                        id_empresa
                    ) VALUES (
                        @id_config_ordem_pagamento, 
                        @habilitado, 
                        @id_empresa
                    ) ON CONFLICT (
                        id_config_ordem_pagamento
                    ) DO UPDATE SET
                        habilitado = EXCLUDED.habilitado,
                        id_empresa = EXCLUDED.id_empresa;");

                // The key is always 1, so every save updates the same row instead of adding a new
                // one.
                cmdConfig.Parameters.AddWithValue("@id_config_ordem_pagamento", 1);
                cmdConfig.Parameters.AddWithValue("@habilitado", (bool)Habilitado);
                cmdConfig.Parameters.AddWithValue("@id_empresa", IdEmpresa);
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmdConfig);

                // Finds stored devices whose IdPOS is not in POSs. For example, if devices 5 and 7
                // are stored and POSs holds only 7, device 5 is unlinked on the remote service and
                // then its local row is deleted.
                var deleted = ClsConfigOrdemPagamentoPOS.Get(null).Where(atual => !POSs.Exists(novo => atual.IdPOS == novo.IdPOS));
                foreach(ClsConfigOrdemPagamentoPOS data in deleted)
                {
                    DesvincularPOS(data.IdPOS);
                    data.Delete(null);
                }

                foreach (ClsConfigOrdemPagamentoPOS pos in POSs)
                {
                    // The upsert is keyed on id_pos, so devices already stored are updated, new
                    // ones are inserted, and each one gets its database id.
                    pos.Upsert(null);
                }
            });

            _instancia = null;
        }

        public void AdicionarPOS(ClsConfigOrdemPagamentoPOS pos)
        {
            if (string.IsNullOrWhiteSpace(pos.Nome)) throw new Exception("Nome inválido.");
            if (string.IsNullOrWhiteSpace(pos.Serial)) throw new Exception("Serial inválido.");
            // Equals matches on Serial and IdPOS together.
            if (POSs.Any(it => it.Equals(pos))) throw new Exception("POS já vinculado com este dispositivo.");
            // Names are compared after trimming and upper-casing, so " Caixa 1" clashes with
            // "CAIXA 1".
            if (POSs.Any(it => it.Nome.Trim().ToUpper() == pos.Nome.Trim().ToUpper())) throw new Exception("Já existe um POS com o nome " + pos.Nome + ".");

            POSs.Add(pos);
        }

        public void Autenticar()
        {
            ClsAuthenticateContract empresa = new ClsOrdemPagamentoHttpClient().Autenticar();
            // Validate depends on this value being non-zero before Upsert can save.
            IdEmpresa = empresa.Empresa.Id;
        }

        public ClsConfigOrdemPagamentoPOS VincularPOS(string codigo)
        {
            var model = new ClsOrdemPagamentoHttpClient().VincularPOS(codigo);
            // The device comes back with database id 0 and is not added to POSs; the caller must
            // pass it to AdicionarPOS and then save.
            return new ClsConfigOrdemPagamentoPOS(0, model.Id, model.Nome, model.Serial);
        }

        public void DesvincularPOS(long idPOS)
        {
            new ClsOrdemPagamentoHttpClient().DesvincularPOS(idPOS);
        }

        public long GetId() => _id;

        public static ClsConfigOrdemPagamento Get(NpgsqlConnection connection = null)
        {
            ClsConfigOrdemPagamento config = null;

            NpgsqlCommand cmd = new NpgsqlCommand($"SELECT * FROM config_ordem_pagamento;", connection);
            bool cadastrado = false;

            // Missing columns fall back to 0 or false. If no row is read, config stays null and
            // null is returned.
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(cmd, dr => {
                config = new ClsConfigOrdemPagamento(
                    dr.Get<long>("id_config_ordem_pagamento", 0),
                    dr.Get<bool>("habilitado", false),
                    dr.Get<long>("id_empresa", 0)
                );

                cadastrado = true;
            }, false);

            // POSs is loaded only when a config row exists, because config is still null
            // otherwise.
            if (cadastrado)
                config.POSs = ClsConfigOrdemPagamentoPOS.Get(connection);

            return config;
        }

        public static ClsConfigOrdemPagamento GetInstancia()
        {
            if (_instancia == null)
                _instancia = Get(null);

            return _instancia;
        }
    }
}
