/*
 * Stores one fiscal document referenced by an MDF-e unloading location, identified by a document
 * type and an access key, in fisc_mdfe_documento_referenciado. Each row carries two foreign keys
 * found by walking the owner chain: the location's id and, through the location's owner, the MDF-e
 * id. Both must already be set before Save or Update runs. Save starts no transaction of its own,
 * and the location's Save calls it inside its unit of work. Get reads one location's documents
 * with a data reader, and Clone copies the values under a new owner for the location's deep copy.
 */
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using GarriLor.MDFe.Damdfe;

namespace GarriLor.MDFe.LocalDescarregamento.DocumentoFiscalReferenciado
{
    public class ClsMDFeDocumentoFiscalReferenciado : IDataTreatment, IDocumentoFiscalReferenciado
    {
        private long _id;
        private EnumTipoDocumentoFiscalReferenciadoMDFe _tipoDocumento = EnumTipoDocumentoFiscalReferenciadoMDFe.NFe;
        private string _chaveAcesso;
        /// <summary>
        /// Owning location. Save and Update dereference it and its owner, so neither may be null.
        /// </summary>
        private ClsMDFeLocalDescarregamento _owner;

        public EnumTipoDocumentoFiscalReferenciadoMDFe TipoDocumento
        {
            get { return _tipoDocumento; }
            set { _tipoDocumento = value; }
        }

        public string TipoDocumentoDisplay
        {
            get { return ClsStatica.ClsEnums.ObterDescricao(TipoDocumento); }
        }

        public string ChaveAcesso
        {
            get { return _chaveAcesso; }
            set { _chaveAcesso = value; }
        }

        public ClsMDFeDocumentoFiscalReferenciado(long pId, EnumTipoDocumentoFiscalReferenciadoMDFe pTipoDocumento, string pChaveAcesso, ClsMDFeLocalDescarregamento pOwner)
        {
            _id = pId;
            _tipoDocumento = pTipoDocumento;
            _chaveAcesso = pChaveAcesso;
            _owner = pOwner;
        }

        public long GetId()
        {
            return _id;
        }

        /// <summary>
        /// Keeps id, type and access key and only swaps the owner, so the clone still refers to the
        /// same database row.
        /// </summary>
        public ClsMDFeDocumentoFiscalReferenciado Clone(ClsMDFeLocalDescarregamento pOwner)
        {
            return new ClsMDFeDocumentoFiscalReferenciado(GetId(), TipoDocumento, ChaveAcesso, pOwner);
        }

        public ClsMDFeLocalDescarregamento GetOwner()
        {
            return _owner;
        }

        public void Save()
        {
            NpgsqlCommand cmd = new NpgsqlCommand
            (
                @"
                INSERT INTO fisc_mdfe_documento_referenciado(
                    tipo_documento_referenciado,
                    chave_acesso, 
                    id_fisc_mdfe_local_descarregamento, 
                    id_fisc_mdfe
                ) VALUES (
                    @tipo_documento_referenciado,
                    @chave_acesso, 
                    @id_fisc_mdfe_local_descarregamento, 
                    @id_fisc_mdfe
                )
                RETURNING
                    id_fisc_mdfe_documento_referenciado;"
            );
            // The enum is stored as its integer value and cast back in Get, so renumbering enum
            // members changes how existing rows load.
            cmd.Parameters.Add("@tipo_documento_referenciado", NpgsqlDbType.Integer).Value = (int)TipoDocumento;
            cmd.Parameters.Add("@chave_acesso", NpgsqlDbType.Text).Value = ChaveAcesso;
            cmd.Parameters.Add("@id_fisc_mdfe_local_descarregamento", NpgsqlDbType.Bigint).Value = GetOwner().GetId();
            // Two hops: the first GetOwner() is the location, and its GetOwner() is the MDF-e.
            cmd.Parameters.Add("@id_fisc_mdfe", NpgsqlDbType.Bigint).Value = GetOwner().GetOwner().GetId();

            // Stores the key from RETURNING. If the insert fails, the exception propagates and _id
            // keeps its previous value.
            _id = (long)ClsNFeFramework.GetInstancia().GetBD().ExecutaQueryScalar(cmd);
        }

