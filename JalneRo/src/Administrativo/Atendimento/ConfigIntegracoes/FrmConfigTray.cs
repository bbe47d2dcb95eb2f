/*
 * Windows Forms screen that edits the Tray integration settings kept on the shared ClsDados
 * instance's TrayConfig: API host and app code, FTP settings for image upload, and the
 * variation-sync flag. The Load handler copies TrayConfig into the controls, and the save override
 * copies the trimmed values back, checks variations and persists them before the base save runs.
 * The test and clear buttons act on the stored TrayConfig, so each refuses to run while the form
 * is not in the Inativo state. The FTP image test and the Tray catalogue wipe run through
 * ClsAndamentoThread with status, error and completion callbacks.
 */
using JalneRo.Padroes;
using JalneRo.Padroes.IntegracaoDelivery;
using JalneRo.Padroes.IntegracaoDelivery.Ifood;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Config;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Mensagem;
using FenvoVex.ThreadManagement.AndamentoThread;
using System;
using System.Windows.Forms;

namespace JalneRo.Administrativo.Atendimento.ConfigIntegracoes
{
    /// <summary>
    /// Opens straight in Alterar mode, and access is tied to the adm_config_tray module passed to
    /// the base form.
    /// </summary>
    public class FrmConfigTray : JalneRo.Padroes.FrmModeloSimple
    {
        private ToolTipDefault ttpConfiguraçõesTray;
        public BindingSourceDefault bdsConfigIfood;
        private GroupBoxDefault gbUploadImagensTray;
        private LabelDefault lblMsgFTP;
        private ButtonDefault btnTestarUploadImagemTray;
        private TextBoxDefault txtUrlPublicaImagens;
        private LabelDefault labelDefault7;
        private TextBoxDefault txtFtpDiretorioImagens;
        private TextBoxDefault txtFtpSenha;
        private TextBoxDefault txtFtpUsuario;
        private LabelDefault labelDefault6;
        private LabelDefault labelDefault5;
        private LabelDefault labelDefault4;
        private LabelDefault labelDefault3;
        private TextBoxDefault txtFtpEndereco;
        private GroupBoxDefault groupBoxDefault1;
        private CheckBoxDefault cbSincronizarVariacoes;
        private ButtonDefault btnLimparCadastrosTray;
        private TextBoxDefault txtTrayURL;
        private TextBoxDefault txtTrayCode;
        private ButtonDefault btnTestarAutenticacaoTray;
        private LabelDefault labelDefault2;
        private LabelDefault labelDefault1;
        /// <summary>
        /// Owns the binding source and tooltip so that Dispose can release them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmConfigTray()
            : base(FenvoVex.FrmModeloSimple.Eoperacao.Alterar, Administrativo.Usuario.EnumModulo.adm_config_tray)
        {
            InitializeComponent();

            // Reads the cloud-link flag through the shared PostgreSQL connection, so this
            // constructor needs that connection to be available.
            var isEnabledCloud = Cloud.Config.ClsCloudConfig.GetInstancia().GetAtivarLinkCloud(ClsBDPostgreSQL.GetInstancia().Conexao);

            // The FTP group stays visible unless the cloud link is both enabled and valid; for
            // example, enabled with an invalid cloud config still shows FTP.
            var mostrarUploadParaTray = !isEnabledCloud || !Cloud.Config.ClsCloudConfig.GetInstancia().IsValid();

            this.gbUploadImagensTray.Visible = mostrarUploadParaTray;
            // 190 equals the designer's MinimumSize height and fits only the API group; 400 leaves
            // room for the upload group below it.
            this.Height = mostrarUploadParaTray ? 400 : 190;

        }

        /// <summary>
        /// Runs when the user saves; every TrayConfig field is overwritten from the controls before
        /// validation or persistence.
        /// </summary>
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Trimming keeps stray spaces pasted around codes, hosts or paths out of the
                // stored values.
                ClsDados.GetInstancia().TrayConfig.AppCode = txtTrayCode.Text.Trim();
                ClsDados.GetInstancia().TrayConfig.ApiHost = txtTrayURL.Text.Trim();

