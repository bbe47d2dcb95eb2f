/*
 * Describes a process using a network port; Name joins process, protocol and port, as "svc (TCP
 * port 80)", and discards anything assigned to it.
 */
using System.Net.NetworkInformation;

namespace JalneRo.Padroes
{
    public class ClsNetStatPort
    {
        public string Name
        {
            get
            {
                return string.Format("{0} ({1} port {2})", ProcessName, Protocol, Port);
            }
            set
            {
            }
        }
        public string Port { get; set; }
        public string ProcessName { get; set; }
        public string Protocol { get; set; }
    }
}
