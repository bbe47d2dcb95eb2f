/*
 * Builds and drives the order screen for a table, comanda or delivery order. The main constructor
 * wires the product search control, group buttons, the product, flavor and item lists with their
 * image lists, getters and renderers, and the delivery combos, and then loads the given record
 * into bdsAtendimento. The two shorter constructors chain into it with a fresh ClsAtendimentoFull.
 * CarregarAtendimento binds a new record directly, or binds a clone of an existing one and keeps
 * the original in _atendimentoOld; InicializaAtendimento reads a null _atendimentoOld as a new
 * record that still needs a number. OnOperacaoFinalizada either resets the screen to a fresh
 * record or closes it, and FillOpcoesStsAtendimento shares the status strip width among its
 * labels.
 */
using AutoMapper;
using BrightIdeasSoftware;
using LinkConfig;
using JalneRo.Administrativo.Parametrizacoes;
using JalneRo.Administrativo.Parametrizacoes.ConfigConectaEntregador;
using JalneRo.Administrativo.Parametrizacoes.ConfigGeral;
using JalneRo.Administrativo.Parametrizacoes.ConfigKeyValue;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Administrativo.Parametrizacoes.PerfilRequisitos;
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.Produto.Combo;
using JalneRo.Cadastros.Produto.GrupoSubGrupo;
using JalneRo.Cadastros.Funcionario;
using JalneRo.Comercial.Delivery;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes.PDV;
using JalneRo.Padroes.IntegracaoDelivery;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Sync;
using RestSharp;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ClsConfig = JalneRo.Padroes.ClsConfig;
using FrmDefault = JalneRo.Padroes.FrmDefault;

namespace JalneRo.Comercial.Atendimento
{
    public partial class FrmAtendimento : FrmDefault, UserControlBuscaPDV.IUserControlBuscaCallBack
    {
        private bool _imprimirTicket = false;
        private bool _usuarioPodeTratarOutrosAtendimentos = false;
        /// <summary>
        /// Starts true, is set to false by InicializaAtendimento and back to true by
        /// OnOperacaoFinalizada; while true, the mouse-enter handlers in TrataScrolls move focus to
        /// the list under the cursor even when the search text is not synchronized.
        /// </summary>
        private bool _displayAtendimentoLivre = true;
        private bool _ultimaTeclaPressionadaECtrlMaisV = false;
        private FormWindowState _lastWindowsState = FormWindowState.Normal;
        /// <summary>
        /// Read by the product column's GroupKeyGetter whenever lstProdutoMultisabores is visible,
        /// so it must be set to a Multisabores or Combo product before that list is shown.
        /// </summary>
        private ClsProdutoFull _produtoMultisaboresSelecionado = null;
        List<ClsProduto> _produtosCompletos = new List<ClsProduto>();
        string _ultimoTextoFiltro = string.Empty;
        Dictionary<string, bool> _ignorarIntegracoes = new Dictionary<string, bool>();