                ClsDados.GetInstancia().TrayConfig.FtpEndereco = txtFtpEndereco.Text.Trim();
                ClsDados.GetInstancia().TrayConfig.FtpUsuario = txtFtpUsuario.Text.Trim();
                ClsDados.GetInstancia().TrayConfig.FtpSenha = txtFtpSenha.Text.Trim();
                ClsDados.GetInstancia().TrayConfig.FtpDiretorioImagens = txtFtpDiretorioImagens.Text.Trim();
                ClsDados.GetInstancia().TrayConfig.UrlPublicaImagens = txtUrlPublicaImagens.Text.Trim();
                ClsDados.GetInstancia().TrayConfig.SincronizarVariacoes = this.cbSincronizarVariacoes.Checked;

                // The variation rule is checked only when the config is valid and sync is ticked.
                // Throwing here skips both Save and the base handler, and the catch shows the
                // message.
                if (ClsDados.GetInstancia().TrayConfig.IsValid())
                {
                    if (ClsDados.GetInstancia().TrayConfig.SincronizarVariacoes)
                    {
                        if (Cadastros.Produto.DescricaoVariacao.ClsDescricao.ExistsVariacoesInvalidasTray())
                            throw new Exception("Existem variações com mais de duas características marcadas para sincronizar com o Tray.\nPara sincronizar as variações, altere para ter no máximo duas,"
                                      + " ou desmarque a opção \"Vendido no integrador\" destas variações.");
                    }
                }

                // Save comes before the base handler, so if persistence throws, the base save flow
                // does not run.
                ClsDados.GetInstancia().TrayConfig.Save();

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

        /// <summary>
        /// Fills the controls from the in-memory TrayConfig; the text boxes are copied back into it
        /// only by the save handler.
        /// </summary>
        private void FrmConfigTray_Load(object sender, EventArgs e)
        {
            try
            {
                txtTrayCode.Text = ClsDados.GetInstancia().TrayConfig.AppCode;
                txtTrayURL.Text = ClsDados.GetInstancia().TrayConfig.ApiHost;

                txtFtpEndereco.Text = ClsDados.GetInstancia().TrayConfig.FtpEndereco;
                txtFtpUsuario.Text = ClsDados.GetInstancia().TrayConfig.FtpUsuario;
                txtFtpSenha.Text = ClsDados.GetInstancia().TrayConfig.FtpSenha;
                txtFtpDiretorioImagens.Text = ClsDados.GetInstancia().TrayConfig.FtpDiretorioImagens;
                txtUrlPublicaImagens.Text = ClsDados.GetInstancia().TrayConfig.UrlPublicaImagens;
                cbSincronizarVariacoes.Checked = ClsDados.GetInstancia().TrayConfig.SincronizarVariacoes;
            }
            catch (Exception ex)
            {
                // After warning the user, the exception is rethrown so it still leaves the Load
                // handler instead of being swallowed.
                FrmMensagem.ShowMsg(ex.Message, "Atenção", pIcone: EnumMensagemIcon.Question);
                throw;
            }
        }

