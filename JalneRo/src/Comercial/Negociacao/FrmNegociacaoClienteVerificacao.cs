/*
 * Shows a modal dialog that decides whether a client may be released for a negotiation, based on
 * the client's last verification. The static Show builds the form, waits for it to close and
 * returns the outcome held in _clienteLiberado. The constructor binds the client and its last
 * verification, and SetPasso switches the form between viewing that record and entering a new one.
 * btnNovo_Click starts a new verification when the user's profile allows it, and btnOK_Click saves
 * it and releases the client. btnContinuarSemVerificar_Click releases the client without a new
 * verification, subject to a parameter and profile check.
 */
using System;

using FenvoVex.Mensagem;

namespace JalneRo.Comercial.Negociacao
{
    public partial class FrmNegociacaoClienteVerificacao : JalneRo.Padroes.FrmDefault
    {
        /// <summary>
        /// Stays null until a button decides; OnClosed turns null into false, so Show can read
        /// .Value after the dialog closes.
        /// </summary>
        private bool? _clienteLiberado = null;

        private FrmNegociacaoClienteVerificacao(ref JalneRo.Cadastros.Cliente.ClsClienteFull pCliente) : base(false, true)
        {
            InitializeComponent();

            bdsCliente.DataSource = pCliente;
            // With no last verification, bdsVerificacao keeps only its designer type as data
            // source, so the bound controls show no record.
            if (pCliente.UltimaVerificacao != null)
                bdsVerificacao.DataSource = pCliente.UltimaVerificacao;
            SetPasso(false);
        }

        /// <summary>
        /// True gives entry mode and false gives view mode; btnNovo and btnOK sit at the same spot,
        /// so only one of them is shown at a time.
        /// </summary>
        private void SetPasso(bool pNovaVerificacao)
        {
            dtpDataHora.Enabled = pNovaVerificacao;
            chkPossuiRestricao.Enabled = pNovaVerificacao;

            txtObs.ReadOnly = !pNovaVerificacao;
            txtObs.TabStop = pNovaVerificacao;

            btnNovo.Visible = !pNovaVerificacao;
            btnOK.Visible = pNovaVerificacao;

            btnContinuarSemVerificar.Enabled = !pNovaVerificacao;

            if (pNovaVerificacao)
            {
                btnOK.Focus();
                gbxVerificacao.Text = "Nova verificação";
            }
            else
            {
                btnNovo.Focus();
                gbxVerificacao.Text = "Última verificação";
            }
        }

        protected override void OnClosed(EventArgs e)
        {
            // Closing by Escape or the title bar leaves the value unset; without this, Show's
            // .Value read would throw.
            if (!_clienteLiberado.HasValue)
                _clienteLiberado = false;
            base.OnClosed(e);
        }

        protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape) this.Close();
            base.OnKeyDown(e);
        }

        private void btnVisualizarCliente_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            if (bdsCliente.Current != null)
            {
                JalneRo.Cadastros.Cliente.FrmCliente frmCliente = new JalneRo.Cadastros.Cliente.FrmCliente((JalneRo.Cadastros.Cliente.ClsClienteFull)bdsCliente.Current, true);
                frmCliente.btnConfirmarClick_User += delegate (object sender1, EventArgs e1)
                {
                };
                frmCliente.Show(this);
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            try
            {
                // When the profile denies it, nothing changes and the form stays in view mode.
                if (JalneRo.Padroes.ClsConfig.Usuario.GetPerfil().PermiteAlterarDataUltimaVerificacaoCliente(JalneRo.Padroes.ClsConfig.Usuario, (JalneRo.Cadastros.Cliente.ClsClienteFull)bdsCliente.Current))
                {
                    // A new record with id 0, the current user and time, no restriction and an
                    // empty note; only the bound record is replaced, not the client's
                    // UltimaVerificacao.
                    bdsVerificacao.DataSource = new JalneRo.Cadastros.Cliente.ClsClienteVerificacao(0, (JalneRo.Cadastros.Cliente.ClsCliente)(JalneRo.Cadastros.Cliente.ClsClienteFull)bdsCliente.Current, JalneRo.Padroes.ClsConfig.Usuario, DateTime.Now, false, "");
                    SetPasso(true);
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message);
            }
        }

        private void btnContinuarSemVerificar_Click(object sender, EventArgs e)
        {
            try
            {
                // When this parameter is set, the profile must allow it; if it doesn't, the form
                // stays open and no decision is recorded.
                if (JalneRo.Administrativo.Parametrizacoes.ConfigCliente.ClsConfigCliente.GetInstancia().AutenticarVendaComUltimaVerificacaoAtrazada)
                {
                    if (JalneRo.Padroes.ClsConfig.Usuario.GetPerfil().PermiteVenderComDataUltimaVerificacaoClienteAtrazada((JalneRo.Cadastros.Cliente.ClsClienteFull)bdsCliente.Current))
                    {
                        _clienteLiberado = true;
                        this.Close();
                    }
                }
                else
                {
                    _clienteLiberado = true;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Save runs before the record is added to the client's Verificacoes, so a failed save
            // leaves that list untouched and the form open with the message.
            try
            {
                ((JalneRo.Cadastros.Cliente.ClsClienteVerificacao)bdsVerificacao.Current).Save();
                ((JalneRo.Cadastros.Cliente.ClsClienteFull)bdsCliente.Current).Verificacoes.Add((JalneRo.Cadastros.Cliente.ClsClienteVerificacao)bdsVerificacao.Current);

                _clienteLiberado = true;
                this.Close();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message);
            }
        }

        /// <summary>
        /// Blocks until the dialog closes and returns true only when OK or
        /// continue-without-verifying released the client; after OK, the client passed in has the
        /// new verification in its Verificacoes.
        /// </summary>
        public static bool Show(ref JalneRo.Cadastros.Cliente.ClsClienteFull pCliente)
        {
            FrmNegociacaoClienteVerificacao frm = new FrmNegociacaoClienteVerificacao(ref pCliente);
            frm.ShowDialog();
            return frm._clienteLiberado.Value;
        }
    }
}
