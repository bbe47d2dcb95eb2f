using System.Collections.Generic;

namespace FenvoVex.GridManagement
{
    /// <summary>
    /// Configuração salva de um grid (ordem, largura e visibilidade das colunas), identificada pelo
    /// nome completo do grid.
    /// </summary>
    public interface IConfigGrid
    {
        string Nome { get; }

        List<IConfigGridColumn> Colunas { get; }
    }

    public interface IConfigGridColumn
    {
        int ColumnIndex { get; }
        int DisplayIndex { get; }
        int Width { get; }
        bool Visible { get; }
    }
}
