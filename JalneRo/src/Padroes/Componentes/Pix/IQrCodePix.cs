namespace JalneRo.Padroes.Componentes.Pix
{
    /// <summary>
    /// Um QR code Pix a imprimir: valor, parcela e a imagem do codigo.
    /// </summary>
    public interface IQrCodePix
    {
        decimal ValorPix { get; }
        int Parcela { get; }
        int TotalParcelas { get; }
        string ConteudoQrCode { get; }
        string PagamentoDisplay { get; }
        string ValorDisplay { get; }
        byte[] ImageQRCode { get; }
    }
}
