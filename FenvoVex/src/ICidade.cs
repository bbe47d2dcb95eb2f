namespace FenvoVex
{
    /// <summary>
    /// Cidade do cadastro da aplicação, como o FenvoVex a enxerga (endereços, busca de CEP).
    /// </summary>
    public interface ICidade
    {
        string DescricaoCidade { get; }
        string DescricaoPais { get; }
        string SiglaEstado { get; }
        int CodigoCidade { get; }
        int CodigoEstado { get; }
        int CodigoPais { get; }
        int Populacao { get; }
        bool IsExterior { get; }

        long GetId();

        ICidade Clone();
    }
}
