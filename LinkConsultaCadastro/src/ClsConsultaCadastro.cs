/*
 * Looks up a taxpayer's registration data in one of two ways and returns it as a
 * ClsConsultaCadastroModel. The web-service route builds a ConsCad request from CNPJ, CPF or IE
 * and the city's state, sends it through ClsWebServiceCadConsultaCadastro, deserializes the reply
 * into TRetConsCad, and copies one infCad entry into the model. When the reply has status 112, the
 * user picks that entry. The site route reads two URLs from the vw_consulta_cadastro view and
 * opens the Receita Federal CNPJ page in an embedded Chromium browser inside a modal window. When
 * a comprovante page loads, it captures the page source and parses it label by label, using the
 * shared label constants and document helpers.
 */
namespace LinkConsultaCadastro
{
    using Npgsql;
    using FenvoVex;
    using FenvoVex.Extensions;
    using GarriLor;
    using GarriLor.NFe.XML;
    using GarriLor.NFe.XML.CadConsultaCadastro.retConsCad;
    using GarriLor.WebService.CadConsultaCadastro;
    using GarriLor.WebService.Config;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Xml;
    public class ClsConsultaCadastro : IDisposable
    {
        
        public ClsConsultaCadastro()
        {

        }

        /// <summary>
        /// Creates a fresh ClsConsultaCadastroWebService on each call; cidade picks the web service
        /// endpoint and also supplies the UF written into the request.
        /// </summary>
        public ClsConsultaCadastroModel BuscarInformacoesWebService(String CNPJ, String CPF, String IE, ICidade cidade)
        {
            return new ClsConsultaCadastroWebService().BuscarInformacoes(CNPJ, CPF, IE, cidade);
        }

