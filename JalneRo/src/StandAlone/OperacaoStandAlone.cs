namespace JalneRo.StandAlone
{
    /// <summary>
    /// Operacao aplicada a um registro sincronizado com a base StandAlone.
    /// </summary>
    public enum OperacaoStandAlone
    {
        Inclusao,
        Alteracao,
        Exclusao
    }
}
