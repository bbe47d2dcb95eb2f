/*
 * Connects the framework's fiscal-printer (ECF) operations to a printer driven through a native
 * DLL wrapper held in `dll`, with a few calls made directly on ClsImpressoraFiscalBematechDLL32.
 * Most readers pass a fixed-width, space-filled string buffer by ref, send the return code to
 * AnalisarRetornoFuncao, then trim the text, strip NUL characters and parse it into a counter,
 * date, identifier or total. Several readers call the same DLL function and each keeps a different
 * output. ReducaoZImpressora reads the grand total, gross sales, per-payment and non-fiscal
 * totals, issues the Z reduction, then slices the fixed-layout record of the last reduction into
 * partial totals. ConfigurarImpressora sets the automatic-cut flag that CortaPapelImpressora
 * consults, so it has to run before any cut.
 */
namespace ImpressoraFiscalFramework.Bematech.OLD
{
    using FenvoVex;
    using ImpressoraFiscalFramework;
    using ImpressoraFiscalFramework.ECF;
    using ImpressoraFiscalFramework.ECF.ReducaoZ;
    using ImpressoraFiscalFramework.ECF.Movimentacao;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Globalization;

    /// <summary>
    /// Classe que representa as impressoras fiscais da marca Bematech que já utilizam o novo firmware.
    /// Usa um firmware próprio da Bematech que difere bastante da norma do ECF.
    /// </summary>
    [Obsolete("(09/10/15) Ana/Carlos: Bematech OLD.", true)]
    internal class ClsImpressoraFiscalBematechTermica : ClsImpressoraFiscalBematech
    {
        /// <summary>
        /// Set only by ConfigurarImpressora, true when the printer's cut flag reads 1; while true,
        /// CortaPapelImpressora sends no cut command. Until configuration runs it stays false, so
        /// every cut request is forwarded to the DLL.
        /// </summary>
        private bool _guilhotinaAutomatica = false;

        /// <summary>
        /// True only when the DLL writes the character "1" into the one-character buffer; any other
        /// character, including the untouched space, yields false. There is no try/catch, so an
        /// exception from the DLL call or from AnalisarRetornoFuncao reaches the caller.
        /// </summary>
        public override bool RequerZImpressora
        {
            get
            {
                string requerZ = new string(' ', 1);
                int retorno = dll.VerificaZPendente(ref requerZ);
                AnalisarRetornoFuncao(retorno, "Requer Z");
                return requerZ == "1";
            }
        }

        /// <summary>
        /// Reads the serial number into a 21-character buffer and returns it with NUL characters
        /// and surrounding blanks removed. Unlike the identification readers further down, this one
        /// does not catch exceptions.
        /// </summary>
        protected internal override string NumSerieFabricacaoImpressora
        {
            get
            {
                string retorno = new string(' ', 21);
                int resultado = dll.NumeroSerieMFD(ref retorno);
                AnalisarRetornoFuncao(resultado, "Ler número de série");
                retorno = retorno.Trim();
                // Only while a debugger is attached and the cleaned serial equals EMULADOR is the
                // fixed 20-character serial returned, so code that checks the serial format keeps
                // working against the emulator; on real hardware the branch is never taken.
                if (Debugger.IsAttached && retorno.Replace("\0", "").Trim().Equals("EMULADOR"))
                {
                    //EMULADOR NÃO RETORNA O PADRÃO CORRETO
                    return "BE999999999999999999";
                }
                return retorno.Replace("\0", "").Trim();
            }
        }

        /// <summary>
        /// Indica se a gaveta está aberta.
        /// </summary>
        public override bool GavetaAbertaImpressora
        {
            get
            {
                int estado;
                int retorno = dll.VerificaEstadoGaveta(out estado);
                AnalisarRetornoFuncao(retorno, "Gaveta Aberta");
                // The printer reports the drawer through an integer state; this property treats 0
                // as open and every other value as closed.
                return estado == 0;
            }
        }

