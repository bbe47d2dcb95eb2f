using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FenvoVex.Mensagem;
using JalneRo.Administrativo.Usuario;

namespace JalneRo.Administrativo.Audit
{
    /// <summary>
    /// Activity log (audit.logged_actions): filters by period, action, user and the columns of
    /// one audited table, and opens the record a result came from.
    /// </summary>
    public partial class FrmAudit : JalneRo.Padroes.FrmModeloSimple
    {
        public FrmAudit() : base(Eoperacao.Buscar, EnumModulo.adm_registro_de_atividades)
        {
            InitializeComponent();

            // The column grid shows the columns of the table chosen in the combo.
            bdsTabelas.CurrentChanged += (s, e) => bdsColunas.DataSource = bdsTabelas.Current ?? (object)typeof(ClsAuditColuna);
            bdsTabelas.DataSource = ClsAudit.GetInstancia().Tabelas;
            // A combo takes no null item: "(Todos)" is the first entry, and any user filters.
            var usuarios = new List<object> { "(Todos)" };
            usuarios.AddRange(ClsUsuario.Get(true));
            cmbUsuario.DataSource = usuarios;
            cmbUsuario.Format += (s, e) => { if (e.ListItem is ClsUsuario u) e.Value = u.Nome; };
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (!chkInserido.Checked && !chkAlterado.Checked && !chkDeletado.Checked)
                    throw new Exception("Selecione ao menos uma ação.");

                var colunas = ((ClsAuditTabela)bdsTabelas.Current)?.Where(it => it.Marcado).ToList() ?? new List<ClsAuditColuna>();
                bdsConsulta.DataSource = ClsAuditConsulta.Consultar(uscPeriodo.Checked_User, uscPeriodo.DataInicial_User, uscPeriodo.DataFinal_User,
                    chkInserido.Checked, chkAlterado.Checked, chkDeletado.Checked, colunas, chkTodasColunas.Checked, cmbUsuario.SelectedItem as ClsUsuario);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void dtgConsulta_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex != colAbrir.Index)
                return;
            try
            {
                ((ClsAuditConsulta)dtgConsulta.Rows[e.RowIndex].DataBoundItem).OpenFonte(MdiParent);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
        }
    }
}
