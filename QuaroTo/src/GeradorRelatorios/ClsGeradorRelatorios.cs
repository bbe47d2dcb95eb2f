using DevExpress.DataAccess.Sql;
using DevExpress.XtraReports.UI;
using QuaroTo.BancoDados;
using QuaroTo.Helpers;
using QuaroTo.LayoutPadrao;
using QuaroTo.RelatorioPersonalizado;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace QuaroTo.GeradorRelatorios
{
    /// <summary>
    /// Monta os relatórios que o designer abre: novos (layout padrão sobre uma consulta) e os
    /// gravados em relatorio_personalizado.
    /// </summary>
    public class ClsGeradorRelatorios
    {
        #region Métodos Públicos
        /// <summary>
        /// Fonte de dados vazia ligada ao banco configurado, pronta para receber a consulta.
        /// </summary>
        public SqlDataSource ObterNovoDataSource()
        {
            return ClsRelatorioPersonalizadoRepositorio.GetInstancia().AbrirConexaoDataSource();
        }

        /// <summary>
        /// Relatório novo com o layout padrão para as colunas da consulta; null quando não há
        /// consulta (editor cancelado).
        /// </summary>
        public XtraReport AbrirRelatorioLayoutPadrao(Form owner, SqlDataSource source)
        {
            if (source == null || !source.Queries.Any())
                return null;

            if (!source.Result.Tables.Any())
                source.Fill();

            using (var layoutPadrao = new ClsRelatorioLayoutPadrao())
            {
                return ClsReportPreviewPageConfigHelper.SetReportPreviewTool(layoutPadrao.CriarRelatorioLayoutPadrao(source), owner);
            }
        }

        /// <summary>
        /// Abre um relatório gravado, guardando nas extensões o id e a descrição com que será
        /// salvo de novo.
        /// </summary>
        public XtraReport AbrirRelatorioEditado(ClsRelatorioPersonalizadoItem relatorioPersonalizado, Form owner)
        {
            var report = GetReportFromBuffer(relatorioPersonalizado.Buffer, owner);
            report.Extensions[ClsGeradorRelatoriosExtension.KEY_ID] = relatorioPersonalizado.Id.ToString();
            report.Extensions[ClsGeradorRelatoriosExtension.KEY_DESCRICAO] = relatorioPersonalizado.Descricao;
            return report;
        }

        /// <summary>
        /// Lê o layout gravado; a fonte de dados SQL passa a usar o banco configurado.
        /// </summary>
        public XtraReport GetReportFromBuffer(byte[] buffer, Form owner)
        {
            XtraReport report;
            using (var stream = new MemoryStream(buffer))
            {
                report = XtraReport.FromStream(stream);
            }

            if (report.DataSource is SqlDataSource dataSource)
                dataSource.ConnectionParameters = ClsBDPostgreSQL.GetPostgresConnectionParameters();

            return ClsReportPreviewPageConfigHelper.SetReportPreviewTool(report, owner);
        }
        #endregion
    }
}
