/*
 * Edits the quantity of one transfer order item bound through bdsItem, showing the item's store
 * read-only beside an editable quantity box. Confirming, by the button or Enter, converts the
 * typed text to a decimal and hands it to the item's SetQtd together with the stock and
 * negative-stock flag given to the constructor. The base confirm handler runs only when both steps
 * succeed; otherwise the exception text is shown.
 */
using JalneRo.Padroes;
using static FenvoVex.ClsStatica;
using System;
using System.Windows.Forms;

namespace JalneRo.Estoque.Transferencia.Pedido
{
    /// <summary>
    /// Sets one item's quantity, checked against the store's stock and whether negative stock is
    /// allowed.
    /// </summary>
    public class FrmTransferenciaPedidoReservarProduto : FrmModeloSimple
    {
        private decimal _qtdEstoqueLoja;
        private bool _permitirEstoqueNegativo;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.DomainUpDownNumerico dupQtd;
        private FenvoVex.Componentes.TextBoxDefault txtLoja;
        private FenvoVex.Componentes.BindingSourceDefault bdsItem;
        private System.ComponentModel.IContainer components = null;

        public FrmTransferenciaPedidoReservarProduto(ClsTransferenciaPedidoItem pItem, decimal pQtdEstoqueLoja, bool pPermitirEstoqueNegativo)
            : base(JalneRo.Administrativo.Usuario.EnumModulo.estoque_saida)
        {
            // Must run first, because it creates bdsItem, which the next line assigns.
            InitializeComponent();

            // From here bdsItem.Current is pItem, which btnInAlt_Click casts back to
            // ClsTransferenciaPedidoItem.
            this.bdsItem.DataSource = pItem;
            // The stock and the flag are kept so SetQtd can check every confirm against them.
            _qtdEstoqueLoja = pQtdEstoqueLoja;
            _permitirEstoqueNegativo = pPermitirEstoqueNegativo;
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                // A conversion or SetQtd failure jumps to the catch below, so base.btnInAlt_Click
                // is not reached.
                decimal pQtd = FenvoVex.ClsStatica.Converter.ToDecimal(this.dupQtd.Text, "Quantidade");

                ((ClsTransferenciaPedidoItem)this.bdsItem.Current).SetQtd(pQtd, _qtdEstoqueLoja, _permitirEstoqueNegativo);

                // The base handler receives the item as sender, not the button.
                base.btnInAlt_Click(this.bdsItem.Current, e);
            }
            catch (Exception ex)
            {
                // Conversion and SetQtd failures reach the user only through their exception text.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void dupQtd_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter is handled; other keys reach the quantity box as usual.
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    // Enter in the quantity box confirms the same way the button does.
                    this.btnInAlt_Click(sender, e);
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // bdsItem was created with this container, so it is disposed here too.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The quantity box is bound two-way to Qtd, while the store box is bound to LojaDisplay
        /// with updates set to Never, so it only displays.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.dupQtd = new FenvoVex.Componentes.DomainUpDownNumerico();
            this.bdsItem = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.txtLoja = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.groupBoxDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItem)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 100);
            this.pnlDefault.Size = new System.Drawing.Size(262, 30);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.dupQtd);
            this.groupBoxDefault1.Controls.Add(this.txtLoja);
            this.groupBoxDefault1.Controls.Add(this.labelDefault2);
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(4, -2);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(254, 98);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            // 
            // dupQtd
            // 
            this.dupQtd.AlwaysSelectAll_User = true;
            this.dupQtd.AutoState_User = true;
            this.dupQtd.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "Qtd", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupQtd.EnabledAnteriorBusca = false;
            this.dupQtd.Location = new System.Drawing.Point(49, 55);
            this.dupQtd.Name = "dupQtd";
            this.dupQtd.Size = new System.Drawing.Size(80, 20);
            this.dupQtd.TabIndex = 1;
            this.dupQtd.Text = "0";
            this.dupQtd.TipoValor_User = FenvoVex.Componentes.DomainUpDownNumerico.TiposValorDomainUpDownNumerico.Decimal;
            this.dupQtd.ValorPadrao_User = "0";
            this.dupQtd.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.dupQtd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dupQtd_KeyDown);
            // 
            // bdsItem
            // 
            this.bdsItem.DataSource = typeof(ClsTransferenciaPedidoItem);
            this.bdsItem.SupportsSorting_User = true;
            // 
            // txtLoja
            // 
            this.txtLoja.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLoja.AutoState_User = true;
            this.txtLoja.BackColor = System.Drawing.SystemColors.Control;
            this.txtLoja.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "LojaDisplay", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtLoja.EnabledAnteriorBusca = false;
            this.txtLoja.Location = new System.Drawing.Point(49, 29);
            this.txtLoja.Name = "txtLoja";
            this.txtLoja.ReadOnly = true;
            this.txtLoja.Size = new System.Drawing.Size(197, 20);
            this.txtLoja.TabIndex = 0;
            this.txtLoja.TabStop = false;
            this.txtLoja.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtLoja.ValorPadrao_User = "0";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(13, 57);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(30, 13);
            this.labelDefault2.TabIndex = 1;
            this.labelDefault2.Text = "Qtd.:";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(13, 32);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(30, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Loja:";
            // 
            // FrmTransferenciaPedidoReservarProduto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(262, 130);
            this.Controls.Add(this.groupBoxDefault1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(278, 169);
            this.Name = "FrmTransferenciaPedidoReservarProduto";
            this.Text = "Pedido de Transferência";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItem)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
