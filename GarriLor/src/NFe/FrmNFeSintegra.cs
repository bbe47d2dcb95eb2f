/*
 * Builds a Sintegra text file for one month and saves it where the user chooses. The user picks a
 * month and year, the authorized invoices of that month are fetched, and they are turned into file
 * content together with the company's trade name and contact person. The public constructor checks
 * those two strings before storing them for the button handler, and OnLoad presets the picker to
 * one month back. Errors from fetching, generating or writing are shown as warnings rather than
 * passed on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.Common;
using System.Data.SqlClient;
using FenvoVex.Componentes;
using FenvoVex;

namespace GarriLor.NFe
{
    public class FrmNFeSintegra : FrmModeloSimple
    {
        #region Variaveis
        /// <summary>
        /// Both are set only by the public constructor and passed unchanged to GeraArquivoSintegra.
        /// </summary>
        private string _nomeComercial, _responsavel;
        private IContainer components = null;
        private DateTimePickerDefault dtpMesAno;
        private GroupBoxDefault gbxGeral;
        private LabelDefault labelDefault1;
        private SaveFileDialog sfdSintegra;
        #endregion

        /// <summary>
        /// This is reached only through the public constructor, which validates the company data
        /// first.
        /// </summary>
        private FrmNFeSintegra() : base(Eoperacao.Edita) 
        {
            InitializeComponent();
         }

        public FrmNFeSintegra(string pNomeComercial, string pResponsavel) : this() 
        {
            // The length limits apply to the trimmed values, but the untrimmed values are stored.
            if (pNomeComercial == null || pNomeComercial.Trim().Length == 0) throw new Exception("Nome comercial da empresa não informado");
            // For example, 30 letters followed by 10 spaces trims to 30 and passes, yet the stored
            // name keeps all 40 characters.
            if (pNomeComercial.Trim().Length > 35) throw new Exception("Nome comercial da empresa inválido.\nDeve ter no máximo 35 posições.");

            if (pResponsavel == null || pResponsavel.Trim().Length == 0) throw new Exception("Pessoa responsável pela empresa, para contatos, não informada.");
            // The same check applies here with 28 as the limit, so a trimmed length of 29 throws.
            if (pResponsavel.Trim().Length > 28) throw new Exception("Pessoa responsável inválida.\nDeve ter no máximo 28 posições.");

            _nomeComercial = pNomeComercial;
            _responsavel = pResponsavel;
        }

        protected override void OnLoad(EventArgs e)
        {
            // The picker defaults to the previous month. Run in January, it shows December of the
            // previous year.
            this.dtpMesAno.Value = DateTime.Now.AddMonths(-1);
            // The picker value is set before base.OnLoad, so the base load already sees the
            // previous month.
            base.OnLoad(e);
        }

        /// <summary>
        /// The file content is built before the save dialog opens, so errors from the query or the
        /// generation appear first.
        /// </summary>
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the month and year of the picked value are passed, so its day and time do
                // not affect the query.
                List<ClsNFe> lstNFe = ClsNFe.GetAutorizadasByMesAno(null, dtpMesAno.Value.Month, dtpMesAno.Value.Year);
                

                string txtDados = ClsNFe.GeraArquivoSintegra(
                   lstNFe,
                    _nomeComercial, _responsavel);

                // The file name is month and year joined by a hyphen. The dialog's DefaultExt adds
                // ".txt".
                this.sfdSintegra.FileName = dtpMesAno.Value.ToString("MM-yyyy");
                this.sfdSintegra.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                if (this.sfdSintegra.ShowDialog() == DialogResult.OK)
                {
                    // This overwrites any existing file and writes UTF-8 without a byte-order
                    // mark.
                    System.IO.StreamWriter swArquivo = new System.IO.StreamWriter(this.sfdSintegra.FileName);
                    // Nothing is written if the user cancels the dialog, and the generated text is
                    // then discarded.
                    swArquivo.Write(txtDados);
                    swArquivo.Close();
                    MessageBox.Show("Arquivo gerado com sucesso", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // The base handler runs whether generation succeeded, failed or was cancelled.
            base.btnInAlt_Click(sender, e);
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The MM/yyyy custom format shows only month and year, and the fixed design-time Value is
        /// replaced in OnLoad.
        /// </summary>
        private void InitializeComponent()
        {
            this.dtpMesAno = new FenvoVex.Componentes.DateTimePickerDefault();
            this.gbxGeral = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.sfdSintegra = new System.Windows.Forms.SaveFileDialog();
            this.gbxGeral.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 113);
            this.pnlDefault.Size = new System.Drawing.Size(272, 30);
            // 
            // dtpMesAno
            // 
            this.dtpMesAno.AutoState_User = true;
            this.dtpMesAno.CustomFormat = "MM/yyyy";
            this.dtpMesAno.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpMesAno.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpMesAno.Location = new System.Drawing.Point(99, 42);
            this.dtpMesAno.Name = "dtpMesAno";
            this.dtpMesAno.Size = new System.Drawing.Size(120, 23);
            this.dtpMesAno.TabIndex = 18;
            this.dtpMesAno.Value = new System.DateTime(2010, 6, 10, 16, 1, 21, 820);
            // 
            // gbxGeral
            // 
            this.gbxGeral.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxGeral.AutoState_User = true;
            this.gbxGeral.Controls.Add(this.labelDefault1);
            this.gbxGeral.Controls.Add(this.dtpMesAno);
            this.gbxGeral.Location = new System.Drawing.Point(5, 5);
            this.gbxGeral.Name = "gbxGeral";
            this.gbxGeral.Size = new System.Drawing.Size(262, 107);
            this.gbxGeral.TabIndex = 0;
            this.gbxGeral.TabStop = false;
            this.gbxGeral.Text = "Defina o período referente:";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault1.Location = new System.Drawing.Point(29, 44);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(67, 17);
            this.labelDefault1.TabIndex = 19;
            this.labelDefault1.Text = "Mês/Ano:";
            // 
            // sfdSintegra
            // 
            this.sfdSintegra.DefaultExt = "txt";
            this.sfdSintegra.Filter = "Documentos de texto|*.txt";
            // 
            // FrmNFeSintegra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(272, 143);
            this.Controls.Add(this.gbxGeral);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(288, 181);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(288, 181);
            this.Name = "FrmNFeSintegra";
            this.Text = "Gerar arquivo Sintegra";
            this.Controls.SetChildIndex(this.gbxGeral, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.gbxGeral.ResumeLayout(false);
            this.gbxGeral.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
