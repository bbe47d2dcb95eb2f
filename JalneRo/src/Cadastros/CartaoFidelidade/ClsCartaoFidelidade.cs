/*
 * Represents a loyalty card with a description, a day of the month, a grace period in days and a
 * chart-of-accounts item, and stores it in the cartao_fidelidade PostgreSQL table through the
 * shared ClsBDPostgreSQL instance. Get rebuilds cards by joining each row with pc_itens. Save
 * inserts a row and keeps the generated id, which Update and Delete then use to find the row.
 * Validar runs before every insert and update and is stricter than the property setters. A static
 * list caches the account items already linked to any card.
 */
using JalneRo.Padroes;
using Npgsql;
using DaldeVio.Financeiro.PlanoDeContas;
using FenvoVex;
using System;
using System.Collections.Generic;
using System.Data;

namespace JalneRo.Cadastros.CartaoFidelidade
{
    public class ClsCartaoFidelidade : IFrmModeloBuscaItem
    {
        /// <summary>
        /// Stays 0 until Save stores the id from RETURNING, or until the constructor used by Get
        /// sets it. Update and Delete use it in their WHERE clause.
        /// </summary>
        private long _id;
        public string Descricao { 
            get { return _descricao; }
            set { _descricao = value; }
        }
        public int DiaMes { 
            get { return _diaMes; }
            // Accepts 0 to 31, but Validar requires 1 to 31. A value of 0 passes here and fails
            // later in Save or Update.
            set
            {
                if (value < 0 || value > 31)
                    throw new Exception("Valor inválido.");

                _diaMes = value;
            } 
        }
        public int DiasCarencia {
            get { return _diasCarencia; }
            set
            {
                // Only negatives are rejected; there is no upper bound.
                if (value < 0)
                    throw new Exception("Valor inválido.");

                _diasCarencia = value;
            }
        }
        public string DescricaoPcItem
        {
            get
            {
                // Returns an empty string rather than null when no account item is attached.
                if (_pcItem != null)
                    return _pcItem.DescricaoCompleta;
                else
                    return "";
            }
        }
        public List<Cliente.ClsCliente> Clientes { get { return _clientes; } }

        private string _descricao;
        private int _diaMes;
        private int _diasCarencia;

        private ClsPlanoDeContasItem _pcItem;

        private List<Cliente.ClsCliente> _clientes;

        /// <summary>
        /// Shared by all instances. Once GetPcUtilizadas fills it, the same list is returned for
        /// the rest of the process; nothing in this class clears it.
        /// </summary>
        private static List<ClsPlanoDeContasItem> _pcItensUtilizadas;

        public ClsCartaoFidelidade()
        {
        }

        /// <summary>
        /// Assigns the fields directly, so the range checks in the DiaMes and DiasCarencia setters
        /// do not run for values read by Get.
        /// </summary>
        public ClsCartaoFidelidade(long pId, string pDescricao, int pDiaMes, int pDiasCarencia, ClsPlanoDeContasItem pItem)
        {
            _id = pId;
            _descricao = pDescricao;
            _diaMes = pDiaMes;
            _diasCarencia = pDiasCarencia;
            _pcItem = pItem;
        }

        public DateTime CalculaDataVencimento(DateTime pToday)
        {
            // Starts on day DiaMes of pToday's month by shifting pToday by the difference in days,
            // keeping its time of day. If DiaMes is past the month's end, the date rolls forward.
            // For example, 10 February of a 28-day year with DiaMes 31 moves 21 days to 3 March.
            DateTime vencimentoPrazoCarencia = pToday.AddDays(this.DiaMes - pToday.Day);

            // The loop has an empty body and adds one month until the date is at least
            // DiasCarencia days after pToday and not before it. Example: today 10 March, DiaMes
            // 15, DiasCarencia 10. 15 March is only 5 days ahead, so the result is 15 April. With
            // DiaMes 5, 5 March is in the past and 5 April is 26 days ahead, so 5 April is
            // returned. AddMonths clamps to the month's last day, and that clamped day then
            // carries forward.
            for (; (vencimentoPrazoCarencia - pToday).TotalDays < this.DiasCarencia || vencimentoPrazoCarencia < pToday;
                vencimentoPrazoCarencia = vencimentoPrazoCarencia.AddMonths(1)) ;

            return vencimentoPrazoCarencia;
        }

        public long GetId()
        {
            return _id;
        }

        public ClsPlanoDeContasItem GetPcItem()
        {
            return _pcItem;
        }

        public void SetPcItem(ClsPlanoDeContasItem pItem)
        {
            _pcItem = pItem;
        }

