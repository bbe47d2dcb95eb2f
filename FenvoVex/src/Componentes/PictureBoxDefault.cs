/*
 * Wraps a WinForms picture box around a stored original image and a separate display copy.
 * Assigning ImagemOriginal_User shrinks an oversized image to TamanhoMaximo_User, stores it,
 * writes it to its data binding and raises the value-changed callback. CarregarImagem then renders
 * a copy fitted to the client area into Image. A context menu offers change, clear and copy
 * actions; it opens on right click, or on left click when editable, and each action does something
 * only when ReadOnly_User is false. AtualizaEstado reads the parent form's state to set Enabled
 * and ReadOnly_User, saving the earlier values across inactive periods.
 */
using FenvoVex.Componentes.Behaviors.ContextMenuStrip;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using SysBehavior = FenvoVex.Componentes.Behaviors.ContextMenuStrip;

namespace FenvoVex.Componentes
{
    /// <summary>
    /// Data binding and the designer's default event point at ImagemOriginal_User and
    /// AlterarImagemClick_User, so forms bind the stored original rather than the rendered Image;
    /// ValidarDataBindings warns when Image is bound instead.
    /// </summary>
    [DefaultBindingProperty("ImagemOriginal_User")]
    [DefaultEvent("AlterarImagemClick_User")]
    public class PictureBoxDefault : PictureBox, IControlDefault, IComponentDefault
    {

        /// <summary>
        /// Evento usado para controle do estado dos componentes.
        /// </summary>
        private EventHandler _autoStateChanged_User;
        /// <summary>
        /// Single callback set by SetValueChanged_User and invoked with null event args after each
        /// real change of ImagemOriginal_User.
        /// </summary>
        private EventHandler _valueChanged_User;
        //Estado anterior  do componente.
        private Boolean _enabledDefault;


        [DisplayName("[EnableChangeImageDefault_User]")]
        [Description("Se a alteração padrão da imagem está habilitado (true) ou desabilitado (false).")]
        [DefaultValue(false)]
        public Boolean EnableChangeImageDefault_User
        {
            get { return _enableChangeImageDefault; }
            set
            {
                if (_enableChangeImageDefault != value)
                {
                    _enableChangeImageDefault = value;

                    // The cursor is refreshed only on an actual change; the hand cursor marks that
                    // the default change, clear and copy actions are active.
                    AtualizarEstiloChange();
                }
            }
        }

        [DisplayName("[UseStyleDefault_User]")]
        [Description("Se o componente utilizará as opções de estilo padrão. Deve ser 'false' para poder alterar alguns valores.")]
        [DefaultValue(false)]
        public Boolean UseStyleDefault_User
        {
            get { return _useStyleDefault; }
            set
            {
                if (_useStyleDefault != value)
                {
                    _useStyleDefault = value;

                    // Turning this off does not undo the layout, border, size mode and WaitOnLoad
                    // applied while it was on.
                    AtualizarEstiloDefault();
                }
            }
        }

        /// <summary>
        /// _autoState_User makes AtualizaEstado choose between the fixed state table and restoring
        /// saved values; _readOnlyDefault holds the ReadOnly_User value to restore.
        /// </summary>
        private Boolean _autoState_User = true;
        private Boolean _readOnlyDefault = true;

        [DisplayName("[TamanhoMaximo_User]")]
        [Description("Tamanho máximo da imagem.")]
        [DefaultValue(typeof(Size), "800; 600")]
        public Size TamanhoMaximo_User
        {
            get { return _tamanhoMaximo; }
            // Only affects images assigned later; the image already stored is not scaled again.
            set { _tamanhoMaximo = value; }
        }

