/*
 * Builds the data for a report of authorized NF-e items summed per product over a period.
 * ClsRelNFePorProdutoItem.Get assembles a PostgreSQL query in two layers: the inner select prices
 * each note item net of its discount, and the outer select groups by product, unit, CST and CFOP.
 * Each result row becomes one read-only item. ClsRelNFePorProduto wraps the period, an optional
 * recipient and the item list for the report, and exposes the items through its interface as a
 * freshly built list.
 */
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.Produto;
using JalneRo.Padroes;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using FenvoVex.Componentes;
using GarriLor;
using GarriLor.NFe;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Text;


namespace JalneRo.Relatorios.Comercial.NFe.NFePorProduto
{
    public class ClsRelNFePorProduto: IRelNFePorProduto
    {
        private DateTime _periodoIni;
        private DateTime _periodoFim;
        private INFeParticipante _destinatario;
        private List<ClsRelNFePorProdutoItem> _itens;

        /// <summary>
        /// Returns and replaces the same list reference the constructor received, not a copy.
        /// </summary>
        public List<ClsRelNFePorProdutoItem> Itens
        {
            get { return this._itens; }
            set { this._itens = value; }
        }

        public ClsRelNFePorProduto(DateTime pPeriodoIni, DateTime pPeriodoFim, INFeParticipante pDestinatario, List<ClsRelNFePorProdutoItem> pItens)
        {
            this._periodoIni = pPeriodoIni;
            this._periodoFim = pPeriodoFim;
            this._destinatario = pDestinatario;
            this._itens = pItens;
        }

        public DateTime PeriodoIni
        {
            get { return this._periodoIni; }
        }

        public DateTime PeriodoFim
        {
            get { return this._periodoFim; }
        }

        /// <summary>
        /// Shows an empty string when no recipient was given, so the report never receives null
        /// here.
        /// </summary>
        public string DestinatarioDisplay
        {
            get
            {
                if (this._destinatario != null)
                    return this._destinatario.NomeDisplay;
                else
                    return "";
            }
        }

        /// <summary>
        /// Copies into a new list of the interface type on every read, since
        /// List&lt;ClsRelNFePorProdutoItem&gt; cannot be returned as
        /// List&lt;IRelNFePorProdutoItem&gt;. Changes to the returned list do not reach _itens.
        /// </summary>
        List<IRelNFePorProdutoItem> IRelNFePorProduto.Itens
        {
            get
            {
                List<IRelNFePorProdutoItem> itens = new List<IRelNFePorProdutoItem>();
                foreach (ClsRelNFePorProdutoItem item in this._itens)
                    itens.Add(item);
                return itens;
            }
        }
    }

    public class ClsRelNFePorProdutoItem: IRelNFePorProdutoItem
    {
        private string _produtoCodigo;
        private string _produtoDescricao;
        private string _unidadeDescricao;
        private int _cfop;
        private string _cst;
        private decimal _produtoQtd;
        private decimal _produtoValor;

        public ClsRelNFePorProdutoItem(string pProdutoCodigo, string pProdutoDescricao, string pUnidadeDescricao, int pCFOP, string pCST, decimal pProdutoQtd, decimal pProdutoValor)
        {
            this._produtoCodigo = pProdutoCodigo;
            this._produtoDescricao = pProdutoDescricao;
            this._unidadeDescricao = pUnidadeDescricao;
            this._cfop = pCFOP;
            this._cst = pCST;
            this._produtoQtd = pProdutoQtd;
            this._produtoValor = pProdutoValor;
        }

