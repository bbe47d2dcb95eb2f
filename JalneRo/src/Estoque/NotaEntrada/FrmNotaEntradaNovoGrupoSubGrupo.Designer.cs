namespace JalneRo.Estoque.NotaEntrada
{
    partial class FrmNotaEntradaNovoGrupoSubGrupo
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.txtGrupo = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsGrupo = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.txtSubgrupo = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsSubGrupo = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            ((System.ComponentModel.ISupportInitialize)(this.bdsGrupo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSubGrupo)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 79);
            this.pnlDefault.Size = new System.Drawing.Size(292, 30);
            this.pnlDefault.TabIndex = 1;
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(27, 19);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(39, 13);
            this.labelDefault1.TabIndex = 18;
            this.labelDefault1.Text = "Grupo:";
            // 
            // txtGrupo
            // 
            this.txtGrupo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.txtGrupo.AutoState_User = true;
            this.txtGrupo.BackColor = System.Drawing.SystemColors.Window;
            this.txtGrupo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsGrupo, "Descricao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtGrupo.EnabledAnteriorBusca = false;
            this.txtGrupo.Location = new System.Drawing.Point(72, 16);
            this.txtGrupo.Name = "txtGrupo";
            this.txtGrupo.Size = new System.Drawing.Size(206, 20);
            this.txtGrupo.TabIndex = 0;
            this.txtGrupo.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor._Numeros;
            this.txtGrupo.ValorPadrao_User = "0";
            // 
            // bdsGrupo
            // 
            this.bdsGrupo.DataSource = typeof(JalneRo.Cadastros.Produto.GrupoSubGrupo.ClsGrupoFull);
            this.bdsGrupo.SupportsSorting_User = true;
            // 
            // txtSubgrupo
            // 
            this.txtSubgrupo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.txtSubgrupo.AutoState_User = true;
            this.txtSubgrupo.BackColor = System.Drawing.SystemColors.Window;
            this.txtSubgrupo.EnabledAnteriorBusca = false;
            this.txtSubgrupo.Location = new System.Drawing.Point(72, 43);
            this.txtSubgrupo.Name = "txtSubgrupo";
            this.txtSubgrupo.Size = new System.Drawing.Size(206, 20);
            this.txtSubgrupo.TabIndex = 1;
            this.txtSubgrupo.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor._Numeros;
            this.txtSubgrupo.ValorPadrao_User = "0";
            // 
            // bdsSubGrupo
            // 
            this.bdsSubGrupo.DataMember = "SubGrupos";
            this.bdsSubGrupo.DataSource = this.bdsGrupo;
            this.bdsSubGrupo.SupportsSorting_User = true;
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(10, 46);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(56, 13);
            this.labelDefault2.TabIndex = 28;
            this.labelDefault2.Text = "Subgrupo:";
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.labelDefault2);
            this.groupBoxDefault1.Controls.Add(this.txtSubgrupo);
            this.groupBoxDefault1.Controls.Add(this.txtGrupo);
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(2, 3);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(287, 72);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            // 
            // FrmNotaEntradaNovoGrupoSubGrupo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 109);
            this.Controls.Add(this.groupBoxDefault1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(308, 148);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(308, 148);
            this.Name = "FrmNotaEntradaNovoGrupoSubGrupo";
            this.Text = "Grupo e Subgrupo";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bdsGrupo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSubGrupo)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.TextBoxDefault txtGrupo;
        private FenvoVex.Componentes.TextBoxDefault txtSubgrupo;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.BindingSourceDefault bdsGrupo;
        private FenvoVex.Componentes.BindingSourceDefault bdsSubGrupo;
    }
}
