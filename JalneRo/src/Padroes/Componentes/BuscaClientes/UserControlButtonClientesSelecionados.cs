/*
 * Shows a button labelled with the number of selected customers and lets the user edit that
 * selection. A click copies the current items into a new list and opens FrmClientesSelecionados
 * modally with it; on confirm, the form's list becomes this control's data source, the label is
 * recounted and DataSourceChanged is raised. The binding source's own DataSourceChanged handler
 * keeps the label in sync whenever its data source is replaced.
 */
using JalneRo.Cadastros.Cliente;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace JalneRo.Padroes.Componentes.BuscaClientes
{
    [ToolboxItem(true)]
    [DefaultEvent(nameof(DataSourceChanged))]
    public partial class UserControlButtonClientesSelecionados : FenvoVex.Componentes.UserControlDefault
    {
        #region Variáveis
        /// <summary>
        /// Backing delegate for the custom DataSourceChanged accessors; null until a handler
        /// subscribes.
        /// </summary>
        private Action _dataSourceChanged;
        #endregion

        #region Eventos
        [DisplayName("{DataSourceChanged}")]
        [Description("Evento disparado quando o data source é alterado")]
        public event Action DataSourceChanged
        {
            add
            {
                // Delegate += on a null field gives the same result, so both branches just add the
                // handler.
                if (_dataSourceChanged == null)
                    _dataSourceChanged = value;
                else
                    _dataSourceChanged += value;
            }
            remove
            {
                // Removing the last handler sets the field back to null, and the ?.Invoke in
                // SetClientesSelecionados then does nothing.
                if (_dataSourceChanged != null)
                    _dataSourceChanged -= value;
            }
        }
        #endregion

        #region Propriedades
        [Browsable(false)]
        public List<ClsCliente> ClientesSelecionados
        {
            get
            {
                return (List<ClsCliente>)bdsClientesSelecionados.DataSource;
            }
        }

        #endregion

        #region Construtores
        public UserControlButtonClientesSelecionados()
        {
            InitializeComponent();

            // Replaces the designer's type-only data source with an empty list so
            // ClientesSelecionados can cast it and the label starts at "Clientes: 0 (alterar)".
            bdsClientesSelecionados.DataSource = new List<ClsCliente>();
        }
        #endregion

        #region Métodos
        /// <summary>
        /// Informa a lista de clientes selecionados 
        /// caso use o BindingSourceDefault desta biblioteca, não precisa chamar este método, basta setar o DataSource normalmente
        /// sendo que o evento DataSourceChanged será disparado automaticamente e a lista irá no formato correto para este controle.
        /// </summary>
        /// <param name="pClientesSelecionados"></param>
        public void SetClientesSelecionados(List<ClsCliente> pClientesSelecionados)
        {
            bdsClientesSelecionados.DataSource = pClientesSelecionados;
            // Called directly because BindingSource raises DataSourceChanged only when the source
            // actually changes, so passing the same list instance would otherwise leave the label
            // stale.
            bdsClientesSelecionados_DataSourceChanged(pClientesSelecionados, null);

            //Aciona o evento para quem está usando este controle
            _dataSourceChanged?.Invoke();
        }

        private void AtualizarTexto()
        {
            // Counts bound items, e.g. three customers give "Clientes: 3 (alterar)".
            int Selecionados = 0;
            if (bdsClientesSelecionados != null)
                Selecionados = bdsClientesSelecionados.List.Count;

            //Atualiza o texto
            btnClientesSelecionados.Text = string.Format("Clientes: {0} (alterar)", Selecionados);
        }
        #endregion

        #region Eventos

        private void btnClientesSelecionados_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            //Pega a lista para editar
            List<ClsCliente> pClientesSelecionados = new List<ClsCliente>();

            if (bdsClientesSelecionados != null && bdsClientesSelecionados.List.Count > 0)
            {
                foreach (var obj in bdsClientesSelecionados.List)
                    pClientesSelecionados.Add((ClsCliente)obj);
            }

            FrmClientesSelecionados frm = new FrmClientesSelecionados(pClientesSelecionados);

            // Confirming hands the form's list back through SetClientesSelecionados.
            frm.btnConfirmarClick_User += frm_btnConfirmarClick_User;

            frm.ShowDialog();

            // Runs only after the modal form closes.
            Cursor.Current = Cursors.Default;
        }

        private void frm_btnConfirmarClick_User(object sender, EventArgs e)
        {
            // Depends on the form passing itself as sender when confirming.
            FrmClientesSelecionados frm = (FrmClientesSelecionados)sender;

            SetClientesSelecionados(frm.GetClientesSelecionados());
        }

        private void bdsClientesSelecionados_DataSourceChanged(object sender, EventArgs e)
        {
            AtualizarTexto();
        }
        #endregion
    }
}
