/*
 * Lets the user edit the e-mail templates for NF-e and NFC-e (a subject line and an HTML body for
 * each), an automatic-send flag and a folder for saved files, all held on the shared
 * ClsConfigEmail instance. The constructor first pushes the caller's folder and callback onto that
 * instance, then loads every control from it. Link labels insert placeholder tokens such as
 * {nro_nota} into whichever box on the same tab, subject or body, last took focus; two flags track
 * this. Edits are reported through ComponentesValueChanged_User, which passes on only the six
 * editable controls. Saving writes all six values back through Update before the base handler
 * runs.
 */
using System;
using System.Windows.Forms;
using FenvoVex.Componentes;

namespace GarriLor.Administrativo.Parametrizacoes.ConfigEmail
{
    public class FrmConfigEmail : FenvoVex.FrmModeloSimple
    {
        /// <summary>
        /// True once the NF-e subject box has been entered, and false again after the NF-e body is
        /// clicked or entered. It starts false, so tokens go to the body until the subject box gets
        /// focus.
        /// </summary>
        private bool _assuntoOuMensagem;
        /// <summary>
        /// NFC-e counterpart of _assuntoOuMensagem. It is set true by the NFC-e subject box and
        /// reset by the NFC-e body's Click and Enter handlers.
        /// </summary>
        private bool _assuntoOuMensagemNFCe;
        private Microsoft.ConsultingServices.HtmlEditor.HtmlEditorControl hecTextoEmail;
        private FenvoVex.Componentes.GroupBoxDefault grbInserirItens;
        private FenvoVex.Componentes.LinkLabelDefault lnkInserirProtocolo;
        private FenvoVex.Componentes.LinkLabelDefault lnkInserirChaveAcesso;
        private FenvoVex.Componentes.LinkLabelDefault lnkInserirCnpjCpfDestinatario;
        private FenvoVex.Componentes.LinkLabelDefault lnkInserirRazaoSocialEmitente;
        private FenvoVex.Componentes.LinkLabelDefault lnkInserirRazaoSocialDestinatario;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.TextBoxDefault txtAssunto;
        private FenvoVex.Componentes.LinkLabelDefault lnkInserirNumero;
        private TabControlDefault tabDefault;
        private TabPageDefault tabPage1;
        private TabPageDefault tabPage2;
        private GroupBoxDefault groupBoxDefault2;
        private TextBoxDefault txtAssuntoNFCe;
        private GroupBoxDefault groupBoxDefault3;
        private LinkLabelDefault lnkInserirNumeroNFCe;
        private LinkLabelDefault lnkInserirProtocoloNFCe;
        private LinkLabelDefault lnkInserirChaveAcessoNFCe;
        private LinkLabelDefault lnkInserirCnpjCpfDestinatarioNFCe;
        private LinkLabelDefault lnkInserirRazaoSocialEmitenteNFCe;
        private LinkLabelDefault lnkInserirRazaoSocialDestinatarioNFCe;
        private Microsoft.ConsultingServices.HtmlEditor.HtmlEditorControl hecTextoEmailNFCe;
        private LinkLabelDefault lnkURLConsulta;
        private GroupBoxDefault groupBoxDefault4;
        private CheckBoxDefault chkEnviarAutomaticamente;
        private LabelDefault labelDefault1;
        private FenvoVex.Componentes.ButtonDefault btnLocalArquivos;
        private TextBoxDefault txtLocalArquivos;
        private FolderBrowserDialog folderBrowserDialog;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because every control field is null until it creates
        /// them. The base form is opened in Eoperacao.Alterar mode.
        /// </summary>
        public FrmConfigEmail(string pLocalArquivos, EventHandler pUpdateLocalArquivos) : base(Eoperacao.Alterar)
        {
            InitializeComponent();

            // These two values are stored before the reads below, so the folder shown at the end
            // is the value passed in here, read back through LocalArquivos. This relies on
            // GetInstancia returning the same object on each call.
            ClsConfigEmail.GetInstancia().LocalArquivos = pLocalArquivos;
            ClsConfigEmail.GetInstancia().UpdateLocalArquivos = pUpdateLocalArquivos;

            hecTextoEmail.InnerHtml = ClsConfigEmail.GetInstancia().EmailMsg;
            txtAssunto.Text = ClsConfigEmail.GetInstancia().EmailAssunto;
            hecTextoEmailNFCe.InnerHtml = ClsConfigEmail.GetInstancia().EmailMsgNFCe;
            txtAssuntoNFCe.Text = ClsConfigEmail.GetInstancia().EmailAssuntoNFCe;

            // The change handlers are already wired at this point. Assigning a value that differs
            // from the control's current one raises CheckedChanged or TextChanged, and that
            // reaches ComponentesValueChanged_User during loading.
            chkEnviarAutomaticamente.Checked = ClsConfigEmail.GetInstancia().EnviarAutomaticamente;
            txtLocalArquivos.Text = ClsConfigEmail.GetInstancia().LocalArquivos;
        }

        #region Metodos
        /// <summary>
        /// Update takes the values in a fixed order: NF-e body HTML, NF-e subject, NFC-e body HTML,
        /// NFC-e subject, auto-send flag, then folder. The base handler runs afterwards and
        /// receives the NF-e body HTML as its sender argument.
        /// </summary>
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            ClsConfigEmail.GetInstancia().Update(hecTextoEmail.InnerHtml, txtAssunto.Text, hecTextoEmailNFCe.InnerHtml, txtAssuntoNFCe.Text, chkEnviarAutomaticamente.Checked, txtLocalArquivos.Text);

            base.btnInAlt_Click(hecTextoEmail.InnerHtml, e);
        }

        /// <summary>
        /// Forwards to the base only when the sender is one of the two subject boxes, the two HTML
        /// editors, the checkbox or the folder box, compared by reference. Any other sender is
        /// ignored.
        /// </summary>
        protected override void ComponentesValueChanged_User(object sender, EventArgs e)
        {
            if (sender == txtAssunto | sender == hecTextoEmail | sender == txtAssuntoNFCe | sender == hecTextoEmailNFCe | sender == chkEnviarAutomaticamente || sender == txtLocalArquivos)
            {
                base.ComponentesValueChanged_User(sender, e);
            }
        }
        #endregion

