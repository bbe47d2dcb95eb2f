/*
 * Dialog that edits one order item's quantity, discount, observation and selected complements,
 * then returns the result through a callback. The constructor makes two clones of the given item,
 * each re-pointed to a cloned atendimento: one is bound to bdsItem and edited by the controls, the
 * other (_item) keeps the starting quantity for stock checks and receives the final values.
 * Complements appear as tiles grouped by owner, with radio or checkbox icons chosen by each
 * group's limits. Clicking a tile or a group's "+ Novo" task changes the bound item's Opcoes and
 * rebinds. Confirming (F9, Enter in the quantity, or the button) validates group limits, quantity,
 * stock and discount, copies the values into _item, invokes the callback and disposes the form.
 */
using BrightIdeasSoftware;
using JalneRo.Cadastros.Produto.OpcaoProduto;
using JalneRo.Comercial.Negociacao;
using JalneRo.Padroes;
using JalneRo.Properties;
using FenvoVex;
using static FenvoVex.ClsStatica;
using FenvoVex.Componentes;
using FenvoVex.Componentes.Behaviors;
using FenvoVex.Mensagem;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FrmDefault = JalneRo.Padroes.FrmDefault;
using ClsConfig = JalneRo.Padroes.ClsConfig;

namespace JalneRo.Comercial.Atendimento
{
    public partial class FrmAtendimentoItem : FrmDefault
    {
        #region Fields
        /// <summary>
        /// Invoked once on a successful confirm, with _item carrying the copied values, just before
        /// the form disposes itself.
        /// </summary>
        private Action<FrmAtendimento.ClsItemDisplay> _onBtnConfirmarClicked;
        /// <summary>
        /// Catalog option groups for the item's subgroup, or for every subgroup of a multi-flavour
        /// item's parts. Used to title groups, to decide which groups get a "+ Novo" task, and to
        /// find the group when that task is clicked.
        /// </summary>
        private List<ClsOpcaoProduto> _opcoesProduto;

        /// <summary>
        /// Baseline copy. Its Qtd is compared with the edited quantity so stock is checked only for
        /// the increase, and it is the object the confirm handler writes into and passes to the
        /// callback.
        /// </summary>
        private FrmAtendimento.ClsItemDisplay _item;
        #endregion

