/*
 * Shows the items of one transfer order in a read-only grid. The user can remove items after a
 * Yes/No prompt, confirm the order with the button or F10, or leave with Escape. The item grid
 * follows the order's "Itens" list, because bdsItens is chained to the order binding source. After
 * the form closes, the caller reads TransferenciaPedidoConfirmada to learn whether the user
 * confirmed.
 */
using JalneRo.Padroes;
using FenvoVex.Componentes.Behaviors.ContextMenuStrip;
using System;
using System.Windows.Forms;

namespace JalneRo.Estoque.Transferencia.Pedido
{
    public class FrmTransferenciaPedido : FrmDefault
    {
        private FenvoVex.Componentes.BindingSourceDefault bdsTransferenciaPedido;
        private FenvoVex.Componentes.BindingSourceDefault bdsItens;
        private FenvoVex.Componentes.DataGridViewChange dtgItens;
        private FenvoVex.Componentes.ButtonDefault btnTransmitirPedido;
        private FenvoVex.Componentes.UserControlInAltDel userControlInAltDel1;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault produtoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault qtdDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault lojaDataGridViewTextBoxColumn;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Stays false unless the confirm button or F10 runs btnTransmitirPedido_Click, so closing
        /// with Escape or the window box reports no confirmation.
        /// </summary>
        public bool TransferenciaPedidoConfirmada { get; set; }

        public FrmTransferenciaPedido(ClsTransferenciaPedido pTransferenciaPedido, Boolean pHabilitarConfirmar)
            : base(JalneRo.Administrativo.Usuario.EnumModulo.estoque_saida)
        {
            if (pTransferenciaPedido == null) throw new Exception("Pedido de transferência não informado.");

            InitializeComponent();

            this.bdsTransferenciaPedido.DataSource = pTransferenciaPedido;

            this.btnTransmitirPedido.Enabled = pHabilitarConfirmar;
            // A transmitted order overrides the caller's choice. For example, pHabilitarConfirmar
            // = true with IsTransmitido = true still leaves the button disabled and the grid
            // read-only.
            if (pTransferenciaPedido.IsTransmitido)
            {
                this.dtgItens.ReadOnly = true;
                this.btnTransmitirPedido.Enabled = false;
            }

            this.TransferenciaPedidoConfirmada = false;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F10:
                    // Checking Enabled keeps F10 from confirming an order the button would not
                    // allow. The form sees this key before its child controls because KeyPreview
                    // is true.
                    if (this.btnTransmitirPedido.Enabled) this.btnTransmitirPedido_Click(this, e);
                    break;
                case Keys.Escape:
                    this.Close();
                    break;
            }

            base.OnKeyDown(e);
        }

