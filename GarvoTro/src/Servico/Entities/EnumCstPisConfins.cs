/*
 * Tax situation codes for PIS and COFINS, each with a Portuguese Description label. Casting a
 * member to int gives its number, so (int)OutrasOperacoesSaida is 49. The values are not
 * contiguous: 0 to 9, 49, 50 to 56, 60 to 67, 70 to 75, 98 and 99. Casting an integer such as 10
 * or 57 yields an unnamed value that Enum.IsDefined rejects.
 */
using System.ComponentModel;

namespace GarvoTro.Servico.Entities {
    public enum EnumCstPisConfins {
        /// <summary>
        /// Zero is also what an uninitialized field of this type holds.
        /// </summary>
        [Description("Nenhum")]
        Nenhum = 0,

        /// <summary>
        /// Values 1 to 9 cover output operations: taxable at basic, differentiated or per-unit
        /// rates, monophasic resale, substitution, zero rate, contribution, no incidence and
        /// suspension.
        /// </summary>
        [Description("Operação Tributável com Alíquota Básica")]
        TributavelAliquotaBasica = 1,

        [Description("Operação Tributável com Alíquota Diferenciada")]
        TributavelAliquotaDiferenciada = 2,

        [Description("Operação Tributável com Alíquota por Unidade de Medida de Produto")]
        TributavelAliquotaUnidadeMedidaProduto = 3,

        [Description("Operação Tributável monofásica - Revenda a Alíquota Zero")]
        TributavelMonofasicaRevendaAliquotaZero = 4,

        /// <summary>
        /// Value 5 is tax substitution on output, and 75 is its acquisition counterpart.
        /// </summary>
        [Description("Operação Tributável por Substituição Tributária")]
        TributavelSubstituicaoTributaria = 5,

        /// <summary>
        /// Value 6 is zero rate on output; 4 also involves zero rate but for monophasic resale, and
        /// 73 is the acquisition counterpart.
        /// </summary>
        [Description("Operação Tributável a Alíquota Zero")]
        TributavelAliquotaZero = 6,

        [Description("Operação Tributável da Contribuição")]
        TributavelContribuicao = 7,

        [Description("Operação sem Incidência da Contribuição")]
        TributavelSemIncidenciaContribuicao = 8,

        [Description("Operação com Suspensão da Contribuição")]
        TributavelSuspensaoContribuicao = 9,

        /// <summary>
        /// Value 49 ends the output group, and no member lies between 10 and 48.
        /// </summary>
        [Description("Outras Operações de Saída")]
        OutrasOperacoesSaida = 49,

        /// <summary>
        /// Values 50 to 56 are operations with a right to credit, differing by whether the linked
        /// revenue is taxed, untaxed or from export, alone or combined.
        /// </summary>
        [Description("Operação com Direito a Crédito – Vinculada Exclusivamente a Receita Tributada no Mercado Interno")]
        OperacaoDireitoCreditoReceitaTributadaMercadoInterno = 50,

        [Description("Operação com Direito a Crédito – Vinculada Exclusivamente a Receita Não-Tributada no Mercado Interno")]
        OperacaoDireitoCreditoReceitaNaoTributadaMercadoInterno = 51,

        [Description("Operação com Direito a Crédito – Vinculada Exclusivamente a Receita de Exportação")]
        OperacaoDireitoCreditoReceitaExportacao = 52,

        [Description("Operação com Direito a Crédito – Vinculada a Receitas Tributadas e Não-Tributadas no Mercado Interno")]
        OperacaoDireitoCreditoReceitasTributadasNaoTributadasMercadoInterno = 53,

        [Description("Operação com Direito a Crédito – Vinculada a Receitas Tributadas no Mercado Interno e de Exportação")]
        OperacaoDireitoCreditoReceitasTributadasMercadoInternoExportacao = 54,

        [Description("Operação com Direito a Crédito – Vinculada a Receitas Não Tributadas no Mercado Interno e de Exportação")]
        OperacaoDireitoCreditoReceitasNaoTributadasMercadoInternoExportacao = 55,

        [Description("Operação com Direito a Crédito – Vinculada a Receitas Tributadas e Não-Tributadas no Mercado Interno e de Exportação")]
        OperacaoDireitoCreditoReceitasTributadasNaoTributadasMercadoInternoExportacao = 56,

        /// <summary>
        /// Values 60 to 66 repeat the 50 to 56 pattern for presumed credit on acquisitions, and 67
        /// covers other presumed-credit operations.
        /// </summary>
        [Description("Crédito Presumido – Operação de Aquisição Vinculada Exclusivamente a Receita Tributada no Mercado Interno")]
        CreditoPresumidoAquisicaoReceitaTributadaMercadoInterno = 60,

        [Description("Crédito Presumido – Operação de Aquisição Vinculada Exclusivamente a Receita Não-Tributada no Mercado Interno")]
        CreditoPresumidoAquisicaoReceitaNaoTributadaMercadoInterno = 61,

        [Description("Crédito Presumido – Operação de Aquisição Vinculada Exclusivamente a Receita de Exportação")]
        CreditoPresumidoAquisicaoReceitaExportacao = 62,

        [Description("Crédito Presumido – Operação de Aquisição Vinculada a Receitas Tributadas e Não-Tributadas no Mercado Interno")]
        CreditoPresumidoAquisicaoReceitasTributadasNaoTributadasMercadoInterno = 63,

        [Description("Crédito Presumido – Operação de Aquisição Vinculada a Receitas Tributadas no Mercado Interno e de Exportação")]
        CreditoPresumidoAquisicaoReceitasTributadasMercadoInternoExportacao = 64,

        [Description("Crédito Presumido – Operação de Aquisição Vinculada a Receitas Não Tributadas no Mercado Interno e de Exportação")]
        CreditoPresumidoAquisicaoReceitasNaoTributadasMercadoInternoExportacao = 65,

        [Description("Crédito Presumido – Operação de Aquisição Vinculada a Receitas Tributadas e Não-Tributadas no Mercado Interno e de Exportação")]
        CreditoPresumidoAquisicaoReceitasTributadasNaoTributadasMercadoInternoExportacao = 66,

        [Description("Crédito Presumido – Outras Operações")]
        CreditoPresumidoOutrasOperacoes = 67,

        /// <summary>
        /// Values 70 to 75 are acquisitions without credit: no right, exemption, suspension, zero
        /// rate, no incidence and tax substitution.
        /// </summary>
        [Description("Operação de Aquisição sem Direito a Crédito")]
        OperacaoAquisicaoSemDireitoCredito = 70,

        [Description("Operação de Aquisição com Isenção")]
        OperacaoAquisicaoIsencao = 71,

        [Description("Operação de Aquisição com Suspensão")]
        OperacaoAquisicaoSuspensao = 72,

        [Description("Operação de Aquisição a Alíquota Zero")]
        OperacaoAquisicaoAliquotaZero = 73,

        [Description("Operação de Aquisição sem Incidência da Contribuição")]
        OperacaoAquisicaoSemIncidenciaContribuicao = 74,

        [Description("Operação de Aquisição por Substituição Tributária")]
        OperacaoAquisicaoSubstituicaoTributaria = 75,

        /// <summary>
        /// Values 98 and 99 are catch-alls, for other inbound operations and for other operations
        /// in general.
        /// </summary>
        [Description("Outras Operações de Entrada")]
        OutrasOperacoesEntrada = 98,

        [Description("Outras Operações")]
        OutrasOperacoes = 99
    }
}
