/*
 * Shows the items of one atendimento in a checkbox grid so the user can pick which to print again,
 * then sends the picked items to the non-fiscal receipt printer and passes the printed list to a
 * caller-supplied callback. The grid is bound through bdsItensReimpressao to the very list handed
 * to the constructor, and every handler casts the binding source's List back to that list type, so
 * the data source must not be swapped for another kind of collection. The "select all" checkbox
 * and the grid's checkbox column keep each other in step, and F9 and Esc route to the two footer
 * buttons. The form paints its own gradient background and a rounded, shadowed frame behind the
 * grid.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing;
using FenvoVex;
using JalneRo.Administrativo.Usuario;
using FenvoVex.Mensagem;

namespace JalneRo.Comercial.Atendimento.Reimpressao
{
    public partial class FrmAtendimentoReimpressao : JalneRo.Padroes.FrmDefault
    {
        /// <summary>
        /// Bit flags picking which corners RoundRectangle rounds; single corners are 2, 4, 8 and
        /// 16, and the named sides and All are unions of them.
        /// </summary>
        [Flags]
        public enum Corners
        {
            None = 0,
            NorthWest = 1 << 1,
            NorthEast = 1 << 2,
            SouthEast = 1 << 3,
            SouthWest = 1 << 4,
            All = NorthWest | NorthEast | SouthEast | SouthWest,
            North = NorthWest | NorthEast,
            South = SouthWest | SouthEast,
            East = NorthEast | SouthEast,
            West = NorthWest | SouthWest
        }

        public FrmAtendimentoReimpressao(System.Collections.Generic.List<ClsAtendimentoItemReimpressao> pItensReimpressao
            , Action<System.Collections.Generic.List<ClsAtendimentoItem>> pOnImpressaoConcluida
        ) : base(EnumModulo.indefinido)
        {
            // Rejects a null or empty list before any control is built, so the form never opens
            // with nothing to choose.
            if (pItensReimpressao == null || pItensReimpressao.Count == 0)
                throw new Exception("Nenhum item informado.");
            // Every item must share the first item's atendimento (compared with !=), since one
            // receipt is printed for the whole selection.
            if (pItensReimpressao.Exists(it => it.GetItem().Atendimento != pItensReimpressao.First().GetItem().Atendimento))
                throw new Exception("Não pode existir itens de atendimentos diferentes.");

            InitializeComponent();
            
            // Opaque skips the background erase, so OnPaint must cover the whole surface itself;
            // ResizeRedraw and double buffering make the custom gradient repaint on resize without
            // flicker.
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.Opaque, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.DoubleBuffered = true;
            
            // Replaces the selection colour set in the designer with the configured one.
            this.dtgItens.DefaultCellStyle.SelectionBackColor = ClsConfig.DataGridViewChange_SelectionBackColorNotEdit;
            this.chkSelectAllProdutos.SetBorderVisible(false);

            var ped = pItensReimpressao.First().GetItem().Atendimento;
            ped.ConverteProdutos();

            // The grid edits these objects directly, so Imprimir flags set here are read straight
            // from pItensReimpressao by the handlers below.
            this.bdsItensReimpressao.DataSource = pItensReimpressao;

            this.tsbImprimir.Click += (sender, e) =>
            {
                try
                {
                    // At least one row must be checked; otherwise the message is shown by the
                    // catch and the form stays open.
                    if (!((System.Collections.Generic.List<ClsAtendimentoItemReimpressao>)this.bdsItensReimpressao.List)
                        .Exists(it => it.Imprimir))
                        throw new Exception("Nenhum item selecionado para reimpressão.");

                    var itensParaImprimir = new System.Collections.Generic.List<FrmAtendimento.ClsItemDisplay>();
                    foreach (ClsAtendimentoItemReimpressao it in ((System.Collections.Generic.List<ClsAtendimentoItemReimpressao>)this.bdsItensReimpressao.List))
                    {
                        if (it.Imprimir)
                            itensParaImprimir.Add(it.GetItem());
                    }

                    // A mixed product expands to its component items, so the receipt lists the
                    // parts rather than the display row; other rows contribute their single
                    // ItemAtendimento.
                    var itensComprovante = new System.Collections.Generic.List<ClsAtendimentoItem>();
                    foreach (var i in itensParaImprimir)
                    {
                        if (i.ItemMisto != null)
                            itensComprovante.AddRange(i.ItemMisto.ItensDoProdutoMisto);
                        else
                            itensComprovante.Add(i.ItemAtendimento);
                    }

                    // Prints with the comprovante settings for atendimento orders; if this throws,
                    // the form is not closed and the callback is not invoked.
                    ImpressoraNaoFiscal.ClsImpressoraNaoFiscalComprovantes.ImprimirPedidosAtendimento(
                        itensComprovante, Administrativo.Parametrizacoes.ConfigNegociacao.ClsConfigNegociacao.GetInstancia()
                        .GetConfigComprovante(Administrativo.Parametrizacoes.ConfigNegociacao.EnumConfigNegociacaoComprovante.AtendimentoPedido), false);

                    this.Close();

                    // Runs after Close, receiving the flat list actually sent to the printer,
                    // including expanded mixed components.
                    pOnImpressaoConcluida?.Invoke(itensComprovante);
                }
                catch (Exception ex)
                {
                    FrmMensagem.ShowMsg(ex);
                }
            };

            // Exit only closes the form; no callback is invoked, so the caller sees nothing
            // printed.
            this.tsbSair.Click += (sender, e) =>
            {
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    this.Close();
                }
                catch (Exception ex)
                {
                    FrmMensagem.ShowMsg(ex);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            };
        }

        /// <summary>
        /// Derives the "select all" state from the rows: with 3 rows, 3 checked gives Checked, 1 or
        /// 2 gives Indeterminate, 0 gives Unchecked. An empty list would count as Checked (0 == 0),
        /// which is why callers check Count first.
        /// </summary>
        private void AtualizaSelectAllCheckState()
        {
            //Define o estado do checkbox "Selecionar todos"
            CheckState estado = CheckState.Unchecked;
            int total = this.bdsItensReimpressao.List.Count;
            int totalImprimir = (((System.Collections.Generic.List<ClsAtendimentoItemReimpressao>)this.bdsItensReimpressao.List)
                                            .Count(it => it.Imprimir));
            if (total == totalImprimir)
                estado = CheckState.Checked;
            else if (totalImprimir > 0)
                estado = CheckState.Indeterminate;
            this.chkSelectAllProdutos.CheckState = estado;
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form even while the grid has focus;
        /// PerformClick reuses the buttons' handlers, including their error handling.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F9:
                    this.tsbImprimir.PerformClick();
                    break;
                case Keys.Escape:
                    this.tsbSair.PerformClick();
                    break;
            }
            base.OnKeyDown(e);
        }

        private void chkSelectAllProdutos_CheckedChanged(object sender, EventArgs e)
        {
            // Acting only when the checkbox has focus ignores the change made in code by
            // AtualizaSelectAllCheckState, so a row click does not rewrite every row.
            if (this.chkSelectAllProdutos.Focused)
            {
                // Indeterminate carries no single value to apply, so rows stay as they are in that
                // state.
                if (this.chkSelectAllProdutos.CheckState != CheckState.Indeterminate && this.bdsItensReimpressao.List.Count > 0)
                    ((System.Collections.Generic.List<ClsAtendimentoItemReimpressao>)this.bdsItensReimpressao.List)
                        .ForEach(it => it.Imprimir = this.chkSelectAllProdutos.Checked);
                // Makes the grid reread the Imprimir values that were changed on the objects
                // behind its back.
                this.bdsItensReimpressao.ResetBindings(false);
            }
        }

        private void dtgItens_CellValueChanged(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Reacts only to an editable cell of exactly DataGridViewCheckBoxCell type, i.e. the
            // Imprimir column; the read-only text columns are skipped.
            if (this.dtgItens.CurrentCell != null && !this.dtgItens.CurrentCell.ReadOnly
                && this.dtgItens.CurrentCell.GetType() == typeof(DataGridViewCheckBoxCell))
            {
                if (this.bdsItensReimpressao.List.Count > 0)
                    AtualizaSelectAllCheckState();
                // Commits the checkbox edit at once, so the bound object's Imprimir and the header
                // checkbox agree.
                this.dtgItens.EndEdit();
            }
        }

        #region Repintura da tela

        /// <summary>
        /// Draws the full-form gradient first and the grid frame on top; with Opaque set, nothing
        /// else fills the background.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT &&
                Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            }

            DrawBackground(this, e);
            DrawBorda(this.dtgItens, e);
        }

        /// <summary>
        /// Builds the frame around the control's bounds; for the grid at (11,27) sized 532x252,
        /// Inflate(6,5) gives (5,22) sized 544x262.
        /// </summary>
        private void DrawBorda(Control c, PaintEventArgs e)
        {
            Rectangle rec = c.Bounds;
            if (c.GetType().IsSubclassOf(typeof(DataGridView)))
                rec.Inflate(6, 5);
            else
                rec.Inflate(6, 4);

            // The shadow is drawn first and shifted down-right, so the filled frame covers most of
            // it and only a soft edge shows.
            if (!c.GetType().IsSubclassOf(typeof(UserControl)))
            {
                Rectangle r = rec;
                r.Offset(1, 1);
                r.Inflate(2, 2);
                GraphicsPath p = RoundRectangle(r, 10, Corners.NorthWest | Corners.SouthEast);
                using (PathGradientBrush pgb = new PathGradientBrush(p))
                {
                    pgb.WrapMode = WrapMode.Clamp;
                    pgb.CenterColor = Color.FromArgb(100, Color.Black);
                    pgb.SurroundColors = new Color[] { Color.Transparent };
                    System.Drawing.Drawing2D.Blend blend = new System.Drawing.Drawing2D.Blend(3);
                    // For a path gradient, position 0 is the outline and 1 the centre: the edge
                    // stays transparent and reaches the translucent black by 20% inward, then
                    // holds it.
                    blend.Factors = new float[] { 0.0F, 1.0F, 1.0F };
                    blend.Positions = new float[] { 0.0F, 0.2F, 1.0F };
                    pgb.Blend = blend;

                    e.Graphics.FillPath(pgb, p);
                }
            }
            using (GraphicsPath p2 = RoundRectangle(rec, 10, Corners.NorthWest | Corners.SouthEast))
            {
                Color colorTop = c.BackColor;
                Color colorBottom = c.BackColor;
                // A grid's visible fill is its BackgroundColor rather than BackColor, so the frame
                // interior matches the grid's empty area.
                if (c.GetType().IsSubclassOf(typeof(DataGridView)))
                {
                    colorTop = ((DataGridView)c).BackgroundColor;
                    colorBottom = ((DataGridView)c).BackgroundColor;
                }
                using (LinearGradientBrush linGrBrush = new LinearGradientBrush(
                                                new Point(0, rec.Top),
                                                new Point(0, rec.Bottom),
                                                colorTop,
                                                colorBottom))
                {
                    linGrBrush.WrapMode = WrapMode.TileFlipXY;
                    e.Graphics.FillPath(linGrBrush, p2);
                }
            }
            // The outline reuses the same rounded shape, drawn anti-aliased with the configured
            // border colour.
            using (GraphicsPath p3 = RoundRectangle(rec, 10, Corners.NorthWest | Corners.SouthEast))
            {
                using (Pen back = new Pen(Padroes.ClsConfig.ColorBordaPDV))
                {
                    e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                    e.Graphics.DrawPath(back, p3);
                }
            }
        }

        /// <summary>
        /// Fills a rectangle the size of the whole form, starting one pixel up and left, with a
        /// vertical gradient between the two configured colours.
        /// </summary>
        private void DrawBackground(Control c, PaintEventArgs e)
        {
            Rectangle rec = new Rectangle(-1, -1, c.Width, c.Height);
            using (GraphicsPath p = RoundRectangle(rec, 0, Corners.None))
            {
                Color colorTop = Padroes.ClsConfig.ColorBackColorGradientNorth;
                Color colorBottom = Padroes.ClsConfig.ColorBackColorGradientSouth;
                using (LinearGradientBrush linGrBrush = new LinearGradientBrush(
                                                new Point(0, 0),
                                                new Point(0, c.Height),
                                                colorTop,
                                                colorBottom))
                {
                    linGrBrush.WrapMode = WrapMode.Tile;
                    e.Graphics.FillPath(linGrBrush, p);
                }
            }
        }

        /// <summary>
        /// Accepts six hex digits with an optional leading "#" and reads them as red, green and
        /// blue pairs, e.g. "#1A2B3C" gives (26, 43, 60); any other length throws, and non-hex
        /// digits make int.Parse throw.
        /// </summary>
        public static Color FromHex(string hex)
        {
            if (hex.StartsWith("#"))
                hex = hex.Substring(1);

            if (hex.Length != 6) throw new Exception("Color not valid");

            return Color.FromArgb(
                int.Parse(hex.Substring(0, 2), System.Globalization.NumberStyles.HexNumber),
                int.Parse(hex.Substring(2, 2), System.Globalization.NumberStyles.HexNumber),
                int.Parse(hex.Substring(4, 2), System.Globalization.NumberStyles.HexNumber));
        }

        /// <summary>
        /// Returns an empty path for a zero or negative size.
        /// </summary>
        public static GraphicsPath RoundRectangle(Rectangle r, int radius, Corners corners)
        {
            GraphicsPath p = new GraphicsPath();

            if (r.Width <= 0 || r.Height <= 0) return p;
            // Each chosen corner uses an arc box of twice the radius; with radius 10 and
            // NorthWest|SouthEast, tl and br are 20 while tr and bl are 0, so those corners stay
            // square.
            int d = radius * 2;
            int tl = (corners & Corners.NorthWest) == Corners.NorthWest ? d : 0;
            int tr = (corners & Corners.NorthEast) == Corners.NorthEast ? d : 0;
            int br = (corners & Corners.SouthEast) == Corners.SouthEast ? d : 0;
            int bl = (corners & Corners.SouthWest) == Corners.SouthWest ? d : 0;

            // Top line
            p.AddLine(r.Left + tl, r.Top, r.Right - tr, r.Top);

            // Top right corner
            if (tr > 0)
            {
                p.AddArc(Rectangle.FromLTRB(r.Right - tr, r.Top, r.Right, r.Top + tr), -90F, 90F);
            }

            // Right hand line
            p.AddLine(r.Right, r.Top + tr, r.Right, r.Bottom - br);

            // Bottom right corner
            if (br > 0)
            {
                p.AddArc(Rectangle.FromLTRB(r.Right - br, r.Bottom - br, r.Right, r.Bottom), 0F, 90F);
            }

            // Bottom line
            p.AddLine(r.Right - br, r.Bottom, r.Left + bl, r.Bottom);

            // Bottom left corner
            if (bl > 0)
            {
                p.AddArc(Rectangle.FromLTRB(r.Left, r.Bottom - bl, r.Left + bl, r.Bottom), 90F, 90F);
            }

            // Left hand line
            p.AddLine(r.Left, r.Bottom - bl, r.Left, r.Top + tl);

            // Top left corner
            if (tl > 0)
            {
                p.AddArc(Rectangle.FromLTRB(r.Left, r.Top, r.Left + tl, r.Top + tl), 180F, 90F);
            }

            // Closing the figure joins the last arc back to the top line, so the path can be
            // filled.
            p.CloseFigure();
            return p;
        }

        #region Resize

        /// <summary>
        /// Layout is held off while the user drags the edge and resumed once at the end, then the
        /// form is invalidated to repaint the gradient at its final size.
        /// </summary>
        protected override void OnResizeBegin(EventArgs e)
        {
            this.SuspendLayout();
            base.OnResizeBegin(e);
        }
        protected override void OnResizeEnd(EventArgs e)
        {
            this.ResumeLayout();
            base.OnResizeEnd(e);
            this.Invalidate();
        }

        #endregion

        #region Form Events

        /// <summary>
        /// Disposes the designer's component container, which owns the binding source, before the
        /// base form's cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #endregion

    }
}
