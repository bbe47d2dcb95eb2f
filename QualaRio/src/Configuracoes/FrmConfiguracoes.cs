/*
 * Edits one ClsConfiguracoes through bdsConfiguracoes, binding a clone of the stored settings so
 * the stored copy changes only on confirm. The constructor finishes the bindings, fills the
 * combos, loads the settings and wires the bank-account search form. Choosing an account in that
 * search form resets the document species and wallet type, refreshes the bindings and shows or
 * hides the negativation section. Confirming saves new settings or updates the stored ones, then
 * re-clones them. The folder dialogs write paths straight into the current object and refresh the
 * bindings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FenvoVex;
using static FenvoVex.ClsStatica;
using FenvoVex.Componentes;
using QualaRio.Padroes.BDPostgreSQL;
using QualaRio.Boleto;
using BarcodeLib;
using QualaRio.ContaBancaria;
using FenvoVex.Componentes.Behaviors;
using QualaRio.Padroes;

namespace QualaRio.Configuracoes
{
    public partial class FrmConfiguracoes : FenvoVex.FrmModeloSimple
    {
        #region Variáveis
        /// <summary>
        /// Stored settings as loaded or last saved; null means none exist yet, which makes confirm
        /// call Save instead of Update.
        /// </summary>
        private ClsConfiguracoes _configuracoesOld = null;
        private ClsTables tabelas;
        ContaBancaria.FrmContaBancariaBusca _frmContaBancariaBusca;
        #endregion

        #region "Construtor"

        public FrmConfiguracoes(ClsTables pTabelas) : base(Eoperacao.InAlt)
        {
            InitializeComponent();

            // Clear removes the designer placeholder text before the real Text binding is added;
            // string.Empty as the null value makes a null NumeroConvenio show as an empty box.
            txtNumeroConvenio.Clear();
            txtNumeroConvenio.DataBindings.Add("Text", bdsConfiguracoes, "NumeroConvenio", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);

            txtVariacaoCarteira.Clear();
            txtVariacaoCarteira.DataBindings.Add("Text", bdsConfiguracoes, "VariacaoCarteira", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);

            this.tabelas = pTabelas;

            // Filled before the data source is assigned, so the TipoCobranca SelectedValue binding
            // has a Key list to match against.
            CarregarCombos();

            _configuracoesOld = ClsConfiguracoes.Get(pTabelas);

            if (_configuracoesOld != null)
            {
                // A clone is bound so typing into the controls never alters _configuracoesOld
                // until btnInAlt_Click passes the edited copy to Update.
                bdsConfiguracoes.DataSource = _configuracoesOld.Clone();
            }
            else
            {
                bdsConfiguracoes.DataSource = new ClsConfiguracoes(pTabelas);
            }

            _frmContaBancariaBusca = new ContaBancaria.FrmContaBancariaBusca(pTabelas);
            _frmContaBancariaBusca.btnConfirmarClick_User += frmContaBancariaBusca_btnInAltClick_user_1;

            uscBuscaContaBancaria.FrmModeloBusca = _frmContaBancariaBusca;

  

            cmbOrdenacaoBoleto.CarregarEnum(typeof(EnumOrdenacaoBoletos));
            cmbTipoImpressaoBoleto.CarregarEnum(typeof(EnumTipoImpressaoBoleto));

            // Ordering is enabled only when the print type is carne.
            Action HabilitarOrdenacaoBoleto = new Action(() => cmbOrdenacaoBoleto.Enabled = (EnumTipoImpressaoBoleto)cmbTipoImpressaoBoleto.SelectedValue == EnumTipoImpressaoBoleto.carne);

            cmbTipoImpressaoBoleto.SelectedIndexChanged += (s, e) => HabilitarOrdenacaoBoleto();

            // Run once here so the initial enabled state matches the current selection before any
            // SelectedIndexChanged fires.
            HabilitarOrdenacaoBoleto();
        }

        #endregion

        #region "Métodos Privados"

        private void CarregarCombos()
        {
            cmbTipoCobranca.DataSource = ClsEnums.Listar(typeof(TipoCobrancaBoleto), false);
            cmbTipoCobranca.ValueMember = "Key";
            cmbTipoCobranca.DisplayMember = "Value";
        }

        /// <summary>
        /// The null-conditional chain yields false when there is no current object, account or
        /// bank, so the section is hidden.
        /// </summary>
        private void MostrarOcultarNegativacao()
        {
            var configuracoes = (ClsConfiguracoes)bdsConfiguracoes.Current;
            bool exibirNegativacao = configuracoes?.GetContaBancaria()?.Banco?.ExibirOpcaoNegativacao ?? false;

            if (gbxNegativacao.Visible != exibirNegativacao)
            {
                chkNegativar.Visible = exibirNegativacao;
                gbxNegativacao.Visible = exibirNegativacao;

                // The height limit is dropped first so shrinking is not blocked by the old
                // minimum. It is then relocked to the new height; for example, 573 plus a 105
                // group gives 678.
                MinimumSize = new Size(Width, 0);

                if (exibirNegativacao)
                    Height = Height + gbxNegativacao.Height;
                else
                    Height = Height - gbxNegativacao.Height;

                MinimumSize = new Size(Width, Height);
            }
        }

        #endregion

        #region "Eventos"

        /// <summary>
        /// Runs at show time, after the bound current object and the form size are in place.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            MostrarOcultarNegativacao();

            base.OnShown(e);
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                if (_configuracoesOld == null)
                {
                    ((ClsConfiguracoes)bdsConfiguracoes.Current).Save();
                }
                else
                {
                    _configuracoesOld.Update((ClsConfiguracoes)bdsConfiguracoes.Current);
                }

                // Re-cloned after saving so later edits again go to a separate copy.
                _configuracoesOld = ((ClsConfiguracoes)bdsConfiguracoes.Current).Clone();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                // Returning here skips base.btnInAlt_Click after a failed save.
                return;
            }

            // The saved copy is passed as sender instead of the button.
            base.btnInAlt_Click(_configuracoesOld, e);
        }

        /// <summary>
        /// sender is the account confirmed in the search form. Species and wallet type are cleared
        /// because their lists (EspeciesDocumentoBanco, TiposCarteira) come from the current
        /// object, and SelectedIndex -1 blanks the combo text.
        /// </summary>
        void frmContaBancariaBusca_btnInAltClick_user_1(object sender, EventArgs e)
        {
            ((ClsConfiguracoes)bdsConfiguracoes.Current).SetContaBancaria((ClsContaBancaria)sender);

            ((ClsConfiguracoes)bdsConfiguracoes.Current).EspecieDocumento = null;

            cmbEspecieDocumento.SelectedIndex = -1;

            ((ClsConfiguracoes)bdsConfiguracoes.Current).TipoCarteira = null;

            cmbTipoCarteira.SelectedIndex = -1;

            // Refreshes every binding, including the Enabled ones tied to
            // TemContaBancariaSelecionada.
            bdsConfiguracoes.ResetBindings(false);

            MostrarOcultarNegativacao();
        }

        private void uscBuscaContaBancaria_Limpar_User(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            ((ClsConfiguracoes)bdsConfiguracoes.Current).SetContaBancaria(null);
            bdsConfiguracoes.ResetBindings(false);

            this.Cursor = Cursors.Default;
        }

        private void uscBuscaContaBancaria_Visualizar_User(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            // Opens the account form modelessly in the same MDI parent, and only when an account
            // is set.
            if (((ClsConfiguracoes)bdsConfiguracoes.Current).GetContaBancaria() != null)
            {
                var frmContaBancaria = new FrmContaBancaria(((ClsConfiguracoes)bdsConfiguracoes.Current).GetContaBancaria(), tabelas);
                frmContaBancaria.btnConfirmarClick_User += frmVisualizarContaBancaria_btnConfirmarClick_User;
                frmContaBancaria.MdiParent = this.MdiParent;
                frmContaBancaria.Show();
            }

            this.Cursor = Cursors.Default;
        }

        void frmVisualizarContaBancaria_btnConfirmarClick_User(object sender, EventArgs e)
        {
        }

        private void chkProtestar_CheckedChanged(object sender, EventArgs e)
        {
            // The group box and up-down also bind Enabled to Protestar; this applies the checkbox
            // state at once.
            if (bdsConfiguracoes.Current != null)
                dupNumeroDiasProtesto.Enabled = chkProtestar.Checked;
        }

        private void bdsConfiguracoes_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            if (e.BindingCompleteState == BindingCompleteState.Exception)
            {
                // After a bound write throws this exception, the up-down text is reset to whatever
                // NumeroDiasProtestar now holds, so the rejected entry does not stay on screen.
                if (e.Exception.GetType() == typeof(ExcValorMinimoProtestoUltrapassado))
                {
                    dupNumeroDiasProtesto.Text = ((ClsConfiguracoes)bdsConfiguracoes.Current).NumeroDiasProtestar.ToString();
                }
            }
        }

        private void btnAlterarLocalRetorno_Click(object sender, EventArgs e)
        {
            // On Cancel nothing changes; on OK, ResetBindings pushes the new path into
            // txtPatchArquivoRetorno.
            if (fbdPatchRetorno.ShowDialog() == DialogResult.OK)
            {
                ((ClsConfiguracoes)bdsConfiguracoes.Current).LocalArqRetorno = fbdPatchRetorno.SelectedPath;
                bdsConfiguracoes.ResetBindings(false);
            }
        }

        private void btnAlterarLocalRemessa_Click(object sender, EventArgs e)
        {
            // Same flow as the return path, targeting LocalArqRemessa and txtLocalArqRemessa.
            if (fbdPatchRemessa.ShowDialog() == DialogResult.OK)
            {
                ((ClsConfiguracoes)bdsConfiguracoes.Current).LocalArqRemessa = fbdPatchRemessa.SelectedPath;
                bdsConfiguracoes.ResetBindings(false);
            }
        }



        #endregion
    }
}
