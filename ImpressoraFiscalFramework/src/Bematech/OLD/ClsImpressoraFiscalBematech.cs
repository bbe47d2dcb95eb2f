/*
 * Drives a Bematech fiscal printer for the framework's base printer class by forwarding each
 * operation to a 32- or 64-bit DLL wrapper chosen in the constructor. Every integer return code
 * passes through AnalisarRetornoFuncao, which turns known failure codes into exceptions. Port and
 * model changes are written to the DLL's INI through a config object and need a restart before the
 * port is opened. Consumer identification is held in memory and reaches the printer only inside
 * the coupon's closing message. Records returned to the base class are filled by reading counters
 * and dates back from the printer after each operation succeeds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;

using ImpressoraFiscalFramework.ECF;
using ImpressoraFiscalFramework.ECF.Movimentacao;

namespace ImpressoraFiscalFramework.Bematech.OLD {
    /// <summary>
    /// The attribute's error flag is set, so any code that references this class fails to compile.
    /// </summary>
    [Obsolete("(09/10/15) Carlos/Paulo: Bematech OLD.", true)]
    abstract class ClsImpressoraFiscalBematech : ClsImpressoraFiscalFramework {
        internal const string MP4200THFI = "MP-4200 TH FI";

        /// <summary>
        /// Consumer text built by IdentificaConsumidorImpressora; null means no consumer was
        /// identified for the current coupon. FechaCupomImpressora appends it to the closing
        /// message and clears it, and CancelaCupomImpressora clears it too.
        /// </summary>
        StringBuilder _dadosConsumidor = null;

        public override EnumImpressoraFiscal Impressora { get { return EnumImpressoraFiscal.Bematech; } }

        #region Metodos

        protected internal override string ModeloImpressora {
            get {
                // Each buffer is filled with spaces and passed by ref to the DLL. Only the model
                // is returned, with null characters removed and trimmed. Any failure, including an
                // exception from AnalisarRetornoFuncao, is logged and yields an empty string
                // instead of propagating.
                String marca = new String(' ', 16);
                String modelo = new String(' ', 21);
                String tipo = new String(' ', 8);
                try {
                    int iRetorno = dll.MarcaModeloTipoImpressoraMFD(ref marca, ref modelo, ref tipo);
                    AnalisarRetornoFuncao(iRetorno, "Ler marca");
                    return modelo.Replace("\0", "").Trim();
                }
                catch (Exception ex) { this.EscreverLog(ex.Message); return "";}
            }
        }

        public override long COOImpressora {
            get {
                String _cfe = new String(' ', 7);
                // A failing return code throws before the 7-character buffer is converted to a
                // number.
                int iRetorno = dll.NumeroCupom(ref _cfe);
                AnalisarRetornoFuncao(iRetorno, "Ler COO");
                return FenvoVex.ClsStatica.Converter.ToInt64(_cfe, "COO");
            }
        }

        public override DateTime DataMovimentoImpressora {
            get {
                String data = new String(' ', 6);
                int iRetorno = dll.DataMovimento(ref data);
                AnalisarRetornoFuncao(iRetorno, "Ler data do movimento");

                // A movement date of all zeros is replaced by the reading for the last document.
                // Both readings go through the same error check and are parsed as ddMMyy in the
                // invariant culture.
                if (data.Equals("000000"))
                {
                    iRetorno = dll.DataHoraUltimoDocumentoMFD(ref data);
                    AnalisarRetornoFuncao(iRetorno, "Ler data do movimento");
                }
                return DateTime.ParseExact(data, "ddMMyy", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Selects which cancellation call CancelaCupomImpressora uses; defaults to Convenio0909.
        /// </summary>
        ConvenioIcms _convenioIcms = ConvenioIcms.Convenio0909;

        public ConvenioIcms ConvenioIcms { get { return _convenioIcms; } set { _convenioIcms = value; } }

        public override long GNFImpressora {
            get {
                String CContador = new String(' ', 7);
                // A failing return code throws before the counter text is converted to a number.
                int iRetorno = dll.NumeroOperacoesNaoFiscais(ref CContador);
                AnalisarRetornoFuncao(iRetorno, "Ler GNF");
                return FenvoVex.ClsStatica.Converter.ToInt64(CContador, "GNF");
            }
        }

        /// <summary>
        /// Assigned once in the constructor; every printer operation in this class goes through
        /// this wrapper.
        /// </summary>
        protected ClsImpressoraFiscalBematechDLL dll;
        /// <summary>
        /// Wraps the BemaFI INI next to the assembly. AtivarImpressora compares and rewrites its
        /// Porta and Impressora entries, and ConfigurarLocalArquivosImpressora rewrites its Path
        /// entry.
        /// </summary>
        protected ClsImpressoraFiscalBematechConfig config;

        private ImprimirTexto.ClsImprimirTexto _imprimirTextoCCD = null;
        
        private ImprimirTexto.ClsImprimirTexto _imprimirTextoRelatorioGerencial = null;

        public ClsImpressoraFiscalBematech(bool p32bitsOu64bits)
            : base(false, EnumOpcaoCorteECF.CorteParcial) {
            // True selects the 32-bit wrapper and BemaFI32.ini, and false selects the 64-bit
            // wrapper and BemaFI64.ini, both taken from the directory of the executing assembly.
            // The config constructor reads the INI at once, so a missing file fails here.
            if (p32bitsOu64bits) {
                this.dll = new ClsImpressoraFiscalBematechDLL32();
                this.config = new ClsImpressoraFiscalBematechConfig(new FileInfo(System.Reflection.Assembly.GetExecutingAssembly().Location).DirectoryName + "\\BemaFI32.ini");
            }
            else {
                this.dll = new ClsImpressoraFiscalBematechDLL64();
                this.config = new ClsImpressoraFiscalBematechConfig(new FileInfo(System.Reflection.Assembly.GetExecutingAssembly().Location).DirectoryName + "\\BemaFI64.ini");
            }

            // The CCD and management report writers are each wrapped with a maximum size of 618.
            // The base class obtains them through GetImprimirTextoCCDImpressora and
            // GetImprimirTextoRelatorioGerencialImpressora.
            _imprimirTextoCCD = new ImprimirTexto.ClsImprimirTextoTamanhoMaximo(ImprimirTextoCCDImpressora, 618);
            _imprimirTextoRelatorioGerencial = new ImprimirTexto.ClsImprimirTextoTamanhoMaximo(LinhaRelatorioGerencial, 618);
        }

        protected internal override void IdentificarOperadorImpressora(string pNomeOperador) {
        }

        #region Funcoes ECF
        /// <summary>
        /// Maps a DLL return code to a message and throws ExcImpressoraFiscalBematech when one was
        /// set. Codes not listed, such as 1 or any other positive value, pass silently. Code -27
        /// sets no message here and delegates to AnalisarRetornoEstendido, so whether it throws
        /// depends on the subclass. pMetodo appears only in the messages for 0, -1 and -2.
        /// </summary>
        protected internal void AnalisarRetornoFuncao(int pRetorno, string pMetodo) {
            string _sMsg = "";
            switch (pRetorno) {
                case 0:
                    _sMsg = "Erro de Comunicação!\nMétodo: " + pMetodo;
                    break;
                case -1:
                    _sMsg = "Erro de Execução na Função. Verifique!\nMétodo: " + pMetodo;
                    break;
                case -2:
                    _sMsg = "Parâmetro Inválido!\nMétodo: " + pMetodo;
                    break;
                case -3:
                    _sMsg = "Alíquota não programada!";
                    break;
                case -4:
                    _sMsg = "Arquivo BemaFI32.INI/BemaFI64.INI não encontrado. Verifique!";
                    break;
                case -5:
                    _sMsg = "Erro ao Abrir a Porta de Comunicação";
                    break;
                case -6:
                    _sMsg = "Impressora Desligada ou Desconectada.";
                    break;
                case -7:
                    _sMsg = "Banco Não Cadastrado no Arquivo BemaFI32.ini/BemaFI64.ini";
                    break;
                case -8:
                    _sMsg = "Erro ao Criar ou Gravar no Arquivo Retorno.txt ou Status.txt.";
                    break;
                case -18:
                    _sMsg = "Não foi possível abrir arquivo INTPOS.001!";
                    break;
                case -19:
                    _sMsg = "Parâmetros diferentes!";
                    break;
                case -20:
                    _sMsg = "Transação cancelada pelo Operador!";
                    break;
                case -21:
                    _sMsg = "A Transação não foi aprovada!";
                    break;
                case -22:
                    _sMsg = "Não foi possível terminar a Impressão!";
                    break;
                case -23:
                    _sMsg = "Não foi possível terminar a Operação!";
                    break;
                case -24:
                    _sMsg = "Não foi possível terminal a Operação!";
                    break;
                case -25:
                    _sMsg = "Totalizador não fiscal não programado.";
                    break;
                case -26:
                    _sMsg = "Transação já Efetuada!";
                    break;
                case -27:
                    AnalisarRetornoEstendido(pMetodo);
                    break;
                case -28:
                    _sMsg = "Não há Informações para serem Impressas!";
                    break;
            }

            if (_sMsg.Length > 0)
                throw new ExcImpressoraFiscalBematech(_sMsg);
        }

        /// <summary>
        /// Called for return code -27 with the name of the failing operation; any exception for
        /// that code must come from the subclass.
        /// </summary>
        protected abstract void AnalisarRetornoEstendido(string pMetodo);

        #endregion
        /// <summary>
        /// Skipped while a debugger is attached. Otherwise the INI Path entry is rewritten only
        /// when it differs from the requested location.
        /// </summary>
        protected override void ConfigurarLocalArquivosImpressora(string pLocalArquivos) {//se estiver debugando pode ser que o path do projeto seja diferente
            if (!System.Diagnostics.Debugger.IsAttached)
                if (config.Path != pLocalArquivos) config.Path = pLocalArquivos;
        }

        protected internal override void AtivarImpressora() {
            string sConfigImpressora = GetConfigImpressora();

            // When the INI port or model differs from the framework's settings, both are written
            // to the INI and an exception asks for a restart, so the port is not opened in that
            // call. After a restart the values match and activation reaches AbrePortaSerial.
            if (config.Porta != Porta || config.Impressora != sConfigImpressora) {
                config.Porta = Porta;
                config.Impressora = sConfigImpressora;
                throw new ExcImpressoraFiscalBematech("Para que as alterações tenham efeito é necessário reiniciar o sistema.");
            }

            int retorno = dll.AbrePortaSerial();
            AnalisarRetornoFuncao(retorno, "Ativar impressora");
        }

        /// <summary>
        /// Returns the model text that AtivarImpressora compares with the INI Impressora entry and
        /// writes there.
        /// </summary>
        protected abstract string GetConfigImpressora();
        
        public override void DesativarImpressora() {
            int retorno = dll.FechaPortaSerial();
            AnalisarRetornoFuncao(retorno, "Desativar impressora");
        }

        protected override ClsECFMovimentacaoCupomFiscal AbreCupomImpressora() {
            int retorno = dll.AbreCupom("");
            
            AnalisarRetornoFuncao(retorno, "Abrir cupom fiscal");
            // After the DLL opens the coupon, COO, start time, movement date and CCF are each read
            // back from the printer. Any of those reads can still throw after the coupon is
            // already open.
            ClsECFMovimentacaoCupomFiscal novo = new ClsECFMovimentacaoCupomFiscal(GetECF(), COOImpressora, DataHoraInicioEmissaoUltimoDocumentoImpressora, DataMovimentoImpressora, CCFImpressora);
            return novo;
        }

        protected override void IdentificaConsumidorImpressora(string pCpfCnpj, string pNome, string pEndereco) {
            // A null or blank CPF/CNPJ throws before anything is stored. Name and address are
            // added on lines of their own only when non-blank. Nothing is sent to the printer
            // here.
            if (pCpfCnpj == null || pCpfCnpj.Trim().Length == 0) throw new ExcImpressoraFiscalBematech("CPF/CNPJ do consumidor não informado.");

            _dadosConsumidor = new StringBuilder();

            _dadosConsumidor.Append("CPF/CNPJ: ");
            _dadosConsumidor.Append(pCpfCnpj);

            if (pNome != null && pNome.Trim().Length > 0) {
                _dadosConsumidor.AppendLine();
                _dadosConsumidor.Append("Nome: ");
                _dadosConsumidor.Append(pNome);
            }

            if (pEndereco != null && pEndereco.Trim().Length > 0) {
                _dadosConsumidor.AppendLine();
                _dadosConsumidor.Append("Endereco: ");
                _dadosConsumidor.Append(pEndereco);
            }
        }

        protected override void SubtotalizaCupomImpressora(decimal pValorDescontoAcrescimo, bool pDescontoOuAcrescimo) {
            // True becomes D and false becomes A. The second argument is $, and DecimalToString
            // formats the amount.
            int retorno = dll.IniciaFechamentoCupom(pDescontoOuAcrescimo ? "D" : "A", "$", DecimalToString(pValorDescontoAcrescimo));
            AnalisarRetornoFuncao(retorno, "Subtotalizar cupom fiscal");
        }

        protected internal override void EfetuaPagamentoImpressora(string pFormaPagamento, decimal pValor) {
            int retorno = dll.EfetuaFormaPagamento(pFormaPagamento, DecimalToString(pValor));
            AnalisarRetornoFuncao(retorno, "Efetuar pagamento");
        }

        protected override DateTime FechaCupomImpressora(string pMensagem) {
            // Buffered consumer text becomes the message when none was given, or is appended after
            // a newline. It is cleared before the DLL call, so it is used for a single close
            // attempt even if that call fails.
            if (_dadosConsumidor != null && _dadosConsumidor.Length > 0) {
                if (pMensagem == null) 
                    pMensagem = _dadosConsumidor.ToString();
                else 
                    pMensagem = pMensagem + "\n" + _dadosConsumidor.ToString();

                _dadosConsumidor = null;
            }

            int retorno = dll.TerminaFechamentoCupom(pMensagem);
            AnalisarRetornoFuncao(retorno, "Fechar cupom fiscal");
            return DataHoraFinalEmissaoUltimoDocumentoImpressora;
        }

        protected override void CancelaCupomImpressora(out long pCOOCancelamento, out long pCCF, out DateTime pDataHoraFinalEmissao) {
            // CCF is read before cancelling, while COO and the final time are read afterwards, so
            // pCOOCancelamento holds the counter value after the cancellation.
            pCCF = CCFImpressora;

            int retorno = 0;
            // Convenio8501 cancels through the generic call. Convenio0909 needs the last fiscal
            // coupon known to the base class and passes its COO as text, throwing when there is
            // none. Any other value throws.
            switch (ConvenioIcms) {
                case ConvenioIcms.Convenio8501:
                    retorno = dll.CancelaCupom();
                    break;
                case ConvenioIcms.Convenio0909:
                    if(UltimoCupomFiscal != null)
                        retorno = ClsImpressoraFiscalBematechDLL32.Bematech_FI_CancelaCupomCV0909(UltimoCupomFiscal.COO.ToString());
                    else
                        throw new ExcImpressoraFiscalBematech("Último documento não é um Cupom Fiscal.");
                    break;
                default:
                    throw new Exception("Convênio ICMS não identificado. " + ConvenioIcms.ToString());
            }

            AnalisarRetornoFuncao(retorno, "Cancelar cupom fiscal");
            // Consumer data from the cancelled coupon is dropped so it is not appended to the next
            // coupon's closing message.
            _dadosConsumidor = null;

            pCOOCancelamento = COOImpressora;
            pDataHoraFinalEmissao = DataHoraFinalEmissaoUltimoDocumentoImpressora;
        }

        protected override void CancelaItemVendidoImpressora(int pNumItem) {
            int retorno = dll.CancelaItemGenerico(pNumItem.ToString());
            AnalisarRetornoFuncao(retorno, "Cancelar item vendido");
        }

        #region Leituras

        public override void LeituraXImpressora() {
            int retorno = dll.LeituraX();
            AnalisarRetornoFuncao(retorno, "Leitura X");
        }

        #endregion

        #region Memoria Fiscal

        public override string GerarArquivoMemoriaImpressora(DateTime pDataInicial, DateTime pDataFinal, string pChavePublica, string pChavePrivada, out bool pArquivoAssinado, EnumTipoArquivo pTipoArquivo) {
            // Date ranges are sent as dd/MM/yyyy with download type D.
            return GerarArquivoMemoria(pDataInicial.ToString("dd/MM/yyyy"), pDataFinal.ToString("dd/MM/yyyy"), "D", pChavePublica, pChavePrivada, pTipoArquivo, out pArquivoAssinado);
        }

        public override string GerarArquivoMemoriaImpressora(int pCOOInicial, int pCOOFinal, string pChavePublica, string pChavePrivada, out bool pArquivoAssinado, EnumTipoArquivo pTipoArquivo) {
            // COO ranges are sent as plain integers with download type C.
            return GerarArquivoMemoria(pCOOInicial.ToString(), pCOOFinal.ToString(), "C", pChavePublica, pChavePrivada, pTipoArquivo, out pArquivoAssinado);
        }

        private string GerarArquivoMemoria(string pDadoInicial, string pDadoFinal, string pTipoDownload, string pChavePublica, string pChavePrivada, EnumTipoArquivo pTipoArquivo, out bool pArquivoAssinado) {
            // pArquivoAssinado is always reported true, set before the DLL call. File types map MF
            // to 0, MFD to 1 and TDM to 2; any other type throws before the DLL is called. The
            // file goes to LocalArquivosECF under a generated name, and that full path is returned
            // once the return code passes the check.
            pArquivoAssinado = true;
            String sLocalArquivo = Path.Combine(ClsImpressoraFiscalFramework.LocalArquivosECF, GerarNomeArquivoMemoria());
            int iTipoArquivo = 0;

            switch (pTipoArquivo) {
                case EnumTipoArquivo.MF:
                    iTipoArquivo = 0;
                    break;
                case EnumTipoArquivo.MFD:
                    iTipoArquivo = 1;
                    break;
                case EnumTipoArquivo.TDM:
                    iTipoArquivo = 2;
                    break;
                default:
                    throw new ExcImpressoraFiscalBematech("Tipo de arquivo não identificado: " + pTipoArquivo.ToString());
            }

            int retorno = dll.ArquivoMFDPath(@"", sLocalArquivo, pDadoInicial, pDadoFinal, pTipoDownload, "", iTipoArquivo, pChavePublica, pChavePrivada, 1);

            AnalisarRetornoFuncao(retorno, "Gerar arquivo MFD");
            
            return sLocalArquivo;
        }
        #endregion

        protected override ImprimirTexto.ClsImprimirTexto GetImprimirTextoRelatorioGerencialImpressora() {
            return _imprimirTextoRelatorioGerencial;
        }

        /// <summary>
        /// Receives each piece from the management report writer and sends it to the open report.
        /// </summary>
        private void LinhaRelatorioGerencial(string pTexto) {
            int retorno = dll.RelatorioGerencial(pTexto);
            AnalisarRetornoFuncao(retorno, "Relatório Gerencial");
        }

        protected override DateTime FecharRelatorioGerencialImpressora() {
            int retorno = dll.FechaRelatorioGerencial();
            AnalisarRetornoFuncao(retorno, "Fechar relatório gerencial");
            // Returns the end time read back from the printer after the report is closed.
            return DataHoraFinalEmissaoUltimoDocumentoImpressora;
        }

        /// <summary>
        /// Builds the programmed tax rates from two DLL reads: a comma-separated rate list and a
        /// comma-separated list of 1-based slot numbers that are ISS. Non-positive or unparsable
        /// rates are dropped, and each kept entry gets a Posicao equal to the number of entries
        /// kept before it. An entry whose Posicao+1 is among the ISS numbers gets the prefix S, and
        /// the others get T. The requested type filters the result, and no positive rate gives an
        /// empty list.
        /// </summary>
        public List<ClsECFRegistro> GetAliquotas(EnumTipoAliquotaTrib pTipoAliquota) {

            int iRetorno;

            String sICMS = new String(' ', 79);
            iRetorno = dll.RetornoAliquotas(ref sICMS);
            AnalisarRetornoFuncao(iRetorno, "Ler alíquotas ICMS.\nAlíquotas: " + sICMS + "\nRetorno: " + iRetorno);

            String sCodigosISS = new String(' ', 49);
            iRetorno = dll.VerificaIndiceAliquotasIss(ref sCodigosISS);
            AnalisarRetornoFuncao(iRetorno, "Ler indices ISS.");

            string[] indicesISS = sCodigosISS.ToString().Split(',');
            // The piece after the last comma is not parsed, so the array is one element shorter
            // than the split; for example, 02,05, gives {2,5}. Any other non-numeric piece makes
            // int.Parse throw.
            int[] codigosISS = new int[indicesISS.Length - 1];
            for (int i = 0; i < codigosISS.Length; i++)
                codigosISS[i] = int.Parse(indicesISS[i]);

            List<ClsECFRegistro> fAliquotasICMSISS = new List<ClsECFRegistro>();
            decimal d;
            ClsECFRegistro novo;

            foreach (string aliquota in sICMS.Split(',')) {
                // Example: the list 1800,0000,0700 keeps 1800 at Posicao 0 and 0700 at Posicao 1,
                // because the zero slot is not counted.
                if (aliquota != null && aliquota.Trim().Length > 0 && decimal.TryParse(aliquota, out d) && d > 0) {
                    novo = new ClsECFRegistro();

                    novo.Nome = aliquota;
                    novo.Posicao = fAliquotasICMSISS.Count;

                    fAliquotasICMSISS.Add(novo);
                }
            }

            if (fAliquotasICMSISS != null && fAliquotasICMSISS.Count > 0) {
                List<ClsECFRegistro> fAliquotas = new List<ClsECFRegistro>();

                // Entries are renamed in place with their prefix. The records are created anew on
                // each call, so prefixes never stack.
                switch (pTipoAliquota) {
                    case EnumTipoAliquotaTrib.Todas:
                        foreach (ClsECFRegistro aliquota in fAliquotasICMSISS) {
                            if (codigosISS == null) {
                                aliquota.Nome = "T" + aliquota.Nome;
                                fAliquotas.Add(aliquota);
                            }
                            else if (!codigosISS.Contains(aliquota.Posicao + 1)) {
                                aliquota.Nome = "T" + aliquota.Nome;
                                fAliquotas.Add(aliquota);
                            }
                            else {
                                aliquota.Nome = "S" + aliquota.Nome;
                                fAliquotas.Add(aliquota);
                            }
                        }
                        break;
                    case EnumTipoAliquotaTrib.ICMS:
                        foreach (ClsECFRegistro aliquota in fAliquotasICMSISS) {
                            if (codigosISS == null) {
                                aliquota.Nome = "T" + aliquota.Nome;
                                fAliquotas.Add(aliquota);
                            }
                            else if (!codigosISS.Contains(aliquota.Posicao + 1)) {
                                aliquota.Nome = "T" + aliquota.Nome;
                                fAliquotas.Add(aliquota);
                            }
                        }
                        break;
                    case EnumTipoAliquotaTrib.ISS:
                        foreach (ClsECFRegistro aliquota in fAliquotasICMSISS) {
                            if (codigosISS == null) break;
                            if (codigosISS.Contains(aliquota.Posicao + 1)) {
                                aliquota.Nome = "S" + aliquota.Nome;
                                fAliquotas.Add(aliquota);
                            }
                        }
                        break;
                }

                return fAliquotas;
            }
            else return new List<ClsECFRegistro>();
        }

        protected internal override List<ClsECFRegistro> GetAliquotasICMSImpressora() {
            return GetAliquotas(EnumTipoAliquotaTrib.ICMS);
        }

        protected internal override List<ClsECFRegistro> GetAliquotasISSImpressora() {
            return GetAliquotas(EnumTipoAliquotaTrib.ISS);
        }

        protected internal override void ProgramaAliquotaICMSImpressora(decimal pAliquota) {
            ProgramaAliquotaImpressoraFiscal(pAliquota, true);
        }

        protected internal override void ProgramaAliquotaISSImpressora(decimal pAliquota) {
            ProgramaAliquotaImpressoraFiscal(pAliquota, false);
        }

        private void ProgramaAliquotaImpressoraFiscal(decimal pAliquota, bool pIcmsOuIss) {
            string _sAliquota = AliquotaToString(pAliquota);
            // The DLL receives 0 for ICMS or 1 for ISS, together with the rate formatted by
            // AliquotaToString.
            int retorno = dll.ProgramaAliquota(_sAliquota, pIcmsOuIss ? 0 : 1);
            AnalisarRetornoFuncao(retorno, "Programar alíquota");
        }

        public override bool ExisteAliquotaICMSImpressora(decimal pAliquota) {
            List<ClsECFRegistro> aliquotas = GetAliquotasICMSImpressora();
            decimal d;
            foreach (ClsECFRegistro aliquota in aliquotas) {
                // Each name has its T or S prefix removed and the remaining digits divided by 100.
                // For example, T1800 becomes 18, which is compared exactly with pAliquota.
                if (aliquota != null && aliquota.Nome.Trim().Length > 0 
                    && decimal.TryParse(aliquota.Nome.Remove(0, 1).ToString(), out d)) {
                    d /= 100;
                    if (d == pAliquota)
                        return true;
                }
            }
            return false;
        }

        public override bool ExisteAliquotaISSImpressora(decimal pAliquota) {
            // Same comparison as ExisteAliquotaICMSImpressora, run over the ISS list only.
            List<ClsECFRegistro> aliquotas = GetAliquotasISSImpressora();
            decimal d;
            foreach (ClsECFRegistro aliquota in aliquotas) {
                if (aliquota != null && aliquota.Nome.Trim().Length > 0
                    && decimal.TryParse(aliquota.Nome.Remove(0, 1).ToString(), out d)) {
                    d /= 100;
                    if (d == pAliquota)
                        return true;
                }
            }
            return false;
        }

        #region Documentos não fiscais

        protected override ClsECFMovimentacaoDemaisDocumentos SuprimentoImpressora(decimal pValor) {
            int retorno = dll.Suprimento(DecimalToString(pValor), null);

            AnalisarRetornoFuncao(retorno, "Suprimento");
            // The record is filled by reading COO, start and end time, movement date and GNF back
            // from the printer after the supply succeeds. SangriaImpressora builds its record the
            // same way.
            ClsECFMovimentacaoDemaisDocumentos novo = new ClsECFMovimentacaoDemaisDocumentos(GetECF(), COOImpressora, DataHoraInicioEmissaoUltimoDocumentoImpressora, DataHoraFinalEmissaoUltimoDocumentoImpressora, DataMovimentoImpressora, EnumDenominacaoDocNaoFiscalECF.CN, GNFImpressora, 0, 0);
            return novo;
        }

        protected override ClsECFMovimentacaoDemaisDocumentos SangriaImpressora(decimal pValor) {
            int retorno = dll.Sangria(DecimalToString(pValor));
            AnalisarRetornoFuncao(retorno, "Sangria");
            ClsECFMovimentacaoDemaisDocumentos novo = new ClsECFMovimentacaoDemaisDocumentos(GetECF(), COOImpressora, DataHoraInicioEmissaoUltimoDocumentoImpressora, DataHoraFinalEmissaoUltimoDocumentoImpressora, DataMovimentoImpressora, EnumDenominacaoDocNaoFiscalECF.CN, GNFImpressora, 0, 0);
            return novo;
        }

        public override void AbreGavetaImpressora() {
            int retorno = dll.AcionaGaveta();
            AnalisarRetornoFuncao(retorno, "Abrir gaveta");
        }

        #endregion

        #region CCD

        protected override ClsECFMovimentacaoDemaisDocumentos AbreCCDImpressora(decimal pValor, long pCOOCupomFiscal) {
            ClsECFMovimentacaoDemaisDocumentos novo;
            // The CCD is tied to the card payment method found by FindFormaPagamento, the amount
            // formatted as 0.00, and the COO of the related coupon. CDC is read back after the CCD
            // opens.
            int retorno = dll.AbreComprovanteNaoFiscalVinculado(FindFormaPagamento(EnumFormaPagamento.Cartao).Nome, pValor.ToString("0.00"), pCOOCupomFiscal.ToString());

            AnalisarRetornoFuncao(retorno, "Abrir CCD");
            novo = new ClsECFMovimentacaoDemaisDocumentos(GetECF(), COOImpressora, DataHoraInicioEmissaoUltimoDocumentoImpressora, DataMovimentoImpressora, EnumDenominacaoDocNaoFiscalECF.CC, GNFImpressora, 0, CDCImpressora);
            return novo;
        }
        
        protected override ImprimirTexto.ClsImprimirTexto GetImprimirTextoCCDImpressora() {
            return _imprimirTextoCCD;
        }

        /// <summary>
        /// Receives each piece from the CCD writer and prints it in the open CCD.
        /// </summary>
        private void ImprimirTextoCCDImpressora(string pTexto) {
            int retorno = dll.UsaComprovanteNaoFiscalVinculadoTEF(pTexto);
            AnalisarRetornoFuncao(retorno, "CCD");
        }

        protected override DateTime FechaCCDImpressora() {
            int retorno = dll.FechaComprovanteNaoFiscalVinculado();
            AnalisarRetornoFuncao(retorno, "Encerrar CCD");
            // Returns the end time read back from the printer after the CCD is closed.
            return DataHoraFinalEmissaoUltimoDocumentoImpressora;
        }
        #endregion

        /// <exception cref="ExcImpressoraFiscalBematech" />
        protected static string TipoTributacao(EnumTributacao pTipoTributacao) {
            // Tributado maps to an empty code and the other three kinds to two-letter codes; an
            // unknown value throws.
            switch (pTipoTributacao) {
                case EnumTributacao.Tributado:
                    return "";
                case EnumTributacao.SubstituicaoTributaria:
                    return "FF";
                case EnumTributacao.Isencao:
                    return "II";
                case EnumTributacao.NaoIncidencia:
                    return "NN";
                default:
                    throw new ExcImpressoraFiscalBematech("Tributação não identificada.");
            }
        }

        protected static string AliquotaToString(decimal pAliquota) {
            // Rounds to two places with banker's rounding, formats with at least two integer
            // digits, and strips the separator under any current culture. For example, 17.5
            // becomes 17.50 and then 1750, 7 becomes 0700, and 17.125 rounds to 17.12 and becomes
            // 1712.
            return Decimal.Round(pAliquota, 2, MidpointRounding.ToEven).ToString("00.00").Replace(",", "").Replace(".", "");
        }
        #endregion
    }
}
