/*
 * Builds a follow-up list from PostgreSQL of active customers whose assinado flag is false, with
 * each one's latest service time and, where an approved order exists, how many days have passed
 * since that service. Get runs one grouped query through the shared database instance, turns each
 * result row into a read-only ClsAcompanhamento, and maps NULL columns to defaults. Because the
 * grouping includes the approved-situation id, one customer can appear in more than one row.
 */
using Npgsql;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using JalneRo.Padroes;

namespace JalneRo.Comercial.OS.Acompanhamento
{
    public class ClsAcompanhamento
    {
        private DateTime _dtUltimoServico;
        public DateTime DtUltimoServico { get => _dtUltimoServico; }

        private String _nomeCliente;
        public String NomeCliente { get => _nomeCliente; }

        private String _razaoSocial;
        public String RazaoSocial { get => _razaoSocial; }

        private String _fone;
        public String Fone { get => _fone; }

        private Boolean _hasServicoAprovado;
        public Boolean HasServicoAprovado { get => _hasServicoAprovado; }

        /// <summary>
        /// Days since the last service, filled only for approved rows more than zero days old;
        /// otherwise 0, because the query returns NULL.
        /// </summary>
        private Int32 _diasServicoAprovado;
        public Int32 DiasServicoAprovado { get => _diasServicoAprovado; }

        /// <summary>
        /// Highest OS id in the row's group; 0 when the customer has no OS.
        /// </summary>
        private Int64 _idOS;
        public Int64 IdOS { get => _idOS; }

        public ClsAcompanhamento(DateTime pDtUltimoServico, String pNomeCliente, String pRazaoSocial, String pFone, Boolean pHasServicoAprovado, Int32 pDiasServicoAprovado, Int64 pId)
        {
            _dtUltimoServico = pDtUltimoServico;
            _nomeCliente = pNomeCliente;
            _razaoSocial = pRazaoSocial;
            _fone = pFone;
            _hasServicoAprovado = pHasServicoAprovado;
            _diasServicoAprovado = pDiasServicoAprovado;
            _idOS = pId;
        }

        public static List<ClsAcompanhamento> Get()
        {
            List<ClsAcompanhamento> list = new List<ClsAcompanhamento>();

            // The LEFT JOINs keep customers without orders or services, and os_situacao matches
            // only 'Aprovada', so its id is non-null just for approved rows. Sorting puts approved
            // rows first, then approved rows over 3 days old by age descending, then oldest or
            // never-serviced first. For example, approved rows 5 and 2 days old get sort keys 5
            // and 0, so the 5-day row comes first.
            String strSql = @"SELECT 
	                MAX(os.id_os) AS id_os,
	                MAX(os_servico.data_hora) AS data_ultimo_servico, 
	                cliente.nome, 
	                cliente.razao_social, 
	                cliente.fone :: TEXT, 
	                (os_situacao.id_os_situacao IS NOT NULL) AS hasServicoAprovado, 
	                (CASE WHEN os_situacao.id_os_situacao IS NOT NULL AND (NOW()::DATE - MAX(os_servico.data_hora)::DATE) > 0 THEN (NOW()::DATE - MAX(os_servico.data_hora)::DATE) ELSE NULL END) AS dias

                FROM cliente
                LEFT JOIN os ON os.id_cliente = cliente.id_cliente
                LEFT JOIN os_equipamento_item USING (id_os)
                LEFT JOIN os_servico USING (id_os_equipamento_item)
                LEFT JOIN os_situacao ON situacao = 'Aprovada' AND os_situacao.id_os_situacao = os.id_os_situacao

                WHERE NOT cliente.inativo AND NOT cliente.assinado

                GROUP BY cliente.id_cliente, cliente.nome, cliente.razao_social, cliente.fone, os_situacao.id_os_situacao 

                ORDER BY 
                (os_situacao.id_os_situacao IS NOT NULL) DESC,
	                (CASE 
		                WHEN 
			                os_situacao.id_os_situacao IS NOT NULL AND os_situacao.situacao = 'Aprovada' AND (NOW()::DATE - MAX(os_servico.data_hora)::DATE) > 3 
		                THEN 
			                (NOW()::DATE - MAX(os_servico.data_hora)::DATE) 
		                ELSE 0 END) DESC, 	

	                  MAX(os_servico.data_hora) ASC NULLS FIRST;";

            ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();

            NpgsqlCommand cmd = new NpgsqlCommand(strSql);

            NpgsqlDataReader dr = bd.ExecutaQueryComLeitura(cmd);

            while (dr.Read())
            {
                // Defaults for NULLs: DateTime.MinValue means no service, and an empty string
                // means a missing name, company name or phone. fone is cast to TEXT in SQL so that
                // GetString can read it.
                list.Add(new ClsAcompanhamento(
                    dr.IsDBNull(dr.GetOrdinal("data_ultimo_servico")) ? DateTime.MinValue : dr.GetDateTime(dr.GetOrdinal("data_ultimo_servico")),
                    dr.IsDBNull(dr.GetOrdinal("nome")) ? "" : dr.GetString(dr.GetOrdinal("nome")),
                    dr.IsDBNull(dr.GetOrdinal("razao_social")) ? "" : dr.GetString(dr.GetOrdinal("razao_social")),
                    dr.IsDBNull(dr.GetOrdinal("fone")) ? "" : dr.GetString(dr.GetOrdinal("fone")),
                    dr.GetBoolean(dr.GetOrdinal("hasServicoAprovado")),
                    dr.IsDBNull(dr.GetOrdinal("dias")) ? 0 : dr.GetInt32(dr.GetOrdinal("dias")),
                    dr.IsDBNull(dr.GetOrdinal("id_os")) ? 0 : dr.GetInt64(dr.GetOrdinal("id_os")))
                    );
            }

            // The reader is closed only after every row has been copied into the list.
            dr.Close();

            return list;
        }
    }
}
