/*
 * Keeps one shared customer-display object, created on first request and then handed back to every
 * later caller.
 */
using System.IO.Ports;
using System.Windows.Forms;
namespace JalneRo.Comercial.Negociacao {
    public class ClsNegociacaoDisplayDoCliente {
        static ClsNegociacaoDisplayDoCliente _instancia;

        public ClsNegociacaoDisplayDoCliente() {

        }
        SerialPort _serialPort;
        /// <summary>
        /// Returns false in every case, so any caller checking it sees the display as not
        /// configured.
        /// </summary>
        public bool IsConfigured() {
            return false;
        }
        public void EnviaMensagem(string pMsg) {

        }

        public static ClsNegociacaoDisplayDoCliente GetInstancia() {
            if (_instancia == null)
                _instancia = new ClsNegociacaoDisplayDoCliente();
            return _instancia;
        }

    }
}
