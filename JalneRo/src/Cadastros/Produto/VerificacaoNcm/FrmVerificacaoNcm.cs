/*
 * Lists products whose NCM the check judges invalid, bound through bdsVerificacaoNcm to one
 * ClsVerificacaoNcm instance whose VerificacaoNcmItens list feeds the grid. The check runs once
 * the form is shown. The user can then type a new code in the editable column, or give one code to
 * all checked rows through FrmInformarNcm. The save button stores the altered products and runs
 * the check again. Every handler reaches the shared state through bdsVerificacaoNcm.Current, so
 * the constructor must bind the live instance before any event fires.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using JalneRo.Administrativo.Usuario;
using JalneRo.Padroes;
using JalneRo.Relatorios;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Mensagem;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using FrmModeloSimple = JalneRo.Padroes.FrmModeloSimple;

namespace JalneRo.Cadastros.Produto.VerificacaoNcm
{
    public class FrmVerificacaoNcm : FrmModeloSimple
    {
        /// <summary>
        /// Grid bound to the VerificacaoNcmItens member of bdsVerificacaoNcm, and the checkbox
        /// column of gridView1 writes each row's Selecionado field.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dtgItens;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private BindingSourceDefault bdsVerificacaoNcm;
        private GridColumn colNovoCodNCM;
        private GridColumn colProduto;
        private GridColumn colNcm;
        private GridColumn colGrupo;
        private GridColumn colSubgrupo;
        private GridColumn colCodBarras;
        private ButtonDefault btnInformarNcm;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private LabelDefault lblNenhumNcmEncontrado;
        private ButtonDefault btnConfigNcm;
        private ContextMenuStripDefault cmsItens;
        private ToolStripMenuItemDefault tsmAlterarNcmProdutosSelecionados;
        private GroupBoxDefault groupBoxDefault2;
        private LabelDefault labelDefault1;
        /// <summary>
        /// Owns bdsVerificacaoNcm, which is built with this container, and is also passed to the
        /// layout helper in the constructor.
        /// </summary>
        private IContainer components = null;
        public FrmVerificacaoNcm() : base(Eoperacao.NoAction, EnumModulo.cadastro_produto_virificacao_ncm)
        {
            InitializeComponent();

            // Restores and keeps the user's saved grid layout for this form.
            ClsDevExpressUtils.ManterLayoutSalvo(components, dtgItens, gridView1);
            cmsItens.ReorganizarItens();

            // Replaces the design-time type with one live instance; every cast of
            // bdsVerificacaoNcm.Current in this form relies on this being the only item.
            bdsVerificacaoNcm.DataSource = new ClsVerificacaoNcm();
        }

        #region Eventos
        /// <summary>
        /// There is no catch here, so an exception from the check resets the cursor in the finally
        /// and then leaves OnShown.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            // The base runs first so the form is already on screen when the list is loaded under
            // the wait cursor.
            base.OnShown(e);

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                ((ClsVerificacaoNcm)bdsVerificacaoNcm.Current).VerificarNcmAsync();

                // Passing false refreshes values only, so the grid rows and the NaoTemItens
                // binding on the empty-list label are re-read without rebuilding columns.
                bdsVerificacaoNcm.ResetBindings(false);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// base.OnClosing runs even when Cancel was set, so the base sees the user's choice.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            // The user is prompted only when there are unsaved edits; answering no sets Cancel and
            // keeps the form open.
            if (((ClsVerificacaoNcm)bdsVerificacaoNcm.Current).TemItensAlterados)
            {
                if (!FrmMensagem.ShowMsgSimNao("Alguns NCMs ainda não foram salvos nos produtos.\nDeseja sair sem salvar?", "Atenção"))
                {
                    e.Cancel = true;
                }
            }

            base.OnClosing(e);
        }
        /// <summary>
        /// The save comes before the re-check and the binding reset, so the grid and the empty-list
        /// label show the state read after the save.
        /// </summary>
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                ((ClsVerificacaoNcm)bdsVerificacaoNcm.Current).AtualizarNcmProdutosAlteradosAsync();
                ((ClsVerificacaoNcm)bdsVerificacaoNcm.Current).VerificarNcmAsync();

                bdsVerificacaoNcm.ResetBindings(false);

                FrmMensagem.ShowMsg("Alteração finalizada com sucesso.", "Sucesso", EnumMensagemButtons.OK, EnumMensagemIcon.Success);

                // The base handler runs only after the save and re-check succeed; an exception
                // skips it and only shows the message.
                base.btnInAlt_Click(sender, e);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Gives one code to every checked row, where the editable column changes one row at a
        /// time.
        /// </summary>
        private void btnInformarNcm_Click(object sender, EventArgs e)
        {
            try
            {
                // Throwing here sends control to the catch below, so the message is shown and the
                // dialog never opens.
                if (!((ClsVerificacaoNcm)bdsVerificacaoNcm.Current).TemItensSelecionados) throw new Exception("Nenhum produto selecionado.");                

                // ShowDialog below keeps this form blocked until the dialog closes, so the handler
                // only ever sees the current selection.
                FrmInformarNcm frmInformarNcm = new FrmInformarNcm();

                // This runs each time the dialog confirms, while it is still open, and the sender
                // carries the new code as a string.
                frmInformarNcm.btnConfirmarClick_User += (s1, e1) =>
                {
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        // A sender that is not a string throws here and is reported by the catch
                        // below, leaving the items unchanged.
                        string novoNcm = (string)s1;

                        ((ClsVerificacaoNcm)bdsVerificacaoNcm.Current).InformarNovoNcmProdutosSelecionados(novoNcm);

                        bdsVerificacaoNcm.ResetBindings(false);
                    }
                    catch (Exception ex)
                    {
                        FrmMensagem.ShowMsg(ex);
                    }
                    finally
                    {
                        Cursor.Current = Cursors.Default;
                    }
                };

                frmInformarNcm.ShowDialog();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
        }
        private void btnConfigNcm_Click(object sender, EventArgs e)
        {
            try
            {
                // The type is written with its full path under Administrativo, the only place the
                // configuration screen is referenced.
                Administrativo.Parametrizacoes.ConfigNcm.FrmConfigNcm frmConfigNcm = new Administrativo.Parametrizacoes.ConfigNcm.FrmConfigNcm();

                // Sharing the MDI parent opens the configuration screen beside this one instead of
                // replacing it.
                frmConfigNcm.MdiParent = this.MdiParent;

                // Show is modeless, so this returns at once and both screens stay usable.
                frmConfigNcm.Show();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
        }
        private void tsmAlterarNcmProdutosSelecionados_Click(object sender, EventArgs e)
        {
            // Reuses the button handler so the menu item gets the same selection check and dialog.
            btnInformarNcm.PerformClick();
        }
        #endregion

        #region Código gerado pela inicialização
        /// <summary>
        /// Disposing components also disposes bdsVerificacaoNcm, since it was created with that
        /// container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Key wiring: CheckBoxSelectorField ties row checkboxes to Selecionado. Only NovoCodNcm is
        /// editable, through a regex mask of digits capped at 8 characters, for example "22021000".
        /// The empty-list label's Visible is read from NaoTemItens and never written back. The grid
        /// starts sorted by product description.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            dtgItens = new DevExpress.XtraGrid.GridControl();
            cmsItens = new ContextMenuStripDefault();
            tsmAlterarNcmProdutosSelecionados = new ToolStripMenuItemDefault();
            bdsVerificacaoNcm = new BindingSourceDefault(components);
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colProduto = new GridColumn();
            colCodBarras = new GridColumn();
            colGrupo = new GridColumn();
            colSubgrupo = new GridColumn();
            colNcm = new GridColumn();
            colNovoCodNCM = new GridColumn();
            repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            btnInformarNcm = new ButtonDefault();
            lblNenhumNcmEncontrado = new LabelDefault();
            btnConfigNcm = new ButtonDefault();
            groupBoxDefault2 = new GroupBoxDefault();
            labelDefault1 = new LabelDefault();
            ((ISupportInitialize)errorProviderDefault).BeginInit();
            ((ISupportInitialize)dtgItens).BeginInit();
            cmsItens.SuspendLayout();
            ((ISupportInitialize)bdsVerificacaoNcm).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            ((ISupportInitialize)repositoryItemTextEdit1).BeginInit();
            groupBoxDefault2.SuspendLayout();
            SuspendLayout();
            // 
            // pnlDefault
            // 
            pnlDefault.Location = new System.Drawing.Point(0, 407);
            pnlDefault.Margin = new Padding(4);
            pnlDefault.Size = new System.Drawing.Size(790, 30);
            // 
            // dtgItens
            // 
            dtgItens.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            dtgItens.ContextMenuStrip = cmsItens;
            dtgItens.DataMember = "VerificacaoNcmItens";
            dtgItens.DataSource = bdsVerificacaoNcm;
            dtgItens.Location = new System.Drawing.Point(6, 19);
            dtgItens.MainView = gridView1;
            dtgItens.Name = "dtgItens";
            dtgItens.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemTextEdit1});
            dtgItens.Size = new System.Drawing.Size(770, 368);
            dtgItens.TabIndex = 0;
            dtgItens.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridView1});
            // 
            // cmsItens
            // 
            cmsItens.Items.AddRange(new ToolStripItem[] {
            tsmAlterarNcmProdutosSelecionados});
            cmsItens.Name = "cmsItens";
            cmsItens.Size = new System.Drawing.Size(315, 54);
            // 
            // tsmAlterarNcmProdutosSelecionados
            // 
            tsmAlterarNcmProdutosSelecionados.Name = "tsmAlterarNcmProdutosSelecionados";
            tsmAlterarNcmProdutosSelecionados.Size = new System.Drawing.Size(314, 22);
            tsmAlterarNcmProdutosSelecionados.Text = "Informar NCM para os produtos selecionados";
            tsmAlterarNcmProdutosSelecionados.Click += tsmAlterarNcmProdutosSelecionados_Click;
            // 
            // bdsVerificacaoNcm
            // 
            bdsVerificacaoNcm.DataSource = typeof(ClsVerificacaoNcm);
            bdsVerificacaoNcm.SupportsSorting_User = true;
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new GridColumn[] {
            colProduto,
            colCodBarras,
            colGrupo,
            colSubgrupo,
            colNcm,
            colNovoCodNCM});
            gridView1.GridControl = dtgItens;
            gridView1.Name = "gridView1";
            gridView1.OptionsSelection.CheckBoxSelectorColumnWidth = 25;
            gridView1.OptionsSelection.CheckBoxSelectorField = "Selecionado";
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            gridView1.OptionsSelection.EnableAppearanceHideSelection = false;
            gridView1.OptionsSelection.EnableAppearanceHotTrackedRow = DevExpress.Utils.DefaultBoolean.False;
            gridView1.OptionsSelection.MultiSelect = true;
            gridView1.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            gridView1.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            gridView1.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.True;
            gridView1.OptionsSelection.UseIndicatorForSelection = false;
            gridView1.OptionsView.ShowIndicator = false;
            gridView1.SortInfo.AddRange(new GridColumnSortInfo[] { new GridColumnSortInfo(colProduto, DevExpress.Data.ColumnSortOrder.Ascending) });
            // 
            // colProduto
            // 
            colProduto.Caption = "Produto";
            colProduto.FieldName = "ProdutoDescricao";
            colProduto.Name = "colProduto";
            colProduto.OptionsColumn.AllowEdit = false;
            colProduto.OptionsColumn.AllowFocus = false;
            colProduto.OptionsColumn.ReadOnly = true;
            colProduto.Visible = true;
            colProduto.VisibleIndex = 1;
            colProduto.Width = 211;
            // 
            // colCodBarras
            // 
            colCodBarras.Caption = "Cód. Barras";
            colCodBarras.FieldName = "ProdutoCodBarrasConcatenado";
            colCodBarras.Name = "colCodBarras";
            colCodBarras.OptionsColumn.AllowEdit = false;
            colCodBarras.OptionsColumn.AllowFocus = false;
            colCodBarras.OptionsColumn.ReadOnly = true;
            colCodBarras.Visible = true;
            colCodBarras.VisibleIndex = 2;
            colCodBarras.Width = 100;
            // 
            // colGrupo
            // 
            colGrupo.Caption = "Grupo";
            colGrupo.FieldName = "ProdutoGrupoDescricao";
            colGrupo.Name = "colGrupo";
            colGrupo.OptionsColumn.AllowEdit = false;
            colGrupo.OptionsColumn.AllowFocus = false;
            colGrupo.OptionsColumn.ReadOnly = true;
            colGrupo.Visible = true;
            colGrupo.VisibleIndex = 3;
            colGrupo.Width = 140;
            // 
            // colSubgrupo
            // 
            colSubgrupo.Caption = "Subgrupo";
            colSubgrupo.FieldName = "ProdutoSubgrupoDescricao";
            colSubgrupo.Name = "colSubgrupo";
            colSubgrupo.OptionsColumn.AllowEdit = false;
            colSubgrupo.OptionsColumn.AllowFocus = false;
            colSubgrupo.OptionsColumn.ReadOnly = true;
            colSubgrupo.Visible = true;
            colSubgrupo.VisibleIndex = 4;
            colSubgrupo.Width = 140;
            // 
            // colNcm
            // 
            colNcm.Caption = "NCM";
            colNcm.FieldName = "ProdutoNcm";
            colNcm.Name = "colNcm";
            colNcm.OptionsColumn.AllowEdit = false;
            colNcm.OptionsColumn.AllowFocus = false;
            colNcm.OptionsColumn.ReadOnly = true;
            colNcm.Visible = true;
            colNcm.VisibleIndex = 5;
            colNcm.Width = 87;
            // 
            // colNovoCodNCM
            // 
            colNovoCodNCM.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(181, 213, 179);
            colNovoCodNCM.AppearanceCell.Options.UseBackColor = true;
            colNovoCodNCM.Caption = "Novo NCM";
            colNovoCodNCM.ColumnEdit = repositoryItemTextEdit1;
            colNovoCodNCM.FieldName = "NovoCodNcm";
            colNovoCodNCM.Name = "colNovoCodNCM";
            colNovoCodNCM.Visible = true;
            colNovoCodNCM.VisibleIndex = 6;
            colNovoCodNCM.Width = 94;
            // 
            // repositoryItemTextEdit1
            // 
            repositoryItemTextEdit1.Appearance.BackColor = System.Drawing.Color.FromArgb(181, 213, 179);
            repositoryItemTextEdit1.Appearance.Options.UseBackColor = true;
            repositoryItemTextEdit1.AutoHeight = false;
            repositoryItemTextEdit1.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegularMaskManager));
            repositoryItemTextEdit1.MaskSettings.Set("MaskManagerSignature", "ignoreMaskBlank=True");
            repositoryItemTextEdit1.MaskSettings.Set("mask", "\\d+");
            repositoryItemTextEdit1.MaskSettings.Set("placeholder", '\0');
            repositoryItemTextEdit1.MaxLength = 8;
            repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // btnInformarNcm
            // 
            btnInformarNcm.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            btnInformarNcm.AutoState_User = true;
            btnInformarNcm.EnabledAnteriorBusca = false;
            btnInformarNcm.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnInformarNcm.Location = new System.Drawing.Point(565, 409);
            btnInformarNcm.Name = "btnInformarNcm";
            btnInformarNcm.Size = new System.Drawing.Size(114, 25);
            btnInformarNcm.TabIndex = 1;
            btnInformarNcm.TabStop = false;
            btnInformarNcm.Text = "Alterar selecionados...";
            btnInformarNcm.UseVisualStyleBackColor = true;
            btnInformarNcm.Click += btnInformarNcm_Click;
            // 
            // lblNenhumNcmEncontrado
            // 
            lblNenhumNcmEncontrado.Anchor = AnchorStyles.None;
            lblNenhumNcmEncontrado.AutoState_User = true;
            lblNenhumNcmEncontrado.BackColor = System.Drawing.Color.White;
            lblNenhumNcmEncontrado.DataBindings.Add(new Binding("Visible", bdsVerificacaoNcm, "NaoTemItens", true, DataSourceUpdateMode.Never));
            lblNenhumNcmEncontrado.EnabledAnteriorBusca = false;
            lblNenhumNcmEncontrado.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblNenhumNcmEncontrado.ForeColor = System.Drawing.SystemColors.GrayText;
            lblNenhumNcmEncontrado.Location = new System.Drawing.Point(268, 216);
            lblNenhumNcmEncontrado.Name = "lblNenhumNcmEncontrado";
            lblNenhumNcmEncontrado.Size = new System.Drawing.Size(246, 28);
            lblNenhumNcmEncontrado.TabIndex = 19;
            lblNenhumNcmEncontrado.Text = "Nenhum NCM inválido identificado";
            lblNenhumNcmEncontrado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnConfigNcm
            // 
            btnConfigNcm.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            btnConfigNcm.AutoState_User = true;
            btnConfigNcm.EnabledAnteriorBusca = false;
            btnConfigNcm.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnConfigNcm.Location = new System.Drawing.Point(3, 409);
            btnConfigNcm.Name = "btnConfigNcm";
            btnConfigNcm.Size = new System.Drawing.Size(122, 25);
            btnConfigNcm.TabIndex = 20;
            btnConfigNcm.TabStop = false;
            btnConfigNcm.Text = "Configuração por NCM ...";
            btnConfigNcm.UseVisualStyleBackColor = true;
            btnConfigNcm.Click += btnConfigNcm_Click;
            // 
            // groupBoxDefault2
            // 
            groupBoxDefault2.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            groupBoxDefault2.AutoState_User = true;
            groupBoxDefault2.Controls.Add(lblNenhumNcmEncontrado);
            groupBoxDefault2.Controls.Add(dtgItens);
            groupBoxDefault2.EnabledAnteriorBusca = false;
            groupBoxDefault2.Location = new System.Drawing.Point(4, 7);
            groupBoxDefault2.Name = "groupBoxDefault2";
            groupBoxDefault2.Size = new System.Drawing.Size(782, 393);
            groupBoxDefault2.TabIndex = 1;
            groupBoxDefault2.TabStop = false;
            groupBoxDefault2.Text = "Produtos com NCM inválido:";
            // 
            // labelDefault1
            // 
            labelDefault1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            labelDefault1.AutoSize = true;
            labelDefault1.AutoState_User = true;
            labelDefault1.BackColor = System.Drawing.Color.Transparent;
            labelDefault1.EnabledAnteriorBusca = false;
            labelDefault1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelDefault1.Location = new System.Drawing.Point(131, 415);
            labelDefault1.Name = "labelDefault1";
            labelDefault1.Size = new System.Drawing.Size(335, 12);
            labelDefault1.TabIndex = 23;
            labelDefault1.Text = "* É considerado como inválido o NCM não cadastrado na configuração por NCM.";
            // 
            // FrmVerificacaoNcm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(790, 437);
            Controls.Add(btnInformarNcm);
            Controls.Add(labelDefault1);
            Controls.Add(groupBoxDefault2);
            Controls.Add(btnConfigNcm);
            Margin = new Padding(7, 6, 7, 6);
            MinimumSize = new System.Drawing.Size(806, 476);
            Name = "FrmVerificacaoNcm";
            Text = "Verificação de NCM";
            ValidarControls = false;
            Controls.SetChildIndex(pnlDefault, 0);
            Controls.SetChildIndex(btnConfigNcm, 0);
            Controls.SetChildIndex(groupBoxDefault2, 0);
            Controls.SetChildIndex(labelDefault1, 0);
            Controls.SetChildIndex(btnInformarNcm, 0);
            ((ISupportInitialize)errorProviderDefault).EndInit();
            ((ISupportInitialize)dtgItens).EndInit();
            cmsItens.ResumeLayout(false);
            ((ISupportInitialize)bdsVerificacaoNcm).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)repositoryItemTextEdit1).EndInit();
            groupBoxDefault2.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

    }
}
