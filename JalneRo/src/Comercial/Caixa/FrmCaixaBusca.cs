/*
 * Drives a search screen for cash movements. The user sets filters such as period, operator,
 * terminal, customer, NF-e, fiscal receipt number, total value, finalization option and operation
 * type; ClsCaixa.Get turns them into the grid's list. Three lookup forms fill the customer,
 * operator and NF-e binding sources through their confirm events, and the filter reads each
 * source's Current. A context menu on the grid loads the full record of the current row and prints
 * or generates documents from it. Filter values set through properties before the form appears are
 * applied only in OnShown. For cash-profile users the period and terminal are reset to the open
 * cash total whenever the form becomes visible.
 */
using System;
using System.Windows.Forms;
using FenvoVex;
using System.ComponentModel;
using JalneRo.Cadastros.Cliente;
using System.Data.SqlClient;
using JalneRo.Padroes;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ConfigNegociacaoCaixa;
using System.Xml.Serialization;
using GarriLor.NFe;
using JalneRo.Administrativo.Usuario;
using JalneRo.Comercial.NFe;
using System.Windows.Forms.Layout;
using System.Drawing;
using System.Collections.Generic;
using FenvoVex.Componentes;
using FenvoVex.Utils;
using ZalteLix.ImpressoraNaoFiscal;
using FenvoVex.Extensions;
using JalneRo.ImpressoraFiscal;
using GarriLor;
using JalneRo.Padroes.Componentes;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Relatorios.Comercial.Caixa.Resumo;
using JalneRo.Comercial.Caixa.CaixaTotal;
using JalneRo.Comercial.Negociacao.Impresso;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.ImpressoraNaoFiscal;
using DaldeVio.Financeiro.Lancamento;
using JalneRo.Relatorios.Carne;
using Npgsql;
using ClsConfig = JalneRo.Padroes.ClsConfig;
using FrmModeloBusca = JalneRo.Padroes.FrmModeloBusca;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Comercial.Caixa
{
    public partial class FrmCaixaBusca : FrmModeloBusca
    {
        #region VARIÁVEIS PRIVADAS
        /// <summary>
        /// Store passed to the filter query; stays null when the parameterless constructor is used.
        /// </summary>
        ClsDadosEmpresaLoja _loja = null;
        /// <summary>
        /// Cash total seen on the last visible change, so that the period and terminal are reset
        /// only when a new cash total has started.
        /// </summary>
        private ClsCaixaTotal _ultimoCaixaTotalFiltrado = null;

        /// <summary>
        /// Pending finalization filter, copied into cmbOpcaoFinalizacao in OnShown only while the
        /// flag below is true.
        /// </summary>
        private OpcaoFinalizacaoCaixaFiltro _filtroOpcaoFinalizacao = OpcaoFinalizacaoCaixaFiltro.QualquerOpcao;
        private bool _filtroOpcaoFinalizacaoAlterado = false;

        /// <summary>
        /// Pending operation-type filter, applied the same way as the finalization filter in
        /// OnShown.
        /// </summary>
        private EnumTipoOperacaoCaixa _filtroTipoOperacaoCaixa = EnumTipoOperacaoCaixa.QualquerTipo;
        private bool _filtroTipoOperacaoCaixaAlterado = false;
        #endregion

        #region PROPRIEDADES
        [DisplayName("[FiltroOpcaoFinalizacao]")]
        [Description("A opção de finalização do caixa a ser usada como filtro")]
        [DefaultValue(OpcaoFinalizacaoCaixaFiltro.QualquerOpcao)]
        public OpcaoFinalizacaoCaixaFiltro FiltroOpcaoFinalizacao
        {
            get { return _filtroOpcaoFinalizacao; }
            // The setter only records the value and raises the flag, so a caller must set it
            // before the form is shown for it to reach the combo.
            set
            {
                _filtroOpcaoFinalizacao = value;
                _filtroOpcaoFinalizacaoAlterado = true;
            }
        }

        [DisplayName("[FiltroTipoOperacao]")]
        [Description("O tipo operação do caixa a ser usada como filtro")]
        [DefaultValue(EnumTipoOperacaoCaixa.QualquerTipo)]
        public EnumTipoOperacaoCaixa FiltroTipoOperacao
        {
            get { return _filtroTipoOperacaoCaixa; }
            // Like FiltroOpcaoFinalizacao, the value is held until OnShown copies it into
            // cmbTipoOperacao.
            set
            {
                _filtroTipoOperacaoCaixa = value;
                _filtroTipoOperacaoCaixaAlterado = true;
            }
        }

        [DisplayName("[FiltroTipoOperacao_Enabled]")]
        [Description("Se o filtro está habilitado")]
        [DefaultValue(true)]
        public bool FiltroTipoOperacao_Enabled
        {
            // Reads and writes the combo's Enabled state directly, with no backing field, so it
            // takes effect at once.
            get { return cmbTipoOperacao.Enabled; }
            set { cmbTipoOperacao.Enabled = value; }
        }

        /// <summary>
        /// Read in OnVisibleChanged: while false, the terminal combo is made read-only for
        /// cash-profile users once it has been set to their station.
        /// </summary>
        public bool PermiteAlterarTerminal { get; set; } = false;

        /// <summary>
        /// Copied into chkVerExcluidos.Enabled during OnLoad, so it must be set before the form
        /// loads.
        /// </summary>
        [DisplayName("[FiltroExcluidos_Enabled]")]
        [Description("Se o filtro \"Excluídos\" pode ser utilizado")]
        [DefaultValue(false)]
        public bool FiltroExcluidos_Enabled { get; set; } = false;
        #endregion

        #region CONSTRUTORES...
        public FrmCaixaBusca()
        {
            // Controls must exist before the lines below change their visibility and contents.
            InitializeComponent();
            if (ClsConfig.GetConfigInk().Tipo == EnumTipoImpressora.Termica) tsmExtratoFinanceiro.Visible = false;

            // Fills the operation combo from the enum and starts on QualquerTipo, the value that
            // btnFiltrar_Click casts when no narrower type is picked.
            cmbTipoOperacao.CarregarEnum(typeof(EnumTipoOperacaoCaixa));
            cmbTipoOperacao.SelectedValue = EnumTipoOperacaoCaixa.QualquerTipo;

            // pnlCoo and pnlCFeSat sit at the same spot in the filter box, so ModoHom decides
            // which of the two number fields is shown.
            pnlCoo.Visible = !ClsConfig.ModoHom;
            pnlCFeSat.Visible = ClsConfig.ModoHom;
            // The CF-e field can be typed in only when one of the two CF-e modes is enabled.
            pnlCFeSat.Enabled = ClsConfig.HabilitarCFeMFe || ClsConfig.HabilitarCFeSAT;
            // When both modes are enabled, the SAT caption is the one used.
            if (ClsConfig.HabilitarCFeSAT) lblCFe.Text = "CF-e SAT:";
            else if (ClsConfig.HabilitarCFeMFe) lblCFe.Text = "CF-e MFE:";
        }

        /// <summary>
        /// Runs the parameterless constructor first, so all of its setup happens before the store
        /// is stored.
        /// </summary>
        public FrmCaixaBusca(ClsDadosEmpresaLoja pLoja) : this()
        {
            _loja = pLoja;
            if (ClsConfig.GetConfigInk().Tipo == EnumTipoImpressora.Termica) tsmExtratoFinanceiro.Visible = false;
        }
        #endregion

        /// <summary>
        /// Prepares a search by code: the customer filter is cleared and the period is unchecked,
        /// so the date range does not narrow the result, before the base class runs the search.
        /// </summary>
        public override void FiltrarDefault(string pValor)
        {
            bdsCliente.Clear();
            uscPeriodo.Checked_User = false;
            txtCodigo.Text = pValor;
            base.FiltrarDefault(pValor);
        }

        protected override void OnLoad(EventArgs e)
        {
            //CARREGA OS TERMINAIS...
            bdsEstacao.DataSource = ClsConfigNegociacaoCaixa.GetWithTodosTerminais();
            cmbEstacao.SelectedIndex = ((List<ClsConfigNegociacaoCaixa>)bdsEstacao.DataSource).FindIndex(it => it.TodosTerminais);

            // These print items and their separators appear only in ModoHom. tsmImprimirVenda is
            // worked out again, row by row, each time the menu opens.
            tsmImprimirVendaReport.Visible = ClsConfig.ModoHom;
            tsmImprimirVenda.Visible = ClsConfig.ModoHom;
            tssRecebimentosInicio.Visible = ClsConfig.ModoHom;
            tsmImprimirRecebimento.Visible = ClsConfig.ModoHom;
            tsmImprimirRecebimentoReport.Visible = ClsConfig.ModoHom;
            tssRecebimentosFim.Visible = ClsConfig.ModoHom;

            // Applied here rather than in the property setter, so later changes to
            // FiltroExcluidos_Enabled have no effect on an open form.
            chkVerExcluidos.Enabled = FiltroExcluidos_Enabled;
            base.OnLoad(e);
        }

        /// <summary>
        /// Runs each time the form is shown again, not only once.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);

            if (Visible)
            {
                // Only cash-profile users get the period and terminal tied to the current cash
                // total.
                if (ClsConfig.Usuario.IsPerfilCaixa)
                {
                    // The constructor called with null supplies the cash total's start and end
                    // dates and its station.
                    ClsCaixaTotal caixaTotal = new ClsCaixaTotal(null);
                    // Resets only on the first visibility or when the cash total's start date
                    // differs from the last one, so manual filter changes survive hiding and
                    // reshowing within the same cash period.
                    if ((_ultimoCaixaTotalFiltrado == null || !_ultimoCaixaTotalFiltrado.DataInicio.Equals(caixaTotal.DataInicio)))
                    {
                        // Starts one second after the cash total's start date, e.g. a total
                        // starting 08:00:00 gives 08:00:01. A MinValue start date means there is
                        // no date, so today at midnight is used.
                        uscPeriodo.DataInicial_User = (caixaTotal.DataInicio == DateTime.MinValue ? DateTime.Now.Date : caixaTotal.DataInicio.AddSeconds(1));
                        uscPeriodo.DataFinal_User = caixaTotal.DataFinal;

                        // With more than one cash, the terminal is moved to the cash total's
                        // station. FindIndex gives -1 when that station name is not in the list.
                        if (!ClsConfigNegociacao.GetInstancia().CaixaUnico)
                        {
                            bdsEstacao.Position = ((List<ClsConfigNegociacaoCaixa>)bdsEstacao.List).FindIndex(it => it.NomeEstacao == caixaTotal.GetCaixaEstacao().NomeEstacao);
                            cmbEstacao.SelectedIndex = bdsEstacao.Position;
                        }

                        // Applied even when there is a single cash, so the terminal lock does not
                        // depend on CaixaUnico.
                        cmbEstacao.ReadOnly_User = !PermiteAlterarTerminal;

                        // The search is rerun only when a previous cash total was recorded, so the
                        // first visibility does not trigger it from here.
                        if (_ultimoCaixaTotalFiltrado != null)
                        {
                            this.btnFiltrar_Click(this, e);
                        }
                        // Recorded after the filter runs, so the comparison above uses the new
                        // start date next time.
                        _ultimoCaixaTotalFiltrado = caixaTotal;
                    }
                }
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // Applies a finalization filter set through the property since the last show, then
            // clears the flag so it is applied once.
            if (_filtroOpcaoFinalizacaoAlterado)
            {
                OpcaoFinalizacaoCaixaFiltro valorAnterior = cmbOpcaoFinalizacao.OpcaoFinalizacao_User;
                cmbOpcaoFinalizacao.SelectedValue = _filtroOpcaoFinalizacao;
                // A null SelectedValue means the combo did not accept the value, so the previous
                // selection is put back.
                if (cmbOpcaoFinalizacao.SelectedValue == null) cmbOpcaoFinalizacao.SelectedValue = valorAnterior;
                _filtroOpcaoFinalizacaoAlterado = false;
            }

            if (_filtroTipoOperacaoCaixaAlterado)
            {
                // If the operation combo does not accept the value, it is reloaded from the enum
                // and reset to QualquerTipo, keeping a valid value for the cast in
                // btnFiltrar_Click.
                cmbTipoOperacao.SelectedValue = _filtroTipoOperacaoCaixa;
                if (cmbTipoOperacao.SelectedValue == null)
                {
                    cmbTipoOperacao.CarregarEnum(typeof(EnumTipoOperacaoCaixa));
                    cmbTipoOperacao.SelectedValue = EnumTipoOperacaoCaixa.QualquerTipo;
                }
                _filtroTipoOperacaoCaixaAlterado = false;
            }

        }
        public override void btnFiltrar_Click(object sender, EventArgs e)
        {
            try
            {
                // Builds the query from every filter. Empty total, COO or CF-e boxes become 0.
                // Converter failures carry the field label and end in the general catch. The CF-e
                // number is cast to ushort, so values above 65535 wrap under the default unchecked
                // context: 70000 becomes 4464. Customer, operator, NF-e and terminal go in as null
                // when none is chosen.
                bdsCaixa.DataSource = ClsCaixa.Get(txtCodigo.Text,
                                                   txtValorTotal.Text.Trim().Length == 0 ? 0 : ClsStatica.Converter.ToDecimal(txtValorTotal.Text, "Valor Total"),
                                                   bdsCliente.Current == null ? null : (ClsCliente)bdsCliente.Current,
                                                   uscPeriodo.Checked_User, uscPeriodo.DataInicial_User, uscPeriodo.DataFinal_User,
                                                   cmbOpcaoFinalizacao.OpcaoFinalizacao_User, _loja,
                                                   txtCOO.Text.Trim().Length == 0 ? 0 : ClsStatica.Converter.ToInt64(txtCOO.Text, "COO", null, null),
                                                   0,
                                                   (EnumTipoOperacaoCaixa)cmbTipoOperacao.SelectedValue,
                                                   (bdsOperador.Current == null ? null : (ClsUsuario)bdsOperador.Current), //OPERADOR...
                                                   cmbEstacao.SelectedItem == null ? null : (ClsConfigNegociacaoCaixa)cmbEstacao.SelectedItem,
                                                   (bdsNfe.Current == null ? null : (ClsNFe)bdsNfe.Current),
                                                   (txtNumeroCFeSat.Text.Trim().Length == 0 ? 0 : (ushort)ClsStatica.Converter.ToInt64(txtNumeroCFeSat.Text, "CFe Sat", null, null)),
                                                   chkVerExcluidos.Checked);
                // The base class runs only after the list was replaced without error.
                base.btnFiltrar_Click(sender, e);
            }
            catch (Npgsql.NpgsqlException ex)
            {
                // Connection error codes get a fixed message. Other database errors show the
                // driver's own message.
                if (ClsNpgsqlCodErros.CheckErroConexao(ex.Code))
                    MessageBox.Show("Não foi possível conectar-se ao servidor.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                // In multi-select mode with no checked rows, the current row is checked, so the
                // base confirmation has something to return.
                if (MultiSelect_User && dtgMovimentacoesCaixa.ItensSelecionados.Count == 0 && bdsCaixa.Current != null) dtgMovimentacoesCaixa.SelecionarCurrent(true);
                base.btnInAlt_Click(sender, e);
            }
            catch (Npgsql.NpgsqlException)
            {
                // Only database exceptions are caught here; any other exception from the base
                // confirmation propagates.
                MessageBox.Show("Não foi possível conectar ao banco de dados.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #region EVENTOS
        #region DATAGRIDVIEW
        /// <summary>
        /// The customer search form sends the chosen record as sender. Making it the DataSource
        /// sets bdsCliente.Current, which the filter reads.
        /// </summary>
        private void frmClienteBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            bdsCliente.DataSource = sender;
        }

        private void uscBuscaCliente_Limpar_User(object sender, EventArgs e)
        {
            // Emptying the source makes Current null, so the filter stops using a customer.
            bdsCliente.Clear();
        }

        private void uscBuscaCliente_Visualizar_User(object sender, EventArgs e)
        {
            if (bdsCliente.Current != null)
            {
                // Opens the full customer record built from the chosen summary. The handler
                // attached next does nothing, so confirming changes nothing here.
                FrmCliente frm = new FrmCliente(ClsClienteFull.GetByCliente((ClsCliente)bdsCliente.Current), true);
                frm.btnConfirmarClick_User += delegate (object sender1, EventArgs e1)
                {
                };
                frm.ShowDialog();
            }
        }

        //NFE
        private void frmNFeBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // Same pattern as the customer lookup: the chosen NF-e becomes bdsNfe.Current for the
            // filter.
            bdsNfe.DataSource = sender;
        }

        private void uscBuscaNFe_Limpar_User(object sender, EventArgs e)
        {
            bdsNfe.Clear();
        }

        private void uscBuscaNFe_Visualizar_User(object sender, EventArgs e)
        {
            if (bdsNfe.Current != null)
            {
                // Loads the full NF-e by the summary's id and casts it to ClsNFeInk to open its
                // form.
                FrmNFeInk frm = new FrmNFeInk((ClsNFeInk)ClsNFeFull.Get(null, ((ClsNFe)bdsNfe.Current).GetId()), false);
                frm.btnConfirmarClick_User += delegate (object sender1, EventArgs e1)
                {
                };
                frm.ShowDialog();
            }
        }
        #endregion

        #region MENU CONTEXTO
        /// <summary>
        /// Every menu handler below follows one pattern: wait cursor, do nothing without a current
        /// row, refuse rows flagged Inativo, load the full record, then act. Errors appear as a
        /// message box, and the cursor is restored after the try.
        /// </summary>
        private void tsmImprimirBoletos_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (bdsCaixa.Current != null)
            {
                try
                {
                    if (((ClsCaixa)bdsCaixa.Current).Inativo) throw new Exception("Negociação foi excluída.");
                    ClsCaixaFull caixa = ClsCaixaFull.Get((ClsCaixa)bdsCaixa.Current);
                    caixa.ImprimirBoletos();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

            Cursor.Current = Cursors.Default;
        }

        private void tsmImprimirValePresente_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (bdsCaixa.Current != null)
            {
                try
                {
                    if (((ClsCaixa)bdsCaixa.Current).Inativo) throw new Exception("Negociação foi excluída.");
                    ClsCaixaFull caixa = ClsCaixaFull.Get((ClsCaixa)bdsCaixa.Current);
                    // Checked on the full record: a total of 0 or less means there is no gift
                    // voucher to print.
                    if (caixa.ValorTotalValesPresente <= 0) throw new Exception("Negociação não possui vale presente.");

                    caixa.ImprimirValePresenteImpressoraNaoFiscal(true);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

            Cursor.Current = Cursors.Default;
        }

        private void tsmImprimirRecebimento_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (bdsCaixa.Current != null)
            {
                try
                {
                    if (((ClsCaixa)bdsCaixa.Current).Inativo) throw new Exception("Negociação foi excluída.");
                    // Uses the total from the grid row, so the full record is loaded only when
                    // there are receipts.
                    if (((ClsCaixa)bdsCaixa.Current).ValorTotalRecebimentos > 0)
                    {
                        ClsCaixaFull caixa = ClsCaixaFull.Get((ClsCaixa)bdsCaixa.Current);

                        // The print helper is given the receipt caption and a callback; the
                        // callback receives the second-copy flag from the helper and prints the
                        // text-only receipt.
                        ClsImpressoraNaoFiscalComprovantes.ImprimirAndamentoThread(
                            EnumConfigNegociacaoComprovante.Recebimento.GetAttribute<DisplayMessage>().Display, true,
                            new ClsImpressoraNaoFiscalComprovantes.OnImprimirComprovante((segundaVia) => caixa.ImprimirRecebimentoSomenteTexto(segundaVia))
                        );
                    }
                    else throw new Exception("Não existem recebimentos para esta movimentação de caixa.");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

            Cursor.Current = Cursors.Default;
        }

        private void tsmImprimirRecebimentoReport_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (bdsCaixa.Current != null)
            {
                try
                {
                    if (((ClsCaixa)bdsCaixa.Current).Inativo) throw new Exception("Negociação foi excluída.");
                    if (((ClsCaixa)bdsCaixa.Current).ValorTotalRecebimentos > 0)
                    {
                        ClsCaixaFull caixa = ClsCaixaFull.Get((ClsCaixa)bdsCaixa.Current);
                        caixa.CarregarRecibo(out List<IImpressoraFiscalPagamento> dadosPagamento, out string chaveAcessoRecibo, caixa);
                        // Only payments with a positive value reach the report, e.g. payments of
                        // 50 and 0 leave only the 50.
                        dadosPagamento = dadosPagamento.FindAll(it => it.Valor > 0);

                        FrmImpressoRecebimento frm = new FrmImpressoRecebimento(caixa, dadosPagamento);
                        frm.ShowDialog();
                    }
                    else throw new Exception("Não existem recebimentos para esta movimentação de caixa.");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

            Cursor.Current = Cursors.Default;
        }

        private void tsmImprimirVendaReport_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (bdsCaixa.Current != null)
            {
                try
                {
                    if (((ClsCaixa)bdsCaixa.Current).Inativo) throw new Exception("Negociação foi excluída.");
                    ClsCaixaFull caixa = ClsCaixaFull.Get((ClsCaixa)bdsCaixa.Current);

                    // When logging is on, writes a line, then a line naming the print style chosen
                    // below.
                    if (ClsConfig.HabilitarLogImpressaoVenda)
                    {
                        ClsStatica.EscreverLog("", ClsConfig.PathLogImpressaoVendas, true);
                        ClsStatica.EscreverLog(">>> FrmCaixaBusca/tsmImprimirVenda_Click - impressão da venda " +
                            (ClsConfigNegociacao.GetInstancia().impressaoVenda == ClsConfigNegociacao.ImpressaoVenda.resumo ? "resumida" : (ClsConfigNegociacao.GetInstancia().impressaoVenda == ClsConfigNegociacao.ImpressaoVenda.reduzido ? "reduzida" : "completa")), ClsConfig.PathLogImpressaoVendas, false);
                    }

                    // Chooses the print layout from the negotiation settings: completo gives the
                    // full form, resumo the summary, and any other value the reduced form. The
                    // reduced form gets false for quotes.
                    if (ClsConfigNegociacao.GetInstancia().impressaoVenda == ClsConfigNegociacao.ImpressaoVenda.completo)
                    {
                        FrmImpressoNegociacao frmImpressoNegociacao = new FrmImpressoNegociacao(caixa);
                        frmImpressoNegociacao.ShowDialog();
                    }
                    else if (ClsConfigNegociacao.GetInstancia().impressaoVenda == ClsConfigNegociacao.ImpressaoVenda.resumo)
                    {
                        FrmImpressoNegociacaoResumo frmImpressoNegociacao = new FrmImpressoNegociacaoResumo(caixa, true);
                        frmImpressoNegociacao.ShowDialog();
                    }
                    else
                    {
                        FrmImpressoNegociacaoReduzido frmImpressoNegociacaoReduzido = new FrmImpressoNegociacaoReduzido(caixa, !caixa.IsOrcamento);
                        frmImpressoNegociacaoReduzido.ShowDialog();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

            Cursor.Current = Cursors.Default;
        }

        private void tsmImprimirVenda_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (bdsCaixa.Current != null)
            {
                try
                {
                    if (((ClsCaixa)bdsCaixa.Current).Inativo) throw new Exception("Negociação foi excluída.");
                    ClsCaixaFull caixa = ClsCaixaFull.Get((ClsCaixa)bdsCaixa.Current);
                    // Refuses negotiations without sold items and those linked to an NF-e or CF-e
                    // SAT, so fiscal sales are never printed here as non-fiscal receipts.
                    if (!caixa.TemItensVendidos) throw new Exception("Negociação sem itens");
                    if (caixa.Nfe != null || caixa.TemCFeSat) throw new Exception("Venda fiscal não pode ser impressa como cupom não fiscal.");

                    caixa.ImprimirVendaCompletoSomenteTexto();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

            Cursor.Current = Cursors.Default;
        }

        private void tsmGerarCarne_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (bdsCaixa.Current != null)
            {
                try
                {
                    if (((ClsCaixa)bdsCaixa.Current).Inativo) throw new Exception("Negociação foi excluída.");
                    ClsCaixaFull caixa = ClsCaixaFull.Get((ClsCaixa)bdsCaixa.Current);

                    caixa.GerarCarnes();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

            Cursor.Current = Cursors.Default;
        }

        private void tsmExtratoFinanceiro_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (bdsCaixa.Current != null)
            {
                try
                {
                    if (((ClsCaixa)bdsCaixa.Current).Inativo) throw new Exception("Negociação foi excluída.");
                    ClsCaixaFull negociacao = ClsCaixaFull.Get((ClsCaixa)bdsCaixa.Current);

                    // Goes on only when the negotiation has promissory-note payments; otherwise
                    // the message says there are none.
                    if (negociacao.TemPagamentoNotaPromissoria())
                    {
                        List<ClsCarneItem> itens = new List<ClsCarneItem>();
                        ClsCarne carne = new ClsCarne(itens, negociacao);

                        // Each installment of the financial entry is copied into the carnê object
                        // with its id, due date, value, paid flag and document.
                        ClsLancamentoFull lancamento = negociacao.GetLancamentoFinanceiro();
                        foreach (ClsLancamentoParcela parcela in lancamento.Parcelas)
                        {
                            carne.Parcelas.Add(new ClsCarneItem(parcela.GetId(),
                                                                carne,
                                                                parcela.DataVencimento,
                                                                parcela.Valor,
                                                                parcela.Liquidada,
                                                                parcela.HasVencimento,
                                                                parcela.Documento));
                        }

                        // Sorts the negotiation's installments with ClsCaixaParcela.Compare before
                        // printing, so the print follows that order.
                        negociacao.Parcelas.Sort(ClsCaixaParcela.Compare);

                        // Prints with the layout set for the carnê receipt in the negotiation
                        // settings.
                        ClsImpressoraNaoFiscalComprovantes.ImprimirCarne(negociacao, ClsConfigNegociacao.GetInstancia().GetConfigComprovante(EnumConfigNegociacaoComprovante.Carne).LayoutImpressao, null, false);
                    }
                    else throw new Exception("Não existem notas promissórias para esta venda.");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

            Cursor.Current = Cursors.Default;
        }

        private void uscBuscaOperador_Limpar_User(object sender, EventArgs e)
        {
            // Clears the operator, so the filter passes null for it.
            bdsOperador.Clear();
        }

        private void uscBuscaOperador_Visualizar_User(object sender, EventArgs e)
        {
            if (bdsOperador.Current != null)
            {
                // Opens the chosen operator's full record, owned by this form; the empty confirm
                // handler means confirming changes nothing here.
                FrmUsuario frm = new FrmUsuario(ClsUsuarioFull.Get((ClsUsuario)bdsOperador.Current));
                frm.btnConfirmarClick_User += delegate (object pSender, EventArgs pE) { };
                frm.ShowDialog(this);
            }
        }

        private void frmUsuarioBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // The user search form sends the chosen user as sender, which becomes
            // bdsOperador.Current for the filter.
            bdsOperador.DataSource = sender;
        }

        /// <summary>
        /// Runs each time the menu opens and loads the full record of the current row, outside any
        /// try. Without a current row the menu keeps its previous item visibility.
        /// </summary>
        private void cmsOpcoes_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (bdsCaixa.Current != null)
            {
                ClsCaixaFull caixa = ClsCaixaFull.Get((ClsCaixa)bdsCaixa.Current);
                // The non-fiscal sale print shows only in ModoHom, with no fiscal mode enabled,
                // the older sale print off, and a sale that has items, no CF-e, no NF-e and is not
                // deleted.
                tsmImprimirVenda.Visible = ClsConfig.ModoHom
                                           && !ClsConfig.HabilitarNFCe
                                           && !ClsConfig.HabilitarCFeSAT
                                           && !ClsConfig.HabilitarCFeMFe
                                           && !ClsConfigNegociacao.GetInstancia().UtilizarImpressaoVendaAntiga
                                           && caixa.TemItensVendidos
                                           && !caixa.TemCFeSat
                                           && !caixa.TemCFeMFe
                                           && caixa.Nfe == null
                                           && !caixa.Inativo;
            }
        }
        #endregion

        private void dtgMovimentacoesCaixa_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // RowIndex -1 is the header row, which has no bound item.
            if (e.RowIndex >= 0)
            {
                DataGridViewRow row = dtgMovimentacoesCaixa.Rows[e.RowIndex];

                var binding = ((ClsCaixa)row.DataBoundItem);
                // Deleted rows are drawn red and struck through. Other rows are set back to the
                // grid defaults because the style stays on the row object between paints.
                if (binding.Inativo)
                {
                    row.DefaultCellStyle.ForeColor = FenvoVex.ClsConfig.ColorRedListItemDefault;
                    row.DefaultCellStyle.Font = new Font(dtgMovimentacoesCaixa.DefaultCellStyle.Font, FontStyle.Strikeout);
                }
                else
                {
                    row.DefaultCellStyle.ForeColor = dtgMovimentacoesCaixa.DefaultCellStyle.ForeColor;
                    row.DefaultCellStyle.Font = new Font(dtgMovimentacoesCaixa.DefaultCellStyle.Font, FontStyle.Regular);
                }
            }
        }

        /// <summary>
        /// Opens a modal search and returns the full record of the confirmed cash movement. Closing
        /// without confirming leaves the result null and raises an exception.
        /// </summary>
        public static ClsCaixaFull SelecionarCaixa()
        {
            ClsCaixaFull caixa = null;

            FrmCaixaBusca frm = new FrmCaixaBusca();
            // Set to false so that confirming does not just hide the form, leaving the caller to
            // read the result after ShowDialog returns.
            frm.HideOnBtnInAlt = false;
            frm.btnConfirmarClick_User += delegate (object s1, EventArgs e1)
            {
                // The confirmed item arrives as sender and is loaded in full inside the closure,
                // which writes to the local variable returned below.
                caixa = ClsCaixaFull.Get(s1 as ClsCaixa);
            };

            frm.ShowDialog();

            if (caixa == null) throw new Exception("Nenhum caixa selecionado.");
            return caixa;
        }

        #endregion
    }
}
