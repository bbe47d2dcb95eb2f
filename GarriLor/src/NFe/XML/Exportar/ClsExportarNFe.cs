/*
 * Loads fiscal notes, their eConf records and their events from PostgreSQL for a time range, and
 * turns each row into a ClsExportarNFe that holds the main XML, the cancellation XML, status,
 * model and access key. Get reads the nfe table, rebuilds each access key from the row and the
 * company data, and assembles the XML through ClsNFe.GetProcNFe. GetEconfs joins nfe_econf to nfe
 * for the key fields, and GetEventosNFe reads nfe_evento, which already stores its key. Each
 * method fills a local list from a per-row callback passed to ExecutaLeitura and returns it.
 */
using Npgsql;
using FenvoVex;
using FenvoVex.Extensions;
using GarriLor.NFe.Behaviors.GerarChaveAcesso;
using GarriLor.NotaFiscal;
using System;
using System.Collections.Generic;

namespace GarriLor.NFe.XML.Exportar
{
    /// <summary>
    /// One exported document; TipoEvento and NumeroSequencial stay null for plain notes and are
    /// filled only by the eConf and event queries.
    /// </summary>
    public class ClsExportarNFe
    {
        /// <summary>
        /// In Get this is the XML assembled by GetProcNFe; in GetEconfs and GetEventosNFe it is the
        /// stored transmitted XML.
        /// </summary>
        public string XmlAutorizado { get; set; }
        /// <summary>
        /// Null when the row has no cancellation XML; the eConf and event queries derive Situacao
        /// from this being non-null.
        /// </summary>
        public string XmlCancelado { get; set; }
        public SituacaoNFe Situacao { get; set; }
        public EnumModeloNF Modelo { get; set; }
        public string ChaveAcesso { get; set; }
        /// <summary>
        /// Set only by GetEventosNFe.
        /// </summary>
        public int? TipoEvento { get; set; }
        /// <summary>
        /// Set by GetEconfs and GetEventosNFe, null from Get.
        /// </summary>
        public int? NumeroSequencial { get; set; }

        public ClsExportarNFe(string xmlAutorizado, string xmlCancelado, SituacaoNFe situacao, EnumModeloNF modelo, string chaveAcesso, int? tipoEvento, int? numeroSequencial)
        {
            this.XmlAutorizado = xmlAutorizado;
            this.XmlCancelado = xmlCancelado;
            this.Situacao = situacao;
            this.Modelo = modelo;
            this.ChaveAcesso = chaveAcesso;
            this.TipoEvento = tipoEvento;
            this.NumeroSequencial = numeroSequencial;
        }

