/*
 * Fills the grid with bank accounts filtered by the chosen bank and the typed account number,
 * through ClsContaBancaria.Get with the form's ClsTables. The constructor loads the bank list into
 * the combo after InitializeComponent creates it, and the filter handler replaces the grid's data
 * before handing over to the base search form.
 */
using System;
using System.Windows.Forms;
using QualaRio.Banco;
using QualaRio.Padroes.BDPostgreSQL;

namespace QualaRio.ContaBancaria
{
    /// <summary>
    /// Search for bank accounts by bank and account number; the chosen ClsContaBancaria goes to
    /// the caller as the sender of btnInAltClick_user.
    /// </summary>
    public partial class FrmContaBancariaBusca : FenvoVex.FrmModeloBusca
    {
        private ClsTables tabelas;

        #region Construtores

        /// <summary>
        /// Builds its own ClsTables; the other constructor takes one from the caller.
        /// </summary>
        public FrmContaBancariaBusca() : this(new ClsTables()) { }

        public FrmContaBancariaBusca(ClsTables pTabelas)
        {
            tabelas = pTabelas;
            InitializeComponent();
            cmbBanco.DisplayMember = "DisplayNome";
            cmbBanco.DataSource = ClsBanco.Get();
            // Index -1 leaves no bank chosen, so SelectedItem is null until the user picks one.
            cmbBanco.SelectedIndex = -1;
        }

        #endregion

        #region Métodos

        public override void btnFiltrar_Click(object sender, EventArgs e)
        {
            try
            {
                bdsContaBancaria.DataSource = ClsContaBancaria.Get((ClsBanco)cmbBanco.SelectedItem, txtContaCorrente.Text, null, tabelas);
            }
            catch (Exception x)
            {
                // When Get throws, the data source is never replaced, so the grid keeps its
                // previous rows, and the base handler is skipped.
                Cursor = Cursors.Default;
                MessageBox.Show(x.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            base.btnFiltrar_Click(sender, e);
        }

        #endregion
    }
}
