/*
 * Represents one row of the dados_empresa_cartoes table. Each row holds a plan-of-accounts item
 * for the card, an administration fee with an optional item for booking that fee, and a
 * credit/debit flag that may be null. The static Get method reads the rows and turns each stored
 * account code back into an item. Instances are written back through Save, Update and Delete,
 * which all use the ClsBDPostgreSQL singleton and find the row by the private _id. The display
 * properties turn the held items and the flag into text.
 */
using JalneRo.Padroes;
using Npgsql;
using System;
using System.Collections.Generic;
using System.Data;

namespace JalneRo.Financeiro.Adm
{
    public class ClsFinanceiroAdmCartao
    {
        /// <summary>
        /// Row key. It holds whatever the constructor was given until Save replaces it with the id
        /// returned by the INSERT. Update and Delete find their row by this key.
        /// </summary>
        private long _id;
        private DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem _pcItemCartao;
        private decimal _taxaAdm;
        private DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem _pcItemTaxa;
        /// <summary>
        /// Three states: true is credit, false is debit, null is not set. Credito, Debito and
        /// CreditoOuDebitoDispley are all derived from it.
        /// </summary>
        private bool? _creditoOuDebito;

        public DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem PcItemCartao
        {
            get
            {
                return _pcItemCartao;
            }
            set
            {
                _pcItemCartao = value;
            }
        }

        /// <summary>
        /// Returns an empty string instead of failing when no card account is set.
        /// </summary>
        public string CartaoDisplay
        {
            get
            {
                if (_pcItemCartao != null)
                    return _pcItemCartao.Descricao;
                else
                    return "";
            }
        }

        public decimal TaxaAdm
        {
            get
            {
                return _taxaAdm;
            }
            set
            {
                _taxaAdm = value;
            }
        }

        public DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem PcItemTaxa
        {
            get
            {
                return _pcItemTaxa;
            }
            set
            {
                _pcItemTaxa = value;
            }
        }

        public string TaxaDisplay
        {
            get
            {
                if (_pcItemTaxa != null)
                    return _pcItemTaxa.Descricao;
                else
                    return "";
            }
        }

        public bool? CreditoOuDebito { get => _creditoOuDebito; set => _creditoOuDebito = value; }
        /// <summary>
        /// When the flag is null, Credito reads false. The setter stores the value directly, so
        /// setting Credito = false marks the entry as debit.
        /// </summary>
        public bool Credito { get => CreditoOuDebito.GetValueOrDefault(); set => CreditoOuDebito = value; }
        /// <summary>
        /// Negates the flag and falls back to false when it is null, so an unset flag reads false
        /// for both Credito and Debito. Setting Debito = true stores false in the flag.
        /// </summary>
        public bool Debito { get => (!CreditoOuDebito)?? default; set => CreditoOuDebito = !value; }
        /// <summary>
        /// Maps null to "-", true to "Crédito" and false to "Débito".
        /// </summary>
        public string CreditoOuDebitoDispley { get => (!_creditoOuDebito.HasValue ? "-" : _creditoOuDebito.Value ? "Crédito" : "Débito"); }

        /// <summary>
        /// Unlike CartaoDisplay, this reads PcItemCartao with no null check, so a card account must
        /// be set.
        /// </summary>
        public string Descricao
        {
            get => PcItemCartao.Descricao;
        }

        /// <summary>
        /// Construtor
        /// </summary>
        public ClsFinanceiroAdmCartao(
            long pId, 
            DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem pPcItemCartao, 
            decimal pTaxaAdm,
            DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem pPcItemTaxa, 
            bool? pCreditoOuDebito)
        {
            _id = pId;
            _pcItemCartao = pPcItemCartao;
            _taxaAdm = pTaxaAdm;
            _pcItemTaxa = pPcItemTaxa;
            _creditoOuDebito = pCreditoOuDebito;
        }

        /// <summary>
        /// Clone de objeto
        /// </summary>
        public ClsFinanceiroAdmCartao Clone()
        {
            // Shallow copy: the clone shares the same plan-of-accounts item objects with this
            // instance. Changing a property of one of those items shows in both objects, but
            // replacing an item through a setter affects only one.
            return (ClsFinanceiroAdmCartao)this.MemberwiseClone();
        }

        /// <summary>
        /// Pega o id da instância
        /// </summary>
        public long GetId()
        {
            return _id;
        }

        /// <summary>
        /// Inserts a new row from this instance's fields and stores the generated key in _id.
        /// Calling it twice inserts two rows.
        /// </summary>
        public void Save()
        {
            if (_pcItemCartao == null)
                throw new Exception("Conta cartão não informada.");

            string query = @"
                INSERT INTO dados_empresa_cartoes(
                    pc_item, 
                    taxa_adm, 
                    taxa_adm_pc_item,
                    credito_ou_debito
                ) VALUES (
                    @pc_item, 
                    @taxa_adm, 
                    @taxa_adm_pc_item,
                    @credito_ou_debito
                ) RETURNING 
                    id_dados_empresa_cartoes;
                ";

            NpgsqlCommand cmdQuery = new NpgsqlCommand(query);
            // Only the item's Codigo is stored; Get turns it back into an item through
            // GetByCodigo.
            cmdQuery.Parameters.Add("@pc_item", NpgsqlTypes.NpgsqlDbType.Text).Value = _pcItemCartao.Codigo;
            cmdQuery.Parameters.Add("@taxa_adm", NpgsqlTypes.NpgsqlDbType.Numeric).Value = _taxaAdm;
            // When no fee account is set, the parameter is still added, just without a value, so
            // the @taxa_adm_pc_item placeholder in the query still has a parameter.
            if(_pcItemTaxa != null)
                cmdQuery.Parameters.Add("@taxa_adm_pc_item", NpgsqlTypes.NpgsqlDbType.Text).Value = _pcItemTaxa.Codigo;
            else
                cmdQuery.Parameters.Add("@taxa_adm_pc_item", NpgsqlTypes.NpgsqlDbType.Text);
            // AddWithValue lets the provider infer the database type from the nullable bool.
            cmdQuery.Parameters.AddWithValue("@credito_ou_debito", _creditoOuDebito);

            ClsBDPostgreSQL oBd = ClsBDPostgreSQL.GetInstancia();
            // The cast expects the scalar returned by RETURNING to be a long.
            _id = (long)oBd.ExecutaQueryScalar(cmdQuery);
        }

