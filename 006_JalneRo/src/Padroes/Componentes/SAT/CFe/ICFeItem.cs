namespace JalneRo.Padroes.Componentes.SAT.CFe
{
    /// <summary>
    /// Item vendido no CF-e do SAT.
    /// </summary>
    public interface ICFeItem
    {
        int NumeroItemSat { get; }
        ICFeProduto Produto { get; }
        int CFOP { get; }
        decimal Quantidade { get; }
        string Unidade { get; }
        decimal PrecoBrutoUnitario { get; }
    }
}
