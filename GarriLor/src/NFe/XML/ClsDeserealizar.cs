using System.IO;
using System.Xml.Serialization;

namespace GarriLor.NFe.XML
{
    /// <summary>
    /// Classe que deserializa o arquivo XML, transformando-o em um tipo.
    /// </summary>
    public class ClsDeserealizar
    {
        /// <summary>
        /// Deserializar o conteúdo do arquivo XML (atreaves da string xml) em um tipo 
        /// de objeto especificado
        /// </summary>
        /// <param name="objeto">Objeto que preenchido pelo conteúdo do arquivo XML</param>
        /// <param name="strXml">stringXML que é usada para preenchar o objeto</param>
        public static object DeserializarStrXml(object objeto, string strXml)
        {
            // Only objeto's runtime type is used; a new instance is returned and objeto is not
            // filled. A null objeto throws here.
            var tr = new StringReader(strXml);
            var xmlSerializer = new XmlSerializer(objeto.GetType());
            return xmlSerializer.Deserialize(tr);
        }

        public static T DeserializarStrXml<T>(string strXml)
        {
            var tr = new StringReader(strXml);
            var xmlSerializer = new XmlSerializer(typeof(T));
            return (T)xmlSerializer.Deserialize(tr);
        }

        /// <summary>
        /// Deserializar o conteúdo do arquivo XML (atreaves do caminho do arquivo) em um tipo 
        /// de objeto especificado
        /// </summary>
        /// <param name="objeto">Objeto que preenchido pelo conteúdo do arquivo XML</param>
        /// <param name="caminhoArqXml">Caminho do arquivo Xml que será serializado.</param>
        public static object DeserializarArqXml(object objeto, string caminhoArqXml)
        {
            // Same as the string version, reading from a file; objeto again only supplies the
            // type.
            string caminho = caminhoArqXml;
            using (var sr = new StreamReader(caminho))
            {
                var xmlSerializer = new XmlSerializer(objeto.GetType());
                return xmlSerializer.Deserialize(sr);
            }
        }

        /// <summary>
        /// Desserializa o objeto um arquivo Xml com o elemento raiz configurado
        /// </summary>
        /// <typeparam name="T">Tipo de objeto que será deserializado</typeparam>
        /// <param name="filename">Arquivo Xml que será deserializado</param>
        /// <param name="root">Nome do elemento raiz do arquivo Xml</param>
        /// <returns>Retorna um objeto tipificado com o elemento especificado no segundo parâmetro</returns>
        public static T DeserializeObject<T>(string filename, string root)
        {
            // Overrides the root element name, so the file's root may differ from the one T
            // declares.
            var xRoot = new XmlRootAttribute
            {
                ElementName = root,
                IsNullable = true
            };

            var xmlSerializer = new XmlSerializer(typeof(T), xRoot);

            T tipoObject;
            // FileMode.Open throws if the file does not exist; the stream is closed even when
            // deserialization fails.
            using (Stream reader = new FileStream(filename, FileMode.Open))
            {
                // Call the Deserialize method to restore the object's state.
                tipoObject = (T)xmlSerializer.Deserialize(reader);
            }

            return tipoObject;
        }
    }
}
