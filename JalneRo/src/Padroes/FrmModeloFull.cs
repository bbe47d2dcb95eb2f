using Npgsql;
using System;
using System.Windows.Forms;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;

namespace JalneRo.Padroes
{
    /// <summary>
    /// Base for record-editing screens. It checks module access on construction and blocks new,
    /// edit and delete for product-registration modules when the store may not edit shared records.
    /// With the default behavior on, it also loads, saves and deletes the bound IFrmModeloFullItem
    /// itself.
    /// </summary>
    public class FrmModeloFull : FenvoVex.FrmModeloFull
    {
        #region [Propriedades]
        private BindingSource _bindingSourcePrincipal;

        [System.ComponentModel.DisplayName("[BindingSourcePrincipal_User]")]
        public BindingSource BindingSourcePrincipal_User
        {
            get { return _bindingSourcePrincipal; }
            set { _bindingSourcePrincipal = value; }
        }

        /// <summary>
        /// The search-form handler is attached only if the default behavior was on when this setter
        /// runs. Assigning the search form before the four-argument constructor sets
        /// _usarComportamentoPadrao leaves it unhooked.
        /// </summary>
        public override FenvoVex.FrmModeloBusca FrmModeloBusca
        {
            get => base.FrmModeloBusca;
            set
            {
                base.FrmModeloBusca = value;
                if (_usarComportamentoPadrao)
                    if (value != null) value.btnInAltClick_user += new EventHandler(frmBusca_btnInAltClick_user);
            }
        }
        #endregion

        #region [Atributos]
        private bool _usarComportamentoPadrao = false;
        /// <summary>
        /// Copy of the record taken when editing starts and again after each save. On update it is
        /// the object whose Update receives the edited record.
        /// </summary>
        private IFrmModeloFullItem _old;
        private JalneRo.Administrativo.Usuario.EnumModulo _modulo;

        private MethodNew _newMethod;
        private MethodRetornoBusca _retornoBuscaMethod;
        public delegate IFrmModeloFullItem MethodNew();
        public delegate IFrmModeloFullItem MethodRetornoBusca(FenvoVex.IFrmModeloBuscaItem pFrmModeloBuscaItem);

        private System.ComponentModel.IContainer components = null;
        #endregion

        #region [Construtores]
        
        /// <summary>
        /// Construtor sem parâmetro
        /// </summary>
        private FrmModeloFull(): base()
        {
            InitializeComponent();
        }
        /// <summary>
        /// O construtor passando somente o módulo, o estado vai ser de inicalização.
        /// </summary>
        /// <param name="pModulo"></param>
        public FrmModeloFull(JalneRo.Administrativo.Usuario.EnumModulo pModulo)
            : base()
        {
            _modulo = pModulo;
            ClsConfig.Usuario.GetPerfil().AcessarModulo(pModulo);
            InitializeComponent();
        }

        /// <summary>
        /// O construtor passando módulo e estado inicial
        /// Validando se o módulo passado (pModulo) é um módulo de cadastro produto e o
        /// estado for Novo ou Alterar e não for loja Multilojas e validado se possui acesso ao módulo de cadastro de produto.
        /// </summary>
        /// <param name="pModulo"></param>
        /// <param name="pEstadoInicial"></param>
        public FrmModeloFull(JalneRo.Administrativo.Usuario.EnumModulo pModulo, FenvoVex.FrmModeloFull.Estados pEstadoInicial)
            : base(pEstadoInicial)
        {
            _modulo = pModulo;
            // Product-registration modules are recognized by an enum name of at least 16
            // characters starting with "cadastro_produto", which is 16 characters long. The Length
            // check keeps Substring(0, 16) from throwing on shorter names. This rejection happens
            // before the access check and InitializeComponent, so the form is never built.
            if ((pEstadoInicial == Estados.Novo || pEstadoInicial == Estados.Alterar) &&
                !ClsDadosEmpresa.GetInstancia().AdmCadastrosLoja &&
                pModulo.ToString().Length > 15 && //Quantidade de caracteres da string da enum cadastro_produto_
                pModulo.ToString().Substring(0, 16) == "cadastro_produto") //Quantidade de caracteres da string da enum cadastro_produto
            {
                string mensagem = "Acesso negado pelo multilojas.";

                throw new Exception(mensagem);
            }

            ClsConfig.Usuario.GetPerfil().AcessarModulo(pModulo);
            InitializeComponent();
        }

