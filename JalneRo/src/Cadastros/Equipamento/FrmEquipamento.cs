/*
 * Edits one equipment record and its list of items on a base form that switches between new,
 * browse and edit states. The record sits in bdsEquipamento, and bdsItem follows its Itens member
 * to fill the grid. Saving inserts the record in the new state; otherwise it applies the edits
 * through the snapshot taken when editing started. After either path it takes a fresh clone. On a
 * failed database call it shows a message and skips the base handler, so the form stays in its
 * current state. The search form hands back a chosen record, which the form then shows in browse
 * state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Npgsql;
using FenvoVex.Componentes;
using JalneRo.Administrativo.Usuario;
using JalneRo.Administrativo.Parametrizacoes.ConfigGeral;
using JalneRo.Padroes;

namespace JalneRo.Cadastros.Equipamento
{
    public class FrmEquipamento : FrmModeloFull
    {
        #region Variables
        
        /// <summary>
        /// Snapshot set by btnAlterar_Click. The update branch of btnSalvar_Click calls Update on
        /// it with the edited record, so an edit save needs Alterar to have run first.
        /// </summary>
        private ClsEquipamento _equipamentoOld;
        private System.ComponentModel.IContainer components = null;
        private GroupBoxDefault groupBoxDefault1;
        private TextBoxDefault txtDescricao;
        private LabelDefault labelDefault1;
        private LabelDefault labelDefault2;
        private TextBoxDefault txtCodigo;
        private BindingSourceDefault bdsEquipamento;
        private BindingSourceDefault bdsItem;
        private DataGridViewChange dtgItens;
        private DataGridViewTextBoxColumnDefault identificadorDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault obsDataGridViewTextBoxColumn;
        private UserControlInAltDel uscInAltDelItem;
        private FrmEquipamentoBusca frmEquipamentoBusca;
        private ToolTipDefault ttpCodigo;
        private ButtonDefault btnVisualizarEquipamentoItem;

        #endregion

        #region Construtores
        
        public FrmEquipamento() : base(EnumModulo.cadastro_equipamento)
        {
            // Only the parameterless constructor runs this environment check before building the
            // controls.
            ClsConfigGeral.GetInstancia().ValidaAmbienteHabilitado(EnumAmbientesCustomizaveis.OS);
            InitializeComponent();
            // The handlers are attached after InitializeComponent because txtCodigo only exists
            // from that point on.
            this.txtCodigo.GotFocus += new EventHandler(this.txtCodigo_GotFocus);
            this.txtCodigo.TextChanged += new EventHandler(this.txtCodigo_TextChanged);
            this.txtCodigo.LostFocus += new EventHandler(this.txtCodigo_LostFocus);
        }

        public FrmEquipamento(ClsEquipamento pEquipamento, bool pVisualizarOuNovo) : base(EnumModulo.cadastro_equipamento)
        {
            InitializeComponent();
            this.bdsEquipamento.DataSource = pEquipamento;
            // True opens the given record in browse state; false starts the new state with it
            // already bound.
            if (pVisualizarOuNovo)
                EstadoBuscar();
            else
                EstadoNovo();
            this.txtCodigo.GotFocus += new EventHandler(this.txtCodigo_GotFocus);
            this.txtCodigo.TextChanged += new EventHandler(this.txtCodigo_TextChanged);
            this.txtCodigo.LostFocus += new EventHandler(this.txtCodigo_LostFocus);
        }

        #endregion

        #region Transparency

        public override void EstadoNovo()
        {
            this.txtCodigo.TabStop = false;
            base.EstadoNovo();
            this.txtCodigo.TabStop = true;
        }

        private void frmEquipamentoBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // The search form passes the chosen record as the sender.
            this.bdsEquipamento.DataSource = (ClsEquipamento)sender;
            EstadoBuscar();
        }

        public override void btnNovo_Click(object sender, EventArgs e)
        {
            // A fresh record is bound before the base switches state, so the controls start out
            // empty.
            this.bdsEquipamento.DataSource = new ClsEquipamento();
            base.btnNovo_Click(sender, e);
        }

        public override void btnAlterar_Click(object sender, EventArgs e)
        {
            // Cloning here keeps the values from before the edit, so they survive the user's
            // changes until Salvar applies them.
            _equipamentoOld = ((ClsEquipamento)this.bdsEquipamento.Current).Clone();
            base.btnAlterar_Click(sender, e);
        }

        public override void btnExcluir_Click_Yes()
        {
            try
            {
                ((ClsEquipamento)this.bdsEquipamento.Current).Delete();
            }
            catch (NpgsqlException pEx)
            {
                Cursor.Current = Cursors.Default;
                // 23503 is PostgreSQL's foreign key violation, meaning other rows still reference
                // this equipment. The return skips the base handler.
                if (pEx.Code == "23503")
                    MessageBox.Show("Não foi possível excluir.\nEquipamento está sendo utilizado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                    MessageBox.Show(pEx.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            catch (Exception pEx)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(pEx.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            base.btnExcluir_Click_Yes();
        }

        public override void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.EstadoAtual == Estados.Novo)
                {
                    ((ClsEquipamento)this.bdsEquipamento.Current).Save();
                    // Rebinding after Save makes the controls show any values Save set on the
                    // record, such as a generated code.
                    this.bdsEquipamento.ResetBindings(false);
                }
                else
                    _equipamentoOld.Update(((ClsEquipamento)this.bdsEquipamento.Current));
                _equipamentoOld = ((ClsEquipamento)this.bdsEquipamento.Current).Clone();
            }
            catch (NpgsqlException pEx)
            {
                Cursor.Current = Cursors.Default;
                // 23505 is PostgreSQL's unique violation, shown as a duplicate equipment message.
                if (pEx.Code == "23505")
                    MessageBox.Show("Equipamento já cadastrado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                    MessageBox.Show(pEx.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            catch (Exception pEx)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(pEx.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The base handler receives the new clone as its sender, not the control that raised
            // the click.
            base.btnSalvar_Click(_equipamentoOld, e);
        }

        private void dtgItens_AddNewItem_User(object sender, EventArgs e)
        {
            ((ClsEquipamento)this.bdsEquipamento.Current).AdicionarItem(new ClsEquipamentoItem(((ClsEquipamento)this.bdsEquipamento.Current)));
            // The bindings are reset so the grid picks up the new item; the code then moves to the
            // last row and focuses the grid.
            this.bdsEquipamento.ResetBindings(false);
            this.bdsItem.MoveLast();
            this.dtgItens.Focus();
        }
        #endregion

        #region Methods

        private void txtCodigo_GotFocus(object sender, EventArgs e)
        {
            if (this.EstadoAtual == Estados.Novo)
            {
                // In the new state only, the tip about the code being generated shows for 4000 ms.
                // Typing or leaving the field hides it.
                this.ttpCodigo.Show("Gerado automaticamente se não informado", this.txtCodigo, 4000);
            }
        }

        private void txtCodigo_TextChanged(object sender, EventArgs e)
        {
            this.ttpCodigo.Hide(this.txtCodigo);
        }

        private void txtCodigo_LostFocus(object sender, EventArgs e)
        {
            this.ttpCodigo.Hide(this.txtCodigo);
        }

        private void btnVisualizarEquipamentoItem_Click(object sender, EventArgs e)
        {
            // Nothing happens when no item is selected. The history report opens as a child of the
            // same MDI parent.
            if (bdsItem.Current != null)
            {
                this.Cursor = Cursors.WaitCursor;
                Relatorios.Comercial.OS.Equipamento.FrmRelOSEquipamentoItem frm = new Relatorios.Comercial.OS.Equipamento.FrmRelOSEquipamentoItem((ClsEquipamentoItem)bdsItem.Current);
                frm.MdiParent = this.MdiParent;
                frm.Show();
                this.Cursor = Cursors.Default;
            }
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// bdsItem reads the Itens member of bdsEquipamento. The grid is read-only and blocks row
        /// adding, so new items come only through AddNewItem_User. The search form is set as this
        /// form's FrmModeloBusca.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.groupBoxDefault1 = new GroupBoxDefault();
            this.txtDescricao = new TextBoxDefault();
            this.bdsEquipamento = new BindingSourceDefault(this.components);
            this.labelDefault1 = new LabelDefault();
            this.labelDefault2 = new LabelDefault();
            this.txtCodigo = new TextBoxDefault();
            this.bdsItem = new BindingSourceDefault(this.components);
            this.dtgItens = new DataGridViewChange();
            this.identificadorDataGridViewTextBoxColumn = new DataGridViewTextBoxColumnDefault();
            this.obsDataGridViewTextBoxColumn = new DataGridViewTextBoxColumnDefault();
            this.uscInAltDelItem = new UserControlInAltDel();
            this.frmEquipamentoBusca = new FrmEquipamentoBusca();
            this.ttpCodigo = new ToolTipDefault(this.components);
            this.btnVisualizarEquipamentoItem = new ButtonDefault();
            this.groupBoxDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEquipamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new Point(0, 253);
            this.pnlDefault.Size = new Size(430, 30);
            this.pnlDefault.TabIndex = 3;
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.txtDescricao);
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.Controls.Add(this.labelDefault2);
            this.groupBoxDefault1.Controls.Add(this.txtCodigo);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new Point(4, -1);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new Size(422, 49);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            // 
            // txtDescricao
            // 
            this.txtDescricao.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtDescricao.AutoState_User = true;
            this.txtDescricao.BackColor = SystemColors.Control;
            this.txtDescricao.CampoObrigatorio = true;
            this.txtDescricao.DataBindings.Add(new Binding("Text", this.bdsEquipamento, "Descricao", true, DataSourceUpdateMode.OnPropertyChanged));
            this.txtDescricao.EnabledAnteriorBusca = false;
            this.txtDescricao.Location = new Point(193, 18);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.ReadOnly = true;
            this.txtDescricao.Size = new Size(221, 20);
            this.txtDescricao.TabIndex = 21;
            this.txtDescricao.TipoValor_User = TextBoxDefault.TiposValor.Texto;
            this.txtDescricao.ValorPadrao_User = "0";
            // 
            // bdsEquipamento
            // 
            this.bdsEquipamento.DataSource = typeof(ClsEquipamento);
            this.bdsEquipamento.SupportsSorting_User = true;
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new Point(6, 21);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new Size(43, 13);
            this.labelDefault1.TabIndex = 18;
            this.labelDefault1.Text = "Código:";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new Point(129, 21);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new Size(58, 13);
            this.labelDefault2.TabIndex = 19;
            this.labelDefault2.Text = "Descrição:";
            // 
            // txtCodigo
            // 
            this.txtCodigo.AutoState_User = true;
            this.txtCodigo.BackColor = SystemColors.Control;
            this.txtCodigo.DataBindings.Add(new Binding("Text", this.bdsEquipamento, "Codigo", true, DataSourceUpdateMode.OnPropertyChanged));
            this.txtCodigo.EnabledAnteriorBusca = false;
            this.txtCodigo.Location = new Point(55, 18);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.ReadOnly = true;
            this.txtCodigo.Size = new Size(68, 20);
            this.txtCodigo.TabIndex = 20;
            this.txtCodigo.TipoValor_User = TextBoxDefault.TiposValor.Texto;
            this.txtCodigo.ValorPadrao_User = "0";
            // 
            // bdsItem
            // 
            this.bdsItem.DataMember = "Itens";
            this.bdsItem.DataSource = this.bdsEquipamento;
            this.bdsItem.SupportsSorting_User = true;
            // 
            // dtgItens
            // 
            this.dtgItens.AllowUserToAddRows = false;
            this.dtgItens.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgItens.AllowUserToResizeRows = false;
            this.dtgItens.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dtgItens.AutoGenerateColumns = false;
            this.dtgItens.AutoState_User = true;
            this.dtgItens.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dtgItens.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgItens.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgItens.Columns.AddRange(new DataGridViewColumn[] {
            this.identificadorDataGridViewTextBoxColumn,
            this.obsDataGridViewTextBoxColumn});
            this.dtgItens.DataSource = this.bdsItem;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dtgItens.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgItens.EnabledAnteriorBusca = false;
            this.dtgItens.Location = new Point(4, 54);
            this.dtgItens.Name = "dtgItens";
            this.dtgItens.ReadOnly = true;
            this.dtgItens.RightToLeft = RightToLeft.No;
            this.dtgItens.RowHeadersWidth = 25;
            this.dtgItens.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dtgItens.Size = new Size(422, 169);
            this.dtgItens.StandardTab = true;
            this.dtgItens.TabIndex = 1;
            this.dtgItens.AddNewItem_User += new EventHandler(this.dtgItens_AddNewItem_User);
            // 
            // identificadorDataGridViewTextBoxColumn
            // 
            this.identificadorDataGridViewTextBoxColumn.DataPropertyName = "Identificador";
            this.identificadorDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.identificadorDataGridViewTextBoxColumn.HeaderText = "Identificador";
            this.identificadorDataGridViewTextBoxColumn.Name = "identificadorDataGridViewTextBoxColumn";
            this.identificadorDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // obsDataGridViewTextBoxColumn
            // 
            this.obsDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.obsDataGridViewTextBoxColumn.DataPropertyName = "Obs";
            this.obsDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.obsDataGridViewTextBoxColumn.HeaderText = "Observação";
            this.obsDataGridViewTextBoxColumn.Name = "obsDataGridViewTextBoxColumn";
            this.obsDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // uscInAltDelItem
            // 
            this.uscInAltDelItem.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.uscInAltDelItem.AutoState_User = true;
            this.uscInAltDelItem.BackColor = Color.Transparent;
            this.uscInAltDelItem.EnabledAnteriorBusca = false;
            this.uscInAltDelItem.Location = new Point(342, 225);
            this.uscInAltDelItem.Name = "uscInAltDelItem";
            this.uscInAltDelItem.Owner_User = this.dtgItens;
            this.uscInAltDelItem.Size = new Size(86, 24);
            this.uscInAltDelItem.TabIndex = 2;
            this.uscInAltDelItem.TabStop = false;
            // 
            // frmEquipamentoBusca
            // 
            this.frmEquipamentoBusca.AbreFiltrado_User = true;
            this.frmEquipamentoBusca.BackColor = Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmEquipamentoBusca.BackColor_User = Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmEquipamentoBusca.ClientSize = new Size(448, 296);
            this.frmEquipamentoBusca.FrmModeloBusca = null;
            this.frmEquipamentoBusca.FrmOwner = this;
            this.frmEquipamentoBusca.HelpKeyword_User = null;
            this.frmEquipamentoBusca.KeyPreview = true;
            this.frmEquipamentoBusca.Location = new Point(1817, 217);
            this.frmEquipamentoBusca.MinimumSize = new Size(464, 334);
            this.frmEquipamentoBusca.Name = "frmEquipamentoBusca";
            this.frmEquipamentoBusca.ShowIcon = false;
            this.frmEquipamentoBusca.ShowInTaskbar = false;
            this.frmEquipamentoBusca.SizeGripStyle = SizeGripStyle.Hide;
            this.frmEquipamentoBusca.StartPosition = FormStartPosition.CenterScreen;
            this.frmEquipamentoBusca.Text = "Buscar Equipamento";
            this.frmEquipamentoBusca.Visible = false;
            this.frmEquipamentoBusca.btnInAltClick_user += new EventHandler(this.frmEquipamentoBusca_btnInAltClick_user);
            // 
            // ttpCodigo
            // 
            this.ttpCodigo.ToolTipTitle = "Código do equipamento";
            // 
            // btnVisualizarEquipamentoItem
            // 
            this.btnVisualizarEquipamentoItem.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnVisualizarEquipamentoItem.AutoState_User = false;
            this.btnVisualizarEquipamentoItem.EnabledAnteriorBusca = false;
            this.btnVisualizarEquipamentoItem.Image = global::JalneRo.Properties.Resources.eye_16;
            this.btnVisualizarEquipamentoItem.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnVisualizarEquipamentoItem.Location = new Point(4, 227);
            this.btnVisualizarEquipamentoItem.Name = "btnVisualizarEquipamentoItem";
            this.btnVisualizarEquipamentoItem.Size = new Size(103, 22);
            this.btnVisualizarEquipamentoItem.TabIndex = 8;
            this.btnVisualizarEquipamentoItem.Text = "histórico OS ...";
            this.btnVisualizarEquipamentoItem.TextAlign = ContentAlignment.MiddleRight;
            this.btnVisualizarEquipamentoItem.UseVisualStyleBackColor = true;
            this.btnVisualizarEquipamentoItem.Click += new EventHandler(this.btnVisualizarEquipamentoItem_Click);
            // 
            // FrmEquipamento
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(430, 283);
            this.Controls.Add(this.btnVisualizarEquipamentoItem);
            this.Controls.Add(this.groupBoxDefault1);
            this.Controls.Add(this.uscInAltDelItem);
            this.Controls.Add(this.dtgItens);
            this.FrmModeloBusca = this.frmEquipamentoBusca;
            this.MinimumSize = new Size(446, 321);
            this.Name = "FrmEquipamento";
            this.Text = "Equipamento";
            this.Controls.SetChildIndex(this.dtgItens, 0);
            this.Controls.SetChildIndex(this.uscInAltDelItem, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.btnVisualizarEquipamentoItem, 0);
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEquipamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
