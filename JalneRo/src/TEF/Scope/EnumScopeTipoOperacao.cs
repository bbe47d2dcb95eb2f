namespace JalneRo.TEF.Scope
{
    /// <summary>
    /// Operacao em andamento no Scope.
    /// </summary>
    public enum EnumScopeTipoOperacao
    {
        Venda,
        Cancelamento
    }
}
