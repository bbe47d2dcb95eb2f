namespace FenvoVex.Componentes.Controles.Endereco
{
    /// <summary>
    /// Cidade de um endereço trocada: a anterior e a nova.
    /// </summary>
    public delegate void EventCidadeChanged(ICidade pCidadeAnterior, ICidade pCidadeNova);

    /// <summary>
    /// Dono de uma lista de endereços: diz em que tabela eles ficam e por qual coluna se ligam a ele.
    /// </summary>
    public interface IEnderecoListaOwner
    {
        string TabelaPadrao { get; }

        string IdTabelaPadrao { get; }

        string CampoIdentificadorTabelaPadrao { get; }

        long GetId();
    }
}
