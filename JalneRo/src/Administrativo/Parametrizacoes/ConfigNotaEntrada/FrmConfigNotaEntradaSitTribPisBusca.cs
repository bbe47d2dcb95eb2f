/*
 * Adds a button to the inherited PIS situation search form for callers who want to use the
 * product's configuration. Pressing it raises UsarConfiguracaoProduto and closes the form. An
 * exception from any subscriber is reported in a warning box, and the form remains open so another
 * choice can be made.
 */
using FenvoVex.Componentes;
using GarriLor.DadosEmpresa;
using GarriLor.Tributacao.SitTrib.Pis;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigNotaEntrada
{
    public class FrmConfigNotaEntradaSitTribPisBusca : FrmSitTribPisBusca
    {
        /// <summary>
        /// Delegate storage behind the event. It holds no handler until a subscription arrives.
        /// </summary>
        private JalneRo.Padroes.EventVoid _usarConfiguracaoProduto;
        private ButtonDefault btnUsarConfiguracaoProduto;
        private IContainer components = null;

        public FrmConfigNotaEntradaSitTribPisBusca(bool pMultiSelect, bool pEntradaOuSaida, EnumIncidenciaTributaria pIncidenciaTributaria) : base(pMultiSelect, pEntradaOuSaida, pIncidenciaTributaria)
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
                // Guarding against null lets unsubscribing from an empty event pass silently.
                if(_usarConfiguracaoProduto != null)
                    _usarConfiguracaoProduto -= value;
            }
        }

        private void btnUsarConfiguracaoProduto_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if(_usarConfiguracaoProduto != null)
                    _usarConfiguracaoProduto();
                // Skipped when a handler throws, since control jumps to the catch.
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
        /// The button is anchored bottom-left, so it follows the lower edge when the form is
        /// resized above its 508x372 minimum.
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
            Name = "FrmConfigNotaEntradaSitTribPisBusca";
            Controls.SetChildIndex(pnlDefault, 0);
            Controls.SetChildIndex(btnUsarConfiguracaoProduto, 0);
            ResumeLayout(false);
        }
    }
}
