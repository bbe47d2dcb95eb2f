/*
 * Keeps the devices linked to automatic weighing, one row each in
 * config_pesagem_automatica_vinculacao. Get reads every row into objects. Vincular validates the
 * name set on this instance and the given code, asks ClsVinculacaoAppsHttpClient to link that code
 * for the PesagemAutomatica app, then inserts a row with the returned link id and keeps the
 * generated key in Id. Desvincular deletes the row with that key.
 */
using JalneRo.VinculacaoApps;
using JalneRo.VinculacaoApps.DataContract;
using Npgsql;
using FenvoVex.Extensions;
using JalneRo.Padroes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigPesagemAutomatica
{
    public class ClsConfigPesagemAutomaticaVinculacao
    {
        public long Id { get; set; }
        public Guid? IdVinculacao { get; set; }
        public string NomeDispositivo { get; set; }        

        public ClsConfigPesagemAutomaticaVinculacao(
            long id,
            Guid? idVinculacao,
            string nomeDispositivo)
        {
            Id = id;
            IdVinculacao = idVinculacao;
            NomeDispositivo = nomeDispositivo;
        }

        public static List<ClsConfigPesagemAutomaticaVinculacao> Get()
        {
            List<ClsConfigPesagemAutomaticaVinculacao> dispositivos = new List<ClsConfigPesagemAutomaticaVinculacao>();

            NpgsqlCommand cmd = new NpgsqlCommand(@"
                SELECT 
	                id_config_pesagem_automatica_vinculacao, 
	                id_vinculacao, 
	                nome_dispositivo
                FROM 
	                public.config_pesagem_automatica_vinculacao;
            ");

            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(cmd, dr =>
            {
                dispositivos.Add(new ClsConfigPesagemAutomaticaVinculacao(
                    dr.Get<long>("id_config_pesagem_automatica_vinculacao"),
                    dr.Get<Guid?>("id_vinculacao"),
                    dr.Get<string>("nome_dispositivo")
                ));
            });

            return dispositivos;
        }

        /// <summary>
        /// Vincular runs this before the remote call, so a blank name, a blank code, or a name
        /// already in the table throws before any device is linked. Names are compared with ==,
        /// which is exact and case-sensitive: "Balanca 1" passes even when "balanca 1" is already
        /// stored.
        /// </summary>
        private void Validar(string code)
        {
            if (NomeDispositivo.IsNullOrWhiteSpace())
            {
                throw new Exception("Nome do dispositivo não informado.");
            }

            if (code.IsNullOrWhiteSpace())
            {
                throw new Exception("Código de vinculação não informado.");
            }

            // The table is read again on each call, so the check also sees rows that earlier
            // Vincular calls inserted.
            List<ClsConfigPesagemAutomaticaVinculacao> dispVinculados = Get();

            if (dispVinculados.Any(it => it.NomeDispositivo == this.NomeDispositivo))
                throw new Exception("Não é possível cadastrar dispositivo com o mesmo nome.");
        }

        /// <summary>
        /// NomeDispositivo must be set on the instance before this call, because both Validar and
        /// the insert read it. Once the call succeeds, Id holds the new row's key.
        /// </summary>
        public void Vincular( string code)
        {
            // Validacão
            this.Validar(code);

            // Faz a requisição de vinculação para o dispositivo
            ClsVinculacaoContract vinculacao = new ClsVinculacaoAppsHttpClient().Vincular(
                code, JalneRo.VinculacaoApps.DataContract.AplicativoVinculacao.PesagemAutomatica
            );            

            NpgsqlCommand cmd = new NpgsqlCommand(@"
              INSERT INTO 
                    public.config_pesagem_automatica_vinculacao(
                    id_vinculacao,
                    nome_dispositivo 
                    ) 
               VALUES 
                    (
                    @id_vinculacao, 
                    @nome_dispositivo)
               RETURNING id_config_pesagem_automatica_vinculacao;
            ");

            cmd.Parameters.AddWithNullableValue("@id_vinculacao", vinculacao.IdVinculacaoAplicativo);
            cmd.Parameters.AddWithValue("@nome_dispositivo", NomeDispositivo);

            // Because of RETURNING, the scalar result is the generated key. Storing it in Id lets
            // a later Desvincular on this same object delete the new row.
            Id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd);
        }

        /// <summary>
        /// Removes only the local row whose key equals Id and sends no request to the linking
        /// service. If no row has that key, nothing is deleted.
        /// </summary>
        public void Desvincular()
        {
            NpgsqlCommand cmd = new NpgsqlCommand(@"
                DELETE FROM 
                    public.config_pesagem_automatica_vinculacao 
                WHERE 
                    id_config_pesagem_automatica_vinculacao = @id_config_pesagem_automatica_vinculacao;");

            cmd.Parameters.AddWithValue("@id_config_pesagem_automatica_vinculacao", Id);

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
        }

    }
}
