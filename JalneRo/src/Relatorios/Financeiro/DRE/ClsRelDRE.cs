/*
 * Builds the rows of the income-statement (DRE) report: Get runs one SQL query over a date range,
 * turns each grouped result row into a ClsRelDRE, and the properties then format those values for
 * the report. Each row is one account code in one month of one year. It carries the summed amount,
 * the credit-or-debit flag, the requested period and, when present, the account's parent and
 * grandparent codes and descriptions. Instances are filled only by the constructor and by Get,
 * which sets the parent and grandparent fields directly after construction.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Npgsql;
using FenvoVex.Extensions;
using System.Data.Common;

namespace JalneRo.Relatorios.Financeiro.DRE
{
    public class ClsRelDRE : IRelDRE
    {
        /// <summary>
        /// Filled from the credito_ou_debito column; true keeps Valor as summed, false negates it.
        /// </summary>
        private Boolean _receitaOuDespesa;

        public DateTime Inicio
        {
            get { return _inicio; }
        }

        public DateTime Fim
        {
            get { return _fim; }
        }

        public Boolean ReceitaOuDespesa
        {
            get { return _receitaOuDespesa; }
        }

        private int _mes;

        /// <summary>
        /// Month label for the report: 1 to 12 become a Portuguese three-letter abbreviation plus
        /// "/" and Ano, so _mes 3 gives "Mar/" followed by the year, while any other value yields
        /// just the number with no year. Rows from Get always carry 1 to 12, since the month comes
        /// from EXTRACT on a date.
        /// </summary>
        public string Mes
        {
            get
            {
                switch (_mes)
                {
                    case 1:
                        return "Jan/" + this.Ano;
                    case 2:
                        return "Fev/" + this.Ano;
                    case 3:
                        return "Mar/" + this.Ano;
                    case 4:
                        return "Abr/" + this.Ano;
                    case 5:
                        return "Mai/" + this.Ano;
                    case 6:
                        return "Jun/" + this.Ano;
                    case 7:
                        return "Jul/" + this.Ano;
                    case 8:
                        return "Ago/" + this.Ano;
                    case 9:
                        return "Set/" + this.Ano;
                    case 10:
                        return "Out/" + this.Ano;
                    case 11:
                        return "Nov/" + this.Ano;
                    case 12:
                        return "Dez/" + this.Ano;
                    default:
                        return _mes.ToString();
                }
            }
        }

        public int MesNro
        {
            get
            {
                return _mes;
            }
        }

        private int _ano;

        public int Ano
        {
            get { return _ano; }
        }

        public String Codigo
        {
            get { return _pcCodigo; }
        }

        public Decimal Valor
        {
            get
            {
                // A summed 150.00 on a row whose flag is false reads -150.00; rows with the flag
                // true pass through unchanged.
                if (_receitaOuDespesa) {
                    return _valor;
                }
                else {
                    return _valor*-1;
                }
            }
        }

        public String Descricao
        {
            get { return _pcCodigo + " - " + _pcDescricao; }
        }

        public string CodigoDescricaoAvo
        {
            get
            {
                // Joins the parent's code with the grandparent's and then the parent's
                // description, e.g. parent code 3.1, grandparent "Receitas" and parent "Vendas"
                // give "3.1 - Receitas > Vendas". These fields stay null when Get finds no parent
                // or grandparent, and C# concatenation treats null as an empty string, so such
                // rows show " -  > ".
                return _pcPaiCodigo + " - " + _pcAvoDescricao + " > " + _pcPaiDescricao;
            }
        }

        private String _pcCodigo;
        private String _pcDescricao;
        private Decimal _valor;
        private DateTime _inicio;
        private DateTime _fim;

        /// <summary>
        /// Left null by the constructor; only Get fills them, and only when the matching LEFT JOIN
        /// found a row.
        /// </summary>
        private String _pcPaiCodigo;
        private String _pcPaiDescricao;
        private String _pcAvoCodigo;
        private String _pcAvoDescricao;

        #region Construtor

        /// <summary>
        /// Stores the values as given with no checks; the parent and grandparent fields are not
        /// parameters and stay null here.
        /// </summary>
        public ClsRelDRE(Boolean pReceitaOuDespesa, int pMes, int pAno, String pPcCodigo, String pPcDescricao,
                            Decimal pValor, DateTime pInicio, DateTime pFim)
        {
            _receitaOuDespesa = pReceitaOuDespesa;
            _mes = pMes;
            _ano = pAno;
            _pcCodigo = pPcCodigo;
            _pcDescricao = pPcDescricao;
            _valor = pValor;
            _inicio = pInicio;
            _fim = pFim;
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Returns one element per grouped row of the query, in the order the reader yields them,
        /// and an empty list when nothing in the range matches. The caller's pInicio and pFim are
        /// copied into every element so the report can show the period.
        /// </summary>
        public static List<ClsRelDRE> Get(DateTime pInicio, DateTime pFim)
        {
            List<ClsRelDRE> lista = new List<ClsRelDRE>();
            NpgsqlCommand cmdSql = new NpgsqlCommand();

            // Two aggregates are joined by UNION ALL: the first sums pc_lancamento_fonte values by
            // their origin account, the second sums pc_lancamento_adicional values by their
            // account. Both keep only accounts flagged dre_ou_bp and entries whose emission date
            // lies between @inicio and @fim inclusive, and both group by flag, month, year,
            // account and ancestors. Because UNION ALL does not merge rows, an account with both
            // kinds of amounts in one month comes back as two rows.
            String sql = @" (
                            SELECT 	
	                                pc_itens.credito_ou_debito, 
	                                EXTRACT(MONTH FROM pc_lancamento.data_emissao)::INTEGER AS mon,
	                                EXTRACT(YEAR FROM pc_lancamento.data_emissao)::INTEGER AS yyyy,
	                                pc_itens.pc_codigo, 
	                                SUM(pc_lancamento_fonte.valor) AS valor, 
	                                pc_itens.descricao,

	                                pai.pc_codigo AS pai_pc_codigo,
	                                pai.descricao AS pai_descricao,
	                                avo.pc_codigo AS avo_pc_codigo,
	                                avo.descricao AS avo_descricao

	                            FROM 	pc_lancamento_fonte 
	                            INNER JOIN pc_lancamento USING (id_pc_lancamento)
	                            INNER JOIN pc_itens ON pc_itens.pc_codigo = pc_lancamento_fonte.pc_codigo_origem

	                            LEFT JOIN pc_itens AS pai ON pai.pc_codigo = pc_itens.pc_codigo_pai 
	                            LEFT JOIN pc_itens AS avo ON avo.pc_codigo = pai.pc_codigo_pai 

	                            WHERE pc_itens.dre_ou_bp AND pc_lancamento.data_emissao BETWEEN @inicio AND @fim  

	                            GROUP BY 
	                                pc_itens.credito_ou_debito,
	                                mon, 
	                                yyyy,
	                                pc_itens.pc_codigo, 
	                                pc_itens.descricao,
	                                pai.pc_codigo,
	                                pai.descricao,
	                                avo.pc_codigo,
	                                avo.descricao

	                            ORDER BY  yyyy ASC, mon ASC,  credito_ou_debito

                            )

                            UNION ALL

                            (
                            SELECT 	
	                            pc_itens.credito_ou_debito, 
	                            EXTRACT(MONTH FROM pc_lancamento.data_emissao)::INTEGER AS mon,
	                            EXTRACT(YEAR FROM pc_lancamento.data_emissao)::INTEGER AS yyyy,
	                            pc_itens.pc_codigo, 
	                            SUM(pc_lancamento_adicional.valor) AS valor, 
	                            pc_itens.descricao,

	                            pai.pc_codigo AS pai_pc_codigo,
	                            pai.descricao AS pai_descricao,
	                            avo.pc_codigo AS avo_pc_codigo,
	                            avo.descricao AS avo_descricao
  
                            FROM 	pc_lancamento_adicional 
                            INNER JOIN pc_lancamento USING (id_pc_lancamento)
                            INNER JOIN pc_itens ON pc_itens.pc_codigo = pc_lancamento_adicional.pc_codigo

                            LEFT JOIN pc_itens AS pai ON pai.pc_codigo = pc_itens.pc_codigo_pai 
                            LEFT JOIN pc_itens AS avo ON avo.pc_codigo = pai.pc_codigo_pai 

                            WHERE pc_itens.dre_ou_bp AND pc_lancamento.data_emissao BETWEEN @inicio AND @fim  

                            GROUP BY 
	                            pc_itens.credito_ou_debito,
	                            mon, 
	                            yyyy,
	                            pc_itens.pc_codigo, 
	                            pc_itens.descricao,
	                            pai.pc_codigo,
	                            pai.descricao,
	                            avo.pc_codigo,
	                            avo.descricao

                            ORDER BY  yyyy ASC, mon ASC,  credito_ou_debito
                                ); ";
            JalneRo.Padroes.ClsBDPostgreSQL BD = JalneRo.Padroes.ClsBDPostgreSQL.GetInstancia();
            NpgsqlDataReader dr;

            cmdSql.CommandText = sql;
            // Both bounds are bound as date-typed parameters, and each is used by both halves of
            // the UNION.
            cmdSql.Parameters.Add("@inicio", NpgsqlTypes.NpgsqlDbType.Date).Value = pInicio;
            cmdSql.Parameters.Add("@fim", NpgsqlTypes.NpgsqlDbType.Date).Value = pFim;

            dr = BD.ExecutaQueryComLeitura(cmdSql);

            while (dr.Read())
            {
                // Columns are read by name through GetOrdinal, so the aliases in the SQL (mon,
                // yyyy, valor) must stay as they are.
                ClsRelDRE tmp = new ClsRelDRE(dr.GetBoolean(dr.GetOrdinal("credito_ou_debito")),
                                             dr.GetInt32(dr.GetOrdinal("mon")),
                                             dr.GetInt32(dr.GetOrdinal("yyyy")),
                                             dr.GetString(dr.GetOrdinal("pc_codigo")),
                                             dr.GetString(dr.GetOrdinal("descricao")),
                                             dr.GetDecimal(dr.GetOrdinal("valor")),
                                             pInicio,
                                             pFim);
                // Parent and grandparent come from LEFT JOINs and may be NULL, so each is checked
                // against DBNull before it is copied; an account without a parent leaves all four
                // fields null.
                if (dr["pai_descricao"] != DBNull.Value)
                    tmp._pcPaiDescricao = dr["pai_descricao"].ToString();
                if (dr["pai_pc_codigo"] != DBNull.Value)
                    tmp._pcPaiCodigo = dr["pai_pc_codigo"].ToString();

                if (dr["avo_descricao"] != DBNull.Value)
                    tmp._pcAvoDescricao = dr["avo_descricao"].ToString();
                if (dr["avo_pc_codigo"] != DBNull.Value)
                    tmp._pcAvoCodigo = dr["avo_pc_codigo"].ToString();

                lista.Add(tmp);
            }

            // The reader is closed before returning, and the list is fully built by then, so
            // callers never touch the open reader.
            dr.Close();
            return lista;
        }

        #endregion


    }
}
