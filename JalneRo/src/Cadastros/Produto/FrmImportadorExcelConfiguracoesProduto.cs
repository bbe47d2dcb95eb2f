/*
 * A dialog for default settings in a product import from Excel: unit, brand, supplier, group and
 * subgroup, edited on the settings object held by the import passed in. The unit combo writes back
 * through data binding. The other fields change only through handlers: a search control or search
 * form raises an event, the handler stores the pick (or null on clear) on Current, and then
 * refreshes the binding. Saving only closes the form, so any changes are already on the settings
 * object when it closes.
 */
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Marca;
using JalneRo.Cadastros.Produto.GrupoSubGrupo;
using JalneRo.Cadastros.Produto.Unidade;
using JalneRo.Padroes;
using FenvoVex;
using FenvoVex.Componentes;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalneRo.Cadastros.Produto
{
    public class FrmImportadorExcelConfiguracoesProduto : Padroes.FrmModeloSimple
    {
        private UscSubgrupo uscSubgrupo;
        private UscGrupo uscGrupo;
        private UserControlBusca uscBuscaFornecedor;
        private UserControlBusca uscMarca;
        private LabelDefault labelDefault73;
        private LabelDefault labelDefault6;
        private LabelDefault labelDefault4;
        private LabelDefault labelDefault3;
        private ComboBoxDefault cmbUnidade;
        private LabelDefault labelDefault5;
        private LabelDefault labelDefault1;
        private BindingSourceDefault bdsUnidade;
        private FrmFornecedorBusca frmFornecedorBusca;
        private FrmMarcaBusca frmMarcaBusca;
        private BindingSourceDefault bdsImportadorExcelConfiguracoesProduto;

        public ClsProdutoImportacao ProdutoImportacao { get; set; }
        public ClsImportadorExcelConfiguracoesProduto Current => (ClsImportadorExcelConfiguracoesProduto)bdsImportadorExcelConfiguracoesProduto.Current;

        private IContainer components = null;

        public FrmImportadorExcelConfiguracoesProduto(ClsProdutoImportacao produtoImportacao) : base(EnumModulo.indefinido)
        {
            InitializeComponent();
            this.ProdutoImportacao = produtoImportacao;
            // Units are loaded before the settings object is bound, so the unit combo already has
            // its items when its SelectedItem binding reads Unidade.
            bdsUnidade.DataSource = ClsUnidade.Get();
            bdsImportadorExcelConfiguracoesProduto.DataSource = produtoImportacao.ImportadorExcelConfiguracoesProduto;
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // Nothing is copied here; each pick was stored on Current as it happened.
            Close();
        }

        private void frmFornecedorBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            if (Current != null)
                Current.Fornecedor = sender as ClsFornecedor;

            // ResetBindings(false) refreshes values but not the schema. The supplier text binding
            // never writes back, so without this refresh the control keeps showing the old
            // NomeFornecedor.
            bdsImportadorExcelConfiguracoesProduto.ResetBindings(false);
        }

        private void frmMarcaBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            if (Current != null)
                Current.Marca = sender as ClsMarca;

            bdsImportadorExcelConfiguracoesProduto.ResetBindings(false);
        }

        private void uscGrupo_btnInAltClick_user(object sender, EventArgs e)
        {
            if (Current != null)
                Current.Grupo = ClsGrupoFull.Get(null, sender as ClsGrupo);
            bdsImportadorExcelConfiguracoesProduto.ResetBindings(false);
        }

        private void uscSubgrupo_btnInAltClick_user(object sender, EventArgs e)
        {
            if (Current != null)
            {
                Current.SubGrupo = sender as ClsSubGrupo;
                // Picking a subgroup also sets the group to the subgroup's owner, so the stored
                // pair always matches.
                Current.Grupo = ClsGrupoFull.Get(null, (sender as ClsSubGrupo).GetOwner());
            }

            bdsImportadorExcelConfiguracoesProduto.ResetBindings(false);
        }

        private void uscMarca_Limpar_User(object sender, EventArgs e)
        {
            if (Current != null)
                Current.Marca = null;

            bdsImportadorExcelConfiguracoesProduto.ResetBindings(false);
        }

        private void uscBuscaFornecedor_Limpar_User(object sender, EventArgs e)
        {
            if (Current != null)
                Current.Fornecedor = null;

            bdsImportadorExcelConfiguracoesProduto.ResetBindings(false);
        }

        private void uscGrupo_Limpar_User(object sender, EventArgs e)
        {
        }

        private void uscSubgrupo_Limpar_User(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Brand and supplier texts bind with DataSourceUpdateMode.Never, so typing there never
        /// changes the settings object.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.uscBuscaFornecedor = new UserControlBusca();
            this.bdsImportadorExcelConfiguracoesProduto = new BindingSourceDefault(this.components);
            this.frmFornecedorBusca = new FrmFornecedorBusca();
            this.uscMarca = new UserControlBusca();
            this.frmMarcaBusca = new FrmMarcaBusca();
            this.labelDefault73 = new LabelDefault();
            this.labelDefault6 = new LabelDefault();
            this.labelDefault4 = new LabelDefault();
            this.labelDefault3 = new LabelDefault();
            this.cmbUnidade = new ComboBoxDefault();
            this.bdsUnidade = new BindingSourceDefault(this.components);
            this.labelDefault5 = new LabelDefault();
            this.labelDefault1 = new LabelDefault();
            this.uscSubgrupo = new UscSubgrupo();
            this.uscGrupo = new UscGrupo();
            ((ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((ISupportInitialize)(this.bdsImportadorExcelConfiguracoesProduto)).BeginInit();
            ((ISupportInitialize)(this.bdsUnidade)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new Point(0, 239);
            this.pnlDefault.Size = new Size(362, 30);
            // 
            // uscBuscaFornecedor
            // 
            this.uscBuscaFornecedor.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.uscBuscaFornecedor.AutoState_User = true;
            this.uscBuscaFornecedor.BackColor = Color.Transparent;
            this.uscBuscaFornecedor.DataBindings.Add(new Binding("Text", this.bdsImportadorExcelConfiguracoesProduto, "NomeFornecedor", true, DataSourceUpdateMode.Never));
            this.uscBuscaFornecedor.EnabledAnteriorBusca = true;
            this.uscBuscaFornecedor.Font_User = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaFornecedor.FrmModeloBusca = this.frmFornecedorBusca;
            this.uscBuscaFornecedor.Location = new Point(12, 115);
            this.uscBuscaFornecedor.MostrarBotao = true;
            this.uscBuscaFornecedor.Name = "uscBuscaFornecedor";
            this.uscBuscaFornecedor.ReadOnly_User = false;
            this.uscBuscaFornecedor.Size = new Size(342, 22);
            this.uscBuscaFornecedor.TabIndex = 6;
            this.uscBuscaFornecedor.TipoValor_User = TextBoxDefault.TiposValor.Texto;
            this.uscBuscaFornecedor.Limpar_User += new EventHandler(this.uscBuscaFornecedor_Limpar_User);
            // 
            // bdsImportadorExcelConfiguracoesProduto
            // 
            this.bdsImportadorExcelConfiguracoesProduto.DataSource = typeof(ClsImportadorExcelConfiguracoesProduto);
            this.bdsImportadorExcelConfiguracoesProduto.SupportsSorting_User = true;
            // 
            // frmFornecedorBusca
            // 
            this.frmFornecedorBusca.AbreFiltrado_User = true;
            this.frmFornecedorBusca.BackColor = Color.FromArgb(185, 209, 234);
            this.frmFornecedorBusca.BackColor_User = Color.FromArgb(185, 209, 234);
            this.frmFornecedorBusca.ClientSize = new Size(675, 403);
            this.frmFornecedorBusca.FrmModeloBusca = null;
            this.frmFornecedorBusca.FrmOwner = null;
            this.frmFornecedorBusca.HelpKeyword_User = null;
            this.frmFornecedorBusca.KeyPreview = true;
            this.frmFornecedorBusca.Location = new Point(0, 0);
            this.frmFornecedorBusca.MinimumSize = new Size(691, 442);
            this.frmFornecedorBusca.Name = "frmFornecedorBusca";
            this.frmFornecedorBusca.ShowIcon = false;
            this.frmFornecedorBusca.ShowInTaskbar = false;
            this.frmFornecedorBusca.SizeGripStyle = SizeGripStyle.Hide;
            this.frmFornecedorBusca.StartPosition = FormStartPosition.CenterScreen;
            this.frmFornecedorBusca.Text = "Busca de Fornecedores";
            this.frmFornecedorBusca.Visible = false;
            this.frmFornecedorBusca.btnInAltClick_user += new EventHandler(this.frmFornecedorBusca_btnInAltClick_user);
            // 
            // uscMarca
            // 
            this.uscMarca.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.uscMarca.AutoState_User = true;
            this.uscMarca.BackColor = Color.Transparent;
            this.uscMarca.DataBindings.Add(new Binding("Text", this.bdsImportadorExcelConfiguracoesProduto, "DescricaoMarca", true, DataSourceUpdateMode.Never));
            this.uscMarca.EnabledAnteriorBusca = true;
            this.uscMarca.Font_User = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.uscMarca.FrmModeloBusca = this.frmMarcaBusca;
            this.uscMarca.Location = new Point(88, 71);
            this.uscMarca.MostrarBotao = true;
            this.uscMarca.Name = "uscMarca";
            this.uscMarca.ReadOnly_User = false;
            this.uscMarca.Size = new Size(266, 22);
            this.uscMarca.TabIndex = 4;
            this.uscMarca.TipoValor_User = TextBoxDefault.TiposValor.Texto;
            this.uscMarca.Limpar_User += new EventHandler(this.uscMarca_Limpar_User);
            // 
            // frmMarcaBusca
            // 
            this.frmMarcaBusca.AbreFiltrado_User = true;
            this.frmMarcaBusca.BackColor = Color.FromArgb(185, 209, 234);
            this.frmMarcaBusca.BackColor_User = Color.FromArgb(185, 209, 234);
            this.frmMarcaBusca.ClientSize = new Size(448, 296);
            this.frmMarcaBusca.FrmModeloBusca = null;
            this.frmMarcaBusca.FrmOwner = null;
            this.frmMarcaBusca.HelpKeyword_User = null;
            this.frmMarcaBusca.KeyPreview = true;
            this.frmMarcaBusca.Location = new Point(131, 53);
            this.frmMarcaBusca.MinimumSize = new Size(464, 335);
            this.frmMarcaBusca.Name = "frmMarcaBusca";
            this.frmMarcaBusca.ShowIcon = false;
            this.frmMarcaBusca.ShowInTaskbar = false;
            this.frmMarcaBusca.SizeGripStyle = SizeGripStyle.Hide;
            this.frmMarcaBusca.StartPosition = FormStartPosition.CenterScreen;
            this.frmMarcaBusca.Text = "Buscar Marcas";
            this.frmMarcaBusca.Visible = false;
            this.frmMarcaBusca.btnInAltClick_user += new EventHandler(this.frmMarcaBusca_btnInAltClick_user);
            // 
            // labelDefault73
            // 
            this.labelDefault73.AutoSize = true;
            this.labelDefault73.AutoState_User = true;
            this.labelDefault73.BackColor = Color.Transparent;
            this.labelDefault73.EnabledAnteriorBusca = false;
            this.labelDefault73.Location = new Point(85, 55);
            this.labelDefault73.Name = "labelDefault73";
            this.labelDefault73.Size = new Size(40, 13);
            this.labelDefault73.TabIndex = 3;
            this.labelDefault73.Text = "Marca:";
            // 
            // labelDefault6
            // 
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new Point(9, 99);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new Size(64, 13);
            this.labelDefault6.TabIndex = 5;
            this.labelDefault6.Text = "Fornecedor:";
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new Point(9, 189);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new Size(56, 13);
            this.labelDefault4.TabIndex = 9;
            this.labelDefault4.Text = "Subgrupo:";
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new Point(9, 144);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new Size(39, 13);
            this.labelDefault3.TabIndex = 7;
            this.labelDefault3.Text = "Grupo:";
            // 
            // cmbUnidade
            // 
            this.cmbUnidade.AutoState_User = true;
            this.cmbUnidade.BackColor = Color.AliceBlue;
            this.cmbUnidade.DataBindings.Add(new Binding("SelectedItem", this.bdsImportadorExcelConfiguracoesProduto, "Unidade", true, DataSourceUpdateMode.OnPropertyChanged));
            this.cmbUnidade.DataBindings.Add(new Binding("Text", this.bdsImportadorExcelConfiguracoesProduto, "DescricaoUnidade", true));
            this.cmbUnidade.DataSource = this.bdsUnidade;
            this.cmbUnidade.DisplayMember = "Descricao";
            this.cmbUnidade.DropDownStyleDefault = ComboBoxStyle.DropDown;
            this.cmbUnidade.EnabledAnteriorBusca = false;
            this.cmbUnidade.FormattingEnabled = true;
            this.cmbUnidade.Location = new Point(12, 71);
            this.cmbUnidade.Name = "cmbUnidade";
            this.cmbUnidade.ReadOnly_User = false;
            this.cmbUnidade.Size = new Size(70, 21);
            this.cmbUnidade.TabIndex = 2;
            this.cmbUnidade.ValueMember = "Descricao";
            // 
            // bdsUnidade
            // 
            this.bdsUnidade.DataSource = typeof(ClsUnidade);
            this.bdsUnidade.SupportsSorting_User = true;
            // 
            // labelDefault5
            // 
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new Point(9, 55);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new Size(26, 13);
            this.labelDefault5.TabIndex = 1;
            this.labelDefault5.Text = "UN:";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new Point(12, 13);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new Size(332, 26);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Selecione a configuração padrão de importação.\r\nSomente produtos sem preenchimento receberão essas informações.";
            this.labelDefault1.TextAlign = ContentAlignment.TopCenter;
            // 
            // uscSubgrupo
            // 
            this.uscSubgrupo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.uscSubgrupo.AutoState_User = true;
            this.uscSubgrupo.BackColor = Color.Transparent;
            this.uscSubgrupo.EnabledAnteriorBusca = true;
            this.uscSubgrupo.Font_User = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.uscSubgrupo.Location = new Point(12, 205);
            this.uscSubgrupo.MinimumSize = new Size(0, 22);
            this.uscSubgrupo.MostrarBotao = true;
            this.uscSubgrupo.Name = "uscSubgrupo";
            this.uscSubgrupo.ReadOnly_User = false;
            this.uscSubgrupo.Size = new Size(342, 22);
            this.uscSubgrupo.TabIndex = 10;
            this.uscSubgrupo.TipoValor_User = TextBoxDefault.TiposValor.Texto;
            this.uscSubgrupo.UscGrupo_User = this.uscGrupo;
            this.uscSubgrupo.btnInAltClick_user += new EventHandler(this.uscSubgrupo_btnInAltClick_user);
            // 
            // uscGrupo
            // 
            this.uscGrupo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.uscGrupo.AutoState_User = true;
            this.uscGrupo.BackColor = Color.Transparent;
            this.uscGrupo.EnabledAnteriorBusca = true;
            this.uscGrupo.Font_User = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.uscGrupo.Location = new Point(12, 160);
            this.uscGrupo.MinimumSize = new Size(0, 22);
            this.uscGrupo.MostrarBotao = true;
            this.uscGrupo.Name = "uscGrupo";
            this.uscGrupo.ReadOnly_User = false;
            this.uscGrupo.Size = new Size(342, 22);
            this.uscGrupo.TabIndex = 8;
            this.uscGrupo.TipoValor_User = TextBoxDefault.TiposValor.Texto;
            this.uscGrupo.UscSubgrupo_User = this.uscSubgrupo;
            this.uscGrupo.btnInAltClick_user += new EventHandler(this.uscGrupo_btnInAltClick_user);
            // 
            // FrmImportadorExcelConfiguracoesProduto
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(362, 269);
            this.Controls.Add(this.labelDefault1);
            this.Controls.Add(this.uscSubgrupo);
            this.Controls.Add(this.uscGrupo);
            this.Controls.Add(this.uscBuscaFornecedor);
            this.Controls.Add(this.uscMarca);
            this.Controls.Add(this.labelDefault73);
            this.Controls.Add(this.labelDefault6);
            this.Controls.Add(this.labelDefault4);
            this.Controls.Add(this.labelDefault3);
            this.Controls.Add(this.cmbUnidade);
            this.Controls.Add(this.labelDefault5);
            this.MaximizeBox = false;
            this.MaximumSize = new Size(378, 308);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(378, 308);
            this.Name = "FrmImportadorExcelConfiguracoesProduto";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Configurações avançadas";
            this.btnInAltClick_user += new EventHandler(this.btnSalvar_Click);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.labelDefault5, 0);
            this.Controls.SetChildIndex(this.cmbUnidade, 0);
            this.Controls.SetChildIndex(this.labelDefault3, 0);
            this.Controls.SetChildIndex(this.labelDefault4, 0);
            this.Controls.SetChildIndex(this.labelDefault6, 0);
            this.Controls.SetChildIndex(this.labelDefault73, 0);
            this.Controls.SetChildIndex(this.uscMarca, 0);
            this.Controls.SetChildIndex(this.uscBuscaFornecedor, 0);
            this.Controls.SetChildIndex(this.uscGrupo, 0);
            this.Controls.SetChildIndex(this.uscSubgrupo, 0);
            this.Controls.SetChildIndex(this.labelDefault1, 0);
            ((ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((ISupportInitialize)(this.bdsImportadorExcelConfiguracoesProduto)).EndInit();
            ((ISupportInitialize)(this.bdsUnidade)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
