/*
 * Keeps one record per MDFe, holding its predominant product, load type and loading and unloading
 * locations, and copies it to and from the PostgreSQL table fisc_mdfe_produto_predominante. All
 * database access goes through the database object returned by
 * ClsNFeFramework.GetInstancia().GetBD(). Save and Update first call Validar, so a bad NCM or EAN
 * length throws before any command is built. Save inserts and keeps the generated id. Update and
 * Get find rows by the parent MDFe id, while Delete finds a row by this object's own id. Empty or
 * null text fields are written as null parameters, and Get reads database nulls back as null
 * strings.
 */
using Npgsql;

using FenvoVex;

using System;
using System.Collections.Generic;

namespace GarriLor.MDFe.ProdutoPredominante
{
    public class ClsMDFeProdutoPredominante : IDataTreatment
    {
        /// <summary>
        /// Holds 0 on an object made with the parameterless constructor until Save stores the id
        /// returned by the insert; Delete uses this value to pick the row.
        /// </summary>
        private long _idMDFeProdutoPredominante;
        /// <summary>
        /// Parent manifest. Save, Update and Get use its GetId() as id_fisc_mdfe, so it must be set
        /// before either write, or FiscMdfe.GetId() throws NullReferenceException.
        /// </summary>
        private ClsMDFe _fiscMdfe;
        /// <summary>
        /// Stored as an integer in tipo_carga and cast back in Get, so the enum's numeric values
        /// must stay in step with the values already stored.
        /// </summary>
        private EnumTipoCarga _mdfeTipoCargaProdutoPredominante;
        private string _produtoPredominante;
        private string _cean;
        private string _codNcm;
        private bool _carga_lotacao;
        private string _cepCarrega;
        private string _cepDescarrega;
        /// <summary>
        /// Coordinates are kept as strings and written as Text parameters; no numeric parsing or
        /// range check is done on them.
        /// </summary>
        private string _latitude_carrega;
        private string _latitude_descarrega;
        private string _longitude_carrega;
        private string _longitude_descarrega;

        public long IdMDFeProdutoPredominante
        {
            get => _idMDFeProdutoPredominante;
            set => _idMDFeProdutoPredominante = value;
        }

        public ClsMDFe FiscMdfe
        {
            get => _fiscMdfe;
            set => _fiscMdfe = value;
        }

        public EnumTipoCarga MdfeTipoCargaProdutoPredominante
        {
            get => _mdfeTipoCargaProdutoPredominante;
            set => _mdfeTipoCargaProdutoPredominante = value;
        }

        public string ProdutoPredominante
        {
            get => _produtoPredominante;
            set => _produtoPredominante = value;
        }

        public string Cean
        {
            get => _cean;
            set => _cean = value;
        }

        public string CodNcm
        {
            get => _codNcm;
            set => _codNcm = value;
        }

        public bool Carga_lotacao
        {
            get => _carga_lotacao;
            set => _carga_lotacao = value;
        }

        public string CepCarrega
        {
            get => _cepCarrega;
            set => _cepCarrega = value;
        }

        public string CepDescarrega
        {
            get => _cepDescarrega;
            set => _cepDescarrega = value;
        }

        public string LatitudeCarrega
        {
            get => _latitude_carrega;
            set => _latitude_carrega = value;
        }

        public string LatitudeDescarrega
        {
            get => _latitude_descarrega;
            set => _latitude_descarrega = value;
        }

        public string LongitudeCarrega
        {
            get => _longitude_carrega;
            set => _longitude_carrega = value;
        }

        public string LongitudeDescarrega
        {
            get => _longitude_descarrega;
            set => _longitude_descarrega = value;
        }

        /// <summary>
        /// Sets every field directly, with no validation; Get uses this overload to rebuild a
        /// loaded row.
        /// </summary>
        public ClsMDFeProdutoPredominante(long idMDFeProdutoPredominate, ClsMDFe fiscMdfe, EnumTipoCarga mdfeTipoCargaProdutoPredominante, string produtoPredominante, string cean, string codNcm, bool carga_lotacao, string cepCarrega, string cepDescarrega, string latitude_carrega, string latitude_descarrega, string longitude_carrega, string longitude_descarrega)
        {
            _idMDFeProdutoPredominante = idMDFeProdutoPredominate;
            _fiscMdfe = fiscMdfe;
            _mdfeTipoCargaProdutoPredominante = mdfeTipoCargaProdutoPredominante;
            _produtoPredominante = produtoPredominante;
            _cean = cean;
            _codNcm = codNcm;
            _carga_lotacao = carga_lotacao;
            _cepCarrega = cepCarrega;
            _cepDescarrega = cepDescarrega;
            _latitude_carrega = latitude_carrega;
            _latitude_descarrega = latitude_descarrega;
            _longitude_carrega = longitude_carrega;
            _longitude_descarrega = longitude_descarrega;
        }

