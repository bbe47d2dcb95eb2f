/*
 * Dialog for editing the debt confession text as HTML. The constructor loads the given text into
 * the editor, the three links write the placeholder tags from ClsConfigRelVenda at the selection,
 * and the confirm button hands the editor's HTML to the base form's handler.
 */
using JalneRo.Padroes;
using System;
using System.Windows.Forms;
using FenvoVex.Componentes;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigRelatorio.Venda
{
    public partial class FrmConfigConfissaoDivida : FrmModeloSimple
    {
        public FrmConfigConfissaoDivida(String pTextoConfissaoDivida) : base(FenvoVex.FrmModeloSimple.Eoperacao.Alteracao, JalneRo.Administrativo.Usuario.EnumModulo.indefinido)
        {
            InitializeComponent();
            hecTextoConfissaoDivida.InnerHtml = pTextoConfissaoDivida;
        }

        #region Base
        /// <summary>
        /// The editor's current HTML is passed to the base handler in place of the sender, so
        /// anything the base reads from sender gets that text.
        /// </summary>
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            base.btnInAlt_Click(hecTextoConfissaoDivida.InnerHtml, e);
        }
        #endregion

        #region InserirItens
        /// <summary>
        /// Each link replaces the editor's selected text with one tag, under a wait cursor that is
        /// reset afterwards.
        /// </summary>
        private void lnkInserirNomeCliente_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            hecTextoConfissaoDivida.SelectedText = ClsConfigRelVenda.TagNomeCliente;
            Cursor.Current = Cursors.Default;
        }

        private void lnkInserirRazaoSocialEmpresa_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            hecTextoConfissaoDivida.SelectedText = ClsConfigRelVenda.TagRazaoSocialEmpresa;
            Cursor.Current = Cursors.Default;
        }

        private void lnkInserirCnpjEmpresa_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            hecTextoConfissaoDivida.SelectedText = ClsConfigRelVenda.TagCnpjEmpresa;
            Cursor.Current = Cursors.Default;
        }
        #endregion
    }
}
