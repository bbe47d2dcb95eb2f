/*
 * Configures which chart-of-accounts item (ClsPlanoDeContasItem) each automatic financial posting
 * category uses, such as sales origin, cash, cheques, boletos, promissory notes, card, Pix,
 * discounts, surcharges, returns, cost of goods, gift vouchers and points redemption. The
 * constructor refreshes the shared ClsFinanceiroAdm instance and binds each configured item into
 * its own BindingSourceDefault. Lookup handlers replace a binding source's DataSource with the
 * chosen item, and Limpar handlers empty it. On save, the Current of every binding source goes by
 * position to ClsFinanceiroAdm.Atualizar, and then MDI refreshes its initial-setup steps. An
 * optional constructor flag clicks the cards button once the form is first shown.
 */
using DaldeVio.Financeiro.PlanoDeContas;
using FenvoVex;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using FenvoVex.Componentes;

namespace JalneRo.Financeiro.Adm
{
    public partial class FrmFinanceiroAdm : FrmModeloSimple
    {
        private UserControlBusca uscDinheiro;
        private LabelDefault labelDefault3;
        private LabelDefault labelDefault2;
        private LabelDefault labelDefault1;
        private UserControlBusca uscBoleto;
        private UserControlBusca uscChequeReceber;
        private LabelDefault labelDefault4;
        private UserControlBusca uscNotaPromissoriaReceber;
        /// <summary>
        /// After the constructor or a lookup handler sets its DataSource, each bds field wraps one
        /// item, and its Current is what the save handler reads for that category.
        /// </summary>
        private BindingSourceDefault bdsVendas;
        private BindingSourceDefault bdsChequeReceber;
        private BindingSourceDefault bdsDinheiro;
        private BindingSourceDefault bdsBoletoReceber;
        private FrmItemPlanoDeContasBusca frmPcVendaBusca;
        private BindingSourceDefault bdsNotaPromissoriaReceber;
        private FrmItemPlanoDeContasBusca frmPcDinheiroBusca;
        private FrmItemPlanoDeContasBusca frmPcNotaPromissoriaReceberBusca;
        private FrmItemPlanoDeContasBusca frmPcBoletoReceberBusca;
        private FrmItemPlanoDeContasBusca frmPcChequeReceberBusca;
        private LabelDefault labelDefault5;
        private UserControlBusca uscCartao;
        private BindingSourceDefault bdsCartao;
        private FrmItemPlanoDeContasBusca frmPcCartaoBusca;
        private LabelDefault labelDefault7;
        private LabelDefault labelDefault6;
        private UserControlBusca uscNotaPromissoriaPagar;
        private UserControlBusca uscChequePagar;
        private BindingSourceDefault bdsChequePagar;
        private BindingSourceDefault bdsNotaPromissoriaPagar;
        private FrmItemPlanoDeContasBusca frmPcNotaPromissoriaPagarBusca;
        private FrmItemPlanoDeContasBusca frmPcChequePagarBusca;
        private FrmItemPlanoDeContasBusca frmPcDescConcedido;
        private FrmItemPlanoDeContasBusca frmPcDescRecebido;
        private BindingSourceDefault bdsDescRecebido;
        private BindingSourceDefault bdsDescConcedido;
        private BindingSourceDefault bdsSuprimento;
        private FrmItemPlanoDeContasBusca frmPcSuprimento;
        private BindingSourceDefault bdsDevolucao;
        private FrmItemPlanoDeContasBusca frmPcDevolucao;
        private BindingSourceDefault bdsSangria;
        private FrmItemPlanoDeContasBusca frmPcSangria;
        private UserControlBusca uscJurosRecebidos;
        private BindingSourceDefault bdsJurosRecebidos;
        private FrmItemPlanoDeContasBusca frmPcJurosRecebidos;
        private FrmItemPlanoDeContasBusca frmPcCompras;
        private BindingSourceDefault bdsCompras;
        private LabelDefault labelDefault13;
        private UserControlBusca uscBoletoPagar;
        private BindingSourceDefault bdsBoletoPagar;
        private FrmItemPlanoDeContasBusca frmBoletoPagarBusca;
        /// <summary>
        /// Clicked from OnShown when the form was built with abrirAdmCartoes set to true.
        /// </summary>
        private ButtonDefault btnCartoes;
        private LabelDefault labelDefault14;
        private UserControlBusca uscCheque;
        private FrmItemPlanoDeContasBusca frmPcChequeBusca;
        private BindingSourceDefault bdsCheque;
        private BindingSourceDefault bdsAcrescimoConcedido;
        private FrmItemPlanoDeContasBusca frmPcAcrescimosConcedidosBusca;
        private UserControlBusca uscMultasRecebidas;
        private BindingSourceDefault bdsMultasRecebidas;
        private FrmItemPlanoDeContasBusca frmPcMultasRecebidas;
        private BindingSourceDefault bdsAcrescimoRecebido;
        private FrmItemPlanoDeContasBusca frmPcAcrescimosRecebidosBusca;
        private BindingSourceDefault bdsLiquidacaoBoleto;
        private FrmItemPlanoDeContasBusca frmPcLiquidacaoBoleto;
        private BindingSourceDefault bdsCustoMercadoriaVendida;
        private BindingSourceDefault bdsCustoMercadoriaDevolvida;
        private FrmItemPlanoDeContasBusca frmPcCustoMercadoriaDevolvida;
        private FrmItemPlanoDeContasBusca frmPcCustoMercadoriaVendida;
        private TabControlDefault tbcContasAutomaticas;
        private TabPageDefault tabPage1;
        private TabPageDefault tabPage2;
        private UserControlBusca uscVendas;
        private UserControlBusca uscCompras;
        private LabelDefault labelDefault12;
        private LabelDefault labelDefault11;
        private LabelDefault labelDefault10;
        private UserControlBusca uscSuprimento;
        private UserControlBusca uscDevolucao;
        private UserControlBusca uscSangria;
        private TabPageDefault tabPage3;
        private LabelDefault labelDefault17;
        private LabelDefault labelDefault20;
        private LabelDefault labelDefault21;
        private LabelDefault labelDefault19;
        private LabelDefault labelDefault18;
        private UserControlBusca usrLiquidacaoBoleto;
        private UserControlBusca uscCustoMercadoriaDevolvida;
        private UserControlBusca uscCustoMercadoriaVendida;
        private LabelDefault labelDefault16;
        private UserControlBusca uscAcrescimosRecebidos;
        private LabelDefault labelDefault15;
        private UserControlBusca uscAcrescimosConcedidos;
        private LabelDefault labelDefault9;
        private LabelDefault labelDefault8;
        private UserControlBusca uscDescConcedido;
        private UserControlBusca uscDescRecebido;
        private LabelDefault labelDefault23;
        private LabelDefault labelDefault22;
        private GroupBoxDefault gbxOutras;
        private GroupBoxDefault gbxFormaPagamento;
        private GroupBoxDefault gbxMovimentacoes;
        private ButtonDefault btnDisponibilidades;
        private LabelDefault labelDefault24;
        private LabelDefault labelDefault25;
        private UserControlBusca uscValePresente;
        private UserControlBusca uscEmissaoValePresente;
        private LabelDefault labelDefault26;
        private BindingSourceDefault bdsValePresente;
        private BindingSourceDefault bdsEmissaoValePresente;
        private FrmItemPlanoDeContasBusca frmPcValePresenteBusca;
        private FrmItemPlanoDeContasBusca frmPcEmissaoValePresenteBusca;
        private UserControlBusca uscVendaValePresente;
        private LabelDefault labelDefault27;
        private BindingSourceDefault bdsVendaValePresente;
        private FrmItemPlanoDeContasBusca frmPcVendaValePresenteBusca;
        private LabelDefault labelDefault28;
        private UserControlBusca uscOutros;
        private FrmItemPlanoDeContasBusca frmPcOutrosBusca;
        private BindingSourceDefault bdsOutros;
        private LabelDefault labelDefault29;
        private UserControlBusca uscPix;
        private BindingSourceDefault bdsPix;
        private FrmItemPlanoDeContasBusca frmPixBusca;
        private UserControlBusca uscResgatePontos;
        private BindingSourceDefault bdsResgatePontos;
        private LabelDefault labelDefault30;
        private FrmItemPlanoDeContasBusca frmPcResgatePontosBusca;
        /// <summary>
        /// Set only by the overload constructor and read only in OnShown, so it has no effect until
        /// the form is displayed.
        /// </summary>
        private bool _abrirAdmCartoes = false;
        private IContainer components = null;

