/*
 * Runs the activation step of a first-run wizard, where the user registers a license with a CPF or
 * CNPJ and a registration code, restores a database backup, or loads fictitious data. The owning
 * FrmPrimeirosPassos is kept for the life of the control and is called back to continue, to host
 * background work and to finish the wizard. ExecutarPasso activates once and then swaps the
 * activation panel for the confirmation panel. The two radio buttons decide which masked box is
 * shown, and CpfCnpj reads from the selected one.
 */
using JalneRo.Administrativo.Licenca;
using FenvoVex.Mensagem;
using System;
using System.Windows.Forms;
using FenvoVex.ThreadManagement.AndamentoThread;
using JalneRo.Padroes;
using LinkConfig;
using ClsConfig = JalneRo.Padroes.ClsConfig;

namespace JalneRo.PrimeirosPassos.Passos
{
    public partial class uscPassoLicenciamento : FenvoVex.Componentes.UserControlDefault, IPasso
    {
        #region Variaveis particulares

        /// <summary>
        /// Owning wizard form: Enter calls its Continuar, the backup restore uses it as the
        /// progress owner, and restore or fictitious data call its Finalizar.
        /// </summary>
        private FrmPrimeirosPassos _frmPrimeirosPassos;

        #endregion

        #region Construtores

        public uscPassoLicenciamento(FrmPrimeirosPassos frmPrimeirosPassos)
        {
            InitializeComponent();

            _frmPrimeirosPassos = frmPrimeirosPassos;
            // Overrides the designer's TabStop so tabbing skips the backup link.
            lnkRestaurarBackup.TabStop = false;
            // Both masked boxes sit at the same location, so only the one matching the checked
            // radio may be visible; the designer checks CNPJ, so the CPF box starts hidden.
            mskCnpj.Visible = rdbCNPJ.Checked;
            mskCPF.Visible = rdbCPF.Checked;
        }

        #endregion

        #region Propriedades

        public string Titulo => "Ativação";

        public bool DesabilitarContinuar => false;

        public string CpfCnpj
        {
            get
            {
                // With CNPJ selected the unmasked text is returned at any length; with CPF
                // selected it is returned only at 11 digits, so a 9-digit CPF yields null.
                string _cpf_cnpj = null;

                if (rdbCNPJ.Checked)
                    _cpf_cnpj = mskCnpj.TextSemMascara_User;

                if (rdbCPF.Checked && mskCPF.TextSemMascara_User.Length == 11)
                    _cpf_cnpj = mskCPF.TextSemMascara_User;

                return _cpf_cnpj;
            }
        }

        #endregion

        #region Metodos

        public void ExecutarPasso()
        {
            // The code must be non-blank and at least 6 characters; "12345" throws before any
            // activation is tried.
            if (string.IsNullOrWhiteSpace(txtCodRegistro.Text) || txtCodRegistro.Text.Length < 6)
                throw new Exception("Código de registro inválido.");

            // Activation runs only while the activation panel is shown; after success it is
            // hidden, so a later call just rechecks the code. If AtivarCodigoRegistro throws, the
            // panels stay as they were.
            if (pnlAtivacaoLicenca.Visible)
            {
                JalneRo.Administrativo.Licenca.ClsLicenca.AtivarCodigoRegistro(CpfCnpj, txtCodRegistro.Text);
                pnlAtivacaoLicenca.Visible = false;
                pnlLicencaRegistrada.Visible = true;
            }
        }

        #endregion

        #region Eventos
        private void txtCodRegistro_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the code box advances the wizard the same way as its own Continuar.
            if (e.KeyCode == Keys.Return)
                _frmPrimeirosPassos.Continuar();
        }

        private void lnkRestaurarBackup_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Builds a two-option backup menu; the first option's icon depends on
                // ClsConfig.ModoHom.
                var opcoes = new FenvoVex.Componentes.Controles.MenuOpcoes.FrmMenuOpcoes("Backup");

