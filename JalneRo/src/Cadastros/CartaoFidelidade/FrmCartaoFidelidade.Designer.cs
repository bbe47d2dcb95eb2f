using DaldeVio.Financeiro.PlanoDeContas;
namespace JalneRo.Cadastros.CartaoFidelidade
{
    partial class FrmCartaoFidelidade
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.ucbContaPadrao = new FenvoVex.Componentes.UserControlBusca();
            this.bdsCartaoFidelidade = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmPcItemBusca = new DaldeVio.Financeiro.PlanoDeContas.FrmItemPlanoDeContasBusca();
            this.txtDiasCarencia = new FenvoVex.Componentes.TextBoxDefault();
            this.txtDiaVencimentoMes = new FenvoVex.Componentes.TextBoxDefault();
            this.txtDescricao = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.dataGridViewChange1 = new FenvoVex.Componentes.DataGridViewChange();
            this.codigoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.razaoSocialDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.nomeDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsClientes = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmCartaoFidelidadeBusca = new JalneRo.Cadastros.CartaoFidelidade.FrmCartaoFidelidadeBusca();
            this.groupBoxDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCartaoFidelidade)).BeginInit();
            this.groupBoxDefault2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewChange1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsClientes)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 150);
            this.pnlDefault.Size = new System.Drawing.Size(485, 30);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.ucbContaPadrao);
            this.groupBoxDefault1.Controls.Add(this.txtDiasCarencia);
            this.groupBoxDefault1.Controls.Add(this.txtDiaVencimentoMes);
            this.groupBoxDefault1.Controls.Add(this.txtDescricao);
            this.groupBoxDefault1.Controls.Add(this.labelDefault2);
            this.groupBoxDefault1.Controls.Add(this.labelDefault4);
            this.groupBoxDefault1.Controls.Add(this.labelDefault3);
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(5, 1);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(473, 143);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            // 
            // ucbContaPadrao
            // 
            this.ucbContaPadrao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.ucbContaPadrao.AutoState_User = true;
            this.ucbContaPadrao.BackColor = System.Drawing.Color.Transparent;
            this.ucbContaPadrao.CampoObrigatorio = true;
            this.ucbContaPadrao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCartaoFidelidade, "DescricaoPcItem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.ucbContaPadrao.EnabledAnteriorBusca = false;
            this.ucbContaPadrao.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucbContaPadrao.FrmModeloBusca = this.frmPcItemBusca;
            this.ucbContaPadrao.Location = new System.Drawing.Point(127, 102);
            this.ucbContaPadrao.MostrarBotao = true;
            this.ucbContaPadrao.Name = "ucbContaPadrao";
            this.ucbContaPadrao.ReadOnly_User = true;
            this.ucbContaPadrao.Size = new System.Drawing.Size(291, 22);
            this.ucbContaPadrao.TabIndex = 3;
            this.ucbContaPadrao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.ucbContaPadrao.Limpar_User += new System.EventHandler(this.ucbContaPadrao_Limpar_User);
            // 
            // bdsCartaoFidelidade
            // 
            this.bdsCartaoFidelidade.DataSource = typeof(JalneRo.Cadastros.CartaoFidelidade.ClsCartaoFidelidade);
            this.bdsCartaoFidelidade.SupportsSorting_User = true;
            // 
            // frmPcItemBusca
            // 
            this.frmPcItemBusca.AbreFiltrado_User = true;
            this.frmPcItemBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmPcItemBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmPcItemBusca.ClientSize = new System.Drawing.Size(448, 296);
            this.frmPcItemBusca.FrmModeloBusca = null;
            this.frmPcItemBusca.FrmOwner = null;
            this.frmPcItemBusca.HelpKeyword_User = null;
            this.frmPcItemBusca.KeyPreview = true;
            this.frmPcItemBusca.Location = new System.Drawing.Point(0, 0);
            this.frmPcItemBusca.Name = "frmPcItemBusca";
            this.frmPcItemBusca.Orientacao.AddRange((DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem.pcOrientacao[])System.Enum.GetValues(typeof(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem.pcOrientacao)));
            this.frmPcItemBusca.ShowIcon = false;
            this.frmPcItemBusca.ShowInTaskbar = false;
            this.frmPcItemBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmPcItemBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmPcItemBusca.Text = "Buscar Conta";
            this.frmPcItemBusca.Visible = false;
            this.frmPcItemBusca.btnInAltClick_user += new System.EventHandler(this.frmPcItemBusca_btnInAltClick_user);
            // 
            // txtDiasCarencia
            // 
            this.txtDiasCarencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.txtDiasCarencia.AutoState_User = true;
            this.txtDiasCarencia.BackColor = System.Drawing.SystemColors.Control;
            this.txtDiasCarencia.CampoObrigatorio = true;
            this.txtDiasCarencia.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCartaoFidelidade, "DiasCarencia", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDiasCarencia.EnabledAnteriorBusca = false;
            this.txtDiasCarencia.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Moeda;
            this.txtDiasCarencia.Location = new System.Drawing.Point(127, 76);
            this.txtDiasCarencia.MaxLength = 18;
            this.txtDiasCarencia.Name = "txtDiasCarencia";
            this.txtDiasCarencia.ReadOnly = true;
            this.txtDiasCarencia.Size = new System.Drawing.Size(100, 20);
            this.txtDiasCarencia.TabIndex = 2;
            this.txtDiasCarencia.Text = "0";
            this.txtDiasCarencia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiasCarencia.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.txtDiasCarencia.ValorPadrao_User = "0";
            // 
            // txtDiaVencimentoMes
            // 
            this.txtDiaVencimentoMes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.txtDiaVencimentoMes.AutoState_User = true;
            this.txtDiaVencimentoMes.BackColor = System.Drawing.SystemColors.Control;
            this.txtDiaVencimentoMes.CampoObrigatorio = true;
            this.txtDiaVencimentoMes.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCartaoFidelidade, "DiaMes", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDiaVencimentoMes.EnabledAnteriorBusca = false;
            this.txtDiaVencimentoMes.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Moeda;
            this.txtDiaVencimentoMes.Location = new System.Drawing.Point(127, 50);
            this.txtDiaVencimentoMes.MaxLength = 18;
            this.txtDiaVencimentoMes.Name = "txtDiaVencimentoMes";
            this.txtDiaVencimentoMes.ReadOnly = true;
            this.txtDiaVencimentoMes.Size = new System.Drawing.Size(100, 20);
            this.txtDiaVencimentoMes.TabIndex = 1;
            this.txtDiaVencimentoMes.Text = "0";
            this.txtDiaVencimentoMes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiaVencimentoMes.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.txtDiaVencimentoMes.ValorPadrao_User = "0";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.txtDescricao.AutoState_User = true;
            this.txtDescricao.BackColor = System.Drawing.SystemColors.Control;
            this.txtDescricao.CampoObrigatorio = true;
            this.txtDescricao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCartaoFidelidade, "Descricao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDescricao.EnabledAnteriorBusca = false;
            this.txtDescricao.Location = new System.Drawing.Point(127, 24);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.ReadOnly = true;
            this.txtDescricao.Size = new System.Drawing.Size(291, 20);
            this.txtDescricao.TabIndex = 0;
            this.txtDescricao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtDescricao.ValorPadrao_User = "0";
            // 
            // labelDefault2
            // 
            this.labelDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(63, 27);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(58, 13);
            this.labelDefault2.TabIndex = 0;
            this.labelDefault2.Text = "Descrição:";
            // 
            // labelDefault4
            // 
            this.labelDefault4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(47, 107);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(74, 13);
            this.labelDefault4.TabIndex = 0;
            this.labelDefault4.Text = "Conta padrão:";
            // 
            // labelDefault3
            // 
            this.labelDefault3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(46, 79);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(75, 13);
            this.labelDefault3.TabIndex = 0;
            this.labelDefault3.Text = "Dias carência:";
            // 
            // labelDefault1
            // 
            this.labelDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(15, 53);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(106, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Dia vencimento mês:";
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.dataGridViewChange1);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(5, 141);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(473, 3);
            this.groupBoxDefault2.TabIndex = 1;
            this.groupBoxDefault2.TabStop = false;
            this.groupBoxDefault2.Text = "Clientes";
            this.groupBoxDefault2.Visible = false;
            // 
            // dataGridViewChange1
            // 
            this.dataGridViewChange1.AllowUserToAddRows = false;
            this.dataGridViewChange1.AllowUserToAlterStructOnReadOnly_User = false;
            this.dataGridViewChange1.AllowUserToResizeRows = false;
            this.dataGridViewChange1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewChange1.AutoGenerateColumns = false;
            this.dataGridViewChange1.AutoState_User = true;
            this.dataGridViewChange1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewChange1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewChange1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewChange1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.codigoDataGridViewTextBoxColumn,
            this.razaoSocialDataGridViewTextBoxColumn,
            this.nomeDataGridViewTextBoxColumn});
            this.dataGridViewChange1.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dataGridViewChange1.DataSource = this.bdsClientes;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewChange1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewChange1.EnabledAnteriorBusca = false;
            this.dataGridViewChange1.Location = new System.Drawing.Point(6, 19);
            this.dataGridViewChange1.Name = "dataGridViewChange1";
            this.dataGridViewChange1.ReadOnly = true;
            this.dataGridViewChange1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dataGridViewChange1.RowHeadersWidth = 25;
            this.dataGridViewChange1.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dataGridViewChange1.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dataGridViewChange1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridViewChange1.Size = new System.Drawing.Size(461, 0);
            this.dataGridViewChange1.StandardTab = true;
            this.dataGridViewChange1.TabIndex = 0;
            // 
            // codigoDataGridViewTextBoxColumn
            // 
            this.codigoDataGridViewTextBoxColumn.DataPropertyName = "Codigo";
            this.codigoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.codigoDataGridViewTextBoxColumn.HeaderText = "Código";
            this.codigoDataGridViewTextBoxColumn.Name = "codigoDataGridViewTextBoxColumn";
            this.codigoDataGridViewTextBoxColumn.ReadOnly = true;
            this.codigoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // razaoSocialDataGridViewTextBoxColumn
            // 
            this.razaoSocialDataGridViewTextBoxColumn.DataPropertyName = "RazaoSocial";
            this.razaoSocialDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.razaoSocialDataGridViewTextBoxColumn.HeaderText = "Razão Social";
            this.razaoSocialDataGridViewTextBoxColumn.Name = "razaoSocialDataGridViewTextBoxColumn";
            this.razaoSocialDataGridViewTextBoxColumn.ReadOnly = true;
            this.razaoSocialDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.razaoSocialDataGridViewTextBoxColumn.Width = 150;
            // 
            // nomeDataGridViewTextBoxColumn
            // 
            this.nomeDataGridViewTextBoxColumn.DataPropertyName = "Nome";
            this.nomeDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.nomeDataGridViewTextBoxColumn.HeaderText = "Nome";
            this.nomeDataGridViewTextBoxColumn.Name = "nomeDataGridViewTextBoxColumn";
            this.nomeDataGridViewTextBoxColumn.ReadOnly = true;
            this.nomeDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.nomeDataGridViewTextBoxColumn.Width = 150;
            // 
            // bdsClientes
            // 
            this.bdsClientes.DataMember = "Clientes";
            this.bdsClientes.DataSource = this.bdsCartaoFidelidade;
            this.bdsClientes.SupportsSorting_User = true;
            // 
            // frmCartaoFidelidadeBusca
            // 
            this.frmCartaoFidelidadeBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmCartaoFidelidadeBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmCartaoFidelidadeBusca.ClientSize = new System.Drawing.Size(541, 296);
            this.frmCartaoFidelidadeBusca.FrmModeloBusca = null;
            this.frmCartaoFidelidadeBusca.FrmOwner = this;
            this.frmCartaoFidelidadeBusca.HelpKeyword_User = null;
            this.frmCartaoFidelidadeBusca.KeyPreview = true;
            this.frmCartaoFidelidadeBusca.Location = new System.Drawing.Point(441, 262);
            this.frmCartaoFidelidadeBusca.MinimumSize = new System.Drawing.Size(557, 335);
            this.frmCartaoFidelidadeBusca.Name = "frmCartaoFidelidadeBusca";
            this.frmCartaoFidelidadeBusca.ShowIcon = false;
            this.frmCartaoFidelidadeBusca.ShowInTaskbar = false;
            this.frmCartaoFidelidadeBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmCartaoFidelidadeBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmCartaoFidelidadeBusca.Text = "Buscar Cartão Fidelidade";
            this.frmCartaoFidelidadeBusca.Visible = false;
            this.frmCartaoFidelidadeBusca.btnInAltClick_user += new System.EventHandler(this.frmCartaoFidelidadeBusca_btnInAltClick_user);
            // 
            // FrmCartaoFidelidade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(485, 180);
            this.Controls.Add(this.groupBoxDefault2);
            this.Controls.Add(this.groupBoxDefault1);
            this.FrmModeloBusca = this.frmCartaoFidelidadeBusca;
            this.MinimumSize = new System.Drawing.Size(501, 219);
            this.Name = "FrmCartaoFidelidade";
            this.Text = "Cartão Fidelidade";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault2, 0);
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCartaoFidelidade)).EndInit();
            this.groupBoxDefault2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewChange1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsClientes)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.LabelDefault labelDefault4;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault2;
        private FenvoVex.Componentes.UserControlBusca ucbContaPadrao;
        private FenvoVex.Componentes.TextBoxDefault txtDiasCarencia;
        private FenvoVex.Componentes.TextBoxDefault txtDiaVencimentoMes;
        private FenvoVex.Componentes.TextBoxDefault txtDescricao;
        private FenvoVex.Componentes.DataGridViewChange dataGridViewChange1;
        private FenvoVex.Componentes.BindingSourceDefault bdsClientes;
        private FenvoVex.Componentes.BindingSourceDefault bdsCartaoFidelidade;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault codigoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault razaoSocialDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault nomeDataGridViewTextBoxColumn;
        private FrmCartaoFidelidadeBusca frmCartaoFidelidadeBusca;
        private FrmItemPlanoDeContasBusca frmPcItemBusca;
    }
}
