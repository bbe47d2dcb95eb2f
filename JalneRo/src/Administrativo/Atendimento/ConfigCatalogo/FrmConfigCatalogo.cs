/*
 * Edits the single catalogue and digital-menu configuration object that the constructor loads and
 * binds through bdsConfigCatalogo to check boxes, colour pickers, text boxes and combos. Opening
 * hours live in the config's Horarios list, but the grid shows a per-weekday BindingList copy that
 * FiltrarHorarios rebuilds after every add, edit, delete or weekday change. Saving may first ask
 * about missing hours, then registers, validates or removes the subdomain with the remote
 * catalogue service, redraws the polling button, and only after that writes the config locally.
 * The copy buttons put a public address on the clipboard and show feedback for a moment, which a
 * one-shot timer then removes. The polling button lets this workstation take over new-order
 * notifications.
 */
using DevExpress.XtraEditors;
using JalneRo.Administrativo.Parametrizacoes.ConfigCatalogo;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Administrativo.Parametrizacoes.Impressao;
using JalneRo.Administrativo.Usuario;
using JalneRo.Padroes;
using JalneRo.Padroes.IntegracaoDelivery.Catalogo;
using JalneRo.Padroes.IntegracaoDelivery.Catalogo.Services;
using JalneRo.Properties;
using Npgsql;
using NpgsqlTypes;
using Registro;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Componentes.Behaviors.ContextMenuStrip;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Compression;
using System.Linq;
using System.Timers;
using System.Windows.Forms;
using ClsConfigCatalogo = JalneRo.Administrativo.Parametrizacoes.ConfigCatalogo.ClsConfigCatalogo;
using ClsConfigCatalogoHorario = JalneRo.Administrativo.Parametrizacoes.ConfigCatalogo.ClsConfigCatalogoHorario;
using FrmModeloSimple = JalneRo.Padroes.FrmModeloSimple;

namespace JalneRo.Administrativo.Atendimento.ConfigCatalogo
{
#pragma warning disable CRR0035
    public class FrmConfigCatalogo : FrmModeloSimple
#pragma warning restore
    {
        private GroupBoxDefault groupBoxDefault16;
#pragma warning disable CRR0052
        /// <summary>
        /// Every handler reads the edited config by casting Current, so this source must hold a
        /// ClsConfigCatalogo before any handler runs; the constructor sets that before anything
        /// else reads it.
        /// </summary>
        public BindingSourceDefault bdsConfigCatalogo;
#pragma warning restore
        private GroupBoxDefault groupBoxDefault12;
        private GroupBoxDefault groupBoxDefault11;
        private LabelDefault lblAreasAtendidas;
        private LabelDefault lblCorPrimaria;
        private DevExpress.XtraEditors.ColorPickEdit cpkCorPrimaria;
        private TextBoxDefault txtAreasAtendidas;
        private LabelDefault lblDiaDaSemana;
        private ComboBoxDefault cmbDiaDaSemana;
        private UserControlInAltDel uscInAltDelHorarios;
        private DataGridViewChange dtgHorarios;
        /// <summary>
        /// FiltrarHorarios replaces the DataSource with a filtered list on each rebuild, so this
        /// source never points at config.Horarios itself.
        /// </summary>
        private BindingSourceDefault bdsHorarios;
        private LabelDefault lblCorSecundaria;
        private DevExpress.XtraEditors.ColorPickEdit cpkCorSecundaria;
        private CheckBoxDefault chkMenuDigital;
        private CheckBoxDefault chkCatalogo;
        private LabelDefault lblSubdominio;
        private TextBoxDefault txtSubdominio;
        private ButtonDefault btnCopiarEnderecoCatalogo;
        private ButtonDefault btnCopiarEnderecoMenuDigital;
        private CheckBoxDefault chkMostrarTaxaEntrega;
        private LabelDefault lblRegiaoEntregaInfo;
        private LabelDefault labelDefault43;
        private CheckBoxDefault chkHabilitarEnvioWhatsApp;
        private CheckBoxDefault chkBloquearReceberPedidosForaHorario;
        private LabelDefault lblHabilitarPedidosMenuDigitalInfo;
        private CheckBoxDefault chkHabilitarPedidoMenuDigital;
        private GroupBoxDefault groupBoxDefault13;
        private LabelDefault labelDefault55;
        private CheckBoxDefault chkAvisoSonoroContinuo;
        private CheckBoxDefault chkAvisoSonoro;
        private LabelDefault labelDefault56;
        private GroupBoxDefault groupBoxDefault14;
        private GroupBoxDefault groupBoxDefault15;
        private ButtonDefault btnAtivarPollingCatalogoMenu;
        private LabelDefault lblSincronizacao;

#pragma warning disable IDE1006
        private DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit repositoryItemColorPickEdit1;
#pragma warning restore IDE1006
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumn4;
#pragma warning disable CRR0046
        /// <summary>
        /// The container owns the two binding sources and is released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private LabelDefault labelDefault1;
#pragma warning restore
        private DataGridViewTextBoxColumnDefault horaInicialDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault horaFinalDataGridViewTextBoxColumn;
        private LabelDefault labelDefault2;
        private ComboBoxDefault cmbOpcaoEntrega;

        /// <summary>
        /// The base form receives the update operation and this module's identifier.
        /// </summary>
        public FrmConfigCatalogo() : base(Eoperacao.update, EnumModulo.adm_config_catalogo)
        {
            InitializeComponent();
            // The object bound here is the edited config; the save path compares it against
            // GetInstancia, which it treats as the saved configuration.
            ClsConfigCatalogo config = ClsConfigCatalogo.Get();
            bdsConfigCatalogo.DataSource = config;
            // The text box binds to CampoSubdominio, so it is seeded from the stored Subdominio
            // before the first display.
            config.CampoSubdominio = config.Subdominio;
            // Each copy button is shown only while its channel is enabled; the check-box handlers
            // keep this in step after load.
            btnCopiarEnderecoCatalogo.Visible = config.CatalogoHabilitado;
            btnCopiarEnderecoMenuDigital.Visible = config.MenuDigitalHabilitado;
            // Filling the weekday combo can raise SelectedIndexChanged before a weekday is
            // selected, which the handler guards against.
            cmbDiaDaSemana.CarregarEnum(typeof(EnumDiaDaSemana));
            cmbOpcaoEntrega.CarregarEnum(typeof(EnumOpcaoEntrega));

            // First grid fill for whichever weekday the combo holds after loading.
            FiltrarHorarios();
        }

        /// <summary>
        /// Three states: another station is required to poll (button disabled), this station
        /// already polls (button disabled), or polling is needed and held elsewhere (button enabled
        /// to take it over).
        /// </summary>
        private void TratarExibicaoBtnAtivarPolling()
        {
            ClsConfigCatalogo config = (ClsConfigCatalogo)bdsConfigCatalogo.Current;
            // PollingNecessario is tested before PollingHere, so when polling is not needed the
            // button stays disabled whatever PollingHere says.
            if (!config.PollingNecessario)
            {
                btnAtivarPollingCatalogoMenu.Enabled = false;
                btnAtivarPollingCatalogoMenu.Text = "Ativar aqui";
                lblSincronizacao.Text = "* Outra estação está responsável por receber as notificações de novos pedidos.";
            }
            else if (config.PollingHere)
            {
                btnAtivarPollingCatalogoMenu.Enabled = false;
                btnAtivarPollingCatalogoMenu.Text = "Ativo nesta estação";
                lblSincronizacao.Text = "* As notificações de novos pedidos serão recebidas somente nesta estação.";
            }
            else
            {
                btnAtivarPollingCatalogoMenu.Enabled = true;
                btnAtivarPollingCatalogoMenu.Text = "Ativar aqui";
                lblSincronizacao.Text = "* Outra estação está responsável por receber as notificações de novos pedidos.";
            }
        }

        /// <summary>
        /// Syncs the subdomain with the remote service and throws on any rule it breaks, so the
        /// caller stops before the local update. The steps run in this order: early exit, removal
        /// when both channels are off, cloud check, blank and format checks, availability or
        /// ownership, then release of the old subdomain.
        /// </summary>
        private void TrataAtivacaoCatalogoOnlineMenuDigital()
        {
            // The company CPF/CNPJ and the licence go into every ClsDominio sent, and both are
            // matched again when a taken subdomain is checked for ownership.
            ClsDadosEmpresa bean = ClsDadosEmpresa.GetInstancia();
            ClsConfigCatalogo configSalva = ClsConfigCatalogo.GetInstancia();
            ClsConfigCatalogo config = (ClsConfigCatalogo)bdsConfigCatalogo.Current;

            // Nothing to sync with the service when neither the saved nor the edited config
            // enables the catalogue or the digital menu, so saving then makes no remote call.
            if (!configSalva.CatalogoOuMenuDigitalHabilitado && !config.CatalogoOuMenuDigitalHabilitado) return;

            ClsCatalogoService service = new ClsCatalogoService();
            // The licence is the registry client id and is always sent and compared as a string.
            int licenca = Registro.ClsRegistro.idCliente;
            // One ClsDominio is reused for every call; its Subdominio is set right before each
            // register or remove call.
            ClsDominio dominio = new ClsDominio(null, "https://catalogo-api.example/api/v1/", bean.CpfCnpj, licenca.ToString());

            // Both channels were just turned off: only the previously saved subdomain is removed,
            // and the cloud and format checks below are skipped.
            if (!config.CatalogoHabilitado && !config.MenuDigitalHabilitado)
            {
                dominio.Subdominio = configSalva.Subdominio;
                service.RemoverSubdominio(dominio);
                return;
            }

            // The cloud link setting is read through the PostgreSQL connection; without it the
            // catalogue and menu cannot be saved as enabled.
            if (!ClsDados.GetInstancia().CloudConfig.GetAtivarLinkCloud(ClsBDPostgreSQL.GetInstancia().Conexao))
                throw new Exception("Para utilizar o Catálogo Online e o Menu Digital é necessário ativar o serviço Cloud.");
            // A null or blank subdomain is rejected before the character check, which would
            // otherwise be called on a null string.
            if (ClsString.IsNullOrWhiteSpace(config.Subdominio))
                throw new Exception("Para utilizar o Catálogo Online e o Menu Digital é necessário informar um subdomínio.");
            // Strips spaces, dots, slashes, colons, brackets, commas and accents, then compares
            // with the input. Any difference rejects the value, so "minha loja" fails and
            // "minhaloja" passes.
            string subdominio = config.Subdominio.Replace(" ", "").Replace(".", "").Replace("/", "").Replace(":", "").Replace("[", "").Replace("]", "").Replace(",", "").RemoverAcentos().Trim();
            if (!config.Subdominio.Equals(subdominio))
                throw new Exception("O subdomínio informado não pode conter espaços e nem caracteres especiais.");
            // A taken subdomain is accepted only when the service reports it under the same
            // CPF/CNPJ and licence, so re-saving an already registered subdomain does not fail.
            if (service.VerificarSubdominioDisponivel(config.Subdominio))
            {
                dominio.Subdominio = config.Subdominio;
                service.RegistrarSubdominio(dominio);
            }
            else
            {
                ClsDominio dominioPeloSubdominio = service.ObterPorSubdominio(config.Subdominio);
                // A null lookup result gives nulls on both sides of the comparison, which differ
                // from the company values, so the subdomain is reported as unavailable.
                if (dominioPeloSubdominio?.CpfCnpj != bean.CpfCnpj || dominioPeloSubdominio?.Licenca != licenca.ToString())
                    throw new Exception($"O subdomínio \"{config.Subdominio}\" está indisponível.");
            }

            // The old subdomain is released only after the new one is registered or confirmed as
            // owned. A failure here is logged and does not stop the save, so a stale registration
            // may remain.
            if (configSalva.Subdominio.NotIsNullOrWhiteSpace() && configSalva.Subdominio != config.Subdominio)
            {
                try
                {
                    dominio.Subdominio = configSalva.Subdominio;
                    service.RemoverSubdominio(dominio);
                }
                catch (Exception ex)
                {
                    new ClsErrosLog(ex).Save();
                }
            }
        }

        /// <summary>
        /// The lower-case setting makes every typed subdomain lower case before it reaches the
        /// bound CampoSubdominio.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            txtSubdominio.CharacterCasing = CharacterCasing.Lower;
            // The polling state is first drawn here; it is redrawn after each save and after a
            // takeover.
            TratarExibicaoBtnAtivarPolling();
        }

