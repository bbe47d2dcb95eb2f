/*
 * Dialog for entering or confirming the customer of an operation, bound to an ICliente through
 * bdsClienteNaoCadastrado. Leaving the CPF/CNPJ field may replace the bound object with a
 * registered client fetched by that document; the fields then stay locked until Limpar resets them
 * to a blank ClsClienteNaoCadastrado. Confirming with F9 or the confirm button checks the document
 * and phone, attaches the phone to unregistered clients and hands the bound object to the base
 * form. F8 invokes OnDeixarSemCliente and closes the dialog.
 */
using FenvoVex.Componentes;
using FenvoVex.Componentes.Fone;
using FenvoVex.Mensagem;
using System;
using System.Linq;
using System.Windows.Forms;
using JalneRo.Padroes;
using JalneRo.Administrativo.Usuario;
using JalneRo.StateManagement;
using JalneRo.NortaNia;

namespace JalneRo.Cadastros.Cliente.InformarCliente
{
    public partial class FrmInformarCliente : FrmModeloSimple
    {
        /// <summary>
        /// Set once in the constructor; besides disabling the group box, it also blocks the server
        /// lookup in mskCpfCnpj_LostFocus.
        /// </summary>
        private bool _readOnly;

        /// <summary>
        /// The "Deixar sem cliente" button is shown only if a handler is attached before the form
        /// is shown.
        /// </summary>
        public event Action OnDeixarSemCliente;

        /// <summary>
        /// Only reachable through the public constructor, which binds the client after this sets up
        /// the controls and the read-only or editable state.
        /// </summary>
        private FrmInformarCliente(bool pReadOnly) : base(Eoperacao.Alterar, EnumModulo.indefinido)
        {
            InitializeComponent();

            _readOnly = pReadOnly;

            if (pReadOnly)
            {
                this.Text += " (Somente Visualização)";
                this.gbxClienteNaoCadastrado.Enabled = false;
                EstadoInativo();
            }
            else
            {
                this.gbxClienteNaoCadastrado.Enabled = true;
                EstadoNormal();
            }

            this.GetBtnInAlt().Text = "F9 - Ok";

            this.mskCpfCnpj.LostFocus += new EventHandler(this.mskCpfCnpj_LostFocus);

        }

        public FrmInformarCliente(ICliente pCliente, bool pReadOnly) : this(pReadOnly)
        {
            if (pCliente == null)
                throw new Exception("Cliente não informado.");

            // The result of pCliente.Clone() is bound, not pCliente itself.
            bdsClienteNaoCadastrado.DataSource = pCliente.Clone();
            // If Fones is null or empty, the null-conditional chain leaves the phone box empty.
            txtFone.Text = pCliente.Fones?.FirstOrDefault()?.ToString();
        }

        /// <summary>
        /// ReadOnly and TabStop move together so locked fields are skipped by Tab; Limpar gets the
        /// opposite TabStop and becomes reachable only while the fields are locked.
        /// </summary>
        private void HabilitarAlteracao(bool pHabilitarAlteracao)
        {
            mskCpfCnpj.ReadOnly = !pHabilitarAlteracao;
            mskCpfCnpj.TabStop = pHabilitarAlteracao;

            txtNome.ReadOnly = !pHabilitarAlteracao;
            txtNome.TabStop = pHabilitarAlteracao;

            txtEmail.ReadOnly = !pHabilitarAlteracao;
            txtEmail.TabStop = pHabilitarAlteracao;

            txtEnderecoCompleto.ReadOnly = !pHabilitarAlteracao;
            txtEnderecoCompleto.TabStop = pHabilitarAlteracao;

            txtFone.ReadOnly = !pHabilitarAlteracao;
            txtFone.TabStop = pHabilitarAlteracao;

            btnLimparDados.TabStop = !pHabilitarAlteracao;
        }



        protected override void OnKeyDown(KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.F8:
                    btnDeixarSemCliente.PerformClick();
                    break;

                case System.Windows.Forms.Keys.F9:
                    // Focus moves to the confirm button first, so the current field loses focus
                    // and finishes its own handling before the click reads the data.
                    GetBtnInAlt().Focus();
                    GetBtnInAlt().PerformClick();
                    break;
            }

