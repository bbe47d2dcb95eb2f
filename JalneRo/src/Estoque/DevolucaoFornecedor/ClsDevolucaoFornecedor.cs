/*
 * Holds the header of a return of goods to a supplier (id, note text, timestamp and supplier
 * company name) and reads it from the devolucao_fornecedor table, either as a filtered list or as
 * one record by id. It also acts as an NFe origin: its interface members give the origin type and
 * description, the key column used to link an NFe row to this record, and whether there is a
 * recipient. The protected constructor leaves only the date set, to the current time, for derived
 * types that build a new record.
 */
using System;
using System.Collections.Generic;
using NpgsqlTypes;
using Npgsql;
using System.Data;
using JalneRo.Padroes;
using JalneRo.Estoque.Entrada;
using JalneRo.Estoque.NotaEntrada;

namespace JalneRo.Estoque.DevolucaoFornecedor
{
    public class ClsDevolucaoFornecedor : FenvoVex.IFrmModeloBuscaItem, Comercial.NFe.INFeOrigemLink, GarriLor.NFe.INFeOrigem
    {
        private Int64 _id;
        private String _obs;
        private DateTime _data;
        private String _razaoSocialFornecedor;

        public String Obs { get => _obs; set => _obs = value; }
        public DateTime Data { get => _data; set => _data = value; }
        public string RazaoSocialFornecedor { get => _razaoSocialFornecedor; set => _razaoSocialFornecedor = value; }

        protected ClsDevolucaoFornecedor()
        {
            _data = DateTime.Now;
        }

        public ClsDevolucaoFornecedor(Int64 pId, String pObs, DateTime pData, string pRazaoSocialFornecedor)
        {
            _id = pId;
            _obs = pObs;
            _data = pData;
            _razaoSocialFornecedor = pRazaoSocialFornecedor;
        }

        public Int64 GetId()
        {
            return _id;
        }

        public void SetId(Int64 pId)
        {
            _id = pId;
        }

        /// <summary>
        /// MemberwiseClone copies the fields one by one; all four are Int64, string or DateTime, so
        /// the copy shares no mutable state with the original.
        /// </summary>
        public FenvoVex.IFrmModeloBuscaItem Clone()
        {
            return (ClsDevolucaoFornecedor)MemberwiseClone();
        }

        /// <summary>
        /// Builds the SQL by appending clauses to one command; pExcluirNFeEmitida and pFornecedor
        /// each add a filter, and the date range is always applied.
        /// </summary>
        public static List<ClsDevolucaoFornecedor> Get(Boolean pExcluirNFeEmitida, DateTime pInicio, DateTime pFinal, Cadastros.Fornecedor.ClsFornecedor pFornecedor)
        {
            List<ClsDevolucaoFornecedor> l = new List<ClsDevolucaoFornecedor>();
            NpgsqlCommand cmd = new NpgsqlCommand(
                @"SELECT 	id_devolucao_fornecedor, devolucao_fornecedor.id_fornecedor, data_hora, devolucao_fornecedor.obs, fornecedor.razao_social
                    FROM 	devolucao_fornecedor
                    LEFT JOIN fornecedor USING (id_fornecedor) ");

            // cond holds the keyword for the next filter: WHERE when nothing precedes it, AND once
            // the NFe exclusion has opened the WHERE clause.
            String cond = " WHERE ";
            if (pExcluirNFeEmitida)
            {
                // A return with no matching nfe row survives the LEFT JOIN with nfe.id_nfe null,
                // so this keeps only returns that have no NFe row at all.
                cmd.CommandText += @"LEFT JOIN nfe USING (id_devolucao_fornecedor) 
                      WHERE nfe.id_nfe IS NULL ";
                cond = "AND ";
            }

            // BETWEEN includes both ends and compares full timestamps, so a pFinal at midnight
            // leaves out rows later that same day.
            cmd.CommandText +=  cond + "devolucao_fornecedor.data_hora BETWEEN @data_inicio AND @data_final";

            cmd.Parameters.Add("@data_inicio", NpgsqlDbType.Timestamp).Value = pInicio;
            cmd.Parameters.Add("@data_final",NpgsqlDbType.Timestamp).Value = pFinal;
            cond = " AND ";
            // A null supplier means no supplier filter, so returns of every supplier in the range
            // are listed.
            if (pFornecedor != null)
            {
                cmd.CommandText += cond + "fornecedor.id_fornecedor = @id_fornecedor";
                cmd.Parameters.Add("@id_fornecedor", NpgsqlDbType.Bigint).Value = pFornecedor.GetId();
                cond = " AND ";
            }

            cmd.CommandText += " ORDER BY devolucao_fornecedor.data_hora DESC;";
            NpgsqlDataReader dr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmd);
            while (dr.Read())
            {
                // Null obs or razao_social columns stay null here, while the by-id Get below turns
                // them into empty strings.
                l.Add(new ClsDevolucaoFornecedor(dr.GetInt64(dr.GetOrdinal("id_devolucao_fornecedor")),
                                                 dr.IsDBNull(dr.GetOrdinal("obs")) ? null : dr.GetString(dr.GetOrdinal("obs")),
                                                                                                                 dr.GetDateTime(dr.GetOrdinal("data_hora")),
                                                                                                                 dr.IsDBNull(dr.GetOrdinal("razao_social")) ? null : dr.GetString(dr.GetOrdinal("razao_social"))));
            }
            dr.Close();
            return l;
        }

