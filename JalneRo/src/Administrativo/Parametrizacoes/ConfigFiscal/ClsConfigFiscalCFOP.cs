/*
 * Links one natureza de operação record to an EnumTipoCFOP kind and stores that pair as a row of
 * config_cfop. The display properties read through to the linked natureza and fall back to an
 * empty string, or TipoOperacaoInvalido, while none is linked. Save inserts a row and takes its
 * new id, Update writes another instance's natureza and tipo onto this instance's row, and Delete
 * removes the row by id. Get loads the rows that have a matching natureza, and Find plus the
 * explicit IDataTreatment.Update let generic code match items by id and apply edits.
 */
using JalneRo.Padroes;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using GarriLor.NaturezaOperacao;
using System.Collections.Generic;
using System.Linq;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigFiscal
{
    public class ClsConfigFiscalCFOP : IDataTreatment
    {
        /// <summary>
        /// Key of the config_cfop row: set by the constructor, replaced by Save with the RETURNING
        /// value, and used as the target by Update, Delete and Find.
        /// </summary>
        private long _id;
        /// <summary>
        /// May be null; the display properties guard against that, and Validar blocks Save and
        /// Update until one is set.
        /// </summary>
        private ClsNaturezaOperacao _naturezaOperacao;
        public EnumTipoCFOP Tipo
        {
            get { return _tipo; }
            set { _tipo = value; }
        }
        public string TipoDisplay
        {
            // Description from ClsStatica.ClsEnums.ObterDescricao for the current Tipo; Get sorts
            // by this text first.
            get { return ClsStatica.ClsEnums.ObterDescricao(Tipo); }
        }
        public string CfopDisplay
        {
            get
            {
                if (_naturezaOperacao != null)
                    return _naturezaOperacao.Cfop.ToString();

                return "";
            }
        }
        public EnumTipoOperacaoCFOP TipoOperacao
        {
            get
            {
                if (_naturezaOperacao != null)
                    return _naturezaOperacao.TipoOperacao;

                return EnumTipoOperacaoCFOP.TipoOperacaoInvalido;
            }
        }
        public string TipoOperacaoDisplay
        {
            get
            {
                if (_naturezaOperacao != null)
                    return _naturezaOperacao.TipoOperacaoDisplay;

                return "";
            }
        }
        public string DescricaoCfop
        {
            get
            {
                if (_naturezaOperacao != null)
                    return _naturezaOperacao.Descricao;

                return "";
            }
        }
        /// <summary>
        /// The constructor always overwrites this default, since it is the only constructor.
        /// </summary>
        private EnumTipoCFOP _tipo = EnumTipoCFOP.VendaCompraNormal;

        public ClsConfigFiscalCFOP(long pId, ClsNaturezaOperacao pNaturezaOperacao, EnumTipoCFOP pTipoCFOP)
        {
            _id = pId;
            _naturezaOperacao = pNaturezaOperacao;
            _tipo = pTipoCFOP;
        }

        public ClsConfigFiscalCFOP Clone()
        {
            // Shallow copy: the clone gets its own _id and _tipo values but shares the same
            // ClsNaturezaOperacao object, so edits inside that object show on both, while
            // SetNaturezaOperacao on the clone changes only the clone.
            return (ClsConfigFiscalCFOP)this.MemberwiseClone();
        }

        public ClsNaturezaOperacao GetNaturezaOperacao()
        {
            return _naturezaOperacao;
        }

        public void SetNaturezaOperacao(ClsNaturezaOperacao pNaturezaOperacao)
        {
            _naturezaOperacao = pNaturezaOperacao;
        }

        private void Validar()
        {
            // Save and Update call this before touching the database, so a missing natureza fails
            // with this message instead of a null dereference on GetId.
            if (_naturezaOperacao == null)
                throw new System.Exception("CFOP não informado.");
        }
        public void Save()
        {
            Validar();

            using (NpgsqlCommand cmd = new NpgsqlCommand(@"INSERT INTO config_cfop(id_natureza_operacao, tipo)
                    VALUES (@id_natureza_operacao, @tipo)
                    RETURNING id_config_cfop;"))
            {
                cmd.Parameters.Add("@id_natureza_operacao", NpgsqlDbType.Bigint).Value = _naturezaOperacao.GetId();
                cmd.Parameters.Add("@tipo", NpgsqlDbType.Integer).Value = (int)_tipo;
                // The id from RETURNING replaces _id, so later Update or Delete calls on this
                // instance target the inserted row.
                _id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd);
            }
        }
        /// <summary>
        /// Values come from the argument but the WHERE uses this instance's _id:
        /// original.Update(editedClone) writes the clone's natureza and tipo onto the original's
        /// row.
        /// </summary>
        public void Update(ClsConfigFiscalCFOP pConfigFiscalCFOP)
        {
            pConfigFiscalCFOP.Validar();

            using (NpgsqlCommand cmd = new NpgsqlCommand(@"UPDATE config_cfop
                    SET 
                        id_natureza_operacao = @id_natureza_operacao, 
                        tipo = @tipo
                    WHERE id_config_cfop = @id_config_cfop;"))
            {
                cmd.Parameters.Add("@id_natureza_operacao", NpgsqlDbType.Bigint).Value = pConfigFiscalCFOP._naturezaOperacao.GetId();
                cmd.Parameters.Add("@tipo", NpgsqlDbType.Integer).Value = (int)pConfigFiscalCFOP._tipo;
                cmd.Parameters.Add("@id_config_cfop", NpgsqlDbType.Bigint).Value = _id;
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
            }
        }
        public void Delete()
        {
            // No Validar here, so a row can be deleted with no natureza linked; only _id matters.
            using (NpgsqlCommand cmd = new NpgsqlCommand(@"DELETE FROM config_cfop WHERE id_config_cfop = @id_config_cfop;"))
            {
                cmd.Parameters.Add("@id_config_cfop", NpgsqlDbType.Bigint).Value = _id;
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
            }
        }
        public static List<ClsConfigFiscalCFOP> Get(NpgsqlConnection pConnection)
        {
            List<ClsConfigFiscalCFOP> lst = new List<ClsConfigFiscalCFOP>();
            NpgsqlCommand cmd = new NpgsqlCommand(@"SELECT 
                        config_cfop.id_config_cfop, 
                        config_cfop.tipo,

                        natureza_operacao.id_natureza_operacao, 
                        natureza_operacao.cfop,
                        natureza_operacao.descricao,
                        natureza_operacao.obs,
                        natureza_operacao.desconsiderar_valores_icms

                    FROM config_cfop
                    INNER JOIN natureza_operacao ON natureza_operacao.id_natureza_operacao = config_cfop.id_natureza_operacao;"
            );
            NpgsqlDataReader reader = null;
            // A null connection uses the shared ClsBDPostgreSQL reader; otherwise the command runs
            // on the caller's connection.
            if (pConnection == null)
            {
                reader = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmd);
            }
            else
            {
                cmd.Connection = pConnection;
                reader = cmd.ExecuteReader();
            }

            while (reader.Read())
            {
                lst.Add(new ClsConfigFiscalCFOP(
                    reader.GetInt64(reader.GetOrdinal("id_config_cfop")),
                    new ClsNaturezaOperacao(
                        reader.GetInt64(reader.GetOrdinal("id_natureza_operacao")),
                        reader.GetInt32(reader.GetOrdinal("cfop")),
                        reader.GetString(reader.GetOrdinal("descricao")),
                        reader.IsDBNull(reader.GetOrdinal("obs")) ? "" : reader.GetString(reader.GetOrdinal("obs")),
                        !reader.IsDBNull(reader.GetOrdinal("desconsiderar_valores_icms")) && reader.GetBoolean(reader.GetOrdinal("desconsiderar_valores_icms"))
                    ),
                    (EnumTipoCFOP)reader.GetInt32(reader.GetOrdinal("tipo"))
                ));
            }
            // Closed here, or the connection stays busy with this reader.
            reader.Close();

            // Sorted by type description, then by CFOP text; because CfopDisplay is a string, 5102
            // sorts before 600 within the same type.
            return lst.OrderBy(it => it.TipoDisplay).ThenBy(it => it.CfopDisplay).ToList();
        }
        public static IDataTreatment Find(List<IDataTreatment> pItens, IDataTreatment pItem)
        {
            // Returns the first item with the same _id, or null if none; every item and pItem must
            // be a ClsConfigFiscalCFOP or the cast throws InvalidCastException.
            return pItens.Find(it => ((ClsConfigFiscalCFOP)it)._id == ((ClsConfigFiscalCFOP)pItem)._id);
        }
        void IDataTreatment.Update(IDataTreatment pNovoObjeto)
        {
            // This instance's _id picks the row and pNovoObjeto supplies the values, as in the
            // typed Update.
            Update((ClsConfigFiscalCFOP)pNovoObjeto);
        }
    }
}
