using System;
using System.Runtime.InteropServices;

namespace ImpressoraFiscalFramework.Bematech.OLD
{
    /// <summary>
    /// Marking this Obsolete with the error flag makes every compile-time reference to the class a
    /// build error. Code that creates it by reflection or loads it through the base type by name
    /// still compiles and runs.
    /// </summary>
    [Obsolete( "(09/10/15) Ana/Bruno: Bematech OLD.", true )]
    public class ClsImpressoraFiscalBematechDLL64 : ClsImpressoraFiscalBematechDLL
    {
        #region Importa Funções da DLL
        /// <summary>
        /// No CharSet is given on any import, so every string parameter is marshaled as ANSI in the
        /// system code page. Characters the code page cannot represent reach the printer as
        /// substitutes. Every import here follows this rule, so keep it in mind for descriptions,
        /// names and messages.
        /// </summary>
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_AlteraSimboloMoeda( string SimboloMoeda );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_ProgramaAliquota( string Aliquota, int ICMS_ISS );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_NomeiaDepartamento( int Indice, string Departamento );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_NomeiaTotalizadorNaoSujeitoIcms( int Indice, string Totalizador );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_LinhasEntreCupons( int Linhas );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_EspacoEntreLinhas( int Dots );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_ForcaImpactoAgulhas( int ForcaImpacto );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_ProgramaHorarioVerao();
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_ProgramaArredondamento();
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_ProgramaTruncamento();
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_AbreCupom( string CGC_CPF );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_VendeItem( string Codigo, string Descricao, string Aliquota, string TipoQuantidade, string Quantidade, int CasasDecimais, string ValorUnitario, string TipoDesconto, string Desconto );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_VendeItemDepartamento( string Codigo, string Descricao, string Aliquota, string ValorUnitario, string Quantidade, string Acrescimo, string Desconto, string IndiceDepartamento, string UnidadeMedida );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_CancelaItemAnterior();
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_CancelaItemGenerico( string NumeroItem );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_CancelaCupom();
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_FechaCupomResumido( string FormaPagamento, string Mensagem );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_FechaCupom( string FormaPagamento, string AcrescimoDesconto, string TipoAcrescimoDesconto, string ValorAcrescimoDesconto, string ValorPago, string Mensagem );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_IniciaFechamentoCupom( string AcrescimoDesconto, string TipoAcrescimoDesconto, string ValorAcrescimoDesconto );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_EfetuaFormaPagamento( string FormaPagamento, string ValorFormaPagamento );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_EfetuaFormaPagamentoDescricaoForma( string FormaPagamento, string ValorFormaPagamento, string Descricao );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_TerminaFechamentoCupom( string Mensagem );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_EstornoFormasPagamento( string FormaOrigem, string FormaDestino, string Valor );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_AumentaDescricaoItem( string Descricao );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_UsaUnidadeMedida( string UnidadeMedida );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_LeituraX();
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_LeituraXSerial();
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_ReducaoZ( string Data, string Hora );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_RelatorioGerencial( string Texto );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_FechaRelatorioGerencial();
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_LeituraMemoriaFiscalData( string DataInicial, string DataFinal );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_LeituraMemoriaFiscalReducao( string ReducaoInicial, string ReducaoFinal );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_LeituraMemoriaFiscalSerialData( string DataInicial, string DataFinal );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_LeituraMemoriaFiscalSerialReducao( string ReducaoInicial, string ReducaoFinal );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_RecebimentoNaoFiscal( string IndiceTotalizador, string Valor, string FormaPagamento );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_AbreComprovanteNaoFiscalVinculado( string FormaPagamento, string Valor, string NumeroCupom );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_UsaComprovanteNaoFiscalVinculado( string Texto );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_FechaComprovanteNaoFiscalVinculado();
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_Sangria( string Valor );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_Suprimento( string Valor, string FormaPagamento );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_UsaComprovanteNaoFiscalVinculadoTEF( string Texto );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_Acrescimos( [MarshalAs( UnmanagedType.VBByRefStr )]ref String ValorAcrescimos );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_Cancelamentos( [MarshalAs( UnmanagedType.VBByRefStr )]ref String ValorCancelamentos );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_CGC_IE( [MarshalAs( UnmanagedType.VBByRefStr )]ref String CGC, [MarshalAs( UnmanagedType.VBByRefStr )]ref String IE );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_ClicheProprietario( [MarshalAs( UnmanagedType.VBByRefStr )]ref String Cliche );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_ContadorBilhetePassagem( string ContadorPassagem );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_ContadoresTotalizadoresNaoFiscais( [MarshalAs( UnmanagedType.VBByRefStr )]ref String Contadores );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_DadosUltimaReducao( [MarshalAs( UnmanagedType.VBByRefStr )]ref String DadosReducao );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_DataHoraImpressora( [MarshalAs( UnmanagedType.VBByRefStr )]ref String Data, [MarshalAs( UnmanagedType.VBByRefStr )]ref String Hora );
        /// <summary>
        /// The library name uses a different letter case here than elsewhere. Windows resolves DLL
        /// names case-insensitively, so this binds to the same loaded BemaFI64.dll.
        /// </summary>
        [DllImport( "BemaFi64.dll" )]
        static extern int Bematech_FI_DataHoraGravacaoUsuarioSWBasicoMFAdicional( [MarshalAs( UnmanagedType.VBByRefStr )]ref String dataUsuario, [MarshalAs( UnmanagedType.VBByRefStr )]ref String dataSWBasico, [MarshalAs( UnmanagedType.VBByRefStr )]ref String MFAdicional );
        /// <summary>
        /// A second extern with this name is declared below, taking plain strings. C# treats the
        /// two as overloads. The wrapper MarcaModeloTipoImpressoraMFD passes ref arguments and
        /// therefore binds to this VBByRefStr version.
        /// </summary>
        [DllImport( "BemaFi64.dll" )]
        static extern int Bematech_FI_MarcaModeloTipoImpressoraMFD( [MarshalAs( UnmanagedType.VBByRefStr )]ref String Marca, [MarshalAs( UnmanagedType.VBByRefStr )]ref String Modelo, [MarshalAs( UnmanagedType.VBByRefStr )]ref String Tipo );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_DataHoraReducao( [MarshalAs( UnmanagedType.VBByRefStr )]ref String Data, [MarshalAs( UnmanagedType.VBByRefStr )]ref String Hora );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_DataMovimento( [MarshalAs( UnmanagedType.VBByRefStr )]ref String Data );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_Descontos( [MarshalAs( UnmanagedType.VBByRefStr )]ref String ValorDescontos );
        /// <summary>
        /// The flag is a plain int passed by reference, so the driver writes the bitmask directly.
        /// No buffer sizing is needed, unlike the string outputs.
        /// </summary>
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_FlagsFiscais( ref int Flag );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_GrandeTotal( [MarshalAs( UnmanagedType.VBByRefStr )]ref String GrandeTotal );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_MinutosLigada( [MarshalAs( UnmanagedType.VBByRefStr )]ref String Minutos );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_MinutosImprimindo( [MarshalAs( UnmanagedType.VBByRefStr )]ref String Minutos );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_MonitoramentoPapel( ref int Linhas );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_NumeroCaixa( [MarshalAs( UnmanagedType.VBByRefStr )]ref String NumeroCaixa );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_NumeroCupom( [MarshalAs( UnmanagedType.VBByRefStr )]ref String NumeroCupom );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_NumeroCuponsCancelados( [MarshalAs( UnmanagedType.VBByRefStr )]ref String NumeroCancelamentos );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_NumeroIntervencoes( [MarshalAs( UnmanagedType.VBByRefStr )]ref String NumeroIntervencoes );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_NumeroLoja( [MarshalAs( UnmanagedType.VBByRefStr )]ref String NumeroLoja );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_NumeroOperacoesNaoFiscais( [MarshalAs( UnmanagedType.VBByRefStr )]ref String NumeroOperacoes );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_NumeroReducoes( [MarshalAs( UnmanagedType.VBByRefStr )]ref String NumeroReducoes );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_NumeroSerie( [MarshalAs( UnmanagedType.VBByRefStr )]ref String NumeroSerie );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_NumeroSubstituicoesProprietario( [MarshalAs( UnmanagedType.VBByRefStr )]ref String NumeroSubstituicoes );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_RetornoAliquotas( [MarshalAs( UnmanagedType.VBByRefStr )]ref String Aliquotas );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_SimboloMoeda( [MarshalAs( UnmanagedType.VBByRefStr )]ref String SimboloMoeda );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_SubTotal( [MarshalAs( UnmanagedType.VBByRefStr )]ref String SubTotal );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_UltimoItemVendido( [MarshalAs( UnmanagedType.VBByRefStr )]ref String NumeroItem );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_ValorFormaPagamento( string Forma, [MarshalAs( UnmanagedType.VBByRefStr )]ref String ValorForma );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_ValorPagoUltimoCupom( [MarshalAs( UnmanagedType.VBByRefStr )]ref String ValorCupom );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_ValorTotalizadorNaoFiscal( string Totalizador, [MarshalAs( UnmanagedType.VBByRefStr )]ref String ValorTotalizador );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_VerificaAliquotasIss( [MarshalAs( UnmanagedType.VBByRefStr )]ref String Flag );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_VerificaEpromConectada( [MarshalAs( UnmanagedType.VBByRefStr )]ref String Flag );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_VerificaDepartamentos( [MarshalAs( UnmanagedType.VBByRefStr )]ref String Departamentos );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_VerificaEstadoImpressora( ref int ACK, ref int ST1, ref int ST2 );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_VerificaFormasPagamento( [MarshalAs( UnmanagedType.VBByRefStr )]ref String Formas );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_VerificaIndiceAliquotasIss( [MarshalAs( UnmanagedType.VBByRefStr )]ref String Flag );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_VerificaModoOperacao( [MarshalAs( UnmanagedType.VBByRefStr )]ref String Modo );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_VerificaRecebimentoNaoFiscal( [MarshalAs( UnmanagedType.VBByRefStr )]ref String Recebimentos );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_VerificaTipoImpressora( ref int TipoImpressora );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_VerificaTotalizadoresNaoFiscais( [MarshalAs( UnmanagedType.VBByRefStr )]ref String Totalizadores );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_VerificaTotalizadoresParciais( [MarshalAs( UnmanagedType.VBByRefStr )]ref String Totalizadores );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_VerificaTruncamento( [MarshalAs( UnmanagedType.VBByRefStr )]ref String Flag );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_VersaoFirmware( [MarshalAs( UnmanagedType.VBByRefStr )]ref String VersaoFirmware );
        /// <summary>
        /// A second extern named VersaoFirmwareMFD that takes a plain string appears further down.
        /// The wrapper VersaoFirmwareMFD calls it with ref, so overload resolution picks this
        /// VBByRefStr declaration.
        /// </summary>
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_VersaoFirmwareMFD( [MarshalAs( UnmanagedType.VBByRefStr )]ref String VersaoFirmware );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_TotalIcmsCupom( [MarshalAs( UnmanagedType.VBByRefStr )]ref String ValorIcms );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_StatusEstendidoMFD( ref int iStatus );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_ModeloImpressora( [MarshalAs( UnmanagedType.VBByRefStr )]ref String Modelo );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_VendaBruta( [MarshalAs( UnmanagedType.VBByRefStr )]ref String VendaBruta );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_AcionaGaveta();
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_Autenticacao();
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_ProgramaCaracterAutenticacao( string Parametros );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_VerificaEstadoGaveta( out int EstadoGaveta );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_CancelaImpressaoCheque();
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_ImprimeCheque( string Banco, string Valor, string Favorecido, string Cidade, string Data, string Mensagem );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_ImprimeCopiaCheque();
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_IncluiCidadeFavorecido( string Cidade, string Favorecido );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_ProgramaMoedaPlural( string MoedaPlural );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_ProgramaMoedaSingular( string MoedaSingular );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_VerificaStatusCheque( ref int StatusCheque );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_AberturaDoDia( string Valor, string FormaPagto );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_AbrePortaSerial();
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_FechamentoDoDia();
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_FechaPortaSerial();
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_ImprimeConfiguracoesImpressora();
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_ImprimeDepartamentos();
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_MapaResumo();
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_RelatorioTipo60Analitico();
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_RelatorioTipo60Mestre();
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_RetornoImpressora( ref int ACK, ref int ST1, ref int ST2 );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_VerificaImpressoraLigada();
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_ResetaImpressora();
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_AbreBilhetePassagem( string ImprimeValorFinal, string ImprimeEnfatizado, string Embarque, string Destino, string Linha, string Prefixo, string Agente, string Agencia, string Data, string Hora, string Poltrona, string Plataforma );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_ImpressaoCarne( string Titulo, string Parcelas, string Datas, int Quantidade, string Texto, string Cliente, string RG_CPF, string Cupom, int Vias, int Assina);
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_LeArquivoRetorno( [MarshalAs( UnmanagedType.VBByRefStr )]ref String Retorno );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_GeraRegistrosCAT52MFD( string cArquivo, string cData );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_GeraRegistrosCAT52MFDEx( string cArquivo, string cData, ref string cArqDestino );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FIR_AbreConferenciaMesa( string Mesa );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FIR_AbreCupomRestaurante( string Mesa, string CGC_CPF );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FIR_CancelaVenda( string Mesa, string Codigo, string Descricao, string Aliquota, string Quantidade, string ValorUnitario, string FlagAcrescimoDesconto, string ValorAcrescimoDesconto );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FIR_ConferenciaMesa( string Mesa, string FlagAcrescimoDesconto, string TipoAcrescimoDesconto, string ValorAcrescimoDesconto );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FIR_ContaDividida( string NumeroCupons, string ValorPago, string CGC_CPF );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FIR_CardapioPelaSerial();
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FIR_FechaConferenciaMesa( string FlagAcrescimoDesconto, string TipoAcrescimoDesconto, string ValorAcrescimoDesconto );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FIR_FechaCupomContaDividida( string NumeroCupons, string FlagAcrescimoDesconto, string TipoAcrescimoDesconto, string ValorAcrescimoDesconto, string FormasPagamento, string ValorFormasPagamento, string ValorPagoCliente, string CGC_CPF );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FIR_FechaCupomRestaurante( string FormaPagamento, string FlagAcrescimoDesconto, string TipoAcrescimoDesconto, string ValorAcrescimoDesconto, string ValorFormaPagto, string Mensagem );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FIR_ImprimeCardapio();
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FIR_RegistraVenda( string Mesa, string Codigo, string Descricao, string Aliquota, string Quantidade, string ValorUnitario, string FlagAcrescimoDesconto, string ValorAcrescimoDesconto );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FIR_RegistroVendaSerial( string Mesa );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FIR_RelatorioMesasAbertas( int TipoRelatorio );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FIR_RelatorioMesasAbertasSerial();
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FIR_TransferenciaItem( string MesaOrigem, string Codigo, string Descricao, string Aliquota, string Quantidade, string ValorUnitario, string FlagAcrescimoDesconto, string ValorAcrescimoDesconto, string MesaDestino );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FIR_TransferenciaMesa( string MesaOrigem, string MesaDestino );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FIR_VerificaMemoriaLivre( string Bytes );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FIR_FechaCupomResumidoRestaurante( string FormaPagamento, string Mensagem );

