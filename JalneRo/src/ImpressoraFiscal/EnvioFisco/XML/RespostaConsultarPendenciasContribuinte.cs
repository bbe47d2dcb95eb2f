using System.Xml.Serialization;

namespace JalneRo.ImpressoraFiscal.EnvioFisco.XML
{
    /// <summary>
    /// Resposta do Bloco X à consulta de pendências do contribuinte ("Resposta"): situação da
    /// operação, obrigatoriedade (data de início e se transmite estoque) e, por ECF e por
    /// estoque, as pendências e avisos. Datas e "S"/"N" chegam como texto.
    /// </summary>
    [XmlRoot("Resposta")]
    public class RespostaConsultarPendenciasContribuinte
    {
        [XmlAttribute("Versao")]
        public string Versao { get; set; }

        public string Ie { get; set; }

        public string SituacaoOperacaoCodigo { get; set; }

        public string SituacaoOperacaoDescricao { get; set; }

        public string DataInicioObrigacao { get; set; }

        public string TransmiteEstoque { get; set; }

        [XmlArray("ReducoesZ")]
        [XmlArrayItem("Ecf")]
        public RespostaPendenciasEcf[] ReducoesZ { get; set; }

        public RespostaPendenciasEstoques Estoques { get; set; }
    }

    public class RespostaPendenciasEcf
    {
        public string NumeroFabricacaoEcf { get; set; }

        public string SituacaoPafEcfCodigo { get; set; }

        public string SituacaoPafEcfDescricao { get; set; }

        [XmlArrayItem("Pendencia")]
        public RespostaPendenciasItem[] Pendencias { get; set; }

        [XmlArrayItem("Aviso")]
        public RespostaPendenciasItem[] Avisos { get; set; }
    }

    public class RespostaPendenciasEstoques
    {
        [XmlElement("Estoque")]
        public RespostaPendenciasEstoque[] Estoque { get; set; }
    }

    public class RespostaPendenciasEstoque
    {
        public string DataReferencia { get; set; }

        [XmlArrayItem("Pendencia")]
        public RespostaPendenciasItem[] Pendencias { get; set; }

        [XmlArrayItem("Aviso")]
        public RespostaPendenciasItem[] Avisos { get; set; }
    }

    /// <summary>
    /// Uma pendência ou um aviso: código e descrição.
    /// </summary>
    public class RespostaPendenciasItem
    {
        public string Codigo { get; set; }

        public string Descricao { get; set; }
    }
}
