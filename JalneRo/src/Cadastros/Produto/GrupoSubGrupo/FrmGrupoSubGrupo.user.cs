/*
 * Drives group and subgroup editing on top of the base form's state handling. The constructors and
 * button overrides put a ClsGrupoFull into bdsGrupos and save, update or delete it through that
 * object before calling the base handler. The grid handlers open FrmGrupoSubGrupoAddSubGrupo to
 * add or replace subgroups in the current group's SubGrupos list. _grupoClone keeps a copy of the
 * group from before editing, and Update is called on that copy on save. When an existing subgroup
 * that products already use has its sale-in-service default, print point or service-fee exemption
 * changed, the user may push each change to those products, each in its own transaction.
 */
using JalneRo.Administrativo.Usuario;
using Npgsql;
using FenvoVex;
using FenvoVex.Mensagem;
using System;
using System.Windows.Forms;

namespace JalneRo.Cadastros.Produto.GrupoSubGrupo
{
    #region Partial: FrmGrupoSubGrupo
    public partial class FrmGrupoSubGrupo : Padroes.FrmModeloFull
    {
        #region Pulic: Atributos
        #endregion Pulic: Atributos

        #region Private: Atributos
        /// <summary>
        /// Copy of the group as it was before editing; set by the edit constructor,
        /// btnAlterar_Click and after every save, and required by btnSalvar_Click in any state
        /// other than Inserir.
        /// </summary>
        private ClsGrupoFull _grupoClone = default(ClsGrupoFull);
        #endregion Private: Atributos



        #region Publico: Construtores
        /// <summary>
        /// TrataOpcoesByAmbientes must follow InitializeComponent because it resizes controls
        /// created there.
        /// </summary>
        public FrmGrupoSubGrupo() : base(EnumModulo.cadastro_produto_gruposubgrupo)
        {
            InitializeComponent();
            TrataOpcoesByAmbientes();
        }
        /// <summary>
        /// Opens directly on a given group; the clone is taken only in Alterar state, since saving
        /// in Inserir goes through Save and does not use it.
        /// </summary>
        public FrmGrupoSubGrupo(FenvoVex.FrmModeloFull.Estados pEstadoInicial, ClsGrupoFull pGrupo) : base(EnumModulo.cadastro_produto_gruposubgrupo, pEstadoInicial)
        {
            InitializeComponent();
            this.bdsGrupos.DataSource = pGrupo;
            if (pEstadoInicial == Estados.Alterar)
                this._grupoClone = pGrupo.Clone();
            TrataOpcoesByAmbientes();
        }
        #endregion Publico: Construtores

        #region Private: Metodos
        /// <summary>
        /// Shows the print-point column and the detailed-description column, box and label only
        /// when the bars-and-restaurants environment is enabled in the general configuration.
        /// </summary>
        private void TrataOpcoesByAmbientes()
        {
            bool ambienteBarRestAtivo = Administrativo.Parametrizacoes.ConfigGeral.ClsConfigGeral.GetInstancia().
                VerificaAmbienteHabilitado(Administrativo.Parametrizacoes.ConfigGeral.EnumAmbientesCustomizaveis.BaresERestaurantes);
            this.PontoImpressaoPedidoAtendimentoDisplay.Visible = ambienteBarRestAtivo;
            this.DescricaoDetalhada.Visible = ambienteBarRestAtivo;
            this.txtDescricaoDetalhada.Visible = ambienteBarRestAtivo;
            this.labelDefault3.Visible = ambienteBarRestAtivo;

            // Reclaims the hidden row: the header box shrinks by 75 pixels (136 to 61), the
            // subgroup box moves up by 75 (142 to 67) and grows by 76 (212 to 288), and the grid
            // grows by 76 (182 to 258).
            if (!ambienteBarRestAtivo)
            {
                this.groupBoxDefault1.Size = new System.Drawing.Size(521, 61);
                this.groupBoxDefault2.Location = new System.Drawing.Point(6, 67);
                this.groupBoxDefault2.Size = new System.Drawing.Size(521, 288);
                this.dtgSubGrupos.Size = new System.Drawing.Size(501, 258);
            }
        }
        #endregion Private: Metodos

        #region Protected: Metodos
        #endregion Protected: Metodos

        #region Public: Metodos

