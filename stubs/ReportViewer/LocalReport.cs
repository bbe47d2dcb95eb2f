// Stand-in for Microsoft.Reporting.WinForms (Microsoft.ReportViewer.WinForms): LocalReport and its
// data sources and parameters, only the members the code calls. The RDLC definition is read from
// the embedded resource or LoadReportDefinition, laid out by RdlcLayout and rendered to PDF by PdfWriter
// or to a multi-page TIFF ("Image") by ImageWriter.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public enum DisplayMode { Normal, PrintLayout }

    public enum ZoomMode { FullPage, PageWidth, Percent }

    /// <summary>Aviso de processamento (este renderizador não gera avisos).</summary>
    public sealed class Warning { }

    public class ReportDataSource
    {
        public string Name { get; set; }

        /// <summary>BindingSource, DataTable, DataView ou qualquer IEnumerable.</summary>
        public object Value { get; set; }
    }

    public sealed class ReportDataSourceCollection : Collection<ReportDataSource> { }

    public class ReportParameter
    {
        public ReportParameter(string name) { Name = name; }

        public ReportParameter(string name, string value) : this(name) { Values.Add(value); }

        public string Name { get; set; }

        public StringCollection Values { get; } = new StringCollection();

        public bool Visible { get; set; } = true;
    }

    public sealed class ReportParameterInfo
    {
        internal ReportParameterInfo(string name, IList<string> values, bool visible)
        {
            Name = name; Values = values; Visible = visible;
        }

        public string Name { get; }

        public IList<string> Values { get; }

        public bool Visible { get; }
    }

    public sealed class ReportParameterInfoCollection : ReadOnlyCollection<ReportParameterInfo>
    {
        internal ReportParameterInfoCollection(IList<ReportParameterInfo> list) : base(list) { }
    }

    public sealed class RenderingCompleteEventArgs : EventArgs
    {
        internal RenderingCompleteEventArgs(Exception exception) { Exception = exception; }

        public Exception Exception { get; }
    }

    public delegate void RenderingCompleteEventHandler(object sender, RenderingCompleteEventArgs e);

    public sealed class LocalReport
    {
        private string _embeddedResource;
        private Assembly _resourceAssembly;
        private XDocument _definition;
        private readonly Dictionary<string, ReportParameter> _parameters = new Dictionary<string, ReportParameter>(StringComparer.OrdinalIgnoreCase);

        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();

        /// <summary>Nome do recurso .rdlc, procurado no assembly de quem o atribui (como o original).</summary>
        public string ReportEmbeddedResource
        {
            get { return _embeddedResource; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _embeddedResource = value;
                _resourceAssembly = Assembly.GetCallingAssembly();
                _definition = null;
            }
        }

        public void LoadReportDefinition(Stream report)
        {
            _definition = XDocument.Load(report);
        }

        public void LoadReportDefinition(TextReader report)
        {
            _definition = XDocument.Load(report);
        }

        public void SetParameters(ReportParameter parameter)
        {
            SetParameters(new[] { parameter });
        }

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            // Names are stored without being checked against the report definition. The public
            // LocalReport rejects a parameter that the report does not declare. This stub keeps
            // it, and Paginate still exposes it to expressions as Parameters!Name.
            foreach (ReportParameter p in parameters)
                _parameters[p.Name] = p;
        }

        /// <summary>Os parâmetros declarados na definição, com os valores atribuídos ou os padrões.</summary>
        public ReportParameterInfoCollection GetParameters()
        {
            var list = new List<ReportParameterInfo>();
            foreach (XElement p in RdlcLayout.Elements(GetDefinition().Root, "ReportParameters", "ReportParameter"))
            {
                string name = (string)p.Attribute("Name");
                bool visible = !string.Equals(RdlcLayout.Child(p, "Hidden")?.Value, "true", StringComparison.OrdinalIgnoreCase);
                list.Add(new ReportParameterInfo(name, GetParameterValues(p), visible));
            }
            return new ReportParameterInfoCollection(list);
        }

        /// <summary>"PDF", ou "Image" com OutputFormat TIFF (o padrão): todas as páginas num TIFF de várias páginas.</summary>
        public byte[] Render(string format, string deviceInfo, out string mimeType, out string encoding, out string fileNameExtension, out string[] streams, out Warning[] warnings)
        {
            encoding = null;
            streams = new string[0];
            warnings = new Warning[0];
            if (string.Equals(format, "PDF", StringComparison.OrdinalIgnoreCase))
            {
                mimeType = "application/pdf";
                fileNameExtension = "pdf";
                // The deviceInfo string is not passed on for PDF, so settings the public PDF
                // renderer reads from it, such as PageWidth, PageHeight, the margins or StartPage,
                // have no effect in this stub.
                return PdfWriter.Write(Paginate());
            }
            XElement device = string.IsNullOrEmpty(deviceInfo) ? null : XElement.Parse(deviceInfo);
            string output = RdlcLayout.Child(device, "OutputFormat")?.Value ?? "TIFF";
            // Any other format, such as Excel, Word or an Image OutputFormat like PNG or EMF,
            // throws NotSupportedException in this stub, whereas the public LocalReport renders
            // those formats.
            if (!string.Equals(format, "Image", StringComparison.OrdinalIgnoreCase) || !string.Equals(output, "TIFF", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException("Formato de exportação não suportado: " + format + (string.Equals(format, "Image", StringComparison.OrdinalIgnoreCase) ? " " + output : ""));
            mimeType = "image/TIFF";
            fileNameExtension = "tif";
            return ImageWriter.WriteTiff(Paginate(device));
        }

        internal List<RdlcPage> Paginate(XElement deviceInfo = null)
        {
            XDocument def = GetDefinition();
            var values = new Dictionary<string, IList<string>>(StringComparer.OrdinalIgnoreCase);
            foreach (XElement p in RdlcLayout.Elements(def.Root, "ReportParameters", "ReportParameter"))
                values[(string)p.Attribute("Name")] = GetParameterValues(p);
            foreach (ReportParameter p in _parameters.Values)
                if (!values.ContainsKey(p.Name)) values[p.Name] = p.Values.Cast<string>().ToList();
            return new RdlcLayout(def, DataSources, values).Paginate(deviceInfo);
        }

        private IList<string> GetParameterValues(XElement declaration)
        {
            ReportParameter set;
            if (_parameters.TryGetValue((string)declaration.Attribute("Name"), out set))
                return set.Values.Cast<string>().ToList();
            return RdlcLayout.Elements(declaration, "DefaultValue", "Values", "Value").Select(v => v.Value).ToList();
        }

        private XDocument GetDefinition()
        {
            if (_definition != null)
                return _definition;
            if (string.IsNullOrEmpty(_embeddedResource))
                throw new InvalidOperationException("A definição do relatório não foi especificada.");
            Stream stream = _resourceAssembly?.GetManifestResourceStream(_embeddedResource)
                ?? AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic)
                    .Select(a => a.GetManifestResourceStream(_embeddedResource)).FirstOrDefault(s => s != null);
            if (stream == null)
                throw new InvalidOperationException("A definição do relatório '" + _embeddedResource + "' não foi encontrada.");
            using (stream)
                _definition = XDocument.Load(stream);
            return _definition;
        }
    }
}
