/*
 * Defines the shared base for the two modes of the negotiation screen. The static Get factory
 * creates a pre-sale or cashier subclass bound to one FrmNegociacao. Subclasses supply the display
 * flags and every operation. The base adds three things: the Excluir visibility rule, two custom
 * event accessors, and AddNewItemVendido. That method expands kit products into their components,
 * spreads the kit's markup and leftover value across them, validates them against the form's
 * current negotiation, and feeds each one back through itself. For non-kit items it may first
 * prompt for an NCM, then hands the item to the subclass's AddNewItemVendidoNegociacao.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FenvoVex;
using JalneRo.Cadastros;
using JalneRo.Cadastros.Produto;
using JalneRo.Comercial.Atendimento;
using JalneRo.Comercial.InformarNcm;
using JalneRo.Padroes;
using JalneRo.NortaNia;
using JalneRo.StateManagement;
using ClsConfig = JalneRo.Padroes.ClsConfig;
namespace JalneRo.Comercial.Negociacao.Display
{
    public abstract class ClsNegociacaoDisplay : ClsComercialDisplay
    {
        #region Propriedades.

        public abstract TipoNegociacaoDisplay Display { get; }
        /// <summary>
        /// This reads the configured user's permission on every access, so a change to
        /// ClsConfig.Usuario shows up immediately.
        /// </summary>
        public bool UsuarioPodeNegociar => ClsConfig.Usuario.PodeNegociar();
        public abstract string Titulo { get; }
        

        #region PerminssoesDeExibicaoDePadroes
        public abstract bool ExibirMenuFiscal { get; }
        public abstract bool ExibirMenu { get; }
        public abstract bool ExibirTotaisEmCaixa { get; }
        public abstract bool ExibirPreVenda { get; }
        public abstract bool ExibirCopiarOutraNegociacao { get; }
        public abstract bool ExibirMesclarNegociacoes { get; }
        public abstract bool ExibirMenuCliente { get; }
        public abstract bool ExibirMenuTEF { get; }
        public abstract bool ExibirMenuNFeNFCe { get; }
        public abstract bool ExibirMenuCFeSAT { get; }
        public abstract bool ExibirMenuCFeMFe { get; }
        public abstract bool ExibirMenuTransmitir { get; }
        public abstract bool ExibirNFe { get; }
        public abstract bool ExibirMenuDanfeSimplificado { get; }
        public abstract bool ExibirNFConsumidor { get; }
        public abstract bool ExibirFinalizarOrcamento { get; }
        public abstract bool PermiteCancelarOperacao { get; } 
        public abstract bool ReadOnly { get; }
        public abstract bool PodeAlterarItens { get; }
        public abstract string NFeOuNFCeDisplay { get; }
        public abstract bool ExibirEntregaEfetiva { get; }
        public abstract bool CaixaFechado { get; }
        public abstract bool PodeAcessarAcertos { get; }
        #endregion
        #endregion

        /// <summary>
        /// Set once by the constructor. ExibirExcluir and AddNewItemVendido read NegociacaoAtual
        /// and EstadoAtual through it, so their results depend on the form's state at the moment of
        /// the call.
        /// </summary>
        private readonly FrmNegociacao _frmNegociacao;
        /// <summary>
        /// This is the backing delegate for NegociacaoFinalizada_User, protected so subclasses can
        /// raise it. It stays null until a handler is added, and goes back to null once the last
        /// handler is removed, so callers must null-check before invoking.
        /// </summary>
        protected NegociacaoFinalizada _negociacaoFinalizada = null;
        protected EventHandler _buscaRealizada_user;
        public event NegociacaoFinalizada NegociacaoFinalizada_User
        {
            add
            {
                // Combining onto a null delegate with += gives the same result as assigning, so
                // both branches simply append the handler.
                if (_negociacaoFinalizada == null)
                    _negociacaoFinalizada = value;
                else
                    _negociacaoFinalizada += value;
            }
            remove
            {
                // Removing a handler that was never added leaves the delegate unchanged.
                _negociacaoFinalizada -= value;
            }
        }
        public event EventHandler BuscaRealizada_User
        {
            add
            {
                if (_buscaRealizada_user == null)
                    _buscaRealizada_user = value;
                else
                    _buscaRealizada_user += value;
            }
            remove
            {
                // Removing the final handler returns the field to null.
                if (_buscaRealizada_user != null)
                    _buscaRealizada_user -= value;
            }
        }

        public ClsNegociacaoDisplay(FrmNegociacao pFrmNegociacao)
        {
            _frmNegociacao = pFrmNegociacao;
        }

        /// <summary>
        /// Excluir appears only when homologation mode or NFC-e is on, a negotiation is loaded, and
        /// the form is in one of the four listed states. Any other state hides it.
        /// </summary>
        public bool ExibirExcluir => (ClsConfig.ModoHom || ClsConfig.HabilitarNFCe) && 
            !(_frmNegociacao.NegociacaoAtual is null) && 
            new List<EstadoNegociacaoForm>() {
                EstadoNegociacaoForm.Alterar,
                EstadoNegociacaoForm.AlterarPreVenda,
                EstadoNegociacaoForm.AlterarAtendimento,
                EstadoNegociacaoForm.Visualizar
            }.Contains(_frmNegociacao.EstadoAtual);
        public FrmNegociacao GetFrmNegociacao()
        {
            return _frmNegociacao;
        }

        /// <summary>
        /// Entry point for adding a sold item. Kits are replaced by their components, and those
        /// components are added recursively; any other item is checked for an NCM and then passed
        /// to the subclass.
        /// </summary>
        public void AddNewItemVendido(ClsNegociacaoItemVendido pItemVendido)
        {
            // A kit is recognised when the item reports IsProdutoOuServico and its ClsProduto
            // composition type is Kit.
            if (pItemVendido.GetProdutoOuServico().IsProdutoOuServico && ((ClsProduto)pItemVendido.GetProdutoOuServico()).TipoProdutoComposicao == EnumTipoProdutoComposicao.Kit)
            {
                // Kits are rejected outright when the state manager reports StandAlone, before any
                // composition is read.
                if (ClsStateManager.GetInstancia().State == EnumState.StandAlone)
                    throw new Exception("Produto do tipo Kit não pode ser vendido no Stand Alone.");

                IList<ClsNegociacaoItemVendido> itens = new List<ClsNegociacaoItemVendido>();

                foreach (ClsProdutoComposicao comp in ClsProdutoFull.Get(pItemVendido.GetProdutoOuServico().GetId()).Composicao)
                {
                    // The kit's default markup expressed as a percentage of its gross total. For
                    // example, a markup of 10 on a gross total of 200 gives 5. The value is the
                    // same on every pass of the loop.
                    decimal percTotal = pItemVendido.GetValorAcrescimoPadrao() * 100 / (decimal)pItemVendido.PrecoBrutoTotal;
                    // The component's price scaled by that percentage. A component priced 40 at 5%
                    // gets a markup of 2.
                    decimal valCompAcre = comp.PrecoVenda * percTotal / 100;

                    // Component quantity is the per-kit quantity times the kit quantity, so 2 per
                    // kit times 3 kits gives 6. The component keeps the kit's discount percentage
                    // and takes its own NCM.
                    itens.Add(new ClsNegociacaoItemVendido(
                        pItemVendido.GetOwner(),
                        (IProdutoOuServico)comp.GetItem(),
                        comp.Qtd * pItemVendido.Qtd,
                        pItemVendido.DescontoPercentual,
                        valCompAcre,
                        comp.PrecoVenda,
                        0, 0, 0,
                        comp.GetItem().CodNcm,
                        null, false, false, null));
                }

                try
                {
                    // Leftover value is the kit's net total minus the sum of the components' net
                    // totals. With a kit at 100 and components at 60 and 39.5, the leftover is
                    // 0.5. Only a positive leftover is applied.
                    decimal valorResiduo = pItemVendido.ValorLiquidoTotal - itens.Sum(i => i.PrecoLiquidoTotal);

                    if (valorResiduo > 0)
                    {
                        // The leftover goes to the component with the highest ValorLiquidoTotal.
                        // If the composition is empty and the leftover is positive, First throws,
                        // and the catch reports that as a kit failure.
                        ClsNegociacaoItemVendido itemMaiorValor = itens.OrderByDescending(i => i.ValorLiquidoTotal).First();
                        itemMaiorValor.PrecoLiquidoTotal += valorResiduo;
                    }

                    // Every component is validated before any is added, so one invalid component
                    // stops the whole kit from being inserted.
                    foreach (ClsNegociacaoItemVendido item in itens)
                        _frmNegociacao.NegociacaoAtual.ValidarItemVendido(item, true, null);
                }
                catch (Exception e)
                {
                    // Rethrows with the kit description and the original message only; the
                    // original exception is not kept as an inner exception.
                    throw new Exception(string.Format("Não foi possível inserir os itens do kit '{0}'.\nMotivo: {1}", pItemVendido.Descricao, e.Message));
                }

                // Each component goes back through this method, so a nested kit expands again and
                // a plain component goes through the NCM check.
                foreach (ClsNegociacaoItemVendido item in itens)
                    AddNewItemVendido(item);
            }
            else
            {
                // The tax code is only requested when NFC-e is enabled, the item is a product or
                // service, and the terminal is in StandAlone state or NortaNia is online.
                if (ClsConfig.HabilitarNFCe && pItemVendido.GetProdutoOuServico().IsProdutoOuServico && (ClsStateManager.GetInstancia().State == EnumState.StandAlone || ClsNortaNia.GetInstancia().OnLine))
                {
                    //Verifica se o produto tem NCM.
                    if (string.IsNullOrWhiteSpace(pItemVendido.CodNcm))
                    {
                        // Opens a modal dialog whose confirm handler writes the entered NCM onto
                        // the item.
                        FrmInformarNcm frmInformarNcm = new FrmInformarNcm(ClsConfig.Usuario, pItemVendido);
                        frmInformarNcm.btnConfirmarClick_User += delegate (object s1, EventArgs e1)
                        {
                            ClsInformarNcm.AtualizaNCMItem(pItemVendido, (ClsInformarNcm)s1);
                        };
                        frmInformarNcm.ShowDialog();

                        // An NCM that is still blank after the dialog closes means none was
                        // confirmed, so the item is not added.
                        if (string.IsNullOrWhiteSpace(pItemVendido.CodNcm))
                            throw new Exception("Operação cancelada pelo usuário.");
                    }
                }
                AddNewItemVendidoNegociacao(pItemVendido);
            }
        }

        #region Metodos
        public abstract void IniciarNegociacao();
        public abstract void Buscar();
        public abstract void Deletar();
        public abstract object Save();
        public abstract object Update();
        public abstract bool CopiarOutraNegociacao();
        public abstract bool MesclarNegociacao();
        public abstract bool FinalizarOrcamento();
        public abstract void FinalizarAtendimentos();
        public abstract void FinalizarNegociacao(ClsNegociacaoFull pNegociacao);
        /// <summary>
        /// The subclass's actual insertion, reached only after kit expansion and the NCM check.
        /// </summary>
        protected abstract void AddNewItemVendidoNegociacao(ClsNegociacaoItemVendido pItemVendido);
        public abstract void RemoveItemVendido(ClsNegociacaoItemVendido pItemVendido);
        public abstract bool CancelarNegociacao();
        public abstract void CarregarNegociacao(ClsNegociacaoFull pNegociacao);
        public abstract void CarregarAtendimentosNegociacaoAtual(List<ClsAtendimentoFull> pAtendimentos);
        public abstract void VisualizarAtendimentos();
        public abstract void TransmitirNFeNFCe();
        public abstract void TransmitirCFeSAT();
        public abstract void TransmitirCFeMFE();
        public abstract void Danfe();
        public abstract void DanfeSimplificado();
        public abstract void EnviarEmail();
        public abstract void ExportarAutorizada();
        public abstract void ImprimirCFeSAT(bool simplificado);
        public abstract void ImprimirCFeMFe(bool simplificado);
        public abstract void CFeSatComplementar();
        public abstract void VendasComEntregaFutura();
        public abstract void NFSe();

        #endregion

        #region Metodos Estaticos

        /// <summary>
        /// Only PreVenda and Caixa are mapped; any other display type throws.
        /// </summary>
        public static ClsNegociacaoDisplay Get(TipoNegociacaoDisplay pTipoNegociacaoDisplay, FrmNegociacao pFrmNegociacao)
        {
            switch (pTipoNegociacaoDisplay)
            {
                case TipoNegociacaoDisplay.PreVenda:
                    return new ClsNegociacaoDisplayPreVenda(pFrmNegociacao);

                case TipoNegociacaoDisplay.Caixa:
                    return new ClsNegociacaoDisplayCaixa(pFrmNegociacao);

                default:
                    throw new Exception("Tipo de negociação não identificado.");
            }
        }

        #endregion
    }
}
