namespace JalneRo.TEF.Scope
{
    /// <summary>
    /// Tipo de campo ou mensagem exibido na tela do TEF Scope.
    /// </summary>
    public enum EnumScopeTipoValor
    {
        Nenhum,
        Lista,
        Money,
        Numero,
        Texto,
        QrCode,
        Mensagem,
        MensagemSimNao,
        MensagemAndamento
    }
}
