namespace JalneRo.TEF.Scope
{
    /// <summary>
    /// Situacao de uma transacao do Scope, conforme o codigo devolvido por ScopeStatus.
    /// </summary>
    public enum EnumScopeStatusTransacao
    {
        Indefinido,
        Aguardar,
        AguardarColetaPinPad,
        Coleta,
        Sucesso,
        Erro
    }
}
