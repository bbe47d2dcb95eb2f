/*
 * Edit form for one creditor record that every bound control reads from and writes to through
 * bdsCredor, while the base FrmModeloFull switches the form between its states. Saving and
 * deleting call the record's own methods, and the base handler runs only if that call succeeds.
 * The SEFAZ lookup, the CEP lookup and the city search each write straight into the current record
 * and then reset the bindings so the controls show the new values. In edit mode a clone kept in
 * _credorOriginal is what Update is called on, so Alterar has to run before a save made while
 * editing.
 */
using JalneRo.Padroes;
using Npgsql;
using FenvoVex.Mensagem;
using System;
using System.Windows.Forms;
using JalneRo.Cadastros.Cidade;
using JalneRo.Administrativo.Usuario;

namespace JalneRo.Cadastros.Credor {
    public partial class FrmCredor : FrmModeloFull {
        /// <summary>
        /// Snapshot of the record, taken when editing starts and again after each successful save;
        /// saving in Alterando state calls Update on it with the edited record.
        /// </summary>
        ClsCredorFull _credorOriginal;
        /// <summary>
        /// Starts with no record loaded; bdsCredor holds only the type set in the designer until
        /// Novo or a search assigns a real DataSource.
        /// </summary>
        public FrmCredor() : base(EnumModulo.cadastro_credor) {
            InitializeComponent();
            EstadoInativo();
        }
        /// <summary>
        /// Opens an existing record directly in browse state.
        /// </summary>
        public FrmCredor(ClsCredorFull pCredor) : base(EnumModulo.cadastro_credor) {
            InitializeComponent();
            bdsCredor.DataSource = pCredor;
            EstadoBuscar();
        }
        #region"Chamar Consulta Cadastro SEFAZ"
        /// <summary>
        /// Passes the masked CPF/CNPJ text, the legal-entity person type and the state code of the
        /// current city to the lookup dialog; the ?. chain yields a null state code when no city is
        /// set.
        /// </summary>
        private void ObterInformacoesSEFAZ() {
            try {
                Cursor.Current = Cursors.WaitCursor;
                FenvoVex.FrmModeloSimple.Eoperacao operacaoConsulta = FenvoVex.FrmModeloSimple.Eoperacao.ConPorCpfCnpj;
                string cnpjConsulta = mskCpfCnpj.Text;
                QualaRio.Cliente.TipoPessoa tipoPessoaConsulta = QualaRio.Cliente.TipoPessoa.Juridica;
                string uf = ((ClsCredorFull)bdsCredor.Current)?.Cidade?.SiglaEstado;
                var form = new Cadastros.ConsultaCadastro.FrmBuscarInformacoesSEFAZ(operacaoConsulta, cnpjConsulta, tipoPessoaConsulta, uf, typeof(ClsCredorFull));
                form.btnConfirmarClick_User += (informacoesBuscadas, e1) => {
                    LinkConsultaCadastro.ClsConsultaCadastroModel cadastro = (LinkConsultaCadastro.ClsConsultaCadastroModel)informacoesBuscadas;
                    // The user is asked first only when the record is already saved (id not 0) and
                    // the returned CNPJ differs. For example, a record with id 5 and CNPJ A that
                    // gets CNPJ B back prompts, while a new record, or one with the same CNPJ, is
                    // overwritten without asking.
                    if(((ClsCredorFull)bdsCredor.Current).GetId() != 0 && !((ClsCredorFull)bdsCredor.Current).CpfCnpj.Equals(cadastro.CpfCnpj)) {
                        if(FenvoVex.Mensagem.FrmMensagem.ShowMsg($"Deseja atualizar as informações com base no novo CNPJ?{Environment.NewLine}CNPJ antigo: {((ClsCredorFull)bdsCredor.Current).CpfCnpj}{Environment.NewLine}CNPJ novo: {FenvoVex.ClsStatica.FormatarCPFCNPJ(cadastro.CpfCnpj)}", "Alteração de CPF/CNPJ", EnumMensagemButtons.YesNo, EnumMensagemIcon.Question) == EnumMensagemResult.YES) {
                            AtualizaInformacoesBySEFAZ(cadastro);
                        }
                    } else
                        AtualizaInformacoesBySEFAZ(cadastro);
                };
                form.ShowDialog();
            } catch(Exception ex) {
                // Any failure is shown as a warning, and the finally block restores the cursor
                // either way.
                FenvoVex.Mensagem.FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Warning);
            } finally {
                Cursor.Current = Cursors.Default;
            }
        }
        private void AtualizaInformacoesBySEFAZ(LinkConsultaCadastro.ClsConsultaCadastroModel informacoes) {
            ((ClsCredorFull)bdsCredor.Current).CpfCnpj = informacoes.CpfCnpj;
            ((ClsCredorFull)bdsCredor.Current).InscricaoEstadual = informacoes.IE;
            ((ClsCredorFull)bdsCredor.Current).RazaoSocial = informacoes.XNome;
            // When no trade name comes back, the legal name is used as the trade name.
            if(informacoes.XFant != null)
                ((ClsCredorFull)bdsCredor.Current).NomeFantasia = informacoes.XFant;
            else
                ((ClsCredorFull)bdsCredor.Current).NomeFantasia = informacoes.XNome;
            ((ClsCredorFull)bdsCredor.Current).Cep = informacoes.CEP;
            ((ClsCredorFull)bdsCredor.Current).Bairro = informacoes.XBairro;
            ((ClsCredorFull)bdsCredor.Current).ComplementoEndereco = informacoes.XCpl;
            ((ClsCredorFull)bdsCredor.Current).Logradouro = informacoes.XLgr;
            ((ClsCredorFull)bdsCredor.Current).NumeroEndereco = informacoes.Nro;
            // The city is replaced only when CMun is not "0" and parses as an integer; input such
            // as "abc" leaves the current city unchanged.
            var CMunInt = 0;
            if(informacoes.CMun != "0")
                if(Int32.TryParse(informacoes.CMun, out CMunInt))
                    ((ClsCredorFull)bdsCredor.Current).Cidade = Cidade.ClsCidade.Get(CMunInt);
            // The record was changed directly rather than through the controls, so the bindings
            // must be reset for the screen to show the new values.
            bdsCredor.ResetBindings(false);
        }
        #endregion
        #region "Botoes Menu Superior"
        public override void btnNovo_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            // The new empty record is in place before the base handler runs.
            bdsCredor.DataSource = new ClsCredorFull();
            base.btnNovo_Click(sender, e);
            Cursor.Current = Cursors.Default;
        }
        public override void btnAlterar_Click(object sender, EventArgs e) {
            // The clone is taken before the base handler changes state, so it holds the values
            // from before editing.
            _credorOriginal = ((ClsCredorFull)bdsCredor.Current).Clone();
            base.btnAlterar_Click(sender, e);
        }
        public override void btnExcluir_Click_Yes() {
            Cursor.Current = Cursors.WaitCursor;
            // With nothing selected, the base delete handler is never reached.
            if(bdsCredor.Current == null) {
                Cursor.Current = Cursors.Default;
                MessageBox.Show("Nenhum credor selecionado");
                return;
            }
            try {
                ((ClsCredorFull)bdsCredor.Current).Delete();
            } catch(NpgsqlException aD) {
                Cursor.Current = Cursors.Default;
                // SQLSTATE 23503 is a PostgreSQL foreign-key violation: another table still
                // references this creditor.
                if(aD.Code == "23503")
                    MessageBox.Show("Não foi possível excluir.\nExiste dado sendo utilizado.", "Atenção",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    MessageBox.Show(aD.Message, "Atenção",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            } catch(Exception aD) {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(aD.Message, "Atenção",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Reached only after Delete has succeeded; each failure path restores the cursor and
            // returns first.
            base.btnExcluir_Click_Yes();
            Cursor.Current = Cursors.Default;
        }
        public override void btnSalvar_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            if(bdsCredor.Current == null) {
                Cursor.Current = Cursors.Default;
                MessageBox.Show("Nenhum credor selecionado", "Atenção",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try {
                // When editing, Update is called on the snapshot; otherwise the new record is
                // saved and the bindings are refreshed so the controls show it as it stands after
                // Save.
                if(EstadoAtual == Estados.Alterando) {
                    _credorOriginal.Update((ClsCredorFull)bdsCredor.Current);
                }else{
                    ((ClsCredorFull)bdsCredor.Current).Save();
                    bdsCredor.ResetBindings(false);
                }
            } catch(NpgsqlException aD) {
                Cursor.Current = Cursors.Default;
                // SQLSTATE 23505 is a PostgreSQL unique-constraint violation.
                if(aD.Code == "23505")
                    MessageBox.Show("Existe dado já cadastrado.", "Atenção",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    MessageBox.Show(aD.Message, "Atenção",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            } catch(Exception aD) {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(aD.Message, "Atenção",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The fresh clone becomes the snapshot for the next edit and is also passed to the
            // base handler as its sender.
            _credorOriginal = ((ClsCredorFull)bdsCredor.Current).Clone();
            base.btnSalvar_Click(_credorOriginal, e);
            Cursor.Current = Cursors.Default;
        }
        #endregion
        #region"Eventos Cidade"
        private void frmCidadeCadBusca_btnInAltClick_user(object sender, EventArgs e) {
            ((ClsCredorFull)bdsCredor.Current).Cidade = (ClsCidade)sender;
            bdsCredor.ResetBindings(false);
        }
        private void uscCidade_Limpar_User(object sender, EventArgs e) {
            ((ClsCredorFull)bdsCredor.Current).Cidade = null;
            bdsCredor.ResetBindings(false);
        }
        private void uscCidade_Visualizar_User(object sender, EventArgs e) {
            // The city form opens only when a city is set, as a non-modal child of the same MDI
            // parent.
            if(((ClsCredorFull)bdsCredor.Current).Cidade != null) {
                var frmVisualizarCidade = new Cidade.FrmCidade(((ClsCredorFull)bdsCredor.Current).Cidade);
                frmVisualizarCidade.btnConfirmarClick_User += frmVisualizarCidade_btnConfirmarClick_User;
                frmVisualizarCidade.MdiParent = MdiParent;
                frmVisualizarCidade.Show();
            }
        }
        private void frmVisualizarCidade_btnConfirmarClick_User(object sender, EventArgs e) {
        }
        #endregion
        private void frmCredorBusca_btnInAltClick_user(object sender, EventArgs e) {
            // A null sender is ignored; otherwise the full record is reloaded by the id of the
            // selected ClsCredor before browse state is entered.
            if(sender != null) {
                bdsCredor.DataSource = ClsCredorFull.GetById(((ClsCredor)sender).GetId());
                EstadoBuscar();
            }
        }
        private void btnFicha_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            if(bdsCredor != null) {
                // The current record is cast to IRelPessoaImpresso and shown in the print dialog
                // as a modal window.
                var frmRelPessoaImpresso = new JalneRo.Relatorios.Ficha.PessoaImpresso.FrmRelPessoaImpresso((Relatorios.Ficha.PessoaImpresso.IRelPessoaImpresso)(ClsCredorFull)bdsCredor.Current);
                frmRelPessoaImpresso.ShowDialog();
            }
            Cursor.Current = Cursors.Default;
        }
        private void btnCadConsultaCadastroSefaz_Click(object sender, EventArgs e) {
            ObterInformacoesSEFAZ();
        }
        private void uscCep_BuscaCepResult(FenvoVex.Componentes.Controles.BuscaCep.ClsCepContract endereco) {
            // The current record is passed as IEnderecoCEP by ref so the CEP result fills in its
            // address fields; ResetBindings(true) then refreshes the controls, metadata included.
            FenvoVex.Componentes.Controles.BuscaCep.IEnderecoCEP enderecoCadastro = (ClsCredorFull)bdsCredor.Current;
            FenvoVex.Componentes.Controles.BuscaCep.ClsBuscaCep.AtualizaEnderecoCadastro(endereco, ref enderecoCadastro);
            bdsCredor.ResetBindings(true);
        }
    }
}
