/*
 * Represents a purchase (compra) row and its supplier, and loads, filters and links purchases in
 * PostgreSQL through the shared ClsBDPostgreSQL instance. New objects draw their next code from
 * fnc_get_next_codigo. The static Get builds one SELECT with optional filters and fills objects
 * through the full constructor, which also sets the receipt flags computed by the query. Status is
 * read from those flags. Exists and the two Update methods work on the direct nota and entrada
 * links, and the IGerenciaCustosFonte Update sets the flag that the gerencia-custos filter of Get
 * reads.
 */
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Financeiro.GerenciaCustos;
using JalneRo.Padroes;
using Npgsql;
using FenvoVex;
using System;
using System.Collections.Generic;
using System.Text;

namespace JalneRo.Estoque.Compra
{
    public class ClsCompra : IFrmModeloBuscaItem, IGerenciaCustosFonte
    {
        /// <summary>
        /// Database key, left at 0 by the first two constructors; GetId returns it and the
        /// cost-management Update uses it in its WHERE clause.
        /// </summary>
        protected long id;

        private int _codigo;
        private DateTime _dataCompra;
        private DateTime _dataPrevisaoRecebimento;
        private DateTime _dataRecebimento;
        private bool _recebido;
        private ClsFornecedor _fornecedor;
        private decimal _valorTotal;

        /// <summary>
        /// Both receipt flags stay false unless the full constructor sets them, so in this class a
        /// newly created purchase reports Não Recebida.
        /// </summary>
        private bool _entradaConcluida = false;
        private bool _temEntrada = false;

        public int Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }
        public DateTime DataCompra
        {
            get { return _dataCompra; }
            set { _dataCompra = value; }
        }
        public DateTime DataPrevisaoRecebimento
        {
            get { return _dataPrevisaoRecebimento; }
            set { _dataPrevisaoRecebimento = value; }
        }
        public DateTime DataRecebimento
        {
            get { return _dataRecebimento; }
            set { _dataRecebimento = value; }
        }
        public bool Recebido
        {
            get { return _recebido; }
            set { _recebido = value; }
        }
        /// <summary>
        /// Gives an empty string, not null, when no supplier is set.
        /// </summary>
        public string RazaoSocialFornecedor
        {
            get { return GetFornecedor() == null ? "" : GetFornecedor().RazaoSocial; }
        }
        public virtual decimal ValorTotalCompra
        {
            get
            {
                return _valorTotal;
            }
        }
        public virtual bool EntradaConcluida
        {
            get
            {
                return _entradaConcluida;
            }
        }
        public bool TemEntrada
        {
            get
            {
                return _temEntrada;
            }
        }

        /// <summary>
        /// A completed receipt takes priority: with EntradaConcluida true the result is Recebimento
        /// Completo whatever TemEntrada says, and only otherwise does TemEntrada choose between
        /// partial and not received.
        /// </summary>
        public string Status
        {
            get
            {
                if (EntradaConcluida)
                    return "Recebimento Completo";
                else if (TemEntrada)
                    return "Recebimento Parcial";
                else
                    return "Não Recebida";
            }
        }

        /// <summary>
        /// Reserves the next compra_codigo with a database call, so construction needs a reachable
        /// database. The scalar must come back boxed as a long, since it is unboxed as long before
        /// being narrowed to int. The id stays 0, every date starts at the current time, and
        /// Recebido starts true.
        /// </summary>
        public ClsCompra()
        {
            var sqlCommand = new NpgsqlCommand("SELECT fnc_get_next_codigo('compra', 'compra_codigo')");
            var bd = ClsBDPostgreSQL.GetInstancia();
            _codigo = (int)(long)bd.ExecutaQueryScalar(sqlCommand);

            id = 0;

            _dataCompra = DateTime.Now;
            _dataPrevisaoRecebimento = DateTime.Now;
            _dataRecebimento = DateTime.Now;
            _recebido = true;
        }

