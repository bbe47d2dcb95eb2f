namespace JalneRo.Relatorios.Dashboard
{
    partial class FrmFecharDashboard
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
            if (disposing && components != null)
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
            this.chkNaoAbrirNovamente = new FenvoVex.Componentes.CheckBoxDefault();
            this.panelDefault1 = new FenvoVex.Componentes.PanelDefault();
            this.btnNao = new FenvoVex.Componentes.ButtonDefault();
            this.btnSim = new FenvoVex.Componentes.ButtonDefault();
            this.lblImagem = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.panelDefault2 = new FenvoVex.Componentes.PanelDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.panelDefault1.SuspendLayout();
            this.panelDefault2.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkNaoAbrirNovamente
            // 
            this.chkNaoAbrirNovamente.AutoSize = true;
            this.chkNaoAbrirNovamente.AutoState_User = true;
            this.chkNaoAbrirNovamente.BackColor = System.Drawing.Color.Transparent;
            this.chkNaoAbrirNovamente.EnabledAnteriorBusca = false;
            this.chkNaoAbrirNovamente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkNaoAbrirNovamente.Location = new System.Drawing.Point(69, 48);
            this.chkNaoAbrirNovamente.Name = "chkNaoAbrirNovamente";
            this.chkNaoAbrirNovamente.Size = new System.Drawing.Size(198, 17);
            this.chkNaoAbrirNovamente.TabIndex = 4;
            this.chkNaoAbrirNovamente.Text = "Não abrir novamente com o sistema.";
            this.chkNaoAbrirNovamente.UseVisualStyleBackColor = false;
            // 
            // panelDefault1
            // 
            this.panelDefault1.AutoState_User = true;
            this.panelDefault1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelDefault1.Controls.Add(this.btnNao);
            this.panelDefault1.Controls.Add(this.btnSim);
            this.panelDefault1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelDefault1.EnabledAnteriorBusca = false;
            this.panelDefault1.Location = new System.Drawing.Point(0, 81);
            this.panelDefault1.Name = "panelDefault1";
            this.panelDefault1.Size = new System.Drawing.Size(384, 40);
            this.panelDefault1.TabIndex = 9;
            // 
            // btnNao
            // 
            this.btnNao.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnNao.AutoState_User = true;
            this.btnNao.EnabledAnteriorBusca = false;
            this.btnNao.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNao.Location = new System.Drawing.Point(303, 7);
            this.btnNao.Name = "btnNao";
            this.btnNao.Size = new System.Drawing.Size(75, 25);
            this.btnNao.TabIndex = 2;
            this.btnNao.Text = "Não";
            this.btnNao.UseVisualStyleBackColor = true;
            this.btnNao.Click += new System.EventHandler(this.btnNao_Click);
            // 
            // btnSim
            // 
            this.btnSim.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnSim.AutoState_User = true;
            this.btnSim.EnabledAnteriorBusca = false;
            this.btnSim.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSim.Location = new System.Drawing.Point(225, 7);
            this.btnSim.Name = "btnSim";
            this.btnSim.Size = new System.Drawing.Size(75, 25);
            this.btnSim.TabIndex = 1;
            this.btnSim.Text = "Sim";
            this.btnSim.UseVisualStyleBackColor = true;
            this.btnSim.Click += new System.EventHandler(this.btnSim_Click);
            // 
            // lblImagem
            // 
            this.lblImagem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblImagem.AutoState_User = true;
            this.lblImagem.BackColor = System.Drawing.Color.Transparent;
            this.lblImagem.EnabledAnteriorBusca = false;
            this.lblImagem.Image = JalneRo.Properties.Resources.help_32;
            this.lblImagem.Location = new System.Drawing.Point(3, 0);
            this.lblImagem.Name = "lblImagem";
            this.lblImagem.Size = new System.Drawing.Size(60, 80);
            this.lblImagem.TabIndex = 11;
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(69, 21);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(99, 13);
            this.labelDefault1.TabIndex = 12;
            this.labelDefault1.Text = "Fechar dashboard?";
            // 
            // panelDefault2
            // 
            this.panelDefault2.AutoState_User = true;
            this.panelDefault2.BackColor = System.Drawing.Color.White;
            this.panelDefault2.Controls.Add(this.labelDefault1);
            this.panelDefault2.Controls.Add(this.lblImagem);
            this.panelDefault2.Controls.Add(this.chkNaoAbrirNovamente);
            this.panelDefault2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDefault2.EnabledAnteriorBusca = false;
            this.panelDefault2.Location = new System.Drawing.Point(0, 0);
            this.panelDefault2.Name = "panelDefault2";
            this.panelDefault2.Size = new System.Drawing.Size(384, 121);
            this.panelDefault2.TabIndex = 13;
            // 
            // FrmFecharDashboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.ClientSize = new System.Drawing.Size(384, 121);
            this.Controls.Add(this.panelDefault1);
            this.Controls.Add(this.panelDefault2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(400, 160);
            this.MinimizeBox = false;
            this.Name = "FrmFecharDashboard";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Fechar";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.panelDefault1.ResumeLayout(false);
            this.panelDefault2.ResumeLayout(false);
            this.panelDefault2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private FenvoVex.Componentes.CheckBoxDefault chkNaoAbrirNovamente;
        private FenvoVex.Componentes.PanelDefault panelDefault1;
        private FenvoVex.Componentes.ButtonDefault btnNao;
        private FenvoVex.Componentes.ButtonDefault btnSim;
        private FenvoVex.Componentes.LabelDefault lblImagem;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.PanelDefault panelDefault2;
    }
}
