/*
 * Edits one ClsNFeAutorizadoDownload through a binding source. The form asks whether the document
 * is a CPF or a CNPJ and shows only the matching masked box. The save button first calls the
 * object's Validar, and only if that passes hands the object to the base form. Any exception from
 * either step is shown to the user in a message box.
 */
using System;
using System.Windows.Forms;
using FenvoVex;
using FenvoVex.Componentes;

namespace GarriLor.NFe.AutorizadoDownload
{
    public class FrmNFeAutorizadoDownload : FrmModeloSimple
    {
        private GroupBoxDefault groupBoxDefault1;
        private RadioButtonDefault rdbCnpjAutorizadoDownload;
        private RadioButtonDefault rdbCpfAutorizadoDownload;
        private MaskedTextBoxDefault mskCpfAutorizadoDownload;
        private BindingSourceDefault bdsAutorizadoDownload;
        private MaskedTextBoxDefault mskCnpjAutorizadoDownload;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmNFeAutorizadoDownload(ClsNFeAutorizadoDownload pAutorizadoDownload) : base(Eoperacao.Editar)
        {
            InitializeComponent();
            bdsAutorizadoDownload.DataSource = pAutorizadoDownload;
            // CheckedChanged fires only on a change, so this call with null arguments sets the
            // initial box visibility from the values already bound.
            rdbCpfAutorizadoDownload_CheckedChanged(null, null);
            this.mskCnpjAutorizadoDownload.Focus();
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                ((ClsNFeAutorizadoDownload)bdsAutorizadoDownload.Current).Validar();
                // The bound object goes to the base handler as the sender argument, and this runs
                // only when Validar did not throw.
                base.btnInAlt_Click((ClsNFeAutorizadoDownload)bdsAutorizadoDownload.Current, e);
            }            
            catch (Exception ex)
            {
                // The cursor is reset before the message box opens, so it does not stay as a wait
                // cursor after a failed save.
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Only the CPF radio is wired to this handler. The two radios share one group box, so
        /// checking either one also changes the CPF radio and runs this. The two masked boxes sit
        /// at the same spot, so exactly one of them shows.
        /// </summary>
        private void rdbCpfAutorizadoDownload_CheckedChanged(object sender, EventArgs e)
        {
            mskCnpjAutorizadoDownload.Visible = rdbCnpjAutorizadoDownload.Checked;
            mskCpfAutorizadoDownload.Visible = rdbCpfAutorizadoDownload.Checked;
        }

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.rdbCnpjAutorizadoDownload = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbCpfAutorizadoDownload = new FenvoVex.Componentes.RadioButtonDefault();
            this.mskCnpjAutorizadoDownload = new FenvoVex.Componentes.MaskedTextBoxDefault();
            this.mskCpfAutorizadoDownload = new FenvoVex.Componentes.MaskedTextBoxDefault();
            this.bdsAutorizadoDownload = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.groupBoxDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsAutorizadoDownload)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 74);
            this.pnlDefault.Size = new System.Drawing.Size(327, 30);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.rdbCnpjAutorizadoDownload);
            this.groupBoxDefault1.Controls.Add(this.rdbCpfAutorizadoDownload);
            this.groupBoxDefault1.Controls.Add(this.mskCpfAutorizadoDownload);
            this.groupBoxDefault1.Controls.Add(this.mskCnpjAutorizadoDownload);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(2, 3);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(322, 63);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Text = "Documento:";
            // 
            // rdbCnpjAutorizadoDownload
            // 
            this.rdbCnpjAutorizadoDownload.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.rdbCnpjAutorizadoDownload.AutoSize = true;
            this.rdbCnpjAutorizadoDownload.AutoState_User = true;
            this.rdbCnpjAutorizadoDownload.BackColor = System.Drawing.Color.Transparent;
            this.rdbCnpjAutorizadoDownload.Checked = true;
            this.rdbCnpjAutorizadoDownload.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsAutorizadoDownload, "IsCnpj", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rdbCnpjAutorizadoDownload.EnabledAnteriorBusca = false;
            this.rdbCnpjAutorizadoDownload.Location = new System.Drawing.Point(97, 27);
            this.rdbCnpjAutorizadoDownload.Name = "rdbCnpjAutorizadoDownload";
            this.rdbCnpjAutorizadoDownload.Size = new System.Drawing.Size(55, 17);
            this.rdbCnpjAutorizadoDownload.TabIndex = 1;
            this.rdbCnpjAutorizadoDownload.TabStop = true;
            this.rdbCnpjAutorizadoDownload.Text = "CNPJ:";
            this.rdbCnpjAutorizadoDownload.UseVisualStyleBackColor = false;
            // 
            // rdbCpfAutorizadoDownload
            // 
            this.rdbCpfAutorizadoDownload.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.rdbCpfAutorizadoDownload.AutoSize = true;
            this.rdbCpfAutorizadoDownload.AutoState_User = true;
            this.rdbCpfAutorizadoDownload.BackColor = System.Drawing.Color.Transparent;
            this.rdbCpfAutorizadoDownload.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsAutorizadoDownload, "IsCpf", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rdbCpfAutorizadoDownload.EnabledAnteriorBusca = false;
            this.rdbCpfAutorizadoDownload.Location = new System.Drawing.Point(46, 27);
            this.rdbCpfAutorizadoDownload.Name = "rdbCpfAutorizadoDownload";
            this.rdbCpfAutorizadoDownload.Size = new System.Drawing.Size(45, 17);
            this.rdbCpfAutorizadoDownload.TabIndex = 0;
            this.rdbCpfAutorizadoDownload.Text = "CPF";
            this.rdbCpfAutorizadoDownload.UseVisualStyleBackColor = false;
            this.rdbCpfAutorizadoDownload.CheckedChanged += new System.EventHandler(this.rdbCpfAutorizadoDownload_CheckedChanged);
            // 
            // mskCnpjAutorizadoDownload
            // 
            this.mskCnpjAutorizadoDownload.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.mskCnpjAutorizadoDownload.AutoState_User = true;
            this.mskCnpjAutorizadoDownload.BackColor = System.Drawing.Color.LightYellow;
            this.mskCnpjAutorizadoDownload.DataBindings.Add(new System.Windows.Forms.Binding("TextSemMascara_User", this.bdsAutorizadoDownload, "Cnpj", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.mskCnpjAutorizadoDownload.EnabledAnteriorBusca = false;
            this.mskCnpjAutorizadoDownload.Location = new System.Drawing.Point(155, 26);
            this.mskCnpjAutorizadoDownload.Mask = "AA,AAA,AAA/AAAA-99";
            this.mskCnpjAutorizadoDownload.MaskDefault_User = FenvoVex.Componentes.MaskedTextBoxDefault.MasksDefault.Cnpj;
            this.mskCnpjAutorizadoDownload.Name = "mskCnpjAutorizadoDownload";
            this.mskCnpjAutorizadoDownload.Size = new System.Drawing.Size(112, 20);
            this.mskCnpjAutorizadoDownload.TabIndex = 2;
            this.mskCnpjAutorizadoDownload.TextSemMascara_User = "";
            // 
            // mskCpfAutorizadoDownload
            // 
            this.mskCpfAutorizadoDownload.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.mskCpfAutorizadoDownload.AutoState_User = true;
            this.mskCpfAutorizadoDownload.BackColor = System.Drawing.Color.LightYellow;
            this.mskCpfAutorizadoDownload.DataBindings.Add(new System.Windows.Forms.Binding("TextSemMascara_User", this.bdsAutorizadoDownload, "Cpf", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.mskCpfAutorizadoDownload.EnabledAnteriorBusca = false;
            this.mskCpfAutorizadoDownload.Location = new System.Drawing.Point(155, 26);
            this.mskCpfAutorizadoDownload.Mask = "999,999,999-99";
            this.mskCpfAutorizadoDownload.MaskDefault_User = FenvoVex.Componentes.MaskedTextBoxDefault.MasksDefault.Cpf;
            this.mskCpfAutorizadoDownload.Name = "mskCpfAutorizadoDownload";
            this.mskCpfAutorizadoDownload.Size = new System.Drawing.Size(112, 20);
            this.mskCpfAutorizadoDownload.TabIndex = 3;
            this.mskCpfAutorizadoDownload.TextSemMascara_User = "";
            // 
            // bdsAutorizadoDownload
            // 
            this.bdsAutorizadoDownload.DataSource = typeof(GarriLor.NFe.AutorizadoDownload.ClsNFeAutorizadoDownload);
            this.bdsAutorizadoDownload.SupportsSorting_User = true;
            // 
            // FrmNFeAutorizadoDownload
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(327, 104);
            this.Controls.Add(this.groupBoxDefault1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(343, 143);
            this.Name = "FrmNFeAutorizadoDownload";
            this.Text = "Autorização para obter XML";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsAutorizadoDownload)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
