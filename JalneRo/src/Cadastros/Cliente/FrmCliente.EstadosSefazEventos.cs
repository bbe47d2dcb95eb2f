/*
 * Drives the customer record form's screen states, its SEFAZ lookup and its button and lookup
 * events, all working on the ClsClienteFull held as bdsCliente.Current. Handlers change that
 * object directly and then call ResetBindingsCliente so the controls show the new values. Editing
 * follows a fixed order: btnAlterar_Click clones the record into _clienteOld, and btnSalvar_Click
 * calls Update on that clone with the edited record, then clones again. Financial entries are
 * added in a separate lancamento form or deleted here, and both paths refresh and reposition the
 * financial grid through FrmLancamento_OnSalvedOrUpdated.
 */
using LinkConsultaCadastro;
using JalneRo.Administrativo.Parametrizacoes.ConfigCliente;
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Cidade;
using JalneRo.Cadastros.ConsultaCadastro;
using JalneRo.Cadastros.Profissao;
using JalneRo.Cadastros.RamoAtividade;
using JalneRo.Exceptions;
using JalneRo.Financeiro.Lancamento;
using JalneRo.Padroes;
using Npgsql;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Componentes.Controles.Endereco;
using FenvoVex.Mensagem;
using DaldeVio.Financeiro.Lancamento;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using FrmModeloFull = JalneRo.Padroes.FrmModeloFull;
using ClsConfig = JalneRo.Padroes.ClsConfig;
using ClsStatica = JalneRo.Padroes.ClsStatica;
using FrmModeloSimple = JalneRo.Padroes.FrmModeloSimple;

namespace JalneRo.Cadastros.Cliente
{
    public partial class FrmCliente : FrmModeloFull
    {
        #region "Estados"
        public override void EstadoSalvo()
        {
            // Base runs first, so any value it set for the controls below is overwritten by the
            // assignments that follow.
            base.EstadoSalvo();

            // Each date picker is usable only when the record's matching flag is set, so a saved
            // record without a birth date keeps its picker disabled.
            dtpInicioAtividade.Enabled = ((ClsClienteFull)bdsCliente.Current).TemDataInicioAtividade;
            dtpDataNascimento.Enabled = ((ClsClienteFull)bdsCliente.Current).TemDataNascimento;

            // The receitas panel is enabled only when the record has at least one receita; with an
            // empty list it stays disabled.
            if (((ClsClienteFull)bdsCliente.Current).Receitas.Count > 0)
                pnlReceitas.Enabled = true;
            else pnlReceitas.Enabled = false;

            // Both state-registration boxes follow the contributor type. They are disabled only
            // for NaoContribuinte and are never read-only in this state.
            txtInscricaoEstadual.Enabled = !(((ClsClienteFull)bdsCliente.Current).TipoContribuinte == GarriLor.NFe.EnumIndicadorInscEstadual.NaoContribuinte);
            txtInscricaoEstadual.ReadOnly = false;

            txtInscricaoEstadualPF.Enabled = !(((ClsClienteFull)bdsCliente.Current).TipoContribuinte == GarriLor.NFe.EnumIndicadorInscEstadual.NaoContribuinte);
            txtInscricaoEstadualPF.ReadOnly = false;

            // The verification group stays display-only. Only the button that starts a new
            // verification is active.
            dtpDataHora.Enabled = false;
            chkPossuiRestricao.Enabled = false;
            txtObservacaoVerificacao.ReadOnly = true;
            txtObservacaoVerificacao.TabStop = false;
            btnNovaVerificacao.Enabled = true;
            // The history link needs an existing verification; with UltimaVerificacao null there
            // is nothing to list.
            lnkHistoricoVerificacao.Enabled = ((ClsClienteFull)bdsCliente.Current).UltimaVerificacao != null;
            gbxVerificacao.Text = "Última verificação:";

            lnkHistoricoPontos.Enabled = true;
        }