        #region Constructors
        /// <summary>
        /// pTitulo becomes the window caption, and pOnBtnConfirmarClicked is stored for the confirm
        /// handler.
        /// </summary>
        public FrmAtendimentoItem(FrmAtendimento.ClsItemDisplay pItem, ClsAtendimentoFull atendimento, Action<FrmAtendimento.ClsItemDisplay> pOnBtnConfirmarClicked, string pTitulo) : base(true, true)
        {
            InitializeComponent();
            // The observation box draws no border of its own, because pnlObs (white, padding 2)
            // frames it.
            txtObs.Border_User = false;
            ControlesComBordaTemaPDV.Add(pnlObs);
            ControlesComBordaTemaPDV.Add(lstOpcoesProduto);
            //
            _item = pItem.Clone();
            // Both clones are re-pointed to a clone of the atendimento, so edits in this form
            // never reach the atendimento object that was passed in.
            _item = CorrigirReferenciaAtendimentoClone(_item, atendimento);
            var itemEditar = pItem.Clone();
            itemEditar = CorrigirReferenciaAtendimentoClone(itemEditar, atendimento);
            //
            if (itemEditar.ItemAtendimento == null)
                _opcoesProduto = ClsOpcaoProduto.GetByListIdSubGrupo(itemEditar.ItemMisto.ItensDoProdutoMisto.Select(it => it.Produto.IdSubGrupo).ToList(), null);
            else
                _opcoesProduto = ClsOpcaoProduto.Get(itemEditar.ItemAtendimento.Produto.IdSubGrupo);
            // From here on bdsItem.Current is itemEditar, and every bound control reads and writes
            // it.
            bdsItem.DataSource = itemEditar;
            //
            ImageList imageList = new ImageList();
            // The keys "0" to "3" are the strings returned by the ImageGetter below: unchecked
            // box, checked box, radio off, radio on.
            imageList.ColorDepth = ColorDepth.Depth32Bit;
            imageList.ImageSize = new Size(16, 16);
            imageList.Images.Add("0", Resources.checkbox_unchecked_16);
            imageList.Images.Add("1", Resources.checkbox_checked_16);
            imageList.Images.Add("2", Resources.radio_button_off_16);
            imageList.Images.Add("3", Resources.radio_button_on_16);
            lstOpcoesProduto.LargeImageList = imageList;
            lstOpcoesProduto.FullRowSelect = true;
            TextOverlay textOverlay = new TextOverlay();
            textOverlay.Alignment = ContentAlignment.MiddleCenter;
            textOverlay.TextColor = SystemColors.GrayText;
            textOverlay.Font = new Font(lstOpcoesProduto.Font.FontFamily, 9);
            lstOpcoesProduto.EmptyListMsgOverlay = textOverlay;
            lstOpcoesProduto.EmptyListMsg = "Este produto não possui nenhum complemento";
            // Overrides the designer's 120x30 tile size with a taller tile.
            lstOpcoesProduto.TileSize = new Size(120, 40);

            // A group whose minimum and maximum are both 1 is single-choice and shows radio icons.
            // Every other group shows checkboxes.
            descricaoOpcaoProdutoColumn.ImageGetter = delegate (object row) {
                var opcao = (ClsAtendimentoItemOpcao)row;
                if ((int?)opcao.LimiteMinimoOpcoesOwner == 1 && (int?)opcao.LimiteMaximoOpcoesOwner == 1)
                {
                    if (!opcao.Selecionado)
                        return "2";
                    else
                        return "3";
                }
                //
                return (!opcao.Selecionado ? "0" : "1");
            };
            // Rows are grouped by owner name, so each option group forms one tile group, and the
            // key is that name.
            descricaoOpcaoProdutoColumn.GroupKeyGetter = delegate (object row) {
                var item = (ClsAtendimentoItemOpcao)row;
                return item.NomeOwner;
            };
            descricaoOpcaoProdutoColumn.GroupKeyToTitleConverter = delegate (object groupKey)
            {
                var nomeOpcaoProduto = (string)groupKey;
                // Matching ignores case and surrounding spaces. It also accepts the name combined
                // with the subgroup description, which fits the keys of multi-flavour items whose
                // parts come from several subgroups.
                var opcaoProduto = _opcoesProduto.FirstOrDefault((it) => it.Nome.ToLower().Trim() == nomeOpcaoProduto.ToLower().Trim() || it.GetNomeAndSubgrupoDescricao().ToLower().Trim() == nomeOpcaoProduto.ToLower().Trim());
                if (opcaoProduto == null)
                    return nomeOpcaoProduto + " - Grupo de complementos não encontrado";
                //
                return nomeOpcaoProduto + " - " + ClsAtendimentoUtils.GetDescricaoLimiteMinimoMaximo(opcaoProduto?.LimiteMinimoOpcoes, opcaoProduto?.LimiteMaximoOpcoes, nomeSingular: "complemento", nomePlural: "complementos");
            };
            // Adds a "+ Novo" task only to groups whose key, cut at the first " - ", matches a
            // catalog group name. For example, key "A - B" is compared as "a".
            lstOpcoesProduto.AboutToCreateGroups += delegate (object s1, CreateGroupsEventArgs e1)
            {
                foreach (var group in e1.Groups.Where((g) => _opcoesProduto.Any((opcao) => opcao.Nome.ToLower().Trim() == ((string)g.Key).ToLower().Split(new string[] { " - " }, StringSplitOptions.None)[0].Trim())))
                {
                    group.Task = "+ Novo";
                }
            };
            //
            CarregarOpcoesProduto();


            // A multi-flavour item, or an item that belongs to a combo, gets its quantity and
            // total from its parent, so both are locked here and the unit field is hidden.
            if (itemEditar.ItemMisto != null || itemEditar.ItemAtendimento.TemItemMisto)
            {
                if (itemEditar.ItemMisto != null)
                    lblProduto.Text = "Produto multisabores:";
                else
                    lblProduto.Text = "Item do combo:";
                //
                dupQtd.Enabled = false;
                txtPrecoTotal.Enabled = false;
                dupQtd.ReadOnly = true;
                txtPrecoTotal.ReadOnly = true;
                txtUnidade.Visible = false;
                lblUnidade.Visible = false;
                // Stretches the description across the freed space. The unit box ends at 279 + 73
                // = 352, so the width becomes 352 - 7 = 345.
                txtDescricao.Width = (txtUnidade.Location.X + txtUnidade.Width) - txtDescricao.Location.X;
            }
            //
            this.Text = pTitulo;
            //
            _onBtnConfirmarClicked = pOnBtnConfirmarClicked;
            //
            if (itemEditar.Impresso)
            {
                // Once the item is printed, these fields and the complement list are disabled.
                txtDescricao.Enabled = false;
                txtUnidade.Enabled = false;
                txtPrecoAtual.Enabled = false;
                txtPrecoSemDesconto.Enabled = false;
                txtPrecoTotal.Enabled = false;
                txtPrecoComComplementos.Enabled = false;
                dupQtd.Enabled = false;
                txtObs.Enabled = false;
                lstOpcoesProduto.Enabled = false;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Clones the whole atendimento and uses the clone callbacks to find, by reference, the
        /// copy of this item's ItemAtendimento or ItemMisto, then wraps that copy in a new display
        /// item. If neither reference is found, the item passed in is returned as it is.
        /// </summary>
        private static FrmAtendimento.ClsItemDisplay CorrigirReferenciaAtendimentoClone(FrmAtendimento.ClsItemDisplay item, ClsAtendimentoFull atendimento)
        {
            var itemDisplay = item.ItemAtendimento;
            var mistoDisplay = item.ItemMisto;
            ClsAtendimentoItem cloneItem = null;
            ClsAtendimentoItemMisto cloneMisto = null;
            var clone = atendimento.Clone((itemAtendimento, itemClone) =>
            {
                if (ReferenceEquals(itemDisplay, itemAtendimento))
                    cloneItem = itemClone;
            }, (mistoAtendimento, mistoClone) =>
            {
                if (ReferenceEquals(mistoDisplay, mistoAtendimento))
                    cloneMisto = mistoClone;
            });
            //
            if (cloneItem != null)
                return new FrmAtendimento.ClsItemDisplay(cloneItem);
            else if (cloneMisto != null)
                return new FrmAtendimento.ClsItemDisplay(cloneMisto);
            else
                return item;
        }
        /// <summary>
        /// When the item has no options, no objects are set, and the list shows the empty-list
        /// overlay message set in the constructor.
        /// </summary>
        private void CarregarOpcoesProduto()
        {
            var itemDisplay = (FrmAtendimento.ClsItemDisplay)bdsItem.Current;
            if (itemDisplay.Opcoes.Any())
            {
                lstOpcoesProduto.SetObjects(itemDisplay.Opcoes);
                lstOpcoesProduto.UseExplorerTheme = true;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            var itemDisplay = (FrmAtendimento.ClsItemDisplay)bdsItem.Current;
            // For a product with zero decimal places, the quantity spinner switches to integers. A
            // multi-flavour item has no ItemAtendimento, so the null-conditional leaves it
            // decimal.
            if (itemDisplay.ItemAtendimento?.Produto?.NumeroCasasDecimais == 0)
                dupQtd.TipoValor_User = DomainUpDownNumerico.TiposValorDomainUpDownNumerico.Inteiro;
        }
        protected override void OnShown(EventArgs e)
        {
            // Reapplies the explorer theme once the form is visible, as CarregarOpcoesProduto also
            // does after loading rows.
            lstOpcoesProduto.UseExplorerTheme = true;
            base.OnShown(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // The designer sets KeyPreview, so these shortcuts fire even while a child control has
            // focus.
            switch (e.KeyCode)
            {
                case Keys.F9:
                    tsbSalvar.PerformClick();
                    break;
                case Keys.Escape:
                    tsbSair.PerformClick();
                    break;
            }

            base.OnKeyDown(e);
        }
        protected override void ValidarComponente(Control pControle, out bool pIsIControlDefault)
        {
            // Keeps the complement list out of the base form's control validation by reporting it
            // as not an IControlDefault.
            if (!ReferenceEquals(pControle, lstOpcoesProduto))
                base.ValidarComponente(pControle, out pIsIControlDefault);
            else
                pIsIControlDefault = false;

        }
        #endregion

        #region Event Handlers
        private void lstOpcoesProduto_CellClick(object sender, CellClickEventArgs e)
        {
            // A click outside any row has no model, so nothing changes.
            if (e.Model == null)
                return;
            //
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                var opcoes = lstOpcoesProduto.Objects.OfType<ClsAtendimentoItemOpcao>().ToList();
                var opcaoEditada = (ClsAtendimentoItemOpcao)e.Model;
                foreach (var grupoOpcaoProduto in opcoes.GroupBy(it => it.NomeOwner))
                {
                    if (grupoOpcaoProduto.Key == opcaoEditada.NomeOwner)
                    {
                        // Single-choice group: every option in the group is cleared, then the
                        // clicked one is set. Clicking the option that is already selected
                        // therefore keeps it selected instead of clearing the group.
                        if ((int?)opcaoEditada.LimiteMinimoOpcoesOwner == 1 && (int?)opcaoEditada.LimiteMaximoOpcoesOwner == 1)
                        {
                            opcoes.FindAll((it) => it.NomeOwner == grupoOpcaoProduto.Key).ForEach(it => it.Selecionado = false);
                            opcaoEditada.Selecionado = true;
                        }
                        else
                        {
                            // Multi-choice group: the clicked option is toggled. Min/max limits
                            // are checked only on confirm.
                            opcaoEditada.Selecionado = !opcaoEditada.Selecionado;
                        }
                        // Re-reads the bound item so the price fields reflect the changed
                        // selection.
                        bdsItem.ResetBindings(false);
                    }
                    // Repaints the rows so their icons match the new Selecionado values. This call
                    // runs once for each group.
                    lstOpcoesProduto.RefreshObjects(opcoes);
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        private void lstOpcoesProduto_GroupTaskClicked(object sender, GroupTaskClickedEventArgs e)
        {
            try
            {
                var itemDisplay = (FrmAtendimento.ClsItemDisplay)bdsItem.Current;
                // Complements cannot be created here for a multi-flavour item. The thrown message
                // is shown by the catch below.
                if (itemDisplay.ItemMisto != null)
                    throw new Exception($"Para adicionar um novo complemento para um produto '{itemDisplay.ItemMisto.TipoProdutoComposicaoDisplay}' acesse o módulo 'Complementos - 2035'");
                //
                var nomeOpcaoProduto = ((string)e.Group.Key).Split(new string[] { " - " }, StringSplitOptions.None)[0].Trim();
                // The group name must match ignoring case, and the catalog group's subgroup must
                // equal the product's subgroup.
                var opcaoProduto = _opcoesProduto.FirstOrDefault((it) => it.Nome.ToLower() == nomeOpcaoProduto.ToLower() && itemDisplay.ItemAtendimento.Produto.IdSubGrupo.Equals(it.Subgrupo.GetId()));
                if (opcaoProduto == null)
                    throw new Exception("Complemento não encontrado.");
                var opcaoProdutoItem = new ClsOpcaoProdutoItem(opcaoProduto);
                var frmOpcaoProdutoItemNovo = new FrmOpcaoProdutoItemNovo(opcaoProdutoItem, true);
                // Runs when the user confirms the new option in the modal form opened below.
                frmOpcaoProdutoItemNovo.btnConfirmarClick_User += delegate (object s1, EventArgs e1)
                {
                    // Rejects a description already present in the same owner, comparing trimmed
                    // and upper-cased text.
                    var jaPossuiOpcaoProdutoDesascricao = itemDisplay.Opcoes.FindAll((it) => it.NomeOwner.Equals(opcaoProdutoItem.Owner.Nome)).Any((it) => it.Descricao.Trim().ToUpper().Equals(opcaoProdutoItem.Descricao.Trim().ToUpper()));
                    if (jaPossuiOpcaoProdutoDesascricao)
                    {
                        throw new Exception($"'{opcaoProdutoItem.Owner.Nome}' já possui a opção '{opcaoProdutoItem.Descricao}'.");
                    }
                    //    
                    itemDisplay.Opcoes.Add(new ClsAtendimentoItemOpcao(opcaoProduto.Nome, opcaoProduto.LimiteMinimoOpcoes, opcaoProduto.LimiteMaximoOpcoes, opcaoProdutoItem.Descricao, opcaoProdutoItem.Preco, true));
                    //
                    if ((int?)opcaoProduto.LimiteMinimoOpcoes == 1 && (int?)opcaoProduto.LimiteMaximoOpcoes == 1)
                    {
                        // In a single-choice group the new option replaces any prior selection:
                        // all are cleared and the last added one is selected.
                        itemDisplay.Opcoes.FindAll((it) => it.NomeOwner == opcaoProduto.Nome).ForEach(it => it.Selecionado = false);
                        itemDisplay.Opcoes.Last().Selecionado = true;
                    }
                    //
                    CarregarOpcoesProduto();
                    // Reloads the tiles and rebinds so the price fields include the new selected
                    // option.
                    bdsItem.ResetBindings(false);
                };
                frmOpcaoProdutoItemNovo.ShowDialog();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
        }
        private void dupQtd_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the quantity confirms directly, the same as F9.
            if(e.KeyCode == Keys.Enter)
                tsbSalvar_Click(sender, e);
        }
        private void tsbSalvar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                var itemDisplay = (FrmAtendimento.ClsItemDisplay)bdsItem.Current;
                //
                if (lstOpcoesProduto.Objects != null)
                {
                    var opcoes = lstOpcoesProduto.Objects.OfType<ClsAtendimentoItemOpcao>().ToList();
                    foreach (var grupoOpcaoProduto in opcoes.GroupBy(it => it.NomeOwner))
                    {
                        // The limits are read from the group's first row. A null limit makes the
                        // lifted comparison false, so that bound is not checked. For example, with
                        // min 1 and max 2, selecting 0 or 3 is rejected.
                        var qtdSelecionada = grupoOpcaoProduto.Count((it) => it.Selecionado);
                        if (qtdSelecionada < grupoOpcaoProduto.FirstOrDefault()?.LimiteMinimoOpcoesOwner)
                            throw new Exception($"Número de complementos selecionados em '{grupoOpcaoProduto.Key}' menor que o mínimo obrigatório.");
                        if (qtdSelecionada > grupoOpcaoProduto.FirstOrDefault()?.LimiteMaximoOpcoesOwner)
                            throw new Exception($"Número de complementos selecionados em '{grupoOpcaoProduto.Key}' maior que o máximo permitido.");
                        // Two selected options with the same description in one group are also
                        // rejected.
                        var opcaoOwnerSelecionadaRepetida = grupoOpcaoProduto.ToList().FindAll((it) => it.Selecionado).GroupBy((it) => it.Descricao).FirstOrDefault((it) => it.Count() > 1);
                        if (opcaoOwnerSelecionadaRepetida != null)
                            throw new Exception($"'{opcaoOwnerSelecionadaRepetida.First().Descricao}' foi selecionado mais de uma vez em '{grupoOpcaoProduto.Key}'.");
                    }
                }
                //
                _ = dupQtd.TipoValor_User == DomainUpDownNumerico.TiposValorDomainUpDownNumerico.Inteiro ? Converter.ToInt(dupQtd.Text, "Quantidade").ToString() : Converter.ToDecimal(dupQtd.Text, "Quantidade").ToString();
                //
                
                if (itemDisplay.Qtd <= 0)
                    throw new Exception("Quantidade inválida.");
                // Quantities above 9999 need explicit confirmation. The dialog returns -1 on
                // cancel, which ends the handler silently with the form still open.
                var qtdNegociacao = itemDisplay.Qtd;
                if(qtdNegociacao > 9999)
                {
                    qtdNegociacao = FrmNegociacaoConfirmarValor.Show(qtdNegociacao, -1, EnumTipoValorConfirmacao.QuantidadeItem);
                    if (qtdNegociacao == -1)
                        throw new OperationCanceledException();
                    itemDisplay.Qtd = qtdNegociacao;
                }
                // Stock is checked only when the quantity grows. For an item edited from 3 to 5,
                // only the extra 2 units are checked.
                if (itemDisplay.Qtd > _item.Qtd)
                {
                    if (itemDisplay.ItemAtendimento != null)
                    {
                        if (itemDisplay.ItemAtendimento.GetProdutoOuServico().IsProdutoOuServico)
                        {
                            itemDisplay.ItemAtendimento.Produto.VerificaEstoqueNegativo(itemDisplay.Qtd - _item.Qtd, _item.ItemAtendimento.Atendimento);
                        }
                    }
                    else
                    {
                        // For a multi-flavour item, parts are grouped by product or service id,
                        // and the summed part quantity of each id is checked.
                        itemDisplay.ItemMisto.ItensDoProdutoMisto.GroupBy(it => it.GetProdutoOuServico().GetId()).ToList().ForEach(group =>
                        {
                            if (group.First().GetProdutoOuServico().IsProdutoOuServico)
                            {
                                group.First().Produto.VerificaEstoqueNegativo(group.Sum(it => it.Qtd), _item.ItemAtendimento.Atendimento);
                            }
                        });
                    }
                }
                // The accepted percentage range is 0 inclusive to 100 exclusive.
                if (itemDisplay.DescontoPercentual < 0)
                    throw new Exception("Desconto deve ser maior que zero");
                if (itemDisplay.DescontoPercentual >= 100)
                    throw new Exception("O desconto deve ser menor que cem.");
                //
                _item.Opcoes = itemDisplay.Opcoes;
                // Quantity is copied only for a plain item. A multi-flavour item's quantity stays
                // locked, as set in the constructor.
                if (_item.ItemAtendimento != null)
                    _item.Qtd = itemDisplay.Qtd;
                // The stored percentage is whatever the current user's profile returns from
                // AplicarDesconto for the requested value.
                _item.DescontoPercentual = ClsConfig.Usuario.GetPerfil().AplicarDesconto(_item, itemDisplay.DescontoPercentual);
                _item.Obs = itemDisplay.Obs;
                //
                _onBtnConfirmarClicked?.Invoke(_item);
                // Disposing closes the dialog only after the callback has received _item.
                Dispose();
            }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        private void tsbSair_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Closes without copying anything, so edits made only on the bound clone are
                // discarded.
                Close();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion
    }
}