        [DisplayName("[ImagemOriginal_User]")]
        [Description("Imagem original carregada. Atualizar objeto com esta.")]
        [DefaultValue(null)]
        [Bindable(true)]
        public Image ImagemOriginal_User
        {
            get { return _imagemOriginal; }
            set
            {
                // Reference comparison: assigning the same Image object again does nothing, so no
                // re-render, binding write or callback happens.
                if (_imagemOriginal != value)
                {
                    if (value != null)
                    {
                        // Shrinks only when either side exceeds the maximum, keeping the aspect
                        // ratio: with an 800x600 maximum, a 1600x900 image is stored as 800x450,
                        // while a 640x480 image is stored unchanged.
                        if (value.Size.Height > TamanhoMaximo_User.Height || value.Size.Width > TamanhoMaximo_User.Width)
                        {
                            // GetResizedImage uses only the rectangle's size; the ClientRectangle
                            // location only offsets the centering.
                            Rectangle rect = GetScaledRectangle(value, new Rectangle(ClientRectangle.Location, TamanhoMaximo_User));

                            value = GetResizedImage(value, rect);
                        }
                    }

                    _imagemOriginal = value;

                    // The display copy is rebuilt from the new value before the binding write and
                    // the callback, so their handlers already see the updated Image.
                    CarregarImagem();

                    // Pushes the new value to the bound data source immediately; the lookup gives
                    // null when no binding targets this property.
                    Binding _binding = DataBindings["ImagemOriginal_User"];

                    if (_binding != null)
                    {
                        _binding.WriteValue();
                    }
                    if (_valueChanged_User != null)
                    {
                        _valueChanged_User(this, null);
                    }
                }
            }
        }

        private Boolean _readOnly = true;

        [DisplayName("[ReadOnly_User]")]
        [Description("Identifica se o componente é somente leitura")]
        [DefaultValue(true)]
        public Boolean ReadOnly_User
        {
            get { return _readOnly; }
            set
            {
                // Assigned without a change check, so every set recomputes BackColor.
                _readOnly = value;

                AtualizarBackColor();
            }
        }

        /// <summary>
        /// Informa se o componente estava habilitado ou não antes de buscar no BD.
        /// </summary>
        public Boolean EnabledAnteriorBusca { get; set; }
        /// <summary>
        /// True until the first AtualizaEstado call, whatever its sender; in the non-automatic mode
        /// that first call only records Enabled and ReadOnly_User.
        /// </summary>
        private Boolean _primeiroAtualizaEstado = true;
        /// <summary>
        /// True while the last state seen from the form was Inativo, so repeated inactive updates
        /// do not overwrite the saved values with the disabled ones.
        /// </summary>
        private Boolean _estadoInativo;
        private Size _tamanhoMaximo = ClsConfig.TamanhoMaximoImagem;
        private Image _imagemOriginal;

        private ClsContextMenuStripBehavior _contextMenuStripBehavior;

        private ContextMenuStripDefault _contextMenuStrip;
        private ToolStripMenuItemDefault _tsmAlterarImagem;
        private ToolStripMenuItemDefault _tsmLimparImagem;
        private ToolStripMenuItemDefault _tsmCopiarImagem;

        private Boolean _enableChangeImageDefault;
        private ToolTipDefault _toolTip = new ToolTipDefault();
        private Boolean _useStyleDefault;

        [DisplayName("[AlterarImagemClick_User]")]
        [Description("Evento executado ao clicar na opção de alterar a imagem")]
        public event EventHandler AlterarImagemClick_User
        {
            // Add replaces any stored handler, so only the last subscriber is called; remove
            // clears it whatever handler is passed.
            add { _alterarImagemClick_User = value; }
            remove { _alterarImagemClick_User = null; }
        }

        [DisplayName("[LimparImagemClick_User]")]
        [Description("Evento executado ao clicar na opção de limpar a imagem")]
        public event EventHandler LimparImagemClick_User
        {
            add { _limparImagemClick_User = value; }
            remove { _limparImagemClick_User = null; }
        }

        private event EventHandler _alterarImagemClick_User;
        private event EventHandler _limparImagemClick_User;

