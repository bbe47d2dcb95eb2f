namespace JalneRo.Financeiro.Adm
{
    partial class FrmFinanceiroAdmDisponibilidadesItens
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
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.uscPcItem = new FenvoVex.Componentes.UserControlBusca();
            this.frmPcDisponibilidadeBusca = new DaldeVio.Financeiro.PlanoDeContas.FrmItemPlanoDeContasBusca();
            this.bdsDisponibilidade = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDisponibilidade)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 76);
            this.pnlDefault.Size = new System.Drawing.Size(329, 30);
            // 
            // labelDefault1
            // 
            this.labelDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(7, 32);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(38, 13);
            this.labelDefault1.TabIndex = 19;
            this.labelDefault1.Text = "Conta:";
            // 
            // uscPcItem
            // 
            this.uscPcItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.uscPcItem.AutoState_User = true;
            this.uscPcItem.BackColor = System.Drawing.Color.Transparent;
            this.uscPcItem.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsDisponibilidade, "Display", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uscPcItem.EnabledAnteriorBusca = false;
            this.uscPcItem.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscPcItem.FrmModeloBusca = this.frmPcDisponibilidadeBusca;
            this.uscPcItem.Location = new System.Drawing.Point(51, 27);
            this.uscPcItem.MostrarBotao = true;
            this.uscPcItem.Name = "uscPcItem";
            this.uscPcItem.ReadOnly_User = false;
            this.uscPcItem.Size = new System.Drawing.Size(264, 22);
            this.uscPcItem.TabIndex = 20;
            this.uscPcItem.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.AlfaNumerico;
            this.uscPcItem.Limpar_User += new System.EventHandler(this.uscPcItem_Limpar_User);
            // 
            // frmPcDisponibilidadeBusca
            // 
            this.frmPcDisponibilidadeBusca.AbreFiltrado_User = true;
            this.frmPcDisponibilidadeBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmPcDisponibilidadeBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmPcDisponibilidadeBusca.ClientSize = new System.Drawing.Size(448, 296);
            this.frmPcDisponibilidadeBusca.FrmModeloBusca = null;
            this.frmPcDisponibilidadeBusca.FrmOwner = null;
            this.frmPcDisponibilidadeBusca.HelpKeyword_User = null;
            this.frmPcDisponibilidadeBusca.KeyPreview = true;
            this.frmPcDisponibilidadeBusca.Location = new System.Drawing.Point(0, 0);
            this.frmPcDisponibilidadeBusca.MinimumSize = new System.Drawing.Size(464, 335);
            this.frmPcDisponibilidadeBusca.Name = "frmPcDisponibilidadeBusca";
            this.frmPcDisponibilidadeBusca.NivelInicial = 3;
            this.frmPcDisponibilidadeBusca.ShowIcon = false;
            this.frmPcDisponibilidadeBusca.ShowInTaskbar = false;
            this.frmPcDisponibilidadeBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmPcDisponibilidadeBusca.SomenteSemFilhos = false;
            this.frmPcDisponibilidadeBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmPcDisponibilidadeBusca.Text = "Buscar Conta";
            this.frmPcDisponibilidadeBusca.Visible = false;
            this.frmPcDisponibilidadeBusca.btnInAltClick_user += new System.EventHandler(this.frmPcDisponibilidadeBusca_btnInAltClick_user);
            // 
            // bdsDisponibilidade
            // 
            this.bdsDisponibilidade.DataSource = typeof(JalneRo.Financeiro.Adm.ClsFinanceiroAdmDisponibilidade);
            this.bdsDisponibilidade.SupportsSorting_User = true;
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.uscPcItem);
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(4, 1);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(321, 71);
            this.groupBoxDefault1.TabIndex = 21;
            this.groupBoxDefault1.TabStop = false;
            // 
            // FrmFinanceiroAdmDisponibilidadesItens
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(329, 106);
            this.Controls.Add(this.groupBoxDefault1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(345, 145);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(345, 145);
            this.Name = "FrmFinanceiroAdmDisponibilidadesItens";
            this.Text = "Disponibilidade";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bdsDisponibilidade)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private DaldeVio.Financeiro.PlanoDeContas.FrmItemPlanoDeContasBusca frmPcDisponibilidadeBusca;
        private FenvoVex.Componentes.BindingSourceDefault bdsDisponibilidade;
        private FenvoVex.Componentes.UserControlBusca uscPcItem;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
    }
}