        /// <summary>
        /// pAtendimento is required; pDelivery only skips the environment check, labels the first
        /// menu item and creates the iFood sync, while the delivery tab itself depends on the
        /// record's IsDelivery in CarregarAtendimento.
        /// </summary>
        public FrmAtendimento(ClsAtendimentoFull pAtendimento, bool pUsuarioPodeTratarOutrosAtendimentos, bool pHabilitaTransferenciaProdutos = true, bool pDelivery = false) : base(EnumModulo.comercial_atendimento, true)
        {
            InitializeComponent();

            #region Checagem se o ambiente está habilitado
            // Checked before anything reads the record, so a null argument fails here rather than
            // deep inside the layout code.
            if (pAtendimento == null) throw new ArgumentNullException(nameof(pAtendimento));
            // Delivery screens skip the restaurant environment validation; every other screen runs
            // it before the rest of the setup.
            if (!pDelivery) ClsConfigGeral.GetInstancia().ValidaAmbienteHabilitado(EnumAmbientesCustomizaveis.BaresERestaurantes);
            #endregion

            #region Eventos
            #region Propriedades
            _usuarioPodeTratarOutrosAtendimentos = pUsuarioPodeTratarOutrosAtendimentos;
            #endregion

            #region Eventos automáticos

            #region User control pdv

            ControlesComBordaTemaPDV.AddRange(new Control[] { pnlProduto, pnlQtd, pnlItens, pnlTotais, pnlGruposInterno, pnlProduto2, pnlAdicionaisProduto2 });

            // The search box loses its own border, and a back color change invalidates the whole
            // form so the surrounding area is repainted to match.
            uscBuscaProduto.txtBusca.BorderStyle = BorderStyle.None;
            uscBuscaProduto.txtBusca.Border_User = false;
            uscBuscaProduto.txtBusca.BackColorChanged += (s1, e1) => Invalidate();

            uscBuscaProduto.TextChanged += uscBuscaProduto_TextChanged;
            uscBuscaProduto.Buscando_User += uscBuscaProduto_Buscando_User;
            #endregion

            AjustarLayoutBuscaProduto();
            ConfigurarFiltroBuscaProdutos();

            // If the form is wider than the screen that shows it, it falls back to its minimum
            // size.
            if (Screen.FromControl(this).Bounds.Width < Width)
                Size = MinimumSize;

            // Reprinting only makes sense when some product has a print point, so the menu entry
            // is hidden otherwise.
            if (!ClsProduto.ExisteProdutoComPontoImpressao())
                tsmReimprimirAtendimento.Visible = false;

            // The leading "&2 " gives the item an Alt+2 mnemonic; the item only shows for users
            // allowed to handle other orders.
            tsmMesasOuComandas.Text = "&2 " + ClsConfigGeral.GetComandaOuMesaDisplay(ClsConfigGeral.GetInstancia().ComandaOuMesa, true, false);
            tsmMesasOuComandas.Visible = _usuarioPodeTratarOutrosAtendimentos;

            tsmImprimirConferencia.Text = "&3 Conferência de " + ClsConfigGeral.GetInstancia().ComandaOuMesaDisplay;

            // For any PAF-ECF profile other than ND the totals panel is hidden, and the tab
            // control grows by that panel's height plus 15 px to fill the gap.
            if (ClsPerfilRequisitos.GetInstancia().Perfil != PerfilPafEcf.ND)
            {
                pnlTotais.Visible = false;
                tbcItensEDelivery.Height += pnlTotais.Height + 15;
            }

            if(!pHabilitaTransferenciaProdutos)
            {
                tsmTransferenciaProdutos.Visible = false;
            }

            // Each group row is taken as 49 px high, so 3 configured rows cap the panel at 147 px;
            // the width of 9999 leaves the width unbounded in practice.
            flpGrupos.MaximumSize = new Size(9999, 49 * ClsConfigNegociacao.GetInstancia().LinhasGruposAtendimentos);

            frmProdutoBusca.MostrarPrecoCondicional = false;

            if (pDelivery)
                tsmAdicionarRemoverDelivery.Text = "&1 Remover";
            else
                tsmAdicionarRemoverDelivery.Text = "&1 Novo";

            // The button is enabled only while the order is out for delivery, the courier has a
            // valid connection and a Maps key is set; the ?. with == true makes a missing courier
            // count as false.
            btnVerLocalizacaoEntregador.Enabled = pAtendimento.Status == EnumStatusAtendimentoDelivery.SaiuParaEntrega && pAtendimento.Delivery.Entregador?.HasConectaEntregadorValido == true && ClsConfigConectaEntregador.GetInstancia().KeyGoogleMapsApi.NotIsNullOrWhiteSpace();

            // Layout stays suspended while groups and lists are filled, and ResumeLayout at the
            // end of the constructor applies it once.
            SuspendLayout();
            #endregion

            #region Carregamento dos grupos
            flpGrupos.Controls.Clear();
            // A group button with a null group is always added first, ahead of the groups that
            // have valid products.
            flpGrupos.Controls.Add(new GrupoItem(this, null) { Size = new Size(90, 43) });

            foreach (ClsGrupo grupo in ClsGrupo.GetSomenteComProdutosValidosAtendimento())
                flpGrupos.Controls.Add(new GrupoItem(this, grupo) { Size = new Size(90, 43) });

            RecalcularTamanhosGrupos();
            #endregion

            #region Carregamento da lista de produtos
            // Products are loaded once, and those with a 48 px photo are preloaded into the shared
            // image list under their id as the key.
            List<ClsProduto> produtos = ClsProduto.Get(false, true);

            ImageList imageListProdutos = new ImageList();
            imageListProdutos.TransparentColor = Color.Transparent;
            imageListProdutos.ColorDepth = ColorDepth.Depth32Bit;
            imageListProdutos.ImageSize = new Size(48, 48);
            // These fixed keys are the fallbacks the ImageGetters return when a row has no photo.
            imageListProdutos.Images.Add("produto_sem_foto", Properties.Resources.produto_sem_foto_48);
            imageListProdutos.Images.Add("produto_multisabores", Properties.Resources.produto_misto_48);
            imageListProdutos.Images.Add("adicionar", Properties.Resources.adicionar_48);
            imageListProdutos.Images.Add("confirmar", Properties.Resources.confirmar_azul_48);
            foreach (ClsProduto prod in produtos)
            {
                if (prod.Foto48 != null) imageListProdutos.Images.Add(prod.GetId().ToString(), prod.Foto48);
            }
            lstProdutos.LargeImageList = imageListProdutos;

            // Returns a key into LargeImageList and adds a product's photo on first use when its
            // key is missing, so products that were not in the initial load still show their
            // image.
            descricaoProdutoColumn.ImageGetter = (rowObject) =>
            {
                ClsProduto produto = (ClsProduto)rowObject;
                if (produto.Foto48 != null)
                {
                    string key = produto.GetId().ToString();
                    if (!imageListProdutos.Images.ContainsKey(key)) imageListProdutos.Images.Add(key, produto.Foto48);

                    return key;
                }
                else
                {
                    if (produto.TipoProdutoComposicao == EnumTipoProdutoComposicao.Multisabores || produto.TipoProdutoComposicao == EnumTipoProdutoComposicao.Combo) return "produto_multisabores";
                    else return "produto_sem_foto";
                }
            };

            // While the flavor list is visible, rows are grouped under a title built from the
            // selected mixed product; otherwise the single-letter keys A, B and C are turned into
            // titles by GroupKeyToTitleConverter.
            descricaoProdutoColumn.GroupKeyGetter += (rowObject) =>
            {
                ClsProduto produto = (ClsProduto)rowObject;
                if (lstProdutoMultisabores.Visible)
                {
                    switch (_produtoMultisaboresSelecionado.TipoProdutoComposicao)
                    {
                        case EnumTipoProdutoComposicao.Multisabores:
                            return _produtoMultisaboresSelecionado.DescricaoProdutoAtendimento + " - " + ClsAtendimentoUtils.GetDescricaoLimiteMinimoMaximo(null, _produtoMultisaboresSelecionado.LimiteProdutosMultisabores, "sabor", "sabores") + " para montar o produto";
                        case EnumTipoProdutoComposicao.Combo:
                            // For a combo, the heading comes from the combo group whose options
                            // include this product, with its limits and, when priced, the price
                            // per option formatted as currency.
                            ClsProdutoCombo grupoSelecionado = _produtoMultisaboresSelecionado.ItensCombo.Find(it => it.OpcoesProduto.Exists(opcaoProduto => opcaoProduto.Produto.GetId() == produto.GetId()));
                            return grupoSelecionado.Descricao + " - " + ClsAtendimentoUtils.GetDescricaoLimiteMinimoMaximo(grupoSelecionado.LimiteMinimo, grupoSelecionado.LimiteMaximo, "opção", "opções") +
                                   (grupoSelecionado.PrecoHabilitado ? $"  ({Convert.ToDecimal(grupoSelecionado.Preco.Value).ToString("C2")} cada)" : "");
                    }
                    // Reached for any composition type other than Multisabores or Combo while the
                    // flavor list is visible.
                    throw new Exception($"Tipo de produto \"{_produtoMultisaboresSelecionado.TipoProdutoComposicao.GetDescription()}\" não é um tipo misto.");
                }

                if (produto.TipoProdutoComposicao == EnumTipoProdutoComposicao.Combo) return "A";
                else if (produto.TipoProdutoComposicao == EnumTipoProdutoComposicao.Multisabores) return "B";
                else return "C";
            };

            // Maps the A/B/C keys to Combos, Multisabores and Produtos; any other key, such as the
            // descriptive headings from flavor mode, is already its own title.
            descricaoProdutoColumn.GroupKeyToTitleConverter = (groupKey) =>
            {
                string key = (string)groupKey;
                switch (key)
                {
                    case "A": return "Combos";
                    case "B": return "Multisabores";
                    case "C": return "Produtos";
                    default: return key;
                }
            };

            // Combos and multi-flavor products have no single price, so the column shows nothing
            // for them; other products show their unit and price text, or an empty string when
            // that is null.
            precoColumn.AspectGetter = (row) =>
            {
                ClsProduto produto = (ClsProduto)row;
                if (produto.TipoProdutoComposicao != EnumTipoProdutoComposicao.Multisabores && produto.TipoProdutoComposicao != EnumTipoProdutoComposicao.Combo)
                    return produto.UnidadeEPrecoVendaDisplayAtendimento ?? "";

                return null;
            };

            // Runs after the image, group and price getters are assigned, so the first fill
            // already uses them.
            CarregarProdutos(null);
            #endregion

            #region Carregamento dos multisabores
            // A centred gray message is shown when the flavor list has no rows.
            TextOverlay textOverlayProdutoMultisabores = new TextOverlay
            {
                Alignment = ContentAlignment.MiddleCenter,
                TextColor = SystemColors.GrayText,
                Font = new Font(lstProdutoMultisabores.Font.FontFamily, 9),
            };
            lstProdutoMultisabores.EmptyListMsgOverlay = textOverlayProdutoMultisabores;

            // Shares the product image list, so a photo added lazily by either list serves both.
            lstProdutoMultisabores.LargeImageList = imageListProdutos;
            descricaoProdutoMultisaboresColumn.ImageGetter = row =>
            {
                ClsItemMistoDisplay produto = (ClsItemMistoDisplay)row;
                // A row with no product is drawn with the confirm icon; product rows use the photo
                // or the no-photo icon.
                if (produto.Produto == null) return "confirmar";
                else if (produto.Produto.Foto48 != null)
                {
                    string key = produto.Produto.GetId().ToString();
                    if (!imageListProdutos.Images.ContainsKey(key)) imageListProdutos.Images.Add(key, produto.Produto.Foto48);
                    return key;
                }
                else
                    return "produto_sem_foto";
            };
            #endregion

            #region Carregamento dos itens
            ImageList imageList = new ImageList();
            imageList.TransparentColor = Color.Transparent;
            imageList.ColorDepth = ColorDepth.Depth32Bit;
            imageList.ImageSize = new Size(16, 16);
            imageList.Images.Add("Impresso", Properties.Resources.printer_16);
            imageList.Images.Add("Pago", Properties.Resources.ok_16);
            imageList.Images.Add("PagoParcial", Properties.Resources.ok_yellow_16);
            imageList.Images.Add("Empty", Properties.Resources.empty_16);

            lstItens.SmallImageList = imageList;
            lstItens.SelectedBackColor = FenvoVex.ClsConfig.DataGridViewChange_SelectionBackColorNotEdit;
            lstItens.RowHeight = 28;

            CustomItemRenderer LvItemRenderer = new CustomItemRenderer(this) { };
            displayColumn1.Renderer = LvItemRenderer;

            // The ImageRenderer draws every key in the list returned by the AspectGetter below, so
            // one cell can show several 16 px icons.
            ImageRenderer irr = new ImageRenderer() { ImageList = imageList };
            statusItemColumn.Renderer = irr;
            statusItemColumn.Width = 35;
            statusItemColumn.TextAlign = HorizontalAlignment.Right;

            // Builds the icon keys for the status cell: a printed, fully paid item gives
            // ["Impresso", "Pago"], a partly paid unprinted item gives ["PagoParcial"], and an
            // unprinted unpaid item gives ["Empty"].
            statusItemColumn.AspectGetter += (rowObject) =>
            {
                ClsItemDisplay itemDisplay = (ClsItemDisplay)rowObject;
                List<string> keys = new List<string>();
                if (itemDisplay.Impresso) keys.Add("Impresso");
                if (itemDisplay.PagoTotal) keys.Add("Pago");
                else if (itemDisplay.TemPagamentoVinculado) keys.Add("PagoParcial");
                else keys.Add("Empty");

                return keys.Any() ? keys : null;
            };

            // The tooltip stacks the description, the selected options, the note and the printed
            // and paid markers on separate lines.
            lstItens.CellToolTipGetter = (column, modelObject) =>
            {
                ClsItemDisplay itemDisplay = (ClsItemDisplay)modelObject;
                string tooltip = itemDisplay.DescricaoProduto;
                // Selected options are joined with two spaces, and the priced ones come first
                // because OrderBy puts false (price not zero) before true; each price is
                // multiplied by the item quantity, so 2.50 with quantity 3 shows 7.50 as currency.
                if (itemDisplay.Opcoes.FindAll(it => it.Selecionado).Any()) tooltip += "\n" + string.Join("  ", itemDisplay.Opcoes.FindAll(it => it.Selecionado).OrderBy(it => it.Preco == 0).Select(it => "* " + it.Descricao + (it.Preco > 0 ? $" ({(it.Preco * itemDisplay.Qtd).ToString("C2")})" : "")));
                if (itemDisplay.Obs.NotIsNullOrWhiteSpace()) tooltip += "\n" + itemDisplay.Obs;
                if (itemDisplay.Impresso) tooltip += "\n>> Impresso";
                if (itemDisplay.PagoTotal) tooltip += "\n>> Pago";
                else if (itemDisplay.TemPagamentoVinculado) tooltip += "\n>> Pago parcialmente";

                return tooltip;
            };

            // A per-user setting, false when absent, drives both the menu check mark and the item
            // row height.
            bool exibir_detalhes_itens_atendimento = ClsConfigKeyValue.GetValue<bool>("exibir_detalhes_itens_atendimento", ClsConfig.Usuario, false);
            tsmExibirDetalhesItens.Checked = exibir_detalhes_itens_atendimento;
            AtualizarRowHeightItens(exibir_detalhes_itens_atendimento);
            #endregion

            #region Delivery
            cmbTipoEntrega.CarregarEnum(typeof(EnumTipoEntrega), true);
            cmbTipoEntrega.SelectedIndex = 1;

            cmbStatusDelivery.CarregarEnum(typeof(EnumStatusAtendimentoDelivery), false);
            cmbStatusDelivery.SelectedIndex = 1;

            // The iFood order sync is only created for delivery screens, and only when the stored
            // iFood configuration is valid.
            if (pDelivery)
            {
                if (ClsDados.GetInstancia().IFoodConfig.IsValid())
                    orderSync = new ClsOrderSync(ClsDados.GetInstancia().IFoodConfig);
            }
            #endregion

            _lastWindowsState = this.WindowState;
            // Group sizes are recalculated only when WindowState changes, such as on maximize or
            // restore, not on every drag resize.
            Resize += (s1, e1) =>
            {
                if (WindowState != _lastWindowsState)
                {
                    RecalcularTamanhosGrupos();
                }

                _lastWindowsState = WindowState;
            };
            #endregion

            // Must run after the group buttons are added, because it attaches mouse-enter handlers
            // only to the controls in flpGrupos at that moment.
            TrataScrolls();
            // The greedy pattern replaces everything from the first "{" to the last "}" (with no
            // ">" in between) by the user name, so "Usuário: {nome}" becomes "Usuário: " followed
            // by the name.
            lblNomeUsuario.Text = Regex.Replace(lblNomeUsuario.Text, "{[^>]*}", ClsConfig.Usuario.Nome);
            CarregarAtendimento(pAtendimento);
            TemAlteracoes = false;
            ResumeLayout();
        }

