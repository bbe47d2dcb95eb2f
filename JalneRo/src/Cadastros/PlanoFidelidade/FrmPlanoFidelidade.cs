/*
 * Edits loyalty plans by binding a ClsPlanoFidelidade to bdsPlanoFidelidade and overriding the
 * base form's state and button hooks. The new, alter, save and delete handlers each prepare or
 * persist the bound plan before delegating to the base class. Before an edit, a clone of the plan
 * is kept in _planoFidelidadeOld, so a later save can call Update on that copy with the edited
 * values. The search form raises an event carrying the chosen plan, which becomes the bound plan.
 * The apply-to-all button is enabled in every state except Novo.
 */
using System;
using FenvoVex;
using System.Windows.Forms;
using JalneRo.Administrativo;
using FenvoVex.Componentes;
using JalneRo.Administrativo.Usuario;
using FenvoVex.Mensagem;

namespace JalneRo.Cadastros.PlanoFidelidade
{
    public partial class FrmPlanoFidelidade : JalneRo.Padroes.FrmModeloFull
    {
        /// <summary>
        /// Snapshot taken in btnAlterar_Click and refreshed after each save. Saving a plan that is
        /// not new calls Update on it, so it must be set before that save runs.
        /// </summary>
        private ClsPlanoFidelidade _planoFidelidadeOld;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault;
        private FenvoVex.Componentes.LabelDefault lblDescricao;
        private FenvoVex.Componentes.TextBoxDefault txtValorResgate;
        private FenvoVex.Componentes.TextBoxDefault txtPontosResgate;
        private FenvoVex.Componentes.LabelDefault lblPontosResgate;
        private FenvoVex.Componentes.TextBoxDefault txtValorPorPonto;
        private FenvoVex.Componentes.LabelDefault lblValorMinimoVenda;
        private FenvoVex.Componentes.TextBoxDefault txtValorMinimoVenda;
        private FenvoVex.Componentes.LabelDefault lblValorPorPonto;
        private TextBoxDefault txtDescricao;
        private BindingSourceDefault bdsPlanoFidelidade;
        private FrmPlanoFidelidadeBusca frmPlanoFidelidadeBusca;
        private CheckBoxDefault chkSomenteAVista;
        private CheckBoxDefault chkInativo;
        private PanelDefault panelDefault1;
        private GroupBoxDefault groupBoxDefault2;
        private GroupBoxDefault groupBoxDefault1;
        private CheckBoxDefault chkPlanoPadrao;
        private ButtonDefault btnAplicarTodos;
        private System.ComponentModel.IContainer components = null;

        public FrmPlanoFidelidade() : base(EnumModulo.cadastro_cliente_cartao_fidelidade)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens with the given plan bound and in search state, so the apply-to-all button starts
        /// enabled.
        /// </summary>
        public FrmPlanoFidelidade(ClsPlanoFidelidade pPlanoFidelidade) : base(EnumModulo.cadastro_cliente_plano_fidelidade)
        {
            InitializeComponent();

            bdsPlanoFidelidade.DataSource = pPlanoFidelidade;
            EstadoBuscar();
        }


        public override void EstadoAlterar()
        {
            base.EstadoAlterar();

            btnAplicarTodos.Enabled = true;
        }

        public override void EstadoBuscar()
        {
            base.EstadoBuscar();

            btnAplicarTodos.Enabled = true;
        }

        public override void EstadoNovo()
        {
            base.EstadoNovo();

            // A plan still being created can't be applied to clients; the other states re-enable
            // the button.
            btnAplicarTodos.Enabled = false;
        }

        public override void EstadoSalvo()
        {
            base.EstadoSalvo();

            btnAplicarTodos.Enabled = true;
        }

        public override void btnNovo_Click(object sender, EventArgs e)
        {
            // The fresh plan is bound before the base handler switches to the new state.
            bdsPlanoFidelidade.DataSource = new ClsPlanoFidelidade();
            base.btnNovo_Click(sender, e);
        }

        public override void btnAlterar_Click(object sender, EventArgs e)
        {
            // The clone is taken before the base handler allows edits, so it holds the values from
            // before the edit.
            _planoFidelidadeOld = ((ClsPlanoFidelidade)bdsPlanoFidelidade.Current).Clone();

            base.btnAlterar_Click(sender, e);
        }


        public override void btnExcluir_Click_Yes()
        {
            try
            {
                ((ClsPlanoFidelidade)bdsPlanoFidelidade.Current).Delete();
            }
            catch (Exception ex)
            {
                // When Delete throws, the message is shown and the return skips the base handler,
                // so the form's state is left as it was.
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }


            base.btnExcluir_Click_Yes();
        }


        public override void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // A new plan is inserted with Save; otherwise the pre-edit snapshot receives the
                // edited plan through Update.
                if (EstadoAtual == Estados.Novo)
                {
                    ((ClsPlanoFidelidade)bdsPlanoFidelidade.Current).Save();
                }
                else
                {
                    _planoFidelidadeOld.Update((ClsPlanoFidelidade)bdsPlanoFidelidade.Current);
                }


                // The snapshot is refreshed so the next edit starts from the saved values, and it
                // is this copy, not the bound object, that the base handler gets as sender.
                _planoFidelidadeOld = ((ClsPlanoFidelidade)bdsPlanoFidelidade.Current).Clone();

                // ResetBindings(false) makes the controls re-read the values; only values changed,
                // not the schema.
                bdsPlanoFidelidade.ResetBindings(false);               
                base.btnSalvar_Click(_planoFidelidadeOld, e);

                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                // On failure the base save handler is not reached, so the form keeps its current
                // state.
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void frmPlanoFidelidadeBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // The search form sends the selected plan as sender. PlanoPadrao is filled from
            // IsPlanoPadrao before binding, so chkPlanoPadrao shows it.
            var vPlanoFidelidade = (ClsPlanoFidelidade)sender;
            vPlanoFidelidade.PlanoPadrao = vPlanoFidelidade.IsPlanoPadrao();
            bdsPlanoFidelidade.DataSource = vPlanoFidelidade;
            EstadoBuscar();
        }

        private void btnAplicarTodos_Click(object sender, EventArgs e)
        {
            try
            {               
                
                // UpdateClientes runs only after the user confirms, and any exception is shown
                // through FrmMensagem.
                if (FrmMensagem.ShowMsgSimNao("Deseja aplicar o plano selecionado para todos os clientes?", "Plano padrão", pIcone: EnumMensagemIcon.Question))
                    ((ClsPlanoFidelidade)bdsPlanoFidelidade.Current).UpdateClientes();
            }
            catch(Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            
        }
    }
}
