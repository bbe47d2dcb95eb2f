/*
 * Form that lets the user edit the cash summary report configuration through a grid of summary
 * entries. It binds a clone of the shared ClsConfigRelResumoCaixa instance, so edits stay on the
 * copy until confirmed. On confirm it saves a new configuration or updates the shared one from the
 * copy, and shows any exception as a warning.
 */
using JalneRo.Padroes;
using FenvoVex;
using System;
using System.Windows.Forms;
using FenvoVex.Componentes;
using FrmModeloSimple = JalneRo.Padroes.FrmModeloSimple;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigRelatorio.ResumoCaixa
{
    public partial class FrmConfigRelResumoCaixa : FrmModeloSimple
    {
        public FrmConfigRelResumoCaixa()
            : base(Eoperacao.alterar, Usuario.EnumModulo.rel_resumo_caixa)
        {
            InitializeComponent();
            // Binding a clone keeps grid edits away from the shared instance if the form is closed
            // without confirming.
            this.bdsConfigRelResumoCaixa.DataSource = ClsConfigRelResumoCaixa.GetInstancia().Clone();
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                var configRel = (ClsConfigRelResumoCaixa)this.bdsConfigRelResumoCaixa.Current;

                // A configuration that is not yet registered is saved directly. Otherwise the
                // shared instance is updated from the edited copy.
                if (!configRel.IsCadastrada)
                    configRel.Save();
                else
                    ClsConfigRelResumoCaixa.GetInstancia().Update((ClsConfigRelResumoCaixa)this.bdsConfigRelResumoCaixa.Current);

                // Reached only when saving succeeded, because an exception jumps to the catch
                // block and skips the base handling.
                base.btnInAlt_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