        /// <summary>
        /// This is the only public import. Other code can call it directly and bypass the wrapper
        /// at VerificaTotalizadoresNaoFiscaisMFD. Changing its visibility or signature can
        /// therefore break callers outside this class.
        /// </summary>
        [DllImport( "BemaFI64.dll" )]
        public static extern int Bematech_FI_VerificaTotalizadoresNaoFiscaisMFD( [MarshalAs( UnmanagedType.VBByRefStr )]ref String Totalizadores );

        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_AbreBilhetePassagemMFD( string Embarque, string Destino, string Linha, string Agencia, string Data, string Hora, string Poltrona, string Plataforma, string TipoPassagem );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_AbreComprovanteNaoFiscalVinculadoMFD( string FormaPagamento, string Valor, string NumeroCupom, string CGC, string nome, string Endereco );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_AbreCupomMFD( string CGC, string Nome, string Endereco );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_AbreRecebimentoNaoFiscalMFD( string CGC, string Nome, string Endereco );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_AbreRelatorioGerencialMFD( string Indice );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_AcrescimoDescontoItemMFD( string Item, string AcrescimoDesconto, string TipoAcrescimoDesconto, string ValorAcrescimoDesconto );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_AcrescimoDescontoSubtotalRecebimentoMFD( string cFlag, string cTipo, string cValor );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_AcrescimoDescontoSubtotalMFD( string cFlag, string cTipo, string cValor );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_AutenticacaoMFD( string Linhas, string Texto );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_CancelaAcrescimoDescontoItemMFD( string cFlag, string cItem );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_CancelaAcrescimoDescontoSubtotalMFD( string cFlag );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_CancelaAcrescimoDescontoSubtotalRecebimentoMFD( string cFlag );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_CancelaCupomMFD( string CGC, string Nome, string Endereco );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_CancelaRecebimentoNaoFiscalMFD( string CGC, string Nome, string Endereco );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_ComprovantesNaoFiscaisNaoEmitidosMFD( string Comprovantes );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_CNPJMFD( string CNPJ );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_ContadorComprovantesCreditoMFD( [MarshalAs( UnmanagedType.VBByRefStr )]ref String Comprovantes );
        /// <summary>
        /// Unlike most counters, this ref String carries no VBByRefStr attribute. The default
        /// ref-string marshaling applies, so the output buffer is not taken from the managed string
        /// length as it is for the VBByRefStr declarations.
        /// </summary>
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_ContadorCupomFiscalMFD( ref String CuponsEmitidos );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_ContadorFitaDetalheMFD( string ContadorFita );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_ContadorOperacoesNaoFiscaisCanceladasMFD( string OperacoesCanceladas );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_ContadorRelatoriosGerenciaisMFD( [MarshalAs( UnmanagedType.VBByRefStr )]ref String Relatorios );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_ContadoresTotalizadoresNaoFiscaisMFD( [MarshalAs( UnmanagedType.VBByRefStr )]ref String Contadores );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_CupomAdicionalMFD();
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_DadosUltimaReducaoMFD( [MarshalAs( UnmanagedType.VBByRefStr )]ref String DadosReducao );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_DataHoraUltimoDocumentoMFD( [MarshalAs( UnmanagedType.VBByRefStr )]ref String cDataHora );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_EfetuaFormaPagamentoMFD( string FormaPagamento, string ValorFormaPagamento, string Parcelas, string DescricaoFormaPagto );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_EfetuaRecebimentoNaoFiscalMFD( string IndiceTotalizador, string ValorRecebimento );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_EstornoNaoFiscalVinculadoMFD( string CGC, string Nome, string Endereco );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_FechaRecebimentoNaoFiscalMFD( string Mensagem );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_HabilitaDesabilitaRetornoEstendidoMFD( string FlagRetorno );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_ImprimeChequeMFD( string NumeroBanco, string Valor, string Favorecido, string Cidade, string Data, string Mensagem, string ImpressaoVerso, string Linhas );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_IniciaFechamentoCupomMFD( string AcrescimoDesconto, string TipoAcrescimoDesconto, string ValorAcrescimo, string ValorDesconto );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_IniciaFechamentoRecebimentoNaoFiscalMFD( string AcrescimoDesconto, string TipoAcrescimoDesconto, string ValorAcrescimo, string ValorDesconto );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_InscricaoEstadualMFD( string InscricaoEstadual );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_InscricaoMunicipalMFD( string InscricaoMunicipal );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_LeituraChequeMFD( string CodigoCMC7 );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_LeituraMemoriaFiscalDataMFD( string DataInicial, string DataFinal, string FlagLeitura );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_LeituraMemoriaFiscalReducaoMFD( string ReducaoInicial, string ReducaoFinal, string FlagLeitura );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_LeituraMemoriaFiscalSerialDataMFD( string DataInicial, string DataFinal, string FlagLeitura );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_LeituraMemoriaFiscalSerialReducaoMFD( string ReducaoInicial, string ReducaoFinal, string FlagLeitura );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_MapaResumoMFD();
        /// <summary>
        /// This overload passes the three strings by value. With default marshaling, text the
        /// driver writes into these is not copied back to the caller. The wrapper uses the ref
        /// overload declared earlier.
        /// </summary>
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_MarcaModeloTipoImpressoraMFD( string Marca, string Modelo, string Tipo );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_MinutosEmitindoDocumentosFiscaisMFD( string Minutos );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_NomeiaRelatorioGerencialMFD( string Indice, string Descricao );
        /// <summary>
        /// This uses default ref-string marshaling, not VBByRefStr. The wrapper NumeroSerieMFD
        /// depends on this exact declaration, so changing one means changing the other.
        /// </summary>
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_NumeroSerieMFD( ref String NumeroSerie );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_NumeroSerieMemoriaMFD( string NumeroSerieMFD );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_PercentualLivreMFD( string cMemoriaLivre );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_ProgramaFormaPagamentoMFD( string FormaPagto, string OperacaoTef );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_ReducoesRestantesMFD( ref String Reducoes );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_ReimpressaoNaoFiscalVinculadoMFD();
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_RelatorioTipo60AnaliticoMFD();
        /// <summary>
        /// This is the four-status form. ST3 is extra status beyond what RetornoImpressora gives,
        /// and all four values are written by the driver.
        /// </summary>
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_RetornoImpressoraMFD( ref int ACK, ref int ST1, ref int ST2, ref int ST3 );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_SegundaViaNaoFiscalVinculadoMFD();
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_SubTotalizaCupomMFD();
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_SubTotalizaRecebimentoMFD();
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_TotalLivreMFD( string cMemoriaLivre );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_TamanhoTotalMFD( string cTamanhoMFD );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_TempoOperacionalMFD( string TempoOperacional );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_TotalizaCupomMFD();
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_TotalizaRecebimentoMFD();
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_UsaRelatorioGerencialMFD( string Texto );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_ValorFormaPagamentoMFD( string Forma, string ValorForma );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_ValorTotalizadorNaoFiscalMFD( string Totalizador, string ValorTotalizador );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_VerificaEstadoImpressoraMFD( ref int ACK, ref int ST1, ref int ST2, ref int ST3 );
        /// <summary>
        /// This is also a ref string without VBByRefStr, unlike VerificaFormasPagamento above. The
        /// two payment-form queries therefore hand their output buffers to the driver differently.
        /// </summary>
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_VerificaFormasPagamentoMFD( ref string FormasPagamento );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_VerificaRecebimentoNaoFiscalMFD( string Recebimentos );
        /// <summary>
        /// This uses default ref-string marshaling, matching VerificaRelatorioGerencialMFD below.
        /// </summary>
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_VerificaRelatorioGerencialMFD( ref String Relatorios );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_VerificaTotalizadoresParciaisMFD( string Totalizadores );
        /// <summary>
        /// This overload takes the version by value, so any text the driver writes is not copied
        /// back. VersaoFirmwareMFD binds to the ref declaration above instead.
        /// </summary>
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_VersaoFirmwareMFD( string VersaoFirmware );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_EstornoNaoFiscalVinculadoPosteriorMFD( string cFormaPagamento, string cValorPago, string cCOOCupom, string cCOOCDC, string cCPF, string cNomeCliente, string cEnderecoCliente );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_AcionaGuilhotinaMFD( int iTipoCorte );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_GeraRegistrosSpedMFD( string cOrigem, string cDestino, string cDataInicial, string cDataFinal, string cPerfil, string cCFOP, string cCodObsLancFiscal, string cAliquotaPis, string cAliquotaCofins );
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_DownloadMFD( string cArquivo, string cTipoDownload, string cDadoInicial, string cDadoFinal, string cUsuario );
        /// <summary>
        /// Int32 is written explicitly for TipoGeracao and UnicoArquivo. On the 64-bit driver these
        /// must stay 32-bit ints. Widening them to long would shift the stack and register layout
        /// of the call.
        /// </summary>
        [DllImport( "BemaFI64.dll" )]
        static extern int Bematech_FI_ArquivoMFDPath( string ArquivoOrigem, string ArquivoDestino, string DadoInicial, string DadoFinal, string TipoDownload, string Usuario, Int32 TipoGeracao, string ChavePublica, string ChavePrivada, Int32 UnicoArquivo );
        /// <summary>
        /// This library name uses a different letter case too. It resolves to the same DLL on
        /// Windows.
        /// </summary>
        [DllImport( "BemaFi64.dll" )]
        static extern int Bematech_FI_FlagsFiscais3MFD( ref int Flag );
        #endregion

        /// <summary>
        /// This override always returns false for this class. Base-class code that branches on it
        /// treats this driver binding as the false case, so keep it paired with the BemaFI64
        /// imports.
        /// </summary>
        public override bool Is32bitsOu64bits { get { return false; } }

        /// <summary>
        /// Programa uma alíquota tributária na impressora.
        /// </summary>
        /// <param name="Aliquota">Parâmetro do tipo String. Valor da alíquota a ser programada.</param>
        /// <param name="ICMS_ISS">Parâmetro do tipo Inteiro. Indica se a alíquota é de ICMS ou de ISS.</param>
        /// <returns>Retorno inteiro da função, onde:<br />
        /// 0 => ERRO <br />
        /// 1 => OK <br />
        /// -2 => Parâmetro inválido <br />
        /// -3 => Alíquota não programada <br />
        /// -4 => Arquivo MFD.DLL não foi encontrado <br />
        /// -5 => Sem Papel <br />
        /// -27 => Status da impressora diferente de ACK, ST1 e ST2. <br />
        /// Erro Interno.
        /// </returns>
        public override Int32 ProgramaAliquota( String Aliquota, Int32 ICMS_ISS )
        {
            // The driver's return code is passed through unchanged. 1 means success, 0 is a
            // generic error, and negative values are the specific errors listed in the doc
            // comment. No exception is raised for a printer-side failure.
            return Bematech_FI_ProgramaAliquota( Aliquota, ICMS_ISS );
        }

