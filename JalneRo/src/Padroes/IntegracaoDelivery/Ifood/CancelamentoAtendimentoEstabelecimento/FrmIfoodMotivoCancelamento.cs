/*
 * A modal dialog where the user picks the reason for cancelling an iFood order and sends that
 * reason to iFood. The constructor fills the combo and a matching list of cancellation requests
 * from one of two reason enums, chosen by whether the order is already confirmed. On select, the
 * chosen reason is matched by name and sent through ClsIfoodMotivoCancelamento, and the dialog
 * ends with OK only if that send returns. Enter and Esc are routed to the two footer buttons.
 */
using System;
using System.Windows.Forms;
using FenvoVex.Componentes;
using FenvoVex.Extensions;
using JalneRo.Padroes.IntegracaoDelivery.DataLink;
using System.Linq;
using System.Collections.Generic;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts.Request;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.CancelamentoAtendimentoEstabelecimento
{
    public class FrmIfoodMotivoCancelamento : FrmDefault
    {
        /// <summary>
        /// Holds a deferred LINQ sequence typed as object. The click handler casts it back to
        /// IEnumerable&lt;ClsOrderCancellationContractRequest&gt;, so anything stored here must be
        /// that sequence type.
        /// </summary>
        private object motivosCodigos;
        private string idIfood;

        /// <summary>
        /// An empty idIfood, the default, makes the select button fail. Reasons are loaded before
        /// idIfood is set, which is harmless because CarregarMotivos never reads it.
        /// </summary>
        public FrmIfoodMotivoCancelamento(bool usarTemaPDV = false, bool atendimentoConfirmado = false, string idIfood = "") : base(usarTemaPDV, true)
        {
            InitializeComponent();
            CarregarMotivos(atendimentoConfirmado);
            this.idIfood = idIfood;
        }

        /// <summary>
        /// The combo and motivosCodigos are filled from the same enum, so the selected value can be
        /// matched back to a request. Each request is built from the enum's integer value and its
        /// name.
        /// </summary>
        public void CarregarMotivos(bool atendimentoConfirmado)
        {
            // Confirmed orders get the DeliveryConfirmed reasons and all others get the
            // DeliveryPlaced ones.
            if (atendimentoConfirmado)
            {

                comboBoxDefault1.CarregarEnum(typeof(EnumIfoodMotivoCancelamentoDeliveryConfirmed));
                this.motivosCodigos = Enum.GetValues(typeof(EnumIfoodMotivoCancelamentoDeliveryConfirmed)).Cast<EnumIfoodMotivoCancelamentoDeliveryConfirmed>().Select(t => new ClsOrderCancellationContractRequest(((int)t).ToString(), t.ToString()));
            }
            else
            {
                comboBoxDefault1.CarregarEnum(typeof(EnumIfoodMotivoCancelamentoDeliveryPlaced));
                this.motivosCodigos = Enum.GetValues(typeof(EnumIfoodMotivoCancelamentoDeliveryPlaced)).Cast<EnumIfoodMotivoCancelamentoDeliveryPlaced>().Select(t => new ClsOrderCancellationContractRequest(((int)t).ToString(), t.ToString()));
            }
        }

        private void tsbSelecionar_Click(object sender, EventArgs e)
        {
            try
            {
                // This throw is inside the try, so the catch sets Cancel and rethrows, and the
                // finally still closes the form.
                if (idIfood.IsNullOrWhiteSpace())
                    throw new Exception("Atendimento não perterce ao iFood.");

                // When nothing is selected no request is sent and the dialog does not end with OK.
                if (comboBoxDefault1.SelectedItem is object)
                {
                    // The using block disposes the sender even when the send throws. That
                    // exception then reaches the catch below.
                    using (var ifoodCancelamentoMotivo = new ClsIfoodMotivoCancelamento(idIfood))
                    {
                        // Sends the request whose reason equals the combo's SelectedValue text.
                        // With no match, Find yields null, and that null is what gets passed.
                        ifoodCancelamentoMotivo.EnviaSolicitacaoCancelamentoAtendimento(((IEnumerable<ClsOrderCancellationContractRequest>)motivosCodigos).ToList().Find(x => x.reason == comboBoxDefault1.SelectedValue.ToString()));
                    }                        

                    // Reached only when the send returns without throwing. Setting it is what
                    // makes callers see OK.
                    DialogResult = DialogResult.OK;
                }    
            }
            catch (Exception ex)
            {
                // The new exception keeps only the message, not the original type or stack trace.
                DialogResult = DialogResult.Cancel;
                // Only the message is carried on. The finally block closes the form before the
                // exception leaves this handler.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on every path, including when nothing is selected, so the form closes
                // without an OK result.
                Close();
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // Return only triggers selection when an item is chosen. Escape goes through
                    // the same path as the Sair button.
                    if (comboBoxDefault1.SelectedItem is object) tsbSelecionar.PerformClick();
                    break;
                case Keys.Escape:
                    tsbSair.PerformClick();
                    break;
            }
            // The base handler still runs after Enter or Esc is handled, so other KeyDown
            // listeners also receive the key.
            base.OnKeyDown(e);
        }

        private void tsbSair_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult, which leaves the caller without an OK result.
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        private FenvoVex.Componentes.PanelDefault pnlRodape;
        private FenvoVex.Componentes.StatusStripDefault sstOpcoes;
        private FenvoVex.Componentes.ToolStripDropDownButtonDefault tsbSair;
        private FenvoVex.Componentes.ToolStripDropDownButtonDefault tsbSelecionar;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.ComboBoxDefault comboBoxDefault1;

        /// <summary>
        /// The footer panel is docked at the bottom and holds both buttons, right-aligned. The
        /// combo uses DropDownList, so only the loaded enum entries can be chosen.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlRodape = new FenvoVex.Componentes.PanelDefault();
            this.sstOpcoes = new FenvoVex.Componentes.StatusStripDefault();
            this.tsbSair = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
            this.tsbSelecionar = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.comboBoxDefault1 = new FenvoVex.Componentes.ComboBoxDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.pnlRodape.SuspendLayout();
            this.sstOpcoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlRodape
            // 
            this.pnlRodape.AutoState_User = true;
            this.pnlRodape.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(157)))), ((int)(((byte)(187)))));
            this.pnlRodape.Controls.Add(this.sstOpcoes);
            this.pnlRodape.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlRodape.EnabledAnteriorBusca = false;
            this.pnlRodape.Location = new System.Drawing.Point(0, 77);
            this.pnlRodape.Name = "pnlRodape";
            this.pnlRodape.Size = new System.Drawing.Size(303, 40);
            this.pnlRodape.TabIndex = 114;
            // 
            // sstOpcoes
            // 
            this.sstOpcoes.AutoState_User = false;
            this.sstOpcoes.BackColor = System.Drawing.Color.Transparent;
            this.sstOpcoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sstOpcoes.EnabledAnteriorBusca = false;
            this.sstOpcoes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSair,
            this.tsbSelecionar});
            this.sstOpcoes.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.sstOpcoes.Location = new System.Drawing.Point(0, 0);
            this.sstOpcoes.Name = "sstOpcoes";
            this.sstOpcoes.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.sstOpcoes.Size = new System.Drawing.Size(303, 40);
            this.sstOpcoes.SizingGrip = false;
            this.sstOpcoes.TabIndex = 20;
            // 
            // tsbSair
            // 
            this.tsbSair.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbSair.ForeColor = System.Drawing.SystemColors.Window;
            this.tsbSair.Image = global::JalneRo.Properties.Resources.exit_azul_32;
            this.tsbSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbSair.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbSair.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSair.Margin = new System.Windows.Forms.Padding(10, 2, 5, 2);
            this.tsbSair.Name = "tsbSair";
            this.tsbSair.ShowDropDownArrow = false;
            this.tsbSair.Size = new System.Drawing.Size(90, 36);
            this.tsbSair.Text = "Esc - Sair";
            this.tsbSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tsbSair.Click += new System.EventHandler(this.tsbSair_Click);
            // 
            // tsbSelecionar
            // 
            this.tsbSelecionar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbSelecionar.ForeColor = System.Drawing.SystemColors.Window;
            this.tsbSelecionar.Image = global::JalneRo.Properties.Resources.confirmar_azul_32;
            this.tsbSelecionar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbSelecionar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbSelecionar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSelecionar.Margin = new System.Windows.Forms.Padding(10, 2, 0, 2);
            this.tsbSelecionar.Name = "tsbSelecionar";
            this.tsbSelecionar.ShowDropDownArrow = false;
            this.tsbSelecionar.Size = new System.Drawing.Size(135, 36);
            this.tsbSelecionar.Text = "Enter - Selecionar";
            this.tsbSelecionar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tsbSelecionar.ToolTipText = "Enter - Selecionar";
            this.tsbSelecionar.Click += new System.EventHandler(this.tsbSelecionar_Click);
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.labelDefault1.Location = new System.Drawing.Point(12, 9);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(226, 13);
            this.labelDefault1.TabIndex = 115;
            this.labelDefault1.Text = "Justifique o cancelamento para o cliente iFood";
            // 
            // comboBoxDefault1
            // 
            this.comboBoxDefault1.AutoState_User = false;
            this.comboBoxDefault1.BackColor = System.Drawing.Color.AliceBlue;
            this.comboBoxDefault1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDefault1.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDefault1.EnabledAnteriorBusca = false;
            this.comboBoxDefault1.FormattingEnabled = true;
            this.comboBoxDefault1.Location = new System.Drawing.Point(12, 25);
            this.comboBoxDefault1.Name = "comboBoxDefault1";
            this.comboBoxDefault1.ReadOnly_User = false;
            this.comboBoxDefault1.Size = new System.Drawing.Size(275, 21);
            this.comboBoxDefault1.TabIndex = 116;
            // 
            // FrmIfoodMotivoCancelamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(303, 117);
            this.Controls.Add(this.labelDefault1);
            this.Controls.Add(this.comboBoxDefault1);
            this.Controls.Add(this.pnlRodape);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmIfoodMotivoCancelamento";
            this.ShowIcon = false;
            this.Text = "Motivo cancelamento atendimento";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.pnlRodape.ResumeLayout(false);
            this.pnlRodape.PerformLayout();
            this.sstOpcoes.ResumeLayout(false);
            this.sstOpcoes.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
