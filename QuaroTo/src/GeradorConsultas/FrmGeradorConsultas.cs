/*
 * Lists the tables offered by ClsGeradorConsultas and, when one is selected, fills the checked
 * list with its columns. On confirmation the same object builds a CustomSqlQuery from the selected
 * table and the checked columns. The form stores that query in Consulta and closes with OK. Any
 * exception is shown as a message, and the dialog stays open.
 */
using DevExpress.DataAccess.Sql;
using FenvoVex.Mensagem;
using System;
using System.Linq;

namespace QuaroTo.GeradorConsultas
{
    /// <summary>
    /// Escolha da tabela visível e das colunas que a consulta do relatório lê.
    /// </summary>
    public partial class FrmGeradorConsultas : FenvoVex.FrmModeloSimple
    {
        private readonly ClsGeradorConsultas _geradorConsultas;

        /// <summary>
        /// A consulta confirmada pelo usuário.
        /// </summary>
        public CustomSqlQuery Consulta { get; private set; }

        public FrmGeradorConsultas(ClsGeradorConsultas geradorConsultas)
            : base(Eoperacao.Ok)
        {
            InitializeComponent();
            _geradorConsultas = geradorConsultas;
            lstTabelas.Items.AddRange(_geradorConsultas.ObterTabelasVisiveis().ToArray<object>());
        }

        private void lstTabelas_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Clearing first means that a deselection leaves the column list empty instead of
                // keeping the previous table's columns.
                clbColunas.Items.Clear();
                if (lstTabelas.SelectedItem == null)
                    return;

                // Each column is added already checked, so by default the query reads every column
                // of the table.
                foreach (var coluna in _geradorConsultas.ObterColunas((string)lstTabelas.SelectedItem))
                    clbColunas.Items.Add(coluna, true);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                // SelectedItem is passed as it stands, so with no table selected the name is null.
                // If MontarConsulta throws, neither Consulta nor DialogResult is assigned, so the
                // dialog stays open with its earlier Consulta.
                Consulta = _geradorConsultas.MontarConsulta((string)lstTabelas.SelectedItem, clbColunas.CheckedItems.Cast<string>());
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
        }
    }
}
