/*
 * Keeps one entry-side COFINS CST, or null for the product's own setting, together with the
 * exit-side COFINS entries mapped to it, all under a ClsConfigNotaEntrada owner. SetSitTribCofins
 * and AddConfigCofinsSaida search the owner's whole ConfiguracoesCofins list, so neither an entry
 * CST nor an exit CST repeats within one owner. Save inserts this row before any child row,
 * because each child reads this instance's newly returned id as its foreign key. Update writes
 * another instance's CST under this id, then passes both child lists to
 * ClsStatica.SincronizarLista with the id matcher ClsConfigNotaEntradaCofinsSaida.Find.
 */
using Npgsql;
using Npgsql.NameTranslation;
using FenvoVex;
using GarriLor.Tributacao.SitTrib.Cofins;
using System;
using System.Collections.Generic;
using static FenvoVex.ClsStatica;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigNotaEntrada
{
    public class ClsConfigNotaEntradaCofins : IDataTreatment
    {
        #region ATRIBUTOS

        private long _id;
        /// <summary>
        /// Null stands for the product's own setting; the display properties below then return
        /// fixed placeholder text instead of the CST fields.
        /// </summary>
        private ClsSitTribCofins _sitTribCofins;
        /// <summary>
        /// Stored by reference, so the list given to the constructor and this instance's list are
        /// the same object.
        /// </summary>
        private List<ClsConfigNotaEntradaCofinsSaida> _configuracoesCofinsSaida;
        private ClsConfigNotaEntrada _owner;
        #endregion

        #region PROPRIEDADES
        public string CodigoSitTribCofins
        {
            get
            {
                if (_sitTribCofins != null)
                    return _sitTribCofins.Codigo;
                else
                    return "Config. do Produto";
            }
        }

        public string DescricaoSitTribCofins
        {
            get
            {
                if (_sitTribCofins != null)
                    return _sitTribCofins.Descricao;
                else
                    return "Configuração do produto";
            }
        }

        public string CodigoDescricaoSitTribCofins
        {
            get
            {
                if (_sitTribCofins != null)
                    return _sitTribCofins.CodigoDescricao;
                else
                    return "Configuração do produto";
            }
        }

        public List<ClsConfigNotaEntradaCofinsSaida> ConfiguracoesCofinsSaida
        {
            get
            {
                return _configuracoesCofinsSaida;
            }
            set
            {
                _configuracoesCofinsSaida = value;
            }
        }
        #endregion

        #region CONSTRUTORES

        /// <summary>
        /// Rejects a missing owner and any CST typed as Saida; a null CST is accepted.
        /// </summary>
        public ClsConfigNotaEntradaCofins(long pId, ClsSitTribCofins pSitTribCofins, List<ClsConfigNotaEntradaCofinsSaida> pConfiguracoesCofinsSaida, ClsConfigNotaEntrada pOwner)
        {
            if (pOwner == null)
                throw new Exception("Configuração da nota de entrada não informada.");
            if (pSitTribCofins != null && pSitTribCofins.Tipo == EnumTipoCofins.Saida)
                throw new Exception("Escolha um CST COFINS de entrada.");

            _id = pId;
            _sitTribCofins = pSitTribCofins;
            _configuracoesCofinsSaida = pConfiguracoesCofinsSaida;
            _owner = pOwner;
        }
        #endregion

        #region MÉTODOS
        /// <summary>
        /// Reuses the id and the CST object but clones each exit entry with the new instance as its
        /// parent, so the copy's children never point back at this one. Because ids are kept, Find
        /// can later pair the copy's items with the originals.
        /// </summary>
        public ClsConfigNotaEntradaCofins Clone(ClsConfigNotaEntrada pOwner)
        {
            ClsConfigNotaEntradaCofins configCofins = new ClsConfigNotaEntradaCofins(_id, _sitTribCofins, new List<ClsConfigNotaEntradaCofinsSaida>(), pOwner);
            foreach (ClsConfigNotaEntradaCofinsSaida it in _configuracoesCofinsSaida)
                configCofins.ConfiguracoesCofinsSaida.Add(it.Clone(configCofins));
            return configCofins;
        }
        public long GetId()
        {
            return _id;
        }
        public ClsConfigNotaEntrada GetOwner()
        {
            return _owner;
        }
        public ClsSitTribCofins GetSitTribCofins()
        {
            return _sitTribCofins;
        }
        /// <summary>
        /// Rejects a Saida CST first, then any CST already held by another entry of the same owner.
        /// Comparar counts two nulls as equal, so only one entry per owner can use the product's
        /// own setting. Example: with siblings holding "50" and null, setting "50" or null throws
        /// and "51" is accepted; the `it != this` test lets an entry keep its current value.
        /// </summary>
        public void SetSitTribCofins(ClsSitTribCofins pSitTribCofins)
        {
            if (pSitTribCofins != null && pSitTribCofins.Tipo == EnumTipoCofins.Saida)
                throw new Exception("Escolha um CST COFINS de entrada.");

            if (!GetOwner().ConfiguracoesCofins.Exists(it => it.Comparar(pSitTribCofins) && it != this))
            {
                _sitTribCofins = pSitTribCofins;
            }
            else
            {
                throw new Exception("CST COFINS já configurado.");
            }
        }
        
        /// <summary>
        /// Searches every entry of the owner, this one included, so one exit CST maps to at most
        /// one entry CST per owner. Example: if entry A already has exit "01", adding "01" to A or
        /// to B throws, while "02" is appended here.
        /// </summary>
        public void AddConfigCofinsSaida(ClsConfigNotaEntradaCofinsSaida pConfigNotaEntradaCofinsSaida)
        {
            if (GetOwner().ConfiguracoesCofins.Exists(configCofins =>
                configCofins.ConfiguracoesCofinsSaida.Exists(configCofinsSaida =>
                    configCofinsSaida.GetSitTribCofins().Codigo.Equals(pConfigNotaEntradaCofinsSaida.GetSitTribCofins().Codigo)
                )
            ))
            {
                throw new Exception("Já existe um CST COFINS de entrada configurado com o CST COFINS \"" + pConfigNotaEntradaCofinsSaida.GetSitTribCofins().Codigo + "\".");
            }

            ConfiguracoesCofinsSaida.Add(pConfigNotaEntradaCofinsSaida);
        }

        /// <summary>
        /// Two nulls match, a null and a set CST never match, and otherwise the Codigo values are
        /// compared with ==.
        /// </summary>
        private bool Comparar(ClsSitTribCofins pSitTribCofins)
        {
            return (pSitTribCofins == null && GetSitTribCofins() == null)
                || (pSitTribCofins != null && GetSitTribCofins() != null && pSitTribCofins.Codigo == GetSitTribCofins().Codigo);
        }

        /// <summary>
        /// At least one exit entry is required. The message uses CodigoSitTribCofins, so a null CST
        /// shows the placeholder label.
        /// </summary>
        public void Validar()
        {
            if (ConfiguracoesCofinsSaida == null || ConfiguracoesCofinsSaida.Count == 0)
                throw new Exception("Escolha pelo menos um CST COFINS da nota importada para o CST COFINS \"" + this.CodigoSitTribCofins + "\"");
            if (GetSitTribCofins() != null && GetSitTribCofins().Tipo == EnumTipoCofins.Saida)
                throw new Exception("Escolha um CST COFINS de entrada");
        }
        public void Save()
        {
            Validar();
            NpgsqlCommand comm = new NpgsqlCommand(
                @"INSERT INTO config_nota_entrada_cofins(
                        sit_trib_cofins, 
                        id_config_nota_entrada)
                    VALUES (
                        @sit_trib_cofins, 
                        @id_config_nota_entrada)
                    RETURNING id_config_nota_entrada_cofins;");

            // In the null case the parameter is added without a Value being assigned.
            if (GetSitTribCofins() != null)
                comm.Parameters.Add("@sit_trib_cofins", NpgsqlTypes.NpgsqlDbType.Text).Value = GetSitTribCofins().Codigo;
            else //Configuração do Produto
                comm.Parameters.Add("@sit_trib_cofins", NpgsqlTypes.NpgsqlDbType.Text);
            comm.Parameters.Add("@id_config_nota_entrada", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetOwner().GetId();

            // The key from RETURNING must be stored before the loop below, since each child's Save
            // reads GetOwner().GetId().
            _id = (long)JalneRo.Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(comm);

            foreach(ClsConfigNotaEntradaCofinsSaida it in ConfiguracoesCofinsSaida)
                it.Save();
        }

        /// <summary>
        /// The incoming instance is validated and supplies the CST, while the row to change is
        /// picked by this instance's id; the incoming id is not read.
        /// </summary>
        public void Update(ClsConfigNotaEntradaCofins pConfigCofins)
        {
            pConfigCofins.Validar();
            NpgsqlCommand comm = new NpgsqlCommand(
                @"UPDATE config_nota_entrada_cofins SET 
                        sit_trib_cofins = @sit_trib_cofins 
                    WHERE id_config_nota_entrada_cofins = @id_config_nota_entrada_cofins;");
                       
            if (pConfigCofins.GetSitTribCofins() != null)
                comm.Parameters.Add("@sit_trib_cofins", NpgsqlTypes.NpgsqlDbType.Text).Value = pConfigCofins.GetSitTribCofins().Codigo;
            else //Configuração do Produto
                comm.Parameters.Add("@sit_trib_cofins", NpgsqlTypes.NpgsqlDbType.Text);
            comm.Parameters.Add("@id_config_nota_entrada_cofins", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();

            JalneRo.Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQuery(comm);

            ClsStatica.SincronizarLista(ConfiguracoesCofinsSaida, pConfigCofins.ConfiguracoesCofinsSaida, ClsConfigNotaEntradaCofinsSaida.Find);
        }

        /// <summary>
        /// Deletes this row by id only; nothing here removes rows from
        /// config_nota_entrada_cofins_saida.
        /// </summary>
        public void Delete()
        {
            NpgsqlCommand comm = new NpgsqlCommand(
                @"DELETE FROM config_nota_entrada_cofins WHERE id_config_nota_entrada_cofins = @id_config_nota_entrada_cofins;");

            comm.Parameters.Add("@id_config_nota_entrada_cofins", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();

            JalneRo.Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQuery(comm);
        }
        #endregion

        #region IDataTreatment

        /// <summary>
        /// Returns the first item in pList whose id equals pObject's, or null when none does; any
        /// other type fails the casts with InvalidCastException. Example: with ids 3 and 7 in
        /// pList, pObject id 7 returns the second item and id 9 returns null.
        /// </summary>
        internal static IDataTreatment Find(List<IDataTreatment> pList, IDataTreatment pObject)
        {
            return pList.Find(it => ((ClsConfigNotaEntradaCofins)it).GetId() == ((ClsConfigNotaEntradaCofins)pObject).GetId());
        }
        void IDataTreatment.Update(IDataTreatment pNovoObjeto)
        {
            Update((ClsConfigNotaEntradaCofins)pNovoObjeto);
        }
        #endregion
    }
}