        /// <summary>
        /// Unlike the list query, a missing id throws instead of returning null or an empty result.
        /// </summary>
        public static ClsDevolucaoFornecedor Get(NpgsqlConnection pConnection, Int64 pId)
        {
            NpgsqlCommand cmd = new NpgsqlCommand();
            cmd.Connection = pConnection;
            cmd.CommandText =
                @"SELECT 	id_devolucao_fornecedor, id_fornecedor, data_hora, devolucao_fornecedor.obs, fornecedor.razao_social
                    FROM 	devolucao_fornecedor
                    LEFT JOIN fornecedor USING (id_fornecedor)
                WHERE id_devolucao_fornecedor = @id_devolucao_fornecedor";

            cmd.Parameters.Add("@id_devolucao_fornecedor", NpgsqlDbType.Bigint).Value = pId;


            DataTable dt = ClsBDPostgreSQL.GetInstancia().PreencheDataTable(cmd, null);
            // Only the first row is read; the filter is on the table's id column, so at most one
            // row is expected.
            if (dt.Rows.Count > 0)
            {
                ClsDevolucaoFornecedor d = new ClsDevolucaoFornecedor((Int64)dt.Rows[0]["id_devolucao_fornecedor"],
                                                                     dt.Rows[0].IsNull("obs") ? "" : (String)dt.Rows[0]["obs"],
                                                                      (DateTime)dt.Rows[0]["data_hora"],
                                                                      dt.Rows[0].IsNull("razao_social") ? "" : (string)dt.Rows[0]["razao_social"]);

                return d;
            }else
            {
                throw new Exception("Devolução para fornecedor não encontrada");
            }
        }

        public Comercial.NFe.EnumTipoOrigemNFe TipoOrigemNFe => Comercial.NFe.EnumTipoOrigemNFe.DevolucaoFornecedor;
        /// <summary>
        /// The description comes from the enum helper applied to the same value that TipoOrigemNFe
        /// returns, so the two always describe one origin type.
        /// </summary>
        public string DescricaoOrigem => FenvoVex.ClsStatica.ClsEnums.ObterDescricao((Enum)Comercial.NFe.EnumTipoOrigemNFe.DevolucaoFornecedor);

        public GarriLor.ClsNFeFrameworkColumnDB GetColumnDB()
        {
            // Tells the NFe code to link by the id_devolucao_fornecedor column as a bigint, with
            // this record's current id as the value.
            return new GarriLor.ClsNFeFrameworkColumnDB("id_devolucao_fornecedor", NpgsqlDbType.Bigint, ((GarriLor.NFe.INFeOrigem)this).DescricaoOrigem, GetId(), true);
        }
        /// <summary>
        /// A supplier name that is null, empty or only spaces counts as having no recipient.
        /// </summary>
        public bool TemDestinatario { get { return !String.IsNullOrWhiteSpace(RazaoSocialFornecedor); } }
        public string InformacoesAdicionaisForaDoXML => "";
        public string FonteValorTotalTributos => "";
    }
}
