/*
 * Edits the purchase configuration through a form bound to a clone of the shared ClsConfigCompra,
 * then saves or updates it when confirmed.
 */
using FenvoVex;
using System;
using System.Windows.Forms;
using JalneRo.Estoque.Compra;
using JalneRo.Padroes;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigCompra
{
    public partial class FrmConfigCompra : JalneRo.Padroes.FrmModeloSimple
    {
        public FrmConfigCompra() : base(Eoperacao.incluir, Usuario.EnumModulo.adm_compra)
        {
            InitializeComponent();
            
            // Combo items come from EnumFormaRateioDespesas. Binding a clone leaves the shared
            // instance unchanged until a write succeeds.
            this.cmbFormaRateioDespesas.CarregarEnum(typeof(EnumFormaRateioDespesas));

            bdsConfigCompra.DataSource = ClsConfigCompra.GetInstancia().Clone();
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // A configuration that is not yet registered is inserted from the edited copy;
                // otherwise the shared instance is updated with it.
                if (!ClsConfigCompra.GetInstancia().IsCadastrada)
                    ((ClsConfigCompra)bdsConfigCompra.Current).Save();
                else
                    ClsConfigCompra.GetInstancia().Update((ClsConfigCompra)bdsConfigCompra.Current);

                // Base handling runs only after a successful write; any failure is shown in a
                // message box instead.
                base.btnInAlt_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // Reached after both success and a caught error, so the wait cursor is reset in either
            // case.
            Cursor.Current = Cursors.Default;
        }

        protected override void OnLoad(EventArgs e)
        {
            cmbFormaRateioDespesas.Focus();

            base.OnLoad(e);
        }
    }
}
