/*
 * Builds a debt report for one selected customer. The customer chosen in the search form is held
 * in bdsCliente, and Filtrar uses it to load report data into the binding sources behind the
 * embedded report, then refreshes the report. The lookup control's events clear the selection or
 * open the selected customer's full record.
 */
using System;
using System.Windows.Forms;
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Cliente;
using JalneRo.Padroes;
using FenvoVex;
using FenvoVex.Componentes;
using FrmModeloRelatorioComFiltro = JalneRo.Padroes.FrmModeloRelatorioComFiltro;

namespace JalneRo.Relatorios.Comercial.Venda.Debito
{
    public partial class FrmRelDebito : FrmModeloRelatorioComFiltro
    {
        private LabelDefault labelDefault1;
        private UserControlBusca uscClienteBusca;
        private BindingSourceDefault bdsCliente;
        private FrmClienteBusca frmClienteBusca;
        private BindingSource bdsModeloCabecalho;
        private BindingSource bdsDebitoVenda;
        private BindingSource bdsDebito;
        private BindingSource bdsDebitoDetalhado;

        public FrmRelDebito() : base(EnumModulo.rel_debitos)
        {
            InitializeComponent();
            // The header source needs the title object here, or the report's dsCabecalho data
            // source has nothing to show.
            bdsModeloCabecalho.DataSource = new ClsModeloCabecalho("Relatório de Débitos");
        }

        protected override void Filtrar()
        {
            try
            {
                // Throwing sends the no-customer case to the catch below, which shows the message
                // and restores the cursor.
                if (bdsCliente.Current == null)
                    throw new Exception("Cliente não foi selecionado.");

                ClsRelDebito relDebito = ClsRelDebito.GetRelDebito((ClsCliente) bdsCliente.Current);

                // Only an empty Vendas list counts as no result; DebitosDetalhados is not checked.
                if (relDebito.Vendas.Count > 0)
                {
                    bdsDebito.DataSource = relDebito;
                    bdsDebitoVenda.DataSource = relDebito.Vendas;
                    bdsDebitoDetalhado.DataSource = relDebito.DebitosDetalhados;

                    RefreshReport();
                }
                else
                {
                    MessageBox.Show("Nenhum resultado encontrado.", "Atenção", MessageBoxButtons.OK,
                        MessageBoxIcon.Information);

                    Cursor.Current = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Cursor.Current = Cursors.Default;
            }

            // Runs after success, an empty result or a caught error, because every exception is
            // handled above.
            base.Filtrar();
        }

        private void frmClienteBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // The search form passes the chosen customer as sender; with null, the current
            // selection stays as it was.
            if (sender != null)
            {
                bdsCliente.DataSource = (ClsCliente) sender;
                // ResetBindings(false) updates the bound Nome text because the values changed, not
                // the schema.
                bdsCliente.ResetBindings(false);
            }
        }

        private void uscClienteBusca_Limpar_User(object sender, EventArgs e)
        {
            if (bdsCliente.Current != null)
            {
                bdsCliente.Clear();
                bdsCliente.ResetBindings(false);
            }
        }

        private void uscClienteBusca_Visualizar_User(object sender, EventArgs e)
        {
            if (bdsCliente.Current != null)
            {
                // Loads the full record of the selected customer and shows it in a modal window.
                var frm = new FrmCliente(ClsClienteFull.GetByCliente((ClsCliente) bdsCliente.Current), true);

                frm.btnConfirmarClick_User += frmCli_btnConfirmarClick_User;
                frm.ShowDialog();
            }
        }

        private void frmCli_btnConfirmarClick_User(object sender, EventArgs e)
        {
        }
    }
}
