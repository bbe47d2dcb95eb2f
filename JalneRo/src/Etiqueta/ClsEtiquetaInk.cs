/*
 * Holds a label template: a text body with placeholder tags, plus page and layout settings. It
 * also fills those placeholders from a product and stores templates in the etiqueta table through
 * the shared PostgreSQL instance. GetConteudo first rejects templates whose tags the product
 * cannot fill. It then swaps the fixed tags with plain string replacement. Last, it resolves the
 * four parameterized tags with regexes, and each of those helpers recurses until no match remains.
 * Save inserts and keeps the new id, Update writes another instance's values under that instance's
 * id, Delete removes by this id, and the static Get rebuilds every row.
 */
using EtiquetasFramework;
using JalneRo.Cadastros.DescontoCondicional;
using JalneRo.Padroes;
using Npgsql;
using static FenvoVex.ClsStatica;
using NpgsqlTypes;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;

namespace JalneRo.Etiqueta
{
    /// <summary>
    /// One instance is one stored template. _id stays 0 until Save assigns the generated key or Get
    /// or the full constructor supplies it.
    /// </summary>
    public class ClsEtiquetaInk
    {
        /// <summary>
        /// Tags without a "(.*?)" group are matched literally by String.Replace. Each one ends in
        /// "}", so "{preco_venda}" can never match inside "{preco_venda_condicional{...}}".
        /// </summary>
        public const String TagDescricaoProduto = "{descricao_produto}";
        public const String TagDescricaoResumidaProduto = "{descricao_resumida_produto}";
        public const String TagCodigoProduto = "{codigo_produto}";
        public const String TagCodigoBarras = "{codigo_barras}";
        public const String TagUnidadeProduto = "{unidade_produto}";
        public const String TagPrecoVenda = "{preco_venda}";
        public const String TagFornecedor = "{fornecedor}";
        public const String TagDescontoMaximo = "{desconto_maximo}";
        public const String TagPrecoMinimo = "{preco_minimo}";
        /// <summary>
        /// Used as a regex pattern. Braces that do not form a quantifier are matched literally by
        /// .NET, and the lazy group captures the text up to the first "}}". For example,
        /// "{preco_parcelado{3}}" captures "3".
        /// </summary>
        public const String TagPrecoParcelado = "{preco_parcelado{(.*?)}}";
        public const String TagPrecoUnidadeFundamentalMedida = "{preco_unidade_medida}";
        public const String TagUnidadeFundamentalMedida = "{unidade_medida}";
        /// <summary>
        /// Regex pattern. The captured text is looked up as an EnumTipoPagamento value to pick
        /// which conditional price is printed.
        /// </summary>
        public const String TagPrecoVendaCondicional = "{preco_venda_condicional{(.*?)}}";
        /// <summary>
        /// Regex pattern. The captured text selects which conditional discount percentage is
        /// printed.
        /// </summary>
        public const String TagDescontoCondicional = "{desconto_condicional{(.*?)}}";
        public const String TagLocalizacaoPrincipalPrimeiroSetorEstoque = "{localizacao_principal_produto}";
        /// <summary>
        /// Regex pattern. The captured text selects which minimum quantity for the conditional
        /// discount is printed.
        /// </summary>
        public const String TagQtdMinimaDescontoCondicional = "{qtd_minima_desconto_condicional{(.*?)}}";
        public const String TagPesoProduto = "{peso_produto}";
        public const String TagAplicacaoProduto = "{aplicacao_produto}";
        public const String TagDataImpressao = "{data_impressao}";

        private long _id = 0;
        private String _nome = "";
        private String _descricao = "";
        private String _conteudo = "";
        /// <summary>
        /// Starts as a fresh config so Validar and Save have settings even after the parameterless
        /// constructor. Config's setter accepts null, and Validar rejects that.
        /// </summary>
        private ClsEtiquetaConfig _config = new ClsEtiquetaConfig();
        private Boolean _exibirBorda = false;
        private Boolean _exibirImagemCodBarras = false;
        /// <summary>
        /// The barcode image size is written to the database only while _exibirImagemCodBarras is
        /// true. Otherwise the size is sent without a value and reads back as 0.
        /// </summary>
        private decimal _alturaImagemCodBarras = 0;
        private decimal _larguraImagemCodBarras = 0;

        public String Nome
        {
            get
            {
                return _nome;
            }

            set
            {
                _nome = value;
            }
        }

        public String Descricao
        {
            get
            {
                return _descricao;
            }

            set
            {
                _descricao = value;
            }
        }

        public String Conteudo
        {
            get
            {
                return _conteudo;
            }

            set
            {
                _conteudo = value;
            }
        }

        public ClsEtiquetaConfig Config
        {
            get
            {
                return _config;
            }

            set
            {
                _config = value;
            }
        }

        /// <summary>
        /// Transparent means "no background" in storage (a null cor_fundo). For on-screen display
        /// it is shown as white.
        /// </summary>
        public Color CorDisplay => _config.CorFundo == Color.Transparent ? Color.White : _config.CorFundo;

