/*
 * Prints plain text on a printer line by line with System.Drawing printing, and wraps any failure
 * in ExcPrint, whose message names the document and the printer. A ClsPrint is filled through its
 * constructors or properties. Print checks the text and the printer, loads the text into a
 * StringReader that the PrintPage handler also reads, and starts the job. The handler draws as
 * many lines as fit on each page and continues from where the reader stopped, so the reader
 * carries its position from one page to the next.
 */
using System;
using System.Linq;
using System.Drawing;


using System.Drawing.Printing;
using System.IO;

namespace JalneRo.Padroes.Print
{
    public class ExcPrint : Exception
    {
        public ClsPrint Print { get; private set; }

        /// <summary>
        /// Built from the print job rather than a stored message. For example, NomeDocumento
        /// "Cupom", no printer and an inner "Texto não informado." give "Erro ao imprimir
        /// documento.", "Erro: "Texto não informado."", "Documento: "Cupom"" and "Impressora:
        /// Impressora padrão" on separate lines.
        /// </summary>
        public override string Message
        {
            get
            {
                return string.Format("Erro ao imprimir documento.{0}{1}\nImpressora: {2}", 
                    InnerException != null ? "\nErro: \"" + InnerException.Message + "\"" : ".",
                    !string.IsNullOrWhiteSpace(Print.NomeDocumento) ? "\nDocumento: \"" + Print.NomeDocumento + "\"" : "",
                    !string.IsNullOrWhiteSpace(Print.Impressora) ? "\"" + Print.Impressora + "\"" : "Impressora padrão");
            }
        }

        /// <summary>
        /// The base message is null because Message is overridden. The null check matters because
        /// Message reads Print.
        /// </summary>
        public ExcPrint(Exception pInnerException, ClsPrint pPrint) : base(null, pInnerException)
        {
            if (pPrint == null)
                throw new ArgumentNullException("pPrint");

            Print = pPrint;
        }
    }

    public class ClsPrint
    {
        private string _texto;

        public string Texto
        {
            get { return _texto; }
            set { _texto = value; }
        }

        private string _impressora;

        public string Impressora
        {
            get { return _impressora; }
            set { _impressora = value; }
        }

        /// <summary>
        /// Set by Print just before printing and read by every PrintPage call, so each page resumes
        /// at the next unread line.
        /// </summary>
        StringReader strTicket;

        /// <summary>
        /// Line numbers to highlight, counted from 1. If this is non-null, even when empty, the
        /// body switches to the monospace font.
        /// </summary>
        private int[] _linhasDestacar;

        private string _nomeDocumento;

        public string NomeDocumento
        {
            get { return _nomeDocumento; }
            set { _nomeDocumento = value; }
        }

        public ClsPrint()
        {
        }

        public ClsPrint(string pNomeDocumento)
            : this()
        {
            _nomeDocumento = pNomeDocumento;
        }

        public ClsPrint(string pNomeDocumento, string pTexto)
            : this(pNomeDocumento)
        {
            _texto = pTexto;
        }

        public ClsPrint(string pNomeDocumento, string pTexto, string pImpressora)
            : this(pNomeDocumento, pTexto)
        {
            _impressora = pImpressora;
        }

        public ClsPrint(string pNomeDocumento, string pTexto, string pImpressora, params int[] pLinhasDestacar)
            : this(pNomeDocumento, pTexto, pImpressora)
        {
            _linhasDestacar = pLinhasDestacar;
        }

        public void Print()
        {
            try
            {
                if (string.IsNullOrWhiteSpace(_texto))
                    throw new Exception("Texto não informado.");

                PrintDocument p = new PrintDocument();
                p.PrintController = new StandardPrintController();

                // With no name given, PrinterSettings keeps the system default printer.
                if (!string.IsNullOrWhiteSpace(Impressora))
                {
                    p.PrinterSettings.PrinterName = Impressora;
                }

                if (p.PrinterSettings.IsValid)
                {
                    p.PrintPage += new PrintPageEventHandler(printTicket_PrintPage);
                    strTicket = new StringReader(_texto);
                    p.Print();
                    p.Dispose();
                }
                else
                    throw new Exception("Impressora inválida.\n" + Impressora);
            }
            catch (Exception x)
            {
                // Errors raised above this point, such as missing text or an invalid printer, are
                // wrapped here too, so callers only see ExcPrint.
                throw new ExcPrint(x, this);
            }
        }

        private void printTicket_PrintPage(Object sender, PrintPageEventArgs e)
        {
            float linesPerPage = 0;

            int cont = 0;
            float leftMargin = 20;
            string line = null;
            float yPos = 0;
            System.Drawing.Font printFont = null;

            if (_linhasDestacar == null)
                printFont = new System.Drawing.Font("Tahoma", 9, FontStyle.Regular);
            else
                printFont = new System.Drawing.Font("Lucida Console", 7.5f, FontStyle.Regular);

            System.Drawing.Font printFontDestacar = new System.Drawing.Font("Lucida Console", 12, FontStyle.Regular);
            SolidBrush b = new SolidBrush(Color.Black);

            // Lines that fit in the margin area. For example, 1000 / 15 = 66.67, so the loop draws
            // up to 67 lines.
            linesPerPage = e.MarginBounds.Height / printFont.GetHeight(e.Graphics); ;

            // Each page starts a fresh count, so highlight numbers refer to positions within the
            // current page.
            while (cont < linesPerPage && ((line = strTicket.ReadLine()) != null))
            {
                if (_linhasDestacar != null && _linhasDestacar.Contains(cont + 1))
                {
                    e.Graphics.DrawString(line, printFontDestacar, b, leftMargin, yPos, new StringFormat());
                }
                else
                {
                    e.Graphics.DrawString(line, printFont, b, leftMargin, yPos, new StringFormat());
                }

                // Each line moves down by the body font height, even when it is drawn in the
                // larger highlight font.
                yPos += printFont.GetHeight(e.Graphics);

                cont++;
            }

            // line stays non-null only when the loop stopped at the page limit, which asks for
            // another page.
            if (line != null)
                e.HasMorePages = true;
            else
                e.HasMorePages = false;

            b.Dispose();
        }
    }
}