        /// <summary>
        /// Writes pCartao's values to the row keyed by this instance's _id, so pCartao can be an
        /// edited copy such as a Clone. This instance's own fields are not changed.
        /// </summary>
        public void Update(ClsFinanceiroAdmCartao pCartao)
        {
            // The check is made on pCartao, not on this instance, because only pCartao's values
            // are written.
            if (pCartao.PcItemCartao == null)
                throw new Exception("Conta cartão não informada.");

            string query = @"
                UPDATE dados_empresa_cartoes SET 
                    pc_item=@pc_item, 
                    taxa_adm=@taxa_adm, 
                    taxa_adm_pc_item=@taxa_adm_pc_item,
                    credito_ou_debito=@credito_ou_debito
                WHERE 
                    id_dados_empresa_cartoes=@id_dados_empresa_cartoes;
                ";

            NpgsqlCommand cmdQuery = new NpgsqlCommand(query);
            cmdQuery.Parameters.Add("@pc_item", NpgsqlTypes.NpgsqlDbType.Text).Value = pCartao.PcItemCartao.Codigo;
            cmdQuery.Parameters.Add("@taxa_adm", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pCartao.TaxaAdm;
            if (pCartao.PcItemTaxa != null)
                cmdQuery.Parameters.Add("@taxa_adm_pc_item", NpgsqlTypes.NpgsqlDbType.Text).Value = pCartao.PcItemTaxa.Codigo;
            else
                cmdQuery.Parameters.Add("@taxa_adm_pc_item", NpgsqlTypes.NpgsqlDbType.Text);
            cmdQuery.Parameters.Add("@id_dados_empresa_cartoes", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _id;
            cmdQuery.Parameters.AddWithValue("@credito_ou_debito", pCartao._creditoOuDebito);

            ClsBDPostgreSQL oBd = ClsBDPostgreSQL.GetInstancia();
            oBd.ExecutaQuery(cmdQuery);
        }

        /// <summary>
        /// Removes the row keyed by _id. Nothing checks that the instance was saved or loaded
        /// first.
        /// </summary>
        public void Delete()
        {
            ClsBDPostgreSQL oBd = ClsBDPostgreSQL.GetInstancia();
            NpgsqlCommand cmdQuery = new NpgsqlCommand("DELETE FROM dados_empresa_cartoes WHERE id_dados_empresa_cartoes=@id_dados_empresa_cartoes;");
            cmdQuery.Parameters.Add("@id_dados_empresa_cartoes", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _id;
            oBd.ExecutaQuery(cmdQuery);
        }

        /// <summary>
        /// Loads every row, or only the rows whose pc_item equals pContaCartao when that argument
        /// is not null or whitespace. Results are in ascending id order.
        /// </summary>
        public static List<ClsFinanceiroAdmCartao> Get(string pContaCartao = null)
        {
            List<ClsFinanceiroAdmCartao> retorno = new List<ClsFinanceiroAdmCartao>();

            NpgsqlCommand cmdQuery = new NpgsqlCommand();
            string query = "SELECT * FROM dados_empresa_cartoes ";
            // Example: Get("  ") skips the WHERE clause and returns every row.
            if (!string.IsNullOrWhiteSpace(pContaCartao))
            {
                query += "WHERE pc_item = @pc_item ";
                cmdQuery.Parameters.Add("@pc_item", NpgsqlTypes.NpgsqlDbType.Text).Value = pContaCartao;
            }
            query += "ORDER BY id_dados_empresa_cartoes ASC";
            cmdQuery.CommandText = query;

            // Opens its own connection instead of using the singleton the write methods use. The
            // using block closes the connection after the rows are read.
            using (NpgsqlConnection oCon = ClsBDPostgreSQL.GetNewConnectionEmRede(true, false))
            {
                oCon.Open();
                cmdQuery.Connection = oCon;
                DataTable oDT = new DataTable();
                (new NpgsqlDataAdapter(cmdQuery)).Fill(oDT);

                foreach (DataRow drRow in oDT.Rows)
                {
                    // Each row triggers one or two GetByCodigo lookups. taxa_adm_pc_item and
                    // credito_ou_debito are checked for DBNull. The id, pc_item and taxa_adm
                    // columns are cast directly, so a NULL in any of them raises an
                    // InvalidCastException.
                    retorno.Add(new ClsFinanceiroAdmCartao(
                        (long)drRow["id_dados_empresa_cartoes"],
                        DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem.GetByCodigo((string)drRow["pc_item"], false, null, true),
                        (decimal)drRow["taxa_adm"],
                        drRow.IsNull("taxa_adm_pc_item") ? null : DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem.GetByCodigo((string)drRow["taxa_adm_pc_item"], false, null, true),
                        drRow.IsNull("credito_ou_debito") ? null : (bool?)drRow["credito_ou_debito"]));
                }
            }

            return retorno;
        }
    }
}
