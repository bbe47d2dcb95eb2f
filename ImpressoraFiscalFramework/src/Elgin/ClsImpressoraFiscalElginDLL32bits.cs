/*
 * Makes a native DLL's exported functions callable from managed code. A block of static extern
 * P/Invoke declarations binds each export by name. A second block of overrides implements the base
 * class members by passing every argument unchanged to the matching extern and returning its short
 * status code as is. The class holds no fields. Callers pass data in as strings, 16-bit integers
 * or a bool, and get results back through StringBuilder buffers they supply or ref Int16
 * variables. The class checks no call order or argument format and raises nothing on any returned
 * code, so callers must interpret each code themselves.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace ImpressoraFiscalFramework.Elgin
{
    /// <summary>
    /// Every extern here is public static, so code elsewhere can call the native functions directly
    /// and skip the overrides. Both paths reach the same loaded module and behave the same, because
    /// each override adds no logic.
    /// </summary>
    public class ClsImpressoraFiscalElginDLL32bits : ClsImpressoraFiscalElginDLL
    {
        #region Importação Métodos DLL

        /// <summary>
        /// Every declaration in this region keeps the DllImport defaults: ANSI character set, the
        /// platform's default calling convention, no SetLastError, and lookup by method name with
        /// an "A"-suffixed fallback because ExactSpelling is false. Renaming an extern breaks
        /// binding with EntryPointNotFoundException at its first call. If the DLL can't be found on
        /// the search path, DllNotFoundException is thrown at the first call, since the runtime
        /// loads the module lazily.
        /// </summary>
        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_AbreComprovanteNaoFiscalVinculado(string FormaPagamento, string Valor, string NumeroCupom);

        /// <summary>
        /// A string parameter is copied into a temporary null-terminated ANSI buffer for the
        /// duration of the call. Characters the current ANSI code page can't represent are
        /// replaced. A null string reaches the native side as a null pointer, not as an empty
        /// string.
        /// </summary>
        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_AbreCupom(string CGC_CPF);

        /// <summary>
        /// Takes no arguments, so no port or connection setting can be chosen through this
        /// signature; the returned short is the only result.
        /// </summary>
        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_AbrePortaSerial();

        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_AbreRecebimentoNaoFiscalMFD(string CGC, string Nome, string Endereco);

        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_AbreRelatorioGerencialMFD(string Indice);

        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_AcionaGaveta();

        /// <summary>
        /// TipoCorte crosses by value as a 16-bit integer, so the caller can express only values
        /// from -32768 to 32767.
        /// </summary>
        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_AcionaGuilhotinaMFD(System.Int16 TipoCorte);

        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_CancelaCupom();

        /// <summary>
        /// NumeroItem is text, not a number: the caller must format the item index as a string,
        /// since nothing converts it here.
        /// </summary>
        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_CancelaItemGenerico(String NumeroItem);

        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_CancelaRecebimentoNaoFiscalMFD(string CGC,
           string Nome, string Endereco);

        /// <summary>
        /// This is the first of many StringBuilder out-parameters. The runtime marshals a
        /// StringBuilder in and out: the native side gets a buffer sized from Capacity plus a
        /// terminator, and the text is copied back up to the first null. No buffer length is
        /// passed, so the caller must pre-size the builder. For example, new StringBuilder(20)
        /// leaves room for 20 characters, while a bare new StringBuilder() gives only the default
        /// 16.
        /// </summary>
        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_CNPJMFD(System.Text.StringBuilder CNPJ);

        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_ContadorComprovantesCreditoMFD(System.Text.StringBuilder Comprovantes);

        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_ContadorCupomFiscalMFD(System.Text.StringBuilder CuponsEmitidos);

        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_ContadorRelatoriosGerenciaisMFD(System.Text.StringBuilder Relatorios);

        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_DadosUltimaReducaoMFD(System.Text.StringBuilder DadosReducao);

        /// <summary>
        /// Two separate output buffers are filled in one call; each needs its own adequate
        /// capacity.
        /// </summary>
        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_DataHoraImpressora(System.Text.StringBuilder Data, System.Text.StringBuilder Hora);

        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_DataHoraSoftwareBasico(System.Text.StringBuilder DataSW, System.Text.StringBuilder HoraSW);

        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_DataHoraUltimoDocumentoMFD(System.Text.StringBuilder cDataHora);

        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_DataMovimento(System.Text.StringBuilder Data);

        /// <summary>
        /// Five string parameters of the same type sit in a fixed order. Swapping two still
        /// compiles, but the native side then reads them in the wrong roles.
        /// </summary>
        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_DownloadMFD(string Arquivo, String TipoDownload,
            string ParametroInicial, string ParametroFinal, string UsuarioECF);

        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_EfetuaFormaPagamento(string FormaPagamento, string ValorFormaPagamento);

        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_EstornoNaoFiscalVinculadoMFD(string CGC, string Nome, string Endereco);

        /// <summary>
        /// Comando and parametros pass straight through with no quoting, escaping or validation on
        /// the managed side.
        /// </summary>
        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_ExecutaComando(string Comando, string parametros);

        /// <summary>
        /// Works like ExecutaComando but adds an output buffer. The caller chooses retorno's
        /// capacity, and the native side can't learn that capacity from this signature.
        /// </summary>
        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_ExecutaLeitura(string Comando, string parametros, System.Text.StringBuilder retorno);

        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_FechaComprovanteNaoFiscalVinculado();

        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_FechaRelatorioGerencial();

        /// <summary>
        /// Seven positional strings with identical types; the override further down keeps the same
        /// order, so the caller's argument order decides meaning.
        /// </summary>
        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_FormatoDadosMFD(string cArquivoOrigem,
            string cDestino, string cFormatoDados,
            string cTipoDownload, string cDadoInicial,
            string cDadoFinal, string cUsuario);

        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_GrandeTotal(System.Text.StringBuilder GrandeTotal);

        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_HabilitaDesabilitaRetornoEstendidoMFD(String FlagRetorno);

        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_IdentificaConsumidor(string CNPJ_CPF, string Nome, string Endereco);

        /// <summary>
        /// Surcharge or discount type and value are passed as preformatted text; no numeric
        /// formatting or culture conversion happens in this class.
        /// </summary>
        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_IniciaFechamentoCupom(string AcrescimoDesconto, string TipoAcrescimoDesconto, string ValorAcrescimoDesconto);

        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_IniciaFechamentoRecebimentoNaoFiscalMFD(String AcrescimoDesconto,
            String TipoAcrescimoDesconto, String ValorAcrescimo, String ValorDesconto);

        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_InscricaoEstadualMFD(System.Text.StringBuilder InscricaoEstadual);

        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_LeCodigoNacionalIdentificacaoECF(System.Text.StringBuilder sCodigoNacional);

        /// <summary>
        /// A ref Int16 is passed as a pointer to a 16-bit slot. The native side can read the
        /// caller's current value and overwrite it, and the caller sees the written value after the
        /// call returns.
        /// </summary>
        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_LeIndicadores(ref Int16 indicador);

        /// <summary>
        /// Dates and the flag are plain strings; their expected format is whatever the native
        /// function accepts, as nothing here parses or checks them.
        /// </summary>
        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_LeituraMemoriaFiscalData(string DataInicial, string DataFinal, string FlagLeitura);

        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_LeituraMemoriaFiscalReducao(string ReducaoInicial, string ReducaoFinal, string FlagLeitura);

        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_LeituraMemoriaFiscalSerialData(string DataInicial, string DataFinal, string FlagLeitura);

        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_LeituraMemoriaFiscalSerialReducao(string ReducaoInicial, string ReducaoFinal, string FlagLeitura);

        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_LeituraX();

        /// <summary>
        /// Three independent output buffers, each needing its own capacity.
        /// </summary>
        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_MarcaModeloTipoImpressoraMFD(System.Text.StringBuilder Marca, System.Text.StringBuilder Modelo, System.Text.StringBuilder Tipo);

        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_ModeloImpressora(System.Text.StringBuilder ModeloImpressora);

        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_NomeiaRelatorioGerencialMFD(string Indice, string Descricao);

        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_NumeroCaixa(System.Text.StringBuilder NumeroCaixa);

        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_NumeroCupom(System.Text.StringBuilder NumeroCupom);

        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_NumeroOperacoesNaoFiscais(System.Text.StringBuilder NumeroOperacoes);

        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_NumeroSerie(System.Text.StringBuilder NumeroSerie);

        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_NumeroSubstituicoesProprietario(System.Text.StringBuilder NumeroSubstituicoes);

        /// <summary>
        /// Pairs a text argument with a 16-bit selector passed by value.
        /// </summary>
        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_ProgramaAliquota(string Aliquota, System.Int16 ICMS_ISS);

        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_ProgramaFormaPagamentoMFD(String FormaPagto, String OperacaoTef);

        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_ProgramaOperador(String NomeOperador);

        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_ReducaoZ(string Data, string Hora);

        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_RelatorioGerencial(string Texto);

        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_TerminaFechamentoCupom(string Mensagem);

        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_UsaComprovanteNaoFiscalVinculado(string Texto);

        /// <summary>
        /// Mixes one input string with one output buffer; only Valor is written back.
        /// </summary>
        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_ValorTotalizadorNaoFiscalMFD(String Totalizador, System.Text.StringBuilder Valor);

        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_VendaBruta(System.Text.StringBuilder VendaBruta);

        /// <summary>
        /// Takes nine string arguments of the same type in a fixed order, so the compiler can't
        /// catch a reordering. Unit value and quantity must already be formatted as text by the
        /// caller.
        /// </summary>
        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_VendeItemDepartamento(string Codigo, string Descricao, string Aliquota, string ValorUnitario, string Quantidade, string Acrescimo, string Desconto, string IndiceDepartamento, string UnidadeMedida);

        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_VerificaAliquotasICMS(System.Text.StringBuilder AliquotasICMS);

        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_VerificaAliquotasIss(System.Text.StringBuilder AliquotasIss);

        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_VerificaEstadoGaveta(ref Int16 EstadoGaveta);

        /// <summary>
        /// Four ref Int16 slots are filled in one call, in the order ACK, ST1, ST2, ST3; each
        /// caller variable receives its own native-written value.
        /// </summary>
        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_VerificaEstadoImpressoraMFD(ref Int16 ACK, ref Int16 ST1,
        ref Int16 ST2, ref Int16 ST3);

        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_VerificaFormasPagamentoMFD(System.Text.StringBuilder FormasPagamento);

        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_VerificaIndiceAliquotasICMS(System.Text.StringBuilder Flag);

        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_VerificaIndiceAliquotasIss(System.Text.StringBuilder Flag);

        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_VerificaRelatorioGerencialMFD(System.Text.StringBuilder Relatorios);

        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_VerificaTotalizadoresNaoFiscaisMFD(System.Text.StringBuilder Totalizadores);

        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_VerificaZPendente(ref Int16 Flag);

        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_VersaoFirmware(System.Text.StringBuilder VersaoFirmware);

        /// <summary>
        /// Takes nine positional strings; the leading commas are only layout and don't change the
        /// signature.
        /// </summary>
        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_GeraRegistrosSpedMFD(string sArquivoMFD, string sArquivoTXT
            , string sDataInicial, string sDataFinal, string sPerfil, string sCFOP
            , string sCODOBSFiscal, string AliqPIS, string sAliqCOFINS);

        /// <summary>
        /// Takes seven positional strings, in the same arrangement as the override that forwards to
        /// it.
        /// </summary>
        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_GeraArquivoATO17Binario(string szArquivoBinario, string szArquivoTexto,
            string szPeriodoIni, string szPeriodoFim, string TipoPeriodo, string szUsuario, string szTipoLeitura);

        /// <summary>
        /// A bool is marshaled by default as a 4-byte Win32 BOOL, so true crosses as 1 and false as
        /// 0.
        /// </summary>
        [DllImport(@"Elgin.dll")]
        public static extern short Elgin_LeMemoriasBinario(string szNomeArquivo, string szSerieECF, bool bAguardaConcluirLeitura);

        #endregion

        #region Métodos

        /// <summary>
        /// Every method in this region is a one-line forward: arguments go in declared order, and
        /// the extern's short comes back unchanged. No return value is checked or turned into an
        /// exception, so callers must read each code themselves.
        /// </summary>
        public override short AbreComprovanteNaoFiscalVinculado(string FormaPagamento, string Valor, string NumeroCupom)
        {
            return Elgin_AbreComprovanteNaoFiscalVinculado(FormaPagamento, Valor, NumeroCupom);
        }

        public override short AbreCupom(string CGC_CPF)
        {
            return Elgin_AbreCupom(CGC_CPF);
        }

        /// <summary>
        /// No wrapper here calls this before the others; callers decide when it runs relative to
        /// the rest.
        /// </summary>
        public override short AbrePortaSerial()
        {
            return Elgin_AbrePortaSerial();
        }

        public override short AbreRecebimentoNaoFiscalMFD(string CGC, string Nome, string Endereco)
        {
            return Elgin_AbreRecebimentoNaoFiscalMFD(CGC, Nome, Endereco);
        }

        public override short AbreRelatorioGerencialMFD(string Indice)
        {
            return Elgin_AbreRelatorioGerencialMFD(Indice);
        }

        public override short AcionaGaveta()
        {
            return Elgin_AcionaGaveta();
        }

        public override short AcionaGuilhotinaMFD(Int16 TipoCorte)
        {
            return Elgin_AcionaGuilhotinaMFD(TipoCorte);
        }

        public override short CancelaCupom()
        {
            return Elgin_CancelaCupom();
        }

        public override short CancelaItemGenerico(string NumeroItem)
        {
            return Elgin_CancelaItemGenerico(NumeroItem);
        }

        public override short CancelaRecebimentoNaoFiscalMFD(string CGC, string Nome, string Endereco)
        {
            return Elgin_CancelaRecebimentoNaoFiscalMFD(CGC, Nome, Endereco);
        }

        /// <summary>
        /// The caller's StringBuilder instance itself is handed to the extern, so the text written
        /// back lands in the caller's object.
        /// </summary>
        public override short CNPJMFD(StringBuilder CNPJ)
        {
            return Elgin_CNPJMFD(CNPJ);
        }

        public override short ContadorComprovantesCreditoMFD(StringBuilder Comprovantes)
        {
            return Elgin_ContadorComprovantesCreditoMFD(Comprovantes);
        }

        public override short ContadorCupomFiscalMFD(StringBuilder CuponsEmitidos)
        {
            return Elgin_ContadorCupomFiscalMFD(CuponsEmitidos);
        }

        public override short ContadorRelatoriosGerenciaisMFD(StringBuilder Relatorios)
        {
            return Elgin_ContadorRelatoriosGerenciaisMFD(Relatorios);
        }

        public override short DadosUltimaReducaoMFD(StringBuilder DadosReducao)
        {
            return Elgin_DadosUltimaReducaoMFD(DadosReducao);
        }

        /// <summary>
        /// Both builders are forwarded in the order Data, Hora, so a caller swapping them gets the
        /// values in each other's buffers.
        /// </summary>
        public override short DataHoraImpressora(StringBuilder Data, StringBuilder Hora)
        {
            return Elgin_DataHoraImpressora(Data, Hora);
        }

        public override short DataHoraSoftwareBasico(StringBuilder DataSW, StringBuilder HoraSW)
        {
            return Elgin_DataHoraSoftwareBasico(DataSW, HoraSW);
        }

        public override short DataHoraUltimoDocumentoMFD(StringBuilder cDataHora)
        {
            return Elgin_DataHoraUltimoDocumentoMFD(cDataHora);
        }

        public override short DataMovimento(StringBuilder Data)
        {
            return Elgin_DataMovimento(Data);
        }

        /// <summary>
        /// Null arguments are forwarded as null pointers; this override substitutes no defaults.
        /// </summary>
        public override short DownloadMFD(string Arquivo, string TipoDownload, string ParametroInicial, string ParametroFinal, string UsuarioECF)
        {
            return Elgin_DownloadMFD(Arquivo, TipoDownload, ParametroInicial, ParametroFinal, UsuarioECF);
        }

        public override short EfetuaFormaPagamento(string FormaPagamento, string ValorFormaPagamento)
        {
            return Elgin_EfetuaFormaPagamento(FormaPagamento, ValorFormaPagamento);
        }

        public override short EstornoNaoFiscalVinculadoMFD(string CGC, string Nome, string Endereco)
        {
            return Elgin_EstornoNaoFiscalVinculadoMFD(CGC, Nome, Endereco);
        }

        /// <summary>
        /// This is the generic command path. Any string reaches the native function untouched.
        /// </summary>
        public override short ExecutaComando(string Comando, string parametros)
        {
            return Elgin_ExecutaComando(Comando, parametros);
        }

        /// <summary>
        /// After the call, retorno holds whatever the native side wrote, up to its first null
        /// character or the buffer's capacity.
        /// </summary>
        public override short ExecutaLeitura(string Comando, string parametros, StringBuilder retorno)
        {
            return Elgin_ExecutaLeitura(Comando, parametros, retorno);
        }

        public override short FechaComprovanteNaoFiscalVinculado()
        {
            return Elgin_FechaComprovanteNaoFiscalVinculado();
        }

        public override short FechaRelatorioGerencial()
        {
            return Elgin_FechaRelatorioGerencial();
        }

        /// <summary>
        /// The seven parameters map one-to-one, in the same positions, onto the extern's parameter
        /// list.
        /// </summary>
        public override short FormatoDadosMFD(string cArquivoOrigem, string cDestino, string cFormatoDados,
                                      string cTipoDownload, string cDadoInicial,
                                      string cDadoFinal, string cUsuario)
        {
            return Elgin_FormatoDadosMFD(cArquivoOrigem, cDestino, cFormatoDados,
            cTipoDownload, cDadoInicial, cDadoFinal, cUsuario);
        }

        public override short GrandeTotal(StringBuilder GrandeTotal)
        {
            return Elgin_GrandeTotal(GrandeTotal);
        }

        public override short HabilitaDesabilitaRetornoEstendidoMFD(string FlagRetorno)
        {
            return Elgin_HabilitaDesabilitaRetornoEstendidoMFD(FlagRetorno);
        }

        public override short IdentificaConsumidor(string CNPJ_CPF, string Nome, string Endereco)
        {
            return Elgin_IdentificaConsumidor(CNPJ_CPF, Nome, Endereco);
        }

        public override short IniciaFechamentoCupom(string AcrescimoDesconto, string TipoAcrescimoDesconto, string ValorAcrescimoDesconto)
        {
            return Elgin_IniciaFechamentoCupom(AcrescimoDesconto, TipoAcrescimoDesconto, ValorAcrescimoDesconto);
        }

        public override short IniciaFechamentoRecebimentoNaoFiscalMFD(string AcrescimoDesconto, string TipoAcrescimoDesconto, string ValorAcrescimo, string ValorDesconto)
        {
            return Elgin_IniciaFechamentoRecebimentoNaoFiscalMFD(AcrescimoDesconto, TipoAcrescimoDesconto, ValorAcrescimo, ValorDesconto);
        }

        public override short InscricaoEstadualMFD(StringBuilder InscricaoEstadual)
        {
            return Elgin_InscricaoEstadualMFD(InscricaoEstadual);
        }

        public override short LeCodigoNacionalIdentificacaoECF(StringBuilder sCodigoNacional)
        {
            return Elgin_LeCodigoNacionalIdentificacaoECF(sCodigoNacional);
        }

        /// <summary>
        /// The ref parameter is passed on by ref, not copied into a local, so the native write
        /// reaches the caller's own variable.
        /// </summary>
        public override short LeIndicadores(ref Int16 indicador)
        {
            return Elgin_LeIndicadores(ref indicador);
        }

        public override short LeituraMemoriaFiscalData(string DataInicial, string DataFinal, string FlagLeitura)
        {
            return Elgin_LeituraMemoriaFiscalData(DataInicial, DataFinal, FlagLeitura);
        }

        public override short LeituraMemoriaFiscalReducao(string ReducaoInicial, string ReducaoFinal, string FlagLeitura)
        {
            return Elgin_LeituraMemoriaFiscalReducao(ReducaoInicial, ReducaoFinal, FlagLeitura);
        }

        public override short LeituraMemoriaFiscalSerialData(string DataInicial, string DataFinal, string FlagLeitura)
        {
            return Elgin_LeituraMemoriaFiscalSerialData(DataInicial, DataFinal, FlagLeitura);
        }

        public override short LeituraMemoriaFiscalSerialReducao(string ReducaoInicial, string ReducaoFinal, string FlagLeitura)
        {
            return Elgin_LeituraMemoriaFiscalSerialReducao(ReducaoInicial, ReducaoFinal, FlagLeitura);
        }

        public override short LeituraX()
        {
            return Elgin_LeituraX();
        }

        public override short MarcaModeloTipoImpressoraMFD(StringBuilder Marca, StringBuilder Modelo, StringBuilder Tipo)
        {
            return Elgin_MarcaModeloTipoImpressoraMFD(Marca, Modelo, Tipo);
        }

        public override short ModeloImpressora(StringBuilder ModeloImpressora)
        {
            return Elgin_ModeloImpressora(ModeloImpressora);
        }

        public override short NomeiaRelatorioGerencialMFD(string Indice, string Descricao)
        {
            return Elgin_NomeiaRelatorioGerencialMFD(Indice, Descricao);
        }

        public override short NumeroCaixa(StringBuilder NumeroCaixa)
        {
            return Elgin_NumeroCaixa(NumeroCaixa);
        }

        public override short NumeroCupom(StringBuilder NumeroCupom)
        {
            return Elgin_NumeroCupom(NumeroCupom);
        }

        public override short NumeroOperacoesNaoFiscais(StringBuilder NumeroOperacoes)
        {
            return Elgin_NumeroOperacoesNaoFiscais(NumeroOperacoes);
        }

        public override short NumeroSerie(StringBuilder NumeroSerie)
        {
            return Elgin_NumeroSerie(NumeroSerie);
        }

        public override short NumeroSubstituicoesProprietario(StringBuilder NumeroSubstituicoes)
        {
            return Elgin_NumeroSubstituicoesProprietario(NumeroSubstituicoes);
        }

        /// <summary>
        /// ICMS_ISS is forwarded by value as the same 16-bit integer the caller supplied.
        /// </summary>
        public override short ProgramaAliquota(string Aliquota, Int16 ICMS_ISS)
        {
            return Elgin_ProgramaAliquota(Aliquota, ICMS_ISS);
        }

        public override short ProgramaFormaPagamentoMFD(string FormaPagto, string OperacaoTef)
        {
            return Elgin_ProgramaFormaPagamentoMFD(FormaPagto, OperacaoTef);
        }

        public override short ProgramaOperador(string NomeOperador)
        {
            return Elgin_ProgramaOperador(NomeOperador);
        }

        /// <summary>
        /// Data and Hora are passed as text exactly as given; nothing here formats or checks them.
        /// </summary>
        public override short ReducaoZ(string Data, string Hora)
        {
            return Elgin_ReducaoZ(Data, Hora);
        }

        public override short RelatorioGerencial(string Texto)
        {
            return Elgin_RelatorioGerencial(Texto);
        }

        public override short TerminaFechamentoCupom(string Mensagem)
        {
            return Elgin_TerminaFechamentoCupom(Mensagem);
        }

        public override short UsaComprovanteNaoFiscalVinculado(string Texto)
        {
            return Elgin_UsaComprovanteNaoFiscalVinculado(Texto);
        }

        public override short ValorTotalizadorNaoFiscalMFD(string Totalizador, StringBuilder Valor)
        {
            return Elgin_ValorTotalizadorNaoFiscalMFD(Totalizador, Valor);
        }

        public override short VendaBruta(StringBuilder VendaBruta)
        {
            return Elgin_VendaBruta(VendaBruta);
        }

        /// <summary>
        /// All nine strings are forwarded in declaration order; a caller-side swap of any two
        /// same-typed arguments goes through unnoticed.
        /// </summary>
        public override short VendeItemDepartamento(string Codigo, string Descricao, string Aliquota, string ValorUnitario, string Quantidade, string Acrescimo, string Desconto, string IndiceDepartamento, string UnidadeMedida)
        {
            return Elgin_VendeItemDepartamento(Codigo, Descricao, Aliquota, ValorUnitario, Quantidade, Acrescimo, Desconto, IndiceDepartamento, UnidadeMedida);
        }

        public override short VerificaAliquotasICMS(StringBuilder AliquotasICMS)
        {
            return Elgin_VerificaAliquotasICMS(AliquotasICMS);
        }

        public override short VerificaAliquotasIss(StringBuilder AliquotasIss)
        {
            return Elgin_VerificaAliquotasIss(AliquotasIss);
        }

        /// <summary>
        /// The ref is passed through, so EstadoGaveta in the caller holds the native-written value
        /// after return.
        /// </summary>
        public override short VerificaEstadoGaveta(ref Int16 EstadoGaveta)
        {
            return Elgin_VerificaEstadoGaveta(ref EstadoGaveta);
        }

        /// <summary>
        /// All four ref slots are forwarded in the same order, so each caller variable keeps its
        /// role.
        /// </summary>
        public override short VerificaEstadoImpressoraMFD(ref Int16 ACK, ref Int16 ST1, ref Int16 ST2, ref Int16 ST3)
        {
            return Elgin_VerificaEstadoImpressoraMFD(ref ACK, ref ST1, ref ST2, ref ST3);
        }

        public override short VerificaFormasPagamentoMFD(StringBuilder FormasPagamento)
        {
            return Elgin_VerificaFormasPagamentoMFD(FormasPagamento);
        }

        public override short VerificaIndiceAliquotasICMS(StringBuilder Flag)
        {
            return Elgin_VerificaIndiceAliquotasICMS(Flag);
        }

        public override short VerificaIndiceAliquotasIss(StringBuilder Flag)
        {
            return Elgin_VerificaIndiceAliquotasIss(Flag);
        }

        public override short VerificaRelatorioGerencialMFD(StringBuilder Relatorios)
        {
            return Elgin_VerificaRelatorioGerencialMFD(Relatorios);
        }

        public override short VerificaTotalizadoresNaoFiscaisMFD(StringBuilder Totalizadores)
        {
            return Elgin_VerificaTotalizadoresNaoFiscaisMFD(Totalizadores);
        }

        public override short VerificaZPendente(ref Int16 Flag)
        {
            return Elgin_VerificaZPendente(ref Flag);
        }

        public override short VersaoFirmware(StringBuilder VersaoFirmware)
        {
            return Elgin_VersaoFirmware(VersaoFirmware);
        }

        /// <summary>
        /// Nine string parameters are passed straight through in the same positions as the extern's
        /// declaration.
        /// </summary>
        public override short GeraRegistrosSpedMFD(string sArquivoMFD, string sArquivoTXT, string sDataInicial, string sDataFinal, string sPerfil, string sCFOP, string sCODOBSFiscal, string AliqPIS, string sAliqCOFINS)
        {
            return Elgin_GeraRegistrosSpedMFD(sArquivoMFD, sArquivoTXT, sDataInicial, sDataFinal, sPerfil, sCFOP, sCODOBSFiscal, AliqPIS, sAliqCOFINS);
        }

        public override short GeraArquivoATO17Binario(string szArquivoBinario, string szArquivoTexto, string szPeriodoIni, string szPeriodoFim, string TipoPeriodo, string szUsuario, string szTipoLeitura)
        {
            return Elgin_GeraArquivoATO17Binario(szArquivoBinario, szArquivoTexto, szPeriodoIni, szPeriodoFim, TipoPeriodo, szUsuario, szTipoLeitura);
        }

        /// <summary>
        /// The bool flag is forwarded as given and marshaled as a 4-byte BOOL at the native
        /// boundary; this override adds no waiting or polling of its own.
        /// </summary>
        public override short LeMemoriasBinario(string szNomeArquivo, string szSerieECF, bool bAguardaConcluirLeitura)
        {
            return Elgin_LeMemoriasBinario(szNomeArquivo, szSerieECF, bAguardaConcluirLeitura);
        }

        #endregion
    }
}
