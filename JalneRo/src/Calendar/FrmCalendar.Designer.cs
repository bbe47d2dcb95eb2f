using JalneRo.Financeiro.Adm;
using System;
using System.Windows.Forms;
using System.Windows.Forms.Calendar;

namespace JalneRo.Calendar
{
    partial class FrmCalendar
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            CalendarHighlightRange calendarHighlightRange2 = new CalendarHighlightRange();
            CalendarHighlightRange calendarHighlightRange3 = new CalendarHighlightRange();
            CalendarHighlightRange calendarHighlightRange4 = new CalendarHighlightRange();
            CalendarHighlightRange calendarHighlightRange5 = new CalendarHighlightRange();
            CalendarHighlightRange calendarHighlightRange1 = new CalendarHighlightRange();
            this.panelDefault1 = new FenvoVex.Componentes.PanelDefault();
            this.calendar = new System.Windows.Forms.Calendar.Calendar();
            this.cmsDias = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.visualizarTodosDesteDiaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmNovoLancamento = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.splitterDefault1 = new FenvoVex.Componentes.SplitterDefault();
            this.monthView = new System.Windows.Forms.Calendar.MonthView();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.comboBoxDefault1 = new FenvoVex.Componentes.ComboBoxDefault();
            this.bdsCalendar = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.panelDefault4 = new FenvoVex.Componentes.PanelDefault();
            this.chkAniversarios = new System.Windows.Forms.CheckBox();
            this.panelDefault3 = new FenvoVex.Componentes.PanelDefault();
            this.chkContasReceber = new System.Windows.Forms.CheckBox();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.panelDefault2 = new FenvoVex.Componentes.PanelDefault();
            this.chkContasPagar = new System.Windows.Forms.CheckBox();
            this.chkAbrirAoIniciar = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkAgrupadas = new System.Windows.Forms.CheckBox();
            this.chkAtivos = new System.Windows.Forms.CheckBox();
            this.panelDefault1.SuspendLayout();
            this.cmsDias.SuspendLayout();
            this.groupBoxDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCalendar)).BeginInit();
            this.groupBoxDefault2.SuspendLayout();
            this.panelDefault4.SuspendLayout();
            this.panelDefault3.SuspendLayout();
            this.panelDefault2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 444);
            this.pnlDefault.Size = new System.Drawing.Size(865, 30);
            // 
            // panelDefault1
            // 
            this.panelDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelDefault1.AutoScroll = true;
            this.panelDefault1.AutoState_User = true;
            this.panelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.panelDefault1.Controls.Add(this.calendar);
            this.panelDefault1.Controls.Add(this.splitterDefault1);
            this.panelDefault1.Controls.Add(this.monthView);
            this.panelDefault1.EnabledAnteriorBusca = false;
            this.panelDefault1.Location = new System.Drawing.Point(0, 4);
            this.panelDefault1.Name = "panelDefault1";
            this.panelDefault1.Size = new System.Drawing.Size(862, 380);
            this.panelDefault1.TabIndex = 18;
            // 
            // calendar
            // 
            this.calendar.AllowItemEdit = false;
            this.calendar.AllowItemResize = false;
            this.calendar.AllowNew = false;
            this.calendar.ContextMenuStrip = this.cmsDias;
            this.calendar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.calendar.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            calendarHighlightRange2.DayOfWeek = System.DayOfWeek.Monday;
            calendarHighlightRange2.EndTime = System.TimeSpan.Parse("17:00:00");
            calendarHighlightRange2.StartTime = System.TimeSpan.Parse("08:00:00");
            calendarHighlightRange3.DayOfWeek = System.DayOfWeek.Tuesday;
            calendarHighlightRange3.EndTime = System.TimeSpan.Parse("17:00:00");
            calendarHighlightRange3.StartTime = System.TimeSpan.Parse("08:00:00");
            calendarHighlightRange4.DayOfWeek = System.DayOfWeek.Wednesday;
            calendarHighlightRange4.EndTime = System.TimeSpan.Parse("17:00:00");
            calendarHighlightRange4.StartTime = System.TimeSpan.Parse("08:00:00");
            calendarHighlightRange5.DayOfWeek = System.DayOfWeek.Thursday;
            calendarHighlightRange5.EndTime = System.TimeSpan.Parse("17:00:00");
            calendarHighlightRange5.StartTime = System.TimeSpan.Parse("08:00:00");
            calendarHighlightRange1.DayOfWeek = System.DayOfWeek.Friday;
            calendarHighlightRange1.EndTime = System.TimeSpan.Parse("17:00:00");
            calendarHighlightRange1.StartTime = System.TimeSpan.Parse("08:00:00");
            this.calendar.HighlightRanges = new System.Windows.Forms.Calendar.CalendarHighlightRange[] {
        calendarHighlightRange2,
        calendarHighlightRange3,
        calendarHighlightRange4,
        calendarHighlightRange5,
        calendarHighlightRange1};
            this.calendar.Location = new System.Drawing.Point(189, 0);
            this.calendar.Name = "calendar";
            this.calendar.Size = new System.Drawing.Size(673, 380);
            this.calendar.TabIndex = 1;
            this.calendar.Text = "calendar1";
            this.calendar.DayHeaderClick += new System.Windows.Forms.Calendar.Calendar.CalendarDayEventHandler(this.calendar_DayHeaderClick);
            this.calendar.DayBodyDoubleClick += new System.Windows.Forms.Calendar.Calendar.CalendarDayEventHandler(this.calendar_DayBodyDoubleClick);
            this.calendar.ItemCreating += new System.Windows.Forms.Calendar.Calendar.CalendarItemCancelEventHandler(this.calendar_ItemCreating);
            this.calendar.ItemDoubleClick += new System.Windows.Forms.Calendar.Calendar.CalendarItemEventHandler(this.calendar_ItemDoubleClick);
            this.calendar.ItemSelected += new System.Windows.Forms.Calendar.Calendar.CalendarItemEventHandler(this.calendar1_ItemSelected);
            // 
            // cmsDias
            // 
            this.cmsDias.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.visualizarTodosDesteDiaToolStripMenuItem,
            this.tsmNovoLancamento});
            this.cmsDias.Name = "cmsDias";
            this.cmsDias.Size = new System.Drawing.Size(239, 48);
            // 
            // visualizarTodosDesteDiaToolStripMenuItem
            // 
            this.visualizarTodosDesteDiaToolStripMenuItem.Name = "visualizarTodosDesteDiaToolStripMenuItem";
            this.visualizarTodosDesteDiaToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.visualizarTodosDesteDiaToolStripMenuItem.Text = "Visualizar todos deste dia";
            this.visualizarTodosDesteDiaToolStripMenuItem.Click += new System.EventHandler(this.visualizarTodosDesteDiaToolStripMenuItem_Click);
            // 
            // tsmNovoLancamento
            // 
            this.tsmNovoLancamento.Name = "tsmNovoLancamento";
            this.tsmNovoLancamento.Size = new System.Drawing.Size(238, 22);
            this.tsmNovoLancamento.Text = "Novo lançamento para este dia";
            this.tsmNovoLancamento.Click += new System.EventHandler(this.tsmNovoLancamento_Click);
            // 
            // splitterDefault1
            // 
            this.splitterDefault1.AutoState_User = false;
            this.splitterDefault1.EnabledAnteriorBusca = false;
            this.splitterDefault1.Location = new System.Drawing.Point(184, 0);
            this.splitterDefault1.Name = "splitterDefault1";
            this.splitterDefault1.Size = new System.Drawing.Size(5, 380);
            this.splitterDefault1.TabIndex = 0;
            this.splitterDefault1.TabStop = false;
            // 
            // monthView
            // 
            this.monthView.ArrowsColor = System.Drawing.SystemColors.Window;
            this.monthView.ArrowsSelectedColor = System.Drawing.Color.Gold;
            this.monthView.DayBackgroundColor = System.Drawing.Color.Empty;
            this.monthView.DayGrayedText = System.Drawing.SystemColors.GrayText;
            this.monthView.DaySelectedBackgroundColor = System.Drawing.SystemColors.Highlight;
            this.monthView.DaySelectedColor = System.Drawing.SystemColors.WindowText;
            this.monthView.DaySelectedTextColor = System.Drawing.SystemColors.HighlightText;
            this.monthView.Dock = System.Windows.Forms.DockStyle.Left;
            this.monthView.ItemPadding = new System.Windows.Forms.Padding(2);
            this.monthView.Location = new System.Drawing.Point(0, 0);
            this.monthView.MaxSelectionCount = 35;
            this.monthView.MonthTitleColor = System.Drawing.SystemColors.ActiveCaption;
            this.monthView.MonthTitleColorInactive = System.Drawing.SystemColors.InactiveCaption;
            this.monthView.MonthTitleTextColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.monthView.MonthTitleTextColorInactive = System.Drawing.SystemColors.InactiveCaptionText;
            this.monthView.Name = "monthView";
            this.monthView.Size = new System.Drawing.Size(184, 380);
            this.monthView.TabIndex = 0;
            this.monthView.Text = "monthView1";
            this.monthView.TodayBorderColor = System.Drawing.Color.Maroon;
            this.monthView.SelectionChanged += new System.EventHandler(this.monthView1_SelectionChanged);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxDefault1.Controls.Add(this.comboBoxDefault1);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(2, 390);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(220, 48);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Text = "Visualização";
            // 
            // comboBoxDefault1
            // 
            this.comboBoxDefault1.AutoState_User = false;
            this.comboBoxDefault1.BackColor = System.Drawing.Color.AliceBlue;
            this.comboBoxDefault1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsCalendar, "Visualizacao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comboBoxDefault1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDefault1.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDefault1.EnabledAnteriorBusca = false;
            this.comboBoxDefault1.FormattingEnabled = true;
            this.comboBoxDefault1.Location = new System.Drawing.Point(6, 18);
            this.comboBoxDefault1.Name = "comboBoxDefault1";
            this.comboBoxDefault1.ReadOnly_User = false;
            this.comboBoxDefault1.Size = new System.Drawing.Size(208, 21);
            this.comboBoxDefault1.TabIndex = 0;
            this.comboBoxDefault1.SelectedIndexChanged += new System.EventHandler(this.comboBoxDefault1_SelectedIndexChanged);
            // 
            // bdsCalendar
            // 
            this.bdsCalendar.DataSource = typeof(JalneRo.Calendar.ClsConfigCalendar);
            this.bdsCalendar.SupportsSorting_User = true;
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxDefault2.Controls.Add(this.labelDefault3);
            this.groupBoxDefault2.Controls.Add(this.labelDefault2);
            this.groupBoxDefault2.Controls.Add(this.panelDefault4);
            this.groupBoxDefault2.Controls.Add(this.panelDefault3);
            this.groupBoxDefault2.Controls.Add(this.labelDefault1);
            this.groupBoxDefault2.Controls.Add(this.panelDefault2);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(227, 390);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(375, 48);
            this.groupBoxDefault2.TabIndex = 1;
            this.groupBoxDefault2.TabStop = false;
            this.groupBoxDefault2.Text = "Legenda";
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(288, 23);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(64, 13);
            this.labelDefault3.TabIndex = 2;
            this.labelDefault3.Text = "Aniversários";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(160, 21);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(88, 13);
            this.labelDefault2.TabIndex = 1;
            this.labelDefault2.Text = "Contas a receber";
            // 
            // panelDefault4
            // 
            this.panelDefault4.AutoState_User = true;
            this.panelDefault4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(190)))));
            this.panelDefault4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDefault4.Controls.Add(this.chkAniversarios);
            this.panelDefault4.EnabledAnteriorBusca = false;
            this.panelDefault4.Location = new System.Drawing.Point(262, 18);
            this.panelDefault4.Name = "panelDefault4";
            this.panelDefault4.Size = new System.Drawing.Size(23, 21);
            this.panelDefault4.TabIndex = 0;
            // 
            // chkAniversarios
            // 
            this.chkAniversarios.AutoSize = true;
            this.chkAniversarios.Checked = true;
            this.chkAniversarios.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAniversarios.Location = new System.Drawing.Point(4, 3);
            this.chkAniversarios.Name = "chkAniversarios";
            this.chkAniversarios.Size = new System.Drawing.Size(15, 14);
            this.chkAniversarios.TabIndex = 0;
            this.chkAniversarios.UseVisualStyleBackColor = true;
            this.chkAniversarios.CheckStateChanged += new System.EventHandler(this.chkContasPagar_CheckedChanged);
            // 
            // panelDefault3
            // 
            this.panelDefault3.AutoState_User = true;
            this.panelDefault3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(225)))), ((int)(((byte)(250)))));
            this.panelDefault3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDefault3.Controls.Add(this.chkContasReceber);
            this.panelDefault3.EnabledAnteriorBusca = false;
            this.panelDefault3.Location = new System.Drawing.Point(134, 18);
            this.panelDefault3.Name = "panelDefault3";
            this.panelDefault3.Size = new System.Drawing.Size(23, 21);
            this.panelDefault3.TabIndex = 0;
            // 
            // chkContasReceber
            // 
            this.chkContasReceber.AutoSize = true;
            this.chkContasReceber.Checked = true;
            this.chkContasReceber.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkContasReceber.Location = new System.Drawing.Point(4, 3);
            this.chkContasReceber.Name = "chkContasReceber";
            this.chkContasReceber.Size = new System.Drawing.Size(15, 14);
            this.chkContasReceber.TabIndex = 0;
            this.chkContasReceber.UseVisualStyleBackColor = true;
            this.chkContasReceber.CheckStateChanged += new System.EventHandler(this.chkContasPagar_CheckedChanged);
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(37, 21);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(79, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Contas a pagar";
            // 
            // panelDefault2
            // 
            this.panelDefault2.AutoState_User = true;
            this.panelDefault2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.panelDefault2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDefault2.Controls.Add(this.chkContasPagar);
            this.panelDefault2.EnabledAnteriorBusca = false;
            this.panelDefault2.Location = new System.Drawing.Point(11, 18);
            this.panelDefault2.Name = "panelDefault2";
            this.panelDefault2.Size = new System.Drawing.Size(23, 21);
            this.panelDefault2.TabIndex = 0;
            // 
            // chkContasPagar
            // 
            this.chkContasPagar.AutoSize = true;
            this.chkContasPagar.Checked = true;
            this.chkContasPagar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkContasPagar.Location = new System.Drawing.Point(4, 3);
            this.chkContasPagar.Name = "chkContasPagar";
            this.chkContasPagar.Size = new System.Drawing.Size(15, 14);
            this.chkContasPagar.TabIndex = 0;
            this.chkContasPagar.UseVisualStyleBackColor = true;
            this.chkContasPagar.CheckStateChanged += new System.EventHandler(this.chkContasPagar_CheckedChanged);
            // 
            // chkAbrirAoIniciar
            // 
            this.chkAbrirAoIniciar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.chkAbrirAoIniciar.AutoSize = true;
            this.chkAbrirAoIniciar.Checked = true;
            this.chkAbrirAoIniciar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAbrirAoIniciar.Location = new System.Drawing.Point(8, 19);
            this.chkAbrirAoIniciar.Name = "chkAbrirAoIniciar";
            this.chkAbrirAoIniciar.Size = new System.Drawing.Size(117, 17);
            this.chkAbrirAoIniciar.TabIndex = 0;
            this.chkAbrirAoIniciar.Text = "Abrir com o sistema";
            this.chkAbrirAoIniciar.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.chkAgrupadas);
            this.groupBox1.Controls.Add(this.chkAtivos);
            this.groupBox1.Controls.Add(this.chkAbrirAoIniciar);
            this.groupBox1.Location = new System.Drawing.Point(608, 390);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(254, 48);
            this.groupBox1.TabIndex = 19;
            this.groupBox1.TabStop = false;
            // 
            // chkAgrupadas
            // 
            this.chkAgrupadas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.chkAgrupadas.AutoSize = true;
            this.chkAgrupadas.Checked = true;
            this.chkAgrupadas.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAgrupadas.Location = new System.Drawing.Point(191, 19);
            this.chkAgrupadas.Name = "chkAgrupadas";
            this.chkAgrupadas.Size = new System.Drawing.Size(57, 17);
            this.chkAgrupadas.TabIndex = 2;
            this.chkAgrupadas.Text = "Agrup.";
            this.chkAgrupadas.UseVisualStyleBackColor = true;
            this.chkAgrupadas.CheckStateChanged += new System.EventHandler(this.checkBox1_CheckStateChanged);
            // 
            // chkAtivos
            // 
            this.chkAtivos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.chkAtivos.AutoSize = true;
            this.chkAtivos.Checked = true;
            this.chkAtivos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAtivos.Location = new System.Drawing.Point(129, 19);
            this.chkAtivos.Name = "chkAtivos";
            this.chkAtivos.Size = new System.Drawing.Size(55, 17);
            this.chkAtivos.TabIndex = 1;
            this.chkAtivos.Text = "Ativos";
            this.chkAtivos.UseVisualStyleBackColor = true;
            this.chkAtivos.CheckStateChanged += new System.EventHandler(this.chkAtivos_CheckStateChanged);
            // 
            // FrmCalendar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(865, 474);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panelDefault1);
            this.Controls.Add(this.groupBoxDefault1);
            this.Controls.Add(this.groupBoxDefault2);
            this.MinimumSize = new System.Drawing.Size(881, 513);
            this.Name = "FrmCalendar";
            this.Text = "Calendário";
            this.ValidarControls = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmCalendar_FormClosed);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault2, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.panelDefault1, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.panelDefault1.ResumeLayout(false);
            this.cmsDias.ResumeLayout(false);
            this.groupBoxDefault1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bdsCalendar)).EndInit();
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            this.panelDefault4.ResumeLayout(false);
            this.panelDefault4.PerformLayout();
            this.panelDefault3.ResumeLayout(false);
            this.panelDefault3.PerformLayout();
            this.panelDefault2.ResumeLayout(false);
            this.panelDefault2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
        private FenvoVex.Componentes.PanelDefault panelDefault1;
        private FenvoVex.Componentes.SplitterDefault splitterDefault1;
        private System.Windows.Forms.Calendar.MonthView monthView;
        private System.Windows.Forms.Calendar.Calendar calendar;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.ComboBoxDefault comboBoxDefault1;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.PanelDefault panelDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.PanelDefault panelDefault3;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.PanelDefault panelDefault4;
        private System.Windows.Forms.CheckBox chkAniversarios;
        private System.Windows.Forms.CheckBox chkContasReceber;
        private System.Windows.Forms.CheckBox chkContasPagar;
        private FenvoVex.Componentes.BindingSourceDefault bdsCalendar;
        private System.Windows.Forms.CheckBox chkAbrirAoIniciar;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ContextMenuStrip cmsDias;
        
        private System.Windows.Forms.ToolStripMenuItem visualizarTodosDesteDiaToolStripMenuItem;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmNovoLancamento;
        private System.Windows.Forms.CheckBox chkAtivos;
        private System.Windows.Forms.CheckBox chkAgrupadas;
    }
}
