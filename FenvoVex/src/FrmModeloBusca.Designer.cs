using FenvoVex.Componentes;

namespace FenvoVex
{
    public partial class FrmModeloBusca
    {
        protected GroupBoxDefault gbxResultadosBusca;
        protected GroupBoxDefault gbxFiltros;
        private ToolTipDefault ttpBtnFiltrar;
        private ButtonDefault btnFiltrar;
        protected PanelDefault pnlBtnBuscar;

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
            components = new System.ComponentModel.Container();
            gbxResultadosBusca = new GroupBoxDefault();
            gbxFiltros = new GroupBoxDefault();
            pnlBtnBuscar = new PanelDefault();
            btnFiltrar = new ButtonDefault();
            ttpBtnFiltrar = new ToolTipDefault(components);
            gbxFiltros.SuspendLayout();
            pnlBtnBuscar.SuspendLayout();
            SuspendLayout();
            // 
            // pnlDefault
            // 
            pnlDefault.Location = new System.Drawing.Point(0, 266);
            pnlDefault.Size = new System.Drawing.Size(448, 30);
            // 
            // gbxResultadosBusca
            // 
            gbxResultadosBusca.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            gbxResultadosBusca.AutoState_User = true;
            gbxResultadosBusca.Location = new System.Drawing.Point(4, 101);
            gbxResultadosBusca.Name = "gbxResultadosBusca";
            gbxResultadosBusca.Padding = new System.Windows.Forms.Padding(10, 3, 10, 10);
            gbxResultadosBusca.Size = new System.Drawing.Size(440, 162);
            gbxResultadosBusca.TabIndex = 1;
            gbxResultadosBusca.TabStop = false;
            // 
            // gbxFiltros
            // 
            gbxFiltros.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            gbxFiltros.AutoState_User = true;
            gbxFiltros.Controls.Add(pnlBtnBuscar);
            gbxFiltros.Location = new System.Drawing.Point(4, 3);
            gbxFiltros.Name = "gbxFiltros";
            gbxFiltros.Size = new System.Drawing.Size(439, 95);
            gbxFiltros.TabIndex = 0;
            gbxFiltros.TabStop = false;
            gbxFiltros.Text = "Filtros:";
            // 
            // pnlBtnBuscar
            // 
            pnlBtnBuscar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            pnlBtnBuscar.AutoState_User = true;
            pnlBtnBuscar.Controls.Add(btnFiltrar);
            pnlBtnBuscar.Location = new System.Drawing.Point(367, 64);
            pnlBtnBuscar.Name = "pnlBtnBuscar";
            pnlBtnBuscar.Size = new System.Drawing.Size(66, 25);
            pnlBtnBuscar.TabIndex = 1;
            // 
            // btnFiltrar
            // 
            btnFiltrar.AutoState_User = true;
            btnFiltrar.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnFiltrar.Location = new System.Drawing.Point(1, 1);
            btnFiltrar.Name = "btnFiltrar";
            btnFiltrar.Size = new System.Drawing.Size(64, 23);
            btnFiltrar.TabIndex = 0;
            btnFiltrar.Text = "Filtrar";
            ttpBtnFiltrar.SetToolTip(btnFiltrar, "Ctrl+F ou F3");
            btnFiltrar.UseVisualStyleBackColor = true;
            btnFiltrar.Click += new System.EventHandler(btnFiltrar_Click_Local);
            // 
            // ttpBtnFiltrar
            // 
            ttpBtnFiltrar.ShowAlways = true;
            // 
            // FrmModeloBusca
            // 
            AcceptButton = null;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            ClientSize = new System.Drawing.Size(448, 296);
            Controls.Add(gbxResultadosBusca);
            Controls.Add(gbxFiltros);
            Name = "FrmModeloBusca";
            Controls.SetChildIndex(pnlDefault, 0);
            Controls.SetChildIndex(gbxFiltros, 0);
            Controls.SetChildIndex(gbxResultadosBusca, 0);
            gbxFiltros.ResumeLayout(false);
            pnlBtnBuscar.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
