// STAND-IN: the cloud server's own encryption of SQL commands (and its shared key) is not part
// of this code. This encrypts with LinkConfig's Rijndael (CBC, Base64 text) using the cloud key
// from ClsCloudConfig, so the request carries no plain SQL; the server side must use the same key.
namespace JalneRo.Cloud.Config
{
    public static class ClsRijndaelHelper
    {
        public static string Criptografar(string pTexto)
        {
            if (pTexto == null)
                return null;

            var crypt = new LinkConfig.Crypt { Key = ClsCloudConfig.GetInstancia().Chave };
            return crypt.Encrypt(pTexto);
        }
    }
}
