/*
 * Edits the client tied to a delivery attendance in a dialog whose fields are all bound to the
 * client in bdsCliente. Confirming saves the client, inserting it when no ClienteOld snapshot
 * exists or updating it from that snapshot otherwise, copies the typed note into the attendance,
 * and hands a clone of the client to the base confirm handler before closing. The full client form
 * can take over editing; its save is routed back here so the same save and hand-off run. The F7
 * and F8 buttons instead raise events for the caller to pick another client or proceed without
 * one.
 */
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Cidade;
using JalneRo.Cadastros.Cliente;
using JalneRo.Exceptions;
using JalneRo.Padroes.Componentes.Pagamento;
using Npgsql;
using FenvoVex;
using FenvoVex.Componentes.Controles.BuscaCep;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace JalneRo.Comercial.Atendimento
{
    public partial class FrmAtendimentoClienteDelivery : Padroes.FrmModeloSimple, IPagamentoFrmClienteCadastrado
    {
        /// <summary>
        /// Set only while the full client form is open from this dialog, so the save and the
        /// search-confirm paths can close it.
        /// </summary>
        private FrmCliente _frmCadastrarCliente;
        private readonly ClsAtendimento _atendimento;

        /// <summary>
        /// Snapshot taken before editing; null marks a new client, which switches saving from
        /// update to insert and opens the full form in the new state.
        /// </summary>
        public ClsClienteFull ClienteOld { get; private set; }
        public ClsClienteFull Cliente => (ClsClienteFull)bdsCliente.Current;

        public event Action OnDeixarSemCliente;
        public event Action OnSelecionarOutroCliente;

        private FrmClienteBusca _frmClienteBusca = new FrmClienteBusca();

        public FrmAtendimentoClienteDelivery(ClsAtendimento atendimento, ClsClienteFull cliente, bool novoCliente, Form owner = null)
            : base(Eoperacao.Nenhum, EnumModulo.indefinido)
        {
            InitializeComponent();

            // Cloned so later edits to the bound client do not alter the snapshot used by Update.
            if (!novoCliente)
                this.ClienteOld = cliente.Clone();

            _atendimento = atendimento;

            bdsCliente.DataSource = cliente;
            txtObservacaoAtendimento.Text = atendimento.Obs;

            this.Owner = owner;

            _frmClienteBusca.btnConfirmarClick_User += (s1, e1) =>
            {
                // The search result arrives as a plain ClsCliente in the sender and is expanded to
                // the full client before being handed on.
                base.btnInAlt_Click(ClsClienteFull.GetByCliente((ClsCliente)s1), e1);

                if (_frmCadastrarCliente != null)
                {
                    _frmCadastrarCliente.EstadoInativo();
                    _frmCadastrarCliente.Close();
                }

                this.Close();
            };

            GetBtnInAlt().Text = "F9 - Ok";
        }

        private bool SalvarCliente()
        {
            if (this.ClienteOld == null)
                this.Cliente.Save(true);
            else
                ClienteOld.Update(this.Cliente);

            // Failures surface as exceptions, not as false, so callers catch around this call.
            return true;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F7:
                    btnSelecionarOutroCliente.PerformClick();
                    break;
                case Keys.F8:
                    btnDeixarSemCliente.PerformClick();
                    break;
                case Keys.F9:
                    GetBtnInAlt().PerformClick();
                    break;
            }

            // The base handler still runs after the shortcut, so its own key handling is kept.
            base.OnKeyDown(e);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // Focus lands on the first empty field in order phone, name, then the attendance note.
            if (Cliente.FonePrincipal.IsNullOrWhiteSpace())
                txtFone.Focus();
            else
            {
                if (Cliente.Nome.IsNullOrWhiteSpace())
                    txtNome.Focus();
                else
                    txtObservacaoAtendimento.Focus();
            }
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                if (SalvarCliente())
                {
                    _atendimento.Obs = txtObservacaoAtendimento.Text;

                    // A clone is passed so the receiver's copy stays independent of the bound
                    // object this form keeps editing.
                    base.btnInAlt_Click(Cliente.Clone(), e);
                    this.Close();
                }
            }
            catch (NpgsqlException ex)
            {
                // 23505 is the PostgreSQL unique-violation code, shown as a friendlier
                // duplicate-data message.
                if (ex.Code == "23505")
                    MessageBox.Show("Existe dado já cadastrado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void uscBuscaCidade_Limpar_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            Cliente.Cidade = null;
            // Refreshes the bound controls so the city box shows the cleared value.
            bdsCliente.ResetBindings(false);

            Cursor.Current = Cursors.Default;
        }

        private void uscBuscaCidade_Visualizar_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            ClsCidade c = Cliente.Cidade;
            // With no city selected there is nothing to show, so the click does nothing.
            if (c != null)
                c.Let(cidade => new FrmCidade(cidade)
                    .Apply(form => base.btnConfirmarClick_User += (s1, e1) => { }).ShowDialog());

            Cursor.Current = Cursors.Default;
        }

        private void frmCidadeBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // The search form sends the chosen city as the sender.
            this.Cliente.Cidade = (ClsCidade)sender;
            bdsCliente.ResetBindings(false);
        }

        private void frmCadastrarCliente_Saving(object sender, CancelEventArgs e)
        {
            // Cancels the full form's own save; this dialog saves instead, so the record is
            // written once.
            e.Cancel = true;

            // The edited clone from the full form replaces the bound client, so SalvarCliente and
            // the hand-off use its values.
            bdsCliente.DataSource = sender;

            try
            {
                if (SalvarCliente())
                {
                    base.btnInAlt_Click(((ClsClienteFull)bdsCliente.Current)
                        .Clone(), e);

                    _frmCadastrarCliente.EstadoInativo();
                    _frmCadastrarCliente.Close();

                    this.Close();
                }
            }
            catch (ExcAcessoNegado) { }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnIrParaCadastroCompleto_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                var estado = ClienteOld == null ? FrmModeloFull.Estados.Novo : FrmModeloFull.Estados.Alterando;

                // The full form edits a clone, so cancelling it leaves this dialog's data
                // untouched.
                _frmCadastrarCliente = new FrmCliente(((ClsClienteFull)bdsCliente.Current).Clone(), estado);

                _frmCadastrarCliente.Saving += frmCadastrarCliente_Saving;

                _frmCadastrarCliente.Canceled += (s1, e1) => { _frmCadastrarCliente.Close(); };

                _frmCadastrarCliente.ShowDialog(this);
            }
            catch (Exception ex) { FrmMensagem.ShowMsg(ex); }
            finally { Cursor.Current = Cursors.Default; }
        }

        private void btnDeixarSemCliente_Click(object sender, EventArgs e)
        {
            try
            {
                // If a handler throws OperationCanceledException, Close is skipped and the dialog
                // stays open.
                OnDeixarSemCliente?.Invoke();
                this.Close();
            }
            catch (OperationCanceledException) { }
            catch (Exception ex) { FrmMensagem.ShowMsg(ex); }
        }

        private void btnSelecionarOutroCliente_Click(object sender, EventArgs e)
        {
            // Hidden first so the dialog is off screen while the subscriber picks another client.
            this.Hide();
            this.OnSelecionarOutroCliente?.Invoke();
            this.Close();
        }

        private void uscCep_BuscaCepResult(ClsCepContract endereco)
        {
            // The bound client is passed as its address interface so the CEP lookup can fill its
            // address fields in place.
            IEnderecoCEP enderecoObj = (ClsClienteFull)bdsCliente.Current;

            ClsBuscaCep.AtualizaEnderecoCadastro(endereco, ref enderecoObj);

            bdsCliente.ResetBindings(true);
        }
    }
}