        /// <summary>
        /// Returns one item per distinct combination of product code, description, unit, CST and
        /// CFOP among authorized notes emitted in pPeriodo. An empty pProdutos adds no product
        /// filter, and a null pDestinatario adds no recipient filter.
        /// </summary>
        public static List<ClsRelNFePorProdutoItem> Get(ClsPeriodo pPeriodo, List<ClsProduto> pProdutos, INFeParticipante pDestinatario)
        {
            List<ClsRelNFePorProdutoItem> itens = new List<ClsRelNFePorProdutoItem>();

            NpgsqlCommand comm = new NpgsqlCommand();
            // Worked example of the inner select: qty 2, unit price 10.00 and a percentage of 5
            // from fnc_calc_desc_percentual_item give valor_bruto_total 20.00 and desc_reais
            // ROUND(5 * 20.00 / 100, 4) = 1.0000, so the outer SUM adds 19.00 to valor_liq_total.
            // The string is left open after the WHERE clause so the optional filters can be
            // appended before the subquery is closed.
            string commText = @"SELECT
            item.produto_codigo,
            item.descricao,
            item.un,            
            item.cfop,            
            item.CST, 
            SUM(item.qtd) AS qtd,
            SUM(item.valor_bruto_total - item.desc_reais) AS valor_liq_total            

            FROM
            (
	            SELECT 	
	            produto.produto_codigo,
	            produto.descricao,
                prod_unidade.descricao AS un,	
	            nfe_item.qtd,
	            nfe_item.valor_bruto_unitario,
	            (nfe_item.valor_bruto_unitario * nfe_item.qtd) AS valor_bruto_total,
	            nfe_item.desconto,
	            fnc_calc_desc_percentual_item(nfe_item.desconto) AS desc_percentual,
	            ROUND(fnc_calc_desc_percentual_item(nfe_item.desconto) * (nfe_item.valor_bruto_unitario * nfe_item.qtd) / 100, 4) AS desc_reais,	

	            COALESCE(nfe_item.sit_trib_icms, nfe_item.sit_trib_icms_simples) AS CST,
	            natureza_operacao.cfop

	            FROM nfe_item 
	            INNER JOIN nfe ON nfe.id_nfe = nfe_item.id_nfe
	            INNER JOIN produto ON produto.id_produto = nfe_item.id_produto
	            INNER JOIN prod_unidade ON prod_unidade.id_prod_unidade = produto.id_prod_unidade
                INNER JOIN natureza_operacao ON natureza_operacao.id_natureza_operacao = nfe_item.id_natureza_operacao	
	            WHERE nfe.dt_emissao BETWEEN @periodoIni AND @periodoFim 
                AND nfe.situacao = 'Autorizada' ";

            // BETWEEN is inclusive at both ends, so a note stamped exactly at DataFinal is
            // included.
            comm.Parameters.Add("@periodoIni", NpgsqlDbType.Timestamp).Value = pPeriodo.DataInicial;
            comm.Parameters.Add("@periodoFim", NpgsqlDbType.Timestamp).Value = pPeriodo.DataFinal;

            if (pProdutos.Count > 0)
            {
                commText += "AND produto.id_produto IN (";

                string produtos = "";
                int indice = 0;
                foreach (ClsProduto produto in pProdutos)
                {
                    // Each id gets its own numbered parameter; for two products the text becomes
                    // IN (@id_produto0, @id_produto1).
                    commText += $"{produtos}@id_produto{indice}";
                    comm.Parameters.AddWithValue($"@id_produto{indice}", produto.GetId());
                    indice++;
                    produtos = ", ";
                }
                commText += ") ";
            }

            if (pDestinatario != null)
            {
                // The column name comes from the participant's GetColumnDB and is placed directly
                // into the SQL text; only its value is sent as a typed parameter.
                commText += "AND nfe." + pDestinatario.GetColumnDB().ColumnNameOrAlias + " = @id_destinatario ";
                comm.Parameters.Add("@id_destinatario", pDestinatario.GetColumnDB().ColumnType).Value = pDestinatario.GetColumnDB().ColumnValue;
            }

            // This ORDER BY sits inside the subquery, after all filters have been appended; the
            // final ordering comes from the outer ORDER BY item.descricao.
            commText += @"ORDER BY produto.produto_codigo ";
            commText += @") as item
            GROUP BY item.produto_codigo, item.descricao, item.un, item.CST, item.cfop 
            ORDER BY item.descricao;";

            comm.CommandText = commText;

            ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();
            NpgsqlDataReader resultado = null;
            try
            {
                resultado = bd.ExecutaQueryComLeitura(comm);
                while (resultado.Read())
                {
                    // Columns are looked up by name, and the CST alias is read as "cst" because
                    // PostgreSQL folds unquoted identifiers to lower case.
                    itens.Add(new ClsRelNFePorProdutoItem(
                        resultado.GetString(resultado.GetOrdinal("produto_codigo")),
                        resultado.GetString(resultado.GetOrdinal("descricao")),
                        resultado.GetString(resultado.GetOrdinal("un")),
                        resultado.GetInt32(resultado.GetOrdinal("cfop")),
                        resultado.GetString(resultado.GetOrdinal("cst")),
                        resultado.GetDecimal(resultado.GetOrdinal("qtd")),                        
                        resultado.GetDecimal(resultado.GetOrdinal("valor_liq_total"))
                    ));
                }
            }
            finally
            {
                // Closes the reader even when reading a row or building an item throws.
                if (resultado != null && !resultado.IsClosed)
                    resultado.Close();
            }

            return itens;
        }

        public string ProdutoCodigo
        {
            get { return this._produtoCodigo; }
        }
        public string ProdutoDescricao
        {
            get { return this._produtoDescricao; }
        }
        public string UnidadeDescricao
        {
            get { return this._unidadeDescricao; }
        }
        public int CFOP
        {
            get { return _cfop; }
        }

        public string CST
        {
            get { return _cst; }
        }
        public decimal ProdutoQtd
        {
            get { return this._produtoQtd; }
        }
        public decimal ProdutoValor
        {
            get { return this._produtoValor; }
        }
    }
}
