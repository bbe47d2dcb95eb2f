using System;
using System.Xml.Serialization;

namespace JalneRo.Padroes.Componentes.MFE.XML.CfeRecepcao_0007
{
    /// <summary>
    /// CF-e de venda enviado ao MF-e (layout 0.07), serializado com XmlSerializer; o montador troca "envCFeCFe" por "CFe" no XML.
    /// </summary>
    [Serializable]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class envCFeCFe
    {
        public envCFeCFeInfCFe infCFe { get; set; }
    }

    /// <summary>
    /// Dados do cupom: identificacao, emitente, consumidor, entrega, itens, totais e pagamento.
    /// </summary>
    [Serializable]
    public class envCFeCFeInfCFe
    {
        public envCFeCFeInfCFeIde ide { get; set; }
        public envCFeCFeInfCFeEmit emit { get; set; }
        public envCFeCFeInfCFeDest dest { get; set; }
        public envCFeCFeInfCFeEntrega entrega { get; set; }
        [XmlElement("det")]
        public envCFeCFeInfCFeDet[] det { get; set; }
        public envCFeCFeInfCFeTotal total { get; set; }
        public envCFeCFeInfCFePgto pgto { get; set; }
        [XmlAttribute]
        public string versaoDadosEnt { get; set; }
    }

    /// <summary>
    /// Identificacao do aplicativo comercial (CNPJ da software house, assinatura e caixa).
    /// </summary>
    [Serializable]
    public class envCFeCFeInfCFeIde
    {
        public string CNPJ { get; set; }
        public string signAC { get; set; }
        public string numeroCaixa { get; set; }
    }

    /// <summary>
    /// Emitente (CNPJ e inscricao estadual) e indicador de rateio do ISSQN.
    /// </summary>
    [Serializable]
    public class envCFeCFeInfCFeEmit
    {
        public string CNPJ { get; set; }
        public string IE { get; set; }
        public string indRatISSQN { get; set; }
    }

    /// <summary>
    /// Consumidor: CPF ou CNPJ (conforme ItemElementName) e nome.
    /// </summary>
    [Serializable]
    public class envCFeCFeInfCFeDest
    {
        [XmlElement("CNPJ", typeof(string))]
        [XmlElement("CPF", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }

        [XmlIgnore]
        public ItemChoiceType ItemElementName { get; set; }

        public string xNome { get; set; }
    }

    /// <summary>
    /// Endereco de entrega.
    /// </summary>
    [Serializable]
    public class envCFeCFeInfCFeEntrega
    {
        public string xLgr { get; set; }
        public string nro { get; set; }
        public string xCpl { get; set; }
        public string xBairro { get; set; }
        public string xMun { get; set; }
        public string UF { get; set; }
    }

    /// <summary>
    /// Item do cupom.
    /// </summary>
    [Serializable]
    public class envCFeCFeInfCFeDet
    {
        public envCFeCFeInfCFeDetProd prod { get; set; }
        public envCFeCFeInfCFeDetImposto imposto { get; set; }

        [XmlAttribute]
        public string nItem { get; set; }
    }

    /// <summary>
    /// Produto do item (valores ja formatados com ponto decimal).
    /// </summary>
    [Serializable]
    public class envCFeCFeInfCFeDetProd
    {
        public string cProd { get; set; }
        public string cEAN { get; set; }
        public string xProd { get; set; }
        public string NCM { get; set; }
        public string CFOP { get; set; }
        public string uCom { get; set; }
        public string qCom { get; set; }
        public string vUnCom { get; set; }
        public string indRegra { get; set; }
        public string vDesc { get; set; }
        public string vOutro { get; set; }
    }

    /// <summary>
    /// Tributos do item: valor aproximado (Lei 12.741), ICMS, PIS e COFINS.
    /// </summary>
    [Serializable]
    public class envCFeCFeInfCFeDetImposto
    {
        public string vItem12741 { get; set; }

        [XmlElement("ICMS", typeof(envCFeCFeInfCFeDetImpostoICMS))]
        public object Item { get; set; }

        public envCFeCFeInfCFeDetImpostoPIS PIS { get; set; }
        public envCFeCFeInfCFeDetImpostoCOFINS COFINS { get; set; }
    }

