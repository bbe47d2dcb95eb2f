/*
 * Carries one Pix installment for a report: amount, installment number out of total and QR
 * payload, from which it derives a caption, a currency string and a QR image.
 */
using FenvoVex.Extensions;

namespace JalneRo.Padroes.Componentes.Pix
{
    public class ClsQrCodePix : IQrCodePix
    {
        public decimal ValorPix { get; set; }
        public int Parcela { get; set; }
        public int TotalParcelas { get; set; }
        public string ConteudoQrCode { get; set; }
        public string PagamentoDisplay => string.Format("Pagamento Pix {0}/{1}", Parcela, TotalParcelas);
        /// <summary>
        /// The amount is rounded to two places with banker's rounding before formatting, so 10.005
        /// shows as 10.00 and 10.015 as 10.02.
        /// </summary>
        public string ValorDisplay => string.Format("{0:C}", decimal.Round(ValorPix, 2)) ?? "";
        public byte[] ImageQRCode
        {
            get
            {
                // Blank or whitespace content gives null instead of an image; otherwise a new
                // 170x170 image is rendered on each read.
                if (!string.IsNullOrWhiteSpace(ConteudoQrCode))
                    return ConteudoQrCode.ToQrCodeByte(170, 170);
                else
                    return null;
            }
        }
        public ClsQrCodePix(string conteudoQrCode, decimal valorPix, int parcela, int totalParcelas)
        {
            ConteudoQrCode = conteudoQrCode;
            ValorPix = valorPix;
            Parcela = parcela;
            TotalParcelas = totalParcelas;
        }

    }
}
