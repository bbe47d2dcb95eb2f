using JalneRo.Cadastros.Fornecedor;
using JalneRo.Padroes;
using FenvoVex;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace JalneRo.Estoque.Compra
{
    public partial class FrmCompraBusca : JalneRo.Padroes.FrmModeloBusca
    {
        /// <summary>
        /// Quando verdadeiro, só lista as compras que ainda têm entrada de estoque pendente.
        /// </summary>
        public bool somenteComEntradaPendente = false;

        /// <summary>
        /// Filtro pela gerência de custos: Checked lista só as compras com gerência de custos
        /// realizada, Unchecked só as sem, Indeterminate (padrão) não filtra.
        /// </summary>
        [System.ComponentModel.DefaultValue(CheckState.Indeterminate)]
        public CheckState GerenciaCustosRealizada { get; set; } = CheckState.Indeterminate;

        public FrmCompraBusca() : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Mostra só as compras informadas, sem filtros.
        /// </summary>
        public FrmCompraBusca(List<ClsCompra> pCompras) : this()
        {
            if (pCompras != null && pCompras.Count > 0)
            {
                bdsCompras.DataSource = pCompras;
                gbxFiltros.Enabled = false;
            }
        }

        public override void btnFiltrar_Click(object sender, EventArgs e)
        {
            try
            {
                bdsCompras.DataSource = ClsCompra.Get(string.IsNullOrWhiteSpace(txtNumero.Text) ? 0 : FenvoVex.ClsStatica.Converter.ToInt32(txtNumero.Text, "Número"),
                                                         bdsFornecedor.Current == null ? null : (ClsFornecedor)bdsFornecedor.Current,
                                                         uscPeriodo.Checked_User, uscPeriodo.Periodo_User.DataInicial, uscPeriodo.Periodo_User.DataFinal,
                                                         somenteComEntradaPendente,
                                                         GerenciaCustosRealizada == CheckState.Indeterminate ? (bool?)null : GerenciaCustosRealizada == CheckState.Checked);
                base.btnFiltrar_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void frmFornecedorBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            bdsFornecedor.DataSource = sender;
        }

        private void uscBuscaFornecedor_Limpar_User(object sender, EventArgs e)
        {
            bdsFornecedor.Clear();
            bdsFornecedor.ResetBindings(false);
        }
    }
}
