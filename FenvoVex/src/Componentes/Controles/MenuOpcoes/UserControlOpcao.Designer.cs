using System.ComponentModel;

namespace FenvoVex.Componentes.Controles.MenuOpcoes
{
    partial class UserControlOpcao
    {
        private IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Componentes
        private void InitializeComponent()
        {
            this.btnOpcao = new ButtonDefault();
            this.SuspendLayout();
            // 
            // btnOpcao
            // 
            this.btnOpcao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpcao.AutoState_User = true;
            this.btnOpcao.EnabledAnteriorBusca = false;
            this.btnOpcao.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOpcao.Location = new System.Drawing.Point(0, 0);
            this.btnOpcao.Name = "btnOpcao";
            this.btnOpcao.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.btnOpcao.Size = new System.Drawing.Size(77, 66);
            this.btnOpcao.TabIndex = 1;
            this.btnOpcao.Text = "<opção>";
            this.btnOpcao.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnOpcao.UseVisualStyleBackColor = true;
            // 
            // UserControlOpcao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnOpcao);
            this.Name = "UserControlOpcao";
            this.Size = new System.Drawing.Size(77, 66);
            this.ResumeLayout(false);

        }

        #endregion

        private ButtonDefault btnOpcao;
    }
}
