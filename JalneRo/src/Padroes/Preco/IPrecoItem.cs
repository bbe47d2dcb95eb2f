namespace JalneRo.Padroes.Preco
{
    /// <summary>
    /// Item com preço, cujos totais a ClsPrecoTotais soma e entre os quais rateia desconto e acréscimo.
    /// </summary>
    public interface IPrecoItem
    {
        decimal PrecoBrutoTotal { get; }
        decimal PrecoBrutoMaisAcrescimoTotal { get; }
        decimal PrecoLiquidoTotal { get; }
        decimal DescontoReaisTotal { get; set; }
        decimal AcrescimoReaisTotal { get; set; }
    }
}
