/*
 * Shows a customer's accumulated loyalty points and their value, and on confirmation records the
 * redemption and a matching financial entry in one database work unit. The constructor wraps the
 * customer in a ClsClienteResgatePontos, which supplies the points, value and date used by every
 * later step. OnShown makes the form inactive when there is nothing to redeem. btnInAlt_Click
 * saves the redemption first, then builds and saves the entry through SalvarLancamento, which
 * chains CriarLancamento, CriarLancamentoFonte and CriarLancamentoParcela, and finally passes the
 * customer and the entry to the base handler.
 */
using FenvoVex;
using System;
using System.Windows.Forms;
using JalneRo.Administrativo.Usuario;
using DaldeVio.Financeiro.Lancamento;
using JalneRo.Cadastros.Cliente;
using JalneRo.Financeiro.Adm;
using JalneRo.Padroes;
using JalneRo.Cadastros.PlanoFidelidade;
using FrmModeloSimple = JalneRo.Padroes.FrmModeloSimple;

namespace JalneRo.Comercial.Negociacao
{
    /// <summary>
    /// Formulário de resgate dos pontos de fidelidade do cliente.
    /// </summary>
    public partial class FrmNegociacaoResgatarPontos : FrmModeloSimple
    {
        /// <summary>
        /// Redemption state created once in the constructor and read by every later step, so it is
        /// set for the whole life of the form.
        /// </summary>
        private ClsClienteResgatePontos _clienteResgatePontos;

        /// <summary>
        /// Construtor da classe.
        /// </summary>
        /// <param name="pCliente">Referencia do cliente que solicitou a negociação.</param>
        public FrmNegociacaoResgatarPontos(JalneRo.Cadastros.Cliente.ClsClienteFull pCliente) : base(Administrativo.Usuario.EnumModulo.indefinido)
        {
            // The controls must exist before the labels below are filled in.
            InitializeComponent();
            _clienteResgatePontos = new ClsClienteResgatePontos(pCliente);
            // The user comes from the current logged-in session, so no credentials are passed.
            _clienteResgatePontos.SetUsuario(ClsUsuario.AutenticarUsuario(EnumFormaAutenticacaoUsuario.UsuarioLogado, null, null));
            lblTotalPontosText.Text = pCliente.PontosFidelidade.ToString();
            // The value is inserted with the current culture's default formatting, not a fixed
            // two-decimal format.
            lblValorTotalText.Text = String.Format("R$ {0}", _clienteResgatePontos.ValorResgatado);
        }

        /// <summary>
        /// Attaches exactly one source and one installment, both carrying ValorResgatado, and saves
        /// on the shared PostgreSQL connection. It runs inside the work unit opened by
        /// btnInAlt_Click, so a failure here also undoes the redemption.
        /// </summary>
        private ClsLancamentoFull SalvarLancamento(ClsClienteResgatePontos pClienteResgatePontos)
        {
            ClsLancamentoFull lLancamento = CriarLancamento(pClienteResgatePontos);

            lLancamento.Fonte.Add(CriarLancamentoFonte(lLancamento, pClienteResgatePontos));
            lLancamento.Parcelas.Add(CriarLancamentoParcela(lLancamento, pClienteResgatePontos));

            lLancamento.Save(null, null, ClsBDPostgreSQL.GetInstancia().Conexao);
            return lLancamento;
        }


        private ClsLancamentoFull CriarLancamento(ClsClienteResgatePontos pClienteResgatePontos)
        {
            // The header has id 0 and takes the redemption's date and value. DataHora is read with
            // .Value, so it must hold a value at this point or the call throws.
            return new ClsLancamentoFull(
                                             new ClsLancamento(0,
                                                               pClienteResgatePontos.DataHora.Value,
                                                               pClienteResgatePontos.ValorResgatado,
                                                               "Resgate de pontos",
                                                               "Resgate de pontos"),
                                             null, null,
                                             new System.Collections.Generic.List<ClsLancamentoAdicional>(),
                                             false);
        }


        private ClsLancamentoFonte CriarLancamentoFonte(ClsLancamentoFull pLancamento, ClsClienteResgatePontos pClienteResgatePontos)
        {
            // The item is cloned before SetSaldo, so the balance is set on the copy attached to
            // this source rather than on the item GetResgatePontos returned.
            var lPlanoDeContasItem = ClsFinanceiroAdm.GetInstancia().GetResgatePontos().Clone();
            lPlanoDeContasItem.SetSaldo(pClienteResgatePontos.ValorResgatado);

            return new ClsLancamentoFonte(0, 
                                          lPlanoDeContasItem,
                                          pClienteResgatePontos.GetCliente().Descricao,
                                          pClienteResgatePontos.ValorResgatado, 
                                          TiposLancamentoFonte.cliente,
                                          pClienteResgatePontos.GetCliente().GetId(),
                                          null, 
                                          pLancamento);
        }

        private ClsLancamentoParcela CriarLancamentoParcela(ClsLancamentoFull pLancamento, ClsClienteResgatePontos pClienteResgatePontos)
        {
            // The full redeemed value goes into a single installment on a cloned promissory-note
            // item, dated with the default DateTime value.
            var lPlanoDeContasItem = ClsFinanceiroAdm.GetInstancia().GetNotaPromissoriaPagar().Clone();
            return new ClsLancamentoParcela(0, 0, pClienteResgatePontos.ValorResgatado, new DateTime(), "Resgate de pontos",
                                            lPlanoDeContasItem, null, null, false, false, pLancamento);
        }

        /// <summary>
        /// Método chamado sempre que o formulário é carregado na tela.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnShown(EventArgs e)
        {
            // A zero or negative redeemable value puts the form into its inactive state before it
            // appears.
            if (_clienteResgatePontos.ValorResgatado <= 0)
                EstadoInativo();

            base.OnShown(e);
        }

        /// <summary>
        /// Método de evento de clique no botão gravar.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            // Nothing is saved unless the user answers Yes; a No answer leaves the form open.
            DialogResult lYesNo = MessageBox.Show("Confirmar o resgate de pontos?", "Atenção", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
            if (lYesNo == DialogResult.Yes)
            {
                // Points and value must both be positive. If either is zero, the
                // insufficient-balance message is shown instead.
                if (_clienteResgatePontos.PontosResgatados > 0 && _clienteResgatePontos.ValorResgatado > 0)
                {
                    try
                    {
                        // The redemption and the entry share one work unit, so they are committed
                        // together or rolled back together on any exception.
                        ClsBDPostgreSQL.GetInstancia().BeginWork();

                        _clienteResgatePontos.Save();

                        ClsLancamentoFull lLancamento = SalvarLancamento(_clienteResgatePontos);

                        ClsBDPostgreSQL.GetInstancia().CommitWork();
   
                        // This is reached only after the commit succeeds. The sender passed on is
                        // an array holding the customer and the saved entry.
                        base.btnInAlt_Click(new object[] { _clienteResgatePontos.GetCliente(), lLancamento }, e);
                    }
                    catch(Exception ex)
                    {
                        // On failure the message is shown and logged, and the form still closes
                        // below.
                        ClsBDPostgreSQL.GetInstancia().RollBack();
                        MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        ClsErrosLog.RegistrarErro(ex);
                    }
                }
                else
                {
                    MessageBox.Show("Saldo insuficiente para resgatar pontos.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                // This runs after success, failure or insufficient balance, so every Yes answer
                // closes the form.
                this.Close();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless something assigns it, which is why it is checked.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
