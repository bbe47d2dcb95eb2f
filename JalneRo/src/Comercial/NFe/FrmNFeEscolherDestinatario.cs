/*
 * Modal dialog that asks whether the NF-e recipient is a customer, a supplier or a store. Show
 * builds the form, blocks in ShowDialog, then returns the choice set by whichever button closed
 * it. Each click handler stores its choice before Close, so the value is ready once ShowDialog
 * returns. Closing the window any other way leaves indefinido.
 */
using System;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;
using JalneRo.Padroes;
using FenvoVex.Componentes;

namespace JalneRo.Comercial.NFe
{
    public class FrmNFeEscolherDestinatario : FrmDefault
    {
        private ButtonDefault btnFornecedor;
        private ButtonDefault btnCliente;
        private ButtonDefault btnLoja;

        private EnumTipoDestinatario _tipoDestinatario = EnumTipoDestinatario.indefinido;

        private FrmNFeEscolherDestinatario()
            : base(false, true)
        {
            InitializeComponent();
        }

        private void btnCliente_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            _tipoDestinatario = EnumTipoDestinatario.cliente;
            Close();
            Cursor.Current = Cursors.Default;
        }

        private void btnFornecedor_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            _tipoDestinatario = EnumTipoDestinatario.fornecedor;
            Close();
            Cursor.Current = Cursors.Default;
        }

        private void btnLoja_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            _tipoDestinatario = EnumTipoDestinatario.loja;
            Close();
            Cursor.Current = Cursors.Default;
        }

        public static EnumTipoDestinatario Show()
        {
            var escolher = new FrmNFeEscolherDestinatario();
            escolher.ShowDialog();
            return escolher._tipoDestinatario;
        }

        #region Component Designer

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// base.Dispose runs whether or not designer components were created.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out three 73x66 buttons in a row at x 14, 93 and 172, with tab order Cliente,
        /// Fornecedor, Loja. Equal minimum and maximum sizes fix the window at 274x142.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof (FrmNFeEscolherDestinatario));
            btnFornecedor = new ButtonDefault();
            btnCliente = new ButtonDefault();
            btnLoja = new ButtonDefault();
            SuspendLayout();
            // 
            // btnFornecedor
            // 
            btnFornecedor.Anchor = AnchorStyles.Top;
            btnFornecedor.AutoState_User = true;
            btnFornecedor.EnabledAnteriorBusca = false;
            btnFornecedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            btnFornecedor.Image = Properties.Resources.Truck_32;
            btnFornecedor.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btnFornecedor.Location = new System.Drawing.Point(93, 18);
            btnFornecedor.Name = "btnFornecedor";
            btnFornecedor.Padding = new Padding(0, 2, 0, 5);
            btnFornecedor.Size = new System.Drawing.Size(73, 66);
            btnFornecedor.TabIndex = 4;
            btnFornecedor.Text = "Fornecedor";
            btnFornecedor.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            btnFornecedor.UseVisualStyleBackColor = true;
            btnFornecedor.Click += new EventHandler(btnFornecedor_Click);
            // 
            // btnCliente
            // 
            btnCliente.Anchor = AnchorStyles.Top;
            btnCliente.AutoState_User = true;
            btnCliente.EnabledAnteriorBusca = false;
            btnCliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            btnCliente.Image = ((System.Drawing.Image) (resources.GetObject("btnCliente.Image")));
            btnCliente.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btnCliente.Location = new System.Drawing.Point(14, 18);
            btnCliente.Name = "btnCliente";
            btnCliente.Padding = new Padding(0, 2, 0, 5);
            btnCliente.Size = new System.Drawing.Size(73, 66);
            btnCliente.TabIndex = 3;
            btnCliente.Text = "Cliente";
            btnCliente.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            btnCliente.UseVisualStyleBackColor = true;
            btnCliente.Click += new EventHandler(btnCliente_Click);
            // 
            // btnLoja
            // 
            btnLoja.Anchor = AnchorStyles.Top;
            btnLoja.AutoState_User = true;
            btnLoja.EnabledAnteriorBusca = false;
            btnLoja.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            btnLoja.Image = Properties.Resources.shop_32;
            btnLoja.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btnLoja.Location = new System.Drawing.Point(172, 18);
            btnLoja.Name = "btnLoja";
            btnLoja.Padding = new Padding(0, 2, 0, 5);
            btnLoja.Size = new System.Drawing.Size(73, 66);
            btnLoja.TabIndex = 5;
            btnLoja.Text = "Loja";
            btnLoja.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            btnLoja.UseVisualStyleBackColor = true;
            btnLoja.Click += new EventHandler(btnLoja_Click);
            // 
            // FrmNFeEscolherDestinatario
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(258, 103);
            Controls.Add(btnLoja);
            Controls.Add(btnFornecedor);
            Controls.Add(btnCliente);
            MaximizeBox = false;
            MaximumSize = new System.Drawing.Size(274, 142);
            MinimizeBox = false;
            MinimumSize = new System.Drawing.Size(274, 142);
            Name = "FrmNFeEscolherDestinatario";
            ShowIcon = false;
            SizeGripStyle = SizeGripStyle.Hide;
            Text = "Destinatário";
            ResumeLayout(false);
        }

        #endregion
    }
}
