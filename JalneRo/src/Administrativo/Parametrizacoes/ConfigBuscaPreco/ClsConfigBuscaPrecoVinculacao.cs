/*
 * Manages devices linked to the price-lookup feature, each one a row of
 * config_busca_preco_vinculacao. Vincular inserts a row to obtain a local key, sends the link code
 * and that key to the remote linking service through ClsVinculacaoAppsHttpClient, and then stores
 * the id the service returns on the same row. These three steps run inside a single
 * ExecutaTransacao call. Desvincular deletes the local row by Id, and Get lists all rows.
 */
using Newtonsoft.Json;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;
using ClsBDPostgreSQL = JalneRo.Padroes.ClsBDPostgreSQL;
using DTO = JalneRo.VinculacaoApps.DataContract;
using Npgsql;
using JalneRo.VinculacaoApps;
using JalneRo.Padroes;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigBuscaPreco
{
    public class ClsConfigBuscaPrecoVinculacao 
    {
        public long Id { get; set; }
        public Guid? IdVinculacao { get; set; }
        public string NomeDispositivo { get; set; }


        public ClsConfigBuscaPrecoVinculacao(long id, Guid? idVinculacao, string nomeDispositivo)
        {
            Id = id;
            IdVinculacao = idVinculacao;
            NomeDispositivo = nomeDispositivo;
        }

        /// <summary>
        /// Both inputs are rejected with ArgumentException when null, empty or only whitespace,
        /// before any database or network work starts.
        /// </summary>
        private void ValidarCamposVinculacao(string code, string nomeDispositivo)
        {
            if (string.IsNullOrWhiteSpace(code))
            {
                throw new ArgumentException("Código de vinculação não informado.");
            }

            if (string.IsNullOrWhiteSpace(nomeDispositivo))
            {
                throw new ArgumentException("Nome do dispositivo não informado.");
            }
        }

        public void Vincular(string code, string nomeDispositivo)
        {
            ValidarCamposVinculacao(code, nomeDispositivo);

            ClsBDPostgreSQL.GetInstancia().ExecutaTransacao(db =>
            {
                var cmd = new NpgsqlCommand($@"
                    INSERT INTO config_busca_preco_vinculacao (
                        nome_dispositivo 
                    ) VALUES (
                        @nome_dispositivo
                    ) RETURNING
                        id_config_busca_preco_vinculacao;");
                cmd.Parameters.AddWithValue("@nome_dispositivo", NomeDispositivo);

                // Id is overwritten with the key generated by the insert. It must be set before
                // the remote call because it is sent as idReferenciaLocalDb.
                Id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd);

                // codigoAplicativo is chosen by ClsConfig.ModoHom. The returned contract supplies
                // IdVinculacaoAplicativo for the update below.
                var contract = new ClsVinculacaoAppsHttpClient().Vincular(code, DTO.AplicativoVinculacao.AppBuscaPreco, new { nomeAplicativo = nomeDispositivo, codigoAplicativo = ClsConfig.ModoHom ? "Link Pro" : "Link Paf", idReferenciaLocalDb = Id });

                // This update runs only after the remote call returns; if that call throws, this
                // method never sets id_vinculacao.
                cmd = new NpgsqlCommand($@"
                    UPDATE config_busca_preco_vinculacao SET
                        id_vinculacao = @id_vinculacao
                    WHERE
                        id_config_busca_preco_vinculacao = @id_config_busca_preco_vinculacao;");
                cmd.Parameters.AddWithNullableValue("@id_vinculacao", contract.IdVinculacaoAplicativo);
                cmd.Parameters.AddWithValue("@id_config_busca_preco_vinculacao", Id);

                ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd);
            });
        }

        /// <summary>
        /// Only the local row is removed; nothing here contacts the remote linking service.
        /// </summary>
        public void Desvincular()
        {
            string sql = $@"
                DELETE FROM 
                    public.config_busca_preco_vinculacao 
                WHERE 
                    id_config_busca_preco_vinculacao = @id_config_busca_preco_vinculacao;";

            NpgsqlCommand cmd = new NpgsqlCommand(sql);
            cmd.Parameters.AddWithValue("@id_config_busca_preco_vinculacao", Id);
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
            cmd.Dispose();
        }

        /// <summary>
        /// Reads every row with no filter and no ORDER BY, so the order is whatever the database
        /// returns. An empty table gives an empty list, not null.
        /// </summary>
        public static List<ClsConfigBuscaPrecoVinculacao> Get()
        {
            string sql = $@"
                SELECT 
                    id_config_busca_preco_vinculacao, 
                    id_vinculacao, 
                    nome_dispositivo
                FROM 
                    public.config_busca_preco_vinculacao;";

            var cmd = new NpgsqlCommand(sql);

            var dispositivos = new List<ClsConfigBuscaPrecoVinculacao>();
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(cmd, dr =>
            {
                dispositivos.Add(new ClsConfigBuscaPrecoVinculacao(
                    dr.Get<long>("id_config_busca_preco_vinculacao", 0),
                    dr.Get<Guid?>("id_vinculacao", null),
                    dr.Get<string>("nome_dispositivo", null)
                ));
            }, false);

            return dispositivos;
        }
    }
}
