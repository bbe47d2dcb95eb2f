/*
 * Binds the Bematech fiscal-printer declarations to the 64-bit native libraries. The class
 * declares P/Invoke entry points for BemaFi64.dll and sign_bema_64.dll, then overrides the base
 * methods, each with a one-line call to the matching import. Control goes from a caller holding
 * the base type, through virtual dispatch to the override here, into the static extern, and the
 * Int32 status comes straight back. The class keeps no fields, so its instances share nothing
 * beyond the process-wide loaded libraries. Nothing here enforces an order between calls, so any
 * sequence the device expects must come from the callers.
 */
using System;
using System.Runtime.InteropServices;

/// <remarks>
/// Essa classe de declarações da DLL é especifica para rodar execultáveis da aplicação 64bits.
/// </remarks>
namespace ImpressoraFiscalFramework.Bematech
{
    /// <summary>
    /// 64-bit binding of the abstract Bematech declarations. Each override below forwards its
    /// arguments unchanged to the matching export of BemaFi64.dll or sign_bema_64.dll and returns
    /// the native Int32 result as is, so any success or error code must be read by the caller.
    /// These DLLs are loaded only when one of their functions is first called, not when this class
    /// is created. A missing DLL then throws DllNotFoundException, and a process that is not
    /// running as 64-bit throws BadImageFormatException.
    /// </summary>
    public class ClsImpressoraFiscalBematechDLLDeclaracoes64Bits : ClsImpressoraFiscalBematechDLLDeclaracoes
    {
        /// <summary>
        /// No CharSet is given on these imports, so on .NET Framework every String is marshalled as
        /// ANSI in the system code page. Accented text in descriptions or messages is converted
        /// there, and characters with no ANSI form are lost. No CallingConvention is given either;
        /// this file targets only 64-bit, where there is a single native convention.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_ProgramaAliquota(String Aliquota, Int32 ICMS_ISS);
        /// <summary>
        /// Indice crosses as a by-value Int32 and Totalizador as an input string. The runtime
        /// converts the text into a separate native buffer, so the DLL cannot change the caller's
        /// string.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_NomeiaTotalizadorNaoSujeitoIcms(Int32 Indice, String Totalizador);
        /// <summary>
        /// Default string marshalling passes a null CGC_CPF as a null pointer and "" as an empty
        /// native string. The DLL therefore receives these as two different inputs.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_AbreCupom(String CGC_CPF);
        /// <summary>
        /// The nine arguments reach the export by position only. Swapping two String parameters in
        /// this declaration still compiles and runs, but the DLL then reads, for example, the
        /// Descricao text as Codigo. CasasDecimais is the only by-value Int32 in the list.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_VendeItem(String Codigo, String Descricao, String Aliquota, String TipoQuantidade, String Quantidade, Int32 CasasDecimais, String ValorUnitario, String TipoDesconto, String Desconto);
        /// <summary>
        /// Unlike VendeItem, this export takes every value as a string, IndiceDepartamento
        /// included. It also puts ValorUnitario before Quantidade, so a caller switching between
        /// the two calls must reorder its arguments.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_VendeItemDepartamento(String Codigo, String Descricao, String Aliquota, String ValorUnitario, String Quantidade, String Acrescimo, String Desconto, String IndiceDepartamento, String UnidadeMedida);
        /// <summary>
        /// NumeroItem is a string even though it names an item, so any digit formatting the DLL
        /// expects has to be done by the caller before the call.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_CancelaItemGenerico(String NumeroItem);
        /// <summary>
        /// Takes no arguments, so the outcome depends only on the state the DLL and device already
        /// hold. The Int32 result is the only feedback.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_CancelaCupom();
        /// <summary>
        /// The three strings go to the DLL in declaration order. The IniciaFechamentoCupom override
        /// forwards them without checking their values.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_IniciaFechamentoCupom(String AcrescimoDesconto, String TipoAcrescimoDesconto, String ValorAcrescimoDesconto);
        /// <summary>
        /// Both the payment name and its amount are strings. No decimal conversion happens here, so
        /// whatever culture-dependent formatting the caller used reaches the DLL unchanged.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_EfetuaFormaPagamento(String FormaPagamento, String ValorFormaPagamento);
        /// <summary>
        /// Same first two inputs as EfetuaFormaPagamento, plus a third input string, Descricao,
        /// which is converted like the others.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_EfetuaFormaPagamentoDescricaoForma(String FormaPagamento, String ValorFormaPagamento, String Descricao);
        /// <summary>
        /// Mensagem is the only argument. No length limit is checked here, so a text longer than
        /// the device accepts is caught, if at all, only by the returned status.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_TerminaFechamentoCupom(String Mensagem);
        /// <summary>
        /// Parameterless. The entry point is looked up by name in BemaFi64.dll when this import is
        /// first called.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_LeituraX();
        /// <summary>
        /// Here Data and Hora are plain input strings. DataHoraImpressora below uses the same names
        /// for ref buffers that the DLL fills.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_ReducaoZ(String Data, String Hora);
        /// <summary>
        /// Texto crosses as one ANSI string. Any line breaks inside it pass through as the
        /// code-page characters they convert to.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_RelatorioGerencial(String Texto);
        /// <summary>
        /// Shares its name pattern with RelatorioGerencial above, but nothing in this class tracks
        /// whether a report is open. Calling it out of turn just returns the DLL's status.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_FechaRelatorioGerencial();
        /// <summary>
        /// The range is two date strings, and their format is not validated on the managed side.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_LeituraMemoriaFiscalData(String DataInicial, String DataFinal);
        /// <summary>
        /// Same shape as the date form, with the two reduction numbers carried as strings.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_LeituraMemoriaFiscalReducao(String ReducaoInicial, String ReducaoFinal);
        /// <summary>
        /// Has the same managed signature as LeituraMemoriaFiscalData but binds to a different
        /// export. The arguments alone cannot tell the two calls apart, so the method chosen
        /// decides the behaviour.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_LeituraMemoriaFiscalSerialData(String DataInicial, String DataFinal);
        /// <summary>
        /// The serial counterpart of LeituraMemoriaFiscalReducao, taking the same two string
        /// inputs.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_LeituraMemoriaFiscalSerialReducao(String ReducaoInicial, String ReducaoFinal);
        /// <summary>
        /// All three inputs are strings, including Valor and NumeroCupom, so their text format is
        /// the caller's to build.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_AbreComprovanteNaoFiscalVinculado(String FormaPagamento, String Valor, String NumeroCupom);
        /// <summary>
        /// Texto is input only. Nothing comes back except the Int32 status.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_UsaComprovanteNaoFiscalVinculadoTEF(String Texto);
        /// <summary>
        /// Takes no arguments. Nothing here checks that AbreComprovanteNaoFiscalVinculado ran
        /// first.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_FechaComprovanteNaoFiscalVinculado();
        /// <summary>
        /// Takes a single string Valor, with no payment name, unlike Suprimento below.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_Sangria(String Valor);
        /// <summary>
        /// The order is Valor first, then FormaPagamento. Because both are strings, the compiler
        /// does not catch the two being swapped.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_Suprimento(String Valor, String FormaPagamento);
        /// <summary>
        /// Every parameter marked VBByRefStr is an output buffer. The marshaller hands the native
        /// code a buffer exactly as long as the managed string passed in, then copies that buffer
        /// back into the string. The caller must therefore pass a string already padded to the
        /// length the function writes, for example new String(' ', 18). An empty or too-short
        /// string gives the DLL no room for its result.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_CGC_IE([MarshalAs(UnmanagedType.VBByRefStr)] ref String CGC, [MarshalAs(UnmanagedType.VBByRefStr)]ref String IE);
        /// <summary>
        /// The P/Invoke marshaller copies the buffer back when the call returns, whatever Int32 it
        /// returns. On an error status the caller's string is still replaced by the buffer
        /// contents, so the result should be checked before the text is used.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_DadosUltimaReducao([MarshalAs(UnmanagedType.VBByRefStr)] ref String DadosReducao);
        /// <summary>
        /// The same names as the input pair of ReducaoZ, but here the DLL writes into these buffers
        /// instead of reading them.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_DataHoraImpressora([MarshalAs(UnmanagedType.VBByRefStr)] ref String Data, [MarshalAs(UnmanagedType.VBByRefStr)] ref String Hora);
        /// <summary>
        /// Strings are immutable, so after the call the caller's variable refers to a new string
        /// built from the buffer. Any other reference to the old padded string keeps the old text.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_DataMovimento([MarshalAs(UnmanagedType.VBByRefStr)] ref String Data);
        /// <summary>
        /// This is an Int32 passed by reference, not a string buffer, so it needs no preallocation.
        /// Its starting value goes in and the value the DLL writes comes back out.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_FlagsFiscais3MFD([MarshalAs(UnmanagedType.I4)] ref Int32 Flag);
        /// <summary>
        /// The grand total comes back as text. Any parsing into a number is a later step for the
        /// caller.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_GrandeTotal([MarshalAs(UnmanagedType.VBByRefStr)] ref String GrandeTotal);
        /// <summary>
        /// Modelo is filled as text into the caller's pre-sized string.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_ModeloImpressora([MarshalAs(UnmanagedType.VBByRefStr)] ref String Modelo);
        /// <summary>
        /// The number comes back as text with no numeric conversion, so any leading zeros in it are
        /// kept.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_NumeroCupom([MarshalAs(UnmanagedType.VBByRefStr)] ref String NumeroCupom);
        /// <summary>
        /// The three buffers are bound by position. Swapping two ref String declarations would send
        /// the DLL's text to the wrong variable with no error raised.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_DataHoraGravacaoUsuarioSWBasicoMFAdicional([MarshalAs(UnmanagedType.VBByRefStr)] ref String DataUsuario, [MarshalAs(UnmanagedType.VBByRefStr)] ref String DataSWBasico, [MarshalAs(UnmanagedType.VBByRefStr)] ref String MFAdicional);
        /// <summary>
        /// Modelo here and the single buffer of ModeloImpressora come from different exports.
        /// Sizing one of them tells nothing about the other.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_MarcaModeloTipoImpressoraMFD([MarshalAs(UnmanagedType.VBByRefStr)] ref String Marca, [MarshalAs(UnmanagedType.VBByRefStr)] ref String Modelo, [MarshalAs(UnmanagedType.VBByRefStr)] ref String Tipo);
        /// <summary>
        /// Same one-buffer shape as VersaoFirmwareMFD below. Which export runs depends only on
        /// which override the caller invokes.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_VersaoFirmware([MarshalAs(UnmanagedType.VBByRefStr)] ref String VersaoFirmware);
        /// <summary>
        /// The MFD counterpart of VersaoFirmware, reusing the same parameter name for a separate
        /// export.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_VersaoFirmwareMFD([MarshalAs(UnmanagedType.VBByRefStr)] ref String VersaoFirmware);
        /// <summary>
        /// NumeroCaixa comes back as a string, not as an Int32.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_NumeroCaixa([MarshalAs(UnmanagedType.VBByRefStr)] ref String NumeroCaixa);
        /// <summary>
        /// The count is returned as text in a caller-sized buffer.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_NumeroOperacoesNaoFiscais([MarshalAs(UnmanagedType.VBByRefStr)] ref String NumeroOperacoes);
        /// <summary>
        /// Another count returned as text in a caller-sized buffer, independent of the one above.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_NumeroSubstituicoesProprietario([MarshalAs(UnmanagedType.VBByRefStr)] ref String NumeroSubstituicoes);
        /// <summary>
        /// The whole set of rates comes back in one string. Any splitting into entries is done by
        /// the caller.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_RetornoAliquotas([MarshalAs(UnmanagedType.VBByRefStr)] ref String Aliquotas);
        /// <summary>
        /// Mixed form: the first argument is copied in as ANSI and the second is a VBByRefStr
        /// buffer. Only the second can change.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_ValorFormaPagamento(String Forma, [MarshalAs(UnmanagedType.VBByRefStr)] ref String Valor);
        /// <summary>
        /// Same mixed in/out shape as ValorFormaPagamento, with Totalizador as the input key.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_ValorTotalizadorNaoFiscal(String Totalizador, [MarshalAs(UnmanagedType.VBByRefStr)] ref String Valor);
        /// <summary>
        /// Formas is an output buffer that holds everything the DLL reports in one string.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_VerificaFormasPagamento([MarshalAs(UnmanagedType.VBByRefStr)] ref String Formas);
        /// <summary>
        /// Despite the name Flag, this is a string buffer, not an Int32. Compare FlagsFiscais3MFD,
        /// which takes a ref Int32.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_VerificaIndiceAliquotasIss([MarshalAs(UnmanagedType.VBByRefStr)] ref String Flag);
        /// <summary>
        /// Output only, with the whole result carried in one string.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_VerificaTotalizadoresNaoFiscais([MarshalAs(UnmanagedType.VBByRefStr)] ref String Totalizadores);
        /// <summary>
        /// The Int32 return and the text written into StatusRZ are two separate results from one
        /// call.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_VerificaZPendente([MarshalAs(UnmanagedType.VBByRefStr)] ref String StatusRZ);
        /// <summary>
        /// A parameterless action. Reading the state it leaves is done separately by
        /// VerificaEstadoGaveta.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_AcionaGaveta();
        /// <summary>
        /// EstadoGaveta is an out parameter, so whatever it held before the call is ignored and the
        /// DLL's value is always what comes back.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_VerificaEstadoGaveta(out Int32 EstadoGaveta);
        /// <summary>
        /// Takes no port argument, so the port is not chosen anywhere in this class.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_AbrePortaSerial();
        /// <summary>
        /// Nothing in this class calls this automatically, so closing the port depends on the
        /// caller invoking it.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_FechaPortaSerial();
        /// <summary>
        /// ACK, ST1 and ST2 come back through ref; whatever values they held before the call are
        /// passed in to the DLL.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_RetornoImpressora(ref Int32 ACK, ref Int32 ST1, ref Int32 ST2);
        // ECF 3m
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_VerificaTotalizadoresNaoFiscaisMFD([MarshalAs(UnmanagedType.VBByRefStr)] ref String Totalizadores);
        /// <summary>
        /// Three input strings. The same trio of names also appears in
        /// CancelaRecebimentoNaoFiscalMFD and EstornoNaoFiscalVinculadoMFD.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_AbreRecebimentoNaoFiscalMFD(String CGC, String Nome, String Endereco);
        /// <summary>
        /// Indice is a string here, while NomeiaTotalizadorNaoSujeitoIcms takes its index as an
        /// Int32, so callers convert differently for each.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_AbreRelatorioGerencialMFD(String Indice);
        /// <summary>
        /// Takes the same three inputs, in the same order, as AbreRecebimentoNaoFiscalMFD.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_CancelaRecebimentoNaoFiscalMFD(String CGC, String Nome, String Endereco);
        /// <summary>
        /// This and the next two counters each return their value as text in a caller-sized buffer.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_ContadorComprovantesCreditoMFD([MarshalAs(UnmanagedType.VBByRefStr)] ref String Comprovantes);
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_ContadorCupomFiscalMFD([MarshalAs(UnmanagedType.VBByRefStr)] ref String CuponsEmitidos);
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_ContadorRelatoriosGerenciaisMFD([MarshalAs(UnmanagedType.VBByRefStr)] ref String Relatorios);
        /// <summary>
        /// The MFD form of DadosUltimaReducao, a separate export with the same one-buffer shape.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_DadosUltimaReducaoMFD([MarshalAs(UnmanagedType.VBByRefStr)] ref String DadosReducao);
        /// <summary>
        /// Date and time come back together in one buffer, unlike DataHoraImpressora, which splits
        /// them into two.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_DataHoraUltimoDocumentoMFD([MarshalAs(UnmanagedType.VBByRefStr)] ref String DataHora);
        /// <summary>
        /// Both the totalizer index and the amount are strings.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_EfetuaRecebimentoNaoFiscalMFD(String IndiceTotalizador, String ValorRecebimento);
        /// <summary>
        /// Takes the same CGC, Nome and Endereco trio of inputs as the opening call.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_EstornoNaoFiscalVinculadoMFD(String CGC, String Nome, String Endereco);
        /// <summary>
        /// Seven input strings. The two COO-named values sit in separate positions, so passing them
        /// in the wrong order reaches the DLL without any error.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_EstornoNaoFiscalVinculadoPosteriorMFD(String cFormaPagamento, String cValorPago, String cCOOCupom, String cCOOCDC, String cCPF, String cNomeCliente, String cEnderecoCliente);
        /// <summary>
        /// Mensagem is the single input string.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_FechaRecebimentoNaoFiscalMFD(String Mensagem);
        /// <summary>
        /// FlagRetorno is a string, not an Int32, even though it works as a switch.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_HabilitaDesabilitaRetornoEstendidoMFD(String FlagRetorno);
        /// <summary>
        /// Takes ValorAcrescimo and ValorDesconto as separate strings, where IniciaFechamentoCupom
        /// uses a single ValorAcrescimoDesconto.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_IniciaFechamentoRecebimentoNaoFiscalMFD(String AcrescimoDesconto, String TipoAcrescimoDesconto, String ValorAcrescimo, String ValorDesconto);
        /// <summary>
        /// Adds a third string, FlagLeitura, to the two-argument non-MFD date read.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_LeituraMemoriaFiscalDataMFD(String DataInicial, String DataFinal, String FlagLeitura);
        /// <summary>
        /// The reduction-range form with the same added FlagLeitura string.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_LeituraMemoriaFiscalReducaoMFD(String ReducaoInicial, String ReducaoFinal, String FlagLeitura);
        /// <summary>
        /// The serial date form with the added FlagLeitura string.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_LeituraMemoriaFiscalSerialDataMFD(String DataInicial, String DataFinal, String FlagLeitura);
        /// <summary>
        /// The serial reduction form with the added FlagLeitura string.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_LeituraMemoriaFiscalSerialReducaoMFD(String ReducaoInicial, String ReducaoFinal, String FlagLeitura);
        /// <summary>
        /// Both the index and the description are strings.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_NomeiaRelatorioGerencialMFD(String Indice, String Descricao);
        /// <summary>
        /// The serial number comes back as text.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_NumeroSerieMFD([MarshalAs(UnmanagedType.VBByRefStr)] ref String NumeroSerie);
        /// <summary>
        /// FormaPagto and OperacaoTef are both passed as strings.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_ProgramaFormaPagamentoMFD(String FormaPagto, String OperacaoTef);
        /// <summary>
        /// The remaining count comes back as text, not as an Int32.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_ReducoesRestantesMFD([MarshalAs(UnmanagedType.VBByRefStr)] ref String Reducoes);
        /// <summary>
        /// Parameterless. The Int32 result is the only output.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_ReimpressaoNaoFiscalVinculadoMFD();
        /// <summary>
        /// This is the four-status form (ST3 added) for the MFD functions; the three-status
        /// RetornoImpressora remains for the older calls.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_RetornoImpressoraMFD(ref Int32 ACK, ref Int32 ST1, ref Int32 ST2, ref Int32 ST3);
        /// <summary>
        /// Parameterless, with the same form as the reprint call above.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_SegundaViaNaoFiscalVinculadoMFD();
        /// <summary>
        /// Same mixed in/out shape as ValorFormaPagamento, under an MFD export.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_ValorFormaPagamentoMFD(String FormaPagamento, [MarshalAs(UnmanagedType.VBByRefStr)] ref String Valor);
        /// <summary>
        /// Same mixed in/out shape as ValorTotalizadorNaoFiscal, under an MFD export.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_ValorTotalizadorNaoFiscalMFD(String Totalizador, [MarshalAs(UnmanagedType.VBByRefStr)] ref String Valor);
        /// <summary>
        /// The gross total comes back as text in a caller-sized buffer.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_VendaBruta([MarshalAs(UnmanagedType.VBByRefStr)] ref String VendaBruta);
        /// <summary>
        /// Same four-ref shape as RetornoImpressoraMFD. Int32 is blittable, so the runtime can hand
        /// the DLL the addresses of the caller's variables directly.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_VerificaEstadoImpressoraMFD(ref Int32 ACK, ref Int32 ST1, ref Int32 ST2, ref Int32 ST3);
        /// <summary>
        /// The MFD payment list comes back in one string buffer.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_VerificaFormasPagamentoMFD([MarshalAs(UnmanagedType.VBByRefStr)] ref String FormasPagamento);
        /// <summary>
        /// The list of reports comes back in one string buffer.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_VerificaRelatorioGerencialMFD([MarshalAs(UnmanagedType.VBByRefStr)] ref String Relatorios);
        /// <summary>
        /// iTipoCorte goes by value, so nothing is written back.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_AcionaGuilhotinaMFD(Int32 iTipoCorte);
        /// <summary>
        /// Tipo is a by-value Int32.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_AtivaDesativaGuilhotinaMFD(Int32 Tipo);
        /// <summary>
        /// Sets a flag by value. Reading it back goes through VerificaFlagCorteMFD, which takes the
        /// flag by ref.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_AtivaDesativaCorteTotalMFD(Int32 iFlag);
        /// <summary>
        /// Takes three strings. Plain CancelaCupom takes none and CancelaCupomCV0909 takes one, so
        /// these calls are not interchangeable.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_CancelaCupomMFD(String CGC_CPF, String Nome, String Endereco);
        /// <summary>
        /// Four strings, with the first one naming the item.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_AcrescimoDescontoItemMFD(String Item, String AcrescimoDesconto, String TipoAcrescimoDesconto, String ValorAcrescimoDesconto);
        /// <summary>
        /// A ref Int32 without MarshalAs marshals the same way as the explicit I4 form on
        /// FlagsFiscais3MFD.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_VerificaFlagCorteMFD(ref Int32 iFlag);
        /// <summary>
        /// Nine input strings, file paths among them. Paths go through the same ANSI conversion as
        /// every other string here, which matters most for file names.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_GeraRegistrosSpedMFD(String cOrigem, String cDestino, String cDataInicial, String cDataFinal, String cPerfil, String cCFOP, String cCodObsLancFiscal, String cAliquotaPis, String cAliquotaCofins);
        /// <summary>
        /// Five input strings. No check of cArquivo or the range values happens on the managed
        /// side.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_DownloadMFD(String cArquivo, String cTipoDownload, String cDadoInicial, String cDadoFinal, String cUsuario);
        /// <summary>
        /// This export takes both key strings and two Int32 options directly. The keys go in as
        /// plain ANSI input strings and are never written back.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_ArquivoMFDPath(String ArquivoOrigem, String ArquivoDestino, String DadoInicial, String DadoFinal, String TipoDownload, String Usuario, Int32 TipoGeracao, String ChavePublica, String ChavePrivada, Int32 UnicoArquivo);

