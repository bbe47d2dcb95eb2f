/*
 * Holds one entry-side IPI tax situation of a note-entry configuration, together with the
 * output-side IPI situations mapped to it, and writes both levels to PostgreSQL. The owning
 * ClsConfigNotaEntrada supplies the parent id on insert and the sibling list used for duplicate
 * checks. Save inserts this row first and then each child, because every child reads this object's
 * newly returned id as its foreign key. Update rewrites this row from another instance and passes
 * both child lists to ClsStatica.SincronizarLista, with the child class's Find as the matcher.
 */
using Npgsql;
using FenvoVex;
using GarriLor.Tributacao.SitTrib.Ipi;
using System;
using System.Collections.Generic;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigNotaEntrada
{
    public class ClsConfigNotaEntradaIpi : IDataTreatment
    {
        private long _id;
        /// <summary>
        /// Entry-side situation; the constructor and SetSitTribIpi reject null and any value
        /// flagged IsSaida.
        /// </summary>
        private ClsSitTribIpi _sitTribIpi;

        private List<ClsConfigNotaEntradaIpiSaida> _configuracoesIpiSaida;
        /// <summary>
        /// Parent configuration; its ConfiguracoesIpi list is the sibling set searched for
        /// duplicates, and its id becomes the foreign key on insert.
        /// </summary>
        private ClsConfigNotaEntrada _owner;

        public string CodigoSitTribIpi { get { return _sitTribIpi.Codigo; } }
        public string DescricaoSitTribIpi { get { return _sitTribIpi.Descricao; } }
        public string CodigoDescricaoSitTribIpi { get { return _sitTribIpi.CodigoDescricao; } }

        public List<ClsConfigNotaEntradaIpiSaida> ConfiguracoesIpiSaida
        {
            get { return _configuracoesIpiSaida; }
            set { _configuracoesIpiSaida = value; }
        }

        public ClsConfigNotaEntradaIpi(long pId, ClsSitTribIpi pSitTribIpi, List<ClsConfigNotaEntradaIpiSaida> pConfiguracoesIpiSaida, ClsConfigNotaEntrada pOwner)
        {
            // Owner is checked first because SetSitTribIpi and AddConfigIpiSaida dereference it
            // without checking again.
            if (pOwner == null) throw new Exception("Configuração da nota de entrada não informada.");
            if (pSitTribIpi == null) throw new Exception("CST IPI não informado.");
            if (pSitTribIpi.IsSaida) throw new Exception("Escolha um CST IPI de entrada.");

            _id = pId;
            _sitTribIpi = pSitTribIpi;
            _configuracoesIpiSaida = pConfiguracoesIpiSaida;
            _owner = pOwner;
        }

        public ClsConfigNotaEntradaIpi Clone(ClsConfigNotaEntrada pOwner)
        {
            // The copy shares the same ClsSitTribIpi reference and id but starts with a fresh
            // list. That list is filled with child clones re-parented to the copy, so no child
            // still points to the original.
            ClsConfigNotaEntradaIpi configIpi = new ClsConfigNotaEntradaIpi(
                _id,
                _sitTribIpi,
                new List<ClsConfigNotaEntradaIpiSaida>(),
                pOwner);

            foreach (ClsConfigNotaEntradaIpiSaida configIpiSaida in _configuracoesIpiSaida)
                configIpi._configuracoesIpiSaida.Add(configIpiSaida.Clone(configIpi));

            return configIpi;
        }

        public long GetId()
        {
            return _id;
        }

        public ClsConfigNotaEntrada GetOwner()
        {
            return _owner;
        }

        public ClsSitTribIpi GetSitTribIpi()
        {
            return _sitTribIpi;
        }

        public void SetSitTribIpi(ClsSitTribIpi pSitTribIpi)
        {
            if (pSitTribIpi == null) throw new Exception("CST IPI não informado.");
            if (pSitTribIpi.IsSaida) throw new Exception("Escolha um CST IPI de entrada.");
            // Looks for a sibling other than this object that already uses the same code. With
            // siblings A (code X) and B (code Y), setting X on B throws, while setting X again on
            // A passes because A itself is excluded.
            if (!_owner.ConfiguracoesIpi.Exists(it => it.GetSitTribIpi().Codigo.Equals(pSitTribIpi.Codigo) && it != this))
            {
                _sitTribIpi = pSitTribIpi;
            }
            else
            {
                throw new Exception("CST IPI já configurado.");
            }
        }

        public void AddConfigIpiSaida(ClsConfigNotaEntradaIpiSaida pConfigNotaEntradaIpiSaida)
        {
            // Searches the output lists of every sibling, this object included, so an output code
            // can be mapped under only one entry code in the whole configuration; adding the same
            // output code twice to this object also throws.
            if (GetOwner().ConfiguracoesIpi.Exists(configIpi =>
                  configIpi.ConfiguracoesIpiSaida.Exists(configIpiSaida =>
                    configIpiSaida.GetSitTribIpi().Codigo.Equals(pConfigNotaEntradaIpiSaida.GetSitTribIpi().Codigo))))
            { throw new Exception("Já existe um CST IPI de entrada configurado com o CST IPI \"" + pConfigNotaEntradaIpiSaida.GetSitTribIpi().Codigo + "\"."); }

            ConfiguracoesIpiSaida.Add(pConfigNotaEntradaIpiSaida);
        }

        public void Validar()
        {
            // An entry code with no mapped output codes is rejected, so Save and Update never
            // persist an empty mapping.
            if (ConfiguracoesIpiSaida == null || ConfiguracoesIpiSaida.Count == 0)
                throw new Exception("Escolha pelo menos um CST IPI da nota importada para o CST IPI \"" + GetSitTribIpi().Codigo + "\"");
            if (GetSitTribIpi() == null) throw new Exception("CST IPI não informado");
            if (GetSitTribIpi().IsSaida) throw new Exception("Escolha um CST IPI de entrada");
        }

        public void Save()
        {
            Validar();

            NpgsqlCommand cmd = new NpgsqlCommand(@"INSERT INTO config_nota_entrada_ipi(
                        sit_trib_ipi, 
                        id_config_nota_entrada)
                    VALUES (
                        @sit_trib_ipi, 
                        @id_config_nota_entrada)
                    RETURNING id_config_nota_entrada_ipi;");

            cmd.Parameters.Add("@sit_trib_ipi", NpgsqlTypes.NpgsqlDbType.Text).Value = GetSitTribIpi().Codigo;
            cmd.Parameters.Add("@id_config_nota_entrada", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetOwner().GetId();

            // Stores the id returned by RETURNING so the child saves below can use it as their
            // parent key.
            _id = (long)Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd);

            foreach (ClsConfigNotaEntradaIpiSaida configIpiSaida in ConfiguracoesIpiSaida)
                configIpiSaida.Save();
        }

        public void Update(ClsConfigNotaEntradaIpi pConfigIpi)
        {
            pConfigIpi.Validar();

            NpgsqlCommand cmd = new NpgsqlCommand(@"UPDATE config_nota_entrada_ipi SET 
                        sit_trib_ipi = @sit_trib_ipi 
                    WHERE id_config_nota_entrada_ipi = @id_config_nota_entrada_ipi;");

            cmd.Parameters.Add("@sit_trib_ipi", NpgsqlTypes.NpgsqlDbType.Text).Value = pConfigIpi.GetSitTribIpi().Codigo;
            // Values come from pConfigIpi but the row targeted is this object's id, so pConfigIpi
            // acts as the edited state of this persisted row.
            cmd.Parameters.Add("@id_config_nota_entrada_ipi", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();

            Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);

            ClsStatica.SincronizarLista(
                ConfiguracoesIpiSaida,
                pConfigIpi.ConfiguracoesIpiSaida,
                ClsConfigNotaEntradaIpiSaida.Find);
        }

        public void Delete()
        {
            NpgsqlCommand cmd = new NpgsqlCommand(@"DELETE FROM config_nota_entrada_ipi WHERE id_config_nota_entrada_ipi = @id_config_nota_entrada_ipi;");

            // Only this row is deleted here; this method does not touch the child rows.
            cmd.Parameters.Add("@id_config_nota_entrada_ipi", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();

            Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
        }

        internal static IDataTreatment Find(List<IDataTreatment> pList, IDataTreatment pObject)
        {
            // Matches by id only; both arguments are cast, so an element of another type throws
            // InvalidCastException.
            return pList.Find(it => ((ClsConfigNotaEntradaIpi)it).GetId() == ((ClsConfigNotaEntradaIpi)pObject).GetId());
        }

        void IDataTreatment.Update(IDataTreatment pNovoObjeto)
        {
            this.Update((ClsConfigNotaEntradaIpi)pNovoObjeto);
        }
    }
}
