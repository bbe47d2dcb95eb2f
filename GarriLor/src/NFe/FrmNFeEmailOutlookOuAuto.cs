/*
 * Asks how an invoice e-mail should be sent, automatically or through Outlook, and returns the
 * answer as an enum value. Show builds the form and runs it modally. Once the form closes, Show
 * reads the field that each button handler sets just before closing it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.Common;
using System.Data.SqlClient;
using FenvoVex.Componentes;
using FenvoVex;

namespace GarriLor.NFe
{
    /// <summary>
    /// Modal dialog that asks how an invoice e-mail should be sent. It is opened only through the
    /// static Show, because the constructor is private.
    /// </summary>
    public class FrmNFeEmailOutlookOuAuto : FrmModeloSimple
    {
        #region VariaveisEPropriedades
        /// <summary>
        /// Only Outlook and Auto come from a button; NaoSelecionado is the starting value of the
        /// result field.
        /// </summary>
        public enum RetornoEmailOutlookOuAuto
        {
            Outlook,
            Auto,
            NaoSelecionado
        }

        /// <summary>
        /// This stays NaoSelecionado unless one of the two buttons was clicked, so callers must
        /// handle that value too.
        /// </summary>
        private RetornoEmailOutlookOuAuto _emailAutoOuOutlook = RetornoEmailOutlookOuAuto.NaoSelecionado;

        GroupBoxDefault groupBoxDefault1;
        ButtonDefault btnAutomatico;
        ButtonDefault btnOutlook; 
        private IContainer components = null;
        #endregion

        private FrmNFeEmailOutlookOuAuto()
            : base(Eoperacao.EditaBuscaAvancada)//E botão de buscar EnableDisable
        {
            InitializeComponent();
            // This runs after InitializeComponent, so it works on controls that already exist.
            EstadoInativo();
        }


        private void btnAutomatico_Click(object sender, EventArgs e)
        {
            // The choice is stored before Close, so it is already set when ShowDialog returns in
            // Show.
            _emailAutoOuOutlook = RetornoEmailOutlookOuAuto.Auto;
            Close();
        }

        private void btnOutlook_Click(object sender, EventArgs e)
        {
            _emailAutoOuOutlook = RetornoEmailOutlookOuAuto.Outlook;
            Close();
        }


        /// <summary>
        /// This blocks until the dialog closes, then returns the choice made.
        /// </summary>
        public static RetornoEmailOutlookOuAuto Show()
        {
            FrmNFeEmailOutlookOuAuto frm = new FrmNFeEmailOutlookOuAuto();
            frm.ShowDialog();
            // The form is closed but this reference still holds the object, so its private field
            // can still be read.
            return frm._emailAutoOuOutlook;
        }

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
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.btnAutomatico = new FenvoVex.Componentes.ButtonDefault();
            this.btnOutlook = new FenvoVex.Componentes.ButtonDefault();
            this.groupBoxDefault1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 86);
            this.pnlDefault.Size = new System.Drawing.Size(164, 30);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.btnAutomatico);
            this.groupBoxDefault1.Controls.Add(this.btnOutlook);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(0, 0);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(161, 80);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            // 
            // btnAutomatico
            // 
            this.btnAutomatico.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnAutomatico.AutoState_User = true;
            this.btnAutomatico.EnabledAnteriorBusca = false;
            this.btnAutomatico.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAutomatico.Location = new System.Drawing.Point(21, 20);
            this.btnAutomatico.Name = "btnAutomatico";
            this.btnAutomatico.Size = new System.Drawing.Size(119, 23);
            this.btnAutomatico.TabIndex = 0;
            this.btnAutomatico.Text = "Automáticamente";
            this.btnAutomatico.UseVisualStyleBackColor = true;
            this.btnAutomatico.Click += new System.EventHandler(this.btnAutomatico_Click);
            // 
            // btnOutlook
            // 
            this.btnOutlook.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnOutlook.AutoState_User = true;
            this.btnOutlook.EnabledAnteriorBusca = false;
            this.btnOutlook.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOutlook.Location = new System.Drawing.Point(21, 49);
            this.btnOutlook.Name = "btnOutlook";
            this.btnOutlook.Size = new System.Drawing.Size(119, 23);
            this.btnOutlook.TabIndex = 1;
            this.btnOutlook.Text = "Outlook";
            this.btnOutlook.UseVisualStyleBackColor = true;
            this.btnOutlook.Click += new System.EventHandler(this.btnOutlook_Click);
            // 
            // FrmNFeEmailOutlookOuAuto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(164, 116);
            this.ControlBox = false;
            this.Controls.Add(this.groupBoxDefault1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(180, 155);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(180, 155);
            this.Name = "FrmNFeEmailOutlookOuAuto";
            this.Text = "E-mail";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.groupBoxDefault1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
