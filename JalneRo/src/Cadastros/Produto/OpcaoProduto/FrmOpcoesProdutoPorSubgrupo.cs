/*
 * Edits the complements (product options) of one product subgroup. The left grid lists the
 * subgroup's options, and the right panel edits the selected option's name, items, limits and
 * type. Three chained binding sources feed them: the root object, its OpcoesProdutos list, and the
 * current option's Itens list. A clone of the root object is the saved baseline, renewed whenever
 * a subgroup is loaded or saved. Changing or clearing the group or subgroup asks about unsaved
 * work. It then resets bindings inside IgnorarValueChanged and returns the form to the inactive
 * state.
 */
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Produto.GrupoSubGrupo;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Mensagem;
using System;
using System.ComponentModel;
using System.Data;
using ExcelDataReader;
using System.Linq;
using System.Windows.Forms;

namespace JalneRo.Cadastros.Produto.OpcaoProduto
{
    public partial class FrmOpcoesProdutoPorSubgrupo : JalneRo.Padroes.FrmModeloSimple
    {
        /// <summary>
        /// Baseline copy of the root object. btnInAlt_Click calls Update on it with the edited
        /// object and then replaces it with a fresh clone.
        /// </summary>
        private ClsOpcoesProdutoPorSubgrupo opcoesProdutoPorSubgrupoClone;
        /// <summary>
        /// Taken in uscSubgrupo_Buscando_User before a subgroup search;
        /// FrmModeloBusca_btnInAltClick_user reads it, together with the next field, to decide
        /// whether to warn about unsaved data.
        /// </summary>
        private FenvoVex.FrmModeloSimple.Estados _estadoAntesBusca;
        private Boolean _btnInAltEnabledAntesBusca;

        /// <summary>
        /// Chains to the parameterless constructor first, so Current already holds a new root
        /// object when the subgroup is assigned. A null subgroup throws. Both pickers become
        /// read-only, so this form stays on the given subgroup.
        /// </summary>
        public FrmOpcoesProdutoPorSubgrupo(ClsSubGrupo subgrupo) : this()
        {
            ((ClsOpcoesProdutoPorSubgrupo)bdsOpcoesProdutoPorSubgrupo.Current).Subgrupo = subgrupo ?? throw new Exception("Subgrupo não carregado.");
            uscSubgrupo.SubGrupo = subgrupo;
            // Cloned only after Subgrupo is set, so the baseline reflects the loaded subgroup.
            opcoesProdutoPorSubgrupoClone = ((ClsOpcoesProdutoPorSubgrupo)bdsOpcoesProdutoPorSubgrupo.Current).Clone();
            // Refreshes the bound values, such as TemSubgrupo and TemOpcoesProdutos, which enable
            // the two panels.
            bdsOpcoesProdutoPorSubgrupo.ResetBindings(false);

            uscGrupo.ReadOnly_User = true;
            uscSubgrupo.ReadOnly_User = true;
        }

        /// <summary>
        /// When true, ComponentesValueChanged_User drops every notification, so binding refreshes
        /// done in code are not taken as user edits.
        /// </summary>
        private Boolean _ignorarValueChanged = false;

        public FrmOpcoesProdutoPorSubgrupo() :
            base(JalneRo.Padroes.FrmModeloSimple.Eoperacao.alteracao, EnumModulo.cadastro_opcao_produto)
        {
            InitializeComponent();
            // The designer only gives the binding source a type. An instance is needed here so
            // Current is not null in the handlers below.
            bdsOpcoesProdutoPorSubgrupo.DataSource = new ClsOpcoesProdutoPorSubgrupo();

            this.uscSubgrupo.FrmModeloBusca.btnInAltClick_user += FrmModeloBusca_btnInAltClick_user;
        }

        /// <summary>
        /// The finally block clears the flag even if the action throws. A nested call would clear
        /// it when the inner action ends.
        /// </summary>
        private void IgnorarValueChanged(Action action)
        {
            try
            {
                _ignorarValueChanged = true;
                action.Invoke();
            }
            finally
            {
                _ignorarValueChanged = false;
            }
        }

