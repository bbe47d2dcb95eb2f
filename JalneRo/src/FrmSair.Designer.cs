using JalneRo.Properties;

namespace JalneRo
{
    partial class FrmSair
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSair));
            this.btnTrocarUsuario = new FenvoVex.Componentes.ButtonDefault();
            this.btnSair = new FenvoVex.Componentes.ButtonDefault();
            this.btnCopiaSeguranca = new FenvoVex.Componentes.ButtonDefault();
            this.chkRealizarBackupAoSair = new FenvoVex.Componentes.CheckBoxDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.SuspendLayout();
            // 
            // btnTrocarUsuario
            // 
            this.btnTrocarUsuario.AutoState_User = true;
            this.btnTrocarUsuario.EnabledAnteriorBusca = false;
            this.btnTrocarUsuario.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.btnTrocarUsuario.Image = Resources.switch_32;
            this.btnTrocarUsuario.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnTrocarUsuario.Location = new System.Drawing.Point(87, 15);
            this.btnTrocarUsuario.Name = "btnTrocarUsuario";
            this.btnTrocarUsuario.Size = new System.Drawing.Size(73, 66);
            this.btnTrocarUsuario.TabIndex = 1;
            this.btnTrocarUsuario.Text = "Trocar de usuário";
            this.btnTrocarUsuario.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnTrocarUsuario.UseVisualStyleBackColor = true;
            this.btnTrocarUsuario.Click += new System.EventHandler(this.btnTrocarUsuario_Click);
            // 
            // btnSair
            // 
            this.btnSair.AutoState_User = true;
            this.btnSair.EnabledAnteriorBusca = false;
            this.btnSair.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.btnSair.Image = Resources.shutdown_32;
            this.btnSair.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSair.Location = new System.Drawing.Point(8, 15);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(73, 66);
            this.btnSair.TabIndex = 0;
            this.btnSair.Text = "Sair do sistema";
            this.btnSair.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSair.UseVisualStyleBackColor = true;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // btnCopiaSeguranca
            // 
            this.btnCopiaSeguranca.AutoState_User = true;
            this.btnCopiaSeguranca.EnabledAnteriorBusca = false;
            this.btnCopiaSeguranca.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.btnCopiaSeguranca.Image = ((System.Drawing.Image)(resources.GetObject("btnCopiaSeguranca.Image")));
            this.btnCopiaSeguranca.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnCopiaSeguranca.Location = new System.Drawing.Point(166, 15);
            this.btnCopiaSeguranca.Name = "btnCopiaSeguranca";
            this.btnCopiaSeguranca.Size = new System.Drawing.Size(73, 66);
            this.btnCopiaSeguranca.TabIndex = 2;
            this.btnCopiaSeguranca.Text = " Fazer    backup";
            this.btnCopiaSeguranca.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnCopiaSeguranca.UseVisualStyleBackColor = true;
            this.btnCopiaSeguranca.Click += new System.EventHandler(this.btnCopiaSeguranca_Click);
            // 
            // chkRealizarBackupAoSair
            // 
            this.chkRealizarBackupAoSair.AutoSize = true;
            this.chkRealizarBackupAoSair.AutoState_User = true;
            this.chkRealizarBackupAoSair.BackColor = System.Drawing.Color.Transparent;
            this.chkRealizarBackupAoSair.EnabledAnteriorBusca = false;
            this.chkRealizarBackupAoSair.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.chkRealizarBackupAoSair.Location = new System.Drawing.Point(40, 90);
            this.chkRealizarBackupAoSair.Name = "chkRealizarBackupAoSair";
            this.chkRealizarBackupAoSair.Size = new System.Drawing.Size(166, 16);
            this.chkRealizarBackupAoSair.TabIndex = 3;
            this.chkRealizarBackupAoSair.Text = "Realizar backup ao sair do sistema";
            this.chkRealizarBackupAoSair.UseVisualStyleBackColor = false;
            // 
            // FrmSair
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(246, 109);
            this.Controls.Add(this.chkRealizarBackupAoSair);
            this.Controls.Add(this.btnTrocarUsuario);
            this.Controls.Add(this.btnSair);
            this.Controls.Add(this.btnCopiaSeguranca);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(262, 148);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(262, 148);
            this.Name = "FrmSair";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Sair";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private FenvoVex.Componentes.ButtonDefault btnCopiaSeguranca;
        private FenvoVex.Componentes.ButtonDefault btnSair;
        private FenvoVex.Componentes.ButtonDefault btnTrocarUsuario;
        private FenvoVex.Componentes.CheckBoxDefault chkRealizarBackupAoSair;
    }
}