        /// <summary>
        /// A new delivery or counter order, with the user allowed to handle other orders and
        /// product transfer enabled.
        /// </summary>
        public FrmAtendimento(bool pDelivery) : this(new ClsAtendimentoFull(pDelivery), true, true, pDelivery)
        {
        }

        public FrmAtendimento() : this(false) { }

        /// <summary>
        /// Splits the status strip width by weights of 2 (user), 3 (customer), 3 (location, only
        /// when visible) and 3 (note). Each label gets its share of what is left and then gives
        /// back what it did not use. For example, 760 px left and total weight 11 gives the user
        /// label 760×2/11 = 138 px; if it uses 100, the remaining 660 px over weight 9 gives the
        /// customer 220 px.
        /// </summary>
        private void FillOpcoesStsAtendimento()
        {
            // Location visibility is settled first because it changes both the margins and the
            // total weight used below.
            TrataVisibleAndEnableTsbLocalizacao((ClsAtendimentoFull)bdsAtendimento.Current);

            int qtdTslRegrasPersonalizadas = 2;
            int qtdTslCliente = 3;
            int qtdTslLocalizacao = 0;
            int qtdTslObs = 3;

            int outrosTamanhos = 5;
            outrosTamanhos += lblNomeUsuario.Margin.Left + lblNomeUsuario.Margin.Right;
            outrosTamanhos += tsbCliente.Margin.Left + tsbCliente.Margin.Right;
            outrosTamanhos += tsbObs.Margin.Left + tsbObs.Margin.Right;
            if (tsbLocalizacao.Visible)
            {
                qtdTslLocalizacao = 3;
                outrosTamanhos += tsbLocalizacao.Margin.Left + tsbLocalizacao.Margin.Right;
            }

            int tamanhoTsbCampos = stsAtendimento.Width - outrosTamanhos;
            int qtdTotal = qtdTslRegrasPersonalizadas + qtdTslCliente + qtdTslLocalizacao + qtdTslObs;

            // The fraction 1.0 / total × weight is computed in double and truncated by the int
            // cast.
            lblNomeUsuario.TamanhoMaximo_User = (int)(tamanhoTsbCampos * (1.0 / qtdTotal * qtdTslRegrasPersonalizadas));
            lblNomeUsuario.Text = "Usuário: \r\n" + ClsConfig.Usuario.Nome;
            // The label's actual width is subtracted rather than its maximum, so space it leaves
            // unused flows on to the later labels.
            tamanhoTsbCampos -= lblNomeUsuario.Width;
            qtdTotal -= qtdTslRegrasPersonalizadas;

            tsbCliente.TamanhoMaximo_User = (int)(tamanhoTsbCampos * (1.0 / qtdTotal * qtdTslCliente));
            AtualizarClienteDisplay();
            tamanhoTsbCampos -= tsbCliente.Width;
            qtdTotal -= qtdTslCliente;

            if (tsbLocalizacao.Visible)
            {
                tsbLocalizacao.TamanhoMaximo_User = (int)(tamanhoTsbCampos * (1.0 / qtdTotal * qtdTslLocalizacao));
                AtualizarLocalizacaoDisplay();
                tamanhoTsbCampos -= tsbLocalizacao.Width;
                qtdTotal -= qtdTslLocalizacao;
            }

            tsbObs.TamanhoMaximo_User = (int)(tamanhoTsbCampos * (1.0 / qtdTotal * qtdTslObs));
            AtualizarObsDisplay();
            tamanhoTsbCampos -= tsbObs.Width;
            qtdTotal -= qtdTslObs;

            // Leftover width is offered in turn to location, then customer, then the user label,
            // and each one gives back what it does not take.
            if (tamanhoTsbCampos > 0)
            {
                if (tsbLocalizacao.Visible)
                {
                    int tamanhoAtualLocalizacao = tsbLocalizacao.Width;
                    tsbLocalizacao.TamanhoMaximo_User += tamanhoTsbCampos;
                    AtualizarLocalizacaoDisplay();
                    tamanhoTsbCampos -= tsbLocalizacao.Width - tamanhoAtualLocalizacao;
                }
            }
            if (tamanhoTsbCampos > 0)
            {
                int tamanhoAtualCliente = tsbCliente.Width;
                tsbCliente.TamanhoMaximo_User += tamanhoTsbCampos;
                AtualizarClienteDisplay();
                tamanhoTsbCampos -= tsbCliente.Width - tamanhoAtualCliente;
            }
            if (tamanhoTsbCampos > 0)
            {
                int tamanhoAtualTipoAtendimento = lblNomeUsuario.Width;
                lblNomeUsuario.TamanhoMaximo_User += tamanhoTsbCampos;
                lblNomeUsuario.Text = "Usuário: \r\n" + ClsConfig.Usuario.Nome;
                tamanhoTsbCampos -= lblNomeUsuario.Width - tamanhoAtualTipoAtendimento;
            }
        }