        /// <summary>
        /// Writes the argument's type, key and both owner ids onto the row with this instance's id,
        /// so moving a document to another location is saved by the same statement. No validation
        /// runs here.
        /// </summary>
        public void Update(ClsMDFeDocumentoFiscalReferenciado pDocumentoFiscalReferenciado)
        {
            NpgsqlCommand cmd = new NpgsqlCommand
            (
                @"
                UPDATE fisc_mdfe_documento_referenciado SET
                    tipo_documento_referenciado=@tipo_documento_referenciado, 
                    chave_acesso=@chave_acesso, 
                    id_fisc_mdfe_local_descarregamento=@id_fisc_mdfe_local_descarregamento, 
                    id_fisc_mdfe=@id_fisc_mdfe
                WHERE 
                    id_fisc_mdfe_documento_referenciado=@id_fisc_mdfe_documento_referenciado;"
            );
            cmd.Parameters.Add("@id_fisc_mdfe_documento_referenciado", NpgsqlDbType.Bigint).Value = GetId();
            cmd.Parameters.Add("@tipo_documento_referenciado", NpgsqlDbType.Integer).Value = (int)pDocumentoFiscalReferenciado.TipoDocumento;
            cmd.Parameters.Add("@chave_acesso", NpgsqlDbType.Text).Value = pDocumentoFiscalReferenciado.ChaveAcesso;
            cmd.Parameters.Add("@id_fisc_mdfe_local_descarregamento", NpgsqlDbType.Bigint).Value = pDocumentoFiscalReferenciado.GetOwner().GetId();
            cmd.Parameters.Add("@id_fisc_mdfe", NpgsqlDbType.Bigint).Value = pDocumentoFiscalReferenciado.GetOwner().GetOwner().GetId();

            ClsNFeFramework.GetInstancia().GetBD().ExecutaQuery(cmd);
        }

        public void Delete()
        {
            NpgsqlCommand cmd = new NpgsqlCommand
            (
                @"
                DELETE FROM fisc_mdfe_documento_referenciado
                WHERE id_fisc_mdfe_documento_referenciado=@id_fisc_mdfe_documento_referenciado;"
            );
            cmd.Parameters.Add("@id_fisc_mdfe_documento_referenciado", NpgsqlDbType.Bigint).Value = GetId();

            ClsNFeFramework.GetInstancia().GetBD().ExecutaQuery(cmd);
        }

        /// <summary>
        /// Each row becomes a document owned by pLocalDescarregamento. The using block disposes the
        /// reader even if a read or cast throws midway.
        /// </summary>
        public static System.Collections.Generic.List<ClsMDFeDocumentoFiscalReferenciado> Get(ClsMDFeLocalDescarregamento pLocalDescarregamento)
        {
            System.Collections.Generic.List<ClsMDFeDocumentoFiscalReferenciado> documentos = new System.Collections.Generic.List<ClsMDFeDocumentoFiscalReferenciado>();

            NpgsqlCommand cmd = new NpgsqlCommand
            (
                @"
                SELECT 
                    id_fisc_mdfe_documento_referenciado, 
                    tipo_documento_referenciado, 
                    chave_acesso 
                FROM 
                    fisc_mdfe_documento_referenciado
                WHERE 
                    id_fisc_mdfe_local_descarregamento = @id_fisc_mdfe_local_descarregamento;"
            );
            cmd.Parameters.Add("@id_fisc_mdfe_local_descarregamento", NpgsqlDbType.Bigint).Value = pLocalDescarregamento.GetId();

            using (NpgsqlDataReader dr = (NpgsqlDataReader)ClsNFeFramework.GetInstancia().GetBD().ExecutaQueryComLeitura(cmd))
            {
                while (dr.Read())
                {
                    // Every row needs a non-NULL chave_acesso, because GetString is called without
                    // the IsDBNull guard that the condutor loader applies to obs.
                    documentos.Add(new ClsMDFeDocumentoFiscalReferenciado(dr.GetInt64(dr.GetOrdinal("id_fisc_mdfe_documento_referenciado")), (EnumTipoDocumentoFiscalReferenciadoMDFe)dr.GetInt32(dr.GetOrdinal("tipo_documento_referenciado")),dr.GetString(dr.GetOrdinal("chave_acesso")), pLocalDescarregamento));
                }
            }

            return documentos;
        }

        /// <summary>
        /// Explicit interface entry point. Passing any other IDataTreatment type makes the cast
        /// throw InvalidCastException.
        /// </summary>
        void IDataTreatment.Update(IDataTreatment pNovoObjeto)
        {
            Update((ClsMDFeDocumentoFiscalReferenciado) pNovoObjeto);
        }
    }
}
