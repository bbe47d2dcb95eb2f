/*
 * A modal dialog that asks how the numbering range to be voided should be obtained: manually, from
 * unused numbers, or from pending NF-e. Each of its three buttons stores its option in _opcAtual
 * and closes the form. The static Show method creates the form, blocks on ShowDialog, and then
 * returns that stored choice. The Obsolete attribute has its error flag set to true, so any code
 * that references this class fails to compile.
 */
using FenvoVex;
using System;

namespace GarriLor.NFe.Inutilizacao
{
    [Obsolete("Estas opções foram migradas para o formulário FrmInutilizaçãoManual", true)]
    internal class FrmInutilizacaoSelecionar : FrmModeloSimple
    {
        #region Atributos

        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault2;
        private FenvoVex.Componentes.LabelDefault lblDescricao;
        private FenvoVex.Componentes.ButtonDefault btnNFePendente;
        private FenvoVex.Componentes.ButtonDefault btnNumeracaoNaoUtilizada;
        private FenvoVex.Componentes.ButtonDefault btnManualmente;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault1;

        /// <summary>
        /// Starts as Sair, so if the dialog is closed without pressing one of the three option
        /// buttons, Show returns Sair.
        /// </summary>
        private OpcoesBuscaInutilizacao _opcAtual = OpcoesBuscaInutilizacao.Sair;

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Construtores

        /// <summary>
        /// Private, so the only way to get an instance is through Show. The form is built first and
        /// then passed to EstadoInativo.
        /// </summary>
        private FrmInutilizacaoSelecionar() : base((Eoperacao)3)
        {
            this.InitializeComponent();
            EstadoInativo();
        }

        #endregion

        #region Metodos

        private void btnManualmente_Click(object sender, EventArgs e)
        {
            _opcAtual = OpcoesBuscaInutilizacao.Manualmente;
            this.Close();
        }

        private void btnNumeracaoNaoUtilizada_Click(object sender, EventArgs e)
        {
            _opcAtual = OpcoesBuscaInutilizacao.Numeracao_Nao_Utilizada;
            this.Close();
        }

        private void btnNFePendente_Click(object sender, EventArgs e)
        {
            _opcAtual = OpcoesBuscaInutilizacao.NFe_Pendente;
            this.Close();
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            base.btnInAlt_Click(sender, e);
        }

