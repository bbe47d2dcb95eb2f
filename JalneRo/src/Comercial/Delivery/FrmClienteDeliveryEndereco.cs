/*
 * Shows a dialog for adding or editing one delivery address of a customer. The constructor binds a
 * single ClsAtendimentoDeliveryEndereco to bdsEndereco, and the text boxes, the city search and
 * the postal code control read and write it through that binding. Clearing the city, picking a
 * city or running a postal code lookup changes the bound address and then calls ResetBindings, so
 * the controls show the new values. On confirm, btnInAlt_Click either adds a new list item or
 * copies the edits onto the customer or a matching list item. It then saves through Update and
 * hands the address to the base confirm handling.
 */
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using System;
using System.Linq;
using System.Windows.Forms;
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Cidade;
using JalneRo.Cadastros.Cliente;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Componentes.Controles.BuscaCep;
using FenvoVex.Componentes.Controles.Endereco;
using FenvoVex.Extensions;

namespace JalneRo.Comercial.Delivery
{
    public class FrmClienteDeliveryEndereco : Padroes.FrmModeloSimple
    {
        /// <summary>
        /// Set once in the constructor. In btnInAlt_Click it decides whether the address is
        /// appended as a new list item or copied onto an existing one.
        /// </summary>
        private bool _novoEndereco;
        private ClsClienteFull _clienteOld;
        /// <summary>
        /// The caller's own customer instance. AtualizaEnderecoCliente and btnInAlt_Click write
        /// into it, so the caller sees the changes.
        /// </summary>
        private ClsClienteFull _clienteAtual;
        private GroupBoxDefault gbxEndereco;
        private TextBoxDefault txtEnderecoNome;
        private LabelDefault labelDefault1;
        private UserControlBusca uscBuscaCidade;
        private TextBoxDefault txtPontoReferencia;
        private TextBoxDefault txtBairro;
        private TextBoxDefault txtComplemento;
        private TextBoxDefault txtNumero;
        private TextBoxDefault txtLogradouro;
        private LabelDefault lblCidade;
        private LabelDefault lblCep;
        private LabelDefault lblPontoReferencia;
        private LabelDefault lblBairro;
        private LabelDefault lblComplemento;
        private LabelDefault lblNumero;
        private LabelDefault lblLogradouro;
        /// <summary>
        /// Hidden search form given to uscBuscaCidade as its lookup dialog. Its confirm event lands
        /// in frmCidadeBusca_btnInAltClick_user.
        /// </summary>
        private FrmCidadeBusca frmCidadeBusca;
        private BindingSourceDefault bdsEndereco;
        private LabelDefault lblAvisoAlterarDescricao;
        private UscBuscaCep uscCep;

        /// <summary>
        /// Reads the bound object back from the binding source. It is the instance set in the
        /// constructor, holding whatever the controls have pushed into it.
        /// </summary>
        public ClsAtendimentoDeliveryEndereco Endereco =>
            (ClsAtendimentoDeliveryEndereco)bdsEndereco.Current;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// When editing, endereco must not be null: only the new-address branch replaces a null
        /// one, and IsPrincipal is read on it right after. owner, if given, becomes Owner after the
        /// binding is set.
        /// </summary>
        public FrmClienteDeliveryEndereco(ClsClienteFull cliente, ClsAtendimentoDeliveryEndereco endereco,
            bool novoEndereco,
            Form owner = null)
            : base(novoEndereco ? Eoperacao.Inclusao : Eoperacao.Alteracao, EnumModulo.indefinido)
        {
            InitializeComponent();
            _novoEndereco = novoEndereco;

            if (novoEndereco)
            {
                Text = "Novo endereço";
                if (endereco == null)
                {
                    endereco = new ClsAtendimentoDeliveryEndereco();
                    // A blank new address starts in the company's own city.
                    endereco.Cidade = ClsDadosEmpresa.GetInstancia().Cidade;
                }
            }
            else
            {
                Text = "Editar endereço";
            }

            // The main address keeps its label, so its name box is locked and the designer warning
            // stays visible. Other addresses get a hint text instead.
            txtEnderecoNome.Enabled = !endereco.IsPrincipal;
            if (!endereco.IsPrincipal)
                lblAvisoAlterarDescricao.Text = "Casa de praia, Trabalho, etc...";

            // A copy of the customer as received is kept. Update is called on this copy with the
            // edited customer, while edits go straight into the caller's instance.
            _clienteOld = cliente.Clone();
            _clienteAtual = cliente;

            bdsEndereco.DataSource = endereco;
            Owner = owner;
        }

