using System;
using System.Xml.Serialization;

namespace JalneRo.Padroes.Componentes.MFE.XML.CfeCancelamento_0007
{
    /// <summary>
    /// Pedido de cancelamento do ultimo CF-e (layout 0.07), serializado com XmlSerializer; o
    /// montador troca o nome do elemento raiz por infCFe e o envolve em CFeCanc.
    /// </summary>
    [Serializable]
    public class infCFe
    {
        [XmlElement("ide")]
        public infCFeIde ide { get; set; }

        [XmlElement("emit")]
        public infCFeEmit emit { get; set; }

        [XmlElement("dest")]
        public infCFeDest dest { get; set; }

        [XmlElement("total")]
        public infCFeTotal total { get; set; }

        /// <summary>
        /// Chave de acesso do CF-e a cancelar.
        /// </summary>
        [XmlAttribute]
        public string chCanc { get; set; }
    }

    /// <summary>
    /// Identificacao do aplicativo comercial: CNPJ da software house, assinatura (signAC) e caixa.
    /// </summary>
    [Serializable]
    public class infCFeIde
    {
        public string CNPJ { get; set; }
        public string signAC { get; set; }
        public string numeroCaixa { get; set; }
    }

    /// <summary>
    /// Emitente: vazio no cancelamento (o equipamento preenche).
    /// </summary>
    [Serializable]
    public class infCFeEmit
    {
    }

    /// <summary>
    /// Destinatario: o CPF ou o CNPJ do consumidor, conforme ItemElementName; vazio sem
    /// consumidor identificado.
    /// </summary>
    [Serializable]
    public class infCFeDest
    {
        [XmlElement("CNPJ", typeof(string))]
        [XmlElement("CPF", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }

        [XmlIgnore]
        public ItemChoiceType ItemElementName { get; set; }
    }

    /// <summary>
    /// Totais: vazio no cancelamento.
    /// </summary>
    [Serializable]
    public class infCFeTotal
    {
    }

    [Serializable]
    [XmlType(IncludeInSchema = false)]
    public enum ItemChoiceType
    {
        CNPJ,
        CPF,
    }
}
