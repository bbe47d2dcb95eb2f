/*
 * Shows the sync state of the single ClsNortaNia instance: bindings on bdsNortaNia turn the
 * play/stop buttons and group boxes on or off, the date labels show the last operation times, and
 * the grid lists the instance's Log. The two sync handlers can be called from any thread; they
 * move to the UI thread and then refresh the bindings. Closing the form only hides it, and
 * clicking the tray icon asks the user's profile to open it again.
 */
using JalneRo.NortaNia;
using FenvoVex.Componentes;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalneRo.NortaNia
{
    /// <summary>
    ///     Módulo de sincronização automática do Stand Alone.
    /// </summary>
    [Obsolete("Sincronização automática do StandAlone foi descontinuada.")]
    public class FrmNortaNia : Form
    {
        private ButtonDefault btnPlayVendas;
        private GroupBoxDefault groupBoxDefault1;
        private ButtonDefault btnStopVendas;
        private GroupBoxDefault groupBoxDefault2;
        private ButtonDefault btnStopProdutos;
        private ButtonDefault btnPlayProdutos;
        private DataGridViewChange dtgLog;
        private LabelDefault lblVendasData;
        private LabelDefault lblProdutosData;
        /// <summary>
        /// Holds the ClsNortaNia instance; bdsNortaNiaLog is chained to it, so resetting this one
        /// also refreshes the log grid.
        /// </summary>
        private BindingSource bdsNortaNia;
        private BindingSource bdsNortaNiaLog;
        private DataGridViewTextBoxColumnDefault descricaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault dataDataGridViewTextBoxColumn;
        private static NotifyIcon CTicon = new NotifyIcon();
        private static ContextMenu contextMenu = new ContextMenu();
        private CheckBox chkOnLine;
        public NotifyIcon notifyIcon;
        private IContainer components = null;
        #region .  Construtor   .

        /// <summary>
        ///     Inicializa o FrmNortaNia.
        /// </summary>
        public FrmNortaNia()
        {
            InitializeComponent();

            try
            {
                // The binding source was typed at design time with ClsNortaNia; here it gets the
                // live instance. If that fails, the form stays open without data.
                bdsNortaNia.DataSource = ClsNortaNia.GetInstancia();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK);
            }
        }

        #endregion

        #region .   Eventos NortaNia .

        /// <summary>
        /// The item and operation arguments are ignored; each call only triggers a full refresh of
        /// the bindings.
        /// </summary>
        private void FrmNortaNia_StandAloneProdutoSincronizado(
            object pItem,
            StandAlone.OperacaoStandAlone pOperacao)
        {
            // Invoke throws if the form has no window handle yet, so events that arrive before the
            // form is shown are dropped. dtgLog is on the form's thread, so its InvokeRequired
            // answer holds for the form too.
            if (IsHandleCreated)
                if (dtgLog.InvokeRequired)
                    Invoke(
                        new
                            EventHandler(Invoke_StandAloneProdutoSincronizado));
                else
                    Invoke_StandAloneProdutoSincronizado(null, null);
        }

        /// <param name="sender">Objeto que chamou o método.</param>
        /// <param name="e">EventArgs.</param>
        public void Invoke_StandAloneProdutoSincronizado(object sender,
                                                         EventArgs e)
        {
            // ResetBindings(false) re-reads every bound value, because only the values changed and
            // not the property list. MoveFirst then puts the log grid back on its first row.
            bdsNortaNia.ResetBindings(false);
            bdsNortaNiaLog.MoveFirst();
        }

        /// <summary>
        /// Does the same work as the product handler but through its own Invoke target, so both
        /// events refresh the bindings in the same way.
        /// </summary>
        private void NortaNiaEstacaoChanged(ClsNortaNia pEstacao)
        {
            if (IsHandleCreated)
                if (dtgLog.InvokeRequired)
                    Invoke(
                        new
                        EventHandler(Invoke_SincronizacaoFinalizada));
                else
                    Invoke_SincronizacaoFinalizada(null, null);
        }
        /// <param name="sender">Objeto que chamou o método.</param>
        /// <param name="e">EventArgs.</param>
        public void Invoke_SincronizacaoFinalizada(object sender, EventArgs e)
        {
            bdsNortaNia.ResetBindings(false);
            bdsNortaNiaLog.MoveFirst();
        }

        #endregion

        #region .   Eventos do Formulário    .

        #region Vendas

        private void btnPlayVendas_Click(object sender, EventArgs e)
        {
        }

        #endregion

        private void btnStopVendas_Click(object sender, EventArgs e)
        {
        }

        #region Produtos

        private void btnPlayProdutos_Click(object sender, EventArgs e)
        {
        }

        #endregion

        private void btnStopProdutos_Click(object sender, EventArgs e)
        {
        }



        #endregion
        #region .   Eventos NotifyIcon   .
        private void FrmNortaNia_FormClosed(object sender,
                                            FormClosedEventArgs e)
        {
        }



        /// <param name="sender">Objeto que chamou o método.</param>
        /// <param name="e">EventArgs.</param>
        private void FrmNortaNia_FormClosing(object sender,
                                             FormClosingEventArgs e)
        {
            // Cancelling the close keeps the instance and its bindings alive. The form is hidden
            // and the tray icon becomes the way back in. Fechar also ends here, so it hides the
            // form too.
            e.Cancel = true;
            Hide();
            notifyIcon.Visible = true;
        }

        /// <param name="sender">Objeto que chamou o método.</param>
        /// <param name="e">EventArgs.</param>
        private void notifyIcon_Click(object sender, EventArgs e)
        {
            // The profile decides whether this form is shown. Any error it throws is shown in a
            // message box instead of escaping the click.
            try
            {
                (Padroes.ClsConfig.Usuario.GetPerfil()).AcessarNortaNia(this);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        #endregion
        #region .   Métodos    .
        public void Fechar()
        {
            // When called from a worker thread, Fechar moves to the UI thread through
            // Invoke_Fechar. That method calls Fechar again, and on the UI thread it reaches
            // Close.
            if (dtgLog.InvokeRequired)
            {
                dtgLog.Invoke(
                    new
                    EventHandler(Invoke_Fechar));
            }
            else
            {
                Close();
            }
        }

        /// <summary>
        ///     Fechar da thread.
        /// </summary>
        /// <param name="sender">Objeto que chamou o método.</param>
        /// <param name="e">EventArgs.</param>
        private void
            Invoke_Fechar(object sender, EventArgs e)
        {
            Fechar();
        }
        #endregion

        #region .   Designer    .

        /// <summary>
        /// components owns the tray icon and both binding sources, so disposing it also removes the
        /// icon from the tray.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// bdsNortaNiaLog takes the Log member of bdsNortaNia, so the grid shows the current item's
        /// log. Play buttons bind to NotSinc*, stop buttons to Sinc*, and both group boxes to
        /// OnLine. The labels format their dates with "G". chkOnLine has AutoCheck off, so it only
        /// shows OnLine and the user cannot change it.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmNortaNia));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            notifyIcon = new NotifyIcon(components);
            btnPlayVendas = new ButtonDefault();
            bdsNortaNia = new BindingSource(components);
            groupBoxDefault1 = new GroupBoxDefault();
            lblVendasData = new LabelDefault();
            btnStopVendas = new ButtonDefault();
            groupBoxDefault2 = new GroupBoxDefault();
            lblProdutosData = new LabelDefault();
            btnStopProdutos = new ButtonDefault();
            btnPlayProdutos = new ButtonDefault();
            dtgLog = new DataGridViewChange();
            descricaoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumnDefault();
            dataDataGridViewTextBoxColumn = new DataGridViewTextBoxColumnDefault();
            bdsNortaNiaLog = new BindingSource(components);
            chkOnLine = new CheckBox();
            ((ISupportInitialize)bdsNortaNia).BeginInit();
            groupBoxDefault1.SuspendLayout();
            groupBoxDefault2.SuspendLayout();
            ((ISupportInitialize)dtgLog).BeginInit();
            ((ISupportInitialize)bdsNortaNiaLog).BeginInit();
            SuspendLayout();
            // 
            // notifyIcon
            // 
            notifyIcon.BalloonTipIcon = ToolTipIcon.Info;
            notifyIcon.BalloonTipText = "NortaNia Balloon";
            notifyIcon.BalloonTipTitle = "NortaNia Title";
            notifyIcon.Icon = (Icon)resources.GetObject("notifyIcon.Icon");
            notifyIcon.Text = "NortaNia";
            notifyIcon.Visible = true;
            notifyIcon.Click += new EventHandler(notifyIcon_Click);
            // 
            // btnPlayVendas
            // 
            btnPlayVendas.AutoState_User = true;
            btnPlayVendas.DataBindings.Add(new Binding("Enabled", bdsNortaNia, "NotSincVendas", true));
            btnPlayVendas.EnabledAnteriorBusca = false;
            btnPlayVendas.Location = new Point(20, 22);
            btnPlayVendas.Name = "btnPlayVendas";
            btnPlayVendas.Size = new Size(40, 40);
            btnPlayVendas.TabIndex = 3;
            btnPlayVendas.Text = "play";
            btnPlayVendas.UseVisualStyleBackColor = true;
            btnPlayVendas.Click += new EventHandler(btnPlayVendas_Click);
            // 
            // bdsNortaNia
            // 
            bdsNortaNia.DataSource = typeof(ClsNortaNia);
            // 
            // groupBoxDefault1
            // 
            groupBoxDefault1.AutoState_User = true;
            groupBoxDefault1.Controls.Add(lblVendasData);
            groupBoxDefault1.Controls.Add(btnStopVendas);
            groupBoxDefault1.Controls.Add(btnPlayVendas);
            groupBoxDefault1.DataBindings.Add(new Binding("Enabled", bdsNortaNia, "OnLine", true));
            groupBoxDefault1.EnabledAnteriorBusca = false;
            groupBoxDefault1.Location = new Point(14, 7);
            groupBoxDefault1.Name = "groupBoxDefault1";
            groupBoxDefault1.Size = new Size(233, 76);
            groupBoxDefault1.TabIndex = 4;
            groupBoxDefault1.TabStop = false;
            groupBoxDefault1.Text = "Vendas";
            // 
            // lblVendasData
            // 
            lblVendasData.AutoSize = true;
            lblVendasData.AutoState_User = true;
            lblVendasData.BackColor = Color.Transparent;
            lblVendasData.DataBindings.Add(new Binding("Text", bdsNortaNia, "UltimaOperacaoVendas", true, DataSourceUpdateMode.Never, null, "G"));
            lblVendasData.EnabledAnteriorBusca = false;
            lblVendasData.Location = new Point(116, 36);
            lblVendasData.Name = "lblVendasData";
            lblVendasData.Size = new Size(0, 13);
            lblVendasData.TabIndex = 4;
            // 
            // btnStopVendas
            // 
            btnStopVendas.AutoState_User = true;
            btnStopVendas.DataBindings.Add(new Binding("Enabled", bdsNortaNia, "SincVendas", true));
            btnStopVendas.EnabledAnteriorBusca = false;
            btnStopVendas.Location = new Point(66, 22);
            btnStopVendas.Name = "btnStopVendas";
            btnStopVendas.Size = new Size(40, 40);
            btnStopVendas.TabIndex = 3;
            btnStopVendas.Text = "stop";
            btnStopVendas.UseVisualStyleBackColor = true;
            btnStopVendas.Click += new EventHandler(btnStopVendas_Click);
            // 
            // groupBoxDefault2
            // 
            groupBoxDefault2.AutoState_User = true;
            groupBoxDefault2.Controls.Add(lblProdutosData);
            groupBoxDefault2.Controls.Add(btnStopProdutos);
            groupBoxDefault2.Controls.Add(btnPlayProdutos);
            groupBoxDefault2.DataBindings.Add(new Binding("Enabled", bdsNortaNia, "OnLine", true));
            groupBoxDefault2.EnabledAnteriorBusca = false;
            groupBoxDefault2.Location = new Point(253, 7);
            groupBoxDefault2.Name = "groupBoxDefault2";
            groupBoxDefault2.Size = new Size(233, 76);
            groupBoxDefault2.TabIndex = 4;
            groupBoxDefault2.TabStop = false;
            groupBoxDefault2.Text = "Produtos";
            // 
            // lblProdutosData
            // 
            lblProdutosData.AutoSize = true;
            lblProdutosData.AutoState_User = true;
            lblProdutosData.BackColor = Color.Transparent;
            lblProdutosData.DataBindings.Add(new Binding("Text", bdsNortaNia, "UltimaOperacaoProdutos", true, DataSourceUpdateMode.OnValidation, null, "G"));
            lblProdutosData.EnabledAnteriorBusca = false;
            lblProdutosData.Location = new Point(116, 36);
            lblProdutosData.Name = "lblProdutosData";
            lblProdutosData.Size = new Size(0, 13);
            lblProdutosData.TabIndex = 4;
            // 
            // btnStopProdutos
            // 
            btnStopProdutos.AutoState_User = true;
            btnStopProdutos.DataBindings.Add(new Binding("Enabled", bdsNortaNia, "SincProdutos", true));
            btnStopProdutos.EnabledAnteriorBusca = false;
            btnStopProdutos.Location = new Point(66, 22);
            btnStopProdutos.Name = "btnStopProdutos";
            btnStopProdutos.Size = new Size(40, 40);
            btnStopProdutos.TabIndex = 3;
            btnStopProdutos.Text = "stop";
            btnStopProdutos.UseVisualStyleBackColor = true;
            btnStopProdutos.Click += new EventHandler(btnStopProdutos_Click);
            // 
            // btnPlayProdutos
            // 
            btnPlayProdutos.AutoState_User = true;
            btnPlayProdutos.DataBindings.Add(new Binding("Enabled", bdsNortaNia, "NotSincProdutos", true));
            btnPlayProdutos.EnabledAnteriorBusca = false;
            btnPlayProdutos.Location = new Point(20, 22);
            btnPlayProdutos.Name = "btnPlayProdutos";
            btnPlayProdutos.Size = new Size(40, 40);
            btnPlayProdutos.TabIndex = 3;
            btnPlayProdutos.Text = "play";
            btnPlayProdutos.UseVisualStyleBackColor = true;
            btnPlayProdutos.Click += new EventHandler(btnPlayProdutos_Click);
            // 
            // dtgLog
            // 
            dtgLog.AllowUserToAddRows = false;
            dtgLog.AllowUserToAlterStructOnReadOnly_User = false;
            dtgLog.AllowUserToResizeRows = false;
            dtgLog.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dtgLog.AutoGenerateColumns = false;
            dtgLog.AutoState_User = true;
            dtgLog.BackgroundColor = Color.AliceBlue;
            dtgLog.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dtgLog.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dtgLog.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dtgLog.Columns.AddRange(new DataGridViewColumn[]
            {
                descricaoDataGridViewTextBoxColumn,
                dataDataGridViewTextBoxColumn
            });
            dtgLog.DataSource = bdsNortaNiaLog;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(238, 239, 247);
            dataGridViewCellStyle2.SelectionForeColor = Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dtgLog.DefaultCellStyle = dataGridViewCellStyle2;
            dtgLog.EnabledAnteriorBusca = false;
            dtgLog.Location = new Point(14, 89);
            dtgLog.Name = "dtgLog";
            dtgLog.RightToLeft = RightToLeft.No;
            dtgLog.RowHeadersWidth = 25;
            dtgLog.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dtgLog.Size = new Size(472, 341);
            dtgLog.StandardTab = true;
            dtgLog.TabIndex = 5;
            // 
            // descricaoDataGridViewTextBoxColumn
            // 
            descricaoDataGridViewTextBoxColumn.DataPropertyName = "Descricao";
            descricaoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            descricaoDataGridViewTextBoxColumn.HeaderText = "Descrição";
            descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
            descricaoDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            descricaoDataGridViewTextBoxColumn.Width = 300;
            // 
            // dataDataGridViewTextBoxColumn
            // 
            dataDataGridViewTextBoxColumn.DataPropertyName = "Data";
            dataDataGridViewTextBoxColumn.ExportarParaExcel = true;
            dataDataGridViewTextBoxColumn.HeaderText = "Data";
            dataDataGridViewTextBoxColumn.Name = "dataDataGridViewTextBoxColumn";
            dataDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            // 
            // bdsNortaNiaLog
            // 
            bdsNortaNiaLog.DataMember = "Log";
            bdsNortaNiaLog.DataSource = bdsNortaNia;
            // 
            // chkOnLine
            // 
            chkOnLine.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            chkOnLine.AutoCheck = false;
            chkOnLine.AutoSize = true;
            chkOnLine.DataBindings.Add(new Binding("Checked", bdsNortaNia, "OnLine", true));
            chkOnLine.Location = new Point(14, 437);
            chkOnLine.Name = "chkOnLine";
            chkOnLine.Size = new Size(63, 17);
            chkOnLine.TabIndex = 6;
            chkOnLine.Text = "On Line";
            chkOnLine.UseVisualStyleBackColor = true;
            // 
            // FrmNortaNia
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(498, 458);
            Controls.Add(chkOnLine);
            Controls.Add(dtgLog);
            Controls.Add(groupBoxDefault2);
            Controls.Add(groupBoxDefault1);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmNortaNia";
            ShowIcon = false;
            ShowInTaskbar = false;
            Text = "NortaNia";
            TopMost = true;
            FormClosing += new FormClosingEventHandler(FrmNortaNia_FormClosing);
            FormClosed += new FormClosedEventHandler(FrmNortaNia_FormClosed);
            ((ISupportInitialize)bdsNortaNia).EndInit();
            groupBoxDefault1.ResumeLayout(false);
            groupBoxDefault1.PerformLayout();
            groupBoxDefault2.ResumeLayout(false);
            groupBoxDefault2.PerformLayout();
            ((ISupportInitialize)dtgLog).EndInit();
            ((ISupportInitialize)bdsNortaNiaLog).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
