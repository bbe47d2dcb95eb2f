/*
 * Keeps each report's page size and margins in one process-wide cache that mirrors the
 * config_report PostgreSQL table. GetInstancia creates the single instance on its first call and
 * loads every row into the list. GetPageSetup answers lookups from that list only, never from the
 * database. SavePageSetup checks the cache to choose between UPDATE and INSERT, runs the statement
 * through the shared database instance, and then copies the change into the cache.
 * ValidatePageSetup is never called by SavePageSetup, so callers must run it themselves before
 * saving.
 */
using System.Collections.Generic;
using System.Data.Common;
using System.Drawing.Imaging;
using Npgsql;
using DaldeVio.Relatorios;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using FenvoVex;
using FenvoVex.ReportManagement;
using JalneRo.Padroes;
using System.Text;
using System;

namespace JalneRo.Relatorios
{
    public class ClsReportManagement : IReportManagement
    {
        /// <summary>
        /// Set by the first GetInstancia call and never reset afterwards.
        /// </summary>
        private static ClsReportManagement _instancia;
        /// <summary>
        /// Cached copy of config_report rows, keyed in practice by ReportPath; SavePageSetup adds
        /// an entry only when no cached entry has the same path.
        /// </summary>
        List<ClsReportPageSetup> _pagesSetup;

        /// <summary>
        /// Private, so GetInstancia is the only way to obtain an instance.
        /// </summary>
        private ClsReportManagement(List<ClsReportPageSetup> pPagesSetup)
        {
            _pagesSetup = pPagesSetup;
        }

        public ClsReportPageSetup GetPageSetup(string pReportPath)
        {
            // Compares paths with exact, case-sensitive string equality and returns the first
            // match, or null when no entry has that path.
            return _pagesSetup.Find(p => p.ReportPath == pReportPath);
        }

