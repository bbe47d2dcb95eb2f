using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using JalneRo.Cadastros;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.DescontoCondicional;
using JalneRo.Comercial.Caixa;
using JalneRo.Comercial.Negociacao.Display;
using JalneRo.ImpressoraFiscal;
using JalneRo.ImpressoraFiscal.MenuFiscal;
using JalneRo.Cadastros.Produto;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Padroes.Componentes.PDV;
using JalneRo.Comercial.PedidoCondicional.Adm;
using FenvoVex.Mensagem;
using System.Linq;
using DaldeVio.Financeiro.Contas;
using DaldeVio.Financeiro.Lancamento;
using JalneRo.Comercial.Caixa.CaixaTotal;
using JalneRo.Comercial.Negociacao.Acerto;
using JalneRo.Comercial.Negociacao.Devolucao;
using JalneRo.Comercial.Negociacao.EnderecoEntrega;
using JalneRo.Comercial.Negociacao.NotaConsumidor;
using JalneRo.Comercial.Negociacao.ValePresente;

namespace JalneRo.Comercial.Negociacao
{
    /// <summary>
    /// The sale screen (pre-sale or cash register). What it does depends on its display
    /// (ClsNegociacaoDisplay), chosen by the TipoNegociacaoDisplay it is opened with; the form
    /// keeps the negotiation being edited and the state of the screen.
    /// </summary>
    public partial class FrmNegociacao : JalneRo.Padroes.FrmDefault, INegociacaoHandler, UserControlBuscaPDV.IUserControlBuscaCallBack, IFrmAdmPedidosCondicionaisVendaHandler
    {
        #region Enums
        public enum Corners { None = 0, NorthWest = 2, NorthEast = 4, SouthEast = 8, SouthWest = 16, All = 30, North = 6, South = 24, East = 12, West = 18 }
        #endregion

        #region Variáveis
        private const int WM_LBUTTONDOWN = 0x0201;
        private const int WM_LBUTTONUP = 0x0202;
        private readonly ClsNegociacaoDisplay _display;
        private ClsNegociacaoFull _negociacaoAtual;
        private EstadoNegociacaoForm _estadoAtual = EstadoNegociacaoForm.Inativo;
        private FrmCaixaNegociacoes _frmCaixaNegociacoes;
        private decimal _qtdCodBarrasBalanca = 1;
        #endregion

        #region Propriedades
        public ClsNegociacaoDisplay Display => _display;

        public ClsNegociacaoFull NegociacaoAtual
        {
            get => _negociacaoAtual;
            set
            {
                _negociacaoAtual = value;
                bdsNegociacao.DataSource = (object)value ?? typeof(ClsNegociacaoFull);
                AtualizaTela();
            }
        }

        public EstadoNegociacaoForm EstadoAtual => _estadoAtual;

        /// <summary>
        /// Set when the negotiation changed since it was loaded or saved.
        /// </summary>
        public bool NegociacaoAlterada { get; set; }
        #endregion

        #region Construtores
        public FrmNegociacao(TipoNegociacaoDisplay pTipoNegociacaoDisplay)
        {
            InitializeComponent();
            _display = ClsNegociacaoDisplay.Get(pTipoNegociacaoDisplay, this);
            Text = _display.Titulo;
            frmProdutoBusca.btnInAltClick_user += (sender, e) => ((UserControlBuscaPDV.IUserControlBuscaCallBack)this).CarregarProdutoAInserir((ClsProduto)sender, false);
            // A finished sale leaves the screen free for the next one (the display reads the state on closing the till).
            _display.NegociacaoFinalizada_User += pNegociacao => { NegociacaoAtual = null; EstadoInativo(); };
            bool caixa = pTipoNegociacaoDisplay != TipoNegociacaoDisplay.PreVenda;
            foreach (ToolStripItem item in new ToolStripItem[] { tsmPreVendas, tsmAbrirCaixa, tsmSangria, tsmSuprimento, tsmFecharCaixa })
                item.Visible = caixa;
            tsmMenuFiscal.Visible = _display.ExibirMenuFiscal;
            tsmPedidosCondicionais.Visible = !ClsConfigNegociacao.GetInstancia().DesabilitarPedidoCondicional;
            tsmEntregaFutura.Visible = _display.ExibirEntregaEfetiva;
            AtualizarMenus();
        }

