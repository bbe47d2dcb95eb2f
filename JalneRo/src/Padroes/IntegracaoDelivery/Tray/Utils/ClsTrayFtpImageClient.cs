/*
 * Uploads product images to the Tray FTP folder and returns their public URLs, with all addresses
 * and credentials taken from ClsDados' TrayConfig. Each upload first deletes old files in that
 * folder, creates the folder if it is missing, and then uploads without overwriting a file of the
 * same name. UrlImageExists checks the public URL over HTTP without using the FTP connection.
 */
using FluentFTP;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;

namespace JalneRo.Padroes.IntegracaoDelivery.Tray.Utils
{
    public class ClsTrayFtpImageClient : IDisposable
    {
        private FtpClient client;

        public ClsTrayFtpImageClient()
        {
            // The client is only built here; UploadImageFtp and DeleteImageFtp connect on first
            // use.
            this.client = new FtpClient(ClsDados.GetInstancia().TrayConfig.FtpEndereco, ClsDados.GetInstancia().TrayConfig.FtpUsuario, ClsDados.GetInstancia().TrayConfig.FtpSenha);
        }

        public string UploadImageFtp(Image image, string imageName, Action<string> progress = null)
        {
            progress?.Invoke("Conectando ao servidor FTP");
            if (!client.IsConnected) client.Connect();

            if (client.IsConnected)
            {
                progress?.Invoke("Conexão estabelecida com sucesso");

                // 3000 minutes is 50 hours: a file modified more than 50 hours before this upload
                // is deleted from the folder.
                int tempoDeleteMinutes = 3000;

                // A folder that does not exist yet is not listed; it is created below.
                var listaDeArquivosNoWS = (client.DirectoryExists(ClsDados.GetInstancia().TrayConfig.FtpDiretorioImagens) ? client.GetListing(ClsDados.GetInstancia().TrayConfig.FtpDiretorioImagens) : new FtpListItem[0]).ToList();
                if (listaDeArquivosNoWS.Any())
                {
                    listaDeArquivosNoWS.ForEach(it =>
                    {
                        var count = (DateTime.Now - it.Modified).TotalMinutes;

                        if (count > tempoDeleteMinutes)
                        {
                            client.DeleteFile(it.FullName);
                        }
                    });
                }

                // Se diretorio n existir, crie
                if (!client.DirectoryExists(ClsDados.GetInstancia().TrayConfig.FtpDiretorioImagens)) client.CreateDirectory(ClsDados.GetInstancia().TrayConfig.FtpDiretorioImagens);

                var status = FtpStatus.Failed;
                using (MemoryStream ms = new MemoryStream())
                {
                    progress?.Invoke($"Fazendo upload da imagem '{imageName}'");
                    // The image is written in its own RawFormat, so the bytes keep the format they
                    // were loaded in.
                    image.Save(ms, image.RawFormat);
                    // With FtpRemoteExists.Skip a name already on the server is left in place; the
                    // status is then not Failed, so the existing file's URL is returned.
                    status = client.Upload(ms, $"{ClsDados.GetInstancia().TrayConfig.FtpDiretorioImagens}/{imageName}", FtpRemoteExists.Skip, false, ftpProgress =>
                    {
                        progress?.Invoke($"Fazendo upload da imagem '{imageName}'\n{ftpProgress.Progress}%");
                    });
                }

                // Only a Failed status throws; Success and Skipped both go on to return the URL.
                if (status == FtpStatus.Failed) throw new Exception("Não foi possível adicionar a imagem no servidor FTP");
                progress?.Invoke("Upload da imagem realizado com sucesso");

                // The returned address is UrlPublicaImagens plus the image name, not the FTP path.
                return $@"{ClsDados.GetInstancia().TrayConfig.UrlPublicaImagens}/{imageName}";
            }
            else
            {
                throw new Exception("Não foi possível estabelecer uma conexão com o servidor FTP");
            }
        }

        public void DeleteImageFtp(string imageName)
        {
            if (!client.IsConnected) client.Connect();
            client.DeleteFile($"{ClsDados.GetInstancia().TrayConfig.FtpDiretorioImagens}/{imageName}");
        }

        public void Dispose()
        {
            this.client.Dispose();
        }

        public static bool UrlImageExists(string imageName)
        {
            try
            {
                HttpWebRequest request = WebRequest.Create($@"{ClsDados.GetInstancia().TrayConfig.UrlPublicaImagens}/{imageName}") as HttpWebRequest;
                request.Method = "HEAD";
                HttpWebResponse response = request.GetResponse() as HttpWebResponse;
                response.Close();
                // Returns true only for HTTP 200 with a content type of exactly "image/jpeg". Any
                // other status that GetResponse throws on, and any network error, give false.
                return (response.StatusCode == HttpStatusCode.OK && response.ContentType == "image/jpeg");
            }
            catch
            {
                return false;
            }
        }
    }
}
