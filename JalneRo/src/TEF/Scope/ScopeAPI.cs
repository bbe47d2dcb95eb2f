/*
 * Declares the P/Invoke entry points and marshalled structures of the Scope client library,
 * grouped into session and collection control, transactions and PIN-pad calls. Each function
 * returns the library's int status. Text that the library fills in travels through StringBuilder
 * buffers or ref structures, while read-only text goes as string.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace JalneRo.TEF.Scope
{
    /// <summary>
    /// Declaracoes das funcoes e estruturas da biblioteca cliente do TEF Scope (ScopeAPI.dll), instalada com o cliente
    /// do Scope ao lado do programa. O nome so e resolvido na primeira chamada.
    /// </summary>
    public static class ScopeAPI
    {
        /// <summary>
        /// Every import below binds to this one library name, so changing it redirects all of them
        /// together.
        /// </summary>
        private const string BIBLIOTECA = "ScopeAPI.dll";

        #region Estruturas

        /// <summary>
        /// Fields are laid out in order as ANSI. ByValTStr with SizeConst 64 makes each message an
        /// inline 64-character buffer, so at most 63 characters fit before the terminating null.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public struct stCOLETA_MSG
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
            public string Op1;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
            public string Op2;
        }

        /// <summary>
        /// Field order must match the native structure exactly, because ScopeGetParam fills it in
        /// place through a ref argument. The nested messages are embedded inline, not referenced by
        /// pointer.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public struct stPARAM_COLETA
        {
            public ushort FormatoDado;
            public ushort HabTeclas;
            public stCOLETA_MSG ParamColeta;
        }

        /// <summary>
        /// This is a plain managed record with no layout attribute, and no import declared here
        /// receives it.
        /// </summary>
        public struct stBandRede
        {
            public string CodBandeira;
            public string NomeBandeira;
            public string CodRede;
            public string NomeRede;
        }

        public struct stListaBandRede
        {
            public string Versao;
            public string QtdProdutos;
            public stBandRede[] Produto;
        }

        /// <summary>
        /// Because this is declared as a class, ScopePPMMFileLoad receives a pointer to it. String
        /// fields marshal as pointers to ANSI strings, and under the ANSI setting the char field
        /// marshals as a single byte.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public class LPABECS_PPFILE_INFO
        {
            public int Version;
            public string szFileNamePP;
            public string szFileName;
            public string szFilePath;
            public char cFileType;
        }

        #endregion

        #region Sessao

        [DllImport(BIBLIOTECA, CharSet = CharSet.Ansi)] public static extern int ScopeOpen(StringBuilder tipoIntegracao, StringBuilder empresa, StringBuilder filial, StringBuilder pdv);
        [DllImport(BIBLIOTECA)] public static extern int ScopeClose();
        [DllImport(BIBLIOTECA)] public static extern int ScopeAbreSessaoTEF();
        /// <summary>
        /// The library writes its undone-transaction flag back through the ref byte.
        /// </summary>
        [DllImport(BIBLIOTECA)] public static extern int ScopeFechaSessaoTEF(int confirma, ref byte transacaoDesfeita);
        [DllImport(BIBLIOTECA)] public static extern int ScopeSetAplColeta();
        [DllImport(BIBLIOTECA)] public static extern int ScopeConfigura(int parametro, int valor);
        [DllImport(BIBLIOTECA)] public static extern int ScopeStatus();
        [DllImport(BIBLIOTECA, CharSet = CharSet.Ansi)] public static extern int ScopeGetParam(int tipoParametro, ref stPARAM_COLETA coleta);
        /// <summary>
        /// The flow action travels as its underlying int (0 next, 1 return, 2 cancel), and
        /// tamanhoDados gives the size of the data buffer.
        /// </summary>
        [DllImport(BIBLIOTECA, CharSet = CharSet.Ansi)] public static extern int ScopeResumeParam(int codigoColeta, StringBuilder dados, short tamanhoDados, EnumScopeAcaoFluxo acao);
        [DllImport(BIBLIOTECA, CharSet = CharSet.Ansi)] public static extern int ScopeGetLastMsg(ref stCOLETA_MSG mensagem);

        #endregion

        #region Transacoes

        [DllImport(BIBLIOTECA, CharSet = CharSet.Ansi)] public static extern int ScopeCompraCartaoCredito(StringBuilder valor, StringBuilder taxaServico);
        [DllImport(BIBLIOTECA, CharSet = CharSet.Ansi)] public static extern int ScopeCompraCartaoDebito(StringBuilder valor);
        [DllImport(BIBLIOTECA)] public static extern int ScopeCarteiraVirtualEx(short codigoBandeira, int parametros);
        /// <summary>
        /// The library writes into retorno, so the StringBuilder must be created with a capacity of
        /// at least tamanhoRetorno characters before the call.
        /// </summary>
        [DllImport(BIBLIOTECA, CharSet = CharSet.Ansi)] public static extern int ScopeObtemListaCarteiraVirtualEx(string versao, byte emissor, StringBuilder retorno, int tamanhoRetorno);
        [DllImport(BIBLIOTECA, CharSet = CharSet.Ansi)] public static extern int ScopeCancelamento(string valor, string taxaServico);
        [DllImport(BIBLIOTECA)] public static extern int ScopeReimpressaoComprovante();
        /// <summary>
        /// Each receipt buffer follows its own ushort size, and each StringBuilder needs at least
        /// that capacity. The reduced receipt's line count comes back through the ref byte.
        /// </summary>
        [DllImport(BIBLIOTECA, CharSet = CharSet.Ansi)] public static extern int ScopeGetCupomEx(ushort tamanhoCabecalho, StringBuilder cabecalho, ushort tamanhoCupomCliente, StringBuilder cupomCliente, ushort tamanhoCupomLoja, StringBuilder cupomLoja, ushort tamanhoCupomReduzido, StringBuilder cupomReduzido, ref byte numeroLinhasReduzido);
        /// <summary>
        /// Identificadores validos sao maiores que 0xFFFF; 0 indica falha.
        /// </summary>
        [DllImport(BIBLIOTECA)] public static extern int ScopeObtemHandle(int desloc);
        /// <summary>
        /// The separator char marshals as one ANSI byte, and the library writes the field text into
        /// buffer.
        /// </summary>
        [DllImport(BIBLIOTECA, CharSet = CharSet.Ansi)] public static extern int ScopeObtemCampoExt2(int handle, int mascara1, int mascara2, int mascara3, char separador, StringBuilder buffer);
        [DllImport(BIBLIOTECA, CharSet = CharSet.Ansi)] public static extern int ScopeObtemCampoExt3(int handle, int mascara1, int mascara2, int mascara3, int mascara4, char separador, StringBuilder buffer);

        #endregion

        #region PIN-pad

        /// <summary>
        /// The library writes the port name into porta.
        /// </summary>
        [DllImport(BIBLIOTECA, CharSet = CharSet.Ansi)] public static extern int ScopePPGetCOMPort(StringBuilder porta);
        [DllImport(BIBLIOTECA, CharSet = CharSet.Ansi)] public static extern int ScopePPOpenSecure(int tipoConexao, string porta);
        [DllImport(BIBLIOTECA, CharSet = CharSet.Ansi)] public static extern int ScopePPClose(string mensagem);
        [DllImport(BIBLIOTECA, CharSet = CharSet.Ansi)] public static extern int ScopePPDisplay(string mensagem);
        [DllImport(BIBLIOTECA, CharSet = CharSet.Ansi)] public static extern int ScopePPDisplayEx(string mensagem);
        [DllImport(BIBLIOTECA, CharSet = CharSet.Ansi)] public static extern int ScopePPMMFileLoad(LPABECS_PPFILE_INFO arquivo);
        [DllImport(BIBLIOTECA, CharSet = CharSet.Ansi)] public static extern int ScopePPMMDisplayImage(StringBuilder nomeArquivo);
        [DllImport(BIBLIOTECA, CharSet = CharSet.Ansi)] public static extern int ScopePPMMFileDelete(StringBuilder nomeArquivo);

        #endregion
    }
}
