/*
 * Provides a search form built on the shared search base. The filter handler loads into the
 * binding source the sales channels that match the typed name, and the grid shows their Id and
 * Nome through fixed, read-only columns. If the lookup throws, a message is shown and the previous
 * results stay bound.
 */
using System;
using System.Windows.Forms;

namespace JalneRo.Padroes.IntegracaoDelivery.LojasOnline
{
    /// <summary>
    /// Busca dos canais de venda das lojas online pelo nome; os escolhidos
    /// (ClsLojasOnlineCanalVenda) vão para quem chamou por btnInAltClick_user.
    /// </summary>
    public class FrmCanalVendaBusca : JalneRo.Padroes.FrmModeloBusca
    {
        private System.ComponentModel.IContainer components = null;
        private FenvoVex.Componentes.LabelDefault lblNome;
        private FenvoVex.Componentes.TextBoxDefault txtNome;
        private FenvoVex.Componentes.DataGridViewBusca dtgResultados;
        private FenvoVex.Componentes.BindingSourceDefault bdsCanaisVenda;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colId;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colNome;

        public FrmCanalVendaBusca() : base()
        {
            InitializeComponent();
        }

        public override void btnFiltrar_Click(object sender, EventArgs e)
        {
            try
            {
                // Blank or whitespace-only text is passed as null instead of an empty filter, and
                // any other text is trimmed, e.g. "  Centro " is sent as "Centro".
                bdsCanaisVenda.DataSource = ClsLojasOnlineCanalVenda.GetAll(nome: string.IsNullOrWhiteSpace(txtNome.Text) ? null : txtNome.Text.Trim());
                // The base handler runs only after the new list is bound, and it is skipped when
                // GetAll throws.
                base.btnFiltrar_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// The designer container owns the binding source, so disposing it here releases that
        /// source before the base form disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblNome = new FenvoVex.Componentes.LabelDefault();
            this.txtNome = new FenvoVex.Componentes.TextBoxDefault();
            this.dtgResultados = new FenvoVex.Componentes.DataGridViewBusca();
            this.bdsCanaisVenda = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.colId = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colNome = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.gbxResultadosBusca.SuspendLayout();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgResultados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCanaisVenda)).BeginInit();
            this.SuspendLayout();

            this.gbxFiltros.Controls.Add(this.lblNome);
            this.gbxFiltros.Controls.Add(this.txtNome);

            this.lblNome.AutoSize = true;
            this.lblNome.Location = new System.Drawing.Point(6, 20);
            this.lblNome.Name = "lblNome";
            this.lblNome.Text = "Nome:";

            this.txtNome.Location = new System.Drawing.Point(70, 16);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(220, 20);
            this.txtNome.TabIndex = 0;

            this.gbxResultadosBusca.Controls.Add(this.dtgResultados);

            this.dtgResultados.AllowUserToAddRows = false;
            this.dtgResultados.AllowUserToDeleteRows = false;
            this.dtgResultados.AutoGenerateColumns = false;
            this.dtgResultados.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colId, this.colNome });
            this.dtgResultados.DataSource = this.bdsCanaisVenda;
            this.dtgResultados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgResultados.Name = "dtgResultados";
            this.dtgResultados.ReadOnly = true;
            this.dtgResultados.TabIndex = 0;

            this.colId.DataPropertyName = "Id";
            this.colId.HeaderText = "Código";
            this.colId.Name = "colId";
            this.colId.ReadOnly = true;
            this.colId.Width = 80;

            this.colNome.DataPropertyName = "Nome";
            this.colNome.HeaderText = "Nome";
            this.colNome.Name = "colNome";
            this.colNome.ReadOnly = true;
            this.colNome.Width = 300;

            this.bdsCanaisVenda.DataSource = typeof(ClsLojasOnlineCanalVenda);

            this.ClientSize = new System.Drawing.Size(514, 391);
            this.Name = "FrmCanalVendaBusca";
            this.Text = "Buscar Canal de Venda";
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            this.gbxResultadosBusca.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgResultados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCanaisVenda)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
