/*
 * A Windows Forms screen that builds one label print job, previews it and keeps the list of saved
 * label layouts. The job is the single ClsEtiquetaInkImpressao held as bdsImpressao.Current.
 * bdsProdutos shows its Produtos, and bdsCodBarras shows the barcodes of the selected product row,
 * so the grid, the barcode combo and the total all read that one object. Products come in three
 * ways: scanner mode adds each search hit at once, Inserir adds the pending search hit, and the
 * grid's add action opens a multi-select search. All three paths merge repeats into one row
 * through ConvertProdutoToEtiqueta. Printing may first generate and save missing barcodes, then
 * resets the bindings and opens the report built from the job.
 */
using Npgsql;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using JalneRo.Padroes;
using FenvoVex.Mensagem;
using JalneRo.Cadastros.Produto;
using System.Collections.Generic;
using BarcodeLib;
using FenvoVex.Comparers;
using EtiquetasFramework;
using System.Linq;

namespace JalneRo.Etiqueta
{
    /// <summary>
    /// Opens in the base form's Visualizar operation under the estoque_etiquetas module. The
    /// overridden btnInAlt_Click is the print action, and the base handler runs after it.
    /// </summary>
    public class FrmEtiquetaConfirmarImpressao : FrmModeloSimple
    {
        // Fields
        private FrmEtiqueta _frmInserirEtiqueta;

        private FenvoVex.Componentes.GroupBoxDefault gbxEtiqueta;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault2;
        private FenvoVex.Componentes.TextBoxDefault txtTamanhoEtiqueta;
        private FenvoVex.Componentes.TextBoxDefault txtDescricaoEtiqueta;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        /// <summary>
        /// The grid's source is bdsProdutos. Its ReadOnly is bound to the job's MesmaQtd, so rows
        /// can be edited only while the shared quantity is off.
        /// </summary>
        private FenvoVex.Componentes.DataGridViewChange dtg;
        /// <summary>
        /// Holds the current print job. Every other product, quantity and barcode binding on the
        /// form is reached from this source.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsImpressao;
        /// <summary>
        /// DataMember "Produtos" on bdsImpressao, so this list is the job's own product list, not a
        /// copy.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsProdutos;
        private FenvoVex.Componentes.LabelDefault labelDefault5;
        private FenvoVex.Componentes.DomainUpDownNumerico dupPosicaoInicialImpressao;
        private FenvoVex.Componentes.LabelDefault labelDefault6;
        private FenvoVex.Componentes.LabelDefault labelDefault7;
        /// <summary>
        /// DataMember "CodigosBarras" on bdsProdutos, so it follows the selected product row. It
        /// feeds cmbCodBarrasSelecionado.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsCodBarras;
        private FenvoVex.Componentes.LabelDefault labelDefault8;
        private FenvoVex.Componentes.LabelDefault lblQtdEtiquetas;
        private FenvoVex.Componentes.ComboBoxDefault cmbTipoCodBarras;
        private FenvoVex.Componentes.LabelDefault labelDefault9;
        private FenvoVex.Componentes.GroupBoxDefault gbxCodigoBarras;
        private FenvoVex.Componentes.LabelDefault labelDefault10;
        private FenvoVex.Componentes.ComboBoxDefault cmbCodBarrasSelecionado;
        private FenvoVex.Componentes.ToolTipDefault toolTipDefault1;
        private FenvoVex.Componentes.ComboBoxDefault cmbEtiqueta;
        /// <summary>
        /// The saved layouts, listed by cmbEtiqueta. The combo's SelectedItem binding writes the
        /// chosen layout into the job's Etiqueta as soon as it changes.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsEtiquetas;
        private FenvoVex.Componentes.ContextMenuStripDefault cmsOpcProdutos;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmiUsarQuantidadeEmEstoque;
        private IContainer components = null;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault codigoColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault descricaoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault descricaoUnidadeDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault qtdDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault QtdEstoque;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault codBarrasDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.ButtonDefault btnImpressaoAutomatica;
        private FenvoVex.Componentes.CheckBoxDefault chkEntradaDireta;
        private FenvoVex.Componentes.LabelDefault labelDefault15;
        public FenvoVex.Componentes.UserControlBusca uscBuscaProduto;
        private FrmProdutoBusca frmProdutoBusca;
        private FenvoVex.Componentes.ButtonDefault btnInserir;
        /// <summary>
        /// The product found by the search box and not yet added. The search box text is bound to
        /// its Descricao, so clearing this source also empties the box.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsProdutoInserir;
        private FenvoVex.Componentes.CheckBoxDefault chkMesmaQtd;
        /// <summary>
        /// Text is bound to the job's QtdPorProduto, and ReadOnly to NaoUsarMesmaQtd, which the
        /// binding never writes back.
        /// </summary>
        private FenvoVex.Componentes.DomainUpDownNumerico dupQtdPorProduto;

        // Methods
        public FrmEtiquetaConfirmarImpressao() : base(FenvoVex.FrmModeloSimple.Eoperacao.Visualizar, JalneRo.Administrativo.Usuario.EnumModulo.estoque_etiquetas)
        {
            // Must run first, because it creates the binding sources that the next lines fill.
            this.InitializeComponent();
            // The layouts are loaded before the job is built, so bdsEtiquetas.Current is already
            // the first layout when it is passed in below.
            this.bdsEtiquetas.DataSource = ClsEtiquetaInk.Get();
            // Fills the barcode type combo from the TYPE enum. Its SelectedValue is bound to the
            // job's TipoCodBarras.
            this.cmbTipoCodBarras.CarregarEnum(typeof(TYPE));
            // The designer sets Checked before hooking CheckedChanged, so the handler never ran
            // for the initial state. The button is matched to it here.
            this.btnInserir.Enabled = !this.chkEntradaDireta.Checked;
            // With no layouts saved, Etiqueta is null. Printing and automatic printing then stop
            // with "Nenhuma etiqueta foi selecionada."
            this.bdsImpressao.DataSource = new ClsEtiquetaInkImpressao((this.bdsEtiquetas.Current == null) ? null : ((ClsEtiquetaInk)this.bdsEtiquetas.Current), new List<ClsEtiquetaInkProduto>(), true, 1);
        }

        /// <summary>
        /// Seeds the job with the caller's layout and product list instead of the first saved
        /// layout and an empty list. pEtiqueta is not checked, so a null one is only reported when
        /// printing.
        /// </summary>
        public FrmEtiquetaConfirmarImpressao(ClsEtiquetaInk pEtiqueta, List<ClsEtiquetaInkProduto> pProdutos) : base(FenvoVex.FrmModeloSimple.Eoperacao.Visualizar, JalneRo.Administrativo.Usuario.EnumModulo.estoque_etiquetas)
        {
            this.InitializeComponent();
            this.bdsEtiquetas.DataSource = ClsEtiquetaInk.Get();
            this.cmbTipoCodBarras.CarregarEnum(typeof(TYPE));
            // Set after bdsEtiquetas is filled, so the combo bound to Etiqueta already has its
            // item list when the job arrives.
            this.bdsImpressao.DataSource = new ClsEtiquetaInkImpressao(pEtiqueta, pProdutos, true, 1);
            // Same initial sync as the other constructor. The product list passed in is used as
            // given.
            this.btnInserir.Enabled = !this.chkEntradaDireta.Checked;
        }

