/*
 * Filters boleto return items by boleto, client, occurrence and an optional period, and shows the
 * results in the grid bound to bdsRetornosBoleto. The constructor loads the occurrence list for
 * the configured account's bank and hooks the client search form. Selection events from the boleto
 * and client search forms fill bdsBoleto and bdsCliente. btnFiltrar_Click then reads the current
 * item of each source as a filter, passing null where nothing is chosen.
 */
using QualaRio.Boleto.Ocorrencia;
using QualaRio.Cliente;
using QualaRio.Configuracoes;
using QualaRio.ContaBancaria;
using QualaRio.Padroes.BDPostgreSQL;
using FenvoVex;
using System;
using System.Windows.Forms;

namespace QualaRio.Boleto.Retorno
{
    public partial class FrmRetornoBoletoHistorico : FenvoVex.FrmModeloBusca
    {
        private ClsTables tabelas;

        public FrmRetornoBoletoHistorico(ClsTables pTabelas)
        {
            InitializeComponent();

            tabelas = pTabelas;

            ClsContaBancaria conta = ClsConfiguracoes.GetCtaBancaria(tabelas);

            // Both checks run before the occurrence list is loaded, because that list depends on
            // the bank, so without an account or bank the constructor throws.
            if (conta == null)
                throw new Exception("Conta bancária padrão não configurada.\nFaça este procedimento para continuar.");
            else if (conta.Banco == null)
                throw new Exception("Banco padrão não configurado.\nFaça este procedimento para continuar.");
            
            bdsOcorrencias.DataSource = ClsOcorrencia.Get(conta.Banco);
            // With the index at -1 no occurrence is preselected, so SelectedItem stays null and
            // the filter starts empty.
            cmbOcorrencia.SelectedIndex = -1;

            uscBuscaCliente.FrmModeloBusca = ClsQualaRio.GetInstancia().FrmClienteBusca();

            uscBuscaCliente.FrmModeloBusca.btnInAltClick_user += new EventHandler(this.FrmBuscaCliente_btnInAltClick_user);

            EstadoInativo();
        }

        public override void btnFiltrar_Click(object sender, EventArgs e)
        {
            System.Collections.Generic.List<ClsRetornoItemComBoleto> resultado;

            try
            {
                // Each empty filter becomes null, and the period checkbox state is passed along
                // with both dates.
                resultado = ClsRetornoItemComBoleto.Get(
                    bdsBoleto.Current == null ? null : (ClsBoleto)bdsBoleto.Current,
                    bdsCliente.Current == null ? null : (QualaRio.Cliente.ICliente)bdsCliente.Current,
                    cmbOcorrencia.SelectedItem == null ? null : (ClsOcorrencia)cmbOcorrencia.SelectedItem,
                    uscPeriodoOcorrencia.Checked_User,
                    uscPeriodoOcorrencia.DataInicial_User,
                    uscPeriodoOcorrencia.DataFinal_User,
                    tabelas);

                bdsRetornosBoleto.DataSource = resultado;
            }
            catch (Exception ex)
            {
                // An exception returns before base.btnFiltrar_Click, so the grid keeps its
                // previous results.
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            //Chama método da classe pai.
            base.btnFiltrar_Click(sender, e);
        }

        private void frmBoletoBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // The sender is the chosen boleto. As a single-object data source, it becomes
            // bdsBoleto.Current.
            bdsBoleto.DataSource = sender;
        }

        private void uscBuscaBoleto_Limpar_User(object sender, EventArgs e)
        {
            // After Clear, Current is null, so filtering no longer restricts by boleto.
            bdsBoleto.Clear();
        }

        private void uscBuscaBoleto_Visualizar_User(object sender, EventArgs e)
        {
            ClsBoletoFull boleto;

            this.Cursor = Cursors.WaitCursor;

            if (bdsBoleto.Current != null)
            {
                // The full record is loaded from the summary in bdsBoleto and opened read-only in
                // a sibling MDI window.
                boleto = ClsBoletoFull.Get((ClsBoleto)bdsBoleto.Current, tabelas);

                FrmBoleto frmVisualizarBoleto = new FrmBoleto(boleto, tabelas, FrmModeloFull.Estados.Visualizando);
                frmVisualizarBoleto.MdiParent = this.MdiParent;
                frmVisualizarBoleto.btnConfirmarClick_User += new System.EventHandler(this.frmVisualizarBoleto_btnConfirmarClick_User);
                frmVisualizarBoleto.Show();
            }

            this.Cursor = Cursors.Default;
        }

        private void frmVisualizarBoleto_btnConfirmarClick_User(object sender, EventArgs e)
        {
        }

        private void FrmBuscaCliente_btnInAltClick_user(object sender, EventArgs e)
        {
            // The client is reloaded by the id from the search item, then becomes
            // bdsCliente.Current for filtering and viewing.
            bdsCliente.DataSource = ClsQualaRio.GetInstancia().GetCliente(((IFrmModeloBuscaItem)sender).GetId());
        }

        private void uscBuscaCliente_Limpar_User(object sender, EventArgs e)
        {
            bdsCliente.Clear();
        }

        private void uscBuscaCliente_Visualizar_User(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (bdsCliente.Current != null)
            {
                ClsQualaRio.GetInstancia().VisualizarCliente((QualaRio.Cliente.ICliente)bdsCliente.Current, MDIParentDefault_User);
            }
            this.Cursor = Cursors.Default;
        }
    }
}