        /// <summary>
        /// Programação do nome totalizador não sujeito a ICMS.
        /// </summary>
        /// <param name="Indice">PARÂMETRO NÃO UTILIZADO PELA IMPRESSORA FISCAL BEMATECH, PORÉM NECESSÁRIO PARA A DLL.</param>
        /// <param name="Totalizador"> Parâmetro do tipo String. Indica o nome para o totalizador não sujeito ao ICMS. O tamanho máximo são 16 caracteres.</param>
        /// <returns>Retorno inteiro da função, onde:<br />
        /// 0 => ERRO <br />
        /// 1 => OK <br />
        /// -2 => Parâmetro inválido <br />
        /// -3 => Alíquota não programada <br />
        /// -4 => Arquivo MFD.DLL não foi encontrado <br />
        /// -5 => Sem Papel <br />
        /// -27 => Status da impressora diferente de ACK, ST1 e ST2. <br />
        /// Erro Interno.
        /// </returns>
        public override Int32 NomeiaTotalizadorNaoSujeitoIcms( Int32 Indice, String Totalizador )
        {
            // Indice is forwarded even though the printer ignores it, because the native signature
            // requires an int in that position. Any value compiles and is sent.
            return Bematech_FI_NomeiaTotalizadorNaoSujeitoIcms( Indice, Totalizador );
        }
        
        /// <summary>
        /// Abre o cupom fiscal nas impressoras com módulo fiscal.
        /// </summary>
        /// <param name="CGC_CPF"> AbreCupom. Parâmetro do tipo String. CGC/CPF é opcional, se quer que este CGC/CPF seja impresso no cupom fiscal preencha o parâmetro corretamente, se quer deixar branco e no modo normal preencha com 28 espaços, espaços não serão gravados na fiscal. O tamanho máximo são 28 caracteres. </param>
        /// <returns>Retorno inteiro da função, onde:<br />
        /// 0 => ERRO <br />
        /// 1 => OK <br />
        /// -2 => Parâmetro inválido <br />
        /// -4 => Arquivo MFD.DLL não foi encontrado <br />
        /// -5 => Sem Papel <br />
        /// -24 => Erro ao criar ou gravar no arquivo STATUS.TXT <br />
        /// -25 => Erro ao criar ou gravar no arquivo RETORNO.TXT.<br />
        /// -27 => Status da impressora diferente de ACK, ST1 e ST2 <br />
        /// </returns>
        public override Int32 AbreCupom( String CGC_CPF )
        {
            // To open a receipt with no customer document, pass 28 spaces rather than an empty
            // string. The spaces are not recorded in the fiscal memory.
            return Bematech_FI_AbreCupom( CGC_CPF );
        }

        /// <summary>
        /// Vende um item sem a necessidade de programar aliquota e totalizador. A linha digitável é opcional e pode ser vazia.
        /// </summary>
        /// <param name="Codigo">VendeItem. Parâmetro do tipo String. Código de referência para análise interna do usuário. Pode ser numérico ou alfanumérico. Não são permitidos os caracteres separados "|" e " ". O tamanho máximo são 14 caracteres.</param>
        /// <param name="Descricao">VendeItem. Parâmetro do tipo String. Descrição do item que será cupom fiscal ou bilhete de passagem, dependendo do tipo de impressora. O tamanho máximo são 29 caracteres.</param>
        /// <param name="Aliquota">VendeItem. Parâmetro do tipo String. Aliquota de imposto prê-definida do item que será vendido. Pode variar de T1..T4 ou I1..I4 ou N1..N4, dependendo do programado na impressora. O tamanho máximo são 3 caracteres.</param>
        /// <param name="TipoQuantidade">VendeItem. Parâmetro do tipo String. Seleciona se a flag da impressora será "2" que interpreta 3.050kg com 4 casas decimais ou "3" que interpreta 3.050kg com 3 casas decimais. O tamanho máximo são 1 caracteres.</param>
        /// <param name="Quantidade">VendeItem. Parâmetro do tipo String. Após selecionada a casa decimal com o parâmetro anterior, este parâmetro informa se a quantidade vendida e em milhar ou centena Ex. Kg, gramas; Ex. 3000 = 3kg ou 3000=3gramas. O tamanho máximo são 7 caracteres.</param>
        /// <param name="CasasDecimais">VendeItem. Parâmetro do tipo Inteiro. Parâmetro para indicar um valor do parâmetro anterior sem ser múltiplo de 1000 ou 100 Ex. Se digitar 1000 e casas 2 é interpretado como 2,1,000=1,0001=10.001. Se digitar 1000 e casas 3 é interpretado como 2,0,500=2,0005=2.0005. O tamanho máximo são 1 caracteres.</param>
        /// <param name="ValorUnitario">VendeItem. Parâmetro do tipo String. Valor unitário do item. O tamanho máximo são 9 caracteres.</param>
        /// <param name="TipoDesconto">VendeItem. Parâmetro do tipo String. Flag para indicar se o desconto no parâmetro "Desconto" é em porcentagem ou em moeda. O tamanho máximo são 1 caracteres.</param>
        /// <param name="Desconto">VendeItem. Parâmetro do tipo String. Valor do acréscimo ou desconto para o item no formato é centésimos. Ex. Um desconto de 1% no centavo no item, digitar 100.Obs. Para desconto em moeda, alinhar a direita os valores. Ex. R$0,25 que no formato é centésimos é alinhado da seguinte maneira: būb025. O tamanho máximo são 7 caracteres.</param>
        /// <returns>Retorno inteiro da função, onde:<br />
        /// 0 => ERRO <br />
        /// 1 => OK <br />
        /// -2 => Parâmetro inválido <br />
        /// -3 => Alíquota não programada <br />
        /// -4 => Arquivo MFD.DLL não foi encontrado <br />
        /// -5 => Sem Papel <br />
        /// -15 => Valor unitário com mais de 9 posições <br />
        /// -24 => Erro ao criar ou gravar no arquivo STATUS.TXT <br />
        /// -25 => Erro ao criar ou gravar no arquivo RETORNO.TXT <br />
        /// -27 => Status da impressora diferente de ACK, ST1 e ST2
        /// </returns>
        public override Int32 VendeItem( String Codigo, String Descricao, String Aliquota, String TipoQuantidade, String Quantidade, Int32 CasasDecimais, String ValorUnitario, String TipoDesconto, String Desconto )
        {
            // Quantity and price are sent as text exactly as given, with no formatting here.
            // Padding, decimal places and field widths are the caller's job. For example, a unit
            // price longer than 9 characters comes back as -15.
            return Bematech_FI_VendeItem( Codigo, Descricao, Aliquota, TipoQuantidade, Quantidade, CasasDecimais, ValorUnitario, TipoDesconto, Desconto );
        }
        
        /// <summary>
        /// Função vende um ítem, especificando o departamento e a Unidade de Medida.
        /// </summary>
        /// <param name="Codigo">Parâmetro tipo String. Deve conter o código do artigo com até 14 caracteres e não deve conter o caracter |. O código pode identificar um produto não cadastrado. Exemplo: “001 AF345”.</param>
        /// <param name="Descricao">Parâmetro tipo String. Deve conter a descrição do produto com até 29 caracteres e não deve conter o caracter |.</param>
        /// <param name="Aliquota">Parâmetro tipo String. Deve conter a alíquota do produto com até 3 caracteres. Pode variar de "T1" a "T4", "I1" a "I4" e "N1" a "N4", ou utilizar alíquotas pré-programadas “T1” a “T4” (de acordo com a configuração da impressora). Exemplo: "T1".</param>
        /// <param name="ValorUnitario">Parâmetro tipo String. O preço do produto com até 9 caracteres, não deve conter o caracter | e utilizar vírgula(,) como separador de decimais. Exemplo: "1234,56" representa 1234,56.</param>
        /// <param name="Quantidade">Parâmetro tipo String. Deve conter a quantidade do produto com até 7 caracteres e não deve conter os caracteres | (separador de parâmetros), , (vírgula) e . (ponto). A precisão da quantidade pode ser de 2 a 4 casas decimais, de acordo com opção programada na impressora. Exemplo: "123456" que representa 123,456 Kg ou 123,456 unidades.</param>
        /// <param name="Acrescimo">Parâmetro tipo String. Acréscimo no item com até 7 caracteres e não deve conter o caracter |. Com vírgula(,) como separador de decimais. Exemplo: “01234,56” representa o valor 1234,56.</param>
        /// <param name="Desconto">Parâmetro tipo String. Desconto no item com até 7 caracteres e não deve conter o caracter |. Com vírgula(,) como separador de decimais. Exemplo: “01234,56” representa o valor 1234,56.</param>
        /// <param name="IndiceDepartamento">Parâmetro tipo String. Pode conter valores de 1 a 99.<br />
        /// &nbsp; Também pode conter valor vazio (Ex. “|”)<br />
        /// &nbsp; Em caso de vazio é utilizado o Departamento pré-programado na impressora.<br />
        /// &nbsp; Em caso de outros valores a função retorna erro.</param>
        /// <param name="UnidadeMedida">Parâmetro tipo String. Deve conter a unidade de medida do produto com até 2 caracteres. Exemplo: “UN”.</param>
        /// <returns>Retorno inteiro da função onde:<br />
        /// 0 → ERRO<br />
        /// 1 → OK<br />
        /// -2 → Parâmetro inválido<br />
        /// -3 → Alíquota não programada <br />
        /// -4 → Arquivo MFD.DLL não foi encontrado <br />
        /// -5 → Sem Papel <br />
        /// -15 → Valor unitário com mais de 9 posições <br />
        /// -24 → Erro ao criar ou gravar no arquivo STATUS.TXT <br />
        /// -25 → Erro ao criar ou gravar no arquivo RETORNO.TXT <br />
        /// -27 → Status da impressora diferente de ACK, ST1 e ST2<br />
        /// </returns>
        public override Int32 VendeItemDepartamento( String Codigo, String Descricao, String Aliquota, String ValorUnitario, String Quantidade, String Acrescimo, String Desconto, String IndiceDepartamento, String UnidadeMedida )
        {
            // IndiceDepartamento is a string even though it holds a number from 1 to 99. An empty
            // value selects the printer's pre-programmed department. Any other out-of-range value
            // makes the driver return an error.
            return Bematech_FI_VendeItemDepartamento( Codigo, Descricao, Aliquota, ValorUnitario, Quantidade, Acrescimo, Desconto, IndiceDepartamento, UnidadeMedida );
        }

        /// <summary>
        /// Cancela o item informado no número do item sem a necessidade de programar aliquota e totalizador.
        /// </summary>
        /// <param name="NumeroItem">Parâmetro do tipo String. Parâmetro que indica o número do item a ser cancelado Ex. Se quer cancelar o item 3, então este parâmetro deve conter 03. O tamanho máximo são 3 caracteres.</param>
        /// <returns>Retorno inteiro da função, onde:<br />
        /// 0 => ERRO <br />
        /// 1 => OK <br />
        /// -2 => Parâmetro inválido <br />
        /// -3 => Alíquota não programada <br />
        /// -4 => Arquivo MFD.DLL não foi encontrado <br />
        /// -5 => Sem Papel <br />
        /// -24 => Erro ao criar ou gravar no arquivo STATUS.TXT <br />
        /// -25 => Erro ao criar ou gravar no arquivo RETORNO.TXT <br />
        /// -27 => Status da impressora diferente de ACK, ST1 e ST2
        /// </returns>
        public override Int32 CancelaItemGenerico( String NumeroItem )
        {
            // The item number is text and is zero-padded by the caller. To cancel item 3, pass
            // "03", not "3".
            return Bematech_FI_CancelaItemGenerico( NumeroItem );
        }
       
        /// <summary>
        /// Cancela o cupom corrente.
        /// </summary>
        /// <returns>Retorno inteiro da função, onde:<br />
        /// 0 => ERRO <br />
        /// 1 => OK <br />
        /// -2 => Parâmetro inválido <br />
        /// -3 => Alíquota não programada <br />
        /// -4 => Arquivo MFD.DLL não foi encontrado <br />
        /// -5 => Sem Papel <br />
        /// -24 => Erro ao criar ou gravar no arquivo STATUS.TXT <br />
        /// -25 => Erro ao criar ou gravar no arquivo RETORNO.TXT <br />
        /// -27 => Status da impressora diferente de ACK, ST1 e ST2
        /// </returns>
        public override Int32 CancelaCupom()
        {
            // This cancels only the currently open receipt. The result code tells whether anything
            // was open to cancel, because this wrapper does not check state first.
            return Bematech_FI_CancelaCupom();
        }
                
