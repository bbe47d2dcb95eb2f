/*
 * Base for small dialogs with an action button and an exit button; the action button's caption
 * follows the Eoperacao given to the constructor. When FormPrincipal is set, the action button
 * also acts as a dirty flag. It is disabled on show, enabled by any component value change and
 * disabled again after a successful action, and closing while it is enabled asks whether to save.
 * The public constructor keeps layout suspended until load and records each control's bounds, so
 * that on Mono the controls are anchored and scaled once, as on Windows.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using FenvoVex.Componentes;

namespace FenvoVex
{
    public class FrmModeloSimple : FrmNavigator
    {
        #region Eventos

        [DisplayName("[BtnSairClick_User]")]
        public event EventHandler btnSairClick_user;

        [DisplayName("[BtnInAltClick_User]")]
        public event EventHandler btnInAltClick_user;

        [DisplayName("[Load_User]")]
        public event EventHandler Load_user;

        #endregion

        #region Atributos

        /// <summary>
        /// Set only by the public constructor; the private one leaves it at Inserir, the value 0.
        /// </summary>
        protected Eoperacao _operacao;
        protected Ebotoes _botoes;
        private bool _formPrincipal;

        #endregion

        #region Enumeradores

        /// <summary>
        /// Aliases share their target's value, so the constructor's switch and any comparison treat
        /// an alias exactly like its target; Visualizar and all the view-only aliases are Ok.
        /// </summary>
        public enum Eoperacao
        {
            Inserir = 0,
            Alterar = 1,
            Buscar = 2,
            Ok = 3,
            Visualizar = Ok,
            Salvar = 4,
            Exportar = 5,
            Gerar = 6,
            Imprimir = 7,

            #region Outros nomes com que as demais partes chamam as mesmas operações
            alterar = Alterar, Alteracao = Alterar, alteracao = Alterar, ALTERACAO = Alterar, Alterando = Alterar, AlterarNumero = Alterar, Alt = Alterar, alt = Alterar, altCad = Alterar, AltDel = Alterar, InAlt = Alterar, insalt = Alterar, InserirAlterar = Alterar,
            Edicao = Alterar, edicao = Alterar, e_edicao = Alterar, EdicaoParcial = Alterar, Edita = Alterar, Editar = Alterar, editar = Alterar, EDITAR_PARAMETRO = Alterar, Update = Alterar, update = Alterar, upd = Alterar, upsert = Alterar, Configuracao = Alterar,
            botaoAlterar = Alterar, btnAlterar = Alterar, btnAlterar_Click = Alterar,
            inserir = Inserir, Insert = Inserir, INSERT = Inserir, Insercao = Inserir, insercao = Inserir, Inclusao = Inserir, Incluir = Inserir, incluir = Inserir, Adicao = Inserir, Novo = Inserir, ArquivoNovo = Inserir, FrmModeloInclusao = Inserir,
            Cadastrar = Inserir, cadastrar = Inserir, cadastro = Inserir, CADASTRO = Inserir, Create = Inserir, btnNovo = Inserir, btnNovo_Click = Inserir,
            Busca = Buscar, Pesquisar = Buscar, pesquisar = Buscar, pesquisa = Buscar, PESQUISA = Buscar, PesquisaSemBalanca = Buscar, Consultar = Buscar, consultar = Buscar, Consulta = Buscar, consulta = Buscar, Consultando = Buscar, ConPorCpfCnpj = Buscar, Filtro = Buscar, EditaBuscaAvancada = Buscar,
            SomenteVisualizar = Ok, apenas_visualizacao = Ok, Visualizando = Ok, ViewOnly = Ok, ELeitura = Ok, simpleconfirm = Ok, Simples = Ok, modalsimples = Ok, NoAction = Ok, inalterado = Ok,
            Nenhum = Ok, nenhum = Ok, Nenhuma = Ok, nenhuma = Ok, indefinido = Ok, NaoDefinida = Ok, naoDefinida = Ok, Inativo = Ok,
            Gerencia = Alterar,
            InAltConsultaLimpa = Alterar,
            #endregion
        }

        public enum Estados
        {
            Inativo, Normal,

            #region Outros nomes com que as demais partes chamam os mesmos estados
            navegando = Normal
            #endregion
        }

        public enum Ebotoes
        { btnInAlt, btnSair }
        #endregion

        #region Propriedades

        [Browsable(false)]
        public bool BtnInAltEnabled
        {
            get { return this.btnInAlt.Enabled; }
        }
        [Browsable(false)]
        public Eoperacao Operacao
        {
            get { return this._operacao; }
        }

        [Browsable(false)]
        public Estados EstadoAtual
        {
            // Derived from the action button, not stored: Normal means enabled, which in a
            // principal form means there are unsaved changes.
            get
            {
                if (this.btnInAlt.Enabled)
                    return Estados.Normal;
                else
                    return Estados.Inativo;
            }
        }

        [Description("Se o form Simple é o principal do módulo, implementando controle de estado e confirmação ao sair sem salvar")]
        [DefaultValue(false)]
        [DisplayName("[FormPrincipal]")]
        public bool FormPrincipal
        {
            get { return this._formPrincipal; }
            set { this._formPrincipal = value; }
        }
        #endregion

        #region Construtores

        /// <summary>
        /// Builds the form with no operation, so the button gets no caption and layout is not held
        /// for scaling.
        /// </summary>
        private FrmModeloSimple()
            : base()
        {
            InitializeComponent();
        }

        public FrmModeloSimple(Eoperacao eoperacao)
            : base()
        {
            // Mono scales the controls again each time a level of the form's inheritance sets
            // AutoScaleDimensions at its ResumeLayout; the layout stays suspended until the form
            // loads, so they are scaled once, by the last level's dimensions, as on Windows.
            this.SuspendLayout();
            // Set before InitializeComponent so that OnControlAdded and SetClientSizeCore record
            // bounds while the designer code runs.
            this._escalaPendente = true;
            this.InitializeComponent();
            this._operacao = eoperacao;

            // An Eoperacao value outside 0 to 7 matches no case and leaves the button without a
            // caption.
            switch (eoperacao)
            {
                case Eoperacao.Alterar:
                    {
                        this.btnInAlt.Text = "Alterar";
                        break;
                    }
                case Eoperacao.Inserir:
                    {
                        this.btnInAlt.Text = "Inserir";
                        break;
                    }
                case Eoperacao.Buscar:
                    {
                        this.btnInAlt.Text = "Buscar";
                        break;
                    }
                case Eoperacao.Ok:
                    {
                        this.btnInAlt.Text = "Ok";
                        break;
                    }
                case Eoperacao.Salvar:
                    {
                        this.btnInAlt.Text = "Salvar";
                        break;
                    }
                case Eoperacao.Exportar:
                    {
                        this.btnInAlt.Text = "Exportar";
                        break;
                    }
                case Eoperacao.Gerar:
                    {
                        this.btnInAlt.Text = "Gerar";
                        break;
                    }
                case Eoperacao.Imprimir:
                    {
                        this.btnInAlt.Text = "Imprimir";
                        break;
                    }
            }
        }
        #endregion

        #region Eventos Padrão
        public virtual void EstadoInativo()
        {
            // Clears validation marks first, so the inactive form shows no errors left from an
            // earlier attempt.
            this.LimparErrosValidacoesConteudoComponentes();
            this.btnInAlt.Enabled = false;
        }

        public virtual void EstadoNormal()
        {
            this.btnInAlt.Enabled = true;
        }
        #endregion

        #region Get de Buttons
        public ButtonDefault GetBtnInAlt()
        {
            return this.btnInAlt;
        }

        public ButtonDefault GetBtnSair()
        {
            return this.btnSair;
        }

        #endregion

        #region Sets

        #endregion

        #region SobreposiçãoDeMétodos

        protected override void OnLoad(EventArgs e)
        {
            // Runs once, on the first load of a form built with the public constructor.
            if (this._escalaPendente)
            {
                // The anchored controls first take the designed client size, then all is scaled.
                this._escalaPendente = false;
                this._limitesProjetados.Clear();
                System.Drawing.SizeF dimensoes = this.AutoScaleDimensions, atuais = this.CurrentAutoScaleDimensions;
                // With the designed dimensions set equal to the current ones the scale factor is
                // 1, so resuming layout applies anchoring at the designed size without scaling.
                this.AutoScaleDimensions = atuais;
                this.ResumeLayout(true);
                // Windows scales the form's minimum and maximum sizes with it, Mono leaves them as
                // designed (a form held at its designed size cut its scaled controls off).
                System.Drawing.Size minimo = this.MinimumSize, maximo = this.MaximumSize;
                // The limits are scaled here only on the Mono runtime, and only when the designed
                // dimensions are positive, so the division below has a usable divisor.
                bool escalarLimites = Type.GetType("Mono.Runtime") != null && dimensoes.Width > 0 && dimensoes.Height > 0;
                if (escalarLimites)
                    this.MaximumSize = System.Drawing.Size.Empty;
                // Restoring the designed dimensions now scales the controls by the ratio of
                // current to designed.
                this.AutoScaleDimensions = dimensoes;
                if (escalarLimites)
                {
                    // Example: designed 6x13 and current 7x15 give x 1.1667 and y 1.1538, so the
                    // minimum of 155x38 becomes 181x44, and an empty maximum stays empty.
                    float x = atuais.Width / dimensoes.Width, y = atuais.Height / dimensoes.Height;
                    this.MinimumSize = new System.Drawing.Size((int)Math.Round(minimo.Width * x), (int)Math.Round(minimo.Height * y));
                    this.MaximumSize = new System.Drawing.Size((int)Math.Round(maximo.Width * x), (int)Math.Round(maximo.Height * y));
                }
            }
            // Load handlers, including Load_user through FrmModeloSimple_Load, run only after
            // scaling.
            base.OnLoad(e);
        }

        protected override void SetClientSizeCore(int x, int y)
        {
            base.SetClientSizeCore(x, y);
            // Mono keeps a control's anchor distances from the client size its bounds were set
            // under: a level's designer sets the inherited controls' bounds before it gives the
            // form its size, so those it changed are anchored again to the size the form now has.
            if (this._escalaPendente)
            {
                foreach (Control controle in this.Controls)
                {
                    // A control that was never recorded is only recorded; a recorded one is
                    // re-anchored only when its bounds changed since then.
                    if (this._limitesProjetados.TryGetValue(controle, out System.Drawing.Rectangle limites) && limites != controle.Bounds)
                        this.LayoutEngine.InitLayout(controle, BoundsSpecified.All);
                    this._limitesProjetados[controle] = controle.Bounds;
                }
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            if (this._escalaPendente)
                this._limitesProjetados[e.Control] = e.Control.Bounds;
            base.OnControlAdded(e);
        }

        protected override void OnShown(EventArgs e)
        {
            if (this.FormPrincipal)
            {
                // A principal form opens with the action button disabled, so there is nothing to
                // save at first.
                this.EstadoInativo();
            }
            base.OnShown(e);
        }

        public virtual void FrmModeloSimple_Load(object sender, EventArgs e)
        {
            if (Load_user != null)
            {
                Load_user(sender, e);
            }
        }


        protected override void OnClosing(CancelEventArgs e)
        {
            // Cancel is the default button, so Enter on the prompt keeps the form open; No falls
            // through and closes without saving.
            if (this.FormPrincipal && this.EstadoAtual == Estados.Normal)
            {
                DialogResult dlgResult = MessageBox.Show("Existem dados que não foram salvos, " +
                    "deseja tentar salvar antes de sair?", "Sair?",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
                if (dlgResult == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
                else if (dlgResult == DialogResult.Yes)
                {
                    // This goes through btnInAlt_Click_Local, so validation runs first. If the
                    // button is still enabled afterwards, the changes count as unsaved and the
                    // close is cancelled.
                    this.btnInAlt_Click_Local(null, null);
                    if (this.EstadoAtual == Estados.Normal)
                    { e.Cancel = true; }
                }
            }
            // Closing handlers down the base chain can still cancel. btnSairClick_user fires for
            // any close that gets through them uncancelled, not only a click on the exit button.
            base.OnClosing(e);

            if (!e.Cancel && this.btnSairClick_user != null)
            {
                this.btnSairClick_user(this, e);
            }
        }

        protected override void ComponentesValueChanged_User(object sender, EventArgs e)
        {
            if (this.FormPrincipal)
            {
                // Any value change in a principal form marks it dirty by enabling the action
                // button.
                EstadoNormal();
            }
            base.ComponentesValueChanged_User(sender, e);
        }


        protected override void OnKeyDown(KeyEventArgs e)
        {
            // KeyPreview is set, so the form sees Ctrl+S even when a child control has focus.
            if (e.Control && e.KeyCode == Keys.S)
            {
                // .NET's PerformClick validates the focused control first, which commits the cell a
                // grid is editing (a row just ticked); Mono's does not, so the grid commits it here.
                Control ativo = ActiveControl;
                while (ativo is ContainerControl container && container.ActiveControl != null) ativo = container.ActiveControl;
                while (ativo != null && !(ativo is DataGridView)) ativo = ativo.Parent;
                (ativo as DataGridView)?.EndEdit();
                this.btnInAlt.PerformClick();
            }

            // The key is not marked handled, so KeyDown subscribers still receive Ctrl+S.
            base.OnKeyDown(e);
        }
        #endregion

        #region Eventos

        private void btnSair_Click_Local(object sender, EventArgs e)
        {
            // Sets the form's own cursor, unlike the action button's path, which uses
            // Cursor.Current.
            this.Cursor = Cursors.WaitCursor;
            btnSair_Click(sender, e);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Esc also ends up here, because btnSair is the form's CancelButton.
        /// </summary>
        public virtual void btnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnInAlt_Click_Local(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // A failed validation stops here, so neither the action nor the principal form's
                // switch to inactive runs, and the form stays dirty.
                if (!this.ValidarConteudoComponentes()) return;
                this.btnInAlt_Click(sender, e);
            }
            finally
            {
                // Exceptions from validation or the action propagate, but the cursor is still
                // restored.
                Cursor.Current = Cursors.Default;
            }
        }

        public virtual void btnInAlt_Click(object sender, EventArgs e)
        {
            // Going inactive before the user handler runs marks the data as saved.
            if (this.FormPrincipal)
            {
                this.EstadoInativo();
            }

            if (btnInAltClick_user != null)
            {
                btnInAltClick_user(sender, e);
            }

            // When the base reports a confirm handler, that handler runs after the user handler,
            // and the form then closes through OnClosing.
            if (this.HasBtnConfirmarClick_User)
            {
                this.ExecutarBtnConfirmarClick_User(sender, e);
                this.Close();
            }
        }
        #endregion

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
            this.btnInAlt = new FenvoVex.Componentes.ButtonDefault();
            this.btnSair = new FenvoVex.Componentes.ButtonDefault();
            this.ttpBotoes = new FenvoVex.Componentes.ToolTipDefault(this.components);
            this.pnlDefault.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Controls.Add(this.btnInAlt);
            this.pnlDefault.Controls.Add(this.btnSair);
            this.pnlDefault.Controls.SetChildIndex(this.btnSair, 0);
            this.pnlDefault.Controls.SetChildIndex(this.btnInAlt, 0);
            // 
            // btnInAlt
            // 
            this.btnInAlt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInAlt.AutoState_User = true;
            this.btnInAlt.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInAlt.Location = new System.Drawing.Point(290, 2);
            this.btnInAlt.Name = "btnInAlt";
            this.btnInAlt.Size = new System.Drawing.Size(50, 25);
            this.btnInAlt.TabIndex = 0;
            this.ttpBotoes.SetToolTip(this.btnInAlt, "Ctrl+S");
            this.btnInAlt.UseVisualStyleBackColor = true;
            this.btnInAlt.Click += new System.EventHandler(this.btnInAlt_Click_Local);
            // 
            // btnSair
            // 
            this.btnSair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSair.AutoState_User = true;
            this.btnSair.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSair.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSair.Location = new System.Drawing.Point(343, 2);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(50, 25);
            this.btnSair.TabIndex = 1;
            this.btnSair.Text = "Sair";
            this.ttpBotoes.SetToolTip(this.btnSair, "Esc");
            this.btnSair.UseVisualStyleBackColor = true;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click_Local);
            // 
            // ttpBotoes
            // 
            this.ttpBotoes.ShowAlways = true;
            // 
            // FrmModeloSimple
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.btnSair;
            this.ClientSize = new System.Drawing.Size(396, 224);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(155, 38);
            this.Name = "FrmModeloSimple";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.FrmModeloSimple_Load);
            this.pnlDefault.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// True from the public constructor until the first OnLoad.
        /// </summary>
        private bool _escalaPendente;
        /// <summary>
        /// Last recorded bounds of each direct child; it is filled only while scaling is pending
        /// and cleared at load.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<Control, System.Drawing.Rectangle> _limitesProjetados = new System.Collections.Generic.Dictionary<Control, System.Drawing.Rectangle>();
        private FenvoVex.Componentes.ButtonDefault btnInAlt;
        private FenvoVex.Componentes.ButtonDefault btnSair;
        private System.ComponentModel.IContainer components;
        private FenvoVex.Componentes.ToolTipDefault ttpBotoes;

        #endregion
    }
}
