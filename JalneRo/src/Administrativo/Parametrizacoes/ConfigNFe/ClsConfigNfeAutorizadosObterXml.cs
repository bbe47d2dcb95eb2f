/*
 * Keeps a list of CPF or CNPJ numbers in nfe_config_autorizados_obter_xml, one object per row. Get
 * loads every row, and Save inserts a new row and records the generated id. Update and Delete act
 * on the row with the stored id. The raw value stays in CpfCnpj, and a formatted form is produced
 * on demand for display.
 */
using Npgsql;
using System.Collections.Generic;
using System.Data.Common;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigNFe
{
    public class ClsConfigNfeAutorizadosObterXml : FenvoVex.IDataTreatment
    {
        /// <summary>
        /// Stays zero until Save or SetId assigns the database key; Update and Delete use this
        /// value in their WHERE clause.
        /// </summary>
        private long _id = 0;

        public string CpfCnpj { get; set; }
        /// <summary>
        /// Formatted anew on each read from the current CpfCnpj, so it never goes stale after an
        /// edit.
        /// </summary>
        public string CpfCnpjDisplay { get => FenvoVex.ClsStatica.FormatarCPFCNPJ(CpfCnpj); }

        public ClsConfigNfeAutorizadosObterXml(long pId, string pCpfCnpj)
        {
            _id = pId;
            CpfCnpj = pCpfCnpj;
        }

        /// <summary>
        /// Shallow copy that keeps the same id, so edits can be made on the copy and written back
        /// through Update.
        /// </summary>
        public ClsConfigNfeAutorizadosObterXml Clone()
        {
            return (ClsConfigNfeAutorizadosObterXml)MemberwiseClone();
        }

        internal long GetId()
        {
            return _id;
        }
        public void SetId(long pId)
        {
            _id = pId;
        }

        public void Save()
        {
            Padroes.ClsBDPostgreSQL lClsBDPostgreSQL = Padroes.ClsBDPostgreSQL.GetInstancia();

            string query = "INSERT INTO nfe_config_autorizados_obter_xml(cpf_cnpj) VALUES (@cpf_cnpj) RETURNING id_nfe_config_autorizados_obter_xml;";

            NpgsqlCommand cmd = new NpgsqlCommand(query);

            cmd.Parameters.Add("@cpf_cnpj", NpgsqlTypes.NpgsqlDbType.Text).Value = CpfCnpj;

            _id = (long)lClsBDPostgreSQL.ExecutaQueryScalar(cmd);
        }

        /// <summary>
        /// Only the argument's CPF/CNPJ is written. The row chosen is the one with this object's
        /// id, not the argument's.
        /// </summary>
        public void Update(ClsConfigNfeAutorizadosObterXml pConfigNfeAutorizadosObterXml)
        {
            Padroes.ClsBDPostgreSQL lClsBDPostgreSQL = Padroes.ClsBDPostgreSQL.GetInstancia();

            string query = "UPDATE nfe_config_autorizados_obter_xml SET cpf_cnpj=@cpf_cnpj WHERE id_nfe_config_autorizados_obter_xml=@id_nfe_config_autorizados_obter_xml;";

            NpgsqlCommand cmd = new NpgsqlCommand(query);

            cmd.Parameters.Add("@id_nfe_config_autorizados_obter_xml", NpgsqlTypes.NpgsqlDbType.Bigint).Value = this._id;
            cmd.Parameters.Add("@cpf_cnpj", NpgsqlTypes.NpgsqlDbType.Text).Value = pConfigNfeAutorizadosObterXml.CpfCnpj;

            lClsBDPostgreSQL.ExecutaQuery(cmd);
        }

        public void Delete()
        {
            NpgsqlCommand cmd = new NpgsqlCommand("DELETE FROM nfe_config_autorizados_obter_xml WHERE id_nfe_config_autorizados_obter_xml=@id_nfe_config_autorizados_obter_xml;");

            cmd.Parameters.Add("@id_nfe_config_autorizados_obter_xml", NpgsqlTypes.NpgsqlDbType.Bigint).Value = this._id;

            Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
        }

        public static List<ClsConfigNfeAutorizadosObterXml> Get()
        {
            List<ClsConfigNfeAutorizadosObterXml> lConfigNfeAutorizadosObterXml = new List<ClsConfigNfeAutorizadosObterXml>();

            Padroes.ClsBDPostgreSQL lClsBDPostgreSQL = Padroes.ClsBDPostgreSQL.GetInstancia();

            // Has no filter or ordering, so every stored entry is returned in whatever order the
            // database yields.
            string sql = @"  
                SELECT 
	                *
                FROM nfe_config_autorizados_obter_xml";

            NpgsqlCommand command = new NpgsqlCommand(sql);

            DbDataReader dr = lClsBDPostgreSQL.ExecutaQueryComLeitura(command);

            while (dr.Read())
            {
                lConfigNfeAutorizadosObterXml.Add(new ClsConfigNfeAutorizadosObterXml
                (
                    dr.GetInt64(dr.GetOrdinal("id_nfe_config_autorizados_obter_xml")),
                    dr.GetString(dr.GetOrdinal("cpf_cnpj"))
                ));
            }
            dr.Close();

            return lConfigNfeAutorizadosObterXml;
        }

        /// <summary>
        /// Route taken through IDataTreatment; passing any other type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        void FenvoVex.IDataTreatment.Update(FenvoVex.IDataTreatment pNovoObjeto)
        {
            Update((ClsConfigNfeAutorizadosObterXml)pNovoObjeto);
        }
    }
}
