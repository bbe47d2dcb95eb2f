/*
 * Card acquirer list for CF-e payments. Each member's Description begins with a three-digit code
 * equal to the member's numeric value and ends with a 14-digit number, which the XmlAttribute
 * argument repeats. Every value after the first is implicit, so position alone fixes each code.
 * Inserting or reordering members between the first member and Outros would break the match
 * between a value and its description prefix.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace JalneRo.Padroes.Componentes.MFE.CFe
{
#pragma warning disable 1591

    /// <summary>
    /// CWM - Credenciadora do Cartão de Crédito/Débito
    /// </summary>
    public enum EnumCFeCredenciadoraCartao
    {
        /// <summary>
        /// Set to 1 explicitly; without it counting would start at 0, and every value would sit one
        /// below its description prefix.
        /// </summary>
        [Description("001\tAdministradora de Cartões Sicredi Ltda. \t03106213000190")]
        [XmlAttribute("03106213000190")]
        Sicred = 1,

        /// <summary>
        /// Implicitly 2, one above the member before it, matching the 002 prefix.
        /// </summary>
        [Description("002 Administradora de Cartões Sicredi Ltda.(filial RS) \t03106213000271")]
        [XmlAttribute("03106213000271")]
        SicrediFilialRS,

        [Description("003\tBanco American Express S/A - AMEX \t60419645000195")]
        [XmlAttribute("60419645000195")]
        AMEX,

        [Description("004\tBANCO GE - CAPITAL \t62421979000129")]
        [XmlAttribute("62421979000129")]
        BANCOGECAPITAL,

        [Description("005\tBANCO SAFRA S/A \t58160789000128")]
        [XmlAttribute("58160789000128")]
        BANCOSAFRA,

        [Description("006\tBANCO TOPÁZIO S/A \t07679404000100")]
        [XmlAttribute("07679404000100")]
        BANCOTOPAZIO,

        [Description("007\tBANCO TRIANGULO S/A \t17351180000159")]
        [XmlAttribute("17351180000159")]
        BANCOTRIANGULO,

        [Description("008\tBIGCARD Adm. de Convenios e Serv. \t04627085000193")]
        [XmlAttribute("04627085000193")]
        BIGCARD,

        [Description("009\tBOURBON Adm. de Cartões de Crédito \t01418852000166")]
        [XmlAttribute("01418852000166")]
        BOURBON,

        [Description("010\tCABAL Brasil Ltda. \t03766873000106")]
        [XmlAttribute("03766873000106")]
        CABALBrasil,

        [Description("011\tCETELEM Brasil S/A - CFI \t03722919000187")]
        [XmlAttribute("03722919000187")]
        CETELEMBrasil,

        /// <summary>
        /// Twelfth member, so its value is 12, the same as the 012 prefix.
        /// </summary>
        [Description("012\tCIELO S/A \t01027058000191")]
        [XmlAttribute("01027058000191")]
        CIELO,

        [Description("013\tCREDI 21 Participações Ltda. \t03529067000106")]
        [XmlAttribute("03529067000106")]
        CREDI,

        [Description("014\tECX CARD Adm. e Processadora de Cartões S/A \t71225700000122")]
        [XmlAttribute("71225700000122")]
        ECXCARD,

        /// <summary>
        /// The escaped quotes in this description become literal quote characters around the name
        /// in the label text.
        /// </summary>
        [Description("015\t\"Empresa Bras.Tec.Adm.Conv.Hom.Ltda. - EMBRATEC \"\t03506307000157")]
        [XmlAttribute("03506307000157")]
        EMBRATEC,

        [Description("016\tEMPÓRIO CARD LTDA \t04432048000120")]
        [XmlAttribute("04432048000120")]
        EMPORIOCARD,

        [Description("017\tFREEDDOM e Tecnologia e Serviços S/A \t07953674000150")]
        [XmlAttribute("07953674000150")]
        FREEDDOM,

        [Description("018\tFUNCIONAL CARD LTDA. \t03322366000175")]
        [XmlAttribute("03322366000175")]
        FUNCIONALCARD,

        [Description("019\tHIPERCARD Banco Multiplo S/A \t03012230000169")]
        [XmlAttribute("03012230000169")]
        HIPERCARD,

        [Description("020\tMAPA Admin. Conv. e Cartões Ltda. \t03966317000175")]
        [XmlAttribute("03966317000175")]
        MAPAAdmin,

        /// <summary>
        /// Value 21 by position, matching the 021 prefix.
        /// </summary>
        [Description("021 Novo Pag Adm. e Proc.de Meios Eletrônicos de Pagto.Ltda.\t00163051000134")]
        [XmlAttribute("00163051000134")]
        NovoPagAdm,

        [Description("022 PERNAMBUCANAS Financiadora S/A Crédito, Fin. e Invest. 43180355000112")]
        [XmlAttribute("43180355000112")]
        PERNAMBUCANAS,

        [Description("023\tPOLICARD Systems e Serviços Ltda. \t00904951000195")]
        [XmlAttribute("00904951000195")]
        POLICARD,

        [Description("024\tPROVAR Negócios de Varejo Ltda. \t33098658000137")]
        [XmlAttribute("33098658000137")]
        PROVAR,

        [Description("025\tREDECARD S/A \t01425787000104")]
        [XmlAttribute("01425787000104")]
        REDECARD,

        [Description("026\tRENNER Adm. Cartões de Crédito Ltda. \t90055609000150")]
        [XmlAttribute("90055609000150")]
        RENNER,

        [Description("027\tRP Administração de Convênios Ltda. \t03007699000100")]
        [XmlAttribute("03007699000100")]
        RP,

        /// <summary>
        /// Value 28 by position, as the 028 prefix expects.
        /// </summary>
        [Description("028 SANTINVEST S/A Crédito, Financiamento e Investimentos 00122327000136")]
        [XmlAttribute("00122327000136")]
        SANTINVEST,

        [Description("029\tSODEXHO Pass do Brasil Serviços e Comércio S/A \t69034668000156")]
        [XmlAttribute("69034668000156")]
        SODEXHO,

        [Description("030\tSOROCRED Meios de Pagamentos Ltda. \t60114865000100")]
        [XmlAttribute("60114865000100")]
        SOROCRED,

        [Description("031\tTecnologia Bancária S/A - TECBAN \t51427102000471")]
        [XmlAttribute("51427102000471")]
        TecnologiaBancaria,

        [Description("032\tTICKET Serviços S/A \t47866934000174")]
        [XmlAttribute("47866934000174")]
        TICKETServicos,

        [Description("033\tTRIVALE Administração Ltda. \t00604122000197")]
        [XmlAttribute("00604122000197")]
        TRIVALE,

        /// <summary>
        /// Last implicitly numbered member, at 34 to match 034; a member added right after it
        /// without an initializer would become 35.
        /// </summary>
        [Description("034\tUnicard Banco Múltiplo S/A - TRICARD \t61071387000161")]
        [XmlAttribute("61071387000161")]
        Unicard,

        /// <summary>
        /// Set to 999 to match its 999 prefix, which leaves values 35 to 998 unused.
        /// </summary>
        [Description("999\tOutros")]
        Outros = 999
    }
}
