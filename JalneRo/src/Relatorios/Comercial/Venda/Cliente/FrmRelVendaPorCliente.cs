/*
 * Builds the sales-by-client report. Filtrar passes the filter controls to
 * ClsRelVendaPorCliente.Get and binds the result to the report data sources dsCliente and
 * dsClienteItem. The client and seller pickers keep their choice in bdsCliente and bdsVendedor,
 * and Filtrar reads each one's Current item. Search forms raise btnInAltClick_user with the chosen
 * record as sender, and the handlers load that record into the matching binding source.
 */
using System;
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Cliente;
using JalneRo.Comercial.Caixa;
using JalneRo.Padroes;
using FenvoVex;
using FenvoVex.Componentes;
using FrmModeloRelatorioComFiltro = JalneRo.Padroes.FrmModeloRelatorioComFiltro;

namespace JalneRo.Relatorios.Comercial.Venda.Cliente
{
    public partial class FrmRelVendaPorCliente : FrmModeloRelatorioComFiltro
    {
        public FrmRelVendaPorCliente() : base(EnumModulo.rel_vendas)
        {
            InitializeComponent();

            // The designer only gives this source the type ClsModeloCabecalho, so the titled
            // instance is set after InitializeComponent.
            this.bdsModeloCabecalho.DataSource = new ClsModeloCabecalho("Relatório de Vendas");
        }

        protected override void Filtrar()
        {
            try
            {
                // With nothing picked, bdsCliente and bdsVendedor have no Current item, so null is
                // passed for that filter.
                ClsRelVendaPorCliente clsVendaPorCliente = ClsRelVendaPorCliente.Get(this.uscPeriodo.DataInicial_User, this.uscPeriodo.DataFinal_User, this.bdsCliente.Current == null ? null : (ClsClienteFull)this.bdsCliente.Current, this.bdsVendedor.Current == null ? null : (ClsUsuario)this.bdsVendedor.Current,
                                                                                            this.cmbOpcaoFinalizacao.OpcaoFinalizacao_User, this.userControlButtonProdutosSelecionados.ProdutosSelecionados, this.chkSomenteUltimaVenda.Checked);

                // An empty result returns before the binding sources change and before
                // base.Filtrar, so the report keeps its previous data.
                if (clsVendaPorCliente.Vendas == null || clsVendaPorCliente.Vendas.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show("Nenhum resultado encontrado.", "Atenção", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    return;
                }

                // The summary object feeds dsCliente and its Vendas list feeds dsClienteItem, and
                // both are set before RefreshReport.
                this.bdsVendaPorCliente.DataSource = clsVendaPorCliente;
                this.bdsVendaPorClienteItem.DataSource = clsVendaPorCliente.Vendas;

                this.RefreshReport();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Atenção", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }

            // Runs after success and after a caught exception, but not after the empty-result
            // return.
            base.Filtrar();
        }

        private void frmClienteBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            if (sender != null)
            {
                // The search form hands over a ClsCliente, which is reloaded as ClsClienteFull to
                // match the source type; ResetBindings pushes the new Nome into uscCliente.
                this.bdsCliente.DataSource = ClsClienteFull.GetByCliente((ClsCliente)sender);
                this.bdsCliente.ResetBindings(false);
            }
        }

        private void uscCliente_Limpar_User(object sender, EventArgs e)
        {
            if (this.bdsCliente.Current != null)
            {
                // Afterwards Current is null, so the next Filtrar passes null for the client.
                this.bdsCliente.Clear();
            }
        }

        private void uscCliente_Visualizar_User(object sender, EventArgs e)
        {
            if (this.bdsCliente.Current != null)
            {
                FrmCliente frmCli = new FrmCliente((ClsClienteFull)this.bdsCliente.Current, true);
                frmCli.btnConfirmarClick_User += new EventHandler(this.frmCli_btnConfirmarClick_User);
                frmCli.ShowDialog();
            }
        }

        private void frmCli_btnConfirmarClick_User(object sender, EventArgs e)
        {

        }

        private void frmUsuarioBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            if (sender != null)
            {
                // Unlike the client, the chosen user is bound as it comes, with no reload.
                this.bdsVendedor.DataSource = (ClsUsuario)sender;
                this.bdsVendedor.ResetBindings(false);
            }
        }

        private void uscVendedorBusca_Limpar_User(object sender, EventArgs e)
        {
            if (this.bdsVendedor.Current != null)
            {
                this.bdsVendedor.Clear();
            }
        }
    }
}
