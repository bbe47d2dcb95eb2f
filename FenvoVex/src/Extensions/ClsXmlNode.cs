using System.Xml;

namespace FenvoVex.Extensions
{
    /// <summary>
    /// Extensões de XmlNode usadas na leitura do retorno da consulta de cadastro.
    /// </summary>
    public static class ClsXmlNode
    {
        /// <summary>
        /// Tira o nó do documento. Um nó não encontrado (null, como o dBaixa de quem não tem baixa) não
        /// muda nada.
        /// </summary>
        public static void Delete(this XmlNode pNode)
        {
            pNode?.ParentNode?.RemoveChild(pNode);
        }
    }
}
