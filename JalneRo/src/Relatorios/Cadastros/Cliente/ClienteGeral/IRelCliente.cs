/*
 * Read-only contract for the clients report: a list of client rows plus six string values that
 * belong to the whole list rather than to any single row.
 */
using System.Collections.Generic;

namespace JalneRo.Relatorios.Cadastros.Cliente.ClienteGeral
{
    /// <summary>
    /// Dados do relatório (fonte do RDLC).
    /// </summary>
    public interface IRelCliente
    {
        List<IRelClienteItem> Clientes { get; }
        string Tipo { get; }
        string Profissao { get; }
        string RamoAtividade { get; }
        string Cidade { get; }
        string Vendedor { get; }
        string CartaoFidelidade { get; }
    }
}