        /// <summary>
        /// Each call inserts a new row and overwrites _id, so calling it twice creates two records.
        /// </summary>
        public void Save()
        {
            ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();

            this.Validar();

            string query = @"INSERT INTO cartao_fidelidade (descricao, dia_mes, dias_carencia, pc_codigo) 
                  VALUES (@descricao, @dia_mes, @dias_carencia, @pc_codigo) 
                  RETURNING id_cartao_fidelidade;";

            NpgsqlCommand command = new NpgsqlCommand(query);

            command.Parameters.Add("@descricao", NpgsqlTypes.NpgsqlDbType.Text).Value = _descricao;
            command.Parameters.Add("@dia_mes", NpgsqlTypes.NpgsqlDbType.Integer).Value = _diaMes;
            command.Parameters.Add("@dias_carencia", NpgsqlTypes.NpgsqlDbType.Integer).Value = _diasCarencia;
            // The parameter is declared without a value and filled only when an item exists. After
            // Validar that is always the case.
            command.Parameters.Add("@pc_codigo", NpgsqlTypes.NpgsqlDbType.Text);

            if (_pcItem != null)
                command.Parameters["@pc_codigo"].Value = _pcItem.Codigo;

            // The unboxing cast requires the returned scalar to be a boxed long.
            _id = (long)bd.ExecutaQueryScalar(command);
        }

        private void Validar()
        {
            // Also rejects a DiaMes of 0, which the setter allows. A null Descricao, left by the
            // parameterless constructor, makes Trim throw before any message is produced.
            if (this.DiaMes < 1 || this.DiaMes > 31)
                throw new Exception("Dia do mês inválido.");

            if (this.DiasCarencia < 0)
                throw new Exception("Dias de carência inválido.");

            if (this.Descricao.Trim().Length == 0)
                throw new Exception("Descrição inválida.");

            if (this.GetPcItem() == null)
                throw new Exception("Conta do plano de contas inválida.");

            // The linked account must have Flutuante set. Because of the checks above, GetPcItem
            // is never null at this point.
            if (!this.GetPcItem().Flutuante)
                throw new Exception("Conta do plano para cartão fidelidade deve ser flutuante.");
        }

