namespace JalneRo.Padroes.IntegracaoDelivery.DataLink
{
    /// <summary>
    /// Foto de um produto (bytes gravados em produto_foto); sem foto, Foto e um vetor vazio.
    /// </summary>
    public class ClsImagemSimple
    {
        public ClsImagemSimple() : this(new byte[0], 0)
        {
        }

        public ClsImagemSimple(byte[] foto, long idProdutoFoto)
        {
            this.Foto = foto;
            this.IdProdutoFoto = idProdutoFoto;
        }

        public byte[] Foto { get; set; }
        public long IdProdutoFoto { get; set; }
    }
}
