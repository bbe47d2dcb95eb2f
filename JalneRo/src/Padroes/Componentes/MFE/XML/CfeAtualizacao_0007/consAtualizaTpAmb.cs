namespace JalneRo.Padroes.Componentes.MFe.XML.CfeAtualizacao_0007
{
    /// <summary>
    /// Ambiente do pedido de atualizacao do MF-e: 1 producao, 2 homologacao (valores do XML).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public enum consAtualizaTpAmb
    {
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,

        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
    }
}
