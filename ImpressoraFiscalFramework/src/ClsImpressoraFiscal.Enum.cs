/*
 * Declares the fixed option sets the framework shares: non-fiscal receipt types, ICMS agreements,
 * printer states and brands, cut options, SPED profiles, management report kinds and payment
 * forms. Several enums attach System.ComponentModel Description texts, which reflection can read
 * back, and non-fiscal receipt types also carry an EntradaOuSaida flag.
 */
using System.ComponentModel;


namespace ImpressoraFiscalFramework
{
    public enum EnumComprovanteNaoFiscal
    {
        /// <summary>
        /// EntradaOuSaida is true only for Suprimento and Recebimento; Sangria, Pagamento,
        /// Devolucao and ValeCredito pass false.
        /// </summary>
        [Description("Sangria"), EntradaOuSaida(false)]
        Sangria,
        [Description("Suprimento"), EntradaOuSaida(true)]
        Suprimento,
        [Description("Recebimento"), EntradaOuSaida(true)]
        Recebimento,
        [Description("Pagamento"), EntradaOuSaida(false)]
        Pagamento,
        [Description("Devolução"), EntradaOuSaida(false)]
        Devolucao,
        [Description("Vale-Crédito"), EntradaOuSaida(false)]
        ValeCredito
    }

    public enum EnumConvenioIcms
    {
        [Description("Convênio ICMS 85/01.")]
        Convenio8501,
        [Description("Convênio ICMS 09/09.")]
        Convenio0909
    }

    public enum EnumEstadoImpressoraFiscal
    {
	    /// <summary>
	    /// Set explicitly to 0, so default(EnumEstadoImpressoraFiscal) and any unassigned field of
	    /// this type read as NaoInicializada; the rest run 1 to 9.
	    /// </summary>
	    NaoInicializada = 0,   
        Desconhecido,
        Livre,
        Venda,
        Pagamento,
        Relatorio,
        Bloqueada,
        RequerZ,
        RequerX,
        NaoFiscal
    }

    public enum EnumImpressoraFiscal
    {
        /// <summary>
        /// Numbering starts at 1, so the default value 0 matches no brand and Enum.IsDefined
        /// returns false for it.
        /// </summary>
        [Description("Bematech")]
        Bematech = 1,
        [Description("Daruma")]
        Daruma,
        [Description("Elgin")]
        Elgin,
        [Description("Epson")]
        Epson,
        [Description("Urano")]
        Urano
    }

    public enum EnumOpcaoCorteECF
    {
        SemCorte,
        CorteParcial,
        CorteTotal
    }

    public enum EnumPerfilSped
    {
        A,
        B,
        C
    }

    public enum EnumRelatorioGerencial
    {
        [Description("TEF")]
        ComprovanteTEF,
        [Description("Carnê")]
        Carne,
        [Description("Recibo")]
        Recibo,
        [Description("Devolução")]
        Devolucao,
        [Description("Fechamento")]
        Fechamento,
        [Description("Geral")]
        Geral,
        [Description("Parâmetros de Configurações")]
        ParametrosPAF,
        [Description("Comprovante Não Fiscal")]
        ComprovanteNaoFiscal,
        [Description("Comprovante Não Fiscal Não Vinculado")]
        ComprovanteNaoFiscalNaoVinculado,
        [Description("Comprovante de Devolução")]
        ComprovanteDevolucao,
        [Description("Vale Presente")]
        ValePresente,
        [Description("Orçamento")]
        Orcamento,
        [Description("Expedição de Mercadoria")]
        ExpedicaoMercadoria,
        /// <summary>
        /// Unlike its siblings this member is upper case with an underscore, so lookups by member
        /// name need this exact spelling.
        /// </summary>
        [Description("Resumo do Caixa")]
        RESUMO_CAIXA
    }

    public enum EnumFormaPagamento
    {
        Dinheiro,
        Cartao,
        Cheque,
        Crediario,
        Boleto,
        Outros
    }
}
