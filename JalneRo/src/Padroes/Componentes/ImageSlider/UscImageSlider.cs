/*
 * Keeps one list of images in two synchronized views: the large slider and a one-column gallery
 * strip. Both hold the same Image objects in the same order, and each gallery item's Tag carries
 * the ClsImageSliderItem for its image. Insert, alter, remove and set-as-principal come from the
 * buttons, the shared context menu and the slider's context button; each edit updates both lists
 * at the same index and then notifies the host through single-handler callbacks. Position 0 is the
 * principal image. AtualizaEstado maps the parent form's state onto ReadOnly_User and the enabled
 * flags, and button and menu availability is always recomputed from ReadOnly_User and the slider's
 * current image.
 */
using JalneRo.Properties;
using FenvoVex;
using static FenvoVex.ClsStatica;
using FenvoVex.Componentes;
using FenvoVex.Componentes.Behaviors.ContextMenuStrip;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace JalneRo.Padroes.Componentes.ImageSlider
{
    public partial class UscImageSlider : UserControl, IControlDefault, IComponentDefault
    {
        #region "PROPRIEDADES, CONSTANTES E VARIÁVEIS"
        #region "EVENTOS USUÁRIO"
        /// <summary>
        /// Backing fields for the public *_User events. The add accessors below overwrite rather
        /// than combine, so each holds at most one handler.
        /// </summary>
        private event EventHandler _inserirImagemClick_User;
        private event EventHandler _alterarImagemClick_User;
        private event EventHandler _limparImagemClick_User;
        /// <summary>
        /// Plain delegates filled only by their setters (SetAutoStateChanged_User,
        /// SetValueChanged_User) or by the FormParentShow_User accessor, again one handler each.
        /// </summary>
        private EventHandler _formParentShow_User;
        private EventHandler _autoStateChanged_User;
        private EventHandler _valueChanged_User;
        [DisplayName("[AdicionarImagemClick_User]")]
        [Description("Evento executado ao clicar na opção de adicionar a imagem")]
        public event EventHandler InserirImagemClick_User
        {
            // Subscribing replaces any earlier handler, so only the most recent subscriber is
            // called. Unsubscribing clears the field whatever handler is passed.
            add { _inserirImagemClick_User = value; }
            remove { _inserirImagemClick_User = null; }
        }
        [DisplayName("[AlterarImagemClick_User]")]
        [Description("Evento executado ao clicar na opção de alterar a imagem")]
        public event EventHandler AlterarImagemClick_User
        {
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
        #endregion
        #region "CONTEXT MENU STRIP BEHAVIOR"
        /// <summary>
        /// Built by the last step of the constructor, after the menu and buttons exist, and exposed
        /// read-only through ContextMenuStripBehavior.
        /// </summary>
        ClsContextMenuStripBehavior _contextMenuStripBehavior;
        ContextMenuStripDefault _contextMenuStrip;
        /// <summary>
        /// Menu items kept as fields so ContextMenuStrip_Opening can re-evaluate their Enabled
        /// state each time the menu opens.
        /// </summary>
        ToolStripMenuItemDefault _tsmAdicionarImagem;
        ToolStripMenuItemDefault _tsmAlterarImagem;
        ToolStripMenuItemDefault _tsmLimparImagem;
        ToolStripMenuItemDefault _tsmImagemPrincipal;
        ToolStripMenuItemDefault _tsmCopiarImagem;
        [DisplayName("[ContextMenuStripBehavior]")]
        [Description("O objeto que controla o comportamento para o ContextMenuStrip do componente")]
        public ClsContextMenuStripBehavior ContextMenuStripBehavior { get => _contextMenuStripBehavior; }
        #endregion
        #region "DEFAULT FORM"
        /// <summary>
        /// Values saved when the form enters Buscando (or on the first non-auto AtualizaEstado
        /// call) and restored by later non-auto calls.
        /// </summary>
        bool _enabledDefault = false;
        bool _readOnlyDefault = true;
        #endregion

        public bool EnabledAnteriorBusca { get; set; }
        /// <summary>
        /// Starts true, so every editing action is refused until AtualizaEstado or the host clears
        /// it. Assigning it does not refresh the buttons by itself; that happens in
        /// AtualizaEstadoBtnInAltDel and when the menu opens.
        /// </summary>
        public bool ReadOnly_User { get; set; } = true;
        /// <summary>
        /// True only until the first AtualizaEstado call finishes; it tells the non-auto branch to
        /// record the current state instead of restoring it.
        /// </summary>
        bool _primeiroAtualizaEstado = true;
        bool _autoState_User = true;
        [Description("Marcos: obtém ou atualiza se o componente terá o estado alterado automaticamente")]
        [DisplayName("[AutoState_User]")]
        public bool AutoState_User
        {
            get
            {
                return _autoState_User;
            }
            set
            {
                // The callback fires on every assignment, even when the value does not change, and
                // receives null event args.
                _autoState_User = value;
                _autoStateChanged_User?.Invoke(this, null);
            }
        }
        /// <summary>
        /// Filled by FormParentLoad; nothing else in this class assigns it.
        /// </summary>
        public FenvoVex.FrmDefault FrmParent { get; set; }

        /// <summary>
        /// Tamanho máximo da imagem.
        /// </summary>
        Size _tamanhoMaximo = new Size(600, 600);
        /// <summary>
        /// Tamanho máximo da imagem.
        /// </summary>
        [DisplayName("[TamanhoMaximo_User]")]
        [DefaultValue(typeof(Size), "600; 600")]
        [Description("Tamanho máximo da imagem.")]
        [Browsable(true)]
        public Size TamanhoMaximo_User
        {
            // Read by ResizeImage at load time, so a new limit applies only to images inserted or
            // altered afterwards.
            get => _tamanhoMaximo;
            set
            {
                _tamanhoMaximo = value;
            }
        }

        /// <summary>
        /// Raised while this control moves the slider itself, so
        /// ImageSlider_CurrentImageIndexChanged skips its gallery sync and the caller does that
        /// step directly. Every path that sets it clears it in a finally block.
        /// </summary>
        bool _ignoreImageSliderCurrentImageIndexChangedEvent = false;
        #endregion

        #region "INIT"

        public UscImageSlider()
        {
            // Must run first because every control referenced below is created inside
            // InitializeComponent.
            InitializeComponent();

            // Thumbnail size follows the gallery width with a 4:3 ratio. With the designer width
            // of 99: width 99 - 40 = 59, height (int)(59 * 0.75) = 44.
            var largura = this.galleryControl.Size.Width-40;
            var altura = (int)(largura * 0.75);
            this.galleryControl.Gallery.ImageSize = new Size(largura, altura);
            this.galleryControl.Gallery.ItemClick += Gallery_ItemClick;
            // A right click also checks the item and moves the slider, so the context menu then
            // acts on the image that was clicked.
            this.galleryControl.Gallery.ItemRightClick += Gallery_ItemClick;
            this.imageSlider.CurrentImageIndexChanged += ImageSlider_CurrentImageIndexChanged;
            CarregarContextMenuStrip();
            // ReadOnly_User is still true at this point, so all three buttons end up disabled.
            AtualizaEstadoBtnInAltDel();

            _contextMenuStripBehavior = new ClsContextMenuStripBehaviorDefault(this);
        }
        private void CarregarContextMenuStrip()
        {
            // The menu items reuse the button click handlers, so a menu choice and a button press
            // follow the same path.
            _tsmAdicionarImagem = new ToolStripMenuItemDefault("Inserir", Resources.add, InserirImagem_Click);
            _tsmAlterarImagem = new ToolStripMenuItemDefault("Alterar", Resources.edit_16, AlterarImagem_Click);
            _tsmLimparImagem = new ToolStripMenuItemDefault("Remover", Resources.delete, RemoverImagem_Click);
            _tsmCopiarImagem = new ToolStripMenuItemDefault("Copiar", Resources.clone_copy_16, CopiarImagem_Click);
            _tsmImagemPrincipal = new ToolStripMenuItemDefault("Usar como principal", DevExpress.Images.ImageResourceCache.Default.GetImage("images/toolbox%20items/checkbox2_16x16.png"), ImagemPrincipal_Click);

            // Only a starting state; ContextMenuStrip_Opening recalculates every item before the
            // menu is shown.
            _tsmAdicionarImagem.Enabled = false;
            _tsmAlterarImagem.Enabled = false;
            _tsmLimparImagem.Enabled = false;
            _tsmCopiarImagem.Enabled = false;

            _contextMenuStrip = new ContextMenuStripDefault();
            _contextMenuStrip.AddItem(_tsmAdicionarImagem);
            _contextMenuStrip.AddItem(_tsmAlterarImagem);
            _contextMenuStrip.AddItem(_tsmLimparImagem);
            _contextMenuStrip.AddSeparator();
            _contextMenuStrip.AddItem(_tsmImagemPrincipal);
            _contextMenuStrip.AddItem(_tsmCopiarImagem);
            _contextMenuStrip.Opening += ContextMenuStrip_Opening;

            // One menu instance serves the slider, the gallery and the control's own background.
            this.imageSlider.ContextMenuStrip = _contextMenuStrip;
            this.galleryControl.ContextMenuStrip = _contextMenuStrip;
            this.ContextMenuStrip = _contextMenuStrip;
        }
        /// <summary>
        /// Inserting only needs edit mode. Altering and removing also need a current image, so both
        /// stay disabled on an empty slider.
        /// </summary>
        private void AtualizaEstadoBtnInAltDel()
        {
            this.btnInserir.Enabled = !ReadOnly_User;
            this.btnAlterar.Enabled = !ReadOnly_User && this.imageSlider.CurrentImage != null;
            this.btnRemover.Enabled = !ReadOnly_User && this.imageSlider.CurrentImage != null;
        }

        /// <summary>
        /// Scales only when either side exceeds the limit, and both limits go to
        /// ClsImageUtils.GetResizedImage. With 600x600: a 1200x800 image is resized, a 500x400
        /// image comes back unchanged, and null passes through.
        /// </summary>
        private Image ResizeImage(Image image)
        {
            if (image != null && (image.Size.Height > TamanhoMaximo_User.Height || image.Size.Width > TamanhoMaximo_User.Width))
                image = ClsImageUtils.GetResizedImage(image, TamanhoMaximo_User.Width, TamanhoMaximo_User.Height);
            return image;
        }
        /// <summary>
        /// Index 0 shows the principal marker with the button disabled. Any later index shows the
        /// use-as-principal marker, enabled only in edit mode. An index of -1 from an empty slider
        /// takes the second image but stays disabled.
        /// </summary>
        private void AtualizaIndicadorImagemPrincipal(int index)
        {
            Bitmap image = index == 0 ? Resources.button_imagem_principal : Resources.button_usar_como_principal;
            this.imageSlider.ContextButtons[0].Enabled = !ReadOnly_User && index > 0;
            this.imageSlider.ContextButtons[0].ToolTip = index == 0 ? "Imagem principal" : "Usar como principal";
            this.imageSlider.ContextButtons[0].ImageOptionsCollection.ItemNormal.Image = image;
            this.imageSlider.ContextButtons[0].ImageOptionsCollection.ItemHovered.Image = image;
            this.imageSlider.ContextButtonOptions.NormalStateOpacity = 0.7f;
            // A disabled button at index 0 is drawn at 0.9 opacity so the principal marker remains
            // visible, while a disabled button elsewhere fades to 0.5.
            this.imageSlider.ContextButtonOptions.DisabledStateOpacity = index == 0 ? 0.9f : 0.5f;
            this.imageSlider.ContextButtonOptions.HoverStateOpacity = 0.9f;
        }
        /// <summary>
        /// The host calls this with true before a load; SetImages hides the panel again when it
        /// finishes.
        /// </summary>
        public void SetIsLoading(bool value)
        {
            this.progressPanel.Visible = value;
        }
        /// <summary>
        /// Clears both views, fills the gallery first, then refills the slider from the gallery
        /// items in the same order so the two lists line up by index. A null list leaves both
        /// empty. The first item is checked when there is one.
        /// </summary>
        public void SetImages(List<ClsImageSliderItem> imageSliderItems)
        {
            this.imageSlider.Images.Clear();
            this.galleryControl.Gallery.Groups[0].Items.Clear();
            imageSliderItems?.ForEach(it =>
            {
                // The Tag keeps the caller's own ClsImageSliderItem, so later callbacks return
                // that same object.
                this.galleryControl.Gallery.Groups[0].Items.Add(new DevExpress.XtraBars.Ribbon.GalleryItem(it.Image, null, null).Apply(item => item.Tag = it));
            });
            foreach (var item in this.galleryControl.Gallery.Groups[0].Items)
                this.imageSlider.Images.Add(item.ImageOptions.Image);
            if (this.galleryControl.Gallery.Groups[0].Items.Any())
                this.galleryControl.Gallery.SetItemCheck(this.galleryControl.Gallery.Groups[0].Items[0], true);
            SetIsLoading(false);
        }
        #endregion

        #region "EVENTOS"
        /// <summary>
        /// Set-as-principal also needs more than one image. Copy needs only a current image and
        /// works in read-only mode.
        /// </summary>
        private void ContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            _tsmAdicionarImagem.Enabled = !ReadOnly_User;
            _tsmAlterarImagem.Enabled = !ReadOnly_User && imageSlider.CurrentImage != null;
            _tsmLimparImagem.Enabled = !ReadOnly_User && imageSlider.CurrentImage != null;
            _tsmImagemPrincipal.Enabled = !ReadOnly_User && imageSlider.CurrentImage != null && imageSlider.Images.Count > 1;
            _tsmCopiarImagem.Enabled = imageSlider.CurrentImage != null;
        }
        /// <summary>
        /// Appends a new image at the end of both lists and makes it current. The flag is raised
        /// before the slider moves, so the gallery is checked and scrolled here instead of in the
        /// index-changed handler. The insert callback gets the new item's Tag (a fresh
        /// ClsImageSliderItem with null as its second argument) as sender, not the control.
        /// </summary>
        private void InserirImagem_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (!ReadOnly_User)
                {
                    OpenFileDialog openFileDialog = new OpenFileDialog();
                    openFileDialog.Filter = "Imagens|*.jpg;*.jpeg;*.png;" + "|" +
                                             "Todos arquivos|*.*";
                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        _ignoreImageSliderCurrentImageIndexChangedEvent = true;
                        Image image = Image.FromFile(openFileDialog.FileName);
                        // Large files are reduced to TamanhoMaximo_User before they enter either
                        // list.
                        image = ResizeImage(image);

                        this.galleryControl.Gallery.Groups[0].Items.Add(new DevExpress.XtraBars.Ribbon.GalleryItem(image, null, null) { Tag = new ClsImageSliderItem(image, null) });
                        this.imageSlider.Images.Add(image);
                        this.imageSlider.SetCurrentImageIndex(this.imageSlider.Images.Count - 1, true);

                        // Both lists have just grown by one, so Count - 1 addresses the new image
                        // in the gallery as well.
                        var item = this.galleryControl.Gallery.Groups[0].Items[this.imageSlider.Images.Count - 1];

                        if (item != null)
                        {
                            this.galleryControl.Gallery.SetItemCheck(item, true);
                            this.galleryControl.Gallery.ScrollTo(item, true, DevExpress.Utils.VertAlignment.Center);
                        }

                        AtualizaEstadoBtnInAltDel();
                        // When the list was empty before, the new image lands at index 0 and is
                        // shown as the principal.
                        AtualizaIndicadorImagemPrincipal(this.imageSlider.Images.Count - 1);

                        // callback
                        _inserirImagemClick_User?.Invoke(item.Tag, null);
                        _valueChanged_User?.Invoke(this, null);
                    }
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                // Cleared here so a cancelled dialog or an exception cannot leave the slider sync
                // switched off.
                _ignoreImageSliderCurrentImageIndexChangedEvent = false;
                Cursor.Current = Cursors.Default;
            }

        }
        /// <summary>
        /// Replaces the current image in place, keeping its position and its ClsImageSliderItem.
        /// The gallery side is read through the checked item, which relies on that item being the
        /// one at the slider's current index. The flag is not needed because the index does not
        /// change.
        /// </summary>
        private void AlterarImagem_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (!ReadOnly_User)
                {
                    int index = this.imageSlider.CurrentImageIndex;
                    // A negative index means no current image, so there is nothing to replace.
                    if (index < 0) return;

                    OpenFileDialog openFileDialog = new OpenFileDialog();
                    openFileDialog.Filter = "Imagens|*.jpg;*.jpeg;*.png;" + "|" +
                                             "Todos arquivos|*.*";
                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        Image image = Image.FromFile(openFileDialog.FileName);
                        image = ResizeImage(image);

                        // Both the gallery thumbnail and the Tag's Image are updated, so the
                        // callback below sees the new picture.
                        this.galleryControl.Gallery.Groups[0].GetCheckedItems()[0].ImageOptions.Image = image;
                        ((ClsImageSliderItem)this.galleryControl.Gallery.Groups[0].GetCheckedItems()[0].Tag).Image = image;
                        this.imageSlider.Images[index] = image;
                        AtualizaEstadoBtnInAltDel();

                        // callback
                        _alterarImagemClick_User?.Invoke(this.galleryControl.Gallery.Groups[0].GetCheckedItems()[0].Tag, null);
                        _valueChanged_User?.Invoke(this, null);
                    }
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Removes the current image from both lists at the same index, then selects the image now
        /// at that index, or the previous one when the last image was removed.
        /// </summary>
        private void RemoverImagem_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (!ReadOnly_User)
                {
                    int index = this.imageSlider.CurrentImageIndex;
                    if (index < 0) return;

                    // The Tag is read before removal so the remove callback still receives the
                    // item that was taken out.
                    var obj = this.galleryControl.Gallery.Groups[0].Items[index].Tag;
                    this.galleryControl.Gallery.Groups[0].Items.RemoveAt(index);
                    this.imageSlider.Images.RemoveAt(index);

                    if (this.galleryControl.Gallery.Groups[0].Items.Any())
                    {
                        // Clamps to the new end of the list. Removing index 2 of 3 leaves 2 items,
                        // so index becomes min(2, 1) = 1.
                        index = Math.Min(index, this.galleryControl.Gallery.Groups[0].Items.Count - 1);

                        var item = this.galleryControl.Gallery.Groups[0].Items[index];
                        if (item != null)
                        {
                            this.imageSlider.SetCurrentImageIndex(index, true);
                            this.galleryControl.Gallery.SetItemCheck(item, true);
                            this.galleryControl.Gallery.ScrollTo(item, true, DevExpress.Utils.VertAlignment.Center);
                        }
                    }

                    AtualizaEstadoBtnInAltDel();
                    // If the list became empty, index still holds the removed position, so
                    // removing the only image calls this with 0.
                    AtualizaIndicadorImagemPrincipal(index);

                    // callback
                    _limparImagemClick_User?.Invoke(obj, null);
                    _valueChanged_User?.Invoke(this, null);
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Moves the current image to position 0 and shifts each image before it one place later.
        /// With [A, B, C, D] and index 2 the result is [C, A, B, D]. Only the Image properties
        /// move; each ClsImageSliderItem keeps its position and receives the image that now sits
        /// there.
        /// </summary>
        private void ImagemPrincipal_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (!ReadOnly_User)
                {
                    int index = this.imageSlider.CurrentImageIndex;
                    if (index == 0) //Caso a imagem que esteja sendo colocada como principal seja a própria imagem principal, fica como ela mesma
                        return;
                    // A negative index (empty slider) falls through without changes.
                    if (index > 0)
                    {
                        var firstImage = this.galleryControl.Gallery.Groups[0].Items[index].ImageOptions.Image;
                        // Walks backwards so each slot copies its left neighbour before that
                        // neighbour is overwritten. The alter callback fires once per shifted
                        // slot, and once more for slot 0, so index + 1 times in all.
                        for (int i = index; i > 0; i--)
                        {
                            var beforeImage = this.galleryControl.Gallery.Groups[0].Items[i - 1].ImageOptions.Image;
                            this.galleryControl.Gallery.Groups[0].Items[i].ImageOptions.Image = beforeImage;
                            ((ClsImageSliderItem)this.galleryControl.Gallery.Groups[0].Items[i].Tag).Image = beforeImage;

                            // callback
                            _alterarImagemClick_User?.Invoke(this.galleryControl.Gallery.Groups[0].Items[i].Tag, null);
                        }
                        this.galleryControl.Gallery.Groups[0].Items[0].ImageOptions.Image = firstImage;
                        ((ClsImageSliderItem)this.galleryControl.Gallery.Groups[0].Items[0].Tag).Image = firstImage;

                        // callback
                        _alterarImagemClick_User?.Invoke(this.galleryControl.Gallery.Groups[0].Items[0].Tag, null);

                        // The slider is rebuilt from the gallery so both lists again hold the same
                        // images in the same order.
                        this.imageSlider.Images.Clear();
                        foreach (var item in this.galleryControl.Gallery.Groups[0].Items)
                            this.imageSlider.Images.Add(item.ImageOptions.Image);
                        AtualizaEstadoBtnInAltDel();

                        // callback
                        _valueChanged_User?.Invoke(this, null);
                    }
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }
        /// <summary>
        /// Copying does not check ReadOnly_User, so it is available in read-only mode.
        /// </summary>
        private void CopiarImagem_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (this.imageSlider.CurrentImage != null)
                    Clipboard.SetImage(this.imageSlider.CurrentImage);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #region "EVENTOS GALLERY E IMAGE SLIDER"
        /// <summary>
        /// Used for both left and right clicks. The flag keeps the slider's index-changed handler
        /// from checking and scrolling the gallery a second time.
        /// </summary>
        private void Gallery_ItemClick(object sender, DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs e)
        {
            try
            {
                _ignoreImageSliderCurrentImageIndexChangedEvent = true;
                //Defina a item selecionado e atualiza os dados na tela quando o usuário clicou com o botão esquerdo do mouse
                this.galleryControl.Gallery.SetItemCheck(e.Item, true);

                //Define a imagem selecionada no cabeçalho de imagens e atualiza os dados da tela
                int index = this.imageSlider.Images.IndexOf(e.Item.ImageOptions.Image);
                // The slider position is found by image reference, which works because both lists
                // hold the same Image objects.
                AtualizaIndicadorImagemPrincipal(index);
                this.imageSlider.SetCurrentImageIndex(index, true);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                _ignoreImageSliderCurrentImageIndexChangedEvent = false;
            }
        }
        /// <summary>
        /// Handles slider navigation started by the user: it updates the principal marker and
        /// checks and scrolls the matching gallery item. The slider index is used directly as a
        /// gallery index, which relies on both lists keeping the same order.
        /// </summary>
        private void ImageSlider_CurrentImageIndexChanged(object sender, DevExpress.XtraEditors.Controls.ImageSliderCurrentImageIndexChangedEventArgs e)
        {
            //Atualiza os items da galeria quando a imagem do cabeçalho de imagens foi alterada
            try
            {
                if (!_ignoreImageSliderCurrentImageIndexChangedEvent)
                {
                    // A negative index means the slider has no current image, so there is no
                    // gallery item to check.
                    if (e.CurrentIndex < 0)
                        return;
                    AtualizaIndicadorImagemPrincipal(e.CurrentIndex);
                    var item = this.galleryControl.Gallery.Groups[0].Items[e.CurrentIndex];
                    if (item != null)
                    {
                        this.galleryControl.Gallery.SetItemCheck(item, true);
                        this.galleryControl.Gallery.ScrollTo(item, true, DevExpress.Utils.VertAlignment.Center);
                    }
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
        }
        private void imageSlider_ContextButtonClick(object sender, DevExpress.Utils.ContextItemClickEventArgs e)
        {
            // The slider's context button runs the same handler as the set-as-principal menu item.
            _tsmImagemPrincipal.PerformClick();
        }

        #endregion

        #endregion

        #region "EVENTOS ESPECÍFICOS"

        /// <summary>
        /// Método que vai configurar o evento do usuário. Ele deve ser utilizado com o nome Frm<Valor>_Shown_User ex.: FrmCliente_Shown_User.
        /// Necessário utilizar o método para atribuir o evento do usuário no OnLoad.
        /// Cuidar a ordem de execução, só assim irá funcionar, e só pode ser usado 1 vez para funcionar.
        /// Configurar no método de OnLoadContentUSerControl o método: this.AutoStateChanged_User = Frm_AutoStateChanged;
        /// </summary>
        /// <param name="pMethod">Método que fará parte do evento do usuário.</param>
        public void SetAutoStateChanged_User(EventHandler pMethod)
        {
            // Replaces any earlier handler; only one AutoState_User listener is kept.
            _autoStateChanged_User = new EventHandler(pMethod);
        }
        /// <summary>
        /// <para>Chama o evento FormParentShow_User, devido ao problema em que é necessário estar em um evento, que ocorre durante o carregamento da tela</para>
        /// <para></para>
        /// <para>DocInicial</para>
        /// <para>Invocar os eventos necessários para que o componente tenha o funcionamento adequado.</para>
        /// <para>O componente precisa:</para>
        /// <para>- Invocar o evento AutoStateChanged_User</para>
        /// <para>- Invocar eventos de outros componentes, ex.: invocar o evento do ParArqFis para atualizar os tamanhos</para>
        /// <para>DocInicial</para>
        /// </summary>
        /// <param name="pFrmParent"></param>
        public void ExecuteFormParentShow(FenvoVex.FrmDefault pFrmParent)
        {
            // Raises the handler stored through FormParentShow_User, with this control as sender
            // and null args.
            _formParentShow_User?.Invoke(this, null);
        }
        /// <summary>
        /// Permite atrelar um onShow ao usuário. Lá na tela do usuário, será criado o evento (FormParentShow) e (ExecuteFormParentShow) para permitir o funcionamento adequado,
        /// logo após será atrelado a o user com o método (SetFormParentShow_User).
        /// Utilizar um evento do form onShown
        /// </summary>
        [Browsable(false)]
        public event EventHandler FormParentShow_User
        {
            // Same single-handler rule as the other *_User events: add overwrites, remove clears.
            add { _formParentShow_User = value; }
            remove { _formParentShow_User = null; }
        }
        /// <summary>
        /// Recebe o sender, de quem veio o evento. Normalmente o form irá passar (this)
        /// </summary>
        /// <param name="pFrmParent"></param>
        public void FormParentLoad(FenvoVex.FrmDefault pFrmParent)
        {
            FrmParent = pFrmParent;
        }
        /// <summary>
        /// Senders that are not FrmModeloFull or a subclass change nothing except the first-call
        /// flag. Buscando saves the current state and locks the control. For other states, the
        /// non-auto branch records the state on the first call and restores it on later calls. The
        /// auto branch maps each state to fixed values and throws on any state it does not list.
        /// </summary>
        public void AtualizaEstado(Object sender, EventArgs e)
        {
            //Verificar se o tipo do Sender é derivado do FrmModeloFull
            if (sender.GetType().IsSubclassOf(typeof(FrmModeloFull)) || sender.GetType().Equals(typeof(FrmModeloFull)))
            {
                switch (((FrmModeloFull)sender).EstadoAtual)
                {
                    case FenvoVex.FrmModeloFull.Estados.Buscando:
                        //Cria uma variável para receber se o componente estava habilitado antes do processo
                        _enabledDefault = this.imageSlider.Enabled;

                        this.imageSlider.Enabled = false;
                        this.galleryControl.Enabled = false;

                        _readOnlyDefault = ReadOnly_User;
                        ReadOnly_User = true;
                        break;
                    default:
                        // In non-auto mode the form state is ignored, and the values saved earlier
                        // are written back.
                        if (!_autoState_User)
                        {
                            //Para permitir ter o componente habilitado no formulário, devido ao problema no UnibTabPage que desabilita o componente integrante com Enabled = false    
                            if (_primeiroAtualizaEstado)
                            {
                                _enabledDefault = this.imageSlider.Enabled;
                                _readOnlyDefault = ReadOnly_User;
                            }
                            else
                            {
                                this.imageSlider.Enabled = _enabledDefault;
                                this.galleryControl.Enabled = _enabledDefault;
                                ReadOnly_User = _readOnlyDefault;
                            }
                            break;
                        }
                        else
                        {
                            // Novo, Alterar and Inativo (form-driven operation) allow editing. Buscar and
                            // Salvo show the control but keep it read-only. Any state not listed throws.
                            switch (((FrmModeloFull)sender).EstadoAtual)
                            {
                                case FenvoVex.FrmModeloFull.Estados.Buscando:
                                    break;
                                case FenvoVex.FrmModeloFull.Estados.Novo:
                                    this.Enabled = true;
                                    this.imageSlider.Enabled = true;
                                    this.galleryControl.Enabled = true;
                                    ReadOnly_User = false;
                                    break;
                                case FenvoVex.FrmModeloFull.Estados.Buscar:
                                case FenvoVex.FrmModeloFull.Estados.Salvo:
                                    this.Enabled = true;
                                    this.imageSlider.Enabled = true;
                                    this.galleryControl.Enabled = true;
                                    ReadOnly_User = true;
                                    break;
                                case FenvoVex.FrmModeloFull.Estados.Alterar:
                                    this.Enabled = true;
                                    this.imageSlider.Enabled = true;
                                    this.galleryControl.Enabled = true;
                                    ReadOnly_User = false;
                                    break;
                                case FenvoVex.FrmModeloFull.Estados.Inativo:
                                    this.Enabled = true;
                                    this.imageSlider.Enabled = true;
                                    this.galleryControl.Enabled = true;
                                    ReadOnly_User = false;
                                    break;
                                default:
                                    throw new Exception("Estado inválido");
                            }
                        }
                        break;
                }

                //Atualiza o estado dos botões, borda e busca, menu rápido
                AtualizaEstadoBtnInAltDel();
                AtualizaIndicadorImagemPrincipal(this.imageSlider.CurrentImageIndex);
            }
            // Cleared after the first call of any kind, including a sender of another type.
            _primeiroAtualizaEstado = false; //primeiro atualiza estado já tenha sido iniciado
        }
        public void SetValueChanged_User(EventHandler pMethod)
        {
            // Replaces any earlier handler. It is raised after each insert, alter, remove and
            // set-as-principal.
            _valueChanged_User = new EventHandler(pMethod);
        }
        public BorderDefault GetBorda()
        {
            // The control has no BorderDefault, so callers always get null.
            return null;
        }
        #endregion
    }
}
