/*
 * A customer search form. Filter fields and a live text box feed ClsCliente.Get. CarregarClientes
 * turns the resulting list into a DataTable behind a DataView bound to bdsClientes, and keeps the
 * original objects in _clientes. Grid rows are therefore DataRowView items, mapped back to
 * ClsCliente objects by their Codigo. The _filtrarDefault flag decides whether typing in the live
 * box searches at once and which query btnFiltrar_Click runs. Creating a new customer takes one of
 * three paths, chosen by the exact type of Owner.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using JalneRo.Padroes;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Mensagem;
using JalneRo.Cadastros.Cidade;
using JalneRo.Comercial.Atendimento;
using JalneRo.Administrativo.Parametrizacoes;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Comercial.Negociacao;
using JalneRo.Padroes.Componentes.Pagamento;
using FenvoVex.Extensions;
using System.ComponentModel;
using JalneRo.Cadastros.Cliente.InformarCliente;
using ClsStatica = JalneRo.Padroes.ClsStatica;
using ConfigNegociacao = JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;

namespace JalneRo.Cadastros.Cliente
{
    public partial class FrmClienteBusca : JalneRo.Padroes.FrmModeloBusca
    {
        /// <summary>
        /// The value is kept only in txtNome; setting this property writes the text box directly.
        /// </summary>
        [DisplayName("[FiltroNome]"), DefaultValue("")]
        [Description("Valor do filtro pelo Nome do cliente")]
        public string FiltroNome
        {
            get { return txtNome.Text; }
            set { txtNome.Text = value; }
        }

        [DisplayName("[FiltroVerInativos]"), DefaultValue(false)]
        [Description("Valor do filtro Ver Inativos")]
        public bool FiltroVerInativos
        {
            get { return chkVerInativos.Checked; }
            set { chkVerInativos.Checked = value; }
        }

        /// <summary>
        /// The constructor loads the combo from the enum and LimparFiltros sets it to
        /// ComQualquerUmDosFiltros; neither step reads this field.
        /// </summary>
        OpcaoFiltroCliente _opcaoFiltroPadrao = OpcaoFiltroCliente.ComTodosOsFiltros;
        [DisplayName("[OpcaoFiltroPadrao]"), DefaultValue(OpcaoFiltroCliente.ComTodosOsFiltros)]
        [Description("A opção padrão de busca")]
        public OpcaoFiltroCliente OpcaoFiltroPadrao
        {
            get { return _opcaoFiltroPadrao; }
            set { _opcaoFiltroPadrao = value; }
        }

        [DisplayName("[NovoClienteVisible]"), DefaultValue(true)]
        [Description("Se o botão Novo Cliente deve estar visível")]
        public bool NovoClienteVisible
        {
            get { return btnNovoCliente.Visible; }
            set { btnNovoCliente.Visible = value; }
        }

        /// <summary>
        /// OnShown shows the F12 button only when this event has a subscriber. It is raised with
        /// the ICliente that FrmInformarCliente passes as sender on confirm.
        /// </summary>
        [DisplayName("[OnClienteNaoCadastrado]")]
        [Description("Evento executado ao selecionar a opção do cliente não cadastrado.")]
        public event Action<ICliente> OnClienteNaoCadastrado;

        /// <summary>
        /// Raised when FrmAtendimentoClienteDelivery or FrmInformarCliente fires its own
        /// OnDeixarSemCliente.
        /// </summary>
        [DisplayName("[OnDeixarSemCliente]")]
        [Description("Evento executado ao selecionar a opção deixar sem cliente.")]
        public event Action OnDeixarSemCliente;

        /// <summary>
        /// While true, changes to txtFiltroLive do not search, and btnFiltrar_Click runs the
        /// live-filter query. FiltrarDefault and FiltrarClientes set it, and only btnFiltrar_Click
        /// clears it.
        /// </summary>
        bool _filtrarDefault = false;
        /// <summary>
        /// Set to true when FrmClienteReduzido opens and to false after it confirms.
        /// frmNovoCliente_FormClosed refocuses this form only when the child closed without
        /// confirming.
        /// </summary>
        bool _reabrirBusca = true;

        public FrmClienteBusca()
        {
            InitializeComponent();

            // Sets the initial order to Nome ascending. CarregarClientes later falls back to this
            // column when no column is sorted.
            dtgClientes.Sort(nomeDataGridViewTextBoxColumn, System.ComponentModel.ListSortDirection.Ascending);
            bdsClientes.SetUsarSortPadrao(false);

            // The button is hidden when the license has expired, but assigning NovoClienteVisible
            // afterwards can show it again.
            btnNovoCliente.Visible = !ClsDados.GetInstancia().LicencaExpirada;

            // btnFiltrar_Click and BuscarComFiltroLivre cast SelectedValue to OpcaoFiltroCliente,
            // so the combo must hold one of these values before any search.
            this.cmbOpcaoFiltro.CarregarEnum(typeof(OpcaoFiltroCliente));
        }

        public FrmClienteBusca(ClsClienteFull pNovoCliente) : this()
        {
            // btnNovoCliente_Click uses this object as the pre-filled customer instead of building
            // one from the live text. frmNovoCliente_btnConfirmarClick_User clears it.
            _novoCliente = pNovoCliente;
        }

        public override void FiltrarDefault(string pValor)
        {
            // The flag is set first so that clearing and rewriting txtFiltroLive below does not
            // start a search on every TextChanged.
            _filtrarDefault = true;
            LimparFiltros();
            this.txtFiltroLive.Text = pValor;
            base.FiltrarDefault(pValor);
        }

        private void LimparFiltros()
        {
            this.txtCodigo.Clear();
            this.txtNome.Clear();
            this.txtApelido.Clear();
            this.txtRazaoSocial.Clear();
            this.chkVerInativos.Checked = false;
            this.bdsCidade.Clear();
            this.txtFiltroLive.Clear();
            this.cmbOpcaoFiltro.SelectedValue = OpcaoFiltroCliente.ComQualquerUmDosFiltros;
        }

        private void CarregarClientes(List<ClsCliente> pClientes)
        {
            // The sort column and direction are saved so they can be applied again once the data
            // source is replaced. With no sorted column it uses Nome, and SortOrder.None becomes
            // ascending.
            var lColumn = dtgClientes.SortedColumn == null ? nomeDataGridViewTextBoxColumn : dtgClientes.SortedColumn;
            var lOrder = dtgClientes.SortOrder;

            // The grid binds to DataRowView rows, not to ClsCliente objects. _clientes keeps the
            // objects so ClienteCurrent can find them by Codigo.
            bdsClientes.DataSource = new DataView(ClsStatica.ConverteListParaDataTable<ClsCliente>(pClientes));
            _clientes = pClientes;

            dtgClientes.Sort(lColumn, lOrder == SortOrder.Descending ? System.ComponentModel.ListSortDirection.Descending : System.ComponentModel.ListSortDirection.Ascending);

            // The group box title shows the number of results of this load.
            this.gbxResultadosBusca.AtualizarTituloComQuantidade(this.CountResults);

        }

        public void FiltrarClientes(string pFiltroLivre)
        {
            // The flag stops the text assignment from firing a second search through TextChanged,
            // and the search runs directly below. The flag stays true until the next
            // btnFiltrar_Click.
            _filtrarDefault = true;
            txtFiltroLive.Text = pFiltroLivre;
            BuscarComFiltroLivre();
        }

        public override void RemoveUltimoSelecionado()
        {
            // Does nothing when no customer was selected, or when FindIndexCliente no longer finds
            // its Codigo and returns -1.
            if (_clienteSelecionado != null)
            {
                int lIndex = FindIndexCliente(_clienteSelecionado);
                if (lIndex >= 0)
                {
                    try
                    {
                        // Removes the row only from the bound view; the object stays in _clientes.
                        this.bdsClientes.RemoveAt(lIndex);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        public override void SubstituiUltimoSelecionado(object pNovoObjeto)
        {
            if (_clienteSelecionado != null)
            {
                int lIndex = FindIndexCliente(_clienteSelecionado);
                if (lIndex >= 0)
                {
                    try
                    {                         
                        // Only the five columns written by AtualizarRow change. Later calls then
                        // act on the new object.
                        AtualizarRow((ClsCliente)pNovoObjeto, lIndex);
                        _clienteSelecionado = (ClsCliente)pNovoObjeto;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        public void AtualizarClientes()
        {
            this.BuscarComFiltroLivre();
        }

        /// <summary>
        /// Writes Codigo, Nome, RazaoSocial, Apelido and Inativo into the row at pIndex, using each
        /// column's DataPropertyName. FonesDisplay and PontosFidelidade keep their old values.
        /// </summary>
        private void AtualizarRow(ClsCliente pCliente, int pIndex)
        {
            ((DataRowView)bdsClientes[pIndex])[this.codigoDataGridViewTextBoxColumn.DataPropertyName] = pCliente.Codigo;
            ((DataRowView)bdsClientes[pIndex])[this.nomeDataGridViewTextBoxColumn.DataPropertyName] = pCliente.Nome;
            ((DataRowView)bdsClientes[pIndex])[this.colRazaoSocial.DataPropertyName] = pCliente.RazaoSocial;
            ((DataRowView)bdsClientes[pIndex])[this.colApelido.DataPropertyName] = pCliente.Apelido;
            ((DataRowView)bdsClientes[pIndex])[this.inativoDataGridViewCheckBoxColumn.DataPropertyName] = pCliente.Inativo;
        }

        /// <summary>
        /// A linear scan that returns the first row whose Codigo string equals the customer's, or
        /// -1. Example: rows coded "10" and "20", searching for "20", returns 1.
        /// </summary>
        private int FindIndexCliente(ClsCliente pCliente)
        {
            for (int i = 0; i < bdsClientes.Count; i++)
            {
                if ((string)((DataRowView)bdsClientes[i])[codigoDataGridViewTextBoxColumn.DataPropertyName] == pCliente.Codigo)
                {
                    return i;
                }
            }

            return -1;
        }

        private ClsCliente ClienteCurrent()
        {
            // Matches the current grid row to an object in _clientes by Codigo. Returns null when
            // no cached object has that code.
            ClsCliente lCliente = _clientes.Find(delegate (ClsCliente c)
            {
                return c.Codigo == (string)((DataRowView)bdsClientes.Current)[codigoDataGridViewTextBoxColumn.DataPropertyName];
            });
            return lCliente;
        }

        private void BuscarComFiltroLivre()
        {
            // Unlike the plain filter path, this one also sends txtFiltroLive. The city filter is
            // bdsCidade.Current, which is null after the city is cleared.
            CarregarClientes(ClsCliente.Get(txtCodigo.Text, txtNome.Text, txtApelido.Text, txtRazaoSocial.Text, chkVerInativos.Checked, (OpcaoFiltroCliente)cmbOpcaoFiltro.SelectedValue, (ClsCidade)bdsCidade.Current, txtCpfCnpj.Text, txtFiltroLive.Text));

            dtgClientes.Sort(dtgClientes.SortedColumn == null ? nomeDataGridViewTextBoxColumn : dtgClientes.SortedColumn, dtgClientes.SortOrder == SortOrder.Descending ? System.ComponentModel.ListSortDirection.Descending : System.ComponentModel.ListSortDirection.Ascending);
        }

        protected override void OnShown(EventArgs e)
        {
            // Checked on every show, so the F12 button appears only while some caller handles
            // OnClienteNaoCadastrado.
            btnClienteNaoCadastrado.Visible = OnClienteNaoCadastrado != null;
            base.OnShown(e);
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Ctrl+N and F11 both create a customer, and F12 opens the unregistered option.
            // PerformClick does nothing when the button is hidden or disabled.
            switch (e.KeyCode)
            {
                case Keys.N:
                    if (e.Control) btnNovoCliente.PerformClick();
                    break;
                case Keys.F11:
                    btnNovoCliente.PerformClick();
                    break;
                case Keys.F12:
                    btnClienteNaoCadastrado.PerformClick();
                    break;
            }
            base.OnKeyDown(e);
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                this.BtnInAlt_Default = false;

                // In multi-select mode, each checked row is reloaded by its Id column, and the
                // list is passed to the base as sender.
                if (this.MultiSelect_User)
                {
                    var itensSelecionados = new List<ClsCliente>();
                    foreach (var item in this.dtgClientes.ItensSelecionados)
                        itensSelecionados.Add(ClsCliente.GetById((long)((DataRowView)item)["Id"]));

                    base.btnInAlt_Click(itensSelecionados, e);
                }
                else
                {
                    _clienteSelecionado = ClienteCurrent();
                    if (_clienteSelecionado != null)
                    {
                        // Hands the base the result of Clone() rather than the instance kept in
                        // _clientes.
                        base.btnInAlt_Click(_clienteSelecionado.Clone(), e);
                    }
                    else
                    {
                        // With no current customer, offers to create one through the same path as
                        // the new-customer button.
                        if (FrmMensagem.ShowMsg("Nenhum cliente selecionado.\nDeseja cadastrar um novo cliente?", "Atenção", EnumMensagemButtons.YesNo, EnumMensagemIcon.Question) == EnumMensagemResult.Yes)
                        {
                            btnNovoCliente.PerformClick();
                        }
                    }
                }
            }
            catch (ExcNegociacaoAlteradaClienteComTabelaPrecoConfigurada lExc)
            {
                // This specific exception gets an exclamation icon, others get an asterisk icon.
                // Both reset the cursor and return focus to the live filter.
                Cursor.Current = Cursors.Default;
                MessageBox.Show(lExc.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtFiltroLive.Focus();
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtFiltroLive.Focus();
            }

        }

        public override void btnFiltrar_Click(object sender, EventArgs e)
        {
            try
            {
                // The normal path queries without the live text. The default path runs the live
                // query once and then clears the flag, so later typing searches again.
                if (!_filtrarDefault)
                {
                    CarregarClientes(ClsCliente.Get(txtCodigo.Text, txtNome.Text, txtApelido.Text, txtRazaoSocial.Text, chkVerInativos.Checked, (OpcaoFiltroCliente)cmbOpcaoFiltro.SelectedValue, (ClsCidade)bdsCidade.Current, txtCpfCnpj.Text));

                    dtgClientes.Sort(dtgClientes.SortedColumn == null ? nomeDataGridViewTextBoxColumn : dtgClientes.SortedColumn, dtgClientes.SortOrder == SortOrder.Descending ? System.ComponentModel.ListSortDirection.Descending : System.ComponentModel.ListSortDirection.Ascending);
                }
                else
                {
                    BuscarComFiltroLivre();
                    _filtrarDefault = false;
                }

                base.btnFiltrar_Click(sender, e);
            }
            catch (Exception ex)
            {
                // When there is an inner exception, its message is added on a second line.
                FrmMensagem.ShowMsg(ex.Message + (ex.InnerException != null ? "\n" + ex.InnerException.Message : ""), "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Exclamation);
            }
        }

        #region Events
        private void txtFiltroLive_TextChanged(object sender, EventArgs e)
        {
            // Skipped while _filtrarDefault is set, so text written by code does not start a
            // query.
            if (!_filtrarDefault)
            {
                try
                {
                    BuscarComFiltroLivre();
                }
                catch (Exception ex)
                {
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        private void txtFiltroLive_KeyDown(object sender, KeyEventArgs e)
        {
            // Compares KeyData, so keys with modifiers such as Shift+Down do not match. Up and
            // Down move the current row while focus stays in the text box, and SuppressKeyPress
            // stops the caret from moving.
            switch (e.KeyData)
            {
                case Keys.Up:
                    bdsClientes.MovePrevious();
                    e.SuppressKeyPress = true;
                    break;
                case Keys.Down:
                    bdsClientes.MoveNext();
                    e.SuppressKeyPress = true;
                    break;
                case Keys.Return:
                    txtFiltroLive.Focus();
                    txtFiltroLive.SelectAll();
                    // Enter confirms the current row. The key event's sender and args are passed
                    // on as the click arguments.
                    btnInAlt_Click(sender, e);
                    e.SuppressKeyPress = true;
                    break;
            }
        }

        private void FrmClienteBusca_VisibleChanged(object sender, EventArgs e)
        {
            // Whenever the form becomes hidden, focus moves back to the live filter box.
            if (!this.Visible)
            {
                txtFiltroLive.Focus();
            }
        }
        #endregion               

        private void btnNovoCliente_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            this.txtFiltroLive.Focus();

            ClsClienteFull lNovoCliente = _novoCliente;

            #region Se veio da tela de cliente
            // Uses exact type equality, so subclasses of FrmCliente do not match. This form closes
            // before the owner's btnNovo_Click receives the pre-filled customer, named from the
            // live text.
            if (this.Owner != null && this.Owner.GetType().Equals(typeof(FrmCliente)))
            {
                if (lNovoCliente == null)
                    lNovoCliente = new ClsClienteFull { Nome = this.txtFiltroLive.Text };

                this.Close();
                ((FrmCliente)this.Owner).btnNovo_Click(lNovoCliente, e);
                _novoCliente = null;
            }
            #endregion
            #region Se veio do Atendimento OU do pagamento
            else if (this.Owner != null && (this.Owner.GetType().Equals(typeof(FrmAtendimento)) || this.Owner.GetType().Equals(typeof(FrmPagamento))))
            {
                // Hides rather than closes, so OnSelecionarOutroCliente can show this same form
                // again.
                Hide();

                ClsAtendimentoFull lAtendimento;

                lAtendimento = this.Owner.GetType().Equals(typeof(FrmAtendimento)) ? ((FrmAtendimento)Owner).GetAtendimento() : ((FrmPagamento)Owner).Atendimento;

                if (lNovoCliente == null)
                {
                    // In this path the live text is used as the main phone number, not the name,
                    // and the city comes from the company data.
                    lNovoCliente = new ClsClienteFull { FonePrincipal = this.txtFiltroLive.Text, Cidade = ClsDadosEmpresa.GetInstancia().Cidade };
                    lNovoCliente.SetPlanoFidelidadePadrao();
                }

                var formNovoCliente = new FrmAtendimentoClienteDelivery(lAtendimento, lNovoCliente, true, null);
                formNovoCliente.btnConfirmarClick_User += this.frmNovoCliente_btnConfirmarClick_User;
                formNovoCliente.OnSelecionarOutroCliente += () =>
                {
                    Show();
                    // A background thread waits 100 ms and then calls Focus through Invoke,
                    // because Focus must run on the UI thread.
                    new System.Threading.Thread(() => { System.Threading.Thread.Sleep(100); this.Invoke(new Action(() => this.Focus())); }).Start();
                };
                formNovoCliente.OnDeixarSemCliente += () =>
                {
                    this.OnDeixarSemCliente?.Invoke();
                };
                // Modal over the owner, not over this hidden form.
                formNovoCliente.ShowDialog(this.Owner);
            }
            #endregion
            else
            {
                // This form stays disabled while the non-modal FrmClienteReduzido is open. It is
                // enabled again in frmNovoCliente_FormClosed, or in the catch if opening fails.
                _reabrirBusca = true;
                this.Enabled = false;
                try
                {
                    JalneRo.Padroes.FrmModeloSimple lForm = null;

                    if (lNovoCliente == null)
                    {
                        lNovoCliente = new ClsClienteFull { Nome = this.txtFiltroLive.Text };
                        lNovoCliente.SetPlanoFidelidadePadrao();
                    }

                    lForm = new FrmClienteReduzido(lNovoCliente, true, false, false);
                    lForm.btnConfirmarClick_User += this.frmNovoCliente_btnConfirmarClick_User;
                    lForm.FormClosed += this.frmNovoCliente_FormClosed;
                    lForm.Owner = this;
                    lForm.Show();
                    lForm.Focus();
                }
                catch (Exception ex)
                {
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.Enabled = true;
                }

            }

            Cursor.Current = Cursors.Default;
        }

        public void frmNovoCliente_btnConfirmarClick_User(object sender, EventArgs e)
        {
            if (this.Owner != null)
                this.Owner.Enabled = true;

            _novoCliente = null;

            // Adds the confirmed customer to _clientes only if no cached item has the same GetId,
            // reloads the grid, and moves to its row by Codigo.
            if (!_clientes.Exists(delegate (ClsCliente c) { return c.GetId() == ((ClsCliente)sender).GetId(); }))
                _clientes.Add((ClsCliente)sender);

            this.CarregarClientes(_clientes);
            bdsClientes.Position = FindIndexCliente((ClsCliente)sender);

            // The new customer is selected at once, as if the user had confirmed it in the grid.
            this.btnInAlt_Click(sender, e);

            // Cleared after the selection, so the later FormClosed handler does not refocus this
            // form.
            _reabrirBusca = false;
        }

        public void frmNovoCliente_FormClosed(object sender, FormClosedEventArgs e)
        {
            Enabled = true;
            if (_reabrirBusca) this.Focus();
        }

        private void btnClienteNaoCadastrado_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // This form closes first. FrmInformarCliente then opens modally over the former
                // owner with an empty unregistered customer, and its confirm forwards the ICliente
                // through OnClienteNaoCadastrado.
                this.Close();
                var formCliente = new FrmInformarCliente(new ClsClienteNaoCadastrado("", "", "", "", null), false);
                formCliente.OnDeixarSemCliente += () =>
                {
                    this.OnDeixarSemCliente?.Invoke();
                };
                formCliente.btnConfirmarClick_User += (s1, e1) => { this.OnClienteNaoCadastrado?.Invoke((ICliente)s1); };
                formCliente.ShowDialog(this.Owner);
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

        private void uscBuscaCidade_Limpar_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Clearing the city source leaves Current null, so searches run without a city.
            bdsCidade.Clear();
            Cursor.Current = Cursors.Default;
        }

        private void uscBuscaCidade_Visualizar_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (bdsCidade.Current != null)
            {
                FrmCidade formCidade = new FrmCidade((ClsCidade)bdsCidade.Current);
                formCidade.btnConfirmarClick_User += new System.EventHandler(frmVisualizarCidade_btnConfirmarClick_User);
                formCidade.ShowDialog();
            }
            Cursor.Current = Cursors.Default;
        }

        private void frmVisualizarCidade_btnConfirmarClick_User(object sender, EventArgs e)
        {
        }

        private void frmCidadeBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // The city picked in frmCidadeBusca becomes bdsCidade's source. Its Current item is
            // then the search's city filter, shown in uscCidadeBusca through the Descricao
            // binding.
            bdsCidade.DataSource = sender;
        }


        private void uscCidadeBusca_Limpar_User(object sender, EventArgs e)
        {
            // Clears only when a city is set. Afterwards searches pass a null city.
            if (bdsCidade.Current != null)
            {
                bdsCidade.Clear();
            }
        }

        private void uscCidadeBusca_Visualizar_User(object sender, EventArgs e)
        {
            if (bdsCidade.Current != null)
            {
                // Opens the city form non-modally under this form's MDI parent.
                FrmCidade lFormCidade = new FrmCidade((ClsCidade)bdsCidade.Current);
                lFormCidade.btnConfirmarClick_User += new System.EventHandler(frm_btnConfirmarClick_User);
                lFormCidade.MdiParent = this.MdiParent;
                lFormCidade.Show();
            }
        }

        private void frm_btnConfirmarClick_User(object sender, EventArgs e)
        {

        }

        private void tsmExtratoSimples_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Does nothing when the grid has no current row.
                if (bdsClientes.Current != null)
                {
                    // The full customer is reloaded by the current row's Id before the summary
                    // extract is printed.
                    var lCliente = ClsClienteFull.GetById(this.ClienteCurrent().GetId());
                    lCliente.ImprimirExtratoFinanceiro(ConfigNegociacao.EnumLayoutImpressao.Resumido, false);
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;
        }

        private void tsmExtratoCompleto_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Same as the simple extract, but prints with the Completo layout.
                var lCliente = ClsClienteFull.GetById(this.ClienteCurrent().GetId());
                lCliente.ImprimirExtratoFinanceiro(ConfigNegociacao.EnumLayoutImpressao.Completo, false);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;
        }

    }
}