        /// <summary>
        /// Opens a negotiation in the pre-sale screen: a new one (pNova) is started with it, an
        /// existing one is loaded.
        /// </summary>
        public FrmNegociacao(ClsNegociacaoFull pNegociacao, bool pNova) : this(TipoNegociacaoDisplay.PreVenda)
        {
            if (pNova)
            {
                NegociacaoAtual = pNegociacao;
                EstadoNovo();
                NegociacaoAlterada = true;
            }
            else
                _display.CarregarNegociacao(pNegociacao);
        }
        #endregion

        #region Estados
        private void SetEstado(EstadoNegociacaoForm pEstado)
        {
            _estadoAtual = pEstado;
            bool editavel = pEstado != EstadoNegociacaoForm.Inativo && pEstado != EstadoNegociacaoForm.Visualizar;
            // the first product typed on an idle screen starts the next negotiation; products are added while
            // the negotiation is editable, PodeAlterarItens (PAF-ECF profile) only says whether the items
            // already entered may be edited
            uscBuscaProduto.Enabled = editavel || pEstado == EstadoNegociacaoForm.Inativo;
            dtgItens.ReadOnly = !editavel || _display.ReadOnly || !_display.PodeAlterarItens;
            if (pEstado == EstadoNegociacaoForm.Inativo)
                NegociacaoAlterada = false;
            AtualizaTela();
        }

        public void EstadoInativo() => SetEstado(EstadoNegociacaoForm.Inativo);
        public void EstadoNovo() => SetEstado(EstadoNegociacaoForm.Novo);
        public void EstadoAlterar() => SetEstado(EstadoNegociacaoForm.Alterar);
        public void EstadoVisualizar() => SetEstado(EstadoNegociacaoForm.Visualizar);
        public void EstadoPreVenda() => SetEstado(EstadoNegociacaoForm.PreVenda);
        public void EstadoAtendimento() => SetEstado(EstadoNegociacaoForm.Atendimento);
        public void EstadoAlterarPreVenda() => SetEstado(EstadoNegociacaoForm.AlterarPreVenda);
        public void EstadoAlterarAtendimento() => SetEstado(EstadoNegociacaoForm.AlterarAtendimento);
        #endregion

        #region Métodos
        public FrmCaixaNegociacoes GetCaixaNegociacoes() => _frmCaixaNegociacoes;

        /// <summary>
        /// Set before the screen is shown to open the negotiation search as soon as it appears.
        /// </summary>
        public bool AbrirBusca { get; set; }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (AbrirBusca)
                _display.Buscar();
        }

        public void Salvar()
        {
            if (_negociacaoAtual == null)
                return;
            // a new sale, a pre-sale or an attendance brought to the till is finalized; a finalized one loaded is changed
            if (_negociacaoAtual.IsNew || _estadoAtual == EstadoNegociacaoForm.PreVenda || _estadoAtual == EstadoNegociacaoForm.Atendimento)
                _display.Save();
            else
                _display.Update();
            NegociacaoAlterada = false;
        }

        public bool CancelarNegociacao()
        {
            bool cancelada = _display.CancelarNegociacao();
            if (cancelada)
            {
                NegociacaoAtual = null;
                EstadoInativo();
            }
            return cancelada;
        }

        public void ShowPreVendasPendentes()
        {
            if (_frmCaixaNegociacoes == null || _frmCaixaNegociacoes.IsDisposed)
            {
                _frmCaixaNegociacoes = new FrmCaixaNegociacoes();
                // the picked pre-sale is brought to this screen to be closed
                _frmCaixaNegociacoes.NegociacaoSelecionada += pNegociacao => _display.CarregarNegociacao(ClsNegociacaoFull.GetById(pNegociacao.GetId()));
            }
            _frmCaixaNegociacoes.Show(this);
        }

        public void TrataDescontoCondicionalItens()
        {
            if (_negociacaoAtual != null)
                new ClsDescontoCondicionalHandler(_negociacaoAtual).TrataDescontoCondicionalItens(this);
        }

        public void ReverterDescontoCondicionalItens()
        {
            if (_negociacaoAtual != null)
                new ClsDescontoCondicionalHandler(_negociacaoAtual).ReverterDescontoCondicionalItens();
        }

