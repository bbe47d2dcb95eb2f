/*
 * Exposes the functions of the native BemaFi32.dll fiscal-printer library to managed code. Each
 * P/Invoke declaration is paired with a public override of the same name from
 * ClsImpressoraFiscalBematechDLL. Each override passes its arguments straight to one native entry
 * point and returns the native int status unchanged, with no checks, conversion or exception
 * handling. The class has no fields, so it keeps no state between calls and enforces no call
 * order; any sequence the device requires is left to the caller. Results come back through ref or
 * out parameters, most of them strings marshaled as VBByRefStr buffers that the native code fills
 * in place.
 */
using System;
using System.Runtime.InteropServices;

namespace ImpressoraFiscalFramework.Bematech.OLD
{
    /// <summary>
    /// Obsolete with its second argument set to true makes every reference to this class a
    /// compile-time error rather than a warning. Code can still reach it by reflection, which the
    /// compiler does not check. The class inherits from ClsImpressoraFiscalBematechDLL and supplies
    /// its members by overriding them.
    /// </summary>
    [Obsolete("(09/10/15) Ana/Bruno: Bematech OLD.", true)]
	public class ClsImpressoraFiscalBematechDLL32 : ClsImpressoraFiscalBematechDLL
	{

		#region "DECLARAÇÃO DE TODAS AS FUNÇÕES PRESENTES NA 'BEMAFI32.DLL'"

		/// <summary>
		/// None of these declarations set CharSet or CallingConvention, so .NET defaults apply:
		/// strings go out as ANSI char pointers, and the platform default calling convention is
		/// used. MarshalAs I4 on the return only restates the default marshaling for int. The
		/// library and each entry point are bound lazily, on the first call to that method. A
		/// missing DLL or export therefore surfaces as DllNotFoundException or
		/// EntryPointNotFoundException at that call, not when the class loads.
		/// </summary>
		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_ProgramaAliquota")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_ProgramaAliquota(String Aliquota, int ICMS_ISS);

		/// <summary>
		/// Indice travels as a native int while the name travels as an ANSI string. No length or
		/// range check happens on the managed side, so an out-of-range index reaches the library
		/// unchanged.
		/// </summary>
		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_NomeiaTotalizadorNaoSujeitoIcms")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_NomeiaTotalizadorNaoSujeitoIcms(int Indice, String Totalizador);

		/// <summary>
		/// A null CGC_CPF is marshaled as a null pointer and an empty string as a pointer to a lone
		/// terminator. The native library decides how each case is handled.
		/// </summary>
		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_AbreCupom")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_AbreCupom(String CGC_CPF);

		/// <summary>
		/// Quantities, prices and discounts are all passed as preformatted strings, and only
		/// CasasDecimais is numeric. Any number formatting, including decimal separator and
		/// padding, must be done by the caller before this point.
		/// </summary>
		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_VendeItem")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_VendeItem(String Codigo, String Descricao, String Aliquota, String TipoQuantidade, String Quantidade, int CasasDecimais, String ValorUnitario, String TipoDesconto, String Desconto);

		/// <summary>
		/// The parameter order here differs from Bematech_FI_VendeItem: ValorUnitario comes before
		/// Quantidade, and there is no TipoQuantidade. Every parameter is a string, so arguments
		/// swapped by position still compile and reach the device in the wrong slots.
		/// </summary>
		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_VendeItemDepartamento")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_VendeItemDepartamento(String Codigo, String Descricao, String Aliquota, String ValorUnitario, String Quantidade, String Acrescimo, String Desconto, String IndiceDepartamento, String UnidadeMedida);

		/// <summary>
		/// The item number is sent as a string, not an int, so the caller supplies it already
		/// formatted.
		/// </summary>
		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_CancelaItemGenerico")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_CancelaItemGenerico(String NumeroItem);

		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_CancelaCupom")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_CancelaCupom();

		/// <summary>
		/// Takes three positional strings for the surcharge or discount. The matching override
		/// forwards them in the same order without inspecting them.
		/// </summary>
		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_IniciaFechamentoCupom")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_IniciaFechamentoCupom(String AcrescimoDesconto, String TipoAcrescimoDesconto, String ValorAcrescimoDesconto);

		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_EfetuaFormaPagamento")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_EfetuaFormaPagamento(String FormaPagamento, String ValorFormaPagamento);

		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_EfetuaFormaPagamentoDescricaoForma")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_EfetuaFormaPagamentoDescricaoForma(String FormaPagamento, String ValorFormaPagamento, String Descricao);

		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_TerminaFechamentoCupom")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_TerminaFechamentoCupom(String Mensagem);

		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_LeituraX")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_LeituraX();