        // ECF 7601FK
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_NomeiaRelatorioGerencialCV0909(String Indice, String Descricao);
        /// <summary>
        /// Vinculo is a by-value Int32 placed between two strings.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_ProgramaFormaPagamentoCV0909(String Indice, String Descricao, Int32 Vinculo);
        /// <summary>
        /// An Int32 index followed by two strings, one more string than the plain
        /// NomeiaTotalizadorNaoSujeitoIcms.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_NomeiaTotalizadorNaoSujeitoIcmsCV0909(Int32 Indice, String Totalizador, String Situacao);
        /// <summary>
        /// Takes three strings, where AbreCupom takes a single one.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_AbreCupomCV0909(String CnpjCpfCliente, String NomeCliente, String EnderecoCliente);
        /// <summary>
        /// COO is passed as a string.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_CancelaCupomCV0909(String COO);
        /// <summary>
        /// Mensagem is followed by two by-value Int32 switches.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_TerminaFechamentoCupomCV0909(String Mensagem, Int32 ImprimeCupomAdicional, Int32 Guilhotina);
        /// <summary>
        /// The two decimal-place counts have different types: CasasDecimaisQuantidade is Int32 and
        /// CasasDecimaisValor is String. The compiler rejects a swap of those two, but not a swap
        /// among the string arguments.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_VendeItemCV0909(String Codigo, String Descricao, String Aliquota, String Quantidade, Int32 CasasDecimaisQuantidade, String Valor, String UnidadeMedida, String CasasDecimaisValor, String ModoCalculo);
        /// <summary>
        /// Takes four strings, where the MFD form names the same steps differently.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_AcrescimoDescontoItemCV0909(String Item, String Tipo, String Formato, String Valor);
        /// <summary>
        /// Tipo is the third input and takes the place of the MFD form's FlagLeitura.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_LeituraMemoriaFiscalDataCV0909(String DataInicial, String DataFinal, String Tipo);
        /// <summary>
        /// The reduction-range form, with the same trailing Tipo string.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_LeituraMemoriaFiscalReducaoCV0909(String ReducaoInicial, String ReducaoFinal, String Tipo);
        /// <summary>
        /// The serial date form, with the same trailing Tipo string.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_LeituraMemoriaFiscalSerialDataCV0909(String DataInicial, String DataFinal, String Tipo);
        /// <summary>
        /// The serial reduction form, with the same trailing Tipo string.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_LeituraMemoriaFiscalSerialReducaoCV0909(String ReducaoInicial, String ReducaoFinal, String Tipo);
        /// <summary>
        /// Output buffer for the number. It is separate from the plain NumeroCupom export and must
        /// be sized on its own.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_NumeroCupomCV0909([MarshalAs(UnmanagedType.VBByRefStr)] ref String cNumero);
        /// <summary>
        /// The count comes back as text.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_NumeroOperacoesNaoFiscaisCV0909([MarshalAs(UnmanagedType.VBByRefStr)] ref String cNumero);
        /// <summary>
        /// The serial number comes back as text from this export, separate from NumeroSerieMFD.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_NumeroSerieCV0909([MarshalAs(UnmanagedType.VBByRefStr)] ref String Numero);
        /// <summary>
        /// The rates come back as one string.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_RetornoAliquotasCV0909([MarshalAs(UnmanagedType.VBByRefStr)] ref String aliquotas);
        /// <summary>
        /// The payment list comes back as one string.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_VerificaFormasPagamentoCV0909([MarshalAs(UnmanagedType.VBByRefStr)] ref String Formas);
        /// <summary>
        /// The indices come back as text.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_VerificaIndiceAliquotasIssCV0909([MarshalAs(UnmanagedType.VBByRefStr)] ref String indicesISS);
        /// <summary>
        /// The firmware text comes back in a caller-sized buffer.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_VersaoFirmwareCV0909([MarshalAs(UnmanagedType.VBByRefStr)] ref String versaoFirmware);
        /// <summary>
        /// The totalizers come back as one string.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_VerificaTotalizadoresNaoFiscaisCV0909([MarshalAs(UnmanagedType.VBByRefStr)] ref String totalizadoresNaoFiscais);
        /// <summary>
        /// The report index is passed as a string.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_AbreRelatorioGerencialCV0909(String IndiceRelatorioGerencial);
        /// <summary>
        /// Index and amount are both strings.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_EfetuaRecebimentoNaoFiscalCV0909(String IndiceRecebimento, String Valor);
        /// <summary>
        /// Takes Valor plus a Comentario string, where plain Sangria takes only Valor.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_SangriaCV0909(String Valor, String Comentario);
        /// <summary>
        /// Takes Valor plus a Comentario, where the plain form takes a FormaPagamento as its second
        /// argument.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_SuprimentoCV0909(String Valor, String Comentario);
        /// <summary>
        /// Takes the same three customer strings as AbreCupomCV0909.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_AbreRecebimentoNaoFiscalCV0909(String CnpjCpfCliente, String NomeCliente, String EnderecoCliente);
        /// <summary>
        /// Mensagem is followed by a by-value Int32 Guilhotina.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_FechaRecebimentoNaoFiscalCV0909(String Mensagem, Int32 Guilhotina);
        /// <summary>
        /// Four strings, with COO last.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_EstornoNaoFiscalVinculadoCV0909(String CpfCliente, String NomeCliente, String EnderecoCliente, String COO);
        /// <summary>
        /// Modo is a by-value Int32.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_AcionaGuilhotinaCV0909(Int32 Modo);
        /// <summary>
        /// Like ArquivoMFDPath, this export receives the public and private key strings as plain
        /// input.
        /// </summary>
        [DllImport("BemaFi64.dll")] public static extern Int32 Bematech_FI_EspelhoMFD(String NomeArquivo, String DadoInicial, String DadoFinal, String TipoDownload, String Usuario, String ChavePublica, String ChavePrivada);

