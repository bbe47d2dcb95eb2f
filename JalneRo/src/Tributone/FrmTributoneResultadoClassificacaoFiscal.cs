/*
 * Builds one colored Panel card per item of an entry-note classification response inside the
 * scrolling flpItens. Each card has a quantity, a title, a subtitle and an optional button for the
 * item's own URL. The form-level button shows the response's NomeBotao, or "Abrir", and is visible
 * only when the response has a URL. _contract keeps the response for that button's click.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using JalneRo.Tributone.Api.DataContracts;

namespace JalneRo.Tributone
{
    /// <summary>
    /// Resultado da classificação fiscal de uma nota de entrada: um cartão por item da resposta,
    /// nas cores enviadas pelo serviço, e o botão que abre o endereço indicado.
    /// </summary>
    public partial class FrmTributoneResultadoClassificacaoFiscal : JalneRo.Padroes.FrmModeloSimple
    {
        private readonly ClsTributoneClassificacaoFiscalResponseContract _contract;

        public FrmTributoneResultadoClassificacaoFiscal(ClsTributoneClassificacaoFiscalResponseContract pContract) : base(Administrativo.Usuario.EnumModulo.indefinido)
        {
            // Must run first, since the card sizes read flpItens, which this call creates.
            InitializeComponent();
            _contract = pContract;

            // A null Itens list leaves the panel empty.
            if (pContract.Itens != null)
                foreach (var item in pContract.Itens)
                    flpItens.Controls.Add(CriarCartao(item));

            btnAbrir.Text = string.IsNullOrWhiteSpace(pContract.NomeBotao) ? "Abrir" : pContract.NomeBotao;
            btnAbrir.Visible = !string.IsNullOrWhiteSpace(pContract.UrlRedirecionamento);
        }

        private static Color Cor(string pCor, Color pPadrao)
        {
            // Blank text, or any exception from FromHtml, gives pPadrao; the text is passed as
            // given, untrimmed.
            try { return string.IsNullOrWhiteSpace(pCor) ? pPadrao : ColorTranslator.FromHtml(pCor); }
            catch { return pPadrao; }
        }

        private static void AbrirUrl(string pUrl)
        {
            if (!string.IsNullOrWhiteSpace(pUrl))
                Process.Start(pUrl);
        }

        private Control CriarCartao(ClsTributoneClassificacaoFiscalItemResponseContract pItem)
        {
            // The width is the panel's client width minus 25, e.g. 466 − 25 = 441 px with the
            // designer size.
            var pnl = new Panel { Size = new Size(flpItens.ClientSize.Width - 25, 64), BackColor = Cor(pItem.CorFundo, SystemColors.Control), Margin = new Padding(3) };
            // A null Quantidade shows an empty label; each label gets its own Font built from the
            // form's font.
            var lblQtd = new Label { Text = pItem.Quantidade?.ToString() ?? "", Location = new Point(4, 4), Size = new Size(60, 56), TextAlign = ContentAlignment.MiddleCenter, Font = new Font(Font.FontFamily, 16F, FontStyle.Bold), ForeColor = Cor(pItem.CorQuantidade, Color.Black) };
            var lblTitulo = new Label { Text = pItem.Titulo, Location = new Point(68, 6), AutoSize = true, Font = new Font(Font, FontStyle.Bold), ForeColor = Cor(pItem.CorTitulo, Color.Black) };
            var lblSubtitulo = new Label { Text = pItem.Subtitulo, Location = new Point(68, 26), AutoSize = true, ForeColor = Cor(pItem.CorSubtitulo, Color.Black) };
            pnl.Controls.Add(lblQtd);
            pnl.Controls.Add(lblTitulo);
            pnl.Controls.Add(lblSubtitulo);
            if (!string.IsNullOrWhiteSpace(pItem.UrlRedirecionamento))
            {
                var btn = new Button { Text = string.IsNullOrWhiteSpace(pItem.NomeBotao) ? "Abrir" : pItem.NomeBotao, AutoSize = true, Anchor = AnchorStyles.Top | AnchorStyles.Right };
                // Placed 110 px in from the card's right edge (x = 331 on a 441 px card) and
                // anchored right.
                btn.Location = new Point(pnl.Width - 110, 18);
                // The lambda captures this item, so each card's button opens its own item's URL.
                btn.Click += (s, e) => AbrirUrl(pItem.UrlRedirecionamento);
                pnl.Controls.Add(btn);
            }
            return pnl;
        }

        private void btnAbrir_Click(object sender, EventArgs e)
        {
            AbrirUrl(_contract.UrlRedirecionamento);
        }
    }
}
