/*
 * Exports MFe coupons. Get reads from cfe_mfe every coupon emitted in a period and returns, for
 * each row, its access key, authorized XML, cancellation XML and cancellation access key, ordered
 * by record id. Instances are plain holders built from those four columns.
 */
using System;
using System.Collections.Generic;
using Npgsql;
using FenvoVex.Extensions;

namespace JalneRo.Comercial.Caixa {
    public class ClsExportarCfeMfe {

        /// <summary>
        /// Parameters map one to one onto the properties in this order: key, authorized XML,
        /// cancelled XML, cancelled key. Get passes the columns in that same order.
        /// </summary>
        public ClsExportarCfeMfe(string chaveAcessoMFe , string xmlAutorizadoMFe , string xmlCanceladoMFe , string chaveAcessoCanceladaMFe) {
            this.ChaveAcessoCFe = chaveAcessoMFe;
            this.XmlAutorizadoCFe = xmlAutorizadoMFe;
            this.XmlCanceladoCfe = xmlCanceladoMFe;
            this.ChaveAcessoCanceladoCFe = chaveAcessoCanceladaMFe;
        }

        public string XmlAutorizadoCFe {
            get;
            set;
        }

        public string XmlCanceladoCfe {
            get;
            set;
        }

        public string ChaveAcessoCanceladoCFe {
            get;
            set;
        }

        public string ChaveAcessoCFe {
            get;
            set;
        }

        /// <summary>
        /// Traz cfe mfe de acordo com o período de data passado. 
        /// </summary>
        public static List<ClsExportarCfeMfe> Get(FenvoVex.ClsPeriodo periodo) {
            // A null period throws before any query is built.
            if (periodo == null)
                throw new ArgumentNullException(nameof(periodo));
            List<ClsExportarCfeMfe> cfes = new List<ClsExportarCfeMfe>();
            // BETWEEN includes both ends, so an emission exactly at DataInicial or DataFinal is
            // returned. Whether later times on the last day count depends on the time part of
            // DataFinal.
            NpgsqlCommand query = new NpgsqlCommand(@"                
	            SELECT 
	                cfe_mfe.chave_acesso_mfe, 
	                cfe_mfe.xml_mfe_autorizada,
	                cfe_mfe.xml_mfe_cancelada,
	                cfe_mfe.chave_acesso_cancelada_mfe
                FROM 
	                cfe_mfe
                WHERE 
                    data_hora_emissao_mfe BETWEEN @dataInicial AND @dataFinal
                ORDER BY cfe_mfe.id_cfe_mfe;
                ");
            query.Parameters.AddWithValue("@dataInicial" , periodo.DataInicial);
            query.Parameters.AddWithValue("@dataFinal" , periodo.DataFinal);
            // The delegate adds one object for each row read, so the list follows id_cfe_mfe
            // order. With no matching rows the list stays empty.
            Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(query , delegate (NpgsqlDataReader dr) {
                cfes.Add(new ClsExportarCfeMfe(dr.Get<string>("chave_acesso_mfe") ,
                    dr.Get<string>("xml_mfe_autorizada") ,
                    dr.Get<string>("xml_mfe_cancelada") ,
                    dr.Get<string>("chave_acesso_cancelada_mfe")
                ));
            } , false);
            return cfes;
        }
    }
}
