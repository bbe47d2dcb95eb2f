namespace GarriLor.MDFe
{
    partial class FrmMDFeTransmitir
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

        private void InitializeComponent()
        {
            this.bgwTransmitir = new System.ComponentModel.BackgroundWorker();
            this.gbxGeral = new FenvoVex.Componentes.GroupBoxDefault();
            this.pcbProgresso = new FenvoVex.Componentes.PictureBoxDefault();
            this.btnCancelar = new FenvoVex.Componentes.ButtonDefault();
            this.rtfResult = new FenvoVex.Componentes.RichTextBoxDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.gbxGeral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbProgresso)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 215);
            this.pnlDefault.Size = new System.Drawing.Size(441, 30);
            // 
            // bgwTransmitir
            // 
            this.bgwTransmitir.WorkerReportsProgress = true;
            this.bgwTransmitir.WorkerSupportsCancellation = true;
            this.bgwTransmitir.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwTransmitir_DoWork);
            this.bgwTransmitir.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwTransmitir_ProgressChanged);
            this.bgwTransmitir.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwTransmitir_RunWorkerCompleted);
            // 
            // gbxGeral
            // 
            this.gbxGeral.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxGeral.AutoState_User = true;
            this.gbxGeral.Controls.Add(this.pcbProgresso);
            this.gbxGeral.Controls.Add(this.btnCancelar);
            this.gbxGeral.Controls.Add(this.rtfResult);
            this.gbxGeral.Controls.Add(this.labelDefault1);
            this.gbxGeral.EnabledAnteriorBusca = false;
            this.gbxGeral.Location = new System.Drawing.Point(7, 0);
            this.gbxGeral.Name = "gbxGeral";
            this.gbxGeral.Size = new System.Drawing.Size(427, 211);
            this.gbxGeral.TabIndex = 23;
            this.gbxGeral.TabStop = false;
            // 
            // pcbProgresso
            // 
            this.pcbProgresso.BackColor = System.Drawing.Color.Transparent;
            this.pcbProgresso.Cursor = System.Windows.Forms.Cursors.Default;
            this.pcbProgresso.EnabledAnteriorBusca = false;
            this.pcbProgresso.Location = new System.Drawing.Point(198, 25);
            this.pcbProgresso.Name = "pcbProgresso";
            this.pcbProgresso.Size = new System.Drawing.Size(16, 11);
            this.pcbProgresso.TabIndex = 29;
            this.pcbProgresso.TabStop = false;
            this.pcbProgresso.TamanhoMaximo_User = new System.Drawing.Size(800, 600);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCancelar.AutoState_User = true;
            this.btnCancelar.EnabledAnteriorBusca = false;
            this.btnCancelar.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelar.Location = new System.Drawing.Point(176, 182);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 23);
            this.btnCancelar.TabIndex = 28;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // rtfResult
            // 
            this.rtfResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtfResult.AutoState_User = false;
            this.rtfResult.BackColor = System.Drawing.SystemColors.Control;
            this.rtfResult.BackColorReadOnly = System.Drawing.SystemColors.Control;
            this.rtfResult.EnabledAnteriorBusca = false;
            this.rtfResult.Location = new System.Drawing.Point(11, 42);
            this.rtfResult.Name = "rtfResult";
            this.rtfResult.ReadOnly = true;
            this.rtfResult.Size = new System.Drawing.Size(405, 134);
            this.rtfResult.TabIndex = 26;
            this.rtfResult.TabStop = false;
            this.rtfResult.Text = "";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault1.Location = new System.Drawing.Point(9, 19);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(186, 20);
            this.labelDefault1.TabIndex = 25;
            this.labelDefault1.Text = "Transmitindo a MDF-e";
            // 
            // FrmMDFeTransmitir
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(441, 245);
            this.Controls.Add(this.gbxGeral);
            this.MinimumSize = new System.Drawing.Size(457, 284);
            this.Name = "FrmMDFeTransmitir";
            this.Text = "Transmissão da MDF-e";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.gbxGeral, 0);
            this.gbxGeral.ResumeLayout(false);
            this.gbxGeral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbProgresso)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.BackgroundWorker bgwTransmitir;
        private FenvoVex.Componentes.GroupBoxDefault gbxGeral;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.RichTextBoxDefault rtfResult;
        private FenvoVex.Componentes.ButtonDefault btnCancelar;
        private FenvoVex.Componentes.PictureBoxDefault pcbProgresso;
    }
}
