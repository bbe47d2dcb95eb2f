/*
 * Adapts one family of fiscal printers (ECF) to the ClsImpressoraFiscalFramework base class. Each
 * abstract operation becomes one or more calls on the DLL wrapper held in dll, which the
 * constructor picks by protocol. Sales receipts, non-fiscal receipts, linked card receipts and
 * management reports follow an open, add items or lines, subtotal or pay, close sequence. After
 * the device call, counters such as COO, GNF, CCF and CDC are read back to build the movement
 * record returned to the base class. Reducao Z, tax-rate lists and register lists are parsed from
 * the comma-separated or fixed-width strings the DLL returns, and saved config must match current
 * settings before the port opens.
 */
using ImpressoraFiscalFramework.ECF;
using ImpressoraFiscalFramework.ECF.Movimentacao;
using ImpressoraFiscalFramework.ECF.ReducaoZ;
using ImpressoraFiscalFramework.ImprimirTexto;
using FenvoVex;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace ImpressoraFiscalFramework.Bematech
{
    public class ClsImpressoraFiscalBematech : ClsImpressoraFiscalFramework
    {
        /// <summary>
        /// Groups the model name strings that the rest of the class compares against the value
        /// returned by the Modelo property.
        /// </summary>
        public static class Modelos
        {
            #region Convênio ICMS-09/09, de 09 de abril de 2009

            public static class ConvenioIcms0909
            {
                public const string MP4200THFI = "MP-4200 TH FI";
                public const string MP4200THFI_II = "MP-4200 TH FI II";

                /// <summary>
                /// Returns true only when pModelo equals one of the strings in Modelos exactly,
                /// since List.Contains uses ordinal string equality; a name with extra spaces or
                /// different casing gives false.
                /// </summary>
                public static bool VerificarModelo(string pModelo)
                {
                    return Modelos.Contains(pModelo);
                }

                /// <summary>
                /// The list the membership check reads; it is built once from the two constants
                /// above when the class is first used.
                /// </summary>
                public static List<string> Modelos = new List<string>()
                {
                    MP4200THFI,
                    MP4200THFI_II,
                };
            }

            #endregion
        }

        /// <summary>
        /// Holds the customer text built by IdentificaConsumidorImpressora until
        /// FechaCupomImpressora appends it to the closing message or CancelaCupomImpressora drops
        /// it; null means no customer was identified for the open receipt.
        /// </summary>
        private StringBuilder _dadosConsumidor;

        /// <summary>
        /// Text printer for the body of a linked receipt; the constructor wires it to
        /// ImprimirTextoCCDImpressora, so every chunk it emits becomes one
        /// dll.UsaComprovanteNaoFiscalVinculadoTEF call.
        /// </summary>
        private readonly ClsImprimirTexto _imprimirTextoCCD;
        /// <summary>
        /// Text printer for management report bodies; each chunk it emits goes to
        /// LinhaRelatorioGerencial and then to dll.RelatorioGerencial.
        /// </summary>
        private readonly ClsImprimirTexto _imprimirTextoRelatorioGerencial;

        /// <summary>
        /// Protocol-specific wrapper chosen once in the constructor; every device operation in this
        /// class goes through it, so the protocol cannot change without building a new instance.
        /// </summary>
        protected readonly ClsImpressoraFiscalBematechDLL dll;
        /// <summary>
        /// Persisted printer settings compared in AtivarImpressora and written by
        /// ConfigurarLocalArquivosImpressora.
        /// </summary>
        protected readonly ClsImpressoraFiscalBematechConfig config;

        /// <summary>
        /// Requested status-function setting, kept so AtivarImpressora can compare it with the
        /// saved config value.
        /// </summary>
        private readonly bool _statusFuncao;

        #region Propriedades

        public override EnumImpressoraFiscal Impressora
        {
            get { return EnumImpressoraFiscal.Bematech; }
        }

        /// <summary>
        /// Reports the protocol agreement of the wrapper chosen in the constructor: Conv0909 when
        /// pProtocoloUnico was true, otherwise the wrapper for Conv8501.
        /// </summary>
        public EnumConvenioIcms ConvenioIcms
        {
            get { return dll.ConvenioIcms; }
        }

        /// <summary>
        /// Read directly from the device on every access; failures are logged and rethrown, so
        /// callers such as CodigoNacionalImpressora and the Modelo checks see the exception.
        /// </summary>
        protected internal override string ModeloImpressora
        {
            get
            {
                try
                {
                    return dll.Modelo();
                }
                catch (Exception ex)
                {
                    EscreverLog(ex.Message);
                    throw;
                }
            }
        }

        /// <summary>
        /// Counter getters like this one log and rethrow, because the movement records built after
        /// each document depend on exact values, while the identification getters further down log
        /// and fall back to a default instead.
        /// </summary>
        public override long COOImpressora
        {
            get
            {
                try
                {
                    return dll.COOImpressora;
                }
                catch (Exception ex)
                {
                    EscreverLog(ex.Message);
                    throw;
                }
            }
        }

        public override DateTime DataMovimentoImpressora
        {
            get
            {
                try
                {
                    return dll.DataMovimentoImpressora;
                }
                catch (Exception ex)
                {
                    EscreverLog(ex.Message);
                    throw;
                }
            }
        }

        public override long GNFImpressora
        {
            get
            {
                try
                {
                    return dll.GNFImpressora;
                }
                catch (Exception ex)
                {
                    EscreverLog(ex.Message);
                    throw;
                }
            }
        }

        /// <summary>
        /// Asks the device each time whether a Reducao Z is pending; no value is cached.
        /// </summary>
        public override bool RequerZImpressora
        {
            get { return dll.VerificaZPendente(); }
        }

        /// <summary>
        /// When a debugger is attached and the device returns the literal EMULADOR, a fixed serial
        /// string is returned in its place; in any other case the device value passes through
        /// unchanged.
        /// </summary>
        protected internal override string NumSerieFabricacaoImpressora
        {
            get
            {
                var ret = dll.NumeroSerie();
                if (System.Diagnostics.Debugger.IsAttached && (ret.Equals("EMULADOR")))
                    return "BE999999999999999999";
                else
                    return ret;
            }
        }

        /// <summary>
        /// Queried from the device on each read, so repeated reads reflect the drawer state at that
        /// moment.
        /// </summary>
        public override bool GavetaAbertaImpressora
        {
            get { return dll.VerificaEstadoGaveta(); }
        }

        /// <summary>
        /// Looks up the national code by pairing the trimmed model name with the digits taken from
        /// the firmware version by ClsStatica.ExtrairNumeros. Both must equal a table entry
        /// exactly, so the same model yields different codes per firmware; for example model MP-20
        /// FI II with version digits 0310 selects 030503. The table is rebuilt on each access, and
        /// each access also queries the device for model and version.
        /// </summary>
        protected internal override string CodigoNacionalImpressora
        {
            get
            {
                #region Dados vindos diretamente do site da Receita Federal

                var modelo = ModeloImpressora.Trim();
                var versaoSB = ClsStatica.ExtrairNumeros(VersaoSBImpressora, 0);

                var ret = "";

                var lista = new List<CodigoNacionalECF>()
                {
                    new CodigoNacionalECF("030202", "IF MP-20 FI", "210"),
                    new CodigoNacionalECF("030203", "IF MP-20 FI", "212"),
                    new CodigoNacionalECF("030101", "Kit IF FM-20 FI", "212"),
                    new CodigoNacionalECF("030201", "MP-20 FI", "20"),
                    new CodigoNacionalECF("030301", "MP-20 FI DUAL", "0315"),
                    new CodigoNacionalECF("030401", "MP-20 FI DUAL R", "0321"),
                    new CodigoNacionalECF("030502", "MP-20 FI II", "0305"),
                    new CodigoNacionalECF("030503", "MP-20 FI II", "0310"),
                    new CodigoNacionalECF("030501", "MP-20 FI II", "0300"),
                    new CodigoNacionalECF("030504", "MP-20 FI II", "0315"),
                    new CodigoNacionalECF("030505", "MP-20 FI II", "0322"),
                    new CodigoNacionalECF("030506", "MP-20 FI II", "0325"),
                    new CodigoNacionalECF("030507", "MP-20 FI II", "0326"),
                    new CodigoNacionalECF("030508", "MP-20 FI II", "0331"),
                    new CodigoNacionalECF("030601", "MP-20 FI II R", "0300"),
                    new CodigoNacionalECF("030602", "MP-20 FI II R", "0310"),
                    new CodigoNacionalECF("030603", "MP-20 FI II R", "0320"),
                    new CodigoNacionalECF("030701", "MP-20 FI R", "110"),
                    new CodigoNacionalECF("030801", "MP-2000 TH FI", "010000"),
                    new CodigoNacionalECF("030802", "MP-2000 TH FI", "010001"),
                    new CodigoNacionalECF("030803", "MP-2000 TH FI", "010101"),
                    new CodigoNacionalECF("030804", "MP-2000 TH FI", "010202"),
                    new CodigoNacionalECF("030805", "MP-2000 TH FI", "010302"),
                    new CodigoNacionalECF("030806", "MP-2000 TH FI", "010303"),
                    new CodigoNacionalECF("030807", "MP-2000 TH FI", "010304"),
                    new CodigoNacionalECF("030901", "MP-2100 TH FI", "010000"),
                    new CodigoNacionalECF("030902", "MP-2100 TH FI", "010100"),
                    new CodigoNacionalECF("030903", "MP-2100 TH FI", "010001"),
                    new CodigoNacionalECF("030904", "MP-2100 TH FI", "010101"),
                    new CodigoNacionalECF("031001", "MP-25 FI", "010000"),
                    new CodigoNacionalECF("031002", "MP-25 FI", "010101"),
                    new CodigoNacionalECF("031003", "MP-25 FI", "010202"),
                    new CodigoNacionalECF("031004", "MP-25 FI", "010302"),
                    new CodigoNacionalECF("031005", "MP-25 FI", "010102"),
                    new CodigoNacionalECF("031101", "MP-30 FI", "212"),
                    new CodigoNacionalECF("031201", "MP-40 FI", "212"),
                    new CodigoNacionalECF("031202", "MP-40 FI", "213"),
                    new CodigoNacionalECF("031302", "MP-40 FI II", "0305"),
                    new CodigoNacionalECF("031303", "MP-40 FI II", "0310"),
                    new CodigoNacionalECF("031301", "MP-40 FI II", "0300"),
                    new CodigoNacionalECF("031304", "MP-40 FI II", "0321"),
                    new CodigoNacionalECF("031401", "MP-40 FI II R", "0300"),
                    new CodigoNacionalECF("031402", "MP-40 FI II R", "0310"),
                    new CodigoNacionalECF("031501", "MP-45 FI", "0321"),
                    new CodigoNacionalECF("031602", "MP-50 FI", "010000"),
                    new CodigoNacionalECF("031601", "MP-50 FI", "212"),
                    new CodigoNacionalECF("031701", "MP-6000 TH FI", "010000"),
                    new CodigoNacionalECF("031702", "MP-6000 TH FI", "010101"),
                    new CodigoNacionalECF("031703", "MP-6000 TH FI", "010202"),
                    new CodigoNacionalECF("031704", "MP-6000 TH FI", "010302"),
                    new CodigoNacionalECF("031705", "MP-6000 TH FI", "010303"),
                    new CodigoNacionalECF("031706", "MP-6000 TH FI", "010304"),
                    new CodigoNacionalECF("031801", "MP-6100 TH FI", "010102"),
                    new CodigoNacionalECF("031802", "MP-6100 TH FI", "010302"),
                    new CodigoNacionalECF("031901", "MP-3000 TH FI", "010000"),
                    new CodigoNacionalECF("031902", "MP-3000 TH FI", "010100"),
                    new CodigoNacionalECF("031903", "MP-3000 TH FI", "010101"),
                    new CodigoNacionalECF("032001", "MP-7000 TH FI", "010001"),
                    new CodigoNacionalECF("032002", "MP-7000 TH FI", "010002"),
                    new CodigoNacionalECF("032101", "MP-4000 TH FI", "010101"),
                    new CodigoNacionalECF("032102", "MP-4000 TH FI", "010000"),
                    new CodigoNacionalECF("032201", "MP-4200 TH FI", "010000"),
                    new CodigoNacionalECF("032302", "MP-4200 TH FI II", "010002"),
                };

                // List.Find returns the first entry whose model and version both match; entries
                // are searched in table order.
                ret = lista.Find(it => it.modelo == modelo && it.versaoSB == versaoSB).codigoNacional;

                #endregion

                return ret;
            }
        }

        /// <summary>
        /// The identification getters from here down log errors and return an empty string, zero,
        /// MinValue or null rather than throwing, so callers must accept those defaults as possible
        /// results.
        /// </summary>
        protected internal override string MFAdicionalImpressora
        {
            get
            {
                try
                {
                    return dll.MFAdicional();
                }
                catch (Exception ex)
                {
                    EscreverLog(ex.Message);
                    return "";
                }
            }
        }

        protected internal override string TipoImpressora
        {
            get
            {
                try
                {
                    return dll.Tipo();
                }
                catch (Exception ex)
                {
                    EscreverLog(ex.Message);
                    return "";
                }
            }
        }

        protected internal override string MarcaImpressora
        {
            get
            {
                try
                {
                    return dll.Marca();
                }
                catch (Exception ex)
                {
                    EscreverLog(ex.Message);
                    return "";
                }
            }
        }

        /// <summary>
        /// Its result also feeds CodigoNacionalImpressora, where an empty string from a failed read
        /// takes part in the table lookup.
        /// </summary>
        protected internal override string VersaoSBImpressora
        {
            get
            {
                try
                {
                    return dll.VersaoFirmware();
                }
                catch (Exception ex)
                {
                    EscreverLog(ex.Message);
                    return "";
                }
            }
        }

        protected internal override DateTime DataInstalacaoSBImpressora
        {
            get
            {
                try
                {
                    return dll.DataSWBasico();
                }
                catch (Exception ex)
                {
                    EscreverLog(ex.Message);
                    return DateTime.MinValue;
                }
            }
        }

        protected internal override TimeSpan HoraInstalacaoSBImpressora
        {
            get
            {
                try
                {
                    return dll.HoraSWBasico();
                }
                catch (Exception ex)
                {
                    EscreverLog(ex.Message);
                    return TimeSpan.MinValue;
                }
            }
        }

        protected internal override int NumeroSequencialImpressora
        {
            get
            {
                try
                {
                    return dll.NumeroCaixa();
                }
                catch (Exception ex)
                {
                    EscreverLog(ex.Message);
                    return 0;
                }
            }
        }

        internal override ClsCNPJ CNPJImpressora
        {
            get
            {
                try
                {
                    return dll.CGC();
                }
                catch (Exception ex)
                {
                    EscreverLog(ex.Message);
                    return null;
                }
            }
        }

        protected internal override string IEUsuarioECFImpressora
        {
            get
            {
                try
                {
                    return dll.IE();
                }
                catch (Exception ex)
                {
                    EscreverLog(ex.Message);
                    return "";
                }
            }
        }

        /// <summary>
        /// Maps the base class's ECF user number to the device's count of owner substitutions.
        /// </summary>
        protected internal override int NumeroUsuarioECFImpressora
        {
            get
            {
                try
                {
                    return dll.NumeroSubstituicoesProprietario();
                }
                catch (Exception ex)
                {
                    EscreverLog(ex.Message);
                    return 0;
                }
            }
        }

        public override long CCFImpressora
        {
            get
            {
                try
                {
                    return dll.ContadorCupomFiscal();
                }
                catch (Exception ex)
                {
                    EscreverLog(ex.Message);
                    throw;
                }
            }
        }

        /// <summary>
        /// Uses the same device call as DataHoraFinalEmissaoUltimoDocumentoImpressora, so start and
        /// end times of a document come from one stored timestamp read at different moments.
        /// </summary>
        public override DateTime DataHoraInicioEmissaoUltimoDocumentoImpressora
        {
            get
            {
                try
                {
                    return dll.DataHoraUltimoDocumentoMFD();
                }
                catch (Exception ex)
                {
                    EscreverLog(ex.Message);
                    throw;
                }
            }
        }

        /// <summary>
        /// Read after each closing call in this class, so it reflects the document just finished.
        /// </summary>
        public override DateTime DataHoraFinalEmissaoUltimoDocumentoImpressora
        {
            get
            {
                try
                {
                    return dll.DataHoraUltimoDocumentoMFD();
                }
                catch (Exception ex)
                {
                    EscreverLog(ex.Message);
                    throw;
                }
            }
        }

        public override long GRGImpressora
        {
            get
            {
                try
                {
                    return dll.ContadorRelatoriosGerenciaisMFD();
                }
                catch (Exception ex)
                {
                    EscreverLog(ex.Message);
                    throw;
                }
            }
        }

        public override long CDCImpressora
        {
            get
            {
                try
                {
                    return dll.ContadorComprovantesCredito();
                }
                catch (Exception ex)
                {
                    EscreverLog(ex.Message);
                    throw;
                }
            }
        }

        public override decimal GTImpressora
        {
            get
            {
                try
                {
                    return dll.GrandeTotal();
                }
                catch (Exception ex)
                {
                    EscreverLog(ex.Message);
                    throw;
                }
            }
        }
        #endregion

        #region Construtor
        /// <summary>
        /// pProtocoloUnico selects the DLL wrapper, and the two text printers are bound to private
        /// line methods with a size argument of 618. Settings are only stored here; nothing is sent
        /// to the device until AtivarImpressora runs.
        /// </summary>
        public ClsImpressoraFiscalBematech(bool pArredondamentoOuTruncamento, EnumOpcaoCorteECF pOpcaoCorte, bool pProtocoloUnico, bool pStatusFuncao)
            : base(pArredondamentoOuTruncamento, pOpcaoCorte)
        {
            config = new ClsImpressoraFiscalBematechConfig();

            if (pProtocoloUnico)
                dll = new ClsImpressoraFiscalBematechDLLConv0909(this);
            else
                dll = new ClsImpressoraFiscalBematechDLLConv8501(this);

            _imprimirTextoCCD = new ClsImprimirTextoTamanhoMaximo(ImprimirTextoCCDImpressora, 618);
            _imprimirTextoRelatorioGerencial = new ClsImprimirTextoTamanhoMaximo(LinhaRelatorioGerencial, 618);
            _statusFuncao = pStatusFuncao;
        }
        #endregion

        #region Identificar Operador
        /// <summary>
        /// Intentionally left with no device call, so operator identification has no effect on this
        /// printer.
        /// </summary>
        protected internal override void IdentificarOperadorImpressora(string pNomeOperador)
        {

        }
        #endregion

        #region Configurar Local Arquivos
        /// <summary>
        /// Writes the path only when it differs, so an unchanged path does not touch the stored
        /// config.
        /// </summary>
        protected override void ConfigurarLocalArquivosImpressora(string pLocalArquivos)
        {
            if (config.Path != pLocalArquivos)
                config.Path = pLocalArquivos;
        }
        #endregion

        #region Get Indice
        /// <summary>
        /// Converts the base class's zero-based position into the one-based index the device
        /// expects; position 0 becomes index 1 and position 27 becomes 28.
        /// </summary>
        internal override int GetIndiceImpressora(int pPosicao)
        {
            return pPosicao + 1;
        }
        #endregion

        #region Ativar/Desativar
        /// <summary>
        /// Compares port, protocol, Z timeout and status setting with the saved config. If any
        /// differs, the new values are saved and an exception asks for a restart, so the port is
        /// opened only on a later call after the saved settings already match. For example,
        /// changing Porta from COM1 to COM2 makes the first call throw and a call after restart
        /// open the port.
        /// </summary>
        protected internal override void AtivarImpressora()
        {
            var protocolo = dll.ConvenioIcms == EnumConvenioIcms.Convenio0909;
            // The Z timeout is fixed at 30 here, so any other saved value triggers the restart
            // path once.
            var timeOut = 30;

            if (config.Porta != Porta ||
                config.ProtocoloUnico != protocolo ||
                config.TimeOutZ != timeOut ||
                config.StatusFuncao != _statusFuncao)
            {
                config.Porta = Porta;
                config.ProtocoloUnico = protocolo;
                config.TimeOutZ = timeOut;
                config.StatusFuncao = _statusFuncao;

                throw new ExcImpressoraFiscalBematech("Para que as alterações tenham efeito é necessário reiniciar o sistema.");
            }
            else
                dll.AbrePortaSerial();
        }

        public override void DesativarImpressora()
        {
            dll.FechaPortaSerial();
        }
        #endregion

        #region Configurar
        /// <summary>
        /// Turns on the extended return mode before other operations.
        /// </summary>
        protected internal override void ConfigurarImpressora()
        {
            dll.HabilitaDesabilitaRetornoEstendidoMFD(true);
        }
        #endregion

        #region Cupom Fiscal
        /// <summary>
        /// Opens the receipt first, then reads COO, start time, movement date and CCF, so the
        /// record carries the numbers of the receipt just opened.
        /// </summary>
        protected override ClsECFMovimentacaoCupomFiscal AbreCupomImpressora()
        {
            dll.AbreCupom();

            return new ClsECFMovimentacaoCupomFiscal
                (
                GetECF(),
                COOImpressora,
                DataHoraInicioEmissaoUltimoDocumentoImpressora,
                DataMovimentoImpressora,
                CCFImpressora
                );
        }

        /// <summary>
        /// Only records the data; nothing is sent to the device until FechaCupomImpressora. A blank
        /// or null CPF/CNPJ throws, while blank name and address are left out. For example,
        /// CPF/CNPJ and name produce two lines, "CPF/CNPJ: ..." and "Nome: ...", with no address
        /// line.
        /// </summary>
        protected override void IdentificaConsumidorImpressora(string pCpfCnpj, string pNome, string pEndereco)
        {
            if (pCpfCnpj == null || pCpfCnpj.Trim().Length == 0)
                throw new ExcImpressoraFiscalBematech("CPF/CNPJ do consumidor não informado.");

            // A new builder replaces any earlier one, so a second call in the same receipt keeps
            // only the latest data.
            _dadosConsumidor = new StringBuilder();

            _dadosConsumidor.Append("CPF/CNPJ: ");
            _dadosConsumidor.Append(pCpfCnpj);

            if (pNome != null && pNome.Trim().Length > 0)
            {
                _dadosConsumidor.AppendLine();
                _dadosConsumidor.Append("Nome: ");
                _dadosConsumidor.Append(pNome);
            }

            if (pEndereco != null && pEndereco.Trim().Length > 0)
            {
                _dadosConsumidor.AppendLine();
                _dadosConsumidor.Append("Endereco: ");
                _dadosConsumidor.Append(pEndereco);
            }
        }

        protected override void SubtotalizaCupomImpressora(decimal pValorDescontoAcrescimo, bool pDescontoOuAcrescimo)
        {
            dll.IniciaFechamentoCupom(pValorDescontoAcrescimo, pDescontoOuAcrescimo);
        }

        protected internal override void EfetuaPagamentoImpressora(string pFormaPagamento, decimal pValor)
        {
            dll.EfetuaFormaPagamento(pFormaPagamento, pValor);
        }

        /// <summary>
        /// Customer data is appended after the caller's message with a newline, or used alone when
        /// the message is null. The field is cleared before the closing call so the data cannot
        /// reach a later receipt. Returns the device timestamp read after closing.
        /// </summary>
        protected override DateTime FechaCupomImpressora(string pMensagem)
        {
            if (_dadosConsumidor != null)
                if (_dadosConsumidor.Length > 0)
                {
                    // Only a null message is replaced; an empty message still gets a leading
                    // newline before the customer text.
                    if (pMensagem == null)
                        pMensagem = _dadosConsumidor.ToString();
                    else
                        pMensagem += "\n" + _dadosConsumidor.ToString();

                    _dadosConsumidor = null;
                }

            dll.TerminaFechamentoCupom(pMensagem);

            return DataHoraFinalEmissaoUltimoDocumentoImpressora;
        }

        /// <summary>
        /// CCF is read before cancelling and COO after, so pCCF reports the cancelled receipt's
        /// counter while pCOOCancelamento reports the counter after cancelling. Pending customer
        /// data is discarded.
        /// </summary>
        protected override void CancelaCupomImpressora(out long pCOOCancelamento, out long pCCF, out DateTime pDataHoraFinalEmissao)
        {
            pCCF = CCFImpressora;

            dll.CancelaCupom(UltimoCupomFiscal);
            _dadosConsumidor = null;

            pCOOCancelamento = COOImpressora;
            pDataHoraFinalEmissao = DataHoraFinalEmissaoUltimoDocumentoImpressora;
        }
        #endregion

        #region Item Vendido
        /// <summary>
        /// pNumItem is passed through unchanged, so it must already use the device's item
        /// numbering.
        /// </summary>
        protected override void CancelaItemVendidoImpressora(int pNumItem)
        {
            dll.CancelaItemGenerico(pNumItem);
        }

        /// <summary>
        /// The item is sent first, then a nonzero discount or surcharge is applied to it by number.
        /// A zero adjustment makes no second call.
        /// </summary>
        protected override void VendeItemImpressora(string pCodigo, string pDescricao, string pUnidadeMedida, EnumTributacao pTributacao, decimal pAliquota, decimal pQtd, decimal pValorUnitario, decimal pDescontoAcrescimo, bool pDescontoOuAcrescimo, bool pIsProdutoOuServico)
        {
            dll.VendeItem(pCodigo, pDescricao, pUnidadeMedida, pTributacao, pAliquota, pQtd, pValorUnitario, pIsProdutoOuServico);

            if (pDescontoAcrescimo != decimal.Zero)
            {
                // Takes the item number from the last entry of UltimoCupomFiscal.Itens, so that
                // list must already hold the item just sold; Last throws when it is empty.
                dll.AcrescimoDescontoItem(UltimoCupomFiscal.Itens.Last().NumeroItem, pDescontoOuAcrescimo, pDescontoAcrescimo);
            }
        }
        #endregion

        #region Comprovante Não Fiscal
        /// <summary>
        /// Splits the device's comma-separated list and reads the name from the first 19 characters
        /// of each entry, with NUL characters removed. Empty names are skipped but still advance
        /// the counter, so positions follow the device slots and not the order of results.
        /// </summary>
        protected internal override List<ClsECFRegistro> GetComprovantesNaoFiscalImpressora()
        {
            var totNaoFiscais = dll.VerificaTotalizadoresNaoFiscais();

            if (totNaoFiscais != null && totNaoFiscais.Trim().Length > 0)
            {
                var lista = totNaoFiscais.Split(',');
                int cont = 0;

                var ret = new List<ClsECFRegistro>();

                foreach (var it in lista)
                {
                    cont++;
                    var nome = it.Substring(0, 19).Replace("\0", "").Trim();

                    if (nome.Length > 0)
                    {
                        var item = new ClsECFRegistro();

                        item.Nome = nome;

                        if (Modelo != ClsImpressoraFiscalBematech.Modelos.ConvenioIcms0909.MP4200THFI)
                            item.Posicao = cont == lista.Count() - 1 ? 28 : cont == lista.Count() ? 29 : cont - 1;
                        else
                            item.Posicao = cont - 1;

                        ret.Add(item);
                    }
                }

                return ret;
            }
            else
                return new List<ClsECFRegistro>();
        }

        /// <summary>
        /// Picks the next free slot as the count of registers already known. On models other than
        /// MP4200THFI the fixed positions 28 and 29 are left out of that count, so with positions 0
        /// to 4 plus 28 and 29 the result is 5 and the device receives index 6. With no list, slot
        /// 1 is used and index 2 is sent.
        /// </summary>
        protected internal override int ProgramaComprovanteNaoFiscalImpressora(string pDescricao, bool pEntradaOuSaida)
        {
            var ret = 1;

            if (ComprovantesNaoFiscal != null)
            {
                ret = Modelo != ClsImpressoraFiscalBematech.Modelos.ConvenioIcms0909.MP4200THFI ?
                              ComprovantesNaoFiscal.Count(it => it.Posicao != 28 && it.Posicao != 29) :
                              ComprovantesNaoFiscal.Count;
            }

            dll.NomeiaTotalizadorNaoSujeitoIcms(GetIndiceImpressora(ret), pDescricao, pEntradaOuSaida);

            return ret;
        }

        /// <summary>
        /// Fields are cut to 29, 30 and 79 characters before the device call, and null values pass
        /// through untouched. The record is built from counters read after opening, with the
        /// document type CN.
        /// </summary>
        protected override ClsECFMovimentacaoDemaisDocumentos AbreNaoFiscalImpressora(string pCpfCnpj, string pNome, string pEndereco)
        {
            if (pCpfCnpj != null && pCpfCnpj.Length > 29)
                pCpfCnpj = pCpfCnpj.Substring(0, 29);

            if (pNome != null && pNome.Length > 30)
                pNome = pNome.Substring(0, 30);

            if (pEndereco != null && pEndereco.Length > 79)
                pEndereco = pEndereco.Substring(0, 79);

            dll.AbreRecebimentoNaoFiscal(pCpfCnpj, pNome, pEndereco);

            return new ClsECFMovimentacaoDemaisDocumentos
                (
                GetECF(),
                COOImpressora,
                DataHoraInicioEmissaoUltimoDocumentoImpressora,
                DataMovimentoImpressora,
                EnumDenominacaoDocNaoFiscalECF.CN,
                GNFImpressora,
                0,
                0,
                0);
        }

        /// <summary>
        /// Looks up the register by enum, converts its position to the device's one-based index and
        /// formats the value with DecimalToString. Both go to the device as strings; for position 3
        /// the index sent is "4". An unknown register throws before any device call.
        /// </summary>
        protected override void RegistraItemNaoFiscalImpressora(EnumComprovanteNaoFiscal pComprovanteNaoFiscal, decimal pValor)
        {
            var comprovanteNaoFiscal = FindComprovanteNaoFiscal(pComprovanteNaoFiscal);

            if (comprovanteNaoFiscal != null)
            {
                var indice = GetIndiceImpressora(comprovanteNaoFiscal.Posicao).ToString();
                var pagto = DecimalToString(pValor);

                dll.EfetuaRecebimentoNaoFiscal(indice, pagto);
            }
            else
                throw new ExcImpressoraFiscalBematech("CNF não encontrado.\nCNF: " + pComprovanteNaoFiscal.ToString());
        }

        /// <summary>
        /// Applies the subtotal discount or surcharge to the open non-fiscal receipt, in the same
        /// way as SubtotalizaCupomImpressora does for sales receipts.
        /// </summary>
        public override void SubtotalizaNaoFiscalImpressora(decimal pValorDescontoAcrescimo, bool pDescontoOuAcrescimo)
        {
            dll.IniciaFechamentoRecebimentoNaoFiscalMFD(pValorDescontoAcrescimo, pDescontoOuAcrescimo);
        }

        protected override DateTime FechaNaoFiscalImpressora(string pMensagem)
        {
            dll.FechaRecebimentoNaoFiscal(pMensagem);

            return DataHoraFinalEmissaoUltimoDocumentoImpressora;
        }

        /// <summary>
        /// GNF is read before cancelling and reported through pGNFCancelado; the returned NC record
        /// is built from counters read after the cancellation.
        /// </summary>
        protected override ClsECFMovimentacaoDemaisDocumentos CancelaNaoFiscalImpressora(out long pGNFCancelado)
        {
            pGNFCancelado = GNFImpressora;

            dll.CancelaRecebimentoNaoFiscal();

            return new ClsECFMovimentacaoDemaisDocumentos
                (
                GetECF(),
                COOImpressora,
                DataHoraInicioEmissaoUltimoDocumentoImpressora,
                DataHoraFinalEmissaoUltimoDocumentoImpressora,
                DataMovimentoImpressora,
                EnumDenominacaoDocNaoFiscalECF.NC,
                GNFImpressora,
                0,
                0,
                0);
        }
        #endregion

        #region Leitura X
        public override void LeituraXImpressora()
        {
            dll.LeituraX();
        }
        #endregion

        #region Redução Z
        /// <summary>
        /// Reads grand total, gross sales, per-payment totals and non-fiscal totals before issuing
        /// the reduction, so they reflect the device counters at that point. It then issues Z,
        /// reads the last reduction record and parses fixed-width fields from it. Returns null when
        /// the movement date field is all zeros.
        /// </summary>
        protected override ClsECFReducaoZ ReducaoZImpressora(EventTextImpressoraFiscal pNotificacao)
        {
            var ret = new ClsECFReducaoZ(GetECF(), false);

            if (pNotificacao != null)
                pNotificacao("Preparando Emissão da Redução Z\nNão desligue o computador ou o ECF");

            ret.ValorGrandeTotal = dll.GrandeTotal();
            ret.ValorVendaBruta = dll.VendaBruta();

            #region Meio Pagamento
            foreach (var formaPagamento in FormasPagamento)
            {
                // Payment methods with a total of zero or less are left out of the report.
                var valPagto = dll.ValorFormaPagamento(formaPagamento.Nome);

                if (valPagto > decimal.Zero)
                {
                    ret.MeiosPagamento.Add(new ClsECFReducaoZMeioPagamento(0, ret, formaPagamento, valPagto));
                }
            }
            #endregion

            #region Comprovante Não Fiscal
            // All non-fiscal register totals are summed into one OPNF partial total, added only
            // when positive.
            decimal valOpNaoFiscal = 0;

            foreach (var comprovanteNaoFiscal in ComprovantesNaoFiscal)
            {
                valOpNaoFiscal += dll.ValorTotalizadorNaoFiscal(comprovanteNaoFiscal.Nome);
            }

            if (valOpNaoFiscal > decimal.Zero)
            {
                ret.TotaisParciais.Add(new ClsECFReducaoZTotPar(ret, "OPNF", valOpNaoFiscal));
            }
            #endregion

            if (pNotificacao != null)
                pNotificacao("Emitindo Redução Z\nNão desligue o computador ou o ECF");

            dll.ReducaoZ();

            if (pNotificacao != null)
                pNotificacao("Obtendo informações da Redução Z\nNão desligue o computador ou o ECF");

            var str = dll.DadosUltimaReducaoMFD();

            // The six characters at offset 1272 hold the movement date as ddMMyy; ParseExact with
            // the invariant culture throws for any other format.
            if (str.Substring(1272, 6) == "000000")
                return null;
            else
            {
                ret.DataMovimento = DateTime.ParseExact(str.Substring(1272, 6), "ddMMyy", CultureInfo.InvariantCulture);
                ret.DataHoraEmissao = DataHoraFinalEmissaoUltimoDocumentoImpressora;

                ret.Cro = long.Parse(str.Substring(3, 4));
                ret.Crz = long.Parse(str.Substring(8, 4));
                ret.Coo = long.Parse(str.Substring(13, 6));

                // Each amount field is 14 digits with two implied decimals, so "00000000012345"
                // becomes 123.45; the offset picks the field, and only positive totals are added.
                var canT = decimal.Parse(str.Substring(709, 14)) / 100;
                if (canT > decimal.Zero)
                {
                    ret.TotaisParciais.Add(new ClsECFReducaoZTotPar(ret, "CAN-T", canT));
                }

                var canS = decimal.Parse(str.Substring(724, 14)) / 100;
                if (canS > decimal.Zero)
                {
                    ret.TotaisParciais.Add(new ClsECFReducaoZTotPar(ret, "CAN-S", canS));
                }

                var canO = decimal.Parse(str.Substring(1192, 14)) / 100;
                if (canO > decimal.Zero)
                {
                    ret.TotaisParciais.Add(new ClsECFReducaoZTotPar(ret, "CAN-O", canO));
                }

                var dt = decimal.Parse(str.Substring(649, 14)) / 100;
                if (dt > decimal.Zero)
                {
                    ret.TotaisParciais.Add(new ClsECFReducaoZTotPar(ret, "DT", dt));
                }

                var ds = decimal.Parse(str.Substring(664, 14)) / 100;
                if (ds > decimal.Zero)
                {
                    ret.TotaisParciais.Add(new ClsECFReducaoZTotPar(ret, "DS", ds));
                }

                var @do = decimal.Parse(str.Substring(1162, 14)) / 100;
                if (@do > decimal.Zero)
                {
                    ret.TotaisParciais.Add(new ClsECFReducaoZTotPar(ret, "DO", @do));
                }

                var aT = decimal.Parse(str.Substring(679, 14)) / 100;
                if (aT > decimal.Zero)
                {
                    ret.TotaisParciais.Add(new ClsECFReducaoZTotPar(ret, "AT", aT));
                }

                var aS = decimal.Parse(str.Substring(694, 14)) / 100;
                if (aS > decimal.Zero)
                {
                    ret.TotaisParciais.Add(new ClsECFReducaoZTotPar(ret, "AS", aS));
                }

                var aO = decimal.Parse(str.Substring(1177, 14)) / 100;
                if (aO > decimal.Zero)
                {
                    ret.TotaisParciais.Add(new ClsECFReducaoZTotPar(ret, "AO", aO));
                }

                #region Aliquotas
                var aliquotas = GetAliquotas(EnumTipoAliquotaTrib.Todas);
                // 224 characters hold sixteen 14-digit amounts, one per tax-rate slot; slot i
                // starts at i * 14, so slot 2 covers characters 28 to 41 of this block.
                var aliqs = str.Substring(334, 224);

                for (int i = 0; i < 16; i++)
                {
                    int I = i * 14;

                    var aliq = decimal.Parse(aliqs.Substring(I, 14)) / 100;

                    // Slot i is labelled with the i-th entry of GetAliquotas(Todas), which carries
                    // its T or S prefix; slots beyond that list or with zero amount are skipped.
                    if (aliq > decimal.Zero && aliquotas.Count > i)
                    {
                        var aliquota = aliquotas[i].Nome;

                        ret.TotaisParciais.Add(new ClsECFReducaoZTotPar(ret, aliquota, aliq));
                    }
                }
                #endregion

                var i1 = decimal.Parse(str.Substring(559, 14)) / 100;
                if (i1 > decimal.Zero)
                {
                    ret.TotaisParciais.Add(new ClsECFReducaoZTotPar(ret, "I1", i1));
                }

                var n1 = decimal.Parse(str.Substring(574, 14)) / 100;
                if (n1 > decimal.Zero)
                {
                    ret.TotaisParciais.Add(new ClsECFReducaoZTotPar(ret, "N1", n1));
                }

                var f1 = decimal.Parse(str.Substring(589, 14)) / 100;
                if (f1 > decimal.Zero)
                {
                    ret.TotaisParciais.Add(new ClsECFReducaoZTotPar(ret, "F1", f1));
                }

                var iSS1 = decimal.Parse(str.Substring(604, 14)) / 100;
                if (iSS1 > decimal.Zero)
                {
                    ret.TotaisParciais.Add(new ClsECFReducaoZTotPar(ret, "IS1", iSS1));
                }

                var nSS1 = decimal.Parse(str.Substring(619, 14)) / 100;
                if (nSS1 > decimal.Zero)
                {
                    ret.TotaisParciais.Add(new ClsECFReducaoZTotPar(ret, "NS1", nSS1));
                }

                var fSS1 = decimal.Parse(str.Substring(634, 14)) / 100;
                if (fSS1 > decimal.Zero)
                {
                    ret.TotaisParciais.Add(new ClsECFReducaoZTotPar(ret, "FS1", fSS1));
                }

                return ret;
            }
        }
        #endregion

        #region Arquivos
        #region Memória Fiscal

        /// <summary>
        /// Sends the dates as dd/MM/yyyy with range type "D", so 5 March 2024 becomes "05/03/2024".
        /// </summary>
        public override string GerarArquivoMemoriaImpressora(DateTime pDataInicial, DateTime pDataFinal, string pChavePublica, string pChavePrivada, out bool pArquivoAssinado, EnumTipoArquivo pTipoArquivo)
        {
            return GerarArquivoMemoria
                (
                pDataInicial.ToString("dd/MM/yyyy"),
                pDataFinal.ToString("dd/MM/yyyy"),
                "D",
                pChavePublica,
                pChavePrivada,
                pTipoArquivo,
                out pArquivoAssinado);
        }

        /// <summary>
        /// Same export selected by COO range: the counters go as plain decimal strings with range
        /// type "C".
        /// </summary>
        public override string GerarArquivoMemoriaImpressora(int pCOOInicial, int pCOOFinal, string pChavePublica, string pChavePrivada, out bool pArquivoAssinado, EnumTipoArquivo pTipoArquivo)
        {
            return GerarArquivoMemoria
                (
                pCOOInicial.ToString(),
                pCOOFinal.ToString(),
                "C",
                pChavePublica,
                pChavePrivada,
                pTipoArquivo,
                out pArquivoAssinado);
        }

        /// <summary>
        /// Shared export for both range kinds. The output path is LocalArquivosECF plus a generated
        /// name, and the enum maps MF to 0, MFD to 1 and TDM to 2, with any other value throwing
        /// before the device call. pArquivoAssinado is set to true before any work, so it stays
        /// true even when an exception follows.
        /// </summary>
        private string GerarArquivoMemoria(string pDadoInicial, string pDadoFinal, string pTipoDownload, string pChavePublica, string pChavePrivada, EnumTipoArquivo pTipoArquivo, out bool pArquivoAssinado)
        {
            pArquivoAssinado = true;

            var caminhoArquivoMFD = Path.Combine
                (
                LocalArquivosECF,
                GerarNomeArquivoMemoria()
                );

            var tipoArquivo = 0;

            switch (pTipoArquivo)
            {
                case EnumTipoArquivo.MF:
                    tipoArquivo = 0;
                    break;

                case EnumTipoArquivo.MFD:
                    tipoArquivo = 1;
                    break;

                case EnumTipoArquivo.TDM:
                    tipoArquivo = 2;
                    break;

                default:
                    throw new ExcImpressoraFiscalBematech
                        (
                        "Tipo de arquivo não identificado: " +
                        pTipoArquivo.ToString()
                        );
            }

            dll.ArquivoMFDPath("", caminhoArquivoMFD, pDadoInicial, pDadoFinal, pTipoDownload, "", tipoArquivo, pChavePublica, pChavePrivada, 1);

            return caminhoArquivoMFD;
        }

        /// <summary>
        /// Writes a .txt mirror of the detailed memory for a date range into LocalArquivosECF and
        /// returns its path; the signed flag is always true.
        /// </summary>
        public override string GerarEspelhoMFDImpressora(DateTime pDataInicial, DateTime pDataFinal, string pChavePublica, string pChavePrivada, out bool pArquivoAssinado)
        {
            pArquivoAssinado = true;

            var caminhoArquivoMFD = Path.Combine
                (
                LocalArquivosECF,
                GerarNomeArquivoEspelhoMFD("txt")
                );

            dll.EspelhoMFD
                (
                caminhoArquivoMFD,
                pDataInicial.ToString("dd/MM/yyyy"),
                pDataFinal.ToString("dd/MM/yyyy"),
                "D",
                "",
                pChavePublica,
                pChavePrivada
                );

            return caminhoArquivoMFD;
        }

        /// <summary>
        /// COO-range version of the mirror; unlike the date version it passes "1" instead of an
        /// empty string as the fifth argument.
        /// </summary>
        public override string GerarEspelhoMFDImpressora(int pCOOInicial, int pCOOFinal, string pChavePublica, string pChavePrivada, out bool pArquivoAssinado)
        {
            pArquivoAssinado = true;

            var caminhoArquivoMFD = Path.Combine
                (
                LocalArquivosECF,
                GerarNomeArquivoEspelhoMFD("txt")
                );

            dll.EspelhoMFD
                (
                caminhoArquivoMFD,
                pCOOInicial.ToString(),
                pCOOFinal.ToString(),
                "C",
                "1",
                pChavePublica,
                pChavePrivada
                );

            return caminhoArquivoMFD;
        }

        /// <summary>
        /// When printing, the method returns null; when writing to a file, it returns the fixed
        /// ATO_MF_CRZ.TXT path in LocalArquivosECF without checking that the file exists.
        /// </summary>
        public override string LeituraMemoriaFiscalImpressora(int pReducaoInicial, int pReducaoFinal, bool pSimplificadaOuCompleta, bool pImpressaOuArquivo)
        {
            if (pImpressaOuArquivo)
            {
                dll.LeituraMemoriaFiscalReducao(pReducaoInicial, pReducaoFinal, pSimplificadaOuCompleta);

                return null;
            }
            else
            {
                dll.LeituraMemoriaFiscalSerialReducao(pReducaoInicial, pReducaoFinal, pSimplificadaOuCompleta);

                return Path.Combine
                    (
                    LocalArquivosECF,
                    "ATO_MF_CRZ.TXT"
                    );
            }
        }

        /// <summary>
        /// Date-range counterpart; the file branch returns the fixed ATO_MF_DATA.TXT path in
        /// LocalArquivosECF.
        /// </summary>
        public override string LeituraMemoriaFiscalImpressora(DateTime pDataInicial, DateTime pDataFinal, bool pSimplificadaOuCompleta, bool pImpressaOuArquivo)
        {
            if (pImpressaOuArquivo)
            {
                dll.LeituraMemoriaFiscalData(pDataInicial, pDataFinal, pSimplificadaOuCompleta);

                return null;
            }
            else
            {
                dll.LeituraMemoriaFiscalSerialData(pDataInicial, pDataFinal, pSimplificadaOuCompleta);

                return Path.Combine
                    (
                    LocalArquivosECF,
                    "ATO_MF_DATA.TXT"
                    );
            }
        }
        #endregion

        #region Registros (Sped)
        /// <summary>
        /// Passes the period, profile and PIS/COFINS rates to the device wrapper; pSiglaEstado is
        /// not used.
        /// </summary>
        public override void GerarSpedFiscalImpressora(ClsPeriodo pPeriodo, EnumPerfilSped pPerfil, string pPath, string pSiglaEstado, decimal pAliquotaPis, decimal pAliquotaCofins)
        {
            dll.GeraRegistrosSped(pPath, pPeriodo, pPerfil, pAliquotaPis, pAliquotaCofins);
        }
        #endregion
        #endregion

        #region Relatório Gerencial
        protected override ClsImprimirTexto GetImprimirTextoRelatorioGerencialImpressora()
        {
            return _imprimirTextoRelatorioGerencial;
        }

        /// <summary>
        /// Target of _imprimirTextoRelatorioGerencial: each text chunk becomes one report-line
        /// call.
        /// </summary>
        private void LinhaRelatorioGerencial(string pTexto)
        {
            dll.RelatorioGerencial(pTexto);
        }

        /// <summary>
        /// Returns the end timestamp read from the device after the report closes.
        /// </summary>
        protected override DateTime FecharRelatorioGerencialImpressora()
        {
            dll.FechaRelatorioGerencial();

            return DataHoraFinalEmissaoUltimoDocumentoImpressora;
        }

        /// <summary>
        /// Drops the first four characters of each comma-separated entry and uses the trimmed rest
        /// as the name. Positions come from the result count, so blank entries leave no gaps; names
        /// A, blank, B get positions 0 and 1.
        /// </summary>
        protected internal override List<ClsECFRegistro> GetRelatoriosGerenciaisImpressora()
        {
            var relGerenciais = dll.VerificaRelatorioGerencial();

            if (relGerenciais != null && relGerenciais.Trim().Length > 0)
            {
                var lista = relGerenciais.Split(',');

                var ret = new List<ClsECFRegistro>();

                foreach (var it in lista)
                {
                    var nomeCampo = it.Remove(0, 4).Trim();

                    if (nomeCampo.Length > 0)
                    {
                        var item = new ClsECFRegistro();

                        item.Nome = nomeCampo;
                        item.Posicao = ret.Count;

                        ret.Add(item);
                    }
                }

                return ret;
            }
            else
                return new List<ClsECFRegistro>();
        }

        /// <summary>
        /// Names the next report slot as count + 1 of the known reports, so with three known
        /// reports slot 4 is programmed; with no list, slot 1 is used.
        /// </summary>
        protected internal override void ProgramaRelatorioGerencialImpressora(string pDescricao)
        {
            var indice = 1;

            if (RelatoriosGerenciais != null)
                indice = RelatoriosGerenciais.Count + 1;

            dll.NomeiaRelatorioGerencial(indice, pDescricao);
        }

        /// <summary>
        /// Opens the report at the one-based index, then reads its four-character CER from the
        /// device report list at pPosicao * 22, so position 2 reads characters 44 to 47. A read or
        /// conversion failure is logged and leaves CER at 0, so the report still opens and returns
        /// a record.
        /// </summary>
        protected override ClsECFMovimentacaoDemaisDocumentos AbreRelatorioGerencialImpressora(int pPosicao)
        {
            dll.AbreRelatorioGerencial(GetIndiceImpressora(pPosicao));

            long cer = 0;

            try
            {
                cer = ClsStatica.Converter.ToInt64(dll.VerificaRelatorioGerencial().Substring(pPosicao * 22, 4), "CER");
            }
            catch (Exception ex)
            {
                EscreverLog("Erro ao ler CER: " + ex.Message);
            }

            return new ClsECFMovimentacaoDemaisDocumentos
                (
                GetECF(),
                COOImpressora,
                DataHoraInicioEmissaoUltimoDocumentoImpressora,
                DataMovimentoImpressora,
                EnumDenominacaoDocNaoFiscalECF.RG,
                GNFImpressora,
                GRGImpressora,
                0,
                cer
                );
        }
        #endregion

        #region Alíquotas
        /// <summary>
        /// Reads the device rate list and the list of ISS slot indices. Positive rates get
        /// consecutive zero-based positions, and each is prefixed T (ICMS) or S (ISS) by testing
        /// position + 1 against the ISS indices. For rates "1800,0500,0000" with ISS index 2, the
        /// result is T1800 at 0 and S0500 at 1, and the zero entry is skipped. Each call queries
        /// the device again and builds new objects.
        /// </summary>
        public List<ClsECFRegistro> GetAliquotas(EnumTipoAliquotaTrib pTipoAliquota)
        {
            var aliquotas = dll.RetornoAliquotas();
            var indicesIss = dll.VerificaIndiceAliquotasIss();
            var lista = indicesIss.ToString().Split(',');
            // The last element of the split ISS list is not converted: a split of "2,3," gives
            // three parts and converts only 2 and 3.
            var issNumeric = new int[lista.Length - 1];

            for (int i = 0; i < issNumeric.Length; i++)
            {
                issNumeric[i] = int.Parse(lista[i]);
            }

            var split = aliquotas.Split(',');

            var ret = new List<ClsECFRegistro>();

            foreach (var it in split)
            {
                decimal it_;
                if (it != null && it.Trim().Length > 0 && decimal.TryParse(it, out it_))
                {
                    // Zero and negative rates are dropped before positions are assigned, so
                    // positions count only nonzero slots.
                    if (it_ > 0)
                    {
                        var item = new ClsECFRegistro();

                        item.Nome = it;
                        item.Posicao = ret.Count;

                        ret.Add(item);
                    }
                }
            }

            if (ret != null && ret.Count > 0)
            {
                var ret2 = new List<ClsECFRegistro>();

                switch (pTipoAliquota)
                {
                    // Todas keeps every rate, marking ISS slots with S and the rest with T;
                    // ReducaoZImpressora relies on this order to label its sixteen slots.
                    case EnumTipoAliquotaTrib.Todas:
                        foreach (var it in ret)
                        {
                            if (issNumeric == null)
                            {
                                it.Nome = "T" + it.Nome;
                                ret2.Add(it);
                            }
                            else
                            {
                                if (!issNumeric.Contains(it.Posicao + 1))
                                {
                                    it.Nome = "T" + it.Nome;
                                    ret2.Add(it);
                                }
                                else
                                {
                                    it.Nome = "S" + it.Nome;
                                    ret2.Add(it);
                                }
                            }
                        }
                        break;

                    // ICMS keeps only slots not listed as ISS, each with a T prefix.
                    case EnumTipoAliquotaTrib.ICMS:
                        foreach (var it in ret)
                        {
                            if (issNumeric == null)
                            {
                                it.Nome = "T" + it.Nome;
                                ret2.Add(it);
                            }
                            else
                            {
                                if (!issNumeric.Contains(it.Posicao + 1))
                                {
                                    it.Nome = "T" + it.Nome;
                                    ret2.Add(it);
                                }
                            }
                        }
                        break;

                    // ISS keeps only slots listed as ISS, each with an S prefix.
                    case EnumTipoAliquotaTrib.ISS:
                        foreach (var it in ret)
                        {
                            if (issNumeric == null)
                            {
                                break;
                            }
                            else
                            {
                                if (issNumeric.Contains(it.Posicao + 1))
                                {
                                    it.Nome = "S" + it.Nome;
                                    ret2.Add(it);
                                }
                            }
                        }
                        break;
                }

                return ret2;
            }
            else
                return new List<ClsECFRegistro>();
        }

        protected internal override List<ClsECFRegistro> GetAliquotasICMSImpressora()
        {
            return GetAliquotas(EnumTipoAliquotaTrib.ICMS);
        }

        protected internal override List<ClsECFRegistro> GetAliquotasISSImpressora()
        {
            return GetAliquotas(EnumTipoAliquotaTrib.ISS);
        }

        protected internal override void ProgramaAliquotaICMSImpressora(decimal pAliquota)
        {
            ProgramaAliquotaImpressoraFiscal(pAliquota, true);
        }

        protected internal override void ProgramaAliquotaISSImpressora(decimal pAliquota)
        {
            ProgramaAliquotaImpressoraFiscal(pAliquota, false);
        }

        /// <summary>
        /// pIcmsOuIss is true for ICMS and false for ISS, as passed by the two public methods
        /// above.
        /// </summary>
        private void ProgramaAliquotaImpressoraFiscal(decimal pAliquota, bool pIcmsOuIss)
        {
            dll.ProgramaAliquota(pAliquota, pIcmsOuIss);
        }

        public override bool ExisteAliquotaICMSImpressora(decimal pAliquota)
        {
            return FindAliquotaICMS(pAliquota) != null;
        }

        public override bool ExisteAliquotaISSImpressora(decimal pAliquota)
        {
            return FindAliquotaISS(pAliquota) != null;
        }

        /// <summary>
        /// Strips the one-letter prefix, parses the rest and divides by 100 before comparing, so
        /// T1800 matches 18.00 and T0750 matches 7.50. Returns the first match or null, and every
        /// call reads the list from the device again.
        /// </summary>
        public ClsECFRegistro FindAliquotaICMS(decimal pAliquota)
        {
            var aliquotas = GetAliquotasICMSImpressora();

            foreach (var it in aliquotas)
            {
                decimal val;

                if (it != null && it.Nome.Trim().Length > 0 && decimal.TryParse(it.Nome.Remove(0, 1), out val))
                {
                    val = val / 100;

                    if (val == pAliquota)
                        return it;
                }
            }

            return null;
        }

        /// <summary>
        /// Same matching as FindAliquotaICMS over the ISS list, so S0500 matches 5.00.
        /// </summary>
        public ClsECFRegistro FindAliquotaISS(decimal pAliquota)
        {
            var aliquotas = GetAliquotasISSImpressora();

            foreach (var it in aliquotas)
            {
                decimal val;

                if (it != null && it.Nome.Trim().Length > 0 && decimal.TryParse(it.Nome.Remove(0, 1), out val))
                {
                    val = val / 100;

                    if (val == pAliquota)
                        return it;
                }
            }

            return null;
        }
        #endregion

        #region Formas Pagamento
        /// <summary>
        /// The device wrapper builds the payment method list itself; the result is passed on
        /// unchanged.
        /// </summary>
        protected internal override List<ClsECFRegistro> GetFormasPagamentoImpressora()
        {
            return dll.GetFormasPagamento();
        }

        protected internal override void ProgramaFormaPagamentoImpressora(string pDescricao, bool pPermiteOperacaoTEF)
        {
            dll.ProgramaFormaPagamento(pDescricao, pPermiteOperacaoTEF);
        }
        #endregion

        #region Outros Documentos
        /// <summary>
        /// Issues the deposit, then builds a CN record from the counters and timestamps read after
        /// it.
        /// </summary>
        protected override ClsECFMovimentacaoDemaisDocumentos SuprimentoImpressora(decimal pValor, string pObs)
        {
            dll.Suprimento(pValor, pObs);

            return new ClsECFMovimentacaoDemaisDocumentos
                (
                GetECF(),
                COOImpressora,
                DataHoraInicioEmissaoUltimoDocumentoImpressora,
                DataHoraFinalEmissaoUltimoDocumentoImpressora,
                DataMovimentoImpressora,
                EnumDenominacaoDocNaoFiscalECF.CN,
                GNFImpressora,
                0,
                0,
                0);
        }

        /// <summary>
        /// Same record shape as SuprimentoImpressora, also typed CN, built after the withdrawal is
        /// issued.
        /// </summary>
        protected override ClsECFMovimentacaoDemaisDocumentos SangriaImpressora(decimal pValor, string pObs)
        {
            dll.Sangria(pValor, pObs);

            return new ClsECFMovimentacaoDemaisDocumentos
                (
                GetECF(),
                COOImpressora,
                DataHoraInicioEmissaoUltimoDocumentoImpressora,
                DataHoraFinalEmissaoUltimoDocumentoImpressora,
                DataMovimentoImpressora,
                EnumDenominacaoDocNaoFiscalECF.CN,
                GNFImpressora,
                0,
                0,
                0);
        }
        #endregion

        #region Gaveta
        public override void AbreGavetaImpressora()
        {
            dll.AcionaGaveta();
        }
        #endregion

        #region Corte Papel
        protected internal override void CortaPapelImpressora(bool pCorteParcial)
        {
            dll.AcionaGuilhotina(pCorteParcial);
        }
        #endregion

        #region Comprovante Não Fiscal Vinculado
        /// <summary>
        /// Always opens the linked receipt against the card payment method, whatever method paid
        /// pCOOCupomFiscal, and records the CDC read after opening.
        /// </summary>
        protected override ClsECFMovimentacaoDemaisDocumentos AbreCCDImpressora(decimal pValor, long pCOOCupomFiscal)
        {
            dll.AbreComprovanteNaoFiscalVinculado(EnumFormaPagamento.Cartao, pValor, pCOOCupomFiscal);

            return new ClsECFMovimentacaoDemaisDocumentos
                (
                GetECF(),
                COOImpressora,
                DataHoraInicioEmissaoUltimoDocumentoImpressora,
                DataMovimentoImpressora,
                EnumDenominacaoDocNaoFiscalECF.CC,
                GNFImpressora,
                0,
                CDCImpressora,
                0);
        }

        protected override ClsImprimirTexto GetImprimirTextoCCDImpressora()
        {
            return _imprimirTextoCCD;
        }

        /// <summary>
        /// Target of _imprimirTextoCCD: each text chunk goes to the open linked receipt.
        /// </summary>
        private void ImprimirTextoCCDImpressora(string pTexto)
        {
            dll.UsaComprovanteNaoFiscalVinculadoTEF(pTexto);
        }

        protected override DateTime FechaCCDImpressora()
        {
            dll.FechaComprovanteNaoFiscalVinculado();

            return DataHoraFinalEmissaoUltimoDocumentoImpressora;
        }

        /// <summary>
        /// A positive pCOOCCD selects the reversal that names the linked receipt, the sale and the
        /// value; zero or less uses the version with no arguments. Either way the reversal is then
        /// closed through FechaCCDImpressora.
        /// </summary>
        protected override void EstornarCCDImpressora(long pCOOCCD, long pCOOCupomFiscal, decimal pValorPago)
        {
            if (pCOOCCD > 0)
            {
                dll.EstornoNaoFiscalVinculado(pCOOCCD, pCOOCupomFiscal, pValorPago);
            }
            else
            {
                dll.EstornoNaoFiscalVinculado();
            }

            FechaCCDImpressora();
        }
        #endregion


        #region Auxiliares

        /// <summary>
        /// Maps a tax type to the device's code: Tributado gives an empty string, the others give
        /// FF, II or NN, and an unknown value throws.
        /// </summary>
        protected static string TipoTributacao(EnumTributacao pTipoTributacao)
        {
            switch (pTipoTributacao)
            {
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

        /// <summary>
        /// Rounds to two places with banker's rounding, pads to 00.00 and removes the separator, so
        /// 7.5 becomes "0750" and 7.125 becomes "0712". Both comma and dot are removed, so the
        /// result does not depend on the current culture's separator.
        /// </summary>
        protected static string AliquotaToString(decimal pAliquota)
        {
            return Decimal.Round(pAliquota, 2, MidpointRounding.ToEven).ToString("00.00").Replace(",", "").Replace(".", "");
        }

        #endregion
    }
}
