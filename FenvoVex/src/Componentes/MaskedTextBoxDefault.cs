/*
 * Wraps MaskedTextBox so that a MasksDefault choice sets the mask, grows or swaps it while typing
 * for CPF/CNPJ and 10/11-digit phones, checks the value when the box is left, and follows
 * FrmModeloFull states for Enabled and ReadOnly. Setting MaskDefault_User runs AtualizaMask. After
 * that, OnKeyPress and OnTextChanged pick the variable masks through AtualizarMascaraCpfCnpj and
 * AtualizarMascaraTelefone, which call TrocarMascara to keep the typed characters. Three flags
 * mark when a key press, the TextSemMascara_User setter or a mask update is running, so these
 * paths do not re-enter one another. OnValidated checks nothing until ExecuteFormParentShow has
 * stored the form, and Enter uses the form stored by FormParentLoad.
 */
using FenvoVex.Componentes.Behaviors.ContextMenuStrip;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using FenvoVex.Componentes.Behaviors.PressionarEnter;
using FenvoVex.Componentes.Behaviors.Validacao;
using static FenvoVex.Componentes.MaskedTextBoxDefault;
using FenvoVex.Componentes.Behaviors.FormatarCampoObrigatorio;

namespace FenvoVex.Componentes
{
    public class MaskedTextBoxDefault : MaskedTextBox, IFormatarCampoObrigatorioOwnerDefault, IFormatarCampoObrigatorioOwner, IControlDefault, IComponentDefault, IValidacaoOwner
    {
        #region Atributos

        #region Atributos Click Invertido

        /// <summary>
        /// Holds one handler only. SetAutoStateChanged_User replaces it, and the AutoState_User
        /// setter raises it with null event args.
        /// </summary>
        private EventHandler _autoStateChanged_User = null;
        /// <summary>
        /// Raised with null args from OnTextChanged on every text change, before the mask is
        /// recomputed and before TextChanged itself fires.
        /// </summary>
        private EventHandler _valueChanged_User = null;

        #endregion

        private BorderDefault _borda;
        /// <summary>
        /// Stored by ExecuteFormParentShow. While it is null, OnValidated skips every value check.
        /// </summary>
        private FrmDefault _formParent;

        /// <summary>
        /// These hold the Enabled and ReadOnly values that AtualizaEstado saves and later restores.
        /// They are captured on the first call when AutoState_User is false, or on entering the
        /// Inativo state.
        /// </summary>
        private bool _enabledDefault;

        /// <summary>
        /// True for the whole of OnKeyPress. During that time the TextSemMascara_User setter
        /// ignores assignments and OnTextChanged does not pick a mask, because OnKeyPress sets Mask
        /// and Text itself.
        /// </summary>
        private bool executandoOnKeyPress;
        /// <summary>
        /// True while the TextSemMascara_User setter assigns Text. The setter has already chosen
        /// the mask, so OnTextChanged must not choose it again from a half-set text.
        /// </summary>
        private bool executandoTextSemMascara_User;
        // Mono's Mask setter raises TextChanged before the new mask holds the text (an empty text then cleared the mask again)
        private bool executandoAtualizarMascara;

        /// <summary>
        /// Created in the constructor with this control as its owner. The getter below never
        /// returns a replaced instance.
        /// </summary>
        private ClsContextMenuStripBehavior _contextMenuStripBehavior;
        /// <summary>
        /// O objeto que controla o comportamento para o ContextMenuStrip do componente
        /// </summary>
        [DisplayName("[ContextMenuStripBehavior]")]
        [Description("O objeto que controla o comportamento para o ContextMenuStrip do componente")]
        public ClsContextMenuStripBehavior ContextMenuStripBehavior
        {
            get { return _contextMenuStripBehavior; }
        }

        /// <summary>
        /// Only the last handler added is kept. The event's add replaces it, and remove clears it
        /// whatever handler is passed.
        /// </summary>
        private EventHandler _formParentShow_User = null;

        /// <summary>
        /// This is the form given to FormParentLoad and passed to the Enter behavior. It is kept
        /// separate from _formParent, which drives validation.
        /// </summary>
        private FrmDefault _frmParent;

        /// <summary>
        /// Obtém ou atualiza se o componente terá o estado alterado automaticamente
        /// </summary>
        [Description("Dev: obtém ou atualiza se o componente terá o estado alterado automaticamente")]
        [DisplayName("[AutoState_User]")]
        public bool AutoState_User
        {
            get { return _autoState_User; }
            // Assigning any value raises the callback, even when the value is unchanged.
            set
            {
                _autoState_User = value;
                if (_autoStateChanged_User != null)
                {
                    _autoStateChanged_User(this, null);
                }
            }
        }