		/// <summary>
		/// Data and Hora are passed through as strings exactly as supplied. This class does no date
		/// formatting or validation.
		/// </summary>
		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_ReducaoZ")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_ReducaoZ(String Data, String Hora);

		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_RelatorioGerencial")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_RelatorioGerencial(String Texto);

		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_FechaRelatorioGerencial")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_FechaRelatorioGerencial();

		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_LeituraMemoriaFiscalData")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_LeituraMemoriaFiscalData(String DataInicial, String DataFinal);

		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_LeituraMemoriaFiscalReducao")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_LeituraMemoriaFiscalReducao(String ReducaoInicial, String ReducaoFinal);

		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_LeituraMemoriaFiscalSerialData")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_LeituraMemoriaFiscalSerialData(String DataInicial, String DataFinal);

		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_LeituraMemoriaFiscalSerialReducao")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_LeituraMemoriaFiscalSerialReducao(String ReducaoInicial, String ReducaoFinal);

		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_AbreComprovanteNaoFiscalVinculado")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_AbreComprovanteNaoFiscalVinculado(String FormaPagamento, String Valor, String NumeroCupom);

		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_UsaComprovanteNaoFiscalVinculadoTEF")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_UsaComprovanteNaoFiscalVinculadoTEF(String Texto);

		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_FechaComprovanteNaoFiscalVinculado")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_FechaComprovanteNaoFiscalVinculado();

		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_Sangria")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_Sangria(String Valor);

		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_Suprimento")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_Suprimento(String Valor, String FormaPagamento);

		/// <summary>
		/// VBByRefStr passes a mutable ANSI copy of the managed string whose size comes from the
		/// string handed in. After the call, the marshaler builds a new managed string from
		/// whatever the native code wrote into it. Callers therefore need to pass a string already
		/// filled to the length the routine writes, for example one made of spaces.
		/// </summary>
		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_CGC_IE")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_CGC_IE([MarshalAs(UnmanagedType.VBByRefStr)] ref string CGC, [MarshalAs(UnmanagedType.VBByRefStr)] ref string IE);

		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_DadosUltimaReducao")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_DadosUltimaReducao([MarshalAs(UnmanagedType.VBByRefStr)] ref string DadosReducao);

		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_DataHoraImpressora")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_DataHoraImpressora([MarshalAs(UnmanagedType.VBByRefStr)] ref string Data, [MarshalAs(UnmanagedType.VBByRefStr)] ref string Hora);

		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_DataMovimento")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_DataMovimento([MarshalAs(UnmanagedType.VBByRefStr)] ref string Data);

