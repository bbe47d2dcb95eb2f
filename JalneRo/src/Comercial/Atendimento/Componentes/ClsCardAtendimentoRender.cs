/*
 * Paints each ObjectListView tile as a card. RenderItem sends drawing to an off-screen buffer and
 * hands off to DrawCard. DrawCard draws a rounded frame and a header with the title, then places
 * status indicators from the bottom-right corner leftwards. It then centers the card's text lines
 * in the space left over and builds the item tooltip from the same flags. Each indicator method
 * takes the current right edge and returns its own left edge, which becomes the right edge for the
 * next one. Colors, rounding and spacing come from a ClsCardAtendimentoConfig built per card with
 * the comandaOuMesa flag.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;

using JalneRo.Administrativo.Parametrizacoes.ConfigGeral;
using JalneRo.Properties;

namespace JalneRo.Comercial.Atendimento.Componentes
{
    public class ClsCardAtendimentoRender : AbstractRenderer
    {
        /// <summary>
        /// Set once in the constructor and passed to every ClsCardAtendimentoConfig that DrawCard
        /// builds.
        /// </summary>
        bool comandaOuMesa;

        public ClsCardAtendimentoRender(bool comandaOuMesa)
        {
            this.comandaOuMesa = comandaOuMesa;
        }

        public override bool RenderItem(DrawListViewItemEventArgs e, Graphics g, Rectangle itemBounds, object rowObject)
        {
            var olv = e.Item.ListView as ObjectListView;
            // Returning false leaves the item to ObjectListView's normal drawing, so this renderer
            // only acts on tile views.
            if (olv == null || olv.View != View.Tile)
                return false;

            // The buffer covers only itemBounds, and g is rebound to it so all card drawing stays
            // off screen until Render copies it to the original surface; Dispose must come after
            // Render.
            var doubleBuffer = BufferedGraphicsManager.Current.Allocate(g, itemBounds);
            g = doubleBuffer.Graphics;

            g.Clear(olv.BackColor);
            g.SmoothingMode = ObjectListView.SmoothingMode;
            g.TextRenderingHint = ObjectListView.TextRenderingHint;
            DrawCard(g, itemBounds, rowObject, olv, (OLVListItem)e.Item);

            doubleBuffer.Render();
            doubleBuffer.Dispose();

            return true;
        }

        /// <summary>
        /// Casts rowObject to ICardAtendimentoItem, so a row of any other type throws
        /// InvalidCastException before anything is drawn.
        /// </summary>
        public void DrawCard(Graphics g, Rectangle itemBounds, object rowObject, ObjectListView olv, OLVListItem item)
        {
            var tooltipTextLines = new List<string>();
            var temIndicador = false;

            var card = (ICardAtendimentoItem)rowObject;

            var cardConfig = new ClsCardAtendimentoConfig(card, comandaOuMesa);

            var fmt = new StringFormat(StringFormatFlags.NoWrap)
            {
                Trimming = StringTrimming.EllipsisCharacter,
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center
            };

            // Draw the background and frame
            itemBounds.Inflate(-2, -2);
            // The bounds are first shrunk by 2 pixels on every side, so the frame border stays
            // inside the tile; this two-argument call resolves to the uniform-diameter overload.
            var path = this.GetRect(itemBounds, cardConfig.Rounding);
            g.FillPath(cardConfig.BackgroundBrush, path);
            g.DrawPath(cardConfig.BorderPen, path);

            // Clipping to the shrunk bounds keeps the header, indicators and long text lines from
            // spilling into neighbouring tiles.
            g.Clip = new Region(itemBounds);

            // r later becomes the moving rectangle for text lines and r2 the header area;
            // RectangleF is a struct, so each starts as an independent copy of the shrunk bounds.
            RectangleF r =
                itemBounds;
            var r2 =
                r;

            using (var font = new Font(FontFamily.GenericSansSerif, 11, FontStyle.Bold))
            {
                // The header height is the title measured within the card width plus Spacing; the
                // call below rounds only the top two corners, using diameter 1 for the bottom
                // ones.
                r2.Height = g.MeasureString(card.Titulo, font, (int)r.Width, fmt).Height + cardConfig.Spacing;
                path = this.GetRect(r2, cardConfig.Rounding, cardConfig.Rounding, 1, 1);
                g.FillPath(cardConfig.HeaderBackgroundBrush, path);
                g.DrawPath(cardConfig.BorderPen, path);
                g.DrawString(card.Titulo, font, cardConfig.HeaderTextBrush, r2, fmt);
            }

            // right starts at the card's right edge and moves left after each indicator; bottom
            // stays fixed, so all indicators share one row along the bottom.
            float right = itemBounds.X + itemBounds.Width;
            var bottom = itemBounds.Y + itemBounds.Height;
            var actionsList = new List<string>();

            // Indicators are drawn in this fixed order, so the first one drawn is the rightmost on
            // the card.
            if (card.TemAtendimentosVinculadosLocalizacao)
            {
                temIndicador = true;
                actionsList.Add($"- Atendimentos vinculados: {card.AtendimentosVinculadosLocalizacaoCount}");
                right = DrawIndicadorAtendimentosVinculados(g,
                    card.AtendimentosVinculadosLocalizacaoCount.ToString(),
                    right, bottom);
            }

            if (card.TemPagamento)
            {
                temIndicador = true;
                actionsList.Add("- Pagamento parcial realizado");
                right = DrawIndicadorAtendimentosComPagamentoParcial(g, right, bottom);
            }

            if (card.TemConferenciaImpressa)
            {
                temIndicador = true;
                actionsList.Add("- Conferência de " + ClsConfigGeral.GetComandaOuMesaDisplay(false, false, false).ToLower() + " impressa");
                right = DrawIndicadorConferenciaImpressa(g, right, bottom);
            }

            if (card.TemOrdemPagamentoPendente)
            {
                temIndicador = true;
                actionsList.Add("- " + card.OrdemPagamentoPendenteDisplay);
                right = DrawIndicatorOrdemPagamentoPendente(g, right, bottom);
            }

            // Reversing the list orders the tooltip lines left to right as the indicators appear
            // on screen, because the first indicator added is the rightmost.
            tooltipTextLines.AddRange(actionsList.AsEnumerable().Reverse());

            using (var font = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Regular))
            {
                var linhas = new List<KeyValuePair<String, Brush>>();
                // Measuring "Wj" yields a line height that covers both tall and descending
                // letters, and that single height is used for every content line.
                var fontHeight = g.MeasureString("Wj", font, itemBounds.Width, fmt).Height;
                var conteudoHeight = 0f;
                // Reserves 15 pixels for the indicator row, but only when at least one indicator
                // was drawn.
                var linhasHeaderFooter = temIndicador ? 15 : 0;

                if (!string.IsNullOrWhiteSpace(card.Localizacao))
                {
                    linhas.Add(new KeyValuePair<string, Brush>(card.Localizacao, cardConfig.PrimaryTextBrush));
                }

                if (!string.IsNullOrWhiteSpace(card.StatusDisplay))
                {
                    linhas.Add(new KeyValuePair<string, Brush>(card.StatusDisplay, cardConfig.SecondaryTextBrush));
                }

                if (!string.IsNullOrWhiteSpace(card.Tempo))
                {
                    linhas.Add(new KeyValuePair<string, Brush>(card.Tempo, cardConfig.PrimaryTextBrush));
                }

                if (!string.IsNullOrWhiteSpace(card.Obs))
                {
                    linhas.Add(new KeyValuePair<string, Brush>(card.Obs, cardConfig.PrimaryTextBrush));
                }

                conteudoHeight += (fontHeight + cardConfig.Spacing) * linhas.Count;
                // Half of the leftover height goes above the content, which centers it vertically.
                // For example, height 100, header 25, three lines of 12 with Spacing 4 (48) and
                // indicators (15) give (100-25-48-15)/2 = 6. Math.Max stops the offset from going
                // negative when the content overflows.
                var remainingHeight = Math.Max(0, itemBounds.Height - r2.Height - conteudoHeight - linhasHeaderFooter) / 2;
                r.Y += r2.Height + remainingHeight + cardConfig.Spacing - 1;
                r.Height = fontHeight;

                fmt.Alignment = StringAlignment.Center;
                fmt.LineAlignment = StringAlignment.Center;
                // Each line is drawn centered in a one-line rectangle, which then moves down by
                // the line height plus Spacing.
                linhas.ForEach(linha =>
                {
                    g.DrawString(linha.Key, font, linha.Value, r, fmt);
                    r.Y += fontHeight + cardConfig.Spacing;
                });
            }

            if (!string.IsNullOrWhiteSpace(card.Obs))
            {
                // The leading newline puts a blank line between the indicator lines and the Obs
                // text in the tooltip.
                tooltipTextLines.Add("\n- Obs.: " + card.Obs);
            }

            // The tooltip is rebuilt on every paint, so it always matches the card's current
            // flags.
            item.ToolTipText = string.Join("\n", tooltipTextLines);
        }

        /// <summary>
        /// Draws the count in two overlapping boxes: a back box shifted up and left by
        /// squarePaddingHeight, then a front box over it. For example, a measured width of 7 and
        /// right 200 give xBackground 200-7-4-2 = 187; the back box starts at 184, which is
        /// returned as the new right edge.
        /// </summary>
        protected float DrawIndicadorAtendimentosVinculados(Graphics g, string text, float right, float bottom)
        {
            var rectangleColors = new
            {
                Pen = new Pen(Color.FromArgb(130, 167, 204)),
                Brush = new SolidBrush(Color.FromArgb(130, 167, 204)),
                Fullbrush = new SolidBrush(Color.FromArgb(250, 250, 255))
            };

            var fmt = new StringFormat(StringFormatFlags.NoWrap)
            {
                Trimming = StringTrimming.EllipsisCharacter,
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center
            };

            using (var font = new Font(FontFamily.GenericSansSerif, 7.2f, FontStyle.Regular))
            {
                var renderItem = text;

                var measure = g.MeasureString(renderItem, font, 0, fmt);
                var width = (int) Math.Ceiling(measure.Width);
                var height = (int) Math.Ceiling(measure.Height);

                var marginForBorder = 4;
                var marginFooter = 0;
                var squarePaddingWidth = 2;
                var squarePaddingHeight = 3;

                //background
                var xBackground = right - width - marginForBorder - squarePaddingWidth;
                var yBackground = bottom - height - marginForBorder - marginFooter;

                var r2 = new RectangleF(xBackground - squarePaddingHeight, yBackground - squarePaddingHeight, width + squarePaddingWidth, height + marginFooter);
                var path = new GraphicsPath();
                path.AddRectangle(r2);
                g.FillPath(rectangleColors.Fullbrush, path);
                g.DrawPath(rectangleColors.Pen, path);

                //numero
                var r = new RectangleF(xBackground, yBackground, width + squarePaddingWidth, height + marginFooter);
                var path2 = new GraphicsPath();
                path2.AddRectangle(r);
                g.FillPath(rectangleColors.Fullbrush, path2);
                g.DrawPath(rectangleColors.Pen, path2);
                var r3 = new RectangleF(r.X + (r.Width - width) / 2, r.Y + (r.Height - height) / 2, width, height);
                g.DrawString(renderItem, font, rectangleColors.Brush, r3, fmt);

                return xBackground - squarePaddingHeight;
            }
        }

        /// <summary>
        /// Both sides of the box come from the measured height of "$", making a square; diameter 12
        /// rounds every corner.
        /// </summary>
        protected float DrawIndicadorAtendimentosComPagamentoParcial(Graphics g, float right, float bottom)
        {
            var rectangleColors = new
            {
                Pen = new Pen(Color.FromArgb(249, 168, 37)),
                Brush = new SolidBrush(Color.FromArgb(249, 168, 37)),
                Fullbrush = new SolidBrush(Color.FromArgb(255, 234, 0))
            };

            var fmt = new StringFormat(StringFormatFlags.NoWrap)
            {
                Trimming = StringTrimming.EllipsisCharacter,
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center
            };

            using (var font = new Font(FontFamily.GenericSansSerif, 7.2f, FontStyle.Regular))
            {
                var renderItem = "$";

                var measure = g.MeasureString(renderItem, font, 0, fmt);
                var width = (int)Math.Ceiling(measure.Height);
                var height = width;

                var marginForBorder = 4;
                var marginFooter = 0;
                var squarePaddingWidth = 0;
                var squarePaddingHeight = 0;

                //background
                var xBackground = right - width - marginForBorder - squarePaddingWidth;
                var yBackground = bottom - height - marginForBorder - marginFooter;

                var r = new RectangleF(xBackground, yBackground, width + squarePaddingWidth, height + marginFooter);
                var path2 = GetRect(r, 12);
                g.FillPath(rectangleColors.Fullbrush, path2);
                g.DrawPath(rectangleColors.Pen, path2);
                var r3 = new RectangleF(r.X + (r.Width - width) / 2, r.Y + (r.Height - height) / 2, width, height);
                g.DrawString(renderItem, font, rectangleColors.Brush, r3, fmt);

                return xBackground;
            }
        }

        /// <summary>
        /// The "=" box is 2 pixels wider than the glyph; only its top-right corner is rounded, with
        /// diameter 6.
        /// </summary>
        protected float DrawIndicadorConferenciaImpressa(Graphics g, float right, float bottom)
        {
            var rectangleColors = new
            {
                Pen = new Pen(Color.FromArgb(130, 167, 204)),
                Brush = new SolidBrush(Color.FromArgb(130, 167, 204)),
                Fullbrush = new SolidBrush(Color.White)
            };

            var fmt = new StringFormat(StringFormatFlags.NoWrap)
            {
                Trimming = StringTrimming.EllipsisCharacter,
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center
            };

            using (var font = new Font(FontFamily.GenericSansSerif, 7.2f, FontStyle.Regular))
            {
                var renderItem = "=";

                var measure = g.MeasureString(renderItem, font, 0, fmt);
                var width = (int)Math.Ceiling(measure.Width);
                var height = (int)Math.Ceiling(measure.Height);

                var marginForBorder = 4;
                var marginFooter = 0;
                var squarePaddingWidth = 2;
                var squarePaddingHeight = 0;

                //background
                var xBackground = right - width - marginForBorder - squarePaddingWidth;
                var yBackground = bottom - height - marginForBorder - marginFooter;

                var r = new RectangleF(xBackground, yBackground, width + squarePaddingWidth, height + marginFooter);
                var path2 = GetRect(r, 1, 6, 1, 1);
                g.FillPath(rectangleColors.Fullbrush, path2);
                g.DrawPath(rectangleColors.Pen, path2);                
                var r3 = new RectangleF(r.X + (r.Width - width) / 2, r.Y + (r.Height - height) / 2, width, height);
                g.DrawString(renderItem, font, rectangleColors.Brush, r3, fmt);

                return xBackground;
            }
        }

        /// <summary>
        /// Draws a fixed 16x16 resource image 2 pixels in from the right and bottom, and returns
        /// its left x.
        /// </summary>
        protected float DrawIndicatorOrdemPagamentoPendente(Graphics g, float right, float bottom)
        {
            var marginForBorder = 2;
            var size = 16;
            var x = right - size - marginForBorder;
            var y = bottom - size - marginForBorder;

            var r = new RectangleF(x, y, size, size);
            g.DrawImage(Resources.OrdemPagamento_16, r);

            return x;
        }

        /// <summary>
        /// Gets a GrapicsPath with rounded corners.
        /// </summary>
        protected GraphicsPath GetRect(RectangleF rect, float topLeftDiameter = 1f, float topRightDiameter = 1f, float bottomRightDiameter = 1f, float bottomLeftDiameter = 1f)
        {
            // Each corner is a quarter arc inside a square of that corner's diameter, added
            // clockwise from the top-left. The straight edges are the implied lines between arcs,
            // and CloseFigure joins the bottom-left arc back to the start. A diameter of 1 gives
            // an almost square corner.
            var path = new GraphicsPath();
            var arcRect = new RectangleF(rect.X, rect.Y, topLeftDiameter, topLeftDiameter);
            path.AddArc(arcRect, 180, 90);
            // top right arc
            arcRect = new RectangleF(rect.Right - topRightDiameter, rect.Y, topRightDiameter, topRightDiameter);
            path.AddArc(arcRect, 270, 90);
            // bottom right arc
            arcRect = new RectangleF(rect.Right - bottomRightDiameter, rect.Bottom - bottomRightDiameter, bottomRightDiameter, bottomRightDiameter);
            // Angles are in degrees measured clockwise from the positive x axis, so 0 to 90 sweeps
            // the bottom-right corner.
            path.AddArc(arcRect, 000, 90);
            arcRect = new RectangleF(rect.Left, rect.Bottom - bottomLeftDiameter, bottomLeftDiameter, bottomLeftDiameter);
            path.AddArc(arcRect, 90, 90);
            path.CloseFigure();
            return path;
        }

        /// <summary>
        /// A call with only a rectangle and one diameter binds here rather than to the
        /// four-diameter overload, giving all four corners the same rounding.
        /// </summary>
        protected GraphicsPath GetRect(RectangleF rect, float diameter = 1f)
        {
            return GetRect(rect, diameter, diameter, diameter, diameter);
        }
    }
}
