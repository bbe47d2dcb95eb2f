/*
 * Edits the digital account settings. The constructor binds a ClsConfigContaDigital and a
 * ClsConfigPix to two binding sources. The designer binds each checkbox to a flag of the first
 * one, with updates on property change. Each CheckedChanged handler runs its checks only when a
 * box is ticked, and unticks the box if a check fails. An OperationCanceledException reverts the
 * box silently, while any other exception is also shown to the user. The Pix checks may turn off
 * manual Pix flags on the Pix config in memory. Nothing is stored until the save button upserts
 * both objects.
 */
using System;
using System.Windows.Forms;
using JalneRo.Administrativo.Atendimento.ConfigCatalogo;
using JalneRo.Administrativo.Licenca;
using JalneRo.Administrativo.Parametrizacoes.ConfigConectaEntregador;
using JalneRo.Administrativo.Parametrizacoes.ConfigPix;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Administrativo.Usuario;
using JalneRo.Properties;
using FenvoVex;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigContaDigital
{
    public partial class FrmConfigContaDigital : JalneRo.Padroes.FrmModeloSimple
    {
        public FrmConfigContaDigital()
            : base(Eoperacao.upsert, EnumModulo.adm_config_conta_digital)
        {
            InitializeComponent();
            // Falls back to a fresh instance so that ConfigContaDigital, cast from Current, has an
            // object to read and write even when nothing is stored yet.
            bdsConfigContaDigital.DataSource = ClsConfigContaDigital.Get() ?? new ClsConfigContaDigital();
            // No fallback here; every later use of ConfigPix goes through null-conditional access,
            // so an absent Pix config just skips those steps.
            bdsConfigPix.DataSource = ClsConfigPix.Get();
            // The lock badge next to the delivery Pix box appears only when the licence lacks
            // Catalogo Online Plus.
            lblCatalogoOnlinePlusBadge.Visible = !ClsLicenca.Get().CatalogoOnlinePlusAutorizado;
        }

        private ClsConfigContaDigital ConfigContaDigital => (ClsConfigContaDigital)bdsConfigContaDigital.Current;
        private ClsConfigPix ConfigPix => (ClsConfigPix)bdsConfigPix.Current;

        #region Parâmetros

        private readonly ClsContaDigitalApi _contaDigitalApi = new ClsContaDigitalApi();

        #endregion

        #region Métodos

        /// <summary>
        /// When the catalogue Pix flag of the digital account and the manual catalogue Pix are both
        /// on, the user must confirm. Cancel throws OperationCanceledException so the caller
        /// unticks silently. OK switches the manual flag off in memory, and only the save persists
        /// it.
        /// </summary>
        private void VerificaPixManualCatalogo()
        {
            if (ConfigContaDigital.CatalogoOnlinePixHabilitado && ConfigPix
                    ?.HabilitadoCatalogo == true)
            {
                bool sim = MessageBox.Show("Ao habilitar o Pix na Conta Digital, o Pix configurado no sistema " +
                                           "sem confirmação automática será desativado no Catálogo Online.",
                               "Atenção!",
                               MessageBoxButtons.OKCancel,
                               MessageBoxIcon.Asterisk)
                           == DialogResult.OK;

                if (!sim)
                    throw new OperationCanceledException();

                ConfigPix.HabilitadoCatalogo = false;
            }
        }

        /// <summary>
        /// Same rule as the catalogue check, applied to the cashier flags of both configs.
        /// </summary>
        private void VerificaPixManualCaixa()
        {
            if (ConfigContaDigital.CaixaPixHabilitado && ConfigPix
                    ?.HabilitadoCaixa == true)
            {
                bool sim = MessageBox.Show("Ao habilitar o Pix na Conta Digital, o Pix configurado no sistema " +
                                           "sem confirmação automática será desativado no Caixa.",
                               "Atenção!",
                               MessageBoxButtons.OKCancel,
                               MessageBoxIcon.Asterisk)
                           == DialogResult.OK;

                if (!sim)
                    throw new OperationCanceledException();

                ConfigPix.HabilitadoCaixa = false;
            }
        }

        /// <summary>
        /// Only a null token starts activation, so a token already present is kept as is. An
        /// incomplete company address stops activation with a message. A blank token from the
        /// dialog counts as a cancel, even though it has already been assigned.
        /// </summary>
        private void VerificaTokenPreenchido()
        {
            if (ConfigContaDigital.Token == null)
            {
                if (ClsDadosEmpresa.GetInstancia().EnderecoIncompleto)
                {
                    throw new Exception(
                        "Para habilitar a confirmação automática de pagamento é necessário preencher o endereço completo nos dados da empresa.");
                }

                ConfigContaDigital.Token = FrmAtivarContaDigital.ShowDialog(_contaDigitalApi);

                if (ConfigContaDigital.Token.IsNullOrWhiteSpace())
                    throw new OperationCanceledException();
            }
        }

        #endregion

        #region Eventos

        private void chkHabilitar_CheckedChanged(object sender, EventArgs e)
        {
            // Unticking needs no validation. When a catch below sets Checked to false, this
            // handler fires again and stops at this line.
            if (!chkHabilitar.Checked) return;

            try
            {
                VerificaTokenPreenchido();
            }
            catch (OperationCanceledException)
            {
                chkHabilitar.Checked = false;
            }
            catch (Exception ex)
            {
                chkHabilitar.Checked = false;
                FrmMensagem.ShowMsg(ex);
            }
        }

        private void chkPixConectaEntregador_CheckedChanged(object sender, EventArgs e)
        {
            // Within the catches below, the box is known to be ticked, so negating Checked always
            // unticks it, and the re-fired event returns early.
            if (!chkPixConectaEntregador.Checked) return;

            try
            {
                // The licence is checked first, so a missing Catalogo Online Plus authorisation
                // reverts the box before the delivery settings are read.
                ClsLicenca.ValidaAutorizacaoCatalogoOnlinePlus();
                var configConectaEntregador = ClsConfigConectaEntregador.GetInstancia();
                if (configConectaEntregador == null || !configConectaEntregador.HabilitadoConectaEntregador)
                    throw new Exception("Habilite o Conecta Entregador para usar esse recurso.");
            }
            catch (OperationCanceledException)
            {
                chkPixConectaEntregador.Checked = !chkPixConectaEntregador.Checked;
            }
            catch (Exception ex)
            {
                chkPixConectaEntregador.Checked = !chkPixConectaEntregador.Checked;
                FrmMensagem.ShowMsg(ex);
            }
        }

        private void chkPixCaixa_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkPixCaixa.Checked) return;

            // The wait cursor covers the licence check and the prompt. The finally block restores
            // it on every path.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Validating the Pix licence first means an unlicensed user never sees the
                // confirmation prompt.
                ClsLicenca.ValidaAutorizacaoPixPdv();
                VerificaPixManualCaixa();
            }
            catch (OperationCanceledException)
            {
                chkPixCaixa.Checked = !chkPixCaixa.Checked;
            }
            catch (Exception ex)
            {
                chkPixCaixa.Checked = !chkPixCaixa.Checked;
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void chkPixCatalogo_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkPixCatalogo.Checked) return;

            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Catalogue payment options need the Online Catalogue itself to be enabled. A null
                // or disabled catalogue config reverts the box with a message.
                var configCatalogo = ClsConfigCatalogo.GetInstancia();
                if (configCatalogo == null || !configCatalogo.CatalogoHabilitado)
                    throw new Exception("Habilite o Catálogo Online para usar esse recurso.");

                VerificaPixManualCatalogo();
            }
            catch (OperationCanceledException)
            {
                chkPixCatalogo.Checked = !chkPixCatalogo.Checked;
            }
            catch (Exception ex)
            {
                chkPixCatalogo.Checked = !chkPixCatalogo.Checked;
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void chkCartaoCatalogo_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkCartaoCatalogo.Checked) return;

            Cursor.Current = Cursors.WaitCursor;
            try
            {
                var configCatalogo = ClsConfigCatalogo.GetInstancia();
                if (configCatalogo == null || !configCatalogo.CatalogoHabilitado)
                    throw new Exception("Habilite o Catálogo Online para usar esse recurso.");

                // The card box also runs the manual-Pix check, but that check prompts only when
                // the catalogue Pix flag of the digital account is on.
                VerificaPixManualCatalogo();
            }
            catch (OperationCanceledException)
            {
                chkCartaoCatalogo.Checked = !chkCartaoCatalogo.Checked;
            }
            catch (Exception ex)
            {
                chkCartaoCatalogo.Checked = !chkCartaoCatalogo.Checked;
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnAcessarContaDigital_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the panel address through the shell. Any failure to build or launch it is
                // shown as a message.
                System.Diagnostics.Process.Start(_contaDigitalApi.ContaDigitalPainelUrl());
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                
                // Order matters. If this upsert throws, the Pix config is not saved and the base
                // save is skipped. If the Pix upsert fails instead, this one is already stored.
                ConfigContaDigital.Upsert();
                ConfigPix?.Upsert();

                base.btnInAlt_Click(sender, e);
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
    }
}