        /// <summary>
        /// Maps the printer to its national ECF code by building a table of (code, model name,
        /// firmware version) entries on every read and returning the code of the first entry whose
        /// model equals the trimmed ModeloImpressora and whose version equals VersaoSBImpressora
        /// after ClsStatica.ExtrairNumeros. The comparison is exact string equality, so leading
        /// zeros matter: an entry with "0310" does not match a version that reduces to "310".
        /// Adding support for a printer means adding one entry here with both fields written
        /// exactly as those two readers produce them.
        /// </summary>
        protected internal override string CodigoNacionalImpressora
        {
            get
            {
                string modelo = ModeloImpressora.Trim();
                string versaoSB = FenvoVex.ClsStatica.ExtrairNumeros(VersaoSBImpressora);
                string retorno = "";

                // Rebuilt on each get rather than cached, so the property makes two DLL reads
                // (model and version) every time it is evaluated.
                List<ClsImpressoraFiscalFramework.CodigoNacionalECF> codigos = new List<ClsImpressoraFiscalFramework.CodigoNacionalECF>();

                #region Adicionar os códigos

                #region IF MP-20 FI

                codigos.Add(new ClsImpressoraFiscalFramework.CodigoNacionalECF("030202", "IF MP-20 FI", "210"));
                codigos.Add(new ClsImpressoraFiscalFramework.CodigoNacionalECF("030203", "IF MP-20 FI", "212"));

                #endregion

                #region Kit IF FM-20 FI

                codigos.Add(new ClsImpressoraFiscalFramework.CodigoNacionalECF("030101", "Kit IF FM-20 FI", "212"));

                #endregion

                #region MP-20 FI

                codigos.Add(new ClsImpressoraFiscalFramework.CodigoNacionalECF("030201", "MP-20 FI", "20"));

                #endregion

                #region MP-20 FI DUAL

                codigos.Add(new ClsImpressoraFiscalFramework.CodigoNacionalECF("030301", "MP-20 FI DUAL", "0315"));

                #endregion

                #region MP-20 FI DUAL R

                codigos.Add(new ClsImpressoraFiscalFramework.CodigoNacionalECF("030401", "MP-20 FI DUAL R", "0321"));

                #endregion

                #region MP-20 FI II

                codigos.Add(new ClsImpressoraFiscalFramework.CodigoNacionalECF("030502", "MP-20 FI II", "0305"));
                codigos.Add(new ClsImpressoraFiscalFramework.CodigoNacionalECF("030503", "MP-20 FI II", "0310"));
                codigos.Add(new ClsImpressoraFiscalFramework.CodigoNacionalECF("030501", "MP-20 FI II", "0300"));
                codigos.Add(new ClsImpressoraFiscalFramework.CodigoNacionalECF("030504", "MP-20 FI II", "0315"));
                codigos.Add(new ClsImpressoraFiscalFramework.CodigoNacionalECF("030505", "MP-20 FI II", "0322"));
                codigos.Add(new ClsImpressoraFiscalFramework.CodigoNacionalECF("030506", "MP-20 FI II", "0325"));
                codigos.Add(new ClsImpressoraFiscalFramework.CodigoNacionalECF("030507", "MP-20 FI II", "0326"));
                codigos.Add(new ClsImpressoraFiscalFramework.CodigoNacionalECF("030508", "MP-20 FI II", "0331"));

                #endregion

                #region MP-20 FI II R

                codigos.Add(new ClsImpressoraFiscalFramework.CodigoNacionalECF("030601", "MP-20 FI II R", "0300"));
                codigos.Add(new ClsImpressoraFiscalFramework.CodigoNacionalECF("030602", "MP-20 FI II R", "0310"));
                codigos.Add(new ClsImpressoraFiscalFramework.CodigoNacionalECF("030603", "MP-20 FI II R", "0320"));

                #endregion

                #region MP-20 FI R

                codigos.Add(new ClsImpressoraFiscalFramework.CodigoNacionalECF("030701", "MP-20 FI R", "110"));

                #endregion

                #region MP-2000 TH FI

                codigos.Add(new ClsImpressoraFiscalFramework.CodigoNacionalECF("030801", "MP-2000 TH FI", "010000"));
                codigos.Add(new ClsImpressoraFiscalFramework.CodigoNacionalECF("030802", "MP-2000 TH FI", "010001"));
                codigos.Add(new ClsImpressoraFiscalFramework.CodigoNacionalECF("030803", "MP-2000 TH FI", "010101"));
                codigos.Add(new ClsImpressoraFiscalFramework.CodigoNacionalECF("030804", "MP-2000 TH FI", "010202"));
                codigos.Add(new ClsImpressoraFiscalFramework.CodigoNacionalECF("030805", "MP-2000 TH FI", "010302"));
                codigos.Add(new ClsImpressoraFiscalFramework.CodigoNacionalECF("030806", "MP-2000 TH FI", "010303"));
                codigos.Add(new ClsImpressoraFiscalFramework.CodigoNacionalECF("030807", "MP-2000 TH FI", "010304"));

                #endregion

                #region MP-2100 TH FI

                codigos.Add(new ClsImpressoraFiscalFramework.CodigoNacionalECF("030901", "MP-2100 TH FI", "010000"));
                codigos.Add(new ClsImpressoraFiscalFramework.CodigoNacionalECF("030902", "MP-2100 TH FI", "010100"));
                codigos.Add(new ClsImpressoraFiscalFramework.CodigoNacionalECF("030903", "MP-2100 TH FI", "010001"));
                codigos.Add(new ClsImpressoraFiscalFramework.CodigoNacionalECF("030904", "MP-2100 TH FI", "010101"));

                #endregion

                #region MP-25 FI

                codigos.Add(new ClsImpressoraFiscalFramework.CodigoNacionalECF("031001", "MP-25 FI", "010000"));
                codigos.Add(new ClsImpressoraFiscalFramework.CodigoNacionalECF("031002", "MP-25 FI", "010101"));
                codigos.Add(new ClsImpressoraFiscalFramework.CodigoNacionalECF("031003", "MP-25 FI", "010202"));
                codigos.Add(new ClsImpressoraFiscalFramework.CodigoNacionalECF("031004", "MP-25 FI", "010302"));
                codigos.Add(new ClsImpressoraFiscalFramework.CodigoNacionalECF("031005", "MP-25 FI", "010102"));

                #endregion

                #region MP-30 FI

                codigos.Add(new ClsImpressoraFiscalFramework.CodigoNacionalECF("031101", "MP-30 FI", "212"));

                #endregion

                #region MP-40 FI

                codigos.Add(new ClsImpressoraFiscalFramework.CodigoNacionalECF("031201", "MP-40 FI", "212"));
                codigos.Add(new ClsImpressoraFiscalFramework.CodigoNacionalECF("031202", "MP-40 FI", "213"));

                #endregion

                #region MP-40 FI II

                codigos.Add(new ClsImpressoraFiscalFramework.CodigoNacionalECF("031302", "MP-40 FI II", "0305"));
                codigos.Add(new ClsImpressoraFiscalFramework.CodigoNacionalECF("031303", "MP-40 FI II", "0310"));
                codigos.Add(new ClsImpressoraFiscalFramework.CodigoNacionalECF("031301", "MP-40 FI II", "0300"));
                codigos.Add(new ClsImpressoraFiscalFramework.CodigoNacionalECF("031304", "MP-40 FI II", "0321"));

                #endregion

                #region MP-40 FI II R

                codigos.Add(new ClsImpressoraFiscalFramework.CodigoNacionalECF("031401", "MP-40 FI II R", "0300"));
                codigos.Add(new ClsImpressoraFiscalFramework.CodigoNacionalECF("031402", "MP-40 FI II R", "0310"));

                #endregion

                #region MP-45 FI

                codigos.Add(new ClsImpressoraFiscalFramework.CodigoNacionalECF("031501", "MP-45 FI", "0321"));

                #endregion

                #region MP-50 FI

                codigos.Add(new ClsImpressoraFiscalFramework.CodigoNacionalECF("031602", "MP-50 FI", "010000"));
                codigos.Add(new ClsImpressoraFiscalFramework.CodigoNacionalECF("031601", "MP-50 FI", "212"));

                #endregion

                #region MP-6000 TH FI

                codigos.Add(new ClsImpressoraFiscalFramework.CodigoNacionalECF("031701", "MP-6000 TH FI", "010000"));
                codigos.Add(new ClsImpressoraFiscalFramework.CodigoNacionalECF("031702", "MP-6000 TH FI", "010101"));
                codigos.Add(new ClsImpressoraFiscalFramework.CodigoNacionalECF("031703", "MP-6000 TH FI", "010202"));
                codigos.Add(new ClsImpressoraFiscalFramework.CodigoNacionalECF("031704", "MP-6000 TH FI", "010302"));
                codigos.Add(new ClsImpressoraFiscalFramework.CodigoNacionalECF("031705", "MP-6000 TH FI", "010303"));
                codigos.Add(new ClsImpressoraFiscalFramework.CodigoNacionalECF("031706", "MP-6000 TH FI", "010304"));

                #endregion

                #region MP-6100 TH FI

                codigos.Add(new ClsImpressoraFiscalFramework.CodigoNacionalECF("031801", "MP-6100 TH FI", "010102"));
                codigos.Add(new ClsImpressoraFiscalFramework.CodigoNacionalECF("031802", "MP-6100 TH FI", "010302"));

                #endregion

                #region MP-3000 TH FI

                codigos.Add(new ClsImpressoraFiscalFramework.CodigoNacionalECF("031901", "MP-3000 TH FI", "010000"));
                codigos.Add(new ClsImpressoraFiscalFramework.CodigoNacionalECF("031902", "MP-3000 TH FI", "010100"));
                codigos.Add(new ClsImpressoraFiscalFramework.CodigoNacionalECF("031903", "MP-3000 TH FI", "010101"));

                #endregion

                #region MP-7000 TH FI

                codigos.Add(new ClsImpressoraFiscalFramework.CodigoNacionalECF("032001", "MP-7000 TH FI", "010001"));
                codigos.Add(new ClsImpressoraFiscalFramework.CodigoNacionalECF("032002", "MP-7000 TH FI", "010002"));

                #endregion

                #region MP-4000 TH FI

                codigos.Add(new ClsImpressoraFiscalFramework.CodigoNacionalECF("032101", "MP-4000 TH FI", "010101"));
                codigos.Add(new ClsImpressoraFiscalFramework.CodigoNacionalECF("032102", "MP-4000 TH FI", "010000"));

                #endregion

                #region MP-4200 TH FI

                // This entry uses the MP4200THFI constant instead of a literal; the same constant
                // is compared against Modelo when non-fiscal totalizer positions are computed, so
                // its value must equal what ModeloImpressora returns for the lookup to succeed.
                codigos.Add(new ClsImpressoraFiscalFramework.CodigoNacionalECF("032201", MP4200THFI, "010000"));
                codigos.Add(new ClsImpressoraFiscalFramework.CodigoNacionalECF("032302", "MP-4200 TH FI II", "010002"));

                #endregion

                #endregion

                // Find returns the first entry meeting both conditions, so when two entries share
                // model and version the one added earlier wins.
                retorno = codigos.Find(it => it.modelo == modelo && it.versaoSB == versaoSB).codigoNacional;

                return retorno;
            }
        }

