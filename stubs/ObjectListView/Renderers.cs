// Stand-in for ObjectListView's renderers (namespace BrightIdeasSoftware): what an owner-drawn
// ObjectListView calls to draw an item (AbstractRenderer.RenderItem) or a cell (BaseRenderer:
// background, aligned images and text; ImageRenderer: the images named by the cell's value).
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public class AbstractRenderer
    {
        /// <summary>Draws a whole item; false lets the list draw it as usual.</summary>
        public virtual bool RenderItem(DrawListViewItemEventArgs e, Graphics g, Rectangle itemBounds, object rowObject)
        {
            return false;
        }

        /// <summary>Draws one cell; false lets the list draw it as usual.</summary>
        public virtual bool RenderSubItem(DrawListViewSubItemEventArgs e, Graphics g, Rectangle cellBounds, object rowObject)
        {
            return false;
        }
    }

    public class BaseRenderer : AbstractRenderer
    {
        private Font _font;
        private StringAlignment? _cellVerticalAlignment;

        public ObjectListView ListView { get; private set; }
        public OLVColumn Column { get; private set; }
        public OLVListItem ListItem { get; private set; }
        public object RowObject { get; private set; }
        public bool IsItemSelected { get; private set; }
        public virtual bool UseGdiTextRendering { get; set; } = true;
        public bool CanWrap { get; set; }
        public Brush TextBrush { get; set; }

        public Font Font
        {
            get => _font ?? ListItem?.Font ?? ListView?.Font ?? Control.DefaultFont;
            set => _font = value;
        }

        public StringAlignment CellVerticalAlignment
        {
            get => _cellVerticalAlignment ?? Column?.CellVerticalAlignment ?? StringAlignment.Center;
            set => _cellVerticalAlignment = value;
        }

        public override bool RenderSubItem(DrawListViewSubItemEventArgs e, Graphics g, Rectangle cellBounds, object rowObject)
        {
            ConfigureSubItem(e, cellBounds, rowObject);
            Render(g, cellBounds);
            return true;
        }

        /// <summary>Takes the list, column, row and selection of the cell about to be drawn.</summary>
        public virtual void ConfigureSubItem(DrawListViewSubItemEventArgs e, Rectangle cellBounds, object model)
        {
            ListItem = e.Item as OLVListItem;
            ListView = e.Item.ListView as ObjectListView;
            Column = ListView?.GetColumn(e.ColumnIndex);
            RowObject = model;
            IsItemSelected = e.Item.Selected;
        }

        public virtual void Render(Graphics g, Rectangle r)
        {
            DrawBackground(g, r);
            r = ApplyCellPadding(r);
            DrawText(g, r, Column?.GetStringValue(RowObject));
        }

        protected void DrawBackground(Graphics g, Rectangle r)
        {
            Color cor;
            if (IsItemSelected)
                cor = ListView != null && !ListView.SelectedBackColor.IsEmpty ? ListView.SelectedBackColor : SystemColors.Highlight;
            else
                cor = ListItem?.BackColor ?? ListView?.BackColor ?? SystemColors.Window;
            using (var pincel = new SolidBrush(cor))
                g.FillRectangle(pincel, r);
        }

        protected Rectangle ApplyCellPadding(Rectangle r)
        {
            // Returns the cell bounds unchanged, so no padding is ever applied; ObjectListView's
            // BaseRenderer shrinks the bounds by the cell padding set on the renderer, column or
            // list.
            return r;
        }

        protected void DrawAlignedImage(Graphics g, Rectangle r, Image image)
        {
            if (image == null) return;
            g.DrawImage(image, AlinharX(r, image.Width), AlinharY(r, image.Height), image.Width, image.Height);
        }

        public virtual void DrawText(Graphics g, Rectangle r, string txt)
        {
            if (string.IsNullOrEmpty(txt)) return;
            // Text is always drawn with Graphics.DrawString, whatever UseGdiTextRendering says;
            // ObjectListView's BaseRenderer draws with TextRenderer (GDI) when UseGdiTextRendering
            // is true and uses DrawString only when it is false.
            using (var formato = new StringFormat(CanWrap ? 0 : StringFormatFlags.NoWrap))
            {
                formato.Trimming = StringTrimming.EllipsisCharacter;
                formato.LineAlignment = CellVerticalAlignment;
                HorizontalAlignment alinhamento = Column?.TextAlign ?? HorizontalAlignment.Left;
                formato.Alignment = alinhamento == HorizontalAlignment.Right ? StringAlignment.Far : alinhamento == HorizontalAlignment.Center ? StringAlignment.Center : StringAlignment.Near;
                if (TextBrush != null)
                {
                    g.DrawString(txt, Font, TextBrush, r, formato);
                    return;
                }
                Color cor = IsItemSelected && (ListView == null || ListView.SelectedBackColor.IsEmpty) ? SystemColors.HighlightText : ListItem?.ForeColor ?? SystemColors.WindowText;
                using (var pincel = new SolidBrush(cor))
                    g.DrawString(txt, Font, pincel, r, formato);
            }
        }

        protected int AlinharX(Rectangle r, int largura)
        {
            switch (Column?.TextAlign ?? HorizontalAlignment.Left)
            {
                case HorizontalAlignment.Right: return r.Right - largura;
                case HorizontalAlignment.Center: return r.X + (r.Width - largura) / 2;
                default: return r.X;
            }
        }

        protected int AlinharY(Rectangle r, int altura)
        {
            switch (CellVerticalAlignment)
            {
                case StringAlignment.Near: return r.Y;
                case StringAlignment.Far: return r.Bottom - altura;
                default: return r.Y + (r.Height - altura) / 2;
            }
        }
    }

    /// <summary>Draws the text of the cell (no filter is ever set, so nothing is highlighted).</summary>
    public class HighlightTextRenderer : BaseRenderer
    {
    }

    /// <summary>Draws the images the cell's value names: a key or index of ImageList, an Image, or a list of them.</summary>
    public class ImageRenderer : BaseRenderer
    {
        /// <summary>
        /// Keys and indexes are looked up only in this list, so with no list set they draw nothing;
        /// ObjectListView's renderers fall back to the list view's SmallImageList when no image
        /// list is set.
        /// </summary>
        public ImageList ImageList { get; set; }

        public override void Render(Graphics g, Rectangle r)
        {
            DrawBackground(g, r);
            r = ApplyCellPadding(r);
            object valor = Column?.GetValue(RowObject);
            var imagens = new List<Image>();
            if (valor is string || !(valor is IEnumerable))
                AdicionarImagem(imagens, valor);
            else
                foreach (object parte in (IEnumerable)valor) AdicionarImagem(imagens, parte);

            int largura = 0;
            foreach (Image imagem in imagens) largura += imagem.Width;
            int x = AlinharX(r, largura);
            foreach (Image imagem in imagens)
            {
                g.DrawImage(imagem, x, AlinharY(r, imagem.Height), imagem.Width, imagem.Height);
                x += imagem.Width;
            }
        }

        private void AdicionarImagem(List<Image> imagens, object valor)
        {
            if (valor is Image imagem) imagens.Add(imagem);
            else if (ImageList != null && valor is string chave && ImageList.Images.ContainsKey(chave)) imagens.Add(ImageList.Images[chave]);
            else if (ImageList != null && valor is int indice && indice >= 0 && indice < ImageList.Images.Count) imagens.Add(ImageList.Images[indice]);
        }
    }
}
