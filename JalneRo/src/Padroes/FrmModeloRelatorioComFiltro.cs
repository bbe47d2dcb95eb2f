/*
 * Report form with a collapsible "Filtros" group box laid over the report viewer. The Filtrar
 * button, or Ctrl+F / F3 while the group box is enabled, shows a progress window and runs the
 * virtual Filtrar on the UI thread. The progress window closes when Filtrar returns. Derived forms
 * override Filtrar to do the filtering; the base version only hides the filters. "Mostrar Filtros"
 * or a double-click on the group box brings the filters back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalneRo.Padroes
{
    public class FrmModeloRelatorioComFiltro : FrmModeloRelatorio
    {
        #region [Propriedades]
        

        /// <summary>
        /// Retorna somente a  string: "* O relatório considera produtos e serviços"
        /// </summary>
        public string MsgRelatorioConsideraProdutosEServicos
        {
            get { return "* O relatório considera produtos e serviços"; }
        }

        /// <summary>
        /// Retorna somente a  string: "* O relatório considera somente produtos"
        /// </summary>
        public string MsgRelatorioConsideraSomenteProdutos
        {
            get { return "* O relatório considera somente produtos"; }
        }
        #endregion

        #region[Atributos]
        /// <summary>
        /// Progresso do Filtrar
        /// </summary>
        private Progresso.FrmProgresso frm = null;

        /// <summary>
        /// Protected so derived forms can reach the filter box, the Filtrar button and the show
        /// button.
        /// </summary>
        protected FenvoVex.Componentes.GroupBoxDefault gbxFiltros;
        protected FenvoVex.Componentes.ButtonDefault btnFiltrar;
        private FenvoVex.Componentes.ToolTipDefault toolTipDefault1;
        protected FenvoVex.Componentes.ButtonDefault btnShowFiltros;
        private System.ComponentModel.IContainer components = null;
        #endregion

        private FrmModeloRelatorioComFiltro() : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Access to pModulo is checked through the user's profile before any control is built. The
        /// group box DoubleClick handler is attached here, not in InitializeComponent.
        /// </summary>
        public FrmModeloRelatorioComFiltro(JalneRo.Administrativo.Usuario.EnumModulo pModulo)
        {
            ClsConfig.Usuario.GetPerfil().AcessarModulo(pModulo);
            InitializeComponent();
            this.gbxFiltros.DoubleClick += new EventHandler(gbxFiltros_DoubleClick);
        }

        /// <summary>
        /// Hides the filters only while the group box is enabled; overrides that call base get this
        /// after their own filtering.
        /// </summary>
        protected virtual void Filtrar()
        {
            if(gbxFiltros.Enabled)
                gbxFiltros.Hide();
        }
        
        /// <summary>
        /// Retorna o btnFiltrar da ModeloRelatorioComFiltro
        /// </summary>
        /// <returns></returns>
        public Button GetBtnFiltrar()
        {
            return this.btnFiltrar;
        }

        /// <summary>
        /// Ajusta altura e margem da tela reportViewer
        /// </summary>
        /// <param name="e">e</param>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            this.gbxFiltros.BringToFront();
            this.btnShowFiltros.SendToBack();
            this.rptDeveloper.SendToBack();

            // With the designer values, the viewer sits at (2, 80) at 759×342, so the margins are
            // 0 and 78. It moves to (2, 2) and grows to 759×420, filling the space behind the
            // filter box that was just brought to the front.
            int margemEsquerda = (rptDeveloper.Location.X)-2;
            int margemSuperior = (rptDeveloper.Location.Y)-2;

            this.rptDeveloper.Location = new Point(rptDeveloper.Location.X - margemEsquerda, rptDeveloper.Location.Y - margemSuperior);
            this.rptDeveloper.Size = new Size(rptDeveloper.Size.Width+margemEsquerda, rptDeveloper.Height + margemSuperior);

            // Keeps the show-filters button 102 px left of the form's outer right edge.
            this.btnShowFiltros.Location = new Point(this.Width - 102, this.btnShowFiltros.Location.Y);
        }

        /// <summary>
        /// Evento Click btnFiltrar
        /// </summary>
        /// <param name="sender">Objeto recebido</param>
        /// <param name="e">e</param>
        private void btnFiltrar_Click_Local(object sender, EventArgs e)
        {
            // The progress window is shown asynchronously while filtering runs synchronously here.
            // The finally block closes it even if filtering fails.
            try
            {
                frm = new Progresso.FrmProgresso(this.Location, this.Width);
                frm.ShowAsync();
                Filtrar_Thread();
            }
            finally
            {
                if (frm != null)
                    frm.Finalizar();
            }
        }

        /// <summary>
        /// Executa o processo Filtrar
        /// </summary>
        private void Filtrar_Thread()
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // Invoke moves Filtrar onto the UI thread when this runs off it. Any exception
                // ends in a message box, and the cursor is reset in every case.
                if (this.InvokeRequired)
                {
                    Invoke(new EventVoid(Filtrar));
                }
                else
                    Filtrar();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void FrmModeloRelatorioComFiltro_KeyDown(object sender, KeyEventArgs e)
        {
            // The shortcut matches the button's tooltip and passes null for sender and e.
            if ((e.Control && e.KeyCode == Keys.F) ||
                    (e.KeyCode == Keys.F3))
            {
                if (gbxFiltros.Enabled)
                    this.btnFiltrar_Click_Local(null, null);
            }
        }

        private void btnShowFiltros_Click(object sender, EventArgs e)
        {
            this.gbxFiltros.Show();
        }

        private void gbxFiltros_DoubleClick(object sender, EventArgs e)
        {
            if (this.gbxFiltros.Visible)
                this.gbxFiltros.Hide();
            else
                this.gbxFiltros.Show();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each SetChildIndex call moves a control to the front. The final order, front to back, is
        /// pnlDefault, btnShowFiltros, rptDeveloper, gbxFiltros, until OnShown reorders them.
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
            this.gbxFiltros.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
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
    }
}
