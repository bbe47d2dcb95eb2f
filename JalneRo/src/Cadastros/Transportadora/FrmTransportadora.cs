/*
 * Edits one carrier record in a Windows Forms screen that inherits its browse, new and edit state
 * handling from a base form. Every control binds to bdsTransportadora, and its Current object is
 * the single record that each handler reads and writes. Handlers change that object directly and
 * then call ResetBindings so the controls show the change. Editing depends on call order:
 * btnAlterar_Click stores a clone in _transportadoraOld, and btnSalvar_Click passes that clone and
 * the edited object to Update. A registry lookup dialog, a CEP lookup control and a city search
 * form each fill fields of the current record, and PostgreSQL errors from saving and deleting are
 * turned into messages by their SQLSTATE code.
 */
using LinkConsultaCadastro;
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Cidade;
using JalneRo.Cadastros.ConsultaCadastro;
using JalneRo.Properties;
using JalneRo.Relatorios.Ficha.PessoaImpresso;
using Npgsql;
using QualaRio.Cliente;
using FenvoVex;
using FenvoVex.Extensions;
using FenvoVex.Componentes;
using FenvoVex.Componentes.Controles.BuscaCep;
using FenvoVex.Mensagem;
using GarriLor.Cadastros.Veiculo;
using System;
using System.Windows.Forms;

namespace JalneRo.Cadastros.Transportadora
{
    /// <summary>
    /// The record search form frmTransportadoraBusca is set as this form's FrmModeloBusca in
    /// InitializeComponent. A carrier chosen there arrives through
    /// FrmTransportadora_btnInAltClick_user.
    /// </summary>
    public class FrmTransportadora : Padroes.FrmModeloFull
    {
        #region [ *** ATRIBUTOS *** ]
        private FrmCidadeBusca _frmBuscaCidade = null;
        /// <summary>
        /// Holds a pre-edit copy of the current carrier and is null until the first edit or save.
        /// btnAlterar_Click and every successful save set it, and the edit branch of
        /// btnSalvar_Click reads it.
        /// </summary>
        private ClsTransportadora _transportadoraOld = null;
        #endregion

        #region [ *** CONSTRUTORES *** ]
        public FrmTransportadora() : base(EnumModulo.cadastro_transportadora)
        {
            InitializeComponent();

            // The enum items are loaded right after InitializeComponent, so the combo has values
            // for its SelectedValue binding to TipoProprietario to select.
            cmbTipoProprietario.CarregarEnum(typeof(EnumTipoProprietario));
        }

        /// <summary>
        /// Inicia a tela carregando os dados da Transportadora para eventual edição.   
        /// </summary>
        /// <param name="pTransportadora">Objeto da Transportadora a ser apresentada.</param>
        /// <param name="pVisualizarOuNovo">True = apenas visualza / False = cadastra uma nova Transportadora</param>
        public FrmTransportadora(ClsTransportadora pTransportadora, bool pVisualizarOuNovo) : this()
        {
            // The given carrier becomes the bound record. When pVisualizarOuNovo is true the form
            // opens in browse state; when false it opens in new-record state with saving enabled.
            bdsTransportadora.DataSource = pTransportadora;

            if (pVisualizarOuNovo)
            {
                EstadoBuscar();
            }
            else
            {
                // Saving is enabled before EstadoNovo runs, so that setting is already in place
                // when the new-record state is entered.
                SetHabilitarSalvarEstadoNovo(true);
                EstadoNovo();
            }
        }
        #endregion

        #region [ *** MÉTODOS *** ]

        #region [ ObterInformacoesSEFAZ ]
        /// <summary>
        /// Opens the registry lookup as a legal entity (TipoPessoa.Juridica) for the CPF/CNPJ typed
        /// in the form. Any error is shown as a warning rather than thrown.
        /// </summary>
        private void ObterInformacoesSEFAZ()
        {
            // The try/finally makes sure the wait cursor set next is reset even when building or
            // showing the dialog throws.
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                FenvoVex.FrmModeloSimple.Eoperacao operacao = FenvoVex.FrmModeloSimple.Eoperacao.inserir;
                // The document is read from the masked box's Text, not from the bound CpfCnpj
                // property, so the lookup uses what the control shows at that moment.
                string cpfCnpj = this.cpfCnpjMaskedTextBoxDefault.Text;
                TipoPessoa pessoa = TipoPessoa.Juridica;
                // The state abbreviation is null when there is no current record or it has no
                // city, and null is passed on as is.
                string siglaEstado = ((ClsTransportadora)bdsTransportadora.Current)
                    ?.Cidade
                    ?.SiglaEstado;

                FrmBuscarInformacoesSEFAZ frmBuscarInformacoesSEFAZ = new FrmBuscarInformacoesSEFAZ(operacao, cpfCnpj, pessoa, siglaEstado, typeof(ClsTransportadora));
                // This handler runs while the modal dialog below is open, and only when the user
                // confirms a result.
                frmBuscarInformacoesSEFAZ.btnConfirmarClick_User += (informacoesBuscadas, e1) =>
                {
                    // The handler's first argument carries the registry result and is cast to the
                    // consultation model.
                    ClsConsultaCadastroModel novasInformacoes = (ClsConsultaCadastroModel)informacoesBuscadas;

                    // The confirmation is asked only for a carrier that is already saved (id not
                    // 0) whose CNPJ differs from the one returned by the registry. A new record,
                    // or one with the same CNPJ, is overwritten without asking.
                    if (((ClsTransportadora)bdsTransportadora.Current).GetId() != 0 &&
                        !((ClsTransportadora)bdsTransportadora.Current).CpfCnpj.Equals(novasInformacoes.CpfCnpj))
                    {
                        // The stored CNPJ is shown as it is, while the returned one is formatted
                        // with FormatarCPFCNPJ.
                        EnumMensagemResult result = FrmMensagem.ShowMsg(
                            $"Deseja atualizar as informações com base no novo CNPJ?{Environment.NewLine}CNPJ antigo: {((ClsTransportadora)bdsTransportadora.Current).CpfCnpj}{Environment.NewLine}CNPJ novo: {novasInformacoes.CpfCnpj.FormatarCPFCNPJ()}",
                            "Alteração de CPF/CNPJ",
                            EnumMensagemButtons.YesNo,
                            EnumMensagemIcon.Question);

                        // Answering No leaves the record untouched and closes nothing here.
                        if (result == EnumMensagemResult.Yes)
                            AtualizaInformacoesBySEFAZ(novasInformacoes);
                    }
                    else
                        AtualizaInformacoesBySEFAZ(novasInformacoes);
                };
                // ShowDialog blocks until the dialog closes, so the confirm handler and any
                // refresh it triggers finish before the cursor is reset in finally.
                frmBuscarInformacoesSEFAZ.ShowDialog();
            }
            catch (Exception ex)
            {
                // Exceptions are shown as a warning and are not rethrown, so the form stays open
                // in its current state.
                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Warning);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Each field is overwritten with the registry value as given, null included. NomeFantasia
        /// is the only field with a fallback. This needs a current record: with none, the cast
        /// gives null and the first assignment throws.
        /// </summary>
        private void AtualizaInformacoesBySEFAZ(ClsConsultaCadastroModel informacoes)
        {
            ((ClsTransportadora)bdsTransportadora.Current).CpfCnpj = informacoes.CpfCnpj;
            ((ClsTransportadora)bdsTransportadora.Current).InscEstadual = informacoes.IE;
            ((ClsTransportadora)bdsTransportadora.Current).RazaoSocial = informacoes.XNome;
            // When the registry gives no trade name, the legal name is copied into NomeFantasia so
            // that field is not left empty.
            if (informacoes.XFant != null)
                ((ClsTransportadora)bdsTransportadora.Current).NomeFantasia = informacoes.XFant;
            else
                ((ClsTransportadora)bdsTransportadora.Current).NomeFantasia = informacoes.XNome;
            ((ClsTransportadora)bdsTransportadora.Current).Cep = informacoes.CEP;
            ((ClsTransportadora)bdsTransportadora.Current).Bairro = informacoes.XBairro;
            ((ClsTransportadora)bdsTransportadora.Current).Complemento = informacoes.XCpl;
            ((ClsTransportadora)bdsTransportadora.Current).Logradouro = informacoes.XLgr;
            ((ClsTransportadora)bdsTransportadora.Current).Numero = informacoes.Nro;
            // The city is replaced only when the municipality code is not "0" and parses as an
            // integer. Otherwise the carrier keeps its current city.
            int codigoMunicipio = 0;
            // For example, "0" or "abc" keeps the old city, a null CMun also keeps it because
            // TryParse fails, and "1234" is passed to ClsCidade.Get.
            if (informacoes.CMun != "0")
                if (int.TryParse(informacoes.CMun, out codigoMunicipio))
                    ((ClsTransportadora)bdsTransportadora.Current).Cidade = ClsCidade.Get(codigoMunicipio);
            // The fields are set directly on the bound object, so the controls are refreshed by
            // hand to show the new values.
            bdsTransportadora.ResetBindings(false);
        }
        #endregion
        #endregion