        /// <summary>
        /// Padrão Componente
        /// </summary>
        public bool EnabledAnteriorBusca { get; set; }

        /// <summary>
        /// True by default, so AtualizaEstado forces fixed Enabled and ReadOnly values per state
        /// unless this is turned off.
        /// </summary>
        private bool _autoState_User = true;

        /// <summary>
        /// Obtém ou define uma máscara padrão para um componente
        /// </summary>
        [Description("Dev: obtém ou define uma máscara padrão para um componente")]
        [DisplayName("[MaskDefault_User]")]
        public MasksDefault MaskDefault_User
        {
            get
            {
                return _maskDefault;
            }
            // The new mask takes effect immediately. For Telefone and CpfCnpj the mask is chosen
            // from the length of the current text, not from a fixed pattern.
            set
            {
                _maskDefault = value;
                AtualizaMask();
            }
        }
        /// <summary>
        /// With Nenhum, AtualizaMask leaves Mask untouched and MaskValidate accepts any mask.
        /// </summary>
        private MasksDefault _maskDefault = MasksDefault.Nenhum;

        /// <summary>
        /// Starts as true, so a restore before any capture would make the box read-only.
        /// </summary>
        private bool _readOnlyDefault = true;

        //Atributo de controle para o primeiro AtualizaEstado
        private bool _primeiroAtualizaEstado = true;
        /// <summary>
        /// Set after each AtualizaEstado call that saw Inativo. It keeps a repeated Inativo call
        /// from overwriting the saved values with the forced false/true.
        /// </summary>
        private bool _estadoInativo;


        /// <summary>
        /// Obtém o número de caracteres atuais do componente. Considera apenas os caracteres numéricos.
        /// </summary>
        [Description("Dev: obtém o número de caracteres atuais do componente. Considera apenas os caracteres numéricos.")]
        [Browsable(false)]
        [DisplayName("[LengthSemMascara_User]")]
        public int LengthSemMascara_User
        {
            // The unmasked text is rebuilt on every read, so the count reflects Text and Mask at
            // that moment. Null text counts as 0.
            get { return TextSemMascara_User.Length; }
        }