        // Sign_Bema
        [DllImport("sign_bema_64.dll")] public static extern Int32 genkkey([MarshalAs(UnmanagedType.VBByRefStr)] ref String cChavePublica, [MarshalAs(UnmanagedType.VBByRefStr)] ref String cChavePrivada);
        /// <summary>
        /// Lives in sign_bema_64.dll, which is resolved separately from BemaFi64.dll. One library
        /// can load while the other is missing.
        /// </summary>
        [DllImport("sign_bema_64.dll")] public static extern Int32 setLibType(Int32 iTipo);
        /// <summary>
        /// cRegistroEAD is the only output and needs a pre-sized buffer. iGrava is passed through
        /// untouched.
        /// </summary>
        [DllImport("sign_bema_64.dll")] public static extern Int32 generateEAD(String cNomeArquivo, String cChavePublica, String cChavePrivada, [MarshalAs(UnmanagedType.VBByRefStr)] ref String cRegistroEAD, Int32 iGrava);
        /// <summary>
        /// Three input strings, with the Int32 as the only result.
        /// </summary>
        [DllImport("sign_bema_64.dll")] public static extern Int32 validateFile(String cNomeArquivo, String cChavePublica, String cChavePrivada);
        /// <summary>
        /// cMD5 is a VBByRefStr buffer, so the caller must pass a string at least as long as the
        /// digest text the DLL writes.
        /// </summary>
        [DllImport("sign_bema_64.dll")] public static extern Int32 md5FromFile(String cNomeArquivo, [MarshalAs(UnmanagedType.VBByRefStr)] ref String cMD5);


