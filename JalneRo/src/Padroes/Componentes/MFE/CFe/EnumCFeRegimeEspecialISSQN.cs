namespace JalneRo.Padroes.Componentes.MFE.CFe
{
    /// <summary>
    /// Enumerador de implementação do layout do CF-e
    /// </summary>
	public enum EnumCFeRegimeEspecialISSQN
	{
        /// <summary>
        /// Microempresa Municipal
        /// </summary>
        MicroempresaMunicipal = 1,

        /// <summary>
        /// Estimativa
        /// </summary>
        Estimativa=2,

        /// <summary>
        /// Sociedade de profissionais
        /// </summary>
        SociedadeProfissionais=3,

        /// <summary>
        /// Cooperativa
        /// </summary>
        Cooperativa=4,

        /// <summary>
        /// MEI - Microempreendedor individual
        /// </summary>
        MEI=5
    }
}