        /// <summary>
        /// ShowDialog blocks until one of the click handlers, or any other close, ends the dialog.
        /// _opcAtual is read afterwards from the closed instance.
        /// </summary>
        public static OpcoesBuscaInutilizacao Show()
        {
            FrmInutilizacaoSelecionar f = new FrmInutilizacaoSelecionar();
            f.ShowDialog();
            return f._opcAtual;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Layout

        private void InitializeComponent()
        {
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.lblDescricao = new FenvoVex.Componentes.LabelDefault();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.btnNFePendente = new FenvoVex.Componentes.ButtonDefault();
            this.btnNumeracaoNaoUtilizada = new FenvoVex.Componentes.ButtonDefault();
            this.btnManualmente = new FenvoVex.Componentes.ButtonDefault();
            this.groupBoxDefault1.SuspendLayout();
            this.groupBoxDefault2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 232);
            this.pnlDefault.Size = new System.Drawing.Size(314, 30);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.lblDescricao);
            this.groupBoxDefault1.Location = new System.Drawing.Point(6, 0);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(302, 51);
            this.groupBoxDefault1.TabIndex = 18;
            this.groupBoxDefault1.TabStop = false;
            // 
            // lblDescricao
            // 
            this.lblDescricao.AutoState_User = true;
            this.lblDescricao.Location = new System.Drawing.Point(11, 14);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(281, 29);
            this.lblDescricao.TabIndex = 0;
            this.lblDescricao.Text = "Selecione como você deseja obter a faixa de numeração a ser inutilizada";
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.labelDefault3);
            this.groupBoxDefault2.Controls.Add(this.labelDefault2);
            this.groupBoxDefault2.Controls.Add(this.labelDefault1);
            this.groupBoxDefault2.Controls.Add(this.btnNFePendente);
            this.groupBoxDefault2.Controls.Add(this.btnNumeracaoNaoUtilizada);
            this.groupBoxDefault2.Controls.Add(this.btnManualmente);
            this.groupBoxDefault2.Location = new System.Drawing.Point(6, 50);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(302, 178);
            this.groupBoxDefault2.TabIndex = 0;
            this.groupBoxDefault2.TabStop = false;
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.Location = new System.Drawing.Point(28, 155);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(248, 13);
            this.labelDefault3.TabIndex = 5;
            this.labelDefault3.Text = "Buscar NF-e ainda não Autorizada e/ou Denegada";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.Location = new System.Drawing.Point(28, 94);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(248, 26);
            this.labelDefault2.TabIndex = 4;
            this.labelDefault2.Text = "Buscar numerações não utilizadas e inferiores a da última NF-e";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.Location = new System.Drawing.Point(28, 41);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(236, 13);
            this.labelDefault1.TabIndex = 3;
            this.labelDefault1.Text = "Informar a numeração inicial e final manualmente";
            // 
            // btnNFePendente
            // 
            this.btnNFePendente.AutoState_User = true;
            this.btnNFePendente.FlatAppearance.BorderSize = 0;
            this.btnNFePendente.Location = new System.Drawing.Point(28, 128);
            this.btnNFePendente.Name = "btnNFePendente";
            this.btnNFePendente.Size = new System.Drawing.Size(246, 26);
            this.btnNFePendente.TabIndex = 2;
            this.btnNFePendente.Text = "NF-e PENDENTE";
            this.btnNFePendente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNFePendente.UseVisualStyleBackColor = true;
            this.btnNFePendente.Click += new System.EventHandler(this.btnNFePendente_Click);
            // 
            // btnNumeracaoNaoUtilizada
            // 
            this.btnNumeracaoNaoUtilizada.AutoState_User = true;
            this.btnNumeracaoNaoUtilizada.FlatAppearance.BorderSize = 0;
            this.btnNumeracaoNaoUtilizada.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNumeracaoNaoUtilizada.Location = new System.Drawing.Point(28, 68);
            this.btnNumeracaoNaoUtilizada.Name = "btnNumeracaoNaoUtilizada";
            this.btnNumeracaoNaoUtilizada.Size = new System.Drawing.Size(246, 26);
            this.btnNumeracaoNaoUtilizada.TabIndex = 1;
            this.btnNumeracaoNaoUtilizada.Text = "NUMERAÇÃO NÃO UTILIZADA";
            this.btnNumeracaoNaoUtilizada.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNumeracaoNaoUtilizada.UseVisualStyleBackColor = true;
            this.btnNumeracaoNaoUtilizada.Click += new System.EventHandler(this.btnNumeracaoNaoUtilizada_Click);
            // 
            // btnManualmente
            // 
            this.btnManualmente.AutoState_User = true;
            this.btnManualmente.FlatAppearance.BorderSize = 0;
            this.btnManualmente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnManualmente.Location = new System.Drawing.Point(28, 15);
            this.btnManualmente.Name = "btnManualmente";
            this.btnManualmente.Size = new System.Drawing.Size(246, 26);
            this.btnManualmente.TabIndex = 0;
            this.btnManualmente.Text = "MANUALMENTE";
            this.btnManualmente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnManualmente.UseVisualStyleBackColor = true;
            this.btnManualmente.Click += new System.EventHandler(this.btnManualmente_Click);
            // 
            // FrmInutilizacaoSelecionar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(314, 262);
            this.Controls.Add(this.groupBoxDefault1);
            this.Controls.Add(this.groupBoxDefault2);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(330, 298);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(330, 298);
            this.Name = "FrmInutilizacaoSelecionar";
            this.Text = "Definir faixa de numeração";
            this.Controls.SetChildIndex(this.groupBoxDefault2, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
