namespace JalneRo.Padroes.Componentes.ButtonsEntrada
{
    [System.ComponentModel.ToolboxItem(true)]
    public class UserControlButtonNF : GerarOuAbrirButton.GerarOuAbrirButton
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public UserControlButtonNF()
        {
            InitializeComponent();

            GerarOuAbrir = true;

        }

        public override string TextoGerar
        {
            get
            {
                return "Gerar NF";
            }
        }

        public override string TextoAbrir
        {
            get
            {
                return "Abrir NF";
            }
        }
        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UserControlButtonNF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Image_User = global::JalneRo.Properties.Resources.nota_fiscal_32;
            this.Name = "UserControlButtonNF";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
