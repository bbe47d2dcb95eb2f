namespace JalneRo.Relatorios.Comercial.Caixa.Detalhado
{
    /// <summary>
    /// Relatório "Movimentação de caixa detalhada" no período pedido ao abrir.
    /// </summary>
    public class XtraMovimentacaoCaixa : DevExpress.XtraReports.UI.XtraReport
    {
        public XtraMovimentacaoCaixa()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Um relatório novo a cada abertura, para que parâmetros e dados não passem de uma para outra.
        /// </summary>
        public static void Show(System.Windows.Forms.Form mdiParent)
        {
            ClsDevExpressUtils.ShowRelDevExpress(new XtraMovimentacaoCaixa(), Administrativo.Usuario.EnumModulo.rel_movimentacao_caixa_detalhado, mdiParent);
        }

        private void InitializeComponent()
        {
            ClsRelatorioTabela.Montar(this, "Movimentação de caixa detalhada", @"SELECT caixa.data_hora, caixa_parcela.forma_pagamento, caixa_parcela.documento, caixa_parcela.valor, usuario.nome AS usuario
FROM caixa_parcela
INNER JOIN caixa ON caixa.id_caixa = caixa_parcela.id_caixa
LEFT JOIN usuario ON usuario.id_usuario = caixa.id_usuario
WHERE NOT caixa.inativo AND caixa.data_hora::date BETWEEN @paramDataInicial AND @paramDataFinal
ORDER BY caixa.data_hora", true,
                ("data_hora", "Data/hora", 130F),
                ("forma_pagamento", "Forma de pagamento", 170F),
                ("documento", "Documento", 120F),
                ("valor", "Valor", 100F),
                ("usuario", "Usuário", 130F));
        }
    }
}
