/*
 * Exports SAT coupons. Get selects from cfe_sat the coupons emitted within a period and wraps each
 * row's access key, authorized XML, cancellation XML and cancellation key in one instance, in
 * record-id order. The instances are plain settable holders.
 */
using System;
using System.Collections.Generic;
using Npgsql;
using FenvoVex.Extensions;

namespace JalneRo.Comercial.Caixa {
    public class ClsExportarCfeSat {

        /// <summary>
        /// Arguments are stored in the order key, authorized XML, cancelled XML, cancelled key,
        /// which is the order Get passes them in.
        /// </summary>
        public ClsExportarCfeSat(string chaveAcessoSat , string xmlAutorizadoSat , string xmlCanceladoSat , string chaveAcessoCanceladaSat) {
            ChaveAcessoCFe = chaveAcessoSat;
            XmlAutorizadoCFe = xmlAutorizadoSat;
            XmlCanceladoCFe = xmlCanceladoSat;
            ChaveAcessoCanceladoCFe = chaveAcessoCanceladaSat;
        }

        public string ChaveAcessoCFe {
            get;
            set;
        }

        public string XmlAutorizadoCFe {
            get;
            set;
        }

        public string XmlCanceladoCFe {
            get;
            set;
        }

        public string ChaveAcessoCanceladoCFe {
            get;
            set;
        }

        /// <summary>
        /// Traz cfe sat de acordo com o período de data passado. 
        /// </summary>
        public static List<ClsExportarCfeSat> Get(FenvoVex.ClsPeriodo periodo) {
            // A null period throws ArgumentNullException before the query is built.
            if (periodo == null)
                throw new ArgumentNullException(nameof(periodo));
            List<ClsExportarCfeSat> cfes = new List<ClsExportarCfeSat>();
            // BETWEEN is inclusive at both bounds. Rows later on the final day fall inside only if
            // DataFinal's time part reaches them.
            NpgsqlCommand query = new NpgsqlCommand(@"                
                SELECT 
                    cfe_sat.chave_acesso_sat, 
                    cfe_sat.data_hora_emissao_sat,
                    cfe_sat.xml_sat_cancelada,
                    cfe_sat.xml_sat_autorizada,
                    cfe_sat.chave_acesso_cancelada_sat
                FROM 
                    cfe_sat
                WHERE 
                    data_hora_emissao_sat BETWEEN @dataInicial AND @dataFinal
                ORDER BY cfe_sat.id_cfe_sat;
            ");
            query.Parameters.AddWithValue("@dataInicial" , periodo.DataInicial);
            query.Parameters.AddWithValue("@dataFinal" , periodo.DataFinal);
            Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(query , delegate (NpgsqlDataReader dr) {
                // Columns are read by name, so the SELECT listing cancelada before autorizada has
                // no effect on which value goes where. Without matching rows, Get returns an empty
                // list.
                cfes.Add(new ClsExportarCfeSat(dr.Get<string>("chave_acesso_sat") ,
                    dr.Get<string>("xml_sat_autorizada") ,
                    dr.Get<string>("xml_sat_cancelada") ,
                    dr.Get<string>("chave_acesso_cancelada_sat")));
            } , false);
            return cfes;
        }
    }
}
