using System.IO;
using System.IO.Compression;
using Ionic;
using Ionic.Zip;
using ZipFile = Ionic.Zip.ZipFile;

namespace JalneRo.Padroes
{
    public static class ClsDotNetZip
    {
        /// <summary>
        /// Builds in memory a zip holding one entry named fileName with conteudo written by a
        /// StreamWriter (UTF-8, no BOM).
        /// </summary>
        public static byte[] Zip(string fileName, string conteudo)
        {
            MemoryStream memStreamEntrada = new System.IO.MemoryStream();
            StreamWriter vEscritor = new StreamWriter(memStreamEntrada);
            vEscritor.Write(conteudo);
            vEscritor.Flush();
            // Rewinds the stream so AddEntry reads the text from its start when Save runs.
            memStreamEntrada.Position = 0;
            var outputMemStream = new MemoryStream();
            var zipStream = new ZipOutputStream(outputMemStream);
            using (ZipFile vZipFile = new ZipFile())
            {
                vZipFile.AddEntry(fileName, memStreamEntrada);
                vZipFile.Save(outputMemStream);
            }
            outputMemStream.Position = 0;

            //ToArray() operates on the stream (Reads the full sequence from 0 to end)
            //It doesn't read from the actual streams current position to the end.
            return outputMemStream.ToArray();
        }
    }
}
