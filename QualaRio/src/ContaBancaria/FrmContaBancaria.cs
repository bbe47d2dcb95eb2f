/*
 * Edits one bank account bound through bdsContaBancaria, loaded either by the constructor, by the
 * search form raising btnInAltClick_user, or by a new instance on btnNovo. Alterar keeps a clone
 * of the account in _contaBancariaOld, and Salvar either saves a new account or passes the edited
 * one to that clone's Update, so Alterar must run before Salvar outside the Novo state. The Posto
 * and Transmissão fields are enabled only when the account's HasCodigoPosto and
 * HasCodigoTransmissao flags allow it.
 */
using System;
using System.Windows.Forms;
using QualaRio.Banco;
using QualaRio.Padroes.BDPostgreSQL;
using FrmModeloFull = FenvoVex.FrmModeloFull;

namespace QualaRio.ContaBancaria
{
    public partial class FrmContaBancaria : FrmModeloFull
    {
        /// <summary>
        /// Snapshot taken on Alterar and after each successful save; Update is called on it when
        /// saving an existing account.
        /// </summary>
        private ClsContaBancaria _contaBancariaOld;
        // Tabelas - sempre do Form
        private ClsTables tabelas = new ClsTables();
        
        #region Construtores
        public FrmContaBancaria()
        {
            if (tabelas == null)
                tabelas = new ClsTables();

            InitializeComponent();
        }

        public FrmContaBancaria(ClsTables pTabelas)
        {
            tabelas = pTabelas;
            if (tabelas == null)
                tabelas = new ClsTables();

            InitializeComponent();

            // Tabelas auxiliares
            bdsBancos.DataSource = ClsBanco.Get();
        }

        /// <summary>
        /// Chains to the tables constructor first, so the bank list is loaded before the account is
        /// bound and the form opens in the Buscar state.
        /// </summary>
        internal FrmContaBancaria(ClsContaBancaria pContaBancaria, ClsTables pTabelas)
            : this(pTabelas)
        {
            if (tabelas == null)
                tabelas = new ClsTables();

            bdsContaBancaria.DataSource = pContaBancaria;

            EstadoBuscar();
        }
        #endregion

        #region Métodos Estado
        public override void EstadoAlterar()
        {
            base.EstadoAlterar();

            // Set after the base call, so these flags decide the final Enabled state; a null
            // Current leaves txtPosto as it was, while txtTransmissao becomes disabled.
            if (bdsContaBancaria.Current != null)
                txtPosto.Enabled = ((ClsContaBancaria) bdsContaBancaria.Current).HasCodigoPosto;

            txtTransmissao.Enabled = ((ClsContaBancaria) bdsContaBancaria.Current)?.HasCodigoTransmissao ?? false;
        }

        public override void EstadoNovo()
        {
            base.EstadoNovo();

            if (bdsContaBancaria.Current != null)
                txtPosto.Enabled = ((ClsContaBancaria) bdsContaBancaria.Current).HasCodigoPosto;

            txtTransmissao.Enabled = ((ClsContaBancaria) bdsContaBancaria.Current)?.HasCodigoTransmissao ?? false;
        }
        #endregion

        #region Eventos
        public override void btnNovo_Click(object sender, EventArgs e)
        {
            // The new account is bound before the base handler runs, so the Novo state works on
            // this instance.
            bdsContaBancaria.DataSource = new ClsContaBancaria(tabelas);

            base.btnNovo_Click(sender, e);
        }

        private void frmContaBancariaBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // The search form passes the chosen account as the sender.
            bdsContaBancaria.DataSource = sender;

            EstadoBuscar();
        }

        public override void btnAlterar_Click(object sender, EventArgs e)
        {
            // Cloned before editing so the unchanged values survive for Update; this throws if
            // nothing is bound.
            _contaBancariaOld = ((ClsContaBancaria) bdsContaBancaria.Current).Clone();
            
            base.btnAlterar_Click(sender, e);
        }

        public override void btnExcluir_Click_Yes()
        {
            try
            {
                ((ClsContaBancaria) bdsContaBancaria.Current).Delete();
            }
            catch (Exception ex)
            {
                // On failure the form skips the base handler and stays in its current state.
                Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            base.btnExcluir_Click_Yes();
        }

        public override void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                if (EstadoAtual == Estados.Novo)
                {
                    ((ClsContaBancaria) bdsContaBancaria.Current).Save();
                }
                else
                {
                    _contaBancariaOld.Update((ClsContaBancaria) bdsContaBancaria.Current);
                }
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Refreshing the snapshot lets a later save update from the values just stored.
            _contaBancariaOld = ((ClsContaBancaria) bdsContaBancaria.Current).Clone();
            
            base.btnSalvar_Click(_contaBancariaOld, e);
        }

        private void cmbBanco_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bdsContaBancaria.Current == null)
                return;

            // Ignores selection changes that come from binding rather than the user, such as
            // loading or searching, so Banco is not overwritten.
            if (cmbBanco.Focused == false || EstadoAtual == Estados.Buscar || 
                EstadoAtual == Estados.Nenhum)
                return;

            ((ClsContaBancaria) bdsContaBancaria.Current).Banco = cmbBanco.SelectedItem == null
                ? null
                : (ClsBanco) cmbBanco.SelectedItem;

            // A different bank can change which of these fields apply.
            txtPosto.Enabled = ((ClsContaBancaria) bdsContaBancaria.Current).HasCodigoPosto;
            txtTransmissao.Enabled = ((ClsContaBancaria) bdsContaBancaria.Current)?.HasCodigoTransmissao ?? false;
        }
        #endregion
    }
}