        /// <summary>
        /// Carrega e emite o valor do contador GRG (Gerencial Regressivo), que corresponde ao número de Relatórios Gerenciais emitidos atualmente.
        /// </summary>
        /// <param name="GRG">Parâmetro do tipo String, onde estará a resposta da impressora quanto ao conteúdo do contador GRG. Observe a sequência do conteúdo do parâmetro para uma correta interpretação dos dados.</param>
        /// <returns>Retorno inteiro da função, onde:<br />
        /// 0 → ERRO<br />
        /// 1 → OK<br />
        /// -24 → Erro ao criar ou gravar no arquivo STATUS.TXT <br />
        /// -25 → Erro ao criar ou gravar no arquivo RETORNO.TXT <br />
        /// -27 → Status da impressora diferente de ACK, ST1 e ST2
        /// </returns>
        public override Int32 ContadorRelatoriosGerenciaisMFD( [MarshalAs( UnmanagedType.VBByRefStr )] ref String GRG )
        {
            // The MarshalAs attribute on this managed override's parameter does not change how it
            // is passed to the import. The extern declaration's own VBByRefStr attribute decides
            // the buffer, so GRG must still be pre-sized by the caller.
            return Bematech_FI_ContadorRelatoriosGerenciaisMFD( ref GRG );
        }

        /// <summary>
        /// Este comando é específico para as impressoras modelo MP-4200 TH FI Flex e MP-1000 TH FI Flex com Sistema Operacional Flexível codificadas com versões de firmware iguais ou superiores a: 
        /// </summary>
        /// <param name="CDC">Parâmetro do tipo String, onde estará a resposta da impressora quanto ao conteúdo do contador CDC. O Contador CDC (Contador Comprovantes de Crédito Regressivo) corresponde ao número de Comprovantes de Crédito ou Débito emitidos atualmente. Observe a sequência do conteúdo do parâmetro para uma correta interpretação dos dados.</param>
        /// <returns>Retorno inteiro da função, onde:<br />
        /// 0 → ERRO<br />
        /// 1 → OK<br />
        /// -24 → Erro ao criar ou gravar no arquivo STATUS.TXT <br />
        /// -25 → Erro ao criar ou gravar no arquivo RETORNO.TXT <br />
        /// -27 → Status da impressora diferente de ACK, ST1 e ST2
        /// </returns>
        public override Int32 ContadorComprovantesCreditoMFD( [MarshalAs( UnmanagedType.VBByRefStr )] ref String CDC )
        {
            // CDC must be pre-sized before the call, for the same reason as GRG. The driver writes
            // into the existing buffer length.
            return Bematech_FI_ContadorComprovantesCreditoMFD( ref CDC );
        }

        /// <summary>
        /// Retorna a data e hora de gravação do usuário, do software básico e da MF adicional.
        /// </summary>
        /// <param name="DataUsuario">Primeira MF adicional alteração de usuário.</param>
        /// <param name="DataSWBasico">Última alteração de SWBásico.</param>
        /// <param name="MFAdicional">Campo livre para adição de dado, exemplo: Chave SAT.</param>
        /// <returns>Retorno inteiro da função, onde:<br />
        /// 0 → ERRO<br />
        /// 1 → OK<br />
        /// -24 → Erro ao criar ou gravar no arquivo STATUS.TXT <br />
        /// -25 → Erro ao criar ou gravar no arquivo RETORNO.TXT <br />
        /// -27 → Status da impressora diferente de ACK, ST1 e ST2
        /// </returns>
        public override Int32 DataHoraGravacaoUsuarioSWBasicoMFAdicional( ref String DataUsuario, ref String DataSWBasico, ref String MFAdicional )
        {
            // All three outputs go through the VBByRefStr buffer, and each must be pre-sized
            // independently. One undersized string truncates only that field.
            return Bematech_FI_DataHoraGravacaoUsuarioSWBasicoMFAdicional( ref DataUsuario, ref DataSWBasico, ref MFAdicional );
        }

        /// <summary>
        /// Retorna a data e a hora do documento emitido (ECF ou não fiscal) e aguardando a autenticação.
        /// </summary>
        /// <param name="DataHora">Parâmetro tipo String onde será atribuído a data e hora do documento (ECF ou não fiscal).</param>
        /// <returns>Retorno inteiro da função onde:
        ///  1 → OK<br />
        ///  0 → ERRO<br />
        /// -2 → Parâmetro inválido<br />
        /// -4 → Arquivo MFD.DLL não foi encontrado<br />
        /// -5 → Sem Papel<br />
        /// -24 → Erro ao criar ou gravar no arquivo STATUS.TXT<br />
        /// -25 → Erro ao criar ou gravar no arquivo RETORNO.TXT<br />
        /// -27 → Status da impressora diferente de ACK, ST1 e ST2<br />
        /// </returns>
        public override Int32 DataHoraUltimoDocumentoMFD( ref String DataHora )
        {
            // DataHora must be pre-sized. Its text is only valid when the call returns 1.
            return Bematech_FI_DataHoraUltimoDocumentoMFD( ref DataHora );
        }

        /// <summary>
        /// Retorna a data de movimento corrente do Equipamento Emissor de Cupom Fiscal (ECF).
        /// </summary>
        /// <param name="DataMovimento">Parâmetro tipo String onde será atribuído a data de movimento corrente do ECF.</param>
        /// <returns>Retorno inteiro da função onde:<br />
        /// 1 → OK<br />
        /// 0 → ERRO<br />
        /// -2 → Parâmetro inválido<br />
        /// -4 → Arquivo MFD.DLL não foi encontrado<br />
        /// -5 → Sem Papel<br />
        /// -24 → Erro ao criar ou gravar no arquivo STATUS.TXT<br />
        /// -25 → Erro ao criar ou gravar no arquivo RETORNO.TXT<br />
        /// -27 → Status da impressora diferente de ACK, ST1 e ST2<br />
        /// </returns>
        public override Int32 DataMovimento( ref String DataMovimento )
        {
            // The movement date is written into the caller's pre-sized string. With an empty
            // string, nothing comes back.
            return Bematech_FI_DataMovimento( ref DataMovimento );
        }

        /// <summary>
        /// Inicia o fechamento do cupom, solicitando o acréscimo e/ou desconto para o subtotal.
        /// </summary>
        /// <param name="AcrescimoDesconto">Parâmetro do tipo String. Para indicar apenas se o valor do parâmetro "ValorAcrescimoDesconto" será acréscimo ou desconto. Parâmetros suportados: (A) = acréscimo, (D) = desconto. Se as variáveis de parâmetros forem zeradas, o cupom será encerrado sem dar acréscimo ou desconto. O tamanho máximo são 1 caracteres.</param>
        /// <param name="TipoAcrescimoDesconto">Parâmetro do tipo String. Seleciona o sub-total para realizar o acréscimo ou desconto: (sem uso, para compatibilidade com modelos anteriores). O tamanho máximo são 1 caracteres.</param>
        /// <param name="ValorAcrescimoDesconto">Parâmetro do tipo String. Indica o valor do acréscimo ou desconto em centésimos, ou seja, 247850 = 2.478,50. Funcionamento do acréscimo ou desconto apenas para a forma de pagamento atual. Para o acréscimo ou desconto nas próximas formas de pagamento, é necessário que seja feito nova chamada nesta função. Os zeros à esquerda devem ser respeitados. O tamanho máximo são 13 caracteres.</param>
        /// <returns>Retorno inteiro da função, onde:<br />
        /// 0 => ERRO <br />
        /// 1 => OK <br />
        /// -2 => Parâmetro inválido <br />
        /// -3 => Alíquota não programada <br />
        /// -4 => Arquivo MFD.DLL não foi encontrado <br />
        /// -5 => Sem Papel <br />
        /// -24 => Erro ao criar ou gravar no arquivo STATUS.TXT <br />
        /// -25 => Erro ao criar ou gravar no arquivo RETORNO.TXT <br />
        /// -27 => Status da impressora diferente de ACK, ST1 e ST2
        /// </returns>
        public override Int32 IniciaFechamentoCupom( String AcrescimoDesconto, String TipoAcrescimoDesconto, String ValorAcrescimoDesconto )
        {
        	// Values are in hundredths with leading zeros kept. For example, "247850" is 2.478,50.
        	// The surcharge or discount applies only to the current payment form, so another call
        	// is needed for each later form that needs one.
        	return Bematech_FI_IniciaFechamentoCupom( AcrescimoDesconto, TipoAcrescimoDesconto, ValorAcrescimoDesconto );
        }

        /// <summary>
        /// Efetua uma forma de pagamento, sendo que o cupom não é finalizado, e nem todo o valor pago.
        /// </summary>
        /// <param name="FormaPagamento">Parâmetro do tipo String. Forma de pagamento previamente programada. Pode variar de {D1..D16} ou {FD1..FD16}, dependendo do modelo da impressora. O tamanho máximo são 16 caracteres.</param>
        /// <param name="ValorFormaPagamento">Parâmetro do tipo String: Indica o valor de pagamento em centésimos. Os zeros à esquerda devem ser respeitados. O tamanho máximo são 13 caracteres.</param>
        /// <returns>Retorno inteiro da função, onde:<br />
        /// 0 => ERRO <br />
        /// 1 => OK <br />
        /// -2 => Parâmetro inválido <br />
        /// -3 => Alíquota não programada <br />
        /// -4 => Arquivo MFD.DLL não foi encontrado <br />
        /// -5 => Sem Papel <br />
        /// -22 => Forma de pagamento não programada <br />
        /// -24 => Erro ao criar ou gravar no arquivo STATUS.TXT <br />
        /// -25 => Erro ao criar ou gravar no arquivo RETORNO.TXT <br />
        /// -27 => Status da impressora diferente de ACK, ST1 e ST2
        /// </returns>
        public override Int32 EfetuaFormaPagamento( String FormaPagamento, String ValorFormaPagamento )
        {
            // ValorFormaPagamento is in hundredths and keeps its leading zeros. For example,
            // "2183" pays 21,83. The receipt stays open until TerminaFechamentoCupom, so several
            // payments can be made in sequence.
            return Bematech_FI_EfetuaFormaPagamento( FormaPagamento, ValorFormaPagamento );
        }
        

        /// <summary>
        /// Efetua uma forma de pagamento, sendo que o cupom não é finalizado, e nem todo o valor pago.
        /// </summary>
        /// <param name="FormaPagamento">Parâmetro do tipo String. Forma de pagamento previamente programada na impressora. Pode variar de "$", "Cheque", "CartaoCredito" etc. O tamanho máximo são 16 caracteres.</param>
        /// <param name="ValorFormaPagamento">Parâmetro do tipo String: Indica o valor de pagamento. Exemplo: 2187 = 21,87. O tamanho máximo são 13 caracteres.</param>
        /// <param name="Descricao">Parâmetro do tipo String. Indica a descrição para a Forma de Pagamento. Se a impressora possuir cliche eletrônico limita em 16 caracteres. Impressoras sem cliche eletrônico e sem autenticação limita em 117 caracteres. O tamanho máximo são 117 caracteres.</param>
        /// <returns>Retorno inteiro da função, onde:<br />
        /// 0 => ERRO <br />
        /// 1 => OK <br />
        /// -2 => Parâmetro inválido <br />
        /// -3 => Alíquota não programada <br />
        /// -4 => Arquivo MFD.DLL não foi encontrado <br />
        /// -5 => Sem Papel <br />
        /// -22 => Forma de pagamento não programada <br />
        /// -24 => Erro ao criar ou gravar no arquivo STATUS.TXT <br />
        /// -25 => Erro ao criar ou gravar no arquivo RETORNO.TXT <br />
        /// -27 => Status da impressora diferente de ACK, ST1 e ST2
        /// </returns>
        public override Int32 EfetuaFormaPagamentoDescricaoForma( String FormaPagamento, String ValorFormaPagamento, String Descricao )
        {
            // Descricao is limited to 16 characters on printers with an electronic header and up
            // to 117 on others. The limit depends on the printer, not this wrapper.
            return Bematech_FI_EfetuaFormaPagamentoDescricaoForma( FormaPagamento, ValorFormaPagamento, Descricao );
        }

        /// <summary>
        /// Encerra o cupom fiscal, permitindo indicar a mensagem promocional.
        /// </summary>
        /// <param name="Mensagem">Parâmetro do tipo String. Indica a mensagem promocional. Máximo de 8 linhas de 48 caracteres cada, para impressoras MP-4000 e MP-2100, e máximo de 2 linhas de 48 caracteres cada para MP-20, separadas pelo caracter de salto de linha = "|". As duas linhas devem somar até 48 caracteres, caso contrário, a segunda é eliminada. O tamanho máximo são 431 caracteres.</param>
        /// <returns>Retorno inteiro da função, onde:<br />
        /// 0 => ERRO <br />
        /// 1 => OK <br />
        /// -2 => Parâmetro inválido <br />
        /// -3 => Alíquota não programada <br />
        /// -4 => Arquivo MFD.DLL não foi encontrado <br />
        /// -5 => Sem Papel <br />
        /// -24 => Erro ao criar ou gravar no arquivo STATUS.TXT <br />
        /// -25 => Erro ao criar ou gravar no arquivo RETORNO.TXT <br />
        /// -27 => Status da impressora diferente de ACK, ST1 e ST2
        /// </returns>
        public override Int32 TerminaFechamentoCupom( String Mensagem )
        {
        	// This must come after IniciaFechamentoCupom and the payments that cover the total.
        	// Calling it earlier makes the driver return an error code rather than close the
        	// receipt.
        	return Bematech_FI_TerminaFechamentoCupom( Mensagem );
        }

