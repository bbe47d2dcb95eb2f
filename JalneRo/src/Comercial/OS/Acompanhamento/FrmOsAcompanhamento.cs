/*
 * Shows service-order follow-ups from ClsAcompanhamento.Get() in a read-only grid bound through
 * bdsAcompanhamentos, highlights stale rows and opens the selected order for editing. The grid's
 * UpdateItem_User event and the edit button both end in the base edit handler, which receives the
 * row's IdOS in place of a sender.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FenvoVex;
using JalneRo.Administrativo.Usuario;
using FenvoVex.Componentes;

namespace JalneRo.Comercial.OS.Acompanhamento
{
    public class FrmOsAcompanhamento : Padroes.FrmModeloSimple
    {
        #region Propriedades

        private FenvoVex.Componentes.DataGridViewChange dataGridViewChange1;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault nomeClienteDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.BindingSourceDefault bdsAcompanhamentos;
        private DataGridViewTextBoxColumnDefault dtUltimoServicoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault razaoSocialDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault foneDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault hasServicoAprovadoDataGridViewCheckBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault diasServicoAprovadoDataGridViewTextBoxColumn;
        private System.ComponentModel.IContainer components = null;
        #endregion
        public FrmOsAcompanhamento() : base(EnumModulo.comercial_os)
        {
            InitializeComponent();
            // This must follow InitializeComponent, which creates the binding source and sets its
            // DataSource to the type only as a column schema; the real list replaces it here.
            bdsAcompanhamentos.DataSource = ClsAcompanhamento.Get();
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Rows are matched to list items by index, so coloring runs after base.OnLoad, once
            // the grid holds rows; for example, DiasServicoAprovado 4 gives red text and 3 gives
            // black.
            for(int i = 0; i < bdsAcompanhamentos.Count; i++)
            {
                try
                {
                    dataGridViewChange1.Rows[i].DefaultCellStyle.ForeColor = ((ClsAcompanhamento)bdsAcompanhamentos[i]).DiasServicoAprovado > 3 ? Color.Red : Color.Black;
                }
                catch { }
            }
        }
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            // Nothing happens when there is no current row or when its IdOS is zero or less.
            if(bdsAcompanhamentos.Current != null && ((ClsAcompanhamento)bdsAcompanhamentos.Current).IdOS > 0)
                base.btnInAlt_Click(bdsAcompanhamentos.Current != null ? ((ClsAcompanhamento)bdsAcompanhamentos.Current).IdOS : 0, e);
        }

        private void dataGridViewChange1_UpdateItem_User(object sender, EventArgs e)
        {
            btnInAlt_Click(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DataGridViewCellStyle estiloCabecalho = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloCelula = new DataGridViewCellStyle();
            dataGridViewChange1 = new DataGridViewChange();
            bdsAcompanhamentos = new BindingSourceDefault(components);
            dtUltimoServicoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumnDefault();
            nomeClienteDataGridViewTextBoxColumn = new DataGridViewTextBoxColumnDefault();
            razaoSocialDataGridViewTextBoxColumn = new DataGridViewTextBoxColumnDefault();
            foneDataGridViewTextBoxColumn = new DataGridViewTextBoxColumnDefault();
            hasServicoAprovadoDataGridViewCheckBoxColumn = new DataGridViewCheckBoxColumnDefault();
            diasServicoAprovadoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumnDefault();
            ((System.ComponentModel.ISupportInitialize)dataGridViewChange1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bdsAcompanhamentos).BeginInit();
            SuspendLayout();
            // 
            // pnlDefault
            // 
            pnlDefault.Location = new Point(0, 409);
            pnlDefault.Size = new Size(879, 30);
            // 
            // dataGridViewChange1
            // 
            dataGridViewChange1.AllowUserToAddRows = false;
            dataGridViewChange1.AllowUserToAlterStructOnReadOnly_User = false;
            dataGridViewChange1.AllowUserToResizeRows = false;
            dataGridViewChange1.AutoGenerateColumns = false;
            dataGridViewChange1.AutoState_User = true;
            dataGridViewChange1.BackgroundColor = Color.AliceBlue;
            dataGridViewChange1.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            estiloCabecalho.Alignment = DataGridViewContentAlignment.MiddleLeft;
            estiloCabecalho.BackColor = SystemColors.Control;
            estiloCabecalho.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            estiloCabecalho.ForeColor = SystemColors.WindowText;
            estiloCabecalho.SelectionBackColor = SystemColors.Highlight;
            estiloCabecalho.SelectionForeColor = SystemColors.HighlightText;
            estiloCabecalho.WrapMode = DataGridViewTriState.True;
            dataGridViewChange1.ColumnHeadersDefaultCellStyle = estiloCabecalho;
            dataGridViewChange1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewChange1.Columns.AddRange(new DataGridViewColumn[] {
                dtUltimoServicoDataGridViewTextBoxColumn,
                nomeClienteDataGridViewTextBoxColumn,
                razaoSocialDataGridViewTextBoxColumn,
                foneDataGridViewTextBoxColumn,
                hasServicoAprovadoDataGridViewCheckBoxColumn,
                diasServicoAprovadoDataGridViewTextBoxColumn});
            dataGridViewChange1.CurrentBackColorNotEdit_User = Color.FromArgb(223, 225, 240);
            dataGridViewChange1.DataSource = bdsAcompanhamentos;
            estiloCelula.Alignment = DataGridViewContentAlignment.MiddleLeft;
            estiloCelula.BackColor = SystemColors.Window;
            estiloCelula.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            estiloCelula.ForeColor = SystemColors.ControlText;
            estiloCelula.SelectionBackColor = Color.FromArgb(238, 239, 247);
            estiloCelula.SelectionForeColor = Color.FromArgb(0, 0, 0);
            estiloCelula.WrapMode = DataGridViewTriState.False;
            dataGridViewChange1.DefaultCellStyle = estiloCelula;
            dataGridViewChange1.Dock = DockStyle.Fill;
            dataGridViewChange1.EnabledAnteriorBusca = false;
            dataGridViewChange1.Location = new Point(0, 0);
            dataGridViewChange1.Name = "dataGridViewChange1";
            dataGridViewChange1.RightToLeft = RightToLeft.No;
            dataGridViewChange1.RowHeadersWidth = 25;
            dataGridViewChange1.SelectionBackColorNotEdit_User = Color.FromArgb(238, 239, 247);
            dataGridViewChange1.SelectionForeColor_User = Color.FromArgb(0, 0, 0);
            dataGridViewChange1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dataGridViewChange1.Size = new Size(879, 409);
            dataGridViewChange1.StandardTab = true;
            dataGridViewChange1.TabIndex = 18;
            dataGridViewChange1.UpdateItem_User += new EventHandler(dataGridViewChange1_UpdateItem_User);
            // 
            // bdsAcompanhamentos
            // 
            bdsAcompanhamentos.DataSource = typeof(ClsAcompanhamento);
            bdsAcompanhamentos.SupportsSorting_User = true;
            // 
            // dtUltimoServicoDataGridViewTextBoxColumn
            // 
            dtUltimoServicoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dtUltimoServicoDataGridViewTextBoxColumn.DataPropertyName = "DtUltimoServico";
            dtUltimoServicoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            dtUltimoServicoDataGridViewTextBoxColumn.HeaderText = "Data";
            dtUltimoServicoDataGridViewTextBoxColumn.Name = "dtUltimoServicoDataGridViewTextBoxColumn";
            dtUltimoServicoDataGridViewTextBoxColumn.ReadOnly = true;
            dtUltimoServicoDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            dtUltimoServicoDataGridViewTextBoxColumn.ToolTipText = "Data do último serviço realizado";
            dtUltimoServicoDataGridViewTextBoxColumn.Width = 55;
            // 
            // nomeClienteDataGridViewTextBoxColumn
            // 
            nomeClienteDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            nomeClienteDataGridViewTextBoxColumn.DataPropertyName = "NomeCliente";
            nomeClienteDataGridViewTextBoxColumn.ExportarParaExcel = true;
            nomeClienteDataGridViewTextBoxColumn.HeaderText = "Nome cliente";
            nomeClienteDataGridViewTextBoxColumn.Name = "nomeClienteDataGridViewTextBoxColumn";
            nomeClienteDataGridViewTextBoxColumn.ReadOnly = true;
            nomeClienteDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            nomeClienteDataGridViewTextBoxColumn.Width = 94;
            // 
            // razaoSocialDataGridViewTextBoxColumn
            // 
            razaoSocialDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            razaoSocialDataGridViewTextBoxColumn.DataPropertyName = "RazaoSocial";
            razaoSocialDataGridViewTextBoxColumn.ExportarParaExcel = true;
            razaoSocialDataGridViewTextBoxColumn.HeaderText = "Razão social";
            razaoSocialDataGridViewTextBoxColumn.Name = "razaoSocialDataGridViewTextBoxColumn";
            razaoSocialDataGridViewTextBoxColumn.ReadOnly = true;
            razaoSocialDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            razaoSocialDataGridViewTextBoxColumn.Width = 93;
            // 
            // foneDataGridViewTextBoxColumn
            // 
            foneDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            foneDataGridViewTextBoxColumn.DataPropertyName = "Fone";
            foneDataGridViewTextBoxColumn.ExportarParaExcel = true;
            foneDataGridViewTextBoxColumn.HeaderText = "Fone";
            foneDataGridViewTextBoxColumn.Name = "foneDataGridViewTextBoxColumn";
            foneDataGridViewTextBoxColumn.ReadOnly = true;
            foneDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            foneDataGridViewTextBoxColumn.Width = 56;
            // 
            // hasServicoAprovadoDataGridViewCheckBoxColumn
            // 
            hasServicoAprovadoDataGridViewCheckBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            hasServicoAprovadoDataGridViewCheckBoxColumn.DataPropertyName = "HasServicoAprovado";
            hasServicoAprovadoDataGridViewCheckBoxColumn.ExportarParaExcel = true;
            hasServicoAprovadoDataGridViewCheckBoxColumn.HeaderText = "A.";
            hasServicoAprovadoDataGridViewCheckBoxColumn.Name = "hasServicoAprovadoDataGridViewCheckBoxColumn";
            hasServicoAprovadoDataGridViewCheckBoxColumn.ReadOnly = true;
            hasServicoAprovadoDataGridViewCheckBoxColumn.Resizable = DataGridViewTriState.True;
            hasServicoAprovadoDataGridViewCheckBoxColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            hasServicoAprovadoDataGridViewCheckBoxColumn.ToolTipText = "Se existe serviço aprovado";
            hasServicoAprovadoDataGridViewCheckBoxColumn.Width = 42;
            // 
            // diasServicoAprovadoDataGridViewTextBoxColumn
            // 
            diasServicoAprovadoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            diasServicoAprovadoDataGridViewTextBoxColumn.DataPropertyName = "DiasServicoAprovado";
            diasServicoAprovadoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            diasServicoAprovadoDataGridViewTextBoxColumn.HeaderText = "Dias";
            diasServicoAprovadoDataGridViewTextBoxColumn.Name = "diasServicoAprovadoDataGridViewTextBoxColumn";
            diasServicoAprovadoDataGridViewTextBoxColumn.ReadOnly = true;
            diasServicoAprovadoDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            diasServicoAprovadoDataGridViewTextBoxColumn.ToolTipText = "Dias decorridos após última interação dos os serviços aprovados";
            diasServicoAprovadoDataGridViewTextBoxColumn.Width = 53;
            // 
            // FrmOsAcompanhamento
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(879, 439);
            Controls.Add(dataGridViewChange1);
            Name = "FrmOsAcompanhamento";
            Text = "Acompanhamento";
            Controls.SetChildIndex(pnlDefault, 0);
            Controls.SetChildIndex(dataGridViewChange1, 0);
            ((System.ComponentModel.ISupportInitialize)dataGridViewChange1).EndInit();
            ((System.ComponentModel.ISupportInitialize)bdsAcompanhamentos).EndInit();
            ResumeLayout(false);
        }
    }
}
