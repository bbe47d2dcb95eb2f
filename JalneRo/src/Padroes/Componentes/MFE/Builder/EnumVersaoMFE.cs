/*
 * MFE layout versions. XmlEnum gives the serialized text with two leading digits (00.07), while
 * Description shows 0.07.
 */
#pragma warning disable 1591

namespace JalneRo.Padroes.Componentes.MFE.Builder
{
    public enum EnumVersaoMFE
    {
        [System.ComponentModel.Description("0.07")]
        [System.Xml.Serialization.XmlEnum("00.07")]
        v0007,

		[System.ComponentModel.Description("0.08")]
		[System.Xml.Serialization.XmlEnum("00.08")]
		v0008
	}
}