        private void FrmModeloBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            try
            {
                // The prompt appears only if the form was not inactive and the save button was
                // enabled before the search. Any answer other than yes keeps the current subgroup.
                if (_estadoAntesBusca != FrmModeloSimple.Estados.Inativo &&
                    _btnInAltEnabledAntesBusca)
                    if (FrmMensagem.ShowMsg("Existem dados que não foram salvos, deseja continuar?", "Alterar subgrupo", EnumMensagemButtons.sim_nao, EnumMensagemIcon.question, EnumMensagemDefaultButton.button1) != EnumMensagemResult.sim)
                        return;

                var itemSelecionado = (ClsOpcoesProdutoPorSubgrupo)bdsOpcoesProdutoPorSubgrupo.Current;
                // The search form passes the chosen subgroup as sender.
                var subgrupoSelecionado = (ClsSubGrupo)sender;
                itemSelecionado.Subgrupo = subgrupoSelecionado;
                // The newly loaded subgroup becomes the new baseline, so its data does not count
                // as unsaved.
                opcoesProdutoPorSubgrupoClone = itemSelecionado.Clone();

                IgnorarValueChanged(() =>
                {
                    bdsOpcoesProdutoPorSubgrupo.ResetBindings(false);
                    EstadoInativo();
                });
            }
            catch (Exception ex)
            { FrmMensagem.ShowMsg(ex, false); }
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                var OpcoesProdutoPorSubgrupo = ((ClsOpcoesProdutoPorSubgrupo)bdsOpcoesProdutoPorSubgrupo.Current);
                // Order matters here. The baseline first receives the edited object, then it is
                // re-cloned, so the next save starts from what was just saved. The base save runs
                // last and is skipped if either step throws.
                opcoesProdutoPorSubgrupoClone.Update(OpcoesProdutoPorSubgrupo);
                opcoesProdutoPorSubgrupoClone = OpcoesProdutoPorSubgrupo.Clone();
                base.btnInAlt_Click(sender, e);
            }
            catch (Exception ex)
            { FrmMensagem.ShowMsg(ex, false); }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The method filters out notifications raised while the flag is set or while the options
        /// grid has focus. It also filters those coming from the subgroup picker or its search text
        /// box. Everything else goes to the base handler.
        /// </summary>
        protected override void ComponentesValueChanged_User(object sender, EventArgs e)
        {
            if (_ignorarValueChanged)
                return;

            if (dtgOpcoesSubgrupo.Focused)
                return;

            if (sender == uscSubgrupo)
                return;
            else if (sender == uscSubgrupo.txtBusca)
                return;

            base.ComponentesValueChanged_User(sender, e);
        }
        private void uscBuscaSubgrupo_Visualizar_User(object sender, EventArgs e)
        {
            try
            {
                var itemSelecionado = (ClsOpcoesProdutoPorSubgrupo)bdsOpcoesProdutoPorSubgrupo.Current;
                if (itemSelecionado.Subgrupo != null)
                {
                    // The subgroup form opens in the inactive state with an empty confirm handler,
                    // so it only shows the subgroup.
                    FrmGrupoSubGrupoAddSubGrupo frm = new FrmGrupoSubGrupoAddSubGrupo(null, itemSelecionado.Subgrupo);
                    frm.btnConfirmarClick_User += (object s1, EventArgs e1) =>
                    {
                    };
                    frm.EstadoInativo();
                    frm.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, "Atenção", EnumMensagemButtons.ok, EnumMensagemIcon.info);
            }
        }

