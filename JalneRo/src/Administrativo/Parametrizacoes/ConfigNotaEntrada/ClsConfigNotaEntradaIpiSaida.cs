/*
 * Represents one output-side IPI situation mapped under an entry-side ClsConfigNotaEntradaIpi and
 * writes it to its own table. The parent creates, clones and saves these objects. Save needs the
 * parent to have been saved first, because it reads the parent's id as the foreign key, and it
 * then stores the newly returned id. Update and Find serve the parent's child-list
 * synchronization, with Find pairing old and new objects by id.
 */
using Npgsql;
using FenvoVex;
using GarriLor.Tributacao.SitTrib.Ipi;
using System;
using System.Collections.Generic;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigNotaEntrada
{
    public class ClsConfigNotaEntradaIpiSaida : IDataTreatment
    {
        private long _id;
        private ClsSitTribIpi _sitTribIpi;
        /// <summary>
        /// Parent entry-side setting; its id is the foreign key written on insert.
        /// </summary>
        private ClsConfigNotaEntradaIpi _owner;

        public string CodigoSitTribIpi { get { return _sitTribIpi.Codigo; } }
        public string DescricaoSitTribIpi { get { return _sitTribIpi.Descricao; } }

        public ClsConfigNotaEntradaIpiSaida(long pId, ClsSitTribIpi pSitTribIpi, ClsConfigNotaEntradaIpi pOwner)
        {
            if (pOwner == null) throw new Exception("CST IPI de entrada não informado.");
            if (pSitTribIpi == null) throw new Exception("CST IPI de saída não informado.");
            // Mirrors the parent's rule the other way round: values flagged IsEntrada are
            // rejected, so only output situations are stored.
            if (pSitTribIpi.IsEntrada) throw new Exception("Escolha um CST IPI de saída.");

            _id = pId;
            _sitTribIpi = pSitTribIpi;
            _owner = pOwner;
        }

        public ClsConfigNotaEntradaIpiSaida Clone(ClsConfigNotaEntradaIpi pOwner)
        {
            // Clones keep the id and the shared ClsSitTribIpi but point to the new parent passed
            // in.
            return new ClsConfigNotaEntradaIpiSaida(
                _id,
                _sitTribIpi,
                pOwner);
        }

        public long GetId()
        {
            return _id;
        }

        public ClsConfigNotaEntradaIpi GetOwner()
        {
            return _owner;
        }

        public ClsSitTribIpi GetSitTribIpi()
        {
            return _sitTribIpi;
        }

        public void Validar()
        {
            // Repeats the constructor checks so that Save and Update fail before any SQL is run.
            if (GetOwner() == null) throw new Exception("CST IPI de entrada não informado.");
            if (GetSitTribIpi() == null) throw new Exception("CST IPI não informado.");
            if (GetSitTribIpi().IsEntrada) throw new Exception("Escolha um CST IPI de saída.");
        }

        public void Save()
        {
            Validar();

            NpgsqlCommand cmd = new NpgsqlCommand(@"INSERT INTO config_nota_entrada_ipi_saida(
                        sit_trib_ipi, 
                        id_config_nota_entrada_ipi)
                    VALUES (
                        @sit_trib_ipi, 
                        @id_config_nota_entrada_ipi)
                    RETURNING id_config_nota_entrada_ipi_saida;");

            cmd.Parameters.Add("@sit_trib_ipi", NpgsqlTypes.NpgsqlDbType.Text).Value = GetSitTribIpi().Codigo;
            cmd.Parameters.Add("@id_config_nota_entrada_ipi", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetOwner().GetId();

            // The id from RETURNING replaces the value given at construction, so after Save GetId
            // reflects the database row.
            _id = (long)Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd);
        }

        public void Update(ClsConfigNotaEntradaIpiSaida pConfigIpiSaida)
        {
            pConfigIpiSaida.Validar();

            NpgsqlCommand cmd = new NpgsqlCommand(@"UPDATE config_nota_entrada_ipi_saida
                       SET sit_trib_ipi = @sit_trib_ipi 
                     WHERE id_config_nota_entrada_ipi_saida = @id_config_nota_entrada_ipi_saida;");

            cmd.Parameters.Add("@sit_trib_ipi", NpgsqlTypes.NpgsqlDbType.Text).Value = pConfigIpiSaida.GetSitTribIpi().Codigo;
            // Only the situation code is updated and the parent link is not rewritten; the row is
            // chosen by this object's id, not by the argument's.
            cmd.Parameters.Add("@id_config_nota_entrada_ipi_saida", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();

            Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
        }

        public void Delete()
        {
            NpgsqlCommand cmd = new NpgsqlCommand(@"DELETE FROM config_nota_entrada_ipi_saida WHERE id_config_nota_entrada_ipi_saida = @id_config_nota_entrada_ipi_saida;");

            cmd.Parameters.Add("@id_config_nota_entrada_ipi_saida", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();

            Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
        }

        internal static IDataTreatment Find(List<IDataTreatment> pList, IDataTreatment pObject)
        {
            // Id equality is the only match criterion, so two objects built with the same id match
            // even if their codes differ.
            return pList.Find(it => ((ClsConfigNotaEntradaIpiSaida)it).GetId() == ((ClsConfigNotaEntradaIpiSaida)pObject).GetId());
        }

        void IDataTreatment.Update(IDataTreatment pNovoObjeto)
        {
            this.Update((ClsConfigNotaEntradaIpiSaida)pNovoObjeto);
        }
    }
}
