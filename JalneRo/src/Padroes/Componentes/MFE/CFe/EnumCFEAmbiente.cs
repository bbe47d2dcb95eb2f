namespace JalneRo.Padroes.Componentes.MFE.CFe
{
    /// <summary>
    /// Ambiente da SEFAZ
    /// </summary>
    public enum EnumCFeAmbiente
    {
        /// <summary>
        /// Produção
        /// </summary>
        Producao = 1,

        /// <summary>
        /// Testes
        /// </summary>
        Testes = 2
    }
}
