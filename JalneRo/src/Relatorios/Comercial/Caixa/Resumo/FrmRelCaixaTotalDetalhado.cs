/*
 * Renders a detailed cash report: the constructor binds the payment-method list and a title header
 * to the report's two data sources, and the form's Load handler then refreshes the viewer to draw
 * it.
 */
using JalneRo.Comercial.Caixa.Resumo;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace JalneRo.Relatorios.Comercial.Caixa.Resumo
{
    public partial class FrmRelCaixaTotalDetalhado : JalneRo.Padroes.FrmModeloSimple
    {
        public FrmRelCaixaTotalDetalhado(List<IRelCaixaResumoFormaPagamento> pFormasPagamento,string pTitulo)
            : base(Eoperacao.insercao, JalneRo.Administrativo.Usuario.EnumModulo.indefinido)
        {
            // Must run first, since it creates the binding sources assigned below.
            InitializeComponent();

            this.bdsCaixaResumoOperacao.DataSource = pFormasPagamento;

            this.bdsCabecalho.DataSource = new ClsModeloCabecalho(pTitulo);
        }

        private void FrmRelCaixaTotalDetalhado_Load(object sender, EventArgs e)
        {
            reportViewerDefault1.RefreshReport();
        }

        private void reportViewerDefault1_Load(object sender, EventArgs e)
        {
        }
    }
}
