/*
 * Holds a file payload for multipart upload. The shorter constructors chain down and leave the
 * file name and content type null.
 */
namespace JalneRo.Padroes.IntegracaoDelivery.IMarket.WebClient
{
    public class ClsFileParameter
    {
        public byte[] File { get; set; }
        public string FileName { get; set; }
        public string ContentType { get; set; }

        public ClsFileParameter(byte[] file) : this(file, (string)null)
        {
        }

        public ClsFileParameter(byte[] file, string filename) : this(file, filename, (string)null)
        {
        }

        public ClsFileParameter(byte[] file, string filename, string contenttype)
        {
            this.File = file;
            this.FileName = filename;
            this.ContentType = contenttype;
        }
    }
}
