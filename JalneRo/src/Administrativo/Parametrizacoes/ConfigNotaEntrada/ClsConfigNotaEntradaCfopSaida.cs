/*
 * Represents one saída CFOP linked to an entrada CFOP rule, optionally narrowed to a set of ICMS
 * CST/CSOSN situations, and stores it in config_nota_entrada_cfop_saida. The constructor ties it
 * to its owning ClsConfigNotaEntradaCfop and checks the saída natureza against the owner's region.
 * Save inserts the row using the owner's id, then saves the CST/CSOSN children; Update rewrites
 * the natureza and reconciles that child list. An empty CST/CSOSN list stands for every situation,
 * both in the display text and in the owner's Contem.
 */
using JalneRo.Padroes;
using Npgsql;
using FenvoVex;
using GarriLor.NaturezaOperacao;
using GarriLor.Tributacao.SitTrib.Icms;
using System;
using System.Collections.Generic;
using System.Linq;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigNotaEntrada
{
    public class ClsConfigNotaEntradaCfopSaida : IDataTreatment
    {
        private long _id;
        private ClsConfigNotaEntradaCfop _owner;
        private ClsNaturezaOperacao _naturezaOperacao;
        /// <summary>
        /// The constructor rejects a null list because Display, Clone, Save and the owner's Contem
        /// and Validar all read Count or iterate it.
        /// </summary>
        private List<ClsConfigNotaEntradaCfopSaidaCstCsosn> _configuracoesCstCsosnCfopSaida;

        public int Cfop
        {
            get { return _naturezaOperacao.Cfop; }
        }

        public string DescricaoNaturezaOperacao
        {
            get { return _naturezaOperacao.Descricao; }
        }

        public List<ClsConfigNotaEntradaCfopSaidaCstCsosn> ConfiguracoesCstCsosnCfopSaida
        {
            get { return _configuracoesCstCsosnCfopSaida; }
            set { _configuracoesCstCsosnCfopSaida = value; }
        }

        public string ConfiguracoesCstCsosnCfopSaidaDisplay
        {
            get
            {
                if (ConfiguracoesCstCsosnCfopSaida.Count > 0)
                    return "CST/CSOSN: " + String.Join(",", ConfiguracoesCstCsosnCfopSaida.ConvertAll(it => it.SitTribIcms.Codigo));
                else
                    return "CST/CSOSN: Todos";
            }
        }

        /// <summary>
        /// The saída natureza must not be flagged IsEntrada and must share the owner's region: an
        /// IsDoEstado owner needs an IsDoEstado saída, and the same holds for IsDeOutroEstado and
        /// IsDoExterior. The owner's natureza is read here, so pOwner must already hold one.
        /// </summary>
        public ClsConfigNotaEntradaCfopSaida(long pId, ClsConfigNotaEntradaCfop pOwner, ClsNaturezaOperacao pNaturezaOperacao
            , List<ClsConfigNotaEntradaCfopSaidaCstCsosn> pConfiguracoesCstCsosnCfopSaida)
        {
            if (pOwner == null)
                throw new Exception("Configuração de CFOP não informada.");

            if (pNaturezaOperacao == null)
                throw new Exception("CFOP não informado.");

            if (pNaturezaOperacao.IsEntrada)
                throw new Exception("Escolha um CFOP de saída.");

            if (pOwner.GetNaturezaOperacao().IsDoEstado && !pNaturezaOperacao.IsDoEstado)
                throw new Exception("Escolha um CFOP do estado para relacionar com o CFOP de entrada \"" + pOwner.GetNaturezaOperacao().Cfop.ToString() + "\"");

            if (pOwner.GetNaturezaOperacao().IsDeOutroEstado && !pNaturezaOperacao.IsDeOutroEstado)
                throw new Exception("Escolha um CFOP de outro estado para relacionar com o CFOP de entrada \"" + pOwner.GetNaturezaOperacao().Cfop.ToString() + "\"");

            if (pOwner.GetNaturezaOperacao().IsDoExterior && !pNaturezaOperacao.IsDoExterior)
                throw new Exception("Escolha um CFOP do exterior para poder relacionar com o CFOP de entrada \"" + pOwner.GetNaturezaOperacao().Cfop.ToString() + "\"");

            if (pConfiguracoesCstCsosnCfopSaida == null)
                throw new ArgumentNullException("pConfiguracoesCstCsosnCfopSaida");

            this._id = pId;
            this._owner = pOwner;
            this._naturezaOperacao = pNaturezaOperacao;
            this._configuracoesCstCsosnCfopSaida = pConfiguracoesCstCsosnCfopSaida;
        }

        /// <summary>
        /// Copies the id and natureza, binds the copy to pOwner and clones each CST/CSOSN child
        /// against the copy. The constructor checks run again against the new owner, so cloning
        /// under an owner from another region throws.
        /// </summary>
        public ClsConfigNotaEntradaCfopSaida Clone(ClsConfigNotaEntradaCfop pOwner)
        {
            ClsConfigNotaEntradaCfopSaida configCfopSaida = new ClsConfigNotaEntradaCfopSaida(this._id, pOwner, this._naturezaOperacao, new List<ClsConfigNotaEntradaCfopSaidaCstCsosn>());

            foreach (ClsConfigNotaEntradaCfopSaidaCstCsosn configCfopSaidaCstCsosn in this.ConfiguracoesCstCsosnCfopSaida)
                configCfopSaida.ConfiguracoesCstCsosnCfopSaida.Add(configCfopSaidaCstCsosn.Clone(configCfopSaida));

            return configCfopSaida;
        }

        public long GetId()
        {
            return this._id;
        }

        public ClsNaturezaOperacao GetNaturezaOperacao()
        {
            return this._naturezaOperacao;
        }

        public ClsConfigNotaEntradaCfop GetOwner()
        {
            return this._owner;
        }

        /// <summary>
        /// Needs the owner to have its database id. ClsConfigNotaEntradaCfop.Save sets that id
        /// before calling this method, and the CST/CSOSN children then read this object's new _id.
        /// </summary>
        public void Save()
        {
            NpgsqlCommand cmd = new NpgsqlCommand(@"INSERT INTO config_nota_entrada_cfop_saida(
                        id_config_nota_entrada_cfop, 
                        id_natureza_operacao)
                    VALUES (
                        @id_config_nota_entrada_cfop, 
                        @id_natureza_operacao)
                    RETURNING id_config_nota_entrada_cfop_saida;");

            cmd.Parameters.Add("@id_config_nota_entrada_cfop", NpgsqlTypes.NpgsqlDbType.Bigint).Value = this.GetOwner().GetId();
            cmd.Parameters.Add("@id_natureza_operacao", NpgsqlTypes.NpgsqlDbType.Bigint).Value = this.GetNaturezaOperacao().GetId();

            this._id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd);

            foreach (ClsConfigNotaEntradaCfopSaidaCstCsosn configCstCsosnCfopSaida in this.ConfiguracoesCstCsosnCfopSaida)
                configCstCsosnCfopSaida.Save();
        }

        /// <summary>
        /// Only the natureza column changes and the owner link stays as stored. The CST/CSOSN list
        /// is then reconciled with the id-based Find.
        /// </summary>
        public void Update(ClsConfigNotaEntradaCfopSaida pConfigCfopSaida)
        {
            NpgsqlCommand cmd = new NpgsqlCommand(@"UPDATE config_nota_entrada_cfop_saida SET 
                        id_natureza_operacao = @id_natureza_operacao
                    WHERE id_config_nota_entrada_cfop_saida = @id_config_nota_entrada_cfop_saida;");

            cmd.Parameters.Add("@id_natureza_operacao", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pConfigCfopSaida.GetNaturezaOperacao().GetId();
            cmd.Parameters.Add("@id_config_nota_entrada_cfop_saida", NpgsqlTypes.NpgsqlDbType.Bigint).Value = this.GetId();

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);

            ClsStatica.SincronizarLista(this.ConfiguracoesCstCsosnCfopSaida, pConfigCfopSaida.ConfiguracoesCstCsosnCfopSaida, ClsConfigNotaEntradaCfopSaidaCstCsosn.Find);
        }

        public void Delete()
        {
            NpgsqlCommand cmd = new NpgsqlCommand(@"DELETE FROM config_nota_entrada_cfop_saida 
                    WHERE id_config_nota_entrada_cfop_saida = @id_config_nota_entrada_cfop_saida;");

            cmd.Parameters.Add("@id_config_nota_entrada_cfop_saida", NpgsqlTypes.NpgsqlDbType.Bigint).Value = this.GetId();

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
        }

        /// <summary>
        /// Matches by GetId. Clone keeps ids, so a clone and its source pair up.
        /// </summary>
        internal static IDataTreatment Find(List<IDataTreatment> pList, IDataTreatment pObject)
        {
            return pList.Find(delegate (IDataTreatment it)
            {
                return ((ClsConfigNotaEntradaCfopSaida)it).GetId() == ((ClsConfigNotaEntradaCfopSaida)pObject).GetId();
            });
        }

        void IDataTreatment.Update(IDataTreatment pNovoObjeto)
        {
            this.Update((ClsConfigNotaEntradaCfopSaida)pNovoObjeto);
        }
    }
}