    /// <summary>
    /// ICMS do item: um dos grupos conforme a situacao tributaria.
    /// </summary>
    [Serializable]
    public class envCFeCFeInfCFeDetImpostoICMS
    {
        [XmlElement("ICMS00", typeof(envCFeCFeInfCFeDetImpostoICMSICMS00))]
        [XmlElement("ICMS40", typeof(envCFeCFeInfCFeDetImpostoICMSICMS40))]
        [XmlElement("ICMSSN102", typeof(envCFeCFeInfCFeDetImpostoICMSICMSSN102))]
        [XmlElement("ICMSSN900", typeof(envCFeCFeInfCFeDetImpostoICMSICMSSN900))]
        public object Item { get; set; }
    }

    /// <summary>
    /// ICMS tributado (CST 00, 20, 90).
    /// </summary>
    [Serializable]
    public class envCFeCFeInfCFeDetImpostoICMSICMS00
    {
        public string Orig { get; set; }
        public string CST { get; set; }
        public string pICMS { get; set; }
    }

    /// <summary>
    /// ICMS isento, nao tributado ou com substituicao (CST 40, 41, 60).
    /// </summary>
    [Serializable]
    public class envCFeCFeInfCFeDetImpostoICMSICMS40
    {
        public string Orig { get; set; }
        public string CST { get; set; }
    }

    /// <summary>
    /// ICMS do Simples Nacional sem credito (CSOSN 102, 300, 400, 500).
    /// </summary>
    [Serializable]
    public class envCFeCFeInfCFeDetImpostoICMSICMSSN102
    {
        public string Orig { get; set; }
        public string CSOSN { get; set; }
    }

    /// <summary>
    /// ICMS do Simples Nacional, outros (CSOSN 900).
    /// </summary>
    [Serializable]
    public class envCFeCFeInfCFeDetImpostoICMSICMSSN900
    {
        public string Orig { get; set; }
        public string CSOSN { get; set; }
        public string pICMS { get; set; }
    }

    /// <summary>
    /// PIS do item: um dos grupos conforme a situacao tributaria.
    /// </summary>
    [Serializable]
    public class envCFeCFeInfCFeDetImpostoPIS
    {
        [XmlElement("PISAliq", typeof(envCFeCFeInfCFeDetImpostoPISPISAliq))]
        [XmlElement("PISQtde", typeof(envCFeCFeInfCFeDetImpostoPISPISQtde))]
        [XmlElement("PISNT", typeof(envCFeCFeInfCFeDetImpostoPISPISNT))]
        [XmlElement("PISSN", typeof(envCFeCFeInfCFeDetImpostoPISPISSN))]
        [XmlElement("PISOutr", typeof(envCFeCFeInfCFeDetImpostoPISPISOutr))]
        public object Item { get; set; }
    }

    /// <summary>
    /// PIS por aliquota.
    /// </summary>
    [Serializable]
    public class envCFeCFeInfCFeDetImpostoPISPISAliq
    {
        public string CST { get; set; }
        public string vBC { get; set; }
        public string pPIS { get; set; }
    }

    /// <summary>
    /// PIS por quantidade.
    /// </summary>
    [Serializable]
    public class envCFeCFeInfCFeDetImpostoPISPISQtde
    {
        public string CST { get; set; }
        public string qBCProd { get; set; }
        public string vAliqProd { get; set; }
        public string vPIS { get; set; }
    }

    /// <summary>
    /// PIS nao tributado.
    /// </summary>
    [Serializable]
    public class envCFeCFeInfCFeDetImpostoPISPISNT
    {
        public string CST { get; set; }
    }

    /// <summary>
    /// PIS do Simples Nacional.
    /// </summary>
    [Serializable]
    public class envCFeCFeInfCFeDetImpostoPISPISSN
    {
        public string CST { get; set; }
    }

    /// <summary>
    /// PIS, outras operacoes: base e aliquota (ou quantidade e valor por unidade).
    /// </summary>
    [Serializable]
    public class envCFeCFeInfCFeDetImpostoPISPISOutr
    {
        public string CST { get; set; }

        [XmlElement("vBC", typeof(string))]
        [XmlElement("pPIS", typeof(string))]
        [XmlElement("qBCProd", typeof(string))]
        [XmlElement("vAliqProd", typeof(string))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public string[] Items { get; set; }

        [XmlElement("ItemsElementName")]
        [XmlIgnore]
        public ItemsChoiceType[] ItemsElementName { get; set; }

        public string vPIS { get; set; }
    }

