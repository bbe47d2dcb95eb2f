/*
 * Stores the referenced processes of an inbound note in nota_entrada_processo_referenciado, each
 * row holding the process text, the origin as its integer Codigo, and the owning note's id.
 * Instances are built either by callers or by the static Get, which turns stored codes back into
 * origin objects through ClsNotaFiscalProcessoReferenciadoOrigem.Get. Save assigns the generated
 * id, and Update and Delete then address the row by the object's id. The IDataTreatment Update
 * only casts its argument and forwards to the typed overload.
 */
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using GarriLor.NotaFiscal.ProcessoReferenciado;
using System;
using System.Collections.Generic;

namespace JalneRo.Estoque.NotaEntrada.ProcessoReferenciado
{
    public class ClsNotaEntradaProcessoReferenciado : ClsNotaFiscalProcessoReferenciado, IDataTreatment
    {
        private ClsNotaEntradaFull _owner;

        #region Construtores & Destrutores
        /// <summary>
        /// Rejects a null owner, and _owner is set only here, so Save, Update and GetOwner always
        /// have a note to read.
        /// </summary>
        public ClsNotaEntradaProcessoReferenciado(Int64 pId, String pProcesso, ClsNotaFiscalProcessoReferenciadoOrigem pOrigem, ClsNotaEntradaFull pOwner)
            :base(pId, pProcesso, pOrigem)
        {
            if (pOwner == null)
                throw new Exception("A nota fiscal deve ser informada.");
            _owner = pOwner;
        }
        #endregion

        #region Métodos públicos
        public ClsNotaEntradaProcessoReferenciado Clone(ClsNotaEntradaFull pOwner)
        {
            // The id is kept, so the copy refers to the same stored row, while its origin is the
            // result of Origem.Clone() rather than the source's own reference.
            return new ClsNotaEntradaProcessoReferenciado(GetId(), Processo, Origem.Clone(), pOwner);
        }
        #endregion

        #region Gets e Sets
        public ClsNotaEntradaFull GetOwner()
        {
            return _owner;
        }
        #endregion

        #region Métodos da IDataTreatment
        public void Delete()
        {
            NpgsqlCommand cmd = new NpgsqlCommand(@"DELETE FROM nota_entrada_processo_referenciado WHERE id_nota_entrada_processo_referenciado = :id_nota_entrada_processo_referenciado;");
            cmd.Parameters.Add(":id_nota_entrada_processo_referenciado", GetId());
            Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
        }

        public void Save()
        {
            NpgsqlCommand cmd = new NpgsqlCommand(@"INSERT INTO nota_entrada_processo_referenciado(processo, origem, id_nota_entrada) VALUES (:processo, :origem, :id_nota_entrada) RETURNING id_nota_entrada_processo_referenciado;");
            cmd.Parameters.Add(":processo", NpgsqlDbType.Text).Value = Processo;
            // Only the origin's Codigo is stored; Get maps it back to an origin object.
            cmd.Parameters.Add(":origem", NpgsqlDbType.Integer).Value = Origem.Codigo;
            cmd.Parameters.Add(":id_nota_entrada", NpgsqlDbType.Integer).Value = _owner.GetId();
            SetId((long)Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd));
        }

        /// <summary>
        /// Copies pProcessoRef's process, origin code and owner's note id onto the row keyed by
        /// this object's id, so pProcessoRef may be a different instance from the one being
        /// updated.
        /// </summary>
        public void Update(ClsNotaEntradaProcessoReferenciado pProcessoRef)
        {
            NpgsqlCommand cmd = new NpgsqlCommand(@"UPDATE nota_entrada_processo_referenciado SET processo=:processo, origem=:origem, id_nota_entrada=:id_nota_entrada WHERE id_nota_entrada_processo_referenciado = :id_nota_entrada_processo_referenciado;");
            cmd.Parameters.Add(":processo", NpgsqlDbType.Text).Value = pProcessoRef.Processo;
            cmd.Parameters.Add(":origem", NpgsqlDbType.Integer).Value = pProcessoRef.Origem.Codigo;
            cmd.Parameters.Add(":id_nota_entrada", NpgsqlDbType.Integer).Value = pProcessoRef._owner.GetId();
            cmd.Parameters.Add(":id_nota_entrada_processo_referenciado", GetId());
            Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
        }

        public static List<ClsNotaFiscalProcessoReferenciado> Get(ClsNotaEntradaFull pOwner, NpgsqlConnection pConnection)
        {
            if (pOwner == null)
                throw new Exception("Nota Fiscal não informada.");

            NpgsqlCommand cmd = new NpgsqlCommand(@"SELECT id_nota_entrada_processo_referenciado, processo, origem 
                    FROM nota_entrada_processo_referenciado 
                    WHERE id_nota_entrada = :id_nota_entrada;");
            cmd.Parameters.Add(":id_nota_entrada", pOwner.GetId());
            NpgsqlDataReader dr = null;
            // A null connection routes the query through the shared database instance; a given
            // connection is used directly and must be open.
            if (pConnection == null)
            {
                dr = Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmd);
            }
            else
            {
                cmd.Connection = pConnection;
                dr = cmd.ExecuteReader();
            }

            List<ClsNotaFiscalProcessoReferenciado> processos = new List<ClsNotaFiscalProcessoReferenciado>();
            while (dr.Read())
            {
                processos.Add(new ClsNotaEntradaProcessoReferenciado(dr.GetInt64(dr.GetOrdinal("id_nota_entrada_processo_referenciado")),
                    dr.GetString(dr.GetOrdinal("processo")),
                    ClsNotaFiscalProcessoReferenciadoOrigem.Get(dr.GetInt32(dr.GetOrdinal("origem"))),
                    pOwner));
            }
            dr.Close();
            return processos;
        }

        /// <summary>
        /// Explicit interface form: the cast makes any argument that is not a
        /// ClsNotaEntradaProcessoReferenciado throw InvalidCastException before the typed Update
        /// runs.
        /// </summary>
        void IDataTreatment.Update(IDataTreatment pNovoObjeto)
        {
            Update((ClsNotaEntradaProcessoReferenciado)pNovoObjeto);
        }
        #endregion
    }
}