        /// <summary>
        /// Calls the same DLL function as DataInstalacaoSBImpressora and HoraInstalacaoSBImpressora
        /// but keeps only its two-character third output. Any exception is logged through
        /// EscreverLog and turned into an empty string, so callers cannot tell a failed read from
        /// an empty value.
        /// </summary>
        protected internal override string MFAdicionalImpressora
        {
            get
            {
                string data = new string(' ', 21);
                string hora = new string(' ', 21);
                string mfa = new string(' ', 2);
                try
                {
                    int retorno = dll.DataHoraGravacaoUsuarioSWBasicoMFAdicional(ref data, ref hora, ref mfa);
                    AnalisarRetornoFuncao(retorno, "Ler MF adicional");
                    mfa = mfa.Trim();
                    return mfa.Replace("\0", "").Trim();
                }
                catch (Exception ex)
                {
                    this.EscreverLog(ex.Message);
                    return "";
                }
            }
        }

        /// <summary>
        /// Shares MarcaModeloTipoImpressoraMFD with MarcaImpressora and keeps only the 8-character
        /// third output; failures are logged and produce an empty string.
        /// </summary>
        protected internal override string TipoImpressora
        {
            get
            {
                string marca = new string(' ', 16);
                string modelo = new string(' ', 21);
                string tipo = new string(' ', 8);
                try
                {
                    int retorno = dll.MarcaModeloTipoImpressoraMFD(ref marca, ref modelo, ref tipo);
                    AnalisarRetornoFuncao(retorno, "Ler tipo");
                    tipo = tipo.Trim();
                    return tipo.Replace("\0", "").Trim();
                }
                catch (Exception ex)
                {
                    this.EscreverLog(ex.Message);
                    return "";
                }
            }
        }

        /// <summary>
        /// Same DLL call as TipoImpressora, keeping the 16-character first output instead; failures
        /// are logged and produce an empty string.
        /// </summary>
        protected internal override string MarcaImpressora
        {
            get
            {
                string marca = new string(' ', 16);
                string modelo = new string(' ', 21);
                string tipo = new string(' ', 8);
                try
                {
                    int retorno = dll.MarcaModeloTipoImpressoraMFD(ref marca, ref modelo, ref tipo);
                    AnalisarRetornoFuncao(retorno, "Ler marca");
                    marca = marca.Trim();
                    return marca.Replace("\0", "").Trim();
                }
                catch (Exception ex)
                {
                    this.EscreverLog(ex.Message);
                    return "";
                }
            }
        }

        /// <summary>
        /// Reads the firmware version into a 10-character buffer with NULs and blanks removed;
        /// CodigoNacionalImpressora depends on this value, and a failed read is logged and returned
        /// as an empty string.
        /// </summary>
        protected internal override string VersaoSBImpressora
        {
            get
            {
                string versao = new string(' ', 10);
                try
                {
                    int retorno = dll.VersaoFirmwareMFD(ref versao);
                    AnalisarRetornoFuncao(retorno, "Ler versao firmware");
                    return versao.Replace("\0", "").Trim();
                }
                catch (Exception ex)
                {
                    this.EscreverLog(ex.Message);
                    return "";
                }
            }
        }

        /// <summary>
        /// Takes the installation date from the second output of the call (the buffer named hora),
        /// not from the first. Text of the form dd/MM/yyyy followed by a time loses its slashes,
        /// and only the first 8 characters are kept, giving ddMMyyyy.
        /// </summary>
        protected internal override DateTime DataInstalacaoSBImpressora
        {
            get
            {
                string data = new string(' ', 21);
                string hora = new string(' ', 21);
                string mfa = new string(' ', 2);
                try
                {
                    int retorno = dll.DataHoraGravacaoUsuarioSWBasicoMFAdicional(ref data, ref hora, ref mfa);
                    AnalisarRetornoFuncao(retorno, "Ler data sb");
                    hora = hora.Trim();
                    // Substring throws when fewer than 8 characters remain and ParseExact throws
                    // on non-digits; both are caught below and reported as DateTime.MinValue.
                    hora = hora.Replace("/", "").Trim().Substring(0, 8);
                    return DateTime.ParseExact(hora, "ddMMyyyy", CultureInfo.InvariantCulture);
                }
                catch (Exception ex)
                {
                    this.EscreverLog(ex.Message);
                    return DateTime.MinValue;
                }
            }
        }

        /// <summary>
        /// Uses the same second output as DataInstalacaoSBImpressora. For text shaped like
        /// dd/MM/yyyy HH:mm:ss, removing slashes and colons gives ddMMyyyy HHmmss, Remove(0, 8)
        /// drops the date, Trim drops the space and the first six characters are parsed as hours,
        /// minutes and seconds.
        /// </summary>
        protected internal override TimeSpan HoraInstalacaoSBImpressora
        {
            get
            {
                string data = new string(' ', 21);
                string hora = new string(' ', 21);
                string mfa = new string(' ', 2);
                try
                {
                    int retorno = dll.DataHoraGravacaoUsuarioSWBasicoMFAdicional(ref data, ref hora, ref mfa);
                    AnalisarRetornoFuncao(retorno, "Ler hora sb");
                    hora = hora.Trim();
                    hora = hora.Replace("/", "").Replace(":", "").Remove(0, 8).Trim().Substring(0, 6);
                    // In a TimeSpan custom format "hh" is the hour component from 0 to 23, so an
                    // afternoon time parses correctly. Any parse or length failure is logged and
                    // returned as TimeSpan.MinValue.
                    return TimeSpan.ParseExact(hora, "hhmmss", CultureInfo.InvariantCulture);
                }
                catch (Exception ex)
                {
                    this.EscreverLog(ex.Message);
                    return TimeSpan.MinValue;
                }
            }
        }

        /// <summary>
        /// Reads the register number into a 4-character buffer and converts it with
        /// ClsStatica.Converter.ToInt; a failure is logged and reported as 0.
        /// </summary>
        protected internal override int NumeroSequencialImpressora
        {
            get
            {
                string numero = new string(' ', 4);
                try
                {
                    int retorno = dll.NumeroCaixa(ref numero);
                    AnalisarRetornoFuncao(retorno, "Ler numero sequencial");
                    return (int)ClsStatica.Converter.ToInt(numero.Trim(), "Número sequencial");
                }
                catch (Exception ex)
                {
                    this.EscreverLog(ex.Message);
                    return 0;
                }
            }
        }

        /// <summary>
        /// Retorna o CNPJ da impressora fiscal.
        /// </summary>
        internal override ClsCNPJ CNPJImpressora
        {
            // The 19-character CNPJ buffer is passed to ClsCNPJ without trimming or NUL removal.
            // On any exception the property logs and returns null, so callers must handle a null
            // CNPJ.
            get
            {
                string cgc = new string(' ', 19);
                string ie = new string(' ', 16);
                try
                {
                    int retorno = dll.CGC_IE(ref cgc, ref ie);
                    AnalisarRetornoFuncao(retorno, "Ler CNPJ do ECF");
                    return new ClsCNPJ(cgc);
                }
                catch (Exception ex)
                {
                    this.EscreverLog(ex.Message);
                    return null;
                }
            }
        }

        /// <summary>
        /// Retorna o I.E. do usuário da impressora fiscal.
        /// </summary>
        protected internal override string IEUsuarioECFImpressora
        {
            // Same CGC_IE call as CNPJImpressora, keeping the 16-character second output reduced
            // by ClsStatica.ExtrairNumeros and trimmed; failures return an empty string.
            get
            {
                string cgc = new string(' ', 19);
                string ie = new string(' ', 16);
                try
                {
                    int retorno = dll.CGC_IE(ref cgc, ref ie);
                    AnalisarRetornoFuncao(retorno, "Ler CNPJ do ECF");
                    return ClsStatica.ExtrairNumeros(ie).Trim();
                }
                catch (Exception ex)
                {
                    this.EscreverLog(ex.Message);
                    return "";
                }
            }
        }

