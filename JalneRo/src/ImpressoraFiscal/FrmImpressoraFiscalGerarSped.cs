/*
 * Collects a period, a Sped profile and PIS/COFINS rates, asks for an output folder, and hands all
 * of them to ClsImpressoraFiscal.ExecutaGerarSpedFiscal. The folder dialog's SelectedPath is
 * shared state: the export writes there, and btnAbrir_Click later opens it, either from its own
 * button or when called directly after a success. btnAbrir starts disabled in InitializeComponent,
 * so the folder can only be opened once an export in this form has succeeded. Every failure is
 * reported as a warning box and never closes the form.
 */
using JalneRo.Relatorios.Fiscal.Sped;
using FenvoVex;
using FenvoVex.Componentes;
using static FenvoVex.ClsStatica;
using System;
using System.Drawing;
using System.Windows.Forms;
using JalneRo.Administrativo;

namespace JalneRo.ImpressoraFiscal
{
    /// <summary>
    /// Exports the Sped file for the chosen period, profile and PIS/COFINS rates into a folder the
    /// user picks.
    /// </summary>
    public class FrmImpressoraFiscalGerarSped : Padroes.FrmModeloSimple
    {
        #region componentes

        private ComboBoxDefault cmbPerfil;
        private LabelDefault labelDefault1;
        private UserControlPeriodo uscPeriodo;
        private ButtonDefault btnAbrir;
        private System.ComponentModel.IContainer components = null;
        private GroupBoxDefault groupBoxDefault1;
        private System.Windows.Forms.FolderBrowserDialog fbdSped;
        private TextBoxDefault txtAliquotaCofins;
        private TextBoxDefault txtAliquotaPis;
        private LabelDefault labelDefault3;
        private LabelDefault labelDefault2;

        #endregion

        #region métodos

        public FrmImpressoraFiscalGerarSped() : base(Eoperacao.nenhuma, JalneRo.Administrativo.Usuario.EnumModulo.rel_sped_fiscal)
        {
            // Must run first, because it creates cmbPerfil and the rate boxes that the next lines
            // fill; without it those fields are null.
            InitializeComponent();

            // The combo is filled from EnumSpedPerfil because SelectedValue is cast back to that
            // enum when generating.
            cmbPerfil.CarregarEnum(typeof(EnumSpedPerfil));

            // Rates are prefilled from the output fiscal configuration with two decimals, to match
            // the boxes' 0–999 two-decimal type. Edits here apply only to this export.
            txtAliquotaPis.Text = JalneRo.Administrativo.Parametrizacoes.ConfigFiscal.ClsConfigFiscal.GetInstancia().Saida.AliquotaPis.ToString("0.00");
            txtAliquotaCofins.Text = JalneRo.Administrativo.Parametrizacoes.ConfigFiscal.ClsConfigFiscal.GetInstancia().Saida.AliquotaCofins.ToString("0.00");
        }

        #endregion