        private void btnTestarAutenticacaoTray_Click(object sender, EventArgs e)
        {
            try
            {
                // The edits in the text boxes reach TrayConfig only on save, so requiring Inativo
                // keeps a test from running against values the user has not saved.
                if (EstadoAtual != Estados.Inativo)
                    throw new Exception("Salve antes de testar");

                if (!ClsDados.GetInstancia().TrayConfig.IsValid())
                    throw new Exception("Configuração inválida");

                Cursor.Current = Cursors.WaitCursor;
                ClsDados.GetInstancia().TrayConfig.TestarAutenticacao();
                FrmMensagem.ShowMsg("Autenticado com sucesso.", "Teste comunicação Tray");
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

        private void btnTestarUploadImagemTray_Click(object sender, EventArgs e)
        {
            try
            {
                if (EstadoAtual != Estados.Inativo)
                    throw new Exception("Salve antes de testar");

                // The upload test checks only UploadImagensIsValid, so it can run even when the
                // API part of the config is incomplete.
                if (!ClsDados.GetInstancia().TrayConfig.UploadImagensIsValid())
                    throw new Exception("Configuração inválida");

                Cursor.Current = Cursors.WaitCursor;

                // The worker delegate reports failures through pErroOcorrido and calls
                // pMetodoConcluido in finally, so completion is signalled on both success and
                // error.
                ClsAndamentoThread.GetInstancia().Executar((EventMetodoThreadStatusChanged pStatusChanged, EventMetodoThreadErroOcorrido pErroOcorrido, EventMetodoThreadConcluido pMetodoConcluido, object[] pParams) =>
                {
                    try
                    {
                        // Progress text from the FTP test is passed straight to the thread's
                        // status callback.
                        ClsDados.GetInstancia().TrayConfig.TestarEnvioImagensFTP(x => pStatusChanged(x));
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

                FrmMensagem.ShowMsg("Teste de upload realizado com sucesso", "Sucesso");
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
        /// The destructive wipe needs a saved, valid config, two yes/no confirmations and the
        /// profile's own authentication before any worker starts.
        /// </summary>
        private void btnLimparCadastrosTray_Click(object sender, EventArgs e)
        {
            try
            {
                if (EstadoAtual != Estados.Inativo)
                    throw new Exception("Salve antes de limpar os cadastros");

                if (!ClsDados.GetInstancia().TrayConfig.IsValid())
                    throw new Exception("Configuração inválida");

                // The first prompt warns that catalogue entries made directly in the Tray portal
                // are deleted too, not only synced ones.
                var mensagem = "Todos os cadastros no site do Tray serão excluídos, inclusive aqueles feitos diretamente pelo portal da loja no Tray, sem utilizar sincronização do Link.\n\nDeseja continuar?";

                if (FrmMensagem.ShowMsgSimNao(mensagem, "Limpar cadastros Tray"))
                {
                    mensagem = "Esta operação não poderá ser desfeita.\n\nDeseja continuar?";

                    if (FrmMensagem.ShowMsgSimNao(mensagem, "Limpar cadastros Tray", pIcone: EnumMensagemIcon.Question))
                    {
                        // If the profile authentication returns false, the method ends silently
                        // with no message and no deletion.
                        if (JalneRo.Padroes.ClsConfig.Usuario.GetPerfil().ExcluirCadastrosTray.AutenticarExcluirCadastrosTray())
                        {
                            Cursor.Current = Cursors.WaitCursor;

                            // Unlike the upload test, this uses the cancellable runner, since a
                            // full catalogue wipe can be long.
                            ClsAndamentoThread.GetInstancia().ExecutarComCancelamento((EventMetodoThreadStatusChanged pStatusChanged, EventMetodoThreadErroOcorrido pErroOcorrido, EventMetodoThreadConcluido pMetodoConcluido, object[] pParams) =>
                            {
                                try
                                {
                                    // The using block disposes the sync worker even when
                                    // LimparCadastrosStart throws, before the error is passed to
                                    // pErroOcorrido.
                                    using (var syncWorker = new Padroes.IntegracaoDelivery.Tray.ClsTraySyncronizationWorker())
                                    {
                                        syncWorker.LimparCadastrosStart(pStatusChanged);
                                    }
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

                            FrmMensagem.ShowMsg("Cadastros no Tray excluídos com sucesso!", "Sucesso");
                        }
                    }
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

        #region Designer
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container-owned components only on an explicit Dispose call, then lets
            // the base form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bdsConfigIfood = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.ttpConfiguraçõesTray = new FenvoVex.Componentes.ToolTipDefault(this.components);
            this.labelDefault7 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.gbUploadImagensTray = new FenvoVex.Componentes.GroupBoxDefault();
            this.lblMsgFTP = new FenvoVex.Componentes.LabelDefault();
            this.btnTestarUploadImagemTray = new FenvoVex.Componentes.ButtonDefault();
            this.txtUrlPublicaImagens = new FenvoVex.Componentes.TextBoxDefault();
            this.txtFtpDiretorioImagens = new FenvoVex.Componentes.TextBoxDefault();
            this.txtFtpSenha = new FenvoVex.Componentes.TextBoxDefault();
            this.txtFtpUsuario = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.txtFtpEndereco = new FenvoVex.Componentes.TextBoxDefault();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.cbSincronizarVariacoes = new FenvoVex.Componentes.CheckBoxDefault();
            this.btnLimparCadastrosTray = new FenvoVex.Componentes.ButtonDefault();
            this.txtTrayURL = new FenvoVex.Componentes.TextBoxDefault();
            this.txtTrayCode = new FenvoVex.Componentes.TextBoxDefault();
            this.btnTestarAutenticacaoTray = new FenvoVex.Componentes.ButtonDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigIfood)).BeginInit();
            this.gbUploadImagensTray.SuspendLayout();
            this.groupBoxDefault1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 331);
            this.pnlDefault.Size = new System.Drawing.Size(511, 30);
            // 
            // bdsConfigIfood
            // 
            this.bdsConfigIfood.AllowNew = false;
            this.bdsConfigIfood.DataSource = typeof(JalneRo.Padroes.IntegracaoDelivery.Ifood.Config.ClsConfigIfood);
            this.bdsConfigIfood.SupportsSorting_User = true;
            // 
            // labelDefault7
            // 
            this.labelDefault7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelDefault7.AutoSize = true;
            this.labelDefault7.AutoState_User = true;
            this.labelDefault7.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault7.EnabledAnteriorBusca = false;
            this.labelDefault7.Location = new System.Drawing.Point(6, 136);
            this.labelDefault7.Name = "labelDefault7";
            this.labelDefault7.Size = new System.Drawing.Size(126, 13);
            this.labelDefault7.TabIndex = 34;
            this.labelDefault7.Text = "URL pública de imagens:";
            this.labelDefault7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ttpConfiguraçõesTray.SetToolTip(this.labelDefault7, "URL pública de onde o Tray buscará as imagens.\r\nExemplo:\r\nhttp://seu_site.com.br" +
        "/fotos_produtos_temp");
            // 
            // labelDefault5
            // 
            this.labelDefault5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(3, 110);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(129, 13);
            this.labelDefault5.TabIndex = 29;
            this.labelDefault5.Text = "Diretório de imagens FTP:";
            this.labelDefault5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ttpConfiguraçõesTray.SetToolTip(this.labelDefault5, "Diretório do FTP onde as imagens serão disponibilizadas para o Tray. \r\nExemplo:\r\n" +
        "/public_html/fotos_produtos_temp");
            // 
            // gbUploadImagensTray
            // 
            this.gbUploadImagensTray.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbUploadImagensTray.AutoState_User = true;
            this.gbUploadImagensTray.Controls.Add(this.lblMsgFTP);
            this.gbUploadImagensTray.Controls.Add(this.btnTestarUploadImagemTray);
            this.gbUploadImagensTray.Controls.Add(this.txtUrlPublicaImagens);
            this.gbUploadImagensTray.Controls.Add(this.labelDefault7);
            this.gbUploadImagensTray.Controls.Add(this.txtFtpDiretorioImagens);
            this.gbUploadImagensTray.Controls.Add(this.txtFtpSenha);
            this.gbUploadImagensTray.Controls.Add(this.txtFtpUsuario);
            this.gbUploadImagensTray.Controls.Add(this.labelDefault6);
            this.gbUploadImagensTray.Controls.Add(this.labelDefault5);
            this.gbUploadImagensTray.Controls.Add(this.labelDefault4);
            this.gbUploadImagensTray.Controls.Add(this.labelDefault3);
            this.gbUploadImagensTray.Controls.Add(this.txtFtpEndereco);
            this.gbUploadImagensTray.EnabledAnteriorBusca = false;
            this.gbUploadImagensTray.Location = new System.Drawing.Point(5, 119);
            this.gbUploadImagensTray.Name = "gbUploadImagensTray";
            this.gbUploadImagensTray.Size = new System.Drawing.Size(501, 206);
            this.gbUploadImagensTray.TabIndex = 19;
            this.gbUploadImagensTray.TabStop = false;
            this.gbUploadImagensTray.Text = "Upload imagens:";
            // 
            // lblMsgFTP
            // 
            this.lblMsgFTP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMsgFTP.AutoState_User = true;
            this.lblMsgFTP.BackColor = System.Drawing.Color.Transparent;
            this.lblMsgFTP.EnabledAnteriorBusca = false;
            this.lblMsgFTP.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblMsgFTP.Location = new System.Drawing.Point(6, 168);
            this.lblMsgFTP.Name = "lblMsgFTP";
            this.lblMsgFTP.Size = new System.Drawing.Size(297, 31);
            this.lblMsgFTP.TabIndex = 48;
            this.lblMsgFTP.Text = "* A partir da ativação do Cloud, o uso de FTP para o Tray não é mais necessário.";
            // 
            // btnTestarUploadImagemTray
            // 
            this.btnTestarUploadImagemTray.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTestarUploadImagemTray.AutoState_User = true;
            this.btnTestarUploadImagemTray.EnabledAnteriorBusca = false;
            this.btnTestarUploadImagemTray.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.btnTestarUploadImagemTray.Location = new System.Drawing.Point(394, 172);
            this.btnTestarUploadImagemTray.Name = "btnTestarUploadImagemTray";
            this.btnTestarUploadImagemTray.Size = new System.Drawing.Size(98, 25);
            this.btnTestarUploadImagemTray.TabIndex = 40;
            this.btnTestarUploadImagemTray.TabStop = false;
            this.btnTestarUploadImagemTray.Text = "Testar";
            this.btnTestarUploadImagemTray.UseMnemonic = false;
            this.btnTestarUploadImagemTray.UseVisualStyleBackColor = true;
            this.btnTestarUploadImagemTray.Click += new System.EventHandler(this.btnTestarUploadImagemTray_Click);
            // 
            // txtUrlPublicaImagens
            // 
            this.txtUrlPublicaImagens.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUrlPublicaImagens.AutoState_User = true;
            this.txtUrlPublicaImagens.BackColor = System.Drawing.SystemColors.Window;
            this.txtUrlPublicaImagens.EnabledAnteriorBusca = false;
            this.txtUrlPublicaImagens.Location = new System.Drawing.Point(138, 133);
            this.txtUrlPublicaImagens.Name = "txtUrlPublicaImagens";
            this.txtUrlPublicaImagens.Size = new System.Drawing.Size(353, 20);
            this.txtUrlPublicaImagens.TabIndex = 4;
            this.txtUrlPublicaImagens.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Caracter;
            this.txtUrlPublicaImagens.ValorPadrao_User = "0";
            // 
            // txtFtpDiretorioImagens
            // 
            this.txtFtpDiretorioImagens.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFtpDiretorioImagens.AutoState_User = true;
            this.txtFtpDiretorioImagens.BackColor = System.Drawing.SystemColors.Window;
            this.txtFtpDiretorioImagens.EnabledAnteriorBusca = false;
            this.txtFtpDiretorioImagens.Location = new System.Drawing.Point(138, 107);
            this.txtFtpDiretorioImagens.Name = "txtFtpDiretorioImagens";
            this.txtFtpDiretorioImagens.Size = new System.Drawing.Size(353, 20);
            this.txtFtpDiretorioImagens.TabIndex = 3;
            this.txtFtpDiretorioImagens.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Caracter;
            this.txtFtpDiretorioImagens.ValorPadrao_User = "0";
            // 
            // txtFtpSenha
            // 
            this.txtFtpSenha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFtpSenha.AutoState_User = true;
            this.txtFtpSenha.BackColor = System.Drawing.SystemColors.Window;
            this.txtFtpSenha.EnabledAnteriorBusca = false;
            this.txtFtpSenha.Location = new System.Drawing.Point(138, 81);
            this.txtFtpSenha.Name = "txtFtpSenha";
            this.txtFtpSenha.PasswordChar = '*';
            this.txtFtpSenha.Size = new System.Drawing.Size(353, 20);
            this.txtFtpSenha.TabIndex = 2;
            this.txtFtpSenha.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Caracter;
            this.txtFtpSenha.ValorPadrao_User = "0";
            // 
            // txtFtpUsuario
            // 
            this.txtFtpUsuario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFtpUsuario.AutoState_User = true;
            this.txtFtpUsuario.BackColor = System.Drawing.SystemColors.Window;
            this.txtFtpUsuario.EnabledAnteriorBusca = false;
            this.txtFtpUsuario.Location = new System.Drawing.Point(138, 55);
            this.txtFtpUsuario.Name = "txtFtpUsuario";
            this.txtFtpUsuario.Size = new System.Drawing.Size(353, 20);
            this.txtFtpUsuario.TabIndex = 1;
            this.txtFtpUsuario.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Caracter;
            this.txtFtpUsuario.ValorPadrao_User = "0";
            // 
            // labelDefault6
            // 
            this.labelDefault6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(68, 84);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(64, 13);
            this.labelDefault6.TabIndex = 30;
            this.labelDefault6.Text = "Senha FTP:";
            this.labelDefault6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDefault4
            // 
            this.labelDefault4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(63, 58);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(69, 13);
            this.labelDefault4.TabIndex = 28;
            this.labelDefault4.Text = "Usuário FTP:";
            this.labelDefault4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDefault3
            // 
            this.labelDefault3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(53, 32);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(79, 13);
            this.labelDefault3.TabIndex = 27;
            this.labelDefault3.Text = "Endereço FTP:";
            this.labelDefault3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtFtpEndereco
            // 
            this.txtFtpEndereco.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFtpEndereco.AutoState_User = true;
            this.txtFtpEndereco.BackColor = System.Drawing.SystemColors.Window;
            this.txtFtpEndereco.EnabledAnteriorBusca = false;
            this.txtFtpEndereco.Location = new System.Drawing.Point(138, 29);
            this.txtFtpEndereco.Name = "txtFtpEndereco";
            this.txtFtpEndereco.Size = new System.Drawing.Size(353, 20);
            this.txtFtpEndereco.TabIndex = 0;
            this.txtFtpEndereco.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Caracter;
            this.txtFtpEndereco.ValorPadrao_User = "0";
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.cbSincronizarVariacoes);
            this.groupBoxDefault1.Controls.Add(this.btnLimparCadastrosTray);
            this.groupBoxDefault1.Controls.Add(this.txtTrayURL);
            this.groupBoxDefault1.Controls.Add(this.txtTrayCode);
            this.groupBoxDefault1.Controls.Add(this.btnTestarAutenticacaoTray);
            this.groupBoxDefault1.Controls.Add(this.labelDefault2);
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(5, 12);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(501, 102);
            this.groupBoxDefault1.TabIndex = 18;
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Text = "API:";
            // 
            // cbSincronizarVariacoes
            // 
            this.cbSincronizarVariacoes.AutoSize = true;
            this.cbSincronizarVariacoes.AutoState_User = true;
            this.cbSincronizarVariacoes.BackColor = System.Drawing.Color.Transparent;
            this.cbSincronizarVariacoes.EnabledAnteriorBusca = false;
            this.cbSincronizarVariacoes.Location = new System.Drawing.Point(61, 71);
            this.cbSincronizarVariacoes.Name = "cbSincronizarVariacoes";
            this.cbSincronizarVariacoes.Size = new System.Drawing.Size(127, 17);
            this.cbSincronizarVariacoes.TabIndex = 11;
            this.cbSincronizarVariacoes.Text = "Sincronizar variações";
            this.cbSincronizarVariacoes.UseVisualStyleBackColor = false;
            // 
            // btnLimparCadastrosTray
            // 
            this.btnLimparCadastrosTray.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLimparCadastrosTray.AutoState_User = true;
            this.btnLimparCadastrosTray.EnabledAnteriorBusca = false;
            this.btnLimparCadastrosTray.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.btnLimparCadastrosTray.Location = new System.Drawing.Point(301, 67);
            this.btnLimparCadastrosTray.Name = "btnLimparCadastrosTray";
            this.btnLimparCadastrosTray.Size = new System.Drawing.Size(87, 25);
            this.btnLimparCadastrosTray.TabIndex = 5;
            this.btnLimparCadastrosTray.TabStop = false;
            this.btnLimparCadastrosTray.Text = "Limpar cadastros";
            this.btnLimparCadastrosTray.UseMnemonic = false;
            this.btnLimparCadastrosTray.UseVisualStyleBackColor = true;
            this.btnLimparCadastrosTray.Click += new System.EventHandler(this.btnLimparCadastrosTray_Click);
            // 
            // txtTrayURL
            // 
            this.txtTrayURL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTrayURL.AutoState_User = true;
            this.txtTrayURL.BackColor = System.Drawing.SystemColors.Window;
            this.txtTrayURL.EnabledAnteriorBusca = false;
            this.txtTrayURL.Location = new System.Drawing.Point(61, 16);
            this.txtTrayURL.Name = "txtTrayURL";
            this.txtTrayURL.Size = new System.Drawing.Size(430, 20);
            this.txtTrayURL.TabIndex = 0;
            this.txtTrayURL.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Caracter;
            this.txtTrayURL.ValorPadrao_User = "0";
            // 
            // txtTrayCode
            // 
            this.txtTrayCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTrayCode.AutoState_User = true;
            this.txtTrayCode.BackColor = System.Drawing.SystemColors.Window;
            this.txtTrayCode.EnabledAnteriorBusca = false;
            this.txtTrayCode.Location = new System.Drawing.Point(61, 42);
            this.txtTrayCode.Name = "txtTrayCode";
            this.txtTrayCode.Size = new System.Drawing.Size(430, 20);
            this.txtTrayCode.TabIndex = 1;
            this.txtTrayCode.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Caracter;
            this.txtTrayCode.ValorPadrao_User = "0";
            // 
            // btnTestarAutenticacaoTray
            // 
            this.btnTestarAutenticacaoTray.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTestarAutenticacaoTray.AutoState_User = true;
            this.btnTestarAutenticacaoTray.EnabledAnteriorBusca = false;
            this.btnTestarAutenticacaoTray.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.btnTestarAutenticacaoTray.Location = new System.Drawing.Point(394, 67);
            this.btnTestarAutenticacaoTray.Name = "btnTestarAutenticacaoTray";
            this.btnTestarAutenticacaoTray.Size = new System.Drawing.Size(98, 25);
            this.btnTestarAutenticacaoTray.TabIndex = 2;
            this.btnTestarAutenticacaoTray.TabStop = false;
            this.btnTestarAutenticacaoTray.Text = "Testar";
            this.btnTestarAutenticacaoTray.UseMnemonic = false;
            this.btnTestarAutenticacaoTray.UseVisualStyleBackColor = true;
            this.btnTestarAutenticacaoTray.Click += new System.EventHandler(this.btnTestarAutenticacaoTray_Click);
            // 
            // labelDefault2
            // 
            this.labelDefault2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(23, 19);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(32, 13);
            this.labelDefault2.TabIndex = 1;
            this.labelDefault2.Text = "URL:";
            this.labelDefault2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDefault1
            // 
            this.labelDefault1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(12, 45);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(43, 13);
            this.labelDefault1.TabIndex = 2;
            this.labelDefault1.Text = "Código:";
            this.labelDefault1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmConfigTray
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(511, 361);
            this.Controls.Add(this.gbUploadImagensTray);
            this.Controls.Add(this.groupBoxDefault1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.FormPrincipal = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(566, 428);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(517, 190);
            this.Name = "FrmConfigTray";
            this.Text = "Configurações Tray";
            this.Load += new System.EventHandler(this.FrmConfigTray_Load);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.gbUploadImagensTray, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigIfood)).EndInit();
            this.gbUploadImagensTray.ResumeLayout(false);
            this.gbUploadImagensTray.PerformLayout();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
