/*
 * Keeps one entry-side PIS CST, or null for the product's own setting, plus the exit-side PIS
 * entries mapped to it, under a ClsConfigNotaEntrada owner. SetSitTribPis and AddConfigPisSaida
 * check the owner's full ConfiguracoesPis list, keeping every entry CST and every exit CST unique
 * within one owner. Save writes this row first and its children afterwards, since each child uses
 * this instance's returned id as its foreign key. Update stores another instance's CST under this
 * id, then hands both child lists to ClsStatica.SincronizarLista with
 * ClsConfigNotaEntradaPisSaida.Find as the id matcher.
 */
using Npgsql;
using Npgsql.NameTranslation;
using FenvoVex;
using GarriLor.Tributacao.SitTrib.Pis;
using System;
using System.Collections.Generic;
using static FenvoVex.ClsStatica;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigNotaEntrada
{
    public class ClsConfigNotaEntradaPis : IDataTreatment
    {
        #region ATRIBUTOS

        private long _id;
        /// <summary>
        /// A null value means the product's own setting, and the display properties then fall back
        /// to fixed labels.
        /// </summary>
        private ClsSitTribPis _sitTribPis;
        /// <summary>
        /// Held by reference, so the caller's list and this instance's list are one object.
        /// </summary>
        private List<ClsConfigNotaEntradaPisSaida> _configuracoesPisSaida;
        private ClsConfigNotaEntrada _owner;
        #endregion

        #region PROPRIEDADES
        public string CodigoSitTribPis
        {
            get
            {
                if (_sitTribPis != null)
                    return _sitTribPis.Codigo;
                else
                    return "Config. do Produto";
            }
        }

        public string DescricaoSitTribPis
        {
            get
            {
                if (_sitTribPis != null)
                    return _sitTribPis.Descricao;
                else
                    return "Configuração do produto";
            }
        }

        public string CodigoDescricaoSitTribPis
        {
            get
            {
                if (_sitTribPis != null)
                    return _sitTribPis.CodigoDescricao;
                else
                    return "Configuração do produto";
            }
        }

        public List<ClsConfigNotaEntradaPisSaida> ConfiguracoesPisSaida
        {
            get
            {
                return _configuracoesPisSaida;
            }
            set
            {
                _configuracoesPisSaida = value;
            }
        }
        #endregion

        #region CONSTRUTORES

        /// <summary>
        /// A missing owner or a CST typed as Saida throws, while a null CST is allowed.
        /// </summary>
        public ClsConfigNotaEntradaPis(long pId, ClsSitTribPis pSitTribPis, List<ClsConfigNotaEntradaPisSaida> pConfiguracoesPisSaida, ClsConfigNotaEntrada pOwner)
        {
            if (pOwner == null)
                throw new Exception("Configuração da nota de entrada não informada.");
            if (pSitTribPis != null && pSitTribPis.Tipo == EnumTipoPis.Saida)
                throw new Exception("Escolha um CST PIS de entrada.");

            _id = pId;
            _sitTribPis = pSitTribPis;
            _configuracoesPisSaida = pConfiguracoesPisSaida;
            _owner = pOwner;
        }
        #endregion

        #region MÉTODOS
        /// <summary>
        /// The copy shares the id and CST object, but every exit entry is cloned under the new
        /// instance, so no child of the copy refers to this one. Keeping the ids lets Find match
        /// the copy's items with the originals.
        /// </summary>
        public ClsConfigNotaEntradaPis Clone(ClsConfigNotaEntrada pOwner)
        {
            ClsConfigNotaEntradaPis configPis = new ClsConfigNotaEntradaPis(_id, _sitTribPis, new List<ClsConfigNotaEntradaPisSaida>(), pOwner);
            foreach (ClsConfigNotaEntradaPisSaida it in _configuracoesPisSaida)
                configPis.ConfiguracoesPisSaida.Add(it.Clone(configPis));
            return configPis;
        }
        public long GetId()
        {
            return _id;
        }
        public ClsConfigNotaEntrada GetOwner()
        {
            return _owner;
        }
        public ClsSitTribPis GetSitTribPis()
        {
            return _sitTribPis;
        }
        /// <summary>
        /// A Saida CST is rejected, then any CST already used by a sibling entry of the same owner.
        /// Since Comparar treats two nulls as equal, only one entry per owner can hold the
        /// product's own setting. Example: siblings at "01" and null make "01" or null throw, while
        /// "02" passes; `it != this` lets an entry be reset to its own value.
        /// </summary>
        public void SetSitTribPis(ClsSitTribPis pSitTribPis)
        {
            if (pSitTribPis != null && pSitTribPis.Tipo == EnumTipoPis.Saida)
                throw new Exception("Escolha um CST PIS de entrada.");

            if (!GetOwner().ConfiguracoesPis.Exists(it => it.Comparar(pSitTribPis) && it != this))
            {
                _sitTribPis = pSitTribPis;
            }
            else
            {
                throw new Exception("CST PIS já configurado.");
            }
        }
        
        /// <summary>
        /// Looks through all of the owner's entries, this one included, so each exit CST belongs to
        /// at most one entry CST per owner. Example: if entry A already maps exit "49", adding "49"
        /// to A or B throws, while "50" is appended.
        /// </summary>
        public void AddConfigPisSaida(ClsConfigNotaEntradaPisSaida pConfigNotaEntradaPisSaida)
        {
            if (GetOwner().ConfiguracoesPis.Exists(configPis =>
                configPis.ConfiguracoesPisSaida.Exists(configPisSaida =>
                    configPisSaida.GetSitTribPis().Codigo.Equals(pConfigNotaEntradaPisSaida.GetSitTribPis().Codigo)
                )
            ))
            {
                throw new Exception("Já existe um CST PIS de entrada configurado com o CST PIS \"" + pConfigNotaEntradaPisSaida.GetSitTribPis().Codigo + "\".");
            }

            ConfiguracoesPisSaida.Add(pConfigNotaEntradaPisSaida);
        }

        /// <summary>
        /// Null matches only null; otherwise Codigo values are compared with ==.
        /// </summary>
        private bool Comparar(ClsSitTribPis pSitTribPis)
        {
            return (pSitTribPis == null && GetSitTribPis() == null)
                || (pSitTribPis != null && GetSitTribPis() != null && pSitTribPis.Codigo == GetSitTribPis().Codigo);
        }

        /// <summary>
        /// Requires at least one exit entry, and a null CST appears in the message as the
        /// placeholder from CodigoSitTribPis.
        /// </summary>
        public void Validar()
        {
            if (ConfiguracoesPisSaida == null || ConfiguracoesPisSaida.Count == 0)
                throw new Exception("Escolha pelo menos um CST PIS da nota importada para o CST PIS \"" + this.CodigoSitTribPis + "\"");
            if (GetSitTribPis() != null && GetSitTribPis().Tipo == EnumTipoPis.Saida)
                throw new Exception("Escolha um CST PIS de entrada");
        }
        public void Save()
        {
            Validar();
            NpgsqlCommand comm = new NpgsqlCommand(
                @"INSERT INTO config_nota_entrada_pis(
                        sit_trib_pis, 
                        id_config_nota_entrada)
                    VALUES (
                        @sit_trib_pis, 
                        @id_config_nota_entrada)
                    RETURNING id_config_nota_entrada_pis;");

            // When the CST is null, the parameter gets no Value assigned.
            if (GetSitTribPis() != null)
                comm.Parameters.Add("@sit_trib_pis", NpgsqlTypes.NpgsqlDbType.Text).Value = GetSitTribPis().Codigo;
            else //Configuração do Produto
                comm.Parameters.Add("@sit_trib_pis", NpgsqlTypes.NpgsqlDbType.Text);
            comm.Parameters.Add("@id_config_nota_entrada", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetOwner().GetId();

            // This id has to be set before the loop below, because each child's Save reads
            // GetOwner().GetId().
            _id = (long)JalneRo.Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(comm);

            foreach(ClsConfigNotaEntradaPisSaida it in ConfiguracoesPisSaida)
                it.Save();
        }

        /// <summary>
        /// Values are read from the validated incoming instance, and the row is located by this
        /// instance's id.
        /// </summary>
        public void Update(ClsConfigNotaEntradaPis pConfigPis)
        {
            pConfigPis.Validar();
            NpgsqlCommand comm = new NpgsqlCommand(
                @"UPDATE config_nota_entrada_pis SET 
                        sit_trib_pis = @sit_trib_pis 
                    WHERE id_config_nota_entrada_pis = @id_config_nota_entrada_pis;");
                       
            if (pConfigPis.GetSitTribPis() != null)
                comm.Parameters.Add("@sit_trib_pis", NpgsqlTypes.NpgsqlDbType.Text).Value = pConfigPis.GetSitTribPis().Codigo;
            else //Configuração do Produto
                comm.Parameters.Add("@sit_trib_pis", NpgsqlTypes.NpgsqlDbType.Text);
            comm.Parameters.Add("@id_config_nota_entrada_pis", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();

            JalneRo.Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQuery(comm);

            ClsStatica.SincronizarLista(ConfiguracoesPisSaida, pConfigPis.ConfiguracoesPisSaida, ClsConfigNotaEntradaPisSaida.Find);
        }

        /// <summary>
        /// Deletes only this row; the exit rows in config_nota_entrada_pis_saida are not touched
        /// here.
        /// </summary>
        public void Delete()
        {
            NpgsqlCommand comm = new NpgsqlCommand(
                @"DELETE FROM config_nota_entrada_pis WHERE id_config_nota_entrada_pis = @id_config_nota_entrada_pis;");

            comm.Parameters.Add("@id_config_nota_entrada_pis", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();

            JalneRo.Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQuery(comm);
        }
        #endregion

        #region IDataTreatment

        /// <summary>
        /// Gives back the first item in pList with pObject's id, or null; other types throw
        /// InvalidCastException at the casts. Example: pList ids 4 and 8 with pObject id 8 returns
        /// the second item.
        /// </summary>
        internal static IDataTreatment Find(List<IDataTreatment> pList, IDataTreatment pObject)
        {
            return pList.Find(it => ((ClsConfigNotaEntradaPis)it).GetId() == ((ClsConfigNotaEntradaPis)pObject).GetId());
        }
        void IDataTreatment.Update(IDataTreatment pNovoObjeto)
        {
            Update((ClsConfigNotaEntradaPis)pNovoObjeto);
        }
        #endregion
    }
}
