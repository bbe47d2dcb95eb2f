namespace JalneRo.Cadastros.SetorEstoque
{
    partial class FrmSetorEstoque
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.bdsSetorEstoque = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsLocais = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.lblDescricao = new FenvoVex.Componentes.LabelDefault();
            this.txtDescricao = new FenvoVex.Componentes.TextBoxDefault();
            this.gbxLocais = new FenvoVex.Componentes.GroupBoxDefault();
            this.lstLocais = new FenvoVex.Componentes.ListBoxDefault();
            this.frmSetorEstoqueBusca = new JalneRo.Cadastros.SetorEstoque.FrmSetorEstoqueBusca();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSetorEstoque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsLocais)).BeginInit();
            this.gbxLocais.SuspendLayout();
            this.SuspendLayout();
            // 
            // bdsSetorEstoque
            // 
            this.bdsSetorEstoque.DataSource = typeof(JalneRo.Cadastros.SetorEstoque.ClsSetorEstoqueFull);
            // 
            // bdsLocais
            // 
            this.bdsLocais.DataMember = "Locais";
            this.bdsLocais.DataSource = this.bdsSetorEstoque;
            // 
            // lblDescricao
            // 
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.Location = new System.Drawing.Point(12, 45);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Text = "Descrição:";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescricao.AutoState_User = true;
            this.txtDescricao.CampoObrigatorio = true;
            this.txtDescricao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsSetorEstoque, "Descricao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDescricao.Location = new System.Drawing.Point(76, 42);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(394, 20);
            this.txtDescricao.TabIndex = 0;
            // 
            // gbxLocais
            // 
            this.gbxLocais.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxLocais.AutoState_User = true;
            this.gbxLocais.Controls.Add(this.lstLocais);
            this.gbxLocais.Location = new System.Drawing.Point(12, 68);
            this.gbxLocais.Name = "gbxLocais";
            this.gbxLocais.Size = new System.Drawing.Size(458, 180);
            this.gbxLocais.TabIndex = 1;
            this.gbxLocais.TabStop = false;
            this.gbxLocais.Text = "Locais:";
            // 
            // lstLocais
            // 
            this.lstLocais.AutoState_User = true;
            this.lstLocais.DataSource = this.bdsLocais;
            this.lstLocais.DisplayMember = "DescricaoDisplay";
            this.lstLocais.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstLocais.Name = "lstLocais";
            this.lstLocais.TabIndex = 0;
            this.lstLocais.AddNewItem_User += new System.EventHandler(this.lstLocais_AddNewItem_User);
            this.lstLocais.DeleteItem_User += new System.EventHandler(this.lstLocais_DeleteItem_User);
            // 
            // frmSetorEstoqueBusca
            // 
            this.frmSetorEstoqueBusca.AbreFiltrado_User = true;
            this.frmSetorEstoqueBusca.FrmOwner = this;
            this.frmSetorEstoqueBusca.Name = "frmSetorEstoqueBusca";
            this.frmSetorEstoqueBusca.Visible = false;
            // 
            // FrmSetorEstoque
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BindingSourcePrincipal_User = this.bdsSetorEstoque;
            this.ClientSize = new System.Drawing.Size(482, 290);
            this.Controls.Add(this.lblDescricao);
            this.Controls.Add(this.txtDescricao);
            this.Controls.Add(this.gbxLocais);
            this.FrmModeloBusca = this.frmSetorEstoqueBusca;
            this.Name = "FrmSetorEstoque";
            this.Text = "Setor de Estoque";
            ((System.ComponentModel.ISupportInitialize)(this.bdsSetorEstoque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsLocais)).EndInit();
            this.gbxLocais.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private FenvoVex.Componentes.BindingSourceDefault bdsSetorEstoque;
        private FenvoVex.Componentes.BindingSourceDefault bdsLocais;
        private FenvoVex.Componentes.LabelDefault lblDescricao;
        private FenvoVex.Componentes.TextBoxDefault txtDescricao;
        private FenvoVex.Componentes.GroupBoxDefault gbxLocais;
        private FenvoVex.Componentes.ListBoxDefault lstLocais;
        private JalneRo.Cadastros.SetorEstoque.FrmSetorEstoqueBusca frmSetorEstoqueBusca;
    }
}
