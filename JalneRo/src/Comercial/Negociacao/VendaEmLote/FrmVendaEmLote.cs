/*
 * Runs batch billing over a list of sales that is first filled, then processed in stages. The
 * selection dialog, or the Gerar Novo button, fills bdsVendasEmLoteNegociacao with ClsVendaEmLote
 * items. Charge generation then runs a database update and processes every listed item: successes
 * go to vendasGeradas and failures to vendasNaoGeradas, which the problems grid shows. The e-mail
 * step sends to vendasGeradas and reuses the folder chosen during generation through the shared
 * fbd field, so it normally runs after generation. A separate portal flow picks boletos in its own
 * search dialog and sends each one independently.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using JalneRo.Cadastros.VendaEmLote;
using System.Data;
using FenvoVex;
using JalneRo.Comercial.Negociacao;
using FenvoVex.Componentes;
using JalneRo.Cadastros.Cliente;
using JalneRo.Padroes;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using Npgsql;
using QualaRio.Padroes.BDPostgreSQL;

namespace JalneRo.Comercial.Negociacao.VendaEmLote
{
    public partial class FrmVendaEmLote : JalneRo.Padroes.FrmModeloSimple
    {
        /// <summary>
        /// Kept as a field so the folder picked in btnGerarCobrancas_Click is the same path passed
        /// to EnviaEmail in btnEmail_Click.
        /// </summary>
        private FolderBrowserDialog fbd = null;
        /// <summary>
        /// Items that generated successfully; the e-mail step sends only to these. This form only
        /// ever appends to it.
        /// </summary>
        private List<ClsVendaEmLote> vendasGeradas = new List<ClsVendaEmLote>();
        /// <summary>
        /// Failures of the most recent generation or e-mail pass; it is cleared at the start of
        /// each pass and bound to the problems grid.
        /// </summary>
        private List<ClsVendaEmLoteNegociacao> vendasNaoGeradas = new List<ClsVendaEmLoteNegociacao>();

        public FrmVendaEmLote() : base(JalneRo.Administrativo.Usuario.EnumModulo.indefinido)
        {
            InitializeComponent();
        }

        private void FrmVendaEmLote_Load(object sender, EventArgs e)
        {
            // Replaces the fixed design-time dates with the current moment, so both pickers start
            // at today.
            dtpVencimento.Value = DateTime.Now;
            dtpExpira.Value = DateTime.Now;
        }

        /// <summary>
        /// Pega as vendas selecionadas em busca de cobrança
        /// </summary>
        private void frmVendaEmLoteNegociacaoBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // Each confirmation replaces the whole list, so earlier selections and items added
            // with Gerar Novo are dropped. Every selected item must be a ClsVendaEmLoteNegociacao,
            // or the cast in the foreach throws.
            bdsVendasEmLoteNegociacao.DataSource = new List<ClsVendaEmLote>();
            foreach (ClsVendaEmLoteNegociacao venda in (List<IFrmModeloBuscaItem>)sender)
            {
                // The expiry date and observation are captured when the selection is made; editing
                // the pickers afterwards does not change existing items unless Aplicar is used.
                ClsVendaEmLote item = new ClsVendaEmLote(0, venda, dtpExpira.Value, rtbObs.Text);
                bdsVendasEmLoteNegociacao.Add(item);
            }
            // Keeps the button caption in step with the count; for example, 3 items give "3
            // selecionadas" and enable generation.
            if (bdsVendasEmLoteNegociacao.Count > 0)
            {
                btnSelecionarVendasEmLoteNegociacao.Text = bdsVendasEmLoteNegociacao.Count.ToString() + " selecionadas";
                btnGerarCobrancas.Enabled = true;
            }
            else
            {
                btnSelecionarVendasEmLoteNegociacao.Text = "Selecionar";
                btnGerarCobrancas.Enabled = false;
            }
        }
        /// <summary>
        /// Mostra a busca de Vendas em lote para pegar as que foram selecionadas para pagamento
        /// </summary>
        private void btnSelecionarVendasEmLoteNegociacao_Click(object sender, EventArgs e)
        {
            // Modal; the chosen items arrive through
            // frmVendaEmLoteNegociacaoBusca_btnInAltClick_user.
            frmVendaEmLoteNegociacaoBusca.ShowDialog();
        }

        /// <summary>
        /// Gerar ou mostrar as cobranças que ja foram geradas
        /// </summary>
        private void btnGerarCobrancas_Click(object sender, EventArgs e)
        {
            if (bdsVendasEmLoteNegociacao.DataSource != null)
            {
                Cursor.Current = Cursors.WaitCursor;

                // Fills opcao_pagamento for every negotiation in the table where it is null or
                // empty, not just the selected ones. The value is the day count from the
                // negotiation date to its earliest parcel due date; for example, dated day 1 with
                // first parcel on day 31 gives '30'.
                string updateOpcoesPrazo =
                    @"
                    UPDATE negociacao 
                        SET opcao_pagamento = t.prazo::text
                    FROM 
                    (
	                SELECT 
		                negociacao.id_negociacao, 
		                cliente.nome,
		                opcao_pagamento,
		                negociacao.data,
		                array_agg(negociacao_parcela.data_vencimento) as vencimetos,
		                MIN(negociacao_parcela.data_vencimento) as vencimento,
		                MIN(negociacao_parcela.data_vencimento) - negociacao.data::date as prazo
	                FROM 
		                negociacao 
		                INNER JOIN negociacao_parcela USING(id_negociacao)
		                LEFT JOIN cliente on cliente.id_cliente = negociacao.id_cliente
	                WHERE 
		                (opcao_pagamento is null or opcao_pagamento = '')
                -- 		and negociacao.id_negociacao = 17221
	                GROUP BY
		                opcao_pagamento,
		                negociacao.id_negociacao,
		                negociacao.id_cliente,
		                cliente.nome,
		                negociacao.data
	                ORDER BY
		                opcao_pagamento

                    )AS t
                    WHERE negociacao.id_negociacao = t.id_negociacao;";

                try
                {
                    NpgsqlCommand update = new NpgsqlCommand(updateOpcoesPrazo);
                    JalneRo.Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQuery(update);
                }
                catch (Exception ex)
                {
                    // A failure here aborts the whole click before any item is processed, and only
                    // the original message is kept.
                    throw new Exception("Erro ao executar rotina de correção opção pagamento na venda em lote. Erro: " + ex.Message);
                }

                vendasNaoGeradas.Clear();

                fbd = new FolderBrowserDialog();
                DialogResult dr = fbd.ShowDialog();
                // Cancelling or an empty path skips all item processing, but the update above has
                // already run.
                if (dr == DialogResult.OK && fbd.SelectedPath != null && fbd.SelectedPath.Length > 0)
                {
                    foreach (ClsVendaEmLote item in bdsVendasEmLoteNegociacao.List)
                    {
                        try
                        {
                            // The || short-circuits, so items flagged naoGerarNegociacao never
                            // call GeraVenda and only produce a boleto in the folder. For other
                            // items, a false return from GeraVenda is turned into an exception so
                            // it reaches the catch below.
                            if (item.naoGerarNegociacao || item.GeraVenda(fbd.SelectedPath, chkAtrasados.Checked, chkCobrarMulta.Checked, dtpVencimento.Value))
                            {
                                if(item.naoGerarNegociacao)
                                    item.GerarBoleto(fbd.SelectedPath);

                                vendasGeradas.Add(item);
                            }
                            else
                                throw new Exception("Venda não gerada.");

                            // Reached only on success, so failed items are never saved.
                            item.Save();
                            lblStatusCobrancas.Text = (bdsVendasEmLoteNegociacao.IndexOf(item) + 1).ToString() + " de " + bdsVendasEmLoteNegociacao.Count.ToString();
                            lblStatusCobrancas.Refresh();
                        }
                        catch (Exception ex)
                        {
                            // A failing item does not stop the loop; its error text goes to Obs
                            // and its negotiation is listed as a problem.
                            lblStatusCobrancas.Text = "Erro item " + (bdsVendasEmLoteNegociacao.IndexOf(item) + 1).ToString();
                            lblStatusCobrancas.Refresh();
                            item.Obs = ex.Message;
                            vendasNaoGeradas.Add(item.GetVendaLoteNegociacao());
                        }
                    }
                    // Counts everything in vendasGeradas, including items added by earlier runs in
                    // the same form instance.
                    lblStatusCobrancas.Text = vendasGeradas.Count.ToString() + " vendas geradas. " + vendasNaoGeradas.Count.ToString() + " erros.";
                    bdsProblemas.DataSource = vendasNaoGeradas;

                    // Needed because the same list instance may already be bound, and assigning it
                    // again would not refresh the grid.
                    bdsProblemas.ResetBindings(false);
                }
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnEmail_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // An empty subject or message only warns; answering No leaves without sending.
            if (txtAssuntoCobranca.Text.Length == 0 || rtbMsgCobranca.Text.Length == 0)
            {
                if (MessageBox.Show("Assunto e/ou mensagem para e-mail não foi preenchido.\nDeseja continuar assim mesmo?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;
            }

            vendasNaoGeradas.Clear();

            // When nothing was generated in this form session, every listed item is treated as
            // generated and a folder is asked for. The dialog result is not checked, so cancelling
            // leaves SelectedPath empty.
            if (vendasGeradas.Count == 0 && bdsVendasEmLoteNegociacao.Count > 0)
            {
                fbd = new FolderBrowserDialog();
                DialogResult dr = fbd.ShowDialog();

                foreach (ClsVendaEmLote item in bdsVendasEmLoteNegociacao.List)
                {
                    try
                    {
                        vendasGeradas.Add(item);
                    }
                    catch (Exception ex)
                    {
                        lblStatusEmails.Text = "Erro item " + (bdsVendasEmLoteNegociacao.IndexOf(item) + 1).ToString();
                        lblStatusEmails.Refresh();
                        item.Obs = ex.Message;
                    }
                }
            }
            foreach (ClsVendaEmLote item in vendasGeradas)
            {
                try
                {
                    // A false result counts as a failure, just like an exception does.
                    if (!item.EnviaEmail(fbd.SelectedPath, txtAssuntoCobranca.Text, rtbMsgCobranca.Text))
                    {
                        vendasNaoGeradas.Add(item.GetVendaLoteNegociacao());
                        lblStatusEmails.Text = "Erro item " + (vendasGeradas.IndexOf(item) + 1).ToString();
                    }
                    else
                        lblStatusEmails.Text = (vendasGeradas.IndexOf(item) + 1).ToString() + " de " + vendasGeradas.Count.ToString();
                    lblStatusEmails.Refresh();
                }
                catch (Exception ex)
                {
                    lblStatusEmails.Text = "Erro item " + (vendasGeradas.IndexOf(item) + 1).ToString();
                    lblStatusEmails.Refresh();
                    item.GetVendaLoteNegociacao().Obs = ex.Message;
                    vendasNaoGeradas.Add(item.GetVendaLoteNegociacao());
                }
            }
            // Sent count is generated minus failures; for example, 10 items and 2 failures give "8
            // e-mails enviados. 2 erros."
            lblStatusEmails.Text = (vendasGeradas.Count - vendasNaoGeradas.Count).ToString() + " e-mails enviados. " + vendasNaoGeradas.Count.ToString() + " erros.";
            lblStatusEmails.Refresh();
            bdsProblemas.DataSource = vendasNaoGeradas;
            bdsProblemas.ResetBindings(false);

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Mirrors the selection handler so the caption and Gerar Cobranças state follow the
        /// remaining row count.
        /// </summary>
        private void dtgVendasEmLote_RowRemoved_User(object sender, DataGridViewRowEventArgs e)
        {
            if (bdsVendasEmLoteNegociacao.Count > 0)
            {
                btnSelecionarVendasEmLoteNegociacao.Text = bdsVendasEmLoteNegociacao.Count.ToString() + " selecionadas";
                btnGerarCobrancas.Enabled = true;
            }
            else
            {
                btnSelecionarVendasEmLoteNegociacao.Text = "Selecionar";
                btnGerarCobrancas.Enabled = false;
            }
        }

        private void btnAplicarDatas_Click(object sender, EventArgs e)
        {
            // Applies one expiry date to every listed item; ResetBindings redraws the grid because
            // the items are changed in place.
            foreach (ClsVendaEmLote venda in bdsVendasEmLoteNegociacao.List)
                venda.DataExpiraNova = dtpExpira.Value;
            bdsVendasEmLoteNegociacao.ResetBindings(false);
        }

        private void chkAtrasados_CheckedChanged(object sender, EventArgs e)
        {
            // Cobrar multa is usable only together with overdue charging, so GeraVenda never
            // receives a fine flag without the overdue flag.
            chkCobrarMulta.Enabled = chkAtrasados.Checked;
            if (!chkAtrasados.Checked)
                chkCobrarMulta.Checked = false;
        }

        private void btnGerarNovo_Click(object sender, EventArgs e)
        {
            try
            {
                // Builds one sale from the current client, both dates, the typed value and the
                // file name. Any exception, such as decimal.Parse rejecting the text, is shown as
                // a warning and nothing is added.
                bdsVendasEmLoteNegociacao.Add(ClsVendaEmLote.GeraVendaEmLote((ClsCliente)bdsCliente.Current, dtpVencimento.Value, dtpExpira.Value, decimal.Parse(txtValorVenda.Text), txtNomeArquivo.Text));
                bdsVendasEmLoteNegociacao.ResetBindings(false);
                btnGerarCobrancas.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #region Cabeçalho
        private void uscCliente_Limpar_User(object sender, EventArgs e)
        {
            if (bdsCliente.Current != null)
            {
                // Empties the client binding, so the next Gerar Novo has no current client.
                bdsCliente.Clear();
            }
        }

        private void uscCliente_Visualizar_User(object sender, EventArgs e)
        {
            if (bdsCliente.Current != null)
            {
                // Opens the full client record; its confirm handler is empty, so nothing flows
                // back into this form.
                FrmCliente frmCli = new FrmCliente(ClsClienteFull.GetByCliente((ClsCliente)bdsCliente.Current), true);
                frmCli.btnConfirmarClick_User += frmCli_btnConfirmarClick_User;
                frmCli.ShowDialog();
            }
        }

        private void frmClienteBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            if (sender != null)
            {
                // The search passes the chosen client as sender, and it becomes the single bound
                // item.
                bdsCliente.DataSource = (ClsCliente)sender;
                bdsCliente.ResetBindings(false);
            }
        }
        private void frmCli_btnConfirmarClick_User(object sender, EventArgs e)
        {

        }

        #endregion

        private void btnEnviarBoletosPortal_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                // Pesquisar ClsBoleto
                var tabelas = new ClsTables();
                // One ClsTables instance is shared by the search and by each ClsBoletoFull.Get
                // call below.
                var frmBoletos = new QualaRio.Boleto.FrmBoletoBusca(tabelas);
                frmBoletos.MultiSelect_User = true;
                // Runs when the search is confirmed; the sender is the list of selected boletos.
                frmBoletos.btnConfirmarClick_User += (boletosSelecionados, e1) =>
                {
                    var exceptionList = new List<Exception>();
                    var qtdBoletosSelecionados = 0;
                    var qtdBoletosEnviados = 0;
                    foreach (QualaRio.Boleto.ClsBoleto boleto in (List<IFrmModeloBuscaItem>)boletosSelecionados)
                    {
                        qtdBoletosSelecionados++;
                        try
                        {
                            // Each boleto is loaded and sent on its own, so one failure is
                            // recorded with its document number and the rest still go.
                            var boletoFull = QualaRio.Boleto.ClsBoletoFull.Get(boleto, tabelas);

                            boletoFull.EnviarBoletoPortal(txtTituloBoletoPortal.Text, txtDescricaoBoletoPortal.Text);

                            qtdBoletosEnviados++;
                        }
                        catch (Exception ex)
                        {
                            exceptionList.Add(new Exception($"Boleto nº \"{boleto.NumeroDocumento}\". Erro: \"{ex.Message}\".", ex));
                        }
                    }

                    // For example, 5 selected and 4 sent give "Boletos enviados: 4 de 5." plus a
                    // hint, and the details list one error message per line.
                    var msg = $"Envio de boletos finalizado!\nBoletos enviados: {qtdBoletosEnviados} de {qtdBoletosSelecionados}.{(exceptionList.Count > 0 ? $"\nVá em \"Detalhes\" para mais informações sobre os boletos não enviados." : "")}";
                    FenvoVex.Mensagem.FrmMensagem.ShowMsg(msg, "Envio de Boletos", FenvoVex.Mensagem.EnumMensagemButtons.OK, exceptionList.Count > 0 ? FenvoVex.Mensagem.EnumMensagemIcon.Warning : FenvoVex.Mensagem.EnumMensagemIcon.Information, pDetalhes: exceptionList.Count > 0 ? string.Join(System.Environment.NewLine, exceptionList.Select(it => it.Message)) : "");
                };
                frmBoletos.ShowDialog(this);
            }
            catch (Exception ex)
            {
                FenvoVex.Mensagem.FrmMensagem.ShowMsg(ex.Message, "Atenção", FenvoVex.Mensagem.EnumMensagemButtons.OK, FenvoVex.Mensagem.EnumMensagemIcon.Warning);
            }
            finally
            {
                // Runs after the modal search closes, so the wait cursor covers the whole send.
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }
    }
}
