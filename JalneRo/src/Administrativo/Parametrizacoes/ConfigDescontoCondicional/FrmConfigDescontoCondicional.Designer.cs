using FenvoVex.Componentes;
using System.ComponentModel;
using System.Windows.Forms;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigDescontoCondicional
{
	partial class FrmConfigDescontoCondicional
	{
		private IContainer components = null;
		private CheckBoxDefault chkDinheiro;
		private CheckBoxDefault chkCheque;
		private CheckBoxDefault chkCartao;
		private GroupBoxDefault groupBoxDefault1;
		private DataGridViewChange dtgCartoes;
		private GroupBoxDefault gbxEspecificarCartoes;
		private BindingSourceDefault bdsConfigDescontoCondicional;
		private BindingSourceDefault bdsConfigDescontoCondicionalCartao;
		private DataGridViewCheckBoxColumnDefault Checked;
		private DataGridViewTextBoxColumnDefault cartaoDisplayDataGridViewTextBoxColumn;
		private LabelDefault labelDefault1;
		private RadioButtonDefault rdbTodosCartoes;
		private RadioButtonDefault rdbEspecificarCartoes;
		private CheckBoxDefault chkPix;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new Container();
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			chkDinheiro = new CheckBoxDefault();
			bdsConfigDescontoCondicional = new BindingSourceDefault(components);
			chkCheque = new CheckBoxDefault();
			chkCartao = new CheckBoxDefault();
			groupBoxDefault1 = new GroupBoxDefault();
			chkPix = new CheckBoxDefault();
			dtgCartoes = new DataGridViewChange();
			Checked = new DataGridViewCheckBoxColumnDefault();
			cartaoDisplayDataGridViewTextBoxColumn = new DataGridViewTextBoxColumnDefault();
			bdsConfigDescontoCondicionalCartao = new BindingSourceDefault(components);
			gbxEspecificarCartoes = new GroupBoxDefault();
			labelDefault1 = new LabelDefault();
			rdbTodosCartoes = new RadioButtonDefault();
			rdbEspecificarCartoes = new RadioButtonDefault();
			((ISupportInitialize)errorProviderDefault).BeginInit();
			((ISupportInitialize)bdsConfigDescontoCondicional).BeginInit();
			groupBoxDefault1.SuspendLayout();
			((ISupportInitialize)dtgCartoes).BeginInit();
			((ISupportInitialize)bdsConfigDescontoCondicionalCartao).BeginInit();
			gbxEspecificarCartoes.SuspendLayout();
			SuspendLayout();
			// 
			// pnlDefault
			// 
			pnlDefault.Location = new System.Drawing.Point(0, 281);
			pnlDefault.Size = new System.Drawing.Size(434, 30);
			// 
			// chkDinheiro
			// 
			chkDinheiro.AutoSize = true;
			chkDinheiro.AutoState_User = true;
			chkDinheiro.BackColor = System.Drawing.Color.Transparent;
			chkDinheiro.DataBindings.Add(new System.Windows.Forms.Binding("Checked", bdsConfigDescontoCondicional, "Dinheiro", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			chkDinheiro.EnabledAnteriorBusca = false;
			chkDinheiro.Location = new System.Drawing.Point(24, 19);
			chkDinheiro.Name = "chkDinheiro";
			chkDinheiro.Size = new System.Drawing.Size(77, 17);
			chkDinheiro.TabIndex = 0;
			chkDinheiro.Text = "<Dinheiro>";
			chkDinheiro.UseVisualStyleBackColor = false;
			// 
			// bdsConfigDescontoCondicional
			// 
			bdsConfigDescontoCondicional.DataSource = typeof(ClsConfigDescontoCondicional);
			bdsConfigDescontoCondicional.SupportsSorting_User = true;
			// 
			// chkPix
			// 
			chkPix.AutoSize = true;
			chkPix.AutoState_User = true;
			chkPix.BackColor = System.Drawing.Color.Transparent;
			chkPix.DataBindings.Add(new System.Windows.Forms.Binding("Checked", bdsConfigDescontoCondicional, "Pix", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			chkPix.EnabledAnteriorBusca = false;
			chkPix.Location = new System.Drawing.Point(137, 19);
			chkPix.Name = "chkPix";
			chkPix.Size = new System.Drawing.Size(52, 17);
			chkPix.TabIndex = 1;
			chkPix.Text = "<Pix>";
			chkPix.UseVisualStyleBackColor = false;
			// 
			// chkCartao
			// 
			chkCartao.AutoSize = true;
			chkCartao.AutoState_User = true;
			chkCartao.BackColor = System.Drawing.Color.Transparent;
			chkCartao.DataBindings.Add(new System.Windows.Forms.Binding("Checked", bdsConfigDescontoCondicional, "Cartao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			chkCartao.EnabledAnteriorBusca = false;
			chkCartao.Location = new System.Drawing.Point(228, 19);
			chkCartao.Name = "chkCartao";
			chkCartao.Size = new System.Drawing.Size(69, 17);
			chkCartao.TabIndex = 2;
			chkCartao.Text = "<Cartão>";
			chkCartao.UseVisualStyleBackColor = false;
			// 
			// chkCheque
			// 
			chkCheque.AutoSize = true;
			chkCheque.AutoState_User = true;
			chkCheque.BackColor = System.Drawing.Color.Transparent;
			chkCheque.DataBindings.Add(new System.Windows.Forms.Binding("Checked", bdsConfigDescontoCondicional, "ChequeAVista", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			chkCheque.EnabledAnteriorBusca = false;
			chkCheque.Location = new System.Drawing.Point(332, 19);
			chkCheque.Name = "chkCheque";
			chkCheque.Size = new System.Drawing.Size(109, 17);
			chkCheque.TabIndex = 3;
			chkCheque.Text = "<Cheque à vista>";
			chkCheque.UseVisualStyleBackColor = false;
			// 
			// groupBoxDefault1
			// 
			groupBoxDefault1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			groupBoxDefault1.AutoState_User = true;
			groupBoxDefault1.Controls.Add(chkPix);
			groupBoxDefault1.Controls.Add(chkCartao);
			groupBoxDefault1.Controls.Add(chkCheque);
			groupBoxDefault1.Controls.Add(chkDinheiro);
			groupBoxDefault1.EnabledAnteriorBusca = false;
			groupBoxDefault1.Location = new System.Drawing.Point(5, 3);
			groupBoxDefault1.Name = "groupBoxDefault1";
			groupBoxDefault1.Size = new System.Drawing.Size(424, 50);
			groupBoxDefault1.TabIndex = 0;
			groupBoxDefault1.TabStop = false;
			groupBoxDefault1.Text = "Formas de pagamento aceitas como à vista:";
			// 
			// dtgCartoes
			// 
			dtgCartoes.AllowUserToAddRows = false;
			dtgCartoes.AllowUserToAlterStructOnReadOnly_User = false;
			dtgCartoes.AllowUserToResizeRows = false;
			dtgCartoes.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			dtgCartoes.AutoGenerateColumns = false;
			dtgCartoes.AutoState_User = true;
			dtgCartoes.BackColorEdit_User = System.Drawing.Color.FromArgb(222, 236, 221);
			dtgCartoes.BackgroundColor = System.Drawing.Color.AliceBlue;
			dtgCartoes.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
			dtgCartoes.CmsConfigVisibleColumns = null;
			dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
			dtgCartoes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			dtgCartoes.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dtgCartoes.Columns.AddRange(new DataGridViewColumn[] { Checked, cartaoDisplayDataGridViewTextBoxColumn });
			dtgCartoes.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(181, 213, 179);
			dtgCartoes.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(223, 225, 240);
			dtgCartoes.DataSource = bdsConfigDescontoCondicionalCartao;
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(238, 239, 247);
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
			dtgCartoes.DefaultCellStyle = dataGridViewCellStyle2;
			dtgCartoes.EnabledAnteriorBusca = false;
			dtgCartoes.Location = new System.Drawing.Point(7, 19);
			dtgCartoes.Name = "dtgCartoes";
			dtgCartoes.RightToLeft = RightToLeft.No;
			dtgCartoes.RowHeadersVisible = false;
			dtgCartoes.RowHeadersWidth = 25;
			dtgCartoes.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(205, 227, 204);
			dtgCartoes.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(238, 239, 247);
			dtgCartoes.SelectionForeColor_User = System.Drawing.Color.FromArgb(0, 0, 0);
			dtgCartoes.SelectionMode = DataGridViewSelectionMode.CellSelect;
			dtgCartoes.Size = new System.Drawing.Size(410, 180);
			dtgCartoes.StandardTab = true;
			dtgCartoes.TabIndex = 0;
			dtgCartoes.TrataEventosCheckBoxCell_User = true;
			// 
			// Checked
			// 
			Checked.DataPropertyName = "Checked";
			Checked.ExportarParaExcel = true;
			Checked.Frozen = true;
			Checked.HeaderText = "";
			Checked.Name = "Checked";
			Checked.SortMode = DataGridViewColumnSortMode.Automatic;
			Checked.Width = 25;
			// 
			// cartaoDisplayDataGridViewTextBoxColumn
			// 
			cartaoDisplayDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			cartaoDisplayDataGridViewTextBoxColumn.DataPropertyName = "CartaoDisplay";
			cartaoDisplayDataGridViewTextBoxColumn.ExportarParaExcel = true;
			cartaoDisplayDataGridViewTextBoxColumn.HeaderText = "Cartão";
			cartaoDisplayDataGridViewTextBoxColumn.Name = "cartaoDisplayDataGridViewTextBoxColumn";
			cartaoDisplayDataGridViewTextBoxColumn.ReadOnly = true;
			cartaoDisplayDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
			// 
			// bdsConfigDescontoCondicionalCartao
			// 
			bdsConfigDescontoCondicionalCartao.DataSource = typeof(ClsConfigDescontoCondicionalCartao);
			bdsConfigDescontoCondicionalCartao.SupportsSorting_User = true;
			// 
			// gbxEspecificarCartoes
			// 
			gbxEspecificarCartoes.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			gbxEspecificarCartoes.AutoState_User = true;
			gbxEspecificarCartoes.Controls.Add(labelDefault1);
			gbxEspecificarCartoes.Controls.Add(dtgCartoes);
			gbxEspecificarCartoes.EnabledAnteriorBusca = false;
			gbxEspecificarCartoes.Location = new System.Drawing.Point(5, 59);
			gbxEspecificarCartoes.Name = "gbxEspecificarCartoes";
			gbxEspecificarCartoes.Size = new System.Drawing.Size(424, 218);
			gbxEspecificarCartoes.TabIndex = 3;
			gbxEspecificarCartoes.TabStop = false;
			// 
			// labelDefault1
			// 
			labelDefault1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			labelDefault1.AutoSize = true;
			labelDefault1.AutoState_User = true;
			labelDefault1.BackColor = System.Drawing.Color.Transparent;
			labelDefault1.EnabledAnteriorBusca = false;
			labelDefault1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			labelDefault1.Location = new System.Drawing.Point(6, 201);
			labelDefault1.Name = "labelDefault1";
			labelDefault1.Size = new System.Drawing.Size(248, 12);
			labelDefault1.TabIndex = 1;
			labelDefault1.Text = "* Somente os cartões marcados serão aceitos como à vista\r\n";
			// 
			// rdbTodosCartoes
			// 
			rdbTodosCartoes.AutoSize = true;
			rdbTodosCartoes.AutoState_User = true;
			rdbTodosCartoes.BackColor = System.Drawing.Color.Transparent;
			rdbTodosCartoes.Checked = true;
			rdbTodosCartoes.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", bdsConfigDescontoCondicional, "Cartao", true, System.Windows.Forms.DataSourceUpdateMode.Never));
			rdbTodosCartoes.EnabledAnteriorBusca = false;
			rdbTodosCartoes.Location = new System.Drawing.Point(13, 55);
			rdbTodosCartoes.Name = "rdbTodosCartoes";
			rdbTodosCartoes.Size = new System.Drawing.Size(93, 17);
			rdbTodosCartoes.TabIndex = 1;
			rdbTodosCartoes.TabStop = true;
			rdbTodosCartoes.Text = "Todos cartões";
			rdbTodosCartoes.UseVisualStyleBackColor = false;
			// 
			// rdbEspecificarCartoes
			// 
			rdbEspecificarCartoes.AutoSize = true;
			rdbEspecificarCartoes.AutoState_User = true;
			rdbEspecificarCartoes.BackColor = System.Drawing.Color.Transparent;
			rdbEspecificarCartoes.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", bdsConfigDescontoCondicional, "Cartao", true, System.Windows.Forms.DataSourceUpdateMode.Never));
			rdbEspecificarCartoes.EnabledAnteriorBusca = false;
			rdbEspecificarCartoes.Location = new System.Drawing.Point(107, 55);
			rdbEspecificarCartoes.Name = "rdbEspecificarCartoes";
			rdbEspecificarCartoes.Size = new System.Drawing.Size(115, 17);
			rdbEspecificarCartoes.TabIndex = 2;
			rdbEspecificarCartoes.Text = "Especificar cartões";
			rdbEspecificarCartoes.UseVisualStyleBackColor = false;
			rdbEspecificarCartoes.CheckedChanged += rdbEspecificarCartoes_CheckedChanged;
			rdbEspecificarCartoes.EnabledChanged += rdbEspecificarCartoes_EnabledChanged;
			// 
			// FrmConfigDescontoCondicional
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(434, 311);
			Controls.Add(rdbEspecificarCartoes);
			Controls.Add(rdbTodosCartoes);
			Controls.Add(gbxEspecificarCartoes);
			Controls.Add(groupBoxDefault1);
			FormPrincipal = true;
			MinimumSize = new System.Drawing.Size(450, 350);
			Name = "FrmConfigDescontoCondicional";
			Text = "Configurações de Desconto Condicional";
			Controls.SetChildIndex(pnlDefault, 0);
			Controls.SetChildIndex(groupBoxDefault1, 0);
			Controls.SetChildIndex(gbxEspecificarCartoes, 0);
			Controls.SetChildIndex(rdbTodosCartoes, 0);
			Controls.SetChildIndex(rdbEspecificarCartoes, 0);
			((ISupportInitialize)errorProviderDefault).EndInit();
			((ISupportInitialize)bdsConfigDescontoCondicional).EndInit();
			groupBoxDefault1.ResumeLayout(false);
			groupBoxDefault1.PerformLayout();
			((ISupportInitialize)dtgCartoes).EndInit();
			((ISupportInitialize)bdsConfigDescontoCondicionalCartao).EndInit();
			gbxEspecificarCartoes.ResumeLayout(false);
			gbxEspecificarCartoes.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
