/*
 * A docked button that holds the selected sales, shows their count in its caption and raises
 * VendasSelecionadasChanged whenever the list is replaced. Each click copies the current items
 * into a new list and opens a new FrmVendasSelecionadas with that copy. Only when that dialog
 * confirms does the handler assign the list it receives through the private setter. The setter
 * rebinds the list, updates the caption and raises the event. Because the dialog edits a copy,
 * closing it without confirming leaves the control's list unchanged.
 */
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Comercial.Caixa;
using JalneRo.Padroes.Componentes.BuscaVendas;
using FenvoVex;
using FenvoVex.Componentes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;


namespace JalneRo.Padroes.Componentes.BuscaVendas
{
    [ToolboxItem(true)]
    [DefaultEvent("VendasSelecionadasChanged")]
    public partial class UserControlButtonVendasSelecionadas : UserControlDefault
    {
        /// <summary>
        /// Backing delegate for the custom event accessors; OnVendasSelecionadasChanged invokes it
        /// with no arguments.
        /// </summary>
        private EventVoid _vendasSelecionadasChanged;

        public event EventVoid VendasSelecionadasChanged
        {
            add
            {
                // The first subscriber is stored directly; later ones are combined into it.
                if (this._vendasSelecionadasChanged == null)
                    this._vendasSelecionadasChanged = value;
                else
                    this._vendasSelecionadasChanged += value;
            }

            remove
            {
                // Removal is attempted only when a delegate is held.
                if (this._vendasSelecionadasChanged != null)
                    this._vendasSelecionadasChanged -= value;
            }
        }

        [Browsable(false)]
        public List<ClsCaixa> VendasSelecionadas
        {
            // Holds whatever list was last assigned through the setter.
            get { return (List<ClsCaixa>)bdsVendasSelecionadas.DataSource; }

            // The setter is the only place that raises the event. The constructor's assignment
            // runs before any outside code can subscribe.
            private set
            {
                bdsVendasSelecionadas.DataSource = value;
                OnVendasSelecionadasChanged();
            }
        }

        public UserControlButtonVendasSelecionadas()
        {
            InitializeComponent();

            // Also sets the initial caption to "Vendas: 0 (alterar)".
            VendasSelecionadas = new List<ClsCaixa>();
        }

        private void AtualizarTexto()
        {
            int counter = 0;

            if (bdsVendasSelecionadas != null)
                counter = bdsVendasSelecionadas.List.Count;

            btnSelecionaVendas.Text = string.Format("Vendas: {0} (alterar)", counter);
        }

        private void btnSelecionaVendas_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // A copy of the bound items, so edits made in the dialog reach this control only
            // through the confirm handler.
            List<ClsCaixa> vendasSelecionadas = new List<ClsCaixa>();

            if (bdsVendasSelecionadas != null && bdsVendasSelecionadas.List.Count > 0)
            {
                foreach (object item in bdsVendasSelecionadas.List)
                    vendasSelecionadas.Add((ClsCaixa)item);
            }

            // A new dialog is created on every click, unlike the store control, which reuses one.
            FrmVendasSelecionadas frm = new FrmVendasSelecionadas(vendasSelecionadas);
            frm.btnInAltClick_user += frm_btnInAltClick_user;
            frm.ShowDialog();

            Cursor.Current = Cursors.Default;
        }

        private void frm_btnInAltClick_user(object sender, EventArgs e)
        {
            // Expects the list the dialog passes as sender on confirm.
            VendasSelecionadas = (List<ClsCaixa>)sender;
        }

        private void OnVendasSelecionadasChanged()
        {
            AtualizarTexto();

            // Raised after the caption update, so subscribers see the new text and the new list.
            if (this._vendasSelecionadasChanged != null)
                this._vendasSelecionadasChanged();
        }
    }
}
