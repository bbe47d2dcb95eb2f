/*
 * Binds the functions of BemaFi32.dll and sign_bema.dll through P/Invoke and exposes each one as
 * an override of ClsImpressoraFiscalBematechDLLDeclaracoes, so code that holds the base type
 * reaches these libraries without naming them. Every override passes its arguments, in the same
 * order, to the static extern behind it and returns the native int unchanged, with no validation,
 * conversion or retry in between. The class has no fields: all state lives in the native library
 * and the device, and any order the device needs between calls is left to the caller. Results come
 * back through ref strings marshalled as VBByRefStr buffers, which the caller must size
 * beforehand, or through ref and out ints.
 */
using System;
using System.Runtime.InteropServices;

namespace ImpressoraFiscalFramework.Bematech
{
    /// <summary>
    /// Overrides the members of ClsImpressoraFiscalBematechDLLDeclaracoes with direct calls into
    /// BemaFi32.dll and sign_bema.dll. The static externs are public too, so code can call them
    /// without an instance. Both routes reach the same native function and return the same int,
    /// because the overrides add nothing around the call.
    /// </summary>
    public class ClsImpressoraFiscalBematechDLLDeclaracoes32bits : ClsImpressoraFiscalBematechDLLDeclaracoes
    {
        /// <summary>
        /// None of these imports sets CharSet or CallingConvention, so the defaults apply to every
        /// declaration below: each string parameter is sent as an ANSI, null-terminated copy, and
        /// the platform's default calling convention is used. The int ICMS_ISS goes by value as a
        /// 32-bit integer.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_ProgramaAliquota(String Aliquota, int ICMS_ISS);
        /// <summary>
        /// Totalizador is an in-only string, so whatever the native side might write into its copy
        /// is not copied back. Only the ref string parameters further down return text to the
        /// caller.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_NomeiaTotalizadorNaoSujeitoIcms(int Indice, String Totalizador);
        /// <summary>
        /// CGC_CPF is the only input. A null string reaches the library as a null pointer, and the
        /// library alone decides how it treats that or an empty string.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_AbreCupom(String CGC_CPF);
        /// <summary>
        /// Quantity, unit price and discount all cross as strings rather than numbers, so their
        /// format (decimal separator, padding, length) is whatever the caller builds; only
        /// CasasDecimais is a real integer. Any culture-dependent formatting has to happen before
        /// this call.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_VendeItem(String Codigo, String Descricao, String Aliquota, String TipoQuantidade, String Quantidade, int CasasDecimais, String ValorUnitario, String TipoDesconto, String Desconto);
        /// <summary>
        /// Unlike VendeItem, every parameter here is a string, including the department index, and
        /// ValorUnitario comes before Quantidade. P/Invoke binds arguments by position, not by
        /// name, so this order must match the native signature exactly.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_VendeItemDepartamento(String Codigo, String Descricao, String Aliquota, String ValorUnitario, String Quantidade, String Acrescimo, String Desconto, String IndiceDepartamento, String UnidadeMedida);
        /// <summary>
        /// The item number is passed as text, not as an int, so leading zeros or padding that the
        /// caller adds reach the library untouched.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_CancelaItemGenerico(string NumeroItem);
        /// <summary>
        /// Takes no arguments; the returned int is the only feedback on whether the cancel was
        /// accepted.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_CancelaCupom();
        /// <summary>
        /// The surcharge/discount selector, its type and its value are three separate strings.
        /// Contrast IniciaFechamentoRecebimentoNaoFiscalMFD, which takes two value strings instead
        /// of one.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_IniciaFechamentoCupom(String AcrescimoDesconto, String TipoAcrescimoDesconto, String ValorAcrescimoDesconto);
        /// <summary>
        /// Payment form and amount are both text; no numeric check happens on the managed side.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_EfetuaFormaPagamento(String FormaPagamento, String ValorFormaPagamento);
        /// <summary>
        /// Same first two arguments as EfetuaFormaPagamento, plus a third in-only string,
        /// Descricao, appended at the end.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_EfetuaFormaPagamentoDescricaoForma(String FormaPagamento, String ValorFormaPagamento, String Descricao);
        /// <summary>
        /// Mensagem is copied to the native side as ANSI text. Characters outside the system ANSI
        /// code page may be replaced during that conversion.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_TerminaFechamentoCupom(String Mensagem);
        /// <summary>
        /// Parameterless call whose only result is the returned int.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_LeituraX();
        /// <summary>
        /// Date and time are passed as caller-formatted strings, so the format is fixed by the
        /// caller, not by this layer.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_ReducaoZ(String Data, String Hora);
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_RelatorioGerencial(String Texto);
        /// <summary>
        /// Takes no arguments; it pairs with RelatorioGerencial only by name, since the managed
        /// side keeps no record of whether a report is open.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_FechaRelatorioGerencial();
        /// <summary>
        /// Date range as two strings. The four LeituraMemoriaFiscal imports that follow share the
        /// shape of two range strings and differ only in the native entry point named.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_LeituraMemoriaFiscalData(String DataInicial, String DataFinal);
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_LeituraMemoriaFiscalReducao(String ReducaoInicial, String ReducaoFinal);
        /// <summary>
        /// Same signature as LeituraMemoriaFiscalData. Choosing between the two is purely a choice
        /// of native entry point.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_LeituraMemoriaFiscalSerialData(String DataInicial, String DataFinal);
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_LeituraMemoriaFiscalSerialReducao(String ReducaoInicial, String ReducaoFinal);
        /// <summary>
        /// Three in-only strings, including the coupon number as text rather than an int.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_AbreComprovanteNaoFiscalVinculado(String FormaPagamento, String Valor, String NumeroCupom);
        /// <summary>
        /// Takes a single text argument and returns only the status int.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_UsaComprovanteNaoFiscalVinculadoTEF(String Texto);
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_FechaComprovanteNaoFiscalVinculado();
        /// <summary>
        /// A single amount string; compare SuprimentoCV0909 and SangriaCV0909, which add a comment
        /// string.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_Sangria(String Valor);
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_Suprimento(String Valor, String FormaPagamento);
        /// <summary>
        /// First of the output-buffer imports. VBByRefStr hands the native code a writable ANSI
        /// buffer sized to the current length of the managed string, then copies the buffer back
        /// into the variable after the call. Callers therefore pre-size each string: for example,
        /// new string(' ', 18) yields an 18-character buffer, and any positions the library leaves
        /// unwritten stay as spaces.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_CGC_IE([MarshalAs(UnmanagedType.VBByRefStr)]ref String CGC, [MarshalAs(UnmanagedType.VBByRefStr)]ref String IE);
        /// <summary>
        /// A single output buffer; its capacity is exactly the length of the string the caller
        /// passes in, so a string shorter than the data the library writes gives it less room than
        /// that data needs.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_DadosUltimaReducao([MarshalAs(UnmanagedType.VBByRefStr)]ref String DadosReducao);
        /// <summary>
        /// Two independent output buffers, each sized by its own string's length before the call.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_DataHoraImpressora([MarshalAs(UnmanagedType.VBByRefStr)]ref String Data, [MarshalAs(UnmanagedType.VBByRefStr)]ref String Hora);
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_DataMovimento([MarshalAs(UnmanagedType.VBByRefStr)]ref String Data);
        /// <summary>
        /// A pointer to a 32-bit int is passed, and the value is read back after the call.
        /// UnmanagedType.I4 matches what int already marshals as, so the attribute spells out the
        /// default rather than changing it.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_FlagsFiscais3MFD([MarshalAs(UnmanagedType.I4)]ref int Flag);
        /// <summary>
        /// The total comes back as text in a caller-sized buffer; any parsing into a number is done
        /// by the caller.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_GrandeTotal([MarshalAs(UnmanagedType.VBByRefStr)]ref String GrandeTotal);
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_ModeloImpressora([MarshalAs(UnmanagedType.VBByRefStr)]ref String Modelo);
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_NumeroCupom([MarshalAs(UnmanagedType.VBByRefStr)]ref String NumeroCupom);
        /// <summary>
        /// Names BemaFI32.dll instead of BemaFi32.dll. Windows file names are case-insensitive, so
        /// both spellings resolve to the same library file. Three output buffers follow, each sized
        /// independently.
        /// </summary>
        [DllImport("BemaFI32.dll")]
        public static extern int Bematech_FI_DataHoraGravacaoUsuarioSWBasicoMFAdicional([MarshalAs(UnmanagedType.VBByRefStr)]ref String DataUsuario, [MarshalAs(UnmanagedType.VBByRefStr)]ref String DataSWBasico, [MarshalAs(UnmanagedType.VBByRefStr)]ref String MFAdicional);
        /// <summary>
        /// Brand, model and type come back in three separate caller-sized buffers, in this order.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_MarcaModeloTipoImpressoraMFD([MarshalAs(UnmanagedType.VBByRefStr)]ref String Marca, [MarshalAs(UnmanagedType.VBByRefStr)]ref String Modelo, [MarshalAs(UnmanagedType.VBByRefStr)]ref String Tipo);
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_VersaoFirmware([MarshalAs(UnmanagedType.VBByRefStr)]ref String VersaoFirmware);
        /// <summary>
        /// Same single-buffer shape as VersaoFirmware; only the native entry point differs.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_VersaoFirmwareMFD([MarshalAs(UnmanagedType.VBByRefStr)]ref String VersaoFirmware);
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_NumeroCaixa([MarshalAs(UnmanagedType.VBByRefStr)]ref String NumeroCaixa);
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_NumeroOperacoesNaoFiscais([MarshalAs(UnmanagedType.VBByRefStr)]ref String NumeroOperacoes);
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_NumeroSubstituicoesProprietario([MarshalAs(UnmanagedType.VBByRefStr)]ref String NumeroSubstituicoes);
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_RetornoAliquotas([MarshalAs(UnmanagedType.VBByRefStr)]ref String Aliquotas);
        /// <summary>
        /// Mixes directions: Forma is an in-only copy, while Valor is a writable buffer copied back
        /// after the call.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_ValorFormaPagamento(String Forma, [MarshalAs(UnmanagedType.VBByRefStr)]ref String Valor);
        /// <summary>
        /// Same in/out split as ValorFormaPagamento: the totalizer name goes in, and the value
        /// comes back in the Valor buffer.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_ValorTotalizadorNaoFiscal(String Totalizador, [MarshalAs(UnmanagedType.VBByRefStr)]ref String Valor);
        /// <summary>
        /// The list of forms comes back as a single string in one buffer; any splitting into
        /// entries is up to the caller.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_VerificaFormasPagamento([MarshalAs(UnmanagedType.VBByRefStr)]ref String Formas);
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_VerificaIndiceAliquotasIss([MarshalAs(UnmanagedType.VBByRefStr)]ref String Flag);
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_VerificaTotalizadoresNaoFiscais([MarshalAs(UnmanagedType.VBByRefStr)]ref String Totalizadores);
        /// <summary>
        /// The status comes back as text in a buffer, not as an int, so callers compare or parse
        /// the string themselves.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_VerificaZPendente([MarshalAs(UnmanagedType.VBByRefStr)]ref String StatusRZ);
        /// <summary>
        /// Takes no arguments and returns only the status int.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_AcionaGaveta();
        /// <summary>
        /// out int lets the caller pass an unassigned variable. The runtime passes a pointer to it,
        /// and the compiler treats it as assigned after the call.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_VerificaEstadoGaveta(out int EstadoGaveta);
        /// <summary>
        /// Also uses the BemaFI32.dll spelling, which resolves to the same file as the other
        /// imports. It takes no arguments, so any port settings come from outside this declaration.
        /// </summary>
        [DllImport("BemaFI32.dll")]
        public static extern int Bematech_FI_AbrePortaSerial();
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_FechaPortaSerial();
        /// <summary>
        /// ACK, ST1 and ST2 are passed as pointers to 32-bit ints. Their values before the call
        /// reach the native side, and the values after the call are copied back.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_RetornoImpressora(ref int ACK, ref int ST1, ref int ST2);
        /// <summary>
        /// MFD variant with the same single-buffer shape as VerificaTotalizadoresNaoFiscais; only
        /// the entry point differs.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_VerificaTotalizadoresNaoFiscaisMFD([MarshalAs(UnmanagedType.VBByRefStr)]ref String Totalizadores);
        /// <summary>
        /// Three in-only strings. CancelaRecebimentoNaoFiscalMFD and EstornoNaoFiscalVinculadoMFD
        /// below have the identical signature, so a wrong call among them is not caught at compile
        /// time.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_AbreRecebimentoNaoFiscalMFD(String CGC, String Nome, String Endereco);
        /// <summary>
        /// The report index is a string here, while NomeiaTotalizadorNaoSujeitoIcms takes its index
        /// as an int; the types follow each native signature.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_AbreRelatorioGerencialMFD(String Indice);
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_CancelaRecebimentoNaoFiscalMFD(String CGC, String Nome, String Endereco);
        /// <summary>
        /// Counter values come back as text in a caller-sized buffer, the same as for the two
        /// counters that follow.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_ContadorComprovantesCreditoMFD([MarshalAs(UnmanagedType.VBByRefStr)]ref String Comprovantes);
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_ContadorCupomFiscalMFD([MarshalAs(UnmanagedType.VBByRefStr)]ref String CuponsEmitidos);
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_ContadorRelatoriosGerenciaisMFD([MarshalAs(UnmanagedType.VBByRefStr)]ref String Relatorios);
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_DadosUltimaReducaoMFD([MarshalAs(UnmanagedType.VBByRefStr)]ref String DadosReducao);
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_DataHoraUltimoDocumentoMFD([MarshalAs(UnmanagedType.VBByRefStr)]ref String DataHora);
        /// <summary>
        /// Index and amount are both strings; the amount format is the caller's responsibility.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_EfetuaRecebimentoNaoFiscalMFD(String IndiceTotalizador, String ValorRecebimento);
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_EstornoNaoFiscalVinculadoMFD(String CGC, String Nome, String Endereco);
        /// <summary>
        /// Seven in-only strings whose order must match the native signature. Passing the two COO
        /// values in swapped positions would compile and run without any managed-side error.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_EstornoNaoFiscalVinculadoPosteriorMFD(String cFormaPagamento, String cValorPago, String cCOOCupom, String cCOOCDC, String cCPF, String cNomeCliente, String cEnderecoCliente);
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_FechaRecebimentoNaoFiscalMFD(String Mensagem);
        /// <summary>
        /// The flag is passed as a string, not as an int or bool, so the exact text the caller
        /// supplies is what the library receives.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_HabilitaDesabilitaRetornoEstendidoMFD(String FlagRetorno);
        /// <summary>
        /// Takes separate ValorAcrescimo and ValorDesconto strings, unlike IniciaFechamentoCupom,
        /// which takes one combined value string.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_IniciaFechamentoRecebimentoNaoFiscalMFD(String AcrescimoDesconto, String TipoAcrescimoDesconto, String ValorAcrescimo, String ValorDesconto);
        /// <summary>
        /// Adds a third string, FlagLeitura, to the two-range shape of LeituraMemoriaFiscalData.
        /// The next three MFD imports extend their older counterparts in the same way.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_LeituraMemoriaFiscalDataMFD(String DataInicial, String DataFinal, String FlagLeitura);
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_LeituraMemoriaFiscalReducaoMFD(String ReducaoInicial, String ReducaoFinal, String FlagLeitura);
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_LeituraMemoriaFiscalSerialDataMFD(String DataInicial, String DataFinal, String FlagLeitura);
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_LeituraMemoriaFiscalSerialReducaoMFD(String ReducaoInicial, String ReducaoFinal, String FlagLeitura);
        /// <summary>
        /// Index and description are both strings; compare NomeiaRelatorioGerencialCV0909, which
        /// has the same shape but a different entry point.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_NomeiaRelatorioGerencialMFD(String Indice, String Descricao);
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_NumeroSerieMFD([MarshalAs(UnmanagedType.VBByRefStr)]ref String NumeroSerie);
        /// <summary>
        /// Both arguments are strings; OperacaoTef is not a bool on the managed side.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_ProgramaFormaPagamentoMFD(String FormaPagto, String OperacaoTef);
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_ReducoesRestantesMFD([MarshalAs(UnmanagedType.VBByRefStr)]ref String Reducoes);
        /// <summary>
        /// Takes no arguments; only the returned int reports the outcome.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_ReimpressaoNaoFiscalVinculadoMFD();
        /// <summary>
        /// Extends RetornoImpressora with a fourth ref int, ST3. All four are passed by pointer and
        /// written back.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_RetornoImpressoraMFD(ref int ACK, ref int ST1, ref int ST2, ref int ST3);
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_SegundaViaNaoFiscalVinculadoMFD();
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_ValorFormaPagamentoMFD(String FormaPagamento, [MarshalAs(UnmanagedType.VBByRefStr)]ref String Valor);
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_ValorTotalizadorNaoFiscalMFD(String Totalizador, [MarshalAs(UnmanagedType.VBByRefStr)]ref String Valor);
        /// <summary>
        /// The gross-sale figure comes back as text in a buffer sized by the caller.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_VendaBruta([MarshalAs(UnmanagedType.VBByRefStr)]ref String VendaBruta);
        /// <summary>
        /// Same four-ref-int signature as RetornoImpressoraMFD, so the two are interchangeable at
        /// compile time and differ only in the native entry point.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_VerificaEstadoImpressoraMFD(ref int ACK, ref int ST1, ref int ST2, ref int ST3);
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_VerificaFormasPagamentoMFD([MarshalAs(UnmanagedType.VBByRefStr)]ref String FormasPagamento);
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_VerificaRelatorioGerencialMFD([MarshalAs(UnmanagedType.VBByRefStr)]ref String Relatorios);
        /// <summary>
        /// The cut type goes by value as an int. AtivaDesativaGuilhotinaMFD and
        /// AtivaDesativaCorteTotalMFD below take a single int in the same way.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_AcionaGuilhotinaMFD(int iTipoCorte);
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_AtivaDesativaGuilhotinaMFD(int Tipo);
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_AtivaDesativaCorteTotalMFD(int iFlag);
        /// <summary>
        /// Customer data as three strings, in contrast with the parameterless CancelaCupom above.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_CancelaCupomMFD(String CGC_CPF, String Nome, String Endereco);
        /// <summary>
        /// Item number, selector, type and value are all strings in this order;
        /// AcrescimoDescontoItemCV0909 takes four strings as well, but with different meanings.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_AcrescimoDescontoItemMFD(String Item, String AcrescimoDesconto, String TipoAcrescimoDesconto, String ValorAcrescimoDesconto);
        /// <summary>
        /// ref int with no MarshalAs. The default marshalling of int by reference is the same
        /// 32-bit pointer that FlagsFiscais3MFD declares explicitly.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_VerificaFlagCorteMFD(ref int iFlag);
        /// <summary>
        /// Nine in-only strings: source and destination paths, a date range, a profile and four
        /// fiscal codes. All numeric-looking values are text, so their format is set by the caller.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_GeraRegistrosSpedMFD(String cOrigem, String cDestino, String cDataInicial, String cDataFinal, String cPerfil, String cCFOP, String cCodObsLancFiscal, String cAliquotaPis, String cAliquotaCofins);
        /// <summary>
        /// File name, download type, range and user are all in-only strings; nothing is returned
        /// except the status int.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_DownloadMFD(String cArquivo, String cTipoDownload, String cDadoInicial, String cDadoFinal, String cUsuario);
        /// <summary>
        /// Ten parameters in which TipoGeracao and UnicoArquivo are Int32 (the same type as int)
        /// placed among strings. Positions must match the native function exactly. The key strings
        /// are passed as plain ANSI copies.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_ArquivoMFDPath(String ArquivoOrigem, String ArquivoDestino, String DadoInicial, String DadoFinal, String TipoDownload, String Usuario, Int32 TipoGeracao, String ChavePublica, String ChavePrivada, Int32 UnicoArquivo);
        /// <summary>
        /// The CV0909 group starts here. It mixes string and String, which are the same type in C#,
        /// so the spelling has no effect on marshalling.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_NomeiaRelatorioGerencialCV0909(string Indice, string Descricao);
        /// <summary>
        /// Vinculo is a by-value int, while the index stays a string.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_ProgramaFormaPagamentoCV0909(string Indice, string Descricao, int Vinculo);
        /// <summary>
        /// The index is an int, as in NomeiaTotalizadorNaoSujeitoIcms, with an added Situacao
        /// string at the end.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_NomeiaTotalizadorNaoSujeitoIcmsCV0909(int Indice, string Totalizador, string Situacao);
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_AbreCupomCV0909(string CnpjCpfCliente, string NomeCliente, string EnderecoCliente);
        /// <summary>
        /// Identifies the coupon by a COO string rather than taking no arguments as CancelaCupom
        /// does.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_CancelaCupomCV0909(string COO);
        /// <summary>
        /// Two by-value ints follow the message; their meaning is defined only by the native
        /// function.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_TerminaFechamentoCupomCV0909(string Mensagem, int ImprimeCupomAdicional, int Guilhotina);
        /// <summary>
        /// CasasDecimaisQuantidade is an int but CasasDecimaisValor is a string. Each type matches
        /// its slot in the native signature and must not be unified.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_VendeItemCV0909(string Codigo, string Descricao, string Aliquota, string Quantidade, int CasasDecimaisQuantidade, string Valor, string UnidadeMedida, string CasasDecimaisValor, string ModoCalculo);
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_AcrescimoDescontoItemCV0909(string Item, string Tipo, string Formato, string Valor);
        /// <summary>
        /// Adds a Tipo string to the date range; the three CV0909 readings that follow share this
        /// three-string shape.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_LeituraMemoriaFiscalDataCV0909(string DataInicial, string DataFinal, string Tipo);
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_LeituraMemoriaFiscalReducaoCV0909(string ReducaoInicial, string ReducaoFinal, string Tipo);
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_LeituraMemoriaFiscalSerialDataCV0909(string DataInicial, string DataFinal, string Tipo);
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_LeituraMemoriaFiscalSerialReducaoCV0909(string ReducaoInicial, string ReducaoFinal, string Tipo);
        /// <summary>
        /// CV0909 counterpart of NumeroCupom, with the same caller-sized output buffer.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_NumeroCupomCV0909([MarshalAs(UnmanagedType.VBByRefStr)]ref string cNumero);
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_NumeroOperacoesNaoFiscaisCV0909([MarshalAs(UnmanagedType.VBByRefStr)]ref string cNumero);
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_NumeroSerieCV0909([MarshalAs(UnmanagedType.VBByRefStr)]ref string Numero);
        /// <summary>
        /// Rates come back as a single string in one buffer; splitting them into entries is left to
        /// the caller.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_RetornoAliquotasCV0909([MarshalAs(UnmanagedType.VBByRefStr)]ref string aliquotas);
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_VerificaFormasPagamentoCV0909([MarshalAs(UnmanagedType.VBByRefStr)]ref string Formas);
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_VerificaIndiceAliquotasIssCV0909([MarshalAs(UnmanagedType.VBByRefStr)]ref string indicesISS);
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_VersaoFirmwareCV0909([MarshalAs(UnmanagedType.VBByRefStr)]ref string versaoFirmware);
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_VerificaTotalizadoresNaoFiscaisCV0909([MarshalAs(UnmanagedType.VBByRefStr)]ref string totalizadoresNaoFiscais);
        /// <summary>
        /// Opens by index string; compare AbreRelatorioGerencialMFD, which has the same shape.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_AbreRelatorioGerencialCV0909(string IndiceRelatorioGerencial);
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_EfetuaRecebimentoNaoFiscalCV0909(String IndiceRecebimento, String Valor);
        /// <summary>
        /// Adds a Comentario string to the single-amount shape of Sangria; SuprimentoCV0909 below
        /// has the identical signature.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_SangriaCV0909(String Valor, String Comentario);
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_SuprimentoCV0909(String Valor, String Comentario);
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_AbreRecebimentoNaoFiscalCV0909(String CnpjCpfCliente, String NomeCliente, String EnderecoCliente);
        /// <summary>
        /// Guilhotina is an Int32 passed by value after the message.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_FechaRecebimentoNaoFiscalCV0909(String Mensagem, Int32 Guilhotina);
        /// <summary>
        /// Three customer strings plus the COO of the document, all passed in.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_EstornoNaoFiscalVinculadoCV0909(String CpfCliente, String NomeCliente, String EnderecoCliente, String COO);
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_AcionaGuilhotinaCV0909(Int32 Modo);
        /// <summary>
        /// Seven in-only strings. The public and private key text is passed as plain ANSI copies
        /// with no handling on the managed side.
        /// </summary>
        [DllImport("BemaFi32.dll")]
        public static extern int Bematech_FI_EspelhoMFD(String NomeArquivo, String DadoInicial, String DadoFinal, String TipoDownload, String Usuario, String ChavePublica, String ChavePrivada);
        /// <summary>
        /// Imports from a second library, sign_bema.dll, whose exports are lowercase. genkkey
        /// writes both keys into caller-sized VBByRefStr buffers, so each must be long enough for
        /// the key it receives.
        /// </summary>
        [DllImport("sign_bema.dll")]
        public static extern int genkkey([MarshalAs(UnmanagedType.VBByRefStr)]ref string cChavePublica, [MarshalAs(UnmanagedType.VBByRefStr)]ref string cChavePrivada);
        /// <summary>
        /// A single by-value int selector.
        /// </summary>
        [DllImport("sign_bema.dll")]
        public static extern int setLibType(int iTipo);
        /// <summary>
        /// Three in-only strings, one output buffer (cRegistroEAD) and a by-value int. The buffer
        /// follows the same pre-sizing rule as every other VBByRefStr parameter.
        /// </summary>
        [DllImport("sign_bema.dll")]
        public static extern int generateEAD(string cNomeArquivo, string cChavePublica, string cChavePrivada, [MarshalAs(UnmanagedType.VBByRefStr)]ref string cRegistroEAD, int iGrava);
        /// <summary>
        /// Inputs only; the outcome is reported through the returned int.
        /// </summary>
        [DllImport("sign_bema.dll")]
        public static extern int validateFile(string cNomeArquivo, string cChavePublica, string cChavePrivada);
        /// <summary>
        /// The digest comes back as text in a buffer the caller sizes beforehand.
        /// </summary>
        [DllImport("sign_bema.dll")]
        public static extern int md5FromFile(string cNomeArquivo, [MarshalAs(UnmanagedType.VBByRefStr)]ref string cMD5);
        /// <summary>
        /// Each override calls the matching Bematech_FI_ extern. If BemaFi32.dll or the entry point
        /// cannot be found, the runtime throws DllNotFoundException or EntryPointNotFoundException
        /// at this call instead of returning a code.
        /// </summary>
        public override int ProgramaAliquota(string Aliquota, int ICMS_ISS)
        {
            // The native int is returned unchanged; this layer never maps a failure code to an
            // exception, so checking it is the caller's job.
            return Bematech_FI_ProgramaAliquota(Aliquota, ICMS_ISS);
        }
        public override int NomeiaTotalizadorNaoSujeitoIcms(int Indice, string Totalizador)
        {
            return Bematech_FI_NomeiaTotalizadorNaoSujeitoIcms(Indice, Totalizador);
        }
        /// <summary>
        /// CGC_CPF flows through as is; a null value is marshalled as a null pointer.
        /// </summary>
        public override int AbreCupom(string CGC_CPF)
        {
            return Bematech_FI_AbreCupom(CGC_CPF);
        }
        /// <summary>
        /// All nine arguments are passed straight through in order; reordering them here would
        /// still compile, because most are strings.
        /// </summary>
        public override int VendeItem(string Codigo, string Descricao, string Aliquota, string TipoQuantidade, string Quantidade, int CasasDecimais, string ValorUnitario, string TipoDesconto, string Desconto)
        {
            return Bematech_FI_VendeItem(Codigo, Descricao, Aliquota, TipoQuantidade, Quantidade, CasasDecimais, ValorUnitario, TipoDesconto, Desconto);
        }
        /// <summary>
        /// ValorUnitario and Quantidade keep the order of the extern, which differs from
        /// VendeItem's order.
        /// </summary>
        public override int VendeItemDepartamento(string Codigo, string Descricao, string Aliquota, string ValorUnitario, string Quantidade, string Acrescimo, string Desconto, string IndiceDepartamento, string UnidadeMedida)
        {
            return Bematech_FI_VendeItemDepartamento(Codigo, Descricao, Aliquota, ValorUnitario, Quantidade, Acrescimo, Desconto, IndiceDepartamento, UnidadeMedida);
        }
        public override int CancelaItemGenerico(string NumeroItem)
        {
            return Bematech_FI_CancelaItemGenerico(NumeroItem);
        }
        public override int CancelaCupom()
        {
            return Bematech_FI_CancelaCupom();
        }
        /// <summary>
        /// String and string are the same type, so this override matches its base signature however
        /// the parameters are spelled.
        /// </summary>
        public override int IniciaFechamentoCupom(String AcrescimoDesconto, String TipoAcrescimoDesconto, String ValorAcrescimoDesconto)
        {
            return Bematech_FI_IniciaFechamentoCupom(AcrescimoDesconto, TipoAcrescimoDesconto, ValorAcrescimoDesconto);
        }
        public override int EfetuaFormaPagamento(String FormaPagamento, String ValorFormaPagamento)
        {
            return Bematech_FI_EfetuaFormaPagamento(FormaPagamento, ValorFormaPagamento);
        }
        public override int EfetuaFormaPagamentoDescricaoForma(String FormaPagamento, String ValorFormaPagamento, String Descricao)
        {
            return Bematech_FI_EfetuaFormaPagamentoDescricaoForma(FormaPagamento, ValorFormaPagamento, Descricao);
        }
        public override int TerminaFechamentoCupom(String Mensagem)
        {
            return Bematech_FI_TerminaFechamentoCupom(Mensagem);
        }
        public override int LeituraX()
        {
            return Bematech_FI_LeituraX();
        }
        public override int ReducaoZ(String Data, String Hora)
        {
            return Bematech_FI_ReducaoZ(Data, Hora);
        }
        public override int RelatorioGerencial(String Texto)
        {
            return Bematech_FI_RelatorioGerencial(Texto);
        }
        public override int FechaRelatorioGerencial()
        {
            return Bematech_FI_FechaRelatorioGerencial();
        }
        /// <summary>
        /// The four memory-read overrides forward their two range strings without checking that the
        /// start comes before the end.
        /// </summary>
        public override int LeituraMemoriaFiscalData(String DataInicial, String DataFinal)
        {
            return Bematech_FI_LeituraMemoriaFiscalData(DataInicial, DataFinal);
        }
        public override int LeituraMemoriaFiscalReducao(String ReducaoInicial, String ReducaoFinal)
        {
            return Bematech_FI_LeituraMemoriaFiscalReducao(ReducaoInicial, ReducaoFinal);
        }
        public override int LeituraMemoriaFiscalSerialData(String DataInicial, String DataFinal)
        {
            return Bematech_FI_LeituraMemoriaFiscalSerialData(DataInicial, DataFinal);
        }
        public override int LeituraMemoriaFiscalSerialReducao(String ReducaoInicial, String ReducaoFinal)
        {
            return Bematech_FI_LeituraMemoriaFiscalSerialReducao(ReducaoInicial, ReducaoFinal);
        }
        public override int AbreComprovanteNaoFiscalVinculado(String FormaPagamento, String Valor, String NumeroCupom)
        {
            return Bematech_FI_AbreComprovanteNaoFiscalVinculado(FormaPagamento, Valor, NumeroCupom);
        }
        public override int UsaComprovanteNaoFiscalVinculadoTEF(String Texto)
        {
            return Bematech_FI_UsaComprovanteNaoFiscalVinculadoTEF(Texto);
        }
        public override int FechaComprovanteNaoFiscalVinculado()
        {
            return Bematech_FI_FechaComprovanteNaoFiscalVinculado();
        }
        /// <summary>
        /// Forwards the single amount string to Bematech_FI_Sangria.
        /// </summary>
        public override int Sangria(String Valor)
        {
            return Bematech_FI_Sangria(Valor);
        }
        public override int Suprimento(String Valor, String FormaPagamento)
        {
            return Bematech_FI_Suprimento(Valor, FormaPagamento);
        }
        /// <summary>
        /// MarshalAs attributes on an override's parameters only take effect for native calls.
        /// Managed callers pass the string by reference as usual, and the buffer marshalling
        /// happens at the extern call inside.
        /// </summary>
        public override int CGC_IE([MarshalAs(UnmanagedType.VBByRefStr)]ref String CGC, [MarshalAs(UnmanagedType.VBByRefStr)]ref String IE)
        {
            // Both refs are forwarded, so the strings copied back by the marshaller end up in the
            // caller's variables.
            return Bematech_FI_CGC_IE(ref CGC, ref IE);
        }
        public override int DadosUltimaReducao([MarshalAs(UnmanagedType.VBByRefStr)]ref String DadosReducao)
        {
            return Bematech_FI_DadosUltimaReducao(ref DadosReducao);
        }
        public override int DataHoraImpressora([MarshalAs(UnmanagedType.VBByRefStr)]ref String Data, [MarshalAs(UnmanagedType.VBByRefStr)]ref String Hora)
        {
            return Bematech_FI_DataHoraImpressora(ref Data, ref Hora);
        }
        public override int DataMovimento([MarshalAs(UnmanagedType.VBByRefStr)]ref String Data)
        {
            return Bematech_FI_DataMovimento(ref Data);
        }
        /// <summary>
        /// Flag is forwarded by reference, so the value the native call writes reaches the caller's
        /// variable.
        /// </summary>
        public override int FlagsFiscais3MFD([MarshalAs(UnmanagedType.I4)]ref int Flag)
        {
            return Bematech_FI_FlagsFiscais3MFD(ref Flag);
        }
        public override int GrandeTotal([MarshalAs(UnmanagedType.VBByRefStr)]ref String GrandeTotal)
        {
            return Bematech_FI_GrandeTotal(ref GrandeTotal);
        }
        public override int ModeloImpressora([MarshalAs(UnmanagedType.VBByRefStr)]ref String Modelo)
        {
            return Bematech_FI_ModeloImpressora(ref Modelo);
        }
        public override int NumeroCupom([MarshalAs(UnmanagedType.VBByRefStr)]ref String NumeroCupom)
        {
            return Bematech_FI_NumeroCupom(ref NumeroCupom);
        }
        /// <summary>
        /// Three buffers are forwarded in order; each keeps the length the caller gave it.
        /// </summary>
        public override int DataHoraGravacaoUsuarioSWBasicoMFAdicional([MarshalAs(UnmanagedType.VBByRefStr)]ref String DataUsuario, [MarshalAs(UnmanagedType.VBByRefStr)]ref String DataSWBasico, [MarshalAs(UnmanagedType.VBByRefStr)]ref String MFAdicional)
        {
            return Bematech_FI_DataHoraGravacaoUsuarioSWBasicoMFAdicional(ref DataUsuario, ref DataSWBasico, ref MFAdicional);
        }
        public override int MarcaModeloTipoImpressoraMFD([MarshalAs(UnmanagedType.VBByRefStr)]ref String Marca, [MarshalAs(UnmanagedType.VBByRefStr)]ref String Modelo, [MarshalAs(UnmanagedType.VBByRefStr)]ref String Tipo)
        {
            return Bematech_FI_MarcaModeloTipoImpressoraMFD(ref Marca, ref Modelo, ref Tipo);
        }
        public override int VersaoFirmware([MarshalAs(UnmanagedType.VBByRefStr)]ref String VersaoFirmware)
        {
            return Bematech_FI_VersaoFirmware(ref VersaoFirmware);
        }
        public override int VersaoFirmwareMFD([MarshalAs(UnmanagedType.VBByRefStr)]ref String VersaoFirmware)
        {
            return Bematech_FI_VersaoFirmwareMFD(ref VersaoFirmware);
        }
        public override int NumeroCaixa([MarshalAs(UnmanagedType.VBByRefStr)]ref String NumeroCaixa)
        {
            return Bematech_FI_NumeroCaixa(ref NumeroCaixa);
        }
        public override int NumeroOperacoesNaoFiscais([MarshalAs(UnmanagedType.VBByRefStr)]ref String NumeroOperacoes)
        {
            return Bematech_FI_NumeroOperacoesNaoFiscais(ref NumeroOperacoes);
        }
        public override int NumeroSubstituicoesProprietario([MarshalAs(UnmanagedType.VBByRefStr)]ref String NumeroSubstituicoes)
        {
            return Bematech_FI_NumeroSubstituicoesProprietario(ref NumeroSubstituicoes);
        }
        public override int RetornoAliquotas([MarshalAs(UnmanagedType.VBByRefStr)]ref String Aliquotas)
        {
            return Bematech_FI_RetornoAliquotas(ref Aliquotas);
        }
        /// <summary>
        /// Forma goes in as a copy, and only Valor is updated for the caller.
        /// </summary>
        public override int ValorFormaPagamento(String Forma, [MarshalAs(UnmanagedType.VBByRefStr)]ref String Valor)
        {
            return Bematech_FI_ValorFormaPagamento(Forma, ref Valor);
        }
        public override int ValorTotalizadorNaoFiscal(String Totalizador, [MarshalAs(UnmanagedType.VBByRefStr)]ref String Valor)
        {
            return Bematech_FI_ValorTotalizadorNaoFiscal(Totalizador, ref Valor);
        }
        public override int VerificaFormasPagamento([MarshalAs(UnmanagedType.VBByRefStr)]ref String Formas)
        {
            return Bematech_FI_VerificaFormasPagamento(ref Formas);
        }
        public override int VerificaIndiceAliquotasIss([MarshalAs(UnmanagedType.VBByRefStr)]ref String Flag)
        {
            return Bematech_FI_VerificaIndiceAliquotasIss(ref Flag);
        }
        public override int VerificaTotalizadoresNaoFiscais([MarshalAs(UnmanagedType.VBByRefStr)]ref String Totalizadores)
        {
            return Bematech_FI_VerificaTotalizadoresNaoFiscais(ref Totalizadores);
        }
        public override int VerificaZPendente([MarshalAs(UnmanagedType.VBByRefStr)]ref String StatusRZ)
        {
            return Bematech_FI_VerificaZPendente(ref StatusRZ);
        }
        public override int AcionaGaveta()
        {
            return Bematech_FI_AcionaGaveta();
        }
        /// <summary>
        /// out is forwarded as out, so the caller's variable receives whatever the native side
        /// wrote.
        /// </summary>
        public override int VerificaEstadoGaveta(out int EstadoGaveta)
        {
            return Bematech_FI_VerificaEstadoGaveta(out EstadoGaveta);
        }
        /// <summary>
        /// Forwards to the import declared with the BemaFI32.dll spelling, which loads the same
        /// file.
        /// </summary>
        public override int AbrePortaSerial()
        {
            return Bematech_FI_AbrePortaSerial();
        }
        public override int FechaPortaSerial()
        {
            return Bematech_FI_FechaPortaSerial();
        }
        /// <summary>
        /// All three ints are forwarded by ref, so the caller sees the native-written values.
        /// </summary>
        public override int RetornoImpressora(ref int ACK, ref int ST1, ref int ST2)
        {
            return Bematech_FI_RetornoImpressora(ref ACK, ref ST1, ref ST2);
        }
        public override int VerificaTotalizadoresNaoFiscaisMFD([MarshalAs(UnmanagedType.VBByRefStr)]ref String Totalizadores)
        {
            return Bematech_FI_VerificaTotalizadoresNaoFiscaisMFD(ref Totalizadores);
        }
        public override int AbreRecebimentoNaoFiscalMFD(String CGC, String Nome, String Endereco)
        {
            return Bematech_FI_AbreRecebimentoNaoFiscalMFD(CGC, Nome, Endereco);
        }
        public override int AbreRelatorioGerencialMFD(String Indice)
        {
            return Bematech_FI_AbreRelatorioGerencialMFD(Indice);
        }
        public override int CancelaRecebimentoNaoFiscalMFD(String CGC, String Nome, String Endereco)
        {
            return Bematech_FI_CancelaRecebimentoNaoFiscalMFD(CGC, Nome, Endereco);
        }
        public override int ContadorComprovantesCreditoMFD([MarshalAs(UnmanagedType.VBByRefStr)]ref String Comprovantes)
        {
            return Bematech_FI_ContadorComprovantesCreditoMFD(ref Comprovantes);
        }
        public override int ContadorCupomFiscalMFD([MarshalAs(UnmanagedType.VBByRefStr)]ref String CuponsEmitidos)
        {
            return Bematech_FI_ContadorCupomFiscalMFD(ref CuponsEmitidos);
        }
        public override int ContadorRelatoriosGerenciaisMFD([MarshalAs(UnmanagedType.VBByRefStr)]ref String Relatorios)
        {
            return Bematech_FI_ContadorRelatoriosGerenciaisMFD(ref Relatorios);
        }
        public override int DadosUltimaReducaoMFD([MarshalAs(UnmanagedType.VBByRefStr)]ref String DadosReducao)
        {
            return Bematech_FI_DadosUltimaReducaoMFD(ref DadosReducao);
        }
        public override int DataHoraUltimoDocumentoMFD([MarshalAs(UnmanagedType.VBByRefStr)]ref String DataHora)
        {
            return Bematech_FI_DataHoraUltimoDocumentoMFD(ref DataHora);
        }
        public override int EfetuaRecebimentoNaoFiscalMFD(String IndiceTotalizador, String ValorRecebimento)
        {
            return Bematech_FI_EfetuaRecebimentoNaoFiscalMFD(IndiceTotalizador, ValorRecebimento);
        }
        public override int EstornoNaoFiscalVinculadoMFD(String CGC, String Nome, String Endereco)
        {
            return Bematech_FI_EstornoNaoFiscalVinculadoMFD(CGC, Nome, Endereco);
        }
        /// <summary>
        /// Seven strings are forwarded positionally; the c-prefixed names match the extern's
        /// parameter names.
        /// </summary>
        public override int EstornoNaoFiscalVinculadoPosteriorMFD(String cFormaPagamento, String cValorPago, String cCOOCupom, String cCOOCDC, String cCPF, String cNomeCliente, String cEnderecoCliente)
        {
            return Bematech_FI_EstornoNaoFiscalVinculadoPosteriorMFD(cFormaPagamento, cValorPago, cCOOCupom, cCOOCDC, cCPF, cNomeCliente, cEnderecoCliente);
        }
        public override int FechaRecebimentoNaoFiscalMFD(String Mensagem)
        {
            return Bematech_FI_FechaRecebimentoNaoFiscalMFD(Mensagem);
        }
        public override int HabilitaDesabilitaRetornoEstendidoMFD(String FlagRetorno)
        {
            return Bematech_FI_HabilitaDesabilitaRetornoEstendidoMFD(FlagRetorno);
        }
        public override int IniciaFechamentoRecebimentoNaoFiscalMFD(String AcrescimoDesconto, String TipoAcrescimoDesconto, String ValorAcrescimo, String ValorDesconto)
        {
            return Bematech_FI_IniciaFechamentoRecebimentoNaoFiscalMFD(AcrescimoDesconto, TipoAcrescimoDesconto, ValorAcrescimo, ValorDesconto);
        }
        public override int LeituraMemoriaFiscalDataMFD(String DataInicial, String DataFinal, String FlagLeitura)
        {
            return Bematech_FI_LeituraMemoriaFiscalDataMFD(DataInicial, DataFinal, FlagLeitura);
        }
        public override int LeituraMemoriaFiscalReducaoMFD(String ReducaoInicial, String ReducaoFinal, String FlagLeitura)
        {
            return Bematech_FI_LeituraMemoriaFiscalReducaoMFD(ReducaoInicial, ReducaoFinal, FlagLeitura);
        }
        public override int LeituraMemoriaFiscalSerialDataMFD(String DataInicial, String DataFinal, String FlagLeitura)
        {
            return Bematech_FI_LeituraMemoriaFiscalSerialDataMFD(DataInicial, DataFinal, FlagLeitura);
        }
        public override int LeituraMemoriaFiscalSerialReducaoMFD(String ReducaoInicial, String ReducaoFinal, String FlagLeitura)
        {
            return Bematech_FI_LeituraMemoriaFiscalSerialReducaoMFD(ReducaoInicial, ReducaoFinal, FlagLeitura);
        }
        public override int NomeiaRelatorioGerencialMFD(String Indice, String Descricao)
        {
            return Bematech_FI_NomeiaRelatorioGerencialMFD(Indice, Descricao);
        }
        public override int NumeroSerieMFD([MarshalAs(UnmanagedType.VBByRefStr)]ref String NumeroSerie)
        {
            return Bematech_FI_NumeroSerieMFD(ref NumeroSerie);
        }
        public override int ProgramaFormaPagamentoMFD(String FormaPagto, String OperacaoTef)
        {
            return Bematech_FI_ProgramaFormaPagamentoMFD(FormaPagto, OperacaoTef);
        }
        public override int ReducoesRestantesMFD([MarshalAs(UnmanagedType.VBByRefStr)]ref String Reducoes)
        {
            return Bematech_FI_ReducoesRestantesMFD(ref Reducoes);
        }
        public override int ReimpressaoNaoFiscalVinculadoMFD()
        {
            return Bematech_FI_ReimpressaoNaoFiscalVinculadoMFD();
        }
        /// <summary>
        /// Forwards four ref ints; VerificaEstadoImpressoraMFD below has the same shape but calls a
        /// different entry point.
        /// </summary>
        public override int RetornoImpressoraMFD(ref int ACK, ref int ST1, ref int ST2, ref int ST3)
        {
            return Bematech_FI_RetornoImpressoraMFD(ref ACK, ref ST1, ref ST2, ref ST3);
        }
        public override int SegundaViaNaoFiscalVinculadoMFD()
        {
            return Bematech_FI_SegundaViaNaoFiscalVinculadoMFD();
        }
        public override int ValorFormaPagamentoMFD(String FormaPagamento, [MarshalAs(UnmanagedType.VBByRefStr)]ref String Valor)
        {
            return Bematech_FI_ValorFormaPagamentoMFD(FormaPagamento, ref Valor);
        }
        public override int ValorTotalizadorNaoFiscalMFD(String Totalizador, [MarshalAs(UnmanagedType.VBByRefStr)]ref String Valor)
        {
            return Bematech_FI_ValorTotalizadorNaoFiscalMFD(Totalizador, ref Valor);
        }
        public override int VendaBruta([MarshalAs(UnmanagedType.VBByRefStr)]ref String VendaBruta)
        {
            return Bematech_FI_VendaBruta(ref VendaBruta);
        }
        public override int VerificaEstadoImpressoraMFD(ref int ACK, ref int ST1, ref int ST2, ref int ST3)
        {
            return Bematech_FI_VerificaEstadoImpressoraMFD(ref ACK, ref ST1, ref ST2, ref ST3);
        }
        public override int VerificaFormasPagamentoMFD([MarshalAs(UnmanagedType.VBByRefStr)]ref String FormasPagamento)
        {
            return Bematech_FI_VerificaFormasPagamentoMFD(ref FormasPagamento);
        }
        public override int VerificaRelatorioGerencialMFD([MarshalAs(UnmanagedType.VBByRefStr)]ref String Relatorios)
        {
            return Bematech_FI_VerificaRelatorioGerencialMFD(ref Relatorios);
        }
        /// <summary>
        /// The cut type int is passed by value, unchanged.
        /// </summary>
        public override int AcionaGuilhotinaMFD(int iTipoCorte)
        {
            return Bematech_FI_AcionaGuilhotinaMFD(iTipoCorte);
        }
        public override int AtivaDesativaGuilhotinaMFD(int Tipo)
        {
            return Bematech_FI_AtivaDesativaGuilhotinaMFD(Tipo);
        }
        public override int AtivaDesativaCorteTotalMFD(int iFlag)
        {
            return Bematech_FI_AtivaDesativaCorteTotalMFD(iFlag);
        }
        public override int CancelaCupomMFD(string CGC_CPF, string Nome, string Endereco)
        {
            return Bematech_FI_CancelaCupomMFD(CGC_CPF, Nome, Endereco);
        }
        public override int AcrescimoDescontoItemMFD(string Item, string AcrescimoDesconto, string TipoAcrescimoDesconto, string ValorAcrescimoDesconto)
        {
            return Bematech_FI_AcrescimoDescontoItemMFD(Item, AcrescimoDesconto, TipoAcrescimoDesconto, ValorAcrescimoDesconto);
        }
        /// <summary>
        /// The caller's int is forwarded by reference and updated with the native value.
        /// </summary>
        public override int VerificaFlagCorteMFD(ref int iFlag)
        {
            return Bematech_FI_VerificaFlagCorteMFD(ref iFlag);
        }
        /// <summary>
        /// Nine strings are forwarded in the same order the extern declares.
        /// </summary>
        public override int GeraRegistrosSpedMFD(String cOrigem, String cDestino, String cDataInicial, String cDataFinal, String cPerfil, String cCFOP, String cCodObsLancFiscal, String cAliquotaPis, String cAliquotaCofins)
        {
            return Bematech_FI_GeraRegistrosSpedMFD(cOrigem, cDestino, cDataInicial, cDataFinal, cPerfil, cCFOP, cCodObsLancFiscal, cAliquotaPis, cAliquotaCofins);
        }
        public override int DownloadMFD(String cArquivo, String cTipoDownload, String cDadoInicial, String cDadoFinal, String cUsuario)
        {
            return Bematech_FI_DownloadMFD(cArquivo, cTipoDownload, cDadoInicial, cDadoFinal, cUsuario);
        }
        /// <summary>
        /// The two Int32 arguments stay in positions seven and ten, as the extern requires.
        /// </summary>
        public override int ArquivoMFDPath(String ArquivoOrigem, String ArquivoDestino, String DadoInicial, String DadoFinal, String TipoDownload, String Usuario, Int32 TipoGeracao, String ChavePublica, String ChavePrivada, Int32 UnicoArquivo)
        {
            return Bematech_FI_ArquivoMFDPath(ArquivoOrigem, ArquivoDestino, DadoInicial, DadoFinal, TipoDownload, Usuario, TipoGeracao, ChavePublica, ChavePrivada, UnicoArquivo);
        }
        public override int NomeiaRelatorioGerencialCV0909(string Indice, string Descricao)
        {
            return Bematech_FI_NomeiaRelatorioGerencialCV0909(Indice, Descricao);
        }
        public override int ProgramaFormaPagamentoCV0909(string Indice, string Descricao, int Vinculo)
        {
            return Bematech_FI_ProgramaFormaPagamentoCV0909(Indice, Descricao, Vinculo);
        }
        public override int NomeiaTotalizadorNaoSujeitoIcmsCV0909(int Indice, string Totalizador, string Situacao)
        {
            return Bematech_FI_NomeiaTotalizadorNaoSujeitoIcmsCV0909(Indice, Totalizador, Situacao);
        }
        public override int AbreCupomCV0909(string CnpjCpfCliente, string NomeCliente, string EnderecoCliente)
        {
            return Bematech_FI_AbreCupomCV0909(CnpjCpfCliente, NomeCliente, EnderecoCliente);
        }
        public override int CancelaCupomCV0909(string COO)
        {
            return Bematech_FI_CancelaCupomCV0909(COO);
        }
        public override int TerminaFechamentoCupomCV0909(string Mensagem, int ImprimeCupomAdicional, int Guilhotina)
        {
            return Bematech_FI_TerminaFechamentoCupomCV0909(Mensagem, ImprimeCupomAdicional, Guilhotina);
        }
        /// <summary>
        /// The int CasasDecimaisQuantidade and the string CasasDecimaisValor are forwarded with
        /// their differing types kept.
        /// </summary>
        public override int VendeItemCV0909(string Codigo, string Descricao, string Aliquota, string Quantidade, int CasasDecimaisQuantidade, string Valor, string UnidadeMedida, string CasasDecimaisValor, string ModoCalculo)
        {
            return Bematech_FI_VendeItemCV0909(Codigo, Descricao, Aliquota, Quantidade, CasasDecimaisQuantidade, Valor, UnidadeMedida, CasasDecimaisValor, ModoCalculo);
        }
        public override int AcrescimoDescontoItemCV0909(string Item, string Tipo, string Formato, string Valor)
        {
            return Bematech_FI_AcrescimoDescontoItemCV0909(Item, Tipo, Formato, Valor);
        }
        public override int LeituraMemoriaFiscalDataCV0909(string DataInicial, string DataFinal, string Tipo)
        {
            return Bematech_FI_LeituraMemoriaFiscalDataCV0909(DataInicial, DataFinal, Tipo);
        }
        public override int LeituraMemoriaFiscalReducaoCV0909(string ReducaoInicial, string ReducaoFinal, string Tipo)
        {
            return Bematech_FI_LeituraMemoriaFiscalReducaoCV0909(ReducaoInicial, ReducaoFinal, Tipo);
        }
        public override int LeituraMemoriaFiscalSerialDataCV0909(string DataInicial, string DataFinal, string Tipo)
        {
            return Bematech_FI_LeituraMemoriaFiscalSerialDataCV0909(DataInicial, DataFinal, Tipo);
        }
        public override int LeituraMemoriaFiscalSerialReducaoCV0909(string ReducaoInicial, string ReducaoFinal, string Tipo)
        {
            return Bematech_FI_LeituraMemoriaFiscalSerialReducaoCV0909(ReducaoInicial, ReducaoFinal, Tipo);
        }
        /// <summary>
        /// The buffer's length is set by the caller's string; nothing here resizes it.
        /// </summary>
        public override int NumeroCupomCV0909([MarshalAs(UnmanagedType.VBByRefStr)]ref string cNumero)
        {
            return Bematech_FI_NumeroCupomCV0909(ref cNumero);
        }
        public override int NumeroOperacoesNaoFiscaisCV0909([MarshalAs(UnmanagedType.VBByRefStr)]ref string cNumero)
        {
            return Bematech_FI_NumeroOperacoesNaoFiscaisCV0909(ref cNumero);
        }
        public override int NumeroSerieCV0909([MarshalAs(UnmanagedType.VBByRefStr)]ref string Numero)
        {
            return Bematech_FI_NumeroSerieCV0909(ref Numero);
        }
        public override int RetornoAliquotasCV0909([MarshalAs(UnmanagedType.VBByRefStr)]ref string aliquotas)
        {
            return Bematech_FI_RetornoAliquotasCV0909(ref aliquotas);
        }
        public override int VerificaFormasPagamentoCV0909([MarshalAs(UnmanagedType.VBByRefStr)]ref string Formas)
        {
            return Bematech_FI_VerificaFormasPagamentoCV0909(ref Formas);
        }
        public override int VerificaIndiceAliquotasIssCV0909([MarshalAs(UnmanagedType.VBByRefStr)]ref string indicesISS)
        {
            return Bematech_FI_VerificaIndiceAliquotasIssCV0909(ref indicesISS);
        }
        public override int VersaoFirmwareCV0909([MarshalAs(UnmanagedType.VBByRefStr)]ref string versaoFirmware)
        {
            return Bematech_FI_VersaoFirmwareCV0909(ref versaoFirmware);
        }
        public override int VerificaTotalizadoresNaoFiscaisCV0909([MarshalAs(UnmanagedType.VBByRefStr)]ref string totalizadoresNaoFiscais)
        {
            return Bematech_FI_VerificaTotalizadoresNaoFiscaisCV0909(ref totalizadoresNaoFiscais);
        }
        public override int AbreRelatorioGerencialCV0909(string IndiceRelatorioGerencial)
        {
            return Bematech_FI_AbreRelatorioGerencialCV0909(IndiceRelatorioGerencial);
        }
        public override int EfetuaRecebimentoNaoFiscalCV0909(string IndiceRecebimento, string Valor)
        {
            return Bematech_FI_EfetuaRecebimentoNaoFiscalCV0909(IndiceRecebimento, Valor);
        }
        public override int SangriaCV0909(string Valor, string Comentario)
        {
            return Bematech_FI_SangriaCV0909(Valor, Comentario);
        }
        public override int SuprimentoCV0909(string Valor, string Comentario)
        {
            return Bematech_FI_SuprimentoCV0909(Valor, Comentario);
        }
        public override int AbreRecebimentoNaoFiscalCV0909(string CnpjCpfCliente, string NomeCliente, string EnderecoCliente)
        {
            return Bematech_FI_AbreRecebimentoNaoFiscalCV0909(CnpjCpfCliente, NomeCliente, EnderecoCliente);
        }
        /// <summary>
        /// Guilhotina is forwarded as a by-value int.
        /// </summary>
        public override int FechaRecebimentoNaoFiscalCV0909(string Mensagem, int Guilhotina)
        {
            return Bematech_FI_FechaRecebimentoNaoFiscalCV0909(Mensagem, Guilhotina);
        }
        public override int EstornoNaoFiscalVinculadoCV0909(string CpfCliente, string NomeCliente, string EnderecoCliente, string COO)
        {
            return Bematech_FI_EstornoNaoFiscalVinculadoCV0909(CpfCliente, NomeCliente, EnderecoCliente, COO);
        }
        public override int AcionaGuilhotinaCV0909(int Modo)
        {
            return Bematech_FI_AcionaGuilhotinaCV0909(Modo);
        }
        /// <summary>
        /// The key strings go to the native call as plain copies; nothing is returned through them.
        /// </summary>
        public override int EspelhoMFD(String NomeArquivo, String DadoInicial, String DadoFinal, String TipoDownload, String Usuario, String ChavePublica, String ChavePrivada)
        {
            return Bematech_FI_EspelhoMFD(NomeArquivo, DadoInicial, DadoFinal, TipoDownload, Usuario, ChavePublica, ChavePrivada);
        }
        /// <summary>
        /// The SignBema suffix marks the overrides that forward to sign_bema.dll rather than
        /// BemaFi32.dll. Both key buffers are written by genkkey and copied back to the caller.
        /// </summary>
        public override int GenkKeySignBema([MarshalAs(UnmanagedType.VBByRefStr)]ref string cChavePublica, [MarshalAs(UnmanagedType.VBByRefStr)]ref string cChavePrivada)
        {
            return genkkey(ref cChavePublica, ref cChavePrivada);
        }
        /// <summary>
        /// The int is passed through by value to setLibType.
        /// </summary>
        public override int SetLibTypeSignBema(int iTipo)
        {
            return setLibType(iTipo);
        }
        /// <summary>
        /// Only cRegistroEAD comes back; the three key and file strings are in-only copies.
        /// </summary>
        public override int GenerateEADSignBema(string cNomeArquivo, string cChavePublica, string cChavePrivada, [MarshalAs(UnmanagedType.VBByRefStr)]ref string cRegistroEAD, int iGrava)
        {
            return generateEAD(cNomeArquivo, cChavePublica, cChavePrivada, ref cRegistroEAD, iGrava);
        }
        /// <summary>
        /// The returned int is the only result of the validation.
        /// </summary>
        public override int ValidateFileSignBema(string cNomeArquivo, string cChavePublica, string cChavePrivada)
        {
            return validateFile(cNomeArquivo, cChavePublica, cChavePrivada);
        }
        /// <summary>
        /// cMD5 must be pre-sized by the caller, like every VBByRefStr buffer, before this forwards
        /// it to md5FromFile.
        /// </summary>
        public override int Md5FromFileSignBema(string cNomeArquivo, [MarshalAs(UnmanagedType.VBByRefStr)]ref string cMD5)
        {
            return md5FromFile(cNomeArquivo, ref cMD5);
        }
    }
}
