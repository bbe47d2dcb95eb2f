// Stand-in for BarcodeLib (no registry serves it): Barcode.Encode hands the text to the served
// ZXing.Net and returns the real barcode image; GetImageData gives the last image's bytes.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using ZXing;
using ZXing.Common;
using ZXing.OneD;

namespace BarcodeLib
{
    public enum TYPE { EAN13, EAN8, Interleaved2of5, CODE128, CODE128B }

    public enum SaveTypes { JPG }

    public class Barcode
    {
        private Image _imagem;

        public int Width { get; set; } = 300;
        public int Height { get; set; } = 150;
        public string RawData { get; set; }
        public TYPE EncodedType { get; set; }

        public Barcode()
        {
        }

        public Barcode(string data, TYPE type)
        {
            RawData = data;
            EncodedType = type;
        }

        public Image Encode(TYPE type, string data, int width, int height)
        {
            Width = width;
            Height = height;
            return Encode(type, data);
        }

        /// <summary>Encodes the text as a bare barcode (no label) of at least Width x Height pixels.</summary>
        public Image Encode(TYPE type, string data)
        {
            EncodedType = type;
            RawData = data;
            EncodingOptions opcoes = type == TYPE.CODE128B ? new Code128EncodingOptions { ForceCodesetB = true } : new EncodingOptions();
            opcoes.Width = Width;
            opcoes.Height = Height;
            opcoes.PureBarcode = true;
            var writer = new BarcodeWriter { Format = Formato(type), Options = opcoes };
            _imagem = writer.Write(data);
            return _imagem;
        }

        public byte[] GetImageData(SaveTypes savetype)
        {
            if (_imagem == null) Encode(EncodedType, RawData);
            using (var ms = new MemoryStream())
            {
                _imagem.Save(ms, ImageFormat.Jpeg);
                return ms.ToArray();
            }
        }

        private static BarcodeFormat Formato(TYPE type)
        {
            switch (type)
            {
                case TYPE.EAN13: return BarcodeFormat.EAN_13;
                case TYPE.EAN8: return BarcodeFormat.EAN_8;
                case TYPE.Interleaved2of5: return BarcodeFormat.ITF;
                default: return BarcodeFormat.CODE_128;
            }
        }
    }
}
