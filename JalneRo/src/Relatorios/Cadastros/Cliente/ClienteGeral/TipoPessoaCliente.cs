using System.ComponentModel;

namespace JalneRo.Relatorios.Cadastros.Cliente.ClienteGeral
{
    /// <summary>
    /// Filtro do relatório de clientes pelo tipo de pessoa.
    /// </summary>
    public enum TipoPessoaCliente
    {
        [Description("Ambos")]
        Ambos,
        [Description("Física")]
        Fisica,
        [Description("Jurídica")]
        Juridica
    }
}
