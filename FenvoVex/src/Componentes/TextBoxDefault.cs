using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FenvoVex;
using System.ComponentModel;
using FenvoVex.Componentes.Behaviors.ContextMenuStrip;
using FenvoVex.Componentes.Behaviors.FormatarCampoObrigatorio;
using FenvoVex.Componentes.Behaviors.FormatarControle;
using FenvoVex.Componentes.Behaviors.PressionarEnter;
using FenvoVex.Componentes.Behaviors.Validacao;

namespace FenvoVex.Componentes
{
    /// <summary>
    /// Accepts one kind of value chosen by TipoValor_User and cleans invalid text on every change.
    /// Also applies formatting, required-field display, validations and form-state driven
    /// Enabled/ReadOnly.
    /// </summary>
    public class TextBoxDefault : TextBox, IFormatarControle, IFormatarCampoObrigatorioOwnerDefault, IFormatarCampoObrigatorioOwner, IControlDefault, IComponentDefault, IValidacaoOwner
    {
        #region Atributos não de comportamento
        private bool _autoState_User = true;
        private bool _readOnlyDefault = true;
        private bool _primeiroAtualizaEstado = true;
        private bool _estadoInativo;
        #endregion

        #region Atributos de Comportamento
        /// <summary>
        /// O tipo de valor que o TextBox terá
        /// </summary>
        private TiposValor _tipoValor_User = TiposValor.Indefinido;
        /// <summary>
        /// O atributo que identifica o comportamento de formatação utilizada por esse Componente. 
        /// O valor deste atributo será atualizado assim que a <see cref="Format_User"/> for definida.
        /// </summary>
        private IFormatarControleBehavior _formatarControleBehavior = new ClsFormatarControleBehaviorNotFormat();
        /// <summary>
        /// O atributo que identifica se é para formatar automaticamente, de acordo com o tipo de valor
        /// </summary>
        private bool _formatarDeAcordoComTipoValor = true;
        private bool _validando;
        /// <summary>
        /// O atributo que identifica o comportamento que esse Componente possui ao Pressionar o Enter.
        /// De acordo com o modo como o atributo <see cref="Multiline"/> estiver, a definição desse atributo será atualizado.
        /// </summary>
        private ClsPressionarEnter _pressionarEnter = new ClsPressionarEnterTAB();
        #endregion

        #region Atributos de Comportamento Simples
        /// <summary>
        /// Dependente da propriedade <see cref="TipoValor_User"/>.
        /// O valor atribuído ao texto quando o campo vinculado fica vazio.
        /// </summary>
        private string _valorPadrao = "0";
        /// <summary>
        /// Se a borda será vizivel ou não.
        /// </summary>
        private bool _bordaHabilitada = true;
        #endregion

        #region Atributos de Comportamento Complexo
        private BorderDefault _borda;
        /// <summary>
        /// O estado Enabled anterior, guardado por <see cref="AtualizaEstado" />.
        /// </summary>
        private bool _enabledDefault = false;
        /// <summary>
        /// Serve para identificar o último selectionstart do componente
        /// </summary>
        private int _lastSelectionStart;
        /// <summary>
        /// Atributo que controla se o controle sempre seleciona todo o texto quando recebe o focus.
        /// </summary>
        private bool _alwaysSelectAll_User = false;
        /// <summary>
        /// O atributo que controla como esse Componente se comportará em relação ao ContextMenuStrip;
        /// </summary>
        private ClsContextMenuStripBehavior _contextMenuStripBehavior;
        /// <summary>
        /// O formulário pai do componente
        /// </summary>
        private FrmDefault _frmParent;
        /// <summary>
        /// O comportamento de formatação do campo obrigatório
        /// </summary>
        internal ClsFormatarCampoObrigatorio formatarCampoObrigatorio;

        #endregion

        #region Eventos de comportamento
        /// <summary>
        /// Essa é a propriedade que recebe o callback do evento a ser disparado, caso ocorra.
        /// </summary>
        private EventHandler _autoStateChanged_User;
        /// <summary>
        /// Essa é a propriedade que recebe o callback do evento a ser disparado, caso ocorra.
        /// </summary>
        private EventHandler _valueChanged_User;
        /// <summary>
        /// Essa é a propriedade que recebe o callback do evento a ser disparado, caso ocorra.
        /// </summary>
        private EventHandler _formParentShow_User;
        #endregion

