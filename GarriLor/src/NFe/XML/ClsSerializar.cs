using System;
using System.IO;
using System.Xml.Serialization;

namespace GarriLor.NFe.XML
{
    /// <summary>
    /// Serializador de arquivos XML
    /// </summary>
    public class ClsSerializar
    {
        /// <summary>
        /// Serializar o objeto para o formato XML
        /// </summary>
        /// <param name="objeto">Objeto que será serializado</param>
        /// <returns>Conteúdo do objeto serializado em XML.</returns>
        public static string SerializeObject(object objeto)
        {
            // ToString still reads the text after Close, because closing a StringWriter keeps its
            // buffer. The runtime type of objeto drives serialization.
            var stringwriter = new StringWriter();
            var serializer = new XmlSerializer(objeto.GetType());
            try
            {
                serializer.Serialize(stringwriter, objeto);
            }
            catch (Exception ex)
            {
                serializer.Serialize(stringwriter, ex);
            }
            finally
            {
                stringwriter.Close();
            }

            return stringwriter.ToString();
        }
    }
}
