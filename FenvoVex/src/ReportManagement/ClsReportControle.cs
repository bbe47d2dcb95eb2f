/*
 * Loads a report definition embedded as an assembly resource into an XmlDocument, and exposes its
 * page height, width and margins as centimetre decimals that read and rewrite the matching XML
 * elements on every access. The constructor applies any stored setup for the report's resource
 * name. GetReport streams the edited XML out. SavePageSetup copies the current values into a
 * ClsReportPageSetup and hands it to IReportManagement.
 */
using System;
using System.Text;
using System.Xml;
using System.Reflection;
using System.IO;
using Microsoft.Reporting.WinForms;

namespace FenvoVex.ReportManagement
{
    public class ClsReportControle
    {
        /// <summary>
        /// The only copy of the current page settings; the properties have no separate fields.
        /// </summary>
        XmlDocument _xmlReport;
        string _reportPath;
        IReportManagement _report;

        /// <summary>
        /// Each member name is used verbatim as an XML tag by GetNode, so renaming one breaks the
        /// lookup.
        /// </summary>
        public enum ItensReportManagement
        {
            PageHeight,
            PageWidth,
            RightMargin,
            LeftMargin,
            BottomMargin,
            TopMargin
        }

        /// <summary>
        /// ReportEmbeddedResource must already be set, since it both locates the resource in
        /// pAssembly and keys the stored setup; a null pReport leaves the loaded values untouched.
        /// </summary>
        public ClsReportControle(ReportViewer pReportViewer, IReportManagement pReport, Assembly pAssembly)
        {
            Stream myStream = pAssembly.
                GetManifestResourceStream(pReportViewer.
                LocalReport.ReportEmbeddedResource);

            _xmlReport = new XmlDocument();
            _xmlReport.Load(myStream);

            _reportPath = pReportViewer.LocalReport.ReportEmbeddedResource;

            _report = pReport;

            SetPageConfig(pReport == null ? null : pReport.GetPageSetup(_reportPath));
        }

        /// <summary>
        /// Takes the first element with the item's tag anywhere in the document; without a root
        /// element it returns null.
        /// </summary>
        private XmlNode GetNode(ItensReportManagement pItem)
        {
            if (_xmlReport.DocumentElement != null)
            {
                return _xmlReport.GetElementsByTagName(pItem.ToString())[0];
            }
            return null;
        }

        /// <summary>
        /// Strips "cm" and turns the point into a comma before conversion, so "21.5cm" is passed as
        /// "21,5"; a failed conversion yields 0.
        /// </summary>
        private decimal GetValueNodeCentimetro(ItensReportManagement pItem)
        {
            string strValue = GetNode(pItem).InnerXml.Replace("cm", "");

            strValue = strValue.Replace(".", ",");

            decimal retorno = 0;

            try { retorno = ClsStatica.Converter.ToDecimal(strValue, "Item"); }
            catch { }

            return retorno;
        }

        public ClsReportPageSetup GetPageSetup()
        {
            return new ClsReportPageSetup(ReportPath, PageHeight, PageWidth, RightMargin, LeftMargin, BottomMargin, TopMargin);
        }

        /// <summary>
        /// Replaces the element's whole content, so a value printed as 21,5 is stored as "21.5cm".
        /// </summary>
        private void SetValueNodeCentimetro(decimal pValue, ItensReportManagement pItem)
        {
            XmlNode node = GetNode(pItem);

            node.InnerXml = pValue.ToString().Replace(",", ".") + "cm";
        }

        public void SetPageConfig(ClsReportPageSetup pReportPageSetup)
        {
            if (pReportPageSetup != null)
            {
                SetPageConfig(pReportPageSetup.PageHeight, pReportPageSetup.PageWidth, pReportPageSetup.RightMargin, pReportPageSetup.LeftMargin, pReportPageSetup.BottomMargin, pReportPageSetup.TopMargin);
            }
        }

        private void SetPageConfig(decimal pPageHeight, decimal pPageWidth, decimal pRightMargin, decimal pLeftMargin, decimal pBottomMargin, decimal pTopMargin)
        {
            PageHeight = pPageHeight;
            PageWidth = pPageWidth;
            RightMargin = pRightMargin;
            LeftMargin = pLeftMargin;
            BottomMargin = pBottomMargin;
            TopMargin = pTopMargin;
        }

        /// <summary>
        /// Each get parses the node and each set rewrites it, so values always match what GetReport
        /// emits.
        /// </summary>
        public decimal PageHeight
        {
            get { return GetValueNodeCentimetro(ItensReportManagement.PageHeight); }
            set { SetValueNodeCentimetro(value, ItensReportManagement.PageHeight); }
        }

        public decimal PageWidth
        {
            get { return GetValueNodeCentimetro(ItensReportManagement.PageWidth); }
            set { SetValueNodeCentimetro(value, ItensReportManagement.PageWidth); }
        }

