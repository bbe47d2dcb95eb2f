/*
 * Loads, checks and saves the integrated-payment setup: one device row (name and serial) in
 * config_pagamento_integrado and its linked POS terminals in config_pagamento_integrado_pos.
 * CarregarConfiguracoes fills the device fields and POSs from the database. It is the only place
 * POSs is assigned, so it must run before AdicionarPOS, VincularPOS or Upsert. VincularPOS asks
 * the payment hub to link a terminal from a code and returns it without adding it to POSs. Upsert
 * then writes the device row and brings the POS table in line with the in-memory list, all in one
 * transaction.
 */
using JalneRo.Administrativo.Licenca;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Padroes;
using JalneRo.PagamentoIntegrado;
using JalneRo.PagamentoIntegrado.Dtos;
using Npgsql;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigPagamentoIntegrado
{
    public class ClsConfigPagamentoIntegrado : ClsConfigDefault
    {
        public string NomeDispositivo { get; set; }
        public string SerialDispositivo { get; set; }
        public List<ClsConfigPagamentoIntegradoPOS> POSs { get; private set; }

        public ClsConfigPagamentoIntegrado()
        {
            
        }

        protected override bool CarregarConfiguracoes()
        {
            // Stays false when the table has no rows; the return value reports whether the device
            // was already registered.
            bool cadastrado = false;
            ClsBDPostgreSQL.UsingNewConnectionStandAlone(connection =>
            {
                NpgsqlCommand command = new NpgsqlCommand("SELECT * FROM config_pagamento_integrado;", connection);
                ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(command, dr =>
                {
                    // Runs once per row read, so with several rows the last one's values win.
                    NomeDispositivo = dr.Get<string>("nome_dispositivo", null);
                    SerialDispositivo = dr.Get<string>("serial_dispositivo", null);

                    cadastrado = true;
                }, false);

                // Reads the POS list on the same connection as the device row.
                POSs = ClsConfigPagamentoIntegradoPOS.Get(connection);
            });

            if(!cadastrado)
            {
                // An unregistered device gets a fresh Guid serial here, but it reaches the
                // database only when Upsert runs.
                SerialDispositivo = Guid.NewGuid().ToString();
            }

            return cadastrado;
        }

        public void Validar()
        {
            // The ?? "" turns null into blank before the extension call, so a null and a blank
            // value fail alike.
            if ((NomeDispositivo ?? "").IsNullOrWhiteSpace()) throw new Exception("Nome do dispositivo não informado.");
            if ((SerialDispositivo ?? "").IsNullOrWhiteSpace()) throw new Exception("Serial do dispositivo não informado.");
        }

        public void Upsert()
        {
            Validar();

            ClsBDPostgreSQL.ExecutaTransacaoStandAlone(connection =>
            {
                NpgsqlCommand command = new NpgsqlCommand(@"
                    INSERT INTO config_pagamento_integrado(
                        id_config_pagamento_integrado, 
                        nome_dispositivo, 
                        serial_dispositivo
                    ) VALUES (
                        @id_config_pagamento_integrado, 
                        @nome_dispositivo, 
                        @serial_dispositivo
                    ) ON CONFLICT (
                        id_config_pagamento_integrado
                    ) DO UPDATE SET
                        nome_dispositivo = EXCLUDED.nome_dispositivo,
                        serial_dispositivo = EXCLUDED.serial_dispositivo;", connection);

                // The key is fixed at 1, so ON CONFLICT updates the same row in place and the
                // table keeps a single device row.
                command.Parameters.AddWithValue("@id_config_pagamento_integrado", 1);
                command.Parameters.AddWithValue("@nome_dispositivo", NomeDispositivo);
                command.Parameters.AddWithValue("@serial_dispositivo", SerialDispositivo);

                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(command);

                // Deletes every stored row whose id matches no id in POSs. A terminal from
                // VincularPOS still has id 0, so it is written by the Upsert loop below, not kept
                // by id here.
                IEnumerable<ClsConfigPagamentoIntegradoPOS> posBanco = ClsConfigPagamentoIntegradoPOS.Get(connection).Where(atual => !POSs.Exists(novo => atual.GetId() == novo.GetId()));
                foreach(ClsConfigPagamentoIntegradoPOS pos in posBanco)
                {
                    pos.Delete(connection);
                }

                // Each POS Upsert stores the id returned by the database, so after commit the ids
                // in POSs match their rows.
                foreach (ClsConfigPagamentoIntegradoPOS pos in POSs)
                {
                    pos.Upsert(connection);
                }
            });
        }

        public void AdicionarPOS(ClsConfigPagamentoIntegradoPOS pos)
        {
            if (string.IsNullOrWhiteSpace(pos.Nome)) throw new Exception("Nome inválido");
            // Names are compared trimmed and upper-cased, so " caixa 1" and "CAIXA 1" count as the
            // same name.
            if (POSs.Any(it => it.Nome.Trim().ToUpper() == pos.Nome.Trim().ToUpper())) throw new Exception("Já existe um POS com o nome " + pos.Nome);

            if (string.IsNullOrWhiteSpace(pos.Serial)) throw new Exception("Serial inválido");
            // Equals compares Serial only, so a second terminal with the same serial is refused
            // even under another name.
            if (POSs.Any(it => it.Equals(pos))) throw new Exception("POS já vinculado com este dispositivo.");

            POSs.Add(pos);
        }

        public async Task<ClsConfigPagamentoIntegradoPOS> VincularPOS(string codigo)
        {
            // The using block disposes the hub once the awaited call finishes or throws.
            using (ClsPagamentoHub hub = new ClsPagamentoHub(SerialDispositivo))
            {
                ClsClienteHubDto cliente = new ClsClienteHubDto(
                    ClsLicenca.GetIdCliente(),
                    hub.UserId,
                    NomeDispositivo,
                    ClsDadosEmpresa.GetInstancia().CPFCNPJSemFormatacao,
                    ClsDadosEmpresa.GetInstancia().NomeFantasia,
                    SerialDispositivo,
                    new ClsPDVHubDto(ClsConfig.NomeProduto, ClsConfig.VersaoAssembly)
                );

                ClsVinculacaoHubDto vinculacao = new ClsVinculacaoHubDto(cliente, codigo);

                ClsPOSHubDto posHub = await hub.VincularPOSAsync(vinculacao);
                // Id 0 marks a terminal not yet saved; Upsert replaces it with the database id.
                ClsConfigPagamentoIntegradoPOS pos = new ClsConfigPagamentoIntegradoPOS(0, posHub.Nome, posHub.Serial);

                // Refuses a serial already in POSs; a new terminal is only returned, and adding it
                // is left to AdicionarPOS.
                if (POSs.Any(it => it.Equals(pos))) throw new Exception("POS já vinculado com este dispositivo.");

                return pos;
            }
        }
    }
}
