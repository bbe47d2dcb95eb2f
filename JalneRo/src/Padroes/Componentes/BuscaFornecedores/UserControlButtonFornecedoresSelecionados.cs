/*
 * Button that shows how many suppliers are selected and opens the selection form to change them. A
 * click copies the current list and hands the copy to the modal form; only when the form raises
 * its confirm event does SetFornecedoresSelecionados bind the form's list, refresh the button text
 * and raise DataSourceChanged.
 */
using JalneRo.Cadastros.Fornecedor;
using FenvoVex.Componentes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace JalneRo.Padroes.Componentes.BuscaFornecedores
{
    [ToolboxItem(true)]
    [DefaultEvent("DataSourceChanged")]
    public partial class UserControlButtonFornecedoresSelecionados : UserControlDefault
    {
        /// <summary>
        /// Backing delegate for DataSourceChanged; raised only from SetFornecedoresSelecionados.
        /// </summary>
        private Action _dataSourceChanged;

        #region Eventos

        [DisplayName("{DataSourceChanged}")]
        [Description("Evento disparado quando o data source é alterado")]
        public event Action DataSourceChanged
        {
            add
            {
                if (_dataSourceChanged == null)
                    _dataSourceChanged = value;
                else
                    _dataSourceChanged += value;
            }
            remove
            {
                if (_dataSourceChanged != null)
                    _dataSourceChanged -= value;
            }
        }

        #endregion

        [Browsable(false)]
        public List<ClsFornecedor> FornecedoresSelecionados
        {
            // Returns the bound list itself, so changing it changes the selection without raising
            // DataSourceChanged.
            get { return (List<ClsFornecedor>)bdsFornecedoresSelecionados.DataSource; }
        }

        public UserControlButtonFornecedoresSelecionados()
        {
            InitializeComponent();
            bdsFornecedoresSelecionados.DataSource = new List<ClsFornecedor>();
        }

        public void SetFornecedoresSelecionados(List<ClsFornecedor> pFornecedoresSelecionados)
        {
            bdsFornecedoresSelecionados.DataSource = pFornecedoresSelecionados;
            // The text refresh is called directly, so the count updates here whether or not the
            // binding source raises its own change event.
            bdsFornecedoresSelecionados_DataSourceChanged(pFornecedoresSelecionados, null);
            if (_dataSourceChanged != null) _dataSourceChanged();
        }

        private void AtualizarTexto()
        {
            int quantidade = 0;
            if (bdsFornecedoresSelecionados != null)
                quantidade = bdsFornecedoresSelecionados.List.Count;

            // For example, three bound suppliers give "Fornecedores: 3 (alterar)".
            btnFornecedoresSelecionados.Text = string.Format("Fornecedores: {0} (alterar)", quantidade);
        }

        private void btnFornecedoresSelecionados_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // The form edits this copy, so closing it without confirming leaves the current
            // selection unchanged.
            List<ClsFornecedor> listaFornecedoresAuxiliar = new List<ClsFornecedor>();

            if (bdsFornecedoresSelecionados != null && bdsFornecedoresSelecionados.List.Count > 0)
            {
                foreach (ClsFornecedor item in bdsFornecedoresSelecionados.List)
                    listaFornecedoresAuxiliar.Add(item);
            }

            FrmFornecedoresSelecionados frm = new FrmFornecedoresSelecionados(listaFornecedoresAuxiliar);
            frm.btnConfirmarClick_User += frm_btnConfirmarClick_User;
            frm.ShowDialog();
            // ShowDialog blocks, so the default cursor returns only after the form closes.
            Cursor.Current = Cursors.Default;
        }
        private void frm_btnConfirmarClick_User(object sender, EventArgs e)
        {
            // sender is the form created in the click handler; its current list becomes the new
            // selection.
            FrmFornecedoresSelecionados frm = (FrmFornecedoresSelecionados)sender;
            SetFornecedoresSelecionados(frm.GetFornecedoresSelecionados());
        }

        private void bdsFornecedoresSelecionados_DataSourceChanged(object sender, EventArgs e)
        {
            AtualizarTexto();
        }

    }
}
