/*
 * Holds a decimal discount and a list of ClsDescontoClienteItem entries. QtdClientes reports how
 * many entries the list holds.
 */
using System.Collections.Generic;

namespace JalneRo.Cadastros.Cliente.DescontoCliente
{
    public class ClsDescontoCliente
    {
        private bool _todos;
        private decimal _desconto;

        public decimal Desconto
        {
            get { return _desconto; }
            set { _desconto = value; }
        }

        public int QtdClientes
        {
            // This counts the live list, so items added through Clientes show up here at once.
            get { return _clientes.Count; }
        }

        private List<ClsDescontoClienteItem> _clientes = new List<ClsDescontoClienteItem>();

        /// <summary>
        /// Callers get the backing list itself and add or remove items on it directly.
        /// </summary>
        public List<ClsDescontoClienteItem> Clientes
        {
            get { return _clientes; ; }
        }


        public ClsDescontoCliente()
        {

        }


        public List<ClsDescontoCliente> Get()
        {
            List<ClsDescontoCliente> listRetorno = new List<ClsDescontoCliente>();

            return listRetorno;
        }
    }
}
