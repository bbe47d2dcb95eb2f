using System;
using System.ComponentModel;
using System.Windows.Forms;
using FenvoVex.Componentes.Behaviors.ContextMenuStrip;

namespace FenvoVex.Componentes
{
    /// <summary>
    /// Componente responsável por gerenciar o comportamento do windows form da tela, 
    /// este componente é representado pelo botão, texto e acesso rápido no form 
    /// (eg. Alt + C)
    /// </summary>
    public class ButtonDefault : Button, IControlDefault, IComponentDefault
    {        
        /// <summary>
        /// evento responsável por observar quando o valor da propriedade AutoState_User for alterado
        /// </summary>
        private EventHandler _autoStateChanged_User;
        /// <summary>
        /// evento usado para notificar ao proprietário quando este controle foi alterado
        /// </summary>
        private EventHandler _valueChanged_User;
        
        /// <summary>
        /// armazena o estado padrão do componente
        /// </summary>
        private bool _enabledDefault;
        /// <summary>
        /// armazena o comportamento do menu contextual
        /// </summary>
        private ClsContextMenuStripBehavior _contextMenuStripBehavior;
        /// <summary>
        /// evento responsável por observar quando o controle é criado
        /// </summary>        
        EventHandler _formParentShow_User;

        public bool EnabledAnteriorBusca { get; set; }

        private bool _autoState_User = true;
        private bool _primeiroAtualizaEstado = true;
        private bool _estadoInativo;
                
        public ButtonDefault()
        {
            this.DoubleBuffered = true;

            _contextMenuStripBehavior = new ClsContextMenuStripBehaviorDefault(this);
        }

        public BorderDefault GetBorda()
        {
            return null;
        }

        /// <summary>
        /// (Implementação de: IControlDefault.ContextMenuStripBehavior) obtém o objeto que controla o comportamento
        /// para o ContextMenuStrip do componente
        /// </summary>
        [DisplayName("[ContextMenuStripBehavior]"), Description("O objeto que controla o comportamento para o ContextMenuStrip do componente")]
        public ClsContextMenuStripBehavior ContextMenuStripBehavior
        {
            get
            {
                return _contextMenuStripBehavior;
            }
        }

        // -> propriedades responsáveis por observar quando o estado da tela se altera
        /// <summary>
        /// (Implementação de: IControlDefault.AutoState_User) obtém ou atualiza se o componente terá o estado alterado automaticamente
        /// </summary>
        [Description("Renato: obtém ou atualiza se o componente terá o estado alterado automaticamente"), DisplayName("[AutoState_User]")]
        public bool AutoState_User
        {
            get
            {
                return _autoState_User;
            }
            set
            {
                _autoState_User = value;

                if (_autoStateChanged_User != null)
                    _autoStateChanged_User(this, null);
            }
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
        }

        /// <summary>
        /// (Implementação de: IControlDefault.AtualizaEstado) Método responsável por AtualizaEstado sempre que o estado da tela for alterado. este método é passado por parâmetro no construtor
        /// para a propriedade Estados do proprietário
        /// </summary>
        /// <param name="sender">o parâmetro sender é inicializado sempre que se atualiza o estado da tela</param>
        /// <param name="e"></param>
        public void AtualizaEstado(object sender, EventArgs e)
        {
            // Unlike the navigator, only strict subclasses of FrmModeloFull are handled, and
            // buttons for which IsMyControl returns true are left alone.
            if (sender.GetType().IsSubclassOf(typeof(FrmModeloFull)) && !((FrmModeloFull)sender).IsMyControl(this))
            {
                if (((FrmModeloFull)sender).EstadoAtual == FrmModeloFull.Estados.Inativo)
                {
                    if (!_estadoInativo)
                        _enabledDefault = this.Enabled;
                    this.Enabled = false;
                }
                else
                {
                    if (!_autoState_User)
                    {
                        if (_primeiroAtualizaEstado)
                        {
                            _enabledDefault = this.Enabled;
                        }
                        else
                        {
                            //Quando o AutoState=false, ele sempre mantem o estado que foi criado no formulário
                            this.Enabled = _enabledDefault;
                        }
                    }
                    else
                    {
                        switch (((FrmModeloFull)sender).EstadoAtual)
                        {
                            case FrmModeloFull.Estados.Inativo:
                                break;
                            case FrmModeloFull.Estados.Novo:
                                this.Enabled = true;
                                break;
                            // Buttons are disabled while searching, unlike the navigator, which
                            // stays enabled but read-only.
                            case FrmModeloFull.Estados.Buscar:
                                this.Enabled = false;
                                break;
                            case FrmModeloFull.Estados.Alterar:
                                this.Enabled = true;
                                break;
                            case FrmModeloFull.Estados.Salvo:
                                this.Enabled = true;
                                break;
                            default:
                                // Any Estados value not listed here throws.
                                throw (new Exception("Estado inválido"));
                        }
                    }

                }
                _estadoInativo = ((FrmModeloFull)sender).EstadoAtual == FrmModeloFull.Estados.Inativo;
            }

            // Set on every call, including skipped senders; a button whose first call is skipped
            // never captures its designer Enabled value.
            _primeiroAtualizaEstado = false;
        }

        /// <summary>
        /// (Implementação de: IControlDefault.SetAutoStateChanged_User) chamado após ter setado o método para progrmação do usuário a ser chamada. Este é 
        /// utilizado quando a propriedade AutoState_User muda de valor e logo em seguida outro método é chamado            
        /// </summary>    
        /// <param name="pMethod"></param>
        public void SetAutoStateChanged_User(EventHandler pMethod)
        {
            // pMethod must not be null; a later call replaces the previous delegate.
            _autoStateChanged_User = pMethod.Invoke;
        }
        // <-

        public void SetValueChanged_User(EventHandler pMethod)
        {
            _valueChanged_User = pMethod.Invoke;
        }

        // -> eventos usado como base para facilitar a programação	
        [Browsable(false)]
        public event EventHandler FormParentShow_User
        {
            add
            {
                // Single handler: adding replaces, removing clears regardless of the handler
                // passed.
                _formParentShow_User = value;
            }
            remove
            {
                _formParentShow_User = null;
            }
        }

        /// <summary>
        /// (Implementação de: IControlDefault.ExecuteFormParentShow) dispara o evento FormParentShow_User quando ele 
        /// chama o método FormParentShow do FrmDefault. Evento substituto do Load do formulário
        /// </summary>
        /// <param name="pFrmParent"></param>
        public void ExecuteFormParentShow(FrmDefault pFrmParent)
        {
            //executa o evento do usuário para programar o FormParentShow
            if (_formParentShow_User != null)
                _formParentShow_User(this, null);
        }
        /// <summary>
        /// faz personalizações relacionadas à tela
        /// </summary>
        /// <param name="pFrmParent"></param>
        public void FormParentLoad(FrmDefault pFrmParent)
        {
        }
        // <-

        event EventHandler IControlDefault.ContextMenuStripChanged
        {
            add
            {
                this.ContextMenuStripChanged += value;
            }
            remove
            {
                this.ContextMenuStripChanged -= value;
            }
        }
    }
}