        /// <summary>
        /// Must run before _clienteOld.Update so the save sees the copied fields. For an extra
        /// address, a list item whose ID equals IdClienteEndereco must exist; otherwise Find yields
        /// null and the first assignment below throws.
        /// </summary>
        private void AtualizaEnderecoCliente(ClsAtendimentoDeliveryEndereco endereco)
        {
            //Caso seja o endereco principal, set os valores nele.
            if (endereco.IsPrincipal)
            {
                // The customer's own city field needs a ClsCidade, so the address city is cast.
                _clienteAtual.Cidade = (ClsCidade)endereco.Cidade;
                _clienteAtual.Logradouro = endereco.Logradouro;
                _clienteAtual.Numero = endereco.Numero;
                _clienteAtual.Complemento = endereco.Complemento;
                _clienteAtual.Bairro = endereco.Bairro;
                _clienteAtual.PontoReferencia = endereco.PontoReferencia;
                _clienteAtual.Cep = endereco.CEP;
            }
            else
            {
                // Extra addresses are matched by IdClienteEndereco against the list item's ID. The
                // label is copied only here, since the main address has none to change.
                var enderecoAtualizado =
                    _clienteAtual.Enderecos.Find(it => it.GetId() == endereco.IdClienteEndereco);
                enderecoAtualizado.Nome = endereco.Nome;
                enderecoAtualizado.Cidade = endereco.Cidade;
                enderecoAtualizado.Logradouro = endereco.Logradouro;
                enderecoAtualizado.Numero = endereco.Numero;
                enderecoAtualizado.Complemento = endereco.Complemento;
                enderecoAtualizado.Bairro = endereco.Bairro;
                enderecoAtualizado.PontoReferencia = endereco.PontoReferencia;
                enderecoAtualizado.CEP = endereco.CEP;
            }
        }

        /// <summary>
        /// Example: a customer with 2 list addresses adds a third, so the list grows to 3 with the
        /// new item holding ID 0. After Update, Last() must still be that item for its ID to be
        /// copied back to the bound address.
        /// </summary>
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            if (_novoEndereco)
            {
                // New extra addresses start with ID 0 and take their label from Nome. The main
                // address is never created here.
                _clienteAtual.Enderecos.Add(new ClsEnderecoListaItem(0, Endereco.Logradouro,
                    Endereco.Numero, Endereco.Complemento, Endereco.Bairro, Endereco.Cidade, Endereco.CEP,
                    Endereco.PontoReferencia, "", "", Endereco.Nome, _clienteAtual.ListaEnderecos));
            }
            else
            {
                AtualizaEnderecoCliente(Endereco);
            }
            // Saves the edited customer. This must run before the ID is read below, because the
            // new list item is created with ID 0 and only gets its real ID from this save.
            _clienteOld.Update(_clienteAtual);
            if (_novoEndereco) //recarrega o endereco novo, Com o ID 
                Endereco.IdClienteEndereco = _clienteAtual.Enderecos.Last().GetId();
            // The edited address is passed as the sender, so whoever handles the confirm receives
            // the address and not the button.
            base.btnInAlt_Click(Endereco, e);
        }

