/*
 * A WinForms dialog that exports product data to files for one of four scale formats. The user
 * picks a format and which files to generate, and the output folder is stored in the shared
 * ClsConfigProduto instance. ControlaStatusOpcoes runs whenever a format radio changes: it enables
 * the file options that format supports and clears every optional choice. btnInAlt_Click checks
 * the selection, resolves the folder and calls the matching ClsBalanca generator.
 * btnFolderChoose_Click is the only path that changes and persists the folder; the text box is
 * read-only.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigProduto;
using JalneRo.Administrativo.Usuario;
using JalneRo.Padroes;
using FenvoVex.Mensagem;
using System;
using System.Windows.Forms;

namespace JalneRo.Cadastros.Produto.Balanca
{
    public class FrmBalanca : FrmModeloSimple
    {
        private FenvoVex.Componentes.RadioButtonDefault rdbFilizola;
        private FenvoVex.Componentes.RadioButtonDefault rdbMGV5;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault2;
        private FenvoVex.Componentes.CheckBoxDefault chkCadastroDeProdutos;
        private FenvoVex.Componentes.CheckBoxDefault chkDepartamentos;
        private FenvoVex.Componentes.CheckBoxDefault chkTaras;
        private FenvoVex.Componentes.CheckBoxDefault chkInformacoesNutricionais;
        private FenvoVex.Componentes.CheckBoxDefault chkIngredientes;
        /// <summary>
        /// Besides picking the folder, its SelectedPath is the export folder when the configuration
        /// holds no folder.
        /// </summary>
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private FenvoVex.Componentes.RadioButtonDefault rdbVersao3;
        private FenvoVex.Componentes.RadioButtonDefault rdbVersao2;
        private FenvoVex.Componentes.RadioButtonDefault rdbUrano;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault3;
        private FenvoVex.Componentes.ButtonDefault btnFolderChoose;
        private FenvoVex.Componentes.TextBoxDefault txtFileChoose;
        private FenvoVex.Componentes.RadioButtonDefault rdbRamuza;
        private System.ComponentModel.IContainer components = null;

        public FrmBalanca() : base(Eoperacao.Exportar, EnumModulo.cadastro_produto_exportar_balanca)
        {
            InitializeComponent();
            // This runs ControlaStatusOpcoes against whichever format radio is checked at this
            // point. If none is, no branch matches and the designer state stays.
            rdbFilizola_CheckedChanged(null, null); //Inicia as opções por default como Filizola
            // The text box only displays the path. Export reads the folder again from
            // configuration, not from this text.
            txtFileChoose.Text = ClsConfigProduto.GetInstancia().FolderPadrao; //Busca o caminho salvo do arquivo no banco
        }

        /// <summary>
        /// The result depends only on which format radio is checked, so repeated calls end in the
        /// same state. Each branch unchecks all four optional boxes, so switching format always
        /// clears those choices. chkCadastroDeProdutos is never touched and stays available for
        /// every format.
        /// </summary>
        private void ControlaStatusOpcoes()
        {
            // Filizola offers nutrition, departments and ingredients but not tares, and it hides
            // the version radios.
            if (rdbFilizola.Checked)
            {
                chkInformacoesNutricionais.Enabled = true;
                chkInformacoesNutricionais.Checked = false;
                chkTaras.Enabled = false;
                chkTaras.Checked = false;
                chkDepartamentos.Enabled = true;
                chkDepartamentos.Checked = false;
                chkIngredientes.Enabled = true;
                chkIngredientes.Checked = false;
                rdbVersao2.Enabled = false;
                rdbVersao3.Enabled = false;
                rdbVersao2.Checked = false;
                rdbVersao2.Visible = false;
                rdbVersao3.Visible = false;
            }
            else if (rdbMGV5.Checked)
            {
                chkInformacoesNutricionais.Enabled = true;
                chkInformacoesNutricionais.Checked = false;
                chkTaras.Enabled = true;
                chkTaras.Checked = false;
                chkDepartamentos.Enabled = true;
                chkDepartamentos.Checked = false;
                chkIngredientes.Enabled = false;
                chkIngredientes.Checked = false;
                rdbVersao2.Enabled = true;
                rdbVersao3.Enabled = true;
                rdbVersao2.Checked = true;
                rdbVersao2.Visible = true;
                rdbVersao3.Visible = true;
            }
            else if (rdbRamuza.Checked)
            {
                chkInformacoesNutricionais.Enabled = false;
                chkInformacoesNutricionais.Checked = false;
                chkTaras.Enabled = false;
                chkTaras.Checked = false;
                chkDepartamentos.Enabled = false;
                chkDepartamentos.Checked = false;
                chkIngredientes.Enabled = false;
                chkIngredientes.Checked = false;
                rdbVersao2.Enabled = false;
                rdbVersao3.Enabled = false;
                rdbVersao2.Checked = false;
                rdbVersao2.Visible = false;
                rdbVersao3.Visible = false;
            }
            else if (rdbUrano.Checked)
            {
                chkInformacoesNutricionais.Enabled = false;
                chkInformacoesNutricionais.Checked = false;
                chkTaras.Enabled = false;
                chkTaras.Checked = false;
                chkDepartamentos.Enabled = false;
                chkDepartamentos.Checked = false;
                chkIngredientes.Enabled = false;
                chkIngredientes.Checked = false;
                rdbVersao2.Enabled = false;
                rdbVersao3.Enabled = false;
                rdbVersao2.Checked = false;
                rdbVersao2.Visible = false;
                rdbVersao3.Visible = false;
            }
        }

        /// <summary>
        /// The try only spans the work. The catch shows every exception, including the two
        /// validation messages, so the cursor reset at the end runs after either outcome.
        /// </summary>
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                // Disabled boxes were unchecked by ControlaStatusOpcoes, so only options valid for
                // the current format can pass this check.
                if (!chkCadastroDeProdutos.Checked && !chkInformacoesNutricionais.Checked && !chkTaras.Checked && !chkDepartamentos.Checked && !chkIngredientes.Checked)
                    throw new Exception("Selecione pelo menos uma das opções de arquivos a gerar.");

                string folderPadrao;
                // The stored folder takes priority. The dialog's path, set in the designer, is
                // used only when the configuration value is null.
                if (ClsConfigProduto.GetInstancia().FolderPadrao != null)
                    folderPadrao = ClsConfigProduto.GetInstancia().FolderPadrao;
                else
                    folderPadrao = folderBrowserDialog.SelectedPath;
                // The five flags follow the checkbox order shown, and the last argument is passed
                // as null.
                ClsBalanca balanca =
                    new ClsBalanca(chkCadastroDeProdutos.Checked, chkInformacoesNutricionais.Checked, chkTaras.Checked, chkDepartamentos.Checked, chkIngredientes.Checked, null);

                // For Toledo the boolean is true when MGV5 is selected and false when MGV6 is.
                if (rdbFilizola.Checked) balanca.GerarArquivosFilizola(folderPadrao);
                else if (rdbMGV5.Checked) balanca.GerarArquivosMGV5(folderPadrao, rdbVersao2.Checked);
                else if (rdbRamuza.Checked) balanca.GerarArquivosRamuza(folderPadrao);
                else if (rdbUrano.Checked) balanca.GerarArquivosUrano(folderPadrao);
                else throw new Exception("Selecione um formato para exportar.");

                MessageBox.Show("Arquivo(s) gerado(s) com sucesso.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The base handler runs only after generation succeeded. Any exception above skips
                // both it and the success message.
                base.btnInAlt_Click(sender, e);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Exclamation, EnumMensagemDefaultButton.Button1, false, this, null, null, null, null, null);
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// All four format radios route here. CheckedChanged fires on the radio that is cleared as
        /// well as the one that is set, so ControlaStatusOpcoes can run twice per switch.
        /// </summary>
        private void rdbFilizola_CheckedChanged(object sender, EventArgs e)
        {
            ControlaStatusOpcoes();
        }

        private void rdbMGV5_CheckedChanged(object sender, EventArgs e)
        {
            ControlaStatusOpcoes();
        }

        private void rdbUrano_CheckedChanged(object sender, EventArgs e)
        {
            ControlaStatusOpcoes();
        }

        private void rdbRamuza_CheckedChanged(object sender, EventArgs e)
        {
            ControlaStatusOpcoes();
        }

        private void btnFolderChoose_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog leaves the configuration and the text box unchanged.
            if (folderBrowserDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                try
                {
                    // The new path is assigned before Update. If Update throws, the in-memory
                    // configuration already holds the new folder, while the text box still shows
                    // the old one.
                    ClsConfigProduto.GetInstancia().FolderPadrao = folderBrowserDialog.SelectedPath;
                    ClsConfigProduto.GetInstancia().Update(ClsConfigProduto.GetInstancia());
                    // Reading the path back from the instance keeps the display in step with what
                    // export will use.
                    txtFileChoose.Text = ClsConfigProduto.GetInstancia().FolderPadrao;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        #region Dispose e InitializeComponent
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only created by the designer when needed, hence the null check before
            // disposing it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.rdbFilizola = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbMGV5 = new FenvoVex.Componentes.RadioButtonDefault();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.rdbRamuza = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbUrano = new FenvoVex.Componentes.RadioButtonDefault();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.rdbVersao3 = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbVersao2 = new FenvoVex.Componentes.RadioButtonDefault();
            this.chkDepartamentos = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkIngredientes = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkTaras = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkInformacoesNutricionais = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkCadastroDeProdutos = new FenvoVex.Componentes.CheckBoxDefault();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBoxDefault3 = new FenvoVex.Componentes.GroupBoxDefault();
            this.btnFolderChoose = new FenvoVex.Componentes.ButtonDefault();
            this.txtFileChoose = new FenvoVex.Componentes.TextBoxDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            this.groupBoxDefault2.SuspendLayout();
            this.groupBoxDefault3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 220);
            // 
            // rdbFilizola
            // 
            this.rdbFilizola.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rdbFilizola.AutoSize = true;
            this.rdbFilizola.AutoState_User = true;
            this.rdbFilizola.BackColor = System.Drawing.Color.Transparent;
            this.rdbFilizola.EnabledAnteriorBusca = false;
            this.rdbFilizola.Location = new System.Drawing.Point(51, 24);
            this.rdbFilizola.Name = "rdbFilizola";
            this.rdbFilizola.Size = new System.Drawing.Size(56, 17);
            this.rdbFilizola.TabIndex = 0;
            this.rdbFilizola.TabStop = true;
            this.rdbFilizola.Text = "Filizola";
            this.rdbFilizola.UseVisualStyleBackColor = false;
            this.rdbFilizola.CheckedChanged += new System.EventHandler(this.rdbFilizola_CheckedChanged);
            // 
            // rdbMGV5
            // 
            this.rdbMGV5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rdbMGV5.AutoSize = true;
            this.rdbMGV5.AutoState_User = true;
            this.rdbMGV5.BackColor = System.Drawing.Color.Transparent;
            this.rdbMGV5.EnabledAnteriorBusca = false;
            this.rdbMGV5.Location = new System.Drawing.Point(113, 24);
            this.rdbMGV5.Name = "rdbMGV5";
            this.rdbMGV5.Size = new System.Drawing.Size(58, 17);
            this.rdbMGV5.TabIndex = 1;
            this.rdbMGV5.TabStop = true;
            this.rdbMGV5.Text = "Toledo";
            this.rdbMGV5.UseVisualStyleBackColor = false;
            this.rdbMGV5.CheckedChanged += new System.EventHandler(this.rdbMGV5_CheckedChanged);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.rdbRamuza);
            this.groupBoxDefault1.Controls.Add(this.rdbUrano);
            this.groupBoxDefault1.Controls.Add(this.rdbFilizola);
            this.groupBoxDefault1.Controls.Add(this.rdbMGV5);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(2, 3);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(391, 57);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Text = "Formato:";
            // 
            // rdbRamuza
            // 
            this.rdbRamuza.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rdbRamuza.AutoSize = true;
            this.rdbRamuza.AutoState_User = true;
            this.rdbRamuza.BackColor = System.Drawing.Color.Transparent;
            this.rdbRamuza.EnabledAnteriorBusca = false;
            this.rdbRamuza.Location = new System.Drawing.Point(175, 24);
            this.rdbRamuza.Name = "rdbRamuza";
            this.rdbRamuza.Size = new System.Drawing.Size(64, 17);
            this.rdbRamuza.TabIndex = 2;
            this.rdbRamuza.TabStop = true;
            this.rdbRamuza.Text = "Ramuza";
            this.rdbRamuza.UseVisualStyleBackColor = false;
            this.rdbRamuza.CheckedChanged += new System.EventHandler(this.rdbRamuza_CheckedChanged);
            // 
            // rdbUrano
            // 
            this.rdbUrano.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rdbUrano.AutoSize = true;
            this.rdbUrano.AutoState_User = true;
            this.rdbUrano.BackColor = System.Drawing.Color.Transparent;
            this.rdbUrano.EnabledAnteriorBusca = false;
            this.rdbUrano.Location = new System.Drawing.Point(245, 24);
            this.rdbUrano.Name = "rdbUrano";
            this.rdbUrano.Size = new System.Drawing.Size(95, 17);
            this.rdbUrano.TabIndex = 3;
            this.rdbUrano.TabStop = true;
            this.rdbUrano.Text = "Urano (Cod5A)";
            this.rdbUrano.UseVisualStyleBackColor = false;
            this.rdbUrano.CheckedChanged += new System.EventHandler(this.rdbUrano_CheckedChanged);
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.rdbVersao3);
            this.groupBoxDefault2.Controls.Add(this.rdbVersao2);
            this.groupBoxDefault2.Controls.Add(this.chkDepartamentos);
            this.groupBoxDefault2.Controls.Add(this.chkIngredientes);
            this.groupBoxDefault2.Controls.Add(this.chkTaras);
            this.groupBoxDefault2.Controls.Add(this.chkInformacoesNutricionais);
            this.groupBoxDefault2.Controls.Add(this.chkCadastroDeProdutos);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(2, 66);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(391, 96);
            this.groupBoxDefault2.TabIndex = 1;
            this.groupBoxDefault2.TabStop = false;
            this.groupBoxDefault2.Text = "Arquivos a gerar:";
            // 
            // rdbVersao3
            // 
            this.rdbVersao3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rdbVersao3.AutoSize = true;
            this.rdbVersao3.AutoState_User = true;
            this.rdbVersao3.BackColor = System.Drawing.Color.Transparent;
            this.rdbVersao3.EnabledAnteriorBusca = false;
            this.rdbVersao3.Location = new System.Drawing.Point(266, 70);
            this.rdbVersao3.Name = "rdbVersao3";
            this.rdbVersao3.Size = new System.Drawing.Size(55, 17);
            this.rdbVersao3.TabIndex = 7;
            this.rdbVersao3.Text = "MGV6";
            this.rdbVersao3.UseVisualStyleBackColor = false;
            this.rdbVersao3.Visible = false;
            // 
            // rdbVersao2
            // 
            this.rdbVersao2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rdbVersao2.AutoSize = true;
            this.rdbVersao2.AutoState_User = true;
            this.rdbVersao2.BackColor = System.Drawing.Color.Transparent;
            this.rdbVersao2.Checked = true;
            this.rdbVersao2.EnabledAnteriorBusca = false;
            this.rdbVersao2.Location = new System.Drawing.Point(205, 70);
            this.rdbVersao2.Name = "rdbVersao2";
            this.rdbVersao2.Size = new System.Drawing.Size(55, 17);
            this.rdbVersao2.TabIndex = 6;
            this.rdbVersao2.TabStop = true;
            this.rdbVersao2.Text = "MGV5";
            this.rdbVersao2.UseVisualStyleBackColor = false;
            this.rdbVersao2.Visible = false;
            // 
            // chkDepartamentos
            // 
            this.chkDepartamentos.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkDepartamentos.AutoSize = true;
            this.chkDepartamentos.AutoState_User = true;
            this.chkDepartamentos.BackColor = System.Drawing.Color.Transparent;
            this.chkDepartamentos.EnabledAnteriorBusca = false;
            this.chkDepartamentos.Location = new System.Drawing.Point(205, 47);
            this.chkDepartamentos.Name = "chkDepartamentos";
            this.chkDepartamentos.Size = new System.Drawing.Size(98, 17);
            this.chkDepartamentos.TabIndex = 4;
            this.chkDepartamentos.Text = "Departamentos";
            this.chkDepartamentos.UseVisualStyleBackColor = false;
            // 
            // chkIngredientes
            // 
            this.chkIngredientes.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkIngredientes.AutoSize = true;
            this.chkIngredientes.AutoState_User = true;
            this.chkIngredientes.BackColor = System.Drawing.Color.Transparent;
            this.chkIngredientes.EnabledAnteriorBusca = false;
            this.chkIngredientes.Location = new System.Drawing.Point(42, 70);
            this.chkIngredientes.Name = "chkIngredientes";
            this.chkIngredientes.Size = new System.Drawing.Size(84, 17);
            this.chkIngredientes.TabIndex = 2;
            this.chkIngredientes.Text = "Ingredientes";
            this.chkIngredientes.UseVisualStyleBackColor = false;
            // 
            // chkTaras
            // 
            this.chkTaras.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkTaras.AutoSize = true;
            this.chkTaras.AutoState_User = true;
            this.chkTaras.BackColor = System.Drawing.Color.Transparent;
            this.chkTaras.EnabledAnteriorBusca = false;
            this.chkTaras.Location = new System.Drawing.Point(42, 47);
            this.chkTaras.Name = "chkTaras";
            this.chkTaras.Size = new System.Drawing.Size(53, 17);
            this.chkTaras.TabIndex = 1;
            this.chkTaras.Text = "Taras";
            this.chkTaras.UseVisualStyleBackColor = false;
            // 
            // chkInformacoesNutricionais
            // 
            this.chkInformacoesNutricionais.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkInformacoesNutricionais.AutoSize = true;
            this.chkInformacoesNutricionais.AutoState_User = true;
            this.chkInformacoesNutricionais.BackColor = System.Drawing.Color.Transparent;
            this.chkInformacoesNutricionais.EnabledAnteriorBusca = false;
            this.chkInformacoesNutricionais.Location = new System.Drawing.Point(205, 24);
            this.chkInformacoesNutricionais.Name = "chkInformacoesNutricionais";
            this.chkInformacoesNutricionais.Size = new System.Drawing.Size(140, 17);
            this.chkInformacoesNutricionais.TabIndex = 3;
            this.chkInformacoesNutricionais.Text = "Informações nutricionais";
            this.chkInformacoesNutricionais.UseVisualStyleBackColor = false;
            // 
            // chkCadastroDeProdutos
            // 
            this.chkCadastroDeProdutos.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkCadastroDeProdutos.AutoSize = true;
            this.chkCadastroDeProdutos.AutoState_User = true;
            this.chkCadastroDeProdutos.BackColor = System.Drawing.Color.Transparent;
            this.chkCadastroDeProdutos.EnabledAnteriorBusca = false;
            this.chkCadastroDeProdutos.Location = new System.Drawing.Point(42, 24);
            this.chkCadastroDeProdutos.Name = "chkCadastroDeProdutos";
            this.chkCadastroDeProdutos.Size = new System.Drawing.Size(127, 17);
            this.chkCadastroDeProdutos.TabIndex = 0;
            this.chkCadastroDeProdutos.Text = "Cadastro de produtos";
            this.chkCadastroDeProdutos.UseVisualStyleBackColor = false;
            // 
            // folderBrowserDialog
            // 
            this.folderBrowserDialog.Description = "Selecione diretório para salvar o arquivo";
            this.folderBrowserDialog.SelectedPath = "C:\\";
            // 
            // groupBoxDefault3
            // 
            this.groupBoxDefault3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault3.AutoState_User = true;
            this.groupBoxDefault3.Controls.Add(this.btnFolderChoose);
            this.groupBoxDefault3.Controls.Add(this.txtFileChoose);
            this.groupBoxDefault3.EnabledAnteriorBusca = false;
            this.groupBoxDefault3.Location = new System.Drawing.Point(2, 168);
            this.groupBoxDefault3.Name = "groupBoxDefault3";
            this.groupBoxDefault3.Size = new System.Drawing.Size(391, 46);
            this.groupBoxDefault3.TabIndex = 2;
            this.groupBoxDefault3.TabStop = false;
            this.groupBoxDefault3.Text = "Local do arquivo:";
            // 
            // btnFolderChoose
            // 
            this.btnFolderChoose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFolderChoose.AutoState_User = true;
            this.btnFolderChoose.EnabledAnteriorBusca = false;
            this.btnFolderChoose.Location = new System.Drawing.Point(350, 18);
            this.btnFolderChoose.Name = "btnFolderChoose";
            this.btnFolderChoose.Size = new System.Drawing.Size(34, 22);
            this.btnFolderChoose.TabIndex = 1;
            this.btnFolderChoose.Text = "...";
            this.btnFolderChoose.UseVisualStyleBackColor = true;
            this.btnFolderChoose.Click += new System.EventHandler(this.btnFolderChoose_Click);
            // 
            // txtFileChoose
            // 
            this.txtFileChoose.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFileChoose.AutoState_User = true;
            this.txtFileChoose.BackColor = System.Drawing.SystemColors.Control;
            this.txtFileChoose.EnabledAnteriorBusca = false;
            this.txtFileChoose.Location = new System.Drawing.Point(10, 19);
            this.txtFileChoose.Name = "txtFileChoose";
            this.txtFileChoose.ReadOnly = true;
            this.txtFileChoose.Size = new System.Drawing.Size(337, 20);
            this.txtFileChoose.TabIndex = 0;
            this.txtFileChoose.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.DadosLivres;
            this.txtFileChoose.ValorPadrao_User = "0";
            // 
            // FrmBalanca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(396, 250);
            this.Controls.Add(this.groupBoxDefault3);
            this.Controls.Add(this.groupBoxDefault2);
            this.Controls.Add(this.groupBoxDefault1);
            this.MinimumSize = new System.Drawing.Size(412, 289);
            this.Name = "FrmBalanca";
            this.Text = "Exportar para Balança";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault2, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault3, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            this.groupBoxDefault3.ResumeLayout(false);
            this.groupBoxDefault3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
