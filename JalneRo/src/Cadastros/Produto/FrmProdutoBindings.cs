/*
 * Handles the product form's events for its lookup combos (department, nutritional information,
 * tare), the price-table client grid, the PIS/COFINS revenue-nature searches and several auxiliary
 * buttons. Most handlers read the product from bdsProduto.Current, cast to ClsProduto or
 * ClsProdutoFull, and so expect a product to be positioned. The three combos share one pattern.
 * Add and update open a non-modal child form under the MDI parent, whose btnConfirmarClick_User
 * callback appends the returned object to, or replaces it in, the matching binding source.
 * Selection changes, emptied text and deletes write the choice onto the product, and losing focus
 * puts the product's value back into the combo. Price-table edits record the affected
 * ClsTabelaPrecoProduto in the product's tabelaPrecoProdutosAlterados list.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigProduto;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.Produto.Departamento;
using JalneRo.Cadastros.Produto.DescricaoVariacao;
using JalneRo.Cadastros.Produto.InformacoesNutricionais;
using JalneRo.Cadastros.Produto.TabelaPreco;
using JalneRo.Cadastros.Produto.Tara;
using JalneRo.Etiqueta;
using JalneRo.Relatorios.Fiscal.Sped;
using JalneRo.Relatorios.Estoque.UltimaCompraPorProduto;
using FenvoVex;
using FenvoVex.Mensagem;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace JalneRo.Cadastros.Produto
{
    public partial class FrmProduto : Padroes.FrmModeloFull
    {
        /// <summary>
        /// Evento caso tenha o botão excluir do _frmCliente clicado
        /// </summary>        
        void _frmCliente_btnInAltClick_user(object sender, EventArgs e)
        {
            // The sender is the list of chosen clients; a null sender leaves every price table
            // unchanged.
            if (sender != null)
            {
                foreach (ClsCliente cli in (List<ClsCliente>)sender)
                {
                    // Each chosen client is removed, matched by GetId, from every price table of
                    // the product, the current one included, so a client belongs to one table at a
                    // time. Example: client 7 sits in tables A and B and is picked while C is
                    // current; it leaves A and B here and is added to C below.
                    foreach (ClsTabelaPrecoProduto tabelaPrecoProd in ((ClsProdutoFull)bdsProduto.Current).TabelaPrecoProdutos)
                    {
                        int qtdRemovida = tabelaPrecoProd.ClientesOwner.RemoveAll(c => c.GetId() == cli.GetId());
                    }
                }

                ((ClsProdutoFull)bdsProduto.Current).tabelaPrecoProdutosAlterados.Add((ClsTabelaPrecoProduto)bdsTabelaPrecoProdutos.Current);

                ((List<ClsCliente>)sender).RemoveAll(c => ((ClsTabelaPrecoProduto)bdsTabelaPrecoProdutos.Current).ClientesOwner.Contains(c));
                ((ClsTabelaPrecoProduto)bdsTabelaPrecoProdutos.Current).ClientesOwner.AddRange((List<ClsCliente>)sender);
                // The client list is a plain List that raises no change events, so the grid is
                // told to read it again; false keeps the column layout.
                bdsClientesTabelaPreco.ResetBindings(false);
            }
        }
        /// <summary>
        /// Row deletion is always cancelled, so price tables can't be removed through this grid.
        /// </summary>
        private void dtgTabelaPrecoProdutos_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            e.Cancel = true;
        }
        private void dtgTabelaPrecoClientes_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (sender != null)
            {
                // GetId of 0 marks an unsaved product. A client row can't be removed then, and the
                // deletion is cancelled with a warning.
                if (((ClsProdutoFull)bdsProduto.Current).GetId() == 0)
                {
                    e.Cancel = true;
                    // Otherwise the grid's deletion goes ahead and the current price table is
                    // recorded as changed.
                    MessageBox.Show("Salve o produto primeiro.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                    ((ClsProdutoFull)bdsProduto.Current).tabelaPrecoProdutosAlterados.Add((ClsTabelaPrecoProduto)bdsTabelaPrecoProdutos.Current);
            }
        }
        private void cmbDepartamento_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bdsProduto.Current != null)
            {
                // The product takes the combo's SelectedItem. When bdsDepartamento has no current
                // item (an empty list), the combo is cleared and the product loses its department.
                if (bdsDepartamento.Current != null)
                    ((ClsProduto)bdsProduto.Current).SetDepartamento((ClsDepartamento)cmbDepartamento.SelectedItem);
                else
                {
                    cmbDepartamento.SelectedIndex = -1;
                    ((ClsProduto)bdsProduto.Current).SetDepartamento(null);
                }
            }
        }

        /// <summary>
        /// Evento para abrir o form selecionado para atualizar o ClsDepartamento
        /// </summary>
        void cmbDepartamento_UpdateItem_User(object sender, EventArgs e)
        {
            // The child form edits a Clone of the product's department in Alterando state, so the
            // product's own object stays untouched until the confirmed copy comes back.
            FrmDepartamento frm = new FrmDepartamento(((ClsProduto)bdsProduto.Current).GetDepartamento().Clone(), Estados.Alterando);
            frm.btnConfirmarClick_User += new EventHandler(frm_btnConfirmarClick_Update_User_Departamento);
            // The form is shown non-modally as a sibling in the MDI parent, so this method returns
            // at once and the result arrives only through the callback.
            frm.MdiParent = this.MdiParent;
            frm.Show();
        }

        /// <summary>
        /// Evento caso o ClsDepartamento for atualizado
        /// </summary>
        void frm_btnConfirmarClick_Update_User_Departamento(object sender, EventArgs e)
        {
            // The confirmed department, passed as sender, replaces the item at
            // bdsDepartamento.Position, so that position must still point at the department that
            // was edited.
            this.bdsDepartamento[bdsDepartamento.Position] = sender;
        }

        /// <summary>
        /// Evento caso o botão de inserir seja clicado no form
        /// </summary>
        void cmbDepartamento_AddNewItem_User(object sender, EventArgs e)
        {
            try
            {
                FrmDepartamento frm = new FrmDepartamento(null, Estados.Inserindo);
                frm.btnConfirmarClick_User += new EventHandler(frm_btnConfirmarClick_User_Departamento);
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }
            catch (Exception x)
            {
                // Errors while creating or showing the child form are shown to the user instead of
                // propagating.
                MessageBox.Show(x.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        void frm_btnConfirmarClick_User_Departamento(object sender, EventArgs e)
        {
            // The new department is appended, and MoveLast makes it the current item of
            // bdsDepartamento.
            this.bdsDepartamento.Add(sender);
            this.bdsDepartamento.MoveLast();
        }

        /// <summary>
        /// Evento para excluir o ClsDepartamento selecionado
        /// </summary>
        void cmbDepartamento_DeleteItem_User(object sender, EventArgs e)
        {
            ((ClsProduto)bdsProduto.Current).SetDepartamento(null);
            // The combo is cleared after the product so that both show no department.
            this.cmbDepartamento.SelectedIndex = -1;
        }

        /// <summary>
        /// Evento caso saia do cmbDepartamento
        /// </summary>
        void cmbDepartamento_LostFocus_User(object sender, EventArgs e)
        {
            // On leaving the combo, any typed text that did not become a selection is discarded,
            // and the combo shows the product's department again, or nothing.
            if (((ClsProduto)bdsProduto.Current).GetDepartamento() != null)
                cmbDepartamento.SelectedItem = ((ClsProduto)bdsProduto.Current).GetDepartamento();
            else
                cmbDepartamento.SelectedIndex = -1;
        }

        /// <summary>
        /// Evento para selecionar o ClsInformacoesNutricionais do produto
        /// </summary>
        private void cmbInformacoesNutricionais_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bdsProduto.Current != null)
            {
                // Same rule as for the department: with no current item in
                // bdsInformacoesNutricionais, the product's nutritional information is set to
                // null.
                if (bdsInformacoesNutricionais.Current != null)
                    ((ClsProduto)bdsProduto.Current).SetInformacoesNutricionais((ClsInformacoesNutricionais)cmbInformacoesNutricionais.SelectedItem);
                else
                    ((ClsProduto)bdsProduto.Current).SetInformacoesNutricionais(null);
            }
        }

        /// <summary>
        /// Evento caso o cmbInformacoesNutricionais entre no estado de inserção
        /// </summary>
        void cmbInformacoesNutricionais_AddNewItem_User(object sender, EventArgs e)
        {
            // A null object with Inserindo opens the child form for a new record; the confirmed
            // object arrives in frm_btnConfirmarClick_User_InformacoesNutricionais.
            FrmInformacoesNutricionais frm = new FrmInformacoesNutricionais(null, Estados.Inserindo);
            frm.btnConfirmarClick_User += new EventHandler(frm_btnConfirmarClick_User_InformacoesNutricionais);
            frm.MdiParent = this.MdiParent;
            frm.Show();
        }

        /// <summary>
        /// Evento caso o ClsInformacoesNutricionais seja salvo
        /// </summary>
        void frm_btnConfirmarClick_User_InformacoesNutricionais(object sender, EventArgs e)
        {
            // The saved record is appended and becomes the current item of
            // bdsInformacoesNutricionais.
            this.bdsInformacoesNutricionais.Add(sender);
            this.bdsInformacoesNutricionais.MoveLast();
        }

        /// <summary>
        /// Evento para excluir o ClsInformacoesNutricionais selecionado
        /// </summary>
        void cmbInformacoesNutricionais_DeleteItem_User(object sender, EventArgs e)
        {
            ((ClsProduto)bdsProduto.Current).SetInformacoesNutricionais(null);
            // The product's link is removed first, then the combo is cleared to match.
            this.cmbInformacoesNutricionais.SelectedIndex = -1;
        }

        /// <summary>
        /// Evento caso perca o fiuco do cmbInformacoesNutricionais
        /// </summary>
        void cmbInformacoesNutricionais_LostFocus_User(object sender, EventArgs e)
        {
            // Restores the combo from the product when focus leaves, dropping unmatched typed
            // text.
            if (((ClsProduto)bdsProduto.Current).GetInformacoesNutricionais() != null)
                cmbInformacoesNutricionais.SelectedItem = ((ClsProduto)bdsProduto.Current).GetInformacoesNutricionais();
            else
                cmbInformacoesNutricionais.SelectedIndex = -1;
        }

        /// <summary>
        /// Evento para abrir o form selecionado para atualizar o ClsInformacoesNutricionais
        /// </summary>
        void cmbInformacoesNutricionais_UpdateItem_User(object sender, EventArgs e)
        {
            // A Clone of the product's record is edited, so cancelling the child form leaves the
            // original unchanged.
            FrmInformacoesNutricionais frm = new FrmInformacoesNutricionais(((ClsProduto)bdsProduto.Current).GetInformacoesNutricionais().Clone(), Estados.Alterando);
            frm.btnConfirmarClick_User += new EventHandler(frm_btnConfirmarClick_Update_User_InformacoesNutricionais);
            frm.MdiParent = this.MdiParent;
            frm.Show();
        }

        /// <summary>
        /// Evento caso o ClsInformacoesNutricionais for atualizado
        /// </summary>
        void frm_btnConfirmarClick_Update_User_InformacoesNutricionais(object sender, EventArgs e)
        {
            // The edited copy replaces the item at the current position of
            // bdsInformacoesNutricionais.
            this.bdsInformacoesNutricionais[bdsInformacoesNutricionais.Position] = sender;
        }

        /// <summary>
        /// Evento caso o botão de inserir ClsTara seja clicado no form
        /// </summary>
        private void cmbTara_AddNewItem_User(object sender, EventArgs e)
        {
            // Opens the tare form empty for insertion; the saved tare comes back through
            // frm_btnConfirmarClick_User_Tara.
            FrmTara frm = new FrmTara(null, Estados.Inserindo);
            frm.btnConfirmarClick_User += new EventHandler(frm_btnConfirmarClick_User_Tara);
            frm.MdiParent = this.MdiParent;
            frm.Show();
        }
        /// <summary>
        /// Evento caso o ClsTara seja salvo
        /// </summary>
        void frm_btnConfirmarClick_User_Tara(object sender, EventArgs e)
        {
            // The new tare is appended and made the current item of bdsTara.
            this.bdsTara.Add(sender);
            this.bdsTara.MoveLast();
        }
        /// <summary>
        /// Evento para selecionar o ClsTara do produto
        /// </summary>
        void cmbTara_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bdsProduto.Current != null)
            {
                if (bdsTara.Current != null)
                {
                    ((ClsProduto)bdsProduto.Current).SetTara((ClsTara)cmbTara.SelectedItem);
                    // txtTara mirrors the selected tare's value with three decimals, e.g. 0.25 is
                    // shown as 0.250 with the current culture's separator; a null SelectedItem
                    // leaves the text as it was.
                    if (this.cmbTara.SelectedItem != null)
                        this.txtTara.Text = ((ClsTara)cmbTara.SelectedItem).Tara.ToString("0.000");
                }
                else
                {
                    ((ClsProduto)bdsProduto.Current).SetTara(null);
                    // With no current tare in bdsTara, both the product's tare and the mirrored
                    // text are cleared.
                    this.txtTara.Text = "";
                }
            }
        }
        /// <summary>
        /// Evento para excluir o ClsTara selecionado
        /// </summary>
        private void cmbTara_DeleteItem_User(object sender, EventArgs e)
        {
            ((ClsProduto)bdsProduto.Current).SetTara(null);
            // Clears the combo and txtTara together so the text never shows a removed tare.
            this.cmbTara.SelectedIndex = -1;
            this.txtTara.Text = "";
        }

        /// <summary>
        /// Evento caso saia do combo
        /// </summary>
        private void cmbTara_LostFocus_User(object sender, EventArgs e)
        {
            // When focus leaves, the combo goes back to the product's tare; with none, the text
            // box is emptied as well.
            if (((ClsProduto)bdsProduto.Current).GetTara() != null)
                cmbTara.SelectedItem = ((ClsProduto)bdsProduto.Current).GetTara();
            else
            {
                cmbTara.SelectedIndex = -1;
                this.txtTara.Text = "";
            }
        }
        /// <summary>
        /// Evento para abrir o form para atualizar o ClsTara
        /// </summary>
        private void cmbTara_UpdateItem_User(object sender, EventArgs e)
        {
            // A Clone of the product's tare is edited in Alterando state; the confirmed copy
            // replaces the current item of bdsTara.
            FrmTara frm = new FrmTara(((ClsProduto)bdsProduto.Current).GetTara().Clone(), Estados.Alterando);
            frm.btnConfirmarClick_User += new EventHandler(frm_btnConfirmarClick_Update_User_Tara);
            frm.MdiParent = this.MdiParent;
            frm.Show();
        }
        /// <summary>
        /// Evento caso o ClsTara for atualizado
        /// </summary>
        void frm_btnConfirmarClick_Update_User_Tara(object sender, EventArgs e)
        {
            // Replacement happens at bdsTara.Position, so the position must not move while the
            // child form is open.
            this.bdsTara[bdsTara.Position] = sender;
        }

        /// <summary>
        /// Evento caso o texto do cmbDepartamento for zerado
        /// </summary>
        private void cmbDepartamento_TextChanged(object sender, EventArgs e)
        {
            if (bdsProduto.Current != null)
            {
                // Only an emptied text counts. Clearing the text removes the selection and the
                // product's department, and the change is passed on through
                // ComponentesValueChanged_User with this form as sender.
                if (this.cmbDepartamento.Text.Length == 0)
                {
                    this.cmbDepartamento.SelectedIndex = -1;
                    ((ClsProduto)bdsProduto.Current).SetDepartamento(null);
                    this.ComponentesValueChanged_User(this, e);
                }
            }
        }
        /// <summary>
        /// Evento caso o texto do cmbTara for zerado
        /// </summary>
        private void cmbTara_TextChanged(object sender, EventArgs e)
        {
            if (bdsProduto.Current != null)
            {
                // Same rule as for the department: empty text clears the tare selection and the
                // product's tare, then reports the change.
                if (this.cmbTara.Text.Length == 0)
                {
                    this.cmbTara.SelectedIndex = -1;
                    ((ClsProduto)bdsProduto.Current).SetTara(null);
                    this.ComponentesValueChanged_User(this, e);
                }
            }
        }
        /// <summary>
        /// Evento caso o texto do cmbInformacoesNutricionais for zerado
        /// </summary>
        private void cmbInformacoesNutricionais_TextChanged(object sender, EventArgs e)
        {
            if (bdsProduto.Current != null)
            {
                // Empty text clears the nutritional information selection and the product's link,
                // then reports the change.
                if (this.cmbInformacoesNutricionais.Text.Length == 0)
                {
                    this.cmbInformacoesNutricionais.SelectedIndex = -1;
                    ((ClsProduto)bdsProduto.Current).SetInformacoesNutricionais(null);
                    this.ComponentesValueChanged_User(this, e);
                }
            }
        }

        /// <summary>
        /// Evento caso o botão de configurarções seja clicado
        /// </summary>
        private void btnConfiguracoes_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is restored in finally, whether the dialog closes normally or
                // throws.
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                FrmConfigProduto frm = new FrmConfigProduto();
                // On confirmation the product bindings are read again, so bound controls reflect
                // the new product settings.
                frm.btnConfirmarClick_User += new EventHandler((s1, e1) => bdsProduto.ResetBindings(false));
                frm.ShowDialog(this);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Evento para abrir o formulário de descrição das variações
        /// </summary>
        private void btnVariacoes_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            // Without a current product nothing opens, but the cursor is still restored at the
            // end.
            if (bdsProduto.Current != null)
            {
                try
                {
                    // A null result means the product has no variation relation. The exception
                    // sends that message to the catch below.
                    ClsDescricaoFull DescricaoFull = ClsDescricaoFull.Get((ClsProduto)bdsProduto.Current);
                    if (DescricaoFull == null)
                        throw new Exception("Este produto não possui relação com as variações.");

                    // The second argument is true only while the form is in Inserindo or
                    // Alterando.
                    FrmDescricaoVariacao frm = new FrmDescricaoVariacao(DescricaoFull, EstadoAtual == Estados.Inserindo || EstadoAtual == Estados.Alterando);
                    frm.btnConfirmarClick_User += frmVariacao_btnConfirmarClick_User;
                    frm.ShowDialog();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Evento caso o FrmDescricaoVariacao seja confirmado
        /// </summary>
        private void frmVariacao_btnConfirmarClick_User(object sender, EventArgs e)
        {
            //Somente se a tela não estiver e estado de alteração ou inserção.
            if (EstadoAtual != Estados.Inserindo && EstadoAtual != Estados.Alterando)
            {
                // Reloading happens only outside Inserindo and Alterando, so edits in progress are
                // not replaced. The entry whose product Codigo equals the current product's Codigo
                // is chosen first.
                ClsDescricaoFull descFull = (ClsDescricaoFull)sender;
                ClsDescricaoProduto descProd = descFull.Produtos.Find(p => p.Produto.Codigo == ((ClsProdutoFull)bdsProduto.Current).Codigo);
                if (descProd == null)
                {
                    if (descFull.Produtos.Count > 0)
                    {
                        // When no entry matches, the first entry of the variation set is used
                        // instead.
                        descProd = descFull.Produtos[0];
                    }
                }
                // The chosen entry's product is loaded into the form.
                CarregarProduto(descProd.Produto);
            }
        }
        /// <summary>
        /// Evento caso o botão geração de etiqueta seja clicado
        /// </summary>
        private void btnGerarEtiqueta_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            try
            {
                // The label list is fetched before any check, so this query also runs when no
                // barcode is selected.
                List<ClsEtiquetaInk> listaEtiquetaInk = ClsEtiquetaInk.Get();
                // A label needs a current barcode with a non-null CodigoBarras, a saved product
                // (non-zero id) and at least one registered label. Each failing check throws, and
                // the catch shows the message.
                if (bdsCodBarras.Count > 0 && ((ClsProdutoCodBarras)bdsCodBarras.Current).CodigoBarras != null)
                {
                    if (bdsProduto.Current == null || ((ClsProdutoFull)bdsProduto.Current).GetId() == 0)
                        throw new Exception("O produto ainda não está salvo.");

                    if (listaEtiquetaInk.Count == 0)
                        throw new Exception("Nenhuma etiqueta cadastrada no sistema.\nCadastre uma nova etiqueta antes de continuar.");

                    // The first registered label is used, with a single ClsEtiquetaInkProduto
                    // built from the current product and the current barcode.
                    FrmEtiquetaConfirmarImpressao frm = new FrmEtiquetaConfirmarImpressao(listaEtiquetaInk[0],
                                                                                          new List<ClsEtiquetaInkProduto>()
                                                                                          {
                                                                                              new ClsEtiquetaInkProduto((ClsProdutoFull)bdsProduto.Current, 1, (ClsProdutoCodBarras)bdsCodBarras.Current)
                                                                                          });
                    frm.MdiParent = this.MdiParent;
                    frm.Show();
                }
                else
                {
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                    throw new Exception("Nenhum código de barras selecionado.");
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Evento caso o chkInfomarPis seja alterado
        /// </summary>
        private void chkInfomarPis_CheckedChanged(object sender, EventArgs e)
        {
            // The Focused check limits this to the user's own clicks, not checks set while
            // loading. Only checking copies the selected PIS situation onto the product;
            // unchecking changes nothing here.
            if (chkInfomarPis.Checked && chkInfomarPis.Focused)
                ((ClsProdutoFull)bdsProduto.Current).SitTribPis = (GarriLor.Tributacao.SitTrib.Pis.ClsSitTribPis)cmbSitTribPis.SelectedItem;
        }
        /// <summary>
        /// Evento caso o chkInformarCofins seja alterado
        /// </summary>
        private void chkInformarCofins_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule as for PIS: only a focused, checked box copies the selected COFINS
            // situation onto the product.
            if (chkInformarCofins.Checked && chkInformarCofins.Focused)
                ((ClsProdutoFull)bdsProduto.Current).SitTribCofins = (GarriLor.Tributacao.SitTrib.Cofins.ClsSitTribCofins)cmbSitTribCofins.SelectedItem;
        }
        /// <summary>
        /// Evento caso o BuscaNatRecPis for confirmado
        /// </summary>
        private void frmNaturezaReceitaPisBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // The sender is the chosen SPED table record. After it is stored on the product, the
            // bindings are read again so the search control shows it.
            if (bdsProduto.Current != null)
            {
                ((ClsProdutoFull)bdsProduto.Current).NaturezaReceitaPis = (ClsSpedTabelaRegistro)sender;
                bdsProduto.ResetBindings(false);
            }
        }
        /// <summary>
        /// Evento caso o botão procurar do BuscaNatRecPis seja clicado
        /// </summary>
        private void uscBuscaNatRecPis_Buscando_User(object sender, CancelEventArgs e)
        {
            // Before each search, the search form gets the tables that belong to the current
            // product.
            frmNaturezaReceitaPisBusca.Tabelas = ((ClsProdutoFull)bdsProduto.Current).TabelasNaturezaReceitaPis;
        }
        /// <summary>
        /// Evento caso o botão Limpar do BuscaNatRecPis seja clicado
        /// </summary>
        private void uscBuscaNatRecPis_Limpar_User(object sender, EventArgs e)
        {
            // Clearing sets the PIS revenue nature to null and refreshes the bound controls.
            if (bdsProduto.Current != null)
            {
                ((ClsProdutoFull)bdsProduto.Current).NaturezaReceitaPis = null;
                bdsProduto.ResetBindings(false);
            }
        }
        /// <summary>
        /// Evento caso o BuscaNatRecCofins for confirmado
        /// </summary>
        private void frmNaturezaReceitaCofinsBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // Stores the chosen COFINS revenue-nature record on the product and refreshes its
            // bindings.
            if (bdsProduto.Current != null)
            {
                ((ClsProdutoFull)bdsProduto.Current).NaturezaReceitaCofins = (ClsSpedTabelaRegistro)sender;
                bdsProduto.ResetBindings(false);
            }
        }
        /// <summary>
        /// Evento caso o botão procurar do BuscaNatRecCofins seja clicado
        /// </summary>
        private void uscBuscaNatRecCofins_Buscando_User(object sender, CancelEventArgs e)
        {
            // Before each search, the search form gets the current product's COFINS tables.
            frmNaturezaReceitaCofinsBusca.Tabelas = ((ClsProdutoFull)bdsProduto.Current).TabelasNaturezaReceitaCofins;
        }
        /// <summary>
        /// Evento caso o botão Limpar do BuscaNatRecCofins seja clicado
        /// </summary>
        private void uscBuscaNatRecCofins_Limpar_User(object sender, EventArgs e)
        {
            // Clearing sets the COFINS revenue nature to null and refreshes the bound controls.
            if (bdsProduto.Current != null)
            {
                ((ClsProdutoFull)bdsProduto.Current).NaturezaReceitaCofins = null;
                bdsProduto.ResetBindings(false);
            }
        }

        // Copia o cadastro de um produto na tela
        private void btnCopiarCadastro_Click(object sender, EventArgs e)
        {
            CopiarProduto();
        }
        // Abre o relatório de últimas compras de um produto
        private void btnUltimasCompras_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                if (this.bdsProduto.Current != null)
                {
                    // The report opens non-modally, owned by this form; without a current product
                    // nothing opens.
                    FrmRelUltimaCompraImpresso frm = new FrmRelUltimaCompraImpresso((ClsProduto)this.bdsProduto.Current);
                    frm.Owner = this;
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Evento caso o checkbox da balança seja clicado
        /// </summary>
        private void chkProdutoBalanca_CheckedChanged(object sender, EventArgs e)
        {
            // Changes in Navegando or Consultando come from loading a record, not from the user,
            // so they are ignored.
            if (EstadoAtual == Estados.Navegando || EstadoAtual == Estados.Consultando)
                return;

            if (chkProdutoBalanca.Checked)
            {
                // The user is asked only when the box is checked and the product's scale code
                // fails ValidarCodigoBalanca; unchecking removes nothing.
                if (!((ClsProdutoFull)bdsProduto.Current).ValidarCodigoBalanca())
                {
                    if (FrmMensagem.ShowMsg("Deseja criar um novo código de balança?",
                                         "Código de balança",
                                         EnumMensagemButtons.YesNo, EnumMensagemIcon.Question) == EnumMensagemResult.Yes)
                    {
                        try
                        {
                            ((ClsProdutoFull)bdsProduto.Current).GerarCodigoProdutoBalanca();

                            // The generated code is taken to be the last barcode, so MoveLast
                            // selects it; the list (no change events) is read again first, so the
                            // grid has its row (Mono's grid failed on the missing row: 'y').
                            bdsCodBarras.ResetBindings(false);
                            bdsCodBarras.MoveLast();
                        }
                        catch (Exception ex)
                        {
                            // Errors from code generation are shown, and the product is left as
                            // GerarCodigoProdutoBalanca left it.
                            FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Exclamation);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Evento caso o dtgSetoresEstoqueProduto sofra alguma alteração
        /// </summary>
        private void dtgSetoresEstoqueProduto_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // ContainsFocus limits the refresh to edits made inside the grid; the product bindings
            // are then read again so the other bound controls follow.
            if (dtgSetoresEstoqueProduto.ContainsFocus)
                this.bdsProduto.ResetBindings(false);
        }
        /// <summary>
        /// Evento caso o dtgSetoresEstoqueProduto sofra cliques duplos
        /// </summary>
        private void dtgSetoresEstoqueProduto_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click does the same as clicking the tsmAlterarLocalizacaoPrincipal menu
            // item.
            tsmAlterarLocalizacaoPrincipal.PerformClick();
        }
    }
}
