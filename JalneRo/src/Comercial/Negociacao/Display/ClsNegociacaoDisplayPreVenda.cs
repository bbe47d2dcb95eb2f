/*
 * Supplies the pre-sale behaviour for the negotiation form: which menus and options it shows, when
 * editing and cancelling are allowed, and what search, save, copy, merge and budget finalization
 * do. Most actions open a modal search or finalization form. Event handlers on those forms set
 * NegociacaoAtual on the owning form and raise flags that the calling method reads after
 * ShowDialog returns. A snapshot of the last loaded or finalized negotiation is kept in
 * _negociacaoOld. Update needs that snapshot, while Deletar and CancelarNegociacao clear it.
 * Several output and fiscal operations throw NotImplementedException for this mode.
 */
using JalneRo.Cadastros.Cliente;
using JalneRo.Comercial.Atendimento;
using JalneRo.Comercial.Caixa;
using JalneRo.Comercial.Negociacao.EntregaEfetiva.Adm;
using JalneRo.Comercial.Negociacao.Finalizacao;
using JalneRo.StandAlone;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace JalneRo.Comercial.Negociacao.Display
{
    public class ClsNegociacaoDisplayPreVenda : ClsNegociacaoDisplay
    {
        /// <summary>
        /// Created once and reused for every Buscar call. Its selection handler loads the chosen
        /// negotiation, and Deletar and the update handler edit its last selected row.
        /// </summary>
        private FrmNegociacaoBusca _frmNegociacaoBusca = new FrmNegociacaoBusca();
        /// <summary>
        /// Both flags are reset before a modal search opens and set only by that search's selection
        /// handler, so they report whether a row was picked while the dialog was open.
        /// </summary>
        private bool _copiarOutraFinalizada = false;
        private bool _orcamentoSelecionado = false;
        private FrmNegociacaoBusca _frmNegociacaoBuscaCopiarOutra;
        private FrmNegociacaoBusca _frmNegociacaoBuscaFinalizarOrcamento;
        /// <summary>
        /// Snapshot of the persisted negotiation. Update passes it to the finalization form
        /// alongside the edited clone and throws when it is null.
        /// </summary>
        private ClsNegociacaoFull _negociacaoOld;

        public override TipoNegociacaoDisplay Display { get => TipoNegociacaoDisplay.PreVenda; }

        public ClsNegociacaoDisplayPreVenda(FrmNegociacao pFrmNegociacao) : base(pFrmNegociacao)
        {
            _frmNegociacaoBusca.FiltroSituacaoVenda = SituacaoVendaFiltro.EmQualquerSituacao;
            _frmNegociacaoBusca.FiltroTipoNegociacao = TipoNegociacaoFiltro.QualquerTipo;
            _frmNegociacaoBusca.btnInAltClick_user += frmNegociacaoBusca_btnInAltClick_user;
        }

        /// <summary>
        /// Adds " (Finalizada)" when the current negotiation is finalized or its budget is
        /// finalized. With no current negotiation the title stays "Negociação".
        /// </summary>
        public override string Titulo
        {
            get
            {
                string tituloNegociacao = "Negociação";

                if (GetFrmNegociacao().NegociacaoAtual != null)
                    if (GetFrmNegociacao().NegociacaoAtual.IsFinalizada || GetFrmNegociacao().NegociacaoAtual.OrcamentoIsFinalizado)
                        tituloNegociacao += " (Finalizada)";

                return tituloNegociacao;
            }
        }

        public override bool ExibirMenuFiscal { get => false; }

        public override bool ExibirMenu { get => false; }

        public override bool ExibirTotaisEmCaixa { get => false; }

        public override bool ExibirPreVenda { get => true; }

        public override bool ExibirCopiarOutraNegociacao { get => true; }

        public override bool ExibirMesclarNegociacoes { get => true; }

        public override bool ExibirMenuCliente { get => true; }

        public override bool ExibirMenuTEF { get => false; }

        public override bool ExibirMenuNFeNFCe { get => false; }

        public override bool ExibirMenuCFeSAT { get => false; }

        public override bool ExibirMenuTransmitir { get => false; }

        public override bool ExibirMenuDanfeSimplificado { get => false; }

        public override bool ExibirNFe { get => false; }

        public override bool ExibirNFConsumidor { get => false; }

        public override bool ExibirFinalizarOrcamento { get => true; }

        /// <summary>
        /// Cancelling is allowed when the profile is ND, when no items were inserted at run time,
        /// or when ValidarVersaoRegistro throws ExcNegociacaoAlteradaOutroTerminal. Example: with a
        /// non-ND profile and runtime-inserted items, the result is false unless another terminal
        /// changed the record. With no current negotiation the version check is skipped and the
        /// item flag counts as false, so the result is true.
        /// </summary>
        public override bool PermiteCancelarOperacao
        {
            get
            {
                bool negociacaoAlteradaOutroTerminal = false;

                try
                {
                    GetFrmNegociacao().NegociacaoAtual?.ValidarVersaoRegistro();
                }
                catch (ExcNegociacaoAlteradaOutroTerminal)
                {
                    negociacaoAlteradaOutroTerminal = true;
                }

                bool terceiroTeste = Administrativo.Parametrizacoes.PerfilRequisitos.ClsPerfilRequisitos.GetInstancia().Perfil == Administrativo.Parametrizacoes.PerfilRequisitos.PerfilPafEcf.ND;
                bool negociacaoTemItemInseridoTempoExecucao = GetFrmNegociacao().NegociacaoAtual?.TemItensInseridosEmTempoExecucao ?? false;

                return (terceiroTeste || !negociacaoTemItemInseridoTempoExecucao) || negociacaoAlteradaOutroTerminal;
            }
        }

        public override bool ReadOnly
        {
            get
            {
                // && binds tighter than ||, so this is Visualizar, or a current negotiation that
                // is finalized.
                return GetFrmNegociacao().EstadoAtual == EstadoNegociacaoForm.Visualizar || GetFrmNegociacao().NegociacaoAtual != null && GetFrmNegociacao().NegociacaoAtual.IsFinalizada;
            }
        }

        public FrmNegociacaoBusca FrmNegociacaoBusca => _frmNegociacaoBusca;

        /// <summary>
        /// With the ND profile items can always be changed. With any other profile only a current
        /// negotiation that is a budget allows it, and no current negotiation means false.
        /// </summary>
        public override bool PodeAlterarItens
        {
            get
            {
                return Administrativo.Parametrizacoes.PerfilRequisitos.ClsPerfilRequisitos.GetInstancia().Perfil != Administrativo.Parametrizacoes.PerfilRequisitos.PerfilPafEcf.ND
                    ? (GetFrmNegociacao().NegociacaoAtual?.IsOrcamento ?? false)
                    : true;
            }
        }

        public override string NFeOuNFCeDisplay { get => ""; }

        public override bool ExibirMenuCFeMFe { get => false; }

        public override bool ExibirEntregaEfetiva { get => false; }

        public override bool CaixaFechado { get => false; }

        public override bool PodeAcessarAcertos { get => true; }

        public override void IniciarNegociacao()
        {
            // The negotiation is built before the stand-alone check, so in stand-alone state it is
            // discarded and NegociacaoAtual is left unchanged.
            ClsNegociacaoFull it = new ClsNegociacaoFull(TipoCaixa.PreVenda);

            if (StateManagement.ClsStateManager.GetInstancia().State == StateManagement.EnumState.StandAlone)
                throw new ExcNaoDisponivelEmStandAlone();

            GetFrmNegociacao().NegociacaoAtual = it;
        }

        public override void Buscar()
        {
            _frmNegociacaoBusca.ShowDialog();
        }

        /// <summary>
        /// The search form sends the selected row as sender. The full negotiation is reloaded by
        /// its id before being loaded into the form.
        /// </summary>
        private void frmNegociacaoBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            CarregarNegociacao(ClsNegociacaoFull.GetById((sender as ClsNegociacao).GetId()));
        }

        /// <summary>
        /// Applies the conditional item discounts before the finalization form copies the
        /// negotiation. That form works on a clone, so the current negotiation is only replaced
        /// through the finalization event handlers. The method always returns null.
        /// </summary>
        public override object Save()
        {
            GetFrmNegociacao().TrataDescontoCondicionalItens();

            FrmNegociacaoFinalizacao frmFinalizacao = new FrmNegociacaoFinalizacao(GetFrmNegociacao().NegociacaoAtual.Clone());
            frmFinalizacao.NegociacaoFinalizada_User += new NegociacaoFinalizada(frmFinalizacao_NegociacaoFinalizada_User);

            // When the finalization form closes, the conditional discounts are reverted unless the
            // form is in Novo state.
            frmFinalizacao.FormClosed += (sender, e) =>
            {
                if (GetFrmNegociacao().EstadoAtual != EstadoNegociacaoForm.Novo)
                {
                    GetFrmNegociacao().ReverterDescontoCondicionalItens();
                }
            };

            frmFinalizacao.ShowDialog(GetFrmNegociacao());
            return null;
        }

        /// <summary>
        /// Raises this display's finalization event, then keeps a clone as the new snapshot, so a
        /// later Update compares against what was just saved.
        /// </summary>
        private void frmFinalizacao_NegociacaoFinalizada_User(ClsNegociacaoFull pNegociacao)
        {
            _negociacaoFinalizada?.Invoke(pNegociacao);
            _negociacaoOld = pNegociacao.Clone();
        }

        /// <summary>
        /// Creates the copy search form once and keeps it, so later calls show the same dialog.
        /// Returns true only if a row was selected before the dialog closed.
        /// </summary>
        public override bool CopiarOutraNegociacao()
        {
            _copiarOutraFinalizada = false;

            if (_frmNegociacaoBuscaCopiarOutra == null)
            {
                _frmNegociacaoBuscaCopiarOutra = new FrmNegociacaoBusca();
                _frmNegociacaoBuscaCopiarOutra.Text = "Buscar Negociação a ser copiada";
                _frmNegociacaoBuscaCopiarOutra.btnInAltClick_user += _frmNegociacaoBuscaCopiarOutra_btnInAltClick_user;

            }

            _frmNegociacaoBuscaCopiarOutra.FocusFiltroCodigo();
            _frmNegociacaoBuscaCopiarOutra.ShowDialog();

            return _copiarOutraFinalizada;
        }

        /// <summary>
        /// A new multi-select search form is built on every call. HideOnBtnInAlt is false, and only
        /// the confirm callback loads and merges.
        /// </summary>
        public override bool MesclarNegociacao()
        {
            var mesclaFinalizada = false;
            FrmNegociacaoBusca frmMesclagem = new FrmNegociacaoBusca()
            {
                Text = "Buscar negociações a serem mescladas",
                MultiSelect_User = true,
                HideOnBtnInAlt = false
            };

            frmMesclagem.btnConfirmarClick_User += (negociacoesSelecionadas, e1) =>
            {
                Cursor.Current = Cursors.WaitCursor;

                // Each selected row is reloaded by id. The merged negotiation then replaces the
                // current one, and the returned flag becomes true.
                var negociacoesAMesclar = (negociacoesSelecionadas as List<FenvoVex.IFrmModeloBuscaItem>)
                                                .Select(it => ClsNegociacaoFull.GetById(it.GetId())).ToList();

                var negociacaoMesclada = ClsNegociacaoFull.MesclarNegociacoes(negociacoesAMesclar);
                GetFrmNegociacao().NegociacaoAtual = negociacaoMesclada;
                mesclaFinalizada = true;
            };

            frmMesclagem.ShowDialog();
            return mesclaFinalizada;
        }

        /// <summary>
        /// The budget search form is built once, and its list of unfinished budgets is loaded only
        /// at that point. If a budget was picked, it runs Save with a temporary handler attached.
        /// </summary>
        public override bool FinalizarOrcamento()
        {
            _orcamentoSelecionado = false;

            if (_frmNegociacaoBuscaFinalizarOrcamento == null)
            {
                _frmNegociacaoBuscaFinalizarOrcamento = new FrmNegociacaoBusca();
                _frmNegociacaoBuscaFinalizarOrcamento.Text = "Buscar Orçamento a ser finalizado";
                _frmNegociacaoBuscaFinalizarOrcamento.CarregaOrcamentoNaoFinalizados();
                _frmNegociacaoBuscaFinalizarOrcamento.btnInAltClick_user += _frmNegociacaoBuscaFinalizarOrcamento_btnInAltClick_user;
            }

            _frmNegociacaoBuscaFinalizarOrcamento.ShowDialog();

            if (_orcamentoSelecionado)
            {
                /*esse evento é usado para remover o orçamento que foi finalizado da busca de orçamentos */
                NegociacaoFinalizada_User += RemoveUltimoSelecionado_NegociacaoFinalizada_User;

                try
                {
                    // Exceptions from Save are rethrown. The finally block still runs, which
                    // leaves the form inactive unless its state is Novo and detaches the handler
                    // so later saves do not remove rows.
                    Save();
                }
                catch
                {
                    throw;
                }
                finally
                {
                    if (GetFrmNegociacao().EstadoAtual != EstadoNegociacaoForm.Novo)
                        GetFrmNegociacao().EstadoInativo();

                    NegociacaoFinalizada_User -= RemoveUltimoSelecionado_NegociacaoFinalizada_User;
                }
            }

            return _orcamentoSelecionado;
        }

        private void RemoveUltimoSelecionado_NegociacaoFinalizada_User(ClsNegociacaoFull pNegociacao)
        {
            _frmNegociacaoBuscaFinalizarOrcamento.RemoveUltimoSelecionado();
        }

        private void _frmNegociacaoBuscaFinalizarOrcamento_btnInAltClick_user(object sender, EventArgs e)
        {
            ClsNegociacaoFull nAtual = ClsNegociacaoFull.GetById((sender as ClsNegociacao).GetId());
            // Builds a new pre-sale negotiation from the stored budget and links it back with
            // SetOrcamento. The form is put into Novo state before the flag tells
            // FinalizarOrcamento to save.
            ClsNegociacaoFull novaNegociacao = new ClsNegociacaoFull(nAtual, true, TipoCaixa.PreVenda, false);

            novaNegociacao.SetOrcamento(nAtual);

            GetFrmNegociacao().NegociacaoAtual = novaNegociacao;
            GetFrmNegociacao().EstadoNovo();
            _orcamentoSelecionado = true;
        }

        private void _frmNegociacaoBuscaCopiarOutra_btnInAltClick_user(object sender, EventArgs e)
        {
            ClsNegociacaoFull nAtual = ClsNegociacaoFull.GetById((sender as ClsNegociacao).GetId());
            // The copy is linked to its source only through SetIdNegociacaoCopiada, and the form's
            // state is not changed here.
            ClsNegociacaoFull novaNegociacao = new ClsNegociacaoFull(nAtual, false, TipoCaixa.PreVenda, true);
            novaNegociacao.SetIdNegociacaoCopiada(nAtual.GetId());
            GetFrmNegociacao().NegociacaoAtual = novaNegociacao;
            _copiarOutraFinalizada = true;
        }

        protected override void AddNewItemVendidoNegociacao(ClsNegociacaoItemVendido pItemVendido)
        {
            GetFrmNegociacao().NegociacaoAtual.AddNewItemVendido(pItemVendido);
        }

        public override void RemoveItemVendido(ClsNegociacaoItemVendido pItemVendido)
        {
            GetFrmNegociacao().NegociacaoAtual.RemoveItemVendido(pItemVendido);
        }

        /// <summary>
        /// When cancelling is allowed, the snapshot is dropped so a later Update cannot reuse it.
        /// Otherwise ExcOperacaoNaoPodeSerCancelada is thrown.
        /// </summary>
        public override bool CancelarNegociacao()
        {
            if (PermiteCancelarOperacao)
            {
                _negociacaoOld = null;
                return true;
            }
            else
            {
                throw new ExcOperacaoNaoPodeSerCancelada();
            }
        }

        /// <summary>
        /// Deletes the current negotiation, clears the snapshot and removes the last selected row
        /// from the main search form.
        /// </summary>
        public override void Deletar()
        {
            GetFrmNegociacao().NegociacaoAtual.Delete();
            _negociacaoOld = null;
            _frmNegociacaoBusca?.RemoveUltimoSelecionado();
        }

        /// <summary>
        /// Only valid after CarregarNegociacao or a finalization has stored a snapshot. The edited
        /// clone and the snapshot go to the finalization form together, and the conditional
        /// discounts are handled as in Save.
        /// </summary>
        public override object Update()
        {
            if (_negociacaoOld != null)
            {
                GetFrmNegociacao().TrataDescontoCondicionalItens();
                FrmNegociacaoFinalizacao frmFinalizacao = new FrmNegociacaoFinalizacao(GetFrmNegociacao().NegociacaoAtual.Clone(), _negociacaoOld);
                frmFinalizacao.NegociacaoFinalizada_User += frmFinalizacao_NegociacaoFinalizada_User_Update;
                frmFinalizacao.FormClosed += (sender, e) =>
                {
                    if (GetFrmNegociacao().EstadoAtual != EstadoNegociacaoForm.Novo)
                    {
                        GetFrmNegociacao().ReverterDescontoCondicionalItens();
                    }
                };

                frmFinalizacao.ShowDialog(GetFrmNegociacao());
            }
            else
                throw new Exception("Negociação original não carregada.");

            return null;
        }

        /// <summary>
        /// Replaces the last selected row in the main search form with the saved negotiation,
        /// raises the finalization event and refreshes the snapshot.
        /// </summary>
        private void frmFinalizacao_NegociacaoFinalizada_User_Update(ClsNegociacaoFull pNegociacao)
        {
            _frmNegociacaoBusca.SubstituiUltimoSelecionado(pNegociacao);
            _negociacaoFinalizada?.Invoke(pNegociacao);
            _negociacaoOld = pNegociacao.Clone();
        }

        /// <summary>
        /// Stores the negotiation as current and keeps a clone as the snapshot for Update, then
        /// hides the cashier negotiation list if there is one. A negotiation that is neither
        /// finalized nor has a finalized budget opens for editing, otherwise it opens read-only.
        /// The search event is raised last, with null event arguments.
        /// </summary>
        public override void CarregarNegociacao(ClsNegociacaoFull pNegociacao)
        {
            GetFrmNegociacao().NegociacaoAtual = pNegociacao;
            _negociacaoOld = pNegociacao.Clone();

            if (GetFrmNegociacao().GetCaixaNegociacoes() != null)
                GetFrmNegociacao().GetCaixaNegociacoes().Hide();

            if (!pNegociacao.IsFinalizada && !pNegociacao.OrcamentoIsFinalizado)
                GetFrmNegociacao().EstadoAlterar();
            else
                GetFrmNegociacao().EstadoVisualizar();

            if (_buscaRealizada_user != null)
                _buscaRealizada_user(pNegociacao, null);

        }

        public override void FinalizarNegociacao(ClsNegociacaoFull pNegociacao)
        {
            throw new NotImplementedException();
        }

        public override void TransmitirNFeNFCe()
        {
            throw new NotImplementedException("Opção não imprementada para pré-venda");
        }

        public override void Danfe()
        {
            throw new NotImplementedException("Opção não imprementada para pré-venda");
        }

        public override void DanfeSimplificado()
        {
            throw new NotImplementedException("Opção não imprementada para pré-venda");
        }

        public override void ExportarAutorizada()
        {
            throw new NotImplementedException("Opção não imprementada para pré venda");
        }

        public override void EnviarEmail()
        {
            throw new NotImplementedException("Opção não imprementada para pré venda");
        }

        public override void FinalizarAtendimentos()
        {
            throw new NotImplementedException();
        }

        public override void CarregarAtendimentosNegociacaoAtual(List<ClsAtendimentoFull> pAtendimentos)
        {
            throw new NotImplementedException();
        }

        public override void VisualizarAtendimentos()
        {
            throw new NotImplementedException();
        }

        public override void ImprimirCFeSAT(bool simplificado)
        {
            throw new NotImplementedException("Opção não implementada para pré venda");
        }
        public override void CFeSatComplementar()
        {
            throw new NotImplementedException("Opção não implementada para pré venda");
        }

        public override void ImprimirCFeMFe(bool simplificado)
        {
            throw new NotImplementedException("Opção não implementada para pré venda");
        }

        public override void TransmitirCFeSAT()
        {
            throw new NotImplementedException();
        }

        public override void TransmitirCFeMFE()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Opens the delivery form with an empty item list and restores the default cursor after
        /// the modal dialog closes.
        /// </summary>
        public override void VendasComEntregaFutura()
        {
            Cursor.Current = Cursors.WaitCursor;

            List<ClsAdmEntregaEfetivaItem> itensEntregaEfetiva = new List<ClsAdmEntregaEfetivaItem>();

            var frmAdmEntregaEfetiva = new FrmEntregaEfetiva(itensEntregaEfetiva);

            frmAdmEntregaEfetiva.ShowDialog();

            Cursor.Current = Cursors.Default;
        }

        public override void NFSe()
        {
            throw new NotImplementedException();
        }
    }
}
