/*
 * Supplier registration form built on FrmModeloFull, where every action works on the
 * ClsFornecedorFull held as the current item of bdsFornecedor. The base class drives the
 * New/Edit/Save/Search/Inactive states, and the state overrides here add the enabled and read-only
 * rules for the state registration box. Editing keeps a clone of the record so that saving can
 * call Update on the old copy with the new values. Lookups from SEFAZ, CEP and the city search
 * write straight into the current object and then call ResetBindings so the bound controls show
 * the new values.
 */
using LinkConfig;
using JalneRo.Administrativo.Usuario;
using System;
using System.Windows.Forms;
using JalneRo.Cadastros.Cidade;
using JalneRo.Padroes;
using Npgsql;
using QualaRio.Cliente;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Componentes.Controles.BuscaCep;
using FenvoVex.Mensagem;
using GarriLor.NFe;
using FrmModeloFull = JalneRo.Padroes.FrmModeloFull;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Cadastros.Fornecedor
{
    public partial class FrmFornecedor : FrmModeloFull
    {
        /// <summary>
        /// Snapshot of the record taken when editing begins and refreshed after each successful
        /// save; in a non-new state, btnSalvar_Click calls Update on this copy.
        /// </summary>
        private ClsFornecedorFull _fornecedorOld;
        
        public FrmFornecedor()
            : base (EnumModulo.cadastro_produto_fornecedor)
        {
            InitializeComponent();
            // Fills the contributor-type combo from the enum, which its SelectedValue binding to
            // TipoContribuinte needs.
            cmbTipoContribuinte.CarregarEnum(typeof(EnumIndicadorInscEstadual));
        }
        
        /// <summary>
        /// Opens the form on a record it is given: true shows it in search (view) state, false
        /// opens it in new state with saving enabled.
        /// </summary>
        public FrmFornecedor(ClsFornecedorFull pFornecedor, bool pVisualizarOuNovo)
            : base(EnumModulo.cadastro_produto_fornecedor)
        {
            InitializeComponent();
            cmbTipoContribuinte.CarregarEnum(typeof(EnumIndicadorInscEstadual));
            //-------------------------------
            bdsFornecedor.DataSource = pFornecedor;
            //-------------------------------
            if (pVisualizarOuNovo)
            {
                EstadoBuscar();
            }
            else
            {
                SetHabilitarSalvarEstadoNovo(true);
                EstadoNovo();
            }
            //--------------------------------
        }

        #region Estados

        public override void EstadoNovo()
        {
            base.EstadoNovo();
            // In editable states the IE box is enabled only when the contributor type is not
            // NaoContribuinte, and it is writable.
            txtInscEstadual.Enabled = ((ClsFornecedorFull)bdsFornecedor.Current).TipoContribuinte !=
                                      EnumIndicadorInscEstadual.NaoContribuinte;
            txtInscEstadual.ReadOnly = false;
        }
        public override void EstadoAlterar()
        {
            base.EstadoAlterar();
            txtInscEstadual.Enabled = ((ClsFornecedorFull)bdsFornecedor.Current).TipoContribuinte !=
                                      EnumIndicadorInscEstadual.NaoContribuinte;
            txtInscEstadual.ReadOnly = false;
        }
        public override void EstadoSalvo()
        {
            base.EstadoSalvo();
            txtInscEstadual.Enabled = ((ClsFornecedorFull)bdsFornecedor.Current).TipoContribuinte !=
                                      EnumIndicadorInscEstadual.NaoContribuinte;
            txtInscEstadual.ReadOnly = false;
        }
        /// <summary>
        /// In search state the IE box stays enabled so its value reads clearly, but it is
        /// read-only.
        /// </summary>
        public override void EstadoBuscar()
        {
            base.EstadoBuscar();
            txtInscEstadual.Enabled = true;
            txtInscEstadual.ReadOnly = true;
        }
        public override void EstadoInativo()
        {
            base.EstadoInativo();
            txtInscEstadual.Enabled = false;
            txtInscEstadual.ReadOnly = true;
        }
        #endregion Estados

        /// <summary>
        /// Opens the modal SEFAZ lookup for the current CPF/CNPJ and the state of the current city,
        /// if one is set, as an Incluir operation with TipoPessoa.Outro; the wait cursor is reset
        /// in finally even if building the dialog throws.
        /// </summary>
        private void ObterInformacoesSEFAZ()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                var operacao = FenvoVex.FrmModeloSimple.Eoperacao.Incluir;

                var cpfCnpj = ((ClsFornecedorFull)bdsFornecedor.Current).CpfCnpj;

                var tipoPessoa = TipoPessoa.Outro;
                var ufCliente = ((ClsFornecedorFull)bdsFornecedor.Current)?.Cidade?.SiglaEstado;
            
                var frmBuscarInformacoesSefaz = new ConsultaCadastro.FrmBuscarInformacoesSEFAZ(operacao, cpfCnpj, tipoPessoa, ufCliente, typeof(ClsFornecedorFull));
                // The dialog raises this on confirm and passes the lookup result as the sender.
                frmBuscarInformacoesSefaz.btnConfirmarClick_User += (informacoesBuscadas, e1) =>
                {
                    var informacoesParceiro = (LinkConsultaCadastro.ClsConsultaCadastroModel)informacoesBuscadas;
                    //------------
                    if (((ClsFornecedorFull)bdsFornecedor.Current).GetId() != 0 && 
                        !((ClsFornecedorFull)bdsFornecedor.Current).CpfCnpj.Equals(informacoesParceiro.CpfCnpj))
                    {
                        if (FrmMensagem.ShowMsg(string.Format("Deseja atualizar as informações com base no novo CNPJ?{0}CNPJ antigo: {1}{0}CNPJ novo: {2}",
                            Environment.NewLine,
                            ((ClsFornecedorFull)bdsFornecedor.Current).CpfCnpjFormatado, ClsStatica.FormatarCPFCNPJ(informacoesParceiro.CpfCnpj)),
                            "Alteração de CPF/CNPJ",
                            EnumMensagemButtons.YesNo, EnumMensagemIcon.Question, EnumMensagemDefaultButton.Button1)
                                == EnumMensagemResult.Yes)
                            AtualizaInformacoesBySEFAZ(informacoesParceiro);
                    }
                    else
                        AtualizaInformacoesBySEFAZ(informacoesParceiro);
                };
                frmBuscarInformacoesSefaz.ShowDialog();
            }
            catch (Exception exception)
            {
                FrmMensagem.ShowMsg(exception.Message, "Atenção", EnumMensagemButtons.Ok, EnumMensagemIcon.Warning, EnumMensagemDefaultButton.Button1);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Copies the SEFAZ result onto the current supplier and refreshes the controls, since the
        /// values go to the object and not through the bindings.
        /// </summary>
        private void AtualizaInformacoesBySEFAZ(LinkConsultaCadastro.ClsConsultaCadastroModel informacoes)
        {
            ((ClsFornecedorFull)bdsFornecedor.Current).CpfCnpj = informacoes.CpfCnpj;
            // An empty IE sets the type to NaoContribuinte and leaves InscEstadual as it was;
            // otherwise the IE is stored and the type is not touched here.
            if (string.IsNullOrEmpty(informacoes.IE))
                ((ClsFornecedorFull)bdsFornecedor.Current).TipoContribuinte = EnumIndicadorInscEstadual.NaoContribuinte;
            else
                ((ClsFornecedorFull)bdsFornecedor.Current).InscEstadual = informacoes.IE;
            ((ClsFornecedorFull)bdsFornecedor.Current).RazaoSocial = informacoes.XNome;
            // With no trade name returned, the corporate name is used for both fields.
            if (informacoes.XFant != null)
                ((ClsFornecedorFull)bdsFornecedor.Current).NomeFantasia = informacoes.XFant;
            else
                ((ClsFornecedorFull)bdsFornecedor.Current).NomeFantasia = informacoes.XNome;
            ((ClsFornecedorFull)bdsFornecedor.Current).Cep = informacoes.CEP;
            ((ClsFornecedorFull)bdsFornecedor.Current).Bairro = informacoes.XBairro;
            ((ClsFornecedorFull)bdsFornecedor.Current).Complemento = informacoes.XCpl;
            ((ClsFornecedorFull)bdsFornecedor.Current).Logradouro = informacoes.XLgr;
            ((ClsFornecedorFull)bdsFornecedor.Current).Numero = informacoes.Nro;
            cmbTipoContribuinte.SelectedIndex = 0;
            var iIDCidade = 0;
            // The city changes only for a municipality code other than "0" that parses as an int,
            // for example "3550308" loads ClsCidade.Get(3550308); any other code keeps the current
            // city.
            if (informacoes.CMun != "0")
                if (int.TryParse(informacoes.CMun, out iIDCidade))
                    ((ClsFornecedorFull)bdsFornecedor.Current).Cidade = ClsCidade.Get(iIDCidade);
            bdsFornecedor.ResetBindings(false);
        }

        #region Eventos Navegação e CRUD

        public override void btnNovo_Click(object sender, EventArgs e)
        {
            // A fresh empty record is bound before the base handler runs, so the new state applies
            // to it and not to the last record shown.
            bdsFornecedor.DataSource = new ClsFornecedorFull();
            base.btnNovo_Click(sender, e);
        }

        public override void btnAlterar_Click(object sender, EventArgs e)
        {
            // Takes the snapshot before the base switches to edit state; btnSalvar_Click depends
            // on it for updates.
            _fornecedorOld = ((ClsFornecedorFull)bdsFornecedor.Current).Clone();
            base.btnAlterar_Click(sender, e);
        }

        public override void btnExcluir_Click_Yes()
        {
            try
            {
                ((ClsFornecedorFull)bdsFornecedor.Current).Delete();
            }
            catch (NpgsqlException exception)
            {
                Cursor.Current = Cursors.Default;
                // PostgreSQL code 23503 is a foreign key violation, meaning other rows still point
                // at this supplier.
                if (exception.Code == "23503")
                    MessageBox.Show("Não foi possível excluir.\nExiste dado sendo utilizado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    MessageBox.Show(exception.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Returning skips the base handler, so the form keeps its current state after a
                // failed delete.
                return;
            }
            catch (Exception exception)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(exception.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            base.btnExcluir_Click_Yes();
        }

        public override void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                // New records are inserted with Save; any other state goes through Update on the
                // snapshot with the edited record.
                if (EstadoAtual == Estados.Novo)
                {
                    ((ClsFornecedorFull)bdsFornecedor.Current).Save();
                    // Refreshes the controls so any value Save changed on the object, shown
                    // through bindings that never write back, appears.
                    bdsFornecedor.ResetBindings(false);
                }
                else
                {
                    _fornecedorOld.Update(((ClsFornecedorFull)bdsFornecedor.Current));
                }
            }
            catch (NpgsqlException exception)
            {
                Cursor.Current = Cursors.Default;
                // PostgreSQL code 23505 is a unique violation, reported as an already registered
                // record.
                if (exception.Code == "23505")
                    MessageBox.Show("Existe dado já cadastrado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    MessageBox.Show(exception.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            catch (Exception exception)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(exception.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // After a successful save the clone becomes the new baseline, and that clone is what
            // the base handler gets as sender.
            _fornecedorOld = ((ClsFornecedorFull)bdsFornecedor.Current).Clone();
            base.btnSalvar_Click(_fornecedorOld, e);
        }

        #endregion
        
        #region Eventos de busca

        /// <summary>
        /// The search form passes the chosen summary ClsFornecedor as the sender; the full record
        /// is loaded for it, and if loading throws the form keeps what it had and does not enter
        /// search state.
        /// </summary>
        private void frmFornecedorBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            try
            {
                bdsFornecedor.DataSource = ClsFornecedorFull.Get((ClsFornecedor)sender);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Cursor.Current = Cursors.Default;
                return;
            }
            EstadoBuscar();
        }

        #endregion
        
        #region Eventos do uscCidade

        /// <summary>
        /// Clearing the city box drops the city from the record; the reset makes the
        /// CidadeDescricao binding show it as empty.
        /// </summary>
        private void uscCidade_Limpar_User(object sender, EventArgs e)
        {
            if (bdsFornecedor.Current != null)
            {
                ((ClsFornecedorFull)bdsFornecedor.Current).Cidade = null;
                bdsFornecedor.ResetBindings(false);
            }
        }

        private void uscCidade_Visualizar_User(object sender, EventArgs e)
        {
            if (bdsFornecedor.Current != null)
            {
                if (((ClsFornecedorFull)bdsFornecedor.Current).Cidade != null)
                {
                    // Opens the record's city in its own non-modal form under the same MDI parent.
                    var frmVisualizarCidade = new FrmCidade(((ClsFornecedorFull)bdsFornecedor.Current).Cidade);
                    frmVisualizarCidade.btnConfirmarClick_User += frmVisualizarCidade_btnConfirmarClick_User;
                    frmVisualizarCidade.MdiParent = MdiParent;
                    frmVisualizarCidade.Show();
                }
            }
        }

        private void frmVisualizarCidade_btnConfirmarClick_User(object sender, EventArgs e)
        {
            
        }
        #endregion

        #region Eventos do frmCidadeBusca

        /// <summary>
        /// The city search passes the chosen ClsCidade as the sender; it is stored on the current
        /// supplier and the bindings are refreshed.
        /// </summary>
        private void frmCidadeBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            if (bdsFornecedor.Current != null)
            {
                ((ClsFornecedorFull)bdsFornecedor.Current).Cidade = (ClsCidade)sender;
                bdsFornecedor.ResetBindings(false);
            }
        }

        #endregion

        private void btnFicha_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (bdsFornecedor != null)
            {
                // The current supplier is passed to the printed-record report through
                // IRelPessoaImpresso and the report is shown modally.
                Relatorios.Ficha.PessoaImpresso.FrmRelPessoaImpresso frmRelFichaImpresso = new Relatorios.Ficha.PessoaImpresso.FrmRelPessoaImpresso(
                    (Relatorios.Ficha.PessoaImpresso.IRelPessoaImpresso)bdsFornecedor.Current);
                frmRelFichaImpresso.ShowDialog();
            }
            Cursor.Current = Cursors.Default;
        }
        
        private void cmbTipoContribuinte_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Resetting the bindings re-reads every bound property, among them PodeInformarIE,
            // which drives the Enabled binding of the IE box.
            if (bdsFornecedor.Current != null)
                bdsFornecedor.ResetBindings(false);
        }

        private void btnCadConsultaCadastroSefaz_Click(object sender, EventArgs e)
        {
            ObterInformacoesSEFAZ();
        }

        private void uscCep_BuscaCepResult(ClsCepContract endereco)
        {
            // The supplier goes to ClsBuscaCep as IEnderecoCEP by ref so the found address fills
            // its fields; ResetBindings(true) then re-reads the bindings along with their property
            // metadata.
            IEnderecoCEP parceiroTransporEndereco = (ClsFornecedorFull)bdsFornecedor.Current;
            ClsBuscaCep.AtualizaEnderecoCadastro(endereco, ref parceiroTransporEndereco);
            bdsFornecedor.ResetBindings(true);
        }
    }
}
