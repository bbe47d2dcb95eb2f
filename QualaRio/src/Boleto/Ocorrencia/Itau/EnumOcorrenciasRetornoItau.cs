/*
 * Maps the numeric occurrence codes of Itaú return records to enum members. Each member COD_nn has
 * the value nn, and its DescriptionAttribute holds the label text, which can be read through
 * reflection. The codes are sparse: 0, 1, 22, 31, 49, 50, 58, 65 to 68, 70, 74 and 75 have no
 * member. A cast such as (EnumOcorrenciasRetornoItau)22 therefore gives an unnamed value, for
 * which Enum.IsDefined returns false and ToString returns "22".
 * default(EnumOcorrenciasRetornoItau) is 0, which is also unnamed.
 */
using System.ComponentModel;

namespace QualaRio.Boleto.Ocorrencia.Itau
{
    /// <summary>
    /// Keep each explicit value equal to the number in the member name. Because 0 is never defined,
    /// an unset field cannot be mistaken for a real code.
    /// </summary>
    public enum EnumOcorrenciasRetornoItau
    {
        [Description("ENTRADA CONFIRMADA COM POSSIBILIDADE DE MENSAGEM (NOTA 20 – TABELA 10)")]
        COD_02 = 2,
        /// <summary>
        /// The labels of this code and of COD_15, COD_16, COD_17, COD_18, COD_24 and COD_60 point
        /// to a note and a table. The enum carries only the occurrence code, not the table entry
        /// that gives the reason.
        /// </summary>
        [Description("ENTRADA REJEITADA (NOTA 20 - TABELA 1)")]
        COD_03 = 3,
        [Description("ALTERAÇÃO DE DADOS - NOVA ENTRADA OU ALTERAÇÃO/EXCLUSÃO DE DADOS ACATADA")]
        COD_04 = 4,
        [Description("ALTERAÇÃO DE DADOS – BAIXA")]
        COD_05 = 5,
        /// <summary>
        /// COD_06 to COD_08 are the settlement variants: normal, partial and at the notary office.
        /// Write-offs do not form one range; they appear at COD_09, COD_10, COD_32, COD_47, COD_59
        /// and COD_72.
        /// </summary>
        [Description("LIQUIDAÇÃO NORMAL")]
        COD_06 = 6,
        [Description("LIQUIDAÇÃO PARCIAL – COBRANÇA INTELIGENTE (B2B)")]
        COD_07 = 7,
        [Description("LIQUIDAÇÃO EM CARTÓRIO")]
        COD_08 = 8,
        [Description("BAIXA SIMPLES")]
        COD_09 = 9,
        [Description("BAIXA POR TER SIDO LIQUIDADO")]
        COD_10 = 10,
        /// <summary>
        /// The label limits this code to the monthly return.
        /// </summary>
        [Description("EM SER (SÓ NO RETORNO MENSAL)")]
        COD_11 = 11,
        [Description("ABATIMENTO CONCEDIDO")]
        COD_12 = 12,
        [Description("ABATIMENTO CANCELADO")]
        COD_13 = 13,
        [Description("VENCIMENTO ALTERADO")]
        COD_14 = 14,
        [Description("BAIXAS REJEITADAS (NOTA 20 - TABELA 4)")]
        COD_15 = 15,
        [Description("INSTRUÇÕES REJEITADAS (NOTA 20 - TABELA 3)")]
        COD_16 = 16,
        [Description("ALTERAÇÃO/EXCLUSÃO DE DADOS REJEITADOS (NOTA 20 - TABELA 2)")]
        COD_17 = 17,
        [Description("COBRANÇA CONTRATUAL - INSTRUÇÕES/ALTERAÇÕES REJEITADAS/PENDENTES (NOTA 20 - TABELA 5)")]
        COD_18 = 18,
        [Description("CONFIRMA RECEBIMENTO DE INSTRUÇÃO DE PROTESTO")]
        COD_19 = 19,
        [Description("CONFIRMA RECEBIMENTO DE INSTRUÇÃO DE SUSTAÇÃO DE PROTESTO /TARIFA")]
        COD_20 = 20,
        [Description("CONFIRMA RECEBIMENTO DE INSTRUÇÃO DE NÃO PROTESTAR")]
        COD_21 = 21,
        [Description("TÍTULO ENVIADO A CARTÓRIO/TARIFA")]
        COD_23 = 23,
        [Description("INSTRUÇÃO DE PROTESTO REJEITADA / SUSTADA / PENDENTE (NOTA 20 - TABELA 7)")]
        COD_24 = 24,
        [Description("ALEGAÇÕES DO SACADO (NOTA 20 - TABELA 6)")]
        COD_25 = 25,
        /// <summary>
        /// By their labels, COD_26 to COD_30, COD_33 to COD_46, COD_48, COD_51 to COD_56, COD_61
        /// and COD_62 are tariffs, costs or monthly fee debits.
        /// </summary>
        [Description("TARIFA DE AVISO DE COBRANÇA")]
        COD_26 = 26,
        [Description("TARIFA DE EXTRATO POSIÇÃO (B40X)")]
        COD_27 = 27,
        [Description("TARIFA DE RELAÇÃO DAS LIQUIDAÇÕES")]
        COD_28 = 28,
        [Description("TARIFA DE MANUTENÇÃO DE TÍTULOS VENCIDOS")]
        COD_29 = 29,
        [Description("DÉBITO MENSAL DE TARIFAS (PARA ENTRADAS E BAIXAS)")]
        COD_30 = 30,
        [Description("BAIXA POR TER SIDO PROTESTADO")]
        COD_32 = 32,
        [Description("CUSTAS DE PROTESTO")]
        COD_33 = 33,
        [Description("CUSTAS DE SUSTAÇÃO")]
        COD_34 = 34,
        [Description("CUSTAS DE CARTÓRIO DISTRIBUIDOR")]
        COD_35 = 35,
        [Description("CUSTAS DE EDITAL")]
        COD_36 = 36,
        [Description("TARIFA DE EMISSÃO DE BOLETO/TARIFA DE ENVIO DE DUPLICATA")]
        COD_37 = 37,
        [Description("TARIFA DE INSTRUÇÃO")]
        COD_38 = 38,
        [Description("TARIFA DE OCORRÊNCIAS")]
        COD_39 = 39,
        [Description("TARIFA MENSAL DE EMISSÃO DE BOLETO/TARIFA MENSAL DE ENVIO DE DUPLICATA")]
        COD_40 = 40,
        [Description("DÉBITO MENSAL DE TARIFAS – EXTRATO DE POSIÇÃO (B4EP/B4OX)")]
        COD_41 = 41,
        [Description("DÉBITO MENSAL DE TARIFAS – OUTRAS INSTRUÇÕES")]
        COD_42 = 42,
        [Description("DÉBITO MENSAL DE TARIFAS – MANUTENÇÃO DE TÍTULOS VENCIDOS")]
        COD_43 = 43,
        [Description("DÉBITO MENSAL DE TARIFAS – OUTRAS OCORRÊNCIAS")]
        COD_44 = 44,
        [Description("DÉBITO MENSAL DE TARIFAS – PROTESTO")]
        COD_45 = 45,
        [Description("DÉBITO MENSAL DE TARIFAS – SUSTAÇÃO DE PROTESTO")]
        COD_46 = 46,
        [Description("BAIXA COM TRANSFERÊNCIA PARA DESCONTO")]
        COD_47 = 47,
        [Description("CUSTAS DE SUSTAÇÃO JUDICIAL")]
        COD_48 = 48,
        [Description("TARIFA MENSAL REF A ENTRADAS BANCOS CORRESPONDENTES NA CARTEIRA")]
        COD_51 = 51,
        [Description("TARIFA MENSAL BAIXAS NA CARTEIRA")]
        COD_52 = 52,
        [Description("TARIFA MENSAL BAIXAS EM BANCOS CORRESPONDENTES NA CARTEIRA")]
        COD_53 = 53,
        [Description("TARIFA MENSAL DE LIQUIDAÇÕES NA CARTEIRA")]
        COD_54 = 54,
        [Description("TARIFA MENSAL DE LIQUIDAÇÕES EM BANCOS CORRESPONDENTES NA CARTEIRA")]
        COD_55 = 55,
        [Description("CUSTAS DE IRREGULARIDADE")]
        COD_56 = 56,
        [Description("INSTRUÇÃO CANCELADA (NOTA 20 – TABELA 8)")]
        COD_57 = 57,
        [Description("BAIXA POR CRÉDITO EM C/C ATRAVÉS DO SISPAG")]
        COD_59 = 59,
        [Description("ENTRADA REJEITADA CARNÊ (NOTA 20 – TABELA 1)")]
        COD_60 = 60,
        [Description("TARIFA EMISSÃO AVISO DE MOVIMENTAÇÃO DE TÍTULOS (2154)")]
        COD_61 = 61,
        [Description("DÉBITO MENSAL DE TARIFA - AVISO DE MOVIMENTAÇÃO DE TÍTULOS (2154)")]
        COD_62 = 62,
        [Description("TÍTULO SUSTADO JUDICIALMENTE")]
        COD_63 = 63,
        [Description("ENTRADA CONFIRMADA COM RATEIO DE CRÉDITO")]
        COD_64 = 64,
        /// <summary>
        /// COD_69 and COD_76 are the returned cheque and cleared cheque outcomes.
        /// </summary>
        [Description("CHEQUE DEVOLVIDO (NOTA 20 - TABELA 9)")]
        COD_69 = 69,
        [Description("ENTRADA REGISTRADA, AGUARDANDO AVALIAÇÃO")]
        COD_71 = 71,
        [Description("BAIXA POR CRÉDITO EM C/C ATRAVÉS DO SISPAG SEM TÍTULO CORRESPONDENTE")]
        COD_72 = 72,
        [Description("CONFIRMAÇÃO DE ENTRADA NA COBRANÇA SIMPLES – ENTRADA NÃO ACEITA NA COBRANÇA CONTRATUAL")]
        COD_73 = 73,
        [Description("CHEQUE COMPENSADO")]
        COD_76 = 76,
    }
}
