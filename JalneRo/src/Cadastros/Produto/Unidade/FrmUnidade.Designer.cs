namespace JalneRo.Cadastros.Produto.Unidade
{
    partial class FrmUnidade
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
            this.chkInativo = new FenvoVex.Componentes.CheckBoxDefault();
            this.bdsUnidade = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.txtDescricaoCompleta = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.dupNumeroCasasDecimais = new FenvoVex.Componentes.DomainUpDownNumerico();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.txtDescricao = new FenvoVex.Componentes.TextBoxDefault();
            this.frmUnidadeBusca = new FrmUnidadeBusca();
            this.groupBoxDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsUnidade)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 116);
            this.pnlDefault.Size = new System.Drawing.Size(400, 30);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxDefault1.Controls.Add(this.chkInativo);
            this.groupBoxDefault1.Controls.Add(this.txtDescricaoCompleta);
            this.groupBoxDefault1.Controls.Add(this.labelDefault6);
            this.groupBoxDefault1.Controls.Add(this.labelDefault5);
            this.groupBoxDefault1.Controls.Add(this.dupNumeroCasasDecimais);
            this.groupBoxDefault1.Controls.Add(this.labelDefault4);
            this.groupBoxDefault1.Controls.Add(this.labelDefault3);
            this.groupBoxDefault1.Controls.Add(this.labelDefault2);
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.Controls.Add(this.txtDescricao);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(6, 0);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(388, 109);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            // 
            // chkInativo
            // 
            this.chkInativo.AutoSize = true;
            this.chkInativo.AutoState_User = true;
            this.chkInativo.BackColor = System.Drawing.Color.Transparent;
            this.chkInativo.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bdsUnidade, "Inativo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkInativo.EnabledAnteriorBusca = false;
            this.chkInativo.Location = new System.Drawing.Point(324, 25);
            this.chkInativo.Name = "chkInativo";
            this.chkInativo.Size = new System.Drawing.Size(58, 17);
            this.chkInativo.TabIndex = 9;
            this.chkInativo.Text = "Inativo";
            this.chkInativo.UseVisualStyleBackColor = false;
            // 
            // bdsUnidade
            // 
            this.bdsUnidade.DataSource = typeof(ClsUnidade);
            this.bdsUnidade.SupportsSorting_User = true;
            // 
            // txtDescricaoCompleta
            // 
            this.txtDescricaoCompleta.AutoState_User = true;
            this.txtDescricaoCompleta.BackColor = System.Drawing.SystemColors.Control;
            this.txtDescricaoCompleta.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsUnidade, "DescricaoCompleta", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDescricaoCompleta.EnabledAnteriorBusca = false;
            this.txtDescricaoCompleta.Location = new System.Drawing.Point(73, 75);
            this.txtDescricaoCompleta.Name = "txtDescricaoCompleta";
            this.txtDescricaoCompleta.ReadOnly = true;
            this.txtDescricaoCompleta.Size = new System.Drawing.Size(162, 20);
            this.txtDescricaoCompleta.TabIndex = 7;
            this.txtDescricaoCompleta.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtDescricaoCompleta.ValorPadrao_User = "0";
            // 
            // labelDefault6
            // 
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(255, 78);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(127, 13);
            this.labelDefault6.TabIndex = 8;
            this.labelDefault6.Text = "Ex.: Unidade, Quilograma";
            // 
            // labelDefault5
            // 
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(9, 78);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(58, 13);
            this.labelDefault5.TabIndex = 6;
            this.labelDefault5.Text = "Descrição:";
            // 
            // dupNumeroCasasDecimais
            // 
            this.dupNumeroCasasDecimais.AlwaysSelectAll_User = true;
            this.dupNumeroCasasDecimais.AutoState_User = true;
            this.dupNumeroCasasDecimais.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsUnidade, "NumeroCasasDecimais", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupNumeroCasasDecimais.EnabledAnteriorBusca = false;
            this.dupNumeroCasasDecimais.Location = new System.Drawing.Point(73, 49);
            this.dupNumeroCasasDecimais.Name = "dupNumeroCasasDecimais";
            this.dupNumeroCasasDecimais.ReadOnly = true;
            this.dupNumeroCasasDecimais.Size = new System.Drawing.Size(79, 20);
            this.dupNumeroCasasDecimais.TabIndex = 4;
            this.dupNumeroCasasDecimais.Text = "0";
            this.dupNumeroCasasDecimais.ValorPadrao_User = "0";
            this.dupNumeroCasasDecimais.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(172, 51);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(210, 13);
            this.labelDefault4.TabIndex = 5;
            this.labelDefault4.Text = "Número de casas decimais para a Unidade";
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(14, 51);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(53, 13);
            this.labelDefault3.TabIndex = 3;
            this.labelDefault3.Text = "Decimais:";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(158, 26);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(65, 13);
            this.labelDefault2.TabIndex = 2;
            this.labelDefault2.Text = "Ex.: UN, KG";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(24, 26);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(43, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Código:";
            // 
            // txtDescricao
            // 
            this.txtDescricao.AutoState_User = true;
            this.txtDescricao.BackColor = System.Drawing.SystemColors.Control;
            this.txtDescricao.CampoObrigatorio = true;
            this.txtDescricao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsUnidade, "Descricao", true));
            this.txtDescricao.EnabledAnteriorBusca = false;
            this.txtDescricao.Location = new System.Drawing.Point(73, 23);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.ReadOnly = true;
            this.txtDescricao.Size = new System.Drawing.Size(79, 20);
            this.txtDescricao.TabIndex = 1;
            this.txtDescricao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtDescricao.ValorPadrao_User = "0";
            // 
            // frmUnidadeBusca
            // 
            this.frmUnidadeBusca.AbreFiltrado_User = true;
            this.frmUnidadeBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmUnidadeBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmUnidadeBusca.ClientSize = new System.Drawing.Size(328, 319);
            this.frmUnidadeBusca.FrmModeloBusca = null;
            this.frmUnidadeBusca.FrmOwner = this;
            this.frmUnidadeBusca.HelpKeyword_User = null;
            this.frmUnidadeBusca.KeyPreview = true;
            this.frmUnidadeBusca.Location = new System.Drawing.Point(450, 276);
            this.frmUnidadeBusca.MinimumSize = new System.Drawing.Size(344, 355);
            this.frmUnidadeBusca.Name = "frmUnidadeBusca";
            this.frmUnidadeBusca.ShowIcon = false;
            this.frmUnidadeBusca.ShowInTaskbar = false;
            this.frmUnidadeBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmUnidadeBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmUnidadeBusca.Text = "Busca de Unidades";
            this.frmUnidadeBusca.Visible = false;
            this.frmUnidadeBusca.btnInAltClick_user += new System.EventHandler(this.frmUnidadeBusca_btnInAltClick_user);
            // 
            // FrmUnidade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 146);
            this.Controls.Add(this.groupBoxDefault1);
            this.FrmModeloBusca = this.frmUnidadeBusca;
            this.HelpKeyword_User = "Unidade.html";
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(416, 185);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(416, 185);
            this.Name = "FrmUnidade";
            this.Text = "Unidade";
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsUnidade)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.TextBoxDefault txtDescricao;
        private FenvoVex.Componentes.BindingSourceDefault bdsUnidade;
        private FrmUnidadeBusca frmUnidadeBusca;
        private FenvoVex.Componentes.DomainUpDownNumerico dupNumeroCasasDecimais;
        private FenvoVex.Componentes.LabelDefault labelDefault4;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.TextBoxDefault txtDescricaoCompleta;
        private FenvoVex.Componentes.LabelDefault labelDefault6;
        private FenvoVex.Componentes.LabelDefault labelDefault5;
        private FenvoVex.Componentes.CheckBoxDefault chkInativo;
    }
}
