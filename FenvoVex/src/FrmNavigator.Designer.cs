namespace FenvoVex
{
    public partial class FrmNavigator
    {
        protected FenvoVex.Componentes.PanelDefault pnlDefault;
        private FenvoVex.Componentes.ButtonDefault btnMovePrevious;
        private FenvoVex.Componentes.ButtonDefault btnMoveNext;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pnlDefault = new FenvoVex.Componentes.PanelDefault();
            this.btnMovePrevious = new FenvoVex.Componentes.ButtonDefault();
            this.btnMoveNext = new FenvoVex.Componentes.ButtonDefault();
            this.pnlDefault.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Controls.Add(this.btnMovePrevious);
            this.pnlDefault.Controls.Add(this.btnMoveNext);
            this.pnlDefault.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDefault.Location = new System.Drawing.Point(0, 194);
            this.pnlDefault.Name = "pnlDefault";
            this.pnlDefault.Size = new System.Drawing.Size(396, 30);
            this.pnlDefault.TabIndex = 100;
            // 
            // btnMovePrevious
            // 
            this.btnMovePrevious.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnMovePrevious.AutoState_User = false;
            this.btnMovePrevious.Enabled = false;
            this.btnMovePrevious.Location = new System.Drawing.Point(1, 2);
            this.btnMovePrevious.Name = "btnMovePrevious";
            this.btnMovePrevious.Size = new System.Drawing.Size(20, 25);
            this.btnMovePrevious.TabIndex = 0;
            this.btnMovePrevious.TabStop = false;
            this.btnMovePrevious.Text = "<";
            this.btnMovePrevious.Visible = false;
            this.btnMovePrevious.Click += new System.EventHandler(this.btnMovePrevious_Click);
            // 
            // btnMoveNext
            // 
            this.btnMoveNext.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnMoveNext.AutoState_User = false;
            this.btnMoveNext.Enabled = false;
            this.btnMoveNext.Location = new System.Drawing.Point(21, 2);
            this.btnMoveNext.Name = "btnMoveNext";
            this.btnMoveNext.Size = new System.Drawing.Size(20, 25);
            this.btnMoveNext.TabIndex = 1;
            this.btnMoveNext.TabStop = false;
            this.btnMoveNext.Text = ">";
            this.btnMoveNext.Visible = false;
            this.btnMoveNext.Click += new System.EventHandler(this.btnMoveNext_Click);
            // 
            // FrmNavigator
            // 
            this.ClientSize = new System.Drawing.Size(396, 224);
            this.Controls.Add(this.pnlDefault);
            this.KeyPreview = true;
            this.Name = "FrmNavigator";
            this.pnlDefault.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