        #region Atributos dos Enums
        /// <summary>
        /// A lista de tipos de valores que podem ser armazenados nesse TextBox. 
        /// </summary>
        public enum TiposValor
        {
            /// <summary>
            /// O texto que está armazenado pertence a um valor inteiro ou <see cref="Int64"/>.
            /// </summary>
            Inteiro = 0,
            /// <summary>
            /// O texto que está armazenado pertence a um valor decimal.
            /// </summary>
            Decimal = 1,
            /// <summary>
            /// O texto que está armazenado é um valor desconto. Aceita as operações + e %.
            /// </summary>
            Desconto = 2,
            /// <summary>
            /// O texto que está armazenado é composto de números apenas.
            /// </summary>
            Numerico = 3,
            /// <summary>
            /// O texto que está armazenado é um EMail.
            /// </summary>
            Email = 4,
            /// <summary>
            /// Indefinido applies no cleaning and accepts any text.
            /// </summary>
            Indefinido = 5,
            /// <summary>
            /// O texto que está armazenado é uma IE!
            /// </summary>
            IE = 6,

            #region Outros nomes com que as demais partes chamam os mesmos tipos
            Texto = Indefinido, texto = Indefinido, TextoLivre = Indefinido, TextoNormal = Indefinido, Texto_Simples = Indefinido, Tipo_Texto = Indefinido, TextoIlimitado = Indefinido, TextoVarchar = Indefinido, TEXTO_COMPLETO = Indefinido, TEXTO_E_NUMEROS = Indefinido, SomenteTexto = Indefinido, TX = Indefinido, txt = Indefinido,
            String = Indefinido, StringExtendida = Indefinido, tvSTRING = Indefinido, Varchar = Indefinido, TIPO_NVARCHAR = Indefinido, VarCharPremiumSemCedilha80 = Indefinido, Caractere = Indefinido, Caracter = Indefinido, AsciiEstendido = Indefinido,
            Alfanumerico = Indefinido, AlfaNumerico = Indefinido, tvALFANUMERICO = Indefinido, AlphaNumerioSemEspaco = Indefinido, Apenas_Letras_Sem_Espaco = Indefinido, SoAceitaLetraComAcento = Indefinido, TextoSemAcento = Indefinido, GeralComEspacoEsquerda = Indefinido,
            Caixa_Alta = Indefinido, TextoCaixaAlta = Indefinido, MAIUSCULO = Indefinido, TextoMaiusculo = Indefinido, Texto_Maiusculo = Indefinido, TextoMaiusculas = Indefinido, StringUpper = Indefinido, UpperCaseLetter = Indefinido, Correcao_Maiuscula = Indefinido, TudoMaiusculoComSetorField = Indefinido,
            Nome = Indefinido, NomePessoa = Indefinido, NomeRazaoSocial = Indefinido, ValorTextoNCobrarResistenciaMaiorUm = Indefinido, MaxCaracteres = Indefinido,
            Normal = Indefinido, Padrao = Indefinido, Default = Indefinido, DefaultVazio = Indefinido, Branco = Indefinido, Nenhum = Indefinido, NaoEspecificado = Indefinido, Indeterminado = Indefinido, SemFormatacao = Indefinido, Personalizado = Indefinido, NaoEditavel = Indefinido,
            Livre = Indefinido, LIVRE = Indefinido, DadosLivres = Indefinido, semRestricao = Indefinido, Todos = Indefinido, TODOS = Indefinido, Any = Indefinido,
            Monetario = Decimal, Monetário = Decimal, MonetarioPositivo = Decimal, ValorMonetario = Decimal, ValorMonetarioMaiorZero = Decimal, MonetaryFiveDecimals = Decimal, DuasCasaDecimaisComDescricaoMoedaReais = Decimal, Moeda = Decimal, Moeda1Casa = Decimal, Currency = Decimal, Dinheiro = Decimal, Reais = Decimal, ValorReal = Decimal, Valor = Decimal, Value = Decimal, VALORES = Decimal,
            ValorDecimal = Decimal, DecimalMaiusculo = Decimal, Decimais = Decimal, Decimais_Positivo = Decimal, Decimal2casas = Decimal, Decimal_2_Casas = Decimal, Decimal3casas = Decimal, NUMERO_DECIMAL = Decimal, NumeroDecimal = Decimal, Numero_Fracionado = Decimal, NumeroInteiroDecimalNegativo = Decimal,
            TipoFloat = Decimal, Double = Decimal, _double = Decimal, Percentual = Decimal, ValorZero_a_999_Com_2_Decimais = Decimal, Quantidade4Casas = Decimal, ValorQuantidadeEstoque = Decimal,
            inteiro = Inteiro, Integro = Inteiro, INT = Inteiro, Int = Inteiro, V_INT = Inteiro, Int16 = Inteiro, UInt32 = Inteiro, Byte = Inteiro, InteiroLongo = Inteiro, InteiroPositivo = Inteiro, Inteiro_Com_Sinal = Inteiro, ValorInteiro_Positivo_Negativo = Inteiro,
            NumeroInteiro = Inteiro, Numero_Inteiro = Inteiro, NumeroInt = Inteiro, NumInt = Inteiro, Tipo_Numerico_Inteiro = Inteiro, SOMENTE_INTEIRO = Inteiro, SomenteNumeroInteiroPositivo = Inteiro, txtNumeroNatural = Inteiro, QtdItens = Inteiro,
            numerico = Numerico, Numero = Numerico, tvNUMERO = Numerico, _Numeros = Numerico, NumericoSemSeparadorMilhar = Numerico, NumericoSemVirgula = Numerico, Digito = Numerico, NCM = Numerico, CNPJ_COMPLETO = Numerico,
            EMail = Email, EmailCaixaBaixa = Email,
            PESQUISA_CODIGO = Numerico,
            VALOR_AUTO = Indefinido,
            Cep = Indefinido, // the slip screen gives it to names, situations, instructions and values alike
            Integer = Indefinido, // the store sync error box shows its messages in it
            @int = Indefinido, // the product search gives it to descriptions, names and codes such as "CFOP5949"
            Financeiro = Indefinido, // the return gives it to its product search and unit; its prices parse through their binding
            decimalN8 = Indefinido, // the first access gives it to the user's name, login and password
            Percentual3Decimais = Indefinido, // the supplier return's item picker gives it to the returned item's product and unit
            Decimal3 = Indefinido, // the entry note's item specification gives it to the item's code, description and unit
            #endregion
        }
        #endregion

