using FenvoVex.Componentes;

namespace JalneRo.PrimeirosPassos
{
    /// <summary>
    /// Classe <see cref="FrmPrimeirosPassos"/>
    /// </summary>
    partial class FrmPrimeirosPassos
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designe

        /// <summary>
        /// Método necessário para o suporte do Designer - não coloque o código
        /// deste método em outro lugar do editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.tblGeral = new TableLayoutPanelDefault();
            this.pnlCabecalho = new PanelDefault();
            this.lblTitulo = new LabelDefault();
            this.panelDefault2 = new PanelDefault();
            this.btnVoltar = new ButtonDefault();
            this.btnContinuar = new ButtonDefault();
            this.btnCancelar = new ButtonDefault();
            this.pnlPassosContent = new PanelDefault();
            this.pnlPassos = new PanelDefault();
            this.pnlGeral = new PanelDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.tblGeral.SuspendLayout();
            this.pnlCabecalho.SuspendLayout();
            this.panelDefault2.SuspendLayout();
            this.pnlPassosContent.SuspendLayout();
            this.pnlGeral.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblGeral
            // 
            this.tblGeral.AutoState_User = true;
            this.tblGeral.BackColor = System.Drawing.Color.Transparent;
            this.tblGeral.ColumnCount = 1;
            this.tblGeral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblGeral.Controls.Add(this.pnlCabecalho, 0, 0);
            this.tblGeral.Controls.Add(this.panelDefault2, 0, 2);
            this.tblGeral.Controls.Add(this.pnlPassosContent, 0, 1);
            this.tblGeral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblGeral.EnabledAnteriorBusca = false;
            this.tblGeral.Location = new System.Drawing.Point(0, 0);
            this.tblGeral.Name = "tblGeral";
            this.tblGeral.RowCount = 3;
            this.tblGeral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tblGeral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblGeral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tblGeral.Size = new System.Drawing.Size(348, 348);
            this.tblGeral.TabIndex = 0;
            // 
            // pnlCabecalho
            // 
            this.pnlCabecalho.AutoState_User = true;
            this.pnlCabecalho.BackColor = System.Drawing.Color.Transparent;
            this.pnlCabecalho.BackgroundImage = global::JalneRo.Properties.Resources.bg_cabecalho_primeiros_passos_paf;
            this.pnlCabecalho.Controls.Add(this.lblTitulo);
            this.pnlCabecalho.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCabecalho.EnabledAnteriorBusca = false;
            this.pnlCabecalho.Location = new System.Drawing.Point(0, 0);
            this.pnlCabecalho.Margin = new System.Windows.Forms.Padding(0);
            this.pnlCabecalho.Name = "pnlCabecalho";
            this.pnlCabecalho.Size = new System.Drawing.Size(348, 35);
            this.pnlCabecalho.TabIndex = 0;
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoState_User = true;
            this.lblTitulo.BackColor = System.Drawing.Color.Transparent;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitulo.EnabledAnteriorBusca = false;
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.ForeColor = System.Drawing.Color.White;
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(348, 35);
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.Text = "Título";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelDefault2
            // 
            this.panelDefault2.AutoState_User = true;
            this.panelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.panelDefault2.Controls.Add(this.btnVoltar);
            this.panelDefault2.Controls.Add(this.btnContinuar);
            this.panelDefault2.Controls.Add(this.btnCancelar);
            this.panelDefault2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDefault2.EnabledAnteriorBusca = false;
            this.panelDefault2.Location = new System.Drawing.Point(0, 313);
            this.panelDefault2.Margin = new System.Windows.Forms.Padding(0);
            this.panelDefault2.Name = "panelDefault2";
            this.panelDefault2.Size = new System.Drawing.Size(348, 35);
            this.panelDefault2.TabIndex = 2;
            // 
            // btnVoltar
            // 
            this.btnVoltar.AutoState_User = true;
            this.btnVoltar.EnabledAnteriorBusca = false;
            this.btnVoltar.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVoltar.Location = new System.Drawing.Point(181, 6);
            this.btnVoltar.Name = "btnVoltar";
            this.btnVoltar.Size = new System.Drawing.Size(75, 23);
            this.btnVoltar.TabIndex = 2;
            this.btnVoltar.Text = "Voltar";
            this.btnVoltar.UseVisualStyleBackColor = true;
            this.btnVoltar.Click += new System.EventHandler(this.btnVoltar_Click);
            // 
            // btnContinuar
            // 
            this.btnContinuar.AutoState_User = true;
            this.btnContinuar.EnabledAnteriorBusca = false;
            this.btnContinuar.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnContinuar.Location = new System.Drawing.Point(262, 6);
            this.btnContinuar.Name = "btnContinuar";
            this.btnContinuar.Size = new System.Drawing.Size(75, 23);
            this.btnContinuar.TabIndex = 1;
            this.btnContinuar.Text = "Continuar";
            this.btnContinuar.UseVisualStyleBackColor = true;
            this.btnContinuar.Click += new System.EventHandler(this.btnContinuar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.AutoState_User = true;
            this.btnCancelar.EnabledAnteriorBusca = false;
            this.btnCancelar.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelar.Location = new System.Drawing.Point(11, 6);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 23);
            this.btnCancelar.TabIndex = 0;
            this.btnCancelar.TabStop = false;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // pnlPassosContent
            // 
            this.pnlPassosContent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPassosContent.AutoState_User = true;
            this.pnlPassosContent.BackColor = System.Drawing.Color.Transparent;
            this.pnlPassosContent.Controls.Add(this.pnlPassos);
            this.pnlPassosContent.EnabledAnteriorBusca = false;
            this.pnlPassosContent.Location = new System.Drawing.Point(0, 35);
            this.pnlPassosContent.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPassosContent.Name = "pnlPassosContent";
            this.pnlPassosContent.Size = new System.Drawing.Size(348, 278);
            this.pnlPassosContent.TabIndex = 1;
            // 
            // pnlPassos
            // 
            this.pnlPassos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPassos.AutoState_User = true;
            this.pnlPassos.BackColor = System.Drawing.Color.Transparent;
            this.pnlPassos.EnabledAnteriorBusca = false;
            this.pnlPassos.Location = new System.Drawing.Point(11, 0);
            this.pnlPassos.Name = "pnlPassos";
            this.pnlPassos.Size = new System.Drawing.Size(326, 278);
            this.pnlPassos.TabIndex = 0;
            // 
            // pnlGeral
            // 
            this.pnlGeral.AutoState_User = true;
            this.pnlGeral.BackColor = System.Drawing.Color.White;
            this.pnlGeral.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlGeral.Controls.Add(this.tblGeral);
            this.pnlGeral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGeral.EnabledAnteriorBusca = false;
            this.pnlGeral.Location = new System.Drawing.Point(0, 0);
            this.pnlGeral.Name = "pnlGeral";
            this.pnlGeral.Size = new System.Drawing.Size(350, 350);
            this.pnlGeral.TabIndex = 1;
            // 
            // FrmPrimeirosPassos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(350, 350);
            this.Controls.Add(this.pnlGeral);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.HabilitarMoverComMouse = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPrimeirosPassos";
            this.ShowIcon = false;
            this.Text = "Primeiros Passos";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.tblGeral.ResumeLayout(false);
            this.pnlCabecalho.ResumeLayout(false);
            this.panelDefault2.ResumeLayout(false);
            this.pnlPassosContent.ResumeLayout(false);
            this.pnlGeral.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TableLayoutPanelDefault tblGeral;
        private PanelDefault pnlCabecalho;
        private PanelDefault pnlGeral;
        private LabelDefault lblTitulo;
        private PanelDefault pnlPassosContent;
        private PanelDefault panelDefault2;
        private ButtonDefault btnVoltar;
        private ButtonDefault btnContinuar;
        private ButtonDefault btnCancelar;
        private PanelDefault pnlPassos;
    }
}
