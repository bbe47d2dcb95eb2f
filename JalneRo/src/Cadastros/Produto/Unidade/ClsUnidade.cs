/*
 * Represents a product unit of measure stored in the prod_unidade table, with validation, insert,
 * update, delete and filtered listing. Writes go either through the shared ClsBDPostgreSQL
 * instance or through an NpgsqlConnection the caller supplies, chosen by whether that connection
 * argument is null. Save fills the private id from the RETURNING clause. Delete and the
 * connection-less Update rely on that id, so an object must be saved, or loaded through Get,
 * before it is changed by id. Update checks the replacement values against products already linked
 * to this unit before writing.
 */
using JalneRo.Padroes;
using Microsoft.Win32;
using Npgsql;
using FenvoVex;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace JalneRo.Cadastros.Produto.Unidade
{
    public class ClsUnidade : IFrmModeloBuscaItem, IDataTreatment
    {
        /// <summary>
        /// Description that GetOrCreateUnidadePadrao searches for and creates when no unit matches.
        /// </summary>
        public const string DESCRICAO_UNIDADE_PADRAO = "UN";

        private long _id = 0;
        private string _descricao = "";
        private int _numeroCasasDecimais = 0;
        private string _descricaoCompleta = "";
        private bool _inativo = false;

        public ClsUnidade(
            long pId,
            string pDescricao,
            int pNumeroCasasDecimais,
            string pDescricaoCompleta,
            bool pInativo)
        {
            // The constructor only rejects negative counts. The upper limit of 4 is enforced later
            // by Save and Update, so an object with, say, 6 decimal places can exist in memory but
            // cannot be written.
            if (pNumeroCasasDecimais < 0)
                throw new Exception("Número de casas decimais inválido.");

            _id = pId;
            _descricao = pDescricao;
            _numeroCasasDecimais = pNumeroCasasDecimais;
            _descricaoCompleta = pDescricaoCompleta;
            _inativo = pInativo;
        }

        public ClsUnidade(long pId,
            string pDescricao,
            int pNumeroCasasDecimais,
            string pDescricaoCompleta)
            : this(
                  pId,
                  pDescricao,
                  pNumeroCasasDecimais,
                  pDescricaoCompleta,
                  false)
        {
        }

        /// <summary>
        /// Leaves the field initializers in place: id 0, empty descriptions, 0 decimal places,
        /// active.
        /// </summary>
        public ClsUnidade()
        {
        }

        public string Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }

        public int NumeroCasasDecimais
        {
            get { return _numeroCasasDecimais; }
            set { _numeroCasasDecimais = value; }
        }

        public string DescricaoCompleta
        {
            get { return _descricaoCompleta; }
            set { _descricaoCompleta = value; }
        }

        public bool Inativo
        {
            get { return _inativo; }
            set { _inativo = value; }
        }

        public long GetId()
        {
            return _id;
        }

        public void Save()
        {
            Save(null);
        }

        /// <summary>
        /// Validates the object, inserts a new row and stores the generated id in _id. Calling it
        /// again on the same object inserts another row and overwrites _id. The id column is never
        /// supplied, so any id given to the constructor is ignored here.
        /// </summary>
        public void Save(NpgsqlConnection pConexao)
        {
            if (Descricao == null || Descricao.Trim().Length == 0)
                throw new Exception("Descrição não informada.");
            if (NumeroCasasDecimais < 0 || NumeroCasasDecimais > 4)
                throw new Exception("Número de casas decimais inválido.");

            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("INSERT INTO prod_unidade (descricao, numero_casas_decimais, descricao_completa, inativo) ");
            sbSql.Append("VALUES (@descricao, @numero_casas_decimais, @descricao_completa, @inativo)");
            sbSql.Append("RETURNING id_prod_unidade;");

            NpgsqlCommand cmd = new NpgsqlCommand(sbSql.ToString());
            // The description is stored trimmed, while the full description is stored exactly as
            // given.
            cmd.Parameters.Add("@descricao", NpgsqlTypes.NpgsqlDbType.Varchar).Value = _descricao.Trim();
            cmd.Parameters.Add("numero_casas_decimais", NpgsqlTypes.NpgsqlDbType.Integer).Value = _numeroCasasDecimais;
            // When the full description is null or whitespace-only, the parameter is added with no
            // value assigned instead of storing the blank text.
            if (_descricaoCompleta != null && _descricaoCompleta.Trim().Length > 0)
                cmd.Parameters.Add("@descricao_completa", NpgsqlTypes.NpgsqlDbType.Varchar).Value = _descricaoCompleta;
            else
                cmd.Parameters.Add("@descricao_completa", NpgsqlTypes.NpgsqlDbType.Varchar);
            cmd.Parameters.Add("inativo", NpgsqlTypes.NpgsqlDbType.Boolean).Value = _inativo;
            // A null connection sends the command through the shared instance. Otherwise the
            // command runs directly on the caller's connection, which must already be open.
            if (pConexao == null)
            {
                ClsBDPostgreSQL conexao = ClsBDPostgreSQL.GetInstancia();
                // The cast expects the returned id to be a boxed 64-bit integer; any other scalar
                // type throws InvalidCastException.
                _id = (long)conexao.ExecutaQueryScalar(cmd);
            }
            else
            {
                cmd.Connection = pConexao;
                _id = (long)cmd.ExecuteScalar();
            }
        }

        public void Update(ClsUnidade pNovoObj)
        {
            Update(pNovoObj, null);
        }

        /// <summary>
        /// Writes the values of pUnidade over the row identified by this object, which serves as
        /// the old state. The fields of this object are left unchanged, so a caller that keeps
        /// using it still sees the previous values.
        /// </summary>
        public void Update(ClsUnidade pUnidade, NpgsqlConnection pConexao)
        {
            if (pUnidade.Descricao == null || pUnidade.Descricao.Trim().Length == 0)
                throw new Exception("Descrição não informada.");

            // Only a change from active to inactive is checked. Saving an already inactive unit
            // again, or reactivating one, skips the product lookup.
            if (pUnidade.Inativo && !Inativo)
                if (ClsProduto.Get(false, null, pUnidade).Count > 0)
                    throw new Exception("Não é permitido inativar uma unidade já vinculada a um produto.");

            // Any change in decimal places is blocked while a matching product exists. This check
            // runs before the 0 to 4 range check, so an out-of-range value on a linked unit
            // reports the linked-product error first.
            if (pUnidade.NumeroCasasDecimais != NumeroCasasDecimais)
                if (ClsProduto.Get(true, null, pUnidade).Count > 0)
                    throw new Exception("Não é permitido alterar o número de casas decimais de uma unidade já vinculada a um produto.");

            if (pUnidade.NumeroCasasDecimais < 0 || pUnidade.NumeroCasasDecimais > 4)
                throw new Exception("Número de casas decimais inválido.");

            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("UPDATE prod_unidade ");
            sbSql.Append("SET descricao = @descricao, ");
            sbSql.Append("numero_casas_decimais = @numero_casas_decimais, ");
            sbSql.Append("descricao_completa = @descricao_completa, ");
            sbSql.Append("inativo = @inativo ");
            // Without a connection the row is matched by this object's id. With one it is matched
            // by this object's current description, so every row with that description is updated
            // and the id is not used.
            if (pConexao == null)
                sbSql.Append("WHERE id_prod_unidade = @id_prod_unidade;");
            else
                sbSql.Append("WHERE descricao = @descricao_antiga;");

            NpgsqlCommand cmd = new NpgsqlCommand(sbSql.ToString());
            cmd.Parameters.Add("@descricao", NpgsqlTypes.NpgsqlDbType.Varchar).Value = pUnidade.Descricao.Trim();
            cmd.Parameters.Add("@numero_casas_decimais", NpgsqlTypes.NpgsqlDbType.Integer).Value = pUnidade._numeroCasasDecimais;
            if (pUnidade._descricaoCompleta != null && pUnidade._descricaoCompleta.Trim().Length > 0)
                cmd.Parameters.Add("@descricao_completa", NpgsqlTypes.NpgsqlDbType.Varchar).Value = pUnidade._descricaoCompleta;
            else
                cmd.Parameters.Add("@descricao_completa", NpgsqlTypes.NpgsqlDbType.Varchar);
            if (pConexao == null)
                cmd.Parameters.Add("@id_prod_unidade", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _id;
            else
                cmd.Parameters.Add("@descricao_antiga", NpgsqlTypes.NpgsqlDbType.Varchar).Value = _descricao;
            cmd.Parameters.Add("@inativo", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pUnidade.Inativo;
            if (pConexao == null)
            {
                ClsBDPostgreSQL conexao = ClsBDPostgreSQL.GetInstancia();
                conexao.ExecutaQuery(cmd);
            }
            else
            {
                cmd.Connection = pConexao;
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Deletes by _id through the shared instance; on an object that was never saved or loaded,
        /// the id is 0.
        /// </summary>
        public void Delete()
        {
            ClsBDPostgreSQL conexao = ClsBDPostgreSQL.GetInstancia();

            NpgsqlCommand cmd = new NpgsqlCommand(
                "DELETE FROM prod_unidade WHERE id_prod_unidade = @id_prod_unidade;");
            cmd.Parameters.Add("@id_prod_unidade", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _id;
            conexao.ExecutaQuery(cmd);
        }

        public ClsUnidade Clone()
        {
            // Makes a shallow field-by-field copy, including _id, so the clone refers to the same
            // database row.
            return (ClsUnidade)MemberwiseClone();
        }

        IFrmModeloBuscaItem IFrmModeloBuscaItem.Clone()
        {
            return Clone();
        }

        void IDataTreatment.Update(IDataTreatment pNovoObjeto)
        {
            // The cast throws InvalidCastException when the argument is some other IDataTreatment
            // type.
            Update((ClsUnidade)pNovoObjeto);
        }

        /// <summary>
        /// Busca as unidades sem incluir as inativas por padrão.
        /// </summary>
        public static List<ClsUnidade> Get(string pDescricao)
        {
            return Get(null, pDescricao, false);
        }

        /// <summary>
        /// Busca as unidades sem incluir as inativas por padrão.
        /// </summary>
        public static List<ClsUnidade> Get()
        {
            return Get(null, null, false);
        }

        public static List<ClsUnidade> Get(NpgsqlConnection pConnection)
        {
            return Get(pConnection, null, false);
        }

        public static List<ClsUnidade> Get(string pDescricao, bool pVerInativos)
        {
            return Get(null, pDescricao, pVerInativos);
        }

        /// <summary>
        /// Builds the SELECT, appends the optional filters and maps each returned row to a new
        /// unit.
        /// </summary>
        public static List<ClsUnidade> Get(NpgsqlConnection pConnection, string pDescricao, bool pVerInativos)
        {
            List<ClsUnidade> lsUnidade = new List<ClsUnidade>();

            NpgsqlCommand cmd = new NpgsqlCommand(
                @"
                SELECT 
                    id_prod_unidade, 
                    descricao, 
                    numero_casas_decimais, 
                    descricao_completa, 
                    inativo 
                FROM 
                    prod_unidade ", pConnection);

            // The first filter appended is prefixed with WHERE and each later one with AND. For
            // example, Get("kg", false) yields WHERE descricao ILIKE '%kg%' AND inativo IS FALSE,
            // while Get(null, true) adds no clause and returns every row.
            string clausulaWhere = @"
                WHERE ";
            if (!string.IsNullOrWhiteSpace(pDescricao))
            {
                cmd.CommandText += clausulaWhere + @" 
                    descricao ILIKE @descricao ";
                // Wrapping the text in % makes this a case-insensitive substring match rather than
                // an exact match.
                cmd.Parameters.Add("@descricao", NpgsqlTypes.NpgsqlDbType.Varchar).Value = "%" + pDescricao + "%";
                clausulaWhere = @"
                    AND ";
            }
            if (!pVerInativos)
            {
                cmd.CommandText += clausulaWhere + @" 
                    inativo IS FALSE ";
                clausulaWhere = @"
                    AND ";
            }

            NpgsqlDataReader dr = null;
            try
            {
                // The command was created with pConnection, but it is executed through the shared
                // instance's reader method.
                dr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmd);
                while (dr.Read())
                {
                    lsUnidade.Add(new ClsUnidade(
                        dr.GetInt64(dr.GetOrdinal("id_prod_unidade")),
                        dr.GetString(dr.GetOrdinal("descricao")),
                        dr.GetInt32(dr.GetOrdinal("numero_casas_decimais")),
                        dr.IsDBNull(dr.GetOrdinal("descricao_completa")) ? "" : dr.GetString(dr.GetOrdinal("descricao_completa")),
                        dr.GetBoolean(dr.GetOrdinal("inativo")))
                    );
                }
            }
            finally
            {
                // Closes the reader even when reading or mapping a row throws.
                if (dr != null && !dr.IsClosed)
                {
                    dr.Close();
                }
            }

            return lsUnidade;
        }

        public static ClsUnidade GetOrCreateUnidadePadrao()
        {
            // Get filters by substring and leaves out inactive units. So this returns the first
            // active unit whose description contains UN in any case, and an existing UN unit that
            // is inactive leads to a new one being created.
            ClsUnidade unidadePadrao = ClsUnidade.Get(ClsUnidade.DESCRICAO_UNIDADE_PADRAO).FirstOrDefault();
            if (unidadePadrao == null)
            {
                unidadePadrao = new ClsUnidade(0, DESCRICAO_UNIDADE_PADRAO, 0, "Unidade");
                // Save fills in the id, so the returned object can then be updated or deleted by
                // id.
                unidadePadrao.Save();
            }

            return unidadePadrao;
        }
    }
}
