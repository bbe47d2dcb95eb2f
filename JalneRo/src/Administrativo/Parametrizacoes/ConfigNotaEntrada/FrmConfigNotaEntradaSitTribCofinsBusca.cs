/*
 * Adds a button to the inherited COFINS situation search form that lets the caller take the
 * product's own configuration instead of a chosen situation. A click runs the handlers subscribed
 * to UsarConfiguracaoProduto and then closes the form. If a handler throws, its message is shown
 * as a warning and the form stays open.
 */
using FenvoVex.Componentes;
using GarriLor.DadosEmpresa;
using GarriLor.Tributacao.SitTrib.Cofins;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigNotaEntrada
{
    public class FrmConfigNotaEntradaSitTribCofinsBusca : FrmSitTribCofinsBusca
    {
        /// <summary>
        /// Backing delegate for the custom event, null until the first handler is added.
        /// </summary>
        private JalneRo.Padroes.EventVoid _usarConfiguracaoProduto;
        private ButtonDefault btnUsarConfiguracaoProduto;
        private IContainer components = null;

        public FrmConfigNotaEntradaSitTribCofinsBusca(bool pMultiSelect, bool pEntradaOuSaida, EnumIncidenciaTributaria pIncidenciaTributaria) : base(pMultiSelect, pEntradaOuSaida, pIncidenciaTributaria)
        {
            InitializeComponent();
        }

        public event JalneRo.Padroes.EventVoid UsarConfiguracaoProduto
        {
            add
            {
                if(_usarConfiguracaoProduto == null)
                    _usarConfiguracaoProduto = value;
                else
                    _usarConfiguracaoProduto += value;
            }
            remove
            {
                // Skips removal when there are no subscribers, so removing from an empty event
                // does nothing.
                if(_usarConfiguracaoProduto != null)
                    _usarConfiguracaoProduto -= value;
            }
        }

        private void btnUsarConfiguracaoProduto_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // With no subscribers the click just closes the form.
                if(_usarConfiguracaoProduto != null)
                    _usarConfiguracaoProduto();
                // Reached only after every handler returns.
                Close();
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            Cursor.Current = Cursors.Default;
        }

        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The final SetChildIndex calls leave the button at index 0, in front of the inherited
        /// panel, which sits at index 1.
        /// </summary>
        private void InitializeComponent()
        {
            btnUsarConfiguracaoProduto = new ButtonDefault();
            SuspendLayout();
            pnlDefault.TabIndex = 0;
            btnUsarConfiguracaoProduto.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnUsarConfiguracaoProduto.AutoState_User = true;
            btnUsarConfiguracaoProduto.EnabledAnteriorBusca = false;
            btnUsarConfiguracaoProduto.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnUsarConfiguracaoProduto.Location = new Point(5, 306);
            btnUsarConfiguracaoProduto.Name = "btnUsarConfiguracaoProduto";
            btnUsarConfiguracaoProduto.Size = new Size(156, 23);
            btnUsarConfiguracaoProduto.TabIndex = 2;
            btnUsarConfiguracaoProduto.Text = "Usar configuração do produto";
            btnUsarConfiguracaoProduto.UseVisualStyleBackColor = true;
            btnUsarConfiguracaoProduto.Click += new EventHandler(btnUsarConfiguracaoProduto_Click);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(492, 333);
            Controls.Add(btnUsarConfiguracaoProduto);
            MinimumSize = new Size(508, 372);
            Name = "FrmConfigNotaEntradaSitTribCofinsBusca";
            Controls.SetChildIndex(pnlDefault, 0);
            Controls.SetChildIndex(btnUsarConfiguracaoProduto, 0);
            ResumeLayout(false);
        }
    }
}
