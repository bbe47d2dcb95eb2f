/*
 * A Windows Forms screen that builds one remessa for a bank account, fills it with pending boletos
 * shown in a grid, generates its file, and can delete the latest stored remessa. OnLoad binds a
 * single new ClsRemessa to bdsLote, and bdsBoletos reads that remessa's Boletos list for the grid.
 * Each handler reads the remessa through bdsLote.Current and calls ResetBindings after changing
 * it, so that bound controls refresh. The ClsTables given to the public constructor is passed to
 * every lookup and to the remessa itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

using QualaRio.ContaBancaria;
using FenvoVex.Componentes.Behaviors;
using QualaRio.Configuracoes;
using QualaRio.Padroes.BDPostgreSQL;
using FenvoVex.Mensagem;
using DevExpress.XtraGrid.Views.Grid;

namespace QualaRio.Boleto.Remessa
{
    /// <summary>
    /// Built with Eoperacao.Gerar, so the btnInAlt_Click override below supplies the generation
    /// step that the base form's confirm button runs.
    /// </summary>
    public class FrmRemessa : FenvoVex.FrmModeloSimple
    {
        #region Variáveis
        //Tabela de trabalho
        protected ClsTables tabelas;



        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        /// <summary>
        /// Bound to bdsBoletos, whose DataMember "Boletos" reads from the current remessa in
        /// bdsLote, so the grid only changes after bdsLote.ResetBindings.
        /// </summary>
        private FenvoVex.Componentes.DataGridViewChange dtgBoletos;


        private FenvoVex.Componentes.ButtonDefault btnBuscarBoletos;
        /// <summary>
        /// Holds the one ClsRemessa created in OnLoad; AllowNew is false, so the user cannot add
        /// rows to it through bound controls.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsLote;
        private FenvoVex.Componentes.BindingSourceDefault bdsBoletos;
        private FenvoVex.Componentes.LabelDefault labelDefault4;
        /// <summary>
        /// A hidden search form set as uscBuscaConta.FrmModeloBusca; its btnInAltClick_user event
        /// is the only place in this form where the remessa's account is changed after load.
        /// </summary>
        private QualaRio.ContaBancaria.FrmContaBancariaBusca frmContaBancariaBusca;
        private FenvoVex.Componentes.ButtonDefault btnExcluirUltimaRemessa;
        /// <summary>
        /// Bound to the remessa's NroRemessa; set to accept digits only as an integer, up to 18
        /// characters, with "0" as its default value.
        /// </summary>
        private FenvoVex.Componentes.TextBoxDefault txtNroRemessa;
        private FenvoVex.Componentes.UserControlBusca uscBuscaConta;
        private System.ComponentModel.IContainer components = null;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault nroDocumentoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataEmissaoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataVencimentoDisplayDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault nomeClienteDataGridViewTextBoxColumn;
        protected FenvoVex.Componentes.GroupBoxDefault groupBoxDefault2;
        #endregion











        #region Construtores
        /// <summary>
        /// Private, so callers must use the overload that takes the tables; the base form receives
        /// Eoperacao.Gerar and the controls are built here.
        /// </summary>
        private FrmRemessa()
            : base(Eoperacao.Gerar)
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Chains to the private constructor first, so every control exists before tabelas is
        /// assigned.
        /// </summary>
        public FrmRemessa(ClsTables pTabelas)
            : this()
        {
            this.tabelas = pTabelas;
        }
        #endregion







        #region Metodos
        /// <summary>
        /// Virtual so a derived form can change which slips are selected for the remessa; the base
        /// version lists those still waiting for the remessa's bank account.
        /// </summary>
        public virtual List<ClsBoleto> BuscarBoletos(ClsRemessa remessa)
        {
            // Overrides must not return null, because btnBuscarBoletos_Click assigns the result to
            // remessa.Boletos and reads its Count right away; a null would raise an exception
            // there, which is then shown as an error message.
            return ClsBoleto.GetBoletosParaRemessa(remessa.ContaBancaria, this.tabelas, null);
        }
        #endregion
















        #region Eventos
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (base.IsDesignMode) return;

            // The bound remessa is created here, not in the constructor, so it is skipped in the
            // designer; its number is the next code and its account the configured default, which
            // the user can replace through the account search.
            this.bdsLote.DataSource = new ClsRemessa(0, DateTime.Now, ClsRemessa.GetNextCodigo(this.tabelas), ClsConfiguracoes.GetCtaBancaria(this.tabelas), new List<ClsBoleto>(), this.tabelas);
        }


        private void btnBuscarBoletos_Click(object sender, EventArgs e)
        {

            try
            {
                // BindingSource.Current is null when bdsLote has no item, which the next check
                // reports as "no remessa selected".
                ClsRemessa remessa = (ClsRemessa)this.bdsLote.Current;
                // Both checks run before the search because BuscarBoletos reads
                // remessa.ContaBancaria.
                if (remessa == null) throw new Exception("Nenhuma remessa foi selecionada.");
                if (remessa.ContaBancaria == null) throw new Exception("Uma conta bancária deve ser selecionada.");

                remessa.Boletos = BuscarBoletos(remessa);

                

                // Assigning Boletos replaces the list, and the child binding source only sees the
                // new list once the parent raises a reset.
                this.bdsLote.ResetBindings(false);

                // Checked after the reset, so the grid is already empty when the warning appears.
                if (remessa.Boletos.Count == 0)
                {
                    FrmMensagem.ShowMsg("Não existem boletos a serem enviados.", "Aviso", EnumMensagemButtons.OK, EnumMensagemIcon.Warning);
                }


            }
            catch (Exception ex)
            {
                // Also shows the two validation exceptions thrown above, so an empty selection
                // never reaches BuscarBoletos.
                FrmMensagem.ShowMsg(ex);
            }
        }
        /// <summary>
        /// Generates the file for the current remessa, then calls the base handler and closes the
        /// form, whether or not the generation reports success; only an exception keeps the form
        /// open.
        /// </summary>
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                ClsRemessa remessa = (ClsRemessa)this.bdsLote.Current;

                //Gera a remessa
                bool lgSucesso = remessa.GerarArquivoRemessa();

                if (lgSucesso)
                {
                    //Informa o sucesso na geração da remessa
                    FrmMensagem.ShowMsg("Remessa gerada com sucesso!", "Sucesso", EnumMensagemButtons.OK, EnumMensagemIcon.Information, EnumMensagemDefaultButton.Button1, true, this);

                    //Limpa o lote
                    this.bdsBoletos.Clear();

                    
                }

                // Runs only once GerarArquivoRemessa has returned, so on success the base handler
                // sees the list already cleared.
                base.btnInAlt_Click(sender, e);
                this.Close();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                // In finally, so the wait cursor is restored even when generation throws.
                this.Cursor = Cursors.Default;
            }
        }


        /// <summary>
        /// The search form passes the chosen ClsContaBancaria as sender; the reset refreshes the
        /// bound account description.
        /// </summary>
        private void frmContaBancariaBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            ClsRemessa lote = (ClsRemessa)this.bdsLote.Current;
            // The sender must be a ClsContaBancaria, or the cast throws; this replaces the default
            // account set in OnLoad.
            lote.ContaBancaria = (ClsContaBancaria)sender;
            this.bdsLote.ResetBindings(false);
        }

        /// <summary>
        /// Loads the latest remessa inside the try, so an exception while loading it is shown to
        /// the user and the wait cursor is restored.
        /// </summary>
        private void btnExcluirUltimaRemessa_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;            
           
            ClsRemessa remessa;
            
            try
            {
                // Unlike GetNextCodigo, this lookup takes no tables argument.
                remessa = ClsRemessa.GetUltimaRemessa();

                if (remessa != null)
                {
                    // The prompt shows the remessa's number and date; only a Yes answer deletes
                    // it, and any other answer leaves everything unchanged.
                    if (FrmMensagem.ShowMsg(String.Format("Deseja excluir a remessa número {0} gerada em {1}", remessa.NroRemessa, remessa.DtRemessa),
                                             "Atenção", EnumMensagemButtons.YesNo, EnumMensagemIcon.Question, EnumMensagemDefaultButton.Button1, true, this)
                        == EnumMensagemResult.Yes)
                    {
                        remessa.Delete();
                        FrmMensagem.ShowMsg("Remessa excluída com sucesso!", "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Warning, EnumMensagemDefaultButton.Button1, true, this);

                        //Atualiza os campos que mostram o número da remessa
                        this.bdsLote.ResetBindings(false);
                        // Written directly after the reset, so the box shows the freshly queried
                        // next code rather than the number still held by the bound remessa.
                        this.txtNroRemessa.Text = ClsRemessa.GetNextCodigo(this.tabelas).ToString();
                    }
                }
                else
                {
                    FrmMensagem.ShowMsg("Não existe remessa a ser excluída!", "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Warning, EnumMensagemDefaultButton.Button1, true, this);
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is shown, as a warning, unlike the other handlers
                // that pass the exception itself.
                String mensagem = ex.Message;
                FrmMensagem.ShowMsg(mensagem, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Warning, EnumMensagemDefaultButton.Button1, true, this);
            }

            // Not in a finally block, so it runs only when no exception escapes the method.
            this.Cursor = Cursors.Default;
        }
        #endregion






        #region codigo para windows form designer
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the binding sources created with it in InitializeComponent, so
            // disposing it releases them before the base form disposes its own resources.
            if (disposing && components != null)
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.uscBuscaConta = new FenvoVex.Componentes.UserControlBusca();
            this.bdsLote = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmContaBancariaBusca = new FrmContaBancariaBusca();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.btnBuscarBoletos = new FenvoVex.Componentes.ButtonDefault();
            this.txtNroRemessa = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.btnExcluirUltimaRemessa = new FenvoVex.Componentes.ButtonDefault();
            this.dtgBoletos = new FenvoVex.Componentes.DataGridViewChange();
            this.nroDocumentoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataEmissaoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataVencimentoDisplayDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.nomeClienteDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsBoletos = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsLote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgBoletos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsBoletos)).BeginInit();
            this.groupBoxDefault2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 433);
            this.pnlDefault.Size = new System.Drawing.Size(738, 30);
            this.pnlDefault.TabIndex = 2;
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.uscBuscaConta);
            this.groupBoxDefault1.Controls.Add(this.labelDefault4);
            this.groupBoxDefault1.Controls.Add(this.btnBuscarBoletos);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(7, 2);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(723, 55);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            // 
            // uscBuscaConta
            // 
            this.uscBuscaConta.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscBuscaConta.AutoState_User = true;
            this.uscBuscaConta.BackColor = System.Drawing.Color.Transparent;
            this.uscBuscaConta.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsLote, "ContaBancariaDesc", true));
            this.uscBuscaConta.EnabledAnteriorBusca = false;
            this.uscBuscaConta.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaConta.FrmModeloBusca = this.frmContaBancariaBusca;
            this.uscBuscaConta.Location = new System.Drawing.Point(55, 19);
            this.uscBuscaConta.MostrarBotao = true;
            this.uscBuscaConta.Name = "uscBuscaConta";
            this.uscBuscaConta.ReadOnly_User = false;
            this.uscBuscaConta.Size = new System.Drawing.Size(529, 22);
            this.uscBuscaConta.TabIndex = 6;
            this.uscBuscaConta.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TextoMaiusculo;
            // 
            // bdsLote
            // 
            this.bdsLote.AllowNew = false;
            this.bdsLote.DataSource = typeof(QualaRio.Boleto.Remessa.ClsRemessa);
            this.bdsLote.SupportsSorting_User = true;
            // 
            // frmContaBancariaBusca
            // 
            this.frmContaBancariaBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmContaBancariaBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmContaBancariaBusca.ClientSize = new System.Drawing.Size(448, 296);
            this.frmContaBancariaBusca.FrmModeloBusca = null;
            this.frmContaBancariaBusca.FrmOwner = null;
            this.frmContaBancariaBusca.HelpKeyword_User = null;
            this.frmContaBancariaBusca.KeyPreview = true;
            this.frmContaBancariaBusca.Location = new System.Drawing.Point(408, 248);
            this.frmContaBancariaBusca.MinimizeBox = false;
            this.frmContaBancariaBusca.MinimumSize = new System.Drawing.Size(464, 332);
            this.frmContaBancariaBusca.Name = "frmContaBancariaBusca";
            this.frmContaBancariaBusca.ShowIcon = false;
            this.frmContaBancariaBusca.ShowInTaskbar = false;
            this.frmContaBancariaBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmContaBancariaBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmContaBancariaBusca.Text = "Buscar Conta Bancaria";
            this.frmContaBancariaBusca.Visible = false;
            this.frmContaBancariaBusca.btnInAltClick_user += new System.EventHandler(this.frmContaBancariaBusca_btnInAltClick_user);
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(14, 22);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(38, 13);
            this.labelDefault4.TabIndex = 5;
            this.labelDefault4.Text = "Conta:";
            // 
            // btnBuscarBoletos
            // 
            this.btnBuscarBoletos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscarBoletos.AutoState_User = true;
            this.btnBuscarBoletos.EnabledAnteriorBusca = false;
            this.btnBuscarBoletos.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBuscarBoletos.Location = new System.Drawing.Point(608, 16);
            this.btnBuscarBoletos.Name = "btnBuscarBoletos";
            this.btnBuscarBoletos.Size = new System.Drawing.Size(98, 28);
            this.btnBuscarBoletos.TabIndex = 6;
            this.btnBuscarBoletos.Text = "Buscar boletos";
            this.btnBuscarBoletos.UseVisualStyleBackColor = true;
            this.btnBuscarBoletos.Click += new System.EventHandler(this.btnBuscarBoletos_Click);
            // 
            // txtNroRemessa
            // 
            this.txtNroRemessa.AutoState_User = true;
            this.txtNroRemessa.BackColor = System.Drawing.SystemColors.Window;
            this.txtNroRemessa.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsLote, "NroRemessa", true));
            this.txtNroRemessa.EnabledAnteriorBusca = false;
            this.txtNroRemessa.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Digitos;
            this.txtNroRemessa.Location = new System.Drawing.Point(97, 19);
            this.txtNroRemessa.MaxLength = 18;
            this.txtNroRemessa.Name = "txtNroRemessa";
            this.txtNroRemessa.Size = new System.Drawing.Size(107, 20);
            this.txtNroRemessa.TabIndex = 8;
            this.txtNroRemessa.Text = "0";
            this.txtNroRemessa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNroRemessa.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.txtNroRemessa.ValorPadrao_User = "0";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(14, 22);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(77, 13);
            this.labelDefault2.TabIndex = 1;
            this.labelDefault2.Text = "Nro. Remessa:";
            // 
            // btnExcluirUltimaRemessa
            // 
            this.btnExcluirUltimaRemessa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExcluirUltimaRemessa.AutoState_User = true;
            this.btnExcluirUltimaRemessa.EnabledAnteriorBusca = false;
            this.btnExcluirUltimaRemessa.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.btnExcluirUltimaRemessa.Location = new System.Drawing.Point(6, 435);
            this.btnExcluirUltimaRemessa.Name = "btnExcluirUltimaRemessa";
            this.btnExcluirUltimaRemessa.Size = new System.Drawing.Size(129, 25);
            this.btnExcluirUltimaRemessa.TabIndex = 3;
            this.btnExcluirUltimaRemessa.Text = "Excluir última remessa ";
            this.btnExcluirUltimaRemessa.UseVisualStyleBackColor = true;
            this.btnExcluirUltimaRemessa.Click += new System.EventHandler(this.btnExcluirUltimaRemessa_Click);
            // 
            // dtgBoletos
            // 
            this.dtgBoletos.AllowUserToAddRows = false;
            this.dtgBoletos.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgBoletos.AllowUserToResizeRows = false;
            this.dtgBoletos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgBoletos.AutoGenerateColumns = false;
            this.dtgBoletos.AutoState_User = true;
            this.dtgBoletos.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgBoletos.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgBoletos.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgBoletos.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgBoletos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgBoletos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgBoletos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nroDocumentoDataGridViewTextBoxColumn,
            this.dataEmissaoDataGridViewTextBoxColumn,
            this.dataVencimentoDisplayDataGridViewTextBoxColumn,
            this.nomeClienteDataGridViewTextBoxColumn});
            this.dtgBoletos.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgBoletos.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgBoletos.DataSource = this.bdsBoletos;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgBoletos.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgBoletos.EnabledAnteriorBusca = false;
            this.dtgBoletos.Location = new System.Drawing.Point(7, 121);
            this.dtgBoletos.Name = "dtgBoletos";
            this.dtgBoletos.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgBoletos.RowHeadersWidth = 25;
            this.dtgBoletos.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgBoletos.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgBoletos.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgBoletos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgBoletos.Size = new System.Drawing.Size(723, 306);
            this.dtgBoletos.StandardTab = true;
            this.dtgBoletos.TabIndex = 1;
            // 
            // nroDocumentoDataGridViewTextBoxColumn
            // 
            this.nroDocumentoDataGridViewTextBoxColumn.DataPropertyName = "NumeroDocumento";
            this.nroDocumentoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.nroDocumentoDataGridViewTextBoxColumn.HeaderText = "Nro. Doc.";
            this.nroDocumentoDataGridViewTextBoxColumn.Name = "nroDocumentoDataGridViewTextBoxColumn";
            this.nroDocumentoDataGridViewTextBoxColumn.Width = 125;
            // 
            // dataEmissaoDataGridViewTextBoxColumn
            // 
            this.dataEmissaoDataGridViewTextBoxColumn.DataPropertyName = "DataEmissao";
            this.dataEmissaoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.dataEmissaoDataGridViewTextBoxColumn.HeaderText = "Emissão";
            this.dataEmissaoDataGridViewTextBoxColumn.Name = "dataEmissaoDataGridViewTextBoxColumn";
            // 
            // dataVencimentoDisplayDataGridViewTextBoxColumn
            // 
            this.dataVencimentoDisplayDataGridViewTextBoxColumn.DataPropertyName = "DataVencimentoDisplay";
            this.dataVencimentoDisplayDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.dataVencimentoDisplayDataGridViewTextBoxColumn.HeaderText = "Vencimento";
            this.dataVencimentoDisplayDataGridViewTextBoxColumn.Name = "dataVencimentoDisplayDataGridViewTextBoxColumn";
            this.dataVencimentoDisplayDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // nomeClienteDataGridViewTextBoxColumn
            // 
            this.nomeClienteDataGridViewTextBoxColumn.DataPropertyName = "NomeCliente";
            this.nomeClienteDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.nomeClienteDataGridViewTextBoxColumn.HeaderText = "Cliente";
            this.nomeClienteDataGridViewTextBoxColumn.Name = "nomeClienteDataGridViewTextBoxColumn";
            this.nomeClienteDataGridViewTextBoxColumn.ReadOnly = true;
            this.nomeClienteDataGridViewTextBoxColumn.Width = 350;
            // 
            // bdsBoletos
            // 
            this.bdsBoletos.DataMember = "Boletos";
            this.bdsBoletos.DataSource = this.bdsLote;
            this.bdsBoletos.SupportsSorting_User = true;
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.txtNroRemessa);
            this.groupBoxDefault2.Controls.Add(this.labelDefault2);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(7, 63);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(723, 52);
            this.groupBoxDefault2.TabIndex = 11;
            this.groupBoxDefault2.TabStop = false;
            // 
            // FrmRemessa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(738, 463);
            this.Controls.Add(this.groupBoxDefault2);
            this.Controls.Add(this.btnExcluirUltimaRemessa);
            this.Controls.Add(this.dtgBoletos);
            this.Controls.Add(this.groupBoxDefault1);
            this.MinimumSize = new System.Drawing.Size(754, 502);
            this.Name = "FrmRemessa";
            this.Text = "Gerar Remessa";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.dtgBoletos, 0);
            this.Controls.SetChildIndex(this.btnExcluirUltimaRemessa, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsLote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgBoletos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsBoletos)).EndInit();
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion codigo para windows form designer
    }
}
