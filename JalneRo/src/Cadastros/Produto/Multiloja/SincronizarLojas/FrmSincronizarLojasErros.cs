/*
 * Shows a store's synchronization error text in a read-only box, with a button that opens the
 * pending-items form for that store. The constructor requires the sync item because the button
 * reads the store and the owner's product list from it. The message goes straight into the text
 * box.
 */
using FenvoVex.Mensagem;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using JalneRo.Administrativo.Usuario;

namespace JalneRo.Cadastros.Produto.Multiloja.SincronizarLojas
{
    public class FrmSincronizarLojasErros : Padroes.FrmModeloSimple
    {
        private ClsSincronizarLojasItem _sincLojaItem;
        private FenvoVex.Componentes.TextBoxDefault txtErros;
        private FenvoVex.Componentes.ButtonDefault btnVerificarPendencias;
        private System.ComponentModel.IContainer components = null;

        public FrmSincronizarLojasErros(string pMessage, ClsSincronizarLojasItem pSincLojaItem)
            : base(EnumModulo.indefinido)
        {
            if (pSincLojaItem == null) throw new ArgumentNullException(nameof(pSincLojaItem));

            InitializeComponent();
            _sincLojaItem = pSincLojaItem;
            this.txtErros.Text = pMessage;
            this.EstadoInativo();
        }

        private void btnVerificarPendencias_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // new List copies the owner's products, so the pending form gets its own list
                // rather than the owner's collection.
                PendenciasSincronizarLojas.FrmPendenciasSincronizarLojas frmPendenciasSincronizarLojas =
                    new PendenciasSincronizarLojas.FrmPendenciasSincronizarLojas(_sincLojaItem.GetLoja(), new List<ClsProduto>(_sincLojaItem.GetOwner().Produtos));
                frmPendenciasSincronizarLojas.ShowDialog();

            }
            catch (Exception ex)
            {
                // Errors from building or showing the pending form appear as a warning box.
                // Because nothing is rethrown, the cursor reset below runs after both success and
                // failure.
                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Exclamation, EnumMensagemDefaultButton.Button1);
            }

            Cursor.Current = Cursors.Default;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The error box is anchored on all four sides so it grows with the window, while the
        /// button stays anchored at bottom-left.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtErros = new FenvoVex.Componentes.TextBoxDefault();
            this.btnVerificarPendencias = new FenvoVex.Componentes.ButtonDefault();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 165);
            this.pnlDefault.Size = new System.Drawing.Size(342, 30);
            // 
            // txtErros
            // 
            this.txtErros.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtErros.AutoState_User = false;
            this.txtErros.BackColor = System.Drawing.SystemColors.Control;
            this.txtErros.EnabledAnteriorBusca = false;
            this.txtErros.Location = new System.Drawing.Point(3, 3);
            this.txtErros.Multiline = true;
            this.txtErros.Name = "txtErros";
            this.txtErros.ReadOnly = true;
            this.txtErros.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtErros.Size = new System.Drawing.Size(336, 158);
            this.txtErros.TabIndex = 0;
            this.txtErros.TabStop = false;
            this.txtErros.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Integer;
            this.txtErros.ValorPadrao_User = "0";
            // 
            // btnVerificarPendencias
            // 
            this.btnVerificarPendencias.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnVerificarPendencias.AutoState_User = true;
            this.btnVerificarPendencias.EnabledAnteriorBusca = false;
            this.btnVerificarPendencias.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVerificarPendencias.Location = new System.Drawing.Point(3, 168);
            this.btnVerificarPendencias.Name = "btnVerificarPendencias";
            this.btnVerificarPendencias.Size = new System.Drawing.Size(110, 23);
            this.btnVerificarPendencias.TabIndex = 18;
            this.btnVerificarPendencias.Text = "Verificar pendências ...";
            this.btnVerificarPendencias.UseVisualStyleBackColor = true;
            this.btnVerificarPendencias.Click += new System.EventHandler(this.btnVerificarPendencias_Click);
            // 
            // FrmSincronizarLojasErros
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(342, 195);
            this.Controls.Add(this.btnVerificarPendencias);
            this.Controls.Add(this.txtErros);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(358, 231);
            this.Name = "FrmSincronizarLojasErros";
            this.Text = "Erros";
            this.Controls.SetChildIndex(this.txtErros, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.btnVerificarPendencias, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
