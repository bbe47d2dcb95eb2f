/*
 * Dialog that collects a reference month and an optional CPF or CNPJ, which callers read through
 * Periodo and CpfCnpj; the inherited confirm button is relabeled Gerar. OnLoad presets the period,
 * and a separate button opens the path held in ClsConfig.LocalArquivosVendasPorCpfCnpj.
 */
using JalneRo.Administrativo;
using JalneRo.Padroes;
using FenvoVex.Componentes;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace JalneRo.ImpressoraFiscal.MenuFiscal {
    public class FrmMenuFiscalVendasPorCpfCnpj : FrmModeloSimple {
        GroupBoxDefault gbxMesAno;
        DateTimePickerDefault dtpMesAno;
        LabelDefault labelDefault1;
        MaskedTextBoxDefault mskCpfCnpj;
        LabelDefault labelDefault2;
        ButtonDefault btnAbrirLocalGeracaoArquivos;
        IContainer components = null;

        public FrmMenuFiscalVendasPorCpfCnpj() : base(JalneRo.Administrativo.Usuario.EnumModulo.indefinido) {
            InitializeComponent();

            this.GetBtnInAlt().Text = "Gerar";
        }

        public DateTime Periodo {
            // Only month and year are shown, but the value still carries the day and time.
            get { return this.dtpMesAno.Value; }
        }

        public string CpfCnpj {
            // A blank or whitespace-only entry gives null, never an empty string.
            get { return String.IsNullOrWhiteSpace(this.mskCpfCnpj.TextSemMascara_User) ? null : this.mskCpfCnpj.TextSemMascara_User; }
        }

        protected override void OnLoad(EventArgs e) {
            // Defaults to the previous month; the day and time come from now and are clamped by
            // AddMonths. For example, 31 March becomes 28 or 29 February. This replaces the
            // designer's fixed date.
            this.dtpMesAno.Value = DateTime.Now.AddMonths(-1);

            // Setting the value before base.OnLoad means Load event handlers already see the
            // preset month.
            base.OnLoad(e);
        }

        private void btnAbrirLocalGeracaoArquivos_Click(object sender, EventArgs e) {
            // A failure from Process.Start, such as a missing path, is caught and shown as a
            // message, so the wait cursor is still reset afterwards.
            Cursor.Current = Cursors.WaitCursor;
            try {
                Process.Start(ClsConfig.LocalArquivosVendasPorCpfCnpj);
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;
        }

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The layout is fixed because the minimum and maximum sizes are both 310x180, and the date
        /// picker comes before the CPF/CNPJ box in tab order.
        /// </summary>
        private void InitializeComponent() {
            this.gbxMesAno = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.mskCpfCnpj = new FenvoVex.Componentes.MaskedTextBoxDefault();
            this.dtpMesAno = new FenvoVex.Componentes.DateTimePickerDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.btnAbrirLocalGeracaoArquivos = new FenvoVex.Componentes.ButtonDefault();
            this.gbxMesAno.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 111);
            this.pnlDefault.Size = new System.Drawing.Size(294, 30);
            this.pnlDefault.TabIndex = 1;
            // 
            // gbxMesAno
            // 
            this.gbxMesAno.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxMesAno.AutoState_User = true;
            this.gbxMesAno.Controls.Add(this.labelDefault2);
            this.gbxMesAno.Controls.Add(this.mskCpfCnpj);
            this.gbxMesAno.Controls.Add(this.dtpMesAno);
            this.gbxMesAno.Controls.Add(this.labelDefault1);
            this.gbxMesAno.EnabledAnteriorBusca = false;
            this.gbxMesAno.Location = new System.Drawing.Point(2, 3);
            this.gbxMesAno.Name = "gbxMesAno";
            this.gbxMesAno.Size = new System.Drawing.Size(289, 104);
            this.gbxMesAno.TabIndex = 0;
            this.gbxMesAno.TabStop = false;
            // 
            // labelDefault2
            // 
            this.labelDefault2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(48, 62);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(62, 13);
            this.labelDefault2.TabIndex = 2;
            this.labelDefault2.Text = "CPF/CNPJ:";
            // 
            // mskCpfCnpj
            // 
            this.mskCpfCnpj.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.mskCpfCnpj.AutoState_User = true;
            this.mskCpfCnpj.BackColor = System.Drawing.SystemColors.Window;
            this.mskCpfCnpj.EnabledAnteriorBusca = false;
            this.mskCpfCnpj.Location = new System.Drawing.Point(116, 59);
            this.mskCpfCnpj.MaskDefault_User = FenvoVex.Componentes.MaskedTextBoxDefault.MasksDefault.CpfCnpj;
            this.mskCpfCnpj.Name = "mskCpfCnpj";
            this.mskCpfCnpj.Size = new System.Drawing.Size(110, 20);
            this.mskCpfCnpj.TabIndex = 1;
            this.mskCpfCnpj.TextSemMascara_User = "";
            // 
            // dtpMesAno
            // 
            this.dtpMesAno.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dtpMesAno.AutoState_User = true;
            this.dtpMesAno.CustomFormat = "MM/yyyy";
            this.dtpMesAno.EnabledAnteriorBusca = false;
            this.dtpMesAno.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpMesAno.Location = new System.Drawing.Point(116, 33);
            this.dtpMesAno.Name = "dtpMesAno";
            this.dtpMesAno.Size = new System.Drawing.Size(110, 20);
            this.dtpMesAno.TabIndex = 0;
            this.dtpMesAno.Value = new System.DateTime(2012, 10, 17, 16, 48, 24, 892);
            // 
            // labelDefault1
            // 
            this.labelDefault1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(56, 36);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(54, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Mês/Ano:";
            // 
            // btnAbrirLocalGeracaoArquivos
            // 
            this.btnAbrirLocalGeracaoArquivos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAbrirLocalGeracaoArquivos.AutoState_User = true;
            this.btnAbrirLocalGeracaoArquivos.EnabledAnteriorBusca = false;
            this.btnAbrirLocalGeracaoArquivos.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAbrirLocalGeracaoArquivos.Image = global::JalneRo.Properties.Resources.folder_16;
            this.btnAbrirLocalGeracaoArquivos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAbrirLocalGeracaoArquivos.Location = new System.Drawing.Point(2, 114);
            this.btnAbrirLocalGeracaoArquivos.Name = "btnAbrirLocalGeracaoArquivos";
            this.btnAbrirLocalGeracaoArquivos.Size = new System.Drawing.Size(164, 23);
            this.btnAbrirLocalGeracaoArquivos.TabIndex = 2;
            this.btnAbrirLocalGeracaoArquivos.Text = "Local de geração dos arquivos...";
            this.btnAbrirLocalGeracaoArquivos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAbrirLocalGeracaoArquivos.UseVisualStyleBackColor = true;
            this.btnAbrirLocalGeracaoArquivos.Click += new System.EventHandler(this.btnAbrirLocalGeracaoArquivos_Click);
            // 
            // FrmMenuFiscalVendasPorCpfCnpj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(294, 141);
            this.Controls.Add(this.btnAbrirLocalGeracaoArquivos);
            this.Controls.Add(this.gbxMesAno);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(310, 180);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(310, 180);
            this.Name = "FrmMenuFiscalVendasPorCpfCnpj";
            this.Text = "Vendas por CPF/CNPJ";
            this.Controls.SetChildIndex(this.gbxMesAno, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.btnAbrirLocalGeracaoArquivos, 0);
            this.gbxMesAno.ResumeLayout(false);
            this.gbxMesAno.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