            base.OnKeyDown(e);
        }

        protected override void OnShown(EventArgs e)
        {
            // Checked at show time, so subscribing after Show leaves the button hidden.
            btnDeixarSemCliente.Visible = OnDeixarSemCliente != null;

            base.OnShown(e);
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            ICliente pCliente = (ICliente)bdsClienteNaoCadastrado.Current;

            // A registered client may confirm without a document; an unregistered one may not.
            if (!pCliente.IsCadastrado && string.IsNullOrWhiteSpace(pCliente.CpfCnpj))
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                MessageBox.Show("Informe o CPF/CNPJ do cliente", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                try
                {
                    string telefone = ValidaTelefoneNaoCadastrado();

                    // Only unregistered clients receive the typed phone; a client loaded by lookup
                    // keeps its own Fones.
                    ClsClienteNaoCadastrado nc = pCliente as ClsClienteNaoCadastrado;
                    if (nc != null && !string.IsNullOrEmpty(telefone))
                    {
                        if (nc.Fones == null) nc.Fones = new System.Collections.Generic.List<ClsFone>();
                        nc.Fones.Add(new ClsFone(telefone));
                    }

                    // The bound client, not the button, is passed to the base handler as sender.
                    base.btnInAlt_Click(bdsClienteNaoCadastrado.Current, e);
                }
                catch (Exception exc)
                {
                    // A short phone from ValidaTelefoneNaoCadastrado also ends up here, so nothing
                    // is confirmed.
                    MessageBox.Show(exc.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

            }
        }

        private void mskCpfCnpj_LostFocus(object sender, System.EventArgs e)
        {

            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            try
            {
                if (((ICliente)bdsClienteNaoCadastrado.Current).CpfCnpj != null && ((ICliente)bdsClienteNaoCadastrado.Current).CpfCnpj.Trim().Length > 0)
                {
                    string cpfCnpj = ((ICliente)bdsClienteNaoCadastrado.Current).CpfCnpj;

                    ICliente cliente = null;

                    // The lookup runs only when the form is editable and the state is EmRede or
                    // ClsNortaNia reports online.
                    if (!_readOnly && (ClsStateManager.GetInstancia().State == JalneRo.StateManagement.EnumState.EmRede || ClsNortaNia.GetInstancia().OnLine))
                    {
                        cliente = ClsClienteFull.GetByCpfCnpj(cpfCnpj);
                    }


                    // If no client is found, the typed data stays and the fields remain editable.
                    if (cliente != null)
                    {
                        bdsClienteNaoCadastrado.DataSource = cliente;

                        HabilitarAlteracao(false);
                        GetBtnInAlt().Focus();
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // Restored after both the success path and a caught error.
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        private void txtEnderecoCompleto_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Suppressing the key keeps Enter from adding a newline to the multiline box.
                e.SuppressKeyPress = true;
                GetBtnInAlt().Focus();
            }
        }

        private void btnLimparDados_Click(object sender, EventArgs e)
        {
            // Replacing the data source also undoes a lookup, and the fields are unlocked again.
            bdsClienteNaoCadastrado.DataSource = new ClsClienteNaoCadastrado("", "", "", "", null);
            HabilitarAlteracao(true);

            mskCpfCnpj.Focus();
        }

        private void btnDeixarSemCliente_Click(object sender, EventArgs e)
        {
            try
            {
                // A handler can throw OperationCanceledException to keep the dialog open without a
                // message.
                OnDeixarSemCliente?.Invoke();
                this.Close();
            }
            catch (OperationCanceledException)
            {
                // ignore
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
        }

        private string ValidaTelefoneNaoCadastrado()
        {
            // Example: "9 8765 4321" has 11 characters, passes the check and returns "987654321".
            // A null Text makes both comparisons false and also returns null.
            if (txtFone.Text?.Length == 0)
                return null;
            else if (txtFone.Text?.Length < 8)
                throw new Exception("Telefone inválido");
            else
                return txtFone.Text?.Replace(" ", "");
        }
    }
}