		/// <summary>
		/// A ref int is marshaled as a pointer to a 4-byte integer. The native code writes the
		/// result into it and the managed variable receives the new value when the call returns.
		/// </summary>
		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_FlagsFiscais3MFD")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_FlagsFiscais3MFD([MarshalAs(UnmanagedType.I4)] ref int Flag);

		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_GrandeTotal")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_GrandeTotal([MarshalAs(UnmanagedType.VBByRefStr)] ref string GrandeTotal);

		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_ModeloImpressora")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_ModeloImpressora([MarshalAs(UnmanagedType.VBByRefStr)] ref string Modelo);

		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_NumeroCupom")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_NumeroCupom([MarshalAs(UnmanagedType.VBByRefStr)] ref string NumeroCupom);
		/// <summary>
		/// The library name here is spelled in different letter case from the other declarations.
		/// Windows matches module names without regard to case, so this resolves to the same loaded
		/// library. The three ref strings are filled by the native side as separate buffers.
		/// </summary>
		[DllImport("BemaFI32.dll", EntryPoint = "Bematech_FI_DataHoraGravacaoUsuarioSWBasicoMFAdicional")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_DataHoraGravacaoUsuarioSWBasicoMFAdicional([MarshalAs(UnmanagedType.VBByRefStr)] ref string DataUsuario, [MarshalAs(UnmanagedType.VBByRefStr)] ref string DataSWBasico, [MarshalAs(UnmanagedType.VBByRefStr)] ref string MFAdicional);

		/// <summary>
		/// Three independent VBByRefStr buffers are returned in one call. Each must be presized
		/// separately by the caller.
		/// </summary>
		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_MarcaModeloTipoImpressoraMFD")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_MarcaModeloTipoImpressoraMFD([MarshalAs(UnmanagedType.VBByRefStr)] ref string Marca, [MarshalAs(UnmanagedType.VBByRefStr)] ref string Modelo, [MarshalAs(UnmanagedType.VBByRefStr)] ref string Tipo);

		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_VersaoFirmware")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_VersaoFirmware([MarshalAs(UnmanagedType.VBByRefStr)] ref string VersaoFirmware);

		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_VersaoFirmwareMFD")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_VersaoFirmwareMFD([MarshalAs(UnmanagedType.VBByRefStr)] ref string VersaoFirmware);

		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_NumeroCaixa")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_NumeroCaixa([MarshalAs(UnmanagedType.VBByRefStr)] ref string NumeroCaixa);

		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_NumeroOperacoesNaoFiscais")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_NumeroOperacoesNaoFiscais([MarshalAs(UnmanagedType.VBByRefStr)] ref string NumeroOperacoes);

		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_NumeroSubstituicoesProprietario")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_NumeroSubstituicoesProprietario([MarshalAs(UnmanagedType.VBByRefStr)] ref string NumeroSubstituicoes);

		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_RetornoAliquotas")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_RetornoAliquotas([MarshalAs(UnmanagedType.VBByRefStr)] ref string Aliquotas);

		/// <summary>
		/// Declared public and without a return MarshalAs, unlike most imports here. An int return
		/// marshals as four bytes either way. Being public, it can be called directly as a static
		/// member without going through an override.
		/// </summary>
		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_ValorFormaPagamento")]
		public static extern int Bematech_FI_ValorFormaPagamento(string Forma, [MarshalAs(UnmanagedType.VBByRefStr)] ref string Valor);

		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_ValorTotalizadorNaoFiscal")]
		public static extern int Bematech_FI_ValorTotalizadorNaoFiscal(string Totalizador, [MarshalAs(UnmanagedType.VBByRefStr)] ref string Valor);

		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_VerificaFormasPagamento")]
		public static extern int Bematech_FI_VerificaFormasPagamento([MarshalAs(UnmanagedType.VBByRefStr)] ref string Formas);

		/// <summary>
		/// Despite its name, Flag is a string buffer, not an int. The caller must presize it like
		/// the other VBByRefStr outputs.
		/// </summary>
		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_VerificaIndiceAliquotasIss")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_VerificaIndiceAliquotasIss([MarshalAs(UnmanagedType.VBByRefStr)] ref string Flag);

		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_VerificaTotalizadoresNaoFiscais")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_VerificaTotalizadoresNaoFiscais([MarshalAs(UnmanagedType.VBByRefStr)] ref string Totalizadores);

		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_VerificaZPendente")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_VerificaZPendente([MarshalAs(UnmanagedType.VBByRefStr)] ref string StatusRZ);

		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_AcionaGaveta")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_AcionaGaveta();

		/// <summary>
		/// Unlike the ref int parameters elsewhere, this uses out. The managed variable need not be
		/// initialized before the call, and C# treats it as assigned afterwards, whatever the
		/// native side wrote.
		/// </summary>
		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_VerificaEstadoGaveta")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_VerificaEstadoGaveta([MarshalAs(UnmanagedType.I4)] out int EstadoGaveta);

		/// <summary>
		/// Same letter-case variation in the library name as at the earlier declaration. On Windows
		/// it resolves to the same module as the rest.
		/// </summary>
		[DllImport("BemaFI32.dll", EntryPoint = "Bematech_FI_AbrePortaSerial")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_AbrePortaSerial();

		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_FechaPortaSerial")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_FechaPortaSerial();

		/// <summary>
		/// The three status values are written through pointers by the native code. The meaning of
		/// each value is not interpreted anywhere in this class.
		/// </summary>
		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_RetornoImpressora")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_RetornoImpressora(ref int ACK, ref int ST1, ref int ST2);

		/// <summary>
		/// Public, like the other declarations without a return MarshalAs. The override below
		/// reaches it through the same name.
		/// </summary>
		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_VerificaTotalizadoresNaoFiscaisMFD")]
		public static extern int Bematech_FI_VerificaTotalizadoresNaoFiscaisMFD([MarshalAs(UnmanagedType.VBByRefStr)] ref string Totalizadores);

		/// <summary>
		/// Name and address are sent as plain ANSI strings. Characters outside the system ANSI code
		/// page may not survive the conversion unchanged.
		/// </summary>
		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_AbreRecebimentoNaoFiscalMFD")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_AbreRecebimentoNaoFiscalMFD(String CGC, String Nome, String Endereco);

		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_AbreRelatorioGerencialMFD")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_AbreRelatorioGerencialMFD(String Indice);

		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_CancelaRecebimentoNaoFiscalMFD")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_CancelaRecebimentoNaoFiscalMFD(String CGC, String Nome, String Endereco);

		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_ContadorComprovantesCreditoMFD")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_ContadorComprovantesCreditoMFD([MarshalAs(UnmanagedType.VBByRefStr)] ref string Comprovantes);

		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_ContadorCupomFiscalMFD")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_ContadorCupomFiscalMFD([MarshalAs(UnmanagedType.VBByRefStr)] ref string CuponsEmitidos);

		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_ContadorRelatoriosGerenciaisMFD")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_ContadorRelatoriosGerenciaisMFD([MarshalAs(UnmanagedType.VBByRefStr)] ref string Relatorios);

		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_DadosUltimaReducaoMFD")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_DadosUltimaReducaoMFD([MarshalAs(UnmanagedType.VBByRefStr)] ref string DadosReducao);

		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_DataHoraUltimoDocumentoMFD")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_DataHoraUltimoDocumentoMFD([MarshalAs(UnmanagedType.VBByRefStr)] ref string DataHora);

		/// <summary>
		/// Both the totalizer index and the amount are strings. The index is not converted to a
		/// number on the managed side.
		/// </summary>
		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_EfetuaRecebimentoNaoFiscalMFD")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_EfetuaRecebimentoNaoFiscalMFD(String IndiceTotalizador, String ValorRecebimento);

		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_EstornoNaoFiscalVinculadoMFD")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_EstornoNaoFiscalVinculadoMFD(String CGC, String Nome, String Endereco);

		/// <summary>
		/// No return MarshalAs here. The int result still marshals as a 4-byte value, matching the
		/// others. The seven strings are positional and share one type, so argument order must
		/// follow this declaration exactly.
		/// </summary>
		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_EstornoNaoFiscalVinculadoPosteriorMFD")]
		private static extern int Bematech_FI_EstornoNaoFiscalVinculadoPosteriorMFD(String cFormaPagamento, String cValorPago, String cCOOCupom, String cCOOCDC, String cCPF, String cNomeCliente, String cEnderecoCliente);

		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_FechaRecebimentoNaoFiscalMFD")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_FechaRecebimentoNaoFiscalMFD(String Mensagem);

		/// <summary>
		/// FlagRetorno is a string, so the caller chooses its exact textual form.
		/// </summary>
		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_HabilitaDesabilitaRetornoEstendidoMFD")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_HabilitaDesabilitaRetornoEstendidoMFD(String FlagRetorno);

		/// <summary>
		/// Takes separate strings for surcharge and discount values, unlike
		/// Bematech_FI_IniciaFechamentoCupom, which uses one combined value string.
		/// </summary>
		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_IniciaFechamentoRecebimentoNaoFiscalMFD")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_IniciaFechamentoRecebimentoNaoFiscalMFD(String AcrescimoDesconto, String TipoAcrescimoDesconto, String ValorAcrescimo, String ValorDesconto);

		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_LeituraMemoriaFiscalDataMFD")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_LeituraMemoriaFiscalDataMFD(String DataInicial, String DataFinal, String FlagLeitura);

		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_LeituraMemoriaFiscalReducaoMFD")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_LeituraMemoriaFiscalReducaoMFD(String ReducaoInicial, String ReducaoFinal, String FlagLeitura);

		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_LeituraMemoriaFiscalSerialDataMFD")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_LeituraMemoriaFiscalSerialDataMFD(String DataInicial, String DataFinal, String FlagLeitura);

		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_LeituraMemoriaFiscalSerialReducaoMFD")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_LeituraMemoriaFiscalSerialReducaoMFD(String ReducaoInicial, String ReducaoFinal, String FlagLeitura);

		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_NomeiaRelatorioGerencialMFD")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_NomeiaRelatorioGerencialMFD(String Indice, String Descricao);

		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_NumeroSerieMFD")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_NumeroSerieMFD([MarshalAs(UnmanagedType.VBByRefStr)] ref string NumeroSerie);

		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_ProgramaFormaPagamentoMFD")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_ProgramaFormaPagamentoMFD(String FormaPagto, String OperacaoTef);

		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_ReducoesRestantesMFD")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_ReducoesRestantesMFD([MarshalAs(UnmanagedType.VBByRefStr)] ref string Reducoes);

		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_ReimpressaoNaoFiscalVinculadoMFD")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_ReimpressaoNaoFiscalVinculadoMFD();

		/// <summary>
		/// The MFD variant returns four status integers instead of three. Callers switching from
		/// RetornoImpressora need one more variable.
		/// </summary>
		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_RetornoImpressoraMFD")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_RetornoImpressoraMFD(ref int ACK, ref int ST1, ref int ST2, ref int ST3);

		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_SegundaViaNaoFiscalVinculadoMFD")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_SegundaViaNaoFiscalVinculadoMFD();

		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_ValorFormaPagamentoMFD")]
		public static extern int Bematech_FI_ValorFormaPagamentoMFD(String FormaPagamento, [MarshalAs(UnmanagedType.VBByRefStr)] ref string Valor);

		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_ValorTotalizadorNaoFiscalMFD")]
		public static extern int Bematech_FI_ValorTotalizadorNaoFiscalMFD(String Totalizador, [MarshalAs(UnmanagedType.VBByRefStr)] ref string Valor);

		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_VendaBruta")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_VendaBruta([MarshalAs(UnmanagedType.VBByRefStr)] ref string VendaBruta);

		/// <summary>
		/// Same four-pointer shape as Bematech_FI_RetornoImpressoraMFD. The two overrides call
		/// different entry points even though their signatures match.
		/// </summary>
		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_VerificaEstadoImpressoraMFD")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_VerificaEstadoImpressoraMFD(ref int ACK, ref int ST1, ref int ST2, ref int ST3);

		/// <summary>
		/// Private but without a return MarshalAs. Default int marshaling applies, so behavior
		/// matches the declarations that carry the attribute.
		/// </summary>
		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_VerificaFormasPagamentoMFD")]
		private static extern int Bematech_FI_VerificaFormasPagamentoMFD([MarshalAs(UnmanagedType.VBByRefStr)] ref string FormasPagamento);

		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_VerificaRelatorioGerencialMFD")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_VerificaRelatorioGerencialMFD([MarshalAs(UnmanagedType.VBByRefStr)] ref string Relatorios);

		/// <summary>
		/// The cut type is passed as a raw int. No set of accepted values is defined or checked in
		/// this class.
		/// </summary>
		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_AcionaGuilhotinaMFD")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_AcionaGuilhotinaMFD(int iTipoCorte);

		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_AtivaDesativaGuilhotinaMFD")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_AtivaDesativaGuilhotinaMFD(int Tipo);

		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_AtivaDesativaCorteTotalMFD")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_AtivaDesativaCorteTotalMFD(int iFlag);

		/// <summary>
		/// Public import with CGC_CPF, name and address strings. It has a different signature from
		/// the parameterless Bematech_FI_CancelaCupom.
		/// </summary>
		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_CancelaCupomMFD")]
		public static extern int Bematech_FI_CancelaCupomMFD(string CGC_CPF, string Nome, string Endereco);

		/// <summary>
		/// Public. Item number, operation kind, type and value are all strings in positional order.
		/// </summary>
		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_AcrescimoDescontoItemMFD")]
		public static extern int Bematech_FI_AcrescimoDescontoItemMFD(string Item, string AcrescimoDesconto, string TipoAcrescimoDesconto, string ValorAcrescimoDesconto);

		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_VerificaFlagCorteMFD")]
		public static extern int Bematech_FI_VerificaFlagCorteMFD(ref int iFlag);

		/// <summary>
		/// The nine positional strings include paths, dates, profile, CFOP and rates, all passed
		/// untouched. A wrong argument order is invisible to the compiler.
		/// </summary>
		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_GeraRegistrosSpedMFD")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_GeraRegistrosSpedMFD(string cOrigem, string cDestino, string cDataInicial,
																	 string cDataFinal, string cPerfil, string cCFOP,
																	 string cCodObsLancFiscal, string cAliquotaPis, string cAliquotaCofins);

		/// <summary>
		/// All five arguments are strings forwarded as given. Interpreting the download type and
		/// the range values is left to the native library.
		/// </summary>
		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_DownloadMFD")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_DownloadMFD(string cArquivo, string cTipoDownload, string cDadoInicial,
															 string cDadoFinal, string cUsuario);

