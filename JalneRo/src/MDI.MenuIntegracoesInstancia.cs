/*
 * Ribbon click handlers of the main MDI window open integration, payment, registration, import and
 * licence screens, and each one restores the cursor and reports any exception through FrmMensagem.
 * Most screens open as non-modal children of this window. A static single instance (_instancia) is
 * created lazily by GetInstancia and cleared by Destruct, which first detaches the instance's
 * handlers from static events. When the window handle is created, the MDI client area is wrapped
 * so that its scroll messages reach subscribers as Mdi_Scroll, raised only when a scroll ends.
 */
using EtiquetasFramework;
using JalneRo.Administrativo;
using JalneRo.Administrativo.Atendimento.ConfigCatalogo;
using JalneRo.Administrativo.Atendimento.ConfigIntegracoes;
using JalneRo.Administrativo.Licenca;
using JalneRo.Administrativo.Parametrizacoes.ConfigBuscaPreco;
using JalneRo.Administrativo.Parametrizacoes.ConfigConectaEntregador;
using JalneRo.Administrativo.Parametrizacoes.ConfigContaDigital;
using JalneRo.Administrativo.Parametrizacoes.ConfigKeyValue;
using JalneRo.Administrativo.Parametrizacoes.ConfigLojasOnline;
using JalneRo.Administrativo.Parametrizacoes.ConfigOrdemPagamento;
using JalneRo.Administrativo.Parametrizacoes.ConfigPagamentoIntegrado;
using JalneRo.Administrativo.Parametrizacoes.ConfigPesagemAutomatica;
using JalneRo.Administrativo.Parametrizacoes.ConfigPix;
using JalneRo.Administrativo.Parametrizacoes.ConfigTributone;
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros;
using JalneRo.Cadastros.Entregador;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Funcionario;
using JalneRo.Cadastros.POS;
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.Produto.VerificacaoNcm;
using JalneRo.Cadastros.Transportadora;
using JalneRo.Financeiro;
using JalneRo.Financeiro.FinanceiroClienteImportacao;
using JalneRo.GarnoRio;
using JalneRo.Padroes;
using JalneRo.Padroes.Listeners;
using ClsConfig = JalneRo.Padroes.ClsConfig;
using JalneRo.Padroes.Importador;
using JalneRo.Padroes.IntegracaoDelivery.Worker;
using JalneRo.PrimeirosPassos;
using JalneRo.Cloud.Config;
using JalneRo.Cloud;
using System;
using System.Data;
using System.Windows.Forms;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Mensagem;
using Microsoft.Win32;
using DevExpress.XtraReports.UI;
using ExcelDataReader;
using System.Collections.Concurrent;
using RestSharp;
using Newtonsoft.Json;
using Npgsql;

namespace JalneRo
{
    public partial class MDI : RibbonForm, IMdi, ITelaInicial, IFrmNotifyOwner
    {
        /// <summary>
        /// Opens the Excel importer for customer financial records. The form is built around a
        /// ClsFinanceiroClienteImportacao object, a module value and the "Importar" caption. If
        /// construction throws, no form is shown and the error is reported instead.
        /// </summary>
        private void rbbImportadorFianceiroCliente_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is set before the form is constructed so slow construction shows
                // feedback. The finally block resets it on both success and failure, and the
                // screen handlers below use the same pattern.
                Cursor.Current = Cursors.WaitCursor;
                FrmImportadorExcel tela = new(new ClsFinanceiroClienteImportacao(), JalneRo.Administrativo.Usuario.EnumModulo.cadastro_importador_financeiro_cliente, "Importar");
                // Setting MdiParent places the form inside this window. Show returns at once, so
                // the cursor is reset while the form stays open.
                tela.MdiParent = this;
                tela.Show();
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

        private void rbbSincronizarProdutosIntegracaoDelivery_Click(object sender, EventArgs e)
        {
            try
            {
                // Asks for confirmation first. Answering no leaves the handler without doing
                // anything else.
                if (FrmMensagem.ShowMsgSimNao("Deseja iniciar o processo de sincronização?", "Sincronização (Beta)", null, false, null, null, EnumMensagemIcon.Question))
                {
                    // The worker lives only inside this using block, so it is disposed as soon as
                    // StartAsync returns.
                    using (ClsMainWorker worker = new())
                    {
                        worker.StartAsync();
                    }
                    // This success message is reached only if neither StartAsync nor the worker's
                    // disposal throws.
                    FrmMensagem.ShowMsg("Operação concluída com sucesso.", "Sincronização", EnumMensagemButtons.OK, EnumMensagemIcon.Information, EnumMensagemDefaultButton.Button1, false, null);
                }
            }
            catch (Exception ex)
            {
                // Unlike the other handlers, this one writes the exception to ClsErrosLog before
                // showing it. It also never sets the wait cursor.
                Padroes.ClsErrosLog.RegistrarErro(ex);
                FrmMensagem.ShowMsg(ex, false);
            }
        }

