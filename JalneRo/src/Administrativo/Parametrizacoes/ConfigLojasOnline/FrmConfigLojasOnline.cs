/*
 * Edits the online-store integration settings: an on/off switch, sound alerts, which workstation
 * receives orders, a seller ID, and the sales channels with the products linked to each. The
 * constructor loads the saved settings and every stored channel into binding sources; the channel
 * source's events then drive the product grid and the enabled state of the buttons. Channels and
 * products are added through two modal search forms whose confirm events feed back into those
 * binding sources, and removals only change the in-memory lists. Nothing reaches the database
 * until btnInAlt_Click writes the settings, channels and product links in one transaction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using JalneRo.Administrativo.Licenca;
using JalneRo.Administrativo.Parametrizacoes.ConfigLojasOnline;
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Produto;
using JalneRo.Padroes.IntegracaoDelivery.LojasOnline;
using Npgsql;
using Registro;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigLojasOnline
{
    public partial class FrmConfigLojasOnline : Padroes.FrmModeloSimple
    {
        private TabControlDefault tableControl;
        private TabPageDefault tbpProdutos;
        private UserControlInAltDel uscProdutos;
        private ButtonDefault btnLimparProdutos;
        private UserControlInAltDel uscCanaisVenda;
        private LabelDefault lblProdutos;
        private LabelDefault lblCanaisVenda;
        private Cadastros.Produto.FrmProdutoBusca frmProdutoBusca;
        Padroes.IntegracaoDelivery.LojasOnline.FrmCanalVendaBusca frmCanalVendaBusca;
        private DataGridViewTextBoxColumnDefault idCategoriaDataGridViewTextBoxColumn;
        private ButtonDefault btnLimparCanaisVenda;
        private TabPageDefault tbpConfiguracoes;
        private GroupBoxDefault grbRecebimentoPedidos;
        private LabelDefault lblAtivarPollingVisibleOnP4M;
        private ButtonDefault btnAtivarPolling;
        private GroupBoxDefault grbAvisoSonoro;
        private LabelDefault lblAvisoSonoroContinuo;
        private CheckBoxDefault chkAvisoSonoroContinuo;
        private LabelDefault lblAvisoSonoro;
        private CheckBoxDefault chkAvisoSonoro;
        private GroupBoxDefault groupBoxDefault1;
        private LabelDefault labelDefault1;
        private LabelDefault lblSellerId;
        private TextBoxDefault txtSallerId;
        public BindingSourceDefault bdsConfigLojasOnline;
        private GroupBoxDefault grbLojasOnline;
        private CheckBoxDefault chkLojasOnline;
        private ButtonDefault btnAcessarLojasOnline;
        private DataGridViewChange dtgCanaisVenda;
        private BindingSourceDefault bdsCanaisVenda;
        private DataGridViewTextBoxColumnDefault nomeDataGridViewTextBoxColumn;
        private DataGridViewChange dtgProdutos;
        private BindingSourceDefault bdsProdutos;
        private DataGridViewTextBoxColumnDefault descricaoProdutoDataGridViewTextBoxColumn;

        /// <summary>
        /// Settings record shown by the form; the designer binds the checkboxes, the seller ID box
        /// and the tab control's Enabled to it, so edits land here as soon as a control changes.
        /// </summary>
        public ClsConfigLojasOnline Config => (ClsConfigLojasOnline)bdsConfigLojasOnline.Current;
        /// <summary>
        /// Channel under the grid's cursor; null when the channel list is empty, which the handlers
        /// below check or guard against.
        /// </summary>
        public ClsLojasOnlineCanalVenda CanalVendaSelecionado => (ClsLojasOnlineCanalVenda)bdsCanaisVenda.Current;

        #region Construtores
        /// <summary>
        /// The handlers are wired before the data sources are assigned so that the first assignment
        /// already raises CurrentChanged and ListChanged, filling the product grid and setting the
        /// buttons for the loaded channels.
        /// </summary>
        public FrmConfigLojasOnline() : base(Eoperacao.upd, EnumModulo.adm_config_lojas_online)
        {
            InitializeComponent();

            frmProdutoBusca.btnInAltClick_user += frmProdutoBusca_btnInAltClick_user;
            frmCanalVendaBusca.btnInAltClick_user += frmCanalVendaBusca_btnInAltClick_user;
            bdsCanaisVenda.CurrentChanged += bdsCanaisVenda_CurrentChanged;
            bdsCanaisVenda.ListChanged += bdsCanaisVenda_ListChanged;
            bdsProdutos.ListChanged += bdsProdutos_ListChanged;

            // With no saved settings, a new record is created that names this workstation as the
            // order receiver.
            bdsConfigLojasOnline.DataSource = ClsConfigLojasOnline.Get() ?? new ClsConfigLojasOnline { IdDispositivoPolling = ClsEstacao.GetIdEstacao() };
            bdsCanaisVenda.DataSource = ClsLojasOnlineCanalVenda.GetAll(null);
        }
        #endregion

        #region Métodos Sobrescritos
        protected override void OnLoad(EventArgs e)
        {
            // Config is already set by the constructor, so the polling button and its hint can be
            // prepared before the base load runs.
            TratarExibicaoBtnAtivarPolling();

            base.OnLoad(e);

        }

        /// <summary>
        /// Only changes the in-memory settings; the new workstation is stored when the user saves.
        /// </summary>
        private void UpdateDispositivoPolling()
        {
            Config.IdDispositivoPolling = ClsEstacao.GetIdEstacao();
        }

        /// <summary>
        /// Picks one of three states: integration off (button disabled), this workstation already
        /// receiving (button disabled, shows active), or another workstation receiving (button
        /// enabled so this one can take over).
        /// </summary>
        private void TratarExibicaoBtnAtivarPolling()
        {
            if (!Config.Habilitado)
            {
                btnAtivarPolling.Enabled = false;
                btnAtivarPolling.Text = "Ativar aqui";
                lblAtivarPollingVisibleOnP4M.Text = "* Outra estação está responsável por receber os pedidos do Lojas Online.";
            }
            else if (Config.PollingHere)
            {
                btnAtivarPolling.Enabled = false;
                btnAtivarPolling.Text = "Ativo nesta estação";
                lblAtivarPollingVisibleOnP4M.Text = "* Os pedidos do Lojas Online serão recebidos somente nesta estação.";
            }
            else
            {
                btnAtivarPolling.Enabled = true;
                btnAtivarPolling.Text = "Ativar aqui";
                lblAtivarPollingVisibleOnP4M.Text = "* Outra estação está responsável por receber os pedidos do Lojas Online.";
            }
        }
        #endregion

        #region Métodos Herdados

        /// <summary>
        /// Saves everything in one transaction: channels with no products are offered for removal
        /// first, and if the user declines nothing is written and no transaction is opened. Any
        /// exception rolls the whole save back and is shown to the user.
        /// </summary>
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                var canaisVendaDataSource = bdsCanaisVenda.Cast<ClsLojasOnlineCanalVenda>().ToList();
                var semProdutos = canaisVendaDataSource.Where(c => c.Produtos.Count == 0).ToList();
                if (semProdutos.Any())
                {
                    if (!FrmMensagem.ShowMsgSimNao("Existem canais de venda sem produtos. Ao salvar, eles serão removidos. Deseja continuar?", pTitulo: "Remover canais sem produtos"))
                        return;

                    foreach (var semProduto in semProdutos)
                        bdsCanaisVenda.Remove(semProduto);
                }

                Padroes.ClsBDPostgreSQL.GetInstancia().BeginWork();

                Config.Upsert();

                // Channels stored in the database but no longer in the grid are kept as rows with
                // their product list emptied, so their links become orphans and are deleted two
                // steps below.
                var canalVendaOnDb = ClsLojasOnlineCanalVenda.GetAll(null);
                foreach (var canal in canalVendaOnDb)
                {
                    if (canaisVendaDataSource.Any(c => c.Id == canal.Id))
                        continue;

                    canal.Produtos.Clear();
                    canal.Upsert();
                }

                // Each remaining channel is written with its current product list before orphaned
                // product links are removed, so the cleanup sees the final state.
                canaisVendaDataSource.ForEach(c => c.Upsert());
                ClsLojasOnlineProdutoVinculo.RemoveTodosSemVinculo();

                Padroes.ClsBDPostgreSQL.GetInstancia().CommitWork();

                // Refreshes the polling button after saving, because the save may have changed the
                // receiving workstation.
                TratarExibicaoBtnAtivarPolling();
                base.btnInAlt_Click(sender, e);
            }
            catch(Exception ex)
            {
                Padroes.ClsBDPostgreSQL.GetInstancia().RollBack();
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        
        #endregion

        #region Métodos

        /// <summary>
        /// Called by the channel search form with the chosen items as sender. Results whose Id is
        /// already in the grid are skipped; for example, grid Ids 1 and 2 plus results 2 and 3 give
        /// 1, 2, 3 in that order.
        /// </summary>
        private void frmCanalVendaBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            var resultados = ((List<IFrmModeloBuscaItem>)sender).Cast<ClsLojasOnlineCanalVenda>().ToList();
            var todosJaAdicionados = bdsCanaisVenda.Cast<ClsLojasOnlineCanalVenda>().ToList();
            var jaAdicionados = resultados.Where(c => todosJaAdicionados.All(d => d.Id != c.Id)).ToList();
            bdsCanaisVenda.DataSource = todosJaAdicionados.Concat(jaAdicionados).ToList();
            bdsCanaisVenda.ResetBindings(false);
        }

        /// <summary>
        /// Called by the product search form with the chosen products as sender; products already
        /// linked to the selected channel (same product Id) are ignored.
        /// </summary>
        private void frmProdutoBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            var resultados = (List<ClsProduto>)sender;
            var produtos = resultados.Where(produto => CanalVendaSelecionado.Produtos.All(p => p.IdProduto != produto.GetId())).ToList();

            if (produtos.Any())
            {
                // Loads the full product records so each can be checked before linking; the first
                // product that fails a rule throws, and because AddRange runs only after every
                // check, none of the batch is linked.
                var produtosFull = ClsProdutoFull.Get(null, null, produtos.Select(p => p.GetId()).ToList());

                produtosFull.ForEach(p =>
                {
                    if (p.TipoProdutoComposicao == EnumTipoProdutoComposicao.Kit)
                        throw new Exception($"Produtos do Tipo \"{EnumTipoProdutoComposicao.Kit.GetDescription()}\" não podem ser sincronizados com o Lojas Online.");
                    if (p.DescricaoDetalhada.IsNullOrWhiteSpace())
                        throw new Exception($"A descrição detalhada do produto \"{p.Descricao}\" é obrigatória para a sincronização com o Lojas Online.");
                    if (p.Marca == null)
                        throw new Exception($"A marca do produto \"{p.Descricao}\" é obrigatória para a sincronização com o Lojas Online.");
                    if (p.PrecoVenda <= 0)
                        throw new Exception($"O preço de venda do produto \"{p.Descricao}\" deve ser maior que zero para a sincronização com o Lojas Online.");
                    if (!(p.LarguraProdutoFisico > 0) || !(p.AlturaProdutoFisico > 0) || !(p.ComprimentoProdutoFisico > 0))
                        throw new Exception($"As dimensões do produto \"{p.Descricao}\" devem ser maiores que zero para a sincronização com o Lojas Online.");
                    if (!(p.PesoProdutoFisico > 0))
                        throw new Exception($"O peso do produto \"{p.Descricao}\" deve ser maior que zero para a sincronização com o Lojas Online.");
                    if (p.QtdEstoque <= 0)
                        throw new Exception($"A quantidade em estoque do produto \"{p.Descricao}\" deve ser maior que zero para a sincronização com o Lojas Online.");
                });


                // New links get Id 0 and only the product Id and description; the remaining values
                // stay null until the link is saved.
                CanalVendaSelecionado.Produtos.AddRange(produtos.Select(p => new ClsLojasOnlineProdutoVinculo(0, p.GetId(), p.Descricao, null, null, null, null)));
            }

            // Both sources are reset so the product grid and any channel-level display reflect the
            // changed product list.
            bdsCanaisVenda.ResetBindings(false);
            bdsProdutos.ResetBindings(false);
        }

        /// <summary>
        /// Focused is checked so that changes made by data binding, such as loading the settings,
        /// do not trigger the license check; only a user click does.
        /// </summary>
        private void chkLojasOnline_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkLojasOnline.Focused) return;
            if (chkLojasOnline.Checked)
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ClsLicenca.ValidaAutorizacaoLojasOnline();

                }
                catch (Exception lojasEx)
                {
                    // Unchecking pushes false back into Habilitado through the binding, which also
                    // disables the tab control bound to it.
                    chkLojasOnline.Checked = false;
                    FrmMensagem.ShowMsg(lojasEx);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        #endregion

        private void bdsProdutos_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Enables the remove-all products button only when the selected channel has at least
            // one product.
            btnLimparProdutos.Enabled = bdsProdutos.Count > 0;
        }

        private void bdsCanaisVenda_ListChanged(object sender, ListChangedEventArgs e)
        {
            btnLimparCanaisVenda.Enabled = bdsCanaisVenda.Count > 0;
            // Products can be added only while a channel is selected.
            uscProdutos.Enabled = CanalVendaSelecionado != null;
        }

        private void bdsCanaisVenda_CurrentChanged(object sender, EventArgs e)
        {
            // An empty list is used when no channel is selected so the product grid clears instead
            // of keeping the previous channel's products.
            bdsProdutos.DataSource = CanalVendaSelecionado?.Produtos ?? new List<ClsLojasOnlineProdutoVinculo>();
        }

        private void btnLimparProdutos_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (!FrmMensagem.ShowMsgSimNao($"Deseja remover todos os produtos do canal de venda \"{CanalVendaSelecionado?.Nome}\"?", pTitulo: "Remover produtos")) return;
                CanalVendaSelecionado.Produtos.Clear();
                bdsProdutos.ResetBindings(false);
                bdsCanaisVenda.ResetBindings(false);
            }
            catch(Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Only empties the grid's list; the database loop in btnInAlt_Click is what empties the
        /// dropped channels' products when the user saves.
        /// </summary>
        private void btnLimparCanaisVenda_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (!FrmMensagem.ShowMsgSimNao($"Deseja remover todos os canais de venda?", pTitulo: "Remover canais de venda")) return;

                bdsCanaisVenda.DataSource = new List<ClsLojasOnlineCanalVenda>();
                bdsCanaisVenda.ResetBindings(false);
            }
            catch(Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the service's login page with the system's default handler; a failure to start it
        /// is shown as a message.
        /// </summary>
        private void btnAcessarLojasOnline_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("https://lojasonline.net.br/Login");
            }
            catch(Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
        }

        /// <summary>
        /// After confirmation this workstation becomes the receiver in memory and the button
        /// switches to its active state; saving makes it permanent.
        /// </summary>
        private void btnAtivarPolling_Click(object sender, EventArgs e)
        {
            try
            {
                if(FrmMensagem.ShowMsgSimNao("Deseja tornar esta estação responsável por receber os pedidos do Lojas Online?", pTitulo: "Lojas Online"))
                {
                    Cursor.Current = Cursors.WaitCursor;
                    UpdateDispositivoPolling();
                    TratarExibicaoBtnAtivarPolling();
                }
            }
            catch(Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Products belong to a channel, so a channel must be selected first; the search form's
        /// confirm event does the actual adding.
        /// </summary>
        private void dtgProdutos_AddNewItem_User(object sender, EventArgs e)
        {
            try
            {
                if (CanalVendaSelecionado == null) throw new Exception("Selecione um canal de venda para adicionar produtos.");
                
                Cursor.Current = Cursors.WaitCursor;

                frmProdutoBusca.ShowDialog();
            }
            catch(Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// The grid's own row deletion is cancelled and the link is removed from the selected
        /// channel's list instead, which is the list bound to the product grid.
        /// </summary>
        private void dtgProdutos_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            e.Cancel = true;
            var produto = (ClsLojasOnlineProdutoVinculo)bdsProdutos.Current;
            var jaAdicionado = CanalVendaSelecionado.Produtos.FirstOrDefault(p => p.Id == produto.Id);
            if (jaAdicionado != null) jaAdicionado.Apply(p => CanalVendaSelecionado.Produtos.Remove(p));
            bdsProdutos.ResetBindings(false);

        }

        private void dtgCanaisVenda_AddNewItem_User(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                frmCanalVendaBusca.ShowDialog();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// The grid removes the channel row only if the user confirms; its products are dropped
        /// from the database on the next save.
        /// </summary>
        private void dtgCanaisVenda_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            e.Cancel = !FrmMensagem.ShowMsgSimNao("Remover canal de venda?", "Atenção");
        }
    }
}