        #region Busca Cidade
        /// <summary>
        /// Handler for the city control's clear action. The wait cursor covers only the reset and
        /// is restored at the end.
        /// </summary>
        void uscBuscaCidade_Limpar_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // The city is changed on the inner Endereco object, which the binding source does not
            // watch. ResetBindings makes the bound city text refresh.
            Endereco.Endereco.Cidade = null;
            bdsEndereco.ResetBindings(false);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Shows the current city in its own form as a modal dialog, and only when a city is set.
        /// The cursor goes back to default after the dialog closes.
        /// </summary>
        void uscBuscaCidade_Visualizar_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (Endereco.Endereco.Cidade != null)
                Endereco.Endereco.Cidade.Let(cidade =>
                    new FrmCidade((ClsCidade)cidade).Apply(form =>
                    {
                        btnConfirmarClick_User += (s1, e1) =>
                        {
                        };
                    }).ShowDialog());

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The cast needs the sender to be a ClsCidade; any other sender throws
        /// InvalidCastException.
        /// </summary>
        void frmCidadeBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            Endereco.Endereco.Cidade = (ClsCidade)sender;
            // The search form passes the chosen city as the sender.
            bdsEndereco.ResetBindings(false);
        }

        #endregion

        /// <summary>
        /// Focus is set before base.OnShown raises the Shown event, so its handlers already see the
        /// name box focused. For the main address the box is disabled, so it cannot take focus.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            // Focus starts on the label, with its text selected for quick overwrite.
            txtEnderecoNome.Focus();
            txtEnderecoNome.SelectAll();
            base.OnShown(e);
        }

        /// <summary>
        /// Raised by uscCep with the lookup result. The bound address is the object that gets
        /// filled, so the controls refresh from it below.
        /// </summary>
        private void uscCep_BuscaCepResult(ClsCepContract endereco)
        {
            // The lookup needs a ref variable typed as IEnderecoCEP. It fills the fields of the
            // current bound address in place.
            IEnderecoCEP enderecoAux = Endereco;
            ClsBuscaCep.AtualizaEnderecoCadastro(endereco, ref enderecoAux);
            // Several fields may change at once from the postal code lookup, so all bindings are
            // refreshed.
            bdsEndereco.ResetBindings(true);
        }

        /// <summary>
        /// Releases components, which owns the binding source created with it in
        /// InitializeComponent.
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
        /// Builds the controls. Each text box and the city control bind to a property of
        /// bdsEndereco. uscCep writes CEP on every property change, while the others use the
        /// default binding mode and write on validation. The typeof data source set here only
        /// describes the item type until the constructor assigns the real address.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbxEndereco = new GroupBoxDefault();
            this.uscCep = new UscBuscaCep();
            this.bdsEndereco = new BindingSourceDefault(this.components);
            this.lblAvisoAlterarDescricao = new LabelDefault();
            this.txtEnderecoNome = new TextBoxDefault();
            this.labelDefault1 = new LabelDefault();
            this.uscBuscaCidade = new UserControlBusca();
            this.frmCidadeBusca = new FrmCidadeBusca();
            this.txtPontoReferencia = new TextBoxDefault();
            this.txtBairro = new TextBoxDefault();
            this.txtComplemento = new TextBoxDefault();
            this.txtNumero = new TextBoxDefault();
            this.txtLogradouro = new TextBoxDefault();
            this.lblCidade = new LabelDefault();
            this.lblCep = new LabelDefault();
            this.lblPontoReferencia = new LabelDefault();
            this.lblBairro = new LabelDefault();
            this.lblComplemento = new LabelDefault();
            this.lblNumero = new LabelDefault();
            this.lblLogradouro = new LabelDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.gbxEndereco.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEndereco)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 218);
            this.pnlDefault.Size = new System.Drawing.Size(334, 30);
            // 
            // gbxEndereco
            // 
            this.gbxEndereco.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.gbxEndereco.AutoState_User = true;
            this.gbxEndereco.BackColor = System.Drawing.Color.Transparent;
            this.gbxEndereco.Controls.Add(this.uscCep);
            this.gbxEndereco.Controls.Add(this.lblAvisoAlterarDescricao);
            this.gbxEndereco.Controls.Add(this.txtEnderecoNome);
            this.gbxEndereco.Controls.Add(this.labelDefault1);
            this.gbxEndereco.Controls.Add(this.uscBuscaCidade);
            this.gbxEndereco.Controls.Add(this.txtPontoReferencia);
            this.gbxEndereco.Controls.Add(this.txtBairro);
            this.gbxEndereco.Controls.Add(this.txtComplemento);
            this.gbxEndereco.Controls.Add(this.txtNumero);
            this.gbxEndereco.Controls.Add(this.txtLogradouro);
            this.gbxEndereco.Controls.Add(this.lblCidade);
            this.gbxEndereco.Controls.Add(this.lblCep);
            this.gbxEndereco.Controls.Add(this.lblPontoReferencia);
            this.gbxEndereco.Controls.Add(this.lblBairro);
            this.gbxEndereco.Controls.Add(this.lblComplemento);
            this.gbxEndereco.Controls.Add(this.lblNumero);
            this.gbxEndereco.Controls.Add(this.lblLogradouro);
            this.gbxEndereco.EnabledAnteriorBusca = false;
            this.gbxEndereco.Location = new System.Drawing.Point(5, 0);
            this.gbxEndereco.Name = "gbxEndereco";
            this.gbxEndereco.Size = new System.Drawing.Size(323, 216);
            this.gbxEndereco.TabIndex = 0;
            this.gbxEndereco.TabStop = false;
            // 
            // uscCep
            // 
            this.uscCep.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.uscCep.AutoState_User = true;
            this.uscCep.BackColor = System.Drawing.Color.Transparent;
            this.uscCep.DataBindings.Add(new Binding("txtBuscaCep", this.bdsEndereco, "CEP", true, DataSourceUpdateMode.OnPropertyChanged));
            this.uscCep.EnabledAnteriorBusca = false;
            this.uscCep.Location = new System.Drawing.Point(221, 178);
            this.uscCep.Name = "uscCep";
            this.uscCep.Size = new System.Drawing.Size(96, 21);
            this.uscCep.TabIndex = 14;
            this.uscCep.txtBuscaCep = "     ";
            this.uscCep.BuscaCepResult += new FenvoVex.Componentes.Controles.BuscaCep.BuscaCepResult(this.uscCep_BuscaCepResult);
            // 
            // bdsEndereco
            // 
            this.bdsEndereco.DataSource = typeof(ClsAtendimentoDeliveryEndereco);
            this.bdsEndereco.SupportsSorting_User = true;
            // 
            // lblAvisoAlterarDescricao
            // 
            this.lblAvisoAlterarDescricao.AutoState_User = true;
            this.lblAvisoAlterarDescricao.BackColor = System.Drawing.Color.Transparent;
            this.lblAvisoAlterarDescricao.EnabledAnteriorBusca = false;
            this.lblAvisoAlterarDescricao.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F);
            this.lblAvisoAlterarDescricao.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblAvisoAlterarDescricao.Location = new System.Drawing.Point(79, 38);
            this.lblAvisoAlterarDescricao.Name = "lblAvisoAlterarDescricao";
            this.lblAvisoAlterarDescricao.Size = new System.Drawing.Size(235, 18);
            this.lblAvisoAlterarDescricao.TabIndex = 23;
            this.lblAvisoAlterarDescricao.Text = "Endereço principal não pode ter o nome alterado.";
            this.lblAvisoAlterarDescricao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAvisoAlterarDescricao.UseCompatibleTextRendering = true;
            // 
            // txtEnderecoNome
            // 
            this.txtEnderecoNome.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtEnderecoNome.AutoState_User = true;
            this.txtEnderecoNome.BackColor = System.Drawing.Color.LightYellow;
            this.txtEnderecoNome.CampoObrigatorio = true;
            this.txtEnderecoNome.DataBindings.Add(new Binding("Text", this.bdsEndereco, "Nome", true));
            this.txtEnderecoNome.EnabledAnteriorBusca = false;
            this.txtEnderecoNome.Location = new System.Drawing.Point(76, 17);
            this.txtEnderecoNome.Name = "txtEnderecoNome";
            this.txtEnderecoNome.Size = new System.Drawing.Size(238, 20);
            this.txtEnderecoNome.TabIndex = 1;
            this.txtEnderecoNome.TipoValor_User = TextBoxDefault.TiposValor.Texto;
            this.txtEnderecoNome.ValorPadrao_User = "0";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(33, 20);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(38, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Nome:";
            // 
            // uscBuscaCidade
            // 
            this.uscBuscaCidade.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.uscBuscaCidade.AutoState_User = true;
            this.uscBuscaCidade.BackColor = System.Drawing.Color.Transparent;
            this.uscBuscaCidade.CampoObrigatorio = true;
            this.uscBuscaCidade.DataBindings.Add(new Binding("Text", this.bdsEndereco, "CidadeDescricao", true));
            this.uscBuscaCidade.EnabledAnteriorBusca = false;
            this.uscBuscaCidade.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaCidade.FrmModeloBusca = this.frmCidadeBusca;
            this.uscBuscaCidade.Location = new System.Drawing.Point(76, 67);
            this.uscBuscaCidade.MostrarBotao = true;
            this.uscBuscaCidade.Name = "uscBuscaCidade";
            this.uscBuscaCidade.ReadOnly_User = false;
            this.uscBuscaCidade.Size = new System.Drawing.Size(239, 22);
            this.uscBuscaCidade.TabIndex = 3;
            this.uscBuscaCidade.TipoValor_User = TextBoxDefault.TiposValor.Texto;
            this.uscBuscaCidade.Visualizar_User += new System.EventHandler(this.uscBuscaCidade_Visualizar_User);
            this.uscBuscaCidade.Limpar_User += new System.EventHandler(this.uscBuscaCidade_Limpar_User);
            // 
            // frmCidadeBusca
            // 
            this.frmCidadeBusca.AbreFiltrado_User = true;
            this.frmCidadeBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmCidadeBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmCidadeBusca.ClientSize = new System.Drawing.Size(448, 296);
            this.frmCidadeBusca.Cursor = Cursors.Default;
            this.frmCidadeBusca.FrmModeloBusca = null;
            this.frmCidadeBusca.FrmOwner = null;
            this.frmCidadeBusca.HelpKeyword_User = null;
            this.frmCidadeBusca.KeyPreview = true;
            this.frmCidadeBusca.Location = new System.Drawing.Point(0, 0);
            this.frmCidadeBusca.MinimumSize = new System.Drawing.Size(464, 332);
            this.frmCidadeBusca.Name = "frmCidadeBusca";
            this.frmCidadeBusca.ShowIcon = false;
            this.frmCidadeBusca.ShowInTaskbar = false;
            this.frmCidadeBusca.SizeGripStyle = SizeGripStyle.Hide;
            this.frmCidadeBusca.StartPosition = FormStartPosition.CenterScreen;
            this.frmCidadeBusca.Text = "Buscar Cidade";
            this.frmCidadeBusca.Visible = false;
            this.frmCidadeBusca.btnInAltClick_user += new System.EventHandler(this.frmCidadeBusca_btnInAltClick_user);
            // 
            // txtPontoReferencia
            // 
            this.txtPontoReferencia.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtPontoReferencia.AutoState_User = true;
            this.txtPontoReferencia.BackColor = System.Drawing.SystemColors.Window;
            this.txtPontoReferencia.DataBindings.Add(new Binding("Text", this.bdsEndereco, "PontoReferencia", true));
            this.txtPontoReferencia.EnabledAnteriorBusca = false;
            this.txtPontoReferencia.Location = new System.Drawing.Point(77, 179);
            this.txtPontoReferencia.Name = "txtPontoReferencia";
            this.txtPontoReferencia.Size = new System.Drawing.Size(103, 20);
            this.txtPontoReferencia.TabIndex = 13;
            this.txtPontoReferencia.TipoValor_User = TextBoxDefault.TiposValor.Texto;
            this.txtPontoReferencia.ValorPadrao_User = "0";
            // 
            // txtBairro
            // 
            this.txtBairro.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtBairro.AutoState_User = true;
            this.txtBairro.BackColor = System.Drawing.SystemColors.Window;
            this.txtBairro.DataBindings.Add(new Binding("Text", this.bdsEndereco, "Bairro", true));
            this.txtBairro.EnabledAnteriorBusca = false;
            this.txtBairro.Location = new System.Drawing.Point(77, 153);
            this.txtBairro.Name = "txtBairro";
            this.txtBairro.Size = new System.Drawing.Size(237, 20);
            this.txtBairro.TabIndex = 11;
            this.txtBairro.TipoValor_User = TextBoxDefault.TiposValor.Texto;
            this.txtBairro.ValorPadrao_User = "0";
            // 
            // txtComplemento
            // 
            this.txtComplemento.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtComplemento.AutoState_User = true;
            this.txtComplemento.BackColor = System.Drawing.SystemColors.Window;
            this.txtComplemento.DataBindings.Add(new Binding("Text", this.bdsEndereco, "Complemento", true));
            this.txtComplemento.EnabledAnteriorBusca = false;
            this.txtComplemento.Location = new System.Drawing.Point(174, 127);
            this.txtComplemento.Name = "txtComplemento";
            this.txtComplemento.Size = new System.Drawing.Size(140, 20);
            this.txtComplemento.TabIndex = 9;
            this.txtComplemento.TipoValor_User = TextBoxDefault.TiposValor.Texto;
            this.txtComplemento.ValorPadrao_User = "0";
            // 
            // txtNumero
            // 
            this.txtNumero.AutoState_User = true;
            this.txtNumero.BackColor = System.Drawing.SystemColors.Window;
            this.txtNumero.DataBindings.Add(new Binding("Text", this.bdsEndereco, "Numero", true));
            this.txtNumero.EnabledAnteriorBusca = false;
            this.txtNumero.Location = new System.Drawing.Point(77, 127);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Size = new System.Drawing.Size(45, 20);
            this.txtNumero.TabIndex = 7;
            this.txtNumero.TipoValor_User = TextBoxDefault.TiposValor.Texto;
            this.txtNumero.ValorPadrao_User = "0";
            // 
            // txtLogradouro
            // 
            this.txtLogradouro.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtLogradouro.AutoState_User = true;
            this.txtLogradouro.BackColor = System.Drawing.SystemColors.Window;
            this.txtLogradouro.DataBindings.Add(new Binding("Text", this.bdsEndereco, "Logradouro", true));
            this.txtLogradouro.EnabledAnteriorBusca = false;
            this.txtLogradouro.Location = new System.Drawing.Point(77, 98);
            this.txtLogradouro.Name = "txtLogradouro";
            this.txtLogradouro.Size = new System.Drawing.Size(237, 20);
            this.txtLogradouro.TabIndex = 5;
            this.txtLogradouro.TipoValor_User = TextBoxDefault.TiposValor.Texto;
            this.txtLogradouro.ValorPadrao_User = "0";
            // 
            // lblCidade
            // 
            this.lblCidade.AutoSize = true;
            this.lblCidade.AutoState_User = true;
            this.lblCidade.BackColor = System.Drawing.Color.Transparent;
            this.lblCidade.EnabledAnteriorBusca = false;
            this.lblCidade.Location = new System.Drawing.Point(27, 70);
            this.lblCidade.Name = "lblCidade";
            this.lblCidade.Size = new System.Drawing.Size(43, 13);
            this.lblCidade.TabIndex = 2;
            this.lblCidade.Text = "Cidade:";
            // 
            // lblCep
            // 
            this.lblCep.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblCep.AutoSize = true;
            this.lblCep.AutoState_User = true;
            this.lblCep.BackColor = System.Drawing.Color.Transparent;
            this.lblCep.EnabledAnteriorBusca = false;
            this.lblCep.Location = new System.Drawing.Point(184, 182);
            this.lblCep.Name = "lblCep";
            this.lblCep.Size = new System.Drawing.Size(31, 13);
            this.lblCep.TabIndex = 14;
            this.lblCep.Text = "CEP:";
            // 
            // lblPontoReferencia
            // 
            this.lblPontoReferencia.AutoSize = true;
            this.lblPontoReferencia.AutoState_User = true;
            this.lblPontoReferencia.BackColor = System.Drawing.Color.Transparent;
            this.lblPontoReferencia.EnabledAnteriorBusca = false;
            this.lblPontoReferencia.Location = new System.Drawing.Point(33, 182);
            this.lblPontoReferencia.Name = "lblPontoReferencia";
            this.lblPontoReferencia.Size = new System.Drawing.Size(38, 13);
            this.lblPontoReferencia.TabIndex = 12;
            this.lblPontoReferencia.Text = "P. ref.:";
            // 
            // lblBairro
            // 
            this.lblBairro.AutoSize = true;
            this.lblBairro.AutoState_User = true;
            this.lblBairro.BackColor = System.Drawing.Color.Transparent;
            this.lblBairro.EnabledAnteriorBusca = false;
            this.lblBairro.Location = new System.Drawing.Point(34, 156);
            this.lblBairro.Name = "lblBairro";
            this.lblBairro.Size = new System.Drawing.Size(37, 13);
            this.lblBairro.TabIndex = 10;
            this.lblBairro.Text = "Bairro:";
            // 
            // lblComplemento
            // 
            this.lblComplemento.AutoSize = true;
            this.lblComplemento.AutoState_User = true;
            this.lblComplemento.BackColor = System.Drawing.Color.Transparent;
            this.lblComplemento.EnabledAnteriorBusca = false;
            this.lblComplemento.Location = new System.Drawing.Point(128, 130);
            this.lblComplemento.Name = "lblComplemento";
            this.lblComplemento.Size = new System.Drawing.Size(40, 13);
            this.lblComplemento.TabIndex = 8;
            this.lblComplemento.Text = "Comp.:";
            // 
            // lblNumero
            // 
            this.lblNumero.AutoSize = true;
            this.lblNumero.AutoState_User = true;
            this.lblNumero.BackColor = System.Drawing.Color.Transparent;
            this.lblNumero.EnabledAnteriorBusca = false;
            this.lblNumero.Location = new System.Drawing.Point(24, 130);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(47, 13);
            this.lblNumero.TabIndex = 6;
            this.lblNumero.Text = "Número:";
            // 
            // lblLogradouro
            // 
            this.lblLogradouro.AutoSize = true;
            this.lblLogradouro.AutoState_User = true;
            this.lblLogradouro.BackColor = System.Drawing.Color.Transparent;
            this.lblLogradouro.EnabledAnteriorBusca = false;
            this.lblLogradouro.Location = new System.Drawing.Point(7, 101);
            this.lblLogradouro.Name = "lblLogradouro";
            this.lblLogradouro.Size = new System.Drawing.Size(64, 13);
            this.lblLogradouro.TabIndex = 4;
            this.lblLogradouro.Text = "Logradouro:";
            // 
            // FrmClienteDeliveryEndereco
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 248);
            this.Controls.Add(this.gbxEndereco);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(350, 287);
            this.Name = "FrmClienteDeliveryEndereco";
            this.Text = "Endereco";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.gbxEndereco, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.gbxEndereco.ResumeLayout(false);
            this.gbxEndereco.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEndereco)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
