namespace JalneRo.Cadastros.Produto.Departamento
{
    partial class FrmDepartamento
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
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.textBoxDefault1 = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsDepartamento = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.txtDescricao = new FenvoVex.Componentes.TextBoxDefault();
            this.frmDepartamentoBusca = new JalneRo.Cadastros.Produto.Departamento.FrmDepartamentoBusca();
            this.groupBoxDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDepartamento)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 88);
            this.pnlDefault.Size = new System.Drawing.Size(523, 30);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.labelDefault2);
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.Controls.Add(this.textBoxDefault1);
            this.groupBoxDefault1.Controls.Add(this.txtDescricao);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(2, 2);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(518, 80);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(13, 41);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(43, 13);
            this.labelDefault2.TabIndex = 0;
            this.labelDefault2.Text = "Código:";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(204, 41);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(58, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Descrição:";
            // 
            // textBoxDefault1
            // 
            this.textBoxDefault1.AutoState_User = true;
            this.textBoxDefault1.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxDefault1.CampoObrigatorio = true;
            this.textBoxDefault1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsDepartamento, "Codigo", true));
            this.textBoxDefault1.EnabledAnteriorBusca = false;
            this.textBoxDefault1.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Numerico;
            this.textBoxDefault1.Location = new System.Drawing.Point(62, 37);
            this.textBoxDefault1.MaxLength = 2;
            this.textBoxDefault1.Name = "textBoxDefault1";
            this.textBoxDefault1.ReadOnly = true;
            this.textBoxDefault1.Size = new System.Drawing.Size(128, 20);
            this.textBoxDefault1.TabIndex = 0;
            this.textBoxDefault1.Text = "0";
            this.textBoxDefault1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxDefault1.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.textBoxDefault1.ValorPadrao_User = "0";
            // 
            // bdsDepartamento
            // 
            this.bdsDepartamento.DataSource = typeof(JalneRo.Cadastros.Produto.Departamento.ClsDepartamento);
            this.bdsDepartamento.SupportsSorting_User = true;
            // 
            // txtDescricao
            // 
            this.txtDescricao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescricao.AutoState_User = true;
            this.txtDescricao.BackColor = System.Drawing.SystemColors.Control;
            this.txtDescricao.CampoObrigatorio = true;
            this.txtDescricao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsDepartamento, "Descricao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDescricao.EnabledAnteriorBusca = false;
            this.txtDescricao.Location = new System.Drawing.Point(268, 37);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.ReadOnly = true;
            this.txtDescricao.Size = new System.Drawing.Size(239, 20);
            this.txtDescricao.TabIndex = 1;
            this.txtDescricao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtDescricao.ValorPadrao_User = "0";
            // 
            // frmDepartamentoBusca
            // 
            this.frmDepartamentoBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmDepartamentoBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmDepartamentoBusca.ClientSize = new System.Drawing.Size(448, 295);
            this.frmDepartamentoBusca.FrmModeloBusca = null;
            this.frmDepartamentoBusca.FrmOwner = this;
            this.frmDepartamentoBusca.HelpKeyword_User = null;
            this.frmDepartamentoBusca.KeyPreview = true;
            this.frmDepartamentoBusca.Location = new System.Drawing.Point(-952, 283);
            this.frmDepartamentoBusca.MinimumSize = new System.Drawing.Size(464, 334);
            this.frmDepartamentoBusca.Name = "frmDepartamentoBusca";
            this.frmDepartamentoBusca.ShowIcon = false;
            this.frmDepartamentoBusca.ShowInTaskbar = false;
            this.frmDepartamentoBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmDepartamentoBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmDepartamentoBusca.Text = "Busca Departamento";
            this.frmDepartamentoBusca.Visible = false;
            this.frmDepartamentoBusca.btnInAltClick_user += new System.EventHandler(this.frmDepartamentoBusca_btnInAltClick_user);
            // 
            // FrmDepartamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BindingSourcePrincipal_User = this.bdsDepartamento;
            this.ClientSize = new System.Drawing.Size(523, 118);
            this.Controls.Add(this.groupBoxDefault1);
            this.FrmModeloBusca = this.frmDepartamentoBusca;
            this.MinimumSize = new System.Drawing.Size(539, 157);
            this.Name = "FrmDepartamento";
            this.Text = "Departamento";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDepartamento)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.TextBoxDefault txtDescricao;
        private FenvoVex.Componentes.BindingSourceDefault bdsDepartamento;
        private FrmDepartamentoBusca frmDepartamentoBusca;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.TextBoxDefault textBoxDefault1;
    }
}
