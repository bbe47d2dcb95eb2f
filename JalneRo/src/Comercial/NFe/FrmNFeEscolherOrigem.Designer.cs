namespace JalneRo.Comercial.NFe
{
    partial class FrmNFeEscolherOrigem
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

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTipDefault1 = new FenvoVex.Componentes.ToolTipDefault(this.components);
            this.btnDevolucaoCliente = new FenvoVex.Componentes.ButtonDefault();
            this.btnManualmente = new FenvoVex.Componentes.ButtonDefault();
            this.btnVenda = new FenvoVex.Componentes.ButtonDefault();
            this.btnDevolucaoFornecedor = new FenvoVex.Componentes.ButtonDefault();
            this.SuspendLayout();
            // 
            // btnDevolucaoCliente
            // 
            this.btnDevolucaoCliente.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnDevolucaoCliente.AutoState_User = true;
            this.btnDevolucaoCliente.EnabledAnteriorBusca = false;
            this.btnDevolucaoCliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDevolucaoCliente.Image = global::JalneRo.Properties.Resources.Shopping_Baske_32;
            this.btnDevolucaoCliente.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnDevolucaoCliente.Location = new System.Drawing.Point(89, 17);
            this.btnDevolucaoCliente.Name = "btnDevolucaoCliente";
            this.btnDevolucaoCliente.Padding = new System.Windows.Forms.Padding(0, 2, 0, 5);
            this.btnDevolucaoCliente.Size = new System.Drawing.Size(73, 66);
            this.btnDevolucaoCliente.TabIndex = 1;
            this.btnDevolucaoCliente.Text = "Devolução Cliente";
            this.btnDevolucaoCliente.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTipDefault1.SetToolTip(this.btnDevolucaoCliente, "Devolução de Cliente");
            this.btnDevolucaoCliente.UseVisualStyleBackColor = true;
            this.btnDevolucaoCliente.Click += new System.EventHandler(this.btnDevolucao_Click);
            // 
            // btnManualmente
            // 
            this.btnManualmente.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnManualmente.AutoState_User = true;
            this.btnManualmente.EnabledAnteriorBusca = false;
            this.btnManualmente.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnManualmente.Image = global::JalneRo.Properties.Resources.file_32;
            this.btnManualmente.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnManualmente.Location = new System.Drawing.Point(247, 17);
            this.btnManualmente.Name = "btnManualmente";
            this.btnManualmente.Padding = new System.Windows.Forms.Padding(0, 2, 0, 5);
            this.btnManualmente.Size = new System.Drawing.Size(73, 66);
            this.btnManualmente.TabIndex = 3;
            this.btnManualmente.Text = "Manualmente";
            this.btnManualmente.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnManualmente.UseVisualStyleBackColor = true;
            this.btnManualmente.Click += new System.EventHandler(this.btnManualmente_Click);
            // 
            // btnVenda
            // 
            this.btnVenda.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnVenda.AutoState_User = true;
            this.btnVenda.EnabledAnteriorBusca = false;
            this.btnVenda.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVenda.Image = global::JalneRo.Properties.Resources.Shopping_Baske_32;
            this.btnVenda.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnVenda.Location = new System.Drawing.Point(10, 17);
            this.btnVenda.Name = "btnVenda";
            this.btnVenda.Padding = new System.Windows.Forms.Padding(0, 2, 0, 5);
            this.btnVenda.Size = new System.Drawing.Size(73, 66);
            this.btnVenda.TabIndex = 0;
            this.btnVenda.Text = "Venda";
            this.btnVenda.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnVenda.UseVisualStyleBackColor = true;
            this.btnVenda.Click += new System.EventHandler(this.btnVenda_Click);
            // 
            // btnDevolucaoFornecedor
            // 
            this.btnDevolucaoFornecedor.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnDevolucaoFornecedor.AutoState_User = true;
            this.btnDevolucaoFornecedor.EnabledAnteriorBusca = false;
            this.btnDevolucaoFornecedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDevolucaoFornecedor.Image = global::JalneRo.Properties.Resources.devolucao1;
            this.btnDevolucaoFornecedor.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnDevolucaoFornecedor.Location = new System.Drawing.Point(168, 17);
            this.btnDevolucaoFornecedor.Name = "btnDevolucaoFornecedor";
            this.btnDevolucaoFornecedor.Padding = new System.Windows.Forms.Padding(0, 2, 0, 5);
            this.btnDevolucaoFornecedor.Size = new System.Drawing.Size(73, 66);
            this.btnDevolucaoFornecedor.TabIndex = 2;
            this.btnDevolucaoFornecedor.Text = "Devolução Fornecedor";
            this.btnDevolucaoFornecedor.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnDevolucaoFornecedor.UseVisualStyleBackColor = true;
            this.btnDevolucaoFornecedor.Click += new System.EventHandler(this.btnDevolucaoFornecedor_Click);
            // 
            // FrmNFeEscolherOrigem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(331, 103);
            this.Controls.Add(this.btnManualmente);
            this.Controls.Add(this.btnDevolucaoFornecedor);
            this.Controls.Add(this.btnDevolucaoCliente);
            this.Controls.Add(this.btnVenda);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(222, 141);
            this.Name = "FrmNFeEscolherOrigem";
            this.ShowIcon = false;
            this.Text = "Nova NF-e";
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.ToolTipDefault toolTipDefault1;
        private FenvoVex.Componentes.ButtonDefault btnManualmente;
        private FenvoVex.Componentes.ButtonDefault btnVenda;
        private FenvoVex.Componentes.ButtonDefault btnDevolucaoCliente;
        private FenvoVex.Componentes.ButtonDefault btnDevolucaoFornecedor;

    }
}
