/*
 * Edits one nutrition-information record in a Windows Forms screen whose controls are all bound
 * through bdsInformacoesNutricionais to a ClsInformacoesNutricionais object. The base form owns
 * the new/edit/search states and calls the overridden button handlers, which persist the record. A
 * new record is saved with Save, an edited one with Update called on _informacoesNutricionais, and
 * a removed one with Delete. That field is a clone taken when the record is loaded, when editing
 * starts and after each successful save. Several quantity boxes reset the bindings when they lose
 * focus, so the read-only VD boxes reread their properties from the bound object.
 */
using JalneRo.Administrativo.Usuario;
using Npgsql;
using FenvoVex;
using FenvoVex.Componentes;
using System;
using System.Windows.Forms;

namespace JalneRo.Cadastros.Produto.InformacoesNutricionais
{
    public class FrmInformacoesNutricionais : Padroes.FrmModeloFull
    {
        /// <summary>
        /// Copy of the record as it stood before the current edit; btnSalvar_Click calls Update on
        /// it with the edited bound object whenever the state is not Novo.
        /// </summary>
        private ClsInformacoesNutricionais _informacoesNutricionais;
        private GroupBoxDefault groupBoxDefault1;
        private GroupBoxDefault groupBoxDefault2;
        private TextBoxDefault txtCodigo;
        private LabelDefault labelDefault2;
        private LabelDefault labelDefault1;
        private TextBoxDefault txtDescricao;
        private TextBoxDefault txtCarboidratos;
        private LabelDefault labelDefault9;
        private LabelDefault labelDefault8;
        private LabelDefault labelDefault7;
        private LabelDefault labelDefault6;
        private LabelDefault labelDefault5;
        private LabelDefault labelDefault4;
        private TextBoxDefault txtValorEnergetico;
        private LabelDefault labelDefault3;
        private TextBoxDefault txtSodio;
        private TextBoxDefault txtGordurasTrans;
        private TextBoxDefault txtGordurasSaturadas;
        private TextBoxDefault txtGordurasTotais;
        private TextBoxDefault txtProteinas;
        private TextBoxDefault txtSodioVD;
        private TextBoxDefault txtGordurasSaturadasVD;
        private TextBoxDefault txtGordurasTotaisVD;
        private TextBoxDefault txtProteinasVD;
        private TextBoxDefault txtCarboidratosVD;
        private TextBoxDefault txtValorEnergeticoVD;
        private LabelDefault labelDefault10;
        private LabelDefault labelDefault11;
        private LabelDefault labelDefault12;
        private LabelDefault labelDefault18;
        private BindingSourceDefault bdsInformacoesNutricionais;
        private ComboBoxDefault cmbMedidaCaseira;
        private ComboBoxDefault cmbDecimalMedidaCaseira;
        private ComboBoxDefault cmbUnPorcao;
        private TextBoxDefault txtInteiraMedidaCaseira;
        private TextBoxDefault txtPorcaoDe;
        private LabelDefault labelDefault20;
        private LabelDefault labelDefault22;
        private LabelDefault labelDefault21;
        private LabelDefault labelDefault23;
        private TextBoxDefault txtFibraAlimentarVD;
        private TextBoxDefault txtFibraAlimentar;
        private LabelDefault labelDefault24;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Search form; its btnInAltClick_user event passes the chosen record as sender.
        /// </summary>
        private FrmInformacoesNutricionaisBusca frmInformacoesNutricionaisBusca;

        /// <summary>
        /// With a record, binds that same instance and keeps a clone as the pre-edit copy; with
        /// null, binds a blank record. InitializeComponent must run before IniciaForm, which uses
        /// the combos and boxes it creates.
        /// </summary>
        public FrmInformacoesNutricionais(ClsInformacoesNutricionais pInformacoesNutricionais, FenvoVex.FrmModeloFull.Estados pEstadoInicial)
            : base(JalneRo.Administrativo.Usuario.EnumModulo.cadastro_produto_informacoes_nutricionais, pEstadoInicial)
        {
            InitializeComponent();
            IniciaForm();
            if (pInformacoesNutricionais != null)
            {
                bdsInformacoesNutricionais.DataSource = pInformacoesNutricionais;
                _informacoesNutricionais = pInformacoesNutricionais.Clone();
            }
            else
            {
                bdsInformacoesNutricionais.DataSource = new ClsInformacoesNutricionais();
            }
        }

        /// <summary>
        /// Leaves the binding source as the designer set it, with no record and no pre-edit copy.
        /// </summary>
        public FrmInformacoesNutricionais() : base(EnumModulo.cadastro_produto_informacoes_nutricionais)
        {
            InitializeComponent();
            IniciaForm();
        }

        private void IniciaForm()
        {
            // Each combo is filled from an enum; its SelectedValue binding then maps the chosen
            // item to the matching record property.
            cmbUnPorcao.CarregarEnum(typeof(EnumInformacoesNutricionaisUnDePorcao));
            cmbDecimalMedidaCaseira.CarregarEnum(typeof(EnumInformacoesNutricionaisDecimalMedidaCaseira));
            cmbMedidaCaseira.CarregarEnum(typeof(EnumInformacoesNutricionaisMedidaCaseira));

            // Only the boxes wired here trigger a binding refresh when they lose focus.
            txtSodio.LostFocus += new EventHandler(txt_LostFocus);
            txtProteinas.LostFocus += new EventHandler(txt_LostFocus);
            txtCarboidratos.LostFocus += new EventHandler(txt_LostFocus);
            txtGordurasSaturadas.LostFocus += new EventHandler(txt_LostFocus);

            txtGordurasTotais.LostFocus += new EventHandler(txt_LostFocus);
            txtGordurasTrans.LostFocus += new EventHandler(txt_LostFocus);
            txtInteiraMedidaCaseira.LostFocus += new EventHandler(txt_LostFocus);
            txtPorcaoDe.LostFocus += new EventHandler(txt_LostFocus);
            txtValorEnergetico.LostFocus += new EventHandler(txt_LostFocus);
        }

