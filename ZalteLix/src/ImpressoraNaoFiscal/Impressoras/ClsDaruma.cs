/*
 * Drives a Daruma non-fiscal receipt printer through native DarumaFrameWork.dll entry points,
 * behind the ClsImpressoraNaoFiscal base API. Configurar is meant to run first: it keeps the port
 * and speed in Config and the framework's stored keys in step (or detects them when no port is
 * configured), selects the DUAL product and queries printer status. Native int results are passed
 * to AnalisarRetorno, which returns only on 1 and otherwise throws ExcImpressoraNaoFiscal; several
 * public methods rewrap that into a more specific exception. The formatting helpers only wrap text
 * in markup tags, which the printer interprets when the string is later sent through
 * ImprimirTexto.
 */
using System;
using System.Text;
using Microsoft.Reporting.WinForms;
using ZalteLix.Config;

namespace ZalteLix.ImpressoraNaoFiscal.Impressoras
{
    public class ClsDaruma : ClsImpressoraNaoFiscal
    {
        #region "Constantes Darumaframework"

        /// <summary>
        /// Size of the space-filled StringBuilder the Get methods hand to the native reader, giving
        /// it room to write a value; the padding is trimmed off afterwards.
        /// </summary>
        private const int DARUMA_BUFFER_RETORNOS = 100;

        #endregion

        #region "Import metodos ImpressoraNaoFiscal Darumaframework"

        [System.Runtime.InteropServices.DllImport("DarumaFrameWork.dll", EntryPoint = "eDefinirProduto_Daruma")]
        public static extern int eDefinirProduto_Daruma(String sProduto);

        /// <summary>
        /// Writes the stored value of sChave for product sProduto into szRetorno; the result code
        /// goes through AnalisarRetorno like every other call.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("DarumaFrameWork.dll", EntryPoint = "regRetornaValorChave_DarumaFramework")]
        public static extern int regRetornaValorChave_DarumaFramework(String sProduto, string sChave, System.Text.StringBuilder szRetorno);

        [System.Runtime.InteropServices.DllImport("DarumaFrameWork.dll", EntryPoint = "iEnviarBMP_DUAL_DarumaFramework")]
        private static extern int iEnviarBMP_DUAL_DarumaFramework(string stArqOrigem);

        [System.Runtime.InteropServices.DllImport("DarumaFrameWork.dll", EntryPoint = "iImprimirArquivo_DUAL_DarumaFramework")]
        private static extern int iImprimirArquivo_DUAL_DarumaFramework(string stPath);

        [System.Runtime.InteropServices.DllImport("DarumaFrameWork.dll", EntryPoint = "iAcionarGaveta_DUAL_DarumaFramework")]
        private static extern int iAcionarGaveta_DUAL_DarumaFramework();

        [System.Runtime.InteropServices.DllImport("DarumaFrameWork.dll", EntryPoint = "rStatusGaveta_DUAL_DarumaFramework")]
        private static extern int rStatusGaveta_DUAL_DarumaFramework(ref int iStatusGaveta);

        [System.Runtime.InteropServices.DllImport("DarumaFrameWork.dll", EntryPoint = "rStatusDocumento_DUAL_DarumaFramework")]
        private static extern int rStatusDocumento_DUAL_DarumaFramework();

        [System.Runtime.InteropServices.DllImport("DarumaFrameWork.dll", EntryPoint = "rStatusImpressora_DUAL_DarumaFramework")]
        private static extern int rStatusImpressora_DUAL_DarumaFramework();

        [System.Runtime.InteropServices.DllImport("DarumaFrameWork.dll", EntryPoint = "rConsultaStatusImpressora_DUAL_DarumaFramework")]
        private static extern int rConsultaStatusImpressora_DUAL_DarumaFramework(string stIndice, string stTipoRetorno, System.Text.StringBuilder rRetorno);

        [System.Runtime.InteropServices.DllImport("DarumaFrameWork.dll", EntryPoint = "regVelocidade_DUAL_DarumaFramework")]
        private static extern int regVelocidade_DUAL_DarumaFramework(string stParametro);

        [System.Runtime.InteropServices.DllImport("DarumaFrameWork.dll", EntryPoint = "regTermica_DUAL_DarumaFramework")]
        private static extern int regTermica_DUAL_DarumaFramework(string stParametro);

        [System.Runtime.InteropServices.DllImport("DarumaFrameWork.dll", EntryPoint = "regTabulacao_DUAL_DarumaFramework")]
        private static extern int regTabulacao_DUAL_DarumaFramework(string stParametro);

        [System.Runtime.InteropServices.DllImport("DarumaFrameWork.dll", EntryPoint = "regPortaComunicacao_DUAL_DarumaFramework")]
        private static extern int regPortaComunicacao_DUAL_DarumaFramework(string stParametro);

