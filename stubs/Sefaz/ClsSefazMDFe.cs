// The local SEFAZ replacement's MDF-e services (see Program.cs).
using System.Xml;
using System.Xml.Linq;

namespace Sefaz
{
    public partial class ClsSefaz
    {
        private XElement AtenderMDFe(string pServico, XmlNode pConteudo)
        {
            throw new InvalidOperationException("Serviço não atendido: " + pServico);
        }
    }
}
