/*
 * Declares the calls to the Elgin fiscal printer and hands out one shared implementation. Every
 * operation is an abstract method that returns a short code, whose meaning is left to the
 * implementing class. Text results come back in caller-supplied StringBuilder buffers, and flags
 * or status values come back through ref short parameters. Amounts, quantities, indices and dates
 * are all passed as strings. GetInstancia creates the single implementation on first use and
 * refuses to do so in a 64-bit process.
 */
namespace ImpressoraFiscalFramework.Elgin
{
    using System;
    using System.Text;

    /// <summary>
    /// Callers get an instance only through GetInstancia, which creates the 32-bit implementation.
    /// The class itself holds no state besides the cached instance.
    /// </summary>
    public abstract class ClsImpressoraFiscalElginDLL
    {
        #region Atributos

        /// <summary>
        /// Set by GetInstancia on first success and reused afterwards. It stays null after a failed
        /// attempt in a 64-bit process.
        /// </summary>
        private static ClsImpressoraFiscalElginDLL _instancia = null;

        #endregion Atributos

        #region Métodos

        #region MFD

        /// <summary>
        /// Methods in this region take amounts, quantities and indices as plain strings. Nothing
        /// here formats or validates them, so callers must supply text in the form the
        /// implementation passes on.
        /// </summary>
        public abstract short AbreComprovanteNaoFiscalVinculado(string FormaPagamento, string Valor, string NumeroCupom);

        public abstract short AbreCupom(string CGC_CPF);

        public abstract short AbrePortaSerial();

        public abstract short AbreRecebimentoNaoFiscalMFD(string CGC, string Nome, string Endereco);

        public abstract short AbreRelatorioGerencialMFD(string Indice);

        public abstract short AcionaGaveta();

        public abstract short AcionaGuilhotinaMFD(short TipoCorte);

        public abstract short CancelaCupom();

        public abstract short CancelaItemGenerico(string NumeroItem);

        public abstract short CancelaRecebimentoNaoFiscalMFD(string CGC, string Nome, string Endereco);

        /// <summary>
        /// Query methods like this one return their text through the StringBuilder argument. The
        /// caller creates the builder, makes the call and reads the builder afterwards, after
        /// checking the returned code.
        /// </summary>
        public abstract short CNPJMFD(StringBuilder CNPJ);

        public abstract short ContadorComprovantesCreditoMFD(StringBuilder Comprovantes);

        public abstract short ContadorCupomFiscalMFD(StringBuilder CuponsEmitidos);

        public abstract short ContadorRelatoriosGerenciaisMFD(StringBuilder Relatorios);

        public abstract short DadosUltimaReducaoMFD(StringBuilder DadosReducao);

        public abstract short DataHoraImpressora(StringBuilder Data, StringBuilder Hora);

        public abstract short DataHoraSoftwareBasico(StringBuilder DataSW, StringBuilder HoraSW);

        public abstract short DataHoraUltimoDocumentoMFD(StringBuilder cDataHora);

        public abstract short DataMovimento(StringBuilder Data);

        public abstract short DownloadMFD(string Arquivo, string TipoDownload, string ParametroInicial, string ParametroFinal, string UsuarioECF);

        public abstract short EfetuaFormaPagamento(string FormaPagamento, string ValorFormaPagamento);

        public abstract short EstornoNaoFiscalVinculadoMFD(string CGC, string Nome, string Endereco);

        /// <summary>
        /// ExecutaComando sends a command name with its parameter text and returns only the code.
        /// ExecutaLeitura, below it, also receives a StringBuilder to hold the reply.
        /// </summary>
        public abstract short ExecutaComando(string Comando, string parametros);

        public abstract short ExecutaLeitura(string Comando, string parametros, StringBuilder retorno);

        public abstract short FechaComprovanteNaoFiscalVinculado();

        public abstract short FechaRelatorioGerencial();

        public abstract short FormatoDadosMFD(string cArquivoOrigem, string cDestino, string cFormatoDados, string cTipoDownload, string cDadoInicial, string cDadoFinal, string cUsuario);

        public abstract short GrandeTotal(StringBuilder GrandeTotal);

        public abstract short HabilitaDesabilitaRetornoEstendidoMFD(string FlagRetorno);

        public abstract short IdentificaConsumidor(string CNPJ_CPF, string Nome, string Endereco);

        public abstract short IniciaFechamentoCupom(string AcrescimoDesconto, string TipoAcrescimoDesconto, string ValorAcrescimoDesconto);

        public abstract short IniciaFechamentoRecebimentoNaoFiscalMFD(string AcrescimoDesconto, string TipoAcrescimoDesconto, string ValorAcrescimo, string ValorDesconto);

        public abstract short InscricaoEstadualMFD(StringBuilder InscricaoEstadual);

        public abstract short LeCodigoNacionalIdentificacaoECF(StringBuilder sCodigoNacional);

        /// <summary>
        /// A ref short argument carries a numeric result back, so the value the caller passes in
        /// may be overwritten.
        /// </summary>
        public abstract short LeIndicadores(ref short indicador);

        public abstract short LeituraMemoriaFiscalData(string DataInicial, string DataFinal, string FlagLeitura);

        public abstract short LeituraMemoriaFiscalReducao(string ReducaoInicial, string ReducaoFinal, string FlagLeitura);