        /// <summary>
        /// Binds a fresh empty group before the base handler runs, so the bound fields and the grid
        /// start empty.
        /// </summary>
        public override void btnNovo_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            this.bdsGrupos.DataSource = new ClsGrupoFull();
            base.btnNovo_Click(sender, e);
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Raised by the search form with the chosen ClsGrupo as sender; it is reloaded as a
        /// ClsGrupoFull through Get, whose first argument is null here, and the form goes to
        /// EstadoBuscar.
        /// </summary>
        private void frmGrupoSubGrupoBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            this.bdsGrupos.DataSource = ClsGrupoFull.Get(null, (ClsGrupo)sender);
            this.EstadoBuscar();
        }
        /// <summary>
        /// Copies the current group before the base handler runs, so _grupoClone keeps the pre-edit
        /// values that Update receives on save.
        /// </summary>
        public override void btnAlterar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            this._grupoClone = ((ClsGrupoFull)this.bdsGrupos.Current).Clone();
            base.btnAlterar_Click(sender, e);
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Any failure shows a message and returns before the base handler, leaving the record on
        /// screen. Only the SQLSTATE code checked here gets the fixed in-use message; other
        /// database errors show the driver's text.
        /// </summary>
        public override void btnExcluir_Click_Yes()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                ((ClsGrupoFull)this.bdsGrupos.Current).Delete();
            }
            catch (NpgsqlException ex)
            {
                Cursor.Current = Cursors.Default;
                if (ex.Code == "23503")
                    MessageBox.Show("Não foi possível excluir.\nExiste dado sendo utilizado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);//informa ao usuario que houve o erro
                else
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;//nao deve continuar executando
            }
            catch (Exception ex) //trata qualquer outra exceção
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show("Não foi possível excluir o grupo." + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);//informa ao usuario que houve o erro
                return;//não deve continuar executando
            }
            base.btnExcluir_Click_Yes();
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Inserir calls Save on the new group; any other state calls Update on the pre-edit copy
        /// with the edited group. The copy is then refreshed to the saved values, the bindings are
        /// repainted, and the base handler gets the copy as sender. Any exception skips the base
        /// handler; the two SQLSTATE codes checked get a fixed message.
        /// </summary>
        public override void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ClsGrupoFull grupo = (ClsGrupoFull)this.bdsGrupos.Current;

                if (this.EstadoAtual == Estados.Inserir)
                    grupo.Save();
                else
                    this._grupoClone.Update(grupo);

                this._grupoClone = grupo.Clone();
                this.bdsGrupos.ResetBindings(false);

                base.btnSalvar_Click(this._grupoClone, e);
            }
            catch (NpgsqlException ex)//tratamento especifico
            {
                if (ex.Code == "23505" || ex.Code == "23503")
                    MessageBox.Show("Existe dado já vinculado a este cadastro.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);//informa ao usuario que houve o erro
                else
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex) //trata qualquer outra exceção
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);//informa ao usuario que houve o erro
            }
            finally
            { Cursor.Current = Cursors.Default; }

        }
        #endregion Public: Metodos
        #region Protected: Eventos

        /// <summary>
        /// A null subgroup makes the dialog create a new one for the current group; the dialog's
        /// confirm event goes to the append handler.
        /// </summary>
        private void dtgSubGrupos_AddNewItem_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                ClsGrupoFull grupo = ((ClsGrupoFull)this.bdsGrupos.Current);
                FrmGrupoSubGrupoAddSubGrupo frmNovoSubGrupo = new FrmGrupoSubGrupoAddSubGrupo(grupo, null);
                frmNovoSubGrupo.btnInAltClick_user += frmSubGrupo_btnInAltClick_user;
                frmNovoSubGrupo.ShowDialog(this);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);//informa ao usuario que houve o erro
                return;
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opens the dialog on the grid's current subgroup; its confirm event goes to the replace
        /// handler instead.
        /// </summary>
        private void dtgSubGrupos_UpdateItem_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // alterar um item existente do grid
                FrmGrupoSubGrupoAddSubGrupo frmNovoSubGrupo = new FrmGrupoSubGrupoAddSubGrupo(((ClsGrupoFull)this.bdsGrupos.Current),
                    (ClsSubGrupo)this.bdsSubGrupos.Current);
                frmNovoSubGrupo.btnInAltClick_user += frmSubGrupoAlterar_btnInAltClick_user;
                frmNovoSubGrupo.ShowDialog(this);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);//informa ao usuario que houve o erro
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Appends the new subgroup through bdsSubGrupos, which adds it to the current group's
        /// SubGrupos list, then repaints the header bindings.
        /// </summary>
        private void frmSubGrupo_btnInAltClick_user(object sender, EventArgs e)
        {
            this.bdsSubGrupos.Add(sender);
            this.bdsGrupos.ResetBindings(false);
        }

        /// <summary>
        /// A null sender changes nothing. Otherwise the edited subgroup replaces the original at
        /// the index of the grid's current item, so the current row must still be the subgroup that
        /// was opened.
        /// </summary>
        private void frmSubGrupoAlterar_btnInAltClick_user(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (sender != null)
                {
                    ClsSubGrupo subGrupoFormAlterar = (ClsSubGrupo)sender;
                    ClsSubGrupo subGrupoSemAlterar = (ClsSubGrupo)this.bdsSubGrupos.Current;
                    int index = ((ClsGrupoFull)this.bdsGrupos.Current).SubGrupos.IndexOf(subGrupoSemAlterar);
                    ((ClsGrupoFull)this.bdsGrupos.Current).SubGrupos[index] = subGrupoFormAlterar;
                    this.bdsGrupos.ResetBindings(false);

                    // Counts products linked to this subgroup's id; the update prompts below
                    // appear only when the count is above zero.
                    NpgsqlCommand cmd = new NpgsqlCommand("SELECT count(id_prod_subgrupo) FROM produto WHERE id_prod_subgrupo = @id_prod_subgrupo");
                    cmd.Parameters.AddWithValue("id_prod_subgrupo", subGrupoFormAlterar.GetId());
                    long count = (long)Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd);
                    if (count > 0)
                    {
                        // Each update copies the new value onto subGrupoSemAlterar, the object
                        // just replaced in the list, and runs that object's product update between
                        // BeginWork and CommitWork.
                        if (subGrupoSemAlterar.OpcaoPadraoVendidoAtendimento != subGrupoFormAlterar.OpcaoPadraoVendidoAtendimento)
                        {
                            if (FrmMensagem.ShowMsg(String.Format("Atualizar produtos de acordo com as configurações do subgrupo '{0}'?", subGrupoFormAlterar.Descricao)
                                , "Atualizar Vendido no Atendimento", EnumMensagemButtons.YesNo, EnumMensagemIcon.Question) == EnumMensagemResult.Yes)
                            {
                                subGrupoSemAlterar.OpcaoPadraoVendidoAtendimento = subGrupoFormAlterar.OpcaoPadraoVendidoAtendimento;
                                Padroes.ClsBDPostgreSQL.GetInstancia().BeginWork();
                                subGrupoSemAlterar.AtualizarProdutosParaPadroesVendidoAtendimento();
                                Padroes.ClsBDPostgreSQL.GetInstancia().CommitWork();
                            }
                        }

                        Administrativo.Parametrizacoes.PontoImpressao.ClsPontoImpressao pontoImpAntigo = subGrupoSemAlterar.PontoImpressaoPedidoAtendimento;
                        Administrativo.Parametrizacoes.PontoImpressao.ClsPontoImpressao pontoImpNovo = subGrupoFormAlterar.PontoImpressaoPedidoAtendimento;
                        // A missing print point counts as id 0, so switching from none to a point,
                        // or back, is still detected; for example, a null old point and an id of 3
                        // compare as 0 and 3.
                        long pontoImpAntigoId = (pontoImpAntigo != null ? pontoImpAntigo.GetId() : 0);
                        long pontoImpNovoId = (pontoImpNovo != null ? pontoImpNovo.GetId() : 0);
                        if (pontoImpAntigoId != pontoImpNovoId)
                        {
                            if (FrmMensagem.ShowMsg(String.Format("Atualizar produtos de acordo com as configurações do subgrupo '{0}'?", subGrupoFormAlterar.Descricao)
                                , "Atualizar Ponto de Impressão", EnumMensagemButtons.YesNo, EnumMensagemIcon.Question) == EnumMensagemResult.Yes)
                            {
                                subGrupoSemAlterar.PontoImpressaoPedidoAtendimento = subGrupoFormAlterar.PontoImpressaoPedidoAtendimento;
                                Padroes.ClsBDPostgreSQL.GetInstancia().BeginWork();
                                subGrupoSemAlterar.AtualizarProdutosParaPadroesPontoImpressao();
                                Padroes.ClsBDPostgreSQL.GetInstancia().CommitWork();
                            }
                        }

                        if (subGrupoSemAlterar.IsentoTaxaServico != subGrupoFormAlterar.IsentoTaxaServico)
                        {
                            if (FrmMensagem.ShowMsg(String.Format("Atualizar produtos de acordo com as configurações do subgrupo '{0}'?", subGrupoFormAlterar.Descricao)
                                , "Atualizar Isento da Taxa de Serviço", EnumMensagemButtons.YesNo, EnumMensagemIcon.Question) == EnumMensagemResult.Yes)
                            {
                                subGrupoSemAlterar.IsentoTaxaServico = subGrupoFormAlterar.IsentoTaxaServico;
                                Padroes.ClsBDPostgreSQL.GetInstancia().BeginWork();
                                subGrupoSemAlterar.AtualizarProdutosParaPadroesIsentoTaxaServico();
                                Padroes.ClsBDPostgreSQL.GetInstancia().CommitWork();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one in a confirmed product update, rolls back on the
                // shared connection and shows the message.
                Padroes.ClsBDPostgreSQL.GetInstancia().RollBack();
                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion Protected: Eventos
    }
    #endregion Partial: FrmGrupoSubGrupo
}
