/*
 * Drives the cashier form's installment grid and payment-option grids, and paints its gradient
 * background and rounded panel frames. Editing an installment's value marks it as manually
 * entered. Editing its due date checks the new date against today and against the other
 * installments; a confirmation prompt either restores the previous date or logs the accepted one.
 * After edits, sorts and currency switches the form rebinds bdsCaixa and calls
 * AtualizarCoresParcelas, so displayed values and row colors stay in step. OnPaint fills the
 * background, then frames whichever payment panel is visible, using RoundRectangle to build every
 * path.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigCondicaoPagamento;
using JalneRo.Administrativo.Parametrizacoes.ConfigMoeda;
using JalneRo.Cadastros.Cliente;
using JalneRo.Comercial.Negociacao;
using JalneRo.Padroes;
using FenvoVex;
using FenvoVex.Mensagem;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FrmModeloSimple = JalneRo.Padroes.FrmModeloSimple;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Comercial.Caixa
{
    public partial class FrmCaixa : FrmModeloSimple, INegociacaoHandler
    {
        #region Events

        //Related: Negociação - Alterar/Aplicar vencimento/valor parcelas
        private void dtgParcelas_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Resets the edited cell's own background to the grid default before the value and
            // due-date checks run.
            dtgParcelas[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.Empty;

            //Value parcel
            if (bdsParcelas.Current != null)
            {
                // Only a real change in the value column sets ValorInformadoManualmente; leaving
                // the cell with the same amount leaves the flag as it was.
                if (dtgParcelas.CurrentCell != null)
                    if (dtgParcelas.CurrentCell.ColumnIndex == valorDataGridViewTextBoxColumn.Index)
                    {
                        // The null check guards the unboxing cast to Decimal, which also requires
                        // the cell to hold a decimal.
                        if (dtgParcelas.CurrentCell.Value != null)
                            if (_valorAntesEdicao != (Decimal)dtgParcelas.CurrentCell.Value)
                            {
                                ((ClsCaixaParcela)bdsParcelas.Current).ValorInformadoManualmente = true;
                            }
                    }

                //Vencimento parcel
                if (dtgParcelas.CurrentCell != null)
                    if (dtgParcelas.CurrentCell.ColumnIndex == dataVencimentoDataGridViewTextBoxColumn.Index)
                    {
                        // The comparison reads DataVencimento from the bound ClsCaixaParcela, not
                        // from the cell, so it relies on the edit having already reached the
                        // object.
                        if (dtgParcelas.CurrentCell.Value != null)
                            if (_dataVencimentoAntesEdicao != ((ClsCaixaParcela)bdsParcelas.Current).DataVencimento)
                            {
                                // Days are counted from today's date at midnight. A due date 731
                                // days ahead gives TotalDays 731 and triggers the prompt, exactly
                                // 730 does not, and any date before today is caught by the first
                                // test.
                                TimeSpan diasAteVencimento = ((ClsCaixaParcela)bdsParcelas.Current).DataVencimento.Subtract(DateTime.Now.Date);

                                //Verificar o vencimento antes ou muito futuro
                                if ((((ClsCaixaParcela)bdsParcelas.Current).DataVencimento < DateTime.Now.Date) || (diasAteVencimento.TotalDays > 730)) //730 dias = 2 anos.
                                {
                                    // Button2, which is No, is the default, so pressing Enter
                                    // restores _dataVencimentoAntesEdicao. Yes keeps the new date
                                    // and records it.
                                    if (FrmMensagem.ShowMsg(string.Format("Vencimento anterior ou muito posterior a data atual.\nData Atual: {0}\nVencimento: {1}\nDeseja realmente alterar para este vencimento?",
                                            DateTime.Now.Date.ToString("dd/MM/yyyy"), ((ClsCaixaParcela)bdsParcelas.Current).DataVencimento.ToString("dd/MM/yyyy")),
                                            "Vencimento da parcela", EnumMensagemButtons.YesNo, EnumMensagemIcon.Question, EnumMensagemDefaultButton.Button2) == EnumMensagemResult.No)
                                    {
                                        ((ClsCaixaParcela)bdsParcelas.Current).DataVencimento = _dataVencimentoAntesEdicao;
                                    }
                                    else
                                    {
                                        // The accepted override is written through ClsErrosLog
                                        // with the old date, the new date and the current user's
                                        // name, so it can be traced later.
                                        ClsErrosLog.RegistrarErro("Motivo: Vencimento anterior ou muito posterior a data atual" +
                                                                    "\nVencimento antes edição: " + _dataVencimentoAntesEdicao.ToString("dd/MM/yyyy") +
                                                                    "\nVencimento após edição: " + ((ClsCaixaParcela)bdsParcelas.Current).DataVencimento.ToString("dd/MM/yyyy") +
                                                                    "\nUsuário: " + Padroes.ClsConfig.Usuario.Nome, "FrmCaixa.dtgParcelas_CellEndEdit");
                                    }
                                }

                                //Quitadas também para fazer a validação
                                List<ClsCaixaParcela> it_parcelas = ((ClsCaixaFull)bdsCaixa.Current).Parcelas.FindAll(it => !ReferenceEquals(it, (ClsCaixaParcela)bdsParcelas.Current));
                                // The list excludes the current installment by reference so it
                                // never matches itself. Only the Date parts are compared. The
                                // check runs on whatever date survived the first prompt, so it may
                                // also run against a restored date.
                                if (it_parcelas.Exists(it => it.DataVencimento.Date == ((ClsCaixaParcela)bdsParcelas.Current).DataVencimento.Date))
                                {
                                    // Same pattern as the range prompt: No restores the previous
                                    // date, and Yes keeps the new date and logs it.
                                    if (FrmMensagem.ShowMsg("Existe uma parcela com o mesmo vencimento.\nDeseja realmente confirmar a alteração?",
                                            "Vencimento da parcela", EnumMensagemButtons.YesNo, EnumMensagemIcon.Question, EnumMensagemDefaultButton.Button2) == EnumMensagemResult.No)
                                    {
                                        ((ClsCaixaParcela)bdsParcelas.Current).DataVencimento = _dataVencimentoAntesEdicao;
                                    }
                                    else
                                    {
                                        ClsErrosLog.RegistrarErro("Motivo: Existe uma parcela com o mesmo vencimento" +
                                                                    "\nVencimento antes edição: " + _dataVencimentoAntesEdicao.ToString("dd/MM/yyyy") +
                                                                    "\nVencimento após edição: " + ((ClsCaixaParcela)bdsParcelas.Current).DataVencimento.ToString("dd/MM/yyyy") +
                                                                    "\nUsuário: " + Padroes.ClsConfig.Usuario.Nome, "FrmCaixa.dtgParcelas_CellEndEdit");
                                    }
                                }
                            }
                    }
            }

            // Refreshes every control bound to bdsCaixa so values that depend on the installments
            // are redrawn, then recolors the installment rows.
            bdsCaixa.ResetBindings(false);
            AtualizarCoresParcelas();
        }

        /// <summary>
        /// While the cell is still in edit mode the refresh is left to dtgParcelas_CellEndEdit,
        /// which runs it after its due-date checks; changes made outside edit mode refresh here.
        /// </summary>
        private void dtgParcelas_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (bdsCaixa.Current != null)
                if (!dtgParcelas.IsCurrentCellInEditMode)
                {
                    bdsCaixa.ResetBindings(false);
                    AtualizarCoresParcelas();
                }
        }

        /// <summary>
        /// Sorting reorders the rows, so the per-row colors must be applied again.
        /// </summary>
        private void dtgParcelas_Sorted(object sender, EventArgs e)
        {
            AtualizarCoresParcelas();
        }
        #endregion

        /// <summary>
        /// Clears the selection color on every cell and then marks only the current one, so the
        /// work grows with rows times columns.
        /// </summary>
        private void dtgParcelas_CurrentCellChanged(object sender, EventArgs e)
        {
            //Limpar cores.
            foreach (DataGridViewRow row in dtgParcelas.Rows)
            {
                foreach (DataGridViewCell c in row.Cells)
                {
                    c.Style.SelectionBackColor = Color.Empty;
                }
            }

            if (dtgParcelas.CurrentCell != null)
                dtgParcelas.CurrentCell.Style.SelectionBackColor = FenvoVex.ClsConfig.DataGridViewChange_CurrentBackColorNotEdit;
        }

        /// <summary>
        /// The grid can hand back the same editing TextBox for different cells, so both filters are
        /// detached first. Removing a handler that was never attached does nothing, and without
        /// this step handlers would pile up and a cell could get both filters.
        /// </summary>
        private void dtgParcelas_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Bind KeyPress event for the valorDataGridViewTextBoxColumn
            e.Control.KeyPress -= new KeyPressEventHandler(dtgParcelas_txtValor_KeyPress);
            e.Control.KeyPress -= new KeyPressEventHandler(dtgParcelas_txtDataVencimento_KeyPress);

            // Assumes CurrentCell is set whenever an editing control is shown.
            if (dtgParcelas.CurrentCell.ColumnIndex == valorDataGridViewTextBoxColumn.Index)
            {
                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(dtgParcelas_txtValor_KeyPress);
                }
            }
            else if (dtgParcelas.CurrentCell.ColumnIndex == dataVencimentoDataGridViewTextBoxColumn.Index)
            {
                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(dtgParcelas_txtDataVencimento_KeyPress);
                }
            }
        }

        /// <summary>
        /// Lets through control keys such as Backspace, digits, commas and periods. It does not
        /// limit how many separators are typed; the cell's value conversion deals with the result.
        /// </summary>
        private void dtgParcelas_txtValor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar)
                && !Char.IsDigit(e.KeyChar)
                && e.KeyChar != ','
                && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Only letters are blocked; digits, slashes, dashes, spaces and other symbols pass to the
        /// date cell.
        /// </summary>
        private void dtgParcelas_txtDataVencimento_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && Char.IsLetter(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// A single click is enough to apply the selected change option.
        /// </summary>
        private void dtgOpcoesSaida_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            AplicarFormaPagamentoTrocoSelecionado();
        }

        #region Events Mouse
        /// <summary>
        /// When the negotiation total is negative, a double-click acts as a click on the button
        /// returned by GetBtnInAlt; otherwise it switches the view to payment forms.
        /// </summary>
        private void dtgOpcoesSaida_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if ((bdsCaixa.Current != null) && (((ClsCaixaFull)bdsCaixa.Current).ValorTotalNegociacao < 0))
                GetBtnInAlt().PerformClick();
            else
                MontarOpcoesTela(EnumOpcoesTela.FormasPagamento);
        }

        /// <summary>
        /// If applying the condition throws, the view is not switched, and the inner exception's
        /// message, when present, is shown as the details.
        /// </summary>
        private void dtgCondicoesPagamento_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                AplicarCondicaoPagamentoSelecionada();
                MontarOpcoesTela(EnumOpcoesTela.FormasPagamento);
            }
            catch (Exception ex)
            {
                string strMessageAux = "";
                if (ex.InnerException != null)
                    strMessageAux = ex.InnerException.Message;

                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Warning, pDetalhes: strMessageAux);
            }
        }

        private void dtgCondicoesPagamento_CurrentCellChanged(object sender, EventArgs e)
        {
            //Limpar cores.
            foreach (DataGridViewRow row in dtgCondicoesPagamento.Rows)
            {
                foreach (DataGridViewCell c in row.Cells)
                {
                    c.Style.SelectionBackColor = Color.Empty;
                }
            }

            if (dtgCondicoesPagamento.CurrentCell != null)
                dtgCondicoesPagamento.CurrentCell.Style.SelectionBackColor = FenvoVex.ClsConfig.DataGridViewChange_CurrentBackColorNotEdit;
        }
        #endregion

        /// <summary>
        /// The entry label acts as the store for the current entry: "---" means none. Otherwise the
        /// 'R' and '$' are blanked and trimmed before conversion, so "R$ 150,00" becomes "150,00".
        /// </summary>
        private void lnkTituloEntrada_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                decimal valorEntrada = 0;

                string ValorEntradaDefault = "---";
                if (!lblValorEntrada.Text.Equals(ValorEntradaDefault))
                {
                    string valorEntradaString = lblValorEntrada.Text.Replace('R', ' ').Replace('$', ' ').Trim();
                    valorEntrada = ClsStatica.Converter.ToDecimal(valorEntradaString, "Valor de entrada");
                }

                Padroes.Componentes.Pagamento.FrmPagamentoValorEntrada frmEntrada = new Padroes.Componentes.Pagamento.FrmPagamentoValorEntrada(valorEntrada);
                frmEntrada.btnConfirmarClick_User += new EventHandler(delegate (object s1, EventArgs e1)
                {
                    // The dialog passes the confirmed amount as the sender, boxed as a decimal. It
                    // is written into the captured local, which the loop below then reads.
                    valorEntrada = (decimal)s1;

                    // Negative amounts and amounts above ValorTotalNegociacao are rejected. Zero
                    // writes the "---" marker back to the label, so the next opening starts from
                    // 0; any other value is formatted with two decimals in the current culture.
                    if (valorEntrada < 0)
                        throw new Exception("Valor de entrada deve ser maior que zero.");

                    if (valorEntrada > ((ClsCaixaFull)bdsCaixa.Current).ValorTotalNegociacao)
                       throw new Exception("Valor de entrada não pode ser maior que o total da negociação.");

                    if (valorEntrada == 0)
                        lblValorEntrada.Text = "---";
                    else
                        lblValorEntrada.Text = string.Format("R$ {0:N}", valorEntrada);
                });
                // ShowDialog blocks until the dialog closes. If the confirm handler never ran,
                // valorEntrada still holds the amount read from the label, and that amount is
                // applied below.
                frmEntrada.ShowDialog();

                //Alocar entrada nas parcelas 
                foreach (ClsConfigCondicaoPagamento configCondicao in bdsCondicoesPagamento.List)
                {
                    // Only conditions that have an entry are touched. A positive amount is stored
                    // as ValorEntrada, and zero only clears EntradaManual.
                    if (configCondicao.PossuiEntrada)
                    {
                        if (valorEntrada > 0)
                            configCondicao.ValorEntrada = valorEntrada;
                        else
                            configCondicao.EntradaManual = false;
                    }
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Warning);
            }
            finally
            {
                // Rebinding in finally refreshes the conditions grid even when validation or
                // conversion threw.
                bdsCondicoesPagamento.ResetBindings(false);
            }
        }
        /// <summary>
        /// Moves to the next currency and wraps around: with Count 3 and Position 2 it returns to
        /// the first. The choice is copied to the cashier record, and the bindings and colors are
        /// refreshed.
        /// </summary>
        private void tsmAlterarMoeda_Click(object sender, EventArgs e)
        {
            try
            {
                if (bdsMoeda.Current != null)
                {
                    if (bdsMoeda.Count - 1 == bdsMoeda.Position)
                        bdsMoeda.MoveFirst();
                    else
                        bdsMoeda.MoveNext();

                    ((ClsCaixaFull)bdsCaixa.Current).Moeda = (ClsConfigMoedaItem)bdsMoeda.Current;

                    bdsCaixa.ResetBindings(false);
                    AtualizarCoresParcelas();
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Warning);
            }
        }
        private void tsmEntregaDomicilio_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // With the null-conditional, a null client makes the comparison false, so no
                // warning is shown and the option stays checked; only a client explicitly not
                // registered unchecks it.
                if (((ICliente)((ClsCaixaFull)bdsCaixa.Current).GetCliente())?.IsCadastrado == false)
                {
                    FrmMensagem.ShowMsg("A opção \"Entrega a domicílio\" não pode ser utilizada para cliente não cadastrado.", "Entrega a Domicílio",
                      EnumMensagemButtons.OK, EnumMensagemIcon.Warning);

                    tsmEntregaDomicilio.CheckState = CheckState.Unchecked;
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, false);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Antialiasing and ClearType are turned on before painting. The background is drawn first,
        /// then only the first visible panel, in this order, gets a frame.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT &&
                Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            }

            DrawBackground(this, e);

            if (pnlFormasPagamento.Visible)
            {
                DrawBorda(pnlFormasPagamento, e);
            }
            else if (dtgOpcoesSaida.Visible)
            {
                DrawBorda(dtgOpcoesSaida, e);
            }
            else if (pnlCondicoesPagamento.Visible)
            {
                DrawBorda(pnlCondicoesPagamento, e);
            }
        }

        /// <summary>
        /// Bounds are in the form's client coordinates, which matches the form's Graphics. Grid
        /// types grow by 12 by 10 pixels and other controls by 12 by 8; for example, bounds
        /// (20,30,100,50) on a grid become (14,25,112,60).
        /// </summary>
        private void DrawBorda(Control c, PaintEventArgs e)
        {
            Rectangle rc = c.Bounds;
            // IsSubclassOf matches only types derived from DataGridView, not a DataGridView
            // instance itself, which takes the else branch.
            if (c.GetType().IsSubclassOf(typeof(DataGridView)))
                rc.Inflate(6, 5);
            else
                rc.Inflate(6, 4);

            // Controls derived from UserControl get no shadow. For the rest, a copy of the
            // rectangle is shifted 1 pixel and grown 2 pixels on each side.
            if (!c.GetType().IsSubclassOf(typeof(UserControl)))
            {
                // Shadow
                Rectangle rect = rc;
                rect.Offset(1, 1);
                rect.Inflate(2, 2);
                System.Drawing.Drawing2D.GraphicsPath path = RoundRectangle(rect, 10, Corners.NorthWest | Corners.SouthEast);
                using (System.Drawing.Drawing2D.PathGradientBrush brush = new System.Drawing.Drawing2D.PathGradientBrush(path))
                {
                    brush.WrapMode = System.Drawing.Drawing2D.WrapMode.Clamp;
                    brush.CenterColor = Color.FromArgb(100, Color.Black);
                    brush.SurroundColors = new Color[] { Color.Transparent };
                    // In a path gradient, position 0 is the outline and 1 the center. These
                    // factors fade the black from transparent at the edge to full strength over
                    // the outer fifth and keep it constant inside.
                    System.Drawing.Drawing2D.Blend blend = new System.Drawing.Drawing2D.Blend(3);
                    blend.Factors = new float[] { 0.0F, 1.0F, 1.0F };
                    blend.Positions = new float[] { 0.0F, 0.2F, 1.0F };
                    brush.Blend = blend;
                    e.Graphics.FillPath(brush, path);
                }
            }

            // Both gradient colors are the same, so the fill is flat. It uses the control's
            // BackColor, or BackgroundColor for grid-derived types.
            using (System.Drawing.Drawing2D.GraphicsPath path = RoundRectangle(rc, 10, Corners.NorthWest | Corners.SouthEast))
            {
                Color c1 = c.BackColor;
                Color c2 = c.BackColor;

                if (c.GetType().IsSubclassOf(typeof(DataGridView)))
                {
                    c1 = ((DataGridView)c).BackgroundColor;
                    c2 = ((DataGridView)c).BackgroundColor;
                }

                using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, rc.Top), new Point(0, rc.Bottom), c1, c2))
                {
                    brush.WrapMode = System.Drawing.Drawing2D.WrapMode.TileFlipXY;
                    e.Graphics.FillPath(brush, path);
                }
            }

            // The outline uses ColorBordaPDV and rounds only the NorthWest and SouthEast corners,
            // each with a 20-pixel arc box.
            using (System.Drawing.Drawing2D.GraphicsPath path = RoundRectangle(rc, 10, Corners.NorthWest | Corners.SouthEast))
            {
                using (Pen pen = new Pen(Padroes.ClsConfig.ColorBordaPDV))
                {
                    e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

                    e.Graphics.DrawPath(pen, path);
                }

            }
        }

        /// <summary>
        /// Radius 0 with Corners.None yields a plain rectangle path. It starts at (-1,-1) and is
        /// shaded from the north color at the top to the south color at the bottom.
        /// </summary>
        private void DrawBackground(Control c, PaintEventArgs e)
        {
            Rectangle rc = new Rectangle(-1, -1, c.Width, c.Height);
            using (System.Drawing.Drawing2D.GraphicsPath path = RoundRectangle(rc, 0, Corners.None))
            {
                Color c1 = Padroes.ClsConfig.ColorBackColorGradientNorth;
                Color c2 = Padroes.ClsConfig.ColorBackColorGradientSouth;

                using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, 0), new Point(0, c.Height), c1, c2))
                {
                    brush.WrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
                    e.Graphics.FillPath(brush, path);
                }
            }
        }

        /// <summary>
        /// Accepts "RRGGBB" with an optional leading '#' and returns an opaque color, so "#1A2B3C"
        /// gives 26, 43, 60. Any other length throws, and non-hex characters make int.Parse throw.
        /// </summary>
        public static Color FromHex(string hex)
        {
            if (hex.StartsWith("#"))
                hex = hex.Substring(1);

            if (hex.Length != 6)
                throw new Exception("Color not valid");

            return Color.FromArgb(
                int.Parse(hex.Substring(0, 2), System.Globalization.NumberStyles.HexNumber),
                int.Parse(hex.Substring(2, 2), System.Globalization.NumberStyles.HexNumber),
                int.Parse(hex.Substring(4, 2), System.Globalization.NumberStyles.HexNumber)
                );
        }
        /// <summary>
        /// Flag values: All is 2+4+8+16 = 30, North is 6 (NW+NE), South 24, East 12 (NE+SE) and
        /// West 18 (NW+SW). Value 1 is not used.
        /// </summary>
        public enum Corners { None = 0, NorthWest = 2, NorthEast = 4, SouthEast = 8, SouthWest = 16, All = 30, North = 6, South = 24, East = 12, West = 18 }

        /// <summary>
        /// Each selected corner gets an arc whose bounding box is 2*radius on a side, so radius 10
        /// gives a 20-pixel box. The path runs clockwise from the top edge: the top-right arc
        /// covers 270 to 360 degrees, then bottom-right, bottom-left and top-left, and the figure
        /// is closed. A non-positive width or height returns an empty path, and the code does not
        /// check that the arcs fit within the rectangle.
        /// </summary>
        public static System.Drawing.Drawing2D.GraphicsPath RoundRectangle(Rectangle r, int radius, Corners corners)
        {
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();

            if ((r.Width <= 0) || (r.Height <= 0))
                return path;

            int doubleRadius = (radius * 2);

            int topLeftRadius = (corners & Corners.NorthWest) == Corners.NorthWest ? doubleRadius : 0;
            int topRightRadius = (corners & Corners.NorthEast) == Corners.NorthEast ? doubleRadius : 0;
            int bottomRightRadius = (corners & Corners.SouthEast) == Corners.SouthEast ? doubleRadius : 0;
            int bottomLeftRadius = (corners & Corners.SouthWest) == Corners.SouthWest ? doubleRadius : 0;

            path.AddLine(r.Left + topLeftRadius, r.Top, r.Right - topRightRadius, r.Top);

            if (topRightRadius > 0)
            {
                path.AddArc(Rectangle.FromLTRB(r.Right - topRightRadius, r.Top, r.Right, r.Top + topRightRadius), 270.0F, 90.0F);
            }

            path.AddLine(r.Right, r.Top + topRightRadius, r.Right, r.Bottom - bottomRightRadius);

            if (bottomRightRadius > 0)
            {
                path.AddArc(Rectangle.FromLTRB(r.Right - bottomRightRadius, r.Bottom - bottomRightRadius, r.Right, r.Bottom), 0.0F, 90.0F);
            }

            path.AddLine(r.Right - bottomRightRadius, r.Bottom, r.Left + bottomLeftRadius, r.Bottom);

            if (bottomLeftRadius > 0)
            {
                path.AddArc(Rectangle.FromLTRB(r.Left, r.Bottom - bottomLeftRadius, r.Left + bottomLeftRadius, r.Bottom), 90.0F, 90.0F);
            }

            path.AddLine(r.Left, r.Bottom - bottomLeftRadius, r.Left, r.Top + topLeftRadius);

            if (topLeftRadius > 0)
            {
                path.AddArc(Rectangle.FromLTRB(r.Left, r.Top, r.Left + topLeftRadius, r.Top + topLeftRadius), 180.0F, 90.0F);
            }

            path.CloseFigure();

            return path;
        }

        /// <summary>
        /// Layout is suspended for the whole drag-resize and resumed when it ends. Invalidate then
        /// forces OnPaint to redraw the background and frames at the new size.
        /// </summary>
        protected override void OnResizeBegin(EventArgs e)
        {
            SuspendLayout();
            base.OnResizeBegin(e);
        }

        protected override void OnResizeEnd(EventArgs e)
        {
            ResumeLayout();
            base.OnResizeEnd(e);
            Invalidate();
        }

        /// <summary>
        /// The verification dialog may replace pCliente through the ref parameter. If it returns
        /// true the possibly updated client is returned; otherwise an exception aborts the caller's
        /// operation.
        /// </summary>
        public ClsClienteFull NotificarPendenciaUltimaVerificacao(ClsClienteFull pCliente)
        {
            if (FrmNegociacaoClienteVerificacao.Show(ref pCliente))
                return pCliente;
            else
                throw new Exception("Operação cancelada pelo usuário.");
        }

        /// <summary>
        /// Disposes the designer's component container, if any, before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