        #region Eventos
        /// <summary>
        /// All token links share this pattern. When the subject box was focused last, the token is
        /// appended after the current selection, because the assignment is SelectedText plus the
        /// token. For example, with "123" selected in "Nota 123", the result is "Nota
        /// 123{razao_social_destinatario}"; with nothing selected, the token lands at the caret.
        /// Otherwise the token replaces the body's selection. The NF-e editor is then reported as
        /// changed, whichever box received the token.
        /// </summary>
        private void lnkInserirRazaoSocialDestinatario_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (_assuntoOuMensagem)
            {
                txtAssunto.SelectedText += "{razao_social_destinatario}";
            }
            else
            {
                hecTextoEmail.SelectedText = "{razao_social_destinatario}";
            }

            ComponentesValueChanged_User(hecTextoEmail, e);

            Cursor.Current = Cursors.Default;
        }

        private void lnkInserirRazaoSocialEmitente_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (_assuntoOuMensagem)
            {
                txtAssunto.SelectedText += "{razao_social_emitente}";
            }
            else
            {
                hecTextoEmail.SelectedText = "{razao_social_emitente}";
            }

            ComponentesValueChanged_User(hecTextoEmail, e);

            Cursor.Current = Cursors.Default;
        }

        private void lnkInserirCnpjCpfDestinatario_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (_assuntoOuMensagem)
            {
                txtAssunto.SelectedText += "{cpf_cnpj_destinatario}";
            }
            else
            {
                hecTextoEmail.SelectedText = "{cpf_cnpj_destinatario}";
            }

            ComponentesValueChanged_User(hecTextoEmail, e);

            Cursor.Current = Cursors.Default;
        }

        private void lnkInserirChaveAcesso_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (_assuntoOuMensagem)
            {
                txtAssunto.SelectedText += "{chave_acesso}";
            }
            else
            {
                hecTextoEmail.SelectedText = "{chave_acesso}";
            }

            ComponentesValueChanged_User(hecTextoEmail, e);

            Cursor.Current = Cursors.Default;
        }

        private void lnkInserirProtocolo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (_assuntoOuMensagem)
            {
                txtAssunto.SelectedText += "{protocolo}";
            }
            else
            {
                hecTextoEmail.SelectedText = "{protocolo}";
            }

            ComponentesValueChanged_User(hecTextoEmail, e);

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// This is the only place that sets the NF-e flag true.
        /// </summary>
        private void txtAssunto_Enter(object sender, EventArgs e) => _assuntoOuMensagem = true;

        /// <summary>
        /// Wired to both the Click and the Enter events of the NF-e editor. A mouse click inside an
        /// editor that already has focus therefore also switches token insertion back to the body.
        /// </summary>
        private void hecTextoEmail_Enter(object sender, EventArgs e)
        {
            _assuntoOuMensagem = false;

            ComponentesValueChanged_User(hecTextoEmail, e);
        }

        private void lnkInserirNumero_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (_assuntoOuMensagem)
            {
                txtAssunto.SelectedText += "{nro_nota}";
            }
            else
            {
                hecTextoEmail.SelectedText = "{nro_nota}";
            }

            ComponentesValueChanged_User(hecTextoEmail, e);

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Each keystroke or paste in the NF-e subject is reported as a user change.
        /// </summary>
        private void txtAssunto_TextChanged(object sender, EventArgs e) => ComponentesValueChanged_User(txtAssunto, e);

        /// <summary>
        /// Navigation and key presses inside the editor are reported as changes, so edits made in
        /// the HTML body reach the base form.
        /// </summary>
        private void hecTextoEmail_HtmlNavigation(object sender, Microsoft.ConsultingServices.HtmlEditor.HtmlNavigationEventArgs e) => ComponentesValueChanged_User(hecTextoEmail, e);

        private void hecTextoEmail_KeyDown(object sender, KeyEventArgs e) => ComponentesValueChanged_User(hecTextoEmail, e);

        /// <summary>
        /// This is the only place that sets the NFC-e flag true.
        /// </summary>
        private void txtAssuntoNFCe_Enter(object sender, EventArgs e) => _assuntoOuMensagemNFCe = true;

        private void txtAssuntoNFCe_TextChanged(object sender, EventArgs e) => ComponentesValueChanged_User(txtAssuntoNFCe, e);

        /// <summary>
        /// Same body as hecTextoEmailNFCe_Enter, kept as a separate handler for the Click event.
        /// </summary>
        private void hecTextoEmailNFCe_Click(object sender, EventArgs e)
        {
            _assuntoOuMensagemNFCe = false;

            ComponentesValueChanged_User(hecTextoEmailNFCe, e);
        }

        private void hecTextoEmailNFCe_Enter(object sender, EventArgs e)
        {
            _assuntoOuMensagemNFCe = false;

            ComponentesValueChanged_User(hecTextoEmailNFCe, e);
        }

        private void hecTextoEmailNFCe_HtmlNavigation(object sender, Microsoft.ConsultingServices.HtmlEditor.HtmlNavigationEventArgs e) => ComponentesValueChanged_User(hecTextoEmailNFCe, e);

        private void hecTextoEmailNFCe_KeyDown(object sender, KeyEventArgs e) => ComponentesValueChanged_User(hecTextoEmailNFCe, e);

        /// <summary>
        /// Same pattern as the NF-e links, but it targets the NFC-e subject box and editor and uses
        /// the NFC-e flag.
        /// </summary>
        private void lnkInserirRazaoSocialDestinatarioNFCe_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (_assuntoOuMensagemNFCe)
            {
                txtAssuntoNFCe.SelectedText += "{razao_social_destinatario}";
            }
            else
            {
                hecTextoEmailNFCe.SelectedText = "{razao_social_destinatario}";
            }

            ComponentesValueChanged_User(hecTextoEmailNFCe, e);

            Cursor.Current = Cursors.Default;
        }

        private void lnkInserirRazaoSocialEmitenteNFCe_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (_assuntoOuMensagemNFCe)
            {
                txtAssuntoNFCe.SelectedText += "{razao_social_emitente}";
            }
            else
            {
                hecTextoEmailNFCe.SelectedText = "{razao_social_emitente}";
            }

            ComponentesValueChanged_User(hecTextoEmailNFCe, e);

            Cursor.Current = Cursors.Default;
        }

        private void lnkInserirCnpjCpfDestinatarioNFCe_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (_assuntoOuMensagemNFCe)
            {
                txtAssuntoNFCe.SelectedText += "{cpf_cnpj_destinatario}";
            }
            else
            {
                hecTextoEmailNFCe.SelectedText = "{cpf_cnpj_destinatario}";
            }

            ComponentesValueChanged_User(hecTextoEmailNFCe, e);

            Cursor.Current = Cursors.Default;
        }

        private void lnkInserirChaveAcessoNFCe_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (_assuntoOuMensagemNFCe)
            {
                txtAssuntoNFCe.SelectedText += "{chave_acesso}";
            }
            else
            {
                hecTextoEmailNFCe.SelectedText = "{chave_acesso}";
            }

            ComponentesValueChanged_User(hecTextoEmailNFCe, e);

            Cursor.Current = Cursors.Default;
        }

        private void lnkInserirProtocoloNFCe_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (_assuntoOuMensagemNFCe)
            {
                txtAssuntoNFCe.SelectedText += "{protocolo}";
            }
            else
            {
                hecTextoEmailNFCe.SelectedText = "{protocolo}";
            }

            ComponentesValueChanged_User(hecTextoEmailNFCe, e);

            Cursor.Current = Cursors.Default;
        }

        private void lnkInserirNumeroNFCe_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (_assuntoOuMensagemNFCe)
            {
                txtAssuntoNFCe.SelectedText += "{nro_nota}";
            }
            else
            {
                hecTextoEmailNFCe.SelectedText = "{nro_nota}";
            }

            ComponentesValueChanged_User(hecTextoEmailNFCe, e);

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Only the NFC-e tab offers the {url_consulta} token. It follows the same subject-or-body
        /// rule as the other NFC-e links.
        /// </summary>
        private void lnkURLConsulta_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (_assuntoOuMensagemNFCe)
            {
                txtAssuntoNFCe.SelectedText += "{url_consulta}";
            }
            else
            {
                hecTextoEmailNFCe.SelectedText = "{url_consulta}";
            }

            ComponentesValueChanged_User(hecTextoEmailNFCe, e);

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The folder box is disabled and read-only in the designer, so this dialog is the only way
        /// to change it in the UI. Cancel, or any result other than OK or Yes, leaves the text
        /// unchanged. Assigning the text raises TextChanged, which reports the change.
        /// </summary>
        private void btnLocalArquivos_Click(object sender, EventArgs e)
        {
            var vResult = folderBrowserDialog.ShowDialog();

            if ((vResult == DialogResult.OK | vResult == DialogResult.Yes) && folderBrowserDialog.SelectedPath != null)
            {
                txtLocalArquivos.Text = folderBrowserDialog.SelectedPath;
            }
        }

        /// <summary>
        /// Reports the change using txtAssunto as the sender. That control passes the filter in
        /// ComponentesValueChanged_User, so the base form still sees an edit.
        /// </summary>
        private void chkEnviarAutomaticamente_CheckedChanged(object sender, EventArgs e) => ComponentesValueChanged_User(txtAssunto, e);

        private void txtLocalArquivos_TextChanged(object sender, EventArgs e) => ComponentesValueChanged_User(txtAssunto, e);
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Releases the designer container, if one was created, before the base form disposes the
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds two tabs, NF-e and NFC-e, each holding a subject box, an HTML editor and a group
        /// of token links. Below the tabs sits a group with the auto-send checkbox and the folder
        /// picker. It also wires every handler used above. Each SetChildIndex(…, 0) call moves that
        /// control to the front, so the last one called, groupBoxDefault4, ends up frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            hecTextoEmail = new Microsoft.ConsultingServices.HtmlEditor.HtmlEditorControl();
            grbInserirItens = new FenvoVex.Componentes.GroupBoxDefault();
            lnkInserirNumero = new FenvoVex.Componentes.LinkLabelDefault();
            lnkInserirProtocolo = new FenvoVex.Componentes.LinkLabelDefault();
            lnkInserirChaveAcesso = new FenvoVex.Componentes.LinkLabelDefault();
            lnkInserirCnpjCpfDestinatario = new FenvoVex.Componentes.LinkLabelDefault();
            lnkInserirRazaoSocialEmitente = new FenvoVex.Componentes.LinkLabelDefault();
            lnkInserirRazaoSocialDestinatario = new FenvoVex.Componentes.LinkLabelDefault();
            groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            txtAssunto = new FenvoVex.Componentes.TextBoxDefault();
            tabDefault = new FenvoVex.Componentes.TabControlDefault();
            tabPage1 = new FenvoVex.Componentes.TabPageDefault();
            tabPage2 = new FenvoVex.Componentes.TabPageDefault();
            groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            txtAssuntoNFCe = new FenvoVex.Componentes.TextBoxDefault();
            groupBoxDefault3 = new FenvoVex.Componentes.GroupBoxDefault();
            lnkURLConsulta = new FenvoVex.Componentes.LinkLabelDefault();
            lnkInserirNumeroNFCe = new FenvoVex.Componentes.LinkLabelDefault();
            lnkInserirProtocoloNFCe = new FenvoVex.Componentes.LinkLabelDefault();
            lnkInserirChaveAcessoNFCe = new FenvoVex.Componentes.LinkLabelDefault();
            lnkInserirCnpjCpfDestinatarioNFCe = new FenvoVex.Componentes.LinkLabelDefault();
            lnkInserirRazaoSocialEmitenteNFCe = new FenvoVex.Componentes.LinkLabelDefault();
            lnkInserirRazaoSocialDestinatarioNFCe = new FenvoVex.Componentes.LinkLabelDefault();
            hecTextoEmailNFCe = new Microsoft.ConsultingServices.HtmlEditor.HtmlEditorControl();
            groupBoxDefault4 = new FenvoVex.Componentes.GroupBoxDefault();
            labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            btnLocalArquivos = new FenvoVex.Componentes.ButtonDefault();
            txtLocalArquivos = new FenvoVex.Componentes.TextBoxDefault();
            chkEnviarAutomaticamente = new FenvoVex.Componentes.CheckBoxDefault();
            folderBrowserDialog = new FolderBrowserDialog();
            grbInserirItens.SuspendLayout();
            groupBoxDefault1.SuspendLayout();
            tabDefault.SuspendLayout();
            tabPage1.SuspendLayout();
            tabPage2.SuspendLayout();
            groupBoxDefault2.SuspendLayout();
            groupBoxDefault3.SuspendLayout();
            groupBoxDefault4.SuspendLayout();
            SuspendLayout();
            // 
            // pnlDefault
            // 
            pnlDefault.Location = new System.Drawing.Point(0, 428);
            pnlDefault.Size = new System.Drawing.Size(656, 30);
            // 
            // hecTextoEmail
            // 
            hecTextoEmail.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right;
            hecTextoEmail.EnableVisualStyles = true;
            hecTextoEmail.InnerText = null;
            hecTextoEmail.Location = new System.Drawing.Point(6, 64);
            hecTextoEmail.Name = "hecTextoEmail";
            hecTextoEmail.Size = new System.Drawing.Size(634, 206);
            hecTextoEmail.TabIndex = 1;
            hecTextoEmail.ToolbarDock = DockStyle.Top;
            hecTextoEmail.ToolbarVisible = true;
            hecTextoEmail.HtmlNavigation += new Microsoft.ConsultingServices.HtmlEditor.HtmlNavigationEventHandler(hecTextoEmail_HtmlNavigation);
            hecTextoEmail.Click += new EventHandler(hecTextoEmail_Enter);
            hecTextoEmail.Enter += new EventHandler(hecTextoEmail_Enter);
            hecTextoEmail.KeyDown += new KeyEventHandler(hecTextoEmail_KeyDown);
            // 
            // grbInserirItens
            // 
            grbInserirItens.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left) 
            | AnchorStyles.Right;
            grbInserirItens.AutoState_User = true;
            grbInserirItens.BackColor = System.Drawing.Color.Transparent;
            grbInserirItens.Controls.Add(lnkInserirNumero);
            grbInserirItens.Controls.Add(lnkInserirProtocolo);
            grbInserirItens.Controls.Add(lnkInserirChaveAcesso);
            grbInserirItens.Controls.Add(lnkInserirCnpjCpfDestinatario);
            grbInserirItens.Controls.Add(lnkInserirRazaoSocialEmitente);
            grbInserirItens.Controls.Add(lnkInserirRazaoSocialDestinatario);
            grbInserirItens.EnabledAnteriorBusca = false;
            grbInserirItens.Location = new System.Drawing.Point(6, 273);
            grbInserirItens.Name = "grbInserirItens";
            grbInserirItens.Size = new System.Drawing.Size(634, 47);
            grbInserirItens.TabIndex = 3;
            grbInserirItens.TabStop = false;
            grbInserirItens.Text = "Inserir campos:";
            // 
            // lnkInserirNumero
            // 
            lnkInserirNumero.AutoSize = true;
            lnkInserirNumero.AutoState_User = true;
            lnkInserirNumero.EnabledAnteriorBusca = false;
            lnkInserirNumero.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            lnkInserirNumero.LinkColor = System.Drawing.Color.FromArgb(((int) (((byte) (1)))), ((int) (((byte) (55)))), ((int) (((byte) (199)))));
            lnkInserirNumero.Location = new System.Drawing.Point(541, 21);
            lnkInserirNumero.Name = "lnkInserirNumero";
            lnkInserirNumero.Size = new System.Drawing.Size(44, 13);
            lnkInserirNumero.TabIndex = 3;
            lnkInserirNumero.TabStop = true;
            lnkInserirNumero.Text = "Número";
            lnkInserirNumero.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkInserirNumero_LinkClicked);
            // 
            // lnkInserirProtocolo
            // 
            lnkInserirProtocolo.AutoSize = true;
            lnkInserirProtocolo.AutoState_User = true;
            lnkInserirProtocolo.EnabledAnteriorBusca = false;
            lnkInserirProtocolo.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            lnkInserirProtocolo.LinkColor = System.Drawing.Color.FromArgb(((int) (((byte) (1)))), ((int) (((byte) (55)))), ((int) (((byte) (199)))));
            lnkInserirProtocolo.Location = new System.Drawing.Point(483, 21);
            lnkInserirProtocolo.Name = "lnkInserirProtocolo";
            lnkInserirProtocolo.Size = new System.Drawing.Size(52, 13);
            lnkInserirProtocolo.TabIndex = 3;
            lnkInserirProtocolo.TabStop = true;
            lnkInserirProtocolo.Text = "Protocolo";
            lnkInserirProtocolo.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkInserirProtocolo_LinkClicked);
            // 
            // lnkInserirChaveAcesso
            // 
            lnkInserirChaveAcesso.AutoSize = true;
            lnkInserirChaveAcesso.AutoState_User = true;
            lnkInserirChaveAcesso.EnabledAnteriorBusca = false;
            lnkInserirChaveAcesso.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            lnkInserirChaveAcesso.LinkColor = System.Drawing.Color.FromArgb(((int) (((byte) (1)))), ((int) (((byte) (55)))), ((int) (((byte) (199)))));
            lnkInserirChaveAcesso.Location = new System.Drawing.Point(387, 21);
            lnkInserirChaveAcesso.Name = "lnkInserirChaveAcesso";
            lnkInserirChaveAcesso.Size = new System.Drawing.Size(90, 13);
            lnkInserirChaveAcesso.TabIndex = 2;
            lnkInserirChaveAcesso.TabStop = true;
            lnkInserirChaveAcesso.Text = "Chave de acesso";
            lnkInserirChaveAcesso.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkInserirChaveAcesso_LinkClicked);
            // 
            // lnkInserirCnpjCpfDestinatario
            // 
            lnkInserirCnpjCpfDestinatario.AutoSize = true;
            lnkInserirCnpjCpfDestinatario.AutoState_User = true;
            lnkInserirCnpjCpfDestinatario.EnabledAnteriorBusca = false;
            lnkInserirCnpjCpfDestinatario.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            lnkInserirCnpjCpfDestinatario.LinkColor = System.Drawing.Color.FromArgb(((int) (((byte) (1)))), ((int) (((byte) (55)))), ((int) (((byte) (199)))));
            lnkInserirCnpjCpfDestinatario.Location = new System.Drawing.Point(265, 21);
            lnkInserirCnpjCpfDestinatario.Name = "lnkInserirCnpjCpfDestinatario";
            lnkInserirCnpjCpfDestinatario.Size = new System.Drawing.Size(116, 13);
            lnkInserirCnpjCpfDestinatario.TabIndex = 1;
            lnkInserirCnpjCpfDestinatario.TabStop = true;
            lnkInserirCnpjCpfDestinatario.Text = "CNPJ/CPF destinatário";
            lnkInserirCnpjCpfDestinatario.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkInserirCnpjCpfDestinatario_LinkClicked);
            // 
            // lnkInserirRazaoSocialEmitente
            // 
            lnkInserirRazaoSocialEmitente.AutoSize = true;
            lnkInserirRazaoSocialEmitente.AutoState_User = true;
            lnkInserirRazaoSocialEmitente.EnabledAnteriorBusca = false;
            lnkInserirRazaoSocialEmitente.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            lnkInserirRazaoSocialEmitente.LinkColor = System.Drawing.Color.FromArgb(((int) (((byte) (1)))), ((int) (((byte) (55)))), ((int) (((byte) (199)))));
            lnkInserirRazaoSocialEmitente.Location = new System.Drawing.Point(145, 21);
            lnkInserirRazaoSocialEmitente.Name = "lnkInserirRazaoSocialEmitente";
            lnkInserirRazaoSocialEmitente.Size = new System.Drawing.Size(114, 13);
            lnkInserirRazaoSocialEmitente.TabIndex = 0;
            lnkInserirRazaoSocialEmitente.TabStop = true;
            lnkInserirRazaoSocialEmitente.Text = "Razão Social Emitente";
            lnkInserirRazaoSocialEmitente.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkInserirRazaoSocialEmitente_LinkClicked);
            // 
            // lnkInserirRazaoSocialDestinatario
            // 
            lnkInserirRazaoSocialDestinatario.AutoSize = true;
            lnkInserirRazaoSocialDestinatario.AutoState_User = true;
            lnkInserirRazaoSocialDestinatario.EnabledAnteriorBusca = false;
            lnkInserirRazaoSocialDestinatario.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            lnkInserirRazaoSocialDestinatario.LinkColor = System.Drawing.Color.FromArgb(((int) (((byte) (1)))), ((int) (((byte) (55)))), ((int) (((byte) (199)))));
            lnkInserirRazaoSocialDestinatario.Location = new System.Drawing.Point(10, 21);
            lnkInserirRazaoSocialDestinatario.Name = "lnkInserirRazaoSocialDestinatario";
            lnkInserirRazaoSocialDestinatario.Size = new System.Drawing.Size(129, 13);
            lnkInserirRazaoSocialDestinatario.TabIndex = 1;
            lnkInserirRazaoSocialDestinatario.TabStop = true;
            lnkInserirRazaoSocialDestinatario.Text = "Razão Social Destinatário";
            lnkInserirRazaoSocialDestinatario.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkInserirRazaoSocialDestinatario_LinkClicked);
            // 
            // groupBoxDefault1
            // 
            groupBoxDefault1.Anchor = (AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right;
            groupBoxDefault1.AutoState_User = true;
            groupBoxDefault1.Controls.Add(txtAssunto);
            groupBoxDefault1.EnabledAnteriorBusca = false;
            groupBoxDefault1.Location = new System.Drawing.Point(6, 6);
            groupBoxDefault1.Name = "groupBoxDefault1";
            groupBoxDefault1.Size = new System.Drawing.Size(634, 52);
            groupBoxDefault1.TabIndex = 0;
            groupBoxDefault1.TabStop = false;
            groupBoxDefault1.Text = "Assunto NF-e:";
            // 
            // txtAssunto
            // 
            txtAssunto.Anchor = (AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right;
            txtAssunto.AutoState_User = true;
            txtAssunto.EnabledAnteriorBusca = false;
            txtAssunto.Location = new System.Drawing.Point(6, 21);
            txtAssunto.Name = "txtAssunto";
            txtAssunto.Size = new System.Drawing.Size(622, 20);
            txtAssunto.TabIndex = 0;
            txtAssunto.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.GeralComEspacoEsquerda;
            txtAssunto.ValorPadrao_User = "0";
            txtAssunto.TextChanged += new EventHandler(txtAssunto_TextChanged);
            txtAssunto.Enter += new EventHandler(txtAssunto_Enter);
            // 
            // tabDefault
            // 
            tabDefault.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left) 
            | AnchorStyles.Right);
            tabDefault.AutoState_User = true;
            tabDefault.Controls.Add(tabPage1);
            tabDefault.Controls.Add(tabPage2);
            tabDefault.EnabledAnteriorBusca = false;
            tabDefault.Location = new System.Drawing.Point(2, 2);
            tabDefault.Name = "tabDefault";
            tabDefault.SelectedIndex = 0;
            tabDefault.Size = new System.Drawing.Size(654, 347);
            tabDefault.TabIndex = 18;
            // 
            // tabPage1
            // 
            tabPage1.AutoState_User = true;
            tabPage1.BackColor = System.Drawing.Color.Transparent;
            tabPage1.Controls.Add(groupBoxDefault1);
            tabPage1.Controls.Add(grbInserirItens);
            tabPage1.Controls.Add(hecTextoEmail);
            tabPage1.EnabledAnteriorBusca = false;
            tabPage1.Location = new System.Drawing.Point(4, 22);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3);
            tabPage1.Size = new System.Drawing.Size(646, 321);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "NF-e";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            tabPage2.AutoState_User = true;
            tabPage2.BackColor = System.Drawing.Color.Transparent;
            tabPage2.Controls.Add(groupBoxDefault2);
            tabPage2.Controls.Add(groupBoxDefault3);
            tabPage2.Controls.Add(hecTextoEmailNFCe);
            tabPage2.EnabledAnteriorBusca = false;
            tabPage2.Location = new System.Drawing.Point(4, 22);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new Padding(3);
            tabPage2.Size = new System.Drawing.Size(646, 321);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "NFC-e";
            tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBoxDefault2
            // 
            groupBoxDefault2.Anchor = (AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right;
            groupBoxDefault2.AutoState_User = true;
            groupBoxDefault2.Controls.Add(txtAssuntoNFCe);
            groupBoxDefault2.EnabledAnteriorBusca = false;
            groupBoxDefault2.Location = new System.Drawing.Point(6, 6);
            groupBoxDefault2.Name = "groupBoxDefault2";
            groupBoxDefault2.Size = new System.Drawing.Size(634, 52);
            groupBoxDefault2.TabIndex = 21;
            groupBoxDefault2.TabStop = false;
            groupBoxDefault2.Text = "Assunto NFC-e:";
            // 
            // txtAssuntoNFCe
            // 
            txtAssuntoNFCe.Anchor = (AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right;
            txtAssuntoNFCe.AutoState_User = true;
            txtAssuntoNFCe.EnabledAnteriorBusca = false;
            txtAssuntoNFCe.Location = new System.Drawing.Point(6, 21);
            txtAssuntoNFCe.Name = "txtAssuntoNFCe";
            txtAssuntoNFCe.Size = new System.Drawing.Size(622, 20);
            txtAssuntoNFCe.TabIndex = 0;
            txtAssuntoNFCe.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.GeralComEspacoEsquerda;
            txtAssuntoNFCe.ValorPadrao_User = "0";
            txtAssuntoNFCe.TextChanged += new EventHandler(txtAssuntoNFCe_TextChanged);
            txtAssuntoNFCe.Enter += new EventHandler(txtAssuntoNFCe_Enter);
            // 
            // groupBoxDefault3
            // 
            groupBoxDefault3.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left) 
            | AnchorStyles.Right;
            groupBoxDefault3.AutoState_User = true;
            groupBoxDefault3.BackColor = System.Drawing.Color.Transparent;
            groupBoxDefault3.Controls.Add(lnkURLConsulta);
            groupBoxDefault3.Controls.Add(lnkInserirNumeroNFCe);
            groupBoxDefault3.Controls.Add(lnkInserirProtocoloNFCe);
            groupBoxDefault3.Controls.Add(lnkInserirChaveAcessoNFCe);
            groupBoxDefault3.Controls.Add(lnkInserirCnpjCpfDestinatarioNFCe);
            groupBoxDefault3.Controls.Add(lnkInserirRazaoSocialEmitenteNFCe);
            groupBoxDefault3.Controls.Add(lnkInserirRazaoSocialDestinatarioNFCe);
            groupBoxDefault3.EnabledAnteriorBusca = false;
            groupBoxDefault3.Location = new System.Drawing.Point(6, 273);
            groupBoxDefault3.Name = "groupBoxDefault3";
            groupBoxDefault3.Size = new System.Drawing.Size(634, 47);
            groupBoxDefault3.TabIndex = 23;
            groupBoxDefault3.TabStop = false;
            groupBoxDefault3.Text = "Inserir campos:";
            // 
            // lnkURLConsulta
            // 
            lnkURLConsulta.AutoSize = true;
            lnkURLConsulta.AutoState_User = true;
            lnkURLConsulta.EnabledAnteriorBusca = false;
            lnkURLConsulta.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            lnkURLConsulta.LinkColor = System.Drawing.Color.FromArgb(((int) (((byte) (1)))), ((int) (((byte) (55)))), ((int) (((byte) (199)))));
            lnkURLConsulta.Location = new System.Drawing.Point(551, 21);
            lnkURLConsulta.Name = "lnkURLConsulta";
            lnkURLConsulta.Size = new System.Drawing.Size(73, 13);
            lnkURLConsulta.TabIndex = 3;
            lnkURLConsulta.TabStop = true;
            lnkURLConsulta.Text = "URL Consulta";
            lnkURLConsulta.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkURLConsulta_LinkClicked);
            // 
            // lnkInserirNumeroNFCe
            // 
            lnkInserirNumeroNFCe.AutoSize = true;
            lnkInserirNumeroNFCe.AutoState_User = true;
            lnkInserirNumeroNFCe.EnabledAnteriorBusca = false;
            lnkInserirNumeroNFCe.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            lnkInserirNumeroNFCe.LinkColor = System.Drawing.Color.FromArgb(((int) (((byte) (1)))), ((int) (((byte) (55)))), ((int) (((byte) (199)))));
            lnkInserirNumeroNFCe.Location = new System.Drawing.Point(504, 21);
            lnkInserirNumeroNFCe.Name = "lnkInserirNumeroNFCe";
            lnkInserirNumeroNFCe.Size = new System.Drawing.Size(44, 13);
            lnkInserirNumeroNFCe.TabIndex = 3;
            lnkInserirNumeroNFCe.TabStop = true;
            lnkInserirNumeroNFCe.Text = "Número";
            lnkInserirNumeroNFCe.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkInserirNumeroNFCe_LinkClicked);
            // 
            // lnkInserirProtocoloNFCe
            // 
            lnkInserirProtocoloNFCe.AutoSize = true;
            lnkInserirProtocoloNFCe.AutoState_User = true;
            lnkInserirProtocoloNFCe.EnabledAnteriorBusca = false;
            lnkInserirProtocoloNFCe.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            lnkInserirProtocoloNFCe.LinkColor = System.Drawing.Color.FromArgb(((int) (((byte) (1)))), ((int) (((byte) (55)))), ((int) (((byte) (199)))));
            lnkInserirProtocoloNFCe.Location = new System.Drawing.Point(446, 21);
            lnkInserirProtocoloNFCe.Name = "lnkInserirProtocoloNFCe";
            lnkInserirProtocoloNFCe.Size = new System.Drawing.Size(52, 13);
            lnkInserirProtocoloNFCe.TabIndex = 3;
            lnkInserirProtocoloNFCe.TabStop = true;
            lnkInserirProtocoloNFCe.Text = "Protocolo";
            lnkInserirProtocoloNFCe.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkInserirProtocoloNFCe_LinkClicked);
            // 
            // lnkInserirChaveAcessoNFCe
            // 
            lnkInserirChaveAcessoNFCe.AutoSize = true;
            lnkInserirChaveAcessoNFCe.AutoState_User = true;
            lnkInserirChaveAcessoNFCe.EnabledAnteriorBusca = false;
            lnkInserirChaveAcessoNFCe.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            lnkInserirChaveAcessoNFCe.LinkColor = System.Drawing.Color.FromArgb(((int) (((byte) (1)))), ((int) (((byte) (55)))), ((int) (((byte) (199)))));
            lnkInserirChaveAcessoNFCe.Location = new System.Drawing.Point(350, 21);
            lnkInserirChaveAcessoNFCe.Name = "lnkInserirChaveAcessoNFCe";
            lnkInserirChaveAcessoNFCe.Size = new System.Drawing.Size(90, 13);
            lnkInserirChaveAcessoNFCe.TabIndex = 2;
            lnkInserirChaveAcessoNFCe.TabStop = true;
            lnkInserirChaveAcessoNFCe.Text = "Chave de acesso";
            lnkInserirChaveAcessoNFCe.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkInserirChaveAcessoNFCe_LinkClicked);
            // 
            // lnkInserirCnpjCpfDestinatarioNFCe
            // 
            lnkInserirCnpjCpfDestinatarioNFCe.AutoSize = true;
            lnkInserirCnpjCpfDestinatarioNFCe.AutoState_User = true;
            lnkInserirCnpjCpfDestinatarioNFCe.EnabledAnteriorBusca = false;
            lnkInserirCnpjCpfDestinatarioNFCe.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            lnkInserirCnpjCpfDestinatarioNFCe.LinkColor = System.Drawing.Color.FromArgb(((int) (((byte) (1)))), ((int) (((byte) (55)))), ((int) (((byte) (199)))));
            lnkInserirCnpjCpfDestinatarioNFCe.Location = new System.Drawing.Point(228, 21);
            lnkInserirCnpjCpfDestinatarioNFCe.Name = "lnkInserirCnpjCpfDestinatarioNFCe";
            lnkInserirCnpjCpfDestinatarioNFCe.Size = new System.Drawing.Size(116, 13);
            lnkInserirCnpjCpfDestinatarioNFCe.TabIndex = 1;
            lnkInserirCnpjCpfDestinatarioNFCe.TabStop = true;
            lnkInserirCnpjCpfDestinatarioNFCe.Text = "CNPJ/CPF destinatário";
            lnkInserirCnpjCpfDestinatarioNFCe.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkInserirCnpjCpfDestinatarioNFCe_LinkClicked);
            // 
            // lnkInserirRazaoSocialEmitenteNFCe
            // 
            lnkInserirRazaoSocialEmitenteNFCe.AutoSize = true;
            lnkInserirRazaoSocialEmitenteNFCe.AutoState_User = true;
            lnkInserirRazaoSocialEmitenteNFCe.EnabledAnteriorBusca = false;
            lnkInserirRazaoSocialEmitenteNFCe.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            lnkInserirRazaoSocialEmitenteNFCe.LinkColor = System.Drawing.Color.FromArgb(((int) (((byte) (1)))), ((int) (((byte) (55)))), ((int) (((byte) (199)))));
            lnkInserirRazaoSocialEmitenteNFCe.Location = new System.Drawing.Point(108, 21);
            lnkInserirRazaoSocialEmitenteNFCe.Name = "lnkInserirRazaoSocialEmitenteNFCe";
            lnkInserirRazaoSocialEmitenteNFCe.Size = new System.Drawing.Size(114, 13);
            lnkInserirRazaoSocialEmitenteNFCe.TabIndex = 0;
            lnkInserirRazaoSocialEmitenteNFCe.TabStop = true;
            lnkInserirRazaoSocialEmitenteNFCe.Text = "Razão Social Emitente";
            lnkInserirRazaoSocialEmitenteNFCe.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkInserirRazaoSocialEmitenteNFCe_LinkClicked);
            // 
            // lnkInserirRazaoSocialDestinatarioNFCe
            // 
            lnkInserirRazaoSocialDestinatarioNFCe.AutoSize = true;
            lnkInserirRazaoSocialDestinatarioNFCe.AutoState_User = true;
            lnkInserirRazaoSocialDestinatarioNFCe.EnabledAnteriorBusca = false;
            lnkInserirRazaoSocialDestinatarioNFCe.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            lnkInserirRazaoSocialDestinatarioNFCe.LinkColor = System.Drawing.Color.FromArgb(((int) (((byte) (1)))), ((int) (((byte) (55)))), ((int) (((byte) (199)))));
            lnkInserirRazaoSocialDestinatarioNFCe.Location = new System.Drawing.Point(10, 21);
            lnkInserirRazaoSocialDestinatarioNFCe.Name = "lnkInserirRazaoSocialDestinatarioNFCe";
            lnkInserirRazaoSocialDestinatarioNFCe.Size = new System.Drawing.Size(94, 13);
            lnkInserirRazaoSocialDestinatarioNFCe.TabIndex = 1;
            lnkInserirRazaoSocialDestinatarioNFCe.TabStop = true;
            lnkInserirRazaoSocialDestinatarioNFCe.Text = "Nome Destinatário";
            lnkInserirRazaoSocialDestinatarioNFCe.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkInserirRazaoSocialDestinatarioNFCe_LinkClicked);
            // 
            // hecTextoEmailNFCe
            // 
            hecTextoEmailNFCe.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right;
            hecTextoEmailNFCe.EnableVisualStyles = true;
            hecTextoEmailNFCe.InnerText = null;
            hecTextoEmailNFCe.Location = new System.Drawing.Point(6, 64);
            hecTextoEmailNFCe.Name = "hecTextoEmailNFCe";
            hecTextoEmailNFCe.Size = new System.Drawing.Size(634, 206);
            hecTextoEmailNFCe.TabIndex = 22;
            hecTextoEmailNFCe.ToolbarDock = DockStyle.Top;
            hecTextoEmailNFCe.ToolbarVisible = true;
            hecTextoEmailNFCe.HtmlNavigation += new Microsoft.ConsultingServices.HtmlEditor.HtmlNavigationEventHandler(hecTextoEmailNFCe_HtmlNavigation);
            hecTextoEmailNFCe.Click += new EventHandler(hecTextoEmailNFCe_Click);
            hecTextoEmailNFCe.Enter += new EventHandler(hecTextoEmailNFCe_Enter);
            hecTextoEmailNFCe.KeyDown += new KeyEventHandler(hecTextoEmailNFCe_KeyDown);
            // 
            // groupBoxDefault4
            // 
            groupBoxDefault4.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left) 
            | AnchorStyles.Right;
            groupBoxDefault4.AutoState_User = true;
            groupBoxDefault4.Controls.Add(labelDefault1);
            groupBoxDefault4.Controls.Add(btnLocalArquivos);
            groupBoxDefault4.Controls.Add(txtLocalArquivos);
            groupBoxDefault4.Controls.Add(chkEnviarAutomaticamente);
            groupBoxDefault4.EnabledAnteriorBusca = false;
            groupBoxDefault4.Location = new System.Drawing.Point(2, 351);
            groupBoxDefault4.Name = "groupBoxDefault4";
            groupBoxDefault4.Size = new System.Drawing.Size(654, 73);
            groupBoxDefault4.TabIndex = 19;
            groupBoxDefault4.TabStop = false;
            // 
            // labelDefault1
            // 
            labelDefault1.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            labelDefault1.AutoSize = true;
            labelDefault1.AutoState_User = true;
            labelDefault1.BackColor = System.Drawing.Color.Transparent;
            labelDefault1.EnabledAnteriorBusca = false;
            labelDefault1.Location = new System.Drawing.Point(12, 48);
            labelDefault1.Name = "labelDefault1";
            labelDefault1.Size = new System.Drawing.Size(134, 13);
            labelDefault1.TabIndex = 3;
            labelDefault1.Text = "Local para salvar arquivos:";
            // 
            // btnLocalArquivos
            // 
            btnLocalArquivos.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            btnLocalArquivos.AutoState_User = true;
            btnLocalArquivos.EnabledAnteriorBusca = false;
            btnLocalArquivos.Location = new System.Drawing.Point(616, 45);
            btnLocalArquivos.Name = "btnLocalArquivos";
            btnLocalArquivos.Size = new System.Drawing.Size(31, 20);
            btnLocalArquivos.TabIndex = 2;
            btnLocalArquivos.Text = "...";
            btnLocalArquivos.UseVisualStyleBackColor = true;
            btnLocalArquivos.Click += new EventHandler(btnLocalArquivos_Click);
            // 
            // txtLocalArquivos
            // 
            txtLocalArquivos.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left) 
            | AnchorStyles.Right;
            txtLocalArquivos.AutoState_User = true;
            txtLocalArquivos.BackColor = System.Drawing.SystemColors.Control;
            txtLocalArquivos.Enabled = false;
            txtLocalArquivos.EnabledAnteriorBusca = false;
            txtLocalArquivos.Location = new System.Drawing.Point(148, 45);
            txtLocalArquivos.Name = "txtLocalArquivos";
            txtLocalArquivos.ReadOnly = true;
            txtLocalArquivos.Size = new System.Drawing.Size(466, 20);
            txtLocalArquivos.TabIndex = 1;
            txtLocalArquivos.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.GeralComEspacoEsquerda;
            txtLocalArquivos.ValorPadrao_User = "0";
            txtLocalArquivos.TextChanged += new EventHandler(txtLocalArquivos_TextChanged);
            // 
            // chkEnviarAutomaticamente
            // 
            chkEnviarAutomaticamente.AutoSize = true;
            chkEnviarAutomaticamente.AutoState_User = true;
            chkEnviarAutomaticamente.BackColor = System.Drawing.Color.Transparent;
            chkEnviarAutomaticamente.EnabledAnteriorBusca = false;
            chkEnviarAutomaticamente.Location = new System.Drawing.Point(14, 19);
            chkEnviarAutomaticamente.Name = "chkEnviarAutomaticamente";
            chkEnviarAutomaticamente.Size = new System.Drawing.Size(511, 17);
            chkEnviarAutomaticamente.TabIndex = 0;
            chkEnviarAutomaticamente.Text = "Enviar e-mail automaticamente ao transmitir a nota fiscal. Local para salvar arquivos deve possuir valor.";
            chkEnviarAutomaticamente.UseVisualStyleBackColor = false;
            chkEnviarAutomaticamente.CheckedChanged += new EventHandler(chkEnviarAutomaticamente_CheckedChanged);
            // 
            // folderBrowserDialog
            // 
            folderBrowserDialog.Description = "Selecione o diretório para salvar o XML e o DANFE enviado por e-mail";
            folderBrowserDialog.RootFolder = System.Environment.SpecialFolder.MyComputer;
            // 
            // FrmConfigEmail
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(656, 458);
            Controls.Add(groupBoxDefault4);
            Controls.Add(tabDefault);
            FormPrincipal = true;
            MinimumSize = new System.Drawing.Size(571, 467);
            Name = "FrmConfigEmail";
            Text = "e-mail Padrão";
            Controls.SetChildIndex(pnlDefault, 0);
            Controls.SetChildIndex(tabDefault, 0);
            Controls.SetChildIndex(groupBoxDefault4, 0);
            grbInserirItens.ResumeLayout(false);
            grbInserirItens.PerformLayout();
            groupBoxDefault1.ResumeLayout(false);
            groupBoxDefault1.PerformLayout();
            tabDefault.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage2.ResumeLayout(false);
            groupBoxDefault2.ResumeLayout(false);
            groupBoxDefault2.PerformLayout();
            groupBoxDefault3.ResumeLayout(false);
            groupBoxDefault3.PerformLayout();
            groupBoxDefault4.ResumeLayout(false);
            groupBoxDefault4.PerformLayout();
            ResumeLayout(false);

        }
        #endregion
    }
}
