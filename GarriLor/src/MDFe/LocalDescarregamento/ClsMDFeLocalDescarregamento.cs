/*
 * Models an MDF-e unloading location, meaning one city tied to a parent ClsMDFeFull plus the
 * fiscal documents referenced there, and stores it in fisc_mdfe_local_descarregamento. Save
 * validates, inserts the location row to get its generated id, then saves each child document
 * inside the same BeginWork/CommitWork block, because each document's insert reads that id back
 * through GetOwner. Update writes another instance's values onto this row's id and passes both
 * document lists to ClsStatica.SincronizarLista. Get rebuilds the locations of one MDF-e together
 * with their documents, and Clone deep-copies the document list under a new owner.
 */
using FenvoVex;
using Npgsql;
using NpgsqlTypes;
using System.Linq;

namespace GarriLor.MDFe.LocalDescarregamento
{
    public class ClsMDFeLocalDescarregamento : IDataTreatment
    {
        /// <summary>
        /// Database key, taken from the constructor or from Save's RETURNING clause; Save sets it
        /// back to 0 if anything after the insert fails.
        /// </summary>
        private long _id;
        private FenvoVex.ICidade _cidade;
        /// <summary>
        /// Parent MDF-e. Save and Update read its id for id_fisc_mdfe, so it must be non-null and
        /// already have its id.
        /// </summary>
        private ClsMDFeFull _owner;

        public FenvoVex.ICidade Cidade
        {
            get { return _cidade; }
            set { _cidade = value; }
        }

        public string CidadeDisplay
        {
            get { return Cidade != null ? Cidade.DescricaoCidade : ""; }
        }

        public System.Collections.Generic.List<DocumentoFiscalReferenciado.ClsMDFeDocumentoFiscalReferenciado> DocumentosReferenciados
        {
            get { return _documentosReferenciados; }
            set { _documentosReferenciados = value; }
        }

        /// <summary>
        /// Starts as an empty list so an instance built with the parameterless constructor passes
        /// Any() in Validar. The four-argument constructor replaces it with the caller's list
        /// reference, not a copy.
        /// </summary>
        private System.Collections.Generic.List<DocumentoFiscalReferenciado.ClsMDFeDocumentoFiscalReferenciado> _documentosReferenciados = new System.Collections.Generic.List<DocumentoFiscalReferenciado.ClsMDFeDocumentoFiscalReferenciado>();

        public ClsMDFeLocalDescarregamento(long pId, FenvoVex.ICidade pCidade, System.Collections.Generic.List<DocumentoFiscalReferenciado.ClsMDFeDocumentoFiscalReferenciado> pDocumentosReferenciados, ClsMDFeFull pOwner)
        {
            _id = pId;
            _cidade = pCidade;
            _documentosReferenciados = pDocumentosReferenciados;
            _owner = pOwner;
        }

        /// <summary>
        /// Leaves id 0 and Cidade and owner null. Validar rejects the missing city before Save
        /// reaches the owner.
        /// </summary>
        public ClsMDFeLocalDescarregamento() { }

        /// <summary>
        /// Builds a new location with the same id and the same Cidade reference but an empty list,
        /// then clones each document with the new location as owner. The copied documents point at
        /// the copy rather than at this instance.
        /// </summary>
        public ClsMDFeLocalDescarregamento Clone(ClsMDFeFull pOwner)
        {
            ClsMDFeLocalDescarregamento local = new ClsMDFeLocalDescarregamento(GetId(), Cidade, new System.Collections.Generic.List<DocumentoFiscalReferenciado.ClsMDFeDocumentoFiscalReferenciado>(), pOwner);

            foreach (DocumentoFiscalReferenciado.ClsMDFeDocumentoFiscalReferenciado doc in DocumentosReferenciados)
                local.DocumentosReferenciados.Add(doc.Clone(local));

            return local;
        }

        public long GetId()
        {
            return _id;
        }

        public ClsMDFeFull GetOwner()
        {
            return _owner;
        }

        /// <summary>
        /// Requires a city and at least one referenced document. For example, a location with
        /// Cidade set and an empty list throws with that city's description in the message. Update
        /// runs this on its argument, not on this instance.
        /// </summary>
        private void Validar()
        {
            if(Cidade == null)
                throw new System.Exception("Cidade do local de descarregamento não informada.");

            if (!DocumentosReferenciados.Any())
                throw new System.Exception(string.Format("A cidade '{0}' do local de descarregamento não possui documentos fiscais referenciados.", CidadeDisplay));
        }

        public void Save()
        {
            Validar();

            NpgsqlCommand cmd = new NpgsqlCommand
            (
            @"
                INSERT INTO fisc_mdfe_local_descarregamento(
                    id_cidade, 
                    id_fisc_mdfe
                ) VALUES (
                    @id_cidade, 
                    @id_fisc_mdfe
                )
                RETURNING
                    id_fisc_mdfe_local_descarregamento;"
            );
            cmd.Parameters.Add("@id_cidade", NpgsqlDbType.Bigint).Value = Cidade.GetId();
            cmd.Parameters.Add("@id_fisc_mdfe", NpgsqlDbType.Bigint).Value = GetOwner().GetId();

            try
            {
                ClsNFeFramework.GetInstancia().GetBD().BeginWork();

                // The id must be stored before the loop below, because each document's Save reads
                // GetOwner().GetId() for its id_fisc_mdfe_local_descarregamento.
                _id = (long)ClsNFeFramework.GetInstancia().GetBD().ExecutaQueryScalar(cmd);

                DocumentosReferenciados.ForEach(doc => doc.Save());

                ClsNFeFramework.GetInstancia().GetBD().CommitWork();
            }
            catch
            {
                // Clears the id obtained from RETURNING because the rollback discards that row.
                // The original exception is rethrown.
                _id = 0;
                ClsNFeFramework.GetInstancia().GetBD().RollBack();
                throw;
            }
        }

