/*
 * Holds the next invoice number for each series and model, with the last issued number as a lower
 * bound, and stores it in nfe_numeracao. Get merges the stored rows with the highest numbers found
 * in nfe, so a series that has invoices but no stored row still appears, with id 0. The id decides
 * the behaviour: while it is 0 the series can be changed and Save inserts a row and records the
 * new id; Update and Delete act on the stored id.
 */
using Npgsql;
using GarriLor.NotaFiscal;
using System;
using System.Collections.Generic;
using System.Data.Common;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigNFe
{
    public class ClsConfigNFeNumeracao : FenvoVex.IDataTreatment
    {
        /// <summary>
        /// Zero means the numbering is not yet stored; Save replaces it with the key returned by
        /// the insert.
        /// </summary>
        private long _id = 0;
        private int _numero = 0;
        private int _serie = 0;
        private EnumModeloNF _modelo = EnumModeloNF.NFe;
        private int _numeroLastNF = 0;

        public int Numero
        {
            get
            {
                return _numero;
            }
            // Only numbers above the last issued one are accepted: with NumeroLastNF 14, setting
            // 14 throws and setting 15 is kept. The constructor writes _numero directly and skips
            // this check.
            set
            {
                if (value > NumeroLastNF)
                    _numero = value;
                else
                    throw new Exception("Número inválido.");
            }
        }

        public int Serie
        {
            get
            {
                return _serie;
            }
            // The series is locked once the numbering has an id, so a stored row cannot be moved
            // to another series.
            set
            {
                if (_id == 0)
                    _serie = value;
                else
                    throw new Exception("A série desta numeração não pode ser alterada.");
            }
        }

        public EnumModeloNF Modelo
        {
            get
            {
                return _modelo;
            }
        }

        public int NumeroLastNF
        {
            get
            {
                return _numeroLastNF;
            }
        }

        public ClsConfigNFeNumeracao(long pId, int pNumero, int pSerie, EnumModeloNF pModelo, int pNumeroLastNF)
        {
            this._id = pId;
            this._serie = pSerie;
            this._modelo = pModelo;
            this._numeroLastNF = pNumeroLastNF;

            this._numero = pNumero;
        }

        /// <summary>
        /// MemberwiseClone gives a shallow copy that keeps the same id, series, model and last
        /// issued number.
        /// </summary>
        public ClsConfigNFeNumeracao Clone()
        {
            return (ClsConfigNFeNumeracao)this.MemberwiseClone();
        }

        internal long GetId()
        {
            return this._id;
        }
        public void SetId(long pId)
        {
            this._id = pId;
        }

        public void Save()
        {
            Padroes.ClsBDPostgreSQL lClsBDPostgreSQL = Padroes.ClsBDPostgreSQL.GetInstancia();

            string query = "INSERT INTO nfe_numeracao(numero, serie, modelo) VALUES (@numero, @serie, @modelo) RETURNING id_nfe_numeracao;";

            NpgsqlCommand cmd = new NpgsqlCommand(query);

            cmd.Parameters.Add("@numero", NpgsqlTypes.NpgsqlDbType.Integer).Value = this._numero;
            cmd.Parameters.Add("@serie", NpgsqlTypes.NpgsqlDbType.Integer).Value = this._serie;
            // The model is stored as two-digit text, so an enum value of 5 is written as "05"; Get
            // parses it back with int.Parse.
            cmd.Parameters.Add("@modelo", NpgsqlTypes.NpgsqlDbType.Text).Value = ((int)this._modelo).ToString("00");

            _id = (long)lClsBDPostgreSQL.ExecutaQueryScalar(cmd);
        }

        /// <summary>
        /// Writes the argument's number, series and model to the row identified by this object's
        /// id. An edited copy made with Clone can therefore be applied to the original row.
        /// </summary>
        public void Update(ClsConfigNFeNumeracao pConfigNFeNumeracao)
        {
            Padroes.ClsBDPostgreSQL lClsBDPostgreSQL = Padroes.ClsBDPostgreSQL.GetInstancia();

            string query = "UPDATE nfe_numeracao SET numero=@numero, serie=@serie, modelo=@modelo WHERE id_nfe_numeracao=@id_nfe_numeracao;";

            NpgsqlCommand cmd = new NpgsqlCommand(query);

            cmd.Parameters.Add("@id_nfe_numeracao", NpgsqlTypes.NpgsqlDbType.Bigint).Value = this._id;
            cmd.Parameters.Add("@numero", NpgsqlTypes.NpgsqlDbType.Integer).Value = pConfigNFeNumeracao._numero;
            cmd.Parameters.Add("@serie", NpgsqlTypes.NpgsqlDbType.Integer).Value = pConfigNFeNumeracao._serie;
            cmd.Parameters.Add("@modelo", NpgsqlTypes.NpgsqlDbType.Text).Value = ((int)pConfigNFeNumeracao._modelo).ToString("00");

            lClsBDPostgreSQL.ExecutaQuery(cmd);
        }

        public void Delete()
        {
            NpgsqlCommand cmd = new NpgsqlCommand("DELETE FROM nfe_numeracao WHERE id_nfe_numeracao=@id_nfe_numeracao;");

            cmd.Parameters.Add("@id_nfe_numeracao", NpgsqlTypes.NpgsqlDbType.Bigint).Value = this._id;

            Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
        }

        public static List<ClsConfigNFeNumeracao> Get()
        {
            List<ClsConfigNFeNumeracao> lConfigNFeNumeracao = new List<ClsConfigNFeNumeracao>();

            Padroes.ClsBDPostgreSQL lClsBDPostgreSQL = Padroes.ClsBDPostgreSQL.GetInstancia();

            // For each series and model, the numero column takes the larger of the stored number
            // and the next free number after the highest numero_nfe. For example, a stored 10 with
            // invoices up to 14 gives 15, with last_numero_nf 14. With no invoices, last_numero_nf
            // is null and becomes 0 below.
            string sql = @"  
                SELECT 
		        
	                COALESCE(id_nfe_numeracao, 0) AS id_nfe_numeracao,
	                CASE WHEN COALESCE(nn.numero , 0) > COALESCE(nfes.numero , 0) THEN nn.numero ELSE nfes.numero END AS numero,
	                COALESCE(nn.serie , nfes.serie) AS serie,
	                COALESCE(nn.modelo , nfes.modelo) AS modelo,
                    nfes.numero -1 AS last_numero_nf
		        
                FROM nfe_numeracao AS nn
                FULL JOIN 
                (
	                SELECT MAX(numero_nfe) +1 AS numero, serie, modelo
	                FROM nfe 
	                GROUP BY serie, modelo) AS nfes ON nfes.serie = nn.serie AND nfes.modelo = nn.modelo
                ORDER BY serie";

            NpgsqlCommand command = new NpgsqlCommand(sql);

            DbDataReader dr = lClsBDPostgreSQL.ExecutaQueryComLeitura(command);

            while (dr.Read())
            {
                lConfigNFeNumeracao.Add(new ClsConfigNFeNumeracao
                (
                    dr.GetInt64(dr.GetOrdinal("id_nfe_numeracao")),
                    dr.GetInt32(dr.GetOrdinal("numero")),
                    dr.GetInt32(dr.GetOrdinal("serie")),
                    (EnumModeloNF)int.Parse(dr.GetString(dr.GetOrdinal("modelo"))),
                    dr.IsDBNull(dr.GetOrdinal("last_numero_nf")) ? 0 : dr.GetInt32(dr.GetOrdinal("last_numero_nf"))
                ));
            }
            dr.Close();

            return lConfigNFeNumeracao;
        }

        /// <summary>
        /// Explicit IDataTreatment entry point; the cast throws InvalidCastException when it is
        /// given another implementation.
        /// </summary>
        void FenvoVex.IDataTreatment.Update(FenvoVex.IDataTreatment pNovoObjeto)
        {
            Update((ClsConfigNFeNumeracao)pNovoObjeto);
        }
    }
}
