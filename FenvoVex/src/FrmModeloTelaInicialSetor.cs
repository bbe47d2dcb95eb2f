/*
 * Sector start screen that refreshes when it loads and when Atualizar is clicked. Each refresh
 * calls the virtual Atualizar to reload the data, stamps the header clock with the refresh time,
 * and walks all controls to add the see-all link to each DataGridViewLinks grid. The Início button
 * asks the MDI parent to show the main start screen. Errors in either path end in an error message
 * box instead of propagating.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FenvoVex.Componentes;

namespace FenvoVex
{
    public class FrmModeloTelaInicialSetor : FrmModeloTelaInicial
    {
        public FrmModeloTelaInicialSetor()
            : base()
        {
            this.InitializeComponent();
        }
        protected override void OnLoad(EventArgs e)
        {
            // Refreshes before base.OnLoad, so the data is loaded before OrganizeByPermissions and
            // the Load event run.
            this.btnAtualizar_Click(null, null);
            base.OnLoad(e);
        }




        protected virtual void Atualizar()
        {
        }
        private void AtualizaLinkVerTodos(Control pControle)
        {
            if (pControle == null) return;

            // Matches the exact type only, so a subclass of DataGridViewLinks is recursed into
            // rather than updated, and the children of a matched grid are not visited.
            if (pControle.GetType().Equals(typeof(DataGridViewLinks)))
            {
                ((DataGridViewLinks)pControle).AdicionaLinkVerTodos();
            }
            else
            {
                if (pControle.Controls.Count > 0)
                {
                    foreach (Control ctrl in pControle.Controls)
                    {
                        AtualizaLinkVerTodos(ctrl);
                    }
                }
            }
        }

        #region Eventos

        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                this.Atualizar();
                // The time is stamped only if Atualizar did not throw.
                this.lblHoraValor.Text = DateTime.Now.ToString("HH:mm:ss");

                foreach (Control ctrl in this.Controls)
                {
                    AtualizaLinkVerTodos(ctrl);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Reached whether or not the refresh threw, since the catch takes every exception.
            this.Cursor = Cursors.Default;
        }

        private void btnTelaInicial_Click(object sender, EventArgs e)
        {
            // With no MDI parent the cast yields null and the call throws NullReferenceException,
            // and a parent that is not IMdi throws InvalidCastException; both end in the message
            // box.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                ((IMdi)this.MdiParent).ShowTelaInicialPrincipal();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            this.Cursor = Cursors.Default;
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

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblHoraValor = new FenvoVex.Componentes.LabelDefault();
            this.lblHoraDescricao = new FenvoVex.Componentes.LabelDefault();
            this.btnAtualizar = new FenvoVex.Componentes.ButtonDefault();
            this.lblNomeSetor = new FenvoVex.Componentes.LabelDefault();
            this.btnTelaInicial = new FenvoVex.Componentes.ButtonDefault();
            this.pnlCabecalho.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCabecalho
            // 
            this.pnlCabecalho.Controls.Add(this.btnTelaInicial);
            this.pnlCabecalho.Controls.Add(this.lblHoraValor);
            this.pnlCabecalho.Controls.Add(this.lblHoraDescricao);
            this.pnlCabecalho.Controls.Add(this.lblNomeSetor);
            this.pnlCabecalho.Controls.Add(this.btnAtualizar);
            this.pnlCabecalho.Controls.SetChildIndex(this.btnAtualizar, 0);
            this.pnlCabecalho.Controls.SetChildIndex(this.lblNomeSetor, 0);
            this.pnlCabecalho.Controls.SetChildIndex(this.lblHoraDescricao, 0);
            this.pnlCabecalho.Controls.SetChildIndex(this.lblHoraValor, 0);
            this.pnlCabecalho.Controls.SetChildIndex(this.btnTelaInicial, 0);
            // 
            // lblHoraValor
            // 
            this.lblHoraValor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHoraValor.AutoSize = true;
            this.lblHoraValor.AutoState_User = true;
            this.lblHoraValor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHoraValor.Location = new System.Drawing.Point(710, 19);
            this.lblHoraValor.Name = "lblHoraValor";
            this.lblHoraValor.Size = new System.Drawing.Size(56, 16);
            this.lblHoraValor.TabIndex = 10;
            this.lblHoraValor.Text = "11:20:35";
            // 
            // lblHoraDescricao
            // 
            this.lblHoraDescricao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHoraDescricao.AutoSize = true;
            this.lblHoraDescricao.AutoState_User = true;
            this.lblHoraDescricao.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHoraDescricao.Location = new System.Drawing.Point(594, 18);
            this.lblHoraDescricao.Name = "lblHoraDescricao";
            this.lblHoraDescricao.Size = new System.Drawing.Size(114, 16);
            this.lblHoraDescricao.TabIndex = 9;
            this.lblHoraDescricao.Text = "Hora Atualização:";
            // 
            // btnAtualizar
            // 
            this.btnAtualizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAtualizar.AutoState_User = true;
            this.btnAtualizar.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAtualizar.Location = new System.Drawing.Point(652, 50);
            this.btnAtualizar.Name = "btnAtualizar";
            this.btnAtualizar.Size = new System.Drawing.Size(55, 23);
            this.btnAtualizar.TabIndex = 1;
            this.btnAtualizar.Text = "Atualizar";
            this.btnAtualizar.UseVisualStyleBackColor = true;
            this.btnAtualizar.Click += new System.EventHandler(this.btnAtualizar_Click);
            // 
            // lblNomeSetor
            // 
            this.lblNomeSetor.AutoSize = true;
            this.lblNomeSetor.AutoState_User = true;
            this.lblNomeSetor.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNomeSetor.ForeColor = System.Drawing.Color.White;
            this.lblNomeSetor.Location = new System.Drawing.Point(41, 27);
            this.lblNomeSetor.Name = "lblNomeSetor";
            this.lblNomeSetor.Size = new System.Drawing.Size(19, 25);
            this.lblNomeSetor.TabIndex = 8;
            this.lblNomeSetor.Text = "-";
            // 
            // btnTelaInicial
            // 
            this.btnTelaInicial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTelaInicial.AutoState_User = true;
            this.btnTelaInicial.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTelaInicial.Location = new System.Drawing.Point(593, 50);
            this.btnTelaInicial.Name = "btnTelaInicial";
            this.btnTelaInicial.Size = new System.Drawing.Size(55, 23);
            this.btnTelaInicial.TabIndex = 0;
            this.btnTelaInicial.Text = "Início";
            this.btnTelaInicial.UseVisualStyleBackColor = true;
            this.btnTelaInicial.Click += new System.EventHandler(this.btnTelaInicial_Click);
            // 
            // FrmModeloTelaInicialSetor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(784, 497);
            this.Name = "FrmTelaInicialSetores";
            this.pnlCabecalho.ResumeLayout(false);
            this.pnlCabecalho.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private LabelDefault lblHoraValor;
        private LabelDefault lblHoraDescricao;
        private ButtonDefault btnAtualizar;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Protected so subclasses can show the sector name here.
        /// </summary>
        protected LabelDefault lblNomeSetor;
        private ButtonDefault btnTelaInicial;
    }
}
