/*
 * Turns a list of comanda or mesa numbers into a zip of PNG QR codes and lets the user save it.
 * Each constructor keeps only the numbers and records which kind they are, and that flag picks
 * both the entry file names and the URL path segment. GerarQRCodes builds the whole zip in memory
 * through CriarZip. For each number, CriarZip gets a URL from MontarUrl, encodes it and frames it
 * with CriarBitmap, and only then is the save dialog shown.
 */
using JalneRo.Administrativo.Atendimento.ConfigCatalogo;
using JalneRo.Administrativo.Atendimento.ConfigComanda;
using JalneRo.Administrativo.Atendimento.ConfigMesa;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;

namespace JalneRo.Administrativo.Atendimento
{
    class ClsQRCodeMesasComandas
    {
        /// <summary>
        /// Side of the QR image in pixels. The margin adds a white border on every side, so each
        /// final PNG is 2 * 40 + 500 = 580 pixels square.
        /// </summary>
        const int DefaultSize = 500;
        const int DefaultMargin = 40;

        private readonly List<int> _numeros;
        private readonly bool _isComanda;
        private string ComandaOuMesaDisplay => _isComanda ? "Comanda" : "Mesa";

        private readonly ClsConfigCatalogo _configCatalogo = ClsConfigCatalogo.GetInstancia();

        public ClsQRCodeMesasComandas(List<ClsComanda> comandas)
        {
            _numeros = comandas.Select(c => c.Numero).ToList();
            _isComanda = true;
        }

        public ClsQRCodeMesasComandas(List<ClsMesa> mesas)
        {
            _numeros = mesas.Select(m => m.Numero).ToList();
            _isComanda = false;
        }

        public void GerarQRCodes()
        {
            using (var stream = new MemoryStream())
            {
                // The archive is written and disposed before ToArray below, so the bytes include
                // the zip's closing directory. Cancelling the dialog throws this work away.
                CriarZip(stream);

                var dlg = new SaveFileDialog()
                {
                    FileName = $"QR Codes.zip",
                    Filter = "Todos os arquivos (*.*)|*.*"
                };
                if (dlg.ShowDialog() != DialogResult.OK) return;

                File.WriteAllBytes(dlg.FileName, stream.ToArray());
            }
        }

        private void CriarZip(MemoryStream memoryStream)
        {
            // leaveOpen is true so that disposing the archive leaves the caller's MemoryStream
            // open for reading.
            using (ZipArchive zipArchive = new ZipArchive(memoryStream, ZipArchiveMode.Create, true))
            {
                foreach (var numero in _numeros)
                {
                    var qrCodeByte = MontarUrl(numero).ToQrCodeByte(DefaultSize, DefaultSize);
                    ZipArchiveEntry zipEntry = zipArchive.CreateEntry($"{ComandaOuMesaDisplay}_{numero}.png", CompressionLevel.Optimal);
                    using (var zipStream = zipEntry.Open())
                    {
                        Bitmap image = CriarBitmap(qrCodeByte);
                        image.Save(zipStream, ImageFormat.Png);
                    }
                }
            }
        }

        private Bitmap CriarBitmap(byte[] qrCodeByte)
        {
            int size = 2 * DefaultMargin + DefaultSize;
            Bitmap bitmap = new Bitmap(size, size);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.Clear(Color.White);

                var x = DefaultMargin;
                var y = DefaultMargin;
                graphics.DrawImageUnscaledAndClipped(new Bitmap(new MemoryStream(qrCodeByte)), new Rectangle(x, y, DefaultSize, DefaultSize));
            }
            return bitmap;
        }

        /// <summary>
        /// For mesa 7 the path ends in /#/mesa/7, and the subdomain comes from the catalog
        /// configuration.
        /// </summary>
        private string MontarUrl(int numero)
            => $"https://{_configCatalogo.Subdominio}.cardapio.example/#/{ComandaOuMesaDisplay.ToLower()}/{numero}";
    }
}
