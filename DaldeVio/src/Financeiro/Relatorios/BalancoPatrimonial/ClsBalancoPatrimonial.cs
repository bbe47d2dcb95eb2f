/*
 * Builds the balance sheet report model from the pc_itens table. Get reads the balance-sheet
 * accounts (dre_ou_bp false) in code order. It keeps the parentless accounts as the report's two
 * sides and turns every nonzero leaf into a ClsBalancoPatrimonialItem carrying its ancestor chain.
 * It also sums the income-statement accounts into Dre. The ListaItem and Total properties then
 * split the leaves by root code and total them, and the second side's total also includes Dre.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Npgsql;
using DaldeVio.Padroes;

namespace DaldeVio.Financeiro.Relatorios.BalancoPatrimonial
{
  internal class ClsBalancoPatrimonial : IRelBalancoPatrimonial 
    {
        /// <summary>
        /// First parentless account read by Get in pc_codigo order.
        /// </summary>
        private ClsPlanoDeContasItem _item1;
        /// <summary>
        /// Overwritten by every later parentless row, so with three or more roots it ends as the
        /// last one read.
        /// </summary>
        private ClsPlanoDeContasItem _item2;
        /// <summary>
        /// Leaf rows of both sides together; ListaItem1 and LIstaItem2 split them by
        /// GetCodigoItemRaiz.
        /// </summary>
        private List<IRelBalancoPatrimonialItem> _balancoPatrimonialItem;
        /// <summary>
        /// Signed sum of the income-statement accounts, assigned by Get after construction.
        /// </summary>
        private decimal _dre;

        public string Item1Descricao
        {
            get { return _item1 == null ? "" : _item1.Descricao; }
        }

        public string Item2Descricao
        {
            get { return _item2 == null ? "" : _item2.Descricao; }
        }

        public List<IRelBalancoPatrimonialItem> ListaItem1
        {
            get
            {
                List<IRelBalancoPatrimonialItem> itens = new List<IRelBalancoPatrimonialItem>();
                foreach (ClsBalancoPatrimonialItem item in _balancoPatrimonialItem)
                {
                    // Empty when no root account was read. The list is rebuilt on every read.
                    if (item.GetCodigoItemRaiz() == _item1?.Codigo)
                        itens.Add(item);
                }
                return itens;
            }
        }
        /// <summary>
        /// Only leaf values are summed through GetValorFolha, never the stored values of their
        /// parent accounts.
        /// </summary>
        public decimal TotalItem1
        {
            get 
            {
                return ListaItem1.Sum(it => it.GetValorFolha());
            }
        }
        public List<IRelBalancoPatrimonialItem> LIstaItem2
        {
            get
            {
                List<IRelBalancoPatrimonialItem> itens = new List<IRelBalancoPatrimonialItem>();
                foreach (ClsBalancoPatrimonialItem item in _balancoPatrimonialItem)
                {
                    if (item.GetCodigoItemRaiz() == _item2?.Codigo)
                        itens.Add(item);
                }
                return itens;
            }
        }
        /// <summary>
        /// Dre is added to this side only, e.g. leaves summing 500 with Dre 70 give 570.
        /// </summary>
        public decimal TotalItem2
        {
            get
            {               
                return LIstaItem2.Sum(it => it.GetValorFolha()) + Dre;
            }
        }
        public decimal Dre
        {
            get { return _dre; }
        }

        public ClsBalancoPatrimonial(ClsPlanoDeContasItem pItem1, ClsPlanoDeContasItem pItem2, List<IRelBalancoPatrimonialItem> pItensBalancoPatrimonial, decimal pDre)
        {
            _item1 = pItem1;
            _item2 = pItem2;
            _balancoPatrimonialItem = pItensBalancoPatrimonial;
            _dre = pDre;
        }
        /// <summary>
        /// The object is built first with null roots and zero Dre and its fields are filled while
        /// reading, so an empty table still yields a report with empty lists.
        /// </summary>
        public static ClsBalancoPatrimonial Get()
        {
            //Declaração variáveis
            ClsPlanoDeContasItem item1 = null ;
            ClsPlanoDeContasItem item2 = null;
            List<IRelBalancoPatrimonialItem> balancoPatrimonialItem = new List<IRelBalancoPatrimonialItem>();
            List<ClsPlanoDeContasItem> listItensPlanoDeContas = new List<ClsPlanoDeContasItem>();
            bool tudePreenchido = false;

           ClsBalancoPatrimonial balanco = new ClsBalancoPatrimonial(item1,item2,balancoPatrimonialItem,0);

           NpgsqlCommand cmd = new NpgsqlCommand();
            string statement = "";

            // When ClsDaldeVio.pcItensPermitidos is not empty, the same code filter limits both
            // queries; otherwise every account is read.
            if (ClsDaldeVio.pcItensPermitidos.Count > 0)
                statement = "AND pc_codigo IN " + DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem.GetSqlCodigosPermitidos();

           StringBuilder sql = new StringBuilder();
           // ORDER BY pc_codigo decides which root becomes _item1, and roots are recognised below
           // by a NULL pc_codigo_pai.
           sql.Append(@"SELECT
            pc_codigo, 
            pc_codigo_pai,
            descricao,
            dre_ou_bp,
            credito_ou_debito,
            valor_ativo

            FROM pc_itens 

            WHERE dre_ou_bp IS FALSE  " + statement + @"          

            ORDER BY pc_codigo ASC ");

           cmd.CommandText = sql.ToString();

           ClsBDPostgreSQL banco = ClsDaldeVio.Banco;

           // Accounts count positively when credito_ou_debito is true and negatively otherwise,
           // e.g. a credit of 100 and a debit of 30 give 70.
           NpgsqlCommand cmdDre = new NpgsqlCommand(@"SELECT

            Sum(CASE WHEN credito_ou_debito THEN valor_ativo ELSE (valor_ativo * -1) END) AS total_dre

            FROM pc_itens  
            WHERE dre_ou_bp IS TRUE " + statement);

           DataTable ldt = banco.PreencheDataTable(cmdDre, null);
           // The sum row always exists; Sum over no rows gives NULL, read as zero.
           DataRow ldr = ldt.Rows[0];
           
           //Linha ler o campo somatório do DRE.
           balanco._dre = ldr["total_dre"] as decimal? ?? 0;

            NpgsqlDataReader reader = banco.ExecutaQueryComLeitura(cmd);
 
                if (reader.HasRows)
                {
                    while(reader.Read())
                    {
                        // Roots get an empty parent code and stay out of listItensPlanoDeContas,
                        // so every ancestor walk stops just below a root.
                        if (reader.IsDBNull(reader.GetOrdinal("pc_codigo_pai")))
                        {
                            // tudePreenchido sends the first root to _item1 and every later root
                            // to _item2.
                            if (!tudePreenchido)
                            {
                                //Preenche itens 1
                                balanco._item1 = (new ClsPlanoDeContasItem(
                                    reader.GetString(reader.GetOrdinal("pc_codigo")),
                                    "",
                                    reader.GetString(reader.GetOrdinal("descricao")),
                                    reader.GetBoolean(reader.GetOrdinal("dre_ou_bp")),
                                    reader.GetDecimal(reader.GetOrdinal("valor_ativo"))
                                    ));
                                tudePreenchido = true;
                            }
                            else
                            {
                                 balanco._item2 = (new ClsPlanoDeContasItem(
                                    reader.GetString(reader.GetOrdinal("pc_codigo")),
                                    "",
                                    reader.GetString(reader.GetOrdinal("descricao")),
                                    reader.GetBoolean(reader.GetOrdinal("dre_ou_bp")),
                                    reader.GetDecimal(reader.GetOrdinal("valor_ativo"))
                                    ));
                            }
                        }
                        else
                        {
                            listItensPlanoDeContas.Add(new ClsPlanoDeContasItem(
                                    reader.GetString(reader.GetOrdinal("pc_codigo")),
                                    reader.GetString(reader.GetOrdinal("pc_codigo_pai")),
                                    reader.GetString(reader.GetOrdinal("descricao")),
                                    reader.GetBoolean(reader.GetOrdinal("dre_ou_bp")),
                                    reader.GetDecimal(reader.GetOrdinal("valor_ativo"))
                                    ));
                        }

                    }
                }
                // Everything after this works on the in-memory list only.
                reader.Close();

                //Lógica para carregar todas as folhas.
                foreach (ClsPlanoDeContasItem item in listItensPlanoDeContas)
                {
                    // Zero-valued accounts are skipped even when they are leaves.
                    if (item.ValorAtivo != 0)
                    {
                        bool achou = true;
                        // An account is a leaf when no account in the list names it as parent; the
                        // nested scan makes this quadratic in the number of accounts.
                        foreach (ClsPlanoDeContasItem it in listItensPlanoDeContas)
                        {
                            if (item.Codigo == it.CodigoPai)
                            {
                                achou = false;
                                break;
                            }
                        }
                        if (achou)
                        {
                            // Each leaf's row walks up the same list to collect its ancestors.
                            balanco._balancoPatrimonialItem.Add(new ClsBalancoPatrimonialItem(item, listItensPlanoDeContas));
                        }
                    }
                }
                return balanco;
            }
        }

  }
