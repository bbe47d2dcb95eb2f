using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Schema;

namespace GarriLor.NFe.XML
{
    /// <summary>
    /// Classe que valida um XML a partir de seu XSD.
    /// </summary>
    public class ClsValidadorSchemaXml
    {
        #region Metodos

        /// <summary>
        /// Valida o XML a partir do XSD informado.
        /// </summary>
        /// <param name="pXml"> Conteúdo do arquivo Xml em string.</param>
        /// <param name="targetNamespace"> Namespace alvo do XSD.</param>
        /// <param name="pLocalArquivo"> Local do arquivo.</param>
        /// <param name="pNomeArquivo"> Nome do arquivo.</param>
        /// <exception cref="ExcErroValidacaoXML"> Caso o Xml estiver incorreto gera uma exceção</exception>
        public static void Validar(string pXml, string targetNamespace, string pLocalArquivo, string pNomeArquivo)
        {
            var caminhoArquivo = Path.Combine(pLocalArquivo, pNomeArquivo); // caminho do arquivo

            // An empty or whitespace location skips validation entirely, and the method returns
            // without checking the XML.
            if (!String.IsNullOrWhiteSpace(pLocalArquivo))
            {
                XmlReaderSettings xmlSettings = new XmlReaderSettings();
                xmlSettings.ValidationType = ValidationType.Schema;
                xmlSettings.Schemas.Add(targetNamespace, caminhoArquivo);
                xmlSettings.ValidationEventHandler += new ValidationEventHandler(xmlSettings_ValidationEventHandler);



                XmlReader xmlReaderLoadXml = XmlReader.Create(new StringReader(pXml), xmlSettings);

                // Reading to the end drives validation; the handler collects errors instead of
                // throwing, so all of them are reported together.
                errosValidacaoXml.Clear();
                while (xmlReaderLoadXml.Read()) ;
                xmlReaderLoadXml.Close();



                if (errosValidacaoXml.Length > 0)
                    throw new ExcErroValidacaoXML(errosValidacaoXml, pXml);
            }
        }

        /// <summary>
        /// Shared by every call and cleared at the start of each validation.
        /// </summary>
        private static StringBuilder errosValidacaoXml = new StringBuilder("");

        private static void xmlSettings_ValidationEventHandler(object sender, ValidationEventArgs e)
        {
            // Puts a blank line between messages; the first message has none before it.
            if (errosValidacaoXml.Length > 0)
                errosValidacaoXml.AppendLine();
            errosValidacaoXml.AppendLine("ERRO: " + e.Message);
        }
        #endregion
    }
}
