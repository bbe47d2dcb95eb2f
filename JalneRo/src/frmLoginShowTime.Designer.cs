namespace JalneRo
{
    partial class FrmLoginShowTime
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
            this.components = new System.ComponentModel.Container();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.lblHorario = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.gbxDiferencaUTC = new FenvoVex.Componentes.GroupBoxDefault();
            this.btnAlterarDataHoraLocal = new FenvoVex.Componentes.ButtonDefault();
            this.btnSincronizarUTC = new FenvoVex.Componentes.ButtonDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.lblUTCLocal = new FenvoVex.Componentes.LabelDefault();
            this.lblUTCServidor = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.toolTipDefault1 = new FenvoVex.Componentes.ToolTipDefault(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            this.gbxDiferencaUTC.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 201);
            this.pnlDefault.Size = new System.Drawing.Size(297, 30);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.lblHorario);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(5, 22);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(287, 82);
            this.groupBoxDefault1.TabIndex = 18;
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Text = "Data/Hora do servidor:";
            // 
            // lblHorario
            // 
            this.lblHorario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHorario.AutoState_User = true;
            this.lblHorario.BackColor = System.Drawing.Color.Transparent;
            this.lblHorario.EnabledAnteriorBusca = false;
            this.lblHorario.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHorario.Location = new System.Drawing.Point(9, 29);
            this.lblHorario.Name = "lblHorario";
            this.lblHorario.Size = new System.Drawing.Size(268, 32);
            this.lblHorario.TabIndex = 0;
            this.lblHorario.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDefault2
            // 
            this.labelDefault2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(3, 7);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(291, 13);
            this.labelDefault2.TabIndex = 0;
            this.labelDefault2.Text = "Sincronize o horário e a data do computador com o servidor.";
            // 
            // timer
            // 
            this.timer.Interval = 1000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // gbxDiferencaUTC
            // 
            this.gbxDiferencaUTC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.gbxDiferencaUTC.AutoState_User = true;
            this.gbxDiferencaUTC.Controls.Add(this.btnAlterarDataHoraLocal);
            this.gbxDiferencaUTC.Controls.Add(this.btnSincronizarUTC);
            this.gbxDiferencaUTC.Controls.Add(this.labelDefault3);
            this.gbxDiferencaUTC.Controls.Add(this.lblUTCLocal);
            this.gbxDiferencaUTC.Controls.Add(this.lblUTCServidor);
            this.gbxDiferencaUTC.Controls.Add(this.labelDefault1);
            this.gbxDiferencaUTC.EnabledAnteriorBusca = false;
            this.gbxDiferencaUTC.Location = new System.Drawing.Point(5, 113);
            this.gbxDiferencaUTC.Name = "gbxDiferencaUTC";
            this.gbxDiferencaUTC.Size = new System.Drawing.Size(287, 82);
            this.gbxDiferencaUTC.TabIndex = 18;
            this.gbxDiferencaUTC.TabStop = false;
            this.gbxDiferencaUTC.Text = "Diferença UTC:";
            this.gbxDiferencaUTC.Visible = false;
            // 
            // btnAlterarDataHoraLocal
            // 
            this.btnAlterarDataHoraLocal.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnAlterarDataHoraLocal.AutoState_User = true;
            this.btnAlterarDataHoraLocal.EnabledAnteriorBusca = false;
            this.btnAlterarDataHoraLocal.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAlterarDataHoraLocal.Location = new System.Drawing.Point(92, 48);
            this.btnAlterarDataHoraLocal.Name = "btnAlterarDataHoraLocal";
            this.btnAlterarDataHoraLocal.Size = new System.Drawing.Size(103, 25);
            this.btnAlterarDataHoraLocal.TabIndex = 2;
            this.btnAlterarDataHoraLocal.Text = "Alterar data/hora local";
            this.toolTipDefault1.SetToolTip(this.btnAlterarDataHoraLocal, "Abre o gerenciador de data/hora do windows. O sistema será encerrado para que as alterações tenham efeito.");
            this.btnAlterarDataHoraLocal.UseVisualStyleBackColor = true;
            this.btnAlterarDataHoraLocal.Click += new System.EventHandler(this.btnAlterarDataHoraLocal_Click);
            // 
            // btnSincronizarUTC
            // 
            this.btnSincronizarUTC.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSincronizarUTC.AutoState_User = true;
            this.btnSincronizarUTC.EnabledAnteriorBusca = false;
            this.btnSincronizarUTC.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSincronizarUTC.Location = new System.Drawing.Point(92, 17);
            this.btnSincronizarUTC.Name = "btnSincronizarUTC";
            this.btnSincronizarUTC.Size = new System.Drawing.Size(103, 25);
            this.btnSincronizarUTC.TabIndex = 1;
            this.btnSincronizarUTC.Text = "Sincronizar UTC";
            this.toolTipDefault1.SetToolTip(this.btnSincronizarUTC, "Faz o valor UTC do servidor ficar igual o valor UTC local");
            this.btnSincronizarUTC.UseVisualStyleBackColor = true;
            this.btnSincronizarUTC.Click += new System.EventHandler(this.btnSincronizarUTC_Click);
            // 
            // labelDefault3
            // 
            this.labelDefault3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(36, 49);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(33, 13);
            this.labelDefault3.TabIndex = 0;
            this.labelDefault3.Text = "Local";
            // 
            // lblUTCLocal
            // 
            this.lblUTCLocal.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblUTCLocal.AutoState_User = true;
            this.lblUTCLocal.BackColor = System.Drawing.Color.Transparent;
            this.lblUTCLocal.EnabledAnteriorBusca = false;
            this.lblUTCLocal.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUTCLocal.Location = new System.Drawing.Point(12, 22);
            this.lblUTCLocal.Name = "lblUTCLocal";
            this.lblUTCLocal.Size = new System.Drawing.Size(78, 27);
            this.lblUTCLocal.TabIndex = 0;
            this.lblUTCLocal.Text = "-02:00";
            this.lblUTCLocal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUTCServidor
            // 
            this.lblUTCServidor.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblUTCServidor.AutoState_User = true;
            this.lblUTCServidor.BackColor = System.Drawing.Color.Transparent;
            this.lblUTCServidor.EnabledAnteriorBusca = false;
            this.lblUTCServidor.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUTCServidor.Location = new System.Drawing.Point(196, 22);
            this.lblUTCServidor.Name = "lblUTCServidor";
            this.lblUTCServidor.Size = new System.Drawing.Size(78, 27);
            this.lblUTCServidor.TabIndex = 0;
            this.lblUTCServidor.Text = "-03:00";
            this.lblUTCServidor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDefault1
            // 
            this.labelDefault1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(213, 49);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(46, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Servidor";
            // 
            // toolTipDefault1
            // 
            this.toolTipDefault1.AutoPopDelay = 10000;
            this.toolTipDefault1.InitialDelay = 500;
            this.toolTipDefault1.ReshowDelay = 100;
            // 
            // FrmLoginShowTime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(297, 231);
            this.Controls.Add(this.labelDefault2);
            this.Controls.Add(this.gbxDiferencaUTC);
            this.Controls.Add(this.groupBoxDefault1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(313, 270);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(313, 181);
            this.Name = "FrmLoginShowTime";
            this.Text = "Sincronizar data e hora";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.gbxDiferencaUTC, 0);
            this.Controls.SetChildIndex(this.labelDefault2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.gbxDiferencaUTC.ResumeLayout(false);
            this.gbxDiferencaUTC.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.LabelDefault lblHorario;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private System.Windows.Forms.Timer timer;
        private FenvoVex.Componentes.GroupBoxDefault gbxDiferencaUTC;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.LabelDefault lblUTCLocal;
        private FenvoVex.Componentes.LabelDefault lblUTCServidor;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.ButtonDefault btnSincronizarUTC;
        private FenvoVex.Componentes.ButtonDefault btnAlterarDataHoraLocal;
        private FenvoVex.Componentes.ToolTipDefault toolTipDefault1;
    }
}
