/*
 * Mutable city record behind FenvoVex.ICidade; Clone makes a shallow memberwise copy of its eight
 * properties, and GetId returns CodigoCidade widened to long.
 */
namespace GarvoTro.Padroes.Endereco
{
    public class ClsNFSeCidade : FenvoVex.ICidade
    {
        public string DescricaoCidade { get; set; }
        public string DescricaoPais { get; set; }
        public string SiglaEstado { get; set; }
        public int CodigoCidade { get; set; }
        public int CodigoEstado { get; set; }
        public int CodigoPais { get; set; }
        public int Populacao { get; set; }
        public bool IsExterior { get; set; }

        public FenvoVex.ICidade Clone()
        {
            return (FenvoVex.ICidade)this.MemberwiseClone();
        }

        public long GetId()
        {
            return CodigoCidade;
        }
    }
}