        public abstract short LeituraMemoriaFiscalSerialData(string DataInicial, string DataFinal, string FlagLeitura);

        public abstract short LeituraMemoriaFiscalSerialReducao(string ReducaoInicial, string ReducaoFinal, string FlagLeitura);

        public abstract short LeituraX();

        public abstract short MarcaModeloTipoImpressoraMFD(StringBuilder Marca, StringBuilder Modelo, StringBuilder Tipo);

        public abstract short ModeloImpressora(StringBuilder ModeloImpressora);

        public abstract short NomeiaRelatorioGerencialMFD(string Indice, string Descricao);

        public abstract short NumeroCaixa(StringBuilder NumeroCaixa);

        public abstract short NumeroCupom(StringBuilder NumeroCupom);

        public abstract short NumeroOperacoesNaoFiscais(StringBuilder NumeroOperacoes);

        public abstract short NumeroSerie(StringBuilder NumeroSerie);

        public abstract short NumeroSubstituicoesProprietario(StringBuilder NumeroSubstituicoes);

        public abstract short ProgramaAliquota(string Aliquota, short ICMS_ISS);

        public abstract short ProgramaFormaPagamentoMFD(string FormaPagto, string OperacaoTef);

        public abstract short ProgramaOperador(string NomeOperador);

        public abstract short ReducaoZ(string Data, string Hora);

        public abstract short RelatorioGerencial(string Texto);

        public abstract short TerminaFechamentoCupom(string Mensagem);

        public abstract short UsaComprovanteNaoFiscalVinculado(string Texto);

        public abstract short ValorTotalizadorNaoFiscalMFD(string Totalizador, StringBuilder Valor);

        public abstract short VendaBruta(StringBuilder VendaBruta);

        public abstract short VendeItemDepartamento(string Codigo, string Descricao, string Aliquota, string ValorUnitario, string Quantidade, string Acrescimo, string Desconto, string IndiceDepartamento, string UnidadeMedida);

        public abstract short VerificaAliquotasICMS(StringBuilder AliquotasICMS);

        public abstract short VerificaAliquotasIss(StringBuilder AliquotasIss);

        public abstract short VerificaEstadoGaveta(ref short EstadoGaveta);

        /// <summary>
        /// Returns four separate status values through ref arguments in a single call.
        /// </summary>
        public abstract short VerificaEstadoImpressoraMFD(ref short ACK, ref short ST1, ref short ST2, ref short ST3);

        public abstract short VerificaFormasPagamentoMFD(StringBuilder FormasPagamento);

        public abstract short VerificaIndiceAliquotasICMS(StringBuilder Flag);

        public abstract short VerificaIndiceAliquotasIss(StringBuilder Flag);

        public abstract short VerificaRelatorioGerencialMFD(StringBuilder Relatorios);

        public abstract short VerificaTotalizadoresNaoFiscaisMFD(StringBuilder Totalizadores);

        public abstract short VerificaZPendente(ref short Flag);

        public abstract short VersaoFirmware(StringBuilder VersaoFirmware);

        #endregion MFD

        #region ATO17

        /// <summary>
        /// Operations in this region take file names for input and output, along with period
        /// bounds, as strings.
        /// </summary>
        public abstract short GeraRegistrosSpedMFD(string sArquivoMFD,
                                                    string sArquivoTXT,
                                                    string sDataInicial,
                                                    string sDataFinal,
                                                    string sPerfil,
                                                    string sCFOP,
                                                    string sCODOBSFiscal,
                                                    string AliqPIS,
                                                    string sAliqCOFINS);

        public abstract short GeraArquivoATO17Binario(string szArquivoBinario,
                                                        string szArquivoTexto,
                                                        string szPeriodoIni,
                                                        string szPeriodoFim,
                                                        string TipoPeriodo,
                                                        string szUsuario,
                                                        string szTipoLeitura);

        /// <summary>
        /// Unlike the other methods in this region, this one takes a bool flag alongside its string
        /// arguments.
        /// </summary>
        public abstract short LeMemoriasBinario(string szNomeArquivo,
                                                     string szSerieECF,
                                                     bool bAguardaConcluirLeitura);
        #endregion ATO17

        #endregion Métodos

        public static ClsImpressoraFiscalElginDLL GetInstancia()
        {
            // Only a call that finds no cached instance checks the process bitness. Later calls
            // return the cached object directly.
            if (_instancia == null)
            {
                // A 64-bit process cannot use the 32-bit implementation. The failure is logged
                // with a hint about forcing 32-bit execution, then an Exception with a user-facing
                // message is thrown. Because _instancia stays null, every later call logs and
                // throws again.
                if (Environment.Is64BitProcess)
                {
                    string lErro = "Impressora fiscal Elgin não disponível em Windows 64 bits.\nContate o suporte técnico.";
                    Padroes.ClsStatica.EscreverLog(lErro + "\nOBS.: Utilizar o aplicativo CorFlags pra fazer o sistema rodar em 32 bits, mesmo quando executado no Windows 64 bits.", Padroes.ClsStatica.PathLogErros, false);
                    throw new Exception(lErro);
                }
                else
                    _instancia = new ClsImpressoraFiscalElginDLL32bits();
            }
            // Once created, the same object is returned on every call.
            return _instancia;
        }
    }
}
