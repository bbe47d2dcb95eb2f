/*
 * Runs the NFS-e maintenance screen. A single ClsNFSe bound to bdsNfse, with its Itens list shown
 * through bdsItens, is created, loaded from the search form, edited, saved or deleted, and then
 * transmitted, queried, cancelled or substituted. Each user action reads the current note through
 * the NFSe property and checks its Situacao against that action's rule. It then calls the matching
 * INFSeService method and calls ResetBindings so the bound controls show the changed object. Long
 * operations run inside ClsAndamentoThread callbacks that report progress and errors through the
 * supplied delegates. Company and city configuration loaded in OnLoad gate creation, saving and
 * substitution.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using FenvoVex.ThreadManagement.AndamentoThread;
using FenvoVex.Utils;
using GarvoTro.Cidade.Entities;
using GarvoTro.Config.Entities;
using GarvoTro.Config.Services;
using GarvoTro.Intermediario.Entities;
using GarvoTro.Intermediario.Services;
using GarvoTro.NFSe.Entities;
using GarvoTro.NFSe.Services;
using GarvoTro.Padroes;
using GarvoTro.Padroes.Exceptions;
using GarvoTro.Properties;
using GarvoTro.Servico;
using GarvoTro.Servico.Entities;

namespace GarvoTro.NFSe
{
    /// <summary>
    /// Formulário de Manutenção NFSe
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Estilos de Nomenclatura", Justification = "Mantém nome padrão Nome do form + Frm")]
    public partial class FrmNFSe : FenvoVex.FrmModeloFull
    {
        #region - Propriedades Privadas -       
        /// <summary>
        /// Service references resolved from ClsNFSeFramework at the end of the constructor; the
        /// handlers below rely on them being set.
        /// </summary>
        private INFSeService _nfseService;
        private INFSeTomadorService _nfseTomadorService;
        private INFSeIntermediarioService _nfseIntermediarioService;
        private INFSeConfigCidadeService _nfseConfigCidadeService;
        private INFSeConfigDadosEmpresaService _nfseConfigDadosEmpresaService;
        /// <summary>
        /// Company configuration cached once in OnLoad; btnNovo_Click refuses to create a note
        /// while it is null, and its Emissao.NFSeHabilitada flag gates both creation and saving.
        /// </summary>
        private ClsNFSeConfigDadosEmpresa _nfseConfigDadosEmpresa;
        /// <summary>
        /// City configuration cached once in OnLoad; only substitution reads this cached copy,
        /// while adding a service asks the city service again each time.
        /// </summary>
        private ClsNFSeConfigCidade _nfseConfigCidade;
        #endregion

        #region - Construtores -       
        /// <summary>
        /// Chains to the main constructor with null, so the form opens in the inactive state with
        /// no note bound.
        /// </summary>
        public FrmNFSe()
            : this(null)
        {  }

        /// <summary>
        /// Builds the form with an optional note. Null keeps it inactive, a note with Id 0 opens in
        /// the new state with saving enabled, and any other Id opens it in the consulted state. The
        /// search form is wired first so its confirm event can later replace the bound note.
        /// </summary>
        public FrmNFSe(ClsNFSe nfse = null)
        {
            //Inicializar os componentes
            InitializeComponent();

            //Form de busca
            this.FrmModeloBusca = new FrmNFSeBusca
            {
                FrmOwner = this,
                AbreFiltrado_User = false
            };
            //Adicionar evento ao FrmBusca
            ((FrmNFSeBusca)FrmModeloBusca).btnConfirmarClick_User += FrmNFSeBusca_btnConfirmarClick_user;
            //Adicionar eventos nos componentes
            uscBuscaCliente.Buscando_User += UscBuscaCliente_Buscando_User;
            uscBuscaCliente.Limpar_User += UscBuscaCliente_Limpar_User;
            uscBuscaCliente.Visualizar_User += UscBuscaCliente_Visualizar_User;
            // The intermediary control uses the same pattern as the tomador control: search
            // assigns, clear sets null and view opens the current value on the bound note.
            uscBuscaIntermediario.Buscando_User += UscBuscaIntermediario_Buscando_User;
            uscBuscaIntermediario.Limpar_User += UscBuscaIntermediario_Limpar_User;
            uscBuscaIntermediario.Visualizar_User += UscBuscaIntermediario_Visualizar_User;

            //Estado para desativar todos os controles do formulário
            EstadoInativo();
            //Verificar se as informações da nota eram vazias
            if (nfse != null)
            {
                //Atribuir informações da nota
                bdsNfse.DataSource = nfse;
                
                // Id 0 marks a note that has not been saved yet, so it opens as new and can be
                // saved; a note with an Id opens in the consulted state instead.
                if (nfse.Id == 0)
                {
                    //HABILITAR SALVAR NO ESTADO NOVO
                    SetHabilitarSalvarEstadoNovo(true);
                    EstadoNovo();
                }
                else
                {
                    //FORM SALVO
                    //Voltar para o estado de salvo
                    EstadoBuscar();
                }
            }

            // These fields are assigned only after the initial state calls above, so those state
            // changes run while the services are still unset.
            _nfseService = ClsNFSeFramework.Get<INFSeService>();            
            _nfseTomadorService = ClsNFSeFramework.Get<INFSeTomadorService>();            
            _nfseIntermediarioService = ClsNFSeFramework.Get<INFSeIntermediarioService>();
            _nfseConfigCidadeService = ClsNFSeFramework.Get<INFSeConfigCidadeService>();
            _nfseConfigDadosEmpresaService = ClsNFSeFramework.Get<INFSeConfigDadosEmpresaService>();
        }
        #endregion
        #region - Propriedades -
        /// <summary>
        /// Nfse.current
        /// </summary>
        private ClsNFSe NFSe
        {
            // Null while bdsNfse holds no note object, as with the type-only DataSource the
            // designer sets; most handlers return early in that case.
            get { return bdsNfse.Current as ClsNFSe; }
        }
        #endregion

        #region - Métodos -        
        /// <summary>
        /// Dar reset nos bindings
        /// </summary>
        private void ResetBindings()
        {
            //Dar reset nos bindings
            ClsUIThreadUtils.Run(() =>
            {
                // Both sources are refreshed because bdsItens reads the Itens member of bdsNfse.
                // Passing false signals changed values, not a changed property schema. The work
                // goes through ClsUIThreadUtils.Run, the same wrapper the state overrides use,
                // because this method is also called inside ClsAndamentoThread callbacks.
                bdsNfse.ResetBindings(false);
                bdsItens.ResetBindings(false);
            });            
        }
        #endregion

        #region - Estados do Formulário -
        /// <summary>
        /// Each state override only routes the base state change through ClsUIThreadUtils.Run;
        /// EstadoBuscar in particular is called from inside ClsAndamentoThread callbacks.
        /// </summary>
        public override void EstadoNovo()
        {
            ClsUIThreadUtils.Run(() =>
            {
                base.EstadoNovo();
            });            
        }

        public override void EstadoAlterar()
        {
            ClsUIThreadUtils.Run(() =>
            {
                base.EstadoAlterar();
            });            
        }

        public override void EstadoSalvo()
        {
            ClsUIThreadUtils.Run(() =>
            {
                base.EstadoSalvo();
            });            
        }

        public override void EstadoBuscar()
        {
            ClsUIThreadUtils.Run(() =>
            {
                base.EstadoBuscar();
            });            
        }

        public override void EstadoInativo()
        {
            ClsUIThreadUtils.Run(() =>
            {
                base.EstadoInativo();
            });            
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Configuration is read after the base load, once per load of the form, so later
            // configuration changes reach the create, save and substitute checks only when the
            // form is opened again.
            _nfseConfigDadosEmpresa = _nfseConfigDadosEmpresaService.Get();

            _nfseConfigCidade = _nfseConfigCidadeService.Get();
        }
        #endregion

        #region - Eventos do Formulário de Busca -
        /// <summary>
        /// Evento do botão confirmar 
        /// </summary>        
        private void FrmNFSeBusca_btnConfirmarClick_user(object sender, EventArgs e)
        {
            try
            {             
                //Mudar o cursor do mouse
                Cursor.Current = Cursors.WaitCursor;
                //Dar cast
                ClsNFSe nfse = sender as ClsNFSe;
                // The search form passes the chosen note as the event sender; any other sender is
                // ignored and the current note stays bound. A valid note is bound, refreshed and
                // shown in the consulted state.
                if (nfse == null) { return; }                

                //Atribuir a nfse ao datasource
                bdsNfse.DataSource = nfse;
                //Dar o reset nos Bindings
                ResetBindings();
                //Realizar estado de Buscar
                EstadoBuscar();
            }
            catch (Exception ex)
            {
                //Mostrar mensagem
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                // Restores the cursor even when the sender is ignored or loading fails.
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region - Formulário -
        #region - Eventos dos botões do formulário -

        public override void btnNovo_Click(object sender, EventArgs e)
        {
            try
            {
                //Mudar o cursor do mouse
                Cursor.Current = Cursors.WaitCursor;

                // Creation requires a loaded company configuration; a missing one is reported as
                // not configured rather than disabled.
                if (_nfseConfigDadosEmpresa == null)
                {
                    throw new Exception("Emissão de NFS-e não configurada.");
                }

                // With the null-conditional chain, a missing Emissao yields null, and null ==
                // false is false, so only an explicit false blocks creation.
                if (_nfseConfigDadosEmpresa?.Emissao?.NFSeHabilitada == false)
                {
                    throw new Exception("Emissão de NFS-e desabilitada.");
                }
                                
                // A null result from CreateNFSe ends the action quietly without changing the bound
                // note or the form state.
                ClsNFSe novaNfse = _nfseService.CreateNFSe();                
                if (novaNfse == null) { return; }                                

                bdsNfse.DataSource = novaNfse;
                ResetBindings();                

                // The base new-state handler runs only after the fresh note is bound, and
                // ComponentesValueChanged_User is then raised with the form as sender.
                base.btnNovo_Click(sender, e);
                this.ComponentesValueChanged_User(this, EventArgs.Empty);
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

        public override void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                //Mudar o cursor do mouse
                Cursor.Current = Cursors.WaitCursor;

                if (NFSe == null) { return; }

                // Unlike creation, this reads Emissao.NFSeHabilitada directly, so saving depends
                // on OnLoad having loaded a configuration with Emissao set.
                if (!_nfseConfigDadosEmpresa.Emissao.NFSeHabilitada)
                {
                    throw new Exception("Emissão de NFS-e desabilitada.");
                }

                _nfseService.SaveOrUpdate(NFSe);
                ResetBindings();

                // The base save handler receives the saved note as sender instead of the button.
                base.btnSalvar_Click(NFSe, e);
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

        public override void btnAlterar_Click(object sender, EventArgs e)
        {
            try
            {
                //Mudar o cursor do mouse
                Cursor.Current = Cursors.WaitCursor;

                if (NFSe == null) { return; }

                // Only notes in EmDigitacao or Rejeitado can be edited; for example a Concluido
                // note raises an error quoting its situation description.
                if(NFSe.Situacao != EnumNFSeSituacao.EmDigitacao && 
                   NFSe.Situacao != EnumNFSeSituacao.Rejeitado)
                {
                    throw new Exception("NFS-e na situação \"" + NFSe.Situacao.GetDescription() + "\" não pode ser alterada.");
                }
                
                base.btnAlterar_Click(sender, e);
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

        public override void btnExcluir_Click_Yes()
        {
            try
            {
                //Mudar o cursor do mouse
                Cursor.Current = Cursors.WaitCursor;

                if (NFSe == null) { return; }

                // The service delete runs before the base handler updates the form; an exception
                // skips the base call and leaves the form state unchanged.
                _nfseService.Delete(NFSe);
                ResetBindings();

                base.btnExcluir_Click_Yes();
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
        #endregion
        #region - Eventos de Componentes -

        #region - Tomador -
        /// <summary>
        /// Botão Novo do componente busca cliente
        /// </summary>        
        private void UscBuscaCliente_Buscando_User(object sender, CancelEventArgs e)
        {
            try
            {
                //Mudar o cursor do mouse
                Cursor.Current = Cursors.WaitCursor;

                if (NFSe == null) { return; }

                // Whatever BuscarTomador returns is assigned without a check, so a null result
                // also clears the tomador.
                INFSeTomador nfseTomador = _nfseTomadorService.BuscarTomador();
                NFSe.Tomador = nfseTomador;
                ResetBindings();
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
        /// Botão visualizar do componente busca cliente
        /// </summary>        
        private void UscBuscaCliente_Visualizar_User(object sender, EventArgs e)
        {
            try
            {
                //Mudar o cursor do mouse
                Cursor.Current = Cursors.WaitCursor;

                // Viewing needs both a bound note and a tomador; if either is null the action ends
                // quietly.
                if ((NFSe?.Tomador) == null) { return; }

                _nfseTomadorService.VisualizarTomador(NFSe.Tomador);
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

        private void UscBuscaCliente_Limpar_User(object sender, EventArgs e)
        {
            try
            {
                //Mudar o cursor do mouse
                Cursor.Current = Cursors.WaitCursor;

                if (NFSe == null) { return; }

                // Sets the in-memory tomador to null; ResetBindings then refreshes the bound
                // TomadorDisplay text.
                NFSe.Tomador = null;
                ResetBindings();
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
        #endregion
        #region - Intermediário -
        /// <summary>
        /// Botão Novo do componente busca intermediario
        /// </summary>        
        private void UscBuscaIntermediario_Buscando_User(object sender, CancelEventArgs e)
        {
            try
            {
                //Mudar o cursor do mouse
                Cursor.Current = Cursors.WaitCursor;

                if (NFSe == null) { return; }

                // As with the tomador, the returned intermediary is assigned without a check, so
                // null clears it.
                INFSeIntermediario nfseIntermediario = _nfseIntermediarioService.BuscarIntermediario();
                NFSe.Intermediario = nfseIntermediario;
                ResetBindings();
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
        /// Botão visualizar do componente busca intermediario
        /// </summary>        
        private void UscBuscaIntermediario_Visualizar_User(object sender, EventArgs e)
        {
            try
            {
                //Mudar o cursor do mouse
                Cursor.Current = Cursors.WaitCursor;

                if ((NFSe?.Intermediario) == null) { return; }

                _nfseIntermediarioService.VisualizarIntermediario(NFSe.Intermediario);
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

        private void UscBuscaIntermediario_Limpar_User(object sender, EventArgs e)
        {
            try
            {
                //Mudar o cursor do mouse
                Cursor.Current = Cursors.WaitCursor;

                if (NFSe == null) { return; }

                // Sets the in-memory intermediary to null and refreshes the bound
                // IntermediarioDisplay text.
                NFSe.Intermediario = null;
                ResetBindings();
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
        #endregion
        #region - Serviços -
        /// <summary>
        /// Evento novo item do datagrid
        /// </summary>        
        private void dtgItens_AddNewItem_User(object sender, EventArgs e)
        {
            try
            {
                //Mudar o cursor do mouse
                Cursor.Current = Cursors.WaitCursor;                

                // City configuration is fetched fresh here. With no items any service may be
                // added. With one or more items and AceitaMultiservicos false the add is refused,
                // e.g. one existing item in a single-service city raises the error.
                ClsNFSeConfigCidade config = _nfseConfigCidadeService.Get();
                if (NFSe.Itens.Any() && !config.AceitaMultiservicos)
                {
                    throw new Exception("Município não aceita mais de um serviço na mesma nota.");
                }
                

                ClsNFSeServico servico = null;
                using(FrmServicoBusca form = new FrmServicoBusca())
                {
                    // The chosen service arrives as the sender of the search form's confirm event;
                    // closing the dialog without confirming leaves servico null and the add ends.
                    form.btnConfirmarClick_User += (s1, e1) =>
                    {
                        servico = s1 as ClsNFSeServico;
                    };
                    form.ShowDialog();
                }

                //Verificar se serviço é vazio
                if (servico == null) { return; }

                // The item is prefilled from the service's fiscal and tax codes, description,
                // value, tax settings and retention rates, then opened in FrmNFSeItem; a null
                // return adds nothing.
                var nfseItem = FrmNFSeItem.Show(new ClsNFSeItem 
                {
                    NFSe = NFSe,
                    IdServico = servico.Id,
                    Codigo = servico.CodigoFiscal,
                    CodigoTributacao = servico.CodigoTributacao,
                    Discriminacao = servico.Descricao,
                    Valor = servico.Valor,
                    TipoTributacao = servico.TipoTributacao,
                    TipoExigibilidade = servico.TipoExigibilidade,
                    Retido = servico.Retido,
                    AliquotaIssqn = servico.AliquotaIssqn,
                    AliquotaRetencaoPis = servico.AliquotaRetencaoPis,
                    AliquotaRetencaoCofins = servico.AliquotaRetencaoCofins,
                    AliquotaRetencaoCsll = servico.AliquotaRetencaoCsll,
                    AliquotaRetencaoInss = servico.AliquotaRetencaoInss,
                    AliquotaRetencaoIrrf = servico.AliquotaRetencaoIrrf,
                }, this);

                //Verificar se item da nota é vazia
                if (nfseItem != null)
                {
                    // Adding to the note's own Itens list and resetting bindings is what makes the
                    // new row appear in the grid through bdsItens.
                    NFSe.Itens.Add(nfseItem);
                    ResetBindings();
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
        /// Remover um item do datagrid
        /// </summary>        
        private void dtgItens_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            try
            {
                // The row being removed is taken from bdsItens.Current, not from the event's row.
                // Items carrying an IdItemNegociacao are tied to a sale and cannot be removed.
                ClsNFSeItem nfseItem = bdsItens.Current as ClsNFSeItem;
                if (nfseItem.IdItemNegociacao != null)
                {
                    throw new Exception("Não é possível remover um serviço relacionado à venda.");
                }

                //Mostrar mensagem
                if (!FrmMensagem.ShowMsgSimNao("Deseja excluir o serviço?", "Atenção"))
                {
                    // Declining the confirmation cancels the removal; accepting lets the grid
                    // remove the row.
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                // Any failure, including the sale-link check, cancels the removal before the
                // message is shown.
                e.Cancel = true;
                FrmMensagem.ShowMsg(ex);
            }
        }

        /// <summary>
        /// Atualizar um item do datagrid
        /// </summary>        
        private void dtgItens_UpdateItem_User(object sender, EventArgs e)
        {
            try
            {
                //Mudar o cursor do mouse
                Cursor.Current = Cursors.WaitCursor;

                ClsNFSeItem itemAtual = bdsItens.Current as ClsNFSeItem;                
                if (itemAtual == null) { return; }

                // The dialog returns the edited item or null; the list changes only for a non-null
                // result.
                ClsNFSeItem item = FrmNFSeItem.Show(itemAtual, this);
                //Verificar se item tem algo
                if (item != null)
                {
                    // The index is read before removal so the replacement returns to the same
                    // position. For example, the third of three items is removed and inserted
                    // again at index 2, which keeps the grid order.
                    var index = NFSe.Itens.IndexOf(itemAtual);
                    NFSe.Itens.Remove(itemAtual);
                    NFSe.Itens.Insert(index, item);
                    ResetBindings();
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
        /// Clicar no botão visualizar
        /// </summary>        
        private void tsmVisualizar_Click(object sender, EventArgs e)
        {
            try
            {
                //Mudar o cursor do mouse
                Cursor.Current = Cursors.WaitCursor;

                ClsNFSeItem item = bdsItens.Current as ClsNFSeItem;
                //Verificar se o mouse apontou pra uma linha
                if (item == null) { return; }

                // Uses the read-only variant of the item dialog, and its result is not used.
                FrmNFSeItem.ShowReadOnly(item, this);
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
        #endregion
        #region - Botões -
        /// <summary>
        /// Consultar nfse
        /// </summary>        
        private void btnConsultarNFSe_Click(object sender, EventArgs e)
        {
            try
            {
                if(NFSe == null) { return; }

                // The situation before the query is kept to choose the message shown afterwards.
                var situacaoInicial = NFSe.Situacao;

                ClsAndamentoThread.GetInstancia().Executar((pStatusChanged, pErroOcorrido, pMetodoConcluido, pParams) =>
                {
                    try
                    {
                        pStatusChanged("Consultando situação NFS-e");

                        // A note with a non-blank cancellation protocol that is still Processando
                        // gets the cancellation query; every other case uses the regular query.
                        if (NFSe.ProtocoloCancelamento.NotIsNullOrWhiteSpace() && NFSe.Situacao == EnumNFSeSituacao.Processando)                        
                        {
                            _nfseService.ConsultarCancelamentoNFSe(NFSe);
                        }
                        else
                        {
                            _nfseService.ConsultarNFSe(NFSe);
                        }                        
                    }
                    catch (Exception ex)
                    {
                        // Errors are handed to the progress runner instead of escaping the
                        // callback, and completion is signalled from finally in every case.
                        pErroOcorrido(ex);
                    }
                    finally
                    {
                        pMetodoConcluido();
                    }
                });

                // After the runner returns, bindings and state are refreshed, and the search
                // form's last selected entry is replaced with this note so both show the same
                // situation.
                ResetBindings();
                EstadoBuscar();
                FrmModeloBusca.SubstituiUltimoSelecionado(NFSe);

                // Compares against the captured value; for example Processando before and
                // Concluido after gives the updated-situation message.
                if(NFSe.Situacao != situacaoInicial)
                {
                    FrmMensagem.ShowMsg("Situação da NFS-e atualizada para \"" + NFSe.SituacaoDisplay + "\"", "Consulta NFS-e");
                }
                else
                {
                    FrmMensagem.ShowMsg("Não houve alteração na situação da NFSe.", "Consulta NFS-e");                    
                }
            }
            catch (Exception ex)
            {
                // Bindings are refreshed on failure too, because the service may already have
                // changed the note before the error.
                ResetBindings();
                FrmMensagem.ShowMsg(ex);
            }
        }

        /// <summary>
        /// Transmitir nfse
        /// </summary>        
        private void btnTransmitirNfse_Click(object sender, EventArgs e)
        {
            try
            {
                //Mudar o cursor do mouse
                Cursor.Current = Cursors.WaitCursor;

                if (NFSe == null) { return; }

                ClsAndamentoThread.GetInstancia().Executar((pStatusChanged, pErroOcorrido, pMetodoConcluido, pParams) =>
                {
                    try
                    {
                        pStatusChanged("Transmitindo NFS-e");
                        // Transmission and the follow-up query run in one callback. The note is
                        // transmitted and shown, then queried after a 3000 ms pause and shown
                        // again, and the form returns to the consulted state.
                        _nfseService.TransmitirNFSe(NFSe);
                        ResetBindings();

                        pStatusChanged("Consultando situação NFS-e");
                        Thread.Sleep(3000);
                        _nfseService.ConsultarNFSe(NFSe);
                        ResetBindings();

                        EstadoBuscar();
                    }
                    catch (Exception ex)
                    {
                        pErroOcorrido(ex);
                    }
                    finally
                    {
                        pMetodoConcluido();
                    }
                });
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
        /// Cancelar nfse
        /// </summary>        
        private void btnCancelarNfse_Click(object sender, EventArgs e)
        {
            try
            {
                //Mudar o cursor do mouse
                Cursor.Current = Cursors.WaitCursor;

                if (NFSe == null) { return; }

                // Only a Concluido note can be cancelled; other situations raise ExcErroNFSe
                // naming the required situation.
                if (NFSe.Situacao != EnumNFSeSituacao.Concluido)
                {
                    throw new ExcErroNFSe("Somente NFS-e na situação \"" + EnumNFSeSituacao.Concluido.GetDescription() + "\" pode ser cancelada.");
                }

                string motivoCancelamento = null;
                FrmMotivoCancelamento form = new FrmMotivoCancelamento();
                form.btnConfirmarClick_User += (s1, e1) =>
                {
                    String motivo = s1 as String;
                    // The reason is checked on its trimmed length, and 15 to 255 characters pass;
                    // for example "  short  " trims to 5 and fails. The untrimmed text is what is
                    // kept.
                    if(motivo.IsNullOrWhiteSpace() || motivo.Trim().Length < 15 || motivo.Trim().Length > 255)
                    {
                        // Throwing before the assignment leaves motivoCancelamento null.
                        throw new Exception("Motivo do cancelamento inválido.\nO motivo do cancelamento deve ter entre 15 e 255 caracteres.");
                    }

                    motivoCancelamento = motivo;
                };
                form.ShowDialog();

                // A null or blank reason ends the action without contacting the service, whether
                // the dialog was closed or validation failed.
                if (motivoCancelamento.IsNullOrWhiteSpace())
                {
                    return;
                }


                ClsAndamentoThread.GetInstancia().Executar((pStatusChanged, pErroOcorrido, pMetodoConcluido, pParams) =>
                {
                    try
                    {
                        pStatusChanged("Cancelando NFS-e");
                        // Cancellation follows the transmit flow: cancel, refresh, a 3000 ms
                        // pause, a cancellation query, refresh again and return to the consulted
                        // state.
                        _nfseService.CancelarNFSe(NFSe, motivoCancelamento);
                        ResetBindings();

                        pStatusChanged("Consultando situação NFS-e");
                        Thread.Sleep(3000);
                        _nfseService.ConsultarCancelamentoNFSe(NFSe);
                        ResetBindings();

                        EstadoBuscar();
                    }
                    catch (Exception ex)
                    {
                        pErroOcorrido(ex);
                    }
                    finally
                    {
                        pMetodoConcluido();
                    }
                });                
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
        /// Substituir nfse
        /// </summary>        
        private void btnSubstituirNfse_Click(object sender, EventArgs e)
        {
            try
            {
                //Mudar o cursor do mouse
                Cursor.Current = Cursors.WaitCursor;

                if (NFSe == null) { return; }

                

                // Comparing with true treats a missing city configuration like a disabled flag, so
                // substitution is refused in both cases.
                if (_nfseConfigCidade?.Substituicao != true)
                {
                    throw new Exception("Substituição de NFS-e não permitida para o município.");
                }

                // Only a Concluido note can be replaced by a substitute.
                if (NFSe.Situacao != EnumNFSeSituacao.Concluido)
                {
                    throw new Exception("Não é possível substituir NFS-e na situação " + NFSe.Situacao.GetDescription() + ".");
                }                

                // The substitute built from the current note replaces the bound note. The base
                // new-state handler then runs, and the change event is raised with null sender and
                // arguments.
                bdsNfse.DataSource = _nfseService.CreateNFSeSubstituta(NFSe);
                base.btnNovo_Click(sender, e);
                ComponentesValueChanged_User(null, null);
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
        /// Imprimir nfse
        /// </summary>        
        private void btnImprimirPdfNfse_Click(object sender, EventArgs e)
        {
            try
            {
                //Mudar o cursor do mouse
                Cursor.Current = Cursors.WaitCursor;

                if (NFSe == null) { return; }

                // PDF printing is allowed only in Concluido, Cancelado or Substituido; for example
                // a Processando note raises an error naming that situation.
                if (NFSe.Situacao != EnumNFSeSituacao.Concluido && 
                    NFSe.Situacao != EnumNFSeSituacao.Cancelado &&
                    NFSe.Situacao != EnumNFSeSituacao.Substituido)
                {
                    throw new Exception("Não é possível imprimir PDF de NFS-e na situação " + NFSe.Situacao.GetDescription() + ".");
                }

                _nfseService.ImprimirNFSe(NFSe);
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
        /// Exportar XML nfse
        /// </summary>        
        private void btnExportarXmlNfse_Click(object sender, EventArgs e)
        {
            try
            {
                //Mudar o cursor do mouse
                Cursor.Current = Cursors.WaitCursor;

                if (NFSe == null) { return; }

                // XML export accepts the same three situations as PDF printing.
                if (NFSe.Situacao != EnumNFSeSituacao.Concluido &&
                    NFSe.Situacao != EnumNFSeSituacao.Cancelado &&
                    NFSe.Situacao != EnumNFSeSituacao.Substituido)
                {
                    throw new Exception("Não é possível exportar XML de NFS-e na situação " + NFSe.Situacao.GetDescription() + ".");
                }

                _nfseService.ExportarXMLNFSe(NFSe);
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
        #endregion
        #endregion  
        #endregion
    }
}