        /// <summary>
        /// Also draws a new code from the database; id is not assigned and keeps its default 0, and
        /// the receipt flags stay false.
        /// </summary>
        public ClsCompra(DateTime pDataCompra, DateTime pDataPrevisaoRecebimento, DateTime pDataRecebimento, bool pRecebido, ClsFornecedor pFornecedor, decimal pValorTotal)
        {
            var sqlCommand = new NpgsqlCommand("SELECT fnc_get_next_codigo('compra', 'compra_codigo')");
            var bd = ClsBDPostgreSQL.GetInstancia();
            _codigo = (int)(long)bd.ExecutaQueryScalar(sqlCommand);

            _dataCompra = pDataCompra;
            _dataPrevisaoRecebimento = pDataPrevisaoRecebimento;
            _dataRecebimento = pDataRecebimento;
            _recebido = pRecebido;
            _fornecedor = pFornecedor;
            _valorTotal = pValorTotal;
        }

        /// <summary>
        /// Fills an existing row without touching the database; Get uses it and passes the
        /// aggregated receipt flags.
        /// </summary>
        public ClsCompra(long pId, int pNumeroCompra, DateTime pDataCompra, DateTime pDataPrevisaoRecebimento, DateTime pDataRecebimento, bool pRecebido, ClsFornecedor pFornecedor, decimal pValorTotal, bool pEntradaConcluida, bool pTemEntrada)
        {
            id = pId;
            _codigo = pNumeroCompra;
            _dataCompra = pDataCompra;
            _dataPrevisaoRecebimento = pDataPrevisaoRecebimento;
            _dataRecebimento = pDataRecebimento;
            _recebido = pRecebido;
            _fornecedor = pFornecedor;
            _valorTotal = pValorTotal;
            _entradaConcluida = pEntradaConcluida;
            _temEntrada = pTemEntrada;
        }

        public long GetId()
        {
            return id;
        }

        public ClsFornecedor GetFornecedor()
        {
            return _fornecedor;
        }
        /// <summary>
        /// On first call, upgrades the lightweight supplier to its full form by loading it by id
        /// and replacing the field, so later calls and GetFornecedor return the full object. The
        /// check compares the exact runtime type. A null supplier gives null.
        /// </summary>
        public ClsFornecedorFull GetFornecedorCompleto()
        {
            if (_fornecedor != null)
            {
                if (_fornecedor.GetType() != typeof(ClsFornecedorFull))
                {
                    _fornecedor = ClsFornecedorFull.Get(_fornecedor.GetId());
                }
                return (ClsFornecedorFull)_fornecedor;
            }
            else
                return null;
        }
        public void SetFornecedor(ClsFornecedor pFornecedor)
        {
            _fornecedor = pFornecedor;
        }

        /// <summary>
        /// Filters only by nota de entrada and/or entrada; a zero for either id leaves that filter
        /// out, and no gerencia-custos filter is applied.
        /// </summary>
        public static List<ClsCompra> Get(long pIdNotaEntrada, long pIdEntrada)
        {
            return Get(0, null, false, default(DateTime), default(DateTime), false, pIdNotaEntrada, pIdEntrada, false, false, null);
        }

