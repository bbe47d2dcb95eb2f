/*
 * Wraps a ClsCliente for a discount list and keeps a reference to the owning ClsDescontoCliente;
 * Nome and Desconto are read from the wrapped client on every access, so they are never stored
 * here.
 */
using JalneRo.Cadastros.Cliente;

namespace JalneRo.Cadastros.Cliente.DescontoCliente
{
    public class ClsDescontoClienteItem
    {
        private ClsCliente _cliente;
        private ClsDescontoCliente _owner;

        public string Nome
        {
            get { return _cliente.Nome; }
        }


        public decimal Desconto
        {
            get { return _cliente.Desconto; }
        }

        public ClsDescontoClienteItem(ClsCliente pCliente, ClsDescontoCliente pOwner)
        {
            _cliente = pCliente;
            _owner = pOwner;
        }

    }
}
