namespace JalneRo.Padroes.Componentes.MFE.CFe
{
    /// <summary>
    /// Regime Tributário do Emitente
    /// </summary>
    public enum EnumCFeRegimeTributario
    {
        /// <summary>
        /// Regime Simples Nacional
        /// </summary>
        RegimeSimples = 1,

        /// <summary>
        /// Regime Normal do ICMS
        /// </summary>
        RegimeNormal = 3
    }
}
