/*
 * Shows and edits a single ClsNaturezaOperacao record (CFOP, description, notes and an ICMS flag)
 * on top of FrmModeloFull, whose button handlers this class overrides. The record sits in
 * bdsNaturezaOperacao, and each override persists it with Save, Update or Delete before calling
 * the base handler; on any failure it shows a message and returns without calling the base.
 * Editing is a two-step sequence: btnAlterar_Click stores the current record in
 * _naturezaOperacaoOld, and btnSalvar_Click later calls Update on that stored instance. An
 * embedded search form raises btnInAltClick_user with the chosen record, which becomes the new
 * data source.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FenvoVex;
using Npgsql;

namespace GarriLor.NaturezaOperacao
{
    public class FrmNaturezaOperacao : FrmModeloFull
    {
        private FenvoVex.Componentes.GroupBoxDefault gbxDadosBasicos;
        private FenvoVex.Componentes.TextBoxDefault txtDescricao;
        private FenvoVex.Componentes.TextBoxDefault txtCfop;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.TextBoxDefault txtObs;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.BindingSourceDefault bdsNaturezaOperacao;
        private FrmNaturezaOperacaoBusca frmNaturezaOperacaoBusca;
        private FenvoVex.Componentes.TextBoxDefault txtTipoOperacao;
        private FenvoVex.Componentes.LabelDefault labelDefault4;
        private FenvoVex.Componentes.ButtonDefault btnInformacaoTipoOperacao;
        private FenvoVex.Componentes.CheckBoxDefault chkDesconsiderarValoresIcms;
        private FenvoVex.Componentes.ToolTipDefault toolTipDefault1;
        private IContainer  components = null;

        /// <summary>
        /// Record captured when editing starts; outside the Novo state, btnSalvar_Click calls
        /// Update on it with the edited record, and throws its own exception if it is still null.
        /// After each successful save it is replaced by a Clone of the saved record, so a later
        /// save without pressing Alterar again uses that clone.
        /// </summary>
        private ClsNaturezaOperacao _naturezaOperacaoOld;

        #region Métodos de criação do form
        public FrmNaturezaOperacao()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
        }

        /// <summary>
        /// The data source is set before the state change; true opens in the EstadoBuscar (view)
        /// state, false in EstadoNovo.
        /// </summary>
        public FrmNaturezaOperacao(ClsNaturezaOperacao pNaturezaOperacao, bool pVisualizarOuNovo) :
            this()
        {
            //Sete a fonte de dados do bindingsource
            bdsNaturezaOperacao.DataSource = pNaturezaOperacao;

            //Muda o estado para visualizar
            if (pVisualizarOuNovo)
                this.EstadoBuscar();
            else
                this.EstadoNovo();
        }

        /// <summary>
        /// Shortcut that always opens the given record in the view state.
        /// </summary>
        public FrmNaturezaOperacao(ClsNaturezaOperacao pNaturezaOperacao) :
            this(pNaturezaOperacao, true)
        {
        }
        #endregion

        #region Métodos de controle do form
        /// <summary>
        /// Binds a blank record (zeros, empty strings, flag false) before the base handler changes
        /// the form state.
        /// </summary>
        public override void btnNovo_Click(object sender, EventArgs e)
        {
            //Seta o cursor para o estado de espera.
             Cursor.Current = Cursors.WaitCursor;

            //Prepara um novo registro
            bdsNaturezaOperacao.DataSource = new ClsNaturezaOperacao(0, 0, "", "", false);

            //Chama o método da classe base
            base.btnNovo_Click(sender, e);

            //Seta o cursor para o estado padrão novamente.
             Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Handler for the search form's event: the sender is the chosen record itself, not a
        /// control. ResetBindings(false) refreshes the controls because the bound type does not
        /// change, and the form then returns to the view state.
        /// </summary>
        public void FrmNaturezaOperacao_btnInAltClick_user(object sender, EventArgs e)
        {
            bdsNaturezaOperacao.DataSource = sender;
            bdsNaturezaOperacao.ResetBindings(false);
            this.EstadoBuscar();
        }

        public override void btnAlterar_Click(object sender, EventArgs e)
        {
            //Seta o cursor para o estado de espera.
             Cursor.Current = Cursors.WaitCursor;

            //Verifica se há instancia de NaturezaOperacao selecionada.
            if (bdsNaturezaOperacao.Current == null)
            {
                //Seta o cursor para o estado padrão novamente.
                Cursor.Current = Cursors.Default;

                // Base handler is not called, so the form keeps its current state and
                // _naturezaOperacaoOld is left unchanged.
                MessageBox.Show("Nenhuma Natureza da Operação selecionada.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                //Guarda o NaturezaOperacao selecionado
                _naturezaOperacaoOld = (ClsNaturezaOperacao)bdsNaturezaOperacao.Current;

                //Chama a rotina do form base
                base.btnAlterar_Click(sender, e);
                
                //Seta o cursor para o estado padrão novamente.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Deletes the bound record first; base.btnExcluir_Click_Yes runs only if Delete succeeds.
        /// </summary>
        public override void btnExcluir_Click_Yes()
        {
            //Seta o cursor para o estado de espera.
             Cursor.Current = Cursors.WaitCursor;

            //Exclui o registro
            try
            {
                ((ClsNaturezaOperacao)bdsNaturezaOperacao.Current).Delete();
            }
            catch (NpgsqlException npgex)
            {
                //Seta o cursor para o estado padrão novamente.
                Cursor.Current = Cursors.Default;

                //Verifica se a exceção ocorreu pela violação de chave estrangeira
                if (npgex.Code == "23503")
                    MessageBox.Show("Não foi possível excluir.\nExiste dado sendo utilizado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                    MessageBox.Show(npgex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);

                // PostgreSQL code 23503 is a foreign key violation, meaning other rows still
                // reference this record; either way the method returns and the base handler is
                // skipped.
                return;
            }
            catch (Exception ex)
            {
                //Seta o cursor para o estado padrão novamente.
                Cursor.Current = Cursors.Default;
                
                // Any non-database failure is also reported as-is and stops before the base
                // handler.
                MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //Chama o método da classe base.
            base.btnExcluir_Click_Yes();
            
            //Seta o cursor para o estado padrão novamente.
             Cursor.Current = Cursors.Default;

        }

        /// <summary>
        /// Nothing is saved when no record is bound. Otherwise the call depends on EstadoAtual:
        /// Novo inserts with Save; any other state updates through _naturezaOperacaoOld.
        /// </summary>
        public override void btnSalvar_Click(object sender, EventArgs e)
        {
            //Seta o cursor para o estado de espera.
             Cursor.Current = Cursors.WaitCursor;

            //Verifica se há instancia de NaturezaOperacao selecionada.
            if (bdsNaturezaOperacao.Current == null)
            {
                //Seta o cursor para o estado padrão novamente.
                Cursor.Current = Cursors.Default;

                MessageBox.Show("Nenhuma Natureza da Operação selecionada.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Only the Novo state inserts; every other state goes through the Update path.
                if (EstadoAtual == Estados.Novo)
                {
                    // PostgreSQL code 23505 is a unique violation and gets a friendlier message;
                    // other errors show their own text.
                    try
                    {
                        ((ClsNaturezaOperacao)bdsNaturezaOperacao.Current).Save();
                    }
                    catch (NpgsqlException npgex)
                    {
                        //Seta o cursor para o estado padrão novamente.
                        Cursor.Current = Cursors.Default;

                        //Verifica se a exceção ocorreu pela violação de chave única
                        if (npgex.Code == "23505")
                            MessageBox.Show("Existe dado já cadastrado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        else
                            MessageBox.Show(npgex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        return;
                    }
                    catch (Exception ex)
                    {
                        //Seta o cursor para o estado padrão novamente.
                        Cursor.Current = Cursors.Default;

                        //Informa o erro
                        MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                else
                {
                    try
                    {
                        // Guards the case where Salvar is reached in a non-Novo state without a
                        // prior Alterar or save; the exception is caught just below and shown as a
                        // message.
                        if (_naturezaOperacaoOld == null)
                            throw new Exception("Natureza da Operação original não armazenada.");
                        _naturezaOperacaoOld.Update((ClsNaturezaOperacao)bdsNaturezaOperacao.Current);
                    }
                    catch (NpgsqlException npgex)
                    {
                        //Seta o cursor para o estado padrão novamente.
                        Cursor.Current = Cursors.Default;

                        //Verifica se a exceção ocorreu pela violação de chave única
                        if (npgex.Code == "23505")
                            MessageBox.Show("Existe dado já cadastrado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        else
                            MessageBox.Show(npgex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        return;
                    }
                    catch (Exception ex)
                    {
                        //Seta o cursor para o estado padrão novamente.
                        Cursor.Current = Cursors.Default;

                        //Informa o erro
                        MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }

                //Copia a instancia de NaturezaOperacao selecionada
                _naturezaOperacaoOld = ((ClsNaturezaOperacao)bdsNaturezaOperacao.Current).Clone();
                // Runs only after a successful Save or Update. The base handler receives the
                // result of a second Clone call as sender, not the bound instance.
                base.btnSalvar_Click(((ClsNaturezaOperacao)bdsNaturezaOperacao.Current).Clone(), e);
                
                //Seta o cursor para o estado padrão novamente.
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnInformacaoTipoOperacao_Click(object sender, EventArgs e)
        {
            // Fixed help text for the first CFOP digit; it does not read the current record.
            MessageBox.Show("Identificado pelo primeiro dígito do CFOP:\n1 - Entrada no estado\n2 - Entrada de outro estado\n3 - Entrada do exterior\n5 - Saída para o estado\n6 - Saída para outro estado\n7 - Saída para o exterior", "Tipo da operação", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion

        #region Métodos Privados
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container holds the binding source and tooltip, so it is released
            // only on explicit disposal.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Designer-built layout. Most bindings use OnPropertyChanged, so typed values reach the
        /// bound record at once; TipoOperacaoDisplay uses Never, so the read-only field only
        /// displays. txtCfop takes at most four digits. The hidden search form gets this form as
        /// FrmOwner and is assigned to FrmModeloBusca, and its btnInAltClick_user event is wired to
        /// FrmNaturezaOperacao_btnInAltClick_user.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbxDadosBasicos = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkDesconsiderarValoresIcms = new FenvoVex.Componentes.CheckBoxDefault();
            this.bdsNaturezaOperacao = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.btnInformacaoTipoOperacao = new FenvoVex.Componentes.ButtonDefault();
            this.txtTipoOperacao = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.txtObs = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.txtDescricao = new FenvoVex.Componentes.TextBoxDefault();
            this.txtCfop = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.frmNaturezaOperacaoBusca = new GarriLor.NaturezaOperacao.FrmNaturezaOperacaoBusca();
            this.toolTipDefault1 = new FenvoVex.Componentes.ToolTipDefault(this.components);
            this.gbxDadosBasicos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsNaturezaOperacao)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 271);
            this.pnlDefault.Size = new System.Drawing.Size(625, 30);
            // 
            // gbxDadosBasicos
            // 
            this.gbxDadosBasicos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxDadosBasicos.AutoState_User = true;
            this.gbxDadosBasicos.BackColor = System.Drawing.Color.Transparent;
            this.gbxDadosBasicos.Controls.Add(this.chkDesconsiderarValoresIcms);
            this.gbxDadosBasicos.Controls.Add(this.btnInformacaoTipoOperacao);
            this.gbxDadosBasicos.Controls.Add(this.txtTipoOperacao);
            this.gbxDadosBasicos.Controls.Add(this.labelDefault4);
            this.gbxDadosBasicos.Controls.Add(this.txtObs);
            this.gbxDadosBasicos.Controls.Add(this.labelDefault3);
            this.gbxDadosBasicos.Controls.Add(this.txtDescricao);
            this.gbxDadosBasicos.Controls.Add(this.txtCfop);
            this.gbxDadosBasicos.Controls.Add(this.labelDefault2);
            this.gbxDadosBasicos.Controls.Add(this.labelDefault1);
            this.gbxDadosBasicos.EnabledAnteriorBusca = false;
            this.gbxDadosBasicos.Location = new System.Drawing.Point(6, 2);
            this.gbxDadosBasicos.Name = "gbxDadosBasicos";
            this.gbxDadosBasicos.Size = new System.Drawing.Size(613, 263);
            this.gbxDadosBasicos.TabIndex = 0;
            this.gbxDadosBasicos.TabStop = false;
            // 
            // chkDesconsiderarValoresIcms
            // 
            this.chkDesconsiderarValoresIcms.AutoSize = true;
            this.chkDesconsiderarValoresIcms.AutoState_User = true;
            this.chkDesconsiderarValoresIcms.BackColor = System.Drawing.Color.Transparent;
            this.chkDesconsiderarValoresIcms.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsNaturezaOperacao, "DesconsiderarValoresIcms", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkDesconsiderarValoresIcms.EnabledAnteriorBusca = false;
            this.chkDesconsiderarValoresIcms.Location = new System.Drawing.Point(70, 75);
            this.chkDesconsiderarValoresIcms.Name = "chkDesconsiderarValoresIcms";
            this.chkDesconsiderarValoresIcms.Size = new System.Drawing.Size(186, 17);
            this.chkDesconsiderarValoresIcms.TabIndex = 3;
            this.chkDesconsiderarValoresIcms.Text = "Não gerar crédito/débito de ICMS";
            this.toolTipDefault1.SetToolTip(this.chkDesconsiderarValoresIcms, "Marque esta opção para desconsiderar os valores de ICMS quando utilizar este CFOP" +
                    "");
            this.chkDesconsiderarValoresIcms.UseVisualStyleBackColor = false;
            // 
            // bdsNaturezaOperacao
            // 
            this.bdsNaturezaOperacao.DataSource = typeof(GarriLor.NaturezaOperacao.ClsNaturezaOperacao);
            this.bdsNaturezaOperacao.SupportsSorting_User = true;
            // 
            // btnInformacaoTipoOperacao
            // 
            this.btnInformacaoTipoOperacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInformacaoTipoOperacao.AutoState_User = false;
            this.btnInformacaoTipoOperacao.EnabledAnteriorBusca = false;
            this.btnInformacaoTipoOperacao.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInformacaoTipoOperacao.Location = new System.Drawing.Point(584, 23);
            this.btnInformacaoTipoOperacao.Name = "btnInformacaoTipoOperacao";
            this.btnInformacaoTipoOperacao.Size = new System.Drawing.Size(21, 20);
            this.btnInformacaoTipoOperacao.TabIndex = 7;
            this.btnInformacaoTipoOperacao.TabStop = false;
            this.btnInformacaoTipoOperacao.Text = "i";
            this.btnInformacaoTipoOperacao.UseVisualStyleBackColor = true;
            this.btnInformacaoTipoOperacao.Click += new System.EventHandler(this.btnInformacaoTipoOperacao_Click);
            // 
            // txtTipoOperacao
            // 
            this.txtTipoOperacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTipoOperacao.AutoState_User = false;
            this.txtTipoOperacao.BackColor = System.Drawing.SystemColors.Control;
            this.txtTipoOperacao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNaturezaOperacao, "TipoOperacaoDisplay", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtTipoOperacao.EnabledAnteriorBusca = false;
            this.txtTipoOperacao.Location = new System.Drawing.Point(245, 23);
            this.txtTipoOperacao.Name = "txtTipoOperacao";
            this.txtTipoOperacao.ReadOnly = true;
            this.txtTipoOperacao.Size = new System.Drawing.Size(338, 20);
            this.txtTipoOperacao.TabIndex = 1;
            this.txtTipoOperacao.TabStop = false;
            this.txtTipoOperacao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.StringExtendida;
            this.txtTipoOperacao.ValorPadrao_User = "0";
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(145, 26);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(94, 13);
            this.labelDefault4.TabIndex = 5;
            this.labelDefault4.Text = "Tipo da operação:";
            // 
            // txtObs
            // 
            this.txtObs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObs.AutoState_User = true;
            this.txtObs.BackColor = System.Drawing.SystemColors.Control;
            this.txtObs.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNaturezaOperacao, "Obs", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtObs.EnabledAnteriorBusca = false;
            this.txtObs.Location = new System.Drawing.Point(70, 98);
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            this.txtObs.ReadOnly = true;
            this.txtObs.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObs.Size = new System.Drawing.Size(535, 156);
            this.txtObs.TabIndex = 4;
            this.txtObs.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.StringExtendida;
            this.txtObs.ValorPadrao_User = "0";
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(32, 101);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(32, 13);
            this.labelDefault3.TabIndex = 4;
            this.labelDefault3.Text = "Obs.:";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescricao.AutoState_User = true;
            this.txtDescricao.BackColor = System.Drawing.SystemColors.Control;
            this.txtDescricao.CampoObrigatorio = true;
            this.txtDescricao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNaturezaOperacao, "Descricao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDescricao.EnabledAnteriorBusca = false;
            this.txtDescricao.Location = new System.Drawing.Point(70, 49);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.ReadOnly = true;
            this.txtDescricao.Size = new System.Drawing.Size(535, 20);
            this.txtDescricao.TabIndex = 2;
            this.txtDescricao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.StringExtendida;
            this.txtDescricao.ValorPadrao_User = "0";
            // 
            // txtCfop
            // 
            this.txtCfop.AutoState_User = true;
            this.txtCfop.BackColor = System.Drawing.SystemColors.Control;
            this.txtCfop.CampoObrigatorio = true;
            this.txtCfop.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNaturezaOperacao, "Cfop", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCfop.EnabledAnteriorBusca = false;
            this.txtCfop.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Numerico;
            this.txtCfop.Location = new System.Drawing.Point(70, 23);
            this.txtCfop.MaxLength = 4;
            this.txtCfop.Name = "txtCfop";
            this.txtCfop.ReadOnly = true;
            this.txtCfop.Size = new System.Drawing.Size(69, 20);
            this.txtCfop.TabIndex = 0;
            this.txtCfop.Text = "0";
            this.txtCfop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCfop.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.NumericoSemSeparadorMilhar;
            this.txtCfop.ValorPadrao_User = "0";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(6, 52);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(58, 13);
            this.labelDefault2.TabIndex = 1;
            this.labelDefault2.Text = "Descrição:";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(26, 26);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(38, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "CFOP:";
            // 
            // frmNaturezaOperacaoBusca
            // 
            this.frmNaturezaOperacaoBusca.AbreFiltrado_User = true;
            this.frmNaturezaOperacaoBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmNaturezaOperacaoBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmNaturezaOperacaoBusca.ClientSize = new System.Drawing.Size(520, 330);
            this.frmNaturezaOperacaoBusca.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.frmNaturezaOperacaoBusca.FiltroCfop = "";
            this.frmNaturezaOperacaoBusca.FiltroDescricao = "";
            this.frmNaturezaOperacaoBusca.FrmModeloBusca = null;
            this.frmNaturezaOperacaoBusca.FrmOwner = this;
            this.frmNaturezaOperacaoBusca.HelpKeyword_User = null;
            this.frmNaturezaOperacaoBusca.KeyPreview = true;
            this.frmNaturezaOperacaoBusca.Location = new System.Drawing.Point(336, 176);
            this.frmNaturezaOperacaoBusca.MinimumSize = new System.Drawing.Size(536, 366);
            this.frmNaturezaOperacaoBusca.Name = "frmNaturezaOperacaoBusca";
            this.frmNaturezaOperacaoBusca.ShowIcon = false;
            this.frmNaturezaOperacaoBusca.ShowInTaskbar = false;
            this.frmNaturezaOperacaoBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmNaturezaOperacaoBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmNaturezaOperacaoBusca.Text = "Buscar Natureza de Operação";
            this.frmNaturezaOperacaoBusca.Visible = false;
            this.frmNaturezaOperacaoBusca.btnInAltClick_user += new System.EventHandler(this.FrmNaturezaOperacao_btnInAltClick_user);
            // 
            // FrmNaturezaOperacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(625, 301);
            this.Controls.Add(this.gbxDadosBasicos);
            this.FrmModeloBusca = this.frmNaturezaOperacaoBusca;
            this.HelpKeyword_User = "NaturezadeOpercao.html";
            this.MinimumSize = new System.Drawing.Size(641, 340);
            this.Name = "FrmNaturezaOperacao";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Natureza da Operação";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.gbxDadosBasicos, 0);
            this.gbxDadosBasicos.ResumeLayout(false);
            this.gbxDadosBasicos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsNaturezaOperacao)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
