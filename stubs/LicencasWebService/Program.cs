// Stand-in for the licensing server's maintenance SOAP service (wsLicenca/server10/server.php), the part that hands
// remote maintenance routines to LinkRotinasCliente: a plain HTTP listener answering the one call the client makes,
// GetRotinas(pIdClienteLicenca, pIdsExecutadas) (SOAP 1.1, RPC/encoded), with the routines of its Rotinas folder that
// are meant for the client the call names and that it has not already run. Each routine is a file "<id>_<name>.sql":
// header comment lines "-- Titulo:", "-- Descricao:", "-- VersaoMinimaSistemaLink:" (0 for none), "-- DataCriacao:"
// (yyyy-MM-dd), "-- Clientes:" (the licence client ids it is meant for, separated by commas; none: every client), then
// the script. Arguments: [prefix, default http://localhost:80/wsLicenca/server10/] [folder, default Rotinas beside
// the exe]. Each request is logged on the console.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security;
using System.Text;
using System.Xml.Linq;

namespace LicencasWebService
{
    public static class Program
    {
        private static readonly XNamespace SOAP = "http://schemas.xmlsoap.org/soap/envelope/";

        public static void Main(string[] args)
        {
            string lPrefixo = args.Length > 0 ? args[0] : "http://localhost:80/wsLicenca/server10/";
            string lPasta = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Rotinas");
            HttpListener lListener = new HttpListener();
            lListener.Prefixes.Add(lPrefixo);
            lListener.Start();
            Console.WriteLine("Rotinas de " + lPasta + " em " + lPrefixo + "server.php");
            while (true)
            {
                HttpListenerContext lContexto = lListener.GetContext();
                string lResposta;
                try
                {
                    XDocument lPedido = XDocument.Load(lContexto.Request.InputStream);
                    XElement lChamada = lPedido.Root.Element(SOAP + "Body").Elements().First(e => e.Name.LocalName == "GetRotinas");
                    long lIdCliente = long.Parse(lChamada.Elements().First(e => e.Name.LocalName == "pIdClienteLicenca").Value);
                    XElement lExecutadas = lChamada.Elements().First(e => e.Name.LocalName == "pIdsExecutadas");
                    // An encoded array may come inline or as a reference (href="#id") to an element of the body.
                    string lHref = (string)lExecutadas.Attribute("href");
                    if (lHref != null)
                        lExecutadas = lPedido.Root.Element(SOAP + "Body").Elements().First(e => (string)e.Attribute("id") == lHref.TrimStart('#'));
                    HashSet<long> lIdsExecutadas = new HashSet<long>(lExecutadas.Elements().Select(e => long.Parse(e.Value)));

                    List<string> lRotinas = Directory.GetFiles(lPasta, "*.sql").OrderBy(f => f)
                        .Select(f => Rotina(f, lIdCliente)).Where(r => r != null && !lIdsExecutadas.Contains(r.Item1)).Select(r => r.Item2).ToList();
                    Console.WriteLine($"GetRotinas cliente {lIdCliente}, executadas [{string.Join(",", lIdsExecutadas)}]: {lRotinas.Count} rotina(s)");
                    lResposta = Envelope($@"<tns:GetRotinasResponse xmlns:tns=""http://localhost/wsNFe""><return xsi:type=""SOAP-ENC:Array"" SOAP-ENC:arrayType=""q1:Rotina[{lRotinas.Count}]"" xmlns:q1=""http://rentevo.com.br/soap/LicencasWebService"">{string.Join("", lRotinas)}</return></tns:GetRotinasResponse>");
                    lContexto.Response.StatusCode = 200;
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Falha: " + ex.Message);
                    lResposta = Envelope($"<SOAP-ENV:Fault><faultcode>SOAP-ENV:Server</faultcode><faultstring>{SecurityElement.Escape(ex.Message)}</faultstring></SOAP-ENV:Fault>");
                    lContexto.Response.StatusCode = 500;
                }
                byte[] lBytes = Encoding.UTF8.GetBytes(lResposta);
                lContexto.Response.ContentType = "text/xml; charset=utf-8";
                lContexto.Response.OutputStream.Write(lBytes, 0, lBytes.Length);
                lContexto.Response.Close();
            }
        }

        private static string Envelope(string pCorpo)
        {
            return @"<?xml version=""1.0"" encoding=""utf-8""?><SOAP-ENV:Envelope xmlns:SOAP-ENV=""http://schemas.xmlsoap.org/soap/envelope/"" xmlns:SOAP-ENC=""http://schemas.xmlsoap.org/soap/encoding/"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" SOAP-ENV:encodingStyle=""http://schemas.xmlsoap.org/soap/encoding/""><SOAP-ENV:Body>"
                + pCorpo + "</SOAP-ENV:Body></SOAP-ENV:Envelope>";
        }

        /// <summary>The routine of a file as an encoded Rotina element, with its id; null when the name has no id or the
        /// routine is meant for other clients.</summary>
        private static Tuple<long, string> Rotina(string pArquivo, long pIdCliente)
        {
            if (!long.TryParse(Path.GetFileName(pArquivo).Split('_', '.')[0], out long lId))
                return null;
            Dictionary<string, string> lCabecalho = new Dictionary<string, string>();
            StringBuilder lScript = new StringBuilder();
            foreach (string lLinha in File.ReadAllLines(pArquivo))
            {
                int lSeparador = lLinha.IndexOf(':');
                if (lScript.Length == 0 && lLinha.StartsWith("-- ") && lSeparador > 0)
                    lCabecalho[lLinha.Substring(3, lSeparador - 3).Trim()] = lLinha.Substring(lSeparador + 1).Trim();
                else
                    lScript.AppendLine(lLinha);
            }
            string Valor(string pChave, string pPadrao) => SecurityElement.Escape(lCabecalho.TryGetValue(pChave, out string v) ? v : pPadrao);
            if (lCabecalho.TryGetValue("Clientes", out string lClientes) && !lClientes.Split(',').Any(c => c.Trim() == pIdCliente.ToString()))
                return null;
            DateTime lData = DateTime.ParseExact(Valor("DataCriacao", File.GetLastWriteTime(pArquivo).ToString("yyyy-MM-dd")), "yyyy-MM-dd", CultureInfo.InvariantCulture);
            return Tuple.Create(lId, "<item xsi:type=\"q1:Rotina\">"
                + $"<Id xsi:type=\"xsd:long\">{lId}</Id>"
                + $"<Titulo xsi:type=\"xsd:string\">{Valor("Titulo", Path.GetFileNameWithoutExtension(pArquivo))}</Titulo>"
                + $"<Descricao xsi:type=\"xsd:string\">{Valor("Descricao", "")}</Descricao>"
                + $"<Script xsi:type=\"xsd:string\">{SecurityElement.Escape(lScript.ToString().Trim())}</Script>"
                + $"<VersaoMinimaSistemaLink xsi:type=\"xsd:int\">{Valor("VersaoMinimaSistemaLink", "0")}</VersaoMinimaSistemaLink>"
                + $"<DataCriacao xsi:type=\"xsd:dateTime\">{lData:yyyy-MM-ddTHH:mm:ss}</DataCriacao>"
                + "</item>");
        }
    }
}
