/*
 * Plain data holders: an export options object pairs a sheet name with a list of column entries,
 * and each column entry carries an export flag, a name and a display text.
 */
using System.Collections.Generic;

namespace FenvoVex.Componentes.Controles.OpcoesExportarExcel
{
    public class ClsOpcoesExportarExcel
    {
        public string NomePlanilha { get; set; }
        public List<ClsOpcoesExportarExcelColuna> Colunas { get; set; }

        public ClsOpcoesExportarExcel(string pNomePlanilha, List<ClsOpcoesExportarExcelColuna> pColunas)
        {
            NomePlanilha = pNomePlanilha;
            Colunas = pColunas;
        }
    }

    public class ClsOpcoesExportarExcelColuna
    {
        public bool Exportar { get; set; }
        /// <summary>
        /// Nome can only be set through the constructor, while Exportar and Display stay writable
        /// afterwards.
        /// </summary>
        public string Nome { get; private set; }
        public string Display { get; set; }

        public ClsOpcoesExportarExcelColuna(bool pExportar, string pNome, string pDisplay)
        {
            Exportar = pExportar;
            Nome = pNome;
            Display = pDisplay;
        }
    }
}
