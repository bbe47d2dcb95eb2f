/*
 * Report form that gathers a period, status, client and grouping, runs a conditional-order query,
 * and feeds the header, orders and items into the three report data sources bound in the designer
 * before refreshing the report. The client search, clear and view events all read or change the
 * single client held in bdsCliente, which Filtrar then passes to the query.
 */
using Microsoft.Reporting.WinForms;
using FenvoVex.Mensagem;
using System;
using FenvoVex.Componentes;
using System.Windows.Forms;
using JalneRo.Administrativo.Usuario;
using JalneRo.Comercial.PedidoCondicional;
using JalneRo.Cadastros.Cliente;
using JalneRo.Relatorios;

namespace JalneRo.Relatorios.Comercial.PedidoCondicional
{
    public partial class FrmRelPedidoCondicional : Padroes.FrmModeloRelatorioComFiltro
    {
        public FrmRelPedidoCondicional() : base(EnumModulo.rel_pedido_condicional)
        {
            InitializeComponent();
            // Filtrar casts each combo's SelectedValue straight back to these enum types, so the
            // combos must be loaded from the same enums.
            this.cmbAgrupamento.CarregarEnum(typeof(EnumTipoAgrupamento));
            this.cmbStatus.CarregarEnum(typeof(EnumPedidoCondicionalStatus));
        }

        protected override void Filtrar()
        {
            try
            {
                ClsModeloCabecalho _Cabecalho = new ClsModeloCabecalho("Relatório de Pedidos Condicionais");
                bdsModeloCabecalho.DataSource = _Cabecalho;
                ClsRelPedidoCondicional Resultado = new ClsRelPedidoCondicional();
                // The client argument is null when bdsCliente has no current item, so no client
                // was chosen.
                Resultado.Filtrar(uscPeriodo.Periodo_User, (EnumPedidoCondicionalStatus)cmbStatus.SelectedValue,
                    bdsCliente.Current == null ? null : (ClsClienteFull)bdsCliente.Current,
                    bdsPedidoCondicionalBusca == null ? null : (ClsPedidoCondicional)bdsPedidoCondicionalBusca.Current,
                    (EnumTipoAgrupamento)cmbAgrupamento.SelectedValue);
                // On an empty result the earlier report data stays bound, and the early return
                // skips base.Filtrar.
                if ((Resultado == null) || (Resultado.Itens.Count == 0))
                {
                    MessageBox.Show("Nenhum resultado encontrado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Cursor.Current = Cursors.Default;
                    return;
                }
                bdsPedidoCondicional.DataSource = Resultado;
                bdsPedidoCondicionalItem.DataSource = Resultado.Itens;

                RefreshReport();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Warning);
                Cursor.Current = Cursors.Default;
            }
            // Reached after success or after a caught exception, but not after an empty result.
            base.Filtrar();
        }

        private void frmClienteBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            if (sender != null)
            {
                // sender is the picked ClsCliente; it is reloaded by id as a ClsClienteFull, and
                // ResetBindings pushes its Nome into uscCliente.
                bdsCliente.DataSource = ClsClienteFull.GetById(((ClsCliente) sender).GetId());
                bdsCliente.ResetBindings(false);
            }
        }

        private void uscCliente_Limpar_User(object sender, EventArgs e)
        {
            // Emptying bdsCliente makes the next Filtrar pass a null client.
            if (bdsCliente.Current != null)
                bdsCliente.Clear();
        }

        private void uscCliente_Visualizar_User(object sender, EventArgs e)
        {
            // Shows the currently bound client in a modal dialog.
            FrmCliente frmCli = new FrmCliente((ClsClienteFull)bdsCliente.Current, true);
            frmCli.btnConfirmarClick_User += new EventHandler(frmCli_btnConfirmarClick_User);
            frmCli.ShowDialog();
        }

        private void frmCli_btnConfirmarClick_User(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