        /// <summary>
        /// Overload for searches with no nota, entrada, sem-entrada or sem-NF filter.
        /// </summary>
        public static List<ClsCompra> Get(int pNrCompra, ClsFornecedor pFornecedor, bool pTemPeriodo, DateTime pPeriodoIni, DateTime pPeriodoFim, bool pSomenteComEntradaPendente, bool? pGerenciaCustosRealizadas)
        {
            return Get(pNrCompra, pFornecedor, pTemPeriodo, pPeriodoIni, pPeriodoFim, pSomenteComEntradaPendente, 0,0, false, false, pGerenciaCustosRealizadas);
        }
        /// <summary>
        /// Each active filter appends its clause after primeiraClausula, which is WHERE for the
        /// first clause and AND afterwards, so any subset of filters can be combined; with none
        /// active the query has no WHERE. A zero or negative id, a zero number and a null supplier
        /// each disable their filter. The inner join with compra_item drops purchases that have no
        /// items, and results come newest code first.
        /// </summary>
        public static List<ClsCompra> Get(int pNrCompra, ClsFornecedor pFornecedor, bool pTemPeriodo, DateTime pPeriodoIni, DateTime pPeriodoFim, bool pSomenteComEntradaPendente, long pIdNotaEntrada, long pIdEntrada, bool pSomenteSemEntrada, bool pSomenteSemNF, bool? pGerenciaCustosRealizadas)
        {
            List<ClsCompra> vetorRetorno = new List<ClsCompra>();
            var sqlCommand = new NpgsqlCommand();

            var primeiraClausula = " WHERE ";
            // entrada_concluida is true only when every item has entrada_concluida true, with NULL
            // counted as false. tem_entrada is true when any item has a non-NULL flag. Example:
            // items flagged true and NULL give false and true, so Status shows Recebimento
            // Parcial; items that are all NULL give false and false, so Status shows Não Recebida.
            var _where = new StringBuilder(
                    @"SELECT 
                        compra.id_compra, 
                        compra.compra_codigo, 
                        compra.data_compra, 
                        compra.data_previsao_recebimento, 
                        compra.data_recebimento, 
                        compra.valor_total,

                        fornecedor.id_fornecedor, 
                        fornecedor.fornecedor_codigo, 
                        fornecedor.inativo, 
                        fornecedor.razao_social, 
                        fornecedor.nome_fantasia, 
                        fornecedor.cpf_cnpj, 

                        bool_and(COALESCE(compra_item.entrada_concluida, FALSE))AS entrada_concluida,
	                    (SUM(CASE WHEN compra_item.entrada_concluida IS NOT NULL THEN 1 ELSE 0 END) > 0)AS tem_entrada

                    FROM compra 
                    INNER JOIN fornecedor USING (id_fornecedor) 
                    INNER JOIN compra_item ON compra_item.id_compra = compra.id_compra ");

            if (pNrCompra != 0)
            {
                _where.Append(primeiraClausula);
                _where.Append("compra_codigo = @nr_compra ");
                sqlCommand.Parameters.Add("@nr_compra", NpgsqlTypes.NpgsqlDbType.Integer).Value = pNrCompra;

                primeiraClausula = " AND ";
            }
            if (pSomenteComEntradaPendente)
            {
                _where.Append(primeiraClausula);
                _where.Append("EXISTS (SELECT * FROM compra_item WHERE compra_item.id_compra = compra.id_compra AND (NOT entrada_concluida OR entrada_concluida IS NULL)) ");
                primeiraClausula = " AND ";
            }
            if (pFornecedor != null)
            {
                _where.Append(primeiraClausula);
                _where.Append(" compra.id_fornecedor = @id_fornecedor ");
                sqlCommand.Parameters.Add("@id_fornecedor", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pFornecedor.GetId();
                primeiraClausula = " AND ";
            }
            // BETWEEN includes both bounds of the period.
            if (pTemPeriodo)
            {
                _where.Append(primeiraClausula);
                _where.Append("data_compra BETWEEN @periodo_ini AND @periodo_fim ");
                sqlCommand.Parameters.Add("@periodo_ini", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pPeriodoIni;
                sqlCommand.Parameters.Add("@periodo_fim", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pPeriodoFim;
                primeiraClausula = " AND ";
            }


            // Matches a purchase linked directly by compra.id_nota_entrada, or linked indirectly
            // through entrada_fonte rows tied to items of that nota; a single parameter serves
            // both references.
            if (pIdNotaEntrada > 0)
            {
                _where.Append(primeiraClausula);

                _where.Append(@"(
	                    -- Se a compra está relacionada diretamenta com a NF
	                    compra.id_nota_entrada = @id_nota_entrada
	                    -- Ou através da entrada
	                    OR EXISTS
	                    (
	                        SELECT entrada_fonte.id_entrada_fonte
	                        FROM entrada_fonte
	                        INNER JOIN nota_entrada_item ON nota_entrada_item.id_nota_entrada_item = entrada_fonte.id_nota_entrada_item
	                        WHERE nota_entrada_item.id_nota_entrada = @id_nota_entrada
	                        AND EXISTS
	                        (
		                        -- Pega todas as entradas relacionadas com a compra
		                        SELECT fonte.id_entrada_fonte
		                        FROM entrada_fonte AS fonte
		                        INNER JOIN compra_item ON compra_item.id_compra_item = entrada_fonte.id_compra_item
		                        WHERE compra_item.id_compra = compra.id_compra
		                        AND fonte.id_entrada = entrada_fonte.id_entrada
	                        )

	                    )
                    )");

                sqlCommand.Parameters.Add("@id_nota_entrada", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pIdNotaEntrada;
                primeiraClausula = " AND ";
            }
            // Matches a purchase whose direct id_entrada is the given one, or any of whose items
            // is a source of that entrada.
            if (pIdEntrada > 0)
            {
                _where.Append(primeiraClausula);
                _where.Append(@"(compra.id_entrada = @id_entrada
                    OR EXISTS
                    (
                        SELECT id_entrada_fonte
                        FROM entrada_fonte
                        INNER JOIN compra_item ON compra_item.id_compra_item = entrada_fonte.id_compra_item
                        WHERE entrada_fonte.id_entrada = @id_entrada
                        AND compra_item.id_compra = compra.id_compra
                    ))");

                sqlCommand.Parameters.Add("@id_entrada", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pIdEntrada;
                primeiraClausula = " AND ";
            }
            // Keeps purchases that have no direct entrada and none of whose items appears in
            // entrada_fonte.
            if (pSomenteSemEntrada)
            {
                _where.Append(primeiraClausula);
                _where.Append(@"(
	                    compra.id_entrada IS NULL 
	                    AND NOT EXISTS
	                    (
		                    SELECT id_entrada_fonte
		                    FROM entrada_fonte
		                    INNER JOIN compra_item ON compra_item.id_compra_item = entrada_fonte.id_compra_item
		                    WHERE compra_item.id_compra = compra.id_compra
	                    )
                    )");
                primeiraClausula = " AND ";
            }
            // Keeps purchases that have no direct nota and where no entrada fed by their items
            // also has a source coming from a nota item.
            if (pSomenteSemNF)
            {
                _where.Append(primeiraClausula);
                _where.Append(@"(
	                    compra.id_nota_entrada IS NULL 
	                    AND NOT EXISTS
	                    (
		                    SELECT id_entrada_fonte
		                    FROM entrada_fonte
		                    INNER JOIN compra_item ON compra_item.id_compra_item = entrada_fonte.id_compra_item
		                    WHERE compra_item.id_compra = compra.id_compra
		                    AND EXISTS
		                    (
			                    SELECT fonte.id_entrada_fonte
			                    FROM entrada_fonte AS fonte
			                    INNER JOIN nota_entrada_item ON nota_entrada_item.id_nota_entrada_item = fonte.id_nota_entrada_item
			                    WHERE fonte.id_entrada = entrada_fonte.id_entrada
		                    )
	                    )
                    )");
                primeiraClausula = " AND ";
            }
            // Three-state filter: true also accepts NULL, so rows never marked count as done;
            // false accepts only an explicit FALSE; null adds no clause.
            if (pGerenciaCustosRealizadas != null)
            {
                _where.Append(primeiraClausula);
                if (pGerenciaCustosRealizadas.Value)
                    _where.Append(@"(compra.gerencia_custos_realizada IS NULL OR compra.gerencia_custos_realizada IS TRUE)");
                else
                    _where.Append(@"compra.gerencia_custos_realizada IS FALSE");
                primeiraClausula = " AND ";
            }

            // Grouping by the purchase and supplier columns lets the aggregates above fold all of
            // a purchase's item rows into one result row.
            _where.Append(@" GROUP BY 
                        compra.id_compra, 
                        compra.compra_codigo, 
                        compra.data_compra, 
                        compra.data_previsao_recebimento, 
                        compra.data_recebimento, 

                        fornecedor.id_fornecedor, 
                        fornecedor.fornecedor_codigo, 
                        fornecedor.inativo, 
                        fornecedor.razao_social, 
                        fornecedor.nome_fantasia, 
                        fornecedor.cpf_cnpj, 

                        compra.valor_total,
                        compra.id_entrada

                ORDER BY compra_codigo DESC;");

            sqlCommand.CommandText = _where.ToString();

            NpgsqlDataReader result = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(sqlCommand);
            while (result.Read())
            {
                // A NULL data_recebimento gives Recebido false and a DataRecebimento of now, so
                // Recebido reflects whether a receipt date exists. The supplier is built in its
                // lightweight form with null for missing text, and GetFornecedorCompleto loads the
                // full one on demand.
                vetorRetorno.Add(new ClsCompra(
                    result.GetInt64(result.GetOrdinal("id_compra")),
                    result.GetInt32(result.GetOrdinal("compra_codigo")),
                    result.GetDateTime(result.GetOrdinal("data_compra")),
                    result.GetDateTime(result.GetOrdinal("data_previsao_recebimento")),
                    (result.IsDBNull(result.GetOrdinal("data_recebimento"))) ? DateTime.Now : result.GetDateTime(result.GetOrdinal("data_recebimento")),
                    !result.IsDBNull(result.GetOrdinal("data_recebimento")),
                    new ClsFornecedor(
                       result.GetInt64(result.GetOrdinal("id_fornecedor")),
                       result.GetInt64(result.GetOrdinal("fornecedor_codigo")),
                       result.GetBoolean(result.GetOrdinal("inativo")),
                       (result.IsDBNull(result.GetOrdinal("razao_social"))) ? null : result.GetString(result.GetOrdinal("razao_social")),
                       (result.IsDBNull(result.GetOrdinal("nome_fantasia"))) ? null : result.GetString(result.GetOrdinal("nome_fantasia")),
                       (result.IsDBNull(result.GetOrdinal("cpf_cnpj"))) ? null : result.GetString(result.GetOrdinal("cpf_cnpj"))
                    ),
                    result.GetDecimal(result.GetOrdinal("valor_total")),
                    result.GetBoolean(result.GetOrdinal("entrada_concluida")),
                    result.GetBoolean(result.GetOrdinal("tem_entrada"))
                ));
            }

            result.Close();
            return vetorRetorno;
        }

        /// <summary>
        /// Answers with one SELECT EXISTS whether any purchase is tied to the nota and/or the
        /// entrada; when both ids are positive, the two conditions are joined with AND. Passing
        /// both ids as zero throws, and only positive ids add a condition.
        /// </summary>
        public static bool Exists(long pIdNotaEntrada, long pIdEntrada)
        {
            if (pIdNotaEntrada == 0 && pIdEntrada == 0)
                throw new Exception("Informe o identificador da NF ou da entrada.");


            // The EXISTS parenthesis opened here is closed by the final append.
            var sqlCommand = new NpgsqlCommand(@"SELECT EXISTS
                    (
                        SELECT id_compra 
                        FROM compra ");

            // Matches a direct link by id_nota_entrada, or an entrada whose sources include both
            // an item of this nota and an item of this purchase. The derived table lists each
            // entrada fed by the nota once.
            if (pIdNotaEntrada > 0)
            {
                sqlCommand.CommandText += @"WHERE 
	                (
		                compra.id_nota_entrada = @id_nota_entrada
		                OR EXISTS
		                (
			                -- Pega todas as entradas relacionadas com a compra e a nota de entrada
			                SELECT entrada_fonte.id_entrada
			                FROM entrada_fonte
			                INNER JOIN
			                (
				                -- Pega todas as fontes relacionadas com a nota de entrada
				                SELECT entrada_fonte.id_entrada
				                FROM entrada_fonte
				                INNER JOIN nota_entrada_item ON nota_entrada_item.id_nota_entrada_item = entrada_fonte.id_nota_entrada_item
				                WHERE nota_entrada_item.id_nota_entrada = @id_nota_entrada
				                GROUP BY entrada_fonte.id_entrada
			                )AS entrada
			                ON entrada.id_entrada = entrada_fonte.id_entrada

			                INNER JOIN compra_item ON compra_item.id_compra_item = entrada_fonte.id_compra_item
			                WHERE compra_item.id_compra = compra.id_compra
		                )
	                )";

                sqlCommand.Parameters.Add("@id_nota_entrada", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pIdNotaEntrada;
            }

            // Chooses WHERE or AND depending on whether the nota condition was already written.
            if (pIdEntrada > 0)
            {
                if (pIdNotaEntrada > 0)
                    sqlCommand.CommandText += " AND ";
                else
                    sqlCommand.CommandText += " WHERE ";
                sqlCommand.CommandText += @"(id_entrada = @id_entrada
                    OR EXISTS
                    (
                        SELECT id_entrada_fonte
                        FROM entrada_fonte
                        INNER JOIN compra_item ON compra_item.id_compra_item = entrada_fonte.id_compra_item
                        WHERE entrada_fonte.id_entrada = @id_entrada
                        AND compra_item.id_compra = compra.id_compra
                    ))";

                sqlCommand.Parameters.Add("@id_entrada", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pIdEntrada;
            }

            sqlCommand.CommandText += ");";

            return (bool)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(sqlCommand);
        }

        /// <summary>
        /// Sets the direct nota link that the nota filters of Get and Exists test first; if no row
        /// has the given id, no row changes.
        /// </summary>
        public static void UpdateIdNotaEntrada(long pIdNotaEntrada, long pIdCompra)
        {
            var sqlCommand = new NpgsqlCommand(@"UPDATE compra SET id_nota_entrada = @id_nota_entrada WHERE id_compra = @id_compra;");

            sqlCommand.Parameters.Add("@id_nota_entrada", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pIdNotaEntrada;
            sqlCommand.Parameters.Add("@id_compra", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pIdCompra;
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(sqlCommand);
        }
        /// <summary>
        /// Sets the direct entrada link, which the entrada and sem-entrada filters read.
        /// </summary>
        public static void UpdateIdEntrada(long pIdEntrada, long pIdCompra)
        {
            var sqlCommand = new NpgsqlCommand(@"UPDATE compra SET id_entrada = @id_entrada WHERE id_compra = @id_compra;");

            sqlCommand.Parameters.Add("@id_entrada", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pIdEntrada;
            sqlCommand.Parameters.Add("@id_compra", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pIdCompra;
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(sqlCommand);
        }

        #region IFrmModeloBuscaItem

        /// <summary>
        /// Makes a shallow copy with MemberwiseClone, so the clone shares the same supplier object;
        /// GetFornecedorCompleto on either object replaces only its own field.
        /// </summary>
        IFrmModeloBuscaItem IFrmModeloBuscaItem.Clone()
        {
            return (ClsCompra)MemberwiseClone();
        }

        #endregion

        #region IGerenciaCustosFonte
        EnumGerenciaCustosTipoFonte IGerenciaCustosFonte.TipoFonte
        {
            get
            {
                return EnumGerenciaCustosTipoFonte.Compra;
            }
        }
        /// <summary>
        /// Label for cost screens; for example, code 42 gives Compra - Código: 42.
        /// </summary>
        string IGerenciaCustosFonte.FonteDisplay
        {
            get
            {
                return "Compra - Código: " + Codigo;
            }
        }

        /// <summary>
        /// Marks this purchase as cost-managed by its id and ignores the argument; after this, Get
        /// with pGerenciaCustosRealizadas false no longer returns it.
        /// </summary>
        void IGerenciaCustosFonte.Update(ClsGerenciaCustos pGerenciaCustos)
        {
            var cmd = new NpgsqlCommand(
                @"
                UPDATE compra
                   SET gerencia_custos_realizada=TRUE
                 WHERE id_compra = @id_compra;");

            cmd.Parameters.Add("@id_compra", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
        }
        #endregion
    }
}
