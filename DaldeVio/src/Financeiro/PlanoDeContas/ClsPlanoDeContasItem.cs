/*
 * Represents one account of a chart of accounts stored in the PostgreSQL table pc_itens, and
 * loads, searches, inserts, renames and deletes those rows. Every reader builds its SQL by hand,
 * adds the allowed-code restriction from GetSqlCodigosPermitidos when
 * ClsDaldeVio.pcItensPermitidos is not empty (only GetByCodigo can skip it through
 * pIgnorarPrivilegios), runs the query through ClsDaldeVio.Banco or a supplied connection, and
 * maps each row into the validating constructor. GetAllAgrupado and GetByCodigo with subitems
 * build whole trees recursively, one pair of queries per node. The GetSemAgrupamento overloads
 * return leaf accounts only, filtered by text and by the DRE/BP, floating and credit/debit flags.
 * Save, Update and Delete each write one row keyed by pc_codigo, and store flutuante as NULL for
 * DRE items.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

using Npgsql;

using FenvoVex;
using DaldeVio.Padroes;

namespace DaldeVio.Financeiro.PlanoDeContas
{
    /// <summary>
    /// Classe com os campos do item do plano de contas
    /// </summary>    
    public class ClsPlanoDeContasItem : IDataTreatment, IFrmModeloBuscaItem
    {
        /// <summary>
        /// Tipos de orientações para obter o Plano de Contas
        /// </summary>
        [Serializable()]
        public enum pcOrientacao
        {
            /// <summary>
            /// Each value becomes one parenthesized condition in the list overload of
            /// GetSemAgrupamento. Positivo requires credito_ou_debito true and Negativo requires it
            /// false, paired with flutuante true, flutuante false or dre_ou_bp true. Since NOT NULL
            /// is NULL in SQL, the naoFlutuante values never match rows whose flutuante is NULL,
            /// which is what Save stores for DRE items.
            /// </summary>
            flutuantePositivo,
            flutuanteNegativo,
            naoFlutuantePositivo,
            naoFlutuanteNegativo,
            DrePositivo,
            DreNegativo
        };

        
        /// <summary>
        /// Key used in the WHERE clauses of Update and Delete; SetCodigo changes it only in memory
        /// until Update is called.
        /// </summary>
        private string _codigo;

        /// <summary>
        /// Null for a root account, and Save then writes DBNull; GetAllAgrupado finds roots by a
        /// NULL pc_codigo_pai. The constructor rejects only a direct self-reference.
        /// </summary>
        private string _codigoPai;

        private string _descricao;

        /// <summary>
        /// True means DRE and false means BP, as DreOuBpStr shows. Save and Update also use it to
        /// decide that flutuante is stored as NULL.
        /// </summary>
        private bool _dreOuBp;

        /// <summary>
        /// Never null, since the constructor throws on a null list. Only GetByCodigo with
        /// pComSubItens fills it; every other reader passes an empty list.
        /// </summary>
        private List<ClsPlanoDeContasItem> _subItens;

        /// <summary>
        /// True is shown as "Crédito" and false as "Débito"; the orientation and search filters use
        /// true as the positive side.
        /// </summary>
        private bool _creditoOuDebito;

        private bool _flutuante;

        /// <summary>
        /// Taken from an SQL EXISTS over all rows of pc_itens, without the allowed-code filter, so
        /// it can be true while _subItens is empty, either because the children are not allowed or
        /// because a flat reader did not load them.
        /// </summary>
        private bool _hasChildren;

        /// <summary>
        /// Loaded from valor_ativo by every reader. SetSaldo changes it only in memory, and neither
        /// Save nor Update writes it back.
        /// </summary>
        private decimal _saldo;

        public string Codigo
        {
            get { return _codigo; }
        }

        public string Descricao
        {
            get { return _descricao; }
        }

        public bool DreOuBp
        {
            get { return _dreOuBp; }
            
        }

        public bool CreditoOuDebito
        {
            get { return _creditoOuDebito; }
        }

        public bool Flutuante
        {
            get { return _flutuante; }
        }

        /// <summary>
        /// Código e descrição
        /// </summary>
        public string DescricaoCompleta
        {
            // With _codigo "1.01" and _descricao "Caixa" this yields "1.01 - Caixa".
            get { return _codigo + " - " + _descricao; }
            
        }

        /// <summary>
        /// Retorna "DRE" caso seja true e "BP" caso seja false
        /// baseado na variável DreOuBp
        /// </summary>
        public string DreOuBpStr
        {
            get
            {
                return _dreOuBp ? "DRE" : "BP";
            }
        }

        /// <summary>
        /// Retorna "Crédito" caso seja true e "Débito" caso seja false
        /// baseado na variável CreditoOuDebito
        /// </summary>
        public string CreditoOuDebitoStr
        {
            get { return _creditoOuDebito ? "Crédito" : "Débito"; }
        }

        /// <summary>
        /// Retorna "Sim" caso verdadeiro e "Não" caso falso
        /// baseado na variável Flutuante
        /// </summary>
        public string FlutuanteStr
        {
            get { return _flutuante ? "Sim" : "Não"; }
        }

        /// <summary>
        /// Saldo do total de parcelas associados com o item
        /// </summary>
        public decimal Saldo
        {
            get { return _saldo; }
        }

        /// <summary>
        /// Validates before assigning anything, so a failed call leaves no partial object. Codes or
        /// descriptions that are null or only whitespace are rejected, as are a parent equal to the
        /// own code and a null list. The list reference is stored as given, so later changes by the
        /// caller show through GetSubItens.
        /// </summary>
        public ClsPlanoDeContasItem(string pCodigo, string pCodigoPai, string pDescricao, bool pDreOuBp, List<ClsPlanoDeContasItem> pSubItens, bool pCreditoOuDebito, bool pFlutuante = false, bool pHasChildren = false, decimal pSaldo = 0)
        {
            if (pCodigo == null || pCodigo.Trim().Length <= 0)
                throw new Exception("Código Inválido");
            if (pCodigoPai != null && pCodigoPai == pCodigo)
                throw new Exception("Código Pai inválido");
            if (pDescricao == null || pDescricao.Trim().Length <= 0)
                throw new Exception("Descrição Inválida");
            if (pSubItens == null)
                throw new Exception("Subítens inválido");

            _codigo = pCodigo;
            _codigoPai = pCodigoPai;
            _descricao = pDescricao;
            _dreOuBp = pDreOuBp;
            _subItens = pSubItens;
            _creditoOuDebito = pCreditoOuDebito;
            _flutuante = pFlutuante;
            _hasChildren = pHasChildren;
            _saldo = pSaldo;
        }

        /// <summary>
        /// Changes only the in-memory value; nothing in this class persists it.
        /// </summary>
        public void SetSaldo(decimal pSaldo)
        {
            _saldo = pSaldo;
        }

        public bool GetHasChildren()
        {
            return _hasChildren;
        }

        /// <summary>
        /// Returns the stored list itself, so adding or removing items here changes this account's
        /// tree.
        /// </summary>
        public List<ClsPlanoDeContasItem> GetSubItens()
        {
            return _subItens;
        }

        /// <summary>
        /// Changes only the in-memory code. Update reads the new code from the object it is given
        /// and locates the row by the code of the instance it runs on.
        /// </summary>
        public void SetCodigo(string pCodigo)
        {
            _codigo = pCodigo;
        }

        public void SetDescricao(string pDescricao)
        {
            _descricao = pDescricao;
        }

        /// <summary>
        /// Retorna os códigos permitidos de acordo com as configurações
        /// </summary>
        /// <returns></returns>
        public static string GetSqlCodigosPermitidos()
        {
            // Builds an IN list literal from ClsDaldeVio.pcItensPermitidos. Callers only append it
            // when that list is non-empty, because an empty list would yield "IN ( )", which
            // PostgreSQL rejects. An empty list therefore means no restriction at all.
            string sqlCodigosPermitidos = " (";

            // Example: allowed codes "1.1" and "O'K" produce " ('1.1', 'O''K') ", with the quote
            // doubled by the Replace below so it stays inside the literal.
            string strVirgula = "";
            foreach (ClsPlanoDeContasItem pcItem in ClsDaldeVio.pcItensPermitidos)
            {
                sqlCodigosPermitidos += strVirgula + "'" + pcItem.Codigo.Replace("'", "''") + "'";
                strVirgula = ", ";
            }

            sqlCodigosPermitidos += ") ";

            return sqlCodigosPermitidos;
        }

        /// <summary>
        /// Retorna o PC com o código
        /// </summary>
        /// <param name="pCodigo">Código de referencia</param>
        /// <param name="pComSubItens">Define se carrega os subitens também</param>
        /// <returns>Retorna a classe ClsPlanoDeContasItem</returns>
        public static ClsPlanoDeContasItem GetByCodigo(string pCodigo, bool pComSubItens)
        {
            // Passes a null connection, so the shared ClsDaldeVio.Banco runs the queries and the
            // allowed-code filter applies.
            return ClsPlanoDeContasItem.GetByCodigo(pCodigo, pComSubItens, null);
        }


        /// <summary>
        /// Retorna o PC com o código
        /// </summary>
        /// <param name="pCodigo">Código de referencia</param>
        /// <param name="pComSubItens">Define se carrega os subitens também</param>
        /// <param name="pConnection">Conexão com o Banco de Dados</param>
        /// <returns>Retorna a classe ClsPlanoDeContasItem</returns>
        public static ClsPlanoDeContasItem GetByCodigo(string pCodigo, bool pComSubItens, bool pIgnorarPrivilegios)
        {
            // Same as the overload above, but the caller chooses whether the allowed-code filter
            // is skipped; it still uses ClsDaldeVio.Banco.
            return ClsPlanoDeContasItem.GetByCodigo(pCodigo, pComSubItens, null, pIgnorarPrivilegios);
        }

        /// <param name="pIgnorarPrivilegios">Se true, não filtra pelos códigos permitidos ao usuário.</param>
        public static ClsPlanoDeContasItem GetByCodigo(string pCodigo, bool pComSubItens, NpgsqlConnection pConnection, bool pIgnorarPrivilegios = false)
        {
            // The true branch loads the item and recursively all of its children. The false branch
            // loads only the item, with an empty child list.
            if (pComSubItens)
            {
                string sqlPermitidos = "";
                // The same restriction is added to both queries below, so an item that is not
                // allowed throws "Nenhum item encontrado", and children that are not allowed are
                // left out of the tree.
                if (!pIgnorarPrivilegios && ClsDaldeVio.pcItensPermitidos.Count > 0)
                    sqlPermitidos = "AND pc_itens.pc_codigo IN " + ClsPlanoDeContasItem.GetSqlCodigosPermitidos();
                // The columns are read by position further down (0 descricao, 1 pc_codigo_pai, 2
                // dre_ou_bp, 3 credito_ou_debito, 4 flutuante), so reordering this SELECT breaks
                // those casts.
                NpgsqlCommand sqlPc = new NpgsqlCommand
                    (
                        "SELECT descricao, pc_codigo_pai, dre_ou_bp, credito_ou_debito, flutuante, \r\n" +
                        "                     EXISTS(SELECT * FROM pc_itens AS filho WHERE filho.pc_codigo_pai = pc_itens.pc_codigo) AS has_children, valor_ativo \r\n" +
                        "                     FROM pc_itens \r\n" +
                        "                     WHERE pc_codigo = :pc_codigo " + sqlPermitidos + ";"
                    );

                sqlPc.Parameters.Add(":pc_codigo", NpgsqlTypes.NpgsqlDbType.Varchar).Value = pCodigo;

                DataTable dtItem = null;

                if (pConnection == null)
                {
                    dtItem = ClsDaldeVio.Banco.PreencheDataTable(sqlPc, null);
                }
                else
                {
                    // With an explicit connection, the adapter fills directly on it so the call
                    // can share the caller's connection, for example inside a transaction. Without
                    // one, the shared ClsDaldeVio.Banco is used.
                    sqlPc.Connection = pConnection;

                    dtItem = new DataTable();
                    NpgsqlDataAdapter adaptPC = new NpgsqlDataAdapter(sqlPc);
                    adaptPC.Fill(dtItem);
                }

                // A code that is missing, or hidden by the allowed-code filter, ends the whole
                // load with an exception, including a load started from a parent.
                if (dtItem.Rows.Count == 0)
                    throw new Exception("Nenhum item encontrado com o código " + pCodigo);

                // Selects only the codes of the direct children, sorted, and each child's full
                // data comes from its own recursive call.
                sqlPc = new NpgsqlCommand
                   (
                        "SELECT pc_codigo FROM pc_itens WHERE pc_codigo_pai = :pc_codigo_pai " + sqlPermitidos + " ORDER BY pc_codigo ASC;"
                   );

                // The same code is reused as the parent key; for "1.1" this returns children such
                // as "1.1.01" and "1.1.02", in that order.
                sqlPc.Parameters.Add(":pc_codigo_pai", NpgsqlTypes.NpgsqlDbType.Varchar).Value = pCodigo;

                DataTable dtItensFilho = null;

                if (pConnection == null)
                {
                    dtItensFilho = ClsDaldeVio.Banco.PreencheDataTable(sqlPc, null);
                }
                else
                {
                    sqlPc.Connection = pConnection;

                    dtItensFilho = new DataTable();
                    NpgsqlDataAdapter adaptPC = new NpgsqlDataAdapter(sqlPc);
                    adaptPC.Fill(dtItensFilho);
                }

                List<ClsPlanoDeContasItem> subitens = new List<ClsPlanoDeContasItem>();
                // Depth-first recursion that passes on the same connection and privilege flag.
                // Each node costs two queries, so a root with two leaf children runs six queries.
                if (dtItensFilho.Rows.Count > 0)
                {
                    foreach (DataRow row in dtItensFilho.Rows)
                        subitens.Add(ClsPlanoDeContasItem.GetByCodigo((string)row[0], true, pConnection, pIgnorarPrivilegios));
                }

                // A NULL flutuante becomes false on this path; descricao, dre_ou_bp and
                // credito_ou_debito are cast directly, so a NULL in any of them throws
                // InvalidCastException.
                return new ClsPlanoDeContasItem
                                (
                                    pCodigo,
                                    (dtItem.Rows[0].IsNull(1)) ? null : (string)dtItem.Rows[0][1], //codigo pai 
                                    (string)dtItem.Rows[0][0], //descricao
                                    (bool)dtItem.Rows[0][2], //dreOuBp
                                    subitens, //subitens
                                    (bool)dtItem.Rows[0][3], //creditoOuDebito
                                    (!dtItem.Rows[0].IsNull(4)) ? (bool)dtItem.Rows[0][4] : false, //flutuante
                                    (bool)dtItem.Rows[0]["has_children"],
                                    (decimal)dtItem.Rows[0]["valor_ativo"]
                                );
            }
            else
            {
                // Single-row path: the columns are read by name, and the item gets an empty child
                // list even when has_children is true.
                string sqlPermitidos = "";
                if (!pIgnorarPrivilegios && ClsDaldeVio.pcItensPermitidos.Count > 0)
                    sqlPermitidos = "AND pc_itens.pc_codigo IN " + ClsPlanoDeContasItem.GetSqlCodigosPermitidos();
                NpgsqlCommand sqlPc = new NpgsqlCommand
                    (
                        "SELECT id_pc_itens, descricao, pc_codigo_pai, dre_ou_bp, credito_ou_debito, flutuante, EXISTS(SELECT id_pc_itens FROM pc_itens AS filho WHERE filho.pc_codigo_pai = pc_itens.pc_codigo) AS has_children, valor_ativo FROM pc_itens WHERE pc_codigo = :pc_codigo " + sqlPermitidos + ";"
                    );

                sqlPc.Parameters.Add(":pc_codigo", NpgsqlTypes.NpgsqlDbType.Varchar).Value = pCodigo;

                DataTable dtItem = null;

                if (pConnection == null)
                {
                    dtItem = ClsDaldeVio.Banco.PreencheDataTable(sqlPc, null);
                }
                else
                {
                    sqlPc.Connection = pConnection;

                    dtItem = new DataTable();
                    NpgsqlDataAdapter adaptPC = new NpgsqlDataAdapter(sqlPc);
                    adaptPC.Fill(dtItem);
                }

                if (!(dtItem.Rows.Count > 0))
                    throw new Exception("Nenhum item encotrando com o código " + pCodigo);

                DataRow drPCItem = dtItem.Rows[0];

                // A NULL descricao is passed on as null, which makes the constructor throw
                // "Descrição Inválida".
                return new ClsPlanoDeContasItem
                                (
                                    pCodigo,
                                    drPCItem.IsNull("pc_codigo_pai") ? null : (string)drPCItem["pc_codigo_pai"], //codigo pai 
                                    drPCItem.IsNull("descricao") ? null : (string)drPCItem["descricao"], //descricao
                                    (bool)drPCItem["dre_ou_bp"], //dreOuBp
                                    new List<ClsPlanoDeContasItem>(), //subitens
                                    (bool)drPCItem["credito_ou_debito"], //creditoOuDebito
                                    drPCItem.IsNull("flutuante") || (bool)drPCItem["flutuante"], //flutuante
                                    (bool)drPCItem["has_children"], //has_children
                                    (decimal)drPCItem["valor_ativo"] //saldo
                                );
            }
        }

        /// <summary>
        /// Retorna todos os PCs de uma SubConta especificada no argumento
        /// </summary>
        /// <param name="pIdSubConta">Id da SubConta</param>
        /// <returns>list</returns>
        public static List<ClsPlanoDeContasItem> GetByIdSubconta(Int64 pIdSubConta)
        {
            // Lists the accounts linked to a subaccount through pc_subcontas_pc_itens, each
            // without its children.
            ClsBDPostgreSQL banco = ClsDaldeVio.Banco;

            string sqlPermitidos = "";
            if (ClsDaldeVio.pcItensPermitidos.Count > 0)
                sqlPermitidos = "AND pc_itens.pc_codigo IN " + ClsPlanoDeContasItem.GetSqlCodigosPermitidos();
            NpgsqlCommand cmd = new NpgsqlCommand
                (
                    "SELECT pc_itens.pc_codigo, pc_itens.dre_ou_bp, descricao, pc_codigo_pai, credito_ou_debito, flutuante, EXISTS(SELECT * FROM pc_itens AS filho WHERE filho.pc_codigo_pai = pc_subcontas_pc_itens.pc_codigo) AS has_children, valor_ativo FROM pc_subcontas_pc_itens INNER JOIN pc_itens ON pc_itens.pc_codigo = pc_subcontas_pc_itens.pc_codigo " + sqlPermitidos + "WHERE id_pc_subcontas = :id_pc_subcontas;"
                );

            cmd.Parameters.Add(":id_pc_subcontas", pIdSubConta);

            // Results are streamed from a reader that is closed after the loop.
            NpgsqlDataReader dr = banco.ExecutaQueryComLeitura(cmd);

            List<ClsPlanoDeContasItem> lstItens = new List<ClsPlanoDeContasItem>();

            while (dr.Read())
            {
                lstItens.Add
                (
                    new ClsPlanoDeContasItem
                                (
                                    dr.GetString(dr.GetOrdinal("pc_codigo")),
                                    (dr.IsDBNull(dr.GetOrdinal("pc_codigo_pai"))) ? null : dr.GetString(dr.GetOrdinal("pc_codigo_pai")),
                                    dr.GetString(dr.GetOrdinal("descricao")),
                                    dr.GetBoolean(dr.GetOrdinal("dre_ou_bp")),
                                    new List<ClsPlanoDeContasItem>(), //subitens
                                    dr.GetBoolean(dr.GetOrdinal("credito_ou_debito")),
                                    (!dr.IsDBNull(dr.GetOrdinal("flutuante"))) && dr.GetBoolean(dr.GetOrdinal("flutuante")),
                                    dr.GetBoolean(dr.GetOrdinal("has_children")),
                                    dr.GetDecimal(dr.GetOrdinal("valor_ativo"))
                                )
                );
            }

            dr.Close();

            return lstItens;
        }

        /// <summary>
        /// Retorna todos os PCs agrupados
        /// </summary>
        /// <returns>list</returns>
        public static List<ClsPlanoDeContasItem> GetAllAgrupado()
        {
            // Returns only the root accounts, those with a NULL parent, each with its full tree.
            // When an allowed list exists, a root outside it is skipped together with its whole
            // subtree.
            List<ClsPlanoDeContasItem> lstPCs = new List<ClsPlanoDeContasItem>();

            ClsBDPostgreSQL banco = ClsDaldeVio.Banco;

            string sqlPermitidos = "";
            if (ClsDaldeVio.pcItensPermitidos.Count > 0)
                sqlPermitidos = "AND pc_itens.pc_codigo IN " + ClsPlanoDeContasItem.GetSqlCodigosPermitidos();
            NpgsqlCommand cmd = new NpgsqlCommand
                (
                "SELECT pc_codigo FROM pc_itens WHERE pc_codigo_pai IS NULL " + sqlPermitidos + " ORDER BY pc_codigo ASC;"
                );

            // This query returns only codes; each one then costs a full recursive GetByCodigo
            // call.
            DataTable dt = banco.PreencheDataTable(cmd, null);


            // This uses the two-argument overload, so each root and its subtree load through
            // ClsDaldeVio.Banco rather than a supplied connection.
            foreach (DataRow dr in dt.Rows)
                lstPCs.Add(ClsPlanoDeContasItem.GetByCodigo((string)dr[0], true));


            return lstPCs;
        }

        /// <summary>
        /// Retorna todos os PCs sem agrupamento (com a orientação de uma list com as classe ClsPlanoDeContasitem.pcOrientacao)
        /// </summary>
        /// <returns>list</returns>
        public static List<ClsPlanoDeContasItem> GetSemAgrupamento(string pCodigo, string pDescricao, List<ClsPlanoDeContasItem.pcOrientacao> pOrientacao)
        {
            // The inner query applies the text filters and the allowed codes, and the outer query
            // keeps only leaf accounts, where has_children is false.
            ClsBDPostgreSQL banco = ClsDaldeVio.Banco;
            NpgsqlCommand cmd = new NpgsqlCommand();

            string sqlPermitidos = "";
            if (ClsDaldeVio.pcItensPermitidos.Count > 0)
                sqlPermitidos = "AND pc_itens.pc_codigo IN " + ClsPlanoDeContasItem.GetSqlCodigosPermitidos();
            // The two MontaSqlILike fragments are joined with AND and receive cmd. The
            // allowed-code text sits between them, so it must begin with AND, which it does.
            cmd.CommandText = " SELECT * FROM (SELECT pc_codigo, descricao, pc_codigo_pai, dre_ou_bp, " + 
                                    " credito_ou_debito, flutuante, EXISTS(SELECT * FROM pc_itens AS filho WHERE filho.pc_codigo_pai = pc_itens.pc_codigo) AS has_children, " + 
                                    " valor_ativo " +
                                    " FROM pc_itens WHERE " +
                                    ClsBDPostgreSQL.Sql.MontaSqlILike("pc_codigo", pCodigo, cmd) + sqlPermitidos + 
                                    " AND " + ClsBDPostgreSQL.Sql.MontaSqlILike("descricao", pDescricao, cmd) +
                                    " ) AS c WHERE c.has_children = FALSE " + " ";

            // A null or empty list adds no orientation restriction at all, so every matching leaf
            // is returned.
            if (pOrientacao != null && pOrientacao.Count > 0)
            {
                cmd.CommandText += " AND (";

                // Puts OR between the conditions but not before the first. [DrePositivo,
                // flutuanteNegativo] yields " AND ( (dre_ou_bp AND credito_ou_debito)  OR
                // (flutuante AND NOT credito_ou_debito) ) ".
                bool boolOuJaUtilizado = false;

                foreach (ClsPlanoDeContasItem.pcOrientacao valor in pOrientacao)
                {

                    if (boolOuJaUtilizado)
                        cmd.CommandText += " OR ";

                    // Values outside the six listed cases add nothing here but still set the flag
                    // below, which would leave an OR with nothing on one side.
                    switch (valor)
                    {
                        case pcOrientacao.DreNegativo:
                            cmd.CommandText += " (dre_ou_bp AND NOT credito_ou_debito) ";
                            break;
                        case pcOrientacao.DrePositivo:
                            cmd.CommandText += " (dre_ou_bp AND credito_ou_debito) ";
                            break;
                        case pcOrientacao.flutuanteNegativo:
                            cmd.CommandText += " (flutuante AND NOT credito_ou_debito) ";
                            break;
                        case pcOrientacao.flutuantePositivo:
                            cmd.CommandText += " (flutuante AND credito_ou_debito) ";
                            break;
                        case pcOrientacao.naoFlutuanteNegativo:
                            cmd.CommandText += " (NOT flutuante AND NOT credito_ou_debito) ";
                            break;
                        case pcOrientacao.naoFlutuantePositivo:
                            cmd.CommandText += " (NOT flutuante AND credito_ou_debito) ";
                            break;
                    }

                    boolOuJaUtilizado = true;
                }

                cmd.CommandText += ") ";
            }

            cmd.CommandText += " ORDER BY pc_codigo;";

            NpgsqlDataReader dr = null;

            dr = banco.ExecutaQueryComLeitura(cmd);

            List<ClsPlanoDeContasItem> lstItens = new List<ClsPlanoDeContasItem>();

            // Ordinals 0 to 4 follow the inner SELECT: pc_codigo, descricao, pc_codigo_pai,
            // dre_ou_bp, credito_ou_debito. The later columns are looked up by name.
            while (dr.Read())
            {
                lstItens.Add
                    (
                        new ClsPlanoDeContasItem
                                   (
                                        dr.GetString(0),
                                        (dr.IsDBNull(2)) ? null : dr.GetString(2),
                                        dr.GetString(1),
                                        dr.GetBoolean(3),
                                        new List<ClsPlanoDeContasItem>(),
                                        dr.GetBoolean(4),
                                        (!dr.IsDBNull(dr.GetOrdinal("flutuante"))) && dr.GetBoolean(dr.GetOrdinal("flutuante")),
                                        dr.GetBoolean(dr.GetOrdinal("has_children")),
                                        dr.GetDecimal(dr.GetOrdinal("valor_ativo"))
                                    )
                    );
            }

            dr.Close();
            return lstItens;
        }


        /// <summary>
        /// Unlike the overloads below, this one does not replace null arguments, so pCodigo and
        /// pDescricao must not be null or Trim throws NullReferenceException.
        /// </summary>
        public static List<ClsPlanoDeContasItem> GetSemAgrupamento(string pCodigo, string pDescricao, bool pDreOuBp)
        {
            ClsBDPostgreSQL banco = ClsDaldeVio.Banco;
            NpgsqlDataReader dr = null;

            string sqlPermitidos = "";
            if (ClsDaldeVio.pcItensPermitidos.Count > 0)
                sqlPermitidos = "AND pc_codigo IN " + ClsPlanoDeContasItem.GetSqlCodigosPermitidos();
            StringBuilder sbComando = new StringBuilder();
            sbComando.Append("SELECT pc_codigo, descricao, pc_codigo_pai, dre_ou_bp, credito_ou_debito, flutuante, has_children, valor_ativo FROM " +
                                       "(SELECT pc_codigo, descricao, pc_codigo_pai, dre_ou_bp, credito_ou_debito, flutuante, EXISTS(SELECT * FROM pc_itens AS filho WHERE filho.pc_codigo_pai = pc_itens.pc_codigo) AS has_children " +
                                       ", valor_ativo " +
                                       "FROM pc_itens ");
            // The WHERE is added only when at least one filter has text. With pCodigo "1.2" and an
            // empty pDescricao, the inner query ends "WHERE pc_codigo ILIKE :pc_codigo ORDER BY
            // pc_codigo"; with both empty there is no WHERE.
            sbComando.Append((pCodigo.Trim().Length > 0 || pDescricao.Trim().Length > 0) ? "WHERE " : "");
            sbComando.Append((pCodigo.Trim().Length > 0) ? "pc_codigo ILIKE :pc_codigo " : "");           
            sbComando.Append((pCodigo.Trim().Length > 0 && pDescricao.Trim().Length > 0) ? "AND " : "");
            sbComando.Append((pDescricao.Trim().Length > 0) ? " descricao ILIKE :descricao " : "");
            // The inner ORDER BY sorts before the outer filter, which keeps leaves of the
            // requested kind, DRE or BP, that are in the allowed list.
            sbComando.Append("ORDER BY pc_codigo) AS query WHERE has_children = FALSE AND dre_ou_bp = :dre_ou_bp " + sqlPermitidos + ";");      

            NpgsqlCommand cmd = new NpgsqlCommand
                                        (
                                             sbComando.ToString()
                                        );

            // The % on both sides gives a substring match that ignores case through ILIKE: "1.2"
            // becomes "%1.2%". Both parameters are added even when their placeholders were left
            // out of the text.
            cmd.Parameters.Add(":pc_codigo", NpgsqlTypes.NpgsqlDbType.Varchar).Value = "%" + pCodigo + "%";
            cmd.Parameters.Add(":descricao", NpgsqlTypes.NpgsqlDbType.Varchar).Value = "%" + pDescricao + "%";
            cmd.Parameters.Add(":dre_ou_bp", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pDreOuBp;

            // Any failure from the query is replaced by this generic message, so the original
            // exception is not passed on to callers.
            try
            {
                dr = banco.ExecutaQueryComLeitura(cmd);
            }
            catch
            {
                throw new Exception("Erro ao consultar os itens do plano de contas");
            }

            List<ClsPlanoDeContasItem> lstItens = new List<ClsPlanoDeContasItem>();

            while (dr.Read())
            {
                lstItens.Add
                    (
                        new ClsPlanoDeContasItem
                                   (
                                        dr.GetString(0),
                                        (dr.IsDBNull(2)) ? null : dr.GetString(2),
                                        dr.GetString(1),
                                        dr.GetBoolean(3),
                                        new List<ClsPlanoDeContasItem>(),
                                        dr.GetBoolean(4),
                                        (!dr.IsDBNull(dr.GetOrdinal("flutuante"))) && dr.GetBoolean(dr.GetOrdinal("flutuante")),
                                        dr.GetBoolean(dr.GetOrdinal("has_children")),
                                        dr.GetDecimal(dr.GetOrdinal("valor_ativo"))
                                    )
                    );
            }

            dr.Close();
            return lstItens;
        }

        /// <summary>
        /// Null arguments are turned into empty strings, which simply drop that text filter.
        /// </summary>
        public static List<ClsPlanoDeContasItem> GetSemAgrupamento(string pCodigo, string pDescricao, bool pDreOuBp, bool pFlutuante)
        {
            if (pCodigo == null)
                pCodigo = "";
            if (pDescricao == null)
                pDescricao = "";

            ClsBDPostgreSQL banco = ClsDaldeVio.Banco;
            NpgsqlDataReader dr = null;

            string sqlPermitidos = "";
            if (ClsDaldeVio.pcItensPermitidos.Count > 0)
                sqlPermitidos = "AND pc_codigo IN " + ClsPlanoDeContasItem.GetSqlCodigosPermitidos();
            StringBuilder sbComando = new StringBuilder();
            sbComando.Append("SELECT pc_codigo, descricao, pc_codigo_pai, dre_ou_bp, credito_ou_debito, flutuante, has_children, valor_ativo FROM " +
                                       "(SELECT pc_codigo, descricao, pc_codigo_pai, dre_ou_bp, credito_ou_debito, flutuante, EXISTS(SELECT * FROM pc_itens AS filho WHERE filho.pc_codigo_pai = pc_itens.pc_codigo) AS has_children " +
                                       ", valor_ativo " +
                                       "FROM pc_itens ");
            sbComando.Append((pCodigo.Trim().Length > 0 || pDescricao.Trim().Length > 0) ? "WHERE " : "");
            sbComando.Append((pCodigo.Trim().Length > 0) ? "pc_codigo ILIKE :pc_codigo " : "");
            sbComando.Append((pCodigo.Trim().Length > 0 && pDescricao.Trim().Length > 0) ? "AND " : "");
            sbComando.Append((pDescricao.Trim().Length > 0) ? " descricao ILIKE :descricao " : "");
            // The allowed-code text ends with a space and the preceding literal also ends with
            // one, so the next AND stays separated whether or not the restriction is present.
            sbComando.Append("ORDER BY pc_codigo) AS query WHERE has_children = FALSE AND dre_ou_bp = :dre_ou_bp " + sqlPermitidos);
            sbComando.Append("AND flutuante IS NOT DISTINCT FROM :flutuante;");   

            NpgsqlCommand cmd = new NpgsqlCommand
                                        (
                                             sbComando.ToString()
                                        );

            cmd.Parameters.Add(":pc_codigo", NpgsqlTypes.NpgsqlDbType.Varchar).Value = "%" + pCodigo + "%";
            cmd.Parameters.Add(":descricao", NpgsqlTypes.NpgsqlDbType.Varchar).Value = "%" + pDescricao + "%";
            cmd.Parameters.Add(":dre_ou_bp", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pDreOuBp;
            // For DRE searches pFlutuante is ignored and the NULL parameter matches the NULL that
            // Save stores for DRE rows; for BP searches the flag is compared normally.
            cmd.Parameters.Add(":flutuante", NpgsqlTypes.NpgsqlDbType.Boolean).Value = (pDreOuBp) ? (object)DBNull.Value : pFlutuante;

            try
            {
                dr = banco.ExecutaQueryComLeitura(cmd);
            }
            catch
            {
                throw new Exception("Erro ao consultar os itens do plano de contas");
            }

            List<ClsPlanoDeContasItem> lstItens = new List<ClsPlanoDeContasItem>();

            while (dr.Read())
            {
                lstItens.Add
                    (
                        new ClsPlanoDeContasItem
                                   (
                                        dr.GetString(0),
                                        (dr.IsDBNull(2)) ? null : dr.GetString(2),
                                        dr.GetString(1),
                                        dr.GetBoolean(3),
                                        new List<ClsPlanoDeContasItem>(),
                                        dr.GetBoolean(4),
                                        (!dr.IsDBNull(dr.GetOrdinal("flutuante"))) && dr.GetBoolean(dr.GetOrdinal("flutuante")),
                                        dr.GetBoolean(dr.GetOrdinal("has_children")),
                                        dr.GetDecimal(dr.GetOrdinal("valor_ativo"))
                                    )
                    );
            }

            dr.Close();
            return lstItens;
        }

        /// <summary>
        /// Same search as the overload above, with credito_ou_debito as an extra exact filter.
        /// </summary>
        public static List<ClsPlanoDeContasItem> GetSemAgrupamento(string pCodigo, string pDescricao, bool pDreOuBp, bool pFlutuante, bool pCreditoOuDebito)
        {
            if (pCodigo == null)
                pCodigo = "";
            if (pDescricao == null)
                pDescricao = "";

            ClsBDPostgreSQL banco = ClsDaldeVio.Banco;
            NpgsqlDataReader dr = null;

            string sqlPermitidos = "";
            if (ClsDaldeVio.pcItensPermitidos.Count > 0)
                sqlPermitidos = "AND pc_codigo IN " + ClsPlanoDeContasItem.GetSqlCodigosPermitidos();
            StringBuilder sbComando = new StringBuilder();
            sbComando.Append("SELECT pc_codigo, descricao, pc_codigo_pai, dre_ou_bp, credito_ou_debito, flutuante, has_children, valor_ativo FROM " +
                                       "(SELECT pc_codigo, descricao, pc_codigo_pai, dre_ou_bp, credito_ou_debito, flutuante, EXISTS(SELECT * FROM pc_itens AS filho WHERE filho.pc_codigo_pai = pc_itens.pc_codigo) AS has_children " +
                                       ", valor_ativo " +
                                       "FROM pc_itens ");
            sbComando.Append((pCodigo.Trim().Length > 0 || pDescricao.Trim().Length > 0) ? "WHERE " : "");
            sbComando.Append((pCodigo.Trim().Length > 0) ? "pc_codigo ILIKE :pc_codigo " : "");
            sbComando.Append((pCodigo.Trim().Length > 0 && pDescricao.Trim().Length > 0) ? "AND " : "");
            sbComando.Append((pDescricao.Trim().Length > 0) ? " descricao ILIKE :descricao " : "");
            // All four outer conditions must hold: leaf, DRE/BP kind, floating flag and
            // credit/debit flag, and then the allowed codes.
            sbComando.Append("ORDER BY pc_codigo) AS query WHERE has_children = FALSE AND dre_ou_bp = :dre_ou_bp AND ");
            sbComando.Append("flutuante IS NOT DISTINCT FROM :flutuante AND ");
            sbComando.Append("credito_ou_debito = :credito_ou_debito " + sqlPermitidos + ";");

            NpgsqlCommand cmd = new NpgsqlCommand
                                        (
                                             sbComando.ToString()
                                        );

            cmd.Parameters.Add(":pc_codigo", NpgsqlTypes.NpgsqlDbType.Varchar).Value = "%" + pCodigo + "%";
            cmd.Parameters.Add(":descricao", NpgsqlTypes.NpgsqlDbType.Varchar).Value = "%" + pDescricao + "%";
            cmd.Parameters.Add(":dre_ou_bp", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pDreOuBp;
            cmd.Parameters.Add(":flutuante", NpgsqlTypes.NpgsqlDbType.Boolean).Value = DBNull.Value;

            // For DRE searches the parameter stays NULL. Combined with IS NOT DISTINCT FROM, this
            // matches only rows whose flutuante is NULL, which are the DRE rows Save writes. A
            // plain "=" would match nothing there, because NULL = NULL is not true.
            if (!pDreOuBp)
                cmd.Parameters[":flutuante"].Value = pFlutuante;

            cmd.Parameters.Add(":credito_ou_debito", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pCreditoOuDebito;

            try
            {
                dr = banco.ExecutaQueryComLeitura(cmd);
            }
            catch
            {
                throw new Exception("Erro ao consultar os itens do plano de contas");
            }

            List<ClsPlanoDeContasItem> lstItens = new List<ClsPlanoDeContasItem>();

            while (dr.Read())
            {
                lstItens.Add
                    (
                        new ClsPlanoDeContasItem
                                   (
                                        dr.GetString(0),
                                        (dr.IsDBNull(2)) ? null : dr.GetString(2),
                                        dr.GetString(1),
                                        dr.GetBoolean(3),
                                        new List<ClsPlanoDeContasItem>(),
                                        dr.GetBoolean(4),
                                        (!dr.IsDBNull(dr.GetOrdinal("flutuante"))) && dr.GetBoolean(dr.GetOrdinal("flutuante")),
                                        dr.GetBoolean(dr.GetOrdinal("has_children")),
                                        dr.GetDecimal(dr.GetOrdinal("valor_ativo"))
                                    )
                    );
            }

            dr.Close();
            return lstItens;
        }

        /// <summary>
        /// Exact lookup of one leaf account. If the code is missing, has children or is not
        /// allowed, Read returns false and the GetString call below throws.
        /// </summary>
        public static ClsPlanoDeContasItem GetSemAgrupamento(string pCodigo)
        {
            ClsBDPostgreSQL banco = ClsDaldeVio.Banco;
            NpgsqlCommand cmd = new NpgsqlCommand();

            string sqlPermitidos = "";
            if (ClsDaldeVio.pcItensPermitidos.Count > 0)
                sqlPermitidos = "AND pc_codigo IN " + ClsPlanoDeContasItem.GetSqlCodigosPermitidos();

            cmd.CommandText = "SELECT * FROM (SELECT pc_codigo, descricao, pc_codigo_pai, dre_ou_bp, " +
                                    " credito_ou_debito, flutuante, EXISTS(SELECT * FROM pc_itens AS filho WHERE filho.pc_codigo_pai = pc_itens.pc_codigo) AS has_children, " +
                                    " valor_ativo " +
                                    " FROM pc_itens WHERE pc_codigo = :pc_codigo " +
                                    sqlPermitidos +
                                    ") AS c WHERE c.has_children = FALSE " + " ORDER BY pc_codigo;";

            cmd.Parameters.Add(":pc_codigo", NpgsqlTypes.NpgsqlDbType.Varchar).Value = pCodigo;

            NpgsqlDataReader dr = null;

            dr = banco.ExecutaQueryComLeitura(cmd);

            dr.Read();

            ClsPlanoDeContasItem retorno = new ClsPlanoDeContasItem
                                   (
                                        dr.GetString(0),
                                        (dr.IsDBNull(2)) ? null : dr.GetString(2),
                                        dr.GetString(1),
                                        dr.GetBoolean(3),
                                        new List<ClsPlanoDeContasItem>(),
                                        dr.GetBoolean(4),
                                        (!dr.IsDBNull(dr.GetOrdinal("flutuante"))) && dr.GetBoolean(dr.GetOrdinal("flutuante")),
                                        dr.GetBoolean(dr.GetOrdinal("has_children")),
                                        dr.GetDecimal(dr.GetOrdinal("valor_ativo"))
                                      );
            dr.Close();

            return retorno;
        }

        /// <summary>
        /// Busca um item do plano de contas pelo tipo de fonte
        /// </summary>
        /// <param name="pTipoFonte">Tipo de fonte</param>
        /// <param name="pSqlCondicao">Para casos especiais (consignados por exemplo)</param>
        /// <returns>Classe ClsPlanoDeContasItem</returns>
        public static ClsPlanoDeContasItem GetByTipoFonte(DaldeVio.Financeiro.Lancamento.TiposLancamentoFonte pTipoFonte, string pSqlCondicao)
        {
            // Returns null at once for the five source types listed below, and later when no
            // mapping row matches.
            ClsPlanoDeContasItem retorno = null;

            if (pTipoFonte == DaldeVio.Financeiro.Lancamento.TiposLancamentoFonte.cliente ||
                pTipoFonte == DaldeVio.Financeiro.Lancamento.TiposLancamentoFonte.credor ||
                pTipoFonte == DaldeVio.Financeiro.Lancamento.TiposLancamentoFonte.fornecedor ||
                pTipoFonte == DaldeVio.Financeiro.Lancamento.TiposLancamentoFonte.funcionario ||
                pTipoFonte == DaldeVio.Financeiro.Lancamento.TiposLancamentoFonte.outros)
                return null;

            string sqlPermitidos = "";
            if (ClsDaldeVio.pcItensPermitidos.Count > 0)
                sqlPermitidos = "AND pc_itens.pc_codigo IN " + ClsPlanoDeContasItem.GetSqlCodigosPermitidos();

            StringBuilder sbSql = new StringBuilder();

            // pc_lancamento_fonte links a source, marked by whichever id column is filled, to an
            // account through pc_codigo_origem.
            sbSql.Append("SELECT pc_itens.pc_codigo, pc_itens.descricao, pc_itens.pc_codigo_pai, pc_itens.dre_ou_bp, pc_itens.credito_ou_debito, pc_itens.flutuante, pc_itens.valor_ativo, EXISTS(SELECT id_pc_itens FROM pc_itens AS filho WHERE filho.pc_codigo_pai = pc_itens.pc_codigo) AS has_children " +
                          "FROM pc_lancamento_fonte INNER JOIN pc_itens ON pc_lancamento_fonte.pc_codigo_origem = pc_itens.pc_codigo " + sqlPermitidos);

            // A non-null pSqlCondicao replaces the whole switch and is appended as given, so it
            // must bring its own WHERE and end with a space before the ORDER BY that follows.
            if (pSqlCondicao == null)
            switch (pTipoFonte)
            {
                case DaldeVio.Financeiro.Lancamento.TiposLancamentoFonte.cliente:
                    sbSql.Append(" WHERE id_cliente IS NOT NULL ");
                    break;
                case DaldeVio.Financeiro.Lancamento.TiposLancamentoFonte.comissao_acerto:
                    sbSql.Append(" WHERE id_pc_comissao_acerto IS NOT NULL ");
                    break;
                case DaldeVio.Financeiro.Lancamento.TiposLancamentoFonte.consignado:
                    sbSql.Append(" WHERE id_ped_consignado IS NOT NULL ");
                    break;
                case DaldeVio.Financeiro.Lancamento.TiposLancamentoFonte.credor:
                    sbSql.Append(" WHERE id_credores IS NOT NULL ");
                    break;
                case DaldeVio.Financeiro.Lancamento.TiposLancamentoFonte.devolucao_cliente:
                    sbSql.Append(" WHERE id_devolucao_cliente IS NOT NULL ");
                    break;
                case DaldeVio.Financeiro.Lancamento.TiposLancamentoFonte.devolucao_fornecedor:
                    sbSql.Append(" WHERE id_devolucao_fornecedor IS NOT NULL ");
                    break;
                case DaldeVio.Financeiro.Lancamento.TiposLancamentoFonte.entrada:
                    sbSql.Append(" WHERE id_ped_entrada IS NOT NULL ");
                    break;
                case DaldeVio.Financeiro.Lancamento.TiposLancamentoFonte.entrega:
                    sbSql.Append(" WHERE id_exp_entrega IS NOT NULL ");
                    break;
                case DaldeVio.Financeiro.Lancamento.TiposLancamentoFonte.fornecedor:
                    sbSql.Append(" WHERE id_fornecedor IS NOT NULL ");
                    break;
                case DaldeVio.Financeiro.Lancamento.TiposLancamentoFonte.funcionario:
                    sbSql.Append(" WHERE id_funcionario IS NOT NULL ");
                    break;
                case DaldeVio.Financeiro.Lancamento.TiposLancamentoFonte.nota_entrada:
                    sbSql.Append(" WHERE id_nota_entrada IS NOT NULL ");
                    break;
                case DaldeVio.Financeiro.Lancamento.TiposLancamentoFonte.nota_saida:
                    sbSql.Append(" WHERE id_nfe IS NOT NULL ");
                    break;
                case DaldeVio.Financeiro.Lancamento.TiposLancamentoFonte.outros:
                    sbSql.Append(" WHERE outros ");
                    break;
                case DaldeVio.Financeiro.Lancamento.TiposLancamentoFonte.parcelaNegativa:
                    // Both parcel types use the same source column; only the account's credit flag
                    // tells them apart, false for negative and true for positive.
                    sbSql.Append(" WHERE id_pc_lancamento_parcela IS NOT NULL AND NOT pc_itens.credito_ou_debito ");
                    break;
                case DaldeVio.Financeiro.Lancamento.TiposLancamentoFonte.parcelaPositiva:
                    sbSql.Append(" WHERE id_pc_lancamento_parcela IS NOT NULL AND pc_itens.credito_ou_debito ");
                    break;
                // Any other value adds no condition, so the newest mapping of any kind is
                // returned.
                default:
                    break;
            } else sbSql.Append(pSqlCondicao);

            // The highest id_pc_lancamento_fonte wins, so the most recently recorded mapping for
            // the source type decides the account.
            sbSql.Append("ORDER BY id_pc_lancamento_fonte DESC LIMIT 1;");

            NpgsqlCommand cmd = new NpgsqlCommand(sbSql.ToString());
            NpgsqlDataReader dr = ClsDaldeVio.Banco.ExecutaQueryComLeitura(cmd);

            // With no matching row retorno stays null, and the reader is closed in either case.
            if (dr.Read())
                retorno = new ClsPlanoDeContasItem(dr.GetString(dr.GetOrdinal("pc_codigo")),
                                                   (dr.IsDBNull(dr.GetOrdinal("pc_codigo_pai"))) ? null : dr.GetString(dr.GetOrdinal("pc_codigo_pai")),
                                                   dr.GetString(dr.GetOrdinal("descricao")),
                                                   dr.GetBoolean(dr.GetOrdinal("dre_ou_bp")),
                                                   new List<ClsPlanoDeContasItem>(),
                                                   dr.GetBoolean(dr.GetOrdinal("credito_ou_debito")),
                                                   (!dr.IsDBNull(dr.GetOrdinal("flutuante"))) && dr.GetBoolean(dr.GetOrdinal("flutuante")),
                                                   dr.GetBoolean(dr.GetOrdinal("has_children")),
                                                   dr.GetDecimal(dr.GetOrdinal("valor_ativo")));
            dr.Close();

            return retorno;
        }

        /// <summary>
        /// Clona uma classe
        /// </summary>
        /// <returns></returns>
        public ClsPlanoDeContasItem Clone()
        {
            // Shallow copy: the clone shares the same _subItens list instance, while the scalar
            // fields are independent, so SetCodigo or SetDescricao on the clone leaves the
            // original unchanged.
            return (ClsPlanoDeContasItem)this.MemberwiseClone();
        }

        /// <summary>
        /// Atualiza no banco de dados um plano de contas com um outro.
        /// </summary>
        /// <param name="pNovoObjeto">Novo objeto a ser atualizado</param>
        public void Update(IDataTreatment pNovoObjeto)
        {
            ClsBDPostgreSQL banco = ClsDaldeVio.Banco;
            String sqlAlterarItem;
            sqlAlterarItem = "UPDATE pc_itens SET pc_codigo= :pc_codigo, descricao= :descricao, credito_ou_debito = :credito_ou_debito, flutuante = ";
            // Uses this instance's DRE flag, not the new object's; dre_ou_bp and pc_codigo_pai
            // themselves are never updated here.
            sqlAlterarItem += (this._dreOuBp) ? "NULL" : ":flutuante";
            sqlAlterarItem += " WHERE pc_codigo = :pc_codigo_atual;";
            NpgsqlCommand cmd = new NpgsqlCommand(sqlAlterarItem.ToString());
            // pNovoObjeto must be a ClsPlanoDeContasItem, otherwise the cast throws
            // InvalidCastException before anything is run.
            cmd.Parameters.Add(":pc_codigo", NpgsqlTypes.NpgsqlDbType.Varchar).Value = ((ClsPlanoDeContasItem)pNovoObjeto).Codigo;
            cmd.Parameters.Add(":descricao", NpgsqlTypes.NpgsqlDbType.Varchar).Value = ((ClsPlanoDeContasItem)pNovoObjeto).Descricao;
            cmd.Parameters.Add(":credito_ou_debito", NpgsqlTypes.NpgsqlDbType.Boolean).Value = ((ClsPlanoDeContasItem)pNovoObjeto).CreditoOuDebito;
            cmd.Parameters.Add(":flutuante", NpgsqlTypes.NpgsqlDbType.Boolean).Value = ((ClsPlanoDeContasItem)pNovoObjeto).Flutuante;
            // The row is found by this instance's code. Calling original.Update(clone) after
            // clone.SetCodigo("1.3") renames the row from the original code to "1.3", while the
            // original object keeps its old code in memory.
            cmd.Parameters.Add(":pc_codigo_atual", NpgsqlTypes.NpgsqlDbType.Varchar).Value = _codigo;
            banco.ExecutaQuery(cmd);
        }

        /// <summary>
        /// Apaga no banco de dados o plano de contas atual
        /// </summary>
        public void Delete()
        {
            // Deletes only the row with this code; child rows are not handled here.
            NpgsqlCommand cmd = new NpgsqlCommand("DELETE FROM pc_itens WHERE pc_codigo = :pc_codigo;");
            cmd.Parameters.Add(":pc_codigo", NpgsqlTypes.NpgsqlDbType.Varchar).Value = _codigo;
            ClsBDPostgreSQL banco = ClsDaldeVio.Banco;
            banco.ExecutaQuery(cmd);
        }
        

        /// <summary>
        /// Salva o plano de contas no banco de dados
        /// </summary>
        public void Save()
        {
            // Inserts only this one row: Saldo and the items in _subItens are not written, so each
            // child needs its own Save.
            NpgsqlCommand cmd = new NpgsqlCommand("" +
                "INSERT INTO pc_itens(pc_codigo, descricao, pc_codigo_pai, dre_ou_bp, " +
                "credito_ou_debito, flutuante) VALUES (:pc_codigo, :descricao, " +
                ":pc_codigo_pai, :dre_ou_bp, :credito_ou_debito, :flutuante);"
            );

            cmd.Parameters.Add(":pc_codigo", NpgsqlTypes.NpgsqlDbType.Varchar).Value = this._codigo;
            cmd.Parameters.Add(":descricao", NpgsqlTypes.NpgsqlDbType.Varchar).Value = this._descricao;
            // A root account, with a null parent, is stored as SQL NULL, which is the condition
            // GetAllAgrupado uses to find roots.
            cmd.Parameters.Add(":pc_codigo_pai", NpgsqlTypes.NpgsqlDbType.Varchar).Value = (this._codigoPai == null) ? (object)DBNull.Value : this._codigoPai;
            cmd.Parameters.Add(":dre_ou_bp", NpgsqlTypes.NpgsqlDbType.Boolean).Value = this._dreOuBp;
            cmd.Parameters.Add(":credito_ou_debito", NpgsqlTypes.NpgsqlDbType.Boolean).Value = this._creditoOuDebito;
            // DRE items store NULL in flutuante whatever _flutuante holds, which matches the IS
            // NOT DISTINCT FROM filters in the search overloads.
            cmd.Parameters.Add(":flutuante", NpgsqlTypes.NpgsqlDbType.Boolean).Value = (this._dreOuBp) ? (object)DBNull.Value : this._flutuante;

            ClsBDPostgreSQL banco = ClsDaldeVio.Banco;
            banco.ExecutaQuery(cmd);
        }

        /// <summary>
        /// Explicit interface member that returns the same shallow copy as the public Clone.
        /// </summary>
        IFrmModeloBuscaItem IFrmModeloBuscaItem.Clone()
        {
            return this.Clone();
        }
        /// <summary>
        /// Always throws; items are identified by pc_codigo, which is a string, and not by a
        /// numeric id.
        /// </summary>
        long IFrmModeloBuscaItem.GetId()
        {
            throw new NotSupportedException();
        }
    }
}