        /// <summary>
        /// Builds the column size for display, e.g. width 50 and height 30 give "50 x 30".
        /// </summary>
        public String Tamanho => _config.LarguraColuna.ToString() + " x " + _config.AlturaColuna.ToString();

        public Boolean ExibirBorda
        {
            get
            {
                return _exibirBorda;
            }

            set
            {
                _exibirBorda = value;
            }
        }

        public Boolean ExibirImagemCodBarras
        {
            get
            {
                return _exibirImagemCodBarras;
            }

            set
            {
                _exibirImagemCodBarras = value;
            }
        }

        public decimal AlturaImagemCodBarras
        {
            get
            {
                return _alturaImagemCodBarras;
            }

            set
            {
                _alturaImagemCodBarras = value;
            }
        }

        public decimal LarguraImagemCodBarras
        {
            get
            {
                return _larguraImagemCodBarras;
            }

            set
            {
                _larguraImagemCodBarras = value;
            }
        }

        /// <summary>
        /// Leaves every field at its initializer: id 0, empty strings, a new config and no border
        /// or barcode image.
        /// </summary>
        public ClsEtiquetaInk()
        {

        }

        /// <summary>
        /// Takes every field directly, including the config reference itself. This is the
        /// constructor used by Get and Clone.
        /// </summary>
        public ClsEtiquetaInk(long pId, String pNome, String pDescricao, String pConteudo, ClsEtiquetaConfig pConfig, Boolean pExibirBorda,
            Boolean pExibirImagemCodBarras, decimal pAlturaImagemCodBarras, decimal pLarguraImagemCodBarras)
        {
            this._id = pId;
            this._nome = pNome;
            this._descricao = pDescricao;
            this._conteudo = pConteudo;
            this._config = pConfig;
            this._exibirBorda = pExibirBorda;
            this._exibirImagemCodBarras = pExibirImagemCodBarras;
            this._alturaImagemCodBarras = pAlturaImagemCodBarras;
            this._larguraImagemCodBarras = pLarguraImagemCodBarras;
        }

        /// <summary>
        /// Builds a new ClsEtiquetaConfig from the 15 stored values. Changes to the clone's layout
        /// therefore do not reach this instance's config object. The id is kept, so an Update with
        /// the clone still targets the same row.
        /// </summary>
        public ClsEtiquetaInk Clone()
        {
            return new ClsEtiquetaInk(this._id, this._nome, this._descricao, this._conteudo,
                new ClsEtiquetaConfig(this._config.NumeroColunas, this._config.LarguraColuna, this._config.AlturaColuna, this._config.EspacamentoEntreColuna, this._config.EspacamentoEntreLinha, this._config.MargemSuperior, this._config.MargemInferior, this._config.MargemEsquerda, this._config.MargemDireita,
                 this._config.LarguraPagina, this._config.AlturaPagina, this._config.AlturaImagem, this._config.MargemEtiqueta, this._config.CorFundo, this._config.DisplayEtiqueta),
                 this._exibirBorda, this._exibirImagemCodBarras, this._alturaImagemCodBarras, this._larguraImagemCodBarras);
        }

        public long GetId()
        {
            return this._id;
        }

