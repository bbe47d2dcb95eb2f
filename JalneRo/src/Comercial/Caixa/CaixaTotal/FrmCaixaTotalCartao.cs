/*
 * Shows the card closing rows supplied by the caller in a read-only grid and lets the user drill
 * into one account's movements. The constructor binds the rows and keeps the cash total, which
 * supplies the start and end dates of the drill-down. When the grid raises its user item event on
 * a current row, the handler builds a SQL condition fragment from the register settings and
 * ModoHom. It then opens a modal movement form limited to that row's card account.
 */
namespace JalneRo.Comercial.Caixa.CaixaTotal
{
    using System.Collections.Generic;
    using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
    using JalneRo.Administrativo.Usuario;
    using JalneRo.Padroes;
    using JalneRo.Padroes.Componentes;
    using DaldeVio.Financeiro.Movimentacao;
    using DaldeVio.Financeiro.PlanoDeContas;
    using FenvoVex;
    using System;
    using System.Drawing;
    using System.Windows.Forms;
using ClsConfig = JalneRo.Padroes.ClsConfig;

    /// <summary>
    /// Lists card totals per account; picking a row opens that account's movements for the same
    /// period as the cash total.
    /// </summary>
    public class FrmCaixaTotalCartao : JalneRo.Padroes.FrmModeloSimple
    {
        /// <summary>
        /// Set once in the constructor and read only for DataInicio and DataFinal when opening
        /// movements.
        /// </summary>
        private ClsCaixaTotal _caixaTotal;
        private System.ComponentModel.IContainer components = null;
        private FenvoVex.Componentes.BindingSourceDefault bdsCaixaFechamentoCartao;
        private FenvoVex.Componentes.DataGridViewChange dtgItens;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault DescricaoPcConta;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault valorDataGridViewTextBoxColumn;

        public FrmCaixaTotalCartao(List<ClsCaixaFechamentoCartao> pCaixaFechamentoCartao, ClsCaixaTotal pCaixaTotal) : base(Eoperacao.Consulta, EnumModulo.indefinido)
        {
            this.InitializeComponent();
            // InitializeComponent must run first: it creates the binding source and sets its
            // DataSource to the element type, which this assignment replaces with the real rows.
            this.bdsCaixaFechamentoCartao.DataSource = pCaixaFechamentoCartao;
            this._caixaTotal = pCaixaTotal;
        }

