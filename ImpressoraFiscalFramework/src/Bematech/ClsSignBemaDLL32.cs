using System.Runtime.InteropServices;

namespace ImpressoraFiscalFramework.Bematech
{
    /// <summary>
    /// P/Invoke wrappers for the 32-bit sign_bema.dll; load only in a 32-bit process. VBByRefStr
    /// parameters let the library write into the passed string, so size them first, e.g. new
    /// string(' ', n), to hold the output.
    /// </summary>
    public class ClsSignBemaDLL32
    {
        // Geração de chave
        [DllImport("sign_bema.dll",EntryPoint = "genkkey")]
        public static extern int genkkey([MarshalAs(UnmanagedType.VBByRefStr)]
ref string cChavePublica, [MarshalAs(UnmanagedType.VBByRefStr)]
ref string cChavePrivada);

        // Mudança da opção de uso de chave
        // 0 - usa arquivo
        // 1 - usa a chave direto
        [DllImport("sign_bema.dll", EntryPoint = "setLibType")]
        public static extern int setLibType(int iTipo);

        // Geração do EAD
        [DllImport("sign_bema.dll", EntryPoint = "generateEAD")]
        public static extern int generateEAD(string cNomeArquivo,
        string cChavePublica, string cChavePrivada, [MarshalAs(UnmanagedType.VBByRefStr)]
ref string cRegistroEAD, int iGrava);

        
        // Validação do EAD
        [DllImport("sign_bema.dll", EntryPoint = "validateFile")]
        public static extern int validateFile(string cNomeArquivo, string cChavePublica,
        string cChavePrivada);

        // Geração do MD5
        [DllImport("sign_bema.dll", EntryPoint = "md5FromFile")]
        public static extern int md5FromFile(string cNomeArquivo, [MarshalAs(UnmanagedType.VBByRefStr)]
ref string cMD5);        
    }
}