        [System.Runtime.InteropServices.DllImport("DarumaFrameWork.dll", EntryPoint = "regModoGaveta_DUAL_DarumaFramework")]
        private static extern int regModoGaveta_DUAL_DarumaFramework(string stParametro);

        [System.Runtime.InteropServices.DllImport("DarumaFrameWork.dll", EntryPoint = "regLinhasGuilhotina_DUAL_DarumaFramework")]
        private static extern int regLinhasGuilhotina_DUAL_DarumaFramework(string stParametro);

        [System.Runtime.InteropServices.DllImport("DarumaFrameWork.dll", EntryPoint = "regEnterFinal_DUAL_DarumaFramework")]
        private static extern int regEnterFinal_DUAL_DarumaFramework(string stParametro);

        [System.Runtime.InteropServices.DllImport("DarumaFrameWork.dll", EntryPoint = "regAguardarProcesso_DUAL_DarumaFramework")]
        private static extern int regAguardarProcesso_DUAL_DarumaFramework(string stParametro);

        [System.Runtime.InteropServices.DllImport("DarumaFrameWork.dll", EntryPoint = "iImprimirTexto_DUAL_DarumaFramework")]
        private static extern int iImprimirTexto_DUAL_DarumaFramework(string stTexto, int iTam);

        [System.Runtime.InteropServices.DllImport("DarumaFrameWork.dll", EntryPoint = "iAutenticarDocumento_DUAL_DarumaFramework")]
        private static extern int iAutenticarDocumento_DUAL_DarumaFramework(string stTexto, string stLocal, string stTimeOut);

        [System.Runtime.InteropServices.DllImport("DarumaFrameWork.dll", EntryPoint = "regCodePageAutomatico_DUAL_DarumaFramework")]
        private static extern int regCodePageAutomatico_DUAL_DarumaFramework(string stParametro);

        [System.Runtime.InteropServices.DllImport("DarumaFrameWork.dll", EntryPoint = "regZeroCortado_DUAL_DarumaFramework")]
        private static extern int regZeroCortado_DUAL_DarumaFramework(string stParametro);

        [System.Runtime.InteropServices.DllImport("DarumaFrameWork.dll", EntryPoint = "rStatusGuilhotina_DUAL_DarumaFramework")]
        private static extern int rStatusGuilhotina_DUAL_DarumaFramework();

        [System.Runtime.InteropServices.DllImport("DarumaFrameWork.dll", EntryPoint = "iImprimirBMP_DUAL_DarumaFramework")]
        private static extern int iImprimirBMP_DUAL_DarumaFramework(string stArqOrigem);

        [System.Runtime.InteropServices.DllImport("DarumaFrameWork.dll", EntryPoint = "eGerarQrCodeArquivo_DUAL_DarumaFramework")]
        private static extern int eGerarQrCodeArquivo_DUAL_DarumaFramework(string stPath, string stCodigo);

        [System.Runtime.InteropServices.DllImport("DarumaFrameWork.dll", EntryPoint = "eBuscarPortaVelocidade_DUAL_DarumaFramework")]
        private static extern int eBuscarPortaVelocidade_DUAL_DarumaFramework();

        [System.Runtime.InteropServices.DllImport("DarumaFrameWork.dll", EntryPoint = "iConfigurarGuilhotina_DUAL_DarumaFramework")]
        private static extern int iConfigurarGuilhotina_DUAL_DarumaFramework(string iHabilitar, string iQtdeLinha);

        /// <summary>
        /// Sets a framework key given as a "Product\\Key" path, as in "Dual\\EncontrarDUAL" or
        /// "SAT\\QrCode".
        /// </summary>
        [System.Runtime.InteropServices.DllImport("DarumaFrameWork.dll", EntryPoint = "regAlterarValor_Daruma")]
        private static extern int regAlterarValor_Daruma(String pszChave, string pszValor);

        [System.Runtime.InteropServices.DllImport("DarumaFrameWork.dll", EntryPoint = "iImprimirCFe_SAT_Daruma")]
        private static extern int iImprimirCFe_SAT_Daruma(String szPathXmlSAT, String pszTipo);

        #endregion

        /// <summary>
        /// Config is held by the base class and read by Configurar and GetLargutaTextoCondensado.
        /// </summary>
        public ClsDaruma(IConfigImpressoraNaoFiscal pConfig) : base(pConfig)
        {

        }

