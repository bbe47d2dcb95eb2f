/*
 * Compresses text or bytes into GZip form and expands GZip bytes back to UTF-8 text, all in
 * memory. The string overloads encode as UTF-8 and then call Zip(byte[]). ZipBase64 also passes
 * the compressed bytes to the ToBase64 extension, so Unzip takes Zip output directly but not that
 * string.
 */
using System.IO;
using System.IO.Compression;
using System.Text;
using FenvoVex.Extensions;
namespace GarriLor.Padroes
{
    public static class ClsGZipUtils
    {
        public static string ZipBase64(string str)
        {
            var bytes = Encoding.UTF8.GetBytes(str);

            var msi = Zip(bytes);

            return msi.ToBase64();
        }

        public static byte[] Zip(string str)
        {
            var bytes = Encoding.UTF8.GetBytes(str);

            return Zip(bytes);
        }

        public static byte[] Zip(byte[] bytes)
        {
            using (var msi = new MemoryStream())
            {
                using (var gs = new GZipStream(msi, CompressionMode.Compress))
                {
                    gs.Write(bytes, 0, bytes.Length);
                }
                // Read only after the using block above has disposed the GZipStream, which writes
                // its final block and trailer into msi; ToArray still works on the closed
                // MemoryStream.
                return msi.ToArray();
            }
        }

        public static string Unzip(byte[] bytes)
        {
            using (var msi = new MemoryStream(bytes))
            using (var mso = new MemoryStream())
            {
                using (var gs = new GZipStream(msi, CompressionMode.Decompress))
                {
                    gs.CopyTo(mso);
                }
                // Input that is not valid GZip data makes the copy above throw
                // InvalidDataException.
                return Encoding.UTF8.GetString(mso.ToArray());
            }
        }
    }
}
