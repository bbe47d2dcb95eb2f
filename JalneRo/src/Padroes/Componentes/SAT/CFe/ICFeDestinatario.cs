namespace JalneRo.Padroes.Componentes.SAT.CFe
{
    /// <summary>
    /// Consumidor identificado no CF-e.
    /// </summary>
    public interface ICFeDestinatario
    {
        string CpfCnpj { get; }
        string Nome { get; }
        bool PessoaFisica { get; }
    }
}
