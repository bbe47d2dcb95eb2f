using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GarriLor.Padroes
{
    /// <summary>
    /// Formulário base para formulários do 
    /// tipo busca
    /// </summary>
    public class FrmModeloBusca : FenvoVex.FrmModeloBusca
    {
        #region VARIAVEIS GLOBAIS

        /// <summary>
        /// Protected so derived search forms can show it and attach their own handling; it starts
        /// hidden.
        /// </summary>
        protected FenvoVex.Componentes.ButtonDefault btnShowFiltros;

        #endregion

        #region CONSTRUTOR
        public FrmModeloBusca()
        {
            InitializeComponent();
        }
        #endregion

        #region FUNÇÕES
        /// <summary>
        /// Aplica o filtro padrão com o valor digitado.
        /// </summary>
        /// <param name="pValor">Valor digitado nas filtros</param>
        public override void FiltrarDefault(string pValor)
        {
            // Only calls the base, so derived forms can override this level without changing the
            // behaviour.
            base.FiltrarDefault(pValor);
        }
        #endregion

        #region DESIGN CODE

        private IContainer components = null;

        /// <summary>
        /// Limpa os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, falso.</param>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this file, so only the base disposal does work
            // unless a derived form fills it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo desse método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnShowFiltros = new FenvoVex.Componentes.ButtonDefault();
            this.gbxFiltros.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnShowFiltros
            // 
            this.btnShowFiltros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowFiltros.AutoState_User = true;
            this.btnShowFiltros.EnabledAnteriorBusca = false;
            this.btnShowFiltros.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.btnShowFiltros.Location = new System.Drawing.Point(361, 0);
            this.btnShowFiltros.Name = "btnShowFiltros";
            this.btnShowFiltros.Size = new System.Drawing.Size(75, 23);
            this.btnShowFiltros.TabIndex = 21;
            this.btnShowFiltros.Text = "Mostrar Filtros";
            this.btnShowFiltros.UseVisualStyleBackColor = true;
            this.btnShowFiltros.Visible = false;
            // 
            // FrmModeloBusca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(448, 296);
            this.Controls.Add(this.btnShowFiltros);
            this.Name = "FrmModeloBusca";
            this.Text = "FrmModeloBusca";
            

            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.gbxFiltros, 0);
            this.Controls.SetChildIndex(this.gbxResultadosBusca, 0);
            this.Controls.SetChildIndex(this.btnShowFiltros, 0);
            this.gbxFiltros.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