        /// <summary>
        /// O construtor com os parâmetros: Módulo, Comportamento Padrão, Método New e o Método RetornoBusca
        /// </summary>
        /// <param name="pModulo"></param>
        /// <param name="pUsarComportamentoPadrao"></param>
        /// <param name="pNewMethod"></param>
        /// <param name="pRetornoBuscaMethod"></param>
        public FrmModeloFull(JalneRo.Administrativo.Usuario.EnumModulo pModulo, bool pUsarComportamentoPadrao, MethodNew pNewMethod, MethodRetornoBusca pRetornoBuscaMethod = null) : base()
        {
            _modulo = pModulo;
            // The default behavior calls _newMethod on every "Novo" click, so it is required here.
            // _retornoBuscaMethod may be null, and then the search item itself becomes the data
            // source.
            if (pUsarComportamentoPadrao && pNewMethod == null)
                throw new ArgumentNullException("pNewMethod");

            ClsConfig.Usuario.GetPerfil().AcessarModulo(pModulo);
            InitializeComponent();

            _usarComportamentoPadrao = pUsarComportamentoPadrao;
            _newMethod = pNewMethod;
            _retornoBuscaMethod = pRetornoBuscaMethod;
        }
        #endregion

        #region [Métodos]

        protected virtual void OnComportamentoPadraoSalvarFinalizado()
        { }

        /// <summary>
        /// Evento que executa antes do Save.
        /// Especialmente criado para ser utilizado quando é Comportamento Padrão Save.
        /// </summary>
        protected virtual void OnBeforeSaveComportamentoPadrao()
        { }

        /// <summary>
        /// Metodo que executa antes do Save.
        /// Especialmente criado para ser utilizado quando é Comportamento Padrão Save.
        /// </summary>
        /// <param name="antigo">Objeto antigo</param>
        /// <param name="novo">Objeto novo</param>
        protected virtual void OnBeforeSaveOrUpdateComportamentoPadrao(IFrmModeloFullItem antigo, IFrmModeloFullItem novo)
        { }
        #endregion

        #region [Sobrescrever Métodos da Base]

        /// <summary>
        /// The same multi-store rule as the constructor. It throws because it runs as a state
        /// change, whereas the button handlers below show a message instead.
        /// </summary>
        public override void EstadoAlterar()
        {
            //Validação do Multilojas para acesso ao módulo de cadastro de produto
            if (!ClsDadosEmpresa.GetInstancia().AdmCadastrosLoja &&
                _modulo.ToString().Length > 15 && //Quantidade de caracteres da string da enum cadastro_produto_
                _modulo.ToString().Substring(0, 16) == "cadastro_produto") //Quantidade de caracteres da string da enum cadastro_produto
            {
                throw new Exception("Acesso negado pelo multilojas.");
            }

            base.EstadoAlterar();
        }

        public override void EstadoNovo()
        {
            //Validação do Multilojas para acesso ao módulo de cadastro de produto
            if (!ClsDadosEmpresa.GetInstancia().AdmCadastrosLoja &&
                _modulo.ToString().Length > 15 && //Quantidade de caracteres da string da enum cadastro_produto_
                _modulo.ToString().Substring(0, 16) == "cadastro_produto") //Quantidade de caracteres da string da enum cadastro_produto
            {
                throw new Exception("Acesso negado pelo multilojas.");
            }

            base.EstadoNovo();
        }

