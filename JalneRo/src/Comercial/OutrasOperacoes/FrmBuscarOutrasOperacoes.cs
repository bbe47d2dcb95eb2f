/*
 * Lists cash withdrawals (Sangria) and supplies (Suprimento), filtered by a date period and by
 * operation type, and lets the user view or cancel one of them. The constructor sets
 * `_periodoInicial` from the opening date of the last cash closing and loads the first list.
 * `OnShown` then copies that period and the type filter into the filter controls. The Filtrar
 * button reloads `bdsOperacoes` from those controls. Deleting a grid row is turned into a
 * cancellation: validation, a reason, user authorization, `Delete`, and a printed receipt.
 * `_periodoInicial` is both the default start of the filter and the cutoff that decides which
 * operations may still be cancelled.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ConfigNegociacaoCaixa;
using JalneRo.Administrativo.Usuario;
using JalneRo.Comercial.Caixa;
using JalneRo.Comercial.Caixa.CaixaTotal;
using JalneRo.ImpressoraFiscal;
using JalneRo.ImpressoraNaoFiscal;
using JalneRo.Padroes;
using JalneRo.Relatorios.Comercial.Caixa.Resumo;
using FenvoVex;
using static FenvoVex.ClsStatica;
using FenvoVex.Componentes;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ClsConfig = JalneRo.Padroes.ClsConfig;

namespace JalneRo.Comercial.OutrasOperacoes
{
    public partial class FrmBuscarOutrasOperacoes : JalneRo.Padroes.FrmModeloSimple
    {
        #region PROPRIEDADES

        /// <summary>
        /// Passed as the cash argument of every `ClsOutrasOperacoes.Get` call in `BuscarOperacoes`.
        /// </summary>
        ClsConfigNegociacaoCaixa _caixaAtual = null;
        /// <summary>
        /// The constructor replaces this value, and `ValidaExclusaoOperacao` uses it to block
        /// cancelling anything older.
        /// </summary>
        DateTime _periodoInicial = DateTime.Now.Date.Add(new TimeSpan(0, 0, 0)); //Período inicial inicializa o dia referente
        /// <summary>
        /// Computed once, when the form is built, and used for the initial load and the period
        /// control. Operations made after 23:59:59 of that day are outside the initial list.
        /// </summary>
        DateTime _periodoFinal = DateTime.Now.Date.Add(new TimeSpan(23, 59, 59)); //Período final inicializa o dia referente
        /// <summary>
        /// Chosen by the caller. It drives the initial query and the value preselected in
        /// `cmbOperacao`.
        /// </summary>
        EnumTipoOperacaoOutrasOperacoesFiltro _tipoOperacaoFiltro;

        #endregion

        #region CONSTRUTORES

        /// <summary>
        /// Without an argument the form shows both sangrias and suprimentos.
        /// </summary>
        public FrmBuscarOutrasOperacoes() :
            this(EnumTipoOperacaoOutrasOperacoesFiltro.QualquerTipo)
        {
        }

        public FrmBuscarOutrasOperacoes(EnumTipoOperacaoOutrasOperacoesFiltro tipoOperacaoFiltro) :
            base(EnumModulo.indefinido)
        {
            // Must run first, because the lines below use `bdsOperacoes` and `gbxOperacoes`, which
            // it creates.
            InitializeComponent();

            //Retira botão Inserir/Alterar
            GetBtnInAlt().Visible = false;

            //Define o tipo de operação ao que será filtrado
            _tipoOperacaoFiltro = tipoOperacaoFiltro;

            //Define o período com base na ultima abertura de caixa
            ClsConfigNegociacaoCaixa caixa = ClsConfigNegociacao.GetInstancia().GetCaixaAtual();
            // With no previous closing the start falls back to `DateTime.MinValue`. The first list
            // then covers everything up to tonight, and the "already in a closing" check never
            // rejects an operation.
            ClsCaixaFechamento ultimoFechamento = ClsCaixaFechamento.GetLast(caixa);
            if (ultimoFechamento != null)
                _periodoInicial = ultimoFechamento.DataAbertura;
            else
                _periodoInicial = DateTime.MinValue;

            //Inicializa a lista de operações
            bdsOperacoes.DataSource = BuscarOperacoes(_tipoOperacaoFiltro, new ClsPeriodo(_periodoInicial, _periodoFinal));
            // Shows the row count in the group box title. The Filtrar button repeats this after
            // every reload.
            gbxOperacoes.AtualizarTituloComQuantidade(bdsOperacoes.Count);
        }

        #endregion

        #region MÉTODOS

        /// <summary>
        /// Moves the constructor's period and type into the controls once the form is visible.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            //Setando período
            uscPeriodo.DataInicial_User = _periodoInicial;
            uscPeriodo.DataFinal_User = _periodoFinal;
            //Fixando filtro por tipo de operação
            cmbOperacao.CarregarEnum(typeof(EnumTipoOperacaoOutrasOperacoesFiltro));
            // `CarregarEnum` must run first so that the enum value exists among the combo items
            // when it is selected.
            cmbOperacao.SelectedValue = _tipoOperacaoFiltro;

            base.OnShown(e);
        }

        /// <summary>
        /// Runs one query per matching type and merges the results. With `QualquerTipo` both
        /// queries run, so sangrias and suprimentos from the same period appear together.
        /// `pPeriodo` can be null when the period control is unchecked, and it is passed to `Get`
        /// unchanged.
        /// </summary>
        private List<ClsOutrasOperacoes> BuscarOperacoes(EnumTipoOperacaoOutrasOperacoesFiltro pTipoOperacao, ClsPeriodo pPeriodo)
        {
            List<ClsOutrasOperacoes> operacoes = new List<ClsOutrasOperacoes>();
            //Busca sangrias
            if (pTipoOperacao == EnumTipoOperacaoOutrasOperacoesFiltro.Sangria || pTipoOperacao == EnumTipoOperacaoOutrasOperacoesFiltro.QualquerTipo)
            {
                List<ClsOutrasOperacoes> operacoesSangria = ClsOutrasOperacoes.Get(EnumTipoOperacaoOutrasOperacoes.Sangria, null, _caixaAtual, pPeriodo, true);
                operacoes.AddRange(operacoesSangria);
            }
            //Busca suprimentos
            if (pTipoOperacao == EnumTipoOperacaoOutrasOperacoesFiltro.Suprimento || pTipoOperacao == EnumTipoOperacaoOutrasOperacoesFiltro.QualquerTipo)
            {
                List<ClsOutrasOperacoes> operacoesSuprimentos = ClsOutrasOperacoes.Get(EnumTipoOperacaoOutrasOperacoes.Suprimento, null, _caixaAtual, pPeriodo, true);
                operacoes.AddRange(operacoesSuprimentos);
            }

            //Ordena por ordem decrescente de data
            return operacoes.OrderByDescending(op => op.Data).ToList();
        }

        /// <summary>
        /// Cancels the current operation. All errors, including validation failures, end in the
        /// catch block as a message, and the list is left untouched.
        /// </summary>
        private void ExcluirOperacao()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Edits happen on a clone, so the listed item stays unchanged unless authorization
                // succeeds.
                ClsOutrasOperacoes operacao = (ClsOutrasOperacoes)bdsOperacoes.Current;
                if (operacao != null)
                {
                    ValidaExclusaoOperacao(operacao);

                    //Clona a operação para alteração
                    ClsOutrasOperacoes operacaoClone = operacao.Clone();

                    //Solicita o motivo do cancelamento
                    FrmMotivoCancelamentoOutrasOperacoes frmMotivoCancelamento = new FrmMotivoCancelamentoOutrasOperacoes(operacaoClone.Tipo);
                    // Called by the reason dialog with the typed reason as the sender. An empty
                    // reason throws inside this handler, and the reason is not stored on the
                    // clone.
                    frmMotivoCancelamento.btnConfirmarClick_User += (s1, s2) =>
                    {
                        string motivo = (string)s1;
                        if (string.IsNullOrEmpty(motivo))
                        {
                            throw new Exception("Motivo de cancelamento não informado.");
                        }

                        operacaoClone.MotivoCancelamento = motivo;
                    };
                    frmMotivoCancelamento.ShowDialog(this);

                    // Continues only if the clone now carries a non-empty reason. Closing the
                    // dialog without confirming normally stops here.
                    if (!string.IsNullOrEmpty(operacaoClone.MotivoCancelamento))
                    {
                        // The user's profile authorizes the cancellation for this type and reason.
                        // A false result leaves everything as it was, with no message.
                        if (ClsConfig.Usuario.GetPerfil().ExcluirOutrasOperacoesNegociacao.AutenticaExcluirOutrasOperacoes(ClsConfig.Usuario, operacaoClone.Tipo, operacaoClone.MotivoCancelamento))
                        {
                            //Marca a operação como inativa
                            operacaoClone.Inativo = true;
                            // `Inativo` is set before `Delete`, so the object that replaces the
                            // row already carries the inactive flag. `CellFormatting` then paints
                            // that row red.
                            operacaoClone.Delete();

                            //Imprime o comprovante de cancelamento
                            ImprimirCancelamento(operacaoClone);

                            //Atualiza lista
                            int index = ((List<ClsOutrasOperacoes>)bdsOperacoes.DataSource).IndexOf((ClsOutrasOperacoes)bdsOperacoes.Current);
                            ((List<ClsOutrasOperacoes>)bdsOperacoes.DataSource)[index] = operacaoClone;

                            // The message caption is the description of the operation type.
                            FrmMensagem.ShowMsg("Excluído com sucesso.", ClsEnums.ObterDescricao(operacao.Tipo), EnumMensagemButtons.OK);

                            // `false` keeps the column layout and only refreshes the values, so
                            // the grid shows the replaced item.
                            bdsOperacoes.ResetBindings(false);
                        }
                    }
                }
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
        /// Each failed rule throws with the message that `ExcluirOperacao` shows. Example: if the
        /// cash opened at 08:00, an operation at 07:59 gives Compare &gt; 0 and is rejected.
        /// </summary>
        private void ValidaExclusaoOperacao(ClsOutrasOperacoes operacao)
        {
            //Verifica se já foi excluído
            if (operacao.Inativo)
            {
                throw new Exception("Operação já excluída.");
            }
            //Verifica se a operação esta incluída em um fechamento
            if (DateTime.Compare(_periodoInicial, operacao.Data) > 0)
            {
                throw new Exception("Não é possível excluir uma operação que está incluída em outro fechamento de caixa.");
            }
            if (operacao.Tipo == EnumTipoOperacaoOutrasOperacoes.Suprimento)
            {
                //Verifica se o caixa possui o valor em dinheiro para excluír o suprimento
                ClsCaixaTotal caixaTotal = new ClsCaixaTotal((ClsRelCaixaResumo)null);
                // A suprimento can be cancelled only while the cash holds at least its amount. For
                // example, 50.00 in cash against an 80.00 suprimento is rejected.
                if (caixaTotal.ValorDinheiro < operacao.Valor)
                {
                    throw new Exception("Não é possível excluir esse suprimento pois esse valor não está disponível no caixa.");
                }
            }
        }

        /// <summary>
        /// Print errors are caught here, so a printer failure still lets `ExcluirOperacao` update
        /// the list and report success.
        /// </summary>
        private void ImprimirCancelamento(ClsOutrasOperacoes operacao)
        {
            try
            {
                if (operacao.Tipo == EnumTipoOperacaoOutrasOperacoes.Suprimento)
                {
                    ClsImpressoraNaoFiscalComprovantes.ImprimirByConfig(EnumConfigNegociacaoComprovante.Cancelamento, (configComprovante, segundaVia) =>
                        ClsImpressoraNaoFiscalComprovantes.ImprimirCancelamentoSuprimento(operacao.Valor, operacao.Observacao, operacao.MotivoCancelamento), true, false);
                }
                else if (operacao.Tipo == EnumTipoOperacaoOutrasOperacoes.Sangria)
                {
                    ClsImpressoraNaoFiscalComprovantes.ImprimirByConfig(EnumConfigNegociacaoComprovante.Cancelamento, (configComprovante, segundaVia) =>
                        ClsImpressoraNaoFiscalComprovantes.ImprimirCancelamentoSangria(operacao.Valor, operacao.Observacao, operacao.MotivoCancelamento), true, false);
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
        }

        #endregion

        #region OVERRIDES

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Ctrl+F acts like the Filtrar button. `Handled` is set so the key is not processed
            // again, and the base handler still runs.
            if (e.Control && e.KeyCode == Keys.F)
            {
                e.Handled = true;
                btnFiltrar.PerformClick();
            }

            base.OnKeyDown(e);
        }

        #endregion

        #region FUNÇÕES

        /// <summary>
        /// Rebuilds the list from the current filter controls.
        /// </summary>
        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                List<ClsOutrasOperacoes> resultado = new List<ClsOutrasOperacoes>();
                //Cria o período para filtro
                ClsPeriodo periodo = null;
                // When the period is unchecked, `periodo` stays null and the query runs without a
                // date restriction.
                if (uscPeriodo.Checked_User)
                {
                    periodo = new ClsPeriodo(uscPeriodo.DataInicial_User, uscPeriodo.DataFinal_User);
                    // Example: 25/03 10:00 to 24/03 10:00 gives Compare > 0, the reload is
                    // rejected and the current list is kept.
                    if (DateTime.Compare(periodo.DataInicial, periodo.DataFinal) > 0)
                    {
                        throw new Exception("Período inicial não pode ser maior que o período final.");
                    }
                }

                //Realiza a consulta
                EnumTipoOperacaoOutrasOperacoesFiltro tipoFiltro = (EnumTipoOperacaoOutrasOperacoesFiltro)cmbOperacao.SelectedValue;
                List<ClsOutrasOperacoes> operacoes = BuscarOperacoes(tipoFiltro, periodo);

                //Aplica ao Binding
                resultado.AddRange(operacoes);
                // Assigning a new list replaces the whole binding, and the current position is
                // reset by the binding source.
                bdsOperacoes.DataSource = resultado;
                gbxOperacoes.AtualizarTituloComQuantidade(bdsOperacoes.Count);

                if (bdsOperacoes.Count > 0)
                {
                    dtgOperacoes.Focus();
                }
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
        /// The grid's own row removal is always cancelled. The cancellation logic replaces the row
        /// in place instead of dropping it.
        /// </summary>
        private void dtgOperacoes_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            e.Cancel = true;
            ExcluirOperacao();
        }

        private void frmMotivoCancelamento_btnConfirmarClick(object sender, EventArgs e)
        {
            string motivo = (string)sender;
            if (string.IsNullOrEmpty(motivo))
            {
                throw new Exception("Motivo de cancelamento não informado.");
            }

            ((ClsOutrasOperacoes)bdsOperacoes.Current).MotivoCancelamento = motivo;
        }

        /// <summary>
        /// Runs for each cell being formatted and recolors the whole row: black when active, red
        /// when inactive. Errors are only logged, because this event fires for every cell and a
        /// dialog would repeat for each one.
        /// </summary>
        private void dtgOperacoes_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                ClsOutrasOperacoes operacao = (ClsOutrasOperacoes)dtgOperacoes.Rows[e.RowIndex].DataBoundItem;
                Color cor = !operacao.Inativo ? Color.Black : Color.Red;

                DataGridViewRow row = dtgOperacoes.Rows[e.RowIndex];
                row.DefaultCellStyle.ForeColor = cor;
                row.DefaultCellStyle.SelectionForeColor = cor;
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex);
            }
        }

        /// <summary>
        /// Names the menu entry after the current row's type, using the enum description.
        /// </summary>
        private void cmsOperacao_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                ClsOutrasOperacoes operacao = (ClsOutrasOperacoes)bdsOperacoes.Current;
                if (operacao != null)
                {
                    tsmVisualizarOperacao.Text = "Visualizar " + ClsEnums.ObterDescricao(operacao.Tipo);
                }
            }
            catch (Exception erro)
            {
                FrmMensagem.ShowMsg(erro);
            }
        }

        /// <summary>
        /// Shared by a double-click on the grid and by the menu entry (F6). The view dialog
        /// receives a clone, so nothing it does changes the listed item.
        /// </summary>
        private void frmVisualizarOperacao_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ClsOutrasOperacoes operacao = (ClsOutrasOperacoes)bdsOperacoes.Current;
                if (operacao == null)
                {
                    return;
                }

                FrmVisualizarOperacao frmVisualizar = new FrmVisualizarOperacao(operacao.Clone());
                frmVisualizar.ShowDialog();
            }
            catch (Exception erro)
            {
                FrmMensagem.ShowMsg(erro);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

    }
}
