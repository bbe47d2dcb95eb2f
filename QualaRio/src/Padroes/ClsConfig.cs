/*
 * Reads and writes appSettings entries of the XML file whose path is the executing assembly's
 * location plus .config. Each GetValor or SetValor call loads the file afresh, and SetValor saves
 * it back at once, so a later read sees the written value.
 */
using System;
using System.IO;
using System.Reflection;
using System.Xml;

namespace QualaRio.Padroes
{
    public class ClsConfig : FenvoVex.ClsConfig
    {
        private static XmlDocument LoadConfigDocument()
        {
            XmlDocument doc = null;

            try
            {
                doc = new XmlDocument();
                doc.Load(GetConfigFilePath());

                return doc;
            }
            catch (FileNotFoundException e)
            {
                // Only a missing file is wrapped, keeping the original as inner exception; other
                // load errors propagate unchanged.
                throw new Exception("Arquivo de configuração não encontrado.", e);
            }
        }

        private static string GetConfigFilePath()
        {
            string filePath = Assembly.GetExecutingAssembly().Location;
            // Example: an assembly at C:\app\QualaRio.dll yields C:\app\QualaRio.dll.config.
            return filePath + ".config";
        }

        protected static string GetValor(string pKey)
        {
            XmlDocument doc = LoadConfigDocument();

            XmlNode configNode = doc.SelectSingleNode("//appSettings");
            // The leading // searches the whole document; a missing key leaves xe null, so the
            // next line throws NullReferenceException.
            XmlElement xe = (XmlElement)configNode.SelectSingleNode(string.Format("//add[@key='{0}']", pKey));

            return xe.GetAttribute("value");
        }

        protected static void SetValor(string pKey, string pValor)
        {
            XmlDocument doc = LoadConfigDocument();

            XmlNode configNode = doc.SelectSingleNode("//appSettings");
            if (configNode == null)
                throw new InvalidOperationException("appSettings section not found in config file.");

            try
            {
                XmlElement xe;
                xe = (XmlElement)configNode.SelectSingleNode(string.Format("//add[@key='{0}']", pKey));
                // An existing key is updated in place; a new key gets an add element appended to
                // appSettings.
                if (xe != null)
                {
                    xe.SetAttribute("value", pValor);
                }
                else
                {
                    xe = doc.CreateElement("add");
                    xe.SetAttribute("key", pKey);
                    xe.SetAttribute("value", pValor);
                    configNode.AppendChild(xe);
                }
                doc.Save(GetConfigFilePath());
            }
            catch
            {
                throw;
            }
        }
    }
}
