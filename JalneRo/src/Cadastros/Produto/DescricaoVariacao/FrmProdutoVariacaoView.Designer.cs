namespace JalneRo.Cadastros.Produto.DescricaoVariacao
{
    partial class FrmProdutoVariacaoView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label4 = new JalneRo.Padroes.Componentes.PDV.LabelPDV(this.components);
            this.txtUnid = new JalneRo.Padroes.Componentes.PDV.TextBoxPDV(this.components);
            this.bdsProduto = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.uscBuscaProduto = new FenvoVex.Componentes.UserControlBusca();
            this.label1 = new JalneRo.Padroes.Componentes.PDV.LabelPDV(this.components);
            this.labelPDV8 = new JalneRo.Padroes.Componentes.PDV.LabelPDV(this.components);
            this.txtPrecoLiquidoUnitario = new JalneRo.Padroes.Componentes.PDV.TextBoxPDV(this.components);
            this.dtgItens = new FenvoVex.Componentes.DataGridViewChange();
            this.pctImagemSecundaria = new FenvoVex.Componentes.PictureBoxDefault();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProduto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctImagemSecundaria)).BeginInit();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.AutoState_User = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.EnabledAnteriorBusca = false;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(493, 137);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 13);
            this.label4.TabIndex = 38;
            this.label4.Text = "Unid.:";
            // 
            // txtUnid
            // 
            this.txtUnid.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.txtUnid.AutoState_User = false;
            this.txtUnid.BackColor = System.Drawing.SystemColors.Control;
            this.txtUnid.Border_User = false;
            this.txtUnid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtUnid.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProduto, "DescricaoUnidade", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtUnid.EnabledAnteriorBusca = false;
            this.txtUnid.Font = new System.Drawing.Font("Microsoft Sans Serif", 27F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUnid.Location = new System.Drawing.Point(496, 156);
            this.txtUnid.Name = "txtUnid";
            this.txtUnid.ReadOnly = true;
            this.txtUnid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtUnid.Size = new System.Drawing.Size(176, 41);
            this.txtUnid.TabIndex = 3;
            this.txtUnid.TabStop = false;
            this.txtUnid.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtUnid.ValorPadrao_User = "";
            // 
            // bdsProduto
            // 
            this.bdsProduto.DataSource = typeof(ClsProdutoFull);
            this.bdsProduto.SupportsSorting_User = true;
            // 
            // uscBuscaProduto
            // 
            this.uscBuscaProduto.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.uscBuscaProduto.AutoState_User = false;
            this.uscBuscaProduto.BackColor = System.Drawing.Color.Transparent;
            this.uscBuscaProduto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProduto, "Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscBuscaProduto.EnabledAnteriorBusca = false;
            this.uscBuscaProduto.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaProduto.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 27F);
            this.uscBuscaProduto.FrmModeloBusca = null;
            this.uscBuscaProduto.HabilitarBuscaRapida = false;
            this.uscBuscaProduto.Location = new System.Drawing.Point(17, 312);
            this.uscBuscaProduto.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.uscBuscaProduto.MostrarBotao = false;
            this.uscBuscaProduto.Name = "uscBuscaProduto";
            this.uscBuscaProduto.ReadOnly_User = true;
            this.uscBuscaProduto.Size = new System.Drawing.Size(660, 43);
            this.uscBuscaProduto.TabIndex = 1;
            this.uscBuscaProduto.TabStop = false;
            this.uscBuscaProduto.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.uscBuscaProduto.Visualizar_User += new System.EventHandler(this.uscBuscaProduto_Visualizar_User);
            this.uscBuscaProduto.BackColorChanged += new System.EventHandler(this.uscBuscaProduto_BackColorChanged_1);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.AutoState_User = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.EnabledAnteriorBusca = false;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(17, 293);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 36;
            this.label1.Text = "Descrição:";
            // 
            // labelPDV8
            // 
            this.labelPDV8.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.labelPDV8.AutoSize = true;
            this.labelPDV8.AutoState_User = true;
            this.labelPDV8.BackColor = System.Drawing.Color.Transparent;
            this.labelPDV8.EnabledAnteriorBusca = false;
            this.labelPDV8.ForeColor = System.Drawing.Color.White;
            this.labelPDV8.Location = new System.Drawing.Point(493, 218);
            this.labelPDV8.Name = "labelPDV8";
            this.labelPDV8.Size = new System.Drawing.Size(92, 13);
            this.labelPDV8.TabIndex = 39;
            this.labelPDV8.Text = "Preço unitário R$:";
            // 
            // txtPrecoLiquidoUnitario
            // 
            this.txtPrecoLiquidoUnitario.AlwaysSelectAll_User = true;
            this.txtPrecoLiquidoUnitario.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.txtPrecoLiquidoUnitario.AutoState_User = false;
            this.txtPrecoLiquidoUnitario.BackColor = System.Drawing.SystemColors.Control;
            this.txtPrecoLiquidoUnitario.Border_User = false;
            this.txtPrecoLiquidoUnitario.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPrecoLiquidoUnitario.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProduto, "PrecoVenda", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N2"));
            this.txtPrecoLiquidoUnitario.EnabledAnteriorBusca = false;
            this.txtPrecoLiquidoUnitario.Font = new System.Drawing.Font("Microsoft Sans Serif", 27F);
            this.txtPrecoLiquidoUnitario.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.txtPrecoLiquidoUnitario.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtPrecoLiquidoUnitario.Location = new System.Drawing.Point(496, 237);
            this.txtPrecoLiquidoUnitario.Name = "txtPrecoLiquidoUnitario";
            this.txtPrecoLiquidoUnitario.ReadOnly = true;
            this.txtPrecoLiquidoUnitario.Size = new System.Drawing.Size(176, 41);
            this.txtPrecoLiquidoUnitario.TabIndex = 2;
            this.txtPrecoLiquidoUnitario.TabStop = false;
            this.txtPrecoLiquidoUnitario.Text = "0";
            this.txtPrecoLiquidoUnitario.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrecoLiquidoUnitario.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtPrecoLiquidoUnitario.ValorPadrao_User = "";
            // 
            // dtgItens
            // 
            this.dtgItens.AllowUserToAddRows = false;
            this.dtgItens.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgItens.AllowUserToDeleteRows = false;
            this.dtgItens.AllowUserToResizeRows = false;
            this.dtgItens.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dtgItens.AutoState_User = true;
            this.dtgItens.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgItens.Border_User = false;
            this.dtgItens.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtgItens.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dtgItens.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(238, 239, 247);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgItens.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgItens.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgItens.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(223, 225, 240);
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(33, 70, 107);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(238, 239, 247);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgItens.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgItens.EnabledAnteriorBusca = false;
            this.dtgItens.Location = new System.Drawing.Point(20, 19);
            this.dtgItens.MultiSelect = false;
            this.dtgItens.Name = "dtgItens";
            this.dtgItens.ReadOnly = true;
            this.dtgItens.RightToLeft = System.Windows.Forms.RightToLeft.No;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ScrollBar;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgItens.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgItens.RowHeadersWidth = 25;
            this.dtgItens.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dtgItens.RowTemplate.Height = 25;
            this.dtgItens.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(238, 239, 247);
            this.dtgItens.SelectionForeColor_User = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dtgItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgItens.Size = new System.Drawing.Size(450, 259);
            this.dtgItens.StandardTab = true;
            this.dtgItens.TabIndex = 0;
            this.dtgItens.TabStop = false;
            this.dtgItens.CurrentCellChanged += new System.EventHandler(this.dtgItens_CurrentCellChanged);
            // 
            // pctImagemSecundaria
            // 
            this.pctImagemSecundaria.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pctImagemSecundaria.BackColor = System.Drawing.Color.Transparent;
            this.pctImagemSecundaria.Cursor = System.Windows.Forms.Cursors.Default;
            this.pctImagemSecundaria.EnabledAnteriorBusca = false;
            this.pctImagemSecundaria.Location = new System.Drawing.Point(492, 26);
            this.pctImagemSecundaria.Name = "pctImagemSecundaria";
            this.pctImagemSecundaria.Size = new System.Drawing.Size(185, 78);
            this.pctImagemSecundaria.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pctImagemSecundaria.TabIndex = 43;
            this.pctImagemSecundaria.TabStop = false;
            this.pctImagemSecundaria.TamanhoMaximo_User = new System.Drawing.Size(800, 600);
            // 
            // FrmProdutoVariacaoView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(689, 371);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtUnid);
            this.Controls.Add(this.uscBuscaProduto);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelPDV8);
            this.Controls.Add(this.txtPrecoLiquidoUnitario);
            this.Controls.Add(this.dtgItens);
            this.Controls.Add(this.pctImagemSecundaria);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(705, 410);
            this.Name = "FrmProdutoVariacaoView";
            this.ShowIcon = false;
            this.Text = "Variações do Produto";
            this.Load += new System.EventHandler(this.FrmBuscaPreco_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bdsProduto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctImagemSecundaria)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private JalneRo.Padroes.Componentes.PDV.LabelPDV label4;
        private JalneRo.Padroes.Componentes.PDV.TextBoxPDV txtUnid;
        private FenvoVex.Componentes.UserControlBusca uscBuscaProduto;
        private JalneRo.Padroes.Componentes.PDV.LabelPDV label1;
        private JalneRo.Padroes.Componentes.PDV.LabelPDV labelPDV8;
        private JalneRo.Padroes.Componentes.PDV.TextBoxPDV txtPrecoLiquidoUnitario;
        private FenvoVex.Componentes.PictureBoxDefault pctImagemSecundaria;
        public FenvoVex.Componentes.DataGridViewChange dtgItens;
        public FenvoVex.Componentes.BindingSourceDefault bdsProduto;
    }
}