        /// <summary>
        /// Each override is a single return of its import, so no argument checks, retries or
        /// exception handling sit between the caller and the DLL. Load failures surface from this
        /// method unchanged.
        /// </summary>
        public override int ProgramaAliquota(string Aliquota, int ICMS_ISS)
        {
            return Bematech_FI_ProgramaAliquota(Aliquota, ICMS_ISS);
        }

        public override int NomeiaTotalizadorNaoSujeitoIcms(int Indice, string Totalizador)
        {
            return Bematech_FI_NomeiaTotalizadorNaoSujeitoIcms(Indice, Totalizador);
        }

        public override int AbreCupom(string CGC_CPF)
        {
            return Bematech_FI_AbreCupom(CGC_CPF);
        }

        /// <summary>
        /// Forwards in the declared order, and CasasDecimais stays an int across the boundary.
        /// </summary>
        public override int VendeItem(string Codigo, string Descricao, string Aliquota, string TipoQuantidade, string Quantidade, int CasasDecimais, string ValorUnitario, string TipoDesconto, string Desconto)
        {
            return Bematech_FI_VendeItem(Codigo, Descricao, Aliquota, TipoQuantidade, Quantidade, CasasDecimais, ValorUnitario, TipoDesconto, Desconto);
        }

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
        /// The three strings are passed through with no check that a coupon is open.
        /// </summary>
        public override int IniciaFechamentoCupom(string AcrescimoDesconto, string TipoAcrescimoDesconto, string ValorAcrescimoDesconto)
        {
            return Bematech_FI_IniciaFechamentoCupom(AcrescimoDesconto, TipoAcrescimoDesconto, ValorAcrescimoDesconto);
        }

