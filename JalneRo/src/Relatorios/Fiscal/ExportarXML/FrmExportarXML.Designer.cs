namespace JalneRo.Relatorios.Fiscal.ExportarXML
{
    partial class FrmExportarXML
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
            this.gbxTiposDocumentosFiscais = new FenvoVex.Componentes.GroupBoxDefault();
            this.rdbCFeSAT = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbNFCe = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbNFe = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbTodosDocumentosFiscais = new FenvoVex.Componentes.RadioButtonDefault();
            this.uscPeriodo = new FenvoVex.Componentes.UserControlPeriodo();
            this.btnExportarParaArquivo = new FenvoVex.Componentes.ButtonDefault();
            this.btnEnviarEmailParaContador = new FenvoVex.Componentes.ButtonDefault();
            this.rdbCFeMFe = new FenvoVex.Componentes.RadioButtonDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.gbxTiposDocumentosFiscais.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 186);
            this.pnlDefault.Size = new System.Drawing.Size(349, 30);
            // 
            // gbxTiposDocumentosFiscais
            // 
            this.gbxTiposDocumentosFiscais.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxTiposDocumentosFiscais.AutoState_User = true;
            this.gbxTiposDocumentosFiscais.Controls.Add(this.rdbCFeMFe);
            this.gbxTiposDocumentosFiscais.Controls.Add(this.rdbCFeSAT);
            this.gbxTiposDocumentosFiscais.Controls.Add(this.rdbNFCe);
            this.gbxTiposDocumentosFiscais.Controls.Add(this.rdbNFe);
            this.gbxTiposDocumentosFiscais.Controls.Add(this.rdbTodosDocumentosFiscais);
            this.gbxTiposDocumentosFiscais.EnabledAnteriorBusca = false;
            this.gbxTiposDocumentosFiscais.Location = new System.Drawing.Point(7, 57);
            this.gbxTiposDocumentosFiscais.Name = "gbxTiposDocumentosFiscais";
            this.gbxTiposDocumentosFiscais.Size = new System.Drawing.Size(335, 51);
            this.gbxTiposDocumentosFiscais.TabIndex = 1;
            this.gbxTiposDocumentosFiscais.TabStop = false;
            this.gbxTiposDocumentosFiscais.Text = "Tipos de documentos fiscais:";
            // 
            // rdbCFeSAT
            // 
            this.rdbCFeSAT.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.rdbCFeSAT.AutoSize = true;
            this.rdbCFeSAT.AutoState_User = true;
            this.rdbCFeSAT.BackColor = System.Drawing.Color.Transparent;
            this.rdbCFeSAT.EnabledAnteriorBusca = false;
            this.rdbCFeSAT.Location = new System.Drawing.Point(182, 19);
            this.rdbCFeSAT.Name = "rdbCFeSAT";
            this.rdbCFeSAT.Size = new System.Drawing.Size(71, 17);
            this.rdbCFeSAT.TabIndex = 3;
            this.rdbCFeSAT.Text = "CF-e-SAT";
            this.rdbCFeSAT.UseVisualStyleBackColor = false;
            // 
            // rdbNFCe
            // 
            this.rdbNFCe.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.rdbNFCe.AutoSize = true;
            this.rdbNFCe.AutoState_User = true;
            this.rdbNFCe.BackColor = System.Drawing.Color.Transparent;
            this.rdbNFCe.EnabledAnteriorBusca = false;
            this.rdbNFCe.Location = new System.Drawing.Point(121, 19);
            this.rdbNFCe.Name = "rdbNFCe";
            this.rdbNFCe.Size = new System.Drawing.Size(55, 17);
            this.rdbNFCe.TabIndex = 2;
            this.rdbNFCe.Text = "NFC-e";
            this.rdbNFCe.UseVisualStyleBackColor = false;
            // 
            // rdbNFe
            // 
            this.rdbNFe.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.rdbNFe.AutoSize = true;
            this.rdbNFe.AutoState_User = true;
            this.rdbNFe.BackColor = System.Drawing.Color.Transparent;
            this.rdbNFe.EnabledAnteriorBusca = false;
            this.rdbNFe.Location = new System.Drawing.Point(67, 19);
            this.rdbNFe.Name = "rdbNFe";
            this.rdbNFe.Size = new System.Drawing.Size(48, 17);
            this.rdbNFe.TabIndex = 1;
            this.rdbNFe.Text = "NF-e";
            this.rdbNFe.UseVisualStyleBackColor = false;
            // 
            // rdbTodosDocumentosFiscais
            // 
            this.rdbTodosDocumentosFiscais.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.rdbTodosDocumentosFiscais.AutoSize = true;
            this.rdbTodosDocumentosFiscais.AutoState_User = true;
            this.rdbTodosDocumentosFiscais.BackColor = System.Drawing.Color.Transparent;
            this.rdbTodosDocumentosFiscais.Checked = true;
            this.rdbTodosDocumentosFiscais.EnabledAnteriorBusca = false;
            this.rdbTodosDocumentosFiscais.Location = new System.Drawing.Point(6, 19);
            this.rdbTodosDocumentosFiscais.Name = "rdbTodosDocumentosFiscais";
            this.rdbTodosDocumentosFiscais.Size = new System.Drawing.Size(55, 17);
            this.rdbTodosDocumentosFiscais.TabIndex = 0;
            this.rdbTodosDocumentosFiscais.TabStop = true;
            this.rdbTodosDocumentosFiscais.Text = "Todos";
            this.rdbTodosDocumentosFiscais.UseVisualStyleBackColor = false;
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
            this.uscPeriodo.Location = new System.Drawing.Point(7, 6);
            this.uscPeriodo.Name = "uscPeriodo";
            this.uscPeriodo.PeriodoObrigatorio_User = true;
            this.uscPeriodo.Size = new System.Drawing.Size(335, 45);
            this.uscPeriodo.TabIndex = 0;
            // 
            // btnExportarParaArquivo
            // 
            this.btnExportarParaArquivo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnExportarParaArquivo.AutoState_User = true;
            this.btnExportarParaArquivo.EnabledAnteriorBusca = false;
            this.btnExportarParaArquivo.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExportarParaArquivo.Image = global::JalneRo.Properties.Resources.export_16;
            this.btnExportarParaArquivo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExportarParaArquivo.Location = new System.Drawing.Point(109, 115);
            this.btnExportarParaArquivo.Name = "btnExportarParaArquivo";
            this.btnExportarParaArquivo.Size = new System.Drawing.Size(130, 30);
            this.btnExportarParaArquivo.TabIndex = 2;
            this.btnExportarParaArquivo.Text = "          Exportar para arquivo";
            this.btnExportarParaArquivo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExportarParaArquivo.UseVisualStyleBackColor = true;
            this.btnExportarParaArquivo.Click += new System.EventHandler(this.btnExportarParaArquivo_Click);
            // 
            // btnEnviarEmailParaContador
            // 
            this.btnEnviarEmailParaContador.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnEnviarEmailParaContador.AutoState_User = true;
            this.btnEnviarEmailParaContador.EnabledAnteriorBusca = false;
            this.btnEnviarEmailParaContador.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEnviarEmailParaContador.Image = global::JalneRo.Properties.Resources.e_mail_16;
            this.btnEnviarEmailParaContador.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEnviarEmailParaContador.Location = new System.Drawing.Point(109, 151);
            this.btnEnviarEmailParaContador.Name = "btnEnviarEmailParaContador";
            this.btnEnviarEmailParaContador.Size = new System.Drawing.Size(130, 30);
            this.btnEnviarEmailParaContador.TabIndex = 3;
            this.btnEnviarEmailParaContador.Text = "          E-mail para contabilista";
            this.btnEnviarEmailParaContador.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEnviarEmailParaContador.UseVisualStyleBackColor = true;
            this.btnEnviarEmailParaContador.Click += new System.EventHandler(this.btnEnviarEmailParaContador_Click);
            // 
            // rdbCFeMFe
            // 
            this.rdbCFeMFe.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.rdbCFeMFe.AutoSize = true;
            this.rdbCFeMFe.AutoState_User = true;
            this.rdbCFeMFe.BackColor = System.Drawing.Color.Transparent;
            this.rdbCFeMFe.EnabledAnteriorBusca = false;
            this.rdbCFeMFe.Location = new System.Drawing.Point(259, 19);
            this.rdbCFeMFe.Name = "rdbCFeMFe";
            this.rdbCFeMFe.Size = new System.Drawing.Size(71, 17);
            this.rdbCFeMFe.TabIndex = 4;
            this.rdbCFeMFe.Text = "CF-e-MFe";
            this.rdbCFeMFe.UseVisualStyleBackColor = false;
            // 
            // FrmExportarXML
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(349, 216);
            this.Controls.Add(this.btnEnviarEmailParaContador);
            this.Controls.Add(this.btnExportarParaArquivo);
            this.Controls.Add(this.uscPeriodo);
            this.Controls.Add(this.gbxTiposDocumentosFiscais);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(298, 255);
            this.Name = "FrmExportarXML";
            this.Text = "Exportar XML";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.gbxTiposDocumentosFiscais, 0);
            this.Controls.SetChildIndex(this.uscPeriodo, 0);
            this.Controls.SetChildIndex(this.btnExportarParaArquivo, 0);
            this.Controls.SetChildIndex(this.btnEnviarEmailParaContador, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.gbxTiposDocumentosFiscais.ResumeLayout(false);
            this.gbxTiposDocumentosFiscais.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.GroupBoxDefault gbxTiposDocumentosFiscais;
        private FenvoVex.Componentes.RadioButtonDefault rdbTodosDocumentosFiscais;
        private FenvoVex.Componentes.UserControlPeriodo uscPeriodo;
        private FenvoVex.Componentes.RadioButtonDefault rdbCFeSAT;
        private FenvoVex.Componentes.RadioButtonDefault rdbNFCe;
        private FenvoVex.Componentes.RadioButtonDefault rdbNFe;
        private FenvoVex.Componentes.ButtonDefault btnExportarParaArquivo;
        private FenvoVex.Componentes.ButtonDefault btnEnviarEmailParaContador;
        private FenvoVex.Componentes.RadioButtonDefault rdbCFeMFe;
    }
}
