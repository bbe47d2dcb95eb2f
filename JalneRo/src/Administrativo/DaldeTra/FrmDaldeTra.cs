/*
 * Shows the clients held by a ClsDaldeTra object in a grid and lets the user start or stop sales
 * and products sync for the selected client. Each play and stop button takes its Enabled state
 * from the selected client's Sinc and NotSinc flags, so only one button of each pair is active.
 * When the object reports a status change, the client binding is reset on the UI thread so the
 * buttons and last-operation labels show fresh values. Closing the form closes every client
 * connection that is still set.
 */
using System;
using System.Windows.Forms;
using Registro;
using FenvoVex.Componentes;
using JalneRo.Administrativo.Usuario;

namespace JalneRo.Administrativo.DaldeTra
{
    public partial class FrmDaldeTra : Padroes.FrmModeloSimple
    {
        /// <summary>
        /// The grid and the play/stop buttons bind through bdsDaldeTraClients to the ClientsOn
        /// member of this object, so it must be set before the status event is hooked.
        /// </summary>
        public FrmDaldeTra() : base(EnumModulo.adm_nortania)
        {
            InitializeComponent();
            bdsDaldeTra.DataSource = new ClsDaldeTra();
            ((ClsDaldeTra)bdsDaldeTra.Current).DaldeTraStatusChanged += FrmDaldeTra_DaldeTraStatusChanged;
        }

        public void Invoke_SincronizacaoFinalizada(object sender, EventArgs e)
        {
            // Passing false re-reads only the values, since the bound columns and properties stay
            // the same.
            bdsDaldeTraClients.ResetBindings(false);
        }

        private void FrmDaldeTra_DaldeTraStatusChanged(ClsDaldeTraClient pClient)
        {
            // The status event may be raised on another thread; Invoke runs the reset on the UI
            // thread and waits for it to finish.
            if (InvokeRequired)
            {
                Invoke(new EventHandler(Invoke_SincronizacaoFinalizada));
            }
            else
            {
                Invoke_SincronizacaoFinalizada(null, null);
            }
        }

        private void btnUpdateClientsOn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ((ClsDaldeTra)bdsDaldeTra.Current).Atualizar();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Acts on the client selected in the grid; the new flag changes which button of the pair
        /// is enabled once the bindings refresh.
        /// </summary>
        private void btnPlayVendas_Click(object sender, EventArgs e)
        {
            ((ClsDaldeTraClient)bdsDaldeTraClients.Current).SincVendas = true;
        }

        private void btnStopVendas_Click(object sender, EventArgs e)
        {
            ((ClsDaldeTraClient)bdsDaldeTraClients.Current).SincVendas = false;
        }

        private void btnPlayProdutos_Click(object sender, EventArgs e)
        {
            ((ClsDaldeTraClient)bdsDaldeTraClients.Current).SincProdutos = true;
        }

        private void btnStopProdutos_Click(object sender, EventArgs e)
        {
            ((ClsDaldeTraClient)bdsDaldeTraClients.Current).SincProdutos = false;
        }

        private void FrmDaldeTra_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (bdsDaldeTra.Current != null)
            {
                foreach (var client in ((ClsDaldeTra)bdsDaldeTra.Current).Clients)
                {
                    if (client.connection != null)
                    {
                        try
                        {
                            client.connection.Close();
                        }
                        catch
                        {
                            //ignora por que ja pode estar fechada
                        }
                    }
                }
            }
        }
    }
}