        public decimal RightMargin
        {
            get { return GetValueNodeCentimetro(ItensReportManagement.RightMargin); }
            set { SetValueNodeCentimetro(value, ItensReportManagement.RightMargin); }
        }

        public decimal LeftMargin
        {
            get { return GetValueNodeCentimetro(ItensReportManagement.LeftMargin); }
            set { SetValueNodeCentimetro(value, ItensReportManagement.LeftMargin); }
        }

        public decimal BottomMargin
        {
            get { return GetValueNodeCentimetro(ItensReportManagement.BottomMargin); }
            set { SetValueNodeCentimetro(value, ItensReportManagement.BottomMargin); }
        }

        public decimal TopMargin
        {
            get { return GetValueNodeCentimetro(ItensReportManagement.TopMargin); }
            set { SetValueNodeCentimetro(value, ItensReportManagement.TopMargin); }
        }

        public string ReportPath { get { return _reportPath; } }

        public XmlDocument XmlReport { get { return _xmlReport; } }

        /// <summary>
        /// Writes the XML as UTF-8 into a new memory stream and rewinds it to 0 so the caller reads
        /// from the start.
        /// </summary>
        public Stream GetReport()
        {
            MemoryStream myStream = new MemoryStream();

            XmlTextWriter uruxml = new XmlTextWriter(myStream, Encoding.UTF8);
            _xmlReport.Save(uruxml);

            myStream.Position = 0;

            return myStream;
        }

        /// <summary>
        /// Updates the stored setup in place when one exists, otherwise builds a new one, then
        /// passes it to _report to save.
        /// </summary>
        internal void SavePageSetup()
        {
            ClsReportPageSetup reportPageSetup = _report.GetPageSetup(_reportPath);
            if (reportPageSetup != null)
            {
                reportPageSetup.PageHeight = this.PageHeight;
                reportPageSetup.PageWidth = this.PageWidth;
                reportPageSetup.RightMargin = this.RightMargin;
                reportPageSetup.LeftMargin = this.LeftMargin;
                reportPageSetup.BottomMargin = this.BottomMargin;
                reportPageSetup.TopMargin = this.TopMargin;
            }
            else
                reportPageSetup = new ClsReportPageSetup(this.ReportPath, this.PageHeight, this.PageWidth, this.RightMargin, this.LeftMargin, this.BottomMargin, this.TopMargin);

            _report.SavePageSetup(reportPageSetup);
        }

        public bool ValidatePageSetup(ClsReportPageSetup pReportPageSetup)
        {
            return _report.ValidatePageSetup(pReportPageSetup);
        }
    }

    /// <summary>
    /// Carries a report's resource name and page dimensions between ClsReportControle, storage and
    /// FrmPageSetup.
    /// </summary>
    public class ClsReportPageSetup
    {
        string _reportPath;

        decimal _pageHeight, _pageWidth, _rightMargin, _leftMargin, _bottomMargin, _topMargin;

        public string ReportPath { get { return _reportPath; } }

        public decimal PageHeight { get { return _pageHeight; } set { _pageHeight = value; } }

        public decimal PageWidth { get { return _pageWidth; } set { _pageWidth = value; } }

        public decimal RightMargin { get { return _rightMargin; } set { _rightMargin = value; } }

        public decimal LeftMargin { get { return _leftMargin; } set { _leftMargin = value; } }

        public decimal BottomMargin { get { return _bottomMargin; } set { _bottomMargin = value; } }

        public decimal TopMargin { get { return _topMargin; } set { _topMargin = value; } }

        /*Estas propriedades Retrato e Paisagem não tem a ver com o tamanho do papel.
         A propriedade Retrato está true quando a largura do papel for menor que a altura.
         Quando a propriedade mudar para false o programa alterará a altura pela largura e viceversa.
         A Paisagem será o inverso da Retrato.
        */
        public bool Retrato
        {
            // Strict comparison, so a square 21 x 21 page counts as Paisagem.
            get { return (PageHeight > PageWidth); }
            // Swaps only when the orientation differs: height 29.7 and width 21 set to false
            // become height 21 and width 29.7.
            set { if (value != this.Retrato) { decimal valor = this.PageHeight; this.PageHeight = this.PageWidth; this.PageWidth = valor; } }
        }

        public bool Paisagem
        {
            get { return !this.Retrato; }
            // Goes through Retrato so the swap happens in one place.
            set { this.Retrato = !value; }
        }

        public ClsReportPageSetup(string pReportPath, decimal pPageHeight, decimal pPageWidth, decimal pRightMargin, decimal pLeftMargin, decimal pBottomMargin, decimal pTopMargin)
        {
            _reportPath = pReportPath;
            this.PageHeight = pPageHeight;
            this.PageWidth = pPageWidth;
            this.RightMargin = pRightMargin;
            this.LeftMargin = pLeftMargin;
            this.BottomMargin = pBottomMargin;
            this.TopMargin = pTopMargin;
        }
    }
}