        public override int EfetuaFormaPagamento(string FormaPagamento, string ValorFormaPagamento)
        {
            return Bematech_FI_EfetuaFormaPagamento(FormaPagamento, ValorFormaPagamento);
        }

        public override int EfetuaFormaPagamentoDescricaoForma(string FormaPagamento, string ValorFormaPagamento, string Descricao)
        {
            return Bematech_FI_EfetuaFormaPagamentoDescricaoForma(FormaPagamento, ValorFormaPagamento, Descricao);
        }

        public override int TerminaFechamentoCupom(string Mensagem)
        {
            return Bematech_FI_TerminaFechamentoCupom(Mensagem);
        }

        public override int LeituraX()
        {
            return Bematech_FI_LeituraX();
        }

        /// <summary>
        /// Data and Hora are forwarded as inputs, so the caller's strings are never modified here.
        /// </summary>
        public override int ReducaoZ(string Data, string Hora)
        {
            return Bematech_FI_ReducaoZ(Data, Hora);
        }

        public override int RelatorioGerencial(string Texto)
        {
            return Bematech_FI_RelatorioGerencial(Texto);
        }

        public override int FechaRelatorioGerencial()
        {
            return Bematech_FI_FechaRelatorioGerencial();
        }

        public override int LeituraMemoriaFiscalData(string DataInicial, string DataFinal)
        {
            return Bematech_FI_LeituraMemoriaFiscalData(DataInicial, DataFinal);
        }

        public override int LeituraMemoriaFiscalReducao(string ReducaoInicial, string ReducaoFinal)
        {
            return Bematech_FI_LeituraMemoriaFiscalReducao(ReducaoInicial, ReducaoFinal);
        }

        public override int LeituraMemoriaFiscalSerialData(string DataInicial, string DataFinal)
        {
            return Bematech_FI_LeituraMemoriaFiscalSerialData(DataInicial, DataFinal);
        }

        public override int LeituraMemoriaFiscalSerialReducao(string ReducaoInicial, string ReducaoFinal)
        {
            return Bematech_FI_LeituraMemoriaFiscalSerialReducao(ReducaoInicial, ReducaoFinal);
        }

