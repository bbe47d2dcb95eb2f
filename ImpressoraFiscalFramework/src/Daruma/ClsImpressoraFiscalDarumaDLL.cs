/*
 * Declares P/Invoke bindings that let managed code drive a fiscal printer through
 * DarumaFrameWork.dll: configuration and status queries, reading and programming the printer's
 * tables, fiscal coupons, readings and report files, management reports, non-fiscal receipts, and
 * credit or debit receipts. The class holds no state; each static extern is resolved in the DLL on
 * its first call. Its int return is compared with SUCESSO. Query functions hand back their data
 * through a caller-sized StringBuilder or a ref int, so the return value only says whether the
 * call worked.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace ImpressoraFiscalFramework.Daruma
{
    /// <summary>
    /// ECF entry points of DarumaFrameWork.dll (the same library the DUAL non-fiscal printers use),
    /// bound by export name. Each returns 1 on success; a StringBuilder is a buffer the DLL fills,
    /// so it must be created with enough capacity.
    /// </summary>
    class ClsImpressoraFiscalDarumaDLL
    {
        /// <summary>
        /// Kept as a named constant so every caller checks the returned int against it rather than
        /// against a bare literal.
        /// </summary>
        internal const int SUCESSO = 1;

        #region Índices de rRetornarInformacao_ECF_Daruma
        /// <summary>
        /// Index strings for the pszIndice argument of rRetornarInformacao_ECF_Daruma. They are
        /// text, not numbers, because that binding takes a string, and each one selects a single
        /// value the DLL writes into the StringBuilder.
        /// </summary>
        internal const string INFO_GT = "1";
        internal const string INFO_COO = "26";
        internal const string INFO_GNF = "28";
        internal const string INFO_CCF = "30";
        internal const string INFO_GRG = "33";
        internal const string INFO_CDC = "45";
        internal const string INFO_DATA_MOVIMENTO = "70";
        internal const string INFO_DATA_HORA_INICIO_ULTIMO_DOC = "71";
        internal const string INFO_DATA_HORA_FIM_ULTIMO_DOC = "72";
        internal const string INFO_NUM_SERIE = "78";
        internal const string INFO_MF_ADICIONAL = "79";
        internal const string INFO_TIPO = "80";
        internal const string INFO_MODELO = "81";
        internal const string INFO_CODIGO_NACIONAL = "82";
        internal const string INFO_VERSAO_SB = "83";
        internal const string INFO_DATA_HORA_INSTALACAO_SB = "85";
        internal const string INFO_NUMERO_SEQUENCIAL = "86";
        internal const string INFO_CNPJ_USUARIO = "90";
        internal const string INFO_IE_USUARIO = "91";
        internal const string INFO_NUMERO_USUARIO = "92";
        #endregion

        #region Configuração e status
        /// <summary>
        /// With no CharSet or EntryPoint given, DllImport marshals each string parameter as ANSI
        /// text and looks the function up by the method's own name, so renaming any of these
        /// methods breaks its binding.
        /// </summary>
        [DllImport("DarumaFrameWork.dll")]
        public static extern int eDefinirProduto_Daruma(string pszProduto);

        /// <summary>
        /// Both arguments are plain strings passed in; the DLL cannot write anything back through
        /// them.
        /// </summary>
        [DllImport("DarumaFrameWork.dll")]
        public static extern int regAlterarValor_Daruma(string pszChave, string pszValor);

        [DllImport("DarumaFrameWork.dll")]
        public static extern int rVerificarImpressoraLigada_ECF_Daruma();

        /// <summary>
        /// The DLL writes the error and warning codes into the two ref ints. C# requires both
        /// variables to be assigned before the call.
        /// </summary>
        [DllImport("DarumaFrameWork.dll")]
        public static extern int rStatusUltimoCmdInt_ECF_Daruma(ref int piErro, ref int piAviso);

        /// <summary>
        /// Takes an int code, such as the one written into piErro above, and fills the buffer with
        /// its description.
        /// </summary>
        [DllImport("DarumaFrameWork.dll")]
        public static extern int eInterpretarErro_ECF_Daruma(int iErro, StringBuilder pszDescErro);

        /// <summary>
        /// The DLL gets a buffer as large as the StringBuilder's Capacity. After the call, its text
        /// is read up to the first null character, so the capacity must fit the longest answer for
        /// the index used.
        /// </summary>
        [DllImport("DarumaFrameWork.dll")]
        public static extern int rRetornarInformacao_ECF_Daruma(string pszIndice, StringBuilder pszRetorno);

        /// <summary>
        /// The answer comes back as text in the buffer rather than in the return value, so the
        /// caller has to read the buffer to learn the result.
        /// </summary>
        [DllImport("DarumaFrameWork.dll")]
        public static extern int rVerificarReducaoZ_ECF_Daruma(StringBuilder pszZPendente);

        /// <summary>
        /// The drawer state arrives in piStatusGaveta; the return value only reports whether the
        /// query itself succeeded.
        /// </summary>
        [DllImport("DarumaFrameWork.dll")]
        public static extern int rStatusGaveta_ECF_Daruma(ref int piStatusGaveta);

        [DllImport("DarumaFrameWork.dll")]
        public static extern int eAbrirGaveta_ECF_Daruma();

        [DllImport("DarumaFrameWork.dll")]
        public static extern int eAcionarGuilhotina_ECF_Daruma(string pszTipoCorte);
        #endregion

        #region Tabelas (alíquotas, meios de pagamento, relatórios gerenciais, não fiscais)
        /// <summary>
        /// The rLer functions return the printer's table in slot order, one entry per ';'.
        /// </summary>
        [DllImport("DarumaFrameWork.dll")]
        public static extern int rLerAliquotas_ECF_Daruma(StringBuilder pszAliquotas);

        /// <summary>
        /// Same ';'-separated layout as rLerAliquotas_ECF_Daruma. An entry's place in the list is
        /// the slot that a stored payment method's position refers to.
        /// </summary>
        [DllImport("DarumaFrameWork.dll")]
        public static extern int rLerMeiosPagto_ECF_Daruma(StringBuilder pszMeiosPagto);

        [DllImport("DarumaFrameWork.dll")]
        public static extern int rLerRG_ECF_Daruma(StringBuilder pszRelatorios);

        [DllImport("DarumaFrameWork.dll")]
        public static extern int rLerCNF_ECF_Daruma(StringBuilder pszNaoFiscais);

        /// <summary>
        /// pszCadastrar is "ALIQUOTA", "FPGTO", "RG" or "TNF".
        /// </summary>
        [DllImport("DarumaFrameWork.dll")]
        public static extern int confCadastrar_ECF_Daruma(string pszCadastrar, string pszValor, string pszSeparador);
        #endregion

        #region Cupom fiscal
        [DllImport("DarumaFrameWork.dll")]
        public static extern int iCFAbrir_ECF_Daruma(string pszCPF, string pszNome, string pszEndereco);

        /// <summary>
        /// Quantity, unit price and discount or surcharge value are all passed as text, so the
        /// caller formats the numbers in the form the DLL reads before calling.
        /// </summary>
        [DllImport("DarumaFrameWork.dll")]
        public static extern int iCFVender_ECF_Daruma(string pszCargaTributaria, string pszQuantidade, string pszPrecoUnitario, string pszTipoDescAcresc, string pszValorDescAcresc, string pszCodigoItem, string pszUnidadeMedida, string pszDescricaoItem);

        [DllImport("DarumaFrameWork.dll")]
        public static extern int iCFCancelarItem_ECF_Daruma(string pszNumItem);

        /// <summary>
        /// Uses the same type and value pair of discount or surcharge strings as
        /// iCFVender_ECF_Daruma, here applied to the whole coupon.
        /// </summary>
        [DllImport("DarumaFrameWork.dll")]
        public static extern int iCFTotalizarCupom_ECF_Daruma(string pszTipoDescAcresc, string pszValorDescAcresc);

        /// <summary>
        /// pszFormaPgto is a payment method name, the same kind of description
        /// ClsECFConfigFormaPagamento holds for each method.
        /// </summary>
        [DllImport("DarumaFrameWork.dll")]
        public static extern int iCFEfetuarPagamento_ECF_Daruma(string pszFormaPgto, string pszValor);

        [DllImport("DarumaFrameWork.dll")]
        public static extern int iCFEncerrar_ECF_Daruma(string pszCupomAdicional, string pszMensagem);

        [DllImport("DarumaFrameWork.dll")]
        public static extern int iCFCancelar_ECF_Daruma();
        #endregion

        #region Leituras e arquivos
        [DllImport("DarumaFrameWork.dll")]
        public static extern int iLeituraX_ECF_Daruma();

        /// <summary>
        /// Date and time go in as strings, so their formatting is the caller's job.
        /// </summary>
        [DllImport("DarumaFrameWork.dll")]
        public static extern int iReducaoZ_ECF_Daruma(string pszData, string pszHora);

        /// <summary>
        /// Record of the last Z reduction, fields separated by ';' (layout in
        /// ClsImpressoraFiscalDaruma.ReducaoZImpressora).
        /// </summary>
        [DllImport("DarumaFrameWork.dll")]
        public static extern int rRetornarDadosReducaoZ_ECF_Daruma(StringBuilder pszDados);

        /// <summary>
        /// The two bounds of the range are strings, which leaves the kind of range up to the values
        /// the caller passes.
        /// </summary>
        [DllImport("DarumaFrameWork.dll")]
        public static extern int iMFLer_ECF_Daruma(string pszInicial, string pszFinal);

        /// <summary>
        /// pszRelatorio is "MF", "MFD", "TDM", "LMFC", "LMFS" or "SPED"; pszTipo is "DATAM",
        /// "COO" or "CRZ". The file goes to the folder set in START\LocalArquivos.
        /// </summary>
        [DllImport("DarumaFrameWork.dll")]
        public static extern int rGerarRelatorio_ECF_Daruma(string pszRelatorio, string pszTipo, string pszInicial, string pszFinal);

        /// <summary>
        /// Takes the same type plus initial and final range strings as rGerarRelatorio_ECF_Daruma,
        /// without the report name.
        /// </summary>
        [DllImport("DarumaFrameWork.dll")]
        public static extern int rGerarEspelhoMFD_ECF_Daruma(string pszTipo, string pszInicial, string pszFinal);
        #endregion

        #region Relatório gerencial
        /// <summary>
        /// Unlike most functions here, the management report is chosen by an int index. It refers
        /// to an entry in the table read by rLerRG_ECF_Daruma.
        /// </summary>
        [DllImport("DarumaFrameWork.dll")]
        public static extern int iRGAbrirIndice_ECF_Daruma(int iIndiceRG);

        [DllImport("DarumaFrameWork.dll")]
        public static extern int iRGImprimirTexto_ECF_Daruma(string pszTexto);

        [DllImport("DarumaFrameWork.dll")]
        public static extern int iRGFechar_ECF_Daruma();
        #endregion

        #region Comprovante não fiscal
        [DllImport("DarumaFrameWork.dll")]
        public static extern int iCNFAbrir_ECF_Daruma(string pszCPF, string pszNome, string pszEndereco);

        /// <summary>
        /// pszIndice is passed as text and picks an entry of the table read by rLerCNF_ECF_Daruma.
        /// The discount or surcharge pair follows the same pattern as in the coupon functions.
        /// </summary>
        [DllImport("DarumaFrameWork.dll")]
        public static extern int iCNFReceber_ECF_Daruma(string pszIndice, string pszValor, string pszTipoDescAcresc, string pszValorDescAcresc);

        [DllImport("DarumaFrameWork.dll")]
        public static extern int iCNFTotalizarComprovante_ECF_Daruma(string pszTipoDescAcresc, string pszValorDescAcresc);

        [DllImport("DarumaFrameWork.dll")]
        public static extern int iCNFEfetuarPagamento_ECF_Daruma(string pszFormaPgto, string pszValor);

        [DllImport("DarumaFrameWork.dll")]
        public static extern int iCNFEncerrar_ECF_Daruma(string pszMensagem);

        [DllImport("DarumaFrameWork.dll")]
        public static extern int iCNFCancelar_ECF_Daruma();

        /// <summary>
        /// Value and message are both strings, the same shape as iSangria_ECF_Daruma below.
        /// </summary>
        [DllImport("DarumaFrameWork.dll")]
        public static extern int iSuprimento_ECF_Daruma(string pszValor, string pszMensagem);

        [DllImport("DarumaFrameWork.dll")]
        public static extern int iSangria_ECF_Daruma(string pszValor, string pszMensagem);
        #endregion

        #region Comprovante de crédito ou débito
        /// <summary>
        /// Installments, origin document and value are all strings, so the caller formats every
        /// number before the call.
        /// </summary>
        [DllImport("DarumaFrameWork.dll")]
        public static extern int iCCDAbrirSimplificado_ECF_Daruma(string pszFormaPgto, string pszParcelas, string pszDocOrigem, string pszValor);

        [DllImport("DarumaFrameWork.dll")]
        public static extern int iCCDImprimirTexto_ECF_Daruma(string pszTexto);

        [DllImport("DarumaFrameWork.dll")]
        public static extern int iCCDFechar_ECF_Daruma();

        /// <summary>
        /// pszCOO identifies the earlier document by the kind of number that
        /// rRetornarInformacao_ECF_Daruma returns for INFO_COO.
        /// </summary>
        [DllImport("DarumaFrameWork.dll")]
        public static extern int iCCDEstornar_ECF_Daruma(string pszCOO, string pszCPF, string pszNome, string pszEndereco);
        #endregion
    }
}
