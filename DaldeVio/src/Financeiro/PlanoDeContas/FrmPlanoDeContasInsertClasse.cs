/*
 * Adds a new top-level class node to a plan-of-accounts TreeView that the caller passes in. The
 * constructor proposes the lowest unused integer code among the root node keys. The insert button
 * validates the code, the description and uniqueness, then adds a root node whose Tag holds a
 * ClsPlanoDeContasItem. It then raises btnFinalPressed with that node as sender, calls the base
 * handler and closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FenvoVex;

namespace DaldeVio.Financeiro.PlanoDeContas
{
    public partial class FrmPlanoDeContasInsertClasse : FrmModeloSimple
    {
        TreeView _treeView;
        #region variavel do evento de Chamada ao botão de fim do Form
        public event EventHandler btnFinalPressed;
        #endregion
        public FrmPlanoDeContasInsertClasse(TreeView pTreeView)
            : base(Eoperacao.Inserir)
        {
            _treeView = pTreeView;
            InitializeComponent();

            // Find with false searches only the root nodes. For example, with root keys "1" and
            // "2", the loop stops at "3", so the code box shows "3".
            int i = 1;
            string value = i.ToString();
            TreeNode[] t = pTreeView.Nodes.Find(value, false);
            while (t.Length > 0)
            {
                i++;
                value = i.ToString();
                t = pTreeView.Nodes.Find(value, false);
            }
            txtCodigo.Text = value;
            txtDescricao.Focus();
        }

        #region override padrão banco de dados, para que nao insira nada no banco
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            #region Validações antes de inserir
            string[] cod;
            cod = txtCodigo.Text.Split(".".ToCharArray());
            // Any dot makes the split return more than one part, so only single-level codes are
            // accepted.
            if (cod.Length > 1 || txtCodigo.Text.Length == 0)
            {
                MessageBox.Show("Código inválido", "Atenção");
                Cursor = Cursors.Default;
                return;
            }
            if (txtDescricao.Text.Trim().Length <= 0)
            {
                MessageBox.Show("Descrição inválida", "Atenção");
                Cursor = Cursors.Default;
                return;
            }
            // The key is the code text itself, so this rejects a code that a root node already
            // uses.
            if (_treeView.Nodes.Find(txtCodigo.Text, false).Length > 0){
                MessageBox.Show("Código já está em uso.\nEscolha outro", "Atenção");
                Cursor = Cursors.Default;
                return;
            }
            #endregion
            // The node is added only when a handler is subscribed; without one, the form still
            // closes and adds nothing.
            if (btnFinalPressed != null)
            {
                TreeNode noRaiz = _treeView.Nodes.Add(txtCodigo.Text, txtCodigo.Text + " - " + txtDescricao.Text);
                noRaiz.Tag = new ClsPlanoDeContasItem(
                    txtCodigo.Text,
                    null,
                    txtDescricao.Text,
                    rdbDre.Checked,
                    new List<ClsPlanoDeContasItem>(),
                    rdbCredito.Checked,
                    chbFlutuante.Checked,
                    _treeView.Nodes.Count > 0,
                    new decimal(0));
                btnFinalPressed(noRaiz, EventArgs.Empty);
            }
            Cursor = Cursors.Default;

            base.btnInAlt_Click(sender, e);
            Close();
        }
        #endregion
    }
}