        public override int AbreComprovanteNaoFiscalVinculado(string FormaPagamento, string Valor, string NumeroCupom)
        {
            return Bematech_FI_AbreComprovanteNaoFiscalVinculado(FormaPagamento, Valor, NumeroCupom);
        }

        public override int UsaComprovanteNaoFiscalVinculadoTEF(string Texto)
        {
            return Bematech_FI_UsaComprovanteNaoFiscalVinculadoTEF(Texto);
        }

        public override int FechaComprovanteNaoFiscalVinculado()
        {
            return Bematech_FI_FechaComprovanteNaoFiscalVinculado();
        }

        public override int Sangria(string Valor)
        {
            return Bematech_FI_Sangria(Valor);
        }

        public override int Suprimento(string Valor, string FormaPagamento)
        {
            return Bematech_FI_Suprimento(Valor, FormaPagamento);
        }

        /// <summary>
        /// Both ref strings are carried straight through to the VBByRefStr import. The caller's own
        /// strings are the buffers, so their lengths decide how much of the result fits.
        /// </summary>
        public override int CGC_IE(ref string CGC, ref string IE)
        {
            // Both buffers are filled in one native call. If it returns an error, both strings are
            // still replaced by whatever the buffers hold.
            return Bematech_FI_CGC_IE(ref CGC, ref IE);
        }

        /// <summary>
        /// Passing the ref straight through means the caller's variable, not a local copy, receives
        /// the new string.
        /// </summary>
        public override int DadosUltimaReducao(ref string DadosReducao)
        {
            return Bematech_FI_DadosUltimaReducao(ref DadosReducao);
        }

        /// <summary>
        /// Data and Hora are separate buffers, and each must be padded on its own.
        /// </summary>
        public override int DataHoraImpressora(ref string Data, ref string Hora)
        {
            return Bematech_FI_DataHoraImpressora(ref Data, ref Hora);
        }

        public override int DataMovimento(ref string Data)
        {
            return Bematech_FI_DataMovimento(ref Data);
        }

        /// <summary>
        /// Flag goes by ref into the I4 import, so the caller's int is updated in place.
        /// </summary>
        public override int FlagsFiscais3MFD(ref int Flag)
        {
            return Bematech_FI_FlagsFiscais3MFD(ref Flag);
        }

        public override int GrandeTotal(ref string GrandeTotal)
        {
            return Bematech_FI_GrandeTotal(ref GrandeTotal);
        }

        public override int ModeloImpressora(ref string Modelo)
        {
            return Bematech_FI_ModeloImpressora(ref Modelo);
        }

        public override int NumeroCupom(ref string NumeroCupom)
        {
            return Bematech_FI_NumeroCupom(ref NumeroCupom);
        }

        /// <summary>
        /// All three outputs are separate VBByRefStr buffers, and each needs its own preallocated
        /// length.
        /// </summary>
        public override int DataHoraGravacaoUsuarioSWBasicoMFAdicional(ref string DataUsuario, ref string DataSWBasico, ref string MFAdicional)
        {
            return Bematech_FI_DataHoraGravacaoUsuarioSWBasicoMFAdicional(ref DataUsuario, ref DataSWBasico, ref MFAdicional);
        }

        /// <summary>
        /// Marca, Modelo and Tipo are each filled into the caller's pre-sized string.
        /// </summary>
        public override int MarcaModeloTipoImpressoraMFD(ref string Marca, ref string Modelo, ref string Tipo)
        {
            return Bematech_FI_MarcaModeloTipoImpressoraMFD(ref Marca, ref Modelo, ref Tipo);
        }

        public override int VersaoFirmware(ref string VersaoFirmware)
        {
            return Bematech_FI_VersaoFirmware(ref VersaoFirmware);
        }

        public override int VersaoFirmwareMFD(ref string VersaoFirmware)
        {
            return Bematech_FI_VersaoFirmwareMFD(ref VersaoFirmware);
        }

        public override int NumeroCaixa(ref string NumeroCaixa)
        {
            return Bematech_FI_NumeroCaixa(ref NumeroCaixa);
        }

        public override int NumeroOperacoesNaoFiscais(ref string NumeroOperacoes)
        {
            return Bematech_FI_NumeroOperacoesNaoFiscais(ref NumeroOperacoes);
        }

        public override int NumeroSubstituicoesProprietario(ref string NumeroSubstituicoes)
        {
            return Bematech_FI_NumeroSubstituicoesProprietario(ref NumeroSubstituicoes);
        }

        public override int RetornoAliquotas(ref string Aliquotas)
        {
            return Bematech_FI_RetornoAliquotas(ref Aliquotas);
        }

        /// <summary>
        /// Forma is input only, and Valor is the pre-sized output buffer.
        /// </summary>
        public override int ValorFormaPagamento(string Forma, ref string Valor)
        {
            return Bematech_FI_ValorFormaPagamento(Forma, ref Valor);
        }

        public override int ValorTotalizadorNaoFiscal(string Totalizador, ref string Valor)
        {
            return Bematech_FI_ValorTotalizadorNaoFiscal(Totalizador, ref Valor);
        }

        /// <summary>
        /// The caller's ref string is both the buffer size and the destination of the list.
        /// </summary>
        public override int VerificaFormasPagamento(ref string Formas)
        {
            return Bematech_FI_VerificaFormasPagamento(ref Formas);
        }

        public override int VerificaIndiceAliquotasIss(ref string Flag)
        {
            return Bematech_FI_VerificaIndiceAliquotasIss(ref Flag);
        }

        public override int VerificaTotalizadoresNaoFiscais(ref string Totalizadores)
        {
            return Bematech_FI_VerificaTotalizadoresNaoFiscais(ref Totalizadores);
        }

        public override int VerificaZPendente(ref string StatusRZ)
        {
            return Bematech_FI_VerificaZPendente(ref StatusRZ);
        }

        public override int AcionaGaveta()
        {
            return Bematech_FI_AcionaGaveta();
        }

        /// <summary>
        /// The out parameter is forwarded directly, so EstadoGaveta is always assigned by the
        /// native call.
        /// </summary>
        public override int VerificaEstadoGaveta(out int EstadoGaveta)
        {
            // The caller's variable is written directly by the native code through the forwarded
            // out reference.
            return Bematech_FI_VerificaEstadoGaveta(out EstadoGaveta);
        }

        public override int AbrePortaSerial()
        {
            return Bematech_FI_AbrePortaSerial();
        }

        public override int FechaPortaSerial()
        {
            return Bematech_FI_FechaPortaSerial();
        }

        /// <summary>
        /// The caller sees the three DLL-written ints as soon as this returns, alongside the
        /// separate Int32 result.
        /// </summary>
        public override int RetornoImpressora(ref int ACK, ref int ST1, ref int ST2)
        {
            return Bematech_FI_RetornoImpressora(ref ACK, ref ST1, ref ST2);
        }

