/*
 * Shows a grid of PIS situation codes loaded by ClsSitTribPisBuscaItem.Get, optionally filtered by
 * an entry/exit flag, and returns the user's choice through the base form's confirm handler. Every
 * public constructor chains to the protected one, which builds the grid and binding source before
 * the list is assigned. Constructors that take a list of chosen codes then mark the matching
 * items. The three-argument constructor switches between checkbox multi-select and single-row
 * picking. btnInAlt_Click collects the result, and double-click or Enter reach it only in
 * single-pick mode.
 */
using GarriLor.DadosEmpresa;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using FenvoVex;
using FenvoVex.Componentes;

namespace GarriLor.Tributacao.SitTrib.Pis
{
	/// <summary>
	/// Picker for PIS situation codes; the chosen codes are handed to the base form's
	/// btnInAlt_Click as a List of ClsSitTribPis.
	/// </summary>
	public class FrmSitTribPisBusca : FrmModeloSimple
	{
		/// <summary>
		/// Only the constructor taking pMultiSelect sets this, so every other constructor leaves
		/// checkbox mode on and double-click or Enter do nothing.
		/// </summary>
		private bool _multiSelect = true;
		private BindingSourceDefault bdsCstPIS;
		private DataGridViewChange dtgCstPIS;
		private DataGridViewTextBoxColumnDefault sitTribIcmsCodigoDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumnDefault sitTribIcmsDescricaoDataGridViewTextBoxColumn;
		private DataGridViewCheckBoxColumnDefault selecionadoDataGridViewCheckBoxColumn;
		private DataGridViewTextBoxColumnDefault SitTribPisCodigo;
		private DataGridViewTextBoxColumnDefault SitTribPisDescricao;

		private System.ComponentModel.IContainer components = null;

		protected FrmSitTribPisBusca() : base(Eoperacao.NaoDefinida)
		{
			InitializeComponent();
		}

		public FrmSitTribPisBusca(EnumIncidenciaTributaria pIncidenciaTributaria) : this()
		{
			// Replaces the designer's type placeholder with the loaded items; the casts to
			// List<ClsSitTribPisBuscaItem> elsewhere throw if Get returns another collection type.
			bdsCstPIS.DataSource = ClsSitTribPisBuscaItem.Get(pIncidenciaTributaria);
		}

		public FrmSitTribPisBusca(bool pEntradaOuSaida, EnumIncidenciaTributaria pIncidenciaTributaria) : this()
		{
			bdsCstPIS.DataSource = ClsSitTribPisBuscaItem.Get(pEntradaOuSaida, pIncidenciaTributaria);
		}

		/// <summary>
		/// Rechecks codes already chosen by matching on Codigo; a code absent from the filtered
		/// list is skipped.
		/// </summary>
		public FrmSitTribPisBusca(List<ClsSitTribPis> pSituacoesTribPisSelecionadas, EnumIncidenciaTributaria pIncidenciaTributaria) : this(pIncidenciaTributaria)
		{
			foreach (ClsSitTribPis sitTribPisSelecionado in pSituacoesTribPisSelecionadas)
			{
				// Find stops at the first item with an equal Codigo, so if the list held duplicate
				// codes only the first would be checked.
				ClsSitTribPisBuscaItem sitTribPisItem = ((List<ClsSitTribPisBuscaItem>) bdsCstPIS.DataSource).Find(it => it.SitTribPis.Codigo.Equals(sitTribPisSelecionado.Codigo));

				if (sitTribPisItem != null)
					sitTribPisItem.Selecionado = true;
			}
		}

		public FrmSitTribPisBusca(List<ClsSitTribPis> pSituacoesTribPisSelecionadas, bool pEntradaOuSaida, EnumIncidenciaTributaria pIncidenciaTributaria) : this(pEntradaOuSaida, pIncidenciaTributaria)
		{
			foreach (ClsSitTribPis sitTribPisSelecionado in pSituacoesTribPisSelecionadas)
			{
				ClsSitTribPisBuscaItem sitTribPisItem = ((List<ClsSitTribPisBuscaItem>) bdsCstPIS.DataSource).Find(it => it.SitTribPis.Codigo.Equals(sitTribPisSelecionado.Codigo));

				if (sitTribPisItem != null)
					sitTribPisItem.Selecionado = true;
			}
		}

		/// <summary>
		/// Column 0 is the checkbox column, so hiding it turns the grid into a single-pick list.
		/// </summary>
		public FrmSitTribPisBusca(bool pMultiSelect, bool pEntradaOuSaida, EnumIncidenciaTributaria pIncidenciaTributaria) : this(pEntradaOuSaida, pIncidenciaTributaria)
		{
			_multiSelect = pMultiSelect;
			// dtgCstPIS already exists here because the chained constructors ran
			// InitializeComponent first.
			this.dtgCstPIS.Columns[0].Visible = pMultiSelect;
		}

