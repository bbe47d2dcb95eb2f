/*
 * Holds the price-lookup settings row and the devices linked to it, reading from and writing to
 * PostgreSQL. The settings are a four-digit numeric password. Get builds the object from
 * config_busca_preco and then fills DispositivosVinculados from ClsConfigBuscaPrecoVinculacao.Get.
 * Update validates the password before writing it back by id.
 */
using Newtonsoft.Json;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using ClsBDPostgreSQL = JalneRo.Padroes.ClsBDPostgreSQL;
using DTO = JalneRo.VinculacaoApps.DataContract;
using Npgsql;
using JalneRo.VinculacaoApps;
using JalneRo.Padroes;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigBuscaPreco
{
    public class ClsConfigBuscaPreco
    {
        public long Id { get; set; }
        public string Senha { get; set; }

        public List<ClsConfigBuscaPrecoVinculacao> DispositivosVinculados { get; set; }

        public ClsConfigBuscaPreco(long id, string senha, List<ClsConfigBuscaPrecoVinculacao> dispositivosVinculados)
        {
            Id = id;
            Senha = senha;
            DispositivosVinculados = dispositivosVinculados;
        }

        /// <summary>
        /// Checks run in order: blank, then digits-only, then length 4, each throwing its own
        /// message. For example, "12a4" fails the digit test, "123" passes it but fails on length,
        /// and "1234" passes. char.IsDigit accepts any Unicode decimal digit, not only 0–9.
        /// </summary>
        public void ValidarSenha()
        {
            if (Senha.IsNullOrWhiteSpace()) throw new Exception("Senha não informada.");
            
            if (!Senha.All(char.IsDigit)) throw new Exception("A senha deve conter apenas dígitos numéricos.");

            if (Senha.Length != 4) throw new Exception("A senha deve conter 4 digitos numéricos.");
        }

        public void Update()
        {
            // Validation comes first, so an invalid password throws before any command is built
            // and nothing is written.
            ValidarSenha();

            var cmd = new NpgsqlCommand($@"
                UPDATE 
	                public.config_busca_preco
                SET 
	                             
	                senha = @senha

                WHERE
                     id_config_busca_preco = @id_config_busca_preco
	                
            ");

            cmd.Parameters.AddWithValue("@id_config_busca_preco", Id);
            cmd.Parameters.AddWithValue("@senha", Senha);

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
        }

        public static ClsConfigBuscaPreco Get()
        {
            ClsConfigBuscaPreco configBuscaPreco = null;

            var cmd = new NpgsqlCommand($@"
                SELECT 
                    id_config_busca_preco, senha
                    
                FROM 
                    public.config_busca_preco;
            ");

            // The callback runs once per row and reassigns the variable, so with several rows the
            // last one read wins; with no rows it stays null.
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(cmd, dr =>
            {
                configBuscaPreco = new ClsConfigBuscaPreco(
                    dr.Get<long>("id_config_busca_preco", 0),
                    dr.Get<string>("senha", null),
                    new List<ClsConfigBuscaPrecoVinculacao>()
                );
            }, false);

            // Devices are loaded only when a settings row exists, and they come from the whole
            // vinculacao table with no filter by this Id.
            if (configBuscaPreco != null)
            {
                configBuscaPreco.DispositivosVinculados = ClsConfigBuscaPrecoVinculacao.Get();
            }

            return configBuscaPreco;
        }
    }
}
