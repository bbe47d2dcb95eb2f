/*
 * Builds a sales-by-service report from a period, a finalization option, a grouping and optional
 * client, service and technician choices. Each lookup popup puts its chosen record into a binding
 * source, and Filtrar reads those sources through Current. Filtrar then binds the report object
 * and its item list to the sources that the designer wires to the report's dsRelatorio and
 * dsRelatorioItem data sets.
 */
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Cliente;
using JalneRo.Comercial.Caixa;
using JalneRo.Comercial.OS;
using JalneRo.Padroes;
using JalneRo.Relatorios.Comercial.Venda.VendaPorServico;
using JalneRo.Cadastros.Servico;
using JalneRo.Padroes.Componentes;
using JalneRo.Relatorios.Comercial.Venda;
using FenvoVex.Mensagem;
using GarvoTro.Servico;
using GarvoTro.Servico.Entities;
using System;
using System.Windows.Forms;

namespace JalneRo.Relatorios.Comercial.Venda.VendaPorServico
{
    public partial class FrmRelVendaPorServico : FrmModeloRelatorioComFiltro
    {
        #region Construtor

        public FrmRelVendaPorServico() : base(EnumModulo.rel_vendas_servico)
        {
            InitializeComponent();

            // Filtrar casts SelectedValue to EnumTipoAgrupamento, so the combo must hold enum
            // values. If nothing is selected, the cast throws and the catch block shows the
            // message.
            cmbAgrupamento.CarregarEnum(typeof(EnumTipoAgrupamento));
        }

        #endregion

        #region Eventos
        #region Filtro

        protected override void Filtrar()
        {
            try
            {
                ClsModeloCabecalho modelo = new ClsModeloCabecalho("Relatório de Vendas por Serviço");
                // The header source is set before the search runs, so it is filled even when no
                // rows are found.
                bdsModeloCabecalho.DataSource = modelo;

                ClsRelVendaPorServico relatorio = new ClsRelVendaPorServico();

                // An empty client or service lookup is passed as null. The technician uses "as",
                // so a Current value that is not a ClsUsuario is also passed as null.
                relatorio.Filtrar(uscPeriodo.Periodo_User, cmbOpcaoFinalizacao.OpcaoFinalizacao_User, bdsCliente.Current == null ? null : (ClsClienteFull)bdsCliente.Current, bdsServico.Current == null ? null : (ClsServico)bdsServico.Current, (EnumTipoAgrupamento)cmbAgrupamento.SelectedValue, bdsTecnico.Current as ClsUsuario);

                // On zero items, the report sources keep their previous data, and the method
                // returns before RefreshReport and base.Filtrar are reached.
                if (relatorio == null || relatorio.Itens.Count == 0)
                {
                    MessageBox.Show("Nenhum resultado encontrado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Cursor.Current = Cursors.Default;
                    return;
                }

                // The report object feeds the dsRelatorio data set, while its Itens list feeds the
                // row-level dsRelatorioItem data set.
                bdsOSServico.DataSource = relatorio;
                bdsOSServicoItem.DataSource = relatorio.Itens;

                RefreshReport();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.Button1, EnumMensagemIcon.Exclamation, EnumMensagemDefaultButton.Button1);
                Cursor.Current = Cursors.Default;
            }
            // This line runs after a successful refresh or a caught exception, but not after the
            // early return for an empty result.
            base.Filtrar();
        }
        #endregion

        #region Cliente
        private void uscCliente_Limpar_User(object sender, EventArgs e)
        {
            // Emptying the source makes Current null, so the next Filtrar passes no client.
            if (bdsCliente.Current != null) bdsCliente.Clear();
        }

        private void uscCliente_Visualizar_User(object sender, EventArgs e)
        {
            if (bdsCliente.Current != null)
            {
                FrmCliente frm = new FrmCliente((ClsClienteFull)bdsCliente.Current, true);
                frm.btnConfirmarClick_User += new EventHandler(frmCli_btnConfirmarClick_User);
                frm.ShowDialog();
            }
        }

        void frmCli_btnConfirmarClick_User(object sender, EventArgs e)
        {
        }
        private void frmClienteBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            if (sender != null)
            {
                // The search row sent as sender is reloaded as a full client by its id, matching
                // the ClsClienteFull type the binding source was designed with.
                bdsCliente.DataSource = ClsClienteFull.GetById(((ClsCliente)sender).GetId());
                bdsCliente.ResetBindings(false);
            }
        }
        #endregion

        #region Serviço
        private void uscServicoBusca_Limpar_User(object sender, EventArgs e)
        {
            if (bdsServico.Current != null) bdsServico.Clear();
        }

        private void frmServicoBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            if (sender != null)
            {
                // The search form returns a ClsNFSeServico, which is mapped to ClsServico so that
                // Filtrar's cast on Current holds.
                bdsServico.DataSource = ClsServico.MapFrom(sender as ClsNFSeServico);
                bdsServico.ResetBindings(false);
            }
        }

        private void uscServicoBusca_Visualizar_User(object sender, EventArgs e)
        {
            if (bdsServico.Current != null)
            {
                // The stored ClsServico is cast back to ClsNFSeServico, the type the GarvoTro form
                // takes.
                GarvoTro.Servico.FrmServico frm = new GarvoTro.Servico.FrmServico((ClsNFSeServico)(ClsServico)bdsServico.Current);
                frm.btnConfirmarClick_User += new EventHandler(frmServico_btnConfirmarClick_User);
                frm.ShowDialog();
            }
        }

        void frmServico_btnConfirmarClick_User(object sender, EventArgs e)
        {
        }
        #endregion

        #region Técnico


        private void uscBuscaTecnico_Limpar_User(object sender, EventArgs e)
        {
            if (bdsTecnico.Current != null) bdsTecnico.Clear();
        }

        private void frmUsuarioBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // The selected object is bound as is. Filtrar only uses it if it is a ClsUsuario.
            bdsTecnico.DataSource = sender;
        }

        private void uscBuscaTecnico_Visualizar_User(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (bdsTecnico.Current != null)
                {
                    // The full user record is loaded from the selected entry before the form is
                    // shown modally, owned by this form.
                    FrmUsuario frm = new FrmUsuario(ClsUsuarioFull.Get((ClsUsuario)bdsTecnico.Current));
                    frm.btnConfirmarClick_User += (s1, e1) =>
                    {
                    };
                    frm.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                // The cursor is reset in finally, so it returns to default after both a successful
                // view and an error.
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion
        #endregion
    }
}