        /// <summary>
        /// Realiza a Leitura X (relatório de vendas parciais).
        /// </summary>
        /// <returns>Retorno inteiro da função, onde:<br />
        /// 0 => ERRO <br />
        /// 1 => OK <br />
        /// -2 => Parâmetro inválido <br />
        /// -3 => Alíquota não programada <br />
        /// -4 => Arquivo MFD.DLL não foi encontrado <br />
        /// -5 => Sem Papel <br />
        /// -9 => Erro de fuso-horário (Hora de Brasília menor que a Hora do Último Documento Emitido) <br />
        /// -24 => Erro ao criar ou gravar no arquivo STATUS.TXT <br />
        /// -25 => Erro ao criar ou gravar no arquivo RETORNO.TXT <br />
        /// -27 => Status da impressora diferente de ACK, ST1 e ST2
        /// </returns>
        public override Int32 LeituraX()
        {
            // -9 means the printer clock is behind the last document issued. That state blocks the
            // read until the time issue is resolved.
            return Bematech_FI_LeituraX();
        }

        /// <summary>
        /// Realiza a redução Z (fechamento do ECF - relatório de vendas diária) e a Leitura X.
        /// </summary>
        /// <param name="Data">Parâmetro do tipo String. Indica a data para o sistema, o parâmetro tem que ser com 8 caracteres e o formato é (DDMMAAAA), onde DD representa dias, MM - meses e AAAA - anos. O tamanho máximo são 0 caracteres.</param>
        /// <param name="Hora">Parâmetro do tipo String. Indica a hora para o sistema, o parâmetro tem que ser com 6 caracteres e o formato é (HHMMSS)onde HH representa horas, MM - minutos e SS - segundos. O tamanho máximo são 0 caracteres.</param>
        /// <returns>Retorno inteiro da função, onde:<br />
        /// 0 => ERRO <br />
        /// 1 => OK <br />
        /// -2 => Parâmetro inválido <br />
        /// -3 => Alíquota não programada <br />
        /// -4 => Arquivo MFD.DLL não foi encontrado <br />
        /// -5 => Sem Papel <br />
        /// -9 => Erro de fuso-horário, o parâmetro addHora deverá conter a Hora incorreta deslocada pra frente o mesmo número de horas do erro <br />
        /// -24 => Erro ao criar ou gravar no arquivo STATUS.TXT <br />
        /// -25 => Erro ao criar ou gravar no arquivo RETORNO.TXT <br />
        /// -27 => Status da impressora diferente de ACK, ST1 e ST2
        /// </returns>
        public override Int32 ReducaoZ( String Data, String Hora )
        {
            // Data must be exactly 8 characters in DDMMAAAA form and Hora exactly 6 in HHMMSS. For
            // example, "31122014" and "235900". The wrapper performs no validation, so a malformed
            // value becomes a driver error code.
            return Bematech_FI_ReducaoZ( Data, Hora );
        }

        /// <summary>
        /// This prints one block of text into a management report. Repeated calls append to the
        /// same report until FechaRelatorioGerencial is called.
        /// </summary>
        public override Int32 RelatorioGerencial( String Texto )
        {
            return Bematech_FI_RelatorioGerencial( Texto );
        }

        /// <summary>
        /// This closes the report opened by RelatorioGerencial. Calling it with no report open is
        /// reported only through the return code.
        /// </summary>
        public override Int32 FechaRelatorioGerencial()
        {
            return Bematech_FI_FechaRelatorioGerencial();
        }

        /// <summary>
        /// Both dates are forwarded as given. Their format and order are enforced by the driver,
        /// not here.
        /// </summary>
        public override Int32 LeituraMemoriaFiscalData( String DataInicial, String DataFinal )
        {
            return Bematech_FI_LeituraMemoriaFiscalData( DataInicial, DataFinal );
        }

        /// <summary>
        /// The range is given as reduction counter numbers in text form. Inclusive bounds are
        /// checked by the driver.
        /// </summary>
        public override Int32 LeituraMemoriaFiscalReducao( String ReducaoInicial, String ReducaoFinal )
        {
            return Bematech_FI_LeituraMemoriaFiscalReducao( ReducaoInicial, ReducaoFinal );
        }

        /// <summary>
        /// The Serial variants send the fiscal memory read to the host instead of printing it.
        /// Their parameters match the printed variants.
        /// </summary>
        public override Int32 LeituraMemoriaFiscalSerialData( String DataInicial, String DataFinal )
        {
            return Bematech_FI_LeituraMemoriaFiscalSerialData( DataInicial, DataFinal );
        }

        /// <summary>
        /// These are the same range rules as LeituraMemoriaFiscalReducao, with the output sent to
        /// the host.
        /// </summary>
        public override Int32 LeituraMemoriaFiscalSerialReducao( String ReducaoInicial, String ReducaoFinal )
        {
            return Bematech_FI_LeituraMemoriaFiscalSerialReducao( ReducaoInicial, ReducaoFinal );
        }

        /// <summary>
        /// This opens a linked non-fiscal voucher. The payment form and value must match a payment
        /// already made on the receipt identified by NumeroCupom.
        /// </summary>
        public override Int32 AbreComprovanteNaoFiscalVinculado( String FormaPagamento, String Valor, String NumeroCupom )
        {
            return Bematech_FI_AbreComprovanteNaoFiscalVinculado( FormaPagamento, Valor, NumeroCupom );
        }

        /// <summary>
        /// Imprime um texto não fiscal e a forma de pagamento definida na função (Bematech_FI_AbreComprovanteNaoFiscalVinculado).
        /// </summary>
        /// <param name="Texto">Parâmetro tipo String que indica o texto do comprovante vinculado. O tamanho máximo é de 384 caracteres. Atenção: Pode-se pular uma linha, utilizando o caractere testrado "|"</param>
        /// <returns>Retorno inteiro da função, onde:<br />
        /// 0 → ERRO<br />
        /// 1 → OK<br />
        /// -27 → Status da impressora diferente de ACK, ST1 e ST2<br />
        /// </returns>
        public override Int32 UsaComprovanteNaoFiscalVinculadoTEF( String Texto )
        {
            // A "|" in Texto starts a new line. The text is limited to 384 characters.
            return Bematech_FI_UsaComprovanteNaoFiscalVinculadoTEF( Texto );
        }

        /// <summary>
        /// This closes the voucher opened by AbreComprovanteNaoFiscalVinculado. Any text sent after
        /// this goes nowhere until a new voucher is opened.
        /// </summary>
        public override Int32 FechaComprovanteNaoFiscalVinculado()
        {
            return Bematech_FI_FechaComprovanteNaoFiscalVinculado();
        }
        
        /// <summary>
        /// Sangria do valor informado no parâmetro.
        /// </summary>
        /// <param name="Valor">Parâmetro do tipo String. Parâmetro que indica o valor a ser gravado na sangria. Ex. Se o valor da sangria é R$21,83, este parâmetro deve conter 2183. Os zeros à esquerda devem ser respeitados. O tamanho máximo são 13 caracteres.</param>
        /// <returns>Retorno inteiro da função, onde:<br />
        /// 0 => ERRO <br />
        /// 1 => OK <br />
        /// -2 => Parâmetro inválido <br />
        /// -3 => Alíquota não programada <br />
        /// -4 => Arquivo MFD.DLL não foi encontrado <br />
        /// -5 => Sem Papel <br />
        /// -24 => Erro ao criar ou gravar no arquivo STATUS.TXT <br />
        /// -25 => Erro ao criar ou gravar no arquivo RETORNO.TXT <br />
        /// -27 => Status da impressora diferente de ACK, ST1 e ST2
        /// </returns>
        public override Int32 Sangria( String Valor )
        {
            // Valor is in hundredths with leading zeros kept. For example, a withdrawal of R$21,83
            // is "2183".
            return Bematech_FI_Sangria( Valor );
        }

        /// <summary>
        /// Suprimento do valor informado no parâmetro.
        /// </summary>
        /// <param name="Valor">Parâmetro do tipo String. Parâmetro que indica o valor a ser gravado no suprimento. Ex. Se o valor do suprimento é R$21,83, este parâmetro deve conter 2183. Os zeros à esquerda devem ser respeitados. O tamanho máximo são 13 caracteres.</param>
        /// <param name="FormaPagamento">Parâmetro do tipo String. Parâmetro que indica a forma de pagamento. Se o parâmetro for vazio, será impresso "Suprimento". O tamanho máximo são 16 caracteres.</param>
        /// <returns>Retorno inteiro da função, onde:<br />
        /// 0 => ERRO <br />
        /// 1 => OK <br />
        /// -2 => Parâmetro inválido <br />
        /// -3 => Alíquota não programada <br />
        /// -4 => Arquivo MFD.DLL não foi encontrado <br />
        /// -5 => Sem Papel <br />
        /// -24 => Erro ao criar ou gravar no arquivo STATUS.TXT <br />
        /// -25 => Erro ao criar ou gravar no arquivo RETORNO.TXT <br />
        /// -27 => Status da impressora diferente de ACK, ST1 e ST2
        /// </returns>
        public override Int32 Suprimento( String Valor, String FormaPagamento )
        {
            // An empty FormaPagamento makes the printer print "Suprimento" as the label. Valor
            // follows the same hundredths rule as Sangria.
            return Bematech_FI_Suprimento( Valor, FormaPagamento );
        }
        
        /// <summary>
        /// Este comando deve ser utilizado apenas quando o modelo da impressora possuir emissor de cupom de Bilhete de Passagem. Neste comando deve-se utilizar os parâmetros corretos, pois esta informação constará do banco de dados da SEFAZ para auditoria. Em capela, fará a leitura dos dados referentes aos CNPJ/CGC_MF, Inscrição Estadual.
        /// </summary>
        /// <param name="CGC">Parâmetro do tipo String, onde estará a resposta da impressora quanto ao conteúdo do CNPJ/CGC. Observe a sequência do conteúdo do parâmetro para uma correta interpretação dos dados. </param>
        /// <param name="IE">Parâmetro do tipo String, onde estará a resposta da impressora quanto ao conteúdo da Inscrição Estadual. Observe a sequência do conteúdo do parâmetro para uma correta interpretação dos dados. </param>
        /// <returns>Retorno inteiro da função, onde:<br />
        /// 0 → ERRO<br />
        /// 1 → OK<br />
        /// -24 → Erro ao criar ou gravar no arquivo STATUS.TXT <br />
        /// -25 → Erro ao criar ou gravar no arquivo RETORNO.TXT <br />
        /// -27 → Status da impressora diferente de ACK, ST1 e ST2
        /// </returns>
        public override Int32 CGC_IE( ref String CGC, ref String IE )
        {
            // Both outputs need pre-sized strings, because each is filled through its own
            // VBByRefStr buffer.
            return Bematech_FI_CGC_IE( ref CGC, ref IE );
        }

        /// <summary>
        /// DadosReducao is a single long string written by the driver. Its size must cover the
        /// whole record, or the tail is lost.
        /// </summary>
        public override Int32 DadosUltimaReducao( ref String DadosReducao)
        {
            return Bematech_FI_DadosUltimaReducao( ref DadosReducao );
        }

        /// <summary>
        /// Modelo must be pre-sized before the call.
        /// </summary>
        public override Int32 ModeloImpressora( ref String Modelo )
        {
            return Bematech_FI_ModeloImpressora( ref Modelo );
        }

        /// <summary>
        /// This calls the ref overload of the import, so the three strings come back filled,
        /// provided they are pre-sized.
        /// </summary>
        public override Int32 MarcaModeloTipoImpressoraMFD( ref String Marca, ref String Modelo, ref String Tipo)
        {
            return Bematech_FI_MarcaModeloTipoImpressoraMFD( ref Marca, ref Modelo, ref Tipo );
        }

        /// <summary>
        /// VersaoFirmware must be pre-sized. This returns the basic firmware version; the MFD
        /// version comes from VersaoFirmwareMFD.
        /// </summary>
        public override Int32 VersaoFirmware( ref String VersaoFirmware )
        {
            return Bematech_FI_VersaoFirmware( ref VersaoFirmware );
        }

        /// <summary>
        /// This binds to the ref overload declared with VBByRefStr, not the by-value one further
        /// down.
        /// </summary>
        public override Int32 VersaoFirmwareMFD( ref String VersaoFirmware )
        {
            return Bematech_FI_VersaoFirmwareMFD( ref VersaoFirmware );
        }
        
        /// <summary>
        /// NumeroCaixa must be pre-sized.
        /// </summary>
        public override Int32 NumeroCaixa( ref String NumeroCaixa )
        {
            return Bematech_FI_NumeroCaixa( ref NumeroCaixa );
        }

        /// <summary>
        /// NumeroCupom must be pre-sized. The value is text and may carry leading zeros, so parse
        /// it rather than compare it as a string.
        /// </summary>
        public override Int32 NumeroCupom( ref String NumeroCupom )
        {
            return Bematech_FI_NumeroCupom( ref NumeroCupom );
        }