        #region procedures

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Cancelling the folder dialog skips the export and leaves btnAbrir as it was.
            if (fbdSped.ShowDialog() == DialogResult.OK)
            {
                // The open-folder button turns back on only after a successful export. After a
                // failure it stays disabled, even if an earlier export succeeded.
                btnAbrir.Enabled = false;

                try
                {
                    // Conversion and generation errors both land in the catch. They are shown as a
                    // warning and the form stays open.
                    ClsImpressoraFiscal.ExecutaGerarSpedFiscal(uscPeriodo.Periodo_User, (EnumSpedPerfil)cmbPerfil.SelectedValue, fbdSped.SelectedPath,
                    Converter.ToDecimal(txtAliquotaPis.Text, "Pis"), Converter.ToDecimal(txtAliquotaCofins.Text, "Cofins"));

                    // Yes calls btnAbrir_Click directly with the same sender and args, so the
                    // folder opens before btnAbrir is enabled on the next line.
                    if (MessageBox.Show("Arquivo Sped gerado com sucesso.\nDeseja abrir local do arquivo agora?", "Sucesso.",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        btnAbrir_Click(sender, e);
                    }

                    // Runs whatever the answer was, so the button is available afterwards to
                    // reopen the same folder.
                    btnAbrir.Enabled = true;
                }
                catch (Exception erro)
                {
                    // Only the exception's Message is shown, so the export's own error text is
                    // what the user reads.
                    MessageBox.Show(erro.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            
            // The base handler runs even when the folder dialog is cancelled or the export fails.
            base.btnInAlt_Click(sender, e);

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Also reached from btnInAlt_Click after a successful export, not only from the button's
        /// Click event.
        /// </summary>
        private void btnAbrir_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // SelectedPath stays empty until a folder has been confirmed. Process.Start on a
                // folder path opens it in the shell.
                if (!string.IsNullOrWhiteSpace(fbdSped.SelectedPath))
                {
                    // If the path can no longer be opened, the exception goes to the catch below
                    // and is shown as a warning.
                    System.Diagnostics.Process.Start(fbdSped.SelectedPath);
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            Cursor.Current = Cursors.Default;
        }
        #endregion

        #region componetizado

        /// <summary>
        /// components is never assigned in InitializeComponent, so here only the base class
        /// disposes anything.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout: PeriodoObrigatorio_User makes the period required, both rate boxes fall back to
        /// "0", and btnAbrir starts disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmbPerfil = new FenvoVex.Componentes.ComboBoxDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.uscPeriodo = new FenvoVex.Componentes.UserControlPeriodo();
            this.btnAbrir = new FenvoVex.Componentes.ButtonDefault();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtAliquotaCofins = new FenvoVex.Componentes.TextBoxDefault();
            this.txtAliquotaPis = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.fbdSped = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBoxDefault1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 134);
            this.pnlDefault.Size = new System.Drawing.Size(295, 30);
            // 
            // cmbPerfil
            // 
            this.cmbPerfil.AutoState_User = true;
            this.cmbPerfil.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbPerfil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPerfil.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPerfil.FormattingEnabled = true;
            this.cmbPerfil.Location = new System.Drawing.Point(66, 70);
            this.cmbPerfil.Name = "cmbPerfil";
            this.cmbPerfil.ReadOnly_User = false;
            this.cmbPerfil.Size = new System.Drawing.Size(56, 21);
            this.cmbPerfil.TabIndex = 2;
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.Location = new System.Drawing.Point(27, 73);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(33, 13);
            this.labelDefault1.TabIndex = 1;
            this.labelDefault1.Text = "Perfil:";
            // 
            // uscPeriodo
            // 
            this.uscPeriodo.AutoState_User = false;
            this.uscPeriodo.BackColor = System.Drawing.Color.Transparent;
            this.uscPeriodo.Checked_User = true;
            this.uscPeriodo.CustomFormat_User = null;
            this.uscPeriodo.DataFinal_User = new System.DateTime(2010, 3, 24, 15, 8, 34, 362);
            this.uscPeriodo.DataInicial_User = new System.DateTime(2010, 3, 24, 15, 10, 3, 336);
            this.uscPeriodo.Location = new System.Drawing.Point(30, 17);
            this.uscPeriodo.Name = "uscPeriodo";
            this.uscPeriodo.PeriodoObrigatorio_User = true;
            this.uscPeriodo.Size = new System.Drawing.Size(227, 45);
            this.uscPeriodo.TabIndex = 0;
            // 
            // btnAbrir
            // 
            this.btnAbrir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAbrir.AutoState_User = true;
            this.btnAbrir.Enabled = false;
            this.btnAbrir.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAbrir.Location = new System.Drawing.Point(5, 136);
            this.btnAbrir.Name = "btnAbrir";
            this.btnAbrir.Size = new System.Drawing.Size(112, 25);
            this.btnAbrir.TabIndex = 8;
            this.btnAbrir.Text = "Abrir local do arquivo";
            this.btnAbrir.UseVisualStyleBackColor = true;
            this.btnAbrir.Click += new System.EventHandler(this.btnAbrir_Click);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.txtAliquotaCofins);
            this.groupBoxDefault1.Controls.Add(this.txtAliquotaPis);
            this.groupBoxDefault1.Controls.Add(this.labelDefault3);
            this.groupBoxDefault1.Controls.Add(this.labelDefault2);
            this.groupBoxDefault1.Controls.Add(this.cmbPerfil);
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.Controls.Add(this.uscPeriodo);
            this.groupBoxDefault1.Location = new System.Drawing.Point(5, -1);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(285, 131);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            // 
            // txtAliquotaCofins
            // 
            this.txtAliquotaCofins.AutoState_User = true;
            this.txtAliquotaCofins.Location = new System.Drawing.Point(198, 96);
            this.txtAliquotaCofins.Name = "txtAliquotaCofins";
            this.txtAliquotaCofins.Size = new System.Drawing.Size(59, 20);
            this.txtAliquotaCofins.TabIndex = 6;
            this.txtAliquotaCofins.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.ValorZero_a_999_Com_2_Decimais;
            this.txtAliquotaCofins.ValorPadrao_User = "0";
            // 
            // txtAliquotaPis
            // 
            this.txtAliquotaPis.AutoState_User = true;
            this.txtAliquotaPis.Location = new System.Drawing.Point(198, 70);
            this.txtAliquotaPis.Name = "txtAliquotaPis";
            this.txtAliquotaPis.Size = new System.Drawing.Size(59, 20);
            this.txtAliquotaPis.TabIndex = 4;
            this.txtAliquotaPis.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.ValorZero_a_999_Com_2_Decimais;
            this.txtAliquotaPis.ValorPadrao_User = "0";
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.Location = new System.Drawing.Point(142, 99);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(50, 13);
            this.labelDefault3.TabIndex = 5;
            this.labelDefault3.Text = "Cofins %:";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.Location = new System.Drawing.Point(157, 73);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(35, 13);
            this.labelDefault2.TabIndex = 3;
            this.labelDefault2.Text = "Pis %:";
            // 
            // fbdSped
            // 
            this.fbdSped.Description = "Escolha local para salvar arquivo Sped";
            // 
            // FrmImpressoraFiscalGerarSped
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(295, 164);
            this.Controls.Add(this.btnAbrir);
            this.Controls.Add(this.groupBoxDefault1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(311, 202);
            this.Name = "FrmImpressoraFiscalGerarSped";
            this.Text = "Gerar arquivo Sped da impressora fiscal";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.btnAbrir, 0);
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion    
    }
}
