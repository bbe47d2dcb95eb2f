namespace GarriLor.NFe.DistribuicaoDFe
{
    public partial class FrmIncluirNFPorChaveAcesso
    {
        private FenvoVex.Componentes.LabelDefault lblChaveAcesso;
        private FenvoVex.Componentes.TextBoxDefault txtChaveAcesso;
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.lblChaveAcesso = new FenvoVex.Componentes.LabelDefault();
            this.txtChaveAcesso = new FenvoVex.Componentes.TextBoxDefault();
            this.SuspendLayout();
            this.lblChaveAcesso.AutoSize = true;
            this.lblChaveAcesso.Location = new System.Drawing.Point(10, 15);
            this.lblChaveAcesso.Name = "lblChaveAcesso";
            this.lblChaveAcesso.Text = "Chave de acesso:";
            this.txtChaveAcesso.Location = new System.Drawing.Point(110, 12);
            this.txtChaveAcesso.Name = "txtChaveAcesso";
            this.txtChaveAcesso.Size = new System.Drawing.Size(300, 20);
            this.txtChaveAcesso.TabIndex = 0;
            this.txtChaveAcesso.MaxLength = 44;
            this.pnlDefault.Location = new System.Drawing.Point(0, 45);
            // 
            // FrmIncluirNFPorChaveAcesso
            // 
            this.ClientSize = new System.Drawing.Size(420, 75);
            this.Controls.Add(this.lblChaveAcesso);
            this.Controls.Add(this.txtChaveAcesso);
            this.Name = "FrmIncluirNFPorChaveAcesso";
            this.Text = "Incluir documento por chave de acesso";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