        /// <summary>
        /// Reads a 4-character counter from NumeroSubstituicoesProprietario and converts it to int;
        /// a failure is logged and reported as 0.
        /// </summary>
        protected internal override int NumeroUsuarioECFImpressora
        {
            get
            {
                string numero = new string(' ', 4);
                try
                {
                    int retorno = dll.NumeroSubstituicoesProprietario(ref numero);
                    AnalisarRetornoFuncao(retorno, "Ler CNPJ do ECF");
                    return (int)ClsStatica.Converter.ToInt(numero.Trim(), "Número Usuário");
                }
                catch (Exception ex)
                {
                    this.EscreverLog(ex.Message);
                    return 0;
                }
            }
        }

        /// <summary>
        /// Retorna o CCF da impressora fiscal.
        /// </summary>
        public override long CCFImpressora
        {
            // Reads the counter into a 7-character buffer and converts it with
            // ClsStatica.Converter.ToInt64. No exception is caught here, so a failed read
            // interrupts the caller.
            get
            {
                string ccf = new string(' ', 7);
                int resutado = dll.ContadorCupomFiscalMFD(ref ccf);
                AnalisarRetornoFuncao(resutado, "Ler CCF");
                return ClsStatica.Converter.ToInt64(ccf, "CCF");
            }
        }

