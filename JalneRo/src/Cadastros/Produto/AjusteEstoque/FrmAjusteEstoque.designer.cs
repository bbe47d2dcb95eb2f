using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Produto.AjusteEstoque.Motivo;
using JalneRo.Cadastros.SetorEstoque;
using JalneRo.Padroes;
using JalneRo.Padroes.Comparers;
using Npgsql;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Componentes.Behaviors.FormatarColuna;
using FenvoVex.Mensagem;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace JalneRo.Cadastros.Produto.AjusteEstoque
{
    public class FrmAjusteEstoque : JalneRo.Padroes.FrmModeloSimple
    {
        private LabelDefault lblDisplayQtdProdutos;
        private UserControlInAltDel userControlInAltDelItens;
        private LabelDefault labelDefault2;
        private ButtonDefault btnLimparTodos;
        private UserControlInAltDel userControlInAltDelProdutos;
        private DataGridViewChange dtgProdutos;
        private BindingSourceDefault bdsMotivos;
        private FrmProdutoBusca frmProdutoBusca;
        private ClsAjusteEstoque _ajusteEstoque = new ClsAjusteEstoque(null, null, new List<ClsAjusteEstoqueItem>());
        private ContextMenuStripDefault cmsOpcoes;
        private ToolStripMenuItemDefault tsmiAplicarEstoqueEmTodos;
        private GroupBoxDefault groupBoxDefault1;
        private LabelDefault labelDefault5;
        private LabelDefault labelDefault4;
        private ComboBoxDefault cmbMotivo;
        private ComboBoxDefault cmbSetor;
        private BindingSourceDefault bdsAjusteEstoque;
        private BindingSourceDefault bdsAjusteEstoqueItem;
        private BindingSourceDefault bdsSetoresEstoque;
        private DataGridViewTextBoxColumnDefault codigoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault descricaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault unidadeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault qtdEstoqueDataGridViewTextBoxColumn;
        private IContainer components = null;

        public FrmAjusteEstoque() : base(Eoperacao.Update, EnumModulo.estoque_ajuste_estoque)
        {
            InitializeComponent();

            bdsSetoresEstoque.DataSource = ClsSetorEstoque.Get();
            bdsMotivos.DataSource = ClsAjusteEstoqueMotivo.Get();
            bdsAjusteEstoque.DataSource = _ajusteEstoque;

            if (bdsSetoresEstoque.Count > 1)
                cmbSetor.SelectedIndex = -1;
            cmbMotivo.SelectedIndex = -1;
        }

        private void AtualizaDisplayAjuste()
        {
            lblDisplayQtdProdutos.Text = $"{_ajusteEstoque.Itens.Count.ToString()} produto(s) para ajuste";
            lblDisplayQtdProdutos.Refresh();
        }

        protected override void ComponentesValueChanged_User(object sender, EventArgs e)
        {
            if (sender == qtdEstoqueDataGridViewTextBoxColumn)
                base.ComponentesValueChanged_User(sender, e);
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (_ajusteEstoque.Motivo == null)
                    throw new Exception("Selecione um motivo para esta alteração de estoque.");

                if (MessageBox.Show($"Deseja salvar o ajuste de estoque?\nMotivo: {_ajusteEstoque.Motivo.Motivo}", "Ajuste de Estoque", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    foreach (ClsAjusteEstoqueItem item in _ajusteEstoque.Itens)
                        item.Ajustar();
                    base.btnInAlt_Click(sender, e);
                    MessageBox.Show("Ajuste de estoque realizado com sucesso.", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    btnLimparTodos_Click("sucesso", null);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;
        }

        private void btnLimparTodos_Click(object sender, EventArgs e)
        {
            if (sender.Equals("sucesso"))
            {
                _ajusteEstoque.Itens.Clear();
                AtualizaDisplayAjuste();
            }
            else
            {
                if (MessageBox.Show("Deseja remover todos os produtos da lista?", "Remover produtos", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    _ajusteEstoque.Itens.Clear();
                    AtualizaDisplayAjuste();
                }
            }
            bdsAjusteEstoque.ResetBindings(false);
        }

        private void cmsOpcoes_Opening(object sender, CancelEventArgs e)
        {
            if (bdsAjusteEstoqueItem.Current != null)
            {
                tsmiAplicarEstoqueEmTodos.Text = $"Aplicar estoque \"{((ClsAjusteEstoqueItem)bdsAjusteEstoqueItem.Current).QtdEstoqueSetor}\" em todos";
            }
        }

        private void tsmiAplicarEstoqueEmTodos_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (bdsAjusteEstoqueItem.Current != null)
            {
                if (MessageBox.Show($"Deseja aplicar estoque \"{((ClsAjusteEstoqueItem)bdsAjusteEstoqueItem.Current).QtdEstoqueSetor}\" em todos os produtos?", "Aplicar Estoque", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        decimal estoqueSelecionado = ((ClsAjusteEstoqueItem)bdsAjusteEstoqueItem.Current).QtdEstoqueSetor;
                        _ajusteEstoque.Itens.ForEach(it => it.QtdEstoqueSetor = estoqueSelecionado);
                        bdsAjusteEstoque.ResetBindings(false);
                        if (dtgProdutos.Rows.Count > 0)
                            ComponentesValueChanged_User(qtdEstoqueDataGridViewTextBoxColumn, e);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    MessageBox.Show("Estoque aplicado com sucesso.", "Aplicar Estoque", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            Cursor = Cursors.Default;
        }

        private void dtgProdutos_AddNewItem_User(object sender, EventArgs e)
        {
            try
            {
                if (_ajusteEstoque.SetorEstoque == null)
                    throw new Exception("Selecione um setor de estoque.");

                frmProdutoBusca?.ShowDialog();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.Ok, EnumMensagemIcon.Information);
            }
        }

        private void dtgProdutos_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            try
            {
                e.Cancel = true;
                if (MessageBox.Show("Deseja remover o produto?", "Remover produto", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    _ajusteEstoque.Itens.Remove((ClsAjusteEstoqueItem)bdsAjusteEstoqueItem.Current);
                    bdsAjusteEstoque.ResetBindings(false);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void dtgProdutos_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dtgProdutos.Rows.Count > 0)
                ComponentesValueChanged_User(qtdEstoqueDataGridViewTextBoxColumn, e);
        }

        private void frmProdutoBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            if (sender != null)
            {
                List<ClsProdutoFull> produtos = _ajusteEstoque.Itens.Select(it => it.GetProdutoNew()).ToList();
                produtos.Sort(new ClsProdutoComparer());
                List<ClsProdutoFull> resultado = ClsProdutoFull.Get(null, null, ((List<ClsProduto>)sender).Select(it => it.GetId()).ToList(), null);

                foreach (ClsProdutoFull item in resultado)
                {
                    int index = produtos.BinarySearch(item, new ClsProdutoComparer());

                    if (index < 0)
                    {
                        _ajusteEstoque.Itens.Add(new ClsAjusteEstoqueItem(_ajusteEstoque, item));
                        AtualizaDisplayAjuste();
                    }
                }
            }
            bdsAjusteEstoque.ResetBindings(false);
        }

        private void cmbMotivo_AddNewItem_User(object sender, EventArgs e)
        {
            Motivo.FrmAjusteEstoqueMotivo frmMotivo = new Motivo.FrmAjusteEstoqueMotivo(Eoperacao.Inserir, null);
            frmMotivo.btnConfirmarClick_User += (s1, e1) =>
            {
                if (s1 != null)
                {
                    ClsAjusteEstoqueMotivo item = (ClsAjusteEstoqueMotivo)s1;
                    bdsMotivos.Add(item);
                    bdsMotivos.ResetBindings(false);
                    bdsMotivos.MoveLast();
                    cmbMotivo.DataBindings["SelectedItem"].WriteValue();
                }
            };
            frmMotivo.ShowDialog();
        }

        private void cmbMotivo_UpdateItem_User(object sender, EventArgs e)
        {
            Motivo.FrmAjusteEstoqueMotivo frmMotivo = new Motivo.FrmAjusteEstoqueMotivo(Eoperacao.Alterar, (ClsAjusteEstoqueMotivo)bdsMotivos.Current);
            frmMotivo.btnConfirmarClick_User += (s1, e1) =>
            {
                bdsMotivos.ResetBindings(false);
            };
            frmMotivo.ShowDialog();
        }

        private void cmbMotivo_DeleteItem_User(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Deseja remover motivo?", "Remover motivo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    ((ClsAjusteEstoqueMotivo)bdsMotivos.Current).Delete();
                    bdsMotivos.Remove(bdsMotivos.Current);
                    bdsMotivos.ResetBindings(false);
                    cmbMotivo.DataBindings["SelectedItem"].WriteValue();
                }
            }
            catch (NpgsqlException ex)
            {
                if (ex.Code == "23503")
                    MessageBox.Show("Não foi possível excluir.\nExiste dado sendo utilizado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void cmbSetor_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(_ajusteEstoque != null)
            {
                _ajusteEstoque.SetorEstoque = cmbSetor.SelectedItem == null ? null : (ClsSetorEstoque)cmbSetor.SelectedItem;
                bdsAjusteEstoque.ResetBindings(false);
            }
        }

        private void dtgProdutos_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Valida Qtd Estoque
            if(e.ColumnIndex == 3 && e.RowIndex != dtgProdutos.NewRowIndex)
            {
                double value;
                if(double.TryParse(e.FormattedValue?.ToString(), out value) && value < 0)
                {
                    MessageBox.Show("Não é possível informar um valor menor que 0.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    dtgProdutos.CurrentCell.Value = null;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.lblDisplayQtdProdutos = new LabelDefault();
            this.userControlInAltDelItens = new UserControlInAltDel();
            this.cmbMotivo = new ComboBoxDefault();
            this.bdsAjusteEstoque = new BindingSourceDefault(this.components);
            this.bdsMotivos = new BindingSourceDefault(this.components);
            this.labelDefault2 = new LabelDefault();
            this.btnLimparTodos = new ButtonDefault();
            this.userControlInAltDelProdutos = new UserControlInAltDel();
            this.dtgProdutos = new DataGridViewChange();
            this.codigoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumnDefault();
            this.descricaoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumnDefault();
            this.unidadeDataGridViewTextBoxColumn = new DataGridViewTextBoxColumnDefault();
            this.qtdEstoqueDataGridViewTextBoxColumn = new DataGridViewTextBoxColumnDefault();
            this.cmsOpcoes = new ContextMenuStripDefault();
            this.tsmiAplicarEstoqueEmTodos = new ToolStripMenuItemDefault();
            this.bdsAjusteEstoqueItem = new BindingSourceDefault(this.components);
            this.frmProdutoBusca = new FrmProdutoBusca();
            this.groupBoxDefault1 = new GroupBoxDefault();
            this.cmbSetor = new ComboBoxDefault();
            this.bdsSetoresEstoque = new BindingSourceDefault(this.components);
            this.labelDefault5 = new LabelDefault();
            this.labelDefault4 = new LabelDefault();
            ((ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((ISupportInitialize)(this.bdsAjusteEstoque)).BeginInit();
            ((ISupportInitialize)(this.bdsMotivos)).BeginInit();
            ((ISupportInitialize)(this.dtgProdutos)).BeginInit();
            this.cmsOpcoes.SuspendLayout();
            ((ISupportInitialize)(this.bdsAjusteEstoqueItem)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            ((ISupportInitialize)(this.bdsSetoresEstoque)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new Point(0, 406);
            this.pnlDefault.Size = new Size(729, 30);
            // 
            // lblDisplayQtdProdutos
            // 
            this.lblDisplayQtdProdutos.AutoSize = true;
            this.lblDisplayQtdProdutos.AutoState_User = true;
            this.lblDisplayQtdProdutos.BackColor = Color.Transparent;
            this.lblDisplayQtdProdutos.EnabledAnteriorBusca = false;
            this.lblDisplayQtdProdutos.Location = new Point(54, 62);
            this.lblDisplayQtdProdutos.Name = "lblDisplayQtdProdutos";
            this.lblDisplayQtdProdutos.Size = new Size(118, 13);
            this.lblDisplayQtdProdutos.TabIndex = 2;
            this.lblDisplayQtdProdutos.Text = "0 produto(s) para ajuste";
            // 
            // userControlInAltDelItens
            // 
            this.userControlInAltDelItens.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.userControlInAltDelItens.AutoState_User = true;
            this.userControlInAltDelItens.BackColor = Color.Transparent;
            this.userControlInAltDelItens.EnabledAnteriorBusca = false;
            this.userControlInAltDelItens.Location = new Point(599, 17);
            this.userControlInAltDelItens.Name = "userControlInAltDelItens";
            this.userControlInAltDelItens.Owner_User = this.cmbMotivo;
            this.userControlInAltDelItens.Size = new Size(86, 24);
            this.userControlInAltDelItens.TabIndex = 4;
            this.userControlInAltDelItens.TabStop = false;
            // 
            // cmbMotivo
            // 
            this.cmbMotivo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cmbMotivo.AutoState_User = false;
            this.cmbMotivo.BackColor = Color.AliceBlue;
            this.cmbMotivo.DataBindings.Add(new Binding("SelectedItem", this.bdsAjusteEstoque, "Motivo", true, DataSourceUpdateMode.OnPropertyChanged));
            this.cmbMotivo.DataSource = this.bdsMotivos;
            this.cmbMotivo.DisplayMember = "Motivo";
            this.cmbMotivo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbMotivo.DropDownStyleDefault = ComboBoxStyle.DropDownList;
            this.cmbMotivo.EnabledAnteriorBusca = false;
            this.cmbMotivo.FormattingEnabled = true;
            this.cmbMotivo.Location = new Point(284, 19);
            this.cmbMotivo.Name = "cmbMotivo";
            this.cmbMotivo.ReadOnly_User = false;
            this.cmbMotivo.Size = new Size(312, 21);
            this.cmbMotivo.TabIndex = 3;
            this.cmbMotivo.ValueMember = "Motivo";
            this.cmbMotivo.AddNewItem_User += new EventHandler(this.cmbMotivo_AddNewItem_User);
            this.cmbMotivo.UpdateItem_User += new EventHandler(this.cmbMotivo_UpdateItem_User);
            this.cmbMotivo.DeleteItem_User += new EventHandler(this.cmbMotivo_DeleteItem_User);
            // 
            // bdsAjusteEstoque
            // 
            this.bdsAjusteEstoque.DataSource = typeof(ClsAjusteEstoque);
            this.bdsAjusteEstoque.SupportsSorting_User = true;
            // 
            // bdsMotivos
            // 
            this.bdsMotivos.DataSource = typeof(ClsAjusteEstoqueMotivo);
            this.bdsMotivos.SupportsSorting_User = true;
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new Point(4, 62);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new Size(52, 13);
            this.labelDefault2.TabIndex = 1;
            this.labelDefault2.Text = "Produtos:";
            // 
            // btnLimparTodos
            // 
            this.btnLimparTodos.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnLimparTodos.AutoState_User = true;
            this.btnLimparTodos.EnabledAnteriorBusca = false;
            this.btnLimparTodos.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnLimparTodos.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnLimparTodos.Location = new Point(5, 378);
            this.btnLimparTodos.Name = "btnLimparTodos";
            this.btnLimparTodos.Size = new Size(102, 24);
            this.btnLimparTodos.TabIndex = 4;
            this.btnLimparTodos.TabStop = false;
            this.btnLimparTodos.Text = "Remover todos";
            this.btnLimparTodos.UseVisualStyleBackColor = true;
            this.btnLimparTodos.Click += new EventHandler(this.btnLimparTodos_Click);
            // 
            // userControlInAltDelProdutos
            // 
            this.userControlInAltDelProdutos.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.userControlInAltDelProdutos.AutoState_User = true;
            this.userControlInAltDelProdutos.BackColor = Color.Transparent;
            this.userControlInAltDelProdutos.EnabledAnteriorBusca = false;
            this.userControlInAltDelProdutos.Location = new Point(638, 378);
            this.userControlInAltDelProdutos.Name = "userControlInAltDelProdutos";
            this.userControlInAltDelProdutos.Owner_User = this.dtgProdutos;
            this.userControlInAltDelProdutos.Size = new Size(86, 24);
            this.userControlInAltDelProdutos.TabIndex = 5;
            this.userControlInAltDelProdutos.TabStop = false;
            // 
            // dtgProdutos
            // 
            this.dtgProdutos.AllowUserToAddRows = false;
            this.dtgProdutos.AllowUserToAlterStructOnReadOnly_User = true;
            this.dtgProdutos.AllowUserToResizeRows = false;
            this.dtgProdutos.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dtgProdutos.AutoGenerateColumns = false;
            this.dtgProdutos.AutoState_User = false;
            this.dtgProdutos.BackColorEdit_User = Color.FromArgb(222, 236, 221);
            this.dtgProdutos.BackgroundColor = Color.AliceBlue;
            this.dtgProdutos.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgProdutos.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dtgProdutos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgProdutos.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgProdutos.Columns.AddRange(new DataGridViewColumn[] {
            this.codigoDataGridViewTextBoxColumn,
            this.descricaoDataGridViewTextBoxColumn,
            this.unidadeDataGridViewTextBoxColumn,
            this.qtdEstoqueDataGridViewTextBoxColumn});
            this.dtgProdutos.ContextMenuStrip = this.cmsOpcoes;
            this.dtgProdutos.CurrentBackColorEdit_User = Color.FromArgb(181, 213, 179);
            this.dtgProdutos.CurrentBackColorNotEdit_User = Color.FromArgb(223, 225, 240);
            this.dtgProdutos.DataSource = this.bdsAjusteEstoqueItem;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(238, 239, 247);
            dataGridViewCellStyle2.SelectionForeColor = Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dtgProdutos.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgProdutos.EnabledAnteriorBusca = false;
            this.dtgProdutos.Location = new Point(5, 77);
            this.dtgProdutos.Name = "dtgProdutos";
            this.dtgProdutos.RightToLeft = RightToLeft.No;
            this.dtgProdutos.RowHeadersWidth = 25;
            this.dtgProdutos.SelectionBackColorEdit_User = Color.FromArgb(205, 227, 204);
            this.dtgProdutos.SelectionBackColorNotEdit_User = Color.FromArgb(238, 239, 247);
            this.dtgProdutos.SelectionForeColor_User = Color.FromArgb(0, 0, 0);
            this.dtgProdutos.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dtgProdutos.Size = new Size(719, 298);
            this.dtgProdutos.StandardTab = true;
            this.dtgProdutos.TabIndex = 3;
            this.dtgProdutos.AddNewItem_User += new EventHandler(this.dtgProdutos_AddNewItem_User);
            this.dtgProdutos.RowRemoving_User += new DataGridViewRowCancelEventHandler(this.dtgProdutos_RowRemoving_User);
            this.dtgProdutos.CellValidating += new DataGridViewCellValidatingEventHandler(this.dtgProdutos_CellValidating);
            this.dtgProdutos.CellValueChanged += new DataGridViewCellEventHandler(this.dtgProdutos_CellValueChanged);
            // 
            // codigoDataGridViewTextBoxColumn
            // 
            this.codigoDataGridViewTextBoxColumn.DataPropertyName = "Codigo";
            this.codigoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.codigoDataGridViewTextBoxColumn.HeaderText = "Código";
            this.codigoDataGridViewTextBoxColumn.Name = "codigoDataGridViewTextBoxColumn";
            this.codigoDataGridViewTextBoxColumn.ReadOnly = true;
            this.codigoDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            // 
            // descricaoDataGridViewTextBoxColumn
            // 
            this.descricaoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.descricaoDataGridViewTextBoxColumn.DataPropertyName = "Descricao";
            this.descricaoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.descricaoDataGridViewTextBoxColumn.HeaderText = "Descrição";
            this.descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
            this.descricaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.descricaoDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            // 
            // unidadeDataGridViewTextBoxColumn
            // 
            this.unidadeDataGridViewTextBoxColumn.DataPropertyName = "Unidade";
            this.unidadeDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.unidadeDataGridViewTextBoxColumn.HeaderText = "UN";
            this.unidadeDataGridViewTextBoxColumn.Name = "unidadeDataGridViewTextBoxColumn";
            this.unidadeDataGridViewTextBoxColumn.ReadOnly = true;
            this.unidadeDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            this.unidadeDataGridViewTextBoxColumn.Width = 30;
            // 
            // qtdEstoqueDataGridViewTextBoxColumn
            // 
            this.qtdEstoqueDataGridViewTextBoxColumn.DataPropertyName = "QtdEstoqueSetor";
            this.qtdEstoqueDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.qtdEstoqueDataGridViewTextBoxColumn.HeaderText = "Estoque";
            this.qtdEstoqueDataGridViewTextBoxColumn.Name = "qtdEstoqueDataGridViewTextBoxColumn";
            this.qtdEstoqueDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            this.qtdEstoqueDataGridViewTextBoxColumn.Format_User = TiposFormatacao.Quantidade;
            // 
            // cmsOpcoes
            // 
            this.cmsOpcoes.Items.AddRange(new ToolStripItem[] {
            this.tsmiAplicarEstoqueEmTodos});
            this.cmsOpcoes.Name = "cmsOpcoes";
            this.cmsOpcoes.Size = new Size(210, 54);
            this.cmsOpcoes.Opening += new CancelEventHandler(this.cmsOpcoes_Opening);
            // 
            // tsmiAplicarEstoqueEmTodos
            // 
            this.tsmiAplicarEstoqueEmTodos.Name = "tsmiAplicarEstoqueEmTodos";
            this.tsmiAplicarEstoqueEmTodos.Size = new Size(209, 22);
            this.tsmiAplicarEstoqueEmTodos.Text = "Aplicar estoque em todos";
            this.tsmiAplicarEstoqueEmTodos.Click += new EventHandler(this.tsmiAplicarEstoqueEmTodos_Click);
            // 
            // bdsAjusteEstoqueItem
            // 
            this.bdsAjusteEstoqueItem.DataMember = "Itens";
            this.bdsAjusteEstoqueItem.DataSource = this.bdsAjusteEstoque;
            this.bdsAjusteEstoqueItem.SupportsSorting_User = true;
            // 
            // frmProdutoBusca
            // 
            this.frmProdutoBusca.BackColor = Color.FromArgb(185, 209, 234);
            this.frmProdutoBusca.BackColor_User = Color.FromArgb(185, 209, 234);
            this.frmProdutoBusca.ClientSize = new Size(831, 468);
            this.frmProdutoBusca.FrmModeloBusca = null;
            this.frmProdutoBusca.FrmOwner = null;
            this.frmProdutoBusca.HelpKeyword_User = null;
            this.frmProdutoBusca.KeyPreview = true;
            this.frmProdutoBusca.Location = new Point(0, 0);
            this.frmProdutoBusca.MinimumSize = new Size(819, 507);
            this.frmProdutoBusca.MultiSelect_User = true;
            this.frmProdutoBusca.Name = "frmProdutoBusca";
            this.frmProdutoBusca.ShowIcon = false;
            this.frmProdutoBusca.ShowInTaskbar = false;
            this.frmProdutoBusca.SizeGripStyle = SizeGripStyle.Hide;
            this.frmProdutoBusca.StartPosition = FormStartPosition.CenterScreen;
            this.frmProdutoBusca.Text = "Buscar Produto";
            this.frmProdutoBusca.Visible = false;
            this.frmProdutoBusca.btnInAltClick_user += new EventHandler(this.frmProdutoBusca_btnInAltClick_user);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.cmbMotivo);
            this.groupBoxDefault1.Controls.Add(this.cmbSetor);
            this.groupBoxDefault1.Controls.Add(this.labelDefault5);
            this.groupBoxDefault1.Controls.Add(this.labelDefault4);
            this.groupBoxDefault1.Controls.Add(this.userControlInAltDelItens);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new Point(5, 0);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new Size(719, 56);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            // 
            // cmbSetor
            // 
            this.cmbSetor.AutoState_User = false;
            this.cmbSetor.BackColor = Color.AliceBlue;
            this.cmbSetor.DataSource = this.bdsSetoresEstoque;
            this.cmbSetor.DisplayMember = "Descricao";
            this.cmbSetor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSetor.DropDownStyleDefault = ComboBoxStyle.DropDownList;
            this.cmbSetor.EnabledAnteriorBusca = false;
            this.cmbSetor.FormattingEnabled = true;
            this.cmbSetor.Location = new Point(71, 19);
            this.cmbSetor.Name = "cmbSetor";
            this.cmbSetor.ReadOnly_User = false;
            this.cmbSetor.Size = new Size(159, 21);
            this.cmbSetor.TabIndex = 1;
            this.cmbSetor.ValueMember = "Descricao";
            this.cmbSetor.SelectedIndexChanged += new EventHandler(this.cmbSetor_SelectedIndexChanged);
            // 
            // bdsSetoresEstoque
            // 
            this.bdsSetoresEstoque.DataSource = typeof(ClsSetorEstoque);
            this.bdsSetoresEstoque.SupportsSorting_User = true;
            // 
            // labelDefault5
            // 
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new Point(236, 22);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new Size(42, 13);
            this.labelDefault5.TabIndex = 2;
            this.labelDefault5.Text = "Motivo:";
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new Point(30, 22);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new Size(35, 13);
            this.labelDefault4.TabIndex = 0;
            this.labelDefault4.Text = "Setor:";
            // 
            // FrmAjusteEstoque
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(729, 436);
            this.Controls.Add(this.groupBoxDefault1);
            this.Controls.Add(this.lblDisplayQtdProdutos);
            this.Controls.Add(this.labelDefault2);
            this.Controls.Add(this.btnLimparTodos);
            this.Controls.Add(this.userControlInAltDelProdutos);
            this.Controls.Add(this.dtgProdutos);
            this.FormPrincipal = true;
            this.MinimumSize = new Size(745, 475);
            this.Name = "FrmAjusteEstoque";
            this.Text = "Ajuste de Estoque com Motivo";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.dtgProdutos, 0);
            this.Controls.SetChildIndex(this.userControlInAltDelProdutos, 0);
            this.Controls.SetChildIndex(this.btnLimparTodos, 0);
            this.Controls.SetChildIndex(this.labelDefault2, 0);
            this.Controls.SetChildIndex(this.lblDisplayQtdProdutos, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            ((ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((ISupportInitialize)(this.bdsAjusteEstoque)).EndInit();
            ((ISupportInitialize)(this.bdsMotivos)).EndInit();
            ((ISupportInitialize)(this.dtgProdutos)).EndInit();
            this.cmsOpcoes.ResumeLayout(false);
            ((ISupportInitialize)(this.bdsAjusteEstoqueItem)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            ((ISupportInitialize)(this.bdsSetoresEstoque)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