        /// <summary>
        /// Returns the template body with every known tag filled for the given product, or "" when
        /// Conteudo is null. It throws when the template uses a tag the product has no value for.
        /// </summary>
        public String GetConteudo(ClsEtiquetaInkProduto pProduto)
        {
            String retorno = "";

            if (this.Conteudo != null)
            {
                retorno = this.Conteudo;

                // These checks run before any replacement, so a missing value aborts with a
                // message naming the product instead of printing an empty field. They only fire
                // when the tag is actually present.
                if (retorno.Contains(TagUnidadeFundamentalMedida) && pProduto.GetProduto().UnidadeFundamental == null)
                    throw new Exception(String.Format("A etiqueta selecionada possui o campo 'Unidade de medida' e o produto '{0}' não possui valor para este campo.", pProduto.GetProduto().CodigoEDescricao));

                if (retorno.Contains(TagPrecoUnidadeFundamentalMedida) && pProduto.GetProduto().FatorConversaoUnidadeFundamental == null)
                    throw new Exception(String.Format("A etiqueta selecionada possui o campo 'Preço por unidade de medida' e o produto '{0}' não possui valor para o campo 'Fator de conversão'.", pProduto.GetProduto().CodigoEDescricao));

                // The lowest price allowed by the product's maximum discount. For example,
                // PrecoVenda 50.00 and PercDesconto 10 give 50 − 5 = 45.00.
                decimal precoMinimo = pProduto.GetProduto().PrecoVenda - pProduto.GetProduto().PrecoVenda * pProduto.GetProduto().PercDesconto / 100;

                // Every Replace argument is evaluated even when its tag is absent. That is why the
                // UnidadeFundamental and FatorConversao arguments guard against null themselves.
                // The per-unit price divides the sale price by the conversion factor and rounds to
                // even, then formats as currency in the current culture. For example, 12.00 / 0.5
                // = 24.00. The "/" in the date format is the culture's date separator.
                retorno = retorno.Replace(TagCodigoProduto, pProduto.GetProduto().Codigo)
                    .Replace(TagCodigoBarras, pProduto.CodBarrasDisplay)
                    .Replace(TagDescricaoProduto, pProduto.Descricao)
                    .Replace(TagPesoProduto, pProduto.GetProduto().Peso.ToString())
                    .Replace(TagDescricaoResumidaProduto, !String.IsNullOrWhiteSpace(pProduto.GetProduto().DescricaoResumida) ? pProduto.GetProduto().DescricaoResumida : pProduto.Descricao)
                    .Replace(TagUnidadeProduto, pProduto.DescricaoUnidade)
                    .Replace(TagPrecoVenda, pProduto.GetProduto().PrecoVenda.ToString("0.00"))
                    .Replace(TagFornecedor, pProduto.GetProduto().NomeFornecedor)
                    .Replace(TagDescontoMaximo, pProduto.GetProduto().PercDesconto.ToString("0.00"))
                    .Replace(TagPrecoMinimo, precoMinimo.ToString("0.00"))
                    .Replace(TagUnidadeFundamentalMedida, pProduto.GetProduto().UnidadeFundamental == null ? "" : pProduto.GetProduto().UnidadeFundamental.Descricao)
                    .Replace(TagPrecoUnidadeFundamentalMedida, pProduto.GetProduto().FatorConversaoUnidadeFundamental == null ? "" : String.Format("{0:C}", Decimal.Round(pProduto.GetProduto().PrecoVenda / (decimal)pProduto.GetProduto().FatorConversaoUnidadeFundamental, 2, MidpointRounding.ToEven)))
                    .Replace(TagLocalizacaoPrincipalPrimeiroSetorEstoque, pProduto.DescricaoLocalizacaoPrincipalPrimeiroSetorEstoque)
                    .Replace(TagAplicacaoProduto, pProduto.GetProduto().Aplicacao)
                    .Replace(TagDataImpressao, DateTime.Now.ToString("dd/MM/yyyy"));

                // The parameterized tags run after the fixed ones and in this order. Each helper
                // consumes all occurrences of its own tag before the next helper runs.
                retorno = ReplaceTagPrecoParcelado(pProduto, retorno);
                retorno = ReplaceTagDescontoCondicional(pProduto, retorno);
                retorno = ReplaceTagPrecoVendaCondicional(pProduto, retorno);
                retorno = ReplaceTagQtdMinimaDescontoCondicional(pProduto, retorno);
            }

            return retorno;
        }

        /// <summary>
        /// Resolves "{qtd_minima_desconto_condicional{X}}" one distinct match at a time. The
        /// replacement uses the minimum quantity for the payment mode that X maps to. When the
        /// chosen mode's conditional discount percentage is zero, the whole call throws.
        /// </summary>
        private String ReplaceTagQtdMinimaDescontoCondicional(ClsEtiquetaInkProduto pProduto, String pConteudo)
        {
            Regex rgx = new Regex(TagQtdMinimaDescontoCondicional);
            // Match returns only the first occurrence. Later ones, with the same or a different
            // argument, are handled by the recursive call at the end.
            Match m = rgx.Match(pConteudo);

            if (m.Success)
            {
                EnumTipoPagamento? select = null;
                string valor = m.Groups[1].ToString();
                // The captured argument is looked up through ClsEnums.Find and cast to a nullable
                // enum. Anything that does not come back as APrazo or AVista falls to the default
                // branch.
                select = (EnumTipoPagamento?)ClsEnums.Find(typeof(EnumTipoPagamento), valor, false);

                bool errorCondition = false;

                // Each branch replaces the full matched text, so every identical copy of this tag
                // is filled at once. The zero-percentage test decides whether a quantity is
                // considered to exist for that mode.
                switch (select)
                {
                    case EnumTipoPagamento.APrazo:
                        errorCondition = pProduto.DescontoCondicionalPercentualAprazo == 0;
                        pConteudo = pConteudo.Replace(m.Groups[0].ToString(), pProduto.QtdMinimaDescontoAprazoAtual.ToString());
                        break;
                    case EnumTipoPagamento.AVista:
                        errorCondition = pProduto.DescontoCondicionalPercentualAvista == 0;
                        pConteudo = pConteudo.Replace(m.Groups[0].ToString(), pProduto.QtdMinimaDescontoAvistaAtual.ToString());
                        break;
                    // Covers a null lookup result or any other enum value, and uses the general
                    // (mode-less) discount fields.
                    default:
                        errorCondition = pProduto.DescontoCondicionalPercentual == 0;
                        pConteudo = pConteudo.Replace(m.Groups[0].ToString(), pProduto.QtdMinimaDescontoAtual.ToString());
                        break;
                }

                // The check comes after the Replace, but throwing discards the partially filled
                // text. The message names the mode's description, or a fixed "no payment mode"
                // text when the lookup gave null.
                if (errorCondition)
                    throw new Exception(String.Format("A etiqueta selecionada possui o campo 'Qtd mínima - {0}' e o produto '{1}' não possui valor para este campo.",
                        select == null ? " (Sem Forma pagamento)" : " (" + ClsEnums.ObterDescricao(select) + ")", pProduto.GetProduto().CodigoEDescricao));

                // Recurses on the updated text. Since every copy of the matched tag was just
                // removed, each level handles one distinct argument, and recursion stops when
                // Match fails.
                pConteudo = ReplaceTagQtdMinimaDescontoCondicional(pProduto, pConteudo);
            }

            return pConteudo;
        }

