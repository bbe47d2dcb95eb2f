/*
 * Declares static P/Invoke calls into sign_bema.dll, matching ClsSignBemaDLL64 except for the
 * library name; each returns the native int unchecked.
 */
using System;
using System.Runtime.InteropServices;

namespace ImpressoraFiscalFramework.Bematech.OLD
{
    public class ClsSignBemaDLL32
    {
        /// <summary>
        /// VBByRefStr lets native code overwrite both key strings and copies them back, so callers
        /// must pass strings already long enough for the keys.
        /// </summary>
        [DllImport("sign_bema.dll")]
        [return: MarshalAs(UnmanagedType.I4)]
        public static extern int genkkey([MarshalAs(UnmanagedType.VBByRefStr)] ref String cChavePublica, [MarshalAs(UnmanagedType.VBByRefStr)] ref String cChavePrivada);

        [DllImport("sign_bema.dll")]
        [return: MarshalAs(UnmanagedType.I4)]
        public static extern int setLibType(int iTipo);

        /// <summary>
        /// Only cRegistroEAD is written back; the other strings go in as ANSI copies.
        /// </summary>
        [DllImport("sign_bema.dll")]
        [return: MarshalAs(UnmanagedType.I4)]
        public static extern int generateEAD(String cNomeArquivo, String cChavePublica, String cChavePrivada, [MarshalAs(UnmanagedType.VBByRefStr)] ref String cRegistroEAD, int iGrava);

        [DllImport("sign_bema.dll")]
        [return: MarshalAs(UnmanagedType.I4)]
        public static extern int validateFile(String cNomeArquivo, String cChavePublica, String cChavePrivada);

        [DllImport("sign_bema.dll")]
        [return: MarshalAs(UnmanagedType.I4)]
        public static extern int md5FromFile(String cNomeArquivo, [MarshalAs(UnmanagedType.VBByRefStr)] ref String cMD5);
    }
}
