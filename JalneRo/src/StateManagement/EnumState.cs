namespace JalneRo.StateManagement
{
    /// <summary>
    /// Estado do sistema: com o banco de dados do servidor (EmRede), sem ele (StandAlone, caixa
    /// offline) ou no assistente de configuração, antes de haver banco.
    /// </summary>
    public enum EnumState
    {
        EmRede,
        StandAlone,
        AssistenteDeConfiguracao
    }
}
