/*
 * Borderless, half-transparent start screen template: a panel filling the form holds a header with
 * a close button and a body panel that subclasses fill. Its colors come from ClsConfig. Activation
 * toggles whether the content can be used, so the screen stays behind other forms and is inert
 * while another form has focus.
 */
using System;
using FenvoVex.Componentes;
using System.Windows.Forms;

namespace FenvoVex
{
    public class FrmModeloTelaInicial : FrmDefault
    {
        #region Construtores

        public FrmModeloTelaInicial()
            : base()
        {
            InitializeComponent();

            // Set after InitializeComponent so that the configured colors replace the designer's
            // colors.
            this.pnlCabecalho.BackColor = ClsConfig.ColorTelaInicialCabecalho;
            this.pnlCorpo.BackColor = ClsConfig.ColorTelaInicialCorpo;
            this.pnlGeral.BackColor = ClsConfig.ColorTelaInicialBorda;
        }
        #endregion

        #region Estados

        private void EstadoNormal()
        {
            this.pnlGeral.Enabled = true;
        }

        private void EstadoInativo()
        {
            this.pnlGeral.Enabled = false;
        }
        #endregion

        #region Eventos
        protected override void OnLoad(EventArgs e)
        {
            // The permissions hook runs before base.OnLoad, so before any Load handler sees the
            // form.
            OrganizeByPermissions();
            base.OnLoad(e);
        }

        protected virtual void OrganizeByPermissions()
        {

        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            // Hides instead of closing, so the instance and its state remain and can be shown
            // again.
            this.Hide();
        }


        protected override void OnActivated(EventArgs e)
        {
            this.EstadoNormal();
            // Each activation pushes the form back behind its sibling windows.
            this.SendToBack();
            base.OnActivated(e);
        }

        protected override void OnDeactivate(EventArgs e)
        {
            // The whole content panel is disabled while another form is active.
            this.EstadoInativo();
            base.OnDeactivate(e);
        }
        #endregion

        #region Dispose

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

        #endregion

        #region Componentes Designer

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlCabecalho = new FenvoVex.Componentes.PanelDefault();
            this.btnFechar = new FenvoVex.Componentes.ButtonDefault();
            this.pnlCorpo = new FenvoVex.Componentes.PanelDefault();
            this.pnlGeral = new FenvoVex.Componentes.PanelDefault();
            this.pnlCabecalho.SuspendLayout();
            this.pnlGeral.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCabecalho
            // 
            this.pnlCabecalho.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCabecalho.AutoState_User = true;
            this.pnlCabecalho.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlCabecalho.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCabecalho.Controls.Add(this.btnFechar);
            this.pnlCabecalho.Location = new System.Drawing.Point(1, 1);
            this.pnlCabecalho.Name = "pnlCabecalho";
            this.pnlCabecalho.Size = new System.Drawing.Size(780, 80);
            this.pnlCabecalho.TabIndex = 1;
            // 
            // btnFechar
            // 
            this.btnFechar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFechar.AutoState_User = true;
            this.btnFechar.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Location = new System.Drawing.Point(711, 50);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(55, 23);
            this.btnFechar.TabIndex = 5;
            this.btnFechar.Text = "Fechar";
            this.btnFechar.UseVisualStyleBackColor = true;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // pnlCorpo
            // 
            this.pnlCorpo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCorpo.AutoState_User = true;
            this.pnlCorpo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(233)))), ((int)(((byte)(242)))));
            this.pnlCorpo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCorpo.Location = new System.Drawing.Point(1, 82);
            this.pnlCorpo.Name = "pnlCorpo";
            this.pnlCorpo.Size = new System.Drawing.Size(780, 412);
            this.pnlCorpo.TabIndex = 0;
            // 
            // pnlGeral
            // 
            this.pnlGeral.AutoState_User = true;
            this.pnlGeral.BackColor = System.Drawing.SystemColors.Control;
            this.pnlGeral.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlGeral.Controls.Add(this.pnlCorpo);
            this.pnlGeral.Controls.Add(this.pnlCabecalho);
            this.pnlGeral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGeral.Location = new System.Drawing.Point(0, 0);
            this.pnlGeral.Name = "pnlGeral";
            this.pnlGeral.Size = new System.Drawing.Size(784, 497);
            this.pnlGeral.TabIndex = 0;
            // 
            // FrmModeloTelaInicial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(784, 497);
            this.Controls.Add(this.pnlGeral);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmTelaInicialDefault";
            this.Opacity = 0.5;
            this.Text = "FrmTelaInicialDefault";
            this.pnlCabecalho.ResumeLayout(false);
            this.pnlGeral.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected FenvoVex.Componentes.PanelDefault pnlCorpo;
        private FenvoVex.Componentes.PanelDefault pnlGeral;
        protected FenvoVex.Componentes.PanelDefault pnlCabecalho;
        private System.ComponentModel.IContainer components;
        private FenvoVex.Componentes.ButtonDefault btnFechar;
    }
}
