/*
 * Maps one row of the cfe_mfe_pos table (a POS terminal with description, serial number, merchant
 * id and card-administrator code) and runs its insert, update, select and delete through the
 * shared ClsBDPostgreSQL instance. Save must come first for a new object, because it fills the id
 * that Update and Delete use in their WHERE clause; objects returned by Get already carry that id.
 * The card administrator is not stored as an object but is looked up from its code on each read.
 * Explicit interface members give the generic form models the same operations.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using JalneRo.Cadastros.InstituicaoFinanceira;
using JalneRo.Padroes;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;

namespace JalneRo.Cadastros.POS
{
    public class ClsPOS : IFrmModeloFullItem, IFrmModeloBuscaItem
    {
        private long? _idPos;
        private string _descricaoPos;
        private string _numeroSeriePos;
        private string _mercahtnIdContribuinte;
        private string _codigoCredenciadora;

        public long? IdPos { get => _idPos; set => _idPos = value; }
        public string DescricaoPos { get => _descricaoPos; set => _descricaoPos = value; }
        public string NumeroSeriePos { get => _numeroSeriePos; set => _numeroSeriePos = value; }
        public string MercahtnIdContribuinte { get => _mercahtnIdContribuinte; set => _mercahtnIdContribuinte = value; }
        public string CodigoCredenciadora { get => _codigoCredenciadora; set => _codigoCredenciadora = value; }

        /// <summary>
        /// Each read scans the whole list from ClsInstituicaoFinanceira.Get() and compares each
        /// Codigo, as text, with _codigoCredenciadora, so "12" matches Codigo 12. When nothing
        /// matches, FirstOrDefault yields null. Save and Update read its Codigo, so they need a
        /// code that matches an existing institution.
        /// </summary>
        public ClsInstituicaoFinanceira AdministradoraCartao {
            get
            {
                return ClsInstituicaoFinanceira.Get().FirstOrDefault(it => it.Codigo.ToString() == _codigoCredenciadora);
            }
        }

        /// <summary>
        /// Get uses this constructor to rebuild rows, and idCfeMfePos becomes the id that Update
        /// and Delete target.
        /// </summary>
        public ClsPOS(long? idCfeMfePos, string descricaoPos, string numeroSeriePos, string mercahtnIdContribuinte, string codigoCredenciadora)
        {
            this._idPos = idCfeMfePos;
            this._descricaoPos = descricaoPos;
            this._numeroSeriePos = numeroSeriePos;
            this._mercahtnIdContribuinte = mercahtnIdContribuinte;
            this._codigoCredenciadora = codigoCredenciadora;
        }

        public ClsPOS()
        {

        }

        /// <summary>
        /// RETURNING hands back the generated id_cfe_mfe_pos, which is stored in _idPos so that
        /// later Update and Delete calls reach this new row. The INSERT ignores any id the object
        /// already held, and that id is then replaced.
        /// </summary>
        public void Save()
        {
            NpgsqlCommand comando = new NpgsqlCommand(@"INSERT INTO cfe_mfe_pos(
                    descricao_pos,
                    numero_serie_pos,
                    merchant_id_contribuinte, 
                    administradora_cartao_codigo
                    )
                VALUES (
                    @descricao_pos, 
                    @numero_serie_pos,
                    @merchant_id_contribuinte, 
                    @administradora_cartao_codigo)
                    RETURNING id_cfe_mfe_pos;");
            comando.Parameters.Add("@descricao_pos", NpgsqlDbType.Text).Value = _descricaoPos;
            comando.Parameters.Add("@numero_serie_pos", NpgsqlDbType.Text).Value = _numeroSeriePos;
            comando.Parameters.Add("@merchant_id_contribuinte", NpgsqlDbType.Text).Value = _mercahtnIdContribuinte;
            comando.Parameters.Add("@administradora_cartao_codigo", NpgsqlDbType.Integer).Value = AdministradoraCartao.Codigo;
            ClsBDPostgreSQL conexao = ClsBDPostgreSQL.GetInstancia();
            _idPos = (Int64)conexao.ExecutaQueryScalar(comando);
        }

        /// <summary>
        /// A shallow copy is enough because every field is a nullable long or an immutable string,
        /// so changing the copy never alters the original.
        /// </summary>
        internal ClsPOS Clone()
        {
            return (ClsPOS)this.MemberwiseClone();
        }

        /// <summary>
        /// The text columns come from cadastroPOS, but the card-administrator code and the WHERE id
        /// come from this instance. So the row changed is the one this object holds, and its own
        /// _codigoCredenciadora decides the administrator.
        /// </summary>
        public void Update(ClsPOS cadastroPOS)
        {
            NpgsqlCommand comando = new NpgsqlCommand(@"UPDATE cfe_mfe_pos
                    SET 
                        descricao_pos = @descricaoPos, 
                        numero_serie_pos = @numeroSeriePos, 
                        merchant_id_contribuinte = @merchant_id_contribuinte,
                        administradora_cartao_codigo = @administradora_cartao_codigo
                    WHERE id_cfe_mfe_pos = @idDfeMfePos;");
            comando.Parameters.Add("@descricaoPos", NpgsqlDbType.Text).Value = cadastroPOS._descricaoPos;
            comando.Parameters.Add("@numeroSeriePos", NpgsqlDbType.Text).Value = cadastroPOS._numeroSeriePos;
            comando.Parameters.Add("@merchant_id_contribuinte", NpgsqlDbType.Text).Value = cadastroPOS._mercahtnIdContribuinte;
            comando.Parameters.Add("@administradora_cartao_codigo", NpgsqlDbType.Bigint).Value = AdministradoraCartao.Codigo;
            comando.Parameters.Add("@idDfeMfePos", NpgsqlDbType.Bigint).Value = _idPos;
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(comando);
        }

        public long? GetId()
        {
            return _idPos;
        }

        /// <summary>
        /// Returns the row with that id, or null when none exists.
        /// </summary>
        public static ClsPOS Get(long pId, NpgsqlConnection connection = null)
        {
            return Get((long?)pId, null, null, connection).FirstOrDefault();
        }

        public static List<ClsPOS> Get(long? idPos = null, string serial = null, string descricao = null, NpgsqlConnection pConnection = null)
        {
            List<ClsPOS> lista = new List<ClsPOS>();
            bool addAnd = false;
            NpgsqlCommand comando = new NpgsqlCommand(@"
                SELECT *                     
                FROM
                cfe_mfe_pos ");
            if (!(string.IsNullOrWhiteSpace(serial) && string.IsNullOrWhiteSpace(descricao)) || !string.IsNullOrWhiteSpace(idPos.ToString()))
            {
                comando.CommandText += " WHERE ";
            }
            if (!string.IsNullOrWhiteSpace(serial))
            {
                comando.CommandText += " numero_serie_pos = @numero_serie_pos ";
                comando.Parameters.Add("@numero_serie_pos", NpgsqlDbType.Text).Value = serial;
                addAnd = true;
            }
            if (!string.IsNullOrWhiteSpace(descricao))
            {
                if (addAnd) comando.CommandText += " AND ";
                comando.CommandText += " descricao_pos = @descricao_pos ";
                comando.Parameters.Add("@descricao_pos", NpgsqlDbType.Text).Value = descricao;
                addAnd = true;
            }
            if (!string.IsNullOrWhiteSpace(idPos.ToString()))
            {
                if (addAnd) comando.CommandText += " AND ";
                comando.CommandText += " id_cfe_mfe_pos = @idPos ";
                comando.Parameters.Add("@idPos", NpgsqlDbType.Bigint).Value = idPos;
                addAnd = true;
            }
            comando.CommandText += " ORDER BY descricao_pos;";


            NpgsqlDataReader reader = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(comando);
            try
            {
                if (reader.HasRows)
                {
                    while (reader.Read())
                    {
                        // A NULL administradora_cartao_codigo becomes "0", which
                        // AdministradoraCartao resolves only if some institution has Codigo 0.
                        lista.Add(new ClsPOS(reader.GetInt64(reader.GetOrdinal("id_cfe_mfe_pos")), reader.GetString(reader.GetOrdinal("descricao_pos")), reader.GetString(reader.GetOrdinal("numero_serie_pos")), reader.GetString(reader.GetOrdinal("merchant_id_contribuinte")), reader.IsDBNull(reader.GetOrdinal("administradora_cartao_codigo")) ? "0" : reader.GetInt64(reader.GetOrdinal("administradora_cartao_codigo")).ToString()));
                    }
                }
            }
            finally
            {
                // The reader is closed even when building a row throws.
                if (reader != null && !reader.IsClosed)
                    reader.Close();
            }
            return lista;
        }

        /// <summary>
        /// The cast needs pItem to be a ClsPOS; any other type throws InvalidCastException.
        /// </summary>
        void IFrmModeloFullItem.Update(IFrmModeloFullItem pItem)
        {
            Update((ClsPOS)pItem);
        }

        void IFrmModeloFullItem.Delete()
        {

            NpgsqlCommand comando = new NpgsqlCommand(@"
                DELETE FROM public.cfe_mfe_pos WHERE id_cfe_mfe_pos = @id_cfe_mfe_pos;");
            comando.Parameters.Add("@id_cfe_mfe_pos", NpgsqlDbType.Bigint).Value = GetId();
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(comando);
        }

        IFrmModeloFullItem IFrmModeloFullItem.Clone()
        {
            return Clone();
        }

        IFrmModeloBuscaItem IFrmModeloBuscaItem.Clone()
        {
            return Clone();
        }

        /// <summary>
        /// Casting the nullable id throws InvalidOperationException while the object has no id yet.
        /// </summary>
        long IFrmModeloBuscaItem.GetId()
        {
            return (long)GetId();
        }

    }
}