        /// <summary>
        /// Returns notes whose situacao is Autorizada or Cancelada and whose dt_emissao lies in the
        /// period, both ends inclusive as BETWEEN is, newest first; a null pModelo means every
        /// model.
        /// </summary>
        public static List<ClsExportarNFe> Get(ClsPeriodo pPeriodoDataEmissao, EnumModeloNF? pModelo = null)
        {
            #region Tratar Parâmetros

            if (pPeriodoDataEmissao == null)
                throw new ArgumentNullException(nameof(pPeriodoDataEmissao));

            #endregion

            List<ClsExportarNFe> notas = new List<ClsExportarNFe>();
            // Company data is read once and reused for every row's access key.
            var dadosEmpresa = ClsNFeFramework.GetInstancia().GetDadosEmpresa();

            // The text ends in whitespace after the last parameter, so the clauses appended below
            // join to it without a missing space.
            var sqlComm = new NpgsqlCommand(@"
                    SELECT
                        xml_autorizada,
                        xml_nfe_transmitido,
                        xml_nfe_retornado,
                        xml_cancelamento,
                        xml_assinada,
                        xml_contingencia,
                        dt_emissao,
                        versao,
                        situacao,
                        numero_nfe,
                        serie,
                        modelo,
                        tipo_operacao,
                        cnf,
                        dig_val
                     FROM nfe
                        WHERE (situacao = 'Autorizada' OR situacao = 'Cancelada') 
                        AND dt_emissao BETWEEN @data_inicial AND @data_final
           ", null);

            sqlComm.Parameters.Add("@data_inicial", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pPeriodoDataEmissao.DataInicial;
            sqlComm.Parameters.Add("@data_final", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pPeriodoDataEmissao.DataFinal;
            if (pModelo != null)
            {
                sqlComm.CommandText += "AND modelo = @modelo ";
                // The model column is compared as two-digit text, so an enum value of 5 is sent as
                // "05".
                sqlComm.Parameters.Add("@modelo", NpgsqlTypes.NpgsqlDbType.Text).Value = ((int)pModelo).ToString("00");
            }

            // ORDER BY must come after the optional model filter, which is why it is appended
            // last.
            sqlComm.CommandText += "ORDER BY dt_emissao DESC ";

            var bd = ClsNFeFramework.GetInstancia().GetBD();
            // The lambda runs once per row and only appends to notas.
            bd.ExecutaLeitura(sqlComm, dr =>
            {
                var dt_emissao = dr.Get<DateTime>("dt_emissao");
                var tipo_operacao = dr.Get<EnumTipoEmissao>("tipo_operacao");
                var versao = dr.Get<string>("versao");
                // A null model becomes 99 before the cast; any non-numeric text makes int.Parse
                // throw a FormatException.
                var modelo = (EnumModeloNF)(dr.IsNull("modelo") ? 99 : int.Parse(dr.Get<string>("modelo")));
                var cnf = dr.Get<int>("cnf");
                var serie = dr.Get<int>("serie");
                var numero_nfe = dr.Get<int>("numero_nfe");

                // The key is recomputed rather than read; the behavior is picked by the row's
                // version, and the state code and CNPJ come from the company data.
                var chaveAcesso = ClsGerarChaveAcessoBehavior.Get(versao).GetChaveAcesso(cnf, serie, numero_nfe, tipo_operacao, dt_emissao, modelo, versao, dadosEmpresa.Cidade.CodigoEstado, dadosEmpresa.CNPJ);

                var xml_assinada = dr.Get<string>("xml_assinada");
                var xml_nfe_transmitido = dr.Get<string>("xml_nfe_transmitido");
                var xml_nfe_retornado = dr.Get<string>("xml_nfe_retornado");
                var xml_autorizada = dr.Get<string>("xml_autorizada");
                var xml_contingencia = dr.Get<string>("xml_contingencia");
                var dig_val = dr.Get<string>("dig_val");

                // The stored text is matched to a SituacaoNFe by its description; the WHERE clause
                // limits it to the two values Autorizada and Cancelada.
                var situacao = dr.Get<string>("situacao").GetValueFromDescription<SituacaoNFe>();
                // GetProcNFe receives every stored XML variant and builds the single document kept
                // as XmlAutorizado.
                var xmlNFe = ClsNFe.GetProcNFe(modelo, dr.Get<int>("numero_nfe"), dr.Get<int>("serie"), dr.Get<string>("versao"), 
                    xml_nfe_transmitido, xml_nfe_retornado, xml_assinada, xml_autorizada, dig_val, xml_contingencia);

                notas.Add(new ClsExportarNFe(
                    xmlNFe,
                    dr.Get<string>("xml_cancelamento"),
                    situacao,
                    modelo,
                    chaveAcesso,
                    null,
                    null));
            }, false);

            return notas;
        }

        /// <summary>
        /// Selects eConf rows that have transmitted XML and whose data_hora, not the emission date,
        /// falls in the period; no order is requested.
        /// </summary>
        public static List<ClsExportarNFe> GetEconfs(ClsPeriodo pPeriodo, EnumModeloNF? pModelo = null)
        {
            List<ClsExportarNFe> xmls = new List<ClsExportarNFe>();
            var dadosEmpresa = ClsNFeFramework.GetInstancia().GetDadosEmpresa();

            // The inner join drops eConf rows without a matching nfe, and the using block disposes
            // the command once the read ends.
            using (var sqlComm = new NpgsqlCommand(@"
                SELECT
                    nfe.dt_emissao,
                    nfe.tipo_operacao,
                    nfe.versao,
                    nfe.modelo,
                    nfe.cnf,
                    nfe.serie,
                    nfe.numero_nfe,
                    nfe_econf.numero_sequencial,
                    nfe_econf.xml_transmitido,
                    nfe_econf.xml_cancelamento_transmitido
                FROM
                    nfe_econf
                    INNER JOIN nfe using(id_nfe)
                WHERE
                    nfe_econf.xml_transmitido IS DISTINCT FROM NULL
                    AND nfe_econf.data_hora BETWEEN @data_hora_inicio AND @data_hora_fim "))
            {
                sqlComm.Parameters.AddWithValue("@data_hora_inicio", pPeriodo.DataInicial);
                sqlComm.Parameters.AddWithValue("@data_hora_fim", pPeriodo.DataFinal);

                if (pModelo != null)
                {
                    // Appended after the trailing space of the base text; the model is sent as
                    // two-digit text, as in Get.
                    sqlComm.CommandText += "AND nfe.modelo = @modelo ";
                    sqlComm.Parameters.AddWithValue("@modelo", ((int)pModelo).ToString("00"));
                }

                var bd = ClsNFeFramework.GetInstancia().GetBD();
                bd.ExecutaLeitura(sqlComm, dr =>
                {
                    var dt_emissao = dr.Get<DateTime>("dt_emissao");
                    var tipo_operacao = dr.Get<EnumTipoEmissao>("tipo_operacao");
                    var versao = dr.Get<string>("versao");
                    var modelo = (EnumModeloNF)(dr.IsNull("modelo") ? 99 : int.Parse(dr.Get<string>("modelo")));
                    var cnf = dr.Get<int>("cnf");
                    var serie = dr.Get<int>("serie");
                    var numero_nfe = dr.Get<int>("numero_nfe");

                    // The key is rebuilt from the parent nfe row in the same way as in Get.
                    var chaveAcesso = ClsGerarChaveAcessoBehavior.Get(versao).GetChaveAcesso(cnf, serie, numero_nfe, tipo_operacao, dt_emissao, modelo, versao, dadosEmpresa.Cidade.CodigoEstado, dadosEmpresa.CNPJ);
                    // Status comes from whether a cancellation XML exists, not from nfe.situacao.
                    var cancelVersion = dr.Get<string>("xml_cancelamento_transmitido") != null;

                    xmls.Add(new ClsExportarNFe(
                        dr.Get<string>("xml_transmitido"),
                        dr.Get<string>("xml_cancelamento_transmitido"),
                        cancelVersion ? SituacaoNFe.Cancelada : SituacaoNFe.Autorizada,
                        modelo,
                        chaveAcesso,
                        null,
                        dr.Get<int>("numero_sequencial")));
                }, false);
            }

            return xmls;
        }

        /// <summary>
        /// Selects events that have transmitted XML and whose data_hora falls in the period; the
        /// access key is taken from the stored column and the model is always NFe.
        /// </summary>
        public static List<ClsExportarNFe> GetEventosNFe(ClsPeriodo pPeriodo)
        {
            List<ClsExportarNFe> xmls = new List<ClsExportarNFe>();
            var dadosEmpresa = ClsNFeFramework.GetInstancia().GetDadosEmpresa();

            using (var sqlComm = new NpgsqlCommand(@"
                SELECT
                    nfe_evento.tipo_evento,
                    nfe_evento.chave_acesso,
                    nfe_evento.numero_sequencial,
                    nfe_evento.xml_transmitido,
                    nfe_evento.xml_cancelamento_transmitido
                FROM
                    nfe_evento
                WHERE
                    nfe_evento.xml_transmitido IS DISTINCT FROM NULL
                    AND nfe_evento.data_hora BETWEEN @data_hora_inicio AND @data_hora_fim;"))
            {
                sqlComm.Parameters.AddWithValue("@data_hora_inicio", pPeriodo.DataInicial);
                sqlComm.Parameters.AddWithValue("@data_hora_fim", pPeriodo.DataFinal);

                var bd = ClsNFeFramework.GetInstancia().GetBD();
                bd.ExecutaLeitura(sqlComm, dr =>
                {
                    // Same rule as in GetEconfs: a stored cancellation XML marks the record
                    // Cancelada.
                    var cancelVersion = dr.Get<string>("xml_cancelamento_transmitido") != null;

                    xmls.Add(new ClsExportarNFe(
                        dr.Get<string>("xml_transmitido"),
                        dr.Get<string>("xml_cancelamento_transmitido"),
                        cancelVersion ? SituacaoNFe.Cancelada : SituacaoNFe.Autorizada,
                        EnumModeloNF.NFe,
                        dr.Get<string>("chave_acesso"),
                        dr.Get<int>("tipo_evento"),
                        dr.Get<int>("numero_sequencial")));
                }, false);
            }

            return xmls;
        }
    }
}
