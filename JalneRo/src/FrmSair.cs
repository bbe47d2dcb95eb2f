/*
 * Offers three ways out of the application: quit, restart to switch user, or run a backup. When
 * the state is EmRede, the constructor shows the backup-on-exit checkbox according to the general
 * configuration. It checks that box only when a database query allows an automatic backup.
 * btnSair_Click records the choice and, if the box is checked and the user confirms, deletes
 * today's automatic backups and runs a new one. It then raises the btnInAltClick_user callback and
 * ends the application, while OpcaoEscolhida exposes the last button choice to callers.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using JalneRo.StateManagement;

namespace JalneRo
{
    public partial class FrmSair : JalneRo.Padroes.FrmDefault
    {
        /// <summary>
        /// Starts as Nenhuma and stays so when the form is closed with Escape or without pressing a
        /// button.
        /// </summary>
        public EnumSairOpcao OpcaoEscolhida => this._opcaoEscolhida;
        private EnumSairOpcao _opcaoEscolhida = EnumSairOpcao.Nenhuma;
        private System.Windows.Forms.Form _frmSender;
        /// <summary>
        /// Optional callback raised by btnSair_Click just before the application is ended; when
        /// null it is skipped.
        /// </summary>
        public EventHandler btnInAltClick_user;

        public FrmSair(Form pFrmSender, bool pUsarEstiloPDV)
            : base(false, true)
        {
            this.InitializeComponent();
            this._frmSender = pFrmSender;

            // Only in the EmRede state are the checkbox's visibility and checked state set from
            // configuration; otherwise the designer defaults stand, which are visible and
            // unchecked.
            if (ClsStateManager.GetInstancia().State == EnumState.EmRede)
            {
                try
                {
                    this.chkRealizarBackupAoSair.Visible = Administrativo.Parametrizacoes.ConfigGeral.ClsConfigGeral.GetInstancia().RealizarBackupAoSairSistema;
                    // The && short-circuits, so the database query in
                    // PodeRealizarBackupAutomaticamente runs only when the configuration flag is
                    // on.
                    this.chkRealizarBackupAoSair.Checked = Administrativo.Parametrizacoes.ConfigGeral.ClsConfigGeral.GetInstancia().RealizarBackupAoSairSistema && this.PodeRealizarBackupAutomaticamente();

                    if (!Administrativo.Parametrizacoes.ConfigGeral.ClsConfigGeral.GetInstancia().RealizarBackupAoSairSistema)
                    {
                        // Shrinks the fixed window height from 148 to 141 pixels when the checkbox
                        // is hidden.
                        MinimumSize = new Size(262, 141);
                        MaximumSize = new Size(262, 141);
                    }
                }
                catch (Exception ex)
                {
                    // A failing configuration read or query leaves the box unchecked, so exiting
                    // will not start a backup.
                    this.chkRealizarBackupAoSair.Checked = false;
                    FenvoVex.Mensagem.FrmMensagem.ShowMsg(ex);
                }
            }
        }

        protected override void Ativar()
        {
            if (this.MDIParentDefault_User != null)
                this.MDIParentDefault_User.FormChildActivate(null);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Escape closes the form without recording a choice; the base key handling still runs
            // afterwards.
            if (e.KeyCode == Keys.Escape)
                this.Close();

            base.OnKeyDown(e);
        }

        public void btnSair_Click(object sender, EventArgs e)
        {
            try
            {
                // Recorded first, so the choice stays Sair even if a later step throws.
                this._opcaoEscolhida = EnumSairOpcao.Sair;

                if (this.chkRealizarBackupAoSair.Checked)
                {
                    if (FenvoVex.Mensagem.FrmMensagem.ShowMsg("Deseja realizar o backup?", "Realizar backup",
                        FenvoVex.Mensagem.EnumMensagemButtons.YesNo,
                        FenvoVex.Mensagem.EnumMensagemIcon.Question,
                        FenvoVex.Mensagem.EnumMensagemDefaultButton.First) == FenvoVex.Mensagem.EnumMensagemResult.Yes)
                    {
                        if (System.IO.Directory.Exists(Administrativo.Parametrizacoes.ConfigGeral.ClsConfigGeral.GetInstancia().FolderPadraoBackup))
                        {
                            var ArquivosBackupAutomaticos =
                                from f in new System.IO.DirectoryInfo(Administrativo.Parametrizacoes.ConfigGeral.ClsConfigGeral.GetInstancia().FolderPadraoBackup).GetFiles("*.backup")
                                where f.Name.Contains("auto_")
                                select f;

                            foreach (System.IO.FileInfo arq in ArquivosBackupAutomaticos)
                            {
                                // Only .backup files whose names contain "auto_" and were created
                                // today are deleted; older automatic backups remain.
                                if (arq.CreationTime.Date == DateTime.Now.Date)
                                    System.IO.File.Delete($"{Administrativo.Parametrizacoes.ConfigGeral.ClsConfigGeral.GetInstancia().FolderPadraoBackup}\\{arq.Name}");
                            }
                        }

                        Padroes.ClsStatica.RealizarBackupSistemaLink(true, "Backup em andamento.\nO sistema será encerrado após a conclusão deste processo.", true);
                    }
                }

                Administrativo.Parametrizacoes.ConfigGeral.ClsConfigGeral.TratarAvisoBackup();

                if (this.btnInAltClick_user != null)
                    this.btnInAltClick_user(this, e);

                // Reached whether or not a backup ran; an exception anywhere above shows a message
                // instead and skips both the callback and the shutdown.
                Padroes.ClsStatica.EncerrarAplicacao();
            }
            catch (Exception ex)
            {
                FenvoVex.Mensagem.FrmMensagem.ShowMsg(ex);
            }
        }

        /// <summary>
        /// Returns true when the public schema's base tables total under 500000000 bytes, or when
        /// exactly one distinct client address is connected to the configured database. For
        /// example, 600 MB with two client addresses gives false.
        /// </summary>
        private bool PodeRealizarBackupAutomaticamente()
        {
            Npgsql.NpgsqlCommand comando = new Npgsql.NpgsqlCommand(@"
                        SELECT 
                        (
	                        SELECT SUM(pg_total_relation_size(table_schema||'.'||table_name)) 
	                        FROM information_schema.tables
	                        WHERE table_schema = 'public'
	                        AND table_type = 'BASE TABLE'
                        ) < 500000000
                        OR 
                        (
	                        SELECT COUNT(DISTINCT client_addr) FROM pg_stat_activity WHERE datname = @datname
                        ) = 1;
                    ");
            // A null database name is sent as an empty string.
            comando.Parameters.AddWithValue("@datname", JalneRo.Padroes.ClsConfig.BDDatabase ?? string.Empty);

            // The cast expects a boolean scalar; a null or non-boolean result throws, and the
            // constructor catches it.
            bool podeBackup = (bool)Padroes.ClsBDPostgreSQL.GetInstancia()
                .ExecutaQueryScalar(comando);

            return podeBackup;
        }

        public void btnTrocarUsuario_Click(object sender, EventArgs e)
        {
            // OpcaoEscolhida is not changed here, so it keeps its previous value.
            Padroes.ClsStatica.ReiniciarAplicacao();
        }

        public void btnCopiaSeguranca_Click(object sender, EventArgs e)
        {
            // Set before the attempt, so the choice stays CopiaSeguranca even if the backup
            // throws.
            this._opcaoEscolhida = EnumSairOpcao.CopiaSeguranca;

            try
            {
                Padroes.ClsStatica.RealizarBackupSistemaLink(false, "Aguarde enquanto o backup é realizado", false);
            }
            catch (Exception ex)
            {
                FenvoVex.Mensagem.FrmMensagem.ShowMsg(ex);
            }
        }
    }
}