        /// <summary>
        /// Any exception from the prompt, the remote sync or the local update is caught and shown
        /// in a message. base.btnInAlt_Click is reached only when every step succeeds.
        /// </summary>
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                ClsConfigCatalogo config = (ClsConfigCatalogo)bdsConfigCatalogo.Current;
                // Warns only when blocking outside hours is on, the catalogue is enabled and no
                // hours exist, and either one of those two flags changed or the saved config had
                // hours. Cancelling aborts the whole save; an unchanged config that already had no
                // hours saves without asking.
                if (config.BloquearPedidosForaDoHorario && config.CatalogoHabilitado && !config.Horarios.Any() && ((config.BloquearPedidosForaDoHorario != ClsConfigCatalogo.GetInstancia().BloquearPedidosForaDoHorario || config.CatalogoHabilitado != ClsConfigCatalogo.GetInstancia().CatalogoHabilitado) || ClsConfigCatalogo.GetInstancia().Horarios.Any()) &&
                    FrmMensagem.ShowMsg("Não será possível realizar pedidos no Catálogo Online pois não há horários configurados.", "Loja Fechada", EnumMensagemButtons.OKCancel) != EnumMensagemResult.OK) return;
                // Remote registration runs before the local Update, so a thrown validation or
                // service error leaves the stored settings untouched and is shown by the catch
                // below.
                TrataAtivacaoCatalogoOnlineMenuDigital();
                // The polling display is refreshed from the edited config before it is stored.
                TratarExibicaoBtnAtivarPolling();
                // The saved instance takes the edited values, so later comparisons in this form
                // see them as saved.
                ClsConfigCatalogo.GetInstancia().Update(config);
                // Passing false re-reads the property values only, so controls such as the address
                // buttons show what Update left in the config.
                bdsConfigCatalogo.ResetBindings(false);
                // The base handler runs last, after the data is stored.
                base.btnInAlt_Click(sender, e);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
        }

        /// <summary>
        /// Both colour pickers send their change event to the same base call, EstadoNormal.
        /// </summary>
        private void cpkCorPrimaria_EditValueChanged(object sender, EventArgs e)
        {
            EstadoNormal();
        }


        private void cpkCorSecundaria_EditValueChanged(object sender, EventArgs e)
        {
            EstadoNormal();
        }

        /// <summary>
        /// The new schedule is added to the full list on confirm; the grid only shows the filtered
        /// copy, so it is refiltered afterwards to pick up the entry.
        /// </summary>
        private void dtgHorarios_AddNewItem_User(object sender, EventArgs e)
        {
            ClsConfigCatalogo configCatalogo = (ClsConfigCatalogo)bdsConfigCatalogo.Current;
            // The weekday is preset from the combo; the cast assumes SelectedValue already holds a
            // weekday.
            FrmConfigCatalogoHorario frmConfigCatalogoHorario = new FrmConfigCatalogoHorario(configCatalogo, (EnumDiaDaSemana)cmbDiaDaSemana.SelectedValue);
            frmConfigCatalogoHorario.btnConfirmarClick_User += (s1, e1) =>
            {
                // The entry is added only on confirm; closing the dialog any other way leaves
                // Horarios unchanged.
                configCatalogo.AddHorario(frmConfigCatalogoHorario.Horario);
            };
            frmConfigCatalogoHorario.ShowDialog(this);
            // The grid is refiltered after the dialog closes, whether or not the user confirmed.
            FiltrarHorarios();
            // Resets the cursor to the default once the dialog has closed.
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The replacement goes through bdsHorarios, whose source is the filtered BindingList copy.
        /// Afterwards FiltrarHorarios rebuilds the grid from the config's Horarios.
        /// </summary>
        private void dtgHorarios_UpdateItem_User(object sender, EventArgs e)
        {
            ClsConfigCatalogo configCatalogo = (ClsConfigCatalogo)bdsConfigCatalogo.Current;
            // The dialog receives the object in the selected row of the filtered list.
            FrmConfigCatalogoHorario frmConfigCatalogoHorario = new FrmConfigCatalogoHorario(configCatalogo, (ClsConfigCatalogoHorario)bdsHorarios.Current);
            frmConfigCatalogoHorario.btnConfirmarClick_User += (s1, e1) =>
            {
                // The position is read while the modal dialog is open, so the replacement goes
                // into the row that was selected when editing began, keeping row order.
                int position = bdsHorarios.Position;
                bdsHorarios.RemoveAt(position);
                bdsHorarios.Insert(position, frmConfigCatalogoHorario.Horario);
            };
            frmConfigCatalogoHorario.ShowDialog(this);
            FiltrarHorarios();
            Cursor.Current = Cursors.Default;
        }

        private void cmbDiaDaSemana_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue is checked because the event can fire while CarregarEnum fills the
            // combo, before the value is a weekday.
            if (cmbDiaDaSemana.SelectedValue is EnumDiaDaSemana)
                FiltrarHorarios();
        }

        /// <summary>
        /// Builds a new BindingList holding only the selected weekday's entries. Edits to this list
        /// do not reach config.Horarios; only the object references are shared.
        /// </summary>
        private void FiltrarHorarios()
        {
            List<ClsConfigCatalogoHorario> configCatalogoHorarios = ((ClsConfigCatalogo)bdsConfigCatalogo.Current).Horarios;
            // Each entry's DiaDaSemana is compared with the selected weekday. For example, with
            // Monday selected, entries for Tuesday are left out, and a day with no hours gives an
            // empty grid.
            BindingList<ClsConfigCatalogoHorario> filtrados = new BindingList<ClsConfigCatalogoHorario>(configCatalogoHorarios.Where(h => h.DiaDaSemana.Equals((EnumDiaDaSemana)cmbDiaDaSemana.SelectedValue)).ToList());
            bdsHorarios.DataSource = filtrados;
            // Passing true tells the grid that the list itself changed, not only its values.
            bdsHorarios.ResetBindings(true);
        }

        /// <summary>
        /// The grid's own row removal is always cancelled. The entry is removed from the config's
        /// full list and the grid is then rebuilt.
        /// </summary>
        private void dtgHorarios_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            // The row is kept whether the user answers yes or no; deletion only happens through
            // the config list below.
            e.Cancel = true;
            if (FrmMensagem.ShowMsgSimNao("Deseja excluir o horário selecionado?", "Excluir horário", eMensagemIcon: EnumMensagemIcon.Question))
            {
                List<ClsConfigCatalogoHorario> configCatalogoHorarios = ((ClsConfigCatalogo)bdsConfigCatalogo.Current).Horarios;
                // Removal is by reference, which finds the row's entry because the filtered list
                // holds the same objects as Horarios.
                configCatalogoHorarios.Remove((ClsConfigCatalogoHorario)bdsHorarios.Current);
                FiltrarHorarios();

            }
        }

        private void chkCatalogo_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The current subdomain is read and reassigned when the box is checked, so the
                // bound setter runs again and the address shown on the button refreshes.
                string subdominio = ((ClsConfigCatalogo)bdsConfigCatalogo.Current).CampoSubdominio;
                // The copy button follows the box at once, before any save.
                btnCopiarEnderecoCatalogo.Visible = chkCatalogo.Checked;
                if (chkCatalogo.Checked) ((ClsConfigCatalogo)bdsConfigCatalogo.Current).CampoSubdominio = subdominio;
                // The button text is set from EnderecoSiteCatalogo after the reassignment, so it
                // reflects the current subdomain.
                btnCopiarEnderecoCatalogo.Text = ((ClsConfigCatalogo)bdsConfigCatalogo.Current).EnderecoSiteCatalogo;
            }
            catch (Exception ex)
            {
                // Any exception while reading or assigning the subdomain is shown as a warning,
                // and the rest of the handler is skipped.
                FrmMensagem.ShowMsg(ex.Message, "Atenção");
            }
        }

        /// <summary>
        /// Same steps as the catalogue handler, using the digital menu's button and address.
        /// </summary>
        private void chkMenuDigital_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                string subdominio = ((ClsConfigCatalogo)bdsConfigCatalogo.Current).CampoSubdominio;
                btnCopiarEnderecoMenuDigital.Visible = chkMenuDigital.Checked;
                if (chkMenuDigital.Checked) ((ClsConfigCatalogo)bdsConfigCatalogo.Current).CampoSubdominio = subdominio;
                btnCopiarEnderecoMenuDigital.Text = ((ClsConfigCatalogo)bdsConfigCatalogo.Current).EnderecoSiteMenuDigital;
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção");
            }
        }

        private void btnCopiarEnderecoCatalogo_Click(object sender, EventArgs e)
        {
            string text = ((ClsConfigCatalogo)bdsConfigCatalogo.Current).EnderecoSiteCatalogo;

            // An empty address copies nothing and shows no feedback.
            if (text.IsNullOrWhiteSpace()) return;

            // The click handler is detached so repeated clicks during the 1.3 s feedback cannot
            // append "Copiado" twice. The timer restores the text, icon and handler.
            Clipboard.SetText(text);
            btnCopiarEnderecoCatalogo.Text += "  Copiado";
            btnCopiarEnderecoCatalogo.Image = Resources.ok_16;
            btnCopiarEnderecoCatalogo.Click -= btnCopiarEnderecoCatalogo_Click;

            // A one-shot timer: AutoReset false means Elapsed fires once, 1300 ms after Start.
            System.Timers.Timer timer = new System.Timers.Timer();
            timer.AutoReset = false;
            timer.Interval = 1300;
            timer.Elapsed += (s1, e1) =>
            {
                // System.Timers.Timer raises Elapsed on a thread-pool thread, so the control is
                // updated through Invoke.
                btnCopiarEnderecoCatalogo.Invoke((Action)(() =>
                {
                    // The text is rebuilt from the address, which drops the "  Copiado" suffix
                    // added above.
                    btnCopiarEnderecoCatalogo.Text = ((ClsConfigCatalogo)bdsConfigCatalogo.Current).EnderecoSiteCatalogo;
                    btnCopiarEnderecoCatalogo.Image = Resources.copy_16;
                    btnCopiarEnderecoCatalogo.Click += btnCopiarEnderecoCatalogo_Click;
                }));
            };
            timer.Start();
        }

        /// <summary>
        /// Same steps as the catalogue copy handler, using the digital menu's address and button.
        /// </summary>
        private void btnCopiarEnderecoMenuDigital_Click(object sender, EventArgs e)
        {
            string text = ((ClsConfigCatalogo)bdsConfigCatalogo.Current).EnderecoSiteMenuDigital;

            if (text.IsNullOrWhiteSpace()) return;

            Clipboard.SetText(text);
            btnCopiarEnderecoMenuDigital.Text += "  Copiado";
            btnCopiarEnderecoMenuDigital.Image = Resources.ok_16;
            btnCopiarEnderecoMenuDigital.Click -= btnCopiarEnderecoMenuDigital_Click;

            System.Timers.Timer timer = new System.Timers.Timer();
            timer.AutoReset = false;
            timer.Interval = 1300;
            timer.Elapsed += (s1, e1) =>
            {
                btnCopiarEnderecoMenuDigital.Invoke((Action)(() =>
                {
                    btnCopiarEnderecoMenuDigital.Text = ((ClsConfigCatalogo)bdsConfigCatalogo.Current).EnderecoSiteMenuDigital;
                    btnCopiarEnderecoMenuDigital.Image = Resources.copy_16;
                    btnCopiarEnderecoMenuDigital.Click += btnCopiarEnderecoMenuDigital_Click;
                }));
            };
            timer.Start();
        }

        /// <summary>
        /// Asks first; only on yes is this workstation made the notification receiver.
        /// </summary>
        private void btnAtivarPollingCatalogoMenu_Click(object sender, EventArgs e)
        {
            try
            {
                if (FrmMensagem.ShowMsgSimNao("Deseja tornar esta estação responsável por receber os pedidos do Catálogo Online/Menu Digital?", "Catálogo Online/Menu Digital", eMensagemIcon: EnumMensagemIcon.Question))
                {
                    // The wait cursor is always reset in finally, whether the user said no, the
                    // update failed or it succeeded.
                    Cursor.Current = Cursors.WaitCursor;
                    ClsConfigCatalogo config = (ClsConfigCatalogo)bdsConfigCatalogo.Current;
                    // Makes this workstation the one that receives new-order notifications, then
                    // redraws the button and label for the new state.
                    config.UpdateDispositivoPolling();
                    TratarExibicaoBtnAtivarPolling();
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

        private void chkAvisoSonoro_CheckedChanged(object sender, EventArgs e)
        {
            // The continuous alert only applies when the basic sound alert is on.
            chkAvisoSonoroContinuo.Enabled = chkAvisoSonoro.Checked;
        }

        #region Windows Forms Designer generated code
        /// <summary>
        /// The components container is released only on an explicit dispose, not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and bindings. txtSubdominio and the WhatsApp box use
        /// OnPropertyChanged, so each keystroke or click reaches the config at once; the other
        /// bindings use the default update mode. Grid rows are read-only and adding rows in the
        /// grid is off, so hours change only through the dialogs. The continuous-alert box starts
        /// disabled, and chkAvisoSonoro_CheckedChanged enables it when the basic alert is checked.
        /// Both copy buttons start hidden until the constructor or the check boxes show them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.repositoryItemColorPickEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit();
            this.bdsConfigCatalogo = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.chkCatalogo = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkMenuDigital = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkMostrarTaxaEntrega = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkHabilitarEnvioWhatsApp = new FenvoVex.Componentes.CheckBoxDefault();
            this.groupBoxDefault16 = new FenvoVex.Componentes.GroupBoxDefault();
            this.lblSincronizacao = new FenvoVex.Componentes.LabelDefault();
            this.btnAtivarPollingCatalogoMenu = new FenvoVex.Componentes.ButtonDefault();
            this.groupBoxDefault12 = new FenvoVex.Componentes.GroupBoxDefault();
            this.uscInAltDelHorarios = new FenvoVex.Componentes.UserControlInAltDel();
            this.dtgHorarios = new FenvoVex.Componentes.DataGridViewChange();
            this.horaInicialDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.horaFinalDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsHorarios = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.lblDiaDaSemana = new FenvoVex.Componentes.LabelDefault();
            this.cmbDiaDaSemana = new FenvoVex.Componentes.ComboBoxDefault();
            this.dataGridViewTextBoxColumn3 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumn4 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.cpkCorSecundaria = new DevExpress.XtraEditors.ColorPickEdit();
            this.groupBoxDefault11 = new FenvoVex.Componentes.GroupBoxDefault();
            this.lblSubdominio = new FenvoVex.Componentes.LabelDefault();
            this.txtSubdominio = new FenvoVex.Componentes.TextBoxDefault();
            this.lblCorSecundaria = new FenvoVex.Componentes.LabelDefault();
            this.lblAreasAtendidas = new FenvoVex.Componentes.LabelDefault();
            this.lblCorPrimaria = new FenvoVex.Componentes.LabelDefault();
            this.cpkCorPrimaria = new DevExpress.XtraEditors.ColorPickEdit();
            this.txtAreasAtendidas = new FenvoVex.Componentes.TextBoxDefault();
            this.groupBoxDefault14 = new FenvoVex.Componentes.GroupBoxDefault();
            this.lblRegiaoEntregaInfo = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.cmbOpcaoEntrega = new FenvoVex.Componentes.ComboBoxDefault();
            this.chkBloquearReceberPedidosForaHorario = new FenvoVex.Componentes.CheckBoxDefault();
            this.btnCopiarEnderecoCatalogo = new FenvoVex.Componentes.ButtonDefault();
            this.labelDefault43 = new FenvoVex.Componentes.LabelDefault();
            this.groupBoxDefault15 = new FenvoVex.Componentes.GroupBoxDefault();
            this.btnCopiarEnderecoMenuDigital = new FenvoVex.Componentes.ButtonDefault();
            this.chkHabilitarPedidoMenuDigital = new FenvoVex.Componentes.CheckBoxDefault();
            this.lblHabilitarPedidosMenuDigitalInfo = new FenvoVex.Componentes.LabelDefault();
            this.groupBoxDefault13 = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault55 = new FenvoVex.Componentes.LabelDefault();
            this.chkAvisoSonoroContinuo = new FenvoVex.Componentes.CheckBoxDefault();
            this.labelDefault56 = new FenvoVex.Componentes.LabelDefault();
            this.chkAvisoSonoro = new FenvoVex.Componentes.CheckBoxDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorPickEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigCatalogo)).BeginInit();
            this.groupBoxDefault16.SuspendLayout();
            this.groupBoxDefault12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgHorarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsHorarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cpkCorSecundaria.Properties)).BeginInit();
            this.groupBoxDefault11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cpkCorPrimaria.Properties)).BeginInit();
            this.groupBoxDefault14.SuspendLayout();
            this.groupBoxDefault15.SuspendLayout();
            this.groupBoxDefault13.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 506);
            this.pnlDefault.Size = new System.Drawing.Size(699, 30);
            // 
            // repositoryItemColorPickEdit1
            // 
            this.repositoryItemColorPickEdit1.AutomaticColor = System.Drawing.Color.Black;
            this.repositoryItemColorPickEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemColorPickEdit1.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemColorPickEdit1.Name = "repositoryItemColorPickEdit1";
            // 
            // bdsConfigCatalogo
            // 
            this.bdsConfigCatalogo.DataSource = typeof(JalneRo.Administrativo.Parametrizacoes.ConfigCatalogo.ClsConfigCatalogo);
            this.bdsConfigCatalogo.SupportsSorting_User = true;
            // 
            // chkCatalogo
            // 
            this.chkCatalogo.AutoSize = true;
            this.chkCatalogo.AutoState_User = true;
            this.chkCatalogo.BackColor = System.Drawing.Color.Transparent;
            this.chkCatalogo.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bdsConfigCatalogo, "CatalogoHabilitado", true));
            this.chkCatalogo.EnabledAnteriorBusca = false;
            this.chkCatalogo.Location = new System.Drawing.Point(9, 19);
            this.chkCatalogo.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.chkCatalogo.Name = "chkCatalogo";
            this.chkCatalogo.Size = new System.Drawing.Size(145, 17);
            this.chkCatalogo.TabIndex = 0;
            this.chkCatalogo.Text = "Habilitar Catálogo Online:";
            this.chkCatalogo.UseVisualStyleBackColor = false;
            this.chkCatalogo.CheckedChanged += new System.EventHandler(this.chkCatalogo_CheckedChanged);
            // 
            // chkMenuDigital
            // 
            this.chkMenuDigital.AutoSize = true;
            this.chkMenuDigital.AutoState_User = true;
            this.chkMenuDigital.BackColor = System.Drawing.Color.Transparent;
            this.chkMenuDigital.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bdsConfigCatalogo, "MenuDigitalHabilitado", true));
            this.chkMenuDigital.EnabledAnteriorBusca = false;
            this.chkMenuDigital.Location = new System.Drawing.Point(9, 19);
            this.chkMenuDigital.Name = "chkMenuDigital";
            this.chkMenuDigital.Size = new System.Drawing.Size(129, 17);
            this.chkMenuDigital.TabIndex = 0;
            this.chkMenuDigital.Text = "Habilitar Menu Digital:";
            this.chkMenuDigital.UseVisualStyleBackColor = false;
            this.chkMenuDigital.CheckedChanged += new System.EventHandler(this.chkMenuDigital_CheckedChanged);
            // 
            // chkMostrarTaxaEntrega
            // 
            this.chkMostrarTaxaEntrega.AutoSize = true;
            this.chkMostrarTaxaEntrega.AutoState_User = true;
            this.chkMostrarTaxaEntrega.BackColor = System.Drawing.Color.Transparent;
            this.chkMostrarTaxaEntrega.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bdsConfigCatalogo, "MostrarTaxasDelivery", true));
            this.chkMostrarTaxaEntrega.EnabledAnteriorBusca = false;
            this.chkMostrarTaxaEntrega.Location = new System.Drawing.Point(9, 43);
            this.chkMostrarTaxaEntrega.Name = "chkMostrarTaxaEntrega";
            this.chkMostrarTaxaEntrega.Size = new System.Drawing.Size(141, 17);
            this.chkMostrarTaxaEntrega.TabIndex = 1;
            this.chkMostrarTaxaEntrega.Text = "Habilitar taxa de entrega";
            this.chkMostrarTaxaEntrega.UseVisualStyleBackColor = false;
            // 
            // chkHabilitarEnvioWhatsApp
            // 
            this.chkHabilitarEnvioWhatsApp.AutoSize = true;
            this.chkHabilitarEnvioWhatsApp.AutoState_User = true;
            this.chkHabilitarEnvioWhatsApp.BackColor = System.Drawing.Color.Transparent;
            this.chkHabilitarEnvioWhatsApp.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigCatalogo, "HabilitarEnvioWhatsAppCatalogoOnline", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkHabilitarEnvioWhatsApp.EnabledAnteriorBusca = false;
            this.chkHabilitarEnvioWhatsApp.Location = new System.Drawing.Point(9, 95);
            this.chkHabilitarEnvioWhatsApp.Name = "chkHabilitarEnvioWhatsApp";
            this.chkHabilitarEnvioWhatsApp.Size = new System.Drawing.Size(317, 17);
            this.chkHabilitarEnvioWhatsApp.TabIndex = 2;
            this.chkHabilitarEnvioWhatsApp.Text = "Habilitar envio de pedidos pelo WhatsApp no Catálogo Online";
            this.chkHabilitarEnvioWhatsApp.UseVisualStyleBackColor = false;
            // 
            // groupBoxDefault16
            // 
            this.groupBoxDefault16.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault16.AutoState_User = true;
            this.groupBoxDefault16.Controls.Add(this.lblSincronizacao);
            this.groupBoxDefault16.Controls.Add(this.btnAtivarPollingCatalogoMenu);
            this.groupBoxDefault16.EnabledAnteriorBusca = false;
            this.groupBoxDefault16.Location = new System.Drawing.Point(445, 417);
            this.groupBoxDefault16.Name = "groupBoxDefault16";
            this.groupBoxDefault16.Size = new System.Drawing.Size(248, 83);
            this.groupBoxDefault16.TabIndex = 5;
            this.groupBoxDefault16.TabStop = false;
            this.groupBoxDefault16.Text = "Recebimento de pedidos:";
            // 
            // lblSincronizacao
            // 
            this.lblSincronizacao.AutoState_User = true;
            this.lblSincronizacao.BackColor = System.Drawing.Color.Transparent;
            this.lblSincronizacao.EnabledAnteriorBusca = false;
            this.lblSincronizacao.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblSincronizacao.Location = new System.Drawing.Point(7, 48);
            this.lblSincronizacao.Name = "lblSincronizacao";
            this.lblSincronizacao.Size = new System.Drawing.Size(241, 32);
            this.lblSincronizacao.TabIndex = 14;
            this.lblSincronizacao.Text = "* As notificações de novos pedidos serão recebidas somente nesta estação.";
            // 
            // btnAtivarPollingCatalogoMenu
            // 
            this.btnAtivarPollingCatalogoMenu.AutoState_User = true;
            this.btnAtivarPollingCatalogoMenu.BackColor = System.Drawing.Color.Transparent;
            this.btnAtivarPollingCatalogoMenu.EnabledAnteriorBusca = false;
            this.btnAtivarPollingCatalogoMenu.Location = new System.Drawing.Point(10, 22);
            this.btnAtivarPollingCatalogoMenu.Name = "btnAtivarPollingCatalogoMenu";
            this.btnAtivarPollingCatalogoMenu.Size = new System.Drawing.Size(109, 23);
            this.btnAtivarPollingCatalogoMenu.TabIndex = 0;
            this.btnAtivarPollingCatalogoMenu.Text = "Ativar aqui";
            this.btnAtivarPollingCatalogoMenu.UseVisualStyleBackColor = false;
            this.btnAtivarPollingCatalogoMenu.Click += new System.EventHandler(this.btnAtivarPollingCatalogoMenu_Click);
            // 
            // groupBoxDefault12
            // 
            this.groupBoxDefault12.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault12.AutoState_User = true;
            this.groupBoxDefault12.Controls.Add(this.uscInAltDelHorarios);
            this.groupBoxDefault12.Controls.Add(this.dtgHorarios);
            this.groupBoxDefault12.Controls.Add(this.lblDiaDaSemana);
            this.groupBoxDefault12.Controls.Add(this.cmbDiaDaSemana);
            this.groupBoxDefault12.EnabledAnteriorBusca = false;
            this.groupBoxDefault12.Location = new System.Drawing.Point(445, 12);
            this.groupBoxDefault12.Name = "groupBoxDefault12";
            this.groupBoxDefault12.Size = new System.Drawing.Size(248, 262);
            this.groupBoxDefault12.TabIndex = 3;
            this.groupBoxDefault12.TabStop = false;
            this.groupBoxDefault12.Text = "Horários de atendimento:";
            // 
            // uscInAltDelHorarios
            // 
            this.uscInAltDelHorarios.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uscInAltDelHorarios.AutoState_User = true;
            this.uscInAltDelHorarios.BackColor = System.Drawing.Color.Transparent;
            this.uscInAltDelHorarios.EnabledAnteriorBusca = false;
            this.uscInAltDelHorarios.Location = new System.Drawing.Point(153, 231);
            this.uscInAltDelHorarios.Name = "uscInAltDelHorarios";
            this.uscInAltDelHorarios.Owner_User = this.dtgHorarios;
            this.uscInAltDelHorarios.Size = new System.Drawing.Size(89, 25);
            this.uscInAltDelHorarios.TabIndex = 3;
            this.uscInAltDelHorarios.TabStop = false;
            // 
            // dtgHorarios
            // 
            this.dtgHorarios.AllowUserToAddRows = false;
            this.dtgHorarios.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgHorarios.AllowUserToResizeRows = false;
            this.dtgHorarios.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgHorarios.AutoGenerateColumns = false;
            this.dtgHorarios.AutoState_User = true;
            this.dtgHorarios.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgHorarios.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgHorarios.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgHorarios.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgHorarios.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgHorarios.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgHorarios.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.horaInicialDataGridViewTextBoxColumn,
            this.horaFinalDataGridViewTextBoxColumn});
            this.dtgHorarios.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgHorarios.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgHorarios.DataSource = this.bdsHorarios;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgHorarios.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgHorarios.EnabledAnteriorBusca = false;
            this.dtgHorarios.Location = new System.Drawing.Point(10, 65);
            this.dtgHorarios.Name = "dtgHorarios";
            this.dtgHorarios.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgHorarios.RowHeadersWidth = 25;
            this.dtgHorarios.RowTemplate.DefaultCellStyle.NullValue = null;
            this.dtgHorarios.RowTemplate.ReadOnly = true;
            this.dtgHorarios.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgHorarios.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgHorarios.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgHorarios.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgHorarios.Size = new System.Drawing.Size(227, 160);
            this.dtgHorarios.StandardTab = true;
            this.dtgHorarios.TabIndex = 1;
            this.dtgHorarios.AddNewItem_User += new System.EventHandler(this.dtgHorarios_AddNewItem_User);
            this.dtgHorarios.UpdateItem_User += new System.EventHandler(this.dtgHorarios_UpdateItem_User);
            this.dtgHorarios.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgHorarios_RowRemoving_User);
            // 
            // horaInicialDataGridViewTextBoxColumn
            // 
            this.horaInicialDataGridViewTextBoxColumn.DataPropertyName = "HoraInicial";
            this.horaInicialDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.horaInicialDataGridViewTextBoxColumn.HeaderText = "Hora inicial";
            this.horaInicialDataGridViewTextBoxColumn.Name = "horaInicialDataGridViewTextBoxColumn";
            this.horaInicialDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // horaFinalDataGridViewTextBoxColumn
            // 
            this.horaFinalDataGridViewTextBoxColumn.DataPropertyName = "HoraFinal";
            this.horaFinalDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.horaFinalDataGridViewTextBoxColumn.HeaderText = "Hora final";
            this.horaFinalDataGridViewTextBoxColumn.Name = "horaFinalDataGridViewTextBoxColumn";
            this.horaFinalDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // bdsHorarios
            // 
            this.bdsHorarios.DataSource = typeof(JalneRo.Administrativo.Parametrizacoes.ConfigCatalogo.ClsConfigCatalogoHorario);
            this.bdsHorarios.Filter = "";
            this.bdsHorarios.SupportsSorting_User = true;
            // 
            // lblDiaDaSemana
            // 
            this.lblDiaDaSemana.AutoSize = true;
            this.lblDiaDaSemana.AutoState_User = true;
            this.lblDiaDaSemana.BackColor = System.Drawing.Color.Transparent;
            this.lblDiaDaSemana.EnabledAnteriorBusca = false;
            this.lblDiaDaSemana.Location = new System.Drawing.Point(7, 20);
            this.lblDiaDaSemana.Name = "lblDiaDaSemana";
            this.lblDiaDaSemana.Size = new System.Drawing.Size(81, 13);
            this.lblDiaDaSemana.TabIndex = 2;
            this.lblDiaDaSemana.Text = "Dia da semana:";
            // 
            // cmbDiaDaSemana
            // 
            this.cmbDiaDaSemana.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbDiaDaSemana.AutoState_User = false;
            this.cmbDiaDaSemana.BackColor = System.Drawing.Color.LightYellow;
            this.cmbDiaDaSemana.CampoObrigatorio = true;
            this.cmbDiaDaSemana.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDiaDaSemana.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDiaDaSemana.EnabledAnteriorBusca = false;
            this.cmbDiaDaSemana.FormattingEnabled = true;
            this.cmbDiaDaSemana.Location = new System.Drawing.Point(10, 36);
            this.cmbDiaDaSemana.Name = "cmbDiaDaSemana";
            this.cmbDiaDaSemana.ReadOnly_User = false;
            this.cmbDiaDaSemana.Size = new System.Drawing.Size(227, 21);
            this.cmbDiaDaSemana.TabIndex = 0;
            this.cmbDiaDaSemana.SelectedIndexChanged += new System.EventHandler(this.cmbDiaDaSemana_SelectedIndexChanged);
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "HoraInicial";
            this.dataGridViewTextBoxColumn3.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumn3.HeaderText = "Hora inicial";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "HoraFinal";
            this.dataGridViewTextBoxColumn4.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumn4.HeaderText = "Hora final";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // cpkCorSecundaria
            // 
            this.cpkCorSecundaria.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cpkCorSecundaria.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bdsConfigCatalogo, "CorSecundaria", true));
            this.cpkCorSecundaria.EditValue = System.Drawing.Color.Empty;
            this.cpkCorSecundaria.Location = new System.Drawing.Point(100, 139);
            this.cpkCorSecundaria.Name = "cpkCorSecundaria";
            this.cpkCorSecundaria.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.cpkCorSecundaria.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cpkCorSecundaria.Properties.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cpkCorSecundaria.Size = new System.Drawing.Size(74, 20);
            this.cpkCorSecundaria.TabIndex = 3;
            this.cpkCorSecundaria.EditValueChanged += new System.EventHandler(this.cpkCorSecundaria_EditValueChanged);
            // 
            // groupBoxDefault11
            // 
            this.groupBoxDefault11.AutoState_User = true;
            this.groupBoxDefault11.Controls.Add(this.lblSubdominio);
            this.groupBoxDefault11.Controls.Add(this.txtSubdominio);
            this.groupBoxDefault11.Controls.Add(this.lblCorSecundaria);
            this.groupBoxDefault11.Controls.Add(this.cpkCorSecundaria);
            this.groupBoxDefault11.Controls.Add(this.lblAreasAtendidas);
            this.groupBoxDefault11.Controls.Add(this.lblCorPrimaria);
            this.groupBoxDefault11.Controls.Add(this.cpkCorPrimaria);
            this.groupBoxDefault11.Controls.Add(this.txtAreasAtendidas);
            this.groupBoxDefault11.Cursor = System.Windows.Forms.Cursors.Default;
            this.groupBoxDefault11.EnabledAnteriorBusca = false;
            this.groupBoxDefault11.Location = new System.Drawing.Point(2, 12);
            this.groupBoxDefault11.Name = "groupBoxDefault11";
            this.groupBoxDefault11.Size = new System.Drawing.Size(437, 168);
            this.groupBoxDefault11.TabIndex = 0;
            this.groupBoxDefault11.TabStop = false;
            // 
            // lblSubdominio
            // 
            this.lblSubdominio.AutoSize = true;
            this.lblSubdominio.AutoState_User = true;
            this.lblSubdominio.BackColor = System.Drawing.Color.Transparent;
            this.lblSubdominio.EnabledAnteriorBusca = false;
            this.lblSubdominio.Location = new System.Drawing.Point(8, 16);
            this.lblSubdominio.Name = "lblSubdominio";
            this.lblSubdominio.Size = new System.Drawing.Size(67, 13);
            this.lblSubdominio.TabIndex = 0;
            this.lblSubdominio.Text = "Subdomínio:";
            // 
            // txtSubdominio
            // 
            this.txtSubdominio.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubdominio.AutoState_User = true;
            this.txtSubdominio.BackColor = System.Drawing.SystemColors.Window;
            this.txtSubdominio.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigCatalogo, "CampoSubdominio", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSubdominio.EnabledAnteriorBusca = false;
            this.txtSubdominio.Location = new System.Drawing.Point(11, 34);
            this.txtSubdominio.Name = "txtSubdominio";
            this.txtSubdominio.Size = new System.Drawing.Size(415, 20);
            this.txtSubdominio.TabIndex = 0;
            this.txtSubdominio.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.String;
            this.txtSubdominio.ValorPadrao_User = "0";
            // 
            // lblCorSecundaria
            // 
            this.lblCorSecundaria.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCorSecundaria.AutoSize = true;
            this.lblCorSecundaria.AutoState_User = true;
            this.lblCorSecundaria.BackColor = System.Drawing.Color.Transparent;
            this.lblCorSecundaria.EnabledAnteriorBusca = false;
            this.lblCorSecundaria.Location = new System.Drawing.Point(97, 123);
            this.lblCorSecundaria.Name = "lblCorSecundaria";
            this.lblCorSecundaria.Size = new System.Drawing.Size(81, 13);
            this.lblCorSecundaria.TabIndex = 18;
            this.lblCorSecundaria.Text = "Cor secundária:";
            // 
            // lblAreasAtendidas
            // 
            this.lblAreasAtendidas.AutoSize = true;
            this.lblAreasAtendidas.AutoState_User = true;
            this.lblAreasAtendidas.BackColor = System.Drawing.Color.Transparent;
            this.lblAreasAtendidas.EnabledAnteriorBusca = false;
            this.lblAreasAtendidas.Location = new System.Drawing.Point(8, 57);
            this.lblAreasAtendidas.Name = "lblAreasAtendidas";
            this.lblAreasAtendidas.Size = new System.Drawing.Size(86, 13);
            this.lblAreasAtendidas.TabIndex = 14;
            this.lblAreasAtendidas.Text = "Áreas atendidas:";
            // 
            // lblCorPrimaria
            // 
            this.lblCorPrimaria.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCorPrimaria.AutoSize = true;
            this.lblCorPrimaria.AutoState_User = true;
            this.lblCorPrimaria.BackColor = System.Drawing.Color.Transparent;
            this.lblCorPrimaria.EnabledAnteriorBusca = false;
            this.lblCorPrimaria.Location = new System.Drawing.Point(8, 123);
            this.lblCorPrimaria.Name = "lblCorPrimaria";
            this.lblCorPrimaria.Size = new System.Drawing.Size(65, 13);
            this.lblCorPrimaria.TabIndex = 16;
            this.lblCorPrimaria.Text = "Cor primária:";
            // 
            // cpkCorPrimaria
            // 
            this.cpkCorPrimaria.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cpkCorPrimaria.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bdsConfigCatalogo, "CorPrimaria", true));
            this.cpkCorPrimaria.EditValue = System.Drawing.Color.Empty;
            this.cpkCorPrimaria.Location = new System.Drawing.Point(11, 139);
            this.cpkCorPrimaria.Name = "cpkCorPrimaria";
            this.cpkCorPrimaria.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.cpkCorPrimaria.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cpkCorPrimaria.Properties.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cpkCorPrimaria.Size = new System.Drawing.Size(74, 20);
            this.cpkCorPrimaria.TabIndex = 2;
            this.cpkCorPrimaria.EditValueChanged += new System.EventHandler(this.cpkCorPrimaria_EditValueChanged);
            // 
            // txtAreasAtendidas
            // 
            this.txtAreasAtendidas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAreasAtendidas.AutoState_User = true;
            this.txtAreasAtendidas.BackColor = System.Drawing.SystemColors.Window;
            this.txtAreasAtendidas.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigCatalogo, "AreasAtendidas", true));
            this.txtAreasAtendidas.EnabledAnteriorBusca = false;
            this.txtAreasAtendidas.Location = new System.Drawing.Point(11, 73);
            this.txtAreasAtendidas.Multiline = true;
            this.txtAreasAtendidas.Name = "txtAreasAtendidas";
            this.txtAreasAtendidas.Size = new System.Drawing.Size(415, 42);
            this.txtAreasAtendidas.TabIndex = 1;
            this.txtAreasAtendidas.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.String;
            this.txtAreasAtendidas.ValorPadrao_User = "0";
            // 
            // groupBoxDefault14
            // 
            this.groupBoxDefault14.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxDefault14.AutoState_User = true;
            this.groupBoxDefault14.Controls.Add(this.chkHabilitarEnvioWhatsApp);
            this.groupBoxDefault14.Controls.Add(this.lblRegiaoEntregaInfo);
            this.groupBoxDefault14.Controls.Add(this.labelDefault2);
            this.groupBoxDefault14.Controls.Add(this.cmbOpcaoEntrega);
            this.groupBoxDefault14.Controls.Add(this.chkBloquearReceberPedidosForaHorario);
            this.groupBoxDefault14.Controls.Add(this.chkCatalogo);
            this.groupBoxDefault14.Controls.Add(this.btnCopiarEnderecoCatalogo);
            this.groupBoxDefault14.Controls.Add(this.chkMostrarTaxaEntrega);
            this.groupBoxDefault14.Controls.Add(this.labelDefault43);
            this.groupBoxDefault14.EnabledAnteriorBusca = false;
            this.groupBoxDefault14.Location = new System.Drawing.Point(4, 186);
            this.groupBoxDefault14.Name = "groupBoxDefault14";
            this.groupBoxDefault14.Size = new System.Drawing.Size(435, 225);
            this.groupBoxDefault14.TabIndex = 1;
            this.groupBoxDefault14.TabStop = false;
            this.groupBoxDefault14.Text = "Catálogo online:";
            // 
            // lblRegiaoEntregaInfo
            // 
            this.lblRegiaoEntregaInfo.AutoState_User = true;
            this.lblRegiaoEntregaInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblRegiaoEntregaInfo.EnabledAnteriorBusca = false;
            this.lblRegiaoEntregaInfo.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblRegiaoEntregaInfo.Location = new System.Drawing.Point(6, 60);
            this.lblRegiaoEntregaInfo.Name = "lblRegiaoEntregaInfo";
            this.lblRegiaoEntregaInfo.Size = new System.Drawing.Size(415, 37);
            this.lblRegiaoEntregaInfo.TabIndex = 7;
            this.lblRegiaoEntregaInfo.Text = "* As taxas de entrega são configuradas no módulo \"Taxa Delivery\" e ficarão visíveis" +
    " no Catálogo Online.";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(8, 177);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(101, 13);
            this.labelDefault2.TabIndex = 11;
            this.labelDefault2.Text = "Opções de entrega:";
            // 
            // cmbOpcaoEntrega
            // 
            this.cmbOpcaoEntrega.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbOpcaoEntrega.AutoState_User = false;
            this.cmbOpcaoEntrega.BackColor = System.Drawing.Color.LightYellow;
            this.cmbOpcaoEntrega.CampoObrigatorio = true;
            this.cmbOpcaoEntrega.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigCatalogo, "OpcaoEntrega", true));
            this.cmbOpcaoEntrega.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpcaoEntrega.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpcaoEntrega.EnabledAnteriorBusca = false;
            this.cmbOpcaoEntrega.FormattingEnabled = true;
            this.cmbOpcaoEntrega.Location = new System.Drawing.Point(9, 193);
            this.cmbOpcaoEntrega.Name = "cmbOpcaoEntrega";
            this.cmbOpcaoEntrega.ReadOnly_User = false;
            this.cmbOpcaoEntrega.Size = new System.Drawing.Size(179, 21);
            this.cmbOpcaoEntrega.TabIndex = 10;
            // 
            // chkBloquearReceberPedidosForaHorario
            // 
            this.chkBloquearReceberPedidosForaHorario.AutoSize = true;
            this.chkBloquearReceberPedidosForaHorario.AutoState_User = true;
            this.chkBloquearReceberPedidosForaHorario.BackColor = System.Drawing.Color.Transparent;
            this.chkBloquearReceberPedidosForaHorario.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigCatalogo, "BloquearPedidosForaDoHorario", true));
            this.chkBloquearReceberPedidosForaHorario.EnabledAnteriorBusca = false;
            this.chkBloquearReceberPedidosForaHorario.Location = new System.Drawing.Point(9, 147);
            this.chkBloquearReceberPedidosForaHorario.Name = "chkBloquearReceberPedidosForaHorario";
            this.chkBloquearReceberPedidosForaHorario.Size = new System.Drawing.Size(179, 17);
            this.chkBloquearReceberPedidosForaHorario.TabIndex = 3;
            this.chkBloquearReceberPedidosForaHorario.Text = "Bloquear pedidos fora do horário";
            this.chkBloquearReceberPedidosForaHorario.UseVisualStyleBackColor = false;
            // 
            // btnCopiarEnderecoCatalogo
            // 
            this.btnCopiarEnderecoCatalogo.AutoSize = true;
            this.btnCopiarEnderecoCatalogo.AutoState_User = true;
            this.btnCopiarEnderecoCatalogo.BackColor = System.Drawing.Color.Transparent;
            this.btnCopiarEnderecoCatalogo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCopiarEnderecoCatalogo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigCatalogo, "EnderecoSiteCatalogoDisplay", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.btnCopiarEnderecoCatalogo.EnabledAnteriorBusca = false;
            this.btnCopiarEnderecoCatalogo.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnCopiarEnderecoCatalogo.FlatAppearance.BorderSize = 0;
            this.btnCopiarEnderecoCatalogo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnCopiarEnderecoCatalogo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnCopiarEnderecoCatalogo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCopiarEnderecoCatalogo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btnCopiarEnderecoCatalogo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnCopiarEnderecoCatalogo.Image = global::JalneRo.Properties.Resources.copy_16;
            this.btnCopiarEnderecoCatalogo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCopiarEnderecoCatalogo.Location = new System.Drawing.Point(155, 12);
            this.btnCopiarEnderecoCatalogo.Name = "btnCopiarEnderecoCatalogo";
            this.btnCopiarEnderecoCatalogo.Size = new System.Drawing.Size(266, 27);
            this.btnCopiarEnderecoCatalogo.TabIndex = 3;
            this.btnCopiarEnderecoCatalogo.Text = "https://exemplo.loja.example";
            this.btnCopiarEnderecoCatalogo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCopiarEnderecoCatalogo.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnCopiarEnderecoCatalogo.UseVisualStyleBackColor = false;
            this.btnCopiarEnderecoCatalogo.Visible = false;
            this.btnCopiarEnderecoCatalogo.Click += new System.EventHandler(this.btnCopiarEnderecoCatalogo_Click);
            // 
            // labelDefault43
            // 
            this.labelDefault43.AutoState_User = true;
            this.labelDefault43.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault43.EnabledAnteriorBusca = false;
            this.labelDefault43.ForeColor = System.Drawing.SystemColors.GrayText;
            this.labelDefault43.Location = new System.Drawing.Point(6, 112);
            this.labelDefault43.Name = "labelDefault43";
            this.labelDefault43.Size = new System.Drawing.Size(415, 37);
            this.labelDefault43.TabIndex = 9;
            this.labelDefault43.Text = "* Será solicitado que o cliente envie o pedido pelo WhatsApp. O pedido continuará" +
    " sendo recebido automaticamente.";
            // 
            // groupBoxDefault15
            // 
            this.groupBoxDefault15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxDefault15.AutoState_User = true;
            this.groupBoxDefault15.Controls.Add(this.chkMenuDigital);
            this.groupBoxDefault15.Controls.Add(this.btnCopiarEnderecoMenuDigital);
            this.groupBoxDefault15.Controls.Add(this.chkHabilitarPedidoMenuDigital);
            this.groupBoxDefault15.Controls.Add(this.lblHabilitarPedidosMenuDigitalInfo);
            this.groupBoxDefault15.EnabledAnteriorBusca = false;
            this.groupBoxDefault15.Location = new System.Drawing.Point(4, 417);
            this.groupBoxDefault15.Name = "groupBoxDefault15";
            this.groupBoxDefault15.Size = new System.Drawing.Size(435, 83);
            this.groupBoxDefault15.TabIndex = 2;
            this.groupBoxDefault15.TabStop = false;
            this.groupBoxDefault15.Text = "Menu digital:";
            // 
            // btnCopiarEnderecoMenuDigital
            // 
            this.btnCopiarEnderecoMenuDigital.AutoSize = true;
            this.btnCopiarEnderecoMenuDigital.AutoState_User = true;
            this.btnCopiarEnderecoMenuDigital.BackColor = System.Drawing.Color.Transparent;
            this.btnCopiarEnderecoMenuDigital.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCopiarEnderecoMenuDigital.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigCatalogo, "EnderecoSiteMenuDigitalDisplay", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.btnCopiarEnderecoMenuDigital.EnabledAnteriorBusca = false;
            this.btnCopiarEnderecoMenuDigital.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnCopiarEnderecoMenuDigital.FlatAppearance.BorderSize = 0;
            this.btnCopiarEnderecoMenuDigital.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnCopiarEnderecoMenuDigital.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnCopiarEnderecoMenuDigital.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCopiarEnderecoMenuDigital.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btnCopiarEnderecoMenuDigital.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnCopiarEnderecoMenuDigital.Image = global::JalneRo.Properties.Resources.copy_16;
            this.btnCopiarEnderecoMenuDigital.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCopiarEnderecoMenuDigital.Location = new System.Drawing.Point(144, 12);
            this.btnCopiarEnderecoMenuDigital.Name = "btnCopiarEnderecoMenuDigital";
            this.btnCopiarEnderecoMenuDigital.Size = new System.Drawing.Size(282, 27);
            this.btnCopiarEnderecoMenuDigital.TabIndex = 5;
            this.btnCopiarEnderecoMenuDigital.Text = "https://exemplo.loja.example";
            this.btnCopiarEnderecoMenuDigital.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCopiarEnderecoMenuDigital.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnCopiarEnderecoMenuDigital.UseVisualStyleBackColor = false;
            this.btnCopiarEnderecoMenuDigital.Visible = false;
            this.btnCopiarEnderecoMenuDigital.Click += new System.EventHandler(this.btnCopiarEnderecoMenuDigital_Click);
            // 
            // chkHabilitarPedidoMenuDigital
            // 
            this.chkHabilitarPedidoMenuDigital.AutoSize = true;
            this.chkHabilitarPedidoMenuDigital.AutoState_User = true;
            this.chkHabilitarPedidoMenuDigital.BackColor = System.Drawing.Color.Transparent;
            this.chkHabilitarPedidoMenuDigital.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigCatalogo, "PedidosMenuDigitalHabilitado", true));
            this.chkHabilitarPedidoMenuDigital.EnabledAnteriorBusca = false;
            this.chkHabilitarPedidoMenuDigital.Location = new System.Drawing.Point(9, 42);
            this.chkHabilitarPedidoMenuDigital.Name = "chkHabilitarPedidoMenuDigital";
            this.chkHabilitarPedidoMenuDigital.Size = new System.Drawing.Size(181, 17);
            this.chkHabilitarPedidoMenuDigital.TabIndex = 1;
            this.chkHabilitarPedidoMenuDigital.Text = "Habilitar pedidos no Menu Digital";
            this.chkHabilitarPedidoMenuDigital.UseVisualStyleBackColor = false;
            // 
            // lblHabilitarPedidosMenuDigitalInfo
            // 
            this.lblHabilitarPedidosMenuDigitalInfo.AutoState_User = true;
            this.lblHabilitarPedidosMenuDigitalInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblHabilitarPedidosMenuDigitalInfo.EnabledAnteriorBusca = false;
            this.lblHabilitarPedidosMenuDigitalInfo.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblHabilitarPedidosMenuDigitalInfo.Location = new System.Drawing.Point(6, 61);
            this.lblHabilitarPedidosMenuDigitalInfo.Name = "lblHabilitarPedidosMenuDigitalInfo";
            this.lblHabilitarPedidosMenuDigitalInfo.Size = new System.Drawing.Size(415, 22);
            this.lblHabilitarPedidosMenuDigitalInfo.TabIndex = 13;
            this.lblHabilitarPedidosMenuDigitalInfo.Text = "* O cliente fará pedidos para a mesa ou comanda através do Menu Digital.";
            // 
            // groupBoxDefault13
            // 
            this.groupBoxDefault13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault13.AutoState_User = true;
            this.groupBoxDefault13.Controls.Add(this.labelDefault55);
            this.groupBoxDefault13.Controls.Add(this.chkAvisoSonoroContinuo);
            this.groupBoxDefault13.Controls.Add(this.labelDefault56);
            this.groupBoxDefault13.Controls.Add(this.chkAvisoSonoro);
            this.groupBoxDefault13.EnabledAnteriorBusca = false;
            this.groupBoxDefault13.Location = new System.Drawing.Point(445, 280);
            this.groupBoxDefault13.Name = "groupBoxDefault13";
            this.groupBoxDefault13.Size = new System.Drawing.Size(249, 131);
            this.groupBoxDefault13.TabIndex = 4;
            this.groupBoxDefault13.TabStop = false;
            this.groupBoxDefault13.Text = "Aviso sonoro:";
            // 
            // labelDefault55
            // 
            this.labelDefault55.AutoState_User = true;
            this.labelDefault55.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault55.EnabledAnteriorBusca = false;
            this.labelDefault55.ForeColor = System.Drawing.SystemColors.GrayText;
            this.labelDefault55.Location = new System.Drawing.Point(7, 95);
            this.labelDefault55.Name = "labelDefault55";
            this.labelDefault55.Size = new System.Drawing.Size(250, 34);
            this.labelDefault55.TabIndex = 14;
            this.labelDefault55.Text = "* O aviso sonoro será contínuo até que o pedido do Catálogo Online seja importado" +
    " ou cancelado.\r\n";
            // 
            // chkAvisoSonoroContinuo
            // 
            this.chkAvisoSonoroContinuo.AutoSize = true;
            this.chkAvisoSonoroContinuo.AutoState_User = true;
            this.chkAvisoSonoroContinuo.BackColor = System.Drawing.Color.Transparent;
            this.chkAvisoSonoroContinuo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigCatalogo, "AvisoSonoroContinuo", true));
            this.chkAvisoSonoroContinuo.Enabled = false;
            this.chkAvisoSonoroContinuo.EnabledAnteriorBusca = false;
            this.chkAvisoSonoroContinuo.Location = new System.Drawing.Point(10, 75);
            this.chkAvisoSonoroContinuo.Name = "chkAvisoSonoroContinuo";
            this.chkAvisoSonoroContinuo.Size = new System.Drawing.Size(133, 17);
            this.chkAvisoSonoroContinuo.TabIndex = 1;
            this.chkAvisoSonoroContinuo.Text = "Aviso sonoro contínuo";
            this.chkAvisoSonoroContinuo.UseVisualStyleBackColor = false;
            // 
            // labelDefault56
            // 
            this.labelDefault56.AutoState_User = true;
            this.labelDefault56.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault56.EnabledAnteriorBusca = false;
            this.labelDefault56.ForeColor = System.Drawing.SystemColors.GrayText;
            this.labelDefault56.Location = new System.Drawing.Point(7, 39);
            this.labelDefault56.Name = "labelDefault56";
            this.labelDefault56.Size = new System.Drawing.Size(249, 40);
            this.labelDefault56.TabIndex = 12;
            this.labelDefault56.Text = "* Será emitido um aviso sonoro quando um novo pedido for recebido.";
            // 
            // chkAvisoSonoro
            // 
            this.chkAvisoSonoro.AutoSize = true;
            this.chkAvisoSonoro.AutoState_User = true;
            this.chkAvisoSonoro.BackColor = System.Drawing.Color.Transparent;
            this.chkAvisoSonoro.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigCatalogo, "AvisoSonoro", true));
            this.chkAvisoSonoro.EnabledAnteriorBusca = false;
            this.chkAvisoSonoro.Location = new System.Drawing.Point(10, 19);
            this.chkAvisoSonoro.Name = "chkAvisoSonoro";
            this.chkAvisoSonoro.Size = new System.Drawing.Size(127, 17);
            this.chkAvisoSonoro.TabIndex = 0;
            this.chkAvisoSonoro.Text = "Habilitar aviso sonoro";
            this.chkAvisoSonoro.UseVisualStyleBackColor = false;
            this.chkAvisoSonoro.CheckedChanged += new System.EventHandler(this.chkAvisoSonoro_CheckedChanged);
            // 
            // FrmConfigCatalogo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(699, 536);
            this.Controls.Add(this.groupBoxDefault16);
            this.Controls.Add(this.groupBoxDefault12);
            this.Controls.Add(this.groupBoxDefault11);
            this.Controls.Add(this.groupBoxDefault14);
            this.Controls.Add(this.groupBoxDefault13);
            this.Controls.Add(this.groupBoxDefault15);
            this.FormPrincipal = true;
            this.HelpKeyword_User = "DadosdaEmpresa.html";
            this.MinimumSize = new System.Drawing.Size(715, 575);
            this.Name = "FrmConfigCatalogo";
            this.Text = "Catálogo Online/Menu Digital";
            this.ValidarControls = false;
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault15, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault13, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault14, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault11, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault12, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault16, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorPickEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigCatalogo)).EndInit();
            this.groupBoxDefault16.ResumeLayout(false);
            this.groupBoxDefault12.ResumeLayout(false);
            this.groupBoxDefault12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgHorarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsHorarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cpkCorSecundaria.Properties)).EndInit();
            this.groupBoxDefault11.ResumeLayout(false);
            this.groupBoxDefault11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cpkCorPrimaria.Properties)).EndInit();
            this.groupBoxDefault14.ResumeLayout(false);
            this.groupBoxDefault14.PerformLayout();
            this.groupBoxDefault15.ResumeLayout(false);
            this.groupBoxDefault15.PerformLayout();
            this.groupBoxDefault13.ResumeLayout(false);
            this.groupBoxDefault13.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
#pragma warning restore
}
