/*
 * Dialog that lays out UserControlOpcao buttons left to right and gives each a shortcut character.
 * It can show a link with its own shortcut key, closes on Escape, and moves focus between options
 * with the arrow keys. Options must be added through AddOpcao, because it computes each position
 * from the options already present. The constructor's width and font settings apply to every
 * option added later.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace FenvoVex.Componentes.Controles.MenuOpcoes
{
    public partial class FrmMenuOpcoes : FrmDefault
    {
        /// <summary>
        /// When set, every option gets this width plus its own ExtraWidth; when null, the option
        /// keeps its size.
        /// </summary>
        private readonly int? _widthOpcoes;
        private readonly System.Drawing.Font _fontOpcoes;

        /// <summary>
        /// Counts only option controls, so the hidden label and the link are not included.
        /// </summary>
        public int QuantidadeOpcoes => this.Controls.OfType<UserControlOpcao>().Count();

        public LinkLabelLinkClickedEventHandler AcaoClickedLnkOpcoes { get; private set; }
        public Keys TeclaAtalhoLnkOpcoes { get; private set; }

        public FrmMenuOpcoes()
        {
            InitializeComponent();
        }
        public FrmMenuOpcoes(string pTitulo, int? pWidthOpcoes, System.Drawing.Font pFontOpcoes) : this()
        {
            this._widthOpcoes = pWidthOpcoes;
            this._fontOpcoes = pFontOpcoes;
            this.Text = pTitulo;
        }
        public FrmMenuOpcoes(string pTitulo) : this(pTitulo, null, null) { }

        public void AddOpcao(UserControlOpcao pOpcao, char? pTeclaAtalho = null)
        {
            // For example, a width of 80 and an ExtraWidth of 20 give a 100-pixel option.
            if(this._widthOpcoes.HasValue)
                pOpcao.Size = new System.Drawing.Size(this._widthOpcoes.Value + pOpcao.ExtraWidth, pOpcao.Size.Height);
            if(this._fontOpcoes != null)
                pOpcao.Font = this._fontOpcoes;

            int quantidadeOpcoes = this.QuantidadeOpcoes;
            // Without an explicit key, the first digit of the option's 1-based position is used.
            // The tenth option gets "10".First(), which is '1', the same key as the first.
            pOpcao.TeclaAtalho = pTeclaAtalho != null ? pTeclaAtalho.Value : (quantidadeOpcoes + 1).ToString().First();

            // Widths are summed before the new option is added, so it is not counted in its own
            // offset.
            int widthAccumulator = this.Controls.OfType<UserControlOpcao>().Sum(it => it.Width);
            // x = 10 + sum of existing widths + 5 per option; two 77-pixel options put the third
            // at 10 + 154 + 10 = 174, always at y = 12.
            pOpcao.Location = new System.Drawing.Point(10 + widthAccumulator + (5 * quantidadeOpcoes), 12);

            this.Controls.Add(pOpcao);
        }

        public void SetLinkOpcoes(string pText, LinkLabelLinkClickedEventHandler pAcaoCliqueLnkOpcoes, string pTextoAtalho, Keys pTecladeAtalho)
        {
            this.lnkOpcoes.Visible = true;
            this.lnkOpcoes.Enabled = true;
            this.lnkOpcoes.Text = $"{pTextoAtalho} - {pText}";

            this.AcaoClickedLnkOpcoes = pAcaoCliqueLnkOpcoes;
            this.TeclaAtalhoLnkOpcoes = pTecladeAtalho;

            // Each call adds another subscription, and handlers from earlier calls stay attached.
            this.lnkOpcoes.LinkClicked += this.AcaoClickedLnkOpcoes;
        }

        protected override void OnShown(EventArgs e)
        {
            // If the pointer already rests on an option when the form opens, it is moved to the
            // hidden label's spot, away from the options.
            var objectUnderCursor = this.GetChildAtPoint(this.PointToClient(Cursor.Position));

            if (objectUnderCursor != null && objectUnderCursor.GetType() == typeof(UserControlOpcao))
                Cursor.Position = this.PointToScreen(this.lblMousePosition.Location);

            // The first option added gets the focus, so its shortcut and Enter work at once.
            this.Controls?.OfType<UserControlOpcao>()?.FirstOrDefault()?.Focus();
            base.OnShown(e);
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();

            // Works because KeyPreview is on, so the form sees keys before the focused option.
            // Before SetLinkOpcoes runs, the key is Keys.None.
            if (e.KeyCode == this.TeclaAtalhoLnkOpcoes)
                ((IButtonControl)this.lnkOpcoes).PerformClick();

            base.OnKeyDown(e);
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Caught here rather than in OnKeyDown because the buttons would use the arrows first.
            // Wrapping sends Right from the last option to the first.
            if (keyData == Keys.Right)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
                return true;
            }
            if (keyData == Keys.Left)
            {
                this.SelectNextControl(this.ActiveControl, false, true, true, true);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