        public void SavePageSetup(ClsReportPageSetup pPageSetup)
        {
            // The cache, not the table, decides between UPDATE and INSERT, so the cache must match
            // config_report for this choice to be correct.
            if (GetPageSetup(pPageSetup.ReportPath) != null)
            {
                StringBuilder sql = new StringBuilder();
                sql.Append("UPDATE config_report ");
                sql.Append("SET ");
                sql.Append("page_height=@page_height, ");
                sql.Append("page_width=@page_width, ");
                sql.Append("right_margin=@right_margin, ");
                sql.Append("left_margin=@left_margin, ");
                sql.Append("bottom_margin=@bottom_margin, ");
                sql.Append("top_margin=@top_margin ");
                sql.Append("WHERE report_path=@report_path;");

                // Parameters are bound by name, so the order they are added in does not matter.
                NpgsqlCommand command = new NpgsqlCommand(sql.ToString());
                command.Parameters.Add("@report_path", NpgsqlTypes.NpgsqlDbType.Text).Value = pPageSetup.ReportPath;
                command.Parameters.Add("@page_height", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pPageSetup.PageHeight;
                command.Parameters.Add("@page_width", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pPageSetup.PageWidth;
                command.Parameters.Add("@right_margin", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pPageSetup.RightMargin;
                command.Parameters.Add("@left_margin", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pPageSetup.LeftMargin;
                command.Parameters.Add("@bottom_margin", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pPageSetup.BottomMargin;
                command.Parameters.Add("@top_margin", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pPageSetup.TopMargin;

                var bd = ClsBDPostgreSQL.GetInstancia();
                bd.ExecutaQuery(command);
                // Runs only after ExecutaQuery returns, so if the query throws, the cache keeps
                // its old values. The cached object is changed in place, so callers already
                // holding it see the new sizes.
                GetPageSetup(pPageSetup.ReportPath).PageHeight = pPageSetup.PageHeight;
                GetPageSetup(pPageSetup.ReportPath).PageWidth = pPageSetup.PageWidth;
                GetPageSetup(pPageSetup.ReportPath).LeftMargin = pPageSetup.LeftMargin;
                GetPageSetup(pPageSetup.ReportPath).RightMargin = pPageSetup.RightMargin;
                GetPageSetup(pPageSetup.ReportPath).TopMargin = pPageSetup.TopMargin;
                GetPageSetup(pPageSetup.ReportPath).BottomMargin = pPageSetup.BottomMargin;
            }
            else
            {
                StringBuilder sql = new StringBuilder();
                sql.Append("INSERT INTO config_report( ");
                sql.Append("report_path, ");
                sql.Append("page_height, ");
                sql.Append("page_width, ");
                sql.Append("right_margin, ");
                sql.Append("left_margin, ");
                sql.Append("bottom_margin, ");
                sql.Append("top_margin) ");
                sql.Append("VALUES ( ");
                sql.Append("@report_path, ");
                sql.Append("@page_height, ");
                sql.Append("@page_width, ");
                sql.Append("@right_margin, ");
                sql.Append("@left_margin, ");
                sql.Append("@bottom_margin, ");
                sql.Append("@top_margin) ");

                NpgsqlCommand command = new NpgsqlCommand(sql.ToString());
                command.Parameters.Add("@report_path", NpgsqlTypes.NpgsqlDbType.Text).Value = pPageSetup.ReportPath;
                command.Parameters.Add("@page_height", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pPageSetup.PageHeight;
                command.Parameters.Add("@page_width", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pPageSetup.PageWidth;
                command.Parameters.Add("@right_margin", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pPageSetup.RightMargin;
                command.Parameters.Add("@left_margin", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pPageSetup.LeftMargin;
                command.Parameters.Add("@bottom_margin", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pPageSetup.BottomMargin;
                command.Parameters.Add("@top_margin", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pPageSetup.TopMargin;

                var bd = ClsBDPostgreSQL.GetInstancia();
                bd.ExecutaQuery(command);
                // Stores the caller's own object, so later edits the caller makes to it also
                // change the cached entry.
                _pagesSetup.Add(pPageSetup);
            }
        }
        public static ClsReportManagement GetInstancia()
        {
            // Only the first call reads the table, so rows added to config_report later are not
            // seen by this instance.
            if (_instancia == null)
            {
                // The instance is assigned before the query runs, so if reading fails, later calls
                // return it with a partial or empty list and do not retry the load.
                _instancia = new ClsReportManagement(new List<ClsReportPageSetup>());

                StringBuilder select = new StringBuilder();
                select.Append("SELECT report_path, page_height, ");
                select.Append("page_width, right_margin, left_margin, bottom_margin, top_margin ");
                select.Append("FROM config_report;");

                NpgsqlCommand command = new NpgsqlCommand(select.ToString());
                var bd = ClsBDPostgreSQL.GetInstancia();

                NpgsqlDataReader leitura = bd.ExecutaQueryComLeitura(command);

                while (leitura.Read())
                {
                    // Each column is found by name, and GetDecimal expects every size column to
                    // hold a non-null numeric value.
                    ClsReportPageSetup setup = new ClsReportPageSetup(leitura.GetString(leitura.GetOrdinal("report_path")),
                                                                          leitura.GetDecimal(leitura.GetOrdinal("page_height")),
                                                                          leitura.GetDecimal(leitura.GetOrdinal("page_width")),
                                                                          leitura.GetDecimal(leitura.GetOrdinal("right_margin")),
                                                                          leitura.GetDecimal(leitura.GetOrdinal("left_margin")),
                                                                          leitura.GetDecimal(leitura.GetOrdinal("bottom_margin")),
                                                                          leitura.GetDecimal(leitura.GetOrdinal("top_margin")));

                    _instancia._pagesSetup.Add(setup);
                }
                // The reader is closed only if the loop finishes without an exception.
                leitura.Close();
            }

            return _instancia;
        }

        /// <summary>
        /// Returns false only when the argument is null; any value out of range throws instead of
        /// returning false. Height and width must be greater than zero, while margins may be zero.
        /// For example, height 297, width 210 and all margins 0 returns true, but width 0 throws.
        /// </summary>
        public bool ValidatePageSetup(ClsReportPageSetup pPageSetup)
        {
            bool validado = false;

            if (pPageSetup != null)
            {
                if (pPageSetup.PageHeight <= 0) throw new Exception("Altura da página inválida.");
                if (pPageSetup.PageWidth <= 0) throw new Exception("Largura da página inválida.");
                if (pPageSetup.RightMargin < 0) throw new Exception("Margem direita inválida.");
                if (pPageSetup.LeftMargin < 0) throw new Exception("Margem esquerda inválida.");
                if (pPageSetup.BottomMargin < 0) throw new Exception("Margem inferior inválida.");
                if (pPageSetup.TopMargin < 0) throw new Exception("Margem superior inválida.");

                validado = true;
            }

            return validado;
        }
    }
}