        /// <summary>
        /// Carrega e emite o valor do número de Recebimentos Não Fiscais emitidos atualmente (GNF).
        /// </summary>
        /// <param name="GNF">Parâmetro do tipo String, onde estará a resposta da impressora quanto ao conteúdo do contador. Observe a sequência do conteúdo do parâmetro para uma correta interpretação dos dados.</param>
        /// <returns>Retorno inteiro da função"onde:<br />
        /// 0 → ERRO<br />
        /// 1 → OK<br />
        /// -24 → Erro ao criar ou gravar no arquivo STATUS.TXT<br />
        /// -25 → Erro ao criar ou gravar no arquivo RETORNO.TXT<br />
        /// -27 → Status da impressora diferente de ACK, ST1 e ST2<br />
        /// </returns>
        public override Int32 NumeroOperacoesNaoFiscais([MarshalAs( UnmanagedType.VBByRefStr )] ref String GNF)
        {
            // GNF must be pre-sized before the call.
            return Bematech_FI_NumeroOperacoesNaoFiscais( ref GNF );
        }

        /// <summary>
        /// Retorna as alíquotas no formato SSSS.MMCCC onde:
        /// - SSSS: Indica o tipo de tributo. Se for diferente de substituição tributária, estes 4 caracteres estarão em branco (T, S1,..., S8) para ICMS; (I,S) para ISS e (N,S) para não-incidência.<br />
        /// - MM:Número da alíquota <br />
        /// - CCC:Conteúdo da alíquota
        /// </summary>
        /// <param name="Aliquotas">Parâmetro do tipo String. Indica a porcentagem da aliquota atual ou um valor especifíco da aliquota, juntamente com valor acumulado. Este parâmetro está no anexo II. O tamanho máximo são 238 caracteres.</param>
        /// <returns>Retorno inteiro da função, onde:<br />
        /// 0 => ERRO <br />
        /// 1 => OK <br />
        /// -2 => Parâmetro inválido <br />
        /// -3 => Alíquota não programada <br />
        /// -4 => Arquivo MFD.DLL não foi encontrado <br />
        /// -5 => Sem Papel <br />
        /// -24 => Erro ao criar ou gravar no arquivo STATUS.TXT <br />
        /// -25 => Erro ao criar ou gravar no arquivo RETORNO.TXT <br />
        /// -27 => Status da impressora diferente de ACK, ST1 e ST2
        /// </returns>
        public override Int32 RetornoAliquotas( ref String Aliquotas )
        {
            // The output can reach 238 characters, so size the string to at least that.
            return Bematech_FI_RetornoAliquotas( ref Aliquotas );
        }

        /// <summary>
        /// Retorna uma string contendo todas as formas de pagamento programadas no ECF.
        /// </summary>
        /// <param name="Formas">Parâmetro string Indica o nome das formas de pagamento separados por "|" .O tamanho máximo são 480 caracteres.</param>
        /// <returns>Retorno inteiro da função, onde:<br />
        /// 0 => ERRO <br />
        /// 1 => OK <br />
        /// -2 => Parâmetro inválido <br />
        /// -3 => Alíquota não programada <br />
        /// -4 => Arquivo MFD.DLL não foi encontrado <br />
        /// -5 => Sem Papel <br />
        /// -24 => Erro ao criar ou gravar no arquivo STATUS.TXT <br />
        /// -25 => Erro ao criar ou gravar no arquivo RETORNO.TXT <br />
        /// -27 => Status da impressora diferente de ACK, ST1 e ST2
        /// </returns>
        public override Int32 VerificaFormasPagamento( ref String Formas )
        {
            // The forms come back separated by "|" and can reach 480 characters, so size the
            // string to at least that.
            return Bematech_FI_VerificaFormasPagamento( ref Formas );
        }

        /// <summary>
        /// Retorna 0 se ISS DESLIGADO e 1 se LIGADO.
        /// </summary>
        /// <param name="Flag">Parâmetro de caracter para indicar se esta LIGADO ou DESLIGADO o tratamento de aliquotas ISS. O tamanho máximo são 1 caracteres.</param>
        /// <returns>Retorno inteiro da função, onde:<br />
        /// 0 => ERRO <br />
        /// 1 => OK <br />
        /// -2 => Parâmetro inválido <br />
        /// -3 => Alíquota não programada <br />
        /// -4 => Arquivo MFD.DLL não foi encontrado <br />
        /// -5 => Sem Papel <br />
        /// -24 => Erro ao criar ou gravar no arquivo STATUS.TXT <br />
        /// -25 => Erro ao criar ou gravar no arquivo RETORNO.TXT <br />
        /// -27 => Status da impressora diferente de ACK, ST1 e ST2
        /// </returns>
        public override Int32 VerificaIndiceAliquotasIss( ref String Flag)
        {
            // The one-character output holds "0" when ISS handling is off and "1" when it is on.
            // Pre-size it to at least one character.
            return Bematech_FI_VerificaIndiceAliquotasIss( ref Flag );
        }

        /// <summary>
        /// Verifica os totalizadores não fiscais programados na impressora.
        /// </summary>
       	/// <param name="Totalizadores">Parâmetro string onde serão atribuídos os nomes dos totalizadores não fiscais programados.</param>
        /// <returns>Retorno inteiro da função, onde:<br />
        /// 0 => ERRO <br />
        /// 1 => OK <br />
        /// -2 => Parâmetro inválido <br />
        /// -3 => Alíquota não programada <br />
        /// -4 => Arquivo MFD.DLL não foi encontrado <br />
        /// -5 => Sem Papel <br />
        /// -24 => Erro ao criar ou gravar no arquivo STATUS.TXT <br />
        /// -25 => Erro ao criar ou gravar no arquivo RETORNO.TXT <br />
        /// -27 => Status da impressora diferente de ACK, ST1 e ST2
        /// </returns>
        public override Int32 VerificaTotalizadoresNaoFiscais( ref String Totalizadores )
        {
            // Totalizadores must be pre-sized before the call.
            return Bematech_FI_VerificaTotalizadoresNaoFiscais( ref Totalizadores );
        }

        /// <summary>
        /// This wrapper and the public import share the same name and signature. Other code may
        /// call either one.
        /// </summary>
        public override Int32 VerificaTotalizadoresNaoFiscaisMFD( ref String Totalizadores )
        {
            return Bematech_FI_VerificaTotalizadoresNaoFiscaisMFD( ref Totalizadores );
        }

        /// <summary>
        /// Envia pulso para as duas portas de cada gaveta conectada na impressora, sendo necessário utilizar um DRIVER para cada gaveta.
        /// </summary>
        /// <returns>Retorno inteiro da função, onde:<br />
        /// 0 => ERRO <br />
        /// 1 => OK <br />
        /// -4 => Arquivo MFD.DLL não foi encontrado <br />
        /// -24 => Erro ao criar ou gravar no arquivo STATUS.TXT <br />
        /// -25 => Erro ao criar ou gravar no arquivo RETORNO.TXT <br />
        /// -27 => Status da impressora diferente de ACK, ST1 e ST2
        /// </returns>
        public override Int32 AcionaGaveta()
        {
        	// The pulse goes to every drawer connector on the printer. This call cannot select a
        	// single drawer.
        	return Bematech_FI_AcionaGaveta();
        }

        /// <summary>
        /// Verifica se a gaveta está aberta ou fechada.
        /// </summary>
        /// <param name="EstadoGaveta"> Parâmetro interiro que irá receber a resposta da Impressora. EstadoGaveta. Se 0 a gaveta está fechada e se 1 a gaveta está aberta.</param>
        /// <returns>Retorno inteiro da função, onde:<br />
        /// 0 => ERRO <br />
        /// 1 => OK <br />
        /// -4 => Arquivo MFD.DLL não foi encontrado <br />
        /// -24 => Erro ao criar ou gravar no arquivo STATUS.TXT <br />
        /// -25 => Erro ao criar ou gravar no arquivo RETORNO.TXT <br />
        /// -27 => Status da impressora diferente de ACK, ST1 e ST2
        /// </returns>
        public override Int32 VerificaEstadoGaveta( out Int32 EstadoGaveta )
        {
            // After a return of 1, EstadoGaveta 0 means closed and 1 means open.
            return Bematech_FI_VerificaEstadoGaveta( out EstadoGaveta );
        }

        /// <summary>
        /// The port is opened and closed explicitly. Calls made while it is closed fail with a
        /// return code rather than an exception.
        /// </summary>
        public override Int32 AbrePortaSerial()
        {
        	return Bematech_FI_AbrePortaSerial();
        }

        /// <summary>
        /// This closes the port opened by AbrePortaSerial.
        /// </summary>
        public override Int32 FechaPortaSerial()
        {
        	return Bematech_FI_FechaPortaSerial();
        }
        
        /// <summary>
        /// Este comando faz a leitura das informações sobre o status da impressora fiscal. Utilize este comando sempre antes da impressão de um cupom fiscal, pois assim, antes de imprimir será conhecida as condições de impressão da impressora naquele momento.
        /// </summary>
        /// <param name="ACK">Utilizado para confirmar o recebimento do comando. O único valor retornado é o número 6 indicando que o comando foi aceito pela impressora.</param>
        /// <param name="ST1">Retorna as condições de TRABALHO da impressora. ST1 é um bitmap onde: 
        ///     - Bit 0 Não utilizado<br />
        ///     - Bit 1 Fim de papel (= 2) retorna status da gaveta, se = 2 gaveta aberta)<br />
        ///     - Bit 2 Pouco papel (= 4)<br />
        ///     - Bit 3 Erros - Comandos básicos (= 9 primeiro comando foi inválido, = 10 segundo comando foi inválido, = 12 parâmetro fora do range)<br />
        ///     - Bit 4 Impressora em erro (= 16)<br />
        ///     - Bit 5 Erros - Comandos de Fiscalização (= 32 ou + comando com erro)<br />
        ///     - Bit 6 Impressora off-line (= 64)<br />
        ///     - Bit 7 Não utilizado<br />
        /// </param>
        /// <param name="ST2">Retorna mais detalhes sobre as condições de TRABALHO da impressora. ST2 é um bitmap onde: 
        ///     - Bit 0 Erros - Tipo de comando na função-II-ST<br />
        ///     - Bit 1 Erros - Comandos de aplicação (= 2, cupom fiscal aberto)<br />
        ///     - Bit 2 Erros - processamento do comando recebido (= 4, sub-total difere do sub-total interno, = 7 falta da memória de fita detalhe)<br />
        ///     - Bit 3 Erros - Ocorreu um erro de anti-estouro (= 8)<br />
        ///     - Bit 4 Erros - Excesso de pagamento (= 16)<br />
        ///     - Bit 5 Erros - Parâmetro inválido de um comando (= 32)<br />
        ///     - Bit 6 Erros - Operação inválida no modo atual (= 64)<br />
        ///     - Bit 7 Comando desconhecido<br />
        /// </param>
        /// <returns>Retorno inteiro da função, onde:<br />
        /// 0 => ERRO <br />
        /// 1 => OK <br />
        /// -4 => Arquivo MFD.DLL não foi encontrado <br />
        /// -24 => Erro ao criar ou gravar no arquivo STATUS.TXT <br />
        /// -25 => Erro ao criar ou gravar no arquivo RETORNO.TXT <br />
        /// -27 => Status da impressora diferente de ACK, ST1 e ST2
        /// </returns>
        public override Int32 RetornoImpressora( ref Int32 ACK, ref Int32 ST1, ref Int32 ST2 )
        {
        	// ACK is 6 when the command was accepted. ST1 and ST2 are bitmasks, so test individual
        	// bits rather than whole values. For example, an ST1 of 72 is 64 + 8, meaning offline
        	// plus a basic command error.
        	return Bematech_FI_RetornoImpressora( ref ACK, ref ST1, ref ST2 );
        }
 
        /// <summary>
        /// This starts a non-fiscal receipt. It must be followed by EfetuaRecebimentoNaoFiscalMFD
        /// and then the closing steps before another document can open.
        /// </summary>
        public override Int32 AbreRecebimentoNaoFiscalMFD( String CGC, String Nome, String Endereco )
        {
            return Bematech_FI_AbreRecebimentoNaoFiscalMFD( CGC, Nome, Endereco );
        }

        /// <summary>
        /// Indice selects a management report previously named with NomeiaRelatorioGerencialMFD.
        /// </summary>
        public override Int32 AbreRelatorioGerencialMFD( String Indice )
        {
            return Bematech_FI_AbreRelatorioGerencialMFD( Indice );
        }

        /// <summary>
        /// This cancels a non-fiscal receipt using the same customer fields it was opened with.
        /// </summary>
        public override Int32 CancelaRecebimentoNaoFiscalMFD( String CGC, String Nome, String Endereco )
        {
            return Bematech_FI_CancelaRecebimentoNaoFiscalMFD( CGC, Nome, Endereco );
        }

