namespace JalneRo.Padroes.Componentes.BuscaClientes
{
    partial class UserControlButtonClientesSelecionados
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
            this.btnClientesSelecionados = new FenvoVex.Componentes.ButtonDefault();
            this.bdsClientesSelecionados = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bdsClientesSelecionados)).BeginInit();
            this.SuspendLayout();
            // 
            // btnClientesSelecionados
            // 
            this.btnClientesSelecionados.AutoState_User = true;
            this.btnClientesSelecionados.BackColor = System.Drawing.Color.Transparent;
            this.btnClientesSelecionados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnClientesSelecionados.EnabledAnteriorBusca = false;
            this.btnClientesSelecionados.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.btnClientesSelecionados.Location = new System.Drawing.Point(0, 0);
            this.btnClientesSelecionados.Name = "btnClientesSelecionados";
            this.btnClientesSelecionados.Size = new System.Drawing.Size(138, 37);
            this.btnClientesSelecionados.TabIndex = 0;
            this.btnClientesSelecionados.UseVisualStyleBackColor = true;
            this.btnClientesSelecionados.Click += new System.EventHandler(this.btnClientesSelecionados_Click);
            // 
            // bdsClientesSelecionados
            // 
            this.bdsClientesSelecionados.DataSource = typeof(JalneRo.Cadastros.Cliente.ClsCliente);
            this.bdsClientesSelecionados.SupportsSorting_User = true;
            this.bdsClientesSelecionados.DataSourceChanged += new System.EventHandler(this.bdsClientesSelecionados_DataSourceChanged);
            // 
            // UserControlButtonClientesSelecionados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnClientesSelecionados);
            this.Name = "UserControlButtonClientesSelecionados";
            this.Size = new System.Drawing.Size(138, 37);
            ((System.ComponentModel.ISupportInitialize)(this.bdsClientesSelecionados)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.ButtonDefault btnClientesSelecionados;
        private FenvoVex.Componentes.BindingSourceDefault bdsClientesSelecionados;
    }
}
