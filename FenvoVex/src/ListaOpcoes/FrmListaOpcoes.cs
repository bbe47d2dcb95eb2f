/*
 * Modal picker that lists ClsListaOpcoesItem descriptions in a read-only grid and returns the one
 * the user confirms. ShowList builds the form, subscribes to the base form's confirm event and
 * blocks in ShowDialog. The confirm button, Enter and a cell double-click all end in that event,
 * with bdsOpcoes.Current as its sender.
 */
using FenvoVex;
using FenvoVex.Componentes;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace FenvoVex.ListaOpcoes
{
    public class FrmListaOpcoes : FrmModeloSimple
    {
        private DataGridViewChange dtgOpcoes;
        private BindingSourceDefault bdsOpcoes;
        private DataGridViewTextBoxColumnDefault descricaoDataGridViewTextBoxColumn;
        private System.ComponentModel.IContainer components = null;

        public FrmListaOpcoes(List<ClsListaOpcoesItem> pOpcoes, string pTitulo)
            : base(Eoperacao.Ok)
        {
            InitializeComponent();

            // Replaces the design-time type source set in InitializeComponent, so the grid shows
            // the given list.
            bdsOpcoes.DataSource = pOpcoes;
            Text                 = pTitulo;
        }

        public override void btnInAlt_Click(object sender, System.EventArgs e)
        {
            // Passes the current list item in place of the button as sender, so the confirm
            // handler receives the selection.
            base.btnInAlt_Click(bdsOpcoes.Current, e);
        }

        private void dtgOpcoes_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter confirms the highlighted row, the same as the confirm button.
            if (e.KeyCode == Keys.Return) base.GetBtnInAlt().PerformClick();
        }

        private void dtgOpcoes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            base.GetBtnInAlt().PerformClick();
        }

        public static ClsListaOpcoesItem ShowList(List<ClsListaOpcoesItem> pOpcoes, string pTitulo = "Selecione uma opção")
        {
            ClsListaOpcoesItem itemSelecionado = null;

            FrmListaOpcoes f = new FrmListaOpcoes(pOpcoes, pTitulo);

            // The sender is the current item, and it is null when the list is empty.
            f.btnConfirmarClick_User += (s1, e1) =>
            {
                if (s1 != null) itemSelecionado = (ClsListaOpcoesItem) s1;
            };

            f.ShowDialog();

            // Null when the dialog closes without a confirmed choice.
            return itemSelecionado;
        }

        protected override void Dispose(bool disposing)
        {
            // bdsOpcoes is created with components as its container, so this also disposes the
            // binding source.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid sits above pnlDefault, which starts at y 233, and its anchors stretch it with
        /// the form. It shows one Fill column bound to Descricao, with no headers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle estiloCabecalho = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloCelula    = new DataGridViewCellStyle();
            this.dtgOpcoes = new DataGridViewChange();
            this.descricaoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumnDefault();
            this.bdsOpcoes = new BindingSourceDefault(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dtgOpcoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsOpcoes)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new Point(0, 233);
            this.pnlDefault.Size = new Size(495, 30);
            // 
            // dtgOpcoes
            // 
            this.dtgOpcoes.AllowUserToAddRows = false;
            this.dtgOpcoes.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgOpcoes.AllowUserToResizeRows = false;
            this.dtgOpcoes.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dtgOpcoes.AutoGenerateColumns = false;
            this.dtgOpcoes.AutoState_User = true;
            this.dtgOpcoes.BackColorEdit_User = Color.FromArgb(222, 236, 221);
            this.dtgOpcoes.BackgroundColor = Color.AliceBlue;
            this.dtgOpcoes.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            estiloCabecalho.Alignment = DataGridViewContentAlignment.MiddleLeft;
            estiloCabecalho.BackColor = SystemColors.Control;
            estiloCabecalho.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            estiloCabecalho.ForeColor = SystemColors.WindowText;
            estiloCabecalho.SelectionBackColor = SystemColors.Highlight;
            estiloCabecalho.SelectionForeColor = SystemColors.HighlightText;
            estiloCabecalho.WrapMode = DataGridViewTriState.True;
            this.dtgOpcoes.ColumnHeadersDefaultCellStyle = estiloCabecalho;
            this.dtgOpcoes.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgOpcoes.ColumnHeadersVisible = false;
            this.dtgOpcoes.Columns.AddRange(new DataGridViewColumn[] {
            this.descricaoDataGridViewTextBoxColumn});
            this.dtgOpcoes.CurrentBackColorEdit_User = Color.FromArgb(181, 213, 179);
            this.dtgOpcoes.CurrentBackColorNotEdit_User = Color.FromArgb(223, 225, 240);
            this.dtgOpcoes.DataSource = this.bdsOpcoes;
            estiloCelula.Alignment = DataGridViewContentAlignment.MiddleLeft;
            estiloCelula.BackColor = SystemColors.Window;
            estiloCelula.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            estiloCelula.ForeColor = SystemColors.ControlText;
            estiloCelula.SelectionBackColor = Color.FromArgb(238, 239, 247);
            estiloCelula.SelectionForeColor = Color.FromArgb(0, 0, 0);
            estiloCelula.WrapMode = DataGridViewTriState.False;
            this.dtgOpcoes.DefaultCellStyle = estiloCelula;
            this.dtgOpcoes.EnabledAnteriorBusca = false;
            this.dtgOpcoes.Location = new Point(6, 6);
            this.dtgOpcoes.Name = "dtgOpcoes";
            this.dtgOpcoes.ReadOnly = true;
            this.dtgOpcoes.RightToLeft = RightToLeft.No;
            this.dtgOpcoes.RowHeadersVisible = false;
            this.dtgOpcoes.RowHeadersWidth = 25;
            this.dtgOpcoes.SelectionBackColorEdit_User = Color.FromArgb(205, 227, 204);
            this.dtgOpcoes.SelectionBackColorNotEdit_User = Color.FromArgb(238, 239, 247);
            this.dtgOpcoes.SelectionForeColor_User = Color.FromArgb(0, 0, 0);
            this.dtgOpcoes.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dtgOpcoes.Size = new Size(483, 223);
            this.dtgOpcoes.StandardTab = true;
            this.dtgOpcoes.TabIndex = 0;
            this.dtgOpcoes.CellDoubleClick += new DataGridViewCellEventHandler(this.dtgOpcoes_CellDoubleClick);
            this.dtgOpcoes.KeyDown += new KeyEventHandler(this.dtgOpcoes_KeyDown);
            // 
            // descricaoDataGridViewTextBoxColumn
            // 
            this.descricaoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.descricaoDataGridViewTextBoxColumn.DataPropertyName = "Descricao";
            this.descricaoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.descricaoDataGridViewTextBoxColumn.HeaderText = "Descricao";
            this.descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
            this.descricaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.descricaoDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            // 
            // bdsOpcoes
            // 
            this.bdsOpcoes.DataSource = typeof(ClsListaOpcoesItem);
            this.bdsOpcoes.SupportsSorting_User = true;
            // 
            // FrmListaOpcoes
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(495, 263);
            this.Controls.Add(this.dtgOpcoes);
            this.MinimumSize = new Size(511, 302);
            this.Name = "FrmListaOpcoes";
            this.Text = "Selecione uma opção";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.dtgOpcoes, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dtgOpcoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsOpcoes)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