        /// <summary>
        /// Any failure inside, whether a bad native return code or another exception, leaves as
        /// ExcImpressoraNaoIniciada carrying only the inner message.
        /// </summary>
        public override void Configurar()
        {
            try
            {
                int retorno;

                // With a configured port, each stored value is rewritten only when it differs from
                // Config, so an already matching setup causes no registry writes.
                if (Config != null && !string.IsNullOrWhiteSpace(Config.Porta))
                {
                    //Inclui no Registro do Windows Porta e Velocidade que está configurado no sistema
                    if (GetPortaDarumaFramework() != Config.Porta)
                    {
                        retorno = regPortaComunicacao_DUAL_DarumaFramework(Config.Porta);
                        AnalisarRetorno(retorno);
                    }
                    // Speed is compared as an int; the stored value reads back as 0 when it does
                    // not parse, so any nonzero configured speed is then written again.
                    if (GetVelocidadePortaDarumaFramework() != Config.Velocidade)
                    {
                        retorno = regVelocidade_DUAL_DarumaFramework(Config.Velocidade.ToString());
                        AnalisarRetorno(retorno);
                    }
                }
                else
                {
                    // With no configured port the framework searches for the printer itself, and
                    // the port and speed it found are read back into Config.
                    retorno = eBuscarPortaVelocidade_DUAL_DarumaFramework();
                    AnalisarRetorno(retorno);
                    Config.Porta = GetPortaDarumaFramework();
                    Config.Velocidade = GetVelocidadePortaDarumaFramework();
                }

                // Selects DUAL as the product before the DUAL key is written and the status is
                // queried.
                retorno = eDefinirProduto_Daruma("DUAL");
                AnalisarRetorno(retorno);

                retorno = regAlterarValor_Daruma("Dual\\EncontrarDUAL", "1");
                AnalisarRetorno(retorno);

                // Confirms the printer answers; for example -51 becomes "Impressora Sem Papel",
                // which the catch below rethrows as ExcImpressoraNaoIniciada.
                retorno = rStatusImpressora_DUAL_DarumaFramework();
                AnalisarRetorno(retorno);
            }
            catch (Exception ex)
            {
                throw new ExcImpressoraNaoIniciada(ex.Message);
            }
        }

        /// <summary>
        /// Turns a native result code into either a normal return (only for 1) or an
        /// ExcImpressoraNaoFiscal with a Portuguese message. Zero means the printer is off, not
        /// success, and any other value, including positive ones such as 2, is an error. For
        /// example -54 throws "tampa Aberta", and an unlisted -5 throws "Retorno não esperado".
        /// </summary>
        private void AnalisarRetorno(int pRetorno)
        {
            string mensagem = "";

            switch (pRetorno)
            {
                case 0: //Impressora Desligada
                    mensagem = "Impressora Desligada";
                    break;
                case -1: // Arquivo no Formato Invalido
                    mensagem = "Arquivo no Formato Inválido";
                    break;
                case -2: //	Arquivo Corrompido / Erro de Estrutura
                    mensagem = "Arquivo Corrompido/ Erro de Estrutura";
                    break;
                case -3: //	BMP Não é Monocromatico
                    mensagem = "BMP Não é Monocramático";
                    break;
                case -4: //	Imagem Não Possui Compac-tacao
                    mensagem = "Imagem Não Possui Compactação";
                    break;
                case -8: //	Nao Foi Possivel Localizar Arquivo
                    mensagem = "Não Foi Possível Lococalizar o Arquivo";
                    break;
                case -9: //	Nao Foi Possivel Criar Arquivo Temporario
                    mensagem = "Não Fo Possível Criar Arquivo Temporário";
                    break;
                case -10:
                    mensagem = "Impressora Não Modo Gráfico";
                    break;
                case -50:
                    mensagem = "Impressora OFF-LINE";
                    break;
                case -51:
                    mensagem = "Impressora Sem Papel";
                    break;
                case -52:
                    mensagem = "Impressora inicializando";
                    break;
                case -54:
                    mensagem = "tampa Aberta";
                    break;
                case -27:
                    mensagem = "Erro Generico";
                    break;
                case 1:
                    return;
                default:
                    mensagem = "Retorno não esperado";
                    break;
            }
            // Reached by every case except 1, which returns early.
            throw new ExcImpressoraNaoFiscal(mensagem);
        }

        /// <summary>
        /// The text may carry the tags built by the GetTexto helpers; 0 is passed as the size
        /// argument.
        /// </summary>
        public override void ImprimirTexto(String pTexto)
        {
            int retorno = iImprimirTexto_DUAL_DarumaFramework(pTexto, 0);
            AnalisarRetorno(retorno);
        }

        /// <summary>
        /// Both key writes happen before the print call and their result codes are not analysed;
        /// only the print result goes through AnalisarRetorno. The enum's numeric value is sent as
        /// a string, so a member with value 1 is sent as "1". completoOuSimplificado selects "1" or
        /// "0" for the SAT\\ImpressaoCompleta key.
        /// </summary>
        public override void ImprimirTexto_SAT(String texto, EnumTipoImpressaoCFeSat tipo, bool completoOuSimplificado = true)
        {
            regAlterarValor_Daruma("SAT\\QrCode", "2");
            regAlterarValor_Daruma("SAT\\ImpressaoCompleta", completoOuSimplificado ? "1" : "0");
            int retorno = iImprimirCFe_SAT_Daruma(texto, ((int)tipo).ToString());

            AnalisarRetorno(retorno);
        }

