/*
 * A single menu option: a button whose text carries an optional shortcut character. Text,
 * TeclaAtalho, Font and Enable all forward to the inner button, so callers never touch it
 * directly. ExtraWidth is kept so FrmMenuOpcoes can widen this option beyond the shared width.
 * Click and mouse-enter/leave callbacks are attached only when given.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FenvoVex.Componentes.Controles.MenuOpcoes
{
    public partial class UserControlOpcao : UserControlDefault
    {
        private char? _teclaAtalho;
        private string _text;
        private bool _enable = true;
        public char? TeclaAtalho
        {
            get
            {
                return this._teclaAtalho;
            }
            set
            {
                this._teclaAtalho = value;
                // Always adds "&". Key '2' with text "Salvar" gives "&2.Salvar" (2 becomes the
                // mnemonic); no key gives "&Salvar" (S becomes the mnemonic).
                this.btnOpcao.Text = $"&{(this._teclaAtalho.HasValue ? this._teclaAtalho.Value.ToString() + "." : "")}{(this._text ?? "")}";
            }
        }
        /// <summary>
        /// This separate property is the option's label, and the user control's own base Text is
        /// left unchanged.
        /// </summary>
        public string Text
        {
            get
            {
                return this._text;
            }
            set
            {
                this._text = value;
                // Unlike the TeclaAtalho setter, this adds "&" only when a key exists. The button
                // text therefore depends on which setter ran last. The constructor sets
                // TeclaAtalho last, so that format applies.
                this.btnOpcao.Text = $"{(this._teclaAtalho.HasValue ? "&" + this._teclaAtalho.Value.ToString() + "." : "")}{(this._text ?? "")}";
            }
        }
        private int _extraWidth;
        public int ExtraWidth => this._extraWidth;

        /// <summary>
        /// Hides the base Font, so only assignments made through a UserControlOpcao reference reach
        /// the button.
        /// </summary>
        public new Font Font 
        {
            get
            {
                return this.btnOpcao.Font;
            }
            set
            {
                this.btnOpcao.Font = value;
            }
        }

        /// <summary>
        /// Only the button is disabled, and the surrounding control stays enabled.
        /// </summary>
        public bool Enable
        {
            get
            {
                return this._enable;
            }
            set
            {
                this._enable = value;
                this.btnOpcao.Enabled = this._enable;
            }
        }

        /// <summary>
        /// Private so every option is built by a constructor that sets its text and image.
        /// </summary>
        private UserControlOpcao()
        {
            InitializeComponent();
        }
        public UserControlOpcao(string pTexto, char? pTeclaAtalho, Image pImagem, int pExtraWidth, Action pClickAction, Action<UserControlOpcao> pMouseEnterAction, Action<UserControlOpcao> pMouseLeaveAction) : this()
        {
            this.Text = pTexto;
            this.TeclaAtalho = pTeclaAtalho;
            this.btnOpcao.Image = pImagem;
            this._extraWidth = pExtraWidth;
            // Widens the designer's 77 pixels, e.g. to 97 for an extra 20. FrmMenuOpcoes.AddOpcao
            // overwrites this width when a shared width is set.
            this.Width += pExtraWidth;

            // The click action receives nothing, while the enter/leave actions receive this
            // option.
            if (pClickAction != null)
                this.btnOpcao.Click += new EventHandler((sender, e) => pClickAction());
            if (pMouseEnterAction != null)
                this.btnOpcao.MouseEnter += new EventHandler((sender, e) => pMouseEnterAction(this));
            if (pMouseLeaveAction != null)
                this.btnOpcao.MouseLeave += new EventHandler((sender, e) => pMouseLeaveAction(this));
        }
        /// <summary>
        /// No key and no extra width, so FrmMenuOpcoes.AddOpcao later gives it a position digit.
        /// </summary>
        public UserControlOpcao(string pTexto, Image pImagem, Action pClickAction) : this(pTexto, null, pImagem, 0, pClickAction, null, null) { }
        public UserControlOpcao(string pTexto, Image pImagem, Action pClickAction, Action<UserControlOpcao> pMouseEnterAction, Action<UserControlOpcao> pMouseLeaveAction) : this(pTexto, null, pImagem, 0, pClickAction, pMouseEnterAction, pMouseLeaveAction) { }
    }
}