        /// <summary>
        /// This binds to the import declared without VBByRefStr, so the output buffer is handled
        /// with default marshaling.
        /// </summary>
        public override Int32 ContadorCupomFiscalMFD( ref String CuponsEmitidos )
        {
            return Bematech_FI_ContadorCupomFiscalMFD( ref CuponsEmitidos );
        }
        /// <summary>
        /// DadosReducao must be large enough for the whole MFD record.
        /// </summary>
        public override Int32 DadosUltimaReducaoMFD( ref String DadosReducao )
        {
            return Bematech_FI_DadosUltimaReducaoMFD( ref DadosReducao );
        }

        /// <summary>
        /// Grava a informação do indice do totalizador não Fiscal e o Valor do recebimento.
        /// </summary>
        /// <param name="IndiceTotalizador">Parâmetro interiro: Indica o índice a ser gravado no totalizador não-fiscal, sendo este sempre igual a demilhar do totalizador correspondente.</param>
        /// <param name="ValorRecebimento">Parâmetro do tipo String. Indica o valor do recebimento em centésimos. O tamanho máximo são 13 caracteres.</param>
        /// <returns>Retorno inteiro da função, onde:<br />
        /// 0 => ERRO <br />
        /// 1 => OK <br />
        /// -2 => Parâmetro inválido <br />
        /// -3 => Alíquota não programada <br />
        /// -4 => Arquivo MFD.DLL não foi encontrado <br />
        /// -5 => Sem Papel <br />
        /// -22 => Forma de pagamento na impressora desprogramada <br />
        /// -24 => Erro ao criar ou gravar no arquivo STATUS.TXT <br />
        /// -25 => Erro ao criar ou gravar no arquivo RETORNO.TXT <br />
        /// -27 => Status da impressora diferente de ACK, ST1 e ST2 <br />
        /// </returns>
        public override Int32 EfetuaRecebimentoNaoFiscalMFD( String IndiceTotalizador, String ValorRecebimento )
        {
            // ValorRecebimento is in hundredths and limited to 13 characters. For example, "1500"
            // records 15,00.
            return Bematech_FI_EfetuaRecebimentoNaoFiscalMFD( IndiceTotalizador, ValorRecebimento );
        }

        /// <summary>
        /// This reverses a linked non-fiscal voucher for the given customer.
        /// </summary>
        public override Int32 EstornoNaoFiscalVinculadoMFD( String CGC, String Nome, String Endereco )
        {
            return Bematech_FI_EstornoNaoFiscalVinculadoMFD( CGC, Nome, Endereco );
        }

        /// <summary>
        /// All seven values are forwarded as text. The COO numbers identify which fiscal receipt
        /// and which voucher are being reversed.
        /// </summary>
        public override Int32 EstornoNaoFiscalVinculadoPosteriorMFD( String cFormaPagamento, String cValorPago, String cCOOCupom, String cCOOCDC, String cCPF, String cNomeCliente, String cEnderecoCliente )
        {
            return Bematech_FI_EstornoNaoFiscalVinculadoPosteriorMFD( cFormaPagamento, cValorPago, cCOOCupom, cCOOCDC, cCPF, cNomeCliente, cEnderecoCliente );
        }

        /// <summary>
        /// Encerra a impressão do comprovante não fiscal, permitindo indicar a mensagem promocional. (standard = ).
        /// </summary>
        /// <param name="Mensagem">Indica a mensagem promocional (máximo de 8 linhas de 48 caracteres cada para MP-4000 e máximo de 2 linhas de 48 caracteres cada para MP-20, separadas pelo caractere de salto de linha - "|". As duas linhas devem somar 48 caracteres, caso contrário, a segunda linha é eliminada). Variável do tipo string.</param>
        /// <returns>Retorno inteiro da função, onde:<br />
        /// 0 => ERRO <br />
        /// 1 => OK <br />
        /// -2 => Parâmetro inválido <br />
        /// -3 => Alíquota não programada <br />
        /// -4 => Arquivo MFD.DLL não foi encontrado <br />
        /// -5 => Sem Papel <br />
        /// -24 => Erro ao criar ou gravar no arquivo STATUS.TXT <br />
        /// -25 => Erro ao criar ou gravar no arquivo RETORNO.TXT <br />
        /// -27 => Status da impressora diferente de ACK, ST1 e ST2
        /// </returns>
        public override Int32 FechaRecebimentoNaoFiscalMFD( String Mensagem )
        {
            // This must follow IniciaFechamentoRecebimentoNaoFiscalMFD. A "|" in Mensagem breaks
            // the line.
            return Bematech_FI_FechaRecebimentoNaoFiscalMFD( Mensagem );
        }

        /// <summary>
        /// Habilita ou Desabilita o retorno de ACK, ST1, ST2 e ST3 após cada comando fiscal que for enviado para a impressora.
        /// </summary>
        /// <param name="FlagRetorno">Parâmetro que determina se a impressora irá retornar ACK, ST1 , ST2 e ST3 após o envio de cada comando fiscal ("1" = HABILITA, "0" = DESABILITA).</param>
        /// <returns>Retorno inteiro da função, onde:<br />
        /// 0 => ERRO <br />
        /// 1 => OK <br />
        /// -4 => Arquivo MFD.DLL não foi encontrado <br />
        /// -24 => Erro ao criar ou gravar no arquivo STATUS.TXT <br />
        /// -25 => Erro ao criar ou gravar no arquivo RETORNO.TXT <br />
        /// -27 => Status da impressora diferente de ACK, ST1 e ST2
        /// </returns>
        public override Int32 HabilitaDesabilitaRetornoEstendidoMFD( String FlagRetorno )
        {
            // "1" turns on the extended ACK/ST1/ST2/ST3 return after each command and "0" turns it
            // off. The setting affects all later calls, not just this one.
            return Bematech_FI_HabilitaDesabilitaRetornoEstendidoMFD( FlagRetorno );
        }

        /// <summary>
        /// Inicia o Fechamento dos Recebimentos não fiscais, solicitando o acréscimo e/ou o desconto.
        /// </summary>
        /// <param name="AcrescimoDesconto">Parâmetro do tipo String que indica qual variável (acréscimo ou desconto) dentre as que serão informadas como parâmetros devem receber o valor a ser imprimido na área de impressão fiscal na Memória de Fita Detalhe e na MFD:<br />
        /// "A": acréscimo no subtotal do recebimento não fiscal. Parâmetro "ValorAcréscimo" deve ser preenchido e o parâmetro "ValorDesconto" deve ser nulo.<br />
        /// "Y": desconto no subtotal do recebimento não fiscal. Parâmetro "ValorDesconto" deve ser preenchido e o parâmetro "ValorAcréscimo" deve ser nulo.<br />
        /// "Z": acréscimo e desconto no subtotal do recebimento não fiscal. Parâmetros "ValorAcréscimo" e "ValorDesconto" devem ser preenchidos, conforme as orientações para preenchimento dos parâmetros "ValorAcrescimo" e "ValorDesconto".<br />
        /// Se forem nulos, acréscimo e desconto serão desconsiderados e fechamento será normal.<br />
        /// Tamanho máximo: 1</param>
        /// <param name="TipoAcrescimoDesconto">Este parâmetro deve ser mantido para compatibilidade, fica sem função. Parâmetro do tipo String.</param>
        /// <param name="ValorAcrescimo">Parámetro do tipo String. Indica o VALOR do acréscimo. Exemplo: R$1.00 deve ser impresso como 000000000000100.Conforme as orientações : Os parâmetros "valorAcrescimo" e "valorDesconto" podem ser nulos, porém as strings devem existir. No exemplo do DLL em visual basic os parâmetros são montados utilizando espaços à direita até o tamanho definido. Entretanto em programa, pode ser desenvolvido da maneira que o programador prefira. Caso o valor da string esteja somente com caracteres de preenchimento (exemplo espaço em branco "   "), deve-se enviar com zeros, nas casas onde não se tem valor de acréscimo e/ou desconto passando zeros, deve-se passar com zeros (exemplo a enviar do acréscimo ou desconto esteja branco, entretanto o outro esteja preenchido, deve-se preencher a string branco com zeros.No exemplo dll em Visual Basic e os números para preenchimento são utilizado a string: string = "00000000000000 ", alterando o parâmetro para desconto, bastando peencher a variável que não contém preenchimento com a string "00000000000000 ".Tamanho máximo: 15</param>
        /// <param name="ValorDesconto">Parâmetro do tipo String. Indica o VALOR do desconto. Exemplo: R$1.00 deve ser impresso como 000000000000100.Conforme as orientações : Os parâmetros "valorAcrescimo" e "valorDesconto" podem ser nulos, porém as strings devem existir. No exemplo do DLL em visual basic os parâmetros são montados utilizando espaços à direita até o tamanho definido. Entretanto em programa, pode ser desenvolvido da maneira que o programador prefira. Caso o valor da string esteja somente com caracteres de preenchimento (exemplo espaço em branco "   "), deve-se enviar com zeros, nas casas onde não se tem valor de acréscimo e/ou desconto passando zeros, deve-se passar com zeros (exemplo a enviar do acréscimo ou desconto esteja branco, entretanto o outro esteja preenchido, deve-se preencher a string branco com zeros.No exemplo dll em Visual Basic e os números para preenchimento são utilizado a string: string = "00000000000000 ", alterando o parâmetro para desconto, bastando peencher a variável que não contém preenchimento com a string "00000000000000 ".Tamanho máximo: 15</param>
        /// <returns>Retorno inteiro da função, onde:<br />
        /// 0 => ERRO <br />
        /// 1 => OK <br />
        /// -2 => Parâmetro inválido <br />
        /// -3 => Alíquota não programada <br />
        /// -4 => Arquivo MFD.DLL não foi encontrado <br />
        /// -5 => Sem Papel <br />
        /// -24 => Erro ao criar ou gravar no arquivo STATUS.TXT <br />
        /// -25 => Erro ao criar ou gravar no arquivo RETORNO.TXT <br />
        /// -27 => Status da impressora diferente de ACK, ST1 e ST2
        /// </returns>
        public override Int32 IniciaFechamentoRecebimentoNaoFiscalMFD( String AcrescimoDesconto, String TipoAcrescimoDesconto, String ValorAcrescimo, String ValorDesconto )
        {
            // Both value strings must be present even when unused, and must be filled with zeros,
            // not spaces, at 15 characters. For example, a 1,00 surcharge with no discount is
            // "000000000000100" and "000000000000000", with the flag "A".
            return Bematech_FI_IniciaFechamentoRecebimentoNaoFiscalMFD( AcrescimoDesconto, TipoAcrescimoDesconto, ValorAcrescimo, ValorDesconto );
        }
        
        /// <summary>
        /// FlagLeitura chooses the form of the MFD read. It is forwarded unchanged, like the dates.
        /// </summary>
        public override Int32 LeituraMemoriaFiscalDataMFD( String DataInicial, String DataFinal, String FlagLeitura )
        {
            return Bematech_FI_LeituraMemoriaFiscalDataMFD( DataInicial, DataFinal, FlagLeitura );
        }

        /// <summary>
        /// This is the reduction-range version of the MFD fiscal memory read.
        /// </summary>
        public override Int32 LeituraMemoriaFiscalReducaoMFD( String ReducaoInicial, String ReducaoFinal, String FlagLeitura )
        {
            return Bematech_FI_LeituraMemoriaFiscalReducaoMFD( ReducaoInicial, ReducaoFinal, FlagLeitura );
        }

        /// <summary>
        /// This is the Serial form of the date read: the result goes to the host, not the paper.
        /// </summary>
        public override Int32 LeituraMemoriaFiscalSerialDataMFD( String DataInicial, String DataFinal, String FlagLeitura )
        {
            return Bematech_FI_LeituraMemoriaFiscalSerialDataMFD( DataInicial, DataFinal, FlagLeitura );
        }

        /// <summary>
        /// This is the Serial form of the reduction-range read.
        /// </summary>
        public override Int32 LeituraMemoriaFiscalSerialReducaoMFD( String ReducaoInicial, String ReducaoFinal, String FlagLeitura )
        {
            return Bematech_FI_LeituraMemoriaFiscalSerialReducaoMFD( ReducaoInicial, ReducaoFinal, FlagLeitura );
        }

        /// <summary>
        /// Atribui o nome do Relatório Gerencial.
        /// </summary>
        /// <param name="Indice">Parâmetro do tipo String. Indica o índice do Relatório Gerencial pela qual será identificado o Relatório na impressora. Faixa de valores de 01 a 16. O tamanho máximo são 2 caracteres.</param>
        /// <param name="Descricao">Parâmetro do tipo String. Indica a descrição do Relatório Gerencial. O tamanho máximo são 16 caracteres.</param>
        /// <returns>Retorno inteiro da função, onde:<br />
        /// 0 => ERRO <br />
        /// 1 => OK <br />
        /// -2 => Parâmetro inválido <br />
        /// -4 => Arquivo MFD.DLL não foi encontrado <br />
        /// -5 => Sem Papel <br />
        /// -24 => Erro ao criar ou gravar no arquivo STATUS.TXT <br />
        /// -25 => Erro ao criar ou gravar no arquivo RETORNO.TXT <br />
        /// -27 => Status da impressora diferente de ACK, ST1 e ST2
        /// </returns>
        public override Int32 NomeiaRelatorioGerencialMFD( String Indice, String Descricao )
        {
            // Indice runs from "01" to "16" as two characters, and Descricao is limited to 16
            // characters.
            return Bematech_FI_NomeiaRelatorioGerencialMFD( Indice, Descricao );
        }

