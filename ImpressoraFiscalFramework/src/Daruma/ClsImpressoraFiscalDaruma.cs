/*
 * Drives a fiscal printer through the native calls of ClsImpressoraFiscalDarumaDLL and fills in
 * the operations that ClsImpressoraFiscalFramework declares: receipts, non-fiscal vouchers,
 * management reports, card vouchers, X and Z readings, and file exports. Most DLL calls return an
 * int that goes through AnalisarRetornoFuncao. Any return other than success becomes an exception
 * after the DLL is asked for the last error. Values read back arrive as fixed-length text through
 * LerInformacao and are then parsed as counters, cents or ddMMyyyy dates. Two pieces of state last
 * across calls: consumer data held until the receipt closes, and a flag for an open non-fiscal
 * voucher that decides which payment call is used.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using ImpressoraFiscalFramework.ECF;
using ImpressoraFiscalFramework.ECF.Movimentacao;
using ImpressoraFiscalFramework.ECF.ReducaoZ;
using ImpressoraFiscalFramework.Exceptions;
using ImpressoraFiscalFramework.ImprimirTexto;
using FenvoVex;

namespace ImpressoraFiscalFramework.Daruma
{
    /// <summary>
    /// Daruma fiscal printers through DarumaFrameWork.dll (product "ECF"). Values go to the DLL as
    /// text with a comma as decimal separator, for example 12.5 with two places is "12,50".
    /// </summary>
    public class ClsImpressoraFiscalDaruma : ClsImpressoraFiscalFramework
    {
        /// <summary>
        /// The pt-BR culture supplies the comma decimal separator that ValorToString writes. It is
        /// static and read-only, so every instance shares it.
        /// </summary>
        private static readonly CultureInfo _culturaDaruma = new CultureInfo("pt-BR");

        /// <summary>
        /// Both text printers are built in the constructor with a private line method and a size of
        /// 600. The base class gets them through the GetImprimirTexto overrides.
        /// </summary>
        private readonly ClsImprimirTexto _imprimirTextoCCD;
        private readonly ClsImprimirTexto _imprimirTextoRelatorioGerencial;

        #region Propriedades

        public override EnumImpressoraFiscal Impressora
        {
            get { return EnumImpressoraFiscal.Daruma; }
        }

        public override bool RequerZImpressora
        {
            get
            {
                // A capacity of 2 holds a one-character flag. Only "1", after trimming, counts as
                // a pending Z; any other answer counts as none pending.
                StringBuilder zPendente = new StringBuilder(2);
                AnalisarRetornoFuncao(ClsImpressoraFiscalDarumaDLL.rVerificarReducaoZ_ECF_Daruma(zPendente), "Verificar Z pendente");
                return zPendente.ToString().Trim() == "1";
            }
        }

        public override bool GavetaAbertaImpressora
        {
            get
            {
                int status = 0;
                // A failed call throws before status is read. If it succeeds, only 1 counts as
                // open and any other value as closed.
                AnalisarRetornoFuncao(ClsImpressoraFiscalDarumaDLL.rStatusGaveta_ECF_Daruma(ref status), "Status da gaveta");
                return status == 1;
            }
        }

        /// <summary>
        /// The number passed with each index is the field length. LerInformacao adds one to it for
        /// the buffer capacity and trims the text it gets back.
        /// </summary>
        protected internal override string NumSerieFabricacaoImpressora { get { return LerInformacao(ClsImpressoraFiscalDarumaDLL.INFO_NUM_SERIE, 21); } }

        protected internal override string ModeloImpressora { get { return LerInformacao(ClsImpressoraFiscalDarumaDLL.INFO_MODELO, 21); } }

        protected internal override string CodigoNacionalImpressora { get { return LerInformacao(ClsImpressoraFiscalDarumaDLL.INFO_CODIGO_NACIONAL, 7); } }

        protected internal override string MFAdicionalImpressora { get { return LerInformacao(ClsImpressoraFiscalDarumaDLL.INFO_MF_ADICIONAL, 2); } }

        protected internal override string TipoImpressora { get { return LerInformacao(ClsImpressoraFiscalDarumaDLL.INFO_TIPO, 8); } }

        protected internal override string MarcaImpressora
        {
            // A fixed text, not read from the printer.
            get { return "DARUMA AUTOMACAO"; }
        }

        protected internal override string VersaoSBImpressora { get { return LerInformacao(ClsImpressoraFiscalDarumaDLL.INFO_VERSAO_SB, 11); } }

        /// <summary>
        /// The installation of the basic software comes as ddMMyyyyHHmmss.
        /// </summary>
        protected internal override DateTime DataInstalacaoSBImpressora
        {
            // Date and time share one field, so this property and HoraInstalacaoSBImpressora each
            // make their own DLL read; getting both costs two calls.
            get { return LerDataHora(ClsImpressoraFiscalDarumaDLL.INFO_DATA_HORA_INSTALACAO_SB).Date; }
        }

        protected internal override TimeSpan HoraInstalacaoSBImpressora
        {
            get { return LerDataHora(ClsImpressoraFiscalDarumaDLL.INFO_DATA_HORA_INSTALACAO_SB).TimeOfDay; }
        }

        /// <summary>
        /// LerContador parses the digit string as a long, and the cast narrows it to int.
        /// </summary>
        protected internal override int NumeroSequencialImpressora { get { return (int)LerContador(ClsImpressoraFiscalDarumaDLL.INFO_NUMERO_SEQUENCIAL); } }

        protected internal override string IEUsuarioECFImpressora { get { return LerInformacao(ClsImpressoraFiscalDarumaDLL.INFO_IE_USUARIO, 21); } }

        protected internal override int NumeroUsuarioECFImpressora { get { return (int)LerContador(ClsImpressoraFiscalDarumaDLL.INFO_NUMERO_USUARIO); } }

        /// <summary>
        /// A failed read is logged and gives null, as with the other brands.
        /// </summary>
        internal override ClsCNPJ CNPJImpressora
        {
            get
            {
                try
                {
                    // Any exception from the DLL read or from building the ClsCNPJ ends in the
                    // catch, so callers must be ready for null.
                    return new ClsCNPJ(LerInformacao(ClsImpressoraFiscalDarumaDLL.INFO_CNPJ_USUARIO, 21));
                }
                catch (Exception ex)
                {
                    EscreverLog(ex.Message);
                    return null;
                }
            }
        }

        /// <summary>
        /// Counters are read again from the printer on every get. Nothing is cached, so each access
        /// is a DLL round-trip and always shows the current value.
        /// </summary>
        public override long CCFImpressora { get { return LerContador(ClsImpressoraFiscalDarumaDLL.INFO_CCF); } }

        public override long COOImpressora { get { return LerContador(ClsImpressoraFiscalDarumaDLL.INFO_COO); } }

        public override long GNFImpressora { get { return LerContador(ClsImpressoraFiscalDarumaDLL.INFO_GNF); } }

        public override long GRGImpressora { get { return LerContador(ClsImpressoraFiscalDarumaDLL.INFO_GRG); } }

        public override long CDCImpressora { get { return LerContador(ClsImpressoraFiscalDarumaDLL.INFO_CDC); } }

        public override DateTime DataMovimentoImpressora
        {
            // A nine-character buffer holds the eight digits of ddMMyyyy. ParseExact with the
            // invariant culture throws FormatException on any other text, an empty answer
            // included.
            get { return DateTime.ParseExact(LerInformacao(ClsImpressoraFiscalDarumaDLL.INFO_DATA_MOVIMENTO, 9), "ddMMyyyy", CultureInfo.InvariantCulture); }
        }

        public override DateTime DataHoraInicioEmissaoUltimoDocumentoImpressora
        {
            get { return LerDataHora(ClsImpressoraFiscalDarumaDLL.INFO_DATA_HORA_INICIO_ULTIMO_DOC); }
        }

        public override DateTime DataHoraFinalEmissaoUltimoDocumentoImpressora
        {
            get { return LerDataHora(ClsImpressoraFiscalDarumaDLL.INFO_DATA_HORA_FIM_ULTIMO_DOC); }
        }

        /// <summary>
        /// Money totals come in cents, for example "000000000000012345" is 123.45.
        /// </summary>
        public override decimal GTImpressora
        {
            // Dividing the long by the decimal 100m gives an exact decimal, so no cents are lost
            // to integer division.
            get { return LerContador(ClsImpressoraFiscalDarumaDLL.INFO_GT) / 100m; }
        }

        #endregion

        #region Construtor

        public ClsImpressoraFiscalDaruma(bool pArredondamentoOuTruncamento, EnumOpcaoCorteECF pOpcaoCorte, bool pSetComandosUnicos)
            : base(pArredondamentoOuTruncamento, pOpcaoCorte)
        {
            // SetComandosUnicos is taken from the third argument; the first two go to the base
            // constructor.
            SetComandosUnicos = pSetComandosUnicos;

            // Each chunk the text printer produces is passed to LinhaCCD, and so goes to the DLL's
            // CCD print call. The report printer below works the same way with
            // LinhaRelatorioGerencial.
            _imprimirTextoCCD = new ClsImprimirTextoTamanhoMaximo(LinhaCCD, 600);
            _imprimirTextoRelatorioGerencial = new ClsImprimirTextoTamanhoMaximo(LinhaRelatorioGerencial, 600);
        }

        #endregion

        #region Retorno e leitura de informações

        /// <summary>
        /// Any return other than 1 becomes an exception; the error of the last command is read from
        /// the DLL to pick it. A return of 0 or below with no error code means the printer did not
        /// answer.
        /// </summary>
        private void AnalisarRetornoFuncao(int pRetorno, string pMetodo)
        {
            // The fast path: on success nothing is logged and no error status is read.
            if (pRetorno == ClsImpressoraFiscalDarumaDLL.SUCESSO)
                return;

            int erro = 0;
            int aviso = 0;
            // The return of this status call is not checked. If the call fails, erro stays 0 and
            // the communication exception below is raised.
            ClsImpressoraFiscalDarumaDLL.rStatusUltimoCmdInt_ECF_Daruma(ref erro, ref aviso);

            if (erro == 0)
                throw new ExcNaoFoiPossivelComunicarComECF(pMetodo + ": não foi possível se comunicar com a impressora fiscal Daruma.");

            // A 300-character buffer takes the DLL's description of the error code. The
            // description is trimmed both for the log and for the exception message.
            StringBuilder descricao = new StringBuilder(300);
            ClsImpressoraFiscalDarumaDLL.eInterpretarErro_ECF_Daruma(erro, descricao);

            EscreverLog(string.Format("{0} >> erro {1}: {2}", pMetodo, erro, descricao.ToString().Trim()));

            // Code 88 becomes ExcImpressoraFiscalRequerZ, so callers can tell a pending Z apart
            // from other failures. Every other code becomes ExcImpressoraFiscalDaruma, carrying
            // the method label and the description.
            switch (erro)
            {
                case 88:
                    throw new ExcImpressoraFiscalRequerZ();
                default:
                    throw new ExcImpressoraFiscalDaruma(pMetodo + ": " + descricao.ToString().Trim());
            }
        }

        private string LerInformacao(string pIndice, int pTamanho)
        {
            // The capacity is the field length plus one. The result is trimmed, so padding is
            // dropped and an empty answer gives an empty string.
            StringBuilder retorno = new StringBuilder(pTamanho + 1);
            AnalisarRetornoFuncao(ClsImpressoraFiscalDarumaDLL.rRetornarInformacao_ECF_Daruma(pIndice, retorno), "Ler informação " + pIndice);
            return retorno.ToString().Trim();
        }

        private long LerContador(string pIndice)
        {
            // Counters use a 19-character buffer. The text goes to ClsStatica.Converter.ToInt64
            // along with a label naming the field.
            return ClsStatica.Converter.ToInt64(LerInformacao(pIndice, 19), "Informação " + pIndice);
        }

        private DateTime LerDataHora(string pIndice)
        {
            // A 15-character buffer holds the 14 digits of ddMMyyyyHHmmss. The format is exact and
            // the culture invariant, so a missing or malformed field throws FormatException.
            return DateTime.ParseExact(LerInformacao(pIndice, 15), "ddMMyyyyHHmmss", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Rounds to even and writes the value with the comma the DLL expects. Example: 2.345 with
        /// two places is "2,34"; 1 with three places is "1,000".
        /// </summary>
        private static string ValorToString(decimal pValor, int pCasasDecimais)
        {
            // Rounding comes before formatting, so the format string, which has one zero per
            // place, only pads with zeros and never changes a digit.
            return Decimal.Round(pValor, pCasasDecimais, MidpointRounding.ToEven).ToString("0." + new string('0', pCasasDecimais), _culturaDaruma);
        }

        /// <summary>
        /// One table of the printer, entries separated by ';', in slot order; empty slots keep
        /// their position.
        /// </summary>
        private static List<string> LerTabela(Func<StringBuilder, int> pLeitura, int pTamanho, Action<int> pAnalisar)
        {
            // pLeitura is a DLL call that fills the buffer. Its return goes to pAnalisar, which
            // throws on failure before the split runs. Splitting "a;;b" gives three entries, the
            // middle one empty, so list indexes match slot numbers.
            StringBuilder retorno = new StringBuilder(pTamanho);
            pAnalisar(pLeitura(retorno));
            return retorno.ToString().Split(';').Select(it => it.Trim()).ToList();
        }

        private List<ClsECFRegistro> LerRegistros(Func<StringBuilder, int> pLeitura, string pMetodo)
        {
            // 1000 is the buffer capacity for the whole table text.
            List<string> tabela = LerTabela(pLeitura, 1000, r => AnalisarRetornoFuncao(r, pMetodo));
            List<ClsECFRegistro> registros = new List<ClsECFRegistro>();

            for (int i = 0; i < tabela.Count; i++)
            {
                // Empty slots are skipped, but Posicao keeps the original index. For
                // "T1800;;S0500" the result is T1800 at 0 and S0500 at 2.
                if (tabela[i].Length > 0)
                    registros.Add(new ClsECFRegistro { Nome = tabela[i], Posicao = i });
            }

            return registros;
        }

        #endregion

        #region Configuração

        protected internal override void IdentificarOperadorImpressora(string pNomeOperador)
        {
            // The operator name is written as the ECF\Operador setting; null is sent as an empty
            // string.
            AnalisarRetornoFuncao(ClsImpressoraFiscalDarumaDLL.regAlterarValor_Daruma("ECF\\Operador", pNomeOperador ?? ""), "Identificar operador");
        }

        /// <summary>
        /// The printer numbers its tables from 1.
        /// </summary>
        internal override int GetIndiceImpressora(int pPosicao)
        {
            // Used when a report is opened by position and when a non-fiscal voucher index is
            // formatted. For example, position 4 becomes index 5, written "05".
            return pPosicao + 1;
        }

        protected internal override void AtivarImpressora()
        {
            // The order is: product first, then the port and speed settings, then a check that the
            // printer answers. That last check throws through AnalisarRetornoFuncao if the printer
            // does not answer. The return of the product call is not checked.
            ClsImpressoraFiscalDarumaDLL.eDefinirProduto_Daruma("ECF");
            AnalisarRetornoFuncao(ClsImpressoraFiscalDarumaDLL.regAlterarValor_Daruma("ECF\\PortaComunicacao", Porta), "Configurar porta");
            AnalisarRetornoFuncao(ClsImpressoraFiscalDarumaDLL.regAlterarValor_Daruma("ECF\\Velocidade", Velocidade.ToString()), "Configurar velocidade");
            AnalisarRetornoFuncao(ClsImpressoraFiscalDarumaDLL.rVerificarImpressoraLigada_ECF_Daruma(), "Verificar impressora ligada");
        }

        protected internal override void ConfigurarImpressora()
        {
            // "A" selects rounding and "T" truncation, taken from the flag given to the
            // constructor.
            AnalisarRetornoFuncao(ClsImpressoraFiscalDarumaDLL.regAlterarValor_Daruma("ECF\\ArredondarTruncar", ArredondamentoOuTruncamento ? "A" : "T"), "Configurar arredondamento");
        }

        public override void DesativarImpressora()
        {
            // Clears the port setting. The return is ignored, so deactivation never throws because
            // of a DLL error code.
            ClsImpressoraFiscalDarumaDLL.regAlterarValor_Daruma("ECF\\PortaComunicacao", "");
        }

        protected override void ConfigurarLocalArquivosImpressora(string pLocalArquivos)
        {
            // GerarRelatorio and the espelho methods build their return paths from
            // LocalArquivosECF, so they only point at the DLL's output when both name the same
            // folder.
            AnalisarRetornoFuncao(ClsImpressoraFiscalDarumaDLL.regAlterarValor_Daruma("START\\LocalArquivos", pLocalArquivos), "Configurar local dos arquivos");
        }

        #endregion

        #region Cupom fiscal

        protected override ClsECFMovimentacaoCupomFiscal AbreCupomImpressora()
        {
            // The receipt opens without consumer data; that data is sent with the closing instead.
            AnalisarRetornoFuncao(ClsImpressoraFiscalDarumaDLL.iCFAbrir_ECF_Daruma("", "", ""), "Abrir cupom");

            // Each counter in the constructor call is a separate DLL read made right after the
            // receipt opened, so COO, movement date and CCF describe the new receipt.
            DateTime inicio = DataHoraInicioEmissaoUltimoDocumentoImpressora;
            return new ClsECFMovimentacaoCupomFiscal(GetECF(), COOImpressora, inicio, DataMovimentoImpressora, CCFImpressora);
        }

        /// <summary>
        /// The consumer is printed at the end of the receipt, so it is sent with the closing.
        /// </summary>
        protected override void IdentificaConsumidorImpressora(string pCpfCnpj, string pNome, string pEndereco)
        {
            // Replaces any earlier identification. Nulls become empty strings, so the filter in
            // FechaCupomImpressora can drop them.
            _consumidor = new[] { pCpfCnpj ?? "", pNome ?? "", pEndereco ?? "" };
        }

        private string[] _consumidor;

        protected override void VendeItemImpressora(string pCodigo, string pDescricao, string pUnidadeMedida, EnumTributacao pTributacao, decimal pAliquota, decimal pQtd, decimal pValorUnitario, decimal pValorDescontoAcrescimo, bool pDescontoOuAcrescimo, bool pIsProdutoOuServico)
        {
            // Arguments go in this order: tax code, quantity with CasasDecimaisQtd places, unit
            // price with CASAS_DECIMAIS places, "D$" for a discount or "A$" for a surcharge, that
            // amount, then code, unit and description. With three quantity places, 1.5 goes as
            // "1,500".
            int retorno = ClsImpressoraFiscalDarumaDLL.iCFVender_ECF_Daruma(
                CargaTributaria(pTributacao, pAliquota, pIsProdutoOuServico),
                ValorToString(pQtd, CasasDecimaisQtd),
                ValorToString(pValorUnitario, CASAS_DECIMAIS),
                pDescontoOuAcrescimo ? "D$" : "A$",
                ValorToString(pValorDescontoAcrescimo, CASAS_DECIMAIS),
                pCodigo,
                pUnidadeMedida,
                pDescricao);
            AnalisarRetornoFuncao(retorno, "Vender item");
        }

        protected override void SubtotalizaCupomImpressora(decimal pValorDescontoAcrescimo, bool pDescontoOuAcrescimo)
        {
            // The same "D$"/"A$" choice as for items, applied to the whole receipt.
            AnalisarRetornoFuncao(ClsImpressoraFiscalDarumaDLL.iCFTotalizarCupom_ECF_Daruma(pDescontoOuAcrescimo ? "D$" : "A$", ValorToString(pValorDescontoAcrescimo, CASAS_DECIMAIS)), "Totalizar cupom");
        }

        /// <summary>
        /// Used for both the fiscal receipt and the non-fiscal voucher, whichever is open.
        /// </summary>
        protected internal override void EfetuaPagamentoImpressora(string pFormaPagamento, decimal pValor)
        {
            // _naoFiscalAberto is set once a non-fiscal voucher opens and cleared when it closes
            // or is cancelled; while it is false, payments go to the fiscal receipt.
            if (_naoFiscalAberto)
                AnalisarRetornoFuncao(ClsImpressoraFiscalDarumaDLL.iCNFEfetuarPagamento_ECF_Daruma(pFormaPagamento, ValorToString(pValor, CASAS_DECIMAIS)), "Efetuar pagamento");
            else
                AnalisarRetornoFuncao(ClsImpressoraFiscalDarumaDLL.iCFEfetuarPagamento_ECF_Daruma(pFormaPagamento, ValorToString(pValor, CASAS_DECIMAIS)), "Efetuar pagamento");
        }

        protected override DateTime FechaCupomImpressora(string pMensagem)
        {
            string mensagem = pMensagem ?? "";

            // Consumer data kept by IdentificaConsumidorImpressora goes into the closing message
            // once, then is cleared so it cannot reach the next receipt.
            if (_consumidor != null)
            {
                // Blank parts are dropped before joining. A CPF of "123", an empty name and
                // address, and the message "Obrigado" give "CPF/CNPJ: 123\nObrigado". The CPF line
                // is never blank, because it carries its label even when the number is empty.
                mensagem = string.Join("\n", new[] { "CPF/CNPJ: " + _consumidor[0], _consumidor[1], _consumidor[2], mensagem }.Where(it => it.Trim().Length > 0));
                _consumidor = null;
            }

            // The end time is read only if the closing call succeeded; a failure throws before it.
            AnalisarRetornoFuncao(ClsImpressoraFiscalDarumaDLL.iCFEncerrar_ECF_Daruma("0", mensagem), "Encerrar cupom");
            return DataHoraFinalEmissaoUltimoDocumentoImpressora;
        }

        /// <summary>
        /// CCF is read before cancelling (the cancelled receipt), COO after (the cancellation).
        /// </summary>
        protected override void CancelaCupomImpressora(out long pCOOCancelamento, out long pCCF, out DateTime pDataHoraFinalEmissao)
        {
            pCCF = CCFImpressora;
            AnalisarRetornoFuncao(ClsImpressoraFiscalDarumaDLL.iCFCancelar_ECF_Daruma(), "Cancelar cupom");
            // Pending consumer data is dropped, so it cannot reach the closing message of the next
            // receipt.
            _consumidor = null;
            pCOOCancelamento = COOImpressora;
            pDataHoraFinalEmissao = DataHoraFinalEmissaoUltimoDocumentoImpressora;
        }

        protected override void CancelaItemVendidoImpressora(int pNumItem)
        {
            // The item number is padded to three digits, so item 7 goes as "007".
            AnalisarRetornoFuncao(ClsImpressoraFiscalDarumaDLL.iCFCancelarItem_ECF_Daruma(pNumItem.ToString("000")), "Cancelar item");
        }

        /// <summary>
        /// Products use "T" plus the rate digits ("T1800"), "F1", "I1" and "N1"; services "S" plus
        /// the rate digits, "FS1", "IS1" and "NS1".
        /// </summary>
        internal static string CargaTributaria(EnumTributacao pTributacao, decimal pAliquota, bool pIsProdutoOuServico)
        {
            // Empty for products and "S" for services. It sits after the type letter in the fixed
            // codes, so isenção is "I1" for a product and "IS1" for a service.
            string servico = pIsProdutoOuServico ? "" : "S";

            switch (pTributacao)
            {
                case EnumTributacao.Tributado:
                    // The rate is rounded to two places, formatted as 00.00 and stripped of its
                    // point. 18 gives "1800" and 7.5 gives "0750", so the codes are T1800 or
                    // S0750.
                    return (pIsProdutoOuServico ? "T" : "S") + Decimal.Round(pAliquota, 2, MidpointRounding.ToEven).ToString("00.00", CultureInfo.InvariantCulture).Replace(".", "");
                case EnumTributacao.SubstituicaoTributaria:
                    return "F" + servico + "1";
                case EnumTributacao.Isencao:
                    return "I" + servico + "1";
                case EnumTributacao.NaoIncidencia:
                    return "N" + servico + "1";
                default:
                    // Any other EnumTributacao value is rejected before anything is sent to the
                    // printer.
                    throw new ExcImpressoraFiscalDaruma("Tributação não identificada.");
            }
        }

        #endregion

        #region Leitura X e Redução Z

        public override void LeituraXImpressora()
        {
            AnalisarRetornoFuncao(ClsImpressoraFiscalDarumaDLL.iLeituraX_ECF_Daruma(), "Leitura X");
        }

        /// <summary>
        /// Issues the Z and reads back its record. Fields, separated by ';': 0 movement date
        /// (ddMMyyyy), 1 CRO, 2 CRZ, 3 COO, 4 grand total, 5 gross sales, 6 CAN-T, 7 CAN-S, 8 DT,
        /// 9 DS, 10 AT, 11 AS, 12 F1, 13 I1, 14 N1, 15 FS1, 16 IS1, 17 NS1, 18 OPNF, then 16 tax
        /// rate totals in the printer's rate order and 20 payment totals in its payment order.
        /// Money fields are in cents; zero totals add no entry.
        /// </summary>
        protected override ClsECFReducaoZ ReducaoZImpressora(EventTextImpressoraFiscal pNotificacao)
        {
            // The callback is optional; a null one skips both progress messages.
            if (pNotificacao != null)
                pNotificacao("Emitindo Redução Z\nNão desligue o computador ou o ECF");

            // The record read next is the data of the reduction issued here, so this call must
            // succeed first.
            AnalisarRetornoFuncao(ClsImpressoraFiscalDarumaDLL.iReducaoZ_ECF_Daruma("", ""), "Redução Z");

            if (pNotificacao != null)
                pNotificacao("Obtendo informações da Redução Z\nNão desligue o computador ou o ECF");

            // A 2000-character buffer. Fields keep their positions, so the indexes below follow
            // the layout in the summary.
            List<string> dados = LerTabela(ClsImpressoraFiscalDarumaDLL.rRetornarDadosReducaoZ_ECF_Daruma, 2000, r => AnalisarRetornoFuncao(r, "Dados da Redução Z"));

            ClsECFReducaoZ reducaoZ = new ClsECFReducaoZ(GetECF(), false);
            // An empty or non-numeric field makes a parse throw, by which time the Z has already
            // been issued on the printer.
            reducaoZ.DataMovimento = DateTime.ParseExact(dados[0], "ddMMyyyy", CultureInfo.InvariantCulture);
            // The emission time is the end time of the last document, read after the Z.
            reducaoZ.DataHoraEmissao = DataHoraFinalEmissaoUltimoDocumentoImpressora;
            reducaoZ.Cro = long.Parse(dados[1]);
            reducaoZ.Crz = long.Parse(dados[2]);
            reducaoZ.Coo = long.Parse(dados[3]);
            // Cents become currency: "000000000000012345" is 123.45.
            reducaoZ.ValorGrandeTotal = decimal.Parse(dados[4]) / 100;
            reducaoZ.ValorVendaBruta = decimal.Parse(dados[5]) / 100;

            // Totalizer names in the order of fields 6 to 18; name i pairs with field 6 + i.
            string[] totalizadores = { "CAN-T", "CAN-S", "DT", "DS", "AT", "AS", "F1", "I1", "N1", "FS1", "IS1", "NS1", "OPNF" };
            for (int i = 0; i < totalizadores.Length; i++)
                AdicionarTotalParcial(reducaoZ, totalizadores[i], dados[6 + i]);

            // Rate totals start at field 19, one for each rate the printer returns. Their names
            // come from GetAliquotas, which is one more DLL read. At most 16 are used, and fewer
            // when fewer rates are programmed.
            List<ClsECFRegistro> aliquotas = GetAliquotas(EnumTipoAliquotaTrib.Todas);
            for (int i = 0; i < 16 && i < aliquotas.Count; i++)
                AdicionarTotalParcial(reducaoZ, aliquotas[i].Nome, dados[19 + i]);

            // Payment totals start at field 35 and pair with FormasPagamento by index. At most 20
            // are read, and only positive values are kept.
            for (int i = 0; i < 20 && i < FormasPagamento.Count; i++)
            {
                decimal valor = decimal.Parse(dados[35 + i]) / 100;
                if (valor > 0)
                    reducaoZ.MeiosPagamento.Add(new ClsECFReducaoZMeioPagamento(0, reducaoZ, FormasPagamento[i], valor));
            }

            return reducaoZ;
        }

        private static void AdicionarTotalParcial(ClsECFReducaoZ pReducaoZ, string pTotalizador, string pValorCentavos)
        {
            // Zero totals add nothing, so TotaisParciais lists only totalizers with movement.
            decimal valor = decimal.Parse(pValorCentavos) / 100;
            if (valor > 0)
                pReducaoZ.TotaisParciais.Add(new ClsECFReducaoZTotPar(pReducaoZ, pTotalizador, valor));
        }

        #endregion

        #region Arquivos

        public override string LeituraMemoriaFiscalImpressora(int pReducaoInicial, int pReducaoFinal, bool pSimplificadaOuCompleta, bool pImpressaOuArquivo)
        {
            // Reduction numbers are padded to four digits and tagged "CRZ", so 12 goes as "0012".
            return LeituraMemoriaFiscal(pReducaoInicial.ToString("0000"), pReducaoFinal.ToString("0000"), "CRZ", pSimplificadaOuCompleta, pImpressaOuArquivo);
        }

        public override string LeituraMemoriaFiscalImpressora(DateTime pDataInicial, DateTime pDataFinal, bool pSimplificadaOuCompleta, bool pImpressaOuArquivo)
        {
            // Dates go as ddMMyyyy and are tagged "DATAM".
            return LeituraMemoriaFiscal(pDataInicial.ToString("ddMMyyyy"), pDataFinal.ToString("ddMMyyyy"), "DATAM", pSimplificadaOuCompleta, pImpressaOuArquivo);
        }

        /// <summary>
        /// Printed, it returns null; to a file, the path of the file the DLL writes in
        /// LocalArquivosECF.
        /// </summary>
        private string LeituraMemoriaFiscal(string pInicial, string pFinal, string pTipo, bool pSimplificadaOuCompleta, bool pImpressaOuArquivo)
        {
            if (pImpressaOuArquivo)
            {
                // A printed reading sends only the range to iMFLer_ECF_Daruma and returns null.
                AnalisarRetornoFuncao(ClsImpressoraFiscalDarumaDLL.iMFLer_ECF_Daruma(pInicial, pFinal), "Leitura da memória fiscal");
                return null;
            }

            // "LMFS" is the simplified reading and "LMFC" the complete one; either goes to the
            // file report.
            return GerarRelatorio(pSimplificadaOuCompleta ? "LMFS" : "LMFC", pTipo, pInicial, pFinal);
        }

        private string GerarRelatorio(string pRelatorio, string pTipo, string pInicial, string pFinal)
        {
            AnalisarRetornoFuncao(ClsImpressoraFiscalDarumaDLL.rGerarRelatorio_ECF_Daruma(pRelatorio, pTipo, pInicial, pFinal), "Gerar relatório " + pRelatorio);
            // The path is built, not checked. For LMFS by CRZ it is ATO_LMFS_CRZ.TXT in
            // LocalArquivosECF.
            return Path.Combine(LocalArquivosECF, string.Format("ATO_{0}_{1}.TXT", pRelatorio, pTipo));
        }

        public override string GerarArquivoMemoriaImpressora(DateTime pDataInicial, DateTime pDataFinal, string pChavePublica, string pChavePrivada, out bool pArquivoAssinado, EnumTipoArquivo pTipoArquivo)
        {
            // pArquivoAssinado is always true in this class.
            pArquivoAssinado = true;
            // The report name is the name of the enum member, so the path returned is ATO_
            // followed by that name and _DATAM.TXT.
            return GerarRelatorio(pTipoArquivo.ToString(), "DATAM", pDataInicial.ToString("ddMMyyyy"), pDataFinal.ToString("ddMMyyyy"));
        }

        public override string GerarArquivoMemoriaImpressora(int pCOOInicial, int pCOOFinal, string pChavePublica, string pChavePrivada, out bool pArquivoAssinado, EnumTipoArquivo pTipoArquivo)
        {
            pArquivoAssinado = true;
            // The COO range is padded to six digits, so 42 goes as "000042".
            return GerarRelatorio(pTipoArquivo.ToString(), "COO", pCOOInicial.ToString("000000"), pCOOFinal.ToString("000000"));
        }

        public override string GerarEspelhoMFDImpressora(DateTime pDataInicial, DateTime pDataFinal, string pChavePublica, string pChavePrivada, out bool pArquivoAssinado)
        {
            pArquivoAssinado = true;
            AnalisarRetornoFuncao(ClsImpressoraFiscalDarumaDLL.rGerarEspelhoMFD_ECF_Daruma("DATAM", pDataInicial.ToString("ddMMyyyy"), pDataFinal.ToString("ddMMyyyy")), "Gerar espelho MFD");
            // Both espelho overloads return the same fixed file name in LocalArquivosECF.
            return Path.Combine(LocalArquivosECF, "ESPELHO_MFD.TXT");
        }

        public override string GerarEspelhoMFDImpressora(int pCOOInicial, int pCOOFinal, string pChavePublica, string pChavePrivada, out bool pArquivoAssinado)
        {
            pArquivoAssinado = true;
            AnalisarRetornoFuncao(ClsImpressoraFiscalDarumaDLL.rGerarEspelhoMFD_ECF_Daruma("COO", pCOOInicial.ToString("000000"), pCOOFinal.ToString("000000")), "Gerar espelho MFD");
            return Path.Combine(LocalArquivosECF, "ESPELHO_MFD.TXT");
        }

        /// <summary>
        /// The DLL writes the SPED records in the folder configured for the files, then the file
        /// is moved to pPath.
        /// </summary>
        public override void GerarSpedFiscalImpressora(ClsPeriodo pPeriodo, EnumPerfilSped pPerfil, string pPath, string pSiglaEstado, decimal pAliquotaPis, decimal pAliquotaCofins)
        {
            // The path returned is that of the ATO_SPED_DATAM.TXT file the DLL writes.
            string arquivo = GerarRelatorio("SPED", "DATAM", pPeriodo.DataInicial.ToString("ddMMyyyy"), pPeriodo.DataFinal.ToString("ddMMyyyy"));
            // The destination name joins a fixed prefix, both dates as ddMMyyyy and the name of
            // the profile with underscores, and ends in .txt.
            string destino = Path.Combine(pPath, string.Join("_", "DARUMA", pPeriodo.DataInicial.ToString("ddMMyyyy"), pPeriodo.DataFinal.ToString("ddMMyyyy"), pPerfil.ToString()) + ".txt");

            // If the DLL wrote no file, nothing is copied and no error is raised. An existing
            // destination file is overwritten.
            if (File.Exists(arquivo))
                File.Copy(arquivo, destino, true);
        }

        #endregion

        #region Relatório gerencial

        protected internal override List<ClsECFRegistro> GetRelatoriosGerenciaisImpressora()
        {
            // Names of the programmed reports with their slot positions; empty slots are skipped.
            return LerRegistros(ClsImpressoraFiscalDarumaDLL.rLerRG_ECF_Daruma, "Ler relatórios gerenciais");
        }

        protected internal override void ProgramaRelatorioGerencialImpressora(string pDescricao)
        {
            // The comparison trims the new name and ignores letter case, so " Vendas" clashes with
            // "VENDAS".
            if (GetRelatoriosGerenciaisImpressora().Any(it => it.Nome.Equals(pDescricao.Trim(), StringComparison.OrdinalIgnoreCase)))
                throw new ExcImpressoraFiscalDarumaDescTotJaUtilizada();

            // The description is registered untrimmed, with ";" given as the separator.
            AnalisarRetornoFuncao(ClsImpressoraFiscalDarumaDLL.confCadastrar_ECF_Daruma("RG", pDescricao, ";"), "Programar relatório gerencial");
        }

        protected override ClsECFMovimentacaoDemaisDocumentos AbreRelatorioGerencialImpressora(int pPosicao)
        {
            // Opens by the printer's index, which is the position plus one.
            AnalisarRetornoFuncao(ClsImpressoraFiscalDarumaDLL.iRGAbrirIndice_ECF_Daruma(GetIndiceImpressora(pPosicao)), "Abrir relatório gerencial");

            DateTime inicio = DataHoraInicioEmissaoUltimoDocumentoImpressora;
            // The counters are read after opening, so COO, GNF and GRG belong to the new report.
            return new ClsECFMovimentacaoDemaisDocumentos(GetECF(), COOImpressora, inicio, DataMovimentoImpressora, EnumDenominacaoDocNaoFiscalECF.RG, GNFImpressora, GRGImpressora, 0, 0);
        }

        protected override ClsImprimirTexto GetImprimirTextoRelatorioGerencialImpressora()
        {
            return _imprimirTextoRelatorioGerencial;
        }

        private void LinhaRelatorioGerencial(string pTexto)
        {
            // The report's ClsImprimirTexto calls this for each chunk of text.
            AnalisarRetornoFuncao(ClsImpressoraFiscalDarumaDLL.iRGImprimirTexto_ECF_Daruma(pTexto), "Imprimir relatório gerencial");
        }

        protected override DateTime FecharRelatorioGerencialImpressora()
        {
            AnalisarRetornoFuncao(ClsImpressoraFiscalDarumaDLL.iRGFechar_ECF_Daruma(), "Fechar relatório gerencial");
            // The end time is read only after the close succeeded.
            return DataHoraFinalEmissaoUltimoDocumentoImpressora;
        }

        #endregion

        #region Alíquotas

        protected internal override List<ClsECFRegistro> GetAliquotasICMSImpressora()
        {
            return GetAliquotas(EnumTipoAliquotaTrib.ICMS);
        }

        protected internal override List<ClsECFRegistro> GetAliquotasISSImpressora()
        {
            return GetAliquotas(EnumTipoAliquotaTrib.ISS);
        }

        /// <summary>
        /// Rates come as the type letter and four digits, "T1800" for 18% ICMS and "S0500" for 5%
        /// ISS. Positions are the printer's slots.
        /// </summary>
        private List<ClsECFRegistro> GetAliquotas(EnumTipoAliquotaTrib pTipoAliquota)
        {
            // Each call reads the whole rate table from the printer. Filtering by first letter
            // happens here: "T" for ICMS and "S" for ISS.
            List<ClsECFRegistro> aliquotas = LerRegistros(ClsImpressoraFiscalDarumaDLL.rLerAliquotas_ECF_Daruma, "Ler alíquotas");

            if (pTipoAliquota == EnumTipoAliquotaTrib.ICMS)
                return aliquotas.Where(it => it.Nome.StartsWith("T")).ToList();
            if (pTipoAliquota == EnumTipoAliquotaTrib.ISS)
                return aliquotas.Where(it => it.Nome.StartsWith("S")).ToList();
            return aliquotas;
        }

        protected internal override void ProgramaAliquotaICMSImpressora(decimal pAliquota)
        {
            // The rate is registered in the same code format it is later compared against, so 18
            // becomes T1800.
            AnalisarRetornoFuncao(ClsImpressoraFiscalDarumaDLL.confCadastrar_ECF_Daruma("ALIQUOTA", CargaTributaria(EnumTributacao.Tributado, pAliquota, true), ";"), "Programar alíquota");
        }

        protected internal override void ProgramaAliquotaISSImpressora(decimal pAliquota)
        {
            AnalisarRetornoFuncao(ClsImpressoraFiscalDarumaDLL.confCadastrar_ECF_Daruma("ALIQUOTA", CargaTributaria(EnumTributacao.Tributado, pAliquota, false), ";"), "Programar alíquota");
        }

        public override bool ExisteAliquotaICMSImpressora(decimal pAliquota)
        {
            // Existence means an exact text match with the generated code. 18.004 rounds to 18 and
            // is looked up as T1800.
            return GetAliquotasICMSImpressora().Any(it => it.Nome == CargaTributaria(EnumTributacao.Tributado, pAliquota, true));
        }

        public override bool ExisteAliquotaISSImpressora(decimal pAliquota)
        {
            return GetAliquotasISSImpressora().Any(it => it.Nome == CargaTributaria(EnumTributacao.Tributado, pAliquota, false));
        }

        #endregion

        #region Formas de pagamento

        protected internal override List<ClsECFRegistro> GetFormasPagamentoImpressora()
        {
            // Payment methods with their slot positions; empty slots are skipped.
            return LerRegistros(ClsImpressoraFiscalDarumaDLL.rLerMeiosPagto_ECF_Daruma, "Ler formas de pagamento");
        }

        /// <summary>
        /// A name already on the printer, in any letter case, raises
        /// ExcImpressoraFiscalMeioPagamentoJaCadastrado, which the caller ignores.
        /// </summary>
        protected internal override void ProgramaFormaPagamentoImpressora(string pDescricao, bool pPermiteOperacaoTEF)
        {
            // The same trimmed, case-insensitive comparison as for management reports.
            if (GetFormasPagamentoImpressora().Any(it => it.Nome.Equals(pDescricao.Trim(), StringComparison.OrdinalIgnoreCase)))
                throw new ExcImpressoraFiscalMeioPagamentoJaCadastrado();

            // A trailing digit marks TEF: "Cartao" with TEF goes as "Cartao1", and without it as
            // "Cartao0".
            AnalisarRetornoFuncao(ClsImpressoraFiscalDarumaDLL.confCadastrar_ECF_Daruma("FPGTO", pDescricao + (pPermiteOperacaoTEF ? "1" : "0"), ";"), "Programar forma de pagamento");
        }

        #endregion

        #region Comprovante não fiscal

        /// <summary>
        /// True between the opening of a non-fiscal voucher and its closing or cancelling.
        /// EfetuaPagamentoImpressora reads it to choose the payment call.
        /// </summary>
        private bool _naoFiscalAberto;

        protected internal override List<ClsECFRegistro> GetComprovantesNaoFiscalImpressora()
        {
            return LerRegistros(ClsImpressoraFiscalDarumaDLL.rLerCNF_ECF_Daruma, "Ler comprovantes não fiscais");
        }

        /// <summary>
        /// Returns the slot the new totalizer takes, the count before programming it.
        /// </summary>
        protected internal override int ProgramaComprovanteNaoFiscalImpressora(string pDescricao, bool pEntradaOuSaida)
        {
            // Reading the list first serves both the duplicate check and the slot number returned.
            List<ClsECFRegistro> comprovantes = GetComprovantesNaoFiscalImpressora();
            if (comprovantes.Any(it => it.Nome.Equals(pDescricao.Trim(), StringComparison.OrdinalIgnoreCase)))
                throw new ExcImpressoraFiscalDarumaDescTotJaUtilizada();

            // A suffix marks the direction: "+" when pEntradaOuSaida is true and "-" otherwise, so
            // "Troco" becomes "Troco-".
            AnalisarRetornoFuncao(ClsImpressoraFiscalDarumaDLL.confCadastrar_ECF_Daruma("TNF", pDescricao + (pEntradaOuSaida ? "+" : "-"), ";"), "Programar comprovante não fiscal");
            return comprovantes.Count;
        }

        protected override ClsECFMovimentacaoDemaisDocumentos AbreNaoFiscalImpressora(string pCpfCnpj, string pNome, string pEndereco)
        {
            // Unlike the fiscal receipt, the consumer data is sent at opening; nulls become empty
            // strings.
            AnalisarRetornoFuncao(ClsImpressoraFiscalDarumaDLL.iCNFAbrir_ECF_Daruma(pCpfCnpj ?? "", pNome ?? "", pEndereco ?? ""), "Abrir comprovante não fiscal");
            // Set only after the opening succeeded. A failed open leaves payments going to the
            // fiscal receipt call.
            _naoFiscalAberto = true;

            DateTime inicio = DataHoraInicioEmissaoUltimoDocumentoImpressora;
            return new ClsECFMovimentacaoDemaisDocumentos(GetECF(), COOImpressora, inicio, DataMovimentoImpressora, EnumDenominacaoDocNaoFiscalECF.CN, GNFImpressora, 0, 0, 0);
        }

        protected override void RegistraItemNaoFiscalImpressora(EnumComprovanteNaoFiscal pComprovanteNaoFiscal, decimal pValor)
        {
            // The voucher is looked up among those programmed. Its Posicao becomes a two-digit
            // printer index, so slot 0 goes as "01".
            ClsECFRegistro comprovante = FindComprovanteNaoFiscal(pComprovanteNaoFiscal);
            if (comprovante == null)
                throw new ExcImpressoraFiscalDaruma("CNF não encontrado.\nCNF: " + pComprovanteNaoFiscal.ToString());

            // The fixed "A$" with "0,00" means no discount or surcharge on the item.
            AnalisarRetornoFuncao(ClsImpressoraFiscalDarumaDLL.iCNFReceber_ECF_Daruma(GetIndiceImpressora(comprovante.Posicao).ToString("00"), ValorToString(pValor, CASAS_DECIMAIS), "A$", "0,00"), "Registrar item não fiscal");
        }

        public override void SubtotalizaNaoFiscalImpressora(decimal pValorDescontoAcrescimo, bool pDescontoOuAcrescimo)
        {
            AnalisarRetornoFuncao(ClsImpressoraFiscalDarumaDLL.iCNFTotalizarComprovante_ECF_Daruma(pDescontoOuAcrescimo ? "D$" : "A$", ValorToString(pValorDescontoAcrescimo, CASAS_DECIMAIS)), "Totalizar comprovante não fiscal");
        }

        protected override DateTime FechaNaoFiscalImpressora(string pMensagem)
        {
            AnalisarRetornoFuncao(ClsImpressoraFiscalDarumaDLL.iCNFEncerrar_ECF_Daruma(pMensagem ?? ""), "Encerrar comprovante não fiscal");
            // Cleared only when the closing succeeded; a failed close throws first and leaves the
            // flag set.
            _naoFiscalAberto = false;
            return DataHoraFinalEmissaoUltimoDocumentoImpressora;
        }

        /// <summary>
        /// GNF is read before cancelling, so it identifies the cancelled document.
        /// </summary>
        protected override ClsECFMovimentacaoDemaisDocumentos CancelaNaoFiscalImpressora(out long pGNFCancelado)
        {
            pGNFCancelado = GNFImpressora;

            AnalisarRetornoFuncao(ClsImpressoraFiscalDarumaDLL.iCNFCancelar_ECF_Daruma(), "Cancelar comprovante não fiscal");
            // Cleared once the cancel call has succeeded; a failed cancel throws first and leaves
            // the flag set.
            _naoFiscalAberto = false;

            // Built after the cancel, so COO, the times and the GNF read again here belong to the
            // cancellation document.
            return new ClsECFMovimentacaoDemaisDocumentos(GetECF(), COOImpressora, DataHoraInicioEmissaoUltimoDocumentoImpressora, DataHoraFinalEmissaoUltimoDocumentoImpressora, DataMovimentoImpressora, EnumDenominacaoDocNaoFiscalECF.NC, GNFImpressora, 0, 0, 0);
        }

        protected override ClsECFMovimentacaoDemaisDocumentos SuprimentoImpressora(decimal pValor, string pObs)
        {
            // The amount is comma-formatted and a null note is sent as empty. The record returned
            // uses the counters and times read after the operation.
            AnalisarRetornoFuncao(ClsImpressoraFiscalDarumaDLL.iSuprimento_ECF_Daruma(ValorToString(pValor, CASAS_DECIMAIS), pObs ?? ""), "Suprimento");

            return new ClsECFMovimentacaoDemaisDocumentos(GetECF(), COOImpressora, DataHoraInicioEmissaoUltimoDocumentoImpressora, DataHoraFinalEmissaoUltimoDocumentoImpressora, DataMovimentoImpressora, EnumDenominacaoDocNaoFiscalECF.CN, GNFImpressora, 0, 0, 0);
        }

        protected override ClsECFMovimentacaoDemaisDocumentos SangriaImpressora(decimal pValor, string pObs)
        {
            // Same shape as SuprimentoImpressora, using the DLL's withdrawal call.
            AnalisarRetornoFuncao(ClsImpressoraFiscalDarumaDLL.iSangria_ECF_Daruma(ValorToString(pValor, CASAS_DECIMAIS), pObs ?? ""), "Sangria");

            return new ClsECFMovimentacaoDemaisDocumentos(GetECF(), COOImpressora, DataHoraInicioEmissaoUltimoDocumentoImpressora, DataHoraFinalEmissaoUltimoDocumentoImpressora, DataMovimentoImpressora, EnumDenominacaoDocNaoFiscalECF.CN, GNFImpressora, 0, 0, 0);
        }

        #endregion

        #region Comprovante de crédito ou débito

        /// <summary>
        /// The CCD is issued against the payment method registered as card, in one installment.
        /// </summary>
        protected override ClsECFMovimentacaoDemaisDocumentos AbreCCDImpressora(decimal pValor, long pCOOCupomFiscal)
        {
            // Uses the payment method found for EnumFormaPagamento.Cartao. "1" is the installment
            // count, and the receipt COO is padded to six digits.
            AnalisarRetornoFuncao(ClsImpressoraFiscalDarumaDLL.iCCDAbrirSimplificado_ECF_Daruma(FindFormaPagamento(EnumFormaPagamento.Cartao).Nome, "1", pCOOCupomFiscal.ToString("000000"), ValorToString(pValor, CASAS_DECIMAIS)), "Abrir CCD");

            DateTime inicio = DataHoraInicioEmissaoUltimoDocumentoImpressora;
            // CDC is read after opening, so it is the counter of the new voucher.
            return new ClsECFMovimentacaoDemaisDocumentos(GetECF(), COOImpressora, inicio, DataMovimentoImpressora, EnumDenominacaoDocNaoFiscalECF.CC, GNFImpressora, 0, CDCImpressora, 0);
        }

        protected override ClsImprimirTexto GetImprimirTextoCCDImpressora()
        {
            return _imprimirTextoCCD;
        }

        private void LinhaCCD(string pTexto)
        {
            // Called by the CCD's ClsImprimirTexto for each chunk of text.
            AnalisarRetornoFuncao(ClsImpressoraFiscalDarumaDLL.iCCDImprimirTexto_ECF_Daruma(pTexto), "Imprimir CCD");
        }

        protected override DateTime FechaCCDImpressora()
        {
            AnalisarRetornoFuncao(ClsImpressoraFiscalDarumaDLL.iCCDFechar_ECF_Daruma(), "Fechar CCD");
            return DataHoraFinalEmissaoUltimoDocumentoImpressora;
        }

        protected override void EstornarCCDImpressora(long pCOOCCD, long pCOOCupomFiscal, decimal pValorPago)
        {
            // Only the CCD's COO goes to the DLL, padded to six digits; the other three arguments
            // are empty strings.
            AnalisarRetornoFuncao(ClsImpressoraFiscalDarumaDLL.iCCDEstornar_ECF_Daruma(pCOOCCD.ToString("000000"), "", "", ""), "Estornar CCD");
        }

        #endregion

        #region Gaveta e papel

        public override void AbreGavetaImpressora()
        {
            AnalisarRetornoFuncao(ClsImpressoraFiscalDarumaDLL.eAbrirGaveta_ECF_Daruma(), "Abrir gaveta");
        }

        protected internal override void CortaPapelImpressora(bool pCorteParcial)
        {
            // A partial cut is sent as "0" and a full cut as "1".
            AnalisarRetornoFuncao(ClsImpressoraFiscalDarumaDLL.eAcionarGuilhotina_ECF_Daruma(pCorteParcial ? "0" : "1"), "Cortar papel");
        }

        #endregion
    }
}