        /// <summary>
        /// Leaves the id at 0, every string at null and the flag at false, for callers that fill
        /// the properties before calling Save.
        /// </summary>
        public ClsMDFeProdutoPredominante()
        {

        }

        public long GetId()
        {
            return _idMDFeProdutoPredominante;
        }

        /// <summary>
        /// Removes only the row whose primary key equals GetId(); on an object never saved or
        /// loaded, that key is 0.
        /// </summary>
        public void Delete()
        {
            NpgsqlCommand comando = new NpgsqlCommand(@"
                DELETE FROM fisc_mdfe_produto_predominante 
                WHERE id_fisc_mdfe_produto_predominante=@id_fisc_mdfe_produto_predominante;");
            comando.Parameters.Add("id_fisc_mdfe_produto_predominante", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();

            ClsNFeFramework.GetInstancia().GetBD().ExecutaQuery(comando);
        }

        /// <summary>
        /// Validar runs first, so an invalid NCM or EAN throws and nothing is inserted.
        /// </summary>
        public void Save()
        {
            Validar();
            // RETURNING sends the generated key back as a single value, which the scalar call
            // below reads.
            NpgsqlCommand comando = new NpgsqlCommand(@"
               INSERT INTO public.fisc_mdfe_produto_predominante(
            id_fisc_mdfe, tipo_carga, 
            produto_predominante, cean, cod_ncm, carga_lotacao, cep_carrega, 
            cep_descarrega, latitude_carrega, latitude_descarrega, longitude_carrega, 
            longitude_descarrega)
           VALUES (@id_fisc_mdfe, @tipo_carga, 
                @produto_predominante, @cean, @cod_ncm, @carga_lotacao, @cepcarrega, 
                @cepdescarrega, @latitude_carrega, @latitude_descarrega, @longitude_carrega, 
                @longitude_descarrega)
                RETURNING
                    id_fisc_mdfe_produto_predominante;");

            // FiscMdfe must not be null here, because GetId() is called on it.
            comando.Parameters.Add("@id_fisc_mdfe", NpgsqlTypes.NpgsqlDbType.Bigint).Value = FiscMdfe.GetId();
            comando.Parameters.Add("@tipo_carga", NpgsqlTypes.NpgsqlDbType.Integer).Value = (int)MdfeTipoCargaProdutoPredominante;
            // Each text field sends null instead of an empty string, so "" and null both reach the
            // table the same way. A string of spaces is not empty and is sent unchanged.
            comando.Parameters.Add("@produto_predominante", NpgsqlTypes.NpgsqlDbType.Text).Value = string.IsNullOrEmpty(ProdutoPredominante) ? (object)null : ProdutoPredominante;
            comando.Parameters.Add("@cean", NpgsqlTypes.NpgsqlDbType.Text).Value = string.IsNullOrEmpty(Cean) ? (object)null : Cean;
            comando.Parameters.Add("@cod_ncm", NpgsqlTypes.NpgsqlDbType.Text).Value = string.IsNullOrEmpty(CodNcm) ? (object)null : CodNcm;
            comando.Parameters.Add("@carga_lotacao", NpgsqlTypes.NpgsqlDbType.Boolean).Value = Carga_lotacao;
            comando.Parameters.Add("@cepcarrega", NpgsqlTypes.NpgsqlDbType.Text).Value = string.IsNullOrEmpty(CepCarrega) ? (object)null : CepCarrega;
            comando.Parameters.Add("@cepdescarrega", NpgsqlTypes.NpgsqlDbType.Text).Value = string.IsNullOrEmpty(CepDescarrega) ? (object)null : CepDescarrega;
            comando.Parameters.Add("@latitude_carrega", NpgsqlTypes.NpgsqlDbType.Text).Value = string.IsNullOrEmpty(LatitudeCarrega) ? (object)null : LatitudeCarrega;
            comando.Parameters.Add("@latitude_descarrega", NpgsqlTypes.NpgsqlDbType.Text).Value = string.IsNullOrEmpty(LatitudeDescarrega) ? (object)null : LatitudeDescarrega;
            comando.Parameters.Add("@longitude_carrega", NpgsqlTypes.NpgsqlDbType.Text).Value = string.IsNullOrEmpty(LongitudeCarrega) ? (object)null : LongitudeCarrega;
            comando.Parameters.Add("@longitude_descarrega", NpgsqlTypes.NpgsqlDbType.Text).Value = string.IsNullOrEmpty(LongitudeDescarrega) ? (object)null : LongitudeDescarrega;

            // Casts the scalar straight to long, so the key column must come back as a bigint. The
            // object then has the database key that Delete uses.
            _idMDFeProdutoPredominante = (long)ClsNFeFramework.GetInstancia().GetBD().ExecutaQueryScalar(comando);
        }

        /// <summary>
        /// Checks only the lengths of the trimmed codes; the characters are not inspected, and the
        /// untrimmed values are the ones later written.
        /// </summary>
        private void Validar()
        {
            // Null skips the check, and a blank code passes because its trimmed length is 0. For
            // example, " 12345678 " trims to 8 and passes, while "1234567" gives 7 and throws.
            if (CodNcm != null)
                if (CodNcm.Trim().Length > 0 && CodNcm.Trim().Length != 8)
                    throw new Exception("Código NCM inválido. Deve ter 8 dígitos.");

            // Allowed trimmed lengths are 0, 8, 12, 13 and 14. "   " trims to 0 and passes. A
            // 10-character code is not in the list and throws.
            if (Cean != null)
                if (!new List<int>() { 0, 8, 12, 13, 14 }.Contains(Cean.Trim().Length))
                    throw new Exception("Código EAN inválido. Deve ter 8, 12, 13 ou 14 dígitos.");
        }

        /// <summary>
        /// Runs the same validation and parameter mapping as Save, but with an UPDATE.
        /// </summary>
        public void Update(IDataTreatment pNovoObjeto)
        {
            Validar();
            // Rows are matched on id_fisc_mdfe, the parent manifest key, not on
            // id_fisc_mdfe_produto_predominante, so every row under that manifest gets these
            // values. id_fisc_mdfe itself is not changed.
            NpgsqlCommand comando = new NpgsqlCommand(@"
               UPDATE public.fisc_mdfe_produto_predominante SET                  
                      tipo_carga = @tipo_carga
                    , produto_predominante =  @produto_predominante
                    , cean =  @cean
                    , cod_ncm =  @cod_ncm
                    , carga_lotacao =  @carga_lotacao
                    , cep_carrega =  @cepcarrega
                    , cep_descarrega =  @cepdescarrega
                    , latitude_carrega =  @latitude_carrega
                    , latitude_descarrega =  @latitude_descarrega
                    , longitude_carrega =  @longitude_carrega
                    , longitude_descarrega =  @longitude_descarrega
                WHERE
                id_fisc_mdfe = @id_fisc_mdfe;");

            // FiscMdfe.GetId() is only a filter value here; the object's own id is not sent.
            comando.Parameters.Add("@id_fisc_mdfe", NpgsqlTypes.NpgsqlDbType.Bigint).Value = FiscMdfe.GetId();
            comando.Parameters.Add("@tipo_carga", NpgsqlTypes.NpgsqlDbType.Integer).Value = (int)MdfeTipoCargaProdutoPredominante;
            comando.Parameters.Add("@produto_predominante", NpgsqlTypes.NpgsqlDbType.Text).Value = string.IsNullOrEmpty(ProdutoPredominante) ? (object)null : ProdutoPredominante;
            comando.Parameters.Add("@cean", NpgsqlTypes.NpgsqlDbType.Text).Value = string.IsNullOrEmpty(Cean) ? (object)null : Cean;
            comando.Parameters.Add("@cod_ncm", NpgsqlTypes.NpgsqlDbType.Text).Value = string.IsNullOrEmpty(CodNcm) ? (object)null : CodNcm;
            comando.Parameters.Add("@carga_lotacao", NpgsqlTypes.NpgsqlDbType.Boolean).Value = Carga_lotacao;
            comando.Parameters.Add("@cepcarrega", NpgsqlTypes.NpgsqlDbType.Text).Value = string.IsNullOrEmpty(CepCarrega) ? (object)null : CepCarrega;
            comando.Parameters.Add("@cepdescarrega", NpgsqlTypes.NpgsqlDbType.Text).Value = string.IsNullOrEmpty(CepDescarrega) ? (object)null : CepDescarrega;
            comando.Parameters.Add("@latitude_carrega", NpgsqlTypes.NpgsqlDbType.Text).Value = string.IsNullOrEmpty(LatitudeCarrega) ? (object)null : LatitudeCarrega;
            comando.Parameters.Add("@latitude_descarrega", NpgsqlTypes.NpgsqlDbType.Text).Value = string.IsNullOrEmpty(LatitudeDescarrega) ? (object)null : LatitudeDescarrega;
            comando.Parameters.Add("@longitude_carrega", NpgsqlTypes.NpgsqlDbType.Text).Value = string.IsNullOrEmpty(LongitudeCarrega) ? (object)null : LongitudeCarrega;
            comando.Parameters.Add("@longitude_descarrega", NpgsqlTypes.NpgsqlDbType.Text).Value = string.IsNullOrEmpty(LongitudeDescarrega) ? (object)null : LongitudeDescarrega;

            // ExecutaQuery is used because no value is read back, so the id field stays as it was.
            ClsNFeFramework.GetInstancia().GetBD().ExecutaQuery(comando);
        }

        /// <summary>
        /// Loads the record for the given manifest. It returns null when no row matches, and the
        /// loaded object refers to pMdfe as its FiscMdfe.
        /// </summary>
        public static ClsMDFeProdutoPredominante Get(ClsMDFeFull pMdfe)
        {
            ClsMDFeProdutoPredominante retorno = null;

            NpgsqlCommand comando = new NpgsqlCommand(@"
                SELECT *
                FROM 
                    fisc_mdfe_produto_predominante
                WHERE 
                    id_fisc_mdfe = @id_fisc_mdfe;");

            comando.Parameters.Add("@id_fisc_mdfe", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pMdfe.GetId();

            // The reader has to be closed once reading ends. The Close call below does that only
            // when the loop finishes without an exception.
            NpgsqlDataReader reader = ClsNFeFramework.GetInstancia().GetBD().ExecutaQueryComLeitura(comando);
            // Each row read replaces the previous result, so if several rows share the manifest
            // id, the object built from the last row read is returned.
            while (reader.Read())
            {
                // The cast to EnumTipoCarga does not check that the integer is a defined member,
                // and carga_lotacao is read without a null check.
                retorno = new ClsMDFeProdutoPredominante(reader.GetInt64(reader.GetOrdinal("id_fisc_mdfe_produto_predominante")),
                    pMdfe,
                    (EnumTipoCarga)reader.GetInt32(reader.GetOrdinal("tipo_carga")),
                    reader.IsDBNull(reader.GetOrdinal("produto_predominante")) ? null : reader.GetString(reader.GetOrdinal("produto_predominante")),
                    reader.IsDBNull(reader.GetOrdinal("cean")) ? null : reader.GetString(reader.GetOrdinal("cean")),
                    reader.IsDBNull(reader.GetOrdinal("cod_ncm")) ? null : reader.GetString(reader.GetOrdinal("cod_ncm")),
                    reader.GetBoolean(reader.GetOrdinal("carga_lotacao")), 
                    reader.IsDBNull(reader.GetOrdinal("cep_carrega")) ? null : reader.GetString(reader.GetOrdinal("cep_carrega")),
                    reader.IsDBNull(reader.GetOrdinal("cep_descarrega")) ? null : reader.GetString(reader.GetOrdinal("cep_descarrega")),
                    reader.IsDBNull(reader.GetOrdinal("latitude_carrega")) ? null : reader.GetString(reader.GetOrdinal("latitude_carrega")),
                    reader.IsDBNull(reader.GetOrdinal("latitude_descarrega")) ? null : reader.GetString(reader.GetOrdinal("latitude_descarrega")),
                    reader.IsDBNull(reader.GetOrdinal("longitude_carrega")) ? null : reader.GetString(reader.GetOrdinal("longitude_carrega")),
                    reader.IsDBNull(reader.GetOrdinal("longitude_descarrega")) ? null : reader.GetString(reader.GetOrdinal("longitude_descarrega")));
            }
            // Closing here frees the reader only after every row has been read.
            reader.Close();

            return retorno;
        }
    }
}
