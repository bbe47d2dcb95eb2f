/*
 * Lets the user pick a client, shows that client's sales with open installments in the grid, and
 * prints a carnê from the installments of the ticked sales. A client arrives either through the
 * constructor or through the search form's confirm event, and both paths go through
 * CarregarCliente, which replaces the shared _gerenciaCarne that the print button reads. Printing
 * needs a loaded client and at least one ticked sale. User actions run inside Executar, so
 * failures appear as messages and the cursor is reset.
 */
using JalneRo.Cadastros.Cliente;
using JalneRo.Padroes;
using JalneRo.Relatorios.Carne;
using FenvoVex.Mensagem;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace JalneRo.Financeiro.GerenciaCarne
{
    /// <summary>
    /// Carnês de um cliente: as vendas com parcelas em aberto (ClsGerenciaCarne) e a impressão do
    /// carnê das vendas marcadas.
    /// </summary>
    public partial class FrmGerenciaCarne : FrmDefault
    {
        /// <summary>
        /// Null until a client is loaded; btnImprimir_Click checks it before reading Caixas.
        /// </summary>
        private ClsGerenciaCarne _gerenciaCarne;

        /// <summary>
        /// Avisa quem abriu a tela de cada carnê impresso (o carnê vai como sender).
        /// </summary>
        public event EventHandler btnConfirmarClick_User;

        public FrmGerenciaCarne() : base(Administrativo.Usuario.EnumModulo.financeiro_gerenciamento_carnes)
        {
            InitializeComponent();
        }

        public FrmGerenciaCarne(ClsCliente pCliente) : this()
        {
            CarregarCliente(pCliente);
        }

        private void CarregarCliente(ClsCliente pCliente)
        {
            // Each load replaces the previous client's data, and the grid is rebound to the new
            // Caixas list.
            _gerenciaCarne = ClsGerenciaCarne.Get(pCliente, true);
            lblCliente.Text = _gerenciaCarne.ClienteCodigoNome;
            dgvVendas.DataSource = _gerenciaCarne.Caixas;
        }

        private void btnCliente_Click(object sender, EventArgs e)
        {
            var frm = new FrmClienteBusca();
            // The search form passes the chosen client as sender; the load runs through Executar,
            // so a failure shows a message instead of escaping the dialog.
            frm.btnConfirmarClick_User += (s, _) => Executar(() => CarregarCliente((ClsCliente)s));
            frm.ShowDialog(this);
        }

        private void btnImprimir_Click(object sender, EventArgs e) => Executar(() =>
        {
            if (_gerenciaCarne == null) throw new Exception("Selecione o cliente.");
            // Commits a pending checkbox edit, so a Selecionado flag the user just clicked is
            // counted by the filter below.
            dgvVendas.EndEdit();
            // Flattens the installments of every ticked sale into one list, in grid order; for
            // example, two ticked sales with 3 and 2 installments give 5 carnê items.
            List<ClsGerenciaCarneParcela> parcelas = _gerenciaCarne.Caixas.Where(it => it.Selecionado).SelectMany(it => it.Parcelas).ToList();
            if (parcelas.Count == 0) throw new Exception("Marque as vendas do carnê.");

            var carne = new ClsCarne(new List<ClsCarneItem>(), ClsClienteFull.GetByCliente(_gerenciaCarne.Cliente));
            foreach (ClsGerenciaCarneParcela parcela in parcelas)
                carne.Parcelas.Add(new ClsCarneItem(parcela.GetId(), carne, parcela.DtVencimento, parcela.Valor, false, true, null));
            new FrmCarne(carne).Show();
            btnConfirmarClick_User?.Invoke(carne, EventArgs.Empty);
        });

        /// <summary>
        /// The "Selecione o cliente." and "Marque as vendas do carnê." throws in btnImprimir_Click
        /// end up here as user messages, and the finally restores the cursor even after an error.
        /// </summary>
        private void Executar(Action pAcao)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                pAcao();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
