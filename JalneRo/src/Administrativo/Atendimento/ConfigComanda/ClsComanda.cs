/*
 * Loads comanda rows from the PostgreSQL comanda table into ClsComanda objects. Both public Get
 * overloads funnel into GetDefault, which builds one SELECT, appends optional filters and runs it
 * through the shared ClsBDPostgreSQL instance. Results always come back ordered by numero.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Npgsql;
using JalneRo.Administrativo;
using JalneRo.Padroes;
using System.Windows.Forms;
using JalneRo.Administrativo.Parametrizacoes.ConfigGeral;
using NpgsqlTypes;

namespace JalneRo.Administrativo.Atendimento.ConfigComanda
{
    public class ClsComanda
    {
        public const int TAMANHO_NUMERO_COMANDA_COD_BARRAS = 4;

        #region Atributos

        private long _id;
        private int _numero;
        private bool _inativo = false;

        #endregion

        #region Encapsulamento

        public int Numero
        {
            get { return _numero; }
            set { _numero = value; }
        }

        public bool Inativo
        {
            get { return _inativo; }
            set { _inativo = value; }
        }

        #endregion

        #region Construtores

        public ClsComanda(int pNumero)
        {
            _numero = pNumero;
        }

        public ClsComanda(long pId, int pNumero, bool pInativo)
        {
            _id = pId;
            _numero = pNumero;
            _inativo = pInativo;
        }

        #endregion

        #region Métodos

        public long GetId()
        {
            return _id;
        }

        /// <summary>
        /// Looks up one active comanda by number. It returns null when the number is missing or
        /// inactive, because inactive rows are filtered out.
        /// </summary>
        public static ClsComanda Get(long pNumero, NpgsqlConnection pConnection = null)
        {
            return GetDefault(false, pNumero, pConnection).FirstOrDefault();
        }

        public static List<ClsComanda> Get(bool pVerInativas, NpgsqlConnection pConnection = null)
        {
            return GetDefault(pVerInativas, null, pConnection);
        }

        private static List<ClsComanda> GetDefault(
            bool pVerInativas, long? pNumero, NpgsqlConnection pConnection = null)
        {
            List<ClsComanda> lstRetorno = new List<ClsComanda>();

            // Holds the keyword that joins the next filter: WHERE for the first one, AND
            // afterwards. With pVerInativas false and pNumero 5, the query ends in WHERE NOT
            // inativo AND numero = @numero ORDER BY numero;.
            String strWhere = $@"
                WHERE ";

            NpgsqlCommand objCommand =
                new NpgsqlCommand(
            @"
                SELECT 
                    id_comanda, 
                    numero, 
                    inativo
                FROM 
                    comanda
            ", pConnection);
            if (!pVerInativas)
            {
                objCommand.CommandText += strWhere;
                strWhere = @" 
                    AND ";
                objCommand.CommandText += @"
                    NOT inativo";
            }

            if (pNumero != null)
            {
                objCommand.CommandText += strWhere;
                strWhere = @" 
                    AND ";
                objCommand.CommandText += @"
                    numero = @numero";
                // The number is bound as an Integer parameter rather than written into the SQL
                // text.
                objCommand.Parameters.Add("@numero", NpgsqlDbType.Integer).Value = pNumero;
            }

            objCommand.CommandText += @"
                ORDER BY 
                    numero;";

            NpgsqlDataReader dr = null;
            try
            {
                dr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(objCommand);

                while (dr.Read())
                {
                    // Columns are found by name, so the order of the SELECT list can change
                    // without breaking this mapping.
                    lstRetorno.Add(new ClsComanda(dr.GetInt64(dr.GetOrdinal("id_comanda")),
                        dr.GetInt32(dr.GetOrdinal("numero")),
                        dr.GetBoolean(dr.GetOrdinal("inativo"))));
                }
            }
            finally
            {
                // The reader is closed even when the query or a read throws. In that case the
                // exception propagates and the partly built list is not returned.
                if (dr != null && !dr.IsClosed)
                    dr.Close();
            }

            return lstRetorno;
        }

        /// <summary>
        /// True when the table has any row at all, inactive ones included.
        /// </summary>
        public static bool ExisteComandaCadastrada()
            => (bool)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(new NpgsqlCommand("SELECT EXISTS(SELECT FROM comanda);"));

        #endregion
    }
}
