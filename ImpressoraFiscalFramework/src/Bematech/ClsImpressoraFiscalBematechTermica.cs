/*
 * Drives a fiscal printer through the inherited dll wrapper. It reads device state and counters,
 * sells items, runs the Z reduction and fiscal memory readings, and handles non-fiscal receipts,
 * management reports, payment methods, paper cutting and CCD reversal. Nearly every member follows
 * one pattern: pre-fill a space-padded string of the size the native function writes into, pass it
 * by ref, hand the int return code to AnalisarRetornoFuncao, then trim, slice and parse the text.
 * Many read-only properties catch exceptions, log them with EscreverLog and return an empty, zero,
 * null or MinValue default. The counter and date properties have no catch, so their failures reach
 * the caller. AtivarImpressora switches on the extended return mode that AnalisarRetornoEstendido
 * then reads.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using ImpressoraFiscalFramework.ECF;
using ImpressoraFiscalFramework.ECF.Movimentacao;
using ImpressoraFiscalFramework.ECF.ReducaoZ;
using FenvoVex;

namespace ImpressoraFiscalFramework.Bematech
{
    class ClsImpressoraFiscalBematechTermica : ClsImpressoraFiscalBematech
    {
        /// <summary>
        /// Reads four status integers and uses only the fourth. It is compared as decimal text: 63
        /// or 66 give true, and any other value, including the initial 0 if the call leaves it
        /// unchanged, gives false.
        /// </summary>
        public override bool RequerZImpressora
        {
            get
            {
                int int1 = 0;
                int int2 = 0;
                int int3 = 0;
                int int4 = 0;
                int intRetorno = dll.VerificaEstadoImpressoraMFD(ref int1, ref int2, ref int3, ref int4);
                this.AnalisarRetornoFuncao(intRetorno, "Requer Z");
                string str = int4.ToString();
                if (str != null)
                {
                    if (str == "63")
                    {
                        return true;
                    }
                    if (str == "66")
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// The 21-character (0x15) buffer is trimmed, its last character is removed and the rest is
        /// trimmed again, so a trimmed reply "ABC123X" becomes "ABC123". If a debugger is attached
        /// and that cleaned text equals EMULADOR, a fixed serial is returned instead. An empty
        /// trimmed reply makes Remove(-1, 1) throw ArgumentOutOfRangeException, and there is no
        /// catch here.
        /// </summary>
        protected internal override string NumSerieFabricacaoImpressora
        {
            get
            {
                string str1 = new string(' ', 0x15);
                int intRetorno = dll.NumeroSerieMFD(ref str1);
                this.AnalisarRetornoFuncao(intRetorno, "Ler número de série");
                str1 = str1.Trim();
                if (Debugger.IsAttached && str1.Remove(str1.Length - 1, 1).Trim().Equals("EMULADOR"))
                {
                    return "BE999999999999999999";
                }
                return str1.Remove(str1.Length - 1, 1).Trim();
            }
        }

        /// <summary>
        /// Reports the drawer as open only when the out value is 0; any other value reads as
        /// closed.
        /// </summary>
        public override bool GavetaAbertaImpressora
        {
            get
            {
                int int1 = 0;
                int intRetorno = dll.VerificaEstadoGaveta(out int1);
                this.AnalisarRetornoFuncao(intRetorno, "Gaveta Aberta");
                return int1 == 0;
            }
        }

        /// <summary>
        /// Finds the national code whose model equals the trimmed model text and whose version
        /// equals the firmware version after ClsStatica.ExtrairNumeros. Both fields must match
        /// exactly, so the version picks between entries that share a model. This reads two other
        /// properties, so it makes at least two device calls.
        /// </summary>
        protected internal override string CodigoNacionalImpressora
        {
            get
            {
                string modelo = this.ModeloImpressora.Trim();
                string versaoSB = ClsStatica.ExtrairNumeros(this.VersaoSBImpressora);
                string str3 = "";
                // Each entry is (national code, model text, firmware version). Find stops at the
                // first entry that matches both fields, so the order of entries only matters if a
                // model/version pair were repeated.
                List<ClsImpressoraFiscalFramework.CodigoNacionalECF> sources = new List<ClsImpressoraFiscalFramework.CodigoNacionalECF>(new ClsImpressoraFiscalFramework.CodigoNacionalECF[] {
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("030202", "IF MP-20 FI", "210"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("030203", "IF MP-20 FI", "212"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("030101", "Kit IF FM-20 FI", "212"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("030201", "MP-20 FI", "20"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("030301", "MP-20 FI DUAL", "0315"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("030401", "MP-20 FI DUAL R", "0321"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("030502", "MP-20 FI II", "0305"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("030503", "MP-20 FI II", "0310"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("030501", "MP-20 FI II", "0300"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("030504", "MP-20 FI II", "0315"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("030505", "MP-20 FI II", "0322"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("030506", "MP-20 FI II", "0325"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("030507", "MP-20 FI II", "0326"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("030508", "MP-20 FI II", "0331"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("030601", "MP-20 FI II R", "0300"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("030602", "MP-20 FI II R", "0310"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("030603", "MP-20 FI II R", "0320"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("030701", "MP-20 FI R", "110"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("030801", "MP-2000 TH FI", "010000"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("030802", "MP-2000 TH FI", "010001"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("030803", "MP-2000 TH FI", "010101"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("030804", "MP-2000 TH FI", "010202"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("030805", "MP-2000 TH FI", "010302"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("030806", "MP-2000 TH FI", "010303"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("030807", "MP-2000 TH FI", "010304"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("030901", "MP-2100 TH FI", "010000"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("030902", "MP-2100 TH FI", "010100"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("030903", "MP-2100 TH FI", "010001"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("030904", "MP-2100 TH FI", "010101"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("031001", "MP-25 FI", "010000"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("031002", "MP-25 FI", "010101"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("031003", "MP-25 FI", "010202"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("031004", "MP-25 FI", "010302"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("031005", "MP-25 FI", "010102"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("031101", "MP-30 FI", "212"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("031201", "MP-40 FI", "212"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("031202", "MP-40 FI", "213"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("031302", "MP-40 FI II", "0305"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("031303", "MP-40 FI II", "0310"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("031301", "MP-40 FI II", "0300"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("031304", "MP-40 FI II", "0321"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("031401", "MP-40 FI II R", "0300"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("031402", "MP-40 FI II R", "0310"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("031501", "MP-45 FI", "0321"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("031602", "MP-50 FI", "010000"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("031601", "MP-50 FI", "212"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("031701", "MP-6000 TH FI", "010000"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("031702", "MP-6000 TH FI", "010101"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("031703", "MP-6000 TH FI", "010202"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("031704", "MP-6000 TH FI", "010302"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("031705", "MP-6000 TH FI", "010303"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("031706", "MP-6000 TH FI", "010304"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("031801", "MP-6100 TH FI", "010102"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("031802", "MP-6100 TH FI", "010302"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("031901", "MP-3000 TH FI", "010000"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("031902", "MP-3000 TH FI", "010100"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("031903", "MP-3000 TH FI", "010101"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("032001", "MP-7000 TH FI", "010001"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("032002", "MP-7000 TH FI", "010002"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("032101", "MP-4000 TH FI", "010101"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("032102", "MP-4000 TH FI", "010000"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("032201", MP4200THFI, "010000"),
                    new ClsImpressoraFiscalFramework.CodigoNacionalECF("032302", "MP-4200 TH FI II", "010002")
                });
                // With no match, Find returns the default value of CodigoNacionalECF, so no listed
                // code comes back; if that default is null, reading codigoNacional throws.
                str3 = sources.Find(delegate (ClsImpressoraFiscalFramework.CodigoNacionalECF it)
                {
                    return it.modelo == modelo && it.versaoSB == versaoSB;
                }).codigoNacional;
                return str3;
            }
        }

        /// <summary>
        /// Uses the same native call as the software-basic install date and hour, but keeps only
        /// the third field, a 2-character buffer. That field is trimmed and its last character
        /// dropped, so a two-character reply keeps only its first character. Any exception,
        /// including Remove on an empty trimmed value, is logged and becomes "".
        /// </summary>
        protected internal override string MFAdicionalImpressora
        {
            get
            {
                string str1 = new string(' ', 21);
                string str2 = new string(' ', 21);
                string str3 = new string(' ', 2);
                try
                {
                    int intRetorno = dll.DataHoraGravacaoUsuarioSWBasicoMFAdicional(ref str1, ref str2, ref str3);
                    this.AnalisarRetornoFuncao(intRetorno, "Ler MF adicional");
                    str3 = str3.Trim();
                    return str3.Remove(str3.Length - 1, 1).Trim();
                }
                catch (Exception exception)
                {
                    this.EscreverLog(exception.Message);
                    return "";
                }
            }
        }

        /// <summary>
        /// One call fills three buffers of 16, 21 and 8 characters. Only the third is returned,
        /// trimmed and with its last character dropped; MarcaImpressora makes the same call and
        /// keeps the first buffer instead.
        /// </summary>
        protected internal override string TipoImpressora
        {
            get
            {
                string str1 = new string(' ', 0x10);
                string str2 = new string(' ', 0x15);
                string str3 = new string(' ', 8);
                try
                {
                    int intRetorno = dll.MarcaModeloTipoImpressoraMFD(ref str1, ref str2, ref str3);
                    this.AnalisarRetornoFuncao(intRetorno, "Ler tipo");
                    str3 = str3.Trim();
                    return str3.Remove(str3.Length - 1, 1).Trim();
                }
                catch (Exception exception)
                {
                    this.EscreverLog(exception.Message);
                    return "";
                }
            }
        }

        /// <summary>
        /// Same call as TipoImpressora; returns the first buffer, trimmed and with its last
        /// character removed. Any failure is logged and becomes "".
        /// </summary>
        protected internal override string MarcaImpressora
        {
            get
            {
                string str1 = new string(' ', 0x10);
                string str2 = new string(' ', 0x15);
                string str3 = new string(' ', 8);
                try
                {
                    int intRetorno = dll.MarcaModeloTipoImpressoraMFD(ref str1, ref str2, ref str3);
                    this.AnalisarRetornoFuncao(intRetorno, "Ler marca");
                    str1 = str1.Trim();
                    return str1.Remove(str1.Length - 1, 1).Trim();
                }
                catch (Exception exception)
                {
                    this.EscreverLog(exception.Message);
                    return "";
                }
            }
        }

        /// <summary>
        /// Unlike the other text properties, the 10-character reply is only trimmed, with no
        /// character dropped. CodigoNacionalImpressora matches its digits against the version
        /// column, so a change in this formatting changes that lookup.
        /// </summary>
        protected internal override string VersaoSBImpressora
        {
            get
            {
                string str1 = new string(' ', 10);
                try
                {
                    int intRetorno = dll.VersaoFirmwareMFD(ref str1);
                    this.AnalisarRetornoFuncao(intRetorno, "Ler versao firmware");
                    return str1.Trim();
                }
                catch (Exception exception)
                {
                    this.EscreverLog(exception.Message);
                    return "";
                }
            }
        }

        /// <summary>
        /// Takes the second buffer, trims it, drops its last character and parses the first eight
        /// characters as day, two-digit month and four-digit year. A reply shorter than eight
        /// characters or non-digit text throws inside the try, is logged, and yields
        /// DateTime.MinValue.
        /// </summary>
        protected internal override DateTime DataInstalacaoSBImpressora
        {
            get
            {
                string str1 = new string(' ', 0x15);
                string str2 = new string(' ', 0x15);
                string str3 = new string(' ', 2);
                try
                {
                    int intRetorno = dll.DataHoraGravacaoUsuarioSWBasicoMFAdicional(ref str1, ref str2, ref str3);
                    this.AnalisarRetornoFuncao(intRetorno, "Ler data sb");
                    str2 = str2.Trim();
                    // The Trim before Substring matters: leading spaces left in would shift the
                    // eight-character window off the date.
                    str2 = str2.Remove(str2.Length - 1, 1).Trim().Substring(0, 8);
                    return DateTime.ParseExact(str2, "ddMMyyyy", CultureInfo.InvariantCulture);
                }
                catch (Exception exception)
                {
                    this.EscreverLog(exception.Message);
                    return DateTime.MinValue;
                }
            }
        }

        /// <summary>
        /// Reads the same field as DataInstalacaoSBImpressora and parses characters 8 to 13 as
        /// hours, minutes and seconds with InvariantCulture. A field shorter than 14 characters or
        /// a bad value is logged and yields TimeSpan.MinValue.
        /// </summary>
        protected internal override TimeSpan HoraInstalacaoSBImpressora
        {
            get
            {
                string str1 = new string(' ', 0x15);
                string str2 = new string(' ', 0x15);
                string str3 = new string(' ', 2);
                try
                {
                    int intRetorno = dll.DataHoraGravacaoUsuarioSWBasicoMFAdicional(ref str1, ref str2, ref str3);
                    this.AnalisarRetornoFuncao(intRetorno, "Ler hora sb");
                    str2 = str2.Trim();
                    str2 = str2.Remove(str2.Length - 1, 1).Trim().Substring(8, 6);
                    return TimeSpan.ParseExact(str2, "hhmmss", CultureInfo.InvariantCulture);
                }
                catch (Exception exception)
                {
                    this.EscreverLog(exception.Message);
                    return TimeSpan.MinValue;
                }
            }
        }

        /// <summary>
        /// Converts the trimmed 4-character reply with ClsStatica.Converter.ToInt, passing a
        /// descriptive label. Any failure is logged and returns 0, which callers cannot tell apart
        /// from a real zero.
        /// </summary>
        protected internal override int NumeroSequencialImpressora
        {
            get
            {
                string str1 = new string(' ', 4);
                try
                {
                    int intRetorno = dll.NumeroCaixa(ref str1);
                    this.AnalisarRetornoFuncao(intRetorno, "Ler numero sequencial");
                    return ClsStatica.Converter.ToInt(str1.Trim(), "Número sequencial");
                }
                catch (Exception exception)
                {
                    this.EscreverLog(exception.Message);
                    return 0;
                }
            }
        }

        /// <summary>
        /// Fills a 19-character and a 16-character buffer and builds ClsCNPJ from the first one
        /// untrimmed. On any exception this returns null, so callers must check before use.
        /// </summary>
        internal override ClsCNPJ CNPJImpressora
        {
            get
            {
                string str1 = new string(' ', 0x13);
                string str2 = new string(' ', 0x10);
                try
                {
                    int intRetorno = dll.CGC_IE(ref str1, ref str2);
                    this.AnalisarRetornoFuncao(intRetorno, "Ler CNPJ do ECF");
                    return new ClsCNPJ(str1);
                }
                catch (Exception exception)
                {
                    this.EscreverLog(exception.Message);
                    return null;
                }
            }
        }

        /// <summary>
        /// Same call as CNPJImpressora, but returns the second buffer reduced by
        /// ClsStatica.ExtrairNumeros and trimmed; a failure gives "".
        /// </summary>
        protected internal override string IEUsuarioECFImpressora
        {
            get
            {
                string str1 = new string(' ', 0x13);
                string str2 = new string(' ', 0x10);
                try
                {
                    int intRetorno = dll.CGC_IE(ref str1, ref str2);
                    this.AnalisarRetornoFuncao(intRetorno, "Ler CNPJ do ECF");
                    return ClsStatica.ExtrairNumeros(str2).Trim();
                }
                catch (Exception exception)
                {
                    this.EscreverLog(exception.Message);
                    return "";
                }
            }
        }

        /// <summary>
        /// The 4-character reply of NumeroSubstituicoesProprietario is trimmed and converted to
        /// int; any failure is logged and returns 0.
        /// </summary>
        protected internal override int NumeroUsuarioECFImpressora
        {
            get
            {
                string str1 = new string(' ', 4);
                try
                {
                    int intRetorno = dll.NumeroSubstituicoesProprietario(ref str1);
                    this.AnalisarRetornoFuncao(intRetorno, "Ler CNPJ do ECF");
                    return ClsStatica.Converter.ToInt(str1.Trim(), "Número Usuário");
                }
                catch (Exception exception)
                {
                    this.EscreverLog(exception.Message);
                    return 0;
                }
            }
        }

        /// <summary>
        /// The 7-character buffer goes untrimmed to Converter.ToInt64. There is no catch, so a
        /// conversion error reaches the caller.
        /// </summary>
        public override long CCFImpressora
        {
            get
            {
                string str1 = new string(' ', 7);
                int intRetorno = dll.ContadorCupomFiscalMFD(ref str1);
                this.AnalisarRetornoFuncao(intRetorno, "Ler CCF");
                return ClsStatica.Converter.ToInt64(str1, "CCF");
            }

        }

        /// <summary>
        /// Parses the 12-character reply as day, month, two-digit year, then 24-hour time, using
        /// InvariantCulture. The two-digit year is resolved by that calendar's two-digit-year rule.
        /// A reply that does not fit the pattern throws FormatException to the caller.
        /// </summary>
        public override DateTime DataHoraInicioEmissaoUltimoDocumentoImpressora
        {
            get
            {
                string str2 = new string(' ', 12);
                int intRetorno = dll.DataHoraUltimoDocumentoMFD(ref str2);
                this.AnalisarRetornoFuncao(intRetorno, "Ler data/hora último documento");
                return DateTime.ParseExact(str2, "ddMMyyHHmmss", CultureInfo.InvariantCulture);

            }
        }

        /// <summary>
        /// Makes the same call and parse as DataHoraInicioEmissaoUltimoDocumentoImpressora, so both
        /// return whatever time the device reports for its last document at the moment of reading.
        /// </summary>
        public override DateTime DataHoraFinalEmissaoUltimoDocumentoImpressora
        {
            get
            {
                string str2 = new string(' ', 12);
                int intRetorno = dll.DataHoraUltimoDocumentoMFD(ref str2);
                this.AnalisarRetornoFuncao(intRetorno, "Ler data/hora último documento");
                return DateTime.ParseExact(str2, "ddMMyyHHmmss", CultureInfo.InvariantCulture);

            }
        }

        /// <summary>
        /// The 7-character reply is converted untrimmed to long; no catch.
        /// </summary>
        public override long GRGImpressora
        {
            get
            {
                string str1 = new string(' ', 7);
                int intRetorno = dll.ContadorRelatoriosGerenciaisMFD(ref str1);
                this.AnalisarRetornoFuncao(intRetorno, "Ler GRG");
                return ClsStatica.Converter.ToInt64(str1, "GRG");
            }
        }

        /// <summary>
        /// The CDC counter arrives in a 5-character buffer and is converted untrimmed to long; no
        /// catch.
        /// </summary>
        public override long CDCImpressora
        {
            get
            {
                string str1 = new string(' ', 5);
                int intRetorno = dll.ContadorComprovantesCreditoMFD(ref str1);
                this.AnalisarRetornoFuncao(intRetorno, "Ler CDC");
                return ClsStatica.Converter.ToInt64(str1, "CDC");
            }
        }

        /// <summary>
        /// Treats the flag value as a sum of weights: it removes 32 and then 16 when present, then
        /// tests whether 8 remains. For example, 44 becomes 12 after removing 32, stays 12, and 12
        /// &gt;= 8 gives true. For 52, removing 32 gives 20, removing 16 gives 4, and the result is
        /// false.
        /// </summary>
        public override bool DescontoISSHabilitadoImpressora
        {
            get
            {
                int int1 = 0;
                int intRetorno = dll.FlagsFiscais3MFD(ref int1);
                this.AnalisarRetornoFuncao(intRetorno, "Ler Flag Fiscal 3");
                if (int1 >= 0x20)
                {
                    int1 -= 0x20;
                }
                if (int1 >= 0x10)
                {
                    int1 -= 0x10;
                }
                return int1 >= 8;
            }
        }

        /// <summary>
        /// The 19-character reply is an amount in cents, parsed with the current culture and
        /// divided by 100, so "1234567" gives 12345.67. A parse or call failure is logged and
        /// returns 0.
        /// </summary>
        public override decimal GTImpressora
        {
            get
            {
                string str1 = new string(' ', 0x13);
                try
                {
                    int intRetorno = dll.GrandeTotal(ref str1);
                    this.AnalisarRetornoFuncao(intRetorno, "Ler grande total");
                    decimal num2 = decimal.Parse(str1) / new decimal(100);
                    return num2;
                }
                catch (Exception exception)
                {
                    this.EscreverLog(exception.Message);
                    return new decimal(0);
                }
            }
        }

        /// <summary>
        /// Passes the 32/64-bit flag straight to the base constructor, which selects the dll
        /// wrapper used by every member here.
        /// </summary>
        public ClsImpressoraFiscalBematechTermica(bool p32bitsOu64bits) : base(p32bitsOu64bits)
        {

        }

        /// <summary>
        /// Converts the framework's zero-based positions to the device's one-based indexes:
        /// position 0 becomes 1, and position 28 becomes 29.
        /// </summary>
        internal override int GetIndiceImpressora(int pPosicao)
        {
            return (pPosicao + 1);
        }

        protected override string GetConfigImpressora()
        {
            return "1";
        }

        /// <summary>
        /// Runs the base activation before enabling extended return mode with "1". If the base call
        /// throws, extended mode is never requested.
        /// </summary>
        protected internal override void AtivarImpressora()
        {
            base.AtivarImpressora();
            int intRetorno = dll.HabilitaDesabilitaRetornoEstendidoMFD("1");
            this.AnalisarRetornoFuncao(intRetorno, "Ativar impressora");
        }

        /// <summary>
        /// Fetches the four-part status after a call. A -8 return becomes an exception naming the
        /// status file. Any other return code is not checked here, and only the fourth value goes
        /// to AnalisarRetornoST3.
        /// </summary>
        protected override void AnalisarRetornoEstendido(string pMetodo)
        {
            int int1 = 0;
            int int2 = 0;
            int int3 = 0;
            int int4 = 0;
            int intRetorno = dll.RetornoImpressoraMFD(ref int1, ref int2, ref int3, ref int4);
            if (intRetorno == -8)
            {
                throw new ExcImpressoraFiscalBematech("Erro ao gravar o arquivo STATUS.TXT");
            }
            ClsImpressoraFiscalFramework.AnalisarRetornoST3(int4);
        }

        /// <summary>
        /// Builds the tax code from TipoTributacao, adding the rate text only for taxed items.
        /// Amounts are rounded half-to-even: a discount of 0.125 becomes "0.12", and a quantity of
        /// 1.0015 becomes "1.002". Formatting uses the current culture's decimal separator.
        /// </summary>
        protected override void VendeItemImpressora(string pCodigo, string pDescricao, string pUnidadeMedida, EnumTributacao pTributacao, decimal pAliquota, decimal pQtd, decimal pValorUnitario, decimal pDescontoAcrescimo, bool pDescontoOuAcrescimo, bool pIsProdutoOuServico)
        {
            int intRetorno = 0;
            string pTipoAliquota = null;
            if (pTributacao == EnumTributacao.Tributado)
            {
                pTipoAliquota = ClsImpressoraFiscalBematech.TipoTributacao(pTributacao) + ClsImpressoraFiscalBematech.AliquotaToString(pAliquota);
            }
            else
            {
                pTipoAliquota = ClsImpressoraFiscalBematech.TipoTributacao(pTributacao);
            }
            string pValorDesconto = decimal.Round(pDescontoAcrescimo, 2, MidpointRounding.ToEven).ToString("0.00");
            string pQuantidade = decimal.Round(pQtd, 3, MidpointRounding.ToEven).ToString("0.000");
            // The unit price is rounded to two places but written with three, so 12.345 becomes
            // "12.340". pDescontoOuAcrescimo chooses which of the two adjacent amount arguments
            // gets the rounded value; the other gets "0".
            intRetorno = dll.VendeItemDepartamento(pCodigo, pDescricao, pTipoAliquota, decimal.Round(pValorUnitario, 2, MidpointRounding.ToEven).ToString("0.000"), pQuantidade, pDescontoOuAcrescimo ? "0" : pValorDesconto, pDescontoOuAcrescimo ? pValorDesconto : "0", "0", pUnidadeMedida);
            this.AnalisarRetornoFuncao(intRetorno, "Vender item");
        }

        /// <summary>
        /// Reads the gross sale and the payment totals before issuing the reduction, then reads the
        /// last-reduction record. All amount fields in that record are fixed-width digit texts in
        /// cents, parsed with the current culture and divided by 100. Any parse failure throws
        /// after the reduction has already been performed.
        /// </summary>
        protected override ClsECFReducaoZ ReducaoZImpressora()
        {
            int intRetorno;
            ClsECFReducaoZ retorno = new ClsECFReducaoZ(this.GetECF());
            string pVendaBruta = new string(' ', 0x13);
            intRetorno = dll.VendaBruta(ref pVendaBruta);
            this.AnalisarRetornoFuncao(intRetorno, "Venda Bruta");
            retorno.ValorVendaBruta = decimal.Parse(pVendaBruta) / new decimal(100);
            // A 920-character (0x398) buffer of comma-separated entries. In each entry, characters
            // 0 to 15 hold the payment name and characters 16 to 29 hold the amount in cents. An
            // entry shorter than 30 characters makes Substring throw.
            string formasPagto = new string(' ', 0x398);
            intRetorno = dll.VerificaFormasPagamentoMFD(ref formasPagto);
            this.AnalisarRetornoFuncao(intRetorno, "Ler formas de pagamento");
            if ((formasPagto != null) && (formasPagto.Trim().Length > 0))
            {
                string[] valores = formasPagto.Split(new char[] { ',' });
                string[] strArray3 = valores;
                for (int i = 0; i < strArray3.Length; i++)
                {
                    string value = strArray3[i];
                    decimal result = 0M;
                    // Only positive amounts are recorded. The payment object comes from
                    // FormasPagamento by trimmed name and is null when no name matches; it is
                    // passed on as is.
                    if (decimal.TryParse(value.Substring(0x10, 14), out result) && (result > new decimal(0)))
                    {
                        List<ClsECFReducaoZMeioPagamento> meiosPagamento = retorno.MeiosPagamento;
                        ClsECFReducaoZMeioPagamento item = new ClsECFReducaoZMeioPagamento(0L, retorno, this.FormasPagamento.Find(delegate (ClsECFFormaPagamento it) {
                            return it.Nome == value.Substring(0, 0x10).Trim();
                        }), result / new decimal(100));
                        meiosPagamento.Add(item);
                    }
                }
            }
            intRetorno = dll.ReducaoZ("", "");
            this.AnalisarRetornoFuncao(intRetorno, "Redução Z");
            // The record buffer is 1279 (0x4ff) characters. Every field below is read at a fixed
            // offset, so the buffer must be at least as long as the highest offset plus its width.
            string pDados = new string(' ', 0x4ff);
            intRetorno = dll.DadosUltimaReducaoMFD(ref pDados);
            this.AnalisarRetornoFuncao(intRetorno, "DadosUltimaReducaoZ");
            // An all-zero date at offset 1272 means there is no reduction data; the method returns
            // null even though dll.ReducaoZ has already run.
            if (pDados.Substring(0x4f8, 6) == "000000")
            {
                return null;
            }
            retorno.DataMovimento = DateTime.ParseExact(pDados.Substring(0x4f8, 6), "ddMMyy", CultureInfo.InvariantCulture);
            retorno.DataHoraEmissao = this.DataHoraFinalEmissaoUltimoDocumentoImpressora;
            // CRO is 4 digits at offset 3, CRZ is 4 digits at offset 8, and COO is 6 digits at
            // offset 13, each parsed with long.Parse.
            retorno.Cro = long.Parse(pDados.Substring(3, 4));
            retorno.Crz = long.Parse(pDados.Substring(8, 4));
            retorno.Coo = long.Parse(pDados.Substring(13, 6));
            // The grand total is an 18-digit field at offset 315 (0x13b). The fields below are 14
            // digits wide and, within each group, start 15 apart, for example 649 and 664.
            retorno.ValorGrandeTotal = decimal.Parse(pDados.Substring(0x13b, 0x12)) / new decimal(100);
            // Cancellation, discount and surcharge totals are added under fixed labels, and only
            // when positive, so a zero total produces no entry.
            decimal num2 = decimal.Parse(pDados.Substring(0x2c5, 0x0e)) / new decimal(100);
            if (num2 > new decimal(0))
            {
                retorno.TotaisParciais.Add(new ClsECFReducaoZTotPar(retorno, "CAN-T", num2));
            }
            decimal num3 = decimal.Parse(pDados.Substring(0x2d4, 0x0e)) / new decimal(100);
            if (num3 > new decimal(0))
            {
                retorno.TotaisParciais.Add(new ClsECFReducaoZTotPar(retorno, "CAN-S", num3));
            }
            decimal num4 = decimal.Parse(pDados.Substring(0x4a8, 0x0e)) / new decimal(100);
            if (num4 > new decimal(0))
            {
                retorno.TotaisParciais.Add(new ClsECFReducaoZTotPar(retorno, "CAN-O", num4));
            }
            decimal num5 = decimal.Parse(pDados.Substring(0x289, 0x0e)) / new decimal(100);
            if (num5 > new decimal(0))
            {
                retorno.TotaisParciais.Add(new ClsECFReducaoZTotPar(retorno, "DT", num5));
            }
            decimal num6 = decimal.Parse(pDados.Substring(0x298, 0x0e)) / new decimal(100);
            if (num6 > new decimal(0))
            {
                retorno.TotaisParciais.Add(new ClsECFReducaoZTotPar(retorno, "DS", num6));
            }
            decimal num7 = decimal.Parse(pDados.Substring(0x48a, 0x0e)) / new decimal(100);
            if (num7 > new decimal(0))
            {
                retorno.TotaisParciais.Add(new ClsECFReducaoZTotPar(retorno, "DO", num7));
            }
            decimal num8 = decimal.Parse(pDados.Substring(0x2a7, 0x0e)) / new decimal(100);
            if (num8 > new decimal(0))
            {
                retorno.TotaisParciais.Add(new ClsECFReducaoZTotPar(retorno, "AT", num8));
            }
            decimal num9 = decimal.Parse(pDados.Substring(0x2b6, 0x0e)) / new decimal(100);
            if (num9 > new decimal(0))
            {
                retorno.TotaisParciais.Add(new ClsECFReducaoZTotPar(retorno, "AS", num9));
            }
            decimal num10 = decimal.Parse(pDados.Substring(0x499, 0x0e)) / new decimal(100);
            if (num10 > new decimal(0))
            {
                retorno.TotaisParciais.Add(new ClsECFReducaoZTotPar(retorno, "AO", num10));
            }
            // The tax-rate block at offset 334 holds 16 slots of 14 digits (224 characters), read
            // back to back. Slot j is named after the j-th configured rate: j = 3 reads characters
            // 42 to 55 of the block. It is added only when positive and when at least j + 1 rates
            // exist.
            List<ClsECFRegistro> list2 = this.GetAliquotas(EnumTipoAliquotaTrib.Todas);
            string str3 = pDados.Substring(0x14e, 0xe0);
            for (int j = 0; j < 0x10; j++)
            {
                string nome;
                int startIndex = j * 14;
                decimal num12 = decimal.Parse(str3.Substring(startIndex, 14)) / new decimal(100);
                if ((num12 > new decimal(0)) && (list2.Count > j))
                {
                    nome = list2[j].Nome;
                    retorno.TotaisParciais.Add(new ClsECFReducaoZTotPar(retorno, nome, num12));
                }
            }
            // The exempt, non-incidence and substitution totals (I1, N1, F1 and their service
            // forms IS1, NS1, FS1) come from single fields 15 characters apart, starting at 559.
            decimal num13 = decimal.Parse(pDados.Substring(0x22f, 0x0e)) / new decimal(100);
            if (num13 > new decimal(0))
            {
                retorno.TotaisParciais.Add(new ClsECFReducaoZTotPar(retorno, "I1", num13));
            }
            decimal num14 = decimal.Parse(pDados.Substring(0x23e, 0x0e)) / new decimal(100);
            if (num14 > new decimal(0))
            {
                retorno.TotaisParciais.Add(new ClsECFReducaoZTotPar(retorno, "N1", num14));
            }
            decimal num15 = decimal.Parse(pDados.Substring(0x24d, 0x0e)) / new decimal(100);
            if (num15 > new decimal(0))
            {
                retorno.TotaisParciais.Add(new ClsECFReducaoZTotPar(retorno, "F1", num15));
            }
            decimal num16 = decimal.Parse(pDados.Substring(0x25c, 0x0e)) / new decimal(100);
            if (num16 > new decimal(0))
            {
                retorno.TotaisParciais.Add(new ClsECFReducaoZTotPar(retorno, "IS1", num16));
            }
            decimal num17 = decimal.Parse(pDados.Substring(0x26b, 0x0e)) / new decimal(100);
            if (num17 > new decimal(0))
            {
                retorno.TotaisParciais.Add(new ClsECFReducaoZTotPar(retorno, "NS1", num17));
            }
            decimal num18 = decimal.Parse(pDados.Substring(0x27a, 0x0e)) / new decimal(100);
            if (num18 > new decimal(0))
            {
                retorno.TotaisParciais.Add(new ClsECFReducaoZTotPar(retorno, "FS1", num18));
            }
            // OPNF is the sum of two single fields plus the 28-slot block below. The block must be
            // exactly 28 × 14 = 392 (0x188) characters, starting at 0x2E3.
            decimal num19 = new decimal(0);
            // The two single fields at 1132 and 1147 are added to the sum only when positive.
            decimal num20 = decimal.Parse(pDados.Substring(0x46c, 0x0e)) / new decimal(100);
            if (num20 > new decimal(0))
            {
                num19 += num20;
            }
            decimal num21 = decimal.Parse(pDados.Substring(0x47b, 0x0e)) / new decimal(100);
            if (num21 > new decimal(0))
            {
                num19 += num21;
            }
            string str4 = pDados.Substring(0x2e3, 0x188);
            // Every slot is added, including zero ones. Slot k covers characters k*14 to k*14+13
            // of the block, so k = 2 reads absolute offsets 767 to 780.
            for (int k = 0; k < 0x1c; k++)
            {
                int num23 = k * 14;
                decimal num24 = decimal.Parse(str4.Substring(num23, 14)) / new decimal(100);
                num19 += num24;
            }
            // OPNF is added once, as the total of all those fields, and only if the sum is
            // positive.
            if (num19 > new decimal(0))
            {
                retorno.TotaisParciais.Add(new ClsECFReducaoZTotPar(retorno, "OPNF", num19));
            }
            return retorno;
        }

        /// <summary>
        /// When pImpressaOuArquivo is true, the reading is printed and null is returned. Otherwise
        /// the serial variant runs and the fixed path under LocalArquivosECF is returned without
        /// checking that the file exists. "s" selects the simplified reading and "c" the complete
        /// one.
        /// </summary>
        public override string LeituraMemoriaFiscalImpressora(int pReducaoInicial, int pReducaoFinal, bool pSimplificadaOuCompleta, bool pImpressaOuArquivo)
        {
            int intRetorno;
            if (pImpressaOuArquivo)
            {
                intRetorno = dll.LeituraMemoriaFiscalReducaoMFD(pReducaoInicial.ToString(), pReducaoFinal.ToString(), pSimplificadaOuCompleta ? "s" : "c");
                this.AnalisarRetornoFuncao(intRetorno, "Leitura Memória Fiscal");
                return null;
            }
            intRetorno = dll.LeituraMemoriaFiscalSerialReducaoMFD(pReducaoInicial.ToString(), pReducaoFinal.ToString(), pSimplificadaOuCompleta ? "s" : "c");
            this.AnalisarRetornoFuncao(intRetorno, "Leitura Memória Fiscal");
            return Path.Combine(ClsImpressoraFiscalFramework.LocalArquivosECF, "ATO_MF_CRZ.TXT");
        }

        /// <summary>
        /// Same split as the reduction-range overload, with both dates sent as day, two-digit month
        /// and four-digit year; the serial variant returns a different fixed file name.
        /// </summary>
        public override string LeituraMemoriaFiscalImpressora(DateTime pDataInicial, DateTime pDataFinal, bool pSimplificadaOuCompleta, bool pImpressaOuArquivo)
        {
            int intRetorno;
            if (pImpressaOuArquivo)
            {
                intRetorno = dll.LeituraMemoriaFiscalDataMFD(pDataInicial.ToString("ddMMyyyy"), pDataFinal.ToString("ddMMyyyy"), pSimplificadaOuCompleta ? "s" : "c");
                this.AnalisarRetornoFuncao(intRetorno, "Leitura Memória Fiscal");
                return null;
            }
            intRetorno = dll.LeituraMemoriaFiscalSerialDataMFD(pDataInicial.ToString("ddMMyyyy"), pDataFinal.ToString("ddMMyyyy"), pSimplificadaOuCompleta ? "s" : "c");
            this.AnalisarRetornoFuncao(intRetorno, "Leitura Memória Fiscal");
            return Path.Combine(ClsImpressoraFiscalFramework.LocalArquivosECF, "ATO_MF_DATA.TXT");
        }

        /// <summary>
        /// The file name joins two fixed tags, both dates and the profile letter with underscores;
        /// any profile other than A is sent as "B". In "dd/MM/yyyy", "/" is the current culture's
        /// date separator. Rates are formatted "0.00" with commas removed, so 1.65 becomes "165"
        /// under a comma culture but stays "1.65" under a dot culture.
        /// </summary>
        public override void GerarSpedFiscalImpressora(ClsPeriodo pPeriodo, EnumPerfilSped pPerfil, string pPath, string pSiglaEstado, decimal pAliquotaPis, decimal pAliquotaCofins)
        {
            int retorno = 0;
            string perfilStr = (pPerfil == EnumPerfilSped.A) ? "A" : "B";
            string nomeArquivo = string.Join("_", new string[] { "SPED", "BEMA", pPeriodo.DataInicial.ToString("ddMMyyyy"), pPeriodo.DataFinal.ToString("ddMMyyyy"), perfilStr }) + ".txt";
            retorno = dll.GeraRegistrosSpedMFD(null, Path.Combine(pPath, nomeArquivo), pPeriodo.DataInicial.ToString("dd/MM/yyyy"), pPeriodo.DataFinal.ToString("dd/MM/yyyy"), perfilStr, "5102", null, pAliquotaPis.ToString("0.00").Replace(",", ""), pAliquotaCofins.ToString("0.00").Replace(",", ""));
            this.AnalisarRetornoFuncao(retorno, "Gerar Sped Fiscal");
        }

        protected internal override List<ClsECFRegistro> GetRelatoriosGerenciaisImpressora()
        {
            // A 659-character (0x293) reply of comma-separated entries. The first four characters
            // of each entry are dropped before the name is trimmed, and an entry shorter than four
            // characters makes Remove throw.
            string relatGer = new String(' ', 0x293 * 1);
            int intRetorno = dll.VerificaRelatorioGerencialMFD(ref relatGer);
            this.AnalisarRetornoFuncao(intRetorno, "Ler relatórios gerenciais");
            if ((relatGer != null) && (relatGer.Trim().Length > 0))
            {
                string[] valores = relatGer.Split(new char[] { ',' });

                List<ClsECFRegistro> retorno = new List<ClsECFRegistro>();
                foreach (string value in valores)
                {
                    string prepareRelGer = value.Remove(0, 4).Trim();
                    if (prepareRelGer.Length > 0)
                    {
                        ClsECFRegistro regRelatGerencial = new ClsECFRegistro();
                        regRelatGerencial.Nome = prepareRelGer;
                        // Posicao counts only the kept names, so positions stay dense and
                        // zero-based even when the device skips empty slots. GetIndiceImpressora
                        // relies on this when it opens a report.
                        regRelatGerencial.Posicao = retorno.Count;
                        retorno.Add(regRelatGerencial);
                    }
                }
                return retorno;
            }
            return (new List<ClsECFRegistro>());
        }

        protected internal override void ProgramaRelatorioGerencialImpressora(string pDescricao)
        {
            // The new report goes to the one-based slot after the loaded ones: three loaded
            // reports give slot 4. A null list gives slot 1. This relies on loaded positions being
            // dense.
            int ptoPosic = 1;
            if (this.RelatoriosGerenciais != null)
            {
                ptoPosic = this.RelatoriosGerenciais.Count + 1;
            }
            int intRetorno = dll.NomeiaRelatorioGerencialMFD(ptoPosic.ToString(), pDescricao);
            this.AnalisarRetornoFuncao(intRetorno, "Programar relatório gerencial");
        }

        protected override ClsECFMovimentacaoDemaisDocumentos AbreRelatorioGerencialImpressora(int pPosicao)
        {
            // The movement record reads COO, the start time, the movement date, GNF and GRG after
            // the open call, so the counters come from the device as it stands once the report is
            // open.
            int intRetorno = dll.AbreRelatorioGerencialMFD(GetIndiceImpressora(pPosicao).ToString());
            this.AnalisarRetornoFuncao(intRetorno, "Abrir relatório gerencial");
            return (new ClsECFMovimentacaoDemaisDocumentos(GetECF(), COOImpressora, DataHoraInicioEmissaoUltimoDocumentoImpressora, DataMovimentoImpressora, EnumDenominacaoDocNaoFiscalECF.RG, GNFImpressora, GRGImpressora, 0L));
        }

        protected internal override List<ClsECFRegistro> GetFormasPagamentoImpressora()
        {
            // Each entry's first 16 characters hold the name, the same layout read in
            // ReducaoZImpressora; an entry shorter than 16 characters makes Substring throw. Empty
            // names are skipped, and positions are dense and zero-based.
            string formasPagto = new String(' ', 0xbc0 * 1);
            int intRetorno = dll.VerificaFormasPagamentoMFD(ref formasPagto);
            this.AnalisarRetornoFuncao(intRetorno, "Ler formas de pagamento");
            if ((formasPagto != null) && (formasPagto.Trim().Length > 0))
            {
                string[] valores = formasPagto.Split(new char[] { ',' });

                List<ClsECFRegistro> retorno = new List<ClsECFRegistro>();
                foreach (string value in valores)
                {
                    string pDescricao = value.Substring(0, 0x10).Trim();
                    if (pDescricao.Length > 0)
                    {
                        ClsECFRegistro regPagto = new ClsECFRegistro();
                        regPagto.Nome = pDescricao;
                        regPagto.Posicao = retorno.Count;
                        retorno.Add(regPagto);
                    }
                }
                return retorno;
            }
            return (new List<ClsECFRegistro>());
        }

        protected internal override void ProgramaFormaPagamentoImpressora(string pDescricao, bool pPermiteOperacaoTEF)
        {
            // The TEF permission is sent as "1" or "0".
            int intRetorno = dll.ProgramaFormaPagamentoMFD(pDescricao, pPermiteOperacaoTEF ? "1" : "0");
            this.AnalisarRetornoFuncao(intRetorno, "Programa forma de pagamento");
        }

        protected internal override List<ClsECFRegistro> GetComprovantesNaoFiscalImpressora()
        {
            // Each comma-separated entry's first 19 characters are read, with NUL characters
            // removed, and an entry shorter than 19 characters throws. posicao counts every entry,
            // including empty ones, and is one-based.
            string compNFis = new String(' ', 600);
            int intRetorno = dll.VerificaTotalizadoresNaoFiscaisMFD(ref compNFis);
            this.AnalisarRetornoFuncao(intRetorno, "Ler comprovantes não fiscais");
            if ((compNFis != null) && (compNFis.Trim().Length > 0))
            {
                string[] valores = compNFis.Split(new char[] { ',' });
                int posicao = 0;
                List<ClsECFRegistro> retorno = new List<ClsECFRegistro>();
                foreach (string value in valores)
                {
                    posicao += 1;
                    string prepareCompNFis = value.Substring(0, 0x13).Replace("\0", "").Trim();
                    if (prepareCompNFis.Length > 0)
                    {
                        ClsECFRegistro regNFis = new ClsECFRegistro();
                        regNFis.Nome = prepareCompNFis;
                        if (this.Modelo != ClsImpressoraFiscalBematech.MP4200THFI)
                        {
                            // For models other than MP4200THFI, the second-to-last entry gets
                            // position 28 and the last gets 29, while the others get the dense
                            // count. With 5 entries, the 4th gets 28, the 5th gets 29, and entries
                            // 1 to 3 get 0, 1 and 2. This holds only if those entries have
                            // non-empty names.
                            regNFis.Posicao = (posicao == (valores.Count() - 1)) ? 0x1c : ((posicao == valores.Count()) ? 0x1d : retorno.Count);
                        }
                        else
                        {
                            regNFis.Posicao = retorno.Count;
                        }
                        retorno.Add(regNFis);
                    }
                }
                return retorno;
            }
            return (new List<ClsECFRegistro>());
        }

        protected internal override int ProgramaComprovanteNaoFiscalImpressora(string pDescricao, bool pEntradaOuSaida)
        {
            int posicao = 1;
            if (this.ComprovantesNaoFiscal != null)
            {
                // For models other than MP4200THFI, positions 28 and 29 are left out of the count.
                // A list with positions 0, 1, 28 and 29 gives posicao 2, which is sent as device
                // index 3 and returned as 2. A null list leaves posicao at 1, so index 2 is used.
                posicao = (this.Modelo != ClsImpressoraFiscalBematech.MP4200THFI) ? this.ComprovantesNaoFiscal.Count<ClsECFRegistro>(delegate (ClsECFRegistro it)
                {
                    return ((it.Posicao != 0x1c) && (it.Posicao != 0x1d));
                }) : this.ComprovantesNaoFiscal.Count;
            }
            int retorno = dll.NomeiaTotalizadorNaoSujeitoIcms(GetIndiceImpressora(posicao), pDescricao);
            this.AnalisarRetornoFuncao(retorno, "Programa comprovante não fiscal");
            return posicao;
        }

        protected override ClsECFMovimentacaoDemaisDocumentos AbreNaoFiscalImpressora(string pCpfCnpj, string pNome, string pEndereco)
        {
            // Truncates the document number to 29 characters, the name to 30 and the address to
            // 80. Null values are passed to the dll unchanged.
            if ((pCpfCnpj != null) && (pCpfCnpj.Length > 0x1d))
            {
                pCpfCnpj = pCpfCnpj.Substring(0, 0x1d);
            }
            if ((pNome != null) && (pNome.Length > 30))
            {
                pNome = pNome.Substring(0, 30);
            }
            if ((pEndereco != null) && (pEndereco.Length > 80))
            {
                pEndereco = pEndereco.Substring(0, 80);
            }
            int intRetorno = dll.AbreRecebimentoNaoFiscalMFD(pCpfCnpj, pNome, pEndereco);
            this.AnalisarRetornoFuncao(intRetorno, "Abrir cupom não fiscal");
            return (new ClsECFMovimentacaoDemaisDocumentos(GetECF(), COOImpressora, DataHoraInicioEmissaoUltimoDocumentoImpressora, DataMovimentoImpressora, EnumDenominacaoDocNaoFiscalECF.CN, GNFImpressora, 0L, 0L));
        }

        public override void RegistraItemNaoFiscalImpressora(EnumComprovanteNaoFiscal pComprovanteNaoFiscal, decimal pValor)
        {
            // The totalizer's stored position is converted to a one-based index, so position 28 is
            // sent as 29. An unknown receipt type throws with the enum name in the message.
            ClsECFRegistro cnf = FindComprovanteNaoFiscal(pComprovanteNaoFiscal);
            if (cnf != null)
            {
                int retorno = dll.EfetuaRecebimentoNaoFiscalMFD(GetIndiceImpressora(cnf.Posicao).ToString(), ClsImpressoraFiscalFramework.DecimalToString(pValor));
                this.AnalisarRetornoFuncao(retorno, "Inserir item cupom não fiscal");
                return;
            }
            throw new ExcImpressoraFiscalBematech("CNF não encontrado.\nCNF: " + pComprovanteNaoFiscal.ToString());
        }

        public override void SubtotalizaNaoFiscalImpressora(decimal pValorDescontoAcrescimo, bool pDescontoOuAcrescimo)
        {
            // With pDescontoOuAcrescimo true, "D" is sent and the amount goes in the last
            // argument; with false, "A" is sent and the amount goes in the one before it. The
            // unused argument gets "0".
            int intRetorno = dll.IniciaFechamentoRecebimentoNaoFiscalMFD(pDescontoOuAcrescimo ? "D" : "A", "$", !pDescontoOuAcrescimo ? ClsImpressoraFiscalFramework.DecimalToString(pValorDescontoAcrescimo) : "0", pDescontoOuAcrescimo ? ClsImpressoraFiscalFramework.DecimalToString(pValorDescontoAcrescimo) : "0");
            this.AnalisarRetornoFuncao(intRetorno, "Subtotalizar cupom não fiscal");
        }

        protected override DateTime FechaNaoFiscalImpressora(string pMensagem)
        {
            // The returned time is read after closing, from the last-document date/time on the
            // device.
            int intRetorno = dll.FechaRecebimentoNaoFiscalMFD(pMensagem);
            this.AnalisarRetornoFuncao(intRetorno, "Fechar cupom não fiscal");
            return this.DataHoraFinalEmissaoUltimoDocumentoImpressora;
        }

        protected override ClsECFMovimentacaoDemaisDocumentos CancelaNaoFiscalImpressora(out long pGNFCancelado)
        {
            // GNF is read before the cancellation into pGNFCancelado. The record built afterwards
            // reads GNF again, along with COO and both last-document times.
            pGNFCancelado = GNFImpressora;
            int intRetorno = dll.CancelaRecebimentoNaoFiscalMFD("", "", "");
            this.AnalisarRetornoFuncao(intRetorno, "Cancelar cupom não fiscal");
            return (new ClsECFMovimentacaoDemaisDocumentos(GetECF(), COOImpressora, DataHoraInicioEmissaoUltimoDocumentoImpressora, DataHoraFinalEmissaoUltimoDocumentoImpressora, DataMovimentoImpressora, EnumDenominacaoDocNaoFiscalECF.NC, GNFImpressora, 0L, 0L));
        }

        protected internal override void CortaPapelImpressora(bool pCorteParcial)
        {
            // A partial cut sends 0 and a full cut sends 1.
            int intRetorno = dll.AcionaGuilhotinaMFD(pCorteParcial ? 0 : 1);
            this.AnalisarRetornoFuncao(intRetorno, "Cortar papel");
        }

        protected override void EstornarCCDImpressora(long pCOOCCD, long pCOOCupomFiscal, decimal pValorPago)
        {
            int intRetorno;
            // A positive CCD COO selects the later reversal, which names the card payment method
            // and passes the amount as "0.00" text plus both COOs. Otherwise the immediate
            // reversal runs with empty arguments.
            if (pCOOCCD > 0L)
            {
                intRetorno = dll.EstornoNaoFiscalVinculadoPosteriorMFD(FindFormaPagamento(EnumFormaPagamento.Cartao).Nome, pValorPago.ToString("0.00"), pCOOCupomFiscal.ToString(), pCOOCCD.ToString(), "", "", "");
            }
            else
            {
                intRetorno = dll.EstornoNaoFiscalVinculadoMFD("", "", "");
            }
            this.AnalisarRetornoFuncao(intRetorno, "Estornar CCD");
            // FechaCCDImpressora runs after either reversal, but only when AnalisarRetornoFuncao
            // returns without throwing.
            this.FechaCCDImpressora();
        }
    }
}
