/*
 * Edits the credit card acquirer CNPJ for each card brand. OnLoad fetches the brand list into
 * _bandeiras and binds it through bdsBandeiras. The filter box rebinds a matching subset. The
 * toolbar state follows whether any brand is marked as changed. Saving calls Update on every bound
 * brand inside one database transaction and rolls back if that fails.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace JalneRo.TEF.SiTef.Bandeiras
{
    partial class FrmSitefBandeira
    {
        /// <summary>
        /// The list starts empty so Filtrar and AtualizarEstado work before OnLoad replaces it.
        /// </summary>
        private System.Collections.Generic.List<ClsSitefBandeira> _bandeiras = new System.Collections.Generic.List<ClsSitefBandeira>();

        public FrmSitefBandeira()
            : base(pOperacao: FenvoVex.FrmModeloSimple.Eoperacao.cadastro, pModulo: Administrativo.Usuario.EnumModulo.cadastro_sitef_bandeira)
        {
            this.InitializeComponent();
        }

        #region Metodos Auxiliares
        private void AtualizarEstado()
        {
            // The toolbar becomes active if at least one brand in the full list has changes, even
            // if the filter hides it.
            if (_bandeiras.Any(it => it.Alterado))
                EstadoNormal();
            else
                EstadoInativo();
        }

        private void Filtrar(string filtro = null)
        {
            // Only OnLoad passes null. The text box passes "" when empty, and Contains("") is true
            // for every item, so a new list holding every brand is bound.
            if (filtro == null)
                bdsBandeiras.DataSource = _bandeiras;
            else
                bdsBandeiras.DataSource = _bandeiras.FindAll(it => it.Codigo.Equals(filtro) || it.Cnpj.Equals(filtro) || it.Display.Trim().ToLowerInvariant().Contains(filtro.Trim().ToLowerInvariant()));

            this.AtualizarEstado();

        }
        #endregion
        #region Eventos
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                _bandeiras = ClsSitefBandeira.Get();

                this.Filtrar();

                // If loading fails, base.OnLoad is skipped and the error is shown.
                base.OnLoad(e);
            }
            catch (Exception x)
            {
                FenvoVex.Mensagem.FrmMensagem.ShowMsg(x);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                Padroes.ClsBDPostgreSQL.GetInstancia().BeginWork();

                // Only the items currently bound are updated, which is the filtered subset when a
                // filter is active. Each bound item is updated, whether or not it changed.
                foreach (var it in this.bdsBandeiras)
                    (it as TEF.SiTef.Bandeiras.ClsSitefBandeira)?.Update();

                Padroes.ClsBDPostgreSQL.GetInstancia().CommitWork();


                this.AtualizarEstado();

                base.btnInAlt_Click(sender, e);
            }
            catch (Exception x)
            {
                // Updates already run in this transaction are undone before the error is shown.
                Padroes.ClsBDPostgreSQL.GetInstancia().RollBack();

                FenvoVex.Mensagem.FrmMensagem.ShowMsg(x);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion
        #region Eventos Bandeira
        /// <summary>
        /// Each edited cell re-checks whether saving should be enabled.
        /// </summary>
        private void dtgBandeiras_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            this.AtualizarEstado();
        }
        #endregion
        private void txtFiltro_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                this.Filtrar(txtFiltro.Text);
            }
            catch (Exception x)
            {
                FenvoVex.Mensagem.FrmMensagem.ShowMsg(x);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
