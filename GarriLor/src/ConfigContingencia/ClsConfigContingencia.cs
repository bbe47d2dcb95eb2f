using Npgsql;
using NpgsqlTypes;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace GarriLor.ConfigContingencia {
    /// <summary>
    /// One row per contingency change; the newest by DataHora is the current emission mode.
    /// </summary>
    public class ClsConfigContingencia {
        /// <summary>Configuração no banco</summary>
        private long _id;

        /// <summary>Tipo EnumtipoEmissao informado pelo usuário</summary>
        private NFe.EnumTipoEmissao _tipoEmissao;

        /// <summary>Data e hora informada pelo usuário</summary>
        private DateTime _dataHora;

        /// <summary>Justificativa da contingência informado pelo usuário</summary>
        private string _justificativa;

        /// <summary>Tipo EnumtipoEmissao informado pelo usuário</summary>
        public NFe.EnumTipoEmissao TipoEmissao {
            get {
                return _tipoEmissao;
            }
            set {
                _tipoEmissao = value;
            }
        }


        /// <summary>Data e hora informada pelo usuário</summary>
        public DateTime DataHora {
            get {
                return _dataHora;
            }
            set {
                _dataHora = value;
            }
        }

        /// <summary>Justificativa da contingência informado pelo usuário</summary>
        public string Justificativa {
            get {
                return _justificativa;
            }
            set {
                _justificativa = value;
            }
        }

        public bool IsNFCeOffline {
            get {
                return TipoEmissao == NFe.EnumTipoEmissao.NFCeOffLine;
            }
            // Clearing the offline flag always falls back to EmissaoNormal, even if another
            // contingency type was set before.
            set {
                if (value)
                    TipoEmissao = NFe.EnumTipoEmissao.NFCeOffLine;
                else
                    TipoEmissao = NFe.EnumTipoEmissao.EmissaoNormal;
            }
        }

        public bool IsNotNFCeOffline {
            get {
                return !IsNFCeOffline;
            }
            // Inverse view of IsNFCeOffline, so the same rule applies: false selects NFCeOffLine.
            set {
                IsNFCeOffline = !value;
            }
        }

        public string Display {
            get {
                // A blank justification is shown as normal emission. Example: "05/03/24 14:30 -
                // Tipo de emissão normal".
                return $"{DataHora.ToString("dd/MM/yy HH:mm")} - {(string.IsNullOrWhiteSpace(Justificativa) ? "Tipo de emissão normal" : Justificativa)}";
            }
        }

        /// <summary>
        /// Concstrutor da classe
        /// </summary>
        /// <param name="pId">ID do registro</param>
        /// <param name="pTipoEmissao">Tipo EnumTipoEmissao utilizado na NFe</param>
        /// <param name="pDataHora">Data da emissão da NFe</param>
        /// <param name="pJustificativa">Justificativa</param>
        public ClsConfigContingencia(long pId, NFe.EnumTipoEmissao pTipoEmissao, DateTime pDataHora, string pJustificativa) {
            _id = pId;
            _tipoEmissao = pTipoEmissao;
            _dataHora = pDataHora;
            _justificativa = pJustificativa;
        }

        /// <summary>
        /// Consulta o ID
        /// </summary>
        /// <returns></returns>
        public long GetId() {
            return _id;
        }

        /// <summary>
        /// Grava a configuração sobre a NFe
        /// </summary>
        /// <param name="pConnection">Conexão utilizada para a gravação. Caso não informada, utiliza a conexão nativa do framework</param>
        public void Save(NpgsqlConnection pConnection = null) {
            // Always inserts a new row and never updates, so each save adds to the history. The
            // generated id replaces _id.
            NpgsqlCommand cmd = new NpgsqlCommand(@"INSERT INTO fisc_config_contingencia(
                        tipo_emissao, 
                        data_hora, 
                        justificativa)
                    VALUES (
                        @tipo_emissao, 
                        @data_hora, 
                        @justificativa)
                    RETURNING id_fisc_config_contingencia;");
            
            // Tipo NFe
            cmd.Parameters.Add("@tipo_emissao", NpgsqlDbType.Integer).Value = (int)TipoEmissao;
            
            // Data e hora
            cmd.Parameters.Add("@data_hora", NpgsqlDbType.TimestampTZ).Value = DataHora;
            
            // Justificativa
            if (!string.IsNullOrWhiteSpace(Justificativa))
                cmd.Parameters.Add("@justificativa", NpgsqlDbType.Text).Value = Justificativa;
            else
                cmd.Parameters.Add("@justificativa", NpgsqlDbType.Text).Value = DBNull.Value;

            // Gravar ou utilizando a conexão informada em pConnection ou utilizando a conexão nativa do framework
            if (pConnection != null) {
                cmd.Connection = pConnection;
                // The caller's connection lets the insert join the caller's transaction instead of
                // the framework connection.
                _id = (long)cmd.ExecuteScalar();
            }
            else {
                _id = (long)ClsNFeFramework.GetInstancia().GetBD().ExecutaQueryScalar(cmd);
            }
        }

        /// <summary>
        /// Retorna a última configuração de contingência realizada
        /// </summary>
        /// <param name="pConnection">Conexão utilizada para a busca. Caso não informada, utiliza a conexão nativa do framework</param>
        public static ClsConfigContingencia GetLast(NpgsqlConnection pConnection = null) {
            // Returns null when the table is empty.
            return Get(true, pConnection).FirstOrDefault();
        }

        /// <summary>
        /// Busca as configurações da tabela em contingência
        /// </summary>
        /// 
        /// <param name="pSomenteUltimo">Determina se irá consultar apenas a última configuração realizada na tabela</param>
        /// <param name="pConnection">Conexão utilizada para a busca. Caso não informada, utiliza a conexão nativa do framework</param>
        public static List<ClsConfigContingencia> Get(bool pSomenteUltimo = false, NpgsqlConnection pConnection = null) {
            List<ClsConfigContingencia> LstConfigs = new List<ClsConfigContingencia>();

            NpgsqlCommand cmd = new NpgsqlCommand(@"SELECT 
                        id_fisc_config_contingencia, 
                        tipo_emissao, 
                        data_hora, 
                        justificativa
                    FROM fisc_config_contingencia");

            if (pSomenteUltimo) {
                // Latest first, limited to one row, which is what GetLast depends on.
                cmd.CommandText += " ORDER BY data_hora DESC LIMIT 1;";
            }
            else {
                // Full history in chronological order, oldest first.
                cmd.CommandText += " ORDER BY data_hora;";
            }

            // Executar a consulta no banco
            NpgsqlDataReader dr;

            // Consultar ou utilizando a conexão informada em pConnection ou utilizando a conexão nativa do framework
            if (pConnection != null) {
                cmd.Connection = pConnection;
                dr = cmd.ExecuteReader();
            } else
                dr = ClsNFeFramework.GetInstancia().GetBD().ExecutaQueryComLeitura(cmd);

            // Processar retorno da leitura do banco
            while (dr.Read()) {
                LstConfigs.Add(new ClsConfigContingencia(
                        dr.GetInt64(dr.GetOrdinal("id_fisc_config_contingencia")),
                        (NFe.EnumTipoEmissao)dr.GetInt32(dr.GetOrdinal("tipo_emissao")),
                        dr.GetDateTime(dr.GetOrdinal("data_hora")),
                        dr.IsDBNull(dr.GetOrdinal("justificativa")) ? null : dr.GetString(dr.GetOrdinal("justificativa"))
                    ));
            }
            dr.Close();

            return LstConfigs;
        }
    }
}
