/*
 * Holds the name and position of one entry read by the ClsECF loaders.
 */
namespace ImpressoraFiscalFramework.ECF
{
    public class ClsECFRegistro
    {
        public string Nome { get; set; }
        public int Posicao { get; set; }

        public ClsECFRegistro() { }
    }
}
