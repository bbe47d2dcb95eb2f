using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FenvoVex;
using JalneRo.Padroes;
using DaldeVio.Financeiro.PlanoDeContas;
using JalneRo.Financeiro.Adm;

namespace JalneRo.Comercial.Caixa
{
    class FrmCaixaCartoes : JalneRo.Padroes.FrmModeloSimple
    {
        private static ClsPlanoDeContasItem _pcItemSelected = null;
        private Boolean _permiteAlterarPosicao = true;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmCaixaCartoes()
            : base(Eoperacao.inalterado, JalneRo.Administrativo.Usuario.EnumModulo.indefinido)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Exibe o modal com os cartões ligados ao flutuante de cartão
        /// </summary>
        /// <returns>PC Item correspondente ao cartão selecionado. Caso tenha fechado esse modal, retornará null</returns>
        public static ClsPlanoDeContasItem Show()
        {
            FrmCaixaCartoes frmCaixaCartoes = new FrmCaixaCartoes();
            frmCaixaCartoes.ShowDialog();

            return _pcItemSelected;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
                FrmCaixaCartoes_btnInAltClick_user(null, e);
        }

        private void FrmCaixaCartoes_Load_user(object sender, EventArgs e)
        {
            List<ClsPlanoDeContasItem> list = new List<ClsPlanoDeContasItem>();

            list.Add(ClsFinanceiroAdm.GetInstancia().GetCartao());
            foreach (ClsPlanoDeContasItem lPcItem in ClsFinanceiroAdm.GetInstancia().GetCartoesPcItem())
                list.Add(lPcItem);

            bdsCartoes.DataSource = list;
        }

        private void FrmCaixaCartoes_btnInAltClick_user(object sender, EventArgs e)
        {
            _permiteAlterarPosicao = false;
            this.Close();
        }

        private void bdsCartoes_PositionChanged(object sender, EventArgs e)
        {
            if (_permiteAlterarPosicao)
                if (bdsCartoes.Current != null)
                    _pcItemSelected = (ClsPlanoDeContasItem) bdsCartoes.Current;
                else
                    _pcItemSelected = null;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridViewChange1 = new FenvoVex.Componentes.DataGridViewChange();
            this.bdsCartoes = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.descricaoCompletaDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewChange1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCartoes)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 197);
            this.pnlDefault.Size = new System.Drawing.Size(426, 30);
            // 
            // dataGridViewChange1
            // 
            this.dataGridViewChange1.AllowUserToAddRows = false;
            this.dataGridViewChange1.AllowUserToAlterStructOnReadOnly_User = false;
            this.dataGridViewChange1.AllowUserToDeleteRows = false;
            this.dataGridViewChange1.AllowUserToResizeRows = false;
            this.dataGridViewChange1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewChange1.AutoGenerateColumns = false;
            this.dataGridViewChange1.AutoState_User = true;
            this.dataGridViewChange1.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dataGridViewChange1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewChange1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewChange1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewChange1.ColumnHeadersVisible = false;
            this.dataGridViewChange1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.descricaoCompletaDataGridViewTextBoxColumn});
            this.dataGridViewChange1.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dataGridViewChange1.DataSource = this.bdsCartoes;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewChange1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewChange1.EnabledAnteriorBusca = false;
            this.dataGridViewChange1.Location = new System.Drawing.Point(2, 4);
            this.dataGridViewChange1.Name = "dataGridViewChange1";
            this.dataGridViewChange1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dataGridViewChange1.RowHeadersWidth = 25;
            this.dataGridViewChange1.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dataGridViewChange1.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dataGridViewChange1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridViewChange1.Size = new System.Drawing.Size(421, 189);
            this.dataGridViewChange1.StandardTab = true;
            this.dataGridViewChange1.TabIndex = 0;
            this.dataGridViewChange1.UsuarioPodeInserirItem_User = false;
            // 
            // bdsCartoes
            // 
            this.bdsCartoes.DataSource = typeof(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem);
            this.bdsCartoes.SupportsSorting_User = true;
            this.bdsCartoes.PositionChanged += new System.EventHandler(this.bdsCartoes_PositionChanged);
            // 
            // descricaoCompletaDataGridViewTextBoxColumn
            // 
            this.descricaoCompletaDataGridViewTextBoxColumn.DataPropertyName = "DescricaoCompleta";
            this.descricaoCompletaDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.descricaoCompletaDataGridViewTextBoxColumn.HeaderText = "DescricaoCompleta";
            this.descricaoCompletaDataGridViewTextBoxColumn.Name = "descricaoCompletaDataGridViewTextBoxColumn";
            this.descricaoCompletaDataGridViewTextBoxColumn.ReadOnly = true;
            this.descricaoCompletaDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.descricaoCompletaDataGridViewTextBoxColumn.Width = 350;
            // 
            // FrmCaixaCartoes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(426, 227);
            this.Controls.Add(this.dataGridViewChange1);
            this.Name = "FrmCaixaCartoes";
            this.Text = "Escolha o Cartão";
            this.btnInAltClick_user += new System.EventHandler(this.FrmCaixaCartoes_btnInAltClick_user);
            this.Load_user += new System.EventHandler(this.FrmCaixaCartoes_Load_user);
            this.Controls.SetChildIndex(this.dataGridViewChange1, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewChange1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCartoes)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.DataGridViewChange dataGridViewChange1;
        private FenvoVex.Componentes.BindingSourceDefault bdsCartoes;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault descricaoCompletaDataGridViewTextBoxColumn;

    }
}