        public override void ImprimirQRCode(String pConteudoQRCode, int pModulo = 3)
        {
            // For content "abc" and the default module 3 this sends
            // "<ce><qrcode>abc<correcao>M</correcao><lmodulo>3</lmodulo></qrcode></ce>"; the
            // content is inserted unescaped, so tag characters inside it reach the printer as
            // markup.
            int retorno = iImprimirTexto_DUAL_DarumaFramework("<ce><qrcode>" + pConteudoQRCode + "<correcao>M</correcao><lmodulo>" + pModulo + "</lmodulo></qrcode></ce>", 0);
            AnalisarRetorno(retorno);
        }

        public override void ImprimirCodigoBarras128(String pConteudoCodigoBarras)
        {
            // The barcode content is placed inside the h70 tag, which itself sits inside code128;
            // the content is not escaped.
            int retorno = iImprimirTexto_DUAL_DarumaFramework("<code128><h70>" + pConteudoCodigoBarras + "</h70></code128>", 0);
            AnalisarRetorno(retorno);
        }

        public override void ImprimirReport(ReportViewer pReport)
        {
        }

        /// <summary>
        /// Sends a markup string instead of calling a dedicated cutter function; errors are
        /// rethrown as ExcAcionarGuilhotina with the inner message.
        /// </summary>
        public override void AcionarGuilhotina()
        {
            try
            {
                // The sl tag with 3 comes before the cut tag in the same string, so the printer
                // handles it before the cut.
                int retorno = iImprimirTexto_DUAL_DarumaFramework("<sl>3</sl><gui></gui>", 0);
                AnalisarRetorno(retorno);
            }
            catch (Exception ex)
            {
                throw new ExcAcionarGuilhotina(ex.Message);
            }
        }

        /// <summary>
        /// Failures, including non-1 return codes, come out as ExcAbrirGaveta with the inner
        /// message.
        /// </summary>
        public override void AbrirGaveta()
        {
            try
            {
                int retorno = iAcionarGaveta_DUAL_DarumaFramework();
                AnalisarRetorno(retorno);
            }
            catch (Exception ex)
            {
                throw new ExcAbrirGaveta(ex.Message);
            }
        }

        /// <summary>
        /// Only builds the string and prints nothing; the helpers nest, so
        /// GetTextoNegrito(GetTextoCondensado("x")) gives
        /// "&lt;b&gt;&lt;c&gt;x&lt;/c&gt;&lt;/b&gt;".
        /// </summary>
        public override string GetTextoCondensado(string pTexto)
        {
            return "<c>" + pTexto + "</c>";
        }

        public override string GetTextoDuplaAltura(string pTexto)
        {
            return "<da>" + pTexto + "</da>";
        }

        public override string GetTextoNegrito(string pTexto)
        {
            return "<b>" + pTexto + "</b>";
        }

        /// <summary>
        /// Reads the port the framework currently has stored for DUAL, used both to compare with
        /// and to fill Config.Porta.
        /// </summary>
        private string GetPortaDarumaFramework()
        {
            // The buffer starts as 100 spaces so the native side has room to write into.
            StringBuilder porta = new StringBuilder(new string(' ', DARUMA_BUFFER_RETORNOS));

            int retorno = regRetornaValorChave_DarumaFramework("DUAL", "PortaComunicacao", porta);
            AnalisarRetorno(retorno);
            // Trim strips the leftover padding so the result can be compared directly with
            // Config.Porta.
            return porta.ToString().Trim();
        }

        /// <summary>
        /// Reads the stored DUAL speed as an int for comparison with Config.Velocidade.
        /// </summary>
        private int GetVelocidadePortaDarumaFramework()
        {
            StringBuilder velocidadePorta = new StringBuilder(new string(' ', DARUMA_BUFFER_RETORNOS));

            int retorno = regRetornaValorChave_DarumaFramework("DUAL", "Velocidade", velocidadePorta);
            AnalisarRetorno(retorno);

            // The TryParse result is ignored, so an empty or non-numeric stored value yields 0
            // instead of an exception.
            int.TryParse(velocidadePorta.ToString().Trim(), out int retornoV);

            return retornoV;
        }

        /// <summary>
        /// Taken from configuration, not queried from the printer.
        /// </summary>
        public override int GetLargutaTextoCondensado()
        {
            return Config.LarguraCondensada;
        }
    }
}