                var img = ClsConfig.ModoHom
                    ? Properties.Resources.Link_Pro_32
                    : Properties.Resources.Link_Paf_32;
                var imgNavi = Properties.Resources.navi_32;

                opcoes.AddOpcao(
                    new FenvoVex.Componentes.Controles.MenuOpcoes.UserControlOpcao
                    (
                    "Sistema Link",
                    img,
                    new Action(() =>
                    {
                        try
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            RestaurarBackupLink();
                            // The menu closes only after a successful restore; on an exception the
                            // message is shown and the menu stays open for another choice.
                            opcoes.Close();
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
                    )
                    ));

                opcoes.AddOpcao(
                    new FenvoVex.Componentes.Controles.MenuOpcoes.UserControlOpcao
                    (
                        "Navi vendas",
                    imgNavi,
                    new Action(() =>
                    {
                        try
                        {
                            Cursor.Current = Cursors.WaitCursor;

                            // The database update runs before the Navi import, and singleton
                            // classes are discarded only after the import succeeds.
                            JalneRo.Padroes.ClsBDPostgreSQL.AtualizarBD();
                            JalneRo.Administrativo.NaviVenda.ClsImportacaoNaviVendas.Importar();
                            ClsStatica.DestructClassesSingleton();

                            opcoes.Close();

                            FrmMensagem.ShowMsg("Restauração realizada com sucesso",
                            "Migração Navi",
                            EnumMensagemButtons.Ok,
                            EnumMensagemIcon.Information);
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
                    )
                    ));

                // Blocks until an option closes the menu or the user dismisses it.
                opcoes.ShowDialog();

                Cursor.Current = Cursors.WaitCursor;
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

        private void RestaurarBackupLink(string pFile = null)
        {
            // Restores with no file chosen by the caller; the connection is rebuilt afterwards
            // whether or not the restore succeeded.
            var sucesso = FrmConfig.RestoreDB(
                ClsConfig.BDServer,
                ClsConfig.BDPort,
                ClsConfig.BDDatabase,
                ClsConfig.BDSuperUsuarioLogin,
                ClsConfig.BDSuperUsuarioPassword,
                pFile,
                true,
                ClsConfig.CaminhoExecutavelCompleto);

            ClsBDPostgreSQL.GetInstancia().RefazerConexao();

            if (sucesso)
            {
                // Runs the database update through the progress helper with the wizard as owner;
                // errors go to pErroOcorrido and completion is always signalled in finally.
                ClsAndamentoThread.GetInstancia().Executar(_frmPrimeirosPassos, (pStatusChanged, pErroOcorrido, pMetodoConcluido, pParams) =>
                {
                    try
                    {
                        pStatusChanged("Atualizando banco de dados");
                        ClsBDPostgreSQL.AtualizarBD(pStatusChanged);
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

                // Reconnects after the update, then finishes the wizard.
                ClsBDPostgreSQL.GetInstancia().RefazerConexao();

                _frmPrimeirosPassos.Finalizar();
            }
            else
            {
                // A failed or cancelled restore throws, which the menu option catches and shows,
                // leaving the menu open.
                throw new Exception("Operação cancelada.");
            }
        }

        /// <summary>
        /// CheckedChanged fires on both checking and unchecking CPF, so this one handler covers
        /// switching in either direction.
        /// </summary>
        private void rdbCPF_CheckedChanged(object sender, EventArgs e)
        {
            mskCnpj.Visible = rdbCNPJ.Checked;
            mskCPF.Visible = rdbCPF.Checked;
        }

        #endregion

        private void lnkTestarComDadosFicticios_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Loads fictitious data and finishes the wizard without any license activation.
            DadosFicticios.ClsDadosFicticios.PrepararDadosFicticios(_frmPrimeirosPassos);

            _frmPrimeirosPassos.Finalizar();
        }
    }
}