        /// <summary>
        /// Fills "{preco_parcelado{N}}" with the sale price split into N instalments. For example,
        /// PrecoVenda 100.00 with N = 3 gives 33.33. It repeats for each distinct N present in the
        /// text.
        /// </summary>
        private String ReplaceTagPrecoParcelado(ClsEtiquetaInkProduto pProduto, String pConteudo)
        {
            Regex rgx = new Regex(TagPrecoParcelado);
            Match m = rgx.Match(pConteudo);

            if (m.Success)
            {
                int vezes = 1;
                // A non-numeric argument or 0 falls back to a single instalment. This keeps the
                // division below from hitting zero and leaves "{preco_parcelado{x}}" showing the
                // full price.
                if (!int.TryParse(m.Groups[1].ToString(), out vezes) || vezes == 0)
                    vezes = 1;

                // Rounds to 2 places with banker's rounding, so an exact midpoint such as 10.125
                // becomes 10.12 rather than 10.13.
                decimal precoParcelado = decimal.Round(pProduto.GetProduto().PrecoVenda / (decimal)vezes, 2, MidpointRounding.ToEven);

                // Replaces every copy of this exact tag text, e.g. all "{preco_parcelado{3}}". A
                // "{preco_parcelado{6}}" elsewhere is left for the recursive call.
                pConteudo = pConteudo.Replace(m.Groups[0].ToString(), precoParcelado.ToString("0.00"));

                pConteudo = ReplaceTagPrecoParcelado(pProduto, pConteudo);
            }

            return pConteudo;
        }

        /// <summary>
        /// Fills "{desconto_condicional{X}}" with the conditional discount percentage for the
        /// payment mode X maps to, formatted "0.00". It throws when that percentage is zero. The
        /// lookup, branching and recursion follow ReplaceTagQtdMinimaDescontoCondicional.
        /// </summary>
        private String ReplaceTagDescontoCondicional(ClsEtiquetaInkProduto pProduto, String pConteudo)
        {
            Regex rgx = new Regex(TagDescontoCondicional);
            Match m = rgx.Match(pConteudo);

            if (m.Success)
            {
                EnumTipoPagamento? select = null;
                string valor = m.Groups[1].ToString();
                // Same enum lookup as the other conditional helpers. An unmatched argument yields
                // null and takes the general percentage in the default branch.
                select = (EnumTipoPagamento?)ClsEnums.Find(typeof(EnumTipoPagamento), valor, false);

                bool errorCondition = false;

                switch (select)
                {
                    case EnumTipoPagamento.APrazo:
                        errorCondition = pProduto.DescontoCondicionalPercentualAprazo == 0;
                        pConteudo = pConteudo.Replace(m.Groups[0].ToString(), pProduto.DescontoCondicionalPercentualAprazo.ToString("0.00"));
                        break;
                    case EnumTipoPagamento.AVista:
                        errorCondition = pProduto.DescontoCondicionalPercentualAvista == 0;
                        pConteudo = pConteudo.Replace(m.Groups[0].ToString(), pProduto.DescontoCondicionalPercentualAvista.ToString("0.00"));
                        break;
                    default:
                        errorCondition = pProduto.DescontoCondicionalPercentual == 0;
                        pConteudo = pConteudo.Replace(m.Groups[0].ToString(), pProduto.DescontoCondicionalPercentual.ToString("0.00"));
                        break;
                }

                // Here the zero test is on the same value being printed, so a template cannot show
                // a 0.00 conditional discount. The message shows "(-)" when no payment mode was
                // resolved.
                if (errorCondition)
                    throw new Exception(String.Format("A etiqueta selecionada possui o campo 'Desconto condicional{0}' e o produto '{1}' não possui valor para este campo.",
                        select == null ? " (-)" : " (" + ClsEnums.ObterDescricao(select) + ")", pProduto.GetProduto().CodigoEDescricao));

                // Each recursion removes one distinct tag text. It ends once the pattern no longer
                // matches.
                pConteudo = ReplaceTagDescontoCondicional(pProduto, pConteudo);
            }

            return pConteudo;
        }