        private void dtgItens_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            // The grid's own row removal is always cancelled, so items leave only through
            // RemoveItem on the order.
            e.Cancel = true;
            if (MessageBox.Show("Remover item?", "Pedido de transferência", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    ((ClsTransferenciaPedido)this.bdsTransferenciaPedido.Current).RemoveItem((ClsTransferenciaPedidoItem)this.bdsItens.Current);
                    // This refreshes the order binding and the item list chained to it, so the
                    // grid drops the removed row.
                    this.bdsTransferenciaPedido.ResetBindings(false);
                }
                catch (Exception ex)
                {
                    // If RemoveItem throws, the message is shown and the item stays in the order.
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        private void btnTransmitirPedido_Click(object sender, EventArgs e)
        {
            // The flag is set before Close so that it already reads true when the caller's
            // ShowDialog returns.
            this.TransferenciaPedidoConfirmada = true;
            this.Close();
        }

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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bdsTransferenciaPedido = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsItens = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.dtgItens = new FenvoVex.Componentes.DataGridViewChange();
            this.produtoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.qtdDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.lojaDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.btnTransmitirPedido = new FenvoVex.Componentes.ButtonDefault();
            this.userControlInAltDel1 = new FenvoVex.Componentes.UserControlInAltDel();
            ((System.ComponentModel.ISupportInitialize)(this.bdsTransferenciaPedido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).BeginInit();
            this.SuspendLayout();
            // 
            // bdsTransferenciaPedido
            // 
            this.bdsTransferenciaPedido.DataSource = typeof(ClsTransferenciaPedido);
            this.bdsTransferenciaPedido.SupportsSorting_User = true;
            // 
            // bdsItens
            // 
            this.bdsItens.DataMember = "Itens";
            this.bdsItens.DataSource = this.bdsTransferenciaPedido;
            this.bdsItens.SupportsSorting_User = true;
            // 
            // dtgItens
            // 
            this.dtgItens.AllowUserToAddRows = false;
            this.dtgItens.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgItens.AllowUserToResizeRows = false;
            this.dtgItens.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgItens.AutoGenerateColumns = false;
            this.dtgItens.AutoState_User = true;
            this.dtgItens.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgItens.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgItens.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgItens.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.produtoDataGridViewTextBoxColumn,
            this.qtdDataGridViewTextBoxColumn,
            this.lojaDataGridViewTextBoxColumn});
            this.dtgItens.DataSource = this.bdsItens;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgItens.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgItens.EnabledAnteriorBusca = false;
            this.dtgItens.Location = new System.Drawing.Point(4, 7);
            this.dtgItens.Name = "dtgItens";
            this.dtgItens.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgItens.RowHeadersWidth = 25;
            this.dtgItens.RowTemplate.Height = 25;
            this.dtgItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgItens.Size = new System.Drawing.Size(586, 290);
            this.dtgItens.StandardTab = true;
            this.dtgItens.TabIndex = 0;
            this.dtgItens.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgItens_RowRemoving_User);
            // 
            // produtoDataGridViewTextBoxColumn
            // 
            this.produtoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.produtoDataGridViewTextBoxColumn.DataPropertyName = "ProdutoDisplay";
            this.produtoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.produtoDataGridViewTextBoxColumn.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Texto;
            this.produtoDataGridViewTextBoxColumn.HeaderText = "Produto";
            this.produtoDataGridViewTextBoxColumn.Name = "produtoDataGridViewTextBoxColumn";
            this.produtoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // qtdDataGridViewTextBoxColumn
            // 
            this.qtdDataGridViewTextBoxColumn.DataPropertyName = "Qtd";
            this.qtdDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.qtdDataGridViewTextBoxColumn.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Texto;
            this.qtdDataGridViewTextBoxColumn.HeaderText = "Qtd";
            this.qtdDataGridViewTextBoxColumn.Name = "qtdDataGridViewTextBoxColumn";
            this.qtdDataGridViewTextBoxColumn.ReadOnly = true;
            this.qtdDataGridViewTextBoxColumn.Width = 80;
            // 
            // lojaDataGridViewTextBoxColumn
            // 
            this.lojaDataGridViewTextBoxColumn.DataPropertyName = "LojaDisplay";
            this.lojaDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.lojaDataGridViewTextBoxColumn.HeaderText = "Loja";
            this.lojaDataGridViewTextBoxColumn.Name = "lojaDataGridViewTextBoxColumn";
            this.lojaDataGridViewTextBoxColumn.ReadOnly = true;
            this.lojaDataGridViewTextBoxColumn.Width = 150;
            // 
            // btnTransmitirPedido
            // 
            this.btnTransmitirPedido.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTransmitirPedido.AutoState_User = true;
            this.btnTransmitirPedido.EnabledAnteriorBusca = false;
            this.btnTransmitirPedido.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTransmitirPedido.Location = new System.Drawing.Point(463, 303);
            this.btnTransmitirPedido.Name = "btnTransmitirPedido";
            this.btnTransmitirPedido.Size = new System.Drawing.Size(127, 37);
            this.btnTransmitirPedido.TabIndex = 1;
            this.btnTransmitirPedido.Text = "F10 - Confirmar";
            this.btnTransmitirPedido.UseVisualStyleBackColor = true;
            this.btnTransmitirPedido.Click += new System.EventHandler(this.btnTransmitirPedido_Click);
            // 
            // userControlInAltDel1
            // 
            this.userControlInAltDel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.userControlInAltDel1.AutoState_User = true;
            this.userControlInAltDel1.BackColor = System.Drawing.Color.Transparent;
            this.userControlInAltDel1.EnabledAnteriorBusca = false;
            this.userControlInAltDel1.Location = new System.Drawing.Point(4, 303);
            this.userControlInAltDel1.Name = "userControlInAltDel1";
            this.userControlInAltDel1.Owner_User = this.dtgItens;
            this.userControlInAltDel1.Size = new System.Drawing.Size(86, 24);
            this.userControlInAltDel1.TabIndex = 2;
            this.userControlInAltDel1.TabStop = false;
            // 
            // FrmTransferenciaPedido
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(595, 343);
            this.Controls.Add(this.userControlInAltDel1);
            this.Controls.Add(this.btnTransmitirPedido);
            this.Controls.Add(this.dtgItens);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(611, 382);
            this.Name = "FrmTransferenciaPedido";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Pedido de transferência";
            ((System.ComponentModel.ISupportInitialize)(this.bdsTransferenciaPedido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
