/*
 * Holds one row of the ncm_config table (a UF, an NCM code, an optional exception number and four
 * tax values) and reads and writes it through the shared ClsBDPostgreSQL instance. The static Get
 * loads only the rows whose uf equals the company's CidadeUF. Save does a plain insert,
 * SaveOrUpdate upserts on uf, cod_ncm and execao, and Update writes another item's values over
 * this row's id. Save and SaveOrUpdate keep the id returned by the insert in _id, which Delete and
 * Update then use as the row key. A null exception is stored as 0, and Get turns a stored 0 back
 * into null.
 */
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Padroes;
using NpgsqlTypes;
using FenvoVex;
using System.Collections.Generic;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigNcm
{
    /// <summary>
    /// The IDataTreatment contract is met by the public Save, Delete, GetId and Clone members and
    /// by an explicit Update that forwards to the typed Update.
    /// </summary>
    public class ClsConfigNcmItem : IDataTreatment
    {
        /// <summary>
        /// Row key: 0 on a new item until Save or SaveOrUpdate stores the id from RETURNING, or the
        /// id read from the row when Get builds the item.
        /// </summary>
        private long _id;
        private string _uf;
        private string _codNcm;
        /// <summary>
        /// Null means no exception. It is written as 0, and Get reads a stored 0 as null, so after
        /// a round trip an explicit 0 and null cannot be told apart.
        /// </summary>
        public int? _excecao;
        private decimal _valorTributosNacionalFederal;
        private decimal _valorTributosImportadosFederal;
        private decimal _valorTributosEstadual;
        private decimal _valorTributosMunicipal;

        public string Uf { get => _uf; set => _uf = value; }
        public string CodNcm { get => _codNcm; set => _codNcm = value; }
        public int? Excecao { get => _excecao; set => _excecao = value; }
        public decimal ValorTributosNacionalFederal { get => _valorTributosNacionalFederal; set => _valorTributosNacionalFederal = value; }
        public decimal ValorTributosImportadosFederal { get => _valorTributosImportadosFederal; set => _valorTributosImportadosFederal = value; }
        public decimal ValorTributosEstadual { get => _valorTributosEstadual; set => _valorTributosEstadual = value; }
        public decimal ValorTributosMunicipal { get => _valorTributosMunicipal; set => _valorTributosMunicipal = value; }

        /// <summary>
        /// Get uses this to rebuild an item from a row. pExecao is taken as given, so Get itself
        /// maps the stored 0 to null before calling.
        /// </summary>
        public ClsConfigNcmItem(long pId,
                                string pUF,
                                string pCodNcm,
                                int? pExecao,
                                decimal pValorTributosNacionalFederal,
                                decimal pValorTributosImportadosFederal,
                                decimal pValorTributosEstadual,
                                decimal pValorTributosMunicipal)
        {
            _id = pId;
            _uf = pUF;
            _codNcm = pCodNcm;
            _excecao = pExecao;
            _valorTributosNacionalFederal = pValorTributosNacionalFederal;
            _valorTributosImportadosFederal = pValorTributosImportadosFederal;
            _valorTributosEstadual = pValorTributosEstadual;
            _valorTributosMunicipal = pValorTributosMunicipal;
        }

        /// <summary>
        /// Starts an unsaved item (id 0) for the company's current CidadeUF. Get filters on the
        /// same value, so the item appears in Get's list once saved.
        /// </summary>
        public ClsConfigNcmItem()
        {
            _id = 0;
            _uf = ClsDadosEmpresa.GetInstancia().CidadeUF;
            _codNcm = "";
            _excecao = null;
            _valorTributosNacionalFederal = default;
            _valorTributosImportadosFederal = default;
            _valorTributosEstadual = default;
            _valorTributosMunicipal = default;
        }

        /// <summary>
        /// Removes the row keyed by _id. On an item that was never saved or loaded, that key is
        /// still 0.
        /// </summary>
        public void Delete()
        {
            const string sql = @"DELETE FROM ncm_config WHERE id_ncm_config=@id_ncm_config;";

            Npgsql.NpgsqlCommand comando = new Npgsql.NpgsqlCommand(sql);
            comando.Parameters.Add("id_ncm_config", NpgsqlDbType.Bigint).Value = GetId();

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(comando);
        }

        public void Save()
        {
            var sql = @"
                INSERT INTO ncm_config(
                    uf, 
                    cod_ncm, 
                    execao,
                    valor_tributos_nacional_federal, 
                    valor_tributos_importados_federal, 
                    valor_tributos_estadual, 
                    valor_tributos_municipal) 
                VALUES (
                    @uf, 
                    @cod_ncm, 
                    @execao,
                    @valor_tributos_nacional_federal, 
                    @valor_tributos_importados_federal, 
                    @valor_tributos_estadual, 
                    @valor_tributos_municipal) 
                RETURNING id_ncm_config;";
            var comm = new Npgsql.NpgsqlCommand(sql);
            comm.Parameters.Add("@uf", NpgsqlDbType.Varchar).Value = _uf;
            comm.Parameters.Add("@cod_ncm", NpgsqlDbType.Varchar).Value = _codNcm;
            // Null is sent as 0, matching the 0-to-null mapping that Get applies when reading.
            if (_excecao.HasValue)
                comm.Parameters.Add("@execao", NpgsqlDbType.Integer).Value = _excecao;
            else
                comm.Parameters.Add("@execao", NpgsqlDbType.Integer).Value = 0;
            comm.Parameters.Add("@valor_tributos_nacional_federal", NpgsqlDbType.Numeric).Value = _valorTributosNacionalFederal;
            comm.Parameters.Add("@valor_tributos_importados_federal", NpgsqlDbType.Numeric).Value = _valorTributosImportadosFederal;
            comm.Parameters.Add("@valor_tributos_estadual", NpgsqlDbType.Numeric).Value = _valorTributosEstadual;
            comm.Parameters.Add("@valor_tributos_municipal", NpgsqlDbType.Numeric).Value = _valorTributosMunicipal;
            // The scalar is the id_ncm_config from RETURNING, cast to long and kept so that later
            // Delete and Update calls target the new row.
            _id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(comm);
        }

        /// <summary>
        /// Writes pItem's values into the row identified by this item's id, but only when a tax
        /// value or Excecao differs. A change to Uf or CodNcm alone skips the write. For example,
        /// if both items hold the same four values and both have a null Excecao, nothing is sent.
        /// This object's own fields are never changed here.
        /// </summary>
        public void Update(ClsConfigNcmItem pItem)
        {
            // Excecao is compared as int?: null equals null, and null differs from any number,
            // including 0.
            if ((this.ValorTributosNacionalFederal != pItem.ValorTributosNacionalFederal) ||
                (this.ValorTributosImportadosFederal != pItem.ValorTributosImportadosFederal) ||
                (this.ValorTributosEstadual != pItem.ValorTributosEstadual) ||
                (this.ValorTributosMunicipal != pItem.ValorTributosMunicipal) ||
                (this.Excecao != pItem.Excecao))
            {
                var sql = @"
                    UPDATE ncm_config SET 
                        uf=@uf, 
                        cod_ncm=@cod_ncm, 
                        execao=@execao,
                        valor_tributos_nacional_federal=@valor_tributos_nacional_federal, 
                        valor_tributos_importados_federal=@valor_tributos_importados_federal, 
                        valor_tributos_estadual=@valor_tributos_estadual, 
                        valor_tributos_municipal=@valor_tributos_municipal
                    WHERE id_ncm_config=@id_ncm_config;";
                var comm = new Npgsql.NpgsqlCommand(sql);
                // Every value comes from pItem, but the key added at the end comes from this, so
                // pItem's own _id plays no part.
                comm.Parameters.Add("@uf", NpgsqlDbType.Varchar).Value = pItem._uf;
                comm.Parameters.Add("@cod_ncm", NpgsqlDbType.Varchar).Value = pItem._codNcm;
                if (pItem._excecao.HasValue)
                    comm.Parameters.Add("@execao", NpgsqlDbType.Integer).Value = pItem._excecao;
                else
                    comm.Parameters.Add("@execao", NpgsqlDbType.Integer).Value = 0;
                comm.Parameters.Add("@valor_tributos_nacional_federal", NpgsqlDbType.Numeric).Value = pItem._valorTributosNacionalFederal;
                comm.Parameters.Add("@valor_tributos_importados_federal", NpgsqlDbType.Numeric).Value = pItem._valorTributosImportadosFederal;
                comm.Parameters.Add("@valor_tributos_estadual", NpgsqlDbType.Numeric).Value = pItem._valorTributosEstadual;
                comm.Parameters.Add("@valor_tributos_municipal", NpgsqlDbType.Numeric).Value = pItem._valorTributosMunicipal;
                comm.Parameters.Add("id_ncm_config", NpgsqlDbType.Bigint).Value = this.GetId();

                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(comm);
            }
        }

        /// <summary>
        /// Inserts a row, or, when a row with the same uf, cod_ncm and execao exists, overwrites
        /// only its four tax values. PostgreSQL needs a unique constraint or index on exactly those
        /// columns for this ON CONFLICT target.
        /// </summary>
        public void SaveOrUpdate()
        {
            var sql = @"INSERT INTO ncm_config(
                              uf, 
                              cod_ncm, 
                              execao,
                              valor_tributos_nacional_federal, 
                              valor_tributos_importados_federal, 
                              valor_tributos_estadual, 
                              valor_tributos_municipal) 
                           VALUES (
                              @uf, 
                              @cod_ncm, 
                              @execao,
                              @valor_tributos_nacional_federal, 
                              @valor_tributos_importados_federal, 
                              @valor_tributos_estadual, 
                              @valor_tributos_municipal) 
                           ON CONFLICT (uf, cod_ncm, execao)
                           DO UPDATE SET
                              valor_tributos_nacional_federal = @valor_tributos_nacional_federal, 
                              valor_tributos_importados_federal = @valor_tributos_importados_federal, 
                              valor_tributos_estadual = @valor_tributos_estadual, 
                              valor_tributos_municipal = @valor_tributos_municipal
                           RETURNING id_ncm_config;";
            var comm = new Npgsql.NpgsqlCommand(sql);
            comm.Parameters.Add("@uf", NpgsqlDbType.Varchar).Value = _uf;
            comm.Parameters.Add("@cod_ncm", NpgsqlDbType.Varchar).Value = _codNcm;
            // Writing 0 instead of null matters for the upsert. PostgreSQL treats NULLs in a
            // unique key as distinct by default, so a null execao would never match an existing
            // row and every call would insert.
            if (_excecao.HasValue)
                comm.Parameters.Add("@execao", NpgsqlDbType.Integer).Value = _excecao;
            else
                comm.Parameters.Add("@execao", NpgsqlDbType.Integer).Value = 0;
            comm.Parameters.Add("@valor_tributos_nacional_federal", NpgsqlDbType.Numeric).Value = _valorTributosNacionalFederal;
            comm.Parameters.Add("@valor_tributos_importados_federal", NpgsqlDbType.Numeric).Value = _valorTributosImportadosFederal;
            comm.Parameters.Add("@valor_tributos_estadual", NpgsqlDbType.Numeric).Value = _valorTributosEstadual;
            comm.Parameters.Add("@valor_tributos_municipal", NpgsqlDbType.Numeric).Value = _valorTributosMunicipal;
            // RETURNING yields the id of whichever row was inserted or updated, so repeated calls
            // with the same key keep _id on one row.
            _id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(comm);
        }

        /// <summary>
        /// Shallow copy. Every field is a value type, a nullable int or an immutable string, so the
        /// copy shares nothing mutable with the original, and it keeps the same _id.
        /// </summary>
        public ClsConfigNcmItem Clone()
        {
            return (ClsConfigNcmItem)MemberwiseClone();
        }

        public long GetId()
        {
            return _id;
        }

        /// <summary>
        /// Loads every configuration for the company's current UF, ordered by NCM code and then
        /// exception number. The list is empty when that UF has none stored.
        /// </summary>
        public static List<ClsConfigNcmItem> Get()
        {
            List<ClsConfigNcmItem> ListarConfigNCM = new List<ClsConfigNcmItem>();
            var sql = @"
                SELECT 
                    id_ncm_config, 
                    uf, 
                    cod_ncm, 
                    execao,
                    valor_tributos_nacional_federal, 
                    valor_tributos_importados_federal, 
                    valor_tributos_estadual, 
                    valor_tributos_municipal
                FROM ncm_config
                WHERE uf = @uf
                ORDER BY cod_ncm, execao;";

            Npgsql.NpgsqlCommand comando = new Npgsql.NpgsqlCommand(sql);
            // This is the same UF source as the parameterless constructor, so items created there
            // are the ones this query finds.
            comando.Parameters.Add("@uf", NpgsqlDbType.Varchar).Value = ClsDadosEmpresa.GetInstancia().CidadeUF;

            Npgsql.NpgsqlDataReader registro = null;

            try
            {
                registro = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(comando);

                while (registro.Read())
                {
                    // A stored execao of 0 becomes null. The typed getters throw if any of these
                    // columns holds a database NULL.
                    ListarConfigNCM.Add(new ClsConfigNcmItem(
                        registro.GetInt64(registro.GetOrdinal("id_ncm_config")),
                        registro.GetString(registro.GetOrdinal("uf")),
                        registro.GetString(registro.GetOrdinal("cod_ncm")),
                        registro.GetInt32(registro.GetOrdinal("execao")) != 0 ? registro.GetInt32(registro.GetOrdinal("execao")) : (int?)null,
                        registro.GetDecimal(registro.GetOrdinal("valor_tributos_nacional_federal")),
                        registro.GetDecimal(registro.GetOrdinal("valor_tributos_importados_federal")),
                        registro.GetDecimal(registro.GetOrdinal("valor_tributos_estadual")),
                        registro.GetDecimal(registro.GetOrdinal("valor_tributos_municipal"))
                    ));
                }
            }
            finally
            {
                // Runs on success and on failure, so the reader is closed even when Read or a
                // getter throws; in that case the exception propagates and no list is returned.
                if (registro != null && !registro.IsClosed)
                    registro.Close();
            }

            return ListarConfigNCM;
        }

        /// <summary>
        /// Forwards to the typed Update. An IDataTreatment that is not a ClsConfigNcmItem fails at
        /// the cast with InvalidCastException.
        /// </summary>
        void IDataTreatment.Update(IDataTreatment pNovoObjeto)
        {
            Update((ClsConfigNcmItem)pNovoObjeto);
        }
    }
}
