/*
 * Represents a stock entry (date, supplier name, total, notes) and loads such entries from
 * PostgreSQL. The two public Get overloads both call the nine-parameter Get. That method appends
 * one condition per active filter to a base SELECT, binds the matching parameters, runs the query
 * through the ClsBDPostgreSQL singleton and builds one instance per row with the full constructor.
 * The two Exists overloads build a single boolean SELECT and return its scalar instead. Instances
 * also serve as search items through IFrmModeloBuscaItem, exposing their id through GetId and
 * copying themselves through Clone.
 */
using System;
using System.Collections.Generic;
using Npgsql;
using FenvoVex;
using JalneRo.Padroes;
using JalneRo.Cadastros.Fornecedor;

namespace JalneRo.Estoque.Entrada
{
    public class ClsEntrada : IFrmModeloBuscaItem
    {
        #region Atributos
        /// <summary>
        /// Only the full constructor assigns this, so the parameterless constructor leaves it at 0.
        /// Because it is protected, derived classes can read and write it.
        /// </summary>
        protected Int64 _id;
        private DateTime _data;
        private String _razaoSocialFornecedor;
        /// <summary>
        /// There is no setter on ValorTotal, which unwraps this through Valor. The total is
        /// therefore fixed at construction unless a derived class replaces this field.
        /// </summary>
        protected ClsDecimal _valorTotal;
        private String _obs;
        #endregion
        #region Propriedades
        public DateTime Data
        {
            get { return _data; }
            set { _data = value; }
        }
        public String RazaoSocialFornecedor
        {
            get { return _razaoSocialFornecedor; }
            set { _razaoSocialFornecedor = value; }
        }
        public Decimal ValorTotal
        {
            get { return _valorTotal.Valor; }
        }
        public String Obs
        {
            get { return _obs; }
            set { _obs = value; }
        }

        #endregion
        #region Construtores
        public ClsEntrada()
        {
            // Only the total is initialised here. The id stays 0, Data is default(DateTime), and
            // the supplier name and notes are null.
            _valorTotal = new ClsDecimal(0M, 2);
        }

        /// <summary>
        /// Get calls this once per row. pRazaoSocialFornecedor and pObs arrive as null when their
        /// columns are NULL.
        /// </summary>
        public ClsEntrada(Int64 pId, DateTime pData, String pRazaoSocialFornecedor, Decimal pValorTotal, String pObs)
        {
            _id = pId;
            _data = pData;
            _razaoSocialFornecedor = pRazaoSocialFornecedor;
            _valorTotal = new ClsDecimal(pValorTotal, 2);
            _obs = pObs;
        }
        #endregion

        #region Métodos Retornos
        public Int64 GetId()
        {
            return _id;
        }

        /// <summary>
        /// MemberwiseClone makes a shallow copy. Value fields are duplicated, while reference-type
        /// fields are shared with the original rather than copied.
        /// </summary>
        public IFrmModeloBuscaItem Clone()
        {
            return (ClsEntrada)this.MemberwiseClone();
        }
        #endregion

        #region Métodos Estáticos
        /// <summary>
        /// Finds entries tied to a purchase, an incoming invoice or both, with no period or
        /// supplier filter. When both ids are given, the two conditions are ANDed. Throws when both
        /// ids are 0.
        /// </summary>
        public static List<ClsEntrada> Get(Int64 pIdCompra, Int64 pIdNotaEntrada, NpgsqlConnection pConnection)
        {
            if (pIdCompra == 0 && pIdNotaEntrada == 0) throw new Exception("Informe a compra ou a nota de entrada.");

            // The DateTime arguments are ignored because the period filter is off here.
            return Get(false, new DateTime(), new DateTime(), null, pIdCompra, pIdNotaEntrada, false, false, pConnection);
        }

        /// <summary>
        /// Period search, narrowed to one supplier when pFornecedor is not null. The purchase and
        /// invoice filters stay off.
        /// </summary>
        public static List<ClsEntrada> Get(DateTime pInicio, DateTime pFinal, ClsFornecedor pFornecedor, NpgsqlConnection pConnection)
        {
            return Get(true, pInicio, pFinal, pFornecedor, 0, 0, false, false, pConnection);
        }

