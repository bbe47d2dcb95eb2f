/*
 * Keeps an editable list of customers in a read-only grid bound to bdsClientesSelecionados. The
 * list given to the constructor becomes the binding source's data source, and customers added
 * through the binding source go into that bound list. Adding opens the multi-select customer
 * search dialog, and its confirm handler merges the picked customers by GetId, skipping ones
 * already present. GetClientesSelecionados returns whichever list is bound at that moment, so it
 * should be read after the user confirms.
 */
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Cliente;
using FenvoVex;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace JalneRo.Padroes.Componentes.BuscaClientes
{
    public partial class FrmClientesSelecionados : FrmModeloSimple
    {
        public FrmClientesSelecionados(List<ClsCliente> pClientes)
            : base(Eoperacao.Inclusao, EnumModulo.indefinido) //Eoperacao é definido como Inclusao pois as alterações serão feitas sempre localmente
        {
            InitializeComponent();

            // A null argument becomes an empty list, so the grid and the cast in
            // GetClientesSelecionados always have a List<ClsCliente>.
            if (pClientes == null)
                pClientes = new List<ClsCliente>();

            bdsClientesSelecionados.DataSource = pClientes;

            Text = "Clientes Selecionados";
        }

        public List<ClsCliente> GetClientesSelecionados()
        {
            return (List<ClsCliente>)bdsClientesSelecionados.DataSource;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // When the form opens with no customers, the search dialog opens at once so the user
            // starts by picking some.
            if (bdsClientesSelecionados.Count == 0)
            {
                dtgClientes_AddNewItem_User(null, null);
            }

        }

        /// <summary>
        /// This form is passed as sender instead of the button, which a handler that casts sender
        /// to FrmClientesSelecionados, as frm_btnConfirmarClick_User does, depends on.
        /// </summary>
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            base.btnInAlt_Click(this, e);   //Finalizador usado para retornar o cliente para quem chamou o método

            Close();
        }

        private void dtgClientes_AddNewItem_User(object sender, EventArgs e)
        {
            if (frmClienteBusca != null)
                frmClienteBusca.ShowDialog();
        }

        private void frmClienteBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // Sender carries the customers picked in the search dialog; each is compared by GetId
            // against every bound item, e.g. bound ids 1,2 and picked 2,3 add only 3.
            if (sender != null)
            {
                foreach (ClsCliente cliSelecionado in (List<ClsCliente>)sender)
                {
                    bool insere = true;
                    foreach (object obj in bdsClientesSelecionados.List)
                    {
                        if (((ClsCliente)obj).GetId() == cliSelecionado.GetId())
                        {
                            insere = false;
                            break;
                        }
                    }
                    if (insere)
                        bdsClientesSelecionados.Add(cliSelecionado);
                }
            }
            // Refreshes the grid values even when nothing new was added.
            bdsClientesSelecionados.ResetBindings(false);
        }

        private void btnLimparTodos_Click(object sender, EventArgs e)
        {
            // A new empty list replaces the data source instead of clearing the old one, so the
            // list passed to the constructor keeps its items.
            bdsClientesSelecionados.DataSource = new List<ClsCliente>();
        }
    }
}
