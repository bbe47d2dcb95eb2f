/*
 * Plain holder in which IdProdutoTray is the only nullable id, so it can stay unset while the
 * other numbers default to zero.
 */
namespace JalneRo.Padroes.IntegracaoDelivery.Tray.DataSimple
{
    public class ClsProdutoVariacaoSimple
    {
        public long IdProduto { get; set; }
        public long? IdProdutoTray { get; set; }
        public long IdProdDescricao { get; set; }
        public string Descricao { get; set; }
        public long QtdVariacoes { get; set; }
    }
}