        #region Visualização
        /// <summary>
        /// Serve para definir o tipo de valor
        /// </summary>
        [Description("Lucas: o tipo de valor aceito pelo componente. Indefinido pode ter qualquer tipo de valor.")]
        [DisplayName("[TipoValor_User]")]
        public TiposValor TipoValor_User
        {
            get { return this._tipoValor_User; }
            // Changing the type re-applies the type defaults, including the length cap and format,
            // and then cleans the current text under the new rule.
            set {
                this._tipoValor_User = value;
                this.DefineValoresDefault();
                ValidaValorAtual();
            }
        }

        /// <summary>
        /// Mono takes a null text (a binding's empty value, read again) for a change of an empty box and raises TextChanged,
        /// which marked a form as edited; .NET keeps null as "" and raises nothing.
        /// </summary>
        public override string Text { get => base.Text; set => base.Text = value ?? ""; }

        public override int MaxLength
        {
            get
            {
                return base.MaxLength;
            }
            set
            {
                // 18 digits always fit in an Int64, whose largest value has 19 digits, so
                // Convert.ToInt64 cannot overflow on a digit-only Inteiro text.
                if (this._tipoValor_User == TiposValor.Inteiro && value > 18)
                    throw new Exception("O tamanho máximo para o tipo de valor Inteiro é 18.");
                base.MaxLength = value;
            }
        }

