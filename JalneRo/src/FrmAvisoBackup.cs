/*
 * Dialog that warns how many days have passed since the last backup and offers three links. The
 * first link saves a backup now to a chosen file. The second closes the dialog after a
 * confirmation and changes nothing. The third asks for the same confirmation, then records a new
 * last-backup date and time before closing. Each handler sets the wait cursor, shows any exception
 * as a message, and resets the cursor in finally.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigGeral;
using JalneRo.Padroes;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalneRo
{
    public class FrmAvisoBackup : FrmDefault
    {
        private FenvoVex.Componentes.PanelDefault panelDefault1;
        private FenvoVex.Componentes.LabelDefault lblAviso;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.LinkLabelDefault lnkCopiaSeguranca;
        private FenvoVex.Componentes.PictureBoxDefault pictureBoxDefault1;
        private FenvoVex.Componentes.PictureBoxDefault pictureBoxDefault2;
        private FenvoVex.Componentes.LinkLabelDefault lnkContinuarSemBackup;
        private FenvoVex.Componentes.LinkLabelDefault lnkLembrarDepois;
        private System.ComponentModel.IContainer components = null;

        public FrmAvisoBackup(Int32 pDiasSemBackup) : base(false, true)
        {
            // InitializeComponent must run first, because it sets the label texts with the {0}
            // placeholders that the constructor then fills. For example, pDiasSemBackup = 12 gives
            // "...cerca de 12 dia(s)". A DiasLimiteSemBackup of 0 or less replaces the link text
            // with "Lembrar amanhã".
            InitializeComponent();

            // Adiciona a quantidade de dias sem backup no texto...
            this.lblAviso.Text = String.Format(lblAviso.Text, pDiasSemBackup);

            // Verifica se existe dias limite para sem backup...
            if (ClsConfigGeral.GetInstancia().DiasLimiteSemBackup > 0)
                this.lnkContinuarSemBackup.Text = String.Format(this.lnkContinuarSemBackup.Text, ClsConfigGeral.GetInstancia().DiasLimiteSemBackup);
            else
                this.lnkContinuarSemBackup.Text = "Lembrar amanhã";
        }

        /// <summary>
        /// If the save dialog is cancelled, nothing happens and the warning stays open. If it is
        /// confirmed, the warning closes first, and then the backup runs in this same call.
        /// </summary>
        private void lnkCopiaSeguranca_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Salva o arquivo em uma pasta escolhida...
                SaveFileDialog dlg = new SaveFileDialog();
                // Only the .backup extension is offered in the save dialog.
                dlg.Filter = "Backup (*.backup)|*.backup";
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    this.Close();
                    Cursor.Current = Cursors.WaitCursor;

                    // The success message appears only after this returns without throwing; any
                    // exception is shown instead with the "Atenção" caption.
                    JalneRo.Padroes.ClsBDPostgreSQL.BackupDatabasePrincipal(dlg.FileName, true, "Aguarde enquanto o backup é realizado");

                    System.Windows.Forms.MessageBox.Show("Backup finalizado com sucesso.", "Finalizado", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Confirming only closes the form. The last-backup date is left as it was, and answering
        /// no keeps the dialog open.
        /// </summary>
        private void lnkLembrarDepois_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Confirma se é realmente para continuar...
                if (FenvoVex.Mensagem.FrmMensagem.ShowMsg("O backup serve para recuperar as suas informações caso ocorra algum problema com o banco de dados ou com o servidor.\n\nVocê tem certeza que deseja continuar sem fazer o backup?", this.lnkLembrarDepois.Text, FenvoVex.Mensagem.EnumMensagemButtons.SimNao, FenvoVex.Mensagem.EnumMensagemIcon.Question) == FenvoVex.Mensagem.EnumMensagemResult.Sim)
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                FenvoVex.Mensagem.FrmMensagem.ShowMsg(ex.Message, "Atenção", FenvoVex.Mensagem.EnumMensagemButtons.OK, FenvoVex.Mensagem.EnumMensagemIcon.Warning);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Uses the same confirmation text as the "Lembrar depois" link, but its title comes from
        /// this link's formatted text.
        /// </summary>
        private void lnkContinuarSemBackup_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Confirma se é realmente para continuar e atualiza a data e hora do último backup realizado...
                if (FenvoVex.Mensagem.FrmMensagem.ShowMsg("O backup serve para recuperar as suas informações caso ocorra algum problema com o banco de dados ou com o servidor.\n\nVocê tem certeza que deseja continuar sem fazer o backup?", this.lnkContinuarSemBackup.Text, FenvoVex.Mensagem.EnumMensagemButtons.SimNao, FenvoVex.Mensagem.EnumMensagemIcon.Question) == FenvoVex.Mensagem.EnumMensagemResult.Sim)
                {
                    // Atualiza a data do último backup
                    ClsConfigGeral.AtualizaDataHoraUltimoBackup();

                    // Close comes after the update, so if AtualizaDataHoraUltimoBackup throws, the
                    // error is shown and the dialog stays open.
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                FenvoVex.Mensagem.FrmMensagem.ShowMsg(ex.Message, "Atenção", FenvoVex.Mensagem.EnumMensagemButtons.OK, FenvoVex.Mensagem.EnumMensagemIcon.Warning);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal runs whether or not the components container was disposed.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAvisoBackup));
            this.panelDefault1 = new FenvoVex.Componentes.PanelDefault();
            this.lnkContinuarSemBackup = new FenvoVex.Componentes.LinkLabelDefault();
            this.pictureBoxDefault2 = new FenvoVex.Componentes.PictureBoxDefault();
            this.pictureBoxDefault1 = new FenvoVex.Componentes.PictureBoxDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.lnkCopiaSeguranca = new FenvoVex.Componentes.LinkLabelDefault();
            this.lblAviso = new FenvoVex.Componentes.LabelDefault();
            this.lnkLembrarDepois = new FenvoVex.Componentes.LinkLabelDefault();
            this.panelDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDefault2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDefault1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelDefault1
            // 
            this.panelDefault1.AutoState_User = true;
            this.panelDefault1.BackColor = System.Drawing.Color.DodgerBlue;
            this.panelDefault1.Controls.Add(this.lnkLembrarDepois);
            this.panelDefault1.Controls.Add(this.lnkContinuarSemBackup);
            this.panelDefault1.Controls.Add(this.pictureBoxDefault2);
            this.panelDefault1.Controls.Add(this.pictureBoxDefault1);
            this.panelDefault1.Controls.Add(this.labelDefault2);
            this.panelDefault1.Controls.Add(this.lnkCopiaSeguranca);
            this.panelDefault1.Controls.Add(this.lblAviso);
            this.panelDefault1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDefault1.EnabledAnteriorBusca = false;
            this.panelDefault1.Location = new System.Drawing.Point(0, 0);
            this.panelDefault1.Name = "panelDefault1";
            this.panelDefault1.Size = new System.Drawing.Size(576, 309);
            this.panelDefault1.TabIndex = 0;
            // 
            // lnkContinuarSemBackup
            // 
            this.lnkContinuarSemBackup.ActiveLinkColor = System.Drawing.Color.WhiteSmoke;
            this.lnkContinuarSemBackup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkContinuarSemBackup.AutoState_User = true;
            this.lnkContinuarSemBackup.DesabilitarLinkColorPadrao_User = true;
            this.lnkContinuarSemBackup.DisabledLinkColor = System.Drawing.Color.White;
            this.lnkContinuarSemBackup.EnabledAnteriorBusca = false;
            this.lnkContinuarSemBackup.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkContinuarSemBackup.ForeColor = System.Drawing.Color.White;
            this.lnkContinuarSemBackup.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.lnkContinuarSemBackup.LinkColor = System.Drawing.Color.White;
            this.lnkContinuarSemBackup.Location = new System.Drawing.Point(148, 280);
            this.lnkContinuarSemBackup.Name = "lnkContinuarSemBackup";
            this.lnkContinuarSemBackup.Size = new System.Drawing.Size(376, 14);
            this.lnkContinuarSemBackup.TabIndex = 6;
            this.lnkContinuarSemBackup.TabStop = true;
            this.lnkContinuarSemBackup.Text = "Lembrar em {0} dia(s)";
            this.lnkContinuarSemBackup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lnkContinuarSemBackup.VisitedLinkColor = System.Drawing.Color.White;
            this.lnkContinuarSemBackup.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkContinuarSemBackup_LinkClicked);
            // 
            // pictureBoxDefault2
            // 
            this.pictureBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxDefault2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxDefault2.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureBoxDefault2.EnabledAnteriorBusca = false;
            this.pictureBoxDefault2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDefault2.Image")));
            this.pictureBoxDefault2.ImagemOriginal_User = global::JalneRo.Properties.Resources.Link_Pro_branco_32;
            this.pictureBoxDefault2.Location = new System.Drawing.Point(530, 263);
            this.pictureBoxDefault2.Name = "pictureBoxDefault2";
            this.pictureBoxDefault2.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxDefault2.TabIndex = 5;
            this.pictureBoxDefault2.TabStop = false;
            this.pictureBoxDefault2.TamanhoMaximo_User = new System.Drawing.Size(800, 600);
            // 
            // pictureBoxDefault1
            // 
            this.pictureBoxDefault1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pictureBoxDefault1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxDefault1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureBoxDefault1.EnabledAnteriorBusca = false;
            this.pictureBoxDefault1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDefault1.Image")));
            this.pictureBoxDefault1.ImagemOriginal_User = global::JalneRo.Properties.Resources.backup_warning;
            this.pictureBoxDefault1.Location = new System.Drawing.Point(41, 103);
            this.pictureBoxDefault1.Name = "pictureBoxDefault1";
            this.pictureBoxDefault1.Size = new System.Drawing.Size(64, 64);
            this.pictureBoxDefault1.TabIndex = 4;
            this.pictureBoxDefault1.TabStop = false;
            this.pictureBoxDefault1.TamanhoMaximo_User = new System.Drawing.Size(800, 600);
            // 
            // labelDefault2
            // 
            this.labelDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault2.ForeColor = System.Drawing.Color.White;
            this.labelDefault2.Location = new System.Drawing.Point(144, 176);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(429, 62);
            this.labelDefault2.TabIndex = 3;
            this.labelDefault2.Text = "* Não esqueça de, pelo menos uma vez por semana, salvar seu backup em um local se" +
    "guro, como: Pen Drive, HD Externo, seu e-mail ou outro local de sua preferência." +
    "";
            // 
            // lnkCopiaSeguranca
            // 
            this.lnkCopiaSeguranca.ActiveLinkColor = System.Drawing.Color.WhiteSmoke;
            this.lnkCopiaSeguranca.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkCopiaSeguranca.AutoState_User = true;
            this.lnkCopiaSeguranca.DesabilitarLinkColorPadrao_User = true;
            this.lnkCopiaSeguranca.DisabledLinkColor = System.Drawing.Color.White;
            this.lnkCopiaSeguranca.EnabledAnteriorBusca = false;
            this.lnkCopiaSeguranca.Font = new System.Drawing.Font("Calibri", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkCopiaSeguranca.ForeColor = System.Drawing.Color.White;
            this.lnkCopiaSeguranca.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.lnkCopiaSeguranca.LinkColor = System.Drawing.Color.White;
            this.lnkCopiaSeguranca.Location = new System.Drawing.Point(144, 108);
            this.lnkCopiaSeguranca.Name = "lnkCopiaSeguranca";
            this.lnkCopiaSeguranca.Size = new System.Drawing.Size(420, 30);
            this.lnkCopiaSeguranca.TabIndex = 2;
            this.lnkCopiaSeguranca.TabStop = true;
            this.lnkCopiaSeguranca.Text = "Fazer backup agora";
            this.lnkCopiaSeguranca.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lnkCopiaSeguranca.VisitedLinkColor = System.Drawing.Color.White;
            this.lnkCopiaSeguranca.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCopiaSeguranca_LinkClicked);
            // 
            // lblAviso
            // 
            this.lblAviso.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAviso.AutoState_User = true;
            this.lblAviso.BackColor = System.Drawing.Color.Transparent;
            this.lblAviso.EnabledAnteriorBusca = false;
            this.lblAviso.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAviso.ForeColor = System.Drawing.Color.White;
            this.lblAviso.Location = new System.Drawing.Point(144, 28);
            this.lblAviso.Name = "lblAviso";
            this.lblAviso.Size = new System.Drawing.Size(429, 50);
            this.lblAviso.TabIndex = 1;
            this.lblAviso.Text = "Seus dados podem estar em risco!\r\nO último backup foi realizada a cerca de {0} di" +
    "a(s).";
            this.lblAviso.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lnkLembrarDepois
            // 
            this.lnkLembrarDepois.ActiveLinkColor = System.Drawing.Color.WhiteSmoke;
            this.lnkLembrarDepois.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkLembrarDepois.AutoState_User = true;
            this.lnkLembrarDepois.DesabilitarLinkColorPadrao_User = true;
            this.lnkLembrarDepois.DisabledLinkColor = System.Drawing.Color.White;
            this.lnkLembrarDepois.EnabledAnteriorBusca = false;
            this.lnkLembrarDepois.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkLembrarDepois.ForeColor = System.Drawing.Color.White;
            this.lnkLembrarDepois.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.lnkLembrarDepois.LinkColor = System.Drawing.Color.White;
            this.lnkLembrarDepois.Location = new System.Drawing.Point(148, 261);
            this.lnkLembrarDepois.Name = "lnkLembrarDepois";
            this.lnkLembrarDepois.Size = new System.Drawing.Size(376, 14);
            this.lnkLembrarDepois.TabIndex = 6;
            this.lnkLembrarDepois.TabStop = true;
            this.lnkLembrarDepois.Text = "Lembrar depois";
            this.lnkLembrarDepois.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lnkLembrarDepois.VisitedLinkColor = System.Drawing.Color.White;
            this.lnkLembrarDepois.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLembrarDepois_LinkClicked);
            // 
            // FrmAvisoBackup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.ClientSize = new System.Drawing.Size(576, 309);
            this.ControlBox = false;
            this.Controls.Add(this.panelDefault1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(592, 348);
            this.Name = "FrmAvisoBackup";
            this.Text = "Atenção";
            this.panelDefault1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDefault2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDefault1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