        /// <summary>
        /// Checks the layout and the total, may generate barcodes, then previews. Any exception
        /// here, including one from GerarRelatorio or the base handler, ends in the warning box at
        /// the end instead of leaving the method.
        /// </summary>
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                // A job with no layout stops here, before any prompt or preview.
                if (((ClsEtiquetaInkImpressao)this.bdsImpressao.Current).Etiqueta == null)
                {
                    throw new Exception("Nenhuma etiqueta foi selecionada.");
                }
                if (this.bdsImpressao.Current != null)
                {
                    // QtdEtiquetas is the job's total label count. A total of zero or less skips
                    // barcode work and the preview and shows "Nenhuma etiqueta a ser impressa".
                    if (((ClsEtiquetaInkImpressao)this.bdsImpressao.Current).QtdEtiquetas > 0)
                    {
                        // Barcode generation is offered only when the layout prints a barcode
                        // image. Otherwise, products without codes go straight into the report.
                        if (((ClsEtiquetaInkImpressao)this.bdsImpressao.Current).Etiqueta.ExibirImagemCodBarras)
                        {
                            // flag holds the user's Yes answer. str gathers generation errors and
                            // stays null while nothing has failed.
                            bool flag = false;
                            string str = null;
                            foreach (ClsEtiquetaInkProduto produto in ((ClsEtiquetaInkImpressao)this.bdsImpressao.Current).Produtos)
                            {
                                // The first product without a barcode raises the prompt. Once the
                                // user answers Yes, flag stays true and the prompt never shows
                                // again. After No, the check at the end of this block breaks out
                                // of the loop, so the remaining products are left as they are.
                                // Cancel returns before the preview and before the base handler
                                // runs.
                                if ((produto.GetProduto().CodBarras == null) || (produto.GetProduto().CodBarras.Count == 0))
                                {
                                    if (!flag)
                                    {
                                        // Button3 (Cancel) is the default, so pressing Enter on
                                        // this prompt cancels the whole print.
                                        DialogResult result = MessageBox.Show("Exitem produtos sem código de barras cadastrado.\nDeseja gerar códigos de barras para estes produtos?", "Gerar código de barras?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
                                        switch (result)
                                        {
                                            case DialogResult.Yes:
                                                flag = true;
                                                break;

                                            case DialogResult.No:
                                                flag = false;
                                                break;

                                            case DialogResult.Cancel:
                                                return;
                                        }
                                    }
                                    if (flag)
                                    {
                                        try
                                        {
                                            // The code is generated, added to the product's list,
                                            // saved, and only then chosen for printing. If
                                            // generation or Save throws, the message is collected
                                            // below and the loop goes on to the next product. A
                                            // throw from Save leaves the new item in the product's
                                            // list but not selected as CodBarras.
                                            ClsProdutoCodBarras item = produto.GetProduto().GerarCodBarras();
                                            produto.GetProduto().CodBarras.Add(item);
                                            item.Save();
                                            produto.CodBarras = item;
                                            // Only the selected row is refreshed by hand, so the
                                            // barcode combo shows the new code. Other rows pick it
                                            // up from the ResetBindings call after the loop.
                                            if (produto == this.bdsProdutos.Current)
                                            {
                                                this.bdsProdutos.ResetCurrentItem();
                                                this.bdsCodBarras.MoveFirst();
                                            }
                                            continue;
                                        }
                                        catch (Exception exception)
                                        {
                                            // Each failure is kept on its own line so that one box
                                            // can report all of them after the loop.
                                            if (str == null)
                                            {
                                                str = exception.Message;
                                            }
                                            else
                                            {
                                                str = str + "\n" + exception.Message;
                                            }
                                            continue;
                                        }
                                    }
                                    // Reached only when flag is false, which means the user
                                    // answered No.
                                    break;
                                }
                            }
                            // Failures do not stop the print. They are listed together, and the
                            // preview still opens.
                            if (str != null)
                            {
                                MessageBox.Show("Alguns códigos de barras não puderam ser gerados pelos seguintes motivos:\n" + str, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        // Bindings are reset before GerarRelatorio so the grid and total show the
                        // codes just generated, matching what goes into the report.
                        this.bdsImpressao.ResetBindings(false);
                        // The report is built from the job as it now stands. The preview is modal
                        // and owned by this form, so the base handler runs only after it closes.
                        ClsEtiquetaRelatorio documentoRelatorio = ((ClsEtiquetaInkImpressao)this.bdsImpressao.Current).GerarRelatorio();
                        // FrmEtiquetaRelatorio only receives the finished report document, not the
                        // job.
                        FrmEtiquetaRelatorio relatorio = new FrmEtiquetaRelatorio(documentoRelatorio);
                        relatorio.ShowDialog(this);
                    }
                    else
                    {
                        MessageBox.Show("Nenhuma etiqueta a ser impressa", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                // The base handler runs whether or not anything was printed, including when the
                // total is zero.
                base.btnInAlt_Click(sender, e);
            }
            catch (Exception exception2)
            {
                MessageBox.Show(exception2.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Keeps the quantity box and the rows in step with the shared quantity checkbox.
        /// </summary>
        private void chkMesmaQtd_CheckedChanged(object sender, EventArgs e)
        {
            if (this.bdsImpressao.Current != null)
            {
                // The ReadOnly binding never writes back and is not refreshed by the checkbox on
                // its own, so it is set here. The product list is reset so the rows show the new
                // quantity rule.
                this.dupQtdPorProduto.ReadOnly = ((ClsEtiquetaInkImpressao)this.bdsImpressao.Current).NaoUsarMesmaQtd;
                this.bdsProdutos.ResetBindings(false);
            }
        }

        /// <summary>
        /// Each edit of the shared quantity re-reads the product rows, so a row whose quantity
        /// follows QtdPorProduto shows the new value at once.
        /// </summary>
        private void dupQtdPorProduto_TextChanged(object sender, EventArgs e)
        {
            if (this.bdsProdutos.Current != null)
            {
                this.bdsProdutos.ResetBindings(false);
            }
        }

        /// <summary>
        /// Runs for any edited cell in the grid, the Qtd column included.
        /// </summary>
        private void dtg_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (this.bdsImpressao.Current != null)
            {
                // The total is refreshed by hand because its binding is not re-read when a cell
                // value changes.
                this.lblQtdEtiquetas.Text = ((ClsEtiquetaInkImpressao)this.bdsImpressao.Current).QtdEtiquetas.ToString();
            }
        }

        /// <summary>
        /// Re-reads only the selected row, so its barcode display column matches the code chosen
        /// for it.
        /// </summary>
        private void dtgCodigoBarras_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (this.bdsProdutos.Current != null)
            {
                this.bdsProdutos.ResetCurrentItem();
            }
        }

        /// <summary>
        /// Opens the product search modally. It allows kits, combos and multisabores products and
        /// permits several picks at once. The wait cursor covers building the search form and is
        /// restored after the dialog closes.
        /// </summary>
        private void dtg_AddNewItem_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            FrmProdutoBusca busca = new FrmProdutoBusca {
                BloquearRetornoProdutoTipoKit = false,
                BloquearRetornoProdutoTipoCombo = false,
                BloquearRetornoProdutoTipoMultisabores = false,
                MultiSelect_User = true
            };
            // A new search form is made on every call, so each subscription belongs to one dialog
            // and none build up on this form.
            busca.btnConfirmarClick_User += new EventHandler(frmBuscaProduto_btnConfirmarClick_User);
            busca.ShowDialog(this);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Adds a multi-select batch through the same merge path as single inserts, then clears the
        /// pending product.
        /// </summary>
        private void frmBuscaProduto_btnConfirmarClick_User(object sender, EventArgs e)
        {
            // The search form sends the selected products as sender, because MultiSelect_User is
            // on.
            ConvertProdutoToEtiqueta((List<ClsProduto>)sender);
            // Clears any product left pending in the search box, so a later Inserir cannot add it
            // again.
            this.uscBuscaProduto_Limpar_User(this, EventArgs.Empty);
            this.uscBuscaProduto.Focus();
        }

        private void cmbCodBarrasSelecionado_SelectedValueChanged(object sender, EventArgs e)
        {
            // Skipped while the combo has focus, so the user's own pick is not overwritten.
            // Otherwise the combo is synced back to the row's chosen code when the selected
            // product changes.
            if ((this.bdsProdutos.Current != null) && !this.cmbCodBarrasSelecionado.Focused)
            {
                this.cmbCodBarrasSelecionado.SelectedItem = ((ClsEtiquetaInkProduto)this.bdsProdutos.Current).CodBarras;
            }
        }

        /// <summary>
        /// Only one add form exists at a time: further clicks bring the open one forward instead of
        /// creating another. It is shown without blocking this form.
        /// </summary>
        private void cmbEtiqueta_AddNewItem_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (this._frmInserirEtiqueta == null)
                {
                    this._frmInserirEtiqueta = new FrmEtiqueta();
                    // Setting the owner keeps the add form above this one.
                    this._frmInserirEtiqueta.Owner = this;
                    this._frmInserirEtiqueta.btnInAltClick_user += new EventHandler(this._frmEtiqueta_btnInAltClick_User);
                    this._frmInserirEtiqueta.FormClosing += new FormClosingEventHandler(this._frmInserirEtiqueta_FormClosing);
                }
                this._frmInserirEtiqueta.Show();
                this._frmInserirEtiqueta.Focus();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;
        }

        private void _frmInserirEtiqueta_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clearing the field makes the next add open a new form instead of showing a closed
            // one.
            this._frmInserirEtiqueta = null;
        }

        /// <summary>
        /// sender is the new layout handed back by the add form. MoveLast makes it current in
        /// bdsEtiquetas, and so the selected item in cmbEtiqueta.
        /// </summary>
        private void _frmEtiqueta_btnInAltClick_User(object sender, EventArgs e)
        {
            this.bdsEtiquetas.Add(sender);
            this.bdsEtiquetas.MoveLast();
            // Closing raises FormClosing, which clears _frmInserirEtiqueta. It must come after the
            // add, which still uses the form.
            this._frmInserirEtiqueta.Close();
        }

        /// <summary>
        /// Unlike the add form, a separate edit form is opened on every click, without reuse. The
        /// edited layout comes back through btnConfirmarClick_User.
        /// </summary>
        private void cmbEtiqueta_UpdateItem_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (this.bdsEtiquetas.Current != null)
            {
                try
                {
                    // Edits the layout that is current in the combo's list.
                    FrmEtiqueta etiqueta = new FrmEtiqueta((ClsEtiquetaInk) this.bdsEtiquetas.Current);
                    etiqueta.Owner = this;
                    etiqueta.btnConfirmarClick_User += new EventHandler(this.frmAlterarEtiqueta_btnConfirmarClick_User);
                    etiqueta.Show();
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// When no listed layout has the returned id, the throw goes back to whatever raised the
        /// edit form's confirm event.
        /// </summary>
        private void frmAlterarEtiqueta_btnConfirmarClick_User(object sender, EventArgs e)
        {
            // The cast holds only while the source is the List<ClsEtiquetaInk> set in the
            // constructor. The match is by id because the edit form hands back its own instance,
            // which then replaces the old one in place.
            ClsEtiquetaInk item = ((List<ClsEtiquetaInk>)this.bdsEtiquetas.List).Find(et => et.GetId() == ((ClsEtiquetaInk)sender).GetId());
            if (item != null)
            {
                // Assigning through the BindingSource indexer raises a list change, so the combo
                // and the read-only description and size boxes redisplay the edited layout.
                int index = this.bdsEtiquetas.IndexOf(item);
                this.bdsEtiquetas[index] = sender;
            }
            else
            {
                throw new Exception("Etiqueta não encontrada.");
            }
        }

        /// <summary>
        /// Deletes the current layout from the database and from the list, but only after a Yes
        /// answer. The default button is Cancel.
        /// </summary>
        private void cmbEtiqueta_DeleteItem_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (this.bdsEtiquetas.Current != null)
            {
                // The prompt names the layout by its Nome so the user can see which one will go.
                if (MessageBox.Show("Remover etiqueta '" + ((ClsEtiquetaInk)this.bdsEtiquetas.Current).Nome + "' ?",
                    "Remover etiqueta?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button3) == System.Windows.Forms.DialogResult.Yes)
                {
                    try
                    {
                        ((ClsEtiquetaInk)this.bdsEtiquetas.Current).Delete();
                        this.bdsEtiquetas.RemoveCurrent();
                    }
                    catch (Npgsql.NpgsqlException npEx)
                    {
                        // SQLSTATE 23503 is the PostgreSQL foreign key violation, meaning the
                        // layout is still referenced. RemoveCurrent runs only after Delete
                        // succeeds, so the list and the database stay in step.
                        if (npEx.Code == "23503")
                            MessageBox.Show("Não foi possível excluir.\nExiste dado sendo utilizado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        else
                            MessageBox.Show(npEx.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Also reached with F5 through the grid's context menu. When the grid has rows, every
        /// product's quantity is replaced by its stock.
        /// </summary>
        private void tsmiUsarQuantidadeEmEstoque_Click(object sender, EventArgs e)
        {
            if (this.bdsProdutos != null && this.bdsProdutos.Count > 0)
            {
                // Walks the job's Produtos directly. The grid picks up the new quantities through
                // the checkbox change that follows.
                foreach (ClsEtiquetaInkProduto row in ((ClsEtiquetaInkImpressao)this.bdsImpressao.Current).Produtos)
                {
                    // Stock is rounded to even before conversion: 2.5 gives 2, 3.5 gives 4, 2.6
                    // gives 3. Negative stock gives a negative quantity. decimal.ToInt32 throws
                    // OverflowException outside the int range.
                    decimal arrendodo = decimal.Round(row.QtdEstoque, 0, MidpointRounding.ToEven);
                    int quantidade = decimal.ToInt32(arrendodo);

                    row.Qtd = quantidade;
                }
            }
            // Unchecking is needed because the grid's ReadOnly is bound to MesmaQtd. Left checked,
            // the shared quantity would still govern the rows.
            this.chkMesmaQtd.Checked = false;
        }

        /// <summary>
        /// Opens the automatic printing dialog for the chosen layout. The button starts hidden in
        /// the designer. Unlike the print button, exceptions are not shown in a box here, because
        /// the catch rethrows them.
        /// </summary>
        private void btnImpressaoAutomatica_Click(object sender, EventArgs e)
        {
            try
            {
                ClsEtiquetaInk etiqueta = ((ClsEtiquetaInkImpressao)bdsImpressao.Current).Etiqueta;

                if (etiqueta == null)
                {
                    throw new Exception("Nenhuma etiqueta foi selecionada.");
                }

                // Only the layout is passed on; the products and quantities of this job are not.
                FrmEtiquetaImpressaoAutomatica frm = new FrmEtiquetaImpressaoAutomatica(etiqueta);
                frm.ShowDialog();

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Raised by the search form behind uscBuscaProduto when it returns a single product as
        /// sender.
        /// </summary>
        private void frmProdutoBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            CarregarProdutoAInserir(sender);
        }

        /// <summary>
        /// Stores the found product as pending, then adds it at once when scanner mode is on.
        /// </summary>
        private void CarregarProdutoAInserir(object sender)
        {
            // sender is cast with no check, so this method expects only ClsProduto senders.
            ClsProduto prod = (ClsProduto)sender;
            bdsProdutoInserir.DataSource = prod;

            // In scanner mode each product found is added at once and the search box is cleared,
            // ready for the next read. Otherwise the product waits in bdsProdutoInserir until
            // Inserir is pressed.
            if (chkEntradaDireta.Checked)
            {
                ConvertProdutoToEtiqueta(new List<ClsProduto>() { prod });

                uscBuscaProduto_Limpar_User(this, EventArgs.Empty);
                uscBuscaProduto.Focus();
            }
        }

        /// <summary>
        /// For each product, either adds a new row or raises the quantity of the matching row by 1.
        /// The whole batch is then shown with one binding reset.
        /// </summary>
        private void ConvertProdutoToEtiqueta(List<ClsProduto> produtosInserir)
        {
            // Without a current print job there is nothing to add to, so the products are ignored.
            if (bdsImpressao.Current == null)
                return;

            // Rows are added to the job itself, not to bdsProdutos, which shows them only after
            // the reset below.
            ClsEtiquetaInkImpressao etiquetaImpressao = (ClsEtiquetaInkImpressao)bdsImpressao.Current;
            foreach (ClsProduto prod in produtosInserir)
            {
                // The list is rebuilt and re-sorted on every pass so that products added earlier
                // in the same batch are found. A repeat in the batch then adds 1 to its quantity
                // instead of adding a second row. BinarySearch must use the same comparer as Sort.
                List<IIdOwner> list = bdsProdutos.List.OfType<IIdOwner>().ToList();
                list.Sort(new IdOwnerComparer());

                // IdOwnerComparer matches prod against the rows. A negative result means no row
                // matched.
                int index = list.BinarySearch(prod, new IdOwnerComparer());

                if (index < 0) //Produto ainda não inserido
                {
                    // The full product is read from the database only for new rows. Repeats never
                    // reach this call.
                    ClsProdutoFull prodFull = ClsProdutoFull.Get(prod.GetId());
                    // A new product starts with the shared quantity when MesmaQtd is on, otherwise
                    // with 1. Example: a shared quantity of 5 gives 5 labels, and a second scan
                    // makes it 6.
                    etiquetaImpressao.AdicionarProduto(new ClsEtiquetaInkProduto(prodFull, etiquetaImpressao.MesmaQtd ? etiquetaImpressao.QtdPorProduto : 1));
                }
                else
                {
                    // The matched row's id is used to find the same row in Produtos, because the
                    // search ran on a sorted copy.
                    long id = list[index].GetId();
                    ClsEtiquetaInkProduto etProduto = etiquetaImpressao.Produtos.FirstOrDefault(it => it.GetId() == id);

                    // A row found by the search but missing from Produtos is left unchanged.
                    if (etProduto != null)
                        etProduto.Qtd += 1;
                }
            }
            

            // One reset after the whole batch refreshes the grid and the total together.
            bdsImpressao.ResetBindings(false);
        }

        /// <summary>
        /// Opens the selected row's full product, loaded again by id, in a modal product form with
        /// an empty callback. Nothing is refreshed here after the form closes.
        /// </summary>
        private void uscBuscaProduto_Visualizar_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (bdsProdutos.Current != null)
            {
                FrmProduto frm = new FrmProduto(ClsProdutoFull.Get(((ClsProduto)bdsProdutos.Current).GetId()),
                    (s1, e1) => { });
                frm.ShowDialog();
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Inserir is disabled in scanner mode, because each product found is added at once and
        /// nothing waits to be inserted.
        /// </summary>
        private void chkEntradaDireta_CheckedChanged(object sender, EventArgs e)
        {
            btnInserir.Enabled = !chkEntradaDireta.Checked;
        }

        /// <summary>
        /// Bound to the search box's clear action, and also called straight after each insertion.
        /// </summary>
        private void uscBuscaProduto_Limpar_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Clearing the pending source empties the bound search text and leaves nothing for
            // Inserir.
            bdsProdutoInserir.Clear();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The manual path used when scanner mode is off. Errors from loading or adding the product
        /// are shown through FrmMensagem instead of propagating.
        /// </summary>
        private void btnInserir_Click(object sender, EventArgs e)
        {
            try
            {
                // With nothing selected in the search, the click does nothing.
                if (bdsProdutoInserir.Current != null)
                    ConvertProdutoToEtiqueta(new List<ClsProduto>() { (ClsProduto)bdsProdutoInserir.Current });
            }
            catch (Exception ex)
            {
                // Only the message text is shown, and the pending product is kept, so the user can
                // press Inserir again.
                FrmMensagem.ShowMsg(ex.Message);
            }
        }

        /// <summary>
        /// Disposes the components container, which holds the binding sources and the tooltip built
        /// with it, before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and bindings. Scanner mode and the shared quantity start checked,
        /// the grid starts read-only, automatic printing starts hidden, and the barcode group's
        /// Enabled follows the selected row's TemCodBarrasSelecionado.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            this.gbxEtiqueta = new FenvoVex.Componentes.GroupBoxDefault();
            this.cmbEtiqueta = new FenvoVex.Componentes.ComboBoxDefault();
            this.bdsImpressao = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsEtiquetas = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.txtTamanhoEtiqueta = new FenvoVex.Componentes.TextBoxDefault();
            this.txtDescricaoEtiqueta = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.chkMesmaQtd = new FenvoVex.Componentes.CheckBoxDefault();
            this.dupQtdPorProduto = new FenvoVex.Componentes.DomainUpDownNumerico();
            this.dupPosicaoInicialImpressao = new FenvoVex.Componentes.DomainUpDownNumerico();
            this.labelDefault7 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.lblQtdEtiquetas = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.btnInserir = new FenvoVex.Componentes.ButtonDefault();
            this.chkEntradaDireta = new FenvoVex.Componentes.CheckBoxDefault();
            this.labelDefault15 = new FenvoVex.Componentes.LabelDefault();
            this.uscBuscaProduto = new FenvoVex.Componentes.UserControlBusca();
            this.bdsProdutoInserir = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmProdutoBusca = new JalneRo.Cadastros.Produto.FrmProdutoBusca();
            this.dtg = new FenvoVex.Componentes.DataGridViewChange();
            this.codigoColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.descricaoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.descricaoUnidadeDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.qtdDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.QtdEstoque = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.codBarrasDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.cmsOpcProdutos = new FenvoVex.Componentes.ContextMenuStripDefault();
            this.tsmiUsarQuantidadeEmEstoque = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.bdsProdutos = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.cmbTipoCodBarras = new FenvoVex.Componentes.ComboBoxDefault();
            this.labelDefault9 = new FenvoVex.Componentes.LabelDefault();
            this.bdsCodBarras = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault8 = new FenvoVex.Componentes.LabelDefault();
            this.gbxCodigoBarras = new FenvoVex.Componentes.GroupBoxDefault();
            this.cmbCodBarrasSelecionado = new FenvoVex.Componentes.ComboBoxDefault();
            this.labelDefault10 = new FenvoVex.Componentes.LabelDefault();
            this.toolTipDefault1 = new FenvoVex.Componentes.ToolTipDefault(this.components);
            this.btnImpressaoAutomatica = new FenvoVex.Componentes.ButtonDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.gbxEtiqueta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsImpressao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEtiquetas)).BeginInit();
            this.groupBoxDefault2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutoInserir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtg)).BeginInit();
            this.cmsOpcProdutos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCodBarras)).BeginInit();
            this.gbxCodigoBarras.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 368);
            this.pnlDefault.Size = new System.Drawing.Size(784, 30);
            this.pnlDefault.TabIndex = 5;
            // 
            // gbxEtiqueta
            // 
            this.gbxEtiqueta.AutoState_User = true;
            this.gbxEtiqueta.BackColor = System.Drawing.Color.Transparent;
            this.gbxEtiqueta.Controls.Add(this.cmbEtiqueta);
            this.gbxEtiqueta.Controls.Add(this.txtTamanhoEtiqueta);
            this.gbxEtiqueta.Controls.Add(this.txtDescricaoEtiqueta);
            this.gbxEtiqueta.Controls.Add(this.labelDefault3);
            this.gbxEtiqueta.Controls.Add(this.labelDefault2);
            this.gbxEtiqueta.Controls.Add(this.labelDefault1);
            this.gbxEtiqueta.EnabledAnteriorBusca = false;
            this.gbxEtiqueta.Location = new System.Drawing.Point(3, 3);
            this.gbxEtiqueta.Name = "gbxEtiqueta";
            this.gbxEtiqueta.Size = new System.Drawing.Size(174, 170);
            this.gbxEtiqueta.TabIndex = 0;
            this.gbxEtiqueta.TabStop = false;
            this.gbxEtiqueta.Text = "Etiqueta:";
            // 
            // cmbEtiqueta
            // 
            this.cmbEtiqueta.AutoState_User = true;
            this.cmbEtiqueta.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbEtiqueta.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bdsImpressao, "Etiqueta", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbEtiqueta.DataSource = this.bdsEtiquetas;
            this.cmbEtiqueta.DisplayMember = "Nome";
            this.cmbEtiqueta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEtiqueta.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEtiqueta.EnabledAnteriorBusca = false;
            this.cmbEtiqueta.FormattingEnabled = true;
            this.cmbEtiqueta.Location = new System.Drawing.Point(16, 32);
            this.cmbEtiqueta.Name = "cmbEtiqueta";
            this.cmbEtiqueta.ReadOnly_User = false;
            this.cmbEtiqueta.Size = new System.Drawing.Size(143, 21);
            this.cmbEtiqueta.TabIndex = 1;
            this.cmbEtiqueta.ValueMember = "Nome";
            this.cmbEtiqueta.AddNewItem_User += new System.EventHandler(this.cmbEtiqueta_AddNewItem_User);
            this.cmbEtiqueta.UpdateItem_User += new System.EventHandler(this.cmbEtiqueta_UpdateItem_User);
            this.cmbEtiqueta.DeleteItem_User += new System.EventHandler(this.cmbEtiqueta_DeleteItem_User);
            // 
            // bdsImpressao
            // 
            this.bdsImpressao.DataSource = typeof(ClsEtiquetaInkImpressao);
            this.bdsImpressao.SupportsSorting_User = true;
            // 
            // bdsEtiquetas
            // 
            this.bdsEtiquetas.DataSource = typeof(ClsEtiquetaInk);
            this.bdsEtiquetas.SupportsSorting_User = true;
            // 
            // txtTamanhoEtiqueta
            // 
            this.txtTamanhoEtiqueta.AutoState_User = true;
            this.txtTamanhoEtiqueta.BackColor = System.Drawing.SystemColors.Control;
            this.txtTamanhoEtiqueta.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsEtiquetas, "Tamanho", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtTamanhoEtiqueta.EnabledAnteriorBusca = false;
            this.txtTamanhoEtiqueta.Location = new System.Drawing.Point(16, 139);
            this.txtTamanhoEtiqueta.Name = "txtTamanhoEtiqueta";
            this.txtTamanhoEtiqueta.ReadOnly = true;
            this.txtTamanhoEtiqueta.Size = new System.Drawing.Size(143, 20);
            this.txtTamanhoEtiqueta.TabIndex = 5;
            this.txtTamanhoEtiqueta.TabStop = false;
            this.txtTamanhoEtiqueta.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TODOS;
            this.txtTamanhoEtiqueta.ValorPadrao_User = "0";
            // 
            // txtDescricaoEtiqueta
            // 
            this.txtDescricaoEtiqueta.AutoState_User = true;
            this.txtDescricaoEtiqueta.BackColor = System.Drawing.SystemColors.Control;
            this.txtDescricaoEtiqueta.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsEtiquetas, "Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtDescricaoEtiqueta.EnabledAnteriorBusca = false;
            this.txtDescricaoEtiqueta.Location = new System.Drawing.Point(16, 72);
            this.txtDescricaoEtiqueta.Multiline = true;
            this.txtDescricaoEtiqueta.Name = "txtDescricaoEtiqueta";
            this.txtDescricaoEtiqueta.ReadOnly = true;
            this.txtDescricaoEtiqueta.Size = new System.Drawing.Size(143, 48);
            this.txtDescricaoEtiqueta.TabIndex = 3;
            this.txtDescricaoEtiqueta.TabStop = false;
            this.txtDescricaoEtiqueta.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TODOS;
            this.txtDescricaoEtiqueta.ValorPadrao_User = "0";
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(14, 123);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(55, 13);
            this.labelDefault3.TabIndex = 4;
            this.labelDefault3.Text = "Tamanho:";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(14, 56);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(58, 13);
            this.labelDefault2.TabIndex = 2;
            this.labelDefault2.Text = "Descrição:";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(14, 16);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(38, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Nome:";
            // 
            // chkMesmaQtd
            // 
            this.chkMesmaQtd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkMesmaQtd.AutoSize = true;
            this.chkMesmaQtd.AutoState_User = true;
            this.chkMesmaQtd.BackColor = System.Drawing.Color.Transparent;
            this.chkMesmaQtd.Checked = true;
            this.chkMesmaQtd.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMesmaQtd.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsImpressao, "MesmaQtd", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkMesmaQtd.EnabledAnteriorBusca = false;
            this.chkMesmaQtd.Location = new System.Drawing.Point(10, 336);
            this.chkMesmaQtd.Name = "chkMesmaQtd";
            this.chkMesmaQtd.Size = new System.Drawing.Size(162, 17);
            this.chkMesmaQtd.TabIndex = 7;
            this.chkMesmaQtd.Text = "Quantidade igual para todos:";
            this.toolTipDefault1.SetToolTip(this.chkMesmaQtd, "Mesma quantidade de etiquetas para todos os produtos");
            this.chkMesmaQtd.UseVisualStyleBackColor = false;
            // 
            // dupQtdPorProduto
            // 
            this.dupQtdPorProduto.AlwaysSelectAll_User = true;
            this.dupQtdPorProduto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dupQtdPorProduto.AutoState_User = true;
            this.dupQtdPorProduto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsImpressao, "QtdPorProduto", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupQtdPorProduto.DataBindings.Add(new System.Windows.Forms.Binding("ReadOnly", this.bdsImpressao, "NaoUsarMesmaQtd", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.dupQtdPorProduto.EnabledAnteriorBusca = false;
            this.dupQtdPorProduto.Location = new System.Drawing.Point(178, 333);
            this.dupQtdPorProduto.Name = "dupQtdPorProduto";
            this.dupQtdPorProduto.Size = new System.Drawing.Size(41, 20);
            this.dupQtdPorProduto.TabIndex = 8;
            this.dupQtdPorProduto.Text = "1";
            this.dupQtdPorProduto.ValorPadrao_User = "0";
            this.dupQtdPorProduto.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // dupPosicaoInicialImpressao
            // 
            this.dupPosicaoInicialImpressao.AlwaysSelectAll_User = true;
            this.dupPosicaoInicialImpressao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dupPosicaoInicialImpressao.AutoState_User = true;
            this.dupPosicaoInicialImpressao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsImpressao, "PosicaoInicialImpressao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupPosicaoInicialImpressao.EnabledAnteriorBusca = false;
            this.dupPosicaoInicialImpressao.Location = new System.Drawing.Point(363, 333);
            this.dupPosicaoInicialImpressao.Name = "dupPosicaoInicialImpressao";
            this.dupPosicaoInicialImpressao.Size = new System.Drawing.Size(41, 20);
            this.dupPosicaoInicialImpressao.TabIndex = 10;
            this.dupPosicaoInicialImpressao.TabStop = false;
            this.dupPosicaoInicialImpressao.Text = "1";
            this.dupPosicaoInicialImpressao.ValorPadrao_User = "0";
            this.dupPosicaoInicialImpressao.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelDefault7
            // 
            this.labelDefault7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDefault7.AutoSize = true;
            this.labelDefault7.AutoState_User = true;
            this.labelDefault7.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault7.EnabledAnteriorBusca = false;
            this.labelDefault7.Location = new System.Drawing.Point(410, 337);
            this.labelDefault7.Name = "labelDefault7";
            this.labelDefault7.Size = new System.Drawing.Size(182, 13);
            this.labelDefault7.TabIndex = 11;
            this.labelDefault7.Text = "Use para pular etiquetas já utilizadas.";
            // 
            // labelDefault6
            // 
            this.labelDefault6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(252, 337);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(105, 13);
            this.labelDefault6.TabIndex = 9;
            this.labelDefault6.Text = "Iniciar impressão em:";
            // 
            // lblQtdEtiquetas
            // 
            this.lblQtdEtiquetas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblQtdEtiquetas.AutoSize = true;
            this.lblQtdEtiquetas.AutoState_User = true;
            this.lblQtdEtiquetas.BackColor = System.Drawing.Color.Transparent;
            this.lblQtdEtiquetas.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsImpressao, "QtdEtiquetas", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.lblQtdEtiquetas.EnabledAnteriorBusca = false;
            this.lblQtdEtiquetas.Location = new System.Drawing.Point(564, 316);
            this.lblQtdEtiquetas.Name = "lblQtdEtiquetas";
            this.lblQtdEtiquetas.Size = new System.Drawing.Size(13, 13);
            this.lblQtdEtiquetas.TabIndex = 6;
            this.lblQtdEtiquetas.Text = "0";
            // 
            // labelDefault5
            // 
            this.labelDefault5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(463, 316);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(95, 13);
            this.labelDefault5.TabIndex = 5;
            this.labelDefault5.Text = "Total de etiquetas:";
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxDefault2.Controls.Add(this.chkMesmaQtd);
            this.groupBoxDefault2.Controls.Add(this.dupQtdPorProduto);
            this.groupBoxDefault2.Controls.Add(this.btnInserir);
            this.groupBoxDefault2.Controls.Add(this.dupPosicaoInicialImpressao);
            this.groupBoxDefault2.Controls.Add(this.chkEntradaDireta);
            this.groupBoxDefault2.Controls.Add(this.labelDefault7);
            this.groupBoxDefault2.Controls.Add(this.labelDefault15);
            this.groupBoxDefault2.Controls.Add(this.labelDefault6);
            this.groupBoxDefault2.Controls.Add(this.uscBuscaProduto);
            this.groupBoxDefault2.Controls.Add(this.dtg);
            this.groupBoxDefault2.Controls.Add(this.labelDefault5);
            this.groupBoxDefault2.Controls.Add(this.lblQtdEtiquetas);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(183, 3);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(598, 364);
            this.groupBoxDefault2.TabIndex = 2;
            this.groupBoxDefault2.TabStop = false;
            this.groupBoxDefault2.Text = "Produtos:";
            // 
            // btnInserir
            // 
            this.btnInserir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInserir.AutoState_User = true;
            this.btnInserir.EnabledAnteriorBusca = false;
            this.btnInserir.Location = new System.Drawing.Point(511, 24);
            this.btnInserir.Name = "btnInserir";
            this.btnInserir.Size = new System.Drawing.Size(75, 23);
            this.btnInserir.TabIndex = 3;
            this.btnInserir.Text = "Inserir";
            this.btnInserir.UseVisualStyleBackColor = true;
            this.btnInserir.Click += new System.EventHandler(this.btnInserir_Click);
            // 
            // chkEntradaDireta
            // 
            this.chkEntradaDireta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkEntradaDireta.AutoSize = true;
            this.chkEntradaDireta.AutoState_User = true;
            this.chkEntradaDireta.BackColor = System.Drawing.Color.Transparent;
            this.chkEntradaDireta.Checked = true;
            this.chkEntradaDireta.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEntradaDireta.EnabledAnteriorBusca = false;
            this.chkEntradaDireta.Location = new System.Drawing.Point(338, 28);
            this.chkEntradaDireta.Name = "chkEntradaDireta";
            this.chkEntradaDireta.Size = new System.Drawing.Size(170, 17);
            this.chkEntradaDireta.TabIndex = 2;
            this.chkEntradaDireta.TabStop = false;
            this.chkEntradaDireta.Text = "Usar leitor de código de barras";
            this.chkEntradaDireta.UseVisualStyleBackColor = false;
            this.chkEntradaDireta.CheckedChanged += new System.EventHandler(this.chkEntradaDireta_CheckedChanged);
            // 
            // labelDefault15
            // 
            this.labelDefault15.AutoSize = true;
            this.labelDefault15.AutoState_User = true;
            this.labelDefault15.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault15.EnabledAnteriorBusca = false;
            this.labelDefault15.Location = new System.Drawing.Point(15, 29);
            this.labelDefault15.Name = "labelDefault15";
            this.labelDefault15.Size = new System.Drawing.Size(47, 13);
            this.labelDefault15.TabIndex = 0;
            this.labelDefault15.Text = "Produto:";
            // 
            // uscBuscaProduto
            // 
            this.uscBuscaProduto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscBuscaProduto.AutoState_User = true;
            this.uscBuscaProduto.BackColor = System.Drawing.Color.Transparent;
            this.uscBuscaProduto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoInserir, "Descricao", true));
            this.uscBuscaProduto.EnabledAnteriorBusca = false;
            this.uscBuscaProduto.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaProduto.FrmModeloBusca = this.frmProdutoBusca;
            this.uscBuscaProduto.Location = new System.Drawing.Point(68, 24);
            this.uscBuscaProduto.MostrarBotao = true;
            this.uscBuscaProduto.Name = "uscBuscaProduto";
            this.uscBuscaProduto.ReadOnly_User = false;
            this.uscBuscaProduto.Size = new System.Drawing.Size(264, 22);
            this.uscBuscaProduto.TabIndex = 1;
            this.uscBuscaProduto.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TODOS;
            this.uscBuscaProduto.Visualizar_User += new System.EventHandler(this.uscBuscaProduto_Visualizar_User);
            this.uscBuscaProduto.Limpar_User += new System.EventHandler(this.uscBuscaProduto_Limpar_User);
            // 
            // bdsProdutoInserir
            // 
            this.bdsProdutoInserir.DataSource = typeof(ClsProduto);
            this.bdsProdutoInserir.SupportsSorting_User = true;
            // 
            // frmProdutoBusca
            // 
            this.frmProdutoBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmProdutoBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmProdutoBusca.ClientSize = new System.Drawing.Size(831, 471);
            this.frmProdutoBusca.FrmModeloBusca = null;
            this.frmProdutoBusca.FrmOwner = null;
            this.frmProdutoBusca.HelpKeyword_User = null;
            this.frmProdutoBusca.KeyPreview = true;
            this.frmProdutoBusca.Location = new System.Drawing.Point(0, 0);
            this.frmProdutoBusca.MinimizeBox = false;
            this.frmProdutoBusca.MinimumSize = new System.Drawing.Size(788, 507);
            this.frmProdutoBusca.Name = "frmProdutoBusca";
            this.frmProdutoBusca.ShowIcon = false;
            this.frmProdutoBusca.ShowInTaskbar = false;
            this.frmProdutoBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmProdutoBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmProdutoBusca.Text = "Buscar Produto";
            this.frmProdutoBusca.Visible = false;
            this.frmProdutoBusca.btnInAltClick_user += new System.EventHandler(this.frmProdutoBusca_btnInAltClick_user);
            // 
            // dtg
            // 
            this.dtg.AllowUserToAddRows = false;
            this.dtg.AllowUserToAlterStructOnReadOnly_User = true;
            this.dtg.AllowUserToOrderColumns = true;
            this.dtg.AllowUserToResizeRows = false;
            this.dtg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtg.AutoGenerateColumns = false;
            this.dtg.AutoState_User = false;
            this.dtg.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtg.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtg.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtg.CmsConfigVisibleColumns = null;
            style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = System.Drawing.SystemColors.Control;
            style.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            style.ForeColor = System.Drawing.SystemColors.WindowText;
            style.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            style.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            style.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtg.ColumnHeadersDefaultCellStyle = style;
            this.dtg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtg.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.codigoColumn,
            this.descricaoDataGridViewTextBoxColumn,
            this.descricaoUnidadeDataGridViewTextBoxColumn,
            this.qtdDataGridViewTextBoxColumn,
            this.QtdEstoque,
            this.codBarrasDataGridViewTextBoxColumn});
            this.dtg.ContextMenuStrip = this.cmsOpcProdutos;
            this.dtg.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtg.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtg.DataBindings.Add(new System.Windows.Forms.Binding("ReadOnly", this.bdsImpressao, "MesmaQtd", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.dtg.DataSource = this.bdsProdutos;
            style2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = System.Drawing.SystemColors.Window;
            style2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            style2.ForeColor = System.Drawing.SystemColors.ControlText;
            style2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            style2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            style2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtg.DefaultCellStyle = style2;
            this.dtg.EnabledAnteriorBusca = false;
            this.dtg.HabilitarConfiguracoesColunas = true;
            this.dtg.Location = new System.Drawing.Point(10, 60);
            this.dtg.Name = "dtg";
            this.dtg.ReadOnly = true;
            this.dtg.RightToLeft = System.Windows.Forms.RightToLeft.No;
            style3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            style3.BackColor = System.Drawing.SystemColors.Control;
            style3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            style3.ForeColor = System.Drawing.SystemColors.WindowText;
            style3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            style3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            style3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtg.RowHeadersDefaultCellStyle = style3;
            this.dtg.RowHeadersVisible = false;
            this.dtg.RowHeadersWidth = 25;
            this.dtg.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtg.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtg.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtg.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtg.Size = new System.Drawing.Size(576, 253);
            this.dtg.StandardTab = true;
            this.dtg.TabIndex = 4;
            this.dtg.AddNewItem_User += new System.EventHandler(this.dtg_AddNewItem_User);
            this.dtg.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtg_CellValueChanged);
            // 
            // codigoColumn
            // 
            this.codigoColumn.DataPropertyName = "Codigo";
            this.codigoColumn.ExportarParaExcel = true;
            this.codigoColumn.HeaderText = "Código";
            this.codigoColumn.Name = "codigoColumn";
            this.codigoColumn.ReadOnly = true;
            this.codigoColumn.Width = 70;
            // 
            // descricaoDataGridViewTextBoxColumn
            // 
            this.descricaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.descricaoDataGridViewTextBoxColumn.DataPropertyName = "Descricao";
            this.descricaoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.descricaoDataGridViewTextBoxColumn.HeaderText = "Descrição";
            this.descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
            this.descricaoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // descricaoUnidadeDataGridViewTextBoxColumn
            // 
            this.descricaoUnidadeDataGridViewTextBoxColumn.DataPropertyName = "DescricaoUnidade";
            this.descricaoUnidadeDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.descricaoUnidadeDataGridViewTextBoxColumn.HeaderText = "UN";
            this.descricaoUnidadeDataGridViewTextBoxColumn.Name = "descricaoUnidadeDataGridViewTextBoxColumn";
            this.descricaoUnidadeDataGridViewTextBoxColumn.ReadOnly = true;
            this.descricaoUnidadeDataGridViewTextBoxColumn.Width = 40;
            // 
            // qtdDataGridViewTextBoxColumn
            // 
            this.qtdDataGridViewTextBoxColumn.DataPropertyName = "Qtd";
            this.qtdDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.qtdDataGridViewTextBoxColumn.HeaderText = "Qtd";
            this.qtdDataGridViewTextBoxColumn.Name = "qtdDataGridViewTextBoxColumn";
            this.qtdDataGridViewTextBoxColumn.ReadOnly = true;
            this.qtdDataGridViewTextBoxColumn.ToolTipText = "Quantidade de etiquetas para o produto";
            this.qtdDataGridViewTextBoxColumn.Width = 50;
            // 
            // QtdEstoque
            // 
            this.QtdEstoque.DataPropertyName = "QtdEstoque";
            this.QtdEstoque.ExportarParaExcel = true;
            this.QtdEstoque.HeaderText = "Estoque";
            this.QtdEstoque.Name = "QtdEstoque";
            this.QtdEstoque.ReadOnly = true;
            this.QtdEstoque.Width = 70;
            // 
            // codBarrasDataGridViewTextBoxColumn
            // 
            this.codBarrasDataGridViewTextBoxColumn.DataPropertyName = "CodBarrasDisplay";
            this.codBarrasDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.codBarrasDataGridViewTextBoxColumn.HeaderText = "Cód. Barras";
            this.codBarrasDataGridViewTextBoxColumn.Name = "codBarrasDataGridViewTextBoxColumn";
            this.codBarrasDataGridViewTextBoxColumn.ReadOnly = true;
            this.codBarrasDataGridViewTextBoxColumn.ToolTipText = "Código de barras a ser impresso";
            // 
            // cmsOpcProdutos
            // 
            this.cmsOpcProdutos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiUsarQuantidadeEmEstoque});
            this.cmsOpcProdutos.Name = "cmsOpcProdutos";
            this.cmsOpcProdutos.Size = new System.Drawing.Size(245, 54);
            // 
            // tsmiUsarQuantidadeEmEstoque
            // 
            this.tsmiUsarQuantidadeEmEstoque.Name = "tsmiUsarQuantidadeEmEstoque";
            this.tsmiUsarQuantidadeEmEstoque.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.tsmiUsarQuantidadeEmEstoque.Size = new System.Drawing.Size(244, 22);
            this.tsmiUsarQuantidadeEmEstoque.Text = "Usar quantidade em estoque";
            this.tsmiUsarQuantidadeEmEstoque.ToolTipText = "Carrega a quantidade de etiquetas de todos os produtos, com a quantidade em estoqu" +
    "e do mesmo.";
            this.tsmiUsarQuantidadeEmEstoque.Click += new System.EventHandler(this.tsmiUsarQuantidadeEmEstoque_Click);
            // 
            // bdsProdutos
            // 
            this.bdsProdutos.DataMember = "Produtos";
            this.bdsProdutos.DataSource = this.bdsImpressao;
            this.bdsProdutos.SupportsSorting_User = true;
            // 
            // cmbTipoCodBarras
            // 
            this.cmbTipoCodBarras.AutoState_User = true;
            this.cmbTipoCodBarras.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbTipoCodBarras.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsImpressao, "TipoCodBarras", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbTipoCodBarras.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoCodBarras.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoCodBarras.EnabledAnteriorBusca = false;
            this.cmbTipoCodBarras.FormattingEnabled = true;
            this.cmbTipoCodBarras.Location = new System.Drawing.Point(16, 88);
            this.cmbTipoCodBarras.Name = "cmbTipoCodBarras";
            this.cmbTipoCodBarras.ReadOnly_User = false;
            this.cmbTipoCodBarras.Size = new System.Drawing.Size(143, 21);
            this.cmbTipoCodBarras.TabIndex = 3;
            // 
            // labelDefault9
            // 
            this.labelDefault9.AutoSize = true;
            this.labelDefault9.AutoState_User = true;
            this.labelDefault9.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault9.EnabledAnteriorBusca = false;
            this.labelDefault9.Location = new System.Drawing.Point(13, 72);
            this.labelDefault9.Name = "labelDefault9";
            this.labelDefault9.Size = new System.Drawing.Size(128, 13);
            this.labelDefault9.TabIndex = 2;
            this.labelDefault9.Text = "Tipo do código de barras:";
            // 
            // bdsCodBarras
            // 
            this.bdsCodBarras.DataMember = "CodigosBarras";
            this.bdsCodBarras.DataSource = this.bdsProdutos;
            this.bdsCodBarras.SupportsSorting_User = true;
            // 
            // labelDefault8
            // 
            this.labelDefault8.AutoSize = true;
            this.labelDefault8.AutoState_User = true;
            this.labelDefault8.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault8.EnabledAnteriorBusca = false;
            this.labelDefault8.Location = new System.Drawing.Point(13, 25);
            this.labelDefault8.Name = "labelDefault8";
            this.labelDefault8.Size = new System.Drawing.Size(90, 13);
            this.labelDefault8.TabIndex = 0;
            this.labelDefault8.Text = "Código de barras:";
            // 
            // gbxCodigoBarras
            // 
            this.gbxCodigoBarras.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gbxCodigoBarras.AutoState_User = true;
            this.gbxCodigoBarras.BackColor = System.Drawing.Color.Transparent;
            this.gbxCodigoBarras.Controls.Add(this.cmbCodBarrasSelecionado);
            this.gbxCodigoBarras.Controls.Add(this.cmbTipoCodBarras);
            this.gbxCodigoBarras.Controls.Add(this.labelDefault10);
            this.gbxCodigoBarras.Controls.Add(this.labelDefault9);
            this.gbxCodigoBarras.Controls.Add(this.labelDefault8);
            this.gbxCodigoBarras.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsProdutos, "TemCodBarrasSelecionado", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.gbxCodigoBarras.EnabledAnteriorBusca = false;
            this.gbxCodigoBarras.Location = new System.Drawing.Point(3, 174);
            this.gbxCodigoBarras.Name = "gbxCodigoBarras";
            this.gbxCodigoBarras.Size = new System.Drawing.Size(174, 193);
            this.gbxCodigoBarras.TabIndex = 1;
            this.gbxCodigoBarras.TabStop = false;
            this.gbxCodigoBarras.Text = "Código de barras:";
            // 
            // cmbCodBarrasSelecionado
            // 
            this.cmbCodBarrasSelecionado.AutoState_User = true;
            this.cmbCodBarrasSelecionado.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbCodBarrasSelecionado.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bdsProdutos, "CodBarras", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbCodBarrasSelecionado.DataSource = this.bdsCodBarras;
            this.cmbCodBarrasSelecionado.DisplayMember = "CodigoBarras";
            this.cmbCodBarrasSelecionado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCodBarrasSelecionado.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCodBarrasSelecionado.EnabledAnteriorBusca = false;
            this.cmbCodBarrasSelecionado.FormattingEnabled = true;
            this.cmbCodBarrasSelecionado.Location = new System.Drawing.Point(15, 41);
            this.cmbCodBarrasSelecionado.Name = "cmbCodBarrasSelecionado";
            this.cmbCodBarrasSelecionado.ReadOnly_User = false;
            this.cmbCodBarrasSelecionado.Size = new System.Drawing.Size(143, 21);
            this.cmbCodBarrasSelecionado.TabIndex = 1;
            this.cmbCodBarrasSelecionado.ValueMember = "CodigoBarrasDigitado";
            this.cmbCodBarrasSelecionado.SelectedValueChanged += new System.EventHandler(this.cmbCodBarrasSelecionado_SelectedValueChanged);
            // 
            // labelDefault10
            // 
            this.labelDefault10.AutoSize = true;
            this.labelDefault10.AutoState_User = true;
            this.labelDefault10.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault10.EnabledAnteriorBusca = false;
            this.labelDefault10.Location = new System.Drawing.Point(15, 120);
            this.labelDefault10.Name = "labelDefault10";
            this.labelDefault10.Size = new System.Drawing.Size(140, 13);
            this.labelDefault10.TabIndex = 4;
            this.labelDefault10.Text = "* Para impressão da imagem";
            // 
            // btnImpressaoAutomatica
            // 
            this.btnImpressaoAutomatica.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnImpressaoAutomatica.AutoState_User = true;
            this.btnImpressaoAutomatica.EnabledAnteriorBusca = false;
            this.btnImpressaoAutomatica.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImpressaoAutomatica.Location = new System.Drawing.Point(3, 371);
            this.btnImpressaoAutomatica.Name = "btnImpressaoAutomatica";
            this.btnImpressaoAutomatica.Size = new System.Drawing.Size(125, 25);
            this.btnImpressaoAutomatica.TabIndex = 4;
            this.btnImpressaoAutomatica.Text = "Impressão automática...";
            this.btnImpressaoAutomatica.UseVisualStyleBackColor = true;
            this.btnImpressaoAutomatica.Visible = false;
            this.btnImpressaoAutomatica.Click += new System.EventHandler(this.btnImpressaoAutomatica_Click);
            // 
            // FrmEtiquetaConfirmarImpressao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 398);
            this.Controls.Add(this.btnImpressaoAutomatica);
            this.Controls.Add(this.gbxEtiqueta);
            this.Controls.Add(this.groupBoxDefault2);
            this.Controls.Add(this.gbxCodigoBarras);
            this.MinimumSize = new System.Drawing.Size(800, 437);
            this.Name = "FrmEtiquetaConfirmarImpressao";
            this.Text = "Imprimir Etiquetas";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.gbxCodigoBarras, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault2, 0);
            this.Controls.SetChildIndex(this.gbxEtiqueta, 0);
            this.Controls.SetChildIndex(this.btnImpressaoAutomatica, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.gbxEtiqueta.ResumeLayout(false);
            this.gbxEtiqueta.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsImpressao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEtiquetas)).EndInit();
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutoInserir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtg)).EndInit();
            this.cmsOpcProdutos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCodBarras)).EndInit();
            this.gbxCodigoBarras.ResumeLayout(false);
            this.gbxCodigoBarras.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