        private void dtgOpcoesSubgrupo_AddNewItem_User(object sender, EventArgs e)
        {
            try
            {
                var itemSelecionado = (ClsOpcoesProdutoPorSubgrupo)bdsOpcoesProdutoPorSubgrupo.Current;
                // The new option is built for the current subgroup. Resetting the root bindings
                // refreshes the OpcoesProdutos list. MoveLast then selects the last row, and the
                // name box gets focus.
                var itemNovo = new ClsOpcaoProduto(itemSelecionado.Subgrupo);
                itemSelecionado.AddOpcaoProdutos(itemNovo);

                bdsOpcoesProdutoPorSubgrupo.ResetBindings(false);
                bdsOpcoesProduto.MoveLast();
                txtNome.Focus();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, "Atenção", EnumMensagemButtons.ok, EnumMensagemIcon.info);
            }
        }

        private void dtgOpcoesSubgrupo_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            try
            {
                var itemAtual = (ClsOpcaoProduto)bdsOpcoesProduto.Current;
                // Confirmation is asked only for options with a name; an option whose Nome is
                // empty is removed without asking.
                if ((itemAtual.Nome != "" && FrmMensagem.ShowMsg("Deseja realmente excluir o complemento \"" + itemAtual.Nome + "\"?", "Excluir Complemento", EnumMensagemButtons.sim_nao, EnumMensagemIcon.question, EnumMensagemDefaultButton.button1) == EnumMensagemResult.nao))
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, "Atenção", EnumMensagemButtons.ok, EnumMensagemIcon.info);
            }
        }

        private void dtgOpcoesSubgrupo_RowRemoved_User(object sender, DataGridViewRowEventArgs e)
        {
            // This calls the base handler directly, bypassing the override's focus check. A
            // removal from the focused options grid therefore still counts as a change.
            bdsOpcoesProdutoPorSubgrupo.ResetBindings(false);
            base.ComponentesValueChanged_User(sender, e);
        }

        private void dtgItens_AddNewItem_User(object sender, EventArgs e)
        {
            try
            {
                // Commits the cell being typed in before the new row is added, so the pending
                // value is not lost.
                dtgItens.CommitEdit(DataGridViewDataErrorContexts.Commit);
                var itemSelecionado = (ClsOpcaoProduto)bdsOpcoesProduto.Current;
                var itemNovo = new ClsOpcaoProdutoItem(itemSelecionado);
                itemSelecionado.AddItem(itemNovo);


                // Resetting the option source reloads its Itens child list. BeginEdit(true) then
                // opens the last row's cell with its text selected.
                bdsOpcoesProduto.ResetBindings(false);
                bdsOpcoesItens.MoveLast();
                dtgItens.BeginEdit(true);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, "Atenção", EnumMensagemButtons.ok, EnumMensagemIcon.info);
            }
        }

        private void dtgItens_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            try
            {
                var itemAtual = (ClsOpcaoProdutoItem)bdsOpcoesItens.Current;
                // Both description and price must be set for the prompt. For example, an item
                // "Bacon" with Preco 0 is deleted without asking.
                if (itemAtual.Descricao != "" &&
                    itemAtual.Preco != 0 &&
                    FrmMensagem.ShowMsg("Deseja realmente excluir o complemento \"" + itemAtual.Descricao + "\"?", "Excluir Complemento", EnumMensagemButtons.sim_nao, EnumMensagemIcon.question, EnumMensagemDefaultButton.button1) == EnumMensagemResult.nao)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, "Atenção", EnumMensagemButtons.ok, EnumMensagemIcon.info);
            }
        }

        private void uscSubgrupo_Buscando_User(object sender, CancelEventArgs e)
        {
            // Snapshot of the form state before the search dialog changes it.
            _estadoAntesBusca = EstadoAtual;
            _btnInAltEnabledAntesBusca = BtnInAltEnabled;
        }

        private void uscSubgrupo_BindingContextChanged(object sender, EventArgs e)
        {
            IgnorarValueChanged(() => bdsOpcoesProduto.ResetBindings(false));
        }

        private void uscGrupo_OnBeforeLimpar_User(object sender, CancelEventArgs e)
        {
            TrataAlteracaoNaoSalva(e);
        }

        private void uscSubgrupo_OnBeforeLimpar_User(object sender, CancelEventArgs e)
        {
            TrataAlteracaoNaoSalva(e);
        }

        /// <summary>
        /// Clearing goes ahead only if a group is selected and either the save button is disabled
        /// or the user answers yes. It then drops the subgroup and returns to inactive. In every
        /// other case the clear is cancelled.
        /// </summary>
        private void TrataAlteracaoNaoSalva(CancelEventArgs e)
        {
            try
            {
                var itemSelecionado = (ClsOpcoesProdutoPorSubgrupo)bdsOpcoesProdutoPorSubgrupo.Current;
                if (uscGrupo.Grupo != null
                    && (!BtnInAltEnabled
                    || FrmMensagem.ShowMsg("Todas os complementos não 'Salvos' serão perdidos." + "\n" + "Deseja continuar?", "Continuar", EnumMensagemButtons.sim_nao, EnumMensagemIcon.question) == EnumMensagemResult.sim)
                    )
                {
                    itemSelecionado.Subgrupo = null;

                    IgnorarValueChanged(() =>
                    {
                        bdsOpcoesProdutoPorSubgrupo.ResetBindings(false);
                        EstadoInativo();
                    });
                }
                else
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, "Atenção", EnumMensagemButtons.ok, EnumMensagemIcon.info);
            }
        }
        private void tsmImportarExcel_Click_1(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                System.Windows.Forms.OpenFileDialog ofdXML_RET = new OpenFileDialog
                {
                    CheckFileExists = true,
                    Title = "Selecione o arquivo",
                    DefaultExt = "xls",
                    Filter = "Planilhas (*.xlsx;*.xls)|*.xlsx;*.xls"
                };

                DataTable tableExcel = new DataTable();

                if (ofdXML_RET.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Declared outside the loop. A row whose price cell is empty keeps the
                    // previous row's price, so ("Bacon","3.5") then ("Cheddar","") gives Cheddar
                    // 3.5. A text that fails to parse sets it to 0.
                    decimal myPrice = 0;
                    System.IO.FileStream stream = new System.IO.FileStream(ofdXML_RET.FileName, System.IO.FileMode.Open);
                    ExcelDataReader.IExcelDataReader excelReader = ExcelDataReader.ExcelReaderFactory.CreateReader(stream);
                    DataSet WorkSheet = excelReader.AsDataSet();

                    if (WorkSheet.Tables[0].Columns.Count >= 1)
                    {
                        // Only the first sheet is read, and its first row is skipped as a header.
                        // Column 0 holds the description and column 1 the price.
                        foreach (DataRow row in WorkSheet.Tables[0].Rows.OfType<DataRow>().Skip(1).ToList())
                        {
                            if (string.IsNullOrEmpty(row[0].ToString()))
                                continue;

                            // The DataColumn only carries the text. With no caption set, Caption
                            // returns the column name, which is the cell text.
                            DataColumn Coluna1 = new DataColumn(Convert.ToString(row[0].ToString()));
                            if (WorkSheet.Tables[0].Columns.Count > 1)
                                if (!string.IsNullOrEmpty(row[1].ToString()))
                                    decimal.TryParse(row[1].ToString(), out myPrice);

                            DataColumn Coluna2 = new DataColumn(Convert.ToString(myPrice));

                            // The match is an exact, case-sensitive comparison against the items
                            // already in the current option. A match updates its price; otherwise
                            // a new item is added.
                            ClsOpcaoProdutoItem itemEncontrado = bdsOpcoesItens.List.OfType<ClsOpcaoProdutoItem>().FirstOrDefault(it => it.Descricao == Coluna1.Caption);

                            if (itemEncontrado is null)
                            {
                                bdsOpcoesItens.Add(new ClsOpcaoProdutoItem((ClsOpcaoProduto)bdsOpcoesProduto.Current)
                                {
                                    Descricao = Coluna1.Caption,
                                    Preco = myPrice
                                });
                            }
                            else
                            {
                                itemEncontrado.Preco = myPrice;
                            }
                        }
                        // Redraws the grid so updated prices on existing items become visible.
                        dtgItens.Refresh();
                        stream.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, "Atenção", EnumMensagemButtons.ok, EnumMensagemIcon.info);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }
    }
}
