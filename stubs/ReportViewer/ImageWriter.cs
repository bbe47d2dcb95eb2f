// Stand-in for the Image rendering extension of Microsoft.Reporting.WinForms, OutputFormat TIFF only
// (the one the code asks for): each laid-out page is drawn to a 96 dpi bitmap (the original's default
// DpiX/DpiY) and all pages go into one multi-page TIFF, uncompressed RGB. The TIFF is written here
// because Mono's libgdiplus has no multi-frame encoder (Image.SaveAdd is not implemented); EMF output
// (Metafile recording) does not work under Mono either and is not offered.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;

namespace Microsoft.Reporting.WinForms
{
    internal static class ImageWriter
    {
        private const float Dpi = 96f;

        public static byte[] WriteTiff(List<RdlcPage> pages)
        {
            var output = new MemoryStream();
            var w = new BinaryWriter(output);
            w.Write(new byte[] { (byte)'I', (byte)'I', 42, 0 });
            long nextIfd = output.Position;
            w.Write(0u);
            foreach (RdlcPage page in pages)
            {
                int width = Math.Max(1, (int)Math.Ceiling(page.Width * Dpi / 72f)), height = Math.Max(1, (int)Math.Ceiling(page.Height * Dpi / 72f));
                uint pixels = (uint)output.Position;
                using (var bmp = new Bitmap(width, height, PixelFormat.Format32bppArgb))
                {
                    using (Graphics g = Graphics.FromImage(bmp))
                    {
                        g.Clear(Color.White);
                        page.Draw(g, Dpi / 72f);
                    }
                    BitmapData data = bmp.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                    var row = new byte[data.Stride];
                    var rgb = new byte[width * 3];
                    for (int y = 0; y < height; y++)
                    {
                        Marshal.Copy(data.Scan0 + y * data.Stride, row, 0, row.Length);
                        for (int x = 0; x < width; x++)
                        {
                            rgb[x * 3] = row[x * 4 + 2];
                            rgb[x * 3 + 1] = row[x * 4 + 1];
                            rgb[x * 3 + 2] = row[x * 4];
                        }
                        w.Write(rgb);
                    }
                    bmp.UnlockBits(data);
                }
                if (output.Position % 2 != 0) w.Write((byte)0);
                // BitsPerSample (3 x 8) e a resolução (96/1), fora do IFD.
                uint extra = (uint)output.Position;
                w.Write((ushort)8); w.Write((ushort)8); w.Write((ushort)8); w.Write((ushort)0);
                w.Write((uint)Dpi); w.Write(1u);
                uint ifd = (uint)output.Position;
                output.Position = nextIfd;
                w.Write(ifd);
                output.Position = ifd;
                // Etiquetas em ordem crescente: tag, tipo (3 SHORT, 4 LONG, 5 RATIONAL), quantidade, valor.
                uint[,] entries =
                {
                    { 256, 4, 1, (uint)width }, { 257, 4, 1, (uint)height }, { 258, 3, 3, extra }, { 259, 3, 1, 1 },
                    { 262, 3, 1, 2 }, { 273, 4, 1, pixels }, { 277, 3, 1, 3 }, { 278, 4, 1, (uint)height },
                    { 279, 4, 1, (uint)(width * height * 3) }, { 282, 5, 1, extra + 8 }, { 283, 5, 1, extra + 8 }, { 296, 3, 1, 2 }
                };
                w.Write((ushort)entries.GetLength(0));
                for (int i = 0; i < entries.GetLength(0); i++)
                {
                    w.Write((ushort)entries[i, 0]); w.Write((ushort)entries[i, 1]); w.Write(entries[i, 2]);
                    if (entries[i, 1] == 3 && entries[i, 2] == 1) { w.Write((ushort)entries[i, 3]); w.Write((ushort)0); }
                    else w.Write(entries[i, 3]);
                }
                nextIfd = output.Position;
                w.Write(0u);
            }
            w.Flush();
            return output.ToArray();
        }
    }
}
