namespace GarriLor.Produto
{
    /// <summary>
    /// A product as the invoice items read it: codes, units, fiscal classification and the
    /// values the tax computation starts from. JalneRo's product implements it.
    /// </summary>
    public interface IProduto
    {
        ClsNFeFrameworkColumnDB ColumnDB { get; }
        bool IsProdutoFinanceiro { get; }
        long GetId();
        string GetCodigo();
        string GetDescricao();
        string GetUnidade();
        string GetCEAN();
        string GetCEANTrib();
        decimal GetPeso();
        int GetNumeroCasasDecimaisUnidade();
        decimal GetValorTributos();
        decimal GetPrecoVenda();
        decimal GetFatorConversaoUnTributavel();
        string GetUnidadeTributavel();
        string GetCodNcm();
        string GetCodigoSitTrib();
        string GetExNcm();
        string GetCEST();
        decimal GetAliqAdRem();
        decimal GetAliqICMS(bool saida);
    }
}