        public static List<ClsEntrada> Get(Boolean pFiltrarPorPeriodo, DateTime pInicio, DateTime pFinal, ClsFornecedor pFornecedor, Int64 pIdCompra, Int64 pIdNotaEntrada,
                                            Boolean pSomenteSemCompra, Boolean pSomenteSemNF, NpgsqlConnection pConnection)
        {
            List<ClsEntrada> lista = new List<ClsEntrada>();
            // LEFT JOIN keeps entries that have no supplier. For those rows razao_social is NULL,
            // so RazaoSocialFornecedor becomes null.
            NpgsqlCommand cmd = new NpgsqlCommand(
                @"
                    SELECT 
                        entrada.id_entrada, 
                        entrada.data_hora, 
                        fornecedor.razao_social, 
                        entrada.valor_total, 
                        entrada.obs
                    FROM entrada
                    LEFT JOIN fornecedor USING (id_fornecedor)");

            String where = " WHERE ";

            if (pFiltrarPorPeriodo)
            {
                // BETWEEN includes both ends and compares full timestamps. A pFinal at midnight
                // therefore leaves out later times on that day.
                cmd.CommandText += where + "entrada.data_hora BETWEEN @data_inicio AND @data_final";

                cmd.Parameters.Add("@data_inicio", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pInicio;
                cmd.Parameters.Add("@data_final", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pFinal;

                where = " AND ";
            }

            if (pFornecedor != null)
            {
                // Filtering on the joined fornecedor column drops entries without a supplier,
                // since a NULL id never equals the parameter.
                cmd.CommandText += where + "fornecedor.id_fornecedor = @id_fornecedor";
                cmd.Parameters.Add("@id_fornecedor", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pFornecedor.GetId();

                where = " AND ";
            }

            // Only a positive id applies this filter. An entry matches when the compra row points
            // at it directly, or when any of its entrada_fonte rows comes from an item of that
            // purchase.
            if (pIdCompra > 0)
            {
                cmd.CommandText += where +
                    @"-- Marcos: verifica se a entrada tem relação com a compra
                    (
                        EXISTS
                        (
                            SELECT id_compra
                            FROM compra
                            WHERE compra.id_compra = @id_compra
                            AND compra.id_entrada = entrada.id_entrada
                        )
                        OR EXISTS
                        (
	                        -- Marcos: pega todas as fontes da entrada relacionadas com a compra
	                        SELECT entrada_fonte.id_entrada_fonte
	                        FROM entrada_fonte
	                        INNER JOIN compra_item ON compra_item.id_compra_item = entrada_fonte.id_compra_item
	                        WHERE entrada_fonte.id_entrada = entrada.id_entrada
	                        AND compra_item.id_compra = @id_compra
                        )
                    )";
                cmd.Parameters.Add("@id_compra", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pIdCompra;

                where = " AND ";
            }

            // This uses the same two-way match as the purchase filter. The links are
            // nota_entrada.id_entrada and entrada_fonte rows that reach the invoice through
            // nota_entrada_item.
            if (pIdNotaEntrada > 0)
            {
                cmd.CommandText += where +
                    @"-- Marcos: verifica se a nota de entrada tem relação com a compra
                    (
                        EXISTS
                        (
                            SELECT id_nota_entrada
                            FROM nota_entrada
                            WHERE id_nota_entrada = @id_nota_entrada
                            AND nota_entrada.id_entrada = entrada.id_entrada
                        )
                        OR EXISTS
                        (
	                        -- Marcos: pega todas as fontes da entrada relacionadas com a nota de entrada
	                        SELECT entrada_fonte.id_entrada_fonte
	                        FROM entrada_fonte
	                        INNER JOIN nota_entrada_item ON nota_entrada_item.id_nota_entrada_item = entrada_fonte.id_nota_entrada_item
	                        WHERE entrada_fonte.id_entrada = entrada.id_entrada
	                        AND nota_entrada_item.id_nota_entrada = @id_nota_entrada
                        )
                    )";
                cmd.Parameters.Add("@id_nota_entrada", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pIdNotaEntrada;

                where = " AND ";
            }

            // Keeps only entries with no purchase link of either kind. No compra row may point at
            // them, and none of their entrada_fonte rows may carry an id_compra_item.
            if (pSomenteSemCompra)
            {
                cmd.CommandText += where +
                    @"-- Pega as entradas sem compra relacionada
                    (
	                    NOT EXISTS
	                    (
		                    SELECT compra.id_compra
		                    FROM compra 
		                    WHERE compra.id_entrada = entrada.id_entrada
	                    )
	                    AND NOT EXISTS
	                    (
		                    SELECT entrada_fonte.id_entrada_fonte
		                    FROM entrada_fonte
		                    WHERE entrada_fonte.id_entrada = entrada.id_entrada
		                    AND id_compra_item IS NOT NULL
	                    )
                    )";
                where = " AND ";
            }

            // This mirrors the filter above for invoices. It requires no nota_entrada row pointing
            // at the entry and no entrada_fonte row carrying an id_nota_entrada_item.
            if (pSomenteSemNF)
            {
                cmd.CommandText += where + 
                    @"(
	                    NOT EXISTS
	                    (
		                    SELECT id_nota_entrada 
		                    FROM nota_entrada 
		                    WHERE nota_entrada.id_entrada = entrada.id_entrada
	                    )
	                    AND NOT EXISTS
	                    (
		                    SELECT id_entrada_fonte
		                    FROM entrada_fonte 
		                    WHERE entrada_fonte.id_entrada = entrada.id_entrada 
		                    AND id_nota_entrada_item IS NOT NULL
	                    )
                    )";
                where = " AND ";
            }

            // This is appended after every filter so that it closes the statement, with the newest
            // entries first.
            cmd.CommandText += " ORDER BY entrada.data_hora DESC;";
            cmd.Connection = pConnection;
            // The reader is read to the end and closed before the list is returned.
            NpgsqlDataReader dados = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmd);
            while (dados.Read())
            {
                // Only razao_social and obs are checked for NULL. id_entrada, data_hora and
                // valor_total are read directly, so they are expected to be non-NULL.
                lista.Add(new ClsEntrada(dados.GetInt64(dados.GetOrdinal("id_entrada")), dados.GetDateTime(dados.GetOrdinal("data_hora")),
                                         dados.IsDBNull(dados.GetOrdinal("razao_social")) ? null : dados.GetString(dados.GetOrdinal("razao_social")), dados.GetDecimal(dados.GetOrdinal("valor_total")),
                                         dados.IsDBNull(dados.GetOrdinal("obs")) ? null : dados.GetString(dados.GetOrdinal("obs"))));
            }
            dados.Close();
            return lista;
        }

        /// <summary>
        /// Answers whether an entry exists for a purchase, an invoice or both. With both ids
        /// positive the query is "SELECT (purchase check) AND (invoice check)", so both must have
        /// an entry. With one id, only that check runs. Throws when both ids are 0.
        /// </summary>
        public static Boolean Exists(Int64 pIdCompra, Int64 pIdNotaEntrada)
        {
            if (pIdCompra == 0 && pIdNotaEntrada == 0) throw new Exception("Informe a compra ou a nota de entrada.");

            NpgsqlCommand cmd = new NpgsqlCommand();

            // A purchase counts as having an entry when its compra row has id_entrada set, or when
            // any entrada_fonte row references one of its items.
            if(pIdCompra > 0)
            {
                cmd.CommandText =
                    @"-- Marcos: verifica se tem alguma entrada da compra
                    SELECT 
                    (
                        EXISTS
                        (
                            SELECT id_compra
                            FROM compra
                            WHERE compra.id_compra = @id_compra
                            AND compra.id_entrada IS NOT NULL
                        )
                        OR EXISTS
                        (
	                        -- Marcos: pega todas as fontes da entrada relacionadas com a compra
	                        SELECT entrada_fonte.id_entrada_fonte
	                        FROM entrada_fonte
	                        INNER JOIN compra_item ON compra_item.id_compra_item = entrada_fonte.id_compra_item
	                        WHERE compra_item.id_compra = @id_compra
                        )
                    )";
                cmd.Parameters.Add("@id_compra", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pIdCompra;
            }

            if(pIdNotaEntrada > 0)
            {
                // With a purchase id, this appends to the existing SELECT with AND. Otherwise it
                // starts the SELECT itself, so the invoice check stands alone.
                if (pIdCompra > 0) cmd.CommandText += " AND ";
                else cmd.CommandText = "SELECT ";

                cmd.CommandText += 
                    @"-- Marcos: verifica se tem alguma entrada da NF
                    (
                        EXISTS
                        (
                            SELECT id_nota_entrada
                            FROM nota_entrada
                            WHERE id_nota_entrada = @id_nota_entrada
                            AND nota_entrada.id_entrada IS NOT NULL
                        )
                        OR EXISTS
                        (
	                        -- Marcos: pega todas as fontes da entrada relacionadas com a nota de entrada
	                        SELECT entrada_fonte.id_entrada_fonte
	                        FROM entrada_fonte
	                        INNER JOIN nota_entrada_item ON nota_entrada_item.id_nota_entrada_item = entrada_fonte.id_nota_entrada_item
	                        WHERE nota_entrada_item.id_nota_entrada = @id_nota_entrada
                        )
                    )";
                cmd.Parameters.Add("@id_nota_entrada", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pIdNotaEntrada;
            }

            // The outer SELECT yields one boolean column, which is cast straight to Boolean.
            return (Boolean)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd);
        }

        /// <summary>
        /// Checks one entry id directly against the entrada table. An id with no matching row gives
        /// false.
        /// </summary>
        public static Boolean Exists(Int64 pIdEntrada)
        {
            NpgsqlCommand cmd = new NpgsqlCommand("SELECT EXISTS(SELECT id_entrada FROM entrada WHERE id_entrada = @id_entrada);");
            cmd.Parameters.Add("@id_entrada", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pIdEntrada;
            return (Boolean)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd);
        }
        #endregion
    }
}
