/*
 * Declares the native entry points of InterfaceEpson.dll as static extern methods, grouped by
 * status queries, serial port control, fiscal receipts, non-fiscal vouchers and reports, card
 * slips, configuration, memory dumps and logging. Each call hands back the native int result
 * directly and nothing here inspects it, so callers must test it before trusting any output
 * buffer. Text inputs go out as ANSI null-terminated strings, while text outputs come back through
 * StringBuilder buffers that the caller allocates and sizes beforehand. Booleans cross as 4-byte
 * Win32 BOOL values, and no state is kept on the managed side between calls.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace ImpressoraFiscalFramework.Epson
{
    /// <summary>
    /// Having no access modifier, the class is internal, so only code in this assembly can reach
    /// these entry points. No import sets CharSet or CallingConvention, so the defaults apply: ANSI
    /// text for StringBuilder buffers and the platform's default calling convention.
    /// </summary>
    class ClsImpressoraFiscalEpsonDLL
    {
        // Funcoes que passam uma string ja alocada

        // Informacoes

        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_Obter_Estado_ImpressoraEX(
            StringBuilder szEstadoImpressora,
            StringBuilder szEstadoFiscal,
            StringBuilder szRetornoComando,
            StringBuilder szMsgErro
        );

        /// <summary>
        /// The marshaller hands the driver a native buffer sized from the StringBuilder's Capacity,
        /// and the signature carries no length argument. The caller must therefore create it large
        /// enough beforehand. For example, new StringBuilder(512) leaves room for 511 characters
        /// plus the terminator.
        /// </summary>
        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_Obter_Dados_Jornada(StringBuilder pszDados);

        /// <summary>
        /// Same buffer rule as above. The text that comes back is whatever the driver writes, so
        /// parse it only after the int result has been checked.
        /// </summary>
        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_Obter_Data_Hora_Jornada(StringBuilder pszDataHora);

        /// <summary>
        /// The single StringBuilder is the only output. The clock reading arrives as text, not as a
        /// DateTime, and the caller must parse it.
        /// </summary>
        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_Obter_Hora_Relogio(StringBuilder pszDataHoraRelogio);

        /// <summary>
        /// One preallocated buffer receives the receipt state as text. An undersized Capacity
        /// cannot be detected from the managed side.
        /// </summary>
        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_Obter_Estado_Cupom(StringBuilder pszEstado);

        /// <summary>
        /// The counters come back together in one text buffer. Splitting it into separate values is
        /// left to the caller.
        /// </summary>
        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_Obter_Contadores(StringBuilder pszContadores);

        /// <summary>
        /// The details of the last document are written into the caller's preallocated
        /// StringBuilder.
        /// </summary>
        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_Obter_Informacao_Ultimo_Documento(StringBuilder pszInformacaoDocumento);

        // Identificacao do operador

        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_Config_Operador(
            [MarshalAs(UnmanagedType.LPStr)] string pszDados
        );

        // Serial

        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_Serial_Abrir_Porta(int dwVelocidade, int wPorta);

        /// <summary>
        /// It takes no arguments, unlike EPSON_Serial_Abrir_Porta, which gets speed and port as
        /// plain ints. Any port and speed it uses are therefore chosen inside the driver.
        /// </summary>
        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_Serial_Abrir_PortaEX();

        /// <summary>
        /// Pairs with the two open calls above. Nothing on the managed side tracks whether a port
        /// is open, so the open and close order is left to the caller.
        /// </summary>
        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_Serial_Fechar_Porta();

        /// <summary>
        /// No buffer is passed, so the whole answer is in the returned int.
        /// </summary>
        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_Serial_Obter_Estado_Com();

        // Reducao Z e Leitura X

        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_RelatorioFiscal_LeituraX();

        // Cupom fiscal e bilhete de passagem

        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_Fiscal_Dados_Consumidor(
            [MarshalAs(UnmanagedType.LPStr)] string pszCPFCNPJ,
            [MarshalAs(UnmanagedType.LPStr)] string pszRazaoSocial,
            [MarshalAs(UnmanagedType.LPStr)] string pszEndereco1,
            [MarshalAs(UnmanagedType.LPStr)] string pszEndereco2,
            int dwPosicao
        );

        /// <summary>
        /// Takes the same four ANSI strings and trailing int as EPSON_Fiscal_Dados_Consumidor. Any
        /// string field the caller wants empty should be passed as an empty string.
        /// </summary>
        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_Fiscal_Abrir_Cupom(
            [MarshalAs(UnmanagedType.LPStr)] string pszCNPJ,
            [MarshalAs(UnmanagedType.LPStr)] string pszRazaoSocial,
            [MarshalAs(UnmanagedType.LPStr)] string pszEndereco1,
            [MarshalAs(UnmanagedType.LPStr)] string pszEndereco2,
            int dwPosicao
        );

        /// <summary>
        /// Numeric values travel as text, each paired with an int giving its decimal places. The
        /// caller must format each number and its count together so that they agree.
        /// </summary>
        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_Fiscal_Vender_Item(
            [MarshalAs(UnmanagedType.LPStr)] string pszCodigo,
            [MarshalAs(UnmanagedType.LPStr)] string pszDescricao,
            [MarshalAs(UnmanagedType.LPStr)] string pszQuantidade,
            int dwQuantCasasDecimais,
            [MarshalAs(UnmanagedType.LPStr)] string pszUnidade,
            [MarshalAs(UnmanagedType.LPStr)] string pszPrecoUnidade,
            int dwPrecoCasasDecimais,
            [MarshalAs(UnmanagedType.LPStr)] string pszAliquotas,
            int dwLinhas
        );

        /// <summary>
        /// Takes the same nine parameters as EPSON_Fiscal_Vender_Item plus two more ints.
        /// bFabricacaoPropria is declared as an int, not a marshalled bool, so the caller chooses
        /// the integer value passed.
        /// </summary>
        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_Fiscal_Vender_Item_AD(
            [MarshalAs(UnmanagedType.LPStr)] string pszCodigo,
            [MarshalAs(UnmanagedType.LPStr)] string pszDescricao,
            [MarshalAs(UnmanagedType.LPStr)] string pszQuantidade,
            int dwQuantCasasDecimais,
            [MarshalAs(UnmanagedType.LPStr)] string pszUnidade,
            [MarshalAs(UnmanagedType.LPStr)] string pszPrecoUnidade,
            int dwPrecoCasasDecimais,
            [MarshalAs(UnmanagedType.LPStr)] string pszAliquotas,
            int dwLinhas,
            int dwArredondaTrunca,
            int bFabricacaoPropria
        );

        /// <summary>
        /// Both flags are marshalled as 4-byte BOOL. No item number is passed, unlike the EX
        /// variant below.
        /// </summary>
        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_Fiscal_Desconto_Acrescimo_Item(
            [MarshalAs(UnmanagedType.LPStr)] string pszValor,
            int dwCasasDecimais,
            [MarshalAs(UnmanagedType.Bool)] bool bDesconto,
            [MarshalAs(UnmanagedType.Bool)] bool bPercentagem
        );

        /// <summary>
        /// Adds pszNumeroItem ahead of the value. The item is identified by a string, not by an
        /// int.
        /// </summary>
        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_Fiscal_Desconto_Acrescimo_ItemEX(
            [MarshalAs(UnmanagedType.LPStr)] string pszNumeroItem,
            [MarshalAs(UnmanagedType.LPStr)] string pszValor,
            int dwCasasDecimais,
            [MarshalAs(UnmanagedType.Bool)] bool bDesconto,
            [MarshalAs(UnmanagedType.Bool)] bool bPercentagem
        );

        /// <summary>
        /// Has the same shape as EPSON_Fiscal_Desconto_Acrescimo_Item: an amount as text, its
        /// decimal count, and two BOOL flags.
        /// </summary>
        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_Fiscal_Desconto_Acrescimo_Subtotal(
            [MarshalAs(UnmanagedType.LPStr)] string pszValor,
            int dwCasasDecimais,
            [MarshalAs(UnmanagedType.Bool)] bool bDesconto,
            [MarshalAs(UnmanagedType.Bool)] bool bPercentagem
        );

        /// <summary>
        /// The payment number is sent as a string, not an int. The amount travels as text with a
        /// separate decimal-place count.
        /// </summary>
        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_Fiscal_Pagamento(
            [MarshalAs(UnmanagedType.LPStr)] string pszNumeroPagamento,
            [MarshalAs(UnmanagedType.LPStr)] string pszValorPagamento,
            int dwCasasDecimais,
            [MarshalAs(UnmanagedType.LPStr)] string pszDescricao1,
            [MarshalAs(UnmanagedType.LPStr)] string pszDescricao2
        );

        /// <summary>
        /// Both flags cross as 4-byte BOOL values.
        /// </summary>
        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_Fiscal_Fechar_Cupom(
            [MarshalAs(UnmanagedType.Bool)] bool bCortarPapel,
            [MarshalAs(UnmanagedType.Bool)] bool bAdicional
        );

        /// <summary>
        /// The message text is marshalled as a single ANSI null-terminated string.
        /// </summary>
        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_Fiscal_Imprimir_MensagemEX(
            [MarshalAs(UnmanagedType.LPStr)] string pszTexto
        );

        /// <summary>
        /// Takes no arguments, so which receipt is cancelled is decided entirely by the driver.
        /// </summary>
        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_Fiscal_Cancelar_CupomEX();

        /// <summary>
        /// The item to cancel is given as text rather than as an int.
        /// </summary>
        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_Fiscal_Cancelar_Item(
            [MarshalAs(UnmanagedType.LPStr)] string pszNumeroItem
        );


        // Reducao Z e Leitura X

        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_RelatorioFiscal_RZ(
            [MarshalAs(UnmanagedType.LPStr)] string pszData,
            [MarshalAs(UnmanagedType.LPStr)] string pszHora,
            int dwHorarioVerao,
            StringBuilder pszCRZ
        );
        /// <summary>
        /// Takes only the int flag. Unlike EPSON_RelatorioFiscal_RZ above, it needs no date or time
        /// strings and has no pszCRZ output buffer to preallocate.
        /// </summary>
        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_RelatorioFiscal_RZEX(int dwHorarioVerao);


        // Comprovantes nao fiscais

        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_NaoFiscal_Abrir_Relatorio_Gerencial(
            [MarshalAs(UnmanagedType.LPStr)] string pszNumeroRelatorio
        );

        /// <summary>
        /// Each call sends exactly one ANSI line.
        /// </summary>
        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_NaoFiscal_Imprimir_LinhaEX(
            [MarshalAs(UnmanagedType.LPStr)] string pszLinha
        );

        /// <summary>
        /// Has the same parameter list as EPSON_Fiscal_Pagamento.
        /// </summary>
        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_NaoFiscal_Pagamento(
            [MarshalAs(UnmanagedType.LPStr)] string pszNumeroPagamento,
            [MarshalAs(UnmanagedType.LPStr)] string pszValorPagamento,
            int dwCasasDecimais,
            [MarshalAs(UnmanagedType.LPStr)] string pszDescricao1,
            [MarshalAs(UnmanagedType.LPStr)] string pszDescricao2
        );

        /// <summary>
        /// The paper-cut choice crosses as a 4-byte BOOL.
        /// </summary>
        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_NaoFiscal_Fechar_Relatorio_Gerencial(
            [MarshalAs(UnmanagedType.Bool)] bool bCortarPapel
        );

        // Leitura MF

        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_RelatorioFiscal_Leitura_MF(
            [MarshalAs(UnmanagedType.LPStr)] string pszInicio,
            [MarshalAs(UnmanagedType.LPStr)] string pszFim,
            int dwTipoImpressao,
            StringBuilder pszBuffer,
            [MarshalAs(UnmanagedType.LPStr)] string pszArquivo,
            ref int pdwTamanhoBuffer,
            int dwTamBuffer
        );

        // Programacao

        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_Obter_Codigo_Nacional_ECF(
            StringBuilder pszCodigoNacionalECF,
            StringBuilder pszNomeArquivo
        );

        /// <summary>
        /// The whole rate table is written into one preallocated buffer, whose Capacity must cover
        /// the full table.
        /// </summary>
        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_Obter_Tabela_Aliquotas(StringBuilder pszTabelaAliquotas);

        /// <summary>
        /// The rate is passed as text, and bTipoISS is marshalled as a 4-byte BOOL.
        /// </summary>
        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_Config_Aliquota(
            [MarshalAs(UnmanagedType.LPStr)] string pszTaxa,
            [MarshalAs(UnmanagedType.Bool)] bool bTipoISS
        );

        /// <summary>
        /// Receives the payment table as text in a caller-sized buffer.
        /// </summary>
        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_Obter_Tabela_Pagamentos(StringBuilder pszTabelaPagamentos);

        /// <summary>
        /// The flag comes first and the description second, the reverse of EPSON_Config_Aliquota's
        /// order.
        /// </summary>
        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_Config_Forma_PagamentoEX(
            [MarshalAs(UnmanagedType.Bool)] bool bVinculado,
            [MarshalAs(UnmanagedType.LPStr)] string pszDescricao
        );

        /// <summary>
        /// Same buffer rule: Capacity must be set before the call.
        /// </summary>
        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_Obter_Tabela_NaoFiscais(StringBuilder pszTabelaNaoFiscais);

        /// <summary>
        /// The report table comes back as text in the caller's preallocated StringBuilder.
        /// </summary>
        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_Obter_Tabela_Relatorios_Gerenciais(
            StringBuilder pszTabelaRelatoriosGerenciais
        );

        /// <summary>
        /// The int is passed by reference, so the driver can write a totalizer number back into
        /// the caller's variable.
        /// </summary>
        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_Config_Totalizador_NaoFiscal(
            [MarshalAs(UnmanagedType.LPStr)] string pszDescricao,
            ref int pdwNumeroTotalizador
        );

        /// <summary>
        /// Sends a single description string, and nothing is written back.
        /// </summary>
        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_Config_Relatorio_Gerencial(
            [MarshalAs(UnmanagedType.LPStr)] string pszDescricao
        );

        // Cartao de Credito/Debito

        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_NaoFiscal_Abrir_CCD(
            [MarshalAs(UnmanagedType.LPStr)] string pszNumeroDescricaoPagamento,
            [MarshalAs(UnmanagedType.LPStr)] string pszValorPagamento,
            int dwCasasDecimaisPagamento,
            [MarshalAs(UnmanagedType.LPStr)] string pszParcelas
        );

        /// <summary>
        /// The paper-cut flag crosses as a 4-byte BOOL.
        /// </summary>
        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_NaoFiscal_Fechar_CCD(
            [MarshalAs(UnmanagedType.Bool)] bool bCortarPapel
        );

        /// <summary>
        /// Every identifier, including the installments and the receipt number, is sent as a
        /// string. The amount is the only value with an int decimal count.
        /// </summary>
        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_NaoFiscal_Cancelar_CCD(
            [MarshalAs(UnmanagedType.LPStr)] string pszNumeroPagamento,
            [MarshalAs(UnmanagedType.LPStr)] string pszValor,
            int dwCasasDecimais,
            [MarshalAs(UnmanagedType.LPStr)] string pszParcelas,
            [MarshalAs(UnmanagedType.LPStr)] string pszNumeroCupom
        );

        /// <summary>
        /// Takes no arguments, so the driver itself determines which slip it acts on.
        /// </summary>
        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_NaoFiscal_Nova_Via_CCD();

        /// <summary>
        /// Takes no arguments, just like the call above.
        /// </summary>
        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_NaoFiscal_Reimprimir_CCD();

        // Gerenciais

        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_NaoFiscal_Abrir_Comprovante(
            [MarshalAs(UnmanagedType.LPStr)] string pszCNPJ,
            [MarshalAs(UnmanagedType.LPStr)] string pszRazaoSocial,
            [MarshalAs(UnmanagedType.LPStr)] string pszEndereco1,
            [MarshalAs(UnmanagedType.LPStr)] string pszEndereco2,
            int dwPosicao
        );

        /// <summary>
        /// The operation number and value both travel as text.
        /// </summary>
        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_NaoFiscal_Vender_Item(
            [MarshalAs(UnmanagedType.LPStr)] string pszNumeroOperacao,
            [MarshalAs(UnmanagedType.LPStr)] string pszValorOperacao,
            int dwCasasDecimais
        );

        /// <summary>
        /// Has the same shape as the fiscal subtotal call: an amount string, its decimal count, and
        /// two BOOL flags.
        /// </summary>
        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_NaoFiscal_Desconto_Acrescimo_Subtotal(
            [MarshalAs(UnmanagedType.LPStr)] string pszValor,
            int dwCasasDecimais,
            [MarshalAs(UnmanagedType.Bool)] bool bDesconto,
            [MarshalAs(UnmanagedType.Bool)] bool bPercentagem
        );

        /// <summary>
        /// The paper-cut flag crosses as a 4-byte BOOL.
        /// </summary>
        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_NaoFiscal_Fechar_Comprovante(
            [MarshalAs(UnmanagedType.Bool)] bool bCortarPapel
        );

        /// <summary>
        /// Takes no arguments.
        /// </summary>
        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_NaoFiscal_Cancelar_ComprovanteEX();

        /// <summary>
        /// The amount travels as text with a separate decimal-place count.
        /// </summary>
        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_NaoFiscal_Sangria(
            [MarshalAs(UnmanagedType.LPStr)] string pszValor,
            int dwCasasDecimais
        );

        /// <summary>
        /// Has the same two parameters as EPSON_NaoFiscal_Sangria.
        /// </summary>
        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_NaoFiscal_Fundo_Troco(
            [MarshalAs(UnmanagedType.LPStr)] string pszValor,
            int dwCasasDecimais
        );

        // Hardware

        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_Impressora_Abrir_Gaveta();

        /// <summary>
        /// Takes no arguments, and the int result is the only feedback.
        /// </summary>
        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_Impressora_Cortar_Papel();

        /// <summary>
        /// A ref bool without MarshalAs still uses the default 4-byte BOOL marshalling. Because ref
        /// is in and out, the caller's initial value is sent and then replaced by what the driver
        /// writes.
        /// </summary>
        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_Obter_Estado_Corte_Papel(ref bool bHabilitado);


        // Ato Cotepe

        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_RelatorioFiscal_Abrir_Jornada();

        /// <summary>
        /// The output goes to the file named by pszArquivoSaida, not to a buffer. Its four int
        /// parameters carry choices whose values the caller supplies.
        /// </summary>
        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_Obter_Dados_MF_MFD(
            [MarshalAs(UnmanagedType.LPStr)] string pszInicio,
            [MarshalAs(UnmanagedType.LPStr)] string pszFinal,
            int dwTipoEntrada,
            int dwEspelhos,
            int dwAtoCotepe,
            int dwSintegraSPED,
            [MarshalAs(UnmanagedType.LPStr)] string pszArquivoSaida
        );

        // Dados do estabelecimento

        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_Obter_Dados_Impressora(StringBuilder pszDadosImpressora);

        /// <summary>
        /// Same buffer rule: allocate Capacity before calling.
        /// </summary>
        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_Obter_Dados_Usuario(StringBuilder pszDadosUsuario);

        /// <summary>
        /// Receives the last Z report data as text in a caller-sized buffer.
        /// </summary>
        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_Obter_Dados_Ultima_RZ(StringBuilder pszUltimaRZ);

        /// <summary>
        /// One preallocated buffer receives the value as text.
        /// </summary>
        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_Obter_Desconto_Iss(StringBuilder pszDescontoISS);

        /// <summary>
        /// Both buffers are written, so each needs its own sufficient Capacity.
        /// </summary>
        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_Obter_Venda_Bruta(
            StringBuilder szVendaBrutaAtual,
            StringBuilder szVendaBrutaAnterior
        );

        /// <summary>
        /// Three separate buffers are filled, and each must be preallocated.
        /// </summary>
        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_Obter_Versao_SWBasicoEX(
            StringBuilder pszVersao,
            StringBuilder pszData,
            StringBuilder pszHora
        );

        /// <summary>
        /// Receives its result as text in one caller-sized buffer.
        /// </summary>
        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_Obter_Numero_ECF_Loja(StringBuilder pszDados);

        /// <summary>
        /// Same buffer rule as the other getters.
        /// </summary>
        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_Obter_Numero_Usuario(StringBuilder pszNumeroUsuario);

        /// <summary>
        /// Takes a path string and an int that selects the action.
        /// </summary>
        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_Sys_Log(
            [MarshalAs(UnmanagedType.LPStr)] string pszCaminho,
            int dwAcao
        );

        /// <summary>
        /// Takes five ANSI strings and writes nothing back.
        /// </summary>
        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_Config_Dados_SPED(
            [MarshalAs(UnmanagedType.LPStr)] string CFOP,
            [MarshalAs(UnmanagedType.LPStr)] string AliqPis,
            [MarshalAs(UnmanagedType.LPStr)] string AliqCofins,
            [MarshalAs(UnmanagedType.LPStr)] string CodObsLancFisc,
            [MarshalAs(UnmanagedType.LPStr)] string UF
        );

        /// <summary>
        /// The enabled flag crosses as a 4-byte BOOL.
        /// </summary>
        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_Config_Corte_Papel(
            [MarshalAs(UnmanagedType.Bool)] bool bHabilitado
        );

        /// <summary>
        /// The line count is passed as text, not as an int.
        /// </summary>
        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_Config_Espaco_Entre_Documentos(
            [MarshalAs(UnmanagedType.LPStr)] string pszLinhas
        );

        /// <summary>
        /// The flag is marshalled as a 4-byte BOOL.
        /// </summary>
        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_Config_Habilita_EAD(
            [MarshalAs(UnmanagedType.Bool)] bool bHabilita
        );

        /// <summary>
        /// Takes the same seven parameters as EPSON_Obter_Dados_MF_MFD, plus two extra file names
        /// at the end.
        /// </summary>
        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_Obter_Dados_Arquivos_MF_MFD(
            [MarshalAs(UnmanagedType.LPStr)] string pszInicio,
            [MarshalAs(UnmanagedType.LPStr)] string pszFinal,
            int dwTipoEntrada,
            int dwEspelhos,
            int dwAtoCotepe,
            int dwSintegraSPED,
            [MarshalAs(UnmanagedType.LPStr)] string pszArquivoSaida,
            [MarshalAs(UnmanagedType.LPStr)] string pszArquivoMF,
            [MarshalAs(UnmanagedType.LPStr)] string pszArquivoMFD
        );

        /// <summary>
        /// The driver writes to the named file, and nothing is returned in memory.
        /// </summary>
        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_Obter_Arquivo_Binario_MF(
            [MarshalAs(UnmanagedType.LPStr)] string pszNomeArquivo
        );

        /// <summary>
        /// Works like the call above, but for MFD.
        /// </summary>
        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_Obter_Arquivo_Binario_MFD(
            [MarshalAs(UnmanagedType.LPStr)] string pszNomeArquivo
        );

        // Funcoes adicionais

        [DllImport("InterfaceEpson.dll")]
        public static extern int EPSON_Obter_GT(StringBuilder szGrandeTotal);

    }
}
