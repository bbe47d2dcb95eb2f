/*
 * Declares the native entry points for the Urano printer driver and adds no logic of its own. The
 * calls that take a Handle accept the UInt32 that DLLG2_IniciaDriver returns. The Int32 status
 * values are returned as they are, and the caller must interpret them.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace ImpressoraFiscalFramework.Urano
{
    /// <summary>
    /// P/Invoke declarations for the DLLG2 driver and the Leitura and ATO17 helper libraries. Only
    /// DLLReadLeMemorias and DLLATO17GeraArquivo declare Cdecl; the rest use the DllImport default
    /// convention. Text comes back as an IntPtr because the memory belongs to the driver, so the
    /// marshaller must not free it; read it with Marshal.PtrToStringAnsi.
    /// </summary>
    internal class ClsImpressoraFiscalUranoDLL
    {

        /// <summary>
        /// No CharSet is set, so String arguments are marshaled as ANSI copies. Anything the driver
        /// writes into these String buffers is not seen by managed code, and the text arrives only
        /// through the returned pointer.
        /// </summary>
        [DllImport("DLLG2.dll")]
        public static extern IntPtr DLLG2_Versao(String Versao, UInt32 TamVersao);

        [DllImport("DLLG2.dll")]
        public static extern UInt32 DLLG2_IniciaDriver(String Canal);
        
        [DllImport("DLLG2.dll")]
        public static extern Int32 DLLG2_EncerraDriver(UInt32 Handle);

        [DllImport("DLLG2.dll")]
        public static extern Int32 DLLG2_ConfiguraDriver(UInt32 Handle, UInt32 Speed);

        [DllImport("DLLG2.dll")]
        public static extern void DLLG2_SetaArquivoLog(String NomeArquivoLog);

        [DllImport("DLLG2.dll")]
        public static extern IntPtr DLLG2_ObtemNomeLog(String NomeArquivo, UInt32 TamNomeArquivo);

        [DllImport("DLLG2.dll")]
        public static extern void DLLG2_DefineTimeout(UInt32 Handle, UInt32 Timeout);

        [DllImport("DLLG2.dll")]
        public static extern Int32 DLLG2_LeTimeout(UInt32 Handle);
        
        [DllImport("DLLG2.dll")]
        public static extern void DLLG2_LimpaParams(UInt32 Handle);

        [DllImport("DLLG2.dll")]
        public static extern void DLLG2_AdicionaParam(UInt32 Handle, String NomeParam, String ValorParam, UInt32 TipoParam);

        [DllImport("DLLG2.dll")]
        public static extern IntPtr DLLG2_ListaParams(UInt32 Handle, String ListaParams, UInt32 TamListaParams);

        [DllImport("DLLG2.dll")]
        public static extern Int32 DLLG2_ExecutaComando(UInt32 Handle, String Comando);

        [DllImport("DLLG2.dll")]
        public static extern Int32 DLLG2_LeRegistrador(UInt32 Handle, String NomeRegistrador, String NomeComando, Int32 TamNomeComando);
        
        [DllImport("DLLG2.dll")]
        public static extern Int32 DLLG2_ObtemCodErro(UInt32 Handle);

        [DllImport("DLLG2.dll")]
        public static extern IntPtr DLLG2_ObtemNomeErro(UInt32 Handle, String NomeErro, UInt32 TamNomeErro);

        [DllImport("DLLG2.dll")]
        public static extern IntPtr DLLG2_ObtemCircunstancia(UInt32 Handle, String Circunstancia, UInt32 TamNomeCircunstancia);

        /// <summary>
        /// StringBuilder is marshaled in and out, so the driver can fill it. Its Capacity must be
        /// at least TamRetorno characters.
        /// </summary>
        [DllImport("DLLG2.dll")]
        public static extern IntPtr DLLG2_ObtemRetornos(UInt32 Handle, StringBuilder Retornos, UInt32 TamRetorno);

        [DllImport("DLLG2.dll")]
        public static extern Int32 DLLG2_TotalRetornos(UInt32 Handle);

        /// <summary>
        /// The value text is written into ValorRetorno, sized by TamValorRetorno, which is signed,
        /// unlike the name length before it.
        /// </summary>
        [DllImport("DLLG2.dll")]
        public static extern Int32 DLLG2_Retorno(UInt32 Handle, UInt32 Indice, String NomeRetorno, UInt32 TamNomeRetorno, StringBuilder ValorRetorno, Int32 TamValorRetorno);

        /// <summary>
        /// These two declarations use Cdecl. Their Char arguments are marshaled as a single ANSI
        /// byte under the default CharSet.
        /// </summary>
        [DllImport("Leitura.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 DLLReadLeMemorias(String szPortaSerial, String szNomeArquivo, String szSerieECF, Char bAguardaConcluirLeitura);

        [DllImport("ATO17.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 DLLATO17GeraArquivo(String szArquivoBinario, String szArquivoTexto, String szPeriodoIni, String szPeriodoFIM, Char TipoPeriodo, String szUsuario, String szTipoLeitura);

    }
}
