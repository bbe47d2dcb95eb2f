/*
 * Builds the Sped Contribuições window. The constructor fills the two enum combos, binds a new
 * ClsSpedContribuicoesParametros to the form's binding source, and adjusts the inherited panel.
 * The generate button passes the chosen period and that bound object to FrmSpedGerar. The three
 * side-menu items open the company settings, the unregistered RZ window on a new network database
 * connection, and the configured output location, each showing any exception in a message box.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Padroes;
using static JalneRo.Administrativo.Usuario.EnumModulo;

namespace JalneRo.Relatorios.Fiscal.Sped
{
    public partial class FrmSpedContribuicoes : FrmModeloSimple
    {
        public FrmSpedContribuicoes(EnumSpedTipoArquivo pTipoArquivo) : base(rel_sped_contribuicoes)
        {
            InitializeComponent();

            cmbTipoEscrituração.CarregarEnum(typeof(EnumSpedTipoEscrituracao));
            cmbSituacaoEspecial.CarregarEnum(typeof(EnumSpedSituacaoEspecial));

            // The designer only set the type. This instance is what the receipt textbox, its
            // Enabled flag and both combos read and write, and it is what bdsParametros.Current
            // returns when generating.
            bdsParametros.DataSource = new ClsSpedContribuicoesParametros();

            // Runs after binding, so the special-situation combo starts with no item shown
            // selected.
            cmbSituacaoEspecial.SelectedIndex = -1;
            // Hides the inherited panel button named btnInAlt.
            pnlDefault.Controls.Find("btnInAlt", false).FirstOrDefault().Visible = false;
            EstadoInativo();
        }

        #region Eventos

        #region Botões

        private void btnGerarArquivo_Click(object sender, EventArgs e)
        {
            // The dialog is modal, so the user returns to this form after generation.
            var frm = new FrmSpedGerar(uscPeriodo.Periodo_User, (ClsSpedContribuicoesParametros) bdsParametros.Current);
            frm.ShowDialog();
        }

        #endregion

        #endregion

        private void tsmConfiguracoesEmpresa_Click(object sender, EventArgs e)
        {
            // The default cursor is restored after the catch, so it comes back whether the dialog
            // closes normally or throws.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                new FrmDadosEmpresa(true, false, false).ShowDialog();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, @"Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            Cursor.Current = Cursors.Default;
        }

        private void tsmRZNaoRegistradas_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                new ImpressoraFiscalFramework.ECF.ReducaoZNaoRegistrada.FrmReducaoZNaoRegistrada(
                    ClsBDPostgreSQL.GetNewConnectionEmRede(false, false)).ShowDialog();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, @"Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            Cursor.Current = Cursors.Default;
        }

        private void tsmLocalGeracaoArquivos_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Hands the configured path to Process.Start; if it fails, the message is shown
                // instead.
                Process.Start(ClsConfig.LocalArquivosSpedContribuicoes);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, @"Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            Cursor.Current = Cursors.Default;
        }
    }
}