		/// <summary>
		/// In multi-select mode only checked rows are returned, possibly none; otherwise the
		/// current row is returned.
		/// </summary>
		public override void btnInAlt_Click(object sender, EventArgs e)
		{
			List<ClsSitTribPis> sitTribPisSelecionados = new List<ClsSitTribPis>();
			
			if (_multiSelect)
			{
				// Walks the bound list itself, so the result follows the list's order.
				foreach (ClsSitTribPisBuscaItem sitTribPisItem in (List<ClsSitTribPisBuscaItem>) bdsCstPIS.DataSource)
				{
					if (sitTribPisItem.Selecionado)
						sitTribPisSelecionados.Add(sitTribPisItem.SitTribPis);
				}
			} else
			{
				// Current is null when the list is empty, so this cast and access need at least
				// one row.
				sitTribPisSelecionados.Add(((ClsSitTribPisBuscaItem)bdsCstPIS.Current).SitTribPis);
			}

			// Errors from the base handler are shown as a message and the cursor is reset, so the
			// form stays open.
			try
			{
				// The selected list is passed in place of the sender, which is how the base
				// handler receives the choice.
				base.btnInAlt_Click(sitTribPisSelecionados, e);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Double-click and Enter confirm only in single-pick mode, where the checkbox column is
		/// hidden.
		/// </summary>
		private void dtgCstCsosn_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (!_multiSelect)
			{
				this.btnInAlt_Click(sender, e);
			}
		}

		private void dtgCstCsosn_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			if (e.KeyCode == Keys.Enter && !_multiSelect)
			{
				this.btnInAlt_Click(sender, e);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// AutoGenerateColumns is false, so the grid shows only the three columns added below.
		/// Their order puts the checkbox at index 0, which the pMultiSelect constructor relies on,
		/// and each DataPropertyName must match a property of ClsSitTribPisBuscaItem for its cells
		/// to fill.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.components = new System.ComponentModel.Container();
			this.bdsCstPIS = new FenvoVex.Componentes.BindingSourceDefault(this.components);
			this.dtgCstPIS = new FenvoVex.Componentes.DataGridViewChange();
			this.selecionadoDataGridViewCheckBoxColumn = new FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault();
			this.SitTribPisCodigo = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
			this.SitTribPisDescricao = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
			((System.ComponentModel.ISupportInitialize)(this.bdsCstPIS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtgCstPIS)).BeginInit();
			this.SuspendLayout();
			//
			// pnlDefault
			//
			this.pnlDefault.Location = new System.Drawing.Point(0, 303);
			this.pnlDefault.Size = new System.Drawing.Size(492, 30);
			this.pnlDefault.TabIndex = 2;
			//
			// bdsCstPIS
			//
			this.bdsCstPIS.DataSource = typeof(GarriLor.Tributacao.SitTrib.Pis.ClsSitTribPisBuscaItem);
			this.bdsCstPIS.SupportsSorting_User = true;
			//
			// dtgCstPIS
			//
			this.dtgCstPIS.AllowUserToAddRows = false;
			this.dtgCstPIS.AllowUserToAlterStructOnReadOnly_User = false;
			this.dtgCstPIS.AllowUserToResizeRows = false;
			this.dtgCstPIS.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right));
			this.dtgCstPIS.AutoGenerateColumns = false;
			this.dtgCstPIS.AutoState_User = true;
			this.dtgCstPIS.BackgroundColor = System.Drawing.Color.AliceBlue;
			this.dtgCstPIS.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dtgCstPIS.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dtgCstPIS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dtgCstPIS.ColumnHeadersVisible = false;
			this.dtgCstPIS.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.selecionadoDataGridViewCheckBoxColumn,
            this.SitTribPisCodigo,
            this.SitTribPisDescricao});
			this.dtgCstPIS.DataSource = this.bdsCstPIS;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dtgCstPIS.DefaultCellStyle = dataGridViewCellStyle2;
			this.dtgCstPIS.EnabledAnteriorBusca = false;
			this.dtgCstPIS.Location = new System.Drawing.Point(5, 6);
			this.dtgCstPIS.Name = "dtgCstPIS";
			this.dtgCstPIS.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.dtgCstPIS.RowHeadersVisible = false;
			this.dtgCstPIS.RowHeadersWidth = 25;
			this.dtgCstPIS.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.dtgCstPIS.Size = new System.Drawing.Size(481, 293);
			this.dtgCstPIS.StandardTab = true;
			this.dtgCstPIS.TabIndex = 1;
			this.dtgCstPIS.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dtgCstCsosn_CellMouseDoubleClick);
			this.dtgCstPIS.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dtgCstCsosn_PreviewKeyDown);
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
			// SitTribPisCodigo
			//
			this.SitTribPisCodigo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
			this.SitTribPisCodigo.DataPropertyName = "SitTribPisCodigo";
			this.SitTribPisCodigo.HeaderText = "SitTribPisCodigo";
			this.SitTribPisCodigo.Name = "SitTribPisCodigo";
			this.SitTribPisCodigo.ReadOnly = true;
			this.SitTribPisCodigo.Width = 5;
			//
			// SitTribPisDescricao
			//
			this.SitTribPisDescricao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.SitTribPisDescricao.DataPropertyName = "SitTribPisDescricao";
			this.SitTribPisDescricao.HeaderText = "SitTribPisDescricao";
			this.SitTribPisDescricao.Name = "SitTribPisDescricao";
			this.SitTribPisDescricao.ReadOnly = true;
			//
			// FrmSitTribPisBusca
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(492, 333);
			this.Controls.Add(this.dtgCstPIS);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmSitTribPisBusca";
			this.Text = "CST PIS";
			this.Controls.SetChildIndex(this.pnlDefault, 0);
			this.Controls.SetChildIndex(this.dtgCstPIS, 0);
			((System.ComponentModel.ISupportInitialize)(this.bdsCstPIS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtgCstPIS)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
