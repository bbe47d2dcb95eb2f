/*
 * Bundles a ClsClienteFull and a ClsClienteReceita into one item, a list of which
 * FrmRelClienteFicha passes to its report.
 */
namespace JalneRo.Relatorios.Ficha.ClienteFicha
{
    using JalneRo.Cadastros.Cliente;

    public class ClsClienteFicha : IRelClienteFicha
    {
        public ClsClienteFicha()
        {

        }

        public ClsClienteFull DadosCliente { get; set; }

        public ClsClienteReceita ReceitaCliente { get; set; }
    }
}
