/*
 * A Windows Forms window that signs the user in, lists routines and runs a chosen routine's SQL
 * script on PostgreSQL. The constructor authenticates the user and fills bdsRotinas, which drives
 * the grid, the labels and the log panel. The Executar button locks the list, starts a timer that
 * refreshes the elapsed time, and calls ClsRotinaDisplay.Executar on a worker thread. Executar
 * checks for an earlier log entry and the minimum version, then runs the script inside
 * ClsBDPostgreSQL.ExecutaTransacao and keeps that connection. The Cancelar button calls Cancelar
 * on a second thread, which sends pg_cancel_backend for the kept connection's ProcessID. Both
 * threads write to the panel through AtualizarPainelExecucao and restore the controls through
 * Invoke, using the shared emExecucao flag.
 */
using LinkRotinasCliente.Usuario;
using LinkRotinasFramework;
using Npgsql;
using FenvoVex.Componentes;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace LinkRotinasCliente
{
    public class FrmLinkRotinasCliente : FenvoVex.FrmModeloSimple
    {
        #region Propriedades
        /// <summary>
        /// Static so Executar can attach the authenticated user to the log entry.
        /// </summary>
        public static ClsAutenticacaoResult Result { get; private set; }
        /// <summary>
        /// BindingSource.Current is null when the list is empty, and the cast passes that null
        /// through. Each use reads the selection again, so the value stays stable only while the
        /// list panel is disabled.
        /// </summary>
        public ClsRotinaDisplay RotinaCurrent => (ClsRotinaDisplay)bdsRotinas.Current;
        /// <summary>
        /// Set to true on the UI thread before the worker starts and back to false in the worker's
        /// Invoke. The cancel handler reads it to choose which controls to re-enable.
        /// </summary>
        private bool emExecucao;
        #endregion

        #region Construtores
        /// <summary>
        /// The form opens in Visualizar mode. If authentication fails or loading throws, the
        /// exception leaves the constructor, so no usable form instance is produced.
        /// </summary>
        public FrmLinkRotinasCliente() : base(Eoperacao.Visualizar)
        {
            InitializeComponent();
            try
            {
                Result = FrmUsuarioAutenticacao.Show();
                // Opening continues only when authentication succeeded, by a user or by the
                // advanced options (no user); otherwise it aborts.
                if (!Result.Autenticado)
                    throw new OperationCanceledException();

                // Each loaded routine is wrapped in ClsRotinaDisplay so the bindings can reach the
                // display-only properties and the per-routine log.
                bdsRotinas.DataSource = ClsRotinasService.Get().Select(it => new ClsRotinaDisplay(it)).ToList();

                // Binds the panel's Rtf to the current routine, so the log text follows the
                // selected item.
                rtbPainelExecucao.DataBindings.Add(
                    "Rtf",
                    bdsRotinas,
                    "PainelExecucaoDisplay",
                    false,
                    DataSourceUpdateMode.OnPropertyChanged
                );
            }
            catch (OperationCanceledException)
            {
                // Cancellation is rethrown without showing a message box. Other errors are shown
                // and then rethrown so the form is not used half-built.
                throw;
            }
            catch (Exception ex)
            {
                // The error is shown here because the caller only receives the rethrown exception.
                FrmMensagem.ShowMsg(ex);
                throw;
            }
        }
        #endregion

        #region Métodos
        /// <summary>
        /// Clears the panel and writes the now-empty Rtf back to the routine, so the stored log
        /// also starts empty for the new run.
        /// </summary>
        private void LimparPainelExecucao()
        {
            rtbPainelExecucao.Clear();
            RotinaCurrent.PainelExecucaoDisplay = rtbPainelExecucao.Rtf;
        }
        private void AtualizarPainelExecucao(string status, Color color)
        {
            // Called from worker threads, so the append is marshalled to the UI thread first.
            if (InvokeRequired)
                Invoke(new Action(() => AtualizarPainelExecucao(status, color)));
            else
            {
                // Each line is the timestamp in dd/MM/yy HH:mm:ss form, " - ", the status, a space
                // and a newline, appended in the given color.
                rtbPainelExecucao.AppendText(DateTime.Now.ToString("dd/MM/yy HH:mm:ss") + " - " + status + " " + Environment.NewLine, color);
                // The panel's text is the routine's execution log: kept with it, shown again when it is selected.
                RotinaCurrent.PainelExecucaoDisplay = rtbPainelExecucao.Rtf;
            }
        }
        /// <summary>
        /// Any error raised before the worker starts, such as having no routine selected, is shown
        /// in a message box. Errors inside the worker are written to the panel instead.
        /// </summary>
        private void btnExecutar_Click(object sender, EventArgs e)
        {
            try
            {
                // This check runs before any control is changed, so a failed click leaves the form
                // as it was.
                if (RotinaCurrent == null)
                    throw new Exception("Nenhuma rotina selecionada.");

                LimparPainelExecucao();
                AtualizarPainelExecucao("Iniciando a execução da rotina...", Color.Black);
                // Locking the list keeps the current routine from changing while it executes or is
                // being cancelled.
                pnlListaRotinas.Enabled = false;
                btnExecutar.Enabled = false;
                btnCancelar.Enabled = true;
                // The flag is raised before the thread starts, so a Cancelar click that arrives
                // right away already sees a run in progress.
                emExecucao = true;

                // A Windows Forms timer ticks every 100 ms by default, so the elapsed label is
                // re-read about ten times per second.
                var timer = new System.Windows.Forms.Timer();
                // TempoExecucao changes without any notification, so the timer forces the label
                // binding to re-read it. A Windows Forms timer ticks on the UI thread.
                timer.Tick += (s1, e1) => lblTempoExecucao.DataBindings["Text"].ReadValue();
                timer.Start();

                // The script runs off the UI thread so the form stays responsive and Cancelar
                // stays clickable.
                new Thread(() =>
                {
                    try
                    {
                        try
                        {
                            // This call blocks the worker for the whole run, including the log
                            // check, the version check and the script itself.
                            RotinaCurrent.Executar();
                            AtualizarPainelExecucao("Rotina executada com sucesso", Color.Green);
                        }
                        catch (Exception ex)
                        {
                            // Only the message text is shown. A script the server cancels also
                            // ends up here, in red.
                            AtualizarPainelExecucao(ex.Message, Color.Red);
                        }
                    }
                    finally
                    {
                        // Control state can only be changed on the UI thread. The finally block
                        // ensures the list and buttons are restored on both success and failure.
                        Invoke(new Action(() =>
                        {
                            // Executar's finally block has already set the end time before this
                            // runs, so TempoExecucao is frozen once the timer stops.
                            timer.Stop();
                            emExecucao = false;
                            pnlListaRotinas.Enabled = true;
                            btnExecutar.Enabled = true;
                            btnCancelar.Enabled = false;
                        }));
                    }
                }).Start();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
        }
        /// <summary>
        /// All three controls stay disabled while the cancel request is in flight, so a second
        /// cancel or a new run cannot start.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            AtualizarPainelExecucao("Cancelando rotina...", Color.Black);
            pnlListaRotinas.Enabled = false;
            btnExecutar.Enabled = false;
            btnCancelar.Enabled = false;

            // The cancel request runs on its own thread so the UI does not block while the server
            // is contacted.
            new Thread(() =>
            {
                try
                {
                    try
                    {
                        // False means the server could not send the cancel signal. The worker's
                        // own error or success line still follows in the panel.
                        if (RotinaCurrent.Cancelar())
                            AtualizarPainelExecucao("Rotina cancelada", Color.Black);
                        else
                            AtualizarPainelExecucao("Não foi possível cancelar a rotina", Color.Black);
                    }
                    catch (Exception ex)
                    {
                        // This includes the "no routine running" exception raised when no open
                        // execution connection exists.
                        AtualizarPainelExecucao(ex.Message, Color.Red);
                    }
                }
                finally
                {
                    Invoke(new Action(() =>
                    {
                        // emExecucao is read on the UI thread. If the run already ended, the list
                        // and Executar come back; otherwise only Cancelar is re-enabled for
                        // another attempt.
                        pnlListaRotinas.Enabled = !emExecucao;
                        btnExecutar.Enabled = !emExecucao;
                        btnCancelar.Enabled = emExecucao;
                    }));
                }
            }).Start();
        }
        #endregion

        #region Classes 
        /// <summary>
        /// Display wrapper over a routine that adds formatted labels, execution timing and the live
        /// connection used for cancelling.
        /// </summary>
        public class ClsRotinaDisplay : ClsRotina
        {
            #region Propriedades
            /// <summary>
            /// With no minimum version the label text is null.
            /// </summary>
            public string VersaoMininaDisplay => VersaoMinimaSistemaLink?.Let(versaoMinima => $"A partir da versão 1.0.0.{versaoMinima} do Sistema Link");
            /// <summary>
            /// The creation date is shown with a two-digit year and minutes, without seconds.
            /// </summary>
            public string DataMininaDisplay => "Adicionado em " + DataCriacao.ToString("dd/MM/yy HH:mm");
            /// <summary>
            /// Starts as an empty string, so a routine that has never run shows an empty panel when
            /// selected.
            /// </summary>
            public string PainelExecucaoDisplay { get; set; } = "";
            /// <summary>
            /// Stays set after a run ends. Cancelar uses its State to tell an open connection from
            /// a closed one.
            /// </summary>
            public NpgsqlConnection ExecutarConnection { get; private set; }
            private DateTime? _DataHoraInicioExecucao = null;
            /// <summary>
            /// The private setters mean only Executar and Cancelar change the timing values.
            /// </summary>
            public DateTime? DataHoraInicioExecucao { get => _DataHoraInicioExecucao; private set => _DataHoraInicioExecucao = value; }
            private DateTime? _DataHoraFimExecucao = null;
            public DateTime? DataHoraFimExecucao { get => _DataHoraFimExecucao; private set => _DataHoraFimExecucao = value; }
            /// <summary>
            /// While running, the end time is null and elapsed time is measured against
            /// DateTime.Now. For example, a start of 10:00:00 read at 10:01:05.5 gives 00:01:05.5.
            /// </summary>
            public TimeSpan? TempoExecucao => DataHoraInicioExecucao == null ? null : ((DataHoraFimExecucao ?? DateTime.Now) - DataHoraInicioExecucao);
            /// <summary>
            /// The hh format shows only the hours component, so whole days are not displayed. A
            /// null span yields null label text.
            /// </summary>
            public string TempoExecucaoDisplay => TempoExecucao?.Let(tempo => "Tempo: " + tempo.ToString(@"hh\:mm\:ss\.fff"));
            #endregion

            #region Construtores
            /// <summary>
            /// Passes the nine values of the given routine to the base constructor, so the wrapper
            /// has the same Id, script and access data as the loaded routine.
            /// </summary>
            public ClsRotinaDisplay(ClsRotina rotina) : base(
                rotina.Id,
                rotina.Inativo,
                rotina.Titulo,
                rotina.Descricao,
                rotina.Script,
                rotina.VersaoMinimaSistemaLink,
                rotina.NivelAcesso,
                rotina.DataCriacao,
                rotina.Destinatarios)
            { }
            #endregion

            #region Métodos 
            /// <summary>
            /// Runs on the worker thread and reports failures by throwing, so the form can write
            /// them to the panel.
            /// </summary>
            public void Executar()
            {
                try
                {
                    // Clears the previous run's times so the elapsed label does not show stale
                    // values while the checks run.
                    DataHoraInicioExecucao = null;
                    DataHoraFimExecucao = null;

                    // A routine with any existing log entry is refused, so each routine runs at
                    // most once.
                    if (LogLinkRotinas.ClsLogLinkRotinas.Exists(Id, null))
                        throw new Exception("Rotina já executada");

                    VersaoMinimaSistemaLink?.Apply(versaoRequerida =>
                    {
                        ClsRotinasService.GetVersaoSistemaLink().Apply(versaoAtual =>
                        {
                            if (versaoAtual < versaoRequerida)
                                throw new Exception($"Versão atual do sistema Link está abaixo da requerida. Versão atual: 1.0.0.{versaoAtual}");
                        });
                    });

                    // The start time is set only after both checks pass. A rejected run leaves it
                    // null, so TempoExecucao stays null even though the finally block still sets
                    // the end time.
                    DataHoraInicioExecucao = DateTime.Now;

                    //INV: Executa script
                    var cmm = new NpgsqlCommand(Script);
                    // The script and the log save run in the same callback, so both use the
                    // transaction's connection.
                    ClsBDPostgreSQL.ExecutaTransacao(connection =>
                    {
                        // Keeps the transaction's connection so Cancelar can read its ProcessID
                        // while the script is still running on this worker thread.
                        ExecutarConnection = connection;
                        cmm.Connection = connection;
                        // Blocks until the server finishes the script or aborts it, for example
                        // after pg_cancel_backend.
                        cmm.ExecuteNonQuery();
                        // The log row is built only after ExecuteNonQuery returns. A script that
                        // throws therefore never gets a log entry and can be run again.
                        var logLinkRotinas = new LogLinkRotinas.ClsLogLinkRotinas(
                            id: 0,
                            rotina: this,
                            data: DateTime.Now,
                            usuario: FrmLinkRotinasCliente.Result.Usuario
                        );
                        // The saved entry is what the Exists check finds on a later attempt, which
                        // refuses the routine from then on.
                        logLinkRotinas.Save(null);
                    });
                }
                finally
                {
                    // Runs on every exit path, including a refused run or a failed script, so the
                    // timer's next read shows a fixed value.
                    DataHoraFimExecucao = DateTime.Now;
                }
            }
            /// <summary>
            /// Called from its own thread while Executar may still be blocked in ExecuteNonQuery on
            /// another thread.
            /// </summary>
            public bool Cancelar()
            {
                // Clearing both times makes TempoExecucao null so the elapsed label goes blank.
                DataHoraInicioExecucao = null;
                DataHoraFimExecucao = null;

                // No stored connection, or a closed one, means there is no backend process to
                // cancel.
                if (ExecutarConnection == null || ExecutarConnection.State == ConnectionState.Closed)
                    throw new Exception("Nenhuma rotina está sendo executada.");

                // Asks the server to cancel whatever the execution connection's backend process is
                // running. The query goes through a separate command, and the returned boolean
                // only says whether the cancel signal could be sent.
                var isCancelado = (bool)ClsBDPostgreSQL.ExecutaQueryScalar(new NpgsqlCommand($"SELECT pg_cancel_backend({ExecutarConnection.ProcessID});"));
                // True only says the signal was delivered. Whether the script actually stops shows
                // up later as an error in Executar.
                return isCancelado;
            }
            #endregion
        }
        #endregion

        #region Dispose
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Disposing components also disposes bdsRotinas, because the binding source was created
        /// with that container.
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

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLinkRotinasCliente));
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.tbpGeral = new FenvoVex.Componentes.TableLayoutPanelDefault();
            this.pnlRotina = new FenvoVex.Componentes.PanelDefault();
            this.rtbPainelExecucao = new FenvoVex.Componentes.RichTextBoxDefault();
            this.lblTempoExecucao = new FenvoVex.Componentes.LabelDefault();
            this.bdsRotinas = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.txtDescricao = new FenvoVex.Componentes.TextBoxDefault();
            this.btnCancelar = new FenvoVex.Componentes.ButtonDefault();
            this.btnExecutar = new FenvoVex.Componentes.ButtonDefault();
            this.lblVersao = new FenvoVex.Componentes.LabelDefault();
            this.lblData = new FenvoVex.Componentes.LabelDefault();
            this.lblTitulo = new FenvoVex.Componentes.LabelDefault();
            this.pnlListaRotinas = new FenvoVex.Componentes.PanelDefault();
            this.dtgRotinas = new FenvoVex.Componentes.DataGridViewChange();
            this.tituloDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            this.tbpGeral.SuspendLayout();
            this.pnlRotina.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsRotinas)).BeginInit();
            this.pnlListaRotinas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgRotinas)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 501);
            this.pnlDefault.Size = new System.Drawing.Size(884, 30);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.tbpGeral);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(6, 0);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Padding = new System.Windows.Forms.Padding(0);
            this.groupBoxDefault1.Size = new System.Drawing.Size(873, 497);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            // 
            // tbpGeral
            // 
            this.tbpGeral.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbpGeral.AutoState_User = true;
            this.tbpGeral.BackColor = System.Drawing.Color.Transparent;
            this.tbpGeral.ColumnCount = 3;
            this.tbpGeral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tbpGeral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tbpGeral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 614F));
            this.tbpGeral.Controls.Add(this.pnlRotina, 2, 0);
            this.tbpGeral.Controls.Add(this.pnlListaRotinas, 0, 0);
            this.tbpGeral.EnabledAnteriorBusca = false;
            this.tbpGeral.Location = new System.Drawing.Point(2, 8);
            this.tbpGeral.Margin = new System.Windows.Forms.Padding(0);
            this.tbpGeral.Name = "tbpGeral";
            this.tbpGeral.RowCount = 1;
            this.tbpGeral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbpGeral.Size = new System.Drawing.Size(869, 486);
            this.tbpGeral.TabIndex = 0;
            // 
            // pnlRotina
            // 
            this.pnlRotina.AutoState_User = true;
            this.pnlRotina.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.pnlRotina.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlRotina.Controls.Add(this.rtbPainelExecucao);
            this.pnlRotina.Controls.Add(this.lblTempoExecucao);
            this.pnlRotina.Controls.Add(this.txtDescricao);
            this.pnlRotina.Controls.Add(this.btnCancelar);
            this.pnlRotina.Controls.Add(this.btnExecutar);
            this.pnlRotina.Controls.Add(this.lblVersao);
            this.pnlRotina.Controls.Add(this.lblData);
            this.pnlRotina.Controls.Add(this.lblTitulo);
            this.pnlRotina.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRotina.EnabledAnteriorBusca = false;
            this.pnlRotina.Location = new System.Drawing.Point(258, 3);
            this.pnlRotina.Name = "pnlRotina";
            this.pnlRotina.Size = new System.Drawing.Size(608, 480);
            this.pnlRotina.TabIndex = 1;
            // 
            // rtbPainelExecucao
            // 
            this.rtbPainelExecucao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbPainelExecucao.AutoState_User = true;
            this.rtbPainelExecucao.BackColor = System.Drawing.SystemColors.Control;
            this.rtbPainelExecucao.BackColorReadOnly = System.Drawing.SystemColors.Control;
            this.rtbPainelExecucao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtbPainelExecucao.EnabledAnteriorBusca = false;
            this.rtbPainelExecucao.Location = new System.Drawing.Point(12, 172);
            this.rtbPainelExecucao.Name = "rtbPainelExecucao";
            this.rtbPainelExecucao.ReadOnly = true;
            this.rtbPainelExecucao.Size = new System.Drawing.Size(581, 290);
            this.rtbPainelExecucao.TabIndex = 6;
            this.rtbPainelExecucao.TabStop = false;
            this.rtbPainelExecucao.Text = "";
            // 
            // lblTempoExecucao
            // 
            this.lblTempoExecucao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTempoExecucao.AutoState_User = true;
            this.lblTempoExecucao.BackColor = System.Drawing.Color.Transparent;
            this.lblTempoExecucao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsRotinas, "TempoExecucaoDisplay", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.lblTempoExecucao.EnabledAnteriorBusca = false;
            this.lblTempoExecucao.Location = new System.Drawing.Point(305, 464);
            this.lblTempoExecucao.Name = "lblTempoExecucao";
            this.lblTempoExecucao.Size = new System.Drawing.Size(288, 13);
            this.lblTempoExecucao.TabIndex = 2;
            this.lblTempoExecucao.Text = "-";
            this.lblTempoExecucao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bdsRotinas
            // 
            this.bdsRotinas.DataSource = typeof(LinkRotinasCliente.FrmLinkRotinasCliente.ClsRotinaDisplay);
            this.bdsRotinas.SupportsSorting_User = true;
            // 
            // txtDescricao
            // 
            this.txtDescricao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescricao.AutoState_User = true;
            this.txtDescricao.BackColor = System.Drawing.SystemColors.Control;
            this.txtDescricao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsRotinas, "Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtDescricao.EnabledAnteriorBusca = false;
            this.txtDescricao.Location = new System.Drawing.Point(12, 77);
            this.txtDescricao.Multiline = true;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.ReadOnly = true;
            this.txtDescricao.Size = new System.Drawing.Size(581, 88);
            this.txtDescricao.TabIndex = 5;
            this.txtDescricao.TabStop = false;
            this.txtDescricao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Nenhum;
            this.txtDescricao.ValorPadrao_User = "0";
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.AutoState_User = true;
            this.btnCancelar.Enabled = false;
            this.btnCancelar.EnabledAnteriorBusca = false;
            this.btnCancelar.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.btnCancelar.Location = new System.Drawing.Point(518, 48);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 23);
            this.btnCancelar.TabIndex = 4;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnExecutar
            // 
            this.btnExecutar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExecutar.AutoState_User = true;
            this.btnExecutar.EnabledAnteriorBusca = false;
            this.btnExecutar.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.btnExecutar.Location = new System.Drawing.Point(437, 48);
            this.btnExecutar.Name = "btnExecutar";
            this.btnExecutar.Size = new System.Drawing.Size(75, 23);
            this.btnExecutar.TabIndex = 3;
            this.btnExecutar.Text = "Executar";
            this.btnExecutar.UseVisualStyleBackColor = true;
            this.btnExecutar.Click += new System.EventHandler(this.btnExecutar_Click);
            // 
            // lblVersao
            // 
            this.lblVersao.AutoSize = true;
            this.lblVersao.AutoState_User = true;
            this.lblVersao.BackColor = System.Drawing.Color.Transparent;
            this.lblVersao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsRotinas, "VersaoMininaDisplay", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.lblVersao.EnabledAnteriorBusca = false;
            this.lblVersao.Location = new System.Drawing.Point(9, 55);
            this.lblVersao.Name = "lblVersao";
            this.lblVersao.Size = new System.Drawing.Size(10, 13);
            this.lblVersao.TabIndex = 1;
            this.lblVersao.Text = "-";
            // 
            // lblData
            // 
            this.lblData.AutoSize = true;
            this.lblData.AutoState_User = true;
            this.lblData.BackColor = System.Drawing.Color.Transparent;
            this.lblData.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsRotinas, "DataMininaDisplay", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.lblData.EnabledAnteriorBusca = false;
            this.lblData.Location = new System.Drawing.Point(9, 36);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(10, 13);
            this.lblData.TabIndex = 2;
            this.lblData.Text = "-";
            // 
            // lblTitulo
            // 
            this.lblTitulo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitulo.AutoState_User = true;
            this.lblTitulo.BackColor = System.Drawing.Color.Transparent;
            this.lblTitulo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsRotinas, "Titulo", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.lblTitulo.EnabledAnteriorBusca = false;
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(8, 8);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(585, 25);
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.Text = "Rotina";
            // 
            // pnlListaRotinas
            // 
            this.pnlListaRotinas.AutoState_User = true;
            this.pnlListaRotinas.BackColor = System.Drawing.Color.Transparent;
            this.pnlListaRotinas.Controls.Add(this.dtgRotinas);
            this.pnlListaRotinas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlListaRotinas.EnabledAnteriorBusca = false;
            this.pnlListaRotinas.Location = new System.Drawing.Point(3, 3);
            this.pnlListaRotinas.Name = "pnlListaRotinas";
            this.pnlListaRotinas.Size = new System.Drawing.Size(244, 480);
            this.pnlListaRotinas.TabIndex = 0;
            // 
            // dtgRotinas
            // 
            this.dtgRotinas.AllowUserToAddRows = false;
            this.dtgRotinas.AllowUserToAlterStructOnReadOnly_User = true;
            this.dtgRotinas.AllowUserToResizeRows = false;
            this.dtgRotinas.AutoGenerateColumns = false;
            this.dtgRotinas.AutoState_User = true;
            this.dtgRotinas.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgRotinas.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgRotinas.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgRotinas.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgRotinas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgRotinas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgRotinas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tituloDataGridViewTextBoxColumn});
            this.dtgRotinas.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgRotinas.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgRotinas.DataSource = this.bdsRotinas;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgRotinas.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgRotinas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgRotinas.EnabledAnteriorBusca = false;
            this.dtgRotinas.Location = new System.Drawing.Point(0, 0);
            this.dtgRotinas.Name = "dtgRotinas";
            this.dtgRotinas.ReadOnly = true;
            this.dtgRotinas.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgRotinas.RowHeadersVisible = false;
            this.dtgRotinas.RowHeadersWidth = 25;
            this.dtgRotinas.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgRotinas.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgRotinas.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgRotinas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgRotinas.Size = new System.Drawing.Size(244, 480);
            this.dtgRotinas.StandardTab = true;
            this.dtgRotinas.TabIndex = 0;
            // 
            // tituloDataGridViewTextBoxColumn
            // 
            this.tituloDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.tituloDataGridViewTextBoxColumn.DataPropertyName = "Titulo";
            this.tituloDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.tituloDataGridViewTextBoxColumn.HeaderText = "Rotina";
            this.tituloDataGridViewTextBoxColumn.Name = "tituloDataGridViewTextBoxColumn";
            this.tituloDataGridViewTextBoxColumn.ReadOnly = true;
            this.tituloDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // FrmLinkRotinasCliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 531);
            this.Controls.Add(this.groupBoxDefault1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(900, 570);
            this.Name = "FrmLinkRotinasCliente";
            this.ShowIcon = true;
            this.ShowInTaskbar = true;
            this.Text = "Link Rotinas";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.tbpGeral.ResumeLayout(false);
            this.pnlRotina.ResumeLayout(false);
            this.pnlRotina.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsRotinas)).EndInit();
            this.pnlListaRotinas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgRotinas)).EndInit();
            this.ResumeLayout(false);

        }

        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.TableLayoutPanelDefault tbpGeral;
        private FenvoVex.Componentes.PanelDefault pnlRotina;
        private FenvoVex.Componentes.PanelDefault pnlListaRotinas;
        private FenvoVex.Componentes.DataGridViewChange dtgRotinas;
        /// <summary>
        /// The single binding source shared by the grid, the title, date, version and time labels,
        /// the description box and the log panel. Changing Current switches all of them together.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsRotinas;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault tituloDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.TextBoxDefault txtDescricao;
        private FenvoVex.Componentes.ButtonDefault btnCancelar;
        private FenvoVex.Componentes.ButtonDefault btnExecutar;
        private FenvoVex.Componentes.LabelDefault lblVersao;
        private FenvoVex.Componentes.LabelDefault lblData;
        private FenvoVex.Componentes.LabelDefault lblTitulo;
        private FenvoVex.Componentes.RichTextBoxDefault rtbPainelExecucao;
        /// <summary>
        /// Its Text is bound to TempoExecucaoDisplay with DataSourceUpdateMode.Never. It refreshes
        /// only when the execution timer forces a ReadValue or the current item changes.
        /// </summary>
        private FenvoVex.Componentes.LabelDefault lblTempoExecucao;
        #endregion
    }
}
