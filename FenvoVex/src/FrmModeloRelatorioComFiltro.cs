/*
 * Report form template that lays a collapsible filter group box over the inherited report viewer.
 * Clicking Filtrar and pressing Ctrl+F or F3 both go through btnFiltrar_Click_Local into the
 * virtual Filtrar. Subclasses override Filtrar to fill the reports, and its base hides the
 * filters. Once the form is shown, the viewer is stretched up under the filters. "Mostrar Filtros"
 * or a double-click on the group box brings the filters back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using FenvoVex.Componentes;

namespace FenvoVex
{
	public class FrmModeloRelatorioComFiltro : FrmModeloRelatorio
	{
		#region Construtores

		public FrmModeloRelatorioComFiltro()
			: base()
		{
			this.InitializeComponent();
			this.gbxFiltros.DoubleClick += new EventHandler(gbxFiltros_DoubleClick);
		}

		#endregion

		/// <summary>
		/// Esconde o groupbox de filtros caso esteja habilitado.
		/// Neste evento chamar o preenchimento dos relatórios.
		/// </summary>
		protected virtual void Filtrar()
		{
			// Overrides should call this base so the filters collapse after a run; a disabled
			// filter box is left as it is.
			if (this.gbxFiltros.Enabled)
			{
				this.gbxFiltros.Hide();
			}
		}

		public Button GetBtnFiltrar()
		{
			return this.btnFiltrar;
		}


		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			//Mover os componentes para o lugar correto.
			this.gbxFiltros.BringToFront();
			// The order of these calls sets the z-order: the viewer is sent back last, so it ends
			// up behind the show button, and the filter box sits above both.
			this.btnShowFiltros.SendToBack();
			this.rptDeveloper.SendToBack();

			// The viewer is moved to (2, 2) and grown by the distance it moved. With the
			// designer's (2, 80) and 759x342 this gives a border of (0, 78), new bounds (2, 2) and
			// 759x420, so the viewer also fills the area the filters cover.
			int borderX = this.rptDeveloper.Location.X - 2;
			int borderY = this.rptDeveloper.Location.Y - 2;

			//Ajusta o tamanho do ReportViewer
			this.rptDeveloper.Location = new Point(this.rptDeveloper.Location.X - borderX, this.rptDeveloper.Location.Y - borderY);
			this.rptDeveloper.Size = new Size(this.rptDeveloper.Size.Width + borderX, this.rptDeveloper.Height + borderY);

			//botão "Show" dos filtros no canto superior direito.
			this.btnShowFiltros.Location = new Point(this.Width - 102, this.btnShowFiltros.Location.Y);
		}

		private void FrmModeloRelatorioComFiltro_KeyDown(object sender, KeyEventArgs e)
		{
			// By precedence this reads as (Ctrl and F) or F3, so F3 works with any modifier.
			if (e.Control && (e.KeyCode == Keys.F) || (e.KeyCode == Keys.F3))
			{
				if (this.gbxFiltros.Enabled)
				{
					// Goes through the click handler to get the wait cursor and the error message
					// box.
					this.btnFiltrar_Click_Local(null, null);
				}
			}
		}

		private void btnShowFiltros_Click(object sender, EventArgs e)
		{
			this.gbxFiltros.Show();
		}

		private void gbxFiltros_DoubleClick(object sender, EventArgs e)
		{
			if (this.gbxFiltros.Visible)
			{
				this.gbxFiltros.Hide();
			}
			else
			{
				this.gbxFiltros.Show();
			}
		}

		private void btnFiltrar_Click_Local(object sender, EventArgs e)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				this.Filtrar();
			}
			catch (Exception exp)
			{
				// Exceptions from Filtrar end in this message and do not propagate.
				MessageBox.Show(exp.Message);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		#region Dispose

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

		#endregion

		#region Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.gbxFiltros = new FenvoVex.Componentes.GroupBoxDefault();
			this.btnFiltrar = new FenvoVex.Componentes.ButtonDefault();
			this.toolTipDefault1 = new FenvoVex.Componentes.ToolTipDefault(this.components);
			this.btnShowFiltros = new FenvoVex.Componentes.ButtonDefault();
			this.gbxFiltros.SuspendLayout();
			this.SuspendLayout();
			// 
			// rptDeveloper
			// 
			this.rptDeveloper.Location = new System.Drawing.Point(2, 80);
			this.rptDeveloper.Size = new System.Drawing.Size(759, 342);
			// 
			// gbxFiltros
			// 
			this.gbxFiltros.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.gbxFiltros.AutoState_User = true;
			this.gbxFiltros.BackColor = System.Drawing.Color.Transparent;
			this.gbxFiltros.Controls.Add(this.btnFiltrar);
			this.gbxFiltros.EnabledAnteriorBusca = false;
			this.gbxFiltros.Location = new System.Drawing.Point(2, 0);
			this.gbxFiltros.Name = "gbxFiltros";
			this.gbxFiltros.Size = new System.Drawing.Size(759, 74);
			this.gbxFiltros.TabIndex = 19;
			this.gbxFiltros.TabStop = false;
			this.gbxFiltros.Text = "Filtros";
			// 
			// btnFiltrar
			// 
			this.btnFiltrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnFiltrar.AutoState_User = true;
			this.btnFiltrar.EnabledAnteriorBusca = false;
			this.btnFiltrar.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
			this.btnFiltrar.Location = new System.Drawing.Point(676, 43);
			this.btnFiltrar.Name = "btnFiltrar";
			this.btnFiltrar.Size = new System.Drawing.Size(75, 23);
			this.btnFiltrar.TabIndex = 20;
			this.btnFiltrar.Text = "Filtrar";
			this.toolTipDefault1.SetToolTip(this.btnFiltrar, "Ctrl+F ou F3");
			this.btnFiltrar.UseVisualStyleBackColor = true;
			this.btnFiltrar.Click += new System.EventHandler(this.btnFiltrar_Click_Local);
			// 
			// btnShowFiltros
			// 
			this.btnShowFiltros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnShowFiltros.AutoState_User = true;
			this.btnShowFiltros.EnabledAnteriorBusca = false;
			this.btnShowFiltros.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
			this.btnShowFiltros.Location = new System.Drawing.Point(678, 4);
			this.btnShowFiltros.Name = "btnShowFiltros";
			this.btnShowFiltros.Size = new System.Drawing.Size(75, 23);
			this.btnShowFiltros.TabIndex = 20;
			this.btnShowFiltros.Text = "Mostrar Filtros";
			this.btnShowFiltros.UseVisualStyleBackColor = true;
			this.btnShowFiltros.Click += new System.EventHandler(this.btnShowFiltros_Click);
			// 
			// FrmModeloRelatorioComFiltro
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(764, 456);
			this.Controls.Add(this.btnShowFiltros);
			this.Controls.Add(this.gbxFiltros);
			this.Name = "FrmModeloRelatorioComFiltro";
			this.Text = "";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmModeloRelatorioComFiltro_KeyDown);
			this.Controls.SetChildIndex(this.gbxFiltros, 0);
			this.Controls.SetChildIndex(this.rptDeveloper, 0);
			this.Controls.SetChildIndex(this.btnShowFiltros, 0);
			this.Controls.SetChildIndex(this.pnlDefault, 0);
			this.gbxFiltros.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		protected FenvoVex.Componentes.GroupBoxDefault gbxFiltros;
		private System.ComponentModel.IContainer components;
		protected FenvoVex.Componentes.ButtonDefault btnFiltrar;
		private FenvoVex.Componentes.ToolTipDefault toolTipDefault1;
		protected FenvoVex.Componentes.ButtonDefault btnShowFiltros;

		#endregion
	}
}