        public override int VerificaTotalizadoresNaoFiscaisMFD(ref string Totalizadores)
        {
            return Bematech_FI_VerificaTotalizadoresNaoFiscaisMFD(ref Totalizadores);
        }

        public override int AbreRecebimentoNaoFiscalMFD(string CGC, string Nome, string Endereco)
        {
            return Bematech_FI_AbreRecebimentoNaoFiscalMFD(CGC, Nome, Endereco);
        }

        public override int AbreRelatorioGerencialMFD(string Indice)
        {
            return Bematech_FI_AbreRelatorioGerencialMFD(Indice);
        }

        public override int CancelaRecebimentoNaoFiscalMFD(string CGC, string Nome, string Endereco)
        {
            return Bematech_FI_CancelaRecebimentoNaoFiscalMFD(CGC, Nome, Endereco);
        }

        public override int ContadorComprovantesCreditoMFD(ref string Comprovantes)
        {
            return Bematech_FI_ContadorComprovantesCreditoMFD(ref Comprovantes);
        }

        public override int ContadorCupomFiscalMFD(ref string CuponsEmitidos)
        {
            return Bematech_FI_ContadorCupomFiscalMFD(ref CuponsEmitidos);
        }

        public override int ContadorRelatoriosGerenciaisMFD(ref string Relatorios)
        {
            return Bematech_FI_ContadorRelatoriosGerenciaisMFD(ref Relatorios);
        }

        public override int DadosUltimaReducaoMFD(ref string DadosReducao)
        {
            return Bematech_FI_DadosUltimaReducaoMFD(ref DadosReducao);
        }

        public override int DataHoraUltimoDocumentoMFD(ref string DataHora)
        {
            return Bematech_FI_DataHoraUltimoDocumentoMFD(ref DataHora);
        }

        public override int EfetuaRecebimentoNaoFiscalMFD(string IndiceTotalizador, string ValorRecebimento)
        {
            return Bematech_FI_EfetuaRecebimentoNaoFiscalMFD(IndiceTotalizador, ValorRecebimento);
        }

        public override int EstornoNaoFiscalVinculadoMFD(string CGC, string Nome, string Endereco)
        {
            return Bematech_FI_EstornoNaoFiscalVinculadoMFD(CGC, Nome, Endereco);
        }

        public override int EstornoNaoFiscalVinculadoPosteriorMFD(string cFormaPagamento, string cValorPago, string cCOOCupom, string cCOOCDC, string cCPF, string cNomeCliente, string cEnderecoCliente)
        {
            return Bematech_FI_EstornoNaoFiscalVinculadoPosteriorMFD(cFormaPagamento, cValorPago, cCOOCupom, cCOOCDC, cCPF, cNomeCliente, cEnderecoCliente);
        }

        public override int FechaRecebimentoNaoFiscalMFD(string Mensagem)
        {
            return Bematech_FI_FechaRecebimentoNaoFiscalMFD(Mensagem);
        }

        public override int HabilitaDesabilitaRetornoEstendidoMFD(string FlagRetorno)
        {
            return Bematech_FI_HabilitaDesabilitaRetornoEstendidoMFD(FlagRetorno);
        }

        public override int IniciaFechamentoRecebimentoNaoFiscalMFD(string AcrescimoDesconto, string TipoAcrescimoDesconto, string ValorAcrescimo, string ValorDesconto)
        {
            return Bematech_FI_IniciaFechamentoRecebimentoNaoFiscalMFD(AcrescimoDesconto, TipoAcrescimoDesconto, ValorAcrescimo, ValorDesconto);
        }

        public override int LeituraMemoriaFiscalDataMFD(string DataInicial, string DataFinal, string FlagLeitura)
        {
            return Bematech_FI_LeituraMemoriaFiscalDataMFD(DataInicial, DataFinal, FlagLeitura);
        }

        public override int LeituraMemoriaFiscalReducaoMFD(string ReducaoInicial, string ReducaoFinal, string FlagLeitura)
        {
            return Bematech_FI_LeituraMemoriaFiscalReducaoMFD(ReducaoInicial, ReducaoFinal, FlagLeitura);
        }

        public override int LeituraMemoriaFiscalSerialDataMFD(string DataInicial, string DataFinal, string FlagLeitura)
        {
            return Bematech_FI_LeituraMemoriaFiscalSerialDataMFD(DataInicial, DataFinal, FlagLeitura);
        }

        public override int LeituraMemoriaFiscalSerialReducaoMFD(string ReducaoInicial, string ReducaoFinal, string FlagLeitura)
        {
            return Bematech_FI_LeituraMemoriaFiscalSerialReducaoMFD(ReducaoInicial, ReducaoFinal, FlagLeitura);
        }

        public override int NomeiaRelatorioGerencialMFD(string Indice, string Descricao)
        {
            return Bematech_FI_NomeiaRelatorioGerencialMFD(Indice, Descricao);
        }

        public override int NumeroSerieMFD(ref string NumeroSerie)
        {
            return Bematech_FI_NumeroSerieMFD(ref NumeroSerie);
        }

        public override int ProgramaFormaPagamentoMFD(string FormaPagto, string OperacaoTef)
        {
            return Bematech_FI_ProgramaFormaPagamentoMFD(FormaPagto, OperacaoTef);
        }

        public override int ReducoesRestantesMFD(ref string Reducoes)
        {
            return Bematech_FI_ReducoesRestantesMFD(ref Reducoes);
        }

        public override int ReimpressaoNaoFiscalVinculadoMFD()
        {
            return Bematech_FI_ReimpressaoNaoFiscalVinculadoMFD();
        }

        /// <summary>
        /// Same as RetornoImpressora with a fourth status, ST3, updated through the forwarded ref.
        /// </summary>
        public override int RetornoImpressoraMFD(ref int ACK, ref int ST1, ref int ST2, ref int ST3)
        {
            return Bematech_FI_RetornoImpressoraMFD(ref ACK, ref ST1, ref ST2, ref ST3);
        }

        public override int SegundaViaNaoFiscalVinculadoMFD()
        {
            return Bematech_FI_SegundaViaNaoFiscalVinculadoMFD();
        }

        public override int ValorFormaPagamentoMFD(string FormaPagamento, ref string Valor)
        {
            return Bematech_FI_ValorFormaPagamentoMFD(FormaPagamento, ref Valor);
        }

        public override int ValorTotalizadorNaoFiscalMFD(string Totalizador, ref string Valor)
        {
            return Bematech_FI_ValorTotalizadorNaoFiscalMFD(Totalizador, ref Valor);
        }

        public override int VendaBruta(ref string VendaBruta)
        {
            return Bematech_FI_VendaBruta(ref VendaBruta);
        }

