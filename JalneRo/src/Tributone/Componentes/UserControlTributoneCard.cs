/*
 * Shows one of four states on a fixed layout: a message, querying, a result or an error. Each
 * public method funnels into Exibir, which overwrites every label, color, icon and the button, so
 * nothing carries over from the previous call. ExibirResultado turns the service's HTML color
 * strings into colors through Cor, falling back to system colors. It stores the response URL in
 * _urlRedirecionamento for the button's click.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using JalneRo.Tributone.Api.DataContracts;

namespace JalneRo.Tributone.Componentes
{
    /// <summary>
    /// Cartão da aba fiscal do produto com o estado da classificação fiscal na Tributone: uma
    /// mensagem, "consultando", o resultado (título, subtítulo, cores, ícone e botão com link) ou o erro.
    /// </summary>
    public partial class UserControlTributoneCard : FenvoVex.Componentes.UserControlDefault
    {
        /// <summary>
        /// Set by every Exibir call; it is null in the message, querying and error states.
        /// </summary>
        private string _urlRedirecionamento;

        public UserControlTributoneCard()
        {
            InitializeComponent();
        }

        public void ExibirDefault(string pMensagem)
        {
            Exibir("Classificação fiscal", pMensagem, SystemColors.Control, SystemColors.ControlText, SystemColors.ControlText, null, null, null);
        }

        public void ExibirConsultando()
        {
            Exibir("Classificação fiscal", "Consultando...", SystemColors.Control, SystemColors.ControlText, SystemColors.GrayText, null, null, null);
        }

        public void ExibirErro(Exception pErro)
        {
            Exibir("Não foi possível consultar a classificação fiscal", pErro.Message, SystemColors.Control, Color.DarkRed, SystemColors.ControlText, null, null, null);
        }

        public void ExibirResultado(ClsTributoneClassificaoFiscalProdutoResponseContract pResposta)
        {
            if (pResposta == null)
            {
                ExibirDefault("Sem resposta da consulta.");
                return;
            }

            Exibir(pResposta.Titulo, pResposta.Subtitulo,
                   Cor(pResposta.CorFundo, SystemColors.Control),
                   Cor(pResposta.CorTitulo, SystemColors.ControlText),
                   Cor(pResposta.CorSubtitulo, SystemColors.ControlText),
                   pResposta.Icone, pResposta.NomeBotao, pResposta.UrlRedirecionamento);
        }

        private void Exibir(string pTitulo, string pSubtitulo, Color pCorFundo, Color pCorTitulo, Color pCorSubtitulo, byte[] pIcone, string pNomeBotao, string pUrl)
        {
            BackColor = pCorFundo;
            lblTitulo.Text = pTitulo;
            lblTitulo.ForeColor = pCorTitulo;
            lblSubtitulo.Text = pSubtitulo;
            lblSubtitulo.ForeColor = pCorSubtitulo;

            // The old image is read first, replaced, and only then disposed, so the picture box
            // never holds a disposed image.
            Image lIconeAnterior = picIcone.Image;
            // Null or zero-length bytes clear the icon. The MemoryStream stays open because an
            // Image made by FromStream reads its stream for the image's lifetime.
            picIcone.Image = pIcone == null || pIcone.Length == 0 ? null : Image.FromStream(new MemoryStream(pIcone));
            picIcone.Visible = picIcone.Image != null;
            lIconeAnterior?.Dispose();

            _urlRedirecionamento = pUrl;
            btnAcao.Text = pNomeBotao;
            // The button shows only when both caption and URL are non-blank; NomeBotao "Ver" with
            // a null URL stays hidden.
            btnAcao.Visible = !string.IsNullOrWhiteSpace(pNomeBotao) && !string.IsNullOrWhiteSpace(pUrl);
        }

        /// <summary>
        /// Cor em HTML (#RRGGBB ou nome); vazia ou inválida dá pPadrao.
        /// </summary>
        private static Color Cor(string pCor, Color pPadrao)
        {
            if (string.IsNullOrWhiteSpace(pCor))
                return pPadrao;

            try
            {
                // Trimmed first, so " #1A2B3C " gives that RGB color and " red " the named color.
                return ColorTranslator.FromHtml(pCor.Trim());
            }
            catch (Exception)
            {
                // Any string FromHtml rejects throws and lands here, giving the default.
                return pPadrao;
            }
        }

        private void btnAcao_Click(object sender, EventArgs e)
        {
            // The URL goes straight to Process.Start, which launches whatever handles it.
            if (!string.IsNullOrWhiteSpace(_urlRedirecionamento))
                Process.Start(_urlRedirecionamento);
        }
    }
}
