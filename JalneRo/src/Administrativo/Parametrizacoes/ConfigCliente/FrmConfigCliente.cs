/*
 * Edits the client settings on the object returned by Clone of the shared ClsConfigCliente
 * instance, and writes them back when the user confirms. Every control binds through
 * bdsConfigCliente to that object. Two child binding sources show its list of users allowed to
 * change the last verification and its list of exempted clients. The add-item events of both grids
 * open search dialogs, and the dialogs' confirm callbacks append to those lists. The confirm
 * button saves the object when the shared instance is not yet registered; otherwise it passes the
 * object to the shared instance's Update.
 */
using System;
using System.Windows.Forms;

using FenvoVex;

using JalneRo.Cadastros.Cliente;
using JalneRo.Administrativo.Usuario;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigCliente
{
    public class FrmConfigCliente : JalneRo.Padroes.FrmModeloSimple
    {
        #region BindingSource

        /// <summary>
        /// Root binding source. Its DataSource starts as the ClsConfigCliente type in
        /// InitializeComponent and is replaced by the cloned object in the constructor.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsConfigCliente;
        /// <summary>
        /// Follows bdsConfigCliente with DataMember UsuariosComPermissaoAlterarUltimaVerificacao
        /// and feeds the users grid.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsUsuariosComPermissaoAlterarUltimaVerificacao;
        /// <summary>
        /// Follows bdsConfigCliente with DataMember ExcecoesPorCliente and feeds the
        /// exempted-clients grid.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsExcecoesPorCliente;



        #endregion

        #region Constructor e Destrutor

        public FrmConfigCliente() : base(Eoperacao.Alterar, JalneRo.Administrativo.Usuario.EnumModulo.adm_cliente)
        {
            this.InitializeComponent();

            // The form edits the object returned by Clone, not the instance from GetInstancia.
            // btnInAlt_Click later saves this object or passes it to that instance's Update.
            this.bdsConfigCliente.DataSource = ClsConfigCliente.GetInstancia().Clone();

            this.nomeDataGridViewTextBoxColumn.ReadOnly = true;
            this.DescricaoPerfil.ReadOnly = true;
        }

        #endregion

        #region Eventos

        #region Geral

        #region Cabeçalhos da tela

        /// <summary>
        /// Confirm handler. It persists the edited object and then runs the base confirm logic.
        /// </summary>
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // The IsCadastrada flag of the shared instance picks the path. When it is false,
                // the edited object saves itself. When it is true, the shared instance takes its
                // values through Update.
                if (!(ClsConfigCliente.GetInstancia().IsCadastrada))
                {
                    ((ClsConfigCliente)this.bdsConfigCliente.Current).Save();                                      
                }
                else
                { 
                    ClsConfigCliente.GetInstancia().Update((ClsConfigCliente)this.bdsConfigCliente.Current);                                            
                } 

                // Runs only if Save or Update returned without throwing. On failure the message
                // box shows and the base handler is skipped.
                base.btnInAlt_Click(sender, e);
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // Reached on both success and failure, so the wait cursor is always restored.
            Cursor.Current = Cursors.Default;
        }

        #endregion
        #endregion

        #region Verificação do Cliente

        #region Controle por exceção

        /// <summary>
        /// Add handler for the authorised-users grid. The dialog's confirm callback does the actual
        /// insertion.
        /// </summary>
        private void dtgUsuariosComPermissaoAutenticacao_AddNewItem_User(object sender, EventArgs e)
        {         
            FrmUsuarioBusca frmUsuarioBusca = new FrmUsuarioBusca();          
            frmUsuarioBusca.btnConfirmarClick_User += (sender1, e1) =>
            {
                // sender1 is the ClsUsuario picked in the dialog. ClsUsuarioFull.Get supplies the
                // object whose IsPerfilAdministrador is checked below.
                ClsUsuarioFull usuario = ClsUsuarioFull.Get((ClsUsuario)sender1);

                // A user whose GetId already appears in the list is silently ignored, so the list
                // holds no duplicates by id.
                if (!(((ClsConfigCliente)this.bdsConfigCliente.Current).UsuariosComPermissaoAlterarUltimaVerificacao.Exists(it => (it.GetId() == usuario.GetId()))))
                {
                    if (usuario.IsPerfilAdministrador)
                    {
                        // Administrator profiles are refused with an exception thrown inside the
                        // callback, so the list is left unchanged.
                        throw new Exception("Usuário com perfil \"Administrador\" já possue privilégio para verificar clientes.");                       
                    }

                    ((ClsConfigCliente)this.bdsConfigCliente.Current).UsuariosComPermissaoAlterarUltimaVerificacao.Add(usuario);

                    // ResetBindings(false) makes the bound controls and child sources re-read
                    // values after the list change; false means the schema is not reloaded.
                    this.bdsConfigCliente.ResetBindings(false);
                }
            };
            // Modal call. The callback above runs while the dialog is open, once for each confirm
            // it raises.
            frmUsuarioBusca.ShowDialog();
        }

        private void dtgExcecoesPorCliente_AddNewItem_User(object sender, EventArgs e) 
        {
            FrmClienteBusca frmClienteBusca = new FrmClienteBusca();
            frmClienteBusca.btnConfirmarClick_User += (sender1, e1) =>
            {
                // sender1 is the ClsCliente selected in the client search dialog.
                JalneRo.Cadastros.Cliente.ClsCliente cliente = (JalneRo.Cadastros.Cliente.ClsCliente)sender1;


                // As with users, a client whose GetId is already listed is skipped.
                if (!(((ClsConfigCliente)this.bdsConfigCliente.Current).ExcecoesPorCliente.Exists(it => (it.GetId() == cliente.GetId()))))
                {
                    ((ClsConfigCliente)this.bdsConfigCliente.Current).ExcecoesPorCliente.Add(cliente);

                    this.bdsConfigCliente.ResetBindings(false);
                }
            };
            // Modal client search. Each confirm adds at most one client.
            frmClienteBusca.ShowDialog();
        }

        #endregion

        #endregion

        #endregion


        private FenvoVex.Componentes.CheckBoxDefault chkMostrarReceitas;
        private FenvoVex.Componentes.ToolTipDefault ttpConfigCliente;
        private FenvoVex.Componentes.CheckBoxDefault chkAtualizarClientes;
        private FenvoVex.Componentes.CheckBoxDefault chkUltimaVerificacao;
        /// <summary>
        /// Bound through its Text property to TempoCarenciaUltimaVerificacao, shown next to the
        /// "mês(es)" label. Its Enabled follows HabilitarUltimaVerificacao.
        /// </summary>
        private FenvoVex.Componentes.DomainUpDownNumerico dupLimitePrazo;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.CheckBoxDefault chkAutenticarAlteracaoUltimaVerificacao;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault4;
        private FenvoVex.Componentes.UserControlInAltDel uscInAltDelExcecoesPorCliente;
        private FenvoVex.Componentes.DataGridViewChange dtgExcecoesPorCliente;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault5;
        private FenvoVex.Componentes.UserControlInAltDel uscInAltDelUsuariosComPermissaoAutenticacao;
        private FenvoVex.Componentes.DataGridViewChange dtgUsuariosComPermissaoAutenticacao;
        private FenvoVex.Componentes.CheckBoxDefault chkAutenticarVendaComUltimaVerificacaoAtrazada;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.LabelDefault labelDefault4;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault nomeDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault DescricaoPerfil;
        private FenvoVex.Componentes.LabelDefault labelDefault5;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault displayDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault3;   
        private FenvoVex.Componentes.CheckBoxDefault chkAutenticarClienteVendaPrazo;     
        private FenvoVex.Componentes.GroupBoxDefault gbxAutenticarClienteVendaPrazo;
        private FenvoVex.Componentes.CheckBoxDefault chkAutenticarClienteComImpressaoDigital;
        private FenvoVex.Componentes.TabControlDefault tabControlDefault1;
        private FenvoVex.Componentes.TabPageDefault tbpGeral;
        private FenvoVex.Componentes.TabPageDefault tbpVerificacaoCliente;       
        private FenvoVex.Componentes.CheckBoxDefault chkHabilitarCadastroImpressaoDigital;
        private FenvoVex.Componentes.GroupBoxDefault gbxGeral;
        private FenvoVex.Componentes.CheckBoxDefault chkConsiderarSemVerificacaoPendente;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this sets every binding. It also binds the Enabled property of several
        /// group boxes to boolean settings, so dependent options turn on and off together with
        /// their parent checkbox.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControlDefault1 = new FenvoVex.Componentes.TabControlDefault();
            this.tbpGeral = new FenvoVex.Componentes.TabPageDefault();
            this.gbxGeral = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkMostrarReceitas = new FenvoVex.Componentes.CheckBoxDefault();
            this.bdsConfigCliente = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.chkAutenticarClienteVendaPrazo = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkHabilitarCadastroImpressaoDigital = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkAtualizarClientes = new FenvoVex.Componentes.CheckBoxDefault();
            this.gbxAutenticarClienteVendaPrazo = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkAutenticarClienteComImpressaoDigital = new FenvoVex.Componentes.CheckBoxDefault();
            this.tbpVerificacaoCliente = new FenvoVex.Componentes.TabPageDefault();
            this.chkUltimaVerificacao = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkAutenticarVendaComUltimaVerificacaoAtrazada = new FenvoVex.Componentes.CheckBoxDefault();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkConsiderarSemVerificacaoPendente = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkAutenticarAlteracaoUltimaVerificacao = new FenvoVex.Componentes.CheckBoxDefault();
            this.groupBoxDefault3 = new FenvoVex.Componentes.GroupBoxDefault();
            this.groupBoxDefault5 = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.uscInAltDelUsuariosComPermissaoAutenticacao = new FenvoVex.Componentes.UserControlInAltDel();
            this.dtgUsuariosComPermissaoAutenticacao = new FenvoVex.Componentes.DataGridViewChange();
            this.nomeDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.DescricaoPerfil = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsUsuariosComPermissaoAlterarUltimaVerificacao = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.groupBoxDefault4 = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.uscInAltDelExcecoesPorCliente = new FenvoVex.Componentes.UserControlInAltDel();
            this.dtgExcecoesPorCliente = new FenvoVex.Componentes.DataGridViewChange();
            this.displayDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsExcecoesPorCliente = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.dupLimitePrazo = new FenvoVex.Componentes.DomainUpDownNumerico();
            this.ttpConfigCliente = new FenvoVex.Componentes.ToolTipDefault(this.components);
            this.tabControlDefault1.SuspendLayout();
            this.tbpGeral.SuspendLayout();
            this.gbxGeral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigCliente)).BeginInit();
            this.gbxAutenticarClienteVendaPrazo.SuspendLayout();
            this.tbpVerificacaoCliente.SuspendLayout();
            this.groupBoxDefault2.SuspendLayout();
            this.groupBoxDefault5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgUsuariosComPermissaoAutenticacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsUsuariosComPermissaoAlterarUltimaVerificacao)).BeginInit();
            this.groupBoxDefault4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgExcecoesPorCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsExcecoesPorCliente)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 347);
            this.pnlDefault.Size = new System.Drawing.Size(634, 30);
            // 
            // tabControlDefault1
            // 
            this.tabControlDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlDefault1.AutoState_User = true;
            this.tabControlDefault1.Controls.Add(this.tbpGeral);
            this.tabControlDefault1.Controls.Add(this.tbpVerificacaoCliente);
            this.tabControlDefault1.EnabledAnteriorBusca = false;
            this.tabControlDefault1.Location = new System.Drawing.Point(4, 3);
            this.tabControlDefault1.Name = "tabControlDefault1";
            this.tabControlDefault1.SelectedIndex = 0;
            this.tabControlDefault1.Size = new System.Drawing.Size(625, 340);
            this.tabControlDefault1.TabIndex = 6;
            // 
            // tbpGeral
            // 
            this.tbpGeral.AutoState_User = true;
            this.tbpGeral.BackColor = System.Drawing.Color.Transparent;
            this.tbpGeral.Controls.Add(this.gbxGeral);
            this.tbpGeral.EnabledAnteriorBusca = false;
            this.tbpGeral.Location = new System.Drawing.Point(4, 22);
            this.tbpGeral.Name = "tbpGeral";
            this.tbpGeral.Padding = new System.Windows.Forms.Padding(3);
            this.tbpGeral.Size = new System.Drawing.Size(617, 314);
            this.tbpGeral.TabIndex = 0;
            this.tbpGeral.Text = "Geral";
            this.tbpGeral.UseVisualStyleBackColor = true;
            // 
            // gbxGeral
            // 
            this.gbxGeral.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxGeral.AutoState_User = true;
            this.gbxGeral.Controls.Add(this.chkMostrarReceitas);
            this.gbxGeral.Controls.Add(this.chkAutenticarClienteVendaPrazo);
            this.gbxGeral.Controls.Add(this.chkHabilitarCadastroImpressaoDigital);
            this.gbxGeral.Controls.Add(this.chkAtualizarClientes);
            this.gbxGeral.Controls.Add(this.gbxAutenticarClienteVendaPrazo);
            this.gbxGeral.EnabledAnteriorBusca = false;
            this.gbxGeral.Location = new System.Drawing.Point(6, 6);
            this.gbxGeral.Name = "gbxGeral";
            this.gbxGeral.Size = new System.Drawing.Size(605, 302);
            this.gbxGeral.TabIndex = 0;
            this.gbxGeral.TabStop = false;
            // 
            // chkMostrarReceitas
            // 
            this.chkMostrarReceitas.AutoSize = true;
            this.chkMostrarReceitas.AutoState_User = true;
            this.chkMostrarReceitas.BackColor = System.Drawing.Color.Transparent;
            this.chkMostrarReceitas.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigCliente, "MostrarReceitas", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkMostrarReceitas.EnabledAnteriorBusca = false;
            this.chkMostrarReceitas.Location = new System.Drawing.Point(26, 29);
            this.chkMostrarReceitas.Name = "chkMostrarReceitas";
            this.chkMostrarReceitas.Size = new System.Drawing.Size(101, 17);
            this.chkMostrarReceitas.TabIndex = 0;
            this.chkMostrarReceitas.Text = "Mostrar receitas";
            this.ttpConfigCliente.SetToolTip(this.chkMostrarReceitas, "Selecione esta opção para visualizar a aba RECEITAS no cadastro de clientes.");
            this.chkMostrarReceitas.UseVisualStyleBackColor = false;
            // 
            // bdsConfigCliente
            // 
            this.bdsConfigCliente.DataSource = typeof(JalneRo.Administrativo.Parametrizacoes.ConfigCliente.ClsConfigCliente);
            this.bdsConfigCliente.SupportsSorting_User = true;
            // 
            // chkAutenticarClienteVendaPrazo
            // 
            this.chkAutenticarClienteVendaPrazo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAutenticarClienteVendaPrazo.AutoSize = true;
            this.chkAutenticarClienteVendaPrazo.AutoState_User = true;
            this.chkAutenticarClienteVendaPrazo.BackColor = System.Drawing.Color.Transparent;
            this.chkAutenticarClienteVendaPrazo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigCliente, "AutenticarClienteVendaPrazo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkAutenticarClienteVendaPrazo.EnabledAnteriorBusca = false;
            this.chkAutenticarClienteVendaPrazo.Location = new System.Drawing.Point(26, 97);
            this.chkAutenticarClienteVendaPrazo.Name = "chkAutenticarClienteVendaPrazo";
            this.chkAutenticarClienteVendaPrazo.Size = new System.Drawing.Size(194, 17);
            this.chkAutenticarClienteVendaPrazo.TabIndex = 3;
            this.chkAutenticarClienteVendaPrazo.Text = "Autenticar cliente na venda a prazo";
            this.ttpConfigCliente.SetToolTip(this.chkAutenticarClienteVendaPrazo, "Selecione esta opção para autenticar o cliente na venda a prazo");
            this.chkAutenticarClienteVendaPrazo.UseVisualStyleBackColor = false;
            // 
            // chkHabilitarCadastroImpressaoDigital
            // 
            this.chkHabilitarCadastroImpressaoDigital.AutoSize = true;
            this.chkHabilitarCadastroImpressaoDigital.AutoState_User = true;
            this.chkHabilitarCadastroImpressaoDigital.BackColor = System.Drawing.Color.Transparent;
            this.chkHabilitarCadastroImpressaoDigital.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigCliente, "HabilitarCadastroImpressaoDigital", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkHabilitarCadastroImpressaoDigital.EnabledAnteriorBusca = false;
            this.chkHabilitarCadastroImpressaoDigital.Location = new System.Drawing.Point(26, 74);
            this.chkHabilitarCadastroImpressaoDigital.Name = "chkHabilitarCadastroImpressaoDigital";
            this.chkHabilitarCadastroImpressaoDigital.Size = new System.Drawing.Size(203, 17);
            this.chkHabilitarCadastroImpressaoDigital.TabIndex = 2;
            this.chkHabilitarCadastroImpressaoDigital.Text = "Habilitar cadastro de impressão digital";
            this.chkHabilitarCadastroImpressaoDigital.UseVisualStyleBackColor = false;
            // 
            // chkAtualizarClientes
            // 
            this.chkAtualizarClientes.AutoSize = true;
            this.chkAtualizarClientes.AutoState_User = true;
            this.chkAtualizarClientes.BackColor = System.Drawing.Color.Transparent;
            this.chkAtualizarClientes.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigCliente, "AtualizarInstanciasAuto", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkAtualizarClientes.EnabledAnteriorBusca = false;
            this.chkAtualizarClientes.Location = new System.Drawing.Point(26, 51);
            this.chkAtualizarClientes.Name = "chkAtualizarClientes";
            this.chkAtualizarClientes.Size = new System.Drawing.Size(263, 17);
            this.chkAtualizarClientes.TabIndex = 1;
            this.chkAtualizarClientes.Text = "Atualizar outros sistemas abertos automaticamente";
            this.chkAtualizarClientes.UseVisualStyleBackColor = false;
            // 
            // gbxAutenticarClienteVendaPrazo
            // 
            this.gbxAutenticarClienteVendaPrazo.AutoState_User = true;
            this.gbxAutenticarClienteVendaPrazo.Controls.Add(this.chkAutenticarClienteComImpressaoDigital);
            this.gbxAutenticarClienteVendaPrazo.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsConfigCliente, "AutenticarClienteVendaPrazo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.gbxAutenticarClienteVendaPrazo.EnabledAnteriorBusca = false;
            this.gbxAutenticarClienteVendaPrazo.Location = new System.Drawing.Point(18, 99);
            this.gbxAutenticarClienteVendaPrazo.Name = "gbxAutenticarClienteVendaPrazo";
            this.gbxAutenticarClienteVendaPrazo.Size = new System.Drawing.Size(291, 49);
            this.gbxAutenticarClienteVendaPrazo.TabIndex = 4;
            this.gbxAutenticarClienteVendaPrazo.TabStop = false;
            // 
            // chkAutenticarClienteComImpressaoDigital
            // 
            this.chkAutenticarClienteComImpressaoDigital.AutoSize = true;
            this.chkAutenticarClienteComImpressaoDigital.AutoState_User = true;
            this.chkAutenticarClienteComImpressaoDigital.BackColor = System.Drawing.Color.Transparent;
            this.chkAutenticarClienteComImpressaoDigital.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigCliente, "AutenticarSomenteClienteComImpressaoDigital", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkAutenticarClienteComImpressaoDigital.EnabledAnteriorBusca = false;
            this.chkAutenticarClienteComImpressaoDigital.Location = new System.Drawing.Point(8, 21);
            this.chkAutenticarClienteComImpressaoDigital.Name = "chkAutenticarClienteComImpressaoDigital";
            this.chkAutenticarClienteComImpressaoDigital.Size = new System.Drawing.Size(261, 17);
            this.chkAutenticarClienteComImpressaoDigital.TabIndex = 0;
            this.chkAutenticarClienteComImpressaoDigital.Text = "Somente cliente com impressão digital cadastrada";
            this.ttpConfigCliente.SetToolTip(this.chkAutenticarClienteComImpressaoDigital, "Selecione esta opção para que a autenticação seja aplicada somente para cliente " +
        "com impressão digital cadastrada\r\n");
            this.chkAutenticarClienteComImpressaoDigital.UseVisualStyleBackColor = false;
            // 
            // tbpVerificacaoCliente
            // 
            this.tbpVerificacaoCliente.AutoState_User = true;
            this.tbpVerificacaoCliente.BackColor = System.Drawing.Color.Transparent;
            this.tbpVerificacaoCliente.Controls.Add(this.chkUltimaVerificacao);
            this.tbpVerificacaoCliente.Controls.Add(this.groupBoxDefault2);
            this.tbpVerificacaoCliente.EnabledAnteriorBusca = false;
            this.tbpVerificacaoCliente.Location = new System.Drawing.Point(4, 22);
            this.tbpVerificacaoCliente.Name = "tbpVerificacaoCliente";
            this.tbpVerificacaoCliente.Padding = new System.Windows.Forms.Padding(3);
            this.tbpVerificacaoCliente.Size = new System.Drawing.Size(617, 314);
            this.tbpVerificacaoCliente.TabIndex = 1;
            this.tbpVerificacaoCliente.Text = "Verificação do Cliente";
            this.tbpVerificacaoCliente.UseVisualStyleBackColor = true;
            // 
            // chkUltimaVerificacao
            // 
            this.chkUltimaVerificacao.AutoSize = true;
            this.chkUltimaVerificacao.AutoState_User = true;
            this.chkUltimaVerificacao.BackColor = System.Drawing.Color.Transparent;
            this.chkUltimaVerificacao.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigCliente, "HabilitarUltimaVerificacao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkUltimaVerificacao.EnabledAnteriorBusca = false;
            this.chkUltimaVerificacao.Location = new System.Drawing.Point(12, 9);
            this.chkUltimaVerificacao.Name = "chkUltimaVerificacao";
            this.chkUltimaVerificacao.Size = new System.Drawing.Size(293, 17);
            this.chkUltimaVerificacao.TabIndex = 4;
            this.chkUltimaVerificacao.Text = "Notificar pendências de verificação do cliente na venda:";
            this.ttpConfigCliente.SetToolTip(this.chkUltimaVerificacao, "Selecione esta opção para habilitar o controle da última verificação no cadastro" +
        " de clientes.");
            this.chkUltimaVerificacao.UseVisualStyleBackColor = true;
            // 
            // chkAutenticarVendaComUltimaVerificacaoAtrazada
            // 
            this.chkAutenticarVendaComUltimaVerificacaoAtrazada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkAutenticarVendaComUltimaVerificacaoAtrazada.AutoState_User = true;
            this.chkAutenticarVendaComUltimaVerificacaoAtrazada.BackColor = System.Drawing.Color.Transparent;
            this.chkAutenticarVendaComUltimaVerificacaoAtrazada.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigCliente, "AutenticarVendaComUltimaVerificacaoAtrazada", true));
            this.chkAutenticarVendaComUltimaVerificacaoAtrazada.EnabledAnteriorBusca = false;
            this.chkAutenticarVendaComUltimaVerificacaoAtrazada.Location = new System.Drawing.Point(306, 260);
            this.chkAutenticarVendaComUltimaVerificacaoAtrazada.Name = "chkAutenticarVendaComUltimaVerificacaoAtrazada";
            this.chkAutenticarVendaComUltimaVerificacaoAtrazada.Size = new System.Drawing.Size(295, 30);
            this.chkAutenticarVendaComUltimaVerificacaoAtrazada.TabIndex = 6;
            this.chkAutenticarVendaComUltimaVerificacaoAtrazada.Text = "Somente autorizar venda para cliente com pendência mediante autenticação de usuá" +
    "rio";
            this.ttpConfigCliente.SetToolTip(this.chkAutenticarVendaComUltimaVerificacaoAtrazada, "Selecione esta opção para autenticar venda para cliente com pendências de verific" +
        "ação");
            this.chkAutenticarVendaComUltimaVerificacaoAtrazada.UseVisualStyleBackColor = true;
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.chkConsiderarSemVerificacaoPendente);
            this.groupBoxDefault2.Controls.Add(this.chkAutenticarAlteracaoUltimaVerificacao);
            this.groupBoxDefault2.Controls.Add(this.groupBoxDefault3);
            this.groupBoxDefault2.Controls.Add(this.groupBoxDefault5);
            this.groupBoxDefault2.Controls.Add(this.groupBoxDefault4);
            this.groupBoxDefault2.Controls.Add(this.labelDefault2);
            this.groupBoxDefault2.Controls.Add(this.labelDefault1);
            this.groupBoxDefault2.Controls.Add(this.dupLimitePrazo);
            this.groupBoxDefault2.Controls.Add(this.chkAutenticarVendaComUltimaVerificacaoAtrazada);
            this.groupBoxDefault2.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsConfigCliente, "HabilitarUltimaVerificacao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(6, 12);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(605, 296);
            this.groupBoxDefault2.TabIndex = 5;
            this.groupBoxDefault2.TabStop = false;
            // 
            // chkConsiderarSemVerificacaoPendente
            // 
            this.chkConsiderarSemVerificacaoPendente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkConsiderarSemVerificacaoPendente.AutoSize = true;
            this.chkConsiderarSemVerificacaoPendente.AutoState_User = true;
            this.chkConsiderarSemVerificacaoPendente.BackColor = System.Drawing.Color.Transparent;
            this.chkConsiderarSemVerificacaoPendente.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigCliente, "ConsiderarSemVerificacaoPendente", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkConsiderarSemVerificacaoPendente.EnabledAnteriorBusca = false;
            this.chkConsiderarSemVerificacaoPendente.Location = new System.Drawing.Point(7, 267);
            this.chkConsiderarSemVerificacaoPendente.Name = "chkConsiderarSemVerificacaoPendente";
            this.chkConsiderarSemVerificacaoPendente.Size = new System.Drawing.Size(230, 17);
            this.chkConsiderarSemVerificacaoPendente.TabIndex = 3;
            this.chkConsiderarSemVerificacaoPendente.Text = "Considerar sem verificação como pendente";
            this.ttpConfigCliente.SetToolTip(this.chkConsiderarSemVerificacaoPendente, "Selecione esta opção para considerar clientes sem nenhuma verificação como pende" +
        "ntes.\r\n");
            this.chkConsiderarSemVerificacaoPendente.UseVisualStyleBackColor = false;
            // 
            // chkAutenticarAlteracaoUltimaVerificacao
            // 
            this.chkAutenticarAlteracaoUltimaVerificacao.AccessibleName = "";
            this.chkAutenticarAlteracaoUltimaVerificacao.AutoSize = true;
            this.chkAutenticarAlteracaoUltimaVerificacao.AutoState_User = true;
            this.chkAutenticarAlteracaoUltimaVerificacao.BackColor = System.Drawing.Color.Transparent;
            this.chkAutenticarAlteracaoUltimaVerificacao.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigCliente, "AutenticarAlteracaoUltimaVerificacao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkAutenticarAlteracaoUltimaVerificacao.EnabledAnteriorBusca = false;
            this.chkAutenticarAlteracaoUltimaVerificacao.Location = new System.Drawing.Point(306, 15);
            this.chkAutenticarAlteracaoUltimaVerificacao.Name = "chkAutenticarAlteracaoUltimaVerificacao";
            this.chkAutenticarAlteracaoUltimaVerificacao.Size = new System.Drawing.Size(280, 17);
            this.chkAutenticarAlteracaoUltimaVerificacao.TabIndex = 4;
            this.chkAutenticarAlteracaoUltimaVerificacao.Text = "Somente autorizar verificação mediante autenticação:";
            this.ttpConfigCliente.SetToolTip(this.chkAutenticarAlteracaoUltimaVerificacao, "Selecione esta opção para autenticar as verificações de clientes.");
            this.chkAutenticarAlteracaoUltimaVerificacao.UseVisualStyleBackColor = true;
            // 
            // groupBoxDefault3
            // 
            this.groupBoxDefault3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxDefault3.AutoState_User = true;
            this.groupBoxDefault3.EnabledAnteriorBusca = false;
            this.groupBoxDefault3.Location = new System.Drawing.Point(292, 8);
            this.groupBoxDefault3.Name = "groupBoxDefault3";
            this.groupBoxDefault3.Size = new System.Drawing.Size(2, 282);
            this.groupBoxDefault3.TabIndex = 12;
            this.groupBoxDefault3.TabStop = false;
            // 
            // groupBoxDefault5
            // 
            this.groupBoxDefault5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault5.AutoState_User = true;
            this.groupBoxDefault5.Controls.Add(this.labelDefault4);
            this.groupBoxDefault5.Controls.Add(this.labelDefault3);
            this.groupBoxDefault5.Controls.Add(this.uscInAltDelUsuariosComPermissaoAutenticacao);
            this.groupBoxDefault5.Controls.Add(this.dtgUsuariosComPermissaoAutenticacao);
            this.groupBoxDefault5.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsConfigCliente, "AutenticarAlteracaoUltimaVerificacao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.groupBoxDefault5.EnabledAnteriorBusca = false;
            this.groupBoxDefault5.Location = new System.Drawing.Point(300, 18);
            this.groupBoxDefault5.Name = "groupBoxDefault5";
            this.groupBoxDefault5.Size = new System.Drawing.Size(298, 237);
            this.groupBoxDefault5.TabIndex = 5;
            this.groupBoxDefault5.TabStop = false;
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(6, 16);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(101, 13);
            this.labelDefault4.TabIndex = 3;
            this.labelDefault4.Text = "Usuários permitidos:";
            // 
            // labelDefault3
            // 
            this.labelDefault3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault3.Location = new System.Drawing.Point(7, 205);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(193, 26);
            this.labelDefault3.TabIndex = 0;
            this.labelDefault3.Text = "* Administradores possuem permissão mesmo não estando na lista acima";
            // 
            // uscInAltDelUsuariosComPermissaoAutenticacao
            // 
            this.uscInAltDelUsuariosComPermissaoAutenticacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uscInAltDelUsuariosComPermissaoAutenticacao.AutoState_User = true;
            this.uscInAltDelUsuariosComPermissaoAutenticacao.BackColor = System.Drawing.Color.Transparent;
            this.uscInAltDelUsuariosComPermissaoAutenticacao.EnabledAnteriorBusca = false;
            this.uscInAltDelUsuariosComPermissaoAutenticacao.Location = new System.Drawing.Point(206, 207);
            this.uscInAltDelUsuariosComPermissaoAutenticacao.Name = "uscInAltDelUsuariosComPermissaoAutenticacao";
            this.uscInAltDelUsuariosComPermissaoAutenticacao.Owner_User = this.dtgUsuariosComPermissaoAutenticacao;
            this.uscInAltDelUsuariosComPermissaoAutenticacao.Size = new System.Drawing.Size(86, 24);
            this.uscInAltDelUsuariosComPermissaoAutenticacao.TabIndex = 1;
            // 
            // dtgUsuariosComPermissaoAutenticacao
            // 
            this.dtgUsuariosComPermissaoAutenticacao.AllowUserToAddRows = false;
            this.dtgUsuariosComPermissaoAutenticacao.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgUsuariosComPermissaoAutenticacao.AllowUserToResizeRows = false;
            this.dtgUsuariosComPermissaoAutenticacao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgUsuariosComPermissaoAutenticacao.AutoGenerateColumns = false;
            this.dtgUsuariosComPermissaoAutenticacao.AutoState_User = false;
            this.dtgUsuariosComPermissaoAutenticacao.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgUsuariosComPermissaoAutenticacao.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgUsuariosComPermissaoAutenticacao.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgUsuariosComPermissaoAutenticacao.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgUsuariosComPermissaoAutenticacao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgUsuariosComPermissaoAutenticacao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nomeDataGridViewTextBoxColumn,
            this.DescricaoPerfil});
            this.dtgUsuariosComPermissaoAutenticacao.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgUsuariosComPermissaoAutenticacao.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgUsuariosComPermissaoAutenticacao.DataSource = this.bdsUsuariosComPermissaoAlterarUltimaVerificacao;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgUsuariosComPermissaoAutenticacao.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgUsuariosComPermissaoAutenticacao.EnabledAnteriorBusca = false;
            this.dtgUsuariosComPermissaoAutenticacao.Location = new System.Drawing.Point(8, 32);
            this.dtgUsuariosComPermissaoAutenticacao.Name = "dtgUsuariosComPermissaoAutenticacao";
            this.dtgUsuariosComPermissaoAutenticacao.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgUsuariosComPermissaoAutenticacao.RowHeadersVisible = false;
            this.dtgUsuariosComPermissaoAutenticacao.RowHeadersWidth = 25;
            this.dtgUsuariosComPermissaoAutenticacao.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgUsuariosComPermissaoAutenticacao.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgUsuariosComPermissaoAutenticacao.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgUsuariosComPermissaoAutenticacao.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgUsuariosComPermissaoAutenticacao.Size = new System.Drawing.Size(282, 169);
            this.dtgUsuariosComPermissaoAutenticacao.StandardTab = true;
            this.dtgUsuariosComPermissaoAutenticacao.TabIndex = 0;
            this.dtgUsuariosComPermissaoAutenticacao.AddNewItem_User += new System.EventHandler(this.dtgUsuariosComPermissaoAutenticacao_AddNewItem_User);
            // 
            // nomeDataGridViewTextBoxColumn
            // 
            this.nomeDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nomeDataGridViewTextBoxColumn.DataPropertyName = "Nome";
            this.nomeDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.nomeDataGridViewTextBoxColumn.HeaderText = "Nome";
            this.nomeDataGridViewTextBoxColumn.Name = "nomeDataGridViewTextBoxColumn";
            this.nomeDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // DescricaoPerfil
            // 
            this.DescricaoPerfil.DataPropertyName = "DescricaoPerfil";
            this.DescricaoPerfil.ExportarParaExcel = true;
            this.DescricaoPerfil.HeaderText = "Perfil";
            this.DescricaoPerfil.Name = "DescricaoPerfil";
            this.DescricaoPerfil.ReadOnly = true;
            this.DescricaoPerfil.Width = 80;
            // 
            // bdsUsuariosComPermissaoAlterarUltimaVerificacao
            // 
            this.bdsUsuariosComPermissaoAlterarUltimaVerificacao.DataMember = "UsuariosComPermissaoAlterarUltimaVerificacao";
            this.bdsUsuariosComPermissaoAlterarUltimaVerificacao.DataSource = this.bdsConfigCliente;
            this.bdsUsuariosComPermissaoAlterarUltimaVerificacao.SupportsSorting_User = true;
            // 
            // groupBoxDefault4
            // 
            this.groupBoxDefault4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxDefault4.AutoState_User = true;
            this.groupBoxDefault4.Controls.Add(this.labelDefault5);
            this.groupBoxDefault4.Controls.Add(this.uscInAltDelExcecoesPorCliente);
            this.groupBoxDefault4.Controls.Add(this.dtgExcecoesPorCliente);
            this.groupBoxDefault4.EnabledAnteriorBusca = false;
            this.groupBoxDefault4.Location = new System.Drawing.Point(7, 18);
            this.groupBoxDefault4.Name = "groupBoxDefault4";
            this.groupBoxDefault4.Size = new System.Drawing.Size(279, 201);
            this.groupBoxDefault4.TabIndex = 0;
            this.groupBoxDefault4.TabStop = false;
            this.groupBoxDefault4.Text = "Exceções por cliente:";
            // 
            // labelDefault5
            // 
            this.labelDefault5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault5.Location = new System.Drawing.Point(6, 169);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(175, 26);
            this.labelDefault5.TabIndex = 1;
            this.labelDefault5.Text = "* Não será apresentada a notificação para clientes presentes na lista acima";
            // 
            // uscInAltDelExcecoesPorCliente
            // 
            this.uscInAltDelExcecoesPorCliente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uscInAltDelExcecoesPorCliente.AutoState_User = true;
            this.uscInAltDelExcecoesPorCliente.BackColor = System.Drawing.Color.Transparent;
            this.uscInAltDelExcecoesPorCliente.EnabledAnteriorBusca = false;
            this.uscInAltDelExcecoesPorCliente.Location = new System.Drawing.Point(187, 171);
            this.uscInAltDelExcecoesPorCliente.Name = "uscInAltDelExcecoesPorCliente";
            this.uscInAltDelExcecoesPorCliente.Owner_User = this.dtgExcecoesPorCliente;
            this.uscInAltDelExcecoesPorCliente.Size = new System.Drawing.Size(86, 24);
            this.uscInAltDelExcecoesPorCliente.TabIndex = 2;
            // 
            // dtgExcecoesPorCliente
            // 
            this.dtgExcecoesPorCliente.AllowUserToAddRows = false;
            this.dtgExcecoesPorCliente.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgExcecoesPorCliente.AllowUserToResizeRows = false;
            this.dtgExcecoesPorCliente.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgExcecoesPorCliente.AutoGenerateColumns = false;
            this.dtgExcecoesPorCliente.AutoState_User = true;
            this.dtgExcecoesPorCliente.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgExcecoesPorCliente.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgExcecoesPorCliente.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgExcecoesPorCliente.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgExcecoesPorCliente.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgExcecoesPorCliente.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.displayDataGridViewTextBoxColumn});
            this.dtgExcecoesPorCliente.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgExcecoesPorCliente.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgExcecoesPorCliente.DataSource = this.bdsExcecoesPorCliente;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgExcecoesPorCliente.DefaultCellStyle = dataGridViewCellStyle4;
            this.dtgExcecoesPorCliente.EnabledAnteriorBusca = false;
            this.dtgExcecoesPorCliente.Location = new System.Drawing.Point(8, 19);
            this.dtgExcecoesPorCliente.Name = "dtgExcecoesPorCliente";
            this.dtgExcecoesPorCliente.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgExcecoesPorCliente.RowHeadersVisible = false;
            this.dtgExcecoesPorCliente.RowHeadersWidth = 25;
            this.dtgExcecoesPorCliente.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgExcecoesPorCliente.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgExcecoesPorCliente.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgExcecoesPorCliente.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgExcecoesPorCliente.Size = new System.Drawing.Size(263, 147);
            this.dtgExcecoesPorCliente.StandardTab = true;
            this.dtgExcecoesPorCliente.TabIndex = 0;
            this.dtgExcecoesPorCliente.AddNewItem_User += new System.EventHandler(this.dtgExcecoesPorCliente_AddNewItem_User);
            // 
            // displayDataGridViewTextBoxColumn
            // 
            this.displayDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.displayDataGridViewTextBoxColumn.DataPropertyName = "Display";
            this.displayDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.displayDataGridViewTextBoxColumn.HeaderText = "Cliente";
            this.displayDataGridViewTextBoxColumn.Name = "displayDataGridViewTextBoxColumn";
            this.displayDataGridViewTextBoxColumn.ReadOnly = true;
            this.displayDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // bdsExcecoesPorCliente
            // 
            this.bdsExcecoesPorCliente.DataMember = "ExcecoesPorCliente";
            this.bdsExcecoesPorCliente.DataSource = this.bdsConfigCliente;
            this.bdsExcecoesPorCliente.SupportsSorting_User = true;
            // 
            // labelDefault2
            // 
            this.labelDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(216, 236);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(43, 13);
            this.labelDefault2.TabIndex = 3;
            this.labelDefault2.Text = "mês(es)";
            // 
            // labelDefault1
            // 
            this.labelDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(18, 236);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(121, 13);
            this.labelDefault1.TabIndex = 1;
            this.labelDefault1.Text = "Validade da verificação:";
            // 
            // dupLimitePrazo
            // 
            this.dupLimitePrazo.AlwaysSelectAll_User = true;
            this.dupLimitePrazo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dupLimitePrazo.AutoState_User = true;
            this.dupLimitePrazo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigCliente, "TempoCarenciaUltimaVerificacao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupLimitePrazo.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsConfigCliente, "HabilitarUltimaVerificacao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupLimitePrazo.EnabledAnteriorBusca = false;
            this.dupLimitePrazo.Location = new System.Drawing.Point(145, 234);
            this.dupLimitePrazo.Name = "dupLimitePrazo";
            this.dupLimitePrazo.Size = new System.Drawing.Size(66, 20);
            this.dupLimitePrazo.TabIndex = 2;
            this.dupLimitePrazo.ValorPadrao_User = "0";
            this.dupLimitePrazo.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // FrmConfigCliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(634, 377);
            this.Controls.Add(this.tabControlDefault1);
            this.FormPrincipal = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(650, 416);
            this.Name = "FrmConfigCliente";
            this.Text = "Configurações do Cliente";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.tabControlDefault1, 0);
            this.tabControlDefault1.ResumeLayout(false);
            this.tbpGeral.ResumeLayout(false);
            this.gbxGeral.ResumeLayout(false);
            this.gbxGeral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigCliente)).EndInit();
            this.gbxAutenticarClienteVendaPrazo.ResumeLayout(false);
            this.gbxAutenticarClienteVendaPrazo.PerformLayout();
            this.tbpVerificacaoCliente.ResumeLayout(false);
            this.tbpVerificacaoCliente.PerformLayout();
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            this.groupBoxDefault5.ResumeLayout(false);
            this.groupBoxDefault5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgUsuariosComPermissaoAutenticacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsUsuariosComPermissaoAlterarUltimaVerificacao)).EndInit();
            this.groupBoxDefault4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgExcecoesPorCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsExcecoesPorCliente)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
