/*
 * Asks for a code in a modal dialog and hands back the typed text. Open builds the form, shows it
 * and, once it closes, reads Codigo, which is set only by btnInAlt_Click (the confirm button or
 * Enter in the text box), so it stays null unless confirmation ran.
 */
using JalneRo.Administrativo.Parametrizacoes;
using FenvoVex.Extensions;
using System;
using System.Windows.Forms;
using FenvoVex;
using JalneRo.Administrativo.Usuario;
using Registro;

namespace JalneRo.Padroes.Componentes.ConfirmaCodigo
{
    public partial class FrmConfirmaCodigo : FrmModeloSimple
    {
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.LabelDefault lblCodigo;
        private FenvoVex.Componentes.TextBoxDefault txtCodigo;

        protected string Codigo { get; set; }

        private FrmConfirmaCodigo(string title, string label) : base(Administrativo.Usuario.EnumModulo.indefinido)
        {
            InitializeComponent();
            Text = title;

            // Adds a colon unless the trimmed label already ends with one, e.g. "Senha" becomes
            // "Senha:".
            if (!label.Trim().EndsWith(":"))
                label += ":";

            lblCodigo.Text = label;
        }

        public static string Open(string title, string label)
        {
            FrmConfirmaCodigo frm = new FrmConfirmaCodigo(title, label);
            frm.ShowDialog();
            return frm.Codigo;
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            this.Codigo = txtCodigo.Text;
            Close();
        }

        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter confirms, just like the button.
            if (e.KeyCode == Keys.Return)
                btnInAlt_Click(sender, e);
        }
    }
}
