/*
 * Declares static P/Invoke calls into sign_bema_64.dll, matching ClsSignBemaDLL32 except for the
 * library name; each returns the native int unchecked.
 */
using System;
using System.Runtime.InteropServices;

namespace ImpressoraFiscalFramework.Bematech.OLD
{
    public class ClsSignBemaDLL64
    {
        /// <summary>
        /// Both keys are VBByRefStr: the native side edits them in place and the result is copied
        /// back, so pre-size them to fit.
        /// </summary>
        [DllImport("sign_bema_64.dll")]
        [return: MarshalAs(UnmanagedType.I4)]
        public static extern int genkkey([MarshalAs(UnmanagedType.VBByRefStr)] ref String cChavePublica, [MarshalAs(UnmanagedType.VBByRefStr)] ref String cChavePrivada);

        [DllImport("sign_bema_64.dll")]
        [return: MarshalAs(UnmanagedType.I4)]
        public static extern int setLibType(int iTipo);

        [DllImport("sign_bema_64.dll")]
        [return: MarshalAs(UnmanagedType.I4)]
        public static extern int generateEAD(String cNomeArquivo, String cChavePublica, String cChavePrivada, [MarshalAs(UnmanagedType.VBByRefStr)] ref String cRegistroEAD, int iGrava);

        [DllImport("sign_bema_64.dll")]
        [return: MarshalAs(UnmanagedType.I4)]
        public static extern int validateFile(String cNomeArquivo, String cChavePublica, String cChavePrivada);

        /// <summary>
        /// cMD5 is written back the same way; cNomeArquivo goes in as an ANSI copy.
        /// </summary>
        [DllImport("sign_bema_64.dll")]
        [return: MarshalAs(UnmanagedType.I4)]
        public static extern int md5FromFile(String cNomeArquivo, [MarshalAs(UnmanagedType.VBByRefStr)] ref String cMD5);
    }
}