        /// <summary>
        /// Mouse-wheel input goes to the focused control, so focusing a list on mouse enter lets it
        /// scroll under the cursor; this only happens when the search text is synchronized or the
        /// screen is free.
        /// </summary>
        private void TrataScrolls()
        {
            lstProdutos.MouseEnter += (s1, e1) =>
            {
                if (uscBuscaProduto.txtBusca.TextSincronizado || _displayAtendimentoLivre) lstProdutos.Focus();
            };
            lstProdutoMultisabores.MouseEnter += (s1, e1) =>
            {
                if (uscBuscaProduto.txtBusca.TextSincronizado || _displayAtendimentoLivre) lstProdutoMultisabores.Focus();
            };
            lstItens.MouseEnter += (s1, e1) =>
            {
                if (uscBuscaProduto.txtBusca.TextSincronizado || _displayAtendimentoLivre) lstItens.Focus();
            };
            flpGrupos.MouseEnter += (s1, e1) =>
            {
                if (uscBuscaProduto.txtBusca.TextSincronizado || _displayAtendimentoLivre) flpGrupos.Focus();
            };
            foreach (Control ctrl in flpGrupos.Controls)
            {
                ctrl.MouseEnter += (s1, e1) =>
                {
                    if (uscBuscaProduto.txtBusca.TextSincronizado || _displayAtendimentoLivre) flpGrupos.Focus();
                };
            }
        }