        /// <summary>
        /// Fills "{preco_venda_condicional{X}}" with the conditional sale price for the mode X maps
        /// to. Validity is decided by that mode's discount percentage, not by the price itself.
        /// </summary>
        private String ReplaceTagPrecoVendaCondicional(ClsEtiquetaInkProduto pProduto, String pConteudo)
        {
            Regex rgx = new Regex(TagPrecoVendaCondicional);
            Match m = rgx.Match(pConteudo);

            if (m.Success)
            {
                EnumTipoPagamento? select = null;
                string valor = m.Groups[1].ToString();
                select = (EnumTipoPagamento?)ClsEnums.Find(typeof(EnumTipoPagamento), valor, false);

                bool errorCondition = false;

                // A price is printed only when the matching discount percentage is non-zero. For
                // example, with APrazo the percentage DescontoCondicionalPercentualAprazo must
                // differ from 0 before PrecoVendaCondicionalAprazo is accepted.
                switch (select)
                {
                    case EnumTipoPagamento.APrazo:
                        errorCondition = pProduto.DescontoCondicionalPercentualAprazo == 0;
                        pConteudo = pConteudo.Replace(m.Groups[0].ToString(), pProduto.PrecoVendaCondicionalAprazo.ToString("0.00"));
                        break;
                    case EnumTipoPagamento.AVista:
                        errorCondition = pProduto.DescontoCondicionalPercentualAvista == 0;
                        pConteudo = pConteudo.Replace(m.Groups[0].ToString(), pProduto.PrecoVendaCondicionalAvista.ToString("0.00"));
                        break;
                    default:
                        errorCondition = pProduto.DescontoCondicionalPercentual == 0;
                        pConteudo = pConteudo.Replace(m.Groups[0].ToString(), pProduto.PrecoVendaCondicional.ToString("0.00"));
                        break;
                }

                // As in the other helpers, the exception is raised after the replacement, and it
                // discards the text built so far.
                if (errorCondition)
                    throw new Exception(String.Format("A etiqueta selecionada possui o campo 'Preço de venda condicional{0}' e o produto '{1}' não possui valor para este campo.",
                        select == null ? " (-)" : " (" + ClsEnums.ObterDescricao(select) + ")", pProduto.GetProduto().CodigoEDescricao));

                // Each recursion removes one distinct tag text. It ends once the pattern no longer
                // matches.
                pConteudo = ReplaceTagPrecoVendaCondicional(pProduto, pConteudo);
            }

            return pConteudo;
        }

        /// <summary>
        /// Guards for Save and Update. The name and body must contain non-whitespace, a config must
        /// be present and the column count must be positive. The first failing rule throws with its
        /// own message.
        /// </summary>
        public void Validar()
        {
            if (this._nome == null || _nome.Trim().Length == 0)
                throw new Exception("Nome não informado.");
            if (this._conteudo == null || _conteudo.Trim().Length == 0)
                throw new Exception("Conteúdo não informado.");
            if (this._config == null)
                throw new Exception("Etiqueta não configurada.");

            // The effective rule is NumeroColunas greater than zero. Zero or negative column
            // counts are rejected.
            if (this._config.NumeroColunas.ToString().Length == 0 || _config.NumeroColunas <= 0)
                throw new Exception("Quantidade vertical inválida.");
        }

        /// <summary>
        /// Inserts this template as a new row and stores the generated id in _id. Calling it twice
        /// inserts two rows, because the existing id is never consulted.
        /// </summary>
        public void Save()
        {
            // Validar runs before any parameter is built. It guarantees that _nome, _conteudo and
            // _config are non-null for the Trim calls and config reads below.
            Validar();

            String queryCadastro = @"INSERT INTO etiqueta(
                    nome, 
                    descricao, 
                    numero_colunas, 
                    largura_coluna, 
                    altura_coluna, 
                    espacamento_entre_coluna, 
                    espacamento_entre_linha, 
                    margem_superior, 
                    margem_inferior, 
                    margem_esquerda, 
                    margem_direita, 
                    largura_pagina, 
                    altura_pagina, 
                    altura_imagem, 
                    margem_etiqueta, 
                    cor_fundo, 
                    display_etiqueta, 
                    conteudo,
                    exibir_borda,
                    exibir_imagem_cod_barras, 
                    altura_imagem_cod_barras,
                    largura_imagem_cod_barras)
                VALUES (
                    @nome, 
                    @descricao, 
                    @numero_colunas, 
                    @largura_coluna, 
                    @altura_coluna, 
                    @espacamento_entre_coluna, 
                    @espacamento_entre_linha, 
                    @margem_superior, 
                    @margem_inferior, 
                    @margem_esquerda, 
                    @margem_direita, 
                    @largura_pagina, 
                    @altura_pagina, 
                    @altura_imagem, 
                    @margem_etiqueta, 
                    @cor_fundo, 
                    @display_etiqueta, 
                    @conteudo,
                    @exibir_borda,
                    @exibir_imagem_cod_barras, 
                    @altura_imagem_cod_barras,
                    @largura_imagem_cod_barras)
                RETURNING id_etiqueta;";

            NpgsqlCommand cmdCadastro = new NpgsqlCommand(queryCadastro);