        [DisplayName("[AlwaysSelectAll_User]")]
        [System.ComponentModel.DefaultValue(false)]
        [Description("Sempre selecionar todo o texto do componente quando o mesmo receber o Foco")]
        public bool AlwaysSelectAll_User
        {
            get { return this._alwaysSelectAll_User; }
            set { this._alwaysSelectAll_User = value; }
        }
        /// <summary>
        /// Identifica o tipo de formatação utilizada para o TextBox
        /// </summary>
        [DefaultValue(typeof(TiposFormatacaoControle), "Indefinido")]
        [Browsable(true)]
        [Description("Define o tipo de formatação utilizada pelo componente")]
        [DisplayName("[Format_User]")]
        public TiposFormatacaoControle Format_User
        {
            get { return this._formatarControleBehavior.TipoFormatacao; }
            // Each assignment creates a fresh behavior object, even when the value is unchanged.
            set
            {
                switch(value)
                {
                    case TiposFormatacaoControle.Money:
                        _formatarControleBehavior = new ClsFormatarControleBehaviorMoney();
                        break;
                    case TiposFormatacaoControle.Numero:
                        _formatarControleBehavior = new ClsFormatarControleBehaviorNumero();
                        break;
                    case TiposFormatacaoControle.Indefinido:
                        _formatarControleBehavior = new ClsFormatarControleBehaviorNotFormat();
                        break;
                    default:
                        throw new Exception("Tipo de formatação não identificado");
                }
            }
        }
        /// <summary>
        /// Identifica se é para utilizar o método DefineValoresDefaultTipoValor toda vez que for alterado o tipo de valor, para mudar automaticamente o método de formatação do mesmo.
        /// Caso false, é necessário atualizar o valor das propriedades manualmente
        /// </summary>
        [DefaultValue(true)]
        [Browsable(true)]
        [Description("Identifica se é para formatar o componente de acordo com o tipo de valor do mesmo")]
        [DisplayName("[FormatarDeAcordoComTipoValor_User]")]
        public bool FormatarDeAcordoComTipoValor_User
        {
            get { return this._formatarDeAcordoComTipoValor; }
            // Turning this on immediately re-applies the type-based format. Turning it off leaves
            // the current format in place.
            set
            {
                this._formatarDeAcordoComTipoValor = value;
                if (value)
                    this.DefineValoresDefault();
            }
        }
        [DisplayName("[ValorPadrao_User]")]
        [Description("O valor padrão do TextBox")]
        public string ValorPadrao_User
        {
            get { return this._valorPadrao; }
            set
            {
                // Written into Text when a bound Inteiro, Decimal or Numerico box is emptied.
                this._valorPadrao = value;
            }
        }

        /// <summary>
        /// Propriedade responsável por retornar se a borda está habilitada ou não.
        /// </summary>
        [DefaultValue(true)]
        [Browsable(true)]
        [Description("Renato: Se borda está habilitada ou não")]
        [DisplayName("[Border_User]")]
        public bool Border_User
        {
            // Before the border object exists, the value is kept in the field and returned from
            // there.
            get
            {
                if (this._borda != null)
                    return this._borda.Habilitado;
                return this._bordaHabilitada;
            }
            set
            {
                if (this._borda != null)
                    this._borda.Habilitado = value;
                this._bordaHabilitada = value;
            }
        }
        

        /// <summary>
        /// Propriedade utilizada para comunicar que o estado Enabled/ReadOnly do controle não alterará de acordo com o estado atual.
        /// </summary>
        [Description("Lucas: obtém ou atualiza se o componente terá o estado alterado automaticamente")]
        [DisplayName("[AutoState_User]")]
        public bool AutoState_User
        {
            get { return this._autoState_User; }
            // The change callback fires on every assignment, even when the value is the same.
            set
            {
                this._autoState_User = value;
                if (this._autoStateChanged_User != null)
                    this._autoStateChanged_User(this, null);
            }
        }
        #endregion

        public bool EnabledAnteriorBusca { get; set; }


        [DisplayName("[Campo Obrigatório]")]
        [Description("Se o campo é obrigatório ou não. Valor padrão é não obrigatório")]
        [DefaultValue(false)]
        public bool CampoObrigatorio
        {
            get
            {
                return formatarCampoObrigatorio.CampoObrigatorio;
            }
            set
            {
                formatarCampoObrigatorio.CampoObrigatorio = value;
            }
        }

        [DisplayName("[ValorMinimo]")]
        [DefaultValue(null)]
        public decimal? ValorMinimo { get; set; }

        [DisplayName("[ValorMaximo]")]
        [DefaultValue(null)]
        public decimal? ValorMaximo { get; set; }