        /// <summary>
        /// A null Text is an empty one, as Windows' MaskedTextBox takes it (Mono's throws on null, which
        /// a binding to an empty column assigns).
        /// </summary>
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value ?? ""; }
        }

        /// <summary>
        /// Obtém o valor do text do componente sem a mascara
        /// </summary>
        [Description("Dev: obtém o valor do text do componente sem a mascara")]
        [Bindable(true)]
        [DisplayName("[TextSemMascara_User]")]
        public string TextSemMascara_User
        {
            get
            {
                // RemoverMascara strips according to MaskDefault_User, so the same Text can give
                // different values under different modes.
                return RemoverMascara(Text);
            }
            set
            {
                // Assignments made while a key press is being handled are dropped, not deferred.
                if (!executandoOnKeyPress)
                {
                    executandoTextSemMascara_User = true;
                    if (_maskDefault == MasksDefault.CpfCnpj)
                    {
                        // The mask is chosen from the value before Text is assigned, so the text
                        // is laid into the right mask. For example, "12345678000199" has 14
                        // characters, 12 or more selects the CNPJ mask, and then Text is set.
                        if (value != null && value.Trim().Length > 0)
                        {
                            string valorSemMascara = RemoverMascara(value);
                            AtualizarMascaraCpfCnpj(valorSemMascara.Length, valorSemMascara);
                            Text = value;
                        }
                        else
                        {
                            // For an empty or whitespace value the text is cleared first.
                            // AtualizarMascaraCpfCnpj(0) then removes the mask.
                            Text = value ?? "";
                            AtualizarMascaraCpfCnpj(0);
                        }
                    }
                    else
                    {
                        Text = value ?? ""; // Mono's MaskedTextBox refuses a null Text
                    }
                    // Reset so later edits coming from the binding or code recompute the mask in
                    // OnTextChanged.
                    executandoTextSemMascara_User = false;
                }
            }
        }

        #region Behaviors

        /// <summary>
        /// Called from OnKeyDown on a plain Enter, with _frmParent as the form.
        /// </summary>
        private ClsPressionarEnter _pressionarEnter = new ClsPressionarEnterTAB();

        /// <summary>
        /// Se o campo é obrigatório ou não. Valor padrão é não obrigatório
        /// </summary>
        [DisplayName("[Campo Obrigatório]")]
        [Description("Se o campo é obrigatório ou não. Valor padrão é não obrigatório")]
        [DefaultValue(false)]
        public bool CampoObrigatorio
        {
            // Delegates to the formatting behavior created in the constructor, which keeps the
            // required flag.
            get { return _formatarCampoObrigatorio.CampoObrigatorio; }
            set { _formatarCampoObrigatorio.CampoObrigatorio = value; }
        }

        private ClsFormatarCampoObrigatorio _formatarCampoObrigatorio;

        #endregion

        /// <summary>
        /// A hidden helper box, created on first use by RemoverMascara, that applies the current
        /// mask to strip literals and prompts.
        /// </summary>
        MaskedTextBox mskPOG;

        #endregion

        #region Construtores

        public MaskedTextBoxDefault() : base()
        {
            DoubleBuffered = true;

            // Both behaviors receive this control, so they must be created before anything reads
            // ContextMenuStripBehavior or CampoObrigatorio.
            _contextMenuStripBehavior = new ClsContextMenuStripBehaviorDefault(this);
            _formatarCampoObrigatorio = new ClsFormatarCampoObrigatorioDefault(this);
        }

        #endregion

        #region Metodos

        private void AtualizaMask()
        {
            // Fixed masks are copied from ClsConfig. Telefone and CpfCnpj run OnTextChanged(null)
            // so the mask comes from the current length. Alias names in MasksDefault share values,
            // so they land in these same cases.
            switch (_maskDefault)
            {
                case MasksDefault.Telefone:
                    // OnTextChanged(null) also writes the binding, raises the value callback and
                    // finally fires TextChanged with null event args.
                    OnTextChanged(null);
                    break;

                case MasksDefault.Cep:
                    Mask = ClsConfig.MaskCepDefault;
                    break;

                case MasksDefault.Cnpj:
                    Mask = ClsConfig.MaskCnpjDefault;
                    break;

                case MasksDefault.Cpf:
                    Mask = ClsConfig.MaskCpfDefault;
                    break;

                case MasksDefault.CpfCnpj:
                    OnTextChanged(null);
                    break;

                case MasksDefault.Placa:
                    Mask = ClsConfig.MaskPlacaDefault;
                    break;

                // Nenhum keeps whatever Mask is already set.
                case MasksDefault.Nenhum:
                    break;

                // Reached only by a MasksDefault value outside the declared members, such as a
                // cast integer.
                default:
                    throw new Exception("Mask não identificada.");
            }
        }

        private bool MaskValidate()
        {
            // This tells whether the current Mask is one that the selected MaskDefault could have
            // produced. OnMaskChanged uses the answer to drop back to Nenhum when code sets some
            // other mask.
            switch (_maskDefault)
            {
                case MasksDefault.Cep:
                    return Mask.Equals(ClsConfig.MaskCepDefault);

                case MasksDefault.Cnpj:
                    return Mask.Equals(ClsConfig.MaskCnpjDefault);

                case MasksDefault.Cpf:
                    return Mask.Equals(ClsConfig.MaskCpfDefault);

                case MasksDefault.CpfCnpj:
                    // For CpfCnpj and Telefone, an empty text must have no mask, and a non-empty
                    // text must have one of the two masks that mode switches between.
                    if (Text.Trim().Length == 0)
                    {
                        return Mask == "";
                    }
                    else
                    {
                        return Mask.Equals(ClsConfig.MaskCnpjDefault) || Mask.Equals(ClsConfig.MaskCpfDefault);
                    }

                case MasksDefault.Placa:
                    return Mask.Equals(ClsConfig.MaskPlacaDefault);

                case MasksDefault.Telefone:
                    if (Text.Trim().Length == 0)
                    {
                        return Mask == "";
                    }
                    else
                    {
                        return Mask.Equals(ClsConfig.MaskTelefone10Default) || Mask.Equals(ClsConfig.MaskTelefone11Default);
                    }

                case MasksDefault.Nenhum:
                    return true;

                default:
                    // Unknown values fail the check, so OnMaskChanged resets them to Nenhum.
                    return false;
            }
        }

        private string RemoverMascara(string pValor)
        {
            // A null input gives "", so lengths built on it are 0.
            if (pValor != null)
            {
                switch (MaskDefault_User)
                {
                    case MasksDefault.CpfCnpj:
                    case MasksDefault.Cpf:
                    case MasksDefault.Cnpj:
                        // The CPF and CNPJ modes strip through ClsStatica on the given value.
                        return ClsStatica.RemoverMascaraCpfCnpj(pValor);
                    default:
                        {
                            // Other modes copy the current Mask and the control's own Text into
                            // mskPOG and read back its text. With Mask "" the text comes back as
                            // it was.
                            if (mskPOG == null)
                            {
                                mskPOG = new MaskedTextBox();
                            }
                            // The mask is assigned before the format and the text, so the text is
                            // parsed by the same mask it is displayed with.
                            mskPOG.Mask = Mask;
                            // Only the typed characters, as the text left when the mask is removed (Mono keeps the literals and prompts there).
                            mskPOG.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
                            mskPOG.Text = Text;
                            return mskPOG.Text;
                        }
                }
            }
            return "";
        }

        private void AtualizarMascaraCpfCnpj(int pTextLength)
        {
            // Uses the unmasked text currently in the box as the content to test.
            AtualizarMascaraCpfCnpj(pTextLength, TextSemMascara_User);
        }

        private void AtualizarMascaraCpfCnpj(int pTextLength, string pValorSemMascara)
        {
            // Only valid in CpfCnpj mode. Any other mode throws instead of changing the mask.
            if (_maskDefault != MasksDefault.CpfCnpj)
            {
                throw new Exception("Tipo de máscara inválida.");
            }

            // The mask is picked by count and content. 0 removes it, and 12 or more selects CNPJ.
            // Below 12, all digits select CPF and anything else selects CNPJ. For example,
            // "12345678901" gives CPF and "12AB" gives CNPJ.
            if (pTextLength == 0)
            {
                if (Mask != "")
                {
                    Mask = "";
                    Text = ""; // nothing typed: Mono keeps the former mask's prompts and literals as the text
                }
                return;
            }

            if (pTextLength >= 12)
            {
                // The mask is swapped only when it differs, which avoids extra MaskChanged and
                // TextChanged events and keeps the caret where it is.
                if (Mask != ClsConfig.MaskCnpjDefault)
                {
                    TrocarMascara(ClsConfig.MaskCnpjDefault);
                }
                return;
            }

            string valorSemMaskara = pValorSemMascara;

            if (ContemApenasDigitos(valorSemMaskara))
            {
                if (Mask != ClsConfig.MaskCpfDefault)
                {
                    TrocarMascara(ClsConfig.MaskCpfDefault);
                }
                // After the first character, the caret is put right after it. Any exception from
                // setting it is swallowed.
                if (pTextLength == 1)
                {
                    try
                    {
                        SelectionStart = 1;
                    }
                    catch { }
                }
                return;
            }
            else
            {
                if (Mask != ClsConfig.MaskCnpjDefault)
                {
                    TrocarMascara(ClsConfig.MaskCnpjDefault);
                }
                return;
            }
        }

        /// <summary>
        /// Changes the mask keeping the typed characters, as Windows' Mask setter lays the text out anew (Mono's drops it).
        /// </summary>
        private void TrocarMascara(string pMask)
        {
            // The unmasked text is read before the swap and compared after it. Text is rewritten
            // only when the new mask lost characters, so "123" moved from CPF to CNPJ still reads
            // "123".
            string texto = TextSemMascara_User;
            Mask = pMask;
            if (TextSemMascara_User != texto)
                Text = texto;
        }

        private void AtualizarMascaraTelefone(int pTextLength)
        {
            // Throws when the mode is not Telefone, as the CPF/CNPJ updater does for its own mode.
            if (_maskDefault != MasksDefault.Telefone)
            {
                throw new Exception("Tipo de máscara inválida.");
            }

            // From 1 to 10 characters the 10-digit mask applies, and 11 or more uses the 11-digit
            // mask. Unlike the CPF/CNPJ path, TrocarMascara is called even when the mask is
            // already the same.
            if (pTextLength > 0)
            {
                if (pTextLength < 11)
                {
                    TrocarMascara(ClsConfig.MaskTelefone10Default);
                    if (pTextLength == 1)
                    {
                        // The caret index 2 after the first character is a fixed position in the
                        // text laid out by MaskTelefone10Default.
                        SelectionStart = 2;
                    }
                    return;
                }
                else
                {
                    TrocarMascara(ClsConfig.MaskTelefone11Default);
                    return;
                }
            }
            else
            {
                // No characters remain, so the mask is cleared directly without keeping text.
                Mask = "";
            }

        }

        #region IControlDefault

        public BorderDefault GetBorda()
        {
            return _borda;
        }

        protected override void OnMaskChanged(EventArgs e)
        {
            // The base raises MaskChanged first. A mask the selected mode could not have produced
            // then switches the field to Nenhum, bypassing the property setter, so AtualizaMask
            // does not run.
            base.OnMaskChanged(e);
            if (!MaskValidate())
            {
                _maskDefault = MasksDefault.Nenhum;
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Set for the whole handler so that the Mask and Text assignments below do not trigger
            // a second mask choice in OnTextChanged.
            executandoOnKeyPress = true;

            // When Enter acts as Tab, the carriage return is swallowed here. OnKeyDown handles
            // Enter separately.
            if (ClsConfig.UsarEnterComoTab && e.KeyChar == '\r')
            {
                e.Handled = true;
            }

            if (_maskDefault == MasksDefault.Placa)
            {
                // Placa and Cnpj upper-case every typed character before the base handles it.
                e.KeyChar = char.ToUpper(e.KeyChar);
            }

            else if (_maskDefault == MasksDefault.Cnpj)
            {
                e.KeyChar = char.ToUpper(e.KeyChar);
            }

            else if (_maskDefault == MasksDefault.CpfCnpj)
            {
                // KeyChar 8 is Backspace. BeginInvoke defers the mask choice until the current
                // message is done, so the count taken is after the deletion. For example, going
                // from 12 characters to 11 digits returns to the CPF mask.
                if (e.KeyChar == 8)
                {
                    BeginInvoke(new Action(() => AtualizarMascaraCpfCnpj(LengthSemMascara_User)));
                }
                else if (char.IsControl(e.KeyChar) && e.KeyChar != 8)
                {
                    // Other control characters defer the same recomputation, for edits whose
                    // effect on the text is only known afterwards.
                    BeginInvoke(new Action(() => AtualizarMascaraCpfCnpj(LengthSemMascara_User)));
                }
                else if ((Mask == ClsConfig.MaskCpfDefault || string.IsNullOrEmpty(Mask)) && LengthSemMascara_User == 11)//Ao digitar o 12º caractere, muda para a máscara de CNPJ
                {
                    // Only ASCII letters count here, so accented letters fall to the else branch
                    // and are discarded.
                    bool isLetter = (e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar >= 'A' && e.KeyChar <= 'Z');

                    if (char.IsDigit(e.KeyChar) || isLetter)
                    {

                        char charAlterado = char.IsLetter(e.KeyChar) ? (char)char.ToUpper(e.KeyChar) : e.KeyChar;

                        // The unmasked text plus the upper-cased key is set under the CNPJ mask.
                        // The key is then suppressed so the base does not insert it a second time.
                        var valor = TextSemMascara_User + charAlterado;

                        Mask = ClsConfig.MaskCnpjDefault;
                        Text = valor;

                        BeginInvoke(new Action(() =>
                        {
                            // The caret goes to position 16 after the message, clamped to
                            // TextLength when the text is shorter.
                            var pos = 16;
                            if (pos > TextLength) { pos = TextLength; }
                            SelectionStart = pos;
                            SelectionLength = 0;
                        }));

                        e.Handled = true;
                        e.KeyChar = '\0';

                    }
                    else
                    {
                        // With 11 characters in CPF or no mask, any key other than a digit or
                        // ASCII letter is dropped.
                        e.Handled = true;
                    }

                }
                else if ((e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar >= 'A' && e.KeyChar <= 'Z'))
                {
                    // A letter forces the CNPJ mask when the mask is CPF or none. If CNPJ is
                    // already set, the upper-cased letter passes on to the base.
                    char charAlterado = (char)char.ToUpper(e.KeyChar);
                    e.KeyChar = charAlterado;
                    if (Mask == ClsConfig.MaskCpfDefault || string.IsNullOrEmpty(Mask))
                    {
                        var valor = TextSemMascara_User + charAlterado.ToString();

                        Mask = ClsConfig.MaskCnpjDefault;
                        Text = valor;

                        BeginInvoke(new Action(() =>
                        {
                            // The caret starts at the unmasked count and gains one at each of 2,
                            // 6, 10 and 15, checked in turn on the growing value. For example, 3
                            // becomes 4, 9 becomes 12 and 12 becomes 16. It is then clamped to
                            // TextLength.
                            var pos = LengthSemMascara_User;

                            if (pos >= 2) { pos++; }
                            if (pos >= 6) { pos++; }
                            if (pos >= 10) { pos++; }
                            if (pos >= 15) { pos++; }

                            if (pos > TextLength) { pos = TextLength; }

                            SelectionStart = pos;
                            SelectionLength = 0;
                        }));

                        e.Handled = true;
                        e.KeyChar = '\0';
                    }
                }
                else if (!char.IsDigit(e.KeyChar))
                {
                    // In CpfCnpj mode, any other non-digit, non-letter, non-control key is
                    // rejected.
                    e.Handled = true;
                }
            }
            else if (_maskDefault == MasksDefault.Telefone && (e.KeyChar >= '0' && e.KeyChar <= '9') &&
                            ReadOnly == false && LengthSemMascara_User == 10)
            {
                // The caret is read before the mask change, which can move it. For example, with
                // caret 5 the digit is inserted at index 5 of the trimmed text and the caret ends
                // at 6.
                int pos = this.SelectionStart;
                Mask = ClsConfig.MaskTelefone11Default;
                Text = Text.Trim().Insert(pos, e.KeyChar.ToString());
                e.KeyChar = '\0';
                SelectionStart = pos + 1;
                e.Handled = true;
            }

            // Cleared before the base runs, so any text change after this point goes through the
            // mask logic in OnTextChanged.
            executandoOnKeyPress = false;
            if (!e.Handled)
            {
                base.OnKeyPress(e);
            }
        }

        private bool ContemApenasDigitos(string texto)
        {
            // Null or empty text counts as all digits, which leads toward the CPF mask.
            if (string.IsNullOrEmpty(texto))
            {
                return true;
            }

            foreach (var ch in texto)
            {
                // char.IsDigit also accepts Unicode decimal digits other than 0 to 9.
                if (!char.IsDigit(ch))
                {
                    return false;
                }
            }

            return true;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            // The indexer gives null when TextSemMascara_User has no binding. When a binding
            // exists, the unmasked value is pushed to the data source on every text change.
            if (DataBindings["TextSemMascara_User"] != null)
            {
                DataBindings["TextSemMascara_User"].WriteValue();
            }
            if (_valueChanged_User != null)
            {
                _valueChanged_User(this, null);
            }

            if (_maskDefault == MasksDefault.CpfCnpj)
            {
                // Runs only outside key presses, the TextSemMascara_User setter and an outer mask
                // update. The finally block resets the flag even if the update throws.
                if (!executandoOnKeyPress && !executandoTextSemMascara_User && !executandoAtualizarMascara)
                {
                    executandoAtualizarMascara = true;
                    try { AtualizarMascaraCpfCnpj(LengthSemMascara_User); } finally { executandoAtualizarMascara = false; }
                }
            }
            else if (_maskDefault == MasksDefault.Telefone)
            {
                if (!executandoOnKeyPress && !executandoTextSemMascara_User && !executandoAtualizarMascara)
                {
                    executandoAtualizarMascara = true;
                    try { AtualizarMascaraTelefone(LengthSemMascara_User); } finally { executandoAtualizarMascara = false; }
                }
            }
            // The base fires TextChanged last, so handlers see the mask already updated.
            base.OnTextChanged(e);
        }

        /// <summary>
        /// Runs only when there is a parent form, that form is not inactive, and it is not a
        /// subclass of FrmModeloBusca. A plain FrmModeloBusca is still checked. An empty value is
        /// never checked here.
        /// Nor is a box its containers have not left: Mono validates the active control again when the main
        /// window is activated (after this box's own message), which showed the message again for good.
        /// </summary>
        protected override void OnValidated(EventArgs e)
        {
            if (_formParent != null && Deixado())
            {
                // Only a subclass of FrmModeloFull is checked for the Inativo state. A form whose
                // type is exactly FrmModeloFull counts as active.
                bool formParentAtivo = true;
                if (_formParent.GetType().IsSubclassOf(typeof(FrmModeloFull)))
                {
                    if (((FrmModeloFull)_formParent).EstadoAtual == FrmModeloFull.Estados.Inativo)
                    {
                        formParentAtivo = false;
                    }
                }

                if (formParentAtivo)
                {
                    if (!_formParent.GetType().IsSubclassOf(typeof(FrmModeloBusca)) || 
                        _formParent.GetType().Equals(typeof(FrmModeloBusca)))
                    {
                        if (TextSemMascara_User.Length > 0)
                        {
                            switch (_maskDefault)
                            {
                                case MasksDefault.Cep:
                                    // Each failed check shows a message and calls Focus, so the
                                    // box is focused again after the message closes.
                                    if (LengthSemMascara_User != 8)
                                    {
                                        MessageBox.Show("CEP inválido.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        Focus();
                                    }
                                    break;

                                case MasksDefault.Cnpj:
                                    if (ClsStatica.ValidaCnpj(TextSemMascara_User) == false)
                                    {
                                        MessageBox.Show("CNPJ inválido.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        Focus();
                                    }
                                    break;

                                case MasksDefault.Cpf:
                                    if (ClsStatica.ValidaCpf(TextSemMascara_User) == false)
                                    {
                                        MessageBox.Show("CPF inválido.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        Focus();
                                    }
                                    break;

                                case MasksDefault.CpfCnpj:
                                    // More than 11 characters are checked as CNPJ and up to 11 as
                                    // CPF. Both failures give the same message.
                                    if (LengthSemMascara_User > 11)
                                    {
                                        if (ClsStatica.ValidaCnpj(TextSemMascara_User) == false)
                                        {
                                            MessageBox.Show("CPF/CNPJ inválido.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            Focus();
                                        }
                                    }
                                    else
                                    {
                                        if (ClsStatica.ValidaCpf(TextSemMascara_User) == false)
                                        {
                                            MessageBox.Show("CPF/CNPJ inválido.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            Focus();
                                        }
                                    }
                                    break;

                                case MasksDefault.Placa:
                                    if (LengthSemMascara_User != 7)
                                    {
                                        MessageBox.Show("Placa inválida.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        Focus();
                                    }
                                    break;

                                case MasksDefault.Telefone:
                                    // A phone must have exactly 10 or 11 characters.
                                    if (LengthSemMascara_User != 10 && LengthSemMascara_User != 11)
                                    {
                                        MessageBox.Show("Telefone inválido.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        Focus();
                                    }
                                    break;
                            }
                        }
                    }
                }
            }
            // The base raises Validated only after the checks and any message.
            base.OnValidated(e);
        }

        private bool Deixado()
        {
            // Walks up the parent chain and returns true at the first ContainerControl whose
            // active control is neither this box nor a control containing it. With no such
            // ancestor the result is false.
            for (Control pai = Parent; pai != null; pai = pai.Parent)
                if (pai is ContainerControl container && container.ActiveControl != null && container.ActiveControl != this && !container.ActiveControl.Contains(this))
                    return true;
            return false;
        }

        #endregion

        #region IPressionarEnterOwner
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Only Enter with no Ctrl, Shift or Alt triggers the behavior. The base still receives
            // the key afterwards.
            if (!e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.Return)
            {
                _pressionarEnter.PressionarEnter(this, _frmParent);
            }
            base.OnKeyDown(e);
        }

        #endregion
        #endregion

        #region Classes Internas

        /// <summary>
        /// There are seven distinct values. The aliases below reuse them, so code using an alias
        /// goes through the same switch cases.
        /// </summary>
        public enum MasksDefault
        {
            Cep,
            Cnpj,
            Cpf,
            CpfCnpj,
            Placa,
            Telefone,
            Nenhum,

            #region Outros nomes com que as demais partes chamam as mesmas máscaras
            CEP = Cep, cep = Cep, CNPJ = Cnpj, CPF = Cpf,
            CPF_CNPJ = CpfCnpj, CPFCNPJ = CpfCnpj, CPFOuCNPJ = CpfCnpj, Documento = CpfCnpj,
            PlacaCarro = Placa,
            /// <summary>
            /// These alias names all map to Nenhum, so they get no automatic mask or value check.
            /// </summary>
            SemMascara = Nenhum, Personalizada = Nenhum, Numeros = Nenhum, CodigoBarras = Nenhum
            #endregion
        }
        #endregion

        #region Auto State

        /// <summary>
        /// Atualiza o estado do componente. Note que sender deve ser do tipo FrmModeloFull!!!!
        /// </summary>
        public void AtualizaEstado(object sender, EventArgs e)
        {
            // Only FrmModeloFull or a subclass drives the state, and a null sender throws on
            // GetType. For any other sender, only the first-call capture is used up.
            if (sender.GetType().IsSubclassOf(typeof(FrmModeloFull)) || sender.GetType().Equals(typeof(FrmModeloFull)))
            {
                switch (((FrmModeloFull)sender).EstadoAtual)
                {
                    case FrmModeloFull.Estados.Inativo:
                        // The values are saved only on entering Inativo, not on a repeated
                        // Inativo. The box is then disabled and made read-only.
                        if (!_estadoInativo)
                        {
                            _enabledDefault = Enabled;
                            _readOnlyDefault = ReadOnly;
                        }
                        Enabled = false;
                        ReadOnly = true; //Comportamento padrão
                        break;

                    case FrmModeloFull.Estados.Novo:
                        // With AutoState_User on, Novo makes the box enabled and editable. With it
                        // off, the first call records the current values and later calls restore
                        // them.
                        if (_autoState_User)
                        {
                            Enabled = true;
                            ReadOnly = false;
                        }
                        else
                        {
                            //Atribuição no primeiro AtualizaEstado para que o componente tenha um valor a default
                            if (_primeiroAtualizaEstado)
                            {
                                _enabledDefault = Enabled;
                                _readOnlyDefault = ReadOnly;
                            }
                            else
                            {
                                Enabled = _enabledDefault;
                                ReadOnly = _readOnlyDefault;
                            }
                        }
                        break;

                    // In Buscar with AutoState_User on, the box is enabled but read-only.
                    case FrmModeloFull.Estados.Buscar:
                        if (_autoState_User)
                        {
                            Enabled = true;
                            ReadOnly = true;
                        }
                        else
                        {
                            if (_primeiroAtualizaEstado)
                            {
                                _enabledDefault = Enabled;
                                _readOnlyDefault = ReadOnly;
                            }
                            else
                            {
                                Enabled = _enabledDefault;
                                ReadOnly = _readOnlyDefault;
                            }
                        }
                        break;

                    case FrmModeloFull.Estados.Alterar:
                        if (_autoState_User)
                        {
                            Enabled = true;
                            ReadOnly = false;
                        }
                        else
                        {
                            if (_primeiroAtualizaEstado)
                            {
                                _enabledDefault = Enabled;
                                _readOnlyDefault = ReadOnly;
                            }
                            else
                            {
                                Enabled = _enabledDefault;
                                ReadOnly = _readOnlyDefault;
                            }
                        }
                        break;

                    // In the sequence Novo (first call, AutoState off) then Inativo then Salvo,
                    // Salvo restores the values Inativo saved.
                    case FrmModeloFull.Estados.Salvo:                        
                        if (_autoState_User)
                        {
                            Enabled = true;
                            ReadOnly = false; //Comportamento padrão para salvo é o mesmo de alterar!
                        }
                        else
                        {
                            if (_primeiroAtualizaEstado)
                            {
                                _enabledDefault = Enabled;
                                _readOnlyDefault = ReadOnly;
                            }
                            else
                            {
                                Enabled = _enabledDefault;
                                ReadOnly = _readOnlyDefault;
                            }
                        }
                        break;

                    default:
                        throw new Exception("Estado inválido");
                }
                // Recorded after the switch so the next call knows whether it is leaving Inativo.
                _estadoInativo = ((FrmModeloFull)sender).EstadoAtual == FrmModeloFull.Estados.Inativo;
            }

            // Cleared after every call, including calls whose sender was not a FrmModeloFull.
            _primeiroAtualizaEstado = false;
        }

        public void SetAutoStateChanged_User(EventHandler pMethod)
        {
            // Replaces any handler set earlier. Only one handler is kept.
            _autoStateChanged_User = new EventHandler(pMethod);
        }

        public void SetValueChanged_User(EventHandler pMethod)
        {
            _valueChanged_User = new EventHandler(pMethod);
        }

        #endregion

        #region IFormParentOwner

        [Browsable(false)]
        public event EventHandler FormParentShow_User
        {
            add
            {
                // Overwrites the single stored handler instead of adding to a list.
                _formParentShow_User = value;
            }
            remove
            {
                _formParentShow_User = null;
            }
        }

        public void ExecuteFormParentShow(FrmDefault pFrmParent)
        {
            // The handler runs before the form is stored, so inside it _formParent is still the
            // previous value (null on the first show).
            if (_formParentShow_User != null)
            {
                _formParentShow_User(this, null);
            }
            _formParent = pFrmParent;
        }

        public void FormParentLoad(FrmDefault pFrmParent)
        {
            // This form is used only for the Enter behavior.
            _frmParent = pFrmParent;
        }

        #endregion

        #region IValidacaoOwner

        string IValidacaoOwner.Valor
        {
            get
            {
                // Validators see the unmasked value.
                return TextSemMascara_User;
            }
        }

        List<IValidacao> IValidacaoOwner.GetValidacoes()
        {
            // A new list is built on each call. The required-field check is always included, and
            // the CEP check is added only in Cep mode.
            var validacaoListLocal = new List<IValidacao>();

            validacaoListLocal.Add(new ClsValidacaoCampoObrigatorio(this));

            switch (MaskDefault_User)
            {
                case MasksDefault.Cep:
                    validacaoListLocal.Add(new ClsValidacaoCEP(this));
                    break;
            }

            return validacaoListLocal;
        }
        #endregion

        #region IFormatarCampoObrigatorioOwnerDefault

        bool IFormatarCampoObrigatorioOwnerDefault.ReadOnly
        {
            get
            {
                return ReadOnly;
            }

            set
            {
                // Forwards to the control's ReadOnly, so the required-field formatter's changes
                // raise ReadOnlyChanged.
                ReadOnly = value;
            }
        }

        event EventHandler IFormatarCampoObrigatorioOwnerDefault.ReadOnlyChanged
        {
            add
            {
                // Subscribers attach directly to the control's own ReadOnlyChanged event.
                ReadOnlyChanged += value;
            }

            remove
            {
              ReadOnlyChanged -= value;
            }
        }

        #endregion

        #region IControlDefaultPadrão

        event EventHandler IControlDefault.ContextMenuStripChanged
        {
            add
            {
                // Forwards to the control's own ContextMenuStripChanged event.
                ContextMenuStripChanged += value;
            }

            remove
            {
                ContextMenuStripChanged -= value;
            }
        }

        #endregion

    }

}
