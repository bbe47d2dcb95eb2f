/*
 * A dialog for editing a list of selected sales (ClsCaixa) in a read-only grid. The constructor
 * binds the list it is given. If that list is empty when the dialog is shown, the sale search
 * opens at once. The search dialog is created once, in multi-select mode, and its confirm event
 * appends only sales whose GetId is not already listed. Confirming hands the bound list to the
 * base handler and closes the dialog. Clear-all swaps in a new empty list.
 */
using JalneRo.Comercial.Caixa;
using FenvoVex;
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace JalneRo.Padroes.Componentes.BuscaVendas
{
    public partial class FrmVendasSelecionadas : FrmModeloSimple
    {
        private JalneRo.Comercial.Caixa.FrmCaixaBusca _frmCaixaBuscaVenda;

        /// <summary>
        /// A null argument becomes an empty list, so later Add calls and the Count check in OnShown
        /// have a list to work on.
        /// </summary>
        public FrmVendasSelecionadas(List<JalneRo.Comercial.Caixa.ClsCaixa> pVendas) : base(Eoperacao.simpleconfirm, Administrativo.Usuario.EnumModulo.indefinido)
        {
            InitializeComponent();

            if (pVendas == null)
                pVendas = new List<ClsCaixa>();

            bdsVendasSelecionadas.DataSource = pVendas;
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            // The bound list is passed in place of the sender; the listener in
            // UserControlButtonVendasSelecionadas casts it to List<ClsCaixa>.
            base.btnInAlt_Click(bdsVendasSelecionadas.DataSource, e);

            this.Close();
        }

        private void dtgVendasSelecionadas_AddNewItem_User(object sender, EventArgs e)
        {
            // Built once, so the confirm handler is never attached twice.
            if (_frmCaixaBuscaVenda == null)
            {
                _frmCaixaBuscaVenda = new FrmCaixaBusca();
                _frmCaixaBuscaVenda.MultiSelect_User = true;
                _frmCaixaBuscaVenda.btnInAltClick_user += _frmCaixaBuscaVenda_btnInAltClick_user;
            }

            _frmCaixaBuscaVenda.ShowDialog();
        }

        private void _frmCaixaBuscaVenda_btnInAltClick_user(object sender, EventArgs e)
        {
            // With a null sender nothing is added, but the bindings are still reset.
            if (sender != null)
            {
                List<FenvoVex.IFrmModeloBuscaItem> list = (List<FenvoVex.IFrmModeloBuscaItem>)sender;

                foreach (FenvoVex.IFrmModeloBuscaItem item in list)
                {
                    bool adiciona = true;

                    // Linear duplicate check by GetId. If the list has ids 5 and 7 and the search
                    // returns 7, 9 and 9, only the first 9 is added, because it is already in the
                    // list when the second 9 is checked.
                    foreach (object objeto in bdsVendasSelecionadas.List)
                        if (((ClsCaixa)objeto).GetId() == ((ClsCaixa)item).GetId())
                        {
                            adiciona = false;
                            break;
                        }

                    if (adiciona)
                        bdsVendasSelecionadas.Add(item);
                }
            }

            bdsVendasSelecionadas.ResetBindings(false);
        }

        private void btnLimparTodos_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Swaps in a new list instead of clearing, so the list passed to the constructor keeps
            // its items.
            bdsVendasSelecionadas.DataSource = new List<ClsCaixa>();

            Cursor.Current = Cursors.Default;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // The search handler ignores its arguments, so null, null is enough here.
            if (bdsVendasSelecionadas.Count == 0)
            {
                this.dtgVendasSelecionadas_AddNewItem_User(null, null);
            }
        }
    }
}