        /// <summary>
        /// Validation here runs with the type still Indefinido, so it does nothing. A Multiline box
        /// gets no Enter/Tab navigation.
        /// </summary>
        public TextBoxDefault()
        {
            DoubleBuffered = true;
            ValidaValorAtual();
            this._contextMenuStripBehavior = new ClsContextMenuStripBehaviorDefault(this);
            DataBindings.CollectionChanged += DataBindings_CollectionChanged;
            if (Multiline)
                _pressionarEnter = new ClsPressionarEnterNone();

            this.formatarCampoObrigatorio = new ClsFormatarCampoObrigatorioDefault(this);
        }
        /// <summary>
        /// Sets the field directly rather than through TipoValor_User, so the type defaults such as
        /// format and length cap are not applied yet. They are applied once the DataBindings
        /// collection changes.
        /// </summary>
        public TextBoxDefault(TiposValor pTipoValor)
        {
            DoubleBuffered = true;
            this._tipoValor_User = pTipoValor;
            ValidaValorAtual();
            this._contextMenuStripBehavior = new ClsContextMenuStripBehaviorDefault(this);
            this.DataBindings.CollectionChanged += DataBindings_CollectionChanged;
            if (Multiline)
                _pressionarEnter = new ClsPressionarEnterNone();

            this.formatarCampoObrigatorio = new ClsFormatarCampoObrigatorioDefault(this);
        }

        /// <summary>
        /// Lowers MaxLength to 18 for Inteiro before the setter's check would reject it. The format
        /// is chosen from the type only while automatic formatting is enabled.
        /// </summary>
        private void DefineValoresDefault()
        {
            if (this.TipoValor_User == TiposValor.Inteiro && this.MaxLength > 18)
                this.MaxLength = 18;
            if(this._formatarDeAcordoComTipoValor)
            {
                switch (this.TipoValor_User)
                {
                    case TiposValor.Decimal:
                        this.Format_User = TiposFormatacaoControle.Money;
                        break;
                    case TiposValor.Desconto:
                        this.Format_User = TiposFormatacaoControle.Numero;
                        break;
                    case TiposValor.Inteiro:
                        this.Format_User = TiposFormatacaoControle.Numero;
                        break;
                    case TiposValor.Numerico:
                        this.Format_User = TiposFormatacaoControle.Numero;
                        break;
                    case TiposValor.Email:
                    case TiposValor.Indefinido:
                    case TiposValor.IE:
                        this.Format_User = TiposFormatacaoControle.Indefinido;
                        break;
                    default:
                        throw new Exception("Tipo de valor não identificado");
                }
            }
        }

        /// <summary>
        /// Cleans an invalid discount expression. Each '+' starts a new term, which may hold its
        /// own comma. For example "10,5+x5,2" becomes "10,5+5,2". An empty box is left empty; no
        /// default value is written.
        /// </summary>
        private void fValidaDesconto()
        {
            if (this.Text.Trim().Length > 0)
            {
                try
                {
                    ClsStatica.CalculaDescontoSobreDesconto(this.Text.Trim());
                }
                catch
                {
                    string valor = "";
                    bool teveVirgula = false;
                    bool teveNumero = false;
                    foreach (char c in Text.ToCharArray())
                    {
                        if (Char.IsNumber(c))
                        {
                            valor += c.ToString();
                            teveNumero = true;
                            continue;
                        }
                        else if (c.Equals('+'))
                        {
                            valor += c.ToString();
                            teveNumero = false;
                            teveVirgula = false;
                        }
                        else if (teveNumero && !teveVirgula)
                        {
                            if (c.Equals(','))
                            {
                                valor += c.ToString();
                                teveVirgula = true;
                            }
                            else if (c.Equals('.'))
                                valor += c.ToString();
                        }
                    }
                    this.Text = valor;
                    this.SelectionStart = _lastSelectionStart;
                }
            }
        }