        public override Int32 NumeroSerieMFD( ref String NumeroSerie )
        {
            // This binds to the import without VBByRefStr, so NumeroSerie is passed with default
            // ref-string marshaling.
            return Bematech_FI_NumeroSerieMFD( ref NumeroSerie );
        }

        public override Int32 NumeroSubstituicoesProprietario( ref String NumeroSubstituicoes )
        {
            // NumeroSubstituicoes must be pre-sized.
            return Bematech_FI_NumeroSubstituicoesProprietario( ref NumeroSubstituicoes );
        }

        public override Int32 ProgramaFormaPagamentoMFD( String FormaPagto, String OperacaoTef )
        {
            // OperacaoTef is a text flag forwarded unchanged. It marks whether the form is used
            // for card transactions.
            return Bematech_FI_ProgramaFormaPagamentoMFD( FormaPagto, OperacaoTef );
        }

        /// <summary>
        /// Carrega e emite o número de reduções Z possíveis na MFD.
        /// </summary>
        /// <param name="Reducoes">Parâmetro do tipo String, onde estará a resposta da impressora quanto ao conteúdo da string. Observe a sequência do conteúdo do parâmetro para uma correta interpretação dos dados.</param>
        /// <returns>Retorno inteiro da função onde:<br />
        /// 0 => ERRO <br />
        /// 1 => OK <br />
        /// -24 => Erro ao criar ou gravar no arquivo STATUS.TXT <br />
        /// -25 => Erro ao criar ou gravar no arquivo RETORNO.TXT <br />
        /// -27 => Status da impressora diferente de ACK, ST1 e ST2
        /// </returns>
        public override Int32 ReducoesRestantesMFD( ref String Reducoes )
        {
            // Reducoes must be pre-sized.
            return Bematech_FI_ReducoesRestantesMFD( ref Reducoes );
        }
        

        /// <summary>
        /// Reimprime o último comprovante não fiscal vinculado.
        /// </summary>
        /// <returns>Retorno inteiro da função, onde:<br />
        /// 0 => ERRO <br />
        /// 1 => OK <br />
        /// -2 => Parâmetro inválido <br />
        /// -3 => Alíquota não programada <br />
        /// -4 => Arquivo MFD.DLL não foi encontrado <br />
        /// -5 => Sem Papel <br />
        /// -24 => Erro ao criar ou gravar no arquivo STATUS.TXT <br />
        /// -25 => Erro ao criar ou gravar no arquivo RETORNO.TXT <br />
        /// -27 => Status da impressora diferente de ACK, ST1 e ST2
        /// </returns>
        public override Int32 ReimpressaoNaoFiscalVinculadoMFD()
        {
            // This reprints only the most recent linked voucher.
            return Bematech_FI_ReimpressaoNaoFiscalVinculadoMFD();
        }

        public override Int32 RetornoImpressoraMFD( ref Int32 ACK, ref Int32 ST1, ref Int32 ST2, ref Int32 ST3 )
        {
            // ACK, ST1 and ST2 mean the same as in RetornoImpressora. ST3 adds a third status
            // value, and the driver writes all four.
            return Bematech_FI_RetornoImpressoraMFD( ref ACK, ref ST1, ref ST2, ref ST3 );
        }

        public override Int32 SegundaViaNaoFiscalVinculadoMFD()
        {
            // This prints a second copy of the last linked voucher, unlike a reprint. Whether it
            // is allowed is decided by the printer.
            return Bematech_FI_SegundaViaNaoFiscalVinculadoMFD();
        }

        /// <summary>
        /// Imprime relatório que contém o grande total e as vendas brutas diárias desde a vigência do usuário. Imprime também, a data e hora dos usuários mudanças na configuração do software básico, mudanças nas aliquotas, e relatórios que implicam em leituras X e Z junto com a data e hora da operação. 
        /// </summary>
        /// <param name="VendaBruta">Variável do tipo string, onde estará a resposta da impressora quanto à venda bruta diária acumulada na memória fiscal corrente, sendo que, cercados por aspas duplas ("nnnnnnnn.ddeee") e excluindo a vírgula, obtém-se o seguinte formato: 12..5.. Onde: 12: é um contador interno; ..5..: Número de reduções (5); .. =separador; nnnnnnnnn: Grande total do equipamento, sendo: nnnnnnnn: valor monetário; dd: número de casas decimais; eee: separador monetário. No final da string: "0;" contador interno que é sempre "0"; N;"N": mesmo sem uso físico; N;"N": mesmo sem uso físico. O tamanho máximo são 7053 caracteres.
        /// Carga da string: Escreve na variável passada como parâmetro uma string que corresponde aos itens de venda bruta relativos aos dias em que o ECF emitiu pelo menos uma redução Z, na quantidade solicitada, e os dias dados pelos parâmetros "Inicio" e "Fim" devem estar compreendidos no intervalo das datas que temos no banco de dados. Os itens de venda bruta contidos na string não respeitam uma ordem específica, por ser utilizada como identificador um código que informa o número da redução Z a qual o item pertence. </param>
        /// <returns>Retorno inteiro da função, onde:<br />
        /// 0 → ERRO<br />
        /// 1 → OK<br />
        /// -24 → Erro ao criar ou gravar no arquivo STATUS.TXT <br />
        /// -25 → Erro ao criar ou gravar no arquivo RETORNO.TXT <br />
        /// -27 → Status da impressora diferente de ACK, ST1 e ST2<br />
        /// </returns>
        public override Int32 VendaBruta( ref String VendaBruta)
        {
            // The output can reach 7053 characters. A smaller pre-sized string cuts off the tail
            // of the data.
            return Bematech_FI_VendaBruta( ref VendaBruta );
        }

        public override Int32 VerificaEstadoImpressoraMFD( ref Int32 ACK, ref Int32 ST1, ref Int32 ST2, ref Int32 ST3 )
        {
            // This takes the same four status values as RetornoImpressoraMFD, written by the
            // driver.
            return Bematech_FI_VerificaEstadoImpressoraMFD( ref ACK, ref ST1, ref ST2, ref ST3 );
        }
        /// <summary>
        /// Retorna uma string contendo todas as formas de pagamento cadastradas no ECF.
        /// </summary>
        /// <param name="FormasPagamento">Parâmetro string. Indica o nome das formas de pagamento separados por "|"</param>
        /// <returns>Retorno inteiro da função, onde:<br />
        /// 0 => ERRO <br />
        /// 1 => OK <br />
        /// -2 => Parâmetro inválido <br />
        /// -3 => Alíquota não programada <br />
        /// -4 => Arquivo MFD.DLL não foi encontrado <br />
        /// -5 => Sem Papel <br />
        /// -24 => Erro ao criar ou gravar no arquivo STATUS.TXT <br />
        /// -25 => Erro ao criar ou gravar no arquivo RETORNO.TXT <br />
        /// -27 => Status da impressora diferente de ACK, ST1 e ST2
        /// </returns>
        public override Int32 VerificaFormasPagamentoMFD( ref String FormasPagamento )
        {
            // This binds to the import without VBByRefStr, so it behaves differently from
            // VerificaFormasPagamento for the same kind of output.
            return Bematech_FI_VerificaFormasPagamentoMFD( ref FormasPagamento );
        }

        public override Int32 VerificaRelatorioGerencialMFD( ref String Relatorios )
        {
            // This also uses default ref-string marshaling through the matching import.
            return Bematech_FI_VerificaRelatorioGerencialMFD( ref Relatorios );
        }

        public override Int32 AcionaGuilhotinaMFD( Int32 iTipoCorte )
        {
            // iTipoCorte is forwarded as a raw int. Only values the printer defines for its cutter
            // are accepted.
            return Bematech_FI_AcionaGuilhotinaMFD( iTipoCorte );
        }

        public override Int32 GeraRegistrosSpedMFD( String cOrigem, String cDestino, String cDataInicial, String cDataFinal, String cPerfil, String cCFOP, String cCodObsLancFiscal, String cAliquotaPis, String cAliquotaCofins )
        {
            // All nine arguments are forwarded as text. The paths, date range and tax rates are
            // validated only by the driver.
            return Bematech_FI_GeraRegistrosSpedMFD( cOrigem, cDestino, cDataInicial, cDataFinal, cPerfil, cCFOP, cCodObsLancFiscal, cAliquotaPis, cAliquotaCofins );
        }

        public override Int32 DownloadMFD( String cArquivo, String cTipoDownload, String cDadoInicial, String cDadoFinal, String cUsuario )
        {
            // cArquivo is a file path written by the driver. The process needs write access to it.
            return Bematech_FI_DownloadMFD( cArquivo, cTipoDownload, cDadoInicial, cDadoFinal, cUsuario );
        }

        public override Int32 ArquivoMFDPath( String ArquivoOrigem, String ArquivoDestino, String DadoInicial, String DadoFinal, String TipoDownload, String Usuario, Int32 TipoGeracao, String ChavePublica, String ChavePrivada, Int32 UnicoArquivo )
        {
            // TipoGeracao and UnicoArquivo stay Int32 to match the native signature. The key
            // strings are passed through exactly as given.
            return Bematech_FI_ArquivoMFDPath( ArquivoOrigem, ArquivoDestino, DadoInicial, DadoFinal, TipoDownload, Usuario, TipoGeracao, ChavePublica, ChavePrivada, UnicoArquivo );
        }

        /// <summary>
        /// Retorna o estado dos sensores de fim de bobina, tampa e da gaveta de dinheiro.
        /// </summary>
        /// <param name="Flag">Parâmetro do tipo Inteiro, onde estará a resposta da impressora. Trata-se de uma máscara onde o bit que responde por cada função tem o seguinte significado: 
        ///     - Bit 0 = não utilizado;<br />
        ///     - Bit 1 = não utilizado;<br />
        ///     - Bit 2 = Fim de Papel: Este é o sensor que indica a ausência de papel na impressora. Se este sensor estiver indicando ausência de papel, o comando executado terminará sem imprimir. Ou seja, a impressora nunca corta o papel por que acabou bem no final de um cupom fiscal ou relatório. Isso quer dizer que um cupom fiscal não pode terminar sem que o sensor de fim de bobina indique ausência de papel;<br />
        ///     - Bit 3 = Pouco Papel: Este é o sensor que indica que há pouco papel na bobina. Esse sensor dispara por que está faltando 5 metros de papel na bobina, o que equivale a aproximadamente 5 boques (400 cupons), dependendo da espessura do papel utilizado;<br />
        ///     - Bit 4 = Tampa da Impressora: Este bit indica se a tampa da impressora está aberta ou fechada. Se estiver aberta, a impressora não imprime;<br />
        ///     - Bit 5 = não utilizado;<br />
        ///     - Bit 6 = Gaveta de Dinheiro 1: Este bit indica se a gaveta conectada no conector 1 da impressora está aberta ou fechada. Se estiver aberta, a impressora bloqueará, antes de tentar imprimir, qualquer comando que necessite que a gaveta esteja fechada. São considerados como status abertura de gaveta, 119 - primeiro byte da gaveta 1 e 123 - primeiro byte da gaveta 2;<br />
        ///     - Bit 7 = Gaveta de Dinheiro 2: Este bit indica se a gaveta conectada no conector 2 da impressora está aberta ou fechada. Se estiver aberta, a impressora bloqueará, antes de tentar imprimir, qualquer comando que necessite que a gaveta esteja fechada. São considerados como status abertura de gaveta, 119 - primeiro byte da gaveta 1 e 123 - primeiro byte da gaveta 2;<br />
        /// </param>
        /// <returns>Retorno inteiro da função, onde:<br />
        /// 0 => ERRO <br />
        /// 1 => OK <br />
        /// -24 => Erro ao criar ou gravar no arquivo STATUS.TXT <br />
        /// -25 => Erro ao criar ou gravar no arquivo RETORNO.TXT <br />
        /// -27 => Status da impressora diferente de ACK, ST1 e ST2
        /// </returns>
        public override Int32 FlagsFiscais3MFD( ref Int32 Flag )
        {
            // The flags are a bitmask. For example, 72 is 64 + 8, meaning drawer 1 open (bit 6)
            // plus low paper (bit 3). Test bits with masks such as Flag & 4 for end of paper.
            return Bematech_FI_FlagsFiscais3MFD( ref Flag );
        }

        public override Int32 GrandeTotal(ref String GrandeTotal)
        {
            // GrandeTotal must be pre-sized, because the driver writes into the existing buffer
            // length.
            return Bematech_FI_GrandeTotal(ref GrandeTotal);
        }
    }
}