        /// <summary>
        /// Forwards to a different export than RetornoImpressoraMFD, even though the parameters are
        /// identical.
        /// </summary>
        public override int VerificaEstadoImpressoraMFD(ref int ACK, ref int ST1, ref int ST2, ref int ST3)
        {
            return Bematech_FI_VerificaEstadoImpressoraMFD(ref ACK, ref ST1, ref ST2, ref ST3);
        }

        public override int VerificaFormasPagamentoMFD(ref string FormasPagamento)
        {
            return Bematech_FI_VerificaFormasPagamentoMFD(ref FormasPagamento);
        }

        public override int VerificaRelatorioGerencialMFD(ref string Relatorios)
        {
            return Bematech_FI_VerificaRelatorioGerencialMFD(ref Relatorios);
        }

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
        /// The caller's iFlag is passed by ref, so its value on entry also reaches the DLL.
        /// </summary>
        public override int VerificaFlagCorteMFD(ref int iFlag)
        {
            return Bematech_FI_VerificaFlagCorteMFD(ref iFlag);
        }

        public override int GeraRegistrosSpedMFD(string cOrigem, string cDestino, string cDataInicial, string cDataFinal, string cPerfil, string cCFOP, string cCodObsLancFiscal, string cAliquotaPis, string cAliquotaCofins)
        {
            return Bematech_FI_GeraRegistrosSpedMFD(cOrigem, cDestino, cDataInicial, cDataFinal, cPerfil, cCFOP, cCodObsLancFiscal, cAliquotaPis, cAliquotaCofins);
        }

        /// <summary>
        /// The five strings are forwarded as inputs with no path or range check.
        /// </summary>
        public override int DownloadMFD(string cArquivo, string cTipoDownload, string cDadoInicial, string cDadoFinal, string cUsuario)
        {
            return Bematech_FI_DownloadMFD(cArquivo, cTipoDownload, cDadoInicial, cDadoFinal, cUsuario);
        }

        /// <summary>
        /// TipoGeracao and UnicoArquivo are Int32 options passed by value. The two key strings are
        /// input only.
        /// </summary>
        public override int ArquivoMFDPath(string ArquivoOrigem, string ArquivoDestino, string DadoInicial, string DadoFinal, string TipoDownload, string Usuario, int TipoGeracao, string ChavePublica, string ChavePrivada, int UnicoArquivo)
        {
            // The ten arguments are forwarded in the same order, and their positions must match
            // the import exactly.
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

        /// <summary>
        /// Only a COO string identifies the target here, unlike the three-string MFD cancel.
        /// </summary>
        public override int CancelaCupomCV0909(string COO)
        {
            return Bematech_FI_CancelaCupomCV0909(COO);
        }

        public override int TerminaFechamentoCupomCV0909(string Mensagem, int ImprimeCupomAdicional, int Guilhotina)
        {
            return Bematech_FI_TerminaFechamentoCupomCV0909(Mensagem, ImprimeCupomAdicional, Guilhotina);
        }

        /// <summary>
        /// Both decimal-place arguments keep their differing types, int and string, through the
        /// call.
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
        /// The caller's ref string receives the number from the CV0909 export.
        /// </summary>
        public override int NumeroCupomCV0909(ref string cNumero)
        {
            return Bematech_FI_NumeroCupomCV0909(ref cNumero);
        }

        public override int NumeroOperacoesNaoFiscaisCV0909(ref string cNumero)
        {
            return Bematech_FI_NumeroOperacoesNaoFiscaisCV0909(ref cNumero);
        }

        public override int NumeroSerieCV0909(ref string Numero)
        {
            return Bematech_FI_NumeroSerieCV0909(ref Numero);
        }

        public override int RetornoAliquotasCV0909(ref string aliquotas)
        {
            return Bematech_FI_RetornoAliquotasCV0909(ref aliquotas);
        }

        public override int VerificaFormasPagamentoCV0909(ref string Formas)
        {
            return Bematech_FI_VerificaFormasPagamentoCV0909(ref Formas);
        }

        public override int VerificaIndiceAliquotasIssCV0909(ref string indicesISS)
        {
            return Bematech_FI_VerificaIndiceAliquotasIssCV0909(ref indicesISS);
        }

        public override int VersaoFirmwareCV0909(ref string versaoFirmware)
        {
            return Bematech_FI_VersaoFirmwareCV0909(ref versaoFirmware);
        }

        public override int VerificaTotalizadoresNaoFiscaisCV0909(ref string totalizadoresNaoFiscais)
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
        /// Guilhotina goes by value after Mensagem, and nothing is returned through it.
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

        public override int EspelhoMFD(string NomeArquivo, string DadoInicial, string DadoFinal, string TipoDownload, string Usuario, string ChavePublica, string ChavePrivada)
        {
            // All seven strings, keys included, are forwarded as inputs. None of them is written
            // back.
            return Bematech_FI_EspelhoMFD(NomeArquivo, DadoInicial, DadoFinal, TipoDownload, Usuario, ChavePublica, ChavePrivada);
        }

        /// <summary>
        /// The keys are returned through the caller's strings. Their lengths before the call limit
        /// how much of each key is copied back.
        /// </summary>
        public override int GenkKeySignBema(ref string cChavePublica, ref string cChavePrivada)
        {
            // The method name differs from the export name, so this call is the only link between
            // GenkKeySignBema and genkkey.
            return genkkey(ref cChavePublica, ref cChavePrivada);
        }

        /// <summary>
        /// This forwards iTipo unchanged to sign_bema_64.dll, and the result is returned without
        /// being checked.
        /// </summary>
        public override int SetLibTypeSignBema(int iTipo)
        {
            return setLibType(iTipo);
        }

        /// <summary>
        /// Only cRegistroEAD is written back. The file name and both keys are input.
        /// </summary>
        public override int GenerateEADSignBema(string cNomeArquivo, string cChavePublica, string cChavePrivada, ref string cRegistroEAD, int iGrava)
        {
            // iGrava is forwarded by value after the ref buffer, and it must stay in that
            // position.
            return generateEAD(cNomeArquivo, cChavePublica, cChavePrivada, ref cRegistroEAD, iGrava);
        }

        /// <summary>
        /// The native Int32 comes back untouched, and this wrapper does not interpret it as valid
        /// or invalid.
        /// </summary>
        public override int ValidateFileSignBema(string cNomeArquivo, string cChavePublica, string cChavePrivada)
        {
            // The three inputs are forwarded unchanged to the sign_bema_64.dll export.
            return validateFile(cNomeArquivo, cChavePublica, cChavePrivada);
        }

        /// <summary>
        /// cMD5 must be padded before the call so the digest text fits. A shorter string receives
        /// only as many characters as its length allows.
        /// </summary>
        public override int Md5FromFileSignBema(string cNomeArquivo, ref string cMD5)
        {
            // The ref is passed straight through, so the caller's own variable receives the digest
            // string.
            return md5FromFile(cNomeArquivo, ref cMD5);
        }
    }
}
