using FenvoVex.Componentes;

namespace JalneRo.Padroes.Componentes.Pagamento
{
    partial class FrmDesconto
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlRodape = new FenvoVex.Componentes.PanelDefault();
            this.sstOpcoes = new FenvoVex.Componentes.StatusStripDefault();
            this.tsbSair = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
            this.tsbSalvar = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
            this.gbxPagamento = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtDescontoReais = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsDesconto = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.txtValorTotal = new FenvoVex.Componentes.TextBoxDefault();
            this.txtDescontoPercentual = new FenvoVex.Componentes.TextBoxDefault();
            this.txtSubtotal = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.pnlRodape.SuspendLayout();
            this.sstOpcoes.SuspendLayout();
            this.gbxPagamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDesconto)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlRodape
            // 
            this.pnlRodape.AutoState_User = true;
            this.pnlRodape.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(157)))), ((int)(((byte)(187)))));
            this.pnlRodape.Controls.Add(this.sstOpcoes);
            this.pnlRodape.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlRodape.EnabledAnteriorBusca = false;
            this.pnlRodape.Location = new System.Drawing.Point(0, 203);
            this.pnlRodape.Name = "pnlRodape";
            this.pnlRodape.Size = new System.Drawing.Size(295, 40);
            this.pnlRodape.TabIndex = 115;
            // 
            // sstOpcoes
            // 
            this.sstOpcoes.AutoState_User = false;
            this.sstOpcoes.BackColor = System.Drawing.Color.Transparent;
            this.sstOpcoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sstOpcoes.EnabledAnteriorBusca = false;
            this.sstOpcoes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSair,
            this.tsbSalvar});
            this.sstOpcoes.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.sstOpcoes.Location = new System.Drawing.Point(0, 0);
            this.sstOpcoes.Name = "sstOpcoes";
            this.sstOpcoes.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.sstOpcoes.Size = new System.Drawing.Size(295, 40);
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
            // 
            // tsbSalvar
            // 
            this.tsbSalvar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbSalvar.ForeColor = System.Drawing.SystemColors.Window;
            this.tsbSalvar.Image = global::JalneRo.Properties.Resources.confirmar_azul_32;
            this.tsbSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbSalvar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbSalvar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSalvar.Margin = new System.Windows.Forms.Padding(10, 2, 0, 2);
            this.tsbSalvar.Name = "tsbSalvar";
            this.tsbSalvar.ShowDropDownArrow = false;
            this.tsbSalvar.Size = new System.Drawing.Size(120, 36);
            this.tsbSalvar.Text = "F9 - Confirmar";
            this.tsbSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gbxPagamento
            // 
            this.gbxPagamento.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxPagamento.AutoState_User = true;
            this.gbxPagamento.BackColor = System.Drawing.Color.Transparent;
            this.gbxPagamento.Controls.Add(this.txtDescontoReais);
            this.gbxPagamento.Controls.Add(this.labelDefault4);
            this.gbxPagamento.Controls.Add(this.txtValorTotal);
            this.gbxPagamento.Controls.Add(this.txtDescontoPercentual);
            this.gbxPagamento.Controls.Add(this.txtSubtotal);
            this.gbxPagamento.Controls.Add(this.labelDefault3);
            this.gbxPagamento.Controls.Add(this.labelDefault2);
            this.gbxPagamento.Controls.Add(this.labelDefault1);
            this.gbxPagamento.EnabledAnteriorBusca = false;
            this.gbxPagamento.ForeColor = System.Drawing.SystemColors.Window;
            this.gbxPagamento.Location = new System.Drawing.Point(6, 0);
            this.gbxPagamento.Name = "gbxPagamento";
            this.gbxPagamento.Size = new System.Drawing.Size(283, 197);
            this.gbxPagamento.TabIndex = 116;
            this.gbxPagamento.TabStop = false;
            // 
            // txtDescontoReais
            // 
            this.txtDescontoReais.AlwaysSelectAll_User = true;
            this.txtDescontoReais.AutoState_User = true;
            this.txtDescontoReais.BackColor = System.Drawing.SystemColors.Window;
            this.txtDescontoReais.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsDesconto, "DescontoReais", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtDescontoReais.EnabledAnteriorBusca = false;
            this.txtDescontoReais.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            this.txtDescontoReais.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Money;
            this.txtDescontoReais.Location = new System.Drawing.Point(146, 91);
            this.txtDescontoReais.Name = "txtDescontoReais";
            this.txtDescontoReais.Size = new System.Drawing.Size(97, 35);
            this.txtDescontoReais.TabIndex = 2;
            this.txtDescontoReais.Text = "0,00";
            this.txtDescontoReais.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDescontoReais.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Valor;
            this.txtDescontoReais.ValorPadrao_User = "0";
            // 
            // bdsDesconto
            // 
            this.bdsDesconto.DataSource = typeof(JalneRo.Padroes.Componentes.Pagamento.FrmDesconto);
            this.bdsDesconto.SupportsSorting_User = true;
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault4.Location = new System.Drawing.Point(146, 73);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(81, 15);
            this.labelDefault4.TabIndex = 8;
            this.labelDefault4.Text = "Desconto R$:";
            // 
            // txtValorTotal
            // 
            this.txtValorTotal.AutoState_User = true;
            this.txtValorTotal.BackColor = System.Drawing.SystemColors.Window;
            this.txtValorTotal.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsDesconto, "ValorTotal", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtValorTotal.EnabledAnteriorBusca = false;
            this.txtValorTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            this.txtValorTotal.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Money;
            this.txtValorTotal.Location = new System.Drawing.Point(39, 151);
            this.txtValorTotal.Name = "txtValorTotal";
            this.txtValorTotal.Size = new System.Drawing.Size(204, 35);
            this.txtValorTotal.TabIndex = 3;
            this.txtValorTotal.Text = "0,00";
            this.txtValorTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorTotal.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Valor;
            this.txtValorTotal.ValorPadrao_User = "0";
            // 
            // txtDescontoPercentual
            // 
            this.txtDescontoPercentual.AlwaysSelectAll_User = true;
            this.txtDescontoPercentual.AutoState_User = true;
            this.txtDescontoPercentual.BackColor = System.Drawing.SystemColors.Window;
            this.txtDescontoPercentual.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsDesconto, "DescontoPercentual", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N4"));
            this.txtDescontoPercentual.EnabledAnteriorBusca = false;
            this.txtDescontoPercentual.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            this.txtDescontoPercentual.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Numero;
            this.txtDescontoPercentual.Location = new System.Drawing.Point(39, 91);
            this.txtDescontoPercentual.Name = "txtDescontoPercentual";
            this.txtDescontoPercentual.Size = new System.Drawing.Size(97, 35);
            this.txtDescontoPercentual.TabIndex = 1;
            this.txtDescontoPercentual.Text = "000";
            this.txtDescontoPercentual.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDescontoPercentual.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimais;
            this.txtDescontoPercentual.ValorPadrao_User = "0";
            // 
            // txtSubtotal
            // 
            this.txtSubtotal.AutoState_User = true;
            this.txtSubtotal.BackColor = System.Drawing.SystemColors.Control;
            this.txtSubtotal.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsDesconto, "Subtotal", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtSubtotal.EnabledAnteriorBusca = false;
            this.txtSubtotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            this.txtSubtotal.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Money;
            this.txtSubtotal.Location = new System.Drawing.Point(39, 29);
            this.txtSubtotal.Name = "txtSubtotal";
            this.txtSubtotal.ReadOnly = true;
            this.txtSubtotal.Size = new System.Drawing.Size(204, 35);
            this.txtSubtotal.TabIndex = 0;
            this.txtSubtotal.TabStop = false;
            this.txtSubtotal.Text = "0,00";
            this.txtSubtotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSubtotal.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Valor;
            this.txtSubtotal.ValorPadrao_User = "0";
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault3.Location = new System.Drawing.Point(39, 133);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(87, 15);
            this.labelDefault3.TabIndex = 0;
            this.labelDefault3.Text = "Valor Total R$:";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault2.Location = new System.Drawing.Point(39, 73);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(76, 15);
            this.labelDefault2.TabIndex = 0;
            this.labelDefault2.Text = "Desconto %:";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault1.Location = new System.Drawing.Point(39, 11);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(74, 15);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Subtotal R$:";
            // 
            // FrmDesconto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(295, 243);
            this.Controls.Add(this.gbxPagamento);
            this.Controls.Add(this.pnlRodape);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(311, 282);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(311, 282);
            this.Name = "FrmDesconto";
            this.ShowIcon = false;
            this.Text = "Calcular Desconto";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.pnlRodape.ResumeLayout(false);
            this.pnlRodape.PerformLayout();
            this.sstOpcoes.ResumeLayout(false);
            this.sstOpcoes.PerformLayout();
            this.gbxPagamento.ResumeLayout(false);
            this.gbxPagamento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDesconto)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private PanelDefault pnlRodape;
        private StatusStripDefault sstOpcoes;
        private ToolStripDropDownButtonDefault tsbSair;
        private ToolStripDropDownButtonDefault tsbSalvar;
        private GroupBoxDefault gbxPagamento;
        private LabelDefault labelDefault1;
        private TextBoxDefault txtValorTotal;
        private TextBoxDefault txtDescontoPercentual;
        private TextBoxDefault txtSubtotal;
        private LabelDefault labelDefault3;
        private LabelDefault labelDefault2;
        private TextBoxDefault txtDescontoReais;
        private LabelDefault labelDefault4;
        private BindingSourceDefault bdsDesconto;
    }
}
