/*
 * Shows a small dialog with a multiline text box prefilled with an observation and passes the
 * edited text to a callback from the caller when the user confirms. The confirm button and F9
 * share one click handler, and the exit button and Escape both close the form. Confirming only
 * invokes the callback.
 */
using JalneRo.Padroes;
using FenvoVex.Componentes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalneRo.Comercial.Atendimento
{
    public class FrmAtendimentoObs : FrmDefault
    {
        private PanelDefault pnlRodape;
        private StatusStripDefault sstOpcoes;
        private ToolStripDropDownButtonDefault tsbSair;
        private ToolStripDropDownButtonDefault tsbSalvar;
        private TextBoxDefault txtObs;
        private PanelDefault pnlObs;
        private IContainer components = null;

        public FrmAtendimentoObs(string obs, Action<string> action) : base(true,true)
        {
            InitializeComponent();

            this.txtObs.Border_User = false;
            this.ControlesComBordaTemaPDV.Add(this.pnlObs);

            this.txtObs.Text = obs;
            // A null action is skipped, so in that case confirming does nothing.
            this.tsbSalvar.Click += (s1, e1) =>
            {
                action?.Invoke(this.txtObs.Text);
            };
            this.tsbSair.Click += (s1, e1) => this.Close();
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so F9 and Escape reach this method even while
        /// the text box has focus. PerformClick sends them through the button handlers wired in the
        /// constructor.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F9:
                    this.tsbSalvar.PerformClick();
                    break;
                case Keys.Escape:
                    this.tsbSair.PerformClick();
                    break;
            }
            base.OnKeyDown(e);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            pnlRodape = new FenvoVex.Componentes.PanelDefault();
            sstOpcoes = new FenvoVex.Componentes.StatusStripDefault();
            tsbSair = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
            tsbSalvar = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
            txtObs = new FenvoVex.Componentes.TextBoxDefault();
            pnlObs = new FenvoVex.Componentes.PanelDefault();
            ((System.ComponentModel.ISupportInitialize)errorProviderDefault).BeginInit();
            pnlRodape.SuspendLayout();
            sstOpcoes.SuspendLayout();
            pnlObs.SuspendLayout();
            SuspendLayout();
            // 
            // pnlRodape
            // 
            pnlRodape.AutoState_User = true;
            pnlRodape.BackColor = Color.FromArgb(129, 157, 187);
            pnlRodape.Controls.Add(sstOpcoes);
            pnlRodape.Dock = DockStyle.Bottom;
            pnlRodape.EnabledAnteriorBusca = false;
            pnlRodape.Location = new Point(0, 132);
            pnlRodape.Name = "pnlRodape";
            pnlRodape.Size = new Size(330, 40);
            pnlRodape.TabIndex = 113;
            // 
            // sstOpcoes
            // 
            sstOpcoes.AutoState_User = false;
            sstOpcoes.BackColor = Color.Transparent;
            sstOpcoes.Dock = DockStyle.Fill;
            sstOpcoes.EnabledAnteriorBusca = false;
            sstOpcoes.Items.AddRange(new ToolStripItem[] { tsbSair, tsbSalvar });
            sstOpcoes.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            sstOpcoes.Location = new Point(0, 0);
            sstOpcoes.Name = "sstOpcoes";
            sstOpcoes.Padding = new Padding(1, 0, 1, 0);
            sstOpcoes.Size = new Size(330, 40);
            sstOpcoes.SizingGrip = false;
            sstOpcoes.TabIndex = 20;
            // 
            // tsbSair
            // 
            tsbSair.Alignment = ToolStripItemAlignment.Right;
            tsbSair.ForeColor = SystemColors.Window;
            tsbSair.Image = Properties.Resources.exit_azul_32;
            tsbSair.ImageAlign = ContentAlignment.MiddleLeft;
            tsbSair.ImageScaling = ToolStripItemImageScaling.None;
            tsbSair.ImageTransparentColor = Color.Magenta;
            tsbSair.Margin = new Padding(10, 2, 5, 2);
            tsbSair.Name = "tsbSair";
            tsbSair.ShowDropDownArrow = false;
            tsbSair.Size = new Size(90, 36);
            tsbSair.Text = "Esc - Sair";
            tsbSair.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tsbSalvar
            // 
            tsbSalvar.Alignment = ToolStripItemAlignment.Right;
            tsbSalvar.ForeColor = SystemColors.Window;
            tsbSalvar.Image = Properties.Resources.confirmar_azul_32;
            tsbSalvar.ImageAlign = ContentAlignment.MiddleLeft;
            tsbSalvar.ImageScaling = ToolStripItemImageScaling.None;
            tsbSalvar.ImageTransparentColor = Color.Magenta;
            tsbSalvar.Margin = new Padding(10, 2, 0, 2);
            tsbSalvar.Name = "tsbSalvar";
            tsbSalvar.ShowDropDownArrow = false;
            tsbSalvar.Size = new Size(120, 36);
            tsbSalvar.Text = "F9 - Confirmar";
            tsbSalvar.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtObs
            // 
            txtObs.AutoState_User = true;
            txtObs.BackColor = SystemColors.Window;
            txtObs.BorderStyle = BorderStyle.None;
            txtObs.Dock = DockStyle.Fill;
            txtObs.EnabledAnteriorBusca = false;
            txtObs.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtObs.Location = new Point(2, 2);
            txtObs.Multiline = true;
            txtObs.Name = "txtObs";
            txtObs.ScrollBars = ScrollBars.Vertical;
            txtObs.Size = new Size(302, 102);
            txtObs.TabIndex = 0;
            txtObs.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TX;
            txtObs.ValorPadrao_User = "0";
            // 
            // pnlObs
            // 
            pnlObs.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pnlObs.AutoState_User = true;
            pnlObs.BackColor = Color.White;
            pnlObs.Controls.Add(txtObs);
            pnlObs.EnabledAnteriorBusca = false;
            pnlObs.Location = new Point(12, 12);
            pnlObs.Name = "pnlObs";
            pnlObs.Padding = new Padding(2);
            pnlObs.Size = new Size(306, 106);
            pnlObs.TabIndex = 115;
            // 
            // FrmAtendimentoObs
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(330, 172);
            Controls.Add(pnlObs);
            Controls.Add(pnlRodape);
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmAtendimentoObs";
            ShowIcon = false;
            Text = "Observação";
            ((System.ComponentModel.ISupportInitialize)errorProviderDefault).EndInit();
            pnlRodape.ResumeLayout(false);
            pnlRodape.PerformLayout();
            sstOpcoes.ResumeLayout(false);
            sstOpcoes.PerformLayout();
            pnlObs.ResumeLayout(false);
            pnlObs.PerformLayout();
            ResumeLayout(false);
        }
    }
}