        private void rbbConfigPix_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The Pix configuration form is constructed with a null argument. Otherwise it
                // follows the same MDI-child pattern as the other screens.
                FrmConfigPix config = new(null);
                config.MdiParent = this;
                config.Show();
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

        private void rbbConfigPagamentoIntegrado_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                FrmConfigPagamentoIntegrado frm = new();
                frm.MdiParent = this;
                frm.Show();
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

        private void rbbConfigOrdemPagamento_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                FrmConfigOrdemPagamento frm = new();
                frm.MdiParent = this;
                frm.Show();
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

        private void rbbCadPosMFe_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                FrmPOS frm = new();
                frm.MdiParent = this;
                frm.Show();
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

        private void rbbDashboard_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The setting is read as a bool, with true passed as the call's last argument. If
                // it reads false, it is written back as true, so opening the dashboard by hand
                // turns the open-at-startup option back on. When it already reads true, nothing is
                // written. Either way AbrirDashboard runs afterwards.
                bool abrirDashboardAoIniciarSistema = ClsConfigKeyValue.GetValue<bool>("abrir_dashboard_ao_iniciar_sistema", null, true);
                if (!abrirDashboardAoIniciarSistema) ClsConfigKeyValue.SetValue("abrir_dashboard_ao_iniciar_sistema", true);
                AbrirDashboard();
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

        private void rbbLicenca_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                FrmLicenca frm = new FrmLicenca();
                // This screen is modal, unlike the others. ShowDialog blocks this handler until
                // the licence form closes, and only then does finally reset the cursor.
                frm.ShowDialog(this);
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

        private void rbbCadEntregador_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Opens the courier registration form as a non-modal MDI child.
                FrmEntregador frm = new();
                frm.MdiParent = this;
                frm.Show();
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

        private void rbbConfigIFood_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Opens the iFood configuration form inside this window.
                FrmConfigIFood frm = new();
                frm.MdiParent = this;
                frm.Show();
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

        private void rbbConfigTray_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Opens the Tray configuration form inside this window.
                FrmConfigTray frm = new();
                frm.MdiParent = this;
                frm.Show();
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

        private void rbbConfigCatalogoOnline_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Opens the online catalogue configuration form inside this window.
                FrmConfigCatalogoOnline frm = new();
                frm.MdiParent = this;
                frm.Show();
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

        private void rbbConfigMenuDigital_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Opens the digital menu configuration form inside this window.
                FrmConfigMenuDigital frm = new();
                frm.MdiParent = this;
                frm.Show();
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

        private void rbbRegistrarGarnoRio_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Opens the GarnoRio registration form inside this window.
                FrmRegistrarGarnoRio frm = new();
                frm.MdiParent = this;
                frm.Show();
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

        private void rbbConfigNFSe_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The profile check runs before the NFSe form is created. If it throws, the catch
                // reports the error and no form opens.
                ClsConfig.Usuario.GetPerfil().AcessarModulo(JalneRo.Administrativo.Usuario.EnumModulo.adm_nfse);
                GarvoTro.Config.FrmConfigNFSe frm = new();
                frm.MdiParent = this;
                frm.Show();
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

        private void rbbConfigPesagemAutomatica_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Opens the automatic weighing configuration form inside this window.
                FrmConfigPesagemAutomatica frm = new FrmConfigPesagemAutomatica();
                frm.MdiParent = this;
                frm.Show();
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

        private void rbbConfigBuscaPreco_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Opens the price lookup configuration form inside this window.
                FrmConfigBuscaPreco frm = new FrmConfigBuscaPreco();
                frm.MdiParent = this;
                frm.Show();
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

        private void rbbConfigTributone_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Opens the Tributone configuration form inside this window.
                FrmConfigTributone frm = new FrmConfigTributone();
                frm.MdiParent = this;
                frm.Show();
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

        private void rbbConfigConectaEntregador_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Opens the courier connection configuration form inside this window.
                FrmConfigConectaEntregador frm = new FrmConfigConectaEntregador();
                frm.MdiParent = this;
                frm.Show();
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

