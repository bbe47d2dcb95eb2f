// Encryption of the SQL commands sent to the cloud server: LinkConfig's Rijndael (CBC, Base64
// text) with the cloud key from ClsCloudConfig, so the request carries no plain SQL; the server
// side decrypts with the same key.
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
