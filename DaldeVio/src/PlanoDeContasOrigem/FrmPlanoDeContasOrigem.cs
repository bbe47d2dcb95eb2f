/*
 * Lets the user edit one ClsPlanoDeContasOrigem record loaded when the form is built. For each of
 * four origin kinds (Cliente, Credor, Fornecedor, Funcionario) it sets a default account on
 * ContasTipoOrigem and keeps per-entity rows in the shared ContasOrigens list. Every edit goes
 * straight to the object behind bdsPlanoDeContasOrigem.Current and is followed by
 * ResetBindings(false), which is how the tab grids and default-account boxes, all bound through
 * that source, show the change. Adding a row takes two steps: an entity search form reports an
 * IFonte, then an account search form reports a ClsPlanoDeContasItem and the row is built. Saving
 * passes the edited record to Upsert, called on a clone taken at load or at the last successful
 * save.
 */
using DaldeVio.Financeiro.PlanoDeContas;
using FenvoVex;
using FenvoVex.Mensagem;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DaldeVio.PlanoDeContasOrigem
{
    public class FrmPlanoDeContasOrigem : FrmModeloSimple
    {
        /// <summary>
        /// Baseline copy of the record, cloned from the current item at load and again after each
        /// successful save. Upsert is called on it, with the edited record as the argument.
        /// </summary>
        private ClsPlanoDeContasOrigem _configOld;

        /// <summary>
        /// The four entity search forms are created once per form instance and reused for every
        /// add, so their confirm handlers are subscribed only once, in the constructor.
        /// </summary>
        private FrmModeloBusca frmBuscaCliente = ClsDaldeVio.frmClienteBusca();
        private FrmModeloBusca frmBuscaCredores = ClsDaldeVio.frmCredorBusca();
        private FrmModeloBusca frmBuscaFornecedor = ClsDaldeVio.frmFornecedorBusca();
        private FrmModeloBusca frmBuscaFuncionario = ClsDaldeVio.frmFuncionarioBusca();

        #region Inits
        /// <summary>
        /// Opens in Eoperacao.Alterar mode. InitializeComponent must run first because it creates
        /// bdsPlanoDeContasOrigem, which the next line fills. The designer-time DataSource set
        /// there is only a type and is replaced here by the loaded data.
        /// </summary>
        public FrmPlanoDeContasOrigem() : base(Eoperacao.Alterar)
        {
            InitializeComponent();

            this.bdsPlanoDeContasOrigem.DataSource = ClsPlanoDeContasOrigem.Get();
            // The clone is taken from Current right after loading, so it holds the record exactly
            // as Get returned it, before any user edit.
            this._configOld = ((ClsPlanoDeContasOrigem)this.bdsPlanoDeContasOrigem.Current).Clone();

            // Each search form gets this form as Owner, and its confirm event is routed to the
            // matching handler below, which checks for duplicates and opens the account picker.
            this.frmBuscaCliente.Owner = this;
            this.frmBuscaCliente.btnInAltClick_user += FrmBuscaCliente_btnInAltClick_user;
            this.frmBuscaCredores.Owner = this;
            this.frmBuscaCredores.btnInAltClick_user += FrmBuscaCredores_btnInAltClick_user;
            this.frmBuscaFornecedor.Owner = this;
            this.frmBuscaFornecedor.btnInAltClick_user += FrmBuscaFornecedor_btnInAltClick_user;
            this.frmBuscaFuncionario.Owner = this;
            this.frmBuscaFuncionario.btnInAltClick_user += FrmBuscaFuncionario_btnInAltClick_user;
        }

        /// <summary>
        /// Save runs in this order: Upsert, then re-clone, then the base handler. If Upsert throws,
        /// the snapshot keeps the old baseline, the base handler is skipped and the exception
        /// message is shown under the title Salvar.
        /// </summary>
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                this._configOld.Upsert((ClsPlanoDeContasOrigem)this.bdsPlanoDeContasOrigem.Current);
                // Re-cloning after Upsert makes the next save use the state just written as its
                // baseline. Without it, a second save would again start from the load-time copy.
                this._configOld = ((ClsPlanoDeContasOrigem)this.bdsPlanoDeContasOrigem.Current).Clone();

                base.btnInAlt_Click(sender, e);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Salvar", EnumMensagemButtons.Ok, EnumMensagemIcon.Erro, EnumMensagemDefaultButton.Button1, false, this);
            }
        }
        #endregion

        #region Cliente
        /// <summary>
        /// Raised by the designer-created frmPcItemBuscaCliente when the user confirms an account.
        /// The sender is the chosen ClsPlanoDeContasItem, and it becomes the default client
        /// account.
        /// </summary>
        private void frmPcItemBuscaCliente_btnInAltClick_user(object sender, EventArgs e)
        {
            ((ClsPlanoDeContasOrigem)this.bdsPlanoDeContasOrigem.Current).ContasTipoOrigem.PcItemCliente = (ClsPlanoDeContasItem)sender;
            // ResetBindings(false) tells bound controls that values changed but the schema did
            // not, so the box bound to PcItemClienteDisplay re-reads its text.
            this.bdsPlanoDeContasOrigem.ResetBindings(false);
        }

        /// <summary>
        /// Clearing the search box sets the default client account to null rather than to an empty
        /// item.
        /// </summary>
        private void uscBuscaContaCliente_Limpar_User(object sender, EventArgs e)
        {
            ((ClsPlanoDeContasOrigem)this.bdsPlanoDeContasOrigem.Current).ContasTipoOrigem.PcItemCliente = null;
            this.bdsPlanoDeContasOrigem.ResetBindings(false);
        }

        /// <summary>
        /// The grid is read-only with AllowUserToAddRows false, so adding goes through this custom
        /// event. Show is non-modal, and the row is only added later, in
        /// FrmBuscaCliente_btnInAltClick_user.
        /// </summary>
        private void dtgContasOrigensClientes_AddNewItem_User(object sender, EventArgs e)
        {
            this.frmBuscaCliente.Show();
        }

        /// <summary>
        /// The sender is the picked entity, read as an IFonte. A client whose GetId() already
        /// matches IdCliente on any row of ContasOrigens is refused with an exception before the
        /// account picker opens. Otherwise a fresh FrmItemPlanoDeContasBusca is shown, non-modal
        /// and owned by this form, and its confirm lambda builds the row.
        /// </summary>
        private void FrmBuscaCliente_btnInAltClick_user(object sender, EventArgs e)
        {
            IFonte fonte = (IFonte)sender;

            if (((ClsPlanoDeContasOrigem)this.bdsPlanoDeContasOrigem.Current).ContasOrigens.Exists(it => it.IdCliente == fonte.GetId()))
                throw new Exception("Cliente já adicionado.");

            FrmItemPlanoDeContasBusca frm = new FrmItemPlanoDeContasBusca();
            // Limits the account picker to the same four orientations the default-account pickers
            // receive in InitializeComponent.
            frm.Orientacao = new List<ClsPlanoDeContasItem.pcOrientacao>()
            {
                ClsPlanoDeContasItem.pcOrientacao.DreNegativo,
                ClsPlanoDeContasItem.pcOrientacao.DrePositivo,
                ClsPlanoDeContasItem.pcOrientacao.naoFlutuanteNegativo,
                ClsPlanoDeContasItem.pcOrientacao.naoFlutuantePositivo
            };

            // The lambda captures fonte, so the row gets the entity picked in the earlier step.
            // The constructor takes id 0, then the entity id in the slot for its kind (second
            // argument for Cliente, third Credor, fourth Fornecedor, fifth Funcionario, with the
            // others null), then Descricao and the chosen account.
            frm.btnInAltClick_user += (s1, e1) =>
            {
                ((ClsPlanoDeContasOrigem)this.bdsPlanoDeContasOrigem.Current).ContasOrigens.Add(new ClsPlanoDeContasItemOrigem(0, fonte.GetId(), null, null, null, fonte.Descricao, (ClsPlanoDeContasItem)s1));

                this.bdsPlanoDeContasOrigem.ResetBindings(false);
                this.bdsPlanoDeContasOrigem.MoveLast();
            };
            frm.Show(this);
        }

        /// <summary>
        /// Cancelling the grid's own removal stops it from deleting from its bound list. The row
        /// current in bdsContasOrigensCliente is removed instead from ContasOrigens, the list all
        /// four kinds share.
        /// </summary>
        private void dtgContasOrigensClientes_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            e.Cancel = true;

            ((ClsPlanoDeContasOrigem)this.bdsPlanoDeContasOrigem.Current).ContasOrigens.Remove((ClsPlanoDeContasItemOrigem)bdsContasOrigensCliente.Current);

            // The client grid is bound to the ContasOrigensCliente member of the master source,
            // not to ContasOrigens itself, so this reset is what makes it re-read after the
            // removal.
            this.bdsPlanoDeContasOrigem.ResetBindings(false);
        }

        /// <summary>
        /// Changes only the account of the row current in bdsContasOrigensCliente, leaving its
        /// entity as it is. ShowDialog keeps the owner blocked until the picker closes, so the
        /// current row cannot be changed from the grid while it is open.
        /// </summary>
        private void dtgContasOrigensClientes_UpdateItem_User(object sender, EventArgs e)
        {
            FrmItemPlanoDeContasBusca frm = new FrmItemPlanoDeContasBusca();
            frm.Orientacao = new List<ClsPlanoDeContasItem.pcOrientacao>()
            {
                ClsPlanoDeContasItem.pcOrientacao.DreNegativo,
                ClsPlanoDeContasItem.pcOrientacao.DrePositivo,
                ClsPlanoDeContasItem.pcOrientacao.naoFlutuanteNegativo,
                ClsPlanoDeContasItem.pcOrientacao.naoFlutuantePositivo
            };
            frm.btnInAltClick_user += (s1, e1) =>
            {
                ((ClsPlanoDeContasItemOrigem)bdsContasOrigensCliente.Current).PcItem = (ClsPlanoDeContasItem)s1;

                this.bdsPlanoDeContasOrigem.ResetBindings(false);
            };
            frm.ShowDialog(this);
        }
        #endregion

        #region Credor
        /// <summary>
        /// Same as the client default-account handler, but writes PcItemCredores.
        /// </summary>
        private void frmPcItemBuscaCredores_btnInAltClick_user(object sender, EventArgs e)
        {
            ((ClsPlanoDeContasOrigem)this.bdsPlanoDeContasOrigem.Current).ContasTipoOrigem.PcItemCredores = (ClsPlanoDeContasItem)sender;
            this.bdsPlanoDeContasOrigem.ResetBindings(false);
        }

        /// <summary>
        /// Clearing sets the default creditor account to null.
        /// </summary>
        private void uscBuscaContaCredores_Limpar_User(object sender, EventArgs e)
        {
            ((ClsPlanoDeContasOrigem)this.bdsPlanoDeContasOrigem.Current).ContasTipoOrigem.PcItemCredores = null;
            this.bdsPlanoDeContasOrigem.ResetBindings(false);
        }

        /// <summary>
        /// Opens the reused creditor search form non-modally; the row is built in
        /// FrmBuscaCredores_btnInAltClick_user.
        /// </summary>
        private void dtgContasOrigensCredores_AddNewItem_User(object sender, EventArgs e)
        {
            this.frmBuscaCredores.Show();
        }

        /// <summary>
        /// Same flow as the client add: duplicates are found by IdCredores, and the entity id goes
        /// in the third constructor argument.
        /// </summary>
        private void FrmBuscaCredores_btnInAltClick_user(object sender, EventArgs e)
        {
            IFonte fonte = (IFonte)sender;

            if (((ClsPlanoDeContasOrigem)this.bdsPlanoDeContasOrigem.Current).ContasOrigens.Exists(it => it.IdCredores == fonte.GetId()))
                throw new Exception("Credor já adicionado.");

            FrmItemPlanoDeContasBusca frm = new FrmItemPlanoDeContasBusca();
            frm.Orientacao = new List<ClsPlanoDeContasItem.pcOrientacao>()
            {
                ClsPlanoDeContasItem.pcOrientacao.DreNegativo,
                ClsPlanoDeContasItem.pcOrientacao.DrePositivo,
                ClsPlanoDeContasItem.pcOrientacao.naoFlutuanteNegativo,
                ClsPlanoDeContasItem.pcOrientacao.naoFlutuantePositivo
            };

            frm.btnInAltClick_user += (s1, e1) =>
            {
                ((ClsPlanoDeContasOrigem)this.bdsPlanoDeContasOrigem.Current).ContasOrigens.Add(new ClsPlanoDeContasItemOrigem(0, null, fonte.GetId(), null, null, fonte.Descricao, (ClsPlanoDeContasItem)s1));

                this.bdsPlanoDeContasOrigem.ResetBindings(false);
                this.bdsPlanoDeContasOrigem.MoveLast();
            };
            frm.Show(this);
        }

        /// <summary>
        /// As for clients, the grid's removal is cancelled and the row current in
        /// bdsContasOrigensCredores is removed from the shared ContasOrigens list.
        /// </summary>
        private void dtgContasOrigensCredores_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            e.Cancel = true;

            ((ClsPlanoDeContasOrigem)this.bdsPlanoDeContasOrigem.Current).ContasOrigens.Remove((ClsPlanoDeContasItemOrigem)bdsContasOrigensCredores.Current);

            this.bdsPlanoDeContasOrigem.ResetBindings(false);
        }

        /// <summary>
        /// Replaces only the account of the current creditor row, through a modal picker.
        /// </summary>
        private void dtgContasOrigensCredores_UpdateItem_User(object sender, EventArgs e)
        {
            FrmItemPlanoDeContasBusca frm = new FrmItemPlanoDeContasBusca();
            frm.Orientacao = new List<ClsPlanoDeContasItem.pcOrientacao>()
            {
                ClsPlanoDeContasItem.pcOrientacao.DreNegativo,
                ClsPlanoDeContasItem.pcOrientacao.DrePositivo,
                ClsPlanoDeContasItem.pcOrientacao.naoFlutuanteNegativo,
                ClsPlanoDeContasItem.pcOrientacao.naoFlutuantePositivo
            };
            frm.btnInAltClick_user += (s1, e1) =>
            {
                ((ClsPlanoDeContasItemOrigem)bdsContasOrigensCredores.Current).PcItem = (ClsPlanoDeContasItem)s1;

                this.bdsPlanoDeContasOrigem.ResetBindings(false);
            };
            frm.ShowDialog(this);
        }
        #endregion

        #region Fornecedor
        /// <summary>
        /// Same as the client default-account handler, but writes PcItemFornecedor.
        /// </summary>
        private void frmPcItemBuscaFornecedor_btnInAltClick_user(object sender, EventArgs e)
        {
            ((ClsPlanoDeContasOrigem)this.bdsPlanoDeContasOrigem.Current).ContasTipoOrigem.PcItemFornecedor = (ClsPlanoDeContasItem)sender;
            this.bdsPlanoDeContasOrigem.ResetBindings(false);
        }

        private void uscBuscaContaFornecedor_Limpar_User(object sender, EventArgs e)
        {
            ((ClsPlanoDeContasOrigem)this.bdsPlanoDeContasOrigem.Current).ContasTipoOrigem.PcItemFornecedor = null;
            this.bdsPlanoDeContasOrigem.ResetBindings(false);
        }

        private void dtgContasOrigensFornecedor_AddNewItem_User(object sender, EventArgs e)
        {
            this.frmBuscaFornecedor.Show();
        }

        /// <summary>
        /// Same flow as the client add: duplicates are found by IdFornecedor, and the entity id
        /// goes in the fourth constructor argument.
        /// </summary>
        private void FrmBuscaFornecedor_btnInAltClick_user(object sender, EventArgs e)
        {
            IFonte fonte = (IFonte)sender;

            if (((ClsPlanoDeContasOrigem)this.bdsPlanoDeContasOrigem.Current).ContasOrigens.Exists(it => it.IdFornecedor == fonte.GetId()))
                throw new Exception("Fornecedor já adicionado.");

            FrmItemPlanoDeContasBusca frm = new FrmItemPlanoDeContasBusca();
            frm.Orientacao = new List<ClsPlanoDeContasItem.pcOrientacao>()
            {
                ClsPlanoDeContasItem.pcOrientacao.DreNegativo,
                ClsPlanoDeContasItem.pcOrientacao.DrePositivo,
                ClsPlanoDeContasItem.pcOrientacao.naoFlutuanteNegativo,
                ClsPlanoDeContasItem.pcOrientacao.naoFlutuantePositivo
            };

            frm.btnInAltClick_user += (s1, e1) =>
            {
                ((ClsPlanoDeContasOrigem)this.bdsPlanoDeContasOrigem.Current).ContasOrigens.Add(new ClsPlanoDeContasItemOrigem(0, null, null, fonte.GetId(), null, fonte.Descricao, (ClsPlanoDeContasItem)s1));

                this.bdsPlanoDeContasOrigem.ResetBindings(false);
                this.bdsPlanoDeContasOrigem.MoveLast();
            };
            frm.Show(this);
        }

        /// <summary>
        /// The grid's removal is cancelled and the row current in bdsContasOrigensFornecedor is
        /// removed from ContasOrigens.
        /// </summary>
        private void dtgContasOrigensFornecedor_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            e.Cancel = true;

            ((ClsPlanoDeContasOrigem)this.bdsPlanoDeContasOrigem.Current).ContasOrigens.Remove((ClsPlanoDeContasItemOrigem)bdsContasOrigensFornecedor.Current);

            this.bdsPlanoDeContasOrigem.ResetBindings(false);
        }

        private void dtgContasOrigensFornecedor_UpdateItem_User(object sender, EventArgs e)
        {
            FrmItemPlanoDeContasBusca frm = new FrmItemPlanoDeContasBusca();
            frm.Orientacao = new List<ClsPlanoDeContasItem.pcOrientacao>()
            {
                ClsPlanoDeContasItem.pcOrientacao.DreNegativo,
                ClsPlanoDeContasItem.pcOrientacao.DrePositivo,
                ClsPlanoDeContasItem.pcOrientacao.naoFlutuanteNegativo,
                ClsPlanoDeContasItem.pcOrientacao.naoFlutuantePositivo
            };
            frm.btnInAltClick_user += (s1, e1) =>
            {
                ((ClsPlanoDeContasItemOrigem)bdsContasOrigensFornecedor.Current).PcItem = (ClsPlanoDeContasItem)s1;

                this.bdsPlanoDeContasOrigem.ResetBindings(false);
            };
            frm.ShowDialog(this);
        }
        #endregion

        #region Funcionario
        /// <summary>
        /// Same as the client default-account handler, but writes PcItemFuncionario.
        /// </summary>
        private void frmPcItemBuscaFuncionario_btnInAltClick_user(object sender, EventArgs e)
        {
            ((ClsPlanoDeContasOrigem)this.bdsPlanoDeContasOrigem.Current).ContasTipoOrigem.PcItemFuncionario = (ClsPlanoDeContasItem)sender;
            this.bdsPlanoDeContasOrigem.ResetBindings(false);
        }

        private void uscBuscaContaFuncionario_Limpar_User(object sender, EventArgs e)
        {
            ((ClsPlanoDeContasOrigem)this.bdsPlanoDeContasOrigem.Current).ContasTipoOrigem.PcItemFuncionario = null;
            this.bdsPlanoDeContasOrigem.ResetBindings(false);
        }

        private void dtgContasOrigensFuncionario_AddNewItem_User(object sender, EventArgs e)
        {
            this.frmBuscaFuncionario.Show();
        }

        /// <summary>
        /// Same flow as the client add: duplicates are found by IdFuncionario, and the entity id
        /// goes in the fifth constructor argument.
        /// </summary>
        private void FrmBuscaFuncionario_btnInAltClick_user(object sender, EventArgs e)
        {
            IFonte fonte = (IFonte)sender;

            if (((ClsPlanoDeContasOrigem)this.bdsPlanoDeContasOrigem.Current).ContasOrigens.Exists(it => it.IdFuncionario == fonte.GetId()))
                throw new Exception("Funcionário já adicionado.");

            FrmItemPlanoDeContasBusca frm = new FrmItemPlanoDeContasBusca();
            frm.Orientacao = new List<ClsPlanoDeContasItem.pcOrientacao>()
            {
                ClsPlanoDeContasItem.pcOrientacao.DreNegativo,
                ClsPlanoDeContasItem.pcOrientacao.DrePositivo,
                ClsPlanoDeContasItem.pcOrientacao.naoFlutuanteNegativo,
                ClsPlanoDeContasItem.pcOrientacao.naoFlutuantePositivo
            };

            frm.btnInAltClick_user += (s1, e1) =>
            {
                ((ClsPlanoDeContasOrigem)this.bdsPlanoDeContasOrigem.Current).ContasOrigens.Add(new ClsPlanoDeContasItemOrigem(0, null, null, null, fonte.GetId(), fonte.Descricao, (ClsPlanoDeContasItem)s1));

                this.bdsPlanoDeContasOrigem.ResetBindings(false);
                this.bdsPlanoDeContasOrigem.MoveLast();
            };
            frm.Show(this);
        }

        /// <summary>
        /// The grid's removal is cancelled and the row current in bdsContasOrigensFuncionario is
        /// removed from ContasOrigens.
        /// </summary>
        private void dtgContasOrigensFuncionario_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            e.Cancel = true;

            ((ClsPlanoDeContasOrigem)this.bdsPlanoDeContasOrigem.Current).ContasOrigens.Remove((ClsPlanoDeContasItemOrigem)bdsContasOrigensFuncionario.Current);

            this.bdsPlanoDeContasOrigem.ResetBindings(false);
        }

        /// <summary>
        /// Replaces only the account of the current employee row, through a modal picker.
        /// </summary>
        private void dtgContasOrigensFuncionario_UpdateItem_User(object sender, EventArgs e)
        {
            FrmItemPlanoDeContasBusca frm = new FrmItemPlanoDeContasBusca();
            frm.Orientacao = new List<ClsPlanoDeContasItem.pcOrientacao>()
            {
                ClsPlanoDeContasItem.pcOrientacao.DreNegativo,
                ClsPlanoDeContasItem.pcOrientacao.DrePositivo,
                ClsPlanoDeContasItem.pcOrientacao.naoFlutuanteNegativo,
                ClsPlanoDeContasItem.pcOrientacao.naoFlutuantePositivo
            };
            frm.btnInAltClick_user += (s1, e1) =>
            {
                ((ClsPlanoDeContasItemOrigem)bdsContasOrigensFuncionario.Current).PcItem = (ClsPlanoDeContasItem)s1;

                this.bdsPlanoDeContasOrigem.ResetBindings(false);
            };
            frm.ShowDialog(this);
        }
        #endregion

        #region Designer

        private FenvoVex.Componentes.TabControlDefault tbcGeral;
        private FenvoVex.Componentes.TabPageDefault tabPage1;
        private FenvoVex.Componentes.TabPageDefault tabPage2;
        private FenvoVex.Componentes.TabPageDefault tabPage3;
        private FenvoVex.Componentes.TabPageDefault tabPage4;
        private FenvoVex.Componentes.DataGridViewChange dtgContasOrigensClientes;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.UserControlBusca uscBuscaContaCliente;
        /// <summary>
        /// Master source that holds the loaded record. The four child sources name it as DataSource
        /// with a DataMember, so they follow its Current item.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsPlanoDeContasOrigem;
        private FenvoVex.Componentes.BindingSourceDefault bdsContasOrigensCliente;
        private FenvoVex.Componentes.BindingSourceDefault bdsContasOrigensCredores;
        private FenvoVex.Componentes.BindingSourceDefault bdsContasOrigensFornecedor;
        private FenvoVex.Componentes.BindingSourceDefault bdsContasOrigensFuncionario;
        private FenvoVex.Componentes.UserControlInAltDel uscInAltDelContasOrigensClientes;
        /// <summary>
        /// Designer-created account pickers, one per tab, each tied to its tab's search box and to
        /// a default-account handler. The per-row pickers are instead created fresh in each add or
        /// update handler.
        /// </summary>
        private DaldeVio.Financeiro.PlanoDeContas.FrmItemPlanoDeContasBusca frmPcItemBuscaCliente;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault descricaoOrigemDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault pcItemDisplayDataGridViewTextBoxColumn;
        private DaldeVio.Financeiro.PlanoDeContas.FrmItemPlanoDeContasBusca frmPcItemBuscaCredores;
        private DaldeVio.Financeiro.PlanoDeContas.FrmItemPlanoDeContasBusca frmPcItemBuscaFornecedor;
        private DaldeVio.Financeiro.PlanoDeContas.FrmItemPlanoDeContasBusca frmPcItemBuscaFuncionario;
        private FenvoVex.Componentes.UserControlInAltDel uscInAltDelContasOrigensCredores;
        private FenvoVex.Componentes.DataGridViewChange dtgContasOrigensCredores;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.UserControlBusca uscBuscaContaCredores;
        private FenvoVex.Componentes.UserControlInAltDel uscInAltDelContasOrigensFornecedor;
        private FenvoVex.Componentes.DataGridViewChange dtgContasOrigensFornecedor;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.UserControlBusca uscBuscaContaFornecedor;
        private FenvoVex.Componentes.UserControlInAltDel uscInAltDelContasOrigensFuncionario;
        private FenvoVex.Componentes.DataGridViewChange dtgContasOrigensFuncionario;
        private FenvoVex.Componentes.LabelDefault labelDefault4;
        private FenvoVex.Componentes.UserControlBusca uscBuscaContaFuncionario;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault1;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault2;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault3;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault4;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault5;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault6;

        /// <summary>
        /// Holds the binding sources created with it, so Dispose below releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds four tabs with the same layout: a default-account search box at the top, a
        /// read-only grid of DescricaoOrigem and PcItemDisplay, and a uscInAltDel control whose
        /// Owner_User is that grid. The grids neither generate columns nor allow direct row adds;
        /// their AddNewItem_User, UpdateItem_User and RowRemoving_User events go to the handlers
        /// above. Only the client search box binding uses DataSourceUpdateMode.Never; the other
        /// three use the default update mode.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tbcGeral = new FenvoVex.Componentes.TabControlDefault();
            this.tabPage1 = new FenvoVex.Componentes.TabPageDefault();
            this.uscInAltDelContasOrigensClientes = new FenvoVex.Componentes.UserControlInAltDel();
            this.dtgContasOrigensClientes = new FenvoVex.Componentes.DataGridViewChange();
            this.descricaoOrigemDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.pcItemDisplayDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsContasOrigensCliente = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsPlanoDeContasOrigem = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.uscBuscaContaCliente = new FenvoVex.Componentes.UserControlBusca();
            this.frmPcItemBuscaCliente = new DaldeVio.Financeiro.PlanoDeContas.FrmItemPlanoDeContasBusca();
            this.tabPage2 = new FenvoVex.Componentes.TabPageDefault();
            this.uscInAltDelContasOrigensCredores = new FenvoVex.Componentes.UserControlInAltDel();
            this.dtgContasOrigensCredores = new FenvoVex.Componentes.DataGridViewChange();
            this.dataGridViewTextBoxColumnDefault1 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault2 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsContasOrigensCredores = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.uscBuscaContaCredores = new FenvoVex.Componentes.UserControlBusca();
            this.frmPcItemBuscaCredores = new DaldeVio.Financeiro.PlanoDeContas.FrmItemPlanoDeContasBusca();
            this.tabPage3 = new FenvoVex.Componentes.TabPageDefault();
            this.uscInAltDelContasOrigensFornecedor = new FenvoVex.Componentes.UserControlInAltDel();
            this.dtgContasOrigensFornecedor = new FenvoVex.Componentes.DataGridViewChange();
            this.dataGridViewTextBoxColumnDefault3 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault4 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsContasOrigensFornecedor = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.uscBuscaContaFornecedor = new FenvoVex.Componentes.UserControlBusca();
            this.frmPcItemBuscaFornecedor = new DaldeVio.Financeiro.PlanoDeContas.FrmItemPlanoDeContasBusca();
            this.tabPage4 = new FenvoVex.Componentes.TabPageDefault();
            this.uscInAltDelContasOrigensFuncionario = new FenvoVex.Componentes.UserControlInAltDel();
            this.dtgContasOrigensFuncionario = new FenvoVex.Componentes.DataGridViewChange();
            this.dataGridViewTextBoxColumnDefault5 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault6 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsContasOrigensFuncionario = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.uscBuscaContaFuncionario = new FenvoVex.Componentes.UserControlBusca();
            this.frmPcItemBuscaFuncionario = new DaldeVio.Financeiro.PlanoDeContas.FrmItemPlanoDeContasBusca();
            this.tbcGeral.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgContasOrigensClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsContasOrigensCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsPlanoDeContasOrigem)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgContasOrigensCredores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsContasOrigensCredores)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgContasOrigensFornecedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsContasOrigensFornecedor)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgContasOrigensFuncionario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsContasOrigensFuncionario)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 314);
            this.pnlDefault.Size = new System.Drawing.Size(544, 30);
            // 
            // tbcGeral
            // 
            this.tbcGeral.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbcGeral.AutoState_User = true;
            this.tbcGeral.Controls.Add(this.tabPage1);
            this.tbcGeral.Controls.Add(this.tabPage2);
            this.tbcGeral.Controls.Add(this.tabPage3);
            this.tbcGeral.Controls.Add(this.tabPage4);
            this.tbcGeral.EnabledAnteriorBusca = false;
            this.tbcGeral.Location = new System.Drawing.Point(2, 2);
            this.tbcGeral.Name = "tbcGeral";
            this.tbcGeral.SelectedIndex = 0;
            this.tbcGeral.Size = new System.Drawing.Size(539, 308);
            this.tbcGeral.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoState_User = true;
            this.tabPage1.BackColor = System.Drawing.Color.Transparent;
            this.tabPage1.Controls.Add(this.uscInAltDelContasOrigensClientes);
            this.tabPage1.Controls.Add(this.dtgContasOrigensClientes);
            this.tabPage1.Controls.Add(this.labelDefault1);
            this.tabPage1.Controls.Add(this.uscBuscaContaCliente);
            this.tabPage1.EnabledAnteriorBusca = false;
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(531, 282);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Cliente";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // uscInAltDelContasOrigensClientes
            // 
            this.uscInAltDelContasOrigensClientes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uscInAltDelContasOrigensClientes.AutoState_User = true;
            this.uscInAltDelContasOrigensClientes.BackColor = System.Drawing.Color.Transparent;
            this.uscInAltDelContasOrigensClientes.EnabledAnteriorBusca = false;
            this.uscInAltDelContasOrigensClientes.Location = new System.Drawing.Point(441, 256);
            this.uscInAltDelContasOrigensClientes.Name = "uscInAltDelContasOrigensClientes";
            this.uscInAltDelContasOrigensClientes.Owner_User = this.dtgContasOrigensClientes;
            this.uscInAltDelContasOrigensClientes.Size = new System.Drawing.Size(86, 24);
            this.uscInAltDelContasOrigensClientes.TabIndex = 3;
            this.uscInAltDelContasOrigensClientes.TabStop = false;
            // 
            // dtgContasOrigensClientes
            // 
            this.dtgContasOrigensClientes.AllowUserToAddRows = false;
            this.dtgContasOrigensClientes.AllowUserToAlterStructOnReadOnly_User = true;
            this.dtgContasOrigensClientes.AllowUserToResizeRows = false;
            this.dtgContasOrigensClientes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgContasOrigensClientes.AutoGenerateColumns = false;
            this.dtgContasOrigensClientes.AutoState_User = true;
            this.dtgContasOrigensClientes.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgContasOrigensClientes.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgContasOrigensClientes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgContasOrigensClientes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgContasOrigensClientes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.descricaoOrigemDataGridViewTextBoxColumn,
            this.pcItemDisplayDataGridViewTextBoxColumn});
            this.dtgContasOrigensClientes.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgContasOrigensClientes.DataSource = this.bdsContasOrigensCliente;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgContasOrigensClientes.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgContasOrigensClientes.EnabledAnteriorBusca = false;
            this.dtgContasOrigensClientes.Location = new System.Drawing.Point(6, 38);
            this.dtgContasOrigensClientes.Name = "dtgContasOrigensClientes";
            this.dtgContasOrigensClientes.ReadOnly = true;
            this.dtgContasOrigensClientes.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgContasOrigensClientes.RowHeadersVisible = false;
            this.dtgContasOrigensClientes.RowHeadersWidth = 25;
            this.dtgContasOrigensClientes.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgContasOrigensClientes.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgContasOrigensClientes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgContasOrigensClientes.Size = new System.Drawing.Size(519, 216);
            this.dtgContasOrigensClientes.StandardTab = true;
            this.dtgContasOrigensClientes.TabIndex = 2;
            this.dtgContasOrigensClientes.AddNewItem_User += new System.EventHandler(this.dtgContasOrigensClientes_AddNewItem_User);
            this.dtgContasOrigensClientes.UpdateItem_User += new System.EventHandler(this.dtgContasOrigensClientes_UpdateItem_User);
            this.dtgContasOrigensClientes.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgContasOrigensClientes_RowRemoving_User);
            // 
            // descricaoOrigemDataGridViewTextBoxColumn
            // 
            this.descricaoOrigemDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.descricaoOrigemDataGridViewTextBoxColumn.DataPropertyName = "DescricaoOrigem";
            this.descricaoOrigemDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.descricaoOrigemDataGridViewTextBoxColumn.HeaderText = "Cliente";
            this.descricaoOrigemDataGridViewTextBoxColumn.Name = "descricaoOrigemDataGridViewTextBoxColumn";
            this.descricaoOrigemDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // pcItemDisplayDataGridViewTextBoxColumn
            // 
            this.pcItemDisplayDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.pcItemDisplayDataGridViewTextBoxColumn.DataPropertyName = "PcItemDisplay";
            this.pcItemDisplayDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.pcItemDisplayDataGridViewTextBoxColumn.HeaderText = "Conta";
            this.pcItemDisplayDataGridViewTextBoxColumn.MinimumWidth = 200;
            this.pcItemDisplayDataGridViewTextBoxColumn.Name = "pcItemDisplayDataGridViewTextBoxColumn";
            this.pcItemDisplayDataGridViewTextBoxColumn.ReadOnly = true;
            this.pcItemDisplayDataGridViewTextBoxColumn.Width = 200;
            // 
            // bdsContasOrigensCliente
            // 
            this.bdsContasOrigensCliente.DataMember = "ContasOrigensCliente";
            this.bdsContasOrigensCliente.DataSource = this.bdsPlanoDeContasOrigem;
            this.bdsContasOrigensCliente.SupportsSorting_User = true;
            // 
            // bdsPlanoDeContasOrigem
            // 
            this.bdsPlanoDeContasOrigem.DataSource = typeof(DaldeVio.PlanoDeContasOrigem.ClsPlanoDeContasOrigem);
            this.bdsPlanoDeContasOrigem.SupportsSorting_User = true;
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(5, 13);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(74, 13);
            this.labelDefault1.TabIndex = 10;
            this.labelDefault1.Text = "Conta padrão:";
            // 
            // uscBuscaContaCliente
            // 
            this.uscBuscaContaCliente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscBuscaContaCliente.AutoState_User = true;
            this.uscBuscaContaCliente.BackColor = System.Drawing.Color.Transparent;
            this.uscBuscaContaCliente.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsPlanoDeContasOrigem, "PcItemClienteDisplay", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscBuscaContaCliente.EnabledAnteriorBusca = false;
            this.uscBuscaContaCliente.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaContaCliente.FrmModeloBusca = this.frmPcItemBuscaCliente;
            this.uscBuscaContaCliente.Location = new System.Drawing.Point(83, 10);
            this.uscBuscaContaCliente.MostrarBotao = true;
            this.uscBuscaContaCliente.Name = "uscBuscaContaCliente";
            this.uscBuscaContaCliente.ReadOnly_User = false;
            this.uscBuscaContaCliente.Size = new System.Drawing.Size(443, 22);
            this.uscBuscaContaCliente.TabIndex = 0;
            this.uscBuscaContaCliente.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.uscBuscaContaCliente.Limpar_User += new System.EventHandler(this.uscBuscaContaCliente_Limpar_User);
            // 
            // frmPcItemBuscaCliente
            // 
            this.frmPcItemBuscaCliente.AbreFiltrado_User = true;
            this.frmPcItemBuscaCliente.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmPcItemBuscaCliente.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmPcItemBuscaCliente.ClientSize = new System.Drawing.Size(448, 296);
            this.frmPcItemBuscaCliente.FrmModeloBusca = null;
            this.frmPcItemBuscaCliente.FrmOwner = null;
            this.frmPcItemBuscaCliente.HelpKeyword_User = null;
            this.frmPcItemBuscaCliente.KeyPreview = true;
            this.frmPcItemBuscaCliente.Location = new System.Drawing.Point(451, 196);
            this.frmPcItemBuscaCliente.Name = "frmPcItemBuscaCliente";
            this.frmPcItemBuscaCliente.Orientacao.Add(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem.pcOrientacao.DrePositivo);
            this.frmPcItemBuscaCliente.Orientacao.Add(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem.pcOrientacao.DreNegativo);
            this.frmPcItemBuscaCliente.Orientacao.Add(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem.pcOrientacao.naoFlutuantePositivo);
            this.frmPcItemBuscaCliente.Orientacao.Add(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem.pcOrientacao.naoFlutuanteNegativo);
            this.frmPcItemBuscaCliente.ShowIcon = false;
            this.frmPcItemBuscaCliente.ShowInTaskbar = false;
            this.frmPcItemBuscaCliente.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmPcItemBuscaCliente.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmPcItemBuscaCliente.Text = "Buscar Conta";
            this.frmPcItemBuscaCliente.Visible = false;
            this.frmPcItemBuscaCliente.btnInAltClick_user += new System.EventHandler(this.frmPcItemBuscaCliente_btnInAltClick_user);
            // 
            // tabPage2
            // 
            this.tabPage2.AutoState_User = true;
            this.tabPage2.BackColor = System.Drawing.Color.Transparent;
            this.tabPage2.Controls.Add(this.uscInAltDelContasOrigensCredores);
            this.tabPage2.Controls.Add(this.dtgContasOrigensCredores);
            this.tabPage2.Controls.Add(this.labelDefault2);
            this.tabPage2.Controls.Add(this.uscBuscaContaCredores);
            this.tabPage2.EnabledAnteriorBusca = false;
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(531, 282);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Credor";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // uscInAltDelContasOrigensCredores
            // 
            this.uscInAltDelContasOrigensCredores.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uscInAltDelContasOrigensCredores.AutoState_User = true;
            this.uscInAltDelContasOrigensCredores.BackColor = System.Drawing.Color.Transparent;
            this.uscInAltDelContasOrigensCredores.EnabledAnteriorBusca = false;
            this.uscInAltDelContasOrigensCredores.Location = new System.Drawing.Point(441, 256);
            this.uscInAltDelContasOrigensCredores.Name = "uscInAltDelContasOrigensCredores";
            this.uscInAltDelContasOrigensCredores.Owner_User = this.dtgContasOrigensCredores;
            this.uscInAltDelContasOrigensCredores.Size = new System.Drawing.Size(86, 24);
            this.uscInAltDelContasOrigensCredores.TabIndex = 7;
            this.uscInAltDelContasOrigensCredores.TabStop = false;
            // 
            // dtgContasOrigensCredores
            // 
            this.dtgContasOrigensCredores.AllowUserToAddRows = false;
            this.dtgContasOrigensCredores.AllowUserToAlterStructOnReadOnly_User = true;
            this.dtgContasOrigensCredores.AllowUserToResizeRows = false;
            this.dtgContasOrigensCredores.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgContasOrigensCredores.AutoGenerateColumns = false;
            this.dtgContasOrigensCredores.AutoState_User = true;
            this.dtgContasOrigensCredores.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgContasOrigensCredores.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgContasOrigensCredores.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgContasOrigensCredores.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgContasOrigensCredores.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnDefault1,
            this.dataGridViewTextBoxColumnDefault2});
            this.dtgContasOrigensCredores.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgContasOrigensCredores.DataSource = this.bdsContasOrigensCredores;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgContasOrigensCredores.DefaultCellStyle = dataGridViewCellStyle4;
            this.dtgContasOrigensCredores.EnabledAnteriorBusca = false;
            this.dtgContasOrigensCredores.Location = new System.Drawing.Point(6, 38);
            this.dtgContasOrigensCredores.Name = "dtgContasOrigensCredores";
            this.dtgContasOrigensCredores.ReadOnly = true;
            this.dtgContasOrigensCredores.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgContasOrigensCredores.RowHeadersVisible = false;
            this.dtgContasOrigensCredores.RowHeadersWidth = 25;
            this.dtgContasOrigensCredores.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgContasOrigensCredores.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgContasOrigensCredores.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgContasOrigensCredores.Size = new System.Drawing.Size(519, 216);
            this.dtgContasOrigensCredores.StandardTab = true;
            this.dtgContasOrigensCredores.TabIndex = 6;
            this.dtgContasOrigensCredores.AddNewItem_User += new System.EventHandler(this.dtgContasOrigensCredores_AddNewItem_User);
            this.dtgContasOrigensCredores.UpdateItem_User += new System.EventHandler(this.dtgContasOrigensCredores_UpdateItem_User);
            this.dtgContasOrigensCredores.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgContasOrigensCredores_RowRemoving_User);
            // 
            // dataGridViewTextBoxColumnDefault1
            // 
            this.dataGridViewTextBoxColumnDefault1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumnDefault1.DataPropertyName = "DescricaoOrigem";
            this.dataGridViewTextBoxColumnDefault1.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault1.HeaderText = "Credor";
            this.dataGridViewTextBoxColumnDefault1.Name = "dataGridViewTextBoxColumnDefault1";
            this.dataGridViewTextBoxColumnDefault1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumnDefault2
            // 
            this.dataGridViewTextBoxColumnDefault2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumnDefault2.DataPropertyName = "PcItemDisplay";
            this.dataGridViewTextBoxColumnDefault2.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault2.HeaderText = "Conta";
            this.dataGridViewTextBoxColumnDefault2.MinimumWidth = 200;
            this.dataGridViewTextBoxColumnDefault2.Name = "dataGridViewTextBoxColumnDefault2";
            this.dataGridViewTextBoxColumnDefault2.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault2.Width = 200;
            // 
            // bdsContasOrigensCredores
            // 
            this.bdsContasOrigensCredores.DataMember = "ContasOrigensCredores";
            this.bdsContasOrigensCredores.DataSource = this.bdsPlanoDeContasOrigem;
            this.bdsContasOrigensCredores.SupportsSorting_User = true;
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(5, 13);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(74, 13);
            this.labelDefault2.TabIndex = 4;
            this.labelDefault2.Text = "Conta padrão:";
            // 
            // uscBuscaContaCredores
            // 
            this.uscBuscaContaCredores.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscBuscaContaCredores.AutoState_User = true;
            this.uscBuscaContaCredores.BackColor = System.Drawing.Color.Transparent;
            this.uscBuscaContaCredores.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsPlanoDeContasOrigem, "PcItemCredoresDisplay", true));
            this.uscBuscaContaCredores.EnabledAnteriorBusca = false;
            this.uscBuscaContaCredores.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaContaCredores.FrmModeloBusca = this.frmPcItemBuscaCredores;
            this.uscBuscaContaCredores.Location = new System.Drawing.Point(83, 10);
            this.uscBuscaContaCredores.MostrarBotao = true;
            this.uscBuscaContaCredores.Name = "uscBuscaContaCredores";
            this.uscBuscaContaCredores.ReadOnly_User = false;
            this.uscBuscaContaCredores.Size = new System.Drawing.Size(443, 22);
            this.uscBuscaContaCredores.TabIndex = 5;
            this.uscBuscaContaCredores.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.uscBuscaContaCredores.Limpar_User += new System.EventHandler(this.uscBuscaContaCredores_Limpar_User);
            // 
            // frmPcItemBuscaCredores
            // 
            this.frmPcItemBuscaCredores.AbreFiltrado_User = true;
            this.frmPcItemBuscaCredores.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmPcItemBuscaCredores.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmPcItemBuscaCredores.ClientSize = new System.Drawing.Size(448, 296);
            this.frmPcItemBuscaCredores.FrmModeloBusca = null;
            this.frmPcItemBuscaCredores.FrmOwner = null;
            this.frmPcItemBuscaCredores.HelpKeyword_User = null;
            this.frmPcItemBuscaCredores.KeyPreview = true;
            this.frmPcItemBuscaCredores.Location = new System.Drawing.Point(0, 0);
            this.frmPcItemBuscaCredores.Name = "frmPcItemBuscaCredores";
            this.frmPcItemBuscaCredores.Orientacao.Add(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem.pcOrientacao.DrePositivo);
            this.frmPcItemBuscaCredores.Orientacao.Add(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem.pcOrientacao.DreNegativo);
            this.frmPcItemBuscaCredores.Orientacao.Add(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem.pcOrientacao.naoFlutuantePositivo);
            this.frmPcItemBuscaCredores.Orientacao.Add(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem.pcOrientacao.naoFlutuanteNegativo);
            this.frmPcItemBuscaCredores.ShowIcon = false;
            this.frmPcItemBuscaCredores.ShowInTaskbar = false;
            this.frmPcItemBuscaCredores.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmPcItemBuscaCredores.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmPcItemBuscaCredores.Text = "Buscar Conta";
            this.frmPcItemBuscaCredores.Visible = false;
            this.frmPcItemBuscaCredores.btnInAltClick_user += new System.EventHandler(this.frmPcItemBuscaCredores_btnInAltClick_user);
            // 
            // tabPage3
            // 
            this.tabPage3.AutoState_User = true;
            this.tabPage3.BackColor = System.Drawing.Color.Transparent;
            this.tabPage3.Controls.Add(this.uscInAltDelContasOrigensFornecedor);
            this.tabPage3.Controls.Add(this.dtgContasOrigensFornecedor);
            this.tabPage3.Controls.Add(this.labelDefault3);
            this.tabPage3.Controls.Add(this.uscBuscaContaFornecedor);
            this.tabPage3.EnabledAnteriorBusca = false;
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(531, 282);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Fornecedor";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // uscInAltDelContasOrigensFornecedor
            // 
            this.uscInAltDelContasOrigensFornecedor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uscInAltDelContasOrigensFornecedor.AutoState_User = true;
            this.uscInAltDelContasOrigensFornecedor.BackColor = System.Drawing.Color.Transparent;
            this.uscInAltDelContasOrigensFornecedor.EnabledAnteriorBusca = false;
            this.uscInAltDelContasOrigensFornecedor.Location = new System.Drawing.Point(441, 256);
            this.uscInAltDelContasOrigensFornecedor.Name = "uscInAltDelContasOrigensFornecedor";
            this.uscInAltDelContasOrigensFornecedor.Owner_User = this.dtgContasOrigensFornecedor;
            this.uscInAltDelContasOrigensFornecedor.Size = new System.Drawing.Size(86, 24);
            this.uscInAltDelContasOrigensFornecedor.TabIndex = 7;
            this.uscInAltDelContasOrigensFornecedor.TabStop = false;
            // 
            // dtgContasOrigensFornecedor
            // 
            this.dtgContasOrigensFornecedor.AllowUserToAddRows = false;
            this.dtgContasOrigensFornecedor.AllowUserToAlterStructOnReadOnly_User = true;
            this.dtgContasOrigensFornecedor.AllowUserToResizeRows = false;
            this.dtgContasOrigensFornecedor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgContasOrigensFornecedor.AutoGenerateColumns = false;
            this.dtgContasOrigensFornecedor.AutoState_User = true;
            this.dtgContasOrigensFornecedor.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgContasOrigensFornecedor.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgContasOrigensFornecedor.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dtgContasOrigensFornecedor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgContasOrigensFornecedor.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnDefault3,
            this.dataGridViewTextBoxColumnDefault4});
            this.dtgContasOrigensFornecedor.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgContasOrigensFornecedor.DataSource = this.bdsContasOrigensFornecedor;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgContasOrigensFornecedor.DefaultCellStyle = dataGridViewCellStyle6;
            this.dtgContasOrigensFornecedor.EnabledAnteriorBusca = false;
            this.dtgContasOrigensFornecedor.Location = new System.Drawing.Point(6, 38);
            this.dtgContasOrigensFornecedor.Name = "dtgContasOrigensFornecedor";
            this.dtgContasOrigensFornecedor.ReadOnly = true;
            this.dtgContasOrigensFornecedor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgContasOrigensFornecedor.RowHeadersVisible = false;
            this.dtgContasOrigensFornecedor.RowHeadersWidth = 25;
            this.dtgContasOrigensFornecedor.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgContasOrigensFornecedor.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgContasOrigensFornecedor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgContasOrigensFornecedor.Size = new System.Drawing.Size(519, 216);
            this.dtgContasOrigensFornecedor.StandardTab = true;
            this.dtgContasOrigensFornecedor.TabIndex = 6;
            this.dtgContasOrigensFornecedor.AddNewItem_User += new System.EventHandler(this.dtgContasOrigensFornecedor_AddNewItem_User);
            this.dtgContasOrigensFornecedor.UpdateItem_User += new System.EventHandler(this.dtgContasOrigensFornecedor_UpdateItem_User);
            this.dtgContasOrigensFornecedor.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgContasOrigensFornecedor_RowRemoving_User);
            // 
            // dataGridViewTextBoxColumnDefault3
            // 
            this.dataGridViewTextBoxColumnDefault3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumnDefault3.DataPropertyName = "DescricaoOrigem";
            this.dataGridViewTextBoxColumnDefault3.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault3.HeaderText = "Fornecedor";
            this.dataGridViewTextBoxColumnDefault3.Name = "dataGridViewTextBoxColumnDefault3";
            this.dataGridViewTextBoxColumnDefault3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumnDefault4
            // 
            this.dataGridViewTextBoxColumnDefault4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumnDefault4.DataPropertyName = "PcItemDisplay";
            this.dataGridViewTextBoxColumnDefault4.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault4.HeaderText = "Conta";
            this.dataGridViewTextBoxColumnDefault4.MinimumWidth = 200;
            this.dataGridViewTextBoxColumnDefault4.Name = "dataGridViewTextBoxColumnDefault4";
            this.dataGridViewTextBoxColumnDefault4.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault4.Width = 200;
            // 
            // bdsContasOrigensFornecedor
            // 
            this.bdsContasOrigensFornecedor.DataMember = "ContasOrigensFornecedor";
            this.bdsContasOrigensFornecedor.DataSource = this.bdsPlanoDeContasOrigem;
            this.bdsContasOrigensFornecedor.SupportsSorting_User = true;
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(5, 13);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(74, 13);
            this.labelDefault3.TabIndex = 4;
            this.labelDefault3.Text = "Conta padrão:";
            // 
            // uscBuscaContaFornecedor
            // 
            this.uscBuscaContaFornecedor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscBuscaContaFornecedor.AutoState_User = true;
            this.uscBuscaContaFornecedor.BackColor = System.Drawing.Color.Transparent;
            this.uscBuscaContaFornecedor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsPlanoDeContasOrigem, "PcItemFornecedorDisplay", true));
            this.uscBuscaContaFornecedor.EnabledAnteriorBusca = false;
            this.uscBuscaContaFornecedor.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaContaFornecedor.FrmModeloBusca = this.frmPcItemBuscaFornecedor;
            this.uscBuscaContaFornecedor.Location = new System.Drawing.Point(83, 10);
            this.uscBuscaContaFornecedor.MostrarBotao = true;
            this.uscBuscaContaFornecedor.Name = "uscBuscaContaFornecedor";
            this.uscBuscaContaFornecedor.ReadOnly_User = false;
            this.uscBuscaContaFornecedor.Size = new System.Drawing.Size(443, 22);
            this.uscBuscaContaFornecedor.TabIndex = 5;
            this.uscBuscaContaFornecedor.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.uscBuscaContaFornecedor.Limpar_User += new System.EventHandler(this.uscBuscaContaFornecedor_Limpar_User);
            // 
            // frmPcItemBuscaFornecedor
            // 
            this.frmPcItemBuscaFornecedor.AbreFiltrado_User = true;
            this.frmPcItemBuscaFornecedor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmPcItemBuscaFornecedor.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmPcItemBuscaFornecedor.ClientSize = new System.Drawing.Size(448, 296);
            this.frmPcItemBuscaFornecedor.FrmModeloBusca = null;
            this.frmPcItemBuscaFornecedor.FrmOwner = null;
            this.frmPcItemBuscaFornecedor.HelpKeyword_User = null;
            this.frmPcItemBuscaFornecedor.KeyPreview = true;
            this.frmPcItemBuscaFornecedor.Location = new System.Drawing.Point(0, 0);
            this.frmPcItemBuscaFornecedor.Name = "frmPcItemBuscaFornecedor";
            this.frmPcItemBuscaFornecedor.Orientacao.Add(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem.pcOrientacao.DrePositivo);
            this.frmPcItemBuscaFornecedor.Orientacao.Add(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem.pcOrientacao.DreNegativo);
            this.frmPcItemBuscaFornecedor.Orientacao.Add(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem.pcOrientacao.naoFlutuantePositivo);
            this.frmPcItemBuscaFornecedor.Orientacao.Add(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem.pcOrientacao.naoFlutuanteNegativo);
            this.frmPcItemBuscaFornecedor.ShowIcon = false;
            this.frmPcItemBuscaFornecedor.ShowInTaskbar = false;
            this.frmPcItemBuscaFornecedor.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmPcItemBuscaFornecedor.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmPcItemBuscaFornecedor.Text = "Buscar Conta";
            this.frmPcItemBuscaFornecedor.Visible = false;
            this.frmPcItemBuscaFornecedor.btnInAltClick_user += new System.EventHandler(this.frmPcItemBuscaFornecedor_btnInAltClick_user);
            // 
            // tabPage4
            // 
            this.tabPage4.AutoState_User = true;
            this.tabPage4.BackColor = System.Drawing.Color.Transparent;
            this.tabPage4.Controls.Add(this.uscInAltDelContasOrigensFuncionario);
            this.tabPage4.Controls.Add(this.dtgContasOrigensFuncionario);
            this.tabPage4.Controls.Add(this.labelDefault4);
            this.tabPage4.Controls.Add(this.uscBuscaContaFuncionario);
            this.tabPage4.EnabledAnteriorBusca = false;
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(531, 282);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Funcionário";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // uscInAltDelContasOrigensFuncionario
            // 
            this.uscInAltDelContasOrigensFuncionario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uscInAltDelContasOrigensFuncionario.AutoState_User = true;
            this.uscInAltDelContasOrigensFuncionario.BackColor = System.Drawing.Color.Transparent;
            this.uscInAltDelContasOrigensFuncionario.EnabledAnteriorBusca = false;
            this.uscInAltDelContasOrigensFuncionario.Location = new System.Drawing.Point(441, 256);
            this.uscInAltDelContasOrigensFuncionario.Name = "uscInAltDelContasOrigensFuncionario";
            this.uscInAltDelContasOrigensFuncionario.Owner_User = this.dtgContasOrigensFuncionario;
            this.uscInAltDelContasOrigensFuncionario.Size = new System.Drawing.Size(86, 24);
            this.uscInAltDelContasOrigensFuncionario.TabIndex = 7;
            this.uscInAltDelContasOrigensFuncionario.TabStop = false;
            // 
            // dtgContasOrigensFuncionario
            // 
            this.dtgContasOrigensFuncionario.AllowUserToAddRows = false;
            this.dtgContasOrigensFuncionario.AllowUserToAlterStructOnReadOnly_User = true;
            this.dtgContasOrigensFuncionario.AllowUserToResizeRows = false;
            this.dtgContasOrigensFuncionario.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgContasOrigensFuncionario.AutoGenerateColumns = false;
            this.dtgContasOrigensFuncionario.AutoState_User = true;
            this.dtgContasOrigensFuncionario.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgContasOrigensFuncionario.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgContasOrigensFuncionario.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dtgContasOrigensFuncionario.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgContasOrigensFuncionario.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnDefault5,
            this.dataGridViewTextBoxColumnDefault6});
            this.dtgContasOrigensFuncionario.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgContasOrigensFuncionario.DataSource = this.bdsContasOrigensFuncionario;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgContasOrigensFuncionario.DefaultCellStyle = dataGridViewCellStyle8;
            this.dtgContasOrigensFuncionario.EnabledAnteriorBusca = false;
            this.dtgContasOrigensFuncionario.Location = new System.Drawing.Point(6, 38);
            this.dtgContasOrigensFuncionario.Name = "dtgContasOrigensFuncionario";
            this.dtgContasOrigensFuncionario.ReadOnly = true;
            this.dtgContasOrigensFuncionario.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgContasOrigensFuncionario.RowHeadersVisible = false;
            this.dtgContasOrigensFuncionario.RowHeadersWidth = 25;
            this.dtgContasOrigensFuncionario.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgContasOrigensFuncionario.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgContasOrigensFuncionario.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgContasOrigensFuncionario.Size = new System.Drawing.Size(519, 216);
            this.dtgContasOrigensFuncionario.StandardTab = true;
            this.dtgContasOrigensFuncionario.TabIndex = 6;
            this.dtgContasOrigensFuncionario.AddNewItem_User += new System.EventHandler(this.dtgContasOrigensFuncionario_AddNewItem_User);
            this.dtgContasOrigensFuncionario.UpdateItem_User += new System.EventHandler(this.dtgContasOrigensFuncionario_UpdateItem_User);
            this.dtgContasOrigensFuncionario.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgContasOrigensFuncionario_RowRemoving_User);
            // 
            // dataGridViewTextBoxColumnDefault5
            // 
            this.dataGridViewTextBoxColumnDefault5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumnDefault5.DataPropertyName = "DescricaoOrigem";
            this.dataGridViewTextBoxColumnDefault5.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault5.HeaderText = "Funcionário";
            this.dataGridViewTextBoxColumnDefault5.Name = "dataGridViewTextBoxColumnDefault5";
            this.dataGridViewTextBoxColumnDefault5.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumnDefault6
            // 
            this.dataGridViewTextBoxColumnDefault6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumnDefault6.DataPropertyName = "PcItemDisplay";
            this.dataGridViewTextBoxColumnDefault6.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault6.HeaderText = "Conta";
            this.dataGridViewTextBoxColumnDefault6.MinimumWidth = 200;
            this.dataGridViewTextBoxColumnDefault6.Name = "dataGridViewTextBoxColumnDefault6";
            this.dataGridViewTextBoxColumnDefault6.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault6.Width = 200;
            // 
            // bdsContasOrigensFuncionario
            // 
            this.bdsContasOrigensFuncionario.DataMember = "ContasOrigensFuncionario";
            this.bdsContasOrigensFuncionario.DataSource = this.bdsPlanoDeContasOrigem;
            this.bdsContasOrigensFuncionario.SupportsSorting_User = true;
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(5, 13);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(74, 13);
            this.labelDefault4.TabIndex = 4;
            this.labelDefault4.Text = "Conta padrão:";
            // 
            // uscBuscaContaFuncionario
            // 
            this.uscBuscaContaFuncionario.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscBuscaContaFuncionario.AutoState_User = true;
            this.uscBuscaContaFuncionario.BackColor = System.Drawing.Color.Transparent;
            this.uscBuscaContaFuncionario.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsPlanoDeContasOrigem, "PcItemFuncionarioDisplay", true));
            this.uscBuscaContaFuncionario.EnabledAnteriorBusca = false;
            this.uscBuscaContaFuncionario.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaContaFuncionario.FrmModeloBusca = this.frmPcItemBuscaFuncionario;
            this.uscBuscaContaFuncionario.Location = new System.Drawing.Point(83, 10);
            this.uscBuscaContaFuncionario.MostrarBotao = true;
            this.uscBuscaContaFuncionario.Name = "uscBuscaContaFuncionario";
            this.uscBuscaContaFuncionario.ReadOnly_User = false;
            this.uscBuscaContaFuncionario.Size = new System.Drawing.Size(443, 22);
            this.uscBuscaContaFuncionario.TabIndex = 5;
            this.uscBuscaContaFuncionario.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.uscBuscaContaFuncionario.Limpar_User += new System.EventHandler(this.uscBuscaContaFuncionario_Limpar_User);
            // 
            // frmPcItemBuscaFuncionario
            // 
            this.frmPcItemBuscaFuncionario.AbreFiltrado_User = true;
            this.frmPcItemBuscaFuncionario.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmPcItemBuscaFuncionario.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmPcItemBuscaFuncionario.ClientSize = new System.Drawing.Size(448, 296);
            this.frmPcItemBuscaFuncionario.FrmModeloBusca = null;
            this.frmPcItemBuscaFuncionario.FrmOwner = null;
            this.frmPcItemBuscaFuncionario.HelpKeyword_User = null;
            this.frmPcItemBuscaFuncionario.KeyPreview = true;
            this.frmPcItemBuscaFuncionario.Location = new System.Drawing.Point(0, 0);
            this.frmPcItemBuscaFuncionario.Name = "frmPcItemBuscaFuncionario";
            this.frmPcItemBuscaFuncionario.Orientacao.Add(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem.pcOrientacao.DrePositivo);
            this.frmPcItemBuscaFuncionario.Orientacao.Add(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem.pcOrientacao.DreNegativo);
            this.frmPcItemBuscaFuncionario.Orientacao.Add(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem.pcOrientacao.naoFlutuantePositivo);
            this.frmPcItemBuscaFuncionario.Orientacao.Add(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem.pcOrientacao.naoFlutuanteNegativo);
            this.frmPcItemBuscaFuncionario.ShowIcon = false;
            this.frmPcItemBuscaFuncionario.ShowInTaskbar = false;
            this.frmPcItemBuscaFuncionario.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmPcItemBuscaFuncionario.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmPcItemBuscaFuncionario.Text = "Buscar Conta";
            this.frmPcItemBuscaFuncionario.Visible = false;
            this.frmPcItemBuscaFuncionario.btnInAltClick_user += new System.EventHandler(this.frmPcItemBuscaFuncionario_btnInAltClick_user);
            // 
            // FrmPlanoDeContasOrigem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 344);
            this.Controls.Add(this.tbcGeral);
            this.FormPrincipal = true;
            this.MinimumSize = new System.Drawing.Size(560, 383);
            this.Name = "FrmPlanoDeContasOrigem";
            this.Text = "Contas Automáticas por Origem";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.tbcGeral, 0);
            this.tbcGeral.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgContasOrigensClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsContasOrigensCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsPlanoDeContasOrigem)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgContasOrigensCredores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsContasOrigensCredores)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgContasOrigensFornecedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsContasOrigensFornecedor)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgContasOrigensFuncionario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsContasOrigensFuncionario)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