        private void dtgItens_UpdateItem_User(object sender, EventArgs e)
        {
            // An empty list leaves no current row, so the event then does nothing.
            if (this.bdsCaixaFechamentoCartao.Current != null)
            {
                Cursor.Current = Cursors.WaitCursor;
                // Stays empty when CaixaUnico and ModoHom are both true, so no extra condition
                // reaches the movement query.
                string str = "";
                // With separate registers, movements are limited to the current register's
                // station; with a single register no station filter is added.
                if (!ClsConfigNegociacao.GetInstancia().CaixaUnico)
                {
                    // For example, a current register id of 7 adds "pc_lancamento.id_caixa_estacao
                    // = 7 AND ".
                    str = str + " pc_lancamento.id_caixa_estacao = " + ClsConfigNegociacao.GetInstancia().GetCaixaAtual().GetId().ToString() + " AND ";
                }
                // Outside ModoHom, movements tied to a register count only when that register is
                // finished; movements with no register always pass.
                if (!ClsConfig.ModoHom)
                {
                    // The returned fragment becomes the condition inside the EXISTS subquery on
                    // caixa, so it must refer to caixa columns.
                    string str2 = ComboBoxOpcaoFinalizacao.MontarSql(OpcaoFinalizacaoCaixaFiltro.Finalizadas, EnumTipoOperacaoCaixa.QualquerTipo);
                    // Each fragment ends in "AND", so the filter is a chain of conditions the
                    // movement query appends to; keep that trailing AND when adding conditions.
                    str = str + string.Format(" \r\n                        (\r\n                            pc_lancamento.id_caixa IS NULL OR \r\n                            EXISTS\r\n                            (\r\n                                SELECT caixa.id_caixa \r\n                                FROM caixa \r\n                                WHERE caixa.id_caixa = pc_lancamento.id_caixa  \r\n                                AND \r\n                                {0}\r\n                            )\r\n                        ) AND ", str2);
                }
                // Only the picked row's card account is passed, so the movement screen shows that
                // one account.
                List<ClsPlanoDeContasItem> pitens = new List<ClsPlanoDeContasItem> { ((ClsCaixaFechamentoCartao) this.bdsCaixaFechamentoCartao.Current).GetPcItemCartao() };
                // The built fragment is passed as the extra filter, alongside the single account
                // and the cash total's dates.
                FrmFinMovimentacao movimentacao = new FrmFinMovimentacao(new ClsFinMovimentacao(pitens, this._caixaTotal.DataInicio, this._caixaTotal.DataFinal, str, ClsFinMovimentacao.FiltroContas.todos, false));
                movimentacao.ShowDialog();
                // The cursor is reset after the modal movement dialog closes, so the wait cursor
                // covers loading and viewing.
                Cursor.Current = Cursors.Default;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is created only in InitializeComponent; the null check covers a dispose
            // before it has run.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AutoGenerateColumns is off, so the grid shows only the two bound columns,
        /// DescricaoPcConta and Valor, and its headers are hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            this.dtgItens = new FenvoVex.Componentes.DataGridViewChange();
            this.DescricaoPcConta = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.valorDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsCaixaFechamentoCartao = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            ((System.ComponentModel.ISupportInitialize) this.dtgItens).BeginInit();
            ((System.ComponentModel.ISupportInitialize) this.bdsCaixaFechamentoCartao).BeginInit();
            base.SuspendLayout();
            this.dtgItens.AllowUserToAddRows = false;
            this.dtgItens.AllowUserToAlterStructOnReadOnly_User = true;
            this.dtgItens.AllowUserToDeleteRows = false;
            this.dtgItens.AllowUserToResizeRows = false;
            this.dtgItens.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dtgItens.AutoGenerateColumns = false;
            this.dtgItens.AutoState_User = true;
            this.dtgItens.BackgroundColor = Color.AliceBlue;
            this.dtgItens.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = SystemColors.Control;
            style.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style.ForeColor = SystemColors.WindowText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.True;
            this.dtgItens.ColumnHeadersDefaultCellStyle = style;
            this.dtgItens.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgItens.ColumnHeadersVisible = false;
            this.dtgItens.Columns.AddRange(new DataGridViewColumn[] { this.DescricaoPcConta, this.valorDataGridViewTextBoxColumn });
            this.dtgItens.DataSource = this.bdsCaixaFechamentoCartao;
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Window;
            style2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style2.ForeColor = SystemColors.ControlText;
            style2.SelectionBackColor = Color.FromArgb(0xee, 0xef, 0xf7);
            style2.SelectionForeColor = Color.FromArgb(0, 0, 0);
            style2.WrapMode = DataGridViewTriState.False;
            this.dtgItens.DefaultCellStyle = style2;
            this.dtgItens.Location = new Point(2, 1);
            this.dtgItens.Name = "dtgItens";
            this.dtgItens.ReadOnly = true;
            this.dtgItens.RightToLeft = RightToLeft.No;
            this.dtgItens.RowHeadersWidth = 0x19;
            this.dtgItens.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dtgItens.Size = new Size(0x187, 0xbd);
            this.dtgItens.StandardTab = true;
            this.dtgItens.TabIndex = 0x12;
            this.dtgItens.UpdateItem_User += new EventHandler(this.dtgItens_UpdateItem_User);
            this.DescricaoPcConta.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.DescricaoPcConta.DataPropertyName = "DescricaoPcConta";
            this.DescricaoPcConta.ExportarParaExcel = true;
            this.DescricaoPcConta.HeaderText = "DescricaoPcConta";
            this.DescricaoPcConta.Name = "descricaoPcContaDataGridViewTextBoxColumn";
            this.DescricaoPcConta.ReadOnly = true;
            this.DescricaoPcConta.Resizable = DataGridViewTriState.True;
            this.valorDataGridViewTextBoxColumn.DataPropertyName = "Valor";
            this.valorDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.valorDataGridViewTextBoxColumn.HeaderText = "Valor";
            this.valorDataGridViewTextBoxColumn.Name = "valorDataGridViewTextBoxColumn";
            this.valorDataGridViewTextBoxColumn.ReadOnly = true;
            this.valorDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            this.bdsCaixaFechamentoCartao.DataSource = typeof(ClsCaixaFechamentoCartao);
            this.bdsCaixaFechamentoCartao.SupportsSorting_User = true;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.ClientSize = new Size(0x18c, 0xe0);
            base.Controls.Add(this.dtgItens);
            base.Name = "FrmCaixaTotalCartao";
            this.Text = "Caixa - Total Cartões";
            base.Controls.SetChildIndex(this.dtgItens, 0);
            base.Controls.SetChildIndex(this.pnlDefault, 0);
            ((System.ComponentModel.ISupportInitialize) this.dtgItens).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.bdsCaixaFechamentoCartao).EndInit();
            base.ResumeLayout(false);
        }
    }
}
