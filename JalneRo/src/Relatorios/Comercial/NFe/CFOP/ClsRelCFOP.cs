/*
 * Builds and runs a PostgreSQL query that returns one row per item of each authorized NFe, with
 * its CFOP, customer state, month and computed item value, and maps each row into a ClsRelCFOP.
 * GetByFiltros is the only way to create instances because the constructor is private. It adds
 * optional period and in-state or out-of-state conditions, runs the query through the
 * ClsBDPostgreSQL instance and reads the rows in emission-date order. The properties then format
 * the stored values for display, such as the note-number range and the month name.
 */
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Padroes;
using Npgsql;
using FenvoVex;
using GarriLor.NFe;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace JalneRo.Relatorios.Comercial.NFe.CFOP
{
    class ClsRelCFOP
    {
        private bool _dentroEstado = true;
        private DateTime _dataEmissao;
        private int _numeroMin, _numeroMax;
        private string _estado;
        private int _cfop;
        private string _mes;
        private ClsDecimal _valor;

        public DateTime DataEmissao
        {
            get { return _dataEmissao; }
            set { _dataEmissao = value; }
        }

        public string Numero
        {
            // Shows the lowest and highest note numbers that share this row's dt_emissao among the
            // filtered rows, e.g. 120 and 135 give "120 A 135".
            get { return _numeroMin.ToString() + " A " + _numeroMax.ToString(); }
        }

        public string Estado
        {
            get { return _estado; }
            set { _estado = value; }
        }

        public int Cfop
        {
            get { return _cfop; }
            set { _cfop = value; }
        }

        public string Mes
        {
            get
            {
                string mesDesc = "";
                // _mes holds the month as text taken from the query. Any value outside "1" to
                // "12", including the empty string stored for a null month, returns an empty
                // string.
                switch (_mes)
                {
                    case "1": mesDesc = "JANEIRO"; break;
                    case "2": mesDesc = "FEVEREIRO"; break;
                    case "3": mesDesc = "MARÇO"; break;
                    case "4": mesDesc = "ABRIL"; break;
                    case "5": mesDesc = "MAIO"; break;
                    case "6": mesDesc = "JUNHO"; break;
                    case "7": mesDesc = "JULHO"; break;
                    case "8": mesDesc = "AGOSTO"; break;
                    case "9": mesDesc = "SETEMBRO"; break;
                    case "10": mesDesc = "OUTUBRO"; break;
                    case "11": mesDesc = "NOVEMBRO"; break;
                    case "12": mesDesc = "DEZEMBRO"; break;
                }

                return mesDesc;
            }
            set { _mes = value; }
        }

        public decimal Valor
        {
            get { return _valor.Valor; }
        }

        private ClsRelCFOP(DateTime pDataEmissao, int pNumeroMin, int pNumeroMax, string pEstado, int pCfop, string pMes, decimal pValor)
        {
            _dataEmissao = pDataEmissao;
            _numeroMin = pNumeroMin;
            _numeroMax = pNumeroMax;
            _estado = pEstado;
            _cfop = pCfop;
            _mes = pMes;
            _valor = new ClsDecimal(pValor, 2);
        }

        /// <summary>
        /// pByPeriodo turns on the date filter. pDentroForaEstado turns on the state filter, and
        /// pDentro then picks in-state (true) or out-of-state (false). When no row matches, the
        /// list comes back empty.
        /// </summary>
        public static List<ClsRelCFOP> GetByFiltros(bool pByPeriodo, DateTime pDataInicial, DateTime pDataFinal, bool pDentroForaEstado, bool pDentro)
        {
            NpgsqlCommand cmm = new NpgsqlCommand();
            StringBuilder sql = new StringBuilder();

            sql.Append("SELECT ");
            sql.Append("nfe.dt_emissao, nfe.numero_nfe, no.cfop, ");
            sql.Append("cidade.descricao, cidade.sigla_estado, ");
            sql.Append("EXTRACT (MONTH FROM nfe.dt_emissao)::CHARACTER VARYING as mes, ");
            // Item value is gross unit price times quantity, reduced by the percentage
            // fnc_calc_desc_percentual_item returns for the discount, plus other expenses. For
            // example, 10 × 3 with a result of 10 and expenses of 2 gives 30 × 0.9 + 2 = 29.
            sql.Append("((it.valor_bruto_unitario * it.qtd) * (1 - fnc_calc_desc_percentual_item(it.desconto) / 100) + it.valor_outras_despesas) AS valor_total, ");
            // Window functions run after the WHERE conditions, so the min/max range covers only
            // notes that passed the filters.
            sql.Append("MAX(nfe.numero_nfe) OVER (PARTITION BY nfe.dt_emissao) AS nr_max, ");
            sql.Append("MIN(nfe.numero_nfe) OVER (PARTITION BY nfe.dt_emissao) AS nr_min ");
            sql.Append("FROM nfe_item AS it ");
            sql.Append("INNER JOIN nfe ON nfe.id_nfe = it.id_nfe ");
            sql.Append("INNER JOIN natureza_operacao as no ON no.id_natureza_operacao = it.id_natureza_operacao ");
            sql.Append("LEFT JOIN cliente ON cliente.id_cliente = nfe.id_cliente ");
            sql.Append("LEFT JOIN cidade ON cidade.id_cidade = cliente.id_cidade ");
            sql.Append("WHERE nfe.situacao = '" + SituacaoNFe.Autorizada + "' ");

            if (pByPeriodo)
            {
                // BETWEEN includes both ends of the period.
                sql.Append("AND dt_emissao BETWEEN @dataInicial AND @dataFinal ");
                cmm.Parameters.AddWithValue("dataInicial", pDataInicial);
                cmm.Parameters.AddWithValue("dataFinal", pDataFinal);
            }

            if (pDentroForaEstado)
            {
                string estadoOrigem = ClsDadosEmpresa.GetInstancia().CidadeUF;

                // This is checked before the query runs, so a missing company state stops the
                // whole report instead of returning rows without the state filter.
                if (string.IsNullOrWhiteSpace(estadoOrigem)) throw new Exception("Estado origem não informado nos dados padrões do sistema");

                if (pDentro)
                {
                    // Rows with no state count as in-state; through the LEFT JOINs these are notes
                    // with no customer or customers with no city. The out-of-state branch drops
                    // them, because <> compared with NULL is never true.
                    sql.Append("AND (cidade.sigla_estado IS NULL OR cidade.sigla_estado = @estadoOrigem) ");
                }
                else
                {
                    sql.Append("AND cidade.sigla_estado <> @estadoOrigem ");
                }
                cmm.Parameters.AddWithValue("estadoOrigem", estadoOrigem);
            }

            sql.Append("ORDER BY dt_emissao");

            cmm.CommandText = sql.ToString();

            ClsBDPostgreSQL conn = ClsBDPostgreSQL.GetInstancia();

            NpgsqlDataReader dr = conn.ExecutaQueryComLeitura(cmm);

            List<ClsRelCFOP> lst = new List<ClsRelCFOP>();

            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    // A null state, CFOP, month or value becomes "", 0, "" or 0, so every row
                    // still yields an object.
                    lst.Add(new ClsRelCFOP(
                           dr.GetDateTime(dr.GetOrdinal("dt_emissao")),
                           dr.GetInt32(dr.GetOrdinal("nr_min")),
                           dr.GetInt32(dr.GetOrdinal("nr_max")),
                           dr.IsDBNull(dr.GetOrdinal("sigla_estado")) ? "" : dr.GetString(dr.GetOrdinal("sigla_estado")),
                           dr.IsDBNull(dr.GetOrdinal("cfop")) ? 0 : dr.GetInt32(dr.GetOrdinal("cfop")),
                           dr.IsDBNull(dr.GetOrdinal("mes")) ? "" : dr.GetString(dr.GetOrdinal("mes")),
                           dr.IsDBNull(dr.GetOrdinal("valor_total")) ? 0 : dr.GetDecimal(dr.GetOrdinal("valor_total"))));
                }
            }

            dr.Close();
            return lst;
        }
    }
}