        /// <summary>
        /// A standard or attendant user who may handle other orders but may not finalize one is
        /// sent straight to the table/comanda list or the delivery list, as configured. In that
        /// branch a user who may finalize gets no focus change. Everyone else gets focus on the
        /// delivery customer lookup or on the product search.
        /// </summary>
        private void EstadoInicial()
        {
            #region Regras parametrizadas
            if (ClsConfig.Usuario.IsPerfilPadraoOrAtendente && _usuarioPodeTratarOutrosAtendimentos)
            {
                if (!ClsConfig.Usuario.PermitirFinalizarAtendimento)
                {
                    if (ClsConfigGeral.GetInstancia().AbrirComandamesaOuDelivery)
                        tsmMesasOuComandas_Click(null, null);
                    else
                        tsmDelivery_Click(null, null);
                }
            }
            else
            {
                if (((ClsAtendimentoFull)bdsAtendimento.Current).Delivery != null)
                {
                    // Selecting the items tab first makes the delivery selection a real page
                    // change even when delivery was already the selected page.
                    tbcItensEDelivery.SelectedTabPage = xtpItens;
                    tbcItensEDelivery.SelectedTabPage = xtpDelivery;
                    lkpClienteBuscaDelivery.Focus();
                    lkpClienteBuscaDelivery.SelectAll();
                }
                else uscBuscaProduto.Focus();
            }
            #endregion
        }