        /// <summary>
        /// Non-numeric text is reduced to its digits. An empty bound box is filled with
        /// ValorPadrao_User and selected, so typing replaces it.
        /// </summary>
        private void fValidaInt64()
        {
            if (this.Text.Trim().Length > 0)
            {
                try
                {
                    Convert.ToInt64(this.Text.Trim());
                }
                catch
                {
                    string valor = "";
                    foreach (char c in Text.ToCharArray())
                    {
                        if (Char.IsNumber(c))
                            valor += c.ToString();
                    }
                    this.Text = valor;
                    SelectionStart = _lastSelectionStart;
                }
            }
            else if(this.DataBindings != null && this.DataBindings["Text"] != null)
            {
                // Assigning Text raises OnTextChanged again, which validates the default value
                // itself.
                Text = ValorPadrao_User;
                SelectAll();
            }
        }
        private void fValidaNumerico()
        {
            if (this.Text.Trim().Length > 0)
            {
                if (!ClsStatica.IsNumerico(this.Text))
                {
                    this.Text = ClsStatica.ExtrairNumeros(this.Text, 0);
                    SelectionStart = _lastSelectionStart;
                }
            }
            else if (this.DataBindings != null && this.DataBindings["Text"] != null)
            {
                Text = ValorPadrao_User;
                SelectAll();
            }
        }

        /// <summary>
        /// A lone sign is left untouched so the user can start typing a signed number.
        /// </summary>
        private void fValidaDecimal()
        {
            if (this.Text.Trim().Length > 0)
            {
                if(this.Text != "-" && this.Text != "+")
                {
                    try
                    {
                        ClsStatica.Converter.ToDecimal(this.Text.Trim(), "Valor");
                    }
                    catch
                    {
                        string valor = this.Text.TrimStart().StartsWith("-") ? "-" : "";
                        bool teveVirgula = false;
                        bool teveNumero = false;
                        foreach (char c in this.Text.ToCharArray())
                        {
                            if (Char.IsNumber(c))
                            {
                                teveNumero = true;
                                valor += c.ToString();
                            }
                            else if (teveNumero && !teveVirgula)
                            {
                                if (c.Equals('.'))
                                    valor += c.ToString();
                                if (c.Equals(','))
                                {
                                    teveVirgula = true;
                                    valor += c.ToString();
                                }
                            }
                        }
                        this.Text = valor;
                        SelectionStart = _lastSelectionStart;
                    }
                }
            }
            else if (this.DataBindings != null && this.DataBindings["Text"] != null)
            {
                Text = ValorPadrao_User;
                SelectAll();
            }
        }
        /// <summary>
        /// An unknown enum value throws. Email, Indefinido and IE are not cleaned while typing;
        /// they are checked only through GetValidacoes.
        /// </summary>
        private void ValidaValorAtual()
        {
            switch(this.TipoValor_User)
            {
                case TiposValor.Decimal:
                    fValidaDecimal();
                    break;
                case TiposValor.Desconto:
                    this.fValidaDesconto();
                    break;
                case TiposValor.Inteiro:
                    this.fValidaInt64();
                    break;
                case TiposValor.Numerico:
                    fValidaNumerico();
                    break;
                default:
                    throw new Exception("Tipo de valor não identificado");
                case TiposValor.Email:
                case TiposValor.Indefinido:
                case TiposValor.IE:
                    break;
            }
        }

        public BorderDefault GetBorda()
        {
            return _borda;
        }

        /// <summary>
        /// Adding or removing a binding re-applies the type defaults.
        /// </summary>
        private void DataBindings_CollectionChanged(object sender, CollectionChangeEventArgs e)
        {
            this.DefineValoresDefault();
        }

        /// <summary>
        /// Records the caret before the key changes the text, for the cleaners to restore. When
        /// Enter acts as Tab on a single-line box, the Enter character is swallowed.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            this._lastSelectionStart = SelectionStart;
            if (ClsConfig.UsarEnterComoTab && e.KeyChar == '\r' && !this.Multiline)
                e.Handled = true;
            base.OnKeyPress(e);
        }



