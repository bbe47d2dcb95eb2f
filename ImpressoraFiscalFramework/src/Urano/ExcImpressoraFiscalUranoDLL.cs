using System;

namespace ImpressoraFiscalFramework.Urano
{
    /// <summary>
    /// Error returned by the Urano driver (DLLG2): the numeric code, the driver's error name and the
    /// circumstance text it reports. Callers catch it and test Codigo.
    /// </summary>
    public class ExcImpressoraFiscalUranoDLL : ExcImpressoraFiscalUrano
    {
        private readonly int _codigo;
        private readonly String _nomeErro;

        public int Codigo
        {
            get { return _codigo; }
        }

        public String NomeErro
        {
            get { return _nomeErro; }
        }

        public ExcImpressoraFiscalUranoDLL(int pCodigo, String pNomeErro, String pCircunstancia) : base(pCircunstancia)
        {
            _codigo = pCodigo;
            _nomeErro = pNomeErro;
        }
    }
}