        /// <summary>
        /// ResetBindings(false) makes every bound control reread its value without rebuilding
        /// metadata. The VD boxes use DataSourceUpdateMode.Never and are disabled, so this is the
        /// only way their text catches up after a quantity changes.
        /// </summary>
        private void txt_LostFocus(object sender, EventArgs e)
        {
            bdsInformacoesNutricionais.ResetBindings(false);
        }

        /// <summary>
        /// The base handler runs first; a fresh blank record then replaces whatever was bound.
        /// </summary>
        public override void btnNovo_Click(object sender, EventArgs e)
        {
            base.btnNovo_Click(sender, e);
            bdsInformacoesNutricionais.DataSource = new ClsInformacoesNutricionais();

        }

        /// <summary>
        /// Any exception shows a message and returns, so no new pre-edit copy is taken and
        /// base.btnSalvar_Click is not called.
        /// </summary>
        public override void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                //Salvar/Editar
                if (EstadoAtual == Estados.Novo)
                    (bdsInformacoesNutricionais.Current as ClsInformacoesNutricionais).Save();
                else
                    _informacoesNutricionais.Update((ClsInformacoesNutricionais)bdsInformacoesNutricionais.Current);
            }
            catch (NpgsqlException erro)
            {
                Cursor.Current = Cursors.Default;
                // PostgreSQL SQLSTATE 23505 is a unique-constraint violation, reported as data
                // already registered.
                if (erro.Code == "23505")
                    MessageBox.Show("Existe dado já cadastrado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                    MessageBox.Show(erro.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            catch (Exception erro)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(erro.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // After a successful save, the saved state becomes the new pre-edit copy and the
            // controls redisplay the bound record. The base handler then receives that copy as its
            // sender.
            _informacoesNutricionais = ((ClsInformacoesNutricionais)bdsInformacoesNutricionais.Current).Clone();
            bdsInformacoesNutricionais.ResetBindings(false);
            base.btnSalvar_Click(_informacoesNutricionais, e);

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Deletes the bound record. base.btnExcluir_Click_Yes runs only if Delete did not throw.
        /// </summary>
        public override void btnExcluir_Click_Yes()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                (bdsInformacoesNutricionais.Current as ClsInformacoesNutricionais).Delete();
            }
            catch (NpgsqlException erro)
            {
                Cursor.Current = Cursors.Default;
                // PostgreSQL SQLSTATE 23503 is a foreign-key violation: another row still
                // references this record.
                if (erro.Code == "23503")
                    MessageBox.Show("Não foi possível excluir.\n" +
                        "Existe dado sendo utilizado.", "Atenção",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                    MessageBox.Show(erro.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            catch (Exception erro)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show("Não foi possível excluir o departamento.\n" + erro.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            base.btnExcluir_Click_Yes();

            Cursor.Current = Cursors.Default;
        }

        public override void btnAlterar_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // Cloned before the base handler switches to edit mode, so a later save calls Update
            // on the values shown before any change.
            _informacoesNutricionais = ((ClsInformacoesNutricionais)bdsInformacoesNutricionais.Current).Clone();

            base.btnAlterar_Click(sender, e);
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Binds the record object chosen in the search form directly, then puts the form in the
        /// search state.
        /// </summary>
        private void frmInformacoesNutricionaisBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            bdsInformacoesNutricionais.DataSource = sender;
            this.EstadoBuscar();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The quantity boxes show one decimal through the "N1" binding format and write back on
        /// every property change. The VD boxes are disabled, read-only and never write back. The
        /// search form starts hidden, and the base form uses it as FrmModeloBusca.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtDescricao = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsInformacoesNutricionais = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.txtCodigo = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.cmbMedidaCaseira = new FenvoVex.Componentes.ComboBoxDefault();
            this.cmbDecimalMedidaCaseira = new FenvoVex.Componentes.ComboBoxDefault();
            this.cmbUnPorcao = new FenvoVex.Componentes.ComboBoxDefault();
            this.txtFibraAlimentarVD = new FenvoVex.Componentes.TextBoxDefault();
            this.txtSodioVD = new FenvoVex.Componentes.TextBoxDefault();
            this.txtGordurasSaturadasVD = new FenvoVex.Componentes.TextBoxDefault();
            this.txtGordurasTotaisVD = new FenvoVex.Componentes.TextBoxDefault();
            this.txtProteinasVD = new FenvoVex.Componentes.TextBoxDefault();
            this.txtCarboidratosVD = new FenvoVex.Componentes.TextBoxDefault();
            this.txtValorEnergeticoVD = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault18 = new FenvoVex.Componentes.LabelDefault();
            this.txtInteiraMedidaCaseira = new FenvoVex.Componentes.TextBoxDefault();
            this.txtPorcaoDe = new FenvoVex.Componentes.TextBoxDefault();
            this.txtFibraAlimentar = new FenvoVex.Componentes.TextBoxDefault();
            this.txtSodio = new FenvoVex.Componentes.TextBoxDefault();
            this.txtGordurasTrans = new FenvoVex.Componentes.TextBoxDefault();
            this.txtGordurasSaturadas = new FenvoVex.Componentes.TextBoxDefault();
            this.txtGordurasTotais = new FenvoVex.Componentes.TextBoxDefault();
            this.txtProteinas = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault20 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault24 = new FenvoVex.Componentes.LabelDefault();
            this.txtCarboidratos = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault9 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault8 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault7 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.txtValorEnergetico = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault22 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault21 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault11 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault10 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault23 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault12 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.frmInformacoesNutricionaisBusca = new JalneRo.Cadastros.Produto.InformacoesNutricionais.FrmInformacoesNutricionaisBusca();
            this.groupBoxDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsInformacoesNutricionais)).BeginInit();
            this.groupBoxDefault2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 402);
            this.pnlDefault.Size = new System.Drawing.Size(514, 30);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.txtDescricao);
            this.groupBoxDefault1.Controls.Add(this.txtCodigo);
            this.groupBoxDefault1.Controls.Add(this.labelDefault2);
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(2, 0);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(509, 51);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            // 
            // txtDescricao
            // 
            this.txtDescricao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescricao.AutoState_User = true;
            this.txtDescricao.BackColor = System.Drawing.SystemColors.Control;
            this.txtDescricao.CampoObrigatorio = true;
            this.txtDescricao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsInformacoesNutricionais, "Descricao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDescricao.EnabledAnteriorBusca = false;
            this.txtDescricao.Location = new System.Drawing.Point(244, 19);
            this.txtDescricao.MaxLength = 18;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.ReadOnly = true;
            this.txtDescricao.Size = new System.Drawing.Size(240, 20);
            this.txtDescricao.TabIndex = 1;
            this.txtDescricao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto_Maiusculo;
            this.txtDescricao.ValorPadrao_User = "";
            // 
            // bdsInformacoesNutricionais
            // 
            this.bdsInformacoesNutricionais.DataSource = typeof(JalneRo.Cadastros.Produto.InformacoesNutricionais.ClsInformacoesNutricionais);
            this.bdsInformacoesNutricionais.SupportsSorting_User = true;
            // 
            // txtCodigo
            // 
            this.txtCodigo.AutoState_User = false;
            this.txtCodigo.BackColor = System.Drawing.SystemColors.Control;
            this.txtCodigo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsInformacoesNutricionais, "Codigo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCodigo.EnabledAnteriorBusca = false;
            this.txtCodigo.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.nenhum;
            this.txtCodigo.Location = new System.Drawing.Point(74, 19);
            this.txtCodigo.MaxLength = 18;
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.ReadOnly = true;
            this.txtCodigo.Size = new System.Drawing.Size(100, 20);
            this.txtCodigo.TabIndex = 0;
            this.txtCodigo.TabStop = false;
            this.txtCodigo.Text = "0";
            this.txtCodigo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodigo.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Numero_Inteiro;
            this.txtCodigo.ValorPadrao_User = "0";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(180, 22);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(58, 13);
            this.labelDefault2.TabIndex = 1;
            this.labelDefault2.Text = "Descrição:";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(25, 22);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(43, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Código:";
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.cmbMedidaCaseira);
            this.groupBoxDefault2.Controls.Add(this.cmbDecimalMedidaCaseira);
            this.groupBoxDefault2.Controls.Add(this.cmbUnPorcao);
            this.groupBoxDefault2.Controls.Add(this.txtFibraAlimentarVD);
            this.groupBoxDefault2.Controls.Add(this.txtSodioVD);
            this.groupBoxDefault2.Controls.Add(this.txtGordurasSaturadasVD);
            this.groupBoxDefault2.Controls.Add(this.txtGordurasTotaisVD);
            this.groupBoxDefault2.Controls.Add(this.txtProteinasVD);
            this.groupBoxDefault2.Controls.Add(this.txtCarboidratosVD);
            this.groupBoxDefault2.Controls.Add(this.txtValorEnergeticoVD);
            this.groupBoxDefault2.Controls.Add(this.labelDefault18);
            this.groupBoxDefault2.Controls.Add(this.txtInteiraMedidaCaseira);
            this.groupBoxDefault2.Controls.Add(this.txtPorcaoDe);
            this.groupBoxDefault2.Controls.Add(this.txtFibraAlimentar);
            this.groupBoxDefault2.Controls.Add(this.txtSodio);
            this.groupBoxDefault2.Controls.Add(this.txtGordurasTrans);
            this.groupBoxDefault2.Controls.Add(this.txtGordurasSaturadas);
            this.groupBoxDefault2.Controls.Add(this.txtGordurasTotais);
            this.groupBoxDefault2.Controls.Add(this.txtProteinas);
            this.groupBoxDefault2.Controls.Add(this.labelDefault20);
            this.groupBoxDefault2.Controls.Add(this.labelDefault24);
            this.groupBoxDefault2.Controls.Add(this.txtCarboidratos);
            this.groupBoxDefault2.Controls.Add(this.labelDefault9);
            this.groupBoxDefault2.Controls.Add(this.labelDefault8);
            this.groupBoxDefault2.Controls.Add(this.labelDefault7);
            this.groupBoxDefault2.Controls.Add(this.labelDefault6);
            this.groupBoxDefault2.Controls.Add(this.labelDefault5);
            this.groupBoxDefault2.Controls.Add(this.labelDefault4);
            this.groupBoxDefault2.Controls.Add(this.txtValorEnergetico);
            this.groupBoxDefault2.Controls.Add(this.labelDefault22);
            this.groupBoxDefault2.Controls.Add(this.labelDefault21);
            this.groupBoxDefault2.Controls.Add(this.labelDefault11);
            this.groupBoxDefault2.Controls.Add(this.labelDefault10);
            this.groupBoxDefault2.Controls.Add(this.labelDefault23);
            this.groupBoxDefault2.Controls.Add(this.labelDefault12);
            this.groupBoxDefault2.Controls.Add(this.labelDefault3);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(2, 57);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(509, 339);
            this.groupBoxDefault2.TabIndex = 1;
            this.groupBoxDefault2.TabStop = false;
            // 
            // cmbMedidaCaseira
            // 
            this.cmbMedidaCaseira.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbMedidaCaseira.AutoState_User = true;
            this.cmbMedidaCaseira.BackColor = System.Drawing.SystemColors.Control;
            this.cmbMedidaCaseira.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsInformacoesNutricionais, "MedidaCaseira", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbMedidaCaseira.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbMedidaCaseira.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMedidaCaseira.EnabledAnteriorBusca = false;
            this.cmbMedidaCaseira.FormattingEnabled = true;
            this.cmbMedidaCaseira.Location = new System.Drawing.Point(304, 25);
            this.cmbMedidaCaseira.Name = "cmbMedidaCaseira";
            this.cmbMedidaCaseira.ReadOnly_User = true;
            this.cmbMedidaCaseira.Size = new System.Drawing.Size(144, 21);
            this.cmbMedidaCaseira.TabIndex = 4;
            // 
            // cmbDecimalMedidaCaseira
            // 
            this.cmbDecimalMedidaCaseira.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbDecimalMedidaCaseira.AutoState_User = true;
            this.cmbDecimalMedidaCaseira.BackColor = System.Drawing.SystemColors.Control;
            this.cmbDecimalMedidaCaseira.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsInformacoesNutricionais, "DecimalMedidaCaseira", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbDecimalMedidaCaseira.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbDecimalMedidaCaseira.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDecimalMedidaCaseira.EnabledAnteriorBusca = false;
            this.cmbDecimalMedidaCaseira.FormattingEnabled = true;
            this.cmbDecimalMedidaCaseira.Location = new System.Drawing.Point(254, 25);
            this.cmbDecimalMedidaCaseira.Name = "cmbDecimalMedidaCaseira";
            this.cmbDecimalMedidaCaseira.ReadOnly_User = true;
            this.cmbDecimalMedidaCaseira.Size = new System.Drawing.Size(46, 21);
            this.cmbDecimalMedidaCaseira.TabIndex = 3;
            // 
            // cmbUnPorcao
            // 
            this.cmbUnPorcao.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbUnPorcao.AutoState_User = true;
            this.cmbUnPorcao.BackColor = System.Drawing.SystemColors.Control;
            this.cmbUnPorcao.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsInformacoesNutricionais, "UnPorcao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbUnPorcao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbUnPorcao.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnPorcao.EnabledAnteriorBusca = false;
            this.cmbUnPorcao.FormattingEnabled = true;
            this.cmbUnPorcao.Location = new System.Drawing.Point(156, 25);
            this.cmbUnPorcao.Name = "cmbUnPorcao";
            this.cmbUnPorcao.ReadOnly_User = true;
            this.cmbUnPorcao.Size = new System.Drawing.Size(36, 21);
            this.cmbUnPorcao.TabIndex = 1;
            // 
            // txtFibraAlimentarVD
            // 
            this.txtFibraAlimentarVD.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtFibraAlimentarVD.AutoState_User = false;
            this.txtFibraAlimentarVD.BackColor = System.Drawing.SystemColors.Control;
            this.txtFibraAlimentarVD.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsInformacoesNutricionais, "VDFibraAlimentar", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtFibraAlimentarVD.Enabled = false;
            this.txtFibraAlimentarVD.EnabledAnteriorBusca = false;
            this.txtFibraAlimentarVD.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.nenhum;
            this.txtFibraAlimentarVD.Location = new System.Drawing.Point(249, 273);
            this.txtFibraAlimentarVD.MaxLength = 18;
            this.txtFibraAlimentarVD.Name = "txtFibraAlimentarVD";
            this.txtFibraAlimentarVD.ReadOnly = true;
            this.txtFibraAlimentarVD.Size = new System.Drawing.Size(74, 20);
            this.txtFibraAlimentarVD.TabIndex = 17;
            this.txtFibraAlimentarVD.Text = "0";
            this.txtFibraAlimentarVD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFibraAlimentarVD.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Numero_Inteiro;
            this.txtFibraAlimentarVD.ValorPadrao_User = "";
            // 
            // txtSodioVD
            // 
            this.txtSodioVD.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtSodioVD.AutoState_User = false;
            this.txtSodioVD.BackColor = System.Drawing.SystemColors.Control;
            this.txtSodioVD.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsInformacoesNutricionais, "VDSodio", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtSodioVD.Enabled = false;
            this.txtSodioVD.EnabledAnteriorBusca = false;
            this.txtSodioVD.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.nenhum;
            this.txtSodioVD.Location = new System.Drawing.Point(249, 302);
            this.txtSodioVD.MaxLength = 18;
            this.txtSodioVD.Name = "txtSodioVD";
            this.txtSodioVD.ReadOnly = true;
            this.txtSodioVD.Size = new System.Drawing.Size(74, 20);
            this.txtSodioVD.TabIndex = 19;
            this.txtSodioVD.Text = "0";
            this.txtSodioVD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSodioVD.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Numero_Inteiro;
            this.txtSodioVD.ValorPadrao_User = "";
            // 
            // txtGordurasSaturadasVD
            // 
            this.txtGordurasSaturadasVD.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtGordurasSaturadasVD.AutoState_User = false;
            this.txtGordurasSaturadasVD.BackColor = System.Drawing.SystemColors.Control;
            this.txtGordurasSaturadasVD.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsInformacoesNutricionais, "VDGordurasSaturadas", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtGordurasSaturadasVD.Enabled = false;
            this.txtGordurasSaturadasVD.EnabledAnteriorBusca = false;
            this.txtGordurasSaturadasVD.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.nenhum;
            this.txtGordurasSaturadasVD.Location = new System.Drawing.Point(249, 214);
            this.txtGordurasSaturadasVD.MaxLength = 18;
            this.txtGordurasSaturadasVD.Name = "txtGordurasSaturadasVD";
            this.txtGordurasSaturadasVD.ReadOnly = true;
            this.txtGordurasSaturadasVD.Size = new System.Drawing.Size(74, 20);
            this.txtGordurasSaturadasVD.TabIndex = 14;
            this.txtGordurasSaturadasVD.Text = "0";
            this.txtGordurasSaturadasVD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGordurasSaturadasVD.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Numero_Inteiro;
            this.txtGordurasSaturadasVD.ValorPadrao_User = "";
            // 
            // txtGordurasTotaisVD
            // 
            this.txtGordurasTotaisVD.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtGordurasTotaisVD.AutoState_User = false;
            this.txtGordurasTotaisVD.BackColor = System.Drawing.SystemColors.Control;
            this.txtGordurasTotaisVD.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsInformacoesNutricionais, "VDGordurasTotais", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtGordurasTotaisVD.Enabled = false;
            this.txtGordurasTotaisVD.EnabledAnteriorBusca = false;
            this.txtGordurasTotaisVD.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.nenhum;
            this.txtGordurasTotaisVD.Location = new System.Drawing.Point(249, 184);
            this.txtGordurasTotaisVD.MaxLength = 18;
            this.txtGordurasTotaisVD.Name = "txtGordurasTotaisVD";
            this.txtGordurasTotaisVD.ReadOnly = true;
            this.txtGordurasTotaisVD.Size = new System.Drawing.Size(74, 20);
            this.txtGordurasTotaisVD.TabIndex = 12;
            this.txtGordurasTotaisVD.Text = "0";
            this.txtGordurasTotaisVD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGordurasTotaisVD.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Numero_Inteiro;
            this.txtGordurasTotaisVD.ValorPadrao_User = "";
            // 
            // txtProteinasVD
            // 
            this.txtProteinasVD.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtProteinasVD.AutoState_User = false;
            this.txtProteinasVD.BackColor = System.Drawing.SystemColors.Control;
            this.txtProteinasVD.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsInformacoesNutricionais, "VDProteinas", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtProteinasVD.Enabled = false;
            this.txtProteinasVD.EnabledAnteriorBusca = false;
            this.txtProteinasVD.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.nenhum;
            this.txtProteinasVD.Location = new System.Drawing.Point(249, 154);
            this.txtProteinasVD.MaxLength = 18;
            this.txtProteinasVD.Name = "txtProteinasVD";
            this.txtProteinasVD.ReadOnly = true;
            this.txtProteinasVD.Size = new System.Drawing.Size(74, 20);
            this.txtProteinasVD.TabIndex = 10;
            this.txtProteinasVD.Text = "0";
            this.txtProteinasVD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtProteinasVD.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Numero_Inteiro;
            this.txtProteinasVD.ValorPadrao_User = "";
            // 
            // txtCarboidratosVD
            // 
            this.txtCarboidratosVD.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtCarboidratosVD.AutoState_User = false;
            this.txtCarboidratosVD.BackColor = System.Drawing.SystemColors.Control;
            this.txtCarboidratosVD.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsInformacoesNutricionais, "VDCarboidratos", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtCarboidratosVD.Enabled = false;
            this.txtCarboidratosVD.EnabledAnteriorBusca = false;
            this.txtCarboidratosVD.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.nenhum;
            this.txtCarboidratosVD.Location = new System.Drawing.Point(249, 124);
            this.txtCarboidratosVD.MaxLength = 18;
            this.txtCarboidratosVD.Name = "txtCarboidratosVD";
            this.txtCarboidratosVD.ReadOnly = true;
            this.txtCarboidratosVD.Size = new System.Drawing.Size(74, 20);
            this.txtCarboidratosVD.TabIndex = 8;
            this.txtCarboidratosVD.Text = "0";
            this.txtCarboidratosVD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCarboidratosVD.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Numero_Inteiro;
            this.txtCarboidratosVD.ValorPadrao_User = "";
            // 
            // txtValorEnergeticoVD
            // 
            this.txtValorEnergeticoVD.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtValorEnergeticoVD.AutoState_User = false;
            this.txtValorEnergeticoVD.BackColor = System.Drawing.SystemColors.Control;
            this.txtValorEnergeticoVD.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsInformacoesNutricionais, "VDValorEnergetico", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtValorEnergeticoVD.Enabled = false;
            this.txtValorEnergeticoVD.EnabledAnteriorBusca = false;
            this.txtValorEnergeticoVD.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.nenhum;
            this.txtValorEnergeticoVD.Location = new System.Drawing.Point(249, 94);
            this.txtValorEnergeticoVD.MaxLength = 18;
            this.txtValorEnergeticoVD.Name = "txtValorEnergeticoVD";
            this.txtValorEnergeticoVD.ReadOnly = true;
            this.txtValorEnergeticoVD.Size = new System.Drawing.Size(74, 20);
            this.txtValorEnergeticoVD.TabIndex = 6;
            this.txtValorEnergeticoVD.Text = "0";
            this.txtValorEnergeticoVD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorEnergeticoVD.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Numero_Inteiro;
            this.txtValorEnergeticoVD.ValorPadrao_User = "";
            // 
            // labelDefault18
            // 
            this.labelDefault18.AutoSize = true;
            this.labelDefault18.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault18.AutoState_User = true;
            this.labelDefault18.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault18.EnabledAnteriorBusca = false;
            this.labelDefault18.Location = new System.Drawing.Point(279, 248);
            this.labelDefault18.Name = "labelDefault18";
            this.labelDefault18.Size = new System.Drawing.Size(15, 13);
            this.labelDefault18.TabIndex = 0;
            this.labelDefault18.Text = "**";
            // 
            // txtInteiraMedidaCaseira
            // 
            this.txtInteiraMedidaCaseira.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtInteiraMedidaCaseira.AutoState_User = true;
            this.txtInteiraMedidaCaseira.BackColor = System.Drawing.SystemColors.Control;
            this.txtInteiraMedidaCaseira.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsInformacoesNutricionais, "InteiraMedidaCaseira", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtInteiraMedidaCaseira.EnabledAnteriorBusca = false;
            this.txtInteiraMedidaCaseira.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.nenhum;
            this.txtInteiraMedidaCaseira.Location = new System.Drawing.Point(212, 25);
            this.txtInteiraMedidaCaseira.MaxLength = 18;
            this.txtInteiraMedidaCaseira.Name = "txtInteiraMedidaCaseira";
            this.txtInteiraMedidaCaseira.ReadOnly = true;
            this.txtInteiraMedidaCaseira.Size = new System.Drawing.Size(38, 20);
            this.txtInteiraMedidaCaseira.TabIndex = 2;
            this.txtInteiraMedidaCaseira.Text = "0";
            this.txtInteiraMedidaCaseira.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInteiraMedidaCaseira.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Numero_Inteiro;
            this.txtInteiraMedidaCaseira.ValorPadrao_User = "0";
            // 
            // txtPorcaoDe
            // 
            this.txtPorcaoDe.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtPorcaoDe.AutoState_User = true;
            this.txtPorcaoDe.BackColor = System.Drawing.SystemColors.Control;
            this.txtPorcaoDe.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsInformacoesNutricionais, "PorcaoDe", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtPorcaoDe.EnabledAnteriorBusca = false;
            this.txtPorcaoDe.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.nenhum;
            this.txtPorcaoDe.Location = new System.Drawing.Point(114, 25);
            this.txtPorcaoDe.MaxLength = 18;
            this.txtPorcaoDe.Name = "txtPorcaoDe";
            this.txtPorcaoDe.ReadOnly = true;
            this.txtPorcaoDe.Size = new System.Drawing.Size(38, 20);
            this.txtPorcaoDe.TabIndex = 0;
            this.txtPorcaoDe.Text = "0";
            this.txtPorcaoDe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPorcaoDe.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Numero_Inteiro;
            this.txtPorcaoDe.ValorPadrao_User = "0";
            // 
            // txtFibraAlimentar
            // 
            this.txtFibraAlimentar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtFibraAlimentar.AutoState_User = true;
            this.txtFibraAlimentar.BackColor = System.Drawing.SystemColors.Control;
            this.txtFibraAlimentar.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsInformacoesNutricionais, "FibraAlimentar", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N1"));
            this.txtFibraAlimentar.EnabledAnteriorBusca = false;
            this.txtFibraAlimentar.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.nenhum;
            this.txtFibraAlimentar.FormatarDeAcordoComTipoValor_User = false;
            this.txtFibraAlimentar.Location = new System.Drawing.Point(167, 273);
            this.txtFibraAlimentar.MaxLength = 18;
            this.txtFibraAlimentar.Name = "txtFibraAlimentar";
            this.txtFibraAlimentar.ReadOnly = true;
            this.txtFibraAlimentar.Size = new System.Drawing.Size(74, 20);
            this.txtFibraAlimentar.TabIndex = 16;
            this.txtFibraAlimentar.Text = "0";
            this.txtFibraAlimentar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFibraAlimentar.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Numero_Fracionado;
            this.txtFibraAlimentar.ValorPadrao_User = "0";
            // 
            // txtSodio
            // 
            this.txtSodio.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtSodio.AutoState_User = true;
            this.txtSodio.BackColor = System.Drawing.SystemColors.Control;
            this.txtSodio.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsInformacoesNutricionais, "Sodio", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N1"));
            this.txtSodio.EnabledAnteriorBusca = false;
            this.txtSodio.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.nenhum;
            this.txtSodio.FormatarDeAcordoComTipoValor_User = false;
            this.txtSodio.Location = new System.Drawing.Point(167, 302);
            this.txtSodio.MaxLength = 18;
            this.txtSodio.Name = "txtSodio";
            this.txtSodio.ReadOnly = true;
            this.txtSodio.Size = new System.Drawing.Size(74, 20);
            this.txtSodio.TabIndex = 18;
            this.txtSodio.Text = "0";
            this.txtSodio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSodio.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Numero_Fracionado;
            this.txtSodio.ValorPadrao_User = "0";
            // 
            // txtGordurasTrans
            // 
            this.txtGordurasTrans.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtGordurasTrans.AutoState_User = true;
            this.txtGordurasTrans.BackColor = System.Drawing.SystemColors.Control;
            this.txtGordurasTrans.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsInformacoesNutricionais, "GordurasTrans", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N1"));
            this.txtGordurasTrans.EnabledAnteriorBusca = false;
            this.txtGordurasTrans.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.nenhum;
            this.txtGordurasTrans.FormatarDeAcordoComTipoValor_User = false;
            this.txtGordurasTrans.Location = new System.Drawing.Point(167, 244);
            this.txtGordurasTrans.MaxLength = 18;
            this.txtGordurasTrans.Name = "txtGordurasTrans";
            this.txtGordurasTrans.ReadOnly = true;
            this.txtGordurasTrans.Size = new System.Drawing.Size(74, 20);
            this.txtGordurasTrans.TabIndex = 15;
            this.txtGordurasTrans.Text = "0";
            this.txtGordurasTrans.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGordurasTrans.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Numero_Fracionado;
            this.txtGordurasTrans.ValorPadrao_User = "0";
            // 
            // txtGordurasSaturadas
            // 
            this.txtGordurasSaturadas.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtGordurasSaturadas.AutoState_User = true;
            this.txtGordurasSaturadas.BackColor = System.Drawing.SystemColors.Control;
            this.txtGordurasSaturadas.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsInformacoesNutricionais, "GordurasSaturadas", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N1"));
            this.txtGordurasSaturadas.EnabledAnteriorBusca = false;
            this.txtGordurasSaturadas.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.nenhum;
            this.txtGordurasSaturadas.FormatarDeAcordoComTipoValor_User = false;
            this.txtGordurasSaturadas.Location = new System.Drawing.Point(167, 214);
            this.txtGordurasSaturadas.MaxLength = 18;
            this.txtGordurasSaturadas.Name = "txtGordurasSaturadas";
            this.txtGordurasSaturadas.ReadOnly = true;
            this.txtGordurasSaturadas.Size = new System.Drawing.Size(74, 20);
            this.txtGordurasSaturadas.TabIndex = 13;
            this.txtGordurasSaturadas.Text = "0";
            this.txtGordurasSaturadas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGordurasSaturadas.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Numero_Fracionado;
            this.txtGordurasSaturadas.ValorPadrao_User = "0";
            // 
            // txtGordurasTotais
            // 
            this.txtGordurasTotais.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtGordurasTotais.AutoState_User = true;
            this.txtGordurasTotais.BackColor = System.Drawing.SystemColors.Control;
            this.txtGordurasTotais.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsInformacoesNutricionais, "GordurasTotais", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N1"));
            this.txtGordurasTotais.EnabledAnteriorBusca = false;
            this.txtGordurasTotais.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.nenhum;
            this.txtGordurasTotais.FormatarDeAcordoComTipoValor_User = false;
            this.txtGordurasTotais.Location = new System.Drawing.Point(167, 184);
            this.txtGordurasTotais.MaxLength = 18;
            this.txtGordurasTotais.Name = "txtGordurasTotais";
            this.txtGordurasTotais.ReadOnly = true;
            this.txtGordurasTotais.Size = new System.Drawing.Size(74, 20);
            this.txtGordurasTotais.TabIndex = 11;
            this.txtGordurasTotais.Text = "0";
            this.txtGordurasTotais.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGordurasTotais.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Numero_Fracionado;
            this.txtGordurasTotais.ValorPadrao_User = "0";
            // 
            // txtProteinas
            // 
            this.txtProteinas.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtProteinas.AutoState_User = true;
            this.txtProteinas.BackColor = System.Drawing.SystemColors.Control;
            this.txtProteinas.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsInformacoesNutricionais, "Proteinas", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N1"));
            this.txtProteinas.EnabledAnteriorBusca = false;
            this.txtProteinas.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.nenhum;
            this.txtProteinas.FormatarDeAcordoComTipoValor_User = false;
            this.txtProteinas.Location = new System.Drawing.Point(167, 154);
            this.txtProteinas.MaxLength = 18;
            this.txtProteinas.Name = "txtProteinas";
            this.txtProteinas.ReadOnly = true;
            this.txtProteinas.Size = new System.Drawing.Size(74, 20);
            this.txtProteinas.TabIndex = 9;
            this.txtProteinas.Text = "0";
            this.txtProteinas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtProteinas.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Numero_Fracionado;
            this.txtProteinas.ValorPadrao_User = "0";
            // 
            // labelDefault20
            // 
            this.labelDefault20.AutoSize = true;
            this.labelDefault20.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelDefault20.AutoState_User = true;
            this.labelDefault20.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault20.EnabledAnteriorBusca = false;
            this.labelDefault20.Location = new System.Drawing.Point(49, 29);
            this.labelDefault20.Name = "labelDefault20";
            this.labelDefault20.Size = new System.Drawing.Size(59, 13);
            this.labelDefault20.TabIndex = 0;
            this.labelDefault20.Text = "Porção de:";
            // 
            // labelDefault24
            // 
            this.labelDefault24.AutoSize = true;
            this.labelDefault24.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault24.AutoState_User = true;
            this.labelDefault24.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault24.EnabledAnteriorBusca = false;
            this.labelDefault24.Location = new System.Drawing.Point(68, 277);
            this.labelDefault24.Name = "labelDefault24";
            this.labelDefault24.Size = new System.Drawing.Size(93, 13);
            this.labelDefault24.TabIndex = 0;
            this.labelDefault24.Text = "Fibra alimentar (g):";
            // 
            // txtCarboidratos
            // 
            this.txtCarboidratos.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtCarboidratos.AutoState_User = true;
            this.txtCarboidratos.BackColor = System.Drawing.SystemColors.Control;
            this.txtCarboidratos.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsInformacoesNutricionais, "Carboidratos", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N1"));
            this.txtCarboidratos.EnabledAnteriorBusca = false;
            this.txtCarboidratos.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.nenhum;
            this.txtCarboidratos.FormatarDeAcordoComTipoValor_User = false;
            this.txtCarboidratos.Location = new System.Drawing.Point(167, 124);
            this.txtCarboidratos.MaxLength = 18;
            this.txtCarboidratos.Name = "txtCarboidratos";
            this.txtCarboidratos.ReadOnly = true;
            this.txtCarboidratos.Size = new System.Drawing.Size(74, 20);
            this.txtCarboidratos.TabIndex = 7;
            this.txtCarboidratos.Text = "0";
            this.txtCarboidratos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCarboidratos.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Numero_Fracionado;
            this.txtCarboidratos.ValorPadrao_User = "0";
            // 
            // labelDefault9
            // 
            this.labelDefault9.AutoSize = true;
            this.labelDefault9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault9.AutoState_User = true;
            this.labelDefault9.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault9.EnabledAnteriorBusca = false;
            this.labelDefault9.Location = new System.Drawing.Point(101, 306);
            this.labelDefault9.Name = "labelDefault9";
            this.labelDefault9.Size = new System.Drawing.Size(60, 13);
            this.labelDefault9.TabIndex = 0;
            this.labelDefault9.Text = "Sódio (mg):";
            // 
            // labelDefault8
            // 
            this.labelDefault8.AutoSize = true;
            this.labelDefault8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault8.AutoState_User = true;
            this.labelDefault8.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault8.EnabledAnteriorBusca = false;
            this.labelDefault8.Location = new System.Drawing.Point(67, 248);
            this.labelDefault8.Name = "labelDefault8";
            this.labelDefault8.Size = new System.Drawing.Size(94, 13);
            this.labelDefault8.TabIndex = 0;
            this.labelDefault8.Text = "Gorduras trans (g):";
            // 
            // labelDefault7
            // 
            this.labelDefault7.AutoSize = true;
            this.labelDefault7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault7.AutoState_User = true;
            this.labelDefault7.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault7.EnabledAnteriorBusca = false;
            this.labelDefault7.Location = new System.Drawing.Point(44, 218);
            this.labelDefault7.Name = "labelDefault7";
            this.labelDefault7.Size = new System.Drawing.Size(117, 13);
            this.labelDefault7.TabIndex = 0;
            this.labelDefault7.Text = "Gorduras saturadas (g):";
            // 
            // labelDefault6
            // 
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(65, 188);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(96, 13);
            this.labelDefault6.TabIndex = 0;
            this.labelDefault6.Text = "Gorduras totais (g):";
            // 
            // labelDefault5
            // 
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(90, 158);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(71, 13);
            this.labelDefault5.TabIndex = 0;
            this.labelDefault5.Text = "Proteínas (g):";
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(77, 128);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(84, 13);
            this.labelDefault4.TabIndex = 0;
            this.labelDefault4.Text = "Carboidratos (g):";
            // 
            // txtValorEnergetico
            // 
            this.txtValorEnergetico.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtValorEnergetico.AutoState_User = true;
            this.txtValorEnergetico.BackColor = System.Drawing.SystemColors.Control;
            this.txtValorEnergetico.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsInformacoesNutricionais, "ValorEnergetico", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtValorEnergetico.EnabledAnteriorBusca = false;
            this.txtValorEnergetico.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.nenhum;
            this.txtValorEnergetico.FormatarDeAcordoComTipoValor_User = false;
            this.txtValorEnergetico.Location = new System.Drawing.Point(167, 94);
            this.txtValorEnergetico.MaxLength = 18;
            this.txtValorEnergetico.Name = "txtValorEnergetico";
            this.txtValorEnergetico.ReadOnly = true;
            this.txtValorEnergetico.Size = new System.Drawing.Size(74, 20);
            this.txtValorEnergetico.TabIndex = 5;
            this.txtValorEnergetico.Text = "0";
            this.txtValorEnergetico.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorEnergetico.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Numero_Fracionado;
            this.txtValorEnergetico.ValorPadrao_User = "0";
            // 
            // labelDefault22
            // 
            this.labelDefault22.AutoSize = true;
            this.labelDefault22.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelDefault22.AutoState_User = true;
            this.labelDefault22.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault22.EnabledAnteriorBusca = false;
            this.labelDefault22.Location = new System.Drawing.Point(450, 29);
            this.labelDefault22.Name = "labelDefault22";
            this.labelDefault22.Size = new System.Drawing.Size(10, 13);
            this.labelDefault22.TabIndex = 0;
            this.labelDefault22.Text = ")";
            // 
            // labelDefault21
            // 
            this.labelDefault21.AutoSize = true;
            this.labelDefault21.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelDefault21.AutoState_User = true;
            this.labelDefault21.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault21.EnabledAnteriorBusca = false;
            this.labelDefault21.Location = new System.Drawing.Point(200, 29);
            this.labelDefault21.Name = "labelDefault21";
            this.labelDefault21.Size = new System.Drawing.Size(10, 13);
            this.labelDefault21.TabIndex = 0;
            this.labelDefault21.Text = "(";
            // 
            // labelDefault11
            // 
            this.labelDefault11.AutoSize = true;
            this.labelDefault11.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault11.AutoState_User = true;
            this.labelDefault11.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault11.EnabledAnteriorBusca = false;
            this.labelDefault11.Location = new System.Drawing.Point(262, 74);
            this.labelDefault11.Name = "labelDefault11";
            this.labelDefault11.Size = new System.Drawing.Size(43, 13);
            this.labelDefault11.TabIndex = 0;
            this.labelDefault11.Text = "% VD *:";
            // 
            // labelDefault10
            // 
            this.labelDefault10.AutoSize = true;
            this.labelDefault10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault10.AutoState_User = true;
            this.labelDefault10.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault10.EnabledAnteriorBusca = false;
            this.labelDefault10.Location = new System.Drawing.Point(166, 74);
            this.labelDefault10.Name = "labelDefault10";
            this.labelDefault10.Size = new System.Drawing.Size(77, 13);
            this.labelDefault10.TabIndex = 0;
            this.labelDefault10.Text = "Qtd p/ porção:";
            // 
            // labelDefault23
            // 
            this.labelDefault23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault23.AutoState_User = true;
            this.labelDefault23.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault23.EnabledAnteriorBusca = false;
            this.labelDefault23.Location = new System.Drawing.Point(337, 202);
            this.labelDefault23.Name = "labelDefault23";
            this.labelDefault23.Size = new System.Drawing.Size(159, 83);
            this.labelDefault23.TabIndex = 0;
            this.labelDefault23.Text = "** VD não estabelecido.";
            this.labelDefault23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDefault12
            // 
            this.labelDefault12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault12.AutoState_User = true;
            this.labelDefault12.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault12.EnabledAnteriorBusca = false;
            this.labelDefault12.Location = new System.Drawing.Point(337, 118);
            this.labelDefault12.Name = "labelDefault12";
            this.labelDefault12.Size = new System.Drawing.Size(159, 83);
            this.labelDefault12.TabIndex = 0;
            this.labelDefault12.Text = "* Exibe valores diários máximos para uma dieta de 2000 kcal equivalente a 8400kJ" +
    " e as regras para o arredondamento dos Nutrientes.";
            this.labelDefault12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(22, 98);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(139, 13);
            this.labelDefault3.TabIndex = 0;
            this.labelDefault3.Text = "Valor energético (kcal = kJ):";
            // 
            // frmInformacoesNutricionaisBusca
            // 
            this.frmInformacoesNutricionaisBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmInformacoesNutricionaisBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmInformacoesNutricionaisBusca.FrmModeloBusca = null;
            this.frmInformacoesNutricionaisBusca.FrmOwner = this;
            this.frmInformacoesNutricionaisBusca.HelpKeyword_User = null;
            this.frmInformacoesNutricionaisBusca.KeyPreview = true;
            this.frmInformacoesNutricionaisBusca.Location = new System.Drawing.Point(-1014, 254);
            this.frmInformacoesNutricionaisBusca.Name = "frmInformacoesNutricionaisBusca";
            this.frmInformacoesNutricionaisBusca.ShowIcon = false;
            this.frmInformacoesNutricionaisBusca.ShowInTaskbar = false;
            this.frmInformacoesNutricionaisBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmInformacoesNutricionaisBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmInformacoesNutricionaisBusca.Text = "Buscar Informações Nutricionais";
            this.frmInformacoesNutricionaisBusca.Visible = false;
            this.frmInformacoesNutricionaisBusca.btnInAltClick_user += new System.EventHandler(this.frmInformacoesNutricionaisBusca_btnInAltClick_user);
            // 
            // FrmInformacoesNutricionais
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BindingSourcePrincipal_User = this.bdsInformacoesNutricionais;
            this.ClientSize = new System.Drawing.Size(514, 432);
            this.Controls.Add(this.groupBoxDefault2);
            this.Controls.Add(this.groupBoxDefault1);
            this.FrmModeloBusca = this.frmInformacoesNutricionaisBusca;
            this.MinimumSize = new System.Drawing.Size(530, 470);
            this.Name = "FrmInformacoesNutricionais";
            this.Text = "Informações Nutricionais";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault2, 0);
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsInformacoesNutricionais)).EndInit();
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
