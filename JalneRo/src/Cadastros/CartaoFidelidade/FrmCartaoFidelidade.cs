/*
 * Edit form for a single loyalty card. It binds one ClsCartaoFidelidade to bdsCartaoFidelidade and
 * overrides the base form's button handlers, so new, edit, save and delete act on the bound object
 * before control returns to the base class. Edit mode depends on a snapshot taken when Alterar is
 * pressed. The two search popups either swap in a new record or set the default account.
 */
using JalneRo.Administrativo.Usuario;
using DaldeVio.Financeiro.PlanoDeContas;
using System;
using System.Windows.Forms;

namespace JalneRo.Cadastros.CartaoFidelidade
{
    public partial class FrmCartaoFidelidade : Padroes.FrmModeloFull
    {
        /// <summary>
        /// Snapshot taken at Alterar and after each successful save. A save outside the Novo state
        /// calls Update on it, so it must already be set by then.
        /// </summary>
        private ClsCartaoFidelidade _cartaoFidelidadeOld;



        public FrmCartaoFidelidade() : base(EnumModulo.cadastro_cliente_cartao_fidelidade)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the form already showing the given card, in the same state as choosing one from
        /// the search popup.
        /// </summary>
        public FrmCartaoFidelidade(ClsCartaoFidelidade pCartaoFidelidade) : base(EnumModulo.cadastro_cliente_cartao_fidelidade)
        {
            InitializeComponent();

            bdsCartaoFidelidade.DataSource = (ClsCartaoFidelidade)pCartaoFidelidade;
            EstadoBuscar();
        }



        public override void btnNovo_Click(object sender, EventArgs e)
        {
            bdsCartaoFidelidade.DataSource = new ClsCartaoFidelidade();
            base.btnNovo_Click(sender, e);
        }

        public override void btnAlterar_Click(object sender, EventArgs e)
        {
            // Taken before the base switches to edit mode; btnSalvar later calls Update on this
            // snapshot with the edited Current.
            _cartaoFidelidadeOld = (ClsCartaoFidelidade)((ClsCartaoFidelidade)bdsCartaoFidelidade.Current).Clone();
            base.btnAlterar_Click(sender, e);
        }

        public override void btnExcluir_Click_Yes()
        {
            try
            {
                ((ClsCartaoFidelidade)bdsCartaoFidelidade.Current).Delete();
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Returning here skips the base handler, so a failed delete leaves the form in its
                // current state.
                return;
            }

            base.btnExcluir_Click_Yes();
        }

        private void frmPcItemBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            ((ClsCartaoFidelidade)bdsCartaoFidelidade.Current).SetPcItem((ClsPlanoDeContasItem)sender);
            // SetPcItem changes the object outside the bindings, and the account box binding never
            // writes back, so the controls are refreshed here.
            bdsCartaoFidelidade.ResetBindings(false);
        }

        public override void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                if (EstadoAtual == Estados.Novo)
                {
                    ((ClsCartaoFidelidade)bdsCartaoFidelidade.Current).Save();
                }
                else
                {
                    _cartaoFidelidadeOld.Update((ClsCartaoFidelidade)bdsCartaoFidelidade.Current);
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Re-snapshot the saved state and pass it to the base save as sender.
            _cartaoFidelidadeOld = (ClsCartaoFidelidade)((ClsCartaoFidelidade)bdsCartaoFidelidade.Current).Clone();

            base.btnSalvar_Click(_cartaoFidelidadeOld, e);
        }

        private void frmCartaoFidelidadeBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            bdsCartaoFidelidade.DataSource = (ClsCartaoFidelidade)sender;
            EstadoBuscar();
        }

        private void ucbContaPadrao_Limpar_User(object sender, EventArgs e)
        {
            ((ClsCartaoFidelidade)bdsCartaoFidelidade.Current).SetPcItem(null);
            bdsCartaoFidelidade.ResetBindings(false);
        }
    }
}