        public void AtualizaAposInsertItem() => AtualizaAposInsertItem(null, null);

        /// <summary>
        /// Called after an item went into the negotiation (also from the fiscal printer's thread,
        /// hence the Invoke).
        /// </summary>
        public void AtualizaAposInsertItem(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                Invoke(new Action(() => AtualizaAposInsertItem(sender, e)));
                return;
            }
            NegociacaoAlterada = true;
            bdsItens.ResetBindings(false);
            AtualizaTela();
            uscBuscaProduto.txtBusca.Text = string.Empty;
            uscBuscaProduto.Focus();
        }

        public void AtualizaTela()
        {
            bdsItens.DataSource = (object)_negociacaoAtual?.ItensVendidos ?? typeof(ClsNegociacaoItemVendido);
            lblTotal.Text = (_negociacaoAtual?.ValorTotalNegociacao ?? 0m).ToString("C2");
            AtualizarClienteDisplay();
            AtualizarMenus();
        }

        /// <summary>
        /// Shows the options the display allows in the screen's state (its Exibir* flags).
        /// </summary>
        private void AtualizarMenus()
        {
            if (_display == null)
                return;
            bool aberta = _negociacaoAtual != null && _estadoAtual != EstadoNegociacaoForm.Inativo;
            bool caixa = _display.Display == TipoNegociacaoDisplay.Caixa;
            tsmPreVendas.Visible = caixa && _display.ExibirPreVenda;
            tsmNegociarValor.Visible = _display.UsuarioPodeNegociar;
            tsmAcertos.Visible = _display.PodeAcessarAcertos;
            tsmTransmitir.Visible = _display.ExibirMenuTransmitir;
            tsmCliente.Visible = _display.ExibirMenuCliente;
            tsmNotaConsumidor.Visible = _display.ExibirNFConsumidor;
            tsmNFeNFCe.Visible = _display.ExibirMenuNFeNFCe;
            tsmNFeNFCe.Text = _display.NFeOuNFCeDisplay;
            tsmDanfeSimplificado.Visible = _display.ExibirMenuDanfeSimplificado;
            tsmCFeSAT.Visible = _display.ExibirMenuCFeSAT;
            tsmCFeMFe.Visible = _display.ExibirMenuCFeMFe;
            tsmTEF.Visible = _display.ExibirMenuTEF;
            tsmCopiarOutraNegociacao.Visible = _display.ExibirCopiarOutraNegociacao;
            tsmMesclarNegociacoes.Visible = _display.ExibirMesclarNegociacoes;
            tsmFinalizarOrcamento.Visible = _display.ExibirFinalizarOrcamento;
            tsmAtendimentos.Visible = caixa && aberta;
            tsmNFSe.Visible = caixa && aberta;
            tsmTotaisCaixa.Visible = _display.ExibirTotaisEmCaixa;
            tsmExcluir.Visible = _display.ExibirExcluir;
        }

        public void AtualizarClienteDisplay()
        {
            lblCliente.Text = _negociacaoAtual?.Cliente?.Display ?? "";
        }

        /// <summary>
        /// The customer's last check is overdue: the operator confirms or updates it before going
        /// on.
        /// </summary>
        public ClsClienteFull NotificarPendenciaUltimaVerificacao(ClsClienteFull pCliente)
        {
            if (FrmNegociacaoClienteVerificacao.Show(ref pCliente))
                return pCliente;
            throw new Exception("Operação cancelada pelo usuário.");
        }

        public void AtualizarDisplayOffline()
        {
            lblOffline.Visible = !JalneRo.NortaNia.ClsNortaNia.GetInstancia().OnLine;
        }
        #endregion

        #region Menu e busca de produto
        void UserControlBuscaPDV.IUserControlBuscaCallBack.SetQtdCodBarrasBalanca(decimal pQtd)
        {
            _qtdCodBarrasBalanca = pQtd;
        }

        /// <summary>
        /// The product picked in the search goes into the negotiation; with none open, a new one
        /// is started first (as the display starts it).
        /// </summary>
        void UserControlBuscaPDV.IUserControlBuscaCallBack.CarregarProdutoAInserir(ClsProduto pProduto, bool pIsCodBarrasBalanca)
        {
            try
            {
                uscBuscaProduto.txtBusca.Text = string.Empty;
                if (_estadoAtual == EstadoNegociacaoForm.Inativo)
                {
                    _display.IniciarNegociacao();
                    EstadoNovo();
                }
                var item = new ClsNegociacaoItemVendido(_negociacaoAtual, pProduto);
                if (pIsCodBarrasBalanca)
                    item.Qtd = _qtdCodBarrasBalanca;
                // a product weighed at the till takes its quantity from the checkout scale, as the attendance screen reads it
                else if (pProduto.ProdutoPesadoCaixa && Padroes.ClsConfig.GetConfigInk().BalancaHabilitarBalancaCheckout)
                    item.Qtd = Padroes.ClsStatica.LerPesoBalancaSerial();
                _display.AddNewItemVendido(item);
                AtualizaAposInsertItem();
            }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, false);
            }
        }

        private void Executar(Action pAcao)
        {
            try
            {
                pAcao();
            }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, false);
            }
        }

        private void tsmFinalizar_Click(object sender, EventArgs e) => Executar(() => { if (_estadoAtual != EstadoNegociacaoForm.Inativo) Salvar(); });
        private void tsmCancelar_Click(object sender, EventArgs e) => Executar(() => { if (_estadoAtual != EstadoNegociacaoForm.Inativo) CancelarNegociacao(); });
        private void tsmBuscar_Click(object sender, EventArgs e) => Executar(() => _display.Buscar());
        private void tsmPreVendas_Click(object sender, EventArgs e) => Executar(ShowPreVendasPendentes);
        private void tsmPedidosCondicionais_Click(object sender, EventArgs e) => Executar(() => new FrmAdmPedidosCondicionais(this).ShowDialog(this));

        // the deliveries of the future-delivery sales (the till's display opens them)
        private void tsmEntregaFutura_Click(object sender, EventArgs e) => Executar(() => _display.VendasComEntregaFutura());

        /// <summary>
        /// The quantities the customer keeps from the conditional orders (their settlement screen)
        /// are sold in this negotiation, to that customer.
        /// </summary>
        void IFrmAdmPedidosCondicionaisVendaHandler.Vender(ClsAdmPedidosCondicionais pAdmPedidosCondicionais, FrmAdmPedidosCondicionais pFrmAdmPedidosCondicionais)
        {
            if (_estadoAtual == EstadoNegociacaoForm.Inativo)
            {
                _display.IniciarNegociacao();
                EstadoNovo();
            }
            _negociacaoAtual.Cliente = ClsClienteFull.GetByCliente(pAdmPedidosCondicionais.Cliente);
            foreach (var item in pAdmPedidosCondicionais.ItensPendentes.FindAll(it => it.QtdVender > 0))
                _display.AddNewItemVendido(new ClsNegociacaoItemVendido(_negociacaoAtual, item));
            AtualizaAposInsertItem();
        }

        /// <summary>
        /// The sold item removed from the grid (Delete) goes through the display, which applies the user's profile (ExcluirItem)
        /// and, at the till, cancels the item on the fiscal printer.
        /// </summary>
        private void dtgItens_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Delete || !(dtgItens.CurrentRow?.DataBoundItem is ClsNegociacaoItemVendido item))
                return;
            e.Handled = true;
            Executar(() => _display.RemoveItemVendido(item));
            AtualizaAposTela();
        }

        private void tsmAbrirCaixa_Click(object sender, EventArgs e) => Executar(() => new FrmAberturaCaixa().ShowDialog(this));
        private void tsmSangria_Click(object sender, EventArgs e) => Executar(() => new FrmSangria().ShowDialog(this));
        private void tsmSuprimento_Click(object sender, EventArgs e) => Executar(() => new FrmSuprimento().ShowDialog(this));
        private void tsmFecharCaixa_Click(object sender, EventArgs e) => Executar(() =>
        {
            // The counted values are checked against the open period's live totals; confirming
            // them closes the period.
            var caixaTotal = new Caixa.CaixaTotal.ClsCaixaTotal();
            var fechamento = caixaTotal.GetCaixaFechamento() ?? throw new Exception("O caixa não está aberto.");
            fechamento.SetTotais(caixaTotal);
            var frm = new FrmCaixaFechamentoInformado(fechamento, null);
            frm.btnInAltClick_user += (s, a) => fechamento.Fechar();
            frm.ShowDialog(this);
        });
        #endregion


        #region Negociação aberta
        /// <summary>
        /// The negotiation the option works on: with none open, a new one is started (as a product typed on the idle screen starts it).
        /// </summary>
        private ClsNegociacaoFull NegociacaoParaEditar()
        {
            if (_estadoAtual == EstadoNegociacaoForm.Inativo)
            {
                _display.IniciarNegociacao();
                EstadoNovo();
            }
            return _negociacaoAtual;
        }

        /// <summary>
        /// Opens a screen of the open negotiation; its confirmation (pConfirmado, with the value the screen hands back) changes the negotiation.
        /// </summary>
        private void AbrirTela(FenvoVex.FrmModeloSimple pFrm, Action<object> pConfirmado)
        {
            using (pFrm)
            {
                pFrm.btnConfirmarClick_User += (s, e) => pConfirmado(s);
                pFrm.ShowDialog(this);
            }
            AtualizaAposTela();
        }

        /// <summary>
        /// A screen that hides itself on closing, to be shown again (returns, settlements, the till's totals): under Mono a hidden dialog
        /// ends ShowDialog but leaves disabled the forms it disabled, so it is shown modeless and the sale is refreshed when it hides.
        /// </summary>
        private void AbrirTelaOculta(Form pFrm)
        {
            pFrm.VisibleChanged += (s, e) =>
            {
                if (pFrm.Visible)
                    return;
                AtualizaAposTela();
                BeginInvoke(new Action(pFrm.Dispose));
            };
            pFrm.Show(this);
        }

        private void AtualizaAposTela()
        {
            NegociacaoAlterada = _negociacaoAtual != null;
            bdsItens.ResetBindings(false);
            AtualizaTela();
        }

        /// <summary>
        /// The sale's discount and surcharge, as the user's profile lets them be given (NegociarValor); closed without confirming, the
        /// values it had come back.
        /// </summary>
        private void tsmNegociarValor_Click(object sender, EventArgs e) => Executar(() =>
        {
            var negociacao = NegociacaoParaEditar();
            if (_display.ReadOnly)
                return;
            decimal acrescimo = negociacao.AcrescimoPercentual, desconto = negociacao.DescontoPercentual;
            bool confirmado = false;
            var frm = new FrmNegociacaoNegociarValor(negociacao, ClsConfigNegociacao.GetInstancia().CalcularDescontoGlobalSomenteEmItensSemDesconto);
            AbrirTela(frm, s => confirmado = true);
            // the items with a discount of their own, left out while the global value was given, come back to the sale
            frm.ConsiderarSomenteProdutosSemDesconto = false;
            if (!confirmado)
            {
                negociacao.AcrescimoPercentual = acrescimo;
                negociacao.DescontoPercentual = desconto;
            }
            AtualizaTela();
        });

        private void tsmDevolucao_Click(object sender, EventArgs e) => Executar(() => AbrirTelaOculta(new FrmDevolucao(NegociacaoParaEditar(), _display.ReadOnly)));

        private void tsmAcertos_Click(object sender, EventArgs e) => Executar(() => AbrirTelaOculta(new FrmAcerto(NegociacaoParaEditar(), _display.ReadOnly)));

        /// <summary>The vouchers sold in this sale (the screen edits a copy of it).</summary>
        private void tsmValePresente_Click(object sender, EventArgs e) => Executar(() =>
        {
            var negociacao = NegociacaoParaEditar();
            AbrirTela(new FrmValePresente(negociacao, _display.ReadOnly), s => negociacao.ValesPresente = ((List<ClsValePresenteItem>)s).Select(it => it.Clone(negociacao)).ToList());
        });

        private void tsmObs_Click(object sender, EventArgs e) => Executar(() =>
        {
            var negociacao = NegociacaoParaEditar();
            AbrirTela(new FrmNegociacaoObs(negociacao.Obs, _display.ReadOnly), s => negociacao.Obs = (string)s);
        });

        private void tsmClienteNaoCadastrado_Click(object sender, EventArgs e) => Executar(() =>
        {
            var negociacao = NegociacaoParaEditar();
            var cliente = negociacao.Cliente as ClsNegociacaoClienteNaoCadastrado ?? new ClsNegociacaoClienteNaoCadastrado(negociacao, "", "", "", "");
            AbrirTela(new FrmNegociacaoClienteNaoCadastrado(cliente, _display.ReadOnly), s => negociacao.Cliente = negociacao.ConverteCliente((ICliente)s));
        });

        private void tsmEnderecoEntrega_Click(object sender, EventArgs e) => Executar(() =>
        {
            var negociacao = NegociacaoParaEditar();
            if (negociacao.GetClienteCadastrado() == null)
                throw new Exception("Cliente não informado.");
            AbrirTela(new FrmNegociacaoEnderecoEntrega(negociacao), s => negociacao.EnderecoEntrega = (FenvoVex.Componentes.Controles.Endereco.ClsEnderecoListaItem)s);
        });

        /// <summary>
        /// The customer's points redeemed: the redemption's payable to the customer is settled in this sale.
        /// </summary>
        private void tsmResgatarPontos_Click(object sender, EventArgs e) => Executar(() =>
        {
            var negociacao = NegociacaoParaEditar();
            var cliente = negociacao.GetClienteCadastradoCompleto() ?? throw new Exception("Cliente não informado.");
            AbrirTela(new FrmNegociacaoResgatarPontos(cliente), s =>
            {
                foreach (ClsLancamentoParcela parcela in ((ClsLancamentoFull)((object[])s)[1]).Parcelas)
                    negociacao.AddNewAcerto(ClsContasPagarOuReceber.Get(parcela.GetId()));
            });
        });

        private void tsmNotaConsumidor_Click(object sender, EventArgs e) => Executar(() =>
        {
            var negociacao = NegociacaoParaEditar();
            AbrirTela(new FrmNotaConsumidor(negociacao.NotaConsumidor ?? new ClsNotaConsumidor(negociacao), _display.ReadOnly), s => negociacao.NotaConsumidor = (ClsNotaConsumidor)s);
        });

        private void tsmCopiarOutraNegociacao_Click(object sender, EventArgs e) => Executar(() =>
        {
            if (_display.CopiarOutraNegociacao())
                EstadoNovo();
        });

        private void tsmMesclarNegociacoes_Click(object sender, EventArgs e) => Executar(() =>
        {
            if (_display.MesclarNegociacao())
                EstadoNovo();
        });

        private void tsmFinalizarOrcamento_Click(object sender, EventArgs e) => Executar(() => _display.FinalizarOrcamento());
        private void tsmAtendimentos_Click(object sender, EventArgs e) => Executar(_display.VisualizarAtendimentos);
        private void tsmNFSe_Click(object sender, EventArgs e) => Executar(_display.NFSe);
        private void tsmTotaisCaixa_Click(object sender, EventArgs e) => Executar(() => AbrirTelaOculta(new FrmCaixaTotal()));

        private void tsmExcluir_Click(object sender, EventArgs e) => Executar(() =>
        {
            if (!FrmMensagem.ShowMsgSimNao("Excluir a negociação?"))
                return;
            _display.Deletar();
            NegociacaoAtual = null;
            EstadoInativo();
        });
        #endregion

        #region Documentos fiscais
        /// <summary>The sale's fiscal document sent again, of the kind the station issues.</summary>
        private void tsmTransmitir_Click(object sender, EventArgs e) => Executar(() =>
        {
            if (Padroes.ClsConfig.HabilitarNFCe)
                _display.TransmitirNFeNFCe();
            else if (Padroes.ClsConfig.HabilitarCFeSAT)
                _display.TransmitirCFeSAT();
            else
                _display.TransmitirCFeMFE();
            AtualizaTela();
        });

        private void tsmDanfe_Click(object sender, EventArgs e) => Executar(_display.Danfe);
        private void tsmDanfeSimplificado_Click(object sender, EventArgs e) => Executar(_display.DanfeSimplificado);
        private void tsmExportarAutorizada_Click(object sender, EventArgs e) => Executar(_display.ExportarAutorizada);
        private void tsmImprimirCFeSAT_Click(object sender, EventArgs e) => Executar(() => _display.ImprimirCFeSAT(false));
        private void tsmImprimirCFeSATSimplificado_Click(object sender, EventArgs e) => Executar(() => _display.ImprimirCFeSAT(true));
        private void tsmCFeSatComplementar_Click(object sender, EventArgs e) => Executar(_display.CFeSatComplementar);
        private void tsmImprimirCFeMFe_Click(object sender, EventArgs e) => Executar(() => _display.ImprimirCFeMFe(false));
        private void tsmImprimirCFeMFeSimplificado_Click(object sender, EventArgs e) => Executar(() => _display.ImprimirCFeMFe(true));
        private void tsmTEFAdministracaoPendente_Click(object sender, EventArgs e) => Executar(() => JalneRo.TEF.ClsTEF.GetInstancia().Get(JalneRo.TEF.EnumTipoTef.Tef).AdministracaoPendente());
        #endregion

        #region Menu fiscal
        /// <summary>
        /// Each option of the fiscal menu (PAF-ECF station) passes the profile's fiscal-menu permission first.
        /// </summary>
        private void MenuFiscal(Action pAcao) => Executar(() =>
        {
            Padroes.ClsConfig.Usuario.GetPerfil().UtilizarMenuFiscal();
            pAcao();
        });

        /// <summary>
        /// The options screen of a fiscal memory report: the chosen interval and output go to pGerar when confirmed.
        /// </summary>
        private void MenuFiscalOpcoes(string pTitulo, bool pCRZ, bool pCOO, bool pImpresso, Action<FrmMenuFiscalOpcoes> pArquivos, Action<ClsMenuFiscalOpcoes> pGerar) => MenuFiscal(() =>
        {
            using (var frm = new FrmMenuFiscalOpcoes())
            {
                frm.Text = pTitulo;
                frm.HabilitarCRZ = pCRZ;
                frm.HabilitarCOO = pCOO;
                pArquivos(frm);
                frm.HabilitarTipoSaidaImpresso = pImpresso;
                frm.btnInAltClick_user += (s, e) => pGerar(frm.Opcoes);
                frm.ShowDialog(this);
            }
        });

        private void tsmLeituraX_Click(object sender, EventArgs e) => MenuFiscal(ClsMenuFiscal.GetInstancia().LeituraX);

        private void tsmReducaoZ_Click(object sender, EventArgs e) => MenuFiscal(() =>
        {
            if (MessageBox.Show(this, "Emitir a Redução Z? O ECF não emitirá cupons até o dia seguinte.", "Redução Z", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                ClsMenuFiscal.GetInstancia().ReducaoZ();
        });

        private void tsmLMFC_Click(object sender, EventArgs e) => MenuFiscalOpcoes(tsmLMFC.Text, true, false, true, frm => frm.HabilitarArquivoAtoCotepeIcms = true,
            opcoes => ClsMenuFiscal.GetInstancia().LeituraMemoriaFiscal(opcoes, true));

        private void tsmLMFS_Click(object sender, EventArgs e) => MenuFiscalOpcoes(tsmLMFS.Text, true, false, true, frm => frm.HabilitarArquivoAtoCotepeIcms = true,
            opcoes => ClsMenuFiscal.GetInstancia().LeituraMemoriaFiscal(opcoes, false));

        private void tsmEspelhoMFD_Click(object sender, EventArgs e) => MenuFiscalOpcoes(tsmEspelhoMFD.Text, false, true, false, frm => frm.HabilitarEspelho = true,
            opcoes => ClsMenuFiscal.GetInstancia().ArquivoMFD(opcoes));

        private void tsmArqMFD_Click(object sender, EventArgs e) => MenuFiscalOpcoes(tsmArqMFD.Text, false, true, false, frm => frm.HabilitarArquivoAtoCotepeIcms = true,
            opcoes => ClsMenuFiscal.GetInstancia().ArquivoMFD(opcoes));

        private void tsmExportarEstoque_Click(object sender, EventArgs e) => MenuFiscal(() => new FrmEnvioFiscoExportarEstoque().ShowDialog(this));
        private void tsmExportarRZ_Click(object sender, EventArgs e) => MenuFiscal(() => new FrmEnvioFiscoExportarRZ().ShowDialog(this));

        /// <summary>Sales identified by CPF/CNPJ in the month chosen, of one CPF/CNPJ or of all.</summary>
        private void tsmVendasPorCpfCnpj_Click(object sender, EventArgs e) => MenuFiscal(() =>
        {
            using (var frm = new FrmMenuFiscalVendasPorCpfCnpj())
            {
                frm.btnInAltClick_user += (s, a) => ClsMenuFiscal.GetInstancia().GerarArquivoVendasPorCpfCnpj(frm.Periodo, frm.CpfCnpj);
                frm.ShowDialog(this);
            }
        });

        /// <summary>Stock file of every good (total) or of the goods chosen (partial).</summary>
        private void tsmEstoque_Click(object sender, EventArgs e) => MenuFiscal(() =>
        {
            using (var frm = new FrmMenuFiscalOpcoesComProdutos(tsmEstoque.Text))
            {
                frm.btnInAltClick_user += (s, a) =>
                {
                    var itens = new List<IProdutoOuServico>();
                    if (frm.EstoqueTotalOuParcial)
                        itens.AddRange(ClsProduto.Get(true, new EnumTipoProdutoComposicao?[] { EnumTipoProdutoComposicao.Normal, EnumTipoProdutoComposicao.Composto }));
                    else
                        itens.AddRange(frm.Produtos);
                    ClsMenuFiscal.GetInstancia().GerarArquivoEstoque(itens);
                };
                frm.ShowDialog(this);
            }
        });
        #endregion

        #region Métodos estáticos
        public void DoMouseClick() => DoMouseClick(this);

        /// <summary>
        /// Sends a left click to the form, so it takes the focus back after a dialog closed.
        /// </summary>
        public static void DoMouseClick(Form pForm)
        {
            if (pForm == null || pForm.IsDisposed || !pForm.IsHandleCreated)
                return;
            JalneRo.Padroes.FrmDefault.SendMessage(pForm.Handle, WM_LBUTTONDOWN, 0, 0);
            JalneRo.Padroes.FrmDefault.SendMessage(pForm.Handle, WM_LBUTTONUP, 0, 0);
        }

        public static GraphicsPath RoundRectangle(Rectangle r, int radius, Corners corners)
        {
            GraphicsPath gp = new GraphicsPath();
            // An empty or negative rectangle gives back an empty path instead of letting AddArc
            // and AddLine work with impossible sizes.
            if (r.Width <= 0 || r.Height <= 0) return gp;

            // The arcs are drawn in a box twice the radius on each side, so a radius of 10 needs
            // 20 pixels per rounded corner. A corner that is not in the flags gets 0 and stays
            // square.
            int widthless2 = radius * 2;
            int sw = (corners & Corners.SouthWest) == Corners.SouthWest ? widthless2 : 0;
            int nw = (corners & Corners.NorthWest) == Corners.NorthWest ? widthless2 : 0;
            int ne = (corners & Corners.NorthEast) == Corners.NorthEast ? widthless2 : 0;
            int se = (corners & Corners.SouthEast) == Corners.SouthEast ? widthless2 : 0;

            // The edges are added clockwise from the top-left. Each straight edge stops where the
            // next corner arc starts, so the figure stays a single closed outline.
            gp.AddLine(r.Left + nw, r.Top, r.Right - ne, r.Top);
            if (ne > 0)
            {
                gp.AddArc(Rectangle.FromLTRB(r.Right - ne, r.Top, r.Right, r.Top + ne), 270, 90);
            }

            gp.AddLine(r.Right, r.Top + ne, r.Right, r.Bottom - se);

            if (se > 0)
            {
                gp.AddArc(Rectangle.FromLTRB(r.Right - se, r.Bottom - se, r.Right, r.Bottom), 0, 90);
            }

            gp.AddLine(r.Right - se, r.Bottom, r.Left + sw, r.Bottom);

            if (sw > 0)
            {
                gp.AddArc(Rectangle.FromLTRB(r.Left, r.Bottom - sw, r.Left + sw, r.Bottom), 90, 90);
            }
            gp.AddLine(r.Left, r.Bottom - sw, r.Left, r.Top + nw);

            if (nw > 0)
            {
                gp.AddArc(Rectangle.FromLTRB(r.Left, r.Top, r.Left + nw, r.Top + nw), 180, 90);
            }
            gp.CloseFigure();

            return gp;
        }

        /// <summary>
        /// End of a fiscal printer job (ClsImpressoraFiscalThread): an error that escaped the job
        /// stops the jobs waiting behind it.
        /// </summary>
        public static void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                ClsImpressoraFiscalThread.erro = e.Error;
                FrmMensagem.ShowMsg(e.Error, false);
            }
        }
        #endregion
    }
}
