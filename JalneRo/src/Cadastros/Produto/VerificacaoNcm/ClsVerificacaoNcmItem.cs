/*
 * Wraps one loaded product with a pending NCM edit and builds the SQL for it. An item counts as
 * altered only while NovoCodNcm is non-blank and differs from the product's current code.
 * GerarUpdateNCM turns that edit into a parameterized UPDATE appended to a shared command, and
 * AtualizarInstanciaProdutos applies the code to the product afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JalneRo.Padroes;
using Npgsql;

namespace JalneRo.Cadastros.Produto.VerificacaoNcm
{
    public class ClsVerificacaoNcmItem
    {
        private ClsProdutoFull Produto { get; set; }
        public string ProdutoDescricao => Produto.Descricao;
        public string ProdutoCodBarrasConcatenado => Produto.CodBarrasConcatenado;
        public string ProdutoGrupoDescricao => Produto.GrupoDescricao;
        public string ProdutoSubgrupoDescricao => Produto.SubgrupoDescricao;
        public string ProdutoNcm => Produto.CodNcm;
        public string NovoCodNcm { get; set; }
        public bool Selecionado { get; set; }
        public bool Alterado => !String.IsNullOrWhiteSpace(NovoCodNcm) && Produto.CodNcm != NovoCodNcm;

        public ClsVerificacaoNcmItem(ClsProdutoFull produto)
        {
            this.Produto = produto;
        }

        #region Métodos
        public void GerarUpdateNCM(ref NpgsqlCommand cmm)
        {
            if (Alterado)
            {
                if (cmm == null) throw new Exception("Command não pode ser NULL");
                // The trimmed code must have exactly 8 characters. For example, " 1234567" trims
                // to 7 characters and throws an error that names the product.
                if (!(NovoCodNcm.Trim().Length == 8)) throw new Exception($"NCM {NovoCodNcm} inválido.\nProduto {Produto.Descricao}");
                // Parameter names carry the product id, for example @cod_ncm_42 for id 42, so many
                // statements can share one command without name clashes.
                cmm.CommandText += $@"
                    UPDATE produto SET cod_ncm = @cod_ncm_{Produto.GetId()} WHERE id_produto = @id_produto_{Produto.GetId()};";
                cmm.Parameters.AddWithValue($"@cod_ncm_{Produto.GetId()}", NovoCodNcm);
                cmm.Parameters.AddWithValue($"@id_produto_{Produto.GetId()}", Produto.GetId());
            }
        }
        public void SetNovoCodNcm(string value)
        {
            NovoCodNcm = value;
        }
        public void AtualizarInstanciaProdutos()
        {
            Produto.CodNcm = NovoCodNcm;
            NovoCodNcm = null;
        }
        public static List<ClsVerificacaoNcmItem> Get()
        {
            List<ClsVerificacaoNcmItem> retorno = new List<ClsVerificacaoNcmItem>();
            // Collects the ids of active products whose NCM, with null read as empty, is missing
            // from ncm_config for the state of the company's city.
            var ids = ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(new NpgsqlCommand(@"
                    SELECT 
                        ARRAY_AGG(id_produto)
                    FROM 
                        produto 	
                    WHERE 
						not inativo
	                    AND COALESCE(cod_ncm, '') not in (
		                    SELECT cod_ncm FROM ncm_config WHERE ncm_config.uf = (
			                    SELECT sigla_estado as uf FROM dados_empresa INNER JOIN cidade USING(id_cidade)
		                    )
	                    );
                "));
            // ARRAY_AGG yields NULL when no product matches, which arrives as DBNull, so an empty
            // list is returned.
            if (ids is DBNull) return retorno;
            List<long> lids = ((long[])ids).ToList();
            List<ClsProdutoFull> produtos = ClsProdutoFull.Get(null,null, lids, null);
            retorno.AddRange(produtos.Select(it => new ClsVerificacaoNcmItem(it)));
            return retorno;
        }
        #endregion 


    }
}
