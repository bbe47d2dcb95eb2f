using System;
using System.Text;

namespace GarriLor.NFe.XML
{
    /// <summary>
    /// Exceção gerada quando o XML não passa na validação do schema
    /// </summary>
    public class ExcErroValidacaoXML : Exception
    {
        public string Xml { get; set; }

        /// <summary>
        /// Message holds every collected validation error; Xml keeps the document that failed.
        /// </summary>
        public ExcErroValidacaoXML(StringBuilder errosValidacao, string xml) : base(errosValidacao.ToString())
        {
            Xml = xml;
        }
    }
}
