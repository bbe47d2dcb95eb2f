/*
 * One client row of that report, with every field a string, so any formatting must already be done
 * by whoever implements it.
 */
using System;

namespace JalneRo.Relatorios.Cadastros.Cliente.ClienteGeral
{
    /// <summary>
    /// Dados do relatório (fonte do RDLC).
    /// </summary>
    public interface IRelClienteItem
    {
        string Codigo { get; }
        string Nome { get; }
        string RazaoSocial { get; }
        string CpfCnpj { get; }
        string RamoAtivProfissao { get; }
        string Endereco { get; }
        string Email { get; }
        string Fones { get; }
    }
}
