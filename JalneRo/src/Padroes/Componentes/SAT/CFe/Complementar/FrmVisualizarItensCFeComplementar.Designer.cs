namespace JalneRo.Padroes.Componentes.SAT.CFe.Complementar
{
    partial class FrmVisualizarItensCFeComplementar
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
            this.dtgItens = new DevExpress.XtraGrid.GridControl();
            this.bdsItensCFe = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.gdvItensCFe = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoProduto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricaoProduto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAliquotaIcmsAnterior = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAliquotaIcmsProdutoAtual = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItensCFe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvItensCFe)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 360);
            this.pnlDefault.Size = new System.Drawing.Size(800, 30);
            // 
            // dtgItens
            // 
            this.dtgItens.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgItens.DataSource = this.bdsItensCFe;
            this.dtgItens.Location = new System.Drawing.Point(12, 12);
            this.dtgItens.MainView = this.gdvItensCFe;
            this.dtgItens.Name = "dtgItens";
            this.dtgItens.ShowOnlyPredefinedDetails = true;
            this.dtgItens.Size = new System.Drawing.Size(776, 342);
            this.dtgItens.TabIndex = 18;
            this.dtgItens.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gdvItensCFe});
            // 
            // bdsItensCFe
            // 
            this.bdsItensCFe.DataSource = typeof(JalneRo.Padroes.Componentes.SAT.CFe.Complementar.ClsCFeComplementarItens);
            this.bdsItensCFe.SupportsSorting_User = true;
            // 
            // gdvItensCFe
            // 
            this.gdvItensCFe.ActiveFilterEnabled = false;
            this.gdvItensCFe.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoProduto,
            this.colDescricaoProduto,
            this.colAliquotaIcmsAnterior,
            this.colAliquotaIcmsProdutoAtual});
            this.gdvItensCFe.GridControl = this.dtgItens;
            this.gdvItensCFe.Name = "gdvItensCFe";
            this.gdvItensCFe.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gdvItensCFe.OptionsBehavior.Editable = false;
            this.gdvItensCFe.OptionsCustomization.AllowFilter = false;
            this.gdvItensCFe.OptionsFind.SearchInPreview = true;
            this.gdvItensCFe.OptionsFind.ShowClearButton = false;
            this.gdvItensCFe.OptionsFind.ShowCloseButton = false;
            this.gdvItensCFe.OptionsFind.ShowFindButton = false;
            this.gdvItensCFe.OptionsFind.ShowSearchNavButtons = false;
            this.gdvItensCFe.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gdvItensCFe.OptionsView.ShowGroupPanel = false;
            this.gdvItensCFe.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gdvItensCFe_RowCellStyle);
            // 
            // colCodigoProduto
            // 
            this.colCodigoProduto.Caption = "Código";
            this.colCodigoProduto.FieldName = "CodigoProduto";
            this.colCodigoProduto.Name = "colCodigoProduto";
            this.colCodigoProduto.OptionsColumn.ReadOnly = true;
            this.colCodigoProduto.Visible = true;
            this.colCodigoProduto.VisibleIndex = 0;
            this.colCodigoProduto.Width = 99;
            // 
            // colDescricaoProduto
            // 
            this.colDescricaoProduto.Caption = "Descrição";
            this.colDescricaoProduto.FieldName = "DescricaoProduto";
            this.colDescricaoProduto.Name = "colDescricaoProduto";
            this.colDescricaoProduto.OptionsColumn.ReadOnly = true;
            this.colDescricaoProduto.Visible = true;
            this.colDescricaoProduto.VisibleIndex = 1;
            this.colDescricaoProduto.Width = 276;
            // 
            // colAliquotaIcmsAnterior
            // 
            this.colAliquotaIcmsAnterior.Caption = "ICMS % Anterior";
            this.colAliquotaIcmsAnterior.FieldName = "AliquotaIcmsAnterior";
            this.colAliquotaIcmsAnterior.Name = "colAliquotaIcmsAnterior";
            this.colAliquotaIcmsAnterior.OptionsColumn.ReadOnly = true;
            this.colAliquotaIcmsAnterior.Visible = true;
            this.colAliquotaIcmsAnterior.VisibleIndex = 2;
            this.colAliquotaIcmsAnterior.Width = 80;
            // 
            // colAliquotaIcmsProdutoAtual
            // 
            this.colAliquotaIcmsProdutoAtual.Caption = "ICMS % Atual";
            this.colAliquotaIcmsProdutoAtual.FieldName = "AliquotaIcmsProdutoAtual";
            this.colAliquotaIcmsProdutoAtual.Name = "colAliquotaIcmsProdutoAtual";
            this.colAliquotaIcmsProdutoAtual.OptionsColumn.ReadOnly = true;
            this.colAliquotaIcmsProdutoAtual.Visible = true;
            this.colAliquotaIcmsProdutoAtual.VisibleIndex = 3;
            this.colAliquotaIcmsProdutoAtual.Width = 80;
            // 
            // FrmVisualizarItensCFeComplementar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 390);
            this.Controls.Add(this.dtgItens);
            this.Location = new System.Drawing.Point(816, 429);
            this.MaximumSize = new System.Drawing.Size(816, 429);
            this.Name = "FrmVisualizarItensCFeComplementar";
            this.Text = "Novo CF-e Complementar";
            this.ValidarControls = false;
            this.btnInAltClick_user += new System.EventHandler(this.FrmVisualizarItensCFeComplementar_btnInAltClick_user);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.dtgItens, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItensCFe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvItensCFe)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        FenvoVex.Componentes.BindingSourceDefault bdsItensCFe;
        private DevExpress.XtraGrid.GridControl dtgItens;
        private DevExpress.XtraGrid.Views.Grid.GridView gdvItensCFe;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoProduto;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricaoProduto;
        private DevExpress.XtraGrid.Columns.GridColumn colAliquotaIcmsAnterior;
        private DevExpress.XtraGrid.Columns.GridColumn colAliquotaIcmsProdutoAtual;
    }
}