            // The name is stored trimmed. The body is stored as is, so leading and trailing
            // whitespace in the template survives.
            cmdCadastro.Parameters.Add("@nome", NpgsqlDbType.Text).Value = _nome.Trim();
            // A blank description is added with no value instead of as an empty string. Get turns
            // a database null description back into "".
            if (_descricao == null || _descricao.Trim().Length == 0)
                cmdCadastro.Parameters.Add("@descricao", NpgsqlDbType.Text);
            else
                cmdCadastro.Parameters.Add("@descricao", NpgsqlDbType.Text).Value = _descricao.Trim();

            cmdCadastro.Parameters.Add("@numero_colunas", NpgsqlDbType.Integer).Value = _config.NumeroColunas;
            cmdCadastro.Parameters.Add("@largura_coluna", NpgsqlDbType.Numeric).Value = _config.LarguraColuna;
            cmdCadastro.Parameters.Add("@altura_coluna", NpgsqlDbType.Numeric).Value = _config.AlturaColuna;
            cmdCadastro.Parameters.Add("@espacamento_entre_coluna", NpgsqlDbType.Numeric).Value = _config.EspacamentoEntreColuna;
            cmdCadastro.Parameters.Add("@espacamento_entre_linha", NpgsqlDbType.Numeric).Value = _config.EspacamentoEntreLinha;
            cmdCadastro.Parameters.Add("@margem_superior", NpgsqlDbType.Numeric).Value = _config.MargemSuperior;
            cmdCadastro.Parameters.Add("@margem_inferior", NpgsqlDbType.Numeric).Value = _config.MargemInferior;
            cmdCadastro.Parameters.Add("@margem_esquerda", NpgsqlDbType.Numeric).Value = _config.MargemEsquerda;
            cmdCadastro.Parameters.Add("@margem_direita", NpgsqlDbType.Numeric).Value = _config.MargemDireita;
            cmdCadastro.Parameters.Add("@largura_pagina", NpgsqlDbType.Numeric).Value = _config.LarguraPagina;
            cmdCadastro.Parameters.Add("@altura_pagina", NpgsqlDbType.Numeric).Value = _config.AlturaPagina;
            cmdCadastro.Parameters.Add("@altura_imagem", NpgsqlDbType.Numeric).Value = _config.AlturaImagem;
            cmdCadastro.Parameters.Add("@margem_etiqueta", NpgsqlDbType.Numeric).Value = _config.MargemEtiqueta;

            // Transparent is kept as a value-less parameter, and Get maps a null cor_fundo back to
            // Color.Transparent. Other colours are stored as their signed ARGB integer, e.g.
            // opaque white becomes -1.
            if (_config.CorFundo == Color.Transparent)
                cmdCadastro.Parameters.Add("@cor_fundo", NpgsqlDbType.Integer);
            else
                cmdCadastro.Parameters.Add("@cor_fundo", NpgsqlDbType.Integer).Value = _config.CorFundo.ToArgb();

            // The display mode is stored as its integer enum value and cast back to
            // EnumEtiquetaDisplay on load.
            cmdCadastro.Parameters.Add("@display_etiqueta", NpgsqlDbType.Integer).Value = (int)_config.DisplayEtiqueta;
            cmdCadastro.Parameters.Add("@conteudo", NpgsqlDbType.Text).Value = _conteudo;
            cmdCadastro.Parameters.Add("@exibir_borda", NpgsqlDbType.Boolean).Value = this.ExibirBorda;
            cmdCadastro.Parameters.Add("@exibir_imagem_cod_barras", NpgsqlDbType.Boolean).Value = this._exibirImagemCodBarras;

            // The barcode image size is only meaningful when the image is shown. Otherwise both
            // columns are sent without values, and Get reads them back as 0.
            if (this._exibirImagemCodBarras)
            {
                cmdCadastro.Parameters.Add("@altura_imagem_cod_barras", NpgsqlDbType.Numeric).Value = this._alturaImagemCodBarras;
                cmdCadastro.Parameters.Add("@largura_imagem_cod_barras", NpgsqlDbType.Numeric).Value = this._larguraImagemCodBarras;
            }
            else
            {
                cmdCadastro.Parameters.Add("@altura_imagem_cod_barras", NpgsqlDbType.Numeric);
                cmdCadastro.Parameters.Add("@largura_imagem_cod_barras", NpgsqlDbType.Numeric);
            }

