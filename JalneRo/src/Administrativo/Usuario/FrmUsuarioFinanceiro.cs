using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DaldeVio.Financeiro.PlanoDeContas;

namespace JalneRo.Administrativo.Usuario
{
    /// <summary>
    /// Chooses the cash and bank accounts (floating balance-sheet accounts) the user may move. The
    /// user's list is edited in place; the user screen saves it.
    /// </summary>
    public partial class FrmUsuarioFinanceiro : JalneRo.Padroes.FrmModeloSimple
    {
        private readonly List<ClsPlanoDeContasItem> _contasPermitidas;

        public FrmUsuarioFinanceiro(List<ClsPlanoDeContasItem> pContasPermitidas) : base(Eoperacao.Ok, EnumModulo.indefinido)
        {
            InitializeComponent();
            _contasPermitidas = pContasPermitidas;

            bdsContas.DataSource = ClsPlanoDeContasItem.GetSemAgrupamento(null, null, false, true);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            foreach (DataGridViewRow linha in dtgContas.Rows)
                linha.Cells[colPermitida.Index].Value = _contasPermitidas.Any(it => it.Codigo == ((ClsPlanoDeContasItem)linha.DataBoundItem).Codigo);
        }

        private void dtgContas_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex != colPermitida.Index)
                return;

            dtgContas.CommitEdit(DataGridViewDataErrorContexts.Commit);
            var conta = (ClsPlanoDeContasItem)dtgContas.Rows[e.RowIndex].DataBoundItem;
            _contasPermitidas.RemoveAll(it => it.Codigo == conta.Codigo);
            if (true.Equals(dtgContas.Rows[e.RowIndex].Cells[colPermitida.Index].Value))
                _contasPermitidas.Add(conta);
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            base.btnInAlt_Click(sender, e);
            Close();
        }
    }
}
