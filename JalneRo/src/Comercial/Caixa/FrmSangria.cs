/*
 * Records a cash withdrawal (sangria) from the current till. The constructor fills the species
 * list from payment configuration and binds the default withdrawal account, and the event handlers
 * let the user change that account or pick a receivable cheque. btnInAlt_Click then checks the
 * amount against the till balance, saves a financial entry and an operation record under two
 * database transactions, and prints a receipt. _idCheque carries the picked cheque from the search
 * callback to the save.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigFormaPagamento;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Comercial.Caixa.CaixaTotal;
using JalneRo.Comercial.OutrasOperacoes;
using JalneRo.Financeiro;
using JalneRo.Financeiro.Adm;
using JalneRo.ImpressoraFiscal;
using JalneRo.ImpressoraNaoFiscal;
using JalneRo.Padroes;
using JalneRo.Relatorios.Comercial.Caixa.Resumo;
using DaldeVio;
using DaldeVio.Financeiro.Contas;
using DaldeVio.Financeiro.Lancamento;
using DaldeVio.Financeiro.PlanoDeContas;
using static FenvoVex.ClsStatica;
using FenvoVex.Mensagem;
using System;
using System.Linq;
using System.Windows.Forms;
using FenvoVex.Extensions;

namespace JalneRo.Comercial.Caixa
{
    public partial class FrmSangria : FrmModeloSimple
    {
        #region "Atributos\Propriedades"

        /// <summary>
        /// Id of the receivable cheque chosen in btnBuscaCheque_return, used only when the
        /// cheque-to-receive species is saved; it stays 0 until a cheque is picked and is not reset
        /// when the species changes.
        /// </summary>
        long _idCheque;

        #endregion "Atributos\Propriedades"

        #region "Construtores\Destrutores"

        public FrmSangria() : base(Eoperacao.alterar, Administrativo.Usuario.EnumModulo.indefinido)
        {
            InitializeComponent();

            // When the cheque and cheque-to-receive accounts differ, the list gets three entries
            // (cash, cheque at sight, cheque to receive); otherwise it keeps two, and index 1
            // stands for the cheque to receive.
            if (ClsFinanceiroAdm.GetInstancia().GetCheque().Codigo != ClsFinanceiroAdm.GetInstancia().GetChequeReceber().Codigo)
            {
                cmbEspecies.Items[0] = ClsConfigFormaPagamento.GetInstancia().DescricaoDinheiro;
                cmbEspecies.Items[1] = ClsConfigFormaPagamento.GetInstancia().DescricaoCheque + " a Vista";
                cmbEspecies.Items.Add(ClsConfigFormaPagamento.GetInstancia().DescricaoCheque + " a Receber");
            }
            else
            {
                cmbEspecies.Items[0] = ClsConfigFormaPagamento.GetInstancia().DescricaoDinheiro;
                cmbEspecies.Items[1] = ClsConfigFormaPagamento.GetInstancia().DescricaoCheque;
            }

            // Setting the index raises cmbEspecies_SelectedIndexChanged, so the form opens with an
            // editable value and the cheque search button disabled.
            cmbEspecies.SelectedIndex = 0;
            ClsFinanceiro.GetInstancia();

            // If no default withdrawal account is returned, the binding source keeps only its
            // type, Current is null, and saving is refused until an account is chosen.
            ClsPlanoDeContasItem pcSangria = ClsFinanceiroAdm.GetInstancia().GetSangria();
            if (pcSangria != null)
                bdsPcSangria.DataSource = pcSangria;
        }

        #endregion "Construtores\Destrutores"

        #region "Métodos"

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime dtVenda = DateTime.Now;
                decimal valor = Converter.ToDecimal(txtValor.Text, "Valor");
                string obs = txtObs.Text;
                string formaPagamento = null;

                // Also reached after the account field is cleared through uscVendas_Limpar_User.
                if (bdsPcSangria.Current == null)
                    throw new Exception("Conta do financeiro deve possuir valor.");

                // Only indexes 0 and 1 are compared with the till totals; for index 2, ok stays
                // false, so the user profile authorisation below decides.
                ClsCaixaTotal cx = new ClsCaixaTotal(null);
                bool ok = false;
                if (cmbEspecies.SelectedIndex == 0)
                {
                    ok = valor <= cx.ValorDinheiro;
                }

                if (cmbEspecies.SelectedIndex == 1)
                {
                    ok = valor <= cx.ValorCheque;
                }

                // An amount above the balance, for example 500 against 300 in cash, goes through
                // only if the profile authorises a negative withdrawal; if not, nothing is saved
                // and no message is shown.
                if (!ok)
                    ok = ClsConfig.Usuario.GetPerfil().AutenticarSangriaNegativa();

                if (ok)
                {
                    #region "Financeiro"

                    //salva lancamento financeiro
                    //Conta de sangria

                    try
                    {
                        // Both connections are opened here and committed or rolled back together,
                        // so the financial entry and the operation record are saved as a pair.
                        ClsBDPostgreSQL.GetInstancia().BeginWork();
                        ClsFinanceiro.GetInstancia().GetBanco().BeginWork();

                        ClsLancamento l = new ClsLancamento(0, dtVenda, valor, "", "Sangria");
                        ClsLancamentoFull lf = new ClsLancamentoFull(l, null, null, new System.Collections.Generic.List<ClsLancamentoAdicional>(), false);

                        lf.Fonte.Add(new ClsLancamentoFonte(0, null, "", 0, TiposLancamentoFonte.outros, 0, null, lf));
                        // Starts as the cheque description and is switched to cash for index 0; it
                        // is used only as the payment label on the non-fiscal receipt.
                        formaPagamento = ClsConfigFormaPagamento.GetInstancia().DescricaoCheque;
                        if (cmbEspecies.SelectedIndex == 0)
                        {
                            formaPagamento = ClsConfigFormaPagamento.GetInstancia().DescricaoDinheiro;
                            lf.Parcelas.Add(new ClsLancamentoParcela(0, 0, Converter.ToDecimal(txtValor.Text, "Valor"),
                                dtVenda, "Sangria", ClsFinanceiroAdm.GetInstancia().GetDinheiro(), null, null, false, false, lf));
                        }
                        else if (cmbEspecies.Items.Count == 2 || cmbEspecies.SelectedIndex == 2)//seleciona cheque a receber
                        {
                            //id cheque
                            lf.Parcelas.Add(new ClsLancamentoParcela(0, _idCheque, Converter.ToDecimal(txtValor.Text, "Valor"),
                                dtVenda, "Sangria", ClsFinanceiroAdm.GetInstancia().GetChequeReceber(), null, null, false, false, lf));
                        }
                        else
                        {
                            lf.Parcelas.Add(new ClsLancamentoParcela(0, 0, Converter.ToDecimal(txtValor.Text, "Valor"),
                                dtVenda, "Sangria", ClsFinanceiroAdm.GetInstancia().GetCheque(), null, null, false, false, lf));
                        }

                        // When the chosen account is neither DRE nor BP and the species account is
                        // not floating, the accounts swap: the species account becomes the source
                        // and the chosen account the destination. Otherwise, the chosen account is
                        // the source.
                        if (!bdsPcSangria.Current.As<ClsPlanoDeContasItem>().DreOuBp
                            && !lf.Parcelas.First().GetDestinoPc().Flutuante)
                        {
                            lf.Fonte.First().SetOrigemPc(
                                lf.Parcelas.First().GetDestinoPc()
                                );
                            lf.Parcelas.First().SetDestinoPc(
                                bdsPcSangria.Current.As<ClsPlanoDeContasItem>()
                                );
                        }
                        else
                            lf.Fonte[0].SetOrigemPc(bdsPcSangria.Current.As<ClsPlanoDeContasItem>());

                        // Saved first because the operation record below stores lf.GetId().
                        lf.Save(null, null);

                        //salva doc
                        ClsOutrasOperacoes outrasOperacoes = new ClsOutrasOperacoes(EnumTipoOperacaoOutrasOperacoes.Sangria, 0, dtVenda, valor * -1, new System.Collections.Generic.List<ClsOutrasOperacoesFormaPagamento>(),
                            ClsConfig.Usuario, ClsConfigNegociacao.GetInstancia().GetCaixaAtual(), bdsPcSangria.Current.As<ClsPlanoDeContasItem>(), lf.GetId(),
                            obs, false, null);

                        // Only cash is stored as Dinheiro; both cheque species are recorded as
                        // Cheque.
                        outrasOperacoes.FormasPagamento.Add(
                            new ClsOutrasOperacoesFormaPagamento(0, outrasOperacoes, (cmbEspecies.SelectedIndex == 0
                                ? EnumTipoFormaPagamentoOutrasOperacoes.Dinheiro : EnumTipoFormaPagamentoOutrasOperacoes.Cheque),
                            valor * -1, false)
                            );
                        outrasOperacoes.Save();
                        ClsBDPostgreSQL.GetInstancia().CommitWork();
                        ClsFinanceiro.GetInstancia().GetBanco().CommitWork();
                    }
                    catch (Exception ex)
                    {
                        // Both connections are rolled back before the error is logged; the logged
                        // text becomes the message shown by the outer catch.
                        ClsBDPostgreSQL.GetInstancia().RollBack();
                        ClsFinanceiro.GetInstancia().GetBanco().RollBack();
                        string erro = ClsErrosLog.RegistrarErro("Não foi possível fazer a sangria." +
                            "\nErro: \"" + ex.Message + "\".",
                            "FrmSangria.btnInAlt_Click");
                        throw new Exception(erro);
                    }

                    #endregion "Financeiro"

                    #region "Comprovante"

                    try
                    {
                        // The fiscal printer is used only outside homologation mode with NFC-e
                        // disabled; in every other case a non-fiscal receipt is printed according
                        // to the sangria receipt configuration.
                        if (!ClsConfig.ModoHom && !ClsConfig.HabilitarNFCe)
                        {
                            ClsImpressoraFiscal.GetInstancia().Sangria(Converter.ToDecimal(txtValor.Text, "Valor"),
                                txtObs.Text);
                        }
                        else
                        {
                            ClsImpressoraNaoFiscalComprovantes.ImprimirByConfig(EnumConfigNegociacaoComprovante.Sangria,
                                        (configComprovante, segundaVia) =>
                                        ClsImpressoraNaoFiscalComprovantes.ImprimirSangria(Converter.ToDecimal(txtValor.Text, "Valor"),
                                        txtObs.Text, formaPagamento, segundaVia), true, false);
                        }
                    }
                    catch (Exception ex)
                    {
                        ClsErrosLog.RegistrarErro(ex);
                        // At this point the data is already committed, so the message tells the
                        // user the withdrawal stands and only printing failed.
                        throw new Exception("Sangria realizada com sucesso.\nPorém houve erro ao imprimir o comprovante." +
                            "\nErro: \"" + ex.Message + "\".");
                    }
                    finally
                    {
                        // The form closes and is disposed whether printing worked or not; a
                        // printing error still reaches the outer catch and is shown as a warning.
                        Close();
                        Dispose();
                    }

                    #endregion "Comprovante"

                    base.btnInAlt_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                // All failures, including the amount conversion and the missing account, end here
                // as a warning, and the form stays open unless the save already succeeded.
                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Warning);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        #endregion "Métodos"

        #region "Eventos"

        private void cmbEspecies_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With two species, index 1 is the cheque to receive; with three, it is index 2. In
            // that mode the value is read-only because it comes from the picked cheque.
            if (cmbEspecies.Items.Count == 2)
            {
                txtValor.ReadOnly = cmbEspecies.SelectedIndex == 1;
                btnBuscaCheque.Enabled = cmbEspecies.SelectedIndex == 1;
                return;
            }

            txtValor.ReadOnly = cmbEspecies.SelectedIndex == 2;
            btnBuscaCheque.Enabled = cmbEspecies.SelectedIndex == 2;
        }

        private void btnBuscaCheque_Click(object sender, EventArgs e)
        {
            // Opens a modal search limited to the cheque-to-receive account; the chosen record
            // comes back through btnBuscaCheque_return.
            DaldeVio.Financeiro.Contas.FrmContasAReceberOuReceberSimpleBusca frmBusca = new DaldeVio.Financeiro.Contas.FrmContasAReceberOuReceberSimpleBusca(false, null, ClsFinanceiroAdm.GetInstancia().GetChequeReceber(), 0, true);
            frmBusca.btnConfirmarClick_User += btnBuscaCheque_return;
            frmBusca.MdiParent = this.MdiParent;
            frmBusca.ShowDialog();
        }

        private void btnBuscaCheque_return(Object sender, EventArgs e)
        {
            // The callback receives the selected record as sender; it is applied only when its
            // destination account is the cheque-to-receive account, which fills the value and the
            // cheque id.
            if (sender != null)
            {
                ClsContasPagarOuReceber c = (ClsContasPagarOuReceber)sender;
                if (c.GetPcDestino().Codigo == ClsFinanceiroAdm.GetInstancia().GetChequeReceber().Codigo)
                {
                    txtValor.Text = c.Valor.ToString();
                    _idCheque = c.GetId();
                }
            }
        }

        private void frmPcSangriaBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // Rejects a null selection, DRE/BP accounts whose CreditoOuDebito is false, non-DRE/BP
            // accounts whose CreditoOuDebito is true but that are not floating, and the cash
            // account itself, since cash is the source of the withdrawal.
            if (sender == null
                || (sender.As<ClsPlanoDeContasItem>().DreOuBp && !sender.As<ClsPlanoDeContasItem>().CreditoOuDebito)
                || (!sender.As<ClsPlanoDeContasItem>().DreOuBp && sender.As<ClsPlanoDeContasItem>().CreditoOuDebito && !sender.As<ClsPlanoDeContasItem>().Flutuante)
                || sender.As<ClsPlanoDeContasItem>().Codigo == ClsFinanceiroAdm.GetInstancia().GetDinheiro().Codigo)
            {
                MessageBox.Show("Conta inválida.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
                bdsPcSangria.DataSource = sender;
        }

        private void uscVendas_Limpar_User(object sender, EventArgs e)
        {
            // Clearing makes Current null, so the next save is refused until another account is
            // chosen.
            bdsPcSangria.Clear();
        }

        private void btnVisualizarSangrias_Click(object sender, EventArgs e)
        {
            // Opens a non-modal list filtered to withdrawals, owned by this form's owner, not by
            // this form.
            FrmBuscarOutrasOperacoes frm = new FrmBuscarOutrasOperacoes(EnumTipoOperacaoOutrasOperacoesFiltro.Sangria);
            frm.Show(this.Owner);
        }

        #endregion "Eventos"
    }
}
