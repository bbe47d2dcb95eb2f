using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalneRo.Padroes.Componentes.BuscaVendas
{
    partial class FrmVendasSelecionadas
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
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dtgVendasSelecionadas = new FenvoVex.Componentes.DataGridViewChange();
            this.codVendaDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.clienteDisplayDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataHoraDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.ValorTotalNegociacao = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsVendasSelecionadas = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.btnLimparTodos = new FenvoVex.Componentes.ButtonDefault();
            this.uscInAltDelCodBarras = new FenvoVex.Componentes.UserControlInAltDel();
            ((System.ComponentModel.ISupportInitialize)(this.dtgVendasSelecionadas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsVendasSelecionadas)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 311);
            this.pnlDefault.Size = new System.Drawing.Size(568, 30);
            this.pnlDefault.TabIndex = 2;
            // 
            // dtgVendasSelecionadas
            // 
            this.dtgVendasSelecionadas.AllowUserToAddRows = false;
            this.dtgVendasSelecionadas.AllowUserToAlterStructOnReadOnly_User = true;
            this.dtgVendasSelecionadas.AllowUserToResizeRows = false;
            this.dtgVendasSelecionadas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgVendasSelecionadas.AutoGenerateColumns = false;
            this.dtgVendasSelecionadas.AutoState_User = true;
            this.dtgVendasSelecionadas.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgVendasSelecionadas.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgVendasSelecionadas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgVendasSelecionadas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgVendasSelecionadas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.codVendaDataGridViewTextBoxColumn,
            this.clienteDisplayDataGridViewTextBoxColumn,
            this.dataHoraDataGridViewTextBoxColumn,
            this.ValorTotalNegociacao});
            this.dtgVendasSelecionadas.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgVendasSelecionadas.DataSource = this.bdsVendasSelecionadas;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgVendasSelecionadas.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgVendasSelecionadas.EnabledAnteriorBusca = false;
            this.dtgVendasSelecionadas.Location = new System.Drawing.Point(2, 5);
            this.dtgVendasSelecionadas.Name = "dtgVendasSelecionadas";
            this.dtgVendasSelecionadas.ReadOnly = true;
            this.dtgVendasSelecionadas.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgVendasSelecionadas.RowHeadersWidth = 25;
            this.dtgVendasSelecionadas.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgVendasSelecionadas.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgVendasSelecionadas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgVendasSelecionadas.Size = new System.Drawing.Size(563, 302);
            this.dtgVendasSelecionadas.StandardTab = true;
            this.dtgVendasSelecionadas.TabIndex = 0;
            this.dtgVendasSelecionadas.AddNewItem_User += new System.EventHandler(this.dtgVendasSelecionadas_AddNewItem_User);
            // 
            // codVendaDataGridViewTextBoxColumn
            // 
            this.codVendaDataGridViewTextBoxColumn.DataPropertyName = "CodVenda";
            this.codVendaDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.codVendaDataGridViewTextBoxColumn.HeaderText = "Código";
            this.codVendaDataGridViewTextBoxColumn.Name = "codVendaDataGridViewTextBoxColumn";
            this.codVendaDataGridViewTextBoxColumn.ReadOnly = true;
            this.codVendaDataGridViewTextBoxColumn.Width = 68;
            // 
            // clienteDisplayDataGridViewTextBoxColumn
            // 
            this.clienteDisplayDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clienteDisplayDataGridViewTextBoxColumn.DataPropertyName = "ClienteDisplay";
            this.clienteDisplayDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.clienteDisplayDataGridViewTextBoxColumn.HeaderText = "Cliente";
            this.clienteDisplayDataGridViewTextBoxColumn.Name = "clienteDisplayDataGridViewTextBoxColumn";
            this.clienteDisplayDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dataHoraDataGridViewTextBoxColumn
            // 
            this.dataHoraDataGridViewTextBoxColumn.DataPropertyName = "DataHora";
            dataGridViewCellStyle3.Format = "dd/MM/yy HH:mm";
            this.dataHoraDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataHoraDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.dataHoraDataGridViewTextBoxColumn.HeaderText = "Data";
            this.dataHoraDataGridViewTextBoxColumn.Name = "dataHoraDataGridViewTextBoxColumn";
            this.dataHoraDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataHoraDataGridViewTextBoxColumn.Width = 90;
            // 
            // ValorTotalNegociacao
            // 
            this.ValorTotalNegociacao.DataPropertyName = "ValorTotalNegociacao";
            this.ValorTotalNegociacao.ExportarParaExcel = true;
            this.ValorTotalNegociacao.HeaderText = "Total R$";
            this.ValorTotalNegociacao.Name = "ValorTotalNegociacao";
            this.ValorTotalNegociacao.ReadOnly = true;
            // 
            // bdsVendasSelecionadas
            // 
            this.bdsVendasSelecionadas.DataSource = typeof(JalneRo.Comercial.Caixa.ClsCaixa);
            this.bdsVendasSelecionadas.SupportsSorting_User = true;
            // 
            // btnLimparTodos
            // 
            this.btnLimparTodos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLimparTodos.AutoState_User = true;
            this.btnLimparTodos.EnabledAnteriorBusca = false;
            this.btnLimparTodos.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLimparTodos.Location = new System.Drawing.Point(93, 314);
            this.btnLimparTodos.Name = "btnLimparTodos";
            this.btnLimparTodos.Size = new System.Drawing.Size(75, 23);
            this.btnLimparTodos.TabIndex = 1;
            this.btnLimparTodos.Text = "Limpar Todos";
            this.btnLimparTodos.UseVisualStyleBackColor = true;
            this.btnLimparTodos.Click += new System.EventHandler(this.btnLimparTodos_Click);
            // 
            // uscInAltDelCodBarras
            // 
            this.uscInAltDelCodBarras.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.uscInAltDelCodBarras.AutoState_User = true;
            this.uscInAltDelCodBarras.BackColor = System.Drawing.Color.Transparent;
            this.uscInAltDelCodBarras.EnabledAnteriorBusca = false;
            this.uscInAltDelCodBarras.Location = new System.Drawing.Point(2, 314);
            this.uscInAltDelCodBarras.Name = "uscInAltDelCodBarras";
            this.uscInAltDelCodBarras.Owner_User = this.dtgVendasSelecionadas;
            this.uscInAltDelCodBarras.Size = new System.Drawing.Size(86, 24);
            this.uscInAltDelCodBarras.TabIndex = 20;
            this.uscInAltDelCodBarras.TabStop = false;
            // 
            // FrmVendasSelecionadas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(568, 341);
            this.Controls.Add(this.dtgVendasSelecionadas);
            this.Controls.Add(this.btnLimparTodos);
            this.Controls.Add(this.uscInAltDelCodBarras);
            this.MinimumSize = new System.Drawing.Size(584, 380);
            this.Name = "FrmVendasSelecionadas";
            this.Text = "Vendas Selecionadas";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.uscInAltDelCodBarras, 0);
            this.Controls.SetChildIndex(this.btnLimparTodos, 0);
            this.Controls.SetChildIndex(this.dtgVendasSelecionadas, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dtgVendasSelecionadas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsVendasSelecionadas)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private FenvoVex.Componentes.DataGridViewChange dtgVendasSelecionadas;

        private FenvoVex.Componentes.ButtonDefault btnLimparTodos;
        private FenvoVex.Componentes.UserControlInAltDel uscInAltDelCodBarras;
        private FenvoVex.Componentes.BindingSourceDefault bdsVendasSelecionadas;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault codVendaDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault clienteDisplayDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataHoraDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault ValorTotalNegociacao;
    }
}