        public override void EstadoInativo()
        {
            // An inactive form locks both registration boxes, all verification controls and the
            // points history, after the base state has been applied.
            base.EstadoInativo();
            txtInscricaoEstadual.Enabled = false;
            txtInscricaoEstadual.ReadOnly = true;

            txtInscricaoEstadualPF.Enabled = false;
            txtInscricaoEstadualPF.ReadOnly = true;

            dtpDataHora.Enabled = false;
            chkPossuiRestricao.Enabled = false;
            txtObservacaoVerificacao.ReadOnly = true;
            txtObservacaoVerificacao.TabStop = false;
            btnNovaVerificacao.Enabled = false;
            lnkHistoricoVerificacao.Enabled = false;
            gbxVerificacao.Text = "Última verificação:";

            lnkHistoricoPontos.Enabled = false;
        }
        #endregion

        #region "DADOS SEFAZ"
        private void ObterInformacoesSEFAZ()
        {
            try
            {
                // The wait cursor is restored in finally, so an exception while building or
                // showing the dialog does not leave it stuck.
                Cursor.Current = Cursors.WaitCursor;

                // The lookup uses the person type picked on the form, not the one stored on the
                // record.
                QualaRio.Cliente.TipoPessoa tipoPessoa = rdbPessoaJuridica.Checked ? QualaRio.Cliente.TipoPessoa.Juridica : QualaRio.Cliente.TipoPessoa.Fisica;

                // The state sigla is read with null-conditional access, so a record without a city
                // passes null instead of throwing.
                var frmInformacoes = new Cadastros.ConsultaCadastro.FrmBuscarInformacoesSEFAZ(FrmModeloSimple.Eoperacao.Visualizar, ((ClsClienteFull)this.bdsCliente.Current).CpfCnpj, tipoPessoa, ((ClsClienteFull)this.bdsCliente.Current)?.Cidade?.SiglaEstado, typeof(ClsClienteFull));

                // Runs only if the user confirms inside the dialog; ShowDialog below blocks until
                // that dialog closes.
                frmInformacoes.btnConfirmarClick_User += (informacoesBuscadas, e1) =>
                {
                    var informacoes = (ClsConsultaCadastroModel)informacoesBuscadas;

                    // A saved record (Id not 0) whose document differs from the one returned needs
                    // the user's consent before it is overwritten. A new record with Id 0 is
                    // filled in without asking.
                    if (((ClsClienteFull)this.bdsCliente.Current).Id != 0 && !((ClsClienteFull)this.bdsCliente.Current).CpfCnpj.Equals(informacoes.CpfCnpj))
                    {
                        if (FrmMensagem.ShowMsg($"Deseja atualizar as informações com base no novo CNPJ?{Environment.NewLine}CNPJ antigo: {((ClsClienteFull)this.bdsCliente.Current).CpfCnpjFormatado}{Environment.NewLine}CNPJ novo: {ClsStatica.FormatarCPFCNPJ(informacoes.CpfCnpj)}", "Alteração de CPF/CNPJ", EnumMensagemButtons.YesNo, EnumMensagemIcon.Warning) == EnumMensagemResult.Yes)
                        {
                            AtualizaInformacoesBySEFAZ(informacoes);
                        }
                    }
                    else AtualizaInformacoesBySEFAZ(informacoes);
                };

                frmInformacoes.ShowDialog();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Information);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Copies the SEFAZ result onto the current record field by field, then rebinds once at the
        /// end.
        /// </summary>
        private void AtualizaInformacoesBySEFAZ(ClsConsultaCadastroModel informacoes)
        {
            // Only one of Cnpj or Cpf is kept. The other is emptied, so a record switched from
            // legal to natural person loses its old CNPJ.
            if (informacoes.TipoPessoa == QualaRio.Cliente.TipoPessoa.Juridica)
            {
                rdbPessoaJuridica.Checked = true;
                ((ClsClienteFull)this.bdsCliente.Current).Cnpj = informacoes.CpfCnpj;
                ((ClsClienteFull)this.bdsCliente.Current).Cpf = "";
            }
            else
            {
                rdbPessoaFisica.Checked = true;
                ((ClsClienteFull)this.bdsCliente.Current).Cpf = informacoes.CpfCnpj;
                ((ClsClienteFull)this.bdsCliente.Current).Cnpj = "";
            }

            // An empty IE marks the client as NaoContribuinte and leaves InscEstadual untouched. A
            // non-empty IE is stored, but TipoContribuinte is left as it was.
            if (string.IsNullOrEmpty(informacoes.IE))
                ((ClsClienteFull)this.bdsCliente.Current).TipoContribuinte = GarriLor.NFe.EnumIndicadorInscEstadual.NaoContribuinte;
            else
                ((ClsClienteFull)this.bdsCliente.Current).InscEstadual = informacoes.IE;

            ((ClsClienteFull)this.bdsCliente.Current).RazaoSocial = informacoes.XNome;

            // When no trade name comes back, Nome falls back to the legal name, so Nome and
            // RazaoSocial end up equal.
            if (informacoes.XFant != null) //o nome deve ser o nome fantasia
                ((ClsClienteFull)this.bdsCliente.Current).Nome = informacoes.XFant;
            else ((ClsClienteFull)this.bdsCliente.Current).Nome = informacoes.XNome;

            ((ClsClienteFull)this.bdsCliente.Current).Cep = informacoes.CEP != null ? informacoes.CEP : "";
            ((ClsClienteFull)this.bdsCliente.Current).Bairro = informacoes.XBairro;
            ((ClsClienteFull)this.bdsCliente.Current).Complemento = informacoes.XCpl;
            ((ClsClienteFull)this.bdsCliente.Current).Logradouro = informacoes.XLgr;
            ((ClsClienteFull)this.bdsCliente.Current).Numero = informacoes.Nro;
            // The combo is set to its first entry before the binding reset below.
            cmbTipoContribuinte.SelectedIndex = 0;

            int idCidade = 0; //dava pau com a variavel informacoes.CMun sendo "0"
            // The city is replaced only for a numeric code other than "0". For example "42" loads
            // ClsCidade.Get(42), while "0", "abc" or null keep the current city.
            if (informacoes.CMun != "0")
                if (int.TryParse(informacoes.CMun, out idCidade))
                    ((ClsClienteFull)this.bdsCliente.Current).Cidade = ClsCidade.Get(idCidade);

            // The fields above were set on the object, not through the controls, so the bindings
            // must be reset for the screen to show them.
            ResetBindingsCliente();
        }
        #endregion

        #region "Eventos Controle"
        protected override void OnLoad(EventArgs e)
        {
            // The code box shows a tooltip on focus and hides it on typing or focus loss; these
            // handlers are attached here.
            this.txtCodigo.GotFocus += new EventHandler(this.txtCodigo_GotFocus);
            txtCodigo.TextChanged += new EventHandler(this.txtCodigo_TextChanged);
            this.txtCodigo.LostFocus += new EventHandler(this.txtCodigo_LostFocus);

            // With MostrarReceitas off the receitas tab is removed from the tab control, not just
            // hidden.
            if (!JalneRo.Administrativo.Parametrizacoes.ConfigCliente.ClsConfigCliente.GetInstancia().MostrarReceitas)
                this.tbcCliente.TabPages.Remove(this.tbpReceitas);

            // The fingerprint enrolment button follows the customer configuration.
            btnCadastrarImpressaoDigital.Visible = ClsConfigCliente.GetInstancia().HabilitarCadastroImpressaoDigital;

            base.OnLoad(e);
        }

        protected override void OnShown(EventArgs e)
        {
            // Grid colouring runs at OnShown, after the form has loaded.
            AtualizaCoresGridFinanceiro();

            base.OnShown(e);
        }

        protected override void ComponentesValueChanged_User(object sender, EventArgs e)
        {
            // Changes from the financial grid, the interest checkbox and the used-credit box never
            // reach base handling. Controls whose type derives from DomainUpDown count only while
            // focused, so values set by code do not count. A control whose exact type is
            // DomainUpDown is not a subclass and is passed on whether focused or not.
            if (sender != null && sender != dtgFinanceiro && sender != chkExibirValorComJuros && sender != txtCreditoUtilizado
                && (!sender.GetType().IsSubclassOf(typeof(DomainUpDown)) || ((DomainUpDown)sender).Focused))
            {
                base.ComponentesValueChanged_User(sender, e);
            }
        }

        public override void btnNovo_Click(object sender, EventArgs e)
        {
            try
            {
                // A ClsClienteFull passed as sender becomes the new record, which lets a caller
                // open the form with data already filled in. The type must match exactly; anything
                // else gives a blank client.
                if (sender != null && sender.GetType() == typeof(ClsClienteFull))
                    bdsCliente.DataSource = (ClsClienteFull)sender;
                else bdsCliente.DataSource = new ClsClienteFull();

                ((ClsClienteFull)bdsCliente.DataSource).SetPlanoFidelidadePadrao();

                // The new object is bound before base switches state, so the base logic acts on
                // the new record. If any step throws, the message is shown and base is not called.
                ResetBindingsCliente();
                base.btnNovo_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        public override void btnAlterar_Click(object sender, EventArgs e)
        {
            //Clona o cliente antes de ser alterado
            _clienteOld = ((ClsClienteFull)bdsCliente.Current).Clone();

            // btnSalvar_Click reads _clienteOld when in edit mode, so the clone must exist before
            // base enters that state.
            base.btnAlterar_Click(sender, e);
        }

        public override void btnCancelar_Click(object sender, EventArgs e)
        {
            base.btnCancelar_Click(sender, e);

            // The cancel event is raised after base has restored the form, with the original
            // sender.
            if (this._canceled != null) _canceled(sender, e);
        }

        /// <summary>
        /// Deletes the record first and calls base only on success. Every failure path resets the
        /// cursor and returns, so the form keeps showing the record.
        /// </summary>
        public override void btnExcluir_Click_Yes()
        {
            try
            {
                ((ClsClienteFull)bdsCliente.Current).Delete();
            }
            catch (NpgsqlException Ex)
            {
                Cursor.Current = Cursors.Default;
                // Npgsql reports the PostgreSQL SQLSTATE in Code, which is how a referenced record
                // is told apart from other database errors.
                if (Ex.Code == "23503")//se a excessão for Violation of some FOREIGN KEY constraint
                    MessageBox.Show("Não foi possível excluir.\nExiste dado sendo utilizado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else MessageBox.Show(Ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            base.btnExcluir_Click_Yes();
        }

        public override void btnSalvar_Click(object sender, EventArgs e)
        {
            #region "Evento Saving"
            // Subscribers get the current record as sender and can veto the save by setting
            // Cancel; then nothing is written.
            if (this._saving != null)
            {
                CancelEventArgs eCancel = new CancelEventArgs(false);
                this._saving(bdsCliente.Current, eCancel);

                if (eCancel.Cancel)
                {
                    Cursor.Current = Cursors.Default;
                    return;
                }
            }
            #endregion

            try
            {
                // A new record is inserted with Save(false). Any other state updates through the
                // snapshot taken in btnAlterar_Click, passing the edited record to its Update.
                if (EstadoAtual == Estados.Novo)
                {
                    ((ClsClienteFull)bdsCliente.Current).Save(false);
                    ResetBindingsCliente();
                }
                else
                {
                    _clienteOld.Update((ClsClienteFull)bdsCliente.Current);
                    ResetBindingsCliente();
                }
            }
            catch (NpgsqlException ex)
            {
                Cursor.Current = Cursors.Default;
                // Same SQLSTATE check as in delete, here mapping a duplicate key to a short
                // message.
                if (ex.Code == "23505")//se a excessão for Violation of some UNIQUE constraint
                    MessageBox.Show("Existe dado já cadastrado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            catch (ExcAcessoNegado) { Cursor.Current = Cursors.Default; return; }
            catch (ExcEnderecoInvalido eni)
            {
                // An invalid address opens the addresses tab and selects the address named in the
                // exception before the message, so the user lands on the entry to fix.
                tbcCliente.SelectTab(this.tbpEnderecos);
                uscEnderecos.SelecionarEndereco(eni.Endereco);
                Cursor.Current = Cursors.Default;
                MessageBox.Show(eni.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Only reached after a successful save. The fresh clone becomes the baseline for the
            // next edit and is passed to base as sender.
            _clienteOld = ((ClsClienteFull)bdsCliente.Current).Clone();
            base.btnSalvar_Click(_clienteOld, e);
        }
        #endregion

        #region "Métodos eventos"
        private void frmClienteBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // The chosen search result is a light ClsCliente. The full record is loaded from it
            // and cloned before binding, then the form enters search state.
            bdsCliente.DataSource = ClsClienteFull.GetByCliente((ClsCliente)sender).Clone();
            ResetBindingsCliente();
            EstadoBuscar();
        }

        private void txtCodigo_LostFocus(object sender, EventArgs e)
        {
            this.ttpCodigoCliente.Hide(txtCodigo);
        }

        private void txtCodigo_TextChanged(object sender, EventArgs e)
        {
            this.ttpCodigoCliente.Hide(txtCodigo);
        }

        private void txtCodigo_GotFocus(object sender, EventArgs e)
        {
            // The hint shows for 4000 ms and only while creating a record, since the code can be
            // left blank then.
            if (EstadoAtual == Estados.Novo)
            {
                this.ttpCodigoCliente.Show("Gerado automaticamente se não informado", this.txtCodigo, 4000);
            }
        }

        private void uscBuscaCidade_Limpar_User(object sender, EventArgs e)
        {
            // Each lookup handler checks for a current record before changing it, so clearing with
            // nothing bound does nothing.
            if (this.bdsCliente.Current != null)
            {
                ((ClsClienteFull)this.bdsCliente.Current).Cidade = null;
                ResetBindingsCliente();
            }
        }
        private void uscBuscaCidade_Visualizar_User(object sender, EventArgs e)
        {
            if (this.bdsCliente.Current != null)
            {
                if (((ClsClienteFull)this.bdsCliente.Current).Cidade != null)
                {
                    // Opens the city form modally, owned by this form, to view the linked city.
                    // Its confirm handler is empty, so confirming changes nothing here.
                    FrmCidade frmVisualizarCidade = new FrmCidade(((ClsClienteFull)this.bdsCliente.Current).Cidade);
                    frmVisualizarCidade.btnConfirmarClick_User += new EventHandler(frmVisualizarCidade_btnConfirmarClick_User);
                    frmVisualizarCidade.ShowDialog(this);
                }
            }
        }
        private void frmVisualizarCidade_btnConfirmarClick_User(object sender, EventArgs e)
        {
        }

        private void frmCidadeBusca_btnInAltClick_user(object sender, System.EventArgs e)
        {
            if (this.bdsCliente.Current != null)
            {
                ((ClsClienteFull)this.bdsCliente.Current).Cidade = (ClsCidade)sender;
                ResetBindingsCliente();
            }
        }

        private void uscBuscaProfissao_Limpar_User(object sender, EventArgs e)
        {
            if (this.bdsCliente.Current != null)
            {
                ((ClsClienteFull)this.bdsCliente.Current).Profissao = null;
                ResetBindingsCliente();
            }
        }
        private void uscBuscaProfissao_Visualizar_User(object sender, EventArgs e)
        {
            if (this.bdsCliente.Current != null)
            {
                if (((ClsClienteFull)this.bdsCliente.Current).Profissao != null)
                {
                    // Same pattern as the city view: a modal view of the linked profession whose
                    // confirm does nothing.
                    FrmProfissao frmVisualizarProfissao = new FrmProfissao(((ClsClienteFull)this.bdsCliente.Current).Profissao);
                    frmVisualizarProfissao.btnConfirmarClick_User += new EventHandler(frmVisualizarProfissao_btnConfirmarClick_User);
                    frmVisualizarProfissao.ShowDialog();
                }
            }
        }
        private void frmVisualizarProfissao_btnConfirmarClick_User(object sender, EventArgs e)
        {
        }

        private void frmProfissaoBusca_btnInAltClick_user(object sender, System.EventArgs e)
        {
            if (this.bdsCliente.Current != null)
            {
                ((ClsClienteFull)this.bdsCliente.Current).Profissao = (ClsProfissao)sender;
                ResetBindingsCliente();
            }
        }
        private void uscBuscaRamoAtividade_Limpar_User(object sender, EventArgs e)
        {
            if (this.bdsCliente.Current != null)
            {
                ((ClsClienteFull)this.bdsCliente.Current).RamoAtividade = null;
                ResetBindingsCliente();
            }
        }
        private void uscBuscaRamoAtividade_Visualizar_User(object sender, EventArgs e)
        {
            if (this.bdsCliente.Current != null)
            {
                if (((ClsClienteFull)this.bdsCliente.Current).RamoAtividade != null)
                {
                    // Same view pattern for the branch of activity.
                    FrmRamoAtividade frmVisualizarRamoAtividade = new FrmRamoAtividade(((ClsClienteFull)this.bdsCliente.Current).RamoAtividade);
                    frmVisualizarRamoAtividade.btnConfirmarClick_User += new EventHandler(frmVisualizarRamoAtividade_btnConfirmarClick_User);
                    frmVisualizarRamoAtividade.ShowDialog();
                }
            }
        }
        private void frmVisualizarRamoAtividade_btnConfirmarClick_User(object sender, EventArgs e)
        {
        }

        private void frmRamoAtividadeBusca_btnInAltClick_user(object sender, System.EventArgs e)
        {
            ((ClsClienteFull)this.bdsCliente.Current).RamoAtividade = (ClsRamoAtividade)sender;
            ResetBindingsCliente();
        }

        private void chkTemDataInicioAtividades_CheckedChanged(object sender, EventArgs e)
        {
            // The condition holds in Novo, Inativo or Alterar. In those states the checkbox
            // switches the date picker; in other states, such as Salvo, the picker stays as the
            // state methods left it.
            if (!(EstadoAtual != Estados.Novo && EstadoAtual != Estados.Inativo) || EstadoAtual == Estados.Alterar)
                this.dtpInicioAtividade.Enabled = this.chkTemDataInicioAtividades.Checked;
        }

        private void chkTemDataNasc_CheckedChanged(object sender, EventArgs e)
        {
            if (!(EstadoAtual != Estados.Novo && EstadoAtual != Estados.Inativo) || EstadoAtual == Estados.Alterar)
                this.dtpDataNascimento.Enabled = this.chkTemDataNasc.Checked;
        }

        private void dtgFinanceiro_AddNewItem_User(object sender, EventArgs e)
        {
            // Entries need a client that is already saved, so in Novo state only a message is
            // shown.
            if (EstadoAtual != Estados.Novo)
            {
                try
                {
                    // The permission check can also throw ExcAcessoNegado, which is caught below
                    // without a message.
                    if (ClsConfig.Usuario.GetPerfil().PermiteAlterarFinanceiroCliente(EnumModulo.financeiro_lancamento_simples))
                    {
                        // The entry form opens non-modal as a sibling MDI child and reports saves
                        // back through OnSalvedOrUpdated. The value field is focused and selected
                        // so typing replaces it at once.
                        FrmLancamentoSimple frm = new FrmLancamentoSimple(DaldeVio.Financeiro.Lancamento.TiposLancamentoFonte.cliente,
                                                                                    (DaldeVio.IFonte)bdsCliente.Current, false, true, true);
                        frm.OnSalvedOrUpdated += FrmLancamento_OnSalvedOrUpdated;
                        frm.MdiParent = this.MdiParent;
                        frm.Show();
                        frm.txtValor.Focus();
                        frm.txtValor.SelectAll();
                    }
                }
                catch (ExcAcessoNegado) { Cursor.Current = Cursors.Default; }
            }
            else
            {
                FrmMensagem.ShowMsg("Salve o cliente primeiro.", "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Information, EnumMensagemDefaultButton.Button1, false, this);
            }
        }
        /// <summary>
        /// Refreshes the financial data after an entry is saved, updated or deleted. A null sender
        /// only refreshes.
        /// </summary>
        private void FrmLancamento_OnSalvedOrUpdated(object sender, EventArgs e)
        {
            if (this.bdsCliente.Current != null)
            {
                Cursor.Current = Cursors.WaitCursor;
                ((ClsClienteFull)this.bdsCliente.Current).CtaAtivas = null;
                ResetBindingsCliente();

                //seta o LCTO como o atual da bindingSource, resolve o problema de ficar na ultima linha qndo vai add10 LCTOs
                if (sender != null && sender.GetType().IsEquivalentTo(typeof(ClsLancamentoFull)))
                {
                    // Finds the grid row whose GetIdLancamento equals the saved entry's id and
                    // makes it current.
                    int i = bdsClienteFinanceiro.IndexOf(((List<DaldeVio.Financeiro.Contas.ClsContasPagarOuReceber>)bdsClienteFinanceiro.List).Find(it
                                                                                                                                  => it.GetIdLancamento()
                                                                                                                                  == ((ClsLancamento)(ClsLancamentoFull)sender).GetId()));
                    bdsClienteFinanceiro.Position = i;
                }

                Cursor.Current = Cursors.Default;
            }
        }

        private void dtgFinanceiro_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            // The grid never removes the row itself. Deletion only happens in the database below,
            // and the list is then rebuilt.
            e.Cancel = true;
            if (this.bdsClienteFinanceiro.Current != null)
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    if (ClsConfig.Usuario.GetPerfil().PermiteAlterarFinanceiroCliente(EnumModulo.financeiro_lancamento_simples)
                        && FrmMensagem.ShowMsg("Deletar lançamento?", "Atenção", EnumMensagemButtons.YesNo, EnumMensagemIcon.Question, EnumMensagemDefaultButton.Button1, false, this) == EnumMensagemResult.Yes)
                    {
                        // The row's own id loads the light entry, and that entry's id then loads
                        // the full entry that is deleted.
                        ClsLancamento lancamentoLight = ClsLancamento.Get(((DaldeVio.Financeiro.Contas.ClsContasPagarOuReceber)bdsClienteFinanceiro.Current).GetId());
                        ClsLancamentoFull lancamento_ = ClsLancamentoFull.Get(lancamentoLight.GetId());
                        lancamento_.Delete();
                        FrmMensagem.ShowMsg("Lançamento deletado com sucesso.", "Sucesso", EnumMensagemButtons.OK, EnumMensagemIcon.Information, EnumMensagemDefaultButton.Button1, false, this);
                    }
                    // Refresh runs whether the user answered Yes or No, so the cancelled grid row
                    // is redrawn from the data source.
                    FrmLancamento_OnSalvedOrUpdated(null, null);
                }
                catch (ExcAcessoNegado)
                {
                    Cursor.Current = Cursors.Default;
                    // The return still goes through finally, so the cursor is reset there too.
                    return;
                }
                catch (Exception NullEx)
                {
                    FrmMensagem.ShowMsg(NullEx.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Warning, EnumMensagemDefaultButton.Button1, false, this);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }
        #endregion
    }
}
