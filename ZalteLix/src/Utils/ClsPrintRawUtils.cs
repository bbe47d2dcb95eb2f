/*
 * Opens the named printer through winspool, starts a RAW document with one page, writes all the
 * bytes in a single WritePrinter call, then ends the document and closes the printer in nested
 * finally blocks. SendStringToPrinter only encodes the text and passes it to SendBytesToPrinter.
 * Failures are raised as Win32Exception carrying the last Win32 error.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace ZalteLix.Utils
{
    /// <summary>
    /// Sends bytes untouched to a Windows printer queue (winspool RAW data type), for printer
    /// commands such as opening the cash drawer.
    /// </summary>
    public static class ClsPrintRawUtils
    {
        /// <summary>
        /// The sequential Unicode layout matches the DOC_INFO_1 structure that StartDocPrinterW
        /// takes at level 1. A null pOutputFile sends the job to the printer instead of a file.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private class DOCINFO
        {
            public string pDocName;
            public string pOutputFile;
            public string pDataType;
        }

        [DllImport("winspool.drv", EntryPoint = "OpenPrinterW", SetLastError = true, CharSet = CharSet.Unicode)]
        private static extern bool OpenPrinter(string szPrinter, out IntPtr hPrinter, IntPtr pd);

        [DllImport("winspool.drv", EntryPoint = "ClosePrinter", SetLastError = true)]
        private static extern bool ClosePrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", EntryPoint = "StartDocPrinterW", SetLastError = true, CharSet = CharSet.Unicode)]
        private static extern bool StartDocPrinter(IntPtr hPrinter, int level, [In] DOCINFO di);

        [DllImport("winspool.drv", EntryPoint = "EndDocPrinter", SetLastError = true)]
        private static extern bool EndDocPrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", EntryPoint = "StartPagePrinter", SetLastError = true)]
        private static extern bool StartPagePrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", EntryPoint = "EndPagePrinter", SetLastError = true)]
        private static extern bool EndPagePrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", EntryPoint = "WritePrinter", SetLastError = true)]
        private static extern bool WritePrinter(IntPtr hPrinter, byte[] pBytes, int dwCount, out int dwWritten);

        /// <summary>
        /// Each character goes out as one byte (Latin-1), so command codes up to 255 pass as they
        /// are.
        /// </summary>
        public static void SendStringToPrinter(string pNomeImpressora, string pTexto)
        {
            SendBytesToPrinter(pNomeImpressora, Encoding.GetEncoding(28591).GetBytes(pTexto));
        }

        public static void SendBytesToPrinter(string pNomeImpressora, byte[] pBytes)
        {
            // If OpenPrinter fails there is no handle, so the throw comes before the try and
            // ClosePrinter is not called.
            if (!OpenPrinter(pNomeImpressora, out IntPtr impressora, IntPtr.Zero))
                throw new Win32Exception(Marshal.GetLastWin32Error(), "Impressora não encontrada: " + pNomeImpressora);

            try
            {
                // The RAW data type makes the spooler pass the bytes to the printer untranslated,
                // which printer command codes need.
                if (!StartDocPrinter(impressora, 1, new DOCINFO { pDocName = "Impressao RAW", pDataType = "RAW" }))
                    throw new Win32Exception(Marshal.GetLastWin32Error());
                try
                {
                    StartPagePrinter(impressora);
                    bool enviado = WritePrinter(impressora, pBytes, pBytes.Length, out int escritos);
                    EndPagePrinter(impressora);
                    // Failure is judged on the write alone: a false result, or fewer bytes written
                    // than given (40 of 50, say), throws after the page is closed.
                    if (!enviado || escritos != pBytes.Length)
                        throw new Win32Exception(Marshal.GetLastWin32Error(), "Falha ao enviar dados para a impressora " + pNomeImpressora);
                }
                finally
                {
                    // This runs even when the write throws, so the job is ended before the handle
                    // is closed below.
                    EndDocPrinter(impressora);
                }
            }
            finally
            {
                ClosePrinter(impressora);
            }
        }
    }
}
