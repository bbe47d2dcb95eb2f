namespace JalneRo.GarnoRio
{
    partial class FrmRegistrarGarnoRio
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
            this.lblParcela = new FenvoVex.Componentes.LabelDefault();
            this.gbxQrCode = new FenvoVex.Componentes.GroupBoxDefault();
            this.pnlCloudInativo = new FenvoVex.Componentes.PanelDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.bdsController = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.pcbQrCode = new FenvoVex.Componentes.PictureBoxDefault();
            this.gbxCodigo = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.txtCodigo2 = new FenvoVex.Componentes.TextBoxDefault();
            this.txtCodigo3 = new FenvoVex.Componentes.TextBoxDefault();
            this.txtCodigo4 = new FenvoVex.Componentes.TextBoxDefault();
            this.txtCodigo5 = new FenvoVex.Componentes.TextBoxDefault();
            this.txtCodigo6 = new FenvoVex.Componentes.TextBoxDefault();
            this.txtCodigo1 = new FenvoVex.Componentes.TextBoxDefault();
            this.btnRegistrar = new FenvoVex.Componentes.ButtonDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.gbxQrCode.SuspendLayout();
            this.pnlCloudInativo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbQrCode)).BeginInit();
            this.gbxCodigo.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 351);
            this.pnlDefault.Size = new System.Drawing.Size(464, 30);
            // 
            // lblParcela
            // 
            this.lblParcela.AutoState_User = true;
            this.lblParcela.BackColor = System.Drawing.Color.Transparent;
            this.lblParcela.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblParcela.EnabledAnteriorBusca = false;
            this.lblParcela.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParcela.Location = new System.Drawing.Point(3, 16);
            this.lblParcela.Name = "lblParcela";
            this.lblParcela.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.lblParcela.Size = new System.Drawing.Size(434, 60);
            this.lblParcela.TabIndex = 116;
            this.lblParcela.Text = "Para registrar um novo dispositivo, \r\nleia o QR code abaixo no aplicativo Link Móvel.";
            this.lblParcela.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbxQrCode
            // 
            this.gbxQrCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxQrCode.AutoState_User = true;
            this.gbxQrCode.Controls.Add(this.pnlCloudInativo);
            this.gbxQrCode.Controls.Add(this.lblParcela);
            this.gbxQrCode.Controls.Add(this.pcbQrCode);
            this.gbxQrCode.EnabledAnteriorBusca = false;
            this.gbxQrCode.Location = new System.Drawing.Point(12, 6);
            this.gbxQrCode.Name = "gbxQrCode";
            this.gbxQrCode.Size = new System.Drawing.Size(440, 219);
            this.gbxQrCode.TabIndex = 0;
            this.gbxQrCode.TabStop = false;
            // 
            // pnlCloudInativo
            // 
            this.pnlCloudInativo.AutoState_User = true;
            this.pnlCloudInativo.BackColor = System.Drawing.Color.Transparent;
            this.pnlCloudInativo.Controls.Add(this.labelDefault3);
            this.pnlCloudInativo.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bdsController, "CloudInativo", true));
            this.pnlCloudInativo.EnabledAnteriorBusca = false;
            this.pnlCloudInativo.Location = new System.Drawing.Point(188, 107);
            this.pnlCloudInativo.Name = "pnlCloudInativo";
            this.pnlCloudInativo.Size = new System.Drawing.Size(64, 64);
            this.pnlCloudInativo.TabIndex = 119;
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelDefault3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelDefault3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(0, 0);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(64, 64);
            this.labelDefault3.TabIndex = 0;
            this.labelDefault3.Text = "Ative o Link Cloud";
            this.labelDefault3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelDefault3.Click += new System.EventHandler(this.labelDefault3_Click);
            // 
            // bdsController
            // 
            this.bdsController.DataSource = typeof(JalneRo.GarnoRio.ClsRegistrarGarnoRioController);
            this.bdsController.SupportsSorting_User = true;
            // 
            // pcbQrCode
            // 
            this.pcbQrCode.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pcbQrCode.BackColor = System.Drawing.Color.White;
            this.pcbQrCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcbQrCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pcbQrCode.Cursor = System.Windows.Forms.Cursors.Default;
            this.pcbQrCode.DataBindings.Add(new System.Windows.Forms.Binding("ImagemOriginal_User", this.bdsController, "QrCodeImage", true));
            this.pcbQrCode.EnabledAnteriorBusca = false;
            this.pcbQrCode.Location = new System.Drawing.Point(160, 79);
            this.pcbQrCode.Name = "pcbQrCode";
            this.pcbQrCode.Size = new System.Drawing.Size(120, 120);
            this.pcbQrCode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pcbQrCode.TabIndex = 118;
            this.pcbQrCode.TabStop = false;
            this.pcbQrCode.TamanhoMaximo_User = new System.Drawing.Size(800, 600);
            this.pcbQrCode.UseStyleDefault_User = true;
            this.pcbQrCode.WaitOnLoad = true;
            // 
            // gbxCodigo
            // 
            this.gbxCodigo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxCodigo.AutoState_User = true;
            this.gbxCodigo.Controls.Add(this.labelDefault2);
            this.gbxCodigo.Controls.Add(this.txtCodigo2);
            this.gbxCodigo.Controls.Add(this.txtCodigo3);
            this.gbxCodigo.Controls.Add(this.txtCodigo4);
            this.gbxCodigo.Controls.Add(this.txtCodigo5);
            this.gbxCodigo.Controls.Add(this.txtCodigo6);
            this.gbxCodigo.Controls.Add(this.txtCodigo1);
            this.gbxCodigo.Controls.Add(this.btnRegistrar);
            this.gbxCodigo.Controls.Add(this.labelDefault1);
            this.gbxCodigo.EnabledAnteriorBusca = false;
            this.gbxCodigo.Location = new System.Drawing.Point(12, 231);
            this.gbxCodigo.Name = "gbxCodigo";
            this.gbxCodigo.Size = new System.Drawing.Size(440, 99);
            this.gbxCodigo.TabIndex = 1;
            this.gbxCodigo.TabStop = false;
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault2.Location = new System.Drawing.Point(170, 57);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(20, 25);
            this.labelDefault2.TabIndex = 124;
            this.labelDefault2.Text = "-";
            // 
            // txtCodigo2
            // 
            this.txtCodigo2.AutoState_User = true;
            this.txtCodigo2.BackColor = System.Drawing.SystemColors.Window;
            this.txtCodigo2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodigo2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsController, "Codigo_2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCodigo2.EnabledAnteriorBusca = false;
            this.txtCodigo2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodigo2.FormatarDeAcordoComTipoValor_User = false;
            this.txtCodigo2.Location = new System.Drawing.Point(96, 54);
            this.txtCodigo2.MaxLength = 1;
            this.txtCodigo2.Name = "txtCodigo2";
            this.txtCodigo2.Size = new System.Drawing.Size(31, 31);
            this.txtCodigo2.TabIndex = 2;
            this.txtCodigo2.Text = "2";
            this.txtCodigo2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCodigo2.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtCodigo2.ValorPadrao_User = "0";
            this.txtCodigo2.TextChanged += new System.EventHandler(this.txtCodigo_TextChanged);
            this.txtCodigo2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // txtCodigo3
            // 
            this.txtCodigo3.AutoState_User = true;
            this.txtCodigo3.BackColor = System.Drawing.SystemColors.Window;
            this.txtCodigo3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodigo3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsController, "Codigo_3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCodigo3.EnabledAnteriorBusca = false;
            this.txtCodigo3.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodigo3.FormatarDeAcordoComTipoValor_User = false;
            this.txtCodigo3.Location = new System.Drawing.Point(133, 54);
            this.txtCodigo3.MaxLength = 1;
            this.txtCodigo3.Name = "txtCodigo3";
            this.txtCodigo3.Size = new System.Drawing.Size(31, 31);
            this.txtCodigo3.TabIndex = 3;
            this.txtCodigo3.Text = "3";
            this.txtCodigo3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCodigo3.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtCodigo3.ValorPadrao_User = "0";
            this.txtCodigo3.TextChanged += new System.EventHandler(this.txtCodigo_TextChanged);
            this.txtCodigo3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // txtCodigo4
            // 
            this.txtCodigo4.AutoState_User = true;
            this.txtCodigo4.BackColor = System.Drawing.SystemColors.Window;
            this.txtCodigo4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodigo4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsController, "Codigo_4", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCodigo4.EnabledAnteriorBusca = false;
            this.txtCodigo4.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodigo4.FormatarDeAcordoComTipoValor_User = false;
            this.txtCodigo4.Location = new System.Drawing.Point(196, 54);
            this.txtCodigo4.MaxLength = 1;
            this.txtCodigo4.Name = "txtCodigo4";
            this.txtCodigo4.Size = new System.Drawing.Size(31, 31);
            this.txtCodigo4.TabIndex = 4;
            this.txtCodigo4.Text = "4";
            this.txtCodigo4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCodigo4.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtCodigo4.ValorPadrao_User = "0";
            this.txtCodigo4.TextChanged += new System.EventHandler(this.txtCodigo_TextChanged);
            this.txtCodigo4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // txtCodigo5
            // 
            this.txtCodigo5.AutoState_User = true;
            this.txtCodigo5.BackColor = System.Drawing.SystemColors.Window;
            this.txtCodigo5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodigo5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsController, "Codigo_5", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCodigo5.EnabledAnteriorBusca = false;
            this.txtCodigo5.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodigo5.FormatarDeAcordoComTipoValor_User = false;
            this.txtCodigo5.Location = new System.Drawing.Point(233, 54);
            this.txtCodigo5.MaxLength = 1;
            this.txtCodigo5.Name = "txtCodigo5";
            this.txtCodigo5.Size = new System.Drawing.Size(31, 31);
            this.txtCodigo5.TabIndex = 5;
            this.txtCodigo5.Text = "5";
            this.txtCodigo5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCodigo5.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtCodigo5.ValorPadrao_User = "0";
            this.txtCodigo5.TextChanged += new System.EventHandler(this.txtCodigo_TextChanged);
            this.txtCodigo5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // txtCodigo6
            // 
            this.txtCodigo6.AutoState_User = true;
            this.txtCodigo6.BackColor = System.Drawing.SystemColors.Window;
            this.txtCodigo6.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodigo6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsController, "Codigo_6", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCodigo6.EnabledAnteriorBusca = false;
            this.txtCodigo6.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodigo6.FormatarDeAcordoComTipoValor_User = false;
            this.txtCodigo6.Location = new System.Drawing.Point(270, 54);
            this.txtCodigo6.MaxLength = 1;
            this.txtCodigo6.Name = "txtCodigo6";
            this.txtCodigo6.Size = new System.Drawing.Size(31, 31);
            this.txtCodigo6.TabIndex = 6;
            this.txtCodigo6.Text = "6";
            this.txtCodigo6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCodigo6.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtCodigo6.ValorPadrao_User = "0";
            this.txtCodigo6.TextChanged += new System.EventHandler(this.txtCodigo_TextChanged);
            this.txtCodigo6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // txtCodigo1
            // 
            this.txtCodigo1.AutoState_User = true;
            this.txtCodigo1.BackColor = System.Drawing.SystemColors.Window;
            this.txtCodigo1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodigo1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsController, "Codigo_1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCodigo1.EnabledAnteriorBusca = false;
            this.txtCodigo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodigo1.FormatarDeAcordoComTipoValor_User = false;
            this.txtCodigo1.Location = new System.Drawing.Point(59, 54);
            this.txtCodigo1.MaxLength = 1;
            this.txtCodigo1.Name = "txtCodigo1";
            this.txtCodigo1.Size = new System.Drawing.Size(31, 31);
            this.txtCodigo1.TabIndex = 1;
            this.txtCodigo1.Text = "1";
            this.txtCodigo1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCodigo1.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtCodigo1.ValorPadrao_User = "";
            this.txtCodigo1.TextChanged += new System.EventHandler(this.txtCodigo_TextChanged);
            this.txtCodigo1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // btnRegistrar
            // 
            this.btnRegistrar.AutoState_User = true;
            this.btnRegistrar.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsController, "CodigoCompleto", true));
            this.btnRegistrar.EnabledAnteriorBusca = false;
            this.btnRegistrar.Location = new System.Drawing.Point(317, 54);
            this.btnRegistrar.Name = "btnRegistrar";
            this.btnRegistrar.Size = new System.Drawing.Size(65, 31);
            this.btnRegistrar.TabIndex = 7;
            this.btnRegistrar.Text = "Registrar";
            this.btnRegistrar.UseVisualStyleBackColor = true;
            this.btnRegistrar.Click += new System.EventHandler(this.btnRegistrar_Click);
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsController, "CloudAtivo", true));
            this.labelDefault1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault1.Location = new System.Drawing.Point(3, 16);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.labelDefault1.Size = new System.Drawing.Size(434, 34);
            this.labelDefault1.TabIndex = 116;
            this.labelDefault1.Text = "Informe o código gerado no aplicativo.";
            this.labelDefault1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmRegistrarGarnoRio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 381);
            this.Controls.Add(this.gbxCodigo);
            this.Controls.Add(this.gbxQrCode);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(480, 420);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(480, 420);
            this.Name = "FrmRegistrarGarnoRio";
            this.Text = "Link Móvel";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.gbxQrCode, 0);
            this.Controls.SetChildIndex(this.gbxCodigo, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.gbxQrCode.ResumeLayout(false);
            this.pnlCloudInativo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bdsController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbQrCode)).EndInit();
            this.gbxCodigo.ResumeLayout(false);
            this.gbxCodigo.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private FenvoVex.Componentes.LabelDefault lblParcela;
        private FenvoVex.Componentes.GroupBoxDefault gbxQrCode;
        private FenvoVex.Componentes.PictureBoxDefault pcbQrCode;
        private FenvoVex.Componentes.GroupBoxDefault gbxCodigo;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.BindingSourceDefault bdsController;
        private FenvoVex.Componentes.ButtonDefault btnRegistrar;
        private FenvoVex.Componentes.TextBoxDefault txtCodigo2;
        private FenvoVex.Componentes.TextBoxDefault txtCodigo3;
        private FenvoVex.Componentes.TextBoxDefault txtCodigo4;
        private FenvoVex.Componentes.TextBoxDefault txtCodigo5;
        private FenvoVex.Componentes.TextBoxDefault txtCodigo6;
        private FenvoVex.Componentes.TextBoxDefault txtCodigo1;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.PanelDefault pnlCloudInativo;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
    }
}
