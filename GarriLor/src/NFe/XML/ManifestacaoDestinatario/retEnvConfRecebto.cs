// Schema classes of the recipient manifestation reply (retEnvConfRecebto_v1.00.xsd), only the members the code uses.
using System;
using System.Xml.Serialization;

namespace GarriLor.NFe.XML.ManifestacaoDestinatario.retEnvConfRecebto
{
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    [XmlRoot("retEnvEvento", Namespace = "http://www.portalfiscal.inf.br/nfe", IsNullable = false)]
    public partial class TRetEnvEvento
    {
        /// <summary>
        /// The batch-level result; each retEvento entry carries its own cStat and xMotivo, which
        /// are read separately and can differ from this one.
        /// </summary>
        public string cStat { get; set; }

        public string xMotivo { get; set; }

        /// <summary>
        /// One entry per retEvento element; stays null when the reply has none, so check before
        /// indexing.
        /// </summary>
        [XmlElement("retEvento")]
        public TRetEvento[] retEvento { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TRetEvento
    {
        public TRetEventoInfEvento infEvento { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TRetEventoInfEvento
    {
        public string cStat { get; set; }

        public string xMotivo { get; set; }
    }
}