        public void Delete()
        {
            ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();

            string query = @"DELETE FROM cartao_fidelidade
                  WHERE id_cartao_fidelidade = @id_cartao_fidelidade;";

            NpgsqlCommand command = new NpgsqlCommand(query);

            // For an instance that has never been saved, _id is 0.
            command.Parameters.Add("@id_cartao_fidelidade", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _id;

            bd.ExecutaQuery(command);
        }

        /// <summary>
        /// New values come from the argument, but the WHERE clause uses this instance's _id. The
        /// usual pattern is to edit a Clone and pass it to the original. Validation runs on the
        /// argument, not on this.
        /// </summary>
        public void Update(ClsCartaoFidelidade pCartaoFidelidade)
        {
            ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();

            pCartaoFidelidade.Validar();

            string query = @"UPDATE cartao_fidelidade
                  SET descricao = @descricao, dia_mes = @dia_mes, dias_carencia = @dias_carencia, pc_codigo = @pc_codigo
                  WHERE id_cartao_fidelidade = @id_cartao_fidelidade;";

            NpgsqlCommand command = new NpgsqlCommand(query);

            command.Parameters.Add("@descricao", NpgsqlTypes.NpgsqlDbType.Text).Value = pCartaoFidelidade._descricao;
            command.Parameters.Add("@dia_mes", NpgsqlTypes.NpgsqlDbType.Integer).Value = pCartaoFidelidade._diaMes;
            command.Parameters.Add("@dias_carencia", NpgsqlTypes.NpgsqlDbType.Integer).Value = pCartaoFidelidade._diasCarencia;
            command.Parameters.Add("@pc_codigo", NpgsqlTypes.NpgsqlDbType.Text);

            if (pCartaoFidelidade._pcItem != null)
                command.Parameters["@pc_codigo"].Value = pCartaoFidelidade._pcItem.Codigo;

            command.Parameters.Add("@id_cartao_fidelidade", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _id;

            bd.ExecutaQuery(command);
        }

        /// <summary>
        /// Shallow copy: the clone shares the same _pcItem and _clientes references as the
        /// original.
        /// </summary>
        public ClsCartaoFidelidade Clone()
        {
            return (ClsCartaoFidelidade)this.MemberwiseClone();
        }

        /// <summary>
        /// Gives IFrmModeloBuscaItem callers the same shallow copy as the public Clone.
        /// </summary>
        IFrmModeloBuscaItem IFrmModeloBuscaItem.Clone()
        {
            return (ClsCartaoFidelidade)this.MemberwiseClone();
        }

        public static List<ClsCartaoFidelidade> Get(string pDescricao)
        {
            List<ClsCartaoFidelidade> lista = new List<ClsCartaoFidelidade>();

            string WHERE = "";

            // A null or empty filter returns every card. Otherwise ILIKE with surrounding %
            // matches any case-insensitive substring, and % or _ typed by the user also act as
            // wildcards.
            if (pDescricao != null && pDescricao.Length > 0)
                WHERE = "WHERE cartao_fidelidade.descricao ILIKE @descricao ";


            string query = @"SELECT 
                        cartao_fidelidade.id_cartao_fidelidade, cartao_fidelidade.descricao, 
                        cartao_fidelidade.dia_mes, cartao_fidelidade.dias_carencia, cartao_fidelidade.pc_codigo,

                        pc_itens.id_pc_itens, pc_itens.descricao AS pc_descricao, pc_itens.pc_codigo_pai, pc_itens.dre_ou_bp,  
                        pc_itens.credito_ou_debito, pc_itens.flutuante, pc_itens.valor_ativo

                  FROM cartao_fidelidade
                  INNER JOIN pc_itens USING (pc_codigo) 
                  " + WHERE;

            query += ";";

            NpgsqlCommand command = new NpgsqlCommand(query);

            if (pDescricao != null && pDescricao.Length > 0)
            {
                command.Parameters.Add("@descricao", NpgsqlTypes.NpgsqlDbType.Text).Value = "%" + pDescricao + "%";
            }

            ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();

            Npgsql.NpgsqlDataReader reader = bd.ExecutaQueryComLeitura(command);

            while (reader.Read())
            {
                // Each row builds its own account item with an empty child list. A NULL dre_ou_bp
                // or flutuante becomes false, while a NULL credito_ou_debito becomes true.
                lista.Add(new ClsCartaoFidelidade(reader.GetInt64(reader.GetOrdinal("id_cartao_fidelidade")), 
                                                    reader.GetString(reader.GetOrdinal("descricao")),
                                                    reader.GetInt32(reader.GetOrdinal("dia_mes")),
                                                    reader.GetInt32(reader.GetOrdinal("dias_carencia")),
                                                    new ClsPlanoDeContasItem
                                                    (
                                                        reader.GetString(reader.GetOrdinal("pc_codigo")),
                                                        reader.GetString(reader.GetOrdinal("pc_codigo_pai")),
                                                        reader.GetString(reader.GetOrdinal("pc_descricao")),
                                                        !reader.IsDBNull(reader.GetOrdinal("dre_ou_bp")) && reader.GetBoolean(reader.GetOrdinal("dre_ou_bp")),
                                                        new List<ClsPlanoDeContasItem>(),
                                                        reader.IsDBNull(reader.GetOrdinal("credito_ou_debito")) || reader.GetBoolean(reader.GetOrdinal("credito_ou_debito")),
                                                        !reader.IsDBNull(reader.GetOrdinal("flutuante")) && reader.GetBoolean(reader.GetOrdinal("flutuante")),
                                                        false,
                                                        reader.GetDecimal(reader.GetOrdinal("valor_ativo"))
                                                    )
                                                    ));
            }

            // Closes the reader before the list is returned.
            reader.Close();

            return lista;
        }

        /// <summary>
        /// Only the first call queries the database. Later calls return the same list instance, so
        /// any change a caller makes to it alters the cache.
        /// </summary>
        public static List<ClsPlanoDeContasItem> GetPcUtilizadas()
        {
            if (_pcItensUtilizadas != null)
                return _pcItensUtilizadas;

            _pcItensUtilizadas = new List<ClsPlanoDeContasItem>();

            string query = @"SELECT 
	                    pc_itens.id_pc_itens, pc_itens.descricao AS pc_descricao, pc_itens.pc_codigo_pai, pc_itens.dre_ou_bp,  
                        cartao_fidelidade.pc_codigo, pc_itens.credito_ou_debito, pc_itens.flutuante, pc_itens.valor_ativo 

                FROM cartao_fidelidade 
                INNER JOIN pc_itens USING (pc_codigo)

                GROUP BY 	
	                cartao_fidelidade.pc_codigo,
	                pc_itens.id_pc_itens, pc_itens.descricao,  pc_itens.pc_codigo_pai, pc_itens.dre_ou_bp,  
	                pc_itens.credito_ou_debito, pc_itens.flutuante, pc_itens.valor_ativo";

            NpgsqlCommand command = new NpgsqlCommand(query);
            ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();

            Npgsql.NpgsqlDataReader reader = bd.ExecutaQueryComLeitura(command);

            while (reader.Read())
            {
                // Uses the same column mapping and NULL defaults as Get, so items from both
                // methods are built alike.
                _pcItensUtilizadas.Add(new ClsPlanoDeContasItem
                                                    (
                                                        reader.GetString(reader.GetOrdinal("pc_codigo")),
                                                        reader.GetString(reader.GetOrdinal("pc_codigo_pai")),
                                                        reader.GetString(reader.GetOrdinal("pc_descricao")),
                                                         !reader.IsDBNull(reader.GetOrdinal("dre_ou_bp")) && reader.GetBoolean(reader.GetOrdinal("dre_ou_bp")),
                                                        new List<ClsPlanoDeContasItem>(),
                                                        reader.IsDBNull(reader.GetOrdinal("credito_ou_debito")) || reader.GetBoolean(reader.GetOrdinal("credito_ou_debito")),
                                                        !reader.IsDBNull(reader.GetOrdinal("flutuante")) && reader.GetBoolean(reader.GetOrdinal("flutuante")),
                                                        false,
                                                        reader.GetDecimal(reader.GetOrdinal("valor_ativo"))
                                                   ));
            }

            reader.Close();

            return _pcItensUtilizadas;
        }
    }
}