        /// <summary>
        /// Only a new record is checked: it is rejected if another open order already uses the same
        /// table or comanda number, and it gets the next order number when its number is still
        /// zero. Exceptions go to the caller, and the screen is marked as busy only when no check
        /// throws.
        /// </summary>
        private void InicializaAtendimento()
        {
            if (_atendimentoOld == null)
            {
                ClsAtendimentoFull atendimento = (ClsAtendimentoFull)bdsAtendimento.Current;
                if (ClsAtendimento.GetAtendimentoAberto(atendimento.NumeroTipoAtendimento, null) != null)
                    throw new Exception("Já existe um atendimento em aberto para esta " + atendimento.ComandaMesaDisplay.ToLower() + ".");

                if (atendimento.NumeroAtendimento == 0)
                {
                    atendimento.NumeroAtendimento = ClsAtendimentoFull.GetNextNumeroAtendimento();
                    ClsConfigNegociacao.GetInstancia().RecarregarConfiguracoes();
                }
            }

            SetDisplayAtendimentoLivre(false);
        }

        /// <summary>
        /// Clears the screen; users who handle other orders get a fresh non-delivery record and the
        /// free display, and EstadoInicial is skipped while the system is exiting; other users have
        /// the form closed.
        /// </summary>
        private void OnOperacaoFinalizada(bool pSaindoSistema)
        {
            LimparAtendimento();
            if (_usuarioPodeTratarOutrosAtendimentos)
            {
                CarregarAtendimento(new ClsAtendimentoFull(false));
                SetDisplayAtendimentoLivre(true);
                if (!pSaindoSistema) EstadoInicial();
            }
            else Close();
        }

