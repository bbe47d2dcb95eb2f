namespace JalneRo.Relatorios.Fiscal.Sintegra
{
    partial class FrmSintegra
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
            this.gbxMesAno = new FenvoVex.Componentes.GroupBoxDefault();
            this.dtpMesAno = new FenvoVex.Componentes.DateTimePickerDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.uscPeriodo = new FenvoVex.Componentes.UserControlPeriodo();
            this.btnAbrirLocalGeracaoArquivos = new FenvoVex.Componentes.ButtonDefault();
            this.gbxGerarInventario = new FenvoVex.Componentes.GroupBoxDefault();
            this.uscProdutosSelecionados = new JalneRo.Padroes.Componentes.BuscaProdutos.UserControlButtonProdutosSelecionados();
            this.dtpDataInventario = new FenvoVex.Componentes.DateTimePickerDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.chkGerarInventario = new FenvoVex.Componentes.CheckBoxDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.gbxMesAno.SuspendLayout();
            this.gbxGerarInventario.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 150);
            this.pnlDefault.Size = new System.Drawing.Size(286, 30);
            // 
            // gbxMesAno
            // 
            this.gbxMesAno.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxMesAno.AutoState_User = true;
            this.gbxMesAno.Controls.Add(this.dtpMesAno);
            this.gbxMesAno.Controls.Add(this.labelDefault1);
            this.gbxMesAno.EnabledAnteriorBusca = false;
            this.gbxMesAno.Location = new System.Drawing.Point(4, 2);
            this.gbxMesAno.Name = "gbxMesAno";
            this.gbxMesAno.Size = new System.Drawing.Size(278, 46);
            this.gbxMesAno.TabIndex = 0;
            this.gbxMesAno.TabStop = false;
            // 
            // dtpMesAno
            // 
            this.dtpMesAno.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dtpMesAno.AutoState_User = true;
            this.dtpMesAno.CustomFormat = "MM/yyyy";
            this.dtpMesAno.EnabledAnteriorBusca = false;
            this.dtpMesAno.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpMesAno.Location = new System.Drawing.Point(134, 16);
            this.dtpMesAno.Name = "dtpMesAno";
            this.dtpMesAno.Size = new System.Drawing.Size(62, 20);
            this.dtpMesAno.TabIndex = 0;
            this.dtpMesAno.Value = new System.DateTime(2012, 10, 17, 16, 48, 24, 892);
            this.dtpMesAno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpMesAno_KeyDown);
            // 
            // labelDefault1
            // 
            this.labelDefault1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(74, 19);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(54, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Mês/Ano:";
            // 
            // uscPeriodo
            // 
            this.uscPeriodo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscPeriodo.AutoState_User = true;
            this.uscPeriodo.BackColor = System.Drawing.Color.Transparent;
            this.uscPeriodo.Checked_User = true;
            this.uscPeriodo.CustomFormat_User = null;
            this.uscPeriodo.DataFinal_User = new System.DateTime(2010, 3, 24, 15, 8, 34, 362);
            this.uscPeriodo.DataInicial_User = new System.DateTime(2010, 3, 24, 15, 10, 3, 336);
            this.uscPeriodo.EnabledAnteriorBusca = false;
            this.uscPeriodo.Location = new System.Drawing.Point(4, 2);
            this.uscPeriodo.Name = "uscPeriodo";
            this.uscPeriodo.PeriodoObrigatorio_User = true;
            this.uscPeriodo.Size = new System.Drawing.Size(278, 45);
            this.uscPeriodo.TabIndex = 0;
            // 
            // btnAbrirLocalGeracaoArquivos
            // 
            this.btnAbrirLocalGeracaoArquivos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAbrirLocalGeracaoArquivos.AutoState_User = true;
            this.btnAbrirLocalGeracaoArquivos.EnabledAnteriorBusca = false;
            this.btnAbrirLocalGeracaoArquivos.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAbrirLocalGeracaoArquivos.Image = global::JalneRo.Properties.Resources.folder_16;
            this.btnAbrirLocalGeracaoArquivos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAbrirLocalGeracaoArquivos.Location = new System.Drawing.Point(4, 152);
            this.btnAbrirLocalGeracaoArquivos.Name = "btnAbrirLocalGeracaoArquivos";
            this.btnAbrirLocalGeracaoArquivos.Size = new System.Drawing.Size(119, 23);
            this.btnAbrirLocalGeracaoArquivos.TabIndex = 3;
            this.btnAbrirLocalGeracaoArquivos.Text = "Local dos arquivos...";
            this.btnAbrirLocalGeracaoArquivos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAbrirLocalGeracaoArquivos.UseVisualStyleBackColor = true;
            this.btnAbrirLocalGeracaoArquivos.Click += new System.EventHandler(this.btnAbrirLocalGeracaoArquivos_Click);
            // 
            // gbxGerarInventario
            // 
            this.gbxGerarInventario.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxGerarInventario.AutoState_User = true;
            this.gbxGerarInventario.Controls.Add(this.labelDefault2);
            this.gbxGerarInventario.Controls.Add(this.uscProdutosSelecionados);
            this.gbxGerarInventario.Controls.Add(this.dtpDataInventario);
            this.gbxGerarInventario.Controls.Add(this.labelDefault3);
            this.gbxGerarInventario.Enabled = false;
            this.gbxGerarInventario.EnabledAnteriorBusca = false;
            this.gbxGerarInventario.Location = new System.Drawing.Point(4, 49);
            this.gbxGerarInventario.Name = "gbxGerarInventario";
            this.gbxGerarInventario.Size = new System.Drawing.Size(278, 97);
            this.gbxGerarInventario.TabIndex = 2;
            this.gbxGerarInventario.TabStop = false;
            // 
            // uscProdutosSelecionados
            // 
            this.uscProdutosSelecionados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uscProdutosSelecionados.AutoState_User = true;
            this.uscProdutosSelecionados.BackColor = System.Drawing.Color.Transparent;
            this.uscProdutosSelecionados.EnabledAnteriorBusca = false;
            this.uscProdutosSelecionados.Location = new System.Drawing.Point(133, 23);
            this.uscProdutosSelecionados.MinimumSize = new System.Drawing.Size(138, 37);
            this.uscProdutosSelecionados.Name = "uscProdutosSelecionados";
            this.uscProdutosSelecionados.Size = new System.Drawing.Size(138, 37);
            this.uscProdutosSelecionados.TabIndex = 5;
            // 
            // dtpDataInventario
            // 
            this.dtpDataInventario.AutoState_User = true;
            this.dtpDataInventario.EnabledAnteriorBusca = false;
            this.dtpDataInventario.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataInventario.Location = new System.Drawing.Point(11, 39);
            this.dtpDataInventario.Name = "dtpDataInventario";
            this.dtpDataInventario.Size = new System.Drawing.Size(102, 20);
            this.dtpDataInventario.TabIndex = 3;
            this.dtpDataInventario.Value = new System.DateTime(2019, 4, 18, 8, 35, 23, 256);
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(8, 22);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(82, 13);
            this.labelDefault3.TabIndex = 1;
            this.labelDefault3.Text = "Data inventário:";
            // 
            // chkGerarInventario
            // 
            this.chkGerarInventario.AutoSize = true;
            this.chkGerarInventario.AutoState_User = true;
            this.chkGerarInventario.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.chkGerarInventario.EnabledAnteriorBusca = false;
            this.chkGerarInventario.Location = new System.Drawing.Point(10, 49);
            this.chkGerarInventario.Name = "chkGerarInventario";
            this.chkGerarInventario.Size = new System.Drawing.Size(101, 17);
            this.chkGerarInventario.TabIndex = 1;
            this.chkGerarInventario.Text = "Gerar inventário";
            this.chkGerarInventario.UseVisualStyleBackColor = false;
            this.chkGerarInventario.CheckedChanged += new System.EventHandler(this.chkGerarInventario_CheckedChanged);
            // 
            // labelDefault2
            // 
            this.labelDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.labelDefault2.Location = new System.Drawing.Point(3, 67);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(275, 27);
            this.labelDefault2.TabIndex = 7;
            this.labelDefault2.Text = "* Serão considerados somente produtos que possuíam estoque na data do inventário.";
            // 
            // FrmSintegra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(286, 180);
            this.Controls.Add(this.chkGerarInventario);
            this.Controls.Add(this.gbxGerarInventario);
            this.Controls.Add(this.btnAbrirLocalGeracaoArquivos);
            this.Controls.Add(this.gbxMesAno);
            this.Controls.Add(this.uscPeriodo);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(302, 219);
            this.Name = "FrmSintegra";
            this.Text = "Gerar Arquivo Sintegra";
            this.Controls.SetChildIndex(this.uscPeriodo, 0);
            this.Controls.SetChildIndex(this.gbxMesAno, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.btnAbrirLocalGeracaoArquivos, 0);
            this.Controls.SetChildIndex(this.gbxGerarInventario, 0);
            this.Controls.SetChildIndex(this.chkGerarInventario, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.gbxMesAno.ResumeLayout(false);
            this.gbxMesAno.PerformLayout();
            this.gbxGerarInventario.ResumeLayout(false);
            this.gbxGerarInventario.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private FenvoVex.Componentes.GroupBoxDefault gbxMesAno;
        private FenvoVex.Componentes.DateTimePickerDefault dtpMesAno;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.UserControlPeriodo uscPeriodo;
        private FenvoVex.Componentes.ButtonDefault btnAbrirLocalGeracaoArquivos;
        private FenvoVex.Componentes.GroupBoxDefault gbxGerarInventario;
        private FenvoVex.Componentes.CheckBoxDefault chkGerarInventario;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.DateTimePickerDefault dtpDataInventario;
        private JalneRo.Padroes.Componentes.BuscaProdutos.UserControlButtonProdutosSelecionados uscProdutosSelecionados;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
    }
}
