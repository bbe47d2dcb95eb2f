/*
 * Runs a short client registration form that binds one ClsClienteFull to bdsCliente, lets the user
 * edit name, CPF or CNPJ, phones and address, and saves it. The field _clienteOld chooses the save
 * path: null means an insert, preceded by a duplicate-name check, and otherwise the snapshot is
 * updated with the edited object. Both save paths, this form's own button and the Saving event of
 * the full FrmCliente opened from the link, go through SalvarCliente. On success they hand a clone
 * of the saved client to base.btnInAlt_Click and then close the form. The SEFAZ lookup, city
 * search and CEP lookup write straight into the bound object and then reset the bindings.
 */
using LinkConsultaCadastro;
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Cidade;
using JalneRo.Exceptions;
using Npgsql;
using QualaRio.Cliente;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Componentes.Controles.BuscaCep;
using FenvoVex.Mensagem;
using GarriLor.NFe;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace JalneRo.Cadastros.Cliente
{
    /// <summary>
    /// Classe para cadastrar clientes de forma reduzida.
    /// </summary>
    public partial class FrmClienteReduzido : Padroes.FrmModeloSimple
    {
        /// <summary>
        /// Construtor que deverá se utilizado para cadastro de novos clientes.
        /// </summary>
        /// <param name="pObrigarEnderecoCompleto">Obrigar endereço completo</param>
        /// <param name="pObrigarFone">Obrigar fone</param>
        public FrmClienteReduzido(bool pObrigarEnderecoCompleto, bool pObrigarFone) : 
            base(Eoperacao.Consultar, EnumModulo.cadastro_cliente)
        {
            // InitializeComponent creates bdsCliente and its bindings, so it has to run before the
            // DataSource is replaced below.
            InitializeComponent();

            // A fresh client with the default loyalty plan; _clienteOld stays null, so
            // SalvarCliente treats it as an insert.
            bdsCliente.DataSource = new ClsClienteFull();
            (bdsCliente.DataSource as ClsClienteFull).SetPlanoFidelidadePadrao();

            // Picking an existing client in the duplicate-name search ends this form with that
            // client instead of saving a new one.
            _frmClienteBusca.btnConfirmarClick_User += _frmClienteBusca_btnConfirmarClick_User;
            _obrigarEnderecoCompleto = pObrigarEnderecoCompleto;
            _obrigarFone = pObrigarFone;
            // This only changes the labels; ValidarCliente reads the two fields set just above.
            AtualizarLabelsObrigatorios(pObrigarEnderecoCompleto, pObrigarFone);
        }

        /// <summary>
        /// Construtor que se utilizado para editar clientes já cadastrados ou
        /// novos clientes informados. Para novos clientes, passar a flag
        /// <code>pNovoCliente</code> para true.
        /// </summary>
        /// <param name="pCliente">Cliente a ser editado</param>
        /// <param name="pNovoCliente">Indica se é novo cliente</param>
        /// <param name="pObrigarEnderecoCompleto">Obrigar endereço completo</param>
        /// <param name="pObrigarFone">Obrigar fone</param>
        public FrmClienteReduzido(ClsClienteFull pCliente, bool pNovoCliente, 
            bool pObrigarEnderecoCompleto, bool pObrigarFone) :
            base(Eoperacao.Consultar, EnumModulo.cadastro_cliente)
        {
            InitializeComponent();

            // The clone is the pre-edit snapshot that SalvarCliente later calls Update on. When
            // pNovoCliente is true, _clienteOld stays null and pCliente is inserted as a new
            // client.
            if (!pNovoCliente)
                _clienteOld = pCliente.Clone() as ClsClienteFull;

            bdsCliente.DataSource = pCliente;
            _frmClienteBusca.btnConfirmarClick_User += _frmClienteBusca_btnConfirmarClick_User;
            _obrigarEnderecoCompleto = pObrigarEnderecoCompleto;
            _obrigarFone = pObrigarFone;
            AtualizarLabelsObrigatorios(pObrigarEnderecoCompleto, pObrigarFone);
        }


        /// <summary>
        /// Atualiza modo de apresentação dos labels obrigatórios.
        /// </summary>
        /// <param name="pObrigarEnderecoCompleto">Obrigar endereço completo</param>
        /// <param name="pObrigarFone">Obrigar fone</param>
        private void AtualizarLabelsObrigatorios(bool pObrigarEnderecoCompleto, bool pObrigarFone)
        {
            // Each required label moves left by this many pixels so the added asterisk keeps it
            // aligned; for example, lblLogradouro moves from X 6 to X 2. It runs once per
            // constructor, and a second call would shift the labels again.
            int distanciaEntreAsteristicoTexto = 4;

            if (pObrigarEnderecoCompleto)
            {
                lblLogradouro.Text = "*Logradouro: ";
                lblLogradouro.Location = new System.Drawing.Point(
                    lblLogradouro.Location.X - distanciaEntreAsteristicoTexto, lblLogradouro.Location.Y);
                ttpCliente.SetToolTip(lblLogradouro, "Logradouro (obrigatório)");

                lblNumero.Text = "*Número: ";
                lblNumero.Location = new System.Drawing.Point(
                    lblNumero.Location.X - distanciaEntreAsteristicoTexto, lblNumero.Location.Y);
                ttpCliente.SetToolTip(lblNumero, "Número (obrigatório)");

                lblBairro.Text = "*Bairro: ";
                lblBairro.Location = new System.Drawing.Point(
                    lblBairro.Location.X - distanciaEntreAsteristicoTexto, lblBairro.Location.Y);
                ttpCliente.SetToolTip(lblBairro, "Bairro (obrigatório)");
            }
            if (pObrigarFone)
            {
                lblFones.Text = "*Fones: ";
                lblFones.Location = new System.Drawing.Point(
                    lblFones.Location.X - distanciaEntreAsteristicoTexto, lblFones.Location.Y);
                ttpCliente.SetToolTip(lblFones, "Fones (obrigatório)");
            }
        }

        /// <summary>
        /// Valida informações do cliente para salvar.
        /// </summary>
        private void ValidarCliente()
        {
            // A null or whitespace-only value counts as missing. The plain Exception carries the
            // message that btnInAlt_Click or frmCadastrarCliente_Saving shows in a MessageBox.
            if (_obrigarEnderecoCompleto)
            {
                if ((bdsCliente.Current as ClsClienteFull).Logradouro == null ||
                    (bdsCliente.Current as ClsClienteFull).Logradouro.Trim().Length == 0)
                    throw new Exception("Informe o logradouro.");
                if ((bdsCliente.Current as ClsClienteFull).Numero == null ||
                    (bdsCliente.Current as ClsClienteFull).Numero.Trim().Length == 0)
                    throw new Exception("Informe o número.");
                if ((bdsCliente.Current as ClsClienteFull).Bairro == null ||
                    (bdsCliente.Current as ClsClienteFull).Bairro.Trim().Length == 0)
                    throw new Exception("Informe o bairro.");
            }

            if (_obrigarFone)
            {
                // A phone is required only as a non-empty Fones list; the phone values themselves
                // are not checked.
                if ((bdsCliente.Current as ClsClienteFull).Fones == null ||
                    (bdsCliente.Current as ClsClienteFull).Fones.Count == 0)
                    throw new Exception("Informe um fone.");
            }
        }

        /// <summary>
        /// Verifica redundância de clientes com mesmo nome e exibe tela de confirmação. Retorna true caso
        /// esteja apto a salvar ou false caso não esteja.
        /// </summary>
        /// <returns>True ou false</returns>
        private bool VerificarRedundanciaNomeCliente()
        {
            // A blank name skips the duplicate check and allows the save.
            if ((bdsCliente.Current as ClsClienteFull).Nome != null &&
                    (bdsCliente.Current as ClsClienteFull).Nome.Trim().Length > 0)
            {
                // Inactive clients are included, so a same-name inactive client also triggers the
                // prompt.
                _frmClienteBusca.FiltroVerInativos = true;
                _frmClienteBusca.FiltrarClientes((bdsCliente.Current as ClsClienteFull).Nome);

                if (_frmClienteBusca.CountResults > 0)
                {
                    // CadastrarNovo leaves the switch and returns true. VisualizarClientes opens
                    // the search, where confirming a client runs
                    // _frmClienteBusca_btnConfirmarClick_User. Both VisualizarClientes and
                    // Cancelar stop the save.
                    ClienteReduzidoConfirmarResult result = FrmClienteReduzidoConfirmar.Show();

                    switch (result)
                    {
                        case ClienteReduzidoConfirmarResult.CadastrarNovo:
                            break;
                        case ClienteReduzidoConfirmarResult.VisualizarClientes:
                            _frmClienteBusca.ShowDialog();
                            return false;
                        case ClienteReduzidoConfirmarResult.Cancelar:
                            return false;
                        default:
                            // An unexpected result propagates to the caller's catch and is shown
                            // as a message.
                            throw new Exception("Opção não identificada.");
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Salva cliente realizando todas as validações, retornando bool que indica se foi possível salvar.
        /// </summary>
        /// <returns>True se foi salvo e false caso contrário</returns>
        private bool SalvarCliente()
        {
            // Validation errors propagate before anything is written.
            ValidarCliente();

            ClsClienteFull clienteNew = bdsCliente.Current as ClsClienteFull;

            // The duplicate-name check runs only for inserts, not for edits of an existing client.
            if (_clienteOld == null)
            {
                if (!VerificarRedundanciaNomeCliente())
                {
                    // The cursor is restored here because the caller returns without saving and
                    // leaves the form open.
                    Cursor.Current = Cursors.Default;
                    return false;
                }

                clienteNew.Save(true);
            }
            else
                _clienteOld.Update(clienteNew);

            return true;
        }

        private void ObterInformacoesSEFAZ()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // No UF token is supplied to the SEFAZ lookup.
                string tokenUf = null;

                // The person type comes from the radio button, which is bound to PessoaJuridica.
                TipoPessoa tipoPessoa;
                if (rdbPessoaJuridica.Checked)
                    tipoPessoa = TipoPessoa.Juridica;
                else
                    tipoPessoa = TipoPessoa.Fisica;

                ConsultaCadastro.FrmBuscarInformacoesSEFAZ frmBuscarInformacoesSEFAZ = new ConsultaCadastro.FrmBuscarInformacoesSEFAZ(
                        Eoperacao.Cadastrar,
                        (bdsCliente.Current as ClsClienteFull).CpfCnpj,
                        tipoPessoa,
                        tokenUf,
                        typeof(ClsCliente)
                    );

                // Runs when the user confirms in the SEFAZ dialog; sender is the fetched
                // ClsConsultaCadastroModel.
                frmBuscarInformacoesSEFAZ.btnConfirmarClick_User += (informacoesBuscadas, e1) =>
                {
                    ClsConsultaCadastroModel informacoes = informacoesBuscadas as ClsConsultaCadastroModel;

                    // A saved client (Id not 0) whose stored CPF/CNPJ differs from the returned
                    // one is overwritten only after a Yes. New clients and clients with a matching
                    // document are filled in directly.
                    if ((bdsCliente.Current as ClsClienteFull).Id != 0 && !(bdsCliente.Current as ClsClienteFull).CpfCnpj.Equals(informacoes.CpfCnpj))
                    {
                        if (FrmMensagem.ShowMsg("Deseja atualizar as informações com base no novo CNPJ?" + Environment.NewLine +
                                    "CNPJ antigo: " + (bdsCliente.Current as ClsClienteFull).CpfCnpjFormatado + Environment.NewLine +
                                    "CNPJ novo: " + FenvoVex.ClsStatica.FormatarCPFCNPJ(informacoes.CpfCnpj),
                                    "Alteração de CPF/CNPJ",
                                    EnumMensagemButtons.YesNo,
                                    EnumMensagemIcon.Question) == EnumMensagemResult.Yes)
                        {
                            AtualizaInformacoesBySEFAZ(informacoes);
                        }
                    }
                    else
                        AtualizaInformacoesBySEFAZ(informacoes);
                };

                // Any exception thrown while building or showing the dialog is caught below, and
                // the finally block always restores the cursor.
                frmBuscarInformacoesSEFAZ.ShowDialog();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void AtualizaInformacoesBySEFAZ(ClsConsultaCadastroModel informacoes)
        {
            // Checking the radio button writes the person type back through its binding. The other
            // document field is then emptied, so only one of Cpf and Cnpj holds a value.
            if (informacoes.TipoPessoa == TipoPessoa.Juridica)
            {
                rdbPessoaJuridica.Checked = true;
                (bdsCliente.Current as ClsClienteFull).Cnpj = informacoes.CpfCnpj;
                (bdsCliente.Current as ClsClienteFull).Cpf = "";
            }
            else
            {
                rdbPessoaFisica.Checked = true;
                (bdsCliente.Current as ClsClienteFull).Cpf = informacoes.CpfCnpj;
                (bdsCliente.Current as ClsClienteFull).Cnpj = "";
            }

            // An empty IE marks the client as a non-contributor and leaves InscEstadual untouched.
            // A non-empty IE is stored here and marked Contribuinte below.
            if (String.IsNullOrEmpty(informacoes.IE))
                (bdsCliente.Current as ClsClienteFull).TipoContribuinte = EnumIndicadorInscEstadual.NaoContribuinte;
            else
                (bdsCliente.Current as ClsClienteFull).InscEstadual = informacoes.IE;

            (bdsCliente.Current as ClsClienteFull).RazaoSocial = informacoes.XNome;
            // Nome takes the trade name whenever XFant is not null, even if it is empty;
            // RazaoSocial always gets XNome.
            if (informacoes.XFant != null)
                (bdsCliente.Current as ClsClienteFull).Nome = informacoes.XFant;
            else
                (bdsCliente.Current as ClsClienteFull).Nome = informacoes.XNome;

            (bdsCliente.Current as ClsClienteFull).Cep = informacoes.CEP;
            (bdsCliente.Current as ClsClienteFull).Bairro = informacoes.XBairro;
            (bdsCliente.Current as ClsClienteFull).Complemento = informacoes.XCpl;
            (bdsCliente.Current as ClsClienteFull).Logradouro = informacoes.XLgr;
            (bdsCliente.Current as ClsClienteFull).Numero = informacoes.Nro;
            if (!String.IsNullOrEmpty(informacoes.IE))
                (bdsCliente.Current as ClsClienteFull).TipoContribuinte = EnumIndicadorInscEstadual.Contribuinte;
            int idCidade = 0;
            // A CMun of "0", or one that does not parse as an int, leaves the current city
            // unchanged.
            if (informacoes.CMun != "0")
                if (Int32.TryParse(informacoes.CMun, out idCidade))
                    (bdsCliente.Current as ClsClienteFull).Cidade = ClsCidade.Get(idCidade, null);

            // The values were set directly on the object, so the controls must re-read them from
            // the binding source.
            bdsCliente.ResetBindings(false);
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                // A false result (the user declined at the duplicate prompt) keeps the form open
                // with its data.
                if (SalvarCliente())
                {
                    base.btnInAlt_Click((bdsCliente.Current as ClsClienteFull).Clone(), e);
                    this.Close();
                }
            }
            catch (NpgsqlException ex)
            {
                // 23505 is the PostgreSQL unique_violation code, shown as a friendlier
                // duplicate-data message.
                if (ex.Code == "23505")
                    MessageBox.Show("Existe dado já cadastrado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Uses the ClsCliente chosen in the duplicate search as the form's result without saving
        /// the data typed here, then closes the full form if one is open, and this form.
        /// </summary>
        private void _frmClienteBusca_btnConfirmarClick_User(object sender, EventArgs e)
        {
            base.btnInAlt_Click(ClsClienteFull.GetByCliente(sender as ClsCliente), e);

            // _frmCadastrarCliente is set only after the full form was opened from the link;
            // EstadoInativo is called before Close.
            if (_frmCadastrarCliente != null)
            {
                _frmCadastrarCliente.EstadoInativo();
                _frmCadastrarCliente.Close();
            }

            this.Close();
        }

        /// <summary>
        /// Clearing the city search removes the bound city and refreshes the controls.
        /// </summary>
        private void uscBuscaCidade_Limpar_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            (bdsCliente.Current as ClsClienteFull).Cidade = null;
            bdsCliente.ResetBindings(false);

            Cursor.Current = Cursors.Default;
        }

        private void uscBuscaCidade_Visualizar_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Nothing opens when no city is selected.
            if ((bdsCliente.Current as ClsClienteFull).Cidade != null)
            {
                FrmCidade frmVisualizar = new FrmCidade((bdsCliente.Current as ClsClienteFull).Cidade);

                frmVisualizar.btnConfirmarClick_User += frmVisualizarCidade_btnConfirmarClick_User;

                frmVisualizar.ShowDialog();
            }

            Cursor.Current = Cursors.Default;
        }

        private void frmVisualizarCidade_btnConfirmarClick_User(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// sender is the ClsCidade chosen in the city search.
        /// </summary>
        private void frmCidadeBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            (bdsCliente.Current as ClsClienteFull).Cidade = sender as ClsCidade;
            bdsCliente.ResetBindings(false);
        }

        private void lklCadastroCompleto_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The full form opens in Alterar mode only when this form is editing an existing
            // client.
            FenvoVex.FrmModeloFull.Estados pEstadoForm = _clienteOld == null ? 
                FenvoVex.FrmModeloFull.Estados.Novo : FenvoVex.FrmModeloFull.Estados.Alterar;

            // The full form gets a clone, so its edits reach this form only through the object
            // sent in Saving.
            _frmCadastrarCliente = new FrmCliente((bdsCliente.Current as ClsClienteFull).Clone(), pEstadoForm);

            _frmCadastrarCliente.Saving += frmCadastrarCliente_Saving;
            _frmCadastrarCliente.Canceled += _frmCadastrarCliente_Canceled;

            _frmCadastrarCliente.ShowDialog(this);
        }

        private void _frmCadastrarCliente_Canceled(object sender, EventArgs e)
        {
            _frmCadastrarCliente.Close();
        }

        /// <summary>
        /// Cancels the full form's Saving event and saves here instead, so insert or update, the
        /// duplicate check and the result all follow this form's rules.
        /// </summary>
        private void frmCadastrarCliente_Saving(object sender, CancelEventArgs e)
        {
            e.Cancel = true;

            // Rebinding makes bdsCliente.Current the full form's object for SalvarCliente. If the
            // save fails, this form stays bound to that object.
            bdsCliente.DataSource = sender;
            try
            {
                if (SalvarCliente())
                {
                    base.btnInAlt_Click((bdsCliente.Current as ClsClienteFull).Clone(), e);

                    _frmCadastrarCliente.EstadoInativo();
                    _frmCadastrarCliente.Close();
                    this.Close();
                }
            }
            catch (ExcAcessoNegado)
            {
                // An access-denied error is swallowed, and both forms stay open without a message.
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnCadConsultaCadastroSefaz_Click(object sender, EventArgs e)
        {
            ObterInformacoesSEFAZ();
        }

        /// <summary>
        /// Copies the CEP lookup result into the client through its IEnderecoCEP interface, then
        /// refreshes every bound control.
        /// </summary>
        private void uscCep_BuscaCepResult(ClsCepContract endereco)
        {
            IEnderecoCEP e = bdsCliente.Current as ClsClienteFull;
            ClsBuscaCep.AtualizaEnderecoCadastro(endereco, ref e, null);
            bdsCliente.ResetBindings(true);
        }
    }
}
