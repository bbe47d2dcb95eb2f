namespace JalneRo.TEF.Scope
{
    /// <summary>
    /// Acao devolvida ao Scope apos uma coleta (ScopeResumeParam).
    /// </summary>
    public enum EnumScopeAcaoFluxo
    {
        Proximo = 0,
        Retornar = 1,
        Cancelar = 2
    }
}
