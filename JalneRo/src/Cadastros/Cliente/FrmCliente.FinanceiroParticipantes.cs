/*
 * Event handlers for the customer form's financial grid, participants, Receitas, price table,
 * carnê, fidelity card and address city. Every handler works on the customer held in
 * bdsCliente.Current as a ClsClienteFull. Most handlers change that object and then refresh its
 * bindings, either through ResetBindingsCliente or through ResetBindings(false) on the child
 * binding source. Child forms open either as MDI siblings, by sharing this form's MdiParent, or as
 * modal dialogs. Their callback events pass the edited object back as the sender, and the form
 * then adds it, replaces it or re-reads it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.CartaoFidelidade;
using JalneRo.Cadastros.Cidade;
using JalneRo.Cadastros.ImpressaoDigital;
using JalneRo.Cadastros.PlanoFidelidade;
using JalneRo.Cadastros.Produto.TabelaPreco;
using JalneRo.Exceptions;
using JalneRo.Financeiro.GerenciaCarne;
using JalneRo.Financeiro.Lancamento;
using JalneRo.Padroes;
using JalneRo.Relatorios.Carne;
using JalneRo.Relatorios.Ficha.ClienteFicha;
using QuaroTo.Helpers;
using DaldeVio.Financeiro.Contas;
using DaldeVio.Financeiro.Contas.Detalhamento;
using DaldeVio.Financeiro.Lancamento;
using DaldeVio.Financeiro.Movimentacao;
using DaldeVio.Financeiro.PlanoDeContas;
using FenvoVex.Componentes;
using FenvoVex.Componentes.Fone;
using FenvoVex.Componentes.Controles.Endereco;
using Mensagem = FenvoVex.Mensagem.FrmMensagem;

namespace JalneRo.Cadastros.Cliente
{
    public partial class FrmCliente : FrmModeloFull
    {
        /// <summary>
        /// Opens an editor for the selected financial row. The full lancamento is loaded by the
        /// row's GetIdLancamento, and its client-type sources are re-pointed at the current
        /// customer. One of two editors is then chosen. For example, one source, one parcela and no
        /// adicionais gives the simple editor, while two parcelas gives the full one. Both editors
        /// report back through FrmLancamento_OnSalvedOrUpdated.
        /// </summary>
        private void dtgFinanceiro_UpdateItem_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (bdsClienteFinanceiro.Current != null)
            {
                try
                {
                    ClsLancamentoFull lancamento = ClsLancamentoFull.Get(((ClsContasPagarOuReceber)bdsClienteFinanceiro.Current).GetIdLancamento());
                    foreach (ClsLancamentoFonte itLanFonte in lancamento.Fonte)
                    {
                        // Only sources of type cliente are rebound, and each keeps its
                        // DescricaoFonte. Sources of any other type are left unchanged.
                        if (itLanFonte.GetTipoLancamento() == TiposLancamentoFonte.cliente)
                            itLanFonte.SetFonte(itLanFonte.DescricaoFonte, TiposLancamentoFonte.cliente, ((ClsClienteFull)bdsCliente.Current).GetId());
                    }
                    // A lancamento counts as complete when any of its lists goes past the simplest
                    // shape. The permission check below uses the module that matches that shape,
                    // so a profile can be allowed one editor and denied the other.
                    bool bConsideraLancamentoCompleto = (lancamento.Fonte.Count > 1 || lancamento.Parcelas.Count > 1 || lancamento.Adicionais.Count > 0);

                    if (ClsConfig.Usuario.GetPerfil().PermiteAlterarFinanceiroCliente(
                        bConsideraLancamentoCompleto ? EnumModulo.financeiro_lancamento_completo : EnumModulo.financeiro_lancamento_simples))
                    {
                        if (bConsideraLancamentoCompleto)
                        {
                            FrmLancamento frm = new FrmLancamento(lancamento);
                            frm.btnSalvarClick_User += FrmLancamento_OnSalvedOrUpdated;
                            frm.MdiParent = this.MdiParent;
                            frm.Show();
                        }
                        else
                        {
                            // The second constructor argument is passed as true for every entry
                            // opened from this grid.
                            FrmLancamentoSimple frm = new FrmLancamentoSimple(lancamento, true);
                            frm.OnSalvedOrUpdated += FrmLancamento_OnSalvedOrUpdated;
                            frm.MdiParent = this.MdiParent;
                            frm.Show();
                            // The value field gets focus with its text selected, so typing
                            // replaces the amount at once.
                            frm.txtValor.Focus();
                            frm.txtValor.SelectAll();
                        }
                    }
                }
                catch (ExcAcessoNegado)
                {
                    // An access-denied exception ends the handler without a message. The cursor is
                    // reset here because the reset at the end of the method is skipped by the
                    // return.
                    Cursor.Current = Cursors.Default;
                    return;
                }
                catch (Exception ex)
                {
                    // Any other failure, including a failed load, is shown as a warning and then
                    // falls through to the cursor reset.
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The financial grid's colouring is reapplied through AtualizaCoresGridFinanceiro each
        /// time the grid is re-sorted.
        /// </summary>
        private void dtgFinanceiro_Sorted(object sender, EventArgs e)
        {
            AtualizaCoresGridFinanceiro();
        }

        private void tsmDetalhado_Click(object sender, EventArgs e)
        {
            if (bdsClienteFinanceiro != null && bdsClienteFinanceiro.Current != null)
            {
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    // The detail form is built from the row's own GetId, not from GetIdLancamento
                    // as the editor uses.
                    FrmContasDetalhamento frm = new FrmContasDetalhamento(new ClsContasDetalhamento(((ClsContasPagarOuReceber)bdsClienteFinanceiro.Current).GetId()));
                    frm.MdiParent = this.MdiParent;
                    frm.Show();
                }
                catch (Exception erro)
                {
                    MessageBox.Show(erro.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                Cursor.Current = Cursors.Default;
            }
        }

        private void tsmMovimentacao_Click(object sender, EventArgs e)
        {
            if (bdsClienteFinanceiro != null && bdsClienteFinanceiro.Current != null)
            {
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    // The movement view is limited to a single plan-of-accounts item, the selected
                    // row's destination account.
                    List<ClsPlanoDeContasItem> planodeContas = new List<ClsPlanoDeContasItem>();
                    planodeContas.Add(((ClsContasPagarOuReceber)bdsClienteFinanceiro.Current).GetPcDestino());

                    // The window runs from yesterday at 00:00:01 to tomorrow at 23:59:59. For
                    // example, at 15:00 on day D, the start is D-1 at 00:00:01. The end is D+2 at
                    // 00:00:00 minus one second, which is D+1 at 23:59:59.
                    FrmFinMovimentacao frmFinMovimentacao = new FrmFinMovimentacao(
                        new ClsFinMovimentacao(
                            planodeContas,
                            DateTime.Now.AddDays(-1).Date.AddSeconds(1),
                            DateTime.Now.AddDays(2).Date.AddSeconds(-1),
                            "",
                            ClsFinMovimentacao.FiltroContas.todos,
                            false));

                    frmFinMovimentacao.MdiParent = this.MdiParent;
                    frmFinMovimentacao.Show();
                }
                catch (Exception erro)
                {
                    MessageBox.Show(erro.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                Cursor.Current = Cursors.Default;
            }
        }

        private void dtgParticipantes_AddNewItem_User(object sender, EventArgs e)
        {
            if (bdsCliente != null && bdsCliente.Current != null)
            {
                // A blank participant is built with id 0, owned by the current customer and dated
                // now, with empty phone and fingerprint lists. The dialog receives a Clone of it,
                // and only the object handed back through the callback reaches the customer.
                ClsClienteParticipante participante = new ClsClienteParticipante(0,
                    (ClsClienteFull)bdsCliente.Current,
                    null, DateTime.Now, null, null, null, null, false, null, new List<ClsFone>(), null, false, new List<ClsImpressaoDigital>());

                FrmClienteParticipante frm = new FrmClienteParticipante(participante.Clone((ClsCliente)bdsCliente.Current));
                frm.btnInAltClick_user += frm_btnInAltClick_user;
                frm.ShowDialog(this);
            }
        }

        private void frm_btnInAltClick_user(object sender, EventArgs e)
        {
            // The exact type comparison accepts only a ClsClienteParticipante, not a subclass. A
            // null sender or any other sender is ignored.
            if (sender != null && sender.GetType() == typeof(ClsClienteParticipante))
            {
                ((ClsClienteParticipante)sender).SetOwner((ClsClienteFull)bdsCliente.Current);
                ((ClsClienteFull)bdsCliente.Current).Participantes.Add((ClsClienteParticipante)sender);
                // The owner is set before the participant is appended. The grid is then refreshed
                // in place; passing false means only values are re-read, not the schema.
                bdsParticipantes.ResetBindings(false);
            }
        }

        private void dtgParticipantes_UpdateItem_User(object sender, EventArgs e)
        {
            if (bdsParticipantes != null && bdsParticipantes.Current != null)
            {
                // The dialog edits a clone, so cancelling leaves the listed participant untouched.
                // Changes come back only through the update callback.
                FrmClienteParticipante frm = new FrmClienteParticipante(((ClsClienteParticipante)bdsParticipantes.Current).Clone((ClsCliente)bdsCliente.Current));
                frm.btnInAltClick_user += frm_btnInAltClick_Update_user;
                frm.ShowDialog(this);
            }
        }

        private void frm_btnInAltClick_Update_user(object sender, EventArgs e)
        {
            if (sender != null && sender.GetType() == typeof(ClsClienteParticipante))
            {
                // The match is found by GetId in the binding source's list, and that position is
                // then written into Participantes. The two lists must therefore share the same
                // order. The first entry with an equal id is the one replaced.
                int iIndex = ((List<ClsClienteParticipante>)bdsParticipantes.List).FindIndex(it => it.GetId() == ((ClsClienteParticipante)sender).GetId());
                // When no id matches, FindIndex returns -1 and nothing is replaced, but the grid
                // is still refreshed.
                if (iIndex >= 0)
                {
                    ((ClsClienteFull)bdsCliente.Current).Participantes[iIndex] = ((ClsClienteParticipante)sender);
                }
                bdsParticipantes.ResetBindings(false);
            }
        }

        private void tsmParticipanteView_Click(object sender, EventArgs e)
        {
            if (bdsParticipantes != null && bdsParticipantes.Current != null)
            {
                // The participant opens on a clone, so nothing done in this dialog changes the
                // customer's participant list.
                FrmClienteParticipante frm = new FrmClienteParticipante(((ClsClienteParticipante)bdsParticipantes.Current).Clone((ClsCliente)bdsCliente.Current));
                frm.btnConfirmarClick_User += frm_btnConfirmarClick_User;
                frm.ShowDialog(this);
            }
        }

        private void frm_btnConfirmarClick_User(object sender, EventArgs e)
        {
        }

        private void tsmGerarCarne_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // GetExtrato(false) builds the carnê from the customer's data. When it has no
            // parcelas, no form opens and only the cursor is reset.
            ClsCarne carne = ((ClsClienteFull)bdsCliente.Current).GetExtrato(false);
            if (carne.Parcelas.Count > 0)
            {
                // The papelA4 layout uses FrmCarne. Every other configured TipoCarneCobranca falls
                // to FrmCarneDetalhado.
                if (ClsConfigNegociacao.GetInstancia().TipoCarneCobranca == EnumTipoCarneCobranca.papelA4)
                {
                    FrmCarne frm = new FrmCarne(carne);
                    frm.MdiParent = this.MdiParent;
                    frm.Show();
                }
                else
                {
                    FrmCarneDetalhado frm = new FrmCarneDetalhado(carne);
                    frm.MdiParent = this.MdiParent;
                    frm.Show();
                }
            }
            Cursor.Current = Cursors.Default;
        }

        private void tsmGerenciamentoCarne_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            FrmGerenciaCarne frm;
            try
            {
                // Only the constructor is guarded. If it throws, the cursor is reset before the
                // message box, so the dialog is not shown with a busy cursor, and the handler
                // returns without opening anything.
                frm = new FrmGerenciaCarne((ClsCliente)bdsCliente.Current);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            frm.btnConfirmarClick_User += frm_btnConfirmarClick_User;
            frm.MdiParent = this.MdiParent;
            frm.Show();
            Cursor.Current = Cursors.Default;
        }

        private void lstReceitas_AddNewItem_User(object sender, EventArgs e)
        {
            if (bdsCliente.Current != null)
            {
                // A new ClsClienteReceita is built for the current customer and appended to its
                // Receitas. MoveLast then selects it in bdsReceita so its fields can be filled in.
                ClsClienteReceita receita = new ClsClienteReceita((ClsCliente)(ClsClienteFull)bdsCliente.Current);
                ((ClsClienteFull)bdsCliente.Current).Receitas.Add(receita);
                bdsReceita.MoveLast();
                this.ResetBindingsCliente();
                // The edit panel is enabled here and disabled again in the delete handler once no
                // receita is left. This keeps its fields from being edited with nothing selected.
                pnlReceitas.Enabled = true;
            }
        }

        private void lstReceitas_DeleteItem_User(object sender, EventArgs e)
        {
            if (bdsReceita.Current != null)
            {
                ((ClsClienteFull)bdsCliente.Current).Receitas.Remove((ClsClienteReceita)bdsReceita.Current);
                bdsReceita.ResetBindings(false);
                if (bdsReceita.Count == 0)
                {
                    pnlReceitas.Enabled = false;
                }
            }
        }

        private void btnFicha_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (bdsCliente != null)
            {
                List<ClsClienteFicha> dataList = new List<ClsClienteFicha>();
                ClsClienteFicha cfi = new ClsClienteFicha();
                cfi.DadosCliente = (ClsClienteFull)bdsCliente.Current;
                // The ficha shows the customer with a single receita: the latest by Data, with
                // ties broken by the highest id. For example, two receitas on the same Data with
                // ids 3 and 7 yield id 7. With no receitas, FirstOrDefault gives null.
                cfi.ReceitaCliente = cfi.DadosCliente.Receitas.OrderByDescending(r => r.Data).ThenByDescending(r => r.GetId()).FirstOrDefault();
                dataList.Add(cfi);

                RptClienteFicha report = new RptClienteFicha();
                // The report instance returned by the preview helper replaces the local one, so it
                // must be reassigned before Load is called.
                report = (RptClienteFicha)ClsReportPreviewPageConfigHelper.SetReportPreviewTool(report, this);
                // The report is loaded with a list holding exactly one ClsClienteFicha.
                report.Load(dataList);
                report.ShowRibbonPreviewDialog();
            }
            Cursor.Current = Cursors.Default;
        }

        private void tsmExtSimples_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // The summary layout is printed, and the interest checkbox decides whether values
                // include juros. Any failure is shown in a message box and the cursor is reset
                // afterwards.
                if (bdsCliente != null) ((ClsClienteFull)bdsCliente.Current).ImprimirExtratoFinanceiro(JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.EnumLayoutImpressao.Resumido, chkExibirValorComJuros.Checked);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;
        }

        private void tsmExtCompleto_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // This is the same print path as the summary extract, but it uses the Completo
                // layout.
                if (bdsCliente != null) if (bdsCliente != null) ((ClsClienteFull)bdsCliente.Current).ImprimirExtratoFinanceiro(JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.EnumLayoutImpressao.Completo, chkExibirValorComJuros.Checked);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;
        }

        private void chkExibirValorComJuros_CheckedChanged(object sender, EventArgs e)
        {
            // Flipping the juros checkbox re-reads the customer bindings through
            // ResetBindingsCliente.
            ResetBindingsCliente();
        }

        private void cmbTabelaPreco_AddNewItem_User(object sender, EventArgs e)
        {
            // A customer with id 0 has not been saved yet, and the price table form cannot be
            // opened for it.
            if (((ClsClienteFull)bdsCliente.Current).GetId() == 0)
            {
                MessageBox.Show("Salve o cliente primeiro.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The new table starts with id 0, an empty name and no products, and lists only the
            // current customer. It opens in the Inserindo state, and its confirm event is wired to
            // the shared save callback.
            FrmTabelaPreco frmTabelaPreco = new FrmTabelaPreco(new ClsTabelaPreco(0, "", "", new List<ClsTabelaPrecoProduto>(), new List<ClsCliente>() { (ClsCliente)(ClsClienteFull)bdsCliente.Current }, false), FrmModeloFull.Estados.Inserindo);
            frmTabelaPreco.btnConfirmarClick_User += frm_btnSalvarClick_User;
            frmTabelaPreco.MdiParent = this.MdiParent;
            frmTabelaPreco.Show();
        }

        private void frm_btnSalvarClick_User(object sender, EventArgs e)
        {
            // This callback serves both insert and edit. It first reloads the combo's list from
            // ClsDados so a newly saved table appears there.
            bdsTabelaPreco.DataSource = ClsDados.GetInstancia().TabelaPrecos;
            ClsTabelaPreco crParameter = null;
            if (sender != null && sender.GetType() == typeof(ClsTabelaPreco))
            {
                // The table is fetched again by id, so the customer holds the stored instance
                // rather than the one that was edited. If Get returns null, the customer keeps its
                // previous table.
                crParameter = ClsTabelaPreco.Get(((ClsTabelaPreco)sender).GetId());
                if (crParameter != null) ((ClsClienteFull)bdsCliente.Current).TabelaPreco = crParameter;
            }
            // The handler is called directly to reselect the customer's table in the reloaded
            // list.
            bdsCliente_DataSourceChanged(null, null);
        }

        private void cmbTabelaPreco_UpdateItem_User(object sender, EventArgs e)
        {
            try
            {
                if (((ClsClienteFull)bdsCliente.Current).TabelaPreco != null)
                {
                    // Editing is blocked for an unsaved customer in the same way as adding. When
                    // the customer has no table, nothing happens.
                    if (((ClsClienteFull)bdsCliente.Current).GetId() == 0)
                    {
                        MessageBox.Show("Salve o cliente primeiro.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // The customer's own TabelaPreco instance is passed in the Editando state, not
                    // a copy.
                    FrmTabelaPreco frmTabelaPreco = new FrmTabelaPreco(((ClsClienteFull)bdsCliente.Current).TabelaPreco, FrmModeloFull.Estados.Editando);
                    frmTabelaPreco.btnConfirmarClick_User += frm_btnSalvarClick_User;
                    frmTabelaPreco.MdiParent = this.MdiParent;
                    frmTabelaPreco.Show();
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void cmbTabelaPreco_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bdsCliente.Current != null)
            {
                // The combo writes through to the customer. A null selection clears both the combo
                // index and the customer's table.
                if (cmbTabelaPreco.SelectedItem != null)
                {
                    ((ClsClienteFull)bdsCliente.Current).TabelaPreco = (ClsTabelaPreco)cmbTabelaPreco.SelectedItem;
                }
                else
                {
                    cmbTabelaPreco.SelectedIndex = -1;
                    ((ClsClienteFull)bdsCliente.Current).TabelaPreco = null;
                }
            }

        }

        private void cmbTabelaPreco_DeleteItem_User(object sender, EventArgs e)
        {
            // Deleting only unlinks the table from this customer. The table itself is not removed
            // from the list.
            cmbTabelaPreco.SelectedIndex = -1;
            ((ClsClienteFull)bdsCliente.Current).TabelaPreco = null;
        }

        private void bdsCliente_DataSourceChanged(object sender, EventArgs e)
        {
            // The selection is matched by id because the customer's TabelaPreco can be a different
            // instance from the one held in bdsTabelaPreco. If no id matches, Find returns null
            // and the combo shows no selection.
            if (bdsCliente.Current != null && ((ClsClienteFull)bdsCliente.Current).TabelaPreco != null)
            {
                this.cmbTabelaPreco.SelectedItem = ((List<ClsTabelaPreco>)bdsTabelaPreco.List).Find(gr => gr.GetId() == ((ClsClienteFull)bdsCliente.Current).TabelaPreco.GetId());
            }
            else
                this.cmbTabelaPreco.SelectedIndex = -1;
        }

        private void frmCidadeBuscaEndereco_btnInAltClick_user(object sender, EventArgs e)
        {
            if (sender != null)
            {
                // The city chosen in the search form arrives as the sender and is set on the
                // selected address.
                uscEnderecos.EnderecoSelecionado_User.Cidade = (FenvoVex.ICidade)(ClsCidade)sender;
                // Each binding on the city control re-reads its value, so the control shows the
                // new city without rebinding the whole address control.
                uscEnderecos.UserControlCidade_User.DataBindings.OfType<Binding>().ToList()
                    .ForEach(it => it.ReadValue());
            }
        }

        private void uscEnderecos_VisualizarCidade_User(object sender, EventArgs e)
        {
            // A city view opens only when there is a customer and the selected address already has
            // a city.
            if (bdsCliente.Current != null)
            {
                if (uscEnderecos.EnderecoSelecionado_User.Cidade != null)
                {
                    FrmCidade frm = new FrmCidade((ClsCidade)(object)uscEnderecos.EnderecoSelecionado_User.Cidade);
                    frm.btnConfirmarClick_User += frmVisualizarCidade_btnConfirmarClick_User;
                    frm.ShowDialog(this);
                }
            }
        }

        private void rdbPessoaJuridica_CheckedChanged(object sender, EventArgs e)
        {
            // This handler serves both radio buttons. Each panel is shown and enabled exactly when
            // its own button is checked, so a hidden panel cannot hold focus or take input.
            pnlPessoaFisica.Visible = pnlPessoaFisica.Enabled = rdbPessoaFisica.Checked;
            pnlPessoaJuridica.Visible = pnlPessoaJuridica.Enabled = rdbPessoaJuridica.Checked;
        }

        private void frmCartaoFidelidadeBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            if (sender != null)
            {
                ((ClsClienteFull)bdsCliente.Current).SetCartaoFidelidade((ClsCartaoFidelidade)sender);
                ResetBindingsCliente();
            }
        }

        private void frmPlanoFidelidadeBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            if (sender != null)
            {
                ((ClsClienteFull)bdsCliente.Current).SetPlanoFidelidade((ClsPlanoFidelidade)sender);
                ResetBindingsCliente();
            }
        }

        private void GerarCodEAN8()
        {
            // The user is asked about generating a code only when the current card code fails
            // ValidarCodigoCartaoFidelidade. A valid code is left alone.
            if (!((ClsClienteFull)bdsCliente.Current).ValidarCodigoCartaoFidelidade())
            {
                if (Mensagem.ShowMsg("Deseja gerar um novo código padrão EAN8?", "Gerar código",
                        FenvoVex.Mensagem.EnumMensagemButtons.Cancel_Ok, FenvoVex.Mensagem.EnumMensagemIcon.Question,
                        FenvoVex.Mensagem.EnumMensagemDefaultButton.First) == FenvoVex.Mensagem.EnumMensagemResult.Ok)
                {
                    try
                    {
                        ((ClsClienteFull)bdsCliente.Current).GerarCodigoEAN8();
                        ResetBindingsCliente();
                    }
                    catch (Exception ex)
                    {
                        Mensagem.ShowMsg(ex.Message, "Atenção", FenvoVex.Mensagem.EnumMensagemButtons.Ok,
                            FenvoVex.Mensagem.EnumMensagemIcon.Exclamation, FenvoVex.Mensagem.EnumMensagemDefaultButton.First);
                    }
                }
            }
        }

        private void usbCartaoFidelidade_Limpar_User(object sender, EventArgs e)
        {
            ((ClsClienteFull)bdsCliente.Current).SetCartaoFidelidade(null);
            ResetBindingsCliente();
        }
    }
}
