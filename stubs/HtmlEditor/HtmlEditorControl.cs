// Stand-in for Microsoft.ConsultingServices.HtmlEditor (HtmlEditorControl): edits the HTML as source
// text in a TextBox, with a toolbar that wraps the selection in bold/italic/underline/paragraph
// tags or inserts a line break. No rendering and no links, so HtmlNavigation is never raised.
using System;
using System.Drawing;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Microsoft.ConsultingServices.HtmlEditor
{
    public delegate void HtmlNavigationEventHandler(object sender, HtmlNavigationEventArgs e);

    public class HtmlNavigationEventArgs : EventArgs { }

    public class HtmlEditorControl : UserControl
    {
        private readonly ToolStrip _toolbar = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
        private readonly TextBox _editor = new TextBox { Multiline = true, AcceptsReturn = true, AcceptsTab = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, WordWrap = true };

        public event HtmlNavigationEventHandler HtmlNavigation;

        /// <summary>Avisa a vinculação de dados (Binding "InnerHtml") a cada alteração.</summary>
        public event EventHandler InnerHtmlChanged;

        public HtmlEditorControl()
        {
            _toolbar.Items.Add(Botao("N", FontStyle.Bold, "<b>", "</b>"));
            _toolbar.Items.Add(Botao("I", FontStyle.Italic, "<i>", "</i>"));
            _toolbar.Items.Add(Botao("S", FontStyle.Underline, "<u>", "</u>"));
            _toolbar.Items.Add(Botao("¶", FontStyle.Regular, "<p>", "</p>"));
            _toolbar.Items.Add(Botao("↵", FontStyle.Regular, "<br>", ""));
            _editor.TextChanged += (s, e) => InnerHtmlChanged?.Invoke(this, EventArgs.Empty);
            _editor.KeyDown += (s, e) => OnKeyDown(e);
            _editor.Click += (s, e) => OnClick(e);
            Controls.Add(_editor);
            Controls.Add(_toolbar);
        }

        private ToolStripButton Botao(string texto, FontStyle estilo, string abre, string fecha)
        {
            var botao = new ToolStripButton(texto) { DisplayStyle = ToolStripItemDisplayStyle.Text };
            botao.Font = new Font(botao.Font, estilo);
            botao.Click += (s, e) => { _editor.SelectedText = abre + _editor.SelectedText + fecha; _editor.Focus(); };
            return botao;
        }

        public string InnerHtml
        {
            get { return _editor.Text; }
            set { _editor.Text = value ?? ""; }
        }

        /// <summary>O texto sem as marcas; atribuir texto o grava codificado como HTML.</summary>
        public string InnerText
        {
            // Only <br> and </p> become line breaks here and every other tag is simply dropped, so
            // text inside div or li tags runs together, unlike the innerText of a rendered
            // document.
            get { return WebUtility.HtmlDecode(Regex.Replace(Regex.Replace(_editor.Text, @"<br\s*/?>|</p>", "\n", RegexOptions.IgnoreCase), "<[^>]*>", "")); }
            set { _editor.Text = WebUtility.HtmlEncode(value ?? ""); }
        }

        public string SelectedText
        {
            get { return _editor.SelectedText; }
            set { _editor.SelectedText = value ?? ""; }
        }

        public bool ToolbarVisible
        {
            get { return _toolbar.Visible; }
            set { _toolbar.Visible = value; }
        }

        public DockStyle ToolbarDock
        {
            get { return _toolbar.Dock; }
            set { _toolbar.Dock = value; }
        }

        public bool EnableVisualStyles { get; set; }

        public Color BodyBackColor
        {
            get { return _editor.BackColor; }
            set { _editor.BackColor = value; }
        }

        public new bool Focus()
        {
            return _editor.Focus();
        }
    }
}