        public override void btnNovo_Click(object sender, EventArgs e)
        {
            //Validação do Multilojas para acesso ao módulo de cadastro de produto
            if (!ClsDadosEmpresa.GetInstancia().AdmCadastrosLoja &&
                _modulo.ToString().Length > 15 && //Quantidade de caracteres da string da enum cadastro_produto_
                _modulo.ToString().Substring(0, 16) == "cadastro_produto") //Quantidade de caracteres da string da enum cadastro_produto
            {
                MessageBox.Show("Acesso negado pelo multilojas.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // The fresh record must be bound before the base handler switches the screen to
                // the new state.
                if (_usarComportamentoPadrao)
                    _bindingSourcePrincipal.DataSource = _newMethod();
                base.btnNovo_Click(sender, e);
            }
        }

        public override void btnAlterar_Click(object sender, EventArgs e)
        {
            //Validação do Multilojas para acesso ao módulo de cadastro de produto
            if (!ClsDadosEmpresa.GetInstancia().AdmCadastrosLoja &&
                _modulo.ToString().Length > 15 && //Quantidade de caracteres da string da enum cadastro_produto_
                _modulo.ToString().Substring(0, 16) == "cadastro_produto") //Quantidade de caracteres da string da enum cadastro_produto
            {
                MessageBox.Show("Acesso negado pelo multilojas.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {

                // A clone is taken before editing so that Save can pass the original to Update.
                // Current is cast without a null check, so a record must be selected.
                if (_usarComportamentoPadrao)
                    _old = ((IFrmModeloFullItem)_bindingSourcePrincipal.Current).Clone();
                base.btnAlterar_Click(sender, e);
            }
        }

        private void frmBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            if (_usarComportamentoPadrao)
            {
                if (_retornoBuscaMethod != null)
                    _bindingSourcePrincipal.DataSource = _retornoBuscaMethod((FenvoVex.IFrmModeloBuscaItem)sender);
                else
                    _bindingSourcePrincipal.DataSource = sender;
                // Only switches the screen state after the data source is set, so the screen shows
                // the chosen record.
                EstadoBuscar();
            }
        }

        /// <summary>
        /// On any delete failure the method returns before base.btnExcluir_Click_Yes, so the base
        /// confirmation step never runs for a record that was not deleted.
        /// </summary>
        public override void btnExcluir_Click_Yes()
        {
            if (_usarComportamentoPadrao)
            {
                try
                {
                    ((IFrmModeloFullItem)_bindingSourcePrincipal.Current).Delete();
                }
                catch (Npgsql.NpgsqlException ex)
                {
                    // The cursor is reset before the message box, otherwise the wait cursor stays
                    // over the dialog.
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    // PostgreSQL SQLSTATE 23503 is a foreign-key violation: other rows still
                    // reference this record.
                    if (ex.Code == "23503")
                        System.Windows.Forms.MessageBox.Show("Não foi possível excluir.\nDado está sendo utilizado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    else
                        System.Windows.Forms.MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    System.Windows.Forms.MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            base.btnExcluir_Click_Yes();
        }

        public override void btnExcluir_Click(object sender, EventArgs e)
        {
            //Validação do Multilojas para acesso ao módulo de cadastro de produto
            if (!ClsDadosEmpresa.GetInstancia().AdmCadastrosLoja &&
                _modulo.ToString().Length > 15 && //Quantidade de caracteres da string da enum cadastro_produto_
                _modulo.ToString().Substring(0, 16) == "cadastro_produto") //Quantidade de caracteres da string da enum cadastro_produto
            {
                MessageBox.Show("Acesso negado pelo multilojas.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
                base.btnExcluir_Click(sender, e);
        }

        public override void btnSalvar_Click(object sender, EventArgs e)
        {
            // Order: OnBeforeSaveComportamentoPadrao, then
            // OnBeforeSaveOrUpdateComportamentoPadrao, then Save or Update, then a new clone, then
            // OnComportamentoPadraoSalvarFinalizado, which runs even if the save throws.
            // base.btnSalvar_Click runs only on success.
            if (_usarComportamentoPadrao)
            {
                try
                {
                    //evento antes de salvar
                    OnBeforeSaveComportamentoPadrao();

                    try
                    {
                        if (EstadoAtual == Estados.Novo)
                        {
                            // In the new state there is no previous record, so the hook receives
                            // null as the old object.
                            OnBeforeSaveOrUpdateComportamentoPadrao(null, (IFrmModeloFullItem)_bindingSourcePrincipal.Current);

                            ((IFrmModeloFullItem)_bindingSourcePrincipal.Current).Save();
                            // Refreshes bound controls so values set by Save are shown.
                            _bindingSourcePrincipal.ResetBindings(false);
                        }
                        else
                        {
                            OnBeforeSaveOrUpdateComportamentoPadrao(_old, (IFrmModeloFullItem)_bindingSourcePrincipal.Current);

                            _old.Update((IFrmModeloFullItem)_bindingSourcePrincipal.Current);
                        }

                        // The new clone becomes the baseline for the next edit, so consecutive
                        // saves compare against the last saved state.
                        _old = ((IFrmModeloFullItem)_bindingSourcePrincipal.Current).Clone();
                    }
                    finally
                    {
                        OnComportamentoPadraoSalvarFinalizado();
                    }
                    // The fresh clone, not the button, is passed as the sender.
                    base.btnSalvar_Click(_old, e);
                }
                catch (Npgsql.NpgsqlException ex)
                {
                    switch (ex.Code)
                    {
                        // PostgreSQL SQLSTATE 23505 is a unique violation. ex.Detail is shown as
                        // extra text, with an empty string when it is blank.
                        case "23505":
                            FenvoVex.Mensagem.FrmMensagem.ShowMsg("Existe dado já cadastrado.", "Atenção", FenvoVex.Mensagem.EnumMensagemButtons.OK, FenvoVex.Mensagem.EnumMensagemIcon.Exclamation, FenvoVex.Mensagem.EnumMensagemDefaultButton.Button1, false, null, null, string.IsNullOrWhiteSpace(ex.Detail) ? "" : ex.Detail);
                            break;
                        case "23503":
                            FenvoVex.Mensagem.FrmMensagem.ShowMsg("Existe dado sendo utilizado.", "Atenção", FenvoVex.Mensagem.EnumMensagemButtons.OK, FenvoVex.Mensagem.EnumMensagemIcon.Exclamation, FenvoVex.Mensagem.EnumMensagemDefaultButton.Button1, false, null, null, string.IsNullOrWhiteSpace(ex.Detail) ? "" : ex.Detail);
                            break;
                        // PostgreSQL SQLSTATE 23514 is a check-constraint violation. BaseMessage
                        // is shown here instead of Detail.
                        case "23514":
                            FenvoVex.Mensagem.FrmMensagem.ShowMsg("Há uma restrição no banco de dados para o valor informado.", "Atenção", FenvoVex.Mensagem.EnumMensagemButtons.OK, FenvoVex.Mensagem.EnumMensagemIcon.Exclamation, FenvoVex.Mensagem.EnumMensagemDefaultButton.Button1, false, null, null, string.IsNullOrWhiteSpace(ex.BaseMessage) ? "" : ex.BaseMessage);
                            break;
                        default:
                            FenvoVex.Mensagem.FrmMensagem.ShowMsg(ex.Message, "Atenção", FenvoVex.Mensagem.EnumMensagemButtons.OK, FenvoVex.Mensagem.EnumMensagemIcon.Exclamation, FenvoVex.Mensagem.EnumMensagemDefaultButton.Button1, false, null, null, string.IsNullOrWhiteSpace(ex.Detail) ? "" : ex.Detail);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    FenvoVex.Mensagem.FrmMensagem.ShowMsg(ex, "Atenção", FenvoVex.Mensagem.EnumMensagemButtons.OK, FenvoVex.Mensagem.EnumMensagemIcon.Exclamation, FenvoVex.Mensagem.EnumMensagemDefaultButton.Button1);
                }
            }
            else { base.btnSalvar_Click(sender, e); }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FrmModeloFull
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(396, 224);
            this.MinimumSize = new System.Drawing.Size(408, 38);
            this.Name = "FrmModeloFull";
            this.Text = "FrmModeloFull";
            this.ResumeLayout(false);
        }
    }
}