		/// <summary>
		/// The ints TipoGeracao and UnicoArquivo sit among the string parameters. Their positions
		/// must match this declaration, because an int cannot silently stand in for a string at the
		/// wrong place, but strings swapped among themselves would still compile.
		/// </summary>
		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_ArquivoMFDPath")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_ArquivoMFDPath(string ArquivoOrigem, string ArquivoDestino, string DadoInicial,
															   string DadoFinal, string TipoDownload, string Usuario, int TipoGeracao,
															   string ChavePublica, string ChavePrivada, int UnicoArquivo);

		/// <summary>
		/// Same shape as Bematech_FI_NomeiaRelatorioGerencialMFD, with two strings. It calls a
		/// different native entry point.
		/// </summary>
		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_NomeiaRelatorioGerencialCV0909")]
		[MarshalAs(UnmanagedType.I4)]
		private static extern int Bematech_FI_NomeiaRelatorioGerencialCV0909(String Indice, String Descricao);

		/// <summary>
		/// Private with no return MarshalAs, so the default int marshaling applies. Formas is a
		/// caller-presized buffer.
		/// </summary>
		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_VerificaFormasPagamentoCV0909")]
		private static extern int Bematech_FI_VerificaFormasPagamentoCV0909([MarshalAs(UnmanagedType.VBByRefStr)] ref string Formas);

		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_CancelaCupomCV0909")]
		public static extern int Bematech_FI_CancelaCupomCV0909(string COO);