        /// <summary>
        /// Every instance is built through this constructor, including the overload, and the base
        /// form always receives Eoperacao.Alterar.
        /// </summary>
        public FrmFinanceiroAdm() : base(Eoperacao.Alterar)
        {
            // Must run first, because it creates the binding sources assigned below. Without it
            // every bds field would still be null and the first DataSource assignment would throw.
            InitializeComponent();

            // The returned instance is discarded, so this call is made only for whatever the
            // getter does when it is accessed.
            ClsFinanceiro.GetInstancia();
            // The parameterless overload runs before any getter is read, so every value bound
            // below comes from the state it leaves. The overload with 29 arguments is the save
            // path.
            ClsFinanceiroAdm.GetInstancia().Atualizar();


            // Each getter is called twice, once for the null test and once for the assignment. On
            // null, the DataSource that InitializeComponent left is untouched. Given a single
            // non-list object, a BindingSource wraps it in a one-item list whose Current is that
            // object, which is what the save handler later casts.
            if (ClsFinanceiroAdm.GetInstancia().GetVendaOrigem() != null)
                bdsVendas.DataSource = ClsFinanceiroAdm.GetInstancia().GetVendaOrigem();

            if (ClsFinanceiroAdm.GetInstancia().GetDinheiro() != null)
                bdsDinheiro.DataSource = ClsFinanceiroAdm.GetInstancia().GetDinheiro();

            if (ClsFinanceiroAdm.GetInstancia().GetBoletoReceber() != null)
                bdsBoletoReceber.DataSource = ClsFinanceiroAdm.GetInstancia().GetBoletoReceber();

            if (ClsFinanceiroAdm.GetInstancia().GetBoletoPagar() != null)
                bdsBoletoPagar.DataSource = ClsFinanceiroAdm.GetInstancia().GetBoletoPagar();

            // GetCheque and GetChequeReceber fill two separate slots. Both must stay bound for the
            // save to send both items back.
            if (ClsFinanceiroAdm.GetInstancia().GetCheque() != null)
                bdsCheque.DataSource = ClsFinanceiroAdm.GetInstancia().GetCheque();

            if (ClsFinanceiroAdm.GetInstancia().GetChequeReceber() != null)
                bdsChequeReceber.DataSource = ClsFinanceiroAdm.GetInstancia().GetChequeReceber();

            if (ClsFinanceiroAdm.GetInstancia().GetChequePagar() != null)
                bdsChequePagar.DataSource = ClsFinanceiroAdm.GetInstancia().GetChequePagar();

            if (ClsFinanceiroAdm.GetInstancia().GetNotaPromissoriaReceber() != null)
                bdsNotaPromissoriaReceber.DataSource = ClsFinanceiroAdm.GetInstancia().GetNotaPromissoriaReceber();

            if (ClsFinanceiroAdm.GetInstancia().GetNotaPromissoriaPagar() != null)
                bdsNotaPromissoriaPagar.DataSource = ClsFinanceiroAdm.GetInstancia().GetNotaPromissoriaPagar();

            // The card item binds like the others. Card administration itself is reached through
            // btnCartoes, not through this binding.
            if (ClsFinanceiroAdm.GetInstancia().GetCartao() != null)
                bdsCartao.DataSource = ClsFinanceiroAdm.GetInstancia().GetCartao();

            if (ClsFinanceiroAdm.GetInstancia().GetOutros() != null)
                bdsOutros.DataSource = ClsFinanceiroAdm.GetInstancia().GetOutros();

            if (ClsFinanceiroAdm.GetInstancia().GetDescontoRecebido() != null)
                bdsDescRecebido.DataSource = ClsFinanceiroAdm.GetInstancia().GetDescontoRecebido();

            if (ClsFinanceiroAdm.GetInstancia().GetDescontoConcedido() != null)
                bdsDescConcedido.DataSource = ClsFinanceiroAdm.GetInstancia().GetDescontoConcedido();

            if (ClsFinanceiroAdm.GetInstancia().GetDevolucao() != null)
                bdsDevolucao.DataSource = ClsFinanceiroAdm.GetInstancia().GetDevolucao();

            if (ClsFinanceiroAdm.GetInstancia().GetSangria() != null)
                bdsSangria.DataSource = ClsFinanceiroAdm.GetInstancia().GetSangria();

            if (ClsFinanceiroAdm.GetInstancia().GetSuprimento() != null)
                bdsSuprimento.DataSource = ClsFinanceiroAdm.GetInstancia().GetSuprimento();

            if (ClsFinanceiroAdm.GetInstancia().GetJurosRecebidos() != null)
                bdsJurosRecebidos.DataSource = ClsFinanceiroAdm.GetInstancia().GetJurosRecebidos();

            if (ClsFinanceiroAdm.GetInstancia().GetMultasRecebidas() != null)
                bdsMultasRecebidas.DataSource = ClsFinanceiroAdm.GetInstancia().GetMultasRecebidas();

            // The purchase origin lands in bdsCompras, which the save handler sends as the
            // eighteenth argument.
            if (ClsFinanceiroAdm.GetInstancia().GetCompraOrigem() != null)
                bdsCompras.DataSource = ClsFinanceiroAdm.GetInstancia().GetCompraOrigem();

            if (ClsFinanceiroAdm.GetInstancia().GetAcrescimoConcedido() != null)
                bdsAcrescimoConcedido.DataSource = ClsFinanceiroAdm.GetInstancia().GetAcrescimoConcedido();

            if (ClsFinanceiroAdm.GetInstancia().GetAcrescimoRecebido() != null)
                bdsAcrescimoRecebido.DataSource = ClsFinanceiroAdm.GetInstancia().GetAcrescimoRecebido();

            if (ClsFinanceiroAdm.GetInstancia().GetLiquidacaoBoleto() != null)
                bdsLiquidacaoBoleto.DataSource = ClsFinanceiroAdm.GetInstancia().GetLiquidacaoBoleto();

            if (ClsFinanceiroAdm.GetInstancia().GetCustoMercadoriaVendida() != null)
                bdsCustoMercadoriaVendida.DataSource = ClsFinanceiroAdm.GetInstancia().GetCustoMercadoriaVendida();

            if (ClsFinanceiroAdm.GetInstancia().GetCustoMercadoriaDevolvida() != null)
                bdsCustoMercadoriaDevolvida.DataSource = ClsFinanceiroAdm.GetInstancia().GetCustoMercadoriaDevolvida();

            // Three separate gift-voucher slots follow: voucher sale, voucher issue and the
            // voucher used as payment. Each has its own getter and binding source.
            if (ClsFinanceiroAdm.GetInstancia().GetVendaValePresente() != null)
                bdsVendaValePresente.DataSource = ClsFinanceiroAdm.GetInstancia().GetVendaValePresente();

            if (ClsFinanceiroAdm.GetInstancia().GetEmissaoValePresente() != null)
                bdsEmissaoValePresente.DataSource = ClsFinanceiroAdm.GetInstancia().GetEmissaoValePresente();

            if (ClsFinanceiroAdm.GetInstancia().GetValePresente() != null)
                bdsValePresente.DataSource = ClsFinanceiroAdm.GetInstancia().GetValePresente();

            if (ClsFinanceiroAdm.GetInstancia().GetPix() != null)
                bdsPix.DataSource = ClsFinanceiroAdm.GetInstancia().GetPix();

            // Points redemption is the last slot loaded and also the last argument of the save
            // call.
            if (ClsFinanceiroAdm.GetInstancia().GetResgatePontos() != null)
                bdsResgatePontos.DataSource = ClsFinanceiroAdm.GetInstancia().GetResgatePontos();
        }

