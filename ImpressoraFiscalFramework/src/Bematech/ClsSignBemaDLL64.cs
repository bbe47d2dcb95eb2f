using System.Runtime.InteropServices;

namespace ImpressoraFiscalFramework.Bematech
{
    /// <summary>
    /// Same entry points bound to sign_bema_64.dll for 64-bit processes; choose this class or the
    /// 32-bit one by Environment.Is64BitProcess. Both declare identical signatures, so keep them in
    /// step when either changes. VBByRefStr outputs need pre-sized strings.
    /// </summary>
    public class ClsSignBemaDLL64
    {
        // Geração de chave
        [DllImport("sign_bema_64.dll",EntryPoint = "genkkey")]
        public static extern int genkkey([MarshalAs(UnmanagedType.VBByRefStr)]
ref string cChavePublica, [MarshalAs(UnmanagedType.VBByRefStr)]
ref string cChavePrivada);

        // Mudança da opção de uso de chave
        // 0 - usa arquivo
        // 1 - usa a chave direto
        [DllImport("sign_bema_64.dll", EntryPoint = "setLibType")]
        public static extern int setLibType(int iTipo);

        // Geração do EAD
        [DllImport("sign_bema_64.dll", EntryPoint = "generateEAD")]
        public static extern int generateEAD(string cNomeArquivo,
        string cChavePublica, string cChavePrivada, [MarshalAs(UnmanagedType.VBByRefStr)]
ref string cRegistroEAD, int iGrava);

        
        // Validação do EAD
        [DllImport("sign_bema_64.dll", EntryPoint = "validateFile")]
        public static extern int validateFile(string cNomeArquivo, string cChavePublica,
        string cChavePrivada);

        // Geração do MD5
        [DllImport("sign_bema_64.dll", EntryPoint = "md5FromFile")]
        public static extern int md5FromFile(string cNomeArquivo, [MarshalAs(UnmanagedType.VBByRefStr)]
ref string cMD5);        
    }
}
