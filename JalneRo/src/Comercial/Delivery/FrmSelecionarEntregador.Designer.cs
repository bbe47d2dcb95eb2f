using JalneRo.Properties;
namespace JalneRo.Comercial.Delivery
{
    partial class FrmSelecionarEntregador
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
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            sstOpcoes = new FenvoVex.Componentes.StatusStripDefault();
            tsbSair = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
            tsbSalvar = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
            pnlRodape = new FenvoVex.Componentes.PanelDefault();
            dtgEntregador = new FenvoVex.Componentes.DataGridViewChange();
            bdsEntregador = new FenvoVex.Componentes.BindingSourceDefault(components);
            NomeDisplayComApelido = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            ((System.ComponentModel.ISupportInitialize)errorProviderDefault).BeginInit();
            sstOpcoes.SuspendLayout();
            pnlRodape.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtgEntregador).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bdsEntregador).BeginInit();
            SuspendLayout();
            // 
            // sstOpcoes
            // 
            sstOpcoes.AutoState_User = false;
            sstOpcoes.BackColor = System.Drawing.Color.Transparent;
            sstOpcoes.Dock = System.Windows.Forms.DockStyle.Fill;
            sstOpcoes.EnabledAnteriorBusca = false;
            sstOpcoes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { tsbSair, tsbSalvar });
            sstOpcoes.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            sstOpcoes.Location = new System.Drawing.Point(0, 0);
            sstOpcoes.Name = "sstOpcoes";
            sstOpcoes.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            sstOpcoes.Size = new System.Drawing.Size(407, 40);
            sstOpcoes.SizingGrip = false;
            sstOpcoes.TabIndex = 20;
            // 
            // tsbSair
            // 
            tsbSair.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            tsbSair.ForeColor = System.Drawing.SystemColors.Window;
            tsbSair.Image = Resources.exit_azul_32;
            tsbSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            tsbSair.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            tsbSair.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbSair.Margin = new System.Windows.Forms.Padding(10, 2, 5, 2);
            tsbSair.Name = "tsbSair";
            tsbSair.ShowDropDownArrow = false;
            tsbSair.Size = new System.Drawing.Size(90, 36);
            tsbSair.Text = "Esc - Sair";
            tsbSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tsbSalvar
            // 
            tsbSalvar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            tsbSalvar.ForeColor = System.Drawing.SystemColors.Window;
            tsbSalvar.Image = Resources.confirmar_azul_32;
            tsbSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            tsbSalvar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            tsbSalvar.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbSalvar.Margin = new System.Windows.Forms.Padding(10, 2, 0, 2);
            tsbSalvar.Name = "tsbSalvar";
            tsbSalvar.ShowDropDownArrow = false;
            tsbSalvar.Size = new System.Drawing.Size(120, 36);
            tsbSalvar.Text = "F9 - Confirmar";
            tsbSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlRodape
            // 
            pnlRodape.AutoState_User = true;
            pnlRodape.BackColor = System.Drawing.Color.FromArgb(129, 157, 187);
            pnlRodape.Controls.Add(sstOpcoes);
            pnlRodape.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlRodape.EnabledAnteriorBusca = false;
            pnlRodape.Location = new System.Drawing.Point(0, 273);
            pnlRodape.Name = "pnlRodape";
            pnlRodape.Size = new System.Drawing.Size(407, 40);
            pnlRodape.TabIndex = 114;
            // 
            // dtgEntregador
            // 
            dtgEntregador.AllowUserToAddRows = false;
            dtgEntregador.AllowUserToAlterStructOnReadOnly_User = false;
            dtgEntregador.AllowUserToResizeRows = false;
            dtgEntregador.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dtgEntregador.AutoGenerateColumns = false;
            dtgEntregador.AutoState_User = true;
            dtgEntregador.BackColorEdit_User = System.Drawing.Color.FromArgb(222, 236, 221);
            dtgEntregador.BackgroundColor = System.Drawing.Color.AliceBlue;
            dtgEntregador.Border_User = false;
            dtgEntregador.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dtgEntregador.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dtgEntregador.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dtgEntregador.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dtgEntregador.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dtgEntregador.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dtgEntregador.ColumnHeadersVisible = false;
            dtgEntregador.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { NomeDisplayComApelido });
            dtgEntregador.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(181, 213, 179);
            dtgEntregador.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(223, 225, 240);
            dtgEntregador.DataSource = bdsEntregador;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(56, 56, 57);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(56, 56, 57);
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dtgEntregador.DefaultCellStyle = dataGridViewCellStyle2;
            dtgEntregador.EnabledAnteriorBusca = false;
            dtgEntregador.Location = new System.Drawing.Point(13, 12);
            dtgEntregador.Name = "dtgEntregador";
            dtgEntregador.ReadOnly = true;
            dtgEntregador.RightToLeft = System.Windows.Forms.RightToLeft.No;
            dtgEntregador.RowHeadersVisible = false;
            dtgEntregador.RowHeadersWidth = 25;
            dtgEntregador.RowTemplate.Height = 36;
            dtgEntregador.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(205, 227, 204);
            dtgEntregador.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(238, 239, 247);
            dtgEntregador.SelectionForeColor_User = System.Drawing.Color.FromArgb(0, 0, 0);
            dtgEntregador.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dtgEntregador.Size = new System.Drawing.Size(378, 243);
            dtgEntregador.StandardTab = true;
            dtgEntregador.TabIndex = 115;
            // 
            // bdsEntregador
            // 
            bdsEntregador.AllowNew = false;
            bdsEntregador.DataSource = typeof(Cadastros.Entregador.ClsEntregador);
            bdsEntregador.SupportsSorting_User = true;
            // 
            // NomeDisplayComApelido
            //
            NomeDisplayComApelido.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            NomeDisplayComApelido.DataPropertyName = "NomeDisplayComApelido";
            NomeDisplayComApelido.ExportarParaExcel = true;
            NomeDisplayComApelido.HeaderText = "NomeDisplayComApelido";
            NomeDisplayComApelido.Name = "NomeDisplayComApelido";
            NomeDisplayComApelido.ReadOnly = true;
            // 
            // FrmSelecionarEntregador
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(407, 313);
            ControlBox = false;
            Controls.Add(dtgEntregador);
            Controls.Add(pnlRodape);
            KeyPreview = true;
            Name = "FrmSelecionarEntregador";
            Text = "Selecionar Entregador";
            ((System.ComponentModel.ISupportInitialize)errorProviderDefault).EndInit();
            sstOpcoes.ResumeLayout(false);
            sstOpcoes.PerformLayout();
            pnlRodape.ResumeLayout(false);
            pnlRodape.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dtgEntregador).EndInit();
            ((System.ComponentModel.ISupportInitialize)bdsEntregador).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private FenvoVex.Componentes.StatusStripDefault sstOpcoes;
        private FenvoVex.Componentes.ToolStripDropDownButtonDefault tsbSair;
        private FenvoVex.Componentes.ToolStripDropDownButtonDefault tsbSalvar;
        private FenvoVex.Componentes.PanelDefault pnlRodape;
        private FenvoVex.Componentes.DataGridViewChange dtgEntregador;
        private FenvoVex.Componentes.BindingSourceDefault bdsEntregador;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault NomeDisplayComApelido;
    }
}
