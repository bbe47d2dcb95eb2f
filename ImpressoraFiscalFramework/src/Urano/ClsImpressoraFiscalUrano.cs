/*
 * Drives a fiscal printer through a native driver handle, mapping each operation of the base
 * fiscal printer class onto named protocol commands. Almost every operation clears the driver's
 * parameter list, adds named parameters, and runs a command through ExecutarComando.
 * ExecutarComando turns driver error codes into typed exceptions, and the named return values are
 * then read with DLLG2_Retorno or the typed LerRegistrador helper. The state shared across calls
 * is the handle opened in AtivarImpressora, the FLAG_* fields refreshed by AtualizarIndicadores,
 * and the consumer data held from IdentificaConsumidorImpressora until EncerraDocumento sends it.
 * Rate, payment, report and voucher lists are built by walking numbered printer slots until one is
 * invalid or empty.
 */
using ImpressoraFiscalFramework.ECF;
using ImpressoraFiscalFramework.ECF.Movimentacao;
using ImpressoraFiscalFramework.ECF.ReducaoZ;
using ImpressoraFiscalFramework.Exceptions;
using ImpressoraFiscalFramework.Exceptions.DocumentoAberto;
using ImpressoraFiscalFramework.Exceptions.DocumentoNaoAberto;
using ImpressoraFiscalFramework.ImprimirTexto;
using FenvoVex;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace ImpressoraFiscalFramework.Urano
{
    /// <summary>
    /// Driver for the Urano fiscal printer. Every command goes through one driver handle: clear the
    /// parameters, add the named parameters, run the command by name, then read any named return
    /// values. Parameters and return values belong to the last command run, so a read must come
    /// right after its command with nothing in between.
    /// </summary>
    public class ClsImpressoraFiscalUrano : ClsImpressoraFiscalFramework
    {
        /// <summary>
        /// Per-call timeout for long commands: free text, X reading and fiscal memory reading. It
        /// is passed to ExecutarComando, which applies it only while that command runs and then
        /// restores the configured TempoLimite.
        /// </summary>
        private const Int32 TempoLimiteRelatorios = 300;
        /// <summary>
        /// Values of the EstadoFiscal register that ExecutarComando compares in its sequence-error
        /// branch. Each is a distinct power of two and the switch matches exact values, so a
        /// reading that combines two of them falls to the default case.
        /// </summary>
        private const Int32 ESTADO_ECF_PRONTO = 1;
        private const Int32 ESTADO_VENDA_DE_ITEM = 2;
        private const Int32 ESTADO_TOTALIZANDO = 4;
        private const Int32 ESTADO_PAGAMENTO = 8;
        private const Int32 ESTADO_COMERCIAL = 16;
        private const Int32 ESTADO_GERENCIAL = 32;
        private const Int32 ESTADO_VINCULADO = 64;
        private const Int32 ESTADO_VENDA_NFISCAL = 128;

        /// <summary>
        /// Bit values of the Indicadores word. Adding a flag takes four matching edits: a constant
        /// here, a FLAG_ field, a line in the reset block, and a line in the descending decode
        /// chain placed by its size.
        /// </summary>
        private const Int32 VALOR_FLAG_INTERVENCAO_TECNICA = 1;
        private const Int32 VALOR_FLAG_SEM_MFD = 2;
        private const Int32 VALOR_FLAG_RAM_NOK = 4;
        private const Int32 VALOR_FLAG_RELOGIO_NOK = 8;
        private const Int32 VALOR_FLAG_SEM_MF = 16;
        private const Int32 VALOR_FLAG_DIA_FECHADO = 32;
        private const Int32 VALOR_FLAG_DIA_ABERTO = 64;
        private const Int32 VALOR_FLAG_Z_PENDENTE = 128;
        private const Int32 VALOR_FLAG_SEM_PAPEL = 256;
        private const Int32 VALOR_FLAG_MECANISMO_NOK = 512;
        private const Int32 VALOR_FLAG_DOCUMENTO_ABERTO = 1024;
        private const Int32 VALOR_FLAG_INSCRICOES_OK = 2048;
        private const Int32 VALOR_FLAG_CLICHE_OK = 4096;
        private const Int32 VALOR_FLAG_EM_LINHA = 8192;
        private const Int32 VALOR_FLAG_MFD_ESGOTADA = 16384;
        private const Int32 VALOR_FLAG_MECANISMO_BLOQUEADO = 32768;
        private const Int32 VALOR_FLAG_GABINETE_ABERTO = 65536;
        private const Int32 VALOR_FLAG_MF_ESGOTADA = 131072;


        /// <summary>
        /// Decoded copy of the last Indicadores read. Only AtualizarIndicadores writes these
        /// fields, so a value read without calling it first can date from an earlier command.
        /// RequerZImpressora, AtivarImpressora and the invalid-date branch of ExecutarComando each
        /// refresh the flags before reading them.
        /// </summary>
        private bool FLAG_INTERVENCAO_TECNICA = false;
        private bool FLAG_SEM_MFD = false;
        private bool FLAG_RAM_NOK = false;
        private bool FLAG_RELOGIO_NOK = false;
        private bool FLAG_SEM_MF = false;
        private bool FLAG_DIA_FECHADO = false;
        private bool FLAG_DIA_ABERTO = false;
        private bool FLAG_Z_PENDENTE = false;
        private bool FLAG_SEM_PAPEL = false;
        private bool FLAG_MECANISMO_NOK = false;
        private bool FLAG_DOCUMENTO_ABERTO = false;
        private bool FLAG_INSCRICOES_OK = false;
        private bool FLAG_CLICHE_OK = false;
        private bool FLAG_EM_LINHA = false;
        private bool FLAG_MFD_ESGOTADA = false;
        private bool FLAG_MECANISMO_BLOQUEADO = false;
        private bool FLAG_GABINETE_ABERTO = false;
        private bool FLAG_MF_ESGOTADA = false;


        //Codigos de erro da Urano
        private const Int32 ErroProtTimeout = 11010;
        /// <summary>
        /// Driver error codes that ExecutarComando maps to dedicated exceptions. GetAliquotas and
        /// FindIndexAliquota also rely on ErroCMDAliquotaNaoCarregada, to end a slot walk or to
        /// report that a rate is not found. Codes not listed here become a generic
        /// ExcImpressoraFiscalUranoDLL carrying the number, which the other slot walks compare
        /// against literal codes.
        /// </summary>
        private const Int32 ErroSemCliche = 15015;
        private const Int32 ErroCMDAliquotaNaoCarregada = 8005;
        private const Int32 ErroZPendente = 15009;
        private const Int32 ErroCMDDataInvalida = 8089;
        private const Int32 ErroCMDForaDeSequencia = 8000;
        private const Int32 ErroProtSequenciaComando = 11007;
        private const Int32 ErroDiaFechado = 15007;


        /// <summary>
        /// Driver channel returned by DLLG2_IniciaDriver in AtivarImpressora and passed to every
        /// driver call. It is zero before activation and keeps its value after DesativarImpressora.
        /// </summary>
        private UInt32 _handle;
        /// <summary>
        /// Consumer identification held from IdentificaConsumidorImpressora until the next
        /// EncerraDocumento or CancelaCupomImpressora, both of which set all three fields back to
        /// null. Only a non-blank _cpfCnpj makes EncerraDocumento send the IdentificaConsumidor
        /// command.
        /// </summary>
        private string _cpfCnpj;
        private string _nome;
        private string _endereco;

        /// <summary>
        /// Text printers for card voucher and management report bodies. Both are built once in the
        /// constructor, both forward each piece to ImprimirTextoLivre, and each is handed out
        /// unchanged by its Get...Impressora override.
        /// </summary>
        private ClsImprimirTexto _imprimirTextoCCD;
        private ClsImprimirTexto _imprimirTextoRelatorioGerencial;

        public override bool RequerZImpressora
        {
            get
            {
                // Refreshed on every read, so the result reflects the printer's current Z-pending
                // bit. A failed indicator read throws instead of returning false.
                this.AtualizarIndicadores();
                return this.FLAG_Z_PENDENTE;
            }
        }

        public override EnumImpressoraFiscal Impressora
        {
            get { return EnumImpressoraFiscal.Urano; }
        }

        protected internal override string ModeloImpressora
        {
            get { return this.LerRegistrador<string>("Modelo", 20); }
        }

        protected internal override string CodigoNacionalImpressora
        {
            get
            {
                // The model register is trimmed so its padding does not stop an exact match with
                // the model text in the table below.
                string modelo = this.ModeloImpressora.Trim();
                string versaoSB = ClsStatica.ExtrairNumeros(this.VersaoSBImpressora, 0);

                // Each row pairs one national code with a model and a version, and one model can
                // appear with several versions. A firmware version not listed here has no row, so
                // the lookup at the end fails for it.
                var codigos = new List<ClsImpressoraFiscalFramework.CodigoNacionalECF>
                {
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("460101", "ZPM/1EF", "100"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("460102", "ZPM/1EF", "200"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("460103", "ZPM/1EF", "300"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("460104", "ZPM/1EF", "301"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("460105", "ZPM/1EF", "201"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("460106", "ZPM/1EF", "202"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("460107", "ZPM/1EF", "400"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("460108", "ZPM/1EF", "50"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("460201", "URANO/2EFE", "100"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("460202", "URANO/2EFE", "110"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("460301", "URANO/1EFNF", "100"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("460401", "URANO/1EFREST", "100"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("460402", "URANO/1EFREST", "200"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("460403", "URANO/1EFREST", "300"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("460501", "URANO/2EFCR", "100"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("460601", "URANO/1EFA", "100"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("460701", "URANO/2EFC", "100"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("460702", "URANO/2EFC", "201"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("460703", "URANO/2EFC", "300"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("460801", "KIT URANO EFC/2EFC", "441"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("460901", "KIT URANO/2EFC", "100"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("460902", "KIT URANO/2EFC", "441"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("460903", "KIT URANO/2EFC", "201"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("460904", "KIT URANO/2EFC", "300"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("461001", "URANO/1E LOGGER", "100"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("461101", "URANO/2E LOGGER", "100"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("461201", "URANO/1FIT LOGGER", "200"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("461202", "URANO/1FIT LOGGER", "263"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("461203", "URANO/1FIT LOGGER", "030000"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("461204", "URANO/1FIT LOGGER", "030200"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("461205", "URANO/1FIT LOGGER", "030201"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("461206", "URANO/1FIT LOGGER", "030300"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("461207", "URANO/1FIT LOGGER", "030304"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("461301", "URANO/2EFC LOGGER", "200"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("461401", "URANO/1FIM LOGGER", "200"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("461501", "KIT UR/2EFC LOGGER", "200"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("461601", "URANO/2EA LOGGER", "220"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("461701", "KIT UR/2EA LOGGER", "220"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("461801", "KIT UR/2EF LOGGER", "263"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("461901", "URANO/3EF LOGGER", "210"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("462001", "URANO/3EFC LOGGER", "210"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("462101", "URANO/2FTMA LOGGER", "220"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("462201", "URANO/2FMMO LOGGER", "220"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("462301", "URANO/1EFC", "300"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("462302", "URANO/1EFC", "400"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("462303", "URANO/1EFC", "700"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("462401", "URANO/1FIREST", "300"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("462402", "URANO/1FIREST", "504"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("462501", "URANO/2EFCO", "400"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("462601", "KIT ECF-IF URANO/1EF", "100")
                };

                // The national code is found by matching both the model and the digits of the
                // firmware version. If no row matches, Find returns null and reading
                // codigoNacional throws.
                return codigos.Find(it => it.modelo == modelo && it.versaoSB == versaoSB).codigoNacional;
            }
        }

        protected internal override string NumSerieFabricacaoImpressora
        {
            get
            {
                string numeroSerie = this.LerRegistrador<string>("NumeroSerieECF", 4000);
                // The test serial number is replaced only while a debugger is attached.
                if (System.Diagnostics.Debugger.IsAttached && numeroSerie.Trim().Equals("999999999"))
                    return "UR999999999999999999";
                // For any other serial, or with no debugger attached, the register text is
                // returned untrimmed.
                return numeroSerie;
            }
        }

        public override bool GavetaAbertaImpressora
        {
            // Any SensorGaveta value other than 1 counts as closed.
            get { return this.LerRegistrador<int>("SensorGaveta", 1) == 1; }
        }

        internal override ClsCNPJ CNPJImpressora
        {
            // The CNPJ register text goes to ClsCNPJ as read, without trimming.
            get { return new ClsCNPJ(this.LerRegistrador<string>("CNPJ", 20)); }
        }

        protected internal override string MFAdicionalImpressora
        {
            get
            {
                // Any failure here is logged and gives an empty result. That includes a read error
                // and an empty serial number, where the index Length - 1 is -1.
                try
                {
                    string numeroSerie = this.LerRegistrador<string>("NumeroSerieECF", 4000);
                    // The last character of the serial number is the extra memory letter. If it is
                    // a digit, the result is empty.
                    char ultimo = numeroSerie[numeroSerie.Length - 1];
                    if (char.IsNumber(ultimo))
                        return "";
                    return ultimo.ToString();
                }
                catch (Exception ex)
                {
                    this.EscreverLog(ex.Message);
                    return "";
                }
            }
        }

        protected internal override string TipoImpressora
        {
            get
            {
                // A read failure is logged and reported as an empty string, so callers cannot tell
                // an unreadable register from an empty one.
                try
                {
                    return this.LerRegistrador<string>("TipoECF", 7);
                }
                catch (Exception ex)
                {
                    this.EscreverLog(ex.Message);
                    return "";
                }
            }
        }

        protected internal override string MarcaImpressora
        {
            get
            {
                // As with the type, a failure to read the brand register becomes an empty string
                // after logging.
                try
                {
                    return this.LerRegistrador<string>("Marca", 15);
                }
                catch (Exception ex)
                {
                    this.EscreverLog(ex.Message);
                    return "";
                }
            }
        }

        protected internal override string VersaoSBImpressora
        {
            get
            {
                // On failure this returns an empty version. CodigoNacionalImpressora then finds no
                // row for it.
                try
                {
                    return this.LerRegistrador<string>("VersaoSW", 8);
                }
                catch (Exception ex)
                {
                    this.EscreverLog(ex.Message);
                    return "";
                }
            }
        }

        protected internal override DateTime DataInstalacaoSBImpressora
        {
            // No register is queried; the result is always DateTime.MinValue.
            get { return DateTime.MinValue; }
        }

        protected internal override TimeSpan HoraInstalacaoSBImpressora
        {
            // No register is queried. TimeSpan.MinValue is a negative span, not zero.
            get { return TimeSpan.MinValue; }
        }

        protected internal override int NumeroSequencialImpressora
        {
            get
            {
                // Read as an integer register with a 3-character buffer. A failure is logged and
                // gives 0, which callers cannot tell apart from a real zero.
                try
                {
                    return this.LerRegistrador<int>("ECF", 3);
                }
                catch (Exception ex)
                {
                    this.EscreverLog(ex.Message);
                    return 0;
                }
            }
        }

        protected internal override string IEUsuarioECFImpressora
        {
            get
            {
                try
                {
                    return this.LerRegistrador<string>("IE", 20);
                }
                catch (Exception ex)
                {
                    this.EscreverLog(ex.Message);
                    return "";
                }
            }
        }

        protected internal override int NumeroUsuarioECFImpressora
        {
            get
            {
                try
                {
                    // Same pattern as the sequential number: the ContadorProprietarios integer, or
                    // 0 after a logged failure.
                    return this.LerRegistrador<int>("ContadorProprietarios", 3);
                }
                catch (Exception ex)
                {
                    this.EscreverLog(ex.Message);
                    return 0;
                }
            }
        }

        public override long CCFImpressora
        {
            // Counters are read from the printer on every access, never cached. A read right after
            // a command sees the value the printer holds after that command.
            get { return this.LerRegistrador<long>("CCF", 6); }
        }

        public override long COOImpressora
        {
            get { return this.LerRegistrador<long>("COO", 6); }
        }

        public override DateTime DataMovimentoImpressora
        {
            // LerRegistrador converts the date text with Convert.ChangeType, which parses using
            // the current culture's date format.
            get { return this.LerRegistrador<DateTime>("DataAbertura", 10); }
        }

        public override DateTime DataHoraInicioEmissaoUltimoDocumentoImpressora
        {
            get
            {
                // Date and time come from two registers and are merged. Only the hours, minutes
                // and seconds of the time are kept, so any day part or fraction of a second is
                // dropped.
                DateTime data = this.LerRegistrador<DateTime>("Data", 10);
                TimeSpan hora = this.LerRegistrador<TimeSpan>("Hora", 8);
                return new DateTime(data.Year, data.Month, data.Day, hora.Hours, hora.Minutes, hora.Seconds);
            }
        }

        public override DateTime DataHoraFinalEmissaoUltimoDocumentoImpressora
        {
            get
            {
                // Same merge, taken from the registers of the last document's end. The close and
                // cancel methods read this right after their command, so it describes the document
                // they just finished.
                DateTime data = this.LerRegistrador<DateTime>("DataUltimoDoc", 10);
                TimeSpan hora = this.LerRegistrador<TimeSpan>("HoraUltimoDoc", 8);
                return new DateTime(data.Year, data.Month, data.Day, hora.Hours, hora.Minutes, hora.Seconds);
            }
        }

        public override long GNFImpressora
        {
            get { return this.LerRegistrador<long>("GNF", 6); }
        }

        public override long GRGImpressora
        {
            get { return this.LerRegistrador<long>("GRG", 6); }
        }

        public override long CDCImpressora
        {
            get { return this.LerRegistrador<long>("CDC", 4); }
        }

        public override decimal GTImpressora
        {
            // Read as a monetary register through LeMoeda. Convert.ChangeType then parses the text
            // with the current culture's decimal separator.
            get { return this.LerRegistrador<decimal>("GT", 20); }
        }

        public ClsImpressoraFiscalUrano(bool pArredondamentoOuTruncamento, EnumOpcaoCorteECF pOpcaoCorte) : base(pArredondamentoOuTruncamento, pOpcaoCorte)
        {
            // Free text for card vouchers and management reports is split into calls of at most
            // 492 characters.
            this._imprimirTextoCCD = new ClsImprimirTextoTamanhoMaximo(new EventImprimirTexto(ImprimirTextoLivre ), 492);
            this._imprimirTextoRelatorioGerencial = new ClsImprimirTextoTamanhoMaximo(new EventImprimirTexto(ImprimirTextoLivre), 492);
        }

        /// <summary>
        /// Default overload, with the fiscal-state lookup on sequence errors turned on.
        /// GetEstadoFiscal is the only caller that uses the three-argument form to turn it off.
        /// </summary>
        private Int32 ExecutarComando(string pComando, int pTempoLimite = 0)
        {
            return this.ExecutarComando(pComando, true, pTempoLimite);
        }

        /// <summary>
        /// Runs one protocol command and turns the driver's error code into a typed exception. A
        /// positive status means the command was sent. A status of 0 or below means nothing was
        /// sent. A per-call timeout is applied only for this call and restored in finally, even
        /// when the command throws.
        /// </summary>
        private Int32 ExecutarComando(string pComando, bool pVerificarEstadoFiscal, int pTempoLimite = 0)
        {
            // Zero or a negative value leaves the driver's current timeout in place. A positive
            // value replaces it for this command only.
            if (pTempoLimite > 0)
                this.DefineTempoLimite(pTempoLimite);

            try
            {
                this.EscreverLog(string.Format("DLLG2_ExecutaComando({0}, {1})", this._handle.ToString(), pComando.ToString()));
                // This status only reports whether the send happened. Whether the printer accepted
                // the command comes from the error code read next.
                Int32 Status = ClsImpressoraFiscalUranoDLL.DLLG2_ExecutaComando(this._handle, pComando);
                if (Status < 0)
                    throw new ExcImpressoraFiscalUrano("Identificador de canal inválido; nada foi enviado.");
                else if (Status == 0)
                    throw new ExcImpressoraFiscalUrano("Existe um comando em execução; nada foi enviado.");

                // The error code belongs to the command just run. It must be read before any other
                // call on the handle replaces it.
                Int32 codigoDeErro = ClsImpressoraFiscalUranoDLL.DLLG2_ObtemCodErro(this._handle);
                if (codigoDeErro != 0)
                {
                    this.EscreverLog("ERRO: " + codigoDeErro.ToString());
                    string circunstancia = "";
                    string nomeErro = "";
                    switch (codigoDeErro)
                    {
                        // For a timeout, the driver's circumstance text becomes the exception
                        // message. DLLG2_ObtemCircunstancia returns a native pointer, which
                        // PtrToStringAnsi turns into a managed string.
                        case ErroProtTimeout:
                            this.EscreverLog("ErroProtTimeout: comando " + pComando);
                            circunstancia = Marshal.PtrToStringAnsi(ClsImpressoraFiscalUranoDLL.DLLG2_ObtemCircunstancia(this._handle, "", 0));
                            throw new ExcImpressoraFiscalUranoDLLErroProtTimeout(circunstancia);
                        case ErroSemCliche:
                            throw new ExcImpressoraFiscalUranoDLLErroSemCliche();
                        case ErroCMDAliquotaNaoCarregada:
                            throw new ExcImpressoraFiscalUranoDLLErroCMDAliquotaNaoCarregada();
                        // A pending Z is raised as the framework's ExcImpressoraFiscalRequerZ
                        // rather than a printer-specific type.
                        case ErroZPendente:
                            throw new ExcImpressoraFiscalRequerZ();
                        case ErroCMDDataInvalida:
                            // An invalid-date error usually means the day has not been opened. The
                            // indicators are refreshed to tell that case apart before reporting a
                            // plain date error.
                            this.AtualizarIndicadores();
                            // AtualizarIndicadores runs its own command through this method, so
                            // the driver's stored error no longer belongs to the failed command.
                            // The date exception below is therefore built from the constant, not
                            // from the driver.
                            if (!this.FLAG_DIA_ABERTO)
                                throw new ExcImpressoraFiscalUrano("Dia ainda não foi aberto.\nImprima uma Leitura X para iniciar o dia.");
                            throw new ExcImpressoraFiscalUranoDLL(ErroCMDDataInvalida, "ErroCMDDataInvalida", "Data inválida");
                        case ErroProtSequenciaComando:
                            // The circumstance is read before GetEstadoFiscal runs its own
                            // command, because return data belongs to the last command run.
                            circunstancia = Marshal.PtrToStringAnsi(ClsImpressoraFiscalUranoDLL.DLLG2_ObtemCircunstancia(this._handle, "", 0));
                            // On a sequence error, the fiscal state is read to report which kind
                            // of document blocks the command. GetEstadoFiscal passes false here so
                            // a failing state read cannot loop back into this same branch.
                            if (pVerificarEstadoFiscal)
                            {
                                int estadoFiscal = this.GetEstadoFiscal();
                                // Example: state 32 (ESTADO_GERENCIAL) means a management report
                                // is open, so the caller gets ComprovanteNaoFiscalAberto. States
                                // 2, 4, 8 and 16 all become CupomFiscalAberto.
                                switch (estadoFiscal)
                                {
                                    // In the ready state no document is open, so a command that
                                    // needs an open document was refused.
                                    case ESTADO_ECF_PRONTO:
                                        throw new ExcImpressoraFiscalDocumentoNaoAberto(circunstancia);
                                    case ESTADO_VENDA_DE_ITEM:
                                        throw new ExcImpressoraFiscalCupomFiscalAberto();
                                    case ESTADO_TOTALIZANDO:
                                        throw new ExcImpressoraFiscalCupomFiscalAberto();
                                    case ESTADO_PAGAMENTO:
                                        throw new ExcImpressoraFiscalCupomFiscalAberto();
                                    case ESTADO_COMERCIAL:
                                        throw new ExcImpressoraFiscalCupomFiscalAberto();
                                    case ESTADO_GERENCIAL:
                                        throw new ExcImpressoraFiscalComprovanteNaoFiscalAberto(circunstancia);
                                    case ESTADO_VINCULADO:
                                        throw new ExcImpressoraFiscalComprovanteNaoFiscalAberto(circunstancia);
                                    case ESTADO_VENDA_NFISCAL:
                                        throw new ExcImpressoraFiscalComprovanteNaoFiscalAberto(circunstancia);
                                    // Any other state value, including one that combines two
                                    // ESTADO_* bits, is reported with the circumstance text alone.
                                    default:
                                        throw new ExcImpressoraFiscalUrano(circunstancia);
                                }
                            }
                            else
                                throw new ExcImpressoraFiscalUrano("Estado atual não permite a execução deste comando.\n" + circunstancia);
                        case ErroCMDForaDeSequencia:
                            circunstancia = Marshal.PtrToStringAnsi(ClsImpressoraFiscalUranoDLL.DLLG2_ObtemCircunstancia(this._handle, "", 0));
                            throw new ExcImpressoraFiscalUranoErroCMDForaDeSequencia(circunstancia);
                        case ErroDiaFechado:
                            throw new ExcImpressoraFiscalUranoErroDiaFechado();
                        // Unmapped codes keep their number in the exception, so callers such as
                        // the slot walks can filter on e.Codigo and rethrow the rest.
                        default:
                            this.EscreverLog("ClsImpressoraFiscalUrano.ExecutarComando >> " + codigoDeErro.ToString());
                            nomeErro = Marshal.PtrToStringAnsi(ClsImpressoraFiscalUranoDLL.DLLG2_ObtemNomeErro(this._handle, "", 0));
                            circunstancia = Marshal.PtrToStringAnsi(ClsImpressoraFiscalUranoDLL.DLLG2_ObtemCircunstancia(this._handle, "", 0));
                            throw new ExcImpressoraFiscalUranoDLL(codigoDeErro, nomeErro, circunstancia);
                    }
                }

                // Reached only when the command was sent and the printer reported no error. Most
                // callers ignore this value.
                return Status;
            }
            finally
            {
                // Restores the configured base timeout. When TempoLimite is 0 nothing is restored,
                // and nothing was changed either, because DefineTempoLimite checks that same
                // value.
                if (pTempoLimite > 0)
                    this.DefineTempoLimite(this.TempoLimite);
            }
        }
       
        /// <summary>
        /// Reads one named register. The register type is chosen from T: string, Int32/Int64,
        /// decimal, DateTime and TimeSpan are supported, and any other T throws.
        /// pTamanhoValorRetorno sizes the return buffer, so a value longer than that is cut short
        /// by the driver.
        /// </summary>
        private T LerRegistrador<T>(string pNomeRegistrador, int pTamanhoValorRetorno)
        {
            this.EscreverLog(string.Format("LerRegistrador({0}, {1})", pNomeRegistrador, pTamanhoValorRetorno.ToString()));
            // The StringBuilder's capacity is the buffer length handed to DLLG2_Retorno below.
            StringBuilder _retorno = new StringBuilder(pTamanhoValorRetorno);
            string paramNomeRegistrador = null;
            string comandoProtocolo = null;
            string nomeRegistrador = null;

            if (typeof(T) == typeof(string))
            {
                paramNomeRegistrador = "NomeTexto";
                comandoProtocolo = "LeTexto";
                nomeRegistrador = "ValorTexto";
            }
            else if (typeof(T) == typeof(Int64) || typeof(T) == typeof(Int32))
            {
                paramNomeRegistrador = "NomeInteiro";
                comandoProtocolo = "LeInteiro";
                nomeRegistrador = "ValorInteiro";
            }
            else if (typeof(T) == typeof(decimal))
            {
                paramNomeRegistrador = "NomeDadoMonetario";
                comandoProtocolo = "LeMoeda";
                nomeRegistrador = "ValorMoeda";
            }
            else if (typeof(T) == typeof(DateTime))
            {
                paramNomeRegistrador = "NomeData";
                comandoProtocolo = "LeData";
                nomeRegistrador = "ValorData";
            }
            else if (typeof(T) == typeof(TimeSpan))
            {
                paramNomeRegistrador = "NomeHora";
                comandoProtocolo = "LeHora";
                nomeRegistrador = "ValorHora";
            }
            else
                throw new NotImplementedException("Ler registrador para este tipo de dado não foi implementado.\nTipo de dado: " + typeof(T).Name);

            // Order matters: clear, add the register name, run the typed read command, then fetch
            // its value before any other command replaces the return data.
            this.LimpaParametros();
            this.AdicionarParametro(paramNomeRegistrador, pNomeRegistrador, 7);
            this.ExecutarComando(comandoProtocolo);

            // A negative result means the named value could not be fetched after the command.
            // Conversion is attempted only when the fetch succeeds.
            if (ClsImpressoraFiscalUranoDLL.DLLG2_Retorno(this._handle, 0, nomeRegistrador, 0, _retorno, pTamanhoValorRetorno) < 0)
                throw new ExcImpressoraFiscalUrano("Não foi possível ler o registrador \"" + pNomeRegistrador + "\"");

            // A text that does not fit T, such as letters read as Int32, is wrapped in
            // ExcImpressoraFiscalUrano with the original exception as its inner exception. The
            // culture's separators apply to decimals and dates.
            try
            {
                // Convert.ChangeType cannot build a TimeSpan from a string, so TimeSpan is parsed
                // explicitly.
                if (typeof(T) == typeof(TimeSpan))
                    return (T)Convert.ChangeType(TimeSpan.Parse(_retorno.ToString()), typeof(T));
                else
                    return (T)Convert.ChangeType(_retorno.ToString(), typeof(T));
            }
            catch (Exception ex)
            {
                throw new ExcImpressoraFiscalUrano("Erro ao converter informação.", ex);
            }
        }

        /// <summary>
        /// Pulls the printed text in chunks of at most 4000 characters. It stops at the first chunk
        /// that is empty or only whitespace, so the result is every chunk concatenated up to that
        /// point.
        /// </summary>
        private string LerImpressao()
        {
            // Capacity 4000 matches the length passed to DLLG2_Retorno inside the loop.
            StringBuilder texto = new StringBuilder(4000);
            string arquivo = "";

            // Parameters are cleared once only. Each pass reruns the same LeImpressao command to
            // fetch the next part of the printed text.
            this.LimpaParametros();
            do
            {
                Int32 status = this.ExecutarComando("LeImpressao");

                ClsImpressoraFiscalUranoDLL.DLLG2_Retorno(this._handle, 0, "TextoImpressao", 0, texto, 4000);
                // Each part is appended as returned, including the final blank part that ends the
                // loop, so the result can end in whitespace.
                arquivo += texto.ToString();
            }
            while (!string.IsNullOrWhiteSpace(texto.ToString()));

            return arquivo;
        }

        /// <summary>
        /// The whole reading is held in memory before writing. File.Create replaces any existing
        /// file at the path, and the StreamWriter writes UTF-8 without a byte order mark. The path
        /// is returned as given.
        /// </summary>
        private string LerImpressaoToArquivo(string pPathArquivoTexto)
        {
            string arquivo = this.LerImpressao();

            FileStream arq = File.Create(pPathArquivoTexto);

            StreamWriter gravadorTexto = new StreamWriter(arq);
            gravadorTexto.Write(arquivo);
            gravadorTexto.Close();

            arq.Close();
            return pPathArquivoTexto;
        }

        /// <summary>
        /// Reads the fiscal state as one of the ESTADO_* values. Negative results from
        /// DLLG2_LeRegistrador are setup errors and are thrown before any command is sent.
        /// </summary>
        private int GetEstadoFiscal()
        {
            this.LimpaParametros();
            this.EscreverLog(string.Format("DLLG2_LeRegistrador({0}, \"EstadoFiscal\", \"LeInteiro\", \"LeInteiro\".Length)", this._handle.ToString()));
            Int32 status = ClsImpressoraFiscalUranoDLL.DLLG2_LeRegistrador(this._handle, "EstadoFiscal", "LeInteiro", "LeInteiro".Length);
            switch (status)
            {
                case -1:
                    throw new ExcImpressoraFiscalUrano("Nome do registrador inválido (vazio) ou registrador não encontrado nesta versão de protocolo.");
                case -2:
                    throw new ExcImpressoraFiscalUrano("Comando de leitura de registrador não possui parâmetros. Erro no comando de leitura do protocolo.");
                case -3:
                    throw new ExcImpressoraFiscalUrano("Não encontrou parâmetro esperado.");
                case -4:
                    throw new ExcImpressoraFiscalUrano("Comando de leitura de registrador não encontrado no protocolo.");
                default:
                    status = this.ExecutarComando("LeInteiro", false);
                    StringBuilder retorno = new StringBuilder(5);
                    // Index 1 with an empty name fetches the value by position. The 5-character
                    // buffer fits every ESTADO_* value, the longest being 128.
                    status = ClsImpressoraFiscalUranoDLL.DLLG2_Retorno(this._handle, 1, "", 0, retorno, 5);
                    if (status >= 0)
                    {
                        int valor;
                        // A non-numeric reply throws rather than falling back to a default state.
                        if (Int32.TryParse(retorno.ToString(), out valor))
                        {
                            return valor;
                        }
                        else
                            throw new ExcImpressoraFiscalUrano("Estado inválido.");
                    }
                    else
                        throw new ExcImpressoraFiscalUrano("Não foi possível ler os indicadores.");
            }
        }

        /// <summary>
        /// Refreshes all FLAG_* fields from the printer's "Indicadores" register. The properties
        /// that expose these flags call this first, so they never rely on stale values.
        /// </summary>
        private void AtualizarIndicadores()
        {
            this.LimpaParametros();
            this.EscreverLog(string.Format("DLLG2_LeRegistrador({0}, \"Indicadores\", \"LeInteiro\", \"LeInteiro\".Length)", this._handle.ToString()));
            Int32 status = ClsImpressoraFiscalUranoDLL.DLLG2_LeRegistrador(this._handle, "Indicadores", "LeInteiro", "LeInteiro".Length);
            switch (status)
            {
                case -1:
                    throw new ExcImpressoraFiscalUrano("Nome do registrador inválido (vazio) ou registrador não encontrado nesta versão de protocolo.");
                case -2:
                    throw new ExcImpressoraFiscalUrano("Comando de leitura de registrador não possui parâmetros. Erro no comando de leitura do protocolo.");
                case -3:
                    throw new ExcImpressoraFiscalUrano("Não encontrou parâmetro esperado.");
                case -4:
                    throw new ExcImpressoraFiscalUrano("Comando de leitura de registrador não encontrado no protocolo.");
                default:
                    // Uses the default overload. A sequence error while reading the indicators
                    // therefore goes through the fiscal-state lookup before it is reported.
                    status = this.ExecutarComando("LeInteiro");
                    StringBuilder retorno = new StringBuilder(50);
                    // The word comes back as text in a 50-character buffer and must still parse as
                    // Int32 below.
                    status = ClsImpressoraFiscalUranoDLL.DLLG2_Retorno(this._handle, 1, "", 0, retorno, 50);
                    if (status >= 0)
                    {
                        // All flags are cleared before decoding, so a bit the printer no longer
                        // reports does not stay set from an earlier read.
                        this.FLAG_INTERVENCAO_TECNICA = false;
                        this.FLAG_SEM_MFD = false;
                        this.FLAG_RAM_NOK = false;
                        this.FLAG_RELOGIO_NOK = false;
                        this.FLAG_SEM_MF = false;
                        this.FLAG_DIA_FECHADO = false;
                        this.FLAG_DIA_ABERTO = false;
                        this.FLAG_Z_PENDENTE = false;
                        this.FLAG_SEM_PAPEL = false;
                        this.FLAG_MECANISMO_NOK = false;
                        this.FLAG_DOCUMENTO_ABERTO = false;
                        this.FLAG_INSCRICOES_OK = false;
                        this.FLAG_CLICHE_OK = false;
                        this.FLAG_EM_LINHA = false;
                        this.FLAG_MFD_ESGOTADA = false;
                        this.FLAG_MECANISMO_BLOQUEADO = false;
                        this.FLAG_GABINETE_ABERTO = false;
                        this.FLAG_MF_ESGOTADA = false;

                        // If the text is not a number, the flags stay cleared from the block above
                        // when the exception is thrown. A failed parse therefore leaves every flag
                        // false.
                        int valor;
                        if (Int32.TryParse(retorno.ToString(), out valor))
                        {
                            // The indicator word is decoded by subtracting bit values from the
                            // highest down. This works only because each flag is a distinct power
                            // of two checked in descending order. Adding a flag out of order, or
                            // one that is not a power of two, would misread every lower bit.
                            // Example: 8192 + 4096 + 64 = 12352 sets EM_LINHA, CLICHE_OK and
                            // DIA_ABERTO and leaves 0.
                            if (valor >= VALOR_FLAG_MF_ESGOTADA) { this.FLAG_MF_ESGOTADA = true; valor -= VALOR_FLAG_MF_ESGOTADA; }
                            if (valor >= VALOR_FLAG_GABINETE_ABERTO) { this.FLAG_GABINETE_ABERTO = true; valor -= VALOR_FLAG_GABINETE_ABERTO; }
                            if (valor >= VALOR_FLAG_MECANISMO_BLOQUEADO) { this.FLAG_MECANISMO_BLOQUEADO = true; valor -= VALOR_FLAG_MECANISMO_BLOQUEADO; }
                            if (valor >= VALOR_FLAG_MFD_ESGOTADA) { this.FLAG_MFD_ESGOTADA = true; valor -= VALOR_FLAG_MFD_ESGOTADA; }
                            if (valor >= VALOR_FLAG_EM_LINHA) { this.FLAG_EM_LINHA = true; valor -= VALOR_FLAG_EM_LINHA; }
                            if (valor >= VALOR_FLAG_CLICHE_OK) { this.FLAG_CLICHE_OK = true; valor -= VALOR_FLAG_CLICHE_OK; }
                            if (valor >= VALOR_FLAG_INSCRICOES_OK) { this.FLAG_INSCRICOES_OK = true; valor -= VALOR_FLAG_INSCRICOES_OK; }
                            // Second example: 1024 + 128 + 1 = 1153 sets DOCUMENTO_ABERTO,
                            // Z_PENDENTE and INTERVENCAO_TECNICA, and every other flag stays
                            // false.
                            if (valor >= VALOR_FLAG_DOCUMENTO_ABERTO) { this.FLAG_DOCUMENTO_ABERTO = true; valor -= VALOR_FLAG_DOCUMENTO_ABERTO; }
                            if (valor >= VALOR_FLAG_MECANISMO_NOK) { this.FLAG_MECANISMO_NOK = true; valor -= VALOR_FLAG_MECANISMO_NOK; }
                            if (valor >= VALOR_FLAG_SEM_PAPEL) { this.FLAG_SEM_PAPEL = true; valor -= VALOR_FLAG_SEM_PAPEL; }
                            if (valor >= VALOR_FLAG_Z_PENDENTE) { this.FLAG_Z_PENDENTE = true; valor -= VALOR_FLAG_Z_PENDENTE; }
                            if (valor >= VALOR_FLAG_DIA_ABERTO) { this.FLAG_DIA_ABERTO = true; valor -= VALOR_FLAG_DIA_ABERTO; }
                            if (valor >= VALOR_FLAG_DIA_FECHADO) { this.FLAG_DIA_FECHADO = true; valor -= VALOR_FLAG_DIA_FECHADO; }
                            if (valor >= VALOR_FLAG_SEM_MF) { this.FLAG_SEM_MF = true; valor -= VALOR_FLAG_SEM_MF; }
                            if (valor >= VALOR_FLAG_RELOGIO_NOK) { this.FLAG_RELOGIO_NOK = true; valor -= VALOR_FLAG_RELOGIO_NOK; }
                            if (valor >= VALOR_FLAG_RAM_NOK) { this.FLAG_RAM_NOK = true; valor -= VALOR_FLAG_RAM_NOK; }
                            if (valor >= VALOR_FLAG_SEM_MFD) { this.FLAG_SEM_MFD = true; valor -= VALOR_FLAG_SEM_MFD; }
                            if (valor >= VALOR_FLAG_INTERVENCAO_TECNICA) { this.FLAG_INTERVENCAO_TECNICA = true; valor--; }
                        }
                        else
                            throw new ExcImpressoraFiscalUrano("Não foi possível ler os indicadores.");
                    }
                    else
                        throw new ExcImpressoraFiscalUrano("Não foi possível ler os indicadores.");
                    break;
            }
        }

        /// <summary>
        /// Applies a discount or surcharge to the subtotal. A zero value sends nothing. The printer
        /// takes a single signed surcharge, so a discount (pDescontoOuAcrescimo true) is sent as a
        /// negative number: a discount of 5 becomes -5.
        /// </summary>
        private void SubtotalizaDocumento(decimal pValorDescontoAcrescimo, bool pDescontoOuAcrescimo)
        {
            if (pValorDescontoAcrescimo != 0)
            {
                this.LimpaParametros();
                // The Cancelar parameter goes as "f", the same false literal ConverterParaBooleano
                // reads back from the printer.
                this.AdicionarParametro("Cancelar", "f", 0);
                if (pDescontoOuAcrescimo)
                    pValorDescontoAcrescimo = pValorDescontoAcrescimo * (-1);
                this.AdicionarParametro("ValorAcrescimo", ClsImpressoraFiscalFramework.DecimalToString(pValorDescontoAcrescimo), 6);
                this.ExecutarComando("AcresceSubtotal");
            }
        }

        /// <summary>
        /// Closes the open document in this order: free-text message, then consumer identification,
        /// then close with the operator. The consumer data stored by IdentificaConsumidorImpressora
        /// is sent only here and then cleared, so it applies to exactly one document.
        /// </summary>
        private void EncerraDocumento(string pMensagem)
        {
            // A null or blank message skips the ImprimeTexto step entirely.
            if (pMensagem != null && pMensagem.Trim().Length > 0)
            {
                // The message is cut to 492 characters, the same limit the text printers are built
                // with.
                if (pMensagem.Length > 492)
                    pMensagem = pMensagem.Substring(0, 492);

                // The 492 cut above counts leading and trailing spaces, and the trim happens only
                // when sending. A padded message can therefore reach the printer shorter than 492
                // characters.
                this.LimpaParametros();
                this.AdicionarParametro("TextoLivre", pMensagem.Trim(), 7);
                this.ExecutarComando("ImprimeTexto");
            }

            if (!string.IsNullOrWhiteSpace(this._cpfCnpj))
            {
                // Address and name are optional. IdConsumidor is always added once this block
                // runs.
                this.LimpaParametros();
                if (!string.IsNullOrWhiteSpace(this._endereco))
                {
                    // The address is cut to 80 characters and the name to 30 before being sent.
                    if (this._endereco.Length > 80)
                        this._endereco = this._endereco.Substring(0, 80);
                    this.AdicionarParametro("EnderecoConsumidor", this._endereco, 7);
                }
                this.AdicionarParametro("IdConsumidor", this._cpfCnpj, 7);
                if (!string.IsNullOrWhiteSpace(this._nome))
                {
                    if (this._nome.Length > 30)
                        this._nome = this._nome.Substring(0, 30);
                    this.AdicionarParametro("NomeConsumidor", this._nome, 7);
                }
                // If IdentificaConsumidor throws, the three fields below keep their values, so the
                // consumer is still held for the next close.
                this.ExecutarComando("IdentificaConsumidor");
                this._cpfCnpj = null;
                this._nome = null;
                this._endereco = null;
            }

            // Parameters are cleared again so nothing from the message or consumer step reaches
            // EncerraDocumento.
            this.LimpaParametros();
            if (this.Operador != null && this.Operador.Trim().Length > 0)
            {
                // The operator name is cut to 8 characters. No operator parameter is sent when it
                // is blank.
                if (this.Operador.Trim().Length > 8)
                    this.AdicionarParametro("Operador", this.Operador.Trim().Substring(0, 8), 7);
                else
                    this.AdicionarParametro("Operador", this.Operador.Trim(), 7);
            }
            // EncerraDocumento runs even when no operator was added.
            this.ExecutarComando("EncerraDocumento");
        }

        /// <summary>
        /// CancelaCupom takes no parameters and serves both fiscal and non-fiscal documents.
        /// CancelaCupomImpressora clears the held consumer data after calling this;
        /// CancelaNaoFiscalImpressora does not.
        /// </summary>
        private void CancelaCupomFiscalOuNaoFiscal()
        {
            this.LimpaParametros();
            this.ExecutarComando("CancelaCupom");
        }

        /// <summary>
        /// Does nothing. The operator is sent only at close, from the Operador property in
        /// EncerraDocumento.
        /// </summary>
        protected internal override void IdentificarOperadorImpressora(string pNomeOperador)
        {
        }

        /// <summary>
        /// Only stores the consumer data. It is sent when the document closes, in EncerraDocumento.
        /// A blank CPF/CNPJ is rejected here.
        /// </summary>
        protected override void IdentificaConsumidorImpressora(string pCpfCnpj, string pNome, string pEndereco)
        {
            if (pCpfCnpj == null || pCpfCnpj.Trim().Length == 0)
                throw new ExcImpressoraFiscalUrano("CPF/CNPJ do consumidor não informado.");

            // Name and address are stored as given, null included. EncerraDocumento skips each one
            // when it is blank.
            this._cpfCnpj = pCpfCnpj;
            this._nome = pNome;
            this._endereco = pEndereco;
        }

        /// <summary>
        /// Payments on non-fiscal vouchers can be skipped. When the printer reports the voucher
        /// type, the payment is skipped if VerificaTipoNaoFiscal returns false. If that check
        /// throws, the EntradaOuSaida attribute of the voucher enum decides instead.
        /// </summary>
        protected internal override void EfetuaPagamentoImpressora(string pFormaPagamento, decimal pValor)
        {
            // Starts false, so the payment is always sent when no document is open, for a fiscal
            // coupon, or when the voucher type is null.
            bool pularEOperacao = false;
            if (this.UltimoDocumentoAberto != null && !this.UltimoDocumentoAberto.IsCupomFiscal)
            {
                // The cast requires every open document that is not a fiscal coupon to be a
                // ClsECFMovimentacaoDemaisDocumentos; any other type throws InvalidCastException
                // here.
                var comprovante = (ClsECFMovimentacaoDemaisDocumentos)this.UltimoDocumentoAberto;
                if (comprovante.ComprovanteNaoFiscal != null)
                {
                    try
                    {
                        // FindComprovanteNaoFiscal and VerificaTipoNaoFiscal both sit in the try
                        // block. A failure in either one, including an unknown voucher name on the
                        // printer, falls through to the attribute check.
                        var tipoComprovante = this.FindComprovanteNaoFiscal(comprovante.ComprovanteNaoFiscal.Value);
                        pularEOperacao = !this.VerificaTipoNaoFiscal(tipoComprovante);
                    }
                    catch (Exception e)
                    {
                        this.EscreverLog("VerificaTipoNaoFiscal: " + e.Message);
                        pularEOperacao = !ClsStatica.ClsEnums.GetAttribute<EntradaOuSaidaAttribute>((Enum)comprovante.ComprovanteNaoFiscal).EntradaOuSaida;
                    }
                }
            }

            if (!pularEOperacao)
            {
                this.LimpaParametros();
                this.AdicionarParametro("NomeMeioPagamento", pFormaPagamento, 7);
                // The amount goes through the framework's DecimalToString, the same formatting
                // used for item prices and surcharges.
                this.AdicionarParametro("Valor", ClsImpressoraFiscalFramework.DecimalToString(pValor), 6);
                this.ExecutarComando("PagaCupom");
            }
        }

        private void ImprimirTextoLivre(string pTexto)
        {
            // Backslashes are replaced with "/" before sending free text.
            pTexto = pTexto.Replace("\\", "/");

            this.LimpaParametros();
            this.AdicionarParametro("TextoLivre", pTexto, 7);
            // Each piece from the text splitters arrives here separately, and the long report
            // timeout applies to each piece's command.
            this.ExecutarComando("ImprimeTexto", ClsImpressoraFiscalUrano.TempoLimiteRelatorios);
        }

        /// <summary>
        /// Does nothing. Generated files are placed in
        /// ClsImpressoraFiscalFramework.LocalArquivosECF instead.
        /// </summary>
        protected override void ConfigurarLocalArquivosImpressora(string pLocalArquivos)
        {
        }

        /// <summary>
        /// Positions map one to one onto printer slot codes. AbreRelatorioGerencialImpressora uses
        /// this for CodGerencial, so position 3 opens slot 3.
        /// </summary>
        internal override int GetIndiceImpressora(int pPosicao)
        {
            return pPosicao;
        }

        public override int LerTempoLimite()
        {
            this.EscreverLog(string.Format("DLLG2_LeTimeout({0})", this._handle));
            // Reads the driver's current value directly. During a command run with a per-call
            // timeout, this would report that longer value rather than TempoLimite.
            return ClsImpressoraFiscalUranoDLL.DLLG2_LeTimeout(this._handle);
        }

        /// <summary>
        /// The driver timeout is changed only when a base timeout is configured (TempoLimite &gt;
        /// 0). This method is also used to restore that base value after a longer per-call timeout.
        /// </summary>
        private void DefineTempoLimite(int pTempLimite)
        {
            if (this.TempoLimite > 0)
            {
                this.EscreverLog(string.Format("DLLG2_DefineTimeout({0}, {1})", this._handle.ToString(), pTempLimite));
                ClsImpressoraFiscalUranoDLL.DLLG2_DefineTimeout(this._handle, (UInt32)pTempLimite);
            }
        }

        /// <summary>
        /// Must run before the parameters of each new command. Without it, parameters added for the
        /// previous command would be sent again.
        /// </summary>
        private void LimpaParametros()
        {
            this.EscreverLog(string.Format("DLLG2_LimpaParams({0})", this._handle.ToString()));
            ClsImpressoraFiscalUranoDLL.DLLG2_LimpaParams(this._handle);
        }

        /// <summary>
        /// Public, unlike the other protocol helpers. The value is sent as a raw string, and the
        /// third argument is the driver's parameter type code chosen by each caller.
        /// </summary>
        public void AdicionarParametro(string pNomeParam, string pValorParam, UInt32 pTipoParam)
        {
            this.EscreverLog(string.Format("DLLG2_AdicionaParam({0}, {1}, {2}, {3})", this._handle.ToString(), pNomeParam, pValorParam, pTipoParam.ToString()));
            ClsImpressoraFiscalUranoDLL.DLLG2_AdicionaParam(this._handle, pNomeParam, pValorParam, pTipoParam);
        }

        /// <summary>
        /// Opens the driver on the configured port and speed, then checks the indicators.
        /// Activation fails if the printer is not online or the receipt header (cliche) is not
        /// loaded.
        /// </summary>
        protected internal override void AtivarImpressora()
        {
            this.EscreverLog(string.Format("DLLG2_IniciaDriver({0})", this.Porta));
            // Porta is passed to the driver as-is. The returned handle is stored before any check,
            // and every later call uses it.
            this._handle = ClsImpressoraFiscalUranoDLL.DLLG2_IniciaDriver(this.Porta);
            // _handle is unsigned, so this comparison can never be true.
            if (this._handle < 0)
                throw new ExcImpressoraFiscalUrano("Não foi possível se comunicar com a impressora fiscal.");

            this.EscreverLog(string.Format("DLLG2_ConfiguraDriver({0}, {1})", this._handle.ToString(), this.Velocidade.ToString()));
            // The configured speed is cast to UInt32 for the driver. A negative status stops
            // activation before any timeout is set.
            int status = ClsImpressoraFiscalUranoDLL.DLLG2_ConfiguraDriver(this._handle, (UInt32)this.Velocidade);
            if (status < 0)
                throw new ExcImpressoraFiscalUrano("Erro ao configurar o canal solicitado.");

            // The base timeout is applied once the channel is configured and before the first
            // command, the indicator read.
            this.DefineTempoLimite(this.TempoLimite);

            // Only ExcImpressoraFiscalUrano is rewrapped with the communication message;
            // exceptions of other types from the indicator read pass through unchanged.
            try
            {
                this.EscreverLog("AtualizarIndicadores()");
                this.AtualizarIndicadores();
            }
            catch (ExcImpressoraFiscalUrano ex)
            {
                throw new ExcImpressoraFiscalUrano("Não foi possível se comunicar com a impressora fiscal.\nErro: " + ex.Message);
            }

            // Online is checked first, so a printer that is both offline and without a header
            // reports only that it is off.
            if (!this.FLAG_EM_LINHA)
                throw new ExcImpressoraFiscalUrano("Impressora desligada.");
            else if (!this.FLAG_CLICHE_OK)
                throw new ExcImpressoraFiscalUrano("Cabeçalho do cupom fiscal não carregado.");
        }

        /// <summary>
        /// Does nothing; AtivarImpressora already set the speed and the timeout.
        /// </summary>
        protected internal override void ConfigurarImpressora()
        {
        }

        public override void DesativarImpressora()
        {
            this.EscreverLog(string.Format("DLLG2_EncerraDriver({0})", this._handle.ToString()));
            // _handle keeps its value after this call, so AtivarImpressora must run again before
            // any further command.
            ClsImpressoraFiscalUranoDLL.DLLG2_EncerraDriver(this._handle);
        }

        protected override ClsECFMovimentacaoCupomFiscal AbreCupomImpressora()
        {
            this.LimpaParametros();
            this.ExecutarComando("AbreCupomFiscal");
            // The record is filled from five register reads made after the open, so COO, CCF and
            // start time belong to the coupon just opened.
            return new ClsECFMovimentacaoCupomFiscal(this.GetECF(), this.COOImpressora, this.DataHoraInicioEmissaoUltimoDocumentoImpressora, this.DataMovimentoImpressora, this.CCFImpressora);
        }

        protected override void VendeItemImpressora(string pCodigo, string pDescricao, string pUnidadeMedida, EnumTributacao pTributacao, decimal pAliquota, decimal pQtd, decimal pValorUnitario, decimal pDescontoAcrescimo, bool pDescontoOuAcrescimo, bool pIsProdutoOuServico)
        {
            // The negative codes select the fixed isento, não incidência and substituição slots. A
            // taxed item uses the programmed slot that matches the rate. If no slot is found, the
            // code stays null and the item is refused.
            string CodAliquota = null;
            switch (pTributacao)
            {
                case EnumTributacao.Isencao:
                    CodAliquota = "-3";
                    break;
                case EnumTributacao.NaoIncidencia:
                    CodAliquota = "-4";
                    break;
                case EnumTributacao.SubstituicaoTributaria:
                    CodAliquota = "-2";
                    break;
                case EnumTributacao.Tributado:
                    // FindIndexAliquota runs its own LeAliquota command and clears the parameters.
                    // It therefore has to finish before the VendeItem parameter list is built
                    // below.
                    CodAliquota = this.FindIndexAliquota(pIsProdutoOuServico, pAliquota);
                    break;
            }

            if (CodAliquota == null)
                throw new ExcImpressoraFiscalUrano("Aliquota " + pAliquota.ToString() + " não cadastrada no ECF.");

            this.LimpaParametros();

            this.AdicionarParametro("CodAliquota", CodAliquota, 4);
            this.AdicionarParametro("CodProduto", pCodigo, 7);
            this.AdicionarParametro("NomeProduto", pDescricao, 7);
            // The price goes through DecimalToString, while the quantity below uses plain
            // decimal.ToString, which follows the current culture's decimal separator.
            this.AdicionarParametro("PrecoUnitario", ClsImpressoraFiscalFramework.DecimalToString(pValorUnitario), 6);
            // The quantity is sent with at most 3 decimal places, rounded half to even: 1.0005
            // becomes 1.000.
            this.AdicionarParametro("Quantidade", decimal.Round(pQtd, 3, MidpointRounding.ToEven).ToString(), 6);

            // A null unit sends no Unidade parameter, while a blank unit sends an empty string.
            if (pUnidadeMedida != null)
            {
                // The unit of measure is cut to 2 characters.
                if (pUnidadeMedida.Trim().Length > 2)
                    this.AdicionarParametro("Unidade", pUnidadeMedida.Trim().Substring(0, 2), 7);
                else
                    this.AdicionarParametro("Unidade", pUnidadeMedida.Trim(), 7);
            }

            // AcresceItemFiscal below names no item number. It is therefore sent right after
            // VendeItem, with no other command in between.
            this.ExecutarComando("VendeItem");

            if (pDescontoAcrescimo != 0)
            {
                string valor = "";
                // As with the subtotal, a discount on an item is sent as a negative surcharge.
                if (pDescontoOuAcrescimo)
                    valor = ClsImpressoraFiscalFramework.DecimalToString(pDescontoAcrescimo * (-1));
                else
                    valor = ClsImpressoraFiscalFramework.DecimalToString(pDescontoAcrescimo);

                this.LimpaParametros();
                this.AdicionarParametro("Cancelar", "f", 0);
                this.AdicionarParametro("ValorAcrescimo", valor, 6);
                this.ExecutarComando("AcresceItemFiscal");
            }
        }

        protected override void SubtotalizaCupomImpressora(decimal pValorDescontoAcrescimo, bool pDescontoOuAcrescimo)
        {
            this.SubtotalizaDocumento(pValorDescontoAcrescimo, pDescontoOuAcrescimo);
        }

        protected override DateTime FechaCupomImpressora(string pMensagem)
        {
            this.EncerraDocumento(pMensagem);
            // Read after the close, so the end time is that of the coupon just closed.
            return this.DataHoraFinalEmissaoUltimoDocumentoImpressora;
        }

        protected override void CancelaCupomImpressora(out long pCOOCancelamento, out long pCCF, out DateTime pDataHoraFinalEmissao)
        {
            this.CancelaCupomFiscalOuNaoFiscal();
            // The held consumer data is dropped after the cancel, so it cannot attach to the next
            // coupon.
            this._cpfCnpj = null;
            this._nome = null;
            this._endereco = null;
            // These counters are read after the cancel command, so they reflect the printer's
            // state after it.
            pCOOCancelamento = this.COOImpressora;
            pCCF = this.CCFImpressora;
            pDataHoraFinalEmissao = this.DataHoraFinalEmissaoUltimoDocumentoImpressora;
        }

        protected override void CancelaItemVendidoImpressora(int pNumItem)
        {
            this.LimpaParametros();
            // The item number is sent exactly as the caller gives it, with no conversion between
            // position and printer numbering.
            this.AdicionarParametro("NumItem", pNumItem.ToString(), 4);
            this.ExecutarComando("CancelaItemFiscal");
        }

        public override void LeituraXImpressora()
        {
            this.LimpaParametros();
            // Runs with the long report timeout, and nothing is read back.
            this.ExecutarComando("EmiteLeituraX", ClsImpressoraFiscalUrano.TempoLimiteRelatorios);
        }

        protected override ClsECFReducaoZ ReducaoZImpressora(EventTextImpressoraFiscal pNotificacao)
        {
            // The callback is optional, and each of the three stages reports through it only when
            // one is given.
            if (pNotificacao != null)
                pNotificacao("Preparando Emissão da Redução Z\nNão desligue o computador ou o ECF");

            var reducao = new ClsECFReducaoZ(this.GetECF(), false);

            // The day totals are read before EmiteReducaoZ because the Z reading resets them.
            // Reading them afterwards would return the new day's zeroed values.
            reducao.ValorVendaBruta = this.LerRegistrador<decimal>("TotalDiaVendaBruta", 50);
            // Each total is a separate LeMoeda command with a 50-character buffer, so this stage
            // sends one command per register read.
            reducao.AddTotaisParciaisSeMaiorZero("OPNF", this.LerRegistrador<decimal>("TotalDiaOperacoesNaoFiscais", 50));
            reducao.AddTotaisParciaisSeMaiorZero("I1", this.LerRegistrador<decimal>("TotalDiaIsencaoICMS", 50));
            reducao.AddTotaisParciaisSeMaiorZero("F1", this.LerRegistrador<decimal>("TotalDiaSubstituicaoTributariaICMS", 50));

            reducao.AddTotaisParciaisSeMaiorZero("IS1", this.LerRegistrador<decimal>("TotalDiaIsencaoISSQN", 50));
            reducao.AddTotaisParciaisSeMaiorZero("FS1", this.LerRegistrador<decimal>("TotalDiaSubstituicaoTributariaISSQN", 50));

            reducao.AddTotaisParciaisSeMaiorZero("DT", this.LerRegistrador<decimal>("TotalDiaDescontos", 50));
            reducao.AddTotaisParciaisSeMaiorZero("DS", this.LerRegistrador<decimal>("TotalDiaDescontosISSQN", 50));
            reducao.AddTotaisParciaisSeMaiorZero("AT", this.LerRegistrador<decimal>("TotalDiaAcrescimos", 50));
            reducao.AddTotaisParciaisSeMaiorZero("AS", this.LerRegistrador<decimal>("TotalDiaAcrescimosISSQN", 50));

            reducao.AddTotaisParciaisSeMaiorZero("CAN-T", this.LerRegistrador<decimal>("TotalDiaCancelamentosICMS", 50));
            reducao.AddTotaisParciaisSeMaiorZero("CAN-S", this.LerRegistrador<decimal>("TotalDiaCancelamentosISSQN", 50));
            reducao.AddTotaisParciaisSeMaiorZero("CAN-O", this.LerRegistrador<decimal>("TotalDiaCancelamentosNaoFiscais", 50));

            reducao.AddTotaisParciaisSeMaiorZero("DO", this.LerRegistrador<decimal>("TotalDiaDescontosNaoFiscais", 50));
            reducao.AddTotaisParciaisSeMaiorZero("AO", this.LerRegistrador<decimal>("TotalDiaAcrescimosNaoFiscais", 50));

            // Cash comes from its own register and is matched to the framework's cash payment
            // entry, not taken from the printer's slot list.
            var dinheiro = this.LerRegistrador<decimal>("TotalDiaDinheiro", 50);
            if (dinheiro > 0)
            {
                reducao.MeiosPagamento.Add(new ClsECFReducaoZMeioPagamento(0, reducao, this.FindFormaPagamento(EnumFormaPagamento.Dinheiro), dinheiro));
            }
            // Payment slot 0 is cash, already counted through TotalDiaDinheiro. For that reason
            // the loop runs Count - 1 times and maps printer slot i to FormasPagamento[i + 1].
            // This assumes the list is ordered with the cash entry first, as
            // GetFormasPagamentoImpressora builds it.
            for (var i = 0; i < this.FormasPagamento.Count - 1; i++)
            {
                // Example: with FormasPagamento holding cash, A and B (Count 3), the loop reads
                // TotalDiaMeioPagamento[0] and [1] and assigns them to A and B.
                var valor = this.LerRegistrador<decimal>($"TotalDiaMeioPagamento[{i}]", 50);
                if (valor > 0)
                {
                    reducao.MeiosPagamento.Add(new ClsECFReducaoZMeioPagamento(0, reducao, this.FormasPagamento[i + 1], valor));
                }
            }

            if (pNotificacao != null)
                pNotificacao("Emitindo Redução Z\nNão desligue o computador ou o ECF");
            this.LimpaParametros();
            // Uses the base class's reduction timeout rather than the report timeout used for X
            // and memory readings.
            this.ExecutarComando("EmiteReducaoZ", ClsImpressoraFiscalUrano.TEMPO_LIMITE_RZ);

            if (pNotificacao != null)
                pNotificacao("Obtendo informações da Redução Z\nNão desligue o computador ou o ECF");
            // CRO, CRZ and the last-reduction record are read after the Z command, so they
            // describe the reduction that was just issued.
            reducao.Cro = this.LerRegistrador<int>("CRO", 50);
            reducao.Crz = this.LerRegistrador<int>("CRZ", 50);
            
            // The 616-character buffer covers the farthest field read below, which ends at 582 + 6
            // = 588.
            var dados = this.LerRegistrador<string>("DadosUltimaReducaoZ", 616);

            // Fields of the last Z reading are read by fixed character offsets in the
            // "DadosUltimaReducaoZ" text: date ddMMyy at 582, COO at 568 (6 digits), grand total
            // at 2 (18 digits, in cents). If the printer returns a shorter string, Substring
            // throws.
            reducao.DataMovimento = DateTime.ParseExact(dados.Substring(582, 6), "ddMMyy", System.Globalization.CultureInfo.InvariantCulture);
            reducao.DataHoraEmissao = this.DataHoraFinalEmissaoUltimoDocumentoImpressora;
            // The COO is taken from the reduction record, not from the live COO register.
            reducao.Coo = Int64.Parse(dados.Substring(568, 6));
            // The amounts in this record carry no decimal point. Dividing by 100 turns cents into
            // reais, so "000000000000012345" gives 123.45.
            reducao.ValorGrandeTotal = Decimal.Parse(dados.Substring(2, 18)) / 100;
            reducao.Manual = false;

            // Totais parciais cadastrados
            var aliquotas = this.GetAliquotas(EnumTipoAliquotaTrib.Todas);
            // This block holds sixteen 14-digit cent values, one per programmed rate, in slot
            // order. Slot i starts at i*14, so slot 3 is at 42. A total goes only to a rate the
            // printer has loaded (aliquotas.Count > i). Its name comes from GetAliquotas(Todas),
            // which lists rates in the printer's slot order.
            var totaisParciais = dados.Substring(112, 266);
            for (var i = 0; i < 16; i++)
            {
                var inicio = i * 14;
                // Example: slot 1 is characters 14 to 27 of the block, and "00000000012345" there
                // gives 123.45. The block is 266 characters long, but the 16 slots use only its
                // first 224.
                var valor = Decimal.Parse(totaisParciais.Substring(inicio, 14)) / 100;
                // A non-zero total in a slot beyond the loaded rate list is not added.
                if (valor > 0 && aliquotas.Count > i)
                {
                    var nome = aliquotas[i].Nome;
                    reducao.TotaisParciais.Add(new ClsECFReducaoZTotPar(reducao, nome, valor));
                }
            }

            //Totais parciais N1/NS1
            var totalN1 = this.LerRegistrador<decimal>($"TotalAliquotaN1Reducao[{reducao.Crz}]", 50);
            if (totalN1 > 0)
            {
                reducao.TotaisParciais.Add(new ClsECFReducaoZTotPar(reducao, "N1", totalN1));
            }
            var totalNS1 = this.LerRegistrador<decimal>($"TotalAliquotaNS1Reducao[{reducao.Crz}]", 50);
            if (totalNS1 > 0)
            {
                reducao.TotaisParciais.Add(new ClsECFReducaoZTotPar(reducao, "NS1", totalNS1));
            }

            return reducao;
        }

        public override string LeituraMemoriaFiscalImpressora(int pReducaoInicial, int pReducaoFinal, bool pSimplificadaOuCompleta, bool pImpressaOuArquivo)
        {
            this.LimpaParametros();
            // Reductions are sent as 4-digit numbers, so 12 becomes "0012". "I" prints on the
            // printer. "S" keeps the text so it can be read back with LerImpressao and saved to a
            // file.
            this.AdicionarParametro("ReducaoInicial", pReducaoInicial.ToString("0000"), 9);
            this.AdicionarParametro("ReducaoFinal", pReducaoFinal.ToString("0000"), 9);
            this.AdicionarParametro("Destino", pImpressaOuArquivo ? "I" : "S", 7);
            this.AdicionarParametro("LeituraSimplificada", pSimplificadaOuCompleta ? "t" : "f", 0);
            var status = this.ExecutarComando("EmiteLeituraMF", ClsImpressoraFiscalUrano.TempoLimiteRelatorios);

            if (!pImpressaOuArquivo)
            {
                // Both reduction numbers are padded to six digits here, so reductions 12 to 15
                // give a name ending _000012_000015.txt. Reading the same range again replaces
                // that file.
                string path = Path.Combine(ClsImpressoraFiscalFramework.LocalArquivosECF, string.Format("URABO_LMF_CRZ_{0}_{1}.txt", pReducaoInicial.ToString("000000"), pReducaoFinal.ToString("000000")));
                return this.LerImpressaoToArquivo(path);
            }
            else
            {
                // A null return means the reading was printed, not saved to a file.
                return null;    //Imprimiu direto na impressora do cliente
            }
        }

        public override string LeituraMemoriaFiscalImpressora(DateTime pDataInicial, DateTime pDataFinal, bool pSimplificadaOuCompleta, bool pImpressaOuArquivo)
        {
            this.LimpaParametros();
            // In a custom format, "/" is the current culture's date separator, so the text sent
            // follows the culture. The final date is added before the initial one.
            this.AdicionarParametro("DataFinal", pDataFinal.ToString("dd/MM/yyyy"), 2);
            this.AdicionarParametro("DataInicial", pDataInicial.ToString("dd/MM/yyyy"), 2);
            this.AdicionarParametro("Destino", pImpressaOuArquivo ? "I" : "S", 7);
            this.AdicionarParametro("LeituraSimplificada", pSimplificadaOuCompleta ? "t" : "f", 0);
            var status = this.ExecutarComando("EmiteLeituraMF", ClsImpressoraFiscalUrano.TempoLimiteRelatorios);

            if (!pImpressaOuArquivo)
            {
                // The file is named after the current time to the second, not after the requested
                // dates.
                string path = Path.Combine(ClsImpressoraFiscalFramework.LocalArquivosECF, string.Format("URANO_LMF_DATA_{0}_{1}.txt", DateTime.Now.ToString("yyyyMMdd"), DateTime.Now.ToString("HHmmss")));
                return this.LerImpressaoToArquivo(path);
            }
            else
            {
                return null;    //Imprimiu direto na impressora do cliente
            }
        }

        public override string GerarArquivoMemoriaImpressora(DateTime pDataInicial, DateTime pDataFinal, String pChavePublica, String pChavePrivada, out Boolean pArquivoAssinado, EnumTipoArquivo pTipoArquivo)
        {
            // Dates become yyyyMMdd with period type 'M'. The public and private keys are not
            // passed on, and pArquivoAssinado always comes back false.
            return this.GerarArquivoMemoria(pDataInicial.ToString("yyyyMMdd"), pDataFinal.ToString("yyyyMMdd"), 'M', pTipoArquivo, out pArquivoAssinado);
        }

        public override string GerarArquivoMemoriaImpressora(int pCOOInicial, int pCOOFinal, String pChavePublica, String pChavePrivada, out Boolean pArquivoAssinado, EnumTipoArquivo pTipoArquivo)
        {
            // COO numbers are sent as plain unpadded text with period type 'C'.
            return this.GerarArquivoMemoria(pCOOInicial.ToString(), pCOOFinal.ToString(), 'C', pTipoArquivo, out pArquivoAssinado);
        }

        /// <summary>
        /// Reads the printer memory into a .tdm file, converts it into the fiscal file, then
        /// rewrites that file without a final line starting with "EAD". When TipoPeriodo is 'M' the
        /// period is a pair of dates as yyyyMMdd; when it is 'C' it is a pair of COO numbers.
        /// </summary>
        private string GerarArquivoMemoria(string szPeriodoIni, string szPeriodoFIM, char TipoPeriodo, EnumTipoArquivo pTipoArquivo, out Boolean pArquivoAssinado)
        {
            pArquivoAssinado = false;
            string fMFD_TDM_NFD = pTipoArquivo.ToString();
            string fNomeArquivoMF = Path.Combine(ClsImpressoraFiscalFramework.LocalArquivosECF, this.GerarNomeArquivoMemoria());

            // The .tdm dump shares the base name of the final file and sits in the same folder.
            string fNomeArquivoMFTDM = Path.Combine(ClsImpressoraFiscalFramework.LocalArquivosECF, Path.GetFileNameWithoutExtension(fNomeArquivoMF) + ".tdm");

            // The memory is dumped to the .tdm first. DLLATO17GeraArquivo then converts it into
            // the requested type, passed as the enum member's name.
            LerMemoria(fNomeArquivoMFTDM);
            Int32 funcaoretorno = ClsImpressoraFiscalUranoDLL.DLLATO17GeraArquivo(fNomeArquivoMFTDM, fNomeArquivoMF, szPeriodoIni, szPeriodoFIM, TipoPeriodo, NumeroUsuarioECF.ToString(), fMFD_TDM_NFD);
            if (funcaoretorno != 0)
                throw new ExcImpressoraFiscalUrano("Não foi possível gerar o Arquivo MFD pelo ECF.");

            StreamReader leitura = new StreamReader(fNomeArquivoMF);
            StringBuilder sb = new StringBuilder();
            // AppendLine writes Environment.NewLine, so the rewritten file's line endings follow
            // the platform, whatever the generated file used.
            do
            {
                string linha = leitura.ReadLine();
                // Only the last line is removed, and only if it starts with "EAD". An empty file
                // makes linha null on the first read.
                if (!(leitura.EndOfStream && linha.Length >= 3 && linha.Substring(0, 3) == "EAD"))
                    sb.AppendLine(linha);
            }
            while (!leitura.EndOfStream);
            leitura.Close();

            // StreamWriter with a path overwrites the same file, by default in UTF-8.
            StreamWriter gravacao = new StreamWriter(fNomeArquivoMF);
            gravacao.Write(sb.ToString());
            gravacao.Close();

            return fNomeArquivoMF;
        }

        private void LerMemoria(string pPathMemoria)
        {
            // The memory is read through the port and serial number, not through _handle, with the
            // fixed selector character '1'.
            string fPorta = this.Porta;
            string fNumSerieDeFabricacao = this.NumSerieFabricacao;
            char fLerMemTDM = '1';
            var status = ClsImpressoraFiscalUranoDLL.DLLReadLeMemorias(fPorta, pPathMemoria, fNumSerieDeFabricacao, fLerMemTDM);
            if (status != 0)
                throw new ExcImpressoraFiscalUrano("Não foi possível ler o Arquivo TDM do ECF.");
        }

        /// <summary>
        /// Not available on this printer. This overload and the ones below throw on every call.
        /// </summary>
        public override string GerarEspelhoMFDImpressora(DateTime pDataInicial, DateTime pDataFinal, String pChavePublica, String pChavePrivada, out Boolean pArquivoAssinado)
        {
            throw new ExcImpressoraFiscalUrano("Função não suportada pelo modelo de ECF utilizado");
        }

        public override string GerarEspelhoMFDImpressora(int pCOOInicial, int pCOOFinal, String pChavePublica, String pChavePrivada, out Boolean pArquivoAssinado)
        {
            throw new ExcImpressoraFiscalUrano("Função não suportada pelo modelo de ECF utilizado");
        }

        public override void GerarSpedFiscalImpressora(ClsPeriodo pPeriodo, EnumPerfilSped pPerfil, string pPath, string pSiglaEstado, decimal pAliquotaPis, decimal pAliquotaCofins)
        {
            throw new ExcImpressoraFiscalUrano("Função não suportada pelo modelo de ECF utilizado");
        }

        protected internal override List<ClsECFRegistro> GetRelatoriosGerenciaisImpressora()
        {
            List<ClsECFRegistro> lista = new List<ClsECFRegistro>();
            // Reads up to 20 management report slots. The loop stops at code 8018 (invalid slot)
            // or at the first empty name. Positions are given in list order, so they match slot
            // indices only while no gap is skipped.
            for (int i = 0; i < 20; i++)
            {
                try
                {
                    this.LimpaParametros();
                    this.AdicionarParametro("CodGerencial", i.ToString(), 4);
                    this.ExecutarComando("LeGerencial");
                }
                catch (ExcImpressoraFiscalUranoDLL e)
                {
                    if (e.Codigo == 8018)//Codigo gerencial invalido
                        break;
                    else
                        throw;
                }

                StringBuilder retorno = new StringBuilder(30);
                // The name is read from the LeGerencial command just run, in a 30-character
                // buffer.
                int status = ClsImpressoraFiscalUranoDLL.DLLG2_Retorno(this._handle, 0, "NomeGerencial", 0, retorno, 30);
                if (status >= 0)
                {
                    if (retorno != null && retorno.ToString().Trim().Length > 0)
                    {
                        ClsECFRegistro r = new ClsECFRegistro();
                        r.Nome = retorno.ToString();
                        r.Posicao = lista.Count;
                        lista.Add(r);
                    }
                    else
                        break;
                }
                else
                    break;
            }
            return lista;
        }

        protected internal override void ProgramaRelatorioGerencialImpressora(string pDescricao)
        {
            this.LimpaParametros();
            this.AdicionarParametro("NomeGerencial", pDescricao, 7);
            // Returns nothing, unlike ProgramaComprovanteNaoFiscalImpressora, which returns a
            // position.
            this.ExecutarComando("DefineGerencial");
        }

        protected override ClsECFMovimentacaoDemaisDocumentos AbreRelatorioGerencialImpressora(int pPosicao)
        {
            this.LimpaParametros();
            this.AdicionarParametro("CodGerencial", this.GetIndiceImpressora(pPosicao).ToString(), 4);
            this.ExecutarComando("AbreGerencial");

            long cer = 0;
            try
            {
                // The CER counter is optional. If reading it fails, the failure is logged and 0 is
                // used, so the report still opens.
                cer = LerRegistrador<long>($"CER[{pPosicao}]", 5);
            }
            catch (Exception e)
            {
                this.EscreverLog("Erro ao ler CER: " + e.Message);
            }
            // The counters are read after AbreGerencial, so the COO and GRG are those of the
            // report just opened.
            return new ClsECFMovimentacaoDemaisDocumentos(this.GetECF(), this.COOImpressora, this.DataHoraInicioEmissaoUltimoDocumentoImpressora, this.DataMovimentoImpressora, EnumDenominacaoDocNaoFiscalECF.RG, 0, this.GRGImpressora, 0, cer);
        }

        protected override ClsImprimirTexto GetImprimirTextoRelatorioGerencialImpressora()
        {
            return this._imprimirTextoRelatorioGerencial;
        }

        protected override DateTime FecharRelatorioGerencialImpressora()
        {
            this.LimpaParametros();
            // Closes without the message, consumer or operator steps that EncerraDocumento adds
            // for coupons.
            this.ExecutarComando("EncerraDocumento");
            return this.DataHoraFinalEmissaoUltimoDocumentoImpressora;
        }

        protected internal override List<ClsECFRegistro> GetAliquotasICMSImpressora()
        {
            return this.GetAliquotas(EnumTipoAliquotaTrib.ICMS);
        }

        protected internal override List<ClsECFRegistro> GetAliquotasISSImpressora()
        {
            return this.GetAliquotas(EnumTipoAliquotaTrib.ISS);
        }

        /// <summary>
        /// Walks the 16 rate slots until one is not loaded. The "AliquotaICMS" flag of each slot
        /// decides its prefix: T plus the rate digits for ICMS, S for ISS. For example, "18,00"
        /// gives T1800. With Todas, every slot is listed in slot order, and the Z reading relies on
        /// that.
        /// </summary>
        private List<ClsECFRegistro> GetAliquotas(EnumTipoAliquotaTrib pTipoAliquota)
        {
            // True selects ICMS slots. For ISS it is false, so only slots whose flag reads false
            // are listed, with the S prefix.
            bool boolTipoAliquota = true;
            if (pTipoAliquota == EnumTipoAliquotaTrib.ISS)
                boolTipoAliquota = false;

            List<ClsECFRegistro> lista = new List<ClsECFRegistro>();
            // boolTipoAliquota is true for both ICMS and Todas. With Todas, every slot whose flag
            // is not true falls into the S branch.
            for (int codigo = 0; codigo < 16; codigo++)
            {
                try
                {
                    // The AliquotaICMS and PercentualAliquota values read below belong to this
                    // LeAliquota command.
                    this.LeAliquotaImpressoraFiscal(codigo);
                }
                catch (ExcImpressoraFiscalUranoDLL e)
                {
                    // The first unloaded slot ends the walk, so rates after a gap are not listed.
                    if (e.Codigo == ErroCMDAliquotaNaoCarregada)
                    {
                        break;
                    }
                    else
                    {
                        throw;
                    }
                }

                if (pTipoAliquota == EnumTipoAliquotaTrib.Todas)
                {
                    StringBuilder retorno = new StringBuilder(50);
                    // A failed read of the ICMS flag ends the walk quietly, while a failed
                    // percentage read throws.
                    var status = ClsImpressoraFiscalUranoDLL.DLLG2_Retorno(this._handle, 0, "AliquotaICMS", 0, retorno, 50);
                    if (status >= 0)
                    {
                        if (ConverterParaBooleano(retorno.ToString()) == boolTipoAliquota)
                        {
                            StringBuilder retornoParcial = new StringBuilder(50);
                            status = ClsImpressoraFiscalUranoDLL.DLLG2_Retorno(this._handle, 0, "PercentualAliquota", 0, retornoParcial, 50);
                            if (status >= 0)
                            {
                                if (retornoParcial != null && retornoParcial.ToString().Trim().Length > 0)
                                {
                                    ClsECFRegistro r = new ClsECFRegistro();
                                    // The comma is removed and the result parsed as an integer.
                                    // This assumes the printer always returns two decimal places
                                    // with a comma.
                                    int ir = int.Parse(retornoParcial.ToString().Replace(",", ""));
                                    string rString = "T" + string.Format("{0:D4}", ir);
                                    r.Nome = rString.ToString();
                                    // Posicao counts listed entries, so with ICMS or ISS it is the
                                    // index within the filtered list, not the printer slot number.
                                    r.Posicao = lista.Count;
                                    lista.Add(r);
                                }
                            }
                            else
                                throw new ExcImpressoraFiscalUrano("Identificador de canal inválido.");
                        }
                        else
                        {
                            StringBuilder retornoParcial = new StringBuilder(50);
                            status = ClsImpressoraFiscalUranoDLL.DLLG2_Retorno(this._handle, 0, "PercentualAliquota", 0, retornoParcial, 50);
                            if (status >= 0)
                            {
                                if (retornoParcial != null && retornoParcial.ToString().Trim().Length > 0)
                                {
                                    ClsECFRegistro r = new ClsECFRegistro();
                                    int ir = int.Parse(retornoParcial.ToString().Replace(",", ""));
                                    string rString = "S" + string.Format("{0:D4}", ir);
                                    r.Nome = rString.ToString();
                                    r.Posicao = lista.Count;
                                    lista.Add(r);
                                }
                            }
                            else
                                throw new ExcImpressoraFiscalUrano("Identificador de canal inválido.");
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                else if (pTipoAliquota == EnumTipoAliquotaTrib.ICMS)
                {
                    StringBuilder retorno = new StringBuilder(50);
                    var status = ClsImpressoraFiscalUranoDLL.DLLG2_Retorno(this._handle, 0, "AliquotaICMS", 0, retorno, 50);
                    if (status >= 0)
                    {
                        // Slots whose flag is false are skipped here, and the walk moves on to the
                        // next slot.
                        if (ConverterParaBooleano(retorno.ToString()) == boolTipoAliquota)
                        {
                            StringBuilder retornoParcial = new StringBuilder(50);
                            status = ClsImpressoraFiscalUranoDLL.DLLG2_Retorno(this._handle, 0, "PercentualAliquota", 0, retornoParcial, 50);
                            if (status >= 0)
                            {
                                if (retornoParcial != null && retornoParcial.ToString().Trim().Length > 0)
                                {
                                    ClsECFRegistro r = new ClsECFRegistro();
                                    int ir = int.Parse(retornoParcial.ToString().Replace(",", ""));
                                    string rString = "T" + string.Format("{0:D4}", ir);
                                    r.Nome = rString.ToString();
                                    r.Posicao = lista.Count;
                                    lista.Add(r);
                                }
                            }
                            else
                                throw new ExcImpressoraFiscalUrano("Identificador de canal inválido.");
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                else
                {
                    StringBuilder retorno = new StringBuilder(50);
                    var status = ClsImpressoraFiscalUranoDLL.DLLG2_Retorno(this._handle, 0, "AliquotaICMS", 0, retorno, 50);
                    if (status >= 0)
                    {
                        // Here boolTipoAliquota is false, so only ISS-flagged slots are listed,
                        // each with the S prefix.
                        if (ConverterParaBooleano(retorno.ToString()) == boolTipoAliquota)
                        {
                            StringBuilder retornoParcial = new StringBuilder(50);
                            status = ClsImpressoraFiscalUranoDLL.DLLG2_Retorno(this._handle, 0, "PercentualAliquota", 0, retornoParcial, 50);
                            if (status >= 0)
                            {
                                if (retornoParcial != null && retornoParcial.ToString().Trim().Length > 0)
                                {
                                    ClsECFRegistro r = new ClsECFRegistro();
                                    int ir = int.Parse(retornoParcial.ToString().Replace(",", ""));
                                    string rString = "S" + string.Format("{0:D4}", ir);
                                    r.Nome = rString.ToString();
                                    r.Posicao = lista.Count;
                                    lista.Add(r);
                                }
                            }
                            else
                                throw new ExcImpressoraFiscalUrano("Identificador de canal inválido.");
                        }
                    }
                    else
                    {
                        break;
                    }
                }
            }
            return lista;
        }

        private void LeAliquotaImpressoraFiscal(int pIndex)
        {
            this.LimpaParametros();
            // The slot is selected by its numeric code. FindIndexAliquota uses the same command
            // with a percentage instead.
            this.AdicionarParametro("CodAliquotaProgramavel", pIndex.ToString(), 4);
            this.ExecutarComando("LeAliquota");
        }

        protected internal override void ProgramaAliquotaICMSImpressora(decimal pAliquota)
        {
            this.ProgramaAliquotaImpressoraFiscal(true, pAliquota);
        }

        protected internal override void ProgramaAliquotaISSImpressora(decimal pAliquota)
        {
            this.ProgramaAliquotaImpressoraFiscal(false, pAliquota);
        }

        private void ProgramaAliquotaImpressoraFiscal(bool pIcmsOuIss, decimal pAliquota)
        {
            this.LimpaParametros();
            // Only ISS sends AliquotaICMS = f, and an ICMS rate is defined without that parameter.
            if (!pIcmsOuIss)
                this.AdicionarParametro("AliquotaICMS", "f", 0);
            // The rate is sent with two decimal places. pAliquota.ToString uses the current
            // culture's decimal separator.
            string aliquota = pAliquota.ToString("0.00");
            this.AdicionarParametro("PercentualAliquota", aliquota, 6);
            this.ExecutarComando("DefineAliquota");
        }

        public override bool ExisteAliquotaICMSImpressora(decimal pAliquota)
        {
            // Any non-blank slot code counts as found, so a rate in slot "0" is found too.
            var indice = this.FindIndexAliquota(true, pAliquota);

            return indice != null && indice.Trim().Length > 0;
        }

        public override bool ExisteAliquotaISSImpressora(decimal pAliquota)
        {
            var indice = this.FindIndexAliquota(false, pAliquota);

            return indice != null && indice.Trim().Length > 0;
        }

        /// <summary>
        /// Finds the slot code of a rate through "LeAliquota", searching by percentage. It returns
        /// null when no slot holds that rate, and ISS rates are searched by sending AliquotaICMS =
        /// f.
        /// </summary>
        private string FindIndexAliquota(bool pIcmsOuIss, decimal pAliquota)
        {
            this.LimpaParametros();
            if (!pIcmsOuIss)
                this.AdicionarParametro("AliquotaICMS", "f", 0);
            this.AdicionarParametro("PercentualAliquota", pAliquota.ToString("0.00"), 6);

            try
            {
                // Only ErroCMDAliquotaNaoCarregada means not found here; any other error
                // propagates to the caller.
                this.ExecutarComando("LeAliquota");
            }
            catch (ExcImpressoraFiscalUranoDLLErroCMDAliquotaNaoCarregada)
            {
                return null;
            }

            StringBuilder retorno = new StringBuilder(50);
            // The slot code comes back as the printer's text. VendeItemImpressora sends it
            // unchanged as CodAliquota.
            Int32 status = ClsImpressoraFiscalUranoDLL.DLLG2_Retorno(this._handle, 0, "CodAliquotaProgramavel", 0, retorno, 50);
            if (status >= 0)
                return retorno.ToString();
            else
                return null;
        }

        protected internal override List<ClsECFRegistro> GetFormasPagamentoImpressora()
        {
            List<ClsECFRegistro> lista = new List<ClsECFRegistro>();

            // Index -2 is read first. Its name goes at position 0, so the Z reading can treat it
            // as the cash entry.
            string item = this.FindMeioPagamento(-2);
            if (item != null && item.Trim().Length > 0)
            {
                ClsECFRegistro r = new ClsECFRegistro();
                r.Nome = item;
                r.Posicao = lista.Count;
                lista.Add(r);
            }

            // Reads up to 15 programmed payment slots. The loop stops at code 8014 or at the first
            // empty name.
            for (var i = 0; i < 15; i++)
            {
                string nome = "";
                try
                {
                    // FindMeioPagamento returns null for a blank or unreadable name, and that ends
                    // the walk below.
                    nome = this.FindMeioPagamento(i);
                }
                catch (ExcImpressoraFiscalUranoDLL e)
                {
                    if (e.Codigo == 8014)
                    {
                        break;
                    }
                    else
                    {
                        throw;
                    }
                }

                if (nome != null && nome.Trim().Length > 0)
                {
                    ClsECFRegistro r = new ClsECFRegistro();
                    r.Nome = nome;
                    r.Posicao = lista.Count;
                    lista.Add(r);
                }
                else
                {
                    break;
                }
            }
            return lista;
        }

        private string FindMeioPagamento(int pIndex)
        {
            this.LimpaParametros();
            this.AdicionarParametro("CodMeioPagamentoProgram", pIndex.ToString(), 4);
            // Errors from LeMeioPagamento propagate. Only a failed or blank name read returns
            // null.
            this.ExecutarComando("LeMeioPagamento");

            StringBuilder retorno = new StringBuilder(50);
            Int32 status = ClsImpressoraFiscalUranoDLL.DLLG2_Retorno(this._handle, 0, "NomeMeioPagamento", 0, retorno, 50);
            if (status >= 0)
            {
                if (retorno != null && retorno.ToString().Trim().Length > 0)
                    return retorno.ToString();
                else
                    return null;
            }
            else
                return null;
        }

        protected internal override void ProgramaFormaPagamentoImpressora(string pDescricao, bool pPermiteOperacaoTEF)
        {
            this.LimpaParametros();
            this.AdicionarParametro("NomeMeioPagamento", pDescricao, 7);
            // The TEF flag is sent as PermiteVinculado, "t" or "f".
            this.AdicionarParametro("PermiteVinculado", pPermiteOperacaoTEF ? "t" : "f", 0);
            this.ExecutarComando("DefineMeioPagamento");
        }

        public bool VerificaTipoNaoFiscal(ClsECFRegistro pComprovanteNaoFiscal)
        {
            this.LimpaParametros();
            this.AdicionarParametro("NomeNaoFiscal", pComprovanteNaoFiscal.Nome, 7);
            // The voucher is looked up by its name, not by slot code, so the printer must hold
            // exactly that name.
            this.ExecutarComando("LeNaoFiscal");

            StringBuilder retorno = new StringBuilder(10);
            Int32 status = ClsImpressoraFiscalUranoDLL.DLLG2_Retorno(this._handle, 0, "TipoNaoFiscal", 0, retorno, 10);
            // The type text goes through ConverterParaBooleano, so an unexpected value throws
            // ExcImpressoraFiscalUrano. EfetuaPagamentoImpressora catches it like any other
            // failure.
            if (status >= 0)
                return ConverterParaBooleano(retorno.ToString());
            else
                throw new Exception("Não foi possível identificar o tipo do comprovante não fiscal.\nConfira se ele está configurado no ECF.\nNome do comprovante: " + pComprovanteNaoFiscal.Nome);
        }

        protected internal override List<ClsECFRegistro> GetComprovantesNaoFiscalImpressora()
        {
            List<ClsECFRegistro> lista = new List<ClsECFRegistro>();

            // Reads up to 50 non-fiscal slots. The loop stops at code 8057 (invalid code) or at
            // the first empty name.
            for (int i = 0; i < 50; i++)
            {
                try
                {
                    this.LimpaParametros();
                    this.AdicionarParametro("CodNaoFiscal", i.ToString(), 4);
                    this.ExecutarComando("LeNaoFiscal");
                }
                catch (ExcImpressoraFiscalUranoDLL e)
                {
                    if (e.Codigo == 8057)//Codigo invalido
                        break;
                    else
                        throw;
                }

                StringBuilder retorno = new StringBuilder(50);
                Int32 status = ClsImpressoraFiscalUranoDLL.DLLG2_Retorno(this._handle, 0, "NomeNaoFiscal", 0, retorno, 50);
                if (status >= 0)
                {
                    if (retorno != null && retorno.ToString().Trim().Length > 0)
                    {
                        ClsECFRegistro r = new ClsECFRegistro();
                        r.Nome = retorno.ToString();
                        r.Posicao = lista.Count;
                        lista.Add(r);
                    }
                    else
                        break;
                }
                else
                    break;
            }

            // Logs the names found, joined with "; ", before returning.
            EscreverLog("GetComprovantesNaoFiscalImpressora FINALIZADO. Retorno: " + String.Join("; ", lista.Select(it => it.Nome)));

            return lista;
        }

        protected internal override int ProgramaComprovanteNaoFiscalImpressora(string pDescricao, bool pEntradaOuSaida)
        {
            this.LimpaParametros();
            this.AdicionarParametro("NomeNaoFiscal", pDescricao, 7);
            this.AdicionarParametro("TipoNaoFiscal", pEntradaOuSaida ? "t" : "f", 0);
            this.ExecutarComando("DefineNaoFiscal");

            // The printer appends the new voucher, so its position equals the count before the
            // list is reread.
            return this.ComprovantesNaoFiscal.Count; //Sempre é o último
        }

        protected override ClsECFMovimentacaoDemaisDocumentos AbreNaoFiscalImpressora(string pCpfCnpj, string pNome, string pEndereco)
        {
            this.LimpaParametros();
            if (pCpfCnpj != null && pCpfCnpj.Trim().Length > 0)
            {
                // The consumer data is sent only when a CPF/CNPJ is given. The address and name go
                // with it even when they are null.
                this.AdicionarParametro("EnderecoConsumidor", pEndereco, 7);
                this.AdicionarParametro("IdConsumidor", pCpfCnpj, 7);
                this.AdicionarParametro("NomeConsumidor", pNome, 7);
            }
            this.ExecutarComando("AbreCupomNaoFiscal");
            // The counters are read after AbreCupomNaoFiscal, so the COO and GNF are those of the
            // voucher just opened.
            return new ClsECFMovimentacaoDemaisDocumentos(this.GetECF(), this.COOImpressora, this.DataHoraInicioEmissaoUltimoDocumentoImpressora, this.DataMovimentoImpressora, EnumDenominacaoDocNaoFiscalECF.CN, this.GNFImpressora, 0, 0, 0);
        }

        protected override void RegistraItemNaoFiscalImpressora(EnumComprovanteNaoFiscal pComprovanteNaoFiscal, decimal pValor)
        {
            // The printer's voucher name comes from the framework list. A missing entry throws
            // before any command is sent.
            ClsECFRegistro comprovante = this.FindComprovanteNaoFiscal(pComprovanteNaoFiscal);
            if (comprovante != null)
            {
                this.LimpaParametros();
                this.AdicionarParametro("NomeNaoFiscal", comprovante.Nome, 7);
                this.AdicionarParametro("Valor", ClsImpressoraFiscalFramework.DecimalToString(pValor), 6);
                this.ExecutarComando("EmiteItemNaoFiscal");
            }
            else
                throw new ExcImpressoraFiscalUrano("CNF não encontrado.\nCNF: " + pComprovanteNaoFiscal.ToString());
        }

        public override void SubtotalizaNaoFiscalImpressora(decimal pValorDescontoAcrescimo, bool pDescontoOuAcrescimo)
        {
            this.SubtotalizaDocumento(pValorDescontoAcrescimo, pDescontoOuAcrescimo);
        }

        protected override DateTime FechaNaoFiscalImpressora(string pMensagem)
        {
            this.EncerraDocumento(pMensagem);
            return this.DataHoraFinalEmissaoUltimoDocumentoImpressora;
        }

        protected override ClsECFMovimentacaoDemaisDocumentos CancelaNaoFiscalImpressora(out long pGNFCancelado)
        {
            // The GNF is read before the cancellation, so the value returned is the number of the
            // cancelled document.
            pGNFCancelado = GNFImpressora;
            CancelaCupomFiscalOuNaoFiscal();
            // These counters are read after the cancel, so this record carries the state after
            // cancellation, while pGNFCancelado holds the earlier GNF.
            return new ClsECFMovimentacaoDemaisDocumentos(this.GetECF(), this.COOImpressora, this.DataHoraInicioEmissaoUltimoDocumentoImpressora, this.DataHoraFinalEmissaoUltimoDocumentoImpressora, this.DataMovimentoImpressora, EnumDenominacaoDocNaoFiscalECF.NC, this.GNFImpressora, 0, 0, 0);
        }

        protected override ClsECFMovimentacaoDemaisDocumentos SuprimentoImpressora(decimal pValor, string pObs)
        {
            // Cash-in is paid in full with the framework's cash payment method.
            ClsECFFormaPagamento valorPagamento = this.FindFormaPagamento(EnumFormaPagamento.Dinheiro);

            // _ultimoDocumentoAberto is set before the payment because EfetuaPagamentoImpressora
            // reads it to decide whether to skip the payment.
            this._ultimoDocumentoAberto = this.AbreNaoFiscalImpressora(null, null, null);
            this.RegistraItemNaoFiscalImpressora(EnumComprovanteNaoFiscal.Suprimento, pValor);
            ((ClsECFMovimentacaoDemaisDocumentos)this.UltimoDocumentoAberto).ComprovanteNaoFiscal = EnumComprovanteNaoFiscal.Suprimento;
            this.EfetuaPagamentoImpressora(valorPagamento.Nome, pValor);
            // Closes with no message. pObs is not sent to the printer.
            this.UltimoDocumentoAberto.DataHoraFinalEmissao = this.FechaNaoFiscalImpressora(null);
            return (ClsECFMovimentacaoDemaisDocumentos)this.UltimoDocumentoAberto;
        }

        /// <summary>
        /// Cash-out registers the item and closes without a payment step, unlike cash-in.
        /// </summary>
        protected override ClsECFMovimentacaoDemaisDocumentos SangriaImpressora(decimal pValor, string pObs)
        {
            // Same open and register sequence as cash-in, with the Sangria voucher.
            this._ultimoDocumentoAberto = this.AbreNaoFiscalImpressora(null, null, null);
            this.RegistraItemNaoFiscalImpressora(EnumComprovanteNaoFiscal.Sangria, pValor);
            ((ClsECFMovimentacaoDemaisDocumentos)this.UltimoDocumentoAberto).ComprovanteNaoFiscal = EnumComprovanteNaoFiscal.Sangria;
            this.UltimoDocumentoAberto.DataHoraFinalEmissao = this.FechaNaoFiscalImpressora(null);
            return (ClsECFMovimentacaoDemaisDocumentos)this.UltimoDocumentoAberto;
        }

        public override void AbreGavetaImpressora()
        {
            this.LimpaParametros();
            this.ExecutarComando("AbreGaveta");
        }

        protected internal override void CortaPapelImpressora(bool pCorteParcial)
        {
            this.LimpaParametros();
            // A partial cut sends "1" and a full cut sends "0".
            this.AdicionarParametro("TipoCorte", pCorteParcial ? "1" : "0", 4);
            this.ExecutarComando("CortaPapel");
        }

        protected override ClsECFMovimentacaoDemaisDocumentos AbreCCDImpressora(decimal pValor, long pCOOCupomFiscal)
        {
            this.LimpaParametros();
            // The card voucher is tied to the fiscal coupon by that coupon's COO, and it uses the
            // framework's card payment name.
            this.AdicionarParametro("COO", pCOOCupomFiscal.ToString(), 5);
            this.AdicionarParametro("NomeMeioPagamento", this.FindFormaPagamento(EnumFormaPagamento.Cartao).Nome, 7);
            this.AdicionarParametro("Valor", ClsImpressoraFiscalFramework.DecimalToString(pValor), 6);
            this.ExecutarComando("AbreCreditoDebito");
            // The counters are read after AbreCreditoDebito, so the COO, GNF and CDC belong to the
            // voucher just opened.
            return new ClsECFMovimentacaoDemaisDocumentos(this.GetECF(), this.COOImpressora, this.DataHoraInicioEmissaoUltimoDocumentoImpressora, this.DataMovimentoImpressora, EnumDenominacaoDocNaoFiscalECF.CC, this.GNFImpressora, 0, this.CDCImpressora, 0);
        }

        protected override ClsImprimirTexto GetImprimirTextoCCDImpressora()
        {
            return this._imprimirTextoCCD;
        }

        protected override DateTime FechaCCDImpressora()
        {
            this.LimpaParametros();
            try
            {
                // If no voucher is open, ExecutarComando raises DocumentoNaoAberto from its state
                // check, and that is turned into the card-voucher exception below.
                this.ExecutarComando("EncerraDocumento");
            }
            catch (ExcImpressoraFiscalDocumentoNaoAberto e)
            {
                throw new ExcImpressoraFiscalCCDNaoAberto(e.Message);
            }
            return this.DataHoraFinalEmissaoUltimoDocumentoImpressora;
        }

        protected override void EstornarCCDImpressora(long pCOOCCD, long pCOOCupomFiscal, decimal pValorPago)
        {
            this.LimpaParametros();
            this.AdicionarParametro("COO", pCOOCCD.ToString(), 5);
            // The reversal names only the card voucher's COO. The coupon COO and the paid value
            // are not sent.
            this.ExecutarComando("EstornaCreditoDebito");
        }

        /// <summary>
        /// Accepts Y/T/TRUE and N/F/FALSE in any letter case, with no surrounding spaces. An empty
        /// value or any other value throws.
        /// </summary>
        private static bool ConverterParaBooleano(string pValor)
        {
            if (pValor == null || pValor.Trim().Length == 0)
                throw new ExcImpressoraFiscalUrano("Valor não informado.");

            string aux = pValor.ToUpper();
            if (aux == "Y" || aux == "T" || aux == "TRUE")
                return true;
            else if (aux == "N" || aux == "F" || aux == "FALSE")
                return false;
            else
                throw new ExcImpressoraFiscalUrano("Valor inválido.");
        }
    }
}
