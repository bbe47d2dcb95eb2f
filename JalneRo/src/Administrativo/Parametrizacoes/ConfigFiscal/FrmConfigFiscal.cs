/*
 * Edits the fiscal configuration on a copy obtained from ClsConfigFiscal.GetInstancia().Clone(),
 * bound through bdsConfigFiscal, and writes it back only when the user confirms. The item grid
 * selects one ClsConfigFiscalItem at a time. CurrentChanged then shows or hides the ICMS, Simples
 * Nacional, ST-return and IBS/CBS sections for that item, and BindingComplete enables or disables
 * some group boxes from its flags. CFOP entries and the PIS/COFINS, adjudication and reimbursement
 * lookups change the bound objects and then reset the matching binding source so the controls
 * reread them. The constructor subscribes to the company tax-regime event, and OnClosed removes
 * that subscription.
 */
using FenvoVex.Componentes;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using JalneRo.Cadastros.Produto;
using JalneRo.Relatorios.Fiscal.Sped;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigFiscal
{
    public partial class FrmConfigFiscal : Padroes.FrmModeloSimple
    {
        /// <summary>
        /// Optional configuration type to select on opening. OnLoad moves the item binding source
        /// to the first item of this type, and OnClosed sets it back to null.
        /// </summary>
        public EnumTipoConfigFiscal? AbaSelecionadaParaAbertura { get; set; }

        public FrmConfigFiscal() : base(Eoperacao.InAlt, Usuario.EnumModulo.adm_fiscal)
        {
            InitializeComponent();
            // The form edits the object returned by Clone(), not the GetInstancia() object itself.
            // Changes reach the stored configuration only through Save or Update in
            // btnInAlt_Click.
            this.bdsConfigFiscal.DataSource = ClsConfigFiscal.GetInstancia().Clone();
            // Fills the two ST-return option combos with the values of their enums.
            this.cmbOpcoesIcmsProprioDevolucaoSt.CarregarEnum(typeof(EnumOpcoesIcmsProprioDevolucao));
            this.cmbOpcoesIcmsStDevolucaoSt.CarregarEnum(typeof(EnumOpcoesIcmsStDevolucao));

            // The subscription is on the company-data instance, which outlives the form. Until
            // OnClosed removes it, that instance keeps a reference to this form and calls
            // ResetBindings on it whenever the regime changes.
            DadosEmpresa.ClsDadosEmpresa.GetInstancia().RegimeTributarioChanged += FrmConfigFiscal_RegimeTributarioChanged;
            ((ClsConfigFiscal)this.bdsConfigFiscal.Current).SitTribPisChanged += this.pProduto_SitTribPisChanged;
            ((ClsConfigFiscal)this.bdsConfigFiscal.Current).SitTribCofinsChanged += this.pProduto_SitTribCofinsChanged;
            // Any time the details button receives focus, the handler passes focus to the item
            // grid. The button still works on a mouse click, but keyboard focus never stays on it.
            this.btnDetalhesIcms.GotFocus += new EventHandler(this.btnDetalhesIcms_GotFocus);

            // AutoSize lets these containers grow and shrink as CurrentChanged collapses or
            // expands table rows and columns for each item.
            this.tblConfiguracoesFiscais.AutoSize = true;
            this.gbxIcms.AutoSize = true;
            this.tblIcms.AutoSize = true;
            this.pnlIcms.AutoSize = true;
        }

        protected override void OnShown(EventArgs e)
        {
            // The viewing time is stored before MDI.RefreshEtapasConfiguracoesIniciais is called,
            // so that refresh runs with this visit already recorded.
            Administrativo.Parametrizacoes.ConfigKeyValue.ClsConfigKeyValue.SetValue("ultima_visualizacao_config_fiscal", DateTime.Now);
            MDI.RefreshEtapasConfiguracoesIniciais();
            base.OnShown(e);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // This runs after base.OnLoad so the binding sources are already set up. FindIndex
            // returns -1 when no item has the requested type. For example, with items of types [A,
            // B, C] and C requested, Position becomes 2.
            if (this.AbaSelecionadaParaAbertura.HasValue)
                this.bdsConfigFiscalItem.Position = ((ClsConfigFiscal)this.bdsConfigFiscal.Current).ConfiguracoesFiscais.FindIndex(it => it.TipoConfigFiscal == this.AbaSelecionadaParaAbertura);
        }

        protected override void OnClosed(EventArgs e)
        {
            // Removes the handler added in the constructor, so the long-lived company-data
            // instance no longer holds this form.
            DadosEmpresa.ClsDadosEmpresa.GetInstancia().RegimeTributarioChanged -= FrmConfigFiscal_RegimeTributarioChanged;
            this.AbaSelecionadaParaAbertura = null;

            base.OnClosed(e);
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            // The cursor is set back to the default after the try block. Both catch blocks swallow
            // the exception, so the reset also runs when saving fails.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // IsCadastrada is read on the shared instance. If nothing is stored yet, the
                // edited copy saves itself. Otherwise the shared instance takes the copy through
                // Update. base.btnInAlt_Click runs only if that call returned without throwing.
                if (!ClsConfigFiscal.GetInstancia().IsCadastrada)
                    ((ClsConfigFiscal)this.bdsConfigFiscal.Current).Save();
                else
                    ClsConfigFiscal.GetInstancia().Update((ClsConfigFiscal)this.bdsConfigFiscal.Current);

                base.btnInAlt_Click(sender, e);
            }
            catch (ExcConfigFiscalInvalida ExcecaoConfigFiscal)
            {
                // The exception carries the item that failed validation, and its
                // TipoConfigFiscalDisplay becomes the message box title. The user therefore sees
                // which configuration type is invalid. This catch must stay before the general
                // Exception catch, or the C# compiler rejects it as unreachable.
                MessageBox.Show(ExcecaoConfigFiscal.Message, ExcecaoConfigFiscal.ConfigFiscalItem.TipoConfigFiscalDisplay, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                // Any other failure shows only its message under a generic title, and the form
                // stays as it was.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// BindingComplete fires as values move between the current item and its controls. The
        /// enabled state of these boxes therefore follows InformarIcms and the two GerarNFe flags
        /// after each push or read.
        /// </summary>
        private void bdsConfigFiscalItem_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            if (this.bdsConfigFiscalItem.Current != null)
            {
                ClsConfigFiscalItem itemAtual = (ClsConfigFiscalItem)this.bdsConfigFiscalItem.Current;

                this.gbxIcms.Enabled = itemAtual.InformarIcms;
                this.gbxGerarNFeAdjudicacaoDevolucaoSt.Enabled = itemAtual.GerarNFeAdjudicacaoDevolucaoSt;
                this.gbxGerarNFeRessarcimentoDevolucaoSt.Enabled = itemAtual.GerarNFeRessarcimentoDevolucaoSt;
            }
        }

        /// <summary>
        /// Runs when the selected configuration item changes. It first collapses the optional
        /// sections, then reopens only those the new item asks for. Without this reset, a section
        /// opened for the previous item would stay visible.
        /// </summary>
        private void bdsConfigFiscalItem_CurrentChanged(object sender, EventArgs e)
        {
            if (this.bdsConfigFiscalItem.Current != null)
            {
                ClsConfigFiscalItem itemAtual = (ClsConfigFiscalItem)this.bdsConfigFiscalItem.Current;

                this.gbxSimplesNacional.Visible = false;
                this.pnlDetalhesIcms.Visible = false;
                // Setting the column to Absolute with width 0 hides the details column. Switching
                // it to AutoSize below brings it back at the width of its content.
                this.tblDescricaoIcms.ColumnStyles[1].SizeType = SizeType.Absolute;
                this.tblDescricaoIcms.ColumnStyles[1].Width = 0;
                this.pnlDemaisInformacoesIcms.Visible = false;
                // Row 1 of tblIcms holds the panel with the other ICMS information. Collapsing it
                // to height 0 removes its space, not just its visibility.
                this.tblIcms.RowStyles[1].SizeType = SizeType.Absolute;
                this.tblIcms.RowStyles[1].Height = 0;
                // Rows 4 and 5 are expanded again by the ST-return and IBS/CBS checks below. These
                // indexes must match the table's row order.
                this.tblConfiguracoesFiscais.RowStyles[4].SizeType = SizeType.Absolute;
                this.tblConfiguracoesFiscais.RowStyles[4].Height = 0;
                this.gbxIbsCbs.Visible = false;
                this.tblConfiguracoesFiscais.RowStyles[5].SizeType = SizeType.Absolute;
                this.tblConfiguracoesFiscais.RowStyles[5].Height = 0;

                // A blank or whitespace-only DescricaoIcms falls back to "ICMS:". The check box
                // and the label share the same text, and IcmsObrigatorio decides which one shows:
                // a mandatory ICMS shows the plain label, an optional one shows the check box.
                this.chkIcms.Text = this.lblIcms.Text = string.IsNullOrWhiteSpace(itemAtual.DescricaoIcms) ? "ICMS:" : itemAtual.DescricaoIcms;
                this.chkIcms.Visible = !itemAtual.IcmsObrigatorio;
                this.lblIcms.Visible = itemAtual.IcmsObrigatorio;

                // The Simples Nacional rate box appears only for items that report a Simples
                // Nacional rate.
                if (itemAtual.TemAliquotaSimplesNacional)
                {
                    this.gbxSimplesNacional.Visible = true;
                }

                // The details button column opens only when the item has detail text, so
                // btnDetalhesIcms_Click always has something to display.
                if (!string.IsNullOrWhiteSpace(itemAtual.DetalhesIcms))
                {
                    this.pnlDetalhesIcms.Visible = true;
                    this.tblDescricaoIcms.ColumnStyles[1].SizeType = SizeType.AutoSize;
                }

                // Items that take only the ICMS tax situation keep the rest of the ICMS fields
                // collapsed.
                if (!itemAtual.InformarSomenteSitTribIcms)
                {
                    this.pnlDemaisInformacoesIcms.Visible = true;
                    this.tblIcms.RowStyles[1].SizeType = SizeType.AutoSize;
                }

                // The ST-return panel is made visible here and its row is sized to content.
                // Earlier in this method, only the row height was reset to 0.
                if (itemAtual.TemConfigFiscalDevolucaoSt)
                {
                    this.pnlDevolucaoSt.Visible = true;
                    this.tblConfiguracoesFiscais.RowStyles[4].SizeType = SizeType.AutoSize;
                }

                // The IBS/CBS box and its row open together. Setting only one of them would leave
                // either an empty gap or a hidden box.
                if(itemAtual.TemIbsCbs)
                {
                    this.gbxIbsCbs.Visible = true;
                    this.tblConfiguracoesFiscais.RowStyles[5].SizeType = SizeType.AutoSize;
                }
            }
        }

        /// <summary>
        /// When the tax regime changes, values on the bound configuration may read differently.
        /// ResetBindings(false) makes every bound control reread them without treating the property
        /// schema as changed.
        /// </summary>
        void FrmConfigFiscal_RegimeTributarioChanged(GarriLor.DadosEmpresa.EnumTipoRegimeTributario pRegimeNew)
        {
            this.bdsConfigFiscal.ResetBindings(false);
        }

        /// <summary>
        /// A new PIS tax situation makes the chosen revenue nature invalid, so the current item's
        /// value is cleared. Only the search control's own bindings are reread, which updates that
        /// control without resetting the whole item source.
        /// </summary>
        void pProduto_SitTribPisChanged()
        {
            if (this.bdsConfigFiscalItem.Current != null)
            {
                ((ClsConfigFiscalItem)this.bdsConfigFiscalItem.Current).NaturezaReceitaPis = null;

                foreach (object binding in this.uscBuscaNatRecPis.DataBindings)
                {
                    // Accepts a Binding or any subclass of it before the cast, so other entries in
                    // the collection are skipped.
                    if (binding.GetType().Equals(typeof(Binding)) || binding.GetType().IsSubclassOf(typeof(Binding)))
                        ((Binding)binding).ReadValue();
                }
            }
        }

        /// <summary>
        /// Same flow as the PIS handler, applied to the COFINS revenue nature and its search
        /// control.
        /// </summary>
        void pProduto_SitTribCofinsChanged()
        {
            if (this.bdsConfigFiscalItem.Current != null)
            {
                ((ClsConfigFiscalItem)this.bdsConfigFiscalItem.Current).NaturezaReceitaCofins = null;

                foreach (Binding binding in this.uscBuscaNatRecCofins.DataBindings)
                {
                    if (binding.GetType().Equals(typeof(Binding)) || binding.GetType().IsSubclassOf(typeof(Binding)))
                        binding.ReadValue();
                }
            }
        }

        private void cmbSitTribIcms_SelectedValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A new CFOP entry starts with 0, null and VendaCompraNormal. It is added to the
        /// configuration only if the dialog raises its confirm event. Otherwise it is discarded
        /// when the modal dialog closes.
        /// </summary>
        private void dtgCFOP_AddNewItem_User(object sender, EventArgs e)
        {
            FrmConfigFiscalCFOP frmAddConfigCFOP = new FrmConfigFiscalCFOP(new ClsConfigFiscalCFOP(0, null, EnumTipoCFOP.VendaCompraNormal));
            frmAddConfigCFOP.btnConfirmarClick_User += frmAddConfigCFOP_btnConfirmarClick_User;
            frmAddConfigCFOP.ShowDialog();
        }

        /// <summary>
        /// The dialog sends its edited ClsConfigFiscalCFOP as sender. Resetting the parent binding
        /// source makes the controls reread the configuration, including the new entry.
        /// </summary>
        private void frmAddConfigCFOP_btnConfirmarClick_User(object sender, EventArgs e)
        {
            ((ClsConfigFiscal)this.bdsConfigFiscal.Current).AdicionarConfigCFOP((ClsConfigFiscalCFOP)sender);
            this.bdsConfigFiscal.ResetBindings(false);
        }

        private void dtgCFOP_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            // The grid's own deletion is always cancelled. The entry is removed through
            // RemoverConfigCFOP only after the user answers Yes, and the reset then redraws the
            // grid from the model.
            e.Cancel = true;
            if (MessageBox.Show("Remover configuração de CFOP?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                ((ClsConfigFiscal)this.bdsConfigFiscal.Current).RemoverConfigCFOP((ClsConfigFiscalCFOP)this.bdsConfigCFOP.Current);
                this.bdsConfigCFOP.ResetBindings(false);
            }
        }

        private void dtgCFOP_UpdateItem_User(object sender, EventArgs e)
        {
            // The dialog edits a clone, so the current entry stays unchanged if the dialog is
            // closed without confirming.
            FrmConfigFiscalCFOP frmAlterarConfigCFOP = new FrmConfigFiscalCFOP(((ClsConfigFiscalCFOP)this.bdsConfigCFOP.Current).Clone());
            frmAlterarConfigCFOP.btnConfirmarClick_User += frmAlterarConfigCFOP_btnConfirmarClick_User;
            frmAlterarConfigCFOP.ShowDialog();
        }

        /// <summary>
        /// bdsConfigCFOP.Current is still the original entry, because the modal dialog blocks any
        /// change of row. AlterarConfigCFOP receives the original and the edited copy together.
        /// </summary>
        private void frmAlterarConfigCFOP_btnConfirmarClick_User(object sender, EventArgs e)
        {
            ((ClsConfigFiscal)this.bdsConfigFiscal.Current).AlterarConfigCFOP((ClsConfigFiscalCFOP)this.bdsConfigCFOP.Current, (ClsConfigFiscalCFOP)sender);
            this.bdsConfigCFOP.ResetBindings(false);
        }

        private void uscBuscaNatRecPis_Buscando_User(object sender, CancelEventArgs e)
        {
            // Before the lookup opens, the search form gets the tables from the current item. The
            // list of revenue natures therefore depends on the item being edited.
            this.frmNaturezaReceitaPisBusca.Tabelas = ((ClsConfigFiscalItem)this.bdsConfigFiscalItem.Current).TabelasNaturezaReceitaPis;
        }

        /// <summary>
        /// The search form sends the chosen table record as sender. It is stored on the current
        /// item, and the reset redisplays it.
        /// </summary>
        private void frmNaturezaReceitaPisBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            if (this.bdsConfigFiscalItem.Current != null)
            {
                ((ClsConfigFiscalItem)this.bdsConfigFiscalItem.Current).NaturezaReceitaPis = (ClsSpedTabelaRegistro)sender;
                this.bdsConfigFiscalItem.ResetBindings(false);
            }
        }

        /// <summary>
        /// Clearing the search control clears the item's PIS revenue nature and rereads the item
        /// bindings.
        /// </summary>
        private void uscBuscaNatRecPis_Limpar_User(object sender, EventArgs e)
        {
            if (this.bdsConfigFiscalItem.Current != null)
            {
                ((ClsConfigFiscalItem)this.bdsConfigFiscalItem.Current).NaturezaReceitaPis = null;
                this.bdsConfigFiscalItem.ResetBindings(false);
            }
        }

        /// <summary>
        /// Gives the COFINS lookup the current item's COFINS tables, as the PIS lookup does.
        /// </summary>
        private void uscBuscaNatRecCofins_Buscando_User(object sender, CancelEventArgs e)
        {
            this.frmNaturezaReceitaCofinsBusca.Tabelas = ((ClsConfigFiscalItem)this.bdsConfigFiscalItem.Current).TabelasNaturezaReceitaCofins;
        }

        /// <summary>
        /// Stores the chosen COFINS revenue nature on the current item and refreshes its bindings.
        /// </summary>
        private void frmNaturezaReceitaCofinsBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            if (this.bdsConfigFiscalItem.Current != null)
            {
                ((ClsConfigFiscalItem)this.bdsConfigFiscalItem.Current).NaturezaReceitaCofins = (ClsSpedTabelaRegistro)sender;
                this.bdsConfigFiscalItem.ResetBindings(false);
            }
        }

        /// <summary>
        /// Clears the COFINS revenue nature on the current item and refreshes its bindings.
        /// </summary>
        private void uscBuscaNatRecCofins_Limpar_User(object sender, EventArgs e)
        {
            if (this.bdsConfigFiscalItem.Current != null)
            {
                ((ClsConfigFiscalItem)this.bdsConfigFiscalItem.Current).NaturezaReceitaCofins = null;
                this.bdsConfigFiscalItem.ResetBindings(false);
            }
        }

        /// <summary>
        /// The button is only visible when DetalhesIcms has text (see CurrentChanged), so the
        /// message box shows the item's ICMS notes.
        /// </summary>
        private void btnDetalhesIcms_Click(object sender, EventArgs e)
        {
            MessageBox.Show(((ClsConfigFiscalItem)this.bdsConfigFiscalItem.Current).DetalhesIcms, "ICMS", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnDetalhesIcms_GotFocus(object sender, EventArgs e)
        {
            this.dtgConfiguracoesFiscais.Focus();
        }

        /// <summary>
        /// Silver on hover and white on leave give the flat details button a visible border only
        /// while the mouse is over it.
        /// </summary>
        private void btnDetalhesIcms_MouseEnter(object sender, EventArgs e)
        {
            this.btnDetalhesIcms.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
        }

        private void btnDetalhesIcms_MouseLeave(object sender, EventArgs e)
        {
            this.btnDetalhesIcms.FlatAppearance.BorderColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Stores the product picked in the adjudication search, which arrives as sender, on the
        /// current item.
        /// </summary>
        private void frmProdutoBuscaAdjudicacao_btnInAltClick_user(object sender, EventArgs e)
        {
            if (this.bdsConfigFiscalItem.Current != null)
            {
                ((ClsConfigFiscalItem)this.bdsConfigFiscalItem.Current).ProdutoAdjudicacaoDevolucaoSt = (ClsProduto)sender;
                this.bdsConfigFiscalItem.ResetBindings(false);
            }
        }

        /// <summary>
        /// Clears the adjudication product and rereads the item bindings so the search control
        /// empties.
        /// </summary>
        private void uscBuscaProdutoAdjudicacaoDevolucaoSt_Limpar_User(object sender, EventArgs e)
        {
            ((ClsConfigFiscalItem)this.bdsConfigFiscalItem.Current).ProdutoAdjudicacaoDevolucaoSt = null;
            this.bdsConfigFiscalItem.ResetBindings(false);
        }

        /// <summary>
        /// Opens the product form only when an item is selected and it has an adjudication product.
        /// The full product is loaded by its id, and an empty handler is passed as the second
        /// argument.
        /// </summary>
        private void uscBuscaProdutoAdjudicacaoDevolucaoSt_Visualizar_User(object sender, EventArgs e)
        {
            if (this.bdsConfigFiscalItem.Current != null && ((ClsConfigFiscalItem)this.bdsConfigFiscalItem.Current).ProdutoAdjudicacaoDevolucaoSt != null)
            {
                FrmProduto frmVisualizarProdutos = new FrmProduto(ClsProdutoFull.Get(((ClsConfigFiscalItem)this.bdsConfigFiscalItem.Current).ProdutoAdjudicacaoDevolucaoSt.GetId()), (sender1, e1) => { });
                frmVisualizarProdutos.ShowDialog(this);
            }
        }

        /// <summary>
        /// Stores the product picked in the reimbursement search on the current item and refreshes
        /// its bindings.
        /// </summary>
        private void frmProdutoBuscaRessarcimento_btnInAltClick_user(object sender, EventArgs e)
        {
            if (this.bdsConfigFiscalItem.Current != null)
            {
                ((ClsConfigFiscalItem)this.bdsConfigFiscalItem.Current).ProdutoRessarcimentoDevolucaoSt = (ClsProduto)sender;
                this.bdsConfigFiscalItem.ResetBindings(false);
            }
        }

        /// <summary>
        /// Clears the reimbursement product when the user empties its search control.
        /// </summary>
        private void uscBuscaProdutoRessarcimentoDevolucaoSt_Limpar_User(object sender, EventArgs e)
        {
            if (this.bdsConfigFiscalItem.Current != null)
            {
                ((ClsConfigFiscalItem)this.bdsConfigFiscalItem.Current).ProdutoRessarcimentoDevolucaoSt = null;
                this.bdsConfigFiscalItem.ResetBindings(false);
            }
        }

        /// <summary>
        /// Same viewing flow as for the adjudication product, using the reimbursement product's id.
        /// </summary>
        private void uscBuscaProdutoRessarcimentoDevolucaoSt_Visualizar_User(object sender, EventArgs e)
        {
            if (this.bdsConfigFiscalItem.Current != null && ((ClsConfigFiscalItem)this.bdsConfigFiscalItem.Current).ProdutoRessarcimentoDevolucaoSt != null)
            {
                FrmProduto frmVisualizarProdutos = new FrmProduto(ClsProdutoFull.Get(((ClsConfigFiscalItem)this.bdsConfigFiscalItem.Current).ProdutoRessarcimentoDevolucaoSt.GetId()), (sender1, e1) => { });
                frmVisualizarProdutos.ShowDialog(this);
            }
        }

        /// <summary>
        /// Container for the form's components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private FenvoVex.Componentes.ToolTipDefault ttpConfigFiscal;
        private FenvoVex.Componentes.BindingSourceDefault bdsSitTribIcms;
        private FenvoVex.Componentes.BindingSourceDefault bdsSitTribPis;
        private FenvoVex.Componentes.BindingSourceDefault bdsSitTribCofins;
        private FenvoVex.Componentes.BindingSourceDefault bdsModalidadesBCICMS;
        private FenvoVex.Componentes.BindingSourceDefault bdsModalidadesBCICMSST;
        private FenvoVex.Componentes.TabControlDefault tbcConfigFiscal;
        private JalneRo.Relatorios.Fiscal.Sped.FrmSpedTabelaRegistroBusca frmNaturezaReceitaCofinsBusca;
        private JalneRo.Relatorios.Fiscal.Sped.FrmSpedTabelaRegistroBusca frmNaturezaReceitaPisBusca;
        private FenvoVex.Componentes.TabPageDefault tbpTransferencia;
        private FenvoVex.Componentes.TabPageDefault tbpCfop;
        private FenvoVex.Componentes.GroupBoxDefault gbxCfop;
        private FenvoVex.Componentes.UserControlInAltDel uscCFOP;
        private FenvoVex.Componentes.DataGridViewChange dtgCFOP;
        /// <summary>
        /// Lists the CFOP entries. The remove and alter handlers read its Current and reset it
        /// after changing the model.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsConfigCFOP;
        /// <summary>
        /// Holds the cloned configuration. Each handler casts its Current to ClsConfigFiscal.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsConfigFiscal;
        private FenvoVex.Componentes.DataGridViewChange dtgConfiguracoesFiscais;
        /// <summary>
        /// Its Current is the ClsConfigFiscalItem being edited. CurrentChanged and BindingComplete
        /// use it to lay out and enable the sections.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsConfigFiscalItem;
        private FenvoVex.Componentes.TableLayoutPanelDefault tblConfiguracoesFiscais;
        private FenvoVex.Componentes.PanelDefault pnlConfiguracoesFiscais;
        private FenvoVex.Componentes.GroupBoxDefault gbxIcms;
        private FenvoVex.Componentes.GroupBoxDefault gbxIcmsSt;
        private FenvoVex.Componentes.ComboBoxDefault cmbModalidadeIcmsSt;
        private FenvoVex.Componentes.LabelDefault labelDefault8;
        private FenvoVex.Componentes.LabelDefault labelDefault23;
        private FenvoVex.Componentes.LabelDefault labelDefault33;
        private FenvoVex.Componentes.LabelDefault labelDefault34;
        private FenvoVex.Componentes.TextBoxDefault txtReducaoIcmsSt;
        private FenvoVex.Componentes.TextBoxDefault txtAliquotaIcmsSt;
        private FenvoVex.Componentes.TextBoxDefault txtMva;
        private FenvoVex.Componentes.GroupBoxDefault gbxIcmsStRetidoAnteriormente;
        private FenvoVex.Componentes.TextBoxDefault txtValorIcmsStRetidoAnteriormente;
        private FenvoVex.Componentes.TextBoxDefault txtBcIcmsStRetidoAnteriormente;
        private FenvoVex.Componentes.LabelDefault labelDefault35;
        private FenvoVex.Componentes.LabelDefault labelDefault36;
        private FenvoVex.Componentes.ComboBoxDefault cmbSitTribIcms;
        private FenvoVex.Componentes.LabelDefault labelDefault37;
        private FenvoVex.Componentes.GroupBoxDefault gbxIcmsNormal;
        private FenvoVex.Componentes.TextBoxDefault txtAliquotaIcmsEfetiva;
        private FenvoVex.Componentes.LabelDefault labelDefault38;
        private FenvoVex.Componentes.LabelDefault labelDefault39;
        private FenvoVex.Componentes.TextBoxDefault txtAliquotaIcmsNormal;
        private FenvoVex.Componentes.TextBoxDefault txtReducaoIcmsNormal;
        private FenvoVex.Componentes.LabelDefault labelDefault40;
        private FenvoVex.Componentes.ComboBoxDefault cmbModalidadeBcIcmsNormal;
        private FenvoVex.Componentes.LabelDefault labelDefault41;
        private FenvoVex.Componentes.GroupBoxDefault gbxPis;
        private FenvoVex.Componentes.LabelDefault labelDefault42;
        private FenvoVex.Componentes.UserControlBusca uscBuscaNatRecPis;
        private FenvoVex.Componentes.ComboBoxDefault cmbSitTribPis;
        private FenvoVex.Componentes.LabelDefault labelDefault43;
        private FenvoVex.Componentes.LabelDefault labelDefault44;
        private FenvoVex.Componentes.TextBoxDefault txtAliquotaPis;
        private FenvoVex.Componentes.GroupBoxDefault gbxCofins;
        private FenvoVex.Componentes.LabelDefault labelDefault45;
        private FenvoVex.Componentes.UserControlBusca uscBuscaNatRecCofins;
        private FenvoVex.Componentes.ComboBoxDefault cmbSitTribCofins;
        private FenvoVex.Componentes.LabelDefault labelDefault46;
        private FenvoVex.Componentes.TextBoxDefault txtAliquotaCofins;
        private FenvoVex.Componentes.LabelDefault labelDefault47;
        private FenvoVex.Componentes.GroupBoxDefault gbxSimplesNacional;
        private FenvoVex.Componentes.TextBoxDefault txtAliquotaSimples;
        private FenvoVex.Componentes.LabelDefault labelDefault48;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault tipoConfigFiscalDisplayDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.PanelDefault pnlIcms;
        private FenvoVex.Componentes.TableLayoutPanelDefault tblDescricaoIcms;
        private FenvoVex.Componentes.PanelDefault pnlDetalhesIcms;
        private FenvoVex.Componentes.ButtonDefault btnDetalhesIcms;
        private FenvoVex.Componentes.ToolTipDefault ttpDetalhes;
        private FenvoVex.Componentes.PanelDefault pnlChkIcms;
        private FenvoVex.Componentes.CheckBoxDefault chkIcms;
        private FenvoVex.Componentes.LabelDefault lblIcms;
        private FenvoVex.Componentes.PanelDefault pnlDevolucaoSt;
        private FenvoVex.Componentes.GroupBoxDefault gbxDevolucaoSt;
        private FenvoVex.Componentes.UserControlBusca uscBuscaProdutoRessarcimentoDevolucaoSt;
        private FenvoVex.Componentes.UserControlBusca uscBuscaProdutoAdjudicacaoDevolucaoSt;
        private FenvoVex.Componentes.CheckBoxDefault chkGerarNFeRessarcimentoDevolucaoSt;
        private FenvoVex.Componentes.CheckBoxDefault chkGerarNFeAdjudicacaoDevolucaoSt;
        private FenvoVex.Componentes.CheckBoxDefault chkInformarIcmsStInfCplDevolucaoSt;
        private FenvoVex.Componentes.CheckBoxDefault chkInformarIcmsProprioInfCplDevolucaoSt;
        private FenvoVex.Componentes.ComboBoxDefault cmbOpcoesIcmsStDevolucaoSt;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault4;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.LabelDefault labelDefault5;
        private FenvoVex.Componentes.GroupBoxDefault gbxInfCplDevolucaoSt;
        private FenvoVex.Componentes.GroupBoxDefault gbxGerarNFeRessarcimentoDevolucaoSt;
        private FenvoVex.Componentes.GroupBoxDefault gbxGerarNFeAdjudicacaoDevolucaoSt;
        private FenvoVex.Componentes.GroupBoxDefault gbxIcmsDevolucaoSt;
        private JalneRo.Cadastros.Produto.FrmProdutoBusca frmProdutoBuscaAdjudicacao;
        private JalneRo.Cadastros.Produto.FrmProdutoBusca frmProdutoBuscaRessarcimento;
        private FenvoVex.Componentes.ComboBoxDefault cmbOpcoesIcmsProprioDevolucaoSt;
        private FenvoVex.Componentes.TableLayoutPanelDefault tblIcms;
        private FenvoVex.Componentes.PanelDefault pnlSitTribIcms;
        private FenvoVex.Componentes.PanelDefault pnlDemaisInformacoesIcms;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault1;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault3;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault2;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault4;
        private FenvoVex.Componentes.TextBoxDefault txtDiferimento;
        private FenvoVex.Componentes.LabelDefault lblDiferimento;
        private FenvoVex.Componentes.GroupBoxDefault gbxIbsCbs;
        private FenvoVex.Componentes.GroupBoxDefault gbxIbsUf;
        private FenvoVex.Componentes.LabelDefault lblClassTribIbsCbs;
        private FenvoVex.Componentes.TextBoxDefault txtClassTribIbsCbs;
        private FenvoVex.Componentes.GroupBoxDefault gbxCbs;
        private FenvoVex.Componentes.TextBoxDefault txtAliquotaIbsUfEfetiva;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.LabelDefault labelDefault6;
        private FenvoVex.Componentes.TextBoxDefault txtAliquotaIbsUf;
        private FenvoVex.Componentes.TextBoxDefault txtReducaoIbsUf;
        private FenvoVex.Componentes.LabelDefault labelDefault7;
        private FenvoVex.Componentes.TextBoxDefault txtAliquotaCbsEfetiva;
        private FenvoVex.Componentes.TextBoxDefault txtReducaoCbs;
        private FenvoVex.Componentes.LabelDefault labelDefault9;
        private FenvoVex.Componentes.LabelDefault labelDefault11;
        private FenvoVex.Componentes.LabelDefault labelDefault10;
        private FenvoVex.Componentes.TextBoxDefault txtAliquotaCbs;
    }
}
