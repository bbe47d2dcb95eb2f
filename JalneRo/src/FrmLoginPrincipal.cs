/*
 * Shows the login background as a borderless window with per-pixel translucency and hosts FrmLogin
 * as an owned form placed 20 pixels below its top edge. The constructor picks the background image
 * and icon from ClsConfig.ModoHom, sizes the form to the image and pushes the pixels to the screen
 * with UpdateLayeredWindow, which works only with the WS_EX_LAYERED style set in CreateParams.
 * OnLoad shows the login form and OnLocationChanged keeps it following this window. WndProc lets
 * the whole surface drag the window and recenters it whenever it sits at 0,0.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace JalneRo
{
    public class FrmLoginPrincipal : Form
    {
        /// <summary>
        /// Created before InitializeComponent so it already exists when location changes reposition
        /// it.
        /// </summary>
        private readonly FrmLogin _frmLogin;
        private System.ComponentModel.IContainer components;

        public FrmLoginPrincipal()
        {
            _frmLogin = new FrmLogin();
            TopMost = false;
            InitializeComponent();

            // A null resource stops construction with an exception.
            var img = Padroes.ClsConfig.ModoHom ? Properties.Resources.bg_login_link_pro : Properties.Resources.bg_login_link_paf;
            if (img != null)
            {
                Height = img.Height;
                Width  = img.Width;

                // INICIANDO TRANSPARENCIA.
                // Fonte: http://www.codeproject.com/Articles/14657/Paint-on-Windows-Easily-Create-Shaped-Translucent
                SelectBitmap(new Bitmap(img));
            }
            else
            {
                throw new Exception("Imagem da tela de login não cadastrada.");
            }
            
            StartPosition = FormStartPosition.CenterScreen;
            
            if(Padroes.ClsConfig.ModoHom)
                Icon = Properties.Resources.LinkPro;
            else
                Icon = Properties.Resources.LinkPaf; 
        }

        /// <summary>
        /// Requires a 32bpp ARGB bitmap, otherwise throws ApplicationException. Copies it into a
        /// GDI bitmap selected into a memory DC compatible with the screen, then calls
        /// UpdateLayeredWindow with ULW_ALPHA so each pixel's alpha sets the translucency. The
        /// finally block releases the screen DC, restores and deletes the GDI bitmap and deletes
        /// the memory DC even if the update throws, then recenters the form.
        /// </summary>
        public void SelectBitmap(Bitmap bitmap)
        {
            if (bitmap.PixelFormat != System.Drawing.Imaging.PixelFormat.Format32bppArgb) throw new ApplicationException("The bitmap must be 32bpp with alpha-channel.");

            // cria DC para janela na tela
            IntPtr screenDc = APIHelp.GetDC(IntPtr.Zero);

            // cria um novo DC em memória para nossa imagem
            IntPtr memDc = APIHelp.CreateCompatibleDC(screenDc);

            IntPtr hBitmap = IntPtr.Zero, oldBitmap = IntPtr.Zero;
            try
            {
                hBitmap = bitmap.GetHbitmap(Color.FromArgb(0)); // tira uma cópia do bitmap dentro de um hBitmap para trabalhar com a API
                oldBitmap = APIHelp.SelectObject(memDc, hBitmap); // faz a ligação da nossa imagem com o novo DC em memória

                var size = new APIHelp.Size(bitmap.Width, bitmap.Height);
                var pointSource = new APIHelp.Point(0, 0);
                // Uses the position at call time; CenterToScreen in the finally block moves the
                // form afterwards.
                var topPos = new APIHelp.Point(Left, Top);
                var blend = new APIHelp.BLENDFUNCTION
                {
                    BlendOp = APIHelp.AC_SRC_OVER,
                    BlendFlags = APIHelp.AC_SRC_OVER,
                    SourceConstantAlpha = 255, // parâmetro alpha para a imagem inteira 
                    AlphaFormat = APIHelp.AC_SRC_ALPHA // informações de transparência por pixel (32-bit)
                };

                // Atualiza transparência
                APIHelp.UpdateLayeredWindow (Handle,            // Handle do form
                                             screenDc,          // Handle DC da tela
                                             ref topPos,        // Localização na tela
                                             ref size,          // Tamanho da imagem
                                             memDc,             // Handle DC da memória
                                             ref pointSource,   // Inicio do ponteiro da origem
                                             0,                 // Cor chave
                                             ref blend,         // Blend structure
                                             APIHelp.ULW_ALPHA);// Última opção e pega pelo Alpha
            }
            finally
            {
                APIHelp.ReleaseDC(IntPtr.Zero, screenDc); // Libera a memória
                if (hBitmap != IntPtr.Zero)
                {
                    // The previous object is selected back before DeleteObject, because GDI does
                    // not delete a bitmap still selected into a DC.
                    APIHelp.SelectObject(memDc, oldBitmap);
                    APIHelp.DeleteObject(hBitmap);
                }

                APIHelp.DeleteDC(memDc);

                CenterToScreen();
            }

        }

        public FrmLogin GetFrmLogin()
        {
            return _frmLogin;
        }

        #region InitializingForms
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
        }

        protected override void OnLoad(EventArgs e)
        {
            // As an owned form the login form stays above this window and is minimized and closed
            // with it.
            _frmLogin.Owner = this;
            _frmLogin.Show();

            // Same 20-pixel offset as OnLocationChanged, so the login form keeps its place
            // relative to this window.
            _frmLogin.SetLocation(new Point(Location.X, Location.Y + 20));
            base.OnLoad(e);
        }
        #endregion

        #region Form Stuff
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Without this style the UpdateLayeredWindow call in SelectBitmap has no effect on
                // the window.
                cp.ExStyle |= APIHelp.WS_EX_LAYERED; // modo para trabalhar com transparencia

                return cp;
            }
        }

        protected override void WndProc(ref Message message)
        {
            // Reporting every hit test as caption lets the user drag the borderless form from any
            // point on it.
            if (message.Msg == APIHelp.WM_NCHITTEST) message.Result = (IntPtr)APIHelp.HT_CAPTION;
            else base.WndProc(ref message);

            var posicao = Location;

            // Checked after every message, so the window is moved back to the screen center
            // whenever it ends up at the top-left corner.
            if (posicao.Y == 0 && Location.X == 0)
                CenterToScreen();

        }

        protected override void OnLocationChanged(EventArgs e)
        {
            base.OnLocationChanged(e);

            // Moves the login form along with this window at the same 20-pixel offset.
            if(_frmLogin != null)
                _frmLogin.SetLocation(new Point(Location.X, Location.Y + 20));
        }
        #endregion

        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer size of 519x205 is overwritten by the image size in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.DimGray;
            ClientSize = new Size(519, 205);
            FormBorderStyle = FormBorderStyle.None;
            Name = "FrmLoginPrincipal";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Link - Login";
            ResumeLayout(false);
        }
        #endregion
    }
}
