namespace JalneRo.Relatorios.Fiscal.Sped.Registros
{
    /// <summary>
    /// Registro 0221: item atômico que compõe o item do 0200 e a quantidade contida.
    /// </summary>
    public class ClsRegistro0221
    {
        public string CodItemAtomico { get; }
        public decimal qtdContida { get; }

        public ClsRegistro0221(string pCodItemAtomico, decimal pQtdContida)
        {
            CodItemAtomico = pCodItemAtomico;
            qtdContida = pQtdContida;
        }
    }
}