		[DllImport("BemaFi32.dll", EntryPoint = "Bematech_FI_EfetuaRecebimentoNaoFiscalCV0909")]
		public static extern int Bematech_FI_EfetuaRecebimentoNaoFiscalCV0909(string IndiceRecebimento, string Valor);

		#endregion




		/// <summary>
		/// Returns true unconditionally. It does not inspect IntPtr.Size or the process
		/// architecture, so the value is the same in 32-bit and 64-bit processes.
		/// </summary>
		public override bool Is32bitsOu64bits
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// ICMS_ISS is forwarded as a native int, and the native status code is returned unchanged.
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
		/// Forwards all nine arguments in the same order as the import. The wrapper does not change
		/// CasasDecimais or any string.
		/// </summary>
		public override int VendeItem(string Codigo, string Descricao, string Aliquota, string TipoQuantidade, string Quantidade, int CasasDecimais, string ValorUnitario, string TipoDesconto, string Desconto)
		{
			return Bematech_FI_VendeItem(Codigo, Descricao, Aliquota, TipoQuantidade, Quantidade, CasasDecimais, ValorUnitario, TipoDesconto, Desconto);
		}

		/// <summary>
		/// Forwards arguments in the import's order, where ValorUnitario precedes Quantidade.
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
		/// MarshalAs on a parameter of an ordinary managed method has no marshaling effect.
		/// Conversion happens only at the extern call inside, whose declaration carries its own
		/// VBByRefStr attribute.
		/// </summary>
		public override int ContadorRelatoriosGerenciaisMFD([MarshalAs(UnmanagedType.VBByRefStr)] ref string GRG)
		{
			return Bematech_FI_ContadorRelatoriosGerenciaisMFD(ref GRG);
		}