        /// <summary>
        /// this() runs the whole loading sequence before the flag is stored. For that reason the
        /// flag cannot be acted on during construction and is read in OnShown.
        /// </summary>
        public FrmFinanceiroAdm(bool abrirAdmCartoes) : this()
        {
            _abrirAdmCartoes = abrirAdmCartoes;
        }
        /// <summary>
        /// Saves every category in one call, then refreshes the setup steps. The success message
        /// appears only when both calls complete without throwing.
        /// </summary>
        private void FrmFinanceiroNewAdm_btnInAltClick_user(object sender, EventArgs e)
        {
            try
            {
                // Arguments are positional and must match the order of Atualizar's parameters. The
                // order differs from the loading order: bdsCheque comes nineteenth, after
                // bdsCompras, not beside the other cheque slots. An empty slot passes null. For
                // the last ten arguments the test is on the binding source itself, but casting a
                // null Current still yields null, so an emptied slot still sends null. Any Current
                // that is not a ClsPlanoDeContasItem throws InvalidCastException, which the catch
                // below turns into a warning.
                ClsFinanceiroAdm.GetInstancia().Atualizar((bdsVendas.Current == null ? null : (ClsPlanoDeContasItem)bdsVendas.Current),
                            (bdsDinheiro.Current == null ? null : (ClsPlanoDeContasItem)bdsDinheiro.Current),
                            (bdsChequeReceber.Current == null ? null : (ClsPlanoDeContasItem)bdsChequeReceber.Current),
                            (bdsChequePagar.Current == null ? null : (ClsPlanoDeContasItem)bdsChequePagar.Current),
                            (bdsBoletoReceber.Current == null ? null : (ClsPlanoDeContasItem)bdsBoletoReceber.Current),
                            (bdsBoletoPagar.Current == null ? null : (ClsPlanoDeContasItem)bdsBoletoPagar.Current),
                            (bdsNotaPromissoriaReceber.Current == null ? null : (ClsPlanoDeContasItem)bdsNotaPromissoriaReceber.Current),
                            (bdsNotaPromissoriaPagar.Current == null ? null : (ClsPlanoDeContasItem)bdsNotaPromissoriaPagar.Current),
                            (bdsCartao.Current == null ? null : (ClsPlanoDeContasItem)bdsCartao.Current),
                            (bdsOutros.Current == null ? null : (ClsPlanoDeContasItem)bdsOutros.Current),
                            (bdsDescRecebido.Current == null ? null : (ClsPlanoDeContasItem)bdsDescRecebido.Current),
                            (bdsDescConcedido.Current == null ? null : (ClsPlanoDeContasItem)bdsDescConcedido.Current),
                            (bdsDevolucao.Current == null ? null : (ClsPlanoDeContasItem)bdsDevolucao.Current),
                            (bdsSangria.Current == null ? null : (ClsPlanoDeContasItem)bdsSangria.Current),
                            (bdsSuprimento.Current == null ? null : (ClsPlanoDeContasItem)bdsSuprimento.Current),
                            (bdsJurosRecebidos.Current == null ? null : (ClsPlanoDeContasItem)bdsJurosRecebidos.Current),
                            (bdsMultasRecebidas.Current == null ? null : (ClsPlanoDeContasItem)bdsMultasRecebidas.Current),
                            (bdsCompras.Current == null ? null : (ClsPlanoDeContasItem)bdsCompras.Current),
                            (bdsCheque.Current == null ? null : (ClsPlanoDeContasItem)bdsCheque.Current),
                            (bdsAcrescimoConcedido == null ? null : (ClsPlanoDeContasItem)bdsAcrescimoConcedido.Current),
                            (bdsAcrescimoRecebido == null ? null : (ClsPlanoDeContasItem)bdsAcrescimoRecebido.Current),
                            (bdsLiquidacaoBoleto == null ? null : (ClsPlanoDeContasItem)bdsLiquidacaoBoleto.Current),
                            (bdsCustoMercadoriaVendida == null ? null : (ClsPlanoDeContasItem)bdsCustoMercadoriaVendida.Current),
                            (bdsCustoMercadoriaDevolvida == null ? null : (ClsPlanoDeContasItem)bdsCustoMercadoriaDevolvida.Current),
                            (bdsVendaValePresente == null ? null : (ClsPlanoDeContasItem)bdsVendaValePresente.Current),
                            (bdsEmissaoValePresente == null ? null : (ClsPlanoDeContasItem)bdsEmissaoValePresente.Current),
                            (bdsValePresente == null ? null : (ClsPlanoDeContasItem)bdsValePresente.Current),
                            (bdsPix == null ? null : (ClsPlanoDeContasItem)bdsPix.Current),
                            (bdsResgatePontos == null ? null : (ClsPlanoDeContasItem)bdsResgatePontos.Current));

                // Reached only if Atualizar returned normally, so setup steps are refreshed only
                // after a save that did not throw.
                MDI.RefreshEtapasConfiguracoesIniciais();
            }
            catch (Exception ex)
            {
                // Shows the message of any exception from the cast, Atualizar or the refresh. The
                // return skips the success message, and the form stays open with the user's
                // selections intact.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Runs only when the try block finished without an exception.
            MessageBox.Show("Salvo com sucesso.", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The flag is handled here, not in a constructor, because the overload assigns it only
        /// after this() has returned. OnShown runs after construction, when the form is first
        /// displayed.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            // Calling the base first raises the Shown event for any subscribers before the cards
            // action is triggered.
            base.OnShown(e);

            if (_abrirAdmCartoes)
            {
                // PerformClick raises the button's Click event only when the button can be
                // selected, so a disabled or hidden btnCartoes would make the flag have no effect.
                btnCartoes.PerformClick();
            }
        }

        /// <summary>
        /// Clear empties the list behind the binding source, so Current becomes null and the next
        /// save passes null for this category. For example, after clearing sales, the first
        /// argument of Atualizar is null.
        /// </summary>
        private void uscVendas_Limpar_User(object sender, EventArgs e)
        {
            bdsVendas.Clear();
        }

        /// <summary>
        /// Same pattern as the other Limpar handlers: the cash slot is emptied and saved as null.
        /// </summary>
        private void uscDinheiro_Limpar_User(object sender, EventArgs e)
        {
            bdsDinheiro.Clear();
        }

        /// <summary>
        /// Empties the bdsCheque slot only; the receivable and payable cheque slots keep their
        /// items.
        /// </summary>
        private void uscCheque_Limpar_User(object sender, EventArgs e)
        {
            bdsCheque.Clear();
        }

        private void uscChequeReceber_Limpar_User(object sender, EventArgs e)
        {
            bdsChequeReceber.Clear();
        }

        /// <summary>
        /// The handler name says boleto, but it clears the receivable boleto slot; the payable
        /// boleto has its own handler further down.
        /// </summary>
        private void uscBoleto_Limpar_User(object sender, EventArgs e)
        {
            bdsBoletoReceber.Clear();
        }

        /// <summary>
        /// The handler name carries no direction, but it empties the receivable promissory note
        /// slot. The payable one is cleared separately.
        /// </summary>
        private void uscNotaPromissoria_Limpar_User(object sender, EventArgs e)
        {
            bdsNotaPromissoriaReceber.Clear();
        }

        /// <summary>
        /// A cleared surcharge slot still reaches Atualizar as null, because casting a null Current
        /// yields null.
        /// </summary>
        private void uscAcrescimosConcedidos_Limpar_User(object sender, EventArgs e)
        {
            bdsAcrescimoConcedido.Clear();
        }

        private void uscNotaPromissoriaPagar_Limpar_User(object sender, EventArgs e)
        {
            bdsNotaPromissoriaPagar.Clear();
        }

        private void uscChequePagar_Limpar_User(object sender, EventArgs e)
        {
            bdsChequePagar.Clear();
        }

        private void uscDescRecebido_Limpar_User(object sender, EventArgs e)
        {
            bdsDescRecebido.Clear();
        }

        private void uscDescConcedido_Limpar_User(object sender, EventArgs e)
        {
            bdsDescConcedido.Clear();
        }

        /// <summary>
        /// Clearing returns leaves the cost-of-returned-goods slot unchanged, since that slot has
        /// its own binding source.
        /// </summary>
        private void uscDevolucao_Limpar_User(object sender, EventArgs e)
        {
            bdsDevolucao.Clear();
        }

        /// <summary>
        /// Withdrawal and supply below are independent slots; clearing one does not affect the
        /// other.
        /// </summary>
        private void uscSangria_Limpar_User(object sender, EventArgs e)
        {
            bdsSangria.Clear();
        }

        private void uscSuprimento_Limpar_User(object sender, EventArgs e)
        {
            bdsSuprimento.Clear();
        }

        private void uscCompras_Limpar_User(object sender, EventArgs e)
        {
            bdsCompras.Clear();
        }

        /// <summary>
        /// Clears the payable boleto, not the receivable one cleared by uscBoleto_Limpar_User.
        /// </summary>
        private void uscBoletoPagar_Limpar_User(object sender, EventArgs e)
        {
            bdsBoletoPagar.Clear();
        }

        private void uscOutros_Limpar_User(object sender, EventArgs e)
        {
            bdsOutros.Clear();
        }

        /// <summary>
        /// Clearing the card slot does not touch whatever btnCartoes opens.
        /// </summary>
        private void uscCartao_Limpar_User(object sender, EventArgs e)
        {
            bdsCartao.Clear();
        }

        private void uscJurosRecebidos_Limpar_User(object sender, EventArgs e)
        {
            bdsJurosRecebidos.Clear();
        }

        /// <summary>
        /// Clears the fines slot, sent to Atualizar as the seventeenth argument.
        /// </summary>
        private void uscMultasRecebidas_Limpar_User(object sender, EventArgs e)
        {
            bdsMultasRecebidas.Clear();
        }

        /// <summary>
        /// The object that raised the event is bound as the new DataSource, so after a pick the
        /// slot wraps that one object and Current returns it. The save handler casts it to
        /// ClsPlanoDeContasItem. If the sender is any other type, the save fails with the warning
        /// box, not here.
        /// </summary>
        private void frmPcVendaBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            bdsVendas.DataSource = sender;
        }

        /// <summary>
        /// Same rebinding as for sales, here for the cash slot. It replaces whatever the
        /// constructor loaded or an earlier lookup chose.
        /// </summary>
        private void frmPcDinheiroBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            bdsDinheiro.DataSource = sender;
        }

        /// <summary>
        /// Rebinds the receivable cheque slot, which the save handler sends as the third argument.
        /// </summary>
        private void frmPcChequeReceberBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            bdsChequeReceber.DataSource = sender;
        }
    }
}