        /// <summary>
        /// A new record is bound directly and _atendimentoOld is cleared; an existing one is bound
        /// as a clone, and the original is kept in _atendimentoOld, where InicializaAtendimento
        /// reads it as the mark of an existing order.
        /// </summary>
        public void CarregarAtendimento(ClsAtendimentoFull pAtendimento)
        {
            if (pAtendimento.IsNovo)
            {
                bdsAtendimento.DataSource = pAtendimento;
                _atendimentoOld = null;

                if (!pAtendimento.IsDelivery) CarregarDelivery(pAtendimento, false);
            }
            else
            {
                bdsAtendimento.DataSource = pAtendimento.Clone();
                _atendimentoOld = pAtendimento;
            }

            if (pAtendimento.IsDelivery)
            {
                // Same items-then-delivery switch as in EstadoInicial, followed by showing the
                // delivery page; courier search is only enabled for orders delivered to an
                // address.
                tbcItensEDelivery.SelectedTabPage = xtpItens;
                tbcItensEDelivery.SelectedTabPage = xtpDelivery;
                xtpDelivery.PageVisible = true;
                uscBuscaEntregador.Enabled = pAtendimento.TipoEntrega == EnumTipoEntrega.EntregarNoEndereco;
            }

            AtualizarTotaisTaxa();
            AtualizarItensDisplay();
            AtualizarClienteDisplay();
            AtualizarObsDisplay();
            AtualizarCupomDescontoDisplay();

            // Assumes the enum values start at 1 in combo order, so a TipoEntrega with value 2
            // selects index 1.
            cmbTipoEntrega.SelectedIndex = Convert.ToInt32(pAtendimento.TipoEntrega) - 1;

            // Loading a record is not an edit, so the change flag is reset after every display
            // update.
            TemAlteracoes = false;
        }

