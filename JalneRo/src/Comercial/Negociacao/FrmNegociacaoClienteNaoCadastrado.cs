/*
 * Shows a form for entering or viewing the data of a client without a registration in a
 * negotiation, bound through bdsClienteNaoCadastrado to an INegociacaoCliente. In edit mode, when
 * the CPF/CNPJ field loses focus and the system is networked or online, it searches for a
 * registered client with that document. If one is found, the binding switches to that client and
 * the fields are locked. Limpar rebinds a new blank unregistered client and unlocks the fields.
 * Confirming requires a CPF/CNPJ unless the bound client is registered.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using JalneRo.Administrativo.Usuario;
using JalneRo.Padroes;

using FenvoVex;
using FenvoVex.Componentes;

using Npgsql;

using JalneRo.Cadastros;
using JalneRo.Cadastros.Cliente;
using JalneRo.StateManagement;
using JalneRo.NortaNia;

namespace JalneRo.Comercial.Negociacao {
    public partial class FrmNegociacaoClienteNaoCadastrado : Padroes.FrmModeloSimple {
        private Boolean _readyOnly;
        private ClsNegociacao _negociacao;

        /// <summary>
        /// The client is checked before InitializeComponent, so a null client never builds the
        /// form.
        /// </summary>
        public FrmNegociacaoClienteNaoCadastrado(ClsNegociacaoClienteNaoCadastrado pClienteNaoCadastrado, Boolean pReadOnly)
            : base(Eoperacao.Ok, Administrativo.Usuario.EnumModulo.indefinido) {

            if (pClienteNaoCadastrado == null) {
                throw new Exception("Cliente não informado.");
            }

            InitializeComponent();
            _readyOnly = pReadOnly;

            // Keeps the negotiation so that Limpar can create a blank client with the same owner.
            _negociacao = pClienteNaoCadastrado.GetOwner();

            // Replaces the design-time type with the actual client, so every bound field shows its
            // values.
            bdsClienteNaoCadastrado.DataSource = pClienteNaoCadastrado;

            if (pReadOnly) {
                Text += " (Somente Visualização)";
                gbxClienteNaoCadastrado.Enabled = false;
                EstadoInativo();
            } else {
                gbxClienteNaoCadastrado.Enabled = true;
                EstadoNormal();
            }

            // Wired here rather than in the designer; this drives the lookup of a registered
            // client.
            mskCpfCnpj.LostFocus += new EventHandler(mskCpfCnpj_LostFocus);
        }

        /// <summary>
        /// False makes the data fields read-only and removes them from the tab order while adding
        /// Limpar to it; true does the reverse.
        /// </summary>
        private void HabilitarAlteracao(Boolean pHabilitarAlteracao) {
            mskCpfCnpj.ReadOnly = !pHabilitarAlteracao;
            mskCpfCnpj.TabStop = pHabilitarAlteracao;

            txtNome.ReadOnly = !pHabilitarAlteracao;
            txtNome.TabStop = pHabilitarAlteracao;

            txtEmail.ReadOnly = !pHabilitarAlteracao;
            txtEmail.TabStop = pHabilitarAlteracao;

            txtEnderecoCompleto.ReadOnly = !pHabilitarAlteracao;
            txtEnderecoCompleto.TabStop = pHabilitarAlteracao;

            btnLimparDados.TabStop = !pHabilitarAlteracao;
        }

        /// <summary>
        /// An unregistered client with an empty or whitespace CPF/CNPJ is stopped here. A
        /// registered client passes without the document. The bound client goes to the base as
        /// sender, and its exceptions are shown as messages.
        /// </summary>
        public override void btnInAlt_Click(object sender, EventArgs e) {
            if (!((INegociacaoCliente)bdsClienteNaoCadastrado.Current).IsCadastrado && String.IsNullOrWhiteSpace(((INegociacaoCliente)bdsClienteNaoCadastrado.Current).CpfCnpj)) {
                Cursor.Current = Cursors.Default;
                MessageBox.Show("Informe o CPF/CNPJ do cliente", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            try {
                base.btnInAlt_Click(bdsClienteNaoCadastrado.Current, e);
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void mskCpfCnpj_LostFocus(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;

            try {
                // A null or whitespace-only document skips the lookup entirely.
                if (((INegociacaoCliente)bdsClienteNaoCadastrado.Current).CpfCnpj != null) {
                    if (((INegociacaoCliente)bdsClienteNaoCadastrado.Current).CpfCnpj.Trim().Length > 0) {
                        String wCpfCnpj = ((INegociacaoCliente)bdsClienteNaoCadastrado.Current).CpfCnpj;
                        INegociacaoCliente wClienteByCpfCnpj = null;

                        // Read-only forms never look up, so viewing never replaces the bound
                        // client.
                        if (!_readyOnly) {
                            if (ClsStateManager.GetInstancia().State == EnumState.EmRede ||
                                ClsNortaNia.GetInstancia().OnLine) {

                                wClienteByCpfCnpj = ClsClienteFull.GetByCpfCnpj(wCpfCnpj);
                            }
                        }

                        // With no match, the typed data stays bound and the fields stay editable.
                        if (wClienteByCpfCnpj != null) {
                            bdsClienteNaoCadastrado.DataSource = wClienteByCpfCnpj;

                            HabilitarAlteracao(false);
                            GetBtnInAlt().Focus();
                        }
                    }
                }
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // Runs after the catch too, so the cursor is restored even when the lookup fails.
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// In the multiline address box, Enter moves to the confirm button. SuppressKeyPress keeps
        /// the line break out of the text.
        /// </summary>
        private void txtEnderecoCompleto_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                e.SuppressKeyPress = true;
                GetBtnInAlt().Focus();
            }
        }

        private void btnLimparDados_Click(object sender, EventArgs e) {
            // Binds a fresh unregistered client with every field empty, dropping any registered
            // client found by the lookup.
            bdsClienteNaoCadastrado.DataSource = new ClsNegociacaoClienteNaoCadastrado(_negociacao, "", "", "", "");
            HabilitarAlteracao(true);

            mskCpfCnpj.Focus();
        }
    }
}
