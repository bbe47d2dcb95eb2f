using System;
using System.Collections.Generic;
using JalneRo.Cadastros.InstituicaoFinanceira;
using JalneRo.Padroes;
using FrmModeloFull = JalneRo.Padroes.FrmModeloFull;

namespace JalneRo.Cadastros.POS
{
    /// <summary>
    /// Cadastro dos POS (maquininhas) usados com o CF-e/MF-e e da credenciadora de cada um.
    /// </summary>
    public partial class FrmPOS : FrmModeloFull
    {
        #region Construtores
        public FrmPOS()
            : base(Administrativo.Usuario.EnumModulo.cadastro_pos, true, () => new ClsPOS(), it => ClsPOS.Get(((ClsPOS)it).GetId().GetValueOrDefault()))
        {
            InitializeComponent();
            bdsCredenciadoras.DataSource = ClsInstituicaoFinanceira.Get();
        }
        #endregion

        #region Métodos
        private void bdsPOS_CurrentChanged(object sender, EventArgs e)
        {
            // A credenciadora é guardada no POS pelo código; a combo mostra a que tem esse código.
            ClsPOS lPos = bdsPOS.Current as ClsPOS;
            cmbCredenciadora.SelectedItem = lPos == null ? null : ((List<ClsInstituicaoFinanceira>)bdsCredenciadoras.DataSource).Find(it => it.Codigo.ToString() == lPos.CodigoCredenciadora);
        }

        private void cmbCredenciadora_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (bdsPOS.Current is ClsPOS lPos)
                lPos.CodigoCredenciadora = (cmbCredenciadora.SelectedItem as ClsInstituicaoFinanceira)?.Codigo.ToString();
        }
        #endregion
    }
}