		public override int ContadorComprovantesCreditoMFD([MarshalAs(UnmanagedType.VBByRefStr)] ref string CDC)
		{
			return Bematech_FI_ContadorComprovantesCreditoMFD(ref CDC);
		}

		/// <summary>
		/// All three strings are passed by ref, so the native results replace the caller's
		/// variables when the call returns.
		/// </summary>
		public override int DataHoraGravacaoUsuarioSWBasicoMFAdicional(ref string DataUsuario, ref string DataSWBasico, ref string MFAdicional)
		{
			return Bematech_FI_DataHoraGravacaoUsuarioSWBasicoMFAdicional(ref DataUsuario, ref DataSWBasico, ref MFAdicional);
		}

		public override int DataHoraUltimoDocumentoMFD(ref string DataHora)
		{
			return Bematech_FI_DataHoraUltimoDocumentoMFD(ref DataHora);
		}

		public override int DataMovimento(ref string DataMovimento)
		{
			return Bematech_FI_DataMovimento(ref DataMovimento);
		}

		public override int IniciaFechamentoCupom(string AcrescimoDesconto, string TipoAcrescimoDesconto, string ValorAcrescimoDesconto)
		{
			return Bematech_FI_IniciaFechamentoCupom(AcrescimoDesconto, TipoAcrescimoDesconto, ValorAcrescimoDesconto);
		}