        /// <summary>
        /// Cleaning runs before ValueChanged_User, so the callback sees the cleaned text.
        /// Reassigning Text inside cleaning fires the callback for that inner change as well.
        /// It does not clean again: a TextChanged handler that puts a bound name back into an
        /// Inteiro box (UserControlBusca) would otherwise loop until the stack overflows.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            // Mono's Binding writes back what an empty value it pushes becomes here (ValorPadrao_User); .NET does not
            // while pushing, so an empty source stays empty (an NF-e's IE ST and prescription number became "0").
            Binding binding = Text.Length == 0 && !_validando ? DataBindings["Text"] : null;
            object fonte = binding?.BindingManagerBase?.Position >= 0 ? binding.BindingManagerBase.Current : null;
            if (fonte == null || !string.IsNullOrEmpty(Convert.ToString(TypeDescriptor.GetProperties(fonte).Find(binding.BindingMemberInfo.BindingField, true)?.GetValue(fonte))))
                binding = null;
            DataSourceUpdateMode modo = binding?.DataSourceUpdateMode ?? DataSourceUpdateMode.Never;
            if (binding != null) binding.DataSourceUpdateMode = DataSourceUpdateMode.Never;
            try
            {
                if (!this._validando)
                {
                    this._validando = true;
                    try { this.ValidaValorAtual(); }
                    finally { this._validando = false; }
                }
                if(this._valueChanged_User != null)
                    this._valueChanged_User(this, null);
                base.OnTextChanged(e);
            }
            finally { if (binding != null) binding.DataSourceUpdateMode = modo; }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            if (AlwaysSelectAll_User)
                SelectAll();
            base.OnGotFocus(e);
        }

        /// <summary>
        /// Plain Enter or Tab runs the configured navigation; Multiline boxes use the no-op
        /// behavior.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (!e.Control && !e.Shift && !e.Alt && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab))
            {
                this._pressionarEnter.PressionarEnter(this, this._frmParent);
            }
            // Ctrl+A select-all is handled here for multiline boxes, only when shortcuts are
            // enabled.
            if(this.ShortcutsEnabled && this.Multiline && !e.Shift && !e.Alt && e.Control && e.KeyCode == Keys.A)
            {
                this.SelectAll();
            }
            base.OnKeyDown(e);
        }

        /// <summary>
        /// Keeps the Enter behavior in step with Multiline: multiline boxes need Enter for new
        /// lines.
        /// </summary>
        protected override void OnMultilineChanged(EventArgs e)
        {
            if (Multiline)
                _pressionarEnter = new ClsPressionarEnterNone();
            else
                _pressionarEnter = new ClsPressionarEnterTAB();
            base.OnMultilineChanged(e);
        }
        #region Comportamentos

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+E is reported as not handled and skips the base command-key processing.
            if(keyData == (Keys.Control | Keys.E))
            {
                return false;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// O gerenciador do comportamento do ContextMenuStrip
        /// </summary>
        [DisplayName("[ContextMenuStripBehavior]")]
        [Description("O objeto que controla o comportamento para o ContextMenuStrip do componente")]
        public ClsContextMenuStripBehavior ContextMenuStripBehavior { get { return _contextMenuStripBehavior; } }
        #endregion

        #region Métodos Publicos

        /// <summary>
        /// Atualiza o AutoState
        /// </summary>
        public void AtualizaEstado(object sender, EventArgs e)
        {
            // Only FrmModeloFull senders and their subclasses change state. Any sender still
            // clears the first-call flag at the end.
            if(sender.GetType().IsSubclassOf(typeof(FrmModeloFull)) || sender.GetType().Equals(typeof(FrmModeloFull)))
            {
                // Inactive state remembers the current Enabled/ReadOnly and then locks the box.
                if (((FrmModeloFull)sender).EstadoAtual == FrmModeloFull.Estados.Inativo)
                {
                    if (!_estadoInativo)
                    {
                        _enabledDefault = this.Enabled;
                        _readOnlyDefault = this.ReadOnly;
                    }
                    this.Enabled = false;
                    this.ReadOnly = true;
                }
                else if (!_autoState_User)
                {
                    if (_primeiroAtualizaEstado)
                    {
                        _enabledDefault = this.Enabled;
                        _readOnlyDefault = this.ReadOnly;
                    }
                    else
                    {
                        this.Enabled = _enabledDefault;
                        this.ReadOnly = _readOnlyDefault;
                    }
                }
                else
                {
                    // With AutoState on, the state is fixed by the form mode. Buscar keeps the box
                    // enabled but read-only.
                    switch (((FrmModeloFull)sender).EstadoAtual)
                    {
                        case FrmModeloFull.Estados.Inativo:
                            break;
                        case FrmModeloFull.Estados.Novo:
                            this.Enabled = true;
                            this.ReadOnly = false;
                            break;
                        case FrmModeloFull.Estados.Buscar:
                            this.Enabled = true;
                            this.ReadOnly = true;
                            break;
                        case FrmModeloFull.Estados.Alterar:
                            this.Enabled = true;
                            this.ReadOnly = false;
                            break;
                        case FrmModeloFull.Estados.Salvo:
                            this.Enabled = true;
                            this.ReadOnly = false;
                            break;
                        default:
                            throw new Exception("Estado inválido");
                    }
                }
                _estadoInativo = ((FrmModeloFull)sender).EstadoAtual == FrmModeloFull.Estados.Inativo;
            }
            _primeiroAtualizaEstado = false;
        }

        #endregion

        #region Eventos públicos
        /// <summary>
        /// Propriedade que recebe o Callback do AutoState_Changed. AutoState_Changed acontece toda vez que o estado da propriedade AutoState_User é modificada.
        /// </summary>
        /// <param name="pMethod">O Callback do evento AutoState_Changed</param>
        public void SetAutoStateChanged_User(EventHandler pMethod)
        {
            // Replaces any earlier callback; only one is kept.
            this._autoStateChanged_User = new EventHandler(pMethod);
        }

        /// <summary>
        /// Propriedade que recebe o Callback do ValueChanged. ValueChanged é lançado toda vez que a propriedade .Text muda.
        /// </summary>
        /// <param name="pMethod">O Callback do evento ValueChanged_User</param>
        public void SetValueChanged_User(EventHandler pMethod)
        {
            // A single callback, replaced on each call, and raised after cleaning in
            // OnTextChanged.
            _valueChanged_User = new EventHandler(pMethod);
        }

        /// <summary>
        /// Executado assim que o form pai é carregado.
        /// </summary>
        [Browsable(false)]
        public event EventHandler FormParentShow_User
        {
            add
            {
                // Assigning replaces the stored handler; removing clears it whatever delegate is
                // passed.
                _formParentShow_User = value;
            }
            remove
            {
                _formParentShow_User = null;
            }
        }
        /// <summary>
        /// É o método para realizar o processamento necessário para realizar a disparo do evento FormParentShow_User
        /// </summary>
        /// <param name="pFrmParent"></param>
        public virtual void ExecuteFormParentShow(FrmDefault pFrmParent)
        {
            if(this._formParentShow_User != null)
            {
                _formParentShow_User(this, null);
            }
        }
        /// <summary>
        /// Define o frm default parent do componente
        /// </summary>
        /// <param name="pFrmParent"></param>
        public void FormParentLoad(FrmDefault pFrmParent)
        {
            // The stored form is the one handed to the Enter navigation in OnKeyDown.
            _frmParent = pFrmParent;
        }
        #endregion

        #region Implementações de Interface

        ControlBindingsCollection IFormatarControle.DataBindings => this.DataBindings;

        void IFormatarControle.SetTextAlign(HorizontalAlignment pTextAlign)
        {
            this.TextAlign = pTextAlign;
        }

        IFormatarControleBehavior IFormatarControle.GetFormatarControleBehavior()
        {
            return this._formatarControleBehavior;
        }

        string IValidacaoOwner.Valor => this.Text;

        /// <summary>
        /// The required-field check is always included. Other checks are added by type, and the
        /// min/max range applies only to numeric types.
        /// </summary>
        List<IValidacao> IValidacaoOwner.GetValidacoes()
        {
            List<IValidacao> validacoes = new List<IValidacao>();

            validacoes.Add(new ClsValidacaoCampoObrigatorio(this));
            if (this.TipoValor_User == TiposValor.Email)
                validacoes.Add(new ClsValidacaoEmail(this));
            if (this.TipoValor_User == TiposValor.Decimal || this.TipoValor_User == TiposValor.Inteiro || this.TipoValor_User == TiposValor.Numerico)
                validacoes.Add(new ClsValidacaoValorMinimoMaximo(this, this.ValorMinimo, this.ValorMaximo));
            if (this.TipoValor_User == TiposValor.IE)
                validacoes.Add(new ClsValidacaoIE(this));
            return validacoes;
        }

        
        bool IFormatarCampoObrigatorioOwnerDefault.ReadOnly { get => this.ReadOnly; set => this.ReadOnly = value; }
        event EventHandler IFormatarCampoObrigatorioOwnerDefault.ReadOnlyChanged { add => ReadOnlyChanged += value; remove => ReadOnlyChanged -= value; }
        event EventHandler IControlDefault.ContextMenuStripChanged { add => ContextMenuStripChanged += value; remove => ContextMenuStripChanged -= value; }

        #endregion
    }
}
