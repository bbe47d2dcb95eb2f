/*
 * Edits one ClsLancamentoFull through three binding sources: bdsLancamento holds the whole record,
 * while bdsFonte and bdsParcela follow its "Fonte" and "Parcelas" lists, so each constructor makes
 * sure both lists have at least one item before binding. The fonte-type combo decides which person
 * search form uscFonte opens. Each search form's confirm event writes the chosen item into the
 * current fonte or parcela, then ResetBindings(false) repaints the description boxes, whose
 * bindings never write back. While FonteLock is set, every change to the fonte is skipped. Saving
 * inserts when lancamentoOld is null and otherwise updates against it, then replaces lancamentoOld
 * with a clone of what was saved.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FenvoVex;
using FenvoVex.Componentes;
using DaldeVio.Financeiro.PlanoDeContas;

namespace DaldeVio.Financeiro.Lancamento
{
    public partial class FrmLancamentoSimples : FenvoVex.FrmModeloSimple
    {
        /// <summary>
        /// These four person search forms are built together from the ClsDaldeVio factory
        /// delegates. If any one delegate is null, all four stay null, and uscFonte then gets no
        /// search form for any fonte type.
        /// </summary>
        private FenvoVex.FrmModeloBusca frmCadClienteBusca;

        private FenvoVex.FrmModeloBusca frmCredorBusca;

        private FenvoVex.FrmModeloBusca frmFornecedorBusca;

        private FenvoVex.FrmModeloBusca frmCadFuncionarioBusca;

        //Se true é pagar e false é receber
        protected bool pagarOuReceber = false;

        /// <summary>
        /// Set only by the second constructor; OnLoad and the Load handler read it to put the
        /// cursor in the value box.
        /// </summary>
        private bool _initFocusValor = false;

        /// <summary>
        /// Snapshot of the last persisted state. Null means the record has not been stored yet, so
        /// the save button calls Save; otherwise it calls Update on this snapshot with the edited
        /// record.
        /// </summary>
        ClsLancamentoFull lancamentoOld = null;

        #region Evento

        /// <summary>
        /// Raised after a successful save, with the new snapshot as sender;
        /// lnkLancamento_LinkClicked also passes its handlers on to the full form.
        /// </summary>
        public event EventHandler OnSalvedOrUpdated;

        #endregion

        /// <summary>
        /// Does not call InitializeComponent, so an instance built through it has no controls.
        /// </summary>
        private FrmLancamentoSimples()
            : base(FenvoVex.FrmModeloSimple.Eoperacao.Salvar)
        {
        }

        /// <summary>
        /// Opens an existing record or, when given null, a blank one. The clone is taken before the
        /// fonte value is zeroed and before any fonte or parcela is added, so lancamentoOld keeps
        /// the record as it was passed in. A record with id 0 leaves lancamentoOld null and is
        /// inserted on its first save.
        /// </summary>
        public FrmLancamentoSimples(ClsLancamentoFull pLancamento)
            : base(FenvoVex.FrmModeloSimple.Eoperacao.Salvar)
        {
            ClsDaldeVio.OnValidarAcessoLancamento?.Invoke(false);
            InitializeComponent();

            if (pLancamento != null && pLancamento.GetId() != 0)
                lancamentoOld = pLancamento.Clone();

            // All four delegates must be set. All four forms share one confirm handler, which
            // reads the fonte type from the combo, not from the form that raised the event.
            if (ClsDaldeVio.frmClienteBusca != null && ClsDaldeVio.frmCredorBusca != null && ClsDaldeVio.frmFornecedorBusca != null && ClsDaldeVio.frmFuncionarioBusca != null)
            {
                frmCadClienteBusca = ClsDaldeVio.frmClienteBusca();
                frmCredorBusca = ClsDaldeVio.frmCredorBusca();
                frmFornecedorBusca = ClsDaldeVio.frmFornecedorBusca();
                frmCadFuncionarioBusca = ClsDaldeVio.frmFuncionarioBusca();

                frmCadClienteBusca.btnInAltClick_user += frmCadClienteBusca_btnInAltClick_user;
                frmCredorBusca.btnInAltClick_user += frmCadClienteBusca_btnInAltClick_user;
                frmFornecedorBusca.btnInAltClick_user += frmCadClienteBusca_btnInAltClick_user;
                frmCadFuncionarioBusca.btnInAltClick_user += frmCadClienteBusca_btnInAltClick_user;
            }

            if (pLancamento == null)
            {
                ClsLancamento lanc = new ClsLancamento(0, DateTime.Now, 0, "", null);
                // After this, a fonte of type "outros" is added if none exists; otherwise its
                // ValorRequerido is reset to 0 unless FonteLock is set. A blank parcela is added
                // if none exists. Binding must come before the combo index is set, because the
                // combo handler reads bdsLancamento.Current. Going from no selection (-1) to 0
                // raises the handler, so an existing "outros" fonte has its description and id
                // cleared unless FonteLock is set.
                pLancamento = new ClsLancamentoFull(lanc, null, null, new List<ClsLancamentoAdicional>(), false);
            }

            //Garantindo uma fonte para trabalhar, usando outros caso o LC já tenha a primeira fonte node sera preenchido o 'outros'
            if (pLancamento.Fonte.Count == 0)
                pLancamento.Fonte.Add(new ClsLancamentoFonte(0, null, "", 0, TiposLancamentoFonte.outros, 0, null, pLancamento));
            //////Garante que o valor vai ser zerado depois
            else
                if (!pLancamento.FonteLock)
                    pLancamento.Fonte[0].ValorRequerido = 0;

            //Garantindo uma parcela para trabalhar
            if (pLancamento.Parcelas.Count == 0)
                pLancamento.Parcelas.Add(new ClsLancamentoParcela(pLancamento));

            //bindando os dados para o form - conjunto todo
            this.bdsLancamento.DataSource = pLancamento;

            //Preenchendo combo com o destino
            this.cmbFonte.SelectedIndex = GetIndexByTipoFonte((pLancamento.Fonte[0]).GetTipoLancamento());
        }

        /// <param name="pTipoFonte">Pode declarar outros aqui</param>
        /// <param name="pFonte">Usuário fornecedor ou funcionario caso já tenha</param>
        public FrmLancamentoSimples(TiposLancamentoFonte pTipoFonte, IFonte pFonte, bool pPagarOuReceber, ClsPlanoDeContasItem pOrigemPc, bool pInitFocusValor)
            : base(FenvoVex.FrmModeloSimple.Eoperacao.Salvar)
        {
            // Runs before InitializeComponent, the same as in the other constructor.
            ClsDaldeVio.OnValidarAcessoLancamento?.Invoke(false);
            InitializeComponent();

            pagarOuReceber = pPagarOuReceber;

            _initFocusValor = pInitFocusValor;

            // Same creation and wiring of the four person search forms as in the other
            // constructor.
            if (ClsDaldeVio.frmClienteBusca != null && ClsDaldeVio.frmCredorBusca != null && ClsDaldeVio.frmFornecedorBusca != null && ClsDaldeVio.frmFuncionarioBusca != null)
            {
                frmCadClienteBusca = ClsDaldeVio.frmClienteBusca();
                frmCredorBusca = ClsDaldeVio.frmCredorBusca();
                frmFornecedorBusca = ClsDaldeVio.frmFornecedorBusca();
                frmCadFuncionarioBusca = ClsDaldeVio.frmFuncionarioBusca();

                frmCadClienteBusca.btnInAltClick_user += frmCadClienteBusca_btnInAltClick_user;
                frmCredorBusca.btnInAltClick_user += frmCadClienteBusca_btnInAltClick_user;
                frmFornecedorBusca.btnInAltClick_user += frmCadClienteBusca_btnInAltClick_user;
                frmCadFuncionarioBusca.btnInAltClick_user += frmCadClienteBusca_btnInAltClick_user;
            }

            //instanciando um objeto lancamento
            ClsLancamento lanc = new ClsLancamento(0, DateTime.Now, 0, "", null);
            // Always a new record, so lancamentoOld stays null and the first save inserts it. The
            // fonte takes its origin account from pOrigemPc, and its description and id from
            // pFonte, or "" and 0 when pFonte is null. If pTipoFonte is "outros", setting the
            // combo to index 0 clears that description and id again unless FonteLock is set.
            ClsLancamentoFull lancamentoFull = new ClsLancamentoFull(lanc, null, null, new List<ClsLancamentoAdicional>(), false);

            //Garantindo uma fonte para trabalhar
            //Adicionando uma fonte, pois na tela terá que visar obrigatoriamente pelo menos um plano
            lancamentoFull.Fonte.Add(new ClsLancamentoFonte(0, pOrigemPc, pFonte == null ? "" : pFonte.Descricao, 0, pTipoFonte, pFonte == null ? 0 : pFonte.GetId(), null, lancamentoFull));

            //Garantindo uma parcela para trabalhar
            lancamentoFull.Parcelas.Add(new ClsLancamentoParcela(lancamentoFull));

            //bindando os dados para o form - conjunto todo
            this.bdsLancamento.DataSource = lancamentoFull;

            //Preenchendo combo com o destino
            this.cmbFonte.SelectedIndex = GetIndexByTipoFonte(pTipoFonte);

            // The form is not shown yet at this point, so the same focus and selection are applied
            // again when it loads.
            if (pInitFocusValor)
            {
                this.txtValor.Focus();
                this.txtValor.SelectAll();
            }

        }

        /// <summary>
        /// base.OnLoad raises Load, so FrmLancamentoSimples_Load runs first, and the focus code
        /// then runs a second time here.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (_initFocusValor)
            {
                this.txtValor.Focus();
                this.txtValor.SelectAll();
            }
        }
        /// <summary>
        /// Pega o indice de cada enum e convert em inteiro para depois exibir corretamente o combo com as opções
        /// </summary>
        public int GetIndexByTipoFonte(TiposLancamentoFonte pTipo)
        {
            // Returns positions in cmbFonte.Items: Outros 0, Cliente 1, Credor 2, Fornecedor 3,
            // Funcionário 4. Any other enum value maps to 0. This must stay in the same order as
            // the combo items.
            switch (pTipo)
            {
                case TiposLancamentoFonte.cliente:
                    return 1;
                case TiposLancamentoFonte.credor:
                    return 2;
                case TiposLancamentoFonte.fornecedor:
                    return 3;
                case TiposLancamentoFonte.funcionario:
                    return 4;
                default:
                    return 0;
            }
        }

        private TiposLancamentoFonte GetTipoFonteAtual()
        {
            // Inverse of GetIndexByTipoFonte. An index that matches no type, such as -1 when
            // nothing is selected, gives "outros".
            if (GetIndexByTipoFonte(TiposLancamentoFonte.cliente) == this.cmbFonte.SelectedIndex)
                return TiposLancamentoFonte.cliente;
            else if (GetIndexByTipoFonte(TiposLancamentoFonte.credor) == this.cmbFonte.SelectedIndex)
                return TiposLancamentoFonte.credor;
            else if (GetIndexByTipoFonte(TiposLancamentoFonte.fornecedor) == this.cmbFonte.SelectedIndex)
                return TiposLancamentoFonte.fornecedor;
            else if (GetIndexByTipoFonte(TiposLancamentoFonte.funcionario) == this.cmbFonte.SelectedIndex)
                return TiposLancamentoFonte.funcionario;
            else
                return TiposLancamentoFonte.outros;

        }

        /// <summary>
        /// Save-button override. On success it shows a message, calls the base handler with the new
        /// snapshot as sender, and raises OnSalvedOrUpdated.
        /// </summary>
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // A null snapshot means insert; otherwise the stored snapshot is updated from the
                // edited record.
                if (lancamentoOld == null)
                    ((ClsLancamentoFull)bdsLancamento.Current).Save((string)null, (string)null);
                else
                    lancamentoOld.Update(((ClsLancamentoFull)bdsLancamento.Current), null, null);

            }
            catch (Exception ex)
            {

                // On failure the fonte's ValorRequerido is zeroed (unless FonteLock is set), the
                // error is shown, and the form stays open with the user's edits. Nothing else
                // runs.
                if (!((ClsLancamentoFull)bdsLancamento.Current).FonteLock)
                    ((ClsLancamentoFonte)bdsFonte.Current).ValorRequerido = 0;
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                this.Cursor = Cursors.Default;
                return;
            }

            // Taken only after success, so a later click updates against this state instead of
            // inserting again.
            lancamentoOld = ((ClsLancamentoFull)bdsLancamento.Current).Clone();

            if (!((ClsLancamentoFull)bdsLancamento.Current).FonteLock)
                ((ClsLancamentoFonte)bdsFonte.Current).ValorRequerido = 0;
            MessageBox.Show("Lançamento salvo com sucesso.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            base.btnInAlt_Click((object)lancamentoOld, e);
            if (OnSalvedOrUpdated != null)
                OnSalvedOrUpdated.Invoke(lancamentoOld, EventArgs.Empty);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Confirm handler for the four person search forms. The combo handler also calls it with
        /// null to clear the fonte. A non-null sender is the chosen IFonte; its type comes from the
        /// combo. The refresh is needed because uscFonte's text binding never writes back.
        /// </summary>
        void frmCadClienteBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            if (sender != null)
            {
                if (!((ClsLancamentoFull)bdsLancamento.Current).FonteLock)
                    ((ClsLancamentoFonte)this.bdsFonte.Current).SetFonte(((IFonte)sender).Descricao, GetTipoFonteAtual(), ((IFonte)sender).GetId());
            }
            else
            {
                if (!((ClsLancamentoFull)bdsLancamento.Current).FonteLock)
                    ((ClsLancamentoFonte)this.bdsFonte.Current).SetFonte("", TiposLancamentoFonte.outros, 0);
            }
            this.bdsLancamento.ResetBindings(false);
        }

        /// <summary>
        /// Clear button of uscFonte: resets the fonte to an empty "outros" entry unless FonteLock
        /// is set.
        /// </summary>
        private void uscCliente_Limpar_User(object sender, EventArgs e)
        {
            if (this.bdsFonte.Current != null)
            {
                try
                {
                    if (!((ClsLancamentoFull)bdsLancamento.Current).FonteLock)
                        ((ClsLancamentoFonte)this.bdsFonte.Current).SetFonte("", TiposLancamentoFonte.outros, 0);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                this.bdsLancamento.ResetBindings(false);
            }
        }

        /// <summary>
        /// Copies the picker date into the current parcela, and only when a parcela is current and
        /// the event comes from a DateTimePickerDefault.
        /// </summary>
        private void dtpPVencimento_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.bdsParcela.Current != null && sender.GetType() == typeof(FenvoVex.Componentes.DateTimePickerDefault))
                    ((ClsLancamentoParcela)(this.bdsParcela.Current)).DataVencimento = ((FenvoVex.Componentes.DateTimePickerDefault)sender).Value;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        /// <summary>
        /// Clearing the destination sets the current parcela's destination account to null, then
        /// repaints the bound description.
        /// </summary>
        private void uscBuscaEntrada_Limpar_User(object sender, EventArgs e)
        {
            if (this.bdsParcela.Current != null)
            {
                try
                {
                    ((ClsLancamentoParcela)this.bdsParcela.Current).SetDestinoPc(null);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                this.bdsLancamento.ResetBindings(false);
            }
        }


        /// <summary>
        /// The sender is the chosen account item. Unlike the origin, the destination is set whether
        /// or not FonteLock is on.
        /// </summary>
        void frmItemPcDestinoBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            if (this.bdsParcela.Current != null)
            {
                ((ClsLancamentoParcela)this.bdsParcela.Current).SetDestinoPc((ClsPlanoDeContasItem)sender);
                this.bdsLancamento.ResetBindings(false);
            }
        }

        /// <summary>
        /// Sets the origin account on the current fonte unless FonteLock is set; the refresh runs
        /// in both cases.
        /// </summary>
        void frmItemPcOrigemBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            if (this.bdsFonte.Current != null)
            {
                if (!((ClsLancamentoFull)bdsLancamento.Current).FonteLock)
                    ((ClsLancamentoFonte)this.bdsFonte.Current).SetOrigemPc((ClsPlanoDeContasItem)sender);
                this.bdsLancamento.ResetBindings(false);
            }
        }

        /// <summary>
        /// Same clearing as the destination, but done on the fonte and skipped while FonteLock is
        /// set.
        /// </summary>
        private void uscOrigem_Limpar_User(object sender, EventArgs e)
        {
            if (this.bdsFonte.Current != null)
            {
                try
                {
                    if (!((ClsLancamentoFull)bdsLancamento.Current).FonteLock)
                        ((ClsLancamentoFonte)this.bdsFonte.Current).SetOrigemPc(null);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                this.bdsLancamento.ResetBindings(false);
            }
        }

        #region Setar campo fonte!

        /// <summary>
        /// Runs on every change of fonte type, including the ones made by the constructors.
        /// </summary>
        private void comboBoxDefault1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ///Altera no campo Descricao da fonte
            if (GetIndexByTipoFonte(TiposLancamentoFonte.outros) == this.cmbFonte.SelectedIndex)
            {
                // A null sender resets the fonte to "outros" with an empty description and id 0.
                frmCadClienteBusca_btnInAltClick_user(null, null);
                // "Outros" has no search form, so typing in the box is blocked for that type.
                uscFonte.ReadOnly_User = true;
            }
            else
                uscFonte.ReadOnly_User = false;


            // Picks the search form for the chosen type. It is null for "outros", and for every
            // type when the factory delegates were missing.
            if (GetTipoFonteAtual() == TiposLancamentoFonte.cliente)
            {
                this.uscFonte.FrmModeloBusca = frmCadClienteBusca;
            }
            else if (GetTipoFonteAtual() == TiposLancamentoFonte.credor)
            {
                this.uscFonte.FrmModeloBusca = frmCredorBusca;
            }
            else if (GetTipoFonteAtual() == TiposLancamentoFonte.fornecedor)
            {
                this.uscFonte.FrmModeloBusca = frmFornecedorBusca;
            }
            else if (GetTipoFonteAtual() == TiposLancamentoFonte.funcionario)
            {
                this.uscFonte.FrmModeloBusca = frmCadFuncionarioBusca;
            }
            else
            {
                this.uscFonte.FrmModeloBusca = null;
            }

            //reatualizar os bindingds
            this.bdsLancamento.ResetBindings(false);
        }

        /// <summary>
        /// GetFonte may return a form for the current fonte. A non-null result opens under the same
        /// MDI parent as this form, and any error is shown as a warning.
        /// </summary>
        private void uscFonte_Visualizar_User(object sender, EventArgs e)
        {
            if (bdsFonte != null && bdsFonte.Current != null)
            {
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    FrmDefault frm = ((ClsLancamentoFonte)bdsFonte.Current).GetFonte();
                    if (frm != null)
                    {
                        frm.MdiParent = this.MdiParent;
                        frm.Show();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                this.Cursor = Cursors.Default;
            }

        }

        #endregion

        /// <summary>
        /// Copies the text into the current parcela's Obs on every change; the designer binds the
        /// same box to the lancamento's Obs.
        /// </summary>
        private void txtObs_TextChanged(object sender, EventArgs e)
        {
            ((ClsLancamentoParcela)bdsParcela.Current).Obs = this.txtObs.Text;
        }

        /// <summary>
        /// Focus code for the Load event; OnLoad repeats it right after this handler returns.
        /// </summary>
        private void FrmLancamentoSimples_Load(object sender, EventArgs e)
        {
            if (_initFocusValor)
            {
                this.txtValor.Focus();
                this.txtValor.SelectAll();
            }
        }

        /// <summary>
        /// Opens the full lancamento form with the object bound here, then closes this form.
        /// </summary>
        protected virtual void lnkLancamento_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            ClsLancamentoFull l = (ClsLancamentoFull)bdsLancamento.Current;
            FrmLancamento pFrm = new FrmLancamento(l);
            pFrm.MdiParent = MdiParent;
            // += adds the handlers subscribed at this moment; handlers added to this form later do
            // not reach the full form.
            if (OnSalvedOrUpdated != null)
                pFrm.btnSalvarClick_User += OnSalvedOrUpdated;
            pFrm.Show();
            base.Close();
            Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

    }
}
