using DevExpress.XtraReports.UI;
using QuaroTo.BancoDados;
using QuaroTo.RelatorioPersonalizado;
using System;
using System.IO;

namespace QuaroTo.GeradorRelatorios
{
    /// <summary>
    /// Armazena no banco (relatorio_personalizado) os relatórios salvos pelo designer. O id e a
    /// descrição do registro ficam nas extensões do relatório.
    /// </summary>
    public class ClsGeradorRelatoriosExtension
    {
        public const string KEY_ID = "id_relatorio_personalizado";
        public const string KEY_DESCRICAO = "descricao";

        #region Singleton
        private static ClsGeradorRelatoriosExtension _instancia;

        private ClsGeradorRelatoriosExtension() { }

        /// <summary>
        /// Registra a extensão uma única vez.
        /// </summary>
        public static void RegistrarExtensao()
        {
            if (_instancia == null)
                _instancia = new ClsGeradorRelatoriosExtension();
        }

        public static ClsGeradorRelatoriosExtension GetInstancia()
        {
            RegistrarExtensao();
            return _instancia;
        }
        #endregion

        #region Métodos Públicos
        /// <summary>
        /// Grava o layout do relatório: inclui um registro novo quando o relatório ainda não tem id,
        /// senão altera o seu. Devolve o registro gravado (Id 0 quando a gravação falhou).
        /// </summary>
        public ClsRelatorioPersonalizadoItem SetData(XtraReport report, string descricao)
        {
            report.Extensions.TryGetValue(KEY_ID, out string sId);
            long.TryParse(sId, out long id);

            report.Extensions[KEY_DESCRICAO] = descricao;
            report.Extensions.Remove(KEY_ID);

            byte[] buffer;
            using (var stream = new MemoryStream())
            {
                report.SaveLayoutToXml(stream);
                buffer = stream.ToArray();
            }

            var relatorio = (id == 0 ? null : ClsRelatorioPersonalizadoRepositorio.GetInstancia().GetById(id))
                ?? new ClsRelatorioPersonalizadoItem(0, DateTime.Now, DateTime.Now, descricao, descricao, buffer, null);
            relatorio.Descricao = descricao;
            relatorio.DataAlteracao = DateTime.Now;
            relatorio.Buffer = buffer;

            if (ClsRelatorioPersonalizadoRepositorio.GetInstancia().AddOrUpdate(relatorio) != 0)
                report.Extensions[KEY_ID] = relatorio.Id.ToString();
            else if (id != 0)
                report.Extensions[KEY_ID] = id.ToString();

            return relatorio;
        }
        #endregion
    }
}
