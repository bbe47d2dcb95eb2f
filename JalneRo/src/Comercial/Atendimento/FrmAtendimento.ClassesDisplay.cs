/*
 * Provides the nested display types used by the attendance form. GrupoItem is a button bound to
 * one product group, or to null, and reloads the form's product list when clicked.
 * ClsItemMistoDisplay pairs a product with an optional override price for display. ClsItemDisplay
 * wraps exactly one of a mixed item or a regular attendance item, so lists and value negotiation
 * can read and write both through a single set of properties. CustomItemRenderer draws each list
 * row from a ClsItemDisplay, reading the form's "show item details" menu check on every paint and
 * reusing one HighlightTextRenderer that ConfigureSubItem prepares before each cell's Render.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using FenvoVex;
using FenvoVex.Componentes;
using JalneRo.Padroes;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.NegociarValor;
using FenvoVex.Mensagem;
using FenvoVex.Extensions;
using BrightIdeasSoftware;
using JalneRo.Padroes.Componentes.Pagamento;
using JalneRo.Properties;
using FrmDefault = JalneRo.Padroes.FrmDefault;
using ClsConfig = JalneRo.Padroes.ClsConfig;

namespace JalneRo.Comercial.Atendimento
{
    public partial class FrmAtendimento : FrmDefault, JalneRo.Padroes.Componentes.PDV.UserControlBuscaPDV.IUserControlBuscaCallBack
    {
        public class GrupoItem : ButtonDefault
        {
            #region Propriedades

            public FrmAtendimento FrmAtendimento { get; set; }
            public JalneRo.Cadastros.Produto.GrupoSubGrupo.ClsGrupo Grupo { get; set; }            

            #endregion

            #region Construtores

            public GrupoItem(FrmAtendimento pFrmAtendimento, JalneRo.Cadastros.Produto.GrupoSubGrupo.ClsGrupo pGrupo)
                : base()
            {
                FrmAtendimento = pFrmAtendimento;
                Grupo = pGrupo;

                if (pGrupo != null)
                    Text = pGrupo.Descricao;
                else
                    Text = "TODOS";

                // Keeps the group buttons out of the Tab order.
                TabStop = false;
            }

            #endregion

            #region Eventos

            /// <summary>
            /// Loads the products before base.OnClick raises Click, so Click subscribers run only
            /// after a successful load; an exception shows a message box and skips them.
            /// </summary>
            protected override void OnClick(EventArgs e)
            {
                Cursor.Current = Cursors.WaitCursor;

                try
                {
                    FrmAtendimento.CarregarProdutos(Grupo);
                    base.OnClick(e);
                }
                catch (Exception ex)
                {
                    FrmMensagem.ShowMsg(ex.Message, "Atenção");
                }
                finally
                {
                    // Restored in finally so the wait cursor is cleared whether or not the load
                    // throws.
                    Cursor.Current = Cursors.Default;
                }
            }

            #endregion
        }
        /// <summary>
        /// Display row for a product with an optional price that replaces the product's own sale
        /// price in the text.
        /// </summary>
        public class ClsItemMistoDisplay
        {
            #region Propriedades
            public JalneRo.Cadastros.Produto.ClsProduto Produto { get; private set; }
            public decimal? PrecoItemMisto { get; set; }
            #endregion

            #region Propriedades - Apenas Leitura
            /// <summary>
            /// A null product shows "Confirmar" in place of a description.
            /// </summary>
            public string DescricaoProdutoAtendimento => Produto?.DescricaoProdutoAtendimento ?? "Confirmar";

            public string UnidadeEPrecoVendaDisplayAtendimento
            {
                get
                {
                    // Three cases: no product shows only the price (a null price becomes 0 through
                    // GetValueOrDefault, shown as currency in the current culture); product plus
                    // price shows the unit, four spaces, then the price; product without price
                    // defers to the product's own text.
                    if (Produto == null)
                        return $"{PrecoItemMisto.GetValueOrDefault():C2}";
                    else if (PrecoItemMisto.HasValue)
                        return $"{Produto.DescricaoUnidade}    {PrecoItemMisto.Value:C2}";
                    else
                        return Produto.UnidadeEPrecoVendaDisplayAtendimento;
                }
            }

            #endregion

            #region Construtores

            /// <summary>
            /// The precoItemCombo argument becomes PrecoItemMisto; a null product is accepted.
            /// </summary>
            public ClsItemMistoDisplay(JalneRo.Cadastros.Produto.ClsProduto produto, decimal? precoItemCombo)
            {
                this.Produto = produto;
                PrecoItemMisto = precoItemCombo;
            }

            #endregion
        }
        /// <summary>
        /// Each instance wraps exactly one of ItemMisto or ItemAtendimento, because each
        /// constructor sets one and throws on null. Most members read from the wrapped object
        /// through ?? fallbacks, and setters write to whichever object is present.
        /// </summary>
        public class ClsItemDisplay : INegociarValorItem
        {
            #region Propriedades - Reais

            public ClsAtendimentoItemMisto ItemMisto { get; private set; }
            public ClsAtendimentoItem ItemAtendimento { get; private set; }

            #endregion

            #region Propriedades - Virtuais

            public bool Cancelado
            {
                get => ItemMisto?.Cancelado ?? ItemAtendimento.Cancelado;
                // When the wrapper is a regular item that belongs to a mixed product, the flag is
                // written to that parent mixed item, not to the item itself.
                set
                {
                    if ((ItemMisto ?? ItemAtendimento.ItemMisto) is ClsAtendimentoItemMisto itemMisto)
                        itemMisto.Cancelado = value;
                    else
                        ItemAtendimento.Cancelado = value;
                }
            }

            public string DescricaoProduto
            {
                get
                {
                    if (ItemMisto != null)
                        return ItemMisto.Descricao;
                    else
                        return ItemAtendimento.Produto.Descricao;
                }
            }

            public string DescricaoUnidadeProduto
            {
                get
                {
                    // Mixed items always show the fixed unit "MIS".
                    if (ItemMisto != null)
                        return "MIS";
                    else
                        return ItemAtendimento.Produto.DescricaoUnidade;
                }
            }

            public decimal Qtd
            {
                get
                {
                    // A mixed item always counts as quantity 1, which is why its price members
                    // return totals.
                    if (ItemMisto != null)
                        return 1;
                    else
                        return ItemAtendimento.Qtd;
                }
                set
                {
                    ItemAtendimento.Qtd = value;
                }
            }

            /// <summary>
            /// True only for regular items linked to a mixed parent; a wrapper of the mixed item
            /// itself returns false because ItemAtendimento is null.
            /// </summary>
            public bool FazParteProdutoMisto => ItemAtendimento?.TemItemMisto ?? false;

            public List<ClsAtendimentoItemOpcao> Opcoes
            {
                get
                {
                    return ItemMisto?.Opcoes ?? ItemAtendimento.Opcoes;
                }
                // Applies the list to whichever wrapped object exists; the other is null and is
                // skipped by ?..
                set
                {
                    ItemAtendimento?.Apply(it => it.Opcoes = value);
                    ItemMisto?.Apply(it => it.Opcoes = value);
                }
            }

            public ClsAtendimentoFull Atendimento
            {
                get
                {
                    return ItemMisto?.Atendimento ?? ItemAtendimento.Atendimento;
                }
            }

            public bool Impresso
            {
                get
                {
                    // A mixed item counts as printed if any of its items is printed; a regular
                    // item inside a mixed product always reports false, so print state shows only
                    // on the mixed row.
                    return ItemMisto != null
                        ? ItemMisto.ItensDoProdutoMisto.Any(it => it.Impresso.HasValue && it.Impresso.Value)
                        : !FazParteProdutoMisto && ItemAtendimento.Impresso.HasValue && ItemAtendimento.Impresso.Value;
                }
            }

            public bool TemPagamentoVinculado => ItemAtendimento?.TemPagamentoVinculado ?? ItemMisto.TemPagamentoVinculado;

            public bool PagoTotal => ItemAtendimento?.PagoTotal ?? ItemMisto.PagoTotal;

            /// <summary>
            /// For a mixed item the "unit" gross price is its total gross value, consistent with
            /// its fixed quantity of 1.
            /// </summary>
            public decimal PrecoBrutoUnitario => ItemAtendimento?.PrecoBrutoUnitario ?? ItemMisto.ValorBrutoTotal;

            public decimal PrecoLiquidoUnitario
            {
                get
                {
                    return ItemAtendimento?.PrecoLiquidoUnitario ?? ItemMisto.ValorTotal;
                }
                set
                {
                    // The unit discount is derived from the target net price: gross 10.00 plus
                    // options 2.00 with value 9.00 gives a unit discount of 3.00. Mixed items take
                    // the value directly as their total.
                    ItemAtendimento?.Apply(it => it.DescontoReaisUnitario = PrecoBrutoUnitario + it.ValorTotalOpcoesUnitario - value);
                    ItemMisto?.Apply(it => it.ValorTotal = value);
                }
            }

            public decimal PrecoBrutoUnitarioMaisAcrescimo => ItemAtendimento?.PrecoBrutoUnitarioMaisAcrescimo ?? ItemMisto.PrecoBrutoUnitarioMaisAcrescimo;

            public decimal ValorTotal
            {
                get
                {
                    return ItemAtendimento?.ValorTotal ?? ItemMisto.ValorTotal;
                }
                set
                {
                    // Turns the target total into a per-unit price first: gross 10.00, options
                    // 2.00, Qtd 3, value 30.00 gives 10.00 per unit and a unit discount of 2.00. A
                    // Qtd of 0 throws DivideByZeroException.
                    ItemAtendimento?.Apply(it => it.DescontoReaisUnitario = PrecoBrutoUnitario + it.ValorTotalOpcoesUnitario - value / Qtd);
                    ItemMisto?.Apply(it => it.ValorTotal = value);
                }
            }

            public decimal DescontoPercentual
            {
                get
                {
                    return ItemAtendimento?.DescontoPercentual ?? ItemMisto.DescontoPercentual;
                }
                set
                {
                    // Writing the current percentage does nothing, so the wrapped item's setter is
                    // not called again.
                    if (value != DescontoPercentual)
                    {
                        ItemAtendimento?.Apply(it => it.DescontoPercentual = value);
                        ItemMisto?.Apply(it => it.DescontoPercentual = value);
                    }
                }
            }

            public decimal DescontoMaximoPercentual
            {
                get
                {
                    // Converts the allowed discount in money into a percentage of the gross price
                    // plus surcharge over the whole quantity: 3.00 × 100 / 20.00 / 2 = 7.5,
                    // rounded to four places with banker's rounding. A zero price or quantity
                    // throws DivideByZeroException.
                    decimal valor = this.DescontoMaximoReaisTotal * 100 / this.PrecoBrutoUnitarioMaisAcrescimo / this.Qtd;
                    return decimal.Round(valor, 4, MidpointRounding.ToEven);
                }
            }

            public decimal DescontoMaximoReaisTotal
            {
                get
                {
                    decimal descontoMaximoCadastradoReais = this.GetDescontoMaximoCadastradoReais();  //parcela do desconto máximo cadastrado deste item
                    // The shared pool is the sum of the caps of all payable items, minus the
                    // payment-level discount and the item discounts already given, plus this
                    // item's own current discount so that discount does not count against itself.
                    decimal descontoMaximoPermitidoReais = this.DescontoMaximoCadastradoReaisItens - this.Atendimento.Pagamento.DescontoReais - this.Atendimento.Pagamento.DescontoReaisItens + (ItemAtendimento?.DescontoReaisTotal ?? ItemMisto.DescontoReaisTotal);   //parcela da soma dos desconto máximos cadastrados de todos os itens menos os descontos dados
                    // Returns the smaller limit. Example: pool 10.00, payment discount 2.00, item
                    // discounts 3.00 including 1.00 on this item gives 10 − 2 − 3 + 1 = 6.00; with
                    // an own cap of 4.00 the result is 4.00.
                    return descontoMaximoCadastradoReais < descontoMaximoPermitidoReais ? descontoMaximoCadastradoReais : descontoMaximoPermitidoReais;
                }
            }

            public decimal DescontoMaximoCadastradoReaisItens
            {
                get
                {
                    decimal maximoTotal = 0;

                    // Sums, over every item waiting to be paid, gross price plus surcharge ×
                    // PercDesconto / 100 × Qtd, rounding each term to four places before adding.
                    // An empty source gives 0. Example: 12.50 × 10 / 100 × 3 = 3.75.
                    foreach (IPagamentoOwnerItem nextFonteItensASeremPagos in this.Atendimento.Pagamento.FonteItensASeremPagos)
                    {
                        decimal maximo = nextFonteItensASeremPagos.PrecoBrutoUnitarioMaisAcrescimo * nextFonteItensASeremPagos.Produto.PercDesconto / 100 * nextFonteItensASeremPagos.Qtd;
                        maximo = decimal.Round(maximo, 4, MidpointRounding.ToEven);

                        maximoTotal += maximo;
                    }

                    return maximoTotal;
                }
            }

            public decimal DescontoReaisUnitario
            {
                get
                {
                    return ItemAtendimento?.DescontoReaisUnitario ?? ItemMisto.DescontoReaisUnitario;
                }
                set
                {
                    ItemAtendimento?.Apply(it => it.DescontoReaisUnitario = value);
                    ItemMisto?.Apply(it => it.DescontoReaisUnitario = value);
                }
            }

            public string Obs
            {
                get
                {
                    // Both wrapped objects are tried in turn, so a null observation gives null
                    // here.
                    return ItemAtendimento?.Obs ?? ItemMisto?.Obs;
                }
                set
                {
                    ItemAtendimento?.Apply(it => it.Obs = value);
                    ItemMisto?.Apply(it => it.Obs = value);
                }
            }

            #endregion

            #region Construtores

            public ClsItemDisplay(ClsAtendimentoItemMisto itemMisto)
            {
                this.ItemMisto = itemMisto ?? throw new ArgumentNullException(nameof(itemMisto));
            }

            public ClsItemDisplay(ClsAtendimentoItem itemAtendimento)
            {
                this.ItemAtendimento = itemAtendimento ?? throw new ArgumentNullException(nameof(itemAtendimento));
            }

            #endregion

            #region Métodos Públicos

            /// <summary>
            /// Returns a new wrapper around the same underlying item object, not a copy, so edits
            /// made through the clone change the original item.
            /// </summary>
            public ClsItemDisplay Clone()
            {
                // Refuses items that belong to a multi-flavour product, and refuses the combo
                // product itself; the exception message is meant to be shown to the operator.
                if (ItemAtendimento?.ItemMisto != null && ItemAtendimento.ItemMisto.IsMultisabores)
                    throw new Exception("Os itens de um produto multisabores não podem ser alterados. Altere o próprio produto multisabores.");

                if (ItemMisto != null && ItemMisto.IsCombo)
                    throw new Exception("O produto combo não pode ser alterado. Altere os itens do combo.");

                if (ItemMisto != null)
                    return new ClsItemDisplay(ItemMisto);
                else
                    return new ClsItemDisplay(ItemAtendimento);
            }

            #endregion

            #region Métodos Privados

            /// <summary>
            /// Same formula and rounding as each term of DescontoMaximoCadastradoReaisItens, so
            /// this item's cap is on the same scale as its share of the pool.
            /// </summary>
            private decimal GetDescontoMaximoCadastradoReais()
            {
                decimal valor = this.PrecoBrutoUnitarioMaisAcrescimo * (ItemAtendimento?.Produto?.PercDesconto ?? ItemMisto.Produto.PercDesconto) / 100 * this.Qtd;
                valor = decimal.Round(valor, 4, MidpointRounding.ToEven);
                return valor;
            }

            #endregion

            /// <summary>
            /// Explicit interface member mapping INegociarValorItem's description onto
            /// DescricaoProduto.
            /// </summary>
            string INegociarValorItem.Descricao => DescricaoProduto;
        }
        #region Classes de Renderização
        /// <summary>
        /// Draws one list cell as several stacked text lines: description, quantity and prices with
        /// options and observation, and, when details are on, inclusion time and attendant.
        /// </summary>
        private class CustomItemRenderer : BaseRenderer
        {
            private readonly StringFormat noWrapStringFormat;
            private FrmAtendimento _frmAtendimento;

            public override bool UseGdiTextRendering
            {
                get
                {
                    return base.UseGdiTextRendering;
                }
                // Passes the setting on to the inner text renderer, so all text in the cell uses
                // the same GDI or GDI+ path.
                set
                {
                    base.UseGdiTextRendering = value;
                    highlightTextRenderer.UseGdiTextRendering = value;
                }
            }
            private readonly HighlightTextRenderer highlightTextRenderer = new HighlightTextRenderer();

            public CustomItemRenderer(FrmAtendimento frmAtendimento)
            {
                // Used only to measure line heights; no wrapping and ellipsis trimming keep each
                // measured line to a single row at the cell width.
                this.noWrapStringFormat = new StringFormat(StringFormatFlags.NoWrap);
                this.noWrapStringFormat.Trimming = StringTrimming.EllipsisCharacter;
                this.noWrapStringFormat.Alignment = StringAlignment.Near;
                this.noWrapStringFormat.LineAlignment = StringAlignment.Near;

                this.highlightTextRenderer.CellVerticalAlignment = StringAlignment.Near;

                // A form is required because DrawItem reads its menu check on every paint.
                this._frmAtendimento = frmAtendimento ?? throw new Exception("Tela de atendimento não informada.");
            }

            /// <summary>
            /// Draws the background, applies cell padding, then draws the item. Any row model that
            /// is not a ClsItemDisplay throws InvalidCastException on the cast.
            /// </summary>
            public override void Render(Graphics g, Rectangle r)
            {
                this.DrawBackground(g, r);
                r = this.ApplyCellPadding(r);

                this.DrawItem(g, r, (ClsItemDisplay)this.RowObject);
            }

            private void DrawItem(Graphics g, Rectangle r, ClsItemDisplay itemDisplay)
            {
                // Read on every paint, so toggling the menu item takes effect at the next repaint.
                bool mostrarDetalhesItens = _frmAtendimento.tsmExibirDetalhesItens.Checked;

                // Coloca ícone de indicador de item de produto misto
                if (itemDisplay.FazParteProdutoMisto)
                {
                    Image image = Resources.indicador_subitem_16;
                    this.DrawAlignedImage(g, r, image);

                    // Indents the rest of the cell by the icon width plus 4 px, for the
                    // description and price lines and the detail line alike.
                    float spaceLeft = (float)(image.Width + 4);
                    r.X += (int)spaceLeft;
                    r.Width -= (int)spaceLeft;
                }

                if (mostrarDetalhesItens && itemDisplay.ItemMisto == null)
                {
                    var altRelogioHora = 12; //Altura do texto do ícone "relógio" (ampulheta) e "usuário"

                    if (itemDisplay.ItemMisto != null)
                        altRelogioHora += 2;

                    // The clock and user icons are drawn one text line lower, beside the detail
                    // line, and Y is restored afterwards so the text still starts at the top.
                    r.Y += altRelogioHora;

                    Image imgRelogioHora = Resources.clock_gray_16;
                    this.DrawAlignedImage(g, r, imgRelogioHora);
                    Image imgUsuario = Resources.user_gray_16;
                    // The user icon sits 100 px to the right of the clock icon; X is restored so
                    // later text starts at the indent.
                    r.X += 100;
                    this.DrawAlignedImage(g, r, imgUsuario);
                    r.X -= 100;

                    r.Y -= altRelogioHora;
                }

                if (itemDisplay.ItemMisto != null)
                    r.Y += 2;

                // Lines use a 7.25 pt font from the list view's family; cancelled items switch to
                // strikeout and the configured red for every line.
                Font fontItemLine = new Font(base.ListView.Font.FontFamily, 7.25f);
                Color colorItemLine = Color.Black;

                Color colorHoraUsuario = Color.Gray;

                if (itemDisplay.Cancelado)
                {
                    fontItemLine = new Font(base.ListView.Font.FontFamily, 7.25f, FontStyle.Strikeout);
                    colorItemLine = ClsConfig.ColorRedListItemDefault;

                    colorHoraUsuario = ClsConfig.ColorRedListItemDefault;
                }

                highlightTextRenderer.CanWrap = true;

                StringBuilder descricaoItem = new StringBuilder();

                if (itemDisplay.ItemMisto != null)
                    descricaoItem.Append($"{itemDisplay.ItemMisto.Descricao}");
                else
                    descricaoItem.Append($"{itemDisplay.ItemAtendimento.DescricaoProduto}");

                if (descricaoItem.Length > 0)
                {
                    string descricaoItemText = $"{descricaoItem}";

                    // Desenha a descrição do item
                    if (mostrarDetalhesItens && itemDisplay.ItemMisto != null)
                        r.Y += 7;

                    // With details shown, mixed items get another 7 px offset before the
                    // description. Each drawn line then advances Y by its measured height plus 1
                    // px.
                    using (var brush = new SolidBrush(colorItemLine))
                    {
                        highlightTextRenderer.CanWrap = false;
                        highlightTextRenderer.Font = fontItemLine;
                        highlightTextRenderer.TextBrush = brush;
                        highlightTextRenderer.DrawText(g, r, descricaoItemText);
                    }

                    SizeF stringSize = g.MeasureString(descricaoItemText, fontItemLine, r.Width, this.noWrapStringFormat);
                    int lineHeight = 1 + (int)stringSize.Height;

                    r.Y += lineHeight;
                    r.Height -= lineHeight;
                }

                StringBuilder predicado = new StringBuilder();

                // Mixed rows show the total value, then the selected options; regular rows show
                // "Qtd unit x net unit price total" and then the options. OrderBy on Preco == 0
                // puts priced options before free ones, since false sorts first. A regular item's
                // option price is multiplied by Qtd, so 1.50 with Qtd 2 shows 3.00 as currency.
                // Line breaks in the observation are replaced with spaces so it stays on one line.
                if (itemDisplay.ItemMisto != null)
                    predicado.Append($"{itemDisplay.ItemMisto.ValorTotal:C2}  {string.Join("  ", itemDisplay.Opcoes.FindAll(it => it.Selecionado).OrderBy(it => it.Preco == 0).Select(it => "* " + it.Descricao + (it.Preco > 0 ? " (" + it.PrecoDisplay + ")" : "")))}");
                else
                    predicado.Append($"{itemDisplay.ItemAtendimento.Qtd} {itemDisplay.ItemAtendimento.DescricaoUnidadeProduto} x {itemDisplay.ItemAtendimento.PrecoLiquidoUnitario:N2}  {itemDisplay.ItemAtendimento.ValorTotal:C2}   {string.Join("  ", itemDisplay.Opcoes.FindAll(it => it.Selecionado).OrderBy(it => it.Preco == 0).Select(it => "* " + it.Descricao + (it.Preco > 0 ? $" ({(it.Preco * itemDisplay.ItemAtendimento.Qtd):C2})" : "")))}");

                //acrescenta a obs. do item
                if (itemDisplay.Obs.NotIsNullOrWhiteSpace())
                    predicado.Append("  * " + itemDisplay.Obs.Replace('\n', ' ').Replace('\r', ' '));

                //desenha a linha da descrição
                if (predicado.Length > 0)
                {
                    string predicadoText = $"{predicado}";

                    // The second line uses the grey (or red when cancelled) colour, not the
                    // description's colour.
                    using (var brush = new SolidBrush(colorHoraUsuario))
                    {
                        highlightTextRenderer.CanWrap = false;
                        highlightTextRenderer.Font = fontItemLine;
                        highlightTextRenderer.TextBrush = brush;
                        highlightTextRenderer.DrawText(g, r, predicadoText);
                    }

                    SizeF stringSize = g.MeasureString(predicadoText, fontItemLine, r.Width, this.noWrapStringFormat);
                    int lineHeight = 1 + (int)stringSize.Height;

                    r.Y += lineHeight;
                    r.Height -= lineHeight;
                }

                // Desenha informações de pré-venda (hora do pedido e atendente)
                if (mostrarDetalhesItens && itemDisplay.ItemMisto == null)  //apenas itens que não pertençam a um produto misto
                {
                    // The 13 px offset places the time after the clock icon; the further 102 px
                    // places the attendant after the user icon, which is drawn at +100.
                    r.X += 13;
                    using (var brush = new SolidBrush(colorHoraUsuario))
                    {
                        highlightTextRenderer.CanWrap = false;
                        highlightTextRenderer.Font = fontItemLine;
                        highlightTextRenderer.TextBrush = brush;
                        // Inclusion time is formatted as dd/MM/yy HH:mm.
                        highlightTextRenderer.DrawText(g, r, itemDisplay.ItemAtendimento.DataHoraInclusao.ToString("dd/MM/yy HH:mm"));
                    }

                    r.X += 102;

                    using (var brush = new SolidBrush(colorHoraUsuario))
                    {
                        highlightTextRenderer.CanWrap = false;
                        highlightTextRenderer.Font = fontItemLine;
                        highlightTextRenderer.TextBrush = brush;
                        highlightTextRenderer.DrawText(g, r, itemDisplay.ItemAtendimento.UsuarioAtendenteDisplay);
                    }
                }
            }

            public override void ConfigureSubItem(DrawListViewSubItemEventArgs e, Rectangle cellBounds, object model)
            {
                base.ConfigureSubItem(e, cellBounds, model);
                /*
                 * HACK: Set the properties of the renderer!
                 * The renderer is shared by all cells which are rendered. Thus, when DrawText
                 * is called the renderer could be referring to a different subitem.
                 * This method is called once before each cell is rendered and allows this renderer to
                 * setup itself for the upcoming cell.
                 * This method should only setup non-rendering related state. Any per rendering
                 * stuff should be setup in the Render() method.
                 */
                this.highlightTextRenderer.ConfigureSubItem(e, cellBounds, model);
            }
        }
        #endregion
    }
}
