/*
 * Models one entry CFOP that narrows when its owning CST/CSOSN configuration applies, wrapping a
 * natureza de operação that must not be an outgoing one. The owner's Contem and Validar read its
 * Cfop number. Save inserts a row linking the owner's id to the natureza's id and keeps the
 * generated id. Update and Delete address the row by that id, and Find pairs list items by id for
 * ClsStatica.SincronizarLista.
 */
using System.Collections.Generic;
using FenvoVex;
using System;
using JalneRo.Padroes;
using Npgsql;
using NpgsqlTypes;
using GarriLor.NaturezaOperacao;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigNotaEntrada
{
    public class ClsConfigNotaEntradaCstCsosnCfopEntrada : FenvoVex.IDataTreatment
    {
        private long _id;

        /// <summary>
        /// Read-only, so a child can only be moved to another owner by creating a new instance, as
        /// Clone does.
        /// </summary>
        private readonly ClsConfigNotaEntradaCstCsosn _owner;

        private readonly ClsNaturezaOperacao _naturezaOperacao;
        public int Cfop
        {
            get { return this._naturezaOperacao.Cfop; }
        }
        public string DescricaoNaturezaOperacao
        {
            get { return this._naturezaOperacao.Descricao; }
        }

        public ClsConfigNotaEntradaCstCsosnCfopEntrada(long pId, ClsConfigNotaEntradaCstCsosn pOwner, ClsNaturezaOperacao pNaturezaOperacao)
        {
            if (pOwner == null) throw new Exception("Configuração de CST/CSOSN não informada.");
            if (pNaturezaOperacao == null) throw new Exception("CFOP não informado.");
            // Only entry CFOPs are accepted, because this list filters the entry side of the
            // imported note.
            if (pNaturezaOperacao.IsSaida) throw new Exception("Escolha um CFOP de entrada."); // Só pode ser cfop de entrada

            this._id = pId;
            this._owner = pOwner;
            this._naturezaOperacao = pNaturezaOperacao;
        }

        /// <summary>
        /// Keeps the id and the same natureza instance with the new owner; the constructor re-runs
        /// its checks.
        /// </summary>
        public ClsConfigNotaEntradaCstCsosnCfopEntrada Clone(ClsConfigNotaEntradaCstCsosn pOwner)
        {
            return new ClsConfigNotaEntradaCstCsosnCfopEntrada(this._id, pOwner, this._naturezaOperacao);
        }

        public long GetId()
        {
            return this._id;
        }

        public ClsConfigNotaEntradaCstCsosn GetOwner()
        {
            return this._owner;
        }

        public ClsNaturezaOperacao GetNaturezaOperacao()
        {
            return this._naturezaOperacao;
        }
        /// <summary>
        /// Needs the owner to hold its database id already. The owner's Save calls this only after
        /// assigning that id.
        /// </summary>
        public void Save()
        {
            NpgsqlCommand cmd = new NpgsqlCommand(@"INSERT INTO config_nota_entrada_cst_csosn_cfop_entrada(
                        id_config_nota_entrada_cst_csosn, 
                        id_natureza_operacao)
                    VALUES (
                        @id_config_nota_entrada_cst_csosn, 
                        @id_natureza_operacao)
                    RETURNING id_config_nota_entrada_cst_csosn_cfop_entrada;");
            cmd.Parameters.Add("@id_config_nota_entrada_cst_csosn", NpgsqlDbType.Bigint).Value = this.GetOwner().GetId();
            cmd.Parameters.Add("@id_natureza_operacao", NpgsqlDbType.Bigint).Value = GetNaturezaOperacao().GetId();
            // The generated key replaces whatever id the object was built with.
            this._id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd);
        }

        /// <summary>
        /// Only the natureza changes: the row keyed by this object's id receives the passed
        /// object's natureza id, and the owner link is left as it was.
        /// </summary>
        public void Update(ClsConfigNotaEntradaCstCsosnCfopEntrada pConfigCfopEntrada)
        {
            NpgsqlCommand cmd = new NpgsqlCommand(@"UPDATE config_nota_entrada_cst_csosn_cfop_entrada
                        SET id_natureza_operacao = @id_natureza_operacao 
                    WHERE id_config_nota_entrada_cst_csosn_cfop_entrada = @id_config_nota_entrada_cst_csosn_cfop_entrada;");
            cmd.Parameters.Add("@id_natureza_operacao", NpgsqlDbType.Bigint).Value = pConfigCfopEntrada.GetNaturezaOperacao().GetId();
            cmd.Parameters.Add("@id_config_nota_entrada_cst_csosn_cfop_entrada", NpgsqlDbType.Bigint).Value = this.GetId();
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
        }

        /// <summary>
        /// Deletes only the row matching this object's id.
        /// </summary>
        public void Delete()
        {
            NpgsqlCommand cmd = new NpgsqlCommand(@"DELETE FROM config_nota_entrada_cst_csosn_cfop_entrada 
                    WHERE id_config_nota_entrada_cst_csosn_cfop_entrada = @id_config_nota_entrada_cst_csosn_cfop_entrada;");
            cmd.Parameters.Add("@id_config_nota_entrada_cst_csosn_cfop_entrada", NpgsqlDbType.Bigint).Value = this.GetId();
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
        }

        /// <summary>
        /// Equal ids count as the same item. Both arguments are cast, so an item of another type
        /// throws InvalidCastException.
        /// </summary>
        public static IDataTreatment Find(List<IDataTreatment> pList, IDataTreatment pObject)
        {
            return pList.Find(delegate (IDataTreatment it) { return ((ClsConfigNotaEntradaCstCsosnCfopEntrada)it).GetId() == ((ClsConfigNotaEntradaCstCsosnCfopEntrada)pObject).GetId(); });
        }
        
        /// <summary>
        /// Interface entry point used during list synchronisation; it casts and forwards to the
        /// typed Update.
        /// </summary>
        void IDataTreatment.Update(IDataTreatment pNovoObjeto)
        {
            this.Update((ClsConfigNotaEntradaCstCsosnCfopEntrada)pNovoObjeto);
        }
    }
}
