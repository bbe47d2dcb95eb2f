/*
 * A city registration screen that shows one ClsCidade through the binding source bdsCidade, whose
 * bound text boxes and UF combo edit that object's properties directly. The base form's buttons
 * drive the screen states, and these overrides do the database work first, calling the base
 * handler only on success. Saving inserts with Save in the New state; in any other state it calls
 * Update on the snapshot _cidadeOld, so btnAlterar_Click must have filled that snapshot first. The
 * embedded search form raises an event carrying the chosen city, which becomes the new data
 * source. PostgreSQL errors are caught and shown as messages, with known SQLSTATE codes given
 * friendlier text.
 */
using FenvoVex;
using Npgsql;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace JalneRo.Cadastros.Cidade
{
    /// <summary>
    /// Formulário da tabela Cidade
    /// </summary>
    public class FrmCidade : JalneRo.Padroes.FrmModeloFull
    {
        /// <summary>
        /// Snapshot of the record as last loaded or saved; the update path compares against it.
        /// </summary>
        private ClsCidade _cidadeOld;
        /// <summary>
        /// The single data source for every bound control: assigning a new DataSource swaps the
        /// whole record on screen, and the controls write edits straight back into the current
        /// ClsCidade.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsCidade;
        private FenvoVex.Componentes.GroupBoxDefault gbxCidade;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        /// <summary>
        /// Bound twice to SiglaEstado: SelectedItem writes back whenever the selection changes,
        /// while Text only reads from the object (update mode Never).
        /// </summary>
        private FenvoVex.Componentes.ComboBoxUf cmbUf;
        private FenvoVex.Componentes.TextBoxDefault txtPopulacao;
        private FenvoVex.Componentes.TextBoxDefault txtDescricao;
        /// <summary>
        /// Hidden search form, registered as this form's FrmModeloBusca; its btnInAltClick_user
        /// event hands back the selected city.
        /// </summary>
        private FrmCidadeBusca frmCidadeBusca;
        private FenvoVex.Componentes.GroupBoxDefault gbxEstado;
        /// <summary>
        /// Shows CodEstado with at most 2 digits, formatted as an integer and defaulting to "0".
        /// </summary>
        private FenvoVex.Componentes.TextBoxDefault txtCodEstado;
        private FenvoVex.Componentes.LabelDefault labelDefault4;
        /// <summary>
        /// Shows CodCidade as an integer of up to 7 digits; the designer starts it read-only with a
        /// default of "0".
        /// </summary>
        private FenvoVex.Componentes.TextBoxDefault txtCodCidade;
        private FenvoVex.Componentes.LabelDefault labelDefault7;
        private FenvoVex.Componentes.ToolTipDefault ttpCidade;
        /// <summary>
        /// Owns bdsCidade and ttpCidade, which were created with it, so disposing it in Dispose
        /// releases both.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region Construtores

        /// <summary>
        /// Construtor padrão
        /// </summary>
        public FrmCidade()
            : base(JalneRo.Administrativo.Usuario.EnumModulo.cadastro_cidade)
        {
            // Must run first, because bdsCidade is created here.
            InitializeComponent();
            // Passa uma classe vazia para trazer os dados em branco
            bdsCidade.DataSource = new ClsCidade();
            // Define como "Novo" o Estado da Tela
            this.EstadoNovo();
        }

        /// <summary>
        /// Construtor com parâmetros, no caso Cidade procurada, aberta para visualizar
        /// </summary>
        /// <param name="pCidade">Cidade a ser mostrada</param>
        public FrmCidade(ClsCidade pCidade)
            : this(pCidade, true)
        {
        }

        /// <summary>
        /// Construtor com parâmetros, no caso Cidade procurada e se deve deixar aberto para visualizar ou enviar para tela em branco
        /// </summary>
        /// <param name="pCidade">Cidade a ser mostrada</param>
        /// <param name="pVisualizarOuNova">True para "Visualizar" ou False para "Novo"</param>
        public FrmCidade(ClsCidade pCidade, bool pVisualizarOuNova)
            : base(JalneRo.Administrativo.Usuario.EnumModulo.cadastro_cidade)
        {
            InitializeComponent();
            // Passa a Cidade Procurada
            bdsCidade.DataSource = pCidade;
            // Forces the bound controls to re-read every property of the passed object. Passing
            // false means only values changed, not the property schema.
            bdsCidade.ResetBindings(false);
            // True opens the passed city for viewing; false starts the New state with the fields
            // already filled from pCidade, so it can be saved as a fresh record.
            if (pVisualizarOuNova)
            {
                // Verifica se deve deixar aberto para visualizar
                // Define como "Visualizar" o Estado da Tela
                this.EstadoBuscar();
            }
            else
            {
                // Trava o botão "Novo" para deixar em branco
                this.SetHabilitarSalvarEstadoNovo(true);
                // Define como "Novo" o Estado da Tela
                this.EstadoNovo();
            }
        }

        #endregion
        #region Botões

        /// <summary>
        /// Botão novo
        /// </summary>
        public override void btnNovo_Click(object sender, EventArgs e)
        {
            // The data source is replaced first so the controls are already blank when the base
            // handler puts the screen in the New state.
            bdsCidade.DataSource = new ClsCidade();
            base.btnNovo_Click(sender, e);
        }

        /// <summary>
        /// Botão alterar
        /// </summary>
        public override void btnAlterar_Click(object sender, EventArgs e)
        {
            // Clone before the base switches to edit mode, so the snapshot holds the values as
            // they were before any bound control writes into the current object.
            _cidadeOld = ((ClsCidade)bdsCidade.Current).Clone();
            base.btnAlterar_Click(sender, e);
        }

        /// <summary>
        /// Botão excluir
        /// </summary>
        public override void btnExcluir_Click_Yes()
        {
            // Delete works on whichever city bdsCidade currently points at.
            try
            {
                // Tenta excluir
                ((ClsCidade)bdsCidade.Current).Delete();
            }
            catch (NpgsqlException Ex)
            {
                // The cursor is reset before the message box so the user is not left with whatever
                // cursor was active during the delete.
                Cursor.Current = Cursors.Default;
                // SQLSTATE 23503 is PostgreSQL's foreign key violation: the city is still
                // referenced by another table, so a friendly message replaces the raw error.
                if (Ex.Code == "23503")
                    MessageBox.Show("Não foi possível excluir.\nExiste dado sendo utilizado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                    MessageBox.Show(Ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Every failure path restores the default cursor and returns before the base call,
                // so the screen keeps its current state and the user can retry.
                return;
            }
            catch (Exception Ex)
            {
                // Any non-database exception shows its message unchanged and also stops before the
                // base call.
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Reached only when Delete did not throw, so the base handler never runs for a record
            // that is still in the database.
            base.btnExcluir_Click_Yes();
        }

        /// <summary>
        /// Botão salvar
        /// </summary>
        public override void btnSalvar_Click(object sender, EventArgs e)
        {
            // Only the New state inserts; every other state reaching this handler is treated as an
            // edit of an existing record.
            if (this.EstadoAtual == Estados.New)
            {
                try
                {
                    // Tenta salvar um novo item
                    ((ClsCidade)bdsCidade.Current).Save();
                }
                catch (NpgsqlException Ex)
                {
                    Cursor.Current = Cursors.Default;
                    // SQLSTATE 23505 is PostgreSQL's unique violation, meaning a city with the
                    // same key already exists.
                    if (Ex.Code == "23505")
                        MessageBox.Show("Existe dado já cadastrado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    else
                        MessageBox.Show(Ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                catch (Exception Ex)
                {
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            else
            {
                // Update runs on the pre-edit snapshot and receives the edited object, so it has
                // both the old and the new values. _cidadeOld is set only by btnAlterar_Click or
                // by a successful save.
                try
                {
                    // Tenta salvar a alteração
                    _cidadeOld.Update((ClsCidade)bdsCidade.Current);
                }
                catch (NpgsqlException Ex)
                {
                    Cursor.Current = Cursors.Default;
                    // The unique-violation mapping is the same as for inserts. For example,
                    // editing a city so its key matches another existing city lands here.
                    if (Ex.Code == "23505")
                        MessageBox.Show("Existe dado já cadastrado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    else
                        MessageBox.Show(Ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Returning leaves _cidadeOld untouched, so a corrected retry still compares
                    // against the same pre-edit snapshot.
                    return;
                }
                catch (Exception Ex)
                {
                    // Non-Npgsql failures from Update are shown as raw messages and also skip the
                    // snapshot refresh and the base call.
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            // Salva o clone da Cidade para a próxima comparação da alter/excluir
            _cidadeOld = ((ClsCidade)bdsCidade.Current).Clone();
            // The fresh clone, not this form, is passed to the base handler as sender. The
            // snapshot now matches the database, ready for the next edit or delete.
            base.btnSalvar_Click(_cidadeOld, e);
        }

        #endregion
        #region Formulário de Busca

        /// <summary>
        /// The search form passes the selected city as sender; the cast throws if anything else is
        /// sent.
        /// </summary>
        private void frmCidadeBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // Passa a Cidade Selecionada na tela de busca
            bdsCidade.DataSource = (ClsCidade)sender;
            // Seta no modo "Visualizar"
            this.EstadoBuscar();
        }

        #endregion

        #region inicialização 

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only on an explicit Dispose, not from the finalizer.
            if (disposing)
            {
                // Only components created through the container are disposed here; controls added
                // to Controls are released by the base form.
                if (components != null)
                    components.Dispose();
            }
            // Always called, even when disposing is false, so the base form can release its own
            // resources.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bdsCidade = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.gbxCidade = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtCodCidade = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault7 = new FenvoVex.Componentes.LabelDefault();
            this.txtPopulacao = new FenvoVex.Componentes.TextBoxDefault();
            this.txtDescricao = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.cmbUf = new FenvoVex.Componentes.ComboBoxUf();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.frmCidadeBusca = new JalneRo.Cadastros.Cidade.FrmCidadeBusca();
            this.gbxEstado = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtCodEstado = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.ttpCidade = new FenvoVex.Componentes.ToolTipDefault(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bdsCidade)).BeginInit();
            this.gbxCidade.SuspendLayout();
            this.gbxEstado.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 161);
            // 
            // bdsCidade
            // 
            this.bdsCidade.DataSource = typeof(JalneRo.Cadastros.Cidade.ClsCidade);
            this.bdsCidade.SupportsSorting_User = true;
            // 
            // gbxCidade
            // 
            this.gbxCidade.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxCidade.AutoState_User = true;
            this.gbxCidade.BackColor = System.Drawing.Color.Transparent;
            this.gbxCidade.Controls.Add(this.txtCodCidade);
            this.gbxCidade.Controls.Add(this.labelDefault7);
            this.gbxCidade.Controls.Add(this.txtPopulacao);
            this.gbxCidade.Controls.Add(this.txtDescricao);
            this.gbxCidade.Controls.Add(this.labelDefault2);
            this.gbxCidade.Controls.Add(this.labelDefault1);
            this.gbxCidade.EnabledAnteriorBusca = false;
            this.gbxCidade.Location = new System.Drawing.Point(6, 4);
            this.gbxCidade.Name = "gbxCidade";
            this.gbxCidade.Size = new System.Drawing.Size(385, 97);
            this.gbxCidade.TabIndex = 0;
            this.gbxCidade.TabStop = false;
            this.gbxCidade.Text = "Cidade:";
            // 
            // txtCodCidade
            // 
            this.txtCodCidade.AutoState_User = true;
            this.txtCodCidade.BackColor = System.Drawing.SystemColors.Control;
            this.txtCodCidade.CampoObrigatorio = true;
            this.txtCodCidade.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCidade, "CodCidade", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCodCidade.EnabledAnteriorBusca = false;
            this.txtCodCidade.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Numero;
            this.txtCodCidade.Location = new System.Drawing.Point(74, 16);
            this.txtCodCidade.MaxLength = 7;
            this.txtCodCidade.Name = "txtCodCidade";
            this.txtCodCidade.ReadOnly = true;
            this.txtCodCidade.Size = new System.Drawing.Size(100, 20);
            this.txtCodCidade.TabIndex = 0;
            this.txtCodCidade.Text = "0";
            this.txtCodCidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodCidade.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.txtCodCidade.ValorPadrao_User = "0";
            // 
            // labelDefault7
            // 
            this.labelDefault7.AutoSize = true;
            this.labelDefault7.AutoState_User = true;
            this.labelDefault7.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault7.EnabledAnteriorBusca = false;
            this.labelDefault7.Location = new System.Drawing.Point(25, 19);
            this.labelDefault7.Name = "labelDefault7";
            this.labelDefault7.Size = new System.Drawing.Size(43, 13);
            this.labelDefault7.TabIndex = 3;
            this.labelDefault7.Text = "Código:";
            this.ttpCidade.SetToolTip(this.labelDefault7, "Código da Cidade");
            // 
            // txtPopulacao
            // 
            this.txtPopulacao.AutoState_User = true;
            this.txtPopulacao.BackColor = System.Drawing.SystemColors.Control;
            this.txtPopulacao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCidade, "Populacao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtPopulacao.EnabledAnteriorBusca = false;
            this.txtPopulacao.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Numero;
            this.txtPopulacao.Location = new System.Drawing.Point(74, 68);
            this.txtPopulacao.MaxLength = 18;
            this.txtPopulacao.Name = "txtPopulacao";
            this.txtPopulacao.ReadOnly = true;
            this.txtPopulacao.Size = new System.Drawing.Size(100, 20);
            this.txtPopulacao.TabIndex = 2;
            this.txtPopulacao.Text = "0";
            this.txtPopulacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPopulacao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.txtPopulacao.ValorPadrao_User = "0";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescricao.AutoState_User = true;
            this.txtDescricao.BackColor = System.Drawing.SystemColors.Control;
            this.txtDescricao.CampoObrigatorio = true;
            this.txtDescricao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCidade, "Descricao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDescricao.EnabledAnteriorBusca = false;
            this.txtDescricao.Location = new System.Drawing.Point(74, 42);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.ReadOnly = true;
            this.txtDescricao.Size = new System.Drawing.Size(299, 20);
            this.txtDescricao.TabIndex = 1;
            this.txtDescricao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Nome;
            this.txtDescricao.ValorPadrao_User = "0";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(7, 71);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(61, 13);
            this.labelDefault2.TabIndex = 1;
            this.labelDefault2.Text = "População:";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(10, 45);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(58, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Descrição:";
            this.ttpCidade.SetToolTip(this.labelDefault1, "Descrição (nome) da Cidade");
            // 
            // cmbUf
            // 
            this.cmbUf.AutoState_User = true;
            this.cmbUf.BackColor = System.Drawing.SystemColors.Control;
            this.cmbUf.CampoObrigatorio = true;
            this.cmbUf.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bdsCidade, "SiglaEstado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbUf.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCidade, "SiglaEstado", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.cmbUf.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbUf.EnabledAnteriorBusca = false;
            this.cmbUf.FormattingEnabled = true;
            this.cmbUf.Items.AddRange(new object[] {
            "AC",
            "AL",
            "AP",
            "AM",
            "BA",
            "CE",
            "DF",
            "ES",
            "GO",
            "MA",
            "MT",
            "MS",
            "MG",
            "PA",
            "PB",
            "PR",
            "PE",
            "PI",
            "RJ",
            "RN",
            "RS",
            "RO",
            "RR",
            "SC",
            "SP",
            "SE",
            "TO"});
            this.cmbUf.Location = new System.Drawing.Point(230, 19);
            this.cmbUf.Name = "cmbUf";
            this.cmbUf.ReadOnly_User = true;
            this.cmbUf.Size = new System.Drawing.Size(45, 21);
            this.cmbUf.TabIndex = 1;
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(200, 22);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(24, 13);
            this.labelDefault3.TabIndex = 2;
            this.labelDefault3.Text = "UF:";
            // 
            // frmCidadeBusca
            // 
            this.frmCidadeBusca.AbreFiltrado_User = true;
            this.frmCidadeBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmCidadeBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmCidadeBusca.ClientSize = new System.Drawing.Size(448, 296);
            this.frmCidadeBusca.FrmModeloBusca = null;
            this.frmCidadeBusca.FrmOwner = this;
            this.frmCidadeBusca.HelpKeyword_User = null;
            this.frmCidadeBusca.KeyPreview = true;
            this.frmCidadeBusca.Location = new System.Drawing.Point(488, 299);
            this.frmCidadeBusca.MinimumSize = new System.Drawing.Size(464, 332);
            this.frmCidadeBusca.Name = "frmCidadeBusca";
            this.frmCidadeBusca.ShowIcon = false;
            this.frmCidadeBusca.ShowInTaskbar = false;
            this.frmCidadeBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmCidadeBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmCidadeBusca.Text = "Buscar Cidade";
            this.frmCidadeBusca.Visible = false;
            this.frmCidadeBusca.btnInAltClick_user += new System.EventHandler(this.frmCidadeBusca_btnInAltClick_user);
            // 
            // gbxEstado
            // 
            this.gbxEstado.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxEstado.AutoState_User = true;
            this.gbxEstado.BackColor = System.Drawing.Color.Transparent;
            this.gbxEstado.Controls.Add(this.txtCodEstado);
            this.gbxEstado.Controls.Add(this.labelDefault4);
            this.gbxEstado.Controls.Add(this.cmbUf);
            this.gbxEstado.Controls.Add(this.labelDefault3);
            this.gbxEstado.EnabledAnteriorBusca = false;
            this.gbxEstado.Location = new System.Drawing.Point(6, 107);
            this.gbxEstado.Name = "gbxEstado";
            this.gbxEstado.Size = new System.Drawing.Size(385, 50);
            this.gbxEstado.TabIndex = 1;
            this.gbxEstado.TabStop = false;
            this.gbxEstado.Text = "Estado:";
            // 
            // txtCodEstado
            // 
            this.txtCodEstado.AutoState_User = true;
            this.txtCodEstado.BackColor = System.Drawing.SystemColors.Control;
            this.txtCodEstado.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCidade, "CodEstado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCodEstado.EnabledAnteriorBusca = false;
            this.txtCodEstado.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Numero;
            this.txtCodEstado.Location = new System.Drawing.Point(146, 19);
            this.txtCodEstado.MaxLength = 2;
            this.txtCodEstado.Name = "txtCodEstado";
            this.txtCodEstado.ReadOnly = true;
            this.txtCodEstado.Size = new System.Drawing.Size(48, 20);
            this.txtCodEstado.TabIndex = 0;
            this.txtCodEstado.Text = "0";
            this.txtCodEstado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodEstado.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.txtCodEstado.ValorPadrao_User = "0";
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(97, 22);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(43, 13);
            this.labelDefault4.TabIndex = 3;
            this.labelDefault4.Text = "Código:";
            this.ttpCidade.SetToolTip(this.labelDefault4, "Código do Estado");
            // 
            // FrmCidade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.ClientSize = new System.Drawing.Size(396, 191);
            this.Controls.Add(this.gbxCidade);
            this.Controls.Add(this.gbxEstado);
            this.FrmModeloBusca = this.frmCidadeBusca;
            this.HelpKeyword_User = "Cidade.html";
            this.MinimumSize = new System.Drawing.Size(412, 227);
            this.Name = "FrmCidade";
            this.Text = "Cidade";
            this.Controls.SetChildIndex(this.gbxEstado, 0);
            this.Controls.SetChildIndex(this.gbxCidade, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bdsCidade)).EndInit();
            this.gbxCidade.ResumeLayout(false);
            this.gbxCidade.PerformLayout();
            this.gbxEstado.ResumeLayout(false);
            this.gbxEstado.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
