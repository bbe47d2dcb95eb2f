/*
 * Edits one entry-note exception record that pairs a supplier and a product with a CEST option and
 * a CST/CSOSN code, each given for the invoice (NF) side and the registration (Cadastro) side. The
 * record sits in bdsExcecaoDifCadastro. The CEST combos write back to it as soon as their
 * selection changes. Supplier and product picks set properties on it directly, then refresh the
 * bindings. The CST/CSOSN text boxes are not bound: they are filled from display properties at
 * construction and turned into ClsSitTribIcms objects in btnInAlt_Click.
 */
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Produto;
using JalneRo.Padroes;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Mensagem;
using GarriLor.Tributacao.SitTrib.Icms;
using System;
using System.Linq;
using System.Windows.Forms;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigNotaEntrada
{
    public class FrmConfigNotaEntradaExcecaoDifCadastro : JalneRo.Padroes.FrmModeloSimple
    {
        private GroupBoxDefault gbxGeral;
        private LabelDefault labelDefault8;
        private LabelDefault labelDefault7;
        private LabelDefault labelDefault6;
        private LabelDefault labelDefault5;
        private LabelDefault labelDefault2;
        private LabelDefault labelDefault1;
        private ButtonDefault btnCstCsosnNf;
        private TextBoxDefault txtCstCsosnCadastro;
        private TextBoxDefault txtCstCsosnNf;
        private ComboBoxDefault cmbCestCadastro;
        private ComboBoxDefault cmbCestNf;
        private UserControlBusca uscProduto;
        private UserControlBusca uscFornecedor;
        private ButtonDefault btnCstCsosnCadastro;
        private GroupBoxDefault gbxCest;
        private GroupBoxDefault gbxCstCsosn;
        private BindingSourceDefault bdsExcecaoDifCadastro;
        private FrmFornecedorBusca frmFornecedorBusca;
        private FrmProdutoBusca frmProdutoBusca;

        System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Both combos get their enum items before the record is bound, so the bound SelectedValue
        /// has items to match. Assigning the instance replaces the type-only DataSource set in
        /// InitializeComponent.
        /// </summary>
        public FrmConfigNotaEntradaExcecaoDifCadastro(ClsConfigNotaEntradaExcecoesDifCadastro pExcecaoDifCadastro) : base(EnumModulo.adm_nota_fiscal)
        {
            InitializeComponent();

            cmbCestNf.CarregarEnum(typeof(EnumOpcaoCest));
            cmbCestCadastro.CarregarEnum(typeof(EnumOpcaoCest));

            bdsExcecaoDifCadastro.DataSource = pExcecaoDifCadastro;

            txtCstCsosnNf.Text = pExcecaoDifCadastro.CstCsosnNfDisplay;
            txtCstCsosnCadastro.Text = pExcecaoDifCadastro.CstCsosnCadastroDisplay;
        }

        /// <summary>
        /// The binding source holds the single record passed to the constructor, so this returns
        /// that same object.
        /// </summary>
        private ClsConfigNotaEntradaExcecoesDifCadastro Current => (ClsConfigNotaEntradaExcecoesDifCadastro)bdsExcecaoDifCadastro.Current;

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                // Blank or whitespace text stores null. Any other text is looked up by code. If a
                // lookup throws, the catch below shows the error and the base confirm is skipped.
                Current.CstCsosnNf = string.IsNullOrWhiteSpace(txtCstCsosnNf.Text) ? null : ClsSitTribIcms.GetByCstCsosn(txtCstCsosnNf.Text);
                Current.CstCsosnCadastro = string.IsNullOrWhiteSpace(txtCstCsosnCadastro.Text) ? null : ClsSitTribIcms.GetByCstCsosn(txtCstCsosnCadastro.Text);

                base.btnInAlt_Click(Current, e);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Error, EnumMensagemDefaultButton.Button1, false, null, null);
            }
        }

        private void frmFornecedorBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // The search form raises this event with the chosen supplier as sender. The supplier
            // box's binding never writes back, so ResetBindings is what makes it show the new
            // FornecedorDisplay.
            Current.Fornecedor = (ClsFornecedor)sender;
            bdsExcecaoDifCadastro.ResetBindings(false);
        }

        private void uscFornecedor_Limpar_User(object sender, EventArgs e)
        {
            Current.Fornecedor = null;
            bdsExcecaoDifCadastro.ResetBindings(false);
        }

        private void uscFornecedor_Visualizar_User(object sender, EventArgs e)
        {
            // With no supplier selected, the button does nothing. Otherwise it opens the full
            // supplier record. Its confirm handler is empty, so nothing flows back to this record.
            if (Current.Fornecedor != null)
            {
                FrmFornecedor frmFornecedorCadastro = new FrmFornecedor(ClsFornecedorFull.Get(Current.Fornecedor, null), true);

                frmFornecedorCadastro.btnConfirmarClick_User += delegate
                {

                };

                frmFornecedorCadastro.ShowDialog(this);
            }
        }

        private void frmProdutoBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // Same pattern as the supplier: the sender is the chosen product, and the reset
            // refreshes ProdutoDisplay.
            Current.Produto = (ClsProduto)sender;
            bdsExcecaoDifCadastro.ResetBindings(false);
        }

        private void uscProduto_Limpar_User(object sender, EventArgs e)
        {
            Current.Produto = null;
            bdsExcecaoDifCadastro.ResetBindings(false);
        }

        private void uscProduto_Visualizar_User(object sender, EventArgs e)
        {
            // The full product is loaded by its id. The empty callback means nothing comes back
            // from the product form.
            if (Current.Produto != null)
            {
                FrmProduto frmProduto = new FrmProduto(ClsProdutoFull.Get(Current.Produto.GetId()), delegate
                    {

                    });

                frmProduto.ShowDialog(this);
            }
        }

        private void btnCstCsosnNf_Click(object sender, EventArgs e)
        {
            // The lookup is filtered by the company's tax regime. The first returned item's code
            // goes into the text box only; the record is updated on confirm.
            FrmSitTribIcmsBusca frmSitTribIcmsBusca = new FrmSitTribIcmsBusca(false, ClsDadosEmpresa.GetInstancia().TipoRegimeTributario);

            frmSitTribIcmsBusca.btnConfirmarClick_User += delegate (object s1, EventArgs e1)
            {
                txtCstCsosnNf.Text = ((System.Collections.Generic.List<ClsSitTribIcms>)s1).First().Codigo;
            };

            frmSitTribIcmsBusca.ShowDialog(this);
        }

        private void btnCstCsosnCadastro_Click(object sender, EventArgs e)
        {
            // Same lookup as the NF button, but it writes to the registration-side text box.
            FrmSitTribIcmsBusca frmSitTribIcmsBusca = new FrmSitTribIcmsBusca(false, ClsDadosEmpresa.GetInstancia().TipoRegimeTributario);

            frmSitTribIcmsBusca.btnConfirmarClick_User += delegate (object s1, EventArgs e1)
            {
                txtCstCsosnCadastro.Text = ((System.Collections.Generic.List<ClsSitTribIcms>)s1).First().Codigo;
            };

            frmSitTribIcmsBusca.ShowDialog(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// The supplier and product bindings never write back to the record. Both CST/CSOSN boxes
        /// accept up to three upper-cased integer characters and default to "0".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbxGeral = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault7 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault8 = new FenvoVex.Componentes.LabelDefault();
            this.uscFornecedor = new FenvoVex.Componentes.UserControlBusca();
            this.uscProduto = new FenvoVex.Componentes.UserControlBusca();
            this.cmbCestNf = new FenvoVex.Componentes.ComboBoxDefault();
            this.cmbCestCadastro = new FenvoVex.Componentes.ComboBoxDefault();
            this.txtCstCsosnNf = new FenvoVex.Componentes.TextBoxDefault();
            this.txtCstCsosnCadastro = new FenvoVex.Componentes.TextBoxDefault();
            this.btnCstCsosnNf = new FenvoVex.Componentes.ButtonDefault();
            this.btnCstCsosnCadastro = new FenvoVex.Componentes.ButtonDefault();
            this.gbxCest = new FenvoVex.Componentes.GroupBoxDefault();
            this.gbxCstCsosn = new FenvoVex.Componentes.GroupBoxDefault();
            this.bdsExcecaoDifCadastro = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmFornecedorBusca = new JalneRo.Cadastros.Fornecedor.FrmFornecedorBusca();
            this.frmProdutoBusca = new JalneRo.Cadastros.Produto.FrmProdutoBusca();
            this.gbxGeral.SuspendLayout();
            this.gbxCest.SuspendLayout();
            this.gbxCstCsosn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsExcecaoDifCadastro)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 164);
            this.pnlDefault.Size = new System.Drawing.Size(356, 30);
            // 
            // gbxGeral
            // 
            this.gbxGeral.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxGeral.AutoState_User = true;
            this.gbxGeral.Controls.Add(this.uscProduto);
            this.gbxGeral.Controls.Add(this.uscFornecedor);
            this.gbxGeral.Controls.Add(this.labelDefault2);
            this.gbxGeral.Controls.Add(this.labelDefault1);
            this.gbxGeral.EnabledAnteriorBusca = false;
            this.gbxGeral.Location = new System.Drawing.Point(8, 2);
            this.gbxGeral.Name = "gbxGeral";
            this.gbxGeral.Size = new System.Drawing.Size(340, 71);
            this.gbxGeral.TabIndex = 0;
            this.gbxGeral.TabStop = false;
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(6, 17);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(64, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Fornecedor:";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(23, 45);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(47, 13);
            this.labelDefault2.TabIndex = 2;
            this.labelDefault2.Text = "Produto:";
            // 
            // labelDefault5
            // 
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(34, 23);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(24, 13);
            this.labelDefault5.TabIndex = 0;
            this.labelDefault5.Text = "NF:";
            // 
            // labelDefault6
            // 
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(42, 22);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(24, 13);
            this.labelDefault6.TabIndex = 0;
            this.labelDefault6.Text = "NF:";
            // 
            // labelDefault7
            // 
            this.labelDefault7.AutoSize = true;
            this.labelDefault7.AutoState_User = true;
            this.labelDefault7.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault7.EnabledAnteriorBusca = false;
            this.labelDefault7.Location = new System.Drawing.Point(6, 50);
            this.labelDefault7.Name = "labelDefault7";
            this.labelDefault7.Size = new System.Drawing.Size(52, 13);
            this.labelDefault7.TabIndex = 2;
            this.labelDefault7.Text = "Cadastro:";
            // 
            // labelDefault8
            // 
            this.labelDefault8.AutoSize = true;
            this.labelDefault8.AutoState_User = true;
            this.labelDefault8.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault8.EnabledAnteriorBusca = false;
            this.labelDefault8.Location = new System.Drawing.Point(14, 49);
            this.labelDefault8.Name = "labelDefault8";
            this.labelDefault8.Size = new System.Drawing.Size(52, 13);
            this.labelDefault8.TabIndex = 3;
            this.labelDefault8.Text = "Cadastro:";
            // 
            // uscFornecedor
            // 
            this.uscFornecedor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscFornecedor.AutoState_User = true;
            this.uscFornecedor.BackColor = System.Drawing.Color.Transparent;
            this.uscFornecedor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsExcecaoDifCadastro, "FornecedorDisplay", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscFornecedor.EnabledAnteriorBusca = false;
            this.uscFornecedor.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscFornecedor.FrmModeloBusca = this.frmFornecedorBusca;
            this.uscFornecedor.Location = new System.Drawing.Point(76, 14);
            this.uscFornecedor.MostrarBotao = true;
            this.uscFornecedor.Name = "uscFornecedor";
            this.uscFornecedor.ReadOnly_User = false;
            this.uscFornecedor.Size = new System.Drawing.Size(257, 22);
            this.uscFornecedor.TabIndex = 1;
            this.uscFornecedor.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Default;
            this.uscFornecedor.Visualizar_User += new System.EventHandler(this.uscFornecedor_Visualizar_User);
            this.uscFornecedor.Limpar_User += new System.EventHandler(this.uscFornecedor_Limpar_User);
            // 
            // uscProduto
            // 
            this.uscProduto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscProduto.AutoState_User = true;
            this.uscProduto.BackColor = System.Drawing.Color.Transparent;
            this.uscProduto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsExcecaoDifCadastro, "ProdutoDisplay", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscProduto.EnabledAnteriorBusca = false;
            this.uscProduto.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscProduto.FrmModeloBusca = this.frmProdutoBusca;
            this.uscProduto.Location = new System.Drawing.Point(76, 42);
            this.uscProduto.MostrarBotao = true;
            this.uscProduto.Name = "uscProduto";
            this.uscProduto.ReadOnly_User = false;
            this.uscProduto.Size = new System.Drawing.Size(257, 22);
            this.uscProduto.TabIndex = 3;
            this.uscProduto.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Default;
            this.uscProduto.Visualizar_User += new System.EventHandler(this.uscProduto_Visualizar_User);
            this.uscProduto.Limpar_User += new System.EventHandler(this.uscProduto_Limpar_User);
            // 
            // cmbCestNf
            // 
            this.cmbCestNf.AutoState_User = true;
            this.cmbCestNf.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbCestNf.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsExcecaoDifCadastro, "OpcaoCestNF", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbCestNf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCestNf.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCestNf.EnabledAnteriorBusca = false;
            this.cmbCestNf.FormattingEnabled = true;
            this.cmbCestNf.Location = new System.Drawing.Point(64, 20);
            this.cmbCestNf.Name = "cmbCestNf";
            this.cmbCestNf.ReadOnly_User = false;
            this.cmbCestNf.Size = new System.Drawing.Size(90, 21);
            this.cmbCestNf.TabIndex = 1;
            // 
            // cmbCestCadastro
            // 
            this.cmbCestCadastro.AutoState_User = true;
            this.cmbCestCadastro.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbCestCadastro.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsExcecaoDifCadastro, "OpcaoCestCadastro", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbCestCadastro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCestCadastro.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCestCadastro.EnabledAnteriorBusca = false;
            this.cmbCestCadastro.FormattingEnabled = true;
            this.cmbCestCadastro.Location = new System.Drawing.Point(64, 47);
            this.cmbCestCadastro.Name = "cmbCestCadastro";
            this.cmbCestCadastro.ReadOnly_User = false;
            this.cmbCestCadastro.Size = new System.Drawing.Size(90, 21);
            this.cmbCestCadastro.TabIndex = 3;
            // 
            // txtCstCsosnNf
            // 
            this.txtCstCsosnNf.AutoState_User = true;
            this.txtCstCsosnNf.EnabledAnteriorBusca = false;
            this.txtCstCsosnNf.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Upper;
            this.txtCstCsosnNf.Location = new System.Drawing.Point(72, 19);
            this.txtCstCsosnNf.MaxLength = 3;
            this.txtCstCsosnNf.Name = "txtCstCsosnNf";
            this.txtCstCsosnNf.Size = new System.Drawing.Size(64, 20);
            this.txtCstCsosnNf.TabIndex = 1;
            this.txtCstCsosnNf.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.NumeroInteiro;
            this.txtCstCsosnNf.ValorPadrao_User = "0";
            // 
            // txtCstCsosnCadastro
            // 
            this.txtCstCsosnCadastro.AutoState_User = true;
            this.txtCstCsosnCadastro.EnabledAnteriorBusca = false;
            this.txtCstCsosnCadastro.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Upper;
            this.txtCstCsosnCadastro.Location = new System.Drawing.Point(72, 46);
            this.txtCstCsosnCadastro.MaxLength = 3;
            this.txtCstCsosnCadastro.Name = "txtCstCsosnCadastro";
            this.txtCstCsosnCadastro.Size = new System.Drawing.Size(64, 20);
            this.txtCstCsosnCadastro.TabIndex = 4;
            this.txtCstCsosnCadastro.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.NumeroInteiro;
            this.txtCstCsosnCadastro.ValorPadrao_User = "0";
            // 
            // btnCstCsosnNf
            // 
            this.btnCstCsosnNf.AutoState_User = true;
            this.btnCstCsosnNf.EnabledAnteriorBusca = false;
            this.btnCstCsosnNf.Location = new System.Drawing.Point(138, 19);
            this.btnCstCsosnNf.Name = "btnCstCsosnNf";
            this.btnCstCsosnNf.Size = new System.Drawing.Size(24, 20);
            this.btnCstCsosnNf.TabIndex = 2;
            this.btnCstCsosnNf.Text = "...";
            this.btnCstCsosnNf.UseVisualStyleBackColor = true;
            this.btnCstCsosnNf.Click += new System.EventHandler(this.btnCstCsosnNf_Click);
            // 
            // btnCstCsosnCadastro
            // 
            this.btnCstCsosnCadastro.AutoState_User = true;
            this.btnCstCsosnCadastro.EnabledAnteriorBusca = false;
            this.btnCstCsosnCadastro.Location = new System.Drawing.Point(138, 46);
            this.btnCstCsosnCadastro.Name = "btnCstCsosnCadastro";
            this.btnCstCsosnCadastro.Size = new System.Drawing.Size(24, 20);
            this.btnCstCsosnCadastro.TabIndex = 5;
            this.btnCstCsosnCadastro.Text = "...";
            this.btnCstCsosnCadastro.UseVisualStyleBackColor = true;
            this.btnCstCsosnCadastro.Click += new System.EventHandler(this.btnCstCsosnCadastro_Click);
            // 
            // gbxCest
            // 
            this.gbxCest.AutoState_User = true;
            this.gbxCest.Controls.Add(this.cmbCestNf);
            this.gbxCest.Controls.Add(this.labelDefault5);
            this.gbxCest.Controls.Add(this.labelDefault7);
            this.gbxCest.Controls.Add(this.cmbCestCadastro);
            this.gbxCest.EnabledAnteriorBusca = false;
            this.gbxCest.Location = new System.Drawing.Point(8, 79);
            this.gbxCest.Name = "gbxCest";
            this.gbxCest.Size = new System.Drawing.Size(165, 81);
            this.gbxCest.TabIndex = 1;
            this.gbxCest.TabStop = false;
            this.gbxCest.Text = "CEST:";
            // 
            // gbxCstCsosn
            // 
            this.gbxCstCsosn.AutoState_User = true;
            this.gbxCstCsosn.Controls.Add(this.btnCstCsosnCadastro);
            this.gbxCstCsosn.Controls.Add(this.txtCstCsosnNf);
            this.gbxCstCsosn.Controls.Add(this.btnCstCsosnNf);
            this.gbxCstCsosn.Controls.Add(this.labelDefault6);
            this.gbxCstCsosn.Controls.Add(this.txtCstCsosnCadastro);
            this.gbxCstCsosn.Controls.Add(this.labelDefault8);
            this.gbxCstCsosn.EnabledAnteriorBusca = false;
            this.gbxCstCsosn.Location = new System.Drawing.Point(179, 79);
            this.gbxCstCsosn.Name = "gbxCstCsosn";
            this.gbxCstCsosn.Size = new System.Drawing.Size(169, 81);
            this.gbxCstCsosn.TabIndex = 2;
            this.gbxCstCsosn.TabStop = false;
            this.gbxCstCsosn.Text = "CST/CSOSN:";
            // 
            // bdsExcecaoDifCadastro
            // 
            this.bdsExcecaoDifCadastro.DataSource = typeof(JalneRo.Administrativo.Parametrizacoes.ConfigNotaEntrada.ClsConfigNotaEntradaExcecoesDifCadastro);
            this.bdsExcecaoDifCadastro.SupportsSorting_User = true;
            // 
            // frmFornecedorBusca
            // 
            this.frmFornecedorBusca.AbreFiltrado_User = true;
            this.frmFornecedorBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmFornecedorBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmFornecedorBusca.ClientSize = new System.Drawing.Size(675, 403);
            this.frmFornecedorBusca.FrmModeloBusca = null;
            this.frmFornecedorBusca.FrmOwner = null;
            this.frmFornecedorBusca.HelpKeyword_User = null;
            this.frmFornecedorBusca.KeyPreview = true;
            this.frmFornecedorBusca.Location = new System.Drawing.Point(374, 209);
            this.frmFornecedorBusca.MinimumSize = new System.Drawing.Size(691, 442);
            this.frmFornecedorBusca.Name = "frmFornecedorBusca";
            this.frmFornecedorBusca.ShowIcon = false;
            this.frmFornecedorBusca.ShowInTaskbar = false;
            this.frmFornecedorBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmFornecedorBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmFornecedorBusca.Text = "Buscar Fornecedor";
            this.frmFornecedorBusca.Visible = false;
            this.frmFornecedorBusca.btnInAltClick_user += new System.EventHandler(this.frmFornecedorBusca_btnInAltClick_user);
            // 
            // frmProdutoBusca
            // 
            this.frmProdutoBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmProdutoBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmProdutoBusca.ClientSize = new System.Drawing.Size(784, 468);
            this.frmProdutoBusca.FrmModeloBusca = null;
            this.frmProdutoBusca.FrmOwner = null;
            this.frmProdutoBusca.HelpKeyword_User = null;
            this.frmProdutoBusca.KeyPreview = true;
            this.frmProdutoBusca.Location = new System.Drawing.Point(320, 176);
            this.frmProdutoBusca.MinimumSize = new System.Drawing.Size(800, 507);
            this.frmProdutoBusca.Name = "frmProdutoBusca";
            this.frmProdutoBusca.ShowIcon = false;
            this.frmProdutoBusca.ShowInTaskbar = false;
            this.frmProdutoBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmProdutoBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmProdutoBusca.Text = "Buscar Produto";
            this.frmProdutoBusca.Visible = false;
            this.frmProdutoBusca.btnInAltClick_user += new System.EventHandler(this.frmProdutoBusca_btnInAltClick_user);
            // 
            // FrmConfigNotaEntradaExcecaoDifCadastro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(356, 194);
            this.Controls.Add(this.gbxCstCsosn);
            this.Controls.Add(this.gbxCest);
            this.Controls.Add(this.gbxGeral);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(372, 233);
            this.Name = "FrmConfigNotaEntradaExcecaoDifCadastro";
            this.Text = "Exceção Dif. Cadastro";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.gbxGeral, 0);
            this.Controls.SetChildIndex(this.gbxCest, 0);
            this.Controls.SetChildIndex(this.gbxCstCsosn, 0);
            this.gbxGeral.ResumeLayout(false);
            this.gbxGeral.PerformLayout();
            this.gbxCest.ResumeLayout(false);
            this.gbxCest.PerformLayout();
            this.gbxCstCsosn.ResumeLayout(false);
            this.gbxCstCsosn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsExcecaoDifCadastro)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
