using System.Text;

namespace JalneRo.TEF.Scope
{
    /// <summary>
    /// STAND-IN: funcoes do cliente do TEF Scope (biblioteca do fabricante, nao distribuida com
    /// o projeto). Nenhuma chamada chega a um servidor: todas devolvem ERRO_BIBLIOTECA_AUSENTE
    /// (ou um identificador invalido), e o ClsScope reporta o erro ao operador como faria com
    /// um servidor de TEF fora do ar.
    /// </summary>
    public static class ScopeAPI
    {
        /// <summary>
        /// Codigo devolvido por todas as funcoes: biblioteca do Scope ausente.
        /// </summary>
        public const int ERRO_BIBLIOTECA_AUSENTE = 0xFFFE;

        #region Estruturas

        public struct stCOLETA_MSG
        {
            public string Op1;
            public string Op2;
        }

        public struct stPARAM_COLETA
        {
            public ushort FormatoDado;
            public ushort HabTeclas;
            public stCOLETA_MSG ParamColeta;
        }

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

        public static int ScopeOpen(StringBuilder tipoIntegracao, StringBuilder empresa, StringBuilder filial, StringBuilder pdv) => ERRO_BIBLIOTECA_AUSENTE;
        public static int ScopeClose() => ERRO_BIBLIOTECA_AUSENTE;
        public static int ScopeAbreSessaoTEF() => ERRO_BIBLIOTECA_AUSENTE;
        public static int ScopeFechaSessaoTEF(int confirma, ref byte transacaoDesfeita) => ERRO_BIBLIOTECA_AUSENTE;
        public static int ScopeSetAplColeta() => ERRO_BIBLIOTECA_AUSENTE;
        public static int ScopeConfigura(int parametro, int valor) => ERRO_BIBLIOTECA_AUSENTE;
        public static int ScopeStatus() => ERRO_BIBLIOTECA_AUSENTE;
        public static int ScopeGetParam(int tipoParametro, ref stPARAM_COLETA coleta) => ERRO_BIBLIOTECA_AUSENTE;
        public static int ScopeResumeParam(int codigoColeta, StringBuilder dados, short tamanhoDados, EnumScopeAcaoFluxo acao) => ERRO_BIBLIOTECA_AUSENTE;
        public static int ScopeGetLastMsg(ref stCOLETA_MSG mensagem) => ERRO_BIBLIOTECA_AUSENTE;

        #endregion

        #region Transacoes

        public static int ScopeCompraCartaoCredito(StringBuilder valor, StringBuilder taxaServico) => ERRO_BIBLIOTECA_AUSENTE;
        public static int ScopeCompraCartaoDebito(StringBuilder valor) => ERRO_BIBLIOTECA_AUSENTE;
        public static int ScopeCarteiraVirtualEx(short codigoBandeira, int parametros) => ERRO_BIBLIOTECA_AUSENTE;
        public static int ScopeObtemListaCarteiraVirtualEx(string versao, byte emissor, StringBuilder retorno, int tamanhoRetorno) => ERRO_BIBLIOTECA_AUSENTE;
        public static int ScopeCancelamento(string valor, string taxaServico) => ERRO_BIBLIOTECA_AUSENTE;
        public static int ScopeReimpressaoComprovante() => ERRO_BIBLIOTECA_AUSENTE;
        public static int ScopeGetCupomEx(ushort tamanhoCabecalho, StringBuilder cabecalho, ushort tamanhoCupomCliente, StringBuilder cupomCliente, ushort tamanhoCupomLoja, StringBuilder cupomLoja, ushort tamanhoCupomReduzido, StringBuilder cupomReduzido, ref byte numeroLinhasReduzido) => ERRO_BIBLIOTECA_AUSENTE;
        /// <summary>
        /// Identificadores validos sao maiores que 0xFFFF; 0 indica falha.
        /// </summary>
        public static int ScopeObtemHandle(int desloc) => 0;
        public static int ScopeObtemCampoExt2(int handle, int mascara1, int mascara2, int mascara3, char separador, StringBuilder buffer) => ERRO_BIBLIOTECA_AUSENTE;
        public static int ScopeObtemCampoExt3(int handle, int mascara1, int mascara2, int mascara3, int mascara4, char separador, StringBuilder buffer) => ERRO_BIBLIOTECA_AUSENTE;

        #endregion

        #region PIN-pad

        public static int ScopePPGetCOMPort(StringBuilder porta) => ERRO_BIBLIOTECA_AUSENTE;
        public static int ScopePPOpenSecure(int tipoConexao, string porta) => ERRO_BIBLIOTECA_AUSENTE;
        public static int ScopePPClose(string mensagem) => ERRO_BIBLIOTECA_AUSENTE;
        public static int ScopePPDisplay(string mensagem) => ERRO_BIBLIOTECA_AUSENTE;
        public static int ScopePPDisplayEx(string mensagem) => ERRO_BIBLIOTECA_AUSENTE;
        public static int ScopePPMMFileLoad(LPABECS_PPFILE_INFO arquivo) => ERRO_BIBLIOTECA_AUSENTE;
        public static int ScopePPMMDisplayImage(StringBuilder nomeArquivo) => ERRO_BIBLIOTECA_AUSENTE;
        public static int ScopePPMMFileDelete(StringBuilder nomeArquivo) => ERRO_BIBLIOTECA_AUSENTE;

        #endregion
    }
}