        public PictureBoxDefault()
        {
            DoubleBuffered = true;

            // Checked here and again in FormParentLoad, so a binding to Image added after
            // construction is still reported.
            ValidarDataBindings();

            AtualizarEstiloChange();
            AtualizarEstiloDefault();

            // The menu items start disabled and are re-enabled according to ReadOnly_User each
            // time the menu opens.
            CarregarContextMenuStrip();
            AtualizarBackColor();

            _toolTip.SetToolTip(this, "Clique para acessar as opções.");
            _toolTip.Popup += _toolTip_Popup;

            _contextMenuStripBehavior = new ClsContextMenuStripBehaviorDefault(this);

            // Each resize renders a new display copy from the stored original, so repeated
            // resizing does not degrade the image.
            this.SizeChanged += PictureBoxDefault_SizeChanged;
            // Replaces the color AtualizarBackColor just set; the next ReadOnly_User assignment
            // sets it again.
            this.BackColor = Color.Transparent;
        }

        private void CarregarContextMenuStrip()
        {
            _contextMenuStrip = new ContextMenuStripDefault();

            _tsmAlterarImagem = new ToolStripMenuItemDefault("Alterar", Properties.Resources.edit_16, AlterarImagem_Click);
            _tsmLimparImagem = new ToolStripMenuItemDefault("Limpar", Properties.Resources.delete, LimparImagem_Click);
            _tsmCopiarImagem = new ToolStripMenuItemDefault("Copiar", Properties.Resources.copy, CopiarImagem_Click);

            _contextMenuStrip.AddItem(_tsmAlterarImagem);
            _contextMenuStrip.AddItem(_tsmLimparImagem);
            _contextMenuStrip.AddItem(_tsmCopiarImagem);

            _tsmAlterarImagem.Enabled = false;
            _tsmLimparImagem.Enabled = false;
            _tsmCopiarImagem.Enabled = false;

            _contextMenuStrip.Opening += _contextMenuStrip_Opening;

            // Assigning ContextMenuStrip also makes the base control show the menu on right click.
            ContextMenuStrip = _contextMenuStrip;
        }

        private void ValidarDataBindings()
        {
            if (DataBindings["Image"] != null)
            {
                MessageBox.Show(
                    "O componente PictureBoxDefault está com a propriedade 'Image' amarrada em 'DataBindings'." +
                    "\nPara o funcionamento adequado é necessário que a propriedade amarrada seja a 'ImagemOriginal_User'."
                );
            }
        }

        private void AtualizarEstiloChange()
        {
            if (EnableChangeImageDefault_User)
            {
                Cursor = Cursors.Hand;
            }
            else
            {
                Cursor = Cursors.Default;
            }
        }

        private void AtualizarEstiloDefault()
        {
            if (UseStyleDefault_User)
            {
                BackgroundImageLayout = ImageLayout.Stretch;
                BorderStyle = BorderStyle.FixedSingle;
                SizeMode = PictureBoxSizeMode.CenterImage;
                WaitOnLoad = true;
            }
        }

