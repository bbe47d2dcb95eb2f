/*
 * Loads and filters the financial movements bound to bdsFinMovimentacao, shows their items in a
 * grid, and lets the user keep "agrupadores", which are named groups of chart-of-accounts items
 * edited through bdsAgrupador and bdsPcItem. Filtering copies every filter control into the
 * current ClsFinMovimentacao and then calls its Filtrar method; the grids, the total label and the
 * grouper grids follow through data binding. Grouper editing is a small state machine:
 * EstadoEditar and EstadoNavegar toggle the buttons and the combo, and _agrupadorAtual holds the
 * grouper being edited. Constructors must set the data source before AtualizarTela runs, and Load
 * fills the grouper list and the combo index.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DaldeVio.Financeiro.Contas.Detalhamento;
using DaldeVio.Financeiro.Lancamento;
using DaldeVio.Financeiro.PlanoDeContas;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Componentes.Behaviors.FormatarControle;
using DaldeVio.Relatorios.Contas;

namespace DaldeVio.Financeiro.Movimentacao
{
    public partial class FrmFinMovimentacao : FrmModeloSimple
    {
        #region Atributos

        /// <summary>
        /// Grouper in edit mode, or null while navigating. EstadoEditar, btnAlterar and
        /// btnAgrupadorNovo set it, and EstadoNavegar clears it. An Id of 0 marks a grouper never
        /// saved, which is what the "unsaved new grouper" prompts and the save-versus-update choice
        /// test.
        /// </summary>
        private ClsFinMovimentacaoAgrupador _agrupadorAtual;

        #endregion Atributos

        /// <summary>
        /// Binds an empty movement. This must happen before AtualizarTela, which returns at once
        /// when the binding source has no current object.
        /// </summary>
        public FrmFinMovimentacao()
            : base(Eoperacao.Ok)
        {
            InitializeComponent();
            bdsFinMovimentacao.DataSource = new ClsFinMovimentacao();

            EstadoInativo();
            AtualizarTela();
        }

        /// <summary>
        /// Opens on a movement supplied by the caller and copies its Inicio/Final into the emission
        /// period picker. Load repeats this copy from the bound object.
        /// </summary>
        public FrmFinMovimentacao(ClsFinMovimentacao pFinMovimentacao)
            : base(Eoperacao.Ok)
        {
            InitializeComponent();
            bdsFinMovimentacao.DataSource = pFinMovimentacao;
            uscPeriodoEmissao.DataInicial_User = pFinMovimentacao.Inicio;
            uscPeriodoEmissao.DataFinal_User = pFinMovimentacao.Final;

            EstadoInativo();
            AtualizarTela();
        }

        #region Metodos

        private ClsFinMovimentacao.FiltroContas GetFiltroContas()
        {
            ClsFinMovimentacao.FiltroContas rFiltro =
                ClsFinMovimentacao.FiltroContas.todos;
            switch (cmbPositivoNegativo.SelectedIndex)
            {
                case 0:
                    rFiltro = ClsFinMovimentacao.FiltroContas.todos;
                    break;
                case 1:
                    rFiltro = ClsFinMovimentacao.FiltroContas.positivas;
                    break;
                case 2:
                    rFiltro = ClsFinMovimentacao.FiltroContas.negativas;
                    break;
            }
            return rFiltro;
        }

        #endregion Metodos

        #region EstadoBotoes

        /// <summary>
        /// Hides the base method with the grouper edit mode. It disables Novo, enables Salvar,
        /// makes the combo Simple so its text is typed as the description, and disables the grouper
        /// grid so the current grouper cannot change mid-edit. It does nothing when no grouper is
        /// current.
        /// </summary>
        private new void EstadoEditar()
        {
            if (bdsAgrupador.Current == null)
            {
                return;
            }
            btnNovo.Enabled = false;

            btnSalvar.Enabled = true;

            cmbAgrupadores.DropDownStyle = ComboBoxStyle.Simple;

            dtgAgrupador.Enabled = false;

            _agrupadorAtual = (ClsFinMovimentacaoAgrupador)bdsAgrupador.Current;
        }

        /// <summary>
        /// Leaves edit mode and clears _agrupadorAtual, so the unsaved-grouper prompt in
        /// Novo/Alterar no longer fires afterwards.
        /// </summary>
        private new void EstadoNavegar()
        {
            btnNovo.Enabled = true;

            btnSalvar.Enabled = false;

            cmbAgrupadores.DropDownStyle = ComboBoxStyle.DropDown;

            dtgAgrupador.Enabled = true;

            _agrupadorAtual = null;
        }

        #endregion EstadoBotoes

        #region AtualizarTela

        /// <summary>
        /// With FiltrarOpcao false the form shows only the items grid. The filter box, the grouper
        /// controls and the total label are hidden, the grid moves up to y=10 and grows 320 wider
        /// and 160 taller, and the form shrinks by 320. The changes are relative to the current
        /// sizes, so each call applies them again; only the constructors call it.
        /// </summary>
        private void AtualizarTela()
        {
            if (bdsFinMovimentacao.Current == null)
            {
                return;
            }
            if (!((ClsFinMovimentacao)bdsFinMovimentacao.Current).FiltrarOpcao)
            {
                gbxFiltros.Width = gbxFiltros.Width + 320;
                dtgItens.Location = new Point(dtgItens.Location.X, 10);
                dtgItens.Width = dtgItens.Width + 320;
                dtgItens.Height = dtgItens.Height + 160;

                //Visible
                gbxFiltros.Visible = false;
                dtgAgrupador.Visible = false;
                dtgItensAgrupador.Visible = false;
                gbxAgrupador.Visible = false;
                uscContaPrincipal.Visible = false;
                userControlInAltDel1.Visible = false;
                lblValorTotalItens.Visible = false;

                this.Width = this.Width - 320;
                this.Invalidate();
            }
        }

        #endregion AtualizarTela

        #region Eventos

        /// <summary>
        /// The search form passes the chosen chart-of-accounts item as sender. Binding it into
        /// bdsPcItem fills uscContaPrincipal's text and makes it the item btnInserirPcItem_Click
        /// adds.
        /// </summary>
        private void frmItemPlanoDeContasBuscaPrincipal_btnInAltClick_user(object sender, EventArgs e)
        {
            bdsPcItem.DataSource = sender;
        }

        /// <summary>
        /// The date pair follows the checked radio: with rdbVencimento checked, both dates come
        /// from uscPeriodoVencimento. Agrupador is null when the list has no current grouper. Any
        /// exception becomes a message box, and the finally block still rebinds the movement, so
        /// the item grid and total label show whatever state Filtrar left.
        /// </summary>
        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                ((ClsFinMovimentacao)bdsFinMovimentacao.Current).SetFonte(uscFonte.chkFonte.Checked);
                ((ClsFinMovimentacao)bdsFinMovimentacao.Current).SetIdFonte(uscFonte.GetIdFonte());
                ((ClsFinMovimentacao)bdsFinMovimentacao.Current).SetTipoFonte(uscFonte.GetTipoFonteSelecionada());
                ((ClsFinMovimentacao)bdsFinMovimentacao.Current).Emissao = rdbEmissao.Checked;
                ((ClsFinMovimentacao)bdsFinMovimentacao.Current).Ativos = chkAtivos.Checked;
                ((ClsFinMovimentacao)bdsFinMovimentacao.Current).Liquidados = chkLiquidados.Checked;
                ((ClsFinMovimentacao)bdsFinMovimentacao.Current).Agrupador = ((ClsFinMovimentacaoAgrupador)bdsAgrupador.Current);
                ((ClsFinMovimentacao)bdsFinMovimentacao.Current)
                    .Filtrar(rdbEmissao.Checked ? uscPeriodoEmissao.DataInicial_User : uscPeriodoVencimento.DataInicial_User,
                          rdbEmissao.Checked ? uscPeriodoEmissao.DataFinal_User : uscPeriodoVencimento.DataFinal_User,
                          GetFiltroContas());
                // The grouper grids are rebound after filtering so their displayed values are read
                // again from the objects.
                bdsAgrupador.ResetBindings(false);
                bdsAgrupadorItem.ResetBindings(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                                MessageBoxDefaultButton.Button1);
            }
            finally
            {
                bdsFinMovimentacao.ResetBindings(false);
                Cursor = Cursors.Default;
            }
        }

        private void uscPeriodo_dtpDataInicialValueChanged_User(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Colors item rows blue for entries and red for exits; other rows keep their color. Row i
        /// is styled from source item i, which only lines up when the grid row count equals the
        /// source count, so mismatched counts skip the pass.
        /// </summary>
        private void dtgItens_ValueChangedLocal_User(object sender, EventArgs e)
        {
            if (bdsFinMovimentacaoItem.Count != dtgItens.Rows.Count)
            {
                return;
            }
            Cursor = Cursors.WaitCursor;
            for (int i = 0; i < bdsFinMovimentacaoItem.Count; i++)
            {
                switch (((ClsFinMovimentacaoItem)bdsFinMovimentacaoItem[i]).GetEntradaOuSaida())
                {
                    case ClsFinMovimentacaoItem.EntradaOuSaidaOuNenhum.entrada:
                        dtgItens.Rows[i].DefaultCellStyle.ForeColor = Color.Blue;
                        break;
                    case ClsFinMovimentacaoItem.EntradaOuSaidaOuNenhum.saida:
                        dtgItens.Rows[i].DefaultCellStyle.ForeColor = Color.Red;
                        break;
                }
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Clearing the account box resets the movement's grouper. It always passes the emission
        /// period dates, whichever radio is checked, plus the current sign filter.
        /// </summary>
        private void uscContaPrincipal_Limpar_User(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            ((ClsFinMovimentacao)bdsFinMovimentacao.Current).SetAgrupador(null,
                                                                          uscPeriodoEmissao.DataInicial_User,
                                                                          uscPeriodoEmissao.DataFinal_User,
                                                                          GetFiltroContas());
            bdsFinMovimentacao.ResetBindings(false);
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Opens the lancamento behind the current item as a non-modal child of this form's MDI
        /// parent; nothing happens without a current item.
        /// </summary>
        private void tsmVerLancamento_Click(object sender, EventArgs e)
        {
            if (bdsFinMovimentacaoItem != null && bdsFinMovimentacaoItem.Current != null)
            {
                Cursor = Cursors.WaitCursor;
                FrmLancamento frmLancamentoEntrada =
                    new FrmLancamento(
                        ClsLancamentoFull.
                            Get(((ClsFinMovimentacaoItem)bdsFinMovimentacaoItem.Current).GetIdLancamento()))
                        {
                            MdiParent = MdiParent
                        };
                frmLancamentoEntrada.btnConfirmarClick_User += frm_btnConfirmarClick_User;
                frmLancamentoEntrada.Show();

                Cursor = Cursors.Default;
            }
        }

        private void frm_btnConfirmarClick_User(object sender, EventArgs e)
        {
        }

        private void rdbEmissao_CheckedChanged(object sender, EventArgs e)
        {
            if (bdsFinMovimentacao.Current != null)
                if (rdbEmissao.Checked)
                    ((ClsFinMovimentacao)bdsFinMovimentacao.Current).Emissao = true;
        }

        private void rdbVencimento_CheckedChanged(object sender, EventArgs e)
        {
            if (bdsFinMovimentacao.Current != null)
                if (rdbVencimento.Checked)
                    ((ClsFinMovimentacao)bdsFinMovimentacao.Current).Vencimento = true;
        }

        /// <summary>
        /// Detail is opened only for items that are parcels; for other items the menu entry does
        /// nothing.
        /// </summary>
        private void tsmDetalhado_Click(object sender, EventArgs e)
        {
            if (bdsFinMovimentacaoItem != null && bdsFinMovimentacaoItem.Current != null)
                if (((ClsFinMovimentacaoItem)bdsFinMovimentacaoItem.Current).GetParcelaFonteOuAdicional() ==
                    ClsFinMovimentacaoItem.ParcelaFonteOuAdicional.parcela)
                {
                    Cursor = Cursors.WaitCursor;
                    FrmContasDetalhamento frmContasDetalhamento =
                        new FrmContasDetalhamento(
                            new ClsContasDetalhamento(((ClsFinMovimentacaoItem)bdsFinMovimentacaoItem.Current).GetIdItem()))
                            {
                                MdiParent = MdiParent
                            };
                    frmContasDetalhamento.Show();
                    Cursor = Cursors.Default;
                }
        }

        #endregion Eventos

        private void FrmFinMovimentacao_Load(object sender, EventArgs e)
        {
            cmbPositivoNegativo.SelectedIndex = 0;
            bdsAgrupador.DataSource = ClsFinMovimentacaoAgrupador.Get();

            // Define as datas
            if (((ClsFinMovimentacao)bdsFinMovimentacao.Current) != null)
            {
                uscPeriodoEmissao.DataInicial_User =
                    ((ClsFinMovimentacao)bdsFinMovimentacao.Current).Inicio;
                uscPeriodoEmissao.DataFinal_User =
                    ((ClsFinMovimentacao)bdsFinMovimentacao.Current).Final;
            }
        }

        private void lblSaldo_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// When a new grouper (Id 0) is still unsaved, only Yes continues; No and Cancel leave
        /// everything as it is. The new grouper starts with Id 0, an empty description and no
        /// items. MoveLast makes it current, so EstadoEditar captures it and the combo text edits
        /// its description.
        /// </summary>
        private void btnAgrupadorNovo_Click(object sender, EventArgs e)
        {
            //Caso exista um agrupador em edição que ainda não foi salvo pergunta se o usuário deseja substituí-lo
            if (_agrupadorAtual != null && _agrupadorAtual.GetId() == 0)
            {
                if (MessageBox.Show("Existe um novo agrupador que ainda não foi salvo." +
                                    "\nSe continuar as alterações serão perdidas." +
                                    "\nDeseja continuar?", "Atenção",
                                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) ==
                                     DialogResult.Yes)
                {
                }
                else
                {
                    return;
                }
            }

            _agrupadorAtual = new ClsFinMovimentacaoAgrupador(0, "",
                                                              new List<ClsFinMovimentacaoAgrupadorItem>());
            bdsAgrupador.Add(_agrupadorAtual);
            bdsAgrupador.MoveLast();
            bdsAgrupador.ResetBindings(false);
            EstadoEditar();
            cmbAgrupadores.Select();
        }

        /// <summary>
        /// Raised by the grouper-items grid's add action. It appends the chosen chart item to the
        /// current grouper as an unsaved item with Id 0, then clears bdsPcItem so the account box
        /// empties. EstadoEditar follows so the change can be saved. With no chart item chosen it
        /// moves focus from the grid to the next tab stop.
        /// </summary>
        private void btnInserirPcItem_Click(object sender, EventArgs e)
        {
            if (bdsAgrupador.Current != null)
            {
                if (bdsPcItem.Current != null)
                {
                    ((ClsFinMovimentacaoAgrupador)bdsAgrupador.Current).Itens.
                        Add(new ClsFinMovimentacaoAgrupadorItem(0, (ClsPlanoDeContasItem)bdsPcItem.Current,
                                                                (ClsFinMovimentacaoAgrupador)bdsAgrupador.Current));
                    bdsPcItem.Clear();
                    bdsAgrupador.ResetBindings(false);
                    bdsFinMovimentacaoItem.MoveLast();
                    bdsFinMovimentacaoItem.ResetBindings(false);
                    EstadoEditar();
                    SelectNextControl(userControlInAltDel1, false, true, true, true);
                }
                else
                {
                    SelectNextControl(dtgItensAgrupador, true, true, true, true);
                }
            }
            else
            {
                MessageBox.Show("Nenhum agrupador selecionado.", "Atenção", MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// A non-zero Id updates the stored grouper; Id 0 inserts it. On failure the message is
        /// shown and edit mode stays on so the user can retry. Only success returns to navigation.
        /// </summary>
        private void btnAgrupadorSalvar_Click(object sender, EventArgs e)
        {
            if (bdsAgrupador.Current != null)
            {
                try
                {
                    if (((ClsFinMovimentacaoAgrupador)bdsAgrupador.Current).GetId() != 0)
                        ((ClsFinMovimentacaoAgrupador)bdsAgrupador.Current).Update();
                    else ((ClsFinMovimentacaoAgrupador)bdsAgrupador.Current).Save(null);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                                    MessageBoxDefaultButton.Button1);
                    return;
                }
                MessageBox.Show("Salvo com sucesso.", "Atenção", MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                EstadoNavegar();
            }
            else
            {
                MessageBox.Show("Nenhum agrupador selecionado.", "Atenção", MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation);
            }
        }

        private void cmbAgrupadores_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The combo's update action counts only when Alterar is enabled.
        /// </summary>
        private void cmbAgrupadores_UpdateItem_User(object sender, EventArgs e)
        {
            if (btnAlterar.Enabled)
                btnAlterar_Click(sender, e);
        }

        private void cmbAgrupadores_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Btn Novo is disabled only in edit mode, where EstadoEditar has set _agrupadorAtual, so
        /// typed text renames both it and the current grouper.
        /// </summary>
        private void cmbAgrupadores_TextChanged_1(object sender, EventArgs e)
        {
            if (!btnNovo.Enabled && bdsAgrupador.Current != null)
            {
                _agrupadorAtual.Descricao = cmbAgrupadores.Text;
                ((ClsFinMovimentacaoAgrupador)bdsAgrupador.Current).Descricao = cmbAgrupadores.Text;
            }
        }

        /// <summary>
        /// Removes the grouper from the list only after Delete succeeds; a thrown exception leaves
        /// the list and the mode unchanged.
        /// </summary>
        private void btnDeletar_Click(object sender, EventArgs e)
        {
            if (bdsAgrupador.Current != null)
            {
                if (MessageBox.Show("Excluir este agrupador?", "Atenção", MessageBoxButtons.YesNoCancel,
                                    MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    try
                    {
                        ((ClsFinMovimentacaoAgrupador)bdsAgrupador.Current).Delete();
                        bdsAgrupador.RemoveCurrent();
                        bdsAgrupador.ResetBindings(false);
                        EstadoNavegar();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                                        MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Same unsaved-grouper prompt as Novo, then edits the current grouper in place. The combo
        /// gets focus so its text can be changed directly.
        /// </summary>
        private void btnAlterar_Click(object sender, EventArgs e)
        {
            if (bdsAgrupador.Current != null)
            {
                //Caso exista um agrupador em edição que ainda não foi salvo pergunta se o usuário deseja substituí-lo
                if (_agrupadorAtual != null && _agrupadorAtual.GetId() == 0)
                {
                    if (MessageBox.Show("Existe um novo agrupador que ainda não foi salvo." +
                                        "\nSe continuar as alterações serão perdidas." +
                                        "\nDeseja continuar?", "Atenção",
                                        MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) ==
                                        DialogResult.Yes)
                    {
                    }
                    else
                    {
                        return;
                    }
                }

                _agrupadorAtual = (ClsFinMovimentacaoAgrupador)bdsAgrupador.Current;
                EstadoEditar();
                cmbAgrupadores.Select();
            }
        }

        private void FrmFinMovimentacao_DescricaoAgrupadorChanged(string pDescricaoOld, string pDescricaoNew)
        {
        }

        private void bdsAgrupador_DataSourceChanged(object sender, EventArgs e)
        {
        }

        private void bdsAgrupador_AddingNew(object sender, AddingNewEventArgs e)
        {
        }

        /// <summary>
        /// The combo's delete action counts only when Deletar is enabled.
        /// </summary>
        private void cmbAgrupadores_DeleteItem_User(object sender, EventArgs e)
        {
            if (btnDeletar.Enabled)
                btnDeletar_Click(sender, e);
        }

        /// <summary>
        /// Ativos and Liquidados exclude each other, though both may be off. Unchecking the other
        /// box raises its handler with Checked false, which does nothing, so the two handlers do
        /// not loop.
        /// </summary>
        private void chkAtivos_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAtivos.Checked)
                chkLiquidados.Checked = false;
        }

        /// <summary>
        /// Mirror of chkAtivos_CheckedChanged: checking Liquidados clears Ativos.
        /// </summary>
        private void chkLiquidados_CheckedChanged(object sender, EventArgs e)
        {
            if (chkLiquidados.Checked)
                chkAtivos.Checked = false;
        }

        /// <summary>
        /// Sends the items to the report in binding-source order, so the current sort is kept; with
        /// no items nothing opens.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            if (bdsFinMovimentacaoItem.Count == 0) return;

            Cursor.Current = Cursors.WaitCursor;

            List<IContas> imp = new List<IContas>();
            for (int i = 0; i < bdsFinMovimentacaoItem.Count; i++)
                imp.Add(((ClsFinMovimentacaoItem)bdsFinMovimentacaoItem[i]));

            FrmRelContas frm = new FrmRelContas(imp) { MdiParent = this.MdiParent };
            frm.Show();

            Cursor.Current = Cursors.Default;
        }
    }
}