        #region [ *** EVENTOS *** ]

        #region [ ACTION ]
        public override void btnNovo_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // A fresh carrier is bound before the base handler runs, so the base new-record logic
            // works on the empty object.
            bdsTransportadora.DataSource = new ClsTransportadora();

            base.btnNovo_Click(sender, e);

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Wired to frmTransportadoraBusca.btnInAltClick_user in InitializeComponent.
        /// _transportadoraOld is not touched here, so it can still hold a copy of the carrier shown
        /// before until the next edit or save.
        /// </summary>
        public void FrmTransportadora_btnInAltClick_user(object sender, EventArgs e)
        {
            // The search form passes the chosen carrier as sender, and it becomes the bound
            // record.
            bdsTransportadora.DataSource = sender;
            EstadoBuscar();
        }

        public override void btnAlterar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // With no current record, no snapshot is taken and the base edit handler is skipped,
            // so the form does not enter edit state from here.
            if (bdsTransportadora.Current != null)
            {
                // This snapshot taken before editing is what btnSalvar_Click later passes to
                // Update as the original record.
                _transportadoraOld = ((ClsTransportadora)bdsTransportadora.Current).Clone();

                // The base edit logic runs after the clone, so the snapshot holds the values from
                // before any change made in edit state.
                base.btnAlterar_Click(sender, e);
            }
            else
                MessageBox.Show("Nenhuma transportadora selecionada.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Deletes the current carrier through its own Delete method and only then lets the base
        /// class update the form.
        /// </summary>
        public override void btnExcluir_Click_Yes()
        {
            Cursor.Current = Cursors.WaitCursor;

            if (bdsTransportadora.Current != null)
            {
                try
                {
                    ((ClsTransportadora)bdsTransportadora.Current).Delete();
                }
                catch (NpgsqlException ex)
                {
                    // The cursor is reset here because the early return below skips the reset at
                    // the end of the method.
                    Cursor.Current = Cursors.Default;

                    // SQLSTATE 23503 is PostgreSQL's foreign-key violation: the carrier is still
                    // referenced by other rows.
                    if (ex.Code == "23503")
                        MessageBox.Show("Não foi possível excluir.\nExiste dado sendo utilizado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else
                        MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    // Returning here skips base.btnExcluir_Click_Yes, so the form's delete state
                    // handling runs only after a successful delete.
                    return;
                }
                catch (Exception ex)
                {
                    // This is the same early reset as above, this time for errors that are not
                    // from the database.
                    Cursor.Current = Cursors.Default;

                    MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Reached only when Delete threw nothing.
                base.btnExcluir_Click_Yes();
            }
            else
                MessageBox.Show("Nenhuma transportadora selecionada.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Every exception becomes a message box. On failure the snapshot refresh and the base save
        /// handler are both skipped, so the form keeps its current state and the user can retry.
        /// </summary>
        public override void btnSalvar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // A record in the Novo state is inserted with Save. Any other state goes through
                // the Update path above.
                if (EstadoAtual == Estados.Novo)
                {
                    ((ClsTransportadora)bdsTransportadora.Current).Save();
                    // After inserting, the bindings are re-read so any values Save set on the
                    // object are shown.
                    bdsTransportadora.ResetBindings(false);
                }
                else
                {
                    // Saving an edit depends on the snapshot from btnAlterar_Click; without it the
                    // save is stopped with an error.
                    if (_transportadoraOld == null)
                        throw new Exception("Transportadora original não armazenada.");

                    // Update is called on the pre-edit copy and given the edited object, so both
                    // the old and the new values reach it.
                    _transportadoraOld.Update((ClsTransportadora)bdsTransportadora.Current);
                }

                // The snapshot is refreshed after every successful save, so a later edit starts
                // from the state just saved.
                _transportadoraOld = ((ClsTransportadora)bdsTransportadora.Current).Clone();

                // The base class receives a copy rather than the bound object, so later edits on
                // the form do not change what it was given.
                base.btnSalvar_Click(((ClsTransportadora)bdsTransportadora.Current).Clone(), e);
            }
            catch (NpgsqlException ex)
            {
                // SQLSTATE 23505 is PostgreSQL's unique violation: a record with a duplicate key
                // already exists.
                if (ex.Code == "23505")
                    MessageBox.Show("Existe dado já cadastrado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                // Other exceptions, including the one thrown above when no snapshot exists, are
                // shown with the Erro caption.
                MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // Reached on every path because neither catch rethrows.
            Cursor.Current = Cursors.Default;
        }
        #endregion
        #region [ ADICIONAL - CIDADE ]

        /// <summary>
        /// The city search form passes the chosen city as sender. It is assigned to the current
        /// carrier and the controls are refreshed.
        /// </summary>
        private void frmCadCidadeBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            ((ClsTransportadora)bdsTransportadora.Current).Cidade = (ClsCidade)sender;
            bdsTransportadora.ResetBindings(false);
        }

        /// <summary>
        /// Clearing removes only the city link. The UF box is bound to CidadeUF with update mode
        /// Never and is refreshed from the record.
        /// </summary>
        private void cidadeUserControlBusca_Limpar_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (bdsTransportadora.Current != null)
            {
                ((ClsTransportadora)bdsTransportadora.Current).Cidade = null;
                // Passing false re-reads values only, so the controls bound to CidadeNome and
                // CidadeUF are read again after the city is removed.
                bdsTransportadora.ResetBindings(false);
            }
            else
                MessageBox.Show("Nenhuma transportadora selecionada.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Needs both a current carrier and a city on it, and each absent one gets its own message.
        /// </summary>
        private void cidadeUserControlBusca_Visualizar_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (bdsTransportadora.Current != null)
            {
                if (((ClsTransportadora)bdsTransportadora.Current).Cidade != null)
                {
                    // The city form is opened modeless under the same MDI parent. Changes made
                    // there are not read back into this carrier.
                    FrmCidade frmCadCidade = new FrmCidade(((ClsTransportadora)bdsTransportadora.Current).Cidade);
                    frmCadCidade.btnConfirmarClick_User += frmCidade_btnConfirmarClick_User;
                    frmCadCidade.MdiParent = this.MdiParent;
                    frmCadCidade.Show();
                }
                else
                    MessageBox.Show("Nenhuma cidade selecionada.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
                MessageBox.Show("Nenhuma transportadora selecionada.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            Cursor.Current = Cursors.Default;
        }

        private void frmCidade_btnConfirmarClick_User(object sender, EventArgs e)
        {
        }
        #endregion
        #region [ OUTROS ]

        private void btnFicha_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // The test is on the binding source, not on its Current. Whatever Current holds, null
            // included, is passed to the report form.
            if (bdsTransportadora != null)
            {
                FrmRelPessoaImpresso f = new FrmRelPessoaImpresso((ClsTransportadora)bdsTransportadora.Current);
                // ShowDialog blocks until the report form closes, and the cursor is reset only
                // after that.
                f.ShowDialog();
            }

            Cursor.Current = Cursors.Default;
        }

        private void btnCadConsultaCadastroSefaz_Click(object sender, EventArgs e)
        {
            // Delegates to ObterInformacoesSEFAZ, which catches and shows its own errors.
            ObterInformacoesSEFAZ();
        }

        /// <summary>
        /// Raised by uscCep with the looked-up address. Its Cep text is itself bound to the
        /// carrier's Cep.
        /// </summary>
        private void uscCep_BuscaCepResult(ClsCepContract endereco)
        {
            // The ref parameter needs a variable typed as IEnderecoCEP, so the current carrier is
            // first held in one. The call may write address fields into it.
            IEnderecoCEP objTransportadora = (ClsTransportadora)bdsTransportadora.Current;

            ClsBuscaCep.AtualizaEnderecoCadastro(endereco, ref objTransportadora);

            // Unlike the other refreshes in this form, this one passes true, which rebinds the
            // controls completely after the lookup fills in the address.
            bdsTransportadora.ResetBindings(true);
        }

        #endregion

        #endregion

        #region [ *** DESIGNER *** ]
        /// <summary>
        /// Holds the components created with this container, namely both binding sources and the
        /// tooltip, so Dispose releases them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // Contained components are released only on an explicit dispose, while base.Dispose
            // runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and binds each one to a property of the current carrier
        /// through bdsTransportadora. bdsFones reads the Fones list of the same record. Codigo and
        /// CidadeUF use update mode Never, so those boxes never write back. It also makes
        /// frmTransportadoraBusca this form's search form, with FrmOwner set to this, and makes
        /// frmCadCidadeBusca the city control's search form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            FenvoVex.Componentes.LabelDefault bairroLabel;
            FenvoVex.Componentes.LabelDefault cepLabel;
            FenvoVex.Componentes.LabelDefault cidadeLabel;
            FenvoVex.Componentes.LabelDefault cidadeUFLabel;
            FenvoVex.Componentes.LabelDefault complementoLabel;
            FenvoVex.Componentes.LabelDefault emailLabel;
            FenvoVex.Componentes.LabelDefault inscEstadualLabel;
            FenvoVex.Componentes.LabelDefault logradouroLabel;
            FenvoVex.Componentes.LabelDefault nomeFantasiaLabel;
            FenvoVex.Componentes.LabelDefault numeroLabel;
            FenvoVex.Componentes.LabelDefault obsLabel;
            FenvoVex.Componentes.LabelDefault razaoSocialLabel;
            FenvoVex.Componentes.LabelDefault siteLabel;
            FenvoVex.Componentes.LabelDefault codigoLabel;
            FenvoVex.Componentes.LabelDefault cpfCnpjLabel1;
            FenvoVex.Componentes.LabelDefault labelDefault2;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTransportadora));
            this.bdsTransportadora = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.gbxGeral = new FenvoVex.Componentes.GroupBoxDefault();
            this.uscCep = new FenvoVex.Componentes.Controles.BuscaCep.UscBuscaCep();
            this.cmbTipoProprietario = new FenvoVex.Componentes.ComboBoxDefault();
            this.txtRntrc = new FenvoVex.Componentes.TextBoxDefault();
            this.btnCadConsultaCadastroSefaz = new FenvoVex.Componentes.ButtonDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.fonesListBoxFone = new FenvoVex.Componentes.ListBoxFone();
            this.bdsFones = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bairroTextBoxDefault = new FenvoVex.Componentes.TextBoxDefault();
            this.cidadeUserControlBusca = new FenvoVex.Componentes.UserControlBusca();
            this.frmCadCidadeBusca = new JalneRo.Cadastros.Cidade.FrmCidadeBusca();
            this.cidadeUFTextBoxDefault = new FenvoVex.Componentes.TextBoxDefault();
            this.complementoTextBoxDefault = new FenvoVex.Componentes.TextBoxDefault();
            this.emailTextBoxDefault = new FenvoVex.Componentes.TextBoxDefault();
            this.inativoCheckBoxDefault = new FenvoVex.Componentes.CheckBoxDefault();
            this.inscEstadualTextBoxDefault = new FenvoVex.Componentes.TextBoxDefault();
            this.logradouroTextBoxDefault = new FenvoVex.Componentes.TextBoxDefault();
            this.nomeFantasiaTextBoxDefault = new FenvoVex.Componentes.TextBoxDefault();
            this.numeroTextBoxDefault = new FenvoVex.Componentes.TextBoxDefault();
            this.obsTextBoxDefault = new FenvoVex.Componentes.TextBoxDefault();
            this.razaoSocialTextBoxDefault = new FenvoVex.Componentes.TextBoxDefault();
            this.siteTextBoxDefault = new FenvoVex.Componentes.TextBoxDefault();
            this.txtCodigo = new FenvoVex.Componentes.TextBoxDefault();
            this.cpfCnpjMaskedTextBoxDefault = new FenvoVex.Componentes.MaskedTextBoxDefault();
            this.frmTransportadoraBusca = new JalneRo.Cadastros.Transportadora.FrmTransportadoraBusca();
            this.ttpTransportadora = new FenvoVex.Componentes.ToolTipDefault(this.components);
            this.btnFicha = new FenvoVex.Componentes.ButtonDefault();
            bairroLabel = new FenvoVex.Componentes.LabelDefault();
            cepLabel = new FenvoVex.Componentes.LabelDefault();
            cidadeLabel = new FenvoVex.Componentes.LabelDefault();
            cidadeUFLabel = new FenvoVex.Componentes.LabelDefault();
            complementoLabel = new FenvoVex.Componentes.LabelDefault();
            emailLabel = new FenvoVex.Componentes.LabelDefault();
            inscEstadualLabel = new FenvoVex.Componentes.LabelDefault();
            logradouroLabel = new FenvoVex.Componentes.LabelDefault();
            nomeFantasiaLabel = new FenvoVex.Componentes.LabelDefault();
            numeroLabel = new FenvoVex.Componentes.LabelDefault();
            obsLabel = new FenvoVex.Componentes.LabelDefault();
            razaoSocialLabel = new FenvoVex.Componentes.LabelDefault();
            siteLabel = new FenvoVex.Componentes.LabelDefault();
            codigoLabel = new FenvoVex.Componentes.LabelDefault();
            cpfCnpjLabel1 = new FenvoVex.Componentes.LabelDefault();
            labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            FenvoVex.Componentes.LabelDefault labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsTransportadora)).BeginInit();
            this.gbxGeral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFones)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 429);
            this.pnlDefault.Size = new System.Drawing.Size(505, 30);
            // 
            // bairroLabel
            // 
            bairroLabel.AutoSize = true;
            bairroLabel.AutoState_User = true;
            bairroLabel.BackColor = System.Drawing.Color.Transparent;
            bairroLabel.EnabledAnteriorBusca = false;
            bairroLabel.Location = new System.Drawing.Point(256, 204);
            bairroLabel.Name = "bairroLabel";
            bairroLabel.Size = new System.Drawing.Size(37, 13);
            bairroLabel.TabIndex = 24;
            bairroLabel.Text = "Bairro:";
            // 
            // cepLabel
            // 
            cepLabel.AutoSize = true;
            cepLabel.AutoState_User = true;
            cepLabel.BackColor = System.Drawing.Color.Transparent;
            cepLabel.EnabledAnteriorBusca = false;
            cepLabel.Location = new System.Drawing.Point(56, 153);
            cepLabel.Name = "cepLabel";
            cepLabel.Size = new System.Drawing.Size(31, 13);
            cepLabel.TabIndex = 16;
            cepLabel.Text = "CEP:";
            // 
            // cidadeLabel
            // 
            cidadeLabel.AutoSize = true;
            cidadeLabel.AutoState_User = true;
            cidadeLabel.BackColor = System.Drawing.Color.Transparent;
            cidadeLabel.EnabledAnteriorBusca = false;
            cidadeLabel.Location = new System.Drawing.Point(44, 229);
            cidadeLabel.Name = "cidadeLabel";
            cidadeLabel.Size = new System.Drawing.Size(43, 13);
            cidadeLabel.TabIndex = 26;
            cidadeLabel.Text = "Cidade:";
            // 
            // cidadeUFLabel
            // 
            cidadeUFLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            cidadeUFLabel.AutoSize = true;
            cidadeUFLabel.AutoState_User = true;
            cidadeUFLabel.BackColor = System.Drawing.Color.Transparent;
            cidadeUFLabel.EnabledAnteriorBusca = false;
            cidadeUFLabel.Location = new System.Drawing.Point(417, 229);
            cidadeUFLabel.Name = "cidadeUFLabel";
            cidadeUFLabel.Size = new System.Drawing.Size(24, 13);
            cidadeUFLabel.TabIndex = 28;
            cidadeUFLabel.Text = "UF:";
            // 
            // complementoLabel
            // 
            complementoLabel.AutoSize = true;
            complementoLabel.AutoState_User = true;
            complementoLabel.BackColor = System.Drawing.Color.Transparent;
            complementoLabel.EnabledAnteriorBusca = false;
            complementoLabel.Location = new System.Drawing.Point(45, 204);
            complementoLabel.Name = "complementoLabel";
            complementoLabel.Size = new System.Drawing.Size(42, 13);
            complementoLabel.TabIndex = 22;
            complementoLabel.Text = "Compl.:";
            this.ttpTransportadora.SetToolTip(complementoLabel, "Complemento");
            // 
            // emailLabel
            // 
            emailLabel.AutoSize = true;
            emailLabel.AutoState_User = true;
            emailLabel.BackColor = System.Drawing.Color.Transparent;
            emailLabel.EnabledAnteriorBusca = false;
            emailLabel.Location = new System.Drawing.Point(52, 304);
            emailLabel.Name = "emailLabel";
            emailLabel.Size = new System.Drawing.Size(35, 13);
            emailLabel.TabIndex = 32;
            emailLabel.Text = "Email:";
            // 
            // inscEstadualLabel
            // 
            inscEstadualLabel.AutoSize = true;
            inscEstadualLabel.AutoState_User = true;
            inscEstadualLabel.BackColor = System.Drawing.Color.Transparent;
            inscEstadualLabel.EnabledAnteriorBusca = false;
            inscEstadualLabel.Location = new System.Drawing.Point(316, 100);
            inscEstadualLabel.Name = "inscEstadualLabel";
            inscEstadualLabel.Size = new System.Drawing.Size(26, 13);
            inscEstadualLabel.TabIndex = 10;
            inscEstadualLabel.Text = "I.E.:";
            // 
            // logradouroLabel
            // 
            logradouroLabel.AutoSize = true;
            logradouroLabel.AutoState_User = true;
            logradouroLabel.BackColor = System.Drawing.Color.Transparent;
            logradouroLabel.EnabledAnteriorBusca = false;
            logradouroLabel.Location = new System.Drawing.Point(23, 178);
            logradouroLabel.Name = "logradouroLabel";
            logradouroLabel.Size = new System.Drawing.Size(64, 13);
            logradouroLabel.TabIndex = 18;
            logradouroLabel.Text = "Logradouro:";
            // 
            // nomeFantasiaLabel
            // 
            nomeFantasiaLabel.AutoSize = true;
            nomeFantasiaLabel.AutoState_User = true;
            nomeFantasiaLabel.BackColor = System.Drawing.Color.Transparent;
            nomeFantasiaLabel.EnabledAnteriorBusca = false;
            nomeFantasiaLabel.Location = new System.Drawing.Point(9, 74);
            nomeFantasiaLabel.Name = "nomeFantasiaLabel";
            nomeFantasiaLabel.Size = new System.Drawing.Size(78, 13);
            nomeFantasiaLabel.TabIndex = 5;
            nomeFantasiaLabel.Text = "Nome fantasia:";
            // 
            // numeroLabel
            // 
            numeroLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            numeroLabel.AutoSize = true;
            numeroLabel.AutoState_User = true;
            numeroLabel.BackColor = System.Drawing.Color.Transparent;
            numeroLabel.EnabledAnteriorBusca = false;
            numeroLabel.Location = new System.Drawing.Point(376, 178);
            numeroLabel.Name = "numeroLabel";
            numeroLabel.Size = new System.Drawing.Size(47, 13);
            numeroLabel.TabIndex = 20;
            numeroLabel.Text = "Número:";
            // 
            // obsLabel
            // 
            obsLabel.AutoSize = true;
            obsLabel.AutoState_User = true;
            obsLabel.BackColor = System.Drawing.Color.Transparent;
            obsLabel.EnabledAnteriorBusca = false;
            obsLabel.Location = new System.Drawing.Point(58, 356);
            obsLabel.Name = "obsLabel";
            obsLabel.Size = new System.Drawing.Size(29, 13);
            obsLabel.TabIndex = 36;
            obsLabel.Text = "Obs:";
            // 
            // razaoSocialLabel
            // 
            razaoSocialLabel.AutoSize = true;
            razaoSocialLabel.AutoState_User = true;
            razaoSocialLabel.BackColor = System.Drawing.Color.Transparent;
            razaoSocialLabel.EnabledAnteriorBusca = false;
            razaoSocialLabel.Location = new System.Drawing.Point(16, 48);
            razaoSocialLabel.Name = "razaoSocialLabel";
            razaoSocialLabel.Size = new System.Drawing.Size(71, 13);
            razaoSocialLabel.TabIndex = 3;
            razaoSocialLabel.Text = "Razão social:";
            // 
            // siteLabel
            // 
            siteLabel.AutoSize = true;
            siteLabel.AutoState_User = true;
            siteLabel.BackColor = System.Drawing.Color.Transparent;
            siteLabel.EnabledAnteriorBusca = false;
            siteLabel.Location = new System.Drawing.Point(59, 330);
            siteLabel.Name = "siteLabel";
            siteLabel.Size = new System.Drawing.Size(28, 13);
            siteLabel.TabIndex = 34;
            siteLabel.Text = "Site:";
            // 
            // codigoLabel
            // 
            codigoLabel.AutoSize = true;
            codigoLabel.AutoState_User = true;
            codigoLabel.BackColor = System.Drawing.Color.Transparent;
            codigoLabel.EnabledAnteriorBusca = false;
            codigoLabel.Location = new System.Drawing.Point(44, 22);
            codigoLabel.Name = "codigoLabel";
            codigoLabel.Size = new System.Drawing.Size(43, 13);
            codigoLabel.TabIndex = 0;
            codigoLabel.Text = "Código:";
            // 
            // cpfCnpjLabel1
            // 
            cpfCnpjLabel1.AutoSize = true;
            cpfCnpjLabel1.AutoState_User = true;
            cpfCnpjLabel1.BackColor = System.Drawing.Color.Transparent;
            cpfCnpjLabel1.EnabledAnteriorBusca = false;
            cpfCnpjLabel1.Location = new System.Drawing.Point(25, 100);
            cpfCnpjLabel1.Name = "cpfCnpjLabel1";
            cpfCnpjLabel1.Size = new System.Drawing.Size(62, 13);
            cpfCnpjLabel1.TabIndex = 7;
            cpfCnpjLabel1.Text = "CPF/CNPJ:";
            // 
            // labelDefault2
            // 
            labelDefault2.AutoSize = true;
            labelDefault2.AutoState_User = true;
            labelDefault2.BackColor = System.Drawing.Color.Transparent;
            labelDefault2.EnabledAnteriorBusca = false;
            labelDefault2.Location = new System.Drawing.Point(39, 126);
            labelDefault2.Name = "labelDefault2";
            labelDefault2.Size = new System.Drawing.Size(48, 13);
            labelDefault2.TabIndex = 12;
            labelDefault2.Text = "RNTRC:";
            this.ttpTransportadora.SetToolTip(labelDefault2, resources.GetString("labelDefault2.ToolTip"));
            // 
            // labelDefault3
            // 
            labelDefault3.AutoSize = true;
            labelDefault3.AutoState_User = true;
            labelDefault3.BackColor = System.Drawing.Color.Transparent;
            labelDefault3.EnabledAnteriorBusca = false;
            labelDefault3.Location = new System.Drawing.Point(256, 126);
            labelDefault3.Name = "labelDefault3";
            labelDefault3.Size = new System.Drawing.Size(86, 13);
            labelDefault3.TabIndex = 14;
            labelDefault3.Text = "Tipo proprietário:";
            this.ttpTransportadora.SetToolTip(labelDefault3, resources.GetString("labelDefault3.ToolTip"));
            // 
            // bdsTransportadora
            // 
            this.bdsTransportadora.DataSource = typeof(JalneRo.Cadastros.Transportadora.ClsTransportadora);
            this.bdsTransportadora.SupportsSorting_User = true;
            // 
            // gbxGeral
            // 
            this.gbxGeral.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxGeral.AutoState_User = true;
            this.gbxGeral.BackColor = System.Drawing.Color.Transparent;
            this.gbxGeral.Controls.Add(this.uscCep);
            this.gbxGeral.Controls.Add(this.cmbTipoProprietario);
            this.gbxGeral.Controls.Add(labelDefault3);
            this.gbxGeral.Controls.Add(labelDefault2);
            this.gbxGeral.Controls.Add(this.txtRntrc);
            this.gbxGeral.Controls.Add(this.btnCadConsultaCadastroSefaz);
            this.gbxGeral.Controls.Add(this.labelDefault1);
            this.gbxGeral.Controls.Add(cpfCnpjLabel1);
            this.gbxGeral.Controls.Add(this.fonesListBoxFone);
            this.gbxGeral.Controls.Add(bairroLabel);
            this.gbxGeral.Controls.Add(this.bairroTextBoxDefault);
            this.gbxGeral.Controls.Add(cepLabel);
            this.gbxGeral.Controls.Add(cidadeLabel);
            this.gbxGeral.Controls.Add(this.cidadeUserControlBusca);
            this.gbxGeral.Controls.Add(cidadeUFLabel);
            this.gbxGeral.Controls.Add(this.cidadeUFTextBoxDefault);
            this.gbxGeral.Controls.Add(complementoLabel);
            this.gbxGeral.Controls.Add(this.complementoTextBoxDefault);
            this.gbxGeral.Controls.Add(emailLabel);
            this.gbxGeral.Controls.Add(this.emailTextBoxDefault);
            this.gbxGeral.Controls.Add(this.inativoCheckBoxDefault);
            this.gbxGeral.Controls.Add(inscEstadualLabel);
            this.gbxGeral.Controls.Add(this.inscEstadualTextBoxDefault);
            this.gbxGeral.Controls.Add(logradouroLabel);
            this.gbxGeral.Controls.Add(this.logradouroTextBoxDefault);
            this.gbxGeral.Controls.Add(nomeFantasiaLabel);
            this.gbxGeral.Controls.Add(this.nomeFantasiaTextBoxDefault);
            this.gbxGeral.Controls.Add(numeroLabel);
            this.gbxGeral.Controls.Add(this.numeroTextBoxDefault);
            this.gbxGeral.Controls.Add(obsLabel);
            this.gbxGeral.Controls.Add(this.obsTextBoxDefault);
            this.gbxGeral.Controls.Add(razaoSocialLabel);
            this.gbxGeral.Controls.Add(this.razaoSocialTextBoxDefault);
            this.gbxGeral.Controls.Add(siteLabel);
            this.gbxGeral.Controls.Add(this.siteTextBoxDefault);
            this.gbxGeral.Controls.Add(codigoLabel);
            this.gbxGeral.Controls.Add(this.txtCodigo);
            this.gbxGeral.Controls.Add(this.cpfCnpjMaskedTextBoxDefault);
            this.gbxGeral.EnabledAnteriorBusca = false;
            this.gbxGeral.Location = new System.Drawing.Point(5, 0);
            this.gbxGeral.Name = "gbxGeral";
            this.gbxGeral.Size = new System.Drawing.Size(495, 425);
            this.gbxGeral.TabIndex = 0;
            this.gbxGeral.TabStop = false;
            // 
            // uscCep
            // 
            this.uscCep.AutoState_User = true;
            this.uscCep.BackColor = System.Drawing.Color.Transparent;
            this.uscCep.DataBindings.Add(new System.Windows.Forms.Binding("txtBuscaCep", this.bdsTransportadora, "Cep", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uscCep.EnabledAnteriorBusca = false;
            this.uscCep.Location = new System.Drawing.Point(93, 148);
            this.uscCep.Name = "uscCep";
            this.uscCep.Size = new System.Drawing.Size(96, 21);
            this.uscCep.TabIndex = 17;
            this.uscCep.txtBuscaCep = "     ";
            this.uscCep.BuscaCepResult += new FenvoVex.Componentes.Controles.BuscaCep.BuscaCepResult(this.uscCep_BuscaCepResult);
            // 
            // cmbTipoProprietario
            // 
            this.cmbTipoProprietario.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbTipoProprietario.AutoState_User = true;
            this.cmbTipoProprietario.BackColor = System.Drawing.SystemColors.Control;
            this.cmbTipoProprietario.CampoObrigatorio = true;
            this.cmbTipoProprietario.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsTransportadora, "TipoProprietario", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbTipoProprietario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbTipoProprietario.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoProprietario.EnabledAnteriorBusca = false;
            this.cmbTipoProprietario.FormattingEnabled = true;
            this.cmbTipoProprietario.Location = new System.Drawing.Point(347, 122);
            this.cmbTipoProprietario.Name = "cmbTipoProprietario";
            this.cmbTipoProprietario.ReadOnly_User = true;
            this.cmbTipoProprietario.Size = new System.Drawing.Size(134, 21);
            this.cmbTipoProprietario.TabIndex = 15;
            // 
            // txtRntrc
            // 
            this.txtRntrc.AutoState_User = true;
            this.txtRntrc.BackColor = System.Drawing.SystemColors.Control;
            this.txtRntrc.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsTransportadora, "Rntrc", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtRntrc.EnabledAnteriorBusca = false;
            this.txtRntrc.Location = new System.Drawing.Point(93, 123);
            this.txtRntrc.MaxLength = 8;
            this.txtRntrc.Name = "txtRntrc";
            this.txtRntrc.ReadOnly = true;
            this.txtRntrc.Size = new System.Drawing.Size(157, 20);
            this.txtRntrc.TabIndex = 13;
            this.txtRntrc.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.ttpTransportadora.SetToolTip(this.txtRntrc, resources.GetString("txtRntrc.ToolTip"));
            this.txtRntrc.ValorPadrao_User = "0";
            // 
            // btnCadConsultaCadastroSefaz
            // 
            this.btnCadConsultaCadastroSefaz.AutoState_User = true;
            this.btnCadConsultaCadastroSefaz.EnabledAnteriorBusca = false;
            this.btnCadConsultaCadastroSefaz.Image = Resources.zoom_16;
            this.btnCadConsultaCadastroSefaz.Location = new System.Drawing.Point(256, 97);
            this.btnCadConsultaCadastroSefaz.Name = "btnCadConsultaCadastroSefaz";
            this.btnCadConsultaCadastroSefaz.Size = new System.Drawing.Size(24, 20);
            this.btnCadConsultaCadastroSefaz.TabIndex = 9;
            this.btnCadConsultaCadastroSefaz.UseVisualStyleBackColor = true;
            this.btnCadConsultaCadastroSefaz.Click += new System.EventHandler(this.btnCadConsultaCadastroSefaz_Click);
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(48, 252);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(39, 13);
            this.labelDefault1.TabIndex = 30;
            this.labelDefault1.Text = "Fones:";
            // 
            // fonesListBoxFone
            // 
            this.fonesListBoxFone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fonesListBoxFone.AutoState_User = true;
            this.fonesListBoxFone.BackColor = System.Drawing.SystemColors.Control;
            this.fonesListBoxFone.DataSource = this.bdsFones;
            this.fonesListBoxFone.DisplayMember = "Fone";
            this.fonesListBoxFone.EnabledAnteriorBusca = false;
            this.fonesListBoxFone.FormattingEnabled = true;
            this.fonesListBoxFone.HorizontalScrollbar = true;
            this.fonesListBoxFone.IntegralHeight = false;
            this.fonesListBoxFone.Location = new System.Drawing.Point(93, 252);
            this.fonesListBoxFone.Name = "fonesListBoxFone";
            this.fonesListBoxFone.ReadOnly_User = true;
            this.fonesListBoxFone.Size = new System.Drawing.Size(388, 43);
            this.fonesListBoxFone.TabIndex = 31;
            this.fonesListBoxFone.ValueMember = "Fone";
            // 
            // bdsFones
            // 
            this.bdsFones.DataMember = "Fones";
            this.bdsFones.DataSource = this.bdsTransportadora;
            this.bdsFones.SupportsSorting_User = true;
            // 
            // bairroTextBoxDefault
            // 
            this.bairroTextBoxDefault.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bairroTextBoxDefault.AutoState_User = true;
            this.bairroTextBoxDefault.BackColor = System.Drawing.SystemColors.Control;
            this.bairroTextBoxDefault.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsTransportadora, "Bairro", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.bairroTextBoxDefault.EnabledAnteriorBusca = false;
            this.bairroTextBoxDefault.Location = new System.Drawing.Point(299, 201);
            this.bairroTextBoxDefault.Name = "bairroTextBoxDefault";
            this.bairroTextBoxDefault.ReadOnly = true;
            this.bairroTextBoxDefault.Size = new System.Drawing.Size(182, 20);
            this.bairroTextBoxDefault.TabIndex = 25;
            this.bairroTextBoxDefault.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.bairroTextBoxDefault.ValorPadrao_User = "0";
            // 
            // cidadeUserControlBusca
            // 
            this.cidadeUserControlBusca.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cidadeUserControlBusca.AutoState_User = true;
            this.cidadeUserControlBusca.BackColor = System.Drawing.Color.Transparent;
            this.cidadeUserControlBusca.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsTransportadora, "CidadeNome", true));
            this.cidadeUserControlBusca.EnabledAnteriorBusca = false;
            this.cidadeUserControlBusca.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cidadeUserControlBusca.FrmModeloBusca = this.frmCadCidadeBusca;
            this.cidadeUserControlBusca.Location = new System.Drawing.Point(92, 225);
            this.cidadeUserControlBusca.MostrarBotao = true;
            this.cidadeUserControlBusca.Name = "cidadeUserControlBusca";
            this.cidadeUserControlBusca.ReadOnly_User = true;
            this.cidadeUserControlBusca.Size = new System.Drawing.Size(321, 22);
            this.cidadeUserControlBusca.TabIndex = 27;
            this.cidadeUserControlBusca.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.cidadeUserControlBusca.Visualizar_User += new System.EventHandler(this.cidadeUserControlBusca_Visualizar_User);
            this.cidadeUserControlBusca.Limpar_User += new System.EventHandler(this.cidadeUserControlBusca_Limpar_User);
            // 
            // frmCadCidadeBusca
            // 
            this.frmCadCidadeBusca.AbreFiltrado_User = true;
            this.frmCadCidadeBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmCadCidadeBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmCadCidadeBusca.ClientSize = new System.Drawing.Size(448, 296);
            this.frmCadCidadeBusca.FrmModeloBusca = null;
            this.frmCadCidadeBusca.FrmOwner = null;
            this.frmCadCidadeBusca.HelpKeyword_User = null;
            this.frmCadCidadeBusca.KeyPreview = true;
            this.frmCadCidadeBusca.Location = new System.Drawing.Point(492, 307);
            this.frmCadCidadeBusca.MinimumSize = new System.Drawing.Size(155, 36);
            this.frmCadCidadeBusca.Name = "frmCadCidadeBusca";
            this.frmCadCidadeBusca.ShowIcon = false;
            this.frmCadCidadeBusca.ShowInTaskbar = false;
            this.frmCadCidadeBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmCadCidadeBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmCadCidadeBusca.Text = "Buscar Cidade";
            this.frmCadCidadeBusca.Visible = false;
            this.frmCadCidadeBusca.btnInAltClick_user += new System.EventHandler(this.frmCadCidadeBusca_btnInAltClick_user);
            // 
            // cidadeUFTextBoxDefault
            // 
            this.cidadeUFTextBoxDefault.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cidadeUFTextBoxDefault.AutoState_User = false;
            this.cidadeUFTextBoxDefault.BackColor = System.Drawing.SystemColors.Control;
            this.cidadeUFTextBoxDefault.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsTransportadora, "CidadeUF", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.cidadeUFTextBoxDefault.EnabledAnteriorBusca = false;
            this.cidadeUFTextBoxDefault.Location = new System.Drawing.Point(447, 226);
            this.cidadeUFTextBoxDefault.Name = "cidadeUFTextBoxDefault";
            this.cidadeUFTextBoxDefault.ReadOnly = true;
            this.cidadeUFTextBoxDefault.Size = new System.Drawing.Size(34, 20);
            this.cidadeUFTextBoxDefault.TabIndex = 29;
            this.cidadeUFTextBoxDefault.TabStop = false;
            this.cidadeUFTextBoxDefault.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.cidadeUFTextBoxDefault.ValorPadrao_User = "0";
            // 
            // complementoTextBoxDefault
            // 
            this.complementoTextBoxDefault.AutoState_User = true;
            this.complementoTextBoxDefault.BackColor = System.Drawing.SystemColors.Control;
            this.complementoTextBoxDefault.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsTransportadora, "Complemento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.complementoTextBoxDefault.EnabledAnteriorBusca = false;
            this.complementoTextBoxDefault.Location = new System.Drawing.Point(92, 201);
            this.complementoTextBoxDefault.Name = "complementoTextBoxDefault";
            this.complementoTextBoxDefault.ReadOnly = true;
            this.complementoTextBoxDefault.Size = new System.Drawing.Size(158, 20);
            this.complementoTextBoxDefault.TabIndex = 23;
            this.complementoTextBoxDefault.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.complementoTextBoxDefault.ValorPadrao_User = "0";
            // 
            // emailTextBoxDefault
            // 
            this.emailTextBoxDefault.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.emailTextBoxDefault.AutoState_User = true;
            this.emailTextBoxDefault.BackColor = System.Drawing.SystemColors.Control;
            this.emailTextBoxDefault.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsTransportadora, "Email", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.emailTextBoxDefault.EnabledAnteriorBusca = false;
            this.emailTextBoxDefault.Location = new System.Drawing.Point(93, 301);
            this.emailTextBoxDefault.Name = "emailTextBoxDefault";
            this.emailTextBoxDefault.ReadOnly = true;
            this.emailTextBoxDefault.Size = new System.Drawing.Size(388, 20);
            this.emailTextBoxDefault.TabIndex = 33;
            this.emailTextBoxDefault.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Email;
            this.emailTextBoxDefault.ValorPadrao_User = "0";
            // 
            // inativoCheckBoxDefault
            // 
            this.inativoCheckBoxDefault.AutoSize = true;
            this.inativoCheckBoxDefault.AutoState_User = true;
            this.inativoCheckBoxDefault.BackColor = System.Drawing.Color.Transparent;
            this.inativoCheckBoxDefault.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bdsTransportadora, "Inativo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.inativoCheckBoxDefault.EnabledAnteriorBusca = false;
            this.inativoCheckBoxDefault.Location = new System.Drawing.Point(371, 21);
            this.inativoCheckBoxDefault.Name = "inativoCheckBoxDefault";
            this.inativoCheckBoxDefault.Size = new System.Drawing.Size(58, 17);
            this.inativoCheckBoxDefault.TabIndex = 2;
            this.inativoCheckBoxDefault.TabStop = false;
            this.inativoCheckBoxDefault.Text = "Inativo";
            this.inativoCheckBoxDefault.UseVisualStyleBackColor = true;
            // 
            // inscEstadualTextBoxDefault
            // 
            this.inscEstadualTextBoxDefault.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.inscEstadualTextBoxDefault.AutoState_User = true;
            this.inscEstadualTextBoxDefault.BackColor = System.Drawing.SystemColors.Control;
            this.inscEstadualTextBoxDefault.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsTransportadora, "InscEstadual", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.inscEstadualTextBoxDefault.EnabledAnteriorBusca = false;
            this.inscEstadualTextBoxDefault.Location = new System.Drawing.Point(347, 97);
            this.inscEstadualTextBoxDefault.Name = "inscEstadualTextBoxDefault";
            this.inscEstadualTextBoxDefault.ReadOnly = true;
            this.inscEstadualTextBoxDefault.Size = new System.Drawing.Size(134, 20);
            this.inscEstadualTextBoxDefault.TabIndex = 11;
            this.inscEstadualTextBoxDefault.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.inscEstadualTextBoxDefault.ValorPadrao_User = "0";
            // 
            // logradouroTextBoxDefault
            // 
            this.logradouroTextBoxDefault.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.logradouroTextBoxDefault.AutoState_User = true;
            this.logradouroTextBoxDefault.BackColor = System.Drawing.SystemColors.Control;
            this.logradouroTextBoxDefault.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsTransportadora, "Logradouro", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.logradouroTextBoxDefault.EnabledAnteriorBusca = false;
            this.logradouroTextBoxDefault.Location = new System.Drawing.Point(93, 174);
            this.logradouroTextBoxDefault.Name = "logradouroTextBoxDefault";
            this.logradouroTextBoxDefault.ReadOnly = true;
            this.logradouroTextBoxDefault.Size = new System.Drawing.Size(277, 20);
            this.logradouroTextBoxDefault.TabIndex = 19;
            this.logradouroTextBoxDefault.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.logradouroTextBoxDefault.ValorPadrao_User = "0";
            // 
            // nomeFantasiaTextBoxDefault
            // 
            this.nomeFantasiaTextBoxDefault.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.nomeFantasiaTextBoxDefault.AutoState_User = true;
            this.nomeFantasiaTextBoxDefault.BackColor = System.Drawing.SystemColors.Control;
            this.nomeFantasiaTextBoxDefault.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsTransportadora, "NomeFantasia", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nomeFantasiaTextBoxDefault.EnabledAnteriorBusca = false;
            this.nomeFantasiaTextBoxDefault.Location = new System.Drawing.Point(93, 71);
            this.nomeFantasiaTextBoxDefault.Name = "nomeFantasiaTextBoxDefault";
            this.nomeFantasiaTextBoxDefault.ReadOnly = true;
            this.nomeFantasiaTextBoxDefault.Size = new System.Drawing.Size(388, 20);
            this.nomeFantasiaTextBoxDefault.TabIndex = 6;
            this.nomeFantasiaTextBoxDefault.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.nomeFantasiaTextBoxDefault.ValorPadrao_User = "0";
            // 
            // numeroTextBoxDefault
            // 
            this.numeroTextBoxDefault.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numeroTextBoxDefault.AutoState_User = true;
            this.numeroTextBoxDefault.BackColor = System.Drawing.SystemColors.Control;
            this.numeroTextBoxDefault.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsTransportadora, "Numero", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numeroTextBoxDefault.EnabledAnteriorBusca = false;
            this.numeroTextBoxDefault.Location = new System.Drawing.Point(429, 175);
            this.numeroTextBoxDefault.Name = "numeroTextBoxDefault";
            this.numeroTextBoxDefault.ReadOnly = true;
            this.numeroTextBoxDefault.Size = new System.Drawing.Size(52, 20);
            this.numeroTextBoxDefault.TabIndex = 21;
            this.numeroTextBoxDefault.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.numeroTextBoxDefault.ValorPadrao_User = "0";
            // 
            // obsTextBoxDefault
            // 
            this.obsTextBoxDefault.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obsTextBoxDefault.AutoState_User = true;
            this.obsTextBoxDefault.BackColor = System.Drawing.SystemColors.Control;
            this.obsTextBoxDefault.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsTransportadora, "Obs", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.obsTextBoxDefault.EnabledAnteriorBusca = false;
            this.obsTextBoxDefault.Location = new System.Drawing.Point(93, 353);
            this.obsTextBoxDefault.Multiline = true;
            this.obsTextBoxDefault.Name = "obsTextBoxDefault";
            this.obsTextBoxDefault.ReadOnly = true;
            this.obsTextBoxDefault.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.obsTextBoxDefault.Size = new System.Drawing.Size(388, 66);
            this.obsTextBoxDefault.TabIndex = 37;
            this.obsTextBoxDefault.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.obsTextBoxDefault.ValorPadrao_User = "0";
            // 
            // razaoSocialTextBoxDefault
            // 
            this.razaoSocialTextBoxDefault.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.razaoSocialTextBoxDefault.AutoState_User = true;
            this.razaoSocialTextBoxDefault.BackColor = System.Drawing.SystemColors.Control;
            this.razaoSocialTextBoxDefault.CampoObrigatorio = true;
            this.razaoSocialTextBoxDefault.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsTransportadora, "RazaoSocial", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.razaoSocialTextBoxDefault.EnabledAnteriorBusca = false;
            this.razaoSocialTextBoxDefault.Location = new System.Drawing.Point(93, 45);
            this.razaoSocialTextBoxDefault.Name = "razaoSocialTextBoxDefault";
            this.razaoSocialTextBoxDefault.ReadOnly = true;
            this.razaoSocialTextBoxDefault.Size = new System.Drawing.Size(388, 20);
            this.razaoSocialTextBoxDefault.TabIndex = 4;
            this.razaoSocialTextBoxDefault.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.razaoSocialTextBoxDefault.ValorPadrao_User = "0";
            // 
            // siteTextBoxDefault
            // 
            this.siteTextBoxDefault.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.siteTextBoxDefault.AutoState_User = true;
            this.siteTextBoxDefault.BackColor = System.Drawing.SystemColors.Control;
            this.siteTextBoxDefault.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsTransportadora, "Site", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.siteTextBoxDefault.EnabledAnteriorBusca = false;
            this.siteTextBoxDefault.Location = new System.Drawing.Point(93, 327);
            this.siteTextBoxDefault.Name = "siteTextBoxDefault";
            this.siteTextBoxDefault.ReadOnly = true;
            this.siteTextBoxDefault.Size = new System.Drawing.Size(388, 20);
            this.siteTextBoxDefault.TabIndex = 35;
            this.siteTextBoxDefault.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.siteTextBoxDefault.ValorPadrao_User = "0";
            // 
            // txtCodigo
            // 
            this.txtCodigo.AutoState_User = false;
            this.txtCodigo.BackColor = System.Drawing.SystemColors.Control;
            this.txtCodigo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsTransportadora, "Codigo", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtCodigo.EnabledAnteriorBusca = false;
            this.txtCodigo.Location = new System.Drawing.Point(93, 19);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.ReadOnly = true;
            this.txtCodigo.Size = new System.Drawing.Size(157, 20);
            this.txtCodigo.TabIndex = 1;
            this.txtCodigo.TabStop = false;
            this.txtCodigo.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtCodigo.ValorPadrao_User = "0";
            // 
            // cpfCnpjMaskedTextBoxDefault
            // 
            this.cpfCnpjMaskedTextBoxDefault.AutoState_User = true;
            this.cpfCnpjMaskedTextBoxDefault.BackColor = System.Drawing.SystemColors.Control;
            this.cpfCnpjMaskedTextBoxDefault.DataBindings.Add(new System.Windows.Forms.Binding("TextSemMascara_User", this.bdsTransportadora, "CpfCnpj", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cpfCnpjMaskedTextBoxDefault.EnabledAnteriorBusca = false;
            this.cpfCnpjMaskedTextBoxDefault.Location = new System.Drawing.Point(93, 97);
            this.cpfCnpjMaskedTextBoxDefault.MaskDefault_User = FenvoVex.Componentes.MaskedTextBoxDefault.MasksDefault.CpfCnpj;
            this.cpfCnpjMaskedTextBoxDefault.Name = "cpfCnpjMaskedTextBoxDefault";
            this.cpfCnpjMaskedTextBoxDefault.ReadOnly = true;
            this.cpfCnpjMaskedTextBoxDefault.Size = new System.Drawing.Size(157, 20);
            this.cpfCnpjMaskedTextBoxDefault.TabIndex = 8;
            this.cpfCnpjMaskedTextBoxDefault.TextSemMascara_User = "";
            // 
            // frmTransportadoraBusca
            // 
            this.frmTransportadoraBusca.AbreFiltrado_User = true;
            this.frmTransportadoraBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmTransportadoraBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmTransportadoraBusca.ClientSize = new System.Drawing.Size(563, 347);
            this.frmTransportadoraBusca.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.frmTransportadoraBusca.FiltroCodigo = "";
            this.frmTransportadoraBusca.FrmModeloBusca = null;
            this.frmTransportadoraBusca.FrmOwner = this;
            this.frmTransportadoraBusca.HelpKeyword_User = null;
            this.frmTransportadoraBusca.KeyPreview = true;
            this.frmTransportadoraBusca.Location = new System.Drawing.Point(333, 167);
            this.frmTransportadoraBusca.MinimumSize = new System.Drawing.Size(579, 383);
            this.frmTransportadoraBusca.Name = "frmTransportadoraBusca";
            this.frmTransportadoraBusca.ShowIcon = false;
            this.frmTransportadoraBusca.ShowInTaskbar = false;
            this.frmTransportadoraBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmTransportadoraBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmTransportadoraBusca.Text = "Buscar Transportadora";
            this.frmTransportadoraBusca.Visible = false;
            this.frmTransportadoraBusca.btnInAltClick_user += new System.EventHandler(this.FrmTransportadora_btnInAltClick_user);
            // 
            // btnFicha
            // 
            this.btnFicha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFicha.AutoState_User = false;
            this.btnFicha.EnabledAnteriorBusca = false;
            this.btnFicha.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFicha.Location = new System.Drawing.Point(45, 431);
            this.btnFicha.Name = "btnFicha";
            this.btnFicha.Size = new System.Drawing.Size(83, 25);
            this.btnFicha.TabIndex = 18;
            this.btnFicha.TabStop = false;
            this.btnFicha.Text = "Imprimir ficha...";
            this.btnFicha.UseVisualStyleBackColor = true;
            this.btnFicha.Click += new System.EventHandler(this.btnFicha_Click);
            // 
            // FrmTransportadora
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(505, 459);
            this.Controls.Add(this.btnFicha);
            this.Controls.Add(this.gbxGeral);
            this.FrmModeloBusca = this.frmTransportadoraBusca;
            this.HelpKeyword_User = "Transportadora.html";
            this.MinimumSize = new System.Drawing.Size(521, 498);
            this.Name = "FrmTransportadora";
            this.Text = "Transportadora";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.gbxGeral, 0);
            this.Controls.SetChildIndex(this.btnFicha, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsTransportadora)).EndInit();
            this.gbxGeral.ResumeLayout(false);
            this.gbxGeral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFones)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Its Current is the carrier that every handler reads and writes. The constructor, the
        /// new-record path and the search handler each replace its DataSource with a single object.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsTransportadora;
        private FenvoVex.Componentes.GroupBoxDefault gbxGeral;
        /// <summary>
        /// Bound to CpfCnpj through TextSemMascara_User, while ObterInformacoesSEFAZ reads its Text
        /// property instead.
        /// </summary>
        private FenvoVex.Componentes.MaskedTextBoxDefault cpfCnpjMaskedTextBoxDefault;
        private FenvoVex.Componentes.ListBoxFone fonesListBoxFone;
        /// <summary>
        /// Chained to bdsTransportadora with DataMember Fones, so the phone list follows whichever
        /// carrier is current.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsFones;
        private FenvoVex.Componentes.TextBoxDefault bairroTextBoxDefault;
        private FenvoVex.Componentes.UserControlBusca cidadeUserControlBusca;
        private FenvoVex.Componentes.TextBoxDefault cidadeUFTextBoxDefault;
        private FenvoVex.Componentes.TextBoxDefault complementoTextBoxDefault;
        private FenvoVex.Componentes.TextBoxDefault emailTextBoxDefault;
        private FenvoVex.Componentes.CheckBoxDefault inativoCheckBoxDefault;
        private FenvoVex.Componentes.TextBoxDefault inscEstadualTextBoxDefault;
        private FenvoVex.Componentes.TextBoxDefault logradouroTextBoxDefault;
        private FenvoVex.Componentes.TextBoxDefault nomeFantasiaTextBoxDefault;
        private FenvoVex.Componentes.TextBoxDefault numeroTextBoxDefault;
        private FenvoVex.Componentes.TextBoxDefault obsTextBoxDefault;
        private FenvoVex.Componentes.TextBoxDefault razaoSocialTextBoxDefault;
        private FenvoVex.Componentes.TextBoxDefault siteTextBoxDefault;
        /// <summary>
        /// Bound with update mode Never, so the code is displayed but never written back from the
        /// box.
        /// </summary>
        private FenvoVex.Componentes.TextBoxDefault txtCodigo;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        /// <summary>
        /// Its selection event rebinds this form to the chosen carrier and returns it to browse
        /// state.
        /// </summary>
        private FrmTransportadoraBusca frmTransportadoraBusca;
        /// <summary>
        /// Search form behind cidadeUserControlBusca. Its selection event sets the current
        /// carrier's city.
        /// </summary>
        private JalneRo.Cadastros.Cidade.FrmCidadeBusca frmCadCidadeBusca;
        private FenvoVex.Componentes.ToolTipDefault ttpTransportadora;
        private FenvoVex.Componentes.ButtonDefault btnFicha;
        private FenvoVex.Componentes.ButtonDefault btnCadConsultaCadastroSefaz;
        /// <summary>
        /// MaxLength limits typed input to 8 characters.
        /// </summary>
        private FenvoVex.Componentes.TextBoxDefault txtRntrc;
        private FenvoVex.Componentes.ComboBoxDefault cmbTipoProprietario;
        private FenvoVex.Componentes.Controles.BuscaCep.UscBuscaCep uscCep;
        #endregion
    }
}
