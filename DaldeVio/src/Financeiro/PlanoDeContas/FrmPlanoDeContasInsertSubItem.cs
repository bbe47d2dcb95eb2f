/*
 * A dialog that either adds a child account under a chart-of-accounts tree node or edits an
 * existing one, depending on which constructor runs. The insert constructor proposes the next free
 * code under the parent, and the edit constructor loads the node's current item from its Tag. On
 * confirm, btnInAlt_Click checks the description and the dotted code against the parent, builds a
 * TreeNode whose Tag carries the item data, and passes it to btnFinalPressed subscribers; the base
 * handler then runs and the form closes. In insert mode the new node is added to the tree here,
 * while in edit mode the edited node is renamed in place and a separate node carrying the old and
 * new items is sent out.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FenvoVex;

namespace DaldeVio.Financeiro.PlanoDeContas
{
    public partial class FrmPlanoDeContasInsertSubItem : FrmModeloSimple
    {
        #region Variáveis
        /// <summary>
        /// In insert mode this is the parent that receives the new child; in edit mode it is the
        /// edited node itself, and its Parent serves as the parent.
        /// </summary>
        TreeNode _noPai;

        /// <summary>
        /// Raised on a valid confirm with the built TreeNode as sender; in insert mode the node is
        /// only created when there is a subscriber, but the form closes either way.
        /// </summary>
        public event EventHandler btnFinalPressed;
        #endregion

        #region Construtores
        public FrmPlanoDeContasInsertSubItem(TreeNode pNoPai)
            : base(Eoperacao.Inserir)
        {
            _noPai = pNoPai;
            InitializeComponent();

            lblItemPai.Text += pNoPai.Text;

            #region O sistema sabe qual o próximo código?
            //O sistema sabe qual o próximo código?
            int contAux = 1;
            // The number of segments in the parent's dotted code picks the suffix format: three or
            // more segments give a two-digit suffix, and fewer give a plain number.
            string[] itensDoCodigo = pNoPai.Name.Split(".".ToCharArray());
            string codigo;
            TreeNode[] tn;
            if (itensDoCodigo.Length > 2)
            {//Se for o último à direita
                codigo = pNoPai.Name + "." + contAux.ToString("00");
                tn = pNoPai.Nodes.Find(codigo, false);
                while (tn.Length > 0)
                {
                    contAux++;
                    codigo = pNoPai.Name + "." + contAux.ToString("00");
                    tn = pNoPai.Nodes.Find(codigo, false);
                }
                txtCodigo.Text = codigo;
            }
            else
            {//Se NÃO for o último à direita
                // Example: parent 1.2 tries 1.2.1, then 1.2.2, and so on until no direct child has
                // that key.
                codigo = pNoPai.Name + "." + contAux.ToString();
                tn = pNoPai.Nodes.Find(codigo, false);
                while (tn.Length > 0)
                {
                    contAux++;
                    codigo = pNoPai.Name + "." + contAux.ToString();
                    tn = pNoPai.Nodes.Find(codigo, false);
                }
                txtCodigo.Text = codigo;
            }
            #endregion

            #region Setar foco.
            txtDescricao.Focus();
            #endregion
        }

        /// <summary>
        /// Construtor de Alteração.<para>
        /// IMPORTANTE!! ESSE CONSTRUTOR SÓ REBERÁ SUBITENS, POIS A TELA QUE CHAMA
        /// REALIZA UM TIPO DE CASTING.</para>
        /// </summary>
        public FrmPlanoDeContasInsertSubItem(TreeNode pNo, bool pAlterar)
            : base(Eoperacao.Alterar)
        {
            _noPai = pNo;
            InitializeComponent();
            this.Text = "Alterar Subitem";

            lblItemPai.Text += pNo.Text;
            txtCodigo.Text = pNo.Name;
            try
            {
                // The Tag is either a two-item list from an earlier edit, whose second entry is
                // the current version, or a single item; a failed cast to the list falls back to
                // the single item.
                txtDescricao.Text = ((List<ClsPlanoDeContasItem>)pNo.Tag)[1].Descricao;
                rdbCredito.Checked = ((List<ClsPlanoDeContasItem>)pNo.Tag)[1].CreditoOuDebito;
                // An account with children cannot have its floating flag changed here; the
                // checkbox then shows the stored value but stays disabled.
                chbFlutuante.Enabled = !((List<ClsPlanoDeContasItem>)pNo.Tag)[1].GetHasChildren();
                chbFlutuante.Checked = ((List<ClsPlanoDeContasItem>)pNo.Tag)[1].Flutuante;
            }
            catch (InvalidCastException)
            {
                txtDescricao.Text = ((ClsPlanoDeContasItem)pNo.Tag).Descricao;
                rdbCredito.Checked = ((ClsPlanoDeContasItem)pNo.Tag).CreditoOuDebito;
                chbFlutuante.Enabled = !((ClsPlanoDeContasItem)pNo.Tag).GetHasChildren();
                chbFlutuante.Checked = ((ClsPlanoDeContasItem)pNo.Tag).Flutuante;
            }
            // Both radio buttons are set explicitly so that exactly one of them shows the loaded
            // sign.
            rdbDebito.Checked = !rdbCredito.Checked;

            #region Setar foco.
            txtDescricao.Focus();
            #endregion
        }
        #endregion

        #region Metodos
        /// <summary>
        /// Returns the node's current item: entry 1 when the Tag is the edit list, otherwise the
        /// Tag cast to a single item.
        /// </summary>
        private static ClsPlanoDeContasItem ItemAtual(TreeNode pNo)
        {
            List<ClsPlanoDeContasItem> lista = pNo.Tag as List<ClsPlanoDeContasItem>;
            return lista != null ? lista[1] : (ClsPlanoDeContasItem)pNo.Tag;
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            #region Descrição está em branco?
            // Whitespace-only descriptions are rejected; every early return below restores the
            // cursor set above.
            if (txtDescricao.Text.Trim().Length <= 0)
            {
                MessageBox.Show("Descrição inválida");
                this.Cursor = Cursors.Default;
                return;
            }
            #endregion

            if (_operacao == Eoperacao.Inserir)
            {
                #region validar algumas coisas
                #region Código já pertence a outro item e/ou está em uso.
                // Passing true searches the whole subtree of the parent, so a code used by any
                // descendant is refused.
                TreeNode[] tn = _noPai.Nodes.Find(txtCodigo.Text, true);
                if (tn.Length > 0)
                {
                    MessageBox.Show("Código já está em uso por outro item");
                    this.Cursor = Cursors.Default;
                    return;
                }
                #endregion

                #region O início do código é diferente do código do item pai?
                string[] itensDoCodigo = txtCodigo.Text.Split(".".ToCharArray());
                string codigoPai = null;
                for (int i = 0; i < itensDoCodigo.Length - 1; i++)
                    if (itensDoCodigo.Length > i + 2)
                        codigoPai += itensDoCodigo[i] + ".";
                    else
                        codigoPai += itensDoCodigo[i];
                if (!_noPai.Name.Equals(codigoPai))
                {
                    MessageBox.Show("Código inválido.\n"    +
                        "O início do código do subitem deve coincidir\n" +
                        "com o código do item a qual pertence");
                    this.Cursor = Cursors.Default;
                    return;
                }
                #endregion
                #endregion

                if (btnFinalPressed != null)
                {
                    // The new item inherits DreOuBp from the parent and starts with an empty
                    // sub-item list; the parent's Tag may be a single item or the two-item
                    // list of an edited node.
                    ClsPlanoDeContasItem novoItem =
                        new ClsPlanoDeContasItem(txtCodigo.Text, codigoPai,
                                txtDescricao.Text, ItemAtual(_noPai).DreOuBp,
                                new List<ClsPlanoDeContasItem>(), rdbCredito.Checked,
                                chbFlutuante.Checked, false, 0);
                    TreeNode tnParaInserir = null;
                    #region Concatenar caracteres ao texto do item inserido
                    // Children of a root node never get a sign marker; deeper children get (-) or
                    // (+) only when their sign differs from the parent's.
                    if (_noPai.Parent != null && ItemAtual(_noPai).CreditoOuDebito &&
                       !rdbCredito.Checked)
                        tnParaInserir = _noPai.Nodes.Add(txtCodigo.Text, txtCodigo.Text + " - (-) " +
                                        txtDescricao.Text);
                    else if (_noPai.Parent != null && !ItemAtual(_noPai).CreditoOuDebito &&
                            rdbCredito.Checked)
                        tnParaInserir = _noPai.Nodes.Add(txtCodigo.Text, txtCodigo.Text + " - (+) " +
                        txtDescricao.Text);
                    else
                        tnParaInserir = _noPai.Nodes.Add(txtCodigo.Text, txtCodigo.Text + " - " +
                        txtDescricao.Text);
                    #endregion
                    tnParaInserir.Tag = novoItem;

                    this.Cursor = Cursors.Default;
                    // The new node is already in the tree by the time subscribers are notified.
                    btnFinalPressed(tnParaInserir, EventArgs.Empty);
                }
            } else {//Alterar
                string codigoPai = null;
                #region Validar algumas coisas
                // Editing a root node skips both checks, which leaves codigoPai null for the new
                // item.
                if (_noPai.Parent != null)
                {
                    #region Código já pertence a outro item e/ou está em uso.
                    // The parent's subtree includes the edited node itself, so the duplicate check
                    // only applies when the code has changed.
                    TreeNode[] tn = _noPai.Parent.Nodes.Find(txtCodigo.Text, true);
                    //Somente peço pra conferir se o texto do TextBox for diferente da Key do TreeNode.
                    if (!_noPai.Name.Equals(txtCodigo.Text))
                    {
                        if (tn.Length > 0)
                        {
                            MessageBox.Show("Código já está em uso por outro item");
                            this.Cursor = Cursors.Default;
                            return;
                        }
                    }
                    #endregion

                    #region O início do código é diferente do código do item pai?
                    string[] itensDoCodigo = txtCodigo.Text.Split(".".ToCharArray());
                    for (int i = 0; i < itensDoCodigo.Length - 1; i++)
                        if (itensDoCodigo.Length > i + 2)
                            codigoPai += itensDoCodigo[i] + ".";
                        else
                            codigoPai += itensDoCodigo[i];
                    // This check must run before the rename near the end, which overwrites
                    // _noPai.Name.
                    if (!_noPai.Parent.Name.Equals(codigoPai))
                    {
                        MessageBox.Show("Código inválido.\n" +
                            "O início do código do subitem deve coincidir\n" +
                            "com o código do item a qual pertence");
                        this.Cursor = Cursors.Default;
                        return;
                    }
                    #endregion
                }
                #endregion

                TreeNode novoNo = new TreeNode();

                #region Altero o texto do item. (Concatenando D ou C dependendo da escolha do item pai)
                // The outgoing node keeps the old key, so a subscriber can find the original node
                // even when the code changed.
                novoNo.Name = _noPai.Name;

                List<ClsPlanoDeContasItem> listaItens = new List<ClsPlanoDeContasItem>();
                try
                {
                    // Entry 0 keeps the item as it was before any edit: for a node that was
                    // already edited, the first original is carried forward rather than the latest
                    // version. Entry 1 holds the new data and keeps the old sub-items.
                    listaItens.Add(((List<ClsPlanoDeContasItem>)_noPai.Tag)[0]);

                    listaItens.Add(new ClsPlanoDeContasItem(txtCodigo.Text, codigoPai,
                            txtDescricao.Text, ((List<ClsPlanoDeContasItem>)_noPai.Tag)[0].DreOuBp,
                            ((List<ClsPlanoDeContasItem>)_noPai.Tag)[0].GetSubItens(), rdbCredito.Checked,
                            chbFlutuante.Checked, false, 0));
                }
                catch (InvalidCastException)
                {
                    listaItens.Add((ClsPlanoDeContasItem)_noPai.Tag);

                    listaItens.Add(new ClsPlanoDeContasItem(txtCodigo.Text, codigoPai,
                            txtDescricao.Text, ((ClsPlanoDeContasItem)_noPai.Tag).DreOuBp,
                            ((ClsPlanoDeContasItem)_noPai.Tag).GetSubItens(), rdbCredito.Checked,
                            chbFlutuante.Checked, false, 0));
                }
                #region Concatenar caracteres ao texto do item inserido
                // The sign marker is based on the parent's current item; when it applies, the
                // description box itself is prefixed so the tree text set below carries the marker
                // too.
                if (_noPai.Parent != null && ItemAtual(_noPai.Parent).CreditoOuDebito &&
                   !rdbCredito.Checked)
                {
                    novoNo.Text = txtCodigo.Text + " - (-) " + txtDescricao.Text;
                    txtDescricao.Text = "(-) " + txtDescricao.Text;
                }
                else if (_noPai.Parent != null && !ItemAtual(_noPai.Parent).CreditoOuDebito &&
                        rdbCredito.Checked)
                {
                    novoNo.Text = txtCodigo.Text + " - (+) " + txtDescricao.Text;
                    txtDescricao.Text = "(+) " + txtDescricao.Text;
                }
                else
                {
                    novoNo.Text = txtCodigo.Text + " - " + txtDescricao.Text;
                    txtDescricao.Text = txtDescricao.Text;
                }
                #endregion
                // The edited node is renamed and relabelled in place, but its Tag is left as it
                // was; the new list travels only on novoNo.
                _noPai.Name = txtCodigo.Text;
                _noPai.Text = txtCodigo.Text + " - " + txtDescricao.Text;
                #endregion
                novoNo.Tag = listaItens;

                if (btnFinalPressed != null)
                    btnFinalPressed(novoNo, EventArgs.Empty);
            }

            this.Cursor = Cursors.Default;
            // The base handler runs after subscribers have been notified, and then the dialog
            // closes.
            base.btnInAlt_Click(sender, e);
            this.Close();
        }
        #endregion
    }
}
