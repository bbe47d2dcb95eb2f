/*
 * Lets the user pick COFINS tax situations from a grid. ClsSitTribCofinsBuscaItem wraps each
 * situation returned by ClsSitTribCofins.Get with a selection flag, exposes its code and
 * description for binding, and can filter the list by direction. FrmSitTribCofinsBusca loads that
 * list into its binding source in its constructors and marks any preselected codes. On OK it hands
 * the checked items, or in single-select mode the current row, to the base form's handler as a
 * List of ClsSitTribCofins. Double-click and Enter confirm only in single-select mode.
 */
using GarriLor.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GarriLor.Tributacao.SitTrib.Cofins
{
#region Classes Auxiliares
/// <summary>
/// Classe dos itens da SitTribCofins para uso na busca
/// </summary>
internal class ClsSitTribCofinsBuscaItem
{
    /// <summary>
    /// Bound to the checkbox column. It starts false for items from Get and is set true by
    /// preselection or by the user.
    /// </summary>
    private bool _selecionado = false;

    private ClsSitTribCofins _sitTribCofins = null;

    /// <summary>
    /// Atributo de seleção para uso nos controles de busca.
    /// </summary>
    public bool Selecionado
    {
        get
        { return _selecionado; }

        set
        { _selecionado = value; }
    }

    /// <summary>
    /// SitTribCofins
    /// </summary>
    public ClsSitTribCofins SitTribCofins
    {
        get { return _sitTribCofins; }
        set { _sitTribCofins = value; }
    }

    /// <summary>
    /// SitTribCofinsCodigo
    /// </summary>
    public string SitTribCofinsCodigo
    {
        // Reads through the wrapped situation with no null check, so an item holding null throws
        // NullReferenceException when this column is bound.
        get { return _sitTribCofins.Codigo; }
    }

    /// <summary>
    /// SitTribCofinsDescricao.
    /// </summary>
    public string SitTribCofinsDescricao
    {
        get { return _sitTribCofins.Descricao; }
    }

    /// <summary>
    /// SitTribCofinsCodigoDescricao.
    /// </summary>
    public string SitTribCofinsCodigoDescricao
    {
        get { return _sitTribCofins.CodigoDescricao; }
    }


    /// <summary>
    /// Método construtor.
    /// </summary>
    public ClsSitTribCofinsBuscaItem(bool pSelecionado, ClsSitTribCofins pSitTribCofins)
    {
        _selecionado = pSelecionado;
        _sitTribCofins = pSitTribCofins;
    }

    /// <summary>
    /// Retorna todos os itens.
    /// </summary>
    public static List<ClsSitTribCofinsBuscaItem> Get(DadosEmpresa.EnumIncidenciaTributaria pIncidenciaTributaria)
    {
        List<ClsSitTribCofinsBuscaItem> lista = new List<ClsSitTribCofinsBuscaItem>();
        // Builds one unselected item per situation for the regime, in the order Get yields them.
        foreach (ClsSitTribCofins cofins in ClsSitTribCofins.Get(pIncidenciaTributaria))
        {
            lista.Add(new ClsSitTribCofinsBuscaItem(false, cofins));
        }

        return lista;
    }

    /// <summary>
    /// Retorna todos os itens.
    /// </summary>
    public static List<ClsSitTribCofinsBuscaItem> Get(bool pEntradaOuSaida, DadosEmpresa.EnumIncidenciaTributaria pIncidenciaTributaria)
    {
        // Works like the other Get, but keeps only situations whose Tipo fits the direction flag.
        List<ClsSitTribCofinsBuscaItem> lista = new List<ClsSitTribCofinsBuscaItem>();
        foreach (ClsSitTribCofins cofins in ClsSitTribCofins.Get(pIncidenciaTributaria))
        {
            // Ambos is always kept; otherwise true keeps Entrada and false keeps Saida. Example:
            // with false, a Saida item and an Ambos item are kept and an Entrada item is dropped.
            if ((cofins.Tipo == EnumTipoCofins.Ambos) ||
                (pEntradaOuSaida && cofins.Tipo == EnumTipoCofins.Entrada) ||
                (!pEntradaOuSaida && cofins.Tipo == EnumTipoCofins.Saida))
            {
                lista.Add(new ClsSitTribCofinsBuscaItem(false, cofins));
            }
        }

        return lista;
    }
}
#endregion

#region Formulário de Busca Componentizado
/// <summary>
/// Busca da tabela [situacão tributária PIS/PASEP e COFINS].
/// </summary>
public class FrmSitTribCofinsBusca : FenvoVex.FrmModeloSimple
{
    #region Atributos
        #region Componentes

        /// <summary>
        /// Its DataSource is the item type at design time and is replaced by a List of items in the
        /// public constructors; later code casts it back to that List.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsCstCOFINS;
        private FenvoVex.Componentes.DataGridViewChange dtgCstCOFINS;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault sitTribIcmsCodigoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault sitTribIcmsDescricaoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault selecionadoDataGridViewCheckBoxColumn;
        private System.ComponentModel.IContainer components = null;
        FenvoVex.Componentes.DataGridViewTextBoxColumnDefault SitTribCofinsCodigo;
        FenvoVex.Componentes.DataGridViewTextBoxColumnDefault SitTribCofinsDescricao;

        /// <summary>
        /// Clique duplo ou Enter retorna o item selecionado.
        /// </summary>
        private bool _multiSelect = true;

        #endregion
    #endregion

    #region Construtores
    /// <summary>
    /// Método construtor.
    /// </summary>
    protected FrmSitTribCofinsBusca() : base(FenvoVex.FrmModeloSimple.Eoperacao.Buscar)
    {
        // Every public constructor chains here, so the binding source and grid exist before a
        // DataSource is assigned.
        InitializeComponent();
    }

    /// <summary>
    /// Método construtor.
    /// </summary>
    public FrmSitTribCofinsBusca(DadosEmpresa.EnumIncidenciaTributaria pIncidenciaTributaria)
        :this()
    {
        bdsCstCOFINS.DataSource = ClsSitTribCofinsBuscaItem.Get(pIncidenciaTributaria);
    }

    /// <summary>
    /// Método construtor.
    /// </summary>
    public FrmSitTribCofinsBusca(bool pEntradaOuSaida, DadosEmpresa.EnumIncidenciaTributaria pIncidenciaTributaria)
        : this()
    {
        bdsCstCOFINS.DataSource = ClsSitTribCofinsBuscaItem.Get(pEntradaOuSaida, pIncidenciaTributaria);
    }



    /// <summary>
    /// Método construtor.
    /// </summary>
    public FrmSitTribCofinsBusca(List<ClsSitTribCofins> pSituacoesTribCofinsSelecionadas, DadosEmpresa.EnumIncidenciaTributaria pIncidenciaTributaria)
        :this(pIncidenciaTributaria)
    {
        // Chains through the unfiltered constructor, so codes of either direction can be marked.
        // Matching is by Codigo string, not by reference, and a code listed twice is just marked
        // again. A null list throws here.
        foreach (ClsSitTribCofins sitTribCofinsSelecionado in pSituacoesTribCofinsSelecionadas)
        {
            // Find returns null when a preselected code is not in the loaded list (another
            // incidence regime or, in the filtered overload, direction); such a code is skipped.
            ClsSitTribCofinsBuscaItem item = ((List<ClsSitTribCofinsBuscaItem>)(bdsCstCOFINS.DataSource)).
                Find(delegate(ClsSitTribCofinsBuscaItem it)
            {
                return it.SitTribCofins.Codigo.Equals(sitTribCofinsSelecionado.Codigo);
            });
            if (item != null)
                item.Selecionado = true;
        }
    }

    /// <summary>
    /// Método construtor.
    /// </summary>
    public FrmSitTribCofinsBusca(List<ClsSitTribCofins> pSituacoesTribCofinsSelecionadas, bool pEntradaOuSaida, DadosEmpresa.EnumIncidenciaTributaria pIncidenciaTributaria)
        : this(pEntradaOuSaida, pIncidenciaTributaria)
    {
        // Uses the same matching, but against the direction-filtered list.
        foreach (ClsSitTribCofins sitTribCofinsSelecionado in pSituacoesTribCofinsSelecionadas)
        {
            ClsSitTribCofinsBuscaItem item = ((List<ClsSitTribCofinsBuscaItem>)(bdsCstCOFINS.DataSource)).
                Find(delegate(ClsSitTribCofinsBuscaItem it)
                {
                    return it.SitTribCofins.Codigo.Equals(sitTribCofinsSelecionado.Codigo);
                });
            if (item != null)
                item.Selecionado = true;
        }
    }

    /// <summary>
    /// Método construtor.
    /// </summary>
    public FrmSitTribCofinsBusca(bool pMultiSelect, bool pEntradaOuSaida, DadosEmpresa.EnumIncidenciaTributaria pIncidenciaTributaria)
        : this(pEntradaOuSaida, pIncidenciaTributaria)
    {
        // Every other constructor leaves this at true, so only this one can turn single-select on.
        // Columns[0] is the checkbox column because InitializeComponent adds it first.
        _multiSelect = pMultiSelect;

        //Esconde os checkboxs de seleção.
        dtgCstCOFINS.Columns[0].Visible = pMultiSelect;
    }
    #endregion

    #region Métodos
        #region Eventos

        /// <summary>
        /// Botão Ok clicado.
        /// </summary>
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            // A fresh list is built on each click. In multi-select it follows the grid's list
            // order, may be empty when nothing is checked, and is passed on anyway.
            List<ClsSitTribCofins> lista = new List<ClsSitTribCofins>();
            if (_multiSelect)
            {
                foreach (ClsSitTribCofinsBuscaItem cofins in ((List<ClsSitTribCofinsBuscaItem>)bdsCstCOFINS.DataSource))
                {
                    if (cofins.Selecionado)
                        lista.Add(cofins.SitTribCofins);
                }
            }
            else
            {
                // Current is the row at the binding source position, that is, the row the grid
                // cursor is on.
                lista.Add(((ClsSitTribCofinsBuscaItem)bdsCstCOFINS.Current).SitTribCofins);
            }

            //Retorna a lista para o usuário
            try
            {
                // The result reaches the base handler as the sender argument.
                base.btnInAlt_Click(lista, e);
            }
            catch (Exception ex)
            {
                // A failure from the base handler is shown as a message instead of propagating,
                // and the cursor is set back to the default.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Evento mouse clicado duplo.
        /// </summary>
        private void dtgCstCsosn_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // In multi-select a double-click does not confirm, which leaves confirmation to the OK
            // button.
            if (!_multiSelect)
            {
                btnInAlt_Click(sender, e);
            }
        }

        /// <summary>
        /// Evento tecla Enter pressionada.
        /// </summary>
        private void dtgCstCsosn_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Enter confirms only in single-select mode.
            if (e.KeyCode == Keys.Enter && !_multiSelect)
            {
                btnInAlt_Click(sender, e);
            }
        }
        #endregion
        #region Métodos

        /// <summary>
        /// Limpa os recursos que estão sendo usados.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container that holds the binding source, then lets the base form
            // release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid with AutoGenerateColumns off and exactly three columns, in the order
        /// checkbox, code, description, each bound by DataPropertyName to an item property. Headers
        /// are hidden, and the double-click and PreviewKeyDown handlers are wired to the grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bdsCstCOFINS = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.dtgCstCOFINS = new FenvoVex.Componentes.DataGridViewChange();
            this.selecionadoDataGridViewCheckBoxColumn = new FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault();
            this.SitTribCofinsCodigo = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.SitTribCofinsDescricao = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCstCOFINS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgCstCOFINS)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 303);
            this.pnlDefault.Size = new System.Drawing.Size(492, 30);
            this.pnlDefault.TabIndex = 2;
            // 
            // bdsCstCOFINS
            // 
            this.bdsCstCOFINS.DataSource = typeof(GarriLor.Tributacao.SitTrib.Cofins.ClsSitTribCofinsBuscaItem);
            this.bdsCstCOFINS.SupportsSorting_User = true;
            // 
            // dtgCstCOFINS
            // 
            this.dtgCstCOFINS.AllowUserToAddRows = false;
            this.dtgCstCOFINS.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgCstCOFINS.AllowUserToResizeRows = false;
            this.dtgCstCOFINS.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgCstCOFINS.AutoGenerateColumns = false;
            this.dtgCstCOFINS.AutoState_User = true;
            this.dtgCstCOFINS.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgCstCOFINS.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle31.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle31.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle31.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle31.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle31.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgCstCOFINS.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle31;
            this.dtgCstCOFINS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgCstCOFINS.ColumnHeadersVisible = false;
            this.dtgCstCOFINS.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.selecionadoDataGridViewCheckBoxColumn,
            this.SitTribCofinsCodigo,
            this.SitTribCofinsDescricao});
            this.dtgCstCOFINS.DataSource = this.bdsCstCOFINS;
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle32.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle32.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle32.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle32.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle32.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgCstCOFINS.DefaultCellStyle = dataGridViewCellStyle32;
            this.dtgCstCOFINS.EnabledAnteriorBusca = false;
            this.dtgCstCOFINS.Location = new System.Drawing.Point(5, 6);
            this.dtgCstCOFINS.Name = "dtgCstCOFINS";
            this.dtgCstCOFINS.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgCstCOFINS.RowHeadersVisible = false;
            this.dtgCstCOFINS.RowHeadersWidth = 25;
            this.dtgCstCOFINS.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgCstCOFINS.Size = new System.Drawing.Size(481, 293);
            this.dtgCstCOFINS.StandardTab = true;
            this.dtgCstCOFINS.TabIndex = 1;
            this.dtgCstCOFINS.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dtgCstCsosn_CellMouseDoubleClick);
            this.dtgCstCOFINS.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dtgCstCsosn_PreviewKeyDown);
            // 
            // selecionadoDataGridViewCheckBoxColumn
            // 
            this.selecionadoDataGridViewCheckBoxColumn.DataPropertyName = "Selecionado";
            this.selecionadoDataGridViewCheckBoxColumn.ExportarParaExcel = true;
            this.selecionadoDataGridViewCheckBoxColumn.HeaderText = "";
            this.selecionadoDataGridViewCheckBoxColumn.Name = "selecionadoDataGridViewCheckBoxColumn";
            this.selecionadoDataGridViewCheckBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.selecionadoDataGridViewCheckBoxColumn.Width = 25;
            // 
            // SitTribCofinsCodigo
            // 
            this.SitTribCofinsCodigo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.SitTribCofinsCodigo.DataPropertyName = "SitTribCofinsCodigo";
            this.SitTribCofinsCodigo.HeaderText = "SitTribCofinsCodigo";
            this.SitTribCofinsCodigo.Name = "SitTribCofinsCodigo";
            this.SitTribCofinsCodigo.ReadOnly = true;
            this.SitTribCofinsCodigo.Width = 5;
            // 
            // SitTribCofinsDescricao
            // 
            this.SitTribCofinsDescricao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.SitTribCofinsDescricao.DataPropertyName = "SitTribCofinsDescricao";
            this.SitTribCofinsDescricao.HeaderText = "SitTribCofinsDescricao";
            this.SitTribCofinsDescricao.Name = "SitTribCofinsDescricao";
            this.SitTribCofinsDescricao.ReadOnly = true;
            // 
            // FrmSitTribCofinsBusca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 333);
            this.Controls.Add(this.dtgCstCOFINS);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSitTribCofinsBusca";
            this.Text = "CST COFINS";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.dtgCstCOFINS, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bdsCstCOFINS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgCstCOFINS)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    #endregion
}
#endregion
}