        /// <summary>
        /// Picks the attendant from the three-state setting: true opens the user list, false asks
        /// for user identification, and no value uses the logged-in user. The field is cleared
        /// first so a stale attendant never carries over, and a null result throws.
        /// </summary>
        private void CarregarUsuarioAtendente()
        {
            ClsAtendimentoFull atendimento = (ClsAtendimentoFull)bdsAtendimento.Current;

            atendimento.UsuarioAtendenteFazendoPedidoAtendimento = null;
            if (ClsConfigNegociacao.GetInstancia().InformarAutenticarAtendente.HasValue && ClsConfigNegociacao.GetInstancia().InformarAutenticarAtendente.Value)
                atendimento.UsuarioAtendenteFazendoPedidoAtendimento = FrmUsuarioLista.Show(null, "Atendente");
            else if (ClsConfigNegociacao.GetInstancia().InformarAutenticarAtendente.HasValue && !ClsConfigNegociacao.GetInstancia().InformarAutenticarAtendente.Value)
                atendimento.UsuarioAtendenteFazendoPedidoAtendimento = FrmUsuarioIdentificacao.Show("Informe o atendente");
            else atendimento.UsuarioAtendenteFazendoPedidoAtendimento = ClsConfig.Usuario;

            if (atendimento.UsuarioAtendenteFazendoPedidoAtendimento == null) throw new Exception("Atendente não informado.");
        }
    }
}
