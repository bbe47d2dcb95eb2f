using System.Drawing;
using System.Windows.Forms;

namespace JalneRo.Padroes.Componentes.GerarOuAbrirButton
{
    partial class GerarOuAbrirButton
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Componentes

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            btnPadrao = new FenvoVex.Componentes.ButtonDefault();
            SuspendLayout();
            // 
            // btnPadrao
            // 
            btnPadrao.AutoState_User = false;
            btnPadrao.BackColor = Color.Transparent;
            btnPadrao.Dock = DockStyle.Fill;
            btnPadrao.FlatAppearance.BorderColor = Color.Red;
            btnPadrao.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnPadrao.ImageAlign = ContentAlignment.TopCenter;
            btnPadrao.Location = new Point(0, 0);
            btnPadrao.Name = "btnPadrao";
            btnPadrao.Size = new Size(69, 51);
            btnPadrao.TabIndex = 0;
            btnPadrao.TextAlign = ContentAlignment.BottomCenter;
            btnPadrao.UseVisualStyleBackColor = false;
            // 
            // UserControlButton
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoState_User = false;
            Controls.Add(btnPadrao);
            Name = "UserControlButton";
            Size = new Size(69, 51);
            ResumeLayout(false);
        }

        #endregion

        private FenvoVex.Componentes.ButtonDefault btnPadrao;
    }
}
