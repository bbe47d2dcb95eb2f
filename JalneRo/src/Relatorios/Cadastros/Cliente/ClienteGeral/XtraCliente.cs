/*
 * Clients table report: the constructor builds its whole layout through ClsRelatorioTabela.Montar,
 * and Show opens a new instance under the report's module key.
 */
namespace JalneRo.Relatorios.Cadastros.Cliente.ClienteGeral
{
    /// <summary>
    /// Relatório "Clientes".
    /// </summary>
    public class XtraCliente : DevExpress.XtraReports.UI.XtraReport
    {
        public XtraCliente()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Um relatório novo a cada abertura, para que parâmetros e dados não passem de uma para outra.
        /// </summary>
        public static void Show(System.Windows.Forms.Form mdiParent)
        {
            ClsDevExpressUtils.ShowRelDevExpress(new XtraCliente(), Administrativo.Usuario.EnumModulo.rel_cliente, mdiParent);
        }

        /// <summary>
        /// Lists only active clients, and shows the CPF unless it is empty, otherwise the CNPJ.
        /// </summary>
        private void InitializeComponent()
        {
            ClsRelatorioTabela.Montar(this, "Clientes", @"SELECT cliente.cliente_codigo AS codigo, cliente.nome, COALESCE(NULLIF(cliente.cpf, ''), cliente.cnpj) AS cpf_cnpj, array_to_string(cliente.fone, ', ') AS fone, cidade.descricao AS cidade
FROM cliente
LEFT JOIN cidade ON cidade.id_cidade = cliente.id_cidade
WHERE NOT cliente.inativo
ORDER BY cliente.nome", false,
                ("codigo", "Código", 60F),
                ("nome", "Nome", 240F),
                ("cpf_cnpj", "CPF/CNPJ", 120F),
                ("fone", "Telefone", 100F),
                ("cidade", "Cidade", 130F));
        }
    }
}