		/// <summary>
		/// Returns the native status as is. A failed payment call raises no exception, so callers
		/// have to check the returned int.
		/// </summary>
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
		/// No date or time is supplied or derived here. The caller's Data and Hora strings go
		/// straight to the library.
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

		/// <summary>
		/// The three strings, including NumeroCupom, are forwarded in order without parsing.
		/// </summary>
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
		/// Both ref strings are handed to the VBByRefStr import. The caller must presize each one
		/// for the native code to have room to write.
		/// </summary>
		public override int CGC_IE(ref string CGC, ref string IE)
		{
			return Bematech_FI_CGC_IE(ref CGC, ref IE);
		}

		public override int DadosUltimaReducao(ref string DadosReducao)
		{
			return Bematech_FI_DadosUltimaReducao(ref DadosReducao);
		}

		public override int ModeloImpressora(ref string Modelo)
		{
			return Bematech_FI_ModeloImpressora(ref Modelo);
		}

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

		public override int NumeroCupom(ref string NumeroCupom)
		{
			return Bematech_FI_NumeroCupom(ref NumeroCupom);
		}

		/// <summary>
		/// As with the other managed parameters carrying MarshalAs, the attribute here is metadata
		/// only, and the extern call does the actual conversion.
		/// </summary>
		public override int NumeroOperacoesNaoFiscais([MarshalAs(UnmanagedType.VBByRefStr)] ref string GNF)
		{
			return Bematech_FI_NumeroOperacoesNaoFiscais(ref GNF);
		}

		public override int NumeroSubstituicoesProprietario(ref string NumeroSubstituicoes)
		{
			return Bematech_FI_NumeroSubstituicoesProprietario(ref NumeroSubstituicoes);
		}

		public override int RetornoAliquotas(ref string Aliquotas)
		{
			return Bematech_FI_RetornoAliquotas(ref Aliquotas);
		}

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

		public override int VerificaTotalizadoresNaoFiscaisMFD(ref string Totalizadores)
		{
			return Bematech_FI_VerificaTotalizadoresNaoFiscaisMFD(ref Totalizadores);
		}

		public override int AcionaGaveta()
		{
			return Bematech_FI_AcionaGaveta();
		}

		/// <summary>
		/// Passes the out parameter straight through, so EstadoGaveta is assigned by the native
		/// call before this method returns.
		/// </summary>
		public override int VerificaEstadoGaveta(out int EstadoGaveta)
		{
			return Bematech_FI_VerificaEstadoGaveta(out EstadoGaveta);
		}

