/*
 * Edits the domain-export configuration in a form bound to a clone of the object returned by
 * ClsConfigDominio.GetInstancia. On save, the clone saves itself when that instance is not yet
 * IsCadastrada; otherwise it is passed to the instance's Update.
 */
namespace JalneRo.Administrativo.Parametrizacoes.ConfigDominio
{
    using System;
    using System.Windows.Forms;
    using Usuario;

    public partial class FrmConfigDominio : Padroes.FrmModeloSimple
    {
        public FrmConfigDominio() : base(Eoperacao.Update, EnumModulo.rel_exportar_dominio)
        {
            InitializeComponent();

            bdsConfig.DataSource = ClsConfigDominio.GetInstancia().Clone();
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (!ClsConfigDominio.GetInstancia().IsCadastrada)
                    ((ClsConfigDominio)bdsConfig.Current).Save();
                else
                    ClsConfigDominio.GetInstancia().Update((ClsConfigDominio)bdsConfig.Current);

                // The base handler runs only after the save or update succeeds; an exception skips
                // it and shows its message instead.
                base.btnInAlt_Click(sender, e);
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // Every Exception is caught without rethrowing, so the cursor is restored after both
            // success and failure.
            Cursor.Current = Cursors.Default;
        }
    }
}
