using System;
using System.Collections.Generic;
using Npgsql;
using JalneRo.Padroes;
using FenvoVex;
using GarriLor.Tributacao.SitTrib.Icms;
using GarriLor.DadosEmpresa;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigNotaEntrada
{
    /// <summary>
    /// Esta classe representa a configuração de cst csosn de um cfop de saída.
    /// </summary>
    public class ClsConfigNotaEntradaCfopSaidaCstCsosn : IDataTreatment
    {
        #region Atributos
        /// <summary>
        /// Holds the database id; Save replaces it with the id returned by the INSERT.
        /// </summary>
        private long _id;

        private ClsSitTribIcms _sitTribIcms;
        private ClsConfigNotaEntradaCfopSaida _owner;

        #region Propriedades da classe
        public ClsSitTribIcms SitTribIcms { get => _sitTribIcms; set => _sitTribIcms = value; }
        #endregion
        #endregion

        #region Construtores
        /// <summary>
        /// Both the situation and the owner are required; a null for either throws
        /// ArgumentNullException.
        /// </summary>
        public ClsConfigNotaEntradaCfopSaidaCstCsosn(long pId, ClsSitTribIcms pSitTribIcms, ClsConfigNotaEntradaCfopSaida pOwner)
        {
            _id = pId;
            _sitTribIcms = pSitTribIcms ?? throw new ArgumentNullException(nameof(pSitTribIcms));
            _owner = pOwner ?? throw new ArgumentNullException(nameof(pOwner));
            return;
        }
        #endregion

        #region Métodos Públicos
        /// <summary>
        /// Este método clona o objeto atual.
        /// </summary>
        /// <returns>Retorna o clone do objeto atual.</returns>
        public ClsConfigNotaEntradaCfopSaidaCstCsosn Clone(ClsConfigNotaEntradaCfopSaida pOwner)
        {
            // The clone keeps the same id and the same SitTribIcms reference, and may take a
            // different owner, which Update then writes as the new parent id.
            return new ClsConfigNotaEntradaCfopSaidaCstCsosn(_id, _sitTribIcms, pOwner);
        }

        /// <summary>
        /// Este método retorna o id do objeto atual.
        /// </summary>
        /// <returns>Retorna o id do objeto atual.</returns>
        public long GetId()
        {
            return _id;
        }

        public ClsConfigNotaEntradaCfopSaida GetOwner()
        {
            return _owner;
        }

        /// <summary>
        /// Este método salva o objeto atual no banco de dados.
        /// </summary>
        public void Save()
        {
            NpgsqlCommand sql = new NpgsqlCommand(@"
                    INSERT INTO config_nota_entrada_cfop_saida_cst_csosn(
                        id_config_nota_entrada_cfop_saida, 
                        sit_trib_icms_normal, 
                        sit_trib_icms_simples)
                    VALUES (
                        @id_config_nota_entrada_cfop_saida, 
                        @sit_trib_icms_normal, 
                        @sit_trib_icms_simples)
                    RETURNING id_config_nota_entrada_cfop_saida_cst_csosn;");

            // The parent id comes from the owner, so the owner must already have its id when this
            // runs.
            sql.Parameters.Add("@id_config_nota_entrada_cfop_saida", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetOwner().GetId();
            // Both columns are declared here, but only the one matching the regime receives the
            // code in the switch below.
            sql.Parameters.Add("@sit_trib_icms_normal", NpgsqlTypes.NpgsqlDbType.Text);
            sql.Parameters.Add("@sit_trib_icms_simples", NpgsqlTypes.NpgsqlDbType.Text);

            switch(this.SitTribIcms.Regime)
            {
                case EnumTipoRegimeTributario.NORMAL:
                    sql.Parameters["@sit_trib_icms_normal"].Value = this.SitTribIcms.Codigo;
                    break;

                case EnumTipoRegimeTributario.SIMPLES:
                    sql.Parameters["@sit_trib_icms_simples"].Value = this.SitTribIcms.Codigo;
                    break;

                // Any other regime throws before the command runs, so no row is inserted.
                default:
                    throw new Exception("Regime tributário não identificado.");
            }

            // RETURNING yields the new key; storing it lets Update and Delete target the inserted
            // row.
            _id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(sql);

            return;
        }

        /// <summary>
        /// Este método atualiza o objeto no banco de dados.
        /// </summary>
        /// <param name="pConfigCstCsosnCfopSaida">Configuração de cst csosn para o CFOP de saída que vai atualizar. O pConfigCstCsosnCfopSaida deve ser uma clone do objeto atual</param>
        public void Update(ClsConfigNotaEntradaCfopSaidaCstCsosn pConfigCstCsosnCfopSaida)
        {
            // Values come from the argument, but the WHERE uses this object's id, so the argument
            // must carry the same row as this object.
            NpgsqlCommand sql = new NpgsqlCommand(@"
                    UPDATE config_nota_entrada_cfop_saida_cst_csosn
                       SET id_config_nota_entrada_cfop_saida=@id_config_nota_entrada_cfop_saida, 
                           sit_trib_icms_normal=@sit_trib_icms_normal, 
                           sit_trib_icms_simples=@sit_trib_icms_simples
                     WHERE id_config_nota_entrada_cfop_saida_cst_csosn=@id_config_nota_entrada_cfop_saida_cst_csosn;");

            sql.Parameters.Add("@id_config_nota_entrada_cfop_saida", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pConfigCstCsosnCfopSaida.GetOwner().GetId();
            sql.Parameters.Add("@sit_trib_icms_normal", NpgsqlTypes.NpgsqlDbType.Text);
            sql.Parameters.Add("@sit_trib_icms_simples", NpgsqlTypes.NpgsqlDbType.Text);

            // Same rule as Save: the regime chooses which column gets the code, and any other
            // regime throws before the UPDATE runs.
            switch (pConfigCstCsosnCfopSaida.SitTribIcms.Regime)
            {
                case EnumTipoRegimeTributario.NORMAL:
                    sql.Parameters["@sit_trib_icms_normal"].Value = pConfigCstCsosnCfopSaida.SitTribIcms.Codigo;
                    break;

                case EnumTipoRegimeTributario.SIMPLES:
                    sql.Parameters["@sit_trib_icms_simples"].Value = pConfigCstCsosnCfopSaida.SitTribIcms.Codigo;
                    break;

                default:
                    throw new Exception("Regime tributário não identificado.");
            }

            sql.Parameters.Add("@id_config_nota_entrada_cfop_saida_cst_csosn", NpgsqlTypes.NpgsqlDbType.Bigint).Value = this.GetId();
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(sql);

            return;
        }

        /// <summary>
        /// Este método exclui o objeto do banco de dados.
        /// </summary>
        public void Delete()
        {
            NpgsqlCommand sql = new NpgsqlCommand(@"
                    DELETE FROM config_nota_entrada_cfop_saida_cst_csosn
                      WHERE id_config_nota_entrada_cfop_saida_cst_csosn=@id_config_nota_entrada_cfop_saida_cst_csosn;");

            // The row is matched only by its id, so Save must have run first for this to remove
            // anything.
            sql.Parameters.Add("@id_config_nota_entrada_cfop_saida_cst_csosn", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(sql);

            return;
        }

        /// <summary>
        /// Este método verifica se o objeto informado por pObject está dentro da lista informada por pList.
        /// Utiliza como parâmetro de comparação o id da configuração.
        /// </summary>
        /// <param name="pList">Lista de objetos para fazer a verificação.</param>
        /// <param name="pObject">Objeto que vai ser verificado.</param>
        /// <returns>Retorna o objeto encontrado na lista.</returns>
        public static IDataTreatment Find(List<IDataTreatment> pList, IDataTreatment pObject)
        {
            // Both the list items and pObject are cast to this type, so any other type throws
            // InvalidCastException; if no id matches, List.Find returns null.
            return pList.Find(it => ((ClsConfigNotaEntradaCfopSaidaCstCsosn)it).GetId() == ((ClsConfigNotaEntradaCfopSaidaCstCsosn)pObject).GetId());
        }
        #endregion

        #region Eventos Públicos
        void IDataTreatment.Update(IDataTreatment pNovoObjeto)
        {
            // The interface call is passed to the typed Update, so pNovoObjeto must be of this
            // type.
            this.Update((ClsConfigNotaEntradaCfopSaidaCstCsosn)pNovoObjeto);
        }
        #endregion
    }
}