        public ClsConsultaCadastroModel BuscarInformacoesSite(String CNPJ)
        {
            // Both URLs start empty, so if the view yields no row the site route still runs:
            // NormalizarUrlConsulta falls back to the default page and only "/comprovante" URLs
            // are detected.
            string urlConsulta = string.Empty;
            string urlDados = string.Empty;
            var cmd = new NpgsqlCommand(@"
                SELECT 
                    url_consulta_cnpj_sefaz, 
                    url_dados_cnpj_sefaz 
                FROM 
                    vw_consulta_cadastro;
            ");
            // The callback overwrites both locals, so the values from the last row it is called
            // with are the ones used.
            GarriLor.ClsNFeFramework.GetInstancia().GetBD().ExecutaLeitura(cmd,dr => { 
                urlConsulta = dr.GetString(dr.GetOrdinal("url_consulta_cnpj_sefaz"));
                urlDados = dr.GetString(dr.GetOrdinal("url_dados_cnpj_sefaz"));
            });
            // A null result (no comprovante captured, for example when the user closes the window)
            // becomes an empty model, so callers of this method never receive null.
            return new ClsConsultaCadastroSite().BuscarInformacoes(CNPJ, urlConsulta, urlDados) ?? new ClsConsultaCadastroModel();
        }

        /// <summary>
        /// Nothing is held that needs releasing; this only suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Rótulos das seções do comprovante de inscrição, na ordem em que aparecem
    /// no HTML retornado pela Receita Federal (lista fixa do comprovante).
    /// Usado para truncar valores que o parser por janela de texto engole além
    /// da próxima tag de fechamento, capturando o rótulo da seção seguinte.
    /// </summary>
    internal static class ClsConsultaCadastroComprovanteRotulos
    {
        public const string Cnpj = "NÚMERO DE INSCRIÇÃO";
        public const string RazaoSocial = "NOME EMPRESARIAL";
        public const string NomeFantasia = "TÍTULO DO ESTABELECIMENTO (NOME DE FANTASIA)";
        public const string Porte = "PORTE";
        public const string AtividadePrincipal = "CÓDIGO E DESCRIÇÃO DA ATIVIDADE ECONÔMICA PRINCIPAL";
        public const string AtividadesSecundarias = "CÓDIGO E DESCRIÇÃO DAS ATIVIDADES ECONÔMICAS SECUNDÁRIAS";
        public const string Logradouro = "LOGRADOURO";
        public const string Numero = "NÚMERO";
        public const string Complemento = "COMPLEMENTO";
        public const string Cep = "CEP";
        public const string Bairro = "BAIRRO/DISTRITO";
        public const string Municipio = "MUNICÍPIO";
        public const string Uf = "UF";
        public const string Email = "ENDEREÇO ELETRÔNICO";
        public const string Telefone = "TELEFONE";

        /// <summary>
        /// Includes the two activity labels that LerDadosHtmlString never reads, so
        /// TruncarAntesDoProximoRotulo can still cut a value where those sections begin.
        /// </summary>
        public static readonly string[] Todos =
        {
            Cnpj,
            RazaoSocial,
            NomeFantasia,
            Porte,
            AtividadePrincipal,
            AtividadesSecundarias,
            Logradouro,
            Numero,
            Complemento,
            Cep,
            Bairro,
            Municipio,
            Uf,
            Email,
            Telefone,
        };
    }

    /// <summary>
    /// Normaliza o documento (CPF/CNPJ) da consulta.
    /// </summary>
    public static class ClsConsultaCadastroDocumento
    {
        /// <summary>
        /// Remove a máscara de CPF/CNPJ.
        /// </summary>
        public static string RemoverMascara(string valor)
        {
            return ClsStatica.RemoverMascaraCpfCnpj(valor);
        }

        /// <summary>
        /// Usa o documento lido do comprovante quando tem tamanho de CNPJ/CPF; caso contrário usa o informado na consulta.
        /// </summary>
        public static string ObterDocumentoDoComprovante(string valorParseado, string documentoInformadoNaConsulta)
        {
            // Only the digit count is checked here, not check digits: any value with 14 or 11
            // digits after mask removal is accepted, and anything else (including an empty parse)
            // falls back to the typed document.
            String c = RemoverMascara(valorParseado);
            if (c.Length == 14 || c.Length == 11) return c;

            return RemoverMascara(documentoInformadoNaConsulta);
        }

        /// <summary>
        /// Prioriza CNPJ/CPF válido extraído do comprovante; caso contrário usa o digitado na consulta.
        /// </summary>
        public static string ResolverDocumentoConsulta(string documentoCarregado, string documentoDigitado)
        {
            // Unlike ObterDocumentoDoComprovante, this requires valid check digits, so a 14-digit
            // value that fails ValidaCnpj and ValidaCpf still falls back to the typed document.
            String c = RemoverMascara(documentoCarregado);
            if (ClsStatica.ValidaCnpj(c) || ClsStatica.ValidaCpf(c)) return c;

            return RemoverMascara(documentoDigitado);
        }
    }

    internal class ClsConsultaCadastroSite : IDisposable
    {
        /// <summary>
        /// Stays null unless LerDadosHtmlString ran on captured page source; BuscarInformacoes
        /// returns it as is.
        /// </summary>
        public ClsConsultaCadastroModel model = null;

        private const string UrlConsultaReceita = "https://solucoes.receita.fazenda.gov.br/Servicos/cnpjreva";

        public ClsConsultaCadastroModel BuscarInformacoes(String CNPJ, string urlConsulta, string urlDados)
        {
            try
            {
                // CefSharp can be initialized only once per process, so initialization is skipped
                // when already done; a null IsInitialized is treated as not initialized. Any
                // failure is rethrown with a message that keeps the original as inner exception.
                if (!(CefSharp.Cef.IsInitialized ?? false)) CefSharp.Cef.Initialize(new CefSharp.WinForms.CefSettings());
            }
            catch (Exception ex)
            {
                throw new Exception("Não foi possível inicializar o navegador da consulta de CNPJ.", ex);
            }

            var cnpj = ClsConsultaCadastroDocumento.RemoverMascara(CNPJ);
            var UrlConsulta = NormalizarUrlConsulta(urlConsulta);
            // The unmasked CNPJ is passed as the cnpj query parameter so the page opens with the
            // number filled in.
            var url = UrlConsulta + "?cnpj=" + cnpj;
            // The browser is added to the form's controls below, so it is disposed together with
            // the form at the end of the using block.
            var browser = new CefSharp.WinForms.ChromiumWebBrowser(url);
            browser.Dock = System.Windows.Forms.DockStyle.Fill;
            browser.UseWaitCursor = true;
            // Written by the background task in the load handler and read only after ShowDialog
            // returns.
            String retorno = string.Empty;

            using (var captcha = new System.Windows.Forms.Form())
            {
                captcha.Text = "Consulta CNPJ - Receita Federal";
                captcha.WindowState = System.Windows.Forms.FormWindowState.Normal;
                captcha.Size = new System.Drawing.Size(1140, 700);
                captcha.MinimizeBox = false;
                captcha.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;

                captcha.Controls.Add(browser);

                // Runs on every loading-state change; it acts only once loading has finished and
                // the focused frame's URL identifies a comprovante page.
                browser.LoadingStateChanged += (s, e) =>
                {
                    if (e.IsLoading) return;

                    var frame = e.Browser?.FocusedFrame;
                    if (frame == null) return;
                    if (!UrlContemDadosComprovante(frame.Url, urlDados)) return;

                    // The source is awaited on a thread-pool task, so the UI thread running the
                    // dialog is not blocked while the page text is fetched.
                    System.Threading.Tasks.Task.Run(() =>
                    {
                        try
                        {
                            retorno = frame.GetSourceAsync().GetAwaiter().GetResult();
                        }
                        catch
                        {
                            // If reading the source fails, the window stays open and retorno stays
                            // empty unless a later load succeeds.
                            return;
                        }

                        if (captcha.IsDisposed) return;

                        // The form must be closed on its UI thread; from the pool task
                        // InvokeRequired is true, so Close is queued with BeginInvoke.
                        if (captcha.InvokeRequired)
                            captcha.BeginInvoke((Action)(() => captcha.Close()));
                        else
                            captcha.Close();
                    });
                };

                // Blocks until the window closes, either from the load handler after a capture or
                // by the user.
                captcha.ShowDialog();
            }
            // With nothing captured, model stays null and the caller substitutes an empty model.
            if(!string.IsNullOrWhiteSpace(retorno))  LerDadosHtmlString(retorno, cnpj);
            return model;
        }

        /// <summary>
        /// URL pública de consulta do CNPJ (cnpjreva), usada quando a URL configurada
        /// está vazia ou aponta para a página de solicitação.
        /// </summary>
        private static string NormalizarUrlConsulta(string urlConsulta)
        {
            // Example: blank config gives the default page; a URL containing
            // "cnpjreva_solicitacao" in any letter case also gives the default page; anything else
            // is used trimmed.
            if (string.IsNullOrWhiteSpace(urlConsulta)) return UrlConsultaReceita;
            if (urlConsulta.IndexOf("cnpjreva_solicitacao", StringComparison.OrdinalIgnoreCase) >= 0)
                return UrlConsultaReceita;

            return urlConsulta.Trim();
        }

        /// <summary>
        /// Indica que a página carregada é o comprovante.
        /// </summary>
        private static bool UrlContemDadosComprovante(string urlAtual, string urlDados)
        {
            // A null URL is treated as empty and lowercased, so both tests ignore case. Any URL
            // containing "/comprovante" matches even when urlDados is blank.
            var atual = (urlAtual ?? string.Empty).ToLowerInvariant();
            if (atual.Contains("/comprovante")) return true;
            if (string.IsNullOrWhiteSpace(urlDados)) return false;

            return atual.Contains(urlDados.ToLowerInvariant().Trim());
        }

        public List<String> CaracteresEspeciaisRemovidos
        {
            // A new list is built on each read; entries are removed in this order from the
            // stripped text in lerValorHtml.
            get => new List<string>
            {
                Convert.ToChar(9).ToString(),
                Convert.ToChar(10).ToString(),
                Convert.ToChar(13).ToString(),
                "&nbsp;",
                "  ",
                "<b>MATRIZ</b>",
                "<b>FILIAL</b>",
                "\r",
                "\n",
                "\t"
            };
        }

        /// <summary>
        /// Strips the whole html on every call, searches for campo from index i, and takes the text
        /// between the end of the label and the next "[/b]" marker. Example: stripped text "NOME
        /// EMPRESARIAL[b]EMPRESA X[/b]" with campo "NOME EMPRESARIAL" yields "[b]EMPRESA X", which
        /// becomes "EMPRESA X" once the markers are removed. property is written only when both the
        /// label and a following "[/b]" are found.
        /// </summary>
        public int lerValorHtml(String html, String campo, ref String property, int i = 0) {
            //Verifica campo
            var htmlStriped = StripHtml(html);
            CaracteresEspeciaisRemovidos.ForEach(c => {
                htmlStriped = htmlStriped.Replace(c, string.Empty);
            });
            int posicao = htmlStriped.IndexOf(campo, i);
            if (posicao >= 0) {
                //Set Posição Final campo:
                int posicaoFinal = htmlStriped.IndexOf("[/b]", posicao);
                if (posicaoFinal >= 0) {
                    // The window can run past the value into the next section. It is cut at the
                    // earliest other known label while the markers still keep labels apart from
                    // the values glued to them.
                    var parseado = TruncarAntesDoProximoRotulo(htmlStriped.Substring(posicao + campo.Length, posicaoFinal - posicao - campo.Length), campo);
                    property = SafeTags(parseado, true)
                        .Replace("\"", string.Empty).Replace(campo, string.Empty).Trim();
                }
            }
            // Returns where the label starts, so the next search begins there; when not found it
            // returns i unchanged and the next label is searched from the same point.
            return posicao >= 0 ? posicao : i;
        }

        /// <summary>
        /// Entities are decoded first, then bold and break tags become bracket markers so the
        /// generic tag regex does not remove them. Every remaining tag is then dropped, tabs and
        /// line breaks are deleted, and runs of spaces or non-breaking spaces collapse to a single
        /// space.
        /// </summary>
        private String StripHtml(string text)
        {
            // &amp; becomes "*", so an ampersand in a name comes back as an asterisk.
            var compareText = text.Replace("&nbsp;", string.Empty)
                .Replace("&amp;", "*")
                .Replace("&lt;", "<")
                .Replace("&gt;", ">");
            compareText = SafeTags(compareText,false);
            // The lazy (.|\n) form lets a tag that spans line breaks be removed as one match.
            compareText = Regex.Replace(compareText, "<(.|\n)*?>", string.Empty);

            compareText = compareText.Replace("\t","");
            compareText = Regex.Replace(compareText, @"[\r\n]+", "");
            compareText = System.Text.RegularExpressions.Regex.Replace(compareText, "[ \u00A0]+", " ");
            return compareText;
        }
        /// <summary>
        /// With clear false, only the exact lowercase forms "&lt;b&gt;", "&lt;/b&gt;" and
        /// "&lt;br&gt;" become markers; other spellings such as "&lt;br/&gt;" are removed later as
        /// ordinary tags. With clear true, the markers are deleted.
        /// </summary>
        private String SafeTags(string text, bool clear)
        {
            if (clear) return text.Replace("[/b]", string.Empty).Replace("[b]", string.Empty).Replace("[br]",string.Empty);
            else return text.Replace("</b>", "[/b]").Replace("<b>", "[b]").Replace("<br>","[br]");
        }

        /// <summary>
        /// Converte o texto do comprovante retornado pelo site da Receita Federal.
        /// Cada rótulo é procurado a partir da posição do rótulo anterior.
        /// </summary>
        /// <param name="html">Conteúdo da página do comprovante.</param>
        /// <param name="cnpjInformado">CNPJ da consulta, usado quando o label não traz o número.</param>
        private void LerDadosHtmlString(string html, String cnpjInformado)
        {
            if (string.IsNullOrWhiteSpace(html)) return;

            // Each local starts as its label text and is passed both as campo and by ref, so after
            // its call it holds the parsed value. The calls follow the comprovante order because
            // each search starts at the previous label's position. This is what keeps "NÚMERO"
            // from matching inside "NÚMERO DE INSCRIÇÃO", which comes earlier.
            String c = ClsConsultaCadastroComprovanteRotulos.Cnpj;
            String e = ClsConsultaCadastroComprovanteRotulos.RazaoSocial;
            String i = ClsConsultaCadastroComprovanteRotulos.NomeFantasia;
            String s = ClsConsultaCadastroComprovanteRotulos.Porte;
            String x = ClsConsultaCadastroComprovanteRotulos.Logradouro;
            String @as = ClsConsultaCadastroComprovanteRotulos.Numero;
            String at = ClsConsultaCadastroComprovanteRotulos.Complemento;
            String au = ClsConsultaCadastroComprovanteRotulos.Cep;
            String av = ClsConsultaCadastroComprovanteRotulos.Bairro;
            String aw = ClsConsultaCadastroComprovanteRotulos.Municipio;
            String ax = ClsConsultaCadastroComprovanteRotulos.Uf;
            String ay = ClsConsultaCadastroComprovanteRotulos.Email;
            String az = ClsConsultaCadastroComprovanteRotulos.Telefone;

            // Documento extraído do comprovante (prioridade sobre o CNPJ digitado na consulta)
            int posicao = lerValorHtml(html, c, ref c, 0);
            posicao = lerValorHtml(html, e, ref e, posicao);
            posicao = lerValorHtml(html, i, ref i, posicao);
            posicao = lerValorHtml(html, s, ref s, posicao);
            posicao = lerValorHtml(html, x, ref x, posicao);
            posicao = lerValorHtml(html, @as, ref @as, posicao);
            posicao = lerValorHtml(html, at, ref at, posicao);
            posicao = lerValorHtml(html, au, ref au, posicao);
            posicao = lerValorHtml(html, av, ref av, posicao);
            posicao = lerValorHtml(html, aw, ref aw, posicao);
            posicao = lerValorHtml(html, ax, ref ax, posicao);
            posicao = lerValorHtml(html, ay, ref ay, posicao);
            lerValorHtml(html, az, ref az, posicao);

            // The result is ignored; if no UF can be parsed, UF keeps default(TUf).
            TryParseUfComprovante(ax, out TUf ufContribuinte);

            // Looks the city up by its name and state abbreviation; when none is found, CMun is
            // left empty.
            var cidadeResolvida = ClsNFeFramework.GetInstancia()
                .GetCidadeByDescricaoSiglaEstado(aw.Trim(), ax.Trim());

            // CEP is formatted only when the parsed text contains digits. CStat "111" is the same
            // status the web-service route treats as a found registration.
            model = new ClsConsultaCadastroModel
            {
                CpfCnpj = ClsConsultaCadastroDocumento.ObterDocumentoDoComprovante(c, cnpjInformado),
                CEP = string.IsNullOrWhiteSpace(ClsStatica.ExtrairNumeros(au)) ? string.Empty : ClsStatica.FormatarCEP(au),
                UF = ufContribuinte,
                XBairro = av.Trim(),
                XCpl = at.Trim(),
                Nro = @as.Trim(),
                XFant = i.Trim(),
                XNome = e.Trim(),
                XLgr = x.Trim(),
                XMun = aw.Trim(),
                CMun = cidadeResolvida == null ? string.Empty : cidadeResolvida.CodigoCidade.ToString(),
                CStat = "111",
            };
        }

        /// <summary>
        /// Converte a UF lida do comprovante, aceitando a sigla isolada dentro do texto.
        /// </summary>
        private static bool TryParseUfComprovante(string ufParseada, out TUf ufEnum)
        {
            // Enum.TryParse with ignoreCase accepts the abbreviation in any case (and, as with any
            // enum, a numeric string). The regex fallback takes the first standalone
            // two-uppercase-letter word, so a value such as "RS *****" gives RS.
            ufEnum = default(TUf);
            if (string.IsNullOrWhiteSpace(ufParseada)) return false;

            ufParseada = ufParseada.Trim();
            if (Enum.TryParse(ufParseada, true, out ufEnum)) return true;

            var match = System.Text.RegularExpressions.Regex.Match(ufParseada, @"\b([A-Z]{2})\b");
            if (match.Success && Enum.TryParse(match.Groups[1].Value, true, out ufEnum))
                return true;

            return false;
        }

        /// <summary>
        /// Remove o rótulo da próxima seção e qualquer valor grudado que a janela do
        /// parser por HTML engole quando o texto do campo não tem tag de fechamento logo depois.
        /// </summary>
        private static string TruncarAntesDoProximoRotulo(string valor, string rotuloAtual)
        {
            // Example: for LOGRADOURO the window "[b]RUA A NÚMERO 10" is cut at "NÚMERO", leaving
            // "[b]RUA A ". The current label is skipped so its own text never cuts the value. The
            // letter lookarounds stop "UF" from matching inside a word such as "SUFIXO".
            if (string.IsNullOrEmpty(valor)) return valor;

            var posicaoCorte = valor.Length;
            foreach (var rotulo in ClsConsultaCadastroComprovanteRotulos.Todos)
            {
                if (string.Equals(rotulo, rotuloAtual, StringComparison.OrdinalIgnoreCase))
                    continue;

                var achado = Regex.Match(valor, @"(?<!\p{L})" + Regex.Escape(rotulo) + @"(?!\p{L})", RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);
                var posicao = achado.Success ? achado.Index : -1;
                if (posicao >= 0 && posicao < posicaoCorte)
                    posicaoCorte = posicao;
            }

            return valor.Substring(0, posicaoCorte);
        }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }

    internal class ClsConsultaCadastroWebService : IDisposable
    {
        /// <summary>
        /// IE must not be null, since Replace is called on it directly; CNPJ and CPF go through
        /// RemoverMascara instead.
        /// </summary>
        public ClsConsultaCadastroModel BuscarInformacoes(String CNPJ, String CPF, String IE, ICidade cidade)
        {
            string documento = string.Empty;
            string ie = string.Empty;

            ClsConsultaCadastroModel model = new ClsConsultaCadastroModel();
            XmlDocument xmlResult = new XmlDocument();
            // The endpoint is chosen from the city with layout version 4.00 and the NFe model;
            // timeout and configuration are passed as null.
            ClsWebServiceCadConsultaCadastro webservice = ClsWebServiceCadConsultaCadastro.Get(
                                                                                                pCidade: cidade, 
                                                                                                pVersao: "4.00",
                                                                                                pTimeout: null, 
                                                                                                pConfigWebService: null, 
                                                                                                pModelo: GarriLor.NotaFiscal.EnumModeloNF.NFe
                                                                                            );
            CNPJ = ClsConsultaCadastroDocumento.RemoverMascara(CNPJ);
            CPF = ClsConsultaCadastroDocumento.RemoverMascara(CPF);
            IE = IE.Replace(".", "").Replace("/", "").Replace("-", "");

            XmlDocument xmlDoc = new XmlDocument();
            // Builds ConsCad version 2.00 in the NFe namespace with xServ CONS-CAD, the city's UF,
            // and each of CNPJ, CPF and IE that is non-empty. If both CNPJ and CPF are given, both
            // elements are sent and documento ends up holding the CPF.
            var ConsCad = xmlDoc.CreateElement("ConsCad", "http://www.portalfiscal.inf.br/nfe").Apply(consCad =>
            {
                consCad.Attributes.Append(xmlDoc.CreateAttribute("versao").Apply(it => it.InnerXml = "2.00"));
                consCad.AppendChild(xmlDoc.CreateElement("infCons").Apply(infCons =>
                    {
                        infCons.AppendChild(xmlDoc.CreateElement("xServ").Apply(it => it.InnerXml = "CONS-CAD"));
                        infCons.AppendChild(xmlDoc.CreateElement("UF").Apply(it => it.InnerXml = cidade.SiglaEstado));
                        if (CNPJ != "") {
                            documento = CNPJ;
                            infCons.AppendChild(xmlDoc.CreateElement("CNPJ").Apply(it => it.InnerXml = CNPJ)); 
                        }
                        if (CPF != "") {
                            documento = CPF;
                            infCons.AppendChild(xmlDoc.CreateElement("CPF").Apply(it => it.InnerXml = CPF));
                        }
                        if (IE != "") {
                            infCons.AppendChild(xmlDoc.CreateElement("IE").Apply(it => it.InnerXml = IE)); 
                        }
                    })
                );
            });

            // Wraps ConsCad in consultaCadastro and nfeDadosMsg under the CadConsultaCadastro4
            // namespace; this wrapper is sent as root only for the state listed below.
            XmlElement consultaCadastro = xmlDoc.CreateElement("consultaCadastro", "http://www.portalfiscal.inf.br/nfe/wsdl/CadConsultaCadastro4").Apply(consultaCadastro =>
            {
                consultaCadastro.AppendChild(xmlDoc.CreateElement("nfeDadosMsg").Apply(nfeDadosMsg => nfeDadosMsg.AppendChild(ConsCad)));
            });

            xmlDoc.AppendChild(xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", null));
            //Quando a UF do estado solicitado não for a mesma do estado do xml passado dentro da mensagem, precisa usar o namespace da consultacadastro
            xmlDoc.AppendChild(new List<string> { "MT" }.Exists((it) => it == cidade.SiglaEstado) ? consultaCadastro : ConsCad);

            //RemoverNamespace do conjunto.
            string cadxml = xmlDoc.InnerXml.Replace(" xmlns=\"\"", "");
            //Carrega o conteúdo para enviar no caso da mensagem.
            xmlResult.LoadXml(cadxml);
            //Recupera a resposta dos dados inseridos
            string xmlRetConsCad = webservice.CadConsultaCadastro(xmlResult).OuterXml;

            //Deserializa a mensagem de resposta
            XmlDocument a = new XmlDocument().Apply(it=>it.LoadXml(xmlRetConsCad));
            // Binds the prefix "ns" so the XPath queries can reach elements in the NFe default
            // namespace.
            var nsmgr = new XmlNamespaceManager(a.NameTable);
            nsmgr.AddNamespace("ns", "http://www.portalfiscal.inf.br/nfe");
            // The three date nodes are dropped before deserializing into TRetConsCad, so those
            // fields keep their defaults in the result. DUltSit on the model is then always
            // default(DateTime).
            // dIniAtiv is kept as text first, one per infCad in the order of the response.
            var datasIniAtiv = a.SelectNodes("//ns:infCad", nsmgr).Cast<XmlNode>().Select(it => it.SelectSingleNode("ns:dIniAtiv", nsmgr)?.InnerText).ToList();
            // SelectSingleNode returns the first match in document order, so each of these lines
            // acts on the first node of that name in the reply.
            a.SelectSingleNode("//ns:dIniAtiv", nsmgr).Delete();
            a.SelectSingleNode("//ns:dUltSit", nsmgr).Delete();
            a.SelectSingleNode("//ns:dBaixa", nsmgr).Delete();
            var cadRetConsCad = ClsDeserealizar.DeserializarStrXml<TRetConsCad>(a.InnerXml);

            //Retorna que cadastro que tenha mais de um cadastro com a IE
            if (cadRetConsCad.infCons.cStat == "112")
            {
                // Status 112 means several registrations came back; the user picks one in the
                // form, and the event stores its IE. Closing the form without picking leaves ie
                // empty.
                FrmSelecionaRegistro frm = new FrmSelecionaRegistro(cadRetConsCad.infCons.infCad);
                frm.btnInAltClick_user += (inscricaoEstadual, e1) =>
                {
                    ie = (string)inscricaoEstadual;
                };
                frm.ShowDialog();
            }

            // Status 111 copies cStat and xMotivo. Any other status with an IE chosen (only
            // possible after 112) is reported as 111 with an empty reason. Any other status
            // without a choice returns a model holding only cStat and xMotivo.
            if (cadRetConsCad.infCons.cStat != "111")
            {
                if (ie == string.Empty)
                {
                    model.CStat = cadRetConsCad.infCons.cStat;
                    model.XMotivo = cadRetConsCad.infCons.xMotivo;
                    return model;
                }
                else {
                    model.CStat = "111";
                    model.XMotivo = string.Empty;
                }
            }
            else {
                model.CStat = cadRetConsCad.infCons.cStat;
                model.XMotivo = cadRetConsCad.infCons.xMotivo;
            }

            // An empty ie takes the first entry; otherwise the entry with that exact IE. No match
            // raises an exception instead of returning a partial model.
            var infCad = ObtemInfCad(cadRetConsCad.infCons.infCad, ie);
            if (infCad == null) throw new Exception("Contribuinte não encontrado");
            model.IE = infCad.IE;
            model.CpfCnpj = documento;
            model.UF = infCad.UF;
            model.CSit = infCad.cSit;
            model.IndCredNFE = infCad.indCredNFe;
            model.IndCredCTe = infCad.indCredCTe;
            model.XNome = infCad.xNome;
            model.XFant = infCad.xFant;
            model.XRegApur = infCad.xRegApur;
            model.CNAE = infCad.CNAE;
            // Uses the chosen entry's index in the deserialized array to pick its date text, which
            // relies on that array keeping the same order as the infCad nodes in the reply.
            model.DIniAtiv = datasIniAtiv[Array.IndexOf(cadRetConsCad.infCons.infCad, infCad)];
            model.DUltSit = infCad.dUltSit;
            // ender is optional; without it the address fields stay null, and CMun can still be
            // filled by the lookup below.
            if (infCad.ender != null) { 
                model.CEP = infCad.ender.CEP;
                model.CMun = infCad.ender.cMun;
                model.Nro= infCad.ender.nro;
                model.XBairro = infCad.ender.xBairro;
                model.XCpl = infCad.ender.xCpl;
                model.XLgr = infCad.ender.xLgr;
                model.XMun = infCad.ender.xMun;
            }
            // Falls back to a city lookup by name within the consulted city's state, taking the
            // first match; CMun becomes null if there is none.
            if (string.IsNullOrWhiteSpace(model.CMun) && !string.IsNullOrWhiteSpace(model.XMun))
            {
                model.CMun = ClsNFeFramework.GetInstancia()
                    .GetCidades(model.XMun, cidade.SiglaEstado)
                    .FirstOrDefault()?.CodigoCidade.ToString();
            }
            return model;
        }
        /// <summary>
        /// Uses an exact, case-sensitive IE comparison; returns null if there is no match or the
        /// array is empty.
        /// </summary>
        private TRetConsCadInfConsInfCad ObtemInfCad(TRetConsCadInfConsInfCad[] infCad, String ie) {
            if (ie == string.Empty)
            {
                return infCad.FirstOrDefault();
            }
            else {
                return infCad.Where(x=> x.IE == ie).FirstOrDefault();
            }
         }
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Holds the result for both routes. The site route fills only name, trade name, address, CEP,
    /// UF, document and CStat. In this file, neither route sets TipoCadastro or TipoPessoa.
    /// </summary>
    public class ClsConsultaCadastroModel
    {
        private Type tipocadastro;
        private QualaRio.Cliente.TipoPessoa tipoPessoa;
        private String cStat;
        private String xMotivo;
        private String cpfCnpj;
        private String ie;
        private TUf uf;
        private String xNome;
        private String xFant;
        private TRetConsCadInfConsInfCadCSit cSit;
        private TRetConsCadInfConsInfCadIndCredNFe indCredNFE;
        private TRetConsCadInfConsInfCadIndCredCTe indCredCTe;
        private String xRegApur;
        private String cnae;
        /// <summary>
        /// Kept as the raw text from the reply, not parsed as a date.
        /// </summary>
        private String dIniAtiv;
        /// <summary>
        /// A non-nullable DateTime, so an unset value reads as DateTime.MinValue.
        /// </summary>
        private DateTime dUltSit;
        private string xLgr;
        private string nro;
        private string xCpl;
        private string xBairro;
        private string cMun;
        private string xMun;
        private string cep;

        public Type TipoCadastro { get => tipocadastro; set => tipocadastro = value; }
        public QualaRio.Cliente.TipoPessoa TipoPessoa { get => tipoPessoa; set => tipoPessoa = value; }
        public string CStat { get => cStat; set => cStat = value; }
        public string XMotivo { get => xMotivo; set => xMotivo = value; }
        public string CpfCnpj { get => cpfCnpj; set => cpfCnpj = value; }
        public string IE { get => ie; set => ie = value; }
        public TUf UF { get => uf; set => uf = value; }
        public string XNome { get => xNome; set => xNome = value; }
        public string XFant { get => xFant; set => xFant = value; }
        public TRetConsCadInfConsInfCadCSit CSit { get => cSit; set => cSit = value; }
        public TRetConsCadInfConsInfCadIndCredNFe IndCredNFE { get => indCredNFE; set => indCredNFE = value; }
        public TRetConsCadInfConsInfCadIndCredCTe IndCredCTe { get => indCredCTe; set => indCredCTe = value; }
        public string XRegApur { get => xRegApur; set => xRegApur = value; }
        public string CNAE { get => cnae; set => cnae = value; }
        public string DIniAtiv { get => dIniAtiv; set => dIniAtiv = value; }
        public DateTime DUltSit { get => dUltSit; set => dUltSit = value; }
        public string XLgr { get => xLgr; set => xLgr = value; }
        public string Nro { get => nro; set => nro = value; }
        public string XCpl { get => xCpl; set => xCpl = value; }
        public string XBairro { get => xBairro; set => xBairro = value; }
        public string CMun { get => cMun; set => cMun = value; }
        public string XMun { get => xMun; set => xMun = value; }
        public string CEP { get => cep; set => cep = value; }
    }
}