        /// <summary>
        /// Returns where img fits inside thumbRect at its aspect ratio, centered; images smaller on
        /// both sides are never enlarged.
        /// </summary>
        Rectangle GetScaledRectangle(Image img, Rectangle thumbRect)
        {
            // Both sides must be strictly smaller: a 400x300 image in an 800x600 rectangle at the
            // origin yields (200,150,400,300), kept at its own size.
            if (img.Width < thumbRect.Width && img.Height < thumbRect.Height)
            {
                return new Rectangle
                    (
                    thumbRect.X + (thumbRect.Width - img.Width) / 2,
                    thumbRect.Y + (thumbRect.Height - img.Height) / 2,
                    img.Width,
                    img.Height
                    );
            }

            Int32 imgW = img.Width;
            Int32 imgH = img.Height;

            float sca = 0;

            float scaW = 0;
            float scaH = 0;

            // scale factors for image to thumbnail rectangle  
            scaW = (float)thumbRect.Width / (float)imgW;
            scaH = (float)thumbRect.Height / (float)imgH;

            // scale factor is smaller of two scales above  
            if (scaH < scaW)
            {
                sca = scaH;
            }
            else
            {
                sca = scaW;
            }

            // make scaled rectangle that fits maximally within thumbRect  
            Int32 scaledWidth = (Int32)(imgW * sca);
            Int32 scaledHeight = (Int32)(imgH * sca);

            // check for non zero size, else fix  
            if (scaledWidth.Equals(0)) scaledWidth = 1;
            if (scaledHeight.Equals(0)) scaledHeight = 1;

            // Example: 1600x900 into 800x600 at the origin gives scaW 0.5 and scaH about 0.667, so
            // the scale is 0.5 and the size 800x450; the 150 pixel height gap then moves Y down by
            // 75, giving (0,75,800,450).
            Rectangle rect = new Rectangle(thumbRect.X, thumbRect.Y, scaledWidth, scaledHeight);

            // if scaled rectangle is smaller than maximal, then 
            //   center it within thumbRect  
            if (rect.Height < thumbRect.Height)
                rect.Y = rect.Y + Convert.ToInt32((thumbRect.Height - rect.Height) / 2.0f);
            if (rect.Width < thumbRect.Width)
                rect.X = rect.X + Convert.ToInt32((thumbRect.Width - rect.Width) / 2.0f);

            return rect;
        }

        /// <summary>
        /// Draws img stretched to the rectangle's width and height, ignoring its position, onto a
        /// new bitmap with bicubic interpolation; the returned clone belongs to the caller and img
        /// is left untouched.
        /// </summary>
        private Image GetResizedImage(Image img, Rectangle rect)
        {
            Bitmap bmp = new Bitmap(rect.Width, rect.Height);

            Graphics graph = Graphics.FromImage(bmp);
            graph.InterpolationMode = InterpolationMode.HighQualityBicubic;
            graph.DrawImage(img, 0, 0, rect.Width, rect.Height);

            graph.Dispose();

            try
            {
                // The clone is what leaves the method; the working bitmap is disposed in finally
                // either way.
                return (Image)bmp.Clone();
            }
            finally
            {
                bmp.Dispose();
                bmp = null;
            }
        }

        private void CarregarImagem()
        {
            // The display copy is sized to fit the current client area; an original already
            // smaller than the area keeps its size.
            if (ImagemOriginal_User != null)
            {
                Rectangle rect = GetScaledRectangle(ImagemOriginal_User, ClientRectangle);

                Image = GetResizedImage(ImagemOriginal_User, rect);
            }
            else
            {
                Image = null;
            }
        }

        /// <summary>
        /// Does nothing in read-only mode. Otherwise, with the default change enabled, asks for a
        /// file and stores it through ImagemOriginal_User, then raises AlterarImagemClick_User
        /// whether or not a file was chosen.
        /// </summary>
        private void AlterarImagem()
        {
            if (!ReadOnly_User)
            {
                if (EnableChangeImageDefault_User)
                {
                    OpenFileDialog openFileDialog = new OpenFileDialog();

                    openFileDialog.Filter = "Imagens|*.jpg;*.jpeg;*.png;|Todos arquivos|*.*";

                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // Errors from loading the chosen file propagate to AlterarImagem_Click,
                        // which shows their message.
                        ImagemOriginal_User = Image.FromFile(openFileDialog.FileName);
                    }
                }

                if(_alterarImagemClick_User != null)
                {
                    _alterarImagemClick_User(this, null);
                }
            }
        }

        /// <summary>
        /// Same gating as AlterarImagem: the stored image is cleared only with the default change
        /// on, and LimparImagemClick_User is raised whenever the control is editable.
        /// </summary>
        private void LimparImagem()
        {
            if (!ReadOnly_User)
            {
                if (EnableChangeImageDefault_User)
                {
                    ImagemOriginal_User = null;
                }

                if (_limparImagemClick_User != null)
                {
                    _limparImagemClick_User(this, null);
                }
            }
        }