        private void rbbConfigPlug4Market_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // This handler opens FrmConfigLojasOnline, the online stores configuration form.
                FrmConfigLojasOnline frm = new FrmConfigLojasOnline();
                frm.MdiParent = this;
                frm.Show();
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

        private void rbbConfigContaDigital_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Opens the digital account configuration form inside this window.
                FrmConfigContaDigital frm = new FrmConfigContaDigital();
                frm.MdiParent = this;
                frm.Show();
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

        private void rbbBandeirasTef_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The SiTef card brand form is referenced by its full namespace, because that
                // namespace is not among this file's using directives.
                TEF.SiTef.Bandeiras.FrmSitefBandeira frm = new TEF.SiTef.Bandeiras.FrmSitefBandeira();
                frm.MdiParent = this;
                frm.Show();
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
        /// Creates the window on the first call and returns that same object on later calls until
        /// Destruct clears the reference.
        /// </summary>
        public static MDI GetInstancia()
        {
            if (_instancia == null) _instancia = new MDI();
            return _instancia;
        }
        /// <summary>
        /// The static events in ClsCloudConfig and the listener manager hold references to the
        /// instance's handlers. Without these removals, those handlers would keep running for a
        /// discarded window and keep it reachable. This method does not close or dispose the form;
        /// it only detaches the handlers and drops the reference.
        /// </summary>
        public static void Destruct()
        {
            if (_instancia != null)
            {
                ClsCloudConfig.CloudChangedDataHoraUltimaSincronizacao -= _instancia.ClsSincBaseLinkConfig_CloudChangedDataHoraUltimaSincronizacao;
                ClsCloudConfig.CloudChangedStatus -= _instancia.ClsSincBaseLinkConfig_CloudChangedStatus;
                ClsBaseListenerManager<bool>.Unregister(_instancia.OnDashboardTributoneHabilitado);
            }
            // The field is set to null even when it is already null, so calling Destruct twice
            // does no harm. A later GetInstancia then builds a new window.
            _instancia = null;
        }
        /// <summary>
        /// Lets callers check whether an instance exists without creating one, which GetInstancia
        /// would do.
        /// </summary>
        public static bool TemInstancia()
        {
            return _instancia != null;
        }
        public static void RefreshEtapasConfiguracoesIniciais()
        {
            // Refreshes the initial-setup steps only when a window already exists, so no window is
            // built just for this call. The null-conditional call also skips the refresh when
            // ConfiguracoesIniciais is null.
            if (TemInstancia()) GetInstancia().ConfiguracoesIniciais?.RefreshEtapas();
        }

        /// <summary>
        /// This explicit interface member exposes pnlSideBarMaximized as the side bar panel, and
        /// only code holding an ITelaInicial reference can reach it.
        /// </summary>
        PanelDefault ITelaInicial.PanelSideBar => pnlSideBarMaximized;

        #region Nova rolagem MDICLient
        /// <summary>
        /// Subscribers are notified once per completed scroll of the MDI client area, not on each
        /// intermediate step.
        /// </summary>
        public event EventHandler Mdi_Scroll;

        /// <summary>
        /// A window handle can be created more than once during the form's life. The previous
        /// wrapper's Scroll subscription is removed first so that handlers do not pile up.
        /// AssignHandle then attaches the new wrapper to the current MdiClient handle.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (_wrapper != null) _wrapper.Scroll -= MdiClient_Scroll;
            _wrapper = new MdiClientWrapper();
            _wrapper.AssignHandle(this.MdiClient.Handle);
            _wrapper.Scroll += MdiClient_Scroll;
        }

        /// <summary>
        /// Only EndScroll is forwarded. For example, a thumb drag produces several intermediate
        /// events but raises Mdi_Scroll once, when it ends. The wrapper is passed on as the sender.
        /// </summary>
        private void MdiClient_Scroll(object sender, ScrollEventArgs e)
        {
            // EndScroll
            if (e.Type == ScrollEventType.EndScroll)
            {
                Mdi_Scroll?.Invoke(sender, e);
            }
        }
        #endregion

        private void rbbVerificacaoNCM_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Opens the NCM verification form inside this window.
                FrmVerificacaoNcm frm = new();
                frm.MdiParent = this;
                frm.Show();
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
        /// The designer components are released only on an explicit dispose, when disposing is
        /// true. The base class is always called. This does not clear _instancia; Destruct does
        /// that.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