        /// <summary>
        /// Writes the argument's city and owner onto the row keyed by this instance's id.
        /// </summary>
        public void Update(ClsMDFeLocalDescarregamento pLocalCarregamento)
        {
            pLocalCarregamento.Validar();             

            NpgsqlCommand cmd = new NpgsqlCommand
            (
            @"
                UPDATE fisc_mdfe_local_descarregamento SET 
                    id_cidade=@id_cidade, 
                    id_fisc_mdfe=@id_fisc_mdfe

                WHERE 
                    id_fisc_mdfe_local_descarregamento=@id_fisc_mdfe_local_descarregamento;"
            );
            cmd.Parameters.Add("@id_fisc_mdfe_local_descarregamento", NpgsqlDbType.Bigint).Value = GetId();
            cmd.Parameters.Add("@id_cidade", NpgsqlDbType.Bigint).Value = pLocalCarregamento.Cidade.GetId();
            cmd.Parameters.Add("@id_fisc_mdfe", NpgsqlDbType.Bigint).Value = pLocalCarregamento.GetOwner().GetId();

            try
            {
                ClsNFeFramework.GetInstancia().GetBD().BeginWork();

                // The row update and the document synchronisation below share one unit of work, so
                // an exception in either rolls both back. The matcher passed to SincronizarLista
                // finds a list entry by GetId, so documents with equal ids count as the same
                // record.
                ClsNFeFramework.GetInstancia().GetBD().ExecutaQuery(cmd);

                //Sincroniza os documentos referenciados
                ClsStatica.SincronizarLista(DocumentosReferenciados, pLocalCarregamento.DocumentosReferenciados, (pList, pObject) => pList.Find(it => it.GetId() == pObject.GetId()), null);

                ClsNFeFramework.GetInstancia().GetBD().CommitWork();
            }
            catch
            {
                ClsNFeFramework.GetInstancia().GetBD().RollBack();
                throw;
            }
        }

        /// <summary>
        /// Issues a single DELETE keyed by this instance's id, without a BeginWork block of its
        /// own.
        /// </summary>
        public void Delete()
        {
            NpgsqlCommand cmd = new NpgsqlCommand
            (
                @"
                DELETE FROM fisc_mdfe_local_descarregamento 
                WHERE id_fisc_mdfe_local_descarregamento=@id_fisc_mdfe_local_descarregamento;"
            );
            cmd.Parameters.Add("@id_fisc_mdfe_local_descarregamento", NpgsqlDbType.Bigint).Value = GetId();

            ClsNFeFramework.GetInstancia().GetBD().ExecutaQuery(cmd);
        }

        /// <summary>
        /// Reads the locations of one MDF-e into a DataTable, and the (long) casts need both
        /// columns to arrive as bigint. Each row gets its city from ClsNFeFramework.GetCidade and
        /// pMdfe as owner, then runs its own document query, so N locations cost N+1 queries.
        /// </summary>
        public static System.Collections.Generic.List<ClsMDFeLocalDescarregamento> Get(ClsMDFeFull pMdfe)
        {
            System.Collections.Generic.List<ClsMDFeLocalDescarregamento> locaisDescarregamento = new System.Collections.Generic.List<ClsMDFeLocalDescarregamento>();
            
            NpgsqlCommand cmd = new NpgsqlCommand
            (
            @"
                SELECT
                    id_fisc_mdfe_local_descarregamento,
                    id_cidade
                FROM
                    fisc_mdfe_local_descarregamento
                WHERE 
                    id_fisc_mdfe = @id_fisc_mdfe;"
            );
            cmd.Parameters.Add("@id_fisc_mdfe", NpgsqlDbType.Bigint).Value = pMdfe.GetId();

            System.Data.DataTable dtLocaisCarregamento = ClsNFeFramework.GetInstancia().GetBD().PreencheDataTable(cmd, null);
            
            foreach (System.Data.DataRow dr in dtLocaisCarregamento.Rows)
            {
                ClsMDFeLocalDescarregamento local = new ClsMDFeLocalDescarregamento((long)dr["id_fisc_mdfe_local_descarregamento"], ClsNFeFramework.GetInstancia().GetCidade((long)dr["id_cidade"]), new System.Collections.Generic.List<DocumentoFiscalReferenciado.ClsMDFeDocumentoFiscalReferenciado>(), pMdfe);
                local.DocumentosReferenciados = DocumentoFiscalReferenciado.ClsMDFeDocumentoFiscalReferenciado.Get(local);
                locaisDescarregamento.Add(local);
            }
            
            return locaisDescarregamento;
        }

        /// <summary>
        /// Explicit interface entry point. The cast throws InvalidCastException if a different
        /// IDataTreatment type is passed.
        /// </summary>
        void IDataTreatment.Update(IDataTreatment pNovoObjeto)
        {
            Update((ClsMDFeLocalDescarregamento)pNovoObjeto);
        }
    }
}