        private void CopiarImagem()
        {
            // Copies the stored original, which may already be shrunk to TamanhoMaximo_User, not
            // the display copy; if any condition fails the click does nothing.
            if(!ReadOnly_User && EnableChangeImageDefault_User && ImagemOriginal_User != null)
            {
                Clipboard.SetImage(ImagemOriginal_User);
            }
        }

        private void AtualizarBackColor()
        {
            if (ReadOnly_User)
            {
                BackColor = ClsConfig.ColorReadOnly;
            }
            else
            {
                BackColor = ClsConfig.ColorComponentesComContextMenuStripDefault;
            }
        }

        /// <summary>
        /// No border object is used by this control.
        /// </summary>
        public BorderDefault GetBorda()
        {
            return null;
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            // A left click opens the same menu at the cursor when editable; right clicks are
            // handled by the assigned ContextMenuStrip.
            if (e.Button.Equals(MouseButtons.Left))
            {
                if (!ReadOnly_User)
                {
                    _contextMenuStrip.Show(Control.MousePosition);
                }
            }
            base.OnMouseClick(e);
        }

        private void PictureBoxDefault_SizeChanged(object sender, EventArgs e)
        {
            CarregarImagem();
        }

        private void _contextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Re-evaluated at every opening because ReadOnly_User can change after the menu is
            // built.
            _tsmAlterarImagem.Enabled = !ReadOnly_User;
            _tsmLimparImagem.Enabled = !ReadOnly_User;
            _tsmCopiarImagem.Enabled = !ReadOnly_User;
        }

        private void AlterarImagem_Click(object sender, EventArgs e)
        {
            try
            {
                AlterarImagem();
            }
            catch (Exception ex)
            {
                // Exceptions from choosing or loading a file are shown to the user instead of
                // escaping the click handler.
                Mensagem.FrmMensagem.ShowMsg(ex.Message, "Atenção", Mensagem.EnumMensagemButtons.Ok, Mensagem.EnumMensagemIcon.Informacao, Mensagem.EnumMensagemDefaultButton.BotaoEsquerda);
            }
            
        }

        private void LimparImagem_Click(object sender, EventArgs e)
        {
            LimparImagem();
        }

        private void CopiarImagem_Click(object sender, EventArgs e)
        {
            CopiarImagem();
        }

        private void _toolTip_Popup(object sender, PopupEventArgs e)
        {
            // Hides the hint about clicking for options in read-only mode, where the menu actions
            // do nothing.
            if (ReadOnly_User)
            {
                e.Cancel = true;
            }
        }

        [DisplayName("[ContextMenuStripBehavior]")]
        [Description("O objeto que controla o comportamento para o ContextMenuStrip do componente")]
        public SysBehavior.ClsContextMenuStripBehavior ContextMenuStripBehavior
        {
            get { return _contextMenuStripBehavior; }
        }

        [Description("Tortatix: obtém ou atualiza se o componente terá o estado alterado automaticamente")]
        [DisplayName("[AutoState_User]")]
        [DefaultValue(true)]
        public Boolean AutoState_User
        {
            get { return _autoState_User; }
            set
            {
                _autoState_User = value;
                if (_autoStateChanged_User != null)
                    _autoStateChanged_User(this, null);
            }
        }
        /// <summary>
        /// Atualiza o estado atual do componente.
        /// (Se alguma mudanças for feita neste método, atualiza o método de 'MouseHover' no FrmDefault).
        /// </summary>
        /// <param name="sender">
        /// O formulário pai do componente.
        /// </param>
        /// <param name="e">
        /// Caso o auto state esteja false, ao buscar, altrar ou excluir, zera o readonly e a prop enabled.
        /// Caso o auto state esteja true, muda tudo automaticamente.
        /// </param>
        public void AtualizaEstado(object sender, EventArgs e)
        {
            // Only FrmModeloFull or derived forms are handled; other senders only clear the
            // first-call flag. sender must not be null, since GetType is called on it.
            if (sender.GetType().IsSubclassOf(typeof(FrmModeloFull)) || sender.GetType().Equals(typeof(FrmModeloFull)))
            {
                // Inactive: Enabled and ReadOnly_User are saved only on entering this state, then
                // the control is disabled and locked; a repeated Inativo call keeps the saved
                // values.
                if (((FrmModeloFull)sender).EstadoAtual.Equals(FrmModeloFull.Estados.Inativo))
                {
                    //Guardar estados
                    if (!_estadoInativo)
                        _enabledDefault = this.Enabled;
                    this.Enabled = false;

                    if (!_estadoInativo)
                        _readOnlyDefault = ReadOnly_User;
                    ReadOnly_User = true;

                }
                else if (!_autoState_User)
                {
                    // Non-automatic mode: the first call records the values, and every later
                    // non-inactive call restores them, undoing an inactive period.
                    if (_primeiroAtualizaEstado)
                    {
                        _enabledDefault = this.Enabled;
                        _readOnlyDefault = ReadOnly_User;
                    }
                    else
                    {
                        this.Enabled = _enabledDefault;
                        ReadOnly_User = _readOnlyDefault;
                    }
                }
                else
                {
                    // Automatic mode: Buscar keeps the control enabled but read-only, Novo,
                    // Alterar and Salvo make it editable, and an unknown state throws.
                    switch (((FrmModeloFull)sender).EstadoAtual)
                    {
                        case FrmModeloFull.Estados.Inativo:
                            break;
                        case FrmModeloFull.Estados.Novo:
                            this.Enabled = true;
                            ReadOnly_User = false;
                            break;
                        case FrmModeloFull.Estados.Buscar:
                            this.Enabled = true;
                            ReadOnly_User = true;
                            break;
                        case FrmModeloFull.Estados.Alterar:
                            this.Enabled = true;
                            ReadOnly_User = false;
                            break;
                        case FrmModeloFull.Estados.Salvo:
                            this.Enabled = true;
                            ReadOnly_User = false;
                            break;
                        default:
                            throw new Exception("Estado inválido");
                    }
                }
                // Recorded after handling so the next Inativo call knows whether it is a repeat.
                _estadoInativo = ((FrmModeloFull)sender).EstadoAtual == FrmModeloFull.Estados.Inativo;
            }

            _primeiroAtualizaEstado = false;
        }

        public void SetAutoStateChanged_User(EventHandler pMethod)
        {
            // Replaces any earlier callback; the AutoState_User setter invokes it on each
            // assignment.
            _autoStateChanged_User = new EventHandler(pMethod);
        }


        public void SetValueChanged_User(EventHandler pMethod)
        {
            _valueChanged_User = new EventHandler(pMethod);
        }

        
        private EventHandler _formParentShow_User;
        [Browsable(false)]
        public event EventHandler FormParentShow_User
        {
            add
            {
                // Same single-handler rule as the other events: add replaces, remove clears.
                _formParentShow_User = value;
            }
            remove
            {
                _formParentShow_User = null;
            }
        }

        /// <summary>
        /// The parent form argument is not used; the handler receives this control and null args.
        /// </summary>
        public void ExecuteFormParentShow(FrmDefault pFrmParent)
        {
            if (_formParentShow_User != null)
                _formParentShow_User(this, null);
        }

        /// <summary>
        /// Runs the Image binding check again when the parent form loads.
        /// </summary>
        public void FormParentLoad(FrmDefault pFrmParent)
        {
            ValidarDataBindings();
        }

        /// <summary>
        /// Routes the interface's ContextMenuStripChanged event straight to the base control's
        /// event.
        /// </summary>
        event EventHandler IControlDefault.ContextMenuStripChanged
        {
            add
            {
                base.ContextMenuStripChanged += value;
            }
            remove
            {
                base.ContextMenuStripChanged -= value;
            }
        }
    }
}
