/*
 * The constructor takes one ClsResumoCaixaItem and builds the controls. It then sets the title and
 * binds ItensDetalhados to the grid through the BindingSource. The grid shows only the five
 * columns built by Coluna.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalneRo.Relatorios.Financeiro.ResumoCaixa
{
    /// <summary>
    /// Lists the financial entries that make up one line of the cash summary (FrmResumoCaixa):
    /// issue date, entry id, account, source/origin and value, with the line total in the title.
    /// Read only; opened modeless and owned by the summary form.
    /// </summary>
    public class FrmResumoCaixaItemDetalhado : JalneRo.Padroes.FrmDefault
    {
        private readonly ClsResumoCaixaItem _item;

        private DataGridView dtgItens;
        private BindingSource bdsItens;
        private Label lblTotal;

        public FrmResumoCaixaItemDetalhado(ClsResumoCaixaItem pItem) : base()
        {
            // The null check runs before InitializeComponent, so no controls are built for a null
            // item.
            _item = pItem ?? throw new ArgumentNullException(nameof(pItem));

            // This must come before the lines below, because bdsItens and lblTotal are created
            // here.
            InitializeComponent();

            Text = $"{_item.TipoDisplay} - {_item.Descricao}";
            bdsItens.DataSource = _item.ItensDetalhados;
            // The total shown is the item's own Valor, not a sum of the grid rows.
            lblTotal.Text = $"Total: {_item.Valor:C}";
        }

        /// <summary>
        /// With AutoGenerateColumns off, only the declared columns appear. Wrapping text together
        /// with AllCells row sizing lets long account or origin text make a row taller.
        /// </summary>
        private void InitializeComponent()
        {
            dtgItens = new DataGridView();
            bdsItens = new BindingSource();
            lblTotal = new Label();
            ((System.ComponentModel.ISupportInitialize)dtgItens).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bdsItens).BeginInit();
            SuspendLayout();

            dtgItens.AllowUserToAddRows = false;
            dtgItens.AllowUserToDeleteRows = false;
            dtgItens.AllowUserToResizeRows = false;
            dtgItens.ReadOnly = true;
            dtgItens.RowHeadersVisible = false;
            dtgItens.AutoGenerateColumns = false;
            dtgItens.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dtgItens.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dtgItens.Location = new Point(4, 4);
            dtgItens.Size = new Size(776, 420);
            dtgItens.DataSource = bdsItens;
            dtgItens.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dtgItens.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dtgItens.Columns.AddRange(new DataGridViewColumn[]
            {
                Coluna("DataEmissao", "Emissão", 110, "dd/MM/yyyy HH:mm", DataGridViewContentAlignment.MiddleLeft),
                Coluna("IdLancamento", "Lançamento", 75, null, DataGridViewContentAlignment.MiddleRight),
                Coluna("DescricaoPCItem", "Conta", 160, null, DataGridViewContentAlignment.MiddleLeft),
                Coluna("DescricaoFonteEOrigem", "Fonte / origem", 0, null, DataGridViewContentAlignment.MiddleLeft),
                Coluna("Valor", "Valor", 90, "N2", DataGridViewContentAlignment.MiddleRight),
            });

            lblTotal.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            lblTotal.AutoSize = false;
            lblTotal.TextAlign = ContentAlignment.MiddleRight;
            lblTotal.Location = new Point(480, 430);
            lblTotal.Size = new Size(300, 22);
            lblTotal.Font = new Font(Font, FontStyle.Bold);

            ClientSize = new Size(784, 458);
            Controls.Add(dtgItens);
            Controls.Add(lblTotal);
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "FrmResumoCaixaItemDetalhado";

            ((System.ComponentModel.ISupportInitialize)dtgItens).EndInit();
            ((System.ComponentModel.ISupportInitialize)bdsItens).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// A width of 0 or less switches the column to Fill, which is how "Fonte / origem" takes
        /// the spare width. A null format keeps the default cell format.
        /// </summary>
        private static DataGridViewTextBoxColumn Coluna(string pPropriedade, string pTitulo, int pLargura, string pFormato, DataGridViewContentAlignment pAlinhamento)
        {
            var coluna = new DataGridViewTextBoxColumn
            {
                DataPropertyName = pPropriedade,
                HeaderText = pTitulo,
                Name = "col" + pPropriedade,
                ReadOnly = true,
            };
            if (pLargura > 0) coluna.Width = pLargura;
            else coluna.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            coluna.DefaultCellStyle.Alignment = pAlinhamento;
            if (pFormato != null) coluna.DefaultCellStyle.Format = pFormato;
            return coluna;
        }
    }
}
