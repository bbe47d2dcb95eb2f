/*
 * Shows the authentication log in a read-only grid, filtered by period, cash station,
 * authentication type, operator, authorizer and whether denied attempts are included. The
 * constructor fills the station and type combo boxes and clears their selection, and OnShown sets
 * the period to today. Operator and authorizer are chosen in hidden user search forms, whose
 * selection event loads the chosen user into a binding source; each search box's clear action
 * empties that source. The Filtrar button, or Ctrl+F, reads all these controls, calls
 * ClsLogAutenticacao.Get and binds the result to the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento;

using FenvoVex.Componentes;
using FenvoVex.Mensagem;
using FenvoVex;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ConfigNegociacaoCaixa;
using JalneRo.Padroes;

namespace JalneRo.Administrativo.Usuario.Perfil
{
    /// <summary>
    /// Read-only screen for the authentication log; the grid is bound only to the result of the
    /// last filter.
    /// </summary>
    public class FrmLogAutenticacao : JalneRo.Padroes.FrmModeloSimple
    {
        GroupBoxDefault gbxFiltros;
        ButtonDefault btnFiltrar;
        GroupBoxDefault gbxAutenticacoes;
        DataGridViewChange dtgAutenticacoes;
        /// <summary>
        /// Data source of the grid; each successful filter replaces its contents.
        /// </summary>
        BindingSourceDefault bdsLogAutenticacoes;
        UserControlPeriodo uscPeriodo;
        ComboBoxDefault cmbEstacao;
        LabelDefault labelDefault2;
        BindingSourceDefault bdsEstacao;
        ComboBoxDefault cmbTipoAutenticacao;
        LabelDefault labelDefault1;
        CheckBoxDefault chkmostrarAutenticacoesNegadas;
        LabelDefault labelDefault4;
        UserControlBusca uscOperadorBusca;
        LabelDefault labelDefault3;
        UserControlBusca uscAutorizadorBusca;
        /// <summary>
        /// Search form attached to uscOperadorBusca through FrmModeloBusca; its btnInAltClick_user
        /// event delivers the chosen user.
        /// </summary>
        FrmUsuarioBusca frmUsuarioOperadorBusca;
        /// <summary>
        /// Holds the chosen operator; its Current is the operator criterion, and it is null when
        /// the source is empty.
        /// </summary>
        BindingSourceDefault bdsOperador;
        BindingSourceDefault bdsAutorizador;
        FrmUsuarioBusca frmUsuarioAutorizadorBusca;
        DataGridViewTextBoxColumnDefault dataDataGridViewTextBoxColumn;
        DataGridViewTextBoxColumnDefault estacaoCaixaDisplayDataGridViewTextBoxColumn;
        DataGridViewTextBoxColumnDefault usuarioLogadoDisplayDataGridViewTextBoxColumn;
        DataGridViewTextBoxColumnDefault comportamentoDisplayDataGridViewTextBoxColumn;
        DataGridViewTextBoxColumnDefault Detalhes;
        DataGridViewTextBoxColumnDefault usuarioAutorizadorDisplayDataGridViewTextBoxColumn;
        DataGridViewTextBoxColumnDefault Status;
        private System.ComponentModel.IContainer components = null;

        #region Construtor

        public FrmLogAutenticacao() : base(EnumModulo.adm_log_autenticacao)
        {
            InitializeComponent();

            // Loads the station list that feeds cmbEstacao through bdsEstacao.
            bdsEstacao.DataSource = ClsConfigNegociacaoCaixa.Get();
            // Attaching the data source selects the first station, so the selection is cleared
            // here so that no station filter applies until the user picks one.
            cmbEstacao.SelectedIndex = -1;

            // Fills the type combo box from the enum, whose selected value the filter casts back
            // to EnumComportamentoPerfilUsuario.
            cmbTipoAutenticacao.CarregarEnum(typeof(EnumComportamentoPerfilUsuario), true);
            cmbTipoAutenticacao.SelectedIndex = -1;


            EstadoInativo();
        }

        protected override void OnShown(EventArgs e)
        {
            // DateTime.Now is read once, so both ends of the period fall on the same day even if
            // the show happens at midnight.
            DateTime agora = DateTime.Now;
            // The designer stores fixed dates for the period, so on each show they are replaced
            // with today's range, 00:00:00 to 23:59:59, which starts the default filter on the
            // current day.
            uscPeriodo.DataInicial_User = new DateTime(agora.Year, agora.Month, agora.Day, 0,0,0);
            uscPeriodo.DataFinal_User = new DateTime(agora.Year, agora.Month, agora.Day, 23, 59, 59);

            base.OnShown(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Ctrl+F runs the same filter as the button, with its wait cursor and error message;
            // base handling still runs afterwards.
            if (e.Control && e.KeyCode == Keys.F)
            {
                btnFiltrar.PerformClick();
            }

            base.OnKeyDown(e);
        }
        #endregion


        #region FormControls_User

        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            try
            {
                // Sets the wait cursor, which the finally block restores even when the query
                // throws.
                Cursor.Current = Cursors.WaitCursor;

                // Every filter passes null when its control is empty, so that criterion is left
                // out of the query; the period is null when its check box is cleared, and the
                // station is taken from the binding source's current item instead of the combo
                // box.
                bdsLogAutenticacoes.DataSource = ClsLogAutenticacao.Get(
                    pPeriodo: (uscPeriodo.Checked_User ? uscPeriodo.Periodo_User : null),
                    pEstacaoCaixa: (cmbEstacao.SelectedItem == null ? null : (ClsConfigNegociacaoCaixa)bdsEstacao.Current),
                    pComportamento: (cmbTipoAutenticacao.SelectedItem == null ? (EnumComportamentoPerfilUsuario?)null : (EnumComportamentoPerfilUsuario?)cmbTipoAutenticacao.SelectedValue),
                    pUsuarioLogado: (bdsOperador.Current == null ? null : ((ClsUsuario)bdsOperador.Current)),
                    pUsuarioAutorizador: (bdsAutorizador.Current == null ? null : ((ClsUsuario)bdsAutorizador.Current)),
                    pSucesso: !chkmostrarAutenticacoesNegadas.Checked ? true : (bool?)null
                );
            }
            catch (Exception ex)
            {
                // A failing query shows its message and leaves the grid's previous results in
                // place.
                FrmMensagem.ShowMsg(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void frmUsuarioOperadorBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // A null sender is ignored, so the last chosen operator stays in the filter.
            if (sender != null)
            {
                // The search form passes the selected user as sender, so a single object becomes
                // the data source and Current returns it; ResetBindings(false) refreshes the
                // search box's Text, which is bound to Nome.
                bdsOperador.DataSource = (ClsUsuario)sender;
                bdsOperador.ResetBindings(false);
            }
        }

        private void uscOperadorBusca_Limpar_User(object sender, EventArgs e)
        {
            // Emptying the binding source makes Current null, which drops the operator from the
            // next filter.
            bdsOperador.Clear();
        }

        private void frmUsuarioAutorizadorBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // Same as the operator handler, for the authorizer criterion.
            if (sender != null)
            {
                bdsAutorizador.DataSource = (ClsUsuario)sender;
                bdsAutorizador.ResetBindings(false);
            }
        }

        private void uscAutorizadorBusca_Limpar_User(object sender, EventArgs e)
        {
            // Empties the authorizer source, so the next filter passes null for the authorizer.
            bdsAutorizador.Clear();
        }


        #endregion



        #region Designer

        protected override void Dispose(bool disposing)
        {
            // The binding sources are created with components as their container, so disposing it
            // disposes them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides the layout, this wires the Click of btnFiltrar, the Limpar_User of each search
        /// box and the btnInAltClick_user of each search form. It binds each search box's Text to
        /// the Nome of its binding source. Because AutoGenerateColumns is false, the grid shows
        /// only the seven columns whose DataPropertyName matches a ClsLogAutenticacao property.
        /// </summary>
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbxFiltros = new FenvoVex.Componentes.GroupBoxDefault();
            this.uscAutorizadorBusca = new FenvoVex.Componentes.UserControlBusca();
            this.bdsAutorizador = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmUsuarioAutorizadorBusca = new JalneRo.Administrativo.Usuario.FrmUsuarioBusca();
            this.uscOperadorBusca = new FenvoVex.Componentes.UserControlBusca();
            this.bdsOperador = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmUsuarioOperadorBusca = new JalneRo.Administrativo.Usuario.FrmUsuarioBusca();
            this.cmbEstacao = new FenvoVex.Componentes.ComboBoxDefault();
            this.bdsEstacao = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.chkmostrarAutenticacoesNegadas = new FenvoVex.Componentes.CheckBoxDefault();
            this.uscPeriodo = new FenvoVex.Componentes.UserControlPeriodo();
            this.btnFiltrar = new FenvoVex.Componentes.ButtonDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.cmbTipoAutenticacao = new FenvoVex.Componentes.ComboBoxDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.gbxAutenticacoes = new FenvoVex.Componentes.GroupBoxDefault();
            this.dtgAutenticacoes = new FenvoVex.Componentes.DataGridViewChange();
            this.dataDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.estacaoCaixaDisplayDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.usuarioLogadoDisplayDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.comportamentoDisplayDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.Detalhes = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.usuarioAutorizadorDisplayDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.Status = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsLogAutenticacoes = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsAutorizador)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsOperador)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEstacao)).BeginInit();
            this.gbxAutenticacoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgAutenticacoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsLogAutenticacoes)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 431);
            this.pnlDefault.Size = new System.Drawing.Size(784, 30);
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxFiltros.AutoState_User = true;
            this.gbxFiltros.Controls.Add(this.uscAutorizadorBusca);
            this.gbxFiltros.Controls.Add(this.uscOperadorBusca);
            this.gbxFiltros.Controls.Add(this.cmbEstacao);
            this.gbxFiltros.Controls.Add(this.chkmostrarAutenticacoesNegadas);
            this.gbxFiltros.Controls.Add(this.uscPeriodo);
            this.gbxFiltros.Controls.Add(this.btnFiltrar);
            this.gbxFiltros.Controls.Add(this.labelDefault3);
            this.gbxFiltros.Controls.Add(this.labelDefault4);
            this.gbxFiltros.Controls.Add(this.labelDefault2);
            this.gbxFiltros.Controls.Add(this.cmbTipoAutenticacao);
            this.gbxFiltros.Controls.Add(this.labelDefault1);
            this.gbxFiltros.EnabledAnteriorBusca = false;
            this.gbxFiltros.Location = new System.Drawing.Point(3, 3);
            this.gbxFiltros.Name = "gbxFiltros";
            this.gbxFiltros.Size = new System.Drawing.Size(777, 95);
            this.gbxFiltros.TabIndex = 18;
            this.gbxFiltros.TabStop = false;
            // 
            // uscAutorizadorBusca
            // 
            this.uscAutorizadorBusca.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscAutorizadorBusca.AutoState_User = true;
            this.uscAutorizadorBusca.BackColor = System.Drawing.Color.Transparent;
            this.uscAutorizadorBusca.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsAutorizador, "Nome", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uscAutorizadorBusca.EnabledAnteriorBusca = false;
            this.uscAutorizadorBusca.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscAutorizadorBusca.FrmModeloBusca = this.frmUsuarioAutorizadorBusca;
            this.uscAutorizadorBusca.Location = new System.Drawing.Point(363, 67);
            this.uscAutorizadorBusca.MostrarBotao = true;
            this.uscAutorizadorBusca.Name = "uscAutorizadorBusca";
            this.uscAutorizadorBusca.ReadOnly_User = false;
            this.uscAutorizadorBusca.Size = new System.Drawing.Size(327, 22);
            this.uscAutorizadorBusca.TabIndex = 8;
            this.uscAutorizadorBusca.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.SemFormatacao;
            this.uscAutorizadorBusca.Limpar_User += new System.EventHandler(this.uscAutorizadorBusca_Limpar_User);
            // 
            // bdsAutorizador
            // 
            this.bdsAutorizador.DataSource = typeof(JalneRo.Administrativo.Usuario.ClsUsuario);
            this.bdsAutorizador.SupportsSorting_User = true;
            // 
            // frmUsuarioAutorizadorBusca
            // 
            this.frmUsuarioAutorizadorBusca.AbreFiltrado_User = true;
            this.frmUsuarioAutorizadorBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmUsuarioAutorizadorBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmUsuarioAutorizadorBusca.ClientSize = new System.Drawing.Size(509, 316);
            this.frmUsuarioAutorizadorBusca.FrmModeloBusca = null;
            this.frmUsuarioAutorizadorBusca.FrmOwner = null;
            this.frmUsuarioAutorizadorBusca.HelpKeyword_User = null;
            this.frmUsuarioAutorizadorBusca.KeyPreview = true;
            this.frmUsuarioAutorizadorBusca.Location = new System.Drawing.Point(459, 186);
            this.frmUsuarioAutorizadorBusca.MinimumSize = new System.Drawing.Size(448, 352);
            this.frmUsuarioAutorizadorBusca.Name = "frmUsuarioAutorizadorBusca";
            this.frmUsuarioAutorizadorBusca.ShowIcon = false;
            this.frmUsuarioAutorizadorBusca.ShowInTaskbar = false;
            this.frmUsuarioAutorizadorBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmUsuarioAutorizadorBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmUsuarioAutorizadorBusca.Text = "Nusca de Usuário ";
            this.frmUsuarioAutorizadorBusca.Visible = false;
            this.frmUsuarioAutorizadorBusca.btnInAltClick_user += new System.EventHandler(this.frmUsuarioAutorizadorBusca_btnInAltClick_user);
            // 
            // uscOperadorBusca
            // 
            this.uscOperadorBusca.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscOperadorBusca.AutoState_User = true;
            this.uscOperadorBusca.BackColor = System.Drawing.Color.Transparent;
            this.uscOperadorBusca.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsOperador, "Nome", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uscOperadorBusca.EnabledAnteriorBusca = false;
            this.uscOperadorBusca.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscOperadorBusca.FrmModeloBusca = this.frmUsuarioOperadorBusca;
            this.uscOperadorBusca.Location = new System.Drawing.Point(537, 13);
            this.uscOperadorBusca.MostrarBotao = true;
            this.uscOperadorBusca.Name = "uscOperadorBusca";
            this.uscOperadorBusca.ReadOnly_User = false;
            this.uscOperadorBusca.Size = new System.Drawing.Size(234, 22);
            this.uscOperadorBusca.TabIndex = 6;
            this.uscOperadorBusca.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.SemFormatacao;
            this.uscOperadorBusca.Limpar_User += new System.EventHandler(this.uscOperadorBusca_Limpar_User);
            // 
            // bdsOperador
            // 
            this.bdsOperador.DataSource = typeof(JalneRo.Administrativo.Usuario.ClsUsuario);
            this.bdsOperador.SupportsSorting_User = true;
            // 
            // frmUsuarioOperadorBusca
            // 
            this.frmUsuarioOperadorBusca.AbreFiltrado_User = true;
            this.frmUsuarioOperadorBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmUsuarioOperadorBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmUsuarioOperadorBusca.ClientSize = new System.Drawing.Size(509, 316);
            this.frmUsuarioOperadorBusca.FrmModeloBusca = null;
            this.frmUsuarioOperadorBusca.FrmOwner = null;
            this.frmUsuarioOperadorBusca.HelpKeyword_User = null;
            this.frmUsuarioOperadorBusca.KeyPreview = true;
            this.frmUsuarioOperadorBusca.Location = new System.Drawing.Point(459, 186);
            this.frmUsuarioOperadorBusca.MinimumSize = new System.Drawing.Size(448, 352);
            this.frmUsuarioOperadorBusca.Name = "frmUsuarioOperadorBusca";
            this.frmUsuarioOperadorBusca.ShowIcon = false;
            this.frmUsuarioOperadorBusca.ShowInTaskbar = false;
            this.frmUsuarioOperadorBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmUsuarioOperadorBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmUsuarioOperadorBusca.Text = "Busca de Usuário";
            this.frmUsuarioOperadorBusca.Visible = false;
            this.frmUsuarioOperadorBusca.btnInAltClick_user += new System.EventHandler(this.frmUsuarioOperadorBusca_btnInAltClick_user);
            // 
            // cmbEstacao
            // 
            this.cmbEstacao.AutoState_User = false;
            this.cmbEstacao.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbEstacao.DataSource = this.bdsEstacao;
            this.cmbEstacao.DisplayMember = "NomeEstacao";
            this.cmbEstacao.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbEstacao.EnabledAnteriorBusca = false;
            this.cmbEstacao.FormattingEnabled = true;
            this.cmbEstacao.Location = new System.Drawing.Point(363, 13);
            this.cmbEstacao.Name = "cmbEstacao";
            this.cmbEstacao.ReadOnly_User = false;
            this.cmbEstacao.Size = new System.Drawing.Size(117, 21);
            this.cmbEstacao.TabIndex = 5;
            this.cmbEstacao.ValueMember = "NomeEstacao";
            // 
            // bdsEstacao
            // 
            this.bdsEstacao.DataSource = typeof(JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ConfigNegociacaoCaixa.ClsConfigNegociacaoCaixa);
            this.bdsEstacao.SupportsSorting_User = true;
            // 
            // chkmostrarAutenticacoesNegadas
            // 
            this.chkmostrarAutenticacoesNegadas.AutoSize = true;
            this.chkmostrarAutenticacoesNegadas.AutoState_User = true;
            this.chkmostrarAutenticacoesNegadas.BackColor = System.Drawing.Color.Transparent;
            this.chkmostrarAutenticacoesNegadas.EnabledAnteriorBusca = false;
            this.chkmostrarAutenticacoesNegadas.Location = new System.Drawing.Point(17, 68);
            this.chkmostrarAutenticacoesNegadas.Name = "chkmostrarAutenticacoesNegadas";
            this.chkmostrarAutenticacoesNegadas.Size = new System.Drawing.Size(227, 17);
            this.chkmostrarAutenticacoesNegadas.TabIndex = 4;
            this.chkmostrarAutenticacoesNegadas.Text = "Mostrar tentativas de autorização negadas";
            this.chkmostrarAutenticacoesNegadas.UseVisualStyleBackColor = false;
            // 
            // uscPeriodo
            // 
            this.uscPeriodo.AutoState_User = true;
            this.uscPeriodo.BackColor = System.Drawing.Color.Transparent;
            this.uscPeriodo.Checked_User = true;
            this.uscPeriodo.CustomFormat_User = "dd/MM/yy HH:mm:ss";
            this.uscPeriodo.DataFinal_User = new System.DateTime(2010, 3, 24, 15, 8, 34, 362);
            this.uscPeriodo.DataInicial_User = new System.DateTime(2010, 3, 24, 15, 10, 3, 336);
            this.uscPeriodo.EnabledAnteriorBusca = false;
            this.uscPeriodo.Format_User = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.uscPeriodo.Location = new System.Drawing.Point(5, 12);
            this.uscPeriodo.Name = "uscPeriodo";
            this.uscPeriodo.Size = new System.Drawing.Size(283, 45);
            this.uscPeriodo.TabIndex = 3;
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFiltrar.AutoState_User = true;
            this.btnFiltrar.EnabledAnteriorBusca = false;
            this.btnFiltrar.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFiltrar.Location = new System.Drawing.Point(696, 66);
            this.btnFiltrar.Name = "btnFiltrar";
            this.btnFiltrar.Size = new System.Drawing.Size(75, 23);
            this.btnFiltrar.TabIndex = 9;
            this.btnFiltrar.Text = "Filtrar";
            this.btnFiltrar.UseVisualStyleBackColor = true;
            this.btnFiltrar.Click += new System.EventHandler(this.btnFiltrar_Click);
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(299, 70);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(63, 13);
            this.labelDefault3.TabIndex = 31;
            this.labelDefault3.Text = "Autorizador:";
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(483, 16);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(54, 13);
            this.labelDefault4.TabIndex = 29;
            this.labelDefault4.Text = "Operador:";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(313, 16);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(49, 13);
            this.labelDefault2.TabIndex = 25;
            this.labelDefault2.Text = "Estação:";
            // 
            // cmbTipoAutenticacao
            // 
            this.cmbTipoAutenticacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbTipoAutenticacao.AutoState_User = false;
            this.cmbTipoAutenticacao.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbTipoAutenticacao.DisplayMember = "NomeEstacao";
            this.cmbTipoAutenticacao.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbTipoAutenticacao.EnabledAnteriorBusca = false;
            this.cmbTipoAutenticacao.FormattingEnabled = true;
            this.cmbTipoAutenticacao.Location = new System.Drawing.Point(363, 40);
            this.cmbTipoAutenticacao.Name = "cmbTipoAutenticacao";
            this.cmbTipoAutenticacao.ReadOnly_User = false;
            this.cmbTipoAutenticacao.Size = new System.Drawing.Size(407, 21);
            this.cmbTipoAutenticacao.TabIndex = 7;
            this.cmbTipoAutenticacao.ValueMember = "NomeEstacao";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(289, 43);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(73, 13);
            this.labelDefault1.TabIndex = 26;
            this.labelDefault1.Text = "Autenticação:";
            // 
            // gbxAutenticacoes
            // 
            this.gbxAutenticacoes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxAutenticacoes.AutoState_User = true;
            this.gbxAutenticacoes.Controls.Add(this.dtgAutenticacoes);
            this.gbxAutenticacoes.EnabledAnteriorBusca = false;
            this.gbxAutenticacoes.Location = new System.Drawing.Point(3, 104);
            this.gbxAutenticacoes.Name = "gbxAutenticacoes";
            this.gbxAutenticacoes.Size = new System.Drawing.Size(777, 321);
            this.gbxAutenticacoes.TabIndex = 19;
            this.gbxAutenticacoes.TabStop = false;
            // 
            // dtgAutenticacoes
            // 
            this.dtgAutenticacoes.AllowUserToAddRows = false;
            this.dtgAutenticacoes.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgAutenticacoes.AllowUserToDeleteRows = false;
            this.dtgAutenticacoes.AllowUserToResizeRows = false;
            this.dtgAutenticacoes.AutoGenerateColumns = false;
            this.dtgAutenticacoes.AutoState_User = true;
            this.dtgAutenticacoes.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgAutenticacoes.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgAutenticacoes.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgAutenticacoes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgAutenticacoes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgAutenticacoes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataDataGridViewTextBoxColumn,
            this.estacaoCaixaDisplayDataGridViewTextBoxColumn,
            this.usuarioLogadoDisplayDataGridViewTextBoxColumn,
            this.comportamentoDisplayDataGridViewTextBoxColumn,
            this.Detalhes,
            this.usuarioAutorizadorDisplayDataGridViewTextBoxColumn,
            this.Status});
            this.dtgAutenticacoes.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgAutenticacoes.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgAutenticacoes.DataSource = this.bdsLogAutenticacoes;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgAutenticacoes.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgAutenticacoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgAutenticacoes.EnabledAnteriorBusca = false;
            this.dtgAutenticacoes.Location = new System.Drawing.Point(3, 16);
            this.dtgAutenticacoes.Name = "dtgAutenticacoes";
            this.dtgAutenticacoes.ReadOnly = true;
            this.dtgAutenticacoes.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgAutenticacoes.RowHeadersVisible = false;
            this.dtgAutenticacoes.RowHeadersWidth = 25;
            this.dtgAutenticacoes.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgAutenticacoes.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgAutenticacoes.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgAutenticacoes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgAutenticacoes.Size = new System.Drawing.Size(771, 302);
            this.dtgAutenticacoes.StandardTab = true;
            this.dtgAutenticacoes.TabIndex = 0;
            // 
            // dataDataGridViewTextBoxColumn
            // 
            this.dataDataGridViewTextBoxColumn.DataPropertyName = "Data";
            dataGridViewCellStyle3.Format = "G";
            dataGridViewCellStyle3.NullValue = null;
            this.dataDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.dataDataGridViewTextBoxColumn.HeaderText = "Data";
            this.dataDataGridViewTextBoxColumn.Name = "dataDataGridViewTextBoxColumn";
            this.dataDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataDataGridViewTextBoxColumn.Width = 120;
            // 
            // estacaoCaixaDisplayDataGridViewTextBoxColumn
            // 
            this.estacaoCaixaDisplayDataGridViewTextBoxColumn.DataPropertyName = "EstacaoCaixaDisplay";
            this.estacaoCaixaDisplayDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.estacaoCaixaDisplayDataGridViewTextBoxColumn.HeaderText = "Estação";
            this.estacaoCaixaDisplayDataGridViewTextBoxColumn.Name = "estacaoCaixaDisplayDataGridViewTextBoxColumn";
            this.estacaoCaixaDisplayDataGridViewTextBoxColumn.ReadOnly = true;
            this.estacaoCaixaDisplayDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.estacaoCaixaDisplayDataGridViewTextBoxColumn.Width = 80;
            // 
            // usuarioLogadoDisplayDataGridViewTextBoxColumn
            // 
            this.usuarioLogadoDisplayDataGridViewTextBoxColumn.DataPropertyName = "UsuarioLogadoDisplay";
            this.usuarioLogadoDisplayDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.usuarioLogadoDisplayDataGridViewTextBoxColumn.HeaderText = "Operador";
            this.usuarioLogadoDisplayDataGridViewTextBoxColumn.Name = "usuarioLogadoDisplayDataGridViewTextBoxColumn";
            this.usuarioLogadoDisplayDataGridViewTextBoxColumn.ReadOnly = true;
            this.usuarioLogadoDisplayDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.usuarioLogadoDisplayDataGridViewTextBoxColumn.Width = 80;
            // 
            // comportamentoDisplayDataGridViewTextBoxColumn
            // 
            this.comportamentoDisplayDataGridViewTextBoxColumn.DataPropertyName = "ComportamentoDisplay";
            this.comportamentoDisplayDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.comportamentoDisplayDataGridViewTextBoxColumn.HeaderText = "Autenticação";
            this.comportamentoDisplayDataGridViewTextBoxColumn.MinimumWidth = 95;
            this.comportamentoDisplayDataGridViewTextBoxColumn.Name = "comportamentoDisplayDataGridViewTextBoxColumn";
            this.comportamentoDisplayDataGridViewTextBoxColumn.ReadOnly = true;
            this.comportamentoDisplayDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Detalhes
            // 
            this.Detalhes.DataPropertyName = "Detalhes";
            this.Detalhes.ExportarParaExcel = true;
            this.Detalhes.HeaderText = "Detalhes";
            this.Detalhes.Name = "Detalhes";
            this.Detalhes.ReadOnly = true;
            this.Detalhes.Width = 200;
            // 
            // usuarioAutorizadorDisplayDataGridViewTextBoxColumn
            // 
            this.usuarioAutorizadorDisplayDataGridViewTextBoxColumn.DataPropertyName = "UsuarioAutorizadorDisplay";
            this.usuarioAutorizadorDisplayDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.usuarioAutorizadorDisplayDataGridViewTextBoxColumn.HeaderText = "Autorizador";
            this.usuarioAutorizadorDisplayDataGridViewTextBoxColumn.Name = "usuarioAutorizadorDisplayDataGridViewTextBoxColumn";
            this.usuarioAutorizadorDisplayDataGridViewTextBoxColumn.ReadOnly = true;
            this.usuarioAutorizadorDisplayDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.usuarioAutorizadorDisplayDataGridViewTextBoxColumn.Width = 80;
            // 
            // Status
            // 
            this.Status.DataPropertyName = "Status";
            this.Status.ExportarParaExcel = true;
            this.Status.HeaderText = "Status";
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            this.Status.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Status.Width = 130;
            // 
            // bdsLogAutenticacoes
            // 
            this.bdsLogAutenticacoes.DataSource = typeof(JalneRo.Administrativo.Usuario.Perfil.ClsLogAutenticacao);
            this.bdsLogAutenticacoes.SupportsSorting_User = true;
            // 
            // FrmLogAutenticacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.gbxAutenticacoes);
            this.Controls.Add(this.gbxFiltros);
            this.MinimumSize = new System.Drawing.Size(800, 500);
            this.Name = "FrmLogAutenticacao";
            this.Text = "Log de Autenticações";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.gbxFiltros, 0);
            this.Controls.SetChildIndex(this.gbxAutenticacoes, 0);
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsAutorizador)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsOperador)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEstacao)).EndInit();
            this.gbxAutenticacoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgAutenticacoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsLogAutenticacoes)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

    }
}