            // The scalar from RETURNING id_etiqueta is unboxed straight to long. This requires the
            // value to come back as a 64-bit integer, or the cast throws.
            this._id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmdCadastro);
        }

        /// <summary>
        /// Writes the values of pEtiqueta, not of this instance, to the row whose id is pEtiqueta's
        /// _id. The instance it is called on contributes nothing. The null handling matches Save.
        /// </summary>
        public void Update(ClsEtiquetaInk pEtiqueta)
        {
            // Validation is run on the argument, since its fields are the ones written.
            pEtiqueta.Validar();

            String queryCadastro = @"UPDATE etiqueta SET 
                    nome=@nome, 
                    descricao=@descricao, 
                    numero_colunas=@numero_colunas, 
                    largura_coluna=@largura_coluna, 
                    altura_coluna=@altura_coluna, 
                    espacamento_entre_coluna=@espacamento_entre_coluna, 
                    espacamento_entre_linha=@espacamento_entre_linha, 
                    margem_superior=@margem_superior, 
                    margem_inferior=@margem_inferior, 
                    margem_esquerda=@margem_esquerda, 
                    margem_direita=@margem_direita, 
                    largura_pagina=@largura_pagina, 
                    altura_pagina=@altura_pagina, 
                    altura_imagem=@altura_imagem, 
                    margem_etiqueta=@margem_etiqueta, 
                    cor_fundo=@cor_fundo, 
                    display_etiqueta=@display_etiqueta, 
                    conteudo=@conteudo,
                    exibir_borda=@exibir_borda,
                    exibir_imagem_cod_barras=@exibir_imagem_cod_barras, 
                    altura_imagem_cod_barras=@altura_imagem_cod_barras,
                    largura_imagem_cod_barras=@largura_imagem_cod_barras
                WHERE id_etiqueta = @id_etiqueta;";

            NpgsqlCommand cmdCadastro = new NpgsqlCommand(queryCadastro);

            // Private fields of pEtiqueta are readable here because access is per class in C#.
            cmdCadastro.Parameters.Add("@nome", NpgsqlDbType.Text).Value = pEtiqueta._nome.Trim();
            if (pEtiqueta._descricao == null || pEtiqueta._descricao.Trim().Length == 0)
                cmdCadastro.Parameters.Add("@descricao", NpgsqlDbType.Text);
            else
                cmdCadastro.Parameters.Add("@descricao", NpgsqlDbType.Text).Value = pEtiqueta._descricao.Trim();

            cmdCadastro.Parameters.Add("@numero_colunas", NpgsqlDbType.Integer).Value = pEtiqueta._config.NumeroColunas;
            cmdCadastro.Parameters.Add("@largura_coluna", NpgsqlDbType.Numeric).Value = pEtiqueta._config.LarguraColuna;
            cmdCadastro.Parameters.Add("@altura_coluna", NpgsqlDbType.Numeric).Value = pEtiqueta._config.AlturaColuna;
            cmdCadastro.Parameters.Add("@espacamento_entre_coluna", NpgsqlDbType.Numeric).Value = pEtiqueta._config.EspacamentoEntreColuna;
            cmdCadastro.Parameters.Add("@espacamento_entre_linha", NpgsqlDbType.Numeric).Value = pEtiqueta._config.EspacamentoEntreLinha;
            cmdCadastro.Parameters.Add("@margem_superior", NpgsqlDbType.Numeric).Value = pEtiqueta._config.MargemSuperior;
            cmdCadastro.Parameters.Add("@margem_inferior", NpgsqlDbType.Numeric).Value = pEtiqueta._config.MargemInferior;
            cmdCadastro.Parameters.Add("@margem_esquerda", NpgsqlDbType.Numeric).Value = pEtiqueta._config.MargemEsquerda;
            cmdCadastro.Parameters.Add("@margem_direita", NpgsqlDbType.Numeric).Value = pEtiqueta._config.MargemDireita;
            cmdCadastro.Parameters.Add("@largura_pagina", NpgsqlDbType.Numeric).Value = pEtiqueta._config.LarguraPagina;
            cmdCadastro.Parameters.Add("@altura_pagina", NpgsqlDbType.Numeric).Value = pEtiqueta._config.AlturaPagina;
            cmdCadastro.Parameters.Add("@altura_imagem", NpgsqlDbType.Numeric).Value = pEtiqueta._config.AlturaImagem;
            cmdCadastro.Parameters.Add("@margem_etiqueta", NpgsqlDbType.Numeric).Value = pEtiqueta._config.MargemEtiqueta;

            if (pEtiqueta._config.CorFundo == Color.Transparent)
                cmdCadastro.Parameters.Add("@cor_fundo", NpgsqlDbType.Integer);
            else
                cmdCadastro.Parameters.Add("@cor_fundo", NpgsqlDbType.Integer).Value = pEtiqueta._config.CorFundo.ToArgb();

            cmdCadastro.Parameters.Add("@display_etiqueta", NpgsqlDbType.Integer).Value = (int)pEtiqueta._config.DisplayEtiqueta;
            cmdCadastro.Parameters.Add("@conteudo", NpgsqlDbType.Text).Value = pEtiqueta._conteudo;
            cmdCadastro.Parameters.Add("@exibir_borda", NpgsqlDbType.Boolean).Value = pEtiqueta._exibirBorda;
            cmdCadastro.Parameters.Add("@exibir_imagem_cod_barras", NpgsqlDbType.Boolean).Value = pEtiqueta._exibirImagemCodBarras;

            if (pEtiqueta._exibirImagemCodBarras)
            {
                cmdCadastro.Parameters.Add("@altura_imagem_cod_barras", NpgsqlDbType.Numeric).Value = pEtiqueta._alturaImagemCodBarras;
                cmdCadastro.Parameters.Add("@largura_imagem_cod_barras", NpgsqlDbType.Numeric).Value = pEtiqueta._larguraImagemCodBarras;
            }
            else
            {
                cmdCadastro.Parameters.Add("@altura_imagem_cod_barras", NpgsqlDbType.Numeric);
                cmdCadastro.Parameters.Add("@largura_imagem_cod_barras", NpgsqlDbType.Numeric);
            }

            // With an id of 0, as on an instance that was never saved or loaded, the WHERE clause
            // matches no row unless such an id exists.
            cmdCadastro.Parameters.Add("@id_etiqueta", NpgsqlDbType.Bigint).Value = pEtiqueta._id;

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmdCadastro);
        }

        /// <summary>
        /// Removes the row with this instance's _id. The in-memory object keeps its id and values
        /// afterwards.
        /// </summary>
        public void Delete()
        {
            NpgsqlCommand cmdCadastro = new NpgsqlCommand(@"DELETE FROM etiqueta WHERE id_etiqueta = @id_etiqueta;");

            cmdCadastro.Parameters.Add("@id_etiqueta", NpgsqlDbType.Bigint).Value = this._id;

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmdCadastro);
        }

        /// <summary>
        /// Loads every stored template ordered by name into new instances. Database nulls become
        /// the same defaults Save writes them from: "" for the description, Transparent for the
        /// colour and 0 for the barcode image size.
        /// </summary>
        public static List<ClsEtiquetaInk> Get()
        {
            List<ClsEtiquetaInk> retorno = new List<ClsEtiquetaInk>();

            String query = @"SELECT id_etiqueta, nome, descricao, numero_colunas, largura_coluna, 
                       altura_coluna, espacamento_entre_coluna, espacamento_entre_linha, 
                       margem_superior, margem_inferior, margem_esquerda, margem_direita, 
                       largura_pagina, altura_pagina, altura_imagem, margem_etiqueta, 
                       cor_fundo, display_etiqueta, conteudo, exibir_borda, 
                       exibir_imagem_cod_barras, altura_imagem_cod_barras, largura_imagem_cod_barras
                  FROM etiqueta
                ORDER BY nome ASC;";

            NpgsqlCommand cmd = new NpgsqlCommand(query);

            // The reader is read to the end and then closed below. An exception thrown inside the
            // loop leaves it unclosed.
            NpgsqlDataReader reader = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmd);

            while (reader.Read())
            {
                // Columns are fetched by name, so their order in the SELECT does not matter. nome,
                // conteudo and the layout columns are read without null checks, so a null there
                // throws during GetString or GetDecimal.
                retorno.Add(new ClsEtiquetaInk(reader.GetInt64(reader.GetOrdinal("id_etiqueta")),
                    reader.GetString(reader.GetOrdinal("nome")), reader.IsDBNull(reader.GetOrdinal("descricao")) ? "" : reader.GetString(reader.GetOrdinal("descricao")),
                    reader.GetString(reader.GetOrdinal("conteudo")), new ClsEtiquetaConfig(reader.GetInt32(reader.GetOrdinal("numero_colunas")),
                    reader.GetDecimal(reader.GetOrdinal("largura_coluna")), reader.GetDecimal(reader.GetOrdinal("altura_coluna")),
                    reader.GetDecimal(reader.GetOrdinal("espacamento_entre_coluna")), reader.GetDecimal(reader.GetOrdinal("espacamento_entre_linha")),
                    reader.GetDecimal(reader.GetOrdinal("margem_superior")), reader.GetDecimal(reader.GetOrdinal("margem_inferior")),
                    reader.GetDecimal(reader.GetOrdinal("margem_esquerda")), reader.GetDecimal(reader.GetOrdinal("margem_direita")),
                    reader.GetDecimal(reader.GetOrdinal("largura_pagina")), reader.GetDecimal(reader.GetOrdinal("altura_pagina")),
                    reader.GetDecimal(reader.GetOrdinal("altura_imagem")), reader.GetDecimal(reader.GetOrdinal("margem_etiqueta")),
                    reader.IsDBNull(reader.GetOrdinal("cor_fundo")) ? Color.Transparent : Color.FromArgb(reader.GetInt32(reader.GetOrdinal("cor_fundo"))),
                    (EnumEtiquetaDisplay)reader.GetInt32(reader.GetOrdinal("display_etiqueta"))), reader.GetBoolean(reader.GetOrdinal("exibir_borda")),
                    reader.GetBoolean(reader.GetOrdinal("exibir_imagem_cod_barras")), reader.IsDBNull(reader.GetOrdinal("altura_imagem_cod_barras")) ? 0 : reader.GetDecimal(reader.GetOrdinal("altura_imagem_cod_barras")),
                    reader.IsDBNull(reader.GetOrdinal("largura_imagem_cod_barras")) ? 0 : reader.GetDecimal(reader.GetOrdinal("largura_imagem_cod_barras"))));
            }

            // Closed after the last row so the connection behind the shared instance can run
            // further commands.
            reader.Close();
            return retorno;
        }
    }
}
