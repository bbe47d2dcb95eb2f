/*
 * CFOP operation types, each tagged with a display label and an IsSubstituicao flag that marks the
 * substitution variant. Numbers do not follow declaration order: 21, 22, 23 and 24 sit among the
 * low codes. Persisted integers, not positions, therefore identify each type. Most sale, return
 * and transfer kinds come as a normal and substitution pair. Consignment, fuel, referenced NFC-e,
 * gorjeta and other operations exist only as normal.
 */
using System.ComponentModel;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigFiscal
{
    public enum EnumTipoCFOP
    {
        /// <summary>
        /// Base group: 1 and 2 form the sale/purchase pair; 3–4 and 5–6 follow below as the return
        /// and transfer pairs.
        /// </summary>
        [IsSubstituicao(false)]
        [Description("Venda/Compra normal")]
        VendaCompraNormal = 1,
        [IsSubstituicao(true)]
        [Description("Venda/Compra substituição")]
        VendaCompraSubstituicao = 2,
        /// <summary>
        /// Codes 21 and 23 are declared here beside the sales, out of numeric order; 22 appears
        /// later in the own-production group.
        /// </summary>
        [IsSubstituicao(false)]
        [Description("Venda Entrega Futura normal")]
        VendaEntregaFuturaNormal = 21,
        [IsSubstituicao(false)]
        [Description("Entrega Efetiva normal")]
        EntregaEfetivaNormal = 23,
        [IsSubstituicao(false)]
        [Description("Devolução normal")]
        DevolucaoNormal = 3,
        [IsSubstituicao(true)]
        [Description("Devolução substituição")]
        DevolucaoSubstituicao = 4,
        [IsSubstituicao(false)]
        [Description("Transferência normal")]
        TransferenciaNormal = 5,
        [IsSubstituicao(true)]
        [Description("Transferência substituição")]
        TransferenciaSubstituicao = 6,
        /// <summary>
        /// Flagged false even though its label names ICMS ST.
        /// </summary>
        [IsSubstituicao(false)]
        [Description("Ressarcimento de ICMS ST")]
        RessarcimentoIcmsSt = 7,
        /// <summary>
        /// Consignment types 8 to 10 have only normal variants.
        /// </summary>
        [IsSubstituicao(false)]
        [Description("Venda/Compra recebida em consignação")]
        VendaCompraRecebidaConsignacao = 8,
        [IsSubstituicao(false)]
        [Description("Entrada recebida em consignação")]
        EntradaRecebidaConsignacao = 9,
        [IsSubstituicao(false)]
        [Description("Devolução recebida em consignação")]
        DevolucaoRecebidaConsignacao = 10,
        /// <summary>
        /// Own-production codes 11 to 16 repeat the normal/substitution pattern of 1 to 6, with 22
        /// added for effective delivery.
        /// </summary>
        [IsSubstituicao(false)]
        [Description("Venda/Compra produção própria normal")]
        VendaCompraProducaoPropriaNormal = 11,
        [IsSubstituicao(true)]
        [Description("Venda/Compra produção própria substituição")]
        VendaCompraProducaoPropriaSubstituicao = 12,
        [IsSubstituicao(false)]
        [Description("Entrega Efetiva produção própria normal")]
        EntregaEfetivaProducaoPropriaNormal = 22,
        [IsSubstituicao(false)]
        [Description("Devolução produção própria normal")]
        DevolucaoProducaoPropriaNormal = 13,
        [IsSubstituicao(true)]
        [Description("Devolução produção própria substituição")]
        DevolucaoProducaoPropriaSubstituicao = 14,
        [IsSubstituicao(false)]
        [Description("Transferência produção própria normal")]
        TransferenciaProducaoPropriaNormal = 15,
        [IsSubstituicao(true)]
        [Description("Transferência produção própria substituição")]
        TransferenciaProducaoPropriaSubstituicao = 16,
        /// <summary>
        /// Fuel types 17 to 19 have no substitution variants.
        /// </summary>
        [IsSubstituicao(false)]
        [Description("Venda/Compra combustível")]
        VendaCompraCombustivel = 17,
        [IsSubstituicao(false)]
        [Description("Devolução combustível")]
        DevolucaoCombustivel = 18,
        [IsSubstituicao(false)]
        [Description("Transferência combustível")]
        TransferenciaCombustivel = 19,
        [IsSubstituicao(false)]
        [Description("NF-e com NFC-e referenciada")]
        NFeNFCe = 20,
        [IsSubstituicao(false)]
        [Description("Gorjeta")]
        Gorjeta = 24,
        /// <summary>
        /// 99 stands apart from the sequential codes as the catch-all.
        /// </summary>
        [IsSubstituicao(false)]
        [Description("Outras operações")]
        OutrasOperacoes = 99
    }
}
