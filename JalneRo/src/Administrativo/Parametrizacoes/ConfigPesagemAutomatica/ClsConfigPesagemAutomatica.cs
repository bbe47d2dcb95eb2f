/*
 * Loads and saves the automatic weighing settings in table config_pesagem_automatica: a password,
 * a flag for the free-buffet product, and the free-buffet and per-kg buffet products. Get reads
 * the row, turns each product id into a ClsProduto through ClsProduto.GetById, and then fills
 * DispositivosVinculados from ClsConfigPesagemAutomaticaVinculacao.Get. Update writes the flag,
 * password and product ids back, but not the linked devices, which the vinculacao class inserts
 * and deletes on its own.
 */
using Npgsql;
using JalneRo.Cadastros.Produto;
using FenvoVex.Extensions;
using JalneRo.Padroes;
using System;
using System.Collections.Generic;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigPesagemAutomatica
{
    public class ClsConfigPesagemAutomatica
    {
        public long Id { get; set; }
        public string Senha { get; set; }
        public bool ProdutoBuffetLivreHabilitado { get; set; }
        public ClsProduto ProdutoBuffetLivre { get; set; }
        public ClsProduto ProdutoBuffetKg { get; set; }
        public List<ClsConfigPesagemAutomaticaVinculacao> DispositivosVinculados { get; set; }

        /// <summary>
        /// These give display text that never throws: a missing product yields an empty string
        /// instead of a NullReferenceException.
        /// </summary>
        public string DescricaoProdutoBuffetLivre => ProdutoBuffetLivre?.Descricao ?? "";
        public string DescricaoProdutoBuffetKg => ProdutoBuffetKg?.Descricao ?? "";

        public ClsConfigPesagemAutomatica(long id, string senha, bool produtoBuffetLivreHabilitado, ClsProduto produtoBuffetLivre, ClsProduto produtoBuffetKg, List<ClsConfigPesagemAutomaticaVinculacao> dispositivosVinculados)
        {
            Id = id;
            Senha = senha;
            ProdutoBuffetLivreHabilitado = produtoBuffetLivreHabilitado;
            ProdutoBuffetLivre = produtoBuffetLivre;
            ProdutoBuffetKg = produtoBuffetKg;
            DispositivosVinculados = dispositivosVinculados;
        }

        /// <summary>
        /// The statement has no WHERE clause, so every row of the table receives these values,
        /// including the id column.
        /// </summary>
        public void Update()
        {
            NpgsqlCommand cmd = new NpgsqlCommand(@"
                UPDATE 
	                public.config_pesagem_automatica
                SET 
	                id_config_pesagem_automatica = @id_config_pesagem_automatica, 
	                senha = @senha, 
	                produto_buffet_livre_habilitado = @produto_buffet_livre_habilitado, 
	                id_produto_buffet_livre = @id_produto_buffet_livre, 
	                id_produto_buffet_kg = @id_produto_buffet_kg;             
            ");

            cmd.Parameters.AddWithValue("@id_config_pesagem_automatica", Id);
            cmd.Parameters.AddWithValue("@senha", Senha);
            cmd.Parameters.AddWithValue("@produto_buffet_livre_habilitado", ProdutoBuffetLivreHabilitado);
            // The cast to object lets the long? from GetId and DBNull.Value share one type in the
            // ?? expression, so a missing product is written as SQL NULL.
            cmd.Parameters.AddWithValue("@id_produto_buffet_livre", (object)ProdutoBuffetLivre?.GetId() ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@id_produto_buffet_kg", (object)ProdutoBuffetKg?.GetId() ?? DBNull.Value);

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
        }

        public static ClsConfigPesagemAutomatica Get()
        {
            ClsConfigPesagemAutomatica configPesagem = null;

            NpgsqlCommand cmd = new NpgsqlCommand(@"
                SELECT 
                    id_config_pesagem_automatica, 
                    senha,
                    produto_buffet_livre_habilitado, 
                    id_produto_buffet_livre, 
                    id_produto_buffet_kg
                FROM 
                    public.config_pesagem_automatica;
            ");

            // Each callback call replaces configPesagem, so only the last object built survives.
            // The device list starts empty here and is replaced after the read.
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(cmd, dr => 
            {
                configPesagem = new ClsConfigPesagemAutomatica(
                    dr.Get<long>("id_config_pesagem_automatica"),
                    dr.Get<string>("senha"),
                    dr.Get<bool>("produto_buffet_livre_habilitado"),
                    dr.IsNull("id_produto_buffet_livre") ? null : ClsProduto.GetById(dr.Get<long>("id_produto_buffet_livre")),
                    dr.IsNull("id_produto_buffet_kg")? null : ClsProduto.GetById(dr.Get<long>("id_produto_buffet_kg")),
                    new List<ClsConfigPesagemAutomaticaVinculacao>()
                );
            });

            // If no row was read, configPesagem is still null here and this line throws
            // NullReferenceException, so Get needs the settings row to exist.
            configPesagem.DispositivosVinculados = ClsConfigPesagemAutomaticaVinculacao.Get();

            return configPesagem;
        }
    }
}