        /// <summary>
        /// Parses the 12-character date and time of the last document as ddMMyyHHmmss with the
        /// invariant culture; ParseExact throws if the DLL returns anything else, and nothing here
        /// catches it. Callers read it right after opening a document to capture its start time.
        /// </summary>
        public override DateTime DataHoraInicioEmissaoUltimoDocumentoImpressora
        {
            get
            {
                string dataHora = new string(' ', 12);
                int retorno = dll.DataHoraUltimoDocumentoMFD(ref dataHora);
                AnalisarRetornoFuncao(retorno, "Ler data/hora último documento");

                return DateTime.ParseExact(dataHora, "ddMMyyHHmmss", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Identical read to DataHoraInicioEmissaoUltimoDocumentoImpressora; callers evaluate it
        /// after closing or cancelling a document, so the same DLL value serves as the end time.
        /// </summary>
        public override DateTime DataHoraFinalEmissaoUltimoDocumentoImpressora
        {
            get
            {
                string dataHora = new string(' ', 12);
                int retorno = dll.DataHoraUltimoDocumentoMFD(ref dataHora);
                AnalisarRetornoFuncao(retorno, "Ler data/hora último documento");

                return DateTime.ParseExact(dataHora, "ddMMyyHHmmss", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Retorna o GRG da impressora fiscal.
        /// </summary>
        public override long GRGImpressora
        {
            // Reads the counter into a 7-character buffer, converted with ToInt64; exceptions
            // propagate to the caller.
            get
            {
                string grg = new string(' ', 7);
                int resutado = dll.ContadorRelatoriosGerenciaisMFD(ref grg);
                AnalisarRetornoFuncao(resutado, "Ler GRG");
                return ClsStatica.Converter.ToInt64(grg, "GRG");
            }
        }

        /// <summary>
        /// Retorna o CDC da impressora fiscal.
        /// </summary>
        public override long CDCImpressora
        {
            // Uses a 5-character buffer, shorter than those for CCF and GRG, and converts it with
            // ToInt64; exceptions propagate.
            get
            {
                string cdc = new string(' ', 5);
                int resutado = dll.ContadorComprovantesCreditoMFD(ref cdc);
                AnalisarRetornoFuncao(resutado, "Ler CDC");
                return ClsStatica.Converter.ToInt64(cdc, "CDC");
            }
        }

        /// <summary>
        /// The 19-digit text carries two implied decimal places, so dividing by 100 turns
        /// "0000000000000012345" into 123.45. decimal.Parse follows the current culture, and any
        /// failure is logged and reported as 0.
        /// </summary>
        public override decimal GTImpressora
        {
            get
            {
                string gt = new string(' ', 19);
                try
                {
                    int retorno = dll.GrandeTotal(ref gt);
                    AnalisarRetornoFuncao(retorno, "Ler grande total");
                    decimal ret = decimal.Parse(gt) / 100;
                    return ret;
                }
                catch (Exception ex)
                {
                    this.EscreverLog(ex.Message);
                    return 0;
                }
            }
        }

        /// <summary>
        /// Only forwards the 32/64-bit flag to the base class; the printer-specific setup is done
        /// separately by ConfigurarImpressora.
        /// </summary>
        public ClsImpressoraFiscalBematechTermica(bool p32bitsOu64bits) : base(p32bitsOu64bits)
        {
        }

        #region Métodos

        /// <summary>
        /// Reads the acknowledgement byte and three status bytes; a return of -8 is raised as an
        /// error about writing STATUS.TXT, otherwise ST3 is handed to
        /// ClsImpressoraFiscalFramework.AnalisarRetornoST3.
        /// </summary>
        protected override void AnalisarRetornoEstendido(string pMetodo)
        {
            int ST1 = 0, ST2 = 0, ST3 = 0, ACK = 0;

            int retorno = dll.RetornoImpressoraMFD(ref ACK, ref ST1, ref ST2, ref ST3);
            if (retorno == -8)
            {
                throw new ExcImpressoraFiscalBematech("Erro ao gravar o arquivo STATUS.TXT");
            }

            ClsImpressoraFiscalFramework.AnalisarRetornoST3(ST3);
        }

        /// <summary>
        /// Returns the constant "1" for every printer handled by this class.
        /// </summary>
        protected override string GetConfigImpressora()
        {
            return "1";
        }

        /// <summary>
        /// Converts the framework's zero-based Posicao into the one-based index passed to the DLL:
        /// position 0 becomes 1 and position 27 becomes 28. Reports, non-fiscal totalizers and
        /// non-fiscal items all go through it.
        /// </summary>
        internal override int GetIndiceImpressora(int pPosicao)
        {
            return pPosicao + 1;
        }

        /// <summary>
        /// Enables the extended return first and checks that call, then reads the automatic-cut
        /// flag through the 32-bit static wrapper instead of `dll`.
        /// </summary>
        protected internal override void ConfigurarImpressora()
        {
            int retorno = dll.HabilitaDesabilitaRetornoEstendidoMFD("1");
            AnalisarRetornoFuncao(retorno, "Ativar Impressora - Habilita/Desabilita Retorno Estendido MFD");

            int flag = 0;
            retorno = ClsImpressoraFiscalBematechDLL32.Bematech_FI_VerificaFlagCorteMFD(ref flag);
            AnalisarRetornoFuncao(retorno, "Verifica Flag Corte MFD");
            // A flag of exactly 1 means the printer cuts by itself; any other value leaves the cut
            // to CortaPapelImpressora.
            _guilhotinaAutomatica = flag == 1;
        }

        /// <summary>
        /// Sends one sale line to the printer. The tax argument is the code from TipoTributacao,
        /// followed by the formatted rate only when the item is taxed; exempt and other
        /// tributations send the code alone.
        /// </summary>
        protected override void VendeItemImpressora(string pCodigo, string pDescricao, string pUnidadeMedida, EnumTributacao pTributacao, decimal pAliquota, decimal pQtd, decimal pValorUnitario, decimal pDescontoAcrescimo, bool pDescontoOuAcrescimo, bool pIsProdutoOuServico)
        {
            int retorno = 0;
            string aliquota = null;

            if (pTributacao == ImpressoraFiscalFramework.ECF.EnumTributacao.Tributado)
            {
                aliquota = TipoTributacao(pTributacao) + AliquotaToString(pAliquota);
            }
            else
            {
                aliquota = TipoTributacao(pTributacao);
            }

            string sQtd;
            // Quantity is rounded with banker's rounding to three places, so 1.2345 becomes 1.234
            // while 1.2355 becomes 1.236; ToString uses the current culture's decimal separator.
            sQtd = decimal.Round(pQtd, 3, MidpointRounding.ToEven).ToString("0.000");

            // The unit price is rounded to two places and then printed with three, so 10.555
            // becomes 10.56 and is sent as "10.560".
            retorno = dll.VendeItemDepartamento(pCodigo, pDescricao, aliquota, decimal.Round(pValorUnitario, 2, MidpointRounding.ToEven).ToString("0.000"), sQtd, "0", "0", "0", pUnidadeMedida);
            // The discount or surcharge uses the current item count of UltimoCupomFiscal as the
            // item number, so that count must already include the item being sold. Its return code
            // is checked through AnalisarRetornoFuncao, as is the sale result.
            if (pDescontoAcrescimo != 0)
            {
                // Rounded to two places with banker's rounding, so 2.345 is sent as "2.34";
                // pDescontoOuAcrescimo true selects "D", false selects "A", and "$" marks a value
                // rather than a percentage.
                string sValorDescontoAcrescimo = decimal.Round(pDescontoAcrescimo, 2, MidpointRounding.ToEven).ToString("0.00");
                int retornoDescontoAcrescimo = ClsImpressoraFiscalBematechDLL32.Bematech_FI_AcrescimoDescontoItemMFD(UltimoCupomFiscal.Itens.Count.ToString(), pDescontoOuAcrescimo ? "D" : "A", "$", sValorDescontoAcrescimo);
                AnalisarRetornoFuncao(retornoDescontoAcrescimo, "Desconto/Acréscimo item");
            }

            // The sale's return code is analysed only here, after any discount or surcharge call
            // has already been made.
            AnalisarRetornoFuncao(retorno, "Vender item");
        }

        /// <summary>
        /// Builds the Z reduction record. The grand total, gross sales, each payment method's total
        /// and the sum of the non-fiscal totalizers are read before the reduction is issued; the
        /// remaining fields come from the record the DLL returns afterwards.
        /// </summary>
        protected override ClsECFReducaoZ ReducaoZImpressora()
        {
            int retorno;
            ClsECFReducaoZ reducaoZAtual = new ClsECFReducaoZ(GetECF());

            //Ler o GT.
            string gt = new string(' ', 19);
            // Grand total and gross sales both arrive as digit strings with two implied decimals,
            // hence the division by 100 on each.
            retorno = dll.GrandeTotal(ref gt);
            AnalisarRetornoFuncao(retorno, "Grande Total");
            reducaoZAtual.ValorGrandeTotal = decimal.Parse(gt) / 100;

            //Ler a venda bruta.
            string vendaBruta = new string(' ', 19);
            retorno = dll.VendaBruta(ref vendaBruta);
            AnalisarRetornoFuncao(retorno, "Venda Bruta");
            reducaoZAtual.ValorVendaBruta = decimal.Parse(vendaBruta) / 100;

            //Iterar sobre os meios de pagamento.
            foreach (ClsECFFormaPagamento item in FormasPagamento)
            {
                // Each configured payment method is queried by its name into a 15-character
                // buffer; only methods with a positive total are added, each with identifier 0.
                string forma = item.Nome;
                string totalForma = new string(' ', 15);
                retorno = ClsImpressoraFiscalBematechDLL32.Bematech_FI_ValorFormaPagamento(forma, ref totalForma);
                AnalisarRetornoFuncao(retorno, "Valor Forma Pagamento");
                decimal valor = ClsStatica.Converter.ToDecimal(totalForma, "Valor Forma Pagamento") / 100;

                if (valor > 0)
                {
                    reducaoZAtual.MeiosPagamento.Add(new ClsECFReducaoZMeioPagamento(0, reducaoZAtual, item, valor));
                }
            }

            //Iterar sobre os comprovantes não fiscais.
            decimal totalNaoFiscal = 0;
            // Totals of every non-fiscal receipt are summed into one value and stored as the
            // single OPNF partial total, and only when that sum is positive.
            foreach (ClsECFRegistro item in ComprovantesNaoFiscal)
            {
                string cnf = item.Nome;
                string totalizador = new String(' ', 15);
                retorno = ClsImpressoraFiscalBematechDLL32.Bematech_FI_ValorTotalizadorNaoFiscalMFD(cnf, ref totalizador);
                AnalisarRetornoFuncao(retorno, "Valor Totalizador Não Fiscal");
                totalNaoFiscal += ClsStatica.Converter.ToDecimal(totalizador, "Valor comprovante não fiscal") / 100;
            }
            if (totalNaoFiscal > 0)
            {
                reducaoZAtual.TotaisParciais.Add(new ClsECFReducaoZTotPar(reducaoZAtual, "OPNF", totalNaoFiscal));
            }

            //Obter dados da Redução Z atual.            
            retorno = dll.ReducaoZ("", "");
            AnalisarRetornoFuncao(retorno, "Redução Z");
            // The 1279-character buffer receives the fixed-layout record of the last reduction,
            // which the code below slices by character offset.
            string dadosRZAtual = new string(' ', 1279);
            retorno = dll.DadosUltimaReducaoMFD(ref dadosRZAtual);
            AnalisarRetornoFuncao(retorno, "DadosUltimaReducaoZ");

            // When the six characters at offset 1272 are "000000" the method returns null,
            // discarding the totals gathered above; otherwise the same six characters become
            // DataMovimento in ddMMyy form.
            if (dadosRZAtual.Substring(1272, 6) == "000000")
            {
                return null;
            }

            reducaoZAtual.DataMovimento = DateTime.ParseExact(dadosRZAtual.Substring(1272, 6), "ddMMyy", CultureInfo.InvariantCulture);
            // The emission time is the last-document date and time, read now that the reduction
            // has been printed.
            reducaoZAtual.DataHoraEmissao = DataHoraFinalEmissaoUltimoDocumentoImpressora;
            // CRO is taken from 4 characters at offset 3, CRZ from 4 at offset 8 and COO from 6 at
            // offset 13.
            reducaoZAtual.Cro = long.Parse(dadosRZAtual.Substring(3, 4));
            reducaoZAtual.Crz = long.Parse(dadosRZAtual.Substring(8, 4));
            reducaoZAtual.Coo = long.Parse(dadosRZAtual.Substring(13, 6));

            //Iterar sobre o canal de totalização.

            #region Preencher as informações manualmente, pois a FS-345 não retorna essas informações na DLL.

            decimal CHAVE_CANCELOU_ITEM_ACIM = decimal.Parse(dadosRZAtual.Substring(709, 14)) / 100;
            // Each amount below is 14 digits with two implied decimals, and fields start 15
            // characters apart (649, 664, 679 and so on). A total is added under its fixed code
            // only when positive, so a zero field produces no partial-total entry.
            if (CHAVE_CANCELOU_ITEM_ACIM > 0)
            {
                reducaoZAtual.TotaisParciais.Add(new ClsECFReducaoZTotPar(reducaoZAtual, "CAN-T", CHAVE_CANCELOU_ITEM_ACIM));
            }

            decimal DESCONTO_CHAVE_ISSQN = decimal.Parse(dadosRZAtual.Substring(724, 14)) / 100;
            if (DESCONTO_CHAVE_ISSQN > 0)
            {
                reducaoZAtual.TotaisParciais.Add(new ClsECFReducaoZTotPar(reducaoZAtual, "CAN-S", DESCONTO_CHAVE_ISSQN));
            }

            decimal CHAVE_CANCELOU_ITEM_FECH_MinN = decimal.Parse(dadosRZAtual.Substring(1192, 14)) / 100;
            if (CHAVE_CANCELOU_ITEM_FECH_MinN > 0)
            {
                reducaoZAtual.TotaisParciais.Add(new ClsECFReducaoZTotPar(reducaoZAtual, "CAN-O", CHAVE_CANCELOU_ITEM_FECH_MinN));
            }

            decimal CHAVE_DESCONTO_TOTAL = decimal.Parse(dadosRZAtual.Substring(649, 14)) / 100;
            if (CHAVE_DESCONTO_TOTAL > 0)
            {
                reducaoZAtual.TotaisParciais.Add(new ClsECFReducaoZTotPar(reducaoZAtual, "DT", CHAVE_DESCONTO_TOTAL));
            }

            decimal CHAVE_DESCONTO_SOBRE_SUBTOTAL = decimal.Parse(dadosRZAtual.Substring(664, 14)) / 100;
            if (CHAVE_DESCONTO_SOBRE_SUBTOTAL > 0)
            {
                reducaoZAtual.TotaisParciais.Add(new ClsECFReducaoZTotPar(reducaoZAtual, "DS", CHAVE_DESCONTO_SOBRE_SUBTOTAL));
            }

            decimal CHAVE_DESC_TOTAL_MANUAL = decimal.Parse(dadosRZAtual.Substring(1162, 14)) / 100;
            if (CHAVE_DESC_TOTAL_MANUAL > 0)
            {
                reducaoZAtual.TotaisParciais.Add(new ClsECFReducaoZTotPar(reducaoZAtual, "DO", CHAVE_DESC_TOTAL_MANUAL));
            }

            decimal CHAVE_ACRESC_TOT = decimal.Parse(dadosRZAtual.Substring(679, 14)) / 100;
            if (CHAVE_ACRESC_TOT > 0)
            {
                reducaoZAtual.TotaisParciais.Add(new ClsECFReducaoZTotPar(reducaoZAtual, "AT", CHAVE_ACRESC_TOT));
            }

            decimal CHAVE_ACRESC_SOBRE_SUBTOTAL = decimal.Parse(dadosRZAtual.Substring(694, 14)) / 100;
            if (CHAVE_ACRESC_SOBRE_SUBTOTAL > 0)
            {
                reducaoZAtual.TotaisParciais.Add(new ClsECFReducaoZTotPar(reducaoZAtual, "AS", CHAVE_ACRESC_SOBRE_SUBTOTAL));
            }

            decimal CHAVE_ACRESC_TOTAL_MANUAL = decimal.Parse(dadosRZAtual.Substring(1177, 14)) / 100;
            if (CHAVE_ACRESC_TOTAL_MANUAL > 0)
            {
                reducaoZAtual.TotaisParciais.Add(new ClsECFReducaoZTotPar(reducaoZAtual, "AO", CHAVE_ACRESC_TOTAL_MANUAL));
            }

            // The 224-character block at offset 334 holds 16 amounts of 14 digits each, and the
            // amount at a given index is filed under the name of the rate at that same index in
            // GetAliquotas(EnumTipoAliquotaTrib.Todas).
            List<ClsECFRegistro> aliquotas = GetAliquotas(EnumTipoAliquotaTrib.Todas);
            {
                int index;
                string chave = dadosRZAtual.Substring(334, 224);

                for (index = 0; index < 16; index++)
                {
                    int inicio = index * 14;
                    decimal valor = decimal.Parse(chave.Substring(inicio, 14)) / 100;

                    // Index 2, for example, reads characters 28 to 41 of the block, offsets 362 to
                    // 375 of the record; the amount is dropped if it is zero or if fewer than
                    // three rates are registered.
                    if (valor > 0 && aliquotas.Count > index)
                    {
                        string aliq = aliquotas[index].Nome;
                        reducaoZAtual.TotaisParciais.Add(new ClsECFReducaoZTotPar(reducaoZAtual, aliq, valor));
                    }
                }
            }

            // The six fields from offset 559 to 634, each 15 apart, are stored under the fixed
            // codes I1, N1, F1, IS1, NS1 and FS1, again only when positive.
            decimal CHAVE_ISENTO = decimal.Parse(dadosRZAtual.Substring(559, 14)) / 100;
            if (CHAVE_ISENTO > 0)
            {
                reducaoZAtual.TotaisParciais.Add(new ClsECFReducaoZTotPar(reducaoZAtual, "I1", CHAVE_ISENTO));
            }

            decimal CHAVE_NAO_INCIDENCE = decimal.Parse(dadosRZAtual.Substring(574, 14)) / 100;
            if (CHAVE_NAO_INCIDENCE > 0)
            {
                reducaoZAtual.TotaisParciais.Add(new ClsECFReducaoZTotPar(reducaoZAtual, "N1", CHAVE_NAO_INCIDENCE));
            }

            decimal CHAVE_FARICADO_ST = decimal.Parse(dadosRZAtual.Substring(589, 14)) / 100;
            if (CHAVE_FARICADO_ST > 0)
            {
                reducaoZAtual.TotaisParciais.Add(new ClsECFReducaoZTotPar(reducaoZAtual, "F1", CHAVE_FARICADO_ST));
            }

            decimal CHAVE_ISS = decimal.Parse(dadosRZAtual.Substring(604, 14)) / 100;
            if (CHAVE_ISS > 0)
            {
                reducaoZAtual.TotaisParciais.Add(new ClsECFReducaoZTotPar(reducaoZAtual, "IS1", CHAVE_ISS));
            }

            decimal CHAVE_NAO_INCIDENTE_ISS = decimal.Parse(dadosRZAtual.Substring(619, 14)) / 100;
            if (CHAVE_NAO_INCIDENTE_ISS > 0)
            {
                reducaoZAtual.TotaisParciais.Add(new ClsECFReducaoZTotPar(reducaoZAtual, "NS1", CHAVE_NAO_INCIDENTE_ISS));
            }

            decimal CHAVE_FATURADO_ST_ISS = decimal.Parse(dadosRZAtual.Substring(634, 14)) / 100;
            if (CHAVE_FATURADO_ST_ISS > 0)
            {
                reducaoZAtual.TotaisParciais.Add(new ClsECFReducaoZTotPar(reducaoZAtual, "FS1", CHAVE_FATURADO_ST_ISS));
            }

            #endregion

            // Returns the record with every partial total that was positive, in the order added
            // above.
            return reducaoZAtual;
        }

        /// <summary>
        /// Range given by reduction numbers; "s" requests the simplified reading and "c" the
        /// complete one. A printed reading returns null, while a file reading returns the fixed
        /// path ATO_MF_CRZ.TXT under LocalArquivosECF, a name chosen by this code rather than
        /// reported by the DLL.
        /// </summary>
        public override string LeituraMemoriaFiscalImpressora(int pReducaoInicial, int pReducaoFinal, bool pSimplificadaOuCompleta, bool pImpressaOuArquivo)
        {
            int retorno;
            if (pImpressaOuArquivo)
            {
                retorno = dll.LeituraMemoriaFiscalReducaoMFD(pReducaoInicial.ToString(), pReducaoFinal.ToString(), pSimplificadaOuCompleta ? "s" : "c");
                AnalisarRetornoFuncao(retorno, "Leitura Memória Fiscal");
                return null;
            }

            retorno = dll.LeituraMemoriaFiscalSerialReducaoMFD(pReducaoInicial.ToString(), pReducaoFinal.ToString(), pSimplificadaOuCompleta ? "s" : "c");
            AnalisarRetornoFuncao(retorno, "Leitura Memória Fiscal");
            return Path.Combine(ClsImpressoraFiscalFramework.LocalArquivosECF, "ATO_MF_CRZ.TXT");
        }

        /// <summary>
        /// Same as the reduction-range overload, with dates formatted ddMMyyyy and the file result
        /// at ATO_MF_DATA.TXT.
        /// </summary>
        public override string LeituraMemoriaFiscalImpressora(DateTime pDataInicial, DateTime pDataFinal, bool pSimplificadaOuCompleta, bool pImpressaOuArquivo)
        {
            int retorno;
            if (pImpressaOuArquivo)
            {
                retorno = dll.LeituraMemoriaFiscalDataMFD(pDataInicial.ToString("ddMMyyyy"), pDataFinal.ToString("ddMMyyyy"), pSimplificadaOuCompleta ? "s" : "c");
                AnalisarRetornoFuncao(retorno, "Leitura Memória Fiscal");
                return null;
            }

            retorno = dll.LeituraMemoriaFiscalSerialDataMFD(pDataInicial.ToString("ddMMyyyy"), pDataFinal.ToString("ddMMyyyy"), pSimplificadaOuCompleta ? "s" : "c");
            AnalisarRetornoFuncao(retorno, "Leitura Memória Fiscal");
            return Path.Combine(ClsImpressoraFiscalFramework.LocalArquivosECF, "ATO_MF_DATA.TXT");
        }

        /// <summary>
        /// Writes the SPED records to pPath under a name joined by underscores from SPED, BEMA,
        /// both period dates as ddMMyyyy and the profile letter, plus ".txt". Profile A sends "A"
        /// and every other profile sends "B".
        /// </summary>
        public override void GerarSpedFiscalImpressora(ClsPeriodo pPeriodo, EnumPerfilSped pPerfil, string pPath, string pSiglaEstado, decimal pAliquotaPis, decimal pAliquotaCofins)
        {
            int retorno = 0;
            string perfil = pPerfil == EnumPerfilSped.A ? "A" : "B";
            string nomeArquivo = String.Join("_", new String[]{
                    "SPED",
                    "BEMA",
                    pPeriodo.DataInicial.ToString("ddMMyyyy"),
                    pPeriodo.DataFinal.ToString("ddMMyyyy"),
                    perfil
                }) + ".txt";

            // In a custom DateTime format "/" is replaced by the current culture's date separator.
            // The PIS and COFINS rates lose any comma after formatting, so 1.65 under a
            // comma-separator culture is sent as "165", while a dot-separator culture leaves
            // "1.65".
            retorno = dll.GeraRegistrosSpedMFD(null, Path.Combine(pPath, nomeArquivo), pPeriodo.DataInicial.ToString("dd/MM/yyyy"), pPeriodo.DataFinal.ToString("dd/MM/yyyy"), perfil, "5102", null, pAliquotaPis.ToString("0.00").Replace(",", ""), pAliquotaCofins.ToString("0.00").Replace(",", ""));
            AnalisarRetornoFuncao(retorno, "Gerar Sped Fiscal");
        }

        /// <summary>
        /// Splits the comma-separated list returned in a 659-character buffer; each entry loses its
        /// first four characters and is trimmed, and Remove throws for an entry shorter than four
        /// characters.
        /// </summary>
        protected internal override List<ClsECFRegistro> GetRelatoriosGerenciaisImpressora()
        {
            string relatorios = new string(' ', 659);
            int retorno = dll.VerificaRelatorioGerencialMFD(ref relatorios);
            AnalisarRetornoFuncao(retorno, "Ler relatórios gerenciais");
            if (null != relatorios && relatorios.Trim().Length > 0)
            {
                string[] rels = relatorios.Split(',');
                List<ClsECFRegistro> temp = new List<ClsECFRegistro>();
                foreach (string relatorio in rels)
                {
                    string nome = relatorio.Remove(0, 4).Trim();
                    if (nome.Length > 0)
                    {
                        // Positions are assigned from the count of names kept, so they stay
                        // consecutive and zero-based even when blank entries are skipped.
                        temp.Add(new ClsECFRegistro() { Nome = nome, Posicao = temp.Count });
                    }
                }
                return temp;
            }
            return new List<ClsECFRegistro>();
        }

        /// <summary>
        /// The new report takes the next one-based slot after those already known: with three
        /// reports it is named at index 4, and with a null list at index 1.
        /// </summary>
        protected internal override void ProgramaRelatorioGerencialImpressora(string pDescricao)
        {
            int indice = 1;
            if (null != RelatoriosGerenciais)
            {
                indice = RelatoriosGerenciais.Count + 1;
            }
            int retorno = dll.NomeiaRelatorioGerencialMFD(indice.ToString(), pDescricao);
            AnalisarRetornoFuncao(retorno, "Programar relatório gerencial");
        }

        protected override ClsECFMovimentacaoDemaisDocumentos AbreRelatorioGerencialImpressora(int pPosicao)
        {
            // The zero-based position is turned into the DLL's one-based index. The counters and
            // start time in the returned record are read after the report opens, so they describe
            // the new report.
            int retorno = dll.AbreRelatorioGerencialMFD(GetIndiceImpressora(pPosicao).ToString());
            AnalisarRetornoFuncao(retorno, "Abrir relatório gerencial");

            return new ClsECFMovimentacaoDemaisDocumentos(GetECF(), COOImpressora, DataHoraInicioEmissaoUltimoDocumentoImpressora, DataMovimentoImpressora, EnumDenominacaoDocNaoFiscalECF.RG, GNFImpressora, GRGImpressora, 0);
        }

        /// <summary>
        /// Splits the comma-separated list from a 3016-character buffer, skips blank entries and
        /// takes the first 16 characters of each as the name; a non-blank entry shorter than 16
        /// characters makes Substring throw.
        /// </summary>
        protected internal override List<ClsECFRegistro> GetFormasPagamentoImpressora()
        {
            string formasPagamento = new string(' ', 3016);
            int retorno = dll.VerificaFormasPagamentoMFD(ref formasPagamento);
            AnalisarRetornoFuncao(retorno, "Ler formas de pagamento");
            if (null != formasPagamento && formasPagamento.Trim().Length > 0)
            {
                string[] frmPags = formasPagamento.Split(',');
                List<ClsECFRegistro> temp = new List<ClsECFRegistro>();
                foreach (string forma in frmPags)
                {
                    if (!string.IsNullOrWhiteSpace(forma))
                    {
                        string nome = forma.Substring(0, 16).Trim();
                        if (nome.Length > 0)
                        {
                            temp.Add(new ClsECFRegistro() { Nome = nome, Posicao = temp.Count });
                        }
                    }
                }
                return temp;
            }
            return new List<ClsECFRegistro>();
        }

        protected internal override void ProgramaFormaPagamentoImpressora(string pDescricao, bool pPermiteOperacaoTEF)
        {
            // The TEF permission is sent as "1" when allowed and "0" otherwise.
            int retorno = dll.ProgramaFormaPagamentoMFD(pDescricao, pPermiteOperacaoTEF ? "1" : "0");
            AnalisarRetornoFuncao(retorno, "Programa forma de pagamento");
        }

        /// <summary>
        /// Splits the comma-separated totalizer list from a 600-character buffer and names each
        /// entry from its first 19 characters with NULs removed and trimmed; Substring throws for a
        /// shorter entry.
        /// </summary>
        protected internal override List<ClsECFRegistro> GetComprovantesNaoFiscalImpressora()
        {
            string totalizadores = new string(' ', 600);
            int retorno = dll.VerificaTotalizadoresNaoFiscaisMFD(ref totalizadores);
            AnalisarRetornoFuncao(retorno, "Ler comprovantes não fiscais");
            //Obtidos comprovantes não fiscais.

            if (null != totalizadores && totalizadores.Trim().Length > 0)
            {
                string[] CNFs = totalizadores.Split(',');
                int indice = 0;
                List<ClsECFRegistro> temp = new List<ClsECFRegistro>();
                foreach (string CNF in CNFs)
                {
                    // indice counts every entry, including those with empty names, so positions
                    // follow the printer's slot order and not the number of names kept.
                    indice++;
                    string nome = CNF.Substring(0, 19).Replace("\0", "").Trim();
                    if (nome.Length > 0)
                    {
                        ClsECFRegistro item = new ClsECFRegistro
                        {
                            Nome = nome                            
                        };

                        if(Modelo == MP4200THFI)
                        {
                            item.Posicao = indice - 1;
                        }
                        else
                        {
                            // For models other than MP4200THFI the last two entries are pinned to
                            // positions 28 and 29: with 20 entries, entries 1 to 18 become 0 to
                            // 17, entry 19 becomes 28 and entry 20 becomes 29.
                            item.Posicao = indice == CNFs.Count() - 1 ? 28 : (indice == CNFs.Count()) ? 29 : indice - 1;
                        }
                        temp.Add(item);
                    }
                }
                return temp;
            }

            return new List<ClsECFRegistro>();
        }

        /// <summary>
        /// Chooses the zero-based slot for the new totalizer: the full count for MP4200THFI,
        /// otherwise the count excluding entries at positions 28 and 29. With five ordinary entries
        /// plus those two, indice is 5 and the DLL receives 6; with a null list, indice stays 1 and
        /// the DLL receives 2.
        /// </summary>
        protected internal override int ProgramaComprovanteNaoFiscalImpressora(string pDescricao, bool pEntradaOuSaida)
        {
            int indice = 1;
            if (null != ComprovantesNaoFiscal)
            {
                indice = Modelo == MP4200THFI ? ComprovantesNaoFiscal.Count : ComprovantesNaoFiscal.Count(it => it.Posicao != 28 && it.Posicao != 29);
            }
            int retorno = dll.NomeiaTotalizadorNaoSujeitoIcms(GetIndiceImpressora(indice), pDescricao);
            AnalisarRetornoFuncao(retorno, "Programa comprovante não fiscal");
            // Returns the zero-based value before the one-based mapping applied to the DLL
            // argument.
            return indice;
        }

        protected override ClsECFMovimentacaoDemaisDocumentos AbreNaoFiscalImpressora(string pCpfCnpj, string pNome, string pEndereco)
        {
            // Customer fields are cut to 29, 30 and 80 characters before being sent; null values
            // pass through unchanged.
            if (null != pCpfCnpj && pCpfCnpj.Length > 29)
            {
                pCpfCnpj = pCpfCnpj.Substring(0, 29);
            }

            if (null != pNome && pNome.Length > 30)
            {
                pNome = pNome.Substring(0, 30);
            }

            if (null != pEndereco && pEndereco.Length > 80)
            {
                pEndereco = pEndereco.Substring(0, 80);
            }

            int retorno = dll.AbreRecebimentoNaoFiscalMFD(pCpfCnpj, pNome, pEndereco);
            AnalisarRetornoFuncao(retorno, "Abrir cupom não fiscal");

            // The returned record carries the COO, start time, movement date and GNF read after
            // the receipt opened.
            return new ClsECFMovimentacaoDemaisDocumentos(GetECF(), COOImpressora, DataHoraInicioEmissaoUltimoDocumentoImpressora, DataMovimentoImpressora, EnumDenominacaoDocNaoFiscalECF.CN, GNFImpressora, 0, 0);
        }

        public override void RegistraItemNaoFiscalImpressora(EnumComprovanteNaoFiscal pComprovanteNaoFiscal, decimal pValor)
        {
            // The totalizer is located by enum value; when none matches, an exception naming the
            // requested receipt type is thrown instead of sending anything.
            ClsECFRegistro recebimento = FindComprovanteNaoFiscal(pComprovanteNaoFiscal);
            if (null != recebimento)
            {
                int retorno;
                string indice = GetIndiceImpressora(recebimento.Posicao).ToString();
                string valor = ClsImpressoraFiscalFramework.DecimalToString(pValor);

                // The ICMS agreement in effect selects the DLL function; any value other than the
                // two handled here throws before the printer is called.
                switch (ConvenioIcms)
                {
                    case ConvenioIcms.Convenio8501:
                        retorno = dll.EfetuaRecebimentoNaoFiscalMFD(indice, valor);
                        break;
                    case ConvenioIcms.Convenio0909:
                        retorno = ClsImpressoraFiscalBematechDLL32.Bematech_FI_EfetuaRecebimentoNaoFiscalCV0909(indice, valor);
                        break;
                    default:
                        throw new Exception("Convênio ICMS não identificado. " + ConvenioIcms);
                }
                AnalisarRetornoFuncao(retorno, "Inserir item cupom não fiscal");
            }
            else throw new ExcImpressoraFiscalBematech("CNF não encontrado.\nCNF: " + pComprovanteNaoFiscal);
        }

        public override void SubtotalizaNaoFiscalImpressora(decimal pValorDescontoAcrescimo, bool pDescontoOuAcrescimo)
        {
            // The amount goes in the third argument for a surcharge and the fourth for a discount,
            // the other being "0": a discount of 5 sends "D", "$", "0" and the formatted 5.
            int retorno = dll.IniciaFechamentoRecebimentoNaoFiscalMFD(pDescontoOuAcrescimo ? "D" : "A", "$", !pDescontoOuAcrescimo ? ClsImpressoraFiscalFramework.DecimalToString(pValorDescontoAcrescimo) : "0", pDescontoOuAcrescimo ? ClsImpressoraFiscalFramework.DecimalToString(pValorDescontoAcrescimo) : "0");
            AnalisarRetornoFuncao(retorno, "Subtotalizar cupom não fiscal");
        }

        protected override DateTime FechaNaoFiscalImpressora(string pMensagem)
        {
            int retorno = dll.FechaRecebimentoNaoFiscalMFD(pMensagem);
            AnalisarRetornoFuncao(retorno, "Fechar cupom não fiscal");

            // The end time is read after the receipt closes, so it reflects the closing document.
            return DataHoraFinalEmissaoUltimoDocumentoImpressora;
        }

        protected override ClsECFMovimentacaoDemaisDocumentos CancelaNaoFiscalImpressora(out long pGNFCancelado)
        {
            // GNF is captured before cancelling, so the out value is the counter of the receipt
            // being cancelled, while the returned record reads GNF again after the cancellation.
            pGNFCancelado = GNFImpressora;
            int retorno = dll.CancelaRecebimentoNaoFiscalMFD("", "", "");
            AnalisarRetornoFuncao(retorno, "Cancelar cupom não fiscal");

            return new ClsECFMovimentacaoDemaisDocumentos(GetECF(), COOImpressora, DataHoraInicioEmissaoUltimoDocumentoImpressora, DataHoraFinalEmissaoUltimoDocumentoImpressora, DataMovimentoImpressora, EnumDenominacaoDocNaoFiscalECF.NC, GNFImpressora, 0, 0);
        }

        protected internal override void CortaPapelImpressora(bool pCorteParcial)
        {
            if (!_guilhotinaAutomatica)
            {
                // A partial cut is sent as 0 and a full cut as 1; nothing is sent when the printer
                // cuts automatically.
                int retorno = dll.AcionaGuilhotinaMFD(pCorteParcial ? 0 : 1);
                AnalisarRetornoFuncao(retorno, "Cortar papel");
            }
        }

        protected override void EstornarCCDImpressora(long pCOOCCD, long pCOOCupomFiscal, decimal pValorPago)
        {
            int retorno;
            if (pCOOCCD > 0)
            {
                // A positive COO of the credit/debit voucher selects the later reversal, tied to
                // the voucher and fiscal coupon COOs and booked against the card payment method
                // with the amount formatted to two places; otherwise the current voucher is
                // reversed with empty arguments.
                retorno= dll.EstornoNaoFiscalVinculadoPosteriorMFD(FindFormaPagamento(EnumFormaPagamento.Cartao).Nome, pValorPago.ToString("0.00"), pCOOCupomFiscal.ToString(), pCOOCCD.ToString(), "", "", "");
            }
            else
            {
                retorno= dll.EstornoNaoFiscalVinculadoMFD("", "", "");
            }

            AnalisarRetornoFuncao(retorno, "Estornar CCD");
            // The reversal is closed through FechaCCDImpressora right after its return code is
            // checked, so callers do not close it themselves.
            FechaCCDImpressora();
        }
        #endregion

    }
}