		/// <summary>
		/// No port or handle is held by this class. Whatever the port functions open or close
		/// exists only inside the native library.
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
		/// The three ints are passed by ref through to native pointers, so the caller's variables
		/// receive the device's status values.
		/// </summary>
		public override int RetornoImpressora(ref int ACK, ref int ST1, ref int ST2)
		{
			return Bematech_FI_RetornoImpressora(ref ACK, ref ST1, ref ST2);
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

		public override int ContadorCupomFiscalMFD(ref string CuponsEmitidos)
		{
			return Bematech_FI_ContadorCupomFiscalMFD(ref CuponsEmitidos);
		}

		public override int DadosUltimaReducaoMFD(ref string DadosReducao)
		{
			return Bematech_FI_DadosUltimaReducaoMFD(ref DadosReducao);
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
		/// Forwards the seven strings in declaration order. COO numbers and customer data are
		/// passed exactly as given.
		/// </summary>
		public override int EstornoNaoFiscalVinculadoPosteriorMFD(string cFormaPagamento, string cValorPago, string cCOOCupom, string cCOOCDC, string cCPF, string cNomeCliente, string cEnderecoCliente)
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

		public override int NomeiaRelatorioGerencialCV0909(String Indice, String Descricao)
		{
			return Bematech_FI_NomeiaRelatorioGerencialCV0909(Indice, Descricao);
		}

		public override int NumeroSerieMFD(ref string NumeroSerie)
		{
			return Bematech_FI_NumeroSerieMFD(ref NumeroSerie);
		}

		public override int ProgramaFormaPagamentoMFD(String FormaPagto, String OperacaoTef)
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
		/// Takes one more status integer than RetornoImpressora. All four are written back through
		/// ref.
		/// </summary>
		public override int RetornoImpressoraMFD(ref int ACK, ref int ST1, ref int ST2, ref int ST3)
		{
			return Bematech_FI_RetornoImpressoraMFD(ref ACK, ref ST1, ref ST2, ref ST3);
		}

		public override int SegundaViaNaoFiscalVinculadoMFD()
		{
			return Bematech_FI_SegundaViaNaoFiscalVinculadoMFD();
		}

		public override int VendaBruta(ref string VendaBruta)
		{
			return Bematech_FI_VendaBruta(ref VendaBruta);
		}

		/// <summary>
		/// Same shape as RetornoImpressoraMFD but bound to the
		/// Bematech_FI_VerificaEstadoImpressoraMFD entry point.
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

		/// <summary>
		/// The nine strings are forwarded in order. The only change is the line break in the
		/// argument list.
		/// </summary>
		public override int GeraRegistrosSpedMFD(string cOrigem, string cDestino, string cDataInicial,
													string cDataFinal, string cPerfil, string cCFOP,
													string cCodObsLancFiscal, string cAliquotaPis, string cAliquotaCofins)
		{
			return Bematech_FI_GeraRegistrosSpedMFD(cOrigem, cDestino, cDataInicial, cDataFinal, cPerfil, cCFOP, cCodObsLancFiscal, cAliquotaPis,
													 cAliquotaCofins);
		}

		/// <summary>
		/// The five strings go to the native download routine unchanged. File creation and any
		/// failure are reported only through the returned int.
		/// </summary>
		public override int DownloadMFD(string cArquivo, string cTipoDownload, string cDadoInicial,
											string cDadoFinal, string cUsuario)
		{
			return Bematech_FI_DownloadMFD(cArquivo, cTipoDownload, cDadoInicial, cDadoFinal, cUsuario);
		}

		/// <summary>
		/// Keeps the exact order of the import, with the ints TipoGeracao and UnicoArquivo at their
		/// fixed positions among the strings.
		/// </summary>
		public override int ArquivoMFDPath(string ArquivoOrigem, string ArquivoDestino, string DadoInicial,
											string DadoFinal, string TipoDownload, string Usuario, int TipoGeracao,
											string ChavePublica, string ChavePrivada, int UnicoArquivo)
		{
			return Bematech_FI_ArquivoMFDPath(ArquivoOrigem, ArquivoDestino, DadoInicial, DadoFinal, TipoDownload, Usuario,
												TipoGeracao, ChavePublica, ChavePrivada, UnicoArquivo);
		}

		/// <summary>
		/// The single ref int is written back by the native call. No bits of it are decoded in this
		/// class.
		/// </summary>
		public override int FlagsFiscais3MFD(ref int Flag)
		{
			return Bematech_FI_FlagsFiscais3MFD(ref Flag);
		}

		public override int GrandeTotal(ref string GrandeTotal)
		{
			return Bematech_FI_GrandeTotal(ref GrandeTotal);
		}

		public override int VerificaZPendente(ref string StatusRZ)
		{
			return Bematech_FI_VerificaZPendente(ref StatusRZ);
		}

		/// <summary>
		/// Forwards to the private CV0909 import. The attribute on this parameter does not affect
		/// marshaling.
		/// </summary>
		public override int VerificaFormasPagamentoCV0909([MarshalAs(UnmanagedType.VBByRefStr)] ref string Formas)
		{
			return Bematech_FI_VerificaFormasPagamentoCV0909(ref Formas);
		}

		/// <summary>
		/// Tipo is passed as a raw int with no range check.
		/// </summary>
		public override int AtivaDesativaGuilhotinaMFD(int Tipo)
		{
			return Bematech_FI_AtivaDesativaGuilhotinaMFD(Tipo);
		}

		/// <summary>
		/// iFlag is forwarded unchanged as a native int, and the status code is returned to the
		/// caller.
		/// </summary>
		public override int AtivaDesativaCorteTotalMFD(int iFlag)
		{
			return Bematech_FI_AtivaDesativaCorteTotalMFD(iFlag);
		}
	}
}
