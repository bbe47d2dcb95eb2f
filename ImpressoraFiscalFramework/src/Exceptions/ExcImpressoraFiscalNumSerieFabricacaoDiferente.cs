namespace ImpressoraFiscalFramework.Exceptions {

    /// <summary>
    ///     <para>Número de série de fabricação da ECF conectada é diferente do ECF ativado.</para>
    /// </summary>
    public class ExcImpressoraFiscalNumSerieFabricacaoDiferente : ExcImpressoraFiscalFramework {
        private readonly string _numSerieFabricacaoECFAtivada;
        private readonly string _numSerieFabricacaoECFConectada;

        /// <summary>
        ///     <para>Número de série de fabricação da ECF ativada.</para>
        /// </summary>
        public string NumSerieFabricacaoECFAtivada {
            get { return _numSerieFabricacaoECFAtivada; }
        }

        /// <summary>
        ///     <para>Número de série de fabricação da ECF conectada.</para>
        /// </summary>
        public string NumSerieFabricacaoECFConectada {
            get { return _numSerieFabricacaoECFConectada; }
        }

        /// <summary>
        /// Both serial numbers are kept so handlers can show or compare them; the message itself
        /// contains neither.
        /// </summary>
        public ExcImpressoraFiscalNumSerieFabricacaoDiferente(string pNumSerieFabricacaoECFAtivada, string pNumSerieFabricacaoECFConectada)
            : base("Número de série do ECF conectado é diferente do ECF ativado.") {
            // The values are stored as given, with no null or empty check, so either property can
            // be null.
            _numSerieFabricacaoECFAtivada   = pNumSerieFabricacaoECFAtivada;
            _numSerieFabricacaoECFConectada = pNumSerieFabricacaoECFConectada;
        }
    }
}