    /// <summary>
    /// COFINS do item: um dos grupos conforme a situacao tributaria.
    /// </summary>
    [Serializable]
    public class envCFeCFeInfCFeDetImpostoCOFINS
    {
        [XmlElement("COFINSAliq", typeof(envCFeCFeInfCFeDetImpostoCOFINSCOFINSAliq))]
        [XmlElement("COFINSQtde", typeof(envCFeCFeInfCFeDetImpostoCOFINSCOFINSQtde))]
        [XmlElement("COFINSNT", typeof(envCFeCFeInfCFeDetImpostoCOFINSCOFINSNT))]
        [XmlElement("COFINSSN", typeof(envCFeCFeInfCFeDetImpostoCOFINSCOFINSSN))]
        [XmlElement("COFINSOutr", typeof(envCFeCFeInfCFeDetImpostoCOFINSCOFINSOutr))]
        public object Item { get; set; }
    }

    /// <summary>
    /// COFINS por aliquota.
    /// </summary>
    [Serializable]
    public class envCFeCFeInfCFeDetImpostoCOFINSCOFINSAliq
    {
        public string CST { get; set; }
        public string vBC { get; set; }
        public string pCOFINS { get; set; }
    }

    /// <summary>
    /// COFINS por quantidade.
    /// </summary>
    [Serializable]
    public class envCFeCFeInfCFeDetImpostoCOFINSCOFINSQtde
    {
        public string CST { get; set; }
        public string qBCProd { get; set; }
        public string vAliqProd { get; set; }
        public string vCOFINS { get; set; }
    }

    /// <summary>
    /// COFINS nao tributado.
    /// </summary>
    [Serializable]
    public class envCFeCFeInfCFeDetImpostoCOFINSCOFINSNT
    {
        public string CST { get; set; }
    }

    /// <summary>
    /// COFINS do Simples Nacional.
    /// </summary>
    [Serializable]
    public class envCFeCFeInfCFeDetImpostoCOFINSCOFINSSN
    {
        public string CST { get; set; }
    }

    /// <summary>
    /// COFINS, outras operacoes: base e aliquota (ou quantidade e valor por unidade).
    /// </summary>
    [Serializable]
    public class envCFeCFeInfCFeDetImpostoCOFINSCOFINSOutr
    {
        public string CST { get; set; }

        [XmlElement("vBC", typeof(string))]
        [XmlElement("pCOFINS", typeof(string))]
        [XmlElement("qBCProd", typeof(string))]
        [XmlElement("vAliqProd", typeof(string))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public string[] Items { get; set; }

        [XmlElement("ItemsElementName")]
        [XmlIgnore]
        public ItemsChoiceType2[] ItemsElementName { get; set; }

        public string vCOFINS { get; set; }
    }

    /// <summary>
    /// Totais: desconto ou acrescimo sobre o subtotal e valor aproximado dos tributos.
    /// </summary>
    [Serializable]
    public class envCFeCFeInfCFeTotal
    {
        public envCFeCFeInfCFeTotalDescAcrEntr DescAcrEntr { get; set; }
        public string vCFeLei12741 { get; set; }
    }

    /// <summary>
    /// Desconto (vDescSubtot) ou acrescimo (vAcresSubtot) sobre o subtotal.
    /// </summary>
    [Serializable]
    public class envCFeCFeInfCFeTotalDescAcrEntr
    {
        [XmlElement("vDescSubtot", typeof(string))]
        [XmlElement("vAcresSubtot", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }

        [XmlIgnore]
        public ItemChoiceType1 ItemElementName { get; set; }
    }

    /// <summary>
    /// Meios de pagamento.
    /// </summary>
    [Serializable]
    public class envCFeCFeInfCFePgto
    {
        [XmlElement("MP")]
        public envCFeCFeInfCFePgtoMP[] MP { get; set; }
    }

    /// <summary>
    /// Um meio de pagamento: codigo, valor e credenciadora do cartao.
    /// </summary>
    [Serializable]
    public class envCFeCFeInfCFePgtoMP
    {
        public string cMP { get; set; }
        public string vMP { get; set; }
        public string cAdmC { get; set; }
    }

    [Serializable]
    [XmlType(IncludeInSchema = false)]
    public enum ItemChoiceType
    {
        CNPJ,
        CPF,
    }

    [Serializable]
    [XmlType(IncludeInSchema = false)]
    public enum ItemChoiceType1
    {
        vDescSubtot,

        [XmlEnum("vAcresSubtot")]
        acresEntr,
    }

    [Serializable]
    [XmlType(IncludeInSchema = false)]
    public enum ItemsChoiceType
    {
        vBC,
        pPIS,
        qBCProd,
        vAliqProd,
    }

    [Serializable]
    [XmlType(IncludeInSchema = false)]
    public enum ItemsChoiceType2
    {
        vBC,
        pCOFINS,
        qBCProd,
        vAliqProd,
    }
}
