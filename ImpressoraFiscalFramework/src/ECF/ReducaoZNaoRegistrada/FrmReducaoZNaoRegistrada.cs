using ImpressoraFiscalFramework.ECF.ReducaoZ;
using Npgsql;
using FenvoVex;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ImpressoraFiscalFramework.ECF.ReducaoZNaoRegistrada
{
    /// <summary>
    /// Reduções Z que faltam nos registros de um período (dias com cupons fiscais e sem redução):
    /// cada uma é lançada à mão pela FrmECFReducaoZ.
    /// </summary>
    public partial class FrmReducaoZNaoRegistrada : Form
    {
        private readonly NpgsqlConnection _connection;
        private readonly ClsReducaoZNaoRegistrada _reducoesZNaoRegistradas;
        private readonly bool _podeAlterarDataMovimento;

        /// <summary>
        /// Abre filtrando o mês atual; o período pode ser filtrado de novo.
        /// </summary>
        public FrmReducaoZNaoRegistrada(NpgsqlConnection pConnection) : this(pConnection, new ClsReducaoZNaoRegistrada(), false)
        {
            pnlFiltro.Visible = true;
            dtpInicial.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            Filtrar();
        }

        /// <summary>
        /// Mostra as reduções já filtradas por quem chamou.
        /// </summary>
        public FrmReducaoZNaoRegistrada(NpgsqlConnection pConnection, ClsReducaoZNaoRegistrada pReducoesZNaoRegistradas, bool pPodeAlterarDataMovimento)
        {
            InitializeComponent();
            _connection = pConnection;
            _reducoesZNaoRegistradas = pReducoesZNaoRegistradas;
            _podeAlterarDataMovimento = pPodeAlterarDataMovimento;
            CarregarLista();
        }

        /// <summary>
        /// A conexão chega fechada, como FrmECFReducaoZ a espera (abre e fecha ao gravar): a lista a
        /// abre só para ler.
        /// </summary>
        private void Filtrar()
        {
            bool abrir = _connection.State == System.Data.ConnectionState.Closed;
            if (abrir) _connection.Open();
            try
            {
                _reducoesZNaoRegistradas.Filtrar(_connection, new ClsPeriodo(dtpInicial.Value.Date, dtpFinal.Value.Date));
            }
            finally
            {
                if (abrir) _connection.Close();
            }
            CarregarLista();
        }

        private void CarregarLista()
        {
            lstReducoesZ.Items.Clear();
            foreach (ClsECFReducaoZ rz in _reducoesZNaoRegistradas.ReducoesZNaoRegistradas ?? new List<ClsECFReducaoZ>())
                lstReducoesZ.Items.Add(new ListViewItem(new[] { rz.DataMovimento.ToString("dd/MM/yyyy"), rz.GetECF().NumeroSequencialDisplay, rz.IsSalva ? "Registrada" : "Pendente" }) { Tag = rz });
        }

        private void btnFiltrar_Click(object sender, EventArgs e) => Executar(Filtrar);

        private void btnRegistrar_Click(object sender, EventArgs e) => Executar(() =>
        {
            if (lstReducoesZ.SelectedItems.Count == 0 || ((ClsECFReducaoZ)lstReducoesZ.SelectedItems[0].Tag).IsSalva) return;
            using (var frm = new FrmECFReducaoZ(_connection, (ClsECFReducaoZ)lstReducoesZ.SelectedItems[0].Tag, true, _podeAlterarDataMovimento))
                frm.ShowDialog(this);
            CarregarLista();
        });

        private void Executar(Action pAcao)
        {
            try
            {
                pAcao();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
