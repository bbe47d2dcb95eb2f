/*
 * Shows a report over a list of accounts passed in by the caller and lets the user regroup it with
 * radio buttons. Carregar turns the checked button into an EnumAgrupamento, writes it onto every
 * item of the caller's list, rebinds and refreshes the report. It runs once at construction and
 * again whenever a button becomes checked.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DaldeVio.Padroes;
using FenvoVex;
using Microsoft.Reporting.WinForms;



namespace DaldeVio.Relatorios.Contas
{
    public partial class FrmRelContas : FrmModeloRelatorio
    {
        private List<IContas> _contas;
        public FrmRelContas(List<IContas> pContas)
        {
            InitializeComponent();
            _contas = pContas;
            Carregar();
        }

        private void Carregar()
        {
            EnumAgrupamento lAgrupamento = EnumAgrupamento.SemAgrupamento;
            if (rdbEmissao.Checked)
                lAgrupamento = EnumAgrupamento.Emissao;
            else if (rdbVencimento.Checked)
                lAgrupamento = EnumAgrupamento.Vencimento;
            else if (rdbDestino.Checked)
                lAgrupamento = EnumAgrupamento.Destino;

            foreach (IContas lConta in _contas)
                lConta.Agrupamento = lAgrupamento;

            this.IContasPagarOuReceberBindingSource.DataSource = _contas;

            base.RefreshReport();
        }



        private void FrmRelContas_Load(object sender, EventArgs e)
        {

        }
        protected override void RefreshReport()
        {
            Cursor.Current = Cursors.WaitCursor;
            base.RefreshReport();
            Cursor.Current = Cursors.Default;
        }

        #region " -->Atualização ao Clicar nos RadioButtons "
        /// <summary>
        /// All four buttons share this handler, which fires for both the button losing and the one
        /// gaining the check, so filtering on Checked reloads once per change.
        /// </summary>
        private void rdbNenhum_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
                Carregar();            
        }
        #endregion

    }
}
